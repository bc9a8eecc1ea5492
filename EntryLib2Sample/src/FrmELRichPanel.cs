/*
 * A demonstration form with a styled rich panel holding two entry boxes whose footer hints the
 * panel registers through SetFooterHintText and SetShowFooterHint. The phone box validates against
 * a mask. Clicks on either header button arrive in one handler.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;
using Draterio.Windows.Forms.v1.EntryLib;

namespace EntryLib2Sample
{
	/// <summary>
	/// An ELRichPanel with a header, header buttons (collapse and flash) and a footer that shows
	/// the hint of the entry box that has the focus.
	/// </summary>
	public class FrmELRichPanel : Form
	{
		private ELRichPanel elRichPanel1;
		private HeaderButton HBtnCollapse;
		private HeaderButton HBtnFlash;
		private ELEntryBox elEntryBox1;
		private ELEntryBox elEntryBox2;
		private ELButton ELBtnClose;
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmELRichPanel));
			this.elRichPanel1 = new Draterio.Windows.Forms.v1.EntryLib.ELRichPanel();
			this.HBtnCollapse = new Draterio.Windows.Forms.v1.Common.HeaderButton();
			this.HBtnFlash = new Draterio.Windows.Forms.v1.Common.HeaderButton();
			this.elEntryBox1 = new Draterio.Windows.Forms.v1.EntryLib.ELEntryBox();
			this.elEntryBox2 = new Draterio.Windows.Forms.v1.EntryLib.ELEntryBox();
			this.ELBtnClose = new Draterio.Windows.Forms.v1.EntryLib.ELButton();
			((System.ComponentModel.ISupportInitialize)(this.elRichPanel1)).BeginInit();
			this.elRichPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.elEntryBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.elEntryBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ELBtnClose)).BeginInit();
			this.SuspendLayout();
			// 
			// elRichPanel1
			// 
			this.elRichPanel1.ContainerStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.elRichPanel1.ContainerStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
			this.elRichPanel1.ContainerStyle.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
			this.elRichPanel1.ContainerStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
			this.elRichPanel1.Controls.Add(this.elEntryBox2);
			this.elRichPanel1.Controls.Add(this.elEntryBox1);
			this.elRichPanel1.FooterStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.SteelBlue;
			this.elRichPanel1.FooterStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.LightSteelBlue;
			this.elRichPanel1.FooterStyle.TextStyle.ForeColor = System.Drawing.Color.White;
			this.elRichPanel1.FooterStyle.TextStyle.Text = "Footer of elRichPanel1";
			this.elRichPanel1.FooterStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
			this.elRichPanel1.HeaderStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.elRichPanel1.HeaderStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.SteelBlue;
			this.elRichPanel1.HeaderStyle.ButtonStyle.Buttons.Add(this.HBtnCollapse);
			this.elRichPanel1.HeaderStyle.ButtonStyle.Buttons.Add(this.HBtnFlash);
			this.elRichPanel1.HeaderStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.elRichPanel1.HeaderStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
			this.elRichPanel1.HeaderStyle.Height = 24;
			this.elRichPanel1.HeaderStyle.TextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
			this.elRichPanel1.HeaderStyle.TextStyle.ForeColor = System.Drawing.Color.White;
			this.elRichPanel1.HeaderStyle.TextStyle.Text = "Contact";
			this.elRichPanel1.HeaderStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
			this.elRichPanel1.Location = new System.Drawing.Point(12, 12);
			this.elRichPanel1.Name = "elRichPanel1";
			this.elRichPanel1.Size = new System.Drawing.Size(360, 140);
			this.elRichPanel1.TabIndex = 0;
			this.elRichPanel1.HeaderButtonClick += new Draterio.Windows.Forms.v1.Common.KPanelControlBase.HeaderButtonClickEventHandler(this.elRichPanel1_HeaderButtonClick);
			// 
			// HBtnCollapse
			// 
			this.HBtnCollapse.ButtonType = Draterio.Windows.Forms.v1.Common.HeaderButtonTypes.ExpandCollapse;
			this.HBtnCollapse.Cursor = System.Windows.Forms.Cursors.Hand;
			// 
			// HBtnFlash
			// 
			this.HBtnFlash.Cursor = System.Windows.Forms.Cursors.Hand;
			this.HBtnFlash.Text = "!";
			// 
			// elEntryBox1
			// 
			this.elEntryBox1.CaptionStyle.TextStyle.Text = "Name";
			this.elRichPanel1.SetFooterHintText(this.elEntryBox1, "Name of the contact.");
			this.elEntryBox1.Location = new System.Drawing.Point(10, 36);
			this.elEntryBox1.Name = "elEntryBox1";
			this.elRichPanel1.SetShowFooterHint(this.elEntryBox1, true);
			this.elEntryBox1.Size = new System.Drawing.Size(340, 25);
			this.elEntryBox1.TabIndex = 0;
			this.elEntryBox1.Value = "";
			// 
			// elEntryBox2
			// 
			this.elEntryBox2.CaptionStyle.TextStyle.Text = "Phone";
			this.elRichPanel1.SetFooterHintText(this.elEntryBox2, "Phone number of the contact, e.g. (555)123-4567.");
			this.elEntryBox2.Location = new System.Drawing.Point(10, 67);
			this.elEntryBox2.Name = "elEntryBox2";
			this.elRichPanel1.SetShowFooterHint(this.elEntryBox2, true);
			this.elEntryBox2.Size = new System.Drawing.Size(340, 25);
			this.elEntryBox2.TabIndex = 1;
			this.elEntryBox2.ValidationStyle.MaskValidationStyle.Mask = "(999)000-0000";
			this.elEntryBox2.ValidationStyle.ValidationType = Draterio.Windows.Forms.v1.EntryLib.ValidationTypes.Mask;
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
			// FrmELRichPanel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.ELBtnClose;
			this.ClientSize = new System.Drawing.Size(384, 216);
			this.Controls.Add(this.ELBtnClose);
			this.Controls.Add(this.elRichPanel1);
			this.DoubleBuffered = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FrmELRichPanel";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "ELRichPanel Demonstration";
			((System.ComponentModel.ISupportInitialize)(this.elRichPanel1)).EndInit();
			this.elRichPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.elEntryBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.elEntryBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ELBtnClose)).EndInit();
			this.ResumeLayout(false);

		}

		public FrmELRichPanel()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// HBtnCollapse collapses and expands the panel by itself; HBtnFlash flashes the header.
		/// </summary>
		private void elRichPanel1_HeaderButtonClick(object sender, HeaderButtonClickEventArgs e)
		{
			// Compares by reference to tell the header buttons apart; any other button falls
			// through with no action here.
			if (e.HeaderButton == this.HBtnFlash)
				this.elRichPanel1.Flash(FlashParts.Header);
		}
	}
}
