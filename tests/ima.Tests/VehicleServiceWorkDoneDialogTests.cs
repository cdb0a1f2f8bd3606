using Xunit;

namespace ima.Tests
{
    /// <summary>The work done at a vehicle service, as its list opens the dialog: saved with its creator and price, edited in place, refused without a name.</summary>
    public class VehicleServiceWorkDoneDialogTests : DialogTest
    {
        public VehicleServiceWorkDoneDialogTests() : base("VehicleServiceWorkDone")
        {
        }

        [Fact]
        public void AWorkIsSavedWithItsUserAndPriceAndEditedInPlace()
        {
            var dlg = new dlgVehicleServiceWorkDone();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(0, Ok(dlg, "tWorkDone", "Ölwechsel", "tPrice", "80"));
            Assert.Equal(1, dlg.recID);

            dlg = new dlgVehicleServiceWorkDone();
            Assert.Equal(0, dlg.Setup(1));
            Assert.Equal("Ölwechsel", Text(dlg, "tWorkDone"));
            Assert.Equal("80", Text(dlg, "tPrice"));
            Assert.Equal(0, Ok(dlg, "tWorkDone", "Bremsen", "tPrice", "120"));
            Assert.Equal(new[] { "1|5|Bremsen|120" }, Table("SELECT ID, UserID, WorkDone, Price FROM VehicleServiceWorkDone"));
        }

        [Fact]
        public void AWorkWithoutNameIsRefused()
        {
            var dlg = new dlgVehicleServiceWorkDone();
            dlg.Setup(-1);
            Assert.Equal(1, Ok(dlg, "tWorkDone", " "));
            Assert.Equal(System.Windows.Forms.DialogResult.None, dlg.DialogResult);
            Assert.Empty(Rows("SELECT * FROM VehicleServiceWorkDone"));
        }
    }
}
