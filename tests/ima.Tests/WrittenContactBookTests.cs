using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>ucContactBook as ucMessengerAddress uses it in the employee and contact dialogs: the owner's rows listed, none without an owner, the current row deleted after asking.</summary>
    public class WrittenContactBookTests : DialogTest
    {
        public WrittenContactBookTests() : base("contact_messengers")
        {
        }

        static int[] Ids(ucMessengerAddress uc) => uc.grd.Rows.Cast<DataGridViewRow>().Select(r => (int)r.Cells["Id"].Value).ToArray();

        [Fact]
        public void TheOwnersRowsAreListedAndTheCurrentOneIsDeleted()
        {
            Sql("INSERT INTO contact_messengers (employee_id, name, address, messenger_id) VALUES (3, 'privat', '+43 1', 1), (4, 'x', 'y', 1), (3, 'dienst', '+43 2', 1)");
            var none = new ucMessengerAddress();
            var uc = new ucMessengerAddress { ParentName = "dlgEmployee", EmployeeID = 3 };
            var form = new Form();
            form.Controls.Add(none);
            form.Controls.Add(uc);
            form.Show();
            none.GetMessengerAddress(-1);
            Assert.Empty(Ids(none));
            uc.GetMessengerAddress(3);
            Assert.Equal(new[] { 1, 3 }, Ids(uc));
            Assert.Equal(3, uc.grd.CurrentID);

            Button delete = uc.Controls.Cast<Control>().SelectMany(c => c.Controls.OfType<Button>()).Single(b => b.Text == "Smazat");
            Dialogs.Answer(DialogResult.Yes, out int shown, () => { delete.PerformClick(); return 0; });
            Assert.Equal(1, shown);
            Assert.Equal(new[] { 1 }, Ids(uc));
            Assert.Equal(new[] { "1", "2" }, Table("SELECT Id FROM contact_messengers"));
        }
    }
}
