/*
 * Adds stock items to a sales invoice from a search box and handles the form's close and print
 * actions. Enter in the search box runs btnInsertInvoice_Click, which looks the text up among
 * items in the current warehouse. It warns on no match, inserts directly on one match, and opens a
 * picker on several. Each chosen item goes through GetItemGroup, which writes one invoice line in
 * a transaction and returns its new ID (or -1) to InsertInvoiceLine. BtnEdit_Click can follow each
 * insert to open a line editor. DelRecOnExit, set by the report button, tells the closing handler
 * to clean up the invoice.
 */
using System;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;
using ima.UserControls;
using pComponents;
using DatabaseUtils;
using System.Data.OleDb;
using System.Data;
using System.Data.Common;
using Repository;

namespace ima
{
    public partial class dlgSalesInvoiceStockQuick : dlgBase
    {
        private void dlgSalesInvoiceStockQuick_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The flag is set only by bShowReport_Click, for a new invoice whose number field is
            // empty; the invoice with recID is then cleaned up when the form closes.
            if (DelRecOnExit)
                DBSL.CleanUpSL.CleanInvoice(recID);

            // Column layout is stored under the form's Name, so it is restored per form type
            // rather than per invoice.
            GridFunctions.SaveGridProperties(grd, this.Name);
        }

        private void bShowReport_Click(object sender, EventArgs e)
        {
            bool ImportantFields;

            // Printing goes ahead only if this check on the numeric fields passes; otherwise the
            // click does nothing.
            ImportantFields = CheckNumericImportantFields(true, true);

            if (!ImportantFields)
                return;

            // A new invoice that still has no number is marked so the closing handler cleans it up
            // instead of keeping it.
            if (nsNoSeries.tb.Text.Length == 0 && IsNew)
                DelRecOnExit = true;

            bool result;
            result = PrintReports.PrintSalesInvoice(recID, true, false, true, false, ModifierKeys, false, true, false);
        }

        private void tbItemSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData must equal Return exactly, so Enter pressed with Shift, Ctrl or Alt does not
            // start an insert.
            if (e.KeyData == Keys.Return)
            {
                btnInsertInvoice_Click();
            }
        }

        private void btnInsertInvoice_Click()
        {
            int ItemID;
            int UnitMeasurementSeID;
            TDataSetStruct ds;
            dlgFoundItems dlg;

            // When multiselecAllowed is true the quick insert does nothing at all.
            if (multiselecAllowed)
                return;

            ItemID = -1;
            UnitMeasurementSeID = -1;
            // The trimmed search text is matched against SKU, name or barcode for outbound
            // delivery in the current warehouse; the row count of the first table decides which
            // branch runs below.
            ds = DBItem.GetItemBySkuOrNameOrBarcode(tbItemSearch.Text.Trim(), SysEnums.seDeliveryLetterType.dlt_out, WarehouseID.ToString(), true);

            if (ds.dataSet.Tables[0].Rows.Count == 0)
            {
                gf.pMessage(Loc.GetLoc("spec_350"), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");

                // Whether the search box empties after a lookup is a per-user setting; it applies
                // here and after a successful insert.
                if (GV.gv.UserData.ClearItemSearchTextBox)
                    tbItemSearch.Clear();
                return;
            }
            else if (ds.dataSet.Tables[0].Rows.Count == 1)
            {
                // With one match, item ID and unit-measure ID come straight from the row, both
                // falling back to -1 if the cell is empty.
                ItemID = FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0][DBItem.fiID], -1);
                UnitMeasurementSeID = FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0][DBItem.fiUnitMeasurementSeID], -1);

                // Quantity is read from tbQuant with 0 as the fallback value. The unit-measure ID
                // is passed as GetItemGroup's third argument, which that method stores as the
                // work-number control ID.
                InsertInvoiceLine(GetItemGroup(ItemID, FinFunc.GetObjValInt(tbQuant.Text, 0), UnitMeasurementSeID), true);

                // Passing null as sender lets BtnEdit_Click skip its own call back into this
                // method, so there is no loop.
                if (DisplayDialogAfterNewLineInsert)
                    BtnEdit_Click(null, null);
            }
            else
            {
                dlg = new dlgFoundItems();
                dlg.Setup(ds);
                DialogResult dr = dlg.ShowDialog();
                if (dlg.DialogResult == DialogResult.OK)
                {
                    // With exactly one selected row the ID comes from the grid's CurrentID, and
                    // UnitMeasurementSeID stays -1, so GetItemGroup writes no work-number
                    // assignment update for it.
                    if (dlg.grd.SelectedRows.Count == 1)
                    {
                        ItemID = dlg.grd.CurrentID;

                        InsertInvoiceLine(GetItemGroup(ItemID, FinFunc.GetObjValInt(tbQuant.Text, 0), UnitMeasurementSeID), true);

                        if (DisplayDialogAfterNewLineInsert)
                            BtnEdit_Click(null, null);
                    }
                    else
                    {
                        // With several selected rows each one is inserted in grid order, reading
                        // ID and unit-measure ID from its own cells, and the edit step can run
                        // once per inserted row.
                        foreach (DataGridViewRow ldgrRow in dlg.grd.Rows)
                        {
                            if (ldgrRow.Selected)
                            {
                                ItemID = FinFunc.GetObjValInt(ldgrRow.Cells[DBItem.fiID].Value, -1);

                                InsertInvoiceLine(GetItemGroup(ItemID, FinFunc.GetObjValInt(tbQuant.Text, 0),
                                    FinFunc.GetObjValInt(ldgrRow.Cells[DBItem.fiUnitMeasurementSeID].Value, -1)), true);

                                if (DisplayDialogAfterNewLineInsert)
                                    BtnEdit_Click(null, null);
                            }

                        }
                    }
                }
                else
                    //Close Dialogu
                    return;

                dlg.Dispose();
            }

            if (GV.gv.UserData.ClearItemSearchTextBox)
                tbItemSearch.Clear();
        }

        /// <summary>
        /// Writes one invoice line for ItemID and returns its new ID. It returns -1 without writing
        /// when ItemID is -1, the item query fails, or the query does not return exactly one row.
        /// </summary>
        private int GetItemGroup(int ItemID, int Quantity, int WorkNumberInternalControlID)
        {
            TDataSetStruct ds;
            DataRow dr;
            DbCommand command;
            StockPrice.SalesPriceStruct sps;
            int ret;

            if (ItemID == -1) return -1;
            // The item ID is an int, so the filter is built by joining the number into the SQL
            // text.
            ds = DBUtils.GetDataSet(String.Format("select * from prvv_items where " + DBItem.fiID + " = " + ItemID));

            if (ds.BasePackage.Result == 0)
            {
                if (ds.dataSet.Tables[0].Rows.Count == 1)
                {
                    dr = ds.dataSet.Tables[0].Rows[0];
                    // The insert lists 30 columns; a parameter named after each one is added
                    // below, in a different order from the column list.
                    command = DBUtils.CommandInsert();
                    command.CommandText = @"Insert into " + DBSalesInvoiceItemGroup.groupTableName +
                                        " ( " + DBSalesInvoiceItemGroup.fiCompanyID + "," + DBSalesInvoiceItemGroup.fiSalesInvoiceID + 
                                                "," + DBSalesInvoiceItemGroup.fiSystemUserID + "," + DBSalesInvoiceItemGroup.fiInsertTime +
                                                "," + DBSalesInvoiceItemGroup.fiPartnerID + "," + DBSalesInvoiceItemGroup.fiInvoiceDate +
                                                "," + DBSalesInvoiceItemGroup.fiProductID + "," + DBSalesInvoiceItemGroup.fiProductName +
                                                "," + DBSalesInvoiceItemGroup.fiUnitMeasurementID + "," + DBSalesInvoiceItemGroup.fiVAT +
                                                "," + DBSalesInvoiceItemGroup.fiQuantity + "," + DBSalesInvoiceItemGroup.fiVatIsInEU +
                                                "," + DBSalesInvoiceItemGroup.fiUnitPrice + "," + DBSalesInvoiceItemGroup.fiUnitPriceD +
                                                "," + DBSalesInvoiceItemGroup.fiUnitPriceDInVAT + "," + DBSalesInvoiceItemGroup.fiUnitPriceInVAT +
                                                "," + DBSalesInvoiceItemGroup.fiAmount + "," + DBSalesInvoiceItemGroup.fiAmountInVAT +
                                                "," + DBSalesInvoiceItemGroup.fiLocalCurrencyAmount + "," + DBSalesInvoiceItemGroup.fiLocalCurrencyAmountInVAT +
                                                "," + DBSalesInvoiceItemGroup.fiWorkNumberInternalControlID + "," + DBSalesInvoiceItemGroup.fiDiscountPercent +
                                                "," + DBSalesInvoiceItemGroup.fiDiscountAmount + "," + DBSalesInvoiceItemGroup.fiDiscountAmountInVAT +
                                                "," + DBSalesInvoiceItemGroup.fiInvoiceNumber + "," + DBSalesInvoiceItemGroup.fiProductCustomsCode +
                                                "," + DBSalesInvoiceItemGroup.fiUMMultiplier + "," + DBSalesInvoiceItemGroup.fiUnitCost +
                                                "," + DBSalesInvoiceItemGroup.fiUnitCostInVAT + "," + DBSalesInvoiceItemGroup.fiVATAmount +
                                                ")" +
                                        @" values
                                       ( @" + DBSalesInvoiceItemGroup.fiCompanyID +
                                       ", @" + DBSalesInvoiceItemGroup.fiSalesInvoiceID +
                                       ", @" + DBSalesInvoiceItemGroup.fiSystemUserID +
                                       ", @" + DBSalesInvoiceItemGroup.fiInsertTime +
                                       ", @" + DBSalesInvoiceItemGroup.fiPartnerID +
                                       ", @" + DBSalesInvoiceItemGroup.fiInvoiceDate +
                                       ", @" + DBSalesInvoiceItemGroup.fiProductID +
                                       ", @" + DBSalesInvoiceItemGroup.fiProductName +
                                       ", @" + DBSalesInvoiceItemGroup.fiUnitMeasurementID +
                                       ", @" + DBSalesInvoiceItemGroup.fiVAT +
                                       ", @" + DBSalesInvoiceItemGroup.fiQuantity +
                                       ", @" + DBSalesInvoiceItemGroup.fiVatIsInEU +
                                       ", @" + DBSalesInvoiceItemGroup.fiUnitPrice +
                                       ", @" + DBSalesInvoiceItemGroup.fiUnitPriceD +
                                       ", @" + DBSalesInvoiceItemGroup.fiUnitPriceDInVAT +
                                       ", @" + DBSalesInvoiceItemGroup.fiUnitPriceInVAT +
                                       ", @" + DBSalesInvoiceItemGroup.fiAmount +
                                       ", @" + DBSalesInvoiceItemGroup.fiAmountInVAT +
                                       ", @" + DBSalesInvoiceItemGroup.fiLocalCurrencyAmount +
                                       ", @" + DBSalesInvoiceItemGroup.fiLocalCurrencyAmountInVAT +
                                       ", @" + DBSalesInvoiceItemGroup.fiWorkNumberInternalControlID +
                                       ", @" + DBSalesInvoiceItemGroup.fiDiscountPercent +
                                       ", @" + DBSalesInvoiceItemGroup.fiDiscountAmount +
                                       ", @" + DBSalesInvoiceItemGroup.fiDiscountAmountInVAT +
                                       ", @" + DBSalesInvoiceItemGroup.fiInvoiceNumber +
                                       ", @" + DBSalesInvoiceItemGroup.fiProductCustomsCode +
                                       ", @" + DBSalesInvoiceItemGroup.fiUMMultiplier +
                                       ", @" + DBSalesInvoiceItemGroup.fiUnitCost +
                                       ", @" + DBSalesInvoiceItemGroup.fiUnitCostInVAT +
                                       ", @" + DBSalesInvoiceItemGroup.fiVATAmount +
                                       ")";

                    // Net and gross unit prices come from the item, the partner chosen in the
                    // combo, the invoice date and the item's VAT rate (0 if empty).
                    sps = StockPrice.BuildSalesPrice(ItemID, Functions.ComboSelValue(cbxPartner), dtpInvoiceDate.Value, FinFunc.GetObjValDecimal(dr[DBItem.fiVAT], 0));

                    // Both unit-price fields hold net times the item's unit-measure multiplier
                    // (default 1); for net 10 and multiplier 12 they get 120.
                    int NetPri = command.Parameters.Add(DBUtils.GetDBParamDecimal(DBSalesInvoiceItemGroup.fiUnitPrice, sps.net * FinFunc.GetObjValDecimal(dr[DBItem.fiUMMultiplier], 1)));
                    int NetD_InVAT = command.Parameters.Add(DBUtils.GetDBParamDecimal(DBSalesInvoiceItemGroup.fiUnitPriceD, sps.net * FinFunc.GetObjValDecimal(dr[DBItem.fiUMMultiplier], 1)));

                    // Unit cost and unit cost in VAT both hold the plain net price, not
                    // multiplied.
                    int NordPri = command.Parameters.Add(DBUtils.GetDBParamDecimal(DBSalesInvoiceItemGroup.fiUnitCost, sps.net));

                    int NordPri_In_VAT = command.Parameters.Add(DBUtils.GetDBParamDecimal(DBSalesInvoiceItemGroup.fiUnitCostInVAT, sps.net));

                    // Both gross unit-price fields get the gross price unmultiplied, unlike the
                    // net unit prices above.
                    command.Parameters.Add(DBUtils.GetDBParamDecimal(DBSalesInvoiceItemGroup.fiUnitPriceInVAT, sps.gross));
                    int GrossInVAT = command.Parameters.Add(DBUtils.GetDBParamDecimal(DBSalesInvoiceItemGroup.fiUnitPriceDInVAT, sps.gross));

                    // Ties the line to the invoice open in this form.
                    command.Parameters.Add(DBUtils.GetDBParamInt32(DBSalesInvoiceItemGroup.fiSalesInvoiceID, recID));
                    // The line's company, user, insert time, partner, date and number; no EU VAT, discount or customs code.
                    command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(DBSalesInvoiceItemGroup.fiCompanyID, GV.gv.OwnCompanyID));
                    command.Parameters.Add(DBUtils.GetDBParamInt32(DBSalesInvoiceItemGroup.fiSystemUserID, GV.gv.UserData.ID));
                    command.Parameters.Add(DBUtils.GetDBParamDateTime(DBSalesInvoiceItemGroup.fiInsertTime, DateTime.Now));
                    command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(DBSalesInvoiceItemGroup.fiPartnerID, Functions.ComboSelValue(cbxPartner)));
                    command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(DBSalesInvoiceItemGroup.fiInvoiceDate, dtpInvoiceDate.Value));
                    command.Parameters.Add(DBUtils.GetDBParamString(DBSalesInvoiceItemGroup.fiInvoiceNumber, nsNoSeries.tb.Text));
                    command.Parameters.Add(DBUtils.GetDBParamBool(DBSalesInvoiceItemGroup.fiVatIsInEU, false));
                    command.Parameters.Add(DBUtils.GetDBParamDecimal(DBSalesInvoiceItemGroup.fiDiscountPercent, 0));
                    command.Parameters.Add(DBUtils.GetDBParamString(DBSalesInvoiceItemGroup.fiProductCustomsCode, DBNull.Value));

                    // Product ID is taken from the looked-up row rather than from the ItemID
                    // argument.
                    int CoID = command.Parameters.Add(DBUtils.GetDBParamInt32(DBSalesInvoiceItemGroup.fiProductID, dr[DBItem.fiID]));

                    int UMID = command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(DBSalesInvoiceItemGroup.fiUnitMeasurementID, dr[DBItem.fiUnitMeasurementID]));

                    int VatDo = command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(DBSalesInvoiceItemGroup.fiVAT, dr[DBItem.fiVAT]));


                    // VAT amount is net times quantity times the VAT rate over 100, passed through
                    // MakeDecimalForInvoices; net 10, quantity 3 and VAT 20 give 10 * 3 * 20 / 100
                    // = 6.
                    int Vat = command.Parameters.Add(DBUtils.GetDBParamDecimal(DBSalesInvoiceItemGroup.fiVATAmount,
                        Functions.MakeDecimalForInvoices(sps.net * Quantity * FinFunc.GetObjValDecimal(dr[DBItem.fiVAT], 0) / 100, true, 1)));


                    // Quantity is stored as given, including 0 when tbQuant held nothing usable.
                    int Quant = command.Parameters.Add(DBUtils.GetDBParamDecimal(DBSalesInvoiceItemGroup.fiQuantity, Quantity));


                    // The product-name column receives the item's product code column value.
                    int ItmName = command.Parameters.Add(DBUtils.GetDBParamString(DBSalesInvoiceItemGroup.fiProductName, dr[DBItem.fiProductCode].ToString()));

                    int UMMulti = command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(DBSalesInvoiceItemGroup.fiUMMultiplier, dr[DBItem.fiUMMultiplier]));

                    // Amount is net times quantity without the unit-measure multiplier; net 10 and
                    // quantity 3 give 30.
                    int Amount = command.Parameters.Add(DBUtils.GetDBParamDecimal(DBSalesInvoiceItemGroup.fiAmount,
                        Functions.MakeDecimalForInvoices(sps.net * Quantity, true, 1)));

                    // Discount amount receives the same value as Amount, 30 in that example.
                    int AmountD = command.Parameters.Add(DBUtils.GetDBParamDecimal(DBSalesInvoiceItemGroup.fiDiscountAmount,
                        Functions.MakeDecimalForInvoices(sps.net * Quantity, true, 1)));

                    // Discount amount in VAT uses the same formula as the VAT amount, so with the
                    // numbers above it is 6.
                    int AmountD_inVAT = command.Parameters.Add(DBUtils.GetDBParamDecimal(DBSalesInvoiceItemGroup.fiDiscountAmountInVAT,
                        Functions.MakeDecimalForInvoices(sps.net * Quantity * FinFunc.GetObjValDecimal(dr[DBItem.fiVAT], 0) / 100, true, 1)));

                    // Amount in VAT also uses the VAT-amount formula, giving 6 for net 10,
                    // quantity 3 and VAT 20.
                    int AmountinVAT = command.Parameters.Add(DBUtils.GetDBParamDecimal(DBSalesInvoiceItemGroup.fiAmountInVAT,
                        Functions.MakeDecimalForInvoices(sps.net * Quantity * FinFunc.GetObjValDecimal(dr[DBItem.fiVAT], 0) / 100, true, 1)));


                    // Both local-currency amounts are gross times quantity; gross 12 and quantity
                    // 3 give 36 for each.
                    int AmountinVAT_inkurs = command.Parameters.Add(DBUtils.GetDBParamDecimal(DBSalesInvoiceItemGroup.fiLocalCurrencyAmountInVAT,
                        Functions.MakeDecimalForInvoices(sps.gross * Quantity, true, 1)));

                    int AmountwoVAT_inkurs = command.Parameters.Add(DBUtils.GetDBParamDecimal(DBSalesInvoiceItemGroup.fiLocalCurrencyAmount,
                        Functions.MakeDecimalForInvoices(sps.gross * Quantity, true, 1)));

                    // The third argument of this method is stored here, whatever the caller passed
                    // as it.
                    int WNInternalID = command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(DBSalesInvoiceItemGroup.fiWorkNumberInternalControlID, WorkNumberInternalControlID));

                    // The transaction opens only after all parameters are built, and the insert,
                    // the ID read-back and any assignment update run before the single commit.
                    TTransactionStruct trans = DBUtils.BeginTransaction();
                    command.Transaction = DBUtils.dbTransaction;
                    int ret2 = command.ExecuteNonQuery();
                    // The new line's ID is taken as the highest ID in the item-group table.
                    ret = DBUtils.ReturnPK("MAX(" + DBSalesInvoiceItemGroup.fiID + ") as 'PK'", DBSalesInvoiceItemGroup.groupTableName);

                    // When a work-number control ID was given, that record is marked assigned in
                    // the same transaction as the insert.
                    if (WorkNumberInternalControlID != -1)
                    {
                        command = DBUtils.CommandUpdate();
                        // The target ID is joined straight into the statement text.
                        command.CommandText = "Update " + DBWorkNumberInternalControl.tableName +
                            @" set " + DBWorkNumberInternalControl.fiIsAssigned + "= 1 where " + DBWorkNumberInternalControl.fiID + "=" + WorkNumberInternalControlID;
                        command.Parameters.Clear();
                        int WNICNID = command.Parameters.Add(DBUtils.GetDBParamInt32(DBSalesInvoiceItemGroup.fiID, ret));
                        command.Transaction = DBUtils.dbTransaction;
                        int ret3 = command.ExecuteNonQuery();
                    }

                    // The ID is returned after commit; the caller hands it to InsertInvoiceLine.
                    TBaseStruct t7 = DBUtils.Commit();

                    return ret;
                }
            }

            // Reached when the lookup failed or did not return exactly one row.
            return -1;
        }

        /// <summary>
        /// When clicked, runs the quick insert first. Line editing follows only when WorkNumberUsage is 2.
        /// </summary>
        private void BtnEdit_Click(object sender, EventArgs e)
        {
            // A real click runs the quick insert first; calls from the insert code pass null so
            // the two methods do not call each other in a loop.
            if (sender != null)
                btnInsertInvoice_Click();

            if (WorkNumberUsage == 2)
            {
                // With an empty grid there is no current row to edit.
                if (grd.RowCount == 0)
                    return;

                // Lines with a work-number control ID open the quick line editor; all other lines
                // go to the normal line edit.
                if (grd.MyCurrentRow.Cells[DBSalesInvoiceItemGroup.fiWorkNumberInternalControlID].Value != DBNull.Value)
                {
                    dlgSalesLineEditQuick d = new dlgSalesLineEditQuick();
                    // The editor's amount, quantity, unit-price and VAT fields are filled from the
                    // current row's values as text from MakeDouble.
                    d.tbAmount.Text = Functions.MakeDouble(grd.MyCurrentRow.Cells[vSalesInvoiceItemsAll.fiAmount].Value);
                    d.tbAmountInVAT.Text = Functions.MakeDouble(grd.MyCurrentRow.Cells[vSalesInvoiceItemsAll.fiAmountInVAT].Value);
                    d.tbQuant.Text = Functions.MakeDouble(grd.MyCurrentRow.Cells[vSalesInvoiceItemsAll.fiQuantity].Value);
                    d.tbUnitCost.Text = Functions.MakeDouble(grd.MyCurrentRow.Cells[vSalesInvoiceItemsAll.fiUnitPrice].Value);
                    d.tbUnitCostInVAT.Text = Functions.MakeDouble(grd.MyCurrentRow.Cells[vSalesInvoiceItemsAll.fiUnitPriceInVAT].Value);
                    d.tbVATAmount.Text = Functions.MakeDouble(grd.MyCurrentRow.Cells[vSalesInvoiceItemsAll.fiVATAmount].Value);
                    d.lblUM.Text = grd.MyCurrentRow.Cells[vSalesInvoiceItemsAll.fiUnitMeasurementName].Value.ToString();
                    // The VAT rate falls back to 0 and the unit-measure multiplier below falls
                    // back to 1, so the editor can still work out amounts when cells are empty.
                    d.VatPercent = FinFunc.GetObjValDecimal(grd.MyCurrentRow.Cells[vSalesInvoiceItemsAll.fiVAT].Value, 0);
                    // The editor's EU VAT flag is set from the row's reverse-charge column.
                    d.vatiseu = gf.FlagToBool(grd.MyCurrentRow.Cells[vSalesInvoiceItemsAll.fiVatIsReverseCharge].Value);
                    // The editor keeps the grid's current ID, which is passed back to
                    // InsertInvoiceLine after OK.
                    d.recID = grd.CurrentID;
                    d.UM_Multiplier = FinFunc.GetObjValDecimal(grd.MyCurrentRow.Cells[vSalesInvoiceItemsAll.fiUMMultiplier].Value, 1);
                    // The work-number combo is filled from dsWorkNumber and then set to the row's
                    // current work-number control ID.
                    Functions.FillMultiColumnCombo(d.cbxWorkNumber, DBWorkNumbers.viewName, DBWorkNumbers.fiWorkNumber, dsWorkNumber, false, true);
                    Functions.SetComboValue(d.cbxWorkNumber, grd.MyCurrentRow.Cells[DBSalesInvoiceItemGroup.fiWorkNumberInternalControlID].Value);

                    d.ShowDialog();

                    if (d.DialogResult == DialogResult.OK)
                    {
                        // On OK the edited line's ID goes to InsertInvoiceLine, the same method
                        // that receives new IDs from GetItemGroup.
                        bool result = InsertInvoiceLine(d.recID, true);
                    }

                    d.Dispose();
                }
                else
                    EditInvoiceLine(true);
            }
        }
    }
}
