using System;

namespace Draterio.Windows.Forms.v1.Common
{
    // The libraries and samples name many enum values in more than one way. Every name they use
    // exists here; names that mean the same thing share one value.

    /// <summary>
    /// How a PaintStyle fills: LinearGradient (0, the default) runs from GradientStartColor to
    /// GradientEndColor at GradientAngle with the GradientBlend; Solid fills with SolidColor;
    /// None and Transparent paint nothing; Parent leaves the area to the parent's background.
    /// </summary>
    public enum PaintTypes
    {
        LinearGradient = 0,
        Gradient = LinearGradient,
        GradientBlendLinear = LinearGradient,
        Solid = 1,
        SolidColor = Solid,
        Transparent = 2,
        None = 3,
        Empty = None,
        Parent = 4,
        /// <summary>Fills with FlashColor-like changing solid colour; painted as Solid.</summary>
        FlashColor = 5,
        ChangingColor = FlashColor,
        /// <summary>A gradient over rounded edges; painted as LinearGradient.</summary>
        Rounded = 6,
        /// <summary>The area is left to an image style; nothing is filled.</summary>
        Image = 7,
        ImageStyle = Image,
        /// <summary>A gradient whose end colour covers the lower half fully (glass look).</summary>
        Full = 8
    }

    /// <summary>
    /// The line of a BorderStyle. Empty (0) means "not set" to the state styles that overlay a
    /// border; None, NoBorder, Null and Empty draw nothing.
    /// </summary>
    public enum BorderTypes
    {
        Empty = 0,
        None = 1,
        NoBorder = None,
        Null = 2,
        Solid = 3,
        Single = Solid,
        Simple = Solid,
        Regular = Solid,
        Custom = Solid,
        Flat = 4,
        SingleFlat = 5,
        SingleFixedThin = 6,
        Single2D = SingleFixedThin,
        SingleFixed2D = SingleFixedThin,
        Rectangle = 7,
        RectAllSides = 8,
        Rounded = 9,
        Curve2 = Rounded,
        Ellipse = 10,
        WindowsBorder = 11,
        Dot = 12,
        Dash = 13,
        DashDot = 14,
        DashDotDot = 15,
        Double = 16,
        Double2D = Double,
        DoubleFixed2D = Double,
        DoubleDash = 17,
        DoubleDot = 18,
        Double3D = 19,
        Raised = 20,
        RaisedOuter = 21,
        Sunken = 22,
        LoweredOuter = 23,
        Etched = 24,
        Base3D = 25,
        Single3D = 26,
        SingleFixed3D = Single3D,
        Single3DGroup = 27,
        CanyonRaisedBright = 28,
        CanyonRaisedDark = 29,
        CanyonRaisedDarkAndBright = 30,
        CanyonSunken = 31,
        CanyonSunkenBright = 32,
        CanyonSunkenDark = 33,
        CanyonSunkenDarkAndBright = 34,
        Top = 35,
        Buttom = 36,
        ButtomLeft = 37,
        ButtomRight = 38,
        ButtomCenter = 39,
        /// <summary>Only the left edge.</summary>
        Home = 40,
        /// <summary>Only the right edge.</summary>
        End = 41
    }

    /// <summary>
    /// How a BorderStyle line is coloured: with SolidColor, or from GradientStartColor to
    /// GradientEndColor.
    /// </summary>
    public enum BorderPaintTypes
    {
        Solid = 0,
        Gradient = 1
    }

    /// <summary>
    /// The shape of one corner of a border.
    /// </summary>
    public enum BorderShapes
    {
        /// <summary>A square corner.</summary>
        Square = 0,
        None = Square,
        Rectangle = Square,
        Rectangular = Square,
        Normal = Square,
        NoCorner = Square,
        /// <summary>An arc of the border's EdgeRadius.</summary>
        Round = 1,
        Rounded = Round,
        Rounding = Round,
        Radian = Round,
        Smooth = Round,
        NormalRounded = Round,
        /// <summary>An arc of 4 pixels whatever the EdgeRadius.</summary>
        Round4Pixels = 2,
        /// <summary>An arc of half the shorter side: four such corners make a circle or capsule.</summary>
        Circle = 3,
        Oval = Circle,
        /// <summary>A straight cut of EdgeRadius pixels.</summary>
        Chamfer = 4,
        Extruded = Chamfer
    }

    public enum SmoothingModes
    {
        Default = 0,
        HighSpeed = 1,
        AntiAlias = 2,
        /// <summary>Anti-aliased, with the shape drawn half a pixel inside its bounds.</summary>
        Shrink = 3
    }

    public enum ControlVisualStyles
    {
        Office2007 = 0,
        Style2007 = Office2007,
        Office2007Silver = 1,
        Office2003 = 2,
        Professional = 3,
        Custom = 4,
        Default = 5,
        Normal = 6,
        FlatStyle = 7,
        XP = 8,
        WindowsVista = 9,
        Windows = 10,
        Native = 11,
        None = 12
    }

    public enum Office2007Schemes
    {
        Blue = 0,
        OfficeBlue = 1,
        BlueLight = 2,
        BlueDark = 3,
        BlueStandard = 4,
        BlueNormal = 5,
        BlueSemiTransparent = 6,
        VistaBlue = 7,
        ModernBlue = 8,
        RoyaleBlue = 9,
        Default = 10,
        Adaptive = 11,
        Glass = 12,
        Black = 20,
        VistaBlack = 21,
        ObsidianBlack = 22,
        BlackDark = 23,
        BlackLight = 24,
        BlackOrange = 25,
        BlackStandard = 26,
        BlackSemiTransparent = 27,
        Silver = 40,
        VistaSilver = 41,
        SilverDark = 42,
        SilverLight = 43,
        ClassicSilver = 44,
        SilverStandard = 45,
        SilverSemiTransparent = 46
    }

    public enum Office2003Schemes
    {
        Blue = 0,
        Blue1 = 1,
        XPBlue = 2,
        MetallicBlue = 3,
        VistaGlass = 4,
        VistaAero = 5,
        ICE = 6,
        OliveGreen = 7,
        Black = 8,
        System = 9,
        Use_Window_ColorScheme = 10,
        NotDefined = 11,
        OneNote = 12,
        High = 13,
        VisualStudio = 14,
        Default = 15,
        Professional = 16,
        Borland = 17,
        IDE2005 = 18,
        CustomOverrides = 19,
        WinXP = 20,
        WinXPEmbedded = 21
    }

    public enum ControlStates
    {
        Normal = 0,
        Hover = 1,
        Hot = Hover,
        Pressed = 2,
        Focus = 3,
        Focused = Focus,
        Disabled = 4,
        Selected = 5,
        Active = 6,
        Flash = 7,
        PressedActive = 8,
        PressedHot = 9,
        HotPressed = PressedHot,
        CheckedHot = 10,
        CheckedPressed = 11
    }

    /// <summary>
    /// How TextStyle draws its text.
    /// </summary>
    public enum TextTypes
    {
        /// <summary>GDI+ DrawString.</summary>
        Normal = 0,
        Default = Normal,
        Standard = Normal,
        Regular = Normal,
        Solid = Normal,
        GDIPlus = Normal,
        StringFormat = Normal,
        /// <summary>GDI (TextRenderer).</summary>
        GDI = 1,
        Win32 = GDI,
        WindowsLunaText = GDI,
        /// <summary>A halo of BackColor (GlowColorAlpha, GlowOffset) behind the text.</summary>
        Glow = 2,
        Glowing = Glow,
        /// <summary>A BackColor outline with a faint glow.</summary>
        OutlinedSemiGlow = 3,
        /// <summary>A light copy up-left and a BackColor copy down-right.</summary>
        Embossed = 4,
        /// <summary>A block shadow of BackColor.</summary>
        Strong = 5,
        /// <summary>A drop shadow of BackColor.</summary>
        Dynamic = 6
    }

    public enum ImageEffect
    {
        None = 0,
        Default = None,
        Picture = None,
        /// <summary>A fading reflection under the image.</summary>
        Mirror = 1,
        Grayscale = 2,
        Sharpen = 3,
        /// <summary>The image drawn on a white frame with a thin border.</summary>
        FrameBackground = 4,
        /// <summary>Blended with the FilterColor.</summary>
        Blend = 5,
        /// <summary>Scaled to fill the area keeping its proportions.</summary>
        Zoom = 6
    }

    public enum SizeMode
    {
        Normal = 0,
        Stretch = 1,
        FitToHeightWidth = Stretch,
        Tile = 2,
        Tiled = Tile
    }

    [Flags]
    public enum FlashParts
    {
        None = 0,
        Caption = 1,
        Sign = 2,
        EditBox = 4,
        TextArea = 8,
        Button = 16,
        Header = 32,
        PanelHeader = 64,
        Footer = 128,
        PanelFooter = 256,
        Container = 512,
        Background = 1024,
        Border = 2048,
        Text = 4096,
        EntryEditBox = EditBox | TextArea,
        EntryBoth = Caption | EntryEditBox,
        Whole = Background | Border | Text
    }

    public enum VerticalAlignment
    {
        Top = 0,
        Middle = 1,
        Center = Middle,
        Bottom = 2
    }

    public enum DropDownShadowTypes
    {
        None = 0,
        Default = 1,
        Shadow = Default,
        Software = Default,
        ShadowRounded = 2,
        Gray = 3,
        Soft = 4,
        Calendar = 5
    }

    public enum DropDownShadowType
    {
        None = 0,
        Shadow = 1,
        ShadowRounded = 2
    }

    public enum DropDownAnimationType
    {
        /// <summary>Fades in when shown.</summary>
        Fade = 0,
        /// <summary>Fades in when shown and out when hidden.</summary>
        FadeInOut = 1
    }

    public enum EditorButtonVisualStyles
    {
        Office2007 = 0,
        Default = 1,
        Normal = 2,
        Custom = 3,
        Imaged = 4,
        Rectangular = 5,
        Ellipse = 6,
        WindowsVista = 7,
        Professional = 8
    }

    /// <summary>
    /// The element whose Office 2007 colours a PaintStyle uses.
    /// </summary>
    public enum Office2007BackgroundItem
    {
        Background = 0,
        Panel = 1,
        PanelLabel = 2,
        Container = 3,
        Form = 4,
        Button = 5,
        ButtonPressed = 6,
        ButtonPopup = 7,
        Ribbon = 8,
        QuickAccess = 9,
        Bar = 10
    }

    /// <summary>
    /// The Office 2003 colour a BorderStyle takes when painted Office 2003 style.
    /// </summary>
    public enum Office2003BorderColors
    {
        Default = 0,
        None = 1,
        Custom = 2,
        Control = 3,
        MenuStripBorder = 4,
        OliveGreen = 5
    }

    public enum HeaderButtonTypes
    {
        /// <summary>An up arrow with no action of its own.</summary>
        Up = 0,
        /// <summary>Hides the panel.</summary>
        Close = 1,
        /// <summary>Collapses the panel to its header or expands it again.</summary>
        ExpandCollapse = 2
    }

    public enum ScrollOrientation
    {
        HorizontalScroll = 0,
        VerticalScroll = 1
    }

    public enum RibbonButtonState
    {
        Hover = 0,
        Hot = Hover,
        Pressed = 1
    }

    public enum GallerySelectionSate
    {
        Checked = 0,
        Pressed = 1
    }

    public enum CaptionableControlHoverModes
    {
        /// <summary>The whole control shows the hover state.</summary>
        Whole = 0,
        /// <summary>Only the value (edit) area shows the hover state.</summary>
        ValueArea = 1
    }
}
