using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ListLibNet1Sample
{
    /// <summary>
    /// The sample's start window: one button for each demonstration.
    /// </summary>
    public class FrmMain : Form
    {
        public FrmMain()
        {
            Text = "ListLib Samples";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(260, 100);
            AddButton("LLComboBox && LLRichComboBox", 12, delegate { return new FrmLLComboBox(); });
            AddButton("LLRichDataGridView", 54, delegate { return new FrmLLRichDataGridView(); });
        }

        private delegate Form DemoFactory();

        private void AddButton(string Caption, int Top, DemoFactory Create)
        {
            Button Demo = new Button();
            Demo.Text = Caption;
            Demo.Bounds = new Rectangle(12, Top, 236, 32);
            Demo.Click += delegate { ShowDemo(Create); };
            Controls.Add(Demo);
        }

        /// <summary>
        /// Opens a demonstration; one that builds a licence-checked control stops at the
        /// licence refusal, which is shown.
        /// </summary>
        private void ShowDemo(DemoFactory Create)
        {
            try
            {
                using (Form Demo = Create()) Demo.ShowDialog(this);
            }
            catch (LicenseException ex)
            {
                MessageBox.Show(this, ex.Message, "Licence", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
    }
}
