/*
 * Shows four entry boxes inside a rich panel, with Ok and Cancel buttons below them. The Ok click
 * handler decides CanClose, and the FormClosing handler reads it to cancel the close that Ok's
 * DialogResult starts. The click handler must set CanClose before FormClosing checks it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;
using Draterio.Windows.Forms.v1.EntryLib;

namespace EntryLib2Sample
{
	/// <summary>
	/// A customer details dialog: name and e-mail are required; Ok flashes the sign of a blank
	/// one and keeps the dialog open.
	/// </summary>
	public class FrmCustomerDialog : Form
	{
		private ELRichPanel elRichPanel1;
		private ELEntryBox elEntryBox1;
		private ELEntryBox elEntryBox2;
		private ELEntryBox elEntryBox3;
		private ELEntryBox elEntryBox4;
		private ELContainer elContainer1;
		private ELButton ELBtnOk;
		private ELButton ELBtnCancel;
		private IContainer components = null;
		/// <summary>
		/// Starts true, so closes before any Ok press are never blocked.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCustomerDialog));
			this.elRichPanel1 = new Draterio.Windows.Forms.v1.EntryLib.ELRichPanel();
			this.elEntryBox1 = new Draterio.Windows.Forms.v1.EntryLib.ELEntryBox();
			this.elEntryBox2 = new Draterio.Windows.Forms.v1.EntryLib.ELEntryBox();
			this.elEntryBox3 = new Draterio.Windows.Forms.v1.EntryLib.ELEntryBox();
			this.elEntryBox4 = new Draterio.Windows.Forms.v1.EntryLib.ELEntryBox();
			this.elContainer1 = new Draterio.Windows.Forms.v1.EntryLib.ELContainer();
			this.ELBtnOk = new Draterio.Windows.Forms.v1.EntryLib.ELButton();
			this.ELBtnCancel = new Draterio.Windows.Forms.v1.EntryLib.ELButton();
			((System.ComponentModel.ISupportInitialize)(this.elRichPanel1)).BeginInit();
			this.elRichPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.elEntryBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.elEntryBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.elEntryBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.elEntryBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.elContainer1)).BeginInit();
			this.elContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ELBtnOk)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ELBtnCancel)).BeginInit();
			this.SuspendLayout();
			// 
			// elRichPanel1
			// 
			this.elRichPanel1.ContainerStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.elRichPanel1.ContainerStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
			this.elRichPanel1.ContainerStyle.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
			this.elRichPanel1.ContainerStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
			this.elRichPanel1.Controls.Add(this.elEntryBox4);
			this.elRichPanel1.Controls.Add(this.elEntryBox3);
			this.elRichPanel1.Controls.Add(this.elEntryBox2);
			this.elRichPanel1.Controls.Add(this.elEntryBox1);
			this.elRichPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.elRichPanel1.FooterStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.SteelBlue;
			this.elRichPanel1.FooterStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.LightSteelBlue;
			this.elRichPanel1.FooterStyle.TextStyle.ForeColor = System.Drawing.Color.White;
			this.elRichPanel1.FooterStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
			this.elRichPanel1.HeaderStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.elRichPanel1.HeaderStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.SteelBlue;
			this.elRichPanel1.HeaderStyle.Height = 24;
			this.elRichPanel1.HeaderStyle.TextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
			this.elRichPanel1.HeaderStyle.TextStyle.ForeColor = System.Drawing.Color.White;
			this.elRichPanel1.HeaderStyle.TextStyle.Text = "Customer Details";
			this.elRichPanel1.HeaderStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
			this.elRichPanel1.Location = new System.Drawing.Point(0, 0);
			this.elRichPanel1.Name = "elRichPanel1";
			this.elRichPanel1.Size = new System.Drawing.Size(384, 190);
			this.elRichPanel1.TabIndex = 0;
			// 
			// elEntryBox1
			// 
			this.elEntryBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.elEntryBox1.CaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.elEntryBox1.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
			this.elEntryBox1.CaptionStyle.SignImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
			this.elEntryBox1.CaptionStyle.SignImageStyle.ImageSize = new System.Drawing.Size(12, 12);
			this.elEntryBox1.CaptionStyle.TextStyle.Text = "Name";
			this.elRichPanel1.SetFooterHintText(this.elEntryBox1, "Name of the customer. (Required)");
			this.elEntryBox1.Location = new System.Drawing.Point(10, 36);
			this.elEntryBox1.Name = "elEntryBox1";
			this.elRichPanel1.SetShowFooterHint(this.elEntryBox1, true);
			this.elEntryBox1.Size = new System.Drawing.Size(364, 25);
			this.elEntryBox1.TabIndex = 0;
			this.elEntryBox1.Value = "";
			// 
			// elEntryBox2
			// 
			this.elEntryBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.elEntryBox2.CaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.elEntryBox2.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
			this.elEntryBox2.CaptionStyle.TextStyle.Text = "Phone";
			this.elRichPanel1.SetFooterHintText(this.elEntryBox2, "Phone number of the customer.");
			this.elEntryBox2.Location = new System.Drawing.Point(10, 67);
			this.elEntryBox2.Name = "elEntryBox2";
			this.elRichPanel1.SetShowFooterHint(this.elEntryBox2, true);
			this.elEntryBox2.Size = new System.Drawing.Size(364, 25);
			this.elEntryBox2.TabIndex = 1;
			this.elEntryBox2.ValidationStyle.MaskValidationStyle.Mask = "(999)000-0000";
			this.elEntryBox2.ValidationStyle.ValidationType = Draterio.Windows.Forms.v1.EntryLib.ValidationTypes.MaskedString;
			// 
			// elEntryBox3
			// 
			this.elEntryBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.elEntryBox3.CaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.elEntryBox3.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
			this.elEntryBox3.CaptionStyle.SignImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
			this.elEntryBox3.CaptionStyle.SignImageStyle.ImageSize = new System.Drawing.Size(12, 12);
			this.elEntryBox3.CaptionStyle.TextStyle.Text = "E-Mail";
			this.elRichPanel1.SetFooterHintText(this.elEntryBox3, "E-Mail of the customer. (Required)");
			this.elEntryBox3.Location = new System.Drawing.Point(10, 98);
			this.elEntryBox3.Name = "elEntryBox3";
			this.elRichPanel1.SetShowFooterHint(this.elEntryBox3, true);
			this.elEntryBox3.Size = new System.Drawing.Size(364, 25);
			this.elEntryBox3.TabIndex = 2;
			this.elEntryBox3.Value = "";
			// 
			// elEntryBox4
			// 
			this.elEntryBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.elEntryBox4.CaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.elEntryBox4.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
			this.elEntryBox4.CaptionStyle.TextStyle.Text = "Credit Limit";
			this.elRichPanel1.SetFooterHintText(this.elEntryBox4, "Credit limit of the customer.");
			this.elEntryBox4.Location = new System.Drawing.Point(10, 129);
			this.elEntryBox4.Name = "elEntryBox4";
			this.elRichPanel1.SetShowFooterHint(this.elEntryBox4, true);
			this.elEntryBox4.Size = new System.Drawing.Size(364, 25);
			this.elEntryBox4.TabIndex = 3;
			this.elEntryBox4.ValidationStyle.ValidationType = Draterio.Windows.Forms.v1.EntryLib.ValidationTypes.Numeric;
			// 
			// elContainer1
			// 
			this.elContainer1.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.elContainer1.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
			this.elContainer1.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
			this.elContainer1.Controls.Add(this.ELBtnCancel);
			this.elContainer1.Controls.Add(this.ELBtnOk);
			this.elContainer1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.elContainer1.Location = new System.Drawing.Point(0, 190);
			this.elContainer1.Name = "elContainer1";
			this.elContainer1.Size = new System.Drawing.Size(384, 35);
			this.elContainer1.TabIndex = 1;
			// 
			// ELBtnOk
			// 
			this.ELBtnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ELBtnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ELBtnOk.Location = new System.Drawing.Point(225, 6);
			this.ELBtnOk.Name = "ELBtnOk";
			this.ELBtnOk.Size = new System.Drawing.Size(75, 23);
			this.ELBtnOk.TabIndex = 0;
			this.ELBtnOk.TextStyle.Text = "Ok";
			this.ELBtnOk.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ELBtnOk.VisualStyle = Draterio.Windows.Forms.v1.EntryLib.ButtonVisualStyles.Office2007;
			this.ELBtnOk.Click += new System.EventHandler(this.ELBtnOk_Click);
			// 
			// ELBtnCancel
			// 
			this.ELBtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ELBtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ELBtnCancel.Location = new System.Drawing.Point(306, 6);
			this.ELBtnCancel.Name = "ELBtnCancel";
			this.ELBtnCancel.Size = new System.Drawing.Size(75, 23);
			this.ELBtnCancel.TabIndex = 1;
			this.ELBtnCancel.TextStyle.Text = "Cancel";
			this.ELBtnCancel.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ELBtnCancel.VisualStyle = Draterio.Windows.Forms.v1.EntryLib.ButtonVisualStyles.Office2007;
			this.ELBtnCancel.Click += new System.EventHandler(this.ELBtnCancel_Click);
			// 
			// FrmCustomerDialog
			// 
			this.AcceptButton = this.ELBtnOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.ELBtnCancel;
			this.ClientSize = new System.Drawing.Size(384, 225);
			this.Controls.Add(this.elRichPanel1);
			this.Controls.Add(this.elContainer1);
			this.DoubleBuffered = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(400, 261);
			this.Name = "FrmCustomerDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Customer Dialog Demonstration";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmCustomerDialog_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.elRichPanel1)).EndInit();
			this.elRichPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.elEntryBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.elEntryBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.elEntryBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.elEntryBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.elContainer1)).EndInit();
			this.elContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ELBtnOk)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ELBtnCancel)).EndInit();
			this.ResumeLayout(false);

		}

		public FrmCustomerDialog()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Both required boxes are checked, so both signs flash when both are blank; text of
		/// spaces only counts as blank.
		/// </summary>
		private void ELBtnOk_Click(object sender, EventArgs e)
		{
			// Reset on each press so that a blank field on an earlier press does not block a
			// now-valid Ok.
			CanClose = true;
			if (this.elEntryBox1.Text.Trim() == String.Empty)
			{
				this.elEntryBox1.Flash(FlashParts.Sign);
				CanClose = false;
			}
			if (this.elEntryBox3.Text.Trim() == String.Empty)
			{
				this.elEntryBox3.Flash(FlashParts.Sign);
				CanClose = false;
			}
		}

		private void ELBtnCancel_Click(object sender, EventArgs e)
		{
			// Clears a false value left by a failed Ok, so a close started by Cancel is not
			// cancelled.
			CanClose = true;
		}

		/// <summary>
		/// Closes caused by the Ok DialogResult arrive as None (as UserClosing under Mono); a failed
		/// Ok cancels them.
		/// </summary>
		private void FrmCustomerDialog_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Closes with any other reason and a result other than OK pass regardless of CanClose.
			if (e.CloseReason == CloseReason.None || DialogResult == DialogResult.OK)
				e.Cancel = !CanClose;
		}
	}
}
