/*
 * Tests filtering, batched updates, CSV export and selection painting in LLRichDataGridView. Each
 * test builds its own three-row, two-column grid through Grid. The rows differ only in the case of
 * a country, and one name holds a comma and quotes, so the same data shows whether matching
 * ignores case and whether CSV quoting works. VisibleRows counts rows in the Visible state, which
 * is how the tests see a filter take effect.
 */
using System.Drawing;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;
using Draterio.Windows.Forms.v1.ListLib;
using Xunit;

public class GridTests
{
    /// <summary>
    /// Builds a grid with Name and Country text columns and three rows. AllowUserToAddRows is off
    /// so the new-row placeholder is not counted as a fourth row in Rows or in the exports. The
    /// columns come back through out parameters so tests can get or set filters by column.
    /// </summary>
    static LLRichDataGridView Grid(out DataGridViewColumn Name, out DataGridViewColumn Country)
    {
        LLRichDataGridView Grid = new LLRichDataGridView();
        Grid.AllowUserToAddRows = false;
        Name = new DataGridViewTextBoxColumn();
        Name.HeaderText = "Name";
        Country = new DataGridViewTextBoxColumn();
        Country.HeaderText = "Country";
        Grid.Columns.AddRange(new[] { Name, Country });
        Grid.Rows.Add("Alpine Traders", "Germany");
        // This name holds both a comma and double quotes, which the CSV export has to quote and
        // escape.
        Grid.Rows.Add("Bay, \"North\" Co", "USA");
        // The country is in lower case, so a filter matching both this row and the Germany row
        // shows that the match ignores case.
        Grid.Rows.Add("Cedar Mill", "germany");
        return Grid;
    }

    static int VisibleRows(DataGridView Grid)
    {
        return Grid.Rows.GetRowCount(DataGridViewElementStates.Visible);
    }

    [Fact]
    public void AColumnFilterShowsOnlyRowsWhoseTextMatchesAndEveryActiveFilterMustPass()
    {
        DataGridViewColumn Name, Country;
        using (LLRichDataGridView Orders = Grid(out Name, out Country))
        {
            // GetFilter returns the column's filter, and setting its Value applies at once. Rows 0
            // and 2 match GERMANY whatever their case, so two rows stay visible and the USA row at
            // index 1 is hidden.
            Orders.GetFilter(Country).Value = "GERMANY";
            Assert.Equal(2, VisibleRows(Orders));
            Assert.False(Orders.Rows[1].Visible);

            LLRichDataGridViewFilter ByName = new LLRichDataGridViewFilter();
            ByName.Value = "Cedar Mill";
            // A second filter on Name narrows the rows further. Only Cedar Mill passes both
            // filters, which leaves one visible row.
            Orders.SetFilter(Name, ByName);
            Assert.Equal(1, VisibleRows(Orders));

            // Passing null to SetFilter removes the Name filter, and a null Value turns the
            // Country filter off, so all three rows show again.
            Orders.SetFilter(Name, null);
            Orders.GetFilter(Country).Value = null;
            Assert.Equal(3, VisibleRows(Orders));
        }
    }

    [Fact]
    public void FiltersWaitForEndUpdate()
    {
        DataGridViewColumn Name, Country;
        using (LLRichDataGridView Orders = Grid(out Name, out Country))
        {
            // The two BeginUpdate calls are nested. The filter set inside is applied only at the
            // outermost EndUpdate: after the first EndUpdate all three rows still show, and after
            // the second only the USA row does.
            Orders.BeginUpdate();
            Orders.BeginUpdate();
            Orders.GetFilter(Country).Value = "USA";
            Orders.EndUpdate();
            Assert.Equal(3, VisibleRows(Orders));
            Orders.EndUpdate();
            Assert.Equal(1, VisibleRows(Orders));
        }
    }

    [Fact]
    public void CsvExportWritesTheShownRowsAndColumnsQuotedWhereNeeded()
    {
        DataGridViewColumn Name, Country;
        using (LLRichDataGridView Orders = Grid(out Name, out Country))
        {
            // With headers on, each shown row is written with a CRLF line end. The comma-and-quote
            // name is wrapped in quotes, with each inner quote doubled.
            Assert.Equal("Name,Country\r\nAlpine Traders,Germany\r\n\"Bay, \"\"North\"\" Co\",USA\r\nCedar Mill,germany\r\n", Orders.ExportToCSV(true));

            Orders.GetFilter(Country).Value = "germany";
            // false leaves out the header line, and the hidden USA row is left out of the export.
            Assert.Equal("Alpine Traders,Germany\r\nCedar Mill,germany\r\n", Orders.ExportToCSV(false));
            Name.Visible = false;
            // Hiding the Name column drops it from both the header and the rows.
            Assert.Equal("Country\r\nGermany\r\ngermany\r\n", Orders.ExportToCSV(true));
        }
    }

    [Fact]
    public void TheSelectedRowIsDrawnInItsSelectionStyleUnderAHeaderOfItsOwn()
    {
        DataGridViewColumn Name, Country;
        using (LLRichDataGridView Orders = Grid(out Name, out Country))
        using (Bitmap Shot = new Bitmap(300, 120))
        {
            Orders.Size = Shot.Size;
            Orders.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // The selected style gets a solid red background so the drawn selection can be found
            // by pixel colour.
            Orders.SelectionStyle.SelectedStyle.BackgroundStyle.PaintType = PaintTypes.Solid;
            Orders.SelectionStyle.SelectedStyle.BackgroundStyle.SolidColor = Color.Red;
            Orders.Rows[1].Selected = true;
            Orders.DrawToBitmap(Shot, new Rectangle(Point.Empty, Shot.Size));

            Rectangle Row = Orders.GetRowDisplayRectangle(1, false);
            // Samples a pixel 4 in from the right edge of the last column and 3 below the top of
            // the selected row. With FullRowSelect, that spot has to carry the red selection
            // background.
            Color InRow = Shot.GetPixel(Orders.RowHeadersWidth + Name.Width + Country.Width - 4, Row.Y + 3);
            Assert.Equal(Color.Red.ToArgb(), InRow.ToArgb());
            // A pixel near the left edge, inside the row header, must not be white; this is how
            // the test sees the selected row's header painted in a style of its own.
            Assert.NotEqual(Color.White.ToArgb(), Shot.GetPixel(3, Row.Y + 3).ToArgb());
        }
    }
}
