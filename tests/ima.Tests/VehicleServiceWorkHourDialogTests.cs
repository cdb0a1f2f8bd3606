using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A vehicle's service interval by work hours (dlgVehServiceWorkHour, as dlgVehicle's work-hour grid opens it):
    /// stored in tblvehserviceworkhour for the vehicle with its active and only-important flags, its new key read
    /// back, reopened with the flags as saved and edited in place; without the hours nothing is stored.
    /// </summary>
    public class VehicleServiceWorkHourDialogTests : DialogTest
    {
        public VehicleServiceWorkHourDialogTests() : base("tblvehserviceworkhour") { }

        static bool Checked(Form dlg, string name) => dlg.Controls.Find(name, true).OfType<CheckBox>().Single().Checked;

        [Fact]
        public void AnIntervalIsSavedForTheVehicleAndReopenedWithItsFlags()
        {
            var dlg = new dlgVehServiceWorkHour();
            Assert.Equal(0, dlg.Setup(-1, 7));
            Assert.True(Checked(dlg, "dsmpCheckBox1"));
            Assert.Equal(0, Ok(dlg, "dsmpTextBox1", "500", "dsmpCheckBox2", true));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(1, dlg.recID);
            Assert.Equal(new[] { "1|7|500|True|True" }, Table("SELECT ID, VehicleID, WorkHours, Active, OnlyImportant FROM tblvehserviceworkhour"));

            dlg = new dlgVehServiceWorkHour();
            Assert.Equal(0, dlg.Setup(1, 7));
            Assert.Equal("500", Text(dlg, "dsmpTextBox1"));
            Assert.True(Checked(dlg, "dsmpCheckBox1"));
            Assert.True(Checked(dlg, "dsmpCheckBox2"));
            Assert.Equal(0, Ok(dlg, "dsmpTextBox1", "750", "dsmpCheckBox1", false));
            Assert.Equal(new[] { "1|7|750|False|True" }, Table("SELECT ID, VehicleID, WorkHours, Active, OnlyImportant FROM tblvehserviceworkhour"));
        }

        [Fact]
        public void WithoutTheHoursNothingIsStored()
        {
            var dlg = new dlgVehServiceWorkHour();
            dlg.Setup(-1, 7);
            Assert.Equal(1, Ok(dlg, "dsmpTextBox1", ""));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Empty(Rows("SELECT * FROM tblvehserviceworkhour"));
        }
    }
}
