using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The end of work on a service document (dlgFinishWorkOneServiceDoc) as frmTickets opens it: the document keeps who
    /// finished it, the state chosen (the states of nesetrena) and the document number typed, its ticket is closed
    /// (with or without an e-mail task), its task removed, and each of its delivery letters is opened in turn; without
    /// the number nothing is stored.
    /// </summary>
    public class FinishWorkServiceDocDialogTests : DialogTest
    {
        public FinishWorkServiceDocDialogTests() : base("serviceDocHeader", "nesetrena", "serviceDocTask", "Table_Ticket", "Customer", "DLH", "DLHPLOMB",
            "WAR", "PCO", "TFI", "UFirmyVyznamy", "partners", "partnernumbers", "invoices", "partner_contacts", "dl_lines")
        {
            foreach (Match alter in Regex.Matches(ImaSql, "ALTER TABLE (DLH|Table_Ticket|Customer) [^;]*")) Sql(alter.Value);
            View("deliveryLetter");
            Sql("INSERT INTO nesetrena (ID, Name) VALUES (1, 'Done'), (2, 'Waiting for parts')");
            Sql("INSERT INTO serviceDocHeader (ID, customerID) VALUES (4, 9)");
            Sql("INSERT INTO serviceDocTask (serviceDocID) VALUES (4), (5)");
            Sql("INSERT INTO Table_Ticket (ID, No) VALUES (6, 'T6')");
            Sql("INSERT INTO Customer (CID, ID, Name, email) VALUES (1, 9, 'Acme', 'a@example.com')");
            Sql("INSERT INTO DLH (IDDLH, DAT, TYP, SERVICEDOCID, DELETED) VALUES (11, 20240601, 'dlt_out', 4, 0), (12, 20240601, 'dlt_out', 4, 1), (13, 20240601, 'dlt_out', 5, 0)");
        }

        [Fact]
        public void FinishingStoresTheStateClosesTheTicketAndOpensTheDocumentsLetters()
        {
            var dlg = new dlgFinishWorkOneServiceDoc { ServiceDocID = 4, TicketID = 6 };
            dlg.Show();
            var states = (ComboBox)dlg.Controls.Find("cbx", true).Single();
            Assert.Equal(new[] { "", "Done", "Waiting for parts" }, states.Items.Cast<System.Data.DataRowView>().Select(r => r["Name"].ToString()).ToArray());

            // the one letter of the document that is not removed is opened (and answered by the test)
            Assert.Equal(1, Ok(dlg, "cbx", 2, "tbDocNo", "SD-4"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(new[] { "5|2|SD-4" }, Table("SELECT finishWorkEmployeeID, finishWorkState, finishWorkReason FROM serviceDocHeader"));
            Assert.Equal(new[] { "True|0" }, Table("SELECT Closed, CloseTypeEmail FROM Table_Ticket"));
            Assert.Equal(new[] { "5" }, Table("SELECT serviceDocID FROM serviceDocTask"));
        }

        [Fact]
        public void WithoutTheDocumentNumberNothingIsStored()
        {
            var dlg = new dlgFinishWorkOneServiceDoc { ServiceDocID = 4, TicketID = 6 };
            Assert.Equal(1, Ok(dlg, "cbx", 1, "chb", true));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Equal(new[] { "|" }, Table("SELECT finishWorkEmployeeID, finishWorkState FROM serviceDocHeader"));
            Assert.Equal(new[] { "False|" }, Table("SELECT Closed, CloseTypeEmail FROM Table_Ticket"));
        }
    }
}
