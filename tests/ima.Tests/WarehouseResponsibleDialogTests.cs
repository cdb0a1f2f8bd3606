using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A warehouse's responsible user (dlgSelectWarehouseResponsable, as dlgWareHouse's employees tab opens it):
    /// stored in warehouse_responsables with its two counting flags and reopened with them as saved; the users
    /// already responsible are not offered again, and a responsible that records no shortage takes the "no
    /// counting" flag off the others.
    /// </summary>
    public class WarehouseResponsibleDialogTests : DialogTest
    {
        public WarehouseResponsibleDialogTests() : base("warehouse_responsables", "users")
        {
            Sql("INSERT INTO users (ID, Username) VALUES (1, 'anna'), (2, 'bela')");
        }

        [Fact]
        public void AResponsibleIsSavedWithItsFlagsAndReopenedWithThem()
        {
            var dlg = new dlgSelectWarehouseResponsable();
            Assert.Equal(0, dlg.Setup(-1, 4));
            Assert.Equal(0, Ok(dlg, "cmbWarehouseResponsable", 1, "chkNoCounting", true, "chkNoShortageWhenCounting", false));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(1, dlg.recID);
            Assert.Equal(new[] { "4|2|True|False" }, Table("SELECT warehouse_id, user_id, NoCounting, NoShortageWhenCounting FROM warehouse_responsables"));

            dlg = new dlgSelectWarehouseResponsable();
            Assert.Equal(0, dlg.Setup(1, 4));
            Assert.Equal("bela", Text(dlg, "cmbWarehouseResponsable"));
            Assert.True(dlg.Controls.Find("chkNoCounting", true).OfType<CheckBox>().Single().Checked);
            Assert.False(dlg.Controls.Find("chkNoShortageWhenCounting", true).OfType<CheckBox>().Single().Checked);
        }

        [Fact]
        public void TheOtherResponsiblesStopCountingWhenOneRecordsNoShortage()
        {
            Sql("INSERT INTO warehouse_responsables (warehouse_id, user_id, NoCounting) VALUES (4, 1, 1)");
            var dlg = new dlgSelectWarehouseResponsable();
            dlg.Setup(-1, 4);
            Assert.Equal(new[] { "bela" }, ((System.Data.DataTable)((ComboBox)dlg.Controls.Find("cmbWarehouseResponsable", true).Single()).DataSource)
                .Rows.Cast<System.Data.DataRow>().Select(r => r["Username"].ToString()).ToArray());
            Assert.Equal(0, Ok(dlg, "cmbWarehouseResponsable", 0, "chkNoShortageWhenCounting", true));
            Assert.Equal(new[] { "1|False|False", "2|False|True" }, Table("SELECT user_id, NoCounting, NoShortageWhenCounting FROM warehouse_responsables ORDER BY user_id"));
        }
    }
}
