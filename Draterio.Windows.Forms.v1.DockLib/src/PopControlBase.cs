using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Draterio.Windows.Forms.v1.DockLib
{
	/// <summary>
	/// PopControlBase is a base control that draws a border and can apply a color filter to its background image.
	/// </summary>
	[ToolboxItem(false)]
	class PopControlBase : Control
	{
		private Color borderColor = Color.Empty;
		private Color PFilterColor = Color.Empty;

		/// <summary>
		/// Sets which color FloatPage control should use in DrawBorder function.
		/// </summary>
		public Color BorderColor
		{
			get { return borderColor; }
			set
			{
				if (value != borderColor)
				{
					borderColor = value;
					Invalidate();
				}
			}
		}

		/// <summary>
		/// Sets which color filter this FloatPage control should use when drawing bitmap and light colors. When set to empty color, will turn color filter off.
		/// </summary>
		public Color FilterColor
		{
			get { return PFilterColor; }
			set
			{
				if (value != PFilterColor)
				{
					PFilterColor = value;
					Invalidate();
				}
			}
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
            if (BackgroundImage == null)
            {
                base.OnPaintBackground(e);
                return;
            }

            // An empty filter colour means the image is drawn as is.
            if (PFilterColor == Color.Empty)
            {
                e.Graphics.DrawImageUnscaled(BackgroundImage, Point.Empty);
                return;
            }
			
            // The filter works on a copy so BackgroundImage itself is never altered by repeated
            // paints.
            Bitmap MyBitmap = new Bitmap(BackgroundImage);
			
            ApplyFilterColor(MyBitmap, PFilterColor, 127);
			e.Graphics.DrawImageUnscaled(MyBitmap, Point.Empty);

			MyBitmap.Dispose();
		}

		/// <summary>
		/// Draw border around control.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint (e);

            Color MyColor = borderColor;
            // When a border colour is set and a filter is active, the filter colour is used for
            // the border.
            if (this.FilterColor != Color.Empty && borderColor != Color.Empty)
                MyColor = this.FilterColor;

            Rectangle MyClientRectangle = this.ClientRectangle;
            // DrawRectangle covers Width+1 by Height+1 pixels, so shrinking by one keeps the right
            // and bottom edges inside the client area.
            MyClientRectangle.Width -= 1;
            MyClientRectangle.Height -= 1;

            using (Pen MyPen = new Pen(MyColor))
                e.Graphics.DrawRectangle(MyPen, MyClientRectangle);
		}

		/// <summary>
		/// Goes through all pixels in the image, and applies the filter.
		/// </summary>
		/// <param name="MyBitmapRef">Bitmap reference</param>
		/// <param name="MyFilterColor">Filter color color</param>
		/// <param name="FilterInt32">Constant filter level</param>
		protected void ApplyFilterColor(Bitmap MyBitmapRef, Color MyFilterColor, int FilterInt32)
		{
			for (int MyY = 0; MyY < MyBitmapRef.Height; MyY++)
			{
				for (int MyX = 0; MyX < MyBitmapRef.Width; MyX++)
				{
					Color MyPixelColor = MyBitmapRef.GetPixel(MyX, MyY);

					// Fully transparent pixels are left untouched so the image outline keeps its
					// shape.
					if (MyPixelColor.A != 0)
					{
						// Geometric mean of the three channels, so any channel at 0 gives 0 and
						// the pixel goes to black; white (255,255,255) gives 255.
						int MyAverage = (int)Math.Pow((MyPixelColor.R * MyPixelColor.G * MyPixelColor.B), (1.0 / 3));
						Color MyNewColor;

						// Brighter pixels blend from the filter colour toward white, darker ones
						// from black toward the filter colour. With level 127, a mean of 255 gives
						// (255-127)/128 = 1, which is pure white.
						if (MyAverage > FilterInt32)
						{
							float MyFloat = (float)(MyAverage - FilterInt32) / (255 - FilterInt32);
							MyNewColor = this.CalculateFilterColor(MyPixelColor.A, Color.White, MyFilterColor, MyFloat);
						}
						else
						{
							float MyFloat = (float)MyAverage / FilterInt32;
							MyNewColor = this.CalculateFilterColor(MyPixelColor.A, MyFilterColor, Color.Black, MyFloat);
						}

						MyBitmapRef.SetPixel(MyX, MyY, MyNewColor);
					}
				}
			}
		}
		#region Private methods
		/// <summary>
		/// Mix two colors and apply alpha.
		/// </summary>
		/// <param name="MyPixelAlpha">Alpha of new color</param>
        /// <param name="MyFirstColor">Color one</param>
        /// <param name="MySecondColor">Color two</param>
		/// <param name="MyFloat">Mix level</param>
        private Color CalculateFilterColor(int MyPixelAlpha, Color MyFirstColor, Color MySecondColor, float MyFloat)
		{
            // A mix level of 1 gives the first colour and 0 gives the second; the result keeps the
            // source pixel's alpha.
            int MyRed = (int)(MyFirstColor.R * MyFloat + MySecondColor.R * (1 - MyFloat));
            int MyGreen = (int)(MyFirstColor.G * MyFloat + MySecondColor.G * (1 - MyFloat));
            int MyBlue = (int)(MyFirstColor.B * MyFloat + MySecondColor.B * (1 - MyFloat));

			return Color.FromArgb(MyPixelAlpha, MyRed, MyGreen, MyBlue); 
		}
		#endregion
	}
}
