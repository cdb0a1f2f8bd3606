using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>frmNoPayrollSummary (frmCollective_withoutIncl): the employees' no-payroll days of the year, and the days of the employee whose row is current.</summary>
    public class NoPayrollSummaryTests : ChildFormsSchema
    {
        [Fact]
        public void OnOpeningTheDaysOfTheCurrentEmployeeAreListed()
        {
            GV.gv.ServerDate.date = new DateTime(2024, 3, 15);
            Sql("INSERT INTO employees (id, name_1, name_2) VALUES (7, 'Eva', 'Berg')");
            Sql("INSERT INTO nopayrolldays (EmployeeID, DayDate) VALUES (7, 20240105), (7, 20240212), (7, 20231229)");

            using (frmNoPayrollSummary form = new frmNoPayrollSummary())
            {
                form.Show();
                Dialogs.Paint(form);
                var days = (DataGridView)typeof(frmNoPayrollSummary).GetField("grdItems", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Assert.Equal(new object[] { 20240105, 20240212 }, days.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["DayDate"].Value).ToArray());
            }
        }
    }
}

