/*
 * Builds a fixed window with one button per demonstration, stacked top to bottom. Each click
 * creates that demonstration's form, shows it modally over this window and disposes it afterwards.
 * A licence refusal raised while the form is built is shown in a message box instead.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NavigationLib1Sample
{
    /// <summary>
    /// Opens each demonstration. A demonstration whose control the licence check refuses shows
    /// the refusal instead.
    /// </summary>
    public class FrmMain : Form
    {
        public FrmMain()
        {
            Text = "NavigationLib Samples";
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            ClientSize = new Size(220, 190);
            StartPosition = FormStartPosition.CenterScreen;
            AddDemoButton("NLAlert", 0, delegate { return new FrmNLAlert(); });
            AddDemoButton("NLBreadCrumb", 1, delegate { return new FrmNLBreadCrumb(); });
            AddDemoButton("NLStepNavigator", 2, delegate { return new FrmNLStepNavigator(); });
            AddDemoButton("NLTreeView", 3, delegate { return new FrmNLTreeView(); });
            AddDemoButton("NLWizard", 4, delegate { return new FrmNLWizard(); });
        }

        private void AddDemoButton(string text, int row, Func<Form> createDemo)
        {
            Button button = new Button();
            button.Text = text;
            button.Name = "Btn" + text;
            // Rows are 34 pixels apart: row 0 sits at y 12 and row 4 at 148, which with height 28
            // ends at 176, inside the 190-pixel client area.
            button.Bounds = new Rectangle(12, 12 + row * 34, 196, 28);
            button.Click += delegate { ShowDemo(createDemo); };
            Controls.Add(button);
        }

        private void ShowDemo(Func<Form> createDemo)
        {
            try
            {
                // The factory runs inside the try, so a LicenseException thrown while building the
                // form is caught; using disposes the form, which ShowDialog leaves undisposed when
                // it closes.
                using (Form demo = createDemo())
                    demo.ShowDialog(this);
            }
            catch (LicenseException ex)
            {
                MessageBox.Show(this, ex.Message, "Licence", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
