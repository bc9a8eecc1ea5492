/*
 * Shows a samples browser that first plays a timed intro and then offers a carousel of products,
 * each tied to a sample file and, for most, a help file. TmrAnimation_Tick advances
 * AnimationState, ZoomFactor and CurrentAlpha and then calls Invalidate. FrmMain_Paint reads those
 * same fields to draw the zooming logo with "Presents", then a fading-in background, then the
 * plain background. When the fade ends, the tick stops the timer, fills the labels through the
 * selection handler and reveals the controls. Selection changes set CurrentSampleFile and
 * CurrentHelpFile, which the Launch and Help clicks hand to StartProcess.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Diagnostics;
using System.IO;


namespace MainMenu
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Animation phase: 0 and 1 zoom the logo while it fades in, 2 keeps zooming while it fades
        /// out, 3 fades the background in, and 4 is the final static screen.
        /// </summary>
        int AnimationState;
        /// <summary>
        /// Logo scale, grown by 0.005 per tick through states 0 to 2, with phase changes at 1.0,
        /// 2.0 and 3.0; from 0.8 to 3.0 that is about 440 ticks.
        /// </summary>
        float ZoomFactor = 0.8f;
        /// <summary>
        /// Opacity from 0 to 1 shared by the tick and paint code; starting at 0, it reaches 1.0
        /// after about 200 ticks, around ZoomFactor 1.8, before state 2 starts fading it out.
        /// </summary>
        float CurrentAlpha;
        /// <summary>
        /// Used only for the "Presents" text and disposed in FrmMain_FormClosed.
        /// </summary>
        Font MyFont = new Font("Segoe UI", 48, FontStyle.Bold);
        StringFormat MyStringFormat = new StringFormat();
        /// <summary>
        /// Spans the full 800-pixel width and the bottom 100 pixels of the 480-high client area,
        /// below the logo.
        /// </summary>
        Rectangle MyStringRectangle = new Rectangle(0, 380, 800, 100);
        string CurrentHelpFile = string.Empty;
        string CurrentSampleFile = string.Empty;

        public FrmMain()
        {
            InitializeComponent();

            MyStringFormat.LineAlignment = StringAlignment.Center;
            MyStringFormat.Alignment = StringAlignment.Center;

            // The difference between outer and client size is the border and title bar thickness,
            // so adding it below makes the client area exactly 800x480 whatever the window metrics
            // are.
            int WindowFrameWidth = this.Width - this.ClientSize.Width;
            int WindowTitleBarHeight = this.Height - this.ClientSize.Height;

            this.Width = 800 + WindowFrameWidth;
            this.Height = 480 + WindowTitleBarHeight;

        }

        /// <summary>
        /// The animation starts only once the form is on screen, so no ticks run before the first
        /// paint.
        /// </summary>
        private void FrmMain_Shown(object sender, EventArgs e)
        {
            TmrAnimation.Start();
        }

        private void FrmMain_Paint(object sender, PaintEventArgs e)
        {
            // Each state needs its own drawing; any value outside 0 to 4 draws nothing over the
            // black back colour.
            switch (AnimationState)
            {
                case 0:
                case 1:
                case 2:
                    ImageAttributes MyImageAttributes;
                    MyImageAttributes = GetItemAlphaImageAttributes(CurrentAlpha);

                    // The logo is scaled from its resource size, so at ZoomFactor 2.0 it is drawn
                    // twice as wide and twice as high.
                    Size DrawSize = new Size(Convert.ToInt32(Properties.Resources.DraterioLogo128Glow.Width * ZoomFactor),
                                             Convert.ToInt32(Properties.Resources.DraterioLogo128Glow.Height * ZoomFactor));
                    // Centred horizontally on the outer form width, and vertically within the
                    // outer height minus 120, which keeps it above the text band.
                    Point DrawPoint = new Point((this.Width - DrawSize.Width) / 2, (this.Height - 120 - DrawSize.Height) / 2);
                    e.Graphics.DrawImage(Properties.Resources.DraterioLogo128Glow, new Rectangle(DrawPoint, DrawSize),
                                            0, 0, Properties.Resources.DraterioLogo128Glow.Width, Properties.Resources.DraterioLogo128Glow.Height,
                                         GraphicsUnit.Pixel,
                                         MyImageAttributes);
                    // A new ImageAttributes is built on every paint, so it is disposed right after
                    // use.
                    MyImageAttributes.Dispose();

                    e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                    // Turns the 0..1 opacity into a colour alpha byte; for example 0.5 gives
                    // 127.5, which Convert.ToInt32 rounds to 128.
                    int AlphaVal = Convert.ToInt32(255.0f * CurrentAlpha);
                    Color FontColor = Color.FromArgb(AlphaVal, Color.White);
                    SolidBrush MyWhiteBrush = new SolidBrush(FontColor);
                    e.Graphics.DrawString("Presents", MyFont, MyWhiteBrush, MyStringRectangle, MyStringFormat);

                    MyWhiteBrush.Dispose();
                    break;
                case 3:
                    ImageAttributes MyImageAttributes1;
                    MyImageAttributes1 = GetItemAlphaImageAttributes(CurrentAlpha);
                    // Stretches the background over the whole client area at the current opacity.
                    e.Graphics.DrawImage(MainMenu.Properties.Resources.Background, new Rectangle(Point.Empty, this.ClientSize),
                                         0, 0, MainMenu.Properties.Resources.Background.Width, MainMenu.Properties.Resources.Background.Height,
                                         GraphicsUnit.Pixel, MyImageAttributes1);
                    MyImageAttributes1.Dispose();
                    break;
                case 4:
                    // Once the animation has ended, the background is drawn at full opacity and
                    // original size with no colour matrix.
                    e.Graphics.DrawImageUnscaled(MainMenu.Properties.Resources.Background, Point.Empty);
                    break;

            }


        }

        private void TmrAnimation_Tick(object sender, EventArgs e)
        {
            switch (AnimationState)
            {
                case 0:
                    // States 0 and 1 differ only in the ZoomFactor threshold that ends them.
                    ZoomFactor += 0.005f;
                    if (CurrentAlpha < 1.0f)
                    {
                        CurrentAlpha += 0.005f;
                        if (CurrentAlpha > 1.0f)
                            CurrentAlpha = 1.0f;
                    }
                    if (ZoomFactor >= 1.0f)
                        AnimationState = 1;
                    break;
                case 1:
                    ZoomFactor += 0.005f;
                    if (CurrentAlpha < 1.0f)
                    {
                        CurrentAlpha += 0.005f;
                        if (CurrentAlpha > 1.0f)
                            CurrentAlpha = 1.0f;
                    }
                    if (ZoomFactor >= 2.0f)
                        AnimationState = 2;
                    break;
                case 2:
                    ZoomFactor += 0.005f;
                    // Fades out at the same 0.005 per tick rate, clamped so the value never goes
                    // below 0.
                    if (CurrentAlpha > 0.0f)
                    {
                        CurrentAlpha -= 0.005f;
                        if (CurrentAlpha < 0.0f)
                            CurrentAlpha = 0.0f;
                    }
                    if (ZoomFactor >= 3.0f)
                    {
                        // Forced to 0 so that state 3 begins its fade-in from fully transparent,
                        // even if the float steps left a small residue.
                        CurrentAlpha = 0.0f;
                        AnimationState = 3;
                    }
                    break;
                case 3:
                    if (CurrentAlpha < 1.0f)
                    {
                        // The background fades in ten times faster than the logo did; the switch
                        // to state 4 happens on the tick where the sum passes 1.0.
                        CurrentAlpha += 0.1f;
                        if (CurrentAlpha > 1.0f)
                        {
                            CurrentAlpha = 1.0f;
                            AnimationState = 4;
                            // Stopping here means later paints stay in state 4 and no more ticks
                            // invalidate the form.
                            TmrAnimation.Stop();
                            // Calling the handler directly fills the labels for the current
                            // selection before they are made visible.
                            llCarousel1_SelectionChanged(this, EventArgs.Empty);
                            llCarousel1.Visible = true;
                            ELLblProductName.Visible = true;
                            ELLblProductDescription.Visible = true;
                            ELLblLaunch.Visible = true;
                            // This runs after the handler call above and sets the same path that
                            // item 0, the one the carousel starts on, gives the sample file.
                            CurrentSampleFile = Application.StartupPath + @"\Enterprise Samples\Online Backup\SelleVel.exe";

                        }
                    }
                    break;
            }

            // Every tick repaints, including the one that ends the animation, so the final
            // background appears at once.
            Invalidate();
        }

        /// <summary>
        /// Builds a colour matrix that keeps RGB and multiplies each pixel's alpha by MyAlpha; 0.5
        /// halves it and 0 hides the image. The caller owns the result and must dispose it.
        /// </summary>
        ImageAttributes GetItemAlphaImageAttributes(float MyAlpha)
        {
            float[][] ColorMatrixElements = { 
                                               new float[] {1,  0,  0,  0, 0},  
                                               new float[] {0,  1,  0,  0, 0},  
                                               new float[] {0,  0,  1,  0, 0},  
                                               new float[] {0,  0,  0,  MyAlpha, 0},  
                                               new float[] {0,  0,  0,  0, 1}
                                            };

            System.Drawing.Imaging.ColorMatrix ItemAlpha = new System.Drawing.Imaging.ColorMatrix(ColorMatrixElements);


            ImageAttributes SelectedItemImageAttributes = new ImageAttributes();
            SelectedItemImageAttributes.SetColorMatrix(ItemAlpha, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
            return SelectedItemImageAttributes;
        }

        /// <summary>
        /// Indexes 0 to 8 match the nine carousel items in the order the designer adds them. Cases
        /// 0 and 8 leave CurrentHelpFile unchanged but hide the Help label, so that stale value
        /// cannot be clicked. Any other index changes neither text but still appends the hint.
        /// </summary>
        private void llCarousel1_SelectionChanged(object sender, EventArgs e)
        {
            switch (llCarousel1.SelectedIndex)
            {
                case 0:
                    ELLblProductName.Text = "Draterio! Online Backup Sample";
                    ELLblProductDescription.Text =
                            "Draterio! Online Backup is a real world sample which is built upon using the Draterio! Windows Forms Library controls.";
                    ELlblHelp.Visible = false;
                    CurrentSampleFile = Application.StartupPath + @"\Enterprise Samples\Online Backup\SelleVel.exe";
                    break;
                case 1:
                    ELLblProductName.Text = "Draterio! ListLib.Net";
                    ELLblProductDescription.Text =
                          @"Draterio! ListLib.Net is a set of advanced list controls for all your tabular data presentation needs. It consists of 8 controls/components which includes LLRichDataGridView, LLCarousel, etc.";

                    ELlblHelp.Visible = true;
                    CurrentSampleFile = Application.StartupPath + @"\ListLibNet\ListLibNet1Sample.exe";
                    CurrentHelpFile = Application.StartupPath + @"\ListLibNet\ListLibNet1.chm";

                    break;
                case 2:
                    ELLblProductName.Text = "Draterio! EntryLib.Net";
                    ELLblProductDescription.Text =
                        @"Draterio! EntryLib.Net is a set of User Interface controls/components designed especially to create eye catching and elegant user interfaces/data entry screens in your .Net Windows Forms applications. It consists of a total of 22 controls which each brings a revolutionary fresh new look and rich features to your applications. ";
                    ELlblHelp.Visible = true;



                    CurrentSampleFile = Application.StartupPath + @"\EntryLibNet\EntryLib2Sample.exe";
                    CurrentHelpFile = Application.StartupPath + @"\EntryLibNet\EntryLibNet2.chm";
                    break;
                case 3:
                    ELLblProductName.Text = "Draterio! NavigationLib.Net";
                    ELLblProductDescription.Text =
                        @"Draterio! NavigationLib.Net is a set of User Interface controls/components designed especially to add sophisticated navigation features to your .Net Windows Forms applications. It consists of a total of 9 controls which each brings a revolutionary fresh new look and rich features to your applications.";
                    ELlblHelp.Visible = true;
                    CurrentSampleFile = Application.StartupPath + @"\NavigationLibNet\NavigationLib1Sample.exe";
                    CurrentHelpFile = Application.StartupPath + @"\NavigationLibNet\NavigationLibNet1.chm";
                    break;
                case 4:
                    ELLblProductName.Text = "Draterio! DesignerLib.Net";
                    ELLblProductDescription.Text =
                    @"Draterio! DesignerLib.Net for Windows Forms, part of Draterio! Windows Forms Library, is a set of components to add screen/form design ability to your applications. It's based on the same Windows Forms designer technology you use daily in Visual Studio thus provides a rich and easy to use form/screen design environment.";
                    ELlblHelp.Visible = true;
                    CurrentSampleFile = Application.StartupPath + @"\DesignerLibNet\DesignerLib1Sample.exe";
                    CurrentHelpFile = Application.StartupPath + @"\DesignerLibNet\DesignerLibNet1.chm";

                    break;
                case 5:
                    ELLblProductName.Text = "Draterio! StylerLib.Net";
                    ELLblProductDescription.Text =
                    @"Draterio! StylerLib.Net for Windows Forms, part of Draterio! Windows Forms Library, is a set of components to visually enhance your screens to create applications with next generation of look and feel easily. It's plug'n'play architecture allows you to use in new screens as well as already designed screens with minimal change and reqiures no code to work. You can style both built-in .Net controls as well as your favourite 3rd party controls easily.";
                    ELlblHelp.Visible = true;
                    CurrentSampleFile = Application.StartupPath + @"\StylerLibNet\StylerLib1Sample.exe";
                    CurrentHelpFile = Application.StartupPath + @"\StylerLibNet\StylerLibNet1.chm";

                    break;
                case 6:
                    ELLblProductName.Text = "Draterio! DockLib.Net";
                    ELLblProductDescription.Text =
                    @"Draterio! DockLib.Net for Windows Forms, part of Draterio! Windows Forms Library, is a dockable layout management system to create next generation dockable window interfaces. It provides a complete modern replacement for tabbed MDI interfaces with great features such as docking/redocking and pinning.";
                    ELlblHelp.Visible = true;
                    CurrentSampleFile = Application.StartupPath + @"\DockLibNet\DockLibNet1Sample.exe";
                    CurrentHelpFile = Application.StartupPath + @"\DockLibNet\DockLibNet1.chm";

                    break;
                case 7:
                    ELLblProductName.Text = "Draterio! SizeLib.Net";
                    ELLblProductDescription.Text =
                          @"Draterio! SizeLib.Net is a set of components to provide resolution independency to your .Net Windows Forms applications.";
                    ELlblHelp.Visible = true;
                    // SizeLib is looked up in a folder beside the startup folder, through its
                    // parent directory, rather than beneath it.
                    CurrentSampleFile = Directory.GetParent(Application.StartupPath) + @"\SizeLibNet3\SizeLibNetSample.exe";
                    CurrentHelpFile = Directory.GetParent(Application.StartupPath) + @"\SizeLibNet3\SizeLibNet3.chm";
                    break;
                case 8:
                    ELLblProductName.Text = "Draterio! IconPack (Base Edition)";
                    ELLblProductDescription.Text =
                        @"Draterio! IconPack is an icon pack with a total of 220 unique icons provided in sizes between 16x16 to 256x256. All the icons are provided in various formats including ICO, PNG, XAML (WPF) and XAML (Silverlight). Please note that in order to browse the icons sample file you need Adobe Acrobat Reader installed in your system.";
                    ELlblHelp.Visible = false;

                    // A PDF rather than an executable; StartProcess uses the shell, so it opens
                    // with whatever program is associated with the file type.
                    CurrentSampleFile = Application.StartupPath + @"\IconPack\DraterioIconPackBase.pdf";

                    break;

            }

            // Every case assigns the description before this line, so the launch hint is appended
            // once per selection rather than piling up.
            ELLblProductDescription.Text = ELLblProductDescription.Text + Environment.NewLine + Environment.NewLine + "Click onto the 'Launch' button on right to run the related sample application.";
        }

        /// <summary>
        /// Disposes the font and string format that were created with the form's fields.
        /// </summary>
        private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            MyFont.Dispose();
            MyStringFormat.Dispose();
        }

        private void ELlblHelp_Click(object sender, EventArgs e)
        {
            // Opens the help file set by the latest selection, with no arguments.
            StartProcess(CurrentHelpFile, "");
        }

        /// <summary>
        /// Converts backslashes to the platform's directory separator and starts the target through
        /// the shell, so documents such as .chm and .pdf open in their associated programs. Any
        /// exception from Process.Start, for example on a missing file or an empty path, is caught
        /// and ignored, so no message is shown.
        /// </summary>
        private void StartProcess(string fileName, string arguments)
        {
            try
            {
                ProcessStartInfo MyStartInfo = new ProcessStartInfo(fileName.Replace('\\', Path.DirectorySeparatorChar), arguments);
                MyStartInfo.UseShellExecute = true;
                Process.Start(MyStartInfo);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Starts whatever CurrentSampleFile holds, as set by the selection handler or by the end
        /// of the intro animation.
        /// </summary>
        private void ELLblLaunch_Click(object sender, EventArgs e)
        {
            StartProcess(CurrentSampleFile, "");
        }
    }
}
