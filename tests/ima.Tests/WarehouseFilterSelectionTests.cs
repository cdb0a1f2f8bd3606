using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// ucFilterWarehouse's multi-selection (frmItemLoan's filter): the warehouses chosen in the pick list give the
    /// filter's ids and its text; a pick list left with Cancel keeps the earlier choice; back to one warehouse clears it.
    /// </summary>
    public class WarehouseFilterSelectionTests : DialogTest
    {
        public WarehouseFilterSelectionTests() : base("warehouse")
        {
            Sql("INSERT INTO warehouse (Name) VALUES ('Zentral'), ('Außenlager'), ('Filiale')");
        }

        /// <summary>Presses the filter's pick button; the pick list selects the given rows and is closed with the answer.</summary>
        static void Pick(UserControls.ucFilterWarehouse uc, DialogResult answer, params int[] rows)
        {
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    var d = Application.OpenForms.OfType<UserControls.dlgWH_ItemFilter>().FirstOrDefault(f => f.Modal);
                    if (d == null) return;
                    d.grd.ClearSelection();
                    foreach (int r in rows) d.grd.Rows[r].Selected = true;
                    d.DialogResult = answer;
                };
                timer.Start();
                uc.btnNew.PerformClick();
            }
        }

        [Fact]
        public void TheChosenWarehousesGiveTheIdsAndTextAndCancelKeepsThem()
        {
            var uc = new UserControls.ucFilterWarehouse();
            var host = new Form();
            host.Controls.Add(uc);
            host.Show();
            uc.Setup();
            uc.rbSel.Checked = true;
            Assert.False(uc.IsFiltered);

            Pick(uc, DialogResult.OK, 0, 2);
            Assert.Equal("1,3", uc.selectedIDs);
            Assert.True(uc.IsFiltered);
            Assert.Equal("Zentral<br>Filiale<br>", uc.GetFilterString());

            Pick(uc, DialogResult.Cancel, 1);
            Assert.Equal("1,3", uc.selectedIDs);

            uc.Controls.Find("rbOne", true).OfType<RadioButton>().Single().Checked = true;
            Assert.Equal("", uc.selectedIDs);
            Assert.Equal("", uc.tb.Text);
        }
    }
}
