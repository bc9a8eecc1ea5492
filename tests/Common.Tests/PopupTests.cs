/*
 * Drives KDropDownContainer and KRichToolTip with real windows. A drop-down hosts a panel in a
 * temporary form and hands the panel back when closed. A rich tool tip item reports
 * IsToolTipShowing from its show request until Hide. PumpUntil runs the message loop so delayed
 * windows can appear.
 */
using System;
using System.Linq;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;
using Xunit;

namespace Common.Tests
{
    public class PopupTests
    {
        /// <summary>
        /// Pumps Windows messages in 10 ms steps until the condition holds or 5 seconds pass. It
        /// returns silently on timeout, so each caller asserts the condition again itself.
        /// </summary>
        private static void PumpUntil(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < 5000)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        [Fact]
        public void DropDownHostsTheControlAndGivesItBackWhenClosed()
        {
            using (KDropDownContainer container = new KDropDownContainer())
            using (Panel panel = new Panel())
            {
                panel.Size = new Size(120, 80);
                int closed = 0;
                container.DropDownClosed += delegate { closed++; };
                container.ShowDropDown(panel, new Point(50, 60), 255);
                // The host form is found through the panel's parent chain. It must be visible,
                // placed at the requested point and sized so that its client area equals the
                // panel.
                Form host = panel.FindForm();
                Assert.NotNull(host);
                Assert.True(host.Visible);
                Assert.Equal(new Point(50, 60), host.Location);
                Assert.Equal(panel.Size, host.ClientSize);

                // Closing detaches the panel, disposes the host form and raises DropDownClosed
                // exactly once. The panel itself survives and is disposed by its using block.
                container.CloseDropDown();
                Assert.Null(panel.Parent);
                Assert.True(host.IsDisposed);
                Assert.Equal(1, closed);
            }
        }

        [Fact]
        public void RichToolTipIsShowingFromTheRequestUntilHidden()
        {
            using (KRichToolTip toolTip = new KRichToolTip())
            using (Button target = new Button())
            {
                KRichToolTipItem item = new KRichToolTipItem();
                item.MiddleText = "Remove";
                toolTip.SetRichToolTip(target, item);
                Assert.Same(item, toolTip.GetRichToolTip(target));

                // IsToolTipShowing turns true at the request itself, before any delay has passed,
                // and Hide clears it.
                item.ShowWithDelay(new Point(10, 10));
                Assert.True(item.IsToolTipShowing);
                item.Hide();
                Assert.False(item.IsToolTipShowing);

                item.ShowWithDelay(new Point(10, 10));
                // The tool tip window is recognised among Application.OpenForms by its type name
                // and visibility.
                Func<bool> shown = () => Application.OpenForms.Cast<Form>().Any(form => form.Visible && form.GetType().Name == "KRichToolTipWindow");
                PumpUntil(shown);
                Assert.True(item.IsToolTipShowing);
                Assert.True(shown());
                item.Hide();
                Assert.False(item.IsToolTipShowing);
            }
        }

        [Fact]
        public void UnsetOrDisabledToolTipsShowNothing()
        {
            using (KRichToolTip toolTip = new KRichToolTip())
            {
                // A control that was never registered yields a default item rather than null.
                KRichToolTipItem unset = toolTip.GetRichToolTip(new Button());
                Assert.True(unset.IsDefault);

                KRichToolTipItem disabled = new KRichToolTipItem();
                disabled.MiddleText = "Close";
                disabled.Enabled = false;
                // A disabled item is not showing even right after a show request.
                toolTip.ShowWithDelay(disabled, new Point(10, 10));
                Assert.False(disabled.IsToolTipShowing);
            }
        }
    }
}
