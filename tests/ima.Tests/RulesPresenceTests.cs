using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// Presence.EmployeeHasDaysAlready: the presence dialogs refuse a day, or ask before replacing an
    /// interval, when the employee already has presence rows in it.
    /// </summary>
    public class RulesPresenceTests : DialogTest
    {
        public RulesPresenceTests() : base("presence")
        {
            Sql("INSERT INTO presence (id_employee, date, id_type) VALUES (7, 20240305, 1), (8, 20240306, 1)");
        }

        [Fact]
        public void OnlyTheEmployeesOwnRowsInsideTheIntervalCount()
        {
            Assert.True(Presence.EmployeeHasDaysAlready(7, 20240305, 20240305));
            Assert.True(Presence.EmployeeHasDaysAlready(7, 20240301, 20240331));
            Assert.False(Presence.EmployeeHasDaysAlready(7, 20240306, 20240331));
            Assert.False(Presence.EmployeeHasDaysAlready(8, 20240301, 20240305));
        }

        [Fact]
        public void AFailedQueryCountsAsHavingDays()
        {
            Sql("DROP TABLE presence");
            Assert.True(Presence.EmployeeHasDaysAlready(7, 20240301, 20240331));
        }
    }
}
