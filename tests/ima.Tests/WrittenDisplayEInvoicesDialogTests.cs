using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>dlgDisplayEInvoices as frme_invoice_statistics opens it (the row's sender, the period's bounds as day numbers): that user's sends of the period, in time order.</summary>
    public class WrittenDisplayEInvoicesDialogTests : DialogTest
    {
        public WrittenDisplayEInvoicesDialogTests() : base("cons_user", "t_client_sent_to")
        {
        }

        [Fact]
        public void TheSendsOfTheUserInThePeriodAreListed()
        {
            Sql("INSERT INTO cons_user VALUES (1, 'anna'), (2, 'otto')");
            Sql("INSERT INTO t_client_sent_to (cons_user_pk, name, sent_time, is_e_error, e_error_code, error_text) VALUES (1, 'Kunde B', '2024-12-31 09:15:00', 1, 'E12', 'timeout'), " +
                "(1, 'Kunde A', '2024-01-01 12:30:05', 0, '', ''), (2, 'Kunde C', '2024-02-01 08:00:00', 0, '', ''), (1, 'Kunde D', '2023-12-31 23:00:00', 0, '', '')");
            var dlg = new dlgDisplayEInvoices();
            Assert.Equal(0, dlg.Setup("anna", 20240101, 20241231));
            dlg.Show();
            Assert.Equal("anna", dlg.Text);
            var grd = (DataGridView)dlg.Controls.Find("grd", true)[0];
            Assert.Equal(new[] { "01.01.2024 12:30:05|Kunde A|False||", "31.12.2024 09:15:00|Kunde B|True|E12|timeout" },
                grd.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))));
        }
    }
}
