using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// dlgBankImportCardMatching's tick-all and untick-all buttons, as the card import fills both lists: every line of
    /// the bank list and of the grouped invoices is ticked, then unticked; the grouped list shows only when there are any.
    /// </summary>
    public class BankImportCardMatchingTickAllTests : DialogTest
    {
        static DataSet Lines(params bool[] ticks)
        {
            var ds = new DataSet();
            DataTable t = ds.Tables.Add();
            t.Columns.Add("ID", typeof(int));
            t.Columns.Add("CHECKED", typeof(bool));
            for (int i = 0; i < ticks.Length; i++) t.Rows.Add(i + 1, ticks[i]);
            return ds;
        }

        static object[] Ticks(DataGridView grid) => grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["CHECKED"].Value).ToArray();

        [Fact]
        public void TickAllAndUntickAllSetEveryLineOfBothLists()
        {
            var dlg = new Financial.Bank.BankImport.dlgBankImportCardMatching { hasHasGroupedRecords = true };
            dlg.grdBank.Setup(Lines(false, true), "ID", false);
            dlg.grdGroupedInvoices.Setup(Lines(false), "ID", false);
            dlg.Show();
            Assert.True(dlg.grdGroupedInvoices.Parent.Visible);
            var buttons = ((ToolStrip)dlg.Controls.Find("pToolStrip1", true).Single()).Items;
            Assert.Equal(new object[] { false }, Ticks(dlg.grdGroupedInvoices));
            buttons["pictToggleCheck"].PerformClick();
            Assert.Equal(new object[] { true, true }, Ticks(dlg.grdBank));
            Assert.Equal(new object[] { true }, Ticks(dlg.grdGroupedInvoices));
            buttons["pictUnCheck"].PerformClick();
            Assert.Equal(new object[] { false, false }, Ticks(dlg.grdBank));
            Assert.Equal(new object[] { false }, Ticks(dlg.grdGroupedInvoices));
        }
    }
}
