using System.Windows.Forms;
using ima.HR;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The two payroll declaration lines (dlgPayrollAdmitData, one row of const_admiquestion): the first OK makes the row,
    /// the dialog then opens on it and saves over it.
    /// </summary>
    public class PayrollDeclarationTextsDialogTests : DialogTest
    {
        public PayrollDeclarationTextsDialogTests() : base("const_admiquestion")
        {
        }

        [Fact]
        public void TheLinesAreStoredOnceAndThenChangedInPlace()
        {
            var dlg = new dlgPayrollAdmitData();
            dlg.Setup();
            Assert.Equal(0, Ok(dlg, "edtPayroll", "Bérjegyzék", "edtOwform", "Saját nyomtatvány"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);

            dlg = new dlgPayrollAdmitData();
            dlg.Setup();
            Assert.Equal("Bérjegyzék", Text(dlg, "edtPayroll"));
            Assert.Equal(0, Ok(dlg, "edtOwform", "Saját lap"));
            Assert.Equal(new[] { "Bérjegyzék|Saját lap" }, Table("SELECT desLine1, desLine2 FROM const_admiquestion"));
            Assert.Equal(1, QueryUtils.ConstPayrollAdmitCount);
        }
    }
}
