using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ima
{
    /// <summary>
    /// List of the stock movements, read only; Print gives the rows listed to the stock movement
    /// report (dlgRepStockMovementList) with the interval of their dates.
    /// </summary>
    public class frmStockMovementList : Repository.frmListBase
    {
        private ToolStripButton tbbPrint;

        public frmStockMovementList()
        {
            Name = "frmStockMovementList";
            Text = "Stock movements";
            TableName = "stockmovement";
            ListSQL = "SELECT ID, StockID, DLLID, subtype, date FROM stockmovement ORDER BY date, ID";
            IsReport = true;
            tbbInsert.Visible = tbbEdit.Visible = tbbDelete.Visible = false;

            tbbPrint = new ToolStripButton();
            tbbPrint.Name = "tbbPrint";
            tbbPrint.Text = "Print";
            tbbPrint.Click += new EventHandler(tbbPrint_Click);
            tsMain.Items.Add(tbbPrint);
        }

        void tbbPrint_Click(object sender, EventArgs e)
        {
            if (grData.Rows.Count == 0) return;
            DataTable movements = (DataTable)grData.bSource.DataSource;
            int[] dates = movements.Rows.Cast<DataRow>().Select(r => FinFunc.GetObjValInt(r["date"], -1)).ToArray();
            using (dlgRepStockMovementList dlg = new dlgRepStockMovementList())
            {
                dlg.Setup(movements.DataSet, dates.Min(), dates.Max());
                dlg.ShowDialog();
            }
        }
    }
}
