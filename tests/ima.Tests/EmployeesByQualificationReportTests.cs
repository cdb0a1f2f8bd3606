using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The employees by qualification (dlgRepEmplByQualif) as the employee reports open it: the qualifications in use
    /// are offered, all chosen, and the report, shown as the dialog opens, lists each employee with the chosen qualifications, current and expired.
    /// </summary>
    public class EmployeesByQualificationReportTests : DialogTest
    {
        public EmployeesByQualificationReportTests() : base("qualification", "employee_qualification", "employees") { }

        [Fact]
        public void TheEmployeesAreListedWithTheChosenQualifications()
        {
            Sql("INSERT INTO qualification (ID_QUAL, NM_QUAL, DELETED) VALUES (1, 'Schweißer', 0), (2, 'Staplerfahrer', 0), (3, 'Kranführer', 1)");
            Sql("INSERT INTO employees (id, name_1, name_2) VALUES (1, 'Anna', 'Berg'), (2, 'Otto', 'Wirth')");
            Sql("INSERT INTO employee_qualification (employee_id, qualification_id, date_begin, date_end) VALUES (1, 1, 20200101, 0), (2, 2, 20190101, 20230101), (2, 3, 20180101, 0)");
            var dlg = new dlgRepEmplByQualif();
            dlg.Setup();
            foreach (string box in new[] { "CurrentQualifications", "OldQualifications" })
                ((CheckBox)dlg.Controls.Find(box, true).Single()).Checked = true;
            Dialogs.Answer(DialogResult.OK, out int shown, () => { dlg.Show(); return 0; });
            Assert.Equal(0, shown);
            Assert.Equal(2, dlg.Controls.Find("gridQualifs", true).OfType<DataGridView>().Single().Rows.Count);
            string report = Preview(dlg);
            Assert.Contains("(2 rows)", report);
            Assert.Matches(@"Anna Berg\s*\tSchweißer\t20200101\t0", report);
            Assert.Matches(@"Otto Wirth\s*\tStaplerfahrer\t20190101\t20230101", report);
        }

        [Fact]
        public void WithoutCurrentQualificationsOnlyThoseEndingAfterTheServerDateAreListed()
        {
            GV.gv.ServerDate.date_int = 20220101;
            Sql("INSERT INTO qualification (ID_QUAL, NM_QUAL, DELETED) VALUES (1, 'Schweißer', 0), (2, 'Staplerfahrer', 0)");
            Sql("INSERT INTO employees (id, name_1, name_2) VALUES (1, 'Anna', 'Berg'), (2, 'Otto', 'Wirth')");
            Sql("INSERT INTO employee_qualification (employee_id, qualification_id, date_begin, date_end) VALUES (1, 1, 20200101, 0), (2, 2, 20190101, 20230101)");
            var dlg = new dlgRepEmplByQualif();
            dlg.Setup();
            ((CheckBox)dlg.Controls.Find("CurrentQualifications", true).Single()).Checked = false;
            ((CheckBox)dlg.Controls.Find("OldQualifications", true).Single()).Checked = true;
            Dialogs.Answer(DialogResult.OK, out int shown, () => { dlg.Show(); return 0; });
            string report = Preview(dlg);
            Assert.Contains("(1 rows)", report);
            Assert.Matches(@"Otto Wirth\s*\tStaplerfahrer", report);
        }
    }
}
