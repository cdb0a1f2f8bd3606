using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// An item's serial number recorded on a document line (dlgEditSerialNr): a new one is stored with its factory
    /// number and its history row; the same number, factory number and item again adds only a history row to it.
    /// </summary>
    public class EditSerialNumberDialogTests : DialogTest
    {
        public EditSerialNumberDialogTests() : base("item_serial_number", "item_serial_number_histories") { }

        [Fact]
        public void ANewSerialNumberIsStoredAndTheSameOneAgainOnlyAddsItsHistory()
        {
            var dlg = new dlgEditSerialNr();
            Assert.Equal(0, dlg.Setup(-1, 3, 12, 7, -1));
            Assert.Equal(0, Ok(dlg, "tbPartner", "SN-1", "tbFactory", "F-9"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);

            dlg = new dlgEditSerialNr();
            Assert.Equal(0, dlg.Setup(-1, -1, 12, -1, 8));
            Assert.Equal(0, Ok(dlg, "tbPartner", "SN-1", "tbFactory", "F-9"));
            Assert.Equal(new[] { "1|3|7||12|SN-1|F-9" }, Table("SELECT id, vehicle_type_DLL_ID, pl_id, sl_id, item_id, serial_number, factory_number FROM item_serial_number"));
            Assert.Equal(new[] { "1|3|7|", "1|||8" }, Table("SELECT item_serial_number_ID, vehicle_type_DLL_ID, pl_id, sl_id FROM item_serial_number_histories ORDER BY id"));
        }

        [Fact]
        public void ASerialNumberOfAnotherItemIsRefused()
        {
            Sql("INSERT INTO item_serial_number (item_id, serial_number, factory_number) VALUES (5, 'SN-1', 'F-9')");
            var dlg = new dlgEditSerialNr();
            dlg.Setup(-1, -1, 12, 7, -1);
            Assert.Equal(1, Ok(dlg, "tbPartner", "SN-1", "tbFactory", "F-9"));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Empty(Rows("SELECT * FROM item_serial_number_histories"));
        }
    }
}
