/*
 * Gives fixed Office 2003 colours: named tool strip and menu colours, two-colour gradients chosen
 * first by control state and then by scheme, and border colours chosen by Office2003BorderColors.
 * Pair builds every fixed gradient as an opaque start and end colour.
 */
using System;
using System.Drawing;

namespace Draterio.Windows.Forms.v1.Common
{
    /// <summary>
    /// The Office 2003 (blue) tool strip and menu colours, and the gradients that PaintStyle and
    /// BorderStyle use for each Office 2003 scheme.
    /// </summary>
    public static class Office2003Colors
    {
        /// <summary>
        /// Each property builds the colour anew on every get. ToolStripEndLine and MenuBorder are
        /// reused as border colours by GetBorderColor.
        /// </summary>
        public static Color MenuBorder { get { return Color.FromArgb(0, 45, 150); } }
        public static Color MenuBandEnd { get { return Color.FromArgb(203, 225, 252); } }
        public static Color MenuStripEnd { get { return Color.FromArgb(158, 190, 245); } }
        public static Color ButtonBarEnd { get { return Color.FromArgb(123, 164, 224); } }
        public static Color ToolStripMiddle { get { return Color.FromArgb(196, 218, 250); } }
        public static Color ToolStripEnd { get { return Color.FromArgb(142, 179, 231); } }
        public static Color ToolStripEndLine { get { return Color.FromArgb(59, 97, 156); } }
        public static Color TitleBarEnd { get { return Color.FromArgb(89, 135, 214); } }

        /// <summary>
        /// The start and end colour of an element of the scheme in the state: the hot, pressed
        /// and checked states are the same warm colours in every scheme.
        /// </summary>
        internal static Color[] GetBackgroundColors(Office2003Schemes MyScheme, ControlStates MyState)
        {
            // Every named ControlStates value except Normal is listed here, so only Normal, or a
            // number outside the enum, reaches the scheme switch.
            switch (MyState)
            {
                case ControlStates.Hover:
                case ControlStates.Flash:
                    return Pair(255, 255, 222, 255, 203, 136);
                case ControlStates.Pressed:
                case ControlStates.PressedActive:
                case ControlStates.PressedHot:
                case ControlStates.CheckedPressed:
                    return Pair(254, 128, 62, 255, 223, 154);
                case ControlStates.Selected:
                case ControlStates.Active:
                case ControlStates.CheckedHot:
                case ControlStates.Focus:
                    return Pair(255, 213, 140, 255, 173, 85);
                case ControlStates.Disabled:
                    // Disabled follows the current system colours rather than any scheme.
                    return new Color[] { SystemColors.ControlLightLight, SystemColors.Control };
            }
            switch (MyScheme)
            {
                case Office2003Schemes.OliveGreen:
                    return Pair(255, 255, 237, 181, 196, 143);
                case Office2003Schemes.MetallicBlue:
                case Office2003Schemes.Professional:
                case Office2003Schemes.High:
                case Office2003Schemes.Borland:
                case Office2003Schemes.IDE2005:
                case Office2003Schemes.VisualStudio:
                    return Pair(243, 244, 250, 153, 151, 181);
                case Office2003Schemes.Black:
                    return Pair(220, 220, 220, 100, 100, 100);
                // These system-like schemes take the same system colours as the disabled state.
                case Office2003Schemes.System:
                case Office2003Schemes.Use_Window_ColorScheme:
                case Office2003Schemes.WinXP:
                case Office2003Schemes.WinXPEmbedded:
                case Office2003Schemes.CustomOverrides:
                case Office2003Schemes.NotDefined:
                    return new Color[] { SystemColors.ControlLightLight, SystemColors.Control };
            }
            // Blue, Blue1, XPBlue, VistaGlass, VistaAero, ICE, OneNote, Default and any undefined
            // scheme value end here with the blue gradient.
            return Pair(227, 239, 255, 135, 173, 228);
        }

        /// <summary>
        /// The border colour an Office 2003 border takes; Color.Empty for None, and for Custom,
        /// which keeps the style's own colours.
        /// </summary>
        internal static Color GetBorderColor(Office2003BorderColors MyColors)
        {
            switch (MyColors)
            {
                case Office2003BorderColors.Default: return ToolStripEndLine;
                case Office2003BorderColors.MenuStripBorder: return MenuBorder;
                case Office2003BorderColors.OliveGreen: return Color.FromArgb(96, 128, 88);
                case Office2003BorderColors.Control: return SystemColors.ControlDark;
            }
            // None, Custom and any undefined value give Color.Empty.
            return Color.Empty;
        }

        /// <summary>
        /// Index 0 is the start colour and index 1 the end. Color.FromArgb with three arguments
        /// makes both fully opaque and throws for a component outside 0 to 255. For example,
        /// Pair(220, 220, 220, 100, 100, 100) gives a gradient from light grey to dark grey.
        /// </summary>
        private static Color[] Pair(int r1, int g1, int b1, int r2, int g2, int b2)
        {
            return new Color[] { Color.FromArgb(r1, g1, b1), Color.FromArgb(r2, g2, b2) };
        }
    }
}
