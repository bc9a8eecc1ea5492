/*
 * A demonstration form for ELEntryBox controls, each paired with a drop-down companion (calendar,
 * calculator, caller grid, slider group box). Load fills the grid with 100 caller rows. Releasing
 * the mouse on a grid row closes the drop-down and stores that DataGridViewRow as elEntryBox5's
 * Value, which its DrawEditBox handler paints as the row's name text. Moving the track bar sets
 * elEntryBox6's Value, and its draw handler paints a gradient bar whose length follows
 * trackBar1.Value. Two buttons flash the caption or the edit box of elEntryBox5.
 */
using System;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.EntryLib;
using Draterio.Windows.Forms.v1.Common;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace EntryLib2Sample
{
  public partial class FrmELEntryBox : Form
  {
    #region Constructors
    
    public FrmELEntryBox()
    {
      this.InitializeComponent();
    }
    #endregion

    #region Events

    /// <summary>
    /// CreateCells sizes each row to the grid's columns, so Cells[2] is the image column and
    /// Cells[3] the check box column. Even indices get image 0 and true, odd ones image 1 and
    /// false.
    /// </summary>
    private void FrmELEntryBox_Load(object sender, EventArgs e)
    {
      for (int i = 0; i < 100; i++)
      {
        DataGridViewRow row = new DataGridViewRow();
        row.CreateCells(this.elDataGridView1);
        row.Cells[0].Value = i.ToString();
        row.Cells[1].Value = "Caller " + i.ToString();
        if ((i % 2) == 0)
        {
          row.Cells[2].Value = this.ımageList1.Images[0];
          row.Cells[3].Value = true;
        }
        else
        {
          row.Cells[2].Value = this.ımageList1.Images[1];
          row.Cells[3].Value = false;
        }
        this.elDataGridView1.Rows.Add(row);
      }
    }

    //custom draw of a column of a datagrid in a combobox
    private void elEntryBox5_DrawEditBox(object sender, DrawItemEventArgs e)
    {
      //draws the background color of the item
      e.DrawBackground();

      //gets the string from the selected datagridview
      DataGridViewRow row = this.elEntryBox5.Value
          as DataGridViewRow;
      // The box starts with the string "" as its Value, so the cast yields null until a row is
      // picked, and then only the background is drawn.
      if (row != null)
      {
        //draw the string of the second datagridview column
        Brush brush = SystemBrushes.ControlText;
        //checks if the item is in the select state
        if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
        {
          brush = SystemBrushes.HighlightText;
        }
        StringFormat format = new StringFormat();
        format.LineAlignment = StringAlignment.Center;
        // Draws the name cell filled by Load (for example "Caller 7"), vertically centred within
        // the edit box bounds.
        e.Graphics.DrawString(
            row.Cells[1].Value.ToString(),
            this.elEntryBox5.Font, brush,
            e.Bounds, format);
        format.Dispose();
      }
    }

    private void elDataGridView1_CellMouseUp(object sender,
        DataGridViewCellMouseEventArgs e)
    {
      // RowIndex is -1 for the column header row, so clicks on headers leave the selection
      // unchanged.
      if (e.RowIndex > - 1)
      {
        //close the dropdown
        this.elEntryBox5.CloseDropDown();
        //sets the selected datagridview row to edit box
        this.elEntryBox5.Value = this.elDataGridView1.SelectedRows[0];
        // Moves focus back to the entry box after the drop-down closes.
        this.elEntryBox5.Select();
      }
    }

    private void trackBar1_Scroll(object sender, System.EventArgs e)
    {
      // The track bar runs from 0 to 100 (Maximum is 100), and elEntryBox6 takes the same number.
      this.elEntryBox6.Value = trackBar1.Value;
    }

    //custom draw of a progress bar in a edit box
    private void elEntryBox6_DrawEditBox(object sender, DrawItemEventArgs e)
    {
      // One pixel is taken off the width so the outline drawn at the end stays inside the bounds.
      Rectangle rect = new Rectangle(
          e.Bounds.Left,
          e.Bounds.Top,
          e.Bounds.Width - 1,
          e.Bounds.Height);
      // Worked example: a value of 40 with a bounds width of 220 gives a rect width of 219. 0.4 ×
      // 219 = 87.6, which Convert.ToInt32 rounds to 88 filled pixels.
      int x = Convert.ToInt32((trackBar1.Value / 100.0f) * rect.Width);
      LinearGradientBrush brush = new LinearGradientBrush(
          rect,
          Color.White,
          Color.LightSteelBlue,
          90.0f);
      e.Graphics.FillRectangle(brush, new Rectangle(
          rect.Left,
          rect.Top,
          x,
          rect.Height));
      brush.Dispose();
      e.Graphics.DrawRectangle(Pens.SteelBlue, rect);
    }


    #endregion

    #region Event Handlers

    private void elButton1_Click(object sender, System.EventArgs e)
    {
      // FlashParts selects which region of elEntryBox5 is flashed; elButton2 flashes the edit box
      // instead.
      this.elEntryBox5.Flash(FlashParts.Caption);
    }

    private void elButton2_Click(object sender, System.EventArgs e)
    {
      this.elEntryBox5.Flash(FlashParts.EditBox);
    }
    #endregion

    #region Form Generated Stuff

    /// <summary>
    /// components holds the container-created parts (kFormManager1, ımageList1), so disposing it
    /// releases them together with the form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer setup. Layout and initialization are suspended while the properties are set, then
    /// resumed. The drop-down buttons link elEntryBoxButton1 to elCalendar1, elEntryBoxButton3 to
    /// elCalculator1, elEntryBoxButton5 to elRichPanel2, and elEntryBoxButton6 to elGroupBox1.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources =
          new System.ComponentModel.ComponentResourceManager(
          typeof(EntryLib2Sample.FrmELEntryBox));
      Draterio.Windows.Forms.v1.Common.GradientBlend GradientBlend1 =
          new Draterio.Windows.Forms.v1.Common.GradientBlend();
      Draterio.Windows.Forms.v1.Common.GradientBlend GradientBlend2 =
          new Draterio.Windows.Forms.v1.Common.GradientBlend();
      Draterio.Windows.Forms.v1.Common.GradientBlend GradientBlend3 =
          new Draterio.Windows.Forms.v1.Common.GradientBlend();
      Draterio.Windows.Forms.v1.Common.GradientBlend GradientBlend4 =
          new Draterio.Windows.Forms.v1.Common.GradientBlend();
      Draterio.Windows.Forms.v1.Common.GradientBlend GradientBlend5 =
          new Draterio.Windows.Forms.v1.Common.GradientBlend();
      Draterio.Windows.Forms.v1.Common.GradientBlend GradientBlend6 =
          new Draterio.Windows.Forms.v1.Common.GradientBlend();
      System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle1 =
          new System.Windows.Forms.DataGridViewCellStyle();
      Draterio.Windows.Forms.v1.Common.GradientBlend GradientBlend7 =
          new Draterio.Windows.Forms.v1.Common.GradientBlend();
      Draterio.Windows.Forms.v1.Common.GradientBlend GradientBlend8 =
          new Draterio.Windows.Forms.v1.Common.GradientBlend();
      Draterio.Windows.Forms.v1.Common.GradientBlend GradientBlend9 =
          new Draterio.Windows.Forms.v1.Common.GradientBlend();
      Draterio.Windows.Forms.v1.Common.PaintStyle PaintStyle2 =
          new Draterio.Windows.Forms.v1.Common.PaintStyle();
      Draterio.Windows.Forms.v1.Common.GradientBlend GradientBlend10 =
          new Draterio.Windows.Forms.v1.Common.GradientBlend();
      Draterio.Windows.Forms.v1.Common.GradientBlend GradientBlend11 =
          new Draterio.Windows.Forms.v1.Common.GradientBlend();
      Draterio.Windows.Forms.v1.Common.GradientBlend GradientBlend12 =
          new Draterio.Windows.Forms.v1.Common.GradientBlend();
      Draterio.Windows.Forms.v1.Common.GradientBlend GradientBlend13 =
          new Draterio.Windows.Forms.v1.Common.GradientBlend();
      Draterio.Windows.Forms.v1.Common.GradientBlend GradientBlend14 =
          new Draterio.Windows.Forms.v1.Common.GradientBlend();
      Draterio.Windows.Forms.v1.Common.GradientBlend GradientBlend15 =
          new Draterio.Windows.Forms.v1.Common.GradientBlend();
      Draterio.Windows.Forms.v1.Common.GradientBlend GradientBlend16 =
          new Draterio.Windows.Forms.v1.Common.GradientBlend();
      Draterio.Windows.Forms.v1.Common.GradientBlend GradientBlend17 =
          new Draterio.Windows.Forms.v1.Common.GradientBlend();
      Draterio.Windows.Forms.v1.Common.PaintStyle PaintStyle1 =
          new Draterio.Windows.Forms.v1.Common.PaintStyle();
      Draterio.Windows.Forms.v1.Common.GradientBlend GradientBlend18 =
          new Draterio.Windows.Forms.v1.Common.GradientBlend();
      Draterio.Windows.Forms.v1.Common.GradientBlend GradientBlend19 =
          new Draterio.Windows.Forms.v1.Common.GradientBlend();
      Draterio.Windows.Forms.v1.Common.GradientBlend GradientBlend20 =
          new Draterio.Windows.Forms.v1.Common.GradientBlend();
      Draterio.Windows.Forms.v1.Common.GradientBlend GradientBlend21 =
          new Draterio.Windows.Forms.v1.Common.GradientBlend();
      Draterio.Windows.Forms.v1.Common.GradientBlend GradientBlend25 =
          new Draterio.Windows.Forms.v1.Common.GradientBlend();
      Draterio.Windows.Forms.v1.Common.GradientBlend GradientBlend26 =
          new Draterio.Windows.Forms.v1.Common.GradientBlend();
      Draterio.Windows.Forms.v1.Common.GradientBlend GradientBlend27 =
          new Draterio.Windows.Forms.v1.Common.GradientBlend();
      Draterio.Windows.Forms.v1.Common.GradientBlend GradientBlend28 =
          new Draterio.Windows.Forms.v1.Common.GradientBlend();
      Draterio.Windows.Forms.v1.Common.GradientBlend GradientBlend29 =
          new Draterio.Windows.Forms.v1.Common.GradientBlend();
      Draterio.Windows.Forms.v1.Common.GradientBlend GradientBlend30 =
          new Draterio.Windows.Forms.v1.Common.GradientBlend();
      Draterio.Windows.Forms.v1.Common.GradientBlend GradientBlend31 =
          new Draterio.Windows.Forms.v1.Common.GradientBlend();
      Draterio.Windows.Forms.v1.Common.GradientBlend GradientBlend32 =
          new Draterio.Windows.Forms.v1.Common.GradientBlend();
      Draterio.Windows.Forms.v1.Common.GradientBlend GradientBlend33 =
          new Draterio.Windows.Forms.v1.Common.GradientBlend();
      this.kFormManager1 =
          new Draterio.Windows.Forms.v1.Common.KFormManager(this.components);
      this.elRichPanel1 = new Draterio.Windows.Forms.v1.EntryLib.ELRichPanel();
      this.elEntryBox6 = new Draterio.Windows.Forms.v1.EntryLib.ELEntryBox();
      this.elEntryBoxButton6 =
          new Draterio.Windows.Forms.v1.EntryLib.ELEntryBoxButton();
      this.elGroupBox1 = new Draterio.Windows.Forms.v1.EntryLib.ELGroupBox();
      this.trackBar1 = new System.Windows.Forms.TrackBar();
      this.elEntryBox5 = new Draterio.Windows.Forms.v1.EntryLib.ELEntryBox();
      this.elEntryBoxButton5 =
          new Draterio.Windows.Forms.v1.EntryLib.ELEntryBoxButton();
      this.elRichPanel2 = new Draterio.Windows.Forms.v1.EntryLib.ELRichPanel();
      this.elDataGridView1 = new Draterio.Windows.Forms.v1.EntryLib.ELDataGridView();
      this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Column4 = new System.Windows.Forms.DataGridViewImageColumn();
      this.Column3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.elLabel2 = new Draterio.Windows.Forms.v1.EntryLib.ELLabel();
      this.elEntryBox4 = new Draterio.Windows.Forms.v1.EntryLib.ELEntryBox();
      this.elEntryBox3 = new Draterio.Windows.Forms.v1.EntryLib.ELEntryBox();
      this.elEntryBoxButton3 =
          new Draterio.Windows.Forms.v1.EntryLib.ELEntryBoxButton();
      this.elCalculator1 = new Draterio.Windows.Forms.v1.EntryLib.ELCalculator();
      this.elEntryBoxButton4 =
          new Draterio.Windows.Forms.v1.EntryLib.ELEntryBoxButton();
      this.elEntryBox2 = new Draterio.Windows.Forms.v1.EntryLib.ELEntryBox();
      this.elLabel1 = new Draterio.Windows.Forms.v1.EntryLib.ELLabel();
      this.elEntryBox1 = new Draterio.Windows.Forms.v1.EntryLib.ELEntryBox();
      this.elEntryBoxButton1 =
          new Draterio.Windows.Forms.v1.EntryLib.ELEntryBoxButton();
      this.elCalendar1 = new Draterio.Windows.Forms.v1.EntryLib.ELCalendar();
      this.elEntryBoxButton2 =
          new Draterio.Windows.Forms.v1.EntryLib.ELEntryBoxButton();
      this.ELBtnClose = new Draterio.Windows.Forms.v1.EntryLib.ELButton();
      this.ımageList1 = new System.Windows.Forms.ImageList(this.components);
      this.elButton1 = new Draterio.Windows.Forms.v1.EntryLib.ELButton();
      this.elButton2 = new Draterio.Windows.Forms.v1.EntryLib.ELButton();
      ((System.ComponentModel.ISupportInitialize)(this.kFormManager1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.elRichPanel1)).BeginInit();
      this.elRichPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.elEntryBox6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.elGroupBox1)).BeginInit();
      this.elGroupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.elEntryBox5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.elRichPanel2)).BeginInit();
      this.elRichPanel2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.elDataGridView1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.elLabel2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.elEntryBox4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.elEntryBox3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.elCalculator1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.elEntryBox2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.elLabel1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.elEntryBox1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.elCalendar1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ELBtnClose)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.elButton1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.elButton2)).BeginInit();
      this.SuspendLayout();
      // 
      // kFormManager1
      // 
      this.kFormManager1.BackgroundStyle.GradientEndColor = System.Drawing.Color.DarkOrange;
      this.kFormManager1.BackgroundStyle.GradientStartColor = System.Drawing.Color.Yellow;
      this.kFormManager1.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
      this.kFormManager1.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
      this.kFormManager1.MainContainer = this;
      // 
      // elRichPanel1
      // 
      this.elRichPanel1.ContainerStyle.BackgroundStyle.GradientAngle =
          45F;
      this.elRichPanel1.ContainerStyle.BackgroundStyle.GradientEndColor =
          System.Drawing.Color.LightSteelBlue;
      this.elRichPanel1.ContainerStyle.BackgroundStyle.GradientStartColor =
          System.Drawing.Color.White;
      this.elRichPanel1.ContainerStyle.BorderStyle.SmoothingMode =
          Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
      this.elRichPanel1.ContainerStyle.BorderStyle.SolidColor =
          System.Drawing.Color.SteelBlue;
      this.elRichPanel1.ContainerStyle.VisualStyle =
          Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Office2007;
      this.elRichPanel1.Controls.Add(this.elEntryBox6);
      this.elRichPanel1.Controls.Add(this.elEntryBox5);
      this.elRichPanel1.Controls.Add(this.elLabel2);
      this.elRichPanel1.Controls.Add(this.elEntryBox4);
      this.elRichPanel1.Controls.Add(this.elEntryBox3);
      this.elRichPanel1.Controls.Add(this.elEntryBox2);
      this.elRichPanel1.Controls.Add(this.elLabel1);
      this.elRichPanel1.Controls.Add(this.elEntryBox1);
      this.elRichPanel1.Expanded = true;
      this.elRichPanel1.FooterStyle.BackgroundStyle.GradientAngle =
          0F;
      this.elRichPanel1.FooterStyle.BackgroundStyle.GradientEndColor =
          System.Drawing.Color.LightSteelBlue;
      this.elRichPanel1.FooterStyle.BackgroundStyle.GradientStartColor =
          System.Drawing.Color.SteelBlue;
      this.elRichPanel1.FooterStyle.FlashStyle.GradientAngle =
          0F;
      this.elRichPanel1.FooterStyle.FlashStyle.PaintType =
          Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
      this.elRichPanel1.FooterStyle.FlashStyle.SolidColor =
          System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
      this.elRichPanel1.FooterStyle.ForegroundImageStyle.ImageAlign =
          System.Drawing.ContentAlignment.MiddleLeft;
      this.elRichPanel1.FooterStyle.TextStyle.ForeColor =
          System.Drawing.Color.White;
      this.elRichPanel1.FooterStyle.TextStyle.Text =
          "Footer of elRichPanel1";
      this.elRichPanel1.FooterStyle.Visible = false;
      this.elRichPanel1.FooterStyle.VisualStyle =
          Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Office2007;
      this.elRichPanel1.HeaderStyle.BackgroundStyle.GradientEndColor =
          System.Drawing.Color.LightSteelBlue;
      this.elRichPanel1.HeaderStyle.BackgroundStyle.GradientStartColor =
          System.Drawing.Color.SteelBlue;
      this.elRichPanel1.HeaderStyle.FlashStyle.PaintType =
          Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
      this.elRichPanel1.HeaderStyle.FlashStyle.SolidColor =
          System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
      this.elRichPanel1.HeaderStyle.ForegroundImageStyle.ImageAlign =
          System.Drawing.ContentAlignment.MiddleLeft;
      this.elRichPanel1.HeaderStyle.Height = 24;
      this.elRichPanel1.HeaderStyle.TextStyle.BackColor =
          System.Drawing.Color.Black;
      this.elRichPanel1.HeaderStyle.TextStyle.Font =
          new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
          System.Drawing.FontStyle.Bold);
      this.elRichPanel1.HeaderStyle.TextStyle.ForeColor =
          System.Drawing.Color.White;
      this.elRichPanel1.HeaderStyle.TextStyle.Text =
          "ELEntryBox Demonstration";
      this.elRichPanel1.HeaderStyle.TextStyle.TextType =
          Draterio.Windows.Forms.v1.Common.TextTypes.GDIPlus;
      this.elRichPanel1.HeaderStyle.VisualStyle =
          Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Office2007;
      this.elRichPanel1.Location = new System.Drawing.Point(12, 12);
      this.elRichPanel1.Name = "elRichPanel1";
      this.elRichPanel1.Padding = new System.Windows.Forms.Padding(4, 27, 4, 3);
      this.elRichPanel1.Size = new System.Drawing.Size(590, 237);
      this.elRichPanel1.TabIndex = 0;
      // 
      // elEntryBox6
      // 
      this.elEntryBox6.ButtonStyle.Buttons.Add(this.elEntryBoxButton6);
      this.elEntryBox6.CaptionStyle.BackgroundStyle.PaintType =
          Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
      this.elEntryBox6.CaptionStyle.BackgroundStyle.SolidColor =
          System.Drawing.Color.SteelBlue;
      this.elEntryBox6.CaptionStyle.BorderStyle.BorderType =
          Draterio.Windows.Forms.v1.Common.BorderTypes.Simple;
      this.elEntryBox6.CaptionStyle.FlashStyle.PaintType =
          Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
      this.elEntryBox6.CaptionStyle.FlashStyle.SolidColor =
          System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
      this.elEntryBox6.CaptionStyle.TextStyle.BackColor =
          System.Drawing.SystemColors.ControlText;
      this.elEntryBox6.CaptionStyle.TextStyle.Font =
          new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
          System.Drawing.FontStyle.Bold);
      this.elEntryBox6.CaptionStyle.TextStyle.ForeColor =
          System.Drawing.SystemColors.Window;
      this.elEntryBox6.CaptionStyle.TextStyle.Text = "Slider";
      this.elEntryBox6.CaptionStyle.TextStyle.TextType =
          Draterio.Windows.Forms.v1.Common.TextTypes.GDIPlus;
      this.elEntryBox6.EditBoxStyle.BorderStyle.BorderType =
          Draterio.Windows.Forms.v1.Common.BorderTypes.Simple;
      this.elEntryBox6.EditBoxStyle.ForeColor =
          System.Drawing.SystemColors.WindowText;
      this.elEntryBox6.Location = new System.Drawing.Point(232, 202);
      this.elEntryBox6.Name = "elEntryBox6";
      this.elEntryBox6.Size = new System.Drawing.Size(219, 25);
      this.elEntryBox6.TabIndex = 8;
      this.elEntryBox6.ValidationStyle.DateTimeValidationStyle.EntryType =
          Draterio.Windows.Forms.v1.EntryLib.DateTimeEntryTypes.Date;
      this.elEntryBox6.ValidationStyle.PasswordChar = '\0';
      this.elEntryBox6.ValidationStyle.StringValidationStyle.CharacterCasing =
          Draterio.Windows.Forms.v1.EntryLib.CharacterCasing.Normal;
      this.elEntryBox6.ValidationStyle.ValidationType =
          Draterio.Windows.Forms.v1.EntryLib.ValidationTypes.Customized;
      this.elEntryBox6.Value = 0;
      this.elEntryBox6.VisualStyle =
          Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Office2007;
      this.elEntryBox6.DrawEditBox +=
          new System.Windows.Forms.DrawItemEventHandler(
          this.elEntryBox6_DrawEditBox);
      // 
      // elEntryBoxButton6
      // 
      this.elEntryBoxButton6.BackgroundStyle.GradientEndColor =
          System.Drawing.Color.LightSteelBlue;
      this.elEntryBoxButton6.BackgroundStyle.GradientStartColor =
          System.Drawing.Color.White;
      this.elEntryBoxButton6.BorderColor =
          System.Drawing.Color.SteelBlue;
      this.elEntryBoxButton6.ButtonType =
          Draterio.Windows.Forms.v1.EntryLib.EntryBoxButtonTypes.DropDown;
      this.elEntryBoxButton6.DropDownControl = this.elGroupBox1;
      this.elEntryBoxButton6.DropDownShadowType =
          Draterio.Windows.Forms.v1.Common.DropDownShadowTypes.Gray;
      this.elEntryBoxButton6.ForegroundImageStyle.ImageAlign =
          System.Drawing.ContentAlignment.MiddleCenter;
      GradientBlend1.Factor = 0F;
      GradientBlend1.Position = 0F;
      GradientBlend2.Factor = 0F;
      GradientBlend2.Position = 0.5F;
      GradientBlend3.Factor = 1F;
      GradientBlend3.Position = 1F;
      this.elEntryBoxButton6.StateStyles.HoverStyle.BackgroundGradientBlend.Add(GradientBlend1);
      this.elEntryBoxButton6.StateStyles.HoverStyle.BackgroundGradientBlend.Add(GradientBlend2);
      this.elEntryBoxButton6.StateStyles.HoverStyle.BackgroundGradientBlend.Add(GradientBlend3);
      this.elEntryBoxButton6.StateStyles.PressedStyle.BackgroundGradientEndColor =
          System.Drawing.Color.White;
      this.elEntryBoxButton6.StateStyles.PressedStyle.BackgroundGradientStartColor =
          System.Drawing.Color.LightSteelBlue;
      this.elEntryBoxButton6.TextStyle.TextAlign =
          System.Drawing.ContentAlignment.MiddleCenter;
      this.elEntryBoxButton6.VisualStyle =
          Draterio.Windows.Forms.v1.Common.EditorButtonVisualStyles.Imaged;
      // 
      // elGroupBox1
      // 
      this.elGroupBox1.BackgroundStyle.PaintType =
          Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
      this.elGroupBox1.BackgroundStyle.SolidColor =
          System.Drawing.Color.LightSteelBlue;
      this.elGroupBox1.BorderStyle.SolidColor =
          System.Drawing.Color.SteelBlue;
      this.elGroupBox1.CaptionStyle.Align =
          System.Drawing.ContentAlignment.BottomLeft;
      this.elGroupBox1.CaptionStyle.BackgroundStyle.GradientEndColor =
          System.Drawing.Color.LightSteelBlue;
      this.elGroupBox1.CaptionStyle.BackgroundStyle.GradientStartColor =
          System.Drawing.Color.SteelBlue;
      this.elGroupBox1.CaptionStyle.BorderStyle.BorderShape.BottomLeft =
          Draterio.Windows.Forms.v1.Common.BorderShapes.None;
      this.elGroupBox1.CaptionStyle.BorderStyle.BorderShape.TopRight =
          Draterio.Windows.Forms.v1.Common.BorderShapes.None;
      this.elGroupBox1.CaptionStyle.BorderStyle.SolidColor =
          System.Drawing.Color.SteelBlue;
      this.elGroupBox1.CaptionStyle.FlashStyle.PaintType =
          Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
      this.elGroupBox1.CaptionStyle.FlashStyle.SolidColor =
          System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
      this.elGroupBox1.CaptionStyle.ForegroundImageStyle.ImageAlign =
          System.Drawing.ContentAlignment.MiddleCenter;
      this.elGroupBox1.CaptionStyle.PositionIndent =
          new System.Drawing.Point(0, 0);
      this.elGroupBox1.CaptionStyle.Size =
          new System.Drawing.Size(48, 24);
      this.elGroupBox1.CaptionStyle.TextStyle.BackColor =
          System.Drawing.SystemColors.ControlText;
      this.elGroupBox1.CaptionStyle.TextStyle.Font =
          new System.Drawing.Font("Microsoft Sans Serif",
          8.25F, System.Drawing.FontStyle.Bold);
      this.elGroupBox1.CaptionStyle.TextStyle.ForeColor =
          System.Drawing.SystemColors.Window;
      this.elGroupBox1.CaptionStyle.TextStyle.Text =
          "Slider";
      this.elGroupBox1.CaptionStyle.TextStyle.TextAlign =
          System.Drawing.ContentAlignment.MiddleCenter;
      this.elGroupBox1.CaptionStyle.TextStyle.TextType =
          Draterio.Windows.Forms.v1.Common.TextTypes.GDIPlus;
      this.elGroupBox1.CaptionStyle.VisualStyle =
          Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Office2007;
      this.elGroupBox1.Controls.Add(this.trackBar1);
      this.elGroupBox1.Location = new System.Drawing.Point(457, 294);
      this.elGroupBox1.Name = "elGroupBox1";
      this.elGroupBox1.Padding = new System.Windows.Forms.Padding(4, 27, 4, 3);
      this.elGroupBox1.Size = new System.Drawing.Size(170, 34);
      this.elGroupBox1.TabIndex = 9;
      this.elGroupBox1.VisualStyle =
          Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Office2007;
      // 
      // trackBar1
      // 
      this.trackBar1.AutoSize = false;
      this.trackBar1.BackColor = System.Drawing.Color.LightSteelBlue;
      this.trackBar1.Location = new System.Drawing.Point(53, 4);
      this.trackBar1.Maximum = 100;
      this.trackBar1.Name = "trackBar1";
      this.trackBar1.Size = new System.Drawing.Size(114, 22);
      this.trackBar1.TabIndex = 1;
      this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
      // 
      // elEntryBox5
      // 
      this.elEntryBox5.ButtonStyle.Buttons.Add(this.elEntryBoxButton5);
      this.elEntryBox5.CaptionStyle.BackgroundStyle.PaintType =
          Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
      this.elEntryBox5.CaptionStyle.BackgroundStyle.SolidColor =
          System.Drawing.Color.SteelBlue;
      this.elEntryBox5.CaptionStyle.BorderStyle.BorderType =
          Draterio.Windows.Forms.v1.Common.BorderTypes.Simple;
      this.elEntryBox5.CaptionStyle.CaptionSize = 120;
      this.elEntryBox5.CaptionStyle.FlashStyle.PaintType =
          Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
      this.elEntryBox5.CaptionStyle.FlashStyle.SolidColor =
          System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
      this.elEntryBox5.CaptionStyle.TextStyle.BackColor =
          System.Drawing.SystemColors.ControlText;
      this.elEntryBox5.CaptionStyle.TextStyle.Font =
          new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
          System.Drawing.FontStyle.Bold);
      this.elEntryBox5.CaptionStyle.TextStyle.ForeColor =
          System.Drawing.SystemColors.Window;
      this.elEntryBox5.CaptionStyle.TextStyle.Text =
          "MultiColumn Combo";
      this.elEntryBox5.CaptionStyle.TextStyle.TextType =
          Draterio.Windows.Forms.v1.Common.TextTypes.GDIPlus;
      this.elEntryBox5.EditBoxStyle.BorderStyle.BorderType =
          Draterio.Windows.Forms.v1.Common.BorderTypes.Simple;
      this.elEntryBox5.EditBoxStyle.ForeColor =
          System.Drawing.SystemColors.WindowText;
      this.elEntryBox5.Location = new System.Drawing.Point(7, 202);
      this.elEntryBox5.Name = "elEntryBox5";
      this.elEntryBox5.Size = new System.Drawing.Size(219, 25);
      this.elEntryBox5.TabIndex = 6;
      this.elEntryBox5.ValidationStyle.DateTimeValidationStyle.EntryType =
          Draterio.Windows.Forms.v1.EntryLib.DateTimeEntryTypes.Date;
      this.elEntryBox5.ValidationStyle.PasswordChar = '\0';
      this.elEntryBox5.ValidationStyle.StringValidationStyle.CharacterCasing =
          Draterio.Windows.Forms.v1.EntryLib.CharacterCasing.Normal;
      this.elEntryBox5.ValidationStyle.ValidationType =
          Draterio.Windows.Forms.v1.EntryLib.ValidationTypes.Customized;
      this.elEntryBox5.Value = "";
      this.elEntryBox5.VisualStyle =
          Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Office2007;
      this.elEntryBox5.DrawEditBox +=
          new System.Windows.Forms.DrawItemEventHandler(
          this.elEntryBox5_DrawEditBox);
      // 
      // elEntryBoxButton5
      // 
      this.elEntryBoxButton5.BackgroundStyle.GradientEndColor =
          System.Drawing.Color.LightSteelBlue;
      this.elEntryBoxButton5.BackgroundStyle.GradientStartColor =
          System.Drawing.Color.White;
      this.elEntryBoxButton5.BorderColor =
          System.Drawing.Color.SteelBlue;
      this.elEntryBoxButton5.ButtonType =
          Draterio.Windows.Forms.v1.EntryLib.EntryBoxButtonTypes.DropDown;
      this.elEntryBoxButton5.DropDownAlignment =
          System.Windows.Forms.LeftRightAlignment.Left;
      this.elEntryBoxButton5.DropDownControl = this.elRichPanel2;
      this.elEntryBoxButton5.DropDownShadowType =
          Draterio.Windows.Forms.v1.Common.DropDownShadowTypes.Gray;
      this.elEntryBoxButton5.ForegroundImageStyle.ImageAlign =
          System.Drawing.ContentAlignment.MiddleCenter;
      GradientBlend4.Factor = 0F;
      GradientBlend4.Position = 0F;
      GradientBlend5.Factor = 0F;
      GradientBlend5.Position = 0.5F;
      GradientBlend6.Factor = 1F;
      GradientBlend6.Position = 1F;
      this.elEntryBoxButton5.StateStyles.HoverStyle.BackgroundGradientBlend.Add(GradientBlend4);
      this.elEntryBoxButton5.StateStyles.HoverStyle.BackgroundGradientBlend.Add(GradientBlend5);
      this.elEntryBoxButton5.StateStyles.HoverStyle.BackgroundGradientBlend.Add(GradientBlend6);
      this.elEntryBoxButton5.StateStyles.PressedStyle.BackgroundGradientEndColor =
          System.Drawing.Color.White;
      this.elEntryBoxButton5.StateStyles.PressedStyle.BackgroundGradientStartColor =
          System.Drawing.Color.LightSteelBlue;
      this.elEntryBoxButton5.TextStyle.TextAlign =
          System.Drawing.ContentAlignment.MiddleCenter;
      this.elEntryBoxButton5.VisualStyle =
          Draterio.Windows.Forms.v1.Common.EditorButtonVisualStyles.Imaged;
      // 
      // elRichPanel2
      // 
      this.elRichPanel2.ContainerStyle.BackgroundStyle.GradientAngle =
          45F;
      this.elRichPanel2.ContainerStyle.BackgroundStyle.GradientEndColor =
          System.Drawing.Color.LightSteelBlue;
      this.elRichPanel2.ContainerStyle.BackgroundStyle.GradientStartColor =
          System.Drawing.Color.White;
      this.elRichPanel2.ContainerStyle.BorderStyle.SolidColor =
          System.Drawing.Color.SteelBlue;
      this.elRichPanel2.ContainerStyle.VisualStyle =
          Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Office2007;
      this.elRichPanel2.Controls.Add(this.elDataGridView1);
      this.elRichPanel2.Expanded = true;
      this.elRichPanel2.FooterStyle.BackgroundStyle.GradientAngle =
          0F;
      this.elRichPanel2.FooterStyle.BackgroundStyle.GradientEndColor =
          System.Drawing.Color.LightSteelBlue;
      this.elRichPanel2.FooterStyle.BackgroundStyle.GradientStartColor =
          System.Drawing.Color.SteelBlue;
      this.elRichPanel2.FooterStyle.FlashStyle.GradientAngle =
          0F;
      this.elRichPanel2.FooterStyle.FlashStyle.PaintType =
          Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
      this.elRichPanel2.FooterStyle.FlashStyle.SolidColor =
          System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
      this.elRichPanel2.FooterStyle.ForegroundImageStyle.ImageAlign =
          System.Drawing.ContentAlignment.MiddleLeft;
      this.elRichPanel2.FooterStyle.TextStyle.ForeColor =
          System.Drawing.Color.White;
      this.elRichPanel2.FooterStyle.VisualStyle =
          Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Office2007;
      this.elRichPanel2.HeaderStyle.BackgroundStyle.GradientEndColor =
          System.Drawing.Color.LightSteelBlue;
      this.elRichPanel2.HeaderStyle.BackgroundStyle.GradientStartColor =
          System.Drawing.Color.SteelBlue;
      this.elRichPanel2.HeaderStyle.FlashStyle.PaintType =
          Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
      this.elRichPanel2.HeaderStyle.FlashStyle.SolidColor =
          System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
      this.elRichPanel2.HeaderStyle.ForegroundImageStyle.ImageAlign =
          System.Drawing.ContentAlignment.MiddleLeft;
      this.elRichPanel2.HeaderStyle.Height = 24;
      this.elRichPanel2.HeaderStyle.TextStyle.BackColor =
          System.Drawing.Color.Black;
      this.elRichPanel2.HeaderStyle.TextStyle.Font =
          new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
          System.Drawing.FontStyle.Bold);
      this.elRichPanel2.HeaderStyle.TextStyle.ForeColor =
          System.Drawing.Color.White;
      this.elRichPanel2.HeaderStyle.TextStyle.Text = "Pick a Caller...";
      this.elRichPanel2.HeaderStyle.TextStyle.TextType =
          Draterio.Windows.Forms.v1.Common.TextTypes.GDIPlus;
      this.elRichPanel2.HeaderStyle.VisualStyle =
          Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Office2007;
      this.elRichPanel2.Location = new System.Drawing.Point(12, 266);
      this.elRichPanel2.Name = "elRichPanel2";
      this.elRichPanel2.Padding = new System.Windows.Forms.Padding(1, 24, 1, 16);
      this.elRichPanel2.Size = new System.Drawing.Size(426, 207);
      this.elRichPanel2.TabIndex = 35;
      this.elRichPanel2.Visible = false;
      // 
      // elDataGridView1
      // 
      this.elDataGridView1.AllowUserToAddRows = false;
      this.elDataGridView1.AllowUserToResizeRows = false;
      this.elDataGridView1.BackgroundImageStyle.Image =
          ((System.Drawing.Image)(resources.GetObject(
          "resource.Image")));
      this.elDataGridView1.BackgroundStyle.PaintType =
          Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
      this.elDataGridView1.BackgroundStyle.SolidColor =
          System.Drawing.SystemColors.Window;
      this.elDataGridView1.BorderColor =
          System.Drawing.Color.SteelBlue;
      this.elDataGridView1.BorderStyle =
          System.Windows.Forms.BorderStyle.None;
      this.elDataGridView1.ColumnHeadersHeightSizeMode =
          System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.elDataGridView1.Columns.AddRange(
          new System.Windows.Forms.DataGridViewColumn[] {
          this.Column1,
          this.Column2,
          this.Column4,
          this.Column3});
      DataGridViewCellStyle1.Alignment =
          System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      DataGridViewCellStyle1.BackColor =
          System.Drawing.Color.Transparent;
      DataGridViewCellStyle1.Font =
          new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
          System.Drawing.FontStyle.Regular,
          System.Drawing.GraphicsUnit.Point, ((byte)(162)));
      DataGridViewCellStyle1.ForeColor =
          System.Drawing.SystemColors.ControlText;
      DataGridViewCellStyle1.SelectionBackColor =
          System.Drawing.SystemColors.Highlight;
      DataGridViewCellStyle1.SelectionForeColor =
          System.Drawing.SystemColors.ControlText;
      DataGridViewCellStyle1.WrapMode =
          System.Windows.Forms.DataGridViewTriState.False;
      this.elDataGridView1.DefaultCellStyle = DataGridViewCellStyle1;
      this.elDataGridView1.Dock =
          System.Windows.Forms.DockStyle.Fill;
      this.elDataGridView1.GridColor =
          System.Drawing.Color.LightGray;
      this.elDataGridView1.HeaderStyle.BackgroundStyle.GradientEndColor =
          System.Drawing.Color.LightSteelBlue;
      this.elDataGridView1.HeaderStyle.BackgroundStyle.GradientStartColor =
          System.Drawing.Color.White;
      this.elDataGridView1.HeaderStyle.BorderColor =
          System.Drawing.Color.SteelBlue;
      GradientBlend7.Factor = 0F;
      GradientBlend7.Position = 0F;
      GradientBlend8.Factor = 0F;
      GradientBlend8.Position = 0.5F;
      GradientBlend9.Factor = 1F;
      GradientBlend9.Position = 1F;
      this.elDataGridView1.HeaderStyle.StateStyles.HoverStyle.BackgroundGradientBlend.Add(GradientBlend7);
      this.elDataGridView1.HeaderStyle.StateStyles.HoverStyle.BackgroundGradientBlend.Add(GradientBlend8);
      this.elDataGridView1.HeaderStyle.StateStyles.HoverStyle.BackgroundGradientBlend.Add(GradientBlend9);
      this.elDataGridView1.HeaderStyle.StateStyles.PressedStyle.BackgroundGradientEndColor =
          System.Drawing.Color.White;
      this.elDataGridView1.HeaderStyle.StateStyles.PressedStyle.BackgroundGradientStartColor =
          System.Drawing.Color.LightSteelBlue;
      this.elDataGridView1.HeaderStyle.StateStyles.SelectedStyle.BackgroundGradientEndColor =
          System.Drawing.Color.LightSteelBlue;
      this.elDataGridView1.HeaderStyle.StateStyles.SelectedStyle.BackgroundGradientStartColor =
          System.Drawing.Color.SteelBlue;
      this.elDataGridView1.Location = new System.Drawing.Point(1, 24);
      this.elDataGridView1.MultiSelect = false;
      this.elDataGridView1.Name = "elDataGridView1";
      this.elDataGridView1.ReadOnly = true;
      this.elDataGridView1.RowHeadersVisible = false;
      this.elDataGridView1.SelectionMode =
          System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.elDataGridView1.SelectionStyle.PaintType =
          Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
      this.elDataGridView1.SelectionStyle.SolidColor =
          System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(176)))), ((int)(((byte)(196)))), ((int)(((byte)(222)))));
      this.elDataGridView1.Size = new System.Drawing.Size(424, 167);
      this.elDataGridView1.TabIndex = 32;
      this.elDataGridView1.VisualStyle =
          Draterio.Windows.Forms.v1.EntryLib.DataGridViewVisualStyles.Office2007;
      this.elDataGridView1.CellMouseUp +=
          new System.Windows.Forms.DataGridViewCellMouseEventHandler(
          this.elDataGridView1_CellMouseUp);
      // 
      // Column1
      // 
      this.Column1.HeaderText = "Support Id";
      this.Column1.Name = "Column1";
      this.Column1.ReadOnly = true;
      // 
      // Column2
      // 
      this.Column2.HeaderText = "Requested By";
      this.Column2.Name = "Column2";
      this.Column2.ReadOnly = true;
      // 
      // Column4
      // 
      this.Column4.HeaderText = "Status";
      this.Column4.Name = "Column4";
      this.Column4.ReadOnly = true;
      // 
      // Column3
      // 
      this.Column3.HeaderText = "Dismiss";
      this.Column3.Name = "Column3";
      this.Column3.ReadOnly = true;
      // 
      // elLabel2
      // 
      this.elLabel2.BackgroundStyle.PaintType =
          Draterio.Windows.Forms.v1.Common.PaintTypes.ImageStyle;
      this.elLabel2.BorderStyle.BorderShape.BottomLeft =
          Draterio.Windows.Forms.v1.Common.BorderShapes.None;
      this.elLabel2.BorderStyle.BorderShape.BottomRight =
          Draterio.Windows.Forms.v1.Common.BorderShapes.None;
      this.elLabel2.BorderStyle.BorderShape.TopLeft =
          Draterio.Windows.Forms.v1.Common.BorderShapes.None;
      this.elLabel2.BorderStyle.BorderShape.TopRight =
          Draterio.Windows.Forms.v1.Common.BorderShapes.None;
      this.elLabel2.BorderStyle.BorderType =
          Draterio.Windows.Forms.v1.Common.BorderTypes.Simple;
      PaintStyle2.PaintType =
          Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
      PaintStyle2.SolidColor =
          System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
      this.elLabel2.FlashStyle = PaintStyle2;
      this.elLabel2.Location = new System.Drawing.Point(7, 141);
      this.elLabel2.Name = "elLabel2";
      this.elLabel2.Size = new System.Drawing.Size(576, 55);
      this.elLabel2.TabIndex = 5;
      this.elLabel2.TabStop = false;
      this.elLabel2.TextStyle.Text = resources.GetString(
          "resource.Text");
      // 
      // elEntryBox4
      // 
      this.elEntryBox4.CaptionStyle.BackgroundStyle.PaintType =
          Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
      this.elEntryBox4.CaptionStyle.BackgroundStyle.SolidColor =
          System.Drawing.Color.SteelBlue;
      this.elEntryBox4.CaptionStyle.BorderStyle.BorderType =
          Draterio.Windows.Forms.v1.Common.BorderTypes.Simple;
      this.elEntryBox4.CaptionStyle.FlashStyle.PaintType =
          Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
      this.elEntryBox4.CaptionStyle.FlashStyle.SolidColor =
          System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
      this.elEntryBox4.CaptionStyle.TextStyle.BackColor =
          System.Drawing.SystemColors.ControlText;
      this.elEntryBox4.CaptionStyle.TextStyle.Font =
          new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
          System.Drawing.FontStyle.Bold);
      this.elEntryBox4.CaptionStyle.TextStyle.ForeColor =
          System.Drawing.SystemColors.Window;
      this.elEntryBox4.CaptionStyle.TextStyle.Text = "Mask";
      this.elEntryBox4.CaptionStyle.TextStyle.TextType =
          Draterio.Windows.Forms.v1.Common.TextTypes.GDIPlus;
      this.elEntryBox4.EditBoxStyle.BorderStyle.BorderType =
          Draterio.Windows.Forms.v1.Common.BorderTypes.Simple;
      this.elEntryBox4.EditBoxStyle.ForeColor =
          System.Drawing.SystemColors.WindowText;
      this.elEntryBox4.Location = new System.Drawing.Point(232, 110);
      this.elEntryBox4.Name = "elEntryBox4";
      this.elEntryBox4.Size = new System.Drawing.Size(219, 25);
      this.elEntryBox4.TabIndex = 3;
      this.elEntryBox4.ValidationStyle.MaskValidationStyle.Mask =
          "(999)000-0000";
      this.elEntryBox4.ValidationStyle.PasswordChar = '\0';
      this.elEntryBox4.ValidationStyle.ValidationType =
          Draterio.Windows.Forms.v1.EntryLib.ValidationTypes.Mask;
      this.elEntryBox4.Value = "(   )   -    ";
      this.elEntryBox4.VisualStyle =
          Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Office2007;
      // 
      // elEntryBox3
      // 
      this.elEntryBox3.ButtonStyle.Buttons.Add(this.elEntryBoxButton3);
      this.elEntryBox3.ButtonStyle.Buttons.Add(this.elEntryBoxButton4);
      this.elEntryBox3.CaptionStyle.BackgroundStyle.PaintType =
          Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
      this.elEntryBox3.CaptionStyle.BackgroundStyle.SolidColor =
          System.Drawing.Color.SteelBlue;
      this.elEntryBox3.CaptionStyle.BorderStyle.BorderType =
          Draterio.Windows.Forms.v1.Common.BorderTypes.Simple;
      this.elEntryBox3.CaptionStyle.FlashStyle.PaintType =
          Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
      this.elEntryBox3.CaptionStyle.FlashStyle.SolidColor =
          System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
      this.elEntryBox3.CaptionStyle.TextStyle.BackColor =
          System.Drawing.SystemColors.ControlText;
      this.elEntryBox3.CaptionStyle.TextStyle.Font =
          new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
          System.Drawing.FontStyle.Bold);
      this.elEntryBox3.CaptionStyle.TextStyle.ForeColor =
          System.Drawing.SystemColors.Window;
      this.elEntryBox3.CaptionStyle.TextStyle.Text =
          "Numeric";
      this.elEntryBox3.CaptionStyle.TextStyle.TextType =
          Draterio.Windows.Forms.v1.Common.TextTypes.GDIPlus;
      this.elEntryBox3.EditBoxStyle.BorderStyle.BorderType =
          Draterio.Windows.Forms.v1.Common.BorderTypes.Simple;
      this.elEntryBox3.EditBoxStyle.ForeColor =
          System.Drawing.SystemColors.WindowText;
      this.elEntryBox3.Location = new System.Drawing.Point(232, 79);
      this.elEntryBox3.Name = "elEntryBox3";
      this.elEntryBox3.Size = new System.Drawing.Size(219, 25);
      this.elEntryBox3.TabIndex = 1;
      this.elEntryBox3.ValidationStyle.PasswordChar = '\0';
      this.elEntryBox3.ValidationStyle.ValidationType =
          Draterio.Windows.Forms.v1.EntryLib.ValidationTypes.Numeric;
      this.elEntryBox3.Value = 0;
      this.elEntryBox3.VisualStyle =
          Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Office2007;
      // 
      // elEntryBoxButton3
      // 
      this.elEntryBoxButton3.BackgroundStyle.GradientEndColor =
          System.Drawing.Color.LightSteelBlue;
      this.elEntryBoxButton3.BackgroundStyle.GradientStartColor =
          System.Drawing.Color.White;
      this.elEntryBoxButton3.BorderColor =
          System.Drawing.Color.SteelBlue;
      this.elEntryBoxButton3.ButtonType =
          Draterio.Windows.Forms.v1.EntryLib.EntryBoxButtonTypes.DropDown;
      this.elEntryBoxButton3.DropDownControl = this.elCalculator1;
      this.elEntryBoxButton3.DropDownShadowType =
          Draterio.Windows.Forms.v1.Common.DropDownShadowTypes.Gray;
      this.elEntryBoxButton3.ForegroundImageStyle.ImageAlign =
          System.Drawing.ContentAlignment.MiddleCenter;
      GradientBlend10.Factor = 0F;
      GradientBlend10.Position = 0F;
      GradientBlend11.Factor = 0F;
      GradientBlend11.Position = 0.5F;
      GradientBlend12.Factor = 1F;
      GradientBlend12.Position = 1F;
      this.elEntryBoxButton3.StateStyles.HoverStyle.BackgroundGradientBlend.Add(GradientBlend10);
      this.elEntryBoxButton3.StateStyles.HoverStyle.BackgroundGradientBlend.Add(GradientBlend11);
      this.elEntryBoxButton3.StateStyles.HoverStyle.BackgroundGradientBlend.Add(GradientBlend12);
      this.elEntryBoxButton3.StateStyles.PressedStyle.BackgroundGradientEndColor =
          System.Drawing.Color.White;
      this.elEntryBoxButton3.StateStyles.PressedStyle.BackgroundGradientStartColor =
          System.Drawing.Color.LightSteelBlue;
      this.elEntryBoxButton3.TextStyle.TextAlign =
          System.Drawing.ContentAlignment.MiddleCenter;
      this.elEntryBoxButton3.VisualStyle =
          Draterio.Windows.Forms.v1.Common.EditorButtonVisualStyles.Imaged;
      // 
      // elCalculator1
      // 
      this.elCalculator1.ButtonTexts = new string[] {
            "Round",
            "Back",
            "CE",
            "C",
            "MC",
            "MR",
            "MS",
            "M+",
            "÷",
            "X",
            "-",
            "+",
            "%",
            "1/ x",
            "=",
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "+/-",
            ".",
            "Ok",
            "Cancel"};
      this.elCalculator1.ButtonVisualStyle =
          Draterio.Windows.Forms.v1.EntryLib.CalculatorButtonVisualStyles.Imaged;
      this.elCalculator1.ContainerStyle.BackgroundStyle.GradientAngle =
          45F;
      this.elCalculator1.ContainerStyle.BackgroundStyle.GradientEndColor =
          System.Drawing.Color.LightSteelBlue;
      this.elCalculator1.ContainerStyle.BackgroundStyle.GradientStartColor =
          System.Drawing.Color.White;
      this.elCalculator1.ContainerStyle.BorderStyle.SolidColor =
          System.Drawing.Color.SteelBlue;
      this.elCalculator1.ContainerStyle.VisualStyle =
          Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Office2007;
      this.elCalculator1.Expanded = true;
      this.elCalculator1.FooterStyle.BackgroundStyle.GradientAngle =
          0F;
      this.elCalculator1.FooterStyle.BackgroundStyle.GradientEndColor =
          System.Drawing.Color.LightSteelBlue;
      this.elCalculator1.FooterStyle.BackgroundStyle.GradientStartColor =
          System.Drawing.Color.SteelBlue;
      this.elCalculator1.FooterStyle.FlashStyle.GradientAngle =
          0F;
      this.elCalculator1.FooterStyle.FlashStyle.PaintType =
          Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
      this.elCalculator1.FooterStyle.FlashStyle.SolidColor =
          System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
      this.elCalculator1.FooterStyle.ForegroundImageStyle.ImageAlign =
          System.Drawing.ContentAlignment.MiddleLeft;
      this.elCalculator1.FooterStyle.TextStyle.ForeColor =
          System.Drawing.Color.White;
      this.elCalculator1.FooterStyle.TextStyle.Text =
          "Footer of elCalculator1";
      this.elCalculator1.FooterStyle.Visible = false;
      this.elCalculator1.FooterStyle.VisualStyle =
          Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Office2007;
      this.elCalculator1.HeaderStyle.BackgroundStyle.GradientEndColor =
          System.Drawing.Color.LightSteelBlue;
      this.elCalculator1.HeaderStyle.BackgroundStyle.GradientStartColor =
          System.Drawing.Color.SteelBlue;
      this.elCalculator1.HeaderStyle.FlashStyle.PaintType =
          Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
      this.elCalculator1.HeaderStyle.FlashStyle.SolidColor =
          System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
      this.elCalculator1.HeaderStyle.ForegroundImageStyle.ImageAlign =
          System.Drawing.ContentAlignment.MiddleLeft;
      this.elCalculator1.HeaderStyle.Height = 24;
      this.elCalculator1.HeaderStyle.TextStyle.BackColor =
          System.Drawing.Color.Black;
      this.elCalculator1.HeaderStyle.TextStyle.Font =
          new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
          System.Drawing.FontStyle.Bold);
      this.elCalculator1.HeaderStyle.TextStyle.ForeColor =
          System.Drawing.Color.White;
      this.elCalculator1.HeaderStyle.TextStyle.Text = "Calculator";
      this.elCalculator1.HeaderStyle.TextStyle.TextType =
          Draterio.Windows.Forms.v1.Common.TextTypes.GDIPlus;
      this.elCalculator1.HeaderStyle.VisualStyle =
          Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Office2007;
      this.elCalculator1.Location = new System.Drawing.Point(438, 255);
      this.elCalculator1.Name = "elCalculator1";
      this.elCalculator1.Size = new System.Drawing.Size(175, 178);
      this.elCalculator1.TabIndex = 7;
      this.elCalculator1.Visible = false;
      // 
      // elEntryBoxButton4
      // 
      this.elEntryBoxButton4.BackgroundStyle.GradientEndColor =
          System.Drawing.Color.LightSteelBlue;
      this.elEntryBoxButton4.BackgroundStyle.GradientStartColor =
          System.Drawing.Color.White;
      this.elEntryBoxButton4.BorderColor =
          System.Drawing.Color.SteelBlue;
      this.elEntryBoxButton4.ButtonType =
          Draterio.Windows.Forms.v1.EntryLib.EntryBoxButtonTypes.Spin;
      this.elEntryBoxButton4.ForegroundImageStyle.ImageAlign =
          System.Drawing.ContentAlignment.MiddleCenter;
      GradientBlend13.Factor = 0F;
      GradientBlend13.Position = 0F;
      GradientBlend14.Factor = 0F;
      GradientBlend14.Position = 0.5F;
      GradientBlend15.Factor = 1F;
      GradientBlend15.Position = 1F;
      this.elEntryBoxButton4.StateStyles.HoverStyle.BackgroundGradientBlend.Add(GradientBlend13);
      this.elEntryBoxButton4.StateStyles.HoverStyle.BackgroundGradientBlend.Add(GradientBlend14);
      this.elEntryBoxButton4.StateStyles.HoverStyle.BackgroundGradientBlend.Add(GradientBlend15);
      this.elEntryBoxButton4.StateStyles.PressedStyle.BackgroundGradientEndColor =
          System.Drawing.Color.White;
      this.elEntryBoxButton4.StateStyles.PressedStyle.BackgroundGradientStartColor =
          System.Drawing.Color.LightSteelBlue;
      this.elEntryBoxButton4.TextStyle.TextAlign =
          System.Drawing.ContentAlignment.MiddleCenter;
      this.elEntryBoxButton4.VisualStyle =
          Draterio.Windows.Forms.v1.Common.EditorButtonVisualStyles.Imaged;
      // 
      // elEntryBox2
      // 
      this.elEntryBox2.CaptionStyle.BackgroundStyle.PaintType =
          Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
      this.elEntryBox2.CaptionStyle.BackgroundStyle.SolidColor =
          System.Drawing.Color.SteelBlue;
      this.elEntryBox2.CaptionStyle.BorderStyle.BorderType =
          Draterio.Windows.Forms.v1.Common.BorderTypes.Simple;
      this.elEntryBox2.CaptionStyle.FlashStyle.PaintType =
          Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
      this.elEntryBox2.CaptionStyle.FlashStyle.SolidColor =
          System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
      this.elEntryBox2.CaptionStyle.TextStyle.BackColor =
          System.Drawing.SystemColors.ControlText;
      this.elEntryBox2.CaptionStyle.TextStyle.Font =
          new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
          System.Drawing.FontStyle.Bold);
      this.elEntryBox2.CaptionStyle.TextStyle.ForeColor =
          System.Drawing.SystemColors.Window;
      this.elEntryBox2.CaptionStyle.TextStyle.Text =
          "String";
      this.elEntryBox2.CaptionStyle.TextStyle.TextType =
          Draterio.Windows.Forms.v1.Common.TextTypes.GDIPlus;
      this.elEntryBox2.EditBoxStyle.BorderStyle.BorderType =
          Draterio.Windows.Forms.v1.Common.BorderTypes.Simple;
      this.elEntryBox2.EditBoxStyle.ForeColor =
          System.Drawing.SystemColors.WindowText;
      this.elEntryBox2.Location = new System.Drawing.Point(7, 79);
      this.elEntryBox2.Name = "elEntryBox2";
      this.elEntryBox2.Size = new System.Drawing.Size(219, 25);
      this.elEntryBox2.TabIndex = 0;
      this.elEntryBox2.ValidationStyle.DateTimeValidationStyle.EntryType =
          Draterio.Windows.Forms.v1.EntryLib.DateTimeEntryTypes.Date;
      this.elEntryBox2.ValidationStyle.PasswordChar = '\0';
      this.elEntryBox2.ValidationStyle.StringValidationStyle.CharacterCasing =
          Draterio.Windows.Forms.v1.EntryLib.CharacterCasing.Normal;
      this.elEntryBox2.Value = "";
      this.elEntryBox2.VisualStyle =
          Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Office2007;
      // 
      // elLabel1
      // 
      this.elLabel1.BackgroundStyle.PaintType =
          Draterio.Windows.Forms.v1.Common.PaintTypes.ImageStyle;
      this.elLabel1.BorderStyle.BorderShape.BottomLeft =
          Draterio.Windows.Forms.v1.Common.BorderShapes.None;
      this.elLabel1.BorderStyle.BorderShape.BottomRight =
          Draterio.Windows.Forms.v1.Common.BorderShapes.None;
      this.elLabel1.BorderStyle.BorderShape.TopLeft =
          Draterio.Windows.Forms.v1.Common.BorderShapes.None;
      this.elLabel1.BorderStyle.BorderShape.TopRight =
          Draterio.Windows.Forms.v1.Common.BorderShapes.None;
      this.elLabel1.BorderStyle.BorderType =
          Draterio.Windows.Forms.v1.Common.BorderTypes.Simple;
      PaintStyle1.PaintType =
          Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
      PaintStyle1.SolidColor =
          System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
      this.elLabel1.FlashStyle = PaintStyle1;
      this.elLabel1.Location = new System.Drawing.Point(8, 30);
      this.elLabel1.Name = "elLabel1";
      this.elLabel1.Size = new System.Drawing.Size(582, 46);
      this.elLabel1.TabIndex = 2;
      this.elLabel1.TabStop = false;
      this.elLabel1.TextStyle.Text = resources.GetString(
          "resource.Text1");
      // 
      // elEntryBox1
      // 
      this.elEntryBox1.ButtonStyle.Buttons.Add(this.elEntryBoxButton1);
      this.elEntryBox1.ButtonStyle.Buttons.Add(this.elEntryBoxButton2);
      this.elEntryBox1.CaptionStyle.BackgroundStyle.PaintType =
          Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
      this.elEntryBox1.CaptionStyle.BackgroundStyle.SolidColor =
          System.Drawing.Color.SteelBlue;
      this.elEntryBox1.CaptionStyle.BorderStyle.BorderType =
          Draterio.Windows.Forms.v1.Common.BorderTypes.Simple;
      this.elEntryBox1.CaptionStyle.FlashStyle.PaintType =
          Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
      this.elEntryBox1.CaptionStyle.FlashStyle.SolidColor =
          System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
      this.elEntryBox1.CaptionStyle.TextStyle.BackColor =
          System.Drawing.SystemColors.ControlText;
      this.elEntryBox1.CaptionStyle.TextStyle.Font =
          new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
          System.Drawing.FontStyle.Bold);
      this.elEntryBox1.CaptionStyle.TextStyle.ForeColor =
          System.Drawing.SystemColors.Window;
      this.elEntryBox1.CaptionStyle.TextStyle.Text =
          "Date Time";
      this.elEntryBox1.CaptionStyle.TextStyle.TextType =
          Draterio.Windows.Forms.v1.Common.TextTypes.GDIPlus;
      this.elEntryBox1.EditBoxStyle.BorderStyle.BorderType =
          Draterio.Windows.Forms.v1.Common.BorderTypes.Simple;
      this.elEntryBox1.EditBoxStyle.ForeColor =
          System.Drawing.SystemColors.WindowText;
      this.elEntryBox1.Location = new System.Drawing.Point(7, 110);
      this.elEntryBox1.Name = "elEntryBox1";
      this.elEntryBox1.Size = new System.Drawing.Size(219, 25);
      this.elEntryBox1.TabIndex = 2;
      this.elEntryBox1.ValidationStyle.DateTimeValidationStyle.EntryType =
          Draterio.Windows.Forms.v1.EntryLib.DateTimeEntryTypes.Date;
      this.elEntryBox1.ValidationStyle.NullType =
          Draterio.Windows.Forms.v1.EntryLib.NullTypes.Today;
      this.elEntryBox1.ValidationStyle.PasswordChar = '\0';
      this.elEntryBox1.ValidationStyle.ValidationType =
          Draterio.Windows.Forms.v1.EntryLib.ValidationTypes.DateTime;
      this.elEntryBox1.Value = new System.DateTime(2009, 1, 15, 0, 0, 0, 0);
      this.elEntryBox1.VisualStyle =
          Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Office2007;
      // 
      // elEntryBoxButton1
      // 
      this.elEntryBoxButton1.BackgroundStyle.GradientEndColor =
          System.Drawing.Color.LightSteelBlue;
      this.elEntryBoxButton1.BackgroundStyle.GradientStartColor =
          System.Drawing.Color.White;
      this.elEntryBoxButton1.BorderColor =
          System.Drawing.Color.SteelBlue;
      this.elEntryBoxButton1.ButtonType =
          Draterio.Windows.Forms.v1.EntryLib.EntryBoxButtonTypes.DropDown;
      this.elEntryBoxButton1.DropDownControl = this.elCalendar1;
      this.elEntryBoxButton1.DropDownShadowType =
          Draterio.Windows.Forms.v1.Common.DropDownShadowTypes.Gray;
      this.elEntryBoxButton1.ForegroundImageStyle.ImageAlign =
          System.Drawing.ContentAlignment.MiddleCenter;
      GradientBlend16.Factor = 0F;
      GradientBlend16.Position = 0F;
      GradientBlend17.Factor = 0F;
      GradientBlend17.Position = 0.5F;
      GradientBlend18.Factor = 1F;
      GradientBlend18.Position = 1F;
      this.elEntryBoxButton1.StateStyles.HoverStyle.BackgroundGradientBlend.Add(GradientBlend16);
      this.elEntryBoxButton1.StateStyles.HoverStyle.BackgroundGradientBlend.Add(GradientBlend17);
      this.elEntryBoxButton1.StateStyles.HoverStyle.BackgroundGradientBlend.Add(GradientBlend18);
      this.elEntryBoxButton1.StateStyles.PressedStyle.BackgroundGradientEndColor =
          System.Drawing.Color.White;
      this.elEntryBoxButton1.StateStyles.PressedStyle.BackgroundGradientStartColor =
          System.Drawing.Color.LightSteelBlue;
      this.elEntryBoxButton1.TextStyle.TextAlign =
          System.Drawing.ContentAlignment.MiddleCenter;
      this.elEntryBoxButton1.VisualStyle =
          Draterio.Windows.Forms.v1.Common.EditorButtonVisualStyles.Imaged;
      // 
      // elCalendar1
      // 
      this.elCalendar1.ButtonVisualStyle =
          Draterio.Windows.Forms.v1.EntryLib.CalendarButtonVisualStyles.Imaged;
      this.elCalendar1.CaptionBackgroundStyle.PaintType =
          Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
      this.elCalendar1.CaptionBackgroundStyle.SolidColor =
          System.Drawing.Color.LightSteelBlue;
      this.elCalendar1.ContainerStyle.BackgroundStyle.GradientAngle =
          45F;
      this.elCalendar1.ContainerStyle.BackgroundStyle.PaintType =
          Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
      this.elCalendar1.ContainerStyle.BackgroundStyle.SolidColor =
          System.Drawing.SystemColors.Window;
      this.elCalendar1.ContainerStyle.BorderStyle.BorderShape.BottomLeft =
          Draterio.Windows.Forms.v1.Common.BorderShapes.None;
      this.elCalendar1.ContainerStyle.BorderStyle.BorderShape.BottomRight =
          Draterio.Windows.Forms.v1.Common.BorderShapes.None;
      this.elCalendar1.ContainerStyle.BorderStyle.SolidColor =
          System.Drawing.Color.SteelBlue;
      this.elCalendar1.ContainerStyle.VisualStyle =
          Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Office2007;
      this.elCalendar1.Expanded = true;
      this.elCalendar1.FooterStyle.BackgroundStyle.GradientAngle =
          0F;
      this.elCalendar1.FooterStyle.BackgroundStyle.GradientEndColor =
          System.Drawing.Color.LightSteelBlue;
      this.elCalendar1.FooterStyle.BackgroundStyle.GradientStartColor =
          System.Drawing.Color.SteelBlue;
      this.elCalendar1.FooterStyle.FlashStyle.GradientAngle =
          0F;
      this.elCalendar1.FooterStyle.FlashStyle.PaintType =
          Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
      this.elCalendar1.FooterStyle.FlashStyle.SolidColor =
          System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
      this.elCalendar1.FooterStyle.ForegroundImageStyle.ImageAlign =
          System.Drawing.ContentAlignment.MiddleLeft;
      this.elCalendar1.FooterStyle.TextStyle.ForeColor =
          System.Drawing.Color.White;
      this.elCalendar1.FooterStyle.TextStyle.Text =
          "Footer of elCalendar1";
      this.elCalendar1.FooterStyle.Visible = false;
      this.elCalendar1.FooterStyle.VisualStyle =
          Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Office2007;
      this.elCalendar1.HeaderStyle.BackgroundStyle.GradientEndColor =
          System.Drawing.Color.LightSteelBlue;
      this.elCalendar1.HeaderStyle.BackgroundStyle.GradientStartColor =
          System.Drawing.Color.SteelBlue;
      this.elCalendar1.HeaderStyle.FlashStyle.PaintType =
          Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
      this.elCalendar1.HeaderStyle.FlashStyle.SolidColor =
          System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
      this.elCalendar1.HeaderStyle.ForegroundImageStyle.ImageAlign =
          System.Drawing.ContentAlignment.MiddleLeft;
      this.elCalendar1.HeaderStyle.Height = 24;
      this.elCalendar1.HeaderStyle.TextStyle.BackColor =
          System.Drawing.Color.Black;
      this.elCalendar1.HeaderStyle.TextStyle.Font =
          new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
          System.Drawing.FontStyle.Bold);
      this.elCalendar1.HeaderStyle.TextStyle.ForeColor =
          System.Drawing.Color.White;
      this.elCalendar1.HeaderStyle.TextStyle.Text =
          "Pick a date...";
      this.elCalendar1.HeaderStyle.TextStyle.TextType =
          Draterio.Windows.Forms.v1.Common.TextTypes.GDIPlus;
      this.elCalendar1.HeaderStyle.VisualStyle =
          Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Office2007;
      this.elCalendar1.Location = new System.Drawing.Point(457, 316);
      this.elCalendar1.Name = "elCalendar1";
      this.elCalendar1.NullType =
          Draterio.Windows.Forms.v1.EntryLib.NullTypes.Today;
      this.elCalendar1.SelectionBackColor =
          System.Drawing.Color.LightSteelBlue;
      this.elCalendar1.Size = new System.Drawing.Size(156, 178);
      this.elCalendar1.TabIndex = 7;
      this.elCalendar1.TodayBorderColor =
          System.Drawing.Color.SteelBlue;
      this.elCalendar1.TodayDate = new System.DateTime(2009, 1, 15, 0, 0, 0, 0);
      this.elCalendar1.Value = new System.DateTime(2009, 1, 15, 0, 0, 0, 0);
      this.elCalendar1.Values = new System.DateTime[] {
          new System.DateTime(2009, 1, 15, 0, 0, 0, 0)};
      this.elCalendar1.Visible = false;
      this.elCalendar1.VisualStyle =
          Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Office2007;
      // 
      // elEntryBoxButton2
      // 
      this.elEntryBoxButton2.BackgroundStyle.GradientEndColor =
          System.Drawing.Color.LightSteelBlue;
      this.elEntryBoxButton2.BackgroundStyle.GradientStartColor =
          System.Drawing.Color.White;
      this.elEntryBoxButton2.BorderColor =
          System.Drawing.Color.SteelBlue;
      this.elEntryBoxButton2.ButtonType =
          Draterio.Windows.Forms.v1.EntryLib.EntryBoxButtonTypes.Spin;
      this.elEntryBoxButton2.ForegroundImageStyle.ImageAlign =
          System.Drawing.ContentAlignment.MiddleCenter;
      GradientBlend19.Factor = 0F;
      GradientBlend19.Position = 0F;
      GradientBlend20.Factor = 0F;
      GradientBlend20.Position = 0.5F;
      GradientBlend21.Factor = 1F;
      GradientBlend21.Position = 1F;
      this.elEntryBoxButton2.StateStyles.HoverStyle.BackgroundGradientBlend.Add(GradientBlend19);
      this.elEntryBoxButton2.StateStyles.HoverStyle.BackgroundGradientBlend.Add(GradientBlend20);
      this.elEntryBoxButton2.StateStyles.HoverStyle.BackgroundGradientBlend.Add(GradientBlend21);
      this.elEntryBoxButton2.StateStyles.PressedStyle.BackgroundGradientEndColor =
          System.Drawing.Color.White;
      this.elEntryBoxButton2.StateStyles.PressedStyle.BackgroundGradientStartColor =
          System.Drawing.Color.LightSteelBlue;
      this.elEntryBoxButton2.TextStyle.TextAlign =
          System.Drawing.ContentAlignment.MiddleCenter;
      this.elEntryBoxButton2.VisualStyle =
          Draterio.Windows.Forms.v1.Common.EditorButtonVisualStyles.Imaged;
      // 
      // ELBtnClose
      // 
      this.ELBtnClose.BackgroundStyle.GradientEndColor =
          System.Drawing.Color.LightSteelBlue;
      this.ELBtnClose.BackgroundStyle.GradientStartColor =
          System.Drawing.Color.White;
      this.ELBtnClose.BorderStyle.EdgeRadius = 7;
      this.ELBtnClose.BorderStyle.SmoothingMode =
          Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
      this.ELBtnClose.BorderStyle.SolidColor =
          System.Drawing.Color.SteelBlue;
      this.ELBtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.ELBtnClose.FlashStyle.PaintType =
          Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
      this.ELBtnClose.FlashStyle.SolidColor =
          System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
      this.ELBtnClose.ForegroundImageStyle.ImageAlign =
          System.Drawing.ContentAlignment.MiddleCenter;
      this.ELBtnClose.Location = new System.Drawing.Point(527, 255);
      this.ELBtnClose.Name = "ELBtnClose";
      this.ELBtnClose.Size = new System.Drawing.Size(75, 23);
      this.ELBtnClose.StateStyles.DisabledStyle.BackgroundPaintType =
          Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
      this.ELBtnClose.StateStyles.DisabledStyle.BackgroundSolidColor =
          System.Drawing.Color.LightSteelBlue;
      this.ELBtnClose.StateStyles.FocusStyle.BackgroundGradientEndColor =
          System.Drawing.Color.LightSteelBlue;
      this.ELBtnClose.StateStyles.FocusStyle.BackgroundGradientStartColor =
          System.Drawing.Color.SteelBlue;
      GradientBlend25.Factor = 0F;
      GradientBlend25.Position = 0F;
      GradientBlend26.Factor = 0F;
      GradientBlend26.Position = 0.5F;
      GradientBlend27.Factor = 1F;
      GradientBlend27.Position = 1F;
      this.ELBtnClose.StateStyles.HoverStyle.BackgroundGradientBlend.Add(GradientBlend25);
      this.ELBtnClose.StateStyles.HoverStyle.BackgroundGradientBlend.Add(GradientBlend26);
      this.ELBtnClose.StateStyles.HoverStyle.BackgroundGradientBlend.Add(GradientBlend27);
      this.ELBtnClose.StateStyles.PressedStyle.BackgroundGradientEndColor =
          System.Drawing.Color.White;
      this.ELBtnClose.StateStyles.PressedStyle.BackgroundGradientStartColor =
          System.Drawing.Color.LightSteelBlue;
      this.ELBtnClose.TabIndex = 1;
      this.ELBtnClose.TextStyle.Text = "Close";
      this.ELBtnClose.TextStyle.TextAlign =
          System.Drawing.ContentAlignment.MiddleCenter;
      this.ELBtnClose.TextStyle.TextType =
          Draterio.Windows.Forms.v1.Common.TextTypes.GDIPlus;
      this.ELBtnClose.VisualStyle =
          Draterio.Windows.Forms.v1.EntryLib.ButtonVisualStyles.Imaged;
      // 
      // ımageList1
      // 
      this.ımageList1.ImageStream =
          ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(
          "ımageList1.ImageStream")));
      this.ımageList1.TransparentColor =
          System.Drawing.Color.Empty;
      this.ımageList1.Images.SetKeyName(0, "Flag_greenHS.png");
      this.ımageList1.Images.SetKeyName(1, "Flag_redHS.png");
      // 
      // elButton1
      // 
      this.elButton1.BackgroundStyle.GradientEndColor =
          System.Drawing.Color.LightSteelBlue;
      this.elButton1.BackgroundStyle.GradientStartColor =
          System.Drawing.Color.White;
      this.elButton1.BorderStyle.EdgeRadius = 7;
      this.elButton1.BorderStyle.SmoothingMode =
          Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
      this.elButton1.BorderStyle.SolidColor =
          System.Drawing.Color.SteelBlue;
      this.elButton1.FlashStyle.PaintType =
          Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
      this.elButton1.FlashStyle.SolidColor =
          System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
      this.elButton1.ForegroundImageStyle.ImageAlign =
          System.Drawing.ContentAlignment.MiddleCenter;
      this.elButton1.Location = new System.Drawing.Point(12, 255);
      this.elButton1.Name = "elButton1";
      this.elButton1.Size = new System.Drawing.Size(90, 23);
      this.elButton1.StateStyles.DisabledStyle.BackgroundPaintType =
          Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
      this.elButton1.StateStyles.DisabledStyle.BackgroundSolidColor =
          System.Drawing.Color.LightSteelBlue;
      this.elButton1.StateStyles.FocusStyle.BackgroundGradientEndColor =
          System.Drawing.Color.LightSteelBlue;
      this.elButton1.StateStyles.FocusStyle.BackgroundGradientStartColor =
          System.Drawing.Color.SteelBlue;
      GradientBlend28.Factor = 0F;
      GradientBlend28.Position = 0F;
      GradientBlend29.Factor = 0F;
      GradientBlend29.Position = 0.5F;
      GradientBlend30.Factor = 1F;
      GradientBlend30.Position = 1F;
      this.elButton1.StateStyles.HoverStyle.BackgroundGradientBlend.Add(GradientBlend28);
      this.elButton1.StateStyles.HoverStyle.BackgroundGradientBlend.Add(GradientBlend29);
      this.elButton1.StateStyles.HoverStyle.BackgroundGradientBlend.Add(GradientBlend30);
      this.elButton1.StateStyles.PressedStyle.BackgroundGradientEndColor =
          System.Drawing.Color.White;
      this.elButton1.StateStyles.PressedStyle.BackgroundGradientStartColor =
          System.Drawing.Color.LightSteelBlue;
      this.elButton1.TabIndex = 33;
      this.elButton1.TextStyle.Text = "Flash Caption";
      this.elButton1.TextStyle.TextAlign =
          System.Drawing.ContentAlignment.MiddleCenter;
      this.elButton1.TextStyle.TextType =
          Draterio.Windows.Forms.v1.Common.TextTypes.GDIPlus;
      this.elButton1.VisualStyle =
           Draterio.Windows.Forms.v1.EntryLib.ButtonVisualStyles.Imaged;
      this.elButton1.Click +=
          new System.EventHandler(this.elButton1_Click);
      // 
      // elButton2
      // 
      this.elButton2.BackgroundStyle.GradientEndColor =
          System.Drawing.Color.LightSteelBlue;
      this.elButton2.BackgroundStyle.GradientStartColor =
          System.Drawing.Color.White;
      this.elButton2.BorderStyle.EdgeRadius = 7;
      this.elButton2.BorderStyle.SmoothingMode =
          Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
      this.elButton2.BorderStyle.SolidColor =
          System.Drawing.Color.SteelBlue;
      this.elButton2.FlashStyle.PaintType =
          Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
      this.elButton2.FlashStyle.SolidColor =
          System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
      this.elButton2.ForegroundImageStyle.ImageAlign =
          System.Drawing.ContentAlignment.MiddleCenter;
      this.elButton2.Location = new System.Drawing.Point(108, 255);
      this.elButton2.Name = "elButton2";
      this.elButton2.Size = new System.Drawing.Size(90, 23);
      this.elButton2.StateStyles.DisabledStyle.BackgroundPaintType =
          Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
      this.elButton2.StateStyles.DisabledStyle.BackgroundSolidColor =
          System.Drawing.Color.LightSteelBlue;
      this.elButton2.StateStyles.FocusStyle.BackgroundGradientEndColor =
          System.Drawing.Color.LightSteelBlue;
      this.elButton2.StateStyles.FocusStyle.BackgroundGradientStartColor =
          System.Drawing.Color.SteelBlue;
      GradientBlend31.Factor = 0F;
      GradientBlend31.Position = 0F;
      GradientBlend32.Factor = 0F;
      GradientBlend32.Position = 0.5F;
      GradientBlend33.Factor = 1F;
      GradientBlend33.Position = 1F;
      this.elButton2.StateStyles.HoverStyle.BackgroundGradientBlend.Add(GradientBlend31);
      this.elButton2.StateStyles.HoverStyle.BackgroundGradientBlend.Add(GradientBlend32);
      this.elButton2.StateStyles.HoverStyle.BackgroundGradientBlend.Add(GradientBlend33);
      this.elButton2.StateStyles.PressedStyle.BackgroundGradientEndColor =
          System.Drawing.Color.White;
      this.elButton2.StateStyles.PressedStyle.BackgroundGradientStartColor =
          System.Drawing.Color.LightSteelBlue;
      this.elButton2.TabIndex = 34;
      this.elButton2.TextStyle.Text = "Flash EditBox";
      this.elButton2.TextStyle.TextAlign =
          System.Drawing.ContentAlignment.MiddleCenter;
      this.elButton2.TextStyle.TextType =
          Draterio.Windows.Forms.v1.Common.TextTypes.GDIPlus;
      this.elButton2.VisualStyle =
           Draterio.Windows.Forms.v1.EntryLib.ButtonVisualStyles.Imaged;
      this.elButton2.Click +=
          new System.EventHandler(this.elButton2_Click);
      // 
      // FrmELEntryBox
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.ELBtnClose;
      this.ClientSize = new System.Drawing.Size(614, 282);
      this.Controls.Add(this.elButton2);
      this.Controls.Add(this.elButton1);
      this.Controls.Add(this.ELBtnClose);
      this.Controls.Add(this.elRichPanel1);
      this.Controls.Add(this.elCalculator1);
      this.Controls.Add(this.elCalendar1);
      this.Controls.Add(this.elGroupBox1);
      this.Controls.Add(this.elRichPanel2);
      this.DoubleBuffered = true;
      this.FormBorderStyle =
          System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject(
          "$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FrmELEntryBox";
      this.StartPosition =
          System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "ELEntryBox Demonstration";
      this.Load += new System.EventHandler(this.FrmELEntryBox_Load);
      ((System.ComponentModel.ISupportInitialize)(this.kFormManager1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.elRichPanel1)).EndInit();
      this.elRichPanel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.elEntryBox6)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.elGroupBox1)).EndInit();
      this.elGroupBox1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.elEntryBox5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.elRichPanel2)).EndInit();
      this.elRichPanel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.elDataGridView1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.elLabel2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.elEntryBox4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.elEntryBox3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.elCalculator1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.elEntryBox2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.elLabel1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.elEntryBox1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.elCalendar1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ELBtnClose)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.elButton1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.elButton2)).EndInit();
      this.ResumeLayout(false);
    }
    #endregion

    #region Fields
    private System.ComponentModel.IContainer components = null;

    private Draterio.Windows.Forms.v1.Common.KFormManager kFormManager1;
    
    private Draterio.Windows.Forms.v1.EntryLib.ELRichPanel elRichPanel1;
    private Draterio.Windows.Forms.v1.EntryLib.ELEntryBox elEntryBox2;
    private Draterio.Windows.Forms.v1.EntryLib.ELLabel elLabel1;
    private Draterio.Windows.Forms.v1.EntryLib.ELEntryBox elEntryBox1;
    private Draterio.Windows.Forms.v1.EntryLib.ELCalculator elCalculator1;
    private Draterio.Windows.Forms.v1.EntryLib.ELCalendar elCalendar1;
    private Draterio.Windows.Forms.v1.EntryLib.ELEntryBox elEntryBox4;
    private Draterio.Windows.Forms.v1.EntryLib.ELEntryBox elEntryBox3;
    private Draterio.Windows.Forms.v1.EntryLib.ELEntryBoxButton elEntryBoxButton3;
    private Draterio.Windows.Forms.v1.EntryLib.ELEntryBoxButton elEntryBoxButton4;
    private Draterio.Windows.Forms.v1.EntryLib.ELEntryBoxButton elEntryBoxButton1;
    private Draterio.Windows.Forms.v1.EntryLib.ELEntryBoxButton elEntryBoxButton2;
    private Draterio.Windows.Forms.v1.EntryLib.ELButton ELBtnClose;
    private Draterio.Windows.Forms.v1.EntryLib.ELLabel elLabel2;
    private Draterio.Windows.Forms.v1.EntryLib.ELEntryBox elEntryBox5;
    private Draterio.Windows.Forms.v1.EntryLib.ELEntryBoxButton elEntryBoxButton5;
    private Draterio.Windows.Forms.v1.EntryLib.ELDataGridView elDataGridView1;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
    private System.Windows.Forms.DataGridViewImageColumn Column4;
    private System.Windows.Forms.DataGridViewCheckBoxColumn Column3;
    /// <summary>
    /// Load relies on this list holding at least two images, at indices 0 and 1.
    /// </summary>
    private System.Windows.Forms.ImageList ımageList1;
    private Draterio.Windows.Forms.v1.EntryLib.ELEntryBox elEntryBox6;
    private Draterio.Windows.Forms.v1.EntryLib.ELEntryBoxButton elEntryBoxButton6;
    private Draterio.Windows.Forms.v1.EntryLib.ELGroupBox elGroupBox1;
    private System.Windows.Forms.TrackBar trackBar1;
    private Draterio.Windows.Forms.v1.EntryLib.ELButton elButton2;
    private Draterio.Windows.Forms.v1.EntryLib.ELButton elButton1;
    private Draterio.Windows.Forms.v1.EntryLib.ELRichPanel elRichPanel2;
    #endregion
  }
}
