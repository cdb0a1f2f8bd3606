using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The employee qualification lists' dialogs (professional courses, languages, sub-qualifications, work ability decreases,
    /// license card types): a record added through Setup(-1) and OK, reopened by the id it hands back and edited in place.
    /// </summary>
    public class QualificationDialogsTests : DialogTest
    {
        public QualificationDialogsTests() : base("SampleCategory", "cadlingua", "subqualif", "f020", "intraconet_license_card_type", "intraconet_license_card_level")
        {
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
        public void ALicenseCardTypeIsMadeBySetupNamedOnOkAndReopenedWithItsLevels()
        {
            Sql("INSERT INTO intraconet_license_card_level (lcl_license_card_type, name) VALUES (1, 'Stufe 1'), (2, 'Stufe 1')");
            var dlg = new dlgLicenseCardType();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(1, dlg.recID);
            Assert.Equal(1, Ok(dlg, "pTextBox1", ""));
            Assert.Equal(0, Ok(dlg, "pTextBox1", "Gabelstapler"));

            dlg = new dlgLicenseCardType();
            Assert.Equal(0, dlg.Setup(1));
            Assert.Equal("Gabelstapler", Text(dlg, "pTextBox1"));
            Ok(dlg, "pTextBox1", "Stapler");
            Assert.Single(((DataGridView)dlg.Controls.Find("pDBGridViewSpecial1", true)[0]).Rows);
            Assert.Equal(new[] { "1|Stapler" }, Table("SELECT lct_id, name FROM intraconet_license_card_type"));
        }

        [Fact]
        public void AProfessionalCourseIsSavedOnceWithItsLeaderAndEditedInPlace()
        {
            var dlg = new dlgProfessionalCourse();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(0, Ok(dlg, "tbDescription", "Erste Hilfe"));
            Assert.Equal(1, dlg.recID);
            dlg = new dlgProfessionalCourse();
            dlg.Setup(-1);
            Assert.Equal(1, Ok(dlg, "tbDescription", "erste hilfe"));

            dlg = new dlgProfessionalCourse();
            Assert.Equal(0, dlg.Setup(1));
            Ok(dlg, "tbDescription", "Erste Hilfe Kurs");
            Assert.Equal(new[] { "1|Erste Hilfe Kurs|5" }, Table("SELECT ID, Description, Leader FROM SampleCategory"));
        }
    }
}
