using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The serial numbers of a service document line (dlgServiceDocSerials), as the line's material dialog opens it: the
    /// serials linked to the line beside the item's free serials in the warehouse; a free one linked, a linked one freed.
    /// </summary>
    public class ServiceDocSerialsDialogTests : DialogTest
    {
        public ServiceDocSerialsDialogTests() : base("serialitem")
        {
            View("servicedocserials");
        }

        static string[] Serials(Form dlg, string grid) =>
            ((DataGridView)dlg.Controls.Find(grid, true).Single()).Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["serialItemSerial"].Value).ToArray();

        [Fact]
        public void AFreeSerialIsLinkedToTheLineAndALinkedOneFreed()
        {
            Sql("INSERT INTO serialitem (sdocl_ID, item_id, warehouse_id, serialItemSerial, serialitem_date) VALUES "
                + "(9, 5, 2, 'S-1', '20240315'), (NULL, 5, 2, 'S-2', '20240316'), (NULL, 5, 3, 'S-3', '20240316'), (NULL, 6, 2, 'S-4', '20240316'), (8, 5, 2, 'S-5', '20240316')");
            var dlg = new dlgServiceDocSerials();
            dlg.Setup("Bohrer", 2, 9, 5, 2);
            dlg.Show();
            var linked = (DataGridView)dlg.Controls.Find("grsSerialsAvailable", true).Single();
            Assert.Equal(new[] { "S-1" }, Serials(dlg, "grsSerialsAvailable"));
            Assert.Equal("15.03.2024", linked.Rows[0].Cells["serialitem_date"].Value);
            Assert.Equal(new[] { "S-2" }, Serials(dlg, "grsSerialsByDoc"));
            Assert.Equal("1", Text(dlg, "pLabel4"));

            ((Button)dlg.Controls.Find("pToolButton1", true).Single()).PerformClick();
            Assert.Equal(new[] { "S-1", "S-2" }, Serials(dlg, "grsSerialsAvailable"));
            Assert.Empty(Serials(dlg, "grsSerialsByDoc"));
            Assert.Equal("2", Text(dlg, "pLabel4"));

            linked.CurrentCell = linked.Rows[0].Cells["serialItemSerial"];
            ((Button)dlg.Controls.Find("pToolButton2", true).Single()).PerformClick();
            Assert.Equal(new[] { "S-2" }, Serials(dlg, "grsSerialsAvailable"));
            Assert.Equal(new[] { "S-1|", "S-2|9", "S-3|", "S-4|", "S-5|8" }, Table("SELECT serialItemSerial, sdocl_ID FROM serialitem"));
        }
    }
}
