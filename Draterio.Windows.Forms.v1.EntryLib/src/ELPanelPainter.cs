using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.EntryLib
{
    /// <summary>
    /// Paints the styled area of the panel-like controls (container, group box frame, rich label).
    /// </summary>
    internal static class ELPanelPainter
    {
        /// <summary>
        /// Background inside Border's outline (the Office 2007 scheme's colours of Item when
        /// Office2007 and the background is not transparent), then the image and Content (may be
        /// null) clipped to the outline, then the border over all.
        /// </summary>
        internal static void Paint(Graphics MyGraphics, Rectangle Bounds, PaintStyle Background, BackgroundImageStyle Image,
            Common.BorderStyle Border, bool Office2007, Office2007Schemes Scheme, Office2007BackgroundItem Item,
            RightToLeft RightToLeft, Rectangle Clip, Action<Graphics> Content)
        {
            using (GraphicsPath MyPath = Border.GetGraphicsPath(Bounds))
            {
                bool MyRaised = Border.BorderType == BorderTypes.Raised;
                if (Office2007 && Background.PaintType != PaintTypes.Transparent)
                    Background.PaintOffice2007BackgroundPath(MyGraphics, Bounds, MyPath, Scheme, Item, ControlStates.Normal, MyRaised);
                else
                    Background.PaintPath(MyGraphics, MyPath, Bounds, MyRaised);

                bool MyImage = !Image.IsEmpty();
                if (MyImage || Content != null)
                {
                    Region MyOldClip = MyGraphics.Clip;
                    MyGraphics.SetClip(MyPath, CombineMode.Intersect);
                    if (MyImage) Image.Paint(MyGraphics, Border.GetInnerRectangle(Bounds), RightToLeft, Clip);
                    if (Content != null) Content(MyGraphics);
                    MyGraphics.Clip = MyOldClip;
                }

                if (Office2007)
                    Border.PaintOffice2007WithGraphicsPath(MyGraphics, MyPath, Scheme, ControlStates.Normal);
                else
                    Border.Paint(MyGraphics, Bounds);
            }
        }
    }
}
