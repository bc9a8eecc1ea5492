namespace SelleVel
{
	partial class FrmMain
	{
		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
			Draterio.Windows.Forms.v1.EntryLib.RichLabel.ELRichLabelElementStyle eLRichLabelElementStyle1 = new Draterio.Windows.Forms.v1.EntryLib.RichLabel.ELRichLabelElementStyle();
			Draterio.Windows.Forms.v1.Common.PaintStyle paintStyle1 = new Draterio.Windows.Forms.v1.Common.PaintStyle();
			Draterio.Windows.Forms.v1.Common.PaintStyle paintStyle2 = new Draterio.Windows.Forms.v1.Common.PaintStyle();
			Draterio.Windows.Forms.v1.Common.PaintStyle paintStyle3 = new Draterio.Windows.Forms.v1.Common.PaintStyle();
			Draterio.Windows.Forms.v1.Common.PaintStyle paintStyle4 = new Draterio.Windows.Forms.v1.Common.PaintStyle();
			Draterio.Windows.Forms.v1.Common.PaintStyle paintStyle5 = new Draterio.Windows.Forms.v1.Common.PaintStyle();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend1 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend2 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend3 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend4 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend5 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend6 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend7 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend8 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend9 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend10 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend11 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend12 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend13 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend14 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend15 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend16 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend17 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend18 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.PaintStyle paintStyle6 = new Draterio.Windows.Forms.v1.Common.PaintStyle();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend19 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend20 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend21 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend22 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend23 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend24 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend25 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend26 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend27 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend28 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend29 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend30 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.PaintStyle paintStyle7 = new Draterio.Windows.Forms.v1.Common.PaintStyle();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend31 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend32 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend33 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.PaintStyle paintStyle8 = new Draterio.Windows.Forms.v1.Common.PaintStyle();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend34 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend35 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend36 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend37 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend38 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend39 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.PaintStyle paintStyle9 = new Draterio.Windows.Forms.v1.Common.PaintStyle();
			Draterio.Windows.Forms.v1.ListLib.LLCarouselItem lLCarouselItem1 = new Draterio.Windows.Forms.v1.ListLib.LLCarouselItem();
			Draterio.Windows.Forms.v1.ListLib.LLCarouselItem lLCarouselItem2 = new Draterio.Windows.Forms.v1.ListLib.LLCarouselItem();
			Draterio.Windows.Forms.v1.ListLib.LLCarouselItem lLCarouselItem3 = new Draterio.Windows.Forms.v1.ListLib.LLCarouselItem();
			Draterio.Windows.Forms.v1.Common.PaintStyle paintStyle10 = new Draterio.Windows.Forms.v1.Common.PaintStyle();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend40 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend41 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend42 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.PaintStyle paintStyle11 = new Draterio.Windows.Forms.v1.Common.PaintStyle();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend43 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend44 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend45 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.PaintStyle paintStyle12 = new Draterio.Windows.Forms.v1.Common.PaintStyle();
			this.ELRbLeft = new Draterio.Windows.Forms.v1.EntryLib.ELRichLabel();
			this.ImgLstLarge = new System.Windows.Forms.ImageList(this.components);
			this.ImgLstSmallLeft = new System.Windows.Forms.ImageList(this.components);
			this.ELPrgAvailableSpace = new Draterio.Windows.Forms.v1.EntryLib.ELProgress();
			this.elContainer1 = new Draterio.Windows.Forms.v1.EntryLib.ELContainer();
			this.ELLblCurrentUser = new Draterio.Windows.Forms.v1.EntryLib.ELLabel();
			this.elLabel2 = new Draterio.Windows.Forms.v1.EntryLib.ELLabel();
			this.ELRpLogin = new Draterio.Windows.Forms.v1.EntryLib.ELRichPanel();
			this.elLabel1 = new Draterio.Windows.Forms.v1.EntryLib.ELLabel();
			this.elLabel3 = new Draterio.Windows.Forms.v1.EntryLib.ELLabel();
			this.ELBtnExit = new Draterio.Windows.Forms.v1.EntryLib.ELButton();
			this.ElBtnLogin = new Draterio.Windows.Forms.v1.EntryLib.ELButton();
			this.ELEbPassword = new Draterio.Windows.Forms.v1.EntryLib.ELEntryBox();
			this.ELEbUserName = new Draterio.Windows.Forms.v1.EntryLib.ELEntryBox();
			this.ELMBox = new Draterio.Windows.Forms.v1.EntryLib.ELModalBox(this.components);
			this.ELRpBackupRestore = new Draterio.Windows.Forms.v1.EntryLib.ELRichPanel();
			this.ELTbBackupRestore = new Draterio.Windows.Forms.v1.EntryLib.ELTab();
			this.ELTbPgBackup = new Draterio.Windows.Forms.v1.EntryLib.ELTabPage();
			this.ELRpBackupJobList = new Draterio.Windows.Forms.v1.EntryLib.ELRichPanel();
			this.GrdBackupJobs = new Draterio.Windows.Forms.v1.EntryLib.ELDataGridView();
			this.HdrBtnRemoveBackupJob = new Draterio.Windows.Forms.v1.Common.HeaderButton();
			this.HdrBtnAddBackupJob = new Draterio.Windows.Forms.v1.Common.HeaderButton();
			this.elLabel4 = new Draterio.Windows.Forms.v1.EntryLib.ELLabel();
			this.ELTbPgRestore = new Draterio.Windows.Forms.v1.EntryLib.ELTabPage();
			this.ElBtnRestore = new Draterio.Windows.Forms.v1.EntryLib.ELButton();
			this.elRichPanel1 = new Draterio.Windows.Forms.v1.EntryLib.ELRichPanel();
			this.GrdBackupSets = new Draterio.Windows.Forms.v1.EntryLib.ELDataGridView();
			this.ClmBackupSetName = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.HdrBtnRemoveBackupSet = new Draterio.Windows.Forms.v1.Common.HeaderButton();
			this.HdrBtnRefreshBackupSets = new Draterio.Windows.Forms.v1.Common.HeaderButton();
			this.elLabel5 = new Draterio.Windows.Forms.v1.EntryLib.ELLabel();
			this.ElRpSettings = new Draterio.Windows.Forms.v1.EntryLib.ELRichPanel();
			this.ElBtnApplySettings = new Draterio.Windows.Forms.v1.EntryLib.ELButton();
			this.elGroupBox1 = new Draterio.Windows.Forms.v1.EntryLib.ELGroupBox();
			this.elLabel6 = new Draterio.Windows.Forms.v1.EntryLib.ELLabel();
			this.ELEbServerPassword = new Draterio.Windows.Forms.v1.EntryLib.ELEntryBox();
			this.ELEbServerUserName = new Draterio.Windows.Forms.v1.EntryLib.ELEntryBox();
			this.ELEbServerURL = new Draterio.Windows.Forms.v1.EntryLib.ELEntryBox();
			this.elGroupBox2 = new Draterio.Windows.Forms.v1.EntryLib.ELGroupBox();
			this.ELEbProxyDomain = new Draterio.Windows.Forms.v1.EntryLib.ELEntryBox();
			this.ELEbProxyPassword = new Draterio.Windows.Forms.v1.EntryLib.ELEntryBox();
			this.ELEbProxyUserName = new Draterio.Windows.Forms.v1.EntryLib.ELEntryBox();
			this.ELChkProxyConfig = new Draterio.Windows.Forms.v1.EntryLib.ELCheckBox();
			this.ELEbProxyPort = new Draterio.Windows.Forms.v1.EntryLib.ELEntryBox();
			this.ElChkUserProxy = new Draterio.Windows.Forms.v1.EntryLib.ELCheckBox();
			this.elLabel7 = new Draterio.Windows.Forms.v1.EntryLib.ELLabel();
			this.ElEbProxyServer = new Draterio.Windows.Forms.v1.EntryLib.ELEntryBox();
			this.LLCrslMain = new Draterio.Windows.Forms.v1.ListLib.LLCarousel();
			this.ELRpAbout = new Draterio.Windows.Forms.v1.EntryLib.ELRichPanel();
			this.elLabel8 = new Draterio.Windows.Forms.v1.EntryLib.ELLabel();
			this.ELBtnCloseAbout = new Draterio.Windows.Forms.v1.EntryLib.ELButton();
			this.ELLblCrslMenuName = new Draterio.Windows.Forms.v1.EntryLib.ELLabel();
			this.ELBtnGoMenu = new Draterio.Windows.Forms.v1.EntryLib.ELButton();
			this.ELLblCrslDescription = new Draterio.Windows.Forms.v1.EntryLib.ELLabel();
			this.TmrProgress = new System.Windows.Forms.Timer(this.components);
			this.ClmName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ClmScheduled = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.ClmStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.ELRbLeft)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ELPrgAvailableSpace)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.elContainer1)).BeginInit();
			this.elContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ELLblCurrentUser)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.elLabel2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ELRpLogin)).BeginInit();
			this.ELRpLogin.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.elLabel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.elLabel3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ELBtnExit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ElBtnLogin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ELEbPassword)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ELEbUserName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ELRpBackupRestore)).BeginInit();
			this.ELRpBackupRestore.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ELTbBackupRestore)).BeginInit();
			this.ELTbBackupRestore.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ELTbPgBackup)).BeginInit();
			this.ELTbPgBackup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ELRpBackupJobList)).BeginInit();
			this.ELRpBackupJobList.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GrdBackupJobs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.elLabel4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ELTbPgRestore)).BeginInit();
			this.ELTbPgRestore.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ElBtnRestore)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.elRichPanel1)).BeginInit();
			this.elRichPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GrdBackupSets)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.elLabel5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ElRpSettings)).BeginInit();
			this.ElRpSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ElBtnApplySettings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.elGroupBox1)).BeginInit();
			this.elGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.elLabel6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ELEbServerPassword)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ELEbServerUserName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ELEbServerURL)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.elGroupBox2)).BeginInit();
			this.elGroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ELEbProxyDomain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ELEbProxyPassword)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ELEbProxyUserName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ELChkProxyConfig)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ELEbProxyPort)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ElChkUserProxy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.elLabel7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ElEbProxyServer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LLCrslMain)).BeginInit();
			this.LLCrslMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ELRpAbout)).BeginInit();
			this.ELRpAbout.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.elLabel8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ELBtnCloseAbout)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ELLblCrslMenuName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ELBtnGoMenu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ELLblCrslDescription)).BeginInit();
			this.SuspendLayout();
			// 
			// ELRbLeft
			// 
			this.ELRbLeft.BackgroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
			this.ELRbLeft.BackgroundImageStyle.ImageIndent = new System.Drawing.Point(-75, -75);
			this.ELRbLeft.BackgroundImageStyle.ImageSize = new System.Drawing.Size(256, 256);
			this.ELRbLeft.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.ELRbLeft.BackgroundStyle.GradientStartColor = System.Drawing.Color.SteelBlue;
			this.ELRbLeft.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.ELRbLeft.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.ELRbLeft.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.ELRbLeft.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.ELRbLeft.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Flat;
			this.ELRbLeft.Dock = System.Windows.Forms.DockStyle.Left;
			paintStyle1.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Transparent;
			eLRichLabelElementStyle1.BackgroundStyle = paintStyle1;
			eLRichLabelElementStyle1.ForeColor = System.Drawing.Color.White;
			eLRichLabelElementStyle1.HoverForeColor = System.Drawing.Color.White;
			eLRichLabelElementStyle1.Name = "StlLink";
			this.ELRbLeft.ElementStyles.Add(eLRichLabelElementStyle1);
			this.ELRbLeft.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.ELRbLeft.LargeImageList = this.ImgLstLarge;
			this.ELRbLeft.Location = new System.Drawing.Point(0, 0);
			this.ELRbLeft.Name = "ELRbLeft";
			this.ELRbLeft.Size = new System.Drawing.Size(230, 394);
			this.ELRbLeft.SmallImageList = this.ImgLstSmallLeft;
			this.ELRbLeft.TabIndex = 2;
			this.ELRbLeft.Text = resources.GetString("ELRbLeft.Text");
			this.ELRbLeft.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
			this.ELRbLeft.LinkClick += new Draterio.Windows.Forms.v1.EntryLib.ELRichLabel.LinkClickEventHandler(this.ELRbLeft_LinkClick);
			// 
			// ImgLstLarge
			// 
			this.ImgLstLarge.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImgLstLarge.ImageStream")));
			this.ImgLstLarge.TransparentColor = System.Drawing.Color.Empty;
			this.ImgLstLarge.Images.SetKeyName(0, "Earth.png");
			this.ImgLstLarge.Images.SetKeyName(1, "Settings.png");
			this.ImgLstLarge.Images.SetKeyName(2, "Help.png");
			this.ImgLstLarge.Images.SetKeyName(3, "Home.png");
			// 
			// ImgLstSmallLeft
			// 
			this.ImgLstSmallLeft.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImgLstSmallLeft.ImageStream")));
			this.ImgLstSmallLeft.TransparentColor = System.Drawing.Color.Empty;
			this.ImgLstSmallLeft.Images.SetKeyName(0, "Earth.png");
			this.ImgLstSmallLeft.Images.SetKeyName(1, "EMail Edit.png");
			// 
			// ELPrgAvailableSpace
			// 
			this.ELPrgAvailableSpace.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.ELPrgAvailableSpace.BarStyle.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.ELPrgAvailableSpace.BarStyle.BackgroundStyle.SolidColor = System.Drawing.Color.White;
			this.ELPrgAvailableSpace.BarStyle.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.ELPrgAvailableSpace.BarStyle.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.ELPrgAvailableSpace.BarStyle.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.ELPrgAvailableSpace.BarStyle.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.ELPrgAvailableSpace.BarStyle.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
			this.ELPrgAvailableSpace.BarStyle.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
			this.ELPrgAvailableSpace.BarStyle.ForegroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.ELPrgAvailableSpace.BarStyle.ForegroundStyle.GradientStartColor = System.Drawing.Color.White;
			this.ELPrgAvailableSpace.BarStyle.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ELPrgAvailableSpace.BarStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Normal;
			this.ELPrgAvailableSpace.BarStyle.TextVisible = true;
			this.ELPrgAvailableSpace.CircleStyle.LineColor = System.Drawing.Color.SteelBlue;
			this.ELPrgAvailableSpace.Location = new System.Drawing.Point(553, 0);
			this.ELPrgAvailableSpace.Name = "ELPrgAvailableSpace";
			this.ELPrgAvailableSpace.Size = new System.Drawing.Size(228, 24);
			this.ELPrgAvailableSpace.TabIndex = 1;
			this.ELPrgAvailableSpace.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
			// 
			// elContainer1
			// 
			this.elContainer1.BackgroundStyle.GradientAngle = 0F;
			this.elContainer1.BackgroundStyle.GradientEndColor = System.Drawing.Color.SteelBlue;
			this.elContainer1.BackgroundStyle.GradientStartColor = System.Drawing.Color.LightSteelBlue;
			this.elContainer1.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.elContainer1.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.elContainer1.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.elContainer1.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.elContainer1.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Flat;
			this.elContainer1.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
			this.elContainer1.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
			this.elContainer1.Controls.Add(this.ELLblCurrentUser);
			this.elContainer1.Controls.Add(this.elLabel2);
			this.elContainer1.Controls.Add(this.ELPrgAvailableSpace);
			this.elContainer1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.elContainer1.Location = new System.Drawing.Point(0, 394);
			this.elContainer1.Name = "elContainer1";
			this.elContainer1.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.elContainer1.Size = new System.Drawing.Size(781, 24);
			this.elContainer1.TabIndex = 4;
			this.elContainer1.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
			// 
			// ELLblCurrentUser
			// 
			this.ELLblCurrentUser.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Transparent;
			this.ELLblCurrentUser.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.ELLblCurrentUser.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.ELLblCurrentUser.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.ELLblCurrentUser.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.ELLblCurrentUser.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Flat;
			paintStyle2.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			paintStyle2.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
			this.ELLblCurrentUser.FlashStyle = paintStyle2;
			this.ELLblCurrentUser.Location = new System.Drawing.Point(0, 0);
			this.ELLblCurrentUser.Name = "ELLblCurrentUser";
			this.ELLblCurrentUser.Size = new System.Drawing.Size(230, 24);
			this.ELLblCurrentUser.TabIndex = 4;
			this.ELLblCurrentUser.TabStop = false;
			this.ELLblCurrentUser.TextStyle.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ELLblCurrentUser.TextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
			this.ELLblCurrentUser.TextStyle.ForeColor = System.Drawing.SystemColors.Window;
			this.ELLblCurrentUser.TextStyle.Text = "Current User : None";
			this.ELLblCurrentUser.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Glow;
			// 
			// elLabel2
			// 
			this.elLabel2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.elLabel2.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Transparent;
			this.elLabel2.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.elLabel2.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.elLabel2.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.elLabel2.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.elLabel2.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Flat;
			paintStyle3.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			paintStyle3.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
			this.elLabel2.FlashStyle = paintStyle3;
			this.elLabel2.Location = new System.Drawing.Point(468, 0);
			this.elLabel2.Name = "elLabel2";
			this.elLabel2.Size = new System.Drawing.Size(79, 24);
			this.elLabel2.TabIndex = 3;
			this.elLabel2.TabStop = false;
			this.elLabel2.TextStyle.BackColor = System.Drawing.Color.LightSteelBlue;
			this.elLabel2.TextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
			this.elLabel2.TextStyle.ForeColor = System.Drawing.SystemColors.Window;
			this.elLabel2.TextStyle.Text = "Used Space :";
			this.elLabel2.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Glow;
			// 
			// ELRpLogin
			// 
			this.ELRpLogin.ContainerStyle.BackgroundImageStyle.Alpha = 100;
			this.ELRpLogin.ContainerStyle.BackgroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
			this.ELRpLogin.ContainerStyle.BackgroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ELRpLogin.ContainerStyle.BackgroundImageStyle.ImageEffect = Draterio.Windows.Forms.v1.Common.ImageEffect.Mirror;
			this.ELRpLogin.ContainerStyle.BackgroundStyle.GradientAngle = 45F;
			this.ELRpLogin.ContainerStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.ELRpLogin.ContainerStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
			this.ELRpLogin.ContainerStyle.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
			this.ELRpLogin.ContainerStyle.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
			this.ELRpLogin.ContainerStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
			this.ELRpLogin.Controls.Add(this.elLabel1);
			this.ELRpLogin.Controls.Add(this.elLabel3);
			this.ELRpLogin.Controls.Add(this.ELBtnExit);
			this.ELRpLogin.Controls.Add(this.ElBtnLogin);
			this.ELRpLogin.Controls.Add(this.ELEbPassword);
			this.ELRpLogin.Controls.Add(this.ELEbUserName);
			this.ELRpLogin.Expanded = true;
			this.ELRpLogin.FooterStyle.BackgroundStyle.GradientAngle = 0F;
			this.ELRpLogin.FooterStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.ELRpLogin.FooterStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.SteelBlue;
			this.ELRpLogin.FooterStyle.FlashStyle.GradientAngle = 0F;
			this.ELRpLogin.FooterStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.ELRpLogin.FooterStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
			this.ELRpLogin.FooterStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ELRpLogin.FooterStyle.TextStyle.ForeColor = System.Drawing.Color.White;
			this.ELRpLogin.FooterStyle.Visible = false;
			this.ELRpLogin.FooterStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
			this.ELRpLogin.HeaderStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.ELRpLogin.HeaderStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.SteelBlue;
			this.ELRpLogin.HeaderStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.ELRpLogin.HeaderStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
			this.ELRpLogin.HeaderStyle.ForegroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image4")));
			this.ELRpLogin.HeaderStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ELRpLogin.HeaderStyle.ForegroundImageStyle.ImageSize = new System.Drawing.Size(12, 12);
			this.ELRpLogin.HeaderStyle.Height = 24;
			this.ELRpLogin.HeaderStyle.TextStyle.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ELRpLogin.HeaderStyle.TextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
			this.ELRpLogin.HeaderStyle.TextStyle.ForeColor = System.Drawing.SystemColors.Window;
			this.ELRpLogin.HeaderStyle.TextStyle.Text = "Account Login";
			this.ELRpLogin.HeaderStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Glow;
			this.ELRpLogin.HeaderStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
			this.ELRpLogin.Location = new System.Drawing.Point(358, 12);
			this.ELRpLogin.Name = "ELRpLogin";
			this.ELRpLogin.Padding = new System.Windows.Forms.Padding(0, 24, 401, 192);
			this.ELRpLogin.Size = new System.Drawing.Size(401, 192);
			this.ELRpLogin.TabIndex = 22;
			this.ELRpLogin.Visible = false;
			// 
			// elLabel1
			// 
			this.elLabel1.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Transparent;
			this.elLabel1.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.elLabel1.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.elLabel1.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.elLabel1.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.elLabel1.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Flat;
			paintStyle4.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			paintStyle4.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
			this.elLabel1.FlashStyle = paintStyle4;
			this.elLabel1.Location = new System.Drawing.Point(96, 140);
			this.elLabel1.Name = "elLabel1";
			this.elLabel1.Size = new System.Drawing.Size(262, 19);
			this.elLabel1.TabIndex = 8;
			this.elLabel1.TabStop = false;
			this.elLabel1.TextStyle.Text = "* You can enter any combination for the demo.";
			this.elLabel1.TextStyle.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.elLabel1.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Normal;
			// 
			// elLabel3
			// 
			this.elLabel3.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Transparent;
			this.elLabel3.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.elLabel3.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.elLabel3.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.elLabel3.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.elLabel3.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Flat;
			paintStyle5.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			paintStyle5.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
			this.elLabel3.FlashStyle = paintStyle5;
			this.elLabel3.Location = new System.Drawing.Point(97, 30);
			this.elLabel3.Name = "elLabel3";
			this.elLabel3.Size = new System.Drawing.Size(262, 45);
			this.elLabel3.TabIndex = 6;
			this.elLabel3.TabStop = false;
			this.elLabel3.TextStyle.Text = "To login to your account, please fill out the\r\nUserName and Password fields below and click\r\nlogin...\r\n";
			this.elLabel3.TextStyle.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.elLabel3.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Normal;
			// 
			// ELBtnExit
			// 
			this.ELBtnExit.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.ELBtnExit.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
			this.ELBtnExit.BorderStyle.EdgeRadius = 7;
			this.ELBtnExit.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
			this.ELBtnExit.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
			this.ELBtnExit.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ELBtnExit.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.ELBtnExit.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
			this.ELBtnExit.ForegroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
			this.ELBtnExit.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ELBtnExit.Location = new System.Drawing.Point(284, 162);
			this.ELBtnExit.Name = "ELBtnExit";
			this.ELBtnExit.Size = new System.Drawing.Size(74, 24);
			this.ELBtnExit.StateStyles.DisabledStyle.BackgroundPaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.ELBtnExit.StateStyles.DisabledStyle.BackgroundSolidColor = System.Drawing.Color.LightSteelBlue;
			this.ELBtnExit.StateStyles.FocusStyle.BackgroundGradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.ELBtnExit.StateStyles.FocusStyle.BackgroundGradientStartColor = System.Drawing.Color.SteelBlue;
			gradientBlend1.Factor = 0F;
			gradientBlend1.Position = 0F;
			gradientBlend2.Factor = 0F;
			gradientBlend2.Position = 0.5F;
			gradientBlend3.Factor = 1F;
			gradientBlend3.Position = 1F;
			this.ELBtnExit.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend1);
			this.ELBtnExit.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend2);
			this.ELBtnExit.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend3);
			this.ELBtnExit.StateStyles.PressedStyle.BackgroundGradientEndColor = System.Drawing.Color.White;
			this.ELBtnExit.StateStyles.PressedStyle.BackgroundGradientStartColor = System.Drawing.Color.LightSteelBlue;
			this.ELBtnExit.TabIndex = 5;
			this.ELBtnExit.TextStyle.Text = "Exit";
			this.ELBtnExit.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ELBtnExit.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Normal;
			this.ELBtnExit.VisualStyle = Draterio.Windows.Forms.v1.EntryLib.ButtonVisualStyles.Custom;
			this.ELBtnExit.Click += new System.EventHandler(this.ELBtnExit_Click);
			// 
			// ElBtnLogin
			// 
			this.ElBtnLogin.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.ElBtnLogin.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
			this.ElBtnLogin.BorderStyle.EdgeRadius = 7;
			this.ElBtnLogin.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
			this.ElBtnLogin.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
			this.ElBtnLogin.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ElBtnLogin.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.ElBtnLogin.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
			this.ElBtnLogin.ForegroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image3")));
			this.ElBtnLogin.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ElBtnLogin.Location = new System.Drawing.Point(204, 162);
			this.ElBtnLogin.Name = "ElBtnLogin";
			this.ElBtnLogin.Size = new System.Drawing.Size(74, 24);
			this.ElBtnLogin.StateStyles.DisabledStyle.BackgroundPaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.ElBtnLogin.StateStyles.DisabledStyle.BackgroundSolidColor = System.Drawing.Color.LightSteelBlue;
			this.ElBtnLogin.StateStyles.FocusStyle.BackgroundGradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.ElBtnLogin.StateStyles.FocusStyle.BackgroundGradientStartColor = System.Drawing.Color.SteelBlue;
			gradientBlend4.Factor = 0F;
			gradientBlend4.Position = 0F;
			gradientBlend5.Factor = 0F;
			gradientBlend5.Position = 0.5F;
			gradientBlend6.Factor = 1F;
			gradientBlend6.Position = 1F;
			this.ElBtnLogin.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend4);
			this.ElBtnLogin.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend5);
			this.ElBtnLogin.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend6);
			this.ElBtnLogin.StateStyles.PressedStyle.BackgroundGradientEndColor = System.Drawing.Color.White;
			this.ElBtnLogin.StateStyles.PressedStyle.BackgroundGradientStartColor = System.Drawing.Color.LightSteelBlue;
			this.ElBtnLogin.TabIndex = 4;
			this.ElBtnLogin.TextStyle.Text = "Login";
			this.ElBtnLogin.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ElBtnLogin.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Normal;
			this.ElBtnLogin.VisualStyle = Draterio.Windows.Forms.v1.EntryLib.ButtonVisualStyles.Custom;
			this.ElBtnLogin.Click += new System.EventHandler(this.ElBtnLogin_Click);
			// 
			// ELEbPassword
			// 
			this.ELEbPassword.CaptionStyle.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.ELEbPassword.CaptionStyle.BackgroundStyle.SolidColor = System.Drawing.Color.SteelBlue;
			this.ELEbPassword.CaptionStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Flat;
			this.ELEbPassword.CaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.ELEbPassword.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
			this.ELEbPassword.CaptionStyle.SignImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ELEbPassword.CaptionStyle.SignImageStyle.ImageSize = new System.Drawing.Size(12, 12);
			this.ELEbPassword.CaptionStyle.TextStyle.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ELEbPassword.CaptionStyle.TextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
			this.ELEbPassword.CaptionStyle.TextStyle.ForeColor = System.Drawing.SystemColors.Window;
			this.ELEbPassword.CaptionStyle.TextStyle.Text = "Password";
			this.ELEbPassword.CaptionStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Glow;
			this.ELEbPassword.EditBoxStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Flat;
			this.ELEbPassword.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			this.ELEbPassword.Location = new System.Drawing.Point(97, 112);
			this.ELEbPassword.Name = "ELEbPassword";
			this.ELEbPassword.Size = new System.Drawing.Size(271, 25);
			this.ELEbPassword.TabIndex = 3;
			this.ELEbPassword.ValidationStyle.PasswordChar = '\0';
			this.ELEbPassword.ValidationStyle.UseSystemPasswordChar = true;
			this.ELEbPassword.Value = "";
			this.ELEbPassword.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
			// 
			// ELEbUserName
			// 
			this.ELEbUserName.CaptionStyle.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.ELEbUserName.CaptionStyle.BackgroundStyle.SolidColor = System.Drawing.Color.SteelBlue;
			this.ELEbUserName.CaptionStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Flat;
			this.ELEbUserName.CaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.ELEbUserName.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
			this.ELEbUserName.CaptionStyle.SignImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ELEbUserName.CaptionStyle.SignImageStyle.ImageSize = new System.Drawing.Size(12, 12);
			this.ELEbUserName.CaptionStyle.TextStyle.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ELEbUserName.CaptionStyle.TextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
			this.ELEbUserName.CaptionStyle.TextStyle.ForeColor = System.Drawing.SystemColors.Window;
			this.ELEbUserName.CaptionStyle.TextStyle.Text = "User Name";
			this.ELEbUserName.CaptionStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Glow;
			this.ELEbUserName.EditBoxStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Flat;
			this.ELEbUserName.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			this.ELEbUserName.Location = new System.Drawing.Point(97, 81);
			this.ELEbUserName.Name = "ELEbUserName";
			this.ELEbUserName.Size = new System.Drawing.Size(271, 25);
			this.ELEbUserName.TabIndex = 2;
			this.ELEbUserName.ValidationStyle.PasswordChar = '\0';
			this.ELEbUserName.Value = "";
			this.ELEbUserName.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
			// 
			// ELMBox
			// 
			this.ELMBox.BackColor = System.Drawing.Color.FromArgb(133, 133, 133);
			this.ELMBox.CloseOnClick = false;
			this.ELMBox.Closed += new System.EventHandler(this.ELMBox_Closed);
			// 
			// ELRpBackupRestore
			// 
			this.ELRpBackupRestore.ContainerStyle.BackgroundStyle.GradientAngle = 45F;
			this.ELRpBackupRestore.ContainerStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.ELRpBackupRestore.ContainerStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
			this.ELRpBackupRestore.ContainerStyle.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.ELRpBackupRestore.ContainerStyle.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.ELRpBackupRestore.ContainerStyle.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.ELRpBackupRestore.ContainerStyle.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.ELRpBackupRestore.ContainerStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Flat;
			this.ELRpBackupRestore.ContainerStyle.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
			this.ELRpBackupRestore.ContainerStyle.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
			this.ELRpBackupRestore.ContainerStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
			this.ELRpBackupRestore.Controls.Add(this.ELTbBackupRestore);
			this.ELRpBackupRestore.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ELRpBackupRestore.Expanded = true;
			this.ELRpBackupRestore.FooterStyle.BackgroundStyle.GradientAngle = 0F;
			this.ELRpBackupRestore.FooterStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.ELRpBackupRestore.FooterStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.SteelBlue;
			this.ELRpBackupRestore.FooterStyle.FlashStyle.GradientAngle = 0F;
			this.ELRpBackupRestore.FooterStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.ELRpBackupRestore.FooterStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
			this.ELRpBackupRestore.FooterStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ELRpBackupRestore.FooterStyle.TextStyle.ForeColor = System.Drawing.Color.White;
			this.ELRpBackupRestore.FooterStyle.TextStyle.Text = "Footer of elRichPanel1";
			this.ELRpBackupRestore.FooterStyle.Visible = false;
			this.ELRpBackupRestore.FooterStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
			this.ELRpBackupRestore.HeaderStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.ELRpBackupRestore.HeaderStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.SteelBlue;
			this.ELRpBackupRestore.HeaderStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.ELRpBackupRestore.HeaderStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
			this.ELRpBackupRestore.HeaderStyle.ForegroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image16")));
			this.ELRpBackupRestore.HeaderStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ELRpBackupRestore.HeaderStyle.Height = 36;
			this.ELRpBackupRestore.HeaderStyle.TextStyle.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ELRpBackupRestore.HeaderStyle.TextStyle.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.ELRpBackupRestore.HeaderStyle.TextStyle.ForeColor = System.Drawing.SystemColors.Window;
			this.ELRpBackupRestore.HeaderStyle.TextStyle.Text = "Backup / Restore";
			this.ELRpBackupRestore.HeaderStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Glow;
			this.ELRpBackupRestore.HeaderStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
			this.ELRpBackupRestore.Location = new System.Drawing.Point(0, 0);
			this.ELRpBackupRestore.Name = "ELRpBackupRestore";
			this.ELRpBackupRestore.Padding = new System.Windows.Forms.Padding(0, 36, 0, 0);
			this.ELRpBackupRestore.Size = new System.Drawing.Size(781, 418);
			this.ELRpBackupRestore.TabIndex = 23;
			this.ELRpBackupRestore.Visible = false;
			// 
			// ELTbBackupRestore
			// 
			this.ELTbBackupRestore.BackgroundStyle.GradientEndColor = System.Drawing.Color.White;
			this.ELTbBackupRestore.BackgroundStyle.GradientStartColor = System.Drawing.Color.LightSteelBlue;
			this.ELTbBackupRestore.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Transparent;
			this.ELTbBackupRestore.BorderColor = System.Drawing.Color.SteelBlue;
			this.ELTbBackupRestore.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ELTbBackupRestore.Location = new System.Drawing.Point(0, 36);
			this.ELTbBackupRestore.Name = "ELTbBackupRestore";
			this.ELTbBackupRestore.Size = new System.Drawing.Size(781, 382);
			this.ELTbBackupRestore.TabButtonStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.ELTbBackupRestore.TabButtonStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
			this.ELTbBackupRestore.TabButtonStyle.BorderColor = System.Drawing.Color.SteelBlue;
			this.ELTbBackupRestore.TabButtonStyle.ForeColor = System.Drawing.Color.SteelBlue;
			gradientBlend7.Factor = 0F;
			gradientBlend7.Position = 0F;
			gradientBlend8.Factor = 0F;
			gradientBlend8.Position = 0.5F;
			gradientBlend9.Factor = 1F;
			gradientBlend9.Position = 1F;
			this.ELTbBackupRestore.TabButtonStyle.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend7);
			this.ELTbBackupRestore.TabButtonStyle.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend8);
			this.ELTbBackupRestore.TabButtonStyle.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend9);
			this.ELTbBackupRestore.TabButtonStyle.StateStyles.PressedStyle.BackgroundGradientEndColor = System.Drawing.Color.White;
			this.ELTbBackupRestore.TabButtonStyle.StateStyles.PressedStyle.BackgroundGradientStartColor = System.Drawing.Color.LightSteelBlue;
			this.ELTbBackupRestore.TabCaptionStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.ELTbBackupRestore.TabCaptionStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.SteelBlue;
			this.ELTbBackupRestore.TabCaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.ELTbBackupRestore.TabCaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
			this.ELTbBackupRestore.TabCaptionStyle.StateStyles.FocusStyle.BackgroundGradientAngle = 90F;
			this.ELTbBackupRestore.TabCaptionStyle.StateStyles.FocusStyle.BackgroundGradientEndColor = System.Drawing.Color.White;
			this.ELTbBackupRestore.TabCaptionStyle.StateStyles.FocusStyle.BackgroundGradientStartColor = System.Drawing.Color.SteelBlue;
			this.ELTbBackupRestore.TabIndex = 1;
			this.ELTbBackupRestore.TabPages.Add(this.ELTbPgBackup);
			this.ELTbBackupRestore.TabPages.Add(this.ELTbPgRestore);
			this.ELTbBackupRestore.VisualStyle = Draterio.Windows.Forms.v1.EntryLib.TabVisualStyles.Custom;
			// 
			// ELTbPgBackup
			// 
			this.ELTbPgBackup.BackgroundImageStyle.Alpha = 100;
			this.ELTbPgBackup.BackgroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image5")));
			this.ELTbPgBackup.BackgroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.ELTbPgBackup.BackgroundImageStyle.ImageEffect = Draterio.Windows.Forms.v1.Common.ImageEffect.Mirror;
			this.ELTbPgBackup.BackgroundImageStyle.ImageIndent = new System.Drawing.Point(10, 10);
			this.ELTbPgBackup.BackgroundStyle.GradientAngle = 45F;
			this.ELTbPgBackup.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.ELTbPgBackup.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
			this.ELTbPgBackup.CaptionImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image6")));
			this.ELTbPgBackup.CaptionImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ELTbPgBackup.CaptionTextStyle.BackColor = System.Drawing.Color.SteelBlue;
			this.ELTbPgBackup.CaptionTextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
			this.ELTbPgBackup.CaptionTextStyle.ForeColor = System.Drawing.SystemColors.Window;
			this.ELTbPgBackup.CaptionTextStyle.Text = "Backup";
			this.ELTbPgBackup.CaptionTextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ELTbPgBackup.CaptionTextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Glow;
			this.ELTbPgBackup.Controls.Add(this.ELRpBackupJobList);
			this.ELTbPgBackup.Controls.Add(this.elLabel4);
			this.ELTbPgBackup.Location = new System.Drawing.Point(1, 25);
			this.ELTbPgBackup.Name = "ELTbPgBackup";
			this.ELTbPgBackup.Size = new System.Drawing.Size(779, 356);
			// 
			// ELRpBackupJobList
			// 
			this.ELRpBackupJobList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.ELRpBackupJobList.ContainerStyle.BackgroundStyle.GradientAngle = 45F;
			this.ELRpBackupJobList.ContainerStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.ELRpBackupJobList.ContainerStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
			this.ELRpBackupJobList.ContainerStyle.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.ELRpBackupJobList.ContainerStyle.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.ELRpBackupJobList.ContainerStyle.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
			this.ELRpBackupJobList.ContainerStyle.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
			this.ELRpBackupJobList.ContainerStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
			this.ELRpBackupJobList.Controls.Add(this.GrdBackupJobs);
			this.ELRpBackupJobList.Expanded = true;
			this.ELRpBackupJobList.FooterStyle.BackgroundStyle.GradientAngle = 0F;
			this.ELRpBackupJobList.FooterStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.ELRpBackupJobList.FooterStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.SteelBlue;
			this.ELRpBackupJobList.FooterStyle.FlashStyle.GradientAngle = 0F;
			this.ELRpBackupJobList.FooterStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.ELRpBackupJobList.FooterStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
			this.ELRpBackupJobList.FooterStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ELRpBackupJobList.FooterStyle.TextStyle.ForeColor = System.Drawing.Color.White;
			this.ELRpBackupJobList.FooterStyle.Visible = false;
			this.ELRpBackupJobList.FooterStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
			this.ELRpBackupJobList.HeaderStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.ELRpBackupJobList.HeaderStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.SteelBlue;
			this.ELRpBackupJobList.HeaderStyle.ButtonStyle.Buttons.Add(this.HdrBtnRemoveBackupJob);
			this.ELRpBackupJobList.HeaderStyle.ButtonStyle.Buttons.Add(this.HdrBtnAddBackupJob);
			this.ELRpBackupJobList.HeaderStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.ELRpBackupJobList.HeaderStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
			this.ELRpBackupJobList.HeaderStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ELRpBackupJobList.HeaderStyle.Height = 24;
			this.ELRpBackupJobList.HeaderStyle.TextStyle.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ELRpBackupJobList.HeaderStyle.TextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
			this.ELRpBackupJobList.HeaderStyle.TextStyle.ForeColor = System.Drawing.SystemColors.Window;
			this.ELRpBackupJobList.HeaderStyle.TextStyle.Text = "List of Backup Jobs";
			this.ELRpBackupJobList.HeaderStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Glow;
			this.ELRpBackupJobList.HeaderStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
			this.ELRpBackupJobList.Location = new System.Drawing.Point(11, 78);
			this.ELRpBackupJobList.Name = "ELRpBackupJobList";
			this.ELRpBackupJobList.Padding = new System.Windows.Forms.Padding(1, 25, 1, 1);
			this.ELRpBackupJobList.Size = new System.Drawing.Size(757, 267);
			this.ELRpBackupJobList.TabIndex = 20;
			this.ELRpBackupJobList.HeaderButtonClick += new Draterio.Windows.Forms.v1.Common.KPanelControlBase.HeaderButtonClickEventHandler(this.ELRpSentenceList1_HeaderButtonClick);
			// 
			// GrdBackupJobs
			// 
			this.GrdBackupJobs.AllowUserToAddRows = false;
			this.GrdBackupJobs.AllowUserToDeleteRows = false;
			this.GrdBackupJobs.AllowUserToResizeRows = false;
			this.GrdBackupJobs.BackgroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image7")));
			this.GrdBackupJobs.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.GrdBackupJobs.BackgroundStyle.SolidColor = System.Drawing.SystemColors.Window;
			this.GrdBackupJobs.BorderColor = System.Drawing.Color.SteelBlue;
			this.GrdBackupJobs.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.GrdBackupJobs.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.GrdBackupJobs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.GrdBackupJobs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.ClmName,
			this.ClmScheduled,
			this.ClmStatus});
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.GrdBackupJobs.DefaultCellStyle = dataGridViewCellStyle2;
			this.GrdBackupJobs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GrdBackupJobs.GridColor = System.Drawing.Color.LightGray;
			this.GrdBackupJobs.HeaderStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.GrdBackupJobs.HeaderStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
			this.GrdBackupJobs.HeaderStyle.BorderColor = System.Drawing.Color.SteelBlue;
			gradientBlend10.Factor = 0F;
			gradientBlend10.Position = 0F;
			gradientBlend11.Factor = 0F;
			gradientBlend11.Position = 0.5F;
			gradientBlend12.Factor = 1F;
			gradientBlend12.Position = 1F;
			this.GrdBackupJobs.HeaderStyle.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend10);
			this.GrdBackupJobs.HeaderStyle.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend11);
			this.GrdBackupJobs.HeaderStyle.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend12);
			this.GrdBackupJobs.HeaderStyle.StateStyles.PressedStyle.BackgroundGradientEndColor = System.Drawing.Color.White;
			this.GrdBackupJobs.HeaderStyle.StateStyles.PressedStyle.BackgroundGradientStartColor = System.Drawing.Color.LightSteelBlue;
			this.GrdBackupJobs.HeaderStyle.StateStyles.SelectedStyle.BackgroundGradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.GrdBackupJobs.HeaderStyle.StateStyles.SelectedStyle.BackgroundGradientStartColor = System.Drawing.Color.SteelBlue;
			this.GrdBackupJobs.Location = new System.Drawing.Point(1, 25);
			this.GrdBackupJobs.MultiSelect = false;
			this.GrdBackupJobs.Name = "GrdBackupJobs";
			this.GrdBackupJobs.ReadOnly = true;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.GrdBackupJobs.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.GrdBackupJobs.RowHeadersVisible = false;
			this.GrdBackupJobs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.GrdBackupJobs.SelectionStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.GrdBackupJobs.SelectionStyle.SolidColor = System.Drawing.Color.FromArgb(128, 176, 196, 222);
			this.GrdBackupJobs.Size = new System.Drawing.Size(755, 241);
			this.GrdBackupJobs.TabIndex = 2;
			this.GrdBackupJobs.VisualStyle = Draterio.Windows.Forms.v1.EntryLib.DataGridViewVisualStyles.Custom;
			this.GrdBackupJobs.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GrdBackupJobs_CellDoubleClick);
			this.GrdBackupJobs.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.GrdBackupJobs_RowsAdded);
			this.GrdBackupJobs.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.GrdBackupJobs_CellPainting);
			this.GrdBackupJobs.SelectionChanged += new System.EventHandler(this.GrdBackupJobs_SelectionChanged);
			// 
			// HdrBtnRemoveBackupJob
			// 
			this.HdrBtnRemoveBackupJob.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.HdrBtnRemoveBackupJob.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
			this.HdrBtnRemoveBackupJob.BorderColor = System.Drawing.Color.SteelBlue;
			this.HdrBtnRemoveBackupJob.Cursor = System.Windows.Forms.Cursors.Hand;
			this.HdrBtnRemoveBackupJob.Enabled = false;
			this.HdrBtnRemoveBackupJob.ForegroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image8")));
			this.HdrBtnRemoveBackupJob.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.HdrBtnRemoveBackupJob.ForegroundImageStyle.ImageSize = new System.Drawing.Size(12, 12);
			this.HdrBtnRemoveBackupJob.Name = "HdrBtnRemoveBackupJob";
			gradientBlend13.Factor = 0F;
			gradientBlend13.Position = 0F;
			gradientBlend14.Factor = 0F;
			gradientBlend14.Position = 0.5F;
			gradientBlend15.Factor = 1F;
			gradientBlend15.Position = 1F;
			this.HdrBtnRemoveBackupJob.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend13);
			this.HdrBtnRemoveBackupJob.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend14);
			this.HdrBtnRemoveBackupJob.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend15);
			this.HdrBtnRemoveBackupJob.StateStyles.PressedStyle.BackgroundGradientEndColor = System.Drawing.Color.White;
			this.HdrBtnRemoveBackupJob.StateStyles.PressedStyle.BackgroundGradientStartColor = System.Drawing.Color.LightSteelBlue;
			this.HdrBtnRemoveBackupJob.Text = "Remove";
			this.HdrBtnRemoveBackupJob.TextStyle.Text = "Remove";
			this.HdrBtnRemoveBackupJob.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.HdrBtnRemoveBackupJob.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Normal;
			this.HdrBtnRemoveBackupJob.VisualStyle = Draterio.Windows.Forms.v1.Common.EditorButtonVisualStyles.Custom;
			// 
			// HdrBtnAddBackupJob
			// 
			this.HdrBtnAddBackupJob.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.HdrBtnAddBackupJob.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
			this.HdrBtnAddBackupJob.BorderColor = System.Drawing.Color.SteelBlue;
			this.HdrBtnAddBackupJob.Cursor = System.Windows.Forms.Cursors.Hand;
			this.HdrBtnAddBackupJob.ForegroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image9")));
			this.HdrBtnAddBackupJob.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.HdrBtnAddBackupJob.ForegroundImageStyle.ImageSize = new System.Drawing.Size(12, 12);
			this.HdrBtnAddBackupJob.Name = "HdrBtnAddBackupJob";
			gradientBlend16.Factor = 0F;
			gradientBlend16.Position = 0F;
			gradientBlend17.Factor = 0F;
			gradientBlend17.Position = 0.5F;
			gradientBlend18.Factor = 1F;
			gradientBlend18.Position = 1F;
			this.HdrBtnAddBackupJob.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend16);
			this.HdrBtnAddBackupJob.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend17);
			this.HdrBtnAddBackupJob.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend18);
			this.HdrBtnAddBackupJob.StateStyles.PressedStyle.BackgroundGradientEndColor = System.Drawing.Color.White;
			this.HdrBtnAddBackupJob.StateStyles.PressedStyle.BackgroundGradientStartColor = System.Drawing.Color.LightSteelBlue;
			this.HdrBtnAddBackupJob.Text = "Add";
			this.HdrBtnAddBackupJob.TextStyle.Text = "Add";
			this.HdrBtnAddBackupJob.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.HdrBtnAddBackupJob.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Normal;
			this.HdrBtnAddBackupJob.VisualStyle = Draterio.Windows.Forms.v1.Common.EditorButtonVisualStyles.Custom;
			// 
			// elLabel4
			// 
			this.elLabel4.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Transparent;
			this.elLabel4.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.elLabel4.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.elLabel4.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.elLabel4.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.elLabel4.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Flat;
			paintStyle6.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			paintStyle6.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
			this.elLabel4.FlashStyle = paintStyle6;
			this.elLabel4.Location = new System.Drawing.Point(70, 14);
			this.elLabel4.Name = "elLabel4";
			this.elLabel4.Size = new System.Drawing.Size(467, 58);
			this.elLabel4.TabIndex = 3;
			this.elLabel4.TabStop = false;
			this.elLabel4.TextStyle.Text = resources.GetString("resource.Text");
			this.elLabel4.TextStyle.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.elLabel4.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Normal;
			// 
			// ELTbPgRestore
			// 
			this.ELTbPgRestore.BackgroundImageStyle.Alpha = 100;
			this.ELTbPgRestore.BackgroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image10")));
			this.ELTbPgRestore.BackgroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.ELTbPgRestore.BackgroundImageStyle.ImageEffect = Draterio.Windows.Forms.v1.Common.ImageEffect.Mirror;
			this.ELTbPgRestore.BackgroundImageStyle.ImageIndent = new System.Drawing.Point(10, 10);
			this.ELTbPgRestore.BackgroundStyle.GradientAngle = 45F;
			this.ELTbPgRestore.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.ELTbPgRestore.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
			this.ELTbPgRestore.CaptionImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image11")));
			this.ELTbPgRestore.CaptionImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ELTbPgRestore.CaptionTextStyle.BackColor = System.Drawing.Color.SteelBlue;
			this.ELTbPgRestore.CaptionTextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
			this.ELTbPgRestore.CaptionTextStyle.ForeColor = System.Drawing.SystemColors.Window;
			this.ELTbPgRestore.CaptionTextStyle.Text = "Restore";
			this.ELTbPgRestore.CaptionTextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ELTbPgRestore.CaptionTextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Glow;
			this.ELTbPgRestore.Controls.Add(this.ElBtnRestore);
			this.ELTbPgRestore.Controls.Add(this.elRichPanel1);
			this.ELTbPgRestore.Controls.Add(this.elLabel5);
			this.ELTbPgRestore.Location = new System.Drawing.Point(1, 25);
			this.ELTbPgRestore.Name = "ELTbPgRestore";
			this.ELTbPgRestore.Size = new System.Drawing.Size(779, 356);
			// 
			// ElBtnRestore
			// 
			this.ElBtnRestore.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.ElBtnRestore.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.ElBtnRestore.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
			this.ElBtnRestore.BorderStyle.EdgeRadius = 7;
			this.ElBtnRestore.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
			this.ElBtnRestore.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
			this.ElBtnRestore.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ElBtnRestore.Enabled = false;
			this.ElBtnRestore.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.ElBtnRestore.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
			this.ElBtnRestore.ForegroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image12")));
			this.ElBtnRestore.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ElBtnRestore.Location = new System.Drawing.Point(668, 328);
			this.ElBtnRestore.Name = "ElBtnRestore";
			this.ElBtnRestore.Size = new System.Drawing.Size(100, 23);
			this.ElBtnRestore.StateStyles.DisabledStyle.BackgroundPaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.ElBtnRestore.StateStyles.DisabledStyle.BackgroundSolidColor = System.Drawing.Color.LightSteelBlue;
			this.ElBtnRestore.StateStyles.FocusStyle.BackgroundGradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.ElBtnRestore.StateStyles.FocusStyle.BackgroundGradientStartColor = System.Drawing.Color.SteelBlue;
			gradientBlend19.Factor = 0F;
			gradientBlend19.Position = 0F;
			gradientBlend20.Factor = 0F;
			gradientBlend20.Position = 0.5F;
			gradientBlend21.Factor = 1F;
			gradientBlend21.Position = 1F;
			this.ElBtnRestore.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend19);
			this.ElBtnRestore.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend20);
			this.ElBtnRestore.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend21);
			this.ElBtnRestore.StateStyles.PressedStyle.BackgroundGradientEndColor = System.Drawing.Color.White;
			this.ElBtnRestore.StateStyles.PressedStyle.BackgroundGradientStartColor = System.Drawing.Color.LightSteelBlue;
			this.ElBtnRestore.TabIndex = 7;
			this.ElBtnRestore.TextStyle.Text = "Restore Now";
			this.ElBtnRestore.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ElBtnRestore.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Normal;
			this.ElBtnRestore.VisualStyle = Draterio.Windows.Forms.v1.EntryLib.ButtonVisualStyles.Custom;
			this.ElBtnRestore.Click += new System.EventHandler(this.ElBtnRestore_Click);
			// 
			// elRichPanel1
			// 
			this.elRichPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.elRichPanel1.ContainerStyle.BackgroundStyle.GradientAngle = 45F;
			this.elRichPanel1.ContainerStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.elRichPanel1.ContainerStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
			this.elRichPanel1.ContainerStyle.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.elRichPanel1.ContainerStyle.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.elRichPanel1.ContainerStyle.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
			this.elRichPanel1.ContainerStyle.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
			this.elRichPanel1.ContainerStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
			this.elRichPanel1.Controls.Add(this.GrdBackupSets);
			this.elRichPanel1.Expanded = true;
			this.elRichPanel1.FooterStyle.BackgroundStyle.GradientAngle = 0F;
			this.elRichPanel1.FooterStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.elRichPanel1.FooterStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.SteelBlue;
			this.elRichPanel1.FooterStyle.FlashStyle.GradientAngle = 0F;
			this.elRichPanel1.FooterStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.elRichPanel1.FooterStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
			this.elRichPanel1.FooterStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.elRichPanel1.FooterStyle.TextStyle.ForeColor = System.Drawing.Color.White;
			this.elRichPanel1.FooterStyle.TextStyle.Text = "Footer of elRichPanel1";
			this.elRichPanel1.FooterStyle.Visible = false;
			this.elRichPanel1.FooterStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
			this.elRichPanel1.HeaderStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.elRichPanel1.HeaderStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.SteelBlue;
			this.elRichPanel1.HeaderStyle.ButtonStyle.Buttons.Add(this.HdrBtnRemoveBackupSet);
			this.elRichPanel1.HeaderStyle.ButtonStyle.Buttons.Add(this.HdrBtnRefreshBackupSets);
			this.elRichPanel1.HeaderStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.elRichPanel1.HeaderStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
			this.elRichPanel1.HeaderStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.elRichPanel1.HeaderStyle.Height = 24;
			this.elRichPanel1.HeaderStyle.TextStyle.BackColor = System.Drawing.Color.LightSteelBlue;
			this.elRichPanel1.HeaderStyle.TextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
			this.elRichPanel1.HeaderStyle.TextStyle.ForeColor = System.Drawing.SystemColors.Window;
			this.elRichPanel1.HeaderStyle.TextStyle.Text = "Available Backup Sets";
			this.elRichPanel1.HeaderStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Glow;
			this.elRichPanel1.HeaderStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
			this.elRichPanel1.Location = new System.Drawing.Point(11, 78);
			this.elRichPanel1.Name = "elRichPanel1";
			this.elRichPanel1.Padding = new System.Windows.Forms.Padding(1, 25, 1, 1);
			this.elRichPanel1.Size = new System.Drawing.Size(756, 246);
			this.elRichPanel1.TabIndex = 5;
			this.elRichPanel1.HeaderButtonClick += new Draterio.Windows.Forms.v1.Common.KPanelControlBase.HeaderButtonClickEventHandler(this.elRichPanel1_HeaderButtonClick);
			// 
			// GrdBackupSets
			// 
			this.GrdBackupSets.AllowUserToAddRows = false;
			this.GrdBackupSets.AllowUserToDeleteRows = false;
			this.GrdBackupSets.AllowUserToResizeRows = false;
			this.GrdBackupSets.BackgroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image13")));
			this.GrdBackupSets.BackgroundImageStyle.ImageSize = new System.Drawing.Size(192, 192);
			this.GrdBackupSets.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.GrdBackupSets.BackgroundStyle.SolidColor = System.Drawing.SystemColors.Window;
			this.GrdBackupSets.BorderColor = System.Drawing.Color.SteelBlue;
			this.GrdBackupSets.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.GrdBackupSets.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.GrdBackupSets.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.GrdBackupSets.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.ClmBackupSetName,
			this.Column2});
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.GrdBackupSets.DefaultCellStyle = dataGridViewCellStyle5;
			this.GrdBackupSets.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GrdBackupSets.GridColor = System.Drawing.Color.LightGray;
			this.GrdBackupSets.HeaderStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.GrdBackupSets.HeaderStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
			this.GrdBackupSets.HeaderStyle.BorderColor = System.Drawing.Color.SteelBlue;
			gradientBlend22.Factor = 0F;
			gradientBlend22.Position = 0F;
			gradientBlend23.Factor = 0F;
			gradientBlend23.Position = 0.5F;
			gradientBlend24.Factor = 1F;
			gradientBlend24.Position = 1F;
			this.GrdBackupSets.HeaderStyle.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend22);
			this.GrdBackupSets.HeaderStyle.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend23);
			this.GrdBackupSets.HeaderStyle.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend24);
			this.GrdBackupSets.HeaderStyle.StateStyles.PressedStyle.BackgroundGradientEndColor = System.Drawing.Color.White;
			this.GrdBackupSets.HeaderStyle.StateStyles.PressedStyle.BackgroundGradientStartColor = System.Drawing.Color.LightSteelBlue;
			this.GrdBackupSets.HeaderStyle.StateStyles.SelectedStyle.BackgroundGradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.GrdBackupSets.HeaderStyle.StateStyles.SelectedStyle.BackgroundGradientStartColor = System.Drawing.Color.SteelBlue;
			this.GrdBackupSets.Location = new System.Drawing.Point(1, 25);
			this.GrdBackupSets.MultiSelect = false;
			this.GrdBackupSets.Name = "GrdBackupSets";
			this.GrdBackupSets.ReadOnly = true;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.GrdBackupSets.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
			this.GrdBackupSets.RowHeadersVisible = false;
			this.GrdBackupSets.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.GrdBackupSets.SelectionStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.GrdBackupSets.SelectionStyle.SolidColor = System.Drawing.Color.FromArgb(128, 176, 196, 222);
			this.GrdBackupSets.Size = new System.Drawing.Size(754, 220);
			this.GrdBackupSets.TabIndex = 3;
			this.GrdBackupSets.VisualStyle = Draterio.Windows.Forms.v1.EntryLib.DataGridViewVisualStyles.Custom;
			this.GrdBackupSets.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GrdBackupSets_CellDoubleClick);
			this.GrdBackupSets.SelectionChanged += new System.EventHandler(this.GrdBackupSets_SelectionChanged);
			// 
			// ClmBackupSetName
			// 
			this.ClmBackupSetName.DataPropertyName = "BackupJobId";
			this.ClmBackupSetName.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
			this.ClmBackupSetName.HeaderText = "Name";
			this.ClmBackupSetName.Name = "ClmBackupSetName";
			this.ClmBackupSetName.ReadOnly = true;
			this.ClmBackupSetName.Width = 200;
			// 
			// Column2
			// 
			this.Column2.DataPropertyName = "DateTime";
			this.Column2.HeaderText = "DateTime";
			this.Column2.Name = "Column2";
			this.Column2.ReadOnly = true;
			this.Column2.Width = 125;
			// 
			// HdrBtnRemoveBackupSet
			// 
			this.HdrBtnRemoveBackupSet.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.HdrBtnRemoveBackupSet.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
			this.HdrBtnRemoveBackupSet.BorderColor = System.Drawing.Color.SteelBlue;
			this.HdrBtnRemoveBackupSet.Cursor = System.Windows.Forms.Cursors.Hand;
			this.HdrBtnRemoveBackupSet.Enabled = false;
			this.HdrBtnRemoveBackupSet.ForegroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image14")));
			this.HdrBtnRemoveBackupSet.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.HdrBtnRemoveBackupSet.ForegroundImageStyle.ImageSize = new System.Drawing.Size(12, 12);
			this.HdrBtnRemoveBackupSet.Name = "HdrBtnRemoveBackupSet";
			gradientBlend25.Factor = 0F;
			gradientBlend25.Position = 0F;
			gradientBlend26.Factor = 0F;
			gradientBlend26.Position = 0.5F;
			gradientBlend27.Factor = 1F;
			gradientBlend27.Position = 1F;
			this.HdrBtnRemoveBackupSet.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend25);
			this.HdrBtnRemoveBackupSet.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend26);
			this.HdrBtnRemoveBackupSet.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend27);
			this.HdrBtnRemoveBackupSet.StateStyles.PressedStyle.BackgroundGradientEndColor = System.Drawing.Color.White;
			this.HdrBtnRemoveBackupSet.StateStyles.PressedStyle.BackgroundGradientStartColor = System.Drawing.Color.LightSteelBlue;
			this.HdrBtnRemoveBackupSet.Text = "Remove";
			this.HdrBtnRemoveBackupSet.TextStyle.Text = "Remove";
			this.HdrBtnRemoveBackupSet.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.HdrBtnRemoveBackupSet.VisualStyle = Draterio.Windows.Forms.v1.Common.EditorButtonVisualStyles.Custom;
			// 
			// HdrBtnRefreshBackupSets
			// 
			this.HdrBtnRefreshBackupSets.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.HdrBtnRefreshBackupSets.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
			this.HdrBtnRefreshBackupSets.BorderColor = System.Drawing.Color.SteelBlue;
			this.HdrBtnRefreshBackupSets.Cursor = System.Windows.Forms.Cursors.Hand;
			this.HdrBtnRefreshBackupSets.ForegroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image15")));
			this.HdrBtnRefreshBackupSets.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.HdrBtnRefreshBackupSets.ForegroundImageStyle.ImageSize = new System.Drawing.Size(12, 12);
			this.HdrBtnRefreshBackupSets.Name = "HdrBtnRefreshBackupSets";
			gradientBlend28.Factor = 0F;
			gradientBlend28.Position = 0F;
			gradientBlend29.Factor = 0F;
			gradientBlend29.Position = 0.5F;
			gradientBlend30.Factor = 1F;
			gradientBlend30.Position = 1F;
			this.HdrBtnRefreshBackupSets.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend28);
			this.HdrBtnRefreshBackupSets.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend29);
			this.HdrBtnRefreshBackupSets.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend30);
			this.HdrBtnRefreshBackupSets.StateStyles.PressedStyle.BackgroundGradientEndColor = System.Drawing.Color.White;
			this.HdrBtnRefreshBackupSets.StateStyles.PressedStyle.BackgroundGradientStartColor = System.Drawing.Color.LightSteelBlue;
			this.HdrBtnRefreshBackupSets.Text = "Refresh";
			this.HdrBtnRefreshBackupSets.TextStyle.Text = "Refresh";
			this.HdrBtnRefreshBackupSets.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.HdrBtnRefreshBackupSets.VisualStyle = Draterio.Windows.Forms.v1.Common.EditorButtonVisualStyles.Custom;
			// 
			// elLabel5
			// 
			this.elLabel5.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Transparent;
			this.elLabel5.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.elLabel5.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.elLabel5.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.elLabel5.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.elLabel5.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Flat;
			paintStyle7.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			paintStyle7.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
			this.elLabel5.FlashStyle = paintStyle7;
			this.elLabel5.Location = new System.Drawing.Point(70, 14);
			this.elLabel5.Name = "elLabel5";
			this.elLabel5.Size = new System.Drawing.Size(467, 58);
			this.elLabel5.TabIndex = 4;
			this.elLabel5.TabStop = false;
			this.elLabel5.TextStyle.Text = "Below, in 'Available Backup Sets' section, you can find the backup sets created so far. Selecting one of them and clicking onto 'Restore Now' will allow you to restore that backup set...";
			this.elLabel5.TextStyle.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.elLabel5.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Normal;
			// 
			// ElRpSettings
			// 
			this.ElRpSettings.ContainerStyle.BackgroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image17")));
			this.ElRpSettings.ContainerStyle.BackgroundStyle.GradientAngle = 45F;
			this.ElRpSettings.ContainerStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.ElRpSettings.ContainerStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
			this.ElRpSettings.ContainerStyle.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.ElRpSettings.ContainerStyle.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.ElRpSettings.ContainerStyle.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.ElRpSettings.ContainerStyle.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.ElRpSettings.ContainerStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Flat;
			this.ElRpSettings.ContainerStyle.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
			this.ElRpSettings.ContainerStyle.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
			this.ElRpSettings.ContainerStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
			this.ElRpSettings.Controls.Add(this.ElBtnApplySettings);
			this.ElRpSettings.Controls.Add(this.elGroupBox1);
			this.ElRpSettings.Controls.Add(this.elGroupBox2);
			this.ElRpSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ElRpSettings.Expanded = true;
			this.ElRpSettings.FooterStyle.BackgroundStyle.GradientAngle = 0F;
			this.ElRpSettings.FooterStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.ElRpSettings.FooterStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.SteelBlue;
			this.ElRpSettings.FooterStyle.FlashStyle.GradientAngle = 0F;
			this.ElRpSettings.FooterStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.ElRpSettings.FooterStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
			this.ElRpSettings.FooterStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ElRpSettings.FooterStyle.TextStyle.ForeColor = System.Drawing.Color.White;
			this.ElRpSettings.FooterStyle.TextStyle.Text = "Footer of elRichPanel2";
			this.ElRpSettings.FooterStyle.Visible = false;
			this.ElRpSettings.FooterStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
			this.ElRpSettings.HeaderStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.ElRpSettings.HeaderStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.SteelBlue;
			this.ElRpSettings.HeaderStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.ElRpSettings.HeaderStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
			this.ElRpSettings.HeaderStyle.ForegroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image21")));
			this.ElRpSettings.HeaderStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ElRpSettings.HeaderStyle.Height = 36;
			this.ElRpSettings.HeaderStyle.TextStyle.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ElRpSettings.HeaderStyle.TextStyle.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold);
			this.ElRpSettings.HeaderStyle.TextStyle.ForeColor = System.Drawing.SystemColors.Window;
			this.ElRpSettings.HeaderStyle.TextStyle.Text = "Settings";
			this.ElRpSettings.HeaderStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Glow;
			this.ElRpSettings.HeaderStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
			this.ElRpSettings.Location = new System.Drawing.Point(0, 0);
			this.ElRpSettings.Name = "ElRpSettings";
			this.ElRpSettings.Padding = new System.Windows.Forms.Padding(0, 36, 0, 0);
			this.ElRpSettings.Size = new System.Drawing.Size(781, 418);
			this.ElRpSettings.TabIndex = 24;
			this.ElRpSettings.Visible = false;
			// 
			// ElBtnApplySettings
			// 
			this.ElBtnApplySettings.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.ElBtnApplySettings.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.ElBtnApplySettings.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
			this.ElBtnApplySettings.BorderStyle.EdgeRadius = 7;
			this.ElBtnApplySettings.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
			this.ElBtnApplySettings.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
			this.ElBtnApplySettings.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ElBtnApplySettings.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.ElBtnApplySettings.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
			this.ElBtnApplySettings.ForegroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image18")));
			this.ElBtnApplySettings.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ElBtnApplySettings.Location = new System.Drawing.Point(703, 392);
			this.ElBtnApplySettings.Name = "ElBtnApplySettings";
			this.ElBtnApplySettings.Size = new System.Drawing.Size(75, 23);
			this.ElBtnApplySettings.StateStyles.DisabledStyle.BackgroundPaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.ElBtnApplySettings.StateStyles.DisabledStyle.BackgroundSolidColor = System.Drawing.Color.LightSteelBlue;
			this.ElBtnApplySettings.StateStyles.FocusStyle.BackgroundGradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.ElBtnApplySettings.StateStyles.FocusStyle.BackgroundGradientStartColor = System.Drawing.Color.SteelBlue;
			gradientBlend31.Factor = 0F;
			gradientBlend31.Position = 0F;
			gradientBlend32.Factor = 0F;
			gradientBlend32.Position = 0.5F;
			gradientBlend33.Factor = 1F;
			gradientBlend33.Position = 1F;
			this.ElBtnApplySettings.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend31);
			this.ElBtnApplySettings.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend32);
			this.ElBtnApplySettings.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend33);
			this.ElBtnApplySettings.StateStyles.PressedStyle.BackgroundGradientEndColor = System.Drawing.Color.White;
			this.ElBtnApplySettings.StateStyles.PressedStyle.BackgroundGradientStartColor = System.Drawing.Color.LightSteelBlue;
			this.ElBtnApplySettings.TabIndex = 16;
			this.ElBtnApplySettings.TextStyle.Text = "Apply";
			this.ElBtnApplySettings.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ElBtnApplySettings.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Normal;
			this.ElBtnApplySettings.VisualStyle = Draterio.Windows.Forms.v1.EntryLib.ButtonVisualStyles.Custom;
			// 
			// elGroupBox1
			// 
			this.elGroupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.elGroupBox1.BackgroundImageStyle.ImageSize = new System.Drawing.Size(192, 192);
			this.elGroupBox1.BackgroundStyle.GradientAngle = 45F;
			this.elGroupBox1.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.elGroupBox1.BackgroundStyle.GradientStartColor = System.Drawing.Color.FromArgb(128, 255, 255, 255);
			this.elGroupBox1.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Transparent;
			this.elGroupBox1.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
			this.elGroupBox1.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
			this.elGroupBox1.CaptionStyle.Align = System.Drawing.ContentAlignment.BottomLeft;
			this.elGroupBox1.CaptionStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.elGroupBox1.CaptionStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.SteelBlue;
			this.elGroupBox1.CaptionStyle.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.elGroupBox1.CaptionStyle.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.elGroupBox1.CaptionStyle.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
			this.elGroupBox1.CaptionStyle.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
			this.elGroupBox1.CaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.elGroupBox1.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
			this.elGroupBox1.CaptionStyle.ForegroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image19")));
			this.elGroupBox1.CaptionStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.elGroupBox1.CaptionStyle.PositionIndent = new System.Drawing.Point(0, 0);
			this.elGroupBox1.CaptionStyle.Size = new System.Drawing.Size(140, 24);
			this.elGroupBox1.CaptionStyle.TextStyle.BackColor = System.Drawing.Color.LightSteelBlue;
			this.elGroupBox1.CaptionStyle.TextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
			this.elGroupBox1.CaptionStyle.TextStyle.ForeColor = System.Drawing.SystemColors.Window;
			this.elGroupBox1.CaptionStyle.TextStyle.Text = "Server Settings";
			this.elGroupBox1.CaptionStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Glow;
			this.elGroupBox1.CaptionStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
			this.elGroupBox1.Controls.Add(this.elLabel6);
			this.elGroupBox1.Controls.Add(this.ELEbServerPassword);
			this.elGroupBox1.Controls.Add(this.ELEbServerUserName);
			this.elGroupBox1.Controls.Add(this.ELEbServerURL);
			this.elGroupBox1.Location = new System.Drawing.Point(6, 39);
			this.elGroupBox1.Name = "elGroupBox1";
			this.elGroupBox1.Padding = new System.Windows.Forms.Padding(4, 27, 4, 3);
			this.elGroupBox1.Size = new System.Drawing.Size(772, 115);
			this.elGroupBox1.TabIndex = 15;
			this.elGroupBox1.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
			// 
			// elLabel6
			// 
			this.elLabel6.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Transparent;
			this.elLabel6.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.elLabel6.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.elLabel6.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.elLabel6.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.elLabel6.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Flat;
			paintStyle8.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			paintStyle8.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
			this.elLabel6.FlashStyle = paintStyle8;
			this.elLabel6.Location = new System.Drawing.Point(7, 28);
			this.elLabel6.Name = "elLabel6";
			this.elLabel6.Size = new System.Drawing.Size(419, 23);
			this.elLabel6.TabIndex = 32;
			this.elLabel6.TabStop = false;
			this.elLabel6.TextStyle.Text = "Please enter the Server adress and your username/password below...";
			this.elLabel6.TextStyle.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.elLabel6.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Normal;
			// 
			// ELEbServerPassword
			// 
			this.ELEbServerPassword.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.ELEbServerPassword.CaptionStyle.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.ELEbServerPassword.CaptionStyle.BackgroundStyle.SolidColor = System.Drawing.Color.SteelBlue;
			this.ELEbServerPassword.CaptionStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Flat;
			this.ELEbServerPassword.CaptionStyle.CaptionSize = 90;
			this.ELEbServerPassword.CaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.ELEbServerPassword.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
			this.ELEbServerPassword.CaptionStyle.TextStyle.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ELEbServerPassword.CaptionStyle.TextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
			this.ELEbServerPassword.CaptionStyle.TextStyle.ForeColor = System.Drawing.SystemColors.Window;
			this.ELEbServerPassword.CaptionStyle.TextStyle.Text = "Password";
			this.ELEbServerPassword.CaptionStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Glow;
			this.ELEbServerPassword.EditBoxStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Flat;
			this.ELEbServerPassword.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			this.ELEbServerPassword.Location = new System.Drawing.Point(218, 84);
			this.ELEbServerPassword.Name = "ELEbServerPassword";
			this.ELEbServerPassword.Size = new System.Drawing.Size(547, 25);
			this.ELEbServerPassword.TabIndex = 31;
			this.ELEbServerPassword.ValidationStyle.PasswordChar = '\0';
			this.ELEbServerPassword.ValidationStyle.UseSystemPasswordChar = true;
			this.ELEbServerPassword.Value = "password";
			this.ELEbServerPassword.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
			// 
			// ELEbServerUserName
			// 
			this.ELEbServerUserName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.ELEbServerUserName.CaptionStyle.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.ELEbServerUserName.CaptionStyle.BackgroundStyle.SolidColor = System.Drawing.Color.SteelBlue;
			this.ELEbServerUserName.CaptionStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Flat;
			this.ELEbServerUserName.CaptionStyle.CaptionSize = 90;
			this.ELEbServerUserName.CaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.ELEbServerUserName.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
			this.ELEbServerUserName.CaptionStyle.TextStyle.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ELEbServerUserName.CaptionStyle.TextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
			this.ELEbServerUserName.CaptionStyle.TextStyle.ForeColor = System.Drawing.SystemColors.Window;
			this.ELEbServerUserName.CaptionStyle.TextStyle.Text = "User Name";
			this.ELEbServerUserName.CaptionStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Glow;
			this.ELEbServerUserName.EditBoxStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Flat;
			this.ELEbServerUserName.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			this.ELEbServerUserName.Location = new System.Drawing.Point(218, 53);
			this.ELEbServerUserName.Name = "ELEbServerUserName";
			this.ELEbServerUserName.Size = new System.Drawing.Size(547, 25);
			this.ELEbServerUserName.TabIndex = 30;
			this.ELEbServerUserName.ValidationStyle.PasswordChar = '\0';
			this.ELEbServerUserName.Value = "User";
			this.ELEbServerUserName.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
			// 
			// ELEbServerURL
			// 
			this.ELEbServerURL.CaptionStyle.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.ELEbServerURL.CaptionStyle.BackgroundStyle.SolidColor = System.Drawing.Color.SteelBlue;
			this.ELEbServerURL.CaptionStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Flat;
			this.ELEbServerURL.CaptionStyle.CaptionSize = 90;
			this.ELEbServerURL.CaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.ELEbServerURL.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
			this.ELEbServerURL.CaptionStyle.TextStyle.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ELEbServerURL.CaptionStyle.TextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
			this.ELEbServerURL.CaptionStyle.TextStyle.ForeColor = System.Drawing.SystemColors.Window;
			this.ELEbServerURL.CaptionStyle.TextStyle.Text = "Server URL";
			this.ELEbServerURL.CaptionStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Glow;
			this.ELEbServerURL.EditBoxStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Flat;
			this.ELEbServerURL.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			this.ELEbServerURL.Location = new System.Drawing.Point(7, 53);
			this.ELEbServerURL.Name = "ELEbServerURL";
			this.ELEbServerURL.Size = new System.Drawing.Size(205, 25);
			this.ELEbServerURL.TabIndex = 28;
			this.ELEbServerURL.ValidationStyle.PasswordChar = '\0';
			this.ELEbServerURL.Value = "http://www.myserver.com/";
			this.ELEbServerURL.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
			// 
			// elGroupBox2
			// 
			this.elGroupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.elGroupBox2.BackgroundImageStyle.ImageSize = new System.Drawing.Size(192, 192);
			this.elGroupBox2.BackgroundStyle.GradientAngle = 45F;
			this.elGroupBox2.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.elGroupBox2.BackgroundStyle.GradientStartColor = System.Drawing.Color.FromArgb(128, 255, 255, 255);
			this.elGroupBox2.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Transparent;
			this.elGroupBox2.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
			this.elGroupBox2.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
			this.elGroupBox2.CaptionStyle.Align = System.Drawing.ContentAlignment.BottomLeft;
			this.elGroupBox2.CaptionStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.elGroupBox2.CaptionStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.SteelBlue;
			this.elGroupBox2.CaptionStyle.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.elGroupBox2.CaptionStyle.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.elGroupBox2.CaptionStyle.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
			this.elGroupBox2.CaptionStyle.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
			this.elGroupBox2.CaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.elGroupBox2.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
			this.elGroupBox2.CaptionStyle.ForegroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image20")));
			this.elGroupBox2.CaptionStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.elGroupBox2.CaptionStyle.PositionIndent = new System.Drawing.Point(0, 0);
			this.elGroupBox2.CaptionStyle.Size = new System.Drawing.Size(140, 24);
			this.elGroupBox2.CaptionStyle.TextStyle.BackColor = System.Drawing.Color.LightSteelBlue;
			this.elGroupBox2.CaptionStyle.TextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
			this.elGroupBox2.CaptionStyle.TextStyle.ForeColor = System.Drawing.SystemColors.Window;
			this.elGroupBox2.CaptionStyle.TextStyle.Text = "Connection Settings";
			this.elGroupBox2.CaptionStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Glow;
			this.elGroupBox2.CaptionStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
			this.elGroupBox2.Controls.Add(this.ELEbProxyDomain);
			this.elGroupBox2.Controls.Add(this.ELEbProxyPassword);
			this.elGroupBox2.Controls.Add(this.ELRpLogin);
			this.elGroupBox2.Controls.Add(this.ELEbProxyUserName);
			this.elGroupBox2.Controls.Add(this.ELChkProxyConfig);
			this.elGroupBox2.Controls.Add(this.ELEbProxyPort);
			this.elGroupBox2.Controls.Add(this.ElChkUserProxy);
			this.elGroupBox2.Controls.Add(this.elLabel7);
			this.elGroupBox2.Controls.Add(this.ElEbProxyServer);
			this.elGroupBox2.Location = new System.Drawing.Point(6, 160);
			this.elGroupBox2.Name = "elGroupBox2";
			this.elGroupBox2.Padding = new System.Windows.Forms.Padding(4, 27, 4, 3);
			this.elGroupBox2.Size = new System.Drawing.Size(772, 226);
			this.elGroupBox2.TabIndex = 14;
			this.elGroupBox2.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
			// 
			// ELEbProxyDomain
			// 
			this.ELEbProxyDomain.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.ELEbProxyDomain.CaptionStyle.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.ELEbProxyDomain.CaptionStyle.BackgroundStyle.SolidColor = System.Drawing.Color.SteelBlue;
			this.ELEbProxyDomain.CaptionStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Flat;
			this.ELEbProxyDomain.CaptionStyle.CaptionSize = 90;
			this.ELEbProxyDomain.CaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.ELEbProxyDomain.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
			this.ELEbProxyDomain.CaptionStyle.TextStyle.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ELEbProxyDomain.CaptionStyle.TextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
			this.ELEbProxyDomain.CaptionStyle.TextStyle.ForeColor = System.Drawing.SystemColors.Window;
			this.ELEbProxyDomain.CaptionStyle.TextStyle.Text = "Domain";
			this.ELEbProxyDomain.CaptionStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Glow;
			this.ELEbProxyDomain.EditBoxStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Flat;
			this.ELEbProxyDomain.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			this.ELEbProxyDomain.Enabled = false;
			this.ELEbProxyDomain.Location = new System.Drawing.Point(291, 168);
			this.ELEbProxyDomain.Name = "ELEbProxyDomain";
			this.ELEbProxyDomain.Size = new System.Drawing.Size(474, 25);
			this.ELEbProxyDomain.TabIndex = 44;
			this.ELEbProxyDomain.ValidationStyle.PasswordChar = '\0';
			this.ELEbProxyDomain.Value = "";
			this.ELEbProxyDomain.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
			// 
			// ELEbProxyPassword
			// 
			this.ELEbProxyPassword.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.ELEbProxyPassword.CaptionStyle.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.ELEbProxyPassword.CaptionStyle.BackgroundStyle.SolidColor = System.Drawing.Color.SteelBlue;
			this.ELEbProxyPassword.CaptionStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Flat;
			this.ELEbProxyPassword.CaptionStyle.CaptionSize = 90;
			this.ELEbProxyPassword.CaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.ELEbProxyPassword.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
			this.ELEbProxyPassword.CaptionStyle.TextStyle.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ELEbProxyPassword.CaptionStyle.TextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
			this.ELEbProxyPassword.CaptionStyle.TextStyle.ForeColor = System.Drawing.SystemColors.Window;
			this.ELEbProxyPassword.CaptionStyle.TextStyle.Text = "Password";
			this.ELEbProxyPassword.CaptionStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Glow;
			this.ELEbProxyPassword.EditBoxStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Flat;
			this.ELEbProxyPassword.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			this.ELEbProxyPassword.Enabled = false;
			this.ELEbProxyPassword.Location = new System.Drawing.Point(291, 137);
			this.ELEbProxyPassword.Name = "ELEbProxyPassword";
			this.ELEbProxyPassword.Size = new System.Drawing.Size(474, 25);
			this.ELEbProxyPassword.TabIndex = 43;
			this.ELEbProxyPassword.ValidationStyle.PasswordChar = '\0';
			this.ELEbProxyPassword.ValidationStyle.UseSystemPasswordChar = true;
			this.ELEbProxyPassword.Value = "";
			this.ELEbProxyPassword.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
			// 
			// ELEbProxyUserName
			// 
			this.ELEbProxyUserName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.ELEbProxyUserName.CaptionStyle.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.ELEbProxyUserName.CaptionStyle.BackgroundStyle.SolidColor = System.Drawing.Color.SteelBlue;
			this.ELEbProxyUserName.CaptionStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Flat;
			this.ELEbProxyUserName.CaptionStyle.CaptionSize = 90;
			this.ELEbProxyUserName.CaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.ELEbProxyUserName.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
			this.ELEbProxyUserName.CaptionStyle.TextStyle.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ELEbProxyUserName.CaptionStyle.TextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
			this.ELEbProxyUserName.CaptionStyle.TextStyle.ForeColor = System.Drawing.SystemColors.Window;
			this.ELEbProxyUserName.CaptionStyle.TextStyle.Text = "User Name";
			this.ELEbProxyUserName.CaptionStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Glow;
			this.ELEbProxyUserName.EditBoxStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Flat;
			this.ELEbProxyUserName.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			this.ELEbProxyUserName.Enabled = false;
			this.ELEbProxyUserName.Location = new System.Drawing.Point(291, 106);
			this.ELEbProxyUserName.Name = "ELEbProxyUserName";
			this.ELEbProxyUserName.Size = new System.Drawing.Size(474, 25);
			this.ELEbProxyUserName.TabIndex = 42;
			this.ELEbProxyUserName.ValidationStyle.PasswordChar = '\0';
			this.ELEbProxyUserName.Value = "";
			this.ELEbProxyUserName.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
			// 
			// ELChkProxyConfig
			// 
			this.ELChkProxyConfig.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.ELChkProxyConfig.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.ELChkProxyConfig.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
			this.ELChkProxyConfig.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Transparent;
			this.ELChkProxyConfig.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.ELChkProxyConfig.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.ELChkProxyConfig.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.ELChkProxyConfig.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.ELChkProxyConfig.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Flat;
			this.ELChkProxyConfig.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
			this.ELChkProxyConfig.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
			this.ELChkProxyConfig.Enabled = false;
			this.ELChkProxyConfig.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.ELChkProxyConfig.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
			this.ELChkProxyConfig.Location = new System.Drawing.Point(291, 75);
			this.ELChkProxyConfig.Name = "ELChkProxyConfig";
			this.ELChkProxyConfig.Size = new System.Drawing.Size(447, 22);
			this.ELChkProxyConfig.StateStyles.FocusStyle.BackgroundGradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.ELChkProxyConfig.StateStyles.FocusStyle.BackgroundGradientStartColor = System.Drawing.Color.SteelBlue;
			gradientBlend34.Factor = 0F;
			gradientBlend34.Position = 0F;
			gradientBlend35.Factor = 0F;
			gradientBlend35.Position = 0.5F;
			gradientBlend36.Factor = 1F;
			gradientBlend36.Position = 1F;
			this.ELChkProxyConfig.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend34);
			this.ELChkProxyConfig.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend35);
			this.ELChkProxyConfig.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend36);
			this.ELChkProxyConfig.StateStyles.PressedStyle.BackgroundGradientEndColor = System.Drawing.Color.White;
			this.ELChkProxyConfig.StateStyles.PressedStyle.BackgroundGradientStartColor = System.Drawing.Color.LightSteelBlue;
			this.ELChkProxyConfig.TabIndex = 41;
			this.ELChkProxyConfig.TextStyle.Text = "My proxy requires authentication";
			this.ELChkProxyConfig.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Normal;
			this.ELChkProxyConfig.Value = false;
			this.ELChkProxyConfig.VisualStyle = Draterio.Windows.Forms.v1.EntryLib.CheckBoxVisualStyles.Custom;
			// 
			// ELEbProxyPort
			// 
			this.ELEbProxyPort.CaptionStyle.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.ELEbProxyPort.CaptionStyle.BackgroundStyle.SolidColor = System.Drawing.Color.SteelBlue;
			this.ELEbProxyPort.CaptionStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Flat;
			this.ELEbProxyPort.CaptionStyle.CaptionSize = 90;
			this.ELEbProxyPort.CaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.ELEbProxyPort.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
			this.ELEbProxyPort.CaptionStyle.TextStyle.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ELEbProxyPort.CaptionStyle.TextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
			this.ELEbProxyPort.CaptionStyle.TextStyle.ForeColor = System.Drawing.SystemColors.Window;
			this.ELEbProxyPort.CaptionStyle.TextStyle.Text = "Port";
			this.ELEbProxyPort.CaptionStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Glow;
			this.ELEbProxyPort.EditBoxStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Flat;
			this.ELEbProxyPort.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			this.ELEbProxyPort.Enabled = false;
			this.ELEbProxyPort.Location = new System.Drawing.Point(29, 106);
			this.ELEbProxyPort.Name = "ELEbProxyPort";
			this.ELEbProxyPort.Size = new System.Drawing.Size(256, 25);
			this.ELEbProxyPort.TabIndex = 40;
			this.ELEbProxyPort.ValidationStyle.PasswordChar = '\0';
			this.ELEbProxyPort.ValidationStyle.ValidationType = Draterio.Windows.Forms.v1.EntryLib.ValidationTypes.Numeric;
			this.ELEbProxyPort.Value = 80;
			this.ELEbProxyPort.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
			// 
			// ElChkUserProxy
			// 
			this.ElChkUserProxy.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.ElChkUserProxy.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
			this.ElChkUserProxy.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Transparent;
			this.ElChkUserProxy.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.ElChkUserProxy.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.ElChkUserProxy.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.ElChkUserProxy.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.ElChkUserProxy.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Flat;
			this.ElChkUserProxy.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
			this.ElChkUserProxy.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
			this.ElChkUserProxy.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.ElChkUserProxy.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
			this.ElChkUserProxy.Location = new System.Drawing.Point(10, 47);
			this.ElChkUserProxy.Name = "ElChkUserProxy";
			this.ElChkUserProxy.Size = new System.Drawing.Size(217, 22);
			this.ElChkUserProxy.StateStyles.FocusStyle.BackgroundGradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.ElChkUserProxy.StateStyles.FocusStyle.BackgroundGradientStartColor = System.Drawing.Color.SteelBlue;
			gradientBlend37.Factor = 0F;
			gradientBlend37.Position = 0F;
			gradientBlend38.Factor = 0F;
			gradientBlend38.Position = 0.5F;
			gradientBlend39.Factor = 1F;
			gradientBlend39.Position = 1F;
			this.ElChkUserProxy.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend37);
			this.ElChkUserProxy.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend38);
			this.ElChkUserProxy.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend39);
			this.ElChkUserProxy.StateStyles.PressedStyle.BackgroundGradientEndColor = System.Drawing.Color.White;
			this.ElChkUserProxy.StateStyles.PressedStyle.BackgroundGradientStartColor = System.Drawing.Color.LightSteelBlue;
			this.ElChkUserProxy.TabIndex = 39;
			this.ElChkUserProxy.TextStyle.Text = "User a proxy server for connection";
			this.ElChkUserProxy.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Normal;
			this.ElChkUserProxy.Value = false;
			this.ElChkUserProxy.VisualStyle = Draterio.Windows.Forms.v1.EntryLib.CheckBoxVisualStyles.Custom;
			this.ElChkUserProxy.CheckedChanged += new System.EventHandler(this.ElChkNotifyDesktop_CheckedChanged);
			// 
			// elLabel7
			// 
			this.elLabel7.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Transparent;
			this.elLabel7.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.elLabel7.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.elLabel7.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.elLabel7.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.elLabel7.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Flat;
			paintStyle9.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			paintStyle9.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
			this.elLabel7.FlashStyle = paintStyle9;
			this.elLabel7.Location = new System.Drawing.Point(7, 26);
			this.elLabel7.Name = "elLabel7";
			this.elLabel7.Size = new System.Drawing.Size(419, 22);
			this.elLabel7.TabIndex = 38;
			this.elLabel7.TabStop = false;
			this.elLabel7.TextStyle.Text = "Please adjust your connection settings using the options below...";
			this.elLabel7.TextStyle.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.elLabel7.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Normal;
			// 
			// ElEbProxyServer
			// 
			this.ElEbProxyServer.CaptionStyle.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.ElEbProxyServer.CaptionStyle.BackgroundStyle.SolidColor = System.Drawing.Color.SteelBlue;
			this.ElEbProxyServer.CaptionStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Flat;
			this.ElEbProxyServer.CaptionStyle.CaptionSize = 90;
			this.ElEbProxyServer.CaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.ElEbProxyServer.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
			this.ElEbProxyServer.CaptionStyle.TextStyle.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ElEbProxyServer.CaptionStyle.TextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
			this.ElEbProxyServer.CaptionStyle.TextStyle.ForeColor = System.Drawing.SystemColors.Window;
			this.ElEbProxyServer.CaptionStyle.TextStyle.Text = "Server";
			this.ElEbProxyServer.CaptionStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Glow;
			this.ElEbProxyServer.EditBoxStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Flat;
			this.ElEbProxyServer.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			this.ElEbProxyServer.Enabled = false;
			this.ElEbProxyServer.Location = new System.Drawing.Point(29, 75);
			this.ElEbProxyServer.Name = "ElEbProxyServer";
			this.ElEbProxyServer.Size = new System.Drawing.Size(256, 25);
			this.ElEbProxyServer.TabIndex = 28;
			this.ElEbProxyServer.ValidationStyle.PasswordChar = '\0';
			this.ElEbProxyServer.Value = "";
			this.ElEbProxyServer.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
			// 
			// LLCrslMain
			// 
			this.LLCrslMain.BackgroundImageStyle.Alpha = 10;
			this.LLCrslMain.BackgroundImageStyle.FilterColor = System.Drawing.Color.SteelBlue;
			this.LLCrslMain.BackgroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image22")));
			this.LLCrslMain.BackgroundImageStyle.ImageIndent = new System.Drawing.Point(-75, -75);
			this.LLCrslMain.BackgroundImageStyle.ImageSize = new System.Drawing.Size(384, 384);
			this.LLCrslMain.BackgroundStyle.GradientAngle = 45F;
			this.LLCrslMain.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.LLCrslMain.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
			this.LLCrslMain.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.LLCrslMain.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.LLCrslMain.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.LLCrslMain.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.LLCrslMain.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Flat;
			this.LLCrslMain.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
			this.LLCrslMain.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
			this.LLCrslMain.Controls.Add(this.ELRpAbout);
			this.LLCrslMain.Controls.Add(this.ELLblCrslMenuName);
			this.LLCrslMain.Controls.Add(this.ELBtnGoMenu);
			this.LLCrslMain.Controls.Add(this.ELLblCrslDescription);
			this.LLCrslMain.Dock = System.Windows.Forms.DockStyle.Fill;
			lLCarouselItem1.Image.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image26")));
			lLCarouselItem2.Image.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image27")));
			lLCarouselItem3.Image.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image28")));
			this.LLCrslMain.Items.Add(lLCarouselItem1);
			this.LLCrslMain.Items.Add(lLCarouselItem2);
			this.LLCrslMain.Items.Add(lLCarouselItem3);
			this.LLCrslMain.ItemStyle.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Transparent;
			this.LLCrslMain.ItemStyle.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.LLCrslMain.ItemStyle.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.LLCrslMain.ItemStyle.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.LLCrslMain.ItemStyle.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.LLCrslMain.ItemStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Flat;
			this.LLCrslMain.ItemStyle.ImageStyle.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.LLCrslMain.ItemStyle.ImageStyle.ImageEffect = Draterio.Windows.Forms.v1.Common.ImageEffect.Mirror;
			this.LLCrslMain.ItemStyle.Size = new System.Drawing.Size(128, 192);
			this.LLCrslMain.ItemStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
			this.LLCrslMain.Location = new System.Drawing.Point(230, 0);
			this.LLCrslMain.MinItemScale = 0.5F;
			this.LLCrslMain.Name = "LLCrslMain";
			this.LLCrslMain.PathStyle.Padding = new System.Windows.Forms.Padding(0, 0, 0, 125);
			this.LLCrslMain.PathStyle.Type = Draterio.Windows.Forms.v1.ListLib.CarouselPathType.Ellipse;
			this.LLCrslMain.Size = new System.Drawing.Size(551, 394);
			this.LLCrslMain.TabIndex = 25;
			this.LLCrslMain.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
			this.LLCrslMain.SelectionChanged += new System.EventHandler(this.LLCrslMain_SelectionChanged);
			// 
			// ELRpAbout
			// 
			this.ELRpAbout.ContainerStyle.BackgroundImageStyle.Alpha = 100;
			this.ELRpAbout.ContainerStyle.BackgroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image23")));
			this.ELRpAbout.ContainerStyle.BackgroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.ELRpAbout.ContainerStyle.BackgroundImageStyle.ImageEffect = Draterio.Windows.Forms.v1.Common.ImageEffect.Mirror;
			this.ELRpAbout.ContainerStyle.BackgroundImageStyle.ImageIndent = new System.Drawing.Point(15, 15);
			this.ELRpAbout.ContainerStyle.BackgroundStyle.GradientAngle = 45F;
			this.ELRpAbout.ContainerStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.ELRpAbout.ContainerStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
			this.ELRpAbout.ContainerStyle.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.ELRpAbout.ContainerStyle.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.ELRpAbout.ContainerStyle.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
			this.ELRpAbout.ContainerStyle.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
			this.ELRpAbout.ContainerStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
			this.ELRpAbout.Controls.Add(this.elLabel8);
			this.ELRpAbout.Controls.Add(this.ELBtnCloseAbout);
			this.ELRpAbout.Expanded = true;
			this.ELRpAbout.FooterStyle.BackgroundStyle.GradientAngle = 0F;
			this.ELRpAbout.FooterStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.ELRpAbout.FooterStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.SteelBlue;
			this.ELRpAbout.FooterStyle.FlashStyle.GradientAngle = 0F;
			this.ELRpAbout.FooterStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.ELRpAbout.FooterStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
			this.ELRpAbout.FooterStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ELRpAbout.FooterStyle.TextStyle.ForeColor = System.Drawing.Color.White;
			this.ELRpAbout.FooterStyle.TextStyle.Text = "Footer of elRichPanel2";
			this.ELRpAbout.FooterStyle.Visible = false;
			this.ELRpAbout.FooterStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
			this.ELRpAbout.HeaderStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.ELRpAbout.HeaderStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.SteelBlue;
			this.ELRpAbout.HeaderStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.ELRpAbout.HeaderStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
			this.ELRpAbout.HeaderStyle.ForegroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image24")));
			this.ELRpAbout.HeaderStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ELRpAbout.HeaderStyle.Height = 24;
			this.ELRpAbout.HeaderStyle.TextStyle.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ELRpAbout.HeaderStyle.TextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
			this.ELRpAbout.HeaderStyle.TextStyle.ForeColor = System.Drawing.SystemColors.Window;
			this.ELRpAbout.HeaderStyle.TextStyle.Text = "Help / About";
			this.ELRpAbout.HeaderStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Glow;
			this.ELRpAbout.HeaderStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
			this.ELRpAbout.Location = new System.Drawing.Point(39, 57);
			this.ELRpAbout.Name = "ELRpAbout";
			this.ELRpAbout.Padding = new System.Windows.Forms.Padding(1, 25, 1, 1);
			this.ELRpAbout.Size = new System.Drawing.Size(430, 296);
			this.ELRpAbout.TabIndex = 5;
			this.ELRpAbout.Visible = false;
			// 
			// elLabel8
			// 
			this.elLabel8.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Transparent;
			this.elLabel8.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.elLabel8.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.elLabel8.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.elLabel8.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.elLabel8.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Flat;
			paintStyle10.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			paintStyle10.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
			this.elLabel8.FlashStyle = paintStyle10;
			this.elLabel8.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.elLabel8.Location = new System.Drawing.Point(119, 31);
			this.elLabel8.Name = "elLabel8";
			this.elLabel8.Size = new System.Drawing.Size(301, 232);
			this.elLabel8.TabIndex = 4;
			this.elLabel8.TabStop = false;
			this.elLabel8.TextStyle.Text = resources.GetString("resource.Text1");
			this.elLabel8.TextStyle.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.elLabel8.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Normal;
			this.elLabel8.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
			// 
			// ELBtnCloseAbout
			// 
			this.ELBtnCloseAbout.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.ELBtnCloseAbout.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.ELBtnCloseAbout.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
			this.ELBtnCloseAbout.BorderStyle.EdgeRadius = 7;
			this.ELBtnCloseAbout.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
			this.ELBtnCloseAbout.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
			this.ELBtnCloseAbout.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ELBtnCloseAbout.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.ELBtnCloseAbout.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
			this.ELBtnCloseAbout.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ELBtnCloseAbout.Location = new System.Drawing.Point(178, 269);
			this.ELBtnCloseAbout.Name = "ELBtnCloseAbout";
			this.ELBtnCloseAbout.Size = new System.Drawing.Size(75, 23);
			this.ELBtnCloseAbout.StateStyles.DisabledStyle.BackgroundPaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.ELBtnCloseAbout.StateStyles.DisabledStyle.BackgroundSolidColor = System.Drawing.Color.LightSteelBlue;
			this.ELBtnCloseAbout.StateStyles.FocusStyle.BackgroundGradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.ELBtnCloseAbout.StateStyles.FocusStyle.BackgroundGradientStartColor = System.Drawing.Color.SteelBlue;
			gradientBlend40.Factor = 0F;
			gradientBlend40.Position = 0F;
			gradientBlend41.Factor = 0F;
			gradientBlend41.Position = 0.5F;
			gradientBlend42.Factor = 1F;
			gradientBlend42.Position = 1F;
			this.ELBtnCloseAbout.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend40);
			this.ELBtnCloseAbout.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend41);
			this.ELBtnCloseAbout.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend42);
			this.ELBtnCloseAbout.StateStyles.PressedStyle.BackgroundGradientEndColor = System.Drawing.Color.White;
			this.ELBtnCloseAbout.StateStyles.PressedStyle.BackgroundGradientStartColor = System.Drawing.Color.LightSteelBlue;
			this.ELBtnCloseAbout.TabIndex = 3;
			this.ELBtnCloseAbout.TextStyle.Text = "Close";
			this.ELBtnCloseAbout.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ELBtnCloseAbout.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Normal;
			this.ELBtnCloseAbout.VisualStyle = Draterio.Windows.Forms.v1.EntryLib.ButtonVisualStyles.Custom;
			this.ELBtnCloseAbout.Click += new System.EventHandler(this.ELBtnCloseAbout_Click);
			// 
			// ELLblCrslMenuName
			// 
			this.ELLblCrslMenuName.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.ELLblCrslMenuName.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.ELLblCrslMenuName.BackgroundStyle.GradientStartColor = System.Drawing.Color.SteelBlue;
			this.ELLblCrslMenuName.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Transparent;
			this.ELLblCrslMenuName.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.ELLblCrslMenuName.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.ELLblCrslMenuName.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.ELLblCrslMenuName.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.ELLblCrslMenuName.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Flat;
			this.ELLblCrslMenuName.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
			this.ELLblCrslMenuName.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
			paintStyle11.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			paintStyle11.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
			this.ELLblCrslMenuName.FlashStyle = paintStyle11;
			this.ELLblCrslMenuName.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ELLblCrslMenuName.Location = new System.Drawing.Point(15, 265);
			this.ELLblCrslMenuName.Name = "ELLblCrslMenuName";
			this.ELLblCrslMenuName.Size = new System.Drawing.Size(526, 34);
			this.ELLblCrslMenuName.TabIndex = 3;
			this.ELLblCrslMenuName.TabStop = false;
			this.ELLblCrslMenuName.TextStyle.BackColor = System.Drawing.Color.White;
			this.ELLblCrslMenuName.TextStyle.Font = new System.Drawing.Font("Segoe UI Semibold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.ELLblCrslMenuName.TextStyle.ForeColor = System.Drawing.Color.Black;
			this.ELLblCrslMenuName.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ELLblCrslMenuName.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Normal;
			this.ELLblCrslMenuName.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
			// 
			// ELBtnGoMenu
			// 
			this.ELBtnGoMenu.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.ELBtnGoMenu.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.ELBtnGoMenu.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
			this.ELBtnGoMenu.BorderStyle.EdgeRadius = 7;
			this.ELBtnGoMenu.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
			this.ELBtnGoMenu.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
			this.ELBtnGoMenu.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ELBtnGoMenu.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.ELBtnGoMenu.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
			this.ELBtnGoMenu.ForegroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image25")));
			this.ELBtnGoMenu.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ELBtnGoMenu.Location = new System.Drawing.Point(238, 362);
			this.ELBtnGoMenu.Name = "ELBtnGoMenu";
			this.ELBtnGoMenu.Size = new System.Drawing.Size(75, 23);
			this.ELBtnGoMenu.StateStyles.DisabledStyle.BackgroundPaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.ELBtnGoMenu.StateStyles.DisabledStyle.BackgroundSolidColor = System.Drawing.Color.LightSteelBlue;
			this.ELBtnGoMenu.StateStyles.FocusStyle.BackgroundGradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.ELBtnGoMenu.StateStyles.FocusStyle.BackgroundGradientStartColor = System.Drawing.Color.SteelBlue;
			gradientBlend43.Factor = 0F;
			gradientBlend43.Position = 0F;
			gradientBlend44.Factor = 0F;
			gradientBlend44.Position = 0.5F;
			gradientBlend45.Factor = 1F;
			gradientBlend45.Position = 1F;
			this.ELBtnGoMenu.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend43);
			this.ELBtnGoMenu.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend44);
			this.ELBtnGoMenu.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend45);
			this.ELBtnGoMenu.StateStyles.PressedStyle.BackgroundGradientEndColor = System.Drawing.Color.White;
			this.ELBtnGoMenu.StateStyles.PressedStyle.BackgroundGradientStartColor = System.Drawing.Color.LightSteelBlue;
			this.ELBtnGoMenu.TabIndex = 2;
			this.ELBtnGoMenu.TextStyle.Text = "Go";
			this.ELBtnGoMenu.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ELBtnGoMenu.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Normal;
			this.ELBtnGoMenu.VisualStyle = Draterio.Windows.Forms.v1.EntryLib.ButtonVisualStyles.Custom;
			this.ELBtnGoMenu.Click += new System.EventHandler(this.ELBtnGoMenu_Click);
			// 
			// ELLblCrslDescription
			// 
			this.ELLblCrslDescription.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.ELLblCrslDescription.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.ELLblCrslDescription.BackgroundStyle.GradientStartColor = System.Drawing.Color.SteelBlue;
			this.ELLblCrslDescription.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Transparent;
			this.ELLblCrslDescription.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.ELLblCrslDescription.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.ELLblCrslDescription.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.ELLblCrslDescription.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
			this.ELLblCrslDescription.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Flat;
			this.ELLblCrslDescription.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
			this.ELLblCrslDescription.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
			paintStyle12.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			paintStyle12.SolidColor = System.Drawing.Color.FromArgb(253, 240, 191);
			this.ELLblCrslDescription.FlashStyle = paintStyle12;
			this.ELLblCrslDescription.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ELLblCrslDescription.Location = new System.Drawing.Point(15, 302);
			this.ELLblCrslDescription.Name = "ELLblCrslDescription";
			this.ELLblCrslDescription.Size = new System.Drawing.Size(526, 54);
			this.ELLblCrslDescription.TabIndex = 1;
			this.ELLblCrslDescription.TabStop = false;
			this.ELLblCrslDescription.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ELLblCrslDescription.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Normal;
			this.ELLblCrslDescription.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
			// 
			// TmrProgress
			// 
			this.TmrProgress.Interval = 500;
			this.TmrProgress.Tick += new System.EventHandler(this.TmrProgress_Tick);
			// 
			// ClmName
			// 
			this.ClmName.DataPropertyName = "Name";
			this.ClmName.HeaderText = "Name";
			this.ClmName.Name = "ClmName";
			this.ClmName.ReadOnly = true;
			this.ClmName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ClmName.Width = 250;
			// 
			// ClmScheduled
			// 
			this.ClmScheduled.DataPropertyName = "Schedule";
			this.ClmScheduled.HeaderText = "Scheduled";
			this.ClmScheduled.Name = "ClmScheduled";
			this.ClmScheduled.ReadOnly = true;
			this.ClmScheduled.Width = 75;
			// 
			// ClmStatus
			// 
			this.ClmStatus.HeaderText = "Status";
			this.ClmStatus.Name = "ClmStatus";
			this.ClmStatus.ReadOnly = true;
			this.ClmStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ClmStatus.Width = 125;
			// 
			// FrmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(781, 418);
			this.Controls.Add(this.LLCrslMain);
			this.Controls.Add(this.ELRbLeft);
			this.Controls.Add(this.elContainer1);
			this.Controls.Add(this.ELRpBackupRestore);
			this.Controls.Add(this.ElRpSettings);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(771, 454);
			this.Name = "FrmMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Corvana! Online Backup Manager";
			this.Shown += new System.EventHandler(this.FrmMain_Shown);
			((System.ComponentModel.ISupportInitialize)(this.ELRbLeft)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ELPrgAvailableSpace)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.elContainer1)).EndInit();
			this.elContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ELLblCurrentUser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.elLabel2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ELRpLogin)).EndInit();
			this.ELRpLogin.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.elLabel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.elLabel3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ELBtnExit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ElBtnLogin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ELEbPassword)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ELEbUserName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ELRpBackupRestore)).EndInit();
			this.ELRpBackupRestore.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ELTbBackupRestore)).EndInit();
			this.ELTbBackupRestore.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ELTbPgBackup)).EndInit();
			this.ELTbPgBackup.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ELRpBackupJobList)).EndInit();
			this.ELRpBackupJobList.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.GrdBackupJobs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.elLabel4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ELTbPgRestore)).EndInit();
			this.ELTbPgRestore.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ElBtnRestore)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.elRichPanel1)).EndInit();
			this.elRichPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.GrdBackupSets)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.elLabel5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ElRpSettings)).EndInit();
			this.ElRpSettings.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ElBtnApplySettings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.elGroupBox1)).EndInit();
			this.elGroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.elLabel6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ELEbServerPassword)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ELEbServerUserName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ELEbServerURL)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.elGroupBox2)).EndInit();
			this.elGroupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ELEbProxyDomain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ELEbProxyPassword)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ELEbProxyUserName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ELChkProxyConfig)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ELEbProxyPort)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ElChkUserProxy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.elLabel7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ElEbProxyServer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LLCrslMain)).EndInit();
			this.LLCrslMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ELRpAbout)).EndInit();
			this.ELRpAbout.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.elLabel8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ELBtnCloseAbout)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ELLblCrslMenuName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ELBtnGoMenu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ELLblCrslDescription)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
