namespace EntryLib2Sample {
    partial class FrmContactDialog {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmContactDialog));
            Draterio.Windows.Forms.v1.Common.KRichToolTipItem kRichToolTipItem1 = new Draterio.Windows.Forms.v1.Common.KRichToolTipItem();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend1 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend2 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend3 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.KRichToolTipItem kRichToolTipItem2 = new Draterio.Windows.Forms.v1.Common.KRichToolTipItem();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend4 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend5 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend6 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend7 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend8 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend9 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend10 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend11 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend12 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend13 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend14 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend15 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend16 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend17 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend18 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend19 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend20 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend21 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend22 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend23 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend24 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.EntryLib.ELListBoxSelectionStyles elListBoxSelectionStyles1 = new Draterio.Windows.Forms.v1.EntryLib.ELListBoxSelectionStyles();
            Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem elListBoxItem1 = new Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem();
            Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem elListBoxItem2 = new Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem();
            Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem elListBoxItem3 = new Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem();
            Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem elListBoxItem4 = new Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem();
            Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem elListBoxItem5 = new Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem();
            Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem elListBoxItem6 = new Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend25 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend26 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend27 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend28 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend29 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend30 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            this.kFormManager1 = new Draterio.Windows.Forms.v1.Common.KFormManager(this.components);
            this.elRichPanel1 = new Draterio.Windows.Forms.v1.EntryLib.ELRichPanel();
            this.elCalendar1 = new Draterio.Windows.Forms.v1.EntryLib.ELCalendar();
            this.elRichPanel2 = new Draterio.Windows.Forms.v1.EntryLib.ELRichPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.HBtnRemove = new Draterio.Windows.Forms.v1.Common.HeaderButton();
            this.HBtnOpen = new Draterio.Windows.Forms.v1.Common.HeaderButton();
            this.elGroupBox1 = new Draterio.Windows.Forms.v1.EntryLib.ELGroupBox();
            this.elRadioButton3 = new Draterio.Windows.Forms.v1.EntryLib.ELRadioButton();
            this.elRadioButton2 = new Draterio.Windows.Forms.v1.EntryLib.ELRadioButton();
            this.elRadioButton1 = new Draterio.Windows.Forms.v1.EntryLib.ELRadioButton();
            this.elEntryBox10 = new Draterio.Windows.Forms.v1.EntryLib.ELEntryBox();
            this.elEntryBoxButton1 = new Draterio.Windows.Forms.v1.EntryLib.ELEntryBoxButton();
            this.elEntryBoxButton2 = new Draterio.Windows.Forms.v1.EntryLib.ELEntryBoxButton();
            this.elDivider2 = new Draterio.Windows.Forms.v1.EntryLib.ELDivider();
            this.elEntryBox9 = new Draterio.Windows.Forms.v1.EntryLib.ELEntryBox();
            this.elEntryBox8 = new Draterio.Windows.Forms.v1.EntryLib.ELEntryBox();
            this.elEntryBox7 = new Draterio.Windows.Forms.v1.EntryLib.ELEntryBox();
            this.elEntryBox6 = new Draterio.Windows.Forms.v1.EntryLib.ELEntryBox();
            this.elEntryBox5 = new Draterio.Windows.Forms.v1.EntryLib.ELEntryBox();
            this.elDivider1 = new Draterio.Windows.Forms.v1.EntryLib.ELDivider();
            this.elEntryBox4 = new Draterio.Windows.Forms.v1.EntryLib.ELEntryBox();
            this.elComboBox1 = new Draterio.Windows.Forms.v1.EntryLib.ELComboBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.elEntryBox3 = new Draterio.Windows.Forms.v1.EntryLib.ELEntryBox();
            this.elEntryBox2 = new Draterio.Windows.Forms.v1.EntryLib.ELEntryBox();
            this.elEntryBox1 = new Draterio.Windows.Forms.v1.EntryLib.ELEntryBox();
            this.elContainer1 = new Draterio.Windows.Forms.v1.EntryLib.ELContainer();
            this.ELBtnCancel = new Draterio.Windows.Forms.v1.EntryLib.ELButton();
            this.ELBtnOk = new Draterio.Windows.Forms.v1.EntryLib.ELButton();
            this.kRichToolTip1 = new Draterio.Windows.Forms.v1.Common.KRichToolTip(this.components);
            this.OFile = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.kFormManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elRichPanel1)).BeginInit();
            this.elRichPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.elCalendar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elRichPanel2)).BeginInit();
            this.elRichPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elGroupBox1)).BeginInit();
            this.elGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.elRadioButton3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elRadioButton2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elRadioButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elEntryBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elDivider2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elEntryBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elEntryBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elEntryBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elEntryBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elEntryBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elDivider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elEntryBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elEntryBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elEntryBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elEntryBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elContainer1)).BeginInit();
            this.elContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ELBtnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ELBtnOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kRichToolTip1)).BeginInit();
            this.SuspendLayout();
            // 
            // kFormManager1
            // 
            this.kFormManager1.BackgroundStyle.GradientEndColor = System.Drawing.Color.DarkOrange;
            this.kFormManager1.BackgroundStyle.GradientStartColor = System.Drawing.Color.Yellow;
            this.kFormManager1.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.kFormManager1.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.kFormManager1.DrawClientArea = false;
            this.kFormManager1.MainContainer = this;
            // 
            // elRichPanel1
            // 
            this.elRichPanel1.ContainerStyle.BackgroundImageStyle.FilterColor = System.Drawing.Color.RoyalBlue;
            this.elRichPanel1.ContainerStyle.BackgroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            this.elRichPanel1.ContainerStyle.BackgroundImageStyle.ImageSize = new System.Drawing.Size(256, 256);
            this.elRichPanel1.ContainerStyle.BackgroundStyle.GradientAngle = 45F;
            this.elRichPanel1.ContainerStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.elRichPanel1.ContainerStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.elRichPanel1.ContainerStyle.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.elRichPanel1.ContainerStyle.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.elRichPanel1.ContainerStyle.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.elRichPanel1.ContainerStyle.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.elRichPanel1.ContainerStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Solid;
            this.elRichPanel1.ContainerStyle.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            this.elRichPanel1.ContainerStyle.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.elRichPanel1.ContainerStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Normal;
            this.elRichPanel1.Controls.Add(this.elCalendar1);
            this.elRichPanel1.Controls.Add(this.elRichPanel2);
            this.elRichPanel1.Controls.Add(this.elGroupBox1);
            this.elRichPanel1.Controls.Add(this.elEntryBox10);
            this.elRichPanel1.Controls.Add(this.elDivider2);
            this.elRichPanel1.Controls.Add(this.elEntryBox9);
            this.elRichPanel1.Controls.Add(this.elEntryBox8);
            this.elRichPanel1.Controls.Add(this.elEntryBox7);
            this.elRichPanel1.Controls.Add(this.elEntryBox6);
            this.elRichPanel1.Controls.Add(this.elEntryBox5);
            this.elRichPanel1.Controls.Add(this.elDivider1);
            this.elRichPanel1.Controls.Add(this.elEntryBox4);
            this.elRichPanel1.Controls.Add(this.elComboBox1);
            this.elRichPanel1.Controls.Add(this.elEntryBox3);
            this.elRichPanel1.Controls.Add(this.elEntryBox2);
            this.elRichPanel1.Controls.Add(this.elEntryBox1);
            this.elRichPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elRichPanel1.Expanded = true;
            this.elRichPanel1.FooterStyle.BackgroundStyle.GradientAngle = 0F;
            this.elRichPanel1.FooterStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.elRichPanel1.FooterStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.SteelBlue;
            this.elRichPanel1.FooterStyle.FlashStyle.GradientAngle = 0F;
            this.elRichPanel1.FooterStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elRichPanel1.FooterStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.elRichPanel1.FooterStyle.ForegroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image8")));
            this.elRichPanel1.FooterStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.elRichPanel1.FooterStyle.Height = 24;
            this.elRichPanel1.FooterStyle.TextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.elRichPanel1.FooterStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.elRichPanel1.FooterStyle.TextStyle.Text = "Please enter the contact information to the fields above";
            this.elRichPanel1.FooterStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Normal;
            this.elRichPanel1.HeaderStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.elRichPanel1.HeaderStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.SteelBlue;
            this.elRichPanel1.HeaderStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elRichPanel1.HeaderStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.elRichPanel1.HeaderStyle.ForegroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image9")));
            this.elRichPanel1.HeaderStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.elRichPanel1.HeaderStyle.Height = 36;
            this.elRichPanel1.HeaderStyle.TextStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.elRichPanel1.HeaderStyle.TextStyle.Font = new System.Drawing.Font("Segoe UI", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.elRichPanel1.HeaderStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.elRichPanel1.HeaderStyle.TextStyle.GlowOffset = 6;
            this.elRichPanel1.HeaderStyle.TextStyle.Text = "Contact Info";
            this.elRichPanel1.HeaderStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Glowing;
            this.elRichPanel1.HeaderStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Normal;
            this.elRichPanel1.Location = new System.Drawing.Point(0, 0);
            this.elRichPanel1.Name = "elRichPanel1";
            this.elRichPanel1.Padding = new System.Windows.Forms.Padding(0, 36, 0, 24);
            this.elRichPanel1.Size = new System.Drawing.Size(520, 425);
            this.elRichPanel1.TabIndex = 0;
            // 
            // elCalendar1
            // 
            this.elCalendar1.ButtonVisualStyle = Draterio.Windows.Forms.v1.EntryLib.CalendarButtonVisualStyles.OfficeGlass;
            this.elCalendar1.CaptionBackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elCalendar1.CaptionBackgroundStyle.SolidColor = System.Drawing.Color.LightSteelBlue;
            this.elCalendar1.ContainerStyle.BackgroundImageStyle.FilterColor = System.Drawing.Color.RoyalBlue;
            this.elCalendar1.ContainerStyle.BackgroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            this.elCalendar1.ContainerStyle.BackgroundImageStyle.ImageIndent = new System.Drawing.Point(-25, -25);
            this.elCalendar1.ContainerStyle.BackgroundStyle.GradientAngle = 45F;
            this.elCalendar1.ContainerStyle.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elCalendar1.ContainerStyle.BackgroundStyle.SolidColor = System.Drawing.SystemColors.Window;
            this.elCalendar1.ContainerStyle.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.elCalendar1.ContainerStyle.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.elCalendar1.ContainerStyle.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            this.elCalendar1.ContainerStyle.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.elCalendar1.ContainerStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Normal;
            this.elCalendar1.Expanded = true;
            this.elCalendar1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.elCalendar1.FooterStyle.BackgroundStyle.GradientAngle = 0F;
            this.elCalendar1.FooterStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.elCalendar1.FooterStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.SteelBlue;
            this.elCalendar1.FooterStyle.FlashStyle.GradientAngle = 0F;
            this.elCalendar1.FooterStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elCalendar1.FooterStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.elCalendar1.FooterStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.elCalendar1.FooterStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.elCalendar1.FooterStyle.TextStyle.Text = "Footer of elCalendar1";
            this.elCalendar1.FooterStyle.Visible = false;
            this.elCalendar1.FooterStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Normal;
            this.elCalendar1.HeaderStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.elCalendar1.HeaderStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.SteelBlue;
            this.elCalendar1.HeaderStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elCalendar1.HeaderStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.elCalendar1.HeaderStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.elCalendar1.HeaderStyle.Height = 24;
            this.elCalendar1.HeaderStyle.TextStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.elCalendar1.HeaderStyle.TextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.elCalendar1.HeaderStyle.TextStyle.ForeColor = System.Drawing.SystemColors.Window;
            this.elCalendar1.HeaderStyle.TextStyle.Text = "Pick a date...";
            this.elCalendar1.HeaderStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Glowing;
            this.elCalendar1.HeaderStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Normal;
            this.elCalendar1.Location = new System.Drawing.Point(340, 377);
            this.elCalendar1.Name = "elCalendar1";
            this.elCalendar1.NullType = Draterio.Windows.Forms.v1.EntryLib.NullTypes.CurrentDate;
            this.elCalendar1.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            this.elCalendar1.Size = new System.Drawing.Size(156, 178);
            this.elCalendar1.TabIndex = 15;
            this.elCalendar1.TodayBorderColor = System.Drawing.Color.SteelBlue;
            this.elCalendar1.TodayDate = new System.DateTime(2009, 1, 16, 0, 0, 0, 0);
            this.elCalendar1.Value = new System.DateTime(2009, 1, 16, 0, 0, 0, 0);
            this.elCalendar1.Values = new System.DateTime[] {
        new System.DateTime(2009, 1, 16, 0, 0, 0, 0)};
            this.elCalendar1.Visible = false;
            this.elCalendar1.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Normal;
            // 
            // elRichPanel2
            // 
            this.elRichPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.elRichPanel2.ContainerStyle.BackgroundStyle.GradientAngle = 45F;
            this.elRichPanel2.ContainerStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.elRichPanel2.ContainerStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.elRichPanel2.ContainerStyle.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.elRichPanel2.ContainerStyle.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.elRichPanel2.ContainerStyle.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            this.elRichPanel2.ContainerStyle.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.elRichPanel2.ContainerStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Normal;
            this.elRichPanel2.Controls.Add(this.pictureBox1);
            this.elRichPanel2.Expanded = true;
            this.elRichPanel2.FooterStyle.BackgroundStyle.GradientAngle = 0F;
            this.elRichPanel2.FooterStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.elRichPanel2.FooterStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.SteelBlue;
            this.elRichPanel2.FooterStyle.FlashStyle.GradientAngle = 0F;
            this.elRichPanel2.FooterStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elRichPanel2.FooterStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.elRichPanel2.FooterStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.elRichPanel2.FooterStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.elRichPanel2.FooterStyle.TextStyle.Text = "Footer of elRichPanel2";
            this.elRichPanel2.FooterStyle.Visible = false;
            this.elRichPanel2.FooterStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Normal;
            this.elRichPanel2.HeaderStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.elRichPanel2.HeaderStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.SteelBlue;
            this.elRichPanel2.HeaderStyle.ButtonStyle.Buttons.Add(this.HBtnRemove);
            this.elRichPanel2.HeaderStyle.ButtonStyle.Buttons.Add(this.HBtnOpen);
            this.elRichPanel2.HeaderStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elRichPanel2.HeaderStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.elRichPanel2.HeaderStyle.ForegroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image4")));
            this.elRichPanel2.HeaderStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.elRichPanel2.HeaderStyle.Height = 24;
            this.elRichPanel2.HeaderStyle.TextStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.elRichPanel2.HeaderStyle.TextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.elRichPanel2.HeaderStyle.TextStyle.ForeColor = System.Drawing.SystemColors.Window;
            this.elRichPanel2.HeaderStyle.TextStyle.Text = "Picture";
            this.elRichPanel2.HeaderStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Glowing;
            this.elRichPanel2.HeaderStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Normal;
            this.elRichPanel2.Location = new System.Drawing.Point(340, 51);
            this.elRichPanel2.Name = "elRichPanel2";
            this.elRichPanel2.Padding = new System.Windows.Forms.Padding(1, 25, 1, 1);
            this.elRichPanel2.Size = new System.Drawing.Size(172, 146);
            this.elRichPanel2.TabIndex = 16;
            this.elRichPanel2.HeaderButtonClick += new Draterio.Windows.Forms.v1.Common.KPanelControlBase.HeaderButtonClickEventHandler(this.elRichPanel2_HeaderButtonClick);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(1, 25);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(170, 120);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // HBtnRemove
            // 
            this.HBtnRemove.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.HBtnRemove.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.HBtnRemove.BorderColor = System.Drawing.Color.SteelBlue;
            this.HBtnRemove.Cursor = System.Windows.Forms.Cursors.Hand;
            this.HBtnRemove.ForegroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
            this.HBtnRemove.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.HBtnRemove.ForegroundImageStyle.ImageSize = new System.Drawing.Size(12, 12);
            kRichToolTipItem1.MiddleText = "Remove";
            this.kRichToolTip1.SetRichToolTip(this.HBtnRemove, kRichToolTipItem1);
            gradientBlend1.Factor = 0F;
            gradientBlend1.Position = 0F;
            gradientBlend2.Factor = 0F;
            gradientBlend2.Position = 0.5F;
            gradientBlend3.Factor = 1F;
            gradientBlend3.Position = 1F;
            this.HBtnRemove.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend1);
            this.HBtnRemove.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend2);
            this.HBtnRemove.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend3);
            this.HBtnRemove.StateStyles.PressedStyle.BackgroundGradientEndColor = System.Drawing.Color.White;
            this.HBtnRemove.StateStyles.PressedStyle.BackgroundGradientStartColor = System.Drawing.Color.LightSteelBlue;
            this.HBtnRemove.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.HBtnRemove.VisualStyle = Draterio.Windows.Forms.v1.Common.EditorButtonVisualStyles.Normal;
            // 
            // HBtnOpen
            // 
            this.HBtnOpen.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.HBtnOpen.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.HBtnOpen.BorderColor = System.Drawing.Color.SteelBlue;
            this.HBtnOpen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.HBtnOpen.ForegroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image3")));
            this.HBtnOpen.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.HBtnOpen.ForegroundImageStyle.ImageSize = new System.Drawing.Size(12, 12);
            kRichToolTipItem2.MiddleText = "Open";
            this.kRichToolTip1.SetRichToolTip(this.HBtnOpen, kRichToolTipItem2);
            gradientBlend4.Factor = 0F;
            gradientBlend4.Position = 0F;
            gradientBlend5.Factor = 0F;
            gradientBlend5.Position = 0.5F;
            gradientBlend6.Factor = 1F;
            gradientBlend6.Position = 1F;
            this.HBtnOpen.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend4);
            this.HBtnOpen.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend5);
            this.HBtnOpen.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend6);
            this.HBtnOpen.StateStyles.PressedStyle.BackgroundGradientEndColor = System.Drawing.Color.White;
            this.HBtnOpen.StateStyles.PressedStyle.BackgroundGradientStartColor = System.Drawing.Color.LightSteelBlue;
            this.HBtnOpen.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.HBtnOpen.VisualStyle = Draterio.Windows.Forms.v1.Common.EditorButtonVisualStyles.Normal;
            // 
            // elGroupBox1
            // 
            this.elGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.elGroupBox1.BackgroundStyle.GradientAngle = 45F;
            this.elGroupBox1.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.elGroupBox1.BackgroundStyle.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.elGroupBox1.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            this.elGroupBox1.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.elGroupBox1.CaptionStyle.Align = System.Drawing.ContentAlignment.BottomLeft;
            this.elGroupBox1.CaptionStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.elGroupBox1.CaptionStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.SteelBlue;
            this.elGroupBox1.CaptionStyle.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.elGroupBox1.CaptionStyle.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.elGroupBox1.CaptionStyle.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            this.elGroupBox1.CaptionStyle.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.elGroupBox1.CaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elGroupBox1.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.elGroupBox1.CaptionStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.elGroupBox1.CaptionStyle.PositionIndent = new System.Drawing.Point(0, 0);
            this.elGroupBox1.CaptionStyle.Size = new System.Drawing.Size(84, 24);
            this.elGroupBox1.CaptionStyle.TextStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.elGroupBox1.CaptionStyle.TextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.elGroupBox1.CaptionStyle.TextStyle.ForeColor = System.Drawing.SystemColors.Window;
            this.elGroupBox1.CaptionStyle.TextStyle.Text = "Contact Type";
            this.elGroupBox1.CaptionStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Glowing;
            this.elGroupBox1.CaptionStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Normal;
            this.elGroupBox1.Controls.Add(this.elRadioButton3);
            this.elGroupBox1.Controls.Add(this.elRadioButton2);
            this.elGroupBox1.Controls.Add(this.elRadioButton1);
            this.elGroupBox1.Location = new System.Drawing.Point(340, 224);
            this.elGroupBox1.Name = "elGroupBox1";
            this.elGroupBox1.Padding = new System.Windows.Forms.Padding(4, 27, 4, 3);
            this.elGroupBox1.Size = new System.Drawing.Size(172, 87);
            this.elGroupBox1.TabIndex = 11;
            this.elGroupBox1.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Normal;
            // 
            // elRadioButton3
            // 
            this.elRadioButton3.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.LinearGradient;
            this.elRadioButton3.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.elRadioButton3.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.elRadioButton3.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.elRadioButton3.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.elRadioButton3.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Solid;
            this.elRadioButton3.BorderStyle.EdgeRadius = 7;
            this.elRadioButton3.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            this.elRadioButton3.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.elRadioButton3.DrawFocusRectangle = true;
            this.elRadioButton3.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elRadioButton3.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.elRadioButton3.Location = new System.Drawing.Point(102, 31);
            this.elRadioButton3.Name = "elRadioButton3";
            this.elRadioButton3.Size = new System.Drawing.Size(66, 23);
            this.elRadioButton3.StateStyles.DisabledStyle.BackgroundPaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elRadioButton3.StateStyles.DisabledStyle.BackgroundSolidColor = System.Drawing.Color.LightSteelBlue;
            this.elRadioButton3.StateStyles.FocusStyle.BackgroundGradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.elRadioButton3.StateStyles.FocusStyle.BackgroundGradientStartColor = System.Drawing.Color.SteelBlue;
            gradientBlend7.Factor = 0F;
            gradientBlend7.Position = 0F;
            gradientBlend8.Factor = 0F;
            gradientBlend8.Position = 0.5F;
            gradientBlend9.Factor = 1F;
            gradientBlend9.Position = 1F;
            this.elRadioButton3.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend7);
            this.elRadioButton3.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend8);
            this.elRadioButton3.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend9);
            this.elRadioButton3.StateStyles.PressedStyle.BackgroundGradientEndColor = System.Drawing.Color.White;
            this.elRadioButton3.StateStyles.PressedStyle.BackgroundGradientStartColor = System.Drawing.Color.LightSteelBlue;
            this.elRadioButton3.TabIndex = 2;
            this.elRadioButton3.TextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.elRadioButton3.TextStyle.Text = "Family";
            this.elRadioButton3.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Default;
            this.elRadioButton3.Value = false;
            this.elRadioButton3.VisualStyle = Draterio.Windows.Forms.v1.EntryLib.CheckBoxVisualStyles.Normal;
            // 
            // elRadioButton2
            // 
            this.elRadioButton2.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.LinearGradient;
            this.elRadioButton2.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.elRadioButton2.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.elRadioButton2.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.elRadioButton2.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.elRadioButton2.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Solid;
            this.elRadioButton2.BorderStyle.EdgeRadius = 7;
            this.elRadioButton2.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            this.elRadioButton2.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.elRadioButton2.DrawFocusRectangle = true;
            this.elRadioButton2.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elRadioButton2.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.elRadioButton2.Location = new System.Drawing.Point(7, 58);
            this.elRadioButton2.Name = "elRadioButton2";
            this.elRadioButton2.Size = new System.Drawing.Size(78, 23);
            this.elRadioButton2.StateStyles.DisabledStyle.BackgroundPaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elRadioButton2.StateStyles.DisabledStyle.BackgroundSolidColor = System.Drawing.Color.LightSteelBlue;
            this.elRadioButton2.StateStyles.FocusStyle.BackgroundGradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.elRadioButton2.StateStyles.FocusStyle.BackgroundGradientStartColor = System.Drawing.Color.SteelBlue;
            gradientBlend10.Factor = 0F;
            gradientBlend10.Position = 0F;
            gradientBlend11.Factor = 0F;
            gradientBlend11.Position = 0.5F;
            gradientBlend12.Factor = 1F;
            gradientBlend12.Position = 1F;
            this.elRadioButton2.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend10);
            this.elRadioButton2.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend11);
            this.elRadioButton2.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend12);
            this.elRadioButton2.StateStyles.PressedStyle.BackgroundGradientEndColor = System.Drawing.Color.White;
            this.elRadioButton2.StateStyles.PressedStyle.BackgroundGradientStartColor = System.Drawing.Color.LightSteelBlue;
            this.elRadioButton2.TabIndex = 1;
            this.elRadioButton2.TextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.elRadioButton2.TextStyle.Text = "Friend";
            this.elRadioButton2.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Default;
            this.elRadioButton2.Value = false;
            this.elRadioButton2.VisualStyle = Draterio.Windows.Forms.v1.EntryLib.CheckBoxVisualStyles.Normal;
            // 
            // elRadioButton1
            // 
            this.elRadioButton1.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.LinearGradient;
            this.elRadioButton1.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.elRadioButton1.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.elRadioButton1.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.elRadioButton1.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.elRadioButton1.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Solid;
            this.elRadioButton1.BorderStyle.EdgeRadius = 7;
            this.elRadioButton1.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            this.elRadioButton1.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.elRadioButton1.DrawFocusRectangle = true;
            this.elRadioButton1.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elRadioButton1.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.elRadioButton1.Location = new System.Drawing.Point(7, 31);
            this.elRadioButton1.Name = "elRadioButton1";
            this.elRadioButton1.Size = new System.Drawing.Size(78, 23);
            this.elRadioButton1.StateStyles.DisabledStyle.BackgroundPaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elRadioButton1.StateStyles.DisabledStyle.BackgroundSolidColor = System.Drawing.Color.LightSteelBlue;
            this.elRadioButton1.StateStyles.FocusStyle.BackgroundGradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.elRadioButton1.StateStyles.FocusStyle.BackgroundGradientStartColor = System.Drawing.Color.SteelBlue;
            gradientBlend13.Factor = 0F;
            gradientBlend13.Position = 0F;
            gradientBlend14.Factor = 0F;
            gradientBlend14.Position = 0.5F;
            gradientBlend15.Factor = 1F;
            gradientBlend15.Position = 1F;
            this.elRadioButton1.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend13);
            this.elRadioButton1.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend14);
            this.elRadioButton1.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend15);
            this.elRadioButton1.StateStyles.PressedStyle.BackgroundGradientEndColor = System.Drawing.Color.White;
            this.elRadioButton1.StateStyles.PressedStyle.BackgroundGradientStartColor = System.Drawing.Color.LightSteelBlue;
            this.elRadioButton1.TabIndex = 0;
            this.elRadioButton1.TextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.elRadioButton1.TextStyle.Text = "Bussiness";
            this.elRadioButton1.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Default;
            this.elRadioButton1.Value = false;
            this.elRadioButton1.VisualStyle = Draterio.Windows.Forms.v1.EntryLib.CheckBoxVisualStyles.Normal;
            // 
            // elEntryBox10
            // 
            this.elEntryBox10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.elEntryBox10.ButtonStyle.Buttons.Add(this.elEntryBoxButton1);
            this.elEntryBox10.ButtonStyle.Buttons.Add(this.elEntryBoxButton2);
            this.elEntryBox10.CaptionStyle.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elEntryBox10.CaptionStyle.BackgroundStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.elEntryBox10.CaptionStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Solid;
            this.elEntryBox10.CaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elEntryBox10.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.elEntryBox10.CaptionStyle.TextStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.elEntryBox10.CaptionStyle.TextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.elEntryBox10.CaptionStyle.TextStyle.ForeColor = System.Drawing.SystemColors.Window;
            this.elEntryBox10.CaptionStyle.TextStyle.Text = "Birth Date";
            this.elEntryBox10.CaptionStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Glowing;
            this.elEntryBox10.EditBoxStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Solid;
            this.elEntryBox10.EditBoxStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.elEntryBox10.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.elRichPanel1.SetFooterHintImage(this.elEntryBox10, ((System.Drawing.Image)(resources.GetObject("elEntryBox10.FooterHintImage"))));
            this.elRichPanel1.SetFooterHintText(this.elEntryBox10, "Birthday of Contact. (Optional)");
            this.elEntryBox10.Location = new System.Drawing.Point(3, 369);
            this.elEntryBox10.Name = "elEntryBox10";
            this.elRichPanel1.SetShowFooterHint(this.elEntryBox10, true);
            this.elEntryBox10.Size = new System.Drawing.Size(324, 27);
            this.elEntryBox10.TabIndex = 10;
            this.elEntryBox10.ValidationStyle.DateTimeValidationStyle.EntryType = Draterio.Windows.Forms.v1.EntryLib.DateTimeEntryTypes.StandardDateEntry;
            this.elEntryBox10.ValidationStyle.NullType = Draterio.Windows.Forms.v1.EntryLib.NullTypes.CurrentDate;
            this.elEntryBox10.ValidationStyle.PasswordChar = '\0';
            this.elEntryBox10.ValidationStyle.ValidationType = Draterio.Windows.Forms.v1.EntryLib.ValidationTypes.DateTime;
            this.elEntryBox10.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Normal;
            // 
            // elEntryBoxButton1
            // 
            this.elEntryBoxButton1.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.elEntryBoxButton1.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.elEntryBoxButton1.BorderColor = System.Drawing.Color.SteelBlue;
            this.elEntryBoxButton1.ButtonType = Draterio.Windows.Forms.v1.EntryLib.EntryBoxButtonTypes.DropDown;
            this.elEntryBoxButton1.DropDownControl = this.elCalendar1;
            this.elEntryBoxButton1.DropDownShadowType = Draterio.Windows.Forms.v1.Common.DropDownShadowTypes.Soft;
            this.elEntryBoxButton1.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            gradientBlend16.Factor = 0F;
            gradientBlend16.Position = 0F;
            gradientBlend17.Factor = 0F;
            gradientBlend17.Position = 0.5F;
            gradientBlend18.Factor = 1F;
            gradientBlend18.Position = 1F;
            this.elEntryBoxButton1.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend16);
            this.elEntryBoxButton1.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend17);
            this.elEntryBoxButton1.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend18);
            this.elEntryBoxButton1.StateStyles.PressedStyle.BackgroundGradientEndColor = System.Drawing.Color.White;
            this.elEntryBoxButton1.StateStyles.PressedStyle.BackgroundGradientStartColor = System.Drawing.Color.LightSteelBlue;
            this.elEntryBoxButton1.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.elEntryBoxButton1.VisualStyle = Draterio.Windows.Forms.v1.Common.EditorButtonVisualStyles.Normal;
            // 
            // elEntryBoxButton2
            // 
            this.elEntryBoxButton2.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.elEntryBoxButton2.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.elEntryBoxButton2.BorderColor = System.Drawing.Color.SteelBlue;
            this.elEntryBoxButton2.ButtonType = Draterio.Windows.Forms.v1.EntryLib.EntryBoxButtonTypes.Clear;
            this.elEntryBoxButton2.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            gradientBlend19.Factor = 0F;
            gradientBlend19.Position = 0F;
            gradientBlend20.Factor = 0F;
            gradientBlend20.Position = 0.5F;
            gradientBlend21.Factor = 1F;
            gradientBlend21.Position = 1F;
            this.elEntryBoxButton2.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend19);
            this.elEntryBoxButton2.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend20);
            this.elEntryBoxButton2.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend21);
            this.elEntryBoxButton2.StateStyles.PressedStyle.BackgroundGradientEndColor = System.Drawing.Color.White;
            this.elEntryBoxButton2.StateStyles.PressedStyle.BackgroundGradientStartColor = System.Drawing.Color.LightSteelBlue;
            this.elEntryBoxButton2.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.elEntryBoxButton2.VisualStyle = Draterio.Windows.Forms.v1.Common.EditorButtonVisualStyles.Normal;
            // 
            // elDivider2
            // 
            this.elDivider2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.elDivider2.FadeStyle = Draterio.Windows.Forms.v1.EntryLib.DividerFadeStyles.Both;
            this.elDivider2.LineColor = System.Drawing.Color.SteelBlue;
            this.elDivider2.Location = new System.Drawing.Point(3, 348);
            this.elDivider2.Name = "elDivider2";
            this.elDivider2.Size = new System.Drawing.Size(324, 15);
            this.elDivider2.TabIndex = 13;
            this.elDivider2.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Normal;
            // 
            // elEntryBox9
            // 
            this.elEntryBox9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.elEntryBox9.CaptionStyle.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elEntryBox9.CaptionStyle.BackgroundStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.elEntryBox9.CaptionStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Solid;
            this.elEntryBox9.CaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elEntryBox9.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.elEntryBox9.CaptionStyle.TextStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.elEntryBox9.CaptionStyle.TextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.elEntryBox9.CaptionStyle.TextStyle.ForeColor = System.Drawing.SystemColors.Window;
            this.elEntryBox9.CaptionStyle.TextStyle.Text = "Fax";
            this.elEntryBox9.CaptionStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Glowing;
            this.elEntryBox9.EditBoxStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Solid;
            this.elEntryBox9.EditBoxStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.elEntryBox9.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.elRichPanel1.SetFooterHintImage(this.elEntryBox9, ((System.Drawing.Image)(resources.GetObject("elEntryBox9.FooterHintImage"))));
            this.elRichPanel1.SetFooterHintText(this.elEntryBox9, "Fax of Contact. (Optional)");
            this.elEntryBox9.Location = new System.Drawing.Point(3, 317);
            this.elEntryBox9.Name = "elEntryBox9";
            this.elRichPanel1.SetShowFooterHint(this.elEntryBox9, true);
            this.elEntryBox9.Size = new System.Drawing.Size(324, 27);
            this.elEntryBox9.TabIndex = 9;
            this.elEntryBox9.ValidationStyle.MaskValidationStyle.Mask = "(999)000-0000";
            this.elEntryBox9.ValidationStyle.PasswordChar = '\0';
            this.elEntryBox9.ValidationStyle.ValidationType = Draterio.Windows.Forms.v1.EntryLib.ValidationTypes.MaskedString;
            this.elEntryBox9.Value = "(   )   -    ";
            this.elEntryBox9.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Normal;
            // 
            // elEntryBox8
            // 
            this.elEntryBox8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.elEntryBox8.CaptionStyle.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elEntryBox8.CaptionStyle.BackgroundStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.elEntryBox8.CaptionStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Solid;
            this.elEntryBox8.CaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elEntryBox8.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.elEntryBox8.CaptionStyle.TextStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.elEntryBox8.CaptionStyle.TextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.elEntryBox8.CaptionStyle.TextStyle.ForeColor = System.Drawing.SystemColors.Window;
            this.elEntryBox8.CaptionStyle.TextStyle.Text = "Phone";
            this.elEntryBox8.CaptionStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Glowing;
            this.elEntryBox8.EditBoxStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Solid;
            this.elEntryBox8.EditBoxStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.elEntryBox8.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.elRichPanel1.SetFooterHintImage(this.elEntryBox8, ((System.Drawing.Image)(resources.GetObject("elEntryBox8.FooterHintImage"))));
            this.elRichPanel1.SetFooterHintText(this.elEntryBox8, "Phone of Contact. (Optional)");
            this.elEntryBox8.Location = new System.Drawing.Point(3, 286);
            this.elEntryBox8.Name = "elEntryBox8";
            this.elRichPanel1.SetShowFooterHint(this.elEntryBox8, true);
            this.elEntryBox8.Size = new System.Drawing.Size(324, 27);
            this.elEntryBox8.TabIndex = 8;
            this.elEntryBox8.ValidationStyle.MaskValidationStyle.Mask = "(999)000-0000";
            this.elEntryBox8.ValidationStyle.PasswordChar = '\0';
            this.elEntryBox8.ValidationStyle.ValidationType = Draterio.Windows.Forms.v1.EntryLib.ValidationTypes.MaskedString;
            this.elEntryBox8.Value = "(   )   -    ";
            this.elEntryBox8.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Normal;
            // 
            // elEntryBox7
            // 
            this.elEntryBox7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.elEntryBox7.CaptionStyle.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elEntryBox7.CaptionStyle.BackgroundStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.elEntryBox7.CaptionStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Solid;
            this.elEntryBox7.CaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elEntryBox7.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.elEntryBox7.CaptionStyle.TextStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.elEntryBox7.CaptionStyle.TextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.elEntryBox7.CaptionStyle.TextStyle.ForeColor = System.Drawing.SystemColors.Window;
            this.elEntryBox7.CaptionStyle.TextStyle.Text = "Zip Code";
            this.elEntryBox7.CaptionStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Glowing;
            this.elEntryBox7.EditBoxStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Solid;
            this.elEntryBox7.EditBoxStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.elEntryBox7.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.elRichPanel1.SetFooterHintImage(this.elEntryBox7, ((System.Drawing.Image)(resources.GetObject("elEntryBox7.FooterHintImage"))));
            this.elRichPanel1.SetFooterHintText(this.elEntryBox7, "Zipcode of physical adress. (Optional)");
            this.elEntryBox7.Location = new System.Drawing.Point(167, 255);
            this.elEntryBox7.Name = "elEntryBox7";
            this.elRichPanel1.SetShowFooterHint(this.elEntryBox7, true);
            this.elEntryBox7.Size = new System.Drawing.Size(160, 27);
            this.elEntryBox7.TabIndex = 7;
            this.elEntryBox7.ValidationStyle.PasswordChar = '\0';
            this.elEntryBox7.Value = "";
            this.elEntryBox7.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Normal;
            // 
            // elEntryBox6
            // 
            this.elEntryBox6.CaptionStyle.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elEntryBox6.CaptionStyle.BackgroundStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.elEntryBox6.CaptionStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Solid;
            this.elEntryBox6.CaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elEntryBox6.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.elEntryBox6.CaptionStyle.TextStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.elEntryBox6.CaptionStyle.TextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.elEntryBox6.CaptionStyle.TextStyle.ForeColor = System.Drawing.SystemColors.Window;
            this.elEntryBox6.CaptionStyle.TextStyle.Text = "State";
            this.elEntryBox6.CaptionStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Glowing;
            this.elEntryBox6.EditBoxStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Solid;
            this.elEntryBox6.EditBoxStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.elEntryBox6.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.elRichPanel1.SetFooterHintImage(this.elEntryBox6, ((System.Drawing.Image)(resources.GetObject("elEntryBox6.FooterHintImage"))));
            this.elRichPanel1.SetFooterHintText(this.elEntryBox6, "State of physical adress. (Optional)");
            this.elEntryBox6.Location = new System.Drawing.Point(3, 255);
            this.elEntryBox6.Name = "elEntryBox6";
            this.elRichPanel1.SetShowFooterHint(this.elEntryBox6, true);
            this.elEntryBox6.Size = new System.Drawing.Size(158, 27);
            this.elEntryBox6.TabIndex = 6;
            this.elEntryBox6.ValidationStyle.PasswordChar = '\0';
            this.elEntryBox6.Value = "";
            this.elEntryBox6.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Normal;
            // 
            // elEntryBox5
            // 
            this.elEntryBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.elEntryBox5.CaptionStyle.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elEntryBox5.CaptionStyle.BackgroundStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.elEntryBox5.CaptionStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Solid;
            this.elEntryBox5.CaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elEntryBox5.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.elEntryBox5.CaptionStyle.TextStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.elEntryBox5.CaptionStyle.TextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.elEntryBox5.CaptionStyle.TextStyle.ForeColor = System.Drawing.SystemColors.Window;
            this.elEntryBox5.CaptionStyle.TextStyle.Text = "Adress";
            this.elEntryBox5.CaptionStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Glowing;
            this.elEntryBox5.EditBoxStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Solid;
            this.elEntryBox5.EditBoxStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.elEntryBox5.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.elRichPanel1.SetFooterHintImage(this.elEntryBox5, ((System.Drawing.Image)(resources.GetObject("elEntryBox5.FooterHintImage"))));
            this.elRichPanel1.SetFooterHintText(this.elEntryBox5, "Physical adress of Contact. (Optional)");
            this.elEntryBox5.Location = new System.Drawing.Point(3, 224);
            this.elEntryBox5.Name = "elEntryBox5";
            this.elRichPanel1.SetShowFooterHint(this.elEntryBox5, true);
            this.elEntryBox5.Size = new System.Drawing.Size(324, 27);
            this.elEntryBox5.TabIndex = 5;
            this.elEntryBox5.ValidationStyle.PasswordChar = '\0';
            this.elEntryBox5.Value = "";
            this.elEntryBox5.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Normal;
            // 
            // elDivider1
            // 
            this.elDivider1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.elDivider1.FadeStyle = Draterio.Windows.Forms.v1.EntryLib.DividerFadeStyles.Both;
            this.elDivider1.LineColor = System.Drawing.Color.SteelBlue;
            this.elDivider1.Location = new System.Drawing.Point(3, 203);
            this.elDivider1.Name = "elDivider1";
            this.elDivider1.Size = new System.Drawing.Size(509, 15);
            this.elDivider1.TabIndex = 7;
            this.elDivider1.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Normal;
            // 
            // elEntryBox4
            // 
            this.elEntryBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.elEntryBox4.CaptionStyle.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elEntryBox4.CaptionStyle.BackgroundStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.elEntryBox4.CaptionStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Solid;
            this.elEntryBox4.CaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elEntryBox4.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.elEntryBox4.CaptionStyle.SignImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image5")));
            this.elEntryBox4.CaptionStyle.SignImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.elEntryBox4.CaptionStyle.SignImageStyle.ImageSize = new System.Drawing.Size(12, 12);
            this.elEntryBox4.CaptionStyle.TextStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.elEntryBox4.CaptionStyle.TextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.elEntryBox4.CaptionStyle.TextStyle.ForeColor = System.Drawing.SystemColors.Window;
            this.elEntryBox4.CaptionStyle.TextStyle.Text = "E-Mail";
            this.elEntryBox4.CaptionStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Glowing;
            this.elEntryBox4.EditBoxStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Solid;
            this.elEntryBox4.EditBoxStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.elEntryBox4.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.elRichPanel1.SetFooterHintImage(this.elEntryBox4, ((System.Drawing.Image)(resources.GetObject("elEntryBox4.FooterHintImage"))));
            this.elRichPanel1.SetFooterHintText(this.elEntryBox4, "E-Mail of Contact. (Required)");
            this.elEntryBox4.Location = new System.Drawing.Point(3, 172);
            this.elEntryBox4.Name = "elEntryBox4";
            this.elRichPanel1.SetShowFooterHint(this.elEntryBox4, true);
            this.elEntryBox4.Size = new System.Drawing.Size(324, 27);
            this.elEntryBox4.TabIndex = 4;
            this.elEntryBox4.ValidationStyle.PasswordChar = '\0';
            this.elEntryBox4.Value = "";
            this.elEntryBox4.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Normal;
            // 
            // elComboBox1
            // 
            this.elComboBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.elComboBox1.ButtonStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.elComboBox1.ButtonStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.elComboBox1.ButtonStyle.BorderColor = System.Drawing.Color.SteelBlue;
            gradientBlend22.Factor = 0F;
            gradientBlend22.Position = 0F;
            gradientBlend23.Factor = 0F;
            gradientBlend23.Position = 0.5F;
            gradientBlend24.Factor = 1F;
            gradientBlend24.Position = 1F;
            this.elComboBox1.ButtonStyle.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend22);
            this.elComboBox1.ButtonStyle.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend23);
            this.elComboBox1.ButtonStyle.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend24);
            this.elComboBox1.ButtonStyle.StateStyles.PressedStyle.BackgroundGradientEndColor = System.Drawing.Color.White;
            this.elComboBox1.ButtonStyle.StateStyles.PressedStyle.BackgroundGradientStartColor = System.Drawing.Color.LightSteelBlue;
            this.elComboBox1.ButtonStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.EditorButtonVisualStyles.Normal;
            this.elComboBox1.CaptionStyle.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elComboBox1.CaptionStyle.BackgroundStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.elComboBox1.CaptionStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Solid;
            this.elComboBox1.CaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elComboBox1.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.elComboBox1.CaptionStyle.TextStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.elComboBox1.CaptionStyle.TextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.elComboBox1.CaptionStyle.TextStyle.ForeColor = System.Drawing.SystemColors.Window;
            this.elComboBox1.CaptionStyle.TextStyle.Text = "Title";
            this.elComboBox1.CaptionStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Glowing;
            this.elComboBox1.CheckedDisplaySeparator = ',';
            this.elComboBox1.DropDownBackgroundStyle.GradientAngle = 45F;
            this.elComboBox1.DropDownBackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elComboBox1.DropDownBackgroundStyle.SolidColor = System.Drawing.SystemColors.Window;
            this.elComboBox1.DropDownBorderColor = System.Drawing.Color.SteelBlue;
            this.elComboBox1.DropDownHotTrackItem = false;
            elListBoxSelectionStyles1.HotTrackStyle.BorderStyle.EdgeRadius = 4;
            elListBoxSelectionStyles1.SelectedStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            elListBoxSelectionStyles1.SelectedStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            elListBoxSelectionStyles1.SelectedStyle.BorderStyle.EdgeRadius = 4;
            elListBoxSelectionStyles1.SelectedStyle.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.elComboBox1.DropDownItemSelectionStyle = elListBoxSelectionStyles1;
            this.elComboBox1.DropDownItemVisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Normal;
            this.elComboBox1.EditBoxStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Solid;
            this.elComboBox1.EditBoxStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.elComboBox1.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.elRichPanel1.SetFooterHintImage(this.elComboBox1, ((System.Drawing.Image)(resources.GetObject("elComboBox1.FooterHintImage"))));
            this.elRichPanel1.SetFooterHintText(this.elComboBox1, "Title of Contact. (Optional)");
            this.elComboBox1.ImageList = this.imageList1;
            elListBoxItem1.ImageIndex = 0;
            elListBoxItem1.Value = "Dr.";
            elListBoxItem2.ImageIndex = 0;
            elListBoxItem2.Value = "Miss";
            elListBoxItem3.ImageIndex = 0;
            elListBoxItem3.Value = "Mr.";
            elListBoxItem4.ImageIndex = 0;
            elListBoxItem4.Value = "Mrs.";
            elListBoxItem5.ImageIndex = 0;
            elListBoxItem5.Value = "Ms.";
            elListBoxItem6.ImageIndex = 0;
            elListBoxItem6.Value = "Prof.";
            this.elComboBox1.Items.Add(elListBoxItem1);
            this.elComboBox1.Items.Add(elListBoxItem2);
            this.elComboBox1.Items.Add(elListBoxItem3);
            this.elComboBox1.Items.Add(elListBoxItem4);
            this.elComboBox1.Items.Add(elListBoxItem5);
            this.elComboBox1.Items.Add(elListBoxItem6);
            this.elComboBox1.Location = new System.Drawing.Point(3, 48);
            this.elComboBox1.Name = "elComboBox1";
            this.elRichPanel1.SetShowFooterHint(this.elComboBox1, true);
            this.elComboBox1.Size = new System.Drawing.Size(324, 27);
            this.elComboBox1.TabIndex = 0;
            this.elComboBox1.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Normal;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Empty;
            this.imageList1.Images.SetKeyName(0, "");
            // 
            // elEntryBox3
            // 
            this.elEntryBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.elEntryBox3.CaptionStyle.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elEntryBox3.CaptionStyle.BackgroundStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.elEntryBox3.CaptionStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Solid;
            this.elEntryBox3.CaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elEntryBox3.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.elEntryBox3.CaptionStyle.SignImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image6")));
            this.elEntryBox3.CaptionStyle.SignImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.elEntryBox3.CaptionStyle.SignImageStyle.ImageSize = new System.Drawing.Size(12, 12);
            this.elEntryBox3.CaptionStyle.TextStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.elEntryBox3.CaptionStyle.TextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.elEntryBox3.CaptionStyle.TextStyle.ForeColor = System.Drawing.SystemColors.Window;
            this.elEntryBox3.CaptionStyle.TextStyle.Text = "Company";
            this.elEntryBox3.CaptionStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Glowing;
            this.elEntryBox3.EditBoxStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Solid;
            this.elEntryBox3.EditBoxStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.elEntryBox3.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.elRichPanel1.SetFooterHintImage(this.elEntryBox3, ((System.Drawing.Image)(resources.GetObject("elEntryBox3.FooterHintImage"))));
            this.elRichPanel1.SetFooterHintText(this.elEntryBox3, "Company of Contact. (Required)");
            this.elEntryBox3.Location = new System.Drawing.Point(3, 141);
            this.elEntryBox3.Name = "elEntryBox3";
            this.elRichPanel1.SetShowFooterHint(this.elEntryBox3, true);
            this.elEntryBox3.Size = new System.Drawing.Size(324, 27);
            this.elEntryBox3.TabIndex = 3;
            this.elEntryBox3.ValidationStyle.PasswordChar = '\0';
            this.elEntryBox3.Value = "";
            this.elEntryBox3.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Normal;
            // 
            // elEntryBox2
            // 
            this.elEntryBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.elEntryBox2.CaptionStyle.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elEntryBox2.CaptionStyle.BackgroundStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.elEntryBox2.CaptionStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Solid;
            this.elEntryBox2.CaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elEntryBox2.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.elEntryBox2.CaptionStyle.TextStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.elEntryBox2.CaptionStyle.TextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.elEntryBox2.CaptionStyle.TextStyle.ForeColor = System.Drawing.SystemColors.Window;
            this.elEntryBox2.CaptionStyle.TextStyle.Text = "Position";
            this.elEntryBox2.CaptionStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Glowing;
            this.elEntryBox2.EditBoxStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Solid;
            this.elEntryBox2.EditBoxStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.elEntryBox2.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.elRichPanel1.SetFooterHintImage(this.elEntryBox2, ((System.Drawing.Image)(resources.GetObject("elEntryBox2.FooterHintImage"))));
            this.elRichPanel1.SetFooterHintText(this.elEntryBox2, "Position of Contact. (Optional)");
            this.elEntryBox2.Location = new System.Drawing.Point(3, 110);
            this.elEntryBox2.Name = "elEntryBox2";
            this.elRichPanel1.SetShowFooterHint(this.elEntryBox2, true);
            this.elEntryBox2.Size = new System.Drawing.Size(324, 27);
            this.elEntryBox2.TabIndex = 2;
            this.elEntryBox2.ValidationStyle.PasswordChar = '\0';
            this.elEntryBox2.Value = "";
            this.elEntryBox2.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Normal;
            // 
            // elEntryBox1
            // 
            this.elEntryBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.elEntryBox1.CaptionStyle.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elEntryBox1.CaptionStyle.BackgroundStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.elEntryBox1.CaptionStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Solid;
            this.elEntryBox1.CaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elEntryBox1.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.elEntryBox1.CaptionStyle.SignImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image7")));
            this.elEntryBox1.CaptionStyle.SignImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.elEntryBox1.CaptionStyle.SignImageStyle.ImageSize = new System.Drawing.Size(12, 12);
            this.elEntryBox1.CaptionStyle.TextStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.elEntryBox1.CaptionStyle.TextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.elEntryBox1.CaptionStyle.TextStyle.ForeColor = System.Drawing.SystemColors.Window;
            this.elEntryBox1.CaptionStyle.TextStyle.Text = "Name";
            this.elEntryBox1.CaptionStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Glowing;
            this.elEntryBox1.EditBoxStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Solid;
            this.elEntryBox1.EditBoxStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.elEntryBox1.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.elRichPanel1.SetFooterHintImage(this.elEntryBox1, ((System.Drawing.Image)(resources.GetObject("elEntryBox1.FooterHintImage"))));
            this.elRichPanel1.SetFooterHintText(this.elEntryBox1, "Name of Contact. (Required)");
            this.elEntryBox1.Location = new System.Drawing.Point(3, 79);
            this.elEntryBox1.Name = "elEntryBox1";
            this.elRichPanel1.SetShowFooterHint(this.elEntryBox1, true);
            this.elEntryBox1.Size = new System.Drawing.Size(324, 27);
            this.elEntryBox1.TabIndex = 1;
            this.elEntryBox1.ValidationStyle.PasswordChar = '\0';
            this.elEntryBox1.Value = "";
            this.elEntryBox1.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Normal;
            // 
            // elContainer1
            // 
            this.elContainer1.BackgroundImageStyle.FilterColor = System.Drawing.Color.RoyalBlue;
            this.elContainer1.BackgroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image10")));
            this.elContainer1.BackgroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.elContainer1.BackgroundImageStyle.ImageSize = new System.Drawing.Size(256, 256);
            this.elContainer1.BackgroundStyle.GradientAngle = 45F;
            this.elContainer1.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.elContainer1.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.elContainer1.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.elContainer1.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.elContainer1.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.elContainer1.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.elContainer1.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Solid;
            this.elContainer1.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            this.elContainer1.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.elContainer1.Controls.Add(this.ELBtnCancel);
            this.elContainer1.Controls.Add(this.ELBtnOk);
            this.elContainer1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.elContainer1.Location = new System.Drawing.Point(0, 425);
            this.elContainer1.Name = "elContainer1";
            this.elContainer1.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.elContainer1.Size = new System.Drawing.Size(520, 34);
            this.elContainer1.TabIndex = 1;
            this.elContainer1.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Normal;
            // 
            // ELBtnCancel
            // 
            this.ELBtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ELBtnCancel.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.ELBtnCancel.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.ELBtnCancel.BorderStyle.EdgeRadius = 7;
            this.ELBtnCancel.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            this.ELBtnCancel.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.ELBtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ELBtnCancel.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.ELBtnCancel.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.ELBtnCancel.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ELBtnCancel.Location = new System.Drawing.Point(438, 6);
            this.ELBtnCancel.Name = "ELBtnCancel";
            this.ELBtnCancel.Size = new System.Drawing.Size(75, 23);
            this.ELBtnCancel.StateStyles.DisabledStyle.BackgroundPaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.ELBtnCancel.StateStyles.DisabledStyle.BackgroundSolidColor = System.Drawing.Color.LightSteelBlue;
            this.ELBtnCancel.StateStyles.FocusStyle.BackgroundGradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.ELBtnCancel.StateStyles.FocusStyle.BackgroundGradientStartColor = System.Drawing.Color.SteelBlue;
            gradientBlend25.Factor = 0F;
            gradientBlend25.Position = 0F;
            gradientBlend26.Factor = 0F;
            gradientBlend26.Position = 0.5F;
            gradientBlend27.Factor = 1F;
            gradientBlend27.Position = 1F;
            this.ELBtnCancel.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend25);
            this.ELBtnCancel.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend26);
            this.ELBtnCancel.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend27);
            this.ELBtnCancel.StateStyles.PressedStyle.BackgroundGradientEndColor = System.Drawing.Color.White;
            this.ELBtnCancel.StateStyles.PressedStyle.BackgroundGradientStartColor = System.Drawing.Color.LightSteelBlue;
            this.ELBtnCancel.TabIndex = 1;
            this.ELBtnCancel.TextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ELBtnCancel.TextStyle.Text = "Cancel";
            this.ELBtnCancel.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ELBtnCancel.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Default;
            this.ELBtnCancel.VisualStyle = Draterio.Windows.Forms.v1.EntryLib.ButtonVisualStyles.Normal;
            this.ELBtnCancel.Click += new System.EventHandler(this.ELBtnCancel_Click);
            // 
            // ELBtnOk
            // 
            this.ELBtnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ELBtnOk.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.ELBtnOk.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.ELBtnOk.BorderStyle.EdgeRadius = 7;
            this.ELBtnOk.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            this.ELBtnOk.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.ELBtnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ELBtnOk.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.ELBtnOk.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.ELBtnOk.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ELBtnOk.Location = new System.Drawing.Point(357, 6);
            this.ELBtnOk.Name = "ELBtnOk";
            this.ELBtnOk.Size = new System.Drawing.Size(75, 23);
            this.ELBtnOk.StateStyles.DisabledStyle.BackgroundPaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.ELBtnOk.StateStyles.DisabledStyle.BackgroundSolidColor = System.Drawing.Color.LightSteelBlue;
            this.ELBtnOk.StateStyles.FocusStyle.BackgroundGradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.ELBtnOk.StateStyles.FocusStyle.BackgroundGradientStartColor = System.Drawing.Color.SteelBlue;
            gradientBlend28.Factor = 0F;
            gradientBlend28.Position = 0F;
            gradientBlend29.Factor = 0F;
            gradientBlend29.Position = 0.5F;
            gradientBlend30.Factor = 1F;
            gradientBlend30.Position = 1F;
            this.ELBtnOk.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend28);
            this.ELBtnOk.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend29);
            this.ELBtnOk.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend30);
            this.ELBtnOk.StateStyles.PressedStyle.BackgroundGradientEndColor = System.Drawing.Color.White;
            this.ELBtnOk.StateStyles.PressedStyle.BackgroundGradientStartColor = System.Drawing.Color.LightSteelBlue;
            this.ELBtnOk.TabIndex = 0;
            this.ELBtnOk.TextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ELBtnOk.TextStyle.Text = "Ok";
            this.ELBtnOk.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ELBtnOk.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Default;
            this.ELBtnOk.VisualStyle = Draterio.Windows.Forms.v1.EntryLib.ButtonVisualStyles.Normal;
            this.ELBtnOk.Click += new System.EventHandler(this.ELBtnOk_Click);
            // 
            // kRichToolTip1
            // 
            this.kRichToolTip1.ToolTipStyle.BorderStyle.EdgeRadius = 5;
            this.kRichToolTip1.ToolTipStyle.FooterImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.kRichToolTip1.ToolTipStyle.FooterTextStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.kRichToolTip1.ToolTipStyle.HeaderImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.kRichToolTip1.ToolTipStyle.HeaderTextStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.kRichToolTip1.ToolTipStyle.MiddleImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // OFile
            // 
            this.OFile.Filter = "Image Files|*.bmp;*.gif;*.jpg;*jpeg;*.png";
            this.OFile.Title = "Open Contact Picture...";
            // 
            // FrmContactDialog
            // 
            this.AcceptButton = this.ELBtnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ELBtnCancel;
            this.ClientSize = new System.Drawing.Size(520, 459);
            this.Controls.Add(this.elRichPanel1);
            this.Controls.Add(this.elContainer1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(536, 495);
            this.Name = "FrmContactDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Contact Dialog Demonstration";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmContactDialog_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.kFormManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elRichPanel1)).EndInit();
            this.elRichPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.elCalendar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elRichPanel2)).EndInit();
            this.elRichPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elGroupBox1)).EndInit();
            this.elGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.elRadioButton3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elRadioButton2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elRadioButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elEntryBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elDivider2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elEntryBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elEntryBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elEntryBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elEntryBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elEntryBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elDivider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elEntryBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elEntryBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elEntryBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elEntryBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elContainer1)).EndInit();
            this.elContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ELBtnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ELBtnOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kRichToolTip1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Draterio.Windows.Forms.v1.Common.KFormManager kFormManager1;
        private Draterio.Windows.Forms.v1.EntryLib.ELRichPanel elRichPanel1;
        private Draterio.Windows.Forms.v1.EntryLib.ELContainer elContainer1;
        private Draterio.Windows.Forms.v1.EntryLib.ELButton ELBtnCancel;
        private Draterio.Windows.Forms.v1.EntryLib.ELButton ELBtnOk;
        private Draterio.Windows.Forms.v1.EntryLib.ELEntryBox elEntryBox1;
        private Draterio.Windows.Forms.v1.EntryLib.ELComboBox elComboBox1;
        private System.Windows.Forms.ImageList imageList1;
        private Draterio.Windows.Forms.v1.EntryLib.ELEntryBox elEntryBox3;
        private Draterio.Windows.Forms.v1.EntryLib.ELEntryBox elEntryBox2;
        private Draterio.Windows.Forms.v1.EntryLib.ELEntryBox elEntryBox4;
        private Draterio.Windows.Forms.v1.EntryLib.ELGroupBox elGroupBox1;
        private Draterio.Windows.Forms.v1.EntryLib.ELEntryBox elEntryBox10;
        private Draterio.Windows.Forms.v1.EntryLib.ELDivider elDivider2;
        private Draterio.Windows.Forms.v1.EntryLib.ELEntryBox elEntryBox9;
        private Draterio.Windows.Forms.v1.EntryLib.ELEntryBox elEntryBox8;
        private Draterio.Windows.Forms.v1.EntryLib.ELEntryBox elEntryBox7;
        private Draterio.Windows.Forms.v1.EntryLib.ELEntryBox elEntryBox6;
        private Draterio.Windows.Forms.v1.EntryLib.ELEntryBox elEntryBox5;
        private Draterio.Windows.Forms.v1.EntryLib.ELDivider elDivider1;
        private Draterio.Windows.Forms.v1.EntryLib.ELRichPanel elRichPanel2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Draterio.Windows.Forms.v1.Common.HeaderButton HBtnRemove;
        private Draterio.Windows.Forms.v1.Common.HeaderButton HBtnOpen;
        private Draterio.Windows.Forms.v1.EntryLib.ELRadioButton elRadioButton3;
        private Draterio.Windows.Forms.v1.EntryLib.ELRadioButton elRadioButton2;
        private Draterio.Windows.Forms.v1.EntryLib.ELRadioButton elRadioButton1;
        private Draterio.Windows.Forms.v1.EntryLib.ELEntryBoxButton elEntryBoxButton1;
        private Draterio.Windows.Forms.v1.EntryLib.ELEntryBoxButton elEntryBoxButton2;
        private Draterio.Windows.Forms.v1.Common.KRichToolTip kRichToolTip1;
        private Draterio.Windows.Forms.v1.EntryLib.ELCalendar elCalendar1;
        private System.Windows.Forms.OpenFileDialog OFile;
    }
}
