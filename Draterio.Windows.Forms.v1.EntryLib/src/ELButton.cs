/*
 * Paints a push button by visual style and state, then lays out image and text inside the user's
 * border, keeps a 14-pixel arrow strip for a DropDown button, and draws the border and focus cue
 * last. Mouse clicks, Space on key-up, mnemonics and PerformClick all end in OnClick, which opens
 * the menu, raises Click and then sets the form's DialogResult. The constructor makes the button
 * the Parent of its three style objects. ELButtonPresets builds the Vista colours and the glass
 * overlay from clones of the user's styles, so the user's own styles are never changed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.EntryLib
{
    /// <summary>
    /// A push button drawn with Common's styles. It closes a dialog with its DialogResult like a
    /// standard button, serves as a form's AcceptButton or CancelButton, and as a DropDown button
    /// opens DropDownContextMenuStrip under itself when clicked.
    /// </summary>
    [ToolboxItem(true)]
    [DefaultEvent("Click"), DefaultProperty("TextStyle")]
    public class ELButton : ELControlBase, IButtonControl
    {
        /// <summary>
        /// Width of the drop-down arrow area on the right of a DropDown button.
        /// </summary>
        private const int DropDownArrowWidth = 14;

        protected TextStyle PTextStyle = new TextStyle();
        protected ForegroundImageStyle PForegroundImageStyle = new ForegroundImageStyle();
        protected ELStateStyles PStateStyles = new ELStateStyles();
        /// <summary>
        /// Must stay equal to the DefaultValue attribute on VisualStyle, or the designer writes or
        /// drops the property wrongly; the same holds for PButtonStyle and PDialogResult.
        /// </summary>
        protected ButtonVisualStyles PVisualStyle = ButtonVisualStyles.Office2007;
        protected ButtonStyles PButtonStyle = ButtonStyles.Normal;
        protected Color PDropDownArrowColor = Color.Black;
        protected ContextMenuStrip PDropDownContextMenuStrip;
        protected DialogResult PDialogResult = DialogResult.None;
        /// <summary>
        /// Set through NotifyDefault; read by PaintSystemButton and PaintFlatButton to mark the
        /// form's default button.
        /// </summary>
        private bool MyIsDefault;

        public ELButton()
        {
            PTextStyle.Parent = this;
            PForegroundImageStyle.Parent = this;
            PStateStyles.Parent = this;
            // Two quick clicks are two clicks, as on a standard button.
            SetStyle(ControlStyles.StandardDoubleClick, false);
        }

        #region Properties
        [Category("Appearance"), Description("Indicates the text of the button and the way it is drawn.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TextStyle TextStyle
        {
            get { return PTextStyle; }
        }
        /// <summary>
        /// By WinForms designer convention, ShouldSerializeTextStyle makes the designer write
        /// TextStyle's contents only when IsDefault is false; the next two methods do the same for
        /// their styles.
        /// </summary>
        public bool ShouldSerializeTextStyle() { return !PTextStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the image drawn on the button.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ForegroundImageStyle ForegroundImageStyle
        {
            get { return PForegroundImageStyle; }
        }
        public bool ShouldSerializeForegroundImageStyle() { return !PForegroundImageStyle.IsDefault; }

        /// <summary>
        /// In code the state styles are used by OnPaint's default branch, which takes Custom,
        /// Imaged and any value not listed, and by PaintText only for Custom and Imaged.
        /// </summary>
        [Category("Appearance"), Description("Indicates how the button looks while hovered, pressed, focused or disabled when VisualStyle is Custom.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ELStateStyles StateStyles
        {
            get { return PStateStyles; }
        }
        public bool ShouldSerializeStateStyles() { return !PStateStyles.IsDefault; }

        [Category("Appearance"), Description("Indicates the visual style of the button."), DefaultValue(ButtonVisualStyles.Office2007)]
        public ButtonVisualStyles VisualStyle
        {
            get { return PVisualStyle; }
            set { PVisualStyle = value; DoRefresh(); }
        }

        [Category("Behavior"), Description("Indicates whether the button opens DropDownContextMenuStrip."), DefaultValue(ButtonStyles.Normal)]
        public ButtonStyles ButtonStyle
        {
            get { return PButtonStyle; }
            set { PButtonStyle = value; DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates the colour of the drop-down arrow.")]
        public Color DropDownArrowColor
        {
            get { return PDropDownArrowColor; }
            set { PDropDownArrowColor = value; DoRefresh(); }
        }
        /// <summary>
        /// Color cannot be an attribute constant, so this method stands in for DefaultValue; Black
        /// here must match the field's initial value.
        /// </summary>
        public bool ShouldSerializeDropDownArrowColor() { return PDropDownArrowColor != Color.Black; }

        [Category("Behavior"), Description("Indicates the menu opened by a DropDown button."), DefaultValue(null)]
        public ContextMenuStrip DropDownContextMenuStrip
        {
            get { return PDropDownContextMenuStrip; }
            // Setting the menu does not repaint. The arrow depends only on ButtonStyle, so a
            // DropDown button with no menu still shows an arrow, but clicking it only raises
            // Click.
            set { PDropDownContextMenuStrip = value; }
        }

        [Category("Behavior"), Description("Indicates the result given to the parent form when the button is clicked."), DefaultValue(DialogResult.None)]
        public DialogResult DialogResult
        {
            get { return PDialogResult; }
            set { PDialogResult = value; }
        }

        /// <summary>
        /// The text lives in PTextStyle. It is hidden here and written by the designer as part of
        /// TextStyle's content.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override string Text
        {
            get { return PTextStyle.Text; }
            set
            {
                // Assigning the same text raises no TextChanged; a new value raises it exactly
                // once.
                if (PTextStyle.Text == value) return;
                PTextStyle.Text = value;
                OnTextChanged(EventArgs.Empty);
            }
        }
        #endregion

        #region IButtonControl
        public void NotifyDefault(bool value)
        {
            // Repaints only when the default flag actually changes.
            if (MyIsDefault == value) return;
            MyIsDefault = value;
            Invalidate();
        }

        public void PerformClick()
        {
            // A disabled or hidden button ignores PerformClick. Otherwise it goes straight to
            // OnClick, so the DropDown menu and DialogResult behave as they do for a mouse click.
            if (Enabled && Visible) OnClick(EventArgs.Empty);
        }
        #endregion

        #region Behaviour
        /// <summary>
        /// A DropDown button opens its menu under itself (from its right edge when right to left);
        /// then Click is raised and the dialog result handed to the form. Click comes first because
        /// Mono closes a modal form as soon as its DialogResult is set, and a dialog's Ok handler
        /// must still be able to cancel that close (as its FormClosing does on .NET).
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            if (PButtonStyle == ButtonStyles.DropDown && PDropDownContextMenuStrip != null)
            {
                // In right-to-left layout the menu hangs leftward from the bottom-right corner, so
                // its right edge lines up with the button's; otherwise the left edges line up.
                if (RightToLeft == RightToLeft.Yes)
                    PDropDownContextMenuStrip.Show(this, new Point(Width, Height), ToolStripDropDownDirection.BelowLeft);
                else
                    PDropDownContextMenuStrip.Show(this, new Point(0, Height), ToolStripDropDownDirection.BelowRight);
            }
            base.OnClick(e);
            if (PDialogResult != DialogResult.None)
            {
                Form MyForm = FindForm();
                // With no containing form, the result is dropped.
                if (MyForm != null) MyForm.DialogResult = PDialogResult;
            }
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            // The click fires on Space's key-up, after any key-down handling.
            if (e.KeyCode == Keys.Space) PerformClick();
            base.OnKeyUp(e);
        }

        protected override bool ProcessMnemonic(char charCode)
        {
            // IsMnemonic matches the character after an ampersand in the text, so "&Save" answers
            // Alt+S. CanSelect is false for a disabled or hidden button, and then the base method
            // decides instead.
            if (UseMnemonic(charCode) && CanSelect)
            {
                PerformClick();
                return true;
            }
            return base.ProcessMnemonic(charCode);
        }

        private bool UseMnemonic(char charCode)
        {
            return Control.IsMnemonic(charCode, PTextStyle.Text);
        }
        #endregion

        #region Painting
        /// <summary>
        /// Order matters: surface, then arrow, then image and text, then the border over the
        /// content's edges, then the focus rectangle. base.OnPaint comes last, so Paint handlers
        /// draw over everything.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics MyGraphics = e.Graphics;
            Rectangle MyBounds = new Rectangle(0, 0, Width, Height);
            ControlStates MyState = GetControlState();
            // Starts as the user's border. Only Vista and the default branch replace it, and the
            // final border pass reuses it.
            Common.BorderStyle MyBorder = PBorderStyle;

            switch (PVisualStyle)
            {
                case ButtonVisualStyles.Office2007:
                    // A focused Office button keeps its normal colours; only its border shows the focus.
                    PaintSurface(MyGraphics, MyBounds, PBackgroundStyle, PBorderStyle, true, Office2007BackgroundItem.Button,
                        MyState == ControlStates.Focus ? ControlStates.Normal : MyState);
                    break;
                // Default and Normal both draw through ButtonRenderer; they get no border pass of
                // their own and are the only styles that get the dotted focus rectangle.
                case ButtonVisualStyles.Default:
                case ButtonVisualStyles.Normal:
                    PaintSystemButton(MyGraphics, MyBounds, MyState);
                    break;
                case ButtonVisualStyles.FlatStyle:
                    PaintFlatButton(MyGraphics, MyBounds, MyState);
                    break;
                case ButtonVisualStyles.WindowsVista:
                    // Computed once and used both for the surface and for the final border pass,
                    // so the two keep the same colour.
                    MyBorder = ELButtonPresets.VistaBorder(PBorderStyle, MyState);
                    PaintSurface(MyGraphics, MyBounds, ELButtonPresets.VistaBackground(PBackgroundStyle, MyState), MyBorder, false, Office2007BackgroundItem.Button, MyState);
                    break;
                default:
                    ELStateStyle MyStateStyle = PStateStyles.GetStateStyle(MyState);
                    // With no style for this state, the user's background and border are used
                    // unchanged; otherwise ApplyTo's results are.
                    PaintStyle MyBackground = MyStateStyle == null ? PBackgroundStyle : MyStateStyle.ApplyTo(PBackgroundStyle);
                    if (MyStateStyle != null) MyBorder = MyStateStyle.ApplyTo(PBorderStyle);
                    PaintSurface(MyGraphics, MyBounds, MyBackground, MyBorder, false, Office2007BackgroundItem.Button, MyState);
                    // Imaged lays a glass highlight over the upper half of the custom look.
                    if (PVisualStyle == ButtonVisualStyles.Imaged)
                        ELButtonPresets.PaintGlass(MyGraphics, MyGraphicsPath, MyBounds);
                    break;
            }

            // Content is laid out inside PBorderStyle in every visual style, including those whose
            // drawn border is MyBorder.
            Rectangle MyContentRectangle = PBorderStyle.GetInnerRectangle(MyBounds);
            if (PButtonStyle == ButtonStyles.DropDown)
            {
                // For a 100-wide content area in left-to-right layout, the arrow takes x 86 to 100
                // and the content keeps width 86. In right-to-left layout the arrow takes x 0 to
                // 14 and the content starts at 14 with width 86.
                Rectangle MyArrowRectangle;
                if (RightToLeft == RightToLeft.Yes)
                {
                    MyArrowRectangle = new Rectangle(MyContentRectangle.Left, MyContentRectangle.Top, DropDownArrowWidth, MyContentRectangle.Height);
                    MyContentRectangle.X += DropDownArrowWidth;
                }
                else
                    MyArrowRectangle = new Rectangle(MyContentRectangle.Right - DropDownArrowWidth, MyContentRectangle.Top, DropDownArrowWidth, MyContentRectangle.Height);
                MyContentRectangle.Width -= DropDownArrowWidth;
                PaintDropDownArrow(MyGraphics, MyArrowRectangle);
            }
            // Standard buttons move their content down and right while pressed.
            if (MyState == ControlStates.Pressed && PVisualStyle != ButtonVisualStyles.Office2007)
                MyContentRectangle.Offset(1, 1);

            // Splits the content rectangle into one rectangle for the image and one for the text,
            // placed by ImageAlign and RightToLeft.
            RelationItemsRectangles MyRectangles = PTextStyle.CalculateTextImageItemRectangle(MyGraphics, PTextStyle.Text,
                PForegroundImageStyle.RealImageSize, MyContentRectangle, RightToLeft, PForegroundImageStyle.ImageAlign);
            // An empty image is skipped, but the text is still painted in its computed rectangle.
            if (!PForegroundImageStyle.IsEmpty())
                PForegroundImageStyle.Paint(MyGraphics, MyRectangles.ImageRectangle, RightToLeft);
            PaintText(MyGraphics, MyRectangles.TextRectangle, MyState);

            // The Office border gets the raw state, Focus included, whereas its surface was
            // painted as Normal.
            if (PVisualStyle == ButtonVisualStyles.Office2007)
                PaintSurfaceBorder(MyGraphics, MyBounds, PBorderStyle, true, MyState);
            else if (PVisualStyle != ButtonVisualStyles.Default && PVisualStyle != ButtonVisualStyles.Normal && PVisualStyle != ButtonVisualStyles.FlatStyle)
                PaintSurfaceBorder(MyGraphics, MyBounds, MyBorder, false, MyState);

            if (Focused && ShowFocusCues && (PVisualStyle == ButtonVisualStyles.Default || PVisualStyle == ButtonVisualStyles.Normal))
            {
                Rectangle MyFocusRectangle = MyBounds;
                // A 75 by 23 button gets its focus rectangle at (4, 4), sized 67 by 15.
                MyFocusRectangle.Inflate(-4, -4);
                ControlPaint.DrawFocusRectangle(MyGraphics, MyFocusRectangle);
            }
            base.OnPaint(e);
        }

        /// <summary>
        /// A disabled button draws its text in the system's grey; the custom styles may give the
        /// state its own text colour.
        /// </summary>
        private void PaintText(Graphics MyGraphics, Rectangle TextRectangle, ControlStates State)
        {
            // Only Custom and Imaged take text colours from the state styles.
            ELStateStyle MyStateStyle = PVisualStyle == ButtonVisualStyles.Custom || PVisualStyle == ButtonVisualStyles.Imaged ? PStateStyles.GetStateStyle(State) : null;
            Color MyForeColor = PTextStyle.ForeColor;
            if (MyStateStyle != null) MyForeColor = MyStateStyle.ApplyToForeColor(MyForeColor);
            // A disabled button falls back to GrayText unless its state style sets a ForeColor of
            // its own.
            if (State == ControlStates.Disabled && (MyStateStyle == null || MyStateStyle.ForeColor.IsEmpty)) MyForeColor = SystemColors.GrayText;
            // With the colour unchanged, the user's TextStyle paints directly. Otherwise the
            // colour is set on a clone, so PTextStyle.ForeColor keeps the value the user gave it.
            if (MyForeColor == PTextStyle.ForeColor)
            {
                PTextStyle.Paint(MyGraphics, TextRectangle, RightToLeft);
                return;
            }
            TextStyle MyTextStyle = (TextStyle)PTextStyle.Clone();
            MyTextStyle.ForeColor = MyForeColor;
            MyTextStyle.Paint(MyGraphics, TextRectangle, RightToLeft);
        }

        private void PaintSystemButton(Graphics MyGraphics, Rectangle Bounds, ControlStates State)
        {
            // While MyFlashState is set, the user's surface is painted instead of the system
            // button.
            if (MyFlashState)
            {
                PaintSurface(MyGraphics, Bounds, PBackgroundStyle, PBorderStyle, false, Office2007BackgroundItem.Button, State);
                return;
            }
            PushButtonState MyButtonState = PushButtonState.Normal;
            switch (State)
            {
                case ControlStates.Disabled: MyButtonState = PushButtonState.Disabled; break;
                case ControlStates.Pressed: MyButtonState = PushButtonState.Pressed; break;
                case ControlStates.Hover: MyButtonState = PushButtonState.Hot; break;
                // Normal and Focus both land here; the button shows as Default when it is the
                // form's default button or has the focus.
                default: if (MyIsDefault || Focused) MyButtonState = PushButtonState.Default; break;
            }
            ButtonRenderer.DrawButton(MyGraphics, Bounds, MyButtonState);
            ResetPath(Bounds);
        }

        private void PaintFlatButton(Graphics MyGraphics, Rectangle Bounds, ControlStates State)
        {
            Color MyBackColor = SystemColors.Control;
            // Precedence is flash colour, then pressed, then hover, then the plain control colour.
            if (MyFlashState) MyBackColor = PFlashStyle.SolidColor;
            else if (State == ControlStates.Pressed) MyBackColor = SystemColors.ControlDark;
            else if (State == ControlStates.Hover) MyBackColor = SystemColors.ControlLight;
            using (SolidBrush MyBrush = new SolidBrush(MyBackColor))
                MyGraphics.FillRectangle(MyBrush, Bounds);
            using (Pen MyPen = new Pen(Focused || MyIsDefault ? SystemColors.ControlDarkDark : SystemColors.ControlDark))
                MyGraphics.DrawRectangle(MyPen, 0, 0, Bounds.Width - 1, Bounds.Height - 1);
            ResetPath(Bounds);
        }

        private void ResetPath(Rectangle Bounds)
        {
            // The system and flat styles do not paint through PaintSurface, so MyGraphicsPath is
            // set here to the plain bounds; PaintGlass, for one, clips to this path.
            MyGraphicsPath.Reset();
            MyGraphicsPath.AddRectangle(Bounds);
        }

        private void PaintDropDownArrow(Graphics MyGraphics, Rectangle ArrowRectangle)
        {
            // For an arrow rectangle at (86, 2) sized 14 by 19, the centre is (93, 11) and the
            // triangle is (90, 10), (97, 10), (93, 14), pointing down.
            int MyCenterX = ArrowRectangle.Left + ArrowRectangle.Width / 2;
            int MyCenterY = ArrowRectangle.Top + ArrowRectangle.Height / 2;
            Point[] MyArrow = new Point[] {
                new Point(MyCenterX - 3, MyCenterY - 1), new Point(MyCenterX + 4, MyCenterY - 1), new Point(MyCenterX, MyCenterY + 3) };
            // A disabled button draws its arrow in GrayText whatever DropDownArrowColor is.
            Color MyColor = Enabled ? PDropDownArrowColor : SystemColors.GrayText;
            using (SolidBrush MyBrush = new SolidBrush(MyColor))
                MyGraphics.FillPolygon(MyBrush, MyArrow);
        }
        #endregion
    }

    /// <summary>
    /// Built-in looks of the button visual styles that do not come from the user's styles.
    /// </summary>
    internal static class ELButtonPresets
    {
        /// <summary>
        /// The Vista button: a two-tone gloss from blend positions 0, 0.5 and 1, grey at rest,
        /// light blue when hovered, deeper blue when pressed.
        /// </summary>
        internal static PaintStyle VistaBackground(PaintStyle Source, ControlStates State)
        {
            // Works on a clone, so the user's background style is left as it was.
            PaintStyle MyStyle = (PaintStyle)Source.Clone();
            Color MyStart, MyEnd;
            switch (State)
            {
                case ControlStates.Pressed: MyStart = Color.FromArgb(229, 244, 252); MyEnd = Color.FromArgb(104, 179, 219); break;
                case ControlStates.Hover: MyStart = Color.FromArgb(234, 246, 253); MyEnd = Color.FromArgb(167, 217, 245); break;
                case ControlStates.Disabled: MyStart = Color.FromArgb(244, 244, 244); MyEnd = Color.FromArgb(244, 244, 244); break;
                default: MyStart = Color.FromArgb(242, 242, 242); MyEnd = Color.FromArgb(207, 207, 207); break;
            }
            MyStyle.PaintType = PaintTypes.Gradient;
            MyStyle.GradientStartColor = MyStart;
            MyStyle.GradientEndColor = MyEnd;
            MyStyle.GradientAngle = 90F;
            // Clears any blend copied from the user's style before the three Vista points are
            // added.
            MyStyle.GradientBlend.Clear();
            // Each pair is a factor and a position. Factor 0 at positions 0 and 0.5 keeps the
            // upper half in the start colour; the colour then runs to the end colour at the
            // bottom.
            float[,] MyBlend = { { 0F, 0F }, { 0F, 0.5F }, { 1F, 1F } };
            for (int i = 0; i < 3; i++)
            {
                GradientBlend MyItem = new GradientBlend();
                MyItem.Factor = MyBlend[i, 0];
                MyItem.Position = MyBlend[i, 1];
                MyStyle.GradientBlend.Add(MyItem);
            }
            return MyStyle;
        }

        internal static Common.BorderStyle VistaBorder(Common.BorderStyle Source, ControlStates State)
        {
            Common.BorderStyle MyStyle = (Common.BorderStyle)Source.Clone();
            switch (State)
            {
                case ControlStates.Pressed: MyStyle.SolidColor = Color.FromArgb(44, 98, 139); break;
                case ControlStates.Hover: MyStyle.SolidColor = Color.FromArgb(60, 127, 177); break;
                // Unlike Office, a focused Vista button has its own border colour.
                case ControlStates.Focus: MyStyle.SolidColor = Color.FromArgb(51, 153, 255); break;
                case ControlStates.Disabled: MyStyle.SolidColor = Color.FromArgb(173, 178, 181); break;
                default: MyStyle.SolidColor = Color.FromArgb(112, 112, 112); break;
            }
            return MyStyle;
        }

        /// <summary>
        /// A translucent white highlight over the upper half, clipped to the outline.
        /// </summary>
        internal static void PaintGlass(Graphics MyGraphics, GraphicsPath Outline, Rectangle Bounds)
        {
            // A height of 0 or 1 gives an upper half of height 0, which a LinearGradientBrush
            // cannot be built from.
            if (Bounds.Height < 2) return;
            Rectangle MyUpper = new Rectangle(Bounds.X, Bounds.Y, Bounds.Width, Bounds.Height / 2);
            // The old clip is put back afterwards, so the text and border painted next are not
            // confined to the outline.
            Region MyOldClip = MyGraphics.Clip;
            MyGraphics.SetClip(Outline, CombineMode.Intersect);
            // White fades from alpha 150 at the top to 40 at the middle.
            using (LinearGradientBrush MyBrush = new LinearGradientBrush(MyUpper, Color.FromArgb(150, Color.White), Color.FromArgb(40, Color.White), LinearGradientMode.Vertical))
                MyGraphics.FillRectangle(MyBrush, MyUpper);
            MyGraphics.Clip = MyOldClip;
        }
    }
}
