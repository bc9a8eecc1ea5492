namespace NavigationLib1Sample
{
    partial class FrmNLTreeView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNLTreeView));
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend1 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend2 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend3 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend4 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.NavigationLib.NLTreeNode nlTreeNode1 = new Draterio.Windows.Forms.v1.NavigationLib.NLTreeNode();
            Draterio.Windows.Forms.v1.NavigationLib.NLTreeNode nlTreeNode2 = new Draterio.Windows.Forms.v1.NavigationLib.NLTreeNode();
            Draterio.Windows.Forms.v1.NavigationLib.NLTreeNode nlTreeNode3 = new Draterio.Windows.Forms.v1.NavigationLib.NLTreeNode();
            Draterio.Windows.Forms.v1.NavigationLib.NLTreeNode nlTreeNode4 = new Draterio.Windows.Forms.v1.NavigationLib.NLTreeNode();
            Draterio.Windows.Forms.v1.NavigationLib.NLTreeNode nlTreeNode5 = new Draterio.Windows.Forms.v1.NavigationLib.NLTreeNode();
            Draterio.Windows.Forms.v1.NavigationLib.NLTreeNode nlTreeNode6 = new Draterio.Windows.Forms.v1.NavigationLib.NLTreeNode();
            Draterio.Windows.Forms.v1.NavigationLib.NLTreeNode nlTreeNode7 = new Draterio.Windows.Forms.v1.NavigationLib.NLTreeNode();
            Draterio.Windows.Forms.v1.NavigationLib.NLTreeNode nlTreeNode8 = new Draterio.Windows.Forms.v1.NavigationLib.NLTreeNode();
            Draterio.Windows.Forms.v1.NavigationLib.NLTreeNode nlTreeNode9 = new Draterio.Windows.Forms.v1.NavigationLib.NLTreeNode();
            Draterio.Windows.Forms.v1.NavigationLib.NLTreeNode nlTreeNode10 = new Draterio.Windows.Forms.v1.NavigationLib.NLTreeNode();
            Draterio.Windows.Forms.v1.NavigationLib.NLTreeNode nlTreeNode11 = new Draterio.Windows.Forms.v1.NavigationLib.NLTreeNode();
            this.CtxMnContacts = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.nlTreeView1 = new Draterio.Windows.Forms.v1.NavigationLib.NLTreeView();
            this.headerButton1 = new Draterio.Windows.Forms.v1.Common.HeaderButton();
            this.ImgLst16 = new System.Windows.Forms.ImageList(this.components);
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.button2 = new System.Windows.Forms.Button();
            this.nlTreeView4 = new Draterio.Windows.Forms.v1.NavigationLib.NLTreeView();
            this.label4 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.nlTreeView3 = new Draterio.Windows.Forms.v1.NavigationLib.NLTreeView();
            this.headerButton3 = new Draterio.Windows.Forms.v1.Common.HeaderButton();
            this.headerButton2 = new Draterio.Windows.Forms.v1.Common.HeaderButton();
            this.label2 = new System.Windows.Forms.Label();
            this.nlTreeView2 = new Draterio.Windows.Forms.v1.NavigationLib.NLTreeView();
            this.BtnClose = new System.Windows.Forms.Button();
            this.ImgLst48 = new System.Windows.Forms.ImageList(this.components);
            this.ImgLst128 = new System.Windows.Forms.ImageList(this.components);
            this.kFormManager1 = new Draterio.Windows.Forms.v1.Common.KFormManager(this.components);
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.CtxMnContacts.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nlTreeView1)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nlTreeView4)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nlTreeView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nlTreeView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kFormManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // CtxMnContacts
            // 
            this.CtxMnContacts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5});
            this.CtxMnContacts.Name = "CtxMnContacts";
            this.CtxMnContacts.Size = new System.Drawing.Size(205, 114);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(204, 22);
            this.toolStripMenuItem1.Text = "Send an instant message";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(204, 22);
            this.toolStripMenuItem2.Text = "Send an email";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(204, 22);
            this.toolStripMenuItem3.Text = "Enter a mobile number";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(204, 22);
            this.toolStripMenuItem4.Text = "Add to your profile";
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(204, 22);
            this.toolStripMenuItem5.Text = "View profile";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(653, 391);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.button4);
            this.tabPage1.Controls.Add(this.button3);
            this.tabPage1.Controls.Add(this.button1);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.nlTreeView1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(645, 365);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "General";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(86, 316);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(143, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "Fill TreeView Randomly";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(325, 286);
            this.label1.TabIndex = 1;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // nlTreeView1
            // 
            this.nlTreeView1.ContainerStyle.BackgroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            this.nlTreeView1.ContainerStyle.BackgroundImageStyle.ImageSize = new System.Drawing.Size(192, 192);
            this.nlTreeView1.ContainerStyle.BackgroundStyle.GradientAngle = 45F;
            this.nlTreeView1.ContainerStyle.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            this.nlTreeView1.ContainerStyle.BorderStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(191)))), ((int)(((byte)(219)))));
            this.nlTreeView1.Expanded = true;
            this.nlTreeView1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nlTreeView1.FooterStyle.BackgroundStyle.GradientAngle = 0F;
            this.nlTreeView1.FooterStyle.FlashStyle.GradientAngle = 0F;
            this.nlTreeView1.FooterStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.nlTreeView1.FooterStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.nlTreeView1.FooterStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.nlTreeView1.FooterStyle.TextStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.nlTreeView1.FooterStyle.TextStyle.Text = "Footer text";
            this.nlTreeView1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nlTreeView1.HeaderStyle.ButtonStyle.Buttons.Add(this.headerButton1);
            this.nlTreeView1.HeaderStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.nlTreeView1.HeaderStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.nlTreeView1.HeaderStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.nlTreeView1.HeaderStyle.Height = 24;
            this.nlTreeView1.HeaderStyle.TextStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.nlTreeView1.HeaderStyle.TextStyle.Text = "NLTreeView Random Sample";
            this.nlTreeView1.Location = new System.Drawing.Point(332, 6);
            this.nlTreeView1.Name = "nlTreeView1";
            this.nlTreeView1.NodeStyle.CheckBoxStyle.BackgroundStyle.GradientAngle = 45F;
            this.nlTreeView1.NodeStyle.CheckBoxStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.nlTreeView1.NodeStyle.CheckBoxStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.nlTreeView1.NodeStyle.CheckBoxStyle.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
            this.nlTreeView1.NodeStyle.CheckBoxStyle.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
            this.nlTreeView1.NodeStyle.CheckBoxStyle.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
            this.nlTreeView1.NodeStyle.CheckBoxStyle.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
            this.nlTreeView1.NodeStyle.CheckBoxStyle.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.nlTreeView1.NodeStyle.CheckBoxStyle.ForeColor = System.Drawing.Color.SteelBlue;
            this.nlTreeView1.NodeStyle.PlusMinusStyle.BackgroundStyle.GradientAngle = 45F;
            this.nlTreeView1.NodeStyle.PlusMinusStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.nlTreeView1.NodeStyle.PlusMinusStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.nlTreeView1.NodeStyle.PlusMinusStyle.BorderStyle.EdgeRadius = 2;
            this.nlTreeView1.NodeStyle.PlusMinusStyle.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.nlTreeView1.NodeStyle.PlusMinusStyle.ForeColor = System.Drawing.Color.SteelBlue;
            this.nlTreeView1.NodeStyle.RadioButtonStyle.BackgroundStyle.GradientAngle = 45F;
            this.nlTreeView1.NodeStyle.RadioButtonStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.nlTreeView1.NodeStyle.RadioButtonStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.nlTreeView1.NodeStyle.RadioButtonStyle.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Circle;
            this.nlTreeView1.NodeStyle.RadioButtonStyle.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Circle;
            this.nlTreeView1.NodeStyle.RadioButtonStyle.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Circle;
            this.nlTreeView1.NodeStyle.RadioButtonStyle.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Circle;
            this.nlTreeView1.NodeStyle.RadioButtonStyle.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            this.nlTreeView1.NodeStyle.RadioButtonStyle.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.nlTreeView1.NodeStyle.RadioButtonStyle.ForeColor = System.Drawing.Color.SteelBlue;
            this.nlTreeView1.NodeStyle.RadioButtonStyle.ForeIndent = new System.Drawing.Point(3, 3);
            this.nlTreeView1.NodeStyle.SelectionStyle.HotTrackStyle.BorderStyle.EdgeRadius = 4;
            this.nlTreeView1.NodeStyle.SelectionStyle.SelectedStyle.BorderStyle.EdgeRadius = 4;
            this.nlTreeView1.ShowChecks = true;
            this.nlTreeView1.ShowSignImages = true;
            this.nlTreeView1.SignImageBackgroundStyle.GradientAngle = 0F;
            this.nlTreeView1.SignImageList = this.ImgLst16;
            this.nlTreeView1.Size = new System.Drawing.Size(307, 321);
            this.nlTreeView1.TabIndex = 0;
            // 
            // headerButton1
            // 
            this.headerButton1.ButtonType = Draterio.Windows.Forms.v1.Common.HeaderButtonTypes.Up;
            this.headerButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.headerButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.headerButton1.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.headerButton1.Name = "headerButton1";
            this.headerButton1.TextStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.headerButton1.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ImgLst16
            // 
            this.ImgLst16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImgLst16.ImageStream")));
            this.ImgLst16.TransparentColor = System.Drawing.Color.Transparent;
            this.ImgLst16.Images.SetKeyName(0, "Computer16.png");
            this.ImgLst16.Images.SetKeyName(1, "HardDrive16.png");
            this.ImgLst16.Images.SetKeyName(2, "Folder16.png");
            this.ImgLst16.Images.SetKeyName(3, "Required16.png");
            this.ImgLst16.Images.SetKeyName(4, "GreenBullet16.png");
            this.ImgLst16.Images.SetKeyName(5, "RedBullet16.png");
            this.ImgLst16.Images.SetKeyName(6, "GrayBullet16.png");
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.button2);
            this.tabPage2.Controls.Add(this.nlTreeView4);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(645, 365);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Databinding";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(117, 224);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(129, 23);
            this.button2.TabIndex = 1;
            this.button2.Text = "DataBind TreeView";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // nlTreeView4
            // 
            this.nlTreeView4.CheckStateMember = "isChecked";
            this.nlTreeView4.ContainerStyle.BackgroundStyle.GradientAngle = 45F;
            this.nlTreeView4.ContainerStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightGray;
            this.nlTreeView4.ContainerStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.nlTreeView4.ContainerStyle.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            this.nlTreeView4.ContainerStyle.BorderStyle.SolidColor = System.Drawing.Color.Gray;
            this.nlTreeView4.ContainerStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
            this.nlTreeView4.DescriptionTextMember = "node_description";
            this.nlTreeView4.Expanded = true;
            this.nlTreeView4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nlTreeView4.FooterStyle.BackgroundStyle.GradientAngle = 0F;
            this.nlTreeView4.FooterStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.Gray;
            this.nlTreeView4.FooterStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.Silver;
            this.nlTreeView4.FooterStyle.FlashStyle.GradientAngle = 0F;
            this.nlTreeView4.FooterStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.nlTreeView4.FooterStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.nlTreeView4.FooterStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.nlTreeView4.FooterStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.nlTreeView4.FooterStyle.TextStyle.Text = "Footer text";
            this.nlTreeView4.FooterStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
            this.nlTreeView4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nlTreeView4.HeaderStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.Gray;
            this.nlTreeView4.HeaderStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.Silver;
            this.nlTreeView4.HeaderStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.nlTreeView4.HeaderStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.nlTreeView4.HeaderStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.nlTreeView4.HeaderStyle.Height = 24;
            this.nlTreeView4.HeaderStyle.TextStyle.BackColor = System.Drawing.Color.Black;
            this.nlTreeView4.HeaderStyle.TextStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.nlTreeView4.HeaderStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.nlTreeView4.HeaderStyle.TextStyle.Text = "Databinding Sample";
            this.nlTreeView4.HeaderStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Embossed;
            this.nlTreeView4.HeaderStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
            this.nlTreeView4.HotTrackNode = false;
            this.nlTreeView4.ImageIndexMember = "node_image_index";
            this.nlTreeView4.ImageList = this.ImgLst16;
            this.nlTreeView4.KeyMember = "id";
            this.nlTreeView4.Location = new System.Drawing.Point(368, 6);
            this.nlTreeView4.Name = "nlTreeView4";
            this.nlTreeView4.NodeStyle.CheckBoxStyle.BackgroundStyle.GradientAngle = 45F;
            this.nlTreeView4.NodeStyle.CheckBoxStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightGray;
            this.nlTreeView4.NodeStyle.CheckBoxStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.nlTreeView4.NodeStyle.CheckBoxStyle.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
            this.nlTreeView4.NodeStyle.CheckBoxStyle.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
            this.nlTreeView4.NodeStyle.CheckBoxStyle.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
            this.nlTreeView4.NodeStyle.CheckBoxStyle.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
            this.nlTreeView4.NodeStyle.CheckBoxStyle.BorderStyle.SolidColor = System.Drawing.Color.DimGray;
            this.nlTreeView4.NodeStyle.CheckBoxStyle.ForeColor = System.Drawing.Color.DimGray;
            this.nlTreeView4.NodeStyle.PlusMinusStyle.BackgroundStyle.GradientAngle = 45F;
            this.nlTreeView4.NodeStyle.PlusMinusStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightGray;
            this.nlTreeView4.NodeStyle.PlusMinusStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.nlTreeView4.NodeStyle.PlusMinusStyle.BorderStyle.EdgeRadius = 2;
            this.nlTreeView4.NodeStyle.PlusMinusStyle.BorderStyle.SolidColor = System.Drawing.Color.DimGray;
            this.nlTreeView4.NodeStyle.PlusMinusStyle.ForeColor = System.Drawing.Color.DimGray;
            this.nlTreeView4.NodeStyle.RadioButtonStyle.BackgroundStyle.GradientAngle = 45F;
            this.nlTreeView4.NodeStyle.RadioButtonStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightGray;
            this.nlTreeView4.NodeStyle.RadioButtonStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.nlTreeView4.NodeStyle.RadioButtonStyle.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Circle;
            this.nlTreeView4.NodeStyle.RadioButtonStyle.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Circle;
            this.nlTreeView4.NodeStyle.RadioButtonStyle.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Circle;
            this.nlTreeView4.NodeStyle.RadioButtonStyle.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Circle;
            this.nlTreeView4.NodeStyle.RadioButtonStyle.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            this.nlTreeView4.NodeStyle.RadioButtonStyle.BorderStyle.SolidColor = System.Drawing.Color.DimGray;
            this.nlTreeView4.NodeStyle.RadioButtonStyle.ForeColor = System.Drawing.Color.DimGray;
            this.nlTreeView4.NodeStyle.RadioButtonStyle.ForeIndent = new System.Drawing.Point(3, 3);
            this.nlTreeView4.NodeStyle.SelectionStyle.HotTrackStyle.BorderStyle.EdgeRadius = 4;
            this.nlTreeView4.NodeStyle.SelectionStyle.SelectedStyle.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.nlTreeView4.NodeStyle.SelectionStyle.SelectedStyle.BackgroundStyle.SolidColor = System.Drawing.SystemColors.Highlight;
            this.nlTreeView4.NodeStyle.SelectionStyle.SelectedStyle.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
            this.nlTreeView4.NodeStyle.SelectionStyle.SelectedStyle.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
            this.nlTreeView4.NodeStyle.SelectionStyle.SelectedStyle.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
            this.nlTreeView4.NodeStyle.SelectionStyle.SelectedStyle.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
            this.nlTreeView4.NodeStyle.SelectionStyle.SelectedStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Solid;
            this.nlTreeView4.NodeStyle.SelectionStyle.SelectedStyle.DescriptionTextColor = System.Drawing.SystemColors.ControlLight;
            this.nlTreeView4.NodeStyle.SelectionStyle.SelectedStyle.TextColor = System.Drawing.SystemColors.HighlightText;
            this.nlTreeView4.ParentKeyMember = "parent_id";
            this.nlTreeView4.ShowChecks = true;
            this.nlTreeView4.ShowSignImages = true;
            this.nlTreeView4.SignImageBackgroundStyle.GradientAngle = 0F;
            this.nlTreeView4.SignImageBackgroundStyle.GradientEndColor = System.Drawing.Color.Gray;
            this.nlTreeView4.SignImageBackgroundStyle.GradientStartColor = System.Drawing.Color.Silver;
            this.nlTreeView4.SignImageIndexMember = "sign_image_index";
            this.nlTreeView4.SignImageList = this.ImgLst16;
            this.nlTreeView4.Size = new System.Drawing.Size(271, 353);
            this.nlTreeView4.TabIndex = 0;
            this.nlTreeView4.TextMember = "node_text";
            this.nlTreeView4.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
            this.nlTreeView4.NodeAdding += new Draterio.Windows.Forms.v1.NavigationLib.NLTreeViewCancelEventHandler(this.nlTreeView4_NodeAdding);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(356, 195);
            this.label4.TabIndex = 2;
            this.label4.Text = resources.GetString("label4.Text");
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label3);
            this.tabPage3.Controls.Add(this.nlTreeView3);
            this.tabPage3.Controls.Add(this.label2);
            this.tabPage3.Controls.Add(this.nlTreeView2);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(645, 365);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Usage Examples";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(335, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(240, 39);
            this.label3.TabIndex = 3;
            this.label3.Text = "The TreeView below simulates MSN Messenger\'s\r\ncontacts view. It uses advanced visual features\r\nof NLTreeView to represent a similar look.";
            // 
            // nlTreeView3
            // 
            this.nlTreeView3.ContainerStyle.BackgroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            this.nlTreeView3.ContainerStyle.BackgroundImageStyle.ImageSize = new System.Drawing.Size(192, 192);
            this.nlTreeView3.ContainerStyle.BackgroundStyle.GradientAngle = 45F;
            gradientBlend1.Factor = 1F;
            gradientBlend1.Position = 0F;
            gradientBlend2.Factor = 0F;
            gradientBlend2.Position = 0.2F;
            gradientBlend3.Factor = 0F;
            gradientBlend3.Position = 0.5F;
            gradientBlend4.Factor = 1F;
            gradientBlend4.Position = 1F;
            this.nlTreeView3.ContainerStyle.BackgroundStyle.GradientBlend.Add(gradientBlend1);
            this.nlTreeView3.ContainerStyle.BackgroundStyle.GradientBlend.Add(gradientBlend2);
            this.nlTreeView3.ContainerStyle.BackgroundStyle.GradientBlend.Add(gradientBlend3);
            this.nlTreeView3.ContainerStyle.BackgroundStyle.GradientBlend.Add(gradientBlend4);
            this.nlTreeView3.ContainerStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(242)))), ((int)(((byte)(248)))));
            this.nlTreeView3.ContainerStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.nlTreeView3.ContainerStyle.BorderStyle.EdgeRadius = 7;
            this.nlTreeView3.ContainerStyle.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            this.nlTreeView3.ContainerStyle.BorderStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(202)))), ((int)(((byte)(219)))));
            this.nlTreeView3.ContainerStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
            this.nlTreeView3.DescriptionFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.nlTreeView3.Expanded = true;
            this.nlTreeView3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.nlTreeView3.FooterStyle.BackgroundStyle.GradientAngle = 45F;
            this.nlTreeView3.FooterStyle.FlashStyle.GradientAngle = 0F;
            this.nlTreeView3.FooterStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.nlTreeView3.FooterStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.nlTreeView3.FooterStyle.TextStyle.Text = "Footer of nlTreeView3";
            this.nlTreeView3.FooterStyle.Visible = false;
            this.nlTreeView3.HeaderStyle.ButtonStyle.Buttons.Add(this.headerButton3);
            this.nlTreeView3.HeaderStyle.ButtonStyle.Buttons.Add(this.headerButton2);
            this.nlTreeView3.HeaderStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.nlTreeView3.HeaderStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.nlTreeView3.HeaderStyle.Height = 24;
            this.nlTreeView3.HeaderStyle.TextStyle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.nlTreeView3.HeaderStyle.TextStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(90)))), ((int)(((byte)(177)))));
            this.nlTreeView3.HeaderStyle.TextStyle.GlowOffset = 6;
            this.nlTreeView3.HeaderStyle.TextStyle.Text = "Contacts";
            this.nlTreeView3.HeaderStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Glow;
            this.nlTreeView3.ImageList = this.ImgLst16;
            this.nlTreeView3.Location = new System.Drawing.Point(338, 82);
            this.nlTreeView3.Name = "nlTreeView3";
            this.nlTreeView3.NodeHighlightType = Draterio.Windows.Forms.v1.NavigationLib.NLTreeViewNodeHighlightTypes.FullRow;
            nlTreeNode1.Checked = true;
            nlTreeNode1.CheckState = System.Windows.Forms.CheckState.Checked;
            nlTreeNode1.DescriptionText = "(0/0)";
            nlTreeNode1.Image = ((System.Drawing.Image)(resources.GetObject("nlTreeNode12.Image")));
            nlTreeNode2.Text = "Drag your favorite contacts here to\r\nadd into this group...";
            nlTreeNode1.Nodes.AddRange(new Draterio.Windows.Forms.v1.NavigationLib.NLTreeNode[] {
            nlTreeNode2});
            nlTreeNode1.Text = "Favorites";
            nlTreeNode1.TextStyle.DefaultStyle.DescriptionTextColor = System.Drawing.Color.LightSteelBlue;
            nlTreeNode1.TextStyle.DefaultStyle.DescriptionTextFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            nlTreeNode1.TextStyle.DefaultStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(90)))), ((int)(((byte)(177)))));
            nlTreeNode1.TextStyle.DefaultStyle.TextFont = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            nlTreeNode1.TextStyle.HotTrackStyle.DescriptionTextColor = System.Drawing.Color.LightSteelBlue;
            nlTreeNode1.TextStyle.HotTrackStyle.DescriptionTextFont = new System.Drawing.Font("Tahoma", 9F);
            nlTreeNode1.TextStyle.HotTrackStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(90)))), ((int)(((byte)(177)))));
            nlTreeNode1.TextStyle.HotTrackStyle.TextFont = new System.Drawing.Font("Tahoma", 11.25F);
            nlTreeNode1.TextStyle.SelectedStyle.DescriptionTextColor = System.Drawing.Color.LightSteelBlue;
            nlTreeNode1.TextStyle.SelectedStyle.DescriptionTextFont = new System.Drawing.Font("Tahoma", 9F);
            nlTreeNode1.TextStyle.SelectedStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(90)))), ((int)(((byte)(177)))));
            nlTreeNode1.TextStyle.SelectedStyle.TextFont = new System.Drawing.Font("Tahoma", 11.25F);
            nlTreeNode3.Checked = true;
            nlTreeNode3.CheckState = System.Windows.Forms.CheckState.Checked;
            nlTreeNode3.DescriptionText = "(3/3)";
            nlTreeNode4.ContextMenuStrip = this.CtxMnContacts;
            nlTreeNode4.DescriptionText = "(Available)";
            nlTreeNode4.ImageIndex = 4;
            nlTreeNode4.Text = "John";
            nlTreeNode5.ContextMenuStrip = this.CtxMnContacts;
            nlTreeNode5.DescriptionText = "(Away) - Sunny sunny day";
            nlTreeNode5.ImageIndex = 5;
            nlTreeNode5.Text = "James";
            nlTreeNode6.ContextMenuStrip = this.CtxMnContacts;
            nlTreeNode6.DescriptionText = "(Offline)";
            nlTreeNode6.ImageIndex = 6;
            nlTreeNode6.Text = "Daphne";
            nlTreeNode3.Nodes.AddRange(new Draterio.Windows.Forms.v1.NavigationLib.NLTreeNode[] {
            nlTreeNode4,
            nlTreeNode5,
            nlTreeNode6});
            nlTreeNode3.Text = "Coworkers";
            nlTreeNode3.TextStyle.DefaultStyle.DescriptionTextColor = System.Drawing.Color.LightSteelBlue;
            nlTreeNode3.TextStyle.DefaultStyle.DescriptionTextFont = new System.Drawing.Font("Tahoma", 9F);
            nlTreeNode3.TextStyle.DefaultStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(90)))), ((int)(((byte)(177)))));
            nlTreeNode3.TextStyle.DefaultStyle.TextFont = new System.Drawing.Font("Tahoma", 11.25F);
            nlTreeNode3.TextStyle.HotTrackStyle.DescriptionTextColor = System.Drawing.Color.LightSteelBlue;
            nlTreeNode3.TextStyle.HotTrackStyle.DescriptionTextFont = new System.Drawing.Font("Tahoma", 9F);
            nlTreeNode3.TextStyle.HotTrackStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(90)))), ((int)(((byte)(177)))));
            nlTreeNode3.TextStyle.HotTrackStyle.TextFont = new System.Drawing.Font("Tahoma", 11.25F);
            nlTreeNode3.TextStyle.SelectedStyle.DescriptionTextColor = System.Drawing.Color.LightSteelBlue;
            nlTreeNode3.TextStyle.SelectedStyle.DescriptionTextFont = new System.Drawing.Font("Tahoma", 9F);
            nlTreeNode3.TextStyle.SelectedStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(90)))), ((int)(((byte)(177)))));
            nlTreeNode3.TextStyle.SelectedStyle.TextFont = new System.Drawing.Font("Tahoma", 11.25F);
            nlTreeNode7.DescriptionText = "(2/2)";
            nlTreeNode8.ContextMenuStrip = this.CtxMnContacts;
            nlTreeNode8.DescriptionText = "(Available) - Free as a bird :).";
            nlTreeNode8.ImageIndex = 4;
            nlTreeNode8.Text = "Kate";
            nlTreeNode9.ContextMenuStrip = this.CtxMnContacts;
            nlTreeNode9.DescriptionText = "(Available) - Cooking as usual";
            nlTreeNode9.ImageIndex = 4;
            nlTreeNode9.Text = "Mom";
            nlTreeNode7.Nodes.AddRange(new Draterio.Windows.Forms.v1.NavigationLib.NLTreeNode[] {
            nlTreeNode8,
            nlTreeNode9});
            nlTreeNode7.Text = "Family";
            nlTreeNode7.TextStyle.DefaultStyle.DescriptionTextColor = System.Drawing.Color.LightSteelBlue;
            nlTreeNode7.TextStyle.DefaultStyle.DescriptionTextFont = new System.Drawing.Font("Tahoma", 9F);
            nlTreeNode7.TextStyle.DefaultStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(90)))), ((int)(((byte)(177)))));
            nlTreeNode7.TextStyle.DefaultStyle.TextFont = new System.Drawing.Font("Tahoma", 11.25F);
            nlTreeNode7.TextStyle.HotTrackStyle.DescriptionTextColor = System.Drawing.Color.LightSteelBlue;
            nlTreeNode7.TextStyle.HotTrackStyle.DescriptionTextFont = new System.Drawing.Font("Tahoma", 9F);
            nlTreeNode7.TextStyle.HotTrackStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(90)))), ((int)(((byte)(177)))));
            nlTreeNode7.TextStyle.HotTrackStyle.TextFont = new System.Drawing.Font("Tahoma", 11.25F);
            nlTreeNode7.TextStyle.SelectedStyle.DescriptionTextColor = System.Drawing.Color.LightSteelBlue;
            nlTreeNode7.TextStyle.SelectedStyle.DescriptionTextFont = new System.Drawing.Font("Tahoma", 9F);
            nlTreeNode7.TextStyle.SelectedStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(90)))), ((int)(((byte)(177)))));
            nlTreeNode7.TextStyle.SelectedStyle.TextFont = new System.Drawing.Font("Tahoma", 11.25F);
            nlTreeNode10.DescriptionText = "(1/1)";
            nlTreeNode11.ContextMenuStrip = this.CtxMnContacts;
            nlTreeNode11.DescriptionText = "(Offline)";
            nlTreeNode11.ImageIndex = 6;
            nlTreeNode11.Text = "Martin";
            nlTreeNode10.Nodes.AddRange(new Draterio.Windows.Forms.v1.NavigationLib.NLTreeNode[] {
            nlTreeNode11});
            nlTreeNode10.Text = "Friends";
            nlTreeNode10.TextStyle.DefaultStyle.DescriptionTextColor = System.Drawing.Color.LightSteelBlue;
            nlTreeNode10.TextStyle.DefaultStyle.DescriptionTextFont = new System.Drawing.Font("Tahoma", 9F);
            nlTreeNode10.TextStyle.DefaultStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(90)))), ((int)(((byte)(177)))));
            nlTreeNode10.TextStyle.DefaultStyle.TextFont = new System.Drawing.Font("Tahoma", 11.25F);
            nlTreeNode10.TextStyle.HotTrackStyle.DescriptionTextColor = System.Drawing.Color.LightSteelBlue;
            nlTreeNode10.TextStyle.HotTrackStyle.DescriptionTextFont = new System.Drawing.Font("Tahoma", 9F);
            nlTreeNode10.TextStyle.HotTrackStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(90)))), ((int)(((byte)(177)))));
            nlTreeNode10.TextStyle.HotTrackStyle.TextFont = new System.Drawing.Font("Tahoma", 11.25F);
            nlTreeNode10.TextStyle.SelectedStyle.DescriptionTextColor = System.Drawing.Color.LightSteelBlue;
            nlTreeNode10.TextStyle.SelectedStyle.DescriptionTextFont = new System.Drawing.Font("Tahoma", 9F);
            nlTreeNode10.TextStyle.SelectedStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(90)))), ((int)(((byte)(177)))));
            nlTreeNode10.TextStyle.SelectedStyle.TextFont = new System.Drawing.Font("Tahoma", 11.25F);
            this.nlTreeView3.Nodes.AddRange(new Draterio.Windows.Forms.v1.NavigationLib.NLTreeNode[] {
            nlTreeNode1,
            nlTreeNode3,
            nlTreeNode7,
            nlTreeNode10});
            this.nlTreeView3.NodeStyle.CheckBoxStyle.BackgroundStyle.GradientAngle = 45F;
            this.nlTreeView3.NodeStyle.CheckBoxStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.nlTreeView3.NodeStyle.CheckBoxStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.nlTreeView3.NodeStyle.CheckBoxStyle.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
            this.nlTreeView3.NodeStyle.CheckBoxStyle.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
            this.nlTreeView3.NodeStyle.CheckBoxStyle.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
            this.nlTreeView3.NodeStyle.CheckBoxStyle.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
            this.nlTreeView3.NodeStyle.CheckBoxStyle.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.nlTreeView3.NodeStyle.CheckBoxStyle.ForeColor = System.Drawing.Color.SteelBlue;
            this.nlTreeView3.NodeStyle.ItemVisualStyle = Draterio.Windows.Forms.v1.NavigationLib.TreeViewItemVisualStyles.Vista;
            this.nlTreeView3.NodeStyle.MinimumHeight = 26;
            this.nlTreeView3.NodeStyle.PlusMinusStyle.BackgroundStyle.GradientAngle = 45F;
            this.nlTreeView3.NodeStyle.PlusMinusStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.nlTreeView3.NodeStyle.PlusMinusStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.nlTreeView3.NodeStyle.PlusMinusStyle.BorderStyle.EdgeRadius = 2;
            this.nlTreeView3.NodeStyle.PlusMinusStyle.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.nlTreeView3.NodeStyle.PlusMinusStyle.ForeColor = System.Drawing.Color.SteelBlue;
            this.nlTreeView3.NodeStyle.PlusMinusSystemVisualStyle = Draterio.Windows.Forms.v1.NavigationLib.PlusMinusSystemVisualStyles.Vista;
            this.nlTreeView3.NodeStyle.RadioButtonStyle.BackgroundStyle.GradientAngle = 45F;
            this.nlTreeView3.NodeStyle.RadioButtonStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.nlTreeView3.NodeStyle.RadioButtonStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.nlTreeView3.NodeStyle.RadioButtonStyle.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Circle;
            this.nlTreeView3.NodeStyle.RadioButtonStyle.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Circle;
            this.nlTreeView3.NodeStyle.RadioButtonStyle.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Circle;
            this.nlTreeView3.NodeStyle.RadioButtonStyle.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Circle;
            this.nlTreeView3.NodeStyle.RadioButtonStyle.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            this.nlTreeView3.NodeStyle.RadioButtonStyle.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.nlTreeView3.NodeStyle.RadioButtonStyle.ForeColor = System.Drawing.Color.SteelBlue;
            this.nlTreeView3.NodeStyle.RadioButtonStyle.ForeIndent = new System.Drawing.Point(3, 3);
            this.nlTreeView3.NodeStyle.SelectionStyle.HotTrackStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(227)))), ((int)(((byte)(244)))), ((int)(((byte)(253)))));
            this.nlTreeView3.NodeStyle.SelectionStyle.HotTrackStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(244)))), ((int)(((byte)(251)))), ((int)(((byte)(254)))));
            this.nlTreeView3.NodeStyle.SelectionStyle.HotTrackStyle.BorderStyle.EdgeRadius = 4;
            this.nlTreeView3.NodeStyle.SelectionStyle.HotTrackStyle.BorderStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(206)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.nlTreeView3.NodeStyle.SelectionStyle.SelectedStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(212)))), ((int)(((byte)(239)))), ((int)(((byte)(252)))));
            this.nlTreeView3.NodeStyle.SelectionStyle.SelectedStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))), ((int)(((byte)(253)))));
            this.nlTreeView3.NodeStyle.SelectionStyle.SelectedStyle.BorderStyle.EdgeRadius = 4;
            this.nlTreeView3.NodeStyle.SelectionStyle.SelectedStyle.BorderStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(150)))), ((int)(((byte)(221)))), ((int)(((byte)(253)))));
            this.nlTreeView3.ShowLines = false;
            this.nlTreeView3.Size = new System.Drawing.Size(301, 277);
            this.nlTreeView3.TabIndex = 2;
            this.nlTreeView3.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
            // 
            // headerButton3
            // 
            this.headerButton3.BackgroundStyle.GradientAngle = 45F;
            this.headerButton3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.headerButton3.ForegroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
            this.headerButton3.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.headerButton3.ForegroundImageStyle.ImageSize = new System.Drawing.Size(12, 12);
            this.headerButton3.Name = "headerButton3";
            // 
            // headerButton2
            // 
            this.headerButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.headerButton2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.headerButton2.ForegroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image3")));
            this.headerButton2.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.headerButton2.ForegroundImageStyle.ImageSize = new System.Drawing.Size(12, 12);
            this.headerButton2.Name = "headerButton2";
            this.headerButton2.TextStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.headerButton2.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(258, 52);
            this.label2.TabIndex = 1;
            this.label2.Text = "The TreeView below simulates a folder selection tree.\r\nIt uses virtualnode feature to populate the nodes\r\non the fly when they are expanded. Also the parent\r\nchild check relation is enabled.";
            // 
            // nlTreeView2
            // 
            this.nlTreeView2.AllowEdit = true;
            this.nlTreeView2.CheckParentChildRelation = true;
            this.nlTreeView2.ContainerStyle.BackgroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
            this.nlTreeView2.ContainerStyle.BackgroundStyle.GradientAngle = 45F;
            this.nlTreeView2.ContainerStyle.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            this.nlTreeView2.ContainerStyle.BorderStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(129)))), ((int)(((byte)(129)))));
            this.nlTreeView2.ContainerStyle.Office2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.ObsidianBlack;
            this.nlTreeView2.Expanded = true;
            this.nlTreeView2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nlTreeView2.FooterStyle.BackgroundStyle.GradientAngle = 0F;
            this.nlTreeView2.FooterStyle.FlashStyle.GradientAngle = 0F;
            this.nlTreeView2.FooterStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.nlTreeView2.FooterStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.nlTreeView2.FooterStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.nlTreeView2.FooterStyle.Office2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.ObsidianBlack;
            this.nlTreeView2.FooterStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.nlTreeView2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nlTreeView2.HeaderStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.nlTreeView2.HeaderStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.nlTreeView2.HeaderStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.nlTreeView2.HeaderStyle.Height = 24;
            this.nlTreeView2.HeaderStyle.Office2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.ObsidianBlack;
            this.nlTreeView2.HeaderStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.nlTreeView2.HeaderStyle.TextStyle.Text = "Please choose the folders :";
            this.nlTreeView2.ImageList = this.ImgLst16;
            this.nlTreeView2.Location = new System.Drawing.Point(6, 82);
            this.nlTreeView2.Name = "nlTreeView2";
            this.nlTreeView2.NodeStyle.CheckBoxStyle.BackgroundStyle.GradientAngle = 45F;
            this.nlTreeView2.NodeStyle.CheckBoxStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.nlTreeView2.NodeStyle.CheckBoxStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.nlTreeView2.NodeStyle.CheckBoxStyle.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
            this.nlTreeView2.NodeStyle.CheckBoxStyle.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
            this.nlTreeView2.NodeStyle.CheckBoxStyle.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
            this.nlTreeView2.NodeStyle.CheckBoxStyle.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
            this.nlTreeView2.NodeStyle.CheckBoxStyle.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.nlTreeView2.NodeStyle.CheckBoxStyle.ForeColor = System.Drawing.Color.SteelBlue;
            this.nlTreeView2.NodeStyle.ItemVisualStyle = Draterio.Windows.Forms.v1.NavigationLib.TreeViewItemVisualStyles.Vista;
            this.nlTreeView2.NodeStyle.PlusMinusStyle.BackgroundStyle.GradientAngle = 45F;
            this.nlTreeView2.NodeStyle.PlusMinusStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.nlTreeView2.NodeStyle.PlusMinusStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.nlTreeView2.NodeStyle.PlusMinusStyle.BorderStyle.EdgeRadius = 2;
            this.nlTreeView2.NodeStyle.PlusMinusStyle.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.nlTreeView2.NodeStyle.PlusMinusStyle.ForeColor = System.Drawing.Color.SteelBlue;
            this.nlTreeView2.NodeStyle.PlusMinusSystemVisualStyle = Draterio.Windows.Forms.v1.NavigationLib.PlusMinusSystemVisualStyles.Vista;
            this.nlTreeView2.NodeStyle.RadioButtonStyle.BackgroundStyle.GradientAngle = 45F;
            this.nlTreeView2.NodeStyle.RadioButtonStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.nlTreeView2.NodeStyle.RadioButtonStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.nlTreeView2.NodeStyle.RadioButtonStyle.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Circle;
            this.nlTreeView2.NodeStyle.RadioButtonStyle.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Circle;
            this.nlTreeView2.NodeStyle.RadioButtonStyle.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Circle;
            this.nlTreeView2.NodeStyle.RadioButtonStyle.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Circle;
            this.nlTreeView2.NodeStyle.RadioButtonStyle.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            this.nlTreeView2.NodeStyle.RadioButtonStyle.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.nlTreeView2.NodeStyle.RadioButtonStyle.ForeColor = System.Drawing.Color.SteelBlue;
            this.nlTreeView2.NodeStyle.RadioButtonStyle.ForeIndent = new System.Drawing.Point(3, 3);
            this.nlTreeView2.NodeStyle.SelectionStyle.HotTrackStyle.BorderStyle.EdgeRadius = 4;
            this.nlTreeView2.NodeStyle.SelectionStyle.SelectedStyle.BorderStyle.EdgeRadius = 4;
            this.nlTreeView2.Office2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.ObsidianBlack;
            this.nlTreeView2.ShowChecks = true;
            this.nlTreeView2.ShowLines = false;
            this.nlTreeView2.SignImageBackgroundStyle.GradientAngle = 0F;
            this.nlTreeView2.Size = new System.Drawing.Size(302, 277);
            this.nlTreeView2.TabIndex = 0;
            this.nlTreeView2.NodeExpanding += new Draterio.Windows.Forms.v1.NavigationLib.NLTreeViewCancelEventHandler(this.nlTreeView2_NodeExpanding);
            // 
            // BtnClose
            // 
            this.BtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.Location = new System.Drawing.Point(574, 397);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(75, 23);
            this.BtnClose.TabIndex = 1;
            this.BtnClose.Text = "Close";
            this.BtnClose.UseVisualStyleBackColor = true;
            // 
            // ImgLst48
            // 
            this.ImgLst48.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImgLst48.ImageStream")));
            this.ImgLst48.TransparentColor = System.Drawing.Color.Transparent;
            this.ImgLst48.Images.SetKeyName(0, "Bolgeler48.png");
            this.ImgLst48.Images.SetKeyName(1, "CallCenter48.png");
            this.ImgLst48.Images.SetKeyName(2, "Mesaj48.png");
            this.ImgLst48.Images.SetKeyName(3, "Takvim48.png");
            this.ImgLst48.Images.SetKeyName(4, "Print48.png");
            // 
            // ImgLst128
            // 
            this.ImgLst128.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImgLst128.ImageStream")));
            this.ImgLst128.TransparentColor = System.Drawing.Color.Transparent;
            this.ImgLst128.Images.SetKeyName(0, "Bolgeler128.png");
            this.ImgLst128.Images.SetKeyName(1, "Mesaj128.png");
            this.ImgLst128.Images.SetKeyName(2, "Uniteler128.png");
            // 
            // kFormManager1
            // 
            this.kFormManager1.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
            this.kFormManager1.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
            this.kFormManager1.MainContainer = this;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(332, 333);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(94, 23);
            this.button3.TabIndex = 3;
            this.button3.Text = "Flash Header";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(432, 333);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(94, 23);
            this.button4.TabIndex = 4;
            this.button4.Text = "Flash Footer";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // FrmNLTreeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(653, 431);
            this.Controls.Add(this.BtnClose);
            this.Controls.Add(this.tabControl1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmNLTreeView";
            this.Padding = new System.Windows.Forms.Padding(0, 0, 0, 40);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "NLTreeView Demonstration";
            this.CtxMnContacts.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nlTreeView1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nlTreeView4)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nlTreeView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nlTreeView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kFormManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button BtnClose;
        private Draterio.Windows.Forms.v1.NavigationLib.NLTreeView nlTreeView1;
        private Draterio.Windows.Forms.v1.Common.HeaderButton headerButton1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ImageList ImgLst16;
        private System.Windows.Forms.ImageList ImgLst48;
        private System.Windows.Forms.ImageList ImgLst128;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label2;
        private Draterio.Windows.Forms.v1.NavigationLib.NLTreeView nlTreeView2;
        private Draterio.Windows.Forms.v1.Common.HeaderButton headerButton2;
        private Draterio.Windows.Forms.v1.Common.HeaderButton headerButton3;
        private Draterio.Windows.Forms.v1.Common.KFormManager kFormManager1;
        private System.Windows.Forms.ContextMenuStrip CtxMnContacts;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.Label label3;
        private Draterio.Windows.Forms.v1.NavigationLib.NLTreeView nlTreeView4;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label4;
        private Draterio.Windows.Forms.v1.NavigationLib.NLTreeView nlTreeView3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button3;
    }
}
