using System;
using System.Windows.Forms;

namespace Draterio.Windows.Forms.v1.DockLib
{
    /// <summary>
    /// A borderless drop-down that shows one dock indicator over a form or container while a
    /// container is dragged. Its opacity is the dock manager's IndicatorAlpha (0 to 100).
    /// </summary>
    internal class Popup : ToolStripDropDown
    {
        private Control PContent;
        private bool PFocusOnOpen = true;

        public Popup(Control content, DLDockManager dockManager)
        {
            PContent = content;
            this.Padding = Padding.Empty;
            this.DropShadowEnabled = false;
            this.Opacity = dockManager.IndicatorAlpha / 100d;

            ToolStripControlHost MyHost = new ToolStripControlHost(content);
            MyHost.Margin = Padding.Empty;
            MyHost.Padding = Padding.Empty;
            MyHost.AutoSize = false;
            MyHost.Size = content.Size;
            this.Items.Add(MyHost);
        }

        public Control Content
        {
            get { return PContent; }
        }

        /// <summary>
        /// Whether the indicator takes the focus when it opens.
        /// </summary>
        public bool FocusOnOpen
        {
            get { return PFocusOnOpen; }
            set { PFocusOnOpen = value; }
        }

        protected override void OnOpened(EventArgs e)
        {
            if (PFocusOnOpen)
                PContent.Focus();
            base.OnOpened(e);
        }
    }
}
