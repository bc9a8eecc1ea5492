/*
 * Wires the demo form's buttons to two alert controls: one shows nlAlert1's first item under
 * button1, the other shows each nlAlert2 item one second apart.
 */
using System;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.NavigationLib;

namespace NavigationLib1Sample
{
    public partial class FrmNLAlert : Form
    {
        public FrmNLAlert()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The point (0, Height) is button1's bottom-left corner, converted to screen
            // coordinates.
            nlAlert1.Show(nlAlert1.Items[0],
                button1.PointToScreen(new System.Drawing.Point(0, button1.Height))
            );
        }

        private void nlAlert1_ContentClick(object sender, NLAlertEventArgs e)
        {
            MessageBox.Show(this, "Content Clicked!", "Click!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            foreach (NLAlertItem nlAlertItem in nlAlert2.Items)
            {
                nlAlert2.Show(nlAlertItem);
                // Waits about one second per item while pumping messages so the form keeps
                // responding.
                DateTime then = DateTime.Now; 
                while (then.AddSeconds(1) > DateTime.Now) Application.DoEvents();
            }
        }
    }
}
