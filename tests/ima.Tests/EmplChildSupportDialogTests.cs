using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// An employee's child support entry as the employee's kids form opens it: a new entry closes the employee's other
    /// entries on the day before its start, an edited one is changed in place alone; no legal ground or start refused.
    /// </summary>
    public class EmplChildSupportDialogTests : DialogTest
    {
        public EmplChildSupportDialogTests() : base("EmplChildSupport", "LegalGrounds")
        {
            Sql("INSERT INTO LegalGrounds (Description) VALUES ('Wyrok'), ('Ugoda')");
        }

        static void Start(Form dlg, int date) => Picker(dlg, "pDate1").Value = date;

        [Fact]
        public void ANewEntryClosesTheEmployeesOthersAndAnEditedOneIsChangedAlone()
        {
            Sql("INSERT INTO EmplChildSupport (EmployeeID, ClaimNumber, LegalGroundID) VALUES (7, 20230101, 1), (8, 20230101, 1)");
            var dlg = new dlgEmplChildSupport();
            Assert.Equal(0, dlg.Setup(-1, 7));
            dlg.Show();
            Start(dlg, 20240301);
            Assert.Equal(0, Ok(dlg, "pCombo1", 1));
            Assert.Equal(3, dlg.recID);
            Assert.Equal(new[] { "1|7||20230101|1|20240229", "2|8||20230101|1|", "3|7|5|20240301|1|" },
                Table("SELECT ID, EmployeeID, CreatedBy, ClaimNumber, LegalGroundID, Date_to FROM EmplChildSupport"));

            dlg = new dlgEmplChildSupport();
            Assert.Equal(0, dlg.Setup(1, 7));
            Assert.Equal("Wyrok", Text(dlg, "pCombo1"));
            Start(dlg, 20230201);
            Assert.Equal(0, Ok(dlg, "pCombo1", 0));
            Assert.Equal(new[] { "1|20230201|2|20240229", "2|20230101|1|", "3|20240301|1|" },
                Table("SELECT ID, ClaimNumber, LegalGroundID, Date_to FROM EmplChildSupport"));
        }

        [Fact]
        public void AnEntryWithoutLegalGroundOrStartIsRefused()
        {
            var dlg = new dlgEmplChildSupport();
            dlg.Setup(-1, 7);
            dlg.Show();
            Start(dlg, 20240301);
            Assert.Equal(1, Ok(dlg));
            Start(dlg, -1);
            Assert.Equal(1, Ok(dlg, "pCombo1", 0));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Empty(Rows("SELECT * FROM EmplChildSupport"));
        }
    }
}
