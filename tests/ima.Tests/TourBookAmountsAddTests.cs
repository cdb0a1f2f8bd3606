using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>dlgTourBookAmounts' add and edit: the amount entered in its edit dialog saved for the booking, and the list reloaded on that amount.</summary>
    public class TourBookAmountsAddTests : DialogTest
    {
        public TourBookAmountsAddTests() : base("TourAmounts", "lockingtoken")
        {
            Sql("INSERT INTO TourAmounts (BookID, Amount) VALUES (6, 10), (6, 20)");
        }

        /// <summary>Presses the button; in the edit dialog it opens, enters the amount and presses OK.</summary>
        static int Enter(dlgTourBookAmounts dlg, string button, string amount)
        {
            int shown = 0;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    var edit = Application.OpenForms.OfType<dlgTourBookAmountEdit>().FirstOrDefault(f => f.Modal);
                    if (edit == null) return;
                    shown++;
                    Ok(edit, "paratime", amount);
                };
                timer.Start();
                ((Button)dlg.Controls.Find(button, true).Single()).PerformClick();
            }
            return shown;
        }

        [Fact]
        public void AnAmountIsAddedOrEditedThroughTheListAndBecomesItsCurrentRow()
        {
            var dlg = new dlgTourBookAmounts();
            Assert.Equal(0, dlg.Setup(6));
            dlg.Show();
            var grid = (pComponents.pDBGridViewSpecial)dlg.Controls.Find("dgContent", true).Single();
            Assert.Equal(1, Enter(dlg, "btnAdd", "30"));
            Assert.Equal(new[] { "1|6|10.00", "2|6|20.00", "3|6|30.00" }, Table("SELECT RecID, BookID, Amount FROM TourAmounts ORDER BY RecID"));
            Assert.Equal(3, grid.Rows.Count);
            Assert.Equal(3, grid.CurrentID);

            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["RecID"].Value.Equals(2)).Cells["Amount"];
            Assert.Equal(1, Enter(dlg, "btnEdit", "25"));
            Assert.Equal(new[] { "2|6|25.00" }, Table("SELECT RecID, BookID, Amount FROM TourAmounts WHERE RecID = 2"));
            Assert.Equal(2, grid.CurrentID);
        }
    }
}
