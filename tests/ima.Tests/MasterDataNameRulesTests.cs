using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>Name rules of master data dialogs: an error report nature, a mixed journal template, a language or a professional course without a name refused; a contact category's name free again once the old one is marked for deletion.</summary>
    public class MasterDataNameRulesTests : DialogTest
    {
        public MasterDataNameRulesTests() : base("ErrorReportNatures", "ContactCategories", "mixjltemp", "cadlingua", "SampleCategory")
        {
        }

        [Fact]
        public void AnErrorReportNatureWithoutNameIsRefused()
        {
            var dlg = new dlgErrorReportNature();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(1, Ok(dlg, "txtName", "  "));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Empty(Rows("SELECT * FROM ErrorReportNatures"));
        }

        [Fact]
        public void AMixedJournalTemplateWithoutNameIsRefused()
        {
            var dlg = new Financial.Settings.dlgMixJLTemplateHeader();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(1, Ok(dlg, "eName", " "));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Empty(Rows("SELECT * FROM mixjltemp"));
        }

        [Fact]
        public void ALanguageOrAProfessionalCourseWithoutNameIsRefused()
        {
            var language = new dlgLanguages();
            Assert.Equal(0, language.Setup(-1));
            Assert.Equal(1, Ok(language, "txt__descricao", " "));
            var course = new dlgProfessionalCourse();
            Assert.Equal(0, course.Setup(-1));
            Assert.Equal(1, Ok(course, "tbDescription", " "));
            Assert.Equal(DialogResult.None, language.DialogResult);
            Assert.Equal(DialogResult.None, course.DialogResult);
            Assert.Empty(Rows("SELECT * FROM cadlingua"));
            Assert.Empty(Rows("SELECT * FROM SampleCategory"));
        }

        [Fact]
        public void AContactCategorysNameIsFreeOnceTheOldOneIsMarkedForDeletion()
        {
            Sql("INSERT INTO ContactCategories (Description, MarkForDelete) VALUES ('Kunde', 1)");
            var dlg = new dlgContactCategory();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(0, Ok(dlg, "txtDescription", "Kunde"));
            Assert.Equal(new[] { "1|True", "2|False" }, Table("SELECT ID, MarkForDelete FROM ContactCategories ORDER BY ID"));
        }
    }
}
