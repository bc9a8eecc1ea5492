/*
 * A demo form for a tab control: a two-page tab fills the window above a bottom panel of controls.
 * Two drop-down lists set the tab captions' alignment and border style from the selected index. A
 * check box hides the second page, and a button flashes the first page. InitializeComponent adds
 * the list items and wires the handlers, so each switch's case order must match the order the
 * items are added there.
 */
#region Using directives

using System;
using System.Drawing;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;
using Draterio.Windows.Forms.v1.EntryLib;

#endregion

namespace EntryLib2Sample
{
	public class FrmELTab : System.Windows.Forms.Form
	{
		private Draterio.Windows.Forms.v1.EntryLib.ELTab elTab1;
		private Draterio.Windows.Forms.v1.EntryLib.ELTabPage elTabPage1;
		private Draterio.Windows.Forms.v1.EntryLib.ELTabPage elTabPage2;
		private Draterio.Windows.Forms.v1.EntryLib.ELContainer elContainer1;
		private Draterio.Windows.Forms.v1.EntryLib.ELComboBox elComboBox2;
		private Draterio.Windows.Forms.v1.EntryLib.ELComboBox elComboBox1;
		private Draterio.Windows.Forms.v1.EntryLib.ELCheckBox elCheckBox1;
		private Draterio.Windows.Forms.v1.EntryLib.ELButton ELBtnClose;
		private Draterio.Windows.Forms.v1.Common.KFormManager kFormManager1;
		private Draterio.Windows.Forms.v1.EntryLib.ELButton elButton1;
		private System.ComponentModel.IContainer components = null;
		
		public FrmELTab()
		{
			InitializeComponent();
		}
		
		private void elComboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Indices follow the item order Top, Bottom, Left, Right; for example, picking "Left"
			// gives index 2, which sets TabAlignment.Left. An index outside 0 to 3 leaves the
			// alignment unchanged.
			switch(this.elComboBox1.SelectedIndex){
				case 0:
					elTab1.TabCaptionStyle.CaptionAlignment = System.Windows.Forms.TabAlignment.Top;
					break;
				case 1:
					elTab1.TabCaptionStyle.CaptionAlignment = System.Windows.Forms.TabAlignment.Bottom;
					break;
				case 2:
					elTab1.TabCaptionStyle.CaptionAlignment = System.Windows.Forms.TabAlignment.Left;
					break;
				case 3:
					elTab1.TabCaptionStyle.CaptionAlignment = System.Windows.Forms.TabAlignment.Right;
					break;
			}
		}
		
		private void elCheckBox1_CheckedChanged(object sender, System.EventArgs e)
		{
			// Index 1 is elTabPage2, the second page added to TabPages; checking the box hides it,
			// and unchecking shows it again.
			elTab1.TabPages[1].Visible = !this.elCheckBox1.Checked;
		}
		
		private void elComboBox2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Indices follow the item order Office, Chrome, Round, Chamfer, Rectangle. Reordering
			// those items requires matching changes to these cases.
			switch(this.elComboBox2.SelectedIndex){
				case 0:
					elTab1.TabCaptionStyle.BorderStyle = TabCaptionBorderStyles.Office;
					break;
				case 1:
					elTab1.TabCaptionStyle.BorderStyle = TabCaptionBorderStyles.Chrome;
					break;
				case 2:
					elTab1.TabCaptionStyle.BorderStyle = TabCaptionBorderStyles.Round;
					break;
				case 3:
					elTab1.TabCaptionStyle.BorderStyle = TabCaptionBorderStyles.Chamfer;
					break;
				case 4:
					elTab1.TabCaptionStyle.BorderStyle = TabCaptionBorderStyles.Rectangle;
					break;
			}
		}

		private void elButton1_Click(object sender, System.EventArgs e)
		{
			this.elTabPage1.Flash();
		}
		#region Windows Forms Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// The components container holds kFormManager1, which was constructed with it, so
			// disposing the container also releases that manager.
			if (disposing && this.components != null) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmELTab));
			this.elTab1 = new Draterio.Windows.Forms.v1.EntryLib.ELTab();
			this.elTabPage1 = new Draterio.Windows.Forms.v1.EntryLib.ELTabPage();
			this.elTabPage2 = new Draterio.Windows.Forms.v1.EntryLib.ELTabPage();
			this.elContainer1 = new Draterio.Windows.Forms.v1.EntryLib.ELContainer();
			this.ELBtnClose = new Draterio.Windows.Forms.v1.EntryLib.ELButton();
			this.elCheckBox1 = new Draterio.Windows.Forms.v1.EntryLib.ELCheckBox();
			this.elComboBox2 = new Draterio.Windows.Forms.v1.EntryLib.ELComboBox();
			this.elComboBox1 = new Draterio.Windows.Forms.v1.EntryLib.ELComboBox();
			this.kFormManager1 = new Draterio.Windows.Forms.v1.Common.KFormManager(this.components);
			this.elButton1 = new Draterio.Windows.Forms.v1.EntryLib.ELButton();
			((System.ComponentModel.ISupportInitialize)(this.elTab1)).BeginInit();
			this.elTab1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.elTabPage1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.elTabPage2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.elContainer1)).BeginInit();
			this.elContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ELBtnClose)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.elCheckBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.elComboBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.elComboBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kFormManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.elButton1)).BeginInit();
			this.SuspendLayout();
			// 
			// elTab1
			//	
			this.elTab1.BackgroundStyle.GradientEndColor = System.Drawing.Color.White;
			this.elTab1.BackgroundStyle.GradientStartColor = System.Drawing.Color.LightSteelBlue;
			this.elTab1.BorderColor = System.Drawing.Color.SteelBlue;
			this.elTab1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.elTab1.Location = new System.Drawing.Point(0,0);
			this.elTab1.Name = "elTab1";
			this.elTab1.Size = new System.Drawing.Size(499,303);
			this.elTab1.TabButtonStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.elTab1.TabButtonStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
			this.elTab1.TabButtonStyle.BorderColor = System.Drawing.Color.SteelBlue;
			this.elTab1.TabButtonStyle.ForeColor = System.Drawing.Color.SteelBlue;
			GradientBlend gradientBlend1 = new GradientBlend();
			gradientBlend1.Factor = 0f;
			gradientBlend1.Position = 0f;
			GradientBlend gradientBlend2 = new GradientBlend();
			gradientBlend2.Factor = 0f;
			gradientBlend2.Position = 0.5f;
			GradientBlend gradientBlend3 = new GradientBlend();
			gradientBlend3.Factor = 1f;
			gradientBlend3.Position = 1f;
			this.elTab1.TabButtonStyle.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend1);
			this.elTab1.TabButtonStyle.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend2);
			this.elTab1.TabButtonStyle.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend3);
			this.elTab1.TabButtonStyle.StateStyles.PressedStyle.BackgroundGradientEndColor = System.Drawing.Color.White;
			this.elTab1.TabButtonStyle.StateStyles.PressedStyle.BackgroundGradientStartColor = System.Drawing.Color.LightSteelBlue;
			this.elTab1.TabCaptionStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.elTab1.TabCaptionStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.SteelBlue;
			this.elTab1.TabCaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.elTab1.TabCaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
			this.elTab1.TabCaptionStyle.StateStyles.FocusStyle.BackgroundGradientAngle = 90F;
			this.elTab1.TabCaptionStyle.StateStyles.FocusStyle.BackgroundGradientEndColor = System.Drawing.Color.White;
			this.elTab1.TabCaptionStyle.StateStyles.FocusStyle.BackgroundGradientStartColor = System.Drawing.Color.SteelBlue;
			this.elTab1.TabIndex = 0;
			this.elTab1.TabPages.Add(this.elTabPage1);
			this.elTab1.TabPages.Add(this.elTabPage2);
			this.elTab1.VisualStyle = Draterio.Windows.Forms.v1.EntryLib.TabVisualStyles.WindowsVista;
			// 
			// elTabPage1
			//	
			this.elTabPage1.BackgroundImageStyle.Alpha = 100;
			this.elTabPage1.BackgroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
			this.elTabPage1.BackgroundImageStyle.ImageEffect = Draterio.Windows.Forms.v1.Common.ImageEffect.Picture;
			this.elTabPage1.BackgroundStyle.GradientAngle = 45F;
			this.elTabPage1.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.elTabPage1.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
			this.elTabPage1.CaptionImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.elTabPage1.CaptionTextStyle.BackColor = System.Drawing.SystemColors.ControlText;
			this.elTabPage1.CaptionTextStyle.Font = new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Bold);
			this.elTabPage1.CaptionTextStyle.ForeColor = System.Drawing.SystemColors.Window;
			this.elTabPage1.CaptionTextStyle.Text = "elTabPage1";
			this.elTabPage1.CaptionTextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.WindowsLunaText;
			this.elTabPage1.Location = new System.Drawing.Point(1,23);
			this.elTabPage1.Name = "elTabPage1";
			this.elTabPage1.Size = new System.Drawing.Size(497,279);
			// 
			// elTabPage2
			//	
			this.elTabPage2.BackgroundImageStyle.Alpha = 100;
			this.elTabPage2.BackgroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
			this.elTabPage2.BackgroundImageStyle.ImageEffect = Draterio.Windows.Forms.v1.Common.ImageEffect.Picture;
			this.elTabPage2.BackgroundStyle.GradientAngle = 45F;
			this.elTabPage2.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.elTabPage2.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
			this.elTabPage2.CaptionImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.elTabPage2.CaptionTextStyle.BackColor = System.Drawing.SystemColors.ControlText;
			this.elTabPage2.CaptionTextStyle.Font = new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Bold);
			this.elTabPage2.CaptionTextStyle.ForeColor = System.Drawing.SystemColors.Window;
			this.elTabPage2.CaptionTextStyle.Text = "elTabPage2";
			this.elTabPage2.CaptionTextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.WindowsLunaText;
			this.elTabPage2.Location = new System.Drawing.Point(1,23);
			this.elTabPage2.Name = "elTabPage2";
			this.elTabPage2.Size = new System.Drawing.Size(497,279);
			// 
			// elContainer1
			//	
			this.elContainer1.BackgroundStyle.GradientAngle = 45F;
			this.elContainer1.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.elContainer1.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
			this.elContainer1.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Normal;
			this.elContainer1.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Normal;
			this.elContainer1.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Normal;
			this.elContainer1.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Normal;
			this.elContainer1.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Single;
			this.elContainer1.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
			this.elContainer1.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
			this.elContainer1.Controls.Add(this.elButton1);
			this.elContainer1.Controls.Add(this.ELBtnClose);
			this.elContainer1.Controls.Add(this.elCheckBox1);
			this.elContainer1.Controls.Add(this.elComboBox2);
			this.elContainer1.Controls.Add(this.elComboBox1);
			this.elContainer1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.elContainer1.Location = new System.Drawing.Point(0,303);
			this.elContainer1.Name = "elContainer1";
			this.elContainer1.Padding = new System.Windows.Forms.Padding(4,3,4,3);
			this.elContainer1.Size = new System.Drawing.Size(499,68);
			this.elContainer1.TabIndex = 1;
			this.elContainer1.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.WindowsVista;
			// 
			// ELBtnClose
			//	
			this.ELBtnClose.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.ELBtnClose.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.ELBtnClose.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
			this.ELBtnClose.BorderStyle.EdgeRadius = 7;
			this.ELBtnClose.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
			this.ELBtnClose.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
			this.ELBtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ELBtnClose.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.ELBtnClose.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
			this.ELBtnClose.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ELBtnClose.Location = new System.Drawing.Point(417,39);
			this.ELBtnClose.Name = "ELBtnClose";
			this.ELBtnClose.Size = new System.Drawing.Size(75,23);
			this.ELBtnClose.StateStyles.DisabledStyle.BackgroundPaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.ELBtnClose.StateStyles.DisabledStyle.BackgroundSolidColor = System.Drawing.Color.LightSteelBlue;
			this.ELBtnClose.StateStyles.FocusStyle.BackgroundGradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.ELBtnClose.StateStyles.FocusStyle.BackgroundGradientStartColor = System.Drawing.Color.SteelBlue;
			GradientBlend gradientBlend4 = new GradientBlend();
			gradientBlend4.Factor = 0f;
			gradientBlend4.Position = 0f;
			GradientBlend gradientBlend5 = new GradientBlend();
			gradientBlend5.Factor = 0f;
			gradientBlend5.Position = 0.5f;
			GradientBlend gradientBlend6 = new GradientBlend();
			gradientBlend6.Factor = 1f;
			gradientBlend6.Position = 1f;
			this.ELBtnClose.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend4);
			this.ELBtnClose.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend5);
			this.ELBtnClose.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend6);
			this.ELBtnClose.StateStyles.PressedStyle.BackgroundGradientEndColor = System.Drawing.Color.White;
			this.ELBtnClose.StateStyles.PressedStyle.BackgroundGradientStartColor = System.Drawing.Color.LightSteelBlue;
			this.ELBtnClose.TabIndex = 4;
			this.ELBtnClose.TextStyle.Text = "Close";
			this.ELBtnClose.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ELBtnClose.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.WindowsLunaText;
			this.ELBtnClose.VisualStyle = Draterio.Windows.Forms.v1.EntryLib.ButtonVisualStyles.WindowsVista;
			// 
			// elCheckBox1
			//	
			this.elCheckBox1.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.elCheckBox1.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
			this.elCheckBox1.BorderStyle.EdgeRadius = 7;
			this.elCheckBox1.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
			this.elCheckBox1.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
			this.elCheckBox1.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.elCheckBox1.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
			this.elCheckBox1.Location = new System.Drawing.Point(214,6);
			this.elCheckBox1.Name = "elCheckBox1";
			this.elCheckBox1.Size = new System.Drawing.Size(110,25);
			this.elCheckBox1.StateStyles.DisabledStyle.BackgroundPaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.elCheckBox1.StateStyles.DisabledStyle.BackgroundSolidColor = System.Drawing.Color.LightSteelBlue;
			this.elCheckBox1.StateStyles.FocusStyle.BackgroundGradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.elCheckBox1.StateStyles.FocusStyle.BackgroundGradientStartColor = System.Drawing.Color.SteelBlue;
			GradientBlend gradientBlend7 = new GradientBlend();
			gradientBlend7.Factor = 0f;
			gradientBlend7.Position = 0f;
			GradientBlend gradientBlend8 = new GradientBlend();
			gradientBlend8.Factor = 0f;
			gradientBlend8.Position = 0.5f;
			GradientBlend gradientBlend9 = new GradientBlend();
			gradientBlend9.Factor = 1f;
			gradientBlend9.Position = 1f;
			this.elCheckBox1.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend7);
			this.elCheckBox1.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend8);
			this.elCheckBox1.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend9);
			this.elCheckBox1.StateStyles.PressedStyle.BackgroundGradientEndColor = System.Drawing.Color.White;
			this.elCheckBox1.StateStyles.PressedStyle.BackgroundGradientStartColor = System.Drawing.Color.LightSteelBlue;
			this.elCheckBox1.TabIndex = 3;
			this.elCheckBox1.TextStyle.Text = "Hide Page Two.";
			this.elCheckBox1.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.WindowsLunaText;
			this.elCheckBox1.Value = false;
			this.elCheckBox1.VisualStyle = Draterio.Windows.Forms.v1.EntryLib.CheckBoxVisualStyles.WindowsVista;
			this.elCheckBox1.CheckedChanged += new System.EventHandler(this.elCheckBox1_CheckedChanged);
			// 
			// elComboBox2
			//	
			this.elComboBox2.ButtonStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.elComboBox2.ButtonStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
			this.elComboBox2.ButtonStyle.BorderColor = System.Drawing.Color.SteelBlue;
			GradientBlend gradientBlend10 = new GradientBlend();
			gradientBlend10.Factor = 0f;
			gradientBlend10.Position = 0f;
			GradientBlend gradientBlend11 = new GradientBlend();
			gradientBlend11.Factor = 0f;
			gradientBlend11.Position = 0.5f;
			GradientBlend gradientBlend12 = new GradientBlend();
			gradientBlend12.Factor = 1f;
			gradientBlend12.Position = 1f;
			this.elComboBox2.ButtonStyle.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend10);
			this.elComboBox2.ButtonStyle.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend11);
			this.elComboBox2.ButtonStyle.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend12);
			this.elComboBox2.ButtonStyle.StateStyles.PressedStyle.BackgroundGradientEndColor = System.Drawing.Color.White;
			this.elComboBox2.ButtonStyle.StateStyles.PressedStyle.BackgroundGradientStartColor = System.Drawing.Color.LightSteelBlue;
			this.elComboBox2.ButtonStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.EditorButtonVisualStyles.WindowsVista;
			this.elComboBox2.CaptionStyle.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.elComboBox2.CaptionStyle.BackgroundStyle.SolidColor = System.Drawing.Color.SteelBlue;
			this.elComboBox2.CaptionStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Single;
			this.elComboBox2.CaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.elComboBox2.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
			this.elComboBox2.CaptionStyle.TextStyle.BackColor = System.Drawing.SystemColors.ControlText;
			this.elComboBox2.CaptionStyle.TextStyle.Font = new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Bold);
			this.elComboBox2.CaptionStyle.TextStyle.ForeColor = System.Drawing.SystemColors.Window;
			this.elComboBox2.CaptionStyle.TextStyle.Text = "Border Style";
			this.elComboBox2.CaptionStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.WindowsLunaText;
			this.elComboBox2.CheckedDisplaySeparator = ',';
			this.elComboBox2.DropDownBackgroundStyle.GradientAngle = 45F;
			this.elComboBox2.DropDownBackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.elComboBox2.DropDownBackgroundStyle.SolidColor = System.Drawing.SystemColors.Window;
			this.elComboBox2.DropDownBorderColor = System.Drawing.Color.SteelBlue;
			this.elComboBox2.DropDownHotTrackItem = false;
			ELListBoxSelectionStyles eLListBoxSelectionStyles1 = new ELListBoxSelectionStyles();
			eLListBoxSelectionStyles1.HotTrackStyle.BorderStyle.EdgeRadius = 4;
			eLListBoxSelectionStyles1.SelectedStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			eLListBoxSelectionStyles1.SelectedStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
			eLListBoxSelectionStyles1.SelectedStyle.BorderStyle.EdgeRadius = 4;
			eLListBoxSelectionStyles1.SelectedStyle.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
			this.elComboBox2.DropDownItemSelectionStyle = eLListBoxSelectionStyles1;
			this.elComboBox2.DropDownItemVisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.WindowsVista;
			this.elComboBox2.DropDownStyle = Draterio.Windows.Forms.v1.EntryLib.DropDownStyles.DropDownList;
			this.elComboBox2.EditBoxStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Single;
			this.elComboBox2.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			ELListBoxItem eLListBoxItem1 = new ELListBoxItem();
			eLListBoxItem1.Selected = true;
			eLListBoxItem1.Value = "Office";
			ELListBoxItem eLListBoxItem2 = new ELListBoxItem();
			eLListBoxItem2.Value = "Chrome";
			ELListBoxItem eLListBoxItem3 = new ELListBoxItem();
			eLListBoxItem3.Value = "Round";
			ELListBoxItem eLListBoxItem4 = new ELListBoxItem();
			eLListBoxItem4.Value = "Chamfer";
			ELListBoxItem eLListBoxItem5 = new ELListBoxItem();
			eLListBoxItem5.Value = "Rectangle";
			this.elComboBox2.Items.Add(eLListBoxItem1);
			this.elComboBox2.Items.Add(eLListBoxItem2);
			this.elComboBox2.Items.Add(eLListBoxItem3);
			this.elComboBox2.Items.Add(eLListBoxItem4);
			this.elComboBox2.Items.Add(eLListBoxItem5);
			this.elComboBox2.Location = new System.Drawing.Point(12,37);
			this.elComboBox2.Name = "elComboBox2";
			this.elComboBox2.SelectedIndex = 0;
			this.elComboBox2.SelectedValue = "Office";
			this.elComboBox2.Size = new System.Drawing.Size(196,25);
			this.elComboBox2.TabIndex = 2;
			this.elComboBox2.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.WindowsVista;
			this.elComboBox2.SelectedIndexChanged += new System.EventHandler(this.elComboBox2_SelectedIndexChanged);
			// 
			// elComboBox1
			//	
			this.elComboBox1.ButtonStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.elComboBox1.ButtonStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
			this.elComboBox1.ButtonStyle.BorderColor = System.Drawing.Color.SteelBlue;
			GradientBlend gradientBlend13 = new GradientBlend();
			gradientBlend13.Factor = 0f;
			gradientBlend13.Position = 0f;
			GradientBlend gradientBlend14 = new GradientBlend();
			gradientBlend14.Factor = 0f;
			gradientBlend14.Position = 0.5f;
			GradientBlend gradientBlend15 = new GradientBlend();
			gradientBlend15.Factor = 1f;
			gradientBlend15.Position = 1f;
			this.elComboBox1.ButtonStyle.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend13);
			this.elComboBox1.ButtonStyle.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend14);
			this.elComboBox1.ButtonStyle.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend15);
			this.elComboBox1.ButtonStyle.StateStyles.PressedStyle.BackgroundGradientEndColor = System.Drawing.Color.White;
			this.elComboBox1.ButtonStyle.StateStyles.PressedStyle.BackgroundGradientStartColor = System.Drawing.Color.LightSteelBlue;
			this.elComboBox1.ButtonStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.EditorButtonVisualStyles.WindowsVista;
			this.elComboBox1.CaptionStyle.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.elComboBox1.CaptionStyle.BackgroundStyle.SolidColor = System.Drawing.Color.SteelBlue;
			this.elComboBox1.CaptionStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Single;
			this.elComboBox1.CaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.elComboBox1.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
			this.elComboBox1.CaptionStyle.TextStyle.BackColor = System.Drawing.SystemColors.ControlText;
			this.elComboBox1.CaptionStyle.TextStyle.Font = new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Bold);
			this.elComboBox1.CaptionStyle.TextStyle.ForeColor = System.Drawing.SystemColors.Window;
			this.elComboBox1.CaptionStyle.TextStyle.Text = "Orientation";
			this.elComboBox1.CaptionStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.WindowsLunaText;
			this.elComboBox1.CheckedDisplaySeparator = ',';
			this.elComboBox1.DropDownBackgroundStyle.GradientAngle = 45F;
			this.elComboBox1.DropDownBackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.elComboBox1.DropDownBackgroundStyle.SolidColor = System.Drawing.SystemColors.Window;
			this.elComboBox1.DropDownBorderColor = System.Drawing.Color.SteelBlue;
			this.elComboBox1.DropDownHotTrackItem = false;
			ELListBoxSelectionStyles eLListBoxSelectionStyles2 = new ELListBoxSelectionStyles();
			eLListBoxSelectionStyles2.HotTrackStyle.BorderStyle.EdgeRadius = 4;
			eLListBoxSelectionStyles2.SelectedStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			eLListBoxSelectionStyles2.SelectedStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
			eLListBoxSelectionStyles2.SelectedStyle.BorderStyle.EdgeRadius = 4;
			eLListBoxSelectionStyles2.SelectedStyle.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
			this.elComboBox1.DropDownItemSelectionStyle = eLListBoxSelectionStyles2;
			this.elComboBox1.DropDownItemVisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.WindowsVista;
			this.elComboBox1.DropDownStyle = Draterio.Windows.Forms.v1.EntryLib.DropDownStyles.DropDownList;
			this.elComboBox1.EditBoxStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Single;
			this.elComboBox1.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			ELListBoxItem eLListBoxItem6 = new ELListBoxItem();
			eLListBoxItem6.Selected = true;
			eLListBoxItem6.Value = "Top";
			ELListBoxItem eLListBoxItem7 = new ELListBoxItem();
			eLListBoxItem7.Value = "Bottom";
			ELListBoxItem eLListBoxItem8 = new ELListBoxItem();
			eLListBoxItem8.Value = "Left";
			ELListBoxItem eLListBoxItem9 = new ELListBoxItem();
			eLListBoxItem9.Value = "Right";
			this.elComboBox1.Items.Add(eLListBoxItem6);
			this.elComboBox1.Items.Add(eLListBoxItem7);
			this.elComboBox1.Items.Add(eLListBoxItem8);
			this.elComboBox1.Items.Add(eLListBoxItem9);
			this.elComboBox1.Location = new System.Drawing.Point(12,6);
			this.elComboBox1.Name = "elComboBox1";
			this.elComboBox1.SelectedIndex = 0;
			this.elComboBox1.SelectedValue = "Top";
			this.elComboBox1.Size = new System.Drawing.Size(196,25);
			this.elComboBox1.TabIndex = 1;
			this.elComboBox1.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.WindowsVista;
			this.elComboBox1.SelectedIndexChanged += new System.EventHandler(this.elComboBox1_SelectedIndexChanged);
			// 
			// kFormManager1
			//	
			this.kFormManager1.BackgroundStyle.GradientEndColor = System.Drawing.Color.DarkOrange;
			this.kFormManager1.BackgroundStyle.GradientStartColor = System.Drawing.Color.Yellow;
			this.kFormManager1.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Normal;
			this.kFormManager1.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Normal;
			this.kFormManager1.DrawClientArea = false;
			this.kFormManager1.MainContainer = this;
			// 
			// elButton1
			//	
			this.elButton1.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.elButton1.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
			this.elButton1.BorderStyle.EdgeRadius = 7;
			this.elButton1.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
			this.elButton1.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
			this.elButton1.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.elButton1.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
			this.elButton1.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.elButton1.Location = new System.Drawing.Point(214,37);
			this.elButton1.Name = "elButton1";
			this.elButton1.Size = new System.Drawing.Size(110,25);
			this.elButton1.StateStyles.DisabledStyle.BackgroundPaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.elButton1.StateStyles.DisabledStyle.BackgroundSolidColor = System.Drawing.Color.LightSteelBlue;
			this.elButton1.StateStyles.FocusStyle.BackgroundGradientEndColor = System.Drawing.Color.LightSteelBlue;
			this.elButton1.StateStyles.FocusStyle.BackgroundGradientStartColor = System.Drawing.Color.SteelBlue;
			GradientBlend gradientBlend16 = new GradientBlend();
			gradientBlend16.Factor = 0f;
			gradientBlend16.Position = 0f;
			GradientBlend gradientBlend17 = new GradientBlend();
			gradientBlend17.Factor = 0f;
			gradientBlend17.Position = 0.5f;
			GradientBlend gradientBlend18 = new GradientBlend();
			gradientBlend18.Factor = 1f;
			gradientBlend18.Position = 1f;
			this.elButton1.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend16);
			this.elButton1.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend17);
			this.elButton1.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend18);
			this.elButton1.StateStyles.PressedStyle.BackgroundGradientEndColor = System.Drawing.Color.White;
			this.elButton1.StateStyles.PressedStyle.BackgroundGradientStartColor = System.Drawing.Color.LightSteelBlue;
			this.elButton1.TabIndex = 6;
			this.elButton1.TextStyle.Text = "Flash Caption";
			this.elButton1.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.elButton1.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.WindowsLunaText;
			this.elButton1.VisualStyle = Draterio.Windows.Forms.v1.EntryLib.ButtonVisualStyles.WindowsVista;
			this.elButton1.Click += new System.EventHandler(this.elButton1_Click);
			// 
			// FrmELTab
			//	
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F,13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(499,371);
			this.Controls.Add(this.elTab1);
			this.Controls.Add(this.elContainer1);
			this.DoubleBuffered = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FrmELTab";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "ELTab Demonstration";
			((System.ComponentModel.ISupportInitialize)(this.elTab1)).EndInit();
			this.elTab1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.elTabPage1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.elTabPage2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.elContainer1)).EndInit();
			this.elContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ELBtnClose)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.elCheckBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.elComboBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.elComboBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kFormManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.elButton1)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
