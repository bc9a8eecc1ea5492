using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Draterio.Windows.Forms.v1.Common.Designers;

namespace Draterio.Windows.Forms.v1.Common.Design
{
    /// <summary>
    /// Puts the quick access menu button in the top-right corner of a designed control and keeps
    /// it there and on top.
    /// </summary>
    internal static class QAMButtonPlacement
    {
        internal static KQAMButton Attach(Control MyControl)
        {
            KQAMButton MyButton = new KQAMButton();
            MyButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            MyButton.Location = new Point(Math.Max(0, MyControl.Width - MyButton.Width - 2), 2);
            MyControl.Controls.Add(MyButton);
            MyButton.BringToFront();
            return MyButton;
        }

        internal static void Detach(Control MyControl, KQAMButton MyButton)
        {
            if (MyButton == null) return;
            if (MyControl != null && !MyControl.IsDisposed) MyControl.Controls.Remove(MyButton);
            MyButton.Dispose();
        }
    }

    /// <summary>
    /// Designer base of the library controls: gives them the quick access menu (MyQAMButton).
    /// </summary>
    public class KBaseControlDesigner : ControlDesigner
    {
        protected KQAMButton MyQAMButton;
        protected ISelectionService MySelectionService;

        public override void Initialize(IComponent component)
        {
            base.Initialize(component);
            MySelectionService = (ISelectionService)GetService(typeof(ISelectionService));
            MyQAMButton = QAMButtonPlacement.Attach(Control);
            new QuickAccessMenuHandler(component, Component.Site, MyQAMButton);
        }

        /// <summary>
        /// The button takes its own mouse clicks on the design surface.
        /// </summary>
        protected override bool GetHitTest(Point point)
        {
            return MyQAMButton != null && MyQAMButton.Visible && MyQAMButton.RectangleToScreen(MyQAMButton.ClientRectangle).Contains(point);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                QAMButtonPlacement.Detach(Control, MyQAMButton);
                MyQAMButton = null;
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Designer base of the library container controls: the quick access menu, and the selection
    /// service for selecting children on the design surface.
    /// </summary>
    public class KBaseParentControlDesigner : ParentControlDesigner
    {
        protected KQAMButton MyQAMButton;
        protected ISelectionService MySelectionService;

        public override void Initialize(IComponent component)
        {
            base.Initialize(component);
            MySelectionService = (ISelectionService)GetService(typeof(ISelectionService));
            MyQAMButton = QAMButtonPlacement.Attach(Control);
            new QuickAccessMenuHandler(component, Component.Site, MyQAMButton);
        }

        protected override bool GetHitTest(Point point)
        {
            return MyQAMButton != null && MyQAMButton.Visible && MyQAMButton.RectangleToScreen(MyQAMButton.ClientRectangle).Contains(point);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                QAMButtonPlacement.Detach(Control, MyQAMButton);
                MyQAMButton = null;
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Designer base of the library scrollable containers, with the quick access menu.
    /// </summary>
    public class KBaseScrollableControlDesigner : ScrollableControlDesigner
    {
        protected KQAMButton MyQAMButton;
        protected ISelectionService MySelectionService;

        public override void Initialize(IComponent component)
        {
            base.Initialize(component);
            MySelectionService = (ISelectionService)GetService(typeof(ISelectionService));
            MyQAMButton = QAMButtonPlacement.Attach(Control);
            new QuickAccessMenuHandler(component, Component.Site, MyQAMButton);
        }

        protected override bool GetHitTest(Point point)
        {
            return (MyQAMButton != null && MyQAMButton.Visible && MyQAMButton.RectangleToScreen(MyQAMButton.ClientRectangle).Contains(point)) || base.GetHitTest(point);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                QAMButtonPlacement.Detach(Control, MyQAMButton);
                MyQAMButton = null;
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Designer base of the library components. A component has no surface of its own, so its
    /// quick access menu opens from the "Quick Access Menu..." verb at the mouse position.
    /// </summary>
    public class KBaseComponentDesigner : ComponentDesigner
    {
        protected KQAMButton MyQAMButton;
        protected ISelectionService MySelectionService;

        public override void Initialize(IComponent component)
        {
            base.Initialize(component);
            MySelectionService = (ISelectionService)GetService(typeof(ISelectionService));
            MyQAMButton = new KQAMButton();
            new QuickAccessMenuHandler(component, Component.Site, MyQAMButton);
        }

        public override DesignerVerbCollection Verbs
        {
            get
            {
                DesignerVerbCollection MyVerbs = new DesignerVerbCollection();
                MyVerbs.Add(new DesignerVerb("Quick Access Menu...", new EventHandler(ShowQuickAccessMenu)));
                return MyVerbs;
            }
        }

        private void ShowQuickAccessMenu(object sender, EventArgs e)
        {
            MyQAMButton.MyQAMMenu.Show(Cursor.Position);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && MyQAMButton != null)
            {
                MyQAMButton.Dispose();
                MyQAMButton = null;
            }
            base.Dispose(disposing);
        }
    }
}
