using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The hotel events to invoice (dlgSelectEventsForInvoiceing) as the simple sales invoice opens it for its partner:
    /// only that partner's events not yet invoiced are listed, and the chosen ones come back as a list of keys.
    /// </summary>
    public class EventsForInvoicingDialogTests : DialogTest
    {
        public EventsForInvoicingDialogTests() : base("hotel_event")
        {
            foreach (Match alter in Regex.Matches(ImaSql, "ALTER TABLE hotel_event [^;]*")) Sql(alter.Value);
            Sql("INSERT INTO hotel_event (id, hotev_date, hotev_name, hotev_partner_id, hotev_invoiced) VALUES " +
                "(1, 20240310, 'Gala', 3, 0), (2, 20240320, 'Empfang', 3, 1), (3, 20240401, 'Tagung', 4, 0), (4, 20240305, 'Seminar', 3, 0)");
        }

        [Fact]
        public void OnlyThePartnersEventsNotYetInvoicedAreOfferedAndChosen()
        {
            var dlg = new HotelEvents.dlgSelectEventsForInvoiceing();
            dlg.Setup(3);
            dlg.Show();
            var grid = dlg.Controls.Find("grd", true).OfType<DataGridView>().Single();
            Assert.Equal(2, grid.Rows.Count);
            grid.SelectAll();
            Assert.Equal(new[] { "1", "4" }, dlg.GetSelectedRecords().Split(',').OrderBy(id => id));
        }
    }
}
