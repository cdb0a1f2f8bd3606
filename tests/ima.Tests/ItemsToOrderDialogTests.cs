using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// An item to order (dlgItemsToOrder) as frmItemsToOrder opens it: a new one is stored in tblDeliveriesOrder and the dialog
    /// gives its id, which the list locates after the save.
    /// </summary>
    public class ItemsToOrderDialogTests : DialogTest
    {
        public ItemsToOrderDialogTests() : base("tblDeliveriesOrder", "item", "W_MeasureUnits", "M_UnitGroup", "M_CountryBaseUnit") { }

        [Fact]
        public void ANewItemToOrderGivesItsId()
        {
            Sql("INSERT INTO tblDeliveriesOrder (id, description) VALUES (7, 'Kabel')");
            var dlg = new dlgItemsToOrder();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(0, Ok(dlg, "tbDescription", "Schrauben"));
            Assert.Equal(8, dlg.recID);

            dlg = new dlgItemsToOrder();
            Assert.Equal(0, dlg.Setup(8));
            Assert.Equal("Schrauben", Text(dlg, "tbDescription"));
        }

        [Fact]
        public void TheListShowsTheItemsToOrderOfTheStateTicked()
        {
            Sql("ALTER TABLE item ADD COLUMN item_number VARCHAR(50)");
            View("vwItemsToOrder");
            Sql("INSERT INTO tblDeliveriesOrder (id, description, dtime) VALUES (7, 'Kabel', NULL), (8, 'Schrauben', 20240102)");
            var list = new frmItemsToOrder();
            list.Show();
            ((CheckBox)list.Controls.Find("rbAktyvus", true).Single()).Checked = true;
            list.RefreshGrid(-1);
            var grid = (DataGridView)list.Controls.Find("grdTransactions", true).Single();
            Assert.Equal(new object[] { "Kabel" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Iki pagrindo"].Value).ToArray());
        }
    }
}
