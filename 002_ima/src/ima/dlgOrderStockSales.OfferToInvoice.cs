/*
 * Turns the sales header `recID` into a new sales header and its item rows, then opens the new
 * record in a sales-invoice dialog for editing. `button1_Click` reads the source header, inserts a
 * copy and one item per fetched row inside one transaction, recalculates the invoice and commits.
 * After the commit it hands the new id to `CopyNote`, which locks the record, sets up the dialog
 * and unlocks it afterwards. The two payment-code handlers refill and set the combo
 * `cfb6b8dc730e59daeb770e47730914d6f`, which also supplies the unit code for each inserted item.
 */
namespace ima
{
    using System;
    using System.Data;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using DatabaseUtils;
    using MySql.Data.MySqlClient;
    using Repository;
    using pComponents;
    using Utils;
    using Utils.Definitions;
    using DataTable = System.Data.DataTable;

    public partial class dlgOrderStockSales : Repository.dlgBase
    {
        private void button1_Click(object sender,EventArgs e)
        {
	        try
	        {
                // Every insert below is bound to `DBUtils.dbTransaction`, so the header and all
                // its lines are committed together or rolled back together in the catch block.
                global::Utils.Definitions.TTransactionStruct transaction = DatabaseUtils.DBUtils.BeginTransaction();
                MySqlCommand cmd = DatabaseUtils.DBUtils.CommandInsert();
                // The lowest `recid` in `dot_documentcurrencyformat` becomes the `currencytouseid`
                // of the new header. If that table is empty, `min` returns NULL, `Convert.ToInt32`
                // throws, and the catch block rolls back.
                int iDefaultCurrenDescID = Convert.ToInt32(DatabaseUtils.DBUtils.GetDataSet("select min(recid) as mrecID from dot_documentcurrencyformat").dataSet.Tables[0].Rows[0]["mrecID"]);

                global::Utils.Definitions.TDataSetStruct datasetoffer = DatabaseUtils.DBUtils.GetDataSet("SELECT vendorid, addressid, orderstatusid, currencyfactor, numberformatid, rabat, rabat2, paytermsid, paymentcodeid, vatincludedcomp, vatbusrelid, currencyid , currtouseid  FROM fin_salesheader where recid=" + recID.ToString());
                // With no matching source row nothing is inserted and no dialog opens.
                if (datasetoffer.dataSet.Tables[0].Rows.Count > 0)
                {
                    DataRow row = datasetoffer.dataSet.Tables[0].Rows[0];
                    cmd.CommandText = "INSERT INTO fin_salesheader " +
                                                 "(paytermsid, customerinfo, statusid, insdate, insby, sales_lcy, chgby, rabat1, paymentcodeid, customerid, currencytouseid, currencyid) " +
                                                    "VALUES " +
                                                    "(?paytermsid, ?customerinfo, ?statusid, ?insdate, ?insby, ?sales_lcy, ?chgby, ?rabat1, ?paymentcodeid, ?customerid, ?currencytouseid, ?currencyid)";
                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?paytermsid", row["paytermsid"]));
                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("?customerinfo", row["addressid"].ToString()));
                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?statusid", row["orderstatusid"]));
                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("?insdate", GV.gv.ServerDate.date_int));
                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?insby", GV.gv.UserData.ID));
                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("?sales_lcy", row["currencyfactor"]));
                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("?chgby", row["numberformatid"].ToString()));
                    // A missing discount is replaced by -1 before it is passed to the parameter
                    // helper.
                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?rabat1", FinFunc.GetObjValInt(row["rabat"], -1)));
                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?paymentcodeid", row["paymentcodeid"]));
                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?customerid", row["vendorid"]));
                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?currencytouseid", iDefaultCurrenDescID));
                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?currencyid", row["currencyid"]));
                    
                    // The command must be attached to the open transaction before it runs;
                    // otherwise the header insert would sit outside the commit and rollback.
                    cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                    cmd.ExecuteNonQuery();
                    // The new `salesid` is read right after the insert. It links every item below
                    // to this header and is later passed to the recalculation and the dialog.
                    int newId = DatabaseUtils.DBUtils.ReturnPK("fin_salesheader", "salesid");

                    // Passes 1 as the fallback, so a header with no currency factor is converted
                    // at 1.
                    decimal currencyFac = FinFunc.GetObjValDecimal(row["currencyfactor"], 1, false);

                    foreach (DataRow _row in datasetoffer.dataSet.Tables[0].Rows)
                    {
                        // A fresh command is created for each line, so parameters from the header
                        // or the previous line are not carried over.
                        cmd = DatabaseUtils.DBUtils.CommandInsert();
                        cmd.CommandText = "INSERT INTO fin_salesitems " +
                                                 "(unitcode, articleid, articledesid, artcat, salesid, itemposition, qtyunit, shortdes_3, shortdesc, rabat, listprice, unitprice, qty, isService, vatrate, unitprice_lcy, listprice_lcy, prtgroup, bookingcode, lineamount , lineamount_sys, vatamount, vatamount_sys, amountinvat, amountinvat_sys, unitcostinvat, unitcostinvat_lcy)" + 
                                                    "VALUES " +
                                                    "(?unitcode, ?articleid, ?articledesid, ?artcat, ?salesid, ?itemposition, ?qtyunit, ?shortdes_3, ?shortdesc, ?rabat, ?listprice, ?unitprice, ?qty, ?isService, ?vatrate, ?unitprice_lcy, ?listprice_lcy, ?prtgroup, ?bookingcode, ?lineamount , ?lineamount_sys, ?vatamount, ?vatamount_sys, ?amountinvat, ?amountinvat_sys, ?unitcostinvat, ?unitcostinvat_lcy )";
                        decimal purchasePrice = FinFunc.GetObjValDecimal(_row["purchaseprice"], 0, false);
                        // Each line gets the same unit code, taken from whatever is selected in
                        // the combo when the button is clicked.
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?unitcode", Functions.ComboSelValue(cfb6b8dc730e59daeb770e47730914d6f)));
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?articleid", _row["articleid"])); 
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?articledesid", _row["articledesid"]));
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?artcat", _row["artcat"]));
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?salesid", newId));
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?itemposition", _row["itemposition"]));
                        // The quantity unit is the fixed text "Stck" for every line.
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("?qtyunit", "Stck"));
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("?shortdes_3", _row["shortdesc"]));
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("?shortdesc", _row["shortdesc"]));
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("?rabat", _row["rabat"]));
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("?listprice", _row["purchaseprice"]));
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("?unitprice", _row["unitprice"]));
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("?qty", _row["qty"]));
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?isService", _row["isService"]));
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("?vatrate", _row["vatrate"]));
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("?unitprice_lcy", _row["unitprice_lcy"]));
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("?listprice_lcy", _row["listprice_lcy"]));
                        // The line's own print group wins. When it is NULL the article's group is
                        // used instead, so a row with `prtgroup` NULL and `artprtgroup` 3 is
                        // stored with group 3.
                        if (_row["prtgroup"] != DBNull.Value)
                            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?prtgroup", _row["prtgroup"])); else
                            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?prtgroup", _row["artprtgroup"]));
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?bookingcode", _row["vatbookingcode"]));
                                
                        // The amount calculator gets the quantity, the VAT rate (fallback 1), the
                        // purchase price, a second price derived from it, a flag telling whether a
                        // price is set, and the header's currency factor. Its results fill the
                        // eight amount columns below, in both the document currency and the
                        // `_sys`/`_lcy` variants.
                        AmountCalcUtil restmp = new AmountCalcUtil(_row["qty"]
                            , FinFunc.GetObjValInt(_row["vatrate"], 1)
                            , purchasePrice
                            , purchasePrice * (FinFunc.GetObjValDecimal(_row["qty"], 0, false) / 100 + 1)
                            ,_row["price"] != DBNull.Value
                            , currencyFac , true, false);

                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("?lineamount", restmp.Amount));  
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("?lineamount_sys", restmp.Amount_LCY));  
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("?vatamount", restmp.VATAmount));  
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("?vatamount_sys", restmp.VATAmount_LCY));  
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("?amountinvat", restmp.AmountInVAT));  
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("?amountinvat_sys", restmp.AmountInVAT_LCY));  
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("?unitcostinvat", restmp.UnitCostInVAT));  
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("?unitcostinvat_lcy", restmp.UnitCostInVAT_LCY));  
                        cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                        cmd.ExecuteNonQuery();
                        int recIDSalesItem = DatabaseUtils.DBUtils.ReturnPK("fin_salesitems", "recid");
                    } 
                    // Recalculation runs only after every line is inserted and before the commit,
                    // so it works on the complete set of lines of the new invoice.
                    SalesCalc.CalculateSalesInvoice(newId);
                                       
                    // `CopyNote` runs after the commit, so the dialog opens on a stored record.
                    // `CopyNote` catches its own errors, so a locking or dialog problem does not
                    // trigger the rollback below.
                    TBaseStruct baseStruct = DatabaseUtils.DBUtils.Commit();
                    // The payment code and terms come from the source header, with -1 when they
                    // are empty.
                    CopyNote(newId, FinFunc.GetObjValInt(row["paymentcodeid"], -1), FinFunc.GetObjValInt(row["paytermsid"], -1));
                }

	        }
	        catch (Exception ex)
	        {
		        // Any failure in the inserts or the recalculation undoes the whole copy. It is
		        // then logged and reported to the user.
		        TBaseStruct baseStruct1 = DatabaseUtils.DBUtils.Rollback();
		        FileUtils.WriteInLogIMA("Error at adding Records. " + "\r\n" + "dot_offerheader / Copy" + "\r\n" + ex.Message);        
		        Functions.ShowInsertError();
	        }
        }

        /// <summary>
        /// Opens the new sales header in `dlgSalesInvoiceSimple` while holding a record lock. It
        /// stops at once if another user holds a lock on the record. Otherwise it fills the
        /// dialog's payment code, terms and both addresses from the arguments and from this form's
        /// combos.
        /// </summary>
        private void CopyNote(int newSalesID , int wPaymentID, int wPaytermID)
        {
	        dlgSalesInvoiceSimple editAddressForm = new dlgSalesInvoiceSimple();
	        try
	        {
                // Grid syncing is switched off while the dialog is open and switched back on in
                // `finally`, whichever path is taken.
                SyncGrid = false;
                Boolean canContinue = !Locking.IsRecordLocked("fin_salesheader", newSalesID);
                if (!canContinue)
                    return;

                // The lock is taken before the row is read and the dialog is set up, and released
                // in `finally` by id through `UnlockOwnRecord`.
                bool ss = Locking.LockRecord("fin_salesheader", newSalesID);

                TDataSetStruct Dataset = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM fin_salesheader WHERE salesid=" + newSalesID);
                DataRow o_Row = Dataset.dataSet.Tables[0].Rows[0];

                bool productionItems = false;
                // A non-NULL `createorder` on the new header is passed to `Setup` as the
                // first-position flag.
                bool erstPosition = (o_Row["createorder"] != DBNull.Value);

                string calledByAddInfo = string.Empty;
                editAddressForm.IsForStock = true;

                // `Setup` returns 0 when the record can be edited and -2 for an invalid address
                // type. Any other value is reported as an insert error.
                int iBack = editAddressForm.Setup(newSalesID, false, false, erstPosition, productionItems,calledByAddInfo);
                canContinue = (iBack == 0);
                if (canContinue)
                {
                    editAddressForm.IsFromHotelEvent = true;
                    // The vendor leave handler is run by hand before the payment code, terms and
                    // address combos are set, so the values set here are applied after whatever
                    // that handler fills in.
                    editAddressForm.cbxVendorNo_Leave(null,null);
                    Functions.SetComboValue(editAddressForm.cbxPaymentCode, wPaymentID);
                    Functions.SetComboValue(editAddressForm.cbxPayTerms, wPaytermID);
                    Functions.SetComboValue(editAddressForm.cbxDeliveryAddress, this.cbDeliveryAddress.SelectedValue);
                    Functions.SetComboValue(editAddressForm.cbxInvoiceAddress, this.c697055cba67c8c4c0c46b78c36c43bb0.SelectedValue);
                    // Tells the dialog to delete the record when it closes. The dialog is shown
                    // modally, so `CopyNote` only continues after the user closes it.
                    editAddressForm.DelRecOnExit = true;
                    DialogResult dlg = editAddressForm.ShowDialog();

                }
                else if (iBack == -2)
                    gf.pMessage("Invalid address type.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                else
                    Functions.ShowInsertError();
	        }
	        catch (Exception ex)
	        {
		        // Any exception from locking, loading or the dialog is shown to the user and
		        // logged. It is not rethrown to `button1_Click`.
		        DialogResult dialogResult = gf.pMessage("The Database File \n maybe locked from another Loudspeaker User or System Virus Checks", MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
		        FileUtils.WriteInLogIMA("Error: " + ex.Message);
	        }
	        finally
	        {
		        // Runs on every path, including the early return for a locked record, and disposes
		        // the dialog after unlocking.
		        bool flag = Locking.UnlockOwnRecord("fin_salesheader" , editAddressForm.recID);
                SyncGrid = true;
		        editAddressForm.Dispose();
	        }
        }

        /// <summary>
        /// On entering the field, the combo `cfb6b8dc730e59daeb770e47730914d6f` is refilled from a
        /// copy of the global payment-code dataset, so the combo never holds the shared `DataSet`
        /// itself. The stored current payment-code id is then selected.
        /// </summary>
        private void cbxPaymentCode_Enter(object sender, EventArgs e)
        {

            int iCurVal = RegUtils.GetCurPaymentCodeID();
            // -1 means no current payment code is stored. In that case the combo is left
            // unchanged.
            if (iCurVal != -1)
            {
                Functions.FillMultiColumnCombo(cfb6b8dc730e59daeb770e47730914d6f,
                    "paymentcodeid", "paymentcodeshortname",
                    TPGlobals.dsPaymentCode.dataSet.Copy(), false, false);
                Functions.SetComboValue(cfb6b8dc730e59daeb770e47730914d6f, iCurVal);
            }


        }

        /// <summary>
        /// On leaving the field, a column value from the selected row of
        /// `c5056395f5b7ade3b608fdea5a31215ed` is read and selected in
        /// `cfb6b8dc730e59daeb770e47730914d6f`.
        /// </summary>
        private void cbxPaymentCode_Leave(object sender, EventArgs e)
        {
            // Skipped while `IsFromSetup` is set, so filling the form does not overwrite the
            // combo.
            if (IsFromSetup)
                return;
            
	        // Any exception here is caught and ignored, so leaving the field never shows an error,
	        // and the combo keeps its value if the lookup fails.
	        try
	        {
                int valInt = Functions.GetOneColFromCombo(c5056395f5b7ade3b608fdea5a31215ed, "paytermsid", "showpaymentcodeinvat");
                Functions.SetComboValue(cfb6b8dc730e59daeb770e47730914d6f, valInt);

	        }
	        catch
	        {
	        }
	        
        }


    }
}
