using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A vehicle's axes (dlgVehAxis, as dlgVehicle's axis label opens it): the vehicle's rows of TCVehiclesAxisWeight
    /// are listed with their weights, other vehicles' left out, and the current one is deleted after the question.
    /// </summary>
    public class VehicleAxisDialogTests : DialogTest
    {
        public VehicleAxisDialogTests() : base("TCVehiclesAxisWeight")
        {
            Sql("INSERT INTO TCVehiclesAxisWeight (VehID, Weight) VALUES (7, 8000), (7, 11500), (8, 9000)");
        }

        [Fact]
        public void TheVehiclesAxesAreListedAndOneIsDeleted()
        {
            var dlg = new dlgVehAxis();
            dlg.Show();
            Assert.Equal(0, dlg.Setup(7));
            Assert.Equal(new[] { "8000", "11500" }, dlg.grd.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Weight"].Value.ToString()).ToArray());
            dlg.grd.Locate("RecID", 2);
            var delete = dlg.Controls.OfType<ToolStrip>().Single().Items["btnDelete"];
            Dialogs.Answer(DialogResult.Yes, out int shown, () => { delete.PerformClick(); return 0; });
            Assert.Equal(new[] { "1|7", "3|8" }, Table("SELECT RecID, VehID FROM TCVehiclesAxisWeight ORDER BY RecID"));
            Assert.Single(dlg.grd.Rows.Cast<DataGridViewRow>());
        }
    }
}
