using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>The vehicle master-data dialogs: a record added through Setup(-1) and OK, reopened by its id and edited in place.</summary>
    public class VehicleDialogsTests : DialogTest
    {
        public VehicleDialogsTests() : base("ce_vehicle_color", "tbveh_traction", "VEHICLE_USAGE_TYPE",
            "INS_DRIVING_CATEGORY", "DrivingLicenseLimit", "QueryCronologyType")
        {
        }

        [Fact]
        public void AColorIsSavedWithItsUserAndColorAndEditedInPlace()
        {
            var dlg = new dlgVehColor();
            Assert.Equal(0, dlg.Setup(-1));
            dlg.Show();
            dlg.Controls.Find("pnlColor", true)[0].BackColor = System.Drawing.Color.Red;
            Assert.Equal(0, Ok(dlg, "txtName", "Rot"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(1, dlg.recID);

            dlg = new dlgVehColor();
            Assert.Equal(0, dlg.Setup(1));
            Assert.Equal("Rot", Text(dlg, "txtName"));
            Assert.Equal(0, Ok(dlg, "txtName", "Feuerrot"));
            Assert.Equal(new[] { "1|Feuerrot|" + System.Drawing.Color.Red.ToArgb() + "|5" }, Table("SELECT recid, Name, Color, insertUserid FROM ce_vehicle_color"));
        }

        [Fact]
        public void AColorWithoutNameOrWithAnotherColorsNameIsRefusedButItsOwnNameIsKept()
        {
            Sql("INSERT INTO ce_vehicle_color (Name) VALUES ('Rot'), ('Blau')");
            var dlg = new dlgVehColor();
            dlg.Setup(-1);
            Assert.Equal(1, Ok(dlg, "txtName", " "));
            Assert.Equal(1, Ok(dlg, "txtName", "rot"));
            Assert.Equal(DialogResult.None, dlg.DialogResult);

            dlg = new dlgVehColor();
            dlg.Setup(2);
            Assert.Equal(0, Ok(dlg, "txtName", "Blau"));
            Assert.Equal(2, Rows("SELECT * FROM ce_vehicle_color").Count);
        }

        [Fact]
        public void ATractionIsSavedWithItsCreatorAndEditedInPlace()
        {
            var dlg = new dlgVehTraction();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(0, Ok(dlg, "etName", "4x4"));

            dlg = new dlgVehTraction();
            Assert.Equal(0, dlg.Setup(1));
            Assert.Equal("4x4", Text(dlg, "etName"));
            Ok(dlg, "etName", "Allrad");
            Assert.Equal(new[] { "1|Allrad|5" }, Table("SELECT ID, name, created_by_userid FROM tbveh_traction"));
        }

        [Fact]
        public void AUsageTypeIsSavedWithItsNewIdAndEditedInPlace()
        {
            var dlg = new dlgVehUsageType();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(0, Ok(dlg, "txtNome", "Privat"));
            Assert.Equal(1, dlg.recID);

            dlg = new dlgVehUsageType();
            Assert.Equal(0, dlg.Setup(1));
            Assert.Equal("Privat", Text(dlg, "txtNome"));
            Ok(dlg, "txtNome", "Dienst");
            Assert.Equal(new[] { "1|Dienst" }, Table("SELECT VEHICLE_USAGE_TYPE_Id, DESCRIPTION FROM VEHICLE_USAGE_TYPE"));
        }

        [Fact]
        public void ADrivingCategoryIsSavedOnceAndEditedInPlace()
        {
            var dlg = new dlgDrivingCategory();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(0, Ok(dlg, "txtName", "B"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(1, dlg.recID);
            dlg = new dlgDrivingCategory();
            dlg.Setup(-1);
            Assert.Equal(1, Ok(dlg, "txtName", "B"));

            dlg = new dlgDrivingCategory();
            Assert.Equal(0, dlg.Setup(1));
            Assert.Equal("B", Text(dlg, "txtName"));
            Ok(dlg, "txtName", "BE");
            Assert.Equal(new[] { "1|BE" }, Table("SELECT ID, NAME FROM INS_DRIVING_CATEGORY"));
        }

        [Fact]
        public void ADrivingLicenseLimitIsSavedOnceAndEditedInPlace()
        {
            var dlg = new dlgDrivingLicenseLimit();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(0, Ok(dlg, "pTextBox1", "78", "pTextBox2", "Automatik"));
            dlg = new dlgDrivingLicenseLimit();
            dlg.Setup(-1);
            Assert.Equal(1, Ok(dlg, "pTextBox1", "78"));

            dlg = new dlgDrivingLicenseLimit();
            Assert.Equal(0, dlg.Setup(1));
            Assert.Equal("Automatik", Text(dlg, "pTextBox2"));
            Ok(dlg, "pTextBox2", "nur Automatik");
            Assert.Equal(new[] { "1|78|nur Automatik" }, Table("SELECT DrivingLicenseLimitID, DrivingLicenseLimit, DrivingLicenseLimitDescription FROM DrivingLicenseLimit"));
        }

        [Fact]
        public void AGearShiftTypeIsSavedAndEditedInPlace()
        {
            var dlg = new dlgGearShiftType();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(0, Ok(dlg, "edName", "Automatik"));

            dlg = new dlgGearShiftType();
            Assert.Equal(0, dlg.Setup(1));
            Assert.Equal("Automatik", Text(dlg, "edName"));
            Ok(dlg, "edName", "Manuell");
            Assert.Equal(new[] { "1|Manuell" }, Table("SELECT ID, Name FROM QueryCronologyType"));
        }
    }
}
