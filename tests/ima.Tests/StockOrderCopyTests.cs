using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// An order copied from frmStockOrder's copy button (CopyOrder) takes the document date chosen in the date dialog.
    /// </summary>
    public class StockOrderCopyTests : DialogTest
    {
        public StockOrderCopyTests() : base("m3stockorders", "noseries", "noseriesyear")
        {
            // The order's items, which the copy moves to the new order (no list here writes them).
            Sql("CREATE TABLE m3stockorderitems (ID INT AUTO_INCREMENT PRIMARY KEY, m3stockorders_ID INT)");
            Sql("INSERT INTO noseries (DNS_NUMTYPE, DNS_ISMANUAL) VALUES (" + (int)NoSeriesNew.DocType.order + ", 1)");
            Sql("INSERT INTO m3stockorders (ID, `STATUS`, `DESCRIPTION`, DATE_CREATED) VALUES (7, 'new', 'Paper', 20200115)");
            GV.gv.ServerDate = Functions.ServerDate();
        }

        [Fact]
        public void TheCopyTakesTheDocumentDateChosen()
        {
            int recID = Dialogs.Answer(DialogResult.OK, out int shown, () => new frmStockOrder().CopyOrder(7));
            Assert.Equal(1, shown);
            Assert.Equal(new[] { "Paper|" + GV.gv.ServerDate.date_int }, Table("SELECT `DESCRIPTION`, DATE_CREATED FROM m3stockorders WHERE ID=" + recID));
        }
    }
}
