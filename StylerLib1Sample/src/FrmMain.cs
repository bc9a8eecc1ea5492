/*
 * Builds a fixed-size launcher window with one button per sample dialog, stacked one per row. Each
 * click builds a new dialog, shows it modally with this window as its owner, and disposes it once
 * it closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace StylerLib1Sample
{
    /// <summary>
    /// Opens each dialog modally. A dialog whose styler the licence check refuses shows the
    /// refusal instead.
    /// </summary>
    public class FrmMain : Form
    {
        public FrmMain()
        {
            Text = "StylerLib Samples";
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            ClientSize = new Size(220, 122);
            StartPosition = FormStartPosition.CenterScreen;
            // Each dialog is built inside the delegate, so it is built only on click. Any
            // LicenseException its constructor throws is then raised inside the button's try
            // block.
            AddDialogButton("Login", 0, delegate { return new FrmLogin(); });
            AddDialogButton("Product Selection", 1, delegate { return new FrmProductSelection(); });
            AddDialogButton("Customer Details", 2, delegate { return new FrmCustomerDetails(); });
        }

        private void AddDialogButton(string text, int row, Func<Form> createDialog)
        {
            Button button = new Button();
            button.Text = text;
            // Spaces are stripped from the name, so "Product Selection" becomes
            // "BtnProductSelection".
            button.Name = "Btn" + text.Replace(" ", "");
            // Rows are 34 px apart, so row 2 sits at y = 80 and ends at 108, leaving 14 px below
            // it in the 122 px client area.
            button.Bounds = new Rectangle(12, 12 + row * 34, 196, 28);
            button.Click += delegate
            {
                try
                {
                    // A form shown with ShowDialog is not disposed when it closes, so the using
                    // block disposes it.
                    using (Form dialog = createDialog())
                        dialog.ShowDialog(this);
                }
                catch (LicenseException ex)
                {
                    // Only licence refusals are caught here; any other exception propagates out of
                    // the Click handler.
                    MessageBox.Show(this, ex.Message, "Licence", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            };
            Controls.Add(button);
        }
    }
}
