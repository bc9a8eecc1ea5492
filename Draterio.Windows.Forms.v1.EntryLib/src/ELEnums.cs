namespace Draterio.Windows.Forms.v1.EntryLib
{
    /// <summary>
    /// Looks of an ELButton.
    /// </summary>
    public enum ButtonVisualStyles
    {
        /// <summary>BackgroundStyle, BorderStyle and StateStyles as set.</summary>
        Custom,
        /// <summary>The system's push button.</summary>
        Default,
        /// <summary>The system's push button.</summary>
        Normal,
        /// <summary>The custom look under a glass highlight.</summary>
        Imaged,
        /// <summary>Colours of the Office 2007 scheme for each state.</summary>
        Office2007,
        /// <summary>The grey and blue gloss of Windows Vista buttons.</summary>
        WindowsVista,
        /// <summary>A flat system-coloured button.</summary>
        FlatStyle
    }

    /// <summary>
    /// Whether an ELButton only clicks or also opens its DropDownContextMenuStrip.
    /// </summary>
    public enum ButtonStyles
    {
        Normal,
        DropDown
    }

    /// <summary>
    /// Looks of an ELCheckBox or ELRadioButton.
    /// </summary>
    public enum CheckBoxVisualStyles
    {
        /// <summary>The whole control in BackgroundStyle, BorderStyle and StateStyles.</summary>
        Custom,
        /// <summary>The system's glyph.</summary>
        Normal,
        Office2007,
        WindowsVista
    }

    /// <summary>
    /// Looks of an ELTab.
    /// </summary>
    public enum TabVisualStyles
    {
        /// <summary>The tab's own styles as set.</summary>
        Custom,
        Office2007,
        WindowsVista
    }

    /// <summary>
    /// Outline of the captions of an ELTab.
    /// </summary>
    public enum TabCaptionBorderStyles
    {
        /// <summary>Rounded top corners, the selected caption overlapping its neighbours.</summary>
        Office,
        /// <summary>Slanted sides as browser tabs.</summary>
        Chrome,
        /// <summary>Fully rounded ends.</summary>
        Round,
        /// <summary>Cut top corners.</summary>
        Chamfer,
        Rectangle
    }

    /// <summary>
    /// Which ends of an ELDivider fade out.
    /// </summary>
    public enum DividerFadeStyles
    {
        None,
        Start,
        End,
        Both
    }

    public enum DividerOrientations
    {
        Horizontal,
        Vertical
    }

    /// <summary>
    /// Looks of an ELDataGridView.
    /// </summary>
    public enum DataGridViewVisualStyles
    {
        /// <summary>HeaderStyle, SelectionStyle and BackgroundStyle as set.</summary>
        Custom,
        Office2007
    }

    /// <summary>
    /// Shape of an ELProgress.
    /// </summary>
    public enum ProgressStyle
    {
        /// <summary>A bar filled up to Value.</summary>
        Bar,
        /// <summary>A ring of spokes; the filled spokes show Value, and they turn while Animate is on.</summary>
        Circle
    }
}
