using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.DockLib
{
    /// <summary>
    /// The auto-hide strip on one side of the form. The dock manager makes one per side. A pinned
    /// DLDockContainer leaves its parent and is kept here, hidden, and each of its dock items shows
    /// as a tab on the strip. Pointing at a tab slides that container out over the form next to the
    /// strip; it slides back once neither the strip nor the container has the pointer or the focus.
    /// </summary>
    [ToolboxItem(false)]
    public class DLCaptionContainer : Control
    {
        private const int TabGap = 8;

        /// <summary>
        /// The pinned containers with the parents they are given back to when unpinned.
        /// </summary>
        internal List<DLCaptionContainerItem> MyDockContainers = new List<DLCaptionContainerItem>();

        private DLDockManager PDockManager;
        private DLDockContainer MyShownContainer;
        private Timer MyHideTimer = new Timer();

        public DLCaptionContainer()
        {
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.Size = new Size(DLDockContainer.DefaultAutoHideHeight, DLDockContainer.DefaultAutoHideHeight);
            MyHideTimer.Interval = 300;
            MyHideTimer.Tick += new EventHandler(MyHideTimer_Tick);
        }

        [Browsable(false)]
        public DLDockManager DockManager
        {
            get { return PDockManager; }
            set { PDockManager = value; }
        }

        /// <summary>
        /// Pins a container: it is recorded with its parent before it leaves that parent, so a
        /// DLDockWindow it leaves knows it still holds a pinned container and stays.
        /// </summary>
        internal void AddItem(DLDockContainer dockContainer)
        {
            MyDockContainers.Add(new DLCaptionContainerItem(dockContainer, dockContainer.Parent));
            dockContainer.MyOriginalDock = dockContainer.Dock;
            this.Controls.Add(dockContainer);
            dockContainer.Visible = false;
            this.Visible = true;
            this.SendToBack();
            this.Invalidate();
        }

        /// <summary>
        /// Unpins a container: it goes back to the parent it was pinned from, with its old dock.
        /// </summary>
        internal void RemoveItem(DLDockContainer dockContainer)
        {
            DLCaptionContainerItem MyItem = MyDockContainers.Find(delegate(DLCaptionContainerItem i) { return i.Item == dockContainer; });
            if (MyShownContainer == dockContainer)
            {
                MyHideTimer.Stop();
                MyShownContainer = null;
            }
            MyDockContainers.Remove(MyItem);
            dockContainer.Dock = dockContainer.MyOriginalDock;
            MyItem.ItemParent.Controls.Add(dockContainer);
            dockContainer.Visible = true;
            if (MyItem.ItemParent is DLDockWindow)
                ((DLDockWindow)MyItem.ItemParent).SetMainContainerVisibility(true, (DLDockWindow)MyItem.ItemParent);

            // A container put back on the form is docked outermost; the strips go outside it again.
            foreach (DLCaptionContainer MyCaptionContainer in DockManager.CaptionContainers)
                if (MyCaptionContainer.Visible)
                    MyCaptionContainer.SendToBack();

            this.Visible = MyDockContainers.Count > 0;
            this.Invalidate();
        }

        /// <summary>
        /// Whether a container pinned here came from the given window.
        /// </summary>
        internal bool DoesContainAChildOfMainContainer(DLDockWindow dockWindow)
        {
            return MyDockContainers.Exists(delegate(DLCaptionContainerItem i) { return i.ItemParent == dockWindow; });
        }

        private bool IsVertical
        {
            get { return this.Dock == DockStyle.Left || this.Dock == DockStyle.Right; }
        }

        /// <summary>
        /// One tab per dock item, in the order the containers were pinned, each as long as its
        /// caption text and image plus half a font height; the containers are 8 pixels apart.
        /// </summary>
        private List<CaptionTab> GetTabs(Graphics MyGraphics)
        {
            List<CaptionTab> MyTabs = new List<CaptionTab>();
            TextStyle MyTextStyle = DockManager.DockContainerStyle.CaptionStyle.TextStyle;
            int MyPosition = 2;
            foreach (DLCaptionContainerItem MyItem in MyDockContainers)
            {
                foreach (Control MyControl in MyItem.Item.Controls)
                {
                    DLDockItem MyDockItem = MyControl as DLDockItem;
                    if (MyDockItem == null)
                        continue;
                    Size MyImageSize = MyDockItem.CaptionImage.HasImage ? MyDockItem.CaptionImage.GetImage().Size : Size.Empty;
                    int MyLength = MyTextStyle.CalculateTextImageContentSize(MyGraphics, MyDockItem.CaptionText, MyImageSize, RightToLeft.No).Width + MyTextStyle.Font.Height / 2;

                    CaptionTab MyTab = new CaptionTab();
                    MyTab.Container = MyItem.Item;
                    MyTab.Item = MyDockItem;
                    MyTab.Bounds = IsVertical ? new Rectangle(0, MyPosition, this.Width, MyLength) : new Rectangle(MyPosition, 0, MyLength, this.Height);
                    MyTabs.Add(MyTab);
                    MyPosition += MyLength;
                }
                MyPosition += TabGap;
            }
            return MyTabs;
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            DLDockContainerStyle MyStyle = DockManager.DockContainerStyle;
            MyStyle.DrawCaptionAreaBackground(e.Graphics, this.ClientRectangle);

            foreach (CaptionTab MyTab in GetTabs(e.Graphics))
            {
                ControlStates MyState = ControlStates.Normal;
                if (MyTab.Item.IsFlashing)
                    MyState = ControlStates.Flash;
                else if (MyTab.Container == MyShownContainer && MyTab.Container.SelectedItem == MyTab.Item)
                    MyState = ControlStates.Focus;

                // Tabs of the left and right strips are drawn as horizontal tabs turned by 90
                // degrees. The shaped corners face away from the form edge the strip sits on.
                Rectangle MyBounds = MyTab.Bounds;
                GraphicsState MyGraphicsState = e.Graphics.Save();
                if (IsVertical)
                {
                    e.Graphics.TranslateTransform(MyBounds.Right, MyBounds.Top);
                    e.Graphics.RotateTransform(90);
                    MyBounds = new Rectangle(0, 0, MyBounds.Height, MyBounds.Width);
                }
                MyStyle.DrawCaption(e.Graphics, MyBounds, MyTab.Item, MyState, this.Dock == DockStyle.Bottom || this.Dock == DockStyle.Left);
                e.Graphics.Restore(MyGraphicsState);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            using (Graphics MyGraphics = this.CreateGraphics())
            {
                foreach (CaptionTab MyTab in GetTabs(MyGraphics))
                {
                    if (MyTab.Bounds.Contains(e.Location))
                    {
                        ShowItem(MyTab.Container, MyTab.Item);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Slides the container out next to the strip, over the form, with the item selected.
        /// </summary>
        private void ShowItem(DLDockContainer dockContainer, DLDockItem dockItem)
        {
            if (MyShownContainer != dockContainer)
            {
                HideItem();
                MyShownContainer = dockContainer;
                dockContainer.Dock = DockStyle.None;
                this.Parent.Controls.Add(dockContainer);
                dockContainer.Bounds = GetSlideOutBounds(dockContainer.Size);
                dockContainer.Visible = true;
                dockContainer.BringToFront();
                MyHideTimer.Start();
            }
            if (dockContainer.SelectedItem != dockItem)
                dockContainer.SelectedItem = dockItem;
            this.Invalidate();
        }

        internal Rectangle GetSlideOutBounds(Size MySize)
        {
            switch (this.Dock)
            {
                case DockStyle.Left:
                    return new Rectangle(this.Right, this.Top, MySize.Width, this.Height);
                case DockStyle.Right:
                    return new Rectangle(this.Left - MySize.Width, this.Top, MySize.Width, this.Height);
                case DockStyle.Top:
                    return new Rectangle(this.Left, this.Bottom, this.Width, MySize.Height);
                default:
                    return new Rectangle(this.Left, this.Top - MySize.Height, this.Width, MySize.Height);
            }
        }

        private void HideItem()
        {
            if (MyShownContainer == null)
                return;
            MyHideTimer.Stop();
            this.Controls.Add(MyShownContainer);
            MyShownContainer.Visible = false;
            MyShownContainer = null;
            this.Invalidate();
        }

        private void MyHideTimer_Tick(object sender, EventArgs e)
        {
            Point MyPoint = Control.MousePosition;
            if (!MyShownContainer.ContainsFocus
                && !MyShownContainer.RectangleToScreen(MyShownContainer.ClientRectangle).Contains(MyPoint)
                && !this.RectangleToScreen(this.ClientRectangle).Contains(MyPoint))
                HideItem();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                MyHideTimer.Dispose();
            base.Dispose(disposing);
        }

        private class CaptionTab
        {
            internal DLDockContainer Container;
            internal DLDockItem Item;
            internal Rectangle Bounds;
        }
    }

    /// <summary>
    /// A container pinned to a DLCaptionContainer and the parent it was pinned from.
    /// </summary>
    internal class DLCaptionContainerItem
    {
        internal DLDockContainer Item;
        internal Control ItemParent;

        internal DLCaptionContainerItem(DLDockContainer item, Control itemParent)
        {
            Item = item;
            ItemParent = itemParent;
        }
    }
}
