using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// dlgRepBankJL's preview refused while the period lacks its start, the remembered period left as it was; and
    /// refused with its message when the period's entries can't be loaded (here: their tables are missing).
    /// </summary>
    public class BankJournalReportPeriodTests : DialogTest
    {
        public BankJournalReportPeriodTests() : base("spend_places", "BANK", "CBACCOUNT")
        {
        }

        [Fact]
        public void APeriodWithoutStartIsRefused()
        {
            GV.gv.UserData.SpendPlaceID = -1;
            GV.gv.EntryAmountReportEndDate = -1;
            var dlg = new dlgRepBankJL();
            dlg.Setup();
            dlg.Show();
            Picker(dlg, "dtpBegin").Value = -1;
            Picker(dlg, "dtpEnd").Value = 20240131;
            Dialogs.Answer(DialogResult.OK, out int shown, () => { dlg.btnPreview_Click(null, null); return 0; });
            Assert.Equal(1, shown);
            Assert.Equal(-1, GV.gv.EntryAmountReportEndDate);
            Assert.Equal("", Preview(dlg));
        }

        [Fact]
        public void EntriesThatCannotBeLoadedAreReportedWithAMessage()
        {
            GV.gv.UserData.SpendPlaceID = -1;
            var dlg = new dlgRepBankJL();
            dlg.Setup();
            dlg.Show();
            Picker(dlg, "dtpBegin").Value = 20240101;
            Picker(dlg, "dtpEnd").Value = 20240131;
            Dialogs.Answer(DialogResult.OK, out int shown, () => { dlg.btnPreview_Click(null, null); return 0; });
            Assert.Equal(1, shown);
            Assert.Equal("", Preview(dlg));
        }
    }
}
