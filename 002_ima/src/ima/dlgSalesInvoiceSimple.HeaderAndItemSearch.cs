/*
 * Computes and shows the sales invoice totals, adds items through the search box, and maps
 * keyboard shortcuts for the simple sales invoice dialog. BuildHeader groups the RTN_SERIALS rows
 * whose FHFATHER is recID by FHSERIAL and adds them into net, VAT and gross amounts in both the
 * document currency and the main currency. It shows these in labels and, when asked, writes them
 * to SA_SALES_HEADERS inside the shared DBUtils transaction. Item search starts from Enter in the
 * search box (only after Save succeeds), from the search button or from Ctrl+F;
 * AddNewItemAndClearSearchbox finds matches, lets the user pick when there are several, and passes
 * each chosen item to InsertSalesItem, which runs its own transaction. The focus handlers swap
 * AcceptButton so that Enter in the search box does not trigger btnOK.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

using pCommon;

using Utils;

using Repository;

using pComponents;

namespace ima
{
    public partial class dlgSalesInvoiceSimple : Repository.dlgBase
    {
        /// <summary>
        /// Pass blnSave true to also store the totals and update the remaining amount. An exception
        /// at any step ends the method at that point, and no error is shown.
        /// </summary>
        private void BuildHeader(bool blnSave)
        {
            try
            {
                Defs.LocalDef.InvoiceAmounts headerSum = new Defs.LocalDef.InvoiceAmounts();
                global::Utils.Definitions.TDataSetStruct headerSumDS = DatabaseUtils.DBUtils.GetDataSet(
                    string.Format("SELECT FHSERIAL, MAX(FHREVATE) FHREVATE, MAX(FHREVVALIND) FHREVVALIND, SUM(FHSUM) FHSUM,SUM(FHSUMLOCAL) FHSUMLOCAL,MAX(FHCCY) FHCCY,MAX(FHRATE) FHRATE FROM RTN_SERIALS WHERE FHFATHER = {0} GROUP BY FHSERIAL", 
                       recID.ToString()));

                // The rate comes from the first group only and is applied to every group. With no
                // rows, Rows[0] throws, the catch ends the method, and the labels are left as they
                // were.
                headerSum.Exchange_Rate = FinFunc.GetObjValDecimal(headerSumDS.dataSet.Tables[0].Rows[0]["FHRATE"], 1, 4);

                foreach (DataRow myRow in headerSumDS.dataSet.Tables[0].Rows)
                {
                    // A FHREVVALIND of "1" adds the group, and any other value (including null)
                    // subtracts it. Example: FHSUM 100 with "1" and 30 with "0" gives net 70, and
                    // with rate 2 the local net is 140.
                    int myMulti = myRow["FHREVVALIND"].ToString() == "1" ? 1 : -1;
                    headerSum.Amount_Net += FinFunc.GetObjValDecimal(myRow["FHSUM"], 0) * myMulti;
                    headerSum.Amount_VAT += FinFunc.GetObjValDecimal(myRow["ACCOUNTVAT"], 0) * myMulti;
                    headerSum.Amount_Gross += FinFunc.GetObjValDecimal(myRow["INVOICED"], 0) * myMulti;
                    // Local-currency amounts are the document amounts times that single rate, with
                    // no rounding here.
                    headerSum.Amount_Net_LCY += FinFunc.GetObjValDecimal(myRow["FHSUM"], 0) * headerSum.Exchange_Rate * myMulti;
                    headerSum.Amount_VAT_LCY += FinFunc.GetObjValDecimal(myRow["ACCOUNTVAT"], 0) * headerSum.Exchange_Rate * myMulti;
                    headerSum.Amount_Gross_LCY += FinFunc.GetObjValDecimal(myRow["INVOICED"], 0) * headerSum.Exchange_Rate * myMulti;
                }

                // Rounding is done only under the irmjusttot method and when no currency is
                // selected (value below 1). It applies only to the gross amounts; net and VAT stay
                // unrounded.
                if (SettingsFromDB.InvoiceRoundingMethode == SysEnums.seInvoiceRoundMethode.irmjusttot.ToString())
                {
                    if (Functions.ComboSelValue(c054c755676f0ec5a8be23d80cffc8cd7) < 1)
                    {
                        headerSum.Amount_Gross = Functions.MyRound(headerSum.Amount_Gross);
                        headerSum.Amount_Gross_LCY = Functions.MyRound(headerSum.Amount_Gross_LCY);
                    }
                }
                // The value boundaries match the rounding check: a combo value above 0 shows the
                // combo text, and 0 or -1 keeps the main currency.
                string strCurrency = GV.gv.MainCurrency;
                if (Functions.ComboSelValue(c054c755676f0ec5a8be23d80cffc8cd7) > 0) strCurrency = c054c755676f0ec5a8be23d80cffc8cd7.Text;
                cd7f58d3e1e15358c3656c660431804a5.Text = Functions.MakeDouble(headerSum.Amount_Net) + " " + strCurrency;
                c3758a5abe751281ddcded3341391f1f1.Text = Functions.MakeDouble(headerSum.Amount_VAT) + " " + strCurrency;
                c7fb2974c23115e87a49ee26d637ba5a6.Text = Functions.MakeDouble(headerSum.Amount_Gross) + " " + strCurrency;
                // Local labels always show the main currency, whatever is selected in the combo.
                tbAmountNetLCY.Text = Functions.MakeDouble(headerSum.Amount_Net_LCY) + " " + GV.gv.MainCurrency;
                tbAmountVatLCY.Text = Functions.MakeDouble(headerSum.Amount_VAT_LCY) + " " + GV.gv.MainCurrency;
                tbTotalGrossLCY.Text = Functions.MakeDouble(headerSum.Amount_Gross_LCY) + " " + GV.gv.MainCurrency;
                if (blnSave)
                {
                    DbCommand addCmd2 = DatabaseUtils.DBUtils.CommandUpdate();
                     // The placeholders are positional "?", so the Parameters.Add calls below must
                     // follow the order of the SET list exactly.
                     addCmd2.CommandText = "UPDATE SA_SALES_HEADERS SET TTL_NET = ?,TTL_NETLOCAL = ?," + "TTL_VAT = ?,TTL_VATLOCAL = ?,TTL_GROSS = ?,TTL_GROSSLOCAL = ?,TTL_GROSSPROFIT = ? WHERE SA_SALES_HEADERS_REC = " + recID;

                    // Each stored total is rounded to cv.DecimalPlaces with midpoints away from
                    // zero. For example, with 2 places 10.005 becomes 10.01 and -10.005 becomes
                    // -10.01.
                    int ct = pCommon.cv.DecimalPlaces;

                    addCmd2.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("TTL_NET", Math.Round(headerSum.Amount_Net, ct, MidpointRounding.AwayFromZero)));
                    addCmd2.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("TTL_NETLOCAL", Math.Round(headerSum.Amount_Net_LCY, ct, MidpointRounding.AwayFromZero)));
                    addCmd2.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("TTL_VAT", Math.Round(headerSum.Amount_VAT, ct, MidpointRounding.AwayFromZero)));
                    addCmd2.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("TTL_VATLOCAL", Math.Round(headerSum.Amount_VAT_LCY, ct, MidpointRounding.AwayFromZero)));
                    addCmd2.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("TTL_GROSS", Math.Round(headerSum.Amount_Gross, ct, MidpointRounding.AwayFromZero)));
                    addCmd2.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("TTL_GROSSLOCAL", Math.Round(headerSum.Amount_Gross_LCY, ct, MidpointRounding.AwayFromZero)));
                    // Gross profit is stored unrounded and is worked out from the unrounded local
                    // amounts. For example, gross 121 minus (net 100 plus VAT 21) gives 0.
                    addCmd2.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("TTL_GROSSPROFIT", (headerSum.Amount_Gross_LCY - (headerSum.Amount_Net_LCY + headerSum.Amount_VAT_LCY))));

                    // Joins whatever transaction DBUtils.dbTransaction currently holds. This
                    // method neither begins nor commits it, so the caller controls when the update
                    // is committed.
                    addCmd2.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                    int mv = addCmd2.ExecuteNonQuery();

                    // Runs only on save, after the header totals have been written.
                    Equalization.UpdateSHRemainingAmount(recID);
                }
            }
            catch 
            {
            }
        }

        /// <summary>
        /// Reacts only to Enter. If nothing is selected in c5056395f5b7ade3b608fdea5a31215ed (value
        /// -1), it warns, moves focus to that combo, and does no search.
        /// </summary>
        private void txtProductSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                if (Functions.ComboSelValue(c5056395f5b7ade3b608fdea5a31215ed) == -1)
                {
                    DialogResult dialogResult = gf.pMessage(LowOpenPC.ProdText[ModProductText.ppSelectSupplier], MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    c5056395f5b7ade3b608fdea5a31215ed.Focus();
                }
                else
                {
                    // Enter first goes through Save, and the search runs only if that
                    // returns true.
                    if (!Save(true, true)) return;
                    AddNewItemAndClearSearchbox();
                }
            }
        }

        private void AddNewItemAndClearSearchbox()
        {
            // When this flag is set, the method returns before any search or insert.
            if (c7cfdb51f9b06f677da3a7b0afbade0b4) return;

            int itemID = -1;
            int serialMode = -1;
            int sourceRecID = -1;
            // The search text is trimmed and searched for the outgoing delivery-letter type, with
            // the combo's value passed as a string.
            global::Utils.Definitions.TDataSetStruct foundItems = ItemSearch.SearchItems(tbItemSearch.Text.Trim(), SysEnums.seDeliveryLetterType.dlt_out,
                Functions.ComboSelValue(c5056395f5b7ade3b608fdea5a31215ed).ToString(), true);

            // With no matches, a message is shown and the search text is kept.
            if (foundItems.dataSet.Tables[0].Rows.Count == 0)
            {
                DialogResult dialogResult = gf.pMessage("", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
            }
            else
            {
                // A single match is inserted directly. serialMode becomes 1 only when that column
                // holds a value other than -1; a null or non-numeric value falls back to -1, so
                // serialMode stays -1.
                if (foundItems.dataSet.Tables[0].Rows.Count == 1)
                {
                    itemID = FinFunc.GetObjValInt(foundItems.dataSet.Tables[0].Rows[0][""], -1);
                    if (FinFunc.GetObjValInt(foundItems.dataSet.Tables[0].Rows[0][""], -1) != -1) serialMode = 1;
                    sourceRecID = FinFunc.GetObjValInt(foundItems.dataSet.Tables[0].Rows[0][""], -1);
                    // RefreshData receives the new key, or -1 if the insert returned nothing, and
                    // the last-price handler then runs with that button as the sender.
                    RefreshData(InsertSalesItem(itemID, serialMode, sourceRecID));
                    cmdLastPrice_Click(c02762bc347c943986fd973c4092036c0, null);
                }
                else
                {
                    // Several matches open a picker dialog, which is disposed on both the OK and
                    // cancel paths.
                    dlgFoundItems foundDlg = new dlgFoundItems();
                    foundDlg.Setup(foundItems);
                    DialogResult dialogResult = foundDlg.ShowDialog();
                    if (foundDlg.DialogResult == DialogResult.OK)
                    {
                        // One selected row uses the grid's CurrentID and keeps serialMode and
                        // sourceRecID at -1.
                        if (foundDlg.grd.SelectedRows.Count == 1)
                        {
                            itemID = foundDlg.grd.CurrentID;
                            RefreshData(InsertSalesItem(itemID, serialMode, sourceRecID));
                            cmdLastPrice_Click(c02762bc347c943986fd973c4092036c0, null);
                        }
                        else
                        {
                            // With several rows selected, each one is inserted in its own
                            // InsertSalesItem transaction, passing serialMode -1. The grid is
                            // refreshed once afterwards, and no last price is applied.
                            foreach (DataGridViewRow selRow in foundDlg.grd.Rows)
                            {
                                if (selRow.Selected)
                                {
                                    itemID = FinFunc.GetObjValInt(selRow.Cells[""].Value, -1);
                                    int newID = InsertSalesItem(itemID, -1, FinFunc.GetObjValInt(selRow.Cells[""].Value, -1));
                                }
                            }
                            bool refreshed = RefreshData(-1);
                        }
                    }
                    else
                    {
                        // On cancel, the method returns before the clear below, so the search text
                        // stays.
                        foundDlg.Dispose();
                        return;
                    }
                    foundDlg.Dispose();
                }
                // Clears the search box only when the user setting asks for it and a match path
                // has finished; it is not cleared on zero results or cancel.
                if (GV.gv.UserData.ClearItemSearchTextBox) tbItemSearch.Clear();
            }
        }

        /// <summary>
        /// Returns the new primary key, or -1 when itemID is -1, the item query reports a nonzero
        /// Result, or the query does not return exactly one row.
        /// </summary>
        private int InsertSalesItem(int itemID, int serialMode, int sourceRecID)
        {
            if (itemID == -1) return -1;

            global::Utils.Definitions.TDataSetStruct itemDS = DatabaseUtils.DBUtils.GetDataSet(string.Format("" + itemID));
            if (itemDS.BasePackage.Result == 0)
            {
                if (itemDS.dataSet.Tables[0].Rows.Count == 1)
                {
                    global::Utils.Definitions.TDataSetStruct partnerDS = default(global::Utils.Definitions.TDataSetStruct);
                    // Partner data is loaded only under this setting. The later check tests the
                    // same setting first, and && stops there, so partnerDS is never read when it
                    // was not loaded.
                    if (SettingsFromDB.Sett_ParterVatStrongerThenItemPurchaseVat)
                    {
                        partnerDS = DatabaseUtils.DBUtils.GetDataSet("" + cc816fbda9b4448bc4120b1d95ad47115.SelectedValue);
                    }
                    DataRow itemRow = itemDS.dataSet.Tables[0].Rows[0];
                    DbCommand addCmd = DatabaseUtils.DBUtils.CommandInsert();
                    addCmd.CommandText = "";
                    // The price depends on the item, the partner combo, the document date, a value
                    // from the item row, and the currency combo.
                    StockPrice.SalesPriceStruct salesPrice = StockPrice.BuildSalesPrice(itemID, Functions.ComboSelValue(cc816fbda9b4448bc4120b1d95ad47115), dtpDocDate.Value,
                        FinFunc.GetObjValDecimal(itemRow[""], 0), Functions.ComboSelValue(c054c755676f0ec5a8be23d80cffc8cd7));

                    // Parameters are bound by position, so this order must match the insert's
                    // column order.
                    addCmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("", itemRow[""]));
                    // Net and gross are each bound twice, for two separate positions.
                    addCmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("", salesPrice.net));
                    addCmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("", salesPrice.net));
                    addCmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("", salesPrice.gross));
                    addCmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("", salesPrice.gross));
                    addCmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("", recID));
                    addCmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("", itemRow[""]));
                    addCmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("", itemRow[""]));
                    // The partner's pair of values replaces the item's only when the setting is on
                    // and the partner's value is above 0; otherwise the item row supplies both.
                    if (SettingsFromDB.Sett_ParterVatStrongerThenItemPurchaseVat && FinFunc.GetObjValInt(partnerDS.dataSet.Tables[0].Rows[0][""], -1) > 0)
                    {
                        addCmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("", partnerDS.dataSet.Tables[0].Rows[0][""]));
                        addCmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("", partnerDS.dataSet.Tables[0].Rows[0][""]));
                    }
                    else
                    {
                        addCmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("", itemRow[""]));
                        addCmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("", itemRow[""]));
                    }
                    addCmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("", serialMode));
                    addCmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("", serialMode));
                    addCmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("", itemRow[""].ToString()));
                    addCmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("", itemRow[""]));
                    addCmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("", itemRow[""]));

                    // The transaction begins only after all parameters are built. This way the
                    // insert, the key lookup and the optional source link are committed together.
                    DatabaseUtils.DBUtils.BeginTransaction();
                    addCmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                    int inserted = addCmd.ExecuteNonQuery();
                    // The key is read inside the same transaction, right after the insert.
                    int newID = DatabaseUtils.DBUtils.ReturnPK("", "");

                    // The source record is linked to the new key only when a source ID was given.
                    if (sourceRecID != -1)
                    {
                        addCmd = DatabaseUtils.DBUtils.CommandUpdate();
                        addCmd.CommandText = "" + sourceRecID;
                        addCmd.Parameters.Clear();
                        addCmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("", newID));
                        addCmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                        int updated = addCmd.ExecuteNonQuery();
                    }
                    DatabaseUtils.DBUtils.Commit();
                    return newID;
                }
            }
            return -1;
        }

        private void btnSearchItem_Click(object sender, EventArgs e)
        {
            AddNewItemAndClearSearchbox();
        }

        private void txtProductSearch_Enter(object sender, EventArgs e)
        {
            // With AcceptButton cleared, Enter reaches the search box's KeyDown instead of
            // pressing btnOK.
            AcceptButton = null;
        }

        private void txtProductSearch_Leave(object sender, EventArgs e)
        {
            // Restores btnOK as the default button once focus leaves the search box.
            AcceptButton = btnOK;
        }

        private void grdSalesHeaders_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (index -1) are ignored.
            if (e.ColumnIndex > -1 && e.RowIndex > -1)
            {
                // Moves that control to the header row currently selected in the headers grid.
                c10477cdb3a5534b376dd469833a22afb.Locate("SA_SALES_HEADERS_REC", caee7bcb01d54f4f962cc5e3bc04a32f4.CurrentID);
            }
        }

        private void cmbWareHouse_ValueChanged(object sender, EventArgs e)
        {
        }

        private void btnDocs_Click(object sender, EventArgs e)
        {
            dlgUploadedDocs myDoc = new dlgUploadedDocs();
            // The uploaded-documents dialog is opened for this header record and disposed once it
            // closes.
            myDoc.Setup("SA_SALES_HEADERS", recID);
            DialogResult dialogResult = myDoc.ShowDialog();
            myDoc.Dispose();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // ModifierKeys is passed through, and the result is not used.
            bool print = PrintReports.PrintDeliveryLetterFromSalesInvoice(recID, ModifierKeys);
        }

        /// <summary>
        /// Every check below is a separate if, so one keypress can match more than one. The Ctrl+F
        /// and Ctrl+M checks test only Control, so they also fire while Alt or Shift is held.
        /// </summary>
        private void dlgSalesInvoiceSimple_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.Alt && e.KeyCode == Keys.W)
            {
                if (gf.pMessage("RESET?", MessageBoxButtons.OK, MessageBoxIcon.Question, "") == DialogResult.OK)
                {
                    // Deletes the header only while its DELIVERYLETTER is 0. The prompt offers
                    // only an OK button.
                    DatabaseUtils.DBUtils.RunOneSQLwException(string.Format("DELETE FROM SA_SALES_HEADERS WHERE SA_SALES_HEADERS_REC = {0} AND DELIVERYLETTER = 0", recID), true);
                }
            }

            if (e.Control && e.Alt && e.KeyCode == Keys.T)
                Functions.StartGeneralTextDialog("SA_SALES_HEADERS", "TEXTGENERAL", "SA_SALES_HEADERS_REC", recID, pLanguageClass.lngMain.TranslateOneValue(LowOpenPC.ProdText[ModProductText.ppEnterTextForSales]));

            if (e.KeyCode == Keys.F7)
            {
                // F7 runs the manual-price handler, but only while btnDeleteRow is enabled.
                if (btnDeleteRow.Enabled)
                    cmdManpriceAct_Click(null, null);
            }
            if (e.KeyCode == Keys.F6)
            {
                // F5 and F6 call the same last-price handler and differ only in the sender passed,
                // each gated by that control's Enabled state.
                if (c02762bc347c943986fd973c4092036c0.Enabled)
                    cmdLastPrice_Click(c02762bc347c943986fd973c4092036c0, null);
            }
            if (e.KeyCode == Keys.F5)
            {
                if (btnNewRow.Enabled)
                    cmdLastPrice_Click(btnNewRow, null);
            }

            if (e.KeyCode == Keys.F8)
            {
                c10477cdb3a5534b376dd469833a22afb.Focus();
            }
            if (e.KeyCode == Keys.F9)
            {
                if (c9ef1e67b36384e370d36191d41c7047c.Enabled)
                    btnInvoice_Click(null, null);
            }
            // F2 puts focus in the search box, clearing it first if the user setting asks, and
            // only when the box is visible.
            if (e.KeyCode == Keys.F2)
            {
                if (tbItemSearch.Visible)
                {
                    if (GV.gv.UserData.ClearItemSearchTextBox) tbItemSearch.Clear();
                    tbItemSearch.Focus();
                }
            }
            if (e.KeyCode == Keys.F12)
            {
                if (cebb5d769721afce3bc654bf971de583d.Enabled)
                    btnDocs_Click(null, null);
            }
            if (e.Control && e.Control && e.KeyCode == Keys.F)
            {
                btnSearchItem_Click(null, null);
            }
            if (e.Control && e.Control && e.KeyCode == Keys.M)
            {
                btnMatrix_Click(null, null);
            }
            if (e.Control && e.KeyCode == Keys.I)
            {
                Item_Exposition(null, null); 
            }

            // Alt+A jumps to the document date only when that picker is enabled.
            if (e.Alt && e.KeyCode == Keys.A)
            {
                if (dtpDocDate.Enabled) dtpDocDate.Focus();
            }
        }

    }
}
