using System;
using System.Drawing;
using System.Windows.Forms;

namespace Draterio.Windows.Forms.v1.Common.Design
{
    /// <summary>
    /// Dialog that edits a control's style object in a property grid. The edits go to the live
    /// object, so a caller that wants Cancel to undo them snapshots the style first.
    /// </summary>
    public class FrmControlStyle : Form
    {
        private PropertyGrid MyPropertyGrid = new PropertyGrid();
        private Button BtnOK = new Button();
        private Button BtnCancel = new Button();

        public FrmControlStyle()
        {
            Text = "Control Style";
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(360, 460);

            BtnOK.Text = "OK";
            BtnOK.DialogResult = DialogResult.OK;
            BtnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BtnOK.Bounds = new Rectangle(ClientSize.Width - 170, ClientSize.Height - 32, 75, 23);
            BtnCancel.Text = "Cancel";
            BtnCancel.DialogResult = DialogResult.Cancel;
            BtnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BtnCancel.Bounds = new Rectangle(ClientSize.Width - 87, ClientSize.Height - 32, 75, 23);
            MyPropertyGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            MyPropertyGrid.Bounds = new Rectangle(8, 8, ClientSize.Width - 16, ClientSize.Height - 48);

            Controls.Add(MyPropertyGrid);
            Controls.Add(BtnOK);
            Controls.Add(BtnCancel);
            AcceptButton = BtnOK;
            CancelButton = BtnCancel;
        }

        /// <summary>
        /// Sets the style object that the grid edits.
        /// </summary>
        public void InitializeClass(object MyClass)
        {
            MyPropertyGrid.SelectedObject = MyClass;
        }
    }
}
