/*
 * Gives DLDockWindow a design-time designer that keeps the designed control typed as a
 * DLDockWindow and hands mouse input to it only over its splitter.
 */
using System;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.Drawing;

namespace Draterio.Windows.Forms.v1.DockLib.Design
{
    internal class DLDockWindowDesigner : ScrollableControlDesigner
    {
        private DLDockWindow MyDLDockWindow;

        public override void Initialize(System.ComponentModel.IComponent component)
        {
            base.Initialize(component);
            this.MyDLDockWindow = (DLDockWindow)this.Control;
        }

        protected override bool GetHitTest(Point pt)
        {
            // The designer passes a click to the control only when this returns true, so splitter
            // drags reach the control. The screen point is first converted to client coordinates
            // to match SplitterRectangle.
            return this.MyDLDockWindow.SplitterRectangle.Contains(this.MyDLDockWindow.PointToClient(pt));
        }
    }
}
