/*
 * A launcher window whose rich label shows resource-loaded text with links; clicking a link raises
 * LinkClick, and its HRef selects which demo dialog to open modally, owned by this form. The Close
 * button ends the window and is also the form's CancelButton, so Escape activates it. The form
 * manager component is bound to this form through MainContainer and carries the background image
 * and border shape settings. The constructor must run InitializeComponent before any control is
 * used.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Draterio.Windows.Forms.v1.Common;
using Draterio.Windows.Forms.v1.EntryLib;
using Draterio.Windows.Forms.v1.EntryLib.RichLabel;

namespace EntryLib2Sample
{
	public class FrmMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Constructed with the components container, as is the image list, so both are disposed
		/// when that container is disposed.
		/// </summary>
		private Draterio.Windows.Forms.v1.Common.KFormManager kFormManager1;
		private Draterio.Windows.Forms.v1.EntryLib.ELRichLabel elRichLabel1;
		private Draterio.Windows.Forms.v1.EntryLib.ELButton ELBtnExit;
		private System.Windows.Forms.ImageList ImgLstMenu;
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit dispose, not when called from a
			// finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Editor generated code, do not manually modify
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
			Draterio.Windows.Forms.v1.EntryLib.RichLabel.ELRichLabelElementStyle elRichLabelElementStyle1 = new Draterio.Windows.Forms.v1.EntryLib.RichLabel.ELRichLabelElementStyle();
			Draterio.Windows.Forms.v1.Common.PaintStyle paintStyle1 = new Draterio.Windows.Forms.v1.Common.PaintStyle();
			this.kFormManager1 = new Draterio.Windows.Forms.v1.Common.KFormManager(this.components);
			this.elRichLabel1 = new Draterio.Windows.Forms.v1.EntryLib.ELRichLabel();
			this.ImgLstMenu = new System.Windows.Forms.ImageList(this.components);
			this.ELBtnExit = new Draterio.Windows.Forms.v1.EntryLib.ELButton();
			((System.ComponentModel.ISupportInitialize)(this.kFormManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.elRichLabel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ELBtnExit)).BeginInit();
			this.SuspendLayout();
			// 
			// kFormManager1
			// 
			this.kFormManager1.BackgroundImageStyle.Alpha = 100;
			this.kFormManager1.BackgroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
			this.kFormManager1.BackgroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.kFormManager1.BackgroundImageStyle.ImageEffect = Draterio.Windows.Forms.v1.Common.ImageEffect.Blend;
			this.kFormManager1.BackgroundImageStyle.ImageIndent = new System.Drawing.Point(10, 30);
			this.kFormManager1.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
			this.kFormManager1.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
			this.kFormManager1.MainContainer = this;
			// 
			// elRichLabel1
			// 
			this.elRichLabel1.BackgroundImageStyle.FilterColor = System.Drawing.Color.SteelBlue;
			this.elRichLabel1.BackgroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
			this.elRichLabel1.BackgroundImageStyle.ImageSize = new System.Drawing.Size(256, 256);
			this.elRichLabel1.BackgroundStyle.GradientAngle = 45;
			this.elRichLabel1.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.elRichLabel1.BackgroundStyle.GradientStartColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.elRichLabel1.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
			this.elRichLabel1.BorderStyle.SolidColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			paintStyle1.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Transparent;
			elRichLabelElementStyle1.BackgroundStyle = paintStyle1;
			elRichLabelElementStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			elRichLabelElementStyle1.ForeColor = System.Drawing.Color.SteelBlue;
			elRichLabelElementStyle1.HoverForeColor = System.Drawing.Color.SteelBlue;
			elRichLabelElementStyle1.Name = "StlLink";
			elRichLabelElementStyle1.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Default;
			this.elRichLabel1.ElementStyles.Add(elRichLabelElementStyle1);
			this.elRichLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.elRichLabel1.LargeImageList = this.ImgLstMenu;
			this.elRichLabel1.Location = new System.Drawing.Point(150, 12);
			this.elRichLabel1.Name = "elRichLabel1";
			this.elRichLabel1.Size = new System.Drawing.Size(556, 288);
			this.elRichLabel1.TabIndex = 8;
			this.elRichLabel1.Text = resources.GetString("elRichLabel1.Text");
			this.elRichLabel1.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Default;
			this.elRichLabel1.LinkClick += new Draterio.Windows.Forms.v1.EntryLib.ELRichLabel.LinkClickEventHandler(this.elRichLabel1_LinkClick);
			// 
			// ImgLstMenu
			// 
			this.ImgLstMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImgLstMenu.ImageStream")));
			this.ImgLstMenu.TransparentColor = System.Drawing.Color.Empty;
			this.ImgLstMenu.Images.SetKeyName(0, "Demonstration48.png");
			// 
			// ELBtnExit
			// 
			this.ELBtnExit.BorderStyle.EdgeRadius = 7;
			this.ELBtnExit.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
			this.ELBtnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ELBtnExit.DropDownArrowColor = System.Drawing.Color.FromArgb(((System.Byte)(21)), ((System.Byte)(66)), ((System.Byte)(139)));
			this.ELBtnExit.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.ELBtnExit.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((System.Byte)(253)), ((System.Byte)(240)), ((System.Byte)(191)));
			this.ELBtnExit.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ELBtnExit.Location = new System.Drawing.Point(631, 307);
			this.ELBtnExit.Name = "ELBtnExit";
			this.ELBtnExit.Size = new System.Drawing.Size(75, 23);
			this.ELBtnExit.TabIndex = 9;
			this.ELBtnExit.TextStyle.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(21)), ((System.Byte)(66)), ((System.Byte)(139)));
			this.ELBtnExit.TextStyle.Text = "Close";
			this.ELBtnExit.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ELBtnExit.Click += new System.EventHandler(this.ELBtnExit_Click);
			// 
			// FrmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.ELBtnExit;
			this.ClientSize = new System.Drawing.Size(714, 334);
			this.Controls.Add(this.ELBtnExit);
			this.Controls.Add(this.elRichLabel1);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Draterio! EntryLib.Net v2 for Windows Forms Sample";
			((System.ComponentModel.ISupportInitialize)(this.kFormManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.elRichLabel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ELBtnExit)).EndInit();
			this.ResumeLayout(false);

		}
		/// <summary>
		/// Stays null until InitializeComponent creates the container, which is why Dispose checks
		/// it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FrmMain()
		{
			InitializeComponent();
		}

		private void elRichLabel1_LinkClick(object sender, Draterio.Windows.Forms.v1.EntryLib.RichLabel.LinkClickEventArgs e)
		{
			
			// HRef is compared exactly and case-sensitively, so a link whose HRef matches no case
			// does nothing.
			switch(e.HRef)
			{
				case "KFormManager":
				{
					FrmKFormManager frm = new FrmKFormManager();
					// ShowDialog blocks until the dialog closes, and a form shown modally is not
					// disposed on close, hence the explicit Dispose after it returns.
					frm.ShowDialog(this);
					frm.Dispose();
					break;
				}
				case "KRichToolTip":
				{
					FrmKRichToolTip frm = new FrmKRichToolTip();
					frm.ShowDialog(this);
					frm.Dispose();
					break;
				}
				case "ELRichLabel":
				{
					FrmELRichLabel frm = new FrmELRichLabel();
					frm.ShowDialog(this);
					frm.Dispose();
					break;
				}
				case "ELListBox":
				{
					FrmELListBox frm = new FrmELListBox();
					frm.ShowDialog(this);
					frm.Dispose();
					break;
				}
				case "ELDataGridView":
				{
					FrmELDataGridView frm = new FrmELDataGridView();
					frm.ShowDialog(this);
					frm.Dispose();
					break;
				}
				case "ELModalBox":
				{
					FrmELModalBox frm = new FrmELModalBox();
					frm.ShowDialog(this);
					frm.Dispose();
					break;
				}
				case "ELTab":
				{
					FrmELTab frm = new FrmELTab();
					frm.ShowDialog(this);
					frm.Dispose();
					break;
				}
				case "ELProgress":
				{
					FrmELProgress frm = new FrmELProgress();
					frm.ShowDialog(this);
					frm.Dispose();
					break;
				}
				case "ELEntryBox":
				{
					FrmELEntryBox frm = new FrmELEntryBox();
					frm.ShowDialog(this);
					frm.Dispose();
					break;
				}
				case "ELComboBox":
				{
					FrmELComboBox frm = new FrmELComboBox();
					frm.ShowDialog(this);
					frm.Dispose();
					break;
				}
				case "ELRichPanel":
				{
					FrmELRichPanel frm = new FrmELRichPanel();
					frm.ShowDialog(this);
					frm.Dispose();
					break;
				}
				case "ContactInfo":
				{
					FrmContactDialog frm = new FrmContactDialog();
					frm.ShowDialog(this);
					frm.Dispose();
					break;
				}
				case "Login1":
				{
					FrmLoginDialog1 frm = new FrmLoginDialog1();
					frm.ShowDialog(this);
					frm.Dispose();
					break;
				}

				case "Login2":
				{
					FrmLoginDialog2 frm = new FrmLoginDialog2();
					frm.ShowDialog(this);
					frm.Dispose();
					break;
				}
				case "MessageBox":
				{
					FrmMessageBox frm = new FrmMessageBox();
					frm.ShowDialog(this);
					frm.Dispose();
					break;
				}
				case "MainMenu":
				{
					FrmApplicationMainMenu frm = new FrmApplicationMainMenu();
					frm.ShowDialog(this);
					frm.Dispose();
					break;
				}
				case "CustomerDetails":
				{
					FrmCustomerDialog frm = new FrmCustomerDialog();
					frm.ShowDialog(this);
					frm.Dispose();
					break;
				}
				case "StyleManager":
				{
					FrmStyleManager frm = new FrmStyleManager();
					frm.ShowDialog(this);
					frm.Dispose();
					break;
				}
				case "RightToLeft":
				{
					FrmRightToLeft frm = new FrmRightToLeft();
					frm.ShowDialog(this);
					frm.Dispose();
					break;
				}

			}
		}

		/// <summary>
		/// Also reached by pressing Escape, because this button is the form's CancelButton.
		/// </summary>
		private void ELBtnExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
