using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The salary supplement type dialog of the payroll titles: a type added through Setup(-1) and OK hands back its
    /// new id, is reopened by it and edited in place (code, name, inactive); a type without a name is refused.
    /// </summary>
    public class SalarySupplementTypeDialogTests : DialogTest
    {
        public SalarySupplementTypeDialogTests() : base("payroll_salary_supplement_types")
        {
        }

        [Fact]
        public void ATypeIsSavedReopenedAndEditedInPlace()
        {
            var dlg = new HR.dlgSalarySupplementType();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(1, Ok(dlg, "edCode", "N1", "edName", " "));
            Assert.Equal(0, Ok(dlg, "edName", "Night work"));
            Assert.Equal(1, dlg.recID);

            dlg = new HR.dlgSalarySupplementType();
            Assert.Equal(0, dlg.Setup(1));
            Assert.Equal("N1", Text(dlg, "edCode"));
            Ok(dlg, "edName", "Night shift", "chkInactive", true);
            Assert.Equal(new[] { "1|N1|Night shift|True" }, Table("SELECT id, code, name, inactive FROM payroll_salary_supplement_types"));
        }
    }
}
