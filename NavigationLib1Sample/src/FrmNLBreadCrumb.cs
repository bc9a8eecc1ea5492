/*
 * Builds a breadcrumb bar that browses the local file system. The load handler gives the root item
 * one child per fixed drive. The selection-changing handler fills an item's children with its
 * subfolders just before that item is selected. Each item's Tag holds the DriveInfo or
 * DirectoryInfo it stands for, which is how the handler knows what to list. A checkbox switches
 * the bar between left-to-right and right-to-left.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;
using Draterio.Windows.Forms.v1.NavigationLib;
using System.IO;

namespace NavigationLib1Sample
{
	public class FrmNLBreadCrumb : Form
    {
        private KFormManager kFormManager1;
        private Label label1;
        private Button BtnClose;
        private ImageList ImgLst;
        private CheckBox ChkRightToLeft;
        /// <summary>
        /// The root item's children are added in the load handler. Deeper levels are added on
        /// demand by the selection-changing handler.
        /// </summary>
        private NLBreadCrumb nlBreadCrumb1;
        private IContainer components = null;

        public FrmNLBreadCrumb()
        {
            InitializeComponent();
        }

        private void FrmNLBreadCrumb_Load(object sender, EventArgs e)
        {
            // Create root item
            NLBreadCrumbItem itmRoot = this.nlBreadCrumb1.RootItem;

            itmRoot.Text = "My Computer";
            // Index 0 is the image the designer keys as "Computer16.png". The drive and folder
            // items below use 1 and 2.
            itmRoot.Image.ImageList = this.ImgLst;
            itmRoot.Image.ImageIndex = 0;

            // Iterate through local drives
            DriveInfo[] drives = DriveInfo.GetDrives();
            // Removable, network and optical drives are skipped, so they never appear in the bar.
            foreach (DriveInfo drive in drives)
            {
                // Check whether drive is fixed
                if (drive.DriveType != DriveType.Fixed) continue;
				
                // Create item for local drive
                NLBreadCrumbItem itm = new NLBreadCrumbItem();
				
                // Link drive to item
                itm.Tag = drive;

                // Set item settings
                itm.Text = "Local Disk " + drive.Name.Replace("\\", "");
                itm.Image.ImageList = this.ImgLst;
                itm.Image.ImageIndex = 1;

                // Add item to items collection
                itmRoot.Items.Add(itm);
            }
        }

        /// <summary>
        /// An item that already has children is left alone, so each folder is listed once. A folder
        /// with no subfolders stays empty and is scanned again every time it is selected. The catch
        /// swallows any exception, for example a folder that denies access, and leaves the item
        /// unfilled.
        /// </summary>
        private void nlBreadCrumb1_SelectedItemChanging(object sender, NLBreadCrumbCancelEventArgs e)
        {
            try
            {
                // Get the selected item
                NLBreadCrumbItem itmSelected = e.Item;

                // Check whether item is missing or already filled
                if (itmSelected == null || itmSelected.Items.Count > 0) return;

                // Create directory information
                DirectoryInfo di = null;

                // Check whether tag of selected item is drive or folder
                if (itmSelected.Tag is DriveInfo)
                {
                    // Cast tag to drive
                    DriveInfo drive = (DriveInfo)itmSelected.Tag;

                    // Get root folder
                    di = drive.RootDirectory;
                }
                else if (itmSelected.Tag is DirectoryInfo)
                {
                    // Cast tag to directory
                    di = (DirectoryInfo)itmSelected.Tag;
                }

                // Iterate through subdirectories of di
                DirectoryInfo[] dirs = di.GetDirectories();
                // Each child keeps its DirectoryInfo in Tag so that selecting it later can list
                // the next level down.
                foreach(DirectoryInfo dir in dirs)
                {
                    // Create item for subdirectory
                    NLBreadCrumbItem itm = new NLBreadCrumbItem();
				
                    // Link directory to item
                    itm.Tag = dir;

                    // Set item settings
                    itm.Text = dir.Name;
                    itm.Image.ImageList = this.ImgLst;
                    itm.Image.ImageIndex = 2;

                    // Add item to selected item's items collection
                    itmSelected.Items.Add(itm);
                }
            }
            catch { }
        }

        private void ChkRightToLeft_CheckedChanged(object sender, EventArgs e)
        {
            // Only the bar's direction changes; the rest of the form keeps its layout.
            this.nlBreadCrumb1.RightToLeft = (this.ChkRightToLeft.Checked ? RightToLeft.Yes : RightToLeft.No);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns ImgLst and kFormManager1, because both were created with it as their
            // container.
            if (disposing && components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNLBreadCrumb));
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend1 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend2 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend3 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.ImageSource imageSource1 = new Draterio.Windows.Forms.v1.Common.ImageSource();
            this.ImgLst = new System.Windows.Forms.ImageList(this.components);
            this.kFormManager1 = new Draterio.Windows.Forms.v1.Common.KFormManager(this.components);
            this.BtnClose = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.ChkRightToLeft = new System.Windows.Forms.CheckBox();
            this.nlBreadCrumb1 = new Draterio.Windows.Forms.v1.NavigationLib.NLBreadCrumb();
            ((System.ComponentModel.ISupportInitialize)(this.kFormManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nlBreadCrumb1)).BeginInit();
            this.SuspendLayout();
            // 
            // ImgLst
            // 
            this.ImgLst.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImgLst.ImageStream")));
            this.ImgLst.TransparentColor = System.Drawing.Color.Transparent;
            this.ImgLst.Images.SetKeyName(0, "Computer16.png");
            this.ImgLst.Images.SetKeyName(1, "HardDrive16.png");
            this.ImgLst.Images.SetKeyName(2, "Folder16.png");
            // 
            // kFormManager1
            // 
            this.kFormManager1.BackgroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            this.kFormManager1.BackgroundImageStyle.ImageSize = new System.Drawing.Size(256, 256);
            this.kFormManager1.BackgroundStyle.GradientEndColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.kFormManager1.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.kFormManager1.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.kFormManager1.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.kFormManager1.DrawToolStrip = false;
            this.kFormManager1.MainContainer = this;
            this.kFormManager1.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Office2007Silver;
            // 
            // BtnClose
            // 
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.Location = new System.Drawing.Point(327, 171);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(75, 23);
            this.BtnClose.TabIndex = 1;
            this.BtnClose.Text = "Close";
            this.BtnClose.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(390, 117);
            this.label1.TabIndex = 2;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // ChkRightToLeft
            // 
            this.ChkRightToLeft.AutoSize = true;
            this.ChkRightToLeft.BackColor = System.Drawing.Color.Transparent;
            this.ChkRightToLeft.Location = new System.Drawing.Point(15, 175);
            this.ChkRightToLeft.Name = "ChkRightToLeft";
            this.ChkRightToLeft.Size = new System.Drawing.Size(88, 17);
            this.ChkRightToLeft.TabIndex = 3;
            this.ChkRightToLeft.Text = "Right To Left";
            this.ChkRightToLeft.UseVisualStyleBackColor = false;
            this.ChkRightToLeft.CheckedChanged += new System.EventHandler(this.ChkRightToLeft_CheckedChanged);
            // 
            // nlBreadCrumb1
            // 
            gradientBlend1.Factor = 0F;
            gradientBlend1.Position = 0F;
            gradientBlend2.Factor = 1F;
            gradientBlend2.Position = 0.4F;
            gradientBlend3.Factor = 1F;
            gradientBlend3.Position = 1F;
            this.nlBreadCrumb1.BackgroundStyle.GradientBlend.Add(gradientBlend1);
            this.nlBreadCrumb1.BackgroundStyle.GradientBlend.Add(gradientBlend2);
            this.nlBreadCrumb1.BackgroundStyle.GradientBlend.Add(gradientBlend3);
            this.nlBreadCrumb1.BackgroundStyle.GradientEndColor = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.nlBreadCrumb1.BackgroundStyle.GradientStartColor = System.Drawing.Color.FromArgb(128, 224, 224, 224);
            this.nlBreadCrumb1.BorderStyle.EdgeRadius = 4;
            this.nlBreadCrumb1.BorderStyle.GradientEndColor = System.Drawing.Color.FromArgb(186, 192, 198);
            this.nlBreadCrumb1.BorderStyle.GradientStartColor = System.Drawing.Color.FromArgb(89, 92, 96);
            this.nlBreadCrumb1.BorderStyle.PaintType = Draterio.Windows.Forms.v1.Common.BorderPaintTypes.Gradient;
            this.nlBreadCrumb1.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.Shrink;
            this.nlBreadCrumb1.ItemStyle.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Full;
            this.nlBreadCrumb1.ItemStyle.StateStyles.HighlightStyle.ArrowColor = System.Drawing.Color.Empty;
            this.nlBreadCrumb1.ItemStyle.StateStyles.HighlightStyle.BackgroundGradientEndColor = System.Drawing.Color.FromArgb(207, 207, 207);
            this.nlBreadCrumb1.ItemStyle.StateStyles.HighlightStyle.BackgroundGradientStartColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.nlBreadCrumb1.ItemStyle.StateStyles.HighlightStyle.BackgroundPaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Gradient;
            this.nlBreadCrumb1.ItemStyle.StateStyles.HighlightStyle.BorderColor = System.Drawing.Color.FromArgb(142, 143, 143);
            this.nlBreadCrumb1.ItemStyle.StateStyles.HoverStyle.ArrowColor = System.Drawing.Color.Empty;
            this.nlBreadCrumb1.ItemStyle.StateStyles.HoverStyle.BackgroundGradientEndColor = System.Drawing.Color.FromArgb(166, 217, 244);
            this.nlBreadCrumb1.ItemStyle.StateStyles.HoverStyle.BackgroundGradientStartColor = System.Drawing.Color.FromArgb(234, 246, 253);
            this.nlBreadCrumb1.ItemStyle.StateStyles.HoverStyle.BackgroundPaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Gradient;
            this.nlBreadCrumb1.ItemStyle.StateStyles.HoverStyle.BorderColor = System.Drawing.Color.FromArgb(60, 127, 177);
            this.nlBreadCrumb1.ItemStyle.StateStyles.PressedStyle.ArrowColor = System.Drawing.Color.Empty;
            this.nlBreadCrumb1.ItemStyle.StateStyles.PressedStyle.BackgroundGradientEndColor = System.Drawing.Color.FromArgb(144, 203, 235);
            this.nlBreadCrumb1.ItemStyle.StateStyles.PressedStyle.BackgroundGradientStartColor = System.Drawing.Color.FromArgb(194, 228, 246);
            this.nlBreadCrumb1.ItemStyle.StateStyles.PressedStyle.BackgroundPaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Gradient;
            this.nlBreadCrumb1.ItemStyle.StateStyles.PressedStyle.BorderColor = System.Drawing.Color.FromArgb(44, 98, 139);
            this.nlBreadCrumb1.Location = new System.Drawing.Point(12, 12);
            this.nlBreadCrumb1.Name = "nlBreadCrumb1";
            imageSource1.ImageIndex = 0;
            imageSource1.ImageList = this.ImgLst;
            this.nlBreadCrumb1.RootItem.Image = imageSource1;
            this.nlBreadCrumb1.RootItem.Text = "My Computer";
            this.nlBreadCrumb1.Size = new System.Drawing.Size(390, 26);
            this.nlBreadCrumb1.TabIndex = 0;
            this.nlBreadCrumb1.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Office2007Silver;
            this.nlBreadCrumb1.SelectedItemChanging += new Draterio.Windows.Forms.v1.NavigationLib.NLBreadCrumbCancelEventHandler(this.nlBreadCrumb1_SelectedItemChanging);
            // 
            // FrmNLBreadCrumb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(412, 200);
            this.Controls.Add(this.ChkRightToLeft);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.BtnClose);
            this.Controls.Add(this.nlBreadCrumb1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmNLBreadCrumb";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "NLBreadCrumb Demonstration";
            this.Load += new System.EventHandler(this.FrmNLBreadCrumb_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kFormManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nlBreadCrumb1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
