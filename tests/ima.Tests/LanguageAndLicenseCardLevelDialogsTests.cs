using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The level dialogs that the employee-language and license-card-type dialogs open: a level added through
    /// Setup(-1) and OK (a card level under its card type), reopened by its new id and edited in place.
    /// </summary>
    public class LanguageAndLicenseCardLevelDialogsTests : DialogTest
    {
        public LanguageAndLicenseCardLevelDialogsTests() : base("t_language_level", "intraconet_license_card_level")
        {
        }

        [Fact]
        public void ALanguageLevelIsSavedAndEditedInPlaceButNotWithoutCode()
        {
            var dlg = new dlgLanguageLevel();
            Assert.Equal(0, dlg.Setup(-1));
            Ok(dlg, "edName", " ");
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Equal(0, Ok(dlg, "edName", "B2"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(1, dlg.recID);

            dlg = new dlgLanguageLevel();
            Assert.Equal(0, dlg.Setup(1));
            Assert.Equal("B2", Text(dlg, "edName"));
            Ok(dlg, "edName", "C1");
            Assert.Equal(new[] { "1|C1" }, Table("SELECT id, CODE FROM t_language_level"));
        }

        [Fact]
        public void ALicenseCardLevelIsSavedUnderItsCardTypeAndEditedInPlace()
        {
            var dlg = new dlgLicenseCardLevel { LCT_ID = 7 };
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(0, Ok(dlg, "edName", "Stufe 1"));
            Assert.Equal(1, dlg.recID);

            dlg = new dlgLicenseCardLevel();
            Assert.Equal(0, dlg.Setup(1));
            Assert.Equal("Stufe 1", Text(dlg, "edName"));
            Ok(dlg, "edName", "Stufe A");
            Assert.Equal(new[] { "1|7|Stufe A" }, Table("SELECT lcl_id, lcl_license_card_type, name FROM intraconet_license_card_level"));
        }
    }
}
