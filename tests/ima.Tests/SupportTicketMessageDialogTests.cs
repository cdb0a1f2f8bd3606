using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A support ticket's message dialog (dlgSupportTicketMessage) as the ticket opens it (its ticketid, Setup -1 for a new
    /// message, the message's RecID to read one): OK stores the new message of the ticket with its adviser, subject, text,
    /// resolution and time and makes the adviser the ticket's last responsible; a stored message opens read-only.
    /// </summary>
    public class SupportTicketMessageDialogTests : DialogTest
    {
        public SupportTicketMessageDialogTests() : base("TICKETS", "TICKETS_MESSAGES", "PCOLABORADORES", "users")
        {
            Sql("INSERT INTO users (ID, FirstName, LastName, fStopped) VALUES (3, 'Anna', 'Kovács', 0)");
            Sql("INSERT INTO TICKETS (RecID, ASSUNTO) VALUES (7, 'Printer')");
            Sql("INSERT INTO TICKETS_MESSAGES (RecID, TICKETID, ASSUNTO, DESCRICAO) VALUES (7, 2, 'Other ticket', 'Untouched')");
        }

        [Fact]
        public void ANewMessageIsStoredForTheTicketAndItsAdviserBecomesTheLastResponsible()
        {
            var dlg = new Home.SupportTickets.dlgSupportTicketMessage { ticketid = 7 };
            Assert.Equal(0, dlg.Setup(-1));
            Ok(dlg, "cmbAdvisor", 1, "txtAssunto", "Toner", "txtText", "Replaced the toner", "txtTempo", "1.5");
            Assert.Equal(8, dlg.recID);
            Assert.Equal(new[] { "8|7|3|Toner|Replaced the toner|Replaced the toner|1.50", "7|2||Other ticket|Untouched||" },
                Table("SELECT RecID, TICKETID, COLABORADOR, ASSUNTO, DESCRICAO, RESOLUCAO, TEMPOEXECUCAO FROM TICKETS_MESSAGES ORDER BY RecID DESC"));
            Assert.Equal(new[] { "3" }, Table("SELECT ULTIMORESPONSAVEL FROM TICKETS WHERE RecID = 7"));
        }

        [Fact]
        public void AStoredMessageOpensReadOnly()
        {
            var dlg = new Home.SupportTickets.dlgSupportTicketMessage { ticketid = 2 };
            Assert.Equal(0, dlg.Setup(7));
            Assert.Equal("Untouched", Text(dlg, "txtText"));
            Assert.False(dlg.btnOK.Enabled);
        }
    }
}
