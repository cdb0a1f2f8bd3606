using Xunit;

namespace ima.Tests
{
    /// <summary>A work number (dlgWorkNumber) added as frmWorkNumber opens it: refused without a number, then saved under the number typed; a number already taken leaves it open.</summary>
    public class WorkNumberDialogTests : DialogTest
    {
        public WorkNumberDialogTests() : base("work_number")
        {
        }

        [Fact]
        public void AWorkNumberIsRefusedWithoutItsNumberAndSavedUnderIt()
        {
            var dlg = new dlgWorkNumber();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(1, Ok(dlg, "pedId", " ", "pedText", "Brücke Nord"));
            Assert.Equal(System.Windows.Forms.DialogResult.None, dlg.DialogResult);
            Assert.Equal(0, Ok(dlg, "pedId", "4711"));
            Assert.Equal(4711, dlg.recID);
            Assert.Equal(new[] { "4711|Brücke Nord" }, Table("SELECT id, text FROM work_number"));
        }

        [Fact]
        public void ANumberAlreadyTakenIsNotSavedAndLeavesTheDialogOpen()
        {
            Sql("INSERT INTO work_number (id, text) VALUES (4711, 'Brücke Süd')");
            var dlg = new dlgWorkNumber();
            dlg.Setup(-1);
            Ok(dlg, "pedId", "4711", "pedText", "Brücke Nord");
            Assert.Equal(System.Windows.Forms.DialogResult.None, dlg.DialogResult);
            Assert.Equal(new[] { "4711|Brücke Süd" }, Table("SELECT id, text FROM work_number"));
        }
    }
}
