namespace StylerLib1Sample
{
    public partial class FrmCustomerDetails
    {
        private Draterio.Windows.Forms.v1.StylerLib.STLStyler stlStyler1;
        private Draterio.Windows.Forms.v1.Common.KFormManager kFormManager1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.Button BtnClose;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Draterio.Windows.Forms.v1.StylerLib.STLControlStyle stlControlStyle1 = new Draterio.Windows.Forms.v1.StylerLib.STLControlStyle();
            Draterio.Windows.Forms.v1.StylerLib.STLPanelStyle stlPanelStyle1 = new Draterio.Windows.Forms.v1.StylerLib.STLPanelStyle();
            Draterio.Windows.Forms.v1.StylerLib.STLContainerStyle stlContainerStyle1 = new Draterio.Windows.Forms.v1.StylerLib.STLContainerStyle();
            Draterio.Windows.Forms.v1.Common.PaintStyle paintStyle1 = new Draterio.Windows.Forms.v1.Common.PaintStyle();
            Draterio.Windows.Forms.v1.Common.BorderStyle borderStyle1 = new Draterio.Windows.Forms.v1.Common.BorderStyle();
            Draterio.Windows.Forms.v1.Common.BorderShape borderShape1 = new Draterio.Windows.Forms.v1.Common.BorderShape();
            Draterio.Windows.Forms.v1.StylerLib.STLHeaderStyle stlHeaderStyle1 = new Draterio.Windows.Forms.v1.StylerLib.STLHeaderStyle();
            Draterio.Windows.Forms.v1.StylerLib.STLHeaderStyle stlHeaderStyle2 = new Draterio.Windows.Forms.v1.StylerLib.STLHeaderStyle();
            Draterio.Windows.Forms.v1.Common.TextStyle textStyle1 = new Draterio.Windows.Forms.v1.Common.TextStyle();
            Draterio.Windows.Forms.v1.Common.BorderShape borderShape2 = new Draterio.Windows.Forms.v1.Common.BorderShape();
            this.stlStyler1 = new Draterio.Windows.Forms.v1.StylerLib.STLStyler(this.components);
            this.kFormManager1 = new Draterio.Windows.Forms.v1.Common.KFormManager(this.components);
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BtnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.stlStyler1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kFormManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // stlStyler1
            // 
            this.stlStyler1.Parent = this;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.dataGridView1.Location = new System.Drawing.Point(14, 38);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(392, 210);
            // 
            // stlControlStyle1
            // 
            stlControlStyle1.Enabled = true;
            paintStyle1.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            paintStyle1.SolidColor = System.Drawing.SystemColors.Window;
            stlContainerStyle1.BackgroundStyle = paintStyle1;
            borderShape1.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Round;
            borderShape1.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Round;
            borderStyle1.BorderShape = borderShape1;
            stlContainerStyle1.BorderStyle = borderStyle1;
            stlPanelStyle1.ContainerStyle = stlContainerStyle1;
            stlHeaderStyle1.Visible = false;
            stlPanelStyle1.FooterStyle = stlHeaderStyle1;
            stlHeaderStyle2.Height = 24;
            textStyle1.Text = "Orders";
            textStyle1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            stlHeaderStyle2.TextStyle = textStyle1;
            stlPanelStyle1.HeaderStyle = stlHeaderStyle2;
            stlControlStyle1.PanelStyle = stlPanelStyle1;
            stlControlStyle1.StyleType = Draterio.Windows.Forms.v1.StylerLib.StyleTypes.STL;
            this.stlStyler1.SetStyler(this.dataGridView1, stlControlStyle1);
            this.dataGridView1.TabIndex = 0;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Order #";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Description";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 250;
            // 
            // BtnClose
            // 
            this.BtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.Location = new System.Drawing.Point(331, 262);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(75, 28);
            this.BtnClose.TabIndex = 1;
            this.BtnClose.Text = "Close";
            this.BtnClose.UseVisualStyleBackColor = true;
            // 
            // kFormManager1
            // 
            borderShape2.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Round;
            borderShape2.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Round;
            this.kFormManager1.BorderShape = borderShape2;
            this.kFormManager1.MainContainer = this;
            // 
            // FrmCustomerDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(420, 302);
            this.Controls.Add(this.BtnClose);
            this.Controls.Add(this.dataGridView1);
            this.DoubleBuffered = true;
            this.Name = "FrmCustomerDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Customer Details";
            this.Load += new System.EventHandler(this.FrmCustomerDetails_Load);
            ((System.ComponentModel.ISupportInitialize)(this.stlStyler1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kFormManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
