using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A service ticket issued to the service (dlgIssueTicket) as frmTickets opens it: the chosen repair line makes a
    /// transfer document from the ticket under the next service-document number, is linked to it, and the ticket is
    /// marked as transferred.
    /// </summary>
    public class IssueTicketDialogTests : DialogTest
    {
        public IssueTicketDialogTests() : base("service_ticket", "install_tm", "bon_transfer_issue", "noseries", "noseriesyear")
        {
            GV.gv.ServerDate.date = new DateTime(2024, 6, 15);
            GV.gv.ServerDate.date_int = 20240615;
            Sql("INSERT INTO noseries (DNS_NUMTYPE, DNS_ISMANUAL, DNS_POSTFIX, DNS_PREFIX, DNS_SHOWY2, DNS_DIVIDER, DNS_NRDIGITS, DNS_NEXTNR, DNS_CSH_ID) VALUES (4, 0, 'S', 1, 1, '/', 4, 0, NULL)");
            Sql("INSERT INTO noseriesyear (DNS_ID, NSY_NEXTNRINT, NSY_YEAR) VALUES (1, 9, 2024)");
            Sql("INSERT INTO service_ticket (STI_NR, STI_DESC1, STI_DESC2, MDL_ID, SER_ID, BRA_ID, STI_USE_BON, STI_STATUS) VALUES ('T7', 'Pump', 'leaks', 3, 4, 5, 1, 2)");
            Sql("INSERT INTO install_tm (TMT_DESC, SST_TYPE, BTI_ID) VALUES ('Install pump', 0, NULL), ('Replace seal', 1, NULL), ('Old seal', 1, 99)");
        }

        [Fact]
        public void ARepairLineIssuesTheTicketUnderTheNextServiceNumber()
        {
            var dlg = new dlgIssueTicket();
            dlg.Setup(1);
            dlg.Show();
            var grid = (DataGridView)dlg.Controls.Find("grdData", true).Single();
            Assert.Equal(new[] { "Install pump", "Replace seal" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["TMT_DESC"].Value.ToString()).ToArray());
            grid.CurrentCell = grid.Rows[1].Cells["TMT_DESC"];
            Picker(dlg, "dtpDate").Value = 20240614;

            Assert.Equal(0, Ok(dlg, "txtReason", "noisy"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(new[] { "1|S24/0010|1||2|noisy|Pump|leaks|3|True|1|2|20240614|5" },
                Table("SELECT BTI_ID, BTI_NR, STI_ID, BTI_INSTALL_TM_ID, BTI_REPAIRS_TM_ID, BTI_REASON, BTI_DESC1, BTI_DESC2, MDL_ID, BTI_USE_BON, BTI_STATUS, BTI_STATUS_OLD, BTI_DATE_INT, USR_ID FROM bon_transfer_issue"));
            Assert.Equal(new[] { "1|", "2|1", "3|99" }, Table("SELECT TMT_ID, BTI_ID FROM install_tm ORDER BY TMT_ID"));
            Assert.Equal(new[] { "1" }, Table("SELECT STI_STATUS FROM service_ticket"));
            Assert.Equal(new[] { "10" }, Table("SELECT NSY_NEXTNRINT FROM noseriesyear"));
        }
    }
}
