/*
 * Describes the buttons shown in a rich data grid cell: their size, the gap between them, the
 * button collection and when they are visible. The collection is given this object as its Parent,
 * and every setter calls DoRefresh, which forwards to the owner when one is set. Clone builds a
 * separate style with its own collection holding the same buttons.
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
    [TypeConverter(typeof(LLRichDataGridViewCellButtonStyleConverter))]
    public class LLRichDataGridViewCellButtonStyle : IRefreshable, IDefault, ICloneable
    {
        internal IRefreshable Parent;

        #region Fields
        /// <summary>
        /// Size.Empty, which is 0 by 0, marks the size as unset. ShouldSerializeButtonSize,
        /// ResetButtonSize and IsDefault all test against it.
        /// </summary>
        protected Size PButtonSize = Size.Empty;
        /// <summary>
        /// Initial gap of 1 must match the DefaultValue(1) on ButtonGap and the check in IsDefault.
        /// </summary>
        protected int PButtonGap = 1;
        protected LLRichDataGridViewCellButtonCollection PButtons = new LLRichDataGridViewCellButtonCollection();
        protected CellButtonVisibility PButtonVisibility = CellButtonVisibility.EditingCell;
        #endregion

        #region Constructors
        public LLRichDataGridViewCellButtonStyle()
        {
            this.PButtons.Parent = this;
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
                // This is default only when every field holds its initial value and the collection
                // is empty, so adding one button makes it false.
                return this.PButtonSize == Size.Empty && this.PButtonGap == 1 && this.PButtons.Count == 0 && this.PButtonVisibility == CellButtonVisibility.EditingCell;
            }
        }
        #endregion

        #region ICloneable Members
        /// <summary>
        /// Values are copied through the public setters. Each setter calls DoRefresh, which does
        /// nothing here because the new style has no Parent yet.
        /// </summary>
        public object Clone()
        {
            LLRichDataGridViewCellButtonStyle NewLLRichDataGridViewCellButtonStyle = new LLRichDataGridViewCellButtonStyle();

            NewLLRichDataGridViewCellButtonStyle.ButtonGap = this.PButtonGap;
            NewLLRichDataGridViewCellButtonStyle.ButtonSize = this.PButtonSize;
            NewLLRichDataGridViewCellButtonStyle.ButtonVisibility = this.PButtonVisibility;

            // Each button is added to the new style's own collection, so the two styles keep
            // separate lists. The button objects themselves are not cloned.
            foreach(LLRichDataGridViewCellButton Button in this.PButtons)
                NewLLRichDataGridViewCellButtonStyle.Buttons.Add(Button);

            return NewLLRichDataGridViewCellButtonStyle;
        }
        #endregion

        #region Properties
        [Description("Indicates the desired size of the LLRichDataGridViewCellButton.")]
        public Size ButtonSize
        {
            get
            {
                return this.PButtonSize;
            }

            set
            {
                // No range check is made, so any size is stored before the refresh.
                this.PButtonSize = value; DoRefresh();
            }
        }
        public bool ShouldSerializeButtonSize()
        {
            return this.PButtonSize.Equals(Size.Empty) == false;
        }
        public void ResetButtonSize()
        {
            this.ButtonSize = Size.Empty;
        }

        [DefaultValue(1)]
        [Description("Indicates the Gap between LLRichDataGridViewCellButtons.")]
        public int ButtonGap
        {
            get
            {
                return this.PButtonGap;
            }

            set
            {
                this.PButtonGap = value; DoRefresh();
            }
        }

        [Description("Indicates a Collection of LLRichDataGridViewCellButtons.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LLRichDataGridViewCellButtonCollection Buttons
        {
            get
            {
                return this.PButtons;
            }

            set
            {
                this.PButtons = value;
                // The value must not be null, since its Parent is set straight away.
                this.PButtons.Parent = this; DoRefresh();
            }
        }
        public bool ShouldSerializeButtons()
        {
            return this.PButtons.Count != 0;
        }
        public void ResetButtons()
        {
            // Clears the existing collection in place, so the same object and its Parent link
            // stay, rather than a new collection being assigned.
            this.Buttons.Clear();
        }

        [DefaultValue(CellButtonVisibility.EditingCell)]
        [Description("Indicates the Visibility mode of the buttons.")]
        public CellButtonVisibility ButtonVisibility
        {
            get
            {
                return this.PButtonVisibility;
            }

            set
            {
                this.PButtonVisibility = value; DoRefresh();
            }
        }
        #endregion
    }
}
