using Xunit;

namespace ima.Tests
{
    /// <summary>dlgVehServicePayment opened from a distance, time or work-hour requirement: the payment is saved under that parent's column alone.</summary>
    public class VehicleServicePaymentParentTests : DialogTest
    {
        public VehicleServicePaymentParentTests() : base("crmServicePayments")
        {
        }

        [Fact]
        public void APaymentIsSavedUnderTheRequirementItWasOpenedFrom()
        {
            foreach (string parent in new[] { "ReqServiceDistance", "ReqServiceTime", "ReqServiceWorkHour" })
            {
                var dlg = new dlgVehServicePayment();
                Assert.Equal(0, dlg.Setup(-1, 4, -1, parent));
                Assert.Equal(0, Ok(dlg, "edtPayment", "10"));
            }
            Assert.Equal(new[] { "|4|||10", "||4||10", "|||4|10" }, Table("SELECT serID, sreid, dgvisitid, wkrid, tweeterhet FROM crmServicePayments ORDER BY automat"));
        }
    }
}
