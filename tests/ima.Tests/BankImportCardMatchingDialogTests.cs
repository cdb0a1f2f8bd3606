using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The bank card import's matching list as the import fills it: a click on a line ticks or unticks it for
    /// the matching that OK starts.
    /// </summary>
    public class BankImportCardMatchingDialogTests : DialogTest
    {
        [Fact]
        public void AClickTogglesTheLinesTickAndOkConfirms()
        {
            var ds = new DataSet();
            DataTable t = ds.Tables.Add();
            t.Columns.Add("ID", typeof(int));
            t.Columns.Add("CHECKED", typeof(bool));
            t.Rows.Add(1, true);
            t.Rows.Add(2, false);
            var dlg = new Financial.Bank.BankImport.dlgBankImportCardMatching();
            dlg.grdBank.Setup(ds, "ID", false);
            dlg.Show();
            MethodInfo click = typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (int row in new[] { 0, 1, 1 }) click.Invoke(dlg.grdBank, new object[] { new DataGridViewCellEventArgs(0, row) });
            Assert.Equal(new object[] { false, false }, dlg.grdBank.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["CHECKED"].Value).ToArray());
            Assert.Equal(0, Ok(dlg));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
        }
    }
}
