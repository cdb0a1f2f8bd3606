using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>dlgUpdateDB as it opens: the main database and the databases it links (the rows without code), each with its version.</summary>
    public class UpdateDatabaseListTests : DialogTest
    {
        public UpdateDatabaseListTests() : base("updatedbplus")
        {
        }

        [Fact]
        public void TheMainAndTheLinkedDatabasesAreListedWithTheirVersions()
        {
            Sql("INSERT INTO updatedbplus VALUES ('ALTER TABLE x', NULL, NULL, 3, 7), ('', '" + schema + "', 2, NULL, NULL)");
            using (var dlg = new dlgUpdateDB())
            {
                dlg.Show();
                var grid = dlg.Controls.Find("dgvDatabases", true).OfType<DataGridView>().Single();
                Assert.Equal(new[] { "Update ima|" + schema + "|3|7", "|" + schema + "|3|7" },
                    grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", new[] { "CodeSQL", "Driver", "Major", "Minor" }.Select(c => r.Cells[c].Value))).OrderBy(s => s, System.StringComparer.Ordinal));
            }
        }
    }
}
