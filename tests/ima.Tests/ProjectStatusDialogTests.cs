using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A project status (dlgProjectStatus) as frmProjectStatus opens it: stored in projectstatus with its user and
    /// project type, renamed in place; a name that another status already has is refused.
    /// </summary>
    public class ProjectStatusDialogTests : DialogTest
    {
        public ProjectStatusDialogTests() : base("projectstatus", "T_HISTORY") { }

        [Fact]
        public void AStatusIsSavedRenamedAndNotStoredTwice()
        {
            var dlg = new dlgProjectStatus();
            Assert.Equal(0, dlg.Setup(-1, SysEnums.seProjectType.pt_proj));
            Assert.Equal(0, Ok(dlg, "txtStatus", "Offen"));

            dlg = new dlgProjectStatus();
            Assert.Equal(0, dlg.Setup(1, SysEnums.seProjectType.pt_proj));
            Assert.Equal("Offen", Text(dlg, "txtStatus"));
            Assert.Equal(0, Ok(dlg, "txtStatus", "Erledigt"));

            dlg = new dlgProjectStatus();
            dlg.Setup(-1, SysEnums.seProjectType.pt_proj);
            Assert.Equal(1, Ok(dlg, "txtStatus", "Erledigt"));
            Assert.Equal(new[] { "1|5|Erledigt" }, Table("SELECT id, userid, name FROM projectstatus"));
        }
    }
}
