/*
 * xUnit tests for KControlBase and KScrollControlBase. They cover the initialization hook,
 * transparency, value clamping, scroll bar layout and change notifications. Private subclasses
 * make protected members public and record callbacks so that assertions can inspect them. Tests
 * that depend on real layout host the control on a Form that is shown and then disposed by using.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;
using Xunit;
using ScrollOrientation = Draterio.Windows.Forms.v1.Common.ScrollOrientation;

namespace Common.Tests
{
    public class ControlBaseTests
    {
        /// <summary>
        /// Counts calls to OnFinishingInitialization and records whether Initializing was still set
        /// at that moment.
        /// </summary>
        private class InitializedControl : KControlBase
        {
            public int FinishCount;
            public bool InitializingWhenFinished = true;
            public bool IsInitializing { get { return Initializing; } }

            protected override void OnFinishingInitialization()
            {
                FinishCount++;
                InitializingWhenFinished = Initializing;
                base.OnFinishingInitialization();
            }
        }

        [Fact]
        public void EndInitFinishesOnceWithInitializingCleared()
        {
            InitializedControl control = new InitializedControl();
            control.BeginInit();
            Assert.True(control.IsInitializing);
            Assert.Equal(0, control.FinishCount);
            // EndInit must run the hook exactly once, and Initializing must already be false when
            // the hook runs.
            control.EndInit();
            Assert.Equal(1, control.FinishCount);
            Assert.False(control.InitializingWhenFinished);
            Assert.False(control.IsInitializing);
        }

        [Fact]
        public void ControlsMayBeTransparent()
        {
            KControlBase control = new KControlBase();
            control.BackColor = Color.Transparent;
            Assert.Equal(Color.Transparent, control.BackColor);
        }
    }

    public class ScrollControlBaseTests
    {
        private class ScrolledControl : KScrollControlBase
        {
            public List<ScrollOrientation> Changes = new List<ScrollOrientation>();
            public void Show(ScrollBars bars) { ScrollBars = bars; ShowScrollBars(); }
            public void Wheel(int delta) { OnMouseWheel(new MouseEventArgs(MouseButtons.None, 0, 10, 10, delta)); }
            public int VerticalBarWidth { get { return m_vScrollBar.Width; } }
            public int HorizontalBarHeight { get { return m_hScrollBar.Height; } }
            /// <summary>
            /// Replaces the base handler and only records the orientation, so each value change is
            /// counted in order.
            /// </summary>
            protected override void OnValueChanged(ScrollOrientation orientation) { Changes.Add(orientation); }
        }

        /// <summary>
        /// The control is 100 by 100, with content 300 wide and 400 tall and a page of 100. Showing
        /// the form creates the handles, so bar sizes and layout are real.
        /// </summary>
        private static ScrolledControl ShownControl(Form form)
        {
            ScrolledControl control = new ScrolledControl();
            control.Size = new Size(100, 100);
            control.HorizontalMaximum = 300;
            control.HorizontalLargeChange = 100;
            control.VerticalMaximum = 400;
            control.VerticalLargeChange = 100;
            form.Controls.Add(control);
            form.Show();
            return control;
        }

        [Fact]
        public void ValuesStayInTheScrollableRange()
        {
            ScrolledControl control = new ScrolledControl();
            control.HorizontalMaximum = 300;
            control.HorizontalLargeChange = 100;
            // The largest value is Maximum minus LargeChange plus 1: 300 - 100 + 1 = 201.
            control.HorizontalValue = 500;
            Assert.Equal(201, control.HorizontalValue);
            control.HorizontalValue = -5;
            Assert.Equal(0, control.HorizontalValue);
            control.HorizontalValue = 150;
            // Lowering Maximum clamps the current value again: 150 - 100 + 1 = 51.
            control.HorizontalMaximum = 150;
            Assert.Equal(51, control.HorizontalValue);
        }

        [Fact]
        public void ShowScrollBarsShowsTheNamedBarsAndTheContainerExcludesThem()
        {
            using (Form form = new Form())
            {
                ScrolledControl control = ShownControl(form);
                control.Show(ScrollBars.Both);
                Rectangle container = control.ContainerRectangle;
                // With both bars shown, the container starts at the origin and leaves out the bar
                // width on the right and the bar height at the bottom.
                Assert.Equal(new Rectangle(0, 0, 100 - control.VerticalBarWidth, 100 - control.HorizontalBarHeight), container);

                // Right-to-left moves the vertical bar to the left edge, so the container starts
                // after it.
                control.RightToLeft = RightToLeft.Yes;
                Assert.Equal(control.VerticalBarWidth, control.ContainerRectangle.X);

                control.VerticalValue = 40;
                // Hiding the vertical bar resets its value to 0, and the container gets back the
                // full 100 px width.
                control.Show(ScrollBars.Horizontal);
                Assert.Equal(0, control.VerticalValue);
                Assert.Equal(100, control.ContainerRectangle.Width);
            }
        }

        [Fact]
        public void ValueChangesReportTheirOrientationAndTheWheelScrollsVertically()
        {
            using (Form form = new Form())
            {
                ScrolledControl control = ShownControl(form);
                control.Show(ScrollBars.Vertical);
                control.HorizontalValue = 10;
                // A delta of -120 is one wheel notch down. With only the vertical bar shown, it
                // must scroll vertically.
                control.Wheel(-120);
                Assert.True(control.VerticalValue > 0);
                // The horizontal setter must report first and the wheel second, with nothing else
                // recorded.
                Assert.Equal(new[] { ScrollOrientation.HorizontalScroll, ScrollOrientation.VerticalScroll }, control.Changes.ToArray());
            }
        }
    }
}
