/*
 * A demonstration form where the user types a city into elEntryBox1 and the Add button appends the
 * trimmed text to elListBox1, which starts with five cities. Enter triggers Add because it is the
 * accept button, and Escape closes the form through the Close button, which is the cancel button.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;
using Draterio.Windows.Forms.v1.EntryLib;

namespace EntryLib2Sample
{
	/// <summary>
	/// An ELListBox whose items are added from the entry box and removed with the Remove button.
	/// </summary>
	public class FrmELListBox : Form
	{
		private ELListBox elListBox1;
		private ELEntryBox elEntryBox1;
		private ELButton ELBtnAdd;
		private ELButton ELBtnRemove;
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmELListBox));
			this.elListBox1 = new Draterio.Windows.Forms.v1.EntryLib.ELListBox();
			this.elEntryBox1 = new Draterio.Windows.Forms.v1.EntryLib.ELEntryBox();
			this.ELBtnAdd = new Draterio.Windows.Forms.v1.EntryLib.ELButton();
			this.ELBtnRemove = new Draterio.Windows.Forms.v1.EntryLib.ELButton();
			this.ELBtnClose = new Draterio.Windows.Forms.v1.EntryLib.ELButton();
			((System.ComponentModel.ISupportInitialize)(this.elListBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.elEntryBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ELBtnAdd)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ELBtnRemove)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ELBtnClose)).BeginInit();
			this.SuspendLayout();
			// 
			// elListBox1
			// 
			this.elListBox1.HeaderStyle.TextStyle.Text = "Cities";
			this.elListBox1.HotTrackItem = true;
			this.elListBox1.Items.AddRange(new object[] {
			"Ankara",
			"Istanbul",
			"Izmir",
			"London",
			"Paris"});
			this.elListBox1.Location = new System.Drawing.Point(12, 12);
			this.elListBox1.Name = "elListBox1";
			this.elListBox1.Size = new System.Drawing.Size(200, 220);
			this.elListBox1.TabIndex = 0;
			// 
			// elEntryBox1
			// 
			this.elEntryBox1.CaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.elEntryBox1.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
			this.elEntryBox1.CaptionStyle.TextStyle.Text = "City";
			this.elEntryBox1.Location = new System.Drawing.Point(222, 12);
			this.elEntryBox1.Name = "elEntryBox1";
			this.elEntryBox1.Size = new System.Drawing.Size(200, 25);
			this.elEntryBox1.TabIndex = 1;
			this.elEntryBox1.Value = "";
			// 
			// ELBtnAdd
			// 
			this.ELBtnAdd.Location = new System.Drawing.Point(222, 43);
			this.ELBtnAdd.Name = "ELBtnAdd";
			this.ELBtnAdd.Size = new System.Drawing.Size(97, 23);
			this.ELBtnAdd.TabIndex = 2;
			this.ELBtnAdd.TextStyle.Text = "Add";
			this.ELBtnAdd.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ELBtnAdd.VisualStyle = Draterio.Windows.Forms.v1.EntryLib.ButtonVisualStyles.Office2007;
			this.ELBtnAdd.Click += new System.EventHandler(this.ELBtnAdd_Click);
			// 
			// ELBtnRemove
			// 
			this.ELBtnRemove.Location = new System.Drawing.Point(325, 43);
			this.ELBtnRemove.Name = "ELBtnRemove";
			this.ELBtnRemove.Size = new System.Drawing.Size(97, 23);
			this.ELBtnRemove.TabIndex = 3;
			this.ELBtnRemove.TextStyle.Text = "Remove";
			this.ELBtnRemove.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ELBtnRemove.VisualStyle = Draterio.Windows.Forms.v1.EntryLib.ButtonVisualStyles.Office2007;
			this.ELBtnRemove.Click += new System.EventHandler(this.ELBtnRemove_Click);
			// 
			// ELBtnClose
			// 
			this.ELBtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ELBtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ELBtnClose.Location = new System.Drawing.Point(347, 209);
			this.ELBtnClose.Name = "ELBtnClose";
			this.ELBtnClose.Size = new System.Drawing.Size(75, 23);
			this.ELBtnClose.TabIndex = 4;
			this.ELBtnClose.TextStyle.Text = "Close";
			this.ELBtnClose.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ELBtnClose.VisualStyle = Draterio.Windows.Forms.v1.EntryLib.ButtonVisualStyles.Office2007;
			// 
			// FrmELListBox
			// 
			this.AcceptButton = this.ELBtnAdd;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.ELBtnClose;
			this.ClientSize = new System.Drawing.Size(434, 244);
			this.Controls.Add(this.ELBtnClose);
			this.Controls.Add(this.ELBtnRemove);
			this.Controls.Add(this.ELBtnAdd);
			this.Controls.Add(this.elEntryBox1);
			this.Controls.Add(this.elListBox1);
			this.DoubleBuffered = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FrmELListBox";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "ELListBox Demonstration";
			((System.ComponentModel.ISupportInitialize)(this.elListBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.elEntryBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ELBtnAdd)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ELBtnRemove)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ELBtnClose)).EndInit();
			this.ResumeLayout(false);

		}

		public FrmELListBox()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// A blank city flashes the entry box; any other is added to the list and the box cleared.
		/// </summary>
		private void ELBtnAdd_Click(object sender, EventArgs e)
		{
			// Trimming first means text of only spaces counts as blank, so "  " is flashed rather
			// than added.
			if (this.elEntryBox1.Text.Trim() == String.Empty)
			{
				this.elEntryBox1.Flash(FlashParts.Caption | FlashParts.EditBox);
				return;
			}
			this.elListBox1.Items.Add(this.elEntryBox1.Text.Trim());
			// Resetting Value to the same empty string the designer sets leaves the box ready for
			// the next city.
			this.elEntryBox1.Value = "";
		}

		private void ELBtnRemove_Click(object sender, EventArgs e)
		{
			// With nothing selected, the click does nothing.
			if (this.elListBox1.SelectedItem != null)
				this.elListBox1.Items.Remove(this.elListBox1.SelectedItem);
		}
	}
}
