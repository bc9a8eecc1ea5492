namespace ListLibNet1Sample
{
    partial class FrmLLComboBox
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
            Draterio.Windows.Forms.v1.ListLib.LLListBoxSelectionStyles llListBoxSelectionStyles2 = new Draterio.Windows.Forms.v1.ListLib.LLListBoxSelectionStyles();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            Draterio.Windows.Forms.v1.ListLib.LLRichDataGridViewHeaderStyle llRichDataGridViewHeaderStyle2 = new Draterio.Windows.Forms.v1.ListLib.LLRichDataGridViewHeaderStyle();
            Draterio.Windows.Forms.v1.Common.PaintStyle paintStyle1 = new Draterio.Windows.Forms.v1.Common.PaintStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewRow dataGridViewRow1 = new System.Windows.Forms.DataGridViewRow();
            Draterio.Windows.Forms.v1.ListLib.LLRichDataGridViewSelectionStyles llRichDataGridViewSelectionStyles1 = new Draterio.Windows.Forms.v1.ListLib.LLRichDataGridViewSelectionStyles();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLLComboBox));
            Draterio.Windows.Forms.v1.ListLib.LLListBoxSelectionStyles llListBoxSelectionStyles1 = new Draterio.Windows.Forms.v1.ListLib.LLListBoxSelectionStyles();
            this.kFormManager1 = new Draterio.Windows.Forms.v1.Common.KFormManager(this.components);
            this.BtnClose = new System.Windows.Forms.Button();
            this.llComboBox1 = new Draterio.Windows.Forms.v1.ListLib.LLComboBox();
            this.ImgSmall = new System.Windows.Forms.ImageList(this.components);
            this.llRichComboBox1 = new Draterio.Windows.Forms.v1.ListLib.LLRichComboBox();
            this.richDataGridViewEntryColumn1 = new Draterio.Windows.Forms.v1.ListLib.RichDataGridViewEntryColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.ImgLarge = new System.Windows.Forms.ImageList(this.components);
            this.llComboBox2 = new Draterio.Windows.Forms.v1.ListLib.LLComboBox();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.kFormManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.llComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.llRichComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.llComboBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // kFormManager1
            // 
            this.kFormManager1.BackgroundImageStyle.Alpha = 100;
            this.kFormManager1.BackgroundImageStyle.ImageEffect = Draterio.Windows.Forms.v1.Common.ImageEffect.FrameBackground;
            this.kFormManager1.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.NormalRounded;
            this.kFormManager1.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.NormalRounded;
            this.kFormManager1.FormOffice2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            this.kFormManager1.MainContainer = this;
            this.kFormManager1.ToolStripOffice2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            // 
            // BtnClose
            // 
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.Location = new System.Drawing.Point(412, 194);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(75, 23);
            this.BtnClose.TabIndex = 10;
            this.BtnClose.Text = "Close";
            this.BtnClose.UseVisualStyleBackColor = true;
            // 
            // llComboBox1
            // 
            this.llComboBox1.ButtonStyle.Name = "";
            this.llComboBox1.ButtonStyle.Office2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            this.llComboBox1.CaptionStyle.CaptionSize = 100;
            this.llComboBox1.CaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.llComboBox1.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.llComboBox1.CaptionStyle.Office2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            this.llComboBox1.CaptionStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.llComboBox1.CaptionStyle.TextStyle.Text = "Standard";
            this.llComboBox1.CheckedDisplaySeparator = ',';
            this.llComboBox1.CheckOnClick = true;
            this.llComboBox1.DropDownAlternateItemBackgroundStyle.GradientEndColor = System.Drawing.Color.LemonChiffon;
            this.llComboBox1.DropDownAlternateItemBackgroundStyle.GradientStartColor = System.Drawing.Color.Transparent;
            this.llComboBox1.DropDownContainerStyle.BackgroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
            this.llComboBox1.DropDownContainerStyle.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.llComboBox1.DropDownContainerStyle.BackgroundStyle.SolidColor = System.Drawing.SystemColors.Window;
            this.llComboBox1.DropDownContainerStyle.BorderStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(129)))), ((int)(((byte)(129)))));
            this.llComboBox1.DropDownContainerStyle.Office2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            this.llComboBox1.DropDownContainerStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Office2007;
            this.llComboBox1.DropDownFooterStyle.BackgroundStyle.GradientAngle = 0F;
            this.llComboBox1.DropDownFooterStyle.FlashStyle.GradientAngle = 0F;
            this.llComboBox1.DropDownFooterStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.llComboBox1.DropDownFooterStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.llComboBox1.DropDownFooterStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llComboBox1.DropDownFooterStyle.Office2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            this.llComboBox1.DropDownFooterStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.llComboBox1.DropDownHeaderStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.llComboBox1.DropDownHeaderStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.llComboBox1.DropDownHeaderStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llComboBox1.DropDownHeaderStyle.Height = 24;
            this.llComboBox1.DropDownHeaderStyle.Office2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            this.llComboBox1.DropDownHeaderStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.llComboBox1.DropDownHeaderStyle.TextStyle.Text = "Pick an item...";
            this.llComboBox1.DropDownItemBackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.ChangingColor;
            this.llComboBox1.DropDownItemOffice2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            llListBoxSelectionStyles2.HotTrackStyle.BorderStyle.EdgeRadius = 4;
            llListBoxSelectionStyles2.SelectedStyle.BorderStyle.EdgeRadius = 4;
            this.llComboBox1.DropDownItemSelectionStyle = llListBoxSelectionStyles2;
            this.llComboBox1.DropDownShowSignImages = true;
            this.llComboBox1.DropDownSignImageBackgroundStyle.GradientAngle = 0F;
            this.llComboBox1.DropDownSignImageList = this.ImgSmall;
            this.llComboBox1.DropDownStyle = Draterio.Windows.Forms.v1.ListLib.DropDownStyles.Standard;
            this.llComboBox1.EditBoxStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Sunken;
            this.llComboBox1.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.llComboBox1.EditBoxStyle.Office2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            this.llComboBox1.ImageList = this.ImgSmall;
            this.llComboBox1.Location = new System.Drawing.Point(12, 128);
            this.llComboBox1.Name = "llComboBox1";
            this.llComboBox1.Size = new System.Drawing.Size(226, 28);
            this.llComboBox1.TabIndex = 11;
            // 
            // ImgSmall
            // 
            this.ImgSmall.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImgSmall.ImageStream")));
            this.ImgSmall.TransparentColor = System.Drawing.Color.Transparent;
            this.ImgSmall.Images.SetKeyName(0, "Accept.png");
            this.ImgSmall.Images.SetKeyName(1, "Bar Chart.png");
            this.ImgSmall.Images.SetKeyName(2, "Bookmark.png");
            this.ImgSmall.Images.SetKeyName(3, "Bulb.png");
            this.ImgSmall.Images.SetKeyName(4, "Calculator.png");
            // 
            // llRichComboBox1
            // 
            this.llRichComboBox1.ButtonStyle.Name = "";
            this.llRichComboBox1.ButtonStyle.Office2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            this.llRichComboBox1.CaptionStyle.CaptionSize = 100;
            this.llRichComboBox1.CaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.llRichComboBox1.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.llRichComboBox1.CaptionStyle.Office2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            this.llRichComboBox1.CaptionStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.llRichComboBox1.CaptionStyle.TextStyle.Text = "llRichComboBox1";
            this.llRichComboBox1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.richDataGridViewEntryColumn1,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.llRichComboBox1.DisplayColumn = this.richDataGridViewEntryColumn1;
            this.llRichComboBox1.DropDownAlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.llRichComboBox1.DropDownColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.llRichComboBox1.DropDownColumnHeadersHeight = 23;
            this.llRichComboBox1.DropDownColumnHeaderStyle = llRichDataGridViewHeaderStyle2;
            this.llRichComboBox1.DropDownContainerStyle.BackgroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            this.llRichComboBox1.DropDownContainerStyle.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.llRichComboBox1.DropDownContainerStyle.BackgroundStyle.SolidColor = System.Drawing.SystemColors.Window;
            this.llRichComboBox1.DropDownContainerStyle.BorderStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(129)))), ((int)(((byte)(129)))));
            this.llRichComboBox1.DropDownContainerStyle.Office2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            this.llRichComboBox1.DropDownContainerStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Office2007;
            this.llRichComboBox1.DropDownFooterStyle.BackgroundStyle.GradientAngle = 0F;
            this.llRichComboBox1.DropDownFooterStyle.FlashStyle.GradientAngle = 0F;
            this.llRichComboBox1.DropDownFooterStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.llRichComboBox1.DropDownFooterStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.llRichComboBox1.DropDownFooterStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llRichComboBox1.DropDownFooterStyle.Office2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            this.llRichComboBox1.DropDownFooterStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            paintStyle1.GradientAngle = 0F;
            paintStyle1.GradientEndColor = System.Drawing.Color.WhiteSmoke;
            paintStyle1.GradientStartColor = System.Drawing.Color.Transparent;
            this.llRichComboBox1.DropDownFrozenBackgroundStyle = paintStyle1;
            this.llRichComboBox1.DropDownHeaderStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.llRichComboBox1.DropDownHeaderStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.llRichComboBox1.DropDownHeaderStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llRichComboBox1.DropDownHeaderStyle.Height = 24;
            this.llRichComboBox1.DropDownHeaderStyle.Office2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            this.llRichComboBox1.DropDownHeaderStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.llRichComboBox1.DropDownHeaderStyle.TextStyle.Text = "Pick an item...";
            this.llRichComboBox1.DropDownHotTrack = true;
            this.llRichComboBox1.DropDownOffice2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            this.llRichComboBox1.DropDownRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.llRichComboBox1.DropDownRowTemplate = dataGridViewRow1;
            llRichDataGridViewSelectionStyles1.HotTrackStyle.BorderStyle.EdgeRadius = 4;
            llRichDataGridViewSelectionStyles1.SelectedStyle.BorderStyle.EdgeRadius = 4;
            this.llRichComboBox1.DropDownSelectionStyle = llRichDataGridViewSelectionStyles1;
            this.llRichComboBox1.DropDownStyle = Draterio.Windows.Forms.v1.ListLib.DropDownStyles.Standard;
            this.llRichComboBox1.DropDownVisualStyle = Draterio.Windows.Forms.v1.ListLib.DataGridViewVisualStyles.Office2007;
            this.llRichComboBox1.EditBoxStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Sunken;
            this.llRichComboBox1.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.llRichComboBox1.EditBoxStyle.Office2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            this.llRichComboBox1.Location = new System.Drawing.Point(254, 128);
            this.llRichComboBox1.Name = "llRichComboBox1";
            this.llRichComboBox1.Size = new System.Drawing.Size(233, 28);
            this.llRichComboBox1.TabIndex = 12;
            this.llRichComboBox1.ValueColumn = this.richDataGridViewEntryColumn1;
            // 
            // richDataGridViewEntryColumn1
            // 
            this.richDataGridViewEntryColumn1.HeaderText = "Column1";
            this.richDataGridViewEntryColumn1.ImageList = this.ImgSmall;
            this.richDataGridViewEntryColumn1.Name = "richDataGridViewEntryColumn1";
            this.richDataGridViewEntryColumn1.ReadOnly = true;
            this.richDataGridViewEntryColumn1.ValidationStyle.PasswordChar = '\0';
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Column3";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(236, 104);
            this.label1.TabIndex = 13;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // ImgLarge
            // 
            this.ImgLarge.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImgLarge.ImageStream")));
            this.ImgLarge.TransparentColor = System.Drawing.Color.Transparent;
            this.ImgLarge.Images.SetKeyName(0, "Accept.png");
            this.ImgLarge.Images.SetKeyName(1, "Bar Chart.png");
            this.ImgLarge.Images.SetKeyName(2, "Bookmark.png");
            this.ImgLarge.Images.SetKeyName(3, "Bulb.png");
            this.ImgLarge.Images.SetKeyName(4, "Calculator.png");
            // 
            // llComboBox2
            // 
            this.llComboBox2.ButtonStyle.Name = "";
            this.llComboBox2.ButtonStyle.Office2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            this.llComboBox2.CaptionStyle.CaptionSize = 100;
            this.llComboBox2.CaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.llComboBox2.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.llComboBox2.CaptionStyle.Office2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            this.llComboBox2.CaptionStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.llComboBox2.CaptionStyle.TextStyle.Text = "Checked";
            this.llComboBox2.CheckedDisplaySeparator = ',';
            this.llComboBox2.CheckOnClick = true;
            this.llComboBox2.ComboBoxType = Draterio.Windows.Forms.v1.ListLib.ListBoxTypes.MultipleSelectionCheckBox;
            this.llComboBox2.DropDownAlternateItemBackgroundStyle.GradientEndColor = System.Drawing.Color.LemonChiffon;
            this.llComboBox2.DropDownAlternateItemBackgroundStyle.GradientStartColor = System.Drawing.Color.Transparent;
            this.llComboBox2.DropDownContainerStyle.BackgroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            this.llComboBox2.DropDownContainerStyle.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.llComboBox2.DropDownContainerStyle.BackgroundStyle.SolidColor = System.Drawing.SystemColors.Window;
            this.llComboBox2.DropDownContainerStyle.BorderStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(129)))), ((int)(((byte)(129)))));
            this.llComboBox2.DropDownContainerStyle.Office2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            this.llComboBox2.DropDownContainerStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Office2007;
            this.llComboBox2.DropDownFooterStyle.BackgroundStyle.GradientAngle = 0F;
            this.llComboBox2.DropDownFooterStyle.FlashStyle.GradientAngle = 0F;
            this.llComboBox2.DropDownFooterStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.llComboBox2.DropDownFooterStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.llComboBox2.DropDownFooterStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llComboBox2.DropDownFooterStyle.Office2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            this.llComboBox2.DropDownFooterStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.llComboBox2.DropDownHeaderStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.llComboBox2.DropDownHeaderStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.llComboBox2.DropDownHeaderStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llComboBox2.DropDownHeaderStyle.Height = 24;
            this.llComboBox2.DropDownHeaderStyle.Office2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            this.llComboBox2.DropDownHeaderStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.llComboBox2.DropDownHeaderStyle.TextStyle.Text = "Check any item...";
            this.llComboBox2.DropDownItemBackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.ChangingColor;
            this.llComboBox2.DropDownItemOffice2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            llListBoxSelectionStyles1.HotTrackStyle.BorderStyle.EdgeRadius = 4;
            llListBoxSelectionStyles1.SelectedStyle.BorderStyle.EdgeRadius = 4;
            this.llComboBox2.DropDownItemSelectionStyle = llListBoxSelectionStyles1;
            this.llComboBox2.DropDownShowSignImages = true;
            this.llComboBox2.DropDownSignImageBackgroundStyle.GradientAngle = 0F;
            this.llComboBox2.DropDownSignImageList = this.ImgSmall;
            this.llComboBox2.DropDownStyle = Draterio.Windows.Forms.v1.ListLib.DropDownStyles.Standard;
            this.llComboBox2.EditBoxStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Sunken;
            this.llComboBox2.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.llComboBox2.EditBoxStyle.Office2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.Blue;
            this.llComboBox2.ImageList = this.ImgSmall;
            this.llComboBox2.Location = new System.Drawing.Point(12, 162);
            this.llComboBox2.Name = "llComboBox2";
            this.llComboBox2.Size = new System.Drawing.Size(226, 28);
            this.llComboBox2.TabIndex = 14;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(251, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(248, 52);
            this.label2.TabIndex = 15;
            this.label2.Text = "LLRichComboBox provides multi column combobox\r\nfunctionality with advanced visual" +
    " and functional\r\nfeatures. It shares most of the features you can \r\nsee in LLCom" +
    "boBox.";
            // 
            // FrmLLComboBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(499, 229);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.llComboBox2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.llRichComboBox1);
            this.Controls.Add(this.llComboBox1);
            this.Controls.Add(this.BtnClose);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLLComboBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "LLComboBox & LLRichComboBox Demonstration";
            this.Load += new System.EventHandler(this.FrmLLComboBox_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kFormManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.llComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.llRichComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.llComboBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Draterio.Windows.Forms.v1.Common.KFormManager kFormManager1;
        private System.Windows.Forms.Button BtnClose;
        private Draterio.Windows.Forms.v1.ListLib.LLRichComboBox llRichComboBox1;
        private Draterio.Windows.Forms.v1.ListLib.LLComboBox llComboBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ImageList ImgSmall;
        private System.Windows.Forms.ImageList ImgLarge;
        private Draterio.Windows.Forms.v1.ListLib.LLComboBox llComboBox2;
        private Draterio.Windows.Forms.v1.ListLib.RichDataGridViewEntryColumn richDataGridViewEntryColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.Label label2;
    }
}
