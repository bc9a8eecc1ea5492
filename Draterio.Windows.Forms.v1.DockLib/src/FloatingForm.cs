/*
 * Hosts a floating DLDockContainer in a sizable tool window and turns a drag of that window into a
 * docking action. When the form is shown, it sends itself a caption mouse-down so that the system
 * move loop starts at once. WndProc then sets the container's m_isFloatingMoving flag and installs
 * DLFloatingFormMouseHook. While that flag is set, each Move event does several things: it shows
 * four edge indicators over LastDockForm, shows a center indicator over the container or form area
 * under the cursor, highlights the indicator under the cursor, and starts, refreshes or stops the
 * DockForm preview. On the caption mouse-up, OnNonClientMouseUp docks by edge, to another
 * container or to the main form, then clears the DropManager state and removes the hook. The form
 * closes and disposes itself once its last container is removed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Draterio.Windows.Forms.v1.DockLib
{
    internal class FloatingForm : Form
    {
        /// <summary>
        /// Container this form was created for. Its flags and LastDockForm drive the drag handling.
        /// After the container is docked to the main form, it is disposed and this field is set to
        /// null.
        /// </summary>
        private DLDockContainer DockContainer;
        /// <summary>
        /// Passed as the wParam of the synthetic WM_NCLBUTTONDOWN in FloatingForm_Shown, so the
        /// press is reported as one on the caption.
        /// </summary>
        private const int HT_CAPTION = 0x2;
        /// <summary>
        /// Set in FloatingForm_Shown so the synthetic caption press starts a drag even when
        /// IsOverCaptionClient is false. The first WM_NCLBUTTONDOWN clears it.
        /// </summary>
        private bool ShouldCapture;

        /// <summary>
        /// Initializes a new instance of the <see cref="T:FloatingForm"/> class.
        /// </summary>
        /// <param name="dockContainer">The dock container.</param>
        public FloatingForm(DLDockContainer dockContainer)
        {
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            // InitializeComponent sets ClientSize before attaching SizeChanged, so
            // FloatingForm_SizeChanged does not run before DockContainer is assigned below.
            this.InitializeComponent();
            this.DockContainer = dockContainer;
        }

        #region Base methods

        /// <summary>
        /// Releases the unmanaged resources used by the <see cref="T:System.Windows.Forms.Control"/> and its child controls and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Initializes the component.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // FloatingForm
            // 
            AutoScaleBaseSize = new Size(5, 13);
            ClientSize = new Size(334, 324);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            MinimumSize = new Size(100, 55);
            Name = "FloatingForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "Floating Form";
            SizeChanged += new EventHandler(FloatingForm_SizeChanged);
            Shown += new EventHandler(FloatingForm_Shown);
            Move += new EventHandler(FloatingForm_Move);
            FormClosing += new FormClosingEventHandler(FloatingForm_FormClosing);
            ResumeLayout(false);
        }

        /// <summary>
        /// Gets the N C hit test.
        /// </summary>
        /// <param name="p">The p.</param>
        /// <returns></returns>
        private Win32Native.MousePosition GetNCHitTest(Point p)
        {
            // Classifies a screen point by its position in the window frame. The point is first
            // shifted to window-relative coordinates. bs.Height is used as the border thickness on
            // all four sides. Corners are tested before edges.
            Size bs = SystemInformation.FrameBorderSize;
            p.Offset(-this.Left, -this.Top);
            // A corner covers HeaderHeight along one edge and the border thickness across it.
            // Example: HeaderHeight 20, border 4, Width 300. Point (290,2) meets X>=280 and Y<=4,
            // so the next branch gives HTTOPRIGHT. Point (150,2) misses every corner and falls
            // through to HTTOP.
            if ((p.X <= DockContainer.HeaderHeight) && (p.Y <= bs.Height) || (p.Y <= DockContainer.HeaderHeight) && (p.X <= bs.Height))
            {
                return Win32Native.MousePosition.HTTOPLEFT;
            }
            else if ((p.X >= this.Width - DockContainer.HeaderHeight) && (p.Y <= bs.Height) || (p.Y <= DockContainer.HeaderHeight) && (p.X >= this.Width - bs.Height))
            {
                return Win32Native.MousePosition.HTTOPRIGHT;
            }
            else if ((p.X <= DockContainer.HeaderHeight) && (p.Y >= this.Height - bs.Height) || (p.Y >= this.Height - DockContainer.HeaderHeight) && (p.X <= bs.Height))
            {
                return Win32Native.MousePosition.HTBOTTOMLEFT;
            }
            else if ((p.X >= this.Width - DockContainer.HeaderHeight) && (p.Y >= this.Height - bs.Height) || (p.Y >= this.Height - DockContainer.HeaderHeight) && (p.X >= this.Width - bs.Height))
            {
                return Win32Native.MousePosition.HTBOTTOMRIGHT;
            }
            else if (p.X <= bs.Height)
            {
                return Win32Native.MousePosition.HTLEFT;
            }
            else if (p.Y <= bs.Height)
            {
                return Win32Native.MousePosition.HTTOP;
            }
            else if (p.X >= this.Width - bs.Height)
            {
                return Win32Native.MousePosition.HTRIGHT;
            }
            else if (p.Y >= this.Height - bs.Height)
            {
                return Win32Native.MousePosition.HTBOTTOM;
            }
            else
            {
                // Any point deeper than the border thickness on all sides counts as client area.
                return Win32Native.MousePosition.HTCLIENT;
            }
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Form.Activated"/> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs"/> that contains the event data.</param>
        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            // Repaints the container whenever this form gains activation.
            DockContainer.Invalidate();
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Form.Deactivate"/> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs"/> that contains the event data.</param>
        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            DockContainer.Invalidate();
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Control.ControlAdded"/> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.Windows.Forms.ControlEventArgs"/> that contains the event data.</param>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);

            // Every control added to this form is cast to DLDockContainer, so adding any other
            // control type throws an InvalidCastException.
            DLDockContainer dockContainer = (DLDockContainer)e.Control;

            // The window title prefers the selected item's HeaderText and falls back to
            // CaptionText when HeaderText is empty.
            if (dockContainer.SelectedItem.HeaderText != string.Empty)
            {
                this.Text = dockContainer.SelectedItem.HeaderText;
            }
            else
            {
                this.Text = dockContainer.SelectedItem.CaptionText;
            }
            dockContainer.Dock = DockStyle.Fill;
            // nastavi danemu kontajneru float formular.
            dockContainer.FloatingForm = this;
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Control.ControlRemoved"/> event.
        /// </summary>
        /// <param name="e">A <see cref="T:System.Windows.Forms.ControlEventArgs"/> that contains the event data.</param>
        protected override void OnControlRemoved(ControlEventArgs e)
        {
            // Undoes the link made in OnControlAdded. The same cast applies, so only
            // DLDockContainer children are expected.
            base.OnControlRemoved(e);
            // ak vymazem kontajner, nastavim danemu kontajneru prazdny floating form
            ((DLDockContainer)e.Control).FloatingForm = null;

            // ak je to posledny kontajner, vymazem floating form
            if (this.Controls.Count == 0)
            {
                // Once the last container is gone, the form closes and disposes itself. Callers
                // must not use it after removing its final child.
                this.Close();
                this.Dispose();
            }
        }

        /// <summary>
        /// Overrides the <see cref="WndProc"/> method.
        /// </summary>
        /// <param name="m">message</param>
        protected override void WndProc(ref Message m)
        {
            // Every message still reaches base.WndProc at the end. The cases below only add side
            // effects, so the normal caption drag and hit testing still happen.
            switch (m.Msg)
            {
                // to check mouse up after capturing 
                case Win32Native.WM_NCLBUTTONDOWN:
                    // A non-client press starts a floating drag only when it is on the caption
                    // band, or when it is the synthetic press sent from FloatingForm_Shown.
                    if (IsOverCaptionClient() || ShouldCapture)
                    {
                        ShouldCapture = false;

                        DockContainer._checkReorder = false;
                        // FloatingForm_Move and OnNonClientMouseUp act on this flag; until it is
                        // set, moving the form shows no indicators.
                        DockContainer.m_isFloatingMoving = true;
                        DockContainer.Calculate();

                        // Any earlier hook is removed first, so only one hook is active, and it is
                        // tied to this form's handle.
                        if (DLFloatingFormMouseHook.IsHooked)
                        {
                            DLFloatingFormMouseHook.UnHook();
                        }
                        DLFloatingFormMouseHook.Hook(this.Handle);
                    }
                    break;

                // ked uz puskam draterio
                case Win32Native.WM_NCLBUTTONUP:
                    // The release ends the drag: OnNonClientMouseUp commits or drops the docking
                    // and removes the hook.
                    OnNonClientMouseUp();
                    break;

                case Win32Native.WM_NCHITTEST:
                    // Hit testing is left entirely to the base form.
                    break;
            }
            base.WndProc(ref m);
        }

        #endregion

        /// <summary>
        /// Floatings the form_ size changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void FloatingForm_SizeChanged(object sender, EventArgs e)
        {
            // A resize recomputes the container's whole layout before it is repainted.
            DockContainer.CalculateAll();
            DockContainer.Invalidate();
        }

        /// <summary>
        /// Floatings the form_ shown.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void FloatingForm_Shown(object sender, EventArgs e)
        {
            // Starts the drag as soon as the form appears. Any mouse capture is released and
            // ShouldCapture is set. The form is raised by the frame border height plus one (border
            // 4 gives Top -= 5). A caption press is then sent, which WndProc handles because
            // ShouldCapture is set.
            Win32Native.ReleaseCapture();
            ShouldCapture = true;
            Top -= (SystemInformation.FrameBorderSize.Height + 1);
            // SendMessage is synchronous, so WndProc runs the drag setup and base handling before
            // Shown returns.
            Win32Native.SendMessage(Handle, Win32Native.WM_NCLBUTTONDOWN, HT_CAPTION, IntPtr.Zero);
        }

        /// <summary>
        /// Floatings the form_ move.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void FloatingForm_Move(object sender, EventArgs e)
        {
            // Move events do nothing unless a floating drag is in progress.
            if (DockContainer.m_isFloatingMoving)
            {
                Control dockedOverForm;

                // Edge indicators are created only when DropManager is not already in use and a
                // target form is known. Each one is registered with DropManager, which is where
                // GetSelectedPopControl later finds it.
                if (!DropManager.Using && DockContainer.LastDockForm != null)
                {

                    dockedOverForm = DockContainer.LastDockForm;

                    // The four edge indicators are built through InitPopControl. They are
                    // positioned in LastDockForm client coordinates by GetMainPopPosition.
                    Popup popUp = InitPopControl(new PopUpControlUp());
                    Popup popBottom = InitPopControl(new PopUpControlBottom());
                    Popup popLeft = InitPopControl(new PopUpControlLeft());
                    Popup popRight = InitPopControl(new PopUpControlRight());
                    // set popup position
                    Point pointUp = GetMainPopPosition(DockStyle.Top);
                    Point pointBottom = GetMainPopPosition(DockStyle.Bottom);
                    Point pointLeft = GetMainPopPosition(DockStyle.Left);
                    Point pointRight = GetMainPopPosition(DockStyle.Right);

                    popUp.Show(dockedOverForm, pointUp);
                    DropManager.AddPop(popUp);

                    popBottom.Show(dockedOverForm, pointBottom);
                    DropManager.AddPop(popBottom);

                    popLeft.Show(dockedOverForm, pointLeft);
                    DropManager.AddPop(popLeft);

                    popRight.Show(dockedOverForm, pointRight);
                    DropManager.AddPop(popRight);
                }

                // Works out what the cursor is over: the parent form's free client area, another
                // floating container, or otherwise a docked container. Despite its name,
                // undockedOverContainer may therefore hold a docked container.
                Control formOver = GetFormOver();
                DLDockContainer undockedOverContainer = GetUndockedOverContainer();
                if (undockedOverContainer == null)
                {
                    undockedOverContainer = GetDockedOverContainer();
                }

                // Discards a stale center indicator. A form indicator goes when the cursor leaves
                // the free area or moves onto a container. A container indicator goes when the
                // cursor leaves containers or moves to a different one.
                if (DropManager.PopCenter != null)
                {
                    Control overDockFormFromPop = ((PopUpControlCenter)DropManager.PopCenter.Content).OverDockForm;
                    DLDockContainer overDockContainerFromPop = ((PopUpControlCenter)DropManager.PopCenter.Content).OverDockContainer;

                    if (overDockFormFromPop != null)
                    {
                        if (formOver == null || undockedOverContainer != null)
                        {
                            DropManager.DisposeCenterPop();
                        }
                    }
                    else if (overDockContainerFromPop != null)
                    {
                        if (undockedOverContainer == null || overDockContainerFromPop != undockedOverContainer)
                        {
                            DropManager.DisposeCenterPop();
                        }
                    }

                }

                // A container under the cursor takes precedence over the form area; a center
                // indicator is created only if none exists.
                if (undockedOverContainer != null)
                {
                    if (DropManager.PopCenter == null)
                    {
                        Control formOverMe = DockContainer.LastDockForm;

                        int centerOffset = 44;
                        // Example: a container client area of 300x200 places the indicator at
                        // (150-44, 100-44) = (106, 56) in that container's coordinates.
                        Point centerPointDockContainer = new Point(undockedOverContainer.ClientRectangle.Width / 2 - centerOffset, undockedOverContainer.ClientRectangle.Height / 2 - centerOffset);
                        DropManager.PopCenter = InitPopControl(new PopUpControlCenter());
                        ((PopUpControlCenter)DropManager.PopCenter.Content).OverDockContainer = undockedOverContainer;
                        DropManager.PopCenter.Show(undockedOverContainer, centerPointDockContainer);
                    }
                }

                else if (formOver != null)
                {
                    if (DropManager.PopCenter == null)
                    {
                        int centerOffset = 44;
                        // The indicator is placed relative to the parent's client origin. The free
                        // area's offset from that origin is added to its half size minus 44.
                        // Example: free area at screen (250,150), 400x300, and parent origin at
                        // (100,100) give (150+200-44, 50+150-44) = (306, 156).
                        Rectangle popClientRectangle = GetFormClientRectangle();
                        Point rectPop = DockContainer.DockManager.Parent.PointToScreen(DockContainer.DockManager.Parent.ClientRectangle.Location);
                        int xOffset = popClientRectangle.X - rectPop.X;
                        int yOffset = popClientRectangle.Y - rectPop.Y;

                        Point centerPointForm = new Point(xOffset + popClientRectangle.Width / 2 - centerOffset, yOffset + popClientRectangle.Height / 2 - centerOffset);
                        DropManager.PopCenter = InitPopControl(new PopUpControlCenter());
                        ((PopUpControlCenter)DropManager.PopCenter.Content).OverDockForm = formOver;
                        DropManager.PopCenter.Show(formOver, centerPointForm);
                    }
                }

                // An edge indicator under the cursor maps to a part of LastDockForm through
                // GetPopRectangle. A selected center indicator overrides that with its own
                // rectangle, computed from the free client area.
                Rectangle SelectedRectangle = Rectangle.Empty;
                PopManager.SelectedPop = GetSelectedPopControl();
                if (PopManager.SelectedPop != null)
                {
                    SelectedRectangle = GetPopRectangle(PopManager.SelectedPop);
                }

                if (DropManager.IsPopCenterSelected())
                {
                    SelectedRectangle = ((PopUpControlCenter)DropManager.PopCenter.Content).GetPopRectangle(GetFormClientRectangle());
                }

                DockForm.DockContainer = DockContainer;

                // The preview starts once, when a selection first appears and m_isDockWindowActive
                // turns true. Later moves refresh it, and it stops when nothing is selected.
                if (PopManager.SelectedPop != null || DropManager.IsPopCenterSelected())
                {
                    if (!DockContainer.m_isDockWindowActive)
                    {
                        DockContainer.m_isDockWindowActive = true;
                        DockForm.StartDockingWindow(DockContainer, SelectedRectangle);
                    }
                    else
                    {
                        DockForm.RefreshDockingWindow(SelectedRectangle);
                    }
                }
                else
                {
                    if (DockContainer.m_isDockWindowActive)
                    {
                        DockContainer.m_isDockWindowActive = false;
                        DockForm.StopDockingWindow();
                    }
                }

                // Called to recompute the center indicator's element positions; the value it
                // returns is always null.
                PopControlBase centerPop = GetSelectedCenterPop();
            }
        }

        /// <summary>
        /// Gets all containers.
        /// </summary>
        /// <returns></returns>
        private List<DLDockContainer> GetAllContainers()
        {
            // Docked containers come first, then floating ones. A container present in both
            // sources appears twice.
            List<DLDockContainer> listContainers = new List<DLDockContainer>();
            listContainers.AddRange(GetDockedContainers());
            listContainers.AddRange(GetUndockedContainers());
            return listContainers;
        }

        /// <summary>
        /// Gets the docked containers.
        /// </summary>
        /// <returns></returns>
        private List<DLDockContainer> GetDockedContainers()
        {
            // Starts from the DockManager's docked list, then adds every DLDockContainer found
            // anywhere under the parent's control tree that is not already listed. The result
            // keeps that order.
            List<DLDockContainer> listContainers = new List<DLDockContainer>();
            foreach (Control control in DockContainer.DockManager.GetDockContainers(DockStates.Docked))
            {
                if (control is DLDockContainer)
                {
                    listContainers.Add(control as DLDockContainer);
                }
            }
            foreach (Control control in GetContainersFrom(DockContainer.DockManager.Parent))
            {
                if (control is DLDockContainer)
                {
                    if (!listContainers.Contains(control as DLDockContainer))
                    {
                        listContainers.Add(control as DLDockContainer);
                    }
                }
            }
            return listContainers;
        }

        /// <summary>
        /// Gets the containers from.
        /// </summary>
        /// <param name="control">The control.</param>
        /// <returns></returns>
        private List<DLDockContainer> GetContainersFrom(Control control)
        {
            // Depth-first: each child is listed before its own descendants, and recursion happens
            // only into children that have controls.
            List<DLDockContainer> listContainers = new List<DLDockContainer>();
            foreach (Control childControl in control.Controls)
            {
                if (childControl is DLDockContainer)
                {
                    listContainers.Add(childControl as DLDockContainer);
                }
                if (childControl.Controls.Count != 0)
                {
                    listContainers.AddRange(GetContainersFrom(childControl));
                }
            }

            return listContainers;
        }

        /// <summary>
        /// Gets the undocked containers.
        /// </summary>
        /// <returns></returns>
        private List<DLDockContainer> GetUndockedContainers()
        {
            // Keeps only the DLDockContainer entries of the DockManager's floating list.
            List<DLDockContainer> listContainers = new List<DLDockContainer>();
            foreach (Control control in DockContainer.DockManager.FloatingContainers)
            {
                if (control is DLDockContainer)
                {
                    listContainers.Add(control as DLDockContainer);
                }
            }
            return listContainers;
        }

        /// <summary>
        /// Gets the undocked containers without this.
        /// </summary>
        /// <returns></returns>
        private List<DLDockContainer> GetUndockedContainersWithoutThis()
        {
            // Filters the floating list by comparing each entry with this form.
            // GetUndockedOverContainer separately skips DockContainer itself.
            List<DLDockContainer> listContainers = new List<DLDockContainer>();
            foreach (Control control in GetUndockedContainers())
            {
                if (control is DLDockContainer && control != this)
                {
                    listContainers.Add(control as DLDockContainer);
                }
            }
            return listContainers;
        }

        /// <summary>
        /// Gets the splitters containers.
        /// </summary>
        /// <returns></returns>
        private List<DLDockWindow> GetSplittersContainers()
        {
            // Looks only at direct children of the parent, without recursing.
            List<DLDockWindow> listSplitterContainers = new List<DLDockWindow>();
            foreach (Control control in DockContainer.DockManager.Parent.Controls)
            {
                if (control is DLDockWindow)
                {
                    listSplitterContainers.Add(control as DLDockWindow);
                }
            }
            return listSplitterContainers;
        }

        /// <summary>
        /// Gets the main pop position.
        /// </summary>
        /// <param name="dockStyle">The dock style.</param>
        /// <returns></returns>
        private Point GetMainPopPosition(DockStyle dockStyle)
        {
            // Positions are in LastDockForm client coordinates, 10 in from the relevant edge. They
            // are centered on the other axis by subtracting 15, and 29 is subtracted for the far
            // edges. Example: an 800x600 client gives Top (385,10), Bottom (385,561), Left
            // (10,285) and Right (761,285). Any other DockStyle yields (0,0).
            Rectangle clientRectangle = DockContainer.LastDockForm.ClientRectangle;

            Point point = Point.Empty;
            switch (dockStyle)
            {
                case DockStyle.Top:
                    point = new Point(clientRectangle.Width / 2 - 15, 10);
                    break;
                case DockStyle.Bottom:
                    point = new Point(clientRectangle.Width / 2 - 15, clientRectangle.Height - 29 - 10);
                    break;
                case DockStyle.Left:
                    point = new Point(10, clientRectangle.Height / 2 - 15);
                    break;
                case DockStyle.Right:
                    point = new Point(clientRectangle.Width - 29 - 10, clientRectangle.Height / 2 - 15);
                    break;
                default:
                    break;
            }
            return point;
        }

        /// <summary>
        /// Inits the pop control.
        /// </summary>
        /// <param name="popControl">The pop control.</param>
        /// <returns></returns>
        private Popup InitPopControl(PopControlBase popControl)
        {
            // Wraps an indicator in a Popup tied to the DockManager and tints it with the style's
            // indicator filter color. The caller shows the popup and registers it.
            Popup popUpMain = new Popup(popControl, DockContainer.DockManager);
            popUpMain.AutoClose = false;
            popUpMain.FocusOnOpen = false;
            popControl.FilterColor = DockContainer.DockManager.DockContainerStyle.GetIndicatorFilterColor();

            return popUpMain;
        }

        /// <summary>
        /// Gets the selected pop control.
        /// </summary>
        /// <returns></returns>
        private PopControlBase GetSelectedPopControl()
        {
            // Checks every registered indicator against the cursor. The one under it gets the
            // highlight border and the rest get Color.Empty. If several contain the cursor, the
            // last one checked is returned.
            Color unSelectedColor = Color.Empty;
            Color selectedColor = Color.FromArgb(65, 112, 202);
            PopControlBase selectedPopControl = null;
            Point cursorPosition = Cursor.Position;
            foreach (Popup usedPop in DropManager.UsedDrops)
            {
                PopControlBase usedPopContent = (PopControlBase)usedPop.Content;
                Rectangle popRectangle = usedPopContent.RectangleToScreen(usedPopContent.Bounds);

                if (popRectangle.Contains(cursorPosition))
                {
                    usedPopContent.BorderColor = selectedColor;
                    selectedPopControl = usedPopContent;
                }
                else
                {
                    usedPopContent.BorderColor = unSelectedColor;
                }
            }

            return selectedPopControl;
        }

        /// <summary>
        /// Gets the selected center pop.
        /// </summary>
        /// <returns></returns>
        private PopControlBase GetSelectedCenterPop()
        {
            if (DropManager.PopCenter != null)
            {
                PopUpControlCenter centerPopUpControl = (PopUpControlCenter)DropManager.PopCenter.Content;
                centerPopUpControl.CalculateElementPosition();
            }

            return null;
        }

        /// <summary>
        /// Gets the pop rectangle.
        /// </summary>
        /// <param name="selectedPop">The selected pop.</param>
        /// <returns></returns>
        private Rectangle GetPopRectangle(PopControlBase selectedPop)
        {
            // Computes the preview area in screen coordinates from LastDockForm's client area. Top
            // and bottom take half the height at full width; left and right take a quarter of the
            // width at full height. Example: 800x600 at (100,100) gives Up (100,100,800,300) and
            // Right (700,100,200,600). Types are matched exactly, so other types return
            // Rectangle.Empty.
            Rectangle rectangle = Rectangle.Empty;
            Rectangle lastDockFormRectangle = DockContainer.LastDockForm.ClientRectangle;
            lastDockFormRectangle = DockContainer.LastDockForm.RectangleToScreen(lastDockFormRectangle);
            int widthQuarter = lastDockFormRectangle.Width / 4;
            int heightHalf = lastDockFormRectangle.Height / 2;

            if (selectedPop.GetType() == typeof(PopUpControlUp))
            {
                rectangle = new Rectangle(lastDockFormRectangle.X, lastDockFormRectangle.Y, lastDockFormRectangle.Width, heightHalf);
                return rectangle;
            }
            if (selectedPop.GetType() == typeof(PopUpControlBottom))
            {
                rectangle = new Rectangle(lastDockFormRectangle.X, lastDockFormRectangle.Bottom - heightHalf, lastDockFormRectangle.Width, heightHalf);
                return rectangle;
            }
            if (selectedPop.GetType() == typeof(PopUpControlLeft))
            {
                rectangle = new Rectangle(lastDockFormRectangle.X, lastDockFormRectangle.Y, widthQuarter, lastDockFormRectangle.Height);
                return rectangle;
            }
            if (selectedPop.GetType() == typeof(PopUpControlRight))
            {
                rectangle = new Rectangle(lastDockFormRectangle.Right - widthQuarter, lastDockFormRectangle.Y, widthQuarter, lastDockFormRectangle.Height);
                return rectangle;
            }
            return rectangle;
        }

        /// <summary>
        /// Gets the docked over container.
        /// </summary>
        /// <returns></returns>
        private DLDockContainer GetDockedOverContainer()
        {
            // Returns the first non-disposed docked container, in GetDockedContainers order, whose
            // screen client area contains the cursor, or null.
            DLDockContainer containerOver = null;
            Point cursor = Cursor.Position;
            foreach (DLDockContainer container in GetDockedContainers())
            {
                if (!container.IsDisposed)
                {
                    if (container.RectangleToScreen(container.ClientRectangle).Contains(cursor))
                    {
                        containerOver = container;
                        break;
                    }
                }
            }
            return containerOver;
        }

        /// <summary>
        /// Gets the undocked over container.
        /// </summary>
        /// <returns></returns>
        private DLDockContainer GetUndockedOverContainer()
        {
            DLDockContainer containerOver = null;
            Point cursor = Cursor.Position;
            // There is no break here, so when floating containers overlap under the cursor, the
            // last match in the list wins.
            foreach (DLDockContainer container in GetUndockedContainersWithoutThis())
            {
                if (!container.IsDisposed)
                {
                    if (container.RectangleToScreen(container.ClientRectangle).Contains(cursor) && container != DockContainer)
                    {
                        containerOver = container;
                    }
                }
            }
            return containerOver;
        }

        /// <summary>
        /// Gets the form over.
        /// </summary>
        /// <returns></returns>
        private Control GetFormOver()
        {
            // Returns the parent's form only while the cursor is inside the free client area, and
            // null otherwise. FindForm itself gives null when the parent sits on no form.
            Control form = DockContainer.DockManager.Parent.FindForm();
            Point cursor = Cursor.Position;
            if (!GetFormClientRectangle().Contains(cursor))
                return null;

            return form;
        }

        /// <summary>
        /// Gets the form client rectangle.
        /// </summary>
        /// <returns></returns>
        internal Rectangle GetFormClientRectangle()
        {
            Control parentControl = DockContainer.DockManager.Parent;
            // Shrinks the parent's screen client rectangle by the visible children docked to each
            // edge; Fill and None children are ignored. Example: client at screen (0,0), 1000x700,
            // with Left 200, Top 50 and Bottom 30, gives (200, 50, 800, 620).
            Rectangle rectangle = parentControl.RectangleToScreen(parentControl.ClientRectangle);
            int topHeight = 0;
            int bottomHeight = 0;
            int leftWidth = 0;
            int rightWidth = 0;
            foreach (Control control in parentControl.Controls)
            {
                if (control.Visible && !control.IsDisposed)
                {
                    switch (control.Dock)
                    {
                        case DockStyle.Left:
                            leftWidth += control.Width;
                            break;
                        case DockStyle.Right:
                            rightWidth += control.Width;
                            break;
                        case DockStyle.Bottom:
                            bottomHeight += control.Height;
                            break;
                        case DockStyle.Top:
                            topHeight += control.Height;
                            break;
                    }
                }
            }
            rectangle.Width -= leftWidth + rightWidth;
            rectangle.Height -= topHeight + bottomHeight;
            rectangle.X += leftWidth;
            rectangle.Y += topHeight;
            return rectangle;
        }


        /// <summary>
        /// Sets the dock container to form.
        /// </summary>
        /// <param name="dockContainer">The dock container.</param>
        /// <param name="form">The form.</param>
        private void SetDockContainerToForm(DLDockContainer dockContainer, Form form)
        {
            DLDockContainer container = null;
            container = dockContainer;
            // In design mode the container is registered with the designer host before it is added
            // to the form.
            if (container.DockManager.IsDesignMode())
            {
                container.DockManager.DesignerHost.Container.Add(container);
            }

            form.Controls.Add(container);

            // Once placed on the form, the container is no longer tracked as floating.
            DockContainer.DockManager.FloatingContainers.Remove(dockContainer);

            // Requires PopManager.SelectedPop to be set, and chooses Dock from the exact type of
            // the selected edge indicator; another type leaves Dock unchanged.
            if (PopManager.SelectedPop.GetType() == typeof(PopUpControlUp))
            {
                container.Dock = DockStyle.Top;
            }
            else if (PopManager.SelectedPop.GetType() == typeof(PopUpControlBottom))
            {
                container.Dock = DockStyle.Bottom;
            }
            else if (PopManager.SelectedPop.GetType() == typeof(PopUpControlLeft))
            {
                container.Dock = DockStyle.Left;
            }
            else if (PopManager.SelectedPop.GetType() == typeof(PopUpControlRight))
            {
                container.Dock = DockStyle.Right;
            }

            // WinForms docks controls from the back of the z-order first, so sending visible
            // caption containers to the back keeps them on the outer edges.
            foreach (DLCaptionContainer captainContainer in DockContainer.DockManager.CaptionContainers)
            {
                if (captainContainer.Visible)
                {
                    captainContainer.SendToBack();
                }
            }
        }

        /// <summary>
        /// Try dock on mouse up
        /// </summary>
        internal void OnNonClientMouseUp()
        {
            // Handles two kinds of drag. m_isMoving covers a container dragged from its docked
            // place. m_isFloatingMoving covers this floating form being dragged.
            bool centerDock = false;
            bool overDockForm = false;
            if (DockContainer.m_isMoving)
            {
                if (DockContainer.m_isDockWindowActive)
                {
                    DockContainer.m_isDockWindowActive = false;
                    DockForm.StopDockingWindow();
                    // If DockForm adjusts the stored preview rectangle, the container docks.
                    // Otherwise it undocks. A single item is undocked only when m_isDockingControl
                    // is set and this form holds more than one control.
                    Rectangle rect = DockForm.GetDockRectangle(DockContainer.m_dockWindowRectanle);

                    if (rect != DockContainer.m_dockWindowRectanle)
                    {
                        DockContainer.Docking();
                    }
                    else
                    {
                        if (DockContainer.m_isDockingControl && this.Controls.Count > 1)
                        {
                            DockContainer.DoUndockItem(DockContainer.SelectedItem, DockContainer.m_dockWindowRectanle, true, this.Parent);
                        }
                        else
                        {
                            DockContainer.DoUndockContainer(DockContainer.m_dockWindowRectanle, true);
                        }
                        DockContainer.CalculateAll();
                    }
                }
            }
            else if (DockContainer.m_isFloatingMoving)
            {
                if (DockContainer.m_isDockWindowActive)
                {
                    DockContainer.m_isDockWindowActive = false;
                    DockForm.StopDockingWindow();

                    // Edge docking raises the cancelable DockActionOccuring event first; only when
                    // no handler cancels it does the container move onto LastDockForm.
                    if (PopManager.SelectedPop != null)
                    {
                        DLDockActionCancelEventArgs ea = new DLDockActionCancelEventArgs(DockContainer, DockActions.Dock);
                        DockContainer.DockManager.RaiseDockActionOccuring(ea);
                        if (!ea.Cancel)
                        {
                            SetDockContainerToForm(DockContainer,DockContainer.LastDockForm);
                            centerDock = true;
                        }
                    }
                    // Center docking raises the same cancelable event. A container target docks by
                    // the chosen element; the form target maps the element to a DockStyle.
                    if (DropManager.IsPopCenterSelected())
                    {
                        DLDockActionCancelEventArgs ea = new DLDockActionCancelEventArgs(DockContainer, DockActions.Dock);
                        DockContainer.DockManager.RaiseDockActionOccuring(ea);
                        if (!ea.Cancel)
                        {
                            centerDock = true;
                            PopUpControlCenter centerPop = (PopUpControlCenter)DropManager.PopCenter.Content;
                            if (centerPop.OverDockContainer != null)
                            {
                                DockContainer.DoDockContainerToContainer(((PopUpControlCenter)DropManager.PopCenter.Content).OverDockContainer, ((PopUpControlCenter)DropManager.PopCenter.Content).Element);
                            }
                            else if (centerPop.OverDockForm != null)
                            {
                                DockStyle dockStyle = DockStyle.None;
                                switch (centerPop.Element)
                                {
                                    case CenterPopElement.Top:
                                        dockStyle = DockStyle.Top;
                                        break;
                                    case CenterPopElement.Bottom:
                                        dockStyle = DockStyle.Bottom;
                                        break;
                                    case CenterPopElement.Left:
                                        dockStyle = DockStyle.Left;
                                        break;
                                    case CenterPopElement.Right:
                                        dockStyle = DockStyle.Right;
                                        break;
                                    case CenterPopElement.Inner:
                                        break;
                                }
                                // Inner gives no DockStyle, so only an edge element docks to the
                                // main form; Inner leaves the panel floating.
                                if (centerPop.Element != CenterPopElement.Inner)
                                {
                                    // Casts the DockManager's parent to Form, so this path
                                    // requires that parent to be a Form.
                                    DockContainer.DoDockContainerToForm((Form)DockContainer.DockManager.Parent, dockStyle);
                                    overDockForm = true;
                                }
                                else
                                {
                                    centerDock = false;
                                }
                            }
                        }
                    }
                }
            }
            // This cleanup runs on every release, whichever path was taken: indicators are
            // cleared, the center indicator is discarded, the drag flag is reset and the hook is
            // removed.
            DropManager.ClearCache();
            DropManager.DisposeCenterPop();
            DockContainer.m_isFloatingMoving = false;
            DLFloatingFormMouseHook.UnHook();

            // The after-event is raised only when a dock went through. Inner on the form target
            // resets centerDock, so nothing is raised for it.
            if (centerDock)
            {
                // remove from containers because it is not floating no more
                DockContainer.DockManager.FloatingContainers.Remove(DockContainer);

                DLDockActionEventArgs ea = new DLDockActionEventArgs(DockContainer, DockActions.Dock);
                DockContainer.DockManager.RaiseDockActionOccured(ea);
            }
            // Only the form-docking path disposes the container and clears the field. Code on this
            // form that runs afterwards must not rely on DockContainer.
            if (overDockForm)
            {
                DockContainer.Dispose();
                DockContainer = null;
            }
        }

        /// <summary>
        /// Determines whether [is over caption client].
        /// </summary>
        /// <returns>
        /// 	<c>true</c> if [is over caption client]; otherwise, <c>false</c>.
        /// </returns>
        private bool IsOverCaptionClient()
        {
            bool overCaption = false;

            // Half the difference between window width and client width is taken as the side frame
            // thickness. The caption band starts that far inside the window's top-left corner, in
            // screen coordinates. Its height is the non-client height minus twice that thickness.
            // Example: Width 300 and client width 292 give 4. Height 324 and client height 300
            // then give a band 16 high.
            int xOffset = (this.Width - this.ClientSize.Width) / 2;
            Rectangle captionRect = new Rectangle(this.Left + xOffset, this.Top + xOffset, this.Width, (this.Height - this.ClientRectangle.Height - (xOffset * 2)));

            if (captionRect.Contains(Cursor.Position))
            {
                overCaption = true;
            }

            return overCaption;
        }

        /// <summary>
        /// Handles the FormClosing event of the FloatingForm control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The e.</param>
        private void FloatingForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user close, such as the caption close button, closes the first container's
            // selected item. Cancel is not set, so the form's own close still proceeds.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                if (this.Controls.Count > 0 && this.Controls[0] is DLDockContainer)
                {
                    ((DLDockContainer)this.Controls[0]).CloseSelectedItem();
                }
            }
        }


    }
}
