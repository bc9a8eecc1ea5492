/*
 * Builds a fixed 420 by 160 borderless window that opens centred on screen, stays off the taskbar
 * and holds two centred white labels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SelleVel
{
    /// <summary>
    /// Splash window Program.Main shows while SelleVel.xml is read, before the main window.
    /// </summary>
    public class FrmSplash : Form
    {
        private Label LblTitle;
        private Label LblLoading;

        public FrmSplash()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.LblTitle = new Label();
            this.LblLoading = new Label();
            this.SuspendLayout();
            // 
            // LblTitle
            // 
            this.LblTitle.Font = new Font("Segoe UI Semibold", 15F, FontStyle.Bold);
            this.LblTitle.ForeColor = Color.White;
            this.LblTitle.Location = new Point(12, 40);
            this.LblTitle.Name = "LblTitle";
            this.LblTitle.Size = new Size(396, 40);
            this.LblTitle.Text = "Corvana! Online Backup Manager";
            this.LblTitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // LblLoading
            // 
            this.LblLoading.ForeColor = Color.White;
            this.LblLoading.Location = new Point(12, 110);
            this.LblLoading.Name = "LblLoading";
            this.LblLoading.Size = new Size(396, 20);
            this.LblLoading.Text = "Loading...";
            this.LblLoading.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // FrmSplash
            // 
            this.BackColor = Color.SteelBlue;
            this.ClientSize = new Size(420, 160);
            this.Controls.Add(this.LblTitle);
            this.Controls.Add(this.LblLoading);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmSplash";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "SelleVel";
            this.ResumeLayout(false);
        }
    }
}
