/*
 * Builds a dialog of two rich labels, one docked left and one filling the rest, with resource
 * text, a style each named "StlLink", and images from two image lists that the components
 * container holds.
 */
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.EntryLib;

namespace EntryLib2Sample;
public class FrmApplicationMainMenu : Form
{
    public FrmApplicationMainMenu()
    {
        InitializeComponent();
    }
    /// <summary>
    /// Disposing components also disposes both image lists, because InitializeComponent created
    /// them inside that container.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    private System.Windows.Forms.ImageList ImgLstSmallLeft;
    private System.Windows.Forms.ImageList ImgLstLarge;
    private Draterio.Windows.Forms.v1.EntryLib.ELRichLabel elRichLabel1;
    private Draterio.Windows.Forms.v1.EntryLib.ELRichLabel elRichLabel2;

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmApplicationMainMenu));
        Draterio.Windows.Forms.v1.EntryLib.RichLabel.ELRichLabelElementStyle reportStyle1 = new Draterio.Windows.Forms.v1.EntryLib.RichLabel.ELRichLabelElementStyle();
        Draterio.Windows.Forms.v1.EntryLib.RichLabel.ELRichLabelElementStyle reportStyle2 = new Draterio.Windows.Forms.v1.EntryLib.RichLabel.ELRichLabelElementStyle();
        this.ImgLstSmallLeft = new System.Windows.Forms.ImageList(this.components);
        this.ImgLstLarge = new System.Windows.Forms.ImageList(this.components);
        this.elRichLabel1 = new Draterio.Windows.Forms.v1.EntryLib.ELRichLabel();
        this.elRichLabel2 = new Draterio.Windows.Forms.v1.EntryLib.ELRichLabel();
        ((System.ComponentModel.ISupportInitialize)(this.elRichLabel1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.elRichLabel2)).BeginInit();
        this.SuspendLayout();
        // 
        // ImgLstSmallLeft
        // 
        this.ImgLstSmallLeft.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImgLstSmallLeft.ImageStream")));
        this.ImgLstSmallLeft.TransparentColor = System.Drawing.Color.Transparent;
        this.ImgLstSmallLeft.Images.SetKeyName(0, "");
        this.ImgLstSmallLeft.Images.SetKeyName(1, "");
        this.ImgLstSmallLeft.Images.SetKeyName(2, "UnInstall16.png");
        // 
        // ImgLstLarge
        // 
        this.ImgLstLarge.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImgLstLarge.ImageStream")));
        this.ImgLstLarge.TransparentColor = System.Drawing.Color.Empty;
        this.ImgLstLarge.Images.SetKeyName(0, "Bolgeler48.png");
        this.ImgLstLarge.Images.SetKeyName(1, "Mesaj48.png");
        this.ImgLstLarge.Images.SetKeyName(2, "Print48.png");
        // 
        // elRichLabel1
        // 
        this.elRichLabel1.BackgroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
        this.elRichLabel1.BackgroundImageStyle.ImageIndent = new System.Drawing.Point(-75, -75);
        this.elRichLabel1.BackgroundImageStyle.ImageSize = new System.Drawing.Size(256, 256);
        this.elRichLabel1.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
        this.elRichLabel1.BackgroundStyle.GradientStartColor = System.Drawing.Color.SteelBlue;
        this.elRichLabel1.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
        this.elRichLabel1.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
        this.elRichLabel1.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
        this.elRichLabel1.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
        this.elRichLabel1.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Rectangle;
        this.elRichLabel1.Dock = System.Windows.Forms.DockStyle.Left;
        reportStyle1.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Transparent;
        reportStyle1.ForeColor = System.Drawing.Color.White;
        reportStyle1.HoverForeColor = System.Drawing.Color.White;
        reportStyle1.Name = "StlLink";
        this.elRichLabel1.ElementStyles.Add(reportStyle1);
        this.elRichLabel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.elRichLabel1.LargeImageList = this.ImgLstLarge;
        this.elRichLabel1.Location = new System.Drawing.Point(0, 0);
        this.elRichLabel1.Name = "elRichLabel1";
        this.elRichLabel1.Size = new System.Drawing.Size(230, 394);
        this.elRichLabel1.SmallImageList = this.ImgLstSmallLeft;
        this.elRichLabel1.TabIndex = 0;
        this.elRichLabel1.Text = resources.GetString("elRichLabel1.Text");
        this.elRichLabel1.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Normal;
        // 
        // elRichLabel2
        // 
        this.elRichLabel2.BackgroundImageStyle.FilterColor = System.Drawing.Color.SteelBlue;
        this.elRichLabel2.BackgroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
        this.elRichLabel2.BackgroundImageStyle.ImageIndent = new System.Drawing.Point(-75, -75);
        this.elRichLabel2.BackgroundImageStyle.ImageSize = new System.Drawing.Size(384, 384);
        this.elRichLabel2.BackgroundStyle.GradientAngle = 45F;
        this.elRichLabel2.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
        this.elRichLabel2.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
        this.elRichLabel2.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
        this.elRichLabel2.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
        this.elRichLabel2.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
        this.elRichLabel2.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
        this.elRichLabel2.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Rectangle;
        this.elRichLabel2.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.HighSpeed;
        this.elRichLabel2.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
        this.elRichLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
        reportStyle2.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Transparent;
        reportStyle2.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        reportStyle2.ForeColor = System.Drawing.Color.RoyalBlue;
        reportStyle2.HoverForeColor = System.Drawing.Color.RoyalBlue;
        reportStyle2.Name = "StlLink";
        this.elRichLabel2.ElementStyles.Add(reportStyle2);
        this.elRichLabel2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.elRichLabel2.ForeColor = System.Drawing.Color.Navy;
        this.elRichLabel2.LargeImageList = this.ImgLstLarge;
        this.elRichLabel2.Location = new System.Drawing.Point(230, 0);
        this.elRichLabel2.Name = "elRichLabel2";
        this.elRichLabel2.Size = new System.Drawing.Size(535, 394);
        this.elRichLabel2.TabIndex = 1;
        this.elRichLabel2.Text = resources.GetString("elRichLabel2.Text");
        this.elRichLabel2.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Normal;
        // 
        // FrmApplicationMainMenu
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(765, 394);
        this.Controls.Add(this.elRichLabel2);
        this.Controls.Add(this.elRichLabel1);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Name = "FrmApplicationMainMenu";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Application Main Menu Dialog";
        ((System.ComponentModel.ISupportInitialize)(this.elRichLabel1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.elRichLabel2)).EndInit();
        this.ResumeLayout(false);
    }

    private System.ComponentModel.IContainer components = null;
}
