using System;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// dlgFAValueChange on a part-depreciated asset with a start of use: the new rate spreads the net value up to the old end date; a typed
    /// rate moves the end date and is saved.
    /// </summary>
    public class FixedAssetValueChangeRateTests : DialogTest
    {
        public FixedAssetValueChangeRateTests() : base("FIA", "D2908", "D2916")
        {
            Sql("INSERT INTO FIA (CNA_KEY, DNA_KEY, COU_DATE, REM_AM, COU, ADDED_VAL) VALUES (10, 0, 20200101, 0, 0, 10000)");
            Sql("INSERT INTO D2908 (AMORTIZCELKEM, ODPISCELKEM) VALUES (4450, 4450)");
        }

        static dlgFAValueChange Open()
        {
            var dlg = new dlgFAValueChange();
            Assert.Equal(0, dlg.Setup(1, 1, 2, 3, 1000, 20241231, 20250101));
            return dlg;
        }

        [Fact]
        public void TheNewRateSpreadsTheNetValueToTheOldEndDate()
        {
            var dlg = Open();
            var oldDate = Picker(dlg, "dtpAccAmortDateOld");
            var newDate = Picker(dlg, "dtpAccAmortDateNew");
            Assert.Equal(20300720, oldDate.Value);
            Assert.Equal(Functions.MakeDouble(10.73, 2), Text(dlg, "tbAccKeyNew"));
            Assert.Equal(20300721, newDate.Value); // the rate counts 365-day years, the end date the leap day too
            Assert.Equal(0, Ok(dlg));
            Assert.Equal(new[] { "11000.00|10.73" }, Table("SELECT ADDED_VAL, CNA_KEY FROM FIA"));
        }

        [Fact]
        public void TheOldEndDateAndTheSavedRateFollowTheAccountingDepreciationNotTheTax()
        {
            Sql("UPDATE D2908 SET ODPISCELKEM = 2000");
            var dlg = Open();
            Assert.Equal(20300720, Picker(dlg, "dtpAccAmortDateOld").Value);
            Assert.Equal(0, Ok(dlg));
            Assert.Equal(new[] { "11000.00|10.73" }, Table("SELECT ADDED_VAL, CNA_KEY FROM FIA"));
        }

        [Fact]
        public void ATypedRateMovesTheEndDateAndIsSaved()
        {
            var dlg = Open();
            dlg.Show();
            dlg.Controls.Find("tbAccKeyNew", true)[0].Text = "20";
            Assert.Equal(20271223, Picker(dlg, "dtpAccAmortDateNew").Value);
            Assert.Equal(0, Ok(dlg));
            Assert.Equal(new[] { "20.00" }, Table("SELECT CNA_KEY FROM FIA"));
        }

        [Fact]
        public void AnEditedEndDateGivesTheRateThatReachesIt()
        {
            var dlg = Open();
            dlg.Show();
            var newDate = Picker(dlg, "dtpAccAmortDateNew");
            newDate.Focus();
            newDate.Value = 20271231;
            dlg.Controls.Find("tbRemAmNew", true)[0].Focus();
            Assert.Equal(Functions.MakeDouble(6550.0 / 1095 * 365 / 11000 * 100, 2), Text(dlg, "tbAccKeyNew"));
        }
    }
}
