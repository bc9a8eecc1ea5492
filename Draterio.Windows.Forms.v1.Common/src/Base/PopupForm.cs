using System;
using System.Windows.Forms;

namespace Draterio.Windows.Forms.v1.Common.Base
{
    /// <summary>
    /// The borderless top-most window behind drop-downs and rich tool tips: no caption, no taskbar
    /// button, placed by screen coordinates. A tool tip shows without taking the focus; a drop-down
    /// is activated so that its control can take the keyboard.
    /// </summary>
    internal class PopupForm : Form
    {
        private const int CS_DROPSHADOW = 0x20000;
        private const int WS_EX_TOOLWINDOW = 0x80;
        private const int WS_EX_NOACTIVATE = 0x8000000;

        internal bool Activating = false;
        internal bool DropShadow = false;

        public PopupForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            ControlBox = false;
            TopMost = true;
        }

        protected override bool ShowWithoutActivation
        {
            get { return !Activating; }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams MyCreateParams = base.CreateParams;
                if (DropShadow) MyCreateParams.ClassStyle |= CS_DROPSHADOW;
                MyCreateParams.ExStyle |= WS_EX_TOOLWINDOW;
                if (!Activating) MyCreateParams.ExStyle |= WS_EX_NOACTIVATE;
                return MyCreateParams;
            }
        }

        /// <summary>
        /// Moves the bounds inside the working area of the screen they are on, so a popup opened
        /// near a screen edge stays whole.
        /// </summary>
        internal static System.Drawing.Rectangle FitToScreen(System.Drawing.Rectangle MyBounds)
        {
            System.Drawing.Rectangle MyArea = Screen.FromRectangle(MyBounds).WorkingArea;
            if (MyBounds.Right > MyArea.Right) MyBounds.X = MyArea.Right - MyBounds.Width;
            if (MyBounds.Bottom > MyArea.Bottom) MyBounds.Y = MyArea.Bottom - MyBounds.Height;
            if (MyBounds.X < MyArea.X) MyBounds.X = MyArea.X;
            if (MyBounds.Y < MyArea.Y) MyBounds.Y = MyArea.Y;
            return MyBounds;
        }
    }
}
