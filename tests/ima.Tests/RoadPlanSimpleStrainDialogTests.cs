using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A strain route (dlgRoadPlan_SimpleStrain) as its list (frmRoadPlanSimpleStrain) opens it: shown with its first
    /// and last stop, saved with its name and road map type and its stops and cargo lines written again in order; a
    /// new route is inserted at once, removed when it is left unsaved and opened again when saved without stops; its
    /// corrections are listed with their percentage as a factor and deleted by stamping the user.
    /// </summary>
    public class RoadPlanSimpleStrainDialogTests : DialogTest
    {
        public RoadPlanSimpleStrainDialogTests() : base("RoadPlanGroup", "strain_roadmaps", "strain_roadmaps_lines", "parking",
            "skupine", "strainroutes_simple", "stationdata", "strainroutes_simple_correction")
        {
            Sql("INSERT INTO RoadPlanGroup (ID, Name) VALUES (1, 'Nord'), (2, 'Sud')");
            Sql("INSERT INTO strain_roadmaps (pkey, name, roadmaps_type_id, calc_distance) VALUES (7, 'Linie A', 1, 12.5)");
            Sql("INSERT INTO parking (roadmap_id, pkey, intind, adr, partner_name, begin_date) VALUES " +
                "(7, 1, '2', 'Ziel 2', 'Beta', 20240106), (7, 0, '1', 'Start 1', 'Alpha', 20240105)");
            Sql("INSERT INTO strain_roadmaps_lines (roadmap_id, content_id, content_name, weight, package_count) VALUES (7, 'C1', 'Kabel', 40, 3)");
        }

        [Fact]
        public void ARouteOpensWithItsFirstAndLastStopAndIsSavedWithItsStopsInOrder()
        {
            var dlg = new dlgRoadPlan_SimpleStrain();
            Assert.Equal(0, dlg.Setup(7));
            Assert.Equal("Linie A", Text(dlg, "pTextBox1"));
            Assert.Equal(new[] { "Start 1", "Alpha", "Ziel 2", "Beta" },
                new[] { "pLabel31", "pLabel35", "pLabel25", "pLabel7" }.Select(n => Text(dlg, n)).ToArray());

            // The type combo: the empty row, then the groups by name (Nord, Sud).
            Assert.Equal(0, Ok(dlg, "pTextBox1", "Linie B", "pComboBox1", 2));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.False(dlg.DelRecOnExit);
            Assert.Equal(new[] { "7|Linie B|2|12.500" }, Table("SELECT pkey, name, roadmaps_type_id, calc_distance FROM strain_roadmaps"));
            Assert.Equal(new[] { "0|1|Start 1|20240105", "1|2|Ziel 2|20240106" },
                Table("SELECT pkey, intind, adr, begin_date FROM parking WHERE roadmap_id = 7 ORDER BY pkey"));
            Assert.Equal(new[] { "C1|Kabel|40|3.000" }, Table("SELECT content_id, content_name, weight, package_count FROM strain_roadmaps_lines"));
        }

        [Fact]
        public void ANewRouteIsInsertedAtOnceAndRemovedWhenLeftUnsaved()
        {
            var dlg = new dlgRoadPlan_SimpleStrain();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(8, dlg.recID);
            Assert.True(dlg.DelRecOnExit);
            Assert.Equal(2, Rows("SELECT * FROM strain_roadmaps").Count);
            dlg.Show();
            dlg.Close();
            Assert.Equal(new[] { "7" }, Table("SELECT pkey FROM strain_roadmaps"));
        }

        [Fact]
        public void ARouteSavedWithoutStopsOpensAgain()
        {
            var dlg = new dlgRoadPlan_SimpleStrain();
            dlg.Setup(-1);
            Assert.Equal(0, Ok(dlg, "pTextBox1", "Linie B"));
            Assert.Equal(0, new dlgRoadPlan_SimpleStrain().Setup(dlg.recID));
        }

        [Fact]
        public void ANameAnotherRouteHasIsRefused()
        {
            Sql("INSERT INTO strain_roadmaps (pkey, name) VALUES (9, 'Linie C')");
            var dlg = new dlgRoadPlan_SimpleStrain();
            dlg.Setup(7);
            Assert.Equal(1, Ok(dlg, "pTextBox1", "linie c"));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Equal(new[] { "Linie A" }, Table("SELECT name FROM strain_roadmaps WHERE pkey = 7"));
        }

        [Fact]
        public void TheRoutesCorrectionsAreListedWithTheirFactorAndDeletedWithTheUser()
        {
            Sql("INSERT INTO skupine (id, skupina) VALUES (1, 'G1')");
            Sql("INSERT INTO strainroutes_simple (sifra, strainstartpoint, strainendpoint) VALUES (7, 'A', 'B'), (8, 'A', 'B')");
            Sql("INSERT INTO stationdata (station_short) VALUES ('A'), ('B')");
            Sql("INSERT INTO strainroutes_simple_correction (id, strainroute, skupina, datumpopravka, naprehanje, deleted_user_id) VALUES " +
                "(1, 7, 1, 20240305, 25, NULL), (2, 7, 1, 20240306, 10, 3), (3, 8, 1, 20240307, 10, NULL)");
            var dlg = new dlgRoadPlan_SimpleStrain();
            dlg.Setup(7);
            dlg.Show();
            var tabs = (TabControl)dlg.Controls.Find("pTabControl1", true).Single();
            tabs.SelectedIndex = 1;
            var grid = (pComponents.pDBGridViewSpecial_Ima2)dlg.Controls.Find("gridInterSubstations", true).Single();
            Assert.Single(grid.Rows.Cast<DataGridViewRow>());
            Assert.Equal(1.25, System.Convert.ToDouble(grid.Rows[0].Cells["naprehanje"].Value));
            Assert.Equal(1, grid.CurrentID);

            Dialogs.Answer(DialogResult.Yes, out int shown, () => { ((Button)dlg.Controls.Find("btnCancelEditInterGrid", true).Single()).PerformClick(); return 0; });
            Assert.Equal(new[] { "1|True|5", "2|False|3", "3|False|" }, Table("SELECT id, deleted, deleted_user_id FROM strainroutes_simple_correction ORDER BY id"));
            Assert.Empty(grid.Rows.Cast<DataGridViewRow>());
        }
    }
}
