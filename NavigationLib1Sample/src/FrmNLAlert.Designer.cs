using System.ComponentModel;
using Draterio.Windows.Forms.v1.Common;
using Draterio.Windows.Forms.v1.NavigationLib;

namespace NavigationLib1Sample
{
    partial class FrmNLAlert
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            NLAlertItem alertItem1 = new NLAlertItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNLAlert));
            GradientBlend gradientBlend1 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            GradientBlend gradientBlend2 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            GradientBlend gradientBlend3 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            NLAlertItem alertItem2 = new NLAlertItem();
            NLAlertItem alertItem3 = new NLAlertItem();
            NLAlertItem alertItem4 = new NLAlertItem();
            NLAlertItem alertItem5 = new NLAlertItem();
            NLAlertItem alertItem6 = new NLAlertItem();
            NLAlertItem alertItem7 = new NLAlertItem();
            this.nlAlert1 = new Draterio.Windows.Forms.v1.NavigationLib.NLAlert();
            this.nlAlertButton1 = new Draterio.Windows.Forms.v1.NavigationLib.NLAlertButton();
            this.nlAlert2 = new Draterio.Windows.Forms.v1.NavigationLib.NLAlert();
            this.kFormManager1 = new Draterio.Windows.Forms.v1.Common.KFormManager(this.components);
            this.BtnClose = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.nlAlert1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nlAlert2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kFormManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // nlAlert1
            // 
            this.nlAlert1.AlertStyle.BackgroundStyle.GradientAngle = 45F;
            this.nlAlert1.AlertStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.nlAlert1.AlertStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.nlAlert1.AlertStyle.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            this.nlAlert1.AlertStyle.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.nlAlert1.AlertStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.nlAlert1.AlertStyle.ForegroundImageStyle.ImageSize = new System.Drawing.Size(64, 64);
            this.nlAlert1.AlertStyle.StateStyles.HoverStyle.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline);
            this.nlAlert1.AlertStyle.StateStyles.HoverStyle.TextForeColor = System.Drawing.Color.SteelBlue;
            this.nlAlert1.AlertStyle.TitleBackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.nlAlert1.AlertStyle.TitleBackgroundStyle.GradientStartColor = System.Drawing.Color.SteelBlue;
            this.nlAlert1.AlertStyle.TitleButtonStyle.Buttons.Add(this.nlAlertButton1);
            this.nlAlert1.AlertStyle.TitleTextStyle.BackColor = System.Drawing.Color.Black;
            this.nlAlert1.AlertStyle.TitleTextStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.nlAlert1.AlertStyle.TitleTextStyle.ForeColor = System.Drawing.Color.White;
            this.nlAlert1.AlertStyle.TitleTextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Dynamic;
            this.nlAlert1.AlertStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Professional;
            alertItem1.BackgroundImage.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            alertItem1.DescriptionText = "This is Description Text.";
            alertItem1.ForegroundImage.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            alertItem1.TitleText = "This is Title Text.";
            this.nlAlert1.Items.AddRange(new NLAlertItem[] {
            alertItem1});
            this.nlAlert1.ContentClick += new Draterio.Windows.Forms.v1.NavigationLib.NLAlertEventHandler(this.nlAlert1_ContentClick);
            // 
            // nlAlertButton1
            // 
            this.nlAlertButton1.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.nlAlertButton1.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.nlAlertButton1.BorderColor = System.Drawing.Color.SteelBlue;
            this.nlAlertButton1.ButtonType = Draterio.Windows.Forms.v1.NavigationLib.NLAlertButtonTypes.Close;
            this.nlAlertButton1.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.nlAlertButton1.Name = "nlAlertButton1";
            gradientBlend1.Factor = 0F;
            gradientBlend1.Position = 0F;
            gradientBlend2.Factor = 0F;
            gradientBlend2.Position = 0.5F;
            gradientBlend3.Factor = 1F;
            gradientBlend3.Position = 1F;
            this.nlAlertButton1.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend1);
            this.nlAlertButton1.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend2);
            this.nlAlertButton1.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend3);
            this.nlAlertButton1.StateStyles.PressedStyle.BackgroundGradientEndColor = System.Drawing.Color.White;
            this.nlAlertButton1.StateStyles.PressedStyle.BackgroundGradientStartColor = System.Drawing.Color.LightSteelBlue;
            this.nlAlertButton1.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.nlAlertButton1.VisualStyle = Draterio.Windows.Forms.v1.Common.EditorButtonVisualStyles.Professional;
            // 
            // nlAlert2
            // 
            this.nlAlert2.AlertStyle.BackgroundStyle.GradientAngle = 45F;
            this.nlAlert2.AlertStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.nlAlert2.AlertStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.nlAlert2.AlertStyle.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            this.nlAlert2.AlertStyle.BorderStyle.SolidColor = System.Drawing.Color.Gray;
            this.nlAlert2.AlertStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.nlAlert2.AlertStyle.ForegroundImageStyle.ImageSize = new System.Drawing.Size(64, 64);
            this.nlAlert2.AlertStyle.StateStyles.HoverStyle.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline);
            this.nlAlert2.AlertStyle.StateStyles.HoverStyle.TextForeColor = System.Drawing.Color.Gray;
            this.nlAlert2.AlertStyle.TitleBackgroundStyle.GradientEndColor = System.Drawing.Color.Gray;
            this.nlAlert2.AlertStyle.TitleBackgroundStyle.GradientStartColor = System.Drawing.Color.Silver;
            this.nlAlert2.AlertStyle.TitleTextStyle.BackColor = System.Drawing.Color.Black;
            this.nlAlert2.AlertStyle.TitleTextStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.nlAlert2.AlertStyle.TitleTextStyle.ForeColor = System.Drawing.Color.White;
            this.nlAlert2.AlertStyle.TitleTextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Dynamic;
            this.nlAlert2.AlertStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Professional;
            alertItem2.BackgroundImage.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
            alertItem2.DescriptionText = "This is Description Text.";
            alertItem2.ForegroundImage.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image3")));
            alertItem2.TitleText = "This is Title Text.";
            alertItem3.AnimationType = Draterio.Windows.Forms.v1.NavigationLib.AlertAnimationTypes.ImageColorCycleInSlideDown;
            alertItem3.BackgroundImage.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image4")));
            alertItem3.DescriptionText = "This is Description Text.";
            alertItem3.ForegroundImage.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image5")));
            alertItem3.TitleText = "This is Title Text.";
            alertItem4.AnimationType = Draterio.Windows.Forms.v1.NavigationLib.AlertAnimationTypes.ImageColorCycleInSlideLeft;
            alertItem4.BackgroundImage.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image6")));
            alertItem4.DescriptionText = "This is Description Text.";
            alertItem4.ForegroundImage.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image7")));
            alertItem4.TitleText = "This is Title Text.";
            alertItem5.AnimationType = Draterio.Windows.Forms.v1.NavigationLib.AlertAnimationTypes.SlideDown;
            alertItem5.BackgroundImage.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image8")));
            alertItem5.DescriptionText = "This is Description Text.";
            alertItem5.ForegroundImage.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image9")));
            alertItem5.TitleText = "This is Title Text.";
            alertItem6.AnimationType = Draterio.Windows.Forms.v1.NavigationLib.AlertAnimationTypes.SlideLeft;
            alertItem6.BackgroundImage.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image10")));
            alertItem6.DescriptionText = "This is Description Text.";
            alertItem6.ForegroundImage.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image11")));
            alertItem6.TitleText = "This is Title Text.";
            alertItem7.AnimationType = Draterio.Windows.Forms.v1.NavigationLib.AlertAnimationTypes.Fade;
            alertItem7.BackgroundImage.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image12")));
            alertItem7.DescriptionText = "This is Description Text.";
            alertItem7.ForegroundImage.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image13")));
            alertItem7.TitleText = "This is Title Text.";
            this.nlAlert2.Items.AddRange(new NLAlertItem[] {
            alertItem2,
            alertItem3,
            alertItem4,
            alertItem5,
            alertItem6,
            alertItem7});
            // 
            // kFormManager1
            // 
            this.kFormManager1.BackgroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image14")));
            this.kFormManager1.BackgroundImageStyle.ImageSize = new System.Drawing.Size(256, 256);
            this.kFormManager1.BackgroundStyle.GradientAngle = 45F;
            this.kFormManager1.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.kFormManager1.BackgroundStyle.GradientStartColor = System.Drawing.SystemColors.Window;
            this.kFormManager1.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
            this.kFormManager1.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rectangle;
            this.kFormManager1.DrawToolStrip = false;
            this.kFormManager1.MainContainer = this;
            this.kFormManager1.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Professional;
            // 
            // BtnClose
            // 
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.Location = new System.Drawing.Point(300, 263);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(75, 23);
            this.BtnClose.TabIndex = 0;
            this.BtnClose.Text = "Close";
            this.BtnClose.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(364, 130);
            this.label1.TabIndex = 1;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(12, 219);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(136, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "Show Alert Below This";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(194, 219);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(175, 23);
            this.button2.TabIndex = 3;
            this.button2.Text = "Showcase Animation Types";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(12, 152);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(136, 39);
            this.label2.TabIndex = 4;
            this.label2.Text = "Click onto the button below\r\nto show an NLAlertItem\r\njust below the button.";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(191, 152);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(199, 39);
            this.label3.TabIndex = 5;
            this.label3.Text = "Click onto the button below to showcase\r\nmore than one NLAlertItems in the same\r" +
                "\nscreen with various animation types.";
            // 
            // FrmNLAlert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(387, 298);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.BtnClose);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmNLAlert";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "NLAlert Demonstration";
            ((System.ComponentModel.ISupportInitialize)(this.nlAlert1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nlAlert2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kFormManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Draterio.Windows.Forms.v1.NavigationLib.NLAlert nlAlert1;
        private Draterio.Windows.Forms.v1.NavigationLib.NLAlert nlAlert2;
        private Draterio.Windows.Forms.v1.Common.KFormManager kFormManager1;
        private System.Windows.Forms.Button BtnClose;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label1;
        private Draterio.Windows.Forms.v1.NavigationLib.NLAlertButton nlAlertButton1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
    }
}
