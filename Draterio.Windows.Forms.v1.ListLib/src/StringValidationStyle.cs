/*
 * Holds a casing rule and a set of blocked characters and applies them through IValidator.
 * Keystrokes are recased and then checked against the blocked set. Parsed and displayed strings
 * are recased, while GetDefString returns the value's plain text. The two setters raise their
 * change events only when the value actually differs. Clone copies both settings into a new,
 * unsubscribed instance.
 */
namespace Draterio.Windows.Forms.v1.ListLib {
    using System;
    using System.Text;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Draterio.Windows.Forms.v1.Common;


    [Serializable]
    [TypeConverter(typeof(StringValidationStyleConverter))]
    public class StringValidationStyle : IValidator, IDefault, ICloneable {
        private CharacterCasing PCharacterCasing;
        /// <summary>
        /// Starts empty, so IndexOf in CheckKey finds nothing and no character is blocked.
        /// </summary>
        private string PInvalidCharacters = "";

        public StringValidationStyle() { }

        #region IDefault Members

        [Browsable(false)]
        public bool IsDefault {
            get {
                return (this.PInvalidCharacters == "" && this.PCharacterCasing == CharacterCasing.Normal);
            }
        }

        #endregion

        #region CharacterCasing
        /// <summary>
        /// Indicates the character casing in the TextBox.
        /// </summary>
        /// <value>Indicates the character casing in the TextBox.</value>
        [Category("Behavior")]
        [Description("Indicates the character casing in the TextBox.")]
        [DefaultValue(CharacterCasing.Normal)]
        public CharacterCasing CharacterCasing {
            get { return this.PCharacterCasing; }
            set {
                if (this.PCharacterCasing != value) {
                    this.PCharacterCasing = value;
                    this.OnCharacterCasingChanged(EventArgs.Empty);
                }
            }
        }

        protected internal event EventHandler CharacterCasingChanged;

        protected virtual void OnCharacterCasingChanged(EventArgs args) {
            if (this.CharacterCasingChanged != null) {
                this.CharacterCasingChanged(this, args);
            }
        }
        #endregion

        #region InvalidCharacters
        /// <summary>
        /// Indicates the invalid characters which can't be entered by the user.
        /// </summary>
        /// <value>Indicates the invalid characters which can't be entered by the user.</value>
        [DefaultValue("")]
        [Category("Behavior")]
        [Description("Indicates the invalid characters which can't be entered by the user.")]
        public string InvalidCharacters {
            get { return this.PInvalidCharacters; }
            set {
                if (this.PInvalidCharacters != value) {
                    this.PInvalidCharacters = value;
                    this.OnInvalidCharactersChanged(EventArgs.Empty);
                }
            }
        }

        protected internal event EventHandler InvalidCharactersChanged;

        protected virtual void OnInvalidCharactersChanged(EventArgs args) {
            if (this.InvalidCharactersChanged != null) {
                this.InvalidCharactersChanged(this, args);
            }
        }
        #endregion

        #region IValidator Members

        /// <summary>
        /// A null input parses to an empty string, the same value as Default. Normal casing returns
        /// the input unchanged.
        /// </summary>
        object IValidator.Parse(string value) {
            if (value == null) return "";
            switch (this.PCharacterCasing) {
                case CharacterCasing.Lower:
                    return value.ToLower();
                case CharacterCasing.Upper:
                    return value.ToUpper();
                case CharacterCasing.Proper:
                    return ToProper(value);
            }
            return value;
        }

        /// <summary>
        /// keyChar is changed in place to match the casing rule before the blocked-character test.
        /// So with Upper casing and "a" blocked, typing 'a' becomes 'A' and is allowed. For Proper,
        /// the text before the caret is trimmed: if it is empty or ends in '.', the key is
        /// uppercased. Example: text "hello. wo" with caret 6 gives "hello.", so the key is
        /// uppercased. caretPos is never changed.
        /// </summary>
        bool IValidator.CheckKey(string text, ref char keyChar, ref int caretPos) {
            switch (this.CharacterCasing) {
                case CharacterCasing.Lower:
                    keyChar = char.ToLower(keyChar);
                    break;
                case CharacterCasing.Upper:
                    keyChar = char.ToUpper(keyChar);
                    break;
                case CharacterCasing.Proper:
                    string s = text.Substring(0, caretPos).Trim();
                    if (s == "" || s.EndsWith(".")) {
                        keyChar = char.ToUpper(keyChar);
                    }
                    else {
                        keyChar = char.ToLower(keyChar);
                    }
                    break;
            }
            return this.PInvalidCharacters.IndexOf(keyChar) < 0;
        }

        /// <summary>
        /// String concatenation turns a null value into an empty string before any recasing.
        /// </summary>
        string IValidator.ToString(object value) {
            switch (this.CharacterCasing) {
                case CharacterCasing.Normal: return "" + value;
                case CharacterCasing.Proper: return ToProper("" + value);
                case CharacterCasing.Lower: return ("" + value).ToLower();
                case CharacterCasing.Upper: return ("" + value).ToUpper();
            }
            return "" + value;
        }

        /// <summary>
        /// Returns the value's plain text without applying any casing.
        /// </summary>
        string IValidator.GetDefString(object value) {
            return "" + value;
        }

        /// <summary>
        /// Splits on '.', keeps each piece's leading whitespace, uppercases the first non-space
        /// character and lowercases the rest. Example: "hELLO. wORLD" gives "Hello." and " World.",
        /// which is trimmed to "Hello. World". A piece made only of spaces is copied unchanged.
        /// </summary>
        private string ToProper(string value) {
            StringBuilder v = new StringBuilder();
            string[] ss = value.Split('.');
            foreach (string s in ss) {
                int i = 0;
                while (i < s.Length && char.IsWhiteSpace(s[i])) v.Append(s[i++]);
                if (i < s.Length) {
                    v.Append(char.ToUpper(s[i]));
                    if (i + 1 < s.Length) {
                        v.Append(s.Substring(i + 1, s.Length - i - 1).ToLower());
                    }
                }
                // A period is added after each piece, so the result gains exactly one more
                // period than the input had.
                v.Append('.');
            }
            string str = v.ToString();
            // The extra period added after the last piece is removed.
            // Example: "Hello. World.." is cut back to "Hello. World.".
            return str.Substring(0, str.Length - 1);
        }

        object IValidator.Default {
            get { return ""; }
        }
        #endregion

        /// <summary>
        /// Assigning through the properties fires change events, but the new instance has no
        /// subscribers yet. Event handlers are not copied to the clone.
        /// </summary>
        public object Clone() {
            StringValidationStyle v = new StringValidationStyle();
            v.CharacterCasing = this.PCharacterCasing;
            v.InvalidCharacters = this.PInvalidCharacters;
            return v;
        }
    }
}
