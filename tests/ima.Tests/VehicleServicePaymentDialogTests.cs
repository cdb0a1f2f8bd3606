using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A vehicle service's payment (dlgVehServicePayment), as the vehicle dialog's service list opens it: saved with its
    /// date and amount for the service it was opened from, reopened and edited in place; refused without amount.
    /// </summary>
    public class VehicleServicePaymentDialogTests : DialogTest
    {
        public VehicleServicePaymentDialogTests() : base("crmServicePayments")
        {
        }

        [Fact]
        public void APaymentIsSavedForItsServiceAndEditedInPlace()
        {
            var dlg = new dlgVehServicePayment();
            Assert.Equal(0, dlg.Setup(-1, 3, -1, "crmServices"));
            dlg.Show();
            Picker(dlg, "dateInsured").Value = 20240510;
            Assert.Equal(1, Ok(dlg, "edtPayment", " "));
            Assert.Equal(0, Ok(dlg, "edtPayment", "120"));
            Assert.Equal(1, dlg.recID);

            dlg = new dlgVehServicePayment();
            Assert.Equal(0, dlg.Setup(1, 3, -1, "crmServices"));
            Assert.Equal(0, Ok(dlg, "edtPayment", "150"));
            Assert.Equal(new[] { "1|3|||20240510|150" }, Table("SELECT automat, serID, sreid, wkrid, tweeterdel, tweeterhet FROM crmServicePayments"));
        }
    }
}
