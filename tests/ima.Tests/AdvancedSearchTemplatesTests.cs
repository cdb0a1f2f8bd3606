using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// ucAdvancedSearch's second jobs: conditions added from the choice of search fields, a template overwritten with
    /// the conditions as they stand, the host told how many conditions there are and how many are active (none after
    /// clearing), a user's own templates listed.
    /// </summary>
    public class AdvancedSearchTemplatesTests : DialogTest
    {
        readonly ucAdvancedSearch search = new ucAdvancedSearch();

        public AdvancedSearchTemplatesTests() : base("vFilterTemplateMaster", "tFilterTemplateDetail", "tFilters", "user_query_templates", "fv_dolyki")
        {
            Sql("INSERT INTO vFilterTemplateMaster VALUES (7, 'Banken', '', 5, 'frmBank'), (8, 'Fremd', '', 9, 'frmBank')");
            Sql("INSERT INTO user_query_templates (id, name, user, menu_code) VALUES (7, 'Banken', 5, 'frmBank')");
            Sql("INSERT INTO tFilters (Name, FieldType, FieldName, Alias, FilterQuery) VALUES ('Nr', 'Numeric', 'BANKID', 'b', ''), ('Name', 'String', 'NAME', 'b', '')");
            Sql("INSERT INTO tFilterTemplateDetail (ID_FilterTemplateMaster, ID_Filters, Active, FilterTypeSelected, FilterValue) VALUES (7, 1, 1, 2, '1'), (7, 2, 1, 0, 'bank'), (8, 2, 1, 4, 'x')");
            var host = new Form();
            host.Controls.Add(search);
            host.Show();
        }

        void Click(string button) => ((Button)search.Controls.Find(button, true).Single()).PerformClick();

        ucAdvancedSearchItem Item(int filter) => search.Controls.Find("pnlWork", true).Single().Controls.Cast<ucAdvancedSearchItem>().Single(c => c.Params.ID == filter);

        [Fact]
        public void TheChosenSearchFieldsAreAddedAsActiveConditions()
        {
            Sql("INSERT INTO fv_dolyki (type, fv_name, pos, UaName) VALUES (19, 'Nr', 1, 'Nr'), (19, 'Name', 2, 'Name')");
            search.Setup("frmBank");
            string told = "";
            search.FilterChanged += (s, fields, active) => told += fields + "/" + active + " ";
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    var dlg = Application.OpenForms.OfType<dlgAdvFilterAdd>().FirstOrDefault(f => f.Modal);
                    if (dlg == null) return;
                    dlg.ResultGrid.ClearSelection();
                    dlg.ResultGrid.Rows[1].Selected = true;
                    dlg.DialogResult = DialogResult.OK;
                };
                timer.Start();
                Click("btnAdd");
            }
            Assert.Equal("1/1 ", told);
            Assert.True(Item(2).chbActive.Checked);
            Item(2).tbStringFV.Text = "bank";
            Assert.Equal("b.NAME like '%bank%'", search.GetFilterString());
        }

        [Fact]
        public void AnOverwrittenTemplateKeepsTheConditionsAsTheyStand()
        {
            search.Setup("frmBank");
            Click("btnLoad");
            Item(2).chbActive.Checked = false;
            Item(1).tbNumericFV.Text = "3";
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    var dlg = Application.OpenForms.OfType<dlgAdvFilterSaveTemplate>().FirstOrDefault(f => f.Modal);
                    if (dlg == null) return;
                    dlg.rbOverwrite.Checked = true;
                    dlg.cbx.SelectedIndex = 0;
                    dlg.DialogResult = DialogResult.OK;
                };
                timer.Start();
                Click("btnSave");
            }
            Assert.Equal(new[] { "7|1|True|2|3", "7|2|False|0|bank", "8|2|True|4|x" },
                Table("SELECT ID_FilterTemplateMaster, ID_Filters, Active, FilterTypeSelected, FilterValue FROM tFilterTemplateDetail ORDER BY ID_FilterTemplateMaster, ID_Filters"));
            Assert.Equal(new[] { "4", "5" }, Table("SELECT ID FROM tFilterTemplateDetail WHERE ID_FilterTemplateMaster = 7 ORDER BY ID"));
        }

        [Fact]
        public void TheHostIsToldTheConditionsAndTheActiveOnesAndNoneAfterClearing()
        {
            search.Setup("frmBank");
            string told = "";
            search.FilterChanged += (s, fields, active) => told += fields + "/" + active + " ";
            Click("btnLoad");
            Item(2).chbActive.Checked = false;
            Assert.Equal("b.BANKID>'1'", search.GetFilterString());
            Click("btnCollapse");
            Assert.Equal("2/2 2/1 0/0 ", told);
            Assert.Equal("", search.GetFilterString());
        }

        [Fact]
        public void AUserSeesOnlyHisOwnTemplatesOfTheLocation()
        {
            GV.gv.UserData.isSupport = false;
            search.Setup("frmBank");
            var grid = (DataGridView)search.Controls.Find("grd", true).Single();
            Assert.Equal(new[] { "Banken" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Name"].Value));
        }
    }
}
