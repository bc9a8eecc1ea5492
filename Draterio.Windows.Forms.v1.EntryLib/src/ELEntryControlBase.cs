/*
 * Lays out and paints a caption strip beside an edit box that holds a text editor and a row of
 * buttons, and tracks the hover, focus and pressed states that drive that painting. LayoutParts
 * fills the caption, edit box, button and text rectangles, and painting and mouse hit tests read
 * those same rectangles. Subclasses supply EditButtons, PressButton and PaintValue, and install
 * the editor through SetEditor. A property change on a style object reaches DoRefresh through its
 * Parent link, which updates the editor's look, lays the parts out again and repaints. DoRefresh
 * skips this while Initializing. The flash timer changes MyFlashOn and MyFlashCounter, and
 * IsFlashing reads them for both the editor colour and the painting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.EntryLib
{
    /// <summary>
    /// Base of ELEntryBox and ELComboBox: a caption of CaptionSize pixels followed by an edit
    /// box that holds a text editor and, at its far edge, buttons. Right-to-left swaps the sides.
    /// It lays the parts out, paints them from CaptionStyle and EditBoxStyle, tracks the hover,
    /// focus and pressed states, and flashes parts on request.
    /// </summary>
    [ToolboxItem(false)]
    public abstract class ELEntryControlBase : KControlBase, IStyleManager, IFlash
    {
        /// <summary>
        /// Used whenever the caption FlashStyle's solid colour is empty or fully transparent, as
        /// FlashColor shows.
        /// </summary>
        internal static readonly Color DefaultFlashColor = Color.FromArgb(253, 240, 191);

        /// <summary>
        /// Both style objects get this control as their Parent in the constructor, so their setters
        /// end in DoRefresh here.
        /// </summary>
        protected ELEntryCaptionStyle PCaptionStyle = new ELEntryCaptionStyle();
        protected ELEntryEditBoxStyle PEditBoxStyle = new ELEntryEditBoxStyle();
        protected ControlVisualStyles PVisualStyle = ControlVisualStyles.Office2007;
        private CaptionableControlHoverModes PHoverMode;
        private KStyleManager PStyleManager;

        /// <summary>The text editor in the edit box; hidden while the value is drawn instead.</summary>
        protected TextBoxBase MyEditor;
        /// <summary>
        /// Client-coordinate rectangles written only by LayoutPartsCore; they stay empty until the
        /// first layout, so painting and hit tests find nothing before it.
        /// </summary>
        internal Rectangle MyCaptionRectangle;
        internal Rectangle MyEditBoxRectangle;
        internal Rectangle MyTextRectangle;
        private bool MyHover;
        /// <summary>
        /// (-1, -1) stands for "no pointer"; it lies outside every rectangle, since the client area
        /// starts at (0, 0).
        /// </summary>
        private Point MyMousePoint = new Point(-1, -1);
        /// <summary>
        /// Remembers whose tool tip is up, so SetToolTipButton acts only when the button under the
        /// pointer changes.
        /// </summary>
        private ELEntryBoxButton MyToolTipButton;

        /// <summary>
        /// Created on the first Flash call. MyFlashCounter counts the "on" phases shown so far, and
        /// MyFlashOn is what IsFlashing reads.
        /// </summary>
        private Timer MyFlashTimer;
        private FlashParts MyFlashParts;
        private int MyFlashCounter;
        private int MyFlashAmount;
        internal bool MyFlashOn;

        protected ELEntryControlBase()
        {
            PCaptionStyle.Parent = this;
            PEditBoxStyle.Parent = this;
            // Lets the control itself take focus; OnGotFocus then hands the focus to the visible
            // editor.
            SetStyle(ControlStyles.Selectable, true);
            BackColor = Color.Transparent;
        }

        protected override Size DefaultSize
        {
            get { return new Size(200, 25); }
        }

        protected override void Dispose(bool disposing)
        {
            // Unregisters from the style manager so that the manager keeps no reference to a
            // disposed control.
            if (disposing)
            {
                if (MyFlashTimer != null) MyFlashTimer.Dispose();
                MyFlashTimer = null;
                if (PStyleManager != null) PStyleManager.ExcludeClass(this);
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The buttons drawn in the edit box, from the far edge inwards.
        /// </summary>
        internal abstract IList<ELEntryBoxButton> EditButtons { get; }

        #region Properties
        [Category("Appearance"), Description("Indicates the caption before the edit box."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ELEntryCaptionStyle CaptionStyle { get { return PCaptionStyle; } }
        /// <summary>
        /// The designer writes CaptionStyle out only when one of its settings differs from the
        /// initial ones.
        /// </summary>
        public bool ShouldSerializeCaptionStyle() { return !PCaptionStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the edit box."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ELEntryEditBoxStyle EditBoxStyle { get { return PEditBoxStyle; } }
        public bool ShouldSerializeEditBoxStyle() { return !PEditBoxStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the visual style; Office2007 paints parts left at their default styles in the Office 2007 scheme."), DefaultValue(ControlVisualStyles.Office2007)]
        public ControlVisualStyles VisualStyle
        {
            get { return PVisualStyle; }
            set { PVisualStyle = value; DoRefresh(); }
        }

        [Category("Behavior"), Description("Indicates which area shows the hover state: the whole control or only the value area.")]
        public CaptionableControlHoverModes HoverMode
        {
            get { return PHoverMode; }
            set { PHoverMode = value; DoRefresh(); }
        }
        /// <summary>
        /// The default is the enum's zero member, so only other modes are serialized.
        /// </summary>
        public bool ShouldSerializeHoverMode() { return PHoverMode != default(CaptionableControlHoverModes); }

        [Category("Appearance"), Description("Indicates the KStyleManager who manages the style of this control."), DefaultValue(null)]
        public KStyleManager StyleManager
        {
            get { return PStyleManager; }
            // Moves the registration from the old manager to the new one, so through this property
            // the control is in at most one manager.
            set
            {
                if (PStyleManager != null) PStyleManager.ExcludeClass(this);
                PStyleManager = value;
                if (PStyleManager != null) PStyleManager.IncludeClass(this);
            }
        }
        #endregion

        #region Layout
        public override void DoRefresh()
        {
            // While initializing, nothing is done; OnFinishingInitialization runs the same look
            // and layout steps once initialization ends.
            if (Initializing) return;
            ApplyEditorLook();
            LayoutParts();
            Invalidate();
        }

        protected override void OnFinishingInitialization()
        {
            base.OnFinishingInitialization();
            ApplyEditorLook();
            LayoutParts();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutParts();
        }

        /// <summary>
        /// Lays the parts out again after a layout pass, such as the form's automatic scaling,
        /// which also moves and sizes the editor.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            // LayoutPartsCore calls SetBounds on the child editor, and that can start another
            // layout pass here. The flag stops that pass from recursing.
            if (!MyLayingOut) LayoutParts();
        }

        protected override void OnRightToLeftChanged(EventArgs e)
        {
            base.OnRightToLeftChanged(e);
            LayoutParts();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            ApplyEditorLook();
            LayoutParts();
        }

        /// <summary>
        /// Places the caption, the edit box, its buttons (each as wide as the box is high inside
        /// its border, from the far edge inwards) and the editor, centred in what is left.
        /// </summary>
        internal void LayoutParts()
        {
            // The try/finally clears the flag even if layout throws, so a failure doesn't block
            // every later OnLayout pass.
            MyLayingOut = true;
            try
            {
                LayoutPartsCore();
            }
            finally
            {
                MyLayingOut = false;
            }
        }

        private bool MyLayingOut;

        private void LayoutPartsCore()
        {
            Rectangle MyBounds = ClientRectangle;
            bool MyRightToLeft = RightToLeft == RightToLeft.Yes;
            // A hidden caption takes no width, and a visible one never takes more than the client
            // width.
            int MyCaptionWidth = PCaptionStyle.Visible ? Math.Min(PCaptionStyle.CaptionSize, MyBounds.Width) : 0;
            // Right-to-left puts the caption at the right edge. Example: client width 200 and
            // CaptionSize 80 give caption 0..80 and edit box 80..200 left-to-right, or edit box
            // 0..120 and caption 120..200 right-to-left.
            MyCaptionRectangle = new Rectangle(MyRightToLeft ? MyBounds.Right - MyCaptionWidth : MyBounds.Left, MyBounds.Top, MyCaptionWidth, MyBounds.Height);
            MyEditBoxRectangle = new Rectangle(MyRightToLeft ? MyBounds.Left : MyBounds.Left + MyCaptionWidth, MyBounds.Top, MyBounds.Width - MyCaptionWidth, MyBounds.Height);

            Rectangle MyInner = PEditBoxStyle.BorderStyle.GetInnerRectangle(MyEditBoxRectangle);
            int MyLeft = MyInner.Left, MyRight = MyInner.Right;
            // Button width is the inner height clamped to 12..20: an inner height of 21 gives 20,
            // and 8 gives 12.
            int MyButtonWidth = Math.Max(12, Math.Min(MyInner.Height, 20));
            foreach (ELEntryBoxButton MyButton in EditButtons)
            {
                // When the remaining width can't hold a button, that button gets empty bounds and
                // hit tests miss it. The space doesn't shrink after this, so every later button
                // also ends up empty.
                if (MyRight - MyLeft < MyButtonWidth)
                {
                    MyButton.MyBounds = Rectangle.Empty;
                    continue;
                }
                if (MyRightToLeft)
                {
                    // Right-to-left, buttons stack from the left edge rightwards. Otherwise they
                    // stack from the right edge leftwards.
                    MyButton.MyBounds = new Rectangle(MyLeft, MyInner.Top, MyButtonWidth, MyInner.Height);
                    MyLeft += MyButtonWidth;
                }
                else
                {
                    MyRight -= MyButtonWidth;
                    MyButton.MyBounds = new Rectangle(MyRight, MyInner.Top, MyButtonWidth, MyInner.Height);
                }
            }
            // The text area is what remains, inset 2 px on each side and never of negative width.
            // Example: inner 82..198 with one 20 px button gives MyRight 178, x 84 and width 178 -
            // 82 - 4 = 92.
            MyTextRectangle = new Rectangle(MyLeft + 2, MyInner.Top, Math.Max(0, MyRight - MyLeft - 4), MyInner.Height);

            if (MyEditor != null)
            {
                // The editor is no taller than its preferred height and is centred vertically. A
                // 21 px text area with preferred height 15 puts its top 3 px down.
                int MyHeight = Math.Min(MyEditor.PreferredHeight, MyTextRectangle.Height);
                MyEditor.SetBounds(MyTextRectangle.Left, MyTextRectangle.Top + (MyTextRectangle.Height - MyHeight) / 2, MyTextRectangle.Width, MyHeight);
            }
        }

        /// <summary>
        /// Creates the editor of the edit box, or replaces the one there.
        /// </summary>
        protected void SetEditor(TextBoxBase NewEditor)
        {
            // The old editor's handlers are removed before it is taken out and disposed, so this
            // control disposes the editors it replaces.
            if (MyEditor != null)
            {
                MyEditor.MouseEnter -= new EventHandler(MyEditor_MouseEnter);
                MyEditor.MouseMove -= new MouseEventHandler(MyEditor_MouseMove);
                MyEditor.GotFocus -= new EventHandler(MyEditor_FocusChanged);
                MyEditor.LostFocus -= new EventHandler(MyEditor_FocusChanged);
                Controls.Remove(MyEditor);
                MyEditor.Dispose();
            }
            // NewEditor must not be null, because the next line dereferences it.
            MyEditor = NewEditor;
            // No editor border, because PaintEditBox draws the border. Right-to-left follows this
            // control.
            MyEditor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            MyEditor.RightToLeft = RightToLeft.Inherit;
            // The pointer over the editor raises no MouseMove on this control, so the editor's own
            // mouse events keep MyHover set. Its focus changes repaint the Focus border.
            MyEditor.MouseEnter += new EventHandler(MyEditor_MouseEnter);
            MyEditor.MouseMove += new MouseEventHandler(MyEditor_MouseMove);
            MyEditor.GotFocus += new EventHandler(MyEditor_FocusChanged);
            MyEditor.LostFocus += new EventHandler(MyEditor_FocusChanged);
            Controls.Add(MyEditor);
            ApplyEditorLook();
            LayoutParts();
        }

        /// <summary>
        /// Gives the editor the edit box's font and colours, or the flash colour while the edit
        /// box flashes.
        /// </summary>
        internal void ApplyEditorLook()
        {
            if (MyEditor == null) return;
            // A Font set on EditBoxStyle wins; otherwise the editor uses the control's font.
            Font MyFont = PEditBoxStyle.Font ?? Font;
            if (MyEditor.Font != MyFont) MyEditor.Font = MyFont;
            MyEditor.ForeColor = PEditBoxStyle.ForeColor;
            Color MyBack = EditBoxBackColor;
            if (MyEditor.BackColor != MyBack) MyEditor.BackColor = MyBack;
        }

        internal Color EditBoxBackColor
        {
            get
            {
                // The editor background becomes the flash colour only during an "on" phase of an
                // edit box or text area flash.
                if (IsFlashing(FlashParts.EditBox) || IsFlashing(FlashParts.TextArea)) return FlashColor;
                return Enabled ? SystemColors.Window : SystemColors.Control;
            }
        }

        private Color FlashColor
        {
            get
            {
                Color MyColor = PCaptionStyle.FlashStyle.SolidColor;
                // Example: a FlashStyle colour with alpha 0 falls back to DefaultFlashColor.
                return MyColor.IsEmpty || MyColor.A == 0 ? DefaultFlashColor : MyColor;
            }
        }
        #endregion

        #region States
        /// <summary>
        /// Disabled, else focused, else hovered (over the edit box only when HoverMode is
        /// ValueArea), else normal.
        /// </summary>
        internal ControlStates EditBoxState
        {
            get
            {
                // The checks run in this order, so a disabled control never shows Focus and a
                // focused one never shows Hover.
                if (!Enabled) return ControlStates.Disabled;
                if (ContainsFocus) return ControlStates.Focus;
                // In ValueArea mode the pointer must be inside the edit box; the reset point (-1,
                // -1) never is.
                if (MyHover && (PHoverMode != CaptionableControlHoverModes.ValueArea || MyEditBoxRectangle.Contains(MyMousePoint)))
                    return ControlStates.Hover;
                return ControlStates.Normal;
            }
        }

        private void MyEditor_MouseEnter(object sender, EventArgs e)
        {
            MyHover = true;
            // MouseEnter carries no position, so the cursor position is read and converted to
            // client coordinates.
            MyMousePoint = PointToClient(Control.MousePosition);
            Invalidate();
        }

        private void MyEditor_MouseMove(object sender, MouseEventArgs e)
        {
            // If a move arrives over the editor while MyHover is clear, it is handled as an enter
            // so the hover comes back.
            if (!MyHover) MyEditor_MouseEnter(sender, e);
        }

        private void MyEditor_FocusChanged(object sender, EventArgs e)
        {
            Invalidate();
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            Invalidate();
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            Invalidate();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // When the editor is hidden because the value is drawn instead, the focus stays on
            // this control.
            if (MyEditor != null && MyEditor.Visible && MyEditor.CanFocus) MyEditor.Focus();
            Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            // EditBoxBackColor depends on Enabled, so the editor's background is set again.
            ApplyEditorLook();
            Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            MyHover = true;
            MyMousePoint = e.Location;
            Cursor MyCursor = Cursors.Default;
            foreach (ELEntryBoxButton MyButton in EditButtons)
            {
                // Disabled buttons never change state or cursor. An enabled button under the
                // pointer shows Pressed while the left button is held, otherwise Hover.
                bool MyInside = MyButton.Enabled && MyButton.MyBounds.Contains(e.Location);
                ControlStates MyState = MyInside ? (e.Button == MouseButtons.Left ? ControlStates.Pressed : ControlStates.Hover) : ControlStates.Normal;
                if (MyInside)
                {
                    MyCursor = MyButton.Cursor;
                    // Example: bounds top 3 and height 19 give half 9, so the upper half is Y
                    // below 12.
                    MyButton.MyUpperHalf = e.Y < MyButton.MyBounds.Top + MyButton.MyBounds.Height / 2;
                }
                // A button already Pressed stays Pressed while the pointer is still inside it;
                // leaving the button resets it to Normal.
                if (MyButton.MyState != MyState && !(MyButton.MyState == ControlStates.Pressed && MyInside))
                    MyButton.MyState = MyState;
            }
            // The cursor is the one of the last enabled button under the pointer, or the default
            // cursor.
            if (Cursor != MyCursor) Cursor = MyCursor;
            ELEntryBoxButton MyOver = null;
            // The tool tip goes to the last button under the pointer, even a disabled one, and
            // only while no mouse button is held.
            foreach (ELEntryBoxButton MyButton in EditButtons)
                if (MyButton.MyBounds.Contains(e.Location)) MyOver = MyButton;
            SetToolTipButton(e.Button == MouseButtons.None ? MyOver : null);
            Invalidate();
        }

        /// <summary>
        /// Shows the rich tool tip that a KRichToolTip holds for the button under the mouse.
        /// </summary>
        private void SetToolTipButton(ELEntryBoxButton Button)
        {
            if (Button == MyToolTipButton) return;
            KRichToolTipItem MyItem;
            // The old button's tool tip is hidden before the new one is shown, after its delay and
            // 20 px below the pointer.
            if (MyToolTipButton != null && (MyItem = KRichToolTip.FindRichToolTip(MyToolTipButton)) != null) MyItem.Hide();
            MyToolTipButton = Button;
            if (Button != null && (MyItem = KRichToolTip.FindRichToolTip(Button)) != null && MyItem.Enabled && !MyItem.IsToolTipShowing)
                MyItem.ShowWithDelay(Control.MousePosition + new Size(0, 20));
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // Moving from this control onto the child editor is not treated as leaving, so the
            // hover and button states stay.
            if (MyEditor != null && MyEditor.ClientRectangle.Contains(MyEditor.PointToClient(Control.MousePosition)))
                return;
            MyHover = false;
            MyMousePoint = new Point(-1, -1);
            SetToolTipButton(null);
            foreach (ELEntryBoxButton MyButton in EditButtons) MyButton.MyState = ControlStates.Normal;
            Cursor = Cursors.Default;
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) return;
            // Any press hides the tool tip.
            SetToolTipButton(null);
            foreach (ELEntryBoxButton MyButton in EditButtons)
            {
                // The first enabled button under the pointer, in EditButtons order, is pressed.
                // The press acts on mouse down, and the return stops OnEditBoxClick from running
                // as well.
                if (MyButton.Enabled && MyButton.MyBounds.Contains(e.Location))
                {
                    MyButton.MyState = ControlStates.Pressed;
                    MyButton.MyUpperHalf = e.Y < MyButton.MyBounds.Top + MyButton.MyBounds.Height / 2;
                    // The repaint is requested before PressButton, which may open a drop-down or
                    // change the value.
                    Invalidate();
                    PressButton(MyButton, MyButton.MyUpperHalf);
                    return;
                }
            }
            // A click on the caption focuses the control, and OnGotFocus passes the focus on to
            // the editor.
            if (MyEditBoxRectangle.Contains(e.Location))
                OnEditBoxClick();
            else if (CanFocus)
                Focus();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            foreach (ELEntryBoxButton MyButton in EditButtons)
            {
                // Only the pressed button changes: it becomes Hover if it is still under the
                // pointer, else Normal.
                if (MyButton.MyState == ControlStates.Pressed)
                    MyButton.MyState = MyButton.MyBounds.Contains(e.Location) ? ControlStates.Hover : ControlStates.Normal;
            }
            Invalidate();
        }

        /// <summary>
        /// Does what a button press does; the upper half matters to spin buttons.
        /// </summary>
        internal abstract void PressButton(ELEntryBoxButton Button, bool UpperHalf);

        /// <summary>
        /// A click in the edit box outside the editor and the buttons: focuses the editor.
        /// </summary>
        protected virtual void OnEditBoxClick()
        {
            if (MyEditor != null && MyEditor.Visible) MyEditor.Focus();
            else if (CanFocus) Focus();
        }
        #endregion

        #region Flash
        /// <summary>
        /// Flashes the caption and the edit box five times.
        /// </summary>
        public void Flash()
        {
            // FlashParts.None makes IsFlashing light the caption and the edit box.
            Flash(5, 150, FlashParts.None);
        }

        public void Flash(FlashParts FlashPart)
        {
            Flash(5, 150, FlashPart);
        }

        public void Flash(int FlashAmount, int FlashSpeed)
        {
            Flash(FlashAmount, FlashSpeed, FlashParts.None);
        }

        /// <summary>
        /// Shows the flash look on the given parts (Caption, Sign, EditBox or TextArea, Button,
        /// combined with |) FlashAmount times, switching every FlashSpeed milliseconds. None
        /// flashes the caption and the edit box. A new flash replaces one still running.
        /// </summary>
        public void Flash(int FlashAmount, int FlashSpeed, FlashParts FlashPart)
        {
            // The Tick handler is attached only once, when the timer is created.
            if (MyFlashTimer == null)
            {
                MyFlashTimer = new Timer();
                MyFlashTimer.Tick += new EventHandler(MyFlashTimer_Tick);
            }
            // Stopping and resetting the state makes a new call restart the flash from its first
            // phase.
            MyFlashTimer.Stop();
            MyFlashParts = FlashPart;
            MyFlashAmount = FlashAmount;
            MyFlashCounter = 0;
            MyFlashOn = false;
            // Timer.Interval rejects values below 1, so FlashSpeed is clamped to 1.
            MyFlashTimer.Interval = Math.Max(1, FlashSpeed);
            MyFlashTimer.Start();
        }

        private void MyFlashTimer_Tick(object sender, EventArgs e)
        {
            // The timer stops only in an "off" phase, so a flash never ends lit. Example:
            // FlashAmount 2 gives on, off, on, off, then a stop tick, five ticks in all; 5 flashes
            // at 150 ms take about 1650 ms. A FlashAmount of 0 or less stops on the first tick
            // without showing anything.
            if (!MyFlashOn && MyFlashCounter >= MyFlashAmount)
            {
                MyFlashTimer.Stop();
                return;
            }
            MyFlashOn = !MyFlashOn;
            if (MyFlashOn) MyFlashCounter++;
            // The editor's background follows each phase.
            ApplyEditorLook();
            Invalidate();
        }

        /// <summary>
        /// Whether a part shows its flash look now.
        /// </summary>
        internal bool IsFlashing(FlashParts Part)
        {
            if (!MyFlashOn) return false;
            FlashParts MyParts = MyFlashParts;
            // None and Whole both mean the caption plus the edit box.
            if (MyParts == FlashParts.None || MyParts == FlashParts.Whole)
                MyParts = FlashParts.Caption | FlashParts.EditBox;
            // EditBox and TextArea stand for each other: asking for either one is true if either
            // is in the set.
            if (Part == FlashParts.EditBox || Part == FlashParts.TextArea)
                return (MyParts & FlashParts.EditBox) == FlashParts.EditBox || (MyParts & FlashParts.TextArea) == FlashParts.TextArea;
            // Other parts need all their bits present. For example, flashing Caption | Button
            // answers true for Button and false for EditBox.
            return (MyParts & Part) == Part;
        }
        #endregion

        #region Painting
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics MyGraphics = e.Graphics;
            // Paint order is caption, edit box, buttons, then the drawn value, so the buttons lie
            // over the edit box fill.
            if (MyCaptionRectangle.Width > 0) PaintCaption(MyGraphics);
            PaintEditBox(MyGraphics);
            // All buttons flash together, using the caption's FlashStyle.
            bool MyButtonFlash = IsFlashing(FlashParts.Button);
            foreach (ELEntryBoxButton MyButton in EditButtons)
                MyButton.Paint(MyGraphics, MyButtonFlash, PCaptionStyle.FlashStyle);
            // The value is drawn only while the editor is hidden. It is clipped to the text
            // rectangle, and the old clip is restored afterwards.
            if (MyEditor == null || !MyEditor.Visible)
            {
                Region MyOldClip = MyGraphics.Clip;
                MyGraphics.SetClip(MyTextRectangle);
                PaintValue(MyGraphics, MyTextRectangle);
                MyGraphics.Clip = MyOldClip;
            }
            base.OnPaint(e);
        }

        /// <summary>
        /// Draws the value in the edit box while the editor is hidden.
        /// </summary>
        protected abstract void PaintValue(Graphics MyGraphics, Rectangle Bounds);

        private bool Office2007
        {
            get { return PVisualStyle == ControlVisualStyles.Office2007; }
        }

        private void PaintCaption(Graphics MyGraphics)
        {
            Rectangle MyRect = MyCaptionRectangle;
            Common.BorderStyle MyBorder = PCaptionStyle.BorderStyle;
            // The caption has no Focus state. It shows Hover only when HoverMode is not ValueArea.
            ControlStates MyState = Enabled ? (MyHover && PHoverMode != CaptionableControlHoverModes.ValueArea ? ControlStates.Hover : ControlStates.Normal) : ControlStates.Disabled;
            SmoothingMode MyOldMode = MyGraphics.SmoothingMode;
            // Anti-aliasing is turned on only when the border asks for it, and the old mode is
            // restored after painting.
            if (MyBorder.SmoothingMode == SmoothingModes.AntiAlias) MyGraphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (GraphicsPath MyPath = MyBorder.GetGraphicsPath(MyRect))
            {
                // Background precedence is flash, then the Office 2007 scheme when the background
                // is left at default, then the caption's own BackgroundStyle. The scheme is given
                // Normal instead of Disabled.
                if (IsFlashing(FlashParts.Caption))
                    PCaptionStyle.FlashStyle.PaintPath(MyGraphics, MyPath, MyRect, false);
                else if (Office2007 && PCaptionStyle.BackgroundStyle.IsDefault)
                    PCaptionStyle.BackgroundStyle.PaintOffice2007BackgroundPath(MyGraphics, MyRect, MyPath, PCaptionStyle.Office2007Scheme,
                        Office2007BackgroundItem.Background, MyState == ControlStates.Disabled ? ControlStates.Normal : MyState, false);
                else
                    PCaptionStyle.BackgroundStyle.PaintPath(MyGraphics, MyPath, MyRect, false);
                if (Office2007 && MyBorder.IsDefault)
                    MyBorder.PaintOffice2007WithGraphicsPath(MyGraphics, MyPath, PCaptionStyle.Office2007Scheme, MyState);
                else
                    MyBorder.Paint(MyGraphics, MyRect);
            }
            MyGraphics.SmoothingMode = MyOldMode;

            // The text and sign area sits inside the border, inset a further 2 px on each side.
            Rectangle MyInner = Rectangle.Inflate(MyBorder.GetInnerRectangle(MyRect), -2, 0);
            ELSignImageStyle MySign = PCaptionStyle.SignImageStyle;
            // No image means no sign area. Otherwise the size is ImageSize, or the image's own
            // size when ImageSize is empty.
            Size MySignSize = MySign.Image == null ? Size.Empty : MySign.ImageSize.IsEmpty ? MySign.Image.Size : MySign.ImageSize;
            RelationItemsRectangles MyRectangles = PCaptionStyle.TextStyle.CalculateTextImageItemRectangle(MyGraphics,
                PCaptionStyle.TextStyle.Text, MySignSize, MyInner, RightToLeft, MySign.ImageAlign);
            // During a Sign flash the image is left out in the "on" phases, so it blinks; the text
            // is still drawn.
            if (!MyRectangles.ImageRectangle.IsEmpty && !IsFlashing(FlashParts.Sign))
                MyGraphics.DrawImage(MySign.Image, MyRectangles.ImageRectangle);
            Rectangle MyTextBounds = MyRectangles.TextRectangle;
            PCaptionStyle.TextStyle.Paint(MyGraphics, MyTextBounds, RightToLeft);
        }

        private void PaintEditBox(Graphics MyGraphics)
        {
            Rectangle MyRect = MyEditBoxRectangle;
            // Nothing is painted when the caption takes the whole width.
            if (MyRect.Width <= 0 || MyRect.Height <= 0) return;
            ControlStates MyState = EditBoxState;
            ELStateStyle MyStateStyle = PEditBoxStyle.StateStyles.GetStateStyle(MyState);
            // A state style yields a border adapted to the current state. It is disposed at the
            // end when it is not the style's own border.
            Common.BorderStyle MyBorder = MyStateStyle != null ? MyStateStyle.ApplyTo(PEditBoxStyle.BorderStyle) : PEditBoxStyle.BorderStyle;
            SmoothingMode MyOldMode = MyGraphics.SmoothingMode;
            if (MyBorder.SmoothingMode == SmoothingModes.AntiAlias) MyGraphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (GraphicsPath MyPath = MyBorder.GetGraphicsPath(MyRect))
            {
                // The fill is EditBoxBackColor, flash colour included; state styles change only
                // the border.
                using (SolidBrush MyBrush = new SolidBrush(EditBoxBackColor))
                    MyGraphics.FillPath(MyBrush, MyPath);
                // The Office 2007 border is used only while both the base border and any state
                // style are left at their defaults.
                if (Office2007 && PEditBoxStyle.BorderStyle.IsDefault && (MyStateStyle == null || MyStateStyle.IsDefault))
                    MyBorder.PaintOffice2007WithGraphicsPath(MyGraphics, MyPath, PEditBoxStyle.Office2007Scheme, MyState);
                else
                    MyBorder.Paint(MyGraphics, MyRect);
            }
            if (MyBorder != PEditBoxStyle.BorderStyle) MyBorder.Dispose();
            MyGraphics.SmoothingMode = MyOldMode;
        }
        #endregion
    }
}
