using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>The serial history as a signed delivery line opens it (Setup with the letter, then shown): the grid of the line's serials with its key column sized.</summary>
    public class DeliverySerialHistoryDialogTests : DialogTest
    {
        public DeliverySerialHistoryDialogTests() : base("delivery_letter_serial", "stock_action_line", "stock_action", "delivery_letter_line", "product_sizes")
        {
        }

        [Fact]
        public void AnOutgoingLetterWithoutSerialsOpensOnAnEmptyHistory()
        {
            var dlg = new dlgDeliveryLineSerials_History();
            dlg.Setup(4, -1, -1, SysEnums.seDeliveryLetterType.dlt_out);
            var grid = dlg.Controls.Find("gridSerialHistory", true).OfType<DataGridView>().Single();
            Assert.Equal(0, grid.Rows.Count);
            Assert.Equal(70, grid.Columns["DeliveryLetterLineSerial_ID"].Width);
        }
    }
}
