namespace MainMenu
{
    partial class FrmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Draterio.Windows.Forms.v1.ListLib.LLCarouselItem LLCarouselItem1 = new Draterio.Windows.Forms.v1.ListLib.LLCarouselItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            Draterio.Windows.Forms.v1.ListLib.LLCarouselItem LLCarouselItem2 = new Draterio.Windows.Forms.v1.ListLib.LLCarouselItem();
            Draterio.Windows.Forms.v1.ListLib.LLCarouselItem LLCarouselItem3 = new Draterio.Windows.Forms.v1.ListLib.LLCarouselItem();
            Draterio.Windows.Forms.v1.ListLib.LLCarouselItem LLCarouselItem4 = new Draterio.Windows.Forms.v1.ListLib.LLCarouselItem();
            Draterio.Windows.Forms.v1.ListLib.LLCarouselItem LLCarouselItem5 = new Draterio.Windows.Forms.v1.ListLib.LLCarouselItem();
            Draterio.Windows.Forms.v1.ListLib.LLCarouselItem LLCarouselItem6 = new Draterio.Windows.Forms.v1.ListLib.LLCarouselItem();
            Draterio.Windows.Forms.v1.ListLib.LLCarouselItem LLCarouselItem7 = new Draterio.Windows.Forms.v1.ListLib.LLCarouselItem();
            Draterio.Windows.Forms.v1.ListLib.LLCarouselItem LLCarouselItem8 = new Draterio.Windows.Forms.v1.ListLib.LLCarouselItem();
            Draterio.Windows.Forms.v1.ListLib.LLCarouselItem LLCarouselItem9 = new Draterio.Windows.Forms.v1.ListLib.LLCarouselItem();
            Draterio.Windows.Forms.v1.Common.PaintStyle PaintStyle1 = new Draterio.Windows.Forms.v1.Common.PaintStyle();
            Draterio.Windows.Forms.v1.Common.PaintStyle PaintStyle2 = new Draterio.Windows.Forms.v1.Common.PaintStyle();
            Draterio.Windows.Forms.v1.Common.PaintStyle PaintStyle3 = new Draterio.Windows.Forms.v1.Common.PaintStyle();
            Draterio.Windows.Forms.v1.Common.PaintStyle PaintStyle4 = new Draterio.Windows.Forms.v1.Common.PaintStyle();
            this.TmrAnimation = new System.Windows.Forms.Timer(this.components);
            this.llCarousel1 = new Draterio.Windows.Forms.v1.ListLib.LLCarousel();
            this.ELLblProductName = new Draterio.Windows.Forms.v1.EntryLib.ELLabel();
            this.ELLblProductDescription = new Draterio.Windows.Forms.v1.EntryLib.ELLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ELLblLaunch = new Draterio.Windows.Forms.v1.EntryLib.ELLabel();
            this.ELlblHelp = new Draterio.Windows.Forms.v1.EntryLib.ELLabel();
            ((System.ComponentModel.ISupportInitialize)(this.llCarousel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ELLblProductName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ELLblProductDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ELLblLaunch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ELlblHelp)).BeginInit();
            this.SuspendLayout();
            // 
            // TmrAnimation
            // 
            this.TmrAnimation.Interval = 10;
            this.TmrAnimation.Tick += new System.EventHandler(this.TmrAnimation_Tick);
            // 
            // llCarousel1
            // 
            this.llCarousel1.AnimationStep = 7;
            this.llCarousel1.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Rounded;
            this.llCarousel1.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.llCarousel1.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.llCarousel1.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.llCarousel1.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.llCarousel1.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Rectangle;
            this.llCarousel1.Dock = System.Windows.Forms.DockStyle.Fill;

            LLCarouselItem1.Image.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            LLCarouselItem2.Image.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            LLCarouselItem3.Image.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
            LLCarouselItem4.Image.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image3")));
            LLCarouselItem5.Image.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image4")));
            LLCarouselItem6.Image.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image5")));
            LLCarouselItem7.Image.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image6")));
            LLCarouselItem8.Image.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image7")));
            LLCarouselItem9.Image.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image8")));
            this.llCarousel1.Items.Add(LLCarouselItem1);
            this.llCarousel1.Items.Add(LLCarouselItem2);
            this.llCarousel1.Items.Add(LLCarouselItem3);
            this.llCarousel1.Items.Add(LLCarouselItem4);
            this.llCarousel1.Items.Add(LLCarouselItem5);
            this.llCarousel1.Items.Add(LLCarouselItem6);
            this.llCarousel1.Items.Add(LLCarouselItem7);
            this.llCarousel1.Items.Add(LLCarouselItem8);
            this.llCarousel1.Items.Add(LLCarouselItem9);
            this.llCarousel1.ItemStyle.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Rounded;
            this.llCarousel1.ItemStyle.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.llCarousel1.ItemStyle.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.llCarousel1.ItemStyle.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.llCarousel1.ItemStyle.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.llCarousel1.ItemStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Rectangle;
            this.llCarousel1.ItemStyle.ImageStyle.ImageEffect = Draterio.Windows.Forms.v1.Common.ImageEffect.Mirror;
            this.llCarousel1.ItemStyle.ImageStyle.MirrorSize = 25;
            this.llCarousel1.ItemStyle.Size = new System.Drawing.Size(256, 256);
            this.llCarousel1.Location = new System.Drawing.Point(0, 0);
            this.llCarousel1.MinItemAlpha = 0.5F;
            this.llCarousel1.MinItemScale = 0.5F;
            this.llCarousel1.Name = "llCarousel1";
            this.llCarousel1.Size = new System.Drawing.Size(800, 330);
            this.llCarousel1.TabIndex = 0;
            this.llCarousel1.Visible = false;
            this.llCarousel1.VisibleItemCount = 3;
            this.llCarousel1.SelectionChanged += new System.EventHandler(this.llCarousel1_SelectionChanged);
            // 
            // ELLblProductName
            // 
            this.ELLblProductName.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Rounded;
            this.ELLblProductName.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.ELLblProductName.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.ELLblProductName.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.ELLblProductName.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.ELLblProductName.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Rectangle;
            PaintStyle1.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            PaintStyle1.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.ELLblProductName.FlashStyle = PaintStyle1;
            this.ELLblProductName.Location = new System.Drawing.Point(3, 336);
            this.ELLblProductName.Name = "ELLblProductName";
            this.ELLblProductName.Size = new System.Drawing.Size(424, 34);
            this.ELLblProductName.TabIndex = 1;
            this.ELLblProductName.TabStop = false;
            this.ELLblProductName.TextStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ELLblProductName.TextStyle.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ELLblProductName.TextStyle.ForeColor = System.Drawing.Color.White;
            this.ELLblProductName.TextStyle.GlowColorAlpha = 20;
            this.ELLblProductName.TextStyle.Text = "Draterio! EntryLib.Net";
            this.ELLblProductName.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.OutlinedSemiGlow;
            this.ELLblProductName.Visible = false;
            // 
            // ELLblProductDescription
            // 
            this.ELLblProductDescription.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Rounded;
            this.ELLblProductDescription.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.ELLblProductDescription.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.ELLblProductDescription.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.ELLblProductDescription.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.ELLblProductDescription.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Rectangle;
            PaintStyle2.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            PaintStyle2.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.ELLblProductDescription.FlashStyle = PaintStyle2;
            this.ELLblProductDescription.Location = new System.Drawing.Point(3, 376);
            this.ELLblProductDescription.Name = "ELLblProductDescription";
            this.ELLblProductDescription.Size = new System.Drawing.Size(625, 98);
            this.ELLblProductDescription.TabIndex = 2;
            this.ELLblProductDescription.TabStop = false;
            this.ELLblProductDescription.TextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ELLblProductDescription.TextStyle.ForeColor = System.Drawing.Color.White;
            this.ELLblProductDescription.TextStyle.Text = "Draterio! EntryLib.Net is the next generation data entry component suite...\r\nIt allows" +
                " you to...\r\n";
            this.ELLblProductDescription.TextStyle.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.ELLblProductDescription.Visible = false;
            // 
            // ELLblLaunch
            // 
            this.ELLblLaunch.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Rounded;
            this.ELLblLaunch.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.ELLblLaunch.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.ELLblLaunch.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.ELLblLaunch.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.ELLblLaunch.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Rectangle;
            this.ELLblLaunch.Cursor = System.Windows.Forms.Cursors.Hand;
            PaintStyle3.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            PaintStyle3.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.ELLblLaunch.FlashStyle = PaintStyle3;
            this.ELLblLaunch.ForegroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image9")));
            this.ELLblLaunch.ForegroundImageStyle.ImageEffect = Draterio.Windows.Forms.v1.Common.ImageEffect.Mirror;
            this.ELLblLaunch.Location = new System.Drawing.Point(707, 360);
            this.ELLblLaunch.Name = "ELLblLaunch";
            this.ELLblLaunch.Size = new System.Drawing.Size(67, 95);
            this.ELLblLaunch.TabIndex = 5;
            this.ELLblLaunch.TabStop = false;
            this.toolTip1.SetToolTip(this.ELLblLaunch, "Launches the sample");
            this.ELLblLaunch.Visible = false;
            this.ELLblLaunch.Click += new System.EventHandler(this.ELLblLaunch_Click);
            // 
            // ELlblHelp
            // 
            this.ELlblHelp.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Rounded;
            this.ELlblHelp.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.ELlblHelp.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.ELlblHelp.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.ELlblHelp.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.ELlblHelp.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Rectangle;
            this.ELlblHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            PaintStyle4.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            PaintStyle4.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.ELlblHelp.FlashStyle = PaintStyle4;
            this.ELlblHelp.ForegroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image10")));
            this.ELlblHelp.ForegroundImageStyle.ImageEffect = Draterio.Windows.Forms.v1.Common.ImageEffect.Mirror;
            this.ELlblHelp.Location = new System.Drawing.Point(634, 360);
            this.ELlblHelp.Name = "ELlblHelp";
            this.ELlblHelp.Size = new System.Drawing.Size(67, 95);
            this.ELlblHelp.TabIndex = 6;
            this.ELlblHelp.TabStop = false;
            this.toolTip1.SetToolTip(this.ELlblHelp, "Launches the help file\r\nof the product");
            this.ELlblHelp.Visible = false;
            this.ELlblHelp.Click += new System.EventHandler(this.ELlblHelp_Click);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(this.ELlblHelp);
            this.Controls.Add(this.ELLblLaunch);
            this.Controls.Add(this.ELLblProductDescription);
            this.Controls.Add(this.ELLblProductName);
            this.Controls.Add(this.llCarousel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMain";
            this.Padding = new System.Windows.Forms.Padding(0, 0, 0, 150);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Draterio! Windows Forms Library v1 Samples Browser";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmMain_Paint);
            this.Shown += new System.EventHandler(this.FrmMain_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMain_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.llCarousel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ELLblProductName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ELLblProductDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ELLblLaunch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ELlblHelp)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer TmrAnimation;
        private Draterio.Windows.Forms.v1.ListLib.LLCarousel llCarousel1;
        private Draterio.Windows.Forms.v1.EntryLib.ELLabel ELLblProductName;
        private Draterio.Windows.Forms.v1.EntryLib.ELLabel ELLblProductDescription;
        private System.Windows.Forms.ToolTip toolTip1;
        private Draterio.Windows.Forms.v1.EntryLib.ELLabel ELLblLaunch;
        private Draterio.Windows.Forms.v1.EntryLib.ELLabel ELlblHelp;
    }
}
