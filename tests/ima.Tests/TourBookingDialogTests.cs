using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The tourism dialogs that frmTourSZJNo and frmTourBookings open for a new record: a service number (dlgTourSZJNo) is
    /// saved with the VAT key picked from its combo (FinFunc.GetVATKeys); a booking (dlgTourBooking) is stored at once and
    /// saved with the guide, a tour of dlgTour, and the partner picked from its combos.
    /// </summary>
    public class TourBookingDialogTests : DialogTest
    {
        public TourBookingDialogTests() : base("hosszszj", "vatkeys", "tour_booking", "ctour", "partners")
        {
            Sql(System.Text.RegularExpressions.Regex.Match(ImaSql, "ALTER TABLE ctour [^;]*").Value);
            View("tour_partner");
            View("tour_tourversion");
            Sql("INSERT INTO vatkeys (id, caption) VALUES (3, 'A 25%'), (4, 'B 5%')");
        }

        [Fact]
        public void ANewServiceNumberIsSavedWithItsVATKey()
        {
            var dlg = new dlgTourSZJNo();
            Assert.Equal(0, dlg.Setup(-1));
            // The VAT combo: "all", then the keys (A 25%, B 5%).
            Assert.Equal(0, Ok(dlg, "edNo", "SZJ-7", "edName", "Ubytovanie", "cbVATKey", 2));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(new[] { "SZJ-7|Ubytovanie|4|5" }, Table("SELECT no, name, VATKeyID, userID_mod FROM hosszszj"));
        }

        [Fact]
        public void ANewBookingIsSavedWithItsGuideAndPartner()
        {
            Sql("INSERT INTO ctour (ID, meno, DELETED) VALUES (2, 'Tatry', 0), (3, 'Old', 1)");
            Sql("INSERT INTO partners (prt_PartnerID, prt_Name, prt_Deleted) VALUES (7, 'Acme', 0)");
            var dlg = new dlgTourBooking();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.True(dlg.DelRecOnExit);
            Assert.Equal(new[] { dlg.recID + "|5" }, Table("SELECT ID, WhoCreated FROM tour_booking"));
            // Each combo: the empty row, then its rows (the tour Tatry; the partner Acme).
            Assert.Equal(0, Ok(dlg, "p_cbx_Guide", 1, "cb_Partners", 1));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            dlg.Close();
            Assert.Equal(new[] { dlg.recID + "|2|7" }, Table("SELECT ID, Guide, Partner FROM tour_booking"));
        }

        [Fact]
        public void AnOpenedBookingIsSavedAgainWithItsValues()
        {
            Sql("INSERT INTO ctour (ID, meno, DELETED) VALUES (2, 'Tatry', 0)");
            Sql("INSERT INTO partners (prt_PartnerID, prt_Name, prt_Deleted) VALUES (7, 'Acme', 0)");
            Sql("INSERT INTO tour_booking (ID, Guide, Partner, RepeatingDiffCnt, RepeatingTheSameCnt, GIFT_AMT, Date_From, Date_To) VALUES (9, 2, 7, 3, 4, 50, 20260701, 20260708)");
            var dlg = new dlgTourBooking();
            Assert.Equal(0, dlg.Setup(9));
            Assert.Equal(0, Ok(dlg));
            Assert.Equal(new[] { "2|7|3|4|50.00|20260701|20260708" },
                Table("SELECT Guide, Partner, RepeatingDiffCnt, RepeatingTheSameCnt, GIFT_AMT, Date_From, Date_To FROM tour_booking"));
        }
    }
}
