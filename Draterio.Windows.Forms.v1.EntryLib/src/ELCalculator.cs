/*
 * A calculator control that draws a display strip above five rows of keys and works them by mouse
 * or keyboard. Mouse and keyboard events turn into a key index, through MyLayout and GetKeyBounds
 * for the mouse, and go to Press. Press edits the display string, or runs the pending operation
 * through Calculate and SetResult. The display string, accumulator, pending operation, new-entry
 * flag, error flag and memory are fields shared by Press, Calculate and Value. OnPaint redraws
 * from the same layout, and Ok and Cancel raise Closing for whatever hosts the control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.EntryLib
{
    /// <summary>
    /// Looks of the keys of an ELCalculator.
    /// </summary>
    public enum CalculatorButtonVisualStyles
    {
        /// <summary>Flat keys in the system colours.</summary>
        Default,
        /// <summary>Keys shaded from white to the container's colour.</summary>
        Imaged
    }

    /// <summary>
    /// A calculator in a panel: a display over 29 keys. Digits, the four operations, percent,
    /// reciprocal, sign, rounding, the memory keys, Back/CE/C, and Ok and Cancel, which an entry
    /// box that dropped it down reads to take Value or leave its number.
    /// </summary>
    [ToolboxItem(true)]
    public class ELCalculator : KPanelControlBase
    {
        internal delegate void ClosingEventHandler(object sender, bool Accepted);

        /// <summary>
        /// Raised by Ok (Accepted true, after an operation still open is worked out) and Cancel.
        /// </summary>
        internal event ClosingEventHandler Closing;

        /// <summary>
        /// Each key is an index into the caption array. The digits take KeyDigit0 to KeyDigit0 + 9
        /// (15 to 24), which is why KeySign is 25, so the order here must match MyDefaultTexts.
        /// </summary>
        internal const int KeyRound = 0, KeyBack = 1, KeyClearEntry = 2, KeyClear = 3, KeyMemoryClear = 4, KeyMemoryRecall = 5,
            KeyMemoryStore = 6, KeyMemoryAdd = 7, KeyDivide = 8, KeyMultiply = 9, KeySubtract = 10, KeyAdd = 11, KeyPercent = 12,
            KeyReciprocal = 13, KeyEquals = 14, KeyDigit0 = 15, KeySign = 25, KeyPoint = 26, KeyOk = 27, KeyCancel = 28;

        /// <summary>
        /// The keys in rows, by their index in ButtonTexts.
        /// </summary>
        private static readonly int[][] MyLayout = new int[][]
        {
            new int[] { KeyMemoryClear, KeyDigit0 + 7, KeyDigit0 + 8, KeyDigit0 + 9, KeyDivide, KeyBack },
            new int[] { KeyMemoryRecall, KeyDigit0 + 4, KeyDigit0 + 5, KeyDigit0 + 6, KeyMultiply, KeyClearEntry },
            new int[] { KeyMemoryStore, KeyDigit0 + 1, KeyDigit0 + 2, KeyDigit0 + 3, KeySubtract, KeyClear },
            new int[] { KeyMemoryAdd, KeyDigit0, KeySign, KeyPoint, KeyAdd, KeyPercent },
            new int[] { KeyRound, KeyReciprocal, KeyEquals, KeyOk, KeyCancel }
        };

        /// <summary>
        /// There are 29 default captions, each at its key's index: for example index 15 is "0" and
        /// index 25 is "+/-".
        /// </summary>
        private static readonly string[] MyDefaultTexts = new string[]
        {
            "Round", "Back", "CE", "C", "MC", "MR", "MS", "M+", "\u00F7", "X", "-", "+", "%", "1/ x", "=",
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "+/-", ".", "Ok", "Cancel"
        };

        /// <summary>
        /// The captions start as a copy, so changing them never touches the shared defaults.
        /// </summary>
        private string[] PButtonTexts = (string[])MyDefaultTexts.Clone();
        private CalculatorButtonVisualStyles PButtonVisualStyle = CalculatorButtonVisualStyles.Default;

        /// <summary>
        /// The number being typed or shown, always with '.' as the separator so Value can parse it.
        /// During entry it may end in "." or read "-0".
        /// </summary>
        private string MyDisplay = "0";
        /// <summary>
        /// The left operand of the pending operation, and the running result when operations are
        /// chained.
        /// </summary>
        private decimal MyAccumulator;
        /// <summary>
        /// The key of the operation waiting for its right operand, or -1 when none is waiting.
        /// </summary>
        private int MyPendingKey = -1;
        /// <summary>
        /// When true, the next digit or point replaces the display instead of adding to it.
        /// </summary>
        private bool MyNewEntry = true;
        /// <summary>
        /// While set, the display shows E and Press ignores most keys.
        /// </summary>
        private bool MyError;
        private decimal MyMemory;
        /// <summary>
        /// MyHotKey is the key under the mouse and MyPressedKey is the key the left button went
        /// down on; both are -1 for none.
        /// </summary>
        private int MyHotKey = -1;
        private int MyPressedKey = -1;

        public ELCalculator()
        {
            // Being selectable lets the control take focus on mouse down, so the keyboard keys
            // reach it.
            SetStyle(ControlStyles.Selectable, true);
            SetStyle(ControlStyles.ContainerControl, false);
            Size = new Size(175, 178);
        }

        #region Properties
        /// <summary>
        /// The captions of the 29 keys, in the order Round, Back, CE, C, MC, MR, MS, M+, divide,
        /// multiply, minus, plus, percent, reciprocal, equals, the digits 0 to 9, sign, point, Ok
        /// and Cancel. Missing captions keep their defaults.
        /// </summary>
        [Category("Appearance"), Description("Indicates the captions of the keys.")]
        public string[] ButtonTexts
        {
            // The getter returns a copy, so callers can change the captions only through the
            // setter.
            get { return (string[])PButtonTexts.Clone(); }
            set
            {
                // The setter starts again from the defaults. A 5-entry array replaces only the
                // first five captions, null entries keep their default, and entries past 29 are
                // ignored.
                PButtonTexts = (string[])MyDefaultTexts.Clone();
                if (value != null)
                    for (int i = 0; i < Math.Min(value.Length, PButtonTexts.Length); i++)
                        if (value[i] != null) PButtonTexts[i] = value[i];
                Invalidate();
            }
        }

        [Category("Appearance"), Description("Indicates the look of the keys."), DefaultValue(CalculatorButtonVisualStyles.Default)]
        public CalculatorButtonVisualStyles ButtonVisualStyle
        {
            get { return PButtonVisualStyle; }
            set { PButtonVisualStyle = value; Invalidate(); }
        }

        /// <summary>
        /// The number on the display; setting it starts a new calculation from it.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        internal decimal Value
        {
            get
            {
                decimal MyValue;
                // Value is 0 while in error or when the display text does not parse.
                return !MyError && decimal.TryParse(MyDisplay, NumberStyles.Number, CultureInfo.InvariantCulture, out MyValue) ? MyValue : 0m;
            }
            set
            {
                // Setting Value drops the accumulator, the pending operation and any error.
                // MyNewEntry makes the first digit typed replace the number.
                MyDisplay = Format(value);
                MyAccumulator = 0m;
                MyPendingKey = -1;
                MyNewEntry = true;
                MyError = false;
                Invalidate();
            }
        }

        /// <summary>
        /// What the display shows.
        /// </summary>
        internal string DisplayText
        {
            // The current culture's separator is used only for showing, while MyDisplay itself
            // stays invariant.
            get { return MyError ? "E" : MyDisplay.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator); }
        }
        #endregion

        #region Calculation
        private static string Format(decimal MyValue)
        {
            // The format gives up to 28 decimals with no trailing zeros or group separators, so
            // 2.50m becomes "2.5" and 3m becomes "3".
            return MyValue.ToString("0.############################", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Does what a key does, by its index in ButtonTexts.
        /// </summary>
        internal void Press(int Key)
        {
            // While in error, only C, CE, Cancel and the digits act. Other keys return before the
            // redraw.
            if (MyError && Key != KeyClear && Key != KeyClearEntry && Key != KeyCancel && !(Key >= KeyDigit0 && Key <= KeyDigit0 + 9))
                return;
            // Leaving the error resets the display to 0. C and CE also drop the pending operation,
            // while a digit keeps any operation still pending.
            if (MyError)
            {
                MyError = false;
                MyDisplay = "0";
                MyNewEntry = true;
                if (Key == KeyClear || Key == KeyClearEntry) MyPendingKey = -1;
            }
            if (Key >= KeyDigit0 && Key <= KeyDigit0 + 9)
            {
                string MyDigit = (Key - KeyDigit0).ToString(CultureInfo.InvariantCulture);
                // A digit replaces a new entry or a lone "0", and "-0" keeps its sign, so pressing
                // 5 there gives "-5". Otherwise digits are appended while fewer than 28 are shown.
                if (MyNewEntry || MyDisplay == "0") MyDisplay = MyDigit;
                else if (MyDisplay == "-0") MyDisplay = "-" + MyDigit;
                else if (MyDisplay.Replace("-", "").Replace(".", "").Length < 28) MyDisplay += MyDigit;
                MyNewEntry = false;
            }
            else switch (Key)
            {
                case KeyPoint:
                    // On a new entry the point starts "0.". A second point in the same number is
                    // ignored.
                    if (MyNewEntry) MyDisplay = "0.";
                    else if (!MyDisplay.Contains(".")) MyDisplay += ".";
                    MyNewEntry = false;
                    break;
                case KeySign:
                    // Sign flips the leading minus of the display text, even on a shown result, so
                    // "0" becomes "-0". It leaves MyNewEntry unchanged.
                    MyDisplay = MyDisplay.StartsWith("-") ? MyDisplay.Substring(1) : "-" + MyDisplay;
                    break;
                case KeyBack:
                    // Back edits only a number being typed. Removing the last character of "-5"
                    // leaves "-", which becomes "0".
                    if (!MyNewEntry)
                    {
                        MyDisplay = MyDisplay.Substring(0, MyDisplay.Length - 1);
                        if (MyDisplay == "" || MyDisplay == "-") MyDisplay = "0";
                    }
                    break;
                case KeyClearEntry:
                    MyDisplay = "0";
                    MyNewEntry = true;
                    break;
                case KeyClear:
                    MyDisplay = "0";
                    MyAccumulator = 0m;
                    MyPendingKey = -1;
                    MyNewEntry = true;
                    break;
                case KeyAdd:
                case KeySubtract:
                case KeyMultiply:
                case KeyDivide:
                    // If an operation waits and a new operand has been typed, it is worked out
                    // first: 2 + 3 * shows 5 and then multiplies it. Otherwise the display becomes
                    // the accumulator, so + followed by * just swaps the operation.
                    if (MyPendingKey >= 0 && !MyNewEntry) Calculate();
                    else MyAccumulator = Value;
                    // After an error, no operation is left pending.
                    if (!MyError) MyPendingKey = Key;
                    MyNewEntry = true;
                    break;
                case KeyEquals:
                    // Because the pending operation is cleared here, pressing = again does nothing
                    // more.
                    if (MyPendingKey >= 0) Calculate();
                    MyPendingKey = -1;
                    MyNewEntry = true;
                    break;
                case KeyPercent:
                    // With an operation pending, percent takes a share of the accumulator: 200 +
                    // 10 % shows 20, and = then gives 220. Without one, 50 % gives 0.5.
                    SetResult(MyPendingKey >= 0 ? MyAccumulator * Value / 100m : Value / 100m);
                    break;
                case KeyReciprocal:
                    // The reciprocal of zero sets the error instead of dividing.
                    if (Value == 0m) MyError = true;
                    else SetResult(1m / Value);
                    break;
                case KeyRound:
                    // Rounding goes to a whole number with midpoints away from zero, so 2.5
                    // becomes 3 and -2.5 becomes -3.
                    SetResult(Math.Round(Value, 0, MidpointRounding.AwayFromZero));
                    break;
                case KeyMemoryClear:
                    MyMemory = 0m;
                    break;
                case KeyMemoryRecall:
                    SetResult(MyMemory);
                    break;
                case KeyMemoryStore:
                    // MS and M+ take the display's value and end the entry, so the next digit
                    // starts a new number.
                    MyMemory = Value;
                    MyNewEntry = true;
                    break;
                case KeyMemoryAdd:
                    MyMemory += Value;
                    MyNewEntry = true;
                    break;
                case KeyOk:
                    // Ok first works out an operation still open, so a host reading Value in
                    // Closing gets the result.
                    if (MyPendingKey >= 0) Calculate();
                    MyPendingKey = -1;
                    MyNewEntry = true;
                    if (Closing != null) Closing(this, true);
                    break;
                case KeyCancel:
                    // Cancel raises Closing with false and leaves the calculator's state as it is.
                    if (Closing != null) Closing(this, false);
                    break;
            }
            // The control redraws after every key that gets past the error check.
            Invalidate();
        }

        private void SetResult(decimal MyValue)
        {
            MyDisplay = Format(MyValue);
            MyNewEntry = true;
        }

        /// <summary>
        /// Works out the pending operation on the accumulator and the display; the result is
        /// shown and kept for a following operation. Division by zero or an overflow shows E.
        /// </summary>
        private void Calculate()
        {
            // The operand is read before the switch. On division by zero the method returns before
            // SetResult, so the display keeps its text but shows E.
            decimal MyOperand = Value;
            try
            {
                switch (MyPendingKey)
                {
                    case KeyAdd: MyAccumulator += MyOperand; break;
                    case KeySubtract: MyAccumulator -= MyOperand; break;
                    case KeyMultiply: MyAccumulator *= MyOperand; break;
                    case KeyDivide:
                        if (MyOperand == 0m)
                        {
                            MyError = true;
                            MyPendingKey = -1;
                            return;
                        }
                        MyAccumulator /= MyOperand;
                        break;
                }
            }
            catch (OverflowException)
            {
                // Decimal arithmetic throws OverflowException when a result is out of range. That
                // is turned into the E state with no pending operation.
                MyError = true;
                MyPendingKey = -1;
                return;
            }
            // The result is shown as a finished entry, and the accumulator keeps it for a
            // following chained operation.
            SetResult(MyAccumulator);
        }
        #endregion

        #region Layout and input
        private Rectangle DisplayArea
        {
            get
            {
                Rectangle MyArea = DisplayRectangle;
                // The display strip is inset 3 pixels and is the font height plus 6 pixels tall.
                return new Rectangle(MyArea.X + 3, MyArea.Y + 3, Math.Max(0, MyArea.Width - 6), Font.Height + 6);
            }
        }

        private Rectangle GetKeyBounds(int Row, int Column)
        {
            Rectangle MyArea = DisplayRectangle;
            Rectangle MyDisplayArea = DisplayArea;
            int MyTop = MyDisplayArea.Bottom + 3;
            // Rows share the height below the display equally, less a 2-pixel margin. Each row
            // divides the width by its own key count, so an inner width of 170 gives 27-pixel
            // slots in six-key rows and 33-pixel slots in the five-key row.
            int MyRowHeight = Math.Max(1, (MyArea.Bottom - 2 - MyTop) / MyLayout.Length);
            int MyCount = MyLayout[Row].Length;
            int MyWidth = Math.Max(1, (MyArea.Width - 4) / MyCount);
            // Right-to-left mirrors the column order within each row.
            int MyColumn = RightToLeft == RightToLeft.Yes ? MyCount - 1 - Column : Column;
            // Each key sits 1 pixel inside its slot, leaving 2-pixel gaps between keys.
            return new Rectangle(MyArea.X + 2 + MyColumn * MyWidth + 1, MyTop + Row * MyRowHeight + 1, MyWidth - 2, MyRowHeight - 2);
        }

        private int GetKeyAt(Point MyPoint)
        {
            // Every slot is checked in turn. The result is -1 for a point over the display or a
            // gap.
            for (int MyRow = 0; MyRow < MyLayout.Length; MyRow++)
                for (int MyColumn = 0; MyColumn < MyLayout[MyRow].Length; MyColumn++)
                    if (GetKeyBounds(MyRow, MyColumn).Contains(MyPoint)) return MyLayout[MyRow][MyColumn];
            return -1;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Only the left button acts, and only while the control is enabled. Taking focus here
            // lets the keyboard follow a click.
            if (!Enabled || e.Button != MouseButtons.Left) return;
            Focus();
            MyPressedKey = GetKeyAt(e.Location);
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            int MyKey = MyPressedKey;
            MyPressedKey = -1;
            // A click presses a key only if the button is released over the same key it went down
            // on.
            if (MyKey >= 0 && MyKey == GetKeyAt(e.Location)) Press(MyKey);
            Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            int MyKey = GetKeyAt(e.Location);
            // The control redraws only when the key under the mouse changes.
            if (MyKey != MyHotKey)
            {
                MyHotKey = MyKey;
                Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            MyHotKey = -1;
            MyPressedKey = -1;
            Invalidate();
        }

        protected override bool IsInputKey(Keys keyData)
        {
            Keys MyCode = keyData & Keys.KeyCode;
            // Enter, Back and Delete count as input keys, so they reach this control's key events
            // instead of being handled as dialog keys.
            return MyCode == Keys.Enter || MyCode == Keys.Back || MyCode == Keys.Delete || base.IsInputKey(keyData);
        }

        /// <summary>
        /// The keyboard works the keys: digits, the point, + - * /, =, %, Back, Delete (CE),
        /// Enter (Ok) and Escape (Cancel).
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            int MyKey = -1;
            char MyChar = e.KeyChar;
            // A comma maps to the point too, so either separator works in any culture. Back, Enter
            // and Escape arrive as control characters.
            if (MyChar >= '0' && MyChar <= '9') MyKey = KeyDigit0 + (MyChar - '0');
            else if (MyChar == '.' || MyChar == ',') MyKey = KeyPoint;
            else if (MyChar == '+') MyKey = KeyAdd;
            else if (MyChar == '-') MyKey = KeySubtract;
            else if (MyChar == '*') MyKey = KeyMultiply;
            else if (MyChar == '/') MyKey = KeyDivide;
            else if (MyChar == '=') MyKey = KeyEquals;
            else if (MyChar == '%') MyKey = KeyPercent;
            else if (MyChar == (char)Keys.Back) MyKey = KeyBack;
            else if (MyChar == (char)Keys.Enter) MyKey = KeyOk;
            else if (MyChar == (char)Keys.Escape) MyKey = KeyCancel;
            // Characters that map to no key are left unhandled.
            if (MyKey < 0) return;
            Press(MyKey);
            e.Handled = true;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // Delete produces no KeyPress character, so it is caught here and works as CE.
            if (e.KeyCode == Keys.Delete)
            {
                Press(KeyClearEntry);
                e.Handled = true;
            }
        }
        #endregion

        #region Painting
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics MyGraphics = e.Graphics;
            Rectangle MyDisplayArea = DisplayArea;
            // The display is skipped when the control is too narrow to give it any width.
            if (MyDisplayArea.Width > 0)
            {
                MyGraphics.FillRectangle(SystemBrushes.Window, MyDisplayArea);
                MyGraphics.DrawRectangle(SystemPens.ControlDark, MyDisplayArea.X, MyDisplayArea.Y, MyDisplayArea.Width - 1, MyDisplayArea.Height - 1);
                TextRenderer.DrawText(MyGraphics, DisplayText, Font, Rectangle.Inflate(MyDisplayArea, -3, 0), SystemColors.WindowText,
                    TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            }
            for (int MyRow = 0; MyRow < MyLayout.Length; MyRow++)
                for (int MyColumn = 0; MyColumn < MyLayout[MyRow].Length; MyColumn++)
                    PaintKey(MyGraphics, GetKeyBounds(MyRow, MyColumn), MyLayout[MyRow][MyColumn]);
            base.OnPaint(e);
        }

        private void PaintKey(Graphics MyGraphics, Rectangle MyRect, int MyKey)
        {
            // Slots too small to draw are skipped.
            if (MyRect.Width <= 1 || MyRect.Height <= 1) return;
            // A key looks pushed only while the mouse is still over the key it went down on.
            bool MyPressed = MyKey == MyPressedKey && MyKey == MyHotKey;
            bool MyHot = MyKey == MyHotKey;
            if (PButtonVisualStyle == CalculatorButtonVisualStyles.Imaged)
            {
                // Imaged keys take their edge colour from the container's border colour, or
                // ControlDark when that is empty.
                Color MyEdge = PContainerStyle.BorderStyle.SolidColor.IsEmpty ? SystemColors.ControlDark : PContainerStyle.BorderStyle.SolidColor;
                Color MyDark = MyHot ? ControlPaint.Light(MyEdge, 1.2f) : ControlPaint.LightLight(MyEdge);
                // The vertical gradient runs from white at the top to a light tint of the edge
                // colour. It is reversed when the key is pressed, and the hot key gets a darker
                // tint.
                using (LinearGradientBrush MyBrush = new LinearGradientBrush(Rectangle.Inflate(MyRect, 0, 1), MyPressed ? MyDark : Color.White, MyPressed ? Color.White : MyDark, 90f))
                    MyGraphics.FillRectangle(MyBrush, MyRect);
                using (Pen MyPen = new Pen(MyEdge))
                    MyGraphics.DrawRectangle(MyPen, MyRect.X, MyRect.Y, MyRect.Width - 1, MyRect.Height - 1);
            }
            else
                ControlPaint.DrawButton(MyGraphics, MyRect, MyPressed ? ButtonState.Pushed : ButtonState.Normal);
            // The operation keys from divide to equals, plus Ok and Cancel, get dark red captions.
            // All captions turn grey when the control is disabled.
            Color MyText = !Enabled ? SystemColors.GrayText : MyKey == KeyOk || MyKey == KeyCancel || MyKey >= KeyDivide && MyKey <= KeyEquals ? Color.DarkRed : SystemColors.ControlText;
            TextRenderer.DrawText(MyGraphics, PButtonTexts[MyKey], Font, MyRect, MyText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPadding);
        }
        #endregion
    }
}
