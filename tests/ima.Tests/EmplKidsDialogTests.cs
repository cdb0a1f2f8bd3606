using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// An employee's relative (dlgEmplKids) as dlgEmployee's kids and spouse grids open it: emplID, Setup(-1, type),
    /// which writes a draft row, then the names and OK; the grids read the rows through the empRelative view.
    /// </summary>
    public class EmplKidsDialogTests : DialogTest
    {
        public EmplKidsDialogTests() : base("tEmplsFam", "tEmplsFamEduTmp", "tClasificationView", "tSchools", "tEduDirections", "tEduSpecialities", "schools")
        {
            View("empRelative");
        }

        static T Field<T>(object dlg, string name) => (T)dlg.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dlg);

        static int Save(dlgEmplKids dlg, string lastName, string firstName)
        {
            dlg.Show();
            Field<TextBox>(dlg, "txtSurname").Text = lastName;
            Field<TextBox>(dlg, "txtFirstName").Text = firstName;
            Dialogs.Answer(DialogResult.OK, out int shown, () => { dlg.btnOK.PerformClick(); return 0; });
            return shown;
        }

        [Fact]
        public void ChildAndSpouseAreSavedAsTheEmployeesGridsReadThem()
        {
            var child = new dlgEmplKids { emplID = 7 };
            Assert.Equal(0, child.Setup(-1, SysEnums.seEmplRelativeType.ert_SupportedPerson));
            Assert.Equal(0, Save(child, "Novak", "Ana"));
            Assert.Equal(DialogResult.OK, child.DialogResult);

            var spouse = new dlgEmplKids { emplID = 7 };
            Assert.Equal(0, spouse.Setup(-1, SysEnums.seEmplRelativeType.ert_Spouse));
            // A spouse has no grid pages.
            Assert.DoesNotContain(Field<TabPage>(spouse, "tabGrid1"), Field<TabControl>(spouse, "tabMain").TabPages.Cast<TabPage>());
            Assert.Equal(0, Save(spouse, "Novak", "Ivan"));

            Assert.Equal(new[] { "7|Ana|Novak|1", "7|Ivan|Novak|2" },
                Table("SELECT EmployeeID, firstname, lastname, EmpRelativeType FROM empRelative ORDER BY ID"));
            Assert.Equal(new[] { child.recID.ToString(), spouse.recID.ToString() }, Table("SELECT EmplFamID FROM tEmplsFamEduTmp ORDER BY ID"));
        }

        [Fact]
        public void RelativeWithoutLastNameIsNotSavedAndItsDraftIsRemoved()
        {
            var dlg = new dlgEmplKids { emplID = 7 };
            Assert.Equal(0, dlg.Setup(-1, SysEnums.seEmplRelativeType.ert_SupportedPerson));
            Assert.Equal(new[] { "7|0" }, Table("SELECT AddEmplID, Sys_ObjType FROM tEmplsFam"));

            Assert.Equal(1, Save(dlg, "", "Ana"));
            Assert.Equal(new[] { "" }, Table("SELECT IFNULL(LastName, '') FROM tEmplsFam"));

            dlg.Close();
            Assert.Empty(Table("SELECT ID FROM tEmplsFam"));
        }
    }
}
