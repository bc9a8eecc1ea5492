using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Draterio.Windows.Forms.v1.DockLib
{
    /// <summary>
    /// The window messages, hit-test codes and calls FloatingForm uses to start a caption drag.
    /// </summary>
    internal static class Win32Native
    {
        internal const int WM_NCHITTEST = 0x84;
        internal const int WM_NCLBUTTONDOWN = 0xA1;
        internal const int WM_NCLBUTTONUP = 0xA2;

        /// <summary>
        /// Hit-test results of WM_NCHITTEST: where the pointer is on a window.
        /// </summary>
        internal enum MousePosition
        {
            HTCLIENT = 1,
            HTCAPTION = 2,
            HTLEFT = 10,
            HTRIGHT = 11,
            HTTOP = 12,
            HTTOPLEFT = 13,
            HTTOPRIGHT = 14,
            HTBOTTOM = 15,
            HTBOTTOMLEFT = 16,
            HTBOTTOMRIGHT = 17
        }

        [DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
        private static extern bool User32ReleaseCapture();

        /// <summary>
        /// Frees the mouse capture, whichever control of this program holds it.
        /// </summary>
        internal static void ReleaseCapture()
        {
            if (NativeMethods.HasUser32)
                User32ReleaseCapture();
            else
                foreach (Form MyForm in Application.OpenForms)
                    ReleaseCapture(MyForm);
        }

        private static void ReleaseCapture(Control MyControl)
        {
            MyControl.Capture = false;
            foreach (Control MyChild in MyControl.Controls)
                ReleaseCapture(MyChild);
        }

        internal static IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, IntPtr lParam)
        {
            return NativeMethods.SendMessage(hWnd, msg, (IntPtr)wParam, lParam);
        }
    }

    /// <summary>
    /// SendMessage through user32 on Windows. Elsewhere (Mono on Linux has no user32) the message
    /// goes straight to the window procedure of the control that owns the handle.
    /// </summary>
    internal static class NativeMethods
    {
        internal static readonly bool HasUser32 = Environment.OSVersion.Platform == PlatformID.Win32NT;

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern IntPtr User32SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        private static readonly MethodInfo WndProcMethod = typeof(Control).GetMethod("WndProc",
            BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { typeof(Message).MakeByRefType() }, null);

        internal static IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam)
        {
            if (HasUser32)
                return User32SendMessage(hWnd, msg, wParam, lParam);

            Control MyControl = Control.FromHandle(hWnd);
            if (MyControl == null)
                return IntPtr.Zero;
            // Windows takes the left button from WM_LBUTTONDOWN itself; Mono reads the pressed
            // buttons from wParam, so MK_LBUTTON is added there.
            if (msg == 0x0201)
                wParam = (IntPtr)((int)wParam | 0x0001);
            object[] MyArguments = { Message.Create(hWnd, msg, wParam, lParam) };
            WndProcMethod.Invoke(MyControl, MyArguments);
            return ((Message)MyArguments[0]).Result;
        }
    }
}
