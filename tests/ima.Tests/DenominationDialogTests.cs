using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A cash denomination as its list opens it: a new one stored at once with a zero count per piece of the
    /// desk's currency and deleted when closed unsaved; a saved one with its stored amounts, totals as opening
    /// plus change, its pieces highest value first, nothing to edit and nothing deleted on closing.
    /// </summary>
    public class DenominationDialogTests : DialogTest
    {
        public DenominationDialogTests() : base("cashin", "CFDenomination", "SHALT", "MoneyPiece")
        {
            Sql("INSERT INTO cashin (C_CASH_NAME, Cur_ID_F) VALUES ('Hauptkasse', 1)");
            Sql("INSERT INTO CFDenomination (CFD_NumberStr, CFD_Date, Cashin_ID_F, CFD_DenomTotal, CFD_OpenBalance, CFD_OpenCredit, CFD_OpenDebit, CFD_Balance, CFD_Credit, CFD_Debit) VALUES ('D-1', 20240105, 1, 380, 300, 50, 350, 80, 20, 100)");
            Sql("INSERT INTO MoneyPiece (MP_Name, MP_Value, Cur_ID_F) VALUES ('10', 10, 1), ('100', 100, 1)");
            Sql("INSERT INTO SHALT (CFD_ID_F, MP_ID_F, SHAlt_IN) VALUES (1, 1, 8), (1, 2, 3)");
        }

        [Fact]
        public void ASavedDenominationIsShownWithItsAmountsAndPiecesAndKeptOnClosing()
        {
            var dlg = new dlgDenomProc();
            Assert.True(dlg.SetupReadonly(1));
            dlg.Show();
            Assert.Equal(Functions.MakeDouble(380m), Text(dlg, "lTotalBalance"));
            Assert.Equal(Functions.MakeDouble(70m), Text(dlg, "lTotalCredit"));
            Assert.Equal(Functions.MakeDouble(450m), Text(dlg, "lTotalDebit"));
            Assert.Equal("Hauptkasse", Text(dlg, "lCashName"));
            var grid = dlg.Controls.Find("dgView", true).OfType<DataGridView>().Single();
            Assert.Equal(new object[] { "100", "10" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["dgvtDenomination"].Value).ToArray());
            Assert.False(dlg.btnOK.Enabled);
            dlg.Close();
            Assert.Equal(new[] { "1" }, Table("SELECT CFD_ID FROM CFDenomination"));
        }

        [Fact]
        public void ANewDenominationGetsAZeroCountPerPieceAndGoesWhenNotSaved()
        {
            var dlg = new dlgDenomProc();
            Assert.True(dlg.Setup(1));
            Assert.Equal(new[] { "2|5|1" }, Table("SELECT CFD_ID, Employee_ID_F, Cashin_ID_F FROM CFDenomination WHERE CFD_ID = 2"));
            Assert.Equal(new[] { "3|1|0.00", "4|2|0.00" }, Table("SELECT SHAlt_ID, MP_ID_F, SHAlt_IN FROM SHALT WHERE CFD_ID_F = 2"));
            dlg.Show();
            dlg.Close();
            Assert.Equal(new[] { "1" }, Table("SELECT CFD_ID FROM CFDenomination"));
        }
    }
}
