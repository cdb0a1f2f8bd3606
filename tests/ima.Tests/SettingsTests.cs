using Xunit;

namespace ima.Tests
{
    /// <summary>SettingsFromDB: the company settings read after log-in, here the cash booking titles of the user's language.</summary>
    public class SettingsTests : ScratchSchema
    {
        public SettingsTests() : base("imacashrecordingparameters (recordID INT PRIMARY KEY, languageID INT, TitleID INT, Cash_out INT, Cash_in INT)",
            "imatitles (titleID INT PRIMARY KEY, titleName VARCHAR(64))")
        {
            Sql("INSERT INTO imatitles VALUES (7, 'Kasse aus'), (8, 'Kasse ein'), (9, 'Kasse aus neu')");
            Sql("INSERT INTO imacashrecordingparameters VALUES (1, 1, 7, 1, 0), (2, 1, 8, 0, 1), (3, 1, 9, 1, NULL), (4, 2, 7, 0, 1)");
        }

        [Fact]
        public void TheLastFlaggedRowOfTheLanguageGivesEachCashTitleAndNoRowsClearThem()
        {
            GV.gv.UserData.LanguageID = 1;
            SettingsFromDB.GetCashTitleID();
            Assert.Equal(9, SettingsFromDB.CashOut_EqTitleID);
            Assert.Equal("Kasse aus neu", SettingsFromDB.CashOut_EqTitleName);
            Assert.Equal(8, SettingsFromDB.CashIn_EqTitleID);
            Assert.Equal("Kasse ein", SettingsFromDB.CashIn_EqTitleName);

            GV.gv.UserData.LanguageID = 3;
            SettingsFromDB.GetCashTitleID();
            Assert.Equal(-1, SettingsFromDB.CashOut_EqTitleID);
            Assert.Equal("", SettingsFromDB.CashIn_EqTitleName);
        }
    }
}
