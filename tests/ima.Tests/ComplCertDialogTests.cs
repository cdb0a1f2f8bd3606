using System.Windows.Forms;
using pComponents;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// dlgEditComplCert as dlgComplCert drives it: a certificate line needs its number, is saved under the user's login
    /// date and the card's latest priced date, and is reopened by the id it hands back and edited in place.
    /// </summary>
    public class ComplCertDialogTests : DialogTest
    {
        public ComplCertDialogTests() : base("CCH", "CENIK", "CARDS", "ADMIN_LOGIN")
        {
            Sql("INSERT INTO ADMIN_LOGIN VALUES (5, 20240310)");
            Sql("INSERT INTO CENIK VALUES ('Revize', 8), ('Oprava', 3)");
            Sql("INSERT INTO CARDS VALUES (2, 7)");
            Sql("INSERT INTO CCH (TXDS_ID, TEXT, DATE_START) VALUES (7, 'Revize', 20240105), (7, 'Oprava', 20240301), (8, 'Revize', 20240302)");
        }

        [Fact]
        public void ALineIsSavedUnderTheLoginDateAndTheCardsLatestPricedDateAndEditedInPlace()
        {
            var dlg = new dlgEditComplCert { CCHID = 2 };
            Assert.Equal(0, dlg.Setup(-1));
            Picker(dlg, "tDatumProvedeni").Value = 20240312;
            Assert.Equal(0, Ok(dlg, "tZOTDcislo", "Z-17", "tPocetJednotek", "1.5", "tCena", "300"));
            Assert.Equal(4, dlg.recID);

            dlg = new dlgEditComplCert { CCHID = 2 };
            Assert.Equal(0, dlg.Setup(4));
            Assert.Equal("Z-17", Text(dlg, "tZOTDcislo"));
            Ok(dlg, "tCena", "350");
            Assert.Equal(new[] { "20240105.00001|20240310|Z-17|20240312|1.50|350.00|0" },
                Table("SELECT TXDS_ID, TX_DATE, TEXT, DATE_START, MINUTES, COST_SITE, TIME_EMPL FROM CCH WHERE id_CHCINNOST = 4"));
        }

        [Fact]
        public void ALineWithoutNumberIsRefused()
        {
            var dlg = new dlgEditComplCert();
            dlg.Setup(-1);
            Assert.Equal(1, Ok(dlg, "tZOTDcislo", " "));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Equal(3, Rows("SELECT * FROM CCH").Count);
        }
    }
}
