using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// dlgInternalData's chosen document: its text for the partner shown beside the list, and the same document kept
    /// chosen when the list is refreshed.
    /// </summary>
    public class InternalDataRefreshTests : DialogTest
    {
        public InternalDataRefreshTests() : base("internaldata", "partner", "partners", "partnernumbers")
        {
        }

        static T Field<T>(dlgInternalData dlg, string name) => (T)typeof(dlgInternalData).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(dlg);

        [Fact]
        public void TheChosenDocumentShowsItsTextAndStaysChosenOnRefresh()
        {
            GV.gv.ServerDate.date = new System.DateTime(2026, 6, 15);
            Sql("INSERT INTO partner (name) VALUES ('Alpha')");
            Sql("INSERT INTO internaldata (id_partner, DateOfReceipt, name, InformationPartnerWillSee) VALUES (1, 20260110, 'Contract A', 'see A'), (1, 20260220, 'Order B', 'see B'), (1, 20260301, 'Order C', 'see C')");
            var dlg = new dlgInternalData();
            dlg.Show();
            var grid = Field<pComponents.pDBGridViewSpecial_Ima2>(dlg, "vw");
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["name"].Value == "Order B").Cells["name"];
            Assert.Equal("see B", Field<Control>(dlg, "txtInformation").Text);

            Field<ToolStripButton>(dlg, "btnRefresh").PerformClick();
            Assert.Equal("Order B", grid.CurrentRow.Cells["name"].Value);
            Assert.Equal(2, grid.CurrentID);
        }
    }
}
