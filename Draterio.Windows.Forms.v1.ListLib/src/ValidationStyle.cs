using System;
using System.ComponentModel;
using System.Globalization;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.ListLib
{
    /// <summary>
    /// How the cells of an entry column take typed text: as text (StringValidationStyle), as a
    /// number of NumericValidationStyle's type, or as a date and time; PasswordChar hides it.
    /// </summary>
    [Serializable, TypeConverter(typeof(StyleConverter))]
    public class ValidationStyle : IDefault, ICloneable
    {
        /// <summary>
        /// These starting values match the DefaultValue attributes and make IsDefault true for a
        /// new instance.
        /// </summary>
        private ValidationTypes PValidationType = ValidationTypes.String;
        private char PPasswordChar = '\0';
        private StringValidationStyle PStringValidationStyle = new StringValidationStyle();
        private NumericValidationStyle PNumericValidationStyle = new NumericValidationStyle();

        [Category("Behavior"), Description("Indicates the kind of value the cells take."), DefaultValue(ValidationTypes.String)]
        public ValidationTypes ValidationType
        {
            get { return PValidationType; }
            set { PValidationType = value; }
        }

        [Category("Behavior"), Description("Indicates the character shown in place of each typed one."), DefaultValue('\0')]
        public char PasswordChar
        {
            get { return PPasswordChar; }
            set { PPasswordChar = value; }
        }

        /// <summary>
        /// Content makes the designer persist the nested properties one by one. This is needed
        /// because the property has no setter.
        /// </summary>
        [Category("Behavior"), Description("Indicates the rules of text values."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public StringValidationStyle StringValidationStyle
        {
            get { return PStringValidationStyle; }
        }
        /// <summary>
        /// The designer calls ShouldSerialize&lt;Property&gt; to decide whether to write the value,
        /// so a default nested style is left out.
        /// </summary>
        public bool ShouldSerializeStringValidationStyle() { return !PStringValidationStyle.IsDefault; }

        [Category("Behavior"), Description("Indicates the rules of numeric values."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public NumericValidationStyle NumericValidationStyle
        {
            get { return PNumericValidationStyle; }
        }
        public bool ShouldSerializeNumericValidationStyle() { return !PNumericValidationStyle.IsDefault; }

        [Browsable(false)]
        public bool IsDefault
        {
            // Both nested styles must be default, even when ValidationType does not use them.
            get { return PValidationType == ValidationTypes.String && PPasswordChar == '\0' && PStringValidationStyle.IsDefault && PNumericValidationStyle.IsDefault; }
        }

        public object Clone()
        {
            ValidationStyle Result = new ValidationStyle();
            Result.PValidationType = PValidationType;
            Result.PPasswordChar = PPasswordChar;
            // The nested styles are copied, so editing the clone never changes this instance.
            Result.PStringValidationStyle = (StringValidationStyle)PStringValidationStyle.Clone();
            Result.PNumericValidationStyle = (NumericValidationStyle)PNumericValidationStyle.Clone();
            return Result;
        }

        /// <summary>
        /// Turns typed text into the value; text that is not a valid value throws FormatException.
        /// </summary>
        internal object Parse(string Text)
        {
            switch (PValidationType)
            {
                case ValidationTypes.Numeric:
                    return ((IValidator)PNumericValidationStyle).Parse(Text);
                case ValidationTypes.DateTime:
                    // An empty DateTime cell becomes DBNull.Value, while empty text parses to ""
                    // and an empty number parses to zero. Whitespace alone is not caught here and
                    // reaches DateTime.Parse.
                    if (string.IsNullOrEmpty(Text)) return DBNull.Value;
                    return DateTime.Parse(Text, CultureInfo.CurrentCulture);
                case ValidationTypes.String:
                    return ((IValidator)PStringValidationStyle).Parse(Text);
                default:
                    return Text;
            }
        }

        /// <summary>
        /// Checks (and may change) a typed key; false refuses it.
        /// </summary>
        internal bool CheckKey(string Text, ref char KeyChar, ref int CaretPos)
        {
            // Control characters such as Backspace always pass and are never re-cased, so editing
            // keys keep working for every type.
            if (char.IsControl(KeyChar)) return true;
            if (PValidationType == ValidationTypes.Numeric) return ((IValidator)PNumericValidationStyle).CheckKey(Text, ref KeyChar, ref CaretPos);
            if (PValidationType == ValidationTypes.String) return ((IValidator)PStringValidationStyle).CheckKey(Text, ref KeyChar, ref CaretPos);
            // DateTime keys are not filtered, so the text is only checked when it is parsed.
            return true;
        }
    }

    /// <summary>
    /// The rules of numeric values: their type decides the range and whether a sign or a
    /// decimal separator may be typed.
    /// </summary>
    [Serializable, TypeConverter(typeof(StyleConverter))]
    public class NumericValidationStyle : IValidator, IDefault, ICloneable
    {
        private NumericTypes PNumericType = NumericTypes.Int32;

        [Category("Behavior"), Description("Indicates the numeric type of the values."), DefaultValue(NumericTypes.Int32)]
        public NumericTypes NumericType
        {
            get { return PNumericType; }
            set { PNumericType = value; }
        }

        [Browsable(false)]
        public bool IsDefault
        {
            get { return PNumericType == NumericTypes.Int32; }
        }

        public object Clone()
        {
            NumericValidationStyle Result = new NumericValidationStyle();
            Result.PNumericType = PNumericType;
            return Result;
        }

        private TypeCode Code
        {
            // Each NumericTypes name must also be a TypeCode name, or Enum.Parse throws
            // ArgumentException.
            get { return (TypeCode)Enum.Parse(typeof(TypeCode), PNumericType.ToString()); }
        }

        private bool IsUnsigned
        {
            get { return PNumericType == NumericTypes.Byte || PNumericType == NumericTypes.UInt16 || PNumericType == NumericTypes.UInt32 || PNumericType == NumericTypes.UInt64; }
        }

        private bool IsFraction
        {
            get { return PNumericType == NumericTypes.Decimal || PNumericType == NumericTypes.Double || PNumericType == NumericTypes.Single; }
        }

        object IValidator.Parse(string value)
        {
            // Empty or whitespace-only text gives the type's zero. For example, "  " for Int32
            // parses to 0.
            if (string.IsNullOrEmpty(value) || value.Trim().Length == 0) return ((IValidator)this).Default;
            try
            {
                // Parsing uses the current culture, the same one ToString formats with. Text of
                // the wrong form, such as a fraction for an integer type, throws FormatException.
                return Convert.ChangeType(value.Trim(), Code, CultureInfo.CurrentCulture);
            }
            catch (OverflowException ex)
            {
                // Overflow is rethrown as FormatException so that callers catch one exception
                // type. For example, "300" for Byte gives "'300' is out of the range of Byte.".
                throw new FormatException("'" + value + "' is out of the range of " + PNumericType + ".", ex);
            }
        }

        bool IValidator.CheckKey(string text, ref char keyChar, ref int caretPos)
        {
            NumberFormatInfo Format = NumberFormatInfo.CurrentInfo;
            if (char.IsDigit(keyChar)) return true;
            // NegativeSign is a string, and the key passes if it is any of its characters. A sign
            // is accepted only at the start and only once, so with "-12" a second '-' is refused
            // even at caret 0.
            if (!IsUnsigned && Format.NegativeSign.IndexOf(keyChar) >= 0) return caretPos == 0 && text.IndexOf(keyChar) < 0;
            // The separator may be typed at any caret position, but only while the text does not
            // already contain it.
            if (IsFraction && Format.NumberDecimalSeparator.IndexOf(keyChar) >= 0) return text.IndexOf(Format.NumberDecimalSeparator, StringComparison.Ordinal) < 0;
            return false;
        }

        string IValidator.ToString(object value)
        {
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        object IValidator.Default
        {
            get { return Convert.ChangeType(0, Code, CultureInfo.InvariantCulture); }
        }

        string IValidator.GetDefString(object value)
        {
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }
    }
}
