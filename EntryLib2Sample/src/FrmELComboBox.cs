/*
 * Shows three combo boxes from the EntryLib library in a styled panel, with a Close button.
 * InitializeComponent builds and styles the controls, gives the first two boxes four fixed items
 * that share one image, and wires the Load and DrawItem handlers. On load, the third box is filled
 * with the names of installed font families. Its DrawItem handler then paints each name in that
 * font, or a grey placeholder when there is no item index.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EntryLib2Sample
{
    public class FrmELComboBox : Form
    {
        private Draterio.Windows.Forms.v1.Common.KFormManager kFormManager1;

        private Draterio.Windows.Forms.v1.EntryLib.ELRichPanel elRichPanel1;

        private Draterio.Windows.Forms.v1.EntryLib.ELLabel elLabel1;

        private Draterio.Windows.Forms.v1.EntryLib.ELComboBox elComboBox1;

        /// <summary>
        /// Shared by elComboBox1 and elComboBox2; every item in both uses image index 0.
        /// </summary>
        private ImageList ımageList1;

        private Draterio.Windows.Forms.v1.EntryLib.ELComboBox elComboBox2;

        private Draterio.Windows.Forms.v1.EntryLib.ELComboBox elComboBox3;

        private Draterio.Windows.Forms.v1.EntryLib.ELButton ELBtnClose;

        /// <summary>
        /// Owns kFormManager1 and ımageList1, so Dispose releases them with the form.
        /// </summary>
        System.ComponentModel.IContainer components = null;
        public FrmELComboBox()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Only families that report a Regular style are added, because elComboBox3_DrawItem builds
        /// a Regular Font from each name, and GDI+ throws for a family lacking that style.
        /// </summary>
        private void FrmELComboBox_Load(object sender, System.EventArgs e)
        {
            System.Drawing.FontFamily FontFamily_;
            System.Drawing.FontFamily[] Families = System.Drawing.FontFamily.Families;
            int i = 0;
            while (i < Families.Length)
            {
                FontFamily_ = Families[i];
                if (FontFamily_.IsStyleAvailable(System.Drawing.FontStyle.Regular))
                {
                    this.elComboBox3.Items.Add(FontFamily_.Name);
                }
                i++;
            }
        }
        /// <summary>
        /// Fires because elComboBox3 is set to OwnerDrawFixed; an index of -1 means there is no
        /// item to draw.
        /// </summary>
        private void elComboBox3_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            //OWNERDrawn modundaki combonunu ver yerine biz iterile amacımız kendi istediğimiz stilde cizdilrebilmesi
            if (e.Index > -1)
            {
                // Only selected items get DrawBackground, so only they get the highlight fill.
                if ((e.State & System.Windows.Forms.DrawItemState.Selected) == System.Windows.Forms.DrawItemState.Selected)
                {
                    //Eğerki mouse ile bu bölgenin üzerindeyse yani seçilmiş ise onu back
                    e.DrawBackground();
                }
                // A new 8.25-point font is made from the item's name on every paint and disposed
                // after drawing.
                System.Drawing.Font Font_ = new System.Drawing.Font(this.elComboBox3.Items[(int)e.Index].Value.ToString(), 8.25f);
                System.Drawing.StringFormat StringFormat_ = new System.Drawing.StringFormat();
                StringFormat_.LineAlignment = System.Drawing.StringAlignment.Center;
                StringFormat_.Trimming = System.Drawing.StringTrimming.None;
                StringFormat_.FormatFlags |= System.Drawing.StringFormatFlags.NoWrap;
                // The text rectangle leaves room for a vertical scroll bar plus 1 pixel. For
                // example, a width of 200 with a 17-pixel bar gives 182. NoWrap with no trimming
                // clips long names at that edge.
                if ((e.State & System.Windows.Forms.DrawItemState.Selected) == System.Windows.Forms.DrawItemState.Selected)
                {
                    //Eğerki itemin belirtildiği dardız bölge ile combonun arasındaki alan mouse ile seçildi ise beyazımsı renge boyadık
                    e.Graphics.DrawString(this.elComboBox3.Items[(int)e.Index].Value.ToString(), Font_, System.Drawing.SystemBrushes.HighlightText, new System.Drawing.RectangleF((float)e.Bounds.X, (float)e.Bounds.Y, (float)e.Bounds.Width - (float)System.Windows.Forms.SystemInformation.VerticalScrollBarWidth - 1f, (float)e.Bounds.Height), StringFormat_);
                }
                else
                {
                    //seçilmemiş ise normal string cizdilir
                    e.Graphics.DrawString(this.elComboBox3.Items[(int)e.Index].Value.ToString(), Font_, System.Drawing.SystemBrushes.ControlText, new System.Drawing.RectangleF((float)e.Bounds.X, (float)e.Bounds.Y, (float)e.Bounds.Width - (float)System.Windows.Forms.SystemInformation.VerticalScrollBarWidth - 1f, (float)e.Bounds.Height), StringFormat_);
                }
                Font_.Dispose();
                StringFormat_.Dispose();
            }
            else
            {
                System.Drawing.StringFormat StringFormat_ = new System.Drawing.StringFormat();
                StringFormat_.LineAlignment = System.Drawing.StringAlignment.Center;
                // The placeholder uses the control's own font and a fixed 20-pixel reduction
                // instead of the scroll bar width.
                e.Graphics.DrawString("Pick a Font...", this.elComboBox3.Font, System.Drawing.SystemBrushes.ControlDark, new System.Drawing.RectangleF((float)e.Bounds.X, (float)e.Bounds.Y, (float)e.Bounds.Width - 20f, (float)e.Bounds.Height), StringFormat_);
                StringFormat_.Dispose();
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The BeginInit and SuspendLayout calls here are paired with EndInit and ResumeLayout at
        /// the end, so layout and initialization finish only after all properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();

            Draterio.Windows.Forms.v1.EntryLib.ELListBoxSelectionStyles eLListBoxSelectionStyles3 = new Draterio.Windows.Forms.v1.EntryLib.ELListBoxSelectionStyles();
            Draterio.Windows.Forms.v1.EntryLib.ELListBoxSelectionStyles eLListBoxSelectionStyles4 = new Draterio.Windows.Forms.v1.EntryLib.ELListBoxSelectionStyles();
            Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem eLListBoxItem1 = new Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem();
            Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem eLListBoxItem2 = new Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem();
            Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem eLListBoxItem3 = new Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem();
            Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem eLListBoxItem4 = new Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem();
            System.ComponentModel.ComponentResourceManager form = new System.ComponentModel.ComponentResourceManager(typeof(FrmELComboBox));
            Draterio.Windows.Forms.v1.EntryLib.ELListBoxSelectionStyles eLListBoxSelectionStyles1 = new Draterio.Windows.Forms.v1.EntryLib.ELListBoxSelectionStyles();
            Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem eLListBoxItem5 = new Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem();
            Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem eLListBoxItem6 = new Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem();
            Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem eLListBoxItem7 = new Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem();
            Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem eLListBoxItem8 = new Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem();
            Draterio.Windows.Forms.v1.Common.PaintStyle paintStyle = new Draterio.Windows.Forms.v1.Common.PaintStyle();
            this.kFormManager1 = new Draterio.Windows.Forms.v1.Common.KFormManager(this.components);
            this.elRichPanel1 = new Draterio.Windows.Forms.v1.EntryLib.ELRichPanel();
            this.elComboBox3 = new Draterio.Windows.Forms.v1.EntryLib.ELComboBox();
            this.elComboBox2 = new Draterio.Windows.Forms.v1.EntryLib.ELComboBox();
            this.ımageList1 = new System.Windows.Forms.ImageList(this.components);
            this.elComboBox1 = new Draterio.Windows.Forms.v1.EntryLib.ELComboBox();
            this.elLabel1 = new Draterio.Windows.Forms.v1.EntryLib.ELLabel();
            this.ELBtnClose = new Draterio.Windows.Forms.v1.EntryLib.ELButton();
            ((System.ComponentModel.ISupportInitialize)(this.kFormManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elRichPanel1)).BeginInit();
            this.elRichPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.elComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ELBtnClose)).BeginInit();
            this.SuspendLayout();
            // 
            // kFormManager1
            // 
            this.kFormManager1.BackgroundImageStyle.Alpha = 100;
            this.kFormManager1.BackgroundImageStyle.ImageEffect = Draterio.Windows.Forms.v1.Common.ImageEffect.Zoom;
            this.kFormManager1.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.kFormManager1.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.kFormManager1.FormOffice2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.Black;
            this.kFormManager1.MainContainer = this;
            this.kFormManager1.ToolStripOffice2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.Black;
            // 
            // elRichPanel1
            // 
            this.elRichPanel1.ContainerStyle.BackgroundStyle.GradientAngle = 45F;
            this.elRichPanel1.ContainerStyle.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            this.elRichPanel1.ContainerStyle.Office2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.Black;
            this.elRichPanel1.Controls.Add(this.elComboBox3);
            this.elRichPanel1.Controls.Add(this.elComboBox2);
            this.elRichPanel1.Controls.Add(this.elComboBox1);
            this.elRichPanel1.Controls.Add(this.elLabel1);
            this.elRichPanel1.Expanded = true;
            this.elRichPanel1.FooterStyle.BackgroundStyle.GradientAngle = 0F;
            this.elRichPanel1.FooterStyle.FlashStyle.GradientAngle = 0F;
            this.elRichPanel1.FooterStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elRichPanel1.FooterStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.elRichPanel1.FooterStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.elRichPanel1.FooterStyle.Office2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.Black;
            this.elRichPanel1.FooterStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.elRichPanel1.FooterStyle.TextStyle.Text = "Footer of elRichPanel1";
            this.elRichPanel1.FooterStyle.Visible = false;
            this.elRichPanel1.HeaderStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elRichPanel1.HeaderStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.elRichPanel1.HeaderStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.elRichPanel1.HeaderStyle.Height = 24;
            this.elRichPanel1.HeaderStyle.Office2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.Black;
            this.elRichPanel1.HeaderStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.elRichPanel1.HeaderStyle.TextStyle.Text = "ELComboBox Demonstration";
            this.elRichPanel1.Location = new System.Drawing.Point(12, 12);
            this.elRichPanel1.Name = "elRichPanel1";
            this.elRichPanel1.Padding = new System.Windows.Forms.Padding(4, 27, 4, 3);
            this.elRichPanel1.Size = new System.Drawing.Size(397, 175);
            this.elRichPanel1.TabIndex = 0;
            // 
            // elComboBox3
            // 
            this.elComboBox3.ButtonStyle.Office2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.Black;
            this.elComboBox3.CaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elComboBox3.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.elComboBox3.CaptionStyle.Office2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.Black;
            this.elComboBox3.CaptionStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.elComboBox3.CaptionStyle.TextStyle.Text = "OwnerDrawn";
            this.elComboBox3.CheckedDisplaySeparator = ',';
            this.elComboBox3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.elComboBox3.DropDownBackgroundStyle.GradientAngle = 45F;
            this.elComboBox3.DropDownBackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elComboBox3.DropDownBackgroundStyle.SolidColor = System.Drawing.SystemColors.Window;
            this.elComboBox3.DropDownBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(129)))), ((int)(((byte)(129)))));
            this.elComboBox3.DropDownItemOffice2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.Black;
            eLListBoxSelectionStyles3.HotTrackStyle.BorderStyle.EdgeRadius = 4;
            eLListBoxSelectionStyles3.SelectedStyle.BorderStyle.EdgeRadius = 4;
            this.elComboBox3.DropDownItemSelectionStyle = eLListBoxSelectionStyles3;
            this.elComboBox3.DropDownSize = new System.Drawing.Size(200, 0);
            this.elComboBox3.DropDownStyle = Draterio.Windows.Forms.v1.EntryLib.DropDownStyles.DropDownList;
            this.elComboBox3.EditBoxStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Rounded;
            this.elComboBox3.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.elComboBox3.EditBoxStyle.Office2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.Black;
            this.elComboBox3.Location = new System.Drawing.Point(7, 138);
            this.elComboBox3.Name = "elComboBox3";
            this.elComboBox3.Size = new System.Drawing.Size(238, 25);
            this.elComboBox3.TabIndex = 5;
            this.elComboBox3.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.elComboBox3_DrawItem);
            // 
            // elComboBox2
            // 
            this.elComboBox2.ButtonStyle.Office2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.Black;
            this.elComboBox2.CaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elComboBox2.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.elComboBox2.CaptionStyle.Office2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.Black;
            this.elComboBox2.CaptionStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.elComboBox2.CaptionStyle.TextStyle.Text = "Checked";
            this.elComboBox2.CheckedDisplaySeparator = ',';
            this.elComboBox2.CheckOnClick = true;
            this.elComboBox2.ComboBoxType = Draterio.Windows.Forms.v1.EntryLib.ListBoxTypes.CheckBox;
            this.elComboBox2.DropDownBackgroundStyle.GradientAngle = 45F;
            this.elComboBox2.DropDownBackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elComboBox2.DropDownBackgroundStyle.SolidColor = System.Drawing.SystemColors.Window;
            this.elComboBox2.DropDownBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(129)))), ((int)(((byte)(129)))));
            this.elComboBox2.DropDownItemOffice2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.Black;
            eLListBoxSelectionStyles4.HotTrackStyle.BorderStyle.EdgeRadius = 4;
            eLListBoxSelectionStyles4.SelectedStyle.BorderStyle.EdgeRadius = 4;
            this.elComboBox2.DropDownItemSelectionStyle = eLListBoxSelectionStyles4;
            this.elComboBox2.DropDownStyle = Draterio.Windows.Forms.v1.EntryLib.DropDownStyles.DropDownList;
            this.elComboBox2.EditBoxStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Rounded;
            this.elComboBox2.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.elComboBox2.EditBoxStyle.Office2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.Black;
            this.elComboBox2.ImageList = this.ımageList1;
            eLListBoxItem1.ImageIndex = 0;
            eLListBoxItem1.Value = "Item 1";
            eLListBoxItem2.ImageIndex = 0;
            eLListBoxItem2.Value = "Item 2";
            eLListBoxItem3.ImageIndex = 0;
            eLListBoxItem3.Value = "Item 3";
            eLListBoxItem4.ImageIndex = 0;
            eLListBoxItem4.Value = "Item 4";
            this.elComboBox2.Items.Add(eLListBoxItem1);
            this.elComboBox2.Items.Add(eLListBoxItem2);
            this.elComboBox2.Items.Add(eLListBoxItem3);
            this.elComboBox2.Items.Add(eLListBoxItem4);
            this.elComboBox2.Location = new System.Drawing.Point(7, 104);
            this.elComboBox2.Name = "elComboBox2";
            this.elComboBox2.Size = new System.Drawing.Size(238, 28);
            this.elComboBox2.TabIndex = 3;
            // 
            // ımageList1
            // 
            this.ımageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(form.GetObject("ımageList1.ImageStream")));
            this.ımageList1.TransparentColor = System.Drawing.Color.Empty;
            this.ımageList1.Images.SetKeyName(0, "BackupSets16.png");
            // 
            // elComboBox1
            // 
            this.elComboBox1.ButtonStyle.Office2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.Black;
            this.elComboBox1.CaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elComboBox1.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.elComboBox1.CaptionStyle.Office2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.Black;
            this.elComboBox1.CaptionStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.elComboBox1.CaptionStyle.TextStyle.Text = "Standard";
            this.elComboBox1.CheckedDisplaySeparator = ',';
            this.elComboBox1.DropDownBackgroundStyle.GradientAngle = 45F;
            this.elComboBox1.DropDownBackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.elComboBox1.DropDownBackgroundStyle.SolidColor = System.Drawing.SystemColors.Window;
            this.elComboBox1.DropDownBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(129)))), ((int)(((byte)(129)))));
            this.elComboBox1.DropDownItemOffice2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.Black;
            eLListBoxSelectionStyles1.HotTrackStyle.BorderStyle.EdgeRadius = 4;
            eLListBoxSelectionStyles1.SelectedStyle.BorderStyle.EdgeRadius = 4;
            this.elComboBox1.DropDownItemSelectionStyle = eLListBoxSelectionStyles1;
            this.elComboBox1.EditBoxStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Rounded;
            this.elComboBox1.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.elComboBox1.EditBoxStyle.Office2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.Black;
            this.elComboBox1.ImageList = this.ımageList1;
            eLListBoxItem5.ImageIndex = 0;
            eLListBoxItem5.Value = "Item 1";
            eLListBoxItem6.ImageIndex = 0;
            eLListBoxItem6.Value = "Item 2";
            eLListBoxItem7.ImageIndex = 0;
            eLListBoxItem7.Value = "Item 3";
            eLListBoxItem8.ImageIndex = 0;
            eLListBoxItem8.Value = "Item 4";
            this.elComboBox1.Items.Add(eLListBoxItem5);
            this.elComboBox1.Items.Add(eLListBoxItem6);
            this.elComboBox1.Items.Add(eLListBoxItem7);
            this.elComboBox1.Items.Add(eLListBoxItem8);
            this.elComboBox1.Location = new System.Drawing.Point(7, 70);
            this.elComboBox1.Name = "elComboBox1";
            this.elComboBox1.Size = new System.Drawing.Size(238, 28);
            this.elComboBox1.TabIndex = 2;
            // 
            // elLabel1
            // 
            this.elLabel1.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Transparent;
            this.elLabel1.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.elLabel1.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.elLabel1.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.elLabel1.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
            this.elLabel1.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Rounded;
            paintStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            paintStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.elLabel1.FlashStyle = paintStyle;
            this.elLabel1.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.elLabel1.Location = new System.Drawing.Point(4, 27);
            this.elLabel1.Name = "elLabel1";
            this.elLabel1.Office2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.Black;
            this.elLabel1.Size = new System.Drawing.Size(386, 37);
            this.elLabel1.TabIndex = 1;
            this.elLabel1.TextStyle.Text = "Below you can find different ELComboBox controls each showing different usage a" +
    "nd appearance of ELComboBox control.";
            // 
            // ELBtnClose
            // 
            this.ELBtnClose.BorderStyle.EdgeRadius = 7;
            this.ELBtnClose.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            this.ELBtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ELBtnClose.DropDownArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.ELBtnClose.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.ELBtnClose.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.ELBtnClose.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ELBtnClose.Location = new System.Drawing.Point(334, 193);
            this.ELBtnClose.Name = "ELBtnClose";
            this.ELBtnClose.Office2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.Black;
            this.ELBtnClose.Size = new System.Drawing.Size(75, 23);
            this.ELBtnClose.TabIndex = 1;
            this.ELBtnClose.TextStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.ELBtnClose.TextStyle.Text = "Close";
            this.ELBtnClose.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmELComboBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ELBtnClose;
            this.ClientSize = new System.Drawing.Size(421, 223);
            this.Controls.Add(this.ELBtnClose);
            this.Controls.Add(this.elRichPanel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(form.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmELComboBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ELComboBox Demonstration";
            this.Load += new System.EventHandler(this.FrmELComboBox_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kFormManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elRichPanel1)).EndInit();
            this.elRichPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.elComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ELBtnClose)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
