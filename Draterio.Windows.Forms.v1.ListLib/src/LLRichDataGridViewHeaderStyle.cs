/*
 * Holds the look of a rich data grid header: a background paint style, a border colour and a set
 * of per-state styles. Both nested styles take this object as Parent, in the constructor and in
 * their setters, and DoRefresh forwards each change to the owner when one is set. IsDefault, the
 * ShouldSerialize and Reset members, and Clone all work over the same three values.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using Draterio.Windows.Forms.v1.Common;
using Draterio.Windows.Forms.v1.Editors;

namespace Draterio.Windows.Forms.v1.ListLib
{
    [Serializable]
    [TypeConverter(typeof(LLRichDataGridViewHeaderStyleConverter))]
    public class LLRichDataGridViewHeaderStyle : IRefreshable, IDefault, ICloneable
    {
        internal IRefreshable Parent;

        #region Fields
        protected PaintStyle PBackgroundStyle = new PaintStyle();
        /// <summary>
        /// The default is the system ActiveCaption colour. IsDefault, ShouldSerializeBorderColor
        /// and ResetBorderColor all compare against SystemColors.ActiveCaption.
        /// </summary>
        protected Color PBorderColor = SystemColors.ActiveCaption;
        protected LLRichDataGridViewHeaderStateStyles PStateStyles = new LLRichDataGridViewHeaderStateStyles();
        #endregion

        #region Constructors
        /// <summary>
        /// Reparenting both nested styles lets their refreshes pass through this object to the
        /// owner.
        /// </summary>
        public LLRichDataGridViewHeaderStyle()
        {
            this.PBackgroundStyle.Parent = this;
            this.PStateStyles.Parent = this;
        }
        #endregion

        #region Methods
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
        #endregion

        #region IDefault Members
        [Browsable(false)]
        public bool IsDefault
        {
            get
            {
                // Color equality also compares whether a colour is a known or named colour, so a
                // custom colour with the same ARGB value as ActiveCaption still counts as changed.
                return this.PBackgroundStyle.IsDefault && this.PBorderColor == SystemColors.ActiveCaption && this.PStateStyles.IsDefault;
            }
        }
        #endregion

        #region ICloneable Members
        /// <summary>
        /// Both nested styles are cloned, so the copy shares neither with this object. The setters
        /// on the copy take the clones as children and call DoRefresh, which does nothing while the
        /// copy has no Parent.
        /// </summary>
        public object Clone()
        {
            LLRichDataGridViewHeaderStyle NewLLRichDataGridViewHeaderStyle = new LLRichDataGridViewHeaderStyle();

            NewLLRichDataGridViewHeaderStyle.BackgroundStyle = (PaintStyle)this.PBackgroundStyle.Clone();
            NewLLRichDataGridViewHeaderStyle.BorderColor = this.PBorderColor;
            NewLLRichDataGridViewHeaderStyle.StateStyles = (LLRichDataGridViewHeaderStateStyles)this.PStateStyles.Clone();

            return NewLLRichDataGridViewHeaderStyle;
        }
        #endregion

        #region Properties
        [Category("Appearance")]
        [Description("Indicates the BackgroundStyle of the Header.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PaintStyle BackgroundStyle
        {
            get
            {
                return this.PBackgroundStyle;
            }

            set
            {
                this.PBackgroundStyle = value;
                // The value must not be null, because its Parent is assigned before the refresh.
                this.PBackgroundStyle.Parent = this; DoRefresh();
            }
        }
        public bool ShouldSerializeBackgroundStyle()
        {
            return this.PBackgroundStyle.IsDefault == false;
        }

        [Category("Appearance")]
        [Description("Indicates the Color of the Border to be drawn.")]
        public Color BorderColor
        {
            get
            {
                return this.PBorderColor;
            }

            set
            {
                this.PBorderColor = value; DoRefresh();
            }
        }
        public bool ShouldSerializeBorderColor()
        {
            return this.PBorderColor != SystemColors.ActiveCaption;
        }
        public void ResetBorderColor()
        {
            // Goes through the BorderColor setter, so the reset repaints the owner.
            this.BorderColor = SystemColors.ActiveCaption;
        }

        [Category("Appearance")]
        [Description("Indicates the StateStyles of the Header.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LLRichDataGridViewHeaderStateStyles StateStyles
        {
            get
            {
                return this.PStateStyles;
            }

            set
            {
                this.PStateStyles = value;
                // The value must not be null. Reparenting routes its later refreshes through this
                // header style.
                this.PStateStyles.Parent = this; DoRefresh();
            }
        }
        public bool ShouldSerializeStateStyles()
        {
            // State styles are serialized only when they differ from their own defaults; the
            // Content visibility writes their inner values.
            return this.PStateStyles.IsDefault == false;
        }
        #endregion
    }
}
