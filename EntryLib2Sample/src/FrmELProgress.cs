/*
 * A demonstration form with a timer, enabled from construction, that steps a bar progress and a
 * circle progress by one on each tick and wraps them to zero at the maximum. The check box sets
 * the Animate property of both to match its Checked state.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;
using Draterio.Windows.Forms.v1.EntryLib;

namespace EntryLib2Sample
{
	/// <summary>
	/// A progress bar and a progress circle driven by a timer; the check box shows them animated
	/// as running work instead.
	/// </summary>
	public class FrmELProgress : Form
	{
		private ELProgress elProgress1;
		private ELProgress elProgress2;
		private ELCheckBox elCheckBox1;
		private Timer timer1;
		private ELButton ELBtnClose;
		private IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			// Disposes the timer, which components owns.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmELProgress));
			this.elProgress1 = new Draterio.Windows.Forms.v1.EntryLib.ELProgress();
			this.elProgress2 = new Draterio.Windows.Forms.v1.EntryLib.ELProgress();
			this.elCheckBox1 = new Draterio.Windows.Forms.v1.EntryLib.ELCheckBox();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.ELBtnClose = new Draterio.Windows.Forms.v1.EntryLib.ELButton();
			((System.ComponentModel.ISupportInitialize)(this.elProgress1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.elProgress2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.elCheckBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ELBtnClose)).BeginInit();
			this.SuspendLayout();
			// 
			// elProgress1
			// 
			this.elProgress1.BarStyle.TextVisible = true;
			this.elProgress1.Location = new System.Drawing.Point(12, 12);
			this.elProgress1.Name = "elProgress1";
			this.elProgress1.Size = new System.Drawing.Size(360, 23);
			this.elProgress1.TabIndex = 0;
			// 
			// elProgress2
			// 
			this.elProgress2.Location = new System.Drawing.Point(12, 45);
			this.elProgress2.Name = "elProgress2";
			this.elProgress2.ProgressStyle = Draterio.Windows.Forms.v1.EntryLib.ProgressStyle.Circle;
			this.elProgress2.Size = new System.Drawing.Size(64, 64);
			this.elProgress2.TabIndex = 1;
			// 
			// elCheckBox1
			// 
			this.elCheckBox1.Location = new System.Drawing.Point(90, 65);
			this.elCheckBox1.Name = "elCheckBox1";
			this.elCheckBox1.Size = new System.Drawing.Size(120, 23);
			this.elCheckBox1.TabIndex = 2;
			this.elCheckBox1.TextStyle.Text = "Animate";
			this.elCheckBox1.CheckedChanged += new System.EventHandler(this.elCheckBox1_CheckedChanged);
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// ELBtnClose
			// 
			this.ELBtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ELBtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ELBtnClose.Location = new System.Drawing.Point(297, 131);
			this.ELBtnClose.Name = "ELBtnClose";
			this.ELBtnClose.Size = new System.Drawing.Size(75, 23);
			this.ELBtnClose.TabIndex = 3;
			this.ELBtnClose.TextStyle.Text = "Close";
			this.ELBtnClose.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ELBtnClose.VisualStyle = Draterio.Windows.Forms.v1.EntryLib.ButtonVisualStyles.Office2007;
			// 
			// FrmELProgress
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.ELBtnClose;
			this.ClientSize = new System.Drawing.Size(384, 166);
			this.Controls.Add(this.ELBtnClose);
			this.Controls.Add(this.elCheckBox1);
			this.Controls.Add(this.elProgress2);
			this.Controls.Add(this.elProgress1);
			this.DoubleBuffered = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FrmELProgress";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "ELProgress Demonstration";
			((System.ComponentModel.ISupportInitialize)(this.elProgress1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.elProgress2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.elCheckBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ELBtnClose)).EndInit();
			this.ResumeLayout(false);

		}

		public FrmELProgress()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Each tick adds one; a full progress starts again from zero.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			// The bar's value and Maximum decide the next step for both controls; with a Maximum
			// of 100, a value of 99 goes to 100 and the next tick goes to 0.
			float MyValue = this.elProgress1.Value >= this.elProgress1.Maximum ? 0F : this.elProgress1.Value + 1F;
			this.elProgress1.Value = MyValue;
			// The circle takes the same value, so it follows the bar rather than keeping its own
			// count.
			this.elProgress2.Value = MyValue;
		}

		private void elCheckBox1_CheckedChanged(object sender, EventArgs e)
		{
			// Both controls take the same flag, so they switch between animated and stepped
			// display together.
			this.elProgress1.Animate = this.elCheckBox1.Checked;
			this.elProgress2.Animate = this.elCheckBox1.Checked;
		}
	}
}
