/*
 * Builds a fixed-size question dialog: a filling label with the icon and text above a
 * bottom-docked strip holding Yes, No and Cancel. Each button closes the dialog with its
 * DialogResult; Enter picks Yes and Escape picks Cancel.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;
using Draterio.Windows.Forms.v1.EntryLib;

namespace EntryLib2Sample
{
	/// <summary>
	/// A message box made of EntryLib controls: an image and a question in an ELLabel, and Yes,
	/// No and Cancel buttons that close it with their DialogResult.
	/// </summary>
	public class FrmMessageBox : Form
	{
		private ELLabel elLabel1;
		private ELContainer elContainer1;
		private ELButton ELBtnYes;
		private ELButton ELBtnNo;
		private ELButton ELBtnCancel;
		private IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMessageBox));
			this.elLabel1 = new Draterio.Windows.Forms.v1.EntryLib.ELLabel();
			this.elContainer1 = new Draterio.Windows.Forms.v1.EntryLib.ELContainer();
			this.ELBtnYes = new Draterio.Windows.Forms.v1.EntryLib.ELButton();
			this.ELBtnNo = new Draterio.Windows.Forms.v1.EntryLib.ELButton();
			this.ELBtnCancel = new Draterio.Windows.Forms.v1.EntryLib.ELButton();
			((System.ComponentModel.ISupportInitialize)(this.elLabel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.elContainer1)).BeginInit();
			this.elContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ELBtnYes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ELBtnNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ELBtnCancel)).BeginInit();
			this.SuspendLayout();
			// 
			// elLabel1
			// 
			this.elLabel1.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.elLabel1.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
			this.elLabel1.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.None;
			this.elLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.elLabel1.ForegroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
			this.elLabel1.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.elLabel1.ForegroundImageStyle.ImageSize = new System.Drawing.Size(32, 32);
			this.elLabel1.Location = new System.Drawing.Point(0, 0);
			this.elLabel1.Name = "elLabel1";
			this.elLabel1.Padding = new System.Windows.Forms.Padding(12);
			this.elLabel1.Size = new System.Drawing.Size(344, 80);
			this.elLabel1.TabIndex = 1;
			this.elLabel1.TextStyle.Text = "The document has changed. Do you want to save the changes?";
			// 
			// elContainer1
			// 
			this.elContainer1.BackgroundStyle.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.elContainer1.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
			this.elContainer1.BorderStyle.SolidColor = System.Drawing.Color.Gray;
			this.elContainer1.Controls.Add(this.ELBtnCancel);
			this.elContainer1.Controls.Add(this.ELBtnNo);
			this.elContainer1.Controls.Add(this.ELBtnYes);
			this.elContainer1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.elContainer1.Location = new System.Drawing.Point(0, 80);
			this.elContainer1.Name = "elContainer1";
			this.elContainer1.Size = new System.Drawing.Size(344, 35);
			this.elContainer1.TabIndex = 0;
			// 
			// ELBtnYes
			// 
			this.ELBtnYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
			this.ELBtnYes.Location = new System.Drawing.Point(104, 6);
			this.ELBtnYes.Name = "ELBtnYes";
			this.ELBtnYes.Size = new System.Drawing.Size(75, 23);
			this.ELBtnYes.TabIndex = 0;
			this.ELBtnYes.TextStyle.Text = "Yes";
			this.ELBtnYes.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ELBtnYes.VisualStyle = Draterio.Windows.Forms.v1.EntryLib.ButtonVisualStyles.Office2007;
			// 
			// ELBtnNo
			// 
			this.ELBtnNo.DialogResult = System.Windows.Forms.DialogResult.No;
			this.ELBtnNo.Location = new System.Drawing.Point(185, 6);
			this.ELBtnNo.Name = "ELBtnNo";
			this.ELBtnNo.Size = new System.Drawing.Size(75, 23);
			this.ELBtnNo.TabIndex = 1;
			this.ELBtnNo.TextStyle.Text = "No";
			this.ELBtnNo.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ELBtnNo.VisualStyle = Draterio.Windows.Forms.v1.EntryLib.ButtonVisualStyles.Office2007;
			// 
			// ELBtnCancel
			// 
			this.ELBtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ELBtnCancel.Location = new System.Drawing.Point(266, 6);
			this.ELBtnCancel.Name = "ELBtnCancel";
			this.ELBtnCancel.Size = new System.Drawing.Size(75, 23);
			this.ELBtnCancel.TabIndex = 2;
			this.ELBtnCancel.TextStyle.Text = "Cancel";
			this.ELBtnCancel.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ELBtnCancel.VisualStyle = Draterio.Windows.Forms.v1.EntryLib.ButtonVisualStyles.Office2007;
			// 
			// FrmMessageBox
			// 
			this.AcceptButton = this.ELBtnYes;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.ELBtnCancel;
			this.ClientSize = new System.Drawing.Size(344, 115);
			this.Controls.Add(this.elLabel1);
			this.Controls.Add(this.elContainer1);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmMessageBox";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Message Box Demonstration";
			((System.ComponentModel.ISupportInitialize)(this.elLabel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.elContainer1)).EndInit();
			this.elContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ELBtnYes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ELBtnNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ELBtnCancel)).EndInit();
			this.ResumeLayout(false);

		}

		public FrmMessageBox()
		{
			this.InitializeComponent();
		}
	}
}
