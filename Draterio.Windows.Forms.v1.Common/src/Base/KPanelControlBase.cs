/*
 * Paints a panel as three horizontal bands inside one border shape: header, container body and
 * footer, each from its own style object. The styles get this panel as their parent, so a style
 * change reaches DoRefresh, which lays out the children again inside DisplayRectangle. The header
 * buttons are placed from the header height on each paint and each mouse event, and the mouse
 * handlers track the hover and pressed buttons used when painting them. Collapsing shrinks the
 * panel to its header and remembers the height to restore. Flashing runs one timer per requested
 * part; each timer toggles a header or footer flag that the background paint reads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Draterio.Windows.Forms.v1.Common
{
    /// <summary>
    /// Base of the panel-like library controls: a header band with text, image and buttons, a
    /// container area, and a footer band, drawn from HeaderStyle, ContainerStyle and FooterStyle
    /// inside the container's border shape. Child controls are laid out in the container area.
    /// The header or footer can flash, and the panel can collapse to its header (Expanded).
    /// </summary>
    [ToolboxItem(false)]
    public class KPanelControlBase : KControlBase, IFlash
    {
        /// <summary>
        /// Signature of HeaderButtonClick, whose arguments carry the button that was clicked.
        /// </summary>
        public delegate void HeaderButtonClickEventHandler(object sender, HeaderButtonClickEventArgs e);

        /// <summary>
        /// Raised when a header button is clicked, after its built-in action (ExpandCollapse
        /// toggles Expanded, Close hides the panel).
        /// </summary>
        [Category("Action"), Description("Occurs when a header button is clicked.")]
        public event HeaderButtonClickEventHandler HeaderButtonClick;

        /// <summary>
        /// Each style's Parent is set in the constructor and in the property setters, so any style
        /// assigned to the panel reports its changes back here.
        /// </summary>
        protected HeaderStyle PHeaderStyle = new HeaderStyle();
        protected HeaderStyle PFooterStyle = new HeaderStyle();
        protected ContainerStyle PContainerStyle = new ContainerStyle();

        /// <summary>
        /// The inside of the container's border, computed at each background paint; empty until the
        /// first paint.
        /// </summary>
        protected Rectangle MyContainerInnerRectangle = Rectangle.Empty;

        private bool PShouldDrawContainerImage = true;
        private bool PExpanded = true;
        /// <summary>
        /// The height to restore on expanding. It is updated by OnSizeChanged only while the panel
        /// is expanded and no expansion change is under way, so resizing a collapsed panel does not
        /// overwrite it.
        /// </summary>
        private int MyExpandedHeight;
        /// <summary>
        /// Set around the height changes made by Expanded and OnFinishingInitialization so that
        /// OnSizeChanged does not record the collapsed or restored height.
        /// </summary>
        private bool MyChangingExpansion = false;

        /// <summary>
        /// One entry per running flash; Flash checks it to refuse a second flash of the same part.
        /// </summary>
        private readonly List<FlashItem> MyFlashItems = new List<FlashItem>();
        /// <summary>
        /// Read by OnPaintBackground to draw the header or footer in its flash style.
        /// </summary>
        private bool MyHeaderFlashState = false;
        private bool MyFooterFlashState = false;

        /// <summary>
        /// MyHoverButton is the button under the mouse and MyPressedButton the one the left button
        /// went down on. A button is drawn pressed only while it is both.
        /// </summary>
        private HeaderButton MyHoverButton = null;
        private HeaderButton MyPressedButton = null;
        /// <summary>
        /// The panel's cursor from before a hover button with its own cursor replaced it, restored
        /// when the hover ends.
        /// </summary>
        private Cursor MyOldCursor = null;

        public KPanelControlBase()
            : base()
        {
            SetStyle(ControlStyles.ContainerControl, true);
            PHeaderStyle.Parent = this;
            PFooterStyle.Parent = this;
            PContainerStyle.Parent = this;
            // Starts from the control's height at construction; later size changes overwrite it
            // while the panel is expanded.
            MyExpandedHeight = Height;
        }

        #region Styles
        [Category("Appearance"), Description("Indicates the style of the header."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public HeaderStyle HeaderStyle
        {
            get { return PHeaderStyle; }
            set
            {
                PHeaderStyle = value;
                PHeaderStyle.Parent = this;
                DoRefresh();
            }
        }

        /// <summary>
        /// The designer writes the header style only when it differs from its defaults; the footer
        /// and container styles below follow the same rule.
        /// </summary>
        public bool ShouldSerializeHeaderStyle()
        {
            return !PHeaderStyle.IsDefault;
        }

        [Category("Appearance"), Description("Indicates the style of the footer."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public HeaderStyle FooterStyle
        {
            get { return PFooterStyle; }
            set
            {
                PFooterStyle = value;
                PFooterStyle.Parent = this;
                DoRefresh();
            }
        }

        public bool ShouldSerializeFooterStyle()
        {
            return !PFooterStyle.IsDefault;
        }

        [Category("Appearance"), Description("Indicates the style of the container."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ContainerStyle ContainerStyle
        {
            get { return PContainerStyle; }
            set
            {
                PContainerStyle = value;
                PContainerStyle.Parent = this;
                DoRefresh();
            }
        }

        public bool ShouldSerializeContainerStyle()
        {
            return !PContainerStyle.IsDefault;
        }

        /// <summary>
        /// Whether the container's background image is drawn here. Controls whose inner control
        /// paints the image itself turn it off.
        /// </summary>
        protected bool ShouldDrawContainerImage
        {
            get { return PShouldDrawContainerImage; }
            set { PShouldDrawContainerImage = value; }
        }
        #endregion

        #region Expand
        /// <summary>
        /// A collapsed panel shows only its header; expanding restores the height it had.
        /// </summary>
        [Category("Behavior"), DefaultValue(true), Description("Indicates whether the panel is expanded or collapsed to its header.")]
        public bool Expanded
        {
            get { return PExpanded; }
            set
            {
                // Assigning the current value does nothing, so no height is saved or restored
                // twice.
                if (PExpanded == value) return;
                PExpanded = value;
                // While the designer sets properties the size may still follow, so a collapse then
                // waits for OnFinishingInitialization.
                if (Initializing) return;
                // PExpanded is already set to the new value, so with this flag raised
                // OnSizeChanged skips recording during the height change below.
                MyChangingExpansion = true;
                if (value)
                    Height = MyExpandedHeight;
                else
                    Collapse();
                MyChangingExpansion = false;
                DoRefresh();
            }
        }

        private void Collapse()
        {
            // The current height is saved before shrinking. A panel 150 high with a visible
            // 24-pixel header becomes 24 high and later expands back to 150; with the header
            // hidden it shrinks to 0.
            MyExpandedHeight = Height;
            Height = PHeaderStyle.Visible ? PHeaderStyle.Height : 0;
        }

        protected override void OnFinishingInitialization()
        {
            base.OnFinishingInitialization();
            // Applies a collapse that the Expanded setter postponed while Initializing was true;
            // an expanded panel keeps the size the designer gave it.
            if (PExpanded) return;
            MyChangingExpansion = true;
            Collapse();
            MyChangingExpansion = false;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            // Only resizes of an expanded panel outside an expansion change are remembered, so
            // Expanded = true restores the last size the user or layout gave it.
            if (PExpanded && !MyChangingExpansion) MyExpandedHeight = Height;
            base.OnSizeChanged(e);
        }
        #endregion

        #region Layout
        /// <summary>
        /// Child controls go between header and footer, inside the border, less the Padding.
        /// </summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                // Example: a 200×150 panel whose border inner rectangle is (1, 1, 198, 148), with
                // a 24-pixel header, no footer and a Padding of 3 on every side, gives a container
                // area of (1, 24, 198, 125) and a display rectangle of (4, 27, 192, 119). Widths
                // and heights never go below 0.
                Rectangle MyRectangle = ContainerAreaRectangle;
                MyRectangle = new Rectangle(MyRectangle.X + Padding.Left, MyRectangle.Y + Padding.Top,
                    Math.Max(0, MyRectangle.Width - Padding.Horizontal), Math.Max(0, MyRectangle.Height - Padding.Vertical));
                return MyRectangle;
            }
        }

        /// <summary>
        /// The inside of the border between the visible header and footer.
        /// </summary>
        private Rectangle ContainerAreaRectangle
        {
            get
            {
                Rectangle MyRectangle = PContainerStyle.BorderStyle.GetInnerRectangle(new Rectangle(0, 0, Width, Height));
                // The header and footer overlap the border, so the top is the lower of the
                // border's inner top and the header's bottom, and the bottom is the higher of the
                // border's inner bottom and the footer's top.
                int MyTop = Math.Max(MyRectangle.Top, HeaderHeight);
                int MyBottom = Math.Min(MyRectangle.Bottom, Height - FooterHeight);
                return new Rectangle(MyRectangle.X, MyTop, MyRectangle.Width, Math.Max(0, MyBottom - MyTop));
            }
        }

        private int HeaderHeight
        {
            // Clamped to the panel height, so a 24-pixel header on a 20-pixel panel counts as 20.
            get { return PHeaderStyle.Visible ? Math.Max(0, Math.Min(PHeaderStyle.Height, Height)) : 0; }
        }

        private int FooterHeight
        {
            // The footer gets only what the header leaves: on a 30-pixel panel with a 24-pixel
            // header, a 24-pixel footer counts as 6, and the footer shrinks first.
            get { return PFooterStyle.Visible ? Math.Max(0, Math.Min(PFooterStyle.Height, Height - HeaderHeight)) : 0; }
        }

        /// <summary>
        /// The header buttons stand right-aligned in the header (left-aligned right to left), 2
        /// pixels apart, each as high as the header less 6 pixels: a square, or wide enough for its
        /// caption and image when it has a caption.
        /// </summary>
        private Dictionary<HeaderButton, Rectangle> GetHeaderButtonRectangles()
        {
            Dictionary<HeaderButton, Rectangle> MyRectangles = new Dictionary<HeaderButton, Rectangle>();
            int MyHeight = HeaderHeight;
            if (MyHeight <= 0) return MyRectangles;
            // For a 24-pixel header each button is 18 pixels high and starts 3 pixels down; any
            // header of 14 pixels or less still gets buttons 8 pixels high.
            int MySide = Math.Max(8, MyHeight - 6);
            int MyTop = (MyHeight - MySide) / 2;
            bool MyRightToLeft = RightToLeft == RightToLeft.Yes;
            // Left to right, the first button in the collection sits outermost: on a 200-pixel
            // panel with a 24-pixel header, the first square button covers x = 178 to 196 and the
            // next one ends at 176.
            int MyEdge = MyRightToLeft ? 4 : Width - 4;
            foreach (HeaderButton MyButton in PHeaderStyle.ButtonStyle.Buttons)
            {
                int MyWidth = MySide;
                if (!string.IsNullOrEmpty(MyButton.TextStyle.Text))
                {
                    // No paint Graphics is at hand when hit-testing, so the caption is measured on
                    // a 1×1 bitmap; measuring needs only a Graphics, not a visible surface.
                    using (Bitmap MyBitmap = new Bitmap(1, 1))
                    using (Graphics MyGraphics = Graphics.FromImage(MyBitmap))
                        MyWidth = Math.Max(MySide, MyButton.TextStyle.CalculateTextImageContentSize(MyGraphics, MyButton.ForegroundImageStyle.RealImageSize, RightToLeft).Width + 6);
                }
                MyRectangles[MyButton] = new Rectangle(MyRightToLeft ? MyEdge : MyEdge - MyWidth, MyTop, MyWidth, MySide);
                MyEdge += MyRightToLeft ? MyWidth + 2 : -(MyWidth + 2);
            }
            return MyRectangles;
        }

        /// <summary>
        /// The rectangles are built again on each call, so hit-testing always follows the current
        /// header height, width and buttons; the result is null when the header is hidden or the
        /// point misses every button.
        /// </summary>
        private HeaderButton GetHeaderButtonAt(Point MyPoint)
        {
            foreach (KeyValuePair<HeaderButton, Rectangle> MyPair in GetHeaderButtonRectangles())
                if (MyPair.Value.Contains(MyPoint)) return MyPair.Key;
            return null;
        }

        /// <summary>
        /// A style change can move the header or footer edge, so the children are laid out again;
        /// they are repainted too, since transparent children show the container's background.
        /// </summary>
        public override void DoRefresh()
        {
            // Layout is skipped between BeginInit and EndInit, while properties are still being
            // assigned.
            if (!Initializing) PerformLayout();
            Invalidate(true);
        }
        #endregion

        #region Painting
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            Rectangle MyOuterRectangle = new Rectangle(0, 0, Width, Height);
            // A zero-sized panel paints nothing and keeps the previous MyContainerInnerRectangle.
            if (Width <= 0 || Height <= 0) return;
            Graphics MyGraphics = e.Graphics;
            BorderStyle MyBorderStyle = PContainerStyle.BorderStyle;
            if (MyBorderStyle.SmoothingMode == SmoothingModes.AntiAlias) MyGraphics.SmoothingMode = SmoothingMode.AntiAlias;

            int MyHeaderHeight = HeaderHeight;
            int MyFooterHeight = FooterHeight;
            // All bands are filled through the border's own path, so they follow its shape, such
            // as rounded corners, rather than the plain rectangle.
            using (GraphicsPath MyPath = MyBorderStyle.GetGraphicsPath(MyOuterRectangle))
            {
                Rectangle MyBodyRectangle = new Rectangle(0, MyHeaderHeight, Width, Height - MyHeaderHeight - MyFooterHeight);
                if (MyBodyRectangle.Height > 0)
                {
                    // Each band is clipped to its own rectangle so it cannot spill into the
                    // others.
                    MyGraphics.SetClip(MyBodyRectangle);
                    PaintBand(MyGraphics, PContainerStyle.BackgroundStyle, PContainerStyle.VisualStyle, PContainerStyle.Office2007Scheme, Office2007BackgroundItem.Container, ControlStates.Normal, MyBodyRectangle, MyPath);
                    if (PShouldDrawContainerImage)
                        PContainerStyle.BackgroundImageStyle.Paint(MyGraphics, MyBorderStyle.GetInnerRectangle(MyBodyRectangle), RightToLeft, e.ClipRectangle);
                    MyGraphics.ResetClip();
                }
                if (MyHeaderHeight > 0)
                    PaintHeaderBand(MyGraphics, PHeaderStyle, new Rectangle(0, 0, Width, MyHeaderHeight), MyPath, MyHeaderFlashState, e.ClipRectangle, true);
                if (MyFooterHeight > 0)
                    PaintHeaderBand(MyGraphics, PFooterStyle, new Rectangle(0, Height - MyFooterHeight, Width, MyFooterHeight), MyPath, MyFooterFlashState, e.ClipRectangle, false);

                // The border is drawn last, over all three bands.
                if (PContainerStyle.VisualStyle == ControlVisualStyles.Office2007)
                    MyBorderStyle.PaintOffice2007WithGraphicsPath(MyGraphics, MyPath, PContainerStyle.Office2007Scheme, ControlStates.Normal);
                else
                    MyBorderStyle.Paint(MyGraphics, MyOuterRectangle);
            }
            MyContainerInnerRectangle = MyBorderStyle.GetInnerRectangle(MyOuterRectangle);
        }

        /// <summary>
        /// Fills a band of the panel inside the border path, Office 2007 styled when the style
        /// asks for it.
        /// </summary>
        private static void PaintBand(Graphics MyGraphics, PaintStyle MyStyle, ControlVisualStyles MyVisualStyle, Office2007Schemes MyScheme, Office2007BackgroundItem MyItem, ControlStates MyState, Rectangle MyRectangle, GraphicsPath MyPath)
        {
            // An Office 2007 style whose paint type is None falls back to the plain path fill.
            if (MyVisualStyle == ControlVisualStyles.Office2007 && MyStyle.PaintType != PaintTypes.None)
                MyStyle.PaintOffice2007BackgroundPath(MyGraphics, MyRectangle, MyPath, MyScheme, MyItem, MyState, false);
            else
                MyStyle.PaintPath(MyGraphics, MyPath, MyRectangle, false);
        }

        /// <summary>
        /// Paints a header or footer: its background (the flash style while flashing), background
        /// image, image and text, and for the header its buttons, which the text does not run
        /// under.
        /// </summary>
        private void PaintHeaderBand(Graphics MyGraphics, HeaderStyle MyStyle, Rectangle MyRectangle, GraphicsPath MyPath, bool MyFlashing, Rectangle MyClipRectangle, bool MyIsHeader)
        {
            // Skipping a band outside the invalidated area also avoids building the button
            // rectangles and measuring text for it.
            if (!MyClipRectangle.IntersectsWith(MyRectangle)) return;
            MyGraphics.SetClip(MyRectangle);
            if (MyFlashing)
                PaintBand(MyGraphics, MyStyle.FlashStyle, MyStyle.VisualStyle, MyStyle.Office2007Scheme, Office2007BackgroundItem.Background, ControlStates.Selected, MyRectangle, MyPath);
            else
                PaintBand(MyGraphics, MyStyle.BackgroundStyle, MyStyle.VisualStyle, MyStyle.Office2007Scheme, Office2007BackgroundItem.Background, ControlStates.Normal, MyRectangle, MyPath);

            Rectangle MyInnerRectangle = PContainerStyle.BorderStyle.GetInnerRectangle(MyRectangle);
            MyStyle.BackgroundImageStyle.Paint(MyGraphics, MyInnerRectangle, RightToLeft, MyClipRectangle);

            // Only the header carries buttons; the footer gets an empty set and keeps its full
            // text area.
            Dictionary<HeaderButton, Rectangle> MyButtons = MyIsHeader ? GetHeaderButtonRectangles() : new Dictionary<HeaderButton, Rectangle>();
            Rectangle MyTextArea = MyInnerRectangle;
            // Left to right, the text area's right edge is pulled back to 2 pixels left of each
            // button; with the 24-pixel header on a 200-pixel panel and an inner rectangle
            // starting at x = 1, the text area ends at x = 176. Right to left, the left edge moves
            // to 2 pixels right of each button instead.
            foreach (Rectangle MyButtonRectangle in MyButtons.Values)
            {
                if (RightToLeft == RightToLeft.Yes)
                {
                    int MyLeft = Math.Max(MyTextArea.Left, MyButtonRectangle.Right + 2);
                    MyTextArea = new Rectangle(MyLeft, MyTextArea.Y, Math.Max(0, MyTextArea.Right - MyLeft), MyTextArea.Height);
                }
                else
                    MyTextArea.Width = Math.Max(0, Math.Min(MyTextArea.Right, MyButtonRectangle.Left - 2) - MyTextArea.Left);
            }

            RelationItemsRectangles MyRectangles = MyStyle.TextStyle.CalculateTextImageItemRectangle(MyGraphics, MyStyle.TextStyle.Text, MyStyle.ForegroundImageStyle.RealImageSize, MyTextArea, RightToLeft, MyStyle.ForegroundImageStyle.ImageAlign);
            MyStyle.ForegroundImageStyle.Paint(MyGraphics, MyRectangles.ImageRectangle, RightToLeft);
            MyStyle.TextStyle.Paint(MyGraphics, MyRectangles.TextRectangle, RightToLeft);

            foreach (KeyValuePair<HeaderButton, Rectangle> MyPair in MyButtons)
            {
                ControlStates MyState = ControlStates.Normal;
                // A disabled button or a disabled panel both draw the button disabled; a pressed
                // button that the mouse has left is drawn in its normal state.
                if (!MyPair.Key.Enabled || !Enabled) MyState = ControlStates.Disabled;
                else if (MyPair.Key == MyPressedButton && MyPair.Key == MyHoverButton) MyState = ControlStates.Pressed;
                else if (MyPair.Key == MyHoverButton) MyState = ControlStates.Hover;
                MyPair.Key.Paint(MyGraphics, MyPair.Value, MyState, RightToLeft);
            }
            MyGraphics.ResetClip();
        }
        #endregion

        #region Header Buttons
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            SetHoverButton(GetHeaderButtonAt(e.Location));
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            SetHoverButton(null);
            // Leaving the panel drops the press as well, so releasing outside raises no click.
            MyPressedButton = null;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Only the left mouse button presses header buttons; a disabled button is not pressed.
            if (e.Button != MouseButtons.Left) return;
            HeaderButton MyButton = GetHeaderButtonAt(e.Location);
            if (MyButton != null && MyButton.Enabled)
            {
                MyPressedButton = MyButton;
                // The tool tip is hidden when a button is pressed, so it does not stay over the
                // button during the click.
                HideToolTip(MyButton);
                Invalidate(new Rectangle(0, 0, Width, HeaderHeight));
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            HeaderButton MyButton = MyPressedButton;
            // The press is cleared before anything else, so the button is repainted unpressed even
            // if the click action below hides the panel.
            MyPressedButton = null;
            if (MyButton == null) return;
            Invalidate(new Rectangle(0, 0, Width, HeaderHeight));
            // A click counts only when the mouse is released over the same button it went down on;
            // pressing, dragging off and releasing cancels it.
            if (MyButton == GetHeaderButtonAt(e.Location)) OnHeaderButtonClick(new HeaderButtonClickEventArgs(MyButton));
        }

        /// <summary>
        /// Runs the button's built-in action, then raises HeaderButtonClick.
        /// </summary>
        protected virtual void OnHeaderButtonClick(HeaderButtonClickEventArgs e)
        {
            // The built-in action runs before the event, so HeaderButtonClick handlers already see
            // the new Expanded or Visible value.
            if (e.HeaderButton.ButtonType == HeaderButtonTypes.ExpandCollapse)
                Expanded = !Expanded;
            else if (e.HeaderButton.ButtonType == HeaderButtonTypes.Close)
                Visible = false;
            if (HeaderButtonClick != null) HeaderButtonClick(this, e);
        }

        /// <summary>
        /// The button under the mouse is drawn hot, shows its cursor and its rich tool tip.
        /// </summary>
        private void SetHoverButton(HeaderButton MyButton)
        {
            // Moving within the same button returns here, so the cursor and tool tip are not set
            // again on every mouse move.
            if (MyButton == MyHoverButton) return;
            if (MyHoverButton != null)
            {
                HideToolTip(MyHoverButton);
                // The saved cursor is put back before the new button's cursor is read, so leaving
                // one button and entering another never saves a button cursor as the panel's own.
                if (MyOldCursor != null) base.Cursor = MyOldCursor;
                MyOldCursor = null;
            }
            MyHoverButton = MyButton;
            if (MyButton != null)
            {
                MyOldCursor = base.Cursor;
                if (MyButton.Cursor != null) base.Cursor = MyButton.Cursor;
                KRichToolTipItem MyItem = KRichToolTip.FindRichToolTip(MyButton);
                // The tool tip is shown only if one is registered for the button, is enabled and
                // is not already showing, 20 pixels below the pointer.
                if (MyItem != null && MyItem.Enabled && !MyItem.IsToolTipShowing) MyItem.ShowWithDelay(Cursor.Position + new Size(0, 20));
            }
            Invalidate(new Rectangle(0, 0, Width, HeaderHeight));
        }

        private static void HideToolTip(HeaderButton MyButton)
        {
            KRichToolTipItem MyItem = KRichToolTip.FindRichToolTip(MyButton);
            if (MyItem != null) MyItem.Hide();
        }
        #endregion

        #region IFlash
        /// <summary>
        /// Flashes the header (None, Header, PanelHeader or Caption) or the footer (Footer,
        /// PanelFooter) flashAmount times, switching every flashSpeed milliseconds. A part that is
        /// already flashing is not started again.
        /// </summary>
        public void Flash(int flashAmount, int flashSpeed, FlashParts flashPart)
        {
            // Only the exact same FlashParts value is refused; different values that map to the
            // same band, such as Header and Caption, run side by side.
            foreach (FlashItem MyItem in MyFlashItems)
                if (MyItem.FlashPart == flashPart) return;

            FlashItem MyFlashItem = new FlashItem();
            MyFlashItem.FlashAmount = flashAmount;
            MyFlashItem.FlashPart = flashPart;
            Timer MyTimer = new Timer();
            MyTimer.Tag = MyFlashItem;
            // Timer intervals must be at least 1 millisecond, so 0 or a negative speed flashes as
            // fast as the timer allows.
            MyTimer.Interval = Math.Max(1, flashSpeed);
            MyTimer.Tick += new EventHandler(MyFlashTimer_Tick);
            MyFlashItems.Add(MyFlashItem);
            MyTimer.Start();
        }

        public void Flash(FlashParts flashPart)
        {
            // The overloads without an amount or speed use 5 flashes switching every 150
            // milliseconds, and those without a part flash the header.
            Flash(5, 150, flashPart);
        }

        public void Flash(int flashAmount, int flashSpeed)
        {
            Flash(flashAmount, flashSpeed, FlashParts.None);
        }

        public void Flash()
        {
            Flash(5, 150, FlashParts.None);
        }

        private static bool HasPart(FlashParts MyValue, FlashParts MyPart)
        {
            // A part matches when it is the same value or when the value holds all of its bits;
            // None matches only None, since every value has None's zero bits.
            return MyValue == MyPart || (MyPart != FlashParts.None && (MyValue & MyPart) == MyPart);
        }

        internal static bool IsHeaderPart(FlashParts MyPart)
        {
            // None counts as a header part, which is why the parameterless overloads flash the
            // header.
            return MyPart == FlashParts.None || HasPart(MyPart, FlashParts.Header) || HasPart(MyPart, FlashParts.PanelHeader) || HasPart(MyPart, FlashParts.Caption);
        }

        internal static bool IsFooterPart(FlashParts MyPart)
        {
            return HasPart(MyPart, FlashParts.Footer) || HasPart(MyPart, FlashParts.PanelFooter);
        }

        /// <summary>
        /// Each tick switches the part on or off; a switch on counts one flash. After
        /// FlashAmount flashes the part is left off and the timer is disposed.
        /// </summary>
        private void MyFlashTimer_Tick(object sender, EventArgs e)
        {
            Timer MyTimer = (Timer)sender;
            // The timer is stopped while the tick is handled and started again only if the flash
            // is not finished.
            MyTimer.Stop();
            FlashItem MyItem = (FlashItem)MyTimer.Tag;
            if (!MyItem.FlashState)
            {
                MyItem.FlashState = true;
                MyItem.FlashCounter++;
            }
            else
                MyItem.FlashState = false;

            // With FlashAmount 5, odd ticks switch on and count 1 to 5, and the tenth tick
            // switches off with the count at 5, ending after about 1.5 seconds at 150
            // milliseconds. With an amount of 0 or less, the first tick still switches on, so one
            // flash always happens.
            bool MyDone = MyItem.FlashCounter >= MyItem.FlashAmount && !MyItem.FlashState;
            // A part can hold both header and footer bits, and then both bands flash together.
            if (IsHeaderPart(MyItem.FlashPart)) MyHeaderFlashState = MyItem.FlashState;
            if (IsFooterPart(MyItem.FlashPart)) MyFooterFlashState = MyItem.FlashState;
            Invalidate();

            // A panel disposed during the flash ends it at the next tick instead of restarting the
            // timer.
            if (MyDone || IsDisposed)
            {
                MyFlashItems.Remove(MyItem);
                MyTimer.Tick -= new EventHandler(MyFlashTimer_Tick);
                MyTimer.Dispose();
            }
            else
                MyTimer.Start();
        }
        #endregion
    }
}
