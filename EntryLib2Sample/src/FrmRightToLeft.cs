/*
 * Demo form that builds a styled panel of entry controls, then lets a "Right To Left" check box
 * flip that panel's RightToLeft setting. InitializeComponent builds and styles every control. The
 * check box's CheckedChanged handler sets only the panel's setting, so its children follow it
 * while the label and bottom row stay unmirrored.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;
using Draterio.Windows.Forms.v1.EntryLib;

namespace EntryLib2Sample
{
	/// <summary>
	/// Summary description for FrmRightToLeft.
	/// </summary>
	public class FrmRightToLeft : System.Windows.Forms.Form
	{
		/// <summary>
		/// Paints the form itself, because MainContainer is set to this form.
		/// </summary>
		private Draterio.Windows.Forms.v1.Common.KFormManager kFormManager1;
		private System.Windows.Forms.Label label1;
		private Draterio.Windows.Forms.v1.EntryLib.ELEntryBox elEntryBox1;
		private Draterio.Windows.Forms.v1.EntryLib.ELEntryBoxButton elEntryBoxButton1;
		private Draterio.Windows.Forms.v1.EntryLib.ELCheckBox elCheckBox2;
		private Draterio.Windows.Forms.v1.EntryLib.ELButton ELBtnClose;
		private Draterio.Windows.Forms.v1.EntryLib.ELRichPanel elRichPanel1;
		private Draterio.Windows.Forms.v1.EntryLib.ELGroupBox elGroupBox1;
		private Draterio.Windows.Forms.v1.EntryLib.ELTab elTab1;
		private Draterio.Windows.Forms.v1.EntryLib.ELTabPage elTabPage1;
		private Draterio.Windows.Forms.v1.EntryLib.ELRadioButton elRadioButton1;
		private Draterio.Windows.Forms.v1.EntryLib.ELCheckBox elCheckBox1;
		private Draterio.Windows.Forms.v1.EntryLib.ELComboBox elComboBox1;
		private Draterio.Windows.Forms.v1.Common.HeaderButton headerButton1;
		/// <summary>
		/// Owns kFormManager1, which is created with this container, so disposing the container
		/// releases it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FrmRightToLeft()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// On the finalizer path, disposing is false, so owned components are left alone.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend1 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend2 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend3 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend4 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend5 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend6 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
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
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend19 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend20 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend21 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend22 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend23 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend24 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend25 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend26 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend27 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend28 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend29 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend30 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend31 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend32 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRightToLeft));
			this.kFormManager1 = new Draterio.Windows.Forms.v1.Common.KFormManager(this.components);
			this.elEntryBox1 = new Draterio.Windows.Forms.v1.EntryLib.ELEntryBox();
			this.elEntryBoxButton1 = new Draterio.Windows.Forms.v1.EntryLib.ELEntryBoxButton();
			this.label1 = new System.Windows.Forms.Label();
			this.elRichPanel1 = new Draterio.Windows.Forms.v1.EntryLib.ELRichPanel();
			this.elGroupBox1 = new Draterio.Windows.Forms.v1.EntryLib.ELGroupBox();
			this.elTab1 = new Draterio.Windows.Forms.v1.EntryLib.ELTab();
			this.elTabPage1 = new Draterio.Windows.Forms.v1.EntryLib.ELTabPage();
			this.elRadioButton1 = new Draterio.Windows.Forms.v1.EntryLib.ELRadioButton();
			this.elCheckBox1 = new Draterio.Windows.Forms.v1.EntryLib.ELCheckBox();
			this.elComboBox1 = new Draterio.Windows.Forms.v1.EntryLib.ELComboBox();
			this.headerButton1 = new Draterio.Windows.Forms.v1.Common.HeaderButton();
			this.ELBtnClose = new Draterio.Windows.Forms.v1.EntryLib.ELButton();
			this.elCheckBox2 = new Draterio.Windows.Forms.v1.EntryLib.ELCheckBox();
			((System.ComponentModel.ISupportInitialize)(this.kFormManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.elEntryBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.elRichPanel1)).BeginInit();
			this.elRichPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.elGroupBox1)).BeginInit();
			this.elGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.elTab1)).BeginInit();
			this.elTab1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.elTabPage1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.elRadioButton1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.elCheckBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.elComboBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ELBtnClose)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.elCheckBox2)).BeginInit();
			this.SuspendLayout();
			// 
			// kFormManager1
			// 
			this.kFormManager1.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.kFormManager1.BackgroundStyle.SolidColor = Color.CornflowerBlue;
			this.kFormManager1.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
			this.kFormManager1.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Square;
			this.kFormManager1.DrawToolStrip = false;
			this.kFormManager1.MainContainer = this;
			this.kFormManager1.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Office2007;
			// 
			// elEntryBox1
			// 
			this.elEntryBox1.ButtonStyle.Buttons.Add(this.elEntryBoxButton1);
			this.elEntryBox1.CaptionStyle.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Transparent;
			this.elEntryBox1.CaptionStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.None;
			this.elEntryBox1.CaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.elEntryBox1.CaptionStyle.FlashStyle.SolidColor = Color.FromArgb(253, 240, 191);
			this.elEntryBox1.CaptionStyle.TextStyle.BackColor = SystemColors.ControlText;
			this.elEntryBox1.CaptionStyle.TextStyle.ForeColor = SystemColors.Window;
			this.elEntryBox1.CaptionStyle.TextStyle.Text = "elEntryBox1";
			this.elEntryBox1.CaptionStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.GDIPlus;
			this.elEntryBox1.EditBoxStyle.BorderStyle.EdgeRadius = 10;
			this.elEntryBox1.EditBoxStyle.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
			this.elEntryBox1.EditBoxStyle.BorderStyle.SolidColor = Color.Silver;
			this.elEntryBox1.EditBoxStyle.ForeColor = SystemColors.WindowText;
			this.elEntryBox1.EditBoxStyle.StateStyles.FocusStyle.BorderSolidColor = Color.Black;
			this.elEntryBox1.EditBoxStyle.StateStyles.HoverStyle.BorderSolidColor = Color.Black;
			this.elEntryBox1.Location = new System.Drawing.Point(4, 27);
			this.elEntryBox1.Name = "elEntryBox1";
			this.elEntryBox1.Size = new System.Drawing.Size(262, 25);
			this.elEntryBox1.TabIndex = 0;
			this.elEntryBox1.ValidationStyle.PasswordChar = '\0';
			this.elEntryBox1.Value = "";
			this.elEntryBox1.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Office2007;
			// 
			// elEntryBoxButton1
			// 
			gradientBlend1.Factor = 0F;
			gradientBlend1.Position = 0F;
			gradientBlend2.Factor = 0F;
			gradientBlend2.Position = 0.4F;
			gradientBlend3.Factor = 1F;
			gradientBlend3.Position = 0.5F;
			gradientBlend4.Factor = 0F;
			gradientBlend4.Position = 1F;
			this.elEntryBoxButton1.BackgroundStyle.GradientBlend.Add(gradientBlend1);
			this.elEntryBoxButton1.BackgroundStyle.GradientBlend.Add(gradientBlend2);
			this.elEntryBoxButton1.BackgroundStyle.GradientBlend.Add(gradientBlend3);
			this.elEntryBoxButton1.BackgroundStyle.GradientBlend.Add(gradientBlend4);
			this.elEntryBoxButton1.BackgroundStyle.GradientEndColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.elEntryBoxButton1.BackgroundStyle.GradientStartColor = Color.White;
			this.elEntryBoxButton1.BorderColor = System.Drawing.Color.DarkGray;
			this.elEntryBoxButton1.ButtonType = Draterio.Windows.Forms.v1.EntryLib.EntryBoxButtonTypes.DDBtn;
			this.elEntryBoxButton1.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.elEntryBoxButton1.StateStyles.HoverStyle.BackgroundGradientEndColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(128)));
			this.elEntryBoxButton1.StateStyles.HoverStyle.BackgroundGradientStartColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(224)), ((System.Byte)(192)));
			this.elEntryBoxButton1.StateStyles.HoverStyle.BorderBorderColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(12)));
			this.elEntryBoxButton1.StateStyles.PressedStyle.BackgroundGradientEndColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.elEntryBoxButton1.StateStyles.PressedStyle.BackgroundGradientStartColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(128)));
			this.elEntryBoxButton1.StateStyles.PressedStyle.BorderBorderColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.elEntryBoxButton1.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.elEntryBoxButton1.VisualStyle = Draterio.Windows.Forms.v1.Common.EditorButtonVisualStyles.Office2007;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = Color.Transparent;
			this.label1.ForeColor = Color.White;
			this.label1.Location = new System.Drawing.Point(12, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(270, 26);
			this.label1.TabIndex = 1;
			this.label1.Text = "Draterio! EntryLib.Net controls has full RightToLeft support.\r\nCheck the RightToLeft box below to see them in action.\r\n";
			// 
			// elRichPanel1
			// 
			this.elRichPanel1.ContainerStyle.BackgroundStyle.GradientAngle = 45F;
			this.elRichPanel1.ContainerStyle.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.elRichPanel1.ContainerStyle.BackgroundStyle.SolidColor = Color.CornflowerBlue;
			this.elRichPanel1.ContainerStyle.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
			this.elRichPanel1.ContainerStyle.BorderStyle.SolidColor = Color.Navy;
			this.elRichPanel1.ContainerStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Office2007;
			this.elRichPanel1.Controls.Add(this.elGroupBox1);
			this.elRichPanel1.Controls.Add(this.elComboBox1);
			this.elRichPanel1.Controls.Add(this.elEntryBox1);
			this.elRichPanel1.Expanded = true;
			this.elRichPanel1.FooterStyle.BackgroundStyle.GradientAngle = 0F;
			this.elRichPanel1.FooterStyle.BackgroundStyle.GradientEndColor = Color.MidnightBlue;
			this.elRichPanel1.FooterStyle.BackgroundStyle.GradientStartColor = Color.RoyalBlue;
			this.elRichPanel1.FooterStyle.FlashStyle.GradientAngle = 0F;
			this.elRichPanel1.FooterStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.elRichPanel1.FooterStyle.FlashStyle.SolidColor = Color.FromArgb(253, 240, 191);
			this.elRichPanel1.FooterStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.elRichPanel1.FooterStyle.TextStyle.ForeColor = Color.White;
			this.elRichPanel1.FooterStyle.TextStyle.Text = "Footer of elRichPanel1";
			this.elRichPanel1.FooterStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Office2007;
			this.elRichPanel1.HeaderStyle.BackgroundStyle.GradientEndColor = Color.MidnightBlue;
			this.elRichPanel1.HeaderStyle.BackgroundStyle.GradientStartColor = Color.RoyalBlue;
			gradientBlend21.Factor = 0F;
			gradientBlend21.Position = 0F;
			gradientBlend22.Factor = 0F;
			gradientBlend22.Position = 0.4F;
			gradientBlend23.Factor = 1F;
			gradientBlend23.Position = 0.5F;
			gradientBlend24.Factor = 0F;
			gradientBlend24.Position = 1F;
			this.headerButton1.BackgroundStyle.GradientBlend.Add(gradientBlend21);
			this.headerButton1.BackgroundStyle.GradientBlend.Add(gradientBlend22);
			this.headerButton1.BackgroundStyle.GradientBlend.Add(gradientBlend23);
			this.headerButton1.BackgroundStyle.GradientBlend.Add(gradientBlend24);
			this.headerButton1.BackgroundStyle.GradientEndColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.headerButton1.BackgroundStyle.GradientStartColor = Color.White;
			this.headerButton1.BorderColor = System.Drawing.Color.DarkGray;
			this.headerButton1.ButtonType = Draterio.Windows.Forms.v1.Common.HeaderButtonTypes.Close;
			this.headerButton1.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.headerButton1.StateStyles.HoverStyle.BackgroundGradientEndColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(128)));
			this.headerButton1.StateStyles.HoverStyle.BackgroundGradientStartColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(224)), ((System.Byte)(192)));
			this.headerButton1.StateStyles.HoverStyle.BorderBorderColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(12)));
			this.headerButton1.StateStyles.PressedStyle.BackgroundGradientEndColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.headerButton1.StateStyles.PressedStyle.BackgroundGradientStartColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(128)));
			this.headerButton1.StateStyles.PressedStyle.BorderBorderColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.headerButton1.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.headerButton1.VisualStyle = Draterio.Windows.Forms.v1.Common.EditorButtonVisualStyles.Office2007;
			this.elRichPanel1.HeaderStyle.ButtonStyle.Buttons.Add(this.headerButton1);
			this.elRichPanel1.HeaderStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.elRichPanel1.HeaderStyle.FlashStyle.SolidColor = Color.FromArgb(253, 240, 191);
			this.elRichPanel1.HeaderStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.elRichPanel1.HeaderStyle.Height = 24;
			this.elRichPanel1.HeaderStyle.TextStyle.BackColor = Color.Black;
			this.elRichPanel1.HeaderStyle.TextStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
			this.elRichPanel1.HeaderStyle.TextStyle.ForeColor = Color.White;
			this.elRichPanel1.HeaderStyle.TextStyle.Text = "elRichPanel1";
			this.elRichPanel1.HeaderStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.GDIPlus;
			this.elRichPanel1.HeaderStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Office2007;
			this.elRichPanel1.Location = new System.Drawing.Point(12, 38);
			this.elRichPanel1.Name = "elRichPanel1";
			this.elRichPanel1.Padding = new System.Windows.Forms.Padding(1, 24, 1, 16);
			this.elRichPanel1.Size = new System.Drawing.Size(270, 216);
			this.elRichPanel1.TabIndex = 2;
			// 
			// elGroupBox1
			// 
			this.elGroupBox1.BackgroundStyle.GradientAngle = 45F;
			this.elGroupBox1.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.elGroupBox1.BackgroundStyle.SolidColor = Color.CornflowerBlue;
			this.elGroupBox1.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
			this.elGroupBox1.BorderStyle.SolidColor = Color.Navy;
			this.elGroupBox1.CaptionStyle.BackgroundStyle.GradientEndColor = Color.MidnightBlue;
			this.elGroupBox1.CaptionStyle.BackgroundStyle.GradientStartColor = Color.RoyalBlue;
			this.elGroupBox1.CaptionStyle.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Round;
			this.elGroupBox1.CaptionStyle.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Round;
			this.elGroupBox1.CaptionStyle.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Round;
			this.elGroupBox1.CaptionStyle.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Round;
			this.elGroupBox1.CaptionStyle.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
			this.elGroupBox1.CaptionStyle.BorderStyle.SolidColor = Color.Navy;
			this.elGroupBox1.CaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.elGroupBox1.CaptionStyle.FlashStyle.SolidColor = Color.FromArgb(253, 240, 191);
			this.elGroupBox1.CaptionStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.elGroupBox1.CaptionStyle.TextStyle.BackColor = SystemColors.ControlText;
			this.elGroupBox1.CaptionStyle.TextStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
			this.elGroupBox1.CaptionStyle.TextStyle.ForeColor = SystemColors.Window;
			this.elGroupBox1.CaptionStyle.TextStyle.Text = "elGroupBox1";
			this.elGroupBox1.CaptionStyle.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.elGroupBox1.CaptionStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.GDIPlus;
			this.elGroupBox1.CaptionStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Office2007;
			this.elGroupBox1.Controls.Add(this.elTab1);
			this.elGroupBox1.Controls.Add(this.elRadioButton1);
			this.elGroupBox1.Controls.Add(this.elCheckBox1);
			this.elGroupBox1.Location = new System.Drawing.Point(4, 89);
			this.elGroupBox1.Name = "elGroupBox1";
			this.elGroupBox1.Padding = new System.Windows.Forms.Padding(4, 27, 4, 3);
			this.elGroupBox1.Size = new System.Drawing.Size(262, 108);
			this.elGroupBox1.TabIndex = 3;
			this.elGroupBox1.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Office2007;
			// 
			// elTab1
			// 
			this.elTab1.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Transparent;
			this.elTab1.BackgroundStyle.SolidColor = Color.RoyalBlue;
			this.elTab1.BorderColor = Color.Navy;
			this.elTab1.Location = new System.Drawing.Point(127, 30);
			this.elTab1.Name = "elTab1";
			this.elTab1.Size = new System.Drawing.Size(128, 72);
			gradientBlend5.Factor = 0F;
			gradientBlend5.Position = 0F;
			gradientBlend6.Factor = 0F;
			gradientBlend6.Position = 0.5F;
			gradientBlend7.Factor = 1F;
			gradientBlend7.Position = 0.5F;
			gradientBlend8.Factor = 0F;
			gradientBlend8.Position = 1F;
			this.elTab1.TabButtonStyle.BackgroundStyle.GradientBlend.Add(gradientBlend5);
			this.elTab1.TabButtonStyle.BackgroundStyle.GradientBlend.Add(gradientBlend6);
			this.elTab1.TabButtonStyle.BackgroundStyle.GradientBlend.Add(gradientBlend7);
			this.elTab1.TabButtonStyle.BackgroundStyle.GradientBlend.Add(gradientBlend8);
			this.elTab1.TabButtonStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.elTab1.TabButtonStyle.BackgroundStyle.GradientStartColor = Color.White;
			this.elTab1.TabButtonStyle.BorderColor = Color.Gray;
			this.elTab1.TabButtonStyle.ForeColor = Color.Black;
			this.elTab1.TabButtonStyle.StateStyles.HoverStyle.BackgroundGradientEndColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(128)));
			this.elTab1.TabButtonStyle.StateStyles.HoverStyle.BackgroundGradientStartColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(224)), ((System.Byte)(192)));
			this.elTab1.TabButtonStyle.StateStyles.HoverStyle.BorderBorderColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(12)));
			this.elTab1.TabButtonStyle.StateStyles.HoverStyle.ForeColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(12)));
			this.elTab1.TabButtonStyle.StateStyles.PressedStyle.BackgroundGradientEndColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.elTab1.TabButtonStyle.StateStyles.PressedStyle.BackgroundGradientStartColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(128)));
			this.elTab1.TabButtonStyle.StateStyles.PressedStyle.BorderBorderColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.elTab1.TabButtonStyle.StateStyles.PressedStyle.ForeColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.elTab1.TabCaptionStyle.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.elTab1.TabCaptionStyle.BackgroundStyle.SolidColor = Color.RoyalBlue;
			this.elTab1.TabCaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.elTab1.TabCaptionStyle.FlashStyle.SolidColor = Color.FromArgb(253, 240, 191);
			this.elTab1.TabCaptionStyle.StateStyles.FocusStyle.BackgroundGradientAngle = 90F;
			this.elTab1.TabCaptionStyle.StateStyles.FocusStyle.BackgroundGradientEndColor = Color.MidnightBlue;
			this.elTab1.TabCaptionStyle.StateStyles.FocusStyle.BackgroundGradientStartColor = Color.RoyalBlue;
			this.elTab1.TabCaptionStyle.StateStyles.FocusStyle.BackgroundPaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Gradient;
			this.elTab1.TabIndex = 5;
			this.elTab1.TabPages.Add(this.elTabPage1);
			this.elTab1.VisualStyle = Draterio.Windows.Forms.v1.EntryLib.TabVisualStyles.Office2007;
			// 
			// elTabPage1
			// 
			this.elTabPage1.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.elTabPage1.BackgroundStyle.SolidColor = Color.RoyalBlue;
			this.elTabPage1.CaptionImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.elTabPage1.CaptionTextStyle.BackColor = SystemColors.ControlText;
			this.elTabPage1.CaptionTextStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
			this.elTabPage1.CaptionTextStyle.ForeColor = SystemColors.Window;
			this.elTabPage1.CaptionTextStyle.Text = "elTabPage1";
			this.elTabPage1.CaptionTextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.GDIPlus;
			this.elTabPage1.Location = new System.Drawing.Point(1, 23);
			this.elTabPage1.Name = "elTabPage1";
			this.elTabPage1.Size = new System.Drawing.Size(126, 48);
			gradientBlend9.Factor = 0F;
			gradientBlend9.Position = 0F;
			gradientBlend10.Factor = 0F;
			gradientBlend10.Position = 0.4F;
			gradientBlend11.Factor = 1F;
			gradientBlend11.Position = 0.5F;
			gradientBlend12.Factor = 0F;
			gradientBlend12.Position = 1F;
			this.elRadioButton1.BackgroundStyle.GradientBlend.Add(gradientBlend9);
			this.elRadioButton1.BackgroundStyle.GradientBlend.Add(gradientBlend10);
			this.elRadioButton1.BackgroundStyle.GradientBlend.Add(gradientBlend11);
			this.elRadioButton1.BackgroundStyle.GradientBlend.Add(gradientBlend12);
			this.elRadioButton1.BackgroundStyle.GradientEndColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.elRadioButton1.BackgroundStyle.GradientStartColor = Color.White;
			this.elRadioButton1.BorderStyle.EdgeRadius = 7;
			this.elRadioButton1.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
			this.elRadioButton1.BorderStyle.SolidColor = Color.DarkGray;
			this.elRadioButton1.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.elRadioButton1.FlashStyle.SolidColor = Color.FromArgb(253, 240, 191);
			this.elRadioButton1.Location = new System.Drawing.Point(7, 67);
			this.elRadioButton1.Name = "elRadioButton1";
			this.elRadioButton1.Size = new System.Drawing.Size(114, 34);
			this.elRadioButton1.StateStyles.FocusStyle.BackgroundGradientEndColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.elRadioButton1.StateStyles.FocusStyle.BackgroundGradientStartColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(128)));
			this.elRadioButton1.StateStyles.FocusStyle.BorderSolidColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.elRadioButton1.StateStyles.HoverStyle.BackgroundGradientEndColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(128)));
			this.elRadioButton1.StateStyles.HoverStyle.BackgroundGradientStartColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(224)), ((System.Byte)(192)));
			this.elRadioButton1.StateStyles.HoverStyle.BorderSolidColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(128)));
			this.elRadioButton1.StateStyles.PressedStyle.BackgroundGradientEndColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.elRadioButton1.StateStyles.PressedStyle.BackgroundGradientStartColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(128)));
			this.elRadioButton1.StateStyles.PressedStyle.BorderSolidColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.elRadioButton1.TabIndex = 4;
			this.elRadioButton1.TextStyle.Text = "elRadioButton1";
			this.elRadioButton1.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Standard;
			this.elRadioButton1.Value = false;
			this.elRadioButton1.VisualStyle = Draterio.Windows.Forms.v1.EntryLib.CheckBoxVisualStyles.Office2007;
			// 
			// elCheckBox1
			// 
			gradientBlend13.Factor = 0F;
			gradientBlend13.Position = 0F;
			gradientBlend14.Factor = 0F;
			gradientBlend14.Position = 0.4F;
			gradientBlend15.Factor = 1F;
			gradientBlend15.Position = 0.5F;
			gradientBlend16.Factor = 0F;
			gradientBlend16.Position = 1F;
			this.elCheckBox1.BackgroundStyle.GradientBlend.Add(gradientBlend13);
			this.elCheckBox1.BackgroundStyle.GradientBlend.Add(gradientBlend14);
			this.elCheckBox1.BackgroundStyle.GradientBlend.Add(gradientBlend15);
			this.elCheckBox1.BackgroundStyle.GradientBlend.Add(gradientBlend16);
			this.elCheckBox1.BackgroundStyle.GradientEndColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.elCheckBox1.BackgroundStyle.GradientStartColor = Color.White;
			this.elCheckBox1.BorderStyle.EdgeRadius = 7;
			this.elCheckBox1.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
			this.elCheckBox1.BorderStyle.SolidColor = Color.DarkGray;
			this.elCheckBox1.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.elCheckBox1.FlashStyle.SolidColor = Color.FromArgb(253, 240, 191);
			this.elCheckBox1.Location = new System.Drawing.Point(7, 30);
			this.elCheckBox1.Name = "elCheckBox1";
			this.elCheckBox1.Size = new System.Drawing.Size(114, 31);
			this.elCheckBox1.StateStyles.FocusStyle.BackgroundGradientEndColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.elCheckBox1.StateStyles.FocusStyle.BackgroundGradientStartColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(128)));
			this.elCheckBox1.StateStyles.FocusStyle.BorderSolidColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.elCheckBox1.StateStyles.HoverStyle.BackgroundGradientEndColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(128)));
			this.elCheckBox1.StateStyles.HoverStyle.BackgroundGradientStartColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(224)), ((System.Byte)(192)));
			this.elCheckBox1.StateStyles.HoverStyle.BorderSolidColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(128)));
			this.elCheckBox1.StateStyles.PressedStyle.BackgroundGradientEndColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.elCheckBox1.StateStyles.PressedStyle.BackgroundGradientStartColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(128)));
			this.elCheckBox1.StateStyles.PressedStyle.BorderSolidColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.elCheckBox1.TabIndex = 2;
			this.elCheckBox1.TextStyle.Text = "elCheckBox1";
			this.elCheckBox1.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Standard;
			this.elCheckBox1.Value = false;
			this.elCheckBox1.VisualStyle = Draterio.Windows.Forms.v1.EntryLib.CheckBoxVisualStyles.Office2007;
			// 
			// elComboBox1
			// 
			gradientBlend17.Factor = 0F;
			gradientBlend17.Position = 0F;
			gradientBlend18.Factor = 0F;
			gradientBlend18.Position = 0.5F;
			gradientBlend19.Factor = 1F;
			gradientBlend19.Position = 0.5F;
			gradientBlend20.Factor = 0F;
			gradientBlend20.Position = 1F;
			this.elComboBox1.ButtonStyle.BackgroundStyle.GradientBlend.Add(gradientBlend17);
			this.elComboBox1.ButtonStyle.BackgroundStyle.GradientBlend.Add(gradientBlend18);
			this.elComboBox1.ButtonStyle.BackgroundStyle.GradientBlend.Add(gradientBlend19);
			this.elComboBox1.ButtonStyle.BackgroundStyle.GradientBlend.Add(gradientBlend20);
			this.elComboBox1.ButtonStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.elComboBox1.ButtonStyle.BackgroundStyle.GradientStartColor = Color.White;
			this.elComboBox1.ButtonStyle.BorderColor = SystemColors.ControlDark;
			this.elComboBox1.ButtonStyle.BorderSmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
			this.elComboBox1.ButtonStyle.StateStyles.HoverStyle.BackgroundGradientEndColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(128)));
			this.elComboBox1.ButtonStyle.StateStyles.HoverStyle.BackgroundGradientStartColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(224)), ((System.Byte)(192)));
			this.elComboBox1.ButtonStyle.StateStyles.HoverStyle.BorderBorderColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(12)));
			this.elComboBox1.ButtonStyle.StateStyles.PressedStyle.BackgroundGradientEndColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.elComboBox1.ButtonStyle.StateStyles.PressedStyle.BackgroundGradientStartColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(128)));
			this.elComboBox1.ButtonStyle.StateStyles.PressedStyle.BorderBorderColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.elComboBox1.ButtonStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.EditorButtonVisualStyles.Office2007;
			this.elComboBox1.CaptionStyle.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Transparent;
			this.elComboBox1.CaptionStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.None;
			this.elComboBox1.CaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.elComboBox1.CaptionStyle.FlashStyle.SolidColor = Color.FromArgb(253, 240, 191);
			this.elComboBox1.CaptionStyle.TextStyle.BackColor = SystemColors.ControlText;
			this.elComboBox1.CaptionStyle.TextStyle.ForeColor = SystemColors.Window;
			this.elComboBox1.CaptionStyle.TextStyle.Text = "elComboBox1";
			this.elComboBox1.CaptionStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.GDIPlus;
			this.elComboBox1.CheckedDisplaySeparator = ',';
			this.elComboBox1.DropDownBackgroundStyle.GradientAngle = 45F;
			this.elComboBox1.DropDownBackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.elComboBox1.DropDownBackgroundStyle.SolidColor = SystemColors.Window;
			this.elComboBox1.DropDownBorderColor = Color.DarkGray;
			this.elComboBox1.DropDownHotTrackItem = false;
			Draterio.Windows.Forms.v1.EntryLib.ELListBoxSelectionStyles items2 = new Draterio.Windows.Forms.v1.EntryLib.ELListBoxSelectionStyles();
			items2.HotTrackStyle.BorderStyle.EdgeRadius = 4;
			items2.SelectedStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			items2.SelectedStyle.BackgroundStyle.GradientStartColor = Color.White;
			items2.SelectedStyle.BorderStyle.EdgeRadius = 4;
			items2.SelectedStyle.BorderStyle.SolidColor = Color.Silver;
			this.elComboBox1.DropDownItemSelectionStyle = items2;
			this.elComboBox1.DropDownItemVisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Office2007;
			this.elComboBox1.EditBoxStyle.BorderStyle.EdgeRadius = 10;
			this.elComboBox1.EditBoxStyle.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
			this.elComboBox1.EditBoxStyle.BorderStyle.SolidColor = Color.Silver;
			this.elComboBox1.EditBoxStyle.ForeColor = SystemColors.WindowText;
			this.elComboBox1.EditBoxStyle.StateStyles.FocusStyle.BorderSolidColor = Color.Black;
			this.elComboBox1.EditBoxStyle.StateStyles.HoverStyle.BorderSolidColor = Color.Black;
			this.elComboBox1.HoverMode = Draterio.Windows.Forms.v1.Common.CaptionableControlHoverModes.ValueArea;
			this.elComboBox1.Location = new System.Drawing.Point(4, 58);
			this.elComboBox1.Name = "elComboBox1";
			this.elComboBox1.Size = new System.Drawing.Size(262, 25);
			this.elComboBox1.TabIndex = 1;
			this.elComboBox1.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Office2007;
			// 
			// ELBtnClose
			// 
			gradientBlend25.Factor = 0F;
			gradientBlend25.Position = 0F;
			gradientBlend26.Factor = 0F;
			gradientBlend26.Position = 0.4F;
			gradientBlend27.Factor = 1F;
			gradientBlend27.Position = 0.5F;
			gradientBlend28.Factor = 0F;
			gradientBlend28.Position = 1F;
			this.ELBtnClose.BackgroundStyle.GradientBlend.Add(gradientBlend25);
			this.ELBtnClose.BackgroundStyle.GradientBlend.Add(gradientBlend26);
			this.ELBtnClose.BackgroundStyle.GradientBlend.Add(gradientBlend27);
			this.ELBtnClose.BackgroundStyle.GradientBlend.Add(gradientBlend28);
			this.ELBtnClose.BackgroundStyle.GradientEndColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.ELBtnClose.BackgroundStyle.GradientStartColor = Color.White;
			this.ELBtnClose.BorderStyle.EdgeRadius = 7;
			this.ELBtnClose.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
			this.ELBtnClose.BorderStyle.SolidColor = Color.DarkGray;
			this.ELBtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ELBtnClose.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.ELBtnClose.FlashStyle.SolidColor = Color.FromArgb(253, 240, 191);
			this.ELBtnClose.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ELBtnClose.Location = new System.Drawing.Point(207, 260);
			this.ELBtnClose.Name = "ELBtnClose";
			this.ELBtnClose.Size = new System.Drawing.Size(75, 23);
			this.ELBtnClose.StateStyles.FocusStyle.BackgroundGradientEndColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.ELBtnClose.StateStyles.FocusStyle.BackgroundGradientStartColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(128)));
			this.ELBtnClose.StateStyles.FocusStyle.BorderSolidColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.ELBtnClose.StateStyles.HoverStyle.BackgroundGradientEndColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(128)));
			this.ELBtnClose.StateStyles.HoverStyle.BackgroundGradientStartColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(224)), ((System.Byte)(192)));
			this.ELBtnClose.StateStyles.HoverStyle.BorderSolidColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(12)));
			this.ELBtnClose.StateStyles.PressedStyle.BackgroundGradientEndColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.ELBtnClose.StateStyles.PressedStyle.BackgroundGradientStartColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(128)));
			this.ELBtnClose.StateStyles.PressedStyle.BorderSolidColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.ELBtnClose.TabIndex = 3;
			this.ELBtnClose.TextStyle.Text = "Close";
			this.ELBtnClose.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ELBtnClose.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Standard;
			this.ELBtnClose.VisualStyle = Draterio.Windows.Forms.v1.EntryLib.ButtonVisualStyles.Office2007;
			// 
			// elCheckBox2
			// 
			gradientBlend29.Factor = 0F;
			gradientBlend29.Position = 0F;
			gradientBlend30.Factor = 0F;
			gradientBlend30.Position = 0.4F;
			gradientBlend31.Factor = 1F;
			gradientBlend31.Position = 0.5F;
			gradientBlend32.Factor = 0F;
			gradientBlend32.Position = 1F;
			this.elCheckBox2.BackgroundStyle.GradientBlend.Add(gradientBlend29);
			this.elCheckBox2.BackgroundStyle.GradientBlend.Add(gradientBlend30);
			this.elCheckBox2.BackgroundStyle.GradientBlend.Add(gradientBlend31);
			this.elCheckBox2.BackgroundStyle.GradientBlend.Add(gradientBlend32);
			this.elCheckBox2.BackgroundStyle.GradientEndColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.elCheckBox2.BackgroundStyle.GradientStartColor = Color.White;
			this.elCheckBox2.BorderStyle.EdgeRadius = 7;
			this.elCheckBox2.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
			this.elCheckBox2.BorderStyle.SolidColor = Color.DarkGray;
			this.elCheckBox2.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
			this.elCheckBox2.FlashStyle.SolidColor = Color.FromArgb(253, 240, 191);
			this.elCheckBox2.Location = new System.Drawing.Point(12, 260);
			this.elCheckBox2.Name = "elCheckBox2";
			this.elCheckBox2.Size = new System.Drawing.Size(91, 23);
			this.elCheckBox2.StateStyles.FocusStyle.BackgroundGradientEndColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.elCheckBox2.StateStyles.FocusStyle.BackgroundGradientStartColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(128)));
			this.elCheckBox2.StateStyles.FocusStyle.BorderSolidColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.elCheckBox2.StateStyles.HoverStyle.BackgroundGradientEndColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(128)));
			this.elCheckBox2.StateStyles.HoverStyle.BackgroundGradientStartColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(224)), ((System.Byte)(192)));
			this.elCheckBox2.StateStyles.HoverStyle.BorderSolidColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(128)));
			this.elCheckBox2.StateStyles.PressedStyle.BackgroundGradientEndColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.elCheckBox2.StateStyles.PressedStyle.BackgroundGradientStartColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(128)));
			this.elCheckBox2.StateStyles.PressedStyle.BorderSolidColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.elCheckBox2.TabIndex = 4;
			this.elCheckBox2.TextStyle.Text = "Right To Left";
			this.elCheckBox2.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Standard;
			this.elCheckBox2.Value = false;
			this.elCheckBox2.VisualStyle = Draterio.Windows.Forms.v1.EntryLib.CheckBoxVisualStyles.Office2007;
			this.elCheckBox2.CheckedChanged += new System.EventHandler(this.elCheckBox2_CheckedChanged);
			// 
			// FrmRightToLeft
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.ELBtnClose;
			this.ClientSize = new System.Drawing.Size(296, 290);
			this.Controls.Add(this.elCheckBox2);
			this.Controls.Add(this.ELBtnClose);
			this.Controls.Add(this.elRichPanel1);
			this.Controls.Add(this.label1);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmRightToLeft";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "RightToLeft Demonstration";
			((System.ComponentModel.ISupportInitialize)(this.kFormManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.elEntryBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.elRichPanel1)).EndInit();
			this.elRichPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.elGroupBox1)).EndInit();
			this.elGroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.elTab1)).EndInit();
			this.elTab1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.elTabPage1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.elRadioButton1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.elCheckBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.elComboBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ELBtnClose)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.elCheckBox2)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void elCheckBox2_CheckedChanged(object sender, System.EventArgs e)
		{
			
			// Checked yields RightToLeft.Yes and unchecked yields RightToLeft.No, so the panel
			// always matches the box.
			if (this.elCheckBox2.Checked)
				this.elRichPanel1.RightToLeft=RightToLeft.Yes;
			else
				this.elRichPanel1.RightToLeft=RightToLeft.No;
		}
	}
}
