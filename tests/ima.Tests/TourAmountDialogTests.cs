using Xunit;

namespace ima.Tests
{
    /// <summary>A tour booking's amounts as dlgTourBookAmounts opens them: an amount added for the booking, reopened by its id and edited in place; an empty amount refused.</summary>
    public class TourAmountDialogTests : DialogTest
    {
        public TourAmountDialogTests() : base("TourAmounts")
        {
        }

        [Fact]
        public void AnAmountIsSavedForItsBookingAndEditedInPlace()
        {
            var dlg = new dlgTourBookAmountEdit();
            Assert.Equal(0, dlg.Setup(-1, 6));
            Assert.Equal(0, Ok(dlg, "paratime", "120.50"));
            Assert.Equal(1, dlg.recID);

            dlg = new dlgTourBookAmountEdit();
            Assert.Equal(0, dlg.Setup(1, 6));
            Assert.Equal(0, Ok(dlg, "paratime", "99"));
            Assert.Equal(new[] { "1|6|99.00" }, Table("SELECT RecID, BookID, Amount FROM TourAmounts"));
        }

        [Fact]
        public void AnEmptyAmountIsRefused()
        {
            var dlg = new dlgTourBookAmountEdit();
            dlg.Setup(-1, 6);
            Assert.Equal(1, Ok(dlg, "paratime", ""));
            Assert.Empty(Rows("SELECT * FROM TourAmounts"));
        }
    }
}
