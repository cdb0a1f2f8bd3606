/*
 * Builds delivery letters from database data and hands them to StartReport for showing or
 * printing. Each method loads a report layout and reads the delivery header, the item lines, the
 * PRODUCTION patch message and a source data set. It decrypts the partner and message columns and
 * fills each item's At_Rate from a VAT lookup. The four data sets are registered as HEADER, ITEMS,
 * TAX and DELIVERYSOURCE, and database settings then drive the watermark and report parameters. A
 * failed header, item or patch query, or any exception, logs the error, shows the standard error
 * message and returns false; true is returned once StartReport has been called.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Odbc;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using FastReport;
using Utils;
using Utils.Definitions;

namespace ima
{
    public partial class PrintReports
    {
        /// <summary>
        /// Prints one delivery by ID. The letter type chooses the layout, adds the TPP-only item
        /// columns and partner name replacement, and sets the IsTransfer and SLType parameters;
        /// modifkeys is passed through unchanged to StartReport.
        /// </summary>
        public static bool PrintDeliveryLetter(Int32 ID, SysEnums.seDeliveryLetterType type, Keys modifkeys)
        {
            string strSQL;
            TDataSetStruct dsStruct;
            TDataSetStruct dsStruct_;
            TDataSetStruct dsStructPatch;
            string _disp;
            string _tppName;
            string _loc;
            try
            {
                Report DeliveryLetter = new Report();

                // Layout choice: dlt_tpp uses the TPP layout. dlt_transfer with
                // Sett_Dll_Oss_14char on uses the 14char layout. Every other case, including a
                // transfer with that setting off, falls back to Mozgalo_Int.frx.
                if (type == SysEnums.seDeliveryLetterType.dlt_tpp)
                    DeliveryLetter.Load(Functions.ReportPath() + @"FZM_TPP_YN.frx");
                else
                    if ((type == SysEnums.seDeliveryLetterType.dlt_transfer) && (SettingsFromDB.Sett_Dll_Oss_14char))
                        DeliveryLetter.Load(Functions.ReportPath() + @"Mozgalo_Int_PartnerRef_14char.frx");
                    else
                        DeliveryLetter.Load(Functions.ReportPath() + @"Mozgalo_Int.frx");

                // The header is selected by at_id equal to the main currency value and at_ref_id
                // equal to the delivery ID; ShowPrices later reads its first row.
                strSQL = @"SELECT * FROM V_DeliveryHeader WHERE at_id = " + GV.gv.MainCurrency + @" AND at_ref_id = " + ID.ToString();
                dsStruct = DatabaseUtils.DBUtils.GetDataSet(strSQL);
                // A non-zero Result means the query failed. The error is logged, the user sees the
                // default error message, and nothing is printed.
                if (dsStruct.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA(@"PrintDeliveryLetter error: " + dsStruct.BasePackage.LogMessage);
                    DialogResult res = gf.pMessage(GV.gv.ErrorMsg,
                                          MessageBoxButtons.OK,
                                          MessageBoxIcon.Exclamation, "");
                    return false;
                }

                //foreach: partnerlista
                foreach (DataRow dr1 in dsStruct.dataSet.Tables[0].Rows)
                {
                    // Partner data is stored encrypted and is decrypted in place, so the HEADER
                    // data set registered below carries readable text.
                    dr1["at_partner"] = EncodeDecode.DecryptNew(dr1["at_partner"].ToString(), GV.gv.EncodePwd);
                }

                _disp = "";
                _tppName = "";
                // Only TPP letters get the extra Disp2 and TPPName columns. For other types {1}
                // and {2} format to empty strings and the SELECT list ends at at_Name.
                if (type == SysEnums.seDeliveryLetterType.dlt_tpp)
                {
                    _disp = @" ,GetItemName(LanguageCode, 0) Disp2";
                    _tppName = @" ,GetTPPName(LanguageCode, 0) TPPName";
                }

                _loc = "";
                // The leading comma makes the location code a second CONCAT argument. With the
                // option off, the expression is CONCAT(GetItemName(LanguageCode, 0) ), which
                // yields just the item name.
                if (SettingsFromDB.Sett_DisplayItemLocationCodeOnDeliveryLetter)
                    _loc = @", '" + cUtils.cMyLocCode + @"' ";

                // {1} and {2} are optional extra columns and {4} the optional location text joined
                // to the item name; each stays empty unless its option is on. {3} is the delivery ID.
                string query = "SELECT a.*, CONCAT(GetItemName(LanguageCode, 0) {4}) at_Name {1} {2} " +
                            "FROM V_DeliveryItemLines a WHERE At_ID = {3}";
                strSQL = string.Format(query, GV.gv.UserData.LanguageID, _disp, _tppName, ID.ToString(), _loc);
                dsStruct_ = DatabaseUtils.DBUtils.GetDataSet(strSQL);
                if (dsStruct_.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA(@"PrintDeliveryLetter error: " + dsStruct_.BasePackage.LogMessage);
                    DialogResult res = gf.pMessage(GV.gv.ErrorMsg,
                                          MessageBoxButtons.OK,
                                          MessageBoxIcon.Exclamation, "");
                    return false;
                }

                foreach (DataRow dr1 in dsStruct_.dataSet.Tables[0].Rows)
                {
                    // At_Rate is overwritten for each line by a VAT lookup on the item number. A
                    // null At_Item makes Convert.ToInt32 throw, which ends in the outer catch and
                    // nothing is printed.
                    dr1["At_Rate"] = TaxUtils.Lookup("VAT", Convert.ToInt32(dr1["At_Item"]));

                    if (type == SysEnums.seDeliveryLetterType.dlt_tpp)
                    {
                        // On TPP letters a fixed partner name text in both name columns is
                        // replaced with the configured company name.
                        dr1["tPartnerName"] = dr1["tPartnerName"].ToString().Replace(@"Example Trading Company Ltd.", GV.gv.Company.Name);
                        dr1["PartnerName"]  = dr1["PartnerName"].ToString().Replace(@"Example Trading Company Ltd.", GV.gv.Company.Name);
                    }
                }

                // This message feeds the TAX data source. It is decrypted further down, after the
                // source data set has been read.
                strSQL = @"SELECT TheMessage FROM `tpatches` WHERE PatchName = 'PRODUCTION'";
                dsStructPatch = DatabaseUtils.DBUtils.GetDataSet(strSQL);
                if (dsStructPatch.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA(@"PatchGetTimestamp2 error: " + dsStructPatch.BasePackage.LogMessage);
                    DialogResult res = gf.pMessage(GV.gv.ErrorMsg,
                                          MessageBoxButtons.OK,
                                          MessageBoxIcon.Exclamation, "");
                    return false;
                }

                // Out and transfer letters take fc_Name from tCash, matched on the two characters
                // of at_number starting at position 6. Every other type calls the
                // SelLastFromSource procedure with the delivery ID.
                if(type == SysEnums.seDeliveryLetterType.dlt_out || type == SysEnums.seDeliveryLetterType.dlt_transfer) 
                    strSQL = string.Format(@"SELECT fc_Name  from V_DeliveryHeader a, tCash b where a.At_ID = 3 and a.at_ref_id = {0} and SUBSTR(a.at_number FROM 6 FOR 2)=b.fc_Value", ID);
                else
                    strSQL = string.Format(@"exec SelLastFromSource {0}", ID);

                var dsStructSource = DatabaseUtils.DBUtils.GetDataSet(strSQL);
                // Any exception while filling At_Rate here is swallowed, for example when the
                // source result has no At_Item or At_Rate column. The data set is then registered
                // with whatever rows were already updated.
                try
                {
                    foreach (DataRow dr1 in dsStructSource.dataSet.Tables[0].Rows)
                    {
                        dr1["At_Rate"] = TaxUtils.Lookup("VAT", Convert.ToInt32(dr1["At_Item"]));
                    }
                }
                catch
                {
                }

                foreach (DataRow dr1 in dsStructPatch.dataSet.Tables[0].Rows)
                {
                    dr1["TheMessage"] = EncodeDecode.DecryptNew(dr1["TheMessage"].ToString(), GV.gv.EncodePwd);
                }

                // These four names are the data source names the report binds to, so each one must
                // stay in step with the .frx layouts.
                DeliveryLetter.RegisterData(dsStruct.dataSet, "HEADER");
                DeliveryLetter.RegisterData(dsStruct_.dataSet, "ITEMS");
                DeliveryLetter.RegisterData(dsStructPatch.dataSet, "TAX");
                DeliveryLetter.RegisterData(dsStructSource.dataSet, "DELIVERYSOURCE");

                // The watermark is set only on the first page. Its text is cleared so that only
                // the centred image from the report folder appears.
                if (SettingsFromDB.WatermarkForInvoices)
                {
                    (DeliveryLetter.Pages[0] as ReportPage).Watermark.Enabled = true;
                    (DeliveryLetter.Pages[0] as ReportPage).Watermark.Image = new Bitmap(Functions.ReportPath() + "SightSm.bmp");
                    (DeliveryLetter.Pages[0] as ReportPage).Watermark.ImageSize = FastReport.WatermarkImageSize.Center;
                    (DeliveryLetter.Pages[0] as ReportPage).Watermark.Text = "";
                }
                else
                {
                    (DeliveryLetter.Pages[0] as ReportPage).Watermark.Enabled = false;
                }

                if (type == SysEnums.seDeliveryLetterType.dlt_transfer)
                    DeliveryLetter.SetParameterValue("IsTransfer", true);
                else
                    DeliveryLetter.SetParameterValue("IsTransfer", false);

                DeliveryLetter.SetParameterValue("DisplayItemLocationCode", SettingsFromDB.Sett_DisplayItemLocationCodeOnDeliveryLetter);
                DeliveryLetter.SetParameterValue("BarcodeType", SettingsFromDB.BarcodeType);

                DeliveryLetter.SetParameterValue("SLType", type.ToString());
                // Prices show only when the user may see stock prices and the header's at_close is
                // "1". An empty header result makes Rows[0] throw, which is handled by the outer
                // catch.
                DeliveryLetter.SetParameterValue("ShowPrices", (GV.gv.UserData.CanSeeStockPrices && (dsStruct.dataSet.Tables[0].Rows[0]["at_close"].ToString() == "1")));
                DeliveryLetter.SetParameterValue("DisplayWeight", SettingsFromDB.Sett_displayweightondeliveryletter);
                DeliveryLetter.SetParameterValue("ShowNetOnOSS", SettingsFromDB.Sett_shownetonoss);
                DeliveryLetter.SetParameterValue("ShowPartnerPhoneOnSlaesInvAndDeliveryLetter", SettingsFromDB.Sett_DisplayPartnerPhoneOnSlaesInvAndDeliveryLetter);
                DeliveryLetter.SetParameterValue("Sett_Use12FontForSLItemDescription", SettingsFromDB.Sett_Use12FontForSLDescription);

                // With no barcode type configured, the watermark text is empty. Otherwise it comes
                // from TaxUtils.Lookup with the company code and the delivery ID.
                if (SettingsFromDB.BarcodeType == "")
                    DeliveryLetter.SetParameterValue("WatermarkText", "");
                else
                    DeliveryLetter.SetParameterValue("WatermarkText",
                                                     TaxUtils.Lookup(
                                                     cUtils.cMyCompanyCode, ID
                                                     ));

                DeliveryLetter.PrintSettings.Copies = 1;

                StartReport(DeliveryLetter, true, modifkeys);
                return true;

            }
            catch (Exception ex)
            {
                // On any exception, DatabaseUtils.DBUtils.Rollback is called first and its result
                // is ignored. The message is then logged, the error box is shown and false is
                // returned.
                TBaseStruct bs = DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA(@"PrintDeliveryLetter error: " + ex.Message);
                DialogResult resbtn = gf.pMessage(GV.gv.ErrorMsg,
                                                 MessageBoxButtons.OK,
                                                 MessageBoxIcon.Exclamation, "");
                return false;
            }
        }

        /// <summary>
        /// Production variant of PrintDeliveryLetter for a single fixed layout. It has no letter
        /// type, so there are no TPP columns or name replacement, and the source data always comes
        /// from the tCash query. It sets only the location, barcode, price and watermark
        /// parameters; IsTransfer, SLType, weight, net, phone and font parameters are never set.
        /// </summary>
        public static bool PrintDeliveryLetter_Production(Int32 ID, Keys modifkeys)
        {
            string strSQL;
            TDataSetStruct dsStruct;
            TDataSetStruct dsStruct_;
            TDataSetStruct dsStructPatch;
            string _disp;
            try
            {
                Report PSLR = new Report();

                PSLR.Load(Functions.ReportPath() + @"Production_Transfer.frx");

                strSQL = @"SELECT * FROM V_DeliveryHeader WHERE at_id = " + GV.gv.MainCurrency + @" AND at_ref_id = " + ID.ToString();
                dsStruct = DatabaseUtils.DBUtils.GetDataSet(strSQL);
                if (dsStruct.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA(@"PrintDeliveryLetter error: " + dsStruct.BasePackage.LogMessage);
                    DialogResult res = gf.pMessage(GV.gv.ErrorMsg,
                                          MessageBoxButtons.OK,
                                          MessageBoxIcon.Exclamation, "");
                    return false;
                }

                //foreach: partnerlista
                foreach (DataRow dr1 in dsStruct.dataSet.Tables[0].Rows)
                {
                    // Decrypted before registration, exactly as in PrintDeliveryLetter, so HEADER
                    // carries readable partner text.
                    dr1["at_partner"] = EncodeDecode.DecryptNew(dr1["at_partner"].ToString(), GV.gv.EncodePwd);
                }

                _disp = "";
                // The location code is appended to the item name through CONCAT, only when the
                // setting is on.
                if (SettingsFromDB.Sett_DisplayItemLocationCodeOnDeliveryLetter) _disp = @", '" + cUtils.cMyLocCode + @"' "; //Termékhelykód megjelenítése + szünet

                // {2} holds the optional location text joined to the item name and {1} is the delivery ID.
                strSQL = string.Format(@"SELECT a.*, CONCAT(GetItemName(LanguageCode, 0) {2}) at_Name " +
                            "FROM V_DeliveryItemLines a WHERE At_ID = {1}", GV.gv.UserData.LanguageID, ID.ToString(), _disp);

                dsStruct_ = DatabaseUtils.DBUtils.GetDataSet(strSQL);
                if (dsStruct_.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA(@"PrintDeliveryLetter error: " + dsStruct_.BasePackage.LogMessage);
                    DialogResult res = gf.pMessage(GV.gv.ErrorMsg,
                                          MessageBoxButtons.OK,
                                          MessageBoxIcon.Exclamation, "");
                    return false;
                }

                foreach (DataRow dr1 in dsStruct_.dataSet.Tables[0].Rows)
                {
                    // Same VAT lookup as the standard letter. A null At_Item throws and ends in
                    // the outer catch.
                    dr1["At_Rate"] = TaxUtils.Lookup("VAT", Convert.ToInt32(dr1["At_Item"]));
                }

                strSQL = @"SELECT TheMessage FROM `tpatches` WHERE PatchName = 'PRODUCTION'";
                dsStructPatch = DatabaseUtils.DBUtils.GetDataSet(strSQL);
                if (dsStructPatch.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA(@"PatchGetTimestamp2 error: " + dsStructPatch.BasePackage.LogMessage);
                    DialogResult res = gf.pMessage(GV.gv.ErrorMsg,
                                          MessageBoxButtons.OK,
                                          MessageBoxIcon.Exclamation, "");
                    return false;
                }

                // Always uses the tCash lookup that PrintDeliveryLetter uses for out and transfer
                // letters; the stored procedure branch is never taken here.
                strSQL = string.Format(@"SELECT fc_Name  from V_DeliveryHeader a, tCash b where a.At_ID = 3 and a.at_ref_id = {0} and SUBSTR(a.at_number FROM 6 FOR 2)=b.fc_Value", ID);
                var dsStructSource = DatabaseUtils.DBUtils.GetDataSet(strSQL);
                // Errors filling At_Rate on the source rows are ignored, so the report still
                // prints with this data set as read.
                try
                {
                    foreach (DataRow dr1 in dsStructSource.dataSet.Tables[0].Rows)
                    {
                        dr1["At_Rate"] = TaxUtils.Lookup("VAT", Convert.ToInt32(dr1["At_Item"]));
                    }
                }
                catch
                {
                }

                // The patch message is decrypted in place before the TAX data source is
                // registered.
                foreach (DataRow dr1 in dsStructPatch.dataSet.Tables[0].Rows)
                {
                    dr1["TheMessage"] = EncodeDecode.DecryptNew(dr1["TheMessage"].ToString(), GV.gv.EncodePwd);
                }


                // Same four data source names as the standard letter; the Production_Transfer
                // layout binds to them by name.
                PSLR.RegisterData(dsStruct.dataSet, "HEADER");
                PSLR.RegisterData(dsStruct_.dataSet, "ITEMS");
                PSLR.RegisterData(dsStructPatch.dataSet, "TAX");
                PSLR.RegisterData(dsStructSource.dataSet, "DELIVERYSOURCE");

                if (SettingsFromDB.WatermarkForInvoices)
                {
                    (PSLR.Pages[0] as ReportPage).Watermark.Enabled = true;
                    (PSLR.Pages[0] as ReportPage).Watermark.Image = new Bitmap(Functions.ReportPath() + "SightSm.bmp");
                    (PSLR.Pages[0] as ReportPage).Watermark.ImageSize = FastReport.WatermarkImageSize.Center;
                    (PSLR.Pages[0] as ReportPage).Watermark.Text = "";
                }
                else
                {
                    (PSLR.Pages[0] as ReportPage).Watermark.Enabled = false;
                }

                PSLR.SetParameterValue("DisplayItemLocationCode", SettingsFromDB.Sett_DisplayItemLocationCodeOnDeliveryLetter);
                PSLR.SetParameterValue("BarcodeType", SettingsFromDB.BarcodeType);
                // Depends on the header's first row: at_close must be "1" and the user must be
                // allowed to see stock prices. An empty header result throws into the catch.
                PSLR.SetParameterValue("ShowPrices", (GV.gv.UserData.CanSeeStockPrices && (dsStruct.dataSet.Tables[0].Rows[0]["at_close"].ToString() == "1")));

                if (SettingsFromDB.BarcodeType == "")
                    PSLR.SetParameterValue("WatermarkText", "");
                else
                    PSLR.SetParameterValue("WatermarkText",
                                                     TaxUtils.Lookup(
                                                     cUtils.cMyCompanyCode, ID
                                                     ));

                PSLR.PrintSettings.Copies = 1;

                // The report goes to StartReport with the same arguments as the standard letter:
                // true and the caller's modifier keys.
                StartReport(PSLR, true, modifkeys);

                return true;

            }
            catch (Exception ex)
            {
                // Same failure path as PrintDeliveryLetter: Rollback is called, then the error is
                // logged, the error message is shown and false is returned.
                TBaseStruct bs = DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA(@"PrintDeliveryLetter error: " + ex.Message);
                DialogResult resbtn = gf.pMessage(GV.gv.ErrorMsg,
                                                 MessageBoxButtons.OK,
                                                 MessageBoxIcon.Exclamation, "");
                return false;
            }
        }

    }
}
