using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The leave days of a working relation's year (dlgWorkRelDayoff, as dlgEmplWorkRel's leave grid opens it): stored
    /// in WorkRel2Dayoffs for the relation and the year, each box in the column it is read back from, reopened with
    /// the same days and edited in place; a second record of the relation for the same year is refused.
    /// </summary>
    public class WorkRelDayoffDialogTests : DialogTest
    {
        public WorkRelDayoffDialogTests() : base("WorkRel2Dayoffs")
        {
            GV.gv.ServerDate.date = new DateTime(2024, 6, 15);
            GV.gv.ServerDate.date_int = 20240615;
        }

        [Fact]
        public void TheYearsDaysAreStoredForTheRelationAndEditedInPlace()
        {
            var dlg = new dlgWorkRelDayoff();
            Assert.Equal(0, dlg.Setup(-1, 3, 20200101, -1, 9));
            Assert.Equal(2024, dlg.tbYear.Value);
            Assert.Equal(0, Ok(dlg, "tbWRD_PaidLeaveOff", "2", "tbWRD_LeaveIni", "3", "tbWRD_PaidLeave", "20",
                "tbWRD_SickLeave", "30", "tbWRD_LeaveEnd", "18", "tbWRD_SickLeaveOff", "27"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(1, dlg.recID);
            Assert.Equal(new[] { "1|3|5|2024|2|20|3|30|27|18" }, Table("SELECT WRDID, WR_ID, ModifyingUser, WRD_Year, WRD_PaidLeaveOff, " +
                "WRD_PaidLeave, WRD_LeaveIni, WRD_SickLeaveOff, WRD_SickLeave, WRD_LeaveEnd FROM WorkRel2Dayoffs"));

            dlg = new dlgWorkRelDayoff();
            Assert.Equal(0, dlg.Setup(1, 3, 20200101, -1, 9));
            Assert.Equal(new[] { "2", "3", "20", "30", "18", "27" }, new[] { "tbWRD_PaidLeaveOff", "tbWRD_LeaveIni", "tbWRD_PaidLeave",
                "tbWRD_SickLeave", "tbWRD_LeaveEnd", "tbWRD_SickLeaveOff" }.Select(box => Text(dlg, box)));
            Assert.Equal(0, Ok(dlg, "tbWRD_PaidLeave", "22"));
            Assert.Equal(new[] { "1|2024|22|3|18" }, Table("SELECT WRDID, WRD_Year, WRD_PaidLeave, WRD_LeaveIni, WRD_LeaveEnd FROM WorkRel2Dayoffs"));
        }

        [Fact]
        public void ASecondRecordOfTheRelationForTheSameYearIsRefused()
        {
            Sql("INSERT INTO WorkRel2Dayoffs (WR_ID, WRD_Year, WRD_PaidLeave) VALUES (3, 2024, 20)");
            var dlg = new dlgWorkRelDayoff();
            dlg.Setup(-1, 3, 20200101, -1, 9);
            Assert.Equal(1, Ok(dlg, "tbWRD_PaidLeave", "25"));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Single(Rows("SELECT * FROM WorkRel2Dayoffs"));
        }
    }
}
