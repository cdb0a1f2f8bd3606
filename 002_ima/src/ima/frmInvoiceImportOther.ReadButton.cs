/*
 * Imports the invoices of a loaded file into the database inside one transaction, driven by the
 * Read button. The handler first checks the summary grid and the combo boxes, asking the user to
 * confirm or abort when required selections are missing. It then loads lookup tables into the
 * form's dataset fields and walks the header rows of gridViewIimport. For each header it rejects
 * existing vouchers and mismatched totals into gridViewIimportInv, creates any missing customer,
 * voucher type, vehicle, model, variant, charge type, VAT code, work number, project or article,
 * and writes the voucher header and its lines. Each new lookup record is also appended to the
 * in-memory table it was searched in, so later rows of the same run find it without another query.
 * After the loop it runs the closing SQL steps, commits, refreshes ImportCache, reports the count
 * and shows the rejected invoices.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.IO;
using System.Globalization;
using MySql.Data.MySqlClient;

using Repository;
using Utils;
using Utils.Definitions;
using DatabaseUtils;
using ima.SalesAndPurchase;

namespace ima
{
    public partial class frmInvoiceImportOther : Repository.frmChildBase
    {
        /// <summary>
        /// Does nothing unless teFileName names an existing file. Every validation prompt can abort
        /// before any database work starts; once the transaction is open, any exception rolls the
        /// whole import back in the catch block.
        /// </summary>
        private void bnRead_Click(object sender, EventArgs e)
        {
            if (File.Exists(teFileName.Text) == false) return;

            // Set when at least one summary row has a DBNull WorkerId, meaning a worker must come
            // from cbWorkers.
            bool bWorkerIsNeeded = false;
            // Set when at least one summary row has a real WorkerId value, meaning a charge type
            // must come from cbChargeType.
            bool bChargeTypeIsNeeded = false;

            // A WorkerId of "-1" marks a summary row whose worker could not be resolved; the first
            // such row stops the import with its WorkerName shown, before either flag matters.
            foreach (DataGridViewRow r in dbViewSummary.Rows)
            {
                if (r.Cells["WorkerId"].Value.ToString() == "-1")
                {
                    gf.pMessage(pLanguageClass.lngMain.TranslateOneValue("WorkerIdNotFound") + ": " + r.Cells["WorkerName"].Value.ToString());
                    return;
                }
                // The two flags are exclusive per row but not per grid, so a grid with both kinds
                // of rows can set both.
                if (r.Cells["WorkerId"].Value != DBNull.Value) bChargeTypeIsNeeded = true;
                if (r.Cells["WorkerId"].Value == DBNull.Value) bWorkerIsNeeded = true;
            }

            // ComboSelValue below 1 is treated as no selection. Answering Yes continues the import
            // with no worker chosen; answering No returns and puts focus on the combo.
            if ((bWorkerIsNeeded) && (Functions.ComboSelValue(cbWorkers) < 1))
            {
                if (gf.pMessage("workersIsNeeded", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    cbWorkers.Focus();
                    return;
                }
            }

            // Same confirm-or-abort pattern as the worker check, applied to cbChargeType when a
            // row already carries a WorkerId.
            if ((bChargeTypeIsNeeded) && (Functions.ComboSelValue(cbChargeType) < 1))
            {
                if (gf.pMessage("ChargeTypeIsNeeded", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    cbChargeType.Focus();
                    return;
                }
            }

            // Each row that has a WorkerName but an empty CurrencyRate raises its own Yes/No
            // prompt, so a grid with three such rows can ask three times; any No ends the handler.
            foreach (System.Windows.Forms.DataGridViewRow r in dbViewSummary.Rows)
            {
                // CurrencyRate is compared as a string, so only a truly empty value triggers the
                // prompt; a zero rate passes here.
                if ((r.Cells["WorkerName"].Value.ToString() != "") && (r.Cells["CurrencyRate"].Value.ToString() == ""))
                {
                    if (gf.pMessage("StoreIDIsNeeded - forfejl", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                }
            }

            // With chImpAssign checked, the VAT and unit values for every line come from the
            // combos further down, so a transaction type must be selected when any line has a
            // nonzero amount in the column named here.
            if ((chImpAssign.Checked) && (Functions.ComboSelValue(cbTransType) < 1))
            {
                foreach (DataRow tDR in aImpOtherDS.Tables[0].Rows)
                {
                    // GetObjValDecimal falls back to 0 here, so rows with an empty value in that
                    // column do not block the import.
                    if (FinFunc.GetObjValDecimal(tDR["kreditbel√∏b"], 0) != 0)
                    {
                        gf.pMessage("WorkersIsNeeded-vaelLager", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        cbTransType.Focus();
                        return;
                    }
                }
            }

            // Counts invoices that passed every check and were written; it drives the final
            // message and is written to the log on failure.
            int i = 0;

            // The dialog is created outside the try so the finally block can always dispose it.
            dlgProgressBar progBar = new dlgProgressBar();
            // Holds the invoice number of the row being processed so the log entry in the catch
            // block can name where the import stopped.
            string tInvoiceNo = "";

            try
            {
                progBar.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue("savingData");
                progBar.Text = pLanguageClass.lngMain.TranslateOneValue("savingData");
                progBar.Show(this);
                // The maximum is the number of header rows, but the value only advances for
                // invoices that are actually written, so the bar can stop short when rows are
                // skipped.
                progBar.progBar.Maximum = gridViewIimport.Tables[0].Rows.Count;
                progBar.progBar.Value = 0;

                // Every command below attaches to DBUtils.dbTransaction, the transaction opened by
                // this call, so all inserts and updates commit or roll back together.
                TTransactionStruct tMyTransaction = DBUtils.BeginTransaction();

                bInsertInvoiceLines = null;

                // These lookup tables are read once per import and then searched with
                // DataTable.Select for each row; new records created during the import are
                // appended to them so duplicates are not inserted for later rows.
                dsCustomers = DBUtils.GetDataSet(ModSalesPurchase.mImpCustomers).dataSet;
                dsVehicles = DBUtils.GetDataSet(ModSalesPurchase.mImpVehicles).dataSet;
                dsVehicleModels = DBUtils.GetDataSet(ModSalesPurchase.mImpVehicleModels).dataSet;

                aInvoiceStoreID = DBUtils.GetDataSet(ModSalesPurchase.mInvoiceStoreID + ";").dataSet;
                aChargeType = DBUtils.GetDataSet(ModSalesPurchase.mChargeType + ";").dataSet;
                aPartVariantID = DBUtils.GetDataSet(ModSalesPurchase.mPartVariantID + ";").dataSet;

                aWorkersID = DBUtils.GetDataSet(ModSalesPurchase.mWorker + ";").dataSet;

                aTransTypeID = DBUtils.GetDataSet(ModSalesPurchase.mVoucherTransType + ";").dataSet;

                dtUnitOfUse = DBUtils.GetDataSet(ModSalesPurchase.mUnitOfUseNames + ";").dataSet;
                dsWorkNumbers = DBUtils.GetDataSet(ModSalesPurchase.mWorkNumbers).dataSet;
                dsProjectJobs = DBUtils.GetDataSet(ModSalesPurchase.MsProjecNoID + ";").dataSet;

                // DataSet.Copy gives the handler its own article table, so the rows appended
                // during the import do not change the ImportCache dataset until it is reloaded
                // after the commit.
                dsArticles = ImportCache.dsArticles.dataSet.Copy();
                TDataSetStruct tDataSetTmp = DBUtils.GetDataSet(ModSalesPurchase.mImpLoadInfo);
                dsVoucherType = DBUtils.GetDataSet(string.Format(ModSalesPurchase.mVoucherTypes
                                                                 , GV.gv.IMA_MainDBName)).dataSet;

                //=== FIND EKSISTERENDE FAKTURANYE... SOM I REALITETEN ER FAKTURA/KREDITNOTAR ===========
                int iImportID = FindExistingVouchers(Path.GetFileName(teFileName.Text));
                // FindExistingVouchers returns -1 to stop the import; the return leaves through
                // the finally block, and the DirFilesToImport call at the end is skipped.
                if (iImportID == -1) return;

                //==========================
                foreach (DataRow bDR in gridViewIimport.Tables[0].Rows)
                {
                    // Credit notes are skipped entirely here: they are neither written nor listed
                    // among the rejected invoices.
                    if (isCreditNote(bDR["InvoiceNo"].ToString().Trim()) == true) continue;

                    tInvoiceNo = bDR["InvoiceNo"].ToString();

                    MySqlCommand SqlStringExcute;

                    //------------------ HEAD ---------------------
                    DataRow tNewInvRow = bInsertInvoiceLines.Tables[0].NewRow();
                    // The invoice number is stored trimmed and lowercase, the same normalisation
                    // used for the other in-memory lookup rows.
                    tNewInvRow["InvNumber"] = bDR["InvoiceNo"].ToString().ToLower().Trim();
                    bInsertInvoiceLines.Tables[0].Rows.Add(tNewInvRow);

                    // CHECK!! om faktura er registreret i forvejen
                    DataRow[] aResultDR = aImpOtherDS.Tables[0].Select(string.Format(ModSalesPurchase.mImpFilterExistingVoucher, bDR["InvoiceId"]));

                    // A match by InvoiceId means the voucher was imported before; the row is
                    // tagged with a translated reason and copied into gridViewIimportInv, which
                    // feeds the error dialog shown after the commit.
                    if (aResultDR.Length > 0)
                    {
                        bDR["ImportType"] = pLanguageClass.lngMain.TranslateOneValue("ExistingVoucher");
                        gridViewIimportInv.Tables[0].ImportRow(bDR);
                        continue;
                    }

                    // The second duplicate check, by voucher number, only applies when
                    // cbReadVouchers is checked.
                    if (cbReadVouchers.Checked == true)
                    {
                        aResultDR = aImpOtherDS.Tables[0].Select(string.Format(ModSalesPurchase.mImpFilterExistingVoucherNo, bDR["InvoiceId"]));
                        if (aResultDR.Length > 0)
                        {
                            bDR["ImportType"] = pLanguageClass.lngMain.TranslateOneValue("ExistingVoucherNo");
                            gridViewIimportInv.Tables[0].ImportRow(bDR);
                            continue;
                        }
                    }

                    // When all types are imported, the lines of the invoice must add up to its
                    // header amount. Credit lines add and all other lines subtract, so credit
                    // lines of 100 and 30 with a debit line of 20 give 110, which must equal
                    // Amount.
                    if (cb_OnlyImportSpecificType.Checked == false)
                    {
                        aResultDR = aImpOtherDS.Tables[0].Select(string.Format(ModSalesPurchase.mImpFilterInvoiceLines, bDR["InvoiceId"]));

                        decimal invoiceLinesAmount = 0;

                        foreach (DataRow tR in aResultDR)
                        {
                            if (tR["DebetCredit"].ToString() == ImpFunc.Credit)
                                invoiceLinesAmount += FinFunc.GetObjValDecimal(tR["TotalAmount"], 0);
                            else
                                invoiceLinesAmount -= FinFunc.GetObjValDecimal(tR["TotalAmount"], 0);
                        }

                        // A mismatch rejects the invoice into the error table with the
                        // ExistingVoucherAccountOnly reason and nothing of it is written.
                        if (invoiceLinesAmount != FinFunc.GetObjValDecimal(bDR["Amount"], 0))
                        {
                            bDR["ImportType"] = pLanguageClass.lngMain.TranslateOneValue("ExistingVoucherAccountOnly");
                            gridViewIimportInv.Tables[0].ImportRow(bDR);
                            continue;
                        }
                    }

                    // Counted before any insert for this invoice runs; if a later insert throws,
                    // the catch block logs this count.
                    i++;

                    // Each ID starts at -1, meaning not found; the insert commands receive these
                    // values through GetDBParamInt32BiggerThan0.
                    int iTmpID = -1;
                    int iTmpCustomerID = -1;
                    string tWorkerFnutter = "";
                    int iTmpVehicleID = -1;
                    int iTmpModelID = -1;
                    int iTmpVariantID = -1;
                    int iTmpChargeTypeID = -1;
                    int iTmpDefaultWorkerID = -1;
                    int iTmpWorkerID = -1;
                    string tWorkerName = "";

                    // Customers are matched by name when one is given, otherwise by number. The
                    // value is trimmed and lowercased, apostrophes are replaced with
                    // ImpConst.StringReplace and, for names only, ampersands are removed.
                    if (bDR["CustomerName"].ToString() != "")
                        aResultDR = dsCustomers.Tables[0].Select(string.Format(ModSalesPurchase.mImpFilterCustomerName, bDR["CustomerName"].ToString().Trim().ToLower().Replace("'", ImpConst.StringReplace).Replace("&", "")));
                    else
                        aResultDR = dsCustomers.Tables[0].Select(string.Format(ModSalesPurchase.mImpFilterCustomerNo, bDR["CustomerNo"].ToString().Trim().ToLower().Replace("'", ImpConst.StringReplace)));

                    // The first match supplies the customer ID, number, display name and salesman;
                    // SalesmanID falls back to -1 when empty.
                    if (aResultDR.Length > 0)
                    {
                        iTmpCustomerID = Convert.ToInt32(aResultDR[0]["ID"]);
                        tWorkerFnutter = aResultDR[0]["Number"].ToString();
                        tWorkerName = aResultDR[0]["Name"].ToString();
                        iTmpWorkerID = FinFunc.GetObjValInt(aResultDR[0]["SalesmanID"], -1);
                    }

                    // A customer is created only when no match was found and the row has a
                    // customer number; a row with neither a match nor a number keeps customer ID
                    // -1.
                    if ((iTmpCustomerID == -1) && (bDR["CustomerNo"].ToString().Trim() != ""))
                    {
                        SqlStringExcute = DBUtils.CommandInsert();
                        SqlStringExcute.CommandText = ModSalesPurchase.msImpVehicleRegNrData;
                        SqlStringExcute.Parameters.Add(DBUtils.GetDBParamString(ImpConst.IMACustParamNumber, bDR["CustomerNo"]));

                        tWorkerName = bDR["CustomerName"].ToString();
                        // A name that matches ImpConst.RegNrPattern or starts with "ANX" is stored
                        // as the registration number with an empty lookup code; any other name
                        // goes into the lookup code with an empty registration number.
                        if (System.Text.RegularExpressions.Regex.IsMatch(bDR["CustomerName"].ToString(), ImpConst.RegNrPattern) == true
                                    || bDR["CustomerName"].ToString().StartsWith("ANX") == true)
                        {
                            SqlStringExcute.Parameters.Add(DBUtils.GetDBParamString(ImpConst.IMAImpParamRegnr, bDR["CustomerName"]));
                            SqlStringExcute.Parameters.Add(DBUtils.GetDBParamString(ImpConst.IMAImpParamLookupCode, ""));
                        }
                        else
                        { // reg nr til regnrnul ...
                            SqlStringExcute.Parameters.Add(DBUtils.GetDBParamString(ImpConst.IMAImpParamRegnr, ""));
                            SqlStringExcute.Parameters.Add(DBUtils.GetDBParamString(ImpConst.IMAImpParamLookupCode, bDR["CustomerName"]));
                        }
                        SqlStringExcute.Parameters.Add(DBUtils.GetDBParamBool(ImpConst.IMAImpParamDoent, false));

                        // The creating worker comes from cbWorkers when the row has no WorkerId,
                        // otherwise from the value selected in cbChargeType.
                        if (FinFunc.GetObjValInt(bDR["WorkerId"], -1) == -1)
                            SqlStringExcute.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(ImpConst.IMAImpParamWorkerCreated, Functions.ComboSelValue(cbWorkers)));
                        else
                            SqlStringExcute.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(ImpConst.IMAImpParamWorkerCreated, Functions.ComboSelValue(cbChargeType)));

                        SqlStringExcute.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(ImpConst.IMAImpParamDbImportID, iImportID));

                        SqlStringExcute.Transaction = DBUtils.dbTransaction;
                        SqlStringExcute.ExecuteNonQuery();
                        // The ID of the new customer is read back right after the insert, before
                        // anything else is inserted, and then passed to
                        // CreateJournalEntryTypeIfNeeded.
                        iTmpCustomerID = DBUtils.ReturnPK(ImpConst.IMATransportMemo, "ID");
                        PartnerUtils.CreateJournalEntryTypeIfNeeded(iTmpCustomerID);
                        // For a new customer the number sent with the voucher is the imported
                        // CustomerNo.
                        tWorkerFnutter = bDR["CustomerNo"].ToString();

                        // Unlike the other lookups, the customer table is replaced by a fresh read
                        // from the mTransportMemo query instead of having one row appended.
                        dsCustomers = DBUtils.GetDataSet(ModSalesPurchase.mTransportMemo + ";").dataSet;
                    }
                    else
                    {
                        // The customer type is updated when the stored record and the import row
                        // come from opposite sides, "Sales import" versus "Purchase import", in
                        // either direction; the same value on both sides, or any other value,
                        // leaves the record as it is.
                        bool bChanged = false;
                        if ((aResultDR[0]["InsertedBy"].ToString() == "Sales import") &&
                                (bDR["InsertedBy"].ToString() == "Purchase import"))
                        {
                            bChanged = true;
                        }
                        else if ((aResultDR[0]["InsertedBy"].ToString() == "Purchase import") &&
                                    (bDR["InsertedBy"].ToString() == "Sales import"))
                        {
                            bChanged = true;
                        }
                        if (bChanged == true)
                        {
                            SqlStringExcute = DBUtils.CommandUpdate();
                            // The customer ID is appended to the end of the update statement text,
                            // so msImpUpdCustomerType must end where that key belongs.
                            SqlStringExcute.CommandText = ModSalesPurchase.msImpUpdCustomerType + iTmpCustomerID;
                            SqlStringExcute.Transaction = DBUtils.dbTransaction;
                            SqlStringExcute.ExecuteNonQuery();
                        }
                    }

                    // Missing Voucher types
                    if (bDR["VoucherType"].ToString() != "")
                    {
                        // Voucher types are matched on the raw VoucherType value, without the
                        // trimming, lowercasing or quote replacement used by the other filters.
                        aResultDR = dsVoucherType.Tables[0].Select(string.Format("VoucherType = '{0}'", bDR["VoucherType"].ToString()));

                        if (aResultDR.Length == 0)
                        {
                            SqlStringExcute = DBUtils.CommandInsert();
                            SqlStringExcute.CommandText = string.Format(ModSalesPurchase.mRunImportInsVoucherTypes
                                                                        , GV.gv.IMA_MainDBName);
                            SqlStringExcute.Parameters.Add(DBUtils.GetDBParamString(ImpConst.IMAImpVoucherType, bDR["VoucherType"].ToString()));
                            // After a new voucher type is inserted, the whole voucher type table
                            // is read again so later rows see it.
                            SqlStringExcute.ExecuteNonQuery();
                            dsVoucherType = DBUtils.GetDataSet(string.Format(ModSalesPurchase.mVoucherTypes
                                                                             , GV.gv.IMA_MainDBName)).dataSet;
                        }
                    }

                    // --------------- VEHICLE !!! -------------------
                    aResultDR = dsVehicles.Tables[0].Select(string.Format(ModSalesPurchase.mImpFilterVehicle, iTmpCustomerID, bDR["VehicleRegNr"].ToString().Trim().ToLower().Replace("'", ImpConst.StringReplace)));

                    if (aResultDR.Length > 0)
                        iTmpVehicleID = Convert.ToInt32(aResultDR[0]["id_t_sys_vehicle_number"]);

                    // Model and variant are only resolved for a vehicle created here; a vehicle
                    // found in the lookup is used as it is.
                    if ((iTmpVehicleID == -1) && (bDR["VehicleRegNr"].ToString().Trim() != ""))
                    {
                        SqlStringExcute = DBUtils.CommandInsert();
                        SqlStringExcute.CommandText = ModSalesPurchase.mRunImportInsVehicle;
                        SqlStringExcute.Parameters.Add(DBUtils.GetDBParamString(ImpConst.IMAVehParamVoucherType, bDR["VoucherType"].ToString()));
                        SqlStringExcute.Parameters.Add(DBUtils.GetDBParamString(ImpConst.IMAVehParamInfo1, bDR["VehicleInfo1"].ToString()));
                        SqlStringExcute.Parameters.Add(DBUtils.GetDBParamString(ImpConst.IMAVehParamInfo2, bDR["VehicleInfo2"].ToString()));
                        SqlStringExcute.Parameters.Add(DBUtils.GetDBParamString(ImpConst.IMAVehParamInfo3, bDR["VehicleInfo3"].ToString()));
                        SqlStringExcute.Parameters.Add(DBUtils.GetDBParamString(ImpConst.IMAVehParamInfo4, bDR["VehicleInfo4"].ToString()));
                        SqlStringExcute.Parameters.Add(DBUtils.GetDBParamString(ImpConst.IMAVehParamInfo5, bDR["VehicleInfo5"].ToString()));
                        SqlStringExcute.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(ImpConst.IMAVehParamImportID, iImportID));
                        SqlStringExcute.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(ImpConst.IMAVehParamCustomerID, iTmpCustomerID));
                        SqlStringExcute.Parameters.Add(DBUtils.GetDBParamString(ImpConst.IMAVehParamRegnr, bDR["VehicleRegNr"]));
                        SqlStringExcute.Transaction = DBUtils.dbTransaction;
                        // The new vehicle is inserted first without model and variant; both are
                        // resolved afterwards and written by the update further down.
                        SqlStringExcute.ExecuteNonQuery();

                        iTmpVehicleID = DBUtils.ReturnPK(ImpConst.IMAVehicleTableName, "id_t_sys_vehicle_number");

                        aResultDR = dsVehicleModels.Tables[0].Select(string.Format(ModSalesPurchase.mImpFilterVehicleModel, bDR["VehicleModel"].ToString().Trim().ToLower().Replace("'", ImpConst.StringReplace)));

                        if (aResultDR.Length > 0)
                            iTmpModelID = Convert.ToInt32(aResultDR[0][ImpConst.IMAModelsTableModelID]);

                        // A new model is inserted only for a nonblank model name that is not yet
                        // known, and is then appended lowercase so later rows match it.
                        if ((iTmpModelID == -1) && (bDR["VehicleModel"].ToString().Trim() != ""))
                        {
                            SqlStringExcute = DBUtils.CommandInsert();
                            SqlStringExcute.CommandText = ModSalesPurchase.mRunImportInsModel;
                            SqlStringExcute.Parameters.Add(DBUtils.GetDBParamString(ImpConst.IMAModelParamName, bDR["VehicleModel"]));
                            SqlStringExcute.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(ImpConst.IMAModelParamImportID, iImportID));
                            SqlStringExcute.Transaction = DBUtils.dbTransaction;
                            SqlStringExcute.ExecuteNonQuery();

                            iTmpModelID = DBUtils.ReturnPK(ImpConst.IMAModelsTableName, ImpConst.IMAModelsTableModelID);

                            DataRow ttDR = dsVehicleModels.Tables[0].NewRow();
                            ttDR["ModelName"] = bDR["VehicleModel"].ToString().ToLower().Trim();
                            ttDR[ImpConst.IMAModelsTableModelID] = iTmpModelID;
                            dsVehicleModels.Tables[0].Rows.Add(ttDR);
                        }

                        // Variants are looked up in the aInvoiceStoreID table, trimmed and
                        // lowercased but without quote replacement.
                        string tVariantFilter = string.Format(ModSalesPurchase.mImpFilterVehicleVariant, bDR["VehicleVariant"].ToString().Trim().ToLower());
                        aResultDR = aInvoiceStoreID.Tables[0].Select(tVariantFilter);

                        if (aResultDR.Length > 0)
                            iTmpVariantID = Convert.ToInt32(aResultDR[0][ImpConst.IMAVariantPKName]);
                        else if (bDR["VehicleVariant"].ToString().Trim() != "")
                        {
                            SqlStringExcute = DBUtils.CommandInsert();
                            SqlStringExcute.CommandText = ModSalesPurchase.mRunImportInsVariant;
                            SqlStringExcute.Parameters.Add(DBUtils.GetDBParamString(ImpConst.IMAVariantParamName, bDR["VehicleVariant"]));
                            // The variant is linked to the model resolved just above, which stays
                            // -1 when the row has no model name.
                            SqlStringExcute.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(ImpConst.IMAVariantParamModelID, iTmpModelID));
                            SqlStringExcute.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(ImpConst.IMAVariantParamImportID, iImportID));
                            SqlStringExcute.Transaction = DBUtils.dbTransaction;
                            SqlStringExcute.ExecuteNonQuery();

                            iTmpVariantID = DBUtils.ReturnPK(ImpConst.IMAVariantTableName, ImpConst.IMAVariantPKName);

                            DataRow tVariantDR = aInvoiceStoreID.Tables[0].NewRow();
                            tVariantDR[ImpConst.IMAVariantTableName] = bDR["VehicleVariant"].ToString().ToLower().Trim();
                            tVariantDR[ImpConst.IMAVariantPKName] = iTmpVariantID;
                            aInvoiceStoreID.Tables[0].Rows.Add(tVariantDR);
                        }

                        // The update sets model and variant on the vehicle just inserted; its key
                        // is appended to the statement text.
                        SqlStringExcute = DBUtils.CommandUpdate();
                        SqlStringExcute.CommandText = ModSalesPurchase.mRunImportUpdVehicleModel + iTmpVehicleID;
                        SqlStringExcute.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(ImpConst.IMAVehParamModelID, iTmpModelID));
                        SqlStringExcute.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(ImpConst.IMAVehParamVariantID, iTmpVariantID));
                        SqlStringExcute.Transaction = DBUtils.dbTransaction;
                        SqlStringExcute.ExecuteNonQuery();

                        // The appended vehicle row holds the customer ID and lowercase
                        // registration so that a later invoice for the same customer and plate
                        // matches it instead of creating a second vehicle.
                        DataRow tVehicleDR = dsVehicles.Tables[0].NewRow();
                        tVehicleDR["CustomerID"] = iTmpCustomerID;
                        tVehicleDR["VehicleRegNr"] = bDR["VehicleRegNr"].ToString().ToLower().Trim();
                        tVehicleDR["VehicleLookup"] = bDR["VehicleLookup"].ToString().ToLower().Trim();
                        tVehicleDR["ModelName"] = bDR["VehicleModel"].ToString().ToLower().Trim();
                        tVehicleDR["id_t_sys_vehicle_number"] = iTmpVehicleID;
                        dsVehicles.Tables[0].Rows.Add(tVehicleDR);
                    }

                    // missing chargetypes
                    aResultDR = aChargeType.Tables[0].Select(string.Format(ModSalesPurchase.mImpChargeTypeDR, bDR["ChargeType"].ToString().Trim().ToLower()));

                    if (aResultDR.Length > 0)
                        iTmpChargeTypeID = Convert.ToInt32(aResultDR[0][ImpConst.IMAProdGroPKey]);

                    if ((iTmpChargeTypeID == -1) && (bDR["ChargeType"].ToString().Trim() != ""))
                    {
                        SqlStringExcute = DBUtils.CommandInsert();
                        SqlStringExcute.CommandText = ModSalesPurchase.mImpChargeType;
                        SqlStringExcute.Parameters.Add(DBUtils.GetDBParamString(ImpConst.IMAImpChargeType, bDR["ChargeType"]));
                        // The new charge type is flagged as default only when its text equals
                        // ImpConst.IMAChargeTypeDefault exactly, case included.
                        SqlStringExcute.Parameters.Add(DBUtils.GetDBParamBool(ImpConst.IMAImpChargeTypeIsDefault, bDR["ChargeType"].ToString() == ImpConst.IMAChargeTypeDefault));
                        SqlStringExcute.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(ImpConst.IMAImpChargeTypeImportID, iImportID));
                        SqlStringExcute.Transaction = DBUtils.dbTransaction;
                        SqlStringExcute.ExecuteNonQuery();

                        iTmpChargeTypeID = DBUtils.ReturnPK(ImpConst.IMAProductSize, ImpConst.IMAProdGroPKey);
                        // ImportCache is told to reload its charge types, and the local table gets
                        // the new row as well, since later rows search the local copy.
                        ImportCache.ReloadChargeTypes();

                        DataRow bbDR = aChargeType.Tables[0].NewRow();
                        bbDR["ChargeType"] = bDR["ChargeType"].ToString().ToLower().Trim();
                        bbDR[ImpConst.IMAProdGroPKey] = iTmpChargeTypeID;
                        aChargeType.Tables[0].Rows.Add(bbDR);
                    }

                    // The default worker is the first row of aWorkersID; an empty table, or a
                    // value that cannot be converted, leaves -1 instead of stopping the import.
                    try
                    {
                        iTmpDefaultWorkerID = Convert.ToInt32(aWorkersID.Tables[0].Rows[0]["WorkerID"]);
                    }
                    catch
                    {
                        iTmpDefaultWorkerID = -1;
                    }

                    int iFooterID = -1;
                    string tFooter = "";
                    // The footer setting is read again for every invoice; if the read or
                    // GetInvoiceFooter fails, the footer ID stays -1 and the text stays empty.
                    TDataSetStruct tFooterData = DBUtils.GetDataSet(ModSalesPurchase.mInvoiceFooterSetting);
                    try
                    {
                        iFooterID = FinFunc.GetObjValInt(tFooterData.dataSet.Tables[0].Rows[0]["FooterID"], -1);
                        tFooter = FinFunc.GetInvoiceFooter(iFooterID);
                    }
                    catch
                    {
                    }

                    //------------------ VOUCHER -----------------------
                    MySqlCommand cmdVoucher = DBUtils.CommandInsert();
                    cmdVoucher.CommandText = ModSalesPurchase.mRunImportInsVouchers;

                    // A missing CurrencyRate gives a rate of 1, so the currency amounts below
                    // equal the source amounts; with a rate of 7.5 a net amount of 200 is stored
                    // as 1500 in the converted column.
                    double dExcRate = FinFunc.GetObjValDouble(bDR["CurrencyRate"], 1);
                    cmdVoucher.Parameters.Clear();
                    cmdVoucher.Parameters.Add(DBUtils.GetDBParamString(ImpConst.IMAVouchersParamInvoiceNr, bDR["InvoiceNumber"]));

                    string tInvNote = bDR["InvoiceNote"].ToString();
                    // When a newline marker is configured, every occurrence in the note is turned
                    // into Environment.NewLine before saving; an empty setting leaves the text as
                    // it is.
                    if (SettingsFromDB.sett_invoice_newline_char != "")
                        tInvNote = tInvNote.Replace(SettingsFromDB.sett_invoice_newline_char, Environment.NewLine);

                    cmdVoucher.Parameters.Add(DBUtils.GetDBParamString(ImpConst.IMAImpInvoiceNote, tInvNote));

                    // With cbReadVouchers checked the voucher is written as type 0 with the footer
                    // ID and footer text; otherwise it is type 1 with -1 and an empty text.
                    if (cbReadVouchers.Checked == true)
                    {
                        cmdVoucher.Parameters.Add(DBUtils.GetDBParamInt32(ImpConst.IMAImpParamType, 0));
                        cmdVoucher.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(ImpConst.IMAVoucherNumber, iFooterID));
                        cmdVoucher.Parameters.Add(DBUtils.GetDBParamString(ImpConst.IMAImpParamPosText, tFooter));
                    }
                    else
                    {
                        cmdVoucher.Parameters.Add(DBUtils.GetDBParamInt32(ImpConst.IMAImpParamType, 1));
                        cmdVoucher.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(ImpConst.IMAVoucherNumber, -1));
                        cmdVoucher.Parameters.Add(DBUtils.GetDBParamString(ImpConst.IMAImpParamPosText, ""));
                    }

                    cmdVoucher.Parameters.Add(DBUtils.GetDBParamString(ImpConst.IMAImpParamReference, bDR["Info1"]));
                    cmdVoucher.Parameters.Add(DBUtils.GetDBParamBool(ImpConst.IMAImpParamIsPayed, chIsPayed.Checked));
                    cmdVoucher.Parameters.Add(DBUtils.GetDBParamString(ImpConst.IMAImpParamText1, bDR["Info2"]));
                    cmdVoucher.Parameters.Add(DBUtils.GetDBParamString(ImpConst.IMAImpParamText2, bDR["Info3"]));
                    cmdVoucher.Parameters.Add(DBUtils.GetDBParamString(ImpConst.IMAImpParamText3, bDR["Info4"]));
                    cmdVoucher.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(ImpConst.IMAImpParamWorkerID, bDR["WorkerId"]));
                    cmdVoucher.Parameters.Add(DBUtils.GetDBParamString(ImpConst.IMAImpParamInvoiceNo, bDR["InvoiceNo"]));
                    cmdVoucher.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(ImpConst.IMACustomerId, iTmpCustomerID));
                    cmdVoucher.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(ImpConst.IMAImpParamVoucherImportID, iImportID));
                    cmdVoucher.Parameters.Add(DBUtils.GetDBParamDate(ImpConst.IMAJournalEntryDate, bDR["InvoiceDate"]));
                    cmdVoucher.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(ImpConst.IMAImpParamChargeTypeID, iTmpChargeTypeID));
                    cmdVoucher.Parameters.Add(DBUtils.GetDBParamDate(ImpConst.IMAImpParamDueDate, bDR["DueDate"]));

                    // The salesperson is chosen in order: the matched customer's salesman, then
                    // cbWorkers when the row has no WorkerId, then the value selected in
                    // cbChargeType.
                    if (iTmpWorkerID != -1)
                        cmdVoucher.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(ImpConst.IMAPWorkerID, iTmpWorkerID));
                    else if (FinFunc.GetObjValInt(bDR["WorkerId"], -1) == -1)
                        cmdVoucher.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(ImpConst.IMAPWorkerID, Functions.ComboSelValue(cbWorkers)));
                    else
                        cmdVoucher.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(ImpConst.IMAPWorkerID, Functions.ComboSelValue(cbChargeType)));

                    cmdVoucher.Parameters.Add(DBUtils.GetDBParamDecimal(ImpConst.IMACurrencyId, bDR["CurrencyRate"]));
                    cmdVoucher.Parameters.Add(DBUtils.GetDBParamDecimal(ImpConst.IMATotalNet, bDR["NetAmount"]));
                    // Each converted amount is the source value times dExcRate; a missing source
                    // value counts as 0.
                    cmdVoucher.Parameters.Add(DBUtils.GetDBParamDecimal(ImpConst.IMATotalNetDc, FinFunc.GetObjValDouble(bDR["NetAmount"], 0) * dExcRate));
                    cmdVoucher.Parameters.Add(DBUtils.GetDBParamDecimal(ImpConst.IMATotalVat, bDR["VatAmount"]));
                    cmdVoucher.Parameters.Add(DBUtils.GetDBParamDecimal(ImpConst.IMATotalVatDc, FinFunc.GetObjValDouble(bDR["VatAmount"], 0) * dExcRate));
                    cmdVoucher.Parameters.Add(DBUtils.GetDBParamDecimal(ImpConst.IMATotalAmount, bDR["Amount"]));
                    cmdVoucher.Parameters.Add(DBUtils.GetDBParamDecimal(ImpConst.IMATotalDcAmount, FinFunc.GetObjValDouble(bDR["Amount"], 0) * dExcRate));
                    // tWorkerName holds the customer name from the lookup, or the imported name
                    // for a customer created above.
                    cmdVoucher.Parameters.Add(DBUtils.GetDBParamString(ImpConst.IMAImpParamCustomerName, tWorkerName));
                    cmdVoucher.Parameters.Add(DBUtils.GetDBParamDate(ImpConst.IMAImpParamPostingDate, bDR["PostingDate"]));

                    // The has-delivery-date flag is set when the delivery and invoice dates differ
                    // as strings, so two equal dates formatted differently also count as
                    // different.
                    if (bDR["DeliveryDate"].ToString() != bDR["InvoiceDate"].ToString())
                        cmdVoucher.Parameters.Add(DBUtils.GetDBParamBool(ImpConst.IMAImpParamHasDeliveryDate, 1));
                    else
                        cmdVoucher.Parameters.Add(DBUtils.GetDBParamBool(ImpConst.IMAImpParamHasDeliveryDate, 0));

                    cmdVoucher.Parameters.Add(DBUtils.GetDBParamDate(ImpConst.IMAImpParamDeliveryDate, bDR["DeliveryDate"]));
                    cmdVoucher.Parameters.Add(DBUtils.GetDBParamString(ImpConst.IMAImpParamCustomerNo, tWorkerFnutter));
                    cmdVoucher.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(ImpConst.IMAImpParamDefaultWorkerID, iTmpDefaultWorkerID));
                    cmdVoucher.Parameters.Add(DBUtils.GetDBParamDecimal(ImpConst.IMATotalDebetInvRate, bDR["Amount"]));
                    cmdVoucher.Parameters.Add(DBUtils.GetDBParamDecimal(ImpConst.IMATotalDebetInvRateDc, FinFunc.GetObjValDouble(bDR["Amount"], 0) * dExcRate));
                    cmdVoucher.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(ImpConst.IMAImpParamVehicleID, iTmpVehicleID));
                    cmdVoucher.Parameters.Add(DBUtils.GetDBParamString(ImpConst.IMAImpParamSource, ImpConst.IMAImportSource));

                    cmdVoucher.Transaction = DBUtils.dbTransaction;
                    cmdVoucher.ExecuteNonQuery();

                    // The new voucher's key links the note and every invoice line below to this
                    // header.
                    iTmpID = DBUtils.ReturnPK(ImpConst.IMATableName, ImpConst.IMAVoucherTablePKName);

                    // A note is written only when the row has text; it references the voucher by
                    // table name and the key just read, and records the current user.
                    if (bDR["Note"].ToString() != "")
                    {
                        MySqlCommand cmdNote = DBUtils.CommandInsert();
                        cmdNote.CommandText = ModSalesPurchase.mRunImportInsNote;
                        cmdNote.Parameters.Add(DBUtils.GetDBParamString(ImpConst.IMANoteParamTable, ImpConst.IMATableName));
                        cmdNote.Parameters.Add(DBUtils.GetDBParamInt32(ImpConst.IMANoteParamRecordID, iTmpID));
                        cmdNote.Parameters.Add(DBUtils.GetDBParamString(ImpConst.IMANoteParamText, bDR["Note"].ToString()));
                        cmdNote.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(ImpConst.IMANoteParamUserID, GV.gv.UserData.ID));
                        // Another BeginTransaction call runs before the note insert, and the
                        // command then takes whatever DBUtils.dbTransaction holds after it.
                        TTransactionStruct tNoteTransaction = DBUtils.BeginTransaction();
                        cmdNote.Transaction = DBUtils.dbTransaction;
                        cmdNote.ExecuteNonQuery();
                    }

                    //------------------ ROWS -----------------------
                    DataRow[] aInvoiceLines = aImpOtherDS.Tables[0].Select(ModSalesPurchase.mImpFilterInvoiceLinesByInvoice + bDR["InvoiceId"]);
                    int iTmpWorkNumber = -1;
                    int iTmpArticleID = -1;

                    // When work numbers belong on the header, the first line's WorkNr is resolved
                    // or created and written to the voucher, and that ID is then reused for every
                    // line of the invoice.
                    if (SettingsFromDB.Sett_UseWorknumberInInvoiceHeaders && aInvoiceLines.Length > 0)
                    {
                        // cmdVoucher is reused for the update, so its parameters are cleared first
                        // to drop the ones from the insert.
                        cmdVoucher.CommandText = ModSalesPurchase.mRunImportUpdVoucherWorkNumber + iTmpID;
                        cmdVoucher.Parameters.Clear();

                        aResultDR = dsWorkNumbers.Tables[0].Select(string.Format(ModSalesPurchase.mImpFilterWorkNumber, aInvoiceLines[0]["WorkNr"]));
                        if (aResultDR.Length > 0)
                            iTmpWorkNumber = Convert.ToInt32(aResultDR[0][ImpConst.IMAWorkNumberPKName]);

                        // A new work number is inserted only for a nonblank value that is not
                        // known yet, and is appended lowercase to dsWorkNumbers.
                        if ((iTmpWorkNumber == -1) && (aInvoiceLines[0]["WorkNr"].ToString().Trim() != ""))
                        {
                            SqlStringExcute = DBUtils.CommandInsert();
                            SqlStringExcute.CommandText = ModSalesPurchase.mRunImportInsWorkNumber;
                            SqlStringExcute.Parameters.Add(DBUtils.GetDBParamString(ImpConst.IMAWorkNumberParamName, aInvoiceLines[0]["WorkNr"]));
                            SqlStringExcute.Transaction = DBUtils.dbTransaction;
                            SqlStringExcute.ExecuteNonQuery();

                            iTmpWorkNumber = DBUtils.ReturnPK(ImpConst.IMAWorkNumberTableName, ImpConst.IMAWorkNumberPKName);

                            DataRow tWorkDR = dsWorkNumbers.Tables[0].NewRow();
                            tWorkDR["WorkNr"] = aInvoiceLines[0]["WorkNr"].ToString().ToLower().Trim();
                            tWorkDR[ImpConst.IMAWorkNumberPKName] = iTmpWorkNumber;
                            dsWorkNumbers.Tables[0].Rows.Add(tWorkDR);
                        }

                        cmdVoucher.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(ImpConst.IMAVoucherParamWorkNumber, iTmpWorkNumber));
                        cmdVoucher.Transaction = DBUtils.dbTransaction;
                        cmdVoucher.ExecuteNonQuery();
                    }

                    foreach (DataRow tLine in aInvoiceLines)
                    {
                        int iVatID = FinFunc.GetObjValInt(tLine["VatID"], -1);
                        int iVatAccountID = -1;
                        double dVatPercent = FinFunc.GetObjValDouble(tLine["VATPercent"], -1);

                        // With chImpAssign unchecked, VAT is resolved per line; otherwise this
                        // block is skipped and the combo values are used in the line insert.
                        if (chImpAssign.Checked == false)
                        {
                            if (iVatID == -1)
                            {
                                // The percent is formatted with the invariant culture so the
                                // filter always uses a point, 25.5 becoming "25.5", whatever the
                                // user's locale; matches are sorted by mImpSortVat and the first
                                // one is used.
                                string tVatFilter = ModSalesPurchase.mImpFilterVatPercent + dVatPercent.ToString(CultureInfo.InvariantCulture);
                                aResultDR = aTransTypeID.Tables[0].Select(tVatFilter, ModSalesPurchase.mImpSortVat);

                                if (aResultDR.Length > 0)
                                {
                                    iVatID = Convert.ToInt32(aResultDR[0][ImpConst.IMAVatPKName]);
                                    iVatAccountID = FinFunc.GetObjValInt(aResultDR[0]["AccountID"], -1);
                                }
                                else if (dVatPercent != -1)
                                {
                                    SqlStringExcute = DBUtils.CommandInsert();
                                    SqlStringExcute.CommandText = ModSalesPurchase.mRunImportInsVat;
                                    SqlStringExcute.Parameters.Add(DBUtils.GetDBParamString(ImpConst.IMAVatParamName, Math.Floor(dVatPercent).ToString() + ImpConst.VatNameSuffix));
                                    SqlStringExcute.Parameters.Add(DBUtils.GetDBParamString(ImpConst.IMAVatParamText, Math.Floor(dVatPercent).ToString() + ImpConst.VatNameSuffix));
                                    SqlStringExcute.Parameters.Add(DBUtils.GetDBParamDecimal(ImpConst.IMAVatParamPercent, dVatPercent));
                                    SqlStringExcute.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(ImpConst.IMAVatParamImportID, iImportID));
                                    SqlStringExcute.Transaction = DBUtils.dbTransaction;
                                    SqlStringExcute.ExecuteNonQuery();

                                    iVatID = DBUtils.ReturnPK(ImpConst.IMAVatTableName, ImpConst.IMAVatPKName);

                                    // The appended row carries only the percent and the new key,
                                    // so later lines with the same percent reuse this VAT code
                                    // instead of inserting another.
                                    DataRow tVatDR = aTransTypeID.Tables[0].NewRow();
                                    tVatDR["TaxationAmount"] = dVatPercent;
                                    tVatDR[ImpConst.IMAVatPKName] = iVatID;
                                    aTransTypeID.Tables[0].Rows.Add(tVatDR);
                                }
                            }
                            else
                            {
                                // When the line already has a VatID, the cached row supplies its
                                // account and overwrites the line's VatRate with the stored
                                // TaxationAmount.
                                string tVatFilter = ModSalesPurchase.mImpFilterVatID + iVatID;
                                aResultDR = aTransTypeID.Tables[0].Select(tVatFilter);

                                if (aResultDR.Length > 0)
                                {
                                    iVatAccountID = FinFunc.GetObjValInt(aResultDR[0]["AccountID"], -1);
                                    tLine["VatRate"] = aResultDR[0]["TaxationAmount"];
                                }
                            }
                        }

                        // In per-line mode the work number is reset to -1 for every line and
                        // resolved from that line's WorkNr, creating it when it is new and
                        // nonblank.
                        if (SettingsFromDB.Sett_UseWorknumberInInvoiceHeaders == false)
                        {
                            iTmpWorkNumber = -1;
                            aResultDR = dsWorkNumbers.Tables[0].Select(string.Format(ModSalesPurchase.mImpFilterWorkNumber, tLine["WorkNr"]));
                            if (aResultDR.Length > 0)
                                iTmpWorkNumber = Convert.ToInt32(aResultDR[0][ImpConst.IMAWorkNumberPKName]);

                            if ((iTmpWorkNumber == -1) && (tLine["WorkNr"].ToString().Trim() != ""))
                            {
                                SqlStringExcute = DBUtils.CommandInsert();
                                SqlStringExcute.CommandText = ModSalesPurchase.mRunImportInsWorkNumber;
                                SqlStringExcute.Parameters.Add(DBUtils.GetDBParamString(ImpConst.IMAWorkNumberParamName, tLine["WorkNr"]));
                                SqlStringExcute.Transaction = DBUtils.dbTransaction;
                                SqlStringExcute.ExecuteNonQuery();

                                iTmpWorkNumber = DBUtils.ReturnPK(ImpConst.IMAWorkNumberTableName, ImpConst.IMAWorkNumberPKName);

                                DataRow tWorkDR = dsWorkNumbers.Tables[0].NewRow();
                                tWorkDR["WorkNr"] = tLine["WorkNr"].ToString().ToLower().Trim();
                                tWorkDR[ImpConst.IMAWorkNumberPKName] = iTmpWorkNumber;
                                dsWorkNumbers.Tables[0].Rows.Add(tWorkDR);
                            }
                        }

                        // Projects follow the same find-or-create pattern, keyed on ProjectNo and
                        // appended lowercase for later lines.
                        int iProjectID = -1;
                        aResultDR = dsProjectJobs.Tables[0].Select(string.Format(ModSalesPurchase.mImpFilterProject, tLine["ProjectNo"]));
                        if (aResultDR.Length > 0)
                            iProjectID = Convert.ToInt32(aResultDR[0][ImpConst.IMAProjectPKName]);

                        if ((iProjectID == -1) && (tLine["ProjectNo"].ToString().Trim() != ""))
                        {
                            SqlStringExcute = DBUtils.CommandInsert();
                            SqlStringExcute.CommandText = ModSalesPurchase.mRunImportInsProject;
                            SqlStringExcute.Parameters.Add(DBUtils.GetDBParamString(ImpConst.IMAProjectParamName, tLine["ProjectNo"]));
                            SqlStringExcute.Transaction = DBUtils.dbTransaction;
                            SqlStringExcute.ExecuteNonQuery();

                            iProjectID = DBUtils.ReturnPK(ImpConst.IMAProjectTableName, ImpConst.IMAProjectPKName);

                            DataRow tProjectDR = dsProjectJobs.Tables[0].NewRow();
                            tProjectDR[ImpConst.IMAProjectName] = tLine["ProjectNo"].ToString().ToLower().Trim();
                            tProjectDR[ImpConst.IMAProjectPKName] = iProjectID;
                            dsProjectJobs.Tables[0].Rows.Add(tProjectDR);
                        }

                        iTmpArticleID = -1;
                        aResultDR = dsArticles.Tables[0].Select(string.Format(ModSalesPurchase.mImpFilterArticle, tLine["ArticleNo"]));
                        if (aResultDR.Length > 0)
                            iTmpArticleID = Convert.ToInt32(aResultDR[0][ImpConst.IMAArticlePKName]);

                        // A new article uses its article number as its name and takes the group ID
                        // from the first row of the default article group query.
                        if ((iTmpArticleID == -1) && (tLine["ArticleNo"].ToString().Trim() != ""))
                        {
                            TDataSetStruct tArticleGroup = DBUtils.GetDataSet(ModSalesPurchase.mDefaultArticleGroup);

                            SqlStringExcute = DBUtils.CommandInsert();
                            SqlStringExcute.CommandText = ModSalesPurchase.mRunImportInsArticle;
                            SqlStringExcute.Parameters.Add(DBUtils.GetDBParamString(ImpConst.IMAArticleParamNo, tLine["ArticleNo"]));
                            SqlStringExcute.Parameters.Add(DBUtils.GetDBParamString(ImpConst.IMAArticleParamName, tLine["ArticleNo"]));
                            SqlStringExcute.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(ImpConst.IMAArticleParamGroupID, FinFunc.GetObjValInt(tArticleGroup.dataSet.Tables[0].Rows[0]["GroupID"], -1)));
                            SqlStringExcute.Transaction = DBUtils.dbTransaction;
                            SqlStringExcute.ExecuteNonQuery();

                            iTmpArticleID = DBUtils.ReturnPK(ImpConst.IMAArticleTableName, ImpConst.IMAArticlePKName);

                            // The same command object is reused for the article variant insert;
                            // clearing the parameters keeps the article insert's values out of it.
                            SqlStringExcute.CommandText = ModSalesPurchase.mRunImportInsArticleVariant;
                            SqlStringExcute.Parameters.Clear();
                            SqlStringExcute.Parameters.Add(DBUtils.GetDBParamString(ImpConst.IMAArticleVariantParamNo, tLine["ArticleNo"]));
                            SqlStringExcute.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(ImpConst.IMAArticleVariantParamArticleID, iTmpArticleID));
                            SqlStringExcute.Transaction = DBUtils.dbTransaction;
                            SqlStringExcute.ExecuteNonQuery();

                            DataRow tArticleDR = dsArticles.Tables[0].NewRow();
                            tArticleDR[ImpConst.IMAArticleName] = tLine["ArticleNo"].ToString().ToLower().Trim();
                            tArticleDR[ImpConst.IMAArticlePKName] = iTmpArticleID;
                            dsArticles.Tables[0].Rows.Add(tArticleDR);
                        }

                        // Units of use are only looked up, never created; an empty or unknown unit
                        // leaves -1.
                        int iUnitOfUseID = -1;
                        if (tLine["UnitOfUse"].ToString() != "")
                        {
                            aResultDR = dtUnitOfUse.Tables[0].Select(string.Format(ModSalesPurchase.mImpFilterUnit, tLine["UnitOfUse"]));
                            if (aResultDR.Length > 0)
                            {
                                iUnitOfUseID = FinFunc.GetObjValInt(aResultDR[0]["UnitID"], -1);
                            }
                        }

                        //!!! INSERT INVOICELINE !!
                        SqlStringExcute = DBUtils.CommandInsert();
                        SqlStringExcute.CommandText = ModSalesPurchase.mRunImportInsVouchersLines;

                        // The item text gets the same newline replacement as the invoice note.
                        string tItemText = tLine["ItemNote"].ToString();
                        if (SettingsFromDB.sett_invoice_newline_char != "")
                            tItemText = tItemText.Replace(SettingsFromDB.sett_invoice_newline_char, Environment.NewLine);

                        SqlStringExcute.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(ImpConst.IMAImpParamArticleID, iTmpArticleID));
                        SqlStringExcute.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(ImpConst.IMAImpParamProjectID, iProjectID));
                        SqlStringExcute.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(ImpConst.IMAImpParamLineImportID, iImportID));
                        SqlStringExcute.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(ImpConst.IMAImpParamVoucherID, iTmpID));
                        SqlStringExcute.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(ImpConst.IMAImpParamWorkNumber, iTmpWorkNumber));
                        SqlStringExcute.Parameters.Add(DBUtils.GetDBParamString(ImpConst.IMAImpParamDebetCredit, tLine["DebetCredit"]));
                        SqlStringExcute.Parameters.Add(DBUtils.GetDBParamString(ImpConst.IMAImpParamItemText, tItemText));
                        SqlStringExcute.Parameters.Add(DBUtils.GetDBParamDecimal(ImpConst.IMAImpParamQuantity, tLine["Quantity"]));
                        SqlStringExcute.Parameters.Add(DBUtils.GetDBParamDecimal(ImpConst.IMAImpParamUnitPrice, tLine["UnitPrice"]));
                        // Each currency value is the line value times the invoice's dExcRate; a
                        // missing source value counts as 0.
                        SqlStringExcute.Parameters.Add(DBUtils.GetDBParamDecimal(ImpConst.IMAImpParamUnitPriceCur, FinFunc.GetObjValDecimal((FinFunc.GetObjValDouble(tLine["UnitPrice"], 0) * dExcRate), 4)));
                        // Without chImpAssign the line gets the per-line VAT account, unit, VAT ID
                        // and VATPercent resolved above.
                        if (chImpAssign.Checked == false)
                        {
                            SqlStringExcute.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(ImpConst.IMAImpParamVatAccountID, iVatAccountID));
                            SqlStringExcute.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(ImpConst.IMAImpParamUnitOfUseID, iUnitOfUseID));
                            SqlStringExcute.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(ImpConst.IMAImpParamTransTypeID, iVatID));
                            SqlStringExcute.Parameters.Add(DBUtils.GetDBParamDecimal(ImpConst.IMAImpParamTaxationAmount, tLine["VATPercent"]));
                        }
                        else
                        {
                            // With chImpAssign checked every line gets the same values: the
                            // AccountID and TaxationAmount columns of the selected transaction
                            // type, and the selected unit of use.
                            SqlStringExcute.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(ImpConst.IMAImpParamVatAccountID, Functions.GetOneColFromCombo(cbTransType, "AccountID", ImpConst.IMAVatPKName)));
                            SqlStringExcute.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(ImpConst.IMAImpParamUnitOfUseID, cbUnitOfUse.SelectedValue));
                            SqlStringExcute.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(ImpConst.IMAImpParamTransTypeID, cbTransType.SelectedValue));
                            SqlStringExcute.Parameters.Add(DBUtils.GetDBParamDecimal(ImpConst.IMAImpParamTaxationAmount, Functions.MakeDouble(Functions.GetOneColFromCombo(cbTransType, "TaxationAmount", ImpConst.IMAVatPKName), pCommon.cv.DecimalPlaces)));
                        }
                        SqlStringExcute.Parameters.Add(DBUtils.GetDBParamDecimal(ImpConst.IMAImpParamUnitCost, tLine["UnitCost"]));
                        SqlStringExcute.Parameters.Add(DBUtils.GetDBParamDecimal(ImpConst.IMAImpParamUnitCostCur, FinFunc.GetObjValDecimal((FinFunc.GetObjValDouble(tLine["UnitCost"], 0) * dExcRate), 4)));
                        SqlStringExcute.Parameters.Add(DBUtils.GetDBParamDecimal(ImpConst.IMAImpParamCostPrice, tLine["CostPrice"]));
                        SqlStringExcute.Parameters.Add(DBUtils.GetDBParamDecimal(ImpConst.IMAImpParamCostPriceCur, FinFunc.GetObjValDecimal((FinFunc.GetObjValDouble(tLine["CostPrice"], 0) * dExcRate), 4)));
                        SqlStringExcute.Parameters.Add(DBUtils.GetDBParamDecimal(ImpConst.IMAAmount, tLine["TotalAmount"]));
                        SqlStringExcute.Parameters.Add(DBUtils.GetDBParamDecimal(ImpConst.IMAImpParamAmountCur, FinFunc.GetObjValDecimal((FinFunc.GetObjValDouble(tLine["TotalAmount"], 0) * dExcRate), 4)));

                        SqlStringExcute.Transaction = DBUtils.dbTransaction;
                        SqlStringExcute.ExecuteNonQuery();
                    }

                    // The bar advances once per written invoice; DoEvents handles pending window
                    // messages so the dialog repaints during a long import.
                    progBar.progBar.Value += 1;
                    progBar.Refresh();
                    Application.DoEvents();

                } // END FOR EACH IIMPORT LINES

                // These closing statements run after all invoices, still inside the transaction
                // and before the commit.
                DBUtils.RunOneSQLwException(ImpConst.mRunImportSoundAboutData, false);
                DBUtils.RunOneSQLwException(ImpConst.mRunImportFinalize, false);

                TBaseStruct tBaseStruct2 = DBUtils.RunOneSQL(ImpConst.msImpInserJournalEntries, true, false);

                // Only after the commit are the ImportCache data flushed, its counters run and its
                // lists reloaded, so the cache reflects the committed rows.
                DBUtils.Commit();
                ImportCache.FlushData();
                ImportCache.RunCounters();
                ImportCache.ReloadLists();

                // A count of 0 means every invoice was skipped or rejected, and a different
                // message is shown instead of the imported count.
                if (i == 0)
                    gf.pMessage("newDataNoSvn", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                {
                    gf.pMessage(string.Format(pLanguageClass.lngMain.TranslateOneValue("Dataimported"), i), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                // Rejected invoices, with their ImportType reason, are shown in a modal dialog
                // after the successful commit.
                if (gridViewIimportInv.Tables[0].Rows.Count > 0)
                {
                    dlgInvoiceImportOther_InvoicesWithErrors dlg = new dlgInvoiceImportOther_InvoicesWithErrors();
                    dlg.Setup(gridViewIimportInv);
                    DialogResult iResult = dlg.ShowDialog();
                    dlg.Dispose();
                }
            }
            catch (Exception ex)
            {
                // Any exception in the import rolls back the transaction, writes a log line with
                // the exception message, the count of written invoices and the last invoice
                // number, and shows a message to the user.
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("frmInvoiceImportOther;bnRead_Click() Exception: "
                                        + ex.Message
                                        + " antal linier igennem " + i.ToString()
                                        + " for worker " + tInvoiceNo);
                gf.pMessage("大失败。请从缓存中重新加载最后一次备份。");
            }
            finally
            {
                // The finally block runs on every exit from the try: after the commit, after a
                // caught exception and after the early return when FindExistingVouchers gives -1;
                // it calls Rollback and disposes the progress dialog.
                TBaseStruct tBaseStruct3 = DBUtils.Rollback();
                // progress線の色々を終了させる
                progBar.Dispose();
            }

            // Reached after a normal finish or a caught exception, but not after an early return
            // inside the try.
            DirFilesToImport();
        }
    }
}
