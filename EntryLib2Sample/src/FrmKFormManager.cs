/*
 * A demonstration form whose KFormManager, given this form as its main container, paints it in an
 * Office 2007 scheme that starts as Blue. The combo box starts at index 0, and each pick maps to a
 * scheme set on the form and on its tool strips together.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;
using Draterio.Windows.Forms.v1.EntryLib;

namespace EntryLib2Sample
{
	/// <summary>
	/// KFormManager paints the form in an Office 2007 scheme; the combo box picks the scheme.
	/// </summary>
	public class FrmKFormManager : Form
	{
		private KFormManager kFormManager1;
		private ELComboBox elComboBox1;
		private ELButton ELBtnClose;
		private IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			// Disposes the form manager, which components owns.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmKFormManager));
			this.kFormManager1 = new Draterio.Windows.Forms.v1.Common.KFormManager(this.components);
			this.elComboBox1 = new Draterio.Windows.Forms.v1.EntryLib.ELComboBox();
			this.ELBtnClose = new Draterio.Windows.Forms.v1.EntryLib.ELButton();
			((System.ComponentModel.ISupportInitialize)(this.kFormManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.elComboBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ELBtnClose)).BeginInit();
			this.SuspendLayout();
			// 
			// kFormManager1
			// 
			this.kFormManager1.FormOffice2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.Blue;
			this.kFormManager1.MainContainer = this;
			this.kFormManager1.ToolStripOffice2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.Blue;
			this.kFormManager1.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Office2007;
			// 
			// elComboBox1
			// 
			this.elComboBox1.CaptionStyle.TextStyle.Text = "Scheme";
			this.elComboBox1.Items.AddRange(new object[] {
			"Blue",
			"Silver",
			"Black"});
			this.elComboBox1.Location = new System.Drawing.Point(12, 12);
			this.elComboBox1.Name = "elComboBox1";
			this.elComboBox1.Size = new System.Drawing.Size(220, 25);
			this.elComboBox1.TabIndex = 0;
			this.elComboBox1.SelectedIndex = 0;
			this.elComboBox1.SelectedIndexChanged += new System.EventHandler(this.elComboBox1_SelectedIndexChanged);
			// 
			// ELBtnClose
			// 
			this.ELBtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ELBtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ELBtnClose.Location = new System.Drawing.Point(297, 131);
			this.ELBtnClose.Name = "ELBtnClose";
			this.ELBtnClose.Size = new System.Drawing.Size(75, 23);
			this.ELBtnClose.TabIndex = 1;
			this.ELBtnClose.TextStyle.Text = "Close";
			this.ELBtnClose.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ELBtnClose.VisualStyle = Draterio.Windows.Forms.v1.EntryLib.ButtonVisualStyles.Office2007;
			// 
			// FrmKFormManager
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.ELBtnClose;
			this.ClientSize = new System.Drawing.Size(384, 166);
			this.Controls.Add(this.ELBtnClose);
			this.Controls.Add(this.elComboBox1);
			this.DoubleBuffered = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FrmKFormManager";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "KFormManager Demonstration";
			((System.ComponentModel.ISupportInitialize)(this.kFormManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.elComboBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ELBtnClose)).EndInit();
			this.ResumeLayout(false);

		}

		public FrmKFormManager()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// The items are in the order Blue, Silver, Black; the form and its tool strips take the
		/// scheme picked.
		/// </summary>
		private void elComboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Blue is the default, so index 0 or any index other than 1 and 2 gives Blue; index 2,
			// for example, gives Black.
			Office2007Schemes MyScheme = Office2007Schemes.Blue;
			if (elComboBox1.SelectedIndex == 1) MyScheme = Office2007Schemes.Silver;
			else if (elComboBox1.SelectedIndex == 2) MyScheme = Office2007Schemes.Black;
			// Both schemes get the same value, so the form and its tool strips match.
			this.kFormManager1.FormOffice2007Scheme = MyScheme;
			this.kFormManager1.ToolStripOffice2007Scheme = MyScheme;
		}
	}
}
