using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The employee qualification lists' dialogs (institutes, language levels, languages, sub-qualifications, work
    /// ability decreases): a record added through Setup(-1) and OK, reopened by the id it hands back and edited in place.
    /// </summary>
    public class QualificationDialogsTests : DialogTest
    {
        public QualificationDialogsTests() : base("institute", "t_language_level", "cadlingua", "subqualif", "f020", "intraconet_license_card_type", "intraconet_license_card_level")
        {
        }

        [Fact]
        public void AnInstituteIsSavedOnceAmongTheUndeletedAndEditedInPlace()
        {
            Sql("INSERT INTO institute (Description, DELETED) VALUES ('TU Wien', 1)");
            var dlg = new dlgInstitute();
            Assert.Equal(0, dlg.Setup(-1));
            Ok(dlg, "edName", "");
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Equal(0, Ok(dlg, "edName", "TU Wien"));
            Assert.Equal(2, dlg.recID);
            dlg = new dlgInstitute();
            dlg.Setup(-1);
            Assert.Equal(1, Ok(dlg, "edName", "tu wien"));

            dlg = new dlgInstitute();
            Assert.Equal(0, dlg.Setup(2));
            Assert.Equal(0, Ok(dlg, "edName", "TU Wien"));
            Assert.Equal(-1, new dlgInstitute().Setup(9));
            Assert.Equal(new[] { "1|TU Wien", "2|TU Wien" }, Table("SELECT ID, Description FROM institute"));
        }

        [Fact]
        public void ALanguageLevelIsSavedAndEditedInPlace()
        {
            var dlg = new dlgLanguageLevel();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(0, Ok(dlg, "edName", "B1"));
            Assert.Equal(1, dlg.recID);

            dlg = new dlgLanguageLevel();
            Assert.Equal(0, dlg.Setup(1));
            Assert.Equal("B1", Text(dlg, "edName"));
            Ok(dlg, "edName", "B2");
            Assert.Equal(new[] { "1|B2" }, Table("SELECT id, CODE FROM t_language_level"));
        }

        [Fact]
        public void ALanguageIsSavedOnceWithItsUserAndEditedInPlace()
        {
            var dlg = new dlgLanguages();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(0, Ok(dlg, "txt__descricao", "Deutsch"));
            dlg = new dlgLanguages();
            dlg.Setup(-1);
            Assert.Equal(1, Ok(dlg, "txt__descricao", "deutsch"));

            dlg = new dlgLanguages();
            Assert.Equal(0, dlg.Setup(1));
            Ok(dlg, "txt__descricao", "Deutsch (AT)");
            Assert.Equal(new[] { "1|Deutsch (AT)|5" }, Table("SELECT cad_linguaid, lin_descricao, ins_usuarioid FROM cadlingua"));
        }

        [Fact]
        public void ASubQualificationIsSavedOnceWithItsUserAndEditedInPlace()
        {
            var dlg = new dlgSubQualif();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(1, Ok(dlg, "txt__descricao", " "));
            Assert.Equal(0, Ok(dlg, "txt__descricao", "Schweißer"));
            dlg = new dlgSubQualif();
            dlg.Setup(-1);
            Assert.Equal(1, Ok(dlg, "txt__descricao", "Schweißer"));

            dlg = new dlgSubQualif();
            Assert.Equal(0, dlg.Setup(1));
            Ok(dlg, "txt__descricao", "Schweißer WIG");
            Assert.Equal(new[] { "1|Schweißer WIG|5" }, Table("SELECT sud_subqualifid, sud_descricao, ins_usuarioid FROM subqualif"));
        }

        [Fact]
        public void AWorkAbilityDecreaseIsSavedOnceAndEditedInPlace()
        {
            var dlg = new dlgWorkAbilityDecrease();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(0, Ok(dlg, "eName", "30 %"));
            Assert.Equal(1, dlg.recID);
            dlg = new dlgWorkAbilityDecrease();
            dlg.Setup(-1);
            Assert.Equal(1, Ok(dlg, "eName", "30 %"));

            dlg = new dlgWorkAbilityDecrease();
            Assert.Equal(0, dlg.Setup(1));
            Ok(dlg, "eName", "40 %");
            Assert.Equal(new[] { "1|40 %" }, Table("SELECT i20, f20 FROM f020"));
        }

        [Fact]
        public void ALicenseCardTypeIsMadeBySetupSoItsLevelsCanBeListedAndNamedOnOk()
        {
            Sql("INSERT INTO intraconet_license_card_level (lcl_license_card_type, name) VALUES (1, 'Stufe 1'), (2, 'Stufe 1')");
            var dlg = new dlgLicenseCardType();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(1, dlg.recID);
            Assert.Equal(1, Ok(dlg, "pTextBox1", ""));
            Assert.Single(((DataGridView)dlg.Controls.Find("pDBGridViewSpecial1", true)[0]).Rows);
            Assert.Equal(0, Ok(dlg, "pTextBox1", "Gabelstapler"));
            Assert.Equal(new[] { "1|Gabelstapler" }, Table("SELECT lct_id, name FROM intraconet_license_card_type"));
        }
    }
}
