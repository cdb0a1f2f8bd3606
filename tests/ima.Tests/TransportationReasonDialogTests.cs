using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The reason dialog of eTransportationMode: a reason added through Setup(-1) and OK hands back its new id, is
    /// reopened by it and edited in place; an empty reason is refused.
    /// </summary>
    public class TransportationReasonDialogTests : DialogTest
    {
        public TransportationReasonDialogTests() : base("eTransportationMode")
        {
        }

        [Fact]
        public void AReasonIsSavedReopenedAndEditedInPlace()
        {
            var dlg = new dlgTransportationMode();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(1, Ok(dlg, "tReason", " "));
            Assert.Equal(0, Ok(dlg, "tReason", "Storno"));
            Assert.Equal(1, dlg.recID);

            dlg = new dlgTransportationMode();
            Assert.Equal(0, dlg.Setup(1));
            Assert.Equal("Storno", Text(dlg, "tReason"));
            Ok(dlg, "tReason", "Vrácení");
            Assert.Equal(new[] { "1|Vrácení|5" }, Table("SELECT ID, Reason, LastUserID FROM eTransportationMode"));
        }
    }
}
