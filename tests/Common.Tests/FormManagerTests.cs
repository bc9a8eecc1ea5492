/*
 * Checks through rendered pixels and form state how a KFormManager attached to a borderless form
 * takes over its client-area painting, its window shape and the renderers of tool strips placed on
 * it. Each test gets its form from ManagedForm, which configures the manager inside a
 * BeginInit/EndInit pair. Each test disposes the manager, the form and any bitmap through using
 * blocks.
 */
using System.Drawing;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;
using Xunit;

namespace Common.Tests
{
    public class FormManagerTests
    {
        /// <summary>
        /// Builds a 200 by 100 borderless form whose manager paints a solid red background. The
        /// caller owns both the form and the manager and disposes them.
        /// </summary>
        private static Form ManagedForm(KFormManager manager)
        {
            Form form = new Form();
            form.FormBorderStyle = FormBorderStyle.None;
            form.ClientSize = new Size(200, 100);
            manager.BeginInit();
            manager.BackgroundStyle.PaintType = PaintTypes.Solid;
            manager.BackgroundStyle.SolidColor = Color.Red;
            manager.MainContainer = form;
            manager.EndInit();
            return form;
        }

        [Fact]
        public void TheClientAreaIsPaintedAndAfterPaintFollowsWithTheForm()
        {
            using (KFormManager manager = new KFormManager())
            using (Form form = ManagedForm(manager))
            using (Bitmap bitmap = new Bitmap(200, 100))
            {
                object afterPaintSender = null;
                manager.AfterPaint += delegate(object sender, PaintEventArgs e) { afterPaintSender = sender; };
                // The centre pixel (100, 50) lies inside the client area, so red there shows that
                // the manager painted its background. The same draw is expected to raise
                // AfterPaint with the form, not the manager, as sender.
                form.DrawToBitmap(bitmap, new Rectangle(0, 0, 200, 100));
                Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(100, 50).ToArgb());
                Assert.Same(form, afterPaintSender);

                // Once DrawClientArea is off, the same pixel is expected to be anything but the
                // manager's red.
                manager.DrawClientArea = false;
                form.DrawToBitmap(bitmap, new Rectangle(0, 0, 200, 100));
                Assert.NotEqual(Color.Red.ToArgb(), bitmap.GetPixel(100, 50).ToArgb());
            }
        }

        [Fact]
        public void RoundCornersShapeTheFormAndSquareOnesLeaveItWhole()
        {
            using (KFormManager manager = new KFormManager())
            using (Form form = ManagedForm(manager))
            {
                // Before any corner changes, the form has no Region, so square corners leave the
                // window rectangle whole.
                Assert.Null(form.Region);
                // Changing a single corner is expected to give the form a Region at once, without
                // an explicit refresh.
                manager.BorderShape.TopLeft = BorderShapes.Circle;
                Assert.NotNull(form.Region);
                using (Graphics graphics = form.CreateGraphics())
                {
                    // The circle cuts away the top-left pixel. The still-square top-right corner
                    // and the centre stay inside the region.
                    Assert.False(form.Region.IsVisible(new Point(0, 0), graphics));
                    Assert.True(form.Region.IsVisible(new Point(form.Width - 1, 0), graphics));
                    Assert.True(form.Region.IsVisible(new Point(form.Width / 2, form.Height / 2), graphics));
                }
            }
        }

        [Fact]
        public void ToolStripsOnTheFormGetTheManagersRenderer()
        {
            using (KFormManager manager = new KFormManager())
            using (Form form = ManagedForm(manager))
            {
                // The strip is nested in a panel, so the check covers tool strips below the form's
                // direct children. DoRefresh is called before the check because the strip is added
                // after the manager was set up.
                ToolStrip strip = new ToolStrip();
                Panel holder = new Panel();
                holder.Controls.Add(strip);
                form.Controls.Add(holder);
                manager.DoRefresh();
                // The renderer is identified by its type name only.
                Assert.Equal("KFormToolStripRenderer", strip.Renderer.GetType().Name);

                ToolStrip later = new ToolStrip();
                // With DrawToolStrip off, a strip added afterwards is expected to keep a renderer
                // of some other type.
                manager.DrawToolStrip = false;
                form.Controls.Add(later);
                Assert.NotEqual("KFormToolStripRenderer", later.Renderer.GetType().Name);
            }
        }
    }
}
