using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// ucAdvancedSearch as a list form holds it: the location's saved templates listed, one loaded into its
    /// conditions, whose filter the list's query takes, and the loaded conditions saved as a new template.
    /// </summary>
    public class MySqlSyntaxAdvancedSearchTests : DialogTest
    {
        readonly ucAdvancedSearch search = new ucAdvancedSearch();

        public MySqlSyntaxAdvancedSearchTests() : base("vFilterTemplateMaster", "tFilterTemplateMaster", "tFilterTemplateDetail", "tFilters", "BANK", "user_query_templates")
        {
            Sql("INSERT INTO vFilterTemplateMaster VALUES (7, 'Banken', '', 5, 'frmBank'), (8, 'Andere', '', 5, 'frmCash')");
            Sql("INSERT INTO tFilters (Name, FieldType, FieldName, Alias, FilterQuery) VALUES ('Nr', 'Numeric', 'BANKID', 'b', ''), ('Name', 'String', 'NAME', 'b', '')");
            Sql("INSERT INTO tFilterTemplateDetail (ID_FilterTemplateMaster, ID_Filters, Active, FilterTypeSelected, FilterValue) VALUES (7, 1, 1, 2, '1'), (7, 2, 1, 0, 'bank')");
            Sql("INSERT INTO BANK (BANKID, NAME) VALUES (1, 'Sparkasse'), (2, 'Volksbank'), (3, 'Kasse'), (4, 'Postbank')");
            var host = new Form();
            host.Controls.Add(search);
            host.Show();
            search.Setup("frmBank");
            search.IsCollapsed = false;
        }

        void Click(string button) => ((Button)search.Controls.Find(button, true).Single()).PerformClick();

        [Fact]
        public void ALoadedTemplateFiltersTheList()
        {
            Assert.Equal(1, ((DataGridView)search.Controls.Find("grd", true).Single()).RowCount);
            Click("btnLoad");
            Assert.Equal(new[] { "Volksbank", "Postbank" }, Table("SELECT NAME FROM BANK b WHERE " + search.GetFilterString() + " ORDER BY BANKID"));
        }

        [Fact]
        public void LoadedConditionsAreSavedAsANewTemplate()
        {
            Click("btnLoad");
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    var dlg = Application.OpenForms.OfType<dlgAdvFilterSaveTemplate>().FirstOrDefault(f => f.Modal);
                    if (dlg == null) return;
                    dlg.tbNewName.Text = "Kopie";
                    dlg.DialogResult = DialogResult.OK;
                };
                timer.Start();
                Click("btnSave");
            }
            Assert.Equal(new[] { "1|5|Kopie|frmBank" }, Table("SELECT * FROM tFilterTemplateMaster"));
            Assert.Equal(new[] { "1|1|True|2|1", "1|2|True|0|bank" },
                Table("SELECT ID_FilterTemplateMaster, ID_Filters, Active, FilterTypeSelected, FilterValue FROM tFilterTemplateDetail WHERE ID_FilterTemplateMaster = 1 ORDER BY ID"));
        }
    }
}
