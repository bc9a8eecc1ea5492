/*
 * Exercises KPanelControlBase through a small subclass. The tests cover the colours painted for
 * the header, container and footer, the display rectangle left for children, collapsing to the
 * header height, hit testing of header buttons and a timed flash of the header. SolidPanel builds
 * a 200 by 150 panel with a 30-pixel header and a 20-pixel footer, each in its own solid colour.
 * Each part can then be recognised by sampling one pixel with PixelAt.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;
using Xunit;

namespace Common.Tests
{
    public class PanelControlBaseTests
    {
        /// <summary>
        /// Inside this test class the nested name hides System.Windows.Forms.Panel. The subclass
        /// exists so tests can call the protected mouse handlers.
        /// </summary>
        private class Panel : KPanelControlBase
        {
            public void Press(Point point)
            {
                // A press is a left-button down followed by an up at the same point, each with a
                // click count of one.
                OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, point.X, point.Y, 0));
                OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, point.X, point.Y, 0));
            }
        }

        /// <summary>
        /// Blue is set as the header's flash colour, distinct from every part's own colour, so the
        /// flash test can spot it.
        /// </summary>
        private static Panel SolidPanel()
        {
            Panel panel = new Panel();
            panel.Size = new Size(200, 150);
            panel.HeaderStyle.Height = 30;
            panel.FooterStyle.Height = 20;
            panel.HeaderStyle.VisualStyle = ControlVisualStyles.Custom;
            panel.HeaderStyle.BackgroundStyle.PaintType = PaintTypes.Solid;
            panel.HeaderStyle.BackgroundStyle.SolidColor = Color.Red;
            panel.HeaderStyle.FlashStyle.PaintType = PaintTypes.Solid;
            panel.HeaderStyle.FlashStyle.SolidColor = Color.Blue;
            panel.FooterStyle.VisualStyle = ControlVisualStyles.Custom;
            panel.FooterStyle.BackgroundStyle.PaintType = PaintTypes.Solid;
            panel.FooterStyle.BackgroundStyle.SolidColor = Color.Lime;
            panel.ContainerStyle.VisualStyle = ControlVisualStyles.Custom;
            panel.ContainerStyle.BackgroundStyle.PaintType = PaintTypes.Solid;
            panel.ContainerStyle.BackgroundStyle.SolidColor = Color.White;
            return panel;
        }

        /// <summary>
        /// Renders the whole control into a fresh bitmap and reads one pixel. Rebuilding the colour
        /// from ToArgb leaves only the ARGB value, so comparisons ignore colour names.
        /// </summary>
        private static Color PixelAt(Control control, int x, int y)
        {
            using (Bitmap bitmap = new Bitmap(control.Width, control.Height))
            {
                control.DrawToBitmap(bitmap, new Rectangle(0, 0, control.Width, control.Height));
                return Color.FromArgb(bitmap.GetPixel(x, y).ToArgb());
            }
        }

        [Fact]
        public void HeaderContainerAndFooterArePaintedFromTheirStyles()
        {
            using (Panel panel = SolidPanel())
            {
                // Sampled rows: y 15 lies in the header (0 to 29), y 75 in the container and y 140
                // in the footer (130 to 149).
                Assert.Equal(Color.Red.ToArgb(), PixelAt(panel, 100, 15).ToArgb());
                Assert.Equal(Color.White.ToArgb(), PixelAt(panel, 100, 75).ToArgb());
                Assert.Equal(Color.Lime.ToArgb(), PixelAt(panel, 100, 140).ToArgb());
            }
        }

        [Fact]
        public void ChildrenAreLaidOutBetweenHeaderAndFooterInsideThePadding()
        {
            using (Panel panel = SolidPanel())
            {
                panel.Padding = new Padding(3);
                Rectangle area = panel.DisplayRectangle;
                // Worked: the top is the header height plus padding, 30 + 3 = 33. The bottom is
                // the footer's top less the padding, 150 − 20 − 3 = 127.
                Assert.Equal(33, area.Top);
                Assert.Equal(150 - 20 - 3, area.Bottom);
                Assert.True(area.Left >= 3 && area.Right <= 197);

                // Hiding the footer gives its 20 pixels back to the children, so the bottom moves
                // past 140.
                panel.FooterStyle.Visible = false;
                Assert.True(panel.DisplayRectangle.Bottom > 140);
            }
        }

        [Fact]
        public void ACollapsedPanelShowsOnlyItsHeaderAndExpandsBack()
        {
            using (Panel panel = SolidPanel())
            {
                // Collapsing shrinks the panel to its 30-pixel header, and expanding restores the
                // 150 pixels it had.
                panel.Expanded = false;
                Assert.Equal(30, panel.Height);
                panel.Expanded = true;
                Assert.Equal(150, panel.Height);

                // Set while initializing, the collapse waits for the size the designer sets later.
                panel.BeginInit();
                panel.Expanded = false;
                panel.Height = 180;
                panel.EndInit();
                // The collapse takes effect at EndInit, and the height remembered for expanding is
                // the 180 set during initialisation, not the earlier 150.
                Assert.Equal(30, panel.Height);
                panel.Expanded = true;
                Assert.Equal(180, panel.Height);
            }
        }

        [Fact]
        public void AClickedHeaderButtonRunsItsActionAndRaisesHeaderButtonClick()
        {
            using (Panel panel = SolidPanel())
            {
                // An ExpandCollapse button both raises HeaderButtonClick and toggles Expanded,
                // which is why the first press collapses the panel.
                HeaderButton toggle = new HeaderButton();
                toggle.ButtonType = HeaderButtonTypes.ExpandCollapse;
                panel.HeaderStyle.ButtonStyle.Buttons.Add(toggle);
                HeaderButton clicked = null;
                panel.HeaderButtonClick += delegate(object sender, HeaderButtonClickEventArgs e) { clicked = e.HeaderButton; };

                // One button: a square of 30 - 6 pixels, 4 pixels from the right edge.
                panel.Press(new Point(200 - 4 - 12, 15));
                // Worked: x = 200 − 4 − 12 = 184 is the middle of the 24-pixel square spanning 172
                // to 196.
                Assert.Same(toggle, clicked);
                Assert.False(panel.Expanded);

                clicked = null;
                // A disabled button neither raises the event nor toggles. A press at x 20, away
                // from every button, raises nothing either.
                toggle.Enabled = false;
                panel.Press(new Point(200 - 4 - 12, 15));
                Assert.Null(clicked);
                panel.Press(new Point(20, 15));
                Assert.Null(clicked);

                // A captioned button is as wide as its caption, so its left part takes clicks too.
                HeaderButton captioned = new HeaderButton();
                captioned.TextStyle.Text = "Remove the picture";
                panel.HeaderStyle.ButtonStyle.Buttons.Add(captioned);
                // Worked: the toggle keeps its 24 pixels at the right, followed by a 2-pixel gap,
                // so the captioned button ends at 200 − 4 − 24 − 2 = 170. x 130 is 40 pixels into
                // it. The panel is still collapsed, but its 30-pixel header keeps y 15 inside.
                panel.Press(new Point(200 - 4 - 24 - 2 - 40, 15));
                Assert.Same(captioned, clicked);
            }
        }

        [Fact]
        public void AFlashedHeaderTakesTheFlashStyleAndEndsInItsOwn()
        {
            using (Panel panel = SolidPanel())
            {
                // Flashes the header part only.
                panel.Flash(1, 50, FlashParts.Header);
                bool flashed = false;
                Stopwatch watch = Stopwatch.StartNew();
                int header = 0;
                // Application.DoEvents lets queued messages run between samples. The loop ends
                // once blue has been seen and red is back, or after 5 seconds.
                while (!(flashed && header == Color.Red.ToArgb()) && watch.ElapsedMilliseconds < 5000)
                {
                    Application.DoEvents();
                    header = PixelAt(panel, 100, 15).ToArgb();
                    if (header == Color.Blue.ToArgb()) flashed = true;
                    System.Threading.Thread.Sleep(5);
                }
                Assert.True(flashed);
                Assert.Equal(Color.Red.ToArgb(), PixelAt(panel, 100, 15).ToArgb());
                // The footer, not among the flashed parts, keeps its lime.
                Assert.Equal(Color.Lime.ToArgb(), PixelAt(panel, 100, 140).ToArgb());
            }
        }
    }
}
