using System.Windows.Forms;
using ima.Workflow;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// An employee's personal working day (dlgWorkTimes), as the work times list opens it for the chosen employee:
    /// saved with its days, times and holiday flag, reopened and edited in place; a day without employee is refused.
    /// </summary>
    public class WorkTimesDialogTests : DialogTest
    {
        public WorkTimesDialogTests() : base("EmplPersonalDayWork", "Employee")
        {
            Sql("INSERT INTO Employee (Empl_NameFirst, Empl_NameLast1, Empl_Type) VALUES ('Anna', 'Berg', 2)");
        }

        static void Set(Form dlg, string name, int value) => Picker(dlg, name).Value = value;

        [Fact]
        public void AWorkingDayIsSavedForTheEmployeeAndEditedInPlace()
        {
            var dlg = new dlgWorkTimes();
            Assert.Equal(0, dlg.Setup(-1, 1));
            dlg.Show();
            Set(dlg, "dtpDate", 20240506);
            Set(dlg, "dtpEnd", 20240507);
            Set(dlg, "pTimePicker1", 80000);
            Set(dlg, "pTimePicker2", 163000);
            Assert.Equal(0, Ok(dlg, "chkData5", true));
            Assert.Equal(1, dlg.recID);

            dlg = new dlgWorkTimes();
            Assert.Equal(0, dlg.Setup(1, 1));
            Assert.Equal("Anna Berg", Text(dlg, "cmbData9"));
            dlg.Show();
            Set(dlg, "pTimePicker2", 170000);
            Assert.Equal(0, Ok(dlg));
            Assert.Equal(new[] { "1|20240506|20240507|80000|170000|True|1" }, Table("SELECT EmplPersonalDayWork_ID, StartDay, EndDay, StartTime, EndTime, Holiday, Employee_ID FROM EmplPersonalDayWork"));
        }

        [Fact]
        public void AWorkingDayWithoutEmployeeIsRefused()
        {
            var dlg = new dlgWorkTimes();
            dlg.Setup(-1, 1);
            Assert.Equal(1, Ok(dlg, "cmbData9", 0));
            Assert.Empty(Table("SELECT * FROM EmplPersonalDayWork"));
        }
    }
}
