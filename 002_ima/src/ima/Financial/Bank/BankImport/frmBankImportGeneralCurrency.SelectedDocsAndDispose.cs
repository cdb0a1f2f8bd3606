/*
 * Builds comma-separated ID lists from the selected rows of the filter grid, one list for merged
 * document IDs and one for unmerged IDs, and releases the form's components on disposal.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ima.Financial.Bank.BankImport
{
    public partial class frmBankImportGeneralCurrency : Repository.frmChildBase
    {
        private void GetSelectedDocsId(out string RefDocIds, out string RefDocUnmergIds)
        {
            RefDocIds = "";
            RefDocUnmergIds = "";

            foreach (DataGridViewRow DataRow in (IEnumerable)this.GridFilter.Rows)
            {
                if (DataRow.Selected)
                {
                    // int.MinValue is passed as the fallback and treated as "no ID", so a cell
                    // whose value maps to it is left out.
                    if (FinFunc.GetObjValInt(DataRow.Cells["RefDocId"].Value, int.MinValue) != int.MinValue)
                    {
                        // The empty-string check keeps a leading comma out: selected IDs 5 and 9
                        // give "5,9", and no selection leaves "".
                        if (RefDocIds == "") RefDocIds = DataRow.Cells["RefDocId"].Value.ToString();
                        else RefDocIds = RefDocIds + "," + DataRow.Cells["RefDocId"].Value.ToString();
                    }
                    if (FinFunc.GetObjValInt(DataRow.Cells["RefDocId_Unmerg"].Value, int.MinValue) != int.MinValue)
                    {
                        if (RefDocUnmergIds == "") RefDocUnmergIds = DataRow.Cells["RefDocId_Unmerg"].Value.ToString();
                        else RefDocUnmergIds = RefDocUnmergIds + "," + DataRow.Cells["RefDocId_Unmerg"].Value.ToString();
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            // The base disposal runs whether or not there were components to release.
            base.Dispose(disposing);
        }
    }
}
