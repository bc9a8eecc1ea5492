/*
 * Base for controls that show a glyph beside a text. It lays out a 13-pixel glyph next to the
 * text, mirrored in RightToLeft, and leaves the glyph drawing to PaintGlyph in the derived class.
 * OnPaint paints the surface and border only for the Custom visual style or while MyFlashState is
 * set, using the state style for the current ControlStates. The text is stored in TextStyle, and
 * Space on key up is turned into a click. OnCheckedChanged, called by derived classes, repaints
 * before raising CheckedChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.EntryLib
{
    /// <summary>
    /// Common part of ELCheckBox and ELRadioButton: a glyph beside a text. The Custom visual style
    /// paints the whole control with BackgroundStyle, BorderStyle and StateStyles; the other
    /// styles leave the parent visible and only change the glyph.
    /// </summary>
    [ToolboxItem(false)]
    [DefaultEvent("CheckedChanged"), DefaultProperty("Checked")]
    public abstract class ELCheckControlBase : ELControlBase
    {
        /// <summary>
        /// Glyph side in pixels; ELCheckBox places its tick and square for this size.
        /// </summary>
        protected const int GlyphSize = 13;
        /// <summary>
        /// Pixels between the glyph and the text.
        /// </summary>
        protected const int GlyphGap = 4;

        [Category("Action"), Description("Occurs when Checked changes.")]
        public event EventHandler CheckedChanged;

        protected TextStyle PTextStyle = new TextStyle();
        protected ELStateStyles PStateStyles = new ELStateStyles();
        protected CheckBoxVisualStyles PVisualStyle = CheckBoxVisualStyles.Office2007;
        protected bool PDrawFocusRectangle = false;

        protected ELCheckControlBase()
        {
            PTextStyle.Parent = this;
            PStateStyles.Parent = this;
            // With StandardDoubleClick off, two quick clicks are not taken as a double-click, so
            // each click raises Click and toggles.
            SetStyle(ControlStyles.StandardDoubleClick, false);
        }

        #region Properties
        [Category("Appearance"), Description("Indicates the text and the way it is drawn.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TextStyle TextStyle
        {
            get { return PTextStyle; }
        }
        public bool ShouldSerializeTextStyle() { return !PTextStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the appearance while hovered, pressed, focused or disabled when VisualStyle is Custom.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ELStateStyles StateStyles
        {
            get { return PStateStyles; }
        }
        public bool ShouldSerializeStateStyles() { return !PStateStyles.IsDefault; }

        [Category("Appearance"), Description("Indicates the visual style of the control."), DefaultValue(CheckBoxVisualStyles.Office2007)]
        public CheckBoxVisualStyles VisualStyle
        {
            get { return PVisualStyle; }
            set { PVisualStyle = value; DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates whether a focus rectangle is drawn around the text while the control has the focus."), DefaultValue(false)]
        public bool DrawFocusRectangle
        {
            get { return PDrawFocusRectangle; }
            set { PDrawFocusRectangle = value; DoRefresh(); }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override string Text
        {
            // The text lives in TextStyle, which is serialized as content, so this property is
            // hidden from the designer.
            get { return PTextStyle.Text; }
            set
            {
                // Equal text returns early, so TextChanged fires only on a real change.
                if (PTextStyle.Text == value) return;
                PTextStyle.Text = value;
                OnTextChanged(EventArgs.Empty);
            }
        }
        #endregion

        protected virtual void OnCheckedChanged(EventArgs e)
        {
            // The repaint is requested before any handler runs.
            Invalidate();
            if (CheckedChanged != null) CheckedChanged(this, e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            // Space acts on release, through the same OnClick a mouse click uses.
            if (e.KeyCode == Keys.Space) OnClick(EventArgs.Empty);
            base.OnKeyUp(e);
        }

        #region Painting
        /// <summary>
        /// Draws the glyph of the current value in Bounds.
        /// </summary>
        protected abstract void PaintGlyph(Graphics MyGraphics, Rectangle Bounds, ControlStates State);

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics MyGraphics = e.Graphics;
            Rectangle MyBounds = new Rectangle(0, 0, Width, Height);
            ControlStates MyState = GetControlState();
            bool MyCustom = PVisualStyle == CheckBoxVisualStyles.Custom;
            Common.BorderStyle MyBorder = PBorderStyle;
            Rectangle MyContent = MyBounds;

            // Surface and border are painted for Custom, or while MyFlashState is set. When
            // flashing without Custom, MyStateStyle stays null and the plain BackgroundStyle and
            // BorderStyle are used.
            if (MyCustom || MyFlashState)
            {
                ELStateStyle MyStateStyle = MyCustom ? PStateStyles.GetStateStyle(MyState) : null;
                // A state style overrides the border and background for this paint only; when
                // GetStateStyle gives null, the plain styles apply.
                if (MyStateStyle != null) MyBorder = MyStateStyle.ApplyTo(PBorderStyle);
                PaintSurface(MyGraphics, MyBounds, MyStateStyle == null ? PBackgroundStyle : MyStateStyle.ApplyTo(PBackgroundStyle), MyBorder, false, Office2007BackgroundItem.Button, MyState);
                // The content is the inner rectangle of the plain BorderStyle, not the state's
                // border.
                MyContent = PBorderStyle.GetInnerRectangle(MyBounds);
            }

            bool MyRightToLeft = RightToLeft == RightToLeft.Yes;
            // The glyph sits 2 pixels in from the left edge, or from the right in RightToLeft, and
            // is centred vertically.
            Rectangle MyGlyph = new Rectangle(MyRightToLeft ? MyContent.Right - GlyphSize - 2 : MyContent.Left + 2,
                MyContent.Top + (MyContent.Height - GlyphSize) / 2, GlyphSize, GlyphSize);
            // The text takes the width less 19 (13 glyph, 4 gap, 2 margin). A control 100 pixels
            // wide gives text from x 19, 81 wide; in RightToLeft the text starts at x 0 and the
            // glyph sits at x 85, to its right.
            Rectangle MyText = new Rectangle(MyRightToLeft ? MyContent.Left : MyGlyph.Right + GlyphGap, MyContent.Top,
                MyContent.Width - GlyphSize - GlyphGap - 2, MyContent.Height);

            PaintGlyph(MyGraphics, MyGlyph, MyState);

            if (Enabled)
                PTextStyle.Paint(MyGraphics, MyText, RightToLeft);
            else
            {
                // Disabled text is drawn from a clone set to GrayText, so the stored TextStyle
                // keeps its colour.
                TextStyle MyDisabledText = (TextStyle)PTextStyle.Clone();
                MyDisabledText.ForeColor = SystemColors.GrayText;
                MyDisabledText.Paint(MyGraphics, MyText, RightToLeft);
            }

            // ShowFocusCues follows the system setting for keyboard cues, so the rectangle can
            // stay hidden even while focused.
            if (PDrawFocusRectangle && Focused && ShowFocusCues)
                ControlPaint.DrawFocusRectangle(MyGraphics, MyText);

            // The border is drawn after the glyph and text so it lies on top.
            if (MyCustom || MyFlashState)
                PaintSurfaceBorder(MyGraphics, MyBounds, MyBorder, false, MyState);
            base.OnPaint(e);
        }

        /// <summary>
        /// The box or circle of the glyph in the Office 2007, Vista and Custom looks; the Normal look
        /// uses the system renderers instead.
        /// </summary>
        protected void PaintGlyphBackground(Graphics MyGraphics, Rectangle Bounds, ControlStates State, bool Round)
        {
            Color MyStart, MyEnd, MyBorder;
            switch (PVisualStyle)
            {
                case CheckBoxVisualStyles.Office2007:
                    // Office2007 uses different start and end colours at rest, on hover and when
                    // pressed; the border picks one of three colours by Office2007Scheme: Black,
                    // Silver, or any other.
                    MyStart = State == ControlStates.Hover || State == ControlStates.Pressed ? Color.FromArgb(255, 240, 207) : Color.FromArgb(244, 244, 244);
                    MyEnd = State == ControlStates.Pressed ? Color.FromArgb(252, 180, 100) : State == ControlStates.Hover ? Color.FromArgb(255, 213, 140) : Color.White;
                    MyBorder = POffice2007Scheme == Office2007Schemes.Black ? Color.FromArgb(83, 83, 83) : POffice2007Scheme == Office2007Schemes.Silver ? Color.FromArgb(111, 112, 116) : Color.FromArgb(101, 147, 207);
                    break;
                case CheckBoxVisualStyles.WindowsVista:
                    MyStart = State == ControlStates.Hover || State == ControlStates.Pressed ? Color.FromArgb(222, 249, 250) : Color.FromArgb(203, 207, 213);
                    MyEnd = State == ControlStates.Pressed ? Color.FromArgb(121, 198, 249) : State == ControlStates.Hover ? Color.FromArgb(177, 223, 253) : Color.FromArgb(246, 246, 246);
                    MyBorder = State == ControlStates.Hover || State == ControlStates.Pressed ? Color.FromArgb(60, 127, 177) : Color.FromArgb(142, 143, 143);
                    break;
                // Custom, and any other style that reaches here, draws a white box that turns
                // ControlLight at the end while pressed; the border is BorderStyle's solid colour,
                // or ControlDark when that is empty.
                default:
                    MyStart = Color.White;
                    MyEnd = State == ControlStates.Pressed ? SystemColors.ControlLight : Color.White;
                    MyBorder = PBorderStyle.SolidColor.IsEmpty ? SystemColors.ControlDark : PBorderStyle.SolidColor;
                    break;
            }
            // Disabled overrides every style with a flat Control fill and a ControlDark border.
            if (State == ControlStates.Disabled)
            {
                MyStart = MyEnd = SystemColors.Control;
                MyBorder = SystemColors.ControlDark;
            }
            SmoothingMode MyOldMode = MyGraphics.SmoothingMode;
            // Anti-aliasing is turned on only for the round glyph; the old mode is restored
            // afterwards.
            if (Round) MyGraphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (LinearGradientBrush MyBrush = new LinearGradientBrush(Bounds, MyStart, MyEnd, 45F))
            using (Pen MyPen = new Pen(MyBorder))
            {
                // One pixel less each way, because DrawRectangle and DrawEllipse cover Width+1 by
                // Height+1 pixels; this keeps the outline of the 13-pixel glyph within Bounds.
                Rectangle MyBox = new Rectangle(Bounds.X, Bounds.Y, Bounds.Width - 1, Bounds.Height - 1);
                if (Round)
                {
                    MyGraphics.FillEllipse(MyBrush, MyBox);
                    MyGraphics.DrawEllipse(MyPen, MyBox);
                }
                else
                {
                    MyGraphics.FillRectangle(MyBrush, MyBox);
                    MyGraphics.DrawRectangle(MyPen, MyBox);
                }
            }
            MyGraphics.SmoothingMode = MyOldMode;
        }

        /// <summary>
        /// Colour of the check mark or the radio dot.
        /// </summary>
        protected Color GlyphMarkColor
        {
            get
            {
                // Disabled marks are grey in every style; styles other than Office2007 and
                // WindowsVista take the text colour.
                if (!Enabled) return SystemColors.GrayText;
                if (PVisualStyle == CheckBoxVisualStyles.Office2007) return POffice2007Scheme == Office2007Schemes.Black ? Color.FromArgb(40, 40, 40) : Color.FromArgb(21, 66, 139);
                if (PVisualStyle == CheckBoxVisualStyles.WindowsVista) return Color.FromArgb(33, 33, 33);
                return PTextStyle.ForeColor;
            }
        }
        #endregion
    }
}
