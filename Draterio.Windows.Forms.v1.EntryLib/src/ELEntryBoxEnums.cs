namespace Draterio.Windows.Forms.v1.EntryLib
{
    /// <summary>
    /// What an ELEntryBox holds as its Value, and so how its text is read and written.
    /// </summary>
    public enum ValidationTypes
    {
        /// <summary>Value is the text itself, cased by StringValidationStyle.</summary>
        String,
        /// <summary>Value is a decimal; only a number can be typed.</summary>
        Numeric,
        /// <summary>Value is a DateTime shown by DateTimeValidationStyle.FormatType.</summary>
        DateTime,
        /// <summary>As DateTime, with the seconds shown and edited too.</summary>
        TimeWithSeconds,
        /// <summary>Text follows MaskValidationStyle.Mask; Value is the text with its literals.</summary>
        Mask,
        /// <summary>Text follows the mask; Value is only the characters typed, without literals.</summary>
        MaskedString,
        /// <summary>Value is any object, shown by its ToString or drawn by the DrawEditBox event.</summary>
        Customized
    }

    /// <summary>
    /// How a date or time is typed.
    /// </summary>
    public enum DateTimeEntryTypes
    {
        /// <summary>Free typing, read when the box is left or Enter is pressed.</summary>
        Date,
        /// <summary>Digits only, the separators of the format stay in place.</summary>
        StandardDateEntry,
        /// <summary>The part at the caret is changed with the Up/Down keys, the wheel or a
        /// DateTimePicker button, or typed over.</summary>
        ComboBoxAndUpDown
    }

    /// <summary>
    /// Which parts of a DateTime value are shown.
    /// </summary>
    public enum DateTimeFormatTypes
    {
        ShortDate,
        Time,
        ShortDateTime
    }

    /// <summary>
    /// The value given for an empty date: nothing, the day marked as today, or the clock's now.
    /// </summary>
    public enum NullTypes
    {
        Null,
        Today,
        CurrentDate
    }

    /// <summary>
    /// The casing applied to a string entry.
    /// </summary>
    public enum CharacterCasing
    {
        Normal,
        Upper,
        Lower
    }

    /// <summary>
    /// What an ELEntryBoxButton does when it is pressed.
    /// </summary>
    public enum EntryBoxButtonTypes
    {
        /// <summary>Draws its image and text and raises ButtonClick.</summary>
        Normal,
        /// <summary>Opens its DropDownControl under the entry box.</summary>
        DropDown,
        /// <summary>Draws a drop-down arrow and only raises ButtonClick.</summary>
        DDBtn,
        /// <summary>Upper half adds one, lower half takes one away.</summary>
        Spin,
        /// <summary>Opens its DropDownControl, or a calendar of its own, to pick a date.</summary>
        Calendar,
        /// <summary>Up/down halves that change the date or time part at the caret.</summary>
        DateTimePicker,
        /// <summary>Empties the value.</summary>
        Clear
    }
}
