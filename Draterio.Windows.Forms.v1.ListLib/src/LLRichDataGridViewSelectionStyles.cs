/*
 * Groups two selection styles for a rich grid, one for hot-tracking and one for selection, and
 * passes refresh requests from either child up to an owning IRefreshable. The object counts as
 * default only when both children are default, and each child is serialized only when it differs
 * from its own defaults. Clone deep-copies both children.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Draterio.Windows.Forms.v1.Common;
using System.Drawing;
using System.Drawing.Design;

namespace Draterio.Windows.Forms.v1.ListLib
{
    [Serializable]
    [TypeConverter(typeof(LLRichDataGridViewSelectionStylesConverter))]
    public class LLRichDataGridViewSelectionStyles : IRefreshable, IDefault, ICloneable
    {
        public LLRichDataGridViewSelectionStyles()
        {
            // Each child gets this object as Parent so its refresh calls reach DoRefresh here,
            // which forwards them further up.
            PHotTrackStyle.Parent = this;
            PSelectedStyle.Parent = this;
        }

        /// <summary>
        /// Assigned by the owner; while it is null both DoRefresh overloads do nothing, so changes
        /// before attachment cause no repaint.
        /// </summary>
        internal IRefreshable Parent;

        #region Inherited methods :ICloneable, IRefreshable, IDefault
        public void DoRefresh()
        {
            if (Parent != null)
                Parent.DoRefresh();
        }

        public void DoRefresh(Rectangle RefreshRactangle)
        {
            if (Parent != null)
                Parent.DoRefresh(RefreshRactangle);
        }

        [Browsable(false)]
        public bool IsDefault
        {
            // True only when both child styles are at their defaults; one changed child makes the
            // whole group non-default.
            get { return (PHotTrackStyle.IsDefault && PSelectedStyle.IsDefault);}
        }

        public object Clone()
        {
            LLRichDataGridViewSelectionStyles NewStyle = new LLRichDataGridViewSelectionStyles();
            // Assigning through the properties rather than the fields makes NewStyle the Parent of
            // each cloned child; NewStyle's own Parent stays null until an owner sets it.
            NewStyle.HotTrackStyle = (LLRichDataGridViewSelectionStyle)PHotTrackStyle.Clone();
            NewStyle.SelectedStyle = (LLRichDataGridViewSelectionStyle)PSelectedStyle.Clone();

            return NewStyle;
        }

        #endregion

        #region Behaviour

        LLRichDataGridViewSelectionStyle PHotTrackStyle = new LLRichDataGridViewSelectionStyle();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("Indicates the Style that will be applied when HotTrack.")]
        public LLRichDataGridViewSelectionStyle HotTrackStyle
        {
            get { return PHotTrackStyle; }
            set
            {
                // The incoming style is re-parented to this object and one repaint follows; a null
                // value throws NullReferenceException at the Parent assignment.
                PHotTrackStyle = value;
                PHotTrackStyle.Parent = this;
                DoRefresh();
            }
        }

        /// <summary>
        /// Found by name by the designer: the hot-track style is written to code only when it
        /// differs from its defaults.
        /// </summary>
        public bool ShouldSerializeHotTrackStyle()
        {
            return !PHotTrackStyle.IsDefault;
        }

        LLRichDataGridViewSelectionStyle PSelectedStyle = new LLRichDataGridViewSelectionStyle();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("Indicates the Style that will be applied when Selected.")]
        public LLRichDataGridViewSelectionStyle SelectedStyle
        {
            get { return PSelectedStyle; }
            set
            {
                // Same sequence as HotTrackStyle: store, re-parent, then repaint once; null throws
                // at the Parent assignment.
                PSelectedStyle = value;
                PSelectedStyle.Parent = this;
                DoRefresh();
            }
        }

        public bool ShouldSerializeSelectedStyle()
        {
            return !PSelectedStyle.IsDefault;
        }
        #endregion
    }
}
