using System.Reflection;
using ima.HR;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The payroll dialog (ima.HR.dlgPayroll) as frmPayroll opens it for a saved payroll: its additional incomes tab lists
    /// the payroll's additional timers, one row each.
    /// </summary>
    public class PayrollDialogTests : DialogTest
    {
        public PayrollDialogTests() : base("rPayrollAdditionalTimers", "mServicesOtherworkType")
        {
            Sql("INSERT INTO mServicesOtherworkType (RecID, Name) VALUES (1, 'Night')");
            Sql("INSERT INTO rPayrollAdditionalTimers (FRecID, Type, AdditionalIncomeType, AdditionalTimer, HourlyRate) VALUES (12, 0, 1, 2, 10), (12, 0, 1, 3, 20)");
        }

        [Fact]
        public void TheAdditionalTimersTabListsEachTimer()
        {
            var dlg = new dlgPayroll { RecID = 12 };
            typeof(dlgPayroll).GetMethod("RefreshAdditionalServices", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dlg, new object[] { -1 });
            var grid = (System.Windows.Forms.DataGridView)typeof(dlgPayroll).GetField("ucPayrollAdditionalTimers", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dlg);
            Assert.Equal(2, grid.Rows.Count);
        }
    }
}
