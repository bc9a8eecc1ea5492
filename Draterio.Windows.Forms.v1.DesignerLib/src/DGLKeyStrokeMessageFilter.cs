/*
 * Turns arrow, Escape and Enter keystrokes into designer menu commands while the design surface's
 * view has focus. PreFilterMessage combines the key code carried in WParam with the modifiers held
 * at that moment, matches the result against fixed key combinations and runs the matching command
 * through the surface's menu command service. Messages are only observed, never consumed, and the
 * filter acts only after being installed with Application.AddMessageFilter.
 */
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Windows.Forms.Design.Behavior;

namespace Draterio.Windows.Forms.v1.DesignerLib
{
    internal class DGLKeyStrokeMessageFilter : IMessageFilter
    {
        #region Members
        /// <summary>
        /// PreFilterMessage casts this surface's View to Control for messages with id 0x100, which
        /// throws if the view is not a Control.
        /// </summary>
        DGLDesignSurface MyDGLDesignSurface;
        #endregion

        #region Constructors
        public DGLKeyStrokeMessageFilter(DGLDesignSurface dGLDesignSurface)
        {
            MyDGLDesignSurface = dGLDesignSurface;
        }
        #endregion

        #region Methods
        public bool PreFilterMessage(ref Message m)
        {
            // Only messages with id 0x100 are examined, and only while the view itself holds
            // focus; a focused child control inside the view does not count.
            if (m.Msg == 0x100 && ((Control)MyDGLDesignSurface.View).Focused)
            {
                // Control.ModifierKeys holds Shift, Control and Alt as high flag bits, so OR-ing
                // them onto the key code gives one Keys value; for example Ctrl plus Up yields
                // Keys.Up | Keys.Control and reaches KeyNudgeUp. Any combination with Alt matches
                // no case and invokes nothing.
                switch (((int)m.WParam) | (int)Control.ModifierKeys)
                {
                    // Plain arrows invoke the KeyMove commands, Ctrl arrows the KeyNudge commands,
                    // Shift arrows the KeySize commands and Ctrl+Shift arrows the KeyNudge size
                    // commands.
                    case (int)Keys.Up:
                        MyDGLDesignSurface.MenuCommandService.GlobalInvoke(MenuCommands.KeyMoveUp);
                        break;
                    case (int)Keys.Down:
                        MyDGLDesignSurface.MenuCommandService.GlobalInvoke(MenuCommands.KeyMoveDown);
                        break;
                    case (int)Keys.Right:
                        MyDGLDesignSurface.MenuCommandService.GlobalInvoke(MenuCommands.KeyMoveRight); 
                        break;
                    case (int)Keys.Left:
                        MyDGLDesignSurface.MenuCommandService.GlobalInvoke(MenuCommands.KeyMoveLeft);
                        break;
                    case ((int)Keys.Up | (int)Keys.Control):
                        MyDGLDesignSurface.MenuCommandService.GlobalInvoke(MenuCommands.KeyNudgeUp);
                        break;
                    case ((int)Keys.Down | (int)Keys.Control):
                        MyDGLDesignSurface.MenuCommandService.GlobalInvoke(MenuCommands.KeyNudgeDown);
                        break;
                    case ((int)Keys.Right | (int)Keys.Control):
                        MyDGLDesignSurface.MenuCommandService.GlobalInvoke(MenuCommands.KeyNudgeRight);
                        break;
                    case ((int)Keys.Left | (int)Keys.Control):
                        MyDGLDesignSurface.MenuCommandService.GlobalInvoke(MenuCommands.KeyNudgeLeft);
                        break;
                    case ((int)Keys.Up | (int)Keys.Shift):
                        MyDGLDesignSurface.MenuCommandService.GlobalInvoke(MenuCommands.KeySizeHeightDecrease);
                        break;
                    case ((int)Keys.Down | (int)Keys.Shift):
                        MyDGLDesignSurface.MenuCommandService.GlobalInvoke(MenuCommands.KeySizeHeightIncrease);
                        break;
                    case ((int)Keys.Right | (int)Keys.Shift):
                        MyDGLDesignSurface.MenuCommandService.GlobalInvoke(MenuCommands.KeySizeWidthIncrease);
                        break;
                    case ((int)Keys.Left | (int)Keys.Shift):
                        MyDGLDesignSurface.MenuCommandService.GlobalInvoke(MenuCommands.KeySizeWidthDecrease);
                        break;
                    case ((int)Keys.Up | (int)Keys.Shift | (int)Keys.Control):
                        MyDGLDesignSurface.MenuCommandService.GlobalInvoke(MenuCommands.KeyNudgeHeightIncrease);
                        break;
                    case ((int)Keys.Down | (int)Keys.Shift | (int)Keys.Control):
                        MyDGLDesignSurface.MenuCommandService.GlobalInvoke(MenuCommands.KeyNudgeHeightDecrease);
                        break;
                    case ((int)Keys.Right | (int)Keys.Shift | (int)Keys.Control):
                        MyDGLDesignSurface.MenuCommandService.GlobalInvoke(MenuCommands.KeyNudgeWidthIncrease);
                        break;
                    case ((int)Keys.Left | (int)Keys.Shift | (int)Keys.Control):
                        MyDGLDesignSurface.MenuCommandService.GlobalInvoke(MenuCommands.KeyNudgeWidthDecrease);
                        break;
                    // Escape, Shift+Escape and Enter map to cancel, reverse cancel and default
                    // action.
                    case (int)Keys.Escape:
                        MyDGLDesignSurface.MenuCommandService.GlobalInvoke(MenuCommands.KeyCancel);
                        break;
                    case ((int)Keys.Escape | (int)Keys.Shift):
                        MyDGLDesignSurface.MenuCommandService.GlobalInvoke(MenuCommands.KeyReverseCancel);
                        break;
                    case (int)Keys.Enter:
                        MyDGLDesignSurface.MenuCommandService.GlobalInvoke(MenuCommands.KeyDefaultAction);
                        break;

                }
            }
            // Returning false lets every message, including handled keystrokes, continue to normal
            // dispatch.
            return false;
        }
        #endregion
    }
}
