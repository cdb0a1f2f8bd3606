using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>dlgFindTitle as the sales and purchase lines open it: the visible titles of the user's language, narrowed by name; OK hands the chosen title's id on.</summary>
    public class FindTitleDialogTests : DialogTest
    {
        public FindTitleDialogTests() : base("Catalogue")
        {
        }

        [Fact]
        public void TheUsersVisibleTitlesAreListedAndNarrowedByNameAndTheChosenOneIsHandedOnById()
        {
            Sql("INSERT INTO Catalogue (LanguageID, Name, Visible) VALUES (2, 'Alpha', 1), (2, 'Beta', 1), (2, 'Betamax', 0), (3, 'Beta', 1)");
            GV.gv.UserData.LanguageID = 2;
            var dlg = new ima.SalesAndPurchase.dlgFindTitle();
            dlg.Setup();
            dlg.Show();
            Assert.Equal(new[] { "1|Alpha", "2|Beta" }, dlg.grd.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["CatalogueID"].Value + "|" + r.Cells["Name"].Value).OrderBy(s => s).ToArray());

            dlg.Controls.Find("commonTextBox1", true).Single().Text = "bet";
            Assert.Equal(new object[] { "Beta" }, dlg.grd.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Name"].Value).ToArray());
            dlg.btnOK.PerformClick();
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(2, dlg.grd.CurrentID);
        }

        [Fact]
        public void APercentSignTypedIsSearchedAsItself()
        {
            Sql("INSERT INTO Catalogue (LanguageID, Name, Visible) VALUES (2, '100% Cotton', 1), (2, '100 Cotton', 1)");
            GV.gv.UserData.LanguageID = 2;
            var dlg = new ima.SalesAndPurchase.dlgFindTitle();
            dlg.Setup();
            dlg.Show();
            dlg.Controls.Find("commonTextBox1", true).Single().Text = "0%";
            Assert.Equal(new object[] { "100% Cotton" }, dlg.grd.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Name"].Value).ToArray());
        }
    }
}
