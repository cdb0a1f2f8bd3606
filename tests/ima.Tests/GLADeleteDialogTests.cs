using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// An account deleted with its bookings moved to another (dlgGLADelete): the open accounts are offered, the old
    /// account's journal lines and sub-accounts go to the one chosen, the old account is deleted and its parent is no
    /// summary account any more once nothing stands under it; without a chosen account nothing happens.
    /// </summary>
    public class GLADeleteDialogTests : DialogTest
    {
        public GLADeleteDialogTests() : base("tb_GLA", "tb_JournalLines", "T_BalTipusok")
        {
            Sql("INSERT INTO tb_GLA (GLANO, GLADesc, Status, GLAParentID, GLASummary) VALUES " +
                "('3', 'Vermögen', 1, NULL, 1), ('311', 'Kasse alt', 1, 1, 0), ('312', 'Kasse', 1, NULL, 0), ('313', 'Gesperrt', 0, NULL, 0)");
            Sql("INSERT INTO tb_JournalLines (GLAID, Amount) VALUES (2, 100), (3, 50)");
        }

        [Fact]
        public void TheOldAccountsBookingsMoveToTheChosenOneAndItsParentIsNoSummaryAnyMore()
        {
            var dlg = new dlgGLADelete();
            dlg.Setup(2, "311", 1);
            var combo = dlg.Controls.Find("cmbGLAList", true).OfType<pComponents.pMultiColumnCombo>().Single();
            Assert.Equal(3, combo.Items.Count);
            Functions.SetComboValue(combo, 3);
            Assert.Equal(0, Ok(dlg));
            Assert.Equal(new[] { "3|100.00", "3|50.00" }, Table("SELECT GLAID, Amount FROM tb_JournalLines ORDER BY ID"));
            Assert.Equal(new[] { "1|False", "3|False", "4|False" }, Table("SELECT GLAID, GLASummary FROM tb_GLA ORDER BY GLAID"));
        }

        [Fact]
        public void TheOldAccountChosenAsItsOwnReplacementIsNotDeleted()
        {
            var dlg = new dlgGLADelete();
            dlg.Setup(2, "311", 1);
            Functions.SetComboValue(dlg.Controls.Find("cmbGLAList", true).OfType<pComponents.pMultiColumnCombo>().Single(), 2);
            Assert.Equal(1, Ok(dlg));
            Assert.Equal(new[] { "1|True", "2|False", "3|False", "4|False" }, Table("SELECT GLAID, GLASummary FROM tb_GLA ORDER BY GLAID"));
            Assert.Equal(new[] { "2|100.00", "3|50.00" }, Table("SELECT GLAID, Amount FROM tb_JournalLines ORDER BY ID"));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
        }

        [Fact]
        public void WithoutAChosenAccountNothingIsMoved()
        {
            var dlg = new dlgGLADelete();
            dlg.Setup(2, "311", 1);
            Assert.Equal(1, Ok(dlg));
            Assert.Equal(4, Rows("SELECT * FROM tb_GLA").Count);
            Assert.Equal(DialogResult.None, dlg.DialogResult);
        }
    }
}
