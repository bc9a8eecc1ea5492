/*
 * Prints the rows of a DataGridView page by page, mimicking the grid's cell styles. On the first
 * page, PreparePrinting splits the visible columns into groups that each fit the margin width.
 * OnPrintPage then prints one group for a band of rows per page. All groups print the same band
 * before the band moves on to the next rows. The page, row, group and band counters persist
 * between OnPrintPage calls, and OnBeginPrint resets them by setting MyPrintStarting, so each
 * print run restarts from the first row and first group. Cell painting dispatches on column type
 * to the library's rich cells, to ControlPaint, or to the shared TextStyle and
 * ForegroundImageStyle objects.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Printing;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Reflection;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.ListLib
{
    /// <summary>
    /// Represents a document to be printed using a DataGridView. 
    /// </summary>
    [Designer(typeof(Draterio.Windows.Forms.v1.ListLib.Design.LLGridPrintDocumentDesigner))]
    [ToolboxBitmap(typeof(LLGridPrintDocument), "LLGridPrintDocument.ico")]
    [LicenseProvider(typeof(KWF1LicenseProvider))]
    public class LLGridPrintDocument : PrintDocument
    {

        protected DataGridView PDataGridView;
        /// <summary>
        /// The initial values of these fields match the DefaultValue attributes on their
        /// properties, so the designer only serializes values the user changed; keep each pair in
        /// step.
        /// </summary>
        protected bool PHeaderOnEveryPage = true;
        protected bool PPageNumbers = true;
        protected string PPageNumberPrefix  = "Page : ";
        
        /// <summary>
        /// Visible columns in display order, split into groups that each fit MyMargin.Width. Each
        /// group is printed on its own page for the same band of rows, so a wide grid prints as
        /// several pages side by side.
        /// </summary>
        private List<List<DataGridViewColumn>> MyColumnList = new List<List<DataGridViewColumn>>();
        /// <summary>
        /// Zero-based count of pages already printed. It is incremented after the page body, so the
        /// number printed at the bottom is one-based.
        /// </summary>
        private int MyCurrentPageNo;
        /// <summary>
        /// Row cursor of the current page. After a page is printed it holds the first row that did
        /// not fit, which becomes the next band's start.
        /// </summary>
        private int MyCurrentRowNo;
        /// <summary>
        /// Index into MyColumnList of the column group being printed. It wraps to 0 when all groups
        /// have printed the current band.
        /// </summary>
        private int MyCurrentColumnListNo;
        /// <summary>
        /// First row of the current band. Every column group restarts from it so that all groups
        /// print the same rows.
        /// </summary>
        private int MyPageStartRowNo;
        /// <summary>
        /// Set by OnBeginPrint and cleared after the first page, so the column grouping and
        /// counters are rebuilt once per print run using that page's margins.
        /// </summary>
        private bool MyPrintStarting = true;

        /// <summary>
        /// Reused for every header and text cell. Each use overwrites the font, color and
        /// alignment, so any new drawing path must set every property it relies on before painting.
        /// </summary>
        private TextStyle MyTextStyle = new TextStyle();
        /// <summary>
        /// Reused for every image cell, with image, alignment and stretch set just before each
        /// paint.
        /// </summary>
        private ForegroundImageStyle MyImageStyle = new ForegroundImageStyle();


        /// <summary>
        /// Initializes a new instance of the LLGridPrintDocument class.
        /// </summary>
        public LLGridPrintDocument()
            : base()
        {
            // Only callers outside this library's assembly go through
            // KWF1LicenseProvider.CheckLicense. Instances created by the library itself skip it.
            if (Assembly.GetCallingAssembly() != (typeof(LLGridPrintDocument).Assembly))
            {
                KWF1LicenseProvider.CheckLicense(typeof(LLGridPrintDocument), this);
            }
        }

        /// <summary>
        /// Gets and sets the DataGridView, to print.
        /// </summary>
        [System.ComponentModel.Description("Indicates the DataGridView to print.")]
        [System.ComponentModel.Category("Print")]
        [DefaultValue(null)]
        public DataGridView DataGridView
        {
            get
            {
                return PDataGridView;
            }
            set
            {
                PDataGridView = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether columnheaders, should be printed on every page.
        /// </summary>
        [DefaultValue(true)]
        [System.ComponentModel.Category("Print")]
        [System.ComponentModel.Description("Indicates whether column headers should be printed on every page.")]
        public bool HeaderOnEveryPage
        {
            get
            {
                return PHeaderOnEveryPage;
            }
            set
            {
                PHeaderOnEveryPage = value;
            }
        }

        /// <summary>
        /// Gets or sets a boolean indicating whether page numberings should be bottom on page.
        /// </summary>
        [System.ComponentModel.Description("Indicates whether page numbers should be printed on bottom of the pages.")]
        [DefaultValue(true)]
        [System.ComponentModel.Category("Print")]
        public bool PageNumbers
        {
            get
            {
                return PPageNumbers;
            }
            set
            {
                PPageNumbers = value;
            }
        }

        /// <summary>
        /// Gets or sets the text for pagenumbering.
        /// </summary>
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Description("Indicates the prefix for page numbers.")]
        [System.ComponentModel.Category("Print")]
        [DefaultValue("Page : ")]
        public string PageNumberPrefix
        {
            get
            {
                return PPageNumberPrefix;
            }
            set
            {
                PPageNumberPrefix = value;
            }
        }

        /// <summary>
        /// Method called each time a new print operation occurs. It checks the grid and
        /// marks the document layout to be recalculated on the first page.
        /// </summary>
        protected override void OnBeginPrint(PrintEventArgs e)
        {
            // Fails before any page is requested, so OnPrintPage can rely on PDataGridView being
            // non-null.
            if (PDataGridView == null)
            {
                throw new ArgumentException("No datagridview defined.");
            }
            // Forces the next OnPrintPage to rebuild the column groups and reset all counters, so
            // reprinting the same document starts again at row 0 and group 0.
            MyPrintStarting = true;
            base.OnBeginPrint(e);
        }

        /// <summary>
        /// Method called when each page in the document is to be printed.
        /// </summary>
        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);

            if (MyPrintStarting)
            {
                // The grouping uses the first page's MarginBounds only. Later pages assume the
                // same printable width.
                PreparePrinting(e.MarginBounds);
                MyPrintStarting = false;
            }

            int MyTop = e.MarginBounds.Y;
            int MyLeft = e.MarginBounds.X;

            if (PDataGridView.ColumnHeadersVisible)
            {
                // Headers always print during the first pass over the column groups (pages 0 to
                // MyColumnList.Count - 1, i.e. the first band of rows). After that they print only
                // when PHeaderOnEveryPage is set.
                if (MyCurrentPageNo < MyColumnList.Count || PHeaderOnEveryPage)
                {
                    foreach (DataGridViewColumn MyCurrentColumn in MyColumnList[MyCurrentColumnListNo])
                    {
                        Rectangle MyColumnHeaderRect = new Rectangle(MyLeft, MyTop, MyCurrentColumn.Width, PDataGridView.ColumnHeadersHeight);
                        e.Graphics.FillRectangle(Brushes.LightGray, MyColumnHeaderRect);
                        e.Graphics.DrawRectangle(Pens.Black, MyColumnHeaderRect);

                        // Shrinking by one pixel on each side keeps the header text inside the
                        // drawn border.
                        MyColumnHeaderRect.Inflate(-1, -1);
                        // Uses the header cell's resolved style, so fonts, colors and alignment
                        // inherited from the grid or column defaults print as they appear on
                        // screen.
                        MyTextStyle.Font = MyCurrentColumn.HeaderCell.InheritedStyle.Font;
                        MyTextStyle.ForeColor = MyCurrentColumn.HeaderCell.InheritedStyle.ForeColor;
                        MyTextStyle.TextAlign = DataGridViewContentAlignmentToContentAlignment(MyCurrentColumn.HeaderCell.InheritedStyle.Alignment);
                        MyTextStyle.PaintWithText(e.Graphics, MyColumnHeaderRect, PDataGridView.RightToLeft, MyCurrentColumn.HeaderText);
                        MyLeft += MyCurrentColumn.Width;
                    }
                    MyTop += PDataGridView.ColumnHeadersHeight;
                }
            }

            // Each page restarts at the band start rather than continuing from MyCurrentRowNo,
            // because the previous page may have printed the same rows for another column group.
            MyCurrentRowNo = MyPageStartRowNo;
            while (MyCurrentRowNo < PDataGridView.Rows.Count)
            {
                // A row that does not fit ends the page; the row is then printed first on the next
                // page. The first row of a page is always printed, even if taller than the margin area.
                if (MyTop + PDataGridView.Rows[MyCurrentRowNo].Height > e.MarginBounds.Bottom && MyCurrentRowNo > MyPageStartRowNo)
                {
                    break;
                }

                // Hidden rows and the grid's new-row placeholder are skipped. They use no vertical
                // space but still advance the row cursor.
                if (PDataGridView.Rows[MyCurrentRowNo].Visible && PDataGridView.Rows[MyCurrentRowNo].IsNewRow == false)
                {
                    MyLeft = e.MarginBounds.X;
                    foreach (DataGridViewColumn MyCurrentColumn in MyColumnList[MyCurrentColumnListNo])
                    {
                        // Cells are looked up by the column's Index, so the printed order follows
                        // the display order held in the column group, not the collection order.
                        DataGridViewCell MyCell = PDataGridView.Rows[MyCurrentRowNo].Cells[MyCurrentColumn.Index];
                        Rectangle MyCellRectangle = new Rectangle(MyLeft, MyTop, MyCurrentColumn.Width, PDataGridView.Rows[MyCurrentRowNo].Height);

                        // The background is filled only when the resolved style has a color.
                        // Otherwise the page stays blank behind the cell. The brush is created and
                        // disposed for each cell.
                        if (MyCell.InheritedStyle.BackColor != Color.Empty)
                        {
                            SolidBrush MyBackBrush = new SolidBrush(MyCell.InheritedStyle.BackColor);
                            e.Graphics.FillRectangle(MyBackBrush, MyCellRectangle);
                            MyBackBrush.Dispose();
                        }
                        e.Graphics.DrawRectangle(Pens.Black, MyCellRectangle);

                        // Content is painted one pixel inside the border so the black grid lines
                        // are not overdrawn.
                        MyCellRectangle.Inflate(-1, -1);
                        // Each rich column type is expected to hold cells of the matching rich
                        // cell type. The cast throws InvalidCastException otherwise, and the cell
                        // paints its own foreground into the shrunk rectangle.
                        if (MyCurrentColumn is RichDataGridViewProgressColumn)
                        {

                            RichDataGridViewProgressCell MyProgressCell = (RichDataGridViewProgressCell)MyCell;
                            MyProgressCell.DrawCellForeground(e.Graphics, MyCellRectangle, true);

                        }
                        else if (MyCurrentColumn is RichDataGridViewEntryColumn)
                        {

                            RichDataGridViewEntryCell MyProgressCell = (RichDataGridViewEntryCell)MyCell;
                            MyProgressCell.DrawCellForeground(e.Graphics, MyCellRectangle,
                                PDataGridView.Rows[MyCurrentRowNo].Cells[MyCurrentColumn.Index].Value,
                                PDataGridView.Rows[MyCurrentRowNo].Cells[MyCurrentColumn.Index].FormattedValue,
                                true, true
                            );

                        }
                        else if (MyCurrentColumn is RichDataGridViewComboColumn)
                        {

                            RichDataGridViewComboCell MyProgressCell = (RichDataGridViewComboCell)MyCell;
                            MyProgressCell.DrawCellForeground(e.Graphics, MyCellRectangle, true, true);

                        }
                        else if (MyCurrentColumn is RichDataGridViewCheckColumn)
                        {

                            RichDataGridViewCheckCell MyProgressCell = (RichDataGridViewCheckCell)MyCell;
                            MyProgressCell.DrawCellForeground(e.Graphics, MyCellRectangle, false);

                        }
                        else if (MyCurrentColumn is DataGridViewCheckBoxColumn)
                        {

                            DataGridViewCheckBoxCell MyProgressCell = (DataGridViewCheckBoxCell)MyCell;
                            // A formatted value of true maps to Checked and false to Unchecked. A
                            // CheckState value passes through unchanged. Anything else, such as
                            // null, stays Indeterminate and prints as a mixed box.
                            System.Windows.Forms.CheckState MyCheckedState = System.Windows.Forms.CheckState.Indeterminate;
                            if (MyProgressCell.FormattedValue is Boolean && ((Boolean)MyProgressCell.FormattedValue) == true)
                            {
                                MyCheckedState = System.Windows.Forms.CheckState.Checked;
                            }
                            else if (MyProgressCell.FormattedValue is Boolean && ((Boolean)MyProgressCell.FormattedValue) == false)
                            {
                                MyCheckedState = System.Windows.Forms.CheckState.Unchecked;
                            }
                            else if (MyProgressCell.FormattedValue is System.Windows.Forms.CheckState)
                            {
                                MyCheckedState = (System.Windows.Forms.CheckState)MyProgressCell.FormattedValue;
                            }
                            DrawSystemCheckBox(e.Graphics, MyCellRectangle, MyCheckedState);

                        }
                        else if (MyCurrentColumn is DataGridViewLinkColumn)
                        {

                            DataGridViewLinkCell MyProgressCell = (DataGridViewLinkCell)MyCell;
                            MyTextStyle.ForeColor = MyProgressCell.LinkColor;
                            // DrawText sets the text color again from its color argument, so the
                            // link color reaches the page through that argument.
                            DrawText(e.Graphics, MyCellRectangle, MyProgressCell.LinkColor, MyCell, MyProgressCell.FormattedValue.ToString());

                        }
                        else if (MyCurrentColumn is DataGridViewButtonColumn)
                        {

                            Rectangle ButtonRect = MyCellRectangle;
                            // The button face is drawn two pixels narrower than the cell, while
                            // the caption is centred using the full cell rectangle.
                            ButtonRect.Width -= 2;
                            ControlPaint.DrawButton(e.Graphics, ButtonRect, System.Windows.Forms.ButtonState.Normal);
                            DrawText(e.Graphics, MyCellRectangle, MyCell.InheritedStyle.ForeColor, MyCell, MyCell.FormattedValue.ToString());

                        }
                        else if (MyCurrentColumn is DataGridViewImageColumn)
                        {

                            DataGridViewImageCell MyImageCell = (DataGridViewImageCell)MyCell;
                            // Icon values are not painted, so such cells print with only their
                            // background and border.
                            if (MyImageCell.ValueIsIcon == false)
                            {
                                MyImageStyle.ImageAlign = ContentAlignment.MiddleCenter;
                                MyImageStyle.Image = MyImageCell.Value as Image;
                                // Layouts other than Normal and NotSet, for example Stretch or
                                // Zoom, make the image scale to the cell. Normal and NotSet draw
                                // it unscaled and centred.
                                if (MyImageCell.ImageLayout != DataGridViewImageCellLayout.Normal && MyImageCell.ImageLayout != DataGridViewImageCellLayout.NotSet)
                                {
                                    MyImageStyle.StretchImage = true;
                                }
                                else
                                {
                                    MyImageStyle.StretchImage = false;
                                }
                                // The clip stops an unscaled image larger than the cell from
                                // painting over neighbouring cells. ResetClip restores the full
                                // page for the next cell.
                                e.Graphics.SetClip(MyCellRectangle);
                                MyImageStyle.Paint(e.Graphics, MyCellRectangle, PDataGridView.RightToLeft);
                                e.Graphics.ResetClip();
                            }

                        }
                        else
                        {

                            // Every column type not matched above prints its formatted value as
                            // text.
                            DrawText(e.Graphics, MyCellRectangle, MyCell.InheritedStyle.ForeColor, MyCell, MyCell.FormattedValue.ToString());

                        }

                        MyLeft += MyCurrentColumn.Width;
                    }
                    MyTop += PDataGridView.Rows[MyCurrentRowNo].Height;
                }

                MyCurrentRowNo++;
            }

            // Both counters advance after every page, whichever group or band it printed.
            MyCurrentColumnListNo++;
            MyCurrentPageNo++;

            {
                if (PPageNumbers)
                {
                    // The page number sits in the strip between the bottom margin and the paper
                    // edge, spanning the margin width. For example, after the first page it reads
                    // "Page : 1" with the default prefix.
                    Rectangle MyPageNumberRect = new Rectangle(e.MarginBounds.Left,
                        e.MarginBounds.Bottom, e.MarginBounds.Width,
                        e.PageBounds.Bottom - e.MarginBounds.Bottom
                    );
                    StringFormat MyStringFormat = new StringFormat();
                    MyStringFormat.Alignment = StringAlignment.Center;
                    MyStringFormat.LineAlignment = StringAlignment.Center;
                    e.Graphics.DrawString(PPageNumberPrefix + MyCurrentPageNo.ToString(), Control.DefaultFont, Brushes.Gray, MyPageNumberRect, MyStringFormat);
                    MyStringFormat.Dispose();
                }

                // More pages follow while rows remain or while other column groups still have to
                // print this band. For example, with two groups, after page 1 the group index is 1
                // < 2, so printing continues even if every row fitted.
                if (MyCurrentRowNo < PDataGridView.Rows.Count || MyCurrentColumnListNo < MyColumnList.Count)
                {
                    e.HasMorePages = true;
                }

                // Once the last group has printed the band, the next page goes back to the first
                // group and starts the band at the first row that did not fit.
                if (MyCurrentColumnListNo > MyColumnList.Count - 1)
                {
                    MyCurrentColumnListNo = 0;
                    MyPageStartRowNo = MyCurrentRowNo;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only the shared style objects are released here. The grid is not owned by the
            // document and is left alone.
            if (disposing)
            {
                MyTextStyle.Dispose();
                MyImageStyle.Dispose();
            }
            base.Dispose(disposing);
        }

        private void DrawText(Graphics MyGraphics, Rectangle MyRectangle, Color MyTextColor, DataGridViewCell MyCell, string MyText)
        {
            // Applies the cell's resolved font and alignment, but takes the color from the caller,
            // so link and plain cells can share this path.
            MyTextStyle.Font = MyCell.InheritedStyle.Font;
            MyTextStyle.ForeColor = MyTextColor;
            MyTextStyle.TextAlign = DataGridViewContentAlignmentToContentAlignment(MyCell.InheritedStyle.Alignment);

            // The size is measured from the cell's formatted value, not from MyText.
            SizeF MyTextSize = MyTextStyle.MeasureStringWithText(MyGraphics, DataGridView.RightToLeft, MyCell.FormattedValue.ToString());
            Size MyTextSize2 = MyTextSize.ToSize();
            if (MyTextSize2.Width > MyRectangle.Width || MyTextSize2.Height > MyRectangle.Height)
            {
                MyTextStyle.TextWrap = false;
            }
            else
            {
                MyTextStyle.TextWrap = true;
            }
            MyTextStyle.PaintWithText(MyGraphics, MyRectangle, PDataGridView.RightToLeft, MyText);
        }

        /// <summary>
        /// Maps a CheckState to ControlPaint's button flags. Indeterminate uses the mixed-box
        /// drawing, and the Inactive flag is added when the grid is disabled, so the printout looks
        /// greyed as it does on screen.
        /// </summary>
        private void DrawSystemCheckBox(Graphics MyGraphics, Rectangle MyRectangle, CheckState MyCheckState)
        {
            System.Windows.Forms .ButtonState MyButtonState = System.Windows.Forms .ButtonState.Normal;
            switch (MyCheckState)
            {
                case CheckState.Checked:
                    MyButtonState = System.Windows.Forms.ButtonState.Checked;
                    break;
                case CheckState.Indeterminate:
                    MyButtonState = System.Windows.Forms.ButtonState.Checked;
                    break;
                case CheckState.Unchecked:
                    break;
                default:
                    break;
            }

            if (MyCheckState == CheckState.Indeterminate)
            {
                if (DataGridView.Enabled == false)
                {
                    ControlPaint.DrawMixedCheckBox(MyGraphics, MyRectangle, MyButtonState | System.Windows.Forms.ButtonState.Inactive);
                }
                else
                {
                    ControlPaint.DrawMixedCheckBox(MyGraphics, MyRectangle, MyButtonState);
                }
            }
            else
            {
                if (DataGridView.Enabled == false)
                {
                    ControlPaint.DrawCheckBox(MyGraphics, MyRectangle, MyButtonState | System.Windows.Forms.ButtonState.Inactive);
                }
                else
                {
                    ControlPaint.DrawCheckBox(MyGraphics, MyRectangle, MyButtonState);
                }
            }
        }

        private ContentAlignment DataGridViewContentAlignmentToContentAlignment(DataGridViewContentAlignment alignment)
        {
            // Any alignment not listed, such as MiddleLeft or NotSet, falls back to MiddleLeft.
            ContentAlignment MyContentAlignment = ContentAlignment.MiddleLeft;
            switch (alignment)
            {
                case DataGridViewContentAlignment.BottomCenter:
                    MyContentAlignment = ContentAlignment.BottomCenter;
                    break;
                case DataGridViewContentAlignment.BottomLeft:
                    MyContentAlignment = ContentAlignment.BottomLeft;
                    break;
                case DataGridViewContentAlignment.BottomRight:
                    MyContentAlignment = ContentAlignment.BottomRight;
                    break;
                case DataGridViewContentAlignment.MiddleCenter:
                    MyContentAlignment = ContentAlignment.MiddleCenter;
                    break;
                case DataGridViewContentAlignment.MiddleRight:
                    MyContentAlignment = ContentAlignment.MiddleRight;
                    break;
                case DataGridViewContentAlignment.TopCenter:
                    MyContentAlignment = ContentAlignment.TopCenter;
                    break;
                case DataGridViewContentAlignment.TopLeft:
                    MyContentAlignment = ContentAlignment.TopLeft;
                    break;
                case DataGridViewContentAlignment.TopRight:
                    MyContentAlignment = ContentAlignment.TopRight;
                    break;
            }
            return MyContentAlignment;
        }

        /// <summary>
        /// The visible columns are walked in display order, and a new group starts when adding a
        /// column would exceed the margin width. Example with widths 300, 300, 300 and a margin
        /// width of 650: 300 and 600 fit, 900 does not, so the result is [c1, c2] and [c3].
        /// </summary>
        private void PreparePrinting(Rectangle MyMargin)
        {
            int MyWidth = 0;
            MyColumnList.Clear();
            List<DataGridViewColumn> MyColumns = new List<DataGridViewColumn>();
            DataGridViewColumn MyCurrentColumn = PDataGridView.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
            while (MyCurrentColumn != null)
            {
                if ((MyWidth + MyCurrentColumn.Width) > MyMargin.Width)
                {
                    MyColumnList.Add(MyColumns);
                    MyColumns = new List<DataGridViewColumn>();
                    MyWidth = 0;
                }
                MyColumns.Add(MyCurrentColumn);
                MyWidth += MyCurrentColumn.Width;
                MyCurrentColumn = PDataGridView.Columns.GetNextColumn(MyCurrentColumn, DataGridViewElementStates.Visible, DataGridViewElementStates.None);
                // The last, partly filled group is added only when the walk ends and it holds at
                // least one column.
                if (MyCurrentColumn == null && MyColumns.Count > 0)
                {
                    MyColumnList.Add(MyColumns);
                }
            }

            // The counters are reset here, together with the grouping, so a new print run never
            // resumes from a previous run's position.
            MyCurrentRowNo = 0;
            MyCurrentPageNo = 0;
            MyCurrentColumnListNo = 0;
            MyPageStartRowNo = 0;
        }

    }
}
