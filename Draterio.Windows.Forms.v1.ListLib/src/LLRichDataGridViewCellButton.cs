/*
 * Defines the button drawn in entry-column cells, the collection that holds such buttons, and the
 * event arguments the grid raises for a button click or drop-down. A button never repaints itself:
 * each visual property change calls DoRefresh, which passes the request to Parent, the
 * IRefreshable that the collection sets when the button is inserted. Paint draws the button into
 * bounds given by its caller. The grid reads DropDownControl and DropDownShadowType when it opens
 * the drop-down.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.ListLib
{
    /// <summary>
    /// A button drawn inside the cells of a RichDataGridViewEntryColumn: a text button that
    /// raises the grid's CellButtonClick, or a drop-down button that also shows DropDownControl
    /// under the cell.
    /// </summary>
    [ToolboxItem(false), DesignTimeVisible(true), Designer(typeof(Design.LLRichDataGridViewCellButtonDesigner))]
    public class LLRichDataGridViewCellButton : Component, IRefreshable, IStyleManager
    {
        /// <summary>
        /// Receives refresh requests. It stays null until the button is added to a collection that
        /// has a Parent, and until then DoRefresh does nothing.
        /// </summary>
        internal IRefreshable Parent;
        protected PaintStyle PBackgroundStyle = new PaintStyle();
        protected LLRichDataGridViewCellButtonTypes PButtonType = LLRichDataGridViewCellButtonTypes.Standard;
        protected string PName = "";
        protected string PText = "...";
        protected Color PForeColor = SystemColors.ControlText;
        protected Color PBorderColor = SystemColors.ControlDark;
        protected Control PDropDownControl;
        protected DropDownShadowTypes PDropDownShadowType = DropDownShadowTypes.None;
        private KStyleManager PStyleManager;

        public LLRichDataGridViewCellButton()
        {
            // The style's Parent is this button, so style changes travel through DoRefresh to the
            // button's own Parent.
            PBackgroundStyle.Parent = this;
        }

        public LLRichDataGridViewCellButton(IContainer container)
            : this()
        {
            // Adding the button to the designer's container puts it in the component tray and
            // disposes it together with the container.
            container.Add(this);
        }

        public void DoRefresh()
        {
            if (Parent != null) Parent.DoRefresh();
        }

        public void DoRefresh(Rectangle RefreshRactangle)
        {
            if (Parent != null) Parent.DoRefresh(RefreshRactangle);
        }

        [Category("Style Manager"), Description("Indicates the KStyleManager who manages the style of this control/component."), DefaultValue(null)]
        public KStyleManager StyleManager
        {
            get { return PStyleManager; }
            set
            {
                if (PStyleManager != null) PStyleManager.ExcludeClass(this);
                PStyleManager = value;
                if (PStyleManager != null) PStyleManager.IncludeClass(this);
            }
        }

        [Category("Appearance"), Description("Indicates the BackgroundStyle of the button."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PaintStyle BackgroundStyle
        {
            get { return PBackgroundStyle; }
            // The value must not be null, because its Parent is set right away.
            set { PBackgroundStyle = value; PBackgroundStyle.Parent = this; DoRefresh(); }
        }
        public bool ShouldSerializeBackgroundStyle() { return !PBackgroundStyle.IsDefault; }

        [Category("Behavior"), Description("Indicates the type of the button."), DefaultValue(LLRichDataGridViewCellButtonTypes.Standard)]
        public LLRichDataGridViewCellButtonTypes ButtonType
        {
            get { return PButtonType; }
            set { PButtonType = value; DoRefresh(); }
        }

        [Category("Design"), Description("Indicates the name of the button."), DefaultValue("")]
        public string Name
        {
            get { return PName; }
            // Null is stored as an empty string, and unlike the visual properties no refresh
            // follows.
            set { PName = value ?? ""; }
        }

        [Category("Appearance"), Description("Indicates the Text of a standard button."), DefaultValue("..."), Localizable(true)]
        public string Text
        {
            get { return PText; }
            // Null is stored as an empty string, which draws a blank standard button.
            set { PText = value ?? ""; DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates the colour of the button's text and arrow.")]
        public Color ForeColor
        {
            get { return PForeColor; }
            set { PForeColor = value; DoRefresh(); }
        }
        public bool ShouldSerializeForeColor() { return PForeColor != SystemColors.ControlText; }

        [Category("Appearance"), Description("Indicates the colour of the button's border.")]
        public Color BorderColor
        {
            get { return PBorderColor; }
            set { PBorderColor = value; DoRefresh(); }
        }
        public bool ShouldSerializeBorderColor() { return PBorderColor != SystemColors.ControlDark; }

        [Category("Behavior"), Description("Indicates the control a drop-down button shows under the cell."), DefaultValue(null)]
        public Control DropDownControl
        {
            get { return PDropDownControl; }
            // No refresh, since nothing painted depends on it; the grid reads it only when a
            // drop-down opens.
            set { PDropDownControl = value; }
        }

        [Category("Behavior"), Description("Indicates the type of shadow of the drop-down window."), DefaultValue(DropDownShadowTypes.None)]
        public DropDownShadowTypes DropDownShadowType
        {
            get { return PDropDownShadowType; }
            set { PDropDownShadowType = value; }
        }

        /// <summary>
        /// Draws the button: its background and border, then an arrow for a drop-down button,
        /// two arrows for a spin button, or the text.
        /// </summary>
        internal void Paint(Graphics G, Rectangle Bounds)
        {
            // The border is drawn one pixel short in width and height because DrawRectangle
            // reaches one pixel past them on the right and bottom.
            PBackgroundStyle.Paint(G, Bounds);
            using (Pen Border = new Pen(PBorderColor)) G.DrawRectangle(Border, Bounds.X, Bounds.Y, Bounds.Width - 1, Bounds.Height - 1);
            // Standard draws centred text with NoPrefix, so an ampersand shows as typed.
            if (PButtonType == LLRichDataGridViewCellButtonTypes.Standard)
                TextRenderer.DrawText(G, PText, Control.DefaultFont, Bounds, PForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
            else if (PButtonType == LLRichDataGridViewCellButtonTypes.DropDown)
                LLCellPainter.DrawArrow(G, Bounds, PForeColor, true);
            else
            {
                // Any other type splits the bounds into two halves of Height / 2. Example: height
                // 21 gives arrows over rows 0 to 9 and 10 to 19.
                LLCellPainter.DrawArrow(G, new Rectangle(Bounds.X, Bounds.Y, Bounds.Width, Bounds.Height / 2), PForeColor, false);
                LLCellPainter.DrawArrow(G, new Rectangle(Bounds.X, Bounds.Y + Bounds.Height / 2, Bounds.Width, Bounds.Height / 2), PForeColor, true);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                StyleManager = null;
                // The style is disposed only after the button has left its manager.
                PBackgroundStyle.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// The buttons of an entry column's cells.
    /// </summary>
    public class LLRichDataGridViewCellButtonCollection : CollectionBase
    {
        /// <summary>
        /// Handed to each button as it is inserted, so it must be set before buttons are added;
        /// changing it later does not reach buttons already in the list.
        /// </summary>
        internal IRefreshable Parent;

        public LLRichDataGridViewCellButton this[int index]
        {
            get { return (LLRichDataGridViewCellButton)List[index]; }
        }

        public int Add(LLRichDataGridViewCellButton button)
        {
            return List.Add(button);
        }

        public void Remove(LLRichDataGridViewCellButton button)
        {
            List.Remove(button);
        }

        protected override void OnValidate(object value)
        {
            // Anything but a cell button is refused with an ArgumentException before it reaches
            // the list.
            if (!(value is LLRichDataGridViewCellButton)) throw new ArgumentException("Value must be an LLRichDataGridViewCellButton.");
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ((LLRichDataGridViewCellButton)value).Parent = Parent;
            if (Parent != null) Parent.DoRefresh();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            // The owner is repainted so the removed button disappears from its cells.
            if (Parent != null) Parent.DoRefresh();
        }

        protected override void OnClearComplete()
        {
            if (Parent != null) Parent.DoRefresh();
        }
    }

    /// <summary>
    /// Arguments of the grid's CellButtonClick: the button and the indices of the cell it was
    /// clicked in.
    /// </summary>
    public class LLRichDataGridViewCellButtonClickEventArgs : EventArgs
    {
        private readonly LLRichDataGridViewCellButton PButton;
        private readonly int PColumnIndex;
        private readonly int PRowIndex;

        public LLRichDataGridViewCellButtonClickEventArgs(LLRichDataGridViewCellButton button, int columnIndex, int rowIndex)
        {
            PButton = button;
            PColumnIndex = columnIndex;
            PRowIndex = rowIndex;
        }

        public LLRichDataGridViewCellButton Button { get { return PButton; } }
        public int ColumnIndex { get { return PColumnIndex; } }
        public int RowIndex { get { return PRowIndex; } }
    }

    /// <summary>
    /// Arguments of CellButtonDropDown; setting Cancel to true stops the grid from opening the
    /// button's drop-down control.
    /// </summary>
    public class LLRichDataGridViewCellButtonDropDownEventArgs : CancelEventArgs
    {
        private readonly LLRichDataGridViewCellButton PButton;
        private readonly int PColumnIndex;
        private readonly int PRowIndex;

        public LLRichDataGridViewCellButtonDropDownEventArgs(LLRichDataGridViewCellButton button, int columnIndex, int rowIndex)
        {
            PButton = button;
            PColumnIndex = columnIndex;
            PRowIndex = rowIndex;
        }

        public LLRichDataGridViewCellButton Button { get { return PButton; } }
        public int ColumnIndex { get { return PColumnIndex; } }
        public int RowIndex { get { return PRowIndex; } }
    }
}
