/*
 * Handles value changes in the grid c07df75b5ce23b41865afe72199fbc133 of dlgChargeAsk. The first
 * handler reacts to the Delete, NewGLAccount and NewChargeAccount columns. Delete removes the
 * current ChargeAsks record inside a transaction, drops the row, recomputes totals and clears
 * ChargeAccount cells that pointed at the deleted ID. The two New columns open a creation dialog
 * and then rebuild every row's combo values from a freshly loaded data set. The second handler
 * compares the edited cell with cellValueOnEditBegin and, per column, refreshes descriptions,
 * rates, VAT values or totals, mostly through DoRunEdited, gridCalc and DrawChargeAssks_Account.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DatabaseUtils;
using pComponents;
using Repository;
using Utils;
using Utils.Definitions;

namespace ima {
    /// <summary>
    /// Form for displaying ChargeAsk information (short) in a grid.
    /// </summary>
    public partial class dlgChargeAsk : dlgBase {

        /// <summary>
        /// This is the handler of the cell value changed.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event parameters</param>
        private void grdDBGridViewSimpleCellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e) {
            // A RowIndex of -1 has no data row behind it, so the handler stops before indexing
            // Rows.
            if (e.RowIndex == -1) return;
            // dr is the row of the changed cell; the NewGLAccount and NewChargeAccount branches
            // write their results into it after the dialog closes.
            DataGridViewRow dr = c07df75b5ce23b41865afe72199fbc133.Rows[e.RowIndex];
            if (e.ColumnIndex == c07df75b5ce23b41865afe72199fbc133.Columns["Delete"].Index) {
                // Answering No leaves both the database and the grid untouched.
                if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                try {
                    // The assessed flag and the ID are both read from the grid's current row
                    // (MyCurrentRow, CurrentID) before the delete, because the row is removed
                    // afterwards; the cast expects the ChargeAssessed cell to hold a bool.
                    bool disAllocate = (bool)(c07df75b5ce23b41865afe72199fbc133.MyCurrentRow.Cells["ChargeAssessed"] as DataGridViewCheckBoxCell).Value;
                    // The ID is kept so that, once the row is gone, other rows whose ChargeAccount
                    // selected this record can still be matched.
                    int ID = c07df75b5ce23b41865afe72199fbc133.CurrentID;
                    // From here every way out of the try ends in Commit or Rollback: a failed
                    // delete rolls back and returns, success commits, and any exception rolls back
                    // in the catch.
                    TTransactionStruct ts = DBUtils.BeginTransaction();
                    TBaseStruct bs = DBUtils.RunOneSQL("DELETE FROM ChargeAsks WHERE ChargeAskID = " + c07df75b5ce23b41865afe72199fbc133.CurrentID.ToString(), false);
                    if (bs.Result != 0) {
                        // A log message containing "CONSTRAINT `FK_" is treated as the delete
                        // being refused because other records still reference this charge ask; any
                        // other failure is written to the log with the database message.
                        bool FKError = bs.LogMessage.Contains("CONSTRAINT `FK_");
                        DialogResult dlg;
                        if (FKError) {
                            dlg = gf.pMessage(GV.gv.ChargeAskHasReferences, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        } else {
                            FileUtils.WriteInLogIMA("Error in Deleteing GL Account: " + bs.LogMessage);
                            dlg = gf.pMessage(GV.gv.DBCommandError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        // Rolling back closes the open transaction before returning, so the row
                        // stays in the grid unchanged.
                        bs = DBUtils.Rollback();
                        return;
                    }
                    // The commit comes before any grid change, so the row is removed only after
                    // the database delete succeeded.
                    bs = DBUtils.Commit();
                    c07df75b5ce23b41865afe72199fbc133.Rows.RemoveAt(e.RowIndex);
                    // update totals
                    gridCalc();
                    // Each remaining row is checked, but only when the deleted record had
                    // ChargeAssessed set.
                    foreach (DataGridViewRow r in c07df75b5ce23b41865afe72199fbc133.Rows) {
                        // if the deleted charge ask was assessed, clear the charge accounts that point to it
                        if (disAllocate) {
                            int val = -1;
                            // TryParse writes 0 into val when the selected value is not an
                            // integer. Example: with ID 42, a row whose ChargeAccount selects 42
                            // gets a new cell value on the same table with selection -1, while a
                            // row selecting 17 is left alone.
                            Int32.TryParse(((pMulticolumnComboCellValue)r.Cells["ChargeAccount"].Value).SelectedValue.ToString(), out val);
                            if (val == ID)
                                r.Cells["ChargeAccount"].Value = new pMulticolumnComboCellValue(ce3c791d58e9809909b65e8ff2f130918.dataSet.Tables[0], -1, "ChargeAskID", "ChargeAccountDescription", new string[] { "ChargeAccountDescription" }, pMulticolumnComboCellValue.enDisplayTextType.code);
                        }
                    }
                    // and redefine account
                    DrawChargeAssks_Account(false);
                } catch {
                    // Any exception rolls back and recomputes totals without showing a message.
                    TBaseStruct bs = DBUtils.Rollback();
                    gridCalc();
                }
            }
            // NewGLAccount creates a GL account through dlgGLAccount and then offers it in every
            // row's GLAccount combo.
            if (e.ColumnIndex == c07df75b5ce23b41865afe72199fbc133.Columns["NewGLAccount"].Index) {
                dlgGLAccount frm = new dlgGLAccount();
                try {
                    // SyncGrid stays false while the dialog is open; the finally block sets it
                    // back to true and disposes the form even when an exception occurs.
                    SyncGrid = false;
                    // Setup(-1) returning 0 lets the dialog be shown, -1 triggers ShowInsertError,
                    // and any other value does nothing.
                    int ret = frm.Setup(-1);
                    if (ret == 0) {
                        if (frm.ShowDialog() == DialogResult.OK) {
                            // The GL account data set is reloaded so that the account just created
                            // is part of the combo list.
                            cb185043b4f212e3f0e7b724e25560111 = DBUtils.GetDataSet(GV.gv.GetGLAccountSQL);
                            // The changed row selects frm.recID, the record created in the dialog.
                            dr.Cells["GLAccount"].Value = new pMulticolumnComboCellValue(cb185043b4f212e3f0e7b724e25560111.dataSet.Tables[0], frm.recID, "CodeName", "Name", new string[] { "Name", "Active" }, pMulticolumnComboCellValue.enDisplayTextType.codename);
                            foreach (DataGridViewRow r in c07df75b5ce23b41865afe72199fbc133.Rows) {
                                // Other rows get a new cell value built on the reloaded table but
                                // keep their own SelectedValue, so every row's combo lists the
                                // same accounts.
                                if (r.Index != e.RowIndex)
                                    r.Cells["GLAccount"].Value = new pMulticolumnComboCellValue(cb185043b4f212e3f0e7b724e25560111.dataSet.Tables[0], (r.Cells["GLAccount"].Value as pMulticolumnComboCellValue).SelectedValue, "CodeName", "Name", new string[] { "Name", "Active" }, pMulticolumnComboCellValue.enDisplayTextType.codename);
                            }
                        }
                    } else if (ret == -1) Functions.ShowInsertError();
                } catch (Exception ex) {
                    DialogResult dlg = gf.pMessage(GV.gv.RunError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    FileUtils.WriteInLogIMA( "failed in create gl account " + ex.Message);
                } finally {
                    SyncGrid = true;
                    frm.Dispose();
                }
            }
            // NewChargeAccount creates a title through dlgTitles and then rebuilds the GLAccount
            // and Title combos of all rows.
            if (e.ColumnIndex == c07df75b5ce23b41865afe72199fbc133.Columns["NewChargeAccount"].Index) {
                dlgTitles frm = new dlgTitles();
                try {
                    SyncGrid = false;
                    int ret = frm.Setup(-1);
                    if (ret == 0) {
                        // The dialog outcome is read from frm.DialogResult after ShowDialog
                        // returns.
                        frm.ShowDialog();
                        if (frm.DialogResult == DialogResult.OK) {
                            // update grid
                            DrawChargeAssks_Account();
                            // The GL account list is reloaded; the changed row's GLAccount is then
                            // reset to -1, which selects no account.
                            cb185043b4f212e3f0e7b724e25560111 = DBUtils.GetDataSet(GV.gv.GetGLAccountSQL);
                            dr.Cells["GLAccount"].Value = new pMulticolumnComboCellValue(cb185043b4f212e3f0e7b724e25560111.dataSet.Tables[0], -1, "CodeName", "Name", new string[] { "Name", "Active" }, pMulticolumnComboCellValue.enDisplayTextType.codename);
                            // The new title frm.recID is selected in the changed row from the
                            // table of ca3c245ecac5467ff0e36c94428174554, showing its code.
                            dr.Cells["Title"].Value = new pMulticolumnComboCellValue(ca3c245ecac5467ff0e36c94428174554.dataSet.Tables[0], frm.recID, "Code", "ChargeAskDescription",
                                 new string[] { "ChargeAskDescription", "AccessLevelID" }, pMulticolumnComboCellValue.enDisplayTextType.code);
                            string[] accessLevel = ChargeAsksAccessID(dr);
                            foreach (DataGridViewRow r in c07df75b5ce23b41865afe72199fbc133.Rows) {
                                // Every other row keeps its current GLAccount and Title selections
                                // but is rebuilt on the current tables.
                                if (r.Index != e.RowIndex) {
                                    r.Cells["GLAccount"].Value = new pMulticolumnComboCellValue(cb185043b4f212e3f0e7b724e25560111.dataSet.Tables[0],
                                        (r.Cells["GLAccount"].Value as pMulticolumnComboCellValue).SelectedValue, "CodeName", "Name", new string[] { "Name", "Active" }, pMulticolumnComboCellValue.enDisplayTextType.codename);
                                    r.Cells["Title"].Value = new pMulticolumnComboCellValue(ca3c245ecac5467ff0e36c94428174554.dataSet.Tables[0],
                                        (r.Cells["Title"].Value as pMulticolumnComboCellValue).SelectedValue,
                                            "Code", "ChargeAskDescription", new string[] { "ChargeAskDescription", "AccessLevelID" }, pMulticolumnComboCellValue.enDisplayTextType.code);
                                }
                            }
                        }
                    } else if (ret == -1) Functions.ShowInsertError();
                } catch (Exception ex) {
                    DialogResult dlg = gf.pMessage(GV.gv.RunError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    FileUtils.WriteInLogIMA("failed in create gl account " + ex.Message);
                } finally {
                    SyncGrid = true;
                    frm.Dispose();
                }
            }
        }

        /// <summary>
        /// This is the handler of the cell value changed.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event parameters</param>
        private void grdDBGridViewSimpleCellValueChangedConfirmation(object sender, System.Windows.Forms.DataGridViewCellEventArgs e) {
            string[] a;
            // Indexes of -1 in either direction have no cell behind them and are ignored.
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;
            DataGridViewRow dr = c07df75b5ce23b41865afe72199fbc133.Rows[e.RowIndex];

            // A changed ChargeAsk selection redraws the charge-ask accounts with false as the
            // argument.
            if (e.ColumnIndex == c07df75b5ce23b41865afe72199fbc133.Columns["ChargeAsk"].Index) {
                // Each branch acts only when the new value differs from
                // cellValueOnEditBegin.
                if ((dr.Cells[e.ColumnIndex].Value as pMulticolumnComboCellValue).SelectedValue.ToString() != cellValueOnEditBegin) {
                    DrawChargeAssks_Account(false);
                }
            }
            if (e.ColumnIndex == c07df75b5ce23b41865afe72199fbc133.Columns["Title"].Index) {
                if ((dr.Cells[e.ColumnIndex].Value as pMulticolumnComboCellValue).SelectedValue.ToString() != cellValueOnEditBegin) {
                    a = ChargeAsksAccessID(dr);
                }
            }
            // A GL account change refreshes ChargeAccountDescription only when both the GL account
            // and the title convert to integers.
            if (e.ColumnIndex == c07df75b5ce23b41865afe72199fbc133.Columns["GLAccount"].Index) {
                if ((dr.Cells[e.ColumnIndex].Value as pMulticolumnComboCellValue).SelectedValue.ToString() != cellValueOnEditBegin) {
                    int accountID = -1;
                    try {
                        // A value that fails conversion leaves accountID at -1, and the same holds
                        // for titleID below, which skips the lookup.
                        accountID = Convert.ToInt32((dr.Cells["GLAccount"].Value as pMulticolumnComboCellValue).SelectedValue);
                    } catch { }
                    int titleID = -1;
                    try {
                        titleID = Convert.ToInt32((dr.Cells["Title"].Value as pMulticolumnComboCellValue).SelectedValue);
                    } catch { }
                    if (accountID != -1 && titleID != -1) {
                        // The description is cleared first, so it stays empty when the query fails
                        // or returns no rows.
                        Functions.AddTextColumnValue(dr.Cells["ChargeAccountDescription"], "", TEditType.etText, true, 50);
                        try {
                            string sq = GV.gv.GetChargeAskNarrSQL + accountID.ToString();
                            if (sq == "") return;
                            TDataSetStruct ds = DBUtils.GetDataSet(sq);
                            // Result 0 counts as success; only the Name of the first returned row
                            // is used.
                            if (ds.BasePackage.Result == 0) {
                                if (ds.dataSet.Tables[0].Rows.Count > 0) {
                                    DataRow d = ds.dataSet.Tables[0].Rows[0];
                                    Functions.AddTextColumnValue(dr.Cells["ChargeAccountDescription"], d["Name"].ToString(), TEditType.etText, true, 50);
                                }
                            } else FileUtils.WriteInLogIMA("Failed " + sq + Environment.NewLine + ds.BasePackage.LogMessage);
                        } catch (Exception ex) { FileUtils.WriteInLogIMA("failed in grdDBGridViewSimpleCellBeginEdit: " + ex.Message); }
                        // After a valid lookup the handler returns, so none of the later column
                        // checks run for this change.
                        return;
                    }
                }
            }
            if (e.ColumnIndex == c07df75b5ce23b41865afe72199fbc133.Columns["ChargeAccountNarr"].Index) {
                if ((dr.Cells[e.ColumnIndex].Value as pTextBoxCellValue).Text.ToString() != cellValueOnEditBegin) {
                    DoRunEdited(dr, true);
                }
            }
            // gLAccounts, spelled with a lower-case g, is a separate column from GLAccount; a text
            // change in it or in Rate runs DoRunEdited(dr, true).
            if (e.ColumnIndex == c07df75b5ce23b41865afe72199fbc133.Columns["Rate"].Index
                || e.ColumnIndex == c07df75b5ce23b41865afe72199fbc133.Columns["gLAccounts"].Index) {
                if ((dr.Cells[e.ColumnIndex].Value as pTextBoxCellValue).Text.ToString() != cellValueOnEditBegin) {
                    DoRunEdited(dr, true);
                }
            }
            if (e.ColumnIndex == c07df75b5ce23b41865afe72199fbc133.Columns["VATtype"].Index) {
                if ((dr.Cells[e.ColumnIndex].Value as pMulticolumnComboCellValue).SelectedValue.ToString() != cellValueOnEditBegin) {
                    int VATID = -1;
                    try {
                        // If the selected VAT value does not convert, -1 is passed on to
                        // GetVATPercent and CalcMinimum.
                        VATID = Convert.ToInt32((dr.Cells[e.ColumnIndex].Value as pMulticolumnComboCellValue).SelectedValue);
                    } catch { }
                    // VATPercent is set from FinFunc.GetVATPercent for the chosen VAT ID,
                    // formatted for the grid by MakeDoubleForGrid.
                    dr.Cells["VATPercent"].Value = Functions.MakeDoubleForGrid(FinFunc.GetVATPercent(VATID));
                    a = new string[] { "BasePercent" };
                    // MinPercent is rebuilt on the first table of
                    // c8fe7ba2a809f2db31cc7b53437c817cc, keyed by VATCodeID and showing
                    // BasePercent, with CalcMinimum(VATID) as the selection.
                    dr.Cells["MinPercent"].Value = new pMulticolumnComboCellValue(
                        c8fe7ba2a809f2db31cc7b53437c817cc.Tables[0], CalcMinimum(VATID), "VATCodeID", "BasePercent", a, pMulticolumnComboCellValue.enDisplayTextType.code);
                    DoRunEdited(dr, true);
                }
            }
            if (e.ColumnIndex == c07df75b5ce23b41865afe72199fbc133.Columns["ChargeAssessed"].Index) {
                // For the checkbox the cell Value is compared as a string against
                // cellValueOnEditBegin.
                if (dr.Cells[e.ColumnIndex].Value.ToString() != cellValueOnEditBegin) {
                    // Totals are recomputed before DrawChargeAssks_Account receives the new
                    // checked state and the row; the return skips the later column checks.
                    gridCalc();
                    DrawChargeAssks_Account(
                            (bool)(c07df75b5ce23b41865afe72199fbc133.Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewCheckBoxCell).Value,
                            dr);
                    return;
                }
            }
            // A changed ChargeAccountDescription only recomputes totals.
            if (e.ColumnIndex == c07df75b5ce23b41865afe72199fbc133.Columns["ChargeAccountDescription"].Index) {
                if ((dr.Cells[e.ColumnIndex].Value as pTextBoxCellValue).Text.ToString() != cellValueOnEditBegin) {
                    gridCalc();
                    return;
                }
            }
            if (e.ColumnIndex == c07df75b5ce23b41865afe72199fbc133.Columns["MinAmount"].Index) {
                if ((dr.Cells[e.ColumnIndex].Value as pTextBoxCellValue).Text.ToString() != cellValueOnEditBegin) {
                    // MinAmount is the only branch that calls DoRunEdited with false.
                    DoRunEdited(dr, false);
                }
            }
            if (e.ColumnIndex == c07df75b5ce23b41865afe72199fbc133.Columns["FeePercent"].Index) {
                if ((dr.Cells[e.ColumnIndex].Value as pTextBoxCellValue).Text.ToString() != cellValueOnEditBegin) {
                    // ChargeAccountNarr is set to 1 and Rate copies the FeePercent text. Example:
                    // a fee percent of 2.5 gives ChargeAccountNarr 1 and Rate 2.5 before
                    // DoRunEdited runs.
                    Functions.AddTextColumnValue(dr.Cells["ChargeAccountNarr"], 1, TEditType.etFloat, false, 50);
                    Functions.AddTextColumnValue(dr.Cells["Rate"], (dr.Cells["FeePercent"].Value as pTextBoxCellValue).Text, TEditType.etFloat, false, 50);
                    DoRunEdited(dr, true);
                }
            }
            if (e.ColumnIndex == c07df75b5ce23b41865afe72199fbc133.Columns["FixedFee"].Index) {
                if ((dr.Cells[e.ColumnIndex].Value as pTextBoxCellValue).Text.ToString() != cellValueOnEditBegin) {
                    decimal val = 0;
                    try {
                        // The second argument is true when ComboSelValue of
                        // c054c755676f0ec5a8be23d80cffc8cd7 is below 1; if the conversion throws,
                        // val stays 0.
                        val = Functions.MakeDecimalForInvoices((dr.Cells["FixedFee"].Value as pTextBoxCellValue).Text, (Functions.ComboSelValue(c054c755676f0ec5a8be23d80cffc8cd7) < 1), 1);
                    } catch { }
                    // The fixed fee is divided by the row charge. With a fee of 50 and a
                    // charge of 10, the rate is 50 / 10 = 5. A zero charge keeps the fee as
                    // the rate, so it does not cause a divide-by-zero.
                    var rowCharge = GetRowCharge(dr);
                    decimal rate = Functions.MakeDecimalForInvoices((rowCharge != 0 ? val / rowCharge : val), (Functions.ComboSelValue(c054c755676f0ec5a8be23d80cffc8cd7) < 1), 1);
                    // As in the FeePercent branch, ChargeAccountNarr becomes 1 and Rate takes the
                    // computed value before DoRunEdited(dr, true) runs.
                    Functions.AddTextColumnValue(dr.Cells["ChargeAccountNarr"], 1, TEditType.etFloat, false, 50);
                    Functions.AddTextColumnValue(dr.Cells["Rate"], rate, TEditType.etFloat, false, 50);
                    DoRunEdited(dr, true);
                }
            }
        }
    }
}
