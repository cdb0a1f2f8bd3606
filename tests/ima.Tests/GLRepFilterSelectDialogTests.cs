using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>dlgUcGLRepFilterSelect as ucGLRepFilter opens it: the accounts in its grid, narrowed by the range boxes, the selection saved as the template.</summary>
    public class GLRepFilterSelectDialogTests : DialogTest
    {
        readonly dlgUcGLRepFilterSelect dlg = new dlgUcGLRepFilterSelect();

        public GLRepFilterSelectDialogTests() : base("T_GLA", "t_app_gl_rep_filter_template")
        {
            Sql("INSERT INTO T_GLA (Field, Name) VALUES ('100', 'Kasse'), ('311', 'Kunden'), ('350', 'Bank'), ('400', 'Lieferanten')");
            Sql("INSERT INTO t_app_gl_rep_filter_template VALUES (9)");
            dlg.grd.Setup(DatabaseUtils.DBUtils.GetDataSet("SELECT ID, Field AS Name, Name AS ShowLine, Field AS bilag_nr, ID AS pomoc FROM T_GLA WHERE DELETED = 0 ORDER BY Field").dataSet, "ID", false);
            dlg.Show();
        }

        [Fact]
        public void TheSelectedAccountsReplaceTheSavedTemplateWhenConfirmed()
        {
            dlg.grd.ClearSelection();
            dlg.grd.Rows[1].Selected = dlg.grd.Rows[3].Selected = true;
            Dialogs.Answer(DialogResult.No, out int shown, () => { dlg.btnSaveAsTemplate.PerformClick(); return 0; });
            Assert.Equal(new[] { "9" }, Table("SELECT grd_row FROM t_app_gl_rep_filter_template"));

            Dialogs.Answer(DialogResult.Yes, out shown, () => { dlg.btnSaveAsTemplate.PerformClick(); return 0; });
            Assert.Equal(1, shown);
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(new[] { "2", "4" }, Table("SELECT grd_row FROM t_app_gl_rep_filter_template ORDER BY grd_row"));
        }

        [Fact]
        public void TheRangeBoxesShowOnlyTheAccountsBetweenThemAndClearedShowAllAgain()
        {
            Ok(dlg, "txtFrom", "300", "txtTo", "399");
            Assert.Equal(new[] { "311", "350" }, dlg.grd.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Name"].Value.ToString()));
            Ok(dlg, "txtFrom", "", "txtTo", "");
            Assert.Equal(4, dlg.grd.Rows.Count);
        }
    }
}
