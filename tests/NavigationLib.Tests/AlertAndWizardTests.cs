/*
 * Tests alert windows, the order in which alert screen cells are chosen, the predefined step
 * navigator and wizard style resources, and how a wizard page paints over its parent. Load reads
 * an embedded XML resource. AssertNamesProperties walks a style element recursively: it checks
 * each child element against the properties TypeDescriptor reports for the type, and descends into
 * that property's own type when the child has child elements.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Draterio.Windows.Forms.v1.Common;
using Draterio.Windows.Forms.v1.NavigationLib;
using Xunit;

namespace NavigationLib.Tests
{
    /// <summary>
    /// NLAlert and NLWizard are refused by the licence check when created from here; these tests
    /// run on the alert items and cells and on the predefined styles.
    /// </summary>
    public class AlertAndWizardTests
    {
        [Fact]
        public void AnAlertWindowOpensAtItsLocationAndCloses()
        {
            NLAlertItem item = new NLAlertItem();
            item.TitleText = "Title";
            item.AnimationType = AlertAnimationTypes.SlideLeft;
            // The item is put in a collection with no owner before Show is called.
            new NLAlertItemCollection(null).Add(item);
            Point location = new Point(40, 50);

            // Show opens a window at the given point. The test finds it among the open forms by
            // that location and expects exactly one.
            item.Show(location, false);
            Form window = Application.OpenForms.Cast<Form>().SingleOrDefault(f => f.Location == location);
            Assert.NotNull(window);
            Assert.True(window.Visible);

            // Closing twice must not throw, and the window ends up disposed.
            item.Close();
            item.Close();
            Assert.True(window.IsDisposed);
        }

        [Fact]
        public void NewAlertsTakeTheEmptiestCellNearestTheBottomRight()
        {
            List<NLAlertScreenCell> cells = new List<NLAlertScreenCell>();
            // Four empty cells at the corners of a 100 by 100 square.
            foreach (int y in new[] { 0, 100 })
                foreach (int x in new[] { 0, 100 })
                    cells.Add(new NLAlertScreenCell(new Point(x, y)));
            NLAlertScreenCellComparer comparer = new NLAlertScreenCellComparer();

            // After sorting with the comparer, the last cell is the one a new alert takes; with
            // all cells empty that is the bottom-right cell at (100, 100).
            cells.Sort(comparer);
            Assert.Equal(new Point(100, 100), cells[cells.Count - 1].Location);

            // Once that cell holds an alert it drops out of last place, and (100, 0) takes it.
            // Here a cell with fewer alerts ranks higher, and among the empty cells (100, 0) wins
            // over (0, 100).
            cells[cells.Count - 1].Alerts.Add(new NLAlertItem());
            cells.Sort(comparer);
            Assert.Equal(new Point(100, 0), cells[cells.Count - 1].Location);
        }

        /// <summary>
        /// Every element of the predefined style files names a property of the styled type, and
        /// the files take effect when applied.
        /// </summary>
        [Fact]
        public void ThePredefinedStylesNameRealPropertiesAndApply()
        {
            // The style files are the manifest resources whose names start with either prefix; 24
            // are expected.
            string[] names = typeof(AlertAndWizardTests).Assembly.GetManifestResourceNames()
                .Where(n => n.StartsWith("NLStepNavigator_") || n.StartsWith("NLWizard_")).ToArray();
            Assert.Equal(24, names.Length);
            foreach (string name in names)
            {
                // Each file has a Class element whose Type attribute names a type in the
                // NavigationLib assembly. That type's properties have to match the element's
                // children.
                XmlElement styleClass = Load(name).DocumentElement["Class"];
                Type type = typeof(NLStepNavigator).Assembly.GetType(styleClass.GetAttribute("Type"));
                Assert.NotNull(type);
                AssertNamesProperties(type, styleClass, name);
            }

            NLStepNavigator navigator = new NLStepNavigator();
            // Deserialising one file onto a navigator sets both its visual style and its scheme.
            XmlSerializer.DeSerializeObjectFromXML(navigator, Load("NLStepNavigator_Office2007ModernBlue.xml"));
            Assert.Equal(ControlVisualStyles.Office2007, navigator.VisualStyle);
            Assert.Equal(Office2007Schemes.ModernBlue, navigator.Office2007Scheme);

            NLWizardStyle wizardStyle = new NLWizardStyle();
            // The wizard style is read from the WizardStyle child of the Class element, not from
            // the whole document.
            XmlSerializer.DeSerializeObjectFromXML(wizardStyle, Load("NLWizard_CoolBlue.xml").DocumentElement["Class"]["WizardStyle"]);
            Assert.Equal(Color.SteelBlue, wizardStyle.FooterStyle.BorderColor);
            Assert.True(wizardStyle.InteriorPageStyle.HeaderTitleTextStyle.Font.Bold);
        }

        /// <summary>
        /// The wizard paints the page's background, title and description where the page lies, so
        /// a page lets the painting of what it is placed on show through.
        /// </summary>
        [Fact]
        public void AWizardPageShowsThePaintingUnderIt()
        {
            // PaintedRed fills its whole area with red, so a red centre pixel in the page's bitmap
            // shows that the parent's painting comes through.
            using (Control under = new PaintedRed())
            using (Bitmap shot = new Bitmap(40, 40))
            {
                under.Size = new Size(40, 40);
                NLWizardFinishPage page = new NLWizardFinishPage();
                page.Bounds = new Rectangle(0, 0, 40, 40);
                // The page becomes a child of the red control and covers it exactly.
                under.Controls.Add(page);
                page.DrawToBitmap(shot, new Rectangle(0, 0, 40, 40));
                Assert.Equal(Color.Red.ToArgb(), shot.GetPixel(20, 20).ToArgb());
            }
        }

        private class PaintedRed : Control
        {
            protected override void OnPaint(PaintEventArgs e)
            {
                e.Graphics.Clear(Color.Red);
            }
        }

        private static XmlDocument Load(string name)
        {
            XmlDocument document = new XmlDocument();
            document.Load(typeof(AlertAndWizardTests).Assembly.GetManifestResourceStream(name));
            return document;
        }

        private static void AssertNamesProperties(Type type, XmlElement element, string file)
        {
            foreach (XmlElement child in element.ChildNodes.OfType<XmlElement>())
            {
                // Looks up the property named by the element. A null result fails, with the file,
                // type and element name in the message.
                PropertyDescriptor property = TypeDescriptor.GetProperties(type)[child.Name];
                Assert.True(property != null, file + ": " + type.Name + " has no " + child.Name);
                // Only elements that have element children are walked into, using the property's
                // declared type.
                if (child.ChildNodes.OfType<XmlElement>().Any())
                    AssertNamesProperties(property.PropertyType, child, file);
            }
        }
    }
}
