using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// dlgComplCert, a sale's checklist header: Setup(-1) creates it under the sale and the user, OK saves its title,
    /// leaving without OK removes it again; an existing header is loaded by its id and edited in place; the list of headers
    /// shows the new one, and Delete, confirmed, removes it from the list and the table.
    /// </summary>
    public class ComplCertHeadDialogTests : DialogTest
    {
        public ComplCertHeadDialogTests() : base("oCompCertHeads")
        {
        }

        [Fact]
        public void ANewHeaderIsCreatedUnderTheSaleAndKeptWithItsTitleOnOk()
        {
            var dlg = new dlgComplCert();
            Assert.Equal(0, dlg.Setup(-1, 9, false));
            Assert.Equal(1, dlg.recID);
            Assert.Equal(0, Ok(dlg, "teComment", "Revize"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            dlg.Close();
            Assert.Equal(new[] { "1|Revize|9|5" }, Table("SELECT oCCHID, CheckList, SaleHeadID, CrUser FROM oCompCertHeads"));
        }

        [Fact]
        public void AHeaderWithoutTitleIsRefusedAndRemovedWhenLeftWithoutOk()
        {
            var dlg = new dlgComplCert();
            dlg.Setup(-1, 9, false);
            Assert.Equal(1, Ok(dlg, "teComment", " "));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Single(Rows("SELECT * FROM oCompCertHeads"));
            dlg.Close();
            Assert.Empty(Rows("SELECT * FROM oCompCertHeads"));
        }

        [Fact]
        public void AHeaderIsLoadedByItsIdAndEditedInPlace()
        {
            Sql("INSERT INTO oCompCertHeads (CheckList, SaleHeadID, Name) VALUES ('Revize', 9, 'Kotel')");
            var dlg = new dlgComplCert();
            Assert.Equal(0, dlg.Setup(1, 9, false));
            Assert.Equal("Revize", Text(dlg, "teComment"));
            Assert.Equal("Kotel", Text(dlg, "teName"));
            Assert.Equal(0, Ok(dlg, "teComment", "Oprava"));
            dlg.Close();
            Assert.Equal(new[] { "1|Oprava|9" }, Table("SELECT oCCHID, CheckList, SaleHeadID FROM oCompCertHeads"));
        }

        [Fact]
        public void TheListShowsTheHeaderAndAConfirmedDeleteRemovesIt()
        {
            var dlg = new dlgComplCert();
            dlg.Setup(-1, 1, false);
            dlg.Show();
            var grid = (DataGridView)dlg.Controls.Find("grdData", true)[0];
            var delete = (Button)dlg.Controls.Find("btnDelete", true)[0];
            Assert.Equal(1, grid.Rows.Count);
            Assert.True(delete.Enabled);

            Dialogs.Answer(DialogResult.No, out int shown, () => { delete.PerformClick(); return 0; });
            Assert.Equal(1, shown);
            Assert.Single(Rows("SELECT * FROM oCompCertHeads"));
            Dialogs.Answer(DialogResult.Yes, out shown, () => { delete.PerformClick(); return 0; });
            Assert.Empty(Rows("SELECT * FROM oCompCertHeads"));
            Assert.Equal(0, grid.Rows.Count);
            Assert.False(delete.Enabled);
        }
    }
}
