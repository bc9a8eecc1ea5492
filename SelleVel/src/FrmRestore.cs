/*
 * Dialog for restoring a backup set, either to the original location or to a folder picked in a
 * drive and folder tree. At construction the tree gets a root node with one child per fixed drive,
 * and deeper folders are loaded only when a node is first expanded. The two radio buttons share
 * one handler, which enables the tree only while the folder option is checked. Restore shows the
 * progress panel in a modal box and starts a 500 ms timer; each tick advances the bar until it
 * reaches its maximum, then a completion message appears and the form closes.
 */
namespace SelleVel
{
    using Draterio.Windows.Forms.v1.Common;
    using Draterio.Windows.Forms.v1.EntryLib;
    using Draterio.Windows.Forms.v1.NavigationLib;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class FrmRestore : Form
    {
        private IContainer components;
        private ELRichPanel ELRpRestoreBackupSet;
        private ELButton ELBtnCancel;
        private ELButton ELBtnRestore;
        private ELRadioButton ElRdBtnRestoreOriginal;
        private ELRadioButton ELRdBtnRestoreFolder;
        private ELLabel ElLblDescription;
        private NLTreeView NlTrvFileSystem;
        private ELModalBox ELMBox;
        private ELContainer ELCtRestore;
        private ELLabel ELLblRestoreInProgress;
        private ELProgress ELPrgRestore;
        private ImageList ImgLst16;
        private Timer TmrRestore;

        /// <summary>
        /// The components container holds the image list, the modal box and the timer, so disposing
        /// it releases all three.
        /// </summary>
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
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FrmRestore));
            PaintStyle style = new PaintStyle();
            PaintStyle style2 = new PaintStyle();
            GradientBlend blend = new GradientBlend();
            GradientBlend blend2 = new GradientBlend();
            GradientBlend blend3 = new GradientBlend();
            GradientBlend blend4 = new GradientBlend();
            GradientBlend blend5 = new GradientBlend();
            GradientBlend blend6 = new GradientBlend();
            this.ELRpRestoreBackupSet = new ELRichPanel();
            this.ELCtRestore = new ELContainer();
            this.ELPrgRestore = new ELProgress();
            this.ELLblRestoreInProgress = new ELLabel();
            this.NlTrvFileSystem = new NLTreeView();
            this.ImgLst16 = new ImageList(this.components);
            this.ELRdBtnRestoreFolder = new ELRadioButton();
            this.ElLblDescription = new ELLabel();
            this.ElRdBtnRestoreOriginal = new ELRadioButton();
            this.ELBtnCancel = new ELButton();
            this.ELBtnRestore = new ELButton();
            this.ELMBox = new ELModalBox(this.components);
            this.TmrRestore = new Timer(this.components);
            this.ELRpRestoreBackupSet.BeginInit();
            this.ELRpRestoreBackupSet.SuspendLayout();
            this.ELCtRestore.BeginInit();
            this.ELCtRestore.SuspendLayout();
            this.ELPrgRestore.BeginInit();
            this.ELLblRestoreInProgress.BeginInit();
            this.NlTrvFileSystem.BeginInit();
            this.ELRdBtnRestoreFolder.BeginInit();
            this.ElLblDescription.BeginInit();
            this.ElRdBtnRestoreOriginal.BeginInit();
            this.ELBtnCancel.BeginInit();
            this.ELBtnRestore.BeginInit();
            base.SuspendLayout();
            this.ELRpRestoreBackupSet.ContainerStyle.BackgroundImageStyle.Image = (Image)manager.GetObject("resource.Image");
            this.ELRpRestoreBackupSet.ContainerStyle.BackgroundStyle.GradientAngle = 45f;
            this.ELRpRestoreBackupSet.ContainerStyle.BackgroundStyle.GradientEndColor = Color.LightSteelBlue;
            this.ELRpRestoreBackupSet.ContainerStyle.BackgroundStyle.GradientStartColor = Color.White;
            this.ELRpRestoreBackupSet.ContainerStyle.BorderStyle.BorderShape.BottomLeft = BorderShapes.Rectangle;
            this.ELRpRestoreBackupSet.ContainerStyle.BorderStyle.BorderShape.BottomRight = BorderShapes.Rectangle;
            this.ELRpRestoreBackupSet.ContainerStyle.BorderStyle.BorderShape.TopLeft = BorderShapes.Rectangle;
            this.ELRpRestoreBackupSet.ContainerStyle.BorderStyle.BorderShape.TopRight = BorderShapes.Rectangle;
            this.ELRpRestoreBackupSet.ContainerStyle.BorderStyle.BorderType = BorderTypes.Regular;
            this.ELRpRestoreBackupSet.ContainerStyle.BorderStyle.SmoothingMode = SmoothingModes.Default;
            this.ELRpRestoreBackupSet.ContainerStyle.BorderStyle.SolidColor = Color.SteelBlue;
            this.ELRpRestoreBackupSet.ContainerStyle.VisualStyle = ControlVisualStyles.FlatStyle;
            this.ELRpRestoreBackupSet.Controls.Add(this.ELCtRestore);
            this.ELRpRestoreBackupSet.Controls.Add(this.NlTrvFileSystem);
            this.ELRpRestoreBackupSet.Controls.Add(this.ELRdBtnRestoreFolder);
            this.ELRpRestoreBackupSet.Controls.Add(this.ElLblDescription);
            this.ELRpRestoreBackupSet.Controls.Add(this.ElRdBtnRestoreOriginal);
            this.ELRpRestoreBackupSet.Controls.Add(this.ELBtnCancel);
            this.ELRpRestoreBackupSet.Controls.Add(this.ELBtnRestore);
            this.ELRpRestoreBackupSet.Dock = DockStyle.Fill;
            this.ELRpRestoreBackupSet.Expanded = true;
            this.ELRpRestoreBackupSet.FooterStyle.BackgroundStyle.GradientAngle = 0f;
            this.ELRpRestoreBackupSet.FooterStyle.BackgroundStyle.GradientEndColor = Color.LightSteelBlue;
            this.ELRpRestoreBackupSet.FooterStyle.BackgroundStyle.GradientStartColor = Color.SteelBlue;
            this.ELRpRestoreBackupSet.FooterStyle.FlashStyle.GradientAngle = 0f;
            this.ELRpRestoreBackupSet.FooterStyle.FlashStyle.PaintType = PaintTypes.SolidColor;
            this.ELRpRestoreBackupSet.FooterStyle.FlashStyle.SolidColor = Color.FromArgb(0xfd, 240, 0xbf);
            this.ELRpRestoreBackupSet.FooterStyle.ForegroundImageStyle.ImageAlign = ContentAlignment.MiddleLeft;
            this.ELRpRestoreBackupSet.FooterStyle.Height = 0x24;
            this.ELRpRestoreBackupSet.FooterStyle.TextStyle.ForeColor = Color.White;
            this.ELRpRestoreBackupSet.FooterStyle.VisualStyle = ControlVisualStyles.FlatStyle;
            this.ELRpRestoreBackupSet.HeaderStyle.BackgroundStyle.GradientEndColor = Color.LightSteelBlue;
            this.ELRpRestoreBackupSet.HeaderStyle.BackgroundStyle.GradientStartColor = Color.SteelBlue;
            this.ELRpRestoreBackupSet.HeaderStyle.FlashStyle.PaintType = PaintTypes.SolidColor;
            this.ELRpRestoreBackupSet.HeaderStyle.FlashStyle.SolidColor = Color.FromArgb(0xfd, 240, 0xbf);
            this.ELRpRestoreBackupSet.HeaderStyle.ForegroundImageStyle.Image = (Image)manager.GetObject("resource.Image3");
            this.ELRpRestoreBackupSet.HeaderStyle.ForegroundImageStyle.ImageAlign = ContentAlignment.MiddleRight;
            this.ELRpRestoreBackupSet.HeaderStyle.Height = 0x24;
            this.ELRpRestoreBackupSet.HeaderStyle.TextStyle.BackColor = Color.LightSteelBlue;
            this.ELRpRestoreBackupSet.HeaderStyle.TextStyle.Font = new Font("Segoe UI", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0xa2);
            this.ELRpRestoreBackupSet.HeaderStyle.TextStyle.ForeColor = SystemColors.Window;
            this.ELRpRestoreBackupSet.HeaderStyle.TextStyle.Text = "Restore Backup Set";
            this.ELRpRestoreBackupSet.HeaderStyle.TextStyle.TextType = TextTypes.Strong;
            this.ELRpRestoreBackupSet.HeaderStyle.VisualStyle = ControlVisualStyles.FlatStyle;
            this.ELRpRestoreBackupSet.Location = new Point(0, 0);
            this.ELRpRestoreBackupSet.Name = "ELRpRestoreBackupSet";
            this.ELRpRestoreBackupSet.Padding = new Padding(0, 0x24, 0, 0x24);
            this.ELRpRestoreBackupSet.Size = new Size(0x194, 0x16e);
            this.ELRpRestoreBackupSet.TabIndex = 0x1b;
            this.ELCtRestore.BackgroundStyle.GradientAngle = 45f;
            this.ELCtRestore.BackgroundStyle.GradientEndColor = Color.LightSteelBlue;
            this.ELCtRestore.BackgroundStyle.GradientStartColor = Color.White;
            this.ELCtRestore.BorderStyle.SmoothingMode = SmoothingModes.Default;
            this.ELCtRestore.BorderStyle.SolidColor = Color.SteelBlue;
            this.ELCtRestore.Controls.Add(this.ELPrgRestore);
            this.ELCtRestore.Controls.Add(this.ELLblRestoreInProgress);
            this.ELCtRestore.Location = new Point(70, 0x59);
            this.ELCtRestore.Name = "ELCtRestore";
            this.ELCtRestore.Padding = new Padding(4, 3, 4, 3);
            this.ELCtRestore.Size = new Size(0x10c, 0x60);
            this.ELCtRestore.TabIndex = 40;
            this.ELCtRestore.Visible = false;
            this.ELCtRestore.VisualStyle = ControlVisualStyles.FlatStyle;
            this.ELPrgRestore.BarStyle.BackgroundStyle.PaintType = PaintTypes.SolidColor;
            this.ELPrgRestore.BarStyle.BackgroundStyle.SolidColor = Color.White;
            this.ELPrgRestore.BarStyle.BorderStyle.EdgeRadius = 5;
            this.ELPrgRestore.BarStyle.BorderStyle.SmoothingMode = SmoothingModes.Default;
            this.ELPrgRestore.BarStyle.BorderStyle.SolidColor = Color.SteelBlue;
            this.ELPrgRestore.BarStyle.ForegroundStyle.GradientEndColor = Color.LightSteelBlue;
            this.ELPrgRestore.BarStyle.ForegroundStyle.GradientStartColor = Color.White;
            this.ELPrgRestore.BarStyle.TextStyle.TextAlign = ContentAlignment.MiddleCenter;
            this.ELPrgRestore.BarStyle.TextStyle.TextType = TextTypes.Regular;
            this.ELPrgRestore.BarStyle.TextVisible = true;
            this.ELPrgRestore.CircleStyle.LineColor = Color.SteelBlue;
            this.ELPrgRestore.Location = new Point(20, 0x33);
            this.ELPrgRestore.Name = "ELPrgRestore";
            this.ELPrgRestore.Size = new Size(0xe5, 0x17);
            this.ELPrgRestore.TabIndex = 0x27;
            this.ELPrgRestore.VisualStyle = ControlVisualStyles.FlatStyle;
            this.ELLblRestoreInProgress.BackgroundStyle.PaintType = PaintTypes.Gradient;
            this.ELLblRestoreInProgress.BorderStyle.BorderShape.BottomLeft = BorderShapes.Rectangle;
            this.ELLblRestoreInProgress.BorderStyle.BorderShape.BottomRight = BorderShapes.Rectangle;
            this.ELLblRestoreInProgress.BorderStyle.BorderShape.TopLeft = BorderShapes.Rectangle;
            this.ELLblRestoreInProgress.BorderStyle.BorderShape.TopRight = BorderShapes.Rectangle;
            this.ELLblRestoreInProgress.BorderStyle.BorderType = BorderTypes.Regular;
            style.PaintType = PaintTypes.SolidColor;
            style.SolidColor = Color.FromArgb(0xfd, 240, 0xbf);
            this.ELLblRestoreInProgress.FlashStyle = style;
            this.ELLblRestoreInProgress.Location = new Point(0x2a, 13);
            this.ELLblRestoreInProgress.Name = "ELLblRestoreInProgress";
            this.ELLblRestoreInProgress.Size = new Size(0xb9, 0x15);
            this.ELLblRestoreInProgress.TabIndex = 0x25;
            this.ELLblRestoreInProgress.TabStop = false;
            this.ELLblRestoreInProgress.TextStyle.Text = "Restore in progress, please wait...";
            this.ELLblRestoreInProgress.TextStyle.TextType = TextTypes.Regular;
            this.NlTrvFileSystem.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.NlTrvFileSystem.ContainerStyle.BackgroundImageStyle.Image = (Image)manager.GetObject("resource.Image1");
            this.NlTrvFileSystem.ContainerStyle.BackgroundImageStyle.ImageSize = new Size(0xc0, 0xc0);
            this.NlTrvFileSystem.ContainerStyle.BackgroundStyle.GradientAngle = 45f;
            this.NlTrvFileSystem.ContainerStyle.BackgroundStyle.PaintType = PaintTypes.SolidColor;
            this.NlTrvFileSystem.ContainerStyle.BackgroundStyle.SolidColor = SystemColors.Window;
            this.NlTrvFileSystem.ContainerStyle.BorderStyle.BorderShape.BottomLeft = BorderShapes.Rectangle;
            this.NlTrvFileSystem.ContainerStyle.BorderStyle.BorderShape.BottomRight = BorderShapes.Rectangle;
            this.NlTrvFileSystem.ContainerStyle.BorderStyle.SmoothingMode = SmoothingModes.Default;
            this.NlTrvFileSystem.ContainerStyle.BorderStyle.SolidColor = Color.SteelBlue;
            this.NlTrvFileSystem.ContainerStyle.VisualStyle = ControlVisualStyles.FlatStyle;
            this.NlTrvFileSystem.Enabled = false;
            this.NlTrvFileSystem.Expanded = true;
            this.NlTrvFileSystem.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.NlTrvFileSystem.FooterStyle.BackgroundStyle.GradientAngle = 0f;
            this.NlTrvFileSystem.FooterStyle.BackgroundStyle.GradientEndColor = Color.LightSteelBlue;
            this.NlTrvFileSystem.FooterStyle.BackgroundStyle.GradientStartColor = Color.SteelBlue;
            this.NlTrvFileSystem.FooterStyle.FlashStyle.GradientAngle = 0f;
            this.NlTrvFileSystem.FooterStyle.FlashStyle.PaintType = PaintTypes.SolidColor;
            this.NlTrvFileSystem.FooterStyle.FlashStyle.SolidColor = Color.FromArgb(0xfd, 240, 0xbf);
            this.NlTrvFileSystem.FooterStyle.ForegroundImageStyle.ImageAlign = ContentAlignment.MiddleLeft;
            this.NlTrvFileSystem.FooterStyle.TextStyle.ForeColor = Color.White;
            this.NlTrvFileSystem.FooterStyle.Visible = false;
            this.NlTrvFileSystem.FooterStyle.VisualStyle = ControlVisualStyles.FlatStyle;
            this.NlTrvFileSystem.ForeColor = SystemColors.ControlText;
            this.NlTrvFileSystem.HeaderStyle.BackgroundStyle.GradientEndColor = Color.LightSteelBlue;
            this.NlTrvFileSystem.HeaderStyle.BackgroundStyle.GradientStartColor = Color.SteelBlue;
            this.NlTrvFileSystem.HeaderStyle.FlashStyle.PaintType = PaintTypes.SolidColor;
            this.NlTrvFileSystem.HeaderStyle.FlashStyle.SolidColor = Color.FromArgb(0xfd, 240, 0xbf);
            this.NlTrvFileSystem.HeaderStyle.ForegroundImageStyle.ImageSize = new Size(12, 12);
            this.NlTrvFileSystem.HeaderStyle.Height = 0x18;
            this.NlTrvFileSystem.HeaderStyle.TextStyle.BackColor = Color.LightSteelBlue;
            this.NlTrvFileSystem.HeaderStyle.TextStyle.Font = new Font("Segoe UI", 8.25f, FontStyle.Bold);
            this.NlTrvFileSystem.HeaderStyle.TextStyle.ForeColor = SystemColors.Window;
            this.NlTrvFileSystem.HeaderStyle.TextStyle.Text = "Restore to Folder";
            this.NlTrvFileSystem.HeaderStyle.TextStyle.TextType = TextTypes.Strong;
            this.NlTrvFileSystem.HeaderStyle.VisualStyle = ControlVisualStyles.FlatStyle;
            this.NlTrvFileSystem.HotTrackNode = false;
            this.NlTrvFileSystem.ImageList = this.ImgLst16;
            this.NlTrvFileSystem.Location = new Point(0x20, 0x81);
            this.NlTrvFileSystem.Name = "NlTrvFileSystem";
            this.NlTrvFileSystem.NodeStyle.CheckBoxStyle.BackgroundStyle.GradientAngle = 45f;
            this.NlTrvFileSystem.NodeStyle.CheckBoxStyle.BackgroundStyle.GradientEndColor = Color.LightSteelBlue;
            this.NlTrvFileSystem.NodeStyle.CheckBoxStyle.BackgroundStyle.GradientStartColor = Color.White;
            this.NlTrvFileSystem.NodeStyle.CheckBoxStyle.BorderStyle.BorderShape.BottomLeft = BorderShapes.Rectangle;
            this.NlTrvFileSystem.NodeStyle.CheckBoxStyle.BorderStyle.BorderShape.BottomRight = BorderShapes.Rectangle;
            this.NlTrvFileSystem.NodeStyle.CheckBoxStyle.BorderStyle.BorderShape.TopLeft = BorderShapes.Rectangle;
            this.NlTrvFileSystem.NodeStyle.CheckBoxStyle.BorderStyle.BorderShape.TopRight = BorderShapes.Rectangle;
            this.NlTrvFileSystem.NodeStyle.CheckBoxStyle.BorderStyle.SolidColor = Color.SteelBlue;
            this.NlTrvFileSystem.NodeStyle.CheckBoxStyle.ForeColor = Color.SteelBlue;
            this.NlTrvFileSystem.NodeStyle.ItemVisualStyle = TreeViewItemVisualStyles.FlatStyle;
            this.NlTrvFileSystem.NodeStyle.PlusMinusStyle.BackgroundStyle.GradientAngle = 45f;
            this.NlTrvFileSystem.NodeStyle.PlusMinusStyle.BackgroundStyle.GradientEndColor = Color.LightSteelBlue;
            this.NlTrvFileSystem.NodeStyle.PlusMinusStyle.BackgroundStyle.GradientStartColor = Color.White;
            this.NlTrvFileSystem.NodeStyle.PlusMinusStyle.BorderStyle.EdgeRadius = 2;
            this.NlTrvFileSystem.NodeStyle.PlusMinusStyle.BorderStyle.SolidColor = Color.SteelBlue;
            this.NlTrvFileSystem.NodeStyle.PlusMinusStyle.ForeColor = Color.SteelBlue;
            this.NlTrvFileSystem.NodeStyle.RadioButtonStyle.BackgroundStyle.GradientAngle = 45f;
            this.NlTrvFileSystem.NodeStyle.RadioButtonStyle.BackgroundStyle.GradientEndColor = Color.LightSteelBlue;
            this.NlTrvFileSystem.NodeStyle.RadioButtonStyle.BackgroundStyle.GradientStartColor = Color.White;
            this.NlTrvFileSystem.NodeStyle.RadioButtonStyle.BorderStyle.BorderShape.BottomLeft = BorderShapes.Round;
            this.NlTrvFileSystem.NodeStyle.RadioButtonStyle.BorderStyle.BorderShape.BottomRight = BorderShapes.Round;
            this.NlTrvFileSystem.NodeStyle.RadioButtonStyle.BorderStyle.BorderShape.TopLeft = BorderShapes.Round;
            this.NlTrvFileSystem.NodeStyle.RadioButtonStyle.BorderStyle.BorderShape.TopRight = BorderShapes.Round;
            this.NlTrvFileSystem.NodeStyle.RadioButtonStyle.BorderStyle.SmoothingMode = SmoothingModes.Default;
            this.NlTrvFileSystem.NodeStyle.RadioButtonStyle.BorderStyle.SolidColor = Color.SteelBlue;
            this.NlTrvFileSystem.NodeStyle.RadioButtonStyle.ForeColor = Color.SteelBlue;
            this.NlTrvFileSystem.NodeStyle.RadioButtonStyle.ForeIndent = new Point(3, 3);
            this.NlTrvFileSystem.NodeStyle.SelectionStyle.HotTrackStyle.BorderStyle.EdgeRadius = 4;
            this.NlTrvFileSystem.NodeStyle.SelectionStyle.SelectedStyle.BackgroundStyle.GradientEndColor = Color.LightSteelBlue;
            this.NlTrvFileSystem.NodeStyle.SelectionStyle.SelectedStyle.BackgroundStyle.GradientStartColor = Color.White;
            this.NlTrvFileSystem.NodeStyle.SelectionStyle.SelectedStyle.BorderStyle.EdgeRadius = 4;
            this.NlTrvFileSystem.NodeStyle.SelectionStyle.SelectedStyle.BorderStyle.SolidColor = Color.SteelBlue;
            this.NlTrvFileSystem.SignImageBackgroundStyle.GradientAngle = 0f;
            this.NlTrvFileSystem.SignImageBackgroundStyle.GradientEndColor = Color.LightSteelBlue;
            this.NlTrvFileSystem.SignImageBackgroundStyle.GradientStartColor = Color.SteelBlue;
            this.NlTrvFileSystem.Size = new Size(360, 0xb9);
            this.NlTrvFileSystem.TabIndex = 0x26;
            this.NlTrvFileSystem.VisualStyle = ControlVisualStyles.FlatStyle;
            this.NlTrvFileSystem.NodeExpanding += new NLTreeViewCancelEventHandler(this.NlTrvFileSystem_NodeExpanding);
            this.ImgLst16.ImageStream = (ImageListStreamer)manager.GetObject("ImgLst16.ImageStream");
            this.ImgLst16.TransparentColor = Color.Transparent;
            this.ImgLst16.Images.SetKeyName(0, "Computer.png");
            this.ImgLst16.Images.SetKeyName(1, "HardDisk.png");
            this.ImgLst16.Images.SetKeyName(2, "Folder Empty.png");
            this.ELRdBtnRestoreFolder.BackgroundStyle.PaintType = PaintTypes.Gradient;
            this.ELRdBtnRestoreFolder.BorderStyle.BorderShape.BottomLeft = BorderShapes.Rectangle;
            this.ELRdBtnRestoreFolder.BorderStyle.BorderShape.BottomRight = BorderShapes.Rectangle;
            this.ELRdBtnRestoreFolder.BorderStyle.BorderShape.TopLeft = BorderShapes.Rectangle;
            this.ELRdBtnRestoreFolder.BorderStyle.BorderShape.TopRight = BorderShapes.Rectangle;
            this.ELRdBtnRestoreFolder.BorderStyle.BorderType = BorderTypes.Regular;
            this.ELRdBtnRestoreFolder.FlashStyle.PaintType = PaintTypes.SolidColor;
            this.ELRdBtnRestoreFolder.FlashStyle.SolidColor = Color.FromArgb(0xfd, 240, 0xbf);
            this.ELRdBtnRestoreFolder.Location = new Point(12, 100);
            this.ELRdBtnRestoreFolder.Name = "ELRdBtnRestoreFolder";
            this.ELRdBtnRestoreFolder.Size = new Size(0xeb, 0x17);
            this.ELRdBtnRestoreFolder.TabIndex = 0x25;
            this.ELRdBtnRestoreFolder.TabStop = false;
            this.ELRdBtnRestoreFolder.TextStyle.Text = "Restore to the folder I specified below :";
            this.ELRdBtnRestoreFolder.TextStyle.TextType = TextTypes.Regular;
            this.ELRdBtnRestoreFolder.Value = false;
            this.ELRdBtnRestoreFolder.CheckedChanged += new EventHandler(this.ElRdBtnRestoreOriginal_CheckedChanged);
            this.ElLblDescription.BackgroundStyle.PaintType = PaintTypes.Gradient;
            this.ElLblDescription.BorderStyle.BorderShape.BottomLeft = BorderShapes.Rectangle;
            this.ElLblDescription.BorderStyle.BorderShape.BottomRight = BorderShapes.Rectangle;
            this.ElLblDescription.BorderStyle.BorderShape.TopLeft = BorderShapes.Rectangle;
            this.ElLblDescription.BorderStyle.BorderShape.TopRight = BorderShapes.Rectangle;
            this.ElLblDescription.BorderStyle.BorderType = BorderTypes.Regular;
            style2.PaintType = PaintTypes.SolidColor;
            style2.SolidColor = Color.FromArgb(0xfd, 240, 0xbf);
            this.ElLblDescription.FlashStyle = style2;
            this.ElLblDescription.Location = new Point(12, 0x2a);
            this.ElLblDescription.Name = "ElLblDescription";
            this.ElLblDescription.Size = new Size(0x13b, 0x15);
            this.ElLblDescription.TabIndex = 0x24;
            this.ElLblDescription.TabStop = false;
            this.ElLblDescription.TextStyle.Text = "Please specify the restore location using one of the options below :";
            this.ElLblDescription.TextStyle.TextType = TextTypes.Regular;
            this.ElRdBtnRestoreOriginal.BackgroundStyle.PaintType = PaintTypes.Gradient;
            this.ElRdBtnRestoreOriginal.BorderStyle.BorderShape.BottomLeft = BorderShapes.Rectangle;
            this.ElRdBtnRestoreOriginal.BorderStyle.BorderShape.BottomRight = BorderShapes.Rectangle;
            this.ElRdBtnRestoreOriginal.BorderStyle.BorderShape.TopLeft = BorderShapes.Rectangle;
            this.ElRdBtnRestoreOriginal.BorderStyle.BorderShape.TopRight = BorderShapes.Rectangle;
            this.ElRdBtnRestoreOriginal.BorderStyle.BorderType = BorderTypes.Regular;
            this.ElRdBtnRestoreOriginal.Checked = true;
            this.ElRdBtnRestoreOriginal.FlashStyle.PaintType = PaintTypes.SolidColor;
            this.ElRdBtnRestoreOriginal.FlashStyle.SolidColor = Color.FromArgb(0xfd, 240, 0xbf);
            this.ElRdBtnRestoreOriginal.Location = new Point(12, 0x47);
            this.ElRdBtnRestoreOriginal.Name = "ElRdBtnRestoreOriginal";
            this.ElRdBtnRestoreOriginal.Size = new Size(0xbf, 0x17);
            this.ElRdBtnRestoreOriginal.TabIndex = 0x23;
            this.ElRdBtnRestoreOriginal.TextStyle.Text = "Restore to original location";
            this.ElRdBtnRestoreOriginal.TextStyle.TextType = TextTypes.Regular;
            this.ElRdBtnRestoreOriginal.Value = true;
            this.ElRdBtnRestoreOriginal.CheckedChanged += new EventHandler(this.ElRdBtnRestoreOriginal_CheckedChanged);
            this.ELBtnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ELBtnCancel.BackgroundStyle.GradientEndColor = Color.LightSteelBlue;
            this.ELBtnCancel.BackgroundStyle.GradientStartColor = Color.White;
            this.ELBtnCancel.BorderStyle.EdgeRadius = 7;
            this.ELBtnCancel.BorderStyle.SmoothingMode = SmoothingModes.Default;
            this.ELBtnCancel.BorderStyle.SolidColor = Color.SteelBlue;
            this.ELBtnCancel.Cursor = Cursors.Hand;
            this.ELBtnCancel.DialogResult = DialogResult.Cancel;
            this.ELBtnCancel.FlashStyle.PaintType = PaintTypes.SolidColor;
            this.ELBtnCancel.FlashStyle.SolidColor = Color.FromArgb(0xfd, 240, 0xbf);
            this.ELBtnCancel.ForegroundImageStyle.ImageAlign = ContentAlignment.MiddleCenter;
            this.ELBtnCancel.Location = new Point(0x146, 0x14f);
            this.ELBtnCancel.Name = "ELBtnCancel";
            this.ELBtnCancel.Size = new Size(0x4a, 0x18);
            this.ELBtnCancel.StateStyles.DisabledStyle.BackgroundPaintType = PaintTypes.SolidColor;
            this.ELBtnCancel.StateStyles.DisabledStyle.BackgroundSolidColor = Color.LightSteelBlue;
            this.ELBtnCancel.StateStyles.FocusStyle.BackgroundGradientEndColor = Color.LightSteelBlue;
            this.ELBtnCancel.StateStyles.FocusStyle.BackgroundGradientStartColor = Color.SteelBlue;
            blend.Factor = 0f;
            blend.Position = 0f;
            blend2.Factor = 0f;
            blend2.Position = 0.5f;
            blend3.Factor = 1f;
            blend3.Position = 1f;
            this.ELBtnCancel.StateStyles.HoverStyle.BackgroundGradientBlend.Add(blend);
            this.ELBtnCancel.StateStyles.HoverStyle.BackgroundGradientBlend.Add(blend2);
            this.ELBtnCancel.StateStyles.HoverStyle.BackgroundGradientBlend.Add(blend3);
            this.ELBtnCancel.StateStyles.PressedStyle.BackgroundGradientEndColor = Color.White;
            this.ELBtnCancel.StateStyles.PressedStyle.BackgroundGradientStartColor = Color.LightSteelBlue;
            this.ELBtnCancel.TabIndex = 0x1d;
            this.ELBtnCancel.TextStyle.Text = "Cancel";
            this.ELBtnCancel.TextStyle.TextAlign = ContentAlignment.MiddleCenter;
            this.ELBtnCancel.TextStyle.TextType = TextTypes.Regular;
            this.ELBtnCancel.VisualStyle = ButtonVisualStyles.FlatStyle;
            this.ELBtnCancel.Click += new EventHandler(this.ELBtnCancel_Click);
            this.ELBtnRestore.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ELBtnRestore.BackgroundStyle.GradientEndColor = Color.LightSteelBlue;
            this.ELBtnRestore.BackgroundStyle.GradientStartColor = Color.White;
            this.ELBtnRestore.BorderStyle.EdgeRadius = 7;
            this.ELBtnRestore.BorderStyle.SmoothingMode = SmoothingModes.Default;
            this.ELBtnRestore.BorderStyle.SolidColor = Color.SteelBlue;
            this.ELBtnRestore.Cursor = Cursors.Hand;
            this.ELBtnRestore.FlashStyle.PaintType = PaintTypes.SolidColor;
            this.ELBtnRestore.FlashStyle.SolidColor = Color.FromArgb(0xfd, 240, 0xbf);
            this.ELBtnRestore.ForegroundImageStyle.Image = (Image)manager.GetObject("resource.Image2");
            this.ELBtnRestore.ForegroundImageStyle.ImageAlign = ContentAlignment.MiddleCenter;
            this.ELBtnRestore.Location = new Point(0xf6, 0x14f);
            this.ELBtnRestore.Name = "ELBtnRestore";
            this.ELBtnRestore.Size = new Size(0x4a, 0x18);
            this.ELBtnRestore.StateStyles.DisabledStyle.BackgroundPaintType = PaintTypes.SolidColor;
            this.ELBtnRestore.StateStyles.DisabledStyle.BackgroundSolidColor = Color.LightSteelBlue;
            this.ELBtnRestore.StateStyles.FocusStyle.BackgroundGradientEndColor = Color.LightSteelBlue;
            this.ELBtnRestore.StateStyles.FocusStyle.BackgroundGradientStartColor = Color.SteelBlue;
            blend4.Factor = 0f;
            blend4.Position = 0f;
            blend5.Factor = 0f;
            blend5.Position = 0.5f;
            blend6.Factor = 1f;
            blend6.Position = 1f;
            this.ELBtnRestore.StateStyles.HoverStyle.BackgroundGradientBlend.Add(blend4);
            this.ELBtnRestore.StateStyles.HoverStyle.BackgroundGradientBlend.Add(blend5);
            this.ELBtnRestore.StateStyles.HoverStyle.BackgroundGradientBlend.Add(blend6);
            this.ELBtnRestore.StateStyles.PressedStyle.BackgroundGradientEndColor = Color.White;
            this.ELBtnRestore.StateStyles.PressedStyle.BackgroundGradientStartColor = Color.LightSteelBlue;
            this.ELBtnRestore.TabIndex = 0x1c;
            this.ELBtnRestore.TextStyle.Text = "Restore";
            this.ELBtnRestore.TextStyle.TextAlign = ContentAlignment.MiddleCenter;
            this.ELBtnRestore.TextStyle.TextType = TextTypes.Regular;
            this.ELBtnRestore.VisualStyle = ButtonVisualStyles.FlatStyle;
            this.ELBtnRestore.Click += new EventHandler(this.ELBtnRestore_Click);
            this.ELMBox.CloseOnClick = false;
            this.TmrRestore.Interval = 500;
            this.TmrRestore.Tick += new EventHandler(this.TmrRestore_Tick);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x194, 0x16e);
            base.Controls.Add(this.ELRpRestoreBackupSet);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon)manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FrmRestore";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Restore Backup Set";
            this.ELRpRestoreBackupSet.EndInit();
            this.ELRpRestoreBackupSet.ResumeLayout(false);
            this.ELCtRestore.EndInit();
            this.ELCtRestore.ResumeLayout(false);
            this.ELPrgRestore.EndInit();
            this.ELLblRestoreInProgress.EndInit();
            this.NlTrvFileSystem.EndInit();
            this.ELRdBtnRestoreFolder.EndInit();
            this.ElLblDescription.EndInit();
            this.ElRdBtnRestoreOriginal.EndInit();
            this.ELBtnCancel.EndInit();
            this.ELBtnRestore.EndInit();
            base.ResumeLayout(false);
        }

        public FrmRestore()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent because it relies on the tree and on ImgLst16, whose
            // image indices 0, 1 and 2 are computer, disk and folder.
            this.PrepareFolderSelectionTreeView();
        }

        private void ELBtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ELBtnRestore_Click(object sender, EventArgs e)
        {
            // CloseOnClick is false, so the progress panel stays up until the timer closes the
            // form.
            this.ELMBox.Show(this, this.ELCtRestore);
            this.TmrRestore.Enabled = true;
        }

        private void ElRdBtnRestoreOriginal_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons raise this handler, so whichever one changes, the tree follows
            // the folder option.
            this.NlTrvFileSystem.Enabled = this.ELRdBtnRestoreFolder.Checked;
        }

        private void NlTrvFileSystem_NodeExpanding(object sender, NLTreeViewCancelEventArgs e)
        {
            // Children are loaded only on the first expansion; later expansions find nodes already
            // present and skip loading.
            if (e.Node.Nodes.Count == 0)
            {
                NLTreeNode node = e.Node;
                DirectoryInfo tag = null;
                // Drive nodes carry a DriveInfo tag and folder nodes a DirectoryInfo tag, so both
                // resolve to a directory to list.
                if (node.Tag is DriveInfo)
                {
                    DriveInfo info;
                    info = (DriveInfo)node.Tag;
                    tag = info.RootDirectory;
                }
                else
                {
                    tag = (DirectoryInfo)node.Tag;
                }
                DirectoryInfo[] directories = tag.GetDirectories();
                foreach (DirectoryInfo info3 in directories)
                {
                    try
                    {
                        NLTreeNode node2 = new NLTreeNode();
                        node2.Tag = info3;
                        node2.Text = info3.Name;
                        node2.ImageIndex = 2;
                        // New child folders take the parent's check state.
                        node2.Checked = node.Checked;
                        if (info3.GetDirectories().Length > 0)
                        {
                            // Marking a node virtual shows it as expandable without loading its
                            // subfolders yet.
                            node2.VirtualNode = true;
                        }
                        node.Nodes.Add(node2);
                    }
                    catch
                    {
                        // If probing a subfolder fails, for example when access is denied, the
                        // parent is no longer marked virtual and that subfolder is skipped.
                        e.Node.VirtualNode = false;
                    }
                }
            }
        }

        private void PrepareFolderSelectionTreeView()
        {
            NLTreeNode value = new NLTreeNode("My Computer");
            value.ImageIndex = 0;
            value.ShowCheck = false;
            DriveInfo[] drives = DriveInfo.GetDrives();
            foreach (DriveInfo info in drives)
            {
                if (info.DriveType == DriveType.Fixed)
                {
                    NLTreeNode node2 = new NLTreeNode();
                    node2.Tag = info;
                    // A drive name such as "C:\" becomes "Local Disk C:".
                    node2.Text = "Local Disk " + info.Name.Replace(@"\", "");
                    node2.ImageIndex = 1;
                    node2.VirtualNode = true;
                    value.Nodes.Add(node2);
                }
            }
            this.NlTrvFileSystem.Nodes.Add(value);
            this.NlTrvFileSystem.SelectedNode = this.NlTrvFileSystem.Nodes[0];
        }

        private void TmrRestore_Tick(object sender, EventArgs e)
        {
            this.ELPrgRestore.Value += 5;
            // Completion needs an exact match, so the bar's maximum must be reachable in steps of
            // 5.
            if (this.ELPrgRestore.Value == this.ELPrgRestore.Maximum)
            {
                this.TmrRestore.Enabled = false;
                MessageBox.Show(this, "Backup set restore completed successfully!", "Complete!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Close();
            }
        }
    }
}
