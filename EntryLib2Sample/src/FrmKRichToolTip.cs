/*
 * Builds a demo form where Save and Print each carry their own item of one shared rich tool tip,
 * and a click on either shows that item below the clicked button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;
using Draterio.Windows.Forms.v1.EntryLib;

namespace EntryLib2Sample
{
	/// <summary>
	/// Each button has a rich tool tip of kRichToolTip1, shown when the mouse rests on it or
	/// when the button is clicked.
	/// </summary>
	public class FrmKRichToolTip : Form
	{
		private KRichToolTip kRichToolTip1;
		private ELButton elButton1;
		private ELButton elButton2;
		private ELButton ELBtnClose;
		private IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			// Disposes the tool tip component, which components owns.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmKRichToolTip));
			Draterio.Windows.Forms.v1.Common.KRichToolTipItem kRichToolTipItem1 = new Draterio.Windows.Forms.v1.Common.KRichToolTipItem();
			Draterio.Windows.Forms.v1.Common.KRichToolTipItem kRichToolTipItem2 = new Draterio.Windows.Forms.v1.Common.KRichToolTipItem();
			this.kRichToolTip1 = new Draterio.Windows.Forms.v1.Common.KRichToolTip(this.components);
			this.elButton1 = new Draterio.Windows.Forms.v1.EntryLib.ELButton();
			this.elButton2 = new Draterio.Windows.Forms.v1.EntryLib.ELButton();
			this.ELBtnClose = new Draterio.Windows.Forms.v1.EntryLib.ELButton();
			((System.ComponentModel.ISupportInitialize)(this.kRichToolTip1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.elButton1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.elButton2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ELBtnClose)).BeginInit();
			this.SuspendLayout();
			// 
			// kRichToolTip1
			// 
			this.kRichToolTip1.AnimationType = Draterio.Windows.Forms.v1.Common.DropDownAnimationType.Fade;
			this.kRichToolTip1.ToolTipStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.kRichToolTip1.ToolTipStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
			this.kRichToolTip1.ToolTipStyle.BorderStyle.EdgeRadius = 5;
			this.kRichToolTip1.ToolTipStyle.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
			this.kRichToolTip1.ToolTipStyle.FooterTextStyle.Text = "Press F1 for more help.";
			this.kRichToolTip1.ToolTipStyle.HeaderTextStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.kRichToolTip1.ToolTipStyle.HeaderTextStyle.Text = "KRichToolTip";
			this.kRichToolTip1.ToolTipStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
			// 
			// elButton1
			// 
			this.elButton1.Location = new System.Drawing.Point(12, 12);
			this.elButton1.Name = "elButton1";
			kRichToolTipItem1.MiddleText = "Saves the document under its name.";
			this.kRichToolTip1.SetRichToolTip(this.elButton1, kRichToolTipItem1);
			this.elButton1.Size = new System.Drawing.Size(100, 23);
			this.elButton1.TabIndex = 0;
			this.elButton1.TextStyle.Text = "Save";
			this.elButton1.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.elButton1.VisualStyle = Draterio.Windows.Forms.v1.EntryLib.ButtonVisualStyles.Office2007;
			this.elButton1.Click += new System.EventHandler(this.elButton1_Click);
			// 
			// elButton2
			// 
			this.elButton2.Location = new System.Drawing.Point(118, 12);
			this.elButton2.Name = "elButton2";
			kRichToolTipItem2.MiddleText = "Prints the document on the default printer.";
			this.kRichToolTip1.SetRichToolTip(this.elButton2, kRichToolTipItem2);
			this.elButton2.Size = new System.Drawing.Size(100, 23);
			this.elButton2.TabIndex = 1;
			this.elButton2.TextStyle.Text = "Print";
			this.elButton2.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.elButton2.VisualStyle = Draterio.Windows.Forms.v1.EntryLib.ButtonVisualStyles.Office2007;
			this.elButton2.Click += new System.EventHandler(this.elButton1_Click);
			// 
			// ELBtnClose
			// 
			this.ELBtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ELBtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ELBtnClose.Location = new System.Drawing.Point(297, 131);
			this.ELBtnClose.Name = "ELBtnClose";
			this.ELBtnClose.Size = new System.Drawing.Size(75, 23);
			this.ELBtnClose.TabIndex = 2;
			this.ELBtnClose.TextStyle.Text = "Close";
			this.ELBtnClose.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ELBtnClose.VisualStyle = Draterio.Windows.Forms.v1.EntryLib.ButtonVisualStyles.Office2007;
			// 
			// FrmKRichToolTip
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.ELBtnClose;
			this.ClientSize = new System.Drawing.Size(384, 166);
			this.Controls.Add(this.ELBtnClose);
			this.Controls.Add(this.elButton2);
			this.Controls.Add(this.elButton1);
			this.DoubleBuffered = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FrmKRichToolTip";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "KRichToolTip Demonstration";
			((System.ComponentModel.ISupportInitialize)(this.kRichToolTip1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.elButton1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.elButton2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ELBtnClose)).EndInit();
			this.ResumeLayout(false);

		}

		public FrmKRichToolTip()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Shared by both buttons: shows the clicked button's tool tip under it.
		/// </summary>
		private void elButton1_Click(object sender, EventArgs e)
		{
			Control MyButton = (Control)sender;
			// Point (0, Height) is the button's bottom-left corner in its own coordinates;
			// PointToScreen turns it into the screen position where the item appears.
			this.kRichToolTip1.GetRichToolTip(MyButton).ShowWithDelay(MyButton.PointToScreen(new Point(0, MyButton.Height)));
		}
	}
}
