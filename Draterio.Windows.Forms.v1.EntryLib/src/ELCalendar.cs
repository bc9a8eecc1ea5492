/*
 * A month calendar control that keeps its selected days as a list of dates with no time part, and
 * the shown month as the first day of that month. The layout helpers split the display rectangle
 * into a caption with two month buttons, a row of week-day names and a grid of 6 by 7 cells. They
 * also map a mouse point back to a day counted from FirstShownDay. Mouse and key input go through
 * SelectDay, which edits the list and moves the shown month, or through PickDay, which also raises
 * DateSelected. OnPaint redraws the same grid from the list, TodayDate and the shown month. Every
 * stored date has its time cut off, so list lookups and the == tests against painted days match.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.EntryLib
{
    /// <summary>
    /// Looks of the month buttons of an ELCalendar.
    /// </summary>
    public enum CalendarButtonVisualStyles
    {
        /// <summary>Plain arrows on the caption.</summary>
        Default,
        /// <summary>Arrows on buttons shaded from the caption's colour.</summary>
        Imaged,
        /// <summary>Arrows on glossy round buttons.</summary>
        OfficeGlass,
        /// <summary>Arrows on buttons shaded from SelectionBackColor.</summary>
        Custom
    }

    /// <summary>
    /// A month calendar in a panel with header and footer. The caption row shows the month with
    /// buttons to the months before and after, then the week days and six weeks of days. A click
    /// selects a day (Ctrl+click adds or removes days in Values); the day marked as today
    /// (TodayDate) has a border of TodayBorderColor.
    /// </summary>
    [ToolboxItem(true)]
    [DefaultProperty("Value")]
    public class ELCalendar : KPanelControlBase, IStyleManager
    {
        /// <summary>
        /// Raised when the user picks a day with the mouse or Enter; an entry box that dropped
        /// the calendar down takes the day then.
        /// </summary>
        internal event EventHandler DateSelected;

        /// <summary>
        /// Look of the two month buttons, read by PaintMonthButton on each paint.
        /// </summary>
        private CalendarButtonVisualStyles PButtonVisualStyle = CalendarButtonVisualStyles.Default;
        private PaintStyle PCaptionBackgroundStyle = new PaintStyle();
        /// <summary>
        /// Chooses what Value returns while PValues is empty.
        /// </summary>
        private NullTypes PNullType = NullTypes.Null;
        /// <summary>
        /// Fill of the selected day cells; the Custom button style shades its buttons from it too.
        /// ShouldSerializeSelectionBackColor compares against this same initial colour.
        /// </summary>
        private Color PSelectionBackColor = Color.FromArgb(187, 205, 238);
        private Color PTodayBorderColor = Color.Firebrick;
        /// <summary>
        /// Held as a date with no time, since OnPaint matches cells to it with ==. The initial
        /// value is DateTime.Today at the moment the control is built and does not change on its
        /// own.
        /// </summary>
        private DateTime PTodayDate = DateTime.Today;
        /// <summary>
        /// Selected days in the order they were added, each a date with no time and none listed
        /// twice; the first is Value.
        /// </summary>
        private readonly List<DateTime> PValues = new List<DateTime>();
        private ControlVisualStyles PVisualStyle = ControlVisualStyles.Office2007;
        private KStyleManager PStyleManager;
        /// <summary>The first day of the month on show.</summary>
        internal DateTime MyMonth = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        /// <summary>
        /// Month button under the mouse: -1 left, 1 right, 0 none.
        /// </summary>
        private int MyHotButton;

        public ELCalendar()
        {
            PCaptionBackgroundStyle.Parent = this;
            // Selectable lets the Focus() call in OnMouseDown succeed, so the key handlers get
            // input.
            SetStyle(ControlStyles.Selectable, true);
            SetStyle(ControlStyles.ContainerControl, false);
            Size = new Size(156, 178);
        }

        protected override void Dispose(bool disposing)
        {
            // Undoes the IncludeClass done by the StyleManager setter.
            if (disposing && PStyleManager != null) PStyleManager.ExcludeClass(this);
            base.Dispose(disposing);
        }

        #region Properties
        [Category("Appearance"), Description("Indicates the look of the month buttons."), DefaultValue(CalendarButtonVisualStyles.Default)]
        public CalendarButtonVisualStyles ButtonVisualStyle
        {
            get { return PButtonVisualStyle; }
            set { PButtonVisualStyle = value; Invalidate(); }
        }

        [Category("Appearance"), Description("Indicates the background of the month caption."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PaintStyle CaptionBackgroundStyle { get { return PCaptionBackgroundStyle; } }
        public bool ShouldSerializeCaptionBackgroundStyle() { return !PCaptionBackgroundStyle.IsDefault; }

        [Category("Behavior"), Description("Indicates the day Value gives when no day is selected."), DefaultValue(NullTypes.Null)]
        public NullTypes NullType
        {
            get { return PNullType; }
            set { PNullType = value; Invalidate(); }
        }

        [Category("Appearance"), Description("Indicates the background of the selected days.")]
        public Color SelectionBackColor
        {
            get { return PSelectionBackColor; }
            set { PSelectionBackColor = value; Invalidate(); }
        }
        public bool ShouldSerializeSelectionBackColor() { return PSelectionBackColor != Color.FromArgb(187, 205, 238); }

        [Category("Appearance"), Description("Indicates the border colour of the day marked as today.")]
        public Color TodayBorderColor
        {
            get { return PTodayBorderColor; }
            set { PTodayBorderColor = value; Invalidate(); }
        }
        public bool ShouldSerializeTodayBorderColor() { return PTodayBorderColor != Color.Firebrick; }

        [Category("Behavior"), Description("Indicates the day marked as today.")]
        public DateTime TodayDate
        {
            get { return PTodayDate; }
            // The time part is dropped so the == test in OnPaint can hit a cell.
            set { PTodayDate = value.Date; Invalidate(); }
        }
        public bool ShouldSerializeTodayDate() { return PTodayDate != DateTime.Today; }

        /// <summary>
        /// The first selected day. With none selected it is null, TodayDate (NullType Today) or
        /// the clock's date (CurrentDate). Setting a date selects that day alone and shows its
        /// month; setting null clears the selection.
        /// </summary>
        [Category("Behavior"), Description("Indicates the selected day."), TypeConverter(typeof(DateTimeConverter))]
        public object Value
        {
            get
            {
                // A selected day always wins over NullType.
                if (PValues.Count > 0) return PValues[0];
                if (PNullType == NullTypes.Today) return PTodayDate;
                if (PNullType == NullTypes.CurrentDate) return DateTime.Today;
                return null;
            }
            set
            {
                // The old selection is dropped first, so null or DBNull leaves no day selected and
                // keeps the shown month.
                PValues.Clear();
                if (value != null && !(value is DBNull))
                {
                    // Strings are read in the current culture, the time is cut off, and the day's
                    // month is brought on show. A value Convert cannot turn into a date throws
                    // here, after the selection was already cleared.
                    DateTime MyDate = Convert.ToDateTime(value, CultureInfo.CurrentCulture).Date;
                    PValues.Add(MyDate);
                    MyMonth = new DateTime(MyDate.Year, MyDate.Month, 1);
                }
                Invalidate();
            }
        }
        public bool ShouldSerializeValue() { return PValues.Count > 0; }

        /// <summary>
        /// All selected days, the first being Value.
        /// </summary>
        [Category("Behavior"), Description("Indicates all selected days.")]
        public DateTime[] Values
        {
            // ToArray gives a new array, so changing it does not change the selection.
            get { return PValues.ToArray(); }
            set
            {
                PValues.Clear();
                // Each date loses its time before the duplicate check, so two times on the same
                // day become one entry; the order of first appearance is kept.
                if (value != null)
                    foreach (DateTime MyDate in value)
                        if (!PValues.Contains(MyDate.Date)) PValues.Add(MyDate.Date);
                // The shown month follows the first day; an empty or null array leaves it where it
                // was.
                if (PValues.Count > 0) MyMonth = new DateTime(PValues[0].Year, PValues[0].Month, 1);
                Invalidate();
            }
        }
        public bool ShouldSerializeValues() { return PValues.Count > 0; }

        [Category("Appearance"), Description("Indicates the visual style of the days and buttons."), DefaultValue(ControlVisualStyles.Office2007)]
        public ControlVisualStyles VisualStyle
        {
            get { return PVisualStyle; }
            set { PVisualStyle = value; Invalidate(); }
        }

        [Category("Appearance"), Description("Indicates the KStyleManager who manages the style of this control."), DefaultValue(null)]
        public KStyleManager StyleManager
        {
            get { return PStyleManager; }
            set
            {
                // The control leaves the old manager before joining the new one; setting the same
                // manager again excludes it and includes it again.
                if (PStyleManager != null) PStyleManager.ExcludeClass(this);
                PStyleManager = value;
                if (PStyleManager != null) PStyleManager.IncludeClass(this);
            }
        }
        #endregion

        #region Layout
        private int CaptionHeight
        {
            // One line of text plus 6 pixels of room.
            get { return Font.Height + 6; }
        }

        private Rectangle CaptionRectangle
        {
            get
            {
                Rectangle MyArea = DisplayRectangle;
                // The height is capped at the display area, so a very short control gets a caption
                // no taller than itself; OnPaint skips all drawing when this rectangle is empty.
                return new Rectangle(MyArea.X, MyArea.Y, MyArea.Width, Math.Min(CaptionHeight, MyArea.Height));
            }
        }

        /// <summary>
        /// The month button: -1 the previous month (left), 1 the next (right).
        /// </summary>
        private Rectangle GetMonthButton(int Side)
        {
            Rectangle MyCaption = CaptionRectangle;
            // The square side is the caption height less 4, at least 8. For example, a 21-pixel
            // caption gives 17-pixel buttons, placed 2 pixels in from each end and (21-17)/2 = 2
            // pixels down from the top.
            int MySide = Math.Max(8, MyCaption.Height - 4);
            int x = Side < 0 ? MyCaption.Left + 2 : MyCaption.Right - 2 - MySide;
            return new Rectangle(x, MyCaption.Top + (MyCaption.Height - MySide) / 2, MySide, MySide);
        }

        /// <summary>
        /// The cell of the week-day names (Row -1) or of a day (Row 0-5) in column 0-6.
        /// </summary>
        private Rectangle GetCell(int Row, int Column)
        {
            Rectangle MyArea = DisplayRectangle;
            int MyTop = MyArea.Top + CaptionHeight;
            // The area under the caption is split into 7 equal rows, one for the names and six for
            // the weeks, and integer division leaves any spare pixels at the bottom. Max(1, …)
            // keeps the cells non-empty on a tiny control.
            int MyCellHeight = Math.Max(1, (MyArea.Bottom - MyTop) / 7);
            int MyCellWidth = Math.Max(1, MyArea.Width / 7);
            // Spare width is split between both sides. For example, a 150-pixel area gives
            // 21-pixel cells, uses 147 pixels and leaves a left margin of 1.
            int MyLeft = MyArea.Left + (MyArea.Width - MyCellWidth * 7) / 2;
            // In RightToLeft the columns are mirrored, so column 0 lands at the right edge while
            // callers keep using logical columns.
            int MyColumn = RightToLeft == RightToLeft.Yes ? 6 - Column : Column;
            // Row -1 maps to the first row under the caption, and rows 0-5 to the rows below it.
            return new Rectangle(MyLeft + MyColumn * MyCellWidth, MyTop + (Row + 1) * MyCellHeight, MyCellWidth, MyCellHeight);
        }

        /// <summary>
        /// The first day drawn: the week day that starts the week, on or before the 1st.
        /// </summary>
        internal DateTime FirstShownDay
        {
            get
            {
                // Counts the days from the start of the week to the 1st; adding 7 keeps the modulo
                // non-negative. A month starting on Wednesday (3) with weeks starting Monday (1)
                // gives 2, so the grid begins two days earlier. A month that starts on the first
                // week day gives 0, and the 1st fills the first cell.
                int MyOffset = ((int)MyMonth.DayOfWeek - (int)CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek + 7) % 7;
                return MyMonth.AddDays(-MyOffset);
            }
        }

        private DateTime? GetDayAt(Point MyPoint)
        {
            // Tests all 42 cells and counts the day in the same row-by-row order OnPaint draws
            // them. Points on the caption, the names row or the spare margins give null.
            for (int MyRow = 0; MyRow < 6; MyRow++)
                for (int MyColumn = 0; MyColumn < 7; MyColumn++)
                    if (GetCell(MyRow, MyColumn).Contains(MyPoint))
                        return FirstShownDay.AddDays(MyRow * 7 + MyColumn);
            return null;
        }
        #endregion

        #region Input
        /// <summary>
        /// Selects a day as a click does: alone, or added to (removed from) Values with Ctrl; a day
        /// of another month brings that month on show.
        /// </summary>
        internal void SelectDay(DateTime Day, bool Add)
        {
            // Stored without time so that Contains and Remove match the list entries.
            Day = Day.Date;
            if (Add)
            {
                // With Add, a day already selected is removed. This can leave the list empty, and
                // Value then falls back to NullType.
                if (PValues.Contains(Day)) PValues.Remove(Day);
                else PValues.Add(Day);
            }
            else
            {
                PValues.Clear();
                PValues.Add(Day);
            }
            // The shown month moves to the day's month in every case, even when the day was just
            // removed.
            MyMonth = new DateTime(Day.Year, Day.Month, 1);
            Invalidate();
        }

        /// <summary>
        /// Selects a day alone and tells the entry box that dropped the calendar down.
        /// </summary>
        internal void PickDay(DateTime Day)
        {
            // DateSelected is raised only after the selection and the shown month are updated, so
            // a handler reading Value sees the picked day.
            SelectDay(Day, false);
            if (DateSelected != null) DateSelected(this, EventArgs.Empty);
        }

        internal void ShowMonth(int Delta)
        {
            // Only the shown month changes; the selection stays. MyMonth is always a 1st, so
            // AddMonths never has to clamp the day.
            MyMonth = MyMonth.AddMonths(Delta);
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Only the left button of an enabled control acts; base runs first in every case.
            if (!Enabled || e.Button != MouseButtons.Left) return;
            // Takes the focus so the arrow keys and Enter reach OnKeyDown afterwards.
            Focus();
            // GetMonthButton(-1) is the button at the left edge. In RightToLeft it moves forward a
            // month and the right-edge button moves back.
            if (GetMonthButton(-1).Contains(e.Location)) ShowMonth(RightToLeft == RightToLeft.Yes ? 1 : -1);
            else if (GetMonthButton(1).Contains(e.Location)) ShowMonth(RightToLeft == RightToLeft.Yes ? -1 : 1);
            else
            {
                DateTime? MyDay = GetDayAt(e.Location);
                if (MyDay.HasValue)
                {
                    // Ctrl+click toggles the day in Values without raising DateSelected; a plain
                    // click selects the day alone and raises it.
                    if ((ModifierKeys & Keys.Control) == Keys.Control) SelectDay(MyDay.Value, true);
                    else PickDay(MyDay.Value);
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            int MyHot = GetMonthButton(-1).Contains(e.Location) ? -1 : GetMonthButton(1).Contains(e.Location) ? 1 : 0;
            // The caption is redrawn only when the hot button changes, not on every mouse move.
            if (MyHot != MyHotButton)
            {
                MyHotButton = MyHot;
                Invalidate(CaptionRectangle);
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // Clears the highlight the mouse left behind.
            MyHotButton = 0;
            Invalidate(CaptionRectangle);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            // Masking drops the Shift, Ctrl and Alt bits, so modified arrows count too.
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:
                case Keys.Up:
                case Keys.Down:
                case Keys.Enter:
                    // Returning true makes these keys reach OnKeyDown instead of being taken for
                    // focus moves or the form's default button.
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        /// <summary>
        /// Arrows move the selected day by a day or a week, Page Up/Down by a month; Enter picks
        /// the selected day.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!Enabled) return;
            // Starts from the first selected day. With none selected it uses Value's fallback, and
            // when that is null (NullType Null) it uses TodayDate.
            DateTime MyDay = Value is DateTime ? (DateTime)Value : PTodayDate;
            switch (e.KeyCode)
            {
                // Left and Right swap in RightToLeft to match the mirrored columns. Each move
                // selects the new day alone and shows its month when the move crosses into another
                // month.
                case Keys.Left: SelectDay(MyDay.AddDays(RightToLeft == RightToLeft.Yes ? 1 : -1), false); break;
                case Keys.Right: SelectDay(MyDay.AddDays(RightToLeft == RightToLeft.Yes ? -1 : 1), false); break;
                case Keys.Up: SelectDay(MyDay.AddDays(-7), false); break;
                case Keys.Down: SelectDay(MyDay.AddDays(7), false); break;
                // AddMonths clamps to the month's last day, so a 31st moved into a 30-day month
                // lands on the 30th.
                case Keys.PageUp: SelectDay(MyDay.AddMonths(-1), false); break;
                case Keys.PageDown: SelectDay(MyDay.AddMonths(1), false); break;
                // Enter picks the day even when nothing was selected: it selects the fallback day
                // and raises DateSelected.
                case Keys.Enter: PickDay(MyDay); break;
                // Other keys return without setting Handled.
                default: return;
            }
            e.Handled = true;
        }
        #endregion

        #region Painting
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics MyGraphics = e.Graphics;
            Rectangle MyCaption = CaptionRectangle;
            // A control too small for a caption gets only what base paints.
            if (MyCaption.Height <= 0 || MyCaption.Width <= 0)
            {
                base.OnPaint(e);
                return;
            }
            PCaptionBackgroundStyle.Paint(MyGraphics, MyCaption);
            PaintMonthButton(MyGraphics, -1);
            PaintMonthButton(MyGraphics, 1);
            Color MyText = Enabled ? ForeColor : SystemColors.GrayText;
            // The bold font is disposed once the month title is drawn; the title is centred across
            // the whole caption.
            using (Font MyBold = new Font(Font, FontStyle.Bold))
                TextRenderer.DrawText(MyGraphics, MyMonth.ToString("MMMM yyyy", CultureInfo.CurrentCulture), MyBold, MyCaption, MyText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);

            DateTimeFormatInfo MyFormat = CultureInfo.CurrentCulture.DateTimeFormat;
            for (int MyColumn = 0; MyColumn < 7; MyColumn++)
            {
                // Column i names the i-th day after the culture's first week day. With Monday (1)
                // first, column 6 is (1+6)%7 = 0, Sunday, which matches the offset FirstShownDay
                // uses.
                DayOfWeek MyDayOfWeek = (DayOfWeek)(((int)MyFormat.FirstDayOfWeek + MyColumn) % 7);
                TextRenderer.DrawText(MyGraphics, MyFormat.GetShortestDayName(MyDayOfWeek), Font, GetCell(-1, MyColumn), SystemColors.GrayText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            }
            Rectangle MyNames = GetCell(-1, 0);
            // A separator line under the names row, 2 pixels in from the left and 3 from the
            // right.
            using (Pen MyLine = new Pen(SystemColors.ControlDark))
                MyGraphics.DrawLine(MyLine, DisplayRectangle.Left + 2, MyNames.Bottom - 1, DisplayRectangle.Right - 3, MyNames.Bottom - 1);

            // Walks 42 days from FirstShownDay, one per cell; the inner loop's step advances the
            // day, so the day stays in step with the row and column.
            DateTime MyDay = FirstShownDay;
            for (int MyRow = 0; MyRow < 6; MyRow++)
            {
                for (int MyColumn = 0; MyColumn < 7; MyColumn++, MyDay = MyDay.AddDays(1))
                {
                    Rectangle MyCell = GetCell(MyRow, MyColumn);
                    // The mark is one pixel in from each side and one pixel short at the bottom,
                    // so marks in neighbouring cells leave a gap.
                    Rectangle MyMark = new Rectangle(MyCell.X + 1, MyCell.Y, MyCell.Width - 2, MyCell.Height - 1);
                    // Matching works because both the list and MyDay hold dates at midnight; a
                    // disabled control fills selected days with the Control colour.
                    if (PValues.Contains(MyDay))
                        using (SolidBrush MyBrush = new SolidBrush(Enabled ? PSelectionBackColor : SystemColors.Control))
                            MyGraphics.FillRectangle(MyBrush, MyMark);
                    // The today border is drawn over the selection fill.
                    if (MyDay == PTodayDate)
                        using (Pen MyPen = new Pen(PTodayBorderColor))
                            MyGraphics.DrawRectangle(MyPen, MyMark);
                    // Days from the months before and after are grey. Comparing month numbers is
                    // enough because the 42 days never reach the same month in another year.
                    Color MyColor = !Enabled || MyDay.Month != MyMonth.Month ? SystemColors.GrayText : ForeColor;
                    TextRenderer.DrawText(MyGraphics, MyDay.Day.ToString(CultureInfo.CurrentCulture), Font, MyCell, MyColor,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
                }
            }
            // Base paint comes last, so Paint handlers draw over the calendar.
            base.OnPaint(e);
        }

        /// <summary>
        /// Draws a month button: Default only the arrow, Imaged and Custom a shaded square under
        /// it, OfficeGlass a glossy circle; the button under the mouse is lighter.
        /// </summary>
        private void PaintMonthButton(Graphics MyGraphics, int Side)
        {
            Rectangle MyRect = GetMonthButton(Side);
            // Only an enabled control can show a hot button.
            bool MyHot = MyHotButton == Side && Enabled;
            // The base colour is SelectionBackColor for Custom; otherwise it is the caption's
            // solid colour, or ControlDark when that is empty.
            Color MyBase = PButtonVisualStyle == CalendarButtonVisualStyles.Custom ? PSelectionBackColor
                : PCaptionBackgroundStyle.SolidColor.IsEmpty ? SystemColors.ControlDark : PCaptionBackgroundStyle.SolidColor;
            SmoothingMode MyOldMode = MyGraphics.SmoothingMode;
            MyGraphics.SmoothingMode = SmoothingMode.AntiAlias;
            // Default draws a button shape only while hot; the other styles always draw one.
            if (PButtonVisualStyle != CalendarButtonVisualStyles.Default || MyHot)
            {
                using (GraphicsPath MyPath = new GraphicsPath())
                {
                    // OfficeGlass is round; Imaged, Custom and a hot Default are square.
                    if (PButtonVisualStyle == CalendarButtonVisualStyles.OfficeGlass) MyPath.AddEllipse(MyRect);
                    else MyPath.AddRectangle(MyRect);
                    Color MyLight = ControlPaint.LightLight(MyBase);
                    // The gradient runs from top to bottom, from a very light shade to the base
                    // colour; the hot button ends at a lighter shade instead.
                    Color MyDark = MyHot ? ControlPaint.Light(MyBase) : MyBase;
                    // The brush spans one pixel beyond the button on each side, so the whole path
                    // lies within the gradient's range.
                    using (LinearGradientBrush MyBrush = new LinearGradientBrush(Rectangle.Inflate(MyRect, 1, 1), MyLight, MyDark, 90f))
                        MyGraphics.FillPath(MyBrush, MyPath);
                    using (Pen MyPen = new Pen(ControlPaint.Dark(MyBase)))
                        MyGraphics.DrawPath(MyPen, MyPath);
                }
            }
            // Smoothing is restored before the arrow, so the arrow is filled without
            // anti-aliasing.
            MyGraphics.SmoothingMode = MyOldMode;
            // The arrow is a triangle 2·MyHeight tall and about MyHeight wide. A 17-pixel button
            // gives MyHeight 5, and a left arrow with points at (mid+2, mid-5), (mid+2, mid+5) and
            // (mid-3, mid).
            int MyHeight = Math.Max(3, MyRect.Height / 3);
            int MyMiddleX = MyRect.Left + MyRect.Width / 2, MyMiddleY = MyRect.Top + MyRect.Height / 2;
            // The arrow points left for Side -1 and right for Side 1; RightToLeft Yes flips both.
            bool MyLeftArrow = (Side < 0) != (RightToLeft == RightToLeft.Yes);
            Point[] MyPoints = MyLeftArrow
                ? new Point[] { new Point(MyMiddleX + MyHeight / 2, MyMiddleY - MyHeight), new Point(MyMiddleX + MyHeight / 2, MyMiddleY + MyHeight), new Point(MyMiddleX - MyHeight / 2 - 1, MyMiddleY) }
                : new Point[] { new Point(MyMiddleX - MyHeight / 2, MyMiddleY - MyHeight), new Point(MyMiddleX - MyHeight / 2, MyMiddleY + MyHeight), new Point(MyMiddleX + MyHeight / 2 + 1, MyMiddleY) };
            using (SolidBrush MyArrow = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
                MyGraphics.FillPolygon(MyArrow, MyPoints);
        }
        #endregion
    }
}
