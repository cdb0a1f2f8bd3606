using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A title's bank import columns as dlgTitles opens them: kept assignments take the two flags and no bank column,
    /// deleting all assignments takes the bank column and clears the flags; the title column is required.
    /// </summary>
    public class TitleBankImportDialogTests : DialogTest
    {
        public TitleBankImportDialogTests() : base("tdd620_title_bank_import")
        {
        }

        [Fact]
        public void KeptAssignmentsAreSavedWithTheFlagsAndDeletingThemTakesTheBankColumnInPlace()
        {
            var dlg = new dlgTitleBankImportData();
            Assert.Equal(0, dlg.Setup(-1, 9));
            Assert.Equal(0, Ok(dlg, "edtSpaltennummerFuerBankTitel", "3", "cbxKundeKorrigieren", true, "cbxBestehendeZuordungErsetzen", true));
            Assert.Equal(1, dlg.recID);

            dlg = new dlgTitleBankImportData();
            Assert.Equal(0, dlg.Setup(1, 9));
            Assert.True(((CheckBox)dlg.Controls.Find("cbxKundeKorrigieren", true)[0]).Checked);
            Assert.Equal(0, Ok(dlg, "rbtnAlleZurzeitZugeordnetenZuordungenLoeschen", true, "edtSpaltennummerFuerBankCode", "5"));
            Assert.Equal(new[] { "1|9|3|5|False|False|1" }, Table("SELECT * FROM tdd620_title_bank_import"));
        }

        [Fact]
        public void ImportDataWithoutTitleColumnIsRefused()
        {
            var dlg = new dlgTitleBankImportData();
            dlg.Setup(-1, 9);
            Assert.Equal(1, Ok(dlg, "edtSpaltennummerFuerBankTitel", ""));
            Assert.Empty(Rows("SELECT * FROM tdd620_title_bank_import"));
        }
    }
}
