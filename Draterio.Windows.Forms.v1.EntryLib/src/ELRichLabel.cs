/*
 * Shows parsed markup text inside a styled panel and turns its links into clickable, hoverable
 * areas. Setting Text parses the markup at once into a document tree and a list of links. A layout
 * of positioned boxes is built from that tree only when painting or hit testing needs it, and is
 * thrown away when the size, font, colour, direction or image lists change or when DoRefresh is
 * called. Painting goes through ELPanelPainter, which calls PaintContent with the clip set to the
 * border. The mouse handlers use the same layout to find the link under the pointer, keep a hover
 * link with a hand cursor, and raise LinkClick.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;
using Draterio.Windows.Forms.v1.EntryLib.RichLabel;

namespace Draterio.Windows.Forms.v1.EntryLib
{
    /// <summary>
    /// A label whose Text is markup (see the README: a small HTML with tables, images from
    /// SmallImageList/LargeImageList and links) drawn over Common's background, image and border
    /// styles. Elements with class="Name" take the ElementStyles entry of that name. Clicking a
    /// link raises LinkClick with its href; Host marks one link as the current one.
    /// </summary>
    [ToolboxItem(true)]
    [DefaultEvent("LinkClick"), DefaultProperty("Text")]
    public class ELRichLabel : KControlBase
    {
        public delegate void LinkClickEventHandler(object sender, LinkClickEventArgs e);

        [Category("Action"), Description("Occurs when a link of the text is clicked.")]
        public event LinkClickEventHandler LinkClick;

        /// <summary>
        /// Room between the border and the text.
        /// </summary>
        private const int TextMargin = 4;

        protected PaintStyle PBackgroundStyle = new PaintStyle();
        protected BackgroundImageStyle PBackgroundImageStyle = new BackgroundImageStyle();
        protected Common.BorderStyle PBorderStyle = new Common.BorderStyle();
        protected ControlVisualStyles PVisualStyle = ControlVisualStyles.Office2007;
        protected Office2007Schemes POffice2007Scheme = Office2007Schemes.Blue;
        protected ImageList PSmallImageList;
        protected ImageList PLargeImageList;
        /// <summary>
        /// Read-only, and created in the constructor with this label as its owner.
        /// </summary>
        private readonly ELRichLabelElementStyleCollection PElementStyles;

        private string PText = String.Empty;
        /// <summary>
        /// The parsed form of PText. It is never null, since the constructor parses the empty text.
        /// </summary>
        private RichNode MyDocument;
        /// <summary>
        /// Filled by RichMarkup.Parse. When Text changes, it is replaced by a new list rather than
        /// changed in place.
        /// </summary>
        private List<ELRichLabelLink> MyLinks = new List<ELRichLabelLink>();
        /// <summary>
        /// Built on demand by EnsureLayout and disposed by InvalidateLayout; null means it must be
        /// rebuilt.
        /// </summary>
        private RichLayout MyLayout;
        /// <summary>
        /// The link under the mouse, or null. It is compared by reference with the links of the
        /// boxes.
        /// </summary>
        private ELRichLabelLink MyHoverLink;
        /// <summary>
        /// An index into MyLinks. Both -1 and any index out of range mean no host link.
        /// </summary>
        private int PHost = -1;
        private int PPreviousHost = -1;
        /// <summary>
        /// The cursor in use before the pointer entered a link, restored when the pointer leaves
        /// it.
        /// </summary>
        private Cursor MyOldCursor;

        public ELRichLabel()
        {
            PBackgroundStyle.Parent = this;
            PBackgroundImageStyle.Parent = this;
            PBorderStyle.Parent = this;
            PElementStyles = new ELRichLabelElementStyleCollection(this);
            // Parsing the empty text here means MyDocument and MyLinks are ready before Text is
            // ever set.
            MyDocument = RichMarkup.Parse(PText, MyLinks);
            SetStyle(ControlStyles.Selectable, false);
            BackColor = Color.Transparent;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && MyLayout != null)
            {
                MyLayout.Dispose();
                MyLayout = null;
            }
            base.Dispose(disposing);
        }

        #region Properties
        /// <summary>
        /// The markup shown. Setting it parses it at once, so Links is up to date.
        /// </summary>
        [Category("Appearance"), Description("Indicates the marked-up text of the label.")]
        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return PText; }
            set
            {
                // Null is stored as the empty string, and text equal to the current text is
                // ignored, so it causes no reparse and no TextChanged.
                string MyText = value ?? String.Empty;
                if (MyText == PText) return;
                PText = MyText;
                // The markup is parsed into a new list before that list is swapped in, so the
                // links are replaced as a whole. The hover link is cleared because it belonged to
                // the old list. Host is kept as an index and may now point to a different link or
                // to none.
                List<ELRichLabelLink> MyNewLinks = new List<ELRichLabelLink>();
                MyDocument = RichMarkup.Parse(PText, MyNewLinks);
                MyLinks = MyNewLinks;
                MyHoverLink = null;
                InvalidateLayout();
                OnTextChanged(EventArgs.Empty);
            }
        }

        /// <summary>
        /// The links of the text in the order they are written.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ReadOnlyCollection<ELRichLabelLink> Links
        {
            // AsReadOnly wraps the current list, so a collection taken before a Text change keeps
            // showing the old links.
            get { return MyLinks.AsReadOnly(); }
        }

        /// <summary>
        /// Index in Links of the current link, drawn in its hover colour; -1 for none.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Host
        {
            get { return PHost; }
            set
            {
                // PreviousHost is updated on every set, even when the value does not change, and
                // no range check is made here.
                PPreviousHost = PHost;
                PHost = value;
                // Only a repaint is needed, since the layout does not depend on the host.
                Invalidate();
            }
        }

        /// <summary>
        /// The Host before the last change.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int PreviousHost
        {
            get { return PPreviousHost; }
        }

        [Category("Appearance"), Description("Indicates the looks that elements of the text take by their class.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ELRichLabelElementStyleCollection ElementStyles
        {
            get { return PElementStyles; }
        }

        [Category("Appearance"), Description("Indicates the images of <img> tags (the default list)."), DefaultValue(null)]
        public ImageList SmallImageList
        {
            get { return PSmallImageList; }
            set { PSmallImageList = value; InvalidateLayout(); }
        }

        [Category("Appearance"), Description("Indicates the images of <img list=\"large\"> tags."), DefaultValue(null)]
        public ImageList LargeImageList
        {
            get { return PLargeImageList; }
            set { PLargeImageList = value; InvalidateLayout(); }
        }

        [Category("Appearance"), Description("Indicates the BackgroundStyle of the label.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PaintStyle BackgroundStyle
        {
            get { return PBackgroundStyle; }
        }
        public bool ShouldSerializeBackgroundStyle() { return !PBackgroundStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the image drawn behind the text.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public BackgroundImageStyle BackgroundImageStyle
        {
            get { return PBackgroundImageStyle; }
        }
        public bool ShouldSerializeBackgroundImageStyle() { return !PBackgroundImageStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the BorderStyle of the label.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Common.BorderStyle BorderStyle
        {
            get { return PBorderStyle; }
        }
        public bool ShouldSerializeBorderStyle() { return !PBorderStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the visual style of the label."), DefaultValue(ControlVisualStyles.Office2007)]
        public ControlVisualStyles VisualStyle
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
        #endregion

        #region Layout
        public override void DoRefresh()
        {
            // A style change can alter the fonts and sizes in the layout, so the layout is dropped
            // before the base refresh.
            InvalidateLayout();
            base.DoRefresh();
        }

        private void InvalidateLayout()
        {
            // The old layout is disposed before being dropped so that what it holds is freed. The
            // next paint or hit test rebuilds it.
            if (MyLayout != null) MyLayout.Dispose();
            MyLayout = null;
            Invalidate();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            // The layout depends on the control's size, Font, ForeColor and RightToLeft, so a
            // change to any of these drops it.
            InvalidateLayout();
            base.OnSizeChanged(e);
        }

        protected override void OnFontChanged(EventArgs e)
        {
            InvalidateLayout();
            base.OnFontChanged(e);
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            InvalidateLayout();
            base.OnForeColorChanged(e);
        }

        protected override void OnRightToLeftChanged(EventArgs e)
        {
            InvalidateLayout();
            base.OnRightToLeftChanged(e);
        }

        /// <summary>
        /// The laid out text inside the border; right to left mirrors every piece.
        /// </summary>
        private RichLayout EnsureLayout()
        {
            if (MyLayout != null) return MyLayout;
            // Math.Max keeps the bounds at least 1 by 1 before the border and the 4 pixel margin
            // are taken off each side.
            Rectangle MyArea = PBorderStyle.GetInnerRectangle(new Rectangle(0, 0, Math.Max(1, Width), Math.Max(1, Height)));
            MyArea.Inflate(-TextMargin, -TextMargin);
            // A 1 by 1 bitmap supplies a Graphics for measuring, so the layout can be built from
            // the mouse handlers as well as from painting.
            using (Bitmap MyBitmap = new Bitmap(1, 1))
            using (Graphics MyGraphics = Graphics.FromImage(MyBitmap))
                MyLayout = RichLayout.Build(MyGraphics, MyDocument, MyArea, Font, ForeColor, PElementStyles, PSmallImageList, PLargeImageList);
            if (RightToLeft == RightToLeft.Yes)
                foreach (RichBox MyBox in MyLayout.Boxes)
                    MyBox.Bounds.X = Width - MyBox.Bounds.Right;
            return MyLayout;
        }

        /// <summary>
        /// The link under a point of the control, null if none.
        /// </summary>
        protected ELRichLabelLink GetLinkAt(Point MyPoint)
        {
            // Boxes are tested in layout order, and the first box that has a link and contains the
            // point wins. Calling this builds the layout if needed.
            foreach (RichBox MyBox in EnsureLayout().Boxes)
                if (MyBox.Link != null && MyBox.Bounds.Contains(MyPoint)) return MyBox.Link;
            return null;
        }
        #endregion

        #region Mouse
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // A disabled label has no hover link, so it shows no hand cursor and no hot colour.
            SetHoverLink(Enabled ? GetLinkAt(e.Location) : null);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            SetHoverLink(null);
        }

        private void SetHoverLink(ELRichLabelLink Link)
        {
            if (Link == MyHoverLink) return;
            // The cursor is saved only when moving from no link to a link, so moving straight
            // between two links keeps the original cursor for restoring.
            if (MyHoverLink == null) MyOldCursor = Cursor;
            MyHoverLink = Link;
            // If nothing was saved, the default cursor is used.
            Cursor = Link == null ? (MyOldCursor ?? Cursors.Default) : Cursors.Hand;
            // The whole control is repainted, because the old and new links may be anywhere in it.
            Invalidate();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // Only a left click on an enabled label looks for a link.
            if (e.Button != MouseButtons.Left || !Enabled) return;
            ELRichLabelLink MyLink = GetLinkAt(e.Location);
            if (MyLink != null) OnLinkClick(new LinkClickEventArgs(MyLink));
        }

        protected virtual void OnLinkClick(LinkClickEventArgs e)
        {
            if (LinkClick != null) LinkClick(this, e);
        }
        #endregion

        #region Painting
        protected override void OnPaint(PaintEventArgs e)
        {
            // The Office2007 flag and the Panel item choose the scheme colours. PaintContent runs
            // with the clip already limited to the border outline.
            ELPanelPainter.Paint(e.Graphics, new Rectangle(0, 0, Width, Height), PBackgroundStyle, PBackgroundImageStyle, PBorderStyle,
                PVisualStyle == ControlVisualStyles.Office2007, POffice2007Scheme, Office2007BackgroundItem.Panel, RightToLeft, e.ClipRectangle, PaintContent);
            base.OnPaint(e);
        }

        private void PaintContent(Graphics MyGraphics)
        {
            RichLayout MyCurrentLayout = EnsureLayout();
            // An out-of-range Host, including -1, gives no host link.
            ELRichLabelLink MyHostLink = PHost >= 0 && PHost < MyLinks.Count ? MyLinks[PHost] : null;
            MyGraphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            foreach (RichBox MyBox in MyCurrentLayout.Boxes)
            {
                // A piece is hot when its link is under the mouse or is the host link. Pieces
                // without a link are never hot.
                bool MyHot = MyBox.Link != null && (MyBox.Link == MyHoverLink || MyBox.Link == MyHostLink);
                // Each box is a cell, an image or a text piece. Any box that is neither a cell nor
                // an image is treated as text by the cast below.
                RichCellBox MyCell = MyBox as RichCellBox;
                if (MyCell != null)
                {
                    PaintCell(MyGraphics, MyCell);
                    continue;
                }
                RichImageBox MyImage = MyBox as RichImageBox;
                if (MyImage != null)
                {
                    // A disabled image is drawn greyed at the box's top-left corner, at the
                    // image's own size.
                    if (Enabled) MyGraphics.DrawImage(MyImage.Image, MyImage.Bounds);
                    else ControlPaint.DrawImageDisabled(MyGraphics, MyImage.Image, MyImage.Bounds.X, MyImage.Bounds.Y, Color.Transparent);
                    continue;
                }
                RichTextPiece MyText = (RichTextPiece)MyBox;
                // Disabled text is always gray; otherwise hot pieces take HoverForeColor.
                Color MyColor = !Enabled ? SystemColors.GrayText : MyHot ? MyText.HoverForeColor : MyText.ForeColor;
                // The underline goes only on the link under the mouse. A piece that is hot only
                // because it is the host link changes colour but keeps its font.
                Font MyFont = MyHot && MyText.UnderlineOnHover && MyBox.Link == MyHoverLink ? MyCurrentLayout.GetUnderlinedFont(MyText.Font) : MyText.Font;
                using (SolidBrush MyBrush = new SolidBrush(MyColor))
                    MyGraphics.DrawString(MyText.Text, MyFont, MyBrush, MyText.Bounds.Location, MyCurrentLayout.Format);
            }
        }

        /// <summary>
        /// A cell's background (its style's BackgroundStyle for Custom, the scheme for Office2007,
        /// none otherwise) and each side drawn Flat as a band of its width in the text colour.
        /// </summary>
        private void PaintCell(Graphics MyGraphics, RichCellBox Cell)
        {
            ELRichLabelElementStyle MyStyle = Cell.Style;
            // A cell without a style draws neither a background nor sides.
            if (MyStyle == null) return;
            Rectangle MyRectangle = Cell.Bounds;
            // Custom paints the style's own background, and Office2007 paints the scheme's panel
            // label colours. Any other visual style leaves the cell unfilled.
            if (MyStyle.VisualStyle == ControlVisualStyles.Custom)
                MyStyle.BackgroundStyle.Paint(MyGraphics, MyRectangle);
            else if (MyStyle.VisualStyle == ControlVisualStyles.Office2007)
                MyStyle.BackgroundStyle.PaintOffice2007Background(MyGraphics, MyRectangle, POffice2007Scheme, Office2007BackgroundItem.PanelLabel, ControlStates.Normal);
            using (SolidBrush MyBrush = new SolidBrush(Cell.BorderColor))
            {
                // The top and bottom bands span the full width and the left and right bands the
                // full height, so they overlap at the corners. For a 100 by 20 cell with a bottom
                // width of 2, the bottom band is 100 by 2, starting at Bottom - 2. A width of 0
                // draws nothing.
                int MyWidth = MyStyle.TopBorder.DrawnWidth;
                if (MyWidth > 0) MyGraphics.FillRectangle(MyBrush, MyRectangle.X, MyRectangle.Y, MyRectangle.Width, MyWidth);
                MyWidth = MyStyle.BottomBorder.DrawnWidth;
                if (MyWidth > 0) MyGraphics.FillRectangle(MyBrush, MyRectangle.X, MyRectangle.Bottom - MyWidth, MyRectangle.Width, MyWidth);
                MyWidth = MyStyle.LeftBorder.DrawnWidth;
                if (MyWidth > 0) MyGraphics.FillRectangle(MyBrush, MyRectangle.X, MyRectangle.Y, MyWidth, MyRectangle.Height);
                MyWidth = MyStyle.RightBorder.DrawnWidth;
                if (MyWidth > 0) MyGraphics.FillRectangle(MyBrush, MyRectangle.Right - MyWidth, MyRectangle.Y, MyWidth, MyRectangle.Height);
            }
        }
        #endregion
    }
}
