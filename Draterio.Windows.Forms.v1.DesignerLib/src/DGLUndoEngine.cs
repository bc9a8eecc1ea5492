/*
 * Keeps the designer's undo and redo history in two stacks of its own, which AddUndoUnit fills as
 * the base UndoEngine completes units, and exposes their sizes through UndoCount and RedoCount.
 * Undo and Redo each move one unit at a time between the stacks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;

namespace Draterio.Windows.Forms.v1.DesignerLib
{
    public class DGLUndoEngine : UndoEngine
    {
        private Stack<UndoEngine.UndoUnit> MyUndoStack = new Stack<UndoEngine.UndoUnit>();
        private Stack<UndoEngine.UndoUnit> MyRedoStack = new Stack<UndoEngine.UndoUnit>();

        public DGLUndoEngine(IServiceProvider provider)
            : base(provider)
        {
        }

        public int UndoCount
        {
            get
            {
                return MyUndoStack.Count;
            }
        }

        public int RedoCount
        {
            get
            {
                return MyRedoStack.Count;
            }
        }

        public void Undo()
        {
            if (MyUndoStack.Count > 0)
            {
                try
                {
                    UndoEngine.UndoUnit u = MyUndoStack.Pop();
                    // UndoUnit.Undo reverses the unit's changes and flips its state, so the same
                    // call also serves for redo; Redo below relies on this.
                    u.Undo();
                    this.MyRedoStack.Push(u);
                }
                catch
                {
                }
            }
        }

        public void Redo()
        {
            if (MyRedoStack.Count > 0)
            {
                try
                {
                    UndoEngine.UndoUnit u = MyRedoStack.Pop();
                    u.Undo();
                    MyUndoStack.Push(u);
                }
                catch
                {
                }
            }
        }
        
        protected override void AddUndoUnit(UndoEngine.UndoUnit unit)
        {            
            // A new unit ends the redo history, so redo never replays a unit from before this edit.
            MyRedoStack.Clear();
            // Base is not called, so these stacks are the only record of undo units.
            MyUndoStack.Push(unit);
        }
    }
}
