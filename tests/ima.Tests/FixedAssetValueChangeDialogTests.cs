using System;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A fixed asset's value change (dlgFAValueChange, opened by dlgAmortHist after the records of the change were
    /// prepared): the new gross and net values shown, saved on OK; the prepared records removed when it is left without.
    /// </summary>
    public class FixedAssetValueChangeDialogTests : DialogTest
    {
        public FixedAssetValueChangeDialogTests() : base("FIA", "D2908", "D2916")
        {
            Sql("INSERT INTO FIA (CNA_KEY, DNA_KEY, REM_AM, COU, ADDED_VAL) VALUES (20, 0, 5000, 0, 50000)");
            Sql("INSERT INTO D2908 (AMORTIZCELKEM, ODPISCELKEM) VALUES (45000, 30000)");
            Sql("INSERT INTO D2916 () VALUES (), (), (), ()");
        }

        static dlgFAValueChange Open()
        {
            var dlg = new dlgFAValueChange();
            Assert.Equal(0, dlg.Setup(1, 1, 2, 3, 10000, Utils.gf.DateToInt(new DateTime(2025, 12, 31)), Utils.gf.DateToInt(new DateTime(2026, 1, 1))));
            return dlg;
        }

        [Fact]
        public void TheAddedValueRaisesGrossAndNetAndIsSavedWithTheNewResidualValue()
        {
            var dlg = Open();
            Assert.Equal(Functions.MakeDouble(60000.0), Text(dlg, "tbBruttoAcc"));
            Assert.Equal(Functions.MakeDouble(10000.0), Text(dlg, "tbNettoAcc"));
            Assert.Equal(Functions.MakeDouble(30000.0), Text(dlg, "tbNettoTax"));
            Assert.Equal(Functions.MakeDouble(20.0, 2), Text(dlg, "tbAccKeyNew"));
            Assert.Equal(0, Ok(dlg, "tbRemAmNew", "4000"));
            dlg.Close();
            Assert.Equal(new[] { "60000.00|20.00|4000.00" }, Table("SELECT ADDED_VAL, CNA_KEY, REM_AM FROM FIA"));
            Assert.Equal(4, Rows("SELECT * FROM D2916").Count);
        }

        [Fact]
        public void LeavingWithoutOkRemovesThePreparedRecordsAndKeepsTheAsset()
        {
            var dlg = Open();
            dlg.Show();
            dlg.Close();
            Assert.Equal(new[] { "4" }, Table("SELECT ID FROM D2916"));
            Assert.Equal(new[] { "50000.00|5000.00" }, Table("SELECT ADDED_VAL, REM_AM FROM FIA"));
        }
    }
}
