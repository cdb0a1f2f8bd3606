using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// An activity of a project (dlgSelectProjectActivities, as dlgProject opens it): one of the activity types of
    /// projects (ci_lookup of type 0, those of events left out) stored in SYSTEM_ACTIVITIES for the project, reopened
    /// and changed; without a type chosen nothing is stored.
    /// </summary>
    public class ProjectActivitySelectionDialogTests : DialogTest
    {
        public ProjectActivitySelectionDialogTests() : base("ci_lookup", "SYSTEM_ACTIVITIES")
        {
            Sql("INSERT INTO ci_lookup (type, name) VALUES (0, 'Design'), (1, 'Concert'), (0, 'Assembly')");
        }

        [Fact]
        public void AnActivityTypeIsStoredForTheProjectAndChanged()
        {
            var dlg = new dlgSelectProjectActivities { projectID = 5 };
            Assert.Equal(0, dlg.Setup(-1, SysEnums.seProjectType.pt_proj));
            var types = (ComboBox)dlg.Controls.Find("cbActivityType", true).Single();
            Assert.Equal(new[] { "", "Assembly", "Design" }, ((System.Data.DataTable)types.DataSource).Rows.Cast<System.Data.DataRow>().Select(r => r["name"].ToString()).ToArray());
            Assert.Equal(0, Ok(dlg, "cbActivityType", 2));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(1, dlg.recID);
            Assert.Equal(new[] { "1|1|5" }, Table("SELECT ID, MASTER_ACTIVITY_ID, PROJECTS_ID FROM SYSTEM_ACTIVITIES"));

            dlg = new dlgSelectProjectActivities { projectID = 5 };
            Assert.Equal(0, dlg.Setup(1, SysEnums.seProjectType.pt_proj));
            Assert.Equal("Design", Text(dlg, "cbActivityType"));
            Assert.Equal(0, Ok(dlg, "cbActivityType", 1));
            Assert.Equal(new[] { "1|3|5" }, Table("SELECT ID, MASTER_ACTIVITY_ID, PROJECTS_ID FROM SYSTEM_ACTIVITIES"));
        }

        [Fact]
        public void WithoutATypeChosenNothingIsStored()
        {
            var dlg = new dlgSelectProjectActivities { projectID = 5 };
            dlg.Setup(-1, SysEnums.seProjectType.pt_proj);
            Assert.Equal(1, Ok(dlg));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Empty(Rows("SELECT * FROM SYSTEM_ACTIVITIES"));
        }

        [Fact]
        public void ANewActivityTypeTypedInItsDialogIsStored()
        {
            var dlg = new dlgProjectActivities();
            Assert.Equal(0, dlg.Setup(-1, SysEnums.seProjectType.pt_proj));
            Assert.Equal(0, Ok(dlg, "txtName", "Painting"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(new[] { "4|5|5|0|Painting" }, Table("SELECT id, thismodified, thischanged, type, name FROM ci_lookup WHERE id = 4"));
        }
    }
}
