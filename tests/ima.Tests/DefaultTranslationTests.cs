using System.Linq;
using Xunit;

namespace ima.Tests
{
    /// <summary>Functions.SetDefaultTranslation: frmMain's language menu keeps the user's default translation setting in their users row.</summary>
    public class DefaultTranslationTests : ScratchSchema
    {
        public DefaultTranslationTests() : base("users (ID INT PRIMARY KEY, is_default_language_change TINYINT(1))")
        {
            Sql("INSERT INTO users VALUES (4, 0), (5, 0)");
        }

        [Fact]
        public void ASupportUsersSettingIsKeptInTheirOwnRow()
        {
            GV.gv.UserData.isSupport = true;
            GV.gv.UserData.ID = 5;
            Assert.True(Functions.SetDefaultTranslation(true));
            Assert.Equal(new[] { "False", "True" }, Rows("SELECT is_default_language_change FROM users ORDER BY ID").Cast<System.Data.DataRow>().Select(r => r[0].ToString()));
        }
    }
}
