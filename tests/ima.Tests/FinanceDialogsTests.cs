using ima.Financial.Settings;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The finance settings dialogs (customer posting groups, mixed journal templates, GLA plans, balance
    /// result amounts from outside ima): a record added through Setup and OK, reopened and edited in place.
    /// </summary>
    public class FinanceDialogsTests : DialogTest
    {
        public FinanceDialogsTests() : base("tblCustomerPostingGroup", "tblGeneralPostingGroup", "mixjltemp", "ima_gla_plan", "ima_balance_result_manual_amount")
        {
            Sql("INSERT INTO tblCustomerPostingGroup (Code, IsDefaultForCustomers) VALUES ('INL', 1), ('EU', 0)");
        }

        [Fact]
        public void ACustomerPostingGroupEditedToDefaultIsTheOnlyDefault()
        {
            var dlg = new dlgCustomerPostingGroup();
            Assert.Equal(0, dlg.Setup(2));
            Assert.Equal("EU", Text(dlg, "txtCode"));
            Assert.Equal(0, Ok(dlg, "chkDefault", true));
            Assert.Equal(new[] { "1|INL|False", "2|EU|True" }, Table("SELECT rowID, Code, IsDefaultForCustomers FROM tblCustomerPostingGroup"));
            Assert.Equal(2, GV.gv.CPG_Default);
        }

        [Fact]
        public void ANewDefaultCustomerPostingGroupIsTheOnlyDefault()
        {
            var dlg = new dlgCustomerPostingGroup();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(1, Ok(dlg, "txtCode", " "));
            Assert.Equal(0, Ok(dlg, "txtCode", "DRITT", "chkDefault", true));
            Assert.Equal(3, dlg.recID);
            Assert.Equal(new[] { "1|False", "2|False", "3|True" }, Table("SELECT rowID, IsDefaultForCustomers FROM tblCustomerPostingGroup"));
            Assert.Equal(3, GV.gv.CPG_Default);
        }

        [Fact]
        public void AMixedJournalTemplateIsSavedWithItsNewIdAndEditedInPlace()
        {
            var dlg = new dlgMixJLTemplateHeader();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(0, Ok(dlg, "eName", "Miete"));
            Assert.Equal(1, dlg.recID);

            dlg = new dlgMixJLTemplateHeader();
            Assert.Equal(0, dlg.Setup(1));
            Ok(dlg, "eName", "Miete Büro");
            Assert.Equal(new[] { "1|Miete Büro" }, Table("SELECT MixJLTempID, Name FROM mixjltemp"));
        }

        [Fact]
        public void AGlaPlanIsSavedWithYearAndPeriodAndEditedInPlace()
        {
            GV.gv.ServerDate.date = new System.DateTime(2024, 3, 15);
            var dlg = new dlgGLAPlanName();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(0, Ok(dlg, "tb", "Plan 2024", "rbQuarterly", true));
            Assert.Equal(1, dlg.recID);

            dlg = new dlgGLAPlanName();
            Assert.Equal(0, dlg.Setup(1));
            Assert.Equal("Plan 2024", Text(dlg, "tb"));
            Ok(dlg, "rbMonthly", true);
            Assert.Equal(new[] { "1|Plan 2024|2024|M" }, Table("SELECT id, Plan, Year, Period FROM ima_gla_plan"));
        }

        [Fact]
        public void AGlaPlanOfAnEarlierYearKeepsItsYearWhenEdited()
        {
            GV.gv.ServerDate.date = new System.DateTime(2024, 3, 15);
            Sql("INSERT INTO ima_gla_plan (Plan, Year, Period) VALUES ('Plan 2022', 2022, 'Y')");
            var dlg = new dlgGLAPlanName();
            Assert.Equal(0, dlg.Setup(1));
            Ok(dlg, "rbMonthly", true);
            Assert.Equal(new[] { "1|Plan 2022|2022|M" }, Table("SELECT id, Plan, Year, Period FROM ima_gla_plan"));
        }

        [Fact]
        public void ABalanceResultsOutsideAmountIsSavedOnceAndThenUpdated()
        {
            var dlg = new dlgBalanceResultOutsideIMAAmount();
            Assert.True(dlg.Setup(7, "Umsatz", 2024));
            Assert.Equal(0, Ok(dlg, "tbAmount", "1234.5"));

            dlg = new dlgBalanceResultOutsideIMAAmount();
            Assert.True(dlg.Setup(7, "Umsatz", 2024));
            Assert.Equal(Functions.MakeDouble(1234.5), Text(dlg, "tbAmount"));
            Assert.Equal(0, Ok(dlg, "tbAmount", "99"));
            Assert.Equal(new[] { "7|" + Utils.gf.DateToInt(new System.DateTime(2023, 12, 31)) + "|99.00|5" }, Table("SELECT * FROM ima_balance_result_manual_amount"));
        }
    }
}
