using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// gc.EmployeeComboSQL and EmployeeComboSQLformat: the employee pick lists of the work-times, cash,
    /// inspection-list and employee-selection dialogs (employees only, not deleted, active unless the record
    /// shown or the inactive ones are asked for, full name in order).
    /// </summary>
    public class RulesEmployeeComboTests : DialogTest
    {
        public RulesEmployeeComboTests() : base("Employee")
        {
            Sql("INSERT INTO Employee (Empl_ID, Empl_NamePrefix, Empl_NameFirst, Empl_NameLast1, Empl_Type, IsDeleted, Empl_DeleteDate, IsInActive) VALUES " +
                "(1, NULL, 'Zoltán', 'Ács', 2, 0, NULL, NULL), (2, 'Dr.', 'Béla', 'Nagy', 2, 0, NULL, 1), (3, NULL, 'Anna', 'Kiss', 2, 0, NULL, 0), " +
                "(4, NULL, 'Cecil', 'Tóth', 2, 1, NULL, 0), (5, NULL, 'Dóra', 'Szabó', 1, 0, NULL, 0), (6, NULL, 'Ede', 'Varga', 2, 0, 20240101, 0)");
        }

        [Fact]
        public void TheListHoldsTheActiveEmployeesOrTheOneShown()
        {
            Assert.Equal(new[] { "3|Anna Kiss", "1|Zoltán Ács" }, Table(gc.EmployeeComboSQL(null, false)));
            Assert.Equal(new[] { "2|Dr. Béla Nagy" }, Table(gc.EmployeeComboSQL(2, false)));
            Assert.Equal(new[] { "2|Dr. Béla Nagy" }, Table(gc.EmployeeComboSQLformat(2, true)));
        }

        [Fact]
        public void AskedForInactivesTheListHoldsThemToo()
        {
            string[] all = { "3|Anna Kiss", "2|Dr. Béla Nagy", "1|Zoltán Ács" };
            Assert.Equal(all, Table(gc.EmployeeComboSQL(-1, true)));
            Assert.Equal(all, Table(gc.EmployeeComboSQLformat(null, true)));
        }
    }
}
