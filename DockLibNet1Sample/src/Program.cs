using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DockLibNet1Sample
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The dock manager checks its licence when it is created; no licence exists, so the
            // refusal is shown instead of the window.
            try
            {
                Application.Run(new FrmMain());
            }
            catch (LicenseException ex)
            {
                MessageBox.Show(ex.Message, "DockLib.NET Sample");
            }
        }
    }
}
