using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A general ledger account (dlgGLAccount) as the account list opens it: a new sub-account is stored under its
    /// nearest existing parent (the number's shortest-first prefixes), takes over the parent's journal lines, marks the
    /// parent's imported rows for a check and, for a 387-389 account, gets its balance type; an account whose number has
    /// no parent, or a user who is no accountant, is refused.
    /// </summary>
    public class GLAccountDialogTests : DialogTest
    {
        public GLAccountDialogTests() : base("T_GLA", "Category", "SubAccountTypes", "SubAccounts", "UserGroups", "SAT_MainAccounts",
            "t_src_util_mulalapterm", "T_BalTipusok", "tb_JournalLines", "tb_GLA")
        {
            GV.gv.UserData.IsAccountant = true;
            Sql("INSERT INTO T_GLA (Field, Name) VALUES ('38', 'Bank'), ('42', 'Lieferanten')");
            Sql("INSERT INTO tb_JournalLines (GLAID, Amount) VALUES (1, 100), (2, 50)");
            Sql("INSERT INTO t_src_util_mulalapterm (Azonosito) VALUES (1), (2)");
        }

        [Fact]
        public void ANewSubAccountTakesOverItsParentsJournalLinesAndGetsItsBalanceType()
        {
            var dlg = new dlgGLAccount();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(0, Ok(dlg, "edField", "389", "edName", "Bank EUR"));
            Assert.Equal(new[] { "1|38|Bank", "2|42|Lieferanten", "3|389|Bank EUR" }, Table("SELECT ID, Field, Name FROM T_GLA ORDER BY ID"));
            Assert.Equal(new[] { "3|100.00", "2|50.00" }, Table("SELECT GLAID, Amount FROM tb_JournalLines ORDER BY ID"));
            Assert.Equal(new[] { "1|True", "2|False" }, Table("SELECT Azonosito, Need_check FROM t_src_util_mulalapterm ORDER BY ID"));
            Assert.Equal(new[] { "3|1" }, Table("SELECT T_GLA_ID, Csoport FROM T_BalTipusok"));
        }

        [Fact]
        public void AnAccountWithoutAParentOrFromANonAccountantIsRefused()
        {
            var dlg = new dlgGLAccount();
            dlg.Setup(-1);
            Assert.Equal(1, Ok(dlg, "edField", "7", "edName", "Erträge"));
            Assert.Equal(2, Rows("SELECT * FROM T_GLA").Count);

            GV.gv.UserData.IsAccountant = false;
            Assert.Equal(-5, Dialogs.Answer(DialogResult.OK, out int shown, () => new dlgGLAccount().Setup(-1)));
            Assert.Equal(1, shown);
        }
    }
}
