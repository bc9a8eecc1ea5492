/*
 * Draws and runs the parts both combo boxes share. CaptionRectangle, EditBoxRectangle and
 * ButtonRectangle are worked out from the current size on every use, and OnPaint draws the
 * caption, the edit box, the button and the subclass's image and text into them. A left click in
 * the edit box, F4 or Alt+Down opens the subclass's panel in a KDropDownContainer below the edit
 * box; Up and Down go to the subclass's Step. The container field is set while the window is open
 * and cleared by its DropDownClosed event. DroppedDown, the button painting and the guard against
 * opening twice all rely on that field.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.ListLib
{
    /// <summary>
    /// What LLComboBox and LLRichComboBox share: a caption at the left, an edit box showing the
    /// choice, a drop-down button, and a drop-down window holding the control to choose from.
    /// </summary>
    [ToolboxItem(false)]
    public abstract class LLComboBoxBase : KControlBase, IStyleManager
    {
        protected LLComboBoxCaptionStyle PCaptionStyle = new LLComboBoxCaptionStyle();
        protected LLComboBoxEditBoxStyle PEditBoxStyle = new LLComboBoxEditBoxStyle();
        protected LLComboBoxButton PButtonStyle = new LLComboBoxButton();
        protected DropDownStyles PDropDownStyle = DropDownStyles.DropDownList;
        protected DropDownShadowTypes PDropDownShadowType = DropDownShadowTypes.None;
        /// <summary>
        /// Rows the subclass uses to size its panel; read only when DropDownSize is empty and only
        /// when the window opens.
        /// </summary>
        protected int PMaxDropDownItems = 8;
        /// <summary>
        /// Size.Empty means the subclass computes the size through GetDropDownPreferredSize; any
        /// other size is used as it stands.
        /// </summary>
        protected Size PDropDownSize = Size.Empty;
        private KStyleManager PStyleManager;
        /// <summary>
        /// Non-null exactly while the drop-down is open.
        /// </summary>
        private KDropDownContainer MyDropDownContainer;

        protected LLComboBoxBase()
        {
            PCaptionStyle.Parent = this;
            PEditBoxStyle.Parent = this;
            PButtonStyle.Parent = this;
            SetStyle(ControlStyles.Selectable, true);
            BackColor = Color.Transparent;
            Size = new Size(200, 24);
        }

        #region Properties
        [Category("Style Manager"), Description("Indicates the KStyleManager who manages the style of this control/component."), DefaultValue(null)]
        public KStyleManager StyleManager
        {
            get { return PStyleManager; }
            set
            {
                // The control leaves the old manager before joining the new one. Setting null only
                // detaches it, which Dispose uses.
                if (PStyleManager != null) PStyleManager.ExcludeClass(this);
                PStyleManager = value;
                if (PStyleManager != null) PStyleManager.IncludeClass(this);
            }
        }

        [Category("Appearance"), Description("Indicates the Style of the caption."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LLComboBoxCaptionStyle CaptionStyle
        {
            get { return PCaptionStyle; }
            // A replaced style is given this control as Parent and the control is refreshed.
            set { PCaptionStyle = value; PCaptionStyle.Parent = this; DoRefresh(); }
        }
        public bool ShouldSerializeCaptionStyle() { return !PCaptionStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the Style of the edit box."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LLComboBoxEditBoxStyle EditBoxStyle
        {
            get { return PEditBoxStyle; }
            set { PEditBoxStyle = value; PEditBoxStyle.Parent = this; DoRefresh(); }
        }
        public bool ShouldSerializeEditBoxStyle() { return !PEditBoxStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the ButtonStyle of the ComboBox control."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LLComboBoxButton ButtonStyle
        {
            get { return PButtonStyle; }
            set { PButtonStyle = value; PButtonStyle.Parent = this; DoRefresh(); }
        }
        public bool ShouldSerializeButtonStyle() { return !PButtonStyle.IsDefault; }

        [Category("Appearance"), Description("Controls the appearance and functionality of the ComboBox."), DefaultValue(DropDownStyles.DropDownList)]
        public DropDownStyles DropDownStyle
        {
            get { return PDropDownStyle; }
            set { PDropDownStyle = value; DoRefresh(); }
        }

        [Category("DropDown Appearance"), Description("Indicates the type of shadow effect for DropDown window."), DefaultValue(DropDownShadowTypes.None)]
        public DropDownShadowTypes DropDownShadowType
        {
            get { return PDropDownShadowType; }
            // Read only in ShowDropDown, so a change applies the next time the window opens; the
            // same holds for MaxDropDownItems and DropDownSize.
            set { PDropDownShadowType = value; }
        }

        [Category("Behavior"), Description("Indicates the maximum count of item which will be shown in dropdown portion."), DefaultValue(8)]
        public int MaxDropDownItems
        {
            get { return PMaxDropDownItems; }
            set { PMaxDropDownItems = value; }
        }

        [Category("DropDown Appearance"), Description("Indicates the dropdown size; empty sizes it to its items.")]
        public Size DropDownSize
        {
            get { return PDropDownSize; }
            set { PDropDownSize = value; }
        }
        public bool ShouldSerializeDropDownSize() { return !PDropDownSize.IsEmpty; }

        [Category("DropDown Appearance"), Description("Indicates the ContainerStyle of the DropDown portion."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ContainerStyle DropDownContainerStyle
        {
            get { return DropDownPanel.ContainerStyle; }
            set { DropDownPanel.ContainerStyle = value; }
        }
        public bool ShouldSerializeDropDownContainerStyle() { return !DropDownPanel.ContainerStyle.IsDefault; }

        [Category("DropDown Appearance"), Description("Indicates the HeaderStyle of the DropDown portion."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public HeaderStyle DropDownHeaderStyle
        {
            get { return DropDownPanel.HeaderStyle; }
            set { DropDownPanel.HeaderStyle = value; }
        }
        public bool ShouldSerializeDropDownHeaderStyle() { return !DropDownPanel.HeaderStyle.IsDefault; }

        [Category("DropDown Appearance"), Description("Indicates the FooterStyle of the DropDown portion."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public HeaderStyle DropDownFooterStyle
        {
            get { return DropDownPanel.FooterStyle; }
            set { DropDownPanel.FooterStyle = value; }
        }
        public bool ShouldSerializeDropDownFooterStyle() { return !DropDownPanel.FooterStyle.IsDefault; }

        [Browsable(false)]
        public bool DroppedDown
        {
            get { return MyDropDownContainer != null; }
        }
        #endregion

        #region What the two combos give
        /// <summary>
        /// The panel shown in the drop-down window.
        /// </summary>
        protected abstract KPanelControlBase DropDownPanel { get; }

        /// <summary>
        /// The panel's size for the given edit box width.
        /// </summary>
        protected abstract Size GetDropDownPreferredSize(int EditBoxWidth);

        protected abstract string GetDisplayText();

        protected abstract Image GetDisplayImage();

        /// <summary>
        /// Moves the choice one step (Up and Down keys).
        /// </summary>
        protected abstract void Step(int Delta);
        #endregion

        #region Drop-down
        public void ShowDropDown()
        {
            // An open drop-down is left as it is, so a second click or F4 never opens a second
            // container.
            if (MyDropDownContainer != null) return;
            Rectangle Edit = EditBoxRectangle;
            KPanelControlBase Panel = DropDownPanel;
            // A set DropDownSize overrides the subclass's preferred size, which gets the edit box
            // width, not the whole control width.
            Panel.Size = PDropDownSize.IsEmpty ? GetDropDownPreferredSize(Edit.Width) : PDropDownSize;
            MyDropDownContainer = new KDropDownContainer();
            // Every shadow type other than None maps to the container's single Shadow type.
            MyDropDownContainer.ShadowType = PDropDownShadowType == DropDownShadowTypes.None ? Common.DropDownShadowType.None : Common.DropDownShadowType.Shadow;
            // The close handler is attached before the window is shown; that handler is where the
            // field is cleared.
            MyDropDownContainer.DropDownClosed += MyDropDownContainer_DropDownClosed;
            // The window is placed at the screen point of the edit box's lower left corner, so it
            // hangs below the edit box and not below the caption.
            MyDropDownContainer.ShowDropDown(Panel, PointToScreen(new Point(Edit.Left, Edit.Bottom)), 255);
            // Repaint so the button is drawn in its dropped-down state.
            Invalidate();
        }

        public void CloseDropDown()
        {
            // This only asks the container to close; the field is cleared in
            // MyDropDownContainer_DropDownClosed, not here.
            if (MyDropDownContainer != null) MyDropDownContainer.CloseDropDown();
        }

        private void MyDropDownContainer_DropDownClosed(object sender, EventArgs e)
        {
            // The field is cleared before Dispose and OnDropDownClosed run, so DroppedDown is
            // already false for them, and ShowDropDown called from the hook builds a new
            // container.
            KDropDownContainer Container = MyDropDownContainer;
            MyDropDownContainer = null;
            if (Container != null) Container.Dispose();
            OnDropDownClosed();
            Invalidate();
        }

        /// <summary>
        /// Hook for subclasses, called once the container is gone and before the repaint.
        /// </summary>
        protected virtual void OnDropDownClosed()
        {
        }
        #endregion

        #region Layout and painting
        protected Rectangle CaptionRectangle
        {
            // The caption is capped at the control width and is empty when hidden. With Width 150
            // and CaptionSize 200 the caption takes all 150 pixels and the edit box none.
            get { return PCaptionStyle.Visible ? new Rectangle(0, 0, Math.Min(PCaptionStyle.CaptionSize, Width), Height) : Rectangle.Empty; }
        }

        protected Rectangle EditBoxRectangle
        {
            get
            {
                int Left = CaptionRectangle.Width;
                // The edit box fills the rest, never negative; with no caption it starts at 0.
                return new Rectangle(Left, 0, Math.Max(0, Width - Left), Height);
            }
        }

        protected Rectangle ButtonRectangle
        {
            get
            {
                Rectangle Edit = EditBoxRectangle;
                // The button is 17 pixels wide, its right edge 2 pixels inside the edit box, inset
                // 2 pixels top and bottom. For an edit box (60, 0, 140, 24) it is (181, 2, 17,
                // 20).
                return new Rectangle(Edit.Right - 19, Edit.Y + 2, 17, Math.Max(0, Edit.Height - 4));
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics G = e.Graphics;
            Rectangle Caption = CaptionRectangle;
            if (!Caption.IsEmpty)
            {
                // A focused control paints its caption with the flash style; otherwise with the
                // Office 2007 panel label background.
                if (Focused) PCaptionStyle.FlashStyle.Paint(G, Caption);
                else PCaptionStyle.BackgroundStyle.PaintOffice2007Background(G, Caption, PCaptionStyle.Office2007Scheme, Office2007BackgroundItem.PanelLabel, ControlStates.Normal);
                PCaptionStyle.TextStyle.Paint(G, Caption, RightToLeft);
            }
            Rectangle Edit = EditBoxRectangle;
            // With no room for the edit box only the caption is painted.
            if (Edit.Width <= 0) return;
            // The window colour is filled first because the control's BackColor is transparent; a
            // custom background is drawn over it only when not default.
            using (SolidBrush Back = new SolidBrush(SystemColors.Window)) G.FillRectangle(Back, Edit);
            if (!PEditBoxStyle.BackgroundStyle.IsDefault) PEditBoxStyle.BackgroundStyle.Paint(G, Edit);
            // The border rectangle is one pixel smaller so its right and bottom lines fall inside
            // the edit box.
            PEditBoxStyle.BorderStyle.Paint(G, new Rectangle(Edit.X, Edit.Y, Edit.Width - 1, Edit.Height - 1));
            Rectangle Button = ButtonRectangle;
            PButtonStyle.Paint(G, Button, DroppedDown);
            // Text area runs from 3 pixels inside the edit box to 2 pixels before the button. For
            // the edit box (60, 0, 140, 24) and its button at 181 it is (63, 2, 116, 20).
            Rectangle Text = new Rectangle(Edit.X + 3, Edit.Y + 2, Button.Left - Edit.X - 5, Edit.Height - 4);
            Image MyImage = GetDisplayImage();
            if (MyImage != null)
            {
                // The image is drawn at its own size, centred vertically, and the text moves right
                // by its width plus 3; a 16 pixel image turns the area above into (82, 2, 97, 20).
                G.DrawImage(MyImage, Text.X, Text.Y + (Text.Height - MyImage.Height) / 2, MyImage.Width, MyImage.Height);
                Text.X += MyImage.Width + 3;
                Text.Width -= MyImage.Width + 3;
            }
            // No text is drawn once the image or a narrow control leaves no width.
            if (Text.Width > 0)
                TextRenderer.DrawText(G, GetDisplayText(), Font, Text, Enabled ? PEditBoxStyle.ForeColor : SystemColors.GrayText,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine);
            // The focus rectangle surrounds the text area after any image shift.
            if (Focused && ShowFocusCues) ControlPaint.DrawFocusRectangle(G, Text);
        }
        #endregion

        #region Input
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            // Any click focuses the control, but only a left click inside the edit box, the button
            // included, opens the drop-down; caption clicks only focus.
            if (e.Button == MouseButtons.Left && EditBoxRectangle.Contains(e.Location)) ShowDropDown();
        }

        protected override bool IsInputKey(Keys keyData)
        {
            // Up and Down are marked as input keys so they reach OnKeyDown instead of moving
            // focus.
            return keyData == Keys.Up || keyData == Keys.Down || base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // Alt+Down is tested before plain Down, so it opens the list rather than stepping.
            if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)) ShowDropDown();
            else if (e.KeyCode == Keys.Down) Step(1);
            else if (e.KeyCode == Keys.Up) Step(-1);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // Focus changes the caption background and the focus rectangle, so the control is
            // repainted.
            Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Going through the property detaches the control from its style manager.
                StyleManager = null;
                // An open container and the subclass's panel are disposed with the control.
                if (MyDropDownContainer != null) MyDropDownContainer.Dispose();
                if (DropDownPanel != null) DropDownPanel.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
