using System.Windows.Forms;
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
        public void AnIntervalAddsOneRowPerDay()
        {
            Assert.True(Dialogs.Answer(DialogResult.OK, out int shown, () => Presence.AddIntervalForOneEmployee(7, 20240311, 20240313, 1, true, false, false)));
            Assert.Equal(0, shown);
            Assert.Equal(new[] { "20240311|1|5", "20240312|1|5", "20240313|1|5" },
                Table("SELECT date, id_type, user_id FROM presence WHERE id_employee = 7 AND date > 20240310 ORDER BY date"));
        }

        [Fact]
        public void AnIntervalOverDaysAlreadyThereReplacesThemWhenTheUserAgrees()
        {
            Assert.True(Dialogs.Answer(DialogResult.Yes, out int shown, () => Presence.AddIntervalForOneEmployee(7, 20240304, 20240306, 3, true, false, false)));
            Assert.Equal(1, shown);
            Assert.Equal(new[] { "20240304|3", "20240305|3", "20240306|3" }, Table("SELECT date, id_type FROM presence WHERE id_employee = 7 ORDER BY date"));
        }

        [Fact]
        public void AFailedQueryCountsAsHavingDays()
        {
            Sql("DROP TABLE presence");
            Assert.True(Presence.EmployeeHasDaysAlready(7, 20240301, 20240331));
        }
    }
}
