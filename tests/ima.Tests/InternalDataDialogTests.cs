using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The internal documents received (dlgInternalData, from the service documents): those received from six months
    /// before the server date to the end of its year, narrowed to a partner and to a part of their name on refreshing.
    /// </summary>
    public class InternalDataDialogTests : DialogTest
    {
        public InternalDataDialogTests() : base("internaldata", "partner", "partners", "partnernumbers")
        {
        }

        static T Field<T>(dlgInternalData dlg, string name) => (T)typeof(dlgInternalData).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(dlg);

        [Fact]
        public void TheDocumentsOfTheDateRangeAreListedAndNarrowedByPartnerAndName()
        {
            GV.gv.ServerDate.date = new System.DateTime(2026, 6, 15);
            Sql("INSERT INTO partners (prt_Name) VALUES ('Alpha'), ('Beta')");
            Sql("INSERT INTO partner (name) VALUES ('Alpha'), ('Beta')");
            Sql(@"INSERT INTO internaldata (id_partner, DateOfReceipt, name, InformationPartnerWillSee) VALUES
                (1, 20260110, 'Contract A', 'see A'), (2, 20260220, 'Order B', ''), (1, 20250101, 'Order old', ''), (1, 20270105, 'Order next', ''), (1, 20261231, 'Order C', '')");
            var dlg = new dlgInternalData();
            dlg.Show();
            var grid = Field<DataGridView>(dlg, "vw");
            string[] Listed() => grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["PartnerName"].Value + ":" + r.Cells["name"].Value).OrderBy(s => s).ToArray();
            Assert.Equal(new[] { "Alpha:Contract A", "Alpha:Order C", "Beta:Order B" }, Listed());

            var refresh = Field<ToolStripButton>(dlg, "btnRefresh");
            Field<Control>(dlg, "txtName").Text = "order";
            refresh.PerformClick();
            Assert.Equal(new[] { "Alpha:Order C", "Beta:Order B" }, Listed());
            Field<ComboBox>(dlg, "mcbPartner").SelectedValue = 2;
            refresh.PerformClick();
            Assert.Equal(new[] { "Beta:Order B" }, Listed());
        }

        [Fact]
        public void TheDocumentsAreNarrowedByTheirNumber()
        {
            GV.gv.ServerDate.date = new System.DateTime(2026, 6, 15);
            Sql("INSERT INTO partner (name) VALUES ('Alpha')");
            Sql("INSERT INTO internaldata (id_partner, DateOfReceipt, number, name) VALUES (1, 20260110, 'ID-7', 'Contract A'), (1, 20260220, 'ID-8', 'Order B')");
            var dlg = new dlgInternalData();
            dlg.Show();
            Field<Control>(dlg, "txtNumber").Text = "7";
            Field<ToolStripButton>(dlg, "btnRefresh").PerformClick();
            Assert.Equal(new[] { "Contract A" }, Field<DataGridView>(dlg, "vw").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["name"].Value).ToArray());
        }
    }
}
