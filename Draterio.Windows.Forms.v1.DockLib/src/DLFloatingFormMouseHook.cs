using System;
using System.Drawing;
using System.Windows.Forms;

namespace Draterio.Windows.Forms.v1.DockLib
{
    /// <summary>
    /// Watches the left mouse button while a floating form is dragged by its caption. The button-up
    /// of a caption drag does not reach the form, so the release is found by polling and handed to
    /// FloatingForm.OnNonClientMouseUp, which docks the form and unhooks. Without user32 no system
    /// move loop runs, so the form is also moved with the pointer here.
    /// </summary>
    internal static class DLFloatingFormMouseHook
    {
        private static Timer MyTimer;
        private static FloatingForm MyForm;
        private static Size MyOffset;

        internal static bool IsHooked
        {
            get { return MyTimer != null; }
        }

        internal static void Hook(IntPtr handle)
        {
            MyForm = (FloatingForm)Control.FromHandle(handle);
            MyOffset = new Size(Control.MousePosition.X - MyForm.Left, Control.MousePosition.Y - MyForm.Top);
            MyTimer = new Timer();
            MyTimer.Interval = 20;
            MyTimer.Tick += new EventHandler(MyTimer_Tick);
            MyTimer.Start();
        }

        internal static void UnHook()
        {
            if (MyTimer == null)
                return;
            MyTimer.Dispose();
            MyTimer = null;
            MyForm = null;
        }

        private static void MyTimer_Tick(object sender, EventArgs e)
        {
            if ((Control.MouseButtons & MouseButtons.Left) == 0)
                MyForm.OnNonClientMouseUp();
            else if (!NativeMethods.HasUser32)
                MyForm.Location = Control.MousePosition - MyOffset;
        }
    }
}
