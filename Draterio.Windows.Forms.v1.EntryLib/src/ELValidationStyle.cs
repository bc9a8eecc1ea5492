using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.EntryLib
{
    /// <summary>
    /// The rules that turn the text of an ELEntryBox into its Value and back, by ValidationType.
    /// Changing a setting asks the owning box (Parent) to read its value again.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(StyleConverter))]
    public class ELValidationStyle : IDefault
    {
        internal IRefreshable Parent;

        private ValidationTypes PValidationType = ValidationTypes.String;
        private NullTypes PNullType = NullTypes.Null;
        private char PPasswordChar = '\0';
        private bool PUseSystemPasswordChar;
        private ELStringValidationStyle PStringValidationStyle = new ELStringValidationStyle();
        private ELDateTimeValidationStyle PDateTimeValidationStyle = new ELDateTimeValidationStyle();
        private ELMaskValidationStyle PMaskValidationStyle = new ELMaskValidationStyle();

        public ELValidationStyle()
        {
            this.PStringValidationStyle.Owner = this;
            this.PDateTimeValidationStyle.Owner = this;
            this.PMaskValidationStyle.Owner = this;
        }

        [Browsable(false)]
        public bool IsDefault
        {
            get
            {
                return this.PValidationType == ValidationTypes.String && this.PNullType == NullTypes.Null
                    && this.PPasswordChar == '\0' && !this.PUseSystemPasswordChar
                    && this.PStringValidationStyle.CharacterCasing == CharacterCasing.Normal
                    && this.PDateTimeValidationStyle.EntryType == DateTimeEntryTypes.Date
                    && this.PDateTimeValidationStyle.FormatType == DateTimeFormatTypes.ShortDate
                    && this.PMaskValidationStyle.Mask == "";
            }
        }

        internal void Changed()
        {
            if (this.Parent != null)
                this.Parent.DoRefresh();
        }

        [Category("Behavior"), DefaultValue(ValidationTypes.String)]
        [Description("Indicates what the entry holds as its Value.")]
        public ValidationTypes ValidationType
        {
            get { return this.PValidationType; }
            set { this.PValidationType = value; this.Changed(); }
        }

        [Category("Behavior"), DefaultValue(NullTypes.Null)]
        [Description("Indicates the value given to an empty date entry.")]
        public NullTypes NullType
        {
            get { return this.PNullType; }
            set { this.PNullType = value; this.Changed(); }
        }

        [Category("Behavior"), DefaultValue('\0')]
        [Description("Indicates the character shown instead of each typed character.")]
        public char PasswordChar
        {
            get { return this.PPasswordChar; }
            set { this.PPasswordChar = value; this.Changed(); }
        }

        [Category("Behavior"), DefaultValue(false)]
        [Description("Indicates whether the system password character hides the text.")]
        public bool UseSystemPasswordChar
        {
            get { return this.PUseSystemPasswordChar; }
            set { this.PUseSystemPasswordChar = value; this.Changed(); }
        }

        [Category("Behavior"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("Indicates the rules of a String entry.")]
        public ELStringValidationStyle StringValidationStyle
        {
            get { return this.PStringValidationStyle; }
        }

        [Category("Behavior"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("Indicates the rules of a DateTime entry.")]
        public ELDateTimeValidationStyle DateTimeValidationStyle
        {
            get { return this.PDateTimeValidationStyle; }
        }

        [Category("Behavior"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("Indicates the rules of a Mask entry.")]
        public ELMaskValidationStyle MaskValidationStyle
        {
            get { return this.PMaskValidationStyle; }
        }

        #region Rules

        internal bool IsDate
        {
            get { return this.PValidationType == ValidationTypes.DateTime || this.PValidationType == ValidationTypes.TimeWithSeconds; }
        }

        internal bool IsMask
        {
            get { return (this.PValidationType == ValidationTypes.Mask || this.PValidationType == ValidationTypes.MaskedString) && this.PMaskValidationStyle.Mask != ""; }
        }

        /// <summary>
        /// The date pattern used to show and read a date. Each field has a fixed width (dd, MM,
        /// HH), so a field sits at the same place in every text, which the step and mask rules use.
        /// </summary>
        internal string DatePattern
        {
            get
            {
                DateTimeFormatInfo info = CultureInfo.CurrentCulture.DateTimeFormat;
                bool seconds = this.PValidationType == ValidationTypes.TimeWithSeconds;
                string time = Widen(seconds ? info.LongTimePattern : info.ShortTimePattern);
                string date = Widen(info.ShortDatePattern);
                if (this.PDateTimeValidationStyle.FormatType == DateTimeFormatTypes.Time)
                    return time;
                if (this.PDateTimeValidationStyle.FormatType == DateTimeFormatTypes.ShortDateTime || seconds)
                    return date + " " + time;
                return date;
            }
        }

        /// <summary>
        /// Doubles each single d, M, H, h, m and s field, so "M/d/yyyy" becomes "MM/dd/yyyy".
        /// Quoted literals are kept as they are.
        /// </summary>
        internal static string Widen(string pattern)
        {
            StringBuilder result = new StringBuilder();
            int i = 0;
            while (i < pattern.Length)
            {
                char c = pattern[i];
                if (c == '\'' || c == '"')
                {
                    int end = pattern.IndexOf(c, i + 1);
                    if (end < 0) end = pattern.Length - 1;
                    result.Append(pattern, i, end - i + 1);
                    i = end + 1;
                    continue;
                }
                int run = 1;
                while (i + run < pattern.Length && pattern[i + run] == c) run++;
                if (run == 1 && "dMHhms".IndexOf(c) >= 0)
                    result.Append(c, 2);
                else
                    result.Append(c, run);
                i += run;
            }
            return result.ToString();
        }

        /// <summary>
        /// The value of an empty entry: a date entry gives today or now by NullType, any other
        /// entry gives null, and a string entry gives an empty string.
        /// </summary>
        internal object NullValue
        {
            get
            {
                if (this.IsDate)
                {
                    if (this.PNullType == NullTypes.Today) return System.DateTime.Today;
                    if (this.PNullType == NullTypes.CurrentDate) return System.DateTime.Now;
                    return null;
                }
                if (this.PValidationType == ValidationTypes.String || this.IsMask)
                    return "";
                return null;
            }
        }

        /// <summary>
        /// Brings a value given in code to the type of this entry. Strings are read as text would
        /// be; a value that can't be read throws FormatException.
        /// </summary>
        internal object Coerce(object value, object previous)
        {
            if (value == null || value is DBNull)
                return this.NullValue;
            switch (this.PValidationType)
            {
                case ValidationTypes.String:
                    return this.PStringValidationStyle.Apply(Convert.ToString(value, CultureInfo.CurrentCulture));
                case ValidationTypes.Numeric:
                    if (value is string) return this.ToValue((string)value, previous);
                    return Convert.ToDecimal(value, CultureInfo.CurrentCulture);
                case ValidationTypes.DateTime:
                case ValidationTypes.TimeWithSeconds:
                    if (value is string) return this.ToValue((string)value, previous);
                    return Convert.ToDateTime(value, CultureInfo.CurrentCulture);
                case ValidationTypes.Mask:
                case ValidationTypes.MaskedString:
                    return this.ToValue(Convert.ToString(value, CultureInfo.CurrentCulture), previous);
            }
            return value;
        }

        /// <summary>
        /// The text shown for a value.
        /// </summary>
        internal string ToText(object value)
        {
            if (value == null || value is DBNull)
                return this.IsMask ? this.PMaskValidationStyle.Format("", true) : "";
            switch (this.PValidationType)
            {
                case ValidationTypes.Numeric:
                    return Convert.ToDecimal(value, CultureInfo.CurrentCulture).ToString(CultureInfo.CurrentCulture);
                case ValidationTypes.DateTime:
                case ValidationTypes.TimeWithSeconds:
                    return Convert.ToDateTime(value, CultureInfo.CurrentCulture).ToString(this.DatePattern, CultureInfo.CurrentCulture);
                case ValidationTypes.Mask:
                case ValidationTypes.MaskedString:
                    if (this.IsMask)
                        return this.PMaskValidationStyle.Format(Convert.ToString(value, CultureInfo.CurrentCulture), true);
                    break;
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Reads typed text as a value. Empty text gives NullValue. A time-only entry keeps the
        /// day of the previous value. Text that can't be read throws FormatException.
        /// </summary>
        internal object ToValue(string text, object previous)
        {
            if (text == null) text = "";
            switch (this.PValidationType)
            {
                case ValidationTypes.String:
                    return this.PStringValidationStyle.Apply(text);
                case ValidationTypes.Numeric:
                    if (text.Trim() == "") return this.NullValue;
                    return decimal.Parse(text, NumberStyles.Number, CultureInfo.CurrentCulture);
                case ValidationTypes.DateTime:
                case ValidationTypes.TimeWithSeconds:
                    return this.ToDate(text, previous);
                case ValidationTypes.Mask:
                case ValidationTypes.MaskedString:
                    if (!this.IsMask) return text;
                    return this.PMaskValidationStyle.Format(text, this.PValidationType == ValidationTypes.Mask);
            }
            return previous;
        }

        private object ToDate(string text, object previous)
        {
            string trimmed = text.Trim();
            // A standard entry with nothing typed shows only its separators.
            if (trimmed.Trim('/', ':', '.', '-', ' ', ',') == "")
                return this.NullValue;
            DateTime result;
            if (!System.DateTime.TryParseExact(trimmed, this.DatePattern, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out result))
                result = System.DateTime.Parse(trimmed, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces);
            if (this.PDateTimeValidationStyle.FormatType == DateTimeFormatTypes.Time)
            {
                DateTime day = previous is DateTime ? (DateTime)previous : System.DateTime.Today;
                result = day.Date + result.TimeOfDay;
            }
            return result;
        }

        /// <summary>
        /// Whether a typed character is taken by a Numeric entry: digits anywhere, one decimal
        /// separator, and a minus sign only in front.
        /// </summary>
        internal bool AcceptsNumericKey(string text, int caret, int selectionLength, char key)
        {
            if (char.IsControl(key) || char.IsDigit(key))
                return true;
            string rest = text.Remove(caret, selectionLength);
            NumberFormatInfo info = CultureInfo.CurrentCulture.NumberFormat;
            if (key.ToString() == info.NegativeSign)
                return caret == 0 && !rest.Contains(info.NegativeSign);
            if (key.ToString() == info.NumberDecimalSeparator)
                return !rest.Contains(info.NumberDecimalSeparator);
            return false;
        }

        /// <summary>
        /// Adds delta to a value: one to a number, or one unit of the date field under the caret
        /// (the day when the caret is on no field). An empty entry starts from zero or today.
        /// </summary>
        internal object Step(object value, int caret, int delta)
        {
            if (this.PValidationType == ValidationTypes.Numeric)
                return (value == null ? 0m : Convert.ToDecimal(value, CultureInfo.CurrentCulture)) + delta;
            if (!this.IsDate)
                return value;
            DateTime date = value is DateTime ? (DateTime)value : System.DateTime.Today;
            char field = this.FieldAt(caret);
            switch (field)
            {
                case 'y': return date.AddYears(delta);
                case 'M': return date.AddMonths(delta);
                case 'H':
                case 'h': return date.AddHours(delta);
                case 'm': return date.AddMinutes(delta);
                case 's': return date.AddSeconds(delta);
                case 't': return date.AddHours(12 * delta);
            }
            if (this.PDateTimeValidationStyle.FormatType == DateTimeFormatTypes.Time)
                return date.AddMinutes(delta);
            return date.AddDays(delta);
        }

        /// <summary>
        /// The pattern letter of the date field at a text position; the position just after a
        /// field counts as that field.
        /// </summary>
        internal char FieldAt(int caret)
        {
            string pattern = this.DatePattern;
            for (int i = Math.Min(caret, pattern.Length - 1); i >= 0 && i >= caret - 1; i--)
            {
                if (i < pattern.Length && "yMdHhmst".IndexOf(pattern[i]) >= 0)
                    return pattern[i];
            }
            return 'd';
        }

        /// <summary>
        /// The MaskedTextBox mask of a standard date entry: a digit for each field letter and the
        /// other characters as escaped literals. AM/PM needs two letters.
        /// </summary>
        internal string DateMask
        {
            get
            {
                StringBuilder mask = new StringBuilder();
                foreach (char c in this.DatePattern)
                {
                    if ("yMdHhms".IndexOf(c) >= 0) mask.Append('0');
                    else if (c == 't') mask.Append('L');
                    else if (c == '\'' || c == '"') continue;
                    else mask.Append('\\').Append(c);
                }
                return mask.ToString();
            }
        }

        #endregion
    }

    /// <summary>
    /// The casing of a String entry.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(StyleConverter))]
    public class ELStringValidationStyle
    {
        internal ELValidationStyle Owner;
        private CharacterCasing PCharacterCasing = CharacterCasing.Normal;

        [Category("Behavior"), DefaultValue(CharacterCasing.Normal)]
        [Description("Indicates the character casing of the text.")]
        public CharacterCasing CharacterCasing
        {
            get { return this.PCharacterCasing; }
            set
            {
                this.PCharacterCasing = value;
                if (this.Owner != null) this.Owner.Changed();
            }
        }

        internal string Apply(string text)
        {
            switch (this.PCharacterCasing)
            {
                case CharacterCasing.Upper: return text.ToUpper(CultureInfo.CurrentCulture);
                case CharacterCasing.Lower: return text.ToLower(CultureInfo.CurrentCulture);
            }
            return text;
        }
    }

    /// <summary>
    /// How a date is typed and which of its parts are shown.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(StyleConverter))]
    public class ELDateTimeValidationStyle
    {
        internal ELValidationStyle Owner;
        private DateTimeEntryTypes PEntryType = DateTimeEntryTypes.Date;
        private DateTimeFormatTypes PFormatType = DateTimeFormatTypes.ShortDate;

        [Category("Behavior"), DefaultValue(DateTimeEntryTypes.Date)]
        [Description("Indicates how a date is typed.")]
        public DateTimeEntryTypes EntryType
        {
            get { return this.PEntryType; }
            set
            {
                this.PEntryType = value;
                if (this.Owner != null) this.Owner.Changed();
            }
        }

        [Category("Behavior"), DefaultValue(DateTimeFormatTypes.ShortDate)]
        [Description("Indicates which parts of the date are shown.")]
        public DateTimeFormatTypes FormatType
        {
            get { return this.PFormatType; }
            set
            {
                this.PFormatType = value;
                if (this.Owner != null) this.Owner.Changed();
            }
        }
    }

    /// <summary>
    /// The mask of a Mask or MaskedString entry, in the MaskedTextBox mask language.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(StyleConverter))]
    public class ELMaskValidationStyle
    {
        internal ELValidationStyle Owner;
        private string PMask = "";

        [Category("Behavior"), DefaultValue("")]
        [Description("Indicates the input mask, as in MaskedTextBox.")]
        public string Mask
        {
            get { return this.PMask; }
            set
            {
                this.PMask = value == null ? "" : value;
                if (this.Owner != null) this.Owner.Changed();
            }
        }

        /// <summary>
        /// Places text into the mask and returns it with the literals, or only the characters
        /// typed. Text given with its literals, such as "(555)123-4567", and bare characters such
        /// as "5551234567" both fill the same places; positions left empty show as spaces.
        /// </summary>
        internal string Format(string text, bool withLiterals)
        {
            MaskedTextProvider provider = new MaskedTextProvider(this.PMask, CultureInfo.CurrentCulture);
            provider.PromptChar = ' ';
            provider.Set(text);
            if (withLiterals)
                return provider.ToString(true, true);
            return provider.ToString(false, false).Replace(" ", "");
        }
    }
}
