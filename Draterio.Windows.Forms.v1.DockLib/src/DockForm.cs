using System.Drawing;
using System.Windows.Forms;

namespace Draterio.Windows.Forms.v1.DockLib
{
    /// <summary>
    /// The docking preview: a borderless, translucent window over the place where the dragged
    /// container would dock, shown while the pointer is on a dock indicator. One preview exists
    /// per process. It also keeps the drop target of the indicator last previewed: ControlToDock
    /// (a Form, or a DLDockContainer) and DockType.
    /// </summary>
    internal class DockForm : Form
    {
        private static DockForm MyPreview;
        private static Rectangle MyDockRectangle;
        internal static DLDockContainer DockContainer;
        internal static Control ControlToDock;
        internal static DockStyle DockType = DockStyle.None;

        private DockForm()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.TopMost = true;
        }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        internal static void StartDockingWindow(DLDockContainer dockContainer, Rectangle dockRectangle)
        {
            StopDockingWindow();
            MyPreview = new DockForm();
            MyPreview.BackColor = Color.FromArgb(255, dockContainer.DockManager.DockContainerStyle.GetDockTranslucentColor());
            MyPreview.Opacity = dockContainer.DockManager.DockAlpha / 100d;
            RefreshDockingWindow(dockRectangle);
            MyPreview.Show();
        }

        internal static void RefreshDockingWindow(Rectangle dockRectangle)
        {
            MyDockRectangle = dockRectangle;
            FindDockTarget();
            if (MyPreview != null)
                MyPreview.Bounds = dockRectangle;
        }

        /// <summary>
        /// Closes the preview; the drop target stays for GetDockRectangle.
        /// </summary>
        internal static void StopDockingWindow()
        {
            if (MyPreview == null)
                return;
            MyPreview.Close();
            MyPreview.Dispose();
            MyPreview = null;
        }

        /// <summary>
        /// The previewed rectangle when a drop target was found, else the given rectangle.
        /// </summary>
        internal static Rectangle GetDockRectangle(Rectangle floatingRectangle)
        {
            return ControlToDock != null ? MyDockRectangle : floatingRectangle;
        }

        /// <summary>
        /// An edge indicator docks to that side of the form the container came from; the centre
        /// indicator docks into the container or onto the form under it, on the side of its cell.
        /// </summary>
        private static void FindDockTarget()
        {
            ControlToDock = null;
            DockType = DockStyle.None;
            if (PopManager.SelectedPop != null)
            {
                ControlToDock = DockContainer.LastDockForm;
                if (PopManager.SelectedPop is PopUpControlUp)
                    DockType = DockStyle.Top;
                else if (PopManager.SelectedPop is PopUpControlBottom)
                    DockType = DockStyle.Bottom;
                else if (PopManager.SelectedPop is PopUpControlLeft)
                    DockType = DockStyle.Left;
                else if (PopManager.SelectedPop is PopUpControlRight)
                    DockType = DockStyle.Right;
            }
            else if (DropManager.IsPopCenterSelected())
            {
                PopUpControlCenter MyCenter = (PopUpControlCenter)DropManager.PopCenter.Content;
                ControlToDock = MyCenter.OverDockContainer != null ? MyCenter.OverDockContainer : MyCenter.OverDockForm;
                switch (MyCenter.Element)
                {
                    case CenterPopElement.Top: DockType = DockStyle.Top; break;
                    case CenterPopElement.Bottom: DockType = DockStyle.Bottom; break;
                    case CenterPopElement.Left: DockType = DockStyle.Left; break;
                    case CenterPopElement.Right: DockType = DockStyle.Right; break;
                    case CenterPopElement.Inner: DockType = DockStyle.Fill; break;
                }
            }
        }
    }
}
