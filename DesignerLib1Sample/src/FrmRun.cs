using System.ComponentModel;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.DesignerLib;

namespace DesignerLib1Sample
{
    /// <summary>
    /// Shows a design running: FrmDGLDesigner loads the current design through dglDesigner1, which
    /// builds plain controls as no design surface is active here, and adds the returned root.
    /// </summary>
    public class FrmRun : Form
    {
        private IContainer components = new Container();
        internal DGLDesigner dglDesigner1;

        public FrmRun()
        {
            this.dglDesigner1 = new DGLDesigner(this.components);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Run";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
