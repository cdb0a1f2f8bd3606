using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// dlgLicenseCardType's second jobs: a level added to the type from its grid and shown as the current row, a level
    /// marked deleted from its grid; a new type left without OK removed on closing.
    /// </summary>
    public class LicenseCardTypeLevelsTests : DialogTest
    {
        public LicenseCardTypeLevelsTests() : base("intraconet_license_card_type", "intraconet_license_card_level", "lockingtoken")
        {
        }

        [Fact]
        public void ALevelIsAddedToTheTypeAndBecomesTheCurrentRow()
        {
            Sql("INSERT INTO intraconet_license_card_type (name) VALUES ('Stapler')");
            Sql("INSERT INTO intraconet_license_card_level (lcl_license_card_type, name) VALUES (1, 'Stufe 1')");
            var dlg = new dlgLicenseCardType();
            Assert.Equal(0, dlg.Setup(1));
            dlg.Show();
            int shown = 0;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    var level = Application.OpenForms.OfType<dlgLicenseCardLevel>().FirstOrDefault(f => f.Modal);
                    if (level == null) return;
                    shown++;
                    Ok(level, "edName", "Stufe 2");
                };
                timer.Start();
                ((Button)dlg.Controls.Find("btnInsert", true).Single()).PerformClick();
            }
            Assert.Equal(1, shown);
            Assert.Equal(new[] { "2|1|Stufe 2" }, Table("SELECT lcl_id, lcl_license_card_type, name FROM intraconet_license_card_level WHERE lcl_id = 2"));
            var grid = (pComponents.pDBGridViewSpecial)dlg.Controls.Find("pDBGridViewSpecial1", true).Single();
            Assert.Equal(2, grid.Rows.Count);
            Assert.Equal(2, grid.CurrentID);
        }

        [Fact]
        public void ALevelIsMarkedDeletedFromTheGrid()
        {
            Sql("INSERT INTO intraconet_license_card_type (name) VALUES ('Stapler')");
            Sql("INSERT INTO intraconet_license_card_level (lcl_license_card_type, name) VALUES (1, 'Stufe 1'), (1, 'Stufe 2')");
            var dlg = new dlgLicenseCardType();
            Assert.Equal(0, dlg.Setup(1));
            dlg.Show();
            var grid = (DataGridView)dlg.Controls.Find("pDBGridViewSpecial1", true).Single();
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["name"].Value == "Stufe 2").Cells["name"];
            var delete = (Button)dlg.Controls.Find("btnDelete", true).Single();
            Dialogs.Answer(DialogResult.Yes, out int shown, () => { delete.PerformClick(); return 0; });
            Assert.Equal(1, shown);
            Assert.Equal(new[] { "Stufe 1|False", "Stufe 2|True" }, Table("SELECT name, ISDELETED FROM intraconet_license_card_level ORDER BY lcl_id"));
        }

        [Fact]
        public void ANewTypeClosedWithoutOkIsRemoved()
        {
            var dlg = new dlgLicenseCardType();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Single(Rows("SELECT * FROM intraconet_license_card_type"));
            dlg.Show();
            dlg.Close();
            Assert.Empty(Rows("SELECT * FROM intraconet_license_card_type"));
        }
    }
}
