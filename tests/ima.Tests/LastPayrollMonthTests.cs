using ima.HR;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// An employee's latest payroll (PayrollQueries.GetLastPayrollMonth, which dlgPayrollMonthSelect proposes the next month
    /// from): the latest year and month of t_PayrollCalculateds and whether it is still open; none gives -1.
    /// </summary>
    public class LastPayrollMonthTests : DialogTest
    {
        public LastPayrollMonthTests() : base("t_PayrollCalculateds")
        {
            Sql("INSERT INTO t_PayrollCalculateds (fEmployeeID, fYear, fMonth, fClosed) VALUES (7, 2023, 12, 1), (7, 2024, 2, 0), (7, 2023, 11, 1), (8, 2024, 5, 1)");
        }

        [Fact]
        public void TheLatestMonthAndWhetherItIsOpen()
        {
            PayrollQueries.GetLastPayrollMonth(out int year, out int month, out bool open, 7);
            Assert.Equal((2024, 2, true), (year, month, open));
            PayrollQueries.GetLastPayrollMonth(out year, out month, out open, 8);
            Assert.Equal((2024, 5, false), (year, month, open));
            PayrollQueries.GetLastPayrollMonth(out year, out month, out open, 9);
            Assert.Equal((-1, -1, false), (year, month, open));
        }
    }
}
