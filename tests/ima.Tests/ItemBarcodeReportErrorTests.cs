using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>dlgRepItemBarcode's error path: a list query that fails shows a database error and no report.</summary>
    public class ItemBarcodeReportErrorTests : DialogTest
    {
        [Fact]
        public void AFailingListQueryShowsAnErrorAndNoReport()
        {
            var dlg = new dlgRepItemBarcode { sqlStr = "SELECT name, receipt_row_id, barcode_number FROM no_such_items" };
            Dialogs.Answer(DialogResult.OK, out int shown, () => { dlg.Show(); return 0; });
            Assert.Equal(1, shown);
            Assert.Equal("", Preview(dlg));
        }
    }
}
