using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>A vehicle's service records as dlgVehicle opens them: a record added for the vehicle hands back its new id, is reopened by it and edited in place.</summary>
    public class VehicleServiceDialogsTests : DialogTest
    {
        public VehicleServiceDialogsTests() : base("veh_serv_time", "Vehicle_Service_Part")
        {
        }

        [Fact]
        public void AServiceTimeIsSavedActiveForItsVehicleAndEditedInPlace()
        {
            var dlg = new dlgVehServcieTime();
            Assert.Equal(0, dlg.Setup(-1, 4));
            Assert.Equal(0, Ok(dlg, "pTextBox2", "12"));
            Assert.Equal(1, dlg.recID);

            dlg = new dlgVehServcieTime();
            Assert.Equal(0, dlg.Setup(1, 4));
            Assert.Equal("12", Text(dlg, "pTextBox2"));
            Assert.Equal(0, Ok(dlg, "pTextBox2", "24", "pCheckBox1", true));
            Assert.Equal(new[] { "1|4|24|True|True" }, Table("SELECT veh_serv_time_id, vehicle_id, time, is_active, every_year FROM veh_serv_time"));
        }

        [Fact]
        public void AServiceTimeWithoutTimeIsRefused()
        {
            var dlg = new dlgVehServcieTime();
            dlg.Setup(-1, 4);
            Assert.Equal(1, Ok(dlg, "pTextBox2", " "));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Empty(Rows("SELECT * FROM veh_serv_time"));
        }

        [Fact]
        public void AServicePartIsSavedForItsServiceAndEditedInPlace()
        {
            var dlg = new dlgVehServicePart();
            Assert.Equal(0, dlg.Setup(-1, 9));
            Assert.Equal(0, Ok(dlg, "edtPart", "Bremsbelag", "edtDescription", "vorne"));
            Assert.Equal(1, dlg.recID);

            dlg = new dlgVehServicePart();
            Assert.Equal(0, dlg.Setup(1, 9));
            Assert.Equal("Bremsbelag", Text(dlg, "edtPart"));
            Assert.Equal(0, Ok(dlg, "edtDescription", "vorne und hinten"));
            Assert.Equal(new[] { "1|9|Bremsbelag|vorne und hinten" }, Table("SELECT ID, VEHICLE_SERVICE_ID, WORK_DESCRIPTION, DESCRIPTION FROM Vehicle_Service_Part"));
        }
    }
}
