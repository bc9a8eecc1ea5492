/*
 * A demonstration form whose Show button hands elModalBox1 the hidden elContainer1 to present over
 * this form. CloseOnClick is false, so the box stays up until the container's Ok button calls
 * Close.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;
using Draterio.Windows.Forms.v1.EntryLib;

namespace EntryLib2Sample
{
	/// <summary>
	/// The Show button lifts the hidden container onto elModalBox1 over the dimmed form; its Ok
	/// button closes the box again.
	/// </summary>
	public class FrmELModalBox : Form
	{
		private ELModalBox elModalBox1;
		private ELContainer elContainer1;
		private ELLabel elLabel1;
		private ELButton ELBtnOk;
		private ELButton ELBtnShow;
		private ELButton ELBtnClose;
		private IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			// Disposes the modal box, which components owns.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmELModalBox));
			this.elModalBox1 = new Draterio.Windows.Forms.v1.EntryLib.ELModalBox(this.components);
			this.elContainer1 = new Draterio.Windows.Forms.v1.EntryLib.ELContainer();
			this.elLabel1 = new Draterio.Windows.Forms.v1.EntryLib.ELLabel();
			this.ELBtnOk = new Draterio.Windows.Forms.v1.EntryLib.ELButton();
			this.ELBtnShow = new Draterio.Windows.Forms.v1.EntryLib.ELButton();
			this.ELBtnClose = new Draterio.Windows.Forms.v1.EntryLib.ELButton();
			((System.ComponentModel.ISupportInitialize)(this.elContainer1)).BeginInit();
			this.elContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.elLabel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ELBtnOk)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ELBtnShow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ELBtnClose)).BeginInit();
			this.SuspendLayout();
			// 
			// elModalBox1
			// 
			this.elModalBox1.CloseOnClick = false;
			// 
			// elContainer1
			// 
			this.elContainer1.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.elContainer1.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
			this.elContainer1.BorderStyle.EdgeRadius = 7;
			this.elContainer1.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
			this.elContainer1.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
			this.elContainer1.Controls.Add(this.ELBtnOk);
			this.elContainer1.Controls.Add(this.elLabel1);
			this.elContainer1.Location = new System.Drawing.Point(12, 60);
			this.elContainer1.Name = "elContainer1";
			this.elContainer1.Size = new System.Drawing.Size(240, 100);
			this.elContainer1.TabIndex = 2;
			this.elContainer1.Visible = false;
			// 
			// elLabel1
			// 
			this.elLabel1.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Transparent;
			this.elLabel1.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.None;
			this.elLabel1.Location = new System.Drawing.Point(10, 10);
			this.elLabel1.Name = "elLabel1";
			this.elLabel1.Size = new System.Drawing.Size(220, 50);
			this.elLabel1.TabIndex = 0;
			this.elLabel1.TextStyle.Text = "The rest of the form waits until this box is closed.";
			// 
			// ELBtnOk
			// 
			this.ELBtnOk.Location = new System.Drawing.Point(155, 68);
			this.ELBtnOk.Name = "ELBtnOk";
			this.ELBtnOk.Size = new System.Drawing.Size(75, 23);
			this.ELBtnOk.TabIndex = 1;
			this.ELBtnOk.TextStyle.Text = "Ok";
			this.ELBtnOk.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ELBtnOk.VisualStyle = Draterio.Windows.Forms.v1.EntryLib.ButtonVisualStyles.Office2007;
			this.ELBtnOk.Click += new System.EventHandler(this.ELBtnOk_Click);
			// 
			// ELBtnShow
			// 
			this.ELBtnShow.Location = new System.Drawing.Point(12, 12);
			this.ELBtnShow.Name = "ELBtnShow";
			this.ELBtnShow.Size = new System.Drawing.Size(130, 23);
			this.ELBtnShow.TabIndex = 0;
			this.ELBtnShow.TextStyle.Text = "Show Modal Box";
			this.ELBtnShow.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ELBtnShow.VisualStyle = Draterio.Windows.Forms.v1.EntryLib.ButtonVisualStyles.Office2007;
			this.ELBtnShow.Click += new System.EventHandler(this.ELBtnShow_Click);
			// 
			// ELBtnClose
			// 
			this.ELBtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ELBtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ELBtnClose.Location = new System.Drawing.Point(297, 181);
			this.ELBtnClose.Name = "ELBtnClose";
			this.ELBtnClose.Size = new System.Drawing.Size(75, 23);
			this.ELBtnClose.TabIndex = 1;
			this.ELBtnClose.TextStyle.Text = "Close";
			this.ELBtnClose.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ELBtnClose.VisualStyle = Draterio.Windows.Forms.v1.EntryLib.ButtonVisualStyles.Office2007;
			// 
			// FrmELModalBox
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.ELBtnClose;
			this.ClientSize = new System.Drawing.Size(384, 216);
			this.Controls.Add(this.elContainer1);
			this.Controls.Add(this.ELBtnClose);
			this.Controls.Add(this.ELBtnShow);
			this.DoubleBuffered = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FrmELModalBox";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "ELModalBox Demonstration";
			((System.ComponentModel.ISupportInitialize)(this.elContainer1)).EndInit();
			this.elContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.elLabel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ELBtnOk)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ELBtnShow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ELBtnClose)).EndInit();
			this.ResumeLayout(false);

		}

		public FrmELModalBox()
		{
			this.InitializeComponent();
		}

		private void ELBtnShow_Click(object sender, EventArgs e)
		{
			// Passes this form as the owner and the container as the content to show on the box.
			this.elModalBox1.Show(this, this.elContainer1);
		}

		private void ELBtnOk_Click(object sender, EventArgs e)
		{
			// Closes the box that the Show button opened.
			this.elModalBox1.Close();
		}
	}
}
