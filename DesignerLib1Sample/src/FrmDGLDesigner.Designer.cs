namespace DesignerLib1Sample
{
    partial class FrmDGLDesigner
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
            Draterio.Windows.Forms.v1.Common.BackgroundImageStyle backgroundImageStyle1 = new Draterio.Windows.Forms.v1.Common.BackgroundImageStyle();
            Draterio.Windows.Forms.v1.Common.PaintStyle paintStyle1 = new Draterio.Windows.Forms.v1.Common.PaintStyle();
            Draterio.Windows.Forms.v1.Common.BorderShape borderShape1 = new Draterio.Windows.Forms.v1.Common.BorderShape();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDGLDesigner));
            this.kFormManager1 = new Draterio.Windows.Forms.v1.Common.KFormManager(this.components);
            this.kStyleManager1 = new Draterio.Windows.Forms.v1.Common.KStyleManager(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.TSBtnNew = new System.Windows.Forms.ToolStripButton();
            this.TSBtnOpen = new System.Windows.Forms.ToolStripButton();
            this.TSBtnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.TSBtnCut = new System.Windows.Forms.ToolStripButton();
            this.TSBtnCopy = new System.Windows.Forms.ToolStripButton();
            this.TSBtnPaste = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.TSBtnUndo = new System.Windows.Forms.ToolStripButton();
            this.TSBtnRedo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.TSBtnRun = new System.Windows.Forms.ToolStripButton();
            this.TSCboTheme = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMnNew = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMnOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMnSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMnUndo = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMnRedo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMnCut = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMnCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMnPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMnDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.layoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMnBringToFront = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMnSendToBack = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.alignToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMnAlignLefts = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMnAlignCenters = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMnAlignRights = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMnAlignTops = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMnAlignMiddles = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMnAlignBottoms = new System.Windows.Forms.ToolStripMenuItem();
            this.centerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMnCenterHorizontally = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMnCenterVertically = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dglToolBox1 = new Draterio.Windows.Forms.v1.DesignerLib.DGLToolBox();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.PnlDesignContainer = new System.Windows.Forms.Panel();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.propertyGrid1 = new Draterio.Windows.Forms.v1.DesignerLib.DGLPropertyGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dglDesigner1 = new Draterio.Windows.Forms.v1.DesignerLib.DGLDesigner(this.components);
            this.ImgLst16 = new System.Windows.Forms.ImageList(this.components);
            this.CtxMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TSCtxMnCut = new System.Windows.Forms.ToolStripMenuItem();
            this.TSCtxMnCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.TSCtxMnPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.TSCtxMnDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.OFile = new System.Windows.Forms.OpenFileDialog();
            this.SFile = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.kFormManager1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dglDesigner1)).BeginInit();
            this.CtxMenu.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kFormManager1
            // 
            this.kFormManager1.BackgroundImageStyle = backgroundImageStyle1;
            paintStyle1.GradientEndColor = System.Drawing.Color.DarkOrange;
            paintStyle1.GradientStartColor = System.Drawing.Color.Yellow;
            this.kFormManager1.BackgroundStyle = paintStyle1;
            borderShape1.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Extruded;
            borderShape1.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Extruded;
            this.kFormManager1.BorderShape = borderShape1;
            this.kFormManager1.MainContainer = this;
            this.kFormManager1.StyleManager = this.kStyleManager1;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSBtnNew,
            this.TSBtnOpen,
            this.TSBtnSave,
            this.toolStripSeparator7,
            this.TSBtnCut,
            this.TSBtnCopy,
            this.TSBtnPaste,
            this.toolStripSeparator3,
            this.TSBtnUndo,
            this.TSBtnRedo,
            this.toolStripSeparator10,
            this.TSBtnRun,
            this.TSCboTheme,
            this.toolStripLabel3});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(885, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // TSBtnNew
            // 
            this.TSBtnNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSBtnNew.Image = ((System.Drawing.Image)(resources.GetObject("TSBtnNew.Image")));
            this.TSBtnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBtnNew.Name = "TSBtnNew";
            this.TSBtnNew.Size = new System.Drawing.Size(23, 22);
            this.TSBtnNew.Text = "New";
            this.TSBtnNew.Click += new System.EventHandler(this.TSMnNew_Click);
            // 
            // TSBtnOpen
            // 
            this.TSBtnOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSBtnOpen.Image = ((System.Drawing.Image)(resources.GetObject("TSBtnOpen.Image")));
            this.TSBtnOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBtnOpen.Name = "TSBtnOpen";
            this.TSBtnOpen.Size = new System.Drawing.Size(23, 22);
            this.TSBtnOpen.Text = "Open";
            this.TSBtnOpen.Click += new System.EventHandler(this.TSMnOpen_Click);
            // 
            // TSBtnSave
            // 
            this.TSBtnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSBtnSave.Image = ((System.Drawing.Image)(resources.GetObject("TSBtnSave.Image")));
            this.TSBtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBtnSave.Name = "TSBtnSave";
            this.TSBtnSave.Size = new System.Drawing.Size(23, 22);
            this.TSBtnSave.Text = "Save";
            this.TSBtnSave.Click += new System.EventHandler(this.TSMnSave_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // TSBtnCut
            // 
            this.TSBtnCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSBtnCut.Enabled = false;
            this.TSBtnCut.Image = ((System.Drawing.Image)(resources.GetObject("TSBtnCut.Image")));
            this.TSBtnCut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBtnCut.Name = "TSBtnCut";
            this.TSBtnCut.Size = new System.Drawing.Size(23, 22);
            this.TSBtnCut.Text = "Cut";
            this.TSBtnCut.Click += new System.EventHandler(this.TSMnCut_Click);
            // 
            // TSBtnCopy
            // 
            this.TSBtnCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSBtnCopy.Enabled = false;
            this.TSBtnCopy.Image = ((System.Drawing.Image)(resources.GetObject("TSBtnCopy.Image")));
            this.TSBtnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBtnCopy.Name = "TSBtnCopy";
            this.TSBtnCopy.Size = new System.Drawing.Size(23, 22);
            this.TSBtnCopy.Text = "Copy";
            this.TSBtnCopy.Click += new System.EventHandler(this.TSMnCopy_Click);
            // 
            // TSBtnPaste
            // 
            this.TSBtnPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSBtnPaste.Enabled = false;
            this.TSBtnPaste.Image = ((System.Drawing.Image)(resources.GetObject("TSBtnPaste.Image")));
            this.TSBtnPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBtnPaste.Name = "TSBtnPaste";
            this.TSBtnPaste.Size = new System.Drawing.Size(23, 22);
            this.TSBtnPaste.Text = "Paste";
            this.TSBtnPaste.Click += new System.EventHandler(this.TSMnPaste_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // TSBtnUndo
            // 
            this.TSBtnUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSBtnUndo.Enabled = false;
            this.TSBtnUndo.Image = ((System.Drawing.Image)(resources.GetObject("TSBtnUndo.Image")));
            this.TSBtnUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBtnUndo.Name = "TSBtnUndo";
            this.TSBtnUndo.Size = new System.Drawing.Size(23, 22);
            this.TSBtnUndo.Text = "Undo";
            this.TSBtnUndo.Click += new System.EventHandler(this.TSMnUndo_Click);
            // 
            // TSBtnRedo
            // 
            this.TSBtnRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSBtnRedo.Enabled = false;
            this.TSBtnRedo.Image = ((System.Drawing.Image)(resources.GetObject("TSBtnRedo.Image")));
            this.TSBtnRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBtnRedo.Name = "TSBtnRedo";
            this.TSBtnRedo.Size = new System.Drawing.Size(23, 22);
            this.TSBtnRedo.Text = "Redo";
            this.TSBtnRedo.Click += new System.EventHandler(this.TSMnRedo_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // TSBtnRun
            // 
            this.TSBtnRun.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSBtnRun.Image = ((System.Drawing.Image)(resources.GetObject("TSBtnRun.Image")));
            this.TSBtnRun.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBtnRun.Name = "TSBtnRun";
            this.TSBtnRun.Size = new System.Drawing.Size(23, 22);
            this.TSBtnRun.Text = "Run";
            this.TSBtnRun.Click += new System.EventHandler(this.TSBtnRun_Click);
            // 
            // TSCboTheme
            // 
            this.TSCboTheme.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.TSCboTheme.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TSCboTheme.Items.AddRange(new object[] {
            "Office 2007 Modern Blue",
            "Office 2007 Classic Blue",
            "Office 2007 Modern Silver",
            "Office 2007 Classic Silver",
            "Office 2007 Modern Black",
            "Office 2007 Classic Black"});
            this.TSCboTheme.Name = "TSCboTheme";
            this.TSCboTheme.Size = new System.Drawing.Size(175, 25);
            this.TSCboTheme.SelectedIndexChanged += new System.EventHandler(this.TSCboTheme_SelectedIndexChanged);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(44, 22);
            this.toolStripLabel3.Text = "Theme";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.layoutToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(885, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMnNew,
            this.toolStripSeparator1,
            this.TSMnOpen,
            this.TSMnSave,
            this.toolStripSeparator2,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // TSMnNew
            // 
            this.TSMnNew.Image = ((System.Drawing.Image)(resources.GetObject("TSMnNew.Image")));
            this.TSMnNew.Name = "TSMnNew";
            this.TSMnNew.Size = new System.Drawing.Size(103, 22);
            this.TSMnNew.Text = "New";
            this.TSMnNew.Click += new System.EventHandler(this.TSMnNew_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(100, 6);
            // 
            // TSMnOpen
            // 
            this.TSMnOpen.Image = ((System.Drawing.Image)(resources.GetObject("TSMnOpen.Image")));
            this.TSMnOpen.Name = "TSMnOpen";
            this.TSMnOpen.Size = new System.Drawing.Size(103, 22);
            this.TSMnOpen.Text = "Open";
            this.TSMnOpen.Click += new System.EventHandler(this.TSMnOpen_Click);
            // 
            // TSMnSave
            // 
            this.TSMnSave.Image = ((System.Drawing.Image)(resources.GetObject("TSMnSave.Image")));
            this.TSMnSave.Name = "TSMnSave";
            this.TSMnSave.Size = new System.Drawing.Size(103, 22);
            this.TSMnSave.Text = "Save";
            this.TSMnSave.Click += new System.EventHandler(this.TSMnSave_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(100, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMnUndo,
            this.TSMnRedo,
            this.toolStripSeparator4,
            this.TSMnCut,
            this.TSMnCopy,
            this.TSMnPaste,
            this.toolStripSeparator5,
            this.TSMnDelete});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.editToolStripMenuItem.Text = "Edit";
            // 
            // TSMnUndo
            // 
            this.TSMnUndo.Enabled = false;
            this.TSMnUndo.Image = ((System.Drawing.Image)(resources.GetObject("TSMnUndo.Image")));
            this.TSMnUndo.Name = "TSMnUndo";
            this.TSMnUndo.Size = new System.Drawing.Size(144, 22);
            this.TSMnUndo.Text = "Undo";
            this.TSMnUndo.Click += new System.EventHandler(this.TSMnUndo_Click);
            // 
            // TSMnRedo
            // 
            this.TSMnRedo.Enabled = false;
            this.TSMnRedo.Image = ((System.Drawing.Image)(resources.GetObject("TSMnRedo.Image")));
            this.TSMnRedo.Name = "TSMnRedo";
            this.TSMnRedo.Size = new System.Drawing.Size(144, 22);
            this.TSMnRedo.Text = "Redo";
            this.TSMnRedo.Click += new System.EventHandler(this.TSMnRedo_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(141, 6);
            // 
            // TSMnCut
            // 
            this.TSMnCut.Enabled = false;
            this.TSMnCut.Image = ((System.Drawing.Image)(resources.GetObject("TSMnCut.Image")));
            this.TSMnCut.Name = "TSMnCut";
            this.TSMnCut.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.TSMnCut.Size = new System.Drawing.Size(144, 22);
            this.TSMnCut.Text = "Cut";
            this.TSMnCut.Click += new System.EventHandler(this.TSMnCut_Click);
            // 
            // TSMnCopy
            // 
            this.TSMnCopy.Enabled = false;
            this.TSMnCopy.Image = ((System.Drawing.Image)(resources.GetObject("TSMnCopy.Image")));
            this.TSMnCopy.Name = "TSMnCopy";
            this.TSMnCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.TSMnCopy.Size = new System.Drawing.Size(144, 22);
            this.TSMnCopy.Text = "Copy";
            this.TSMnCopy.Click += new System.EventHandler(this.TSMnCopy_Click);
            // 
            // TSMnPaste
            // 
            this.TSMnPaste.Enabled = false;
            this.TSMnPaste.Image = ((System.Drawing.Image)(resources.GetObject("TSMnPaste.Image")));
            this.TSMnPaste.Name = "TSMnPaste";
            this.TSMnPaste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.TSMnPaste.Size = new System.Drawing.Size(144, 22);
            this.TSMnPaste.Text = "Paste";
            this.TSMnPaste.Click += new System.EventHandler(this.TSMnPaste_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(141, 6);
            // 
            // TSMnDelete
            // 
            this.TSMnDelete.Enabled = false;
            this.TSMnDelete.Image = ((System.Drawing.Image)(resources.GetObject("TSMnDelete.Image")));
            this.TSMnDelete.Name = "TSMnDelete";
            this.TSMnDelete.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.TSMnDelete.Size = new System.Drawing.Size(144, 22);
            this.TSMnDelete.Text = "Delete";
            this.TSMnDelete.Click += new System.EventHandler(this.TSMnDelete_Click);
            // 
            // layoutToolStripMenuItem
            // 
            this.layoutToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMnBringToFront,
            this.TSMnSendToBack,
            this.toolStripSeparator9,
            this.alignToolStripMenuItem,
            this.centerToolStripMenuItem});
            this.layoutToolStripMenuItem.Name = "layoutToolStripMenuItem";
            this.layoutToolStripMenuItem.Size = new System.Drawing.Size(55, 20);
            this.layoutToolStripMenuItem.Text = "Layout";
            // 
            // TSMnBringToFront
            // 
            this.TSMnBringToFront.Enabled = false;
            this.TSMnBringToFront.Image = ((System.Drawing.Image)(resources.GetObject("TSMnBringToFront.Image")));
            this.TSMnBringToFront.Name = "TSMnBringToFront";
            this.TSMnBringToFront.Size = new System.Drawing.Size(147, 22);
            this.TSMnBringToFront.Text = "Bring to Front";
            this.TSMnBringToFront.Click += new System.EventHandler(this.TSMnBringToFront_Click);
            // 
            // TSMnSendToBack
            // 
            this.TSMnSendToBack.Enabled = false;
            this.TSMnSendToBack.Image = ((System.Drawing.Image)(resources.GetObject("TSMnSendToBack.Image")));
            this.TSMnSendToBack.Name = "TSMnSendToBack";
            this.TSMnSendToBack.Size = new System.Drawing.Size(147, 22);
            this.TSMnSendToBack.Text = "Send to Back";
            this.TSMnSendToBack.Click += new System.EventHandler(this.TSMnSendToBack_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(144, 6);
            // 
            // alignToolStripMenuItem
            // 
            this.alignToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMnAlignLefts,
            this.TSMnAlignCenters,
            this.TSMnAlignRights,
            this.toolStripSeparator8,
            this.TSMnAlignTops,
            this.TSMnAlignMiddles,
            this.TSMnAlignBottoms});
            this.alignToolStripMenuItem.Name = "alignToolStripMenuItem";
            this.alignToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.alignToolStripMenuItem.Text = "Align";
            // 
            // TSMnAlignLefts
            // 
            this.TSMnAlignLefts.Enabled = false;
            this.TSMnAlignLefts.Image = ((System.Drawing.Image)(resources.GetObject("TSMnAlignLefts.Image")));
            this.TSMnAlignLefts.Name = "TSMnAlignLefts";
            this.TSMnAlignLefts.Size = new System.Drawing.Size(119, 22);
            this.TSMnAlignLefts.Text = "Lefts";
            this.TSMnAlignLefts.Click += new System.EventHandler(this.TSMnAlignLefts_Click);
            // 
            // TSMnAlignCenters
            // 
            this.TSMnAlignCenters.Enabled = false;
            this.TSMnAlignCenters.Name = "TSMnAlignCenters";
            this.TSMnAlignCenters.Size = new System.Drawing.Size(119, 22);
            this.TSMnAlignCenters.Text = "Centers";
            this.TSMnAlignCenters.Click += new System.EventHandler(this.TSMnAlignCenters_Click);
            // 
            // TSMnAlignRights
            // 
            this.TSMnAlignRights.Enabled = false;
            this.TSMnAlignRights.Image = ((System.Drawing.Image)(resources.GetObject("TSMnAlignRights.Image")));
            this.TSMnAlignRights.Name = "TSMnAlignRights";
            this.TSMnAlignRights.Size = new System.Drawing.Size(119, 22);
            this.TSMnAlignRights.Text = "Rights";
            this.TSMnAlignRights.Click += new System.EventHandler(this.TSMnAlignRights_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(116, 6);
            // 
            // TSMnAlignTops
            // 
            this.TSMnAlignTops.Enabled = false;
            this.TSMnAlignTops.Image = ((System.Drawing.Image)(resources.GetObject("TSMnAlignTops.Image")));
            this.TSMnAlignTops.Name = "TSMnAlignTops";
            this.TSMnAlignTops.Size = new System.Drawing.Size(119, 22);
            this.TSMnAlignTops.Text = "Tops";
            this.TSMnAlignTops.Click += new System.EventHandler(this.TSMnAlignTops_Click);
            // 
            // TSMnAlignMiddles
            // 
            this.TSMnAlignMiddles.Enabled = false;
            this.TSMnAlignMiddles.Name = "TSMnAlignMiddles";
            this.TSMnAlignMiddles.Size = new System.Drawing.Size(119, 22);
            this.TSMnAlignMiddles.Text = "Middles";
            this.TSMnAlignMiddles.Click += new System.EventHandler(this.TSMnAlignMiddles_Click);
            // 
            // TSMnAlignBottoms
            // 
            this.TSMnAlignBottoms.Enabled = false;
            this.TSMnAlignBottoms.Image = ((System.Drawing.Image)(resources.GetObject("TSMnAlignBottoms.Image")));
            this.TSMnAlignBottoms.Name = "TSMnAlignBottoms";
            this.TSMnAlignBottoms.Size = new System.Drawing.Size(119, 22);
            this.TSMnAlignBottoms.Text = "Bottoms";
            this.TSMnAlignBottoms.Click += new System.EventHandler(this.TSMnAlignBottoms_Click);
            // 
            // centerToolStripMenuItem
            // 
            this.centerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMnCenterHorizontally,
            this.TSMnCenterVertically});
            this.centerToolStripMenuItem.Name = "centerToolStripMenuItem";
            this.centerToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.centerToolStripMenuItem.Text = "Center";
            // 
            // TSMnCenterHorizontally
            // 
            this.TSMnCenterHorizontally.Enabled = false;
            this.TSMnCenterHorizontally.Image = ((System.Drawing.Image)(resources.GetObject("TSMnCenterHorizontally.Image")));
            this.TSMnCenterHorizontally.Name = "TSMnCenterHorizontally";
            this.TSMnCenterHorizontally.Size = new System.Drawing.Size(138, 22);
            this.TSMnCenterHorizontally.Text = "Horizontally";
            this.TSMnCenterHorizontally.Click += new System.EventHandler(this.TSMnCenterHorizontally_Click);
            // 
            // TSMnCenterVertically
            // 
            this.TSMnCenterVertically.Enabled = false;
            this.TSMnCenterVertically.Image = ((System.Drawing.Image)(resources.GetObject("TSMnCenterVertically.Image")));
            this.TSMnCenterVertically.Name = "TSMnCenterVertically";
            this.TSMnCenterVertically.Size = new System.Drawing.Size(138, 22);
            this.TSMnCenterVertically.Text = "Vertically";
            this.TSMnCenterVertically.Click += new System.EventHandler(this.TSMnCenterVertically_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dglToolBox1);
            this.panel2.Controls.Add(this.toolStrip2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 49);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(146, 425);
            this.panel2.TabIndex = 12;
            // 
            // dglToolBox1
            // 
            this.dglToolBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dglToolBox1.ItemHeight = 48;
            this.dglToolBox1.Location = new System.Drawing.Point(0, 25);
            this.dglToolBox1.Name = "dglToolBox1";
            this.dglToolBox1.Padding = new System.Windows.Forms.Padding(1);
            this.dglToolBox1.Size = new System.Drawing.Size(146, 400);
            this.dglToolBox1.StyleManager = this.kStyleManager1;
            this.dglToolBox1.TabIndex = 5;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(146, 25);
            this.toolStrip2.Stretch = true;
            this.toolStrip2.TabIndex = 12;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripLabel1.Image")));
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(66, 22);
            this.toolStripLabel1.Text = "ToolBox";
            // 
            // PnlDesignContainer
            // 
            this.PnlDesignContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PnlDesignContainer.BackColor = System.Drawing.SystemColors.Window;
            this.PnlDesignContainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PnlDesignContainer.Location = new System.Drawing.Point(189, 89);
            this.PnlDesignContainer.Margin = new System.Windows.Forms.Padding(40);
            this.PnlDesignContainer.Name = "PnlDesignContainer";
            this.PnlDesignContainer.Size = new System.Drawing.Size(457, 345);
            this.PnlDesignContainer.TabIndex = 15;
            // 
            // toolStrip3
            // 
            this.toolStrip3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStrip3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel2});
            this.toolStrip3.Location = new System.Drawing.Point(0, 0);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(196, 25);
            this.toolStrip3.Stretch = true;
            this.toolStrip3.TabIndex = 12;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripLabel2.Image")));
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(76, 22);
            this.toolStripLabel2.Text = "Properties";
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid1.Location = new System.Drawing.Point(0, 25);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(196, 400);
            this.propertyGrid1.TabIndex = 13;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.propertyGrid1);
            this.panel1.Controls.Add(this.toolStrip3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(689, 49);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(196, 425);
            this.panel1.TabIndex = 14;
            // 
            // dglDesigner1
            // 
            this.dglDesigner1.DesignAreaContainer = this.PnlDesignContainer;
            this.dglDesigner1.PropertyGrid = this.propertyGrid1;
            this.dglDesigner1.ToolBox = this.dglToolBox1;
            this.dglDesigner1.SelectionChanged += new System.EventHandler(this.dglDesigner1_SelectionChanged);
            this.dglDesigner1.ComponentChanged += new System.ComponentModel.Design.ComponentChangedEventHandler(this.dglDesigner1_ComponentChanged);
            this.dglDesigner1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dglDesigner1_MouseUp);
            // 
            // ImgLst16
            // 
            this.ImgLst16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImgLst16.ImageStream")));
            this.ImgLst16.TransparentColor = System.Drawing.Color.Transparent;
            this.ImgLst16.Images.SetKeyName(0, "PointerHS.png");
            // 
            // CtxMenu
            // 
            this.CtxMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSCtxMnCut,
            this.TSCtxMnCopy,
            this.TSCtxMnPaste,
            this.toolStripSeparator6,
            this.TSCtxMnDelete});
            this.CtxMenu.Name = "CtxMenu";
            this.CtxMenu.Size = new System.Drawing.Size(145, 98);
            // 
            // TSCtxMnCut
            // 
            this.TSCtxMnCut.Enabled = false;
            this.TSCtxMnCut.Image = ((System.Drawing.Image)(resources.GetObject("TSCtxMnCut.Image")));
            this.TSCtxMnCut.Name = "TSCtxMnCut";
            this.TSCtxMnCut.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.TSCtxMnCut.Size = new System.Drawing.Size(144, 22);
            this.TSCtxMnCut.Text = "Cut";
            this.TSCtxMnCut.Click += new System.EventHandler(this.TSMnCut_Click);
            // 
            // TSCtxMnCopy
            // 
            this.TSCtxMnCopy.Enabled = false;
            this.TSCtxMnCopy.Image = ((System.Drawing.Image)(resources.GetObject("TSCtxMnCopy.Image")));
            this.TSCtxMnCopy.Name = "TSCtxMnCopy";
            this.TSCtxMnCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.TSCtxMnCopy.Size = new System.Drawing.Size(144, 22);
            this.TSCtxMnCopy.Text = "Copy";
            this.TSCtxMnCopy.Click += new System.EventHandler(this.TSMnCopy_Click);
            // 
            // TSCtxMnPaste
            // 
            this.TSCtxMnPaste.Enabled = false;
            this.TSCtxMnPaste.Image = ((System.Drawing.Image)(resources.GetObject("TSCtxMnPaste.Image")));
            this.TSCtxMnPaste.Name = "TSCtxMnPaste";
            this.TSCtxMnPaste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.TSCtxMnPaste.Size = new System.Drawing.Size(144, 22);
            this.TSCtxMnPaste.Text = "Paste";
            this.TSCtxMnPaste.Click += new System.EventHandler(this.TSMnPaste_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(141, 6);
            // 
            // TSCtxMnDelete
            // 
            this.TSCtxMnDelete.Enabled = false;
            this.TSCtxMnDelete.Image = ((System.Drawing.Image)(resources.GetObject("TSCtxMnDelete.Image")));
            this.TSCtxMnDelete.Name = "TSCtxMnDelete";
            this.TSCtxMnDelete.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.TSCtxMnDelete.Size = new System.Drawing.Size(144, 22);
            this.TSCtxMnDelete.Text = "Delete";
            this.TSCtxMnDelete.Click += new System.EventHandler(this.TSMnDelete_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 474);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(885, 22);
            this.statusStrip1.TabIndex = 17;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(95, 17);
            this.toolStripStatusLabel1.Text = "Press F1 for Help";
            // 
            // OFile
            // 
            this.OFile.Filter = "DGLDesigner Xml File(*.xml)|*.xml";
            this.OFile.Title = "Open Design File...";
            // 
            // SFile
            // 
            this.SFile.Filter = "DGLDesigner Xml File(*.xml)|*.xml";
            this.SFile.Title = "Save Design File...";
            // 
            // FrmDGLDesigner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(885, 496);
            this.Controls.Add(this.PnlDesignContainer);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.statusStrip1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FrmDGLDesigner";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DGLDesigner Demonstration";
            this.Load += new System.EventHandler(this.FrmDGLDesigner_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmDGLDesigner_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.kFormManager1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dglDesigner1)).EndInit();
            this.CtxMenu.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Draterio.Windows.Forms.v1.Common.KFormManager kFormManager1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TSMnNew;
        private System.Windows.Forms.ToolStripButton TSBtnNew;
        private System.Windows.Forms.ToolStripButton TSBtnOpen;
        private System.Windows.Forms.ToolStripButton TSBtnSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem TSMnOpen;
        private System.Windows.Forms.ToolStripMenuItem TSMnSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.Panel panel2;
        private Draterio.Windows.Forms.v1.DesignerLib.DGLToolBox dglToolBox1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.Panel PnlDesignContainer;
        private System.Windows.Forms.Panel panel1;
        private Draterio.Windows.Forms.v1.DesignerLib.DGLPropertyGrid propertyGrid1;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TSMnUndo;
        private System.Windows.Forms.ToolStripMenuItem TSMnRedo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem TSMnCut;
        private System.Windows.Forms.ToolStripMenuItem TSMnCopy;
        private System.Windows.Forms.ToolStripMenuItem TSMnPaste;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem TSMnDelete;
        private Draterio.Windows.Forms.v1.DesignerLib.DGLDesigner dglDesigner1;
        private System.Windows.Forms.ImageList ImgLst16;
        private System.Windows.Forms.ContextMenuStrip CtxMenu;
        private System.Windows.Forms.ToolStripMenuItem TSCtxMnCut;
        private System.Windows.Forms.ToolStripMenuItem TSCtxMnCopy;
        private System.Windows.Forms.ToolStripMenuItem TSCtxMnPaste;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem TSCtxMnDelete;
        private System.Windows.Forms.ToolStripButton TSBtnUndo;
        private System.Windows.Forms.ToolStripButton TSBtnRedo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton TSBtnCut;
        private System.Windows.Forms.ToolStripButton TSBtnCopy;
        private System.Windows.Forms.ToolStripButton TSBtnPaste;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripMenuItem layoutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alignToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TSMnAlignLefts;
        private System.Windows.Forms.ToolStripMenuItem TSMnAlignCenters;
        private System.Windows.Forms.ToolStripMenuItem TSMnAlignRights;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem TSMnAlignTops;
        private System.Windows.Forms.ToolStripMenuItem TSMnAlignMiddles;
        private System.Windows.Forms.ToolStripMenuItem TSMnAlignBottoms;
        private System.Windows.Forms.ToolStripMenuItem centerToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton TSBtnRun;
        private System.Windows.Forms.ToolStripMenuItem TSMnBringToFront;
        private System.Windows.Forms.ToolStripMenuItem TSMnSendToBack;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem TSMnCenterHorizontally;
        private System.Windows.Forms.ToolStripMenuItem TSMnCenterVertically;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripComboBox TSCboTheme;
        private System.Windows.Forms.OpenFileDialog OFile;
        private System.Windows.Forms.SaveFileDialog SFile;
        private Draterio.Windows.Forms.v1.Common.KStyleManager kStyleManager1;
    }
}
