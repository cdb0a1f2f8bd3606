using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The bank movements and extracts to equalize together (dlgBankMultipleEqualizations) as frmBankJournalHistory opens it:
    /// the selected extracts are totalled apart from the selected movements.
    /// </summary>
    public class BankMultipleEqualizationsDialogTests : DialogTest
    {
        public BankMultipleEqualizationsDialogTests() : base("BankMovements", "BankExtract", "Vats")
        {
            // A movement not yet fixed (100, 110 local) and an extract whose fixed movement extracted 40 (44 local).
            Sql("INSERT INTO BankMovements (ID, BankMovementID, DateReceipt, F_DateReceipt, TotalValExtracted, SumValLocal_Extract, Fixed) VALUES (1, 7, 20240105, 20240105, 100, 110, 0)");
            Sql("INSERT INTO BankMovements (ID, BankMovementID, BankExtractID, TotalValExtracted, SumValLocal_Extract, Fixed) VALUES (2, 8, 2, 40, 44, 1)");
            Sql("INSERT INTO BankExtract (ID, ExtractNumber, DateExtract, DatePoints) VALUES (2, '15', 20240110, 20240110)");
        }

        [Fact]
        public void TheSelectedExtractIsTotalledApartFromTheSelectedMovement()
        {
            var dlg = new dlgBankMultipleEqualizations();
            Assert.Equal(0, dlg.Setup(1, 0));
            dlg.Show();
            var grid = dlg.Controls.Find("grd", true).OfType<DataGridView>().Single();
            Assert.Equal(2, grid.Rows.Count);
            grid.SelectAll();
            Assert.Equal(new[] { Functions.MakeDouble(40m), Functions.MakeDouble(44m), Functions.MakeDouble(100m), Functions.MakeDouble(110m) },
                new[] { "eqIniValue", "eqOtherValue", "eqIniValueLocal", "eqFinalValueLocal" }.Select(name => Text(dlg, name)));
        }
    }
}
