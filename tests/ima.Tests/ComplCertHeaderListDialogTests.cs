using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The completion certificate checklists of a sales invoice (dlgComplCertHeader) as the invoice dialog opens
    /// them: only that invoice's are listed, Delete removes the chosen one, and an invoice that is only viewed
    /// offers neither New, Edit nor Delete.
    /// </summary>
    public class ComplCertHeaderListDialogTests : DialogTest
    {
        public ComplCertHeaderListDialogTests() : base("oCompCertHeads")
        {
            Sql("INSERT INTO oCompCertHeads (oCCHID, CheckList, SaleHeadID) VALUES (1, 'Revize', 9), (2, 'Montaz', 9), (3, 'Jine', 10)");
        }

        static DataGridView Grid(Form dlg) => dlg.Controls.Find("grdHeads", true).OfType<DataGridView>().Single();

        [Fact]
        public void TheInvoicesChecklistsAreListedAndTheChosenOneDeleted()
        {
            var dlg = new dlgComplCertHeader();
            dlg.Setup(9, false);
            dlg.Show();
            Assert.Equal(new[] { "Revize", "Montaz" }, Grid(dlg).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["CheckList"].Value.ToString()).ToArray());
            Grid(dlg).CurrentCell = Grid(dlg).Rows[1].Cells["CheckList"];
            Dialogs.Answer(DialogResult.Yes, out int shown, () => { dlg.btnDelete.PerformClick(); return 0; });
            Assert.Equal(1, shown);
            Assert.Equal(new[] { "1", "3" }, Table("SELECT oCCHID FROM oCompCertHeads ORDER BY oCCHID"));
            Assert.Single(Grid(dlg).Rows);
        }

        [Fact]
        public void AViewedInvoiceOffersNoChanges()
        {
            var dlg = new dlgComplCertHeader();
            dlg.Setup(9, true);
            Assert.False(dlg.btnNew.Enabled || dlg.btnEdit.Enabled || dlg.btnDelete.Enabled);
        }
    }
}
