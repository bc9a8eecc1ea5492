namespace StylerLib1Sample
{
    public partial class FrmLogin
    {
        private Draterio.Windows.Forms.v1.StylerLib.STLStyler stlStyler1;
        private Draterio.Windows.Forms.v1.Common.KFormManager kFormManager1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label1;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Draterio.Windows.Forms.v1.StylerLib.STLControlStyle stlControlStyle1 = new Draterio.Windows.Forms.v1.StylerLib.STLControlStyle();
            Draterio.Windows.Forms.v1.StylerLib.STLEntryStyle stlEntryStyle1 = new Draterio.Windows.Forms.v1.StylerLib.STLEntryStyle();
            Draterio.Windows.Forms.v1.StylerLib.STLCaptionStyle stlCaptionStyle1 = new Draterio.Windows.Forms.v1.StylerLib.STLCaptionStyle();
            Draterio.Windows.Forms.v1.Common.BackgroundImageStyle backgroundImageStyle1 = new Draterio.Windows.Forms.v1.Common.BackgroundImageStyle();
            Draterio.Windows.Forms.v1.Common.BorderStyle borderStyle1 = new Draterio.Windows.Forms.v1.Common.BorderStyle();
            Draterio.Windows.Forms.v1.Common.BorderShape borderShape1 = new Draterio.Windows.Forms.v1.Common.BorderShape();
            Draterio.Windows.Forms.v1.Common.PaintStyle paintStyle1 = new Draterio.Windows.Forms.v1.Common.PaintStyle();
            Draterio.Windows.Forms.v1.Common.TextStyle textStyle1 = new Draterio.Windows.Forms.v1.Common.TextStyle();
            Draterio.Windows.Forms.v1.Common.TextIndent textIndent1 = new Draterio.Windows.Forms.v1.Common.TextIndent();
            Draterio.Windows.Forms.v1.StylerLib.STLEditBoxStyle stlEditBoxStyle1 = new Draterio.Windows.Forms.v1.StylerLib.STLEditBoxStyle();
            Draterio.Windows.Forms.v1.Common.BorderStyle borderStyle2 = new Draterio.Windows.Forms.v1.Common.BorderStyle();
            Draterio.Windows.Forms.v1.Common.BorderShape borderShape2 = new Draterio.Windows.Forms.v1.Common.BorderShape();
            Draterio.Windows.Forms.v1.StylerLib.STLPanelStyle stlPanelStyle1 = new Draterio.Windows.Forms.v1.StylerLib.STLPanelStyle();
            Draterio.Windows.Forms.v1.StylerLib.STLContainerStyle stlContainerStyle1 = new Draterio.Windows.Forms.v1.StylerLib.STLContainerStyle();
            Draterio.Windows.Forms.v1.Common.BackgroundImageStyle backgroundImageStyle2 = new Draterio.Windows.Forms.v1.Common.BackgroundImageStyle();
            Draterio.Windows.Forms.v1.Common.BorderStyle borderStyle3 = new Draterio.Windows.Forms.v1.Common.BorderStyle();
            Draterio.Windows.Forms.v1.Common.BorderShape borderShape3 = new Draterio.Windows.Forms.v1.Common.BorderShape();
            Draterio.Windows.Forms.v1.StylerLib.STLHeaderStyle stlHeaderStyle1 = new Draterio.Windows.Forms.v1.StylerLib.STLHeaderStyle();
            Draterio.Windows.Forms.v1.Common.BackgroundImageStyle backgroundImageStyle3 = new Draterio.Windows.Forms.v1.Common.BackgroundImageStyle();
            Draterio.Windows.Forms.v1.Common.PaintStyle paintStyle2 = new Draterio.Windows.Forms.v1.Common.PaintStyle();
            Draterio.Windows.Forms.v1.Common.ForegroundImageStyle foregroundImageStyle1 = new Draterio.Windows.Forms.v1.Common.ForegroundImageStyle();
            Draterio.Windows.Forms.v1.Common.TextStyle textStyle2 = new Draterio.Windows.Forms.v1.Common.TextStyle();
            Draterio.Windows.Forms.v1.Common.TextIndent textIndent2 = new Draterio.Windows.Forms.v1.Common.TextIndent();
            Draterio.Windows.Forms.v1.StylerLib.STLHeaderStyle stlHeaderStyle2 = new Draterio.Windows.Forms.v1.StylerLib.STLHeaderStyle();
            Draterio.Windows.Forms.v1.Common.BackgroundImageStyle backgroundImageStyle4 = new Draterio.Windows.Forms.v1.Common.BackgroundImageStyle();
            Draterio.Windows.Forms.v1.Common.ForegroundImageStyle foregroundImageStyle2 = new Draterio.Windows.Forms.v1.Common.ForegroundImageStyle();
            Draterio.Windows.Forms.v1.Common.TextStyle textStyle3 = new Draterio.Windows.Forms.v1.Common.TextStyle();
            Draterio.Windows.Forms.v1.Common.TextIndent textIndent3 = new Draterio.Windows.Forms.v1.Common.TextIndent();
            Draterio.Windows.Forms.v1.StylerLib.STLControlStyle stlControlStyle2 = new Draterio.Windows.Forms.v1.StylerLib.STLControlStyle();
            Draterio.Windows.Forms.v1.StylerLib.STLEntryStyle stlEntryStyle2 = new Draterio.Windows.Forms.v1.StylerLib.STLEntryStyle();
            Draterio.Windows.Forms.v1.StylerLib.STLCaptionStyle stlCaptionStyle2 = new Draterio.Windows.Forms.v1.StylerLib.STLCaptionStyle();
            Draterio.Windows.Forms.v1.Common.BackgroundImageStyle backgroundImageStyle5 = new Draterio.Windows.Forms.v1.Common.BackgroundImageStyle();
            Draterio.Windows.Forms.v1.Common.BorderStyle borderStyle4 = new Draterio.Windows.Forms.v1.Common.BorderStyle();
            Draterio.Windows.Forms.v1.Common.BorderShape borderShape4 = new Draterio.Windows.Forms.v1.Common.BorderShape();
            Draterio.Windows.Forms.v1.Common.PaintStyle paintStyle3 = new Draterio.Windows.Forms.v1.Common.PaintStyle();
            Draterio.Windows.Forms.v1.Common.TextStyle textStyle4 = new Draterio.Windows.Forms.v1.Common.TextStyle();
            Draterio.Windows.Forms.v1.Common.TextIndent textIndent4 = new Draterio.Windows.Forms.v1.Common.TextIndent();
            Draterio.Windows.Forms.v1.StylerLib.STLEditBoxStyle stlEditBoxStyle2 = new Draterio.Windows.Forms.v1.StylerLib.STLEditBoxStyle();
            Draterio.Windows.Forms.v1.Common.BorderStyle borderStyle5 = new Draterio.Windows.Forms.v1.Common.BorderStyle();
            Draterio.Windows.Forms.v1.Common.BorderShape borderShape5 = new Draterio.Windows.Forms.v1.Common.BorderShape();
            Draterio.Windows.Forms.v1.StylerLib.STLPanelStyle stlPanelStyle2 = new Draterio.Windows.Forms.v1.StylerLib.STLPanelStyle();
            Draterio.Windows.Forms.v1.StylerLib.STLContainerStyle stlContainerStyle2 = new Draterio.Windows.Forms.v1.StylerLib.STLContainerStyle();
            Draterio.Windows.Forms.v1.Common.BackgroundImageStyle backgroundImageStyle6 = new Draterio.Windows.Forms.v1.Common.BackgroundImageStyle();
            Draterio.Windows.Forms.v1.Common.BorderStyle borderStyle6 = new Draterio.Windows.Forms.v1.Common.BorderStyle();
            Draterio.Windows.Forms.v1.Common.BorderShape borderShape6 = new Draterio.Windows.Forms.v1.Common.BorderShape();
            Draterio.Windows.Forms.v1.StylerLib.STLHeaderStyle stlHeaderStyle3 = new Draterio.Windows.Forms.v1.StylerLib.STLHeaderStyle();
            Draterio.Windows.Forms.v1.Common.BackgroundImageStyle backgroundImageStyle7 = new Draterio.Windows.Forms.v1.Common.BackgroundImageStyle();
            Draterio.Windows.Forms.v1.Common.PaintStyle paintStyle4 = new Draterio.Windows.Forms.v1.Common.PaintStyle();
            Draterio.Windows.Forms.v1.Common.ForegroundImageStyle foregroundImageStyle3 = new Draterio.Windows.Forms.v1.Common.ForegroundImageStyle();
            Draterio.Windows.Forms.v1.Common.TextStyle textStyle5 = new Draterio.Windows.Forms.v1.Common.TextStyle();
            Draterio.Windows.Forms.v1.Common.TextIndent textIndent5 = new Draterio.Windows.Forms.v1.Common.TextIndent();
            Draterio.Windows.Forms.v1.StylerLib.STLHeaderStyle stlHeaderStyle4 = new Draterio.Windows.Forms.v1.StylerLib.STLHeaderStyle();
            Draterio.Windows.Forms.v1.Common.BackgroundImageStyle backgroundImageStyle8 = new Draterio.Windows.Forms.v1.Common.BackgroundImageStyle();
            Draterio.Windows.Forms.v1.Common.ForegroundImageStyle foregroundImageStyle4 = new Draterio.Windows.Forms.v1.Common.ForegroundImageStyle();
            Draterio.Windows.Forms.v1.Common.TextStyle textStyle6 = new Draterio.Windows.Forms.v1.Common.TextStyle();
            Draterio.Windows.Forms.v1.Common.TextIndent textIndent6 = new Draterio.Windows.Forms.v1.Common.TextIndent();
            Draterio.Windows.Forms.v1.StylerLib.STLControlStyle stlControlStyle3 = new Draterio.Windows.Forms.v1.StylerLib.STLControlStyle();
            Draterio.Windows.Forms.v1.StylerLib.STLEntryStyle stlEntryStyle3 = new Draterio.Windows.Forms.v1.StylerLib.STLEntryStyle();
            Draterio.Windows.Forms.v1.StylerLib.STLCaptionStyle stlCaptionStyle3 = new Draterio.Windows.Forms.v1.StylerLib.STLCaptionStyle();
            Draterio.Windows.Forms.v1.Common.BackgroundImageStyle backgroundImageStyle9 = new Draterio.Windows.Forms.v1.Common.BackgroundImageStyle();
            Draterio.Windows.Forms.v1.Common.BorderStyle borderStyle7 = new Draterio.Windows.Forms.v1.Common.BorderStyle();
            Draterio.Windows.Forms.v1.Common.BorderShape borderShape7 = new Draterio.Windows.Forms.v1.Common.BorderShape();
            Draterio.Windows.Forms.v1.Common.PaintStyle paintStyle5 = new Draterio.Windows.Forms.v1.Common.PaintStyle();
            Draterio.Windows.Forms.v1.Common.TextStyle textStyle7 = new Draterio.Windows.Forms.v1.Common.TextStyle();
            Draterio.Windows.Forms.v1.Common.TextIndent textIndent7 = new Draterio.Windows.Forms.v1.Common.TextIndent();
            Draterio.Windows.Forms.v1.StylerLib.STLEditBoxStyle stlEditBoxStyle3 = new Draterio.Windows.Forms.v1.StylerLib.STLEditBoxStyle();
            Draterio.Windows.Forms.v1.Common.BorderStyle borderStyle8 = new Draterio.Windows.Forms.v1.Common.BorderStyle();
            Draterio.Windows.Forms.v1.Common.BorderShape borderShape8 = new Draterio.Windows.Forms.v1.Common.BorderShape();
            Draterio.Windows.Forms.v1.StylerLib.STLPanelStyle stlPanelStyle3 = new Draterio.Windows.Forms.v1.StylerLib.STLPanelStyle();
            Draterio.Windows.Forms.v1.StylerLib.STLContainerStyle stlContainerStyle3 = new Draterio.Windows.Forms.v1.StylerLib.STLContainerStyle();
            Draterio.Windows.Forms.v1.Common.BackgroundImageStyle backgroundImageStyle10 = new Draterio.Windows.Forms.v1.Common.BackgroundImageStyle();
            Draterio.Windows.Forms.v1.Common.BorderStyle borderStyle9 = new Draterio.Windows.Forms.v1.Common.BorderStyle();
            Draterio.Windows.Forms.v1.Common.BorderShape borderShape9 = new Draterio.Windows.Forms.v1.Common.BorderShape();
            Draterio.Windows.Forms.v1.StylerLib.STLHeaderStyle stlHeaderStyle5 = new Draterio.Windows.Forms.v1.StylerLib.STLHeaderStyle();
            Draterio.Windows.Forms.v1.Common.BackgroundImageStyle backgroundImageStyle11 = new Draterio.Windows.Forms.v1.Common.BackgroundImageStyle();
            Draterio.Windows.Forms.v1.Common.TextStyle textStyle8 = new Draterio.Windows.Forms.v1.Common.TextStyle();
            Draterio.Windows.Forms.v1.Common.TextIndent textIndent8 = new Draterio.Windows.Forms.v1.Common.TextIndent();
            Draterio.Windows.Forms.v1.StylerLib.STLHeaderStyle stlHeaderStyle6 = new Draterio.Windows.Forms.v1.StylerLib.STLHeaderStyle();
            Draterio.Windows.Forms.v1.Common.BackgroundImageStyle backgroundImageStyle12 = new Draterio.Windows.Forms.v1.Common.BackgroundImageStyle();
            Draterio.Windows.Forms.v1.Common.TextStyle textStyle9 = new Draterio.Windows.Forms.v1.Common.TextStyle();
            Draterio.Windows.Forms.v1.Common.TextIndent textIndent9 = new Draterio.Windows.Forms.v1.Common.TextIndent();
            Draterio.Windows.Forms.v1.StylerLib.STLControlStyle stlControlStyle4 = new Draterio.Windows.Forms.v1.StylerLib.STLControlStyle();
            Draterio.Windows.Forms.v1.StylerLib.STLEntryStyle stlEntryStyle4 = new Draterio.Windows.Forms.v1.StylerLib.STLEntryStyle();
            Draterio.Windows.Forms.v1.StylerLib.STLCaptionStyle stlCaptionStyle4 = new Draterio.Windows.Forms.v1.StylerLib.STLCaptionStyle();
            Draterio.Windows.Forms.v1.Common.BackgroundImageStyle backgroundImageStyle13 = new Draterio.Windows.Forms.v1.Common.BackgroundImageStyle();
            Draterio.Windows.Forms.v1.Common.BorderStyle borderStyle10 = new Draterio.Windows.Forms.v1.Common.BorderStyle();
            Draterio.Windows.Forms.v1.Common.BorderShape borderShape10 = new Draterio.Windows.Forms.v1.Common.BorderShape();
            Draterio.Windows.Forms.v1.Common.PaintStyle paintStyle6 = new Draterio.Windows.Forms.v1.Common.PaintStyle();
            Draterio.Windows.Forms.v1.Common.TextStyle textStyle10 = new Draterio.Windows.Forms.v1.Common.TextStyle();
            Draterio.Windows.Forms.v1.Common.TextIndent textIndent10 = new Draterio.Windows.Forms.v1.Common.TextIndent();
            Draterio.Windows.Forms.v1.StylerLib.STLEditBoxStyle stlEditBoxStyle4 = new Draterio.Windows.Forms.v1.StylerLib.STLEditBoxStyle();
            Draterio.Windows.Forms.v1.Common.BorderStyle borderStyle11 = new Draterio.Windows.Forms.v1.Common.BorderStyle();
            Draterio.Windows.Forms.v1.Common.BorderShape borderShape11 = new Draterio.Windows.Forms.v1.Common.BorderShape();
            Draterio.Windows.Forms.v1.StylerLib.STLPanelStyle stlPanelStyle4 = new Draterio.Windows.Forms.v1.StylerLib.STLPanelStyle();
            Draterio.Windows.Forms.v1.StylerLib.STLContainerStyle stlContainerStyle4 = new Draterio.Windows.Forms.v1.StylerLib.STLContainerStyle();
            Draterio.Windows.Forms.v1.Common.BackgroundImageStyle backgroundImageStyle14 = new Draterio.Windows.Forms.v1.Common.BackgroundImageStyle();
            Draterio.Windows.Forms.v1.Common.BorderStyle borderStyle12 = new Draterio.Windows.Forms.v1.Common.BorderStyle();
            Draterio.Windows.Forms.v1.Common.BorderShape borderShape12 = new Draterio.Windows.Forms.v1.Common.BorderShape();
            Draterio.Windows.Forms.v1.StylerLib.STLHeaderStyle stlHeaderStyle7 = new Draterio.Windows.Forms.v1.StylerLib.STLHeaderStyle();
            Draterio.Windows.Forms.v1.Common.BackgroundImageStyle backgroundImageStyle15 = new Draterio.Windows.Forms.v1.Common.BackgroundImageStyle();
            Draterio.Windows.Forms.v1.Common.TextStyle textStyle11 = new Draterio.Windows.Forms.v1.Common.TextStyle();
            Draterio.Windows.Forms.v1.Common.TextIndent textIndent11 = new Draterio.Windows.Forms.v1.Common.TextIndent();
            Draterio.Windows.Forms.v1.StylerLib.STLHeaderStyle stlHeaderStyle8 = new Draterio.Windows.Forms.v1.StylerLib.STLHeaderStyle();
            Draterio.Windows.Forms.v1.Common.BackgroundImageStyle backgroundImageStyle16 = new Draterio.Windows.Forms.v1.Common.BackgroundImageStyle();
            Draterio.Windows.Forms.v1.Common.TextStyle textStyle12 = new Draterio.Windows.Forms.v1.Common.TextStyle();
            Draterio.Windows.Forms.v1.Common.TextIndent textIndent12 = new Draterio.Windows.Forms.v1.Common.TextIndent();
            Draterio.Windows.Forms.v1.Common.BackgroundImageStyle backgroundImageStyle17 = new Draterio.Windows.Forms.v1.Common.BackgroundImageStyle();
            Draterio.Windows.Forms.v1.Common.PaintStyle paintStyle7 = new Draterio.Windows.Forms.v1.Common.PaintStyle();
            Draterio.Windows.Forms.v1.Common.BorderShape borderShape13 = new Draterio.Windows.Forms.v1.Common.BorderShape();
            Draterio.Windows.Forms.v1.StylerLib.STLControlStyle stlControlStyle5 = new Draterio.Windows.Forms.v1.StylerLib.STLControlStyle();
            Draterio.Windows.Forms.v1.StylerLib.STLEntryStyle stlEntryStyle5 = new Draterio.Windows.Forms.v1.StylerLib.STLEntryStyle();
            Draterio.Windows.Forms.v1.StylerLib.STLCaptionStyle stlCaptionStyle5 = new Draterio.Windows.Forms.v1.StylerLib.STLCaptionStyle();
            Draterio.Windows.Forms.v1.Common.BackgroundImageStyle backgroundImageStyle18 = new Draterio.Windows.Forms.v1.Common.BackgroundImageStyle();
            Draterio.Windows.Forms.v1.Common.BorderStyle borderStyle13 = new Draterio.Windows.Forms.v1.Common.BorderStyle();
            Draterio.Windows.Forms.v1.Common.BorderShape borderShape14 = new Draterio.Windows.Forms.v1.Common.BorderShape();
            Draterio.Windows.Forms.v1.Common.PaintStyle paintStyle8 = new Draterio.Windows.Forms.v1.Common.PaintStyle();
            Draterio.Windows.Forms.v1.Common.TextStyle textStyle13 = new Draterio.Windows.Forms.v1.Common.TextStyle();
            Draterio.Windows.Forms.v1.Common.TextIndent textIndent13 = new Draterio.Windows.Forms.v1.Common.TextIndent();
            Draterio.Windows.Forms.v1.StylerLib.STLEditBoxStyle stlEditBoxStyle5 = new Draterio.Windows.Forms.v1.StylerLib.STLEditBoxStyle();
            Draterio.Windows.Forms.v1.Common.BorderStyle borderStyle14 = new Draterio.Windows.Forms.v1.Common.BorderStyle();
            Draterio.Windows.Forms.v1.Common.BorderShape borderShape15 = new Draterio.Windows.Forms.v1.Common.BorderShape();
            Draterio.Windows.Forms.v1.StylerLib.STLPanelStyle stlPanelStyle5 = new Draterio.Windows.Forms.v1.StylerLib.STLPanelStyle();
            Draterio.Windows.Forms.v1.StylerLib.STLContainerStyle stlContainerStyle5 = new Draterio.Windows.Forms.v1.StylerLib.STLContainerStyle();
            Draterio.Windows.Forms.v1.Common.BackgroundImageStyle backgroundImageStyle19 = new Draterio.Windows.Forms.v1.Common.BackgroundImageStyle();
            Draterio.Windows.Forms.v1.Common.BorderStyle borderStyle15 = new Draterio.Windows.Forms.v1.Common.BorderStyle();
            Draterio.Windows.Forms.v1.Common.BorderShape borderShape16 = new Draterio.Windows.Forms.v1.Common.BorderShape();
            Draterio.Windows.Forms.v1.StylerLib.STLHeaderStyle stlHeaderStyle9 = new Draterio.Windows.Forms.v1.StylerLib.STLHeaderStyle();
            Draterio.Windows.Forms.v1.Common.BackgroundImageStyle backgroundImageStyle20 = new Draterio.Windows.Forms.v1.Common.BackgroundImageStyle();
            Draterio.Windows.Forms.v1.Common.TextStyle textStyle14 = new Draterio.Windows.Forms.v1.Common.TextStyle();
            Draterio.Windows.Forms.v1.Common.TextIndent textIndent14 = new Draterio.Windows.Forms.v1.Common.TextIndent();
            Draterio.Windows.Forms.v1.StylerLib.STLHeaderStyle stlHeaderStyle10 = new Draterio.Windows.Forms.v1.StylerLib.STLHeaderStyle();
            Draterio.Windows.Forms.v1.Common.BackgroundImageStyle backgroundImageStyle21 = new Draterio.Windows.Forms.v1.Common.BackgroundImageStyle();
            Draterio.Windows.Forms.v1.Common.TextStyle textStyle15 = new Draterio.Windows.Forms.v1.Common.TextStyle();
            Draterio.Windows.Forms.v1.Common.TextIndent textIndent15 = new Draterio.Windows.Forms.v1.Common.TextIndent();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLogin));
            this.stlStyler1 = new Draterio.Windows.Forms.v1.StylerLib.STLStyler(this.components);
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.kFormManager1 = new Draterio.Windows.Forms.v1.Common.KFormManager(this.components);
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.stlStyler1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kFormManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // stlStyler1
            // 
            this.stlStyler1.Parent = this;
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.SystemColors.Window;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox1.Location = new System.Drawing.Point(119, 69);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(168, 13);
            // 
            // stlEntryStyle1
            // 
            stlEntryStyle1.CaptionStyle = stlCaptionStyle1;
            stlEntryStyle1.EditBoxStyle = stlEditBoxStyle1;
            // 
            // stlCaptionStyle1
            // 
            stlCaptionStyle1.BackgroundImageStyle = backgroundImageStyle1;
            stlCaptionStyle1.BorderStyle = borderStyle1;
            stlCaptionStyle1.FlashStyle = paintStyle1;
            stlCaptionStyle1.Office2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.Glass;
            stlCaptionStyle1.TextStyle = textStyle1;
            // 
            // borderStyle1
            // 
            borderStyle1.BorderShape = borderShape1;
            borderStyle1.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Rounded;
            // 
            // borderShape1
            // 
            borderShape1.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            borderShape1.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            borderShape1.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            borderShape1.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            // 
            // textStyle1
            // 
            textStyle1.BackColor = System.Drawing.SystemColors.ControlText;
            textStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            textStyle1.ForeColor = System.Drawing.SystemColors.Window;
            textStyle1.Text = "User Name";
            textStyle1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            textStyle1.TextIndent = textIndent1;
            textStyle1.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Normal;
            // 
            // stlEditBoxStyle1
            // 
            stlEditBoxStyle1.BorderStyle = borderStyle2;
            // 
            // borderStyle2
            // 
            borderStyle2.BorderShape = borderShape2;
            borderStyle2.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Rounded;
            // 
            // borderShape2
            // 
            borderShape2.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            borderShape2.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            borderShape2.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            borderShape2.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            // 
            // stlControlStyle1
            // 
            stlControlStyle1.Enabled = true;
            stlControlStyle1.EntryStyle = stlEntryStyle1;
            stlControlStyle1.PanelStyle = stlPanelStyle1;
            // 
            // stlPanelStyle1
            // 
            stlPanelStyle1.ContainerStyle = stlContainerStyle1;
            stlPanelStyle1.FooterStyle = stlHeaderStyle1;
            stlPanelStyle1.HeaderStyle = stlHeaderStyle2;
            // 
            // stlContainerStyle1
            // 
            stlContainerStyle1.BackgroundImageStyle = backgroundImageStyle2;
            stlContainerStyle1.BorderStyle = borderStyle3;
            stlContainerStyle1.Office2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.Glass;
            // 
            // borderStyle3
            // 
            borderStyle3.BorderShape = borderShape3;
            // 
            // borderShape3
            // 
            borderShape3.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            borderShape3.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            borderShape3.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            borderShape3.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            // 
            // stlHeaderStyle1
            // 
            stlHeaderStyle1.BackgroundImageStyle = backgroundImageStyle3;
            stlHeaderStyle1.BackgroundStyle = paintStyle2;
            stlHeaderStyle1.ForegroundImageStyle = foregroundImageStyle1;
            stlHeaderStyle1.Office2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.Glass;
            stlHeaderStyle1.TextStyle = textStyle2;
            // 
            // paintStyle2
            // 
            paintStyle2.GradientAngle = 45F;
            // 
            // foregroundImageStyle1
            // 
            foregroundImageStyle1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textStyle2
            // 
            textStyle2.ForeColor = System.Drawing.SystemColors.Window;
            textStyle2.Text = "FooterText of textBox1";
            textStyle2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            textStyle2.TextIndent = textIndent2;
            // 
            // stlHeaderStyle2
            // 
            stlHeaderStyle2.BackgroundImageStyle = backgroundImageStyle4;
            stlHeaderStyle2.ForegroundImageStyle = foregroundImageStyle2;
            stlHeaderStyle2.Height = 24;
            stlHeaderStyle2.Office2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.Glass;
            stlHeaderStyle2.TextStyle = textStyle3;
            // 
            // foregroundImageStyle2
            // 
            foregroundImageStyle2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textStyle3
            // 
            textStyle3.BackColor = System.Drawing.SystemColors.ControlText;
            textStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            textStyle3.ForeColor = System.Drawing.SystemColors.Window;
            textStyle3.Text = "HeaderText of textBox1";
            textStyle3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            textStyle3.TextIndent = textIndent3;
            textStyle3.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Normal;
            // 
            // stlStyler1
            // 
            this.stlStyler1.SetStyler(this.textBox1, stlControlStyle1);
            this.textBox1.TabIndex = 0;
            // 
            // textBox2
            // 
            this.textBox2.BackColor = System.Drawing.SystemColors.Window;
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox2.Location = new System.Drawing.Point(119, 103);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(168, 13);
            // 
            // stlControlStyle2
            // 
            stlControlStyle2.Enabled = true;
            stlControlStyle2.EntryStyle = stlEntryStyle2;
            stlControlStyle2.PanelStyle = stlPanelStyle2;
            // 
            // stlEntryStyle2
            // 
            stlEntryStyle2.CaptionStyle = stlCaptionStyle2;
            stlEntryStyle2.EditBoxStyle = stlEditBoxStyle2;
            // 
            // stlCaptionStyle2
            // 
            stlCaptionStyle2.BackgroundImageStyle = backgroundImageStyle5;
            stlCaptionStyle2.BorderStyle = borderStyle4;
            stlCaptionStyle2.FlashStyle = paintStyle3;
            stlCaptionStyle2.Office2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.Glass;
            stlCaptionStyle2.TextStyle = textStyle4;
            // 
            // borderStyle4
            // 
            borderStyle4.BorderShape = borderShape4;
            borderStyle4.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Rounded;
            // 
            // borderShape4
            // 
            borderShape4.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            borderShape4.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            borderShape4.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            borderShape4.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            // 
            // textStyle4
            // 
            textStyle4.BackColor = System.Drawing.SystemColors.ControlText;
            textStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            textStyle4.ForeColor = System.Drawing.SystemColors.Window;
            textStyle4.Text = "Password";
            textStyle4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            textStyle4.TextIndent = textIndent4;
            textStyle4.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Normal;
            // 
            // stlEditBoxStyle2
            // 
            stlEditBoxStyle2.BorderStyle = borderStyle5;
            // 
            // borderStyle5
            // 
            borderStyle5.BorderShape = borderShape5;
            borderStyle5.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Rounded;
            // 
            // borderShape5
            // 
            borderShape5.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            borderShape5.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            borderShape5.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            borderShape5.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            // 
            // stlPanelStyle2
            // 
            stlPanelStyle2.ContainerStyle = stlContainerStyle2;
            stlPanelStyle2.FooterStyle = stlHeaderStyle3;
            stlPanelStyle2.HeaderStyle = stlHeaderStyle4;
            // 
            // stlContainerStyle2
            // 
            stlContainerStyle2.BackgroundImageStyle = backgroundImageStyle6;
            stlContainerStyle2.BorderStyle = borderStyle6;
            stlContainerStyle2.Office2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.Glass;
            // 
            // borderStyle6
            // 
            borderStyle6.BorderShape = borderShape6;
            // 
            // borderShape6
            // 
            borderShape6.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            borderShape6.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            borderShape6.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            borderShape6.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            // 
            // stlHeaderStyle3
            // 
            stlHeaderStyle3.BackgroundImageStyle = backgroundImageStyle7;
            stlHeaderStyle3.BackgroundStyle = paintStyle4;
            stlHeaderStyle3.ForegroundImageStyle = foregroundImageStyle3;
            stlHeaderStyle3.Office2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.Glass;
            stlHeaderStyle3.TextStyle = textStyle5;
            // 
            // paintStyle4
            // 
            paintStyle4.GradientAngle = 45F;
            // 
            // foregroundImageStyle3
            // 
            foregroundImageStyle3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textStyle5
            // 
            textStyle5.ForeColor = System.Drawing.SystemColors.Window;
            textStyle5.Text = "FooterText of textBox1";
            textStyle5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            textStyle5.TextIndent = textIndent5;
            // 
            // stlHeaderStyle4
            // 
            stlHeaderStyle4.BackgroundImageStyle = backgroundImageStyle8;
            stlHeaderStyle4.ForegroundImageStyle = foregroundImageStyle4;
            stlHeaderStyle4.Height = 24;
            stlHeaderStyle4.Office2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.Glass;
            stlHeaderStyle4.TextStyle = textStyle6;
            // 
            // foregroundImageStyle4
            // 
            foregroundImageStyle4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textStyle6
            // 
            textStyle6.BackColor = System.Drawing.SystemColors.ControlText;
            textStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            textStyle6.ForeColor = System.Drawing.SystemColors.Window;
            textStyle6.Text = "HeaderText of textBox1";
            textStyle6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            textStyle6.TextIndent = textIndent6;
            textStyle6.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Normal;
            // 
            // stlStyler1
            // 
            this.stlStyler1.SetStyler(this.textBox2, stlControlStyle2);
            this.textBox2.TabIndex = 1;
            this.textBox2.UseSystemPasswordChar = true;
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.Location = new System.Drawing.Point(140, 134);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 28);
            // 
            // stlControlStyle3
            // 
            stlControlStyle3.Enabled = true;
            stlControlStyle3.EntryStyle = stlEntryStyle3;
            stlControlStyle3.PanelStyle = stlPanelStyle3;
            stlControlStyle3.StyleType = Draterio.Windows.Forms.v1.StylerLib.StyleTypes.DotNet;
            // 
            // stlEntryStyle3
            // 
            stlEntryStyle3.CaptionStyle = stlCaptionStyle3;
            stlEntryStyle3.EditBoxStyle = stlEditBoxStyle3;
            // 
            // stlCaptionStyle3
            // 
            stlCaptionStyle3.BackgroundImageStyle = backgroundImageStyle9;
            stlCaptionStyle3.BorderStyle = borderStyle7;
            stlCaptionStyle3.FlashStyle = paintStyle5;
            stlCaptionStyle3.TextStyle = textStyle7;
            // 
            // borderStyle7
            // 
            borderStyle7.BorderShape = borderShape7;
            // 
            // borderShape7
            // 
            borderShape7.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            borderShape7.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            borderShape7.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            borderShape7.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            // 
            // textStyle7
            // 
            textStyle7.Text = "button1";
            textStyle7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            textStyle7.TextIndent = textIndent7;
            // 
            // stlEditBoxStyle3
            // 
            stlEditBoxStyle3.BorderStyle = borderStyle8;
            // 
            // borderStyle8
            // 
            borderStyle8.BorderShape = borderShape8;
            // 
            // borderShape8
            // 
            borderShape8.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            borderShape8.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            borderShape8.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            borderShape8.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            // 
            // stlPanelStyle3
            // 
            stlPanelStyle3.ContainerStyle = stlContainerStyle3;
            stlPanelStyle3.FooterStyle = stlHeaderStyle5;
            stlPanelStyle3.HeaderStyle = stlHeaderStyle6;
            // 
            // stlContainerStyle3
            // 
            stlContainerStyle3.BackgroundImageStyle = backgroundImageStyle10;
            stlContainerStyle3.BorderStyle = borderStyle9;
            // 
            // borderStyle9
            // 
            borderStyle9.BorderShape = borderShape9;
            // 
            // borderShape9
            // 
            borderShape9.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            borderShape9.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            borderShape9.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            borderShape9.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            // 
            // stlHeaderStyle5
            // 
            stlHeaderStyle5.BackgroundImageStyle = backgroundImageStyle11;
            stlHeaderStyle5.TextStyle = textStyle8;
            // 
            // textStyle8
            // 
            textStyle8.Text = "FooterText of button1";
            textStyle8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            textStyle8.TextIndent = textIndent8;
            // 
            // stlHeaderStyle6
            // 
            stlHeaderStyle6.BackgroundImageStyle = backgroundImageStyle12;
            stlHeaderStyle6.Height = 24;
            stlHeaderStyle6.TextStyle = textStyle9;
            // 
            // textStyle9
            // 
            textStyle9.Text = "HeaderText of button1";
            textStyle9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            textStyle9.TextIndent = textIndent9;
            // 
            // stlStyler1
            // 
            this.stlStyler1.SetStyler(this.button1, stlControlStyle3);
            this.button1.TabIndex = 2;
            this.button1.Text = "Ok";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(221, 134);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 28);
            // 
            // stlControlStyle4
            // 
            stlControlStyle4.Enabled = true;
            stlControlStyle4.EntryStyle = stlEntryStyle4;
            stlControlStyle4.PanelStyle = stlPanelStyle4;
            stlControlStyle4.StyleType = Draterio.Windows.Forms.v1.StylerLib.StyleTypes.DotNet;
            // 
            // stlEntryStyle4
            // 
            stlEntryStyle4.CaptionStyle = stlCaptionStyle4;
            stlEntryStyle4.EditBoxStyle = stlEditBoxStyle4;
            // 
            // stlCaptionStyle4
            // 
            stlCaptionStyle4.BackgroundImageStyle = backgroundImageStyle13;
            stlCaptionStyle4.BorderStyle = borderStyle10;
            stlCaptionStyle4.FlashStyle = paintStyle6;
            stlCaptionStyle4.TextStyle = textStyle10;
            // 
            // borderStyle10
            // 
            borderStyle10.BorderShape = borderShape10;
            // 
            // borderShape10
            // 
            borderShape10.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            borderShape10.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            borderShape10.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            borderShape10.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            // 
            // textStyle10
            // 
            textStyle10.Text = "button1";
            textStyle10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            textStyle10.TextIndent = textIndent10;
            // 
            // stlEditBoxStyle4
            // 
            stlEditBoxStyle4.BorderStyle = borderStyle11;
            // 
            // borderStyle11
            // 
            borderStyle11.BorderShape = borderShape11;
            // 
            // borderShape11
            // 
            borderShape11.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            borderShape11.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            borderShape11.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            borderShape11.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            // 
            // stlPanelStyle4
            // 
            stlPanelStyle4.ContainerStyle = stlContainerStyle4;
            stlPanelStyle4.FooterStyle = stlHeaderStyle7;
            stlPanelStyle4.HeaderStyle = stlHeaderStyle8;
            // 
            // stlContainerStyle4
            // 
            stlContainerStyle4.BackgroundImageStyle = backgroundImageStyle14;
            stlContainerStyle4.BorderStyle = borderStyle12;
            // 
            // borderStyle12
            // 
            borderStyle12.BorderShape = borderShape12;
            // 
            // borderShape12
            // 
            borderShape12.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            borderShape12.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            borderShape12.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            borderShape12.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            // 
            // stlHeaderStyle7
            // 
            stlHeaderStyle7.BackgroundImageStyle = backgroundImageStyle15;
            stlHeaderStyle7.TextStyle = textStyle11;
            // 
            // textStyle11
            // 
            textStyle11.Text = "FooterText of button1";
            textStyle11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            textStyle11.TextIndent = textIndent11;
            // 
            // stlHeaderStyle8
            // 
            stlHeaderStyle8.BackgroundImageStyle = backgroundImageStyle16;
            stlHeaderStyle8.Height = 24;
            stlHeaderStyle8.TextStyle = textStyle12;
            // 
            // textStyle12
            // 
            textStyle12.Text = "HeaderText of button1";
            textStyle12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            textStyle12.TextIndent = textIndent12;
            // 
            // stlStyler1
            // 
            this.stlStyler1.SetStyler(this.button2, stlControlStyle4);
            this.button2.TabIndex = 3;
            this.button2.Text = "Cancel";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // kFormManager1
            // 
            backgroundImageStyle17.Alpha = 100;
            backgroundImageStyle17.Image = ((System.Drawing.Image)(resources.GetObject("backgroundImageStyle21.Image")));
            backgroundImageStyle17.ImageEffect = Draterio.Windows.Forms.v1.Common.ImageEffect.Default;
            this.kFormManager1.BackgroundImageStyle = backgroundImageStyle17;
            paintStyle7.GradientEndColor = System.Drawing.Color.DarkOrange;
            paintStyle7.GradientStartColor = System.Drawing.Color.Yellow;
            this.kFormManager1.BackgroundStyle = paintStyle7;
            borderShape13.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            borderShape13.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            this.kFormManager1.BorderShape = borderShape13;
            this.kFormManager1.FormOffice2007Scheme = Draterio.Windows.Forms.v1.Common.Office2007Schemes.Glass;
            this.kFormManager1.MainContainer = this;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.SystemColors.Window;
            this.label1.Location = new System.Drawing.Point(32, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(241, 26);
            // 
            // stlEntryStyle5
            // 
            stlEntryStyle5.CaptionStyle = stlCaptionStyle5;
            stlEntryStyle5.EditBoxStyle = stlEditBoxStyle5;
            // 
            // stlCaptionStyle5
            // 
            stlCaptionStyle5.BackgroundImageStyle = backgroundImageStyle18;
            stlCaptionStyle5.BorderStyle = borderStyle13;
            stlCaptionStyle5.FlashStyle = paintStyle8;
            stlCaptionStyle5.TextStyle = textStyle13;
            // 
            // borderStyle13
            // 
            borderStyle13.BorderShape = borderShape14;
            // 
            // borderShape14
            // 
            borderShape14.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            borderShape14.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            borderShape14.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            borderShape14.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            // 
            // textStyle13
            // 
            textStyle13.Text = "label1";
            textStyle13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            textStyle13.TextIndent = textIndent13;
            // 
            // stlEditBoxStyle5
            // 
            stlEditBoxStyle5.BorderStyle = borderStyle14;
            // 
            // borderStyle14
            // 
            borderStyle14.BorderShape = borderShape15;
            // 
            // borderShape15
            // 
            borderShape15.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            borderShape15.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            borderShape15.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            borderShape15.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            // 
            // stlPanelStyle5
            // 
            stlPanelStyle5.ContainerStyle = stlContainerStyle5;
            stlPanelStyle5.FooterStyle = stlHeaderStyle9;
            stlPanelStyle5.HeaderStyle = stlHeaderStyle10;
            // 
            // stlContainerStyle5
            // 
            stlContainerStyle5.BackgroundImageStyle = backgroundImageStyle19;
            stlContainerStyle5.BorderStyle = borderStyle15;
            // 
            // borderStyle15
            // 
            borderStyle15.BorderShape = borderShape16;
            // 
            // borderShape16
            // 
            borderShape16.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            borderShape16.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            borderShape16.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            borderShape16.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Round4Pixels;
            // 
            // stlHeaderStyle9
            // 
            stlHeaderStyle9.BackgroundImageStyle = backgroundImageStyle20;
            stlHeaderStyle9.TextStyle = textStyle14;
            // 
            // textStyle14
            // 
            textStyle14.Text = "FooterText of label1";
            textStyle14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            textStyle14.TextIndent = textIndent14;
            // 
            // stlHeaderStyle10
            // 
            stlHeaderStyle10.BackgroundImageStyle = backgroundImageStyle21;
            stlHeaderStyle10.Height = 24;
            stlHeaderStyle10.TextStyle = textStyle15;
            // 
            // textStyle15
            // 
            textStyle15.Text = "HeaderText of label1";
            textStyle15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            textStyle15.TextIndent = textIndent15;
            // 
            // stlControlStyle5
            // 
            stlControlStyle5.EntryStyle = stlEntryStyle5;
            stlControlStyle5.PanelStyle = stlPanelStyle5;
            stlControlStyle5.StyleType = Draterio.Windows.Forms.v1.StylerLib.StyleTypes.DotNet;
            // 
            // stlStyler1
            // 
            this.stlStyler1.SetStyler(this.label1, stlControlStyle5);
            this.label1.TabIndex = 4;
            this.label1.Text = "Please enter your login details below to start using\r\nthe application...";
            // 
            // FrmLogin
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(420, 207);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Login Sample";
            ((System.ComponentModel.ISupportInitialize)(this.stlStyler1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kFormManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


    }
}
