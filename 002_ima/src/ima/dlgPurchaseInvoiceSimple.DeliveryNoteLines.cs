/*
 * Manages a purchase invoice's lines that come from delivery notes. Lines are added from a search:
 * one match is inserted at once, several go through a selection dialog. Delivery notes are deleted
 * inside a transaction, and the lines are loaded into a grid. InsertInvoiceLine is the single
 * insert path. It writes one line under the invoice key recID, chooses where the VAT values come
 * from, and returns the new key for ReloadLines. The grid c10477cdb3a5534b376dd469833a22afb
 * supplies the current row and CurrentID for deletion. Clicking a cell in
 * caee7bcb01d54f4f962cc5e3bc04a32f4 moves that grid to the matching record.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Design;
using Utils;
using Utils.Definitions;
using DatabaseUtils;
using Repository;
using pComponents;
using System.Data.Common;
using MySql.Data.MySqlClient;

namespace ima
{
    public partial class dlgPurchaseInvoiceSimple : dlgBase
    {
        /// <summary>
        /// Deletes the delivery note at the current row of c10477cdb3a5534b376dd469833a22afb after
        /// the user confirms. All statements are keyed by that grid's CurrentID or by a cell of its
        /// current row.
        /// </summary>
        private void DeleteDeliveryNote_Click(object sender, EventArgs e)
        {
            // A non-null value in this cell blocks deletion: the user only gets a warning and
            // nothing runs.
            if (c10477cdb3a5534b376dd469833a22afb.MyCurrentRow.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5039969)].Value != DBNull.Value)
            {
                DialogResult Res = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5040675), MessageBoxButtons.OK,
                    MessageBoxIcon.Warning, "");
            }
            else
            {
                // Whether this cell is empty picks the confirmation text here and, inside the try,
                // which delete statement runs. The two checks read the same cell and must stay in
                // step.
                if (c10477cdb3a5534b376dd469833a22afb.MyCurrentRow.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2695419)].Value.ToString() == "")
                {
                    if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.No)
                        return; // odchod z procedury
                }
                else
                {
                    // Three translated parts, with the cell's value added after a separator on the
                    // middle line, form the message for a note whose cell is not empty.
                    string sMessageType = pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4086274)) + Environment.NewLine;
                    sMessageType += pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4086401)) + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96732) + c10477cdb3a5534b376dd469833a22afb.MyCurrentRow.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2695419)].Value.ToString() + Environment.NewLine;
                    sMessageType += pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4086496));
                    if (gf.pMessage(sMessageType, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.No)
                        return; // odchod z procedury
                }

                // Only WorkStruct2's Result decides between commit and rollback below.
                TBaseStruct WorkStruct;
                TBaseStruct WorkStruct1;
                TBaseStruct WorkStruct2;

                try
                {
                    // The transaction is closed by Commit on success, by Rollback when the line
                    // delete reports a nonzero Result, or by Rollback in the catch.
                    TTransactionStruct TransStruct = DatabaseUtils.DBUtils.BeginTransaction();
                    // ostatne z dodacieho listu
                    WorkStruct = DatabaseUtils.DBUtils.RunOneSQL(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5040782) + c10477cdb3a5534b376dd469833a22afb.CurrentID, false, false);
                    // Stock invoices run one more statement keyed by CurrentID before the lines
                    // are deleted.
                    if (isStockInvoice)
                    {
                        // cena DL na karte
                        WorkStruct1 = DatabaseUtils.DBUtils.RunOneSQL(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5040905) + c10477cdb3a5534b376dd469833a22afb.CurrentID, false, false);
                    }
                    // For an empty cell, lines are deleted by CurrentID, with an extra formatted
                    // statement first for stock invoices. Otherwise the delete is formatted with
                    // the value of another cell of the current row.
                    if (c10477cdb3a5534b376dd469833a22afb.MyCurrentRow.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2695419)].Value.ToString() == "")
                    {
                        if (isStockInvoice)
                            // historia cien dodaciek.
                            DatabaseUtils.DBUtils.RunOneSQLwException(string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5040996), c10477cdb3a5534b376dd469833a22afb.CurrentID), false);
                        // delete items
                        WorkStruct2 = DatabaseUtils.DBUtils.RunOneSQL(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5041138) + c10477cdb3a5534b376dd469833a22afb.CurrentID, false, false);
                    }
                    else
                    {
                        // delete items
                        WorkStruct2 = DatabaseUtils.DBUtils.RunOneSQL(string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5041217), c10477cdb3a5534b376dd469833a22afb.MyCurrentRow.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5023643)].Value), false, false);
                    }
                    // A nonzero Result counts as failure: the failure is logged, the user is
                    // warned, and the work is undone.
                    if (WorkStruct2.Result != 0)
                    {
                        FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5041673) + WorkStruct2.LogMessage);
                        DialogResult resXX = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(239848), MessageBoxButtons.OK,
                            MessageBoxIcon.Warning, "");
                        // Rollback comes before the return so the transaction is not left open.
                        DatabaseUtils.DBUtils.Rollback();
                        return;
                    }
                    // Reloading and doTotals run only after Commit, so the grid and totals show
                    // the lines without the deleted note.
                    TBaseStruct TBase = DatabaseUtils.DBUtils.Commit();
                    ReloadLines(-1);
                    doTotals();
                }
                catch
                {
                    // The exception is swallowed after the rollback, and the user gets no message.
                    TBaseStruct TBase = DatabaseUtils.DBUtils.Rollback();
                }
            }
        }   
        /// <summary>
        /// Adds invoice lines from the search text. When the flag c2a24dad98b8f378e18b0060f46b5611f
        /// is set, it does nothing. The search uses the trimmed text, the incoming delivery-letter
        /// type and the value selected in c5056395f5b7ade3b608fdea5a31215ed.
        /// </summary>
        private void AddDeliveryNoteLines()
        {
            int ID;
            int OPrav;
            TDataSetStruct DataSetSt;

            if (c2a24dad98b8f378e18b0060f46b5611f)
                return;

            // OPrav stays -1 on every path, so each line inserted here gets -1 for both
            // unit-correction parameters.
            ID = -1;
            OPrav = -1;
            DataSetSt = dlgDeliveryLetter.FillDataSetStruct(tbItemSearch.Text.Trim(), SysEnums.seDeliveryLetterType.dlt_in,
                Functions.ComboSelValue(c5056395f5b7ade3b608fdea5a31215ed).ToString(), true);
            // No match only warns. In that case the search box is not cleared.
            if (DataSetSt.dataSet.Tables[0].Rows.Count == 0)
            {
                DialogResult Res = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2343330), MessageBoxButtons.OK,
                    MessageBoxIcon.Warning, "");
            }
            else
            {
                if (DataSetSt.dataSet.Tables[0].Rows.Count == 1)
                {
                    // GetObjValInt falls back to -1 here. InsertInvoiceLine returns -1 for that
                    // value without inserting anything.
                    ID = FinFunc.GetObjValInt(DataSetSt.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1249825)], -1);
                    // The key of the new line is passed to ReloadLines, and then the line editor
                    // opens.
                    ReloadLines(InsertInvoiceLine(ID, OPrav));
                    EditLine_Click(c02762bc347c943986fd973c4092036c0, null);
                }
                else
                {
                    dlgFoundItems dlg = new dlgFoundItems();
                    dlg.Setup(DataSetSt);
                    DialogResult Result = dlg.ShowDialog();
                    // Cancelling the dialog returns before the search box is cleared.
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        // With exactly one selected row, its key is taken from the grid's
                        // CurrentID, and the editor opens as for a single match.
                        if (dlg.grd.SelectedRows.Count == 1)
                        {
                            ID = dlg.grd.CurrentID;
                            bool r = ReloadLines(InsertInvoiceLine(ID, OPrav));
                            EditLine_Click(c02762bc347c943986fd973c4092036c0, null);
                        }
                        else
                        {
                            // Each selected row is inserted separately, and each insert commits
                            // its own transaction. Lines inserted before any failure stay in
                            // place.
                            foreach (DataGridViewRow R in dlg.grd.Rows)
                            {
                                if (R.Selected)
                                {
                                    ID = FinFunc.GetObjValInt(R.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1249825)].Value, -1);
                                    InsertInvoiceLine(ID, OPrav);
                                }
                            }
                            // After a batch, the grid is reloaded with -1 and no editor opens.
                            bool r = ReloadLines(-1);
                        }
                    }
                    else return;
                    dlg.Dispose();
                }
                // This is reached after one match or after a confirmed selection. The text is
                // cleared only when the user's setting asks for it.
                if (GV.gv.UserData.ClearItemSearchTextBox) tbItemSearch.Clear();
            }
        }
        /// <summary>
        /// Inserts one invoice line for itemId under recID and returns its new key, or -1 when
        /// itemId is -1, the item query fails, or the query returns anything other than exactly one
        /// row.
        /// </summary>
        private int InsertInvoiceLine(int itemId, int unitCorrection)
        {
            TDataSetStruct DataSetStruct, DataSetS;
            DataRow Row;
            DbCommand Command;
            int ID;

            if (itemId == -1)
                return -1;
            String sSQL = string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5041776) + itemId);
            DataSetStruct = DatabaseUtils.DBUtils.GetDataSet(sSQL);
            // An empty struct is assigned so that DataSetS is always set. It is only read when the
            // partner-VAT setting is on.
            DataSetS = new TDataSetStruct();
            // With this setting on, the VAT row of the supplier selected in cbSupplier is fetched.
            // It may override the item's VAT below.
            if (SettingsFromDB.Sett_ParterVatStrongerThenItemPurchaseVat)
            {
                // VAT is stronger from partner
                DataSetS = DatabaseUtils.DBUtils.GetDataSet(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5042932) + FinFunc.GetObjValInt(cbSupplier.SelectedValue, -1));
            }
            if (DataSetStruct.BasePackage.Result == 0)
            {
                if (DataSetStruct.dataSet.Tables[0].Rows.Count == 1)
                {
                    Row = DataSetStruct.dataSet.Tables[0].Rows[0];
                    Command = DatabaseUtils.DBUtils.CommandInsert();
                    Command.CommandText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5043496);
                    Command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3308266), Row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2619813)])); // key
                    Command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2518814), recID)); // parent key
                    Command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3308663), Row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1249825)])); //tovar
                    Command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3308775), Row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2346352)])); // cena bez dph //amount
                    // Because the && short-circuits, DataSetS is read only when the setting is on.
                    // The partner's VAT key must be above 0 to win. For example, a partner value
                    // of 0 falls through to the item check.
                    if (SettingsFromDB.Sett_ParterVatStrongerThenItemPurchaseVat && FinFunc.GetObjValInt(DataSetS.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2659563)], -1) > 0)
                    {
                        // VAT is strong from partner not from Item
                        Command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2519068), DataSetS.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2659563)])); // dph //vat
                        Command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2519087), DataSetS.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2659634)])); //vat_rate
                        Command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5044398), DataSetS.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5044425)])); //vatsel
                    }
                    else
                    {
                        // The item's own VAT key, rate and selector are used when its key is not
                        // -1. Otherwise all three come from the item group's columns.
                        if (FinFunc.GetObjValInt(Row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2659563)], -1) != -1)
                        {
                            // VAT from Item
                            Command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2519068), Row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2659563)])); // dph //vat
                            Command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2519087), Row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2659634)])); //vat_rate
                            Command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5044398), Row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5044425)])); //vatsel
                        }
                        else
                        {
                            // VAT from Group of Item
                            Command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2519068), Row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(434561)])); // dph //vat
                            Command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2519087), Row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(816379)])); //vat_rate
                            Command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5044398), Row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2515273)])); //vatsel
                        }
                    }
                    // Both unit-correction parameters receive the same unitCorrection value.
                    Command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2518939), unitCorrection)); // mj_z //mj_z
                    Command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3308829), unitCorrection)); // oprav_mj_z
                    Command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2518922), Row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1246478)].ToString())); // txt // name
                    Command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2519049), Row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1398400)])); // mena
                    // The command joins the transaction before it runs. ReturnPK is called while
                    // the transaction is still open, between the insert and Commit.
                    TTransactionStruct TransStruct = DatabaseUtils.DBUtils.BeginTransaction();
                    Command.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                    Int32 result = Command.ExecuteNonQuery();
                    ID = DatabaseUtils.DBUtils.ReturnPK(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3301011), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1176284));
                    DatabaseUtils.DBUtils.Commit();
                    // The key returned here is what AddDeliveryNoteLines passes to ReloadLines.
                    return ID;
                }
            }
            return -1;
        }
        /// <summary>
        /// Fills caee7bcb01d54f4f962cc5e3bc04a32f4 with the lines of invoice recID and sets two
        /// columns to fill the width. On a failed query the error is only logged, and the grid
        /// keeps its previous contents.
        /// </summary>
        private void LoadLines()
        {
            string sSQL = string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5044448), recID);
            TDataSetStruct DataSetStruct = DatabaseUtils.DBUtils.GetDataSet(sSQL);
            if (DataSetStruct.BasePackage.Result == 0)
            {
                caee7bcb01d54f4f962cc5e3bc04a32f4.Setup(DataSetStruct.dataSet, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2666100), GV.gv.UserData.HeadersMultiline);
                caee7bcb01d54f4f962cc5e3bc04a32f4.Columns[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3059909)].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                caee7bcb01d54f4f962cc5e3bc04a32f4.Columns[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2387461)].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            else
            {
                FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5045078) + DataSetStruct.BasePackage.LogMessage);
            }
        }
        /// <summary>
        /// Handles a cell event in caee7bcb01d54f4f962cc5e3bc04a32f4 by locating its CurrentID in
        /// c10477cdb3a5534b376dd469833a22afb.
        /// </summary>
        private void c8c34b72c5638f38a979c37c1add4483a(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells have index -1, so the locate runs only when both ColumnIndex and
            // RowIndex are 0 or more. A click on the header row, where RowIndex is -1, does
            // nothing.
            if (!((e.ColumnIndex <= -1 ? true : e.RowIndex <= -1)))
            {
                c10477cdb3a5534b376dd469833a22afb.Locate(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2666100), caee7bcb01d54f4f962cc5e3bc04a32f4.CurrentID);
            }
        }
    }
}
