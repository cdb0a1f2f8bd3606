using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>The activity types of projects (frmProjectActivities): the edit's lock on the record is released when its dialog closes.</summary>
    public class ProjectActivityListTests : DialogTest
    {
        public ProjectActivityListTests() : base("ci_lookup", "lockingtoken")
        {
            View("vw_cmr_projactivity");
            GV.gv.pageRight = new Defs.LocalDef.TPageRight { canInsert = true, canEdit = true, canDelete = true };
            Sql("INSERT INTO ci_lookup (type, name) VALUES (0, 'Design'), (0, 'Desk')");
        }

        [Fact]
        public void ARecordEditedOutOfTheFilterIsUnlocked()
        {
            var list = new frmProjectActivities { projType = SysEnums.seProjectType.pt_proj };
            list.Show();
            var grid = (DataGridView)list.Controls.Find("gridGroupList", true).Single();
            var column = (ComboBox)list.Controls.Find("cbFilterCol", true).Single();
            column.SelectedIndex = column.Items.IndexOf(grid.Columns["Name"].HeaderText);
            list.Controls.Find("txtFilter", true).Single().Text = "Des";
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Name"].Value == "Design").Cells["Name"];
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    var dlg = Application.OpenForms.OfType<dlgProjectActivities>().FirstOrDefault(f => f.Modal && f.DialogResult == DialogResult.None);
                    if (dlg == null) return;
                    dlg.Controls.Find("txtName", true).Single().Text = "Painting";
                    dlg.btnOK.PerformClick();
                };
                timer.Start();
                ((ToolStrip)list.Controls.Find("tsButtons", true).Single()).Items["tsEdit"].PerformClick();
            }
            Assert.Equal(new[] { "Painting" }, Table("SELECT name FROM ci_lookup WHERE id = 1"));
            Assert.Empty(Rows("SELECT * FROM lockingtoken"));
        }
    }
}
