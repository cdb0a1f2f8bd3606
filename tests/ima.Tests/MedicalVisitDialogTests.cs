using Xunit;

namespace ima.Tests
{
    /// <summary>An employee's medical visits as dlgEmployee opens them: a visit added for the employee by its user, reopened by its id and edited in place by the editing user.</summary>
    public class MedicalVisitDialogTests : DialogTest
    {
        public MedicalVisitDialogTests() : base("empl_medevents")
        {
        }

        [Fact]
        public void AVisitIsSavedForItsEmployeeAndEditedInPlaceWithTheEditor()
        {
            var dlg = new dlgMedicalVisits();
            Assert.Equal(0, dlg.Setup(-1, 3));
            Assert.Equal(0, Ok(dlg, "txtNote", "Sehtest", "txtText2", "ohne Befund"));
            Assert.Equal(1, dlg.recID);

            dlg = new dlgMedicalVisits();
            Assert.Equal(0, dlg.Setup(1, 3));
            Assert.Equal("Sehtest", Text(dlg, "txtNote"));
            Assert.Equal(0, Ok(dlg, "txtText2", "Brille"));
            Assert.Equal(new[] { "1|5|3|Sehtest|Brille|5" }, Table("SELECT ID, worker_cid, empl_id, text1, text2, worker_edit_cid FROM empl_medevents"));
        }
    }
}
