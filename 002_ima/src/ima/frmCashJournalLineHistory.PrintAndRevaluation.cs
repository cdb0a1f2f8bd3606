/*
 * Builds the print data for the cash journal line history and handles a few form actions.
 * PreparePrintData replaces two DataSet fields: balanceDataSet gets a one-row balance summary for
 * the selected cash and date range, and ca58d82406b9a8c310c01dd04774bd36e gets one row per row of
 * c10477cdb3a5534b376dd469833a22afb. Column names come from StringTable lookups, so grid cells and
 * table columns are matched by the same resolved names. The revaluation handler and the
 * function-key handler both reload the data through RetrieveRecords, and Dispose releases the
 * designer components.
 */
using System;
using System.Data;
using System.Windows.Forms;

using GV;
using Utils;
using pComponents;

namespace ima
{
    public partial class frmCashJournalLineHistory : Repository.frmChildBase
    {
        /// <summary>
        /// Each call rebuilds both print DataSets from scratch, so the result always reflects the
        /// current combo selection, date pickers, currency checkbox and grid contents.
        /// </summary>
        private void PreparePrintData()
        {
            //balance summary: open, accounted, not accounted and total amounts (debit, credit, balance)
            int[] balanceColumnIds = { 219785, 219804, 219825, 219848, 219877, 219908, 219941, 219976, 220013, 220052, 220073, 220096 };

            DataTable balanceTable = new DataTable();
            foreach (int id in balanceColumnIds)
                balanceTable.Columns.Add(StringTable.Get(id), typeof(double));

            DataRow balanceRow = balanceTable.NewRow();
            // Amounts are computed for the cash selected in cmbCash over the range from dtpBegin
            // to dtpEnd.
            FinFunc.JournalBalanceAmounts amounts = FinFunc.GetCashJLAmounts(Functions.ComboSelValue(cmbCash),
                dtpBegin.Value, dtpEnd.Value, false);

            object[] balanceValues;
            // When chkInCurrency is checked, the _curr variants of each amount are printed instead
            // of the base values.
            if (chkInCurrency.Checked)
            {
                balanceValues = new object[]
                {
                    amounts.openDebit_curr, amounts.openCredit_curr, amounts.openBalance_curr,
                    amounts.accountedDebit_curr, amounts.accountedCredit_curr, amounts.accountedBalance_curr,
                    amounts.notAccountedDebit_curr, amounts.notAccountedCredit_curr, amounts.notAccountedBalance_curr,
                    amounts.totalDebit_curr, amounts.totalCredit_curr, amounts.totalBalance_curr
                };
            }
            else
            {
                balanceValues = new object[]
                {
                    amounts.openDebit, amounts.openCredit, amounts.openBalance,
                    amounts.accountedDebit, amounts.accountedCredit, amounts.accountedBalance,
                    amounts.notAccountedDebit, amounts.notAccountedCredit, amounts.notAccountedBalance,
                    amounts.totalDebit, amounts.totalCredit, amounts.totalBalance
                };
            }

            // Columns and values are paired by position. For example, k = 3 writes accountedDebit
            // (or accountedDebit_curr) into the fourth column.
            for (int k = 0; k < balanceColumnIds.Length; k++)
                balanceRow[StringTable.Get(balanceColumnIds[k])] = balanceValues[k];

            balanceTable.Rows.Add(balanceRow);
            balanceDataSet = new DataSet();
            balanceDataSet.Tables.Add(balanceTable);

            //lines shown in the grid
            DataTable linesTable = new DataTable();
            // These 26 columns are all filled for each line: six are set individually below and
            // the other twenty come from copiedColumnIds.
            linesTable.Columns.Add(StringTable.Get(354442), typeof(int));
            linesTable.Columns.Add(StringTable.Get(234280), typeof(string));
            linesTable.Columns.Add(StringTable.Get(172786), typeof(string));
            linesTable.Columns.Add(StringTable.Get(178356), typeof(string));
            linesTable.Columns.Add(StringTable.Get(349088), typeof(double));
            linesTable.Columns.Add(StringTable.Get(349125), typeof(double));
            linesTable.Columns.Add(StringTable.Get(191679), typeof(string));
            linesTable.Columns.Add(StringTable.Get(191708), typeof(string));
            linesTable.Columns.Add(StringTable.Get(191053), typeof(string));
            linesTable.Columns.Add(StringTable.Get(349265), typeof(int));
            linesTable.Columns.Add(StringTable.Get(274740), typeof(int));
            linesTable.Columns.Add(StringTable.Get(274789), typeof(int));
            linesTable.Columns.Add(StringTable.Get(333291), typeof(int));
            linesTable.Columns.Add(StringTable.Get(333347), typeof(DateTime));
            linesTable.Columns.Add(StringTable.Get(276934), typeof(string));
            linesTable.Columns.Add(StringTable.Get(354455), typeof(string));
            linesTable.Columns.Add(StringTable.Get(274151), typeof(int));
            linesTable.Columns.Add(StringTable.Get(274588), typeof(string));
            linesTable.Columns.Add(StringTable.Get(274238), typeof(string));
            linesTable.Columns.Add(StringTable.Get(274261), typeof(double));
            linesTable.Columns.Add(StringTable.Get(274286), typeof(double));
            linesTable.Columns.Add(StringTable.Get(274619), typeof(double));
            linesTable.Columns.Add(StringTable.Get(274313), typeof(double));
            linesTable.Columns.Add(StringTable.Get(274346), typeof(double));
            linesTable.Columns.Add(StringTable.Get(274428), typeof(double));
            linesTable.Columns.Add(StringTable.Get(274381), typeof(double));

            // Each of these columns is copied unchanged from the grid cell with the same resolved
            // name, so the grid must have a column for each of them.
            int[] copiedColumnIds = { 349088, 191679, 191708, 191053, 349265, 274740, 274789, 333291, 333347, 274151,
                                      274588, 274238, 274261, 274286, 349125, 274313, 274346, 274619, 274428, 274381 };

            string rowNumberColumn = StringTable.Get(354442);
            string typeColumn = StringTable.Get(172786);
            string partnerColumn = StringTable.Get(276934);
            string descriptionColumn = StringTable.Get(354455);
            string accountColumn = StringTable.Get(178356);

            // Line numbers start at 0, so the first grid row is numbered 0.
            int rowNumber = 0;
            foreach (DataGridViewRow gridRow in c10477cdb3a5534b376dd469833a22afb.Rows)
            {
                DataRow lineRow = linesTable.NewRow();
                // The row is added to the table before it is filled; the assignments that follow
                // still update that row in the table.
                linesTable.Rows.Add(lineRow);
                lineRow[rowNumberColumn] = rowNumber++;

                // The type cell is compared with the translated marker text, so an opening row is
                // recognised only in the current UI language.
                string openingMarker = global::Utils.pLanguageClass.lngMain.TranslateOneValue(StringTable.Get(250173));
                if (gridRow.Cells[typeColumn].Value.ToString() != openingMarker)
                {
                    lineRow[partnerColumn] = gridRow.Cells[partnerColumn].Value;
                    lineRow[descriptionColumn] = gridRow.Cells[descriptionColumn].Value;
                }
                else
                {
                    // For the opening row, the partner is read from a column of the selected cash
                    // in cmbCash and the description is set to the marker text itself.
                    lineRow[partnerColumn] = Functions.GetOneColFromCombo(cmbCash, partnerColumn, StringTable.Get(276919));
                    lineRow[descriptionColumn] = openingMarker;
                }

                lineRow[StringTable.Get(234280)] = gridRow.Cells[StringTable.Get(234280)].Value;
                lineRow[typeColumn] = gridRow.Cells[typeColumn].Value;

                // When User_HideGLA is set, the account column is filled from the cell named by id
                // 354470 instead of the account cell.
                if (!GV.gv.UserData.User_HideGLA)
                    lineRow[accountColumn] = gridRow.Cells[accountColumn].Value;
                else
                    lineRow[accountColumn] = gridRow.Cells[StringTable.Get(354470)].Value;

                foreach (int id in copiedColumnIds)
                {
                    string column = StringTable.Get(id);
                    lineRow[column] = gridRow.Cells[column].Value;
                }
            }

            // This field, together with balanceDataSet, is the data the print step uses.
            ca58d82406b9a8c310c01dd04774bd36e = new DataSet();
            ca58d82406b9a8c310c01dd04774bd36e.Tables.Add(linesTable);
        }

        /// <summary>
        /// The dialog receives the selected cash and two values read from its combo row; the int
        /// value falls back to -1 through GetObjValInt. The grid is reloaded only when the dialog
        /// closes with OK, and the dialog is disposed in either case.
        /// </summary>
        private void CurrencyRevaluation_Click(object sender, EventArgs e)
        {
            dlgCashCurrReval dlg = new dlgCashCurrReval();
            dlg.Setup(Functions.ComboSelValue(cmbCash),
                FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cmbCash, StringTable.Get(261508), StringTable.Get(276919)), -1),
                Functions.GetOneColFromCombo(cmbCash, StringTable.Get(167692), StringTable.Get(276919)));
            dlg.ShowDialog();
            if (dlg.DialogResult == DialogResult.OK)
            {
                RetrieveRecords(null, null);
            }
            dlg.Dispose();
        }

        /// <summary>
        /// Each shortcut runs only while its matching control is enabled, so the keyboard cannot
        /// trigger an action the toolbar currently blocks. F2 and F7 check tsbRefresh and
        /// btnDeleteRow, and F6, F9 and F11 check the other three controls.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2 && tsbRefresh.Enabled)
                RetrieveRecords(null, null);
            if (e.KeyCode == Keys.F6 && c02762bc347c943986fd973c4092036c0.Enabled)
                customPrintButton(c02762bc347c943986fd973c4092036c0, null);
            if (e.KeyCode == Keys.F7 && btnDeleteRow.Enabled)
                F7Button_Click(null, null);
            if (e.KeyCode == Keys.F9 && c9ef1e67b36384e370d36191d41c7047c.Enabled)
                F9Button_Click(null, null);
            if (e.KeyCode == Keys.F11 && cdf90553e299887d2845c3c5f20b2ce0f.Enabled)
                F11Button_Click(null, null);
        }

        /// <summary>
        /// The designer components are disposed only on an explicit dispose; the base class always
        /// runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
