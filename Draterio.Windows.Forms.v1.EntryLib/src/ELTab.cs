/*
 * ELTab is a tab control whose pages live in an ELTabPageCollection that reports each insert,
 * replace, remove and clear back to the tab. The tab keeps every page at PageRectangle and shows
 * only the selected one. Each paint runs LayoutCaptions again, which fills MyCaptions and the two
 * scroll-button rectangles. The mouse handlers hit-test against that stored layout, and the next
 * paint applies any change they make to MyFirstCaption. Caption outlines come from ELTabShapes.
 * ELTabCaptionStyle and ELTabButtonStyle pass their changes up through Parent to the tab's
 * DoRefresh. One shared timer drives the caption flashing of every page.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.EntryLib
{
    /// <summary>
    /// A tab control drawn with Common's styles. The captions stand in a strip on the side given
    /// by TabCaptionStyle.CaptionAlignment, shaped by TabCaptionStyle.BorderStyle; the selected
    /// page fills the rest inside a BorderColor line. Captions that do not fit scroll with two
    /// buttons drawn in TabButtonStyle. A page whose Visible is false has no caption.
    /// </summary>
    [ToolboxItem(true)]
    [Designer(typeof(ParentControlDesigner))]
    public class ELTab : KControlBase
    {
        /// <summary>
        /// Space left before the first caption, between captions and after the last one;
        /// LayoutCaptions counts it both in the fit test and in the placement.
        /// </summary>
        private const int CaptionGap = 2;
        /// <summary>
        /// Added on each side of a caption's content width by MeasureCaption. It is also the inset
        /// on each side of the strip text and, halved, the horizontal inset of caption content.
        /// </summary>
        private const int CaptionPadding = 8;

        /// <summary>
        /// OnPaint paints this over the whole client bounds, not only the caption strip.
        /// </summary>
        protected PaintStyle PBackgroundStyle = new PaintStyle();
        protected Color PBorderColor = SystemColors.ControlDark;
        protected ELTabCaptionStyle PTabCaptionStyle = new ELTabCaptionStyle();
        protected ELTabButtonStyle PTabButtonStyle = new ELTabButtonStyle();
        /// <summary>
        /// Office2007 picks the scheme-based painters in OnPaint, PaintCaption and
        /// PaintScrollButton. Any other value uses the custom styles, and WindowsVista also lays a
        /// glass highlight over the captions.
        /// </summary>
        protected TabVisualStyles PVisualStyle = TabVisualStyles.Office2007;
        protected Office2007Schemes POffice2007Scheme = Office2007Schemes.Blue;
        private readonly ELTabPageCollection PTabPages;
        private ELTabPage PSelectedTabPage;

        /// <summary>
        /// Index in TabPages of the first caption shown while the captions scroll.
        /// </summary>
        private int MyFirstCaption;
        /// <summary>
        /// Filled by LayoutCaptions during each paint with only the captions that fit from
        /// MyFirstCaption on. GetCaptionAt and the scroll checks in OnMouseUp read it between
        /// paints.
        /// </summary>
        private readonly List<KeyValuePair<ELTabPage, Rectangle>> MyCaptions = new List<KeyValuePair<ELTabPage, Rectangle>>();
        /// <summary>
        /// Both rectangles are empty whenever the captions fit. OnPaint and PaintStripText use
        /// IsEmpty to tell whether the strip scrolls.
        /// </summary>
        private Rectangle MyPreviousButton = Rectangle.Empty;
        private Rectangle MyNextButton = Rectangle.Empty;
        private ELTabPage MyHoverPage;
        /// <summary>
        /// -1 the previous button, 1 the next button, 0 none.
        /// </summary>
        private int MyHoverButton;
        /// <summary>
        /// Uses the same codes as MyHoverButton. It is set on a left press over a scroll button and
        /// only acted on at mouse up if the pointer is still over that button.
        /// </summary>
        private int MyPressedButton;
        /// <summary>
        /// Created the first time FlashPage runs and shared by all pages; Dispose releases it.
        /// </summary>
        private Timer MyFlashTimer;

        public ELTab()
        {
            // With these Parent links, a change inside any of the three styles calls this tab's
            // DoRefresh.
            PBackgroundStyle.Parent = this;
            PTabCaptionStyle.Parent = this;
            PTabButtonStyle.Parent = this;
            PTabPages = new ELTabPageCollection(this);
            SetStyle(ControlStyles.ContainerControl, true);
        }

        protected override void Dispose(bool disposing)
        {
            // The timer exists only after a page has flashed, so it may still be null here.
            if (disposing && MyFlashTimer != null)
            {
                MyFlashTimer.Dispose();
                MyFlashTimer = null;
            }
            base.Dispose(disposing);
        }

        #region Properties
        [Category("Appearance"), Description("Indicates the BackgroundStyle of the caption strip.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PaintStyle BackgroundStyle
        {
            get { return PBackgroundStyle; }
        }
        /// <summary>
        /// The designer writes BackgroundStyle's content only when it differs from its defaults.
        /// </summary>
        public bool ShouldSerializeBackgroundStyle() { return !PBackgroundStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the colour of the lines around the page and the captions.")]
        public Color BorderColor
        {
            get { return PBorderColor; }
            // DoRefresh lays out the pages again before the base refresh runs.
            set { PBorderColor = value; DoRefresh(); }
        }
        /// <summary>
        /// Used in place of a DefaultValue attribute, which cannot name a system colour; the
        /// designer writes the colour only when it is not ControlDark.
        /// </summary>
        public bool ShouldSerializeBorderColor() { return PBorderColor != SystemColors.ControlDark; }

        [Category("Appearance"), Description("Indicates the place, shape and colours of the captions.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ELTabCaptionStyle TabCaptionStyle
        {
            get { return PTabCaptionStyle; }
        }

        [Category("Appearance"), Description("Indicates the colours of the buttons that scroll the captions.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ELTabButtonStyle TabButtonStyle
        {
            get { return PTabButtonStyle; }
        }

        [Category("Appearance"), Description("Indicates the visual style of the tab."), DefaultValue(TabVisualStyles.Office2007)]
        public TabVisualStyles VisualStyle
        {
            get { return PVisualStyle; }
            set { PVisualStyle = value; DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates the Office 2007 colour scheme used when VisualStyle is Office2007."), DefaultValue(Office2007Schemes.Blue)]
        public Office2007Schemes Office2007Scheme
        {
            get { return POffice2007Scheme; }
            set { POffice2007Scheme = value; DoRefresh(); }
        }

        [Category("Behavior"), Description("Indicates the pages of the tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ELTabPageCollection TabPages
        {
            get { return PTabPages; }
        }

        /// <summary>
        /// The page shown. Only a page of TabPages whose Visible is true can be selected.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ELTabPage SelectedTabPage
        {
            get { return PSelectedTabPage; }
            set
            {
                // A page outside TabPages, or a hidden one, is ignored silently. Null is accepted
                // and leaves no page selected.
                if (value != null && (!PTabPages.Contains(value) || !value.Visible)) return;
                // Reselecting the current page does nothing, not even scroll its caption into
                // view.
                if (PSelectedTabPage == value) return;
                PSelectedTabPage = value;
                // The pages are shown or hidden first; then the captions scroll so the new one can
                // be seen, and the strip is repainted.
                ShowSelectedPage();
                EnsureCaptionShown(value);
                Invalidate();
            }
        }
        #endregion

        #region Pages
        /// <summary>
        /// Called by the collection after the page is already in the list. The page starts hidden.
        /// The first visible page added while nothing is selected becomes selected, set on the
        /// field, so no caption scrolling happens.
        /// </summary>
        internal void OnPageAdded(ELTabPage Page)
        {
            Page.SetShown(false);
            Controls.Add(Page);
            if (PSelectedTabPage == null && Page.Visible) PSelectedTabPage = Page;
            ShowSelectedPage();
            PerformLayout();
            Invalidate();
        }

        internal void OnPageRemoved(ELTabPage Page)
        {
            Controls.Remove(Page);
            // Selection falls back to the first visible page in the collection, not to a neighbour
            // of the removed one; with none left it becomes null.
            if (PSelectedTabPage == Page) PSelectedTabPage = FindVisiblePage(0);
            ShowSelectedPage();
            PerformLayout();
            Invalidate();
        }

        /// <summary>
        /// A page that is hidden loses the selection to the next visible page (or the previous,
        /// at the end); a page shown again is selected when nothing is.
        /// </summary>
        internal void OnPageVisibleChanged(ELTabPage Page)
        {
            // Example: with pages A, B, C and B selected and then hidden, C is chosen if visible,
            // otherwise A, otherwise nothing.
            if (!Page.Visible && PSelectedTabPage == Page)
            {
                int MyIndex = PTabPages.IndexOf(Page);
                ELTabPage MyNext = FindVisiblePage(MyIndex + 1);
                if (MyNext == null)
                    for (int i = MyIndex - 1; i >= 0 && MyNext == null; i--)
                        if (PTabPages[i].Visible) MyNext = PTabPages[i];
                PSelectedTabPage = MyNext;
            }
            else if (Page.Visible && PSelectedTabPage == null)
                PSelectedTabPage = Page;
            ShowSelectedPage();
            PerformLayout();
            Invalidate();
        }

        /// <summary>
        /// Start below zero is clamped to zero. Returns null when no visible page is found from
        /// Start to the end.
        /// </summary>
        private ELTabPage FindVisiblePage(int Start)
        {
            for (int i = Math.Max(0, Start); i < PTabPages.Count; i++)
                if (PTabPages[i].Visible) return PTabPages[i];
            return null;
        }

        /// <summary>
        /// Runs after every selection change so that exactly the selected page is shown, or none
        /// when the selection is null.
        /// </summary>
        private void ShowSelectedPage()
        {
            foreach (ELTabPage MyPage in PTabPages)
                MyPage.SetShown(MyPage == PSelectedTabPage);
        }

        internal void FlashPage(ELTabPage Page)
        {
            // Calling again while a page flashes restarts its count of five.
            Page.MyFlashCounter = 5;
            Page.MyFlashState = false;
            if (MyFlashTimer == null)
            {
                MyFlashTimer = new Timer();
                // A 150 ms interval.
                MyFlashTimer.Interval = 150;
                MyFlashTimer.Tick += MyFlashTimer_Tick;
            }
            MyFlashTimer.Start();
        }

        /// <summary>
        /// Every flashing page switches its caption on or off; a switch on uses up one of its
        /// five flashes. The timer stops when no page flashes.
        /// </summary>
        private void MyFlashTimer_Tick(object sender, EventArgs e)
        {
            // Trace for one page: counter 5 and off. Ticks 1, 3, 5, 7 and 9 switch it on (counter
            // down to 0); ticks 2 through 10 in between switch it off. Tick 11 finds nothing to do
            // and stops the timer, about 1.65 s in all.
            bool MyAny = false;
            foreach (ELTabPage MyPage in PTabPages)
            {
                // A page that is finished and off is skipped. A page whose counter reached 0 while
                // on still gets one more tick to switch off.
                if (MyPage.MyFlashCounter == 0 && !MyPage.MyFlashState) continue;
                if (MyPage.MyFlashState) MyPage.MyFlashState = false;
                else
                {
                    MyPage.MyFlashState = true;
                    MyPage.MyFlashCounter--;
                }
                MyAny = true;
            }
            if (!MyAny) MyFlashTimer.Stop();
            // Also repaints on the tick that stops the timer.
            Invalidate();
        }
        #endregion

        #region Layout
        /// <summary>
        /// Left or right captions stack along the height of the control, so lengths and thicknesses
        /// swap.
        /// </summary>
        private bool IsVertical
        {
            get { return PTabCaptionStyle.CaptionAlignment == TabAlignment.Left || PTabCaptionStyle.CaptionAlignment == TabAlignment.Right; }
        }

        /// <summary>
        /// Example: content 40×13 with Font.Height 15 gives 40 + 16 = 56 wide and max(13, 15) + 9 =
        /// 24 high.
        /// </summary>
        private Size MeasureCaption(Graphics MyGraphics, ELTabPage Page)
        {
            Size MySize = Page.CaptionTextStyle.CalculateTextImageContentSize(MyGraphics, Page.CaptionImageStyle.RealImageSize, RightToLeft);
            return new Size(MySize.Width + 2 * CaptionPadding, Math.Max(MySize.Height, Font.Height) + 9);
        }

        /// <summary>
        /// Thickness of the caption strip: the caption height, or for side captions the widest
        /// caption.
        /// </summary>
        private int StripThickness(Graphics MyGraphics)
        {
            // Starts at Font.Height + 9, so an empty or all-hidden tab still keeps a strip. Side
            // strips take the widest caption; top and bottom strips take the tallest.
            int MyThickness = Font.Height + 9;
            foreach (ELTabPage MyPage in PTabPages)
            {
                if (!MyPage.Visible) continue;
                Size MySize = MeasureCaption(MyGraphics, MyPage);
                MyThickness = Math.Max(MyThickness, IsVertical ? MySize.Width : MySize.Height);
            }
            return MyThickness;
        }

        /// <summary>
        /// Where the selected page goes: inside a one pixel line, beside the caption strip.
        /// </summary>
        public Rectangle PageRectangle
        {
            // Each call measures all captions again with a new measuring Graphics.
            get
            {
                int MyThickness;
                using (Graphics MyGraphics = CreateMeasureGraphics())
                    MyThickness = StripThickness(MyGraphics);
                switch (PTabCaptionStyle.CaptionAlignment)
                {
                    // Example for Top with Width 200, Height 100 and thickness 24: (1, 25, 198,
                    // 74). The one-pixel margins hold the BorderColor line drawn in OnPaint.
                    case TabAlignment.Bottom: return new Rectangle(1, 1, Math.Max(0, Width - 2), Math.Max(0, Height - MyThickness - 2));
                    case TabAlignment.Left: return new Rectangle(MyThickness + 1, 1, Math.Max(0, Width - MyThickness - 2), Math.Max(0, Height - 2));
                    case TabAlignment.Right: return new Rectangle(1, 1, Math.Max(0, Width - MyThickness - 2), Math.Max(0, Height - 2));
                    default: return new Rectangle(1, MyThickness + 1, Math.Max(0, Width - 2), Math.Max(0, Height - MyThickness - 2));
                }
            }
        }

        /// <summary>
        /// Built from a 1×1 bitmap so captions can be measured outside a paint event, for example
        /// in OnLayout and EnsureCaptionShown.
        /// </summary>
        private static Graphics CreateMeasureGraphics()
        {
            Bitmap MyBitmap = new Bitmap(1, 1);
            Graphics MyGraphics = Graphics.FromImage(MyBitmap);
            return MyGraphics;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            // Every page, shown or not, gets the same bounds; ShowSelectedPage decides which one
            // is seen. Bounds are set only when they differ.
            Rectangle MyPageRectangle = PageRectangle;
            foreach (ELTabPage MyPage in PTabPages)
                if (MyPage.Bounds != MyPageRectangle) MyPage.Bounds = MyPageRectangle;
            base.OnLayout(levent);
        }

        protected override void OnRightToLeftChanged(EventArgs e)
        {
            // Top and bottom captions and the scroll arrows are mirrored under right to left, so
            // the strip must be drawn again.
            Invalidate();
            base.OnRightToLeftChanged(e);
        }

        public override void DoRefresh()
        {
            // Layout waits while the control is initializing.
            if (!Initializing) PerformLayout();
            base.DoRefresh();
        }

        /// <summary>
        /// Places the captions from MyFirstCaption on along the strip (from the right or the
        /// bottom for right to left side captions are not mirrored) and the scroll buttons at the
        /// strip's end when the captions do not all fit.
        /// </summary>
        private void LayoutCaptions(Graphics MyGraphics)
        {
            MyCaptions.Clear();
            MyPreviousButton = MyNextButton = Rectangle.Empty;
            int MyThickness = StripThickness(MyGraphics);
            bool MyVertical = IsVertical;
            // Only top and bottom strips are mirrored; side strips keep their top-to-bottom order.
            bool MyMirrored = !MyVertical && RightToLeft == RightToLeft.Yes;
            int MyLength = MyVertical ? Height : Width;

            List<ELTabPage> MyPages = new List<ELTabPage>();
            List<int> MySizes = new List<int>();
            // Total strip length is one gap plus each caption's size and gap. Example: three
            // captions 60 long give 2 + 3 × 62 = 188, which is more than a width of 150, so the
            // strip scrolls.
            int MyTotal = CaptionGap;
            foreach (ELTabPage MyPage in PTabPages)
            {
                if (!MyPage.Visible) continue;
                Size MySize = MeasureCaption(MyGraphics, MyPage);
                MyPages.Add(MyPage);
                MySizes.Add(MyVertical ? MySize.Height : MySize.Width);
                MyTotal += MySizes[MySizes.Count - 1] + CaptionGap;
            }

            // Side strips first cap the thickness at 20; the side is never under 8. Example: a top
            // strip 24 thick gives 18; a left strip 80 wide gives min(80, 20) − 6 = 14.
            int MyButtonSide = Math.Max(8, (MyVertical ? Math.Min(MyThickness, 20) : MyThickness) - 6);
            bool MyScrolling = MyTotal > MyLength;
            // Example: width 150 with 18-pixel buttons leaves 150 − 36 − 4 = 110 for captions.
            int MyAvailable = MyLength - (MyScrolling ? 2 * MyButtonSide + 2 * CaptionGap : 0);
            if (!MyScrolling) MyFirstCaption = 0;
            // MyFirstCaption counts visible pages, as positions in MyPages. With no visible pages,
            // Min gives −1 and Max brings it back to 0.
            MyFirstCaption = Math.Max(0, Math.Min(MyFirstCaption, MyPages.Count - 1));

            int MyPosition = CaptionGap;
            for (int i = MyFirstCaption; i < MyPages.Count; i++)
            {
                // The first caption shown is always placed, even when it alone is longer than the
                // room. Example continued: the first caption spans 2–62; the second would end at
                // 64 + 60 = 124 > 110, so only one is shown.
                if (MyScrolling && MyPosition + MySizes[i] > MyAvailable && i > MyFirstCaption) break;
                Rectangle MyBounds;
                switch (PTabCaptionStyle.CaptionAlignment)
                {
                    // Top and bottom captions sit one pixel inside the control's edge, the same
                    // for left and right ones; MyPosition runs along the strip.
                    case TabAlignment.Bottom: MyBounds = new Rectangle(MyPosition, Height - MyThickness - 1, MySizes[i], MyThickness); break;
                    case TabAlignment.Left: MyBounds = new Rectangle(1, MyPosition, MyThickness, MySizes[i]); break;
                    case TabAlignment.Right: MyBounds = new Rectangle(Width - MyThickness - 1, MyPosition, MyThickness, MySizes[i]); break;
                    default: MyBounds = new Rectangle(MyPosition, 1, MySizes[i], MyThickness); break;
                }
                // Example: in a 200-wide control a caption at X 2 with width 60 ends at 62 and
                // moves to X 138.
                if (MyMirrored) MyBounds.X = Width - MyBounds.Right;
                MyCaptions.Add(new KeyValuePair<ELTabPage, Rectangle>(MyPages[i], MyBounds));
                MyPosition += MySizes[i] + CaptionGap;
            }

            if (MyScrolling)
            {
                // MyAcross centres the buttons across the strip. MyAlong puts the pair at the
                // strip's end with one gap after them. Example: width 150 and side 18 give
                // previous 112–130 and next 130–148.
                int MyAcross = (MyThickness - MyButtonSide) / 2;
                int MyAlong = MyLength - 2 * MyButtonSide - CaptionGap;
                switch (PTabCaptionStyle.CaptionAlignment)
                {
                    case TabAlignment.Bottom:
                        MyPreviousButton = new Rectangle(MyAlong, Height - MyThickness + MyAcross - 1, MyButtonSide, MyButtonSide); break;
                    case TabAlignment.Left:
                        MyPreviousButton = new Rectangle(1 + (MyThickness - MyButtonSide) / 2, MyAlong, MyButtonSide, MyButtonSide); break;
                    case TabAlignment.Right:
                        MyPreviousButton = new Rectangle(Width - MyThickness - 1 + (MyThickness - MyButtonSide) / 2, MyAlong, MyButtonSide, MyButtonSide); break;
                    default:
                        MyPreviousButton = new Rectangle(MyAlong, 1 + MyAcross, MyButtonSide, MyButtonSide); break;
                }
                MyNextButton = MyPreviousButton;
                // The next button follows the previous one directly, with no gap.
                if (MyVertical) MyNextButton.Y += MyButtonSide; else MyNextButton.X += MyButtonSide;
                // Both rectangles are mirrored and swapped so the previous button stays at the
                // outer end. In the example they become previous 2–20 and next 20–38.
                if (MyMirrored)
                {
                    Rectangle MyOldPrevious = MyPreviousButton;
                    MyPreviousButton.X = Width - MyNextButton.Right;
                    MyNextButton.X = Width - MyOldPrevious.Right;
                }
            }
        }

        /// <summary>
        /// Scrolls the captions until the page's caption is among those shown.
        /// </summary>
        private void EnsureCaptionShown(ELTabPage Page)
        {
            // Before the handle exists nothing is scrolled; the next paint clamps MyFirstCaption
            // anyway.
            if (Page == null || !IsHandleCreated) return;
            using (Graphics MyGraphics = CreateMeasureGraphics())
            {
                int MyIndex = VisibleIndexOf(Page);
                // A caption before the first one shown makes it the first at once.
                if (MyIndex < MyFirstCaption) MyFirstCaption = MyIndex;
                // Otherwise the strip moves one caption on and lays out again until the caption
                // appears. The Count bound guarantees the loop ends.
                for (int i = 0; i < PTabPages.Count; i++)
                {
                    LayoutCaptions(MyGraphics);
                    foreach (KeyValuePair<ELTabPage, Rectangle> MyCaption in MyCaptions)
                        if (MyCaption.Key == Page) return;
                    MyFirstCaption++;
                }
            }
        }

        /// <summary>
        /// Counts the visible pages before Page, the same numbering as MyFirstCaption. Returns −1
        /// when Page is not in TabPages.
        /// </summary>
        private int VisibleIndexOf(ELTabPage Page)
        {
            int MyIndex = 0;
            foreach (ELTabPage MyPage in PTabPages)
            {
                if (MyPage == Page) return MyIndex;
                if (MyPage.Visible) MyIndex++;
            }
            return -1;
        }
        #endregion

        #region Mouse
        /// <summary>
        /// Uses the rectangles from the last paint; overlapping captions go to the one listed
        /// first.
        /// </summary>
        private ELTabPage GetCaptionAt(Point MyPoint)
        {
            foreach (KeyValuePair<ELTabPage, Rectangle> MyCaption in MyCaptions)
                if (MyCaption.Value.Contains(MyPoint)) return MyCaption.Key;
            return null;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            ELTabPage MyPage = GetCaptionAt(e.Location);
            // Empty button rectangles contain no point, so this is 0 while the captions fit.
            int MyButton = MyPreviousButton.Contains(e.Location) ? -1 : MyNextButton.Contains(e.Location) ? 1 : 0;
            // Repaints only when the hovered caption or button changes.
            if (MyPage != MyHoverPage || MyButton != MyHoverButton)
            {
                MyHoverPage = MyPage;
                MyHoverButton = MyButton;
                Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            MyHoverPage = null;
            // Leaving also drops a pending press, so no scroll step happens when the button is
            // released elsewhere.
            MyHoverButton = MyPressedButton = 0;
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) return;
            if (MyPreviousButton.Contains(e.Location)) MyPressedButton = -1;
            else if (MyNextButton.Contains(e.Location)) MyPressedButton = 1;
            else
            {
                ELTabPage MyPage = GetCaptionAt(e.Location);
                // Goes through SelectedTabPage, so the selection checks and caption scrolling
                // apply.
                if (MyPage != null) SelectedTabPage = MyPage;
            }
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // The press is cleared first. A step only happens when the release lands on the same
            // button that was pressed.
            int MyButton = MyPressedButton;
            MyPressedButton = 0;
            // Back one caption while any are hidden before the strip. Forward one only while the
            // last caption shown is not the last visible page. The next paint's layout applies the
            // change.
            if (MyButton == -1 && MyPreviousButton.Contains(e.Location) && MyFirstCaption > 0) MyFirstCaption--;
            else if (MyButton == 1 && MyNextButton.Contains(e.Location) && MyCaptions.Count > 0 &&
                VisibleIndexOf(MyCaptions[MyCaptions.Count - 1].Key) < VisibleIndexOf(LastVisiblePage())) MyFirstCaption++;
            Invalidate();
        }

        private ELTabPage LastVisiblePage()
        {
            // Null when no page is visible. OnMouseUp only asks when captions are shown, so one is
            // visible then.
            for (int i = PTabPages.Count - 1; i >= 0; i--)
                if (PTabPages[i].Visible) return PTabPages[i];
            return null;
        }
        #endregion

        #region Painting
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics MyGraphics = e.Graphics;
            // The captions are laid out again with the paint's own Graphics, so the hit-testing
            // state matches what is drawn.
            LayoutCaptions(MyGraphics);
            Rectangle MyBounds = new Rectangle(0, 0, Width, Height);
            if (PVisualStyle == TabVisualStyles.Office2007)
                PBackgroundStyle.PaintOffice2007Background(MyGraphics, MyBounds, POffice2007Scheme, Office2007BackgroundItem.Ribbon, ControlStates.Normal);
            else
                PBackgroundStyle.Paint(MyGraphics, MyBounds);

            Rectangle MyPage = PageRectangle;
            using (Pen MyPen = new Pen(PBorderColor))
                MyGraphics.DrawRectangle(MyPen, MyPage.X - 1, MyPage.Y - 1, MyPage.Width + 1, MyPage.Height + 1);

            SmoothingMode MyOldMode = MyGraphics.SmoothingMode;
            MyGraphics.SmoothingMode = SmoothingMode.AntiAlias;
            // Collects the union of all caption bounds; PaintStripText writes the strip text
            // beside it.
            Rectangle MyFree = Rectangle.Empty;
            foreach (KeyValuePair<ELTabPage, Rectangle> MyCaption in MyCaptions)
            {
                if (MyCaption.Key != PSelectedTabPage) PaintCaption(MyGraphics, MyCaption.Key, MyCaption.Value);
                MyFree = MyFree.IsEmpty ? MyCaption.Value : Rectangle.Union(MyFree, MyCaption.Value);
            }
            // The selected caption is drawn last, over its neighbours and the page line.
            foreach (KeyValuePair<ELTabPage, Rectangle> MyCaption in MyCaptions)
                if (MyCaption.Key == PSelectedTabPage) PaintCaption(MyGraphics, MyCaption.Key, MyCaption.Value);
            MyGraphics.SmoothingMode = MyOldMode;

            // The buttons are always laid out together, so testing one is enough.
            if (!MyPreviousButton.IsEmpty)
            {
                PaintScrollButton(MyGraphics, MyPreviousButton, -1);
                PaintScrollButton(MyGraphics, MyNextButton, 1);
            }
            PaintStripText(MyGraphics, MyFree);
            base.OnPaint(e);
        }

        /// <summary>
        /// TabCaptionStyle.TextStyle is written in the part of a top or bottom strip that the
        /// captions leave free.
        /// </summary>
        private void PaintStripText(Graphics MyGraphics, Rectangle Captions)
        {
            // Side strips and empty text get no strip text.
            if (String.IsNullOrEmpty(PTabCaptionStyle.TextStyle.Text) || IsVertical) return;
            int MyThickness = StripThickness(MyGraphics);
            int MyTop = PTabCaptionStyle.CaptionAlignment == TabAlignment.Bottom ? Height - MyThickness - 1 : 1;
            // Left to right, the text runs from just past the captions to the previous button or
            // the edge. Right to left, it runs from the next button's right edge to just before
            // the captions. Example: width 300, captions ending at 130, no buttons: left 132,
            // right 300, text box X 140, width 152.
            int MyLeft = Captions.IsEmpty ? 0 : (RightToLeft == RightToLeft.Yes ? 0 : Captions.Right + CaptionGap);
            int MyRight = MyPreviousButton.IsEmpty ? Width : (RightToLeft == RightToLeft.Yes ? Width : MyPreviousButton.Left);
            if (RightToLeft == RightToLeft.Yes && !Captions.IsEmpty) MyRight = Captions.Left - CaptionGap;
            if (RightToLeft == RightToLeft.Yes && !MyPreviousButton.IsEmpty) MyLeft = MyNextButton.Right;
            // No text when the free part is no wider than the two paddings.
            if (MyRight - MyLeft <= 2 * CaptionPadding) return;
            PTabCaptionStyle.TextStyle.Paint(MyGraphics, new Rectangle(MyLeft + CaptionPadding, MyTop, MyRight - MyLeft - 2 * CaptionPadding, MyThickness), RightToLeft);
        }

        private ControlStates CaptionState(ELTabPage Page)
        {
            // Disabled outranks the selection, which outranks hover.
            if (!Enabled) return ControlStates.Disabled;
            if (Page == PSelectedTabPage) return ControlStates.Pressed;
            if (Page == MyHoverPage) return ControlStates.Hover;
            return ControlStates.Normal;
        }

        private void PaintCaption(Graphics MyGraphics, ELTabPage Page, Rectangle Bounds)
        {
            bool MySelected = Page == PSelectedTabPage;
            ControlStates MyState = CaptionState(Page);
            // The selected caption reaches over the page line so it joins its page.
            Rectangle MyShape = Bounds;
            // Only the selected caption grows, one pixel toward the page side.
            if (MySelected)
            {
                switch (PTabCaptionStyle.CaptionAlignment)
                {
                    case TabAlignment.Bottom: MyShape.Y -= 1; MyShape.Height += 1; break;
                    case TabAlignment.Left: MyShape.Width += 1; break;
                    case TabAlignment.Right: MyShape.X -= 1; MyShape.Width += 1; break;
                    default: MyShape.Height += 1; break;
                }
            }
            using (GraphicsPath MyPath = ELTabShapes.GetCaptionPath(MyShape, PTabCaptionStyle.CaptionAlignment, PTabCaptionStyle.BorderStyle))
            {
                // A caption that is switched on in a flash uses FlashStyle whatever the visual
                // style or state.
                if (Page.MyFlashState)
                    PTabCaptionStyle.FlashStyle.PaintPath(MyGraphics, MyPath, MyShape, false);
                else if (PVisualStyle == TabVisualStyles.Office2007)
                    PTabCaptionStyle.BackgroundStyle.PaintOffice2007BackgroundPath(MyGraphics, MyShape, MyPath, POffice2007Scheme, Office2007BackgroundItem.Button,
                        MySelected ? ControlStates.Selected : MyState, false);
                else
                {
                    // In the custom style the selected caption uses the Focus state style. With no
                    // state style for the state, the plain background is used.
                    ELStateStyle MyStateStyle = PTabCaptionStyle.StateStyles.GetStateStyle(MySelected ? ControlStates.Focus : MyState);
                    PaintStyle MyStyle = MyStateStyle == null ? PTabCaptionStyle.BackgroundStyle : MyStateStyle.ApplyTo(PTabCaptionStyle.BackgroundStyle);
                    MyStyle.PaintPath(MyGraphics, MyPath, MyShape, false);
                    // Vista captions are the custom ones under a glass highlight.
                    if (PVisualStyle == TabVisualStyles.WindowsVista) ELButtonPresets.PaintGlass(MyGraphics, MyPath, MyShape);
                }
                // Every caption outline gets a BorderColor line, in all visual styles.
                using (Pen MyPen = new Pen(PBorderColor))
                    MyGraphics.DrawPath(MyPen, MyPath);
            }

            // Content is inset 4 pixels on the left and right and 2 on the top and bottom of the
            // unenlarged bounds, the same for side captions.
            Rectangle MyContent = Rectangle.Inflate(Bounds, -CaptionPadding / 2, -2);
            RelationItemsRectangles MyRectangles = Page.CaptionTextStyle.CalculateTextImageItemRectangle(MyGraphics, Page.CaptionTextStyle.Text,
                Page.CaptionImageStyle.RealImageSize, MyContent, RightToLeft, Page.CaptionImageStyle.ImageAlign);
            // The image is only painted when one is set; the text is always painted.
            if (!Page.CaptionImageStyle.IsEmpty())
                Page.CaptionImageStyle.Paint(MyGraphics, MyRectangles.ImageRectangle, RightToLeft);
            Page.CaptionTextStyle.Paint(MyGraphics, MyRectangles.TextRectangle, RightToLeft);
        }

        /// <summary>
        /// A scroll button: TabButtonStyle's background and border with the hover or pressed
        /// state laid over, and an arrow in its ForeColor, pointing back (-1) or on (1).
        /// </summary>
        private void PaintScrollButton(Graphics MyGraphics, Rectangle Bounds, int Direction)
        {
            // The pressed look needs the pointer still over the pressed button. Moving off it
            // shows the button as Normal until the pointer comes back.
            ControlStates MyState = !Enabled ? ControlStates.Disabled :
                MyPressedButton == Direction && MyHoverButton == Direction ? ControlStates.Pressed :
                MyHoverButton == Direction ? ControlStates.Hover : ControlStates.Normal;
            ELStateStyle MyStateStyle = PTabButtonStyle.StateStyles.GetStateStyle(MyState);
            PaintStyle MyBackground = MyStateStyle == null ? PTabButtonStyle.BackgroundStyle : MyStateStyle.ApplyTo(PTabButtonStyle.BackgroundStyle);
            Color MyBorderColor = MyStateStyle == null ? PTabButtonStyle.BorderColor : MyStateStyle.ApplyToBorderColor(PTabButtonStyle.BorderColor);
            Color MyForeColor = MyStateStyle == null ? PTabButtonStyle.ForeColor : MyStateStyle.ApplyToForeColor(PTabButtonStyle.ForeColor);
            // Disabled arrows are always GrayText, whatever the state style gives.
            if (MyState == ControlStates.Disabled) MyForeColor = SystemColors.GrayText;

            if (PVisualStyle == TabVisualStyles.Office2007)
                MyBackground.PaintOffice2007Background(MyGraphics, Bounds, POffice2007Scheme, Office2007BackgroundItem.Button, MyState);
            else
                MyBackground.Paint(MyGraphics, Bounds);
            using (Pen MyPen = new Pen(MyBorderColor))
                MyGraphics.DrawRectangle(MyPen, Bounds.X, Bounds.Y, Bounds.Width - 1, Bounds.Height - 1);

            // Previous points back and next points on. On a mirrored top or bottom strip the two
            // are swapped, matching the mirrored caption order.
            bool MyBack = (Direction < 0) != (RightToLeft == RightToLeft.Yes && !IsVertical);
            int MyCenterX = Bounds.Left + Bounds.Width / 2;
            int MyCenterY = Bounds.Top + Bounds.Height / 2;
            Point[] MyArrow;
            // Side strips get up and down arrows; top and bottom strips get left and right ones.
            if (IsVertical)
                MyArrow = MyBack
                    ? new Point[] { new Point(MyCenterX - 3, MyCenterY + 2), new Point(MyCenterX + 4, MyCenterY + 2), new Point(MyCenterX, MyCenterY - 2) }
                    : new Point[] { new Point(MyCenterX - 3, MyCenterY - 1), new Point(MyCenterX + 4, MyCenterY - 1), new Point(MyCenterX, MyCenterY + 3) };
            else
                MyArrow = MyBack
                    ? new Point[] { new Point(MyCenterX + 2, MyCenterY - 4), new Point(MyCenterX + 2, MyCenterY + 4), new Point(MyCenterX - 2, MyCenterY) }
                    : new Point[] { new Point(MyCenterX - 1, MyCenterY - 4), new Point(MyCenterX - 1, MyCenterY + 4), new Point(MyCenterX + 3, MyCenterY) };
            using (SolidBrush MyBrush = new SolidBrush(MyForeColor))
                MyGraphics.FillPolygon(MyBrush, MyArrow);
        }
        #endregion
    }

    /// <summary>
    /// Outlines of the captions. A shape is built for a caption standing on the page's top edge
    /// (u along the strip, v away from the page) and turned to the caption's side.
    /// </summary>
    internal static class ELTabShapes
    {
        /// <summary>
        /// The points form an open outline from the page side and back. AddPolygon closes it along
        /// the page edge. The caller owns the returned path and must dispose it.
        /// </summary>
        internal static GraphicsPath GetCaptionPath(Rectangle Bounds, TabAlignment Alignment, TabCaptionBorderStyles Style)
        {
            bool MyVertical = Alignment == TabAlignment.Left || Alignment == TabAlignment.Right;
            float MyLength = MyVertical ? Bounds.Height : Bounds.Width;
            float MyHeight = MyVertical ? Bounds.Width : Bounds.Height;
            List<PointF> MyPoints = new List<PointF>();
            switch (Style)
            {
                case TabCaptionBorderStyles.Chamfer:
                    // Corners are cut by a third of the height, at most 6. Example: height 24
                    // gives a cut of 6.
                    float MyCut = Math.Min(MyHeight / 3F, 6F);
                    MyPoints.AddRange(new PointF[] { new PointF(0, 0), new PointF(0, MyHeight - MyCut), new PointF(MyCut, MyHeight),
                        new PointF(MyLength - MyCut, MyHeight), new PointF(MyLength, MyHeight - MyCut), new PointF(MyLength, 0) });
                    break;
                case TabCaptionBorderStyles.Chrome:
                    // Example: a 60×24 caption slants by min(12, 15) = 12, so its far edge runs
                    // from u 12 to 48.
                    float MySlant = Math.Min(MyHeight / 2F, MyLength / 4F);
                    MyPoints.AddRange(new PointF[] { new PointF(0, 0), new PointF(MySlant, MyHeight), new PointF(MyLength - MySlant, MyHeight), new PointF(MyLength, 0) });
                    break;
                case TabCaptionBorderStyles.Office:
                case TabCaptionBorderStyles.Round:
                    // Round uses half the shorter side as radius, so a square caption becomes a
                    // half disc. Office uses 5, or half the height when that is smaller.
                    float MyRadius = Style == TabCaptionBorderStyles.Round ? Math.Min(MyHeight / 2F, MyLength / 2F) : Math.Min(5F, MyHeight / 2F);
                    MyPoints.Add(new PointF(0, 0));
                    // The first corner turns from the left side to the far edge; the second turns
                    // from the far edge down to the right side.
                    AddCorner(MyPoints, MyRadius, MyHeight - MyRadius, MyRadius, 180F);
                    AddCorner(MyPoints, MyLength - MyRadius, MyHeight - MyRadius, MyRadius, 90F);
                    MyPoints.Add(new PointF(MyLength, 0));
                    break;
                default:
                    MyPoints.AddRange(new PointF[] { new PointF(0, 0), new PointF(0, MyHeight), new PointF(MyLength, MyHeight), new PointF(MyLength, 0) });
                    break;
            }
            PointF[] MyMapped = new PointF[MyPoints.Count];
            for (int i = 0; i < MyPoints.Count; i++)
            {
                float u = MyPoints[i].X, v = MyPoints[i].Y;
                switch (Alignment)
                {
                    // v = 0 is always the side toward the page. For Top that is the caption's
                    // bottom, for Bottom its top, for Left its right and for Right its left.
                    case TabAlignment.Bottom: MyMapped[i] = new PointF(Bounds.Left + u, Bounds.Top + v); break;
                    case TabAlignment.Left: MyMapped[i] = new PointF(Bounds.Right - v, Bounds.Top + u); break;
                    case TabAlignment.Right: MyMapped[i] = new PointF(Bounds.Left + v, Bounds.Top + u); break;
                    default: MyMapped[i] = new PointF(Bounds.Left + u, Bounds.Bottom - v); break;
                }
            }
            GraphicsPath MyPath = new GraphicsPath();
            MyPath.AddPolygon(MyMapped);
            return MyPath;
        }

        /// <summary>
        /// A quarter circle around (CenterU, CenterV) from StartAngle, 90 degrees clockwise in the
        /// u-v plane (v growing away from the page).
        /// </summary>
        private static void AddCorner(List<PointF> Points, float CenterU, float CenterV, float Radius, float StartAngle)
        {
            // Seven points 15 degrees apart, angles decreasing. Example: centre (5, 19), radius 5
            // and start 180 run from (0, 19) to (5, 24).
            for (int i = 0; i <= 6; i++)
            {
                double MyAngle = (StartAngle - i * 15F) * Math.PI / 180.0;
                Points.Add(new PointF(CenterU + (float)(Radius * Math.Cos(MyAngle)), CenterV + (float)(Radius * Math.Sin(MyAngle))));
            }
        }
    }

    /// <summary>
    /// Place, shape and colours of the captions of an ELTab. StateStyles.FocusStyle changes the
    /// selected caption and HoverStyle the caption under the mouse (Custom visual style).
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(StyleConverter))]
    public class ELTabCaptionStyle : IRefreshable, IDefault
    {
        /// <summary>
        /// Set by ELTab. While it is null, DoRefresh does nothing.
        /// </summary>
        internal IRefreshable Parent;
        private PaintStyle PBackgroundStyle = new PaintStyle();
        private PaintStyle PFlashStyle = new PaintStyle();
        private ELStateStyles PStateStyles = new ELStateStyles();
        private TextStyle PTextStyle = new TextStyle();
        private TabCaptionBorderStyles PBorderStyle = TabCaptionBorderStyles.Office;
        private TabAlignment PCaptionAlignment = TabAlignment.Top;

        public ELTabCaptionStyle()
        {
            // The nested styles point back here, so any change inside them reaches the tab through
            // DoRefresh.
            PBackgroundStyle.Parent = this;
            PFlashStyle.Parent = this;
            PStateStyles.Parent = this;
            PTextStyle.Parent = this;
        }

        public void DoRefresh()
        {
            if (Parent != null) Parent.DoRefresh();
        }

        public void DoRefresh(Rectangle RefreshRectangle)
        {
            if (Parent != null) Parent.DoRefresh(RefreshRectangle);
        }

        [Browsable(false)]
        public bool IsDefault
        {
            get
            {
                // True only when every nested style is default, the outline is Office and the
                // captions stand on top, matching the field initialisers.
                return PBackgroundStyle.IsDefault && PFlashStyle.IsDefault && PStateStyles.IsDefault && PTextStyle.IsDefault &&
                    PBorderStyle == TabCaptionBorderStyles.Office && PCaptionAlignment == TabAlignment.Top;
            }
        }

        [Description("Indicates the background of the captions.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PaintStyle BackgroundStyle { get { return PBackgroundStyle; } }
        public bool ShouldSerializeBackgroundStyle() { return !PBackgroundStyle.IsDefault; }

        [Description("Indicates the background of a caption while its page flashes.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PaintStyle FlashStyle { get { return PFlashStyle; } }
        public bool ShouldSerializeFlashStyle() { return !PFlashStyle.IsDefault; }

        [Description("Indicates how the selected (FocusStyle) and hovered captions differ.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ELStateStyles StateStyles { get { return PStateStyles; } }
        public bool ShouldSerializeStateStyles() { return !PStateStyles.IsDefault; }

        [Description("Indicates a text written in the free part of the caption strip.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TextStyle TextStyle { get { return PTextStyle; } }
        public bool ShouldSerializeTextStyle() { return !PTextStyle.IsDefault; }

        [Description("Indicates the outline of the captions."), DefaultValue(TabCaptionBorderStyles.Office)]
        public TabCaptionBorderStyles BorderStyle
        {
            get { return PBorderStyle; }
            set { PBorderStyle = value; DoRefresh(); }
        }

        [Description("Indicates the side of the tab where the captions stand."), DefaultValue(TabAlignment.Top)]
        public TabAlignment CaptionAlignment
        {
            get { return PCaptionAlignment; }
            // On ELTab this relays out the pages, because PageRectangle depends on the side.
            set { PCaptionAlignment = value; DoRefresh(); }
        }
    }

    /// <summary>
    /// Colours of the buttons that scroll the captions of an ELTab.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(StyleConverter))]
    public class ELTabButtonStyle : IRefreshable, IDefault
    {
        /// <summary>
        /// Set by ELTab; changes are passed up only while it is not null.
        /// </summary>
        internal IRefreshable Parent;
        private PaintStyle PBackgroundStyle = new PaintStyle();
        private ELStateStyles PStateStyles = new ELStateStyles();
        private Color PBorderColor = SystemColors.ControlDark;
        private Color PForeColor = SystemColors.ControlText;

        public ELTabButtonStyle()
        {
            PBackgroundStyle.Parent = this;
            PStateStyles.Parent = this;
        }

        public void DoRefresh()
        {
            if (Parent != null) Parent.DoRefresh();
        }

        public void DoRefresh(Rectangle RefreshRectangle)
        {
            if (Parent != null) Parent.DoRefresh(RefreshRectangle);
        }

        [Browsable(false)]
        public bool IsDefault
        {
            // Compared against the same system colours the fields start with.
            get { return PBackgroundStyle.IsDefault && PStateStyles.IsDefault && PBorderColor == SystemColors.ControlDark && PForeColor == SystemColors.ControlText; }
        }

        [Description("Indicates the background of the buttons.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PaintStyle BackgroundStyle { get { return PBackgroundStyle; } }
        public bool ShouldSerializeBackgroundStyle() { return !PBackgroundStyle.IsDefault; }

        [Description("Indicates how hovered and pressed buttons differ.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ELStateStyles StateStyles { get { return PStateStyles; } }
        public bool ShouldSerializeStateStyles() { return !PStateStyles.IsDefault; }

        [Description("Indicates the border colour of the buttons.")]
        public Color BorderColor
        {
            get { return PBorderColor; }
            set { PBorderColor = value; DoRefresh(); }
        }
        public bool ShouldSerializeBorderColor() { return PBorderColor != SystemColors.ControlDark; }

        [Description("Indicates the colour of the arrows.")]
        public Color ForeColor
        {
            get { return PForeColor; }
            set { PForeColor = value; DoRefresh(); }
        }
        public bool ShouldSerializeForeColor() { return PForeColor != SystemColors.ControlText; }
    }

    /// <summary>
    /// The pages of an ELTab; adding a page adds it to the tab's controls.
    /// </summary>
    public class ELTabPageCollection : Collection<ELTabPage>
    {
        private readonly ELTab MyOwner;

        internal ELTabPageCollection(ELTab Owner)
        {
            MyOwner = Owner;
        }

        protected override void InsertItem(int index, ELTabPage item)
        {
            // Null pages are refused with an exception.
            if (item == null) throw new ArgumentNullException("item");
            // A page already in the collection is ignored silently, so Add and Insert never list
            // it twice.
            if (Contains(item)) return;
            base.InsertItem(index, item);
            // Runs after the base insert, so the tab sees the page in TabPages when it picks a
            // selection.
            MyOwner.OnPageAdded(item);
        }

        protected override void SetItem(int index, ELTabPage item)
        {
            ELTabPage MyOld = this[index];
            base.SetItem(index, item);
            // The old page is removed before the new one is added. If the old page was selected,
            // the search for a visible page can already find the new one at its index.
            MyOwner.OnPageRemoved(MyOld);
            MyOwner.OnPageAdded(item);
        }

        protected override void RemoveItem(int index)
        {
            ELTabPage MyOld = this[index];
            base.RemoveItem(index);
            MyOwner.OnPageRemoved(MyOld);
        }

        protected override void ClearItems()
        {
            // The copy is taken before clearing. Each OnPageRemoved then runs on an empty list, so
            // a selected page leaves the selection null.
            List<ELTabPage> MyOld = new List<ELTabPage>(this);
            base.ClearItems();
            foreach (ELTabPage MyPage in MyOld) MyOwner.OnPageRemoved(MyPage);
        }
    }
}
