using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The serial numbers of the items coming in on a line (dlgDeliveryLineSerials_In) as the delivery line edit
    /// opens it: each serial typed in is stored for the line at once, at most the line's quantity of them, each
    /// once per item; Edit changes the chosen one, Delete removes it.
    /// </summary>
    public class DeliveryLineSerialsInDialogTests : DialogTest
    {
        public DeliveryLineSerialsInDialogTests() : base("DeliveryLineSerialsIn") { }

        static dlgDeliveryLineSerials_In Open(double quantity)
        {
            var dlg = new dlgDeliveryLineSerials_In();
            dlg.Setup("Drill", quantity, 10, 7, -1, -1);
            dlg.Show();
            return dlg;
        }

        static int Press(dlgDeliveryLineSerials_In dlg, string button, string serial)
        {
            dlg.Controls.Find("txtSerial", true).Single().Text = serial;
            Dialogs.Answer(DialogResult.OK, out int shown, () => { ((Button)dlg.Controls.Find(button, true).Single()).PerformClick(); return 0; });
            return shown;
        }

        [Fact]
        public void TheSerialsOfTheLineAreStoredEditedAndDeleted()
        {
            var dlg = Open(2);
            Assert.Equal(0, Press(dlg, "btnNew", "SN-1"));
            Assert.Equal(0, Press(dlg, "btnNew", "SN-2"));
            Assert.Equal("2 / 2", Text(dlg, "lblCount").Replace(",00", "").Replace(".00", ""));
            Assert.Equal(new[] { "10|-1|-1|7|SN-1", "10|-1|-1|7|SN-2" }, Table("SELECT dll_ID, pl_ID, sl_ID, item_ID, SerialNo FROM DeliveryLineSerialsIn ORDER BY ID"));

            Assert.Equal(0, Press(dlg, "btnEdit", "SN-3"));
            Assert.Equal(0, Press(dlg, "btnDelete", ""));
            Assert.Single(Rows("SELECT * FROM DeliveryLineSerialsIn"));
        }

        [Fact]
        public void NoMoreSerialsThanTheQuantityNorOneTheItemAlreadyHasNorAnEmptyOne()
        {
            Sql("INSERT INTO DeliveryLineSerialsIn (dll_ID, pl_ID, sl_ID, item_ID, SerialNo) VALUES (3, -1, -1, 7, 'SN-1')");
            var dlg = Open(1);
            Assert.Equal(1, Press(dlg, "btnNew", "SN-1"));
            Assert.Equal(1, Press(dlg, "btnNew", " "));
            Assert.Equal(0, Press(dlg, "btnNew", "SN-2"));
            Assert.Equal(1, Press(dlg, "btnNew", "SN-3"));
            Assert.Equal(new[] { "3|SN-1", "10|SN-2" }, Table("SELECT dll_ID, SerialNo FROM DeliveryLineSerialsIn ORDER BY ID"));
        }
    }
}
