/*
 * Builds a login dialog whose Ok button checks both entry boxes and keeps the dialog open while
 * either is blank. The Click handlers set CanClose before the button's close is processed, and
 * FormClosing reads it to allow or cancel that close.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;
using Draterio.Windows.Forms.v1.EntryLib;

namespace EntryLib2Sample
{
	/// <summary>
	/// A login dialog with a user name and a password box; Ok flashes a blank one and keeps the
	/// dialog open.
	/// </summary>
	public class FrmLoginDialog2 : Form
	{
		private ELLabel elLabel1;
		private ELEntryBox elEntryBox1;
		private ELEntryBox elEntryBox2;
		private ELDivider elDivider1;
		private ELButton ELBtnOk;
		private ELButton ELBtnCancel;
		private IContainer components = null;
		/// <summary>
		/// Starts true, so a close before any Ok click is allowed.
		/// </summary>
		bool CanClose = true;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLoginDialog2));
			this.elLabel1 = new Draterio.Windows.Forms.v1.EntryLib.ELLabel();
			this.elEntryBox1 = new Draterio.Windows.Forms.v1.EntryLib.ELEntryBox();
			this.elEntryBox2 = new Draterio.Windows.Forms.v1.EntryLib.ELEntryBox();
			this.elDivider1 = new Draterio.Windows.Forms.v1.EntryLib.ELDivider();
			this.ELBtnOk = new Draterio.Windows.Forms.v1.EntryLib.ELButton();
			this.ELBtnCancel = new Draterio.Windows.Forms.v1.EntryLib.ELButton();
			((System.ComponentModel.ISupportInitialize)(this.elLabel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.elEntryBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.elEntryBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.elDivider1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ELBtnOk)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ELBtnCancel)).BeginInit();
			this.SuspendLayout();
			// 
			// elLabel1
			// 
			this.elLabel1.BackgroundStyle.GradientEndColor = System.Drawing.Color.SteelBlue;
			this.elLabel1.BackgroundStyle.GradientStartColor = System.Drawing.Color.LightSteelBlue;
			this.elLabel1.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.None;
			this.elLabel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.elLabel1.ForegroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
			this.elLabel1.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.elLabel1.Location = new System.Drawing.Point(0, 0);
			this.elLabel1.Name = "elLabel1";
			this.elLabel1.Size = new System.Drawing.Size(334, 50);
			this.elLabel1.TabIndex = 4;
			this.elLabel1.TextStyle.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
			this.elLabel1.TextStyle.ForeColor = System.Drawing.Color.White;
			this.elLabel1.TextStyle.Text = "Log in to Draterio";
			// 
			// elEntryBox1
			// 
			this.elEntryBox1.CaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.elEntryBox1.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
			this.elEntryBox1.CaptionStyle.TextStyle.Text = "User Name";
			this.elEntryBox1.Location = new System.Drawing.Point(12, 62);
			this.elEntryBox1.Name = "elEntryBox1";
			this.elEntryBox1.Size = new System.Drawing.Size(310, 25);
			this.elEntryBox1.TabIndex = 0;
			this.elEntryBox1.Value = "";
			// 
			// elEntryBox2
			// 
			this.elEntryBox2.CaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.elEntryBox2.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
			this.elEntryBox2.CaptionStyle.TextStyle.Text = "Password";
			this.elEntryBox2.Location = new System.Drawing.Point(12, 93);
			this.elEntryBox2.Name = "elEntryBox2";
			this.elEntryBox2.Size = new System.Drawing.Size(310, 25);
			this.elEntryBox2.TabIndex = 1;
			this.elEntryBox2.ValidationStyle.PasswordChar = '*';
			this.elEntryBox2.Value = "";
			// 
			// elDivider1
			// 
			this.elDivider1.FadeStyle = Draterio.Windows.Forms.v1.EntryLib.DividerFadeStyles.Both;
			this.elDivider1.LineColor = System.Drawing.Color.SteelBlue;
			this.elDivider1.Location = new System.Drawing.Point(12, 124);
			this.elDivider1.Name = "elDivider1";
			this.elDivider1.Size = new System.Drawing.Size(310, 15);
			this.elDivider1.TabIndex = 5;
			this.elDivider1.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
			// 
			// ELBtnOk
			// 
			this.ELBtnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ELBtnOk.Location = new System.Drawing.Point(166, 145);
			this.ELBtnOk.Name = "ELBtnOk";
			this.ELBtnOk.Size = new System.Drawing.Size(75, 23);
			this.ELBtnOk.TabIndex = 2;
			this.ELBtnOk.TextStyle.Text = "Ok";
			this.ELBtnOk.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ELBtnOk.VisualStyle = Draterio.Windows.Forms.v1.EntryLib.ButtonVisualStyles.Office2007;
			this.ELBtnOk.Click += new System.EventHandler(this.ELBtnOk_Click);
			// 
			// ELBtnCancel
			// 
			this.ELBtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ELBtnCancel.Location = new System.Drawing.Point(247, 145);
			this.ELBtnCancel.Name = "ELBtnCancel";
			this.ELBtnCancel.Size = new System.Drawing.Size(75, 23);
			this.ELBtnCancel.TabIndex = 3;
			this.ELBtnCancel.TextStyle.Text = "Cancel";
			this.ELBtnCancel.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ELBtnCancel.VisualStyle = Draterio.Windows.Forms.v1.EntryLib.ButtonVisualStyles.Office2007;
			this.ELBtnCancel.Click += new System.EventHandler(this.ELBtnCancel_Click);
			// 
			// FrmLoginDialog2
			// 
			this.AcceptButton = this.ELBtnOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.ELBtnCancel;
			this.ClientSize = new System.Drawing.Size(334, 180);
			this.Controls.Add(this.ELBtnCancel);
			this.Controls.Add(this.ELBtnOk);
			this.Controls.Add(this.elDivider1);
			this.Controls.Add(this.elEntryBox2);
			this.Controls.Add(this.elEntryBox1);
			this.Controls.Add(this.elLabel1);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmLoginDialog2";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Login Dialog 2 Demonstration";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmLoginDialog2_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.elLabel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.elEntryBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.elEntryBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.elDivider1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ELBtnOk)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ELBtnCancel)).EndInit();
			this.ResumeLayout(false);

		}

		public FrmLoginDialog2()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Both boxes are checked, so both flash when both are blank; the user name may not be
		/// spaces only.
		/// </summary>
		private void ELBtnOk_Click(object sender, EventArgs e)
		{
			// Reset first, so an Ok with both boxes filled after a failed attempt lets the dialog
			// close.
			CanClose = true;
			if (this.elEntryBox1.Text.Trim() == String.Empty)
			{
				this.elEntryBox1.Flash(FlashParts.Caption);
				CanClose = false;
			}
			if (this.elEntryBox2.Text == String.Empty)
			{
				this.elEntryBox2.Flash(FlashParts.Caption);
				CanClose = false;
			}
		}

		private void ELBtnCancel_Click(object sender, EventArgs e)
		{
			// A failed Ok leaves CanClose false, and the Cancel close also arrives as None, so
			// without this reset Cancel would be refused.
			CanClose = true;
		}

		/// <summary>
		/// Closes caused by the Ok DialogResult arrive as None (as UserClosing under Mono); a failed
		/// Ok cancels them.
		/// </summary>
		private void FrmLoginDialog2_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (e.CloseReason == CloseReason.None || DialogResult == DialogResult.OK)
				e.Cancel = !CanClose;
		}
	}
}
