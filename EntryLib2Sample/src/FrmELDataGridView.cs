/*
 * Shows a four-column grid and a Close button. Rows come only from the Load handler, and
 * AllowUserToAddRows is false, so no blank new-row line appears.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;
using Draterio.Windows.Forms.v1.EntryLib;

namespace EntryLib2Sample
{
	/// <summary>
	/// An ELDataGridView with styled headers and selection, filled with orders when the form loads.
	/// </summary>
	public class FrmELDataGridView : Form
	{
		private ELDataGridView elDataGridView1;
		private DataGridViewTextBoxColumn ColId;
		private DataGridViewTextBoxColumn ColCustomer;
		private DataGridViewTextBoxColumn ColAmount;
		private DataGridViewCheckBoxColumn ColShipped;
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmELDataGridView));
			this.elDataGridView1 = new Draterio.Windows.Forms.v1.EntryLib.ELDataGridView();
			this.ColId = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColCustomer = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColShipped = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.ELBtnClose = new Draterio.Windows.Forms.v1.EntryLib.ELButton();
			((System.ComponentModel.ISupportInitialize)(this.elDataGridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ELBtnClose)).BeginInit();
			this.SuspendLayout();
			// 
			// elDataGridView1
			// 
			this.elDataGridView1.AllowUserToAddRows = false;
			this.elDataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.elDataGridView1.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.elDataGridView1.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
			this.elDataGridView1.BorderColor = System.Drawing.Color.SteelBlue;
			this.elDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.ColId,
			this.ColCustomer,
			this.ColAmount,
			this.ColShipped});
			this.elDataGridView1.HeaderStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.elDataGridView1.HeaderStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
			this.elDataGridView1.HeaderStyle.BorderColor = System.Drawing.Color.SteelBlue;
			this.elDataGridView1.Location = new System.Drawing.Point(12, 12);
			this.elDataGridView1.Name = "elDataGridView1";
			this.elDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.elDataGridView1.SelectionStyle.GradientEndColor = System.Drawing.Color.SteelBlue;
			this.elDataGridView1.SelectionStyle.GradientStartColor = System.Drawing.Color.LightSteelBlue;
			this.elDataGridView1.Size = new System.Drawing.Size(460, 220);
			this.elDataGridView1.TabIndex = 0;
			// 
			// ColId
			// 
			this.ColId.HeaderText = "Order";
			this.ColId.Name = "ColId";
			this.ColId.Width = 60;
			// 
			// ColCustomer
			// 
			this.ColCustomer.HeaderText = "Customer";
			this.ColCustomer.Name = "ColCustomer";
			this.ColCustomer.Width = 180;
			// 
			// ColAmount
			// 
			this.ColAmount.HeaderText = "Amount";
			this.ColAmount.Name = "ColAmount";
			// 
			// ColShipped
			// 
			this.ColShipped.HeaderText = "Shipped";
			this.ColShipped.Name = "ColShipped";
			this.ColShipped.Width = 60;
			// 
			// ELBtnClose
			// 
			this.ELBtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ELBtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ELBtnClose.Location = new System.Drawing.Point(397, 241);
			this.ELBtnClose.Name = "ELBtnClose";
			this.ELBtnClose.Size = new System.Drawing.Size(75, 23);
			this.ELBtnClose.TabIndex = 1;
			this.ELBtnClose.TextStyle.Text = "Close";
			this.ELBtnClose.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ELBtnClose.VisualStyle = Draterio.Windows.Forms.v1.EntryLib.ButtonVisualStyles.Office2007;
			// 
			// FrmELDataGridView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.ELBtnClose;
			this.ClientSize = new System.Drawing.Size(484, 276);
			this.Controls.Add(this.ELBtnClose);
			this.Controls.Add(this.elDataGridView1);
			this.DoubleBuffered = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FrmELDataGridView";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "ELDataGridView Demonstration";
			this.Load += new System.EventHandler(this.FrmELDataGridView_Load);
			((System.ComponentModel.ISupportInitialize)(this.elDataGridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ELBtnClose)).EndInit();
			this.ResumeLayout(false);

		}

		public FrmELDataGridView()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Twenty orders; every third one is shipped.
		/// </summary>
		private void FrmELDataGridView_Load(object sender, EventArgs e)
		{
			// Values go in column order Order, Customer, Amount, Shipped. For i = 3, Amount is
			// 376.5 formatted as the string "376.50" using the current culture's N2 format, and
			// Shipped is true.
			for (int i = 1; i <= 20; i++)
				this.elDataGridView1.Rows.Add(i, "Customer " + i.ToString(), (i * 125.5m).ToString("N2"), (i % 3) == 0);
		}
	}
}
