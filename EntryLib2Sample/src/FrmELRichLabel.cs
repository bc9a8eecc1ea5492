/*
 * Shows a demo window with a docked rich label, whose text, images and named element styles come
 * from resources. A bottom strip holds a Close button that is also the form's cancel button, so
 * Escape closes the window. Clicking a link in the label shows a message box.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;
using Draterio.Windows.Forms.v1.EntryLib;
using Draterio.Windows.Forms.v1.EntryLib.RichLabel;

namespace EntryLib2Sample
{
	public class FrmELRichLabel : Form
	{
		private ELRichLabel elRichLabel1;
		private ImageList ImgLstLarge;
		private ImageList ImgLstSmall;
		private ELContainer elContainer1;
		private ELButton ELBtnClose;
		private IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmELRichLabel));
			Draterio.Windows.Forms.v1.EntryLib.RichLabel.ELRichLabelElementStyle elRichLabelElementStyle1 = new Draterio.Windows.Forms.v1.EntryLib.RichLabel.ELRichLabelElementStyle();
			Draterio.Windows.Forms.v1.Common.PaintStyle paintStyle1 = new Draterio.Windows.Forms.v1.Common.PaintStyle();
			Draterio.Windows.Forms.v1.EntryLib.RichLabel.ELRichLabelElementStyle elRichLabelElementStyle2 = new Draterio.Windows.Forms.v1.EntryLib.RichLabel.ELRichLabelElementStyle();
			Draterio.Windows.Forms.v1.Common.PaintStyle paintStyle2 = new Draterio.Windows.Forms.v1.Common.PaintStyle();
			Draterio.Windows.Forms.v1.EntryLib.RichLabel.ELRichLabelElementStyle elRichLabelElementStyle3 = new Draterio.Windows.Forms.v1.EntryLib.RichLabel.ELRichLabelElementStyle();
			Draterio.Windows.Forms.v1.Common.PaintStyle paintStyle3 = new Draterio.Windows.Forms.v1.Common.PaintStyle();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend1 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend2 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend3 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			this.elRichLabel1 = new Draterio.Windows.Forms.v1.EntryLib.ELRichLabel();
			this.ImgLstLarge = new System.Windows.Forms.ImageList(this.components);
			this.ImgLstSmall = new System.Windows.Forms.ImageList(this.components);
			this.elContainer1 = new Draterio.Windows.Forms.v1.EntryLib.ELContainer();
			this.ELBtnClose = new Draterio.Windows.Forms.v1.EntryLib.ELButton();
			((System.ComponentModel.ISupportInitialize)(this.elRichLabel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.elContainer1)).BeginInit();
			this.elContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ELBtnClose)).BeginInit();
			this.SuspendLayout();
			// 
			// elRichLabel1
			// 
			this.elRichLabel1.BackgroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
			this.elRichLabel1.BackgroundStyle.GradientAngle = 45F;
			this.elRichLabel1.BackgroundStyle.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.elRichLabel1.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
			this.elRichLabel1.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Radian;
			this.elRichLabel1.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Radian;
			this.elRichLabel1.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Radian;
			this.elRichLabel1.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Radian;
			this.elRichLabel1.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Curve2;
			this.elRichLabel1.BorderStyle.SmoothingMode = SmoothingModes.AntiAlias;
			this.elRichLabel1.BorderStyle.SolidColor = System.Drawing.Color.Gray;
			this.elRichLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
			paintStyle1.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Image;
			elRichLabelElementStyle1.BackgroundStyle = paintStyle1;
			elRichLabelElementStyle1.BottomBorder.BorderType = Draterio.Windows.Forms.v1.EntryLib.RichLabel.ElementBorderTypes.Flat;
			elRichLabelElementStyle1.BottomBorder.BorderWidth = 1;
			elRichLabelElementStyle1.LeftBorder.BorderType = Draterio.Windows.Forms.v1.EntryLib.RichLabel.ElementBorderTypes.Flat;
			elRichLabelElementStyle1.LeftBorder.BorderWidth = 1;
			elRichLabelElementStyle1.Name = "StlTable";
			elRichLabelElementStyle1.RightBorder.BorderType = Draterio.Windows.Forms.v1.EntryLib.RichLabel.ElementBorderTypes.Flat;
			elRichLabelElementStyle1.RightBorder.BorderWidth = 1;
			elRichLabelElementStyle1.TopBorder.BorderType = Draterio.Windows.Forms.v1.EntryLib.RichLabel.ElementBorderTypes.Flat;
			elRichLabelElementStyle1.TopBorder.BorderWidth = 1;
			paintStyle2.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Image;
			elRichLabelElementStyle2.BackgroundStyle = paintStyle2;
			elRichLabelElementStyle2.ForeColor = System.Drawing.Color.Red;
			elRichLabelElementStyle2.HoverForeColor = System.Drawing.Color.Red;
			elRichLabelElementStyle2.Name = "StlLink";
			paintStyle3.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			paintStyle3.GradientStartColor = System.Drawing.Color.White;
			elRichLabelElementStyle3.BackgroundStyle = paintStyle3;
			elRichLabelElementStyle3.LeftBorder.BorderType = Draterio.Windows.Forms.v1.EntryLib.RichLabel.ElementBorderTypes.Flat;
			elRichLabelElementStyle3.LeftBorder.BorderWidth = 1;
			elRichLabelElementStyle3.Name = "StlHeader";
			elRichLabelElementStyle3.TopBorder.BorderType = Draterio.Windows.Forms.v1.EntryLib.RichLabel.ElementBorderTypes.Flat;
			elRichLabelElementStyle3.TopBorder.BorderWidth = 1;
			elRichLabelElementStyle3.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
			this.elRichLabel1.ElementStyles.Add(elRichLabelElementStyle1);
			this.elRichLabel1.ElementStyles.Add(elRichLabelElementStyle2);
			this.elRichLabel1.ElementStyles.Add(elRichLabelElementStyle3);
			this.elRichLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.elRichLabel1.LargeImageList = this.ImgLstLarge;
			this.elRichLabel1.Location = new System.Drawing.Point(0, 0);
			this.elRichLabel1.Name = "elRichLabel1";
			this.elRichLabel1.Office2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.Blue;
			this.elRichLabel1.Size = new System.Drawing.Size(507, 288);
			this.elRichLabel1.SmallImageList = this.ImgLstSmall;
			this.elRichLabel1.TabIndex = 0;
			this.elRichLabel1.Text = resources.GetString("elRichLabel1.Text");
			this.elRichLabel1.LinkClick += new Draterio.Windows.Forms.v1.EntryLib.ELRichLabel.LinkClickEventHandler(this.elRichLabel1_LinkClick);
			// 
			// ImgLstLarge
			// 
			this.ImgLstLarge.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImgLstLarge.ImageStream")));
			this.ImgLstLarge.TransparentColor = System.Drawing.Color.Empty;
			this.ImgLstLarge.Images.SetKeyName(0, "Mesaj32.png");
			// 
			// ImgLstSmall
			// 
			this.ImgLstSmall.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImgLstSmall.ImageStream")));
			this.ImgLstSmall.TransparentColor = System.Drawing.Color.Empty;
			this.ImgLstSmall.Images.SetKeyName(0, "Mesaj16.png");
			// 
			// elContainer1
			// 
			this.elContainer1.BackgroundStyle.GradientAngle = 45F;
			this.elContainer1.BackgroundStyle.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.elContainer1.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
			this.elContainer1.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Radian;
			this.elContainer1.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Radian;
			this.elContainer1.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Radian;
			this.elContainer1.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Radian;
			this.elContainer1.BorderStyle.SmoothingMode = SmoothingModes.AntiAlias;
			this.elContainer1.BorderStyle.SolidColor = System.Drawing.Color.Gray;
			this.elContainer1.Controls.Add(this.ELBtnClose);
			this.elContainer1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.elContainer1.Location = new System.Drawing.Point(0, 288);
			this.elContainer1.Name = "elContainer1";
			this.elContainer1.Office2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.Blue;
			this.elContainer1.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.elContainer1.Size = new System.Drawing.Size(507, 33);
			this.elContainer1.TabIndex = 1;
			// 
			// ELBtnClose
			// 
			this.ELBtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ELBtnClose.BackgroundStyle.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.ELBtnClose.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
			this.ELBtnClose.BorderStyle.EdgeRadius = 7;
			this.ELBtnClose.BorderStyle.SmoothingMode = SmoothingModes.AntiAlias;
			this.ELBtnClose.BorderStyle.SolidColor = System.Drawing.Color.DarkGray;
			this.ELBtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ELBtnClose.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
			this.ELBtnClose.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
			this.ELBtnClose.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ELBtnClose.Location = new System.Drawing.Point(425, 5);
			this.ELBtnClose.Name = "ELBtnClose";
			this.ELBtnClose.Size = new System.Drawing.Size(75, 23);
			this.ELBtnClose.StateStyles.FocusStyle.BackgroundGradientEndColor = System.Drawing.Color.Silver;
			this.ELBtnClose.StateStyles.FocusStyle.BackgroundGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			gradientBlend1.Factor = 0F;
			gradientBlend1.Position = 0F;
			gradientBlend2.Factor = 0F;
			gradientBlend2.Position = 0.5F;
			gradientBlend3.Factor = 1F;
			gradientBlend3.Position = 1F;
			this.ELBtnClose.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend1);
			this.ELBtnClose.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend2);
			this.ELBtnClose.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend3);
			this.ELBtnClose.StateStyles.PressedStyle.BackgroundGradientEndColor = System.Drawing.Color.White;
			this.ELBtnClose.StateStyles.PressedStyle.BackgroundGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.ELBtnClose.TabIndex = 2;
			this.ELBtnClose.TextStyle.Text = "Close";
			this.ELBtnClose.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ELBtnClose.VisualStyle = Draterio.Windows.Forms.v1.EntryLib.ButtonVisualStyles.Custom;
			// 
			// FrmELRichLabel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.ELBtnClose;
			this.ClientSize = new System.Drawing.Size(507, 321);
			this.Controls.Add(this.elRichLabel1);
			this.Controls.Add(this.elContainer1);
			this.DoubleBuffered = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FrmELRichLabel";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "ELRichLabel Demonstration";
			((System.ComponentModel.ISupportInitialize)(this.elRichLabel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.elContainer1)).EndInit();
			this.elContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ELBtnClose)).EndInit();
			this.ResumeLayout(false);

		}

		public FrmELRichLabel()
		{
			this.InitializeComponent();
		}

		private void elRichLabel1_LinkClick(object sender, Draterio.Windows.Forms.v1.EntryLib.RichLabel.LinkClickEventArgs e)
		{
			// Reports every link click the same way and ignores the event arguments.
			MessageBox.Show("Link Clicked!", "ELRichLabel", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
	}
}
