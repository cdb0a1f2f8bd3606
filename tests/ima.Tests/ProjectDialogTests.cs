using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A project (dlgProject) as the project list (frmProject) opens it: a new one is written at once with its type and
    /// who made it, saved with its details (number, name, milestone, recurrence, super project) and reopened with them;
    /// a new one left with Cancel is removed again, and a project without a name is refused.
    /// </summary>
    public class ProjectDialogTests : DialogTest
    {
        public ProjectDialogTests() : base("project", "milestone", "customfield", "textfile")
        {
            Sql(Regex.Match(ImaSql, "ALTER TABLE project [^;]*").Value);
            Sql("INSERT INTO milestone (Milestone, Text) VALUES (1, 'Planned'), (2, 'Done')");
            Sql("INSERT INTO project (Project, Code, Text, Type) VALUES (7, 'P7', 'Roads', 0), (8, 'E8', 'Fair', 1)");
        }

        [Fact]
        public void ANewProjectIsSavedWithItsDetailsAndReopened()
        {
            var dlg = new dlgProject();
            Assert.Equal(0, dlg.Setup(-1, 7, "", SysEnums.seProjectType.pt_proj));
            dlg.Show();
            Functions.SetComboValue((pComponents.pComboBox)dlg.Controls.Find("cbMilestone", true).Single(), 2);
            Assert.Equal(0, Ok(dlg, "txtText", "Bridges", "txtPRJcode", "P9", "cbRecur", true));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            int id = dlg.recID;
            Assert.Equal(new[] { id + "|P9|Bridges|0|5|2|True|7" },
                Table("SELECT Project, Code, Text, Type, InsertedBy, Milestone, Recur, Parent FROM project WHERE Project NOT IN (7, 8)"));

            dlg = new dlgProject();
            Assert.Equal(0, dlg.Setup(id, -1, "", SysEnums.seProjectType.pt_proj));
            Assert.Equal("Bridges", Text(dlg, "txtText"));
            Assert.Equal("Done", Text(dlg, "cbMilestone"));
            Assert.Equal("Roads", Text(dlg, "cbSuperProject"));
            Assert.True(((CheckBox)dlg.Controls.Find("cbRecur", true).Single()).Checked);
        }

        [Fact]
        public void ANewProjectLeftWithCancelIsRemovedAndOneWithoutANameIsRefused()
        {
            var dlg = new dlgProject();
            dlg.Setup(-1, -1, "", SysEnums.seProjectType.pt_proj);
            Assert.Equal(1, Ok(dlg, "txtText", " "));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            dlg.Close();
            Assert.Equal(new[] { "7", "8" }, Table("SELECT Project FROM project ORDER BY Project"));
        }
    }
}
