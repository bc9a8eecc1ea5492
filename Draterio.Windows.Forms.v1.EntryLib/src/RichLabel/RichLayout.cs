/*
 * Turns a parsed markup tree into positioned boxes. Build walks the nodes depth first, and Derive
 * works out the font and colours inside each element. Inline text and images collect in a Flow's
 * pending line until NewLine places them and appends them to that flow's output list. Block tags
 * break the line first, and styled blocks and table cells get their own nested Flow through
 * LayoutCell, which emits a RichCellBox ahead of its content. Tables take two passes: one finds
 * each column's unwrapped width, and one measures and then places each row. Fonts made for font
 * changes are cached per layout and disposed by Dispose, so boxes carrying them are not usable
 * after that.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Draterio.Windows.Forms.v1.EntryLib.RichLabel
{
    /// <summary>
    /// A placed piece of a laid out markup document.
    /// </summary>
    internal abstract class RichBox
    {
        /// <summary>
        /// For text and images X is an offset inside the pending line and Y is 0 until NewLine
        /// places the line; cell boxes get absolute bounds at once.
        /// </summary>
        public Rectangle Bounds;
        /// <summary>
        /// Taken from the derived state, so every piece inside one a element shares the same link;
        /// null outside links.
        /// </summary>
        public ELRichLabelLink Link;
    }

    internal class RichTextPiece : RichBox
    {
        /// <summary>
        /// A run of text ending just after the first space following its start, or at the end of
        /// the text.
        /// </summary>
        public string Text;
        public Font Font;
        public Color ForeColor;
        /// <summary>
        /// Equal to ForeColor unless an element style sets its own HoverForeColor.
        /// </summary>
        public Color HoverForeColor;
        /// <summary>
        /// Underlined only while its link is hovered (links with an element style).
        /// </summary>
        public bool UnderlineOnHover;
    }

    internal class RichImageBox : RichBox
    {
        /// <summary>
        /// The box size is the image list's ImageSize, not the image's own size.
        /// </summary>
        public Image Image;
    }

    /// <summary>
    /// The background and borders of a table cell or styled block.
    /// </summary>
    internal class RichCellBox : RichBox
    {
        /// <summary>
        /// Null for a table cell when neither the cell, its row nor its table has a matching style.
        /// </summary>
        public ELRichLabelElementStyle Style;
        /// <summary>
        /// The foreground colour of the element's derived state.
        /// </summary>
        public Color BorderColor;
    }

    /// <summary>
    /// Lays out a parsed document in a width: inline text and images flow in lines and wrap at
    /// spaces, lines align left, center or right (align attribute) and their items stand on the
    /// line's bottom; p, div, center, br and tables start new lines; table columns take their
    /// widest content, shrunk in proportion when the table is wider than the room (or stretched
    /// for width="100%").
    /// </summary>
    internal class RichLayout : IDisposable
    {
        /// <summary>
        /// Pixels between a cell's border and its content on each side, added to the drawn border
        /// width.
        /// </summary>
        private const int CellPadding = 3;

        /// <summary>
        /// Placed boxes in emission order: each line's items left to right, and each cell box
        /// before its own content.
        /// </summary>
        public readonly List<RichBox> Boxes = new List<RichBox>();

        /// <summary>
        /// Fonts made by GetFont, keyed by family, invariant-culture size and style bits; owned and
        /// disposed by this layout.
        /// </summary>
        private readonly Dictionary<string, Font> MyFonts = new Dictionary<string, Font>();
        /// <summary>
        /// Used only for measuring text; Dispose does not dispose it.
        /// </summary>
        private readonly Graphics MyGraphics;
        private readonly ELRichLabelElementStyleCollection MyStyles;
        private readonly ImageList MySmallImages;
        private readonly ImageList MyLargeImages;
        private readonly StringFormat MyFormat;

        /// <summary>
        /// The inherited look at a point in the tree; Derive copies it for each element, so changes
        /// never leak back to the outer element.
        /// </summary>
        private class State
        {
            public Font Font;
            public Color ForeColor;
            public Color HoverForeColor;
            public ELRichLabelLink Link;
            public bool UnderlineOnHover;

            public State Copy()
            {
                // A shallow copy suffices: fonts are shared references owned by the cache or the
                // caller, and the link is shared by all pieces of one a element.
                return (State)MemberwiseClone();
            }
        }

        /// <summary>
        /// Line-filling state for one column of content: the whole area, a table cell or a styled
        /// block.
        /// </summary>
        private class Flow
        {
            /// <summary>
            /// Absolute x of the column; pending items hold offsets from it until placed.
            /// </summary>
            public int Left;
            public int Width;
            /// <summary>
            /// Top of the next line to be placed.
            /// </summary>
            public int Y;
            /// <summary>
            /// Width of the pending line so far and where the next item starts; LayoutText treats 0
            /// as the start of a line.
            /// </summary>
            public int LineX;
            /// <summary>
            /// Rightmost absolute x reached by any placed line or block; PreferredWidth reads it as
            /// the content width.
            /// </summary>
            public int MaxRight;
            /// <summary>
            /// Lower case; NewLine acts only on center and right, so any other value lays out as
            /// left.
            /// </summary>
            public string Align = "left";
            public readonly List<RichBox> Line = new List<RichBox>();
            /// <summary>
            /// Where placed lines go: the layout's Boxes at the top level, a separate list inside a
            /// cell.
            /// </summary>
            public List<RichBox> Output;
        }

        private RichLayout(Graphics Graphics, ELRichLabelElementStyleCollection Styles, ImageList SmallImages, ImageList LargeImages)
        {
            MyGraphics = Graphics;
            MyStyles = Styles;
            MySmallImages = SmallImages;
            MyLargeImages = LargeImages;
            MyFormat = new StringFormat(StringFormat.GenericTypographic);
            // MeasureTrailingSpaces makes a piece's trailing space count in its width, which the
            // wrap test in LayoutText depends on; NoWrap keeps each measurement on one line.
            MyFormat.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces | StringFormatFlags.NoWrap;
        }

        /// <summary>
        /// Only Area's left, top and width are used; its height does not limit the layout. A width
        /// under 1 is raised to 1.
        /// </summary>
        public static RichLayout Build(Graphics Graphics, RichNode Root, Rectangle Area, Font Font, Color ForeColor,
            ELRichLabelElementStyleCollection Styles, ImageList SmallImages, ImageList LargeImages)
        {
            RichLayout MyLayout = new RichLayout(Graphics, Styles, SmallImages, LargeImages);
            State MyState = new State();
            MyState.Font = Font;
            MyState.ForeColor = ForeColor;
            // HoverForeColor matches ForeColor until an element style sets it.
            MyState.HoverForeColor = ForeColor;
            Flow MyFlow = new Flow();
            MyFlow.Left = Area.Left;
            MyFlow.Width = Math.Max(1, Area.Width);
            MyFlow.Y = Area.Top;
            MyFlow.Output = MyLayout.Boxes;
            MyLayout.LayoutChildren(Root, MyState, MyFlow);
            // Places the last pending line, which no tag would otherwise flush.
            MyLayout.BreakLine(MyFlow);
            return MyLayout;
        }

        public void Dispose()
        {
            // Only cached fonts are disposed; the font passed to Build, which GetFont may hand
            // back unchanged, stays with its owner.
            foreach (Font MyFont in MyFonts.Values) MyFont.Dispose();
            MyFonts.Clear();
            MyFormat.Dispose();
        }

        /// <summary>
        /// The font drawn while a box's link is hovered: the box font underlined.
        /// </summary>
        public Font GetUnderlinedFont(Font BaseFont)
        {
            // Cached like any derived font, so repeated calls for one font return a single
            // instance.
            return GetFont(BaseFont.FontFamily.Name, BaseFont.Size, BaseFont.Style | FontStyle.Underline, BaseFont);
        }

        public StringFormat Format
        {
            get { return MyFormat; }
        }

        private Font GetFont(string Family, float Size, FontStyle Style, Font Current)
        {
            // Returns Current itself when family, size and style all match, so an element that
            // changes nothing keeps its parent's font.
            if (Current != null && Current.FontFamily.Name == Family && Current.Size == Size && Current.Style == Style) return Current;
            // Example: Arial at 9.5 points, bold and italic (1 | 2), gives the key Arial|9.5|3;
            // the invariant culture keeps the decimal point the same under any thread culture.
            string MyKey = Family + "|" + Size.ToString(CultureInfo.InvariantCulture) + "|" + (int)Style;
            Font MyFont;
            if (!MyFonts.TryGetValue(MyKey, out MyFont))
            {
                // Sizes from Derive are in points, hence GraphicsUnit.Point.
                MyFont = new Font(Family, Size, Style, GraphicsUnit.Point);
                MyFonts.Add(MyKey, MyFont);
            }
            return MyFont;
        }

        #region Styles
        private ELRichLabelElementStyle FindStyle(RichNode Node)
        {
            // A missing class attribute or a missing collection yields null; names match without
            // regard to case and the last match wins.
            return MyStyles == null ? null : MyStyles[Node.GetAttribute("class")];
        }

        /// <summary>
        /// The state inside an element: its tag's font change, then its element style.
        /// </summary>
        private State Derive(State Outer, RichNode Node)
        {
            State MyState = Outer.Copy();
            Font MyFont = MyState.Font;
            string MyFamily = MyFont.FontFamily.Name;
            float MySize = MyFont.SizeInPoints;
            FontStyle MyStyle = MyFont.Style;
            switch (Node.Tag)
            {
                case "b": case "strong": case "th": MyStyle |= FontStyle.Bold; break;
                case "i": case "em": MyStyle |= FontStyle.Italic; break;
                case "u": MyStyle |= FontStyle.Underline; break;
                case "font":
                    // A color ColorTranslator cannot read is ignored and the outer colour stays; a
                    // size that is not a positive invariant-culture number keeps the outer size;
                    // face replaces the family only when non-empty.
                    string MyColor = Node.GetAttribute("color");
                    if (MyColor != null)
                    {
                        try { MyState.ForeColor = MyState.HoverForeColor = ColorTranslator.FromHtml(MyColor); }
                        catch (Exception) { }
                    }
                    float MyPoints;
                    if (Single.TryParse(Node.GetAttribute("size"), NumberStyles.Float, CultureInfo.InvariantCulture, out MyPoints) && MyPoints > 0) MySize = MyPoints;
                    if (!String.IsNullOrEmpty(Node.GetAttribute("face"))) MyFamily = Node.GetAttribute("face");
                    break;
                case "a":
                    // Only an a element that carries a Link turns blue and underlined; one without
                    // keeps the outer look.
                    if (Node.Link != null)
                    {
                        MyState.Link = Node.Link;
                        MyState.ForeColor = MyState.HoverForeColor = Color.Blue;
                        MyStyle |= FontStyle.Underline;
                    }
                    break;
            }
            ELRichLabelElementStyle MyElementStyle = FindStyle(Node);
            if (MyElementStyle != null)
            {
                // A styled link takes the style's look in place of the blue underline, and is
                // underlined only while hovered.
                if (Node.Link != null)
                {
                    // Restores the outer font style and colour, undoing the flags and blue colour
                    // set by the switch above.
                    MyStyle = Outer.Font.Style;
                    MyState.ForeColor = MyState.HoverForeColor = Outer.ForeColor;
                    MyState.UnderlineOnHover = true;
                }
                if (MyElementStyle.Font != null)
                {
                    MyFamily = MyElementStyle.Font.FontFamily.Name;
                    MySize = MyElementStyle.Font.SizeInPoints;
                    // The style's font replaces family, size and style, but th stays bold.
                    MyStyle = MyElementStyle.Font.Style | (Node.Tag == "th" ? FontStyle.Bold : FontStyle.Regular);
                }
                if (!MyElementStyle.ForeColor.IsEmpty) MyState.ForeColor = MyState.HoverForeColor = MyElementStyle.ForeColor;
                // Applied after ForeColor, so a style with both keeps its own hover colour; with
                // only ForeColor the hover colour follows it.
                if (!MyElementStyle.HoverForeColor.IsEmpty) MyState.HoverForeColor = MyElementStyle.HoverForeColor;
            }
            // Example: b inside 9-point Arial asks for Arial, 9, Bold and gets a cached bold font,
            // while an element with no change gets its parent's font back.
            MyState.Font = GetFont(MyFamily, MySize, MyStyle, MyFont);
            return MyState;
        }
        #endregion

        #region Flow
        private void LayoutChildren(RichNode Node, State MyState, Flow MyFlow)
        {
            foreach (RichNode MyChild in Node.Children) LayoutNode(MyChild, MyState, MyFlow);
        }

        private void LayoutNode(RichNode Node, State Outer, Flow MyFlow)
        {
            if (Node.Tag == null)
            {
                // Text nodes have no tag; their spaces are collapsed before the text is split into
                // pieces.
                LayoutText(RichMarkup.CollapseSpaces(Node.Text), Outer, MyFlow);
                return;
            }
            State MyState = Derive(Outer, Node);
            switch (Node.Tag)
            {
                case "br":
                case "hr":
                    // With pending items this only ends the line; on an empty line it adds a blank
                    // line one font height high, so two br in a row leave a gap.
                    NewLine(MyFlow, MyState.Font.Height);
                    break;
                case "img":
                    LayoutImage(Node, MyState, MyFlow);
                    break;
                case "table":
                    // The table starts on a fresh line, and since LayoutTable leaves the pending
                    // line empty, the content after it starts fresh too.
                    BreakLine(MyFlow);
                    LayoutTable(Node, MyState, MyFlow);
                    break;
                case "p":
                case "div":
                case "center":
                    BreakLine(MyFlow);
                    ELRichLabelElementStyle MyStyle = FindStyle(Node);
                    string MyAlign = Node.Tag == "center" ? "center" : Node.GetAttribute("align");
                    // A styled block becomes a box of the full flow width, with its content
                    // wrapped inside its insets.
                    if (MyStyle != null)
                        LayoutCell(Node, MyState, MyStyle, MyAlign, MyFlow.Left, MyFlow.Width, MyFlow, MyFlow.Output, -1);
                    else
                    {
                        // Alignment applies to the block's own lines; breaking before restoring
                        // makes the block's last line use it too.
                        string MyOldAlign = MyFlow.Align;
                        if (MyAlign != null) MyFlow.Align = MyAlign.ToLowerInvariant();
                        LayoutChildren(Node, MyState, MyFlow);
                        BreakLine(MyFlow);
                        MyFlow.Align = MyOldAlign;
                    }
                    // p leaves half its font height below it; div and center add nothing.
                    if (Node.Tag == "p") MyFlow.Y += MyState.Font.Height / 2;
                    break;
                default:
                    // Inline and unknown tags, and also tr or td outside a table, only pass their
                    // derived state on to their children.
                    LayoutChildren(Node, MyState, MyFlow);
                    break;
            }
        }

        private void LayoutText(string Text, State MyState, Flow MyFlow)
        {
            int i = 0;
            while (i < Text.Length)
            {
                int MyEnd = Text.IndexOf(' ', i);
                // Each piece runs up to and including the next space: "ab cd" gives "ab " and
                // "cd".
                MyEnd = MyEnd < 0 ? Text.Length : MyEnd + 1;
                string MyPiece = Text.Substring(i, MyEnd - i);
                i = MyEnd;
                // Leading spaces are dropped at the start of a line.
                if (MyFlow.LineX == 0) MyPiece = MyPiece.TrimStart(' ');
                if (MyPiece.Length == 0) continue;
                int MyWidth = Measure(MyPiece, MyState.Font);
                // A trailing space may hang over the edge; the word itself must fit.
                if (MyFlow.Line.Count > 0 && MyFlow.LineX + MyWidth > MyFlow.Width && MyFlow.LineX + Measure(MyPiece.TrimEnd(' '), MyState.Font) > MyFlow.Width)
                {
                    // Example: flow width 50 and LineX 40: a piece measuring 12 with its space and
                    // 9 without stays, since 49 fits. A word alone on a line never moves, even
                    // when wider than the flow, so it overflows rather than breaking.
                    NewLine(MyFlow, 0);
                    // A piece that was only a space disappears here instead of opening the new
                    // line.
                    MyPiece = MyPiece.TrimStart(' ');
                    if (MyPiece.Length == 0) continue;
                    MyWidth = Measure(MyPiece, MyState.Font);
                }
                RichTextPiece MyBox = new RichTextPiece();
                MyBox.Text = MyPiece;
                MyBox.Font = MyState.Font;
                MyBox.ForeColor = MyState.ForeColor;
                MyBox.HoverForeColor = MyState.HoverForeColor;
                MyBox.UnderlineOnHover = MyState.UnderlineOnHover;
                MyBox.Link = MyState.Link;
                // X is the offset in the line and Y is 0 until NewLine places the line.
                MyBox.Bounds = new Rectangle(MyFlow.LineX, 0, MyWidth, MyState.Font.Height);
                AddToLine(MyBox, MyFlow);
            }
        }

        /// <summary>
        /// &lt;img index="n" list="large|small" /&gt; or key="name"; the small list unless
        /// list="large".
        /// </summary>
        private void LayoutImage(RichNode Node, State MyState, Flow MyFlow)
        {
            ImageList MyList = String.Equals(Node.GetAttribute("list"), "large", StringComparison.OrdinalIgnoreCase) ? MyLargeImages : MySmallImages;
            if (MyList == null) return;
            Image MyImage = null;
            int MyIndex;
            string MyKey = Node.GetAttribute("key");
            // key wins when the list holds it; otherwise index, or src when index is absent, must
            // parse as an integer inside the list's range.
            if (MyKey != null && MyList.Images.ContainsKey(MyKey)) MyImage = MyList.Images[MyKey];
            else if (Int32.TryParse(Node.GetAttribute("index") ?? Node.GetAttribute("src"), NumberStyles.Integer, CultureInfo.InvariantCulture, out MyIndex) &&
                MyIndex >= 0 && MyIndex < MyList.Images.Count)
                MyImage = MyList.Images[MyIndex];
            if (MyImage == null) return;
            Size MySize = MyList.ImageSize;
            // Same wrap rule as words: an image on an empty line stays even if wider than the
            // flow.
            if (MyFlow.Line.Count > 0 && MyFlow.LineX + MySize.Width > MyFlow.Width) NewLine(MyFlow, 0);
            RichImageBox MyBox = new RichImageBox();
            MyBox.Image = MyImage;
            MyBox.Link = MyState.Link;
            MyBox.Bounds = new Rectangle(MyFlow.LineX, 0, MySize.Width, MySize.Height);
            AddToLine(MyBox, MyFlow);
        }

        private void AddToLine(RichBox Box, Flow MyFlow)
        {
            MyFlow.Line.Add(Box);
            // Items sit edge to edge; LineX grows by each width with no gap.
            MyFlow.LineX += Box.Bounds.Width;
        }

        private void BreakLine(Flow MyFlow)
        {
            // Unlike NewLine, an empty line adds no height, so consecutive block tags do not stack
            // blank lines.
            if (MyFlow.Line.Count > 0) NewLine(MyFlow, 0);
        }

        /// <summary>
        /// Places the items of the current line on its bottom, aligned in the flow's width; an
        /// empty line is EmptyHeight high.
        /// </summary>
        private void NewLine(Flow MyFlow, int EmptyHeight)
        {
            // The line is as tall as its tallest item; only an empty line uses EmptyHeight.
            int MyHeight = MyFlow.Line.Count == 0 ? EmptyHeight : 0;
            foreach (RichBox MyBox in MyFlow.Line) MyHeight = Math.Max(MyHeight, MyBox.Bounds.Height);
            int MyOffset = 0;
            // Example: width 200 with 120 used shifts a centered line by 40 and a right-aligned
            // one by 80; an overfull line gets no shift and overflows to the right.
            if (MyFlow.Align == "center") MyOffset = Math.Max(0, (MyFlow.Width - MyFlow.LineX) / 2);
            else if (MyFlow.Align == "right") MyOffset = Math.Max(0, MyFlow.Width - MyFlow.LineX);
            foreach (RichBox MyBox in MyFlow.Line)
            {
                MyBox.Bounds.X += MyFlow.Left + MyOffset;
                // Items stand on the line's bottom: in a 16-pixel line a 13-pixel text piece gets
                // Y plus 3.
                MyBox.Bounds.Y = MyFlow.Y + MyHeight - MyBox.Bounds.Height;
                MyFlow.Output.Add(MyBox);
            }
            // Tracks the actual right edge of each line, so MaxRight reflects the content's real
            // extent.
            MyFlow.MaxRight = Math.Max(MyFlow.MaxRight, MyFlow.Left + MyOffset + MyFlow.LineX);
            MyFlow.Y += MyHeight;
            MyFlow.LineX = 0;
            MyFlow.Line.Clear();
        }

        private int Measure(string Text, Font Font)
        {
            if (Text.Length == 0) return 0;
            // Ceiling rounds any pixel fraction up, so pieces placed side by side do not overlap.
            return (int)Math.Ceiling(MyGraphics.MeasureString(Text, Font, PointF.Empty, MyFormat).Width);
        }
        #endregion

        #region Tables
        /// <summary>
        /// Lays the content of a cell or styled block out inside its borders and padding at the
        /// flow's Y, adds its RichCellBox ahead of the content, and moves the flow below it. A
        /// RowHeight of -1 makes the box as high as its content; otherwise the box gets that height.
        /// Returns the height the box needs.
        /// </summary>
        private int LayoutCell(RichNode Node, State MyState, ELRichLabelElementStyle Style, string Align, int Left, int Width,
            Flow Outer, List<RichBox> Output, int RowHeight)
        {
            // A side of type None adds nothing, whatever its BorderWidth.
            int MyLeftInset = CellPadding + (Style == null ? 0 : Style.LeftBorder.DrawnWidth);
            int MyRightInset = CellPadding + (Style == null ? 0 : Style.RightBorder.DrawnWidth);
            int MyTopInset = CellPadding + (Style == null ? 0 : Style.TopBorder.DrawnWidth);
            int MyBottomInset = CellPadding + (Style == null ? 0 : Style.BottomBorder.DrawnWidth);

            Flow MyFlow = new Flow();
            MyFlow.Left = Left + MyLeftInset;
            // Content width never drops below 1, even in a column narrower than its insets.
            MyFlow.Width = Math.Max(1, Width - MyLeftInset - MyRightInset);
            MyFlow.Y = Outer.Y + MyTopInset;
            if (Align != null) MyFlow.Align = Align.ToLowerInvariant();
            // Content goes to its own list so the cell box can be placed ahead of it.
            MyFlow.Output = new List<RichBox>();
            LayoutChildren(Node, MyState, MyFlow);
            BreakLine(MyFlow);
            // Example: top and bottom borders of 1 around two 15-pixel lines give 4 + 30 + 4 = 38.
            int MyHeight = MyFlow.Y - Outer.Y + MyBottomInset;

            // Any non-negative RowHeight only measures: nothing reaches Output and Outer does not
            // move, which is how LayoutTable finds row heights.
            if (RowHeight >= 0) return MyHeight;
            RichCellBox MyCell = new RichCellBox();
            MyCell.Style = Style;
            MyCell.BorderColor = MyState.ForeColor;
            MyCell.Bounds = new Rectangle(Left, Outer.Y, Width, MyHeight);
            Output.Add(MyCell);
            Output.AddRange(MyFlow.Output);
            // Outer moves below the box, and MaxRight counts the whole box width, not just its
            // content.
            Outer.Y += MyHeight;
            Outer.MaxRight = Math.Max(Outer.MaxRight, Left + Width);
            return MyHeight;
        }

        /// <summary>
        /// The width a cell's content takes on one line, without wrapping.
        /// </summary>
        private int PreferredWidth(RichNode Node, State MyState, ELRichLabelElementStyle Style)
        {
            Flow MyFlow = new Flow();
            // A very wide flow so words do not wrap; explicit breaks and blocks still start new
            // lines, and the widest line counts.
            MyFlow.Width = 100000;
            MyFlow.Output = new List<RichBox>();
            LayoutChildren(Node, MyState, MyFlow);
            BreakLine(MyFlow);
            int MyInsets = 2 * CellPadding + (Style == null ? 0 : Style.LeftBorder.DrawnWidth + Style.RightBorder.DrawnWidth);
            // Left is 0 here, so MaxRight is the widest line; the insets add both paddings and the
            // drawn left and right borders.
            return MyFlow.MaxRight + MyInsets;
        }

        private static void CollectRows(RichNode Node, List<RichNode> Rows)
        {
            foreach (RichNode MyChild in Node.Children)
            {
                // Rows come from direct children and from tbody, thead and tfoot, at any depth
                // within those; any other child is skipped.
                if (MyChild.Tag == "tr") Rows.Add(MyChild);
                else if (MyChild.Tag == "tbody" || MyChild.Tag == "thead" || MyChild.Tag == "tfoot") CollectRows(MyChild, Rows);
            }
        }

        private static List<RichNode> GetCells(RichNode Row)
        {
            List<RichNode> MyCells = new List<RichNode>();
            foreach (RichNode MyChild in Row.Children)
                if (MyChild.Tag == "td" || MyChild.Tag == "th") MyCells.Add(MyChild);
            return MyCells;
        }

        private void LayoutTable(RichNode Table, State TableState, Flow MyFlow)
        {
            List<RichNode> MyRows = new List<RichNode>();
            CollectRows(Table, MyRows);
            // A table without rows, or whose rows have no cells, emits nothing and leaves Y
            // unchanged.
            if (MyRows.Count == 0) return;
            ELRichLabelElementStyle MyTableStyle = FindStyle(Table);

            int MyColumns = 0;
            // The column count is that of the longest row; shorter rows leave their last columns
            // empty.
            foreach (RichNode MyRow in MyRows) MyColumns = Math.Max(MyColumns, GetCells(MyRow).Count);
            if (MyColumns == 0) return;

            // Each cell's state and style: the cell's class, else its row's, else the table's.
            int[] MyPreferred = new int[MyColumns];
            foreach (RichNode MyRow in MyRows)
            {
                State MyRowState = Derive(TableState, MyRow);
                List<RichNode> MyCells = GetCells(MyRow);
                for (int c = 0; c < MyCells.Count; c++)
                {
                    ELRichLabelElementStyle MyStyle = FindStyle(MyCells[c]) ?? FindStyle(MyRow) ?? MyTableStyle;
                    // Each column takes the unwrapped width of its widest cell.
                    MyPreferred[c] = Math.Max(MyPreferred[c], PreferredWidth(MyCells[c], Derive(MyRowState, MyCells[c]), MyStyle));
                }
            }
            int MyTotal = 0;
            foreach (int MyWidth in MyPreferred) MyTotal += MyWidth;
            // Only the exact text 100% stretches; other width values are not read.
            bool MyStretch = Table.GetAttribute("width") == "100%";
            int[] MyWidths = new int[MyColumns];
            int MyUsed = 0;
            for (int c = 0; c < MyColumns; c++)
            {
                // The product is taken as long so it cannot overflow int. Example: room 300 and
                // preferred 200 and 200 give 150 each; stretched, preferred 60 and 90 in 300 give
                // 120 and 180.
                MyWidths[c] = MyTotal <= MyFlow.Width && !MyStretch ? MyPreferred[c] : Math.Max(1, (int)((long)MyFlow.Width * MyPreferred[c] / Math.Max(1, MyTotal)));
                MyUsed += MyWidths[c];
            }
            // Rounding losses go to the last column: room 100 with three preferred 50 gives 33
            // each, 99 used, and the last becomes 34. When the 1-pixel minimums exceed the room,
            // nothing is taken back.
            if (MyStretch || MyTotal > MyFlow.Width) MyWidths[MyColumns - 1] += Math.Max(0, MyFlow.Width - MyUsed);

            foreach (RichNode MyRow in MyRows)
            {
                State MyRowState = Derive(TableState, MyRow);
                List<RichNode> MyCells = GetCells(MyRow);
                int MyRowHeight = 0;
                for (int c = 0; c < MyCells.Count; c++)
                {
                    ELRichLabelElementStyle MyStyle = FindStyle(MyCells[c]) ?? FindStyle(MyRow) ?? MyTableStyle;
                    // First pass: measured with RowHeight 0, so nothing is emitted and Y does not
                    // move.
                    MyRowHeight = Math.Max(MyRowHeight, LayoutCell(MyCells[c], Derive(MyRowState, MyCells[c]), MyStyle, MyCells[c].GetAttribute("align"),
                        CellLeft(MyFlow.Left, MyWidths, c), MyWidths[c], MyFlow, null, 0));
                }
                // Laid out again at the row's height, so every cell box of the row is as high.
                List<RichBox> MyRowBoxes = new List<RichBox>();
                for (int c = 0; c < MyCells.Count; c++)
                {
                    ELRichLabelElementStyle MyStyle = FindStyle(MyCells[c]) ?? FindStyle(MyRow) ?? MyTableStyle;
                    // A scratch flow absorbs the Y move LayoutCell makes, leaving the table's flow
                    // at the row's top for every cell.
                    Flow MyRowFlow = new Flow();
                    MyRowFlow.Y = MyFlow.Y;
                    // LayoutCell adds the cell box first, at this index, ahead of its content.
                    int MyCellIndex = MyRowBoxes.Count;
                    LayoutCell(MyCells[c], Derive(MyRowState, MyCells[c]), MyStyle, MyCells[c].GetAttribute("align"),
                        CellLeft(MyFlow.Left, MyWidths, c), MyWidths[c], MyRowFlow, MyRowBoxes, -1);
                    // Content stays top-aligned; only the box grows to the row's height.
                    MyRowBoxes[MyCellIndex].Bounds.Height = MyRowHeight;
                }
                // Rows bypass the pending line and always start at the flow's left, whatever its
                // Align.
                MyFlow.Output.AddRange(MyRowBoxes);
                MyFlow.Y += MyRowHeight;
            }
            int MyTableWidth = 0;
            foreach (int MyWidth in MyWidths) MyTableWidth += MyWidth;
            // The table's width is the sum of its final column widths.
            MyFlow.MaxRight = Math.Max(MyFlow.MaxRight, MyFlow.Left + MyTableWidth);
        }

        private static int CellLeft(int Left, int[] Widths, int Column)
        {
            // Example: widths 120 and 180 put column 1 at Left plus 120.
            for (int c = 0; c < Column; c++) Left += Widths[c];
            return Left;
        }
        #endregion
    }
}
