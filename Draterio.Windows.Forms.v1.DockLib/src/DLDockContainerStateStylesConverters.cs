namespace Draterio.Windows.Forms.v1.DockLib
{
    // Like the other style converters: the designer writes the style as a call to its
    // parameterless constructor followed by its properties, and the property grid shows an empty
    // string for the collapsed row.

    class DLDockContainerCaptionStateStylesConverter : Common.StyleConverter
    {
    }

    class DLDockContainerHeaderStateStylesConverter : Common.StyleConverter
    {
    }

    class DLDockContainerHeaderButtonStateStyleConverter : Common.StyleConverter
    {
    }
}
