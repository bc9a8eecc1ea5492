/*
 * Attaches to an existing control's window handle and turns raw Win32 mouse, key and mouse-leave
 * messages into .NET events, each raised with the control as sender. WndProc first passes every
 * message through the normal window procedure, then matches it against the message constants and
 * calls whichever handler list is set. Coordinates are unpacked from LParam by the signed word
 * helpers. Mouse-enter is detected separately, through a window message that is registered by name
 * and cached on first use. Subscribing and unsubscribing go through synchronized accessors, while
 * dispatch reads the handler fields without locking.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Draterio.Windows.Forms.v1.DesignerLib
{
    internal class DGLNativeWindow : NativeWindow
    {
        /// <summary>
        /// Standard Win32 message identifiers, used as case labels in WndProc; the registered
        /// mouse-enter message cannot be among them because its value is only known at run time.
        /// </summary>
        private const int WM_LBUTTONDOWN = 513;
        private const int WM_MOUSEMOVE = 512;
        private const int WM_LBUTTONUP = 514;
        private const int WM_LBUTTONDBLCLK = 515;
        private const int WM_RBUTTONDOWN = 516;
        private const int WM_RBUTTONUP = 517;
        private const int WM_RBUTTONDBLCLK = 518;
        private const int WM_MBUTTONDOWN = 519;
        private const int WM_MBUTTONUP = 520;
        private const int WM_MBUTTONDBLCLK = 521;
        private const int WM_KEYDOWN = 256;
        private const int WM_KEYUP = 257;
        private const int WM_MOUSELEAVE = 675;

        /// <summary>
        /// Backing delegate lists for the events below. Each holds null until a first handler is
        /// added, and again after the last one is removed, which is why every dispatch checks for
        /// null.
        /// </summary>
        private MouseEventHandler m_MouseDown;
        private MouseEventHandler m_MouseMove;
        private MouseEventHandler m_MouseUp;
        private MouseEventHandler m_DoubleClick;
        private KeyEventHandler m_KeyDown;
        private KeyEventHandler m_KeyUp;
        private EventHandler m_MouseEnter;
        private EventHandler m_MouseLeave;

        /// <summary>
        /// The control whose handle is attached and which is passed as sender to every event.
        /// </summary>
        public Control MyControl;

        /// <summary>
        /// Returns the system-wide identifier for a named message, the same value for the same
        /// string in every process.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int RegisterWindowMessage(string msg);

        /// <summary>
        /// MethodImplOptions.Synchronized on instance accessors locks on this object, so concurrent
        /// adds and removes on the same window cannot lose one another's handlers.
        /// </summary>
        public event MouseEventHandler MouseDown
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { m_MouseDown = (MouseEventHandler)System.Delegate.Combine(m_MouseDown, value); }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { m_MouseDown = (MouseEventHandler)System.Delegate.Remove(m_MouseDown, value); }
        }
        public event MouseEventHandler MouseMove
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { m_MouseMove = (MouseEventHandler)System.Delegate.Combine(m_MouseMove, value); }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { m_MouseMove = (MouseEventHandler)System.Delegate.Remove(m_MouseMove, value); }
        }

        public event MouseEventHandler MouseUp
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { m_MouseUp = (MouseEventHandler)System.Delegate.Combine(m_MouseUp, value); }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { m_MouseUp = (MouseEventHandler)System.Delegate.Remove(m_MouseUp, value); }
        }

        /// <summary>
        /// Fed only by the three double-click messages, with a click count of 2.
        /// </summary>
        public event MouseEventHandler MouseDoubleClick
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { m_DoubleClick = (MouseEventHandler)System.Delegate.Combine(m_DoubleClick, value); }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { m_DoubleClick = (MouseEventHandler)System.Delegate.Remove(m_DoubleClick, value); }
        }

        public event KeyEventHandler KeyDown
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { m_KeyDown = (KeyEventHandler)System.Delegate.Combine(m_KeyDown, value); }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { m_KeyDown = (KeyEventHandler)System.Delegate.Remove(m_KeyDown, value); }
        }

        public event KeyEventHandler KeyUp
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { m_KeyUp = (KeyEventHandler)System.Delegate.Combine(m_KeyUp, value); }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { m_KeyUp = (KeyEventHandler)System.Delegate.Remove(m_KeyUp, value); }
        }

        public event EventHandler MouseEnter
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { m_MouseEnter = (EventHandler)System.Delegate.Combine(m_MouseEnter, value); }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { m_MouseEnter = (EventHandler)System.Delegate.Remove(m_MouseEnter, value); }
        }

        public event EventHandler MouseLeave
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { m_MouseLeave = (EventHandler)System.Delegate.Combine(m_MouseLeave, value); }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { m_MouseLeave = (EventHandler)System.Delegate.Remove(m_MouseLeave, value); }
        }

        /// <summary>
        /// Holds -1 until GetMouseEnterMessage first runs, then the registered message identifier,
        /// or -2 where registration is unavailable.
        /// </summary>
        private int WM_MouseEnterMessage = -1;

        public DGLNativeWindow(Control control)
        {
            this.MyControl = control;
            // Reading Handle creates the control's window if it does not exist yet; from then on,
            // messages to that window pass through WndProc here.
            AssignHandle(MyControl.Handle);
        }

        # region WndProc Methods

        protected override void WndProc(ref Message m)
        {
            // Calling the base first lets the control process the message normally, so handlers
            // here observe input after the control has already reacted to it.
            base.WndProc(ref m);

            switch (m.Msg)
            {
                case WM_LBUTTONDOWN: // WM_LBUTTONDOWN

                    if (m_MouseDown != null)
                    {
                        // Button-down events carry a click count of 1 and a wheel delta of 0. X
                        // and Y come from the low and high words of LParam, in client coordinates.
                        m_MouseDown(this.MyControl, new MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, SignedLOWORD(m.LParam), SignedHIWORD(m.LParam), 0));
                    }
                    break;

                case WM_RBUTTONDOWN: // right mouse down 

                    if (m_MouseDown != null)
                    {
                        m_MouseDown(this.MyControl, new MouseEventArgs(System.Windows.Forms.MouseButtons.Right, 1, SignedLOWORD(m.LParam), SignedHIWORD(m.LParam), 0));
                    }
                    break;

                case WM_MBUTTONDOWN: // middle mouse down

                    if (m_MouseDown != null)
                    {
                        m_MouseDown(this.MyControl, new MouseEventArgs(System.Windows.Forms.MouseButtons.Middle, 1, SignedLOWORD(m.LParam), SignedHIWORD(m.LParam), 0));
                    }
                    break;
                    
              
                case WM_LBUTTONUP: // WM_LBUTTONUP
                    
                    if (m_MouseUp != null)
                    {
                        m_MouseUp(this.MyControl, new MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, SignedLOWORD(m.LParam), SignedHIWORD(m.LParam), 0));
                    }
                    
                    break;
               
                case WM_RBUTTONUP: // right mouse up 

                    if (m_MouseUp != null)
                    {
                        m_MouseUp(this.MyControl, new MouseEventArgs(System.Windows.Forms.MouseButtons.Right, 1, SignedLOWORD(m.LParam), SignedHIWORD(m.LParam), 0));
                    }
                    break;
                   
                case WM_MBUTTONUP: // middle mouse up 

                    if (m_MouseUp != null)
                    {
                        m_MouseUp(this.MyControl, new MouseEventArgs(System.Windows.Forms.MouseButtons.Middle, 1, SignedLOWORD(m.LParam), SignedHIWORD(m.LParam), 0));
                    }
                    break;
               
                case WM_MOUSEMOVE: // mouse move 

                    if (m_MouseMove != null)
                    {
                        // A move message names no single button, so the current state of all
                        // buttons is read from Control.MouseButtons, and the click count is 0.
                        m_MouseMove(this.MyControl, new MouseEventArgs(System.Windows.Forms.Control.MouseButtons, 0, SignedLOWORD(m.LParam), SignedHIWORD(m.LParam), 0));
                    }
                    break;
                   
                case WM_LBUTTONDBLCLK: // left double click

                    if (m_DoubleClick != null)
                    {
                        m_DoubleClick(this.MyControl, new MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 2, SignedLOWORD(m.LParam), SignedHIWORD(m.LParam), 0));
                        
                    }
                    break;
               
                case WM_RBUTTONDBLCLK: // right double click

                    if (m_DoubleClick != null)
                    {
                        m_DoubleClick(this.MyControl, new MouseEventArgs(System.Windows.Forms.MouseButtons.Right, 2, SignedLOWORD(m.LParam), SignedHIWORD(m.LParam), 0));
                    }
                    break;
              
                case WM_MBUTTONDBLCLK: // middle double click

                    if (m_DoubleClick != null)
                    {
                        m_DoubleClick(this.MyControl, new MouseEventArgs(System.Windows.Forms.MouseButtons.Middle, 2, SignedLOWORD(m.LParam), SignedHIWORD(m.LParam), 0));
                    }
                    break;
               
                case WM_KEYDOWN:

                    if (m_KeyDown != null)
                    {
                        // WParam holds only the virtual-key code, so the resulting KeyEventArgs
                        // carries no modifier bits, and its Modifiers reports none even while
                        // Shift or Control is held.
                        m_KeyDown(this.MyControl, new KeyEventArgs((System.Windows.Forms.Keys)m.WParam.ToInt32()));
                    }
                    break;
                
                case WM_KEYUP:

                    if (m_KeyUp != null)
                    {
                        m_KeyUp(this.MyControl, new KeyEventArgs((System.Windows.Forms.Keys)m.WParam.ToInt32()));
                    }

                    break;
                
                // Windows sends this message only to a window that has asked to track mouse leave.
                case WM_MOUSELEAVE:

                    if (m_MouseLeave != null)
                    {
                        m_MouseLeave(this.MyControl, EventArgs.Empty);
                    }
                    
                    break;
                   
                default:
                    break;
            }

            // This check sits after the switch because the registered identifier is a run-time
            // value and cannot be a case label; where it is -2, no message matches.
            if ((m.Msg == this.GetMouseEnterMessage()) && (m_MouseEnter != null))
            {
                this.m_MouseEnter(this.MyControl, EventArgs.Empty);

            }
        }

        # endregion WndProc Methods

        # region Helping Methods

        private int SignedLOWORD(IntPtr n)
        {
            // Going through long truncates to the low 32 bits, whereas a direct IntPtr-to-int
            // conversion throws OverflowException on 64-bit when the value does not fit.
            return SignedLOWORD((int)(long)n);
        }

        private int SignedLOWORD(int n)
        {
            // Casting the low 16 bits to short restores the sign, so 0xFFF6 becomes -10, which
            // lets positions left of or above the client area come out negative.
            int i = (short)(n & 0xFFFF);
            return i;
        }

        private int SignedHIWORD(IntPtr n)
        {
            return SignedHIWORD((int)(long)n);
        }

        private int SignedHIWORD(int n)
        {
            // Shift binds tighter than &, so this takes the high word of n: 0x0032FFF6 gives
            // 0x0032, that is 50, and 0xFFFF0000 gives -1.
            int i = (short)(n >> 0x10 & 0xFFFF);
            return i;
        }

        private int GetMouseEnterMessage()
        {
            // Registration happens once per instance, on first need; later calls return the cached
            // value.
            if (WM_MouseEnterMessage == -1)
            {
                // Mono has no user32 RegisterWindowMessage; there -2, which matches no message,
                // leaves MouseEnter unraised.
                try { WM_MouseEnterMessage = RegisterWindowMessage("WinFormsMouseEnter"); }
                catch (EntryPointNotFoundException) { WM_MouseEnterMessage = -2; }
            }

            return WM_MouseEnterMessage;
        }

        # endregion Helping Methods
    }
}
