/*
 * Posts a sales delivery document to the database inside the shared transaction
 * DBUtils.dbTransaction. InsertEsedekesLevelStructure writes the document header from the dialog's
 * date and number fields. TakeOverSales walks the lines behind one source row and stamps each
 * sales_invoice_line with stock and booking data, mostly through InsertBookingLine_Sales.
 * ProcAfterOperation checks totals and the period before it creates or updates generic lines, and
 * rolls back if that step fails. Failures come back as false or -1 after a log entry or message
 * box rather than as exceptions, so callers must check the return value.
 */
using System;
using System.Windows.Forms;
using System.Data;
using pComponents;
using FastReport;
using MySql.Data.MySqlClient;
using DatabaseUtils;
using Utils;
using Defs;

namespace ima
{
    public partial class dlgDeliveryLetter : Repository.dlgBase
    {
        /// <summary>
        /// Inserts one header row with sLpStrings.sSalesInvoiceInsert, mixing the arguments with
        /// dialog state: the posting date from dtpDocDate, the number from ucDocNumber's text box,
        /// the creating user and recID as the row id. It returns RT_ResultOK cast to int on
        /// success, or -1 after logging any exception, so the caller sees no exception.
        /// </summary>
        private int InsertEsedekesLevelStructure(
            int pcOrdInvID, int pcClientID,
            string pcDocNo,
            decimal pcTotalNoVAT, decimal pcTotalInVAT
            )
        {
            try
            {
                MySqlCommand lcCommand = DBUtils.CommandInsert();
                lcCommand.CommandText = lpStrings.sSalesInvoiceInsert;
                lcCommand.Parameters.Add(DBUtils.GetDBParamDate("doc_postingdate", dtpDocDate.Value));
                lcCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("doc_type_id", pcOrdInvID));
                lcCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("source_id", pcClientID));
                lcCommand.Parameters.Add(DBUtils.GetDBParamString("doc_no", pcDocNo));
                lcCommand.Parameters.Add(DBUtils.GetDBParamString("sers", ucDocNumber.tb.Text));
                lcCommand.Parameters.Add(DBUtils.GetDBParamDecimal("total", pcTotalNoVAT));
                lcCommand.Parameters.Add(DBUtils.GetDBParamDecimal("total_in", pcTotalInVAT));
                lcCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("created_by", GV.gv.UserData.ID));
                lcCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("id", recID));
                // Binding the command to the shared transaction makes this insert part of the same
                // unit of work as the line updates in this class.
                lcCommand.Transaction = DBUtils.dbTransaction;
                lcCommand.ExecuteNonQuery();
                return (int)RetCodes.RT_ResultOK;
            }
            catch (Exception e)
            {
                FileUtils.WriteInLogIMA("InsertEsedekesLevelStructure: " + e.Message);
                return -1;
            }
        }

        private bool TakeOverSales(DataRow dr)
        {
            // When the stock setting is off, or the row has no stnDependent value, there is
            // nothing to take over, and this counts as success.
            if (!SettingsFromDB.Sett_SalesinvoiceMakestockDeprec ||
                dr["stnDependent"] == DBNull.Value)
                return true;

            // Without a pp_id the line is updated directly from the stock columns of dr. Only
            // man_no is escaped and quoted, because it goes in as text; the three id values are
            // formatted in as they stand.
            if (gf.IsEmpty(dr["pp_id"]))
            {
                DBUtils.RunOneSQLwException(String.Format(
                    "UPDATE sales_invoice_line SET spendplace_id={0},lastModifReasonCode='{1}',wn_id={2} WHERE id={3}",
                    dr["stock_spendplace_id"],
                    MySqlHelper.EscapeString(dr["man_no"].ToString()),
                    dr["stock_wn_id"],
                    dr["SrcTableID"]), false);
                return true;
            }

            // The argument is a keyed name built from SrcTableID rather than SQL text.
            // Convert.ToInt32 throws if SrcTableID is null or not numeric, and the method does not
            // catch that here.
            global::Utils.Definitions.TDataSetStruct lcTDataSetStruct = DBUtils.GetDataSet(String.Format("CommonLineCalc_id_{0}", Convert.ToInt32(dr["SrcTableID"])));
            if (lcTDataSetStruct.BasePackage.Result != (int)RetCodes.RT_ResultOK)
            {
                FileUtils.WriteInLogIMA("TakeOverSales:" + lcTDataSetStruct.BasePackage.LogMessage);
                return false;
            }
            // Each calculated line is handled on its own. A failed booking returns false at once,
            // and any updates already made stay in the open transaction for the caller to keep or
            // roll back.
            foreach (DataRow lcDRowin in lcTDataSetStruct.dataSet.Tables[0].Rows)
            {
                // Only article lines that do not already carry their own pp_id are taken over.
                if (gf.IsEmpty(lcDRowin["art_id"]) ||
                    !gf.IsEmpty(lcDRowin["pp_id"]))
                {
                    continue;
                }
                // A row with a null quantity is skipped, and the rows after it are still
                // processed.
                if (lcDRowin["quantity"] == DBNull.Value)
                {
                    continue;
                }

                // With both an account number and a local amount the line is booked; otherwise it
                // is only marked as stock-decreased.
                if (lcDRowin["art_no"] != DBNull.Value &&
                    lcDRowin["localamount"] != DBNull.Value
                   )
                {
                    if(!InsertBookingLine_Sales(
                        lcDRowin,
                        lcDRowin["art_no"],
                        lcDRowin["quantity"],
                        DBNull.Value,
                        lcDRowin["amount"],
                        DBNull.Value,
                        lcDRowin["localamount"],
                        Defs.LocalDef.BookLineType.blt_netto,
                        dtpDocDate.Value,
                        true,
                        lcDRowin["st_spendplace_id"],
                        lcDRowin["wn_id"]
                           )
                    ) { return false; }
                    // This second call passes the same row values with the account pair and each
                    // amount pair given in the opposite order.
                    if (!InsertBookingLine_Sales(
                        lcDRowin,
                        lcDRowin["quantity"],
                        lcDRowin["art_no"],
                        lcDRowin["amount"],
                        DBNull.Value,
                        lcDRowin["localamount"],
                        DBNull.Value,
                        Defs.LocalDef.BookLineType.blt_netto,
                        dtpDocDate.Value,
                        true,
                        lcDRowin["st_spendplace_id"],
                        lcDRowin["wn_id"]
                           )
                    )
                    {
                        return false;
                    }
                }
                else
                {
                    // Uses the same shared transaction as the booking updates, so the flag is set
                    // or undone together with them.
                    MySqlCommand lcCommand = DBUtils.CommandInsert();
                    lcCommand.CommandText = "UPDATE SALES_INVOICE_LINE SET stock_decreased=1 WHERE id=?id_3356210";
                    lcCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("id_3356210", lcDRowin["SrcTableID"]));
                    lcCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("plannedstockmoves_id_3356377", lcDRowin["plannedstockmoves_id"]));
                    lcCommand.Transaction = DBUtils.dbTransaction;
                    lcCommand.ExecuteNonQuery();
                }
            }
            return true;
        }

        /// <summary>
        /// Static, so it relies only on its arguments and shared globals, not on dialog state. It
        /// updates the sales_invoice_line row whose id is dr["SrcTableID"] and also sets
        /// stock_decreased=1. It returns true once the command runs, whatever row count comes back.
        /// </summary>
        public static bool InsertBookingLine_Sales(
            DataRow dr,
            object GLAID, object ContraGLAID,
            object Debit, object Credit,
            object Debit_LCY, object Credit_LCY,
            LocalDef.BookLineType LineType,
            int PostingDate,
            bool IsForStockDecr,
            object spendplace_id,
            object wn_id
            )
        {
            // If validation fails, nothing is written: the user gets a message, GLAID is logged,
            // and the method returns false.
            if (!Functions.BeforeBookingValidations(GLAID, ContraGLAID))
            {
                gf.pMessage(
                    "PMessage_InsertBookingLine_Sales_fals",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                FileUtils.WriteInLogIMA("InsertBookingLine_Sales: false:" + GLAID + "\n");
                return false;
            }

            try
            {
                MySqlCommand lcCommand = DBUtils.CommandUpdate();
                lcCommand.CommandText = "UPDATE sales_invoice_line SET stock_decreased=1," +
                    "spendplace_id=?spendplace_id_248405,wn_id=?wn_id_248366,modified_by=?modified_by_248033," +
                    "modified=?modified_248060,lastModifReasonCode=?LastModifReasonCode_248095,NetChange=?Netchange_248122," +
                    "NetChangeContraGLAID=?NetChangeContraGLAID_248147," +
                    "totalvat=?totalvat_248178,totalvat_lcy=?totalvat_lcy_248203,quantity=?quantity_248230,sourceGLACOADescription=?sourceGLACOADescription_248263," +
                    "modifiedAsDated=?modifiedAsDated_248298" +
                    ",modifiedAtDateTime=?modifiedAtDateTime_248333" +
                    ",PostingDate=?PostingDate_248438" +
                    ",LineType=?LocalDef.BookLineType_827547" +
                    ",LocalGLACOADescription=?LocalDescription_248543 WHERE id=?id_3359354";
                // The parameters are bound by name, so the order in which they are added does not
                // matter. Which column gets which argument is decided by the pairing of names
                // here, not by the names of this method's parameters.
                lcCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("spendplace_id_248405", spendplace_id));
                lcCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("wn_id_248366", wn_id));

                lcCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("modified_by_248033", GV.gv.UserData.ID));
                lcCommand.Parameters.Add(DBUtils.GetDBParamDateTime("modified_248060", GV.gv.ServerDate.date));
                // The source row's man_no is stored as the reason code, the same value the direct
                // UPDATE in TakeOverSales writes.
                lcCommand.Parameters.Add(DBUtils.GetDBParamString("LastModifReasonCode_248095", dr["man_no"].ToString()));
                lcCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("Netchange_248122", GLAID));
                lcCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("NetChangeContraGLAID_248147", ContraGLAID));
                lcCommand.Parameters.Add(DBUtils.GetDBParamDecimal("totalvat_248178", Debit));
                lcCommand.Parameters.Add(DBUtils.GetDBParamDecimal("totalvat_lcy_248203", Credit));
                lcCommand.Parameters.Add(DBUtils.GetDBParamDecimal("quantity_248230", Debit_LCY));
                lcCommand.Parameters.Add(DBUtils.GetDBParamDecimal("sourceGLACOADescription_248263", Credit_LCY));
                lcCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("modifiedAsDated_248298", dr["modifiedAsDated"]));
                lcCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("id_3359354", dr["SrcTableID"]));
                lcCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("modifiedAtDateTime_248333", dr["modifiedAtDateTime"]));
                // PostingDate reaches this method as an int and is passed to GetDBParamDate as it
                // is; in TakeOverSales it comes from dtpDocDate.Value.
                lcCommand.Parameters.Add(DBUtils.GetDBParamDate("PostingDate_248438", PostingDate));
                lcCommand.Parameters.Add(DBUtils.GetDBParamInt32("LocalDef.BookLineType_827547", (int)LineType));
                lcCommand.Parameters.Add(DBUtils.GetDBParamString("LocalDescription_248543", dr["showdescr"]));
                lcCommand.Transaction = DBUtils.dbTransaction;
                int i = lcCommand.ExecuteNonQuery();
                return true;
            }
            catch (Exception e)
            {
                // Any database error is logged and shown, then reported as false, so TakeOverSales
                // stops its loop.
                FileUtils.WriteInLogIMA("InsertBookingLine_Sales: false:" + e.Message);
                DialogResult GLCalcBookingerr =
                    gf.pMessage(
                    "PMessage_GLCalcBookingerr",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return false;
            }


        }

        private void PrintBarcodes()
        {
            // A modal barcode dialog for the current recID; the dialog's result is not used, and
            // the form is disposed right after it closes.
            dlgPrintBarcodes lcdlg = new dlgPrintBarcodes();
            lcdlg.Setup(recID, -1);
            DialogResult lcDRes = lcdlg.ShowDialog(); lcdlg.Dispose();
        }

        private bool ProcAfterOperation(DataRow dr)
        {
            int nettototal, nettototal_chk;
            // A value of "1" means a new insert; for example, "2" or an empty value skips both
            // checks and goes to the update branch.
            if (dr["NumberOfRecordsOnInsert"].ToString() == "1")
            {
                // Both totals are read as whole numbers with 0 as the fallback argument. For
                // example, 100.4 and 100.6 would compare as different only if rounding gives
                // different integers, so the check works at that precision.
                nettototal = FinFunc.GetObjValInt(dr["nettovalue_lcy"], 0);
                nettototal_chk = FinFunc.GetObjValInt(dr["nettovalue_lcy_chk"], 0);
                if (nettototal != nettototal_chk)
                {
                    DialogResult lcVDRet = gf.pMessage(
                       "PMessage_WrongTotalAmount",
                       MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return false;
                }
            }
            if (dr["NumberOfRecordsOnInsert"].ToString() == "1")
            {
                // Any row found for this id means the period has already been set forward, so the
                // insert is refused and showdescr is named in the message.
                global::Utils.Definitions.TDataSetStruct lcTDataSetStruct = DBUtils.GetDataSet("SELECT YEAR(date) y,VALUE FROM fin_periodsetting WHERE ID=" + dr["SrcTableID"].ToString() + " LIMIT 1");
                if (lcTDataSetStruct.BasePackage.Result != (int)RetCodes.RT_ResultOK)
                {
                    DialogResult lcVDRet = gf.pMessage(
                       "PMessage_InsertBookingLine_Sales_arrow",
                       MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    FileUtils.WriteInLogIMA("ProcAfterOperation: " + lcTDataSetStruct.BasePackage.LogMessage);
                    return false;
                }
                if (lcTDataSetStruct.dataSet.Tables[0].Rows.Count > 0)
                {
                    DialogResult lcVDRet = gf.pMessage(
                       global::Utils.pLanguageClass.lngMain.TranslateOneValue("IsForwardInsertedPeriod")
                       + " - " + dr["showdescr"],
                       MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return false;
                }
            }
            bool CreatedOK = false;
            // The same two combo selections and the constant 2 go to both branches; only insert
            // versus update differs.
            if (dr["NumberOfRecordsOnInsert"].ToString() == "1")
                CreatedOK = CreateGenericLines_SalesInvoice(dr, Functions.ComboSelValue(c2358056dcc02b3613e64c8de891fea10), Functions.ComboSelValue(c5056395f5b7ade3b608fdea5a31215ed), 2);
            else
                CreatedOK = UpdateGenericLines_SalesInvoice(dr, Functions.ComboSelValue(c2358056dcc02b3613e64c8de891fea10), Functions.ComboSelValue(c5056395f5b7ade3b608fdea5a31215ed), 2);
            if (!CreatedOK)
            {
                // The rollback runs only on this path. The earlier refusals return false without
                // rolling back, which leaves the transaction to the caller.
                global::Utils.Definitions.TBaseStruct lcBasicStruct = DBUtils.Rollback();
                DialogResult lcVDRet = gf.pMessage(
                    "PMessage_CreateGenericLines_SalesInvoice_fals",
                       MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return false;
            }
            else
                return true;
        }
    }
}
