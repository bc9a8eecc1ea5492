using System;
using System.Drawing;

namespace Draterio.Windows.Forms.v1.Common
{
    /// <summary>
    /// The colours of one Office 2007 colour scheme. Panels shade from Light to Dark; headers and
    /// bars from Dark to Deep; the hot, pressed and checked states use the same warm colours in
    /// every scheme.
    /// </summary>
    public abstract class Office2007ColorTable
    {
        protected Color PLight, PMid, PDark, PDeep, PBorder, PClassicMenuBorder;

        /// <summary>The border of classic (menu-like) frames.</summary>
        public Color ClassicMenuBorder { get { return PClassicMenuBorder; } }

        /// <summary>The border of ribbon panels, and of panels and containers.</summary>
        public Color RibbonPanelBorderColor { get { return PBorder; } }

        /// <summary>The top colour of a panel header.</summary>
        public Color PanelHeaderGradientBegin { get { return PDark; } }

        /// <summary>The bottom colour of a ribbon panel header.</summary>
        public Color RibbonPanelHeaderGradientEnd { get { return PDeep; } }

        /// <summary>
        /// The four colours of an element in a state: the upper part shades from the first to the
        /// second, the lower part from the third to the fourth.
        /// </summary>
        internal Color[] GetBackgroundColors(Office2007BackgroundItem MyItem, ControlStates MyState)
        {
            if (MyItem == Office2007BackgroundItem.ButtonPressed && MyState == ControlStates.Normal)
                MyState = ControlStates.Pressed;
            switch (MyState)
            {
                case ControlStates.Hover:
                case ControlStates.Flash:
                    return Colors(255, 251, 232, 255, 236, 181, 255, 219, 117, 255, 231, 150);
                case ControlStates.Pressed:
                case ControlStates.PressedActive:
                case ControlStates.PressedHot:
                case ControlStates.CheckedPressed:
                    return Colors(249, 200, 138, 250, 175, 103, 248, 155, 59, 253, 213, 130);
                case ControlStates.Selected:
                case ControlStates.Active:
                case ControlStates.CheckedHot:
                case ControlStates.Focus:
                    return Colors(255, 217, 169, 255, 197, 118, 255, 172, 66, 255, 214, 127);
                case ControlStates.Disabled:
                    return new Color[] { Blend(PLight, Color.White), PLight, PLight, Blend(PLight, PMid) };
            }
            switch (MyItem)
            {
                case Office2007BackgroundItem.Background:
                case Office2007BackgroundItem.Form:
                    return new Color[] { PLight, Blend(PLight, PMid), Blend(PLight, PMid), PMid };
                case Office2007BackgroundItem.Panel:
                case Office2007BackgroundItem.Container:
                    return new Color[] { PMid, Blend(PMid, PDark), Blend(PMid, PDark), PDark };
                case Office2007BackgroundItem.PanelLabel:
                case Office2007BackgroundItem.Bar:
                    return new Color[] { PDark, Blend(PDark, PDeep), Blend(PDark, PDeep), PDeep };
                default:
                    // Buttons, ribbons and the quick access bar are glossy: a light upper part
                    // over a darker lower part.
                    return new Color[] { PLight, PMid, PDark, Blend(PLight, PDark) };
            }
        }

        /// <summary>
        /// The border colour of an element in a state.
        /// </summary>
        internal Color GetBorderColor(ControlStates MyState)
        {
            switch (MyState)
            {
                case ControlStates.Hover:
                case ControlStates.Flash:
                    return Color.FromArgb(219, 206, 153);
                case ControlStates.Pressed:
                case ControlStates.PressedActive:
                case ControlStates.PressedHot:
                case ControlStates.CheckedPressed:
                    return Color.FromArgb(194, 118, 43);
                case ControlStates.Selected:
                case ControlStates.Active:
                case ControlStates.CheckedHot:
                case ControlStates.Focus:
                    return Color.FromArgb(194, 138, 48);
                case ControlStates.Disabled:
                    return Blend(PBorder, Color.White);
            }
            return PBorder;
        }

        /// <summary>
        /// The colour table of a scheme: the Black and Silver families have their own, every
        /// other scheme is Blue.
        /// </summary>
        public static Office2007ColorTable FromScheme(Office2007Schemes MyScheme)
        {
            if (MyScheme >= Office2007Schemes.Silver) return new Office2007SilverColors();
            if (MyScheme >= Office2007Schemes.Black) return new Office2007BlackColors();
            return new Office2007BlueColors();
        }

        protected static Color Rgb(int r, int g, int b)
        {
            return Color.FromArgb(r, g, b);
        }

        internal static Color Blend(Color a, Color b)
        {
            return Color.FromArgb((a.A + b.A) / 2, (a.R + b.R) / 2, (a.G + b.G) / 2, (a.B + b.B) / 2);
        }

        private static Color[] Colors(params int[] v)
        {
            return new Color[] { Rgb(v[0], v[1], v[2]), Rgb(v[3], v[4], v[5]), Rgb(v[6], v[7], v[8]), Rgb(v[9], v[10], v[11]) };
        }
    }

    public class Office2007BlueColors : Office2007ColorTable
    {
        public Office2007BlueColors()
        {
            PLight = Rgb(242, 247, 255); PMid = Rgb(219, 232, 250); PDark = Rgb(191, 219, 255); PDeep = Rgb(158, 190, 232);
            PBorder = Rgb(141, 178, 227); PClassicMenuBorder = Rgb(101, 147, 207);
        }
    }

    public class Office2007BlackColors : Office2007ColorTable
    {
        public Office2007BlackColors()
        {
            PLight = Rgb(240, 241, 242); PMid = Rgb(215, 216, 218); PDark = Rgb(188, 190, 195); PDeep = Rgb(106, 106, 106);
            PBorder = Rgb(145, 145, 145); PClassicMenuBorder = Rgb(76, 83, 92);
        }
    }

    public class Office2007SilverColors : Office2007ColorTable
    {
        public Office2007SilverColors()
        {
            PLight = Rgb(248, 248, 250); PMid = Rgb(232, 233, 238); PDark = Rgb(208, 212, 221); PDeep = Rgb(170, 175, 190);
            PBorder = Rgb(164, 170, 184); PClassicMenuBorder = Rgb(124, 124, 148);
        }
    }
}
