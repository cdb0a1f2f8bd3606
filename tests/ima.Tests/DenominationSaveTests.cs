using System;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// Saving a new cash denomination (dlgDenomProc's OK, from the cash desk list): the counts proposed for the desk's
    /// balance since its last denomination are stored with the balances, and the desk's shifts of that span are linked
    /// to it; refused while its date is not later than the last denomination.
    /// </summary>
    public class DenominationSaveTests : DialogTest
    {
        public DenominationSaveTests() : base("cashin", "CFDenomination", "SHALT", "MoneyPiece", "CASHLINE", "Hlavicka", "CASHINSHIFT")
        {
            Sql("INSERT INTO CFDenomination (CFD_NumberStr, CFD_Date, Cashin_ID_F) VALUES ('D-1', 20240105, 1)");
            Sql("INSERT INTO MoneyPiece (MP_Name, MP_Value, Cur_ID_F) VALUES ('10', 10, 1), ('100', 100, 1)");
        }

        [Fact]
        public void TheCountsAndBalancesAreSavedAndTheShiftsSinceTheLastDenominationLinked()
        {
            GV.gv.ServerDate.date = new DateTime(2024, 1, 31);
            GV.gv.ServerDate.date_int = 20240131;
            Sql("CREATE TABLE CASH (CA_ID INT, CA_CASHTYPE VARCHAR(20), CA_INVOICED TINYINT(1))");
            Sql("INSERT INTO cashin (C_CASH_NAME, Cur_ID_F, C_CASH_DATE8) VALUES ('Hauptkasse', 1, 20240131)");
            Sql("INSERT INTO CASH VALUES (1, 'cash_in', 1)");
            Sql("INSERT INTO CASHLINE (CL_CASHHEADER, CL_POSTDATE, CL_CREDIT) VALUES (1, 20240105, 300), (1, 20240120, 80)");
            Sql("INSERT INTO Hlavicka VALUES (2024, 1)");
            Sql("INSERT INTO CASHINSHIFT VALUES (1, 20240105, NULL), (1, 20240120, NULL), (1, 20240201, NULL), (2, 20240120, NULL)");
            var dlg = new dlgDenomProc();
            Assert.True(dlg.Setup(1));
            Ok(dlg);
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(new[] { "2|20240131|300.00|80.00|380.00|20240105" },
                Table("SELECT CFD_ID, CFD_Date, CFD_OpenBalance, CFD_Balance, CFD_DenomTotal, CFD_LastDate FROM CFDenomination WHERE CFD_ID = 2"));
            Assert.Equal(new[] { "1|8.00", "2|3.00" }, Table("SELECT MP_ID_F, SHAlt_IN FROM SHALT ORDER BY MP_ID_F"));
            Assert.Equal(new[] { "1|20240105|", "1|20240120|2", "1|20240201|", "2|20240120|" }, Table("SELECT * FROM CASHINSHIFT"));
        }

        [Fact]
        public void ADenominationNotLaterThanTheLastOneIsRefused()
        {
            Sql("INSERT INTO cashin (C_CASH_NAME, Cur_ID_F, C_CASH_DATE8) VALUES ('Hauptkasse', 1, 20240105)");
            var dlg = new dlgDenomProc();
            Assert.True(dlg.Setup(1));
            Assert.Equal(1, Ok(dlg));
            Assert.NotEqual(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(new[] { "D-1|", "|" }, Table("SELECT CFD_NumberStr, CFD_DenomTotal FROM CFDenomination ORDER BY CFD_ID"));
        }
    }
}
