/*
 * Tests for the Binning dialog, each on a freshly built and shown form over the test board,
 * disposed afterwards. Rows reads every grid row as its index and part number, so one assertion
 * checks both order and numbering. Controls are found by name through FormTests.Find, and private
 * methods are reached by reflection where no control drives them.
 */
using System.Reflection;
using RalvaVik;

namespace EPickNPlace.Tests
{
    /// <summary>
    /// The Binning dialog on the test board. Its unique parts, in file order, are R (CY-100),
    /// C (CY-200), TP (CY-400), U (CY-300) and R (CY-050); "TP" is in the DNF list from the start.
    /// </summary>
    public class BinningTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor, so the list exists when the form is
        /// built.
        /// </summary>
        readonly PickNPlaceFileManipulator pnp = FileTests.Load(FileTests.Board);
        readonly Binning form;
        readonly DataGridView dgv;

        public BinningTests()
        {
            form = new Binning(pnp);
            // Showing the form creates its controls and raises Load before the grid is looked up.
            form.Show();
            dgv = FormTests.Find<DataGridView>(form, "dgvPartOrderFile");
        }

        public void Dispose()
        {
            form.Dispose();
        }

        string[] Rows()
        {
            // Cell 0 is the bin index and cell 2 the part number, e.g. "000 CY-100".
            return dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + " " + r.Cells[2].Value).ToArray();
        }

        void Press(string name)
        {
            FormTests.Find<Button>(form, name).PerformClick();
        }

        void SelectRows(int first, int last)
        {
            dgv.ClearSelection();
            for (int i = first; i <= last; i++)
            {
                dgv.Rows[i].Selected = true;
            }
        }

        [Fact]
        public void GridShowsTheUniquePartsByDescendingIndex()
        {
            // Rows start in descending index order with the DNF row on top, so the first file
            // part, 000, is last; its Package has its list position appended ("0603 0").
            Assert.Equal(new[] { "DNF CY-400", "003 CY-050", "002 CY-300", "001 CY-200", "000 CY-100" }, Rows());
            Assert.Equal(new object[] { "000", "R", "CY-100", "0603 0", "1", "Resistor 10k, 1%" },
                dgv.Rows[4].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
        }

        [Fact]
        public void BlockMovesUpDownToStartAndToEndAndUndoes()
        {
            // Rows 1 and 2 (CY-050, CY-300) form the block; each later press moves those same two
            // parts from where the previous press left them.
            SelectRows(1, 2);
            Press("butUp");
            // After a move, rows are renumbered from 001 top to bottom, skipping the DNF row.
            Assert.Equal(new[] { "001 CY-050", "002 CY-300", "DNF CY-400", "003 CY-200", "004 CY-100" }, Rows());
            Press("butUndo");
            // Undo restores the row order but keeps the new top-down numbering.
            Assert.Equal(new[] { "DNF CY-400", "001 CY-050", "002 CY-300", "003 CY-200", "004 CY-100" }, Rows());
            Press("butDown");
            Assert.Equal(new[] { "DNF CY-400", "001 CY-200", "002 CY-050", "003 CY-300", "004 CY-100" }, Rows());
            Press("butStart");
            Assert.Equal(new[] { "001 CY-050", "002 CY-300", "DNF CY-400", "003 CY-200", "004 CY-100" }, Rows());
            Press("butEnd");
            Assert.Equal(new[] { "DNF CY-400", "001 CY-200", "002 CY-100", "003 CY-050", "004 CY-300" }, Rows());
        }

        [Fact]
        public void OrderSortsByTwoKeys()
        {
            FormTests.Find<ComboBox>(form, "cbSortPrimary").SelectedItem = "Prefix";
            FormTests.Find<ComboBox>(form, "cbSortSecondary").SelectedIndex = 1;
            // Prefix orders C, R, R, TP, U; only the secondary key puts CY-050 before CY-100, and
            // the DNF row keeps its sorted place without a number.
            Press("Order");
            Assert.Equal(new[] { "001 CY-200", "002 CY-050", "003 CY-100", "DNF CY-400", "004 CY-300" }, Rows());
        }

        [Fact]
        public void OrderByFileMovesMatchingRowsFirst()
        {
            PickListOrderFile pickListOrderFile = new PickListOrderFile();
            pickListOrderFile.LoadFromFile(FileTests.TempFile("Prefix,Package,Description\nCY-3,,MCU\nCY-,0402,Small parts\n"));
            typeof(Binning).GetField("pickListOrderFile", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, pickListOrderFile);

            // Two order entries match three rows, which are moved first in entry order: CY-300 for
            // "CY-3", then the 0402 parts CY-050 and CY-200 in their grid order.
            Assert.Equal(3, typeof(Binning).GetMethod("OrderUniqueListByBinOrderFile", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null));
            // Renumbering runs before reading so the indexes follow the new order.
            typeof(Binning).GetMethod("RenumberDGV", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
            Assert.Equal(new[] { "001 CY-300", "002 CY-050", "003 CY-200", "DNF CY-400", "004 CY-100" }, Rows());
        }

        [Fact]
        public void DNFListMarksEachPrefix()
        {
            FormTests.Find<TextBox>(form, "tbDNFList").Text = "TP, C";
            // Editing the text alone updates the grid; " C" still matches despite its space, and
            // the rows return to file order, numbered from 001.
            Assert.Equal(new[] { "001 CY-100", "DNF CY-200", "DNF CY-400", "002 CY-300", "003 CY-050" }, Rows());
        }

        [Fact]
        public void OKGivesEveryPlacementItsBinInBinOrder()
        {
            Press("butOK");
            // Placements end up sorted by their unique part's index with DNF last; R1 and R2 share
            // CY-100's 000. The unique list keeps grid order, DNF row first.
            Assert.Equal(new[] { "R1 000", "R2 000", "C1 001", "U1 002", "R3 003", "TP1 DNF" },
                pnp.PickNPlaceListItems.Select(x => x.Id + " " + x.PlacementIndex));
            Assert.Equal(new[] { "TP", "R", "U", "C", "R" }, pnp.UniquePickNPlaceListItems.Select(x => x.Id));
        }

        [Fact]
        public void OKTakesAFileWithoutDescriptions()
        {
            // No Description column, so descriptions are null; OK must still assign bins.
            PickNPlaceFileManipulator noDescriptions = FileTests.Load("PartID,PN,Side,X,Y,Bin\nR1,A,TOP,1,2,1\nC1,B,TOP,3,4,2\n");
            using (Binning binning = new Binning(noDescriptions))
            {
                binning.Show();
                FormTests.Find<Button>(binning, "butOK").PerformClick();
            }
            Assert.Equal(new[] { "R1 000", "C1 001" }, noDescriptions.PickNPlaceListItems.Select(x => x.Id + " " + x.PlacementIndex));
        }
    }
}
