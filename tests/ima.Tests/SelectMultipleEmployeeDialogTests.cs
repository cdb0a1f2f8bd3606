using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// Picking several employees (dlgSelectMultipleEmployee, as dlgRepPresenceOneMonth's employee choice opens it):
    /// the active employees are listed, those chosen before come selected, and the caller reads the ids of
    /// the selected rows.
    /// </summary>
    public class SelectMultipleEmployeeDialogTests : DialogTest
    {
        public SelectMultipleEmployeeDialogTests() : base("Employee")
        {
            Sql("INSERT INTO Employee (Empl_NameFirst, Empl_NameLast1, Empl_Type) VALUES ('Zoe', 'Kovacs', 2), ('Adam', 'Nagy', 2), ('Old', 'Former', 2)");
            Sql("UPDATE Employee SET IsInActive = 1 WHERE Empl_ID = 3");
        }

        [Fact]
        public void TheActiveEmployeesAreListedWithTheChosenOnesSelected()
        {
            var chosen = new DataTable();
            chosen.Columns.Add("id", typeof(int));
            chosen.Rows.Add(1);
            var dlg = new dlgSelectMultipleEmployee();
            dlg.Show();
            Assert.Equal(0, dlg.Setup(chosen));
            Assert.Equal(new[] { "Adam Nagy", "Zoe Kovacs" }, dlg.grd.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Name"].Value.ToString()).OrderBy(n => n).ToArray());
            Assert.Equal("1", Functions.GetSelectedIDString(dlg.grd, "id"));
        }
    }
}
