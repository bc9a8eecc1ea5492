/*
 * A fixed-size login demo form: four user-name labels with icons sit in a gradient panel, a "Help"
 * drop-down button sits in a bottom bar, and a password entry box starts hidden. Clicking a user
 * label moves the entry box just under that label, then shows and focuses it. The entry box's
 * button closes the form when non-blank text was typed, and flashes the button otherwise. All four
 * labels share one set of handlers, which read the label from sender.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;
using Draterio.Windows.Forms.v1.EntryLib;

#endregion //Using Directives

namespace EntryLib2Sample
{
    public class FrmLoginDialog1 : Form
    {
        #region Form Designer Items

        private ELContainer elContainer1;
        private ELButton elButton1;
        private ContextMenuStrip CtxStripMenu;
        private ELDivider elDivider1;
        private ELDivider elDivider2;
        private ELContainer elContainer2;
        private ELDivider elDivider3;
        private ToolStripMenuItem forgotMyPasswordToolStripMenuItem;
        private ToolStripMenuItem requestAssistanceFromAdministratorToolStripMenuItem;
        private ELLabel elLabel1;
        private PictureBox pictureBox4;
        private PictureBox pictureBox3;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        private ELContainer elContainer3;
        private ELEntryBox elEntryBox1;
        private ELEntryBoxButton elEntryBoxButton1;
        private ELLabel elLabel5;
        private ELLabel elLabel4;
        private ELLabel elLabel3;
        private ELLabel elLabel2;
        private KRichToolTip kRichToolTip1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion //Form Designer Items

        public FrmLoginDialog1()
        {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the context menu and the rich tooltip, since both were constructed
            // with it.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            GradientBlend gradientBlend1 = new GradientBlend();
            GradientBlend gradientBlend2 = new GradientBlend();
            GradientBlend gradientBlend3 = new GradientBlend();
            GradientBlend gradientBlend4 = new GradientBlend();
            GradientBlend gradientBlend5 = new GradientBlend();
            GradientBlend gradientBlend6 = new GradientBlend();
            GradientBlend gradientBlend7 = new GradientBlend();
            GradientBlend gradientBlend8 = new GradientBlend();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLoginDialog1));
            GradientBlend gradientBlend9 = new GradientBlend();
            GradientBlend gradientBlend10 = new GradientBlend();
            GradientBlend gradientBlend11 = new GradientBlend();
            KRichToolTipItem kRichToolTipItem1 = new KRichToolTipItem();
            GradientBlend gradientBlend12 = new GradientBlend();
            GradientBlend gradientBlend13 = new GradientBlend();
            GradientBlend gradientBlend14 = new GradientBlend();
            PaintStyle paintStyle1 = new PaintStyle();
            PaintStyle paintStyle2 = new PaintStyle();
            PaintStyle paintStyle3 = new PaintStyle();
            PaintStyle paintStyle4 = new PaintStyle();
            PaintStyle paintStyle5 = new PaintStyle();
            this.elContainer1 = new ELContainer();
            this.elDivider1 = new ELDivider();
            this.elButton1 = new ELButton();
            this.CtxStripMenu = new ContextMenuStrip(this.components);
            this.forgotMyPasswordToolStripMenuItem = new ToolStripMenuItem();
            this.requestAssistanceFromAdministratorToolStripMenuItem = new ToolStripMenuItem();
            this.elDivider2 = new ELDivider();
            this.elContainer2 = new ELContainer();
            this.elContainer3 = new ELContainer();
            this.elEntryBox1 = new ELEntryBox();
            this.elEntryBoxButton1 = new ELEntryBoxButton();
            this.elLabel5 = new ELLabel();
            this.elLabel4 = new ELLabel();
            this.elLabel3 = new ELLabel();
            this.elLabel2 = new ELLabel();
            this.pictureBox4 = new PictureBox();
            this.pictureBox3 = new PictureBox();
            this.pictureBox2 = new PictureBox();
            this.pictureBox1 = new PictureBox();
            this.elLabel1 = new ELLabel();
            this.elDivider3 = new ELDivider();
            this.kRichToolTip1 = new KRichToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.elContainer1)).BeginInit();
            this.elContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.elDivider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elButton1)).BeginInit();
            this.CtxStripMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.elDivider2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elContainer2)).BeginInit();
            this.elContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.elContainer3)).BeginInit();
            this.elContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.elEntryBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elDivider3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kRichToolTip1)).BeginInit();
            this.SuspendLayout();
            // 
            // elContainer1
            // 
            this.elContainer1.AutoPadding = false;
            this.elContainer1.BackgroundStyle.GradientAngle = 0F;
            gradientBlend1.Factor = 0F;
            gradientBlend1.Position = 0F;
            gradientBlend2.Factor = 0F;
            gradientBlend2.Position = 0.2F;
            gradientBlend3.Factor = 1F;
            gradientBlend3.Position = 0.5F;
            gradientBlend4.Factor = 0F;
            gradientBlend4.Position = 0.8F;
            gradientBlend5.Factor = 0F;
            gradientBlend5.Position = 1F;
            this.elContainer1.BackgroundStyle.GradientBlend.Add(gradientBlend1);
            this.elContainer1.BackgroundStyle.GradientBlend.Add(gradientBlend2);
            this.elContainer1.BackgroundStyle.GradientBlend.Add(gradientBlend3);
            this.elContainer1.BackgroundStyle.GradientBlend.Add(gradientBlend4);
            this.elContainer1.BackgroundStyle.GradientBlend.Add(gradientBlend5);
            this.elContainer1.BackgroundStyle.GradientEndColor = Color.RoyalBlue;
            this.elContainer1.BackgroundStyle.GradientStartColor = Color.Navy;
            this.elContainer1.BorderStyle.BorderShape.BottomLeft = BorderShapes.Rectangle;
            this.elContainer1.BorderStyle.BorderShape.BottomRight = BorderShapes.Rectangle;
            this.elContainer1.BorderStyle.BorderShape.TopLeft = BorderShapes.Rectangle;
            this.elContainer1.BorderStyle.BorderShape.TopRight = BorderShapes.Rectangle;
            this.elContainer1.BorderStyle.BorderType = BorderTypes.None;
            this.elContainer1.BorderStyle.SmoothingMode = SmoothingModes.AntiAlias;
            this.elContainer1.BorderStyle.SolidColor = Color.Navy;
            this.elContainer1.Controls.Add(this.elDivider1);
            this.elContainer1.Controls.Add(this.elButton1);
            this.elContainer1.Dock = DockStyle.Bottom;
            this.elContainer1.Location = new Point(0, 268);
            this.elContainer1.Name = "elContainer1";
            this.elContainer1.Size = new Size(513, 34);
            this.elContainer1.TabIndex = 0;
            this.elContainer1.VisualStyle = ControlVisualStyles.Custom;
            // 
            // elDivider1
            // 
            this.elDivider1.Dock = DockStyle.Top;
            this.elDivider1.FadeStyle = DividerFadeStyles.Both;
            this.elDivider1.LineColor = Color.Orange;
            this.elDivider1.Location = new Point(0, 0);
            this.elDivider1.Name = "elDivider1";
            this.elDivider1.Size = new Size(513, 2);
            this.elDivider1.TabIndex = 1;
            this.elDivider1.VisualStyle = ControlVisualStyles.Custom;
            // 
            // elButton1
            // 
            this.elButton1.BackgroundStyle.GradientEndColor = Color.FromArgb(224, 224, 224);
            this.elButton1.BackgroundStyle.GradientStartColor = Color.White;
            this.elButton1.BorderStyle.EdgeRadius = 7;
            this.elButton1.BorderStyle.SmoothingMode = SmoothingModes.AntiAlias;
            this.elButton1.BorderStyle.SolidColor = Color.DarkGray;
            this.elButton1.ButtonStyle = ButtonStyles.DropDown;
            this.elButton1.DropDownContextMenuStrip = this.CtxStripMenu;
            this.elButton1.FlashStyle.PaintType = PaintTypes.Solid;
            this.elButton1.FlashStyle.SolidColor = Color.FromArgb(253, 240, 191);
            this.elButton1.ForegroundImageStyle.ImageAlign = ContentAlignment.MiddleCenter;
            this.elButton1.Location = new Point(445, 6);
            this.elButton1.Name = "elButton1";
            this.elButton1.Size = new Size(65, 23);
            this.elButton1.StateStyles.FocusStyle.BackgroundGradientEndColor = Color.Silver;
            this.elButton1.StateStyles.FocusStyle.BackgroundGradientStartColor = Color.FromArgb(224, 224, 224);
            gradientBlend6.Factor = 0F;
            gradientBlend6.Position = 0F;
            gradientBlend7.Factor = 0F;
            gradientBlend7.Position = 0.5F;
            gradientBlend8.Factor = 1F;
            gradientBlend8.Position = 1F;
            this.elButton1.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend6);
            this.elButton1.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend7);
            this.elButton1.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend8);
            this.elButton1.StateStyles.PressedStyle.BackgroundGradientEndColor = Color.White;
            this.elButton1.StateStyles.PressedStyle.BackgroundGradientStartColor = Color.FromArgb(224, 224, 224);
            this.elButton1.TabIndex = 1;
            this.elButton1.TextStyle.Text = "Help";
            this.elButton1.TextStyle.TextAlign = ContentAlignment.MiddleCenter;
            this.elButton1.VisualStyle = ButtonVisualStyles.Custom;
            // 
            // CtxStripMenu
            // 
            this.CtxStripMenu.Items.AddRange(new ToolStripItem[] {
            this.forgotMyPasswordToolStripMenuItem,
            this.requestAssistanceFromAdministratorToolStripMenuItem});
            this.CtxStripMenu.Name = "CtxStripMenu";
            this.CtxStripMenu.Size = new Size(287, 48);
            // 
            // forgotMyPasswordToolStripMenuItem
            // 
            this.forgotMyPasswordToolStripMenuItem.Name = "forgotMyPasswordToolStripMenuItem";
            this.forgotMyPasswordToolStripMenuItem.Size = new Size(286, 22);
            this.forgotMyPasswordToolStripMenuItem.Text = "Forgot my Password...";
            // 
            // requestAssistanceFromAdministratorToolStripMenuItem
            // 
            this.requestAssistanceFromAdministratorToolStripMenuItem.Name = "requestAssistanceFromAdministratorToolStripMenuItem";
            this.requestAssistanceFromAdministratorToolStripMenuItem.Size = new Size(286, 22);
            this.requestAssistanceFromAdministratorToolStripMenuItem.Text = "Request assistance from Administrator...";
            // 
            // elDivider2
            // 
            this.elDivider2.Dock = DockStyle.Top;
            this.elDivider2.FadeStyle = DividerFadeStyles.Both;
            this.elDivider2.LineColor = Color.White;
            this.elDivider2.Location = new Point(0, 0);
            this.elDivider2.Name = "elDivider2";
            this.elDivider2.Size = new Size(513, 2);
            this.elDivider2.TabIndex = 3;
            this.elDivider2.VisualStyle = ControlVisualStyles.Custom;
            // 
            // elContainer2
            // 
            this.elContainer2.AutoPadding = false;
            this.elContainer2.BackgroundImageStyle.Alpha = 100;
            this.elContainer2.BackgroundImageStyle.Image = ((Image)(resources.GetObject("resource.Image")));
            this.elContainer2.BackgroundImageStyle.ImageAlign = ContentAlignment.TopLeft;
            this.elContainer2.BackgroundImageStyle.ImageEffect = ImageEffect.Grayscale;
            this.elContainer2.BackgroundImageStyle.ImageIndent = new Point(60, 40);
            this.elContainer2.BackgroundStyle.GradientAngle = 45F;
            this.elContainer2.BackgroundStyle.PaintType = PaintTypes.Solid;
            this.elContainer2.BackgroundStyle.SolidColor = Color.CornflowerBlue;
            this.elContainer2.BorderStyle.BorderShape.BottomLeft = BorderShapes.Rectangle;
            this.elContainer2.BorderStyle.BorderShape.BottomRight = BorderShapes.Rectangle;
            this.elContainer2.BorderStyle.BorderShape.TopLeft = BorderShapes.Rectangle;
            this.elContainer2.BorderStyle.BorderShape.TopRight = BorderShapes.Rectangle;
            this.elContainer2.BorderStyle.BorderType = BorderTypes.None;
            this.elContainer2.BorderStyle.SmoothingMode = SmoothingModes.AntiAlias;
            this.elContainer2.BorderStyle.SolidColor = Color.Navy;
            this.elContainer2.Controls.Add(this.elContainer3);
            this.elContainer2.Controls.Add(this.elLabel1);
            this.elContainer2.Controls.Add(this.elDivider3);
            this.elContainer2.Controls.Add(this.elDivider2);
            this.elContainer2.Dock = DockStyle.Fill;
            this.elContainer2.Location = new Point(0, 0);
            this.elContainer2.Name = "elContainer2";
            this.elContainer2.Size = new Size(513, 268);
            this.elContainer2.TabIndex = 4;
            this.elContainer2.VisualStyle = ControlVisualStyles.Custom;
            // 
            // elContainer3
            // 
            gradientBlend9.Factor = 0F;
            gradientBlend9.Position = 0F;
            gradientBlend10.Factor = 0F;
            gradientBlend10.Position = 0.3F;
            gradientBlend11.Factor = 1F;
            gradientBlend11.Position = 1F;
            this.elContainer3.BackgroundStyle.GradientBlend.Add(gradientBlend9);
            this.elContainer3.BackgroundStyle.GradientBlend.Add(gradientBlend10);
            this.elContainer3.BackgroundStyle.GradientBlend.Add(gradientBlend11);
            this.elContainer3.BackgroundStyle.GradientEndColor = Color.CornflowerBlue;
            this.elContainer3.BackgroundStyle.GradientStartColor = Color.Navy;
            this.elContainer3.BorderStyle.BorderType = BorderTypes.None;
            this.elContainer3.Controls.Add(this.elEntryBox1);
            this.elContainer3.Controls.Add(this.elLabel5);
            this.elContainer3.Controls.Add(this.elLabel4);
            this.elContainer3.Controls.Add(this.elLabel3);
            this.elContainer3.Controls.Add(this.elLabel2);
            this.elContainer3.Controls.Add(this.pictureBox4);
            this.elContainer3.Controls.Add(this.pictureBox3);
            this.elContainer3.Controls.Add(this.pictureBox2);
            this.elContainer3.Controls.Add(this.pictureBox1);
            this.elContainer3.Location = new Point(271, 12);
            this.elContainer3.Name = "elContainer3";
            this.elContainer3.Padding = new Padding(4, 3, 4, 3);
            this.elContainer3.Size = new Size(230, 248);
            this.elContainer3.TabIndex = 6;
            this.elContainer3.VisualStyle = ControlVisualStyles.Custom;
            // 
            // elEntryBox1
            // 
            this.elEntryBox1.ButtonStyle.Buttons.Add(this.elEntryBoxButton1);
            this.elEntryBox1.CaptionStyle.BackgroundStyle.PaintType = PaintTypes.Transparent;
            this.elEntryBox1.CaptionStyle.BorderStyle.BorderType = BorderTypes.None;
            this.elEntryBox1.CaptionStyle.FlashStyle.PaintType = PaintTypes.Solid;
            this.elEntryBox1.CaptionStyle.FlashStyle.SolidColor = Color.FromArgb(253, 240, 191);
            this.elEntryBox1.CaptionStyle.TextStyle.Text = "elEntryBox1";
            this.elEntryBox1.CaptionStyle.Visible = false;
            this.elEntryBox1.EditBoxStyle.BorderStyle.EdgeRadius = 4;
            this.elEntryBox1.EditBoxStyle.BorderStyle.GradientEndColor = Color.Gainsboro;
            this.elEntryBox1.EditBoxStyle.BorderStyle.GradientStartColor = Color.Silver;
            this.elEntryBox1.EditBoxStyle.BorderStyle.PaintType = BorderPaintTypes.Gradient;
            this.elEntryBox1.EditBoxStyle.BorderStyle.SmoothingMode = SmoothingModes.AntiAlias;
            this.elEntryBox1.EditBoxStyle.ForeColor = SystemColors.WindowText;
            this.elEntryBox1.EditBoxStyle.StateStyles.FocusStyle.BorderGradientEndColor = Color.LightGray;
            this.elEntryBox1.EditBoxStyle.StateStyles.FocusStyle.BorderGradientStartColor = Color.DarkGray;
            this.elEntryBox1.EditBoxStyle.StateStyles.HoverStyle.BorderGradientEndColor = Color.LightGray;
            this.elEntryBox1.EditBoxStyle.StateStyles.HoverStyle.BorderGradientStartColor = Color.DarkGray;
            this.elEntryBox1.Location = new Point(61, 212);
            this.elEntryBox1.Name = "elEntryBox1";
            this.elEntryBox1.Size = new Size(162, 21);
            this.elEntryBox1.TabIndex = 10;
            this.elEntryBox1.ValidationStyle.PasswordChar = '*';
            this.elEntryBox1.ValidationStyle.UseSystemPasswordChar = true;
            this.elEntryBox1.Value = "";
            this.elEntryBox1.Visible = false;
            this.elEntryBox1.VisualStyle = ControlVisualStyles.Custom;
            this.elEntryBox1.ButtonClick += new ELEntryBox.ELEntryBoxButtonClickEventHandler(this.elEntryBox1_ButtonClick);
            // 
            // elEntryBoxButton1
            // 
            this.elEntryBoxButton1.BackgroundStyle.GradientEndColor = Color.FromArgb(224, 224, 224);
            this.elEntryBoxButton1.BackgroundStyle.GradientStartColor = Color.White;
            this.elEntryBoxButton1.BorderColor = Color.DarkGray;
            this.elEntryBoxButton1.Cursor = Cursors.Hand;
            this.elEntryBoxButton1.ForegroundImageStyle.Image = ((Image)(resources.GetObject("resource.Image1")));
            this.elEntryBoxButton1.ForegroundImageStyle.ImageAlign = ContentAlignment.MiddleCenter;
            this.elEntryBoxButton1.ForegroundImageStyle.ImageSize = new Size(12, 12);
            kRichToolTipItem1.MiddleText = "Login";
            this.kRichToolTip1.SetRichToolTip(this.elEntryBoxButton1, kRichToolTipItem1);
            gradientBlend12.Factor = 0F;
            gradientBlend12.Position = 0F;
            gradientBlend13.Factor = 0F;
            gradientBlend13.Position = 0.5F;
            gradientBlend14.Factor = 1F;
            gradientBlend14.Position = 1F;
            this.elEntryBoxButton1.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend12);
            this.elEntryBoxButton1.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend13);
            this.elEntryBoxButton1.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend14);
            this.elEntryBoxButton1.StateStyles.PressedStyle.BackgroundGradientEndColor = Color.White;
            this.elEntryBoxButton1.StateStyles.PressedStyle.BackgroundGradientStartColor = Color.FromArgb(224, 224, 224);
            this.elEntryBoxButton1.TextStyle.TextAlign = ContentAlignment.MiddleCenter;
            this.elEntryBoxButton1.VisualStyle = EditorButtonVisualStyles.Custom;
            // 
            // elLabel5
            // 
            this.elLabel5.BackgroundStyle.PaintType = PaintTypes.Transparent;
            this.elLabel5.BorderStyle.BorderShape.BottomLeft = BorderShapes.Rectangle;
            this.elLabel5.BorderStyle.BorderShape.BottomRight = BorderShapes.Rectangle;
            this.elLabel5.BorderStyle.BorderShape.TopLeft = BorderShapes.Rectangle;
            this.elLabel5.BorderStyle.BorderShape.TopRight = BorderShapes.Rectangle;
            this.elLabel5.BorderStyle.BorderType = BorderTypes.None;
            this.elLabel5.Cursor = Cursors.Hand;
            paintStyle1.PaintType = PaintTypes.Solid;
            paintStyle1.SolidColor = Color.FromArgb(253, 240, 191);
            this.elLabel5.FlashStyle = paintStyle1;
            this.elLabel5.ForegroundImageStyle.ImageAlign = ContentAlignment.MiddleLeft;
            this.elLabel5.Location = new Point(57, 180);
            this.elLabel5.Name = "elLabel5";
            this.elLabel5.Size = new Size(166, 26);
            this.elLabel5.TabIndex = 9;
            this.elLabel5.TextStyle.BackColor = Color.LightSteelBlue;
            this.elLabel5.TextStyle.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.elLabel5.TextStyle.ForeColor = Color.White;
            this.elLabel5.TextStyle.GlowOffset = 6;
            this.elLabel5.TextStyle.Text = "Application User 4";
            this.elLabel5.TextStyle.TextAlign = ContentAlignment.MiddleCenter;
            this.elLabel5.TextStyle.TextType = TextTypes.Glow;
            this.elLabel5.VisualStyle = ControlVisualStyles.Custom;
            this.elLabel5.MouseLeave += new EventHandler(this.elLabel2_MouseLeave);
            this.elLabel5.Click += new EventHandler(this.elLabel2_Click);
            this.elLabel5.MouseEnter += new EventHandler(this.elLabel2_MouseEnter);
            // 
            // elLabel4
            // 
            this.elLabel4.BackgroundStyle.PaintType = PaintTypes.Transparent;
            this.elLabel4.BorderStyle.BorderShape.BottomLeft = BorderShapes.Rectangle;
            this.elLabel4.BorderStyle.BorderShape.BottomRight = BorderShapes.Rectangle;
            this.elLabel4.BorderStyle.BorderShape.TopLeft = BorderShapes.Rectangle;
            this.elLabel4.BorderStyle.BorderShape.TopRight = BorderShapes.Rectangle;
            this.elLabel4.BorderStyle.BorderType = BorderTypes.None;
            this.elLabel4.Cursor = Cursors.Hand;
            paintStyle2.PaintType = PaintTypes.Solid;
            paintStyle2.SolidColor = Color.FromArgb(253, 240, 191);
            this.elLabel4.FlashStyle = paintStyle2;
            this.elLabel4.ForegroundImageStyle.ImageAlign = ContentAlignment.MiddleLeft;
            this.elLabel4.Location = new Point(57, 126);
            this.elLabel4.Name = "elLabel4";
            this.elLabel4.Size = new Size(166, 26);
            this.elLabel4.TabIndex = 8;
            this.elLabel4.TextStyle.BackColor = Color.LightSteelBlue;
            this.elLabel4.TextStyle.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.elLabel4.TextStyle.ForeColor = Color.White;
            this.elLabel4.TextStyle.GlowOffset = 6;
            this.elLabel4.TextStyle.Text = "Application User 3";
            this.elLabel4.TextStyle.TextAlign = ContentAlignment.MiddleCenter;
            this.elLabel4.TextStyle.TextType = TextTypes.Glow;
            this.elLabel4.VisualStyle = ControlVisualStyles.Custom;
            this.elLabel4.MouseLeave += new EventHandler(this.elLabel2_MouseLeave);
            this.elLabel4.Click += new EventHandler(this.elLabel2_Click);
            this.elLabel4.MouseEnter += new EventHandler(this.elLabel2_MouseEnter);
            // 
            // elLabel3
            // 
            this.elLabel3.BackgroundStyle.PaintType = PaintTypes.Transparent;
            this.elLabel3.BorderStyle.BorderShape.BottomLeft = BorderShapes.Rectangle;
            this.elLabel3.BorderStyle.BorderShape.BottomRight = BorderShapes.Rectangle;
            this.elLabel3.BorderStyle.BorderShape.TopLeft = BorderShapes.Rectangle;
            this.elLabel3.BorderStyle.BorderShape.TopRight = BorderShapes.Rectangle;
            this.elLabel3.BorderStyle.BorderType = BorderTypes.None;
            this.elLabel3.Cursor = Cursors.Hand;
            paintStyle3.PaintType = PaintTypes.Solid;
            paintStyle3.SolidColor = Color.FromArgb(253, 240, 191);
            this.elLabel3.FlashStyle = paintStyle3;
            this.elLabel3.ForegroundImageStyle.ImageAlign = ContentAlignment.MiddleLeft;
            this.elLabel3.Location = new Point(57, 72);
            this.elLabel3.Name = "elLabel3";
            this.elLabel3.Size = new Size(166, 26);
            this.elLabel3.TabIndex = 7;
            this.elLabel3.TextStyle.BackColor = Color.LightSteelBlue;
            this.elLabel3.TextStyle.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.elLabel3.TextStyle.ForeColor = Color.White;
            this.elLabel3.TextStyle.GlowOffset = 6;
            this.elLabel3.TextStyle.Text = "Application User 2";
            this.elLabel3.TextStyle.TextAlign = ContentAlignment.MiddleCenter;
            this.elLabel3.TextStyle.TextType = TextTypes.Glow;
            this.elLabel3.VisualStyle = ControlVisualStyles.Custom;
            this.elLabel3.MouseLeave += new EventHandler(this.elLabel2_MouseLeave);
            this.elLabel3.Click += new EventHandler(this.elLabel2_Click);
            this.elLabel3.MouseEnter += new EventHandler(this.elLabel2_MouseEnter);
            // 
            // elLabel2
            // 
            this.elLabel2.BackgroundStyle.PaintType = PaintTypes.Transparent;
            this.elLabel2.BorderStyle.BorderShape.BottomLeft = BorderShapes.Rectangle;
            this.elLabel2.BorderStyle.BorderShape.BottomRight = BorderShapes.Rectangle;
            this.elLabel2.BorderStyle.BorderShape.TopLeft = BorderShapes.Rectangle;
            this.elLabel2.BorderStyle.BorderShape.TopRight = BorderShapes.Rectangle;
            this.elLabel2.BorderStyle.BorderType = BorderTypes.None;
            this.elLabel2.Cursor = Cursors.Hand;
            paintStyle4.PaintType = PaintTypes.Solid;
            paintStyle4.SolidColor = Color.FromArgb(253, 240, 191);
            this.elLabel2.FlashStyle = paintStyle4;
            this.elLabel2.ForegroundImageStyle.ImageAlign = ContentAlignment.MiddleLeft;
            this.elLabel2.Location = new Point(57, 18);
            this.elLabel2.Name = "elLabel2";
            this.elLabel2.Size = new Size(166, 26);
            this.elLabel2.TabIndex = 6;
            this.elLabel2.TextStyle.BackColor = Color.LightSteelBlue;
            this.elLabel2.TextStyle.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.elLabel2.TextStyle.ForeColor = Color.White;
            this.elLabel2.TextStyle.GlowOffset = 6;
            this.elLabel2.TextStyle.Text = "Application User 1";
            this.elLabel2.TextStyle.TextAlign = ContentAlignment.MiddleCenter;
            this.elLabel2.TextStyle.TextType = TextTypes.Glow;
            this.elLabel2.VisualStyle = ControlVisualStyles.Custom;
            this.elLabel2.MouseLeave += new EventHandler(this.elLabel2_MouseLeave);
            this.elLabel2.Click += new EventHandler(this.elLabel2_Click);
            this.elLabel2.MouseEnter += new EventHandler(this.elLabel2_MouseEnter);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new Point(7, 181);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new Size(48, 48);
            this.pictureBox4.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox4.TabIndex = 4;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new Point(7, 126);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(48, 48);
            this.pictureBox3.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 3;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new Point(7, 72);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(48, 48);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 2;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new Point(7, 18);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(48, 48);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // elLabel1
            // 
            this.elLabel1.BackgroundStyle.PaintType = PaintTypes.Transparent;
            this.elLabel1.BorderStyle.BorderShape.BottomLeft = BorderShapes.Rectangle;
            this.elLabel1.BorderStyle.BorderShape.BottomRight = BorderShapes.Rectangle;
            this.elLabel1.BorderStyle.BorderShape.TopLeft = BorderShapes.Rectangle;
            this.elLabel1.BorderStyle.BorderShape.TopRight = BorderShapes.Rectangle;
            this.elLabel1.BorderStyle.BorderType = BorderTypes.None;
            paintStyle5.PaintType = PaintTypes.Solid;
            paintStyle5.SolidColor = Color.FromArgb(253, 240, 191);
            this.elLabel1.FlashStyle = paintStyle5;
            this.elLabel1.ForegroundImageStyle.ImageAlign = ContentAlignment.MiddleLeft;
            this.elLabel1.Location = new Point(12, 167);
            this.elLabel1.Name = "elLabel1";
            this.elLabel1.Size = new Size(226, 78);
            this.elLabel1.TabIndex = 5;
            this.elLabel1.TextStyle.BackColor = Color.LightSteelBlue;
            this.elLabel1.TextStyle.Font = new Font("Arial", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.elLabel1.TextStyle.ForeColor = Color.White;
            this.elLabel1.TextStyle.GlowOffset = 6;
            this.elLabel1.TextStyle.Text = "To begin, click on your UserName";
            this.elLabel1.TextStyle.TextAlign = ContentAlignment.MiddleCenter;
            this.elLabel1.TextStyle.TextType = TextTypes.Glow;
            this.elLabel1.VisualStyle = ControlVisualStyles.Custom;
            // 
            // elDivider3
            // 
            this.elDivider3.FadeStyle = DividerFadeStyles.Both;
            this.elDivider3.LineColor = Color.White;
            this.elDivider3.Location = new Point(244, 8);
            this.elDivider3.Name = "elDivider3";
            this.elDivider3.Orientation = DividerOrientations.Vertical;
            this.elDivider3.Size = new Size(12, 252);
            this.elDivider3.TabIndex = 4;
            this.elDivider3.VisualStyle = ControlVisualStyles.Custom;
            // 
            // kRichToolTip1
            // 
            this.kRichToolTip1.AnimationType = DropDownAnimationType.Fade;
            this.kRichToolTip1.ToolTipStyle.BackgroundStyle.GradientAngle = 45F;
            this.kRichToolTip1.ToolTipStyle.BackgroundStyle.GradientEndColor = Color.FromArgb(224, 224, 224);
            this.kRichToolTip1.ToolTipStyle.BackgroundStyle.GradientStartColor = Color.White;
            this.kRichToolTip1.ToolTipStyle.BorderStyle.EdgeRadius = 5;
            this.kRichToolTip1.ToolTipStyle.BorderStyle.SolidColor = Color.Gray;
            this.kRichToolTip1.ToolTipStyle.FooterTextStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            this.kRichToolTip1.ToolTipStyle.FooterTextStyle.TextAlign = ContentAlignment.TopLeft;
            this.kRichToolTip1.ToolTipStyle.HeaderTextStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            this.kRichToolTip1.ToolTipStyle.HeaderTextStyle.TextAlign = ContentAlignment.TopLeft;
            this.kRichToolTip1.ToolTipStyle.MiddleTextStyle.TextAlign = ContentAlignment.TopLeft;
            this.kRichToolTip1.ToolTipStyle.VisualStyle = ControlVisualStyles.Custom;
            // 
            // FrmLoginDialog1
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(513, 302);
            this.Controls.Add(this.elContainer2);
            this.Controls.Add(this.elContainer1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLoginDialog1";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Login Dialog 1 Demonstration";
            ((System.ComponentModel.ISupportInitialize)(this.elContainer1)).EndInit();
            this.elContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.elDivider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elButton1)).EndInit();
            this.CtxStripMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.elDivider2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elContainer2)).EndInit();
            this.elContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.elContainer3)).EndInit();
            this.elContainer3.ResumeLayout(false);
            this.elContainer3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.elEntryBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elDivider3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kRichToolTip1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region User Defined Events

        /// <summary>
        /// Each label handler casts sender to ELLabel, so it must be wired only to ELLabel
        /// controls; leave restores plain Bold, the labels' starting style.
        /// </summary>
        private void elLabel2_MouseEnter(object sender, EventArgs e)
        {
            ((ELLabel)sender).TextStyle.Font = new Font(((ELLabel)sender).TextStyle.Font, FontStyle.Bold | FontStyle.Underline);
        }

        private void elLabel2_MouseLeave(object sender, EventArgs e)
        {
            ((ELLabel)sender).TextStyle.Font = new Font(((ELLabel)sender).TextStyle.Font, FontStyle.Bold);
        }

        private void elLabel2_Click(object sender, EventArgs e)
        {
            // Bottom is Top plus Height: for elLabel3, 72 + 26 = 98, so the box lands at Top 101.
            this.elEntryBox1.Top = ((ELLabel)sender).Bottom + 3;
            this.elEntryBox1.Visible = true;
            this.elEntryBox1.Select();
        }

        private void elEntryBox1_ButtonClick(object sender, ELEntryBoxButtonClickEventArgs e)
        {
            // Trim makes whitespace-only input count as empty.
            if (this.elEntryBox1.Text.Trim() == String.Empty)
                this.elEntryBox1.Flash(FlashParts.Button);
            else
                this.Close();
        }

        #endregion //User Defined Events
    }
}
