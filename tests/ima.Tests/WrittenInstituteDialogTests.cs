using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>dlgInstitute as the qualification and competency dialogs open it (Setup(-1), then OK hands back the new id): saved, reopened and edited in place; an empty or taken name refused.</summary>
    public class WrittenInstituteDialogTests : DialogTest
    {
        public WrittenInstituteDialogTests() : base("institute")
        {
        }

        [Fact]
        public void AnInstituteIsSavedHandsBackItsIdAndIsEditedInPlace()
        {
            var dlg = new dlgInstitute();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(0, Ok(dlg, "edName", "TÜV Akademie"));
            Assert.Equal(1, dlg.recID);

            dlg = new dlgInstitute();
            Assert.Equal(0, dlg.Setup(1));
            Assert.Equal("TÜV Akademie", Text(dlg, "edName"));
            Assert.Equal(0, Ok(dlg, "edName", "DEKRA"));
            Assert.Equal(new[] { "1|DEKRA" }, Table("SELECT ID, Description FROM institute"));
        }

        [Fact]
        public void AnEmptyOrTakenNameIsRefused()
        {
            Sql("INSERT INTO institute (Description) VALUES ('DEKRA')");
            var dlg = new dlgInstitute();
            dlg.Setup(-1);
            Assert.Equal(0, Ok(dlg, "edName", " "));
            Assert.Equal(1, Ok(dlg, "edName", "DEKRA"));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Single(Rows("SELECT * FROM institute"));
        }
    }
}
