using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;

[assembly: InternalsVisibleTo("EntryLib.Tests")]

namespace Draterio.Windows.Forms.v1.EntryLib
{
    /// <summary>
    /// An entry box: a caption, then an edit box with buttons. Value holds what was entered, typed
    /// by ValidationStyle.ValidationType: a string, a number (with spin buttons and a calculator
    /// drop-down), a date or time (with a calendar drop-down), a masked text, or any object that
    /// a drop-down control puts there and the DrawEditBox event draws.
    /// </summary>
    [ToolboxItem(true)]
    [DefaultEvent("ButtonClick"), DefaultProperty("Value")]
    public class ELEntryBox : ELEntryControlBase
    {
        public delegate void ELEntryBoxButtonClickEventHandler(object sender, ELEntryBoxButtonClickEventArgs e);

        /// <summary>
        /// Raised after any button of the edit box was pressed and did its own work.
        /// </summary>
        [Category("Action"), Description("Occurs when a button of the edit box is pressed.")]
        public event ELEntryBoxButtonClickEventHandler ButtonClick;

        /// <summary>
        /// Raised to draw the value of a Customized entry; Bounds is the text area, State holds
        /// Selected and Focus while the box has the focus.
        /// </summary>
        [Category("Appearance"), Description("Occurs when the value of a Customized entry is drawn.")]
        public event DrawItemEventHandler DrawEditBox;

        private ELEntryBoxButtonStyle PButtonStyle;
        private ELValidationStyle PValidationStyle = new ELValidationStyle();
        private object PValue = "";
        private bool MyUpdatingText;

        private KDropDownContainer MyDropDownContainer;
        private ELEntryBoxButton MyDropDownButton;
        private Control MyDropDownControl;
        private Control MyDropDownParent;
        private Point MyDropDownLocation;
        private bool MyDropDownVisible;
        private ELCalendar MyOwnCalendar;
        private ELEntryBoxButton MyClosedButton;
        private int MyClosedTime;

        public ELEntryBox()
        {
            PButtonStyle = new ELEntryBoxButtonStyle(this);
            PValidationStyle.Parent = new ValidationListener(this);
            SetEditor(CreateEditor(false));
            ApplyValidation();
        }

        private TextBoxBase CreateEditor(bool Masked)
        {
            TextBoxBase MyNewEditor = Masked ? (TextBoxBase)new MaskedTextBox() : new TextBox();
            MyNewEditor.TextChanged += new EventHandler(MyEditor_TextChanged);
            MyNewEditor.KeyPress += new KeyPressEventHandler(MyEditor_KeyPress);
            MyNewEditor.KeyDown += new KeyEventHandler(MyEditor_KeyDown);
            MyNewEditor.Leave += new EventHandler(MyEditor_Leave);
            MyNewEditor.MouseWheel += new MouseEventHandler(MyEditor_MouseWheel);
            return MyNewEditor;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (MyDropDownContainer != null) MyDropDownContainer.Dispose();
                MyDropDownContainer = null;
                if (MyOwnCalendar != null) MyOwnCalendar.Dispose();
                MyOwnCalendar = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Passes changes of the validation rules to the box, apart from the style changes that
        /// only repaint it.
        /// </summary>
        private class ValidationListener : IRefreshable
        {
            private readonly ELEntryBox MyBox;

            internal ValidationListener(ELEntryBox Box)
            {
                MyBox = Box;
            }

            public void DoRefresh()
            {
                MyBox.ApplyValidation();
            }

            public void DoRefresh(Rectangle RefreshRectangle)
            {
                MyBox.ApplyValidation();
            }
        }

        internal override IList<ELEntryBoxButton> EditButtons
        {
            get { return PButtonStyle.Buttons; }
        }

        #region Properties
        [Category("Appearance"), Description("Indicates the buttons of the edit box."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ELEntryBoxButtonStyle ButtonStyle { get { return PButtonStyle; } }
        public bool ShouldSerializeButtonStyle() { return !PButtonStyle.IsDefault; }

        [Category("Behavior"), Description("Indicates what the entry holds and how it is typed."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ELValidationStyle ValidationStyle { get { return PValidationStyle; } }
        public bool ShouldSerializeValidationStyle() { return !PValidationStyle.IsDefault; }

        /// <summary>
        /// The entered value: a string, a decimal, a DateTime (or null, or today by NullType,
        /// when empty), the masked text, or any object for a Customized entry. A value set here is
        /// brought to the entry's type; one that can't be throws FormatException.
        /// </summary>
        [Category("Behavior"), Description("Indicates the entered value."), Bindable(true)]
        [TypeConverter(typeof(StringConverter))]
        public object Value
        {
            get { return PValue; }
            set
            {
                PValue = PValidationStyle.Coerce(value, PValue);
                UpdateText();
                Invalidate();
            }
        }
        public bool ShouldSerializeValue() { return PValue != null && !"".Equals(PValue); }

        /// <summary>
        /// The text in the edit box. Setting it reads the value from it as typing would.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override string Text
        {
            get
            {
                if (PValidationStyle.ValidationType == ValidationTypes.Customized) return PValidationStyle.ToText(PValue);
                return MyEditor.Text;
            }
            set
            {
                if (PValidationStyle.ValidationType == ValidationTypes.Customized) Value = value;
                else MyEditor.Text = value ?? "";
            }
        }
        #endregion

        #region Value and text
        /// <summary>
        /// Puts an editor of the kind the rules need in the edit box (a masked one for masks and
        /// standard date entry, none shown for Customized), sets its password and casing, and
        /// brings the value to the new type; a value that does not fit becomes the empty value.
        /// </summary>
        internal void ApplyValidation()
        {
            ELValidationStyle MyRules = PValidationStyle;
            bool MyMasked = MyRules.IsMask || (MyRules.IsDate && MyRules.DateTimeValidationStyle.EntryType == DateTimeEntryTypes.StandardDateEntry);
            if (MyMasked != (MyEditor is MaskedTextBox))
                SetEditor(CreateEditor(MyMasked));
            MaskedTextBox MyMaskedEditor = MyEditor as MaskedTextBox;
            TextBox MyTextEditor = MyEditor as TextBox;
            if (MyMaskedEditor != null)
            {
                MyMaskedEditor.Mask = MyRules.IsMask ? MyRules.MaskValidationStyle.Mask : MyRules.DateMask;
                MyMaskedEditor.PasswordChar = MyRules.PasswordChar;
                MyMaskedEditor.UseSystemPasswordChar = MyRules.UseSystemPasswordChar;
            }
            else
            {
                MyTextEditor.PasswordChar = MyRules.PasswordChar;
                MyTextEditor.UseSystemPasswordChar = MyRules.UseSystemPasswordChar;
                switch (MyRules.StringValidationStyle.CharacterCasing)
                {
                    case CharacterCasing.Upper: MyTextEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper; break;
                    case CharacterCasing.Lower: MyTextEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower; break;
                    default: MyTextEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal; break;
                }
            }
            MyEditor.Visible = MyRules.ValidationType != ValidationTypes.Customized;
            MyEditor.ReadOnly = false;
            try
            {
                PValue = MyRules.Coerce(PValue, PValue);
            }
            catch (Exception ex)
            {
                if (!(ex is FormatException || ex is InvalidCastException || ex is OverflowException)) throw;
                PValue = MyRules.NullValue;
            }
            UpdateText();
            LayoutParts();
            Invalidate();
        }

        /// <summary>
        /// Shows the value in the editor as the rules write it.
        /// </summary>
        private void UpdateText()
        {
            string MyText = PValidationStyle.ToText(PValue);
            if (MyEditor.Text == MyText) return;
            MyUpdatingText = true;
            try
            {
                MyEditor.Text = MyText;
            }
            finally
            {
                MyUpdatingText = false;
            }
            OnTextChanged(EventArgs.Empty);
        }

        /// <summary>
        /// Typing changes the value at once when the text can be read; text that can't (a half
        /// typed date) leaves the last value, and leaving the box then shows that value again.
        /// </summary>
        private void MyEditor_TextChanged(object sender, EventArgs e)
        {
            if (MyUpdatingText) return;
            try
            {
                PValue = PValidationStyle.ToValue(MyEditor.Text, PValue);
            }
            catch (FormatException) { }
            catch (OverflowException) { }
            OnTextChanged(e);
        }

        private void MyEditor_Leave(object sender, EventArgs e)
        {
            UpdateText();
        }

        private void MyEditor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                UpdateText();
                e.Handled = true;
                return;
            }
            if (PValidationStyle.ValidationType == ValidationTypes.Numeric)
                e.Handled = !PValidationStyle.AcceptsNumericKey(MyEditor.Text, MyEditor.SelectionStart, MyEditor.SelectionLength, e.KeyChar);
        }

        private void MyEditor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down))
            {
                foreach (ELEntryBoxButton MyButton in PButtonStyle.Buttons)
                {
                    if (MyButton.Enabled && MyButton.OpensDropDown)
                    {
                        PressButton(MyButton, false);
                        e.Handled = true;
                        return;
                    }
                }
            }
            else if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && CanStep)
            {
                StepValue(e.KeyCode == Keys.Up ? 1 : -1);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Keys reach the box itself while its value is drawn instead of edited.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled) MyEditor_KeyDown(this, e);
        }

        private void MyEditor_MouseWheel(object sender, MouseEventArgs e)
        {
            if (CanStep && e.Delta != 0) StepValue(e.Delta > 0 ? 1 : -1);
        }

        private bool CanStep
        {
            get { return PValidationStyle.ValidationType == ValidationTypes.Numeric || PValidationStyle.IsDate; }
        }

        /// <summary>
        /// Adds one (or takes one away) from a number, or from the date part at the caret, and
        /// keeps the caret where it was.
        /// </summary>
        internal void StepValue(int Delta)
        {
            int MyCaret = MyEditor.SelectionStart;
            Value = PValidationStyle.Step(PValue, MyCaret, Delta);
            MyEditor.SelectionStart = Math.Min(MyCaret, MyEditor.TextLength);
        }
        #endregion

        #region Buttons and drop-down
        internal override void PressButton(ELEntryBoxButton Button, bool UpperHalf)
        {
            switch (Button.ButtonType)
            {
                case EntryBoxButtonTypes.Spin:
                case EntryBoxButtonTypes.DateTimePicker:
                    if (CanStep) StepValue(UpperHalf ? 1 : -1);
                    break;
                case EntryBoxButtonTypes.Clear:
                    Value = null;
                    break;
                case EntryBoxButtonTypes.DropDown:
                case EntryBoxButtonTypes.Calendar:
                    ToggleDropDown(Button);
                    break;
            }
            if (ButtonClick != null) ButtonClick(this, new ELEntryBoxButtonClickEventArgs(Button));
        }

        /// <summary>
        /// Opens the button's drop-down control under the box, lined up with the edit box's
        /// left edge or the box's right edge by DropDownAlignment; a second press closes it. A
        /// calendar starts on the value's date and a calculator on the number; picking a day or
        /// pressing Ok puts the result in Value. A Calendar button without a control uses a
        /// calendar of its own.
        /// </summary>
        private void ToggleDropDown(ELEntryBoxButton Button)
        {
            if (MyDropDownContainer != null)
            {
                bool MySame = MyDropDownButton == Button;
                CloseDropDown();
                if (MySame) return;
            }
            // A press on the button of a drop-down that the same click closed (the window closes
            // when it loses the focus) only closes it.
            if (Button == MyClosedButton && unchecked(Environment.TickCount - MyClosedTime) < 300) return;
            Control MyControl = Button.DropDownControl;
            if (MyControl == null && Button.ButtonType == EntryBoxButtonTypes.Calendar)
            {
                if (MyOwnCalendar == null) MyOwnCalendar = new ELCalendar();
                MyControl = MyOwnCalendar;
            }
            if (MyControl == null) return;

            ELCalendar MyCalendar = MyControl as ELCalendar;
            if (MyCalendar != null)
            {
                MyCalendar.Value = PValue is DateTime ? (object)((DateTime)PValue).Date : null;
                MyCalendar.DateSelected += new EventHandler(MyCalendar_DateSelected);
            }
            ELCalculator MyCalculator = MyControl as ELCalculator;
            if (MyCalculator != null)
            {
                MyCalculator.Value = PValue is decimal ? (decimal)PValue : 0m;
                MyCalculator.Closing += new ELCalculator.ClosingEventHandler(MyCalculator_Closing);
            }

            MyDropDownButton = Button;
            MyDropDownControl = MyControl;
            MyDropDownParent = MyControl.Parent;
            MyDropDownLocation = MyControl.Location;
            MyDropDownVisible = MyControl.Visible;

            Point MyPoint = Button.DropDownAlignment == LeftRightAlignment.Left
                ? new Point(MyEditBoxRectangle.Left, Height)
                : new Point(Width - MyControl.Width, Height);
            MyDropDownContainer = new KDropDownContainer();
            MyDropDownContainer.ShadowType = Button.DropDownShadowType == DropDownShadowTypes.None ? DropDownShadowType.None
                : Button.DropDownShadowType == DropDownShadowTypes.Soft ? DropDownShadowType.ShadowRounded : DropDownShadowType.Shadow;
            MyDropDownContainer.DropDownClosed += new EventHandler(MyDropDownContainer_DropDownClosed);
            MyDropDownContainer.ShowDropDown(MyControl, PointToScreen(MyPoint), 255);
            MyControl.Focus();
        }

        /// <summary>
        /// Closes the drop-down window opened by a button, if one is open.
        /// </summary>
        public void CloseDropDown()
        {
            if (MyDropDownContainer != null) MyDropDownContainer.CloseDropDown();
        }

        /// <summary>
        /// Gives the drop-down control back to where it was before it dropped down.
        /// </summary>
        private void MyDropDownContainer_DropDownClosed(object sender, EventArgs e)
        {
            KDropDownContainer MyContainer = MyDropDownContainer;
            Control MyControl = MyDropDownControl;
            MyDropDownContainer = null;
            MyDropDownControl = null;
            if (MyControl is ELCalendar)
                ((ELCalendar)MyControl).DateSelected -= new EventHandler(MyCalendar_DateSelected);
            if (MyControl is ELCalculator)
                ((ELCalculator)MyControl).Closing -= new ELCalculator.ClosingEventHandler(MyCalculator_Closing);
            if (MyControl != null && MyControl.Parent == null && MyDropDownParent != null && !MyDropDownParent.IsDisposed)
            {
                MyControl.Visible = MyDropDownVisible;
                MyControl.Location = MyDropDownLocation;
                MyDropDownParent.Controls.Add(MyControl);
            }
            MyDropDownParent = null;
            MyClosedButton = MyDropDownButton;
            MyClosedTime = Environment.TickCount;
            if (MyDropDownButton != null) MyDropDownButton.MyState = ControlStates.Normal;
            MyDropDownButton = null;
            if (MyContainer != null) MyContainer.Dispose();
            Invalidate();
            if (!IsDisposed && MyEditor.Visible) MyEditor.Focus();
        }

        private void MyCalendar_DateSelected(object sender, EventArgs e)
        {
            object MyDate = ((ELCalendar)sender).Value;
            if (MyDate is DateTime && PValue is DateTime)
                MyDate = ((DateTime)MyDate).Date + ((DateTime)PValue).TimeOfDay;
            Value = MyDate;
            CloseDropDown();
        }

        private void MyCalculator_Closing(object sender, bool Accepted)
        {
            if (Accepted) Value = ((ELCalculator)sender).Value;
            CloseDropDown();
        }
        #endregion

        #region Painting
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }

        /// <summary>
        /// A Customized value is drawn by DrawEditBox, or as its text when nobody handles it.
        /// </summary>
        protected override void PaintValue(Graphics MyGraphics, Rectangle Bounds)
        {
            Font MyFont = PEditBoxStyle.Font ?? Font;
            if (DrawEditBox != null)
            {
                DrawItemState MyState = Focused ? DrawItemState.Selected | DrawItemState.Focus : DrawItemState.None;
                if (!Enabled) MyState |= DrawItemState.Disabled;
                DrawEditBox(this, new DrawItemEventArgs(MyGraphics, MyFont, Bounds, 0, MyState, PEditBoxStyle.ForeColor, EditBoxBackColor));
                return;
            }
            TextRenderer.DrawText(MyGraphics, PValidationStyle.ToText(PValue), MyFont, Bounds, PEditBoxStyle.ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }
        #endregion
    }
}
