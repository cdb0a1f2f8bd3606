using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>dlgTourBookAmounts as the tour booking opens it: the booking's amounts listed, the chosen one deleted once confirmed.</summary>
    public class TourBookAmountsListDialogTests : DialogTest
    {
        public TourBookAmountsListDialogTests() : base("TourAmounts", "lockingtoken")
        {
            Sql("INSERT INTO TourAmounts (BookID, Amount) VALUES (6, 10), (6, 20), (7, 30)");
        }

        [Fact]
        public void TheBookingsAmountsAreListedAndTheChosenOneDeletedWhenConfirmed()
        {
            var dlg = new dlgTourBookAmounts();
            Assert.Equal(0, dlg.Setup(6));
            dlg.Show();
            var grid = (DataGridView)dlg.Controls.Find("dgContent", true).Single();
            Assert.Equal(2, grid.Rows.Count);
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["RecID"].Value.Equals(2)).Cells["Amount"];
            var delete = (Button)typeof(dlgTourBookAmounts).GetField("btnDelete", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(dlg);

            Dialogs.Answer(DialogResult.No, out int shown, () => { delete.PerformClick(); return 0; });
            Assert.Equal(1, shown);
            Assert.Equal(3, Rows("SELECT * FROM TourAmounts").Count);
            Dialogs.Answer(DialogResult.Yes, out shown, () => { delete.PerformClick(); return 0; });
            Assert.Equal(new[] { "1|6", "3|7" }, Table("SELECT RecID, BookID FROM TourAmounts"));
            Assert.Single(grid.Rows.Cast<DataGridViewRow>());
        }
    }
}
