using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.NavigationLib;
using Xunit;

namespace NavigationLib.Tests
{
    /// <summary>
    /// NLAlert and NLWizard are refused by the licence check when created from here; these tests
    /// run on the alert items and cells and on the wizard style they use.
    /// </summary>
    public class AlertAndWizardTests
    {
        [Fact]
        public void AnAlertWindowOpensAtItsLocationAndCloses()
        {
            NLAlertItem item = new NLAlertItem();
            item.TitleText = "Title";
            item.AnimationType = AlertAnimationTypes.SlideLeft;
            new NLAlertItemCollection(null).Add(item);
            Point location = new Point(40, 50);

            item.Show(location, false);
            Form window = Application.OpenForms.Cast<Form>().SingleOrDefault(f => f.Location == location);
            Assert.NotNull(window);
            Assert.True(window.Visible);

            item.Close();
            item.Close();
            Assert.True(window.IsDisposed);
        }

        [Fact]
        public void NewAlertsTakeTheEmptiestCellNearestTheBottomRight()
        {
            List<NLAlertScreenCell> cells = new List<NLAlertScreenCell>();
            foreach (int y in new[] { 0, 100 })
                foreach (int x in new[] { 0, 100 })
                    cells.Add(new NLAlertScreenCell(new Point(x, y)));
            NLAlertScreenCellComparer comparer = new NLAlertScreenCellComparer();

            cells.Sort(comparer);
            Assert.Equal(new Point(100, 100), cells[cells.Count - 1].Location);

            cells[cells.Count - 1].Alerts.Add(new NLAlertItem());
            cells.Sort(comparer);
            Assert.Equal(new Point(100, 0), cells[cells.Count - 1].Location);
        }

        [Fact]
        public void AWizardStyleIsDefaultUntilOneOfItsPartsChanges()
        {
            NLWizardStyle style = new NLWizardStyle();
            Assert.True(style.IsDefault);

            style.FooterStyle.Height = 60;

            Assert.False(style.IsDefault);
            Assert.True(style.ShouldSerializeFooterStyle());
            Assert.False(style.ShouldSerializeInteriorPageStyle());
        }
    }
}
