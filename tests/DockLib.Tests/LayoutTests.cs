/*
 * Tests the DockLib layout rules that run without a manager: splitter dragging, dock window
 * padding, the splitter strip, ratio sizing, pin layout collapse, and the centre indicator's hit
 * test and drop areas. DraggedSplitter calls the protected mouse handlers directly, so a drag can
 * be replayed in code. Each test builds its own controls and checks positions and sizes in pixels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.DockLib;
using Xunit;

namespace DockLib.Tests
{
    /// <summary>
    /// The split and layout rules that need no licensed DLDockManager, DLDockContainer or DLDockItem.
    /// </summary>
    public class LayoutTests
    {
        private class DraggedSplitter : DLSplitter
        {
            internal void Press(MouseButtons button, int x, int y)
            {
                OnMouseDown(new MouseEventArgs(button, 1, x, y, 0));
            }

            internal void MoveWithLeft(int x, int y)
            {
                OnMouseMove(new MouseEventArgs(MouseButtons.Left, 0, x, y, 0));
            }

            internal void Release()
            {
                OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            }

            /// <summary>
            /// A full drag consists of a left press at the start point, one left-button move to the
            /// end point, and a release, which is where Finished is expected to fire.
            /// </summary>
            internal void Drag(int fromX, int fromY, int toX, int toY)
            {
                Press(MouseButtons.Left, fromX, fromY);
                MoveWithLeft(toX, toY);
                Release();
            }
        }

        [Fact]
        public void SplitterMovesAlongItsAxisWithinItsBoundsAndReportsTheRelease()
        {
            DraggedSplitter MySplitter = new DraggedSplitter();
            MySplitter.Bounds = new Rectangle(100, 0, 3, 200);
            MySplitter.ParentDock = DockStyle.Left;
            MySplitter.MinLocation = 15;
            MySplitter.MaxLocation = 120;
            int MyFinished = 0;
            MySplitter.Finished += delegate { MyFinished++; };

            // The move is 7 pixels right of the press (8 minus 1); a left-docked splitter moves
            // only horizontally, so x goes from 100 to 107 and the 45-pixel vertical move is
            // ignored.
            MySplitter.Drag(1, 5, 8, 50);
            Assert.Equal(new Point(107, 0), MySplitter.Location);
            Assert.Equal(1, MyFinished);

            // A 59-pixel move would reach 166, past MaxLocation 120, so the splitter stops at 120.
            MySplitter.Drag(1, 5, 60, 5);
            Assert.Equal(120, MySplitter.Left);

            // Docked to the bottom, the splitter moves vertically; with MinLocation 30 set above
            // MaxLocation 20, the move to -5 ends at 30, so the minimum wins.
            MySplitter.ParentDock = DockStyle.Bottom;
            MySplitter.MinLocation = 30;
            MySplitter.MaxLocation = 20;
            MySplitter.Drag(0, 0, 0, -5);
            Assert.Equal(new Point(120, 30), MySplitter.Location);
        }

        [Fact]
        public void SplitterMovesOnlyAfterALeftPress()
        {
            DraggedSplitter MySplitter = new DraggedSplitter();
            MySplitter.ParentDock = DockStyle.Top;
            MySplitter.MaxLocation = 500;
            MySplitter.Bounds = new Rectangle(0, 40, 200, 3);

            // Neither a move without a press nor a move after a right press may shift the splitter
            // from 40.
            MySplitter.MoveWithLeft(0, 20);
            MySplitter.Press(MouseButtons.Right, 0, 0);
            MySplitter.MoveWithLeft(0, 20);
            Assert.Equal(40, MySplitter.Top);

            MySplitter.Press(MouseButtons.Left, 0, 0);
            // The release ends the drag, so a later move with the left button held must not move
            // the splitter.
            MySplitter.Release();
            MySplitter.MoveWithLeft(0, 20);
            Assert.Equal(40, MySplitter.Top);

            // DLDockContainer presses its splitter with a WM_LBUTTONDOWN whose wParam is zero.
            NativeMethods.SendMessage(MySplitter.Handle, 0x0201, IntPtr.Zero, IntPtr.Zero);
            // The native press starts a drag at 0,0, so a move to y 20 takes the top from 40 to
            // 60.
            MySplitter.MoveWithLeft(0, 20);
            Assert.Equal(60, MySplitter.Top);
            MySplitter.Dispose();
        }

        [Theory]
        [InlineData(DockStyle.Top, 0, 0, 0, 3, 0, 97, 200, 3)]
        [InlineData(DockStyle.Bottom, 0, 3, 0, 0, 0, 0, 200, 3)]
        [InlineData(DockStyle.Left, 0, 0, 3, 0, 197, 0, 3, 100)]
        [InlineData(DockStyle.Right, 3, 0, 0, 0, 0, 0, 3, 100)]
        public void DockWindowKeepsItsSplitterStripOnTheInnerEdge(DockStyle dock, int left, int top, int right, int bottom, int x, int y, int width, int height)
        {
            // Each row puts the 3-pixel strip on the edge facing the rest of the container: docked
            // to the top, the window gets bottom padding 3 and its strip at y 97 of 100; docked to
            // the left, it gets right padding 3 and its strip at x 197 of 200.
            DLDockWindow MyWindow = new DLDockWindow();
            MyWindow.Size = new Size(200, 100);
            MyWindow.Dock = dock;
            // Size is set again after Dock so that the expected strip positions are measured
            // against 200 by 100, whatever docking did to the size.
            MyWindow.Size = new Size(200, 100);
            Assert.Equal(new Padding(left, top, right, bottom), MyWindow.Padding);
            Assert.Equal(new Rectangle(x, y, width, height), MyWindow.SplitterRectangle);
        }

        [Fact]
        public void DockWindowSizesItsChildrenByTheirRatios()
        {
            DLDockWindow MyWindow = new DLDockWindow();
            MyWindow.Size = new Size(400, 300);
            DLDockWindow MyLeft = new DLDockWindow();
            MyLeft.Dock = DockStyle.Left;
            MyLeft.ContainerSizeRatio = 0.3f;
            DLDockWindow MyFill = new DLDockWindow();
            MyFill.Dock = DockStyle.Fill;
            MyWindow.Controls.Add(MyLeft);
            MyWindow.Controls.Add(MyFill);

            // Resizing to 800 wide applies the 0.3 ratio, so the left child becomes 0.3 times 800,
            // or 240, wide.
            MyWindow.Size = new Size(800, 300);
            Assert.Equal(240, MyLeft.Width);

            // In vertical orientation the ratio applies to height, so 0.25 times 400 gives 100.
            MyWindow.DockOrientation = DockOrientations.Vertical;
            MyLeft.Dock = DockStyle.Top;
            MyLeft.ContainerSizeRatio = 0.25f;
            MyWindow.Size = new Size(800, 400);
            Assert.Equal(100, MyLeft.Height);
        }

        [Fact]
        public void PinLayoutCollapsesAWindowWhoseSplitHalvesHoldNoContainer()
        {
            DLDockWindow MyWindow = new DLDockWindow();
            MyWindow.Size = new Size(400, 300);
            MyWindow.Controls.Add(new DLDockWindow());
            MyWindow.Controls.Add(new DLDockWindow());

            // Neither split half holds a container, so there is nothing to show and the window
            // collapses to width 0.
            MyWindow.CalculatePinLayout(MyWindow, new Size(400, 300));
            Assert.Equal(0, MyWindow.Width);

            DLDockWindow MySingle = new DLDockWindow();
            DLDockWindow MyChild = new DLDockWindow();
            MyChild.Size = new Size(50, 50);
            MySingle.DockOrientation = DockOrientations.Vertical;
            MySingle.Controls.Add(MyChild);
            // A window with a single child is expected to dock that child to fill it.
            MySingle.CalculatePinLayout(MySingle, new Size(400, 300));
            Assert.Equal(DockStyle.Fill, MyChild.Dock);
        }

        [Fact]
        public void CentreIndicatorFindsTheCellUnderThePointerAndItsDropArea()
        {
            // GetElementAt maps a point in the indicator to a cell: near the top edge gives Top,
            // the middle gives Inner, the right side gives Right and a corner gives None.
            Assert.Equal(CenterPopElement.Top, PopUpControlCenter.GetElementAt(new Point(40, 5)));
            Assert.Equal(CenterPopElement.Inner, PopUpControlCenter.GetElementAt(new Point(44, 44)));
            Assert.Equal(CenterPopElement.Right, PopUpControlCenter.GetElementAt(new Point(80, 40)));
            Assert.Equal(CenterPopElement.None, PopUpControlCenter.GetElementAt(new Point(5, 5)));

            Rectangle MyArea = new Rectangle(100, 50, 301, 200);
            // Top takes the upper half, 100 of 200 high; Right takes 150 of the 301 width starting
            // at 251, so the odd pixel stays on the left; Inner is the whole area and None is
            // empty.
            Assert.Equal(new Rectangle(100, 50, 301, 100), PopUpControlCenter.GetPopRectangle(MyArea, CenterPopElement.Top));
            Assert.Equal(new Rectangle(251, 50, 150, 200), PopUpControlCenter.GetPopRectangle(MyArea, CenterPopElement.Right));
            Assert.Equal(MyArea, PopUpControlCenter.GetPopRectangle(MyArea, CenterPopElement.Inner));
            Assert.Equal(Rectangle.Empty, PopUpControlCenter.GetPopRectangle(MyArea, CenterPopElement.None));
        }
    }
}
