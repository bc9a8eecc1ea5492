/*
 * Groups a hot-track style and a selected style under one object that passes refresh requests up
 * to its owner. The constructor and each style setter make this object the style's Parent, so a
 * style holding that Parent can call DoRefresh here. DoRefresh then forwards to this object's own
 * Parent, if one is set. IsDefault and the two ShouldSerialize methods let the designer skip
 * writing styles that are still at their defaults.
 */
namespace Draterio.Windows.Forms.v1.ListLib {
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.ComponentModel.Design.Serialization;
    using Draterio.Windows.Forms.v1.Common;



    [Serializable]
    [TypeConverter(typeof(LLListViewSelectionStylesConverter))]
    public class LLListViewSelectionStyles : IRefreshable, IDefault {
        /// <summary>
        /// Set by the owning object. While it is null, both DoRefresh overloads do nothing, so
        /// refresh requests stop here.
        /// </summary>
        internal IRefreshable Parent;
        private LLListViewSelectionStyle PHotTrackStyle = new LLListViewSelectionStyle();
        private LLListViewSelectionStyle PSelectedStyle = new LLListViewSelectionStyle();

        public LLListViewSelectionStyles() {
            this.PHotTrackStyle.Parent = this;
            this.PSelectedStyle.Parent = this;
        }

        public void DoRefresh() {
            if (Parent != null) {
                Parent.DoRefresh();
            }
        }

        public void DoRefresh(Rectangle RefreshRactangle) {
            if (Parent != null) {
                Parent.DoRefresh(RefreshRactangle);
            }
        }

        /// <summary>
        /// True only when both child styles report default, so a change to either one makes the
        /// whole group non-default.
        /// </summary>
        [Browsable(false)]
        public bool IsDefault {
            get {
                return (this.PHotTrackStyle.IsDefault && this.PSelectedStyle.IsDefault);
            }
        }

        [Description("Indicates the Style that will be applied when HotTrack.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LLListViewSelectionStyle HotTrackStyle {
            get { return this.PHotTrackStyle; }
            // The new style is re-parented before the refresh so its later changes also reach this
            // object. A null value throws at the Parent assignment.
            set {
                this.PHotTrackStyle = value;
                this.PHotTrackStyle.Parent = this;
                this.DoRefresh();
            }
        }

        /// <summary>
        /// Found by the designer through the ShouldSerialize&lt;PropertyName&gt; naming convention.
        /// </summary>
        public bool ShouldSerializeHotTrackStyle() {
            return !this.PHotTrackStyle.IsDefault;
        }

        [Description("Indicates the Style that will be applied when Selected.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LLListViewSelectionStyle SelectedStyle {
            get { return this.PSelectedStyle; }
            set {
                this.PSelectedStyle = value;
                this.PSelectedStyle.Parent = this;
                this.DoRefresh();
            }
        }

        public bool ShouldSerializeSelectedStyle() {
            return !this.PSelectedStyle.IsDefault;
        }
    }
}
