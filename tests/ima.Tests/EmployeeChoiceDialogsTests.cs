using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>The employee choice dialogs: dlgSelectInvoiceEmployees (an invoice's two employees loaded and saved) and dlgSelectEmployee (one active employee picked).</summary>
    public class EmployeeChoiceDialogsTests : DialogTest
    {
        public EmployeeChoiceDialogsTests() : base("ArInvoices", "Employee")
        {
            Sql("INSERT INTO Employee (Empl_NameFirst, Empl_NameLast1, Empl_Type) VALUES ('Anna', 'Berg', 2), ('Otto', 'Klein', 2), ('Eva', 'Lang', 1)");
            Sql("INSERT INTO Employee (Empl_NameFirst, Empl_Type, IsInActive) VALUES ('Ina', 2, 1)");
            Sql("INSERT INTO ArInvoices (EMP1ID) VALUES (1)");
        }

        [Fact]
        public void TheInvoicesEmployeesAreShownAndTheChosenOnesSaved()
        {
            var dlg = new dlgSelectInvoiceEmployees();
            Assert.Equal(0, dlg.Setup(1));
            Assert.Equal("Anna Berg", Text(dlg, "cmbEmployee1"));
            Assert.Equal(0, Ok(dlg, "cmbEmployee2", 2));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(new[] { "1|2" }, Table("SELECT EMP1ID, EMP2ID FROM ArInvoices"));
        }

        [Fact]
        public void AnInvoiceThatIsNotThereIsRefused()
        {
            Assert.Equal(-1, new dlgSelectInvoiceEmployees().Setup(7));
        }

        [Fact]
        public void OneOfTheActiveEmployeesMustBePicked()
        {
            var dlg = new dlgSelectEmployee();
            Assert.Equal(0, dlg.Setup(false));
            Assert.Equal(new[] { "", "Anna Berg", "Otto Klein" }, dlg.cbxEmployee.Items.Cast<object>().Select(i => dlg.cbxEmployee.GetItemText(i)));
            Assert.Equal(1, Ok(dlg));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Equal(0, Ok(dlg, "cbxEmployee", 2));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(2, Functions.ComboSelValue(dlg.cbxEmployee));
        }
    }
}
