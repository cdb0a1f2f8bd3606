using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>dlgEmplIDNr as the employee card opens it: an ID number saved for the employee, reopened and edited in place; a blank or another's number is refused.</summary>
    public class EmployeeIdNumberDialogTests : DialogTest
    {
        public EmployeeIdNumberDialogTests() : base("a_emplIDNr")
        {
        }

        static dlgEmplIDNr Open(int id, int date = -1)
        {
            var dlg = new dlgEmplIDNr { emplID = 7 };
            Assert.Equal(0, dlg.Setup(id));
            dlg.Show();
            if (date != -1) Picker(dlg, "pTransDate").Value = date;
            return dlg;
        }

        [Fact]
        public void ANumberIsSavedForTheEmployeeWithItsUserAndDateAndEditedInPlace()
        {
            var dlg = Open(-1, 20240301);
            Assert.Equal(0, Ok(dlg, "pTextBox1", "AB123"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(1, dlg.recID);

            dlg = Open(1);
            Assert.Equal("AB123", Text(dlg, "pTextBox1"));
            Assert.Equal(0, Ok(dlg, "pTextBox1", "AB124"));
            Assert.Equal(new[] { "1|7|5|AB124|20240301" }, Table("SELECT ID, ID_empl, ID_userWho, NrID, TransDate FROM a_emplIDNr"));
        }

        [Fact]
        public void ABlankOrAnothersNumberIsRefusedButItsOwnIsKept()
        {
            Sql("INSERT INTO a_emplIDNr (ID_empl, NrID) VALUES (7, 'AB123'), (8, 'XY9')");
            var dlg = Open(-1);
            Assert.Equal(1, Ok(dlg, "pTextBox1", " "));
            Assert.Equal(1, Ok(dlg, "pTextBox1", "ab123"));
            Assert.Equal(DialogResult.None, dlg.DialogResult);

            dlg = Open(2);
            Assert.Equal(0, Ok(dlg, "pTextBox1", "XY9"));
            Assert.Equal(2, Rows("SELECT * FROM a_emplIDNr").Count);
        }
    }
}
