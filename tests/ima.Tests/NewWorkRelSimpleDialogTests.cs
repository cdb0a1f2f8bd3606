using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The work relation dialog (ima.HR.dlgNewWorkRelSimple) as dlgEmployee's EditWorkRel_Click opens it: emplID,
    /// then Setup(-1), which writes the new relation at once with the employee's next sequence.
    /// </summary>
    public class NewWorkRelSimpleDialogTests : DialogTest
    {
        public NewWorkRelSimpleDialogTests() : base("empl_workrelation", "WorkRel2Dayoffs", "empl_job_department", "cfm_pointcode",
            "cfm_jobassessmenttype", "cfm_contributionpercent", "cfm_formula", "cfm_minwage", "payroll_titles")
        {
            Sql(Regex.Match(ImaSql, "ALTER TABLE empl_workrelation [^;]*").Value);
            Sql(Regex.Match(ImaSql, "ALTER TABLE WorkRel2Dayoffs [^;]*").Value);
            Sql("INSERT INTO empl_workrelation (EmplID, Sequence) VALUES (7, 4), (8, 9)");
        }

        [Fact]
        public void NewRelationTakesTheNextSequenceAndIsRemovedWhenTheDialogIsLeft()
        {
            var dlg = new ima.HR.dlgNewWorkRelSimple { emplID = 7 };
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(new[] { "7|5" }, Table("SELECT EmplID, Sequence FROM empl_workrelation WHERE ID = " + dlg.recID));

            dlg.Show();
            Dialogs.Answer(DialogResult.Yes, out int shown, () => { dlg.Close(); return 0; });
            Assert.Equal(new[] { "7|4", "8|9" }, Table("SELECT EmplID, Sequence FROM empl_workrelation ORDER BY ID"));
        }

        [Fact]
        public void UserWithoutTheInsertRightGetsNoRelation()
        {
            GV.gv.UserData.isSupport = false;
            var dlg = new ima.HR.dlgNewWorkRelSimple { emplID = 7 };
            int result = Dialogs.Answer(DialogResult.OK, out int shown, () => dlg.Setup(-1));
            Assert.Equal(-3, result);
            Assert.Equal(1, shown);
            Assert.Equal(new[] { "2" }, Table("SELECT COUNT(*) FROM empl_workrelation"));
        }
    }
}
