/*
 * Tests that each sample theme, loaded from the sample application's resources into a
 * KStyleManager, restyles a grid, its combo and progress columns and a cell button. It also tests
 * that the cell button designer offers style XML for each theme. Both tests loop over the names in
 * Themes. ButtonDesigner subclasses the designer only to reach its protected GetItemStyleXML.
 */
using System.Drawing;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;
using Draterio.Windows.Forms.v1.ListLib;
using Draterio.Windows.Forms.v1.ListLib.Design;
using Xunit;

public class ThemeTests
{
    static readonly string[] Themes = {
        "Office2007ModernBlue", "Office2007ClassicBlue", "Office2007ModernSilver", "Office2007ClassicSilver",
        "Office2007ModernBlack", "Office2007ClassicBlack", "Office2003", "CoolBlue", "SoftXP",
        "BurningRed", "IceBlue", "LiveGreen" };

    class ButtonDesigner : LLRichDataGridViewCellButtonDesigner
    {
        public string StyleXml(string Name) { return GetItemStyleXML(Name); }
    }

    [Fact]
    public void EachSampleThemeStylesTheGridItsColumnsAndCellButtons()
    {
        // The resources are read from the sample application's assembly, found through its main
        // form type.
        ResourceManager SampleResources = new ResourceManager("ListLibNet1Sample.Properties.Resources", typeof(ListLibNet1Sample.FrmMain).Assembly);
        foreach (string Theme in Themes)
        {
            using (KStyleManager Manager = new KStyleManager())
            using (LLRichDataGridView Grid = new LLRichDataGridView())
            using (LLRichDataGridViewCellButton Button = new LLRichDataGridViewCellButton())
            {
                RichDataGridViewComboColumn Combo = new RichDataGridViewComboColumn();
                RichDataGridViewProgressColumn Progress = new RichDataGridViewProgressColumn();
                Grid.Columns.AddRange(new DataGridViewColumn[] { Combo, Progress });
                // All four styled objects share one manager, so a single ApplyStyle reaches all of
                // them.
                Grid.StyleManager = Combo.StyleManager = Progress.StyleManager = Button.StyleManager = Manager;

                // Each theme is stored as a byte-array resource under the ListLibNet1_ prefix and
                // loaded from memory.
                Manager.LoadStyle(new MemoryStream((byte[])SampleResources.GetObject("ListLibNet1_" + Theme)));
                Manager.ApplyStyle();

                // The expected styles follow the theme name. The six names that share the first
                // prefix give the grid one visual style, the seventh name gives it another, and
                // the rest give Custom; the combo button gets a non-custom style only for the
                // first six.
                bool Office2007 = Theme.StartsWith("Office2007");
                Assert.Equal(Office2007 ? DataGridViewVisualStyles.Office2007 : Theme == "Office2003" ? DataGridViewVisualStyles.Office2003 : DataGridViewVisualStyles.Custom, Grid.VisualStyle);
                Assert.Equal(Office2007 ? ControlVisualStyles.Office2007 : ControlVisualStyles.Custom, Combo.ButtonStyle.VisualStyle);
                // A border colour still at SystemColors.ControlDark would mean the theme never
                // reached the button.
                Assert.NotEqual(SystemColors.ControlDark, Button.BorderColor);
                Assert.False(Progress.ProgressForegroundStyle.IsDefault, Theme);
            }
        }
    }

    [Fact]
    public void TheCellButtonDesignerGivesAStyleForEveryThemeItOffers()
    {
        ButtonDesigner Designer = new ButtonDesigner();
        foreach (string Theme in Themes)
        {
            LLRichDataGridViewCellButton Button = new LLRichDataGridViewCellButton();
            System.Xml.XmlDocument Style = new System.Xml.XmlDocument();
            // The designer's XML for a theme is loaded and deserialised onto a new button. That
            // button has to end up with a non-default background and border.
            Style.LoadXml(Designer.StyleXml(Theme));
            XmlSerializer.DeSerializeObjectFromXML(Button, Style);
            Assert.False(Button.BackgroundStyle.IsDefault, Theme);
            Assert.NotEqual(SystemColors.ControlDark, Button.BorderColor);
        }
        // A name that differs from a listed one only in case gets an empty string.
        Assert.Equal("", Designer.StyleXml("office2003"));
    }
}
