/*
 * Holds how a check box in a rich data grid is drawn: a nested item style, a visual style choice,
 * whether themes are used and the box size. The nested style gets this object as Parent, and every
 * setter calls DoRefresh, which forwards to the owner if one is set. Dispose releases the nested
 * style, and Clone produces a copy with its own clone of the nested style.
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
    [TypeConverter(typeof(LLRichDataGridViewCheckBoxStyleConverter))]
    public class LLRichDataGridViewCheckBoxStyle : IRefreshable, IDisposable, IDefault, ICloneable
    {
        internal IRefreshable Parent;

        #region Fields
        /// <summary>
        /// The nested style is owned here: Dispose disposes it, and Clone gives the copy a clone
        /// instead of sharing this instance.
        /// </summary>
        protected LLRichDataGridViewItemStyle PCheckStyle = new LLRichDataGridViewItemStyle();
        protected GridItemVisualStyles PCheckVisualStyle = GridItemVisualStyles.System;
        protected bool PEnableThemes = true;
        /// <summary>
        /// The default box is 13 by 13. ShouldSerializeCheckSize, ResetCheckSize and IsDefault
        /// repeat these numbers.
        /// </summary>
        protected Size PCheckSize = new Size(13, 13);
        #endregion

        #region Constructors
        public LLRichDataGridViewCheckBoxStyle()
        {
            this.PCheckStyle.Parent = this;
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

        public void Dispose()
        {
            this.PCheckStyle.Dispose();
        }

        public object Clone()
        {
            // Values go through the setters on a parentless instance, so their DoRefresh calls
            // repaint nothing.
            LLRichDataGridViewCheckBoxStyle NewLLRichDataGridViewCheckBoxStyle = new LLRichDataGridViewCheckBoxStyle();

            NewLLRichDataGridViewCheckBoxStyle.CheckSize = this.PCheckSize;
            NewLLRichDataGridViewCheckBoxStyle.CheckStyle = (LLRichDataGridViewItemStyle)this.PCheckStyle.Clone();
            NewLLRichDataGridViewCheckBoxStyle.CheckVisualStyle = this.PCheckVisualStyle;
            NewLLRichDataGridViewCheckBoxStyle.EnableThemes = this.PEnableThemes;

            return NewLLRichDataGridViewCheckBoxStyle;
        }
        #endregion

        #region IDefault Members
        [Browsable(false)]
        public bool IsDefault
        {
            get
            {
                // True only when the nested style is default, the visual style is System, themes
                // are on and the size is 13 by 13. For example, 13 by 14 makes it false.
                return this.PCheckStyle.IsDefault && this.PCheckVisualStyle == GridItemVisualStyles.System && this.PEnableThemes && this.PCheckSize.Width == 13 && this.PCheckSize.Height == 13;
            }
        }
        #endregion

        #region Properties
        [Category("Appearance")]
        [Description("Indicates the PlusMinusStyle of GroupRow.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LLRichDataGridViewItemStyle CheckStyle
        {
            get
            {
                return this.PCheckStyle;
            }

            set
            {
                this.PCheckStyle = value;
                // The new value must not be null because its Parent is set at once, and from then
                // on it is the style that Dispose releases.
                this.PCheckStyle.Parent = this; DoRefresh();
            }
        }
        public bool ShouldSerializeCheckStyle()
        {
            return this.PCheckStyle.IsDefault == false;
        }

        [Category("Appearance")]
        [DefaultValue(true)]
        [Description("Causes the PlusMinus to be drawn themed on supported environments.")]
        public bool EnableThemes
        {
            get
            {
                return this.PEnableThemes;
            }

            set
            {
                // The value is stored as given, and the owner decides on repaint how themes are
                // applied.
                this.PEnableThemes = value; DoRefresh();
            }
        }

        [Description("Indicates the Size of PlusMinus.")]
        public Size CheckSize
        {
            get
            {
                return this.PCheckSize;
            }
            set
            {
                this.PCheckSize = value;
                DoRefresh();
            }
        }
        public bool ShouldSerializeCheckSize()
        {
            // True if either side differs from 13. For example, 16 by 13 gives true.
            return PCheckSize.Width != 13 || PCheckSize.Height != 13;
        }
        public void ResetCheckSize()
        {
            // Goes through the setter, so resetting also refreshes the owner.
            CheckSize = new Size(13, 13);
        }

        [Category("Appearance")]
        [DefaultValue(GridItemVisualStyles.System)]
        [Description("Causes the PlusMinus to be drawn themed on supported environments.")]
        public GridItemVisualStyles CheckVisualStyle
        {
            get
            {
                return this.PCheckVisualStyle;
            }

            set
            {
                // The value is stored as given, and IsDefault counts anything other than System as
                // changed.
                this.PCheckVisualStyle = value; DoRefresh();
            }
        }
        #endregion
    }
}
