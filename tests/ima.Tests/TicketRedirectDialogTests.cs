using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>dlgTicketRedirect as frmTickets opens it: the store events of one ticket moved to another ticket of the same workplace.</summary>
    public class TicketRedirectDialogTests : DialogTest
    {
        readonly dlgTicketRedirect dlg = new dlgTicketRedirect();

        public TicketRedirectDialogTests() : base("Table_Ticket", "Table_StoreEvents")
        {
            Sql("INSERT INTO Table_Ticket (No, WorkPlaceID, TicketStateID) VALUES ('T1', 4, 1), ('T2', 4, 3), ('T3', 5, 0), ('T4', 4, 0)");
            Sql("INSERT INTO Table_StoreEvents (TicketID) VALUES (1), (1), (3)");
            dlg.Setup(1, "T1", 4);
            dlg.Show();
        }

        [Fact]
        public void TheWorkplacesOtherTicketsAreListedWithTheirState()
        {
            Assert.Equal("T1", Text(dlg, "txtTicket"));
            Assert.Equal(2, dlg.grdTickets.Rows.Count);
            Assert.Equal("2|Ukončen", dlg.grdTickets.Rows[0].Cells["ID"].Value + "|" + dlg.grdTickets.Rows[0].Cells["TicketStateText"].Value);
        }

        [Fact]
        public void ConfirmedTheEventsMoveToTheChosenTicketAndRefusedNothingMoves()
        {
            dlg.grdTickets.CurrentCell = dlg.grdTickets.Rows[1].Cells["No"];
            Dialogs.Answer(DialogResult.No, out int shown, () => { dlg.btnOK.PerformClick(); return 0; });
            Assert.Equal(1, shown);
            Assert.Equal(new[] { "1|1", "2|1", "3|3" }, Table("SELECT ID, TicketID FROM Table_StoreEvents"));

            Dialogs.Answer(DialogResult.Yes, out shown, () => { dlg.btnOK.PerformClick(); return 0; });
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(new[] { "1|4", "2|4", "3|3" }, Table("SELECT ID, TicketID FROM Table_StoreEvents"));
        }
    }
}
