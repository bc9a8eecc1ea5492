using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Draterio.Windows.Forms.v1.Common
{
    /// <summary>
    /// Draws Office 2007 ribbon buttons, gallery selections and classic buttons in the colours
    /// of Colors (Blue unless set). The rectangle given is the outline: its right and bottom
    /// edges are drawn on.
    /// </summary>
    public class Office2007Painter
    {
        private Office2007ColorTable PColors = new Office2007BlueColors();

        public Office2007ColorTable Colors
        {
            get { return PColors; }
            set { PColors = value ?? new Office2007BlueColors(); }
        }

        /// <summary>
        /// A glossy hot or pressed ribbon button with corners of CornerRadius pixels.
        /// </summary>
        public void DrawRibbonButton(Graphics MyGraphics, Rectangle MyRectangle, RibbonButtonState MyState, int CornerRadius)
        {
            ControlStates MyControlState = MyState == RibbonButtonState.Pressed ? ControlStates.Pressed : ControlStates.Hover;
            DrawGlossy(MyGraphics, MyRectangle, PColors.GetBackgroundColors(Office2007BackgroundItem.Button, MyControlState), PColors.GetBorderColor(MyControlState), CornerRadius);
        }

        /// <summary>
        /// The selection of a gallery item: checked items are drawn selected, pressed ones pressed.
        /// </summary>
        public void DrawGallerySelection(Graphics MyGraphics, Rectangle MyRectangle, GallerySelectionSate MyState)
        {
            ControlStates MyControlState = MyState == GallerySelectionSate.Pressed ? ControlStates.Pressed : ControlStates.Selected;
            DrawGlossy(MyGraphics, MyRectangle, PColors.GetBackgroundColors(Office2007BackgroundItem.ButtonPopup, MyControlState), PColors.GetBorderColor(MyControlState), 0);
        }

        /// <summary>
        /// A square classic button in the scheme's colours, sunk (pressed colours) when Pressed.
        /// </summary>
        public void DrawClassicButtonBase(Graphics MyGraphics, Rectangle MyRectangle, bool Pressed)
        {
            ControlStates MyControlState = Pressed ? ControlStates.Pressed : ControlStates.Hover;
            DrawGlossy(MyGraphics, MyRectangle, PColors.GetBackgroundColors(Office2007BackgroundItem.Button, MyControlState), PColors.ClassicMenuBorder, 0);
        }

        private static void DrawGlossy(Graphics MyGraphics, Rectangle MyRectangle, Color[] MyColors, Color MyBorderColor, int CornerRadius)
        {
            if (MyRectangle.Width <= 0 || MyRectangle.Height <= 0) return;
            SmoothingMode MyOldMode = MyGraphics.SmoothingMode;
            if (CornerRadius > 0) MyGraphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (GraphicsPath MyPath = ShapePath.RoundRectangle(MyRectangle, CornerRadius))
            {
                PaintStyle.FillGlossy(MyGraphics, MyPath, MyRectangle, MyColors);
                using (Pen MyPen = new Pen(MyBorderColor))
                    MyGraphics.DrawPath(MyPen, MyPath);
            }
            MyGraphics.SmoothingMode = MyOldMode;
        }
    }
}
