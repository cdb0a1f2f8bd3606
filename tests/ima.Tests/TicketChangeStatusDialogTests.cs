using System.Linq;
using System.Windows.Forms;
using ima.Home.SupportTickets;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The support ticket status dialog: it offers the visible statuses in their order, and OK is refused until one is chosen.
    /// </summary>
    public class TicketChangeStatusDialogTests : DialogTest
    {
        public TicketChangeStatusDialogTests() : base("ticket_statuses")
        {
            Sql("INSERT INTO ticket_statuses (Name, Visible, Ord) VALUES ('Offen', 1, 2), ('Intern', 0, 1), ('Erledigt', 1, 1)");
        }

        [Fact]
        public void OnlyVisibleStatusesAreOfferedInOrderAndOneMustBeChosen()
        {
            var dlg = new dlgTicketChangeStatus();
            Assert.Equal(1, Ok(dlg));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            var cbx = (ComboBox)dlg.Controls.Find("cbxStatus", true).Single();
            Assert.Equal(new[] { "Erledigt", "Offen" }, cbx.Items.Cast<object>().Select(cbx.GetItemText).ToArray());
            Assert.Equal(0, Ok(dlg, "cbxStatus", 1));
            Assert.Equal(1, cbx.SelectedValue);
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
        }
    }
}
