using System.Windows.Forms;
using ima.Financial.Settings;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A line of a mixed journal template (dlgMixJLTemplateLines) as the template opens it: a new line is stored under its
    /// template (dtbMixJournalTLines.MTemplateID) and the dialog holds its new key; reopened, its text is edited in place.
    /// </summary>
    public class MixedJournalTemplateLineDialogTests : DialogTest
    {
        public MixedJournalTemplateLineDialogTests() : base("dtbMixJournalTLines", "dtbPlCostgroup", "spend_places", "vatkeys", "Account", "vatline")
        {
            View("spendplaces");
        }

        [Fact]
        public void ANewLineIsStoredUnderItsTemplateAndEditedInPlace()
        {
            var dlg = new dlgMixJLTemplateLines();
            Assert.Equal(0, dlg.Setup(-1, 4));
            Assert.Equal(0, Ok(dlg, "TLText", "Miete"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(1, dlg.recID);

            dlg = new dlgMixJLTemplateLines();
            Assert.Equal(0, dlg.Setup(1, 4));
            Assert.Equal("Miete", Text(dlg, "TLText"));
            Assert.Equal(0, Ok(dlg, "TLText", "Pacht"));
            Assert.Equal(new[] { "1|4|Pacht" }, Table("SELECT ID, MTemplateID, Text FROM dtbMixJournalTLines"));
        }
    }
}
