/*
 * A form that shows one shared style manager restyling a group of controls. InitializeComponent
 * builds the layout: an outer panel, an employee-details panel of entry boxes and a combo box, a
 * picture panel, a hidden calendar and a Help drop-down button. Many of these controls point their
 * StyleManager at kStyleManager1. Picking an entry in elComboBox1 loads the matching style
 * resource into that manager and applies it. The handler then sets a few per-control properties
 * back to their designer values.
 */
using System;
using System.Drawing;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;
using Draterio.Windows.Forms.v1.EntryLib;

namespace EntryLib2Sample
{
    public class FrmStyleManager : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the components created with it (kStyleManager1, CtxHelp, kRichToolTip1), so
        /// Dispose can release them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The designer sets elComboBox1.SelectedIndex to 7 before it subscribes
        /// SelectedIndexChanged, so construction does not run the handler. The first look comes
        /// from the designer properties, not from a loaded resource.
        /// </summary>
        public FrmStyleManager()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only on an explicit Dispose call; only then are the managed
            // components released.
            if (disposing)
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            // The base form disposes its own resources whether or not disposing is true.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStyleManager));
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend1 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend2 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend3 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.KRichToolTipItem kRichToolTipItem1 = new Draterio.Windows.Forms.v1.Common.KRichToolTipItem();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend4 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend5 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend6 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.KRichToolTipItem kRichToolTipItem2 = new Draterio.Windows.Forms.v1.Common.KRichToolTipItem();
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
            Draterio.Windows.Forms.v1.EntryLib.ELListBoxSelectionStyles elListBoxSelectionStyles1 = new Draterio.Windows.Forms.v1.EntryLib.ELListBoxSelectionStyles();
            Draterio.Windows.Forms.v1.Common.KRichToolTipItem kRichToolTipItem3 = new Draterio.Windows.Forms.v1.Common.KRichToolTipItem();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend19 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend20 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend21 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend22 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend23 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend24 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend25 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend26 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend27 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.EntryLib.ELListBoxSelectionStyles elListBoxSelectionStyles2 = new Draterio.Windows.Forms.v1.EntryLib.ELListBoxSelectionStyles();
            Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem elListBoxItem1 = new Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem();
            Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem elListBoxItem2 = new Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem();
            Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem elListBoxItem3 = new Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem();
            Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem elListBoxItem4 = new Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem();
            Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem elListBoxItem5 = new Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem();
            Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem elListBoxItem6 = new Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem();
            Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem elListBoxItem7 = new Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem();
            Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem elListBoxItem8 = new Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem();
            Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem elListBoxItem9 = new Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem();
            Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem elListBoxItem10 = new Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem();
            Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem elListBoxItem11 = new Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem();
            Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem elListBoxItem12 = new Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem();
            this.kStyleManager1 = new Draterio.Windows.Forms.v1.Common.KStyleManager(this.components);
            this.elRichPanel1 = new Draterio.Windows.Forms.v1.EntryLib.ELRichPanel();
            this.elRichPanel2 = new Draterio.Windows.Forms.v1.EntryLib.ELRichPanel();
            this.elButton1 = new Draterio.Windows.Forms.v1.EntryLib.ELButton();
            this.CtxHelp = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItem1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.elRichPanel3 = new Draterio.Windows.Forms.v1.EntryLib.ELRichPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.headerButton2 = new Draterio.Windows.Forms.v1.Common.HeaderButton();
            this.headerButton3 = new Draterio.Windows.Forms.v1.Common.HeaderButton();
            this.elEntryBox6 = new Draterio.Windows.Forms.v1.EntryLib.ELEntryBox();
            this.elEntryBox5 = new Draterio.Windows.Forms.v1.EntryLib.ELEntryBox();
            this.elDivider2 = new Draterio.Windows.Forms.v1.EntryLib.ELDivider();
            this.elEntryBox4 = new Draterio.Windows.Forms.v1.EntryLib.ELEntryBox();
            this.elEntryBoxButton2 = new Draterio.Windows.Forms.v1.EntryLib.ELEntryBoxButton();
            this.elCalendar1 = new Draterio.Windows.Forms.v1.EntryLib.ELCalendar();
            this.elEntryBoxButton1 = new Draterio.Windows.Forms.v1.EntryLib.ELEntryBoxButton();
            this.elEntryBox3 = new Draterio.Windows.Forms.v1.EntryLib.ELEntryBox();
            this.elDivider1 = new Draterio.Windows.Forms.v1.EntryLib.ELDivider();
            this.elEntryBox2 = new Draterio.Windows.Forms.v1.EntryLib.ELEntryBox();
            this.elEntryBox1 = new Draterio.Windows.Forms.v1.EntryLib.ELEntryBox();
            this.elComboBox2 = new Draterio.Windows.Forms.v1.EntryLib.ELComboBox();
            this.headerButton1 = new Draterio.Windows.Forms.v1.Common.HeaderButton();
            this.label1 = new System.Windows.Forms.Label();
            this.ELBtnClose = new Draterio.Windows.Forms.v1.EntryLib.ELButton();
            this.elComboBox1 = new Draterio.Windows.Forms.v1.EntryLib.ELComboBox();
            this.kRichToolTip1 = new Draterio.Windows.Forms.v1.Common.KRichToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.elRichPanel1)).BeginInit();
            this.elRichPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.elRichPanel2)).BeginInit();
            this.elRichPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.elButton1)).BeginInit();
            this.CtxHelp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.elRichPanel3)).BeginInit();
            this.elRichPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elEntryBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elEntryBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elDivider2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elEntryBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elCalendar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elEntryBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elDivider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elEntryBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elEntryBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ELBtnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kRichToolTip1)).BeginInit();
            this.SuspendLayout();
            // 
            // elRichPanel1
            // 
            this.elRichPanel1.ContainerStyle.BackgroundStyle.GradientAngle = 45F;
            this.elRichPanel1.ContainerStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.elRichPanel1.ContainerStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.elRichPanel1.ContainerStyle.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.elRichPanel1.ContainerStyle.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.elRichPanel1.ContainerStyle.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.elRichPanel1.ContainerStyle.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.elRichPanel1.ContainerStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Rectangle;
            this.elRichPanel1.ContainerStyle.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            this.elRichPanel1.ContainerStyle.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.elRichPanel1.ContainerStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Default;
            this.elRichPanel1.Controls.Add(this.elRichPanel2);
            this.elRichPanel1.Controls.Add(this.label1);
            this.elRichPanel1.Controls.Add(this.ELBtnClose);
            this.elRichPanel1.Controls.Add(this.elComboBox1);
            this.elRichPanel1.Controls.Add(this.elCalendar1);
            this.elRichPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elRichPanel1.Expanded = true;
            this.elRichPanel1.FooterStyle.BackgroundStyle.GradientAngle = 0F;
            this.elRichPanel1.FooterStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.elRichPanel1.FooterStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.SteelBlue;
            this.elRichPanel1.FooterStyle.FlashStyle.GradientAngle = 0F;
            this.elRichPanel1.FooterStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.elRichPanel1.FooterStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((System.Byte)(253)), ((System.Byte)(240)), ((System.Byte)(191)));
            this.elRichPanel1.FooterStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.elRichPanel1.FooterStyle.Height = 30;
            this.elRichPanel1.FooterStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.elRichPanel1.FooterStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Default;
            this.elRichPanel1.HeaderStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.elRichPanel1.HeaderStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.SteelBlue;
            this.elRichPanel1.HeaderStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.elRichPanel1.HeaderStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((System.Byte)(253)), ((System.Byte)(240)), ((System.Byte)(191)));
            this.elRichPanel1.HeaderStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.elRichPanel1.HeaderStyle.Height = 24;
            this.elRichPanel1.HeaderStyle.TextStyle.BackColor = System.Drawing.Color.Black;
            this.elRichPanel1.HeaderStyle.TextStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.elRichPanel1.HeaderStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.elRichPanel1.HeaderStyle.TextStyle.Text = "elRichPanel1";
            this.elRichPanel1.HeaderStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.StringFormat;
            this.elRichPanel1.HeaderStyle.Visible = false;
            this.elRichPanel1.HeaderStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Default;
            this.elRichPanel1.Location = new System.Drawing.Point(0, 0);
            this.elRichPanel1.Name = "elRichPanel1";
            this.elRichPanel1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 30);
            this.elRichPanel1.Size = new System.Drawing.Size(430, 434);
            this.elRichPanel1.TabIndex = 0;
            // 
            // elRichPanel2
            // 
            this.elRichPanel2.ContainerStyle.BackgroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            this.elRichPanel2.ContainerStyle.BackgroundStyle.GradientAngle = 45F;
            this.elRichPanel2.ContainerStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.elRichPanel2.ContainerStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.elRichPanel2.ContainerStyle.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            this.elRichPanel2.ContainerStyle.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.elRichPanel2.ContainerStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Default;
            this.elRichPanel2.Controls.Add(this.elButton1);
            this.elRichPanel2.Controls.Add(this.elRichPanel3);
            this.elRichPanel2.Controls.Add(this.elEntryBox6);
            this.elRichPanel2.Controls.Add(this.elEntryBox5);
            this.elRichPanel2.Controls.Add(this.elDivider2);
            this.elRichPanel2.Controls.Add(this.elEntryBox4);
            this.elRichPanel2.Controls.Add(this.elEntryBox3);
            this.elRichPanel2.Controls.Add(this.elDivider1);
            this.elRichPanel2.Controls.Add(this.elEntryBox2);
            this.elRichPanel2.Controls.Add(this.elEntryBox1);
            this.elRichPanel2.Controls.Add(this.elComboBox2);
            this.elRichPanel2.Expanded = true;
            this.elRichPanel2.FooterStyle.BackgroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image5")));
            this.elRichPanel2.FooterStyle.BackgroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.elRichPanel2.FooterStyle.BackgroundImageStyle.ImageSize = new System.Drawing.Size(256, 256);
            this.elRichPanel2.FooterStyle.BackgroundStyle.GradientAngle = 0F;
            this.elRichPanel2.FooterStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.elRichPanel2.FooterStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.SteelBlue;
            this.elRichPanel2.FooterStyle.FlashStyle.GradientAngle = 0F;
            this.elRichPanel2.FooterStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.elRichPanel2.FooterStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((System.Byte)(253)), ((System.Byte)(240)), ((System.Byte)(191)));
            this.elRichPanel2.FooterStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.elRichPanel2.FooterStyle.Height = 30;
            this.elRichPanel2.FooterStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.elRichPanel2.FooterStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Default;
            this.elRichPanel2.HeaderStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.elRichPanel2.HeaderStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.SteelBlue;
            this.elRichPanel2.HeaderStyle.ButtonStyle.Buttons.Add(this.headerButton1);
            this.elRichPanel2.HeaderStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.elRichPanel2.HeaderStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((System.Byte)(253)), ((System.Byte)(240)), ((System.Byte)(191)));
            this.elRichPanel2.HeaderStyle.ForegroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image6")));
            this.elRichPanel2.HeaderStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.elRichPanel2.HeaderStyle.Height = 24;
            this.elRichPanel2.HeaderStyle.TextStyle.BackColor = System.Drawing.Color.Black;
            this.elRichPanel2.HeaderStyle.TextStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.elRichPanel2.HeaderStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.elRichPanel2.HeaderStyle.TextStyle.Text = "Employee Details";
            this.elRichPanel2.HeaderStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.StringFormat;
            this.elRichPanel2.HeaderStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Default;
            this.elRichPanel2.Location = new System.Drawing.Point(15, 79);
            this.elRichPanel2.Name = "elRichPanel2";
            this.elRichPanel2.Padding = new System.Windows.Forms.Padding(1, 24, 1, 30);
            this.elRichPanel2.Size = new System.Drawing.Size(403, 309);
            this.elRichPanel2.StyleManager = this.kStyleManager1;
            this.elRichPanel2.TabIndex = 4;
            // 
            // elButton1
            // 
            this.elButton1.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.elButton1.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.elButton1.BorderStyle.EdgeRadius = 7;
            this.elButton1.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            this.elButton1.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.elButton1.ButtonStyle = Draterio.Windows.Forms.v1.EntryLib.ButtonStyles.DropDown;
            this.elButton1.DropDownContextMenuStrip = this.CtxHelp;
            this.elButton1.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.elButton1.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((System.Byte)(253)), ((System.Byte)(240)), ((System.Byte)(191)));
            this.elButton1.ForegroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            this.elButton1.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.elButton1.Location = new System.Drawing.Point(328, 281);
            this.elButton1.Name = "elButton1";
            this.elButton1.Size = new System.Drawing.Size(68, 25);
            this.elButton1.StateStyles.DisabledStyle.BackgroundPaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.elButton1.StateStyles.DisabledStyle.BackgroundSolidColor = System.Drawing.Color.LightSteelBlue;
            this.elButton1.StateStyles.FocusStyle.BackgroundGradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.elButton1.StateStyles.FocusStyle.BackgroundGradientStartColor = System.Drawing.Color.SteelBlue;
            gradientBlend1.Factor = 0F;
            gradientBlend1.Position = 0F;
            gradientBlend2.Factor = 0F;
            gradientBlend2.Position = 0.5F;
            gradientBlend3.Factor = 1F;
            gradientBlend3.Position = 1F;
            this.elButton1.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend1);
            this.elButton1.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend2);
            this.elButton1.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend3);
            this.elButton1.StateStyles.PressedStyle.BackgroundGradientEndColor = System.Drawing.Color.White;
            this.elButton1.StateStyles.PressedStyle.BackgroundGradientStartColor = System.Drawing.Color.LightSteelBlue;
            this.elButton1.StyleManager = this.kStyleManager1;
            this.elButton1.TabIndex = 12;
            this.elButton1.TextStyle.Text = "Help";
            this.elButton1.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.elButton1.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.StringFormat;
            this.elButton1.VisualStyle = Draterio.Windows.Forms.v1.EntryLib.ButtonVisualStyles.Default;
            // 
            // CtxHelp
            // 
            this.CtxHelp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem1ToolStripMenuItem,
            this.menuItem2ToolStripMenuItem});
            this.CtxHelp.Name = "CtxHelp";
            this.CtxHelp.Size = new System.Drawing.Size(139, 48);
            // 
            // menuItem1ToolStripMenuItem
            // 
            this.menuItem1ToolStripMenuItem.Name = "menuItem1ToolStripMenuItem";
            this.menuItem1ToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.menuItem1ToolStripMenuItem.Text = "MenuItem 1";
            // 
            // menuItem2ToolStripMenuItem
            // 
            this.menuItem2ToolStripMenuItem.Name = "menuItem2ToolStripMenuItem";
            this.menuItem2ToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.menuItem2ToolStripMenuItem.Text = "MenuItem 2";
            // 
            // elRichPanel3
            // 
            this.elRichPanel3.ContainerStyle.BackgroundStyle.GradientAngle = 45F;
            this.elRichPanel3.ContainerStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.elRichPanel3.ContainerStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.elRichPanel3.ContainerStyle.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.elRichPanel3.ContainerStyle.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.elRichPanel3.ContainerStyle.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            this.elRichPanel3.ContainerStyle.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.elRichPanel3.ContainerStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Default;
            this.elRichPanel3.Controls.Add(this.pictureBox1);
            this.elRichPanel3.Expanded = true;
            this.elRichPanel3.FooterStyle.BackgroundStyle.GradientAngle = 0F;
            this.elRichPanel3.FooterStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.elRichPanel3.FooterStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.SteelBlue;
            this.elRichPanel3.FooterStyle.FlashStyle.GradientAngle = 0F;
            this.elRichPanel3.FooterStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.elRichPanel3.FooterStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((System.Byte)(253)), ((System.Byte)(240)), ((System.Byte)(191)));
            this.elRichPanel3.FooterStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.elRichPanel3.FooterStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.elRichPanel3.FooterStyle.TextStyle.Text = "Footer of elRichPanel3";
            this.elRichPanel3.FooterStyle.Visible = false;
            this.elRichPanel3.FooterStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Default;
            this.elRichPanel3.HeaderStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.elRichPanel3.HeaderStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.SteelBlue;
            this.elRichPanel3.HeaderStyle.ButtonStyle.Buttons.Add(this.headerButton2);
            this.elRichPanel3.HeaderStyle.ButtonStyle.Buttons.Add(this.headerButton3);
            this.elRichPanel3.HeaderStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.elRichPanel3.HeaderStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((System.Byte)(253)), ((System.Byte)(240)), ((System.Byte)(191)));
            this.elRichPanel3.HeaderStyle.ForegroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image4")));
            this.elRichPanel3.HeaderStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.elRichPanel3.HeaderStyle.Height = 24;
            this.elRichPanel3.HeaderStyle.TextStyle.BackColor = System.Drawing.Color.Black;
            this.elRichPanel3.HeaderStyle.TextStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.elRichPanel3.HeaderStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.elRichPanel3.HeaderStyle.TextStyle.Text = "Picture";
            this.elRichPanel3.HeaderStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.StringFormat;
            this.elRichPanel3.HeaderStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Default;
            this.elRichPanel3.Location = new System.Drawing.Point(247, 33);
            this.elRichPanel3.Name = "elRichPanel3";
            this.elRichPanel3.Padding = new System.Windows.Forms.Padding(1, 25, 1, 1);
            this.elRichPanel3.Size = new System.Drawing.Size(142, 132);
            this.elRichPanel3.StyleManager = this.kStyleManager1;
            this.elRichPanel3.TabIndex = 10;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(1, 25);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(140, 106);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // headerButton2
            // 
            this.headerButton2.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.headerButton2.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.headerButton2.BorderColor = System.Drawing.Color.SteelBlue;
            this.headerButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.headerButton2.ForegroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
            this.headerButton2.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.headerButton2.ForegroundImageStyle.ImageSize = new System.Drawing.Size(12, 12);
            kRichToolTipItem1.MiddleText = "Remove";
            this.kRichToolTip1.SetRichToolTip(this.headerButton2, kRichToolTipItem1);
            gradientBlend4.Factor = 0F;
            gradientBlend4.Position = 0F;
            gradientBlend5.Factor = 0F;
            gradientBlend5.Position = 0.5F;
            gradientBlend6.Factor = 1F;
            gradientBlend6.Position = 1F;
            this.headerButton2.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend4);
            this.headerButton2.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend5);
            this.headerButton2.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend6);
            this.headerButton2.StateStyles.PressedStyle.BackgroundGradientEndColor = System.Drawing.Color.White;
            this.headerButton2.StateStyles.PressedStyle.BackgroundGradientStartColor = System.Drawing.Color.LightSteelBlue;
            this.headerButton2.StyleManager = this.kStyleManager1;
            this.headerButton2.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.headerButton2.VisualStyle = Draterio.Windows.Forms.v1.Common.EditorButtonVisualStyles.Default;
            // 
            // headerButton3
            // 
            this.headerButton3.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.headerButton3.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.headerButton3.BorderColor = System.Drawing.Color.SteelBlue;
            this.headerButton3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.headerButton3.ForegroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image3")));
            this.headerButton3.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.headerButton3.ForegroundImageStyle.ImageSize = new System.Drawing.Size(12, 12);
            kRichToolTipItem2.MiddleText = "Open";
            this.kRichToolTip1.SetRichToolTip(this.headerButton3, kRichToolTipItem2);
            gradientBlend7.Factor = 0F;
            gradientBlend7.Position = 0F;
            gradientBlend8.Factor = 0F;
            gradientBlend8.Position = 0.5F;
            gradientBlend9.Factor = 1F;
            gradientBlend9.Position = 1F;
            this.headerButton3.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend7);
            this.headerButton3.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend8);
            this.headerButton3.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend9);
            this.headerButton3.StateStyles.PressedStyle.BackgroundGradientEndColor = System.Drawing.Color.White;
            this.headerButton3.StateStyles.PressedStyle.BackgroundGradientStartColor = System.Drawing.Color.LightSteelBlue;
            this.headerButton3.StyleManager = this.kStyleManager1;
            this.headerButton3.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.headerButton3.VisualStyle = Draterio.Windows.Forms.v1.Common.EditorButtonVisualStyles.Default;
            // 
            // elEntryBox6
            // 
            this.elEntryBox6.CaptionStyle.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.elEntryBox6.CaptionStyle.BackgroundStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.elEntryBox6.CaptionStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Rectangle;
            this.elEntryBox6.CaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.elEntryBox6.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((System.Byte)(253)), ((System.Byte)(240)), ((System.Byte)(191)));
            this.elEntryBox6.CaptionStyle.TextStyle.BackColor = System.Drawing.SystemColors.ControlText;
            this.elEntryBox6.CaptionStyle.TextStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.elEntryBox6.CaptionStyle.TextStyle.ForeColor = System.Drawing.SystemColors.Window;
            this.elEntryBox6.CaptionStyle.TextStyle.Text = "Phone";
            this.elEntryBox6.CaptionStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.StringFormat;
            this.elEntryBox6.EditBoxStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Rectangle;
            this.elEntryBox6.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.elEntryBox6.Location = new System.Drawing.Point(4, 249);
            this.elEntryBox6.Name = "elEntryBox6";
            this.elEntryBox6.Size = new System.Drawing.Size(230, 25);
            this.elEntryBox6.StyleManager = this.kStyleManager1;
            this.elEntryBox6.TabIndex = 9;
            this.elEntryBox6.ValidationStyle.MaskValidationStyle.Mask = "(999)000-0000";
            this.elEntryBox6.ValidationStyle.PasswordChar = '\0';
            this.elEntryBox6.ValidationStyle.ValidationType = Draterio.Windows.Forms.v1.EntryLib.ValidationTypes.Mask;
            this.elEntryBox6.Value = "(   )   -    ";
            this.elEntryBox6.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Default;
            // 
            // elEntryBox5
            // 
            this.elEntryBox5.CaptionStyle.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.elEntryBox5.CaptionStyle.BackgroundStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.elEntryBox5.CaptionStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Rectangle;
            this.elEntryBox5.CaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.elEntryBox5.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((System.Byte)(253)), ((System.Byte)(240)), ((System.Byte)(191)));
            this.elEntryBox5.CaptionStyle.TextStyle.BackColor = System.Drawing.SystemColors.ControlText;
            this.elEntryBox5.CaptionStyle.TextStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.elEntryBox5.CaptionStyle.TextStyle.ForeColor = System.Drawing.SystemColors.Window;
            this.elEntryBox5.CaptionStyle.TextStyle.Text = "Adress";
            this.elEntryBox5.CaptionStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.StringFormat;
            this.elEntryBox5.EditBoxStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Rectangle;
            this.elEntryBox5.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.elEntryBox5.Location = new System.Drawing.Point(4, 218);
            this.elEntryBox5.Name = "elEntryBox5";
            this.elEntryBox5.Size = new System.Drawing.Size(230, 25);
            this.elEntryBox5.StyleManager = this.kStyleManager1;
            this.elEntryBox5.TabIndex = 8;
            this.elEntryBox5.ValidationStyle.PasswordChar = '\0';
            this.elEntryBox5.Value = "";
            this.elEntryBox5.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Default;
            // 
            // elDivider2
            // 
            this.elDivider2.LineColor = System.Drawing.Color.SteelBlue;
            this.elDivider2.Location = new System.Drawing.Point(4, 202);
            this.elDivider2.Name = "elDivider2";
            this.elDivider2.Size = new System.Drawing.Size(230, 10);
            this.elDivider2.StyleManager = this.kStyleManager1;
            this.elDivider2.TabIndex = 7;
            this.elDivider2.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Default;
            // 
            // elEntryBox4
            // 
            this.elEntryBox4.ButtonStyle.Buttons.Add(this.elEntryBoxButton2);
            this.elEntryBox4.ButtonStyle.Buttons.Add(this.elEntryBoxButton1);
            this.elEntryBox4.CaptionStyle.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.elEntryBox4.CaptionStyle.BackgroundStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.elEntryBox4.CaptionStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Rectangle;
            this.elEntryBox4.CaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.elEntryBox4.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((System.Byte)(253)), ((System.Byte)(240)), ((System.Byte)(191)));
            this.elEntryBox4.CaptionStyle.TextStyle.BackColor = System.Drawing.SystemColors.ControlText;
            this.elEntryBox4.CaptionStyle.TextStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.elEntryBox4.CaptionStyle.TextStyle.ForeColor = System.Drawing.SystemColors.Window;
            this.elEntryBox4.CaptionStyle.TextStyle.Text = "Hire Date";
            this.elEntryBox4.CaptionStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.StringFormat;
            this.elEntryBox4.EditBoxStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Rectangle;
            this.elEntryBox4.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.elEntryBox4.Location = new System.Drawing.Point(4, 171);
            this.elEntryBox4.Name = "elEntryBox4";
            this.elEntryBox4.Size = new System.Drawing.Size(230, 25);
            this.elEntryBox4.StyleManager = this.kStyleManager1;
            this.elEntryBox4.TabIndex = 6;
            this.elEntryBox4.ValidationStyle.DateTimeValidationStyle.EntryType = Draterio.Windows.Forms.v1.EntryLib.DateTimeEntryTypes.Date;
            this.elEntryBox4.ValidationStyle.PasswordChar = '\0';
            this.elEntryBox4.ValidationStyle.ValidationType = Draterio.Windows.Forms.v1.EntryLib.ValidationTypes.DateTime;
            this.elEntryBox4.Value = new System.DateTime(2009, 1, 18, 0, 0, 0, 0);
            this.elEntryBox4.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Default;
            // 
            // elEntryBoxButton2
            // 
            this.elEntryBoxButton2.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.elEntryBoxButton2.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.elEntryBoxButton2.BorderColor = System.Drawing.Color.SteelBlue;
            this.elEntryBoxButton2.ButtonType = Draterio.Windows.Forms.v1.EntryLib.EntryBoxButtonTypes.Calendar;
            this.elEntryBoxButton2.DropDownControl = this.elCalendar1;
            this.elEntryBoxButton2.DropDownShadowType = Draterio.Windows.Forms.v1.Common.DropDownShadowTypes.Calendar;
            this.elEntryBoxButton2.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            gradientBlend10.Factor = 0F;
            gradientBlend10.Position = 0F;
            gradientBlend11.Factor = 0F;
            gradientBlend11.Position = 0.5F;
            gradientBlend12.Factor = 1F;
            gradientBlend12.Position = 1F;
            this.elEntryBoxButton2.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend10);
            this.elEntryBoxButton2.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend11);
            this.elEntryBoxButton2.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend12);
            this.elEntryBoxButton2.StateStyles.PressedStyle.BackgroundGradientEndColor = System.Drawing.Color.White;
            this.elEntryBoxButton2.StateStyles.PressedStyle.BackgroundGradientStartColor = System.Drawing.Color.LightSteelBlue;
            this.elEntryBoxButton2.StyleManager = this.kStyleManager1;
            this.elEntryBoxButton2.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.elEntryBoxButton2.VisualStyle = Draterio.Windows.Forms.v1.Common.EditorButtonVisualStyles.Default;
            // 
            // elCalendar1
            // 
            this.elCalendar1.ButtonVisualStyle = Draterio.Windows.Forms.v1.EntryLib.CalendarButtonVisualStyles.Default;
            this.elCalendar1.CaptionBackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.elCalendar1.CaptionBackgroundStyle.SolidColor = System.Drawing.Color.LightSteelBlue;
            this.elCalendar1.ContainerStyle.BackgroundStyle.GradientAngle = 45F;
            this.elCalendar1.ContainerStyle.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.elCalendar1.ContainerStyle.BackgroundStyle.SolidColor = System.Drawing.SystemColors.Window;
            this.elCalendar1.ContainerStyle.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.elCalendar1.ContainerStyle.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.elCalendar1.ContainerStyle.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            this.elCalendar1.ContainerStyle.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.elCalendar1.ContainerStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Default;
            this.elCalendar1.Expanded = true;
            this.elCalendar1.FooterStyle.BackgroundStyle.GradientAngle = 0F;
            this.elCalendar1.FooterStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.elCalendar1.FooterStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.SteelBlue;
            this.elCalendar1.FooterStyle.FlashStyle.GradientAngle = 0F;
            this.elCalendar1.FooterStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.elCalendar1.FooterStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((System.Byte)(253)), ((System.Byte)(240)), ((System.Byte)(191)));
            this.elCalendar1.FooterStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.elCalendar1.FooterStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.elCalendar1.FooterStyle.Visible = false;
            this.elCalendar1.FooterStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Default;
            this.elCalendar1.HeaderStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.elCalendar1.HeaderStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.SteelBlue;
            this.elCalendar1.HeaderStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.elCalendar1.HeaderStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((System.Byte)(253)), ((System.Byte)(240)), ((System.Byte)(191)));
            this.elCalendar1.HeaderStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.elCalendar1.HeaderStyle.Height = 24;
            this.elCalendar1.HeaderStyle.TextStyle.BackColor = System.Drawing.Color.Black;
            this.elCalendar1.HeaderStyle.TextStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.elCalendar1.HeaderStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.elCalendar1.HeaderStyle.TextStyle.Text = "Pick a date";
            this.elCalendar1.HeaderStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.StringFormat;
            this.elCalendar1.HeaderStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Default;
            this.elCalendar1.Location = new System.Drawing.Point(181, 348);
            this.elCalendar1.Name = "elCalendar1";
            this.elCalendar1.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            this.elCalendar1.Size = new System.Drawing.Size(156, 178);
            this.elCalendar1.StyleManager = this.kStyleManager1;
            this.elCalendar1.TabIndex = 7;
            this.elCalendar1.TodayBorderColor = System.Drawing.Color.SteelBlue;
            this.elCalendar1.TodayDate = new System.DateTime(2009, 1, 18, 0, 0, 0, 0);
            this.elCalendar1.Value = new System.DateTime(2009, 1, 18, 0, 0, 0, 0);
            this.elCalendar1.Values = new System.DateTime[] {
        new System.DateTime(2009, 1, 18, 0, 0, 0, 0)};
            this.elCalendar1.Visible = false;
            this.elCalendar1.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Default;
            // 
            // elEntryBoxButton1
            // 
            this.elEntryBoxButton1.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.elEntryBoxButton1.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.elEntryBoxButton1.BorderColor = System.Drawing.Color.SteelBlue;
            this.elEntryBoxButton1.ButtonType = Draterio.Windows.Forms.v1.EntryLib.EntryBoxButtonTypes.DropDown;
            this.elEntryBoxButton1.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            gradientBlend13.Factor = 0F;
            gradientBlend13.Position = 0F;
            gradientBlend14.Factor = 0F;
            gradientBlend14.Position = 0.5F;
            gradientBlend15.Factor = 1F;
            gradientBlend15.Position = 1F;
            this.elEntryBoxButton1.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend13);
            this.elEntryBoxButton1.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend14);
            this.elEntryBoxButton1.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend15);
            this.elEntryBoxButton1.StateStyles.PressedStyle.BackgroundGradientEndColor = System.Drawing.Color.White;
            this.elEntryBoxButton1.StateStyles.PressedStyle.BackgroundGradientStartColor = System.Drawing.Color.LightSteelBlue;
            this.elEntryBoxButton1.StyleManager = this.kStyleManager1;
            this.elEntryBoxButton1.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.elEntryBoxButton1.VisualStyle = Draterio.Windows.Forms.v1.Common.EditorButtonVisualStyles.Default;
            // 
            // elEntryBox3
            // 
            this.elEntryBox3.CaptionStyle.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.elEntryBox3.CaptionStyle.BackgroundStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.elEntryBox3.CaptionStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Rectangle;
            this.elEntryBox3.CaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.elEntryBox3.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((System.Byte)(253)), ((System.Byte)(240)), ((System.Byte)(191)));
            this.elEntryBox3.CaptionStyle.TextStyle.BackColor = System.Drawing.SystemColors.ControlText;
            this.elEntryBox3.CaptionStyle.TextStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.elEntryBox3.CaptionStyle.TextStyle.ForeColor = System.Drawing.SystemColors.Window;
            this.elEntryBox3.CaptionStyle.TextStyle.Text = "Job Title";
            this.elEntryBox3.CaptionStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.StringFormat;
            this.elEntryBox3.EditBoxStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Rectangle;
            this.elEntryBox3.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.elEntryBox3.Location = new System.Drawing.Point(4, 140);
            this.elEntryBox3.Name = "elEntryBox3";
            this.elEntryBox3.Size = new System.Drawing.Size(230, 25);
            this.elEntryBox3.StyleManager = this.kStyleManager1;
            this.elEntryBox3.TabIndex = 5;
            this.elEntryBox3.ValidationStyle.PasswordChar = '\0';
            this.elEntryBox3.Value = "";
            this.elEntryBox3.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Default;
            // 
            // elDivider1
            // 
            this.elDivider1.LineColor = System.Drawing.Color.SteelBlue;
            this.elDivider1.Location = new System.Drawing.Point(4, 124);
            this.elDivider1.Name = "elDivider1";
            this.elDivider1.Size = new System.Drawing.Size(230, 10);
            this.elDivider1.StyleManager = this.kStyleManager1;
            this.elDivider1.TabIndex = 4;
            this.elDivider1.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Default;
            // 
            // elEntryBox2
            // 
            this.elEntryBox2.CaptionStyle.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.elEntryBox2.CaptionStyle.BackgroundStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.elEntryBox2.CaptionStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Rectangle;
            this.elEntryBox2.CaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.elEntryBox2.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((System.Byte)(253)), ((System.Byte)(240)), ((System.Byte)(191)));
            this.elEntryBox2.CaptionStyle.TextStyle.BackColor = System.Drawing.SystemColors.ControlText;
            this.elEntryBox2.CaptionStyle.TextStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.elEntryBox2.CaptionStyle.TextStyle.ForeColor = System.Drawing.SystemColors.Window;
            this.elEntryBox2.CaptionStyle.TextStyle.Text = "Last Name";
            this.elEntryBox2.CaptionStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.StringFormat;
            this.elEntryBox2.EditBoxStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Rectangle;
            this.elEntryBox2.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.elEntryBox2.Location = new System.Drawing.Point(4, 93);
            this.elEntryBox2.Name = "elEntryBox2";
            this.elEntryBox2.Size = new System.Drawing.Size(230, 25);
            this.elEntryBox2.StyleManager = this.kStyleManager1;
            this.elEntryBox2.TabIndex = 3;
            this.elEntryBox2.ValidationStyle.PasswordChar = '\0';
            this.elEntryBox2.Value = "";
            this.elEntryBox2.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Default;
            // 
            // elEntryBox1
            // 
            this.elEntryBox1.CaptionStyle.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.elEntryBox1.CaptionStyle.BackgroundStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.elEntryBox1.CaptionStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Rectangle;
            this.elEntryBox1.CaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.elEntryBox1.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((System.Byte)(253)), ((System.Byte)(240)), ((System.Byte)(191)));
            this.elEntryBox1.CaptionStyle.TextStyle.BackColor = System.Drawing.SystemColors.ControlText;
            this.elEntryBox1.CaptionStyle.TextStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.elEntryBox1.CaptionStyle.TextStyle.ForeColor = System.Drawing.SystemColors.Window;
            this.elEntryBox1.CaptionStyle.TextStyle.Text = "First Name";
            this.elEntryBox1.CaptionStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.StringFormat;
            this.elEntryBox1.EditBoxStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Rectangle;
            this.elEntryBox1.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.elEntryBox1.Location = new System.Drawing.Point(4, 62);
            this.elEntryBox1.Name = "elEntryBox1";
            this.elEntryBox1.Size = new System.Drawing.Size(230, 25);
            this.elEntryBox1.StyleManager = this.kStyleManager1;
            this.elEntryBox1.TabIndex = 2;
            this.elEntryBox1.ValidationStyle.PasswordChar = '\0';
            this.elEntryBox1.Value = "";
            this.elEntryBox1.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Default;
            // 
            // elComboBox2
            // 
            this.elComboBox2.ButtonStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.elComboBox2.ButtonStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.elComboBox2.ButtonStyle.BorderColor = System.Drawing.Color.SteelBlue;
            gradientBlend16.Factor = 0F;
            gradientBlend16.Position = 0F;
            gradientBlend17.Factor = 0F;
            gradientBlend17.Position = 0.5F;
            gradientBlend18.Factor = 1F;
            gradientBlend18.Position = 1F;
            this.elComboBox2.ButtonStyle.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend16);
            this.elComboBox2.ButtonStyle.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend17);
            this.elComboBox2.ButtonStyle.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend18);
            this.elComboBox2.ButtonStyle.StateStyles.PressedStyle.BackgroundGradientEndColor = System.Drawing.Color.White;
            this.elComboBox2.ButtonStyle.StateStyles.PressedStyle.BackgroundGradientStartColor = System.Drawing.Color.LightSteelBlue;
            this.elComboBox2.ButtonStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.EditorButtonVisualStyles.Default;
            this.elComboBox2.CaptionStyle.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.elComboBox2.CaptionStyle.BackgroundStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.elComboBox2.CaptionStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Rectangle;
            this.elComboBox2.CaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.elComboBox2.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((System.Byte)(253)), ((System.Byte)(240)), ((System.Byte)(191)));
            this.elComboBox2.CaptionStyle.TextStyle.BackColor = System.Drawing.SystemColors.ControlText;
            this.elComboBox2.CaptionStyle.TextStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.elComboBox2.CaptionStyle.TextStyle.ForeColor = System.Drawing.SystemColors.Window;
            this.elComboBox2.CaptionStyle.TextStyle.Text = "Title";
            this.elComboBox2.CaptionStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.StringFormat;
            this.elComboBox2.CheckedDisplaySeparator = ',';
            this.elComboBox2.DropDownBackgroundStyle.GradientAngle = 45F;
            this.elComboBox2.DropDownBackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.elComboBox2.DropDownBackgroundStyle.SolidColor = System.Drawing.SystemColors.Window;
            this.elComboBox2.DropDownBorderColor = System.Drawing.Color.SteelBlue;
            this.elComboBox2.DropDownHotTrackItem = false;
            elListBoxSelectionStyles1.HotTrackStyle.BorderStyle.EdgeRadius = 4;
            elListBoxSelectionStyles1.SelectedStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            elListBoxSelectionStyles1.SelectedStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            elListBoxSelectionStyles1.SelectedStyle.BorderStyle.EdgeRadius = 4;
            elListBoxSelectionStyles1.SelectedStyle.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.elComboBox2.DropDownItemSelectionStyle = elListBoxSelectionStyles1;
            this.elComboBox2.DropDownItemVisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Default;
            this.elComboBox2.EditBoxStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Rectangle;
            this.elComboBox2.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.elComboBox2.Location = new System.Drawing.Point(4, 31);
            this.elComboBox2.Name = "elComboBox2";
            this.elComboBox2.Size = new System.Drawing.Size(230, 25);
            this.elComboBox2.StyleManager = this.kStyleManager1;
            this.elComboBox2.TabIndex = 1;
            this.elComboBox2.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Default;
            // 
            // headerButton1
            // 
            this.headerButton1.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.headerButton1.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.headerButton1.BorderColor = System.Drawing.Color.SteelBlue;
            this.headerButton1.ButtonType = Draterio.Windows.Forms.v1.Common.HeaderButtonTypes.ExpandCollapse;
            this.headerButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.headerButton1.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            kRichToolTipItem3.MiddleText = "Expand / Collapse";
            this.kRichToolTip1.SetRichToolTip(this.headerButton1, kRichToolTipItem3);
            gradientBlend19.Factor = 0F;
            gradientBlend19.Position = 0F;
            gradientBlend20.Factor = 0F;
            gradientBlend20.Position = 0.5F;
            gradientBlend21.Factor = 1F;
            gradientBlend21.Position = 1F;
            this.headerButton1.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend19);
            this.headerButton1.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend20);
            this.headerButton1.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend21);
            this.headerButton1.StateStyles.PressedStyle.BackgroundGradientEndColor = System.Drawing.Color.White;
            this.headerButton1.StateStyles.PressedStyle.BackgroundGradientStartColor = System.Drawing.Color.LightSteelBlue;
            this.headerButton1.StyleManager = this.kStyleManager1;
            this.headerButton1.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.headerButton1.VisualStyle = Draterio.Windows.Forms.v1.Common.EditorButtonVisualStyles.Default;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(428, 56);
            this.label1.TabIndex = 3;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // ELBtnClose
            // 
            this.ELBtnClose.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.ELBtnClose.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.ELBtnClose.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.ELBtnClose.BorderStyle.EdgeRadius = 7;
            this.ELBtnClose.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            this.ELBtnClose.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.ELBtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ELBtnClose.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.ELBtnClose.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((System.Byte)(253)), ((System.Byte)(240)), ((System.Byte)(191)));
            this.ELBtnClose.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ELBtnClose.Location = new System.Drawing.Point(343, 408);
            this.ELBtnClose.Name = "ELBtnClose";
            this.ELBtnClose.Size = new System.Drawing.Size(75, 23);
            this.ELBtnClose.StateStyles.DisabledStyle.BackgroundPaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.ELBtnClose.StateStyles.DisabledStyle.BackgroundSolidColor = System.Drawing.Color.LightSteelBlue;
            this.ELBtnClose.StateStyles.FocusStyle.BackgroundGradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.ELBtnClose.StateStyles.FocusStyle.BackgroundGradientStartColor = System.Drawing.Color.SteelBlue;
            gradientBlend22.Factor = 0F;
            gradientBlend22.Position = 0F;
            gradientBlend23.Factor = 0F;
            gradientBlend23.Position = 0.5F;
            gradientBlend24.Factor = 1F;
            gradientBlend24.Position = 1F;
            this.ELBtnClose.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend22);
            this.ELBtnClose.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend23);
            this.ELBtnClose.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend24);
            this.ELBtnClose.StateStyles.PressedStyle.BackgroundGradientEndColor = System.Drawing.Color.White;
            this.ELBtnClose.StateStyles.PressedStyle.BackgroundGradientStartColor = System.Drawing.Color.LightSteelBlue;
            this.ELBtnClose.TabIndex = 2;
            this.ELBtnClose.TextStyle.Text = "Close";
            this.ELBtnClose.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ELBtnClose.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.StringFormat;
            this.ELBtnClose.VisualStyle = Draterio.Windows.Forms.v1.EntryLib.ButtonVisualStyles.Default;
            // 
            // elComboBox1
            // 
            this.elComboBox1.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.elComboBox1.ButtonStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.elComboBox1.ButtonStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.elComboBox1.ButtonStyle.BorderColor = System.Drawing.Color.SteelBlue;
            gradientBlend25.Factor = 0F;
            gradientBlend25.Position = 0F;
            gradientBlend26.Factor = 0F;
            gradientBlend26.Position = 0.5F;
            gradientBlend27.Factor = 1F;
            gradientBlend27.Position = 1F;
            this.elComboBox1.ButtonStyle.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend25);
            this.elComboBox1.ButtonStyle.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend26);
            this.elComboBox1.ButtonStyle.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend27);
            this.elComboBox1.ButtonStyle.StateStyles.PressedStyle.BackgroundGradientEndColor = System.Drawing.Color.White;
            this.elComboBox1.ButtonStyle.StateStyles.PressedStyle.BackgroundGradientStartColor = System.Drawing.Color.LightSteelBlue;
            this.elComboBox1.ButtonStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.EditorButtonVisualStyles.Default;
            this.elComboBox1.CaptionStyle.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.elComboBox1.CaptionStyle.BackgroundStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.elComboBox1.CaptionStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Rectangle;
            this.elComboBox1.CaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.elComboBox1.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((System.Byte)(253)), ((System.Byte)(240)), ((System.Byte)(191)));
            this.elComboBox1.CaptionStyle.TextStyle.BackColor = System.Drawing.SystemColors.ControlText;
            this.elComboBox1.CaptionStyle.TextStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.elComboBox1.CaptionStyle.TextStyle.ForeColor = System.Drawing.SystemColors.Window;
            this.elComboBox1.CaptionStyle.TextStyle.Text = "Style";
            this.elComboBox1.CaptionStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.StringFormat;
            this.elComboBox1.CheckedDisplaySeparator = ',';
            this.elComboBox1.DropDownBackgroundStyle.GradientAngle = 45F;
            this.elComboBox1.DropDownBackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.elComboBox1.DropDownBackgroundStyle.SolidColor = System.Drawing.SystemColors.Window;
            this.elComboBox1.DropDownBorderColor = System.Drawing.Color.SteelBlue;
            this.elComboBox1.DropDownHotTrackItem = false;
            elListBoxSelectionStyles2.HotTrackStyle.BorderStyle.EdgeRadius = 4;
            elListBoxSelectionStyles2.SelectedStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            elListBoxSelectionStyles2.SelectedStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            elListBoxSelectionStyles2.SelectedStyle.BorderStyle.EdgeRadius = 4;
            elListBoxSelectionStyles2.SelectedStyle.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.elComboBox1.DropDownItemSelectionStyle = elListBoxSelectionStyles2;
            this.elComboBox1.DropDownItemVisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Default;
            this.elComboBox1.DropDownStyle = Draterio.Windows.Forms.v1.EntryLib.DropDownStyles.DropDownList;
            this.elComboBox1.EditBoxStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Rectangle;
            this.elComboBox1.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            elListBoxItem1.Value = "Office 2007 Classic Blue";
            elListBoxItem2.Value = "Office 2007 Modern Blue";
            elListBoxItem3.Value = "Office 2007 Classic Silver";
            elListBoxItem4.Value = "Office 2007 Modern Silver";
            elListBoxItem5.Value = "Office 2007 Classic Black";
            elListBoxItem6.Value = "Office 2007 Modern Black";
            elListBoxItem7.Value = "Office 2003";
            elListBoxItem8.Selected = true;
            elListBoxItem8.Value = "Cool Blue";
            elListBoxItem9.Value = "Soft XP";
            elListBoxItem10.Value = "Ice Blue";
            elListBoxItem11.Value = "Burning Red";
            elListBoxItem12.Value = "Live Green";
            this.elComboBox1.Items.AddRange(new object[] {
            elListBoxItem1,
            elListBoxItem2,
            elListBoxItem3,
            elListBoxItem4,
            elListBoxItem5,
            elListBoxItem6,
            elListBoxItem7,
            elListBoxItem8,
            elListBoxItem9,
            elListBoxItem10,
            elListBoxItem11,
            elListBoxItem12});
            this.elComboBox1.Location = new System.Drawing.Point(15, 407);
            this.elComboBox1.Name = "elComboBox1";
            this.elComboBox1.SelectedIndex = 7;
            this.elComboBox1.SelectedValue = "Cool Blue";
            this.elComboBox1.Size = new System.Drawing.Size(217, 25);
            this.elComboBox1.TabIndex = 1;
            this.elComboBox1.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Default;
            this.elComboBox1.SelectedIndexChanged += new System.EventHandler(this.elComboBox1_SelectedIndexChanged);
            // 
            // kRichToolTip1
            // 
            this.kRichToolTip1.StyleManager = this.kStyleManager1;
            // 
            // FrmStyleManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ELBtnClose;
            this.ClientSize = new System.Drawing.Size(430, 434);
            this.Controls.Add(this.elRichPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmStyleManager";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "StyleManager Demonstration";
            ((System.ComponentModel.ISupportInitialize)(this.elRichPanel1)).EndInit();
            this.elRichPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.elRichPanel2)).EndInit();
            this.elRichPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.elButton1)).EndInit();
            this.CtxHelp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.elRichPanel3)).EndInit();
            this.elRichPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elEntryBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elEntryBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elDivider2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elEntryBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elCalendar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elEntryBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elDivider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elEntryBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elEntryBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ELBtnClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kRichToolTip1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region StyleManager Application

        /// <summary>
        /// Only controls whose StyleManager is set to this object are restyled by it. In the code
        /// shown, elRichPanel1, ELBtnClose and elComboBox1 do not set it.
        /// </summary>
        private Draterio.Windows.Forms.v1.Common.KStyleManager kStyleManager1;
        private Draterio.Windows.Forms.v1.EntryLib.ELRichPanel elRichPanel1;
        private Draterio.Windows.Forms.v1.EntryLib.ELButton ELBtnClose;
        private Draterio.Windows.Forms.v1.EntryLib.ELComboBox elComboBox1;
        private Draterio.Windows.Forms.v1.EntryLib.ELRichPanel elRichPanel2;
        private System.Windows.Forms.Label label1;
        private Draterio.Windows.Forms.v1.EntryLib.ELEntryBox elEntryBox2;
        private Draterio.Windows.Forms.v1.EntryLib.ELEntryBox elEntryBox1;
        private Draterio.Windows.Forms.v1.EntryLib.ELComboBox elComboBox2;
        private Draterio.Windows.Forms.v1.Common.HeaderButton headerButton1;
        private Draterio.Windows.Forms.v1.EntryLib.ELEntryBox elEntryBox4;
        private Draterio.Windows.Forms.v1.EntryLib.ELEntryBoxButton elEntryBoxButton1;
        private Draterio.Windows.Forms.v1.EntryLib.ELEntryBoxButton elEntryBoxButton2;
        private Draterio.Windows.Forms.v1.EntryLib.ELEntryBox elEntryBox3;
        private Draterio.Windows.Forms.v1.EntryLib.ELDivider elDivider1;
        /// <summary>
        /// Starts hidden and is shown only as the drop-down of elEntryBoxButton2 on the Hire Date
        /// box.
        /// </summary>
        private Draterio.Windows.Forms.v1.EntryLib.ELCalendar elCalendar1;
        private Draterio.Windows.Forms.v1.EntryLib.ELRichPanel elRichPanel3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Draterio.Windows.Forms.v1.EntryLib.ELEntryBox elEntryBox6;
        private Draterio.Windows.Forms.v1.EntryLib.ELEntryBox elEntryBox5;
        private Draterio.Windows.Forms.v1.EntryLib.ELDivider elDivider2;
        private Draterio.Windows.Forms.v1.Common.HeaderButton headerButton2;
        private Draterio.Windows.Forms.v1.Common.HeaderButton headerButton3;
        private Draterio.Windows.Forms.v1.EntryLib.ELButton elButton1;
        private Draterio.Windows.Forms.v1.Common.KRichToolTip kRichToolTip1;
        /// <summary>
        /// Opened by elButton1, whose ButtonStyle is DropDown, instead of being attached as a
        /// normal context menu.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip CtxHelp;
        private System.Windows.Forms.ToolStripMenuItem menuItem1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuItem2ToolStripMenuItem;

        /// <summary>
        /// The order of steps matters: load a style, apply it, then overwrite the properties the
        /// style reset. If those assignments moved before ApplyStyle, the loaded style would
        /// replace them again.
        /// </summary>
        private void elComboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Each case index matches the position of an item added to elComboBox1. For example,
            // index 7 is the "Cool Blue" item and loads the CoolBlue resource. An index outside
            // 0–11, such as -1 when nothing is selected, matches no case: nothing is loaded, but
            // ApplyStyle still runs.
            switch(elComboBox1.SelectedIndex)
            {
                case 0: 
                    // Every case wraps a resource byte array in a new MemoryStream and hands it to
                    // LoadStyle.
                    this.kStyleManager1.LoadStyle(new System.IO.MemoryStream(EntryLib2Sample.Properties.Resources.Office2007ClassicBlue));
                    break;
                case 1:
                    this.kStyleManager1.LoadStyle(new System.IO.MemoryStream(EntryLib2Sample.Properties.Resources.Office2007ModernBlue));
                    break;
                case 2:
                    this.kStyleManager1.LoadStyle(new System.IO.MemoryStream(EntryLib2Sample.Properties.Resources.Office2007ClassicSilver));
                    break;
                case 3:
                    this.kStyleManager1.LoadStyle(new System.IO.MemoryStream(EntryLib2Sample.Properties.Resources.Office2007ModernSilver));
                    break;
                case 4:
                    this.kStyleManager1.LoadStyle(new System.IO.MemoryStream(EntryLib2Sample.Properties.Resources.Office2007ClassicBlack));
                    break;
                case 5:
                    this.kStyleManager1.LoadStyle(new System.IO.MemoryStream(EntryLib2Sample.Properties.Resources.Office2007ModernBlack));
                    break;
                case 6:
                    this.kStyleManager1.LoadStyle(new System.IO.MemoryStream(EntryLib2Sample.Properties.Resources.Office2003));
                    break;
                case 7:
                    this.kStyleManager1.LoadStyle(new System.IO.MemoryStream(EntryLib2Sample.Properties.Resources.CoolBlue));
                    break;
                case 8:
                    this.kStyleManager1.LoadStyle(new System.IO.MemoryStream(EntryLib2Sample.Properties.Resources.SoftXP));
                    break;
                case 9:
                    this.kStyleManager1.LoadStyle(new System.IO.MemoryStream(EntryLib2Sample.Properties.Resources.IceBlue));
                    break;
                case 10:
                    this.kStyleManager1.LoadStyle(new System.IO.MemoryStream(EntryLib2Sample.Properties.Resources.BurningRed));
                    break;
                case 11:
                    this.kStyleManager1.LoadStyle(new System.IO.MemoryStream(EntryLib2Sample.Properties.Resources.LiveGreen));
                    break;
            }			
            // Pushes the style held by the manager to its attached controls. With no new load, the
            // style already held is applied again.
            this.kStyleManager1.ApplyStyle();

            //reset the image sizes as the loading of styles reset them
            this.headerButton2.ForegroundImageStyle.ImageSize = new System.Drawing.Size(12, 12);
            // 12x12 is the same size the designer gives both header buttons.
            this.headerButton3.ForegroundImageStyle.ImageSize = new System.Drawing.Size(12, 12);
            //restore the square bottom corners after the style has been applied
            this.elRichPanel3.ContainerStyle.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            // These corner shapes match the designer values for elRichPanel3.
            this.elRichPanel3.ContainerStyle.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            //there are preloaded images in the footer so reset the image display properties
            this.elRichPanel2.FooterStyle.BackgroundImageStyle.ImageSize = new System.Drawing.Size(256, 256);
            // These values match the designer settings for the footer's background image, which is
            // 256x256 and left-centred.
            this.elRichPanel2.FooterStyle.BackgroundImageStyle.ImageAlign = ContentAlignment.MiddleLeft;
            // The calendar gets the same square bottom corners as elRichPanel3, copied from its
            // designer values.
            this.elCalendar1.ContainerStyle.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.elCalendar1.ContainerStyle.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.None;

        }
        #endregion Style Load	
    }
}
