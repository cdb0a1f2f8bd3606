using System.Windows.Forms;
using ima.Workflow;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// dlgWorkTimes on a day booked for a group of employees: its employee is shown but cannot be changed, while the
    /// employee of a day of one's own can.
    /// </summary>
    public class WorkTimesGroupedDayTests : DialogTest
    {
        public WorkTimesGroupedDayTests() : base("EmplPersonalDayWork", "Employee")
        {
            Sql("INSERT INTO Employee (Empl_NameFirst, Empl_NameLast1, Empl_Type) VALUES ('Anna', 'Berg', 2)");
            Sql("INSERT INTO EmplPersonalDayWork (StartDay, Employee_ID, groupedEmployee_ID) VALUES (20240506, 1, 3), (20240507, 1, NULL)");
        }

        [Fact]
        public void AGroupedDaysEmployeeCannotBeChanged()
        {
            var dlg = new dlgWorkTimes();
            Assert.Equal(0, dlg.Setup(1, 1));
            Assert.Equal("Anna Berg", Text(dlg, "cmbData9"));
            Assert.False(dlg.Controls.Find("cmbData9", true)[0].Enabled);
            dlg = new dlgWorkTimes();
            Assert.Equal(0, dlg.Setup(2, 1));
            Assert.True(dlg.Controls.Find("cmbData9", true)[0].Enabled);
        }
    }
}
