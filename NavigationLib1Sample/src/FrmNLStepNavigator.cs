/*
 * Demonstrates a step navigator control on a fixed-size form, where a checkbox, two combo boxes
 * and two step buttons change the navigator's properties at run time. The constructor picks
 * starting combo entries, so their SelectedIndexChanged handlers apply the matching orientation,
 * size and item order, and then it selects the first step. The step buttons move SelectedIndex by
 * one. The navigator's SelectedItemChanged handler greys out whichever button would move past the
 * first or last step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.NavigationLib;
using Draterio.Windows.Forms.v1.Common;

namespace NavigationLib1Sample {
    public class FrmNLStepNavigator : Form {
        private NLStepNavigator nlStepNavigator1;
        private KFormManager kFormManager1;
        private ComboBox CboItemOrder;
        private Label label3;
        private ComboBox CboOrientation;
        private Label label2;
        private CheckBox ChkAllowInteraction;
        private Label label1;
        private Button BtnClose;
        private Button BtnStepBack;
        private Button BtnStepNext;
        private IContainer components = null;

        public FrmNLStepNavigator() {
            this.InitializeComponent();
            // These assignments come after InitializeComponent has wired the handlers, so they
            // raise them: index 0 applies Horizontal at 501x113, and index 2 applies
            // CrossStartingBefore.
            this.CboOrientation.SelectedIndex = 0;
            this.CboItemOrder.SelectedIndex = 2;
            this.nlStepNavigator1.SelectedIndex = 0;
        }

        private void ChkAllowInteraction_CheckedChanged(object sender, EventArgs e) {
            this.nlStepNavigator1.AllowUserInteraction = ChkAllowInteraction.Checked;
        }

        private void CboOrientation_SelectedIndexChanged(object sender, EventArgs e) {
            // The cases follow the order of the combo's entries, Horizontal then Vertical, and
            // each case also resizes the control, to 501x113 or 235x366.
            switch (CboOrientation.SelectedIndex) {
                case 0:
                    nlStepNavigator1.Orientation = StepNavigatorOrientations.Horizontal;
                    nlStepNavigator1.Size = new Size(501, 113);
                    break;
                case 1:
                    nlStepNavigator1.Orientation = StepNavigatorOrientations.Vertical;
                    nlStepNavigator1.Size = new Size(235, 366);
                    break;
            }
        }

        private void CboItemOrder_SelectedIndexChanged(object sender, EventArgs e) {
            // The cases follow the order of the four CboItemOrder entries added in
            // InitializeComponent, and any other index leaves ItemOrder unchanged.
            switch (CboItemOrder.SelectedIndex) {
                case 0:
                    nlStepNavigator1.ItemOrder = StepNavigatorItemLineOrders.Before;
                    break;
                case 1:
                    nlStepNavigator1.ItemOrder = StepNavigatorItemLineOrders.After;
                    break;
                case 2:
                    nlStepNavigator1.ItemOrder = StepNavigatorItemLineOrders.CrossStartingBefore;
                    break;
                case 3:
                    nlStepNavigator1.ItemOrder = StepNavigatorItemLineOrders.CrossStartingAfter;
                    break;
            }
        }

        private void BtnStepBack_Click(object sender, EventArgs e) {
            // There is no range check here; nlStepNavigator1_SelectedItemChanged disables this
            // button at index 0.
            nlStepNavigator1.SelectedIndex -= 1;
        }

        private void BtnStepNext_Click(object sender, EventArgs e) {
            nlStepNavigator1.SelectedIndex += 1;
        }

        private void nlStepNavigator1_SelectedItemChanged(object sender, NLStepNavigatorEventArgs e) {
            // Both buttons are re-enabled first, so a button disabled at one end is restored once
            // the selection moves away from that end; with the four designer items, index 0
            // disables Back and index 3 disables Next.
            BtnStepBack.Enabled = true;
            BtnStepNext.Enabled = true;

            if (nlStepNavigator1.SelectedIndex == 0) {
                this.BtnStepBack.Enabled = false;
            } else if (nlStepNavigator1.SelectedIndex == nlStepNavigator1.Items.Count - 1) {
                this.BtnStepNext.Enabled = false;
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Items are added in designer order, so Start is index 0 and Finish is index 3, which the
        /// step-button logic relies on.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNLStepNavigator));
            Draterio.Windows.Forms.v1.NavigationLib.NLStepNavigatorItem nLStepNavigatorItem1 = new Draterio.Windows.Forms.v1.NavigationLib.NLStepNavigatorItem();
            Draterio.Windows.Forms.v1.NavigationLib.NLStepNavigatorItem nLStepNavigatorItem2 = new Draterio.Windows.Forms.v1.NavigationLib.NLStepNavigatorItem();
            Draterio.Windows.Forms.v1.NavigationLib.NLStepNavigatorItem nLStepNavigatorItem3 = new Draterio.Windows.Forms.v1.NavigationLib.NLStepNavigatorItem();
            Draterio.Windows.Forms.v1.NavigationLib.NLStepNavigatorItem nLStepNavigatorItem4 = new Draterio.Windows.Forms.v1.NavigationLib.NLStepNavigatorItem();
            this.nlStepNavigator1 = new Draterio.Windows.Forms.v1.NavigationLib.NLStepNavigator();
            this.kFormManager1 = new Draterio.Windows.Forms.v1.Common.KFormManager(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.ChkAllowInteraction = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.CboOrientation = new System.Windows.Forms.ComboBox();
            this.CboItemOrder = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.BtnClose = new System.Windows.Forms.Button();
            this.BtnStepNext = new System.Windows.Forms.Button();
            this.BtnStepBack = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nlStepNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kFormManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // nlStepNavigator1
            // 
            this.nlStepNavigator1.BackgroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            this.nlStepNavigator1.BackgroundStyle.GradientAngle = 45F;
            this.nlStepNavigator1.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.HighSpeed;
            this.nlStepNavigator1.ItemOrder = Draterio.Windows.Forms.v1.NavigationLib.StepNavigatorItemLineOrders.CrossStartingBefore;
            nLStepNavigatorItem1.Image.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            nLStepNavigatorItem1.Text = "Start";
            nLStepNavigatorItem2.Image.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
            nLStepNavigatorItem2.Text = "Choose Files / Folders";
            nLStepNavigatorItem3.Image.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image3")));
            nLStepNavigatorItem3.Text = "Copy Location";
            nLStepNavigatorItem4.Image.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image4")));
            nLStepNavigatorItem4.Text = "Finish";
            this.nlStepNavigator1.Items.Add(nLStepNavigatorItem1);
            this.nlStepNavigator1.Items.Add(nLStepNavigatorItem2);
            this.nlStepNavigator1.Items.Add(nLStepNavigatorItem3);
            this.nlStepNavigator1.Items.Add(nLStepNavigatorItem4);
            this.nlStepNavigator1.ItemStyle.ImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.nlStepNavigator1.ItemStyle.ImageStyle.ImageEffect = Draterio.Windows.Forms.v1.Common.ImageEffect.Sharpen;
            this.nlStepNavigator1.ItemStyle.TextStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.nlStepNavigator1.ItemStyle.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.nlStepNavigator1.ItemStyle.TextStyle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.nlStepNavigator1.Location = new System.Drawing.Point(24, 12);
            this.nlStepNavigator1.Name = "nlStepNavigator1";
            this.nlStepNavigator1.Size = new System.Drawing.Size(501, 113);
            this.nlStepNavigator1.TabIndex = 0;
            this.nlStepNavigator1.SelectedItemChanged += new Draterio.Windows.Forms.v1.NavigationLib.NLStepNavigatorEventHandler(this.nlStepNavigator1_SelectedItemChanged);
            // 
            // kFormManager1
            // 
            this.kFormManager1.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Smooth;
            this.kFormManager1.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Smooth;
            this.kFormManager1.MainContainer = this;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(265, 138);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(274, 130);
            this.label1.TabIndex = 1;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // ChkAllowInteraction
            // 
            this.ChkAllowInteraction.AutoSize = true;
            this.ChkAllowInteraction.BackColor = System.Drawing.Color.Transparent;
            this.ChkAllowInteraction.Checked = true;
            this.ChkAllowInteraction.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkAllowInteraction.ForeColor = System.Drawing.Color.White;
            this.ChkAllowInteraction.Location = new System.Drawing.Point(268, 272);
            this.ChkAllowInteraction.Name = "ChkAllowInteraction";
            this.ChkAllowInteraction.Size = new System.Drawing.Size(129, 17);
            this.ChkAllowInteraction.TabIndex = 2;
            this.ChkAllowInteraction.Text = "Allow User Interaction";
            this.ChkAllowInteraction.UseVisualStyleBackColor = false;
            this.ChkAllowInteraction.CheckedChanged += new System.EventHandler(this.ChkAllowInteraction_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(265, 298);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Orientation";
            // 
            // CboOrientation
            // 
            this.CboOrientation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboOrientation.FormattingEnabled = true;
            this.CboOrientation.Items.AddRange(new object[] {
            "Horizontal",
            "Vertical"});
            this.CboOrientation.Location = new System.Drawing.Point(339, 295);
            this.CboOrientation.Name = "CboOrientation";
            this.CboOrientation.Size = new System.Drawing.Size(200, 21);
            this.CboOrientation.TabIndex = 4;
            this.CboOrientation.SelectedIndexChanged += new System.EventHandler(this.CboOrientation_SelectedIndexChanged);
            // 
            // CboItemOrder
            // 
            this.CboItemOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboItemOrder.FormattingEnabled = true;
            this.CboItemOrder.Items.AddRange(new object[] {
            "Before",
            "After",
            "CrossStartingBefore",
            "CrossStartingAfter"});
            this.CboItemOrder.Location = new System.Drawing.Point(339, 322);
            this.CboItemOrder.Name = "CboItemOrder";
            this.CboItemOrder.Size = new System.Drawing.Size(200, 21);
            this.CboItemOrder.TabIndex = 6;
            this.CboItemOrder.SelectedIndexChanged += new System.EventHandler(this.CboItemOrder_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(265, 325);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Item Order";
            // 
            // BtnClose
            // 
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.Location = new System.Drawing.Point(464, 386);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(75, 23);
            this.BtnClose.TabIndex = 7;
            this.BtnClose.Text = "Close";
            this.BtnClose.UseVisualStyleBackColor = true;
            // 
            // BtnStepNext
            // 
            this.BtnStepNext.Location = new System.Drawing.Point(410, 357);
            this.BtnStepNext.Name = "BtnStepNext";
            this.BtnStepNext.Size = new System.Drawing.Size(129, 23);
            this.BtnStepNext.TabIndex = 8;
            this.BtnStepNext.Text = "Step Next >>";
            this.BtnStepNext.UseVisualStyleBackColor = true;
            this.BtnStepNext.Click += new System.EventHandler(this.BtnStepNext_Click);
            // 
            // BtnStepBack
            // 
            this.BtnStepBack.Enabled = false;
            this.BtnStepBack.Location = new System.Drawing.Point(268, 357);
            this.BtnStepBack.Name = "BtnStepBack";
            this.BtnStepBack.Size = new System.Drawing.Size(129, 23);
            this.BtnStepBack.TabIndex = 9;
            this.BtnStepBack.Text = "<< Step Back";
            this.BtnStepBack.UseVisualStyleBackColor = true;
            this.BtnStepBack.Click += new System.EventHandler(this.BtnStepBack_Click);
            // 
            // FrmNLStepNavigator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(547, 421);
            this.Controls.Add(this.BtnStepBack);
            this.Controls.Add(this.BtnStepNext);
            this.Controls.Add(this.BtnClose);
            this.Controls.Add(this.CboItemOrder);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.CboOrientation);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ChkAllowInteraction);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.nlStepNavigator1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmNLStepNavigator";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "NLStepNavigator Demonstration";
            ((System.ComponentModel.ISupportInitialize)(this.nlStepNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kFormManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
