/*
 * Builds a FastReport delivery letter for one invoice ID, in a purchase and a sales variant that
 * follow the same steps. Each method loads a .frx template and runs stored-procedure calls for
 * invoice totals, item lines, company data and payment-type data. It rewrites some columns row by
 * row, registers the four datasets under fixed names, and sets the watermark and report parameters
 * before passing the report to StartReport. A failed query or any exception ends the method with
 * false after logging and a message box. The two methods differ only in the template file, the log
 * tags, the b2b_code formatting on sales totals and the DL_TYPE value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FastReport;
using FastReport.Export.Pdf;
using ImaCommonSettings;
using Microsoft.VisualBasic;
using Utils;
using Utils.Definitions;
using DatabaseUtils;
using System.Data;
using System.Drawing.Printing;

namespace ima
{
    public partial class PrintReports
    {

        /// <summary>
        /// Returns true once the report has been passed to StartReport, or false on an early exit;
        /// modifkeys is passed on to StartReport unchanged.
        /// </summary>
        public static bool PrintDeliveryLetterFromPurchaseInvoice(int InvoiceID, Keys modifkeys)
        {
            try
            {
                Report report = new Report();

                // The template is read from the folder returned by Functions.ReportPath, so a
                // missing file throws and lands in the outer catch.
                report.Load(Functions.ReportPath() + @"DeliveryLetterFromPurchaseInvoice.frx");
                // The main currency is quoted as a string literal and the invoice ID is inlined as
                // a number; this dataset becomes InvoiceDetails.
                string query_string = @"Call ima_ListInvoiceDetailsTotal('" + GV.gv.MainCurrency + "'," + InvoiceID;
                TDataSetStruct dataSet_DS_0 = DBUtils.GetDataSet(query_string);
                // A non-zero Result means the query failed. The method logs, warns and returns before
                // any report data is registered.
                if (dataSet_DS_0.BasePackage.Result != 0)
                {
                    // Each query has its own tag in the log (#78 here, #77 for the item lines), so
                    // a logged failure identifies which call failed.
                    FileUtils.WriteInLogIMA("Error: SQL #78" + dataSet_DS_0.BasePackage.LogMessage);
                    DialogResult dialogResult = gf.pMessage("_SQL_", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }

                // Stays empty unless the location setting is on; either way it is sent as the
                // quoted third argument, for example '' or '__SHOW_COD_LOC__'.
                string show_location = "";

                if (SettingsFromDB.Sett_DisplayItemLocationCodeOnDeliveryLetter)
                    show_location = "__SHOW_COD_LOC__";

                // {0} is the user's language ID, {1} the invoice ID and {2} the location flag, so
                // language 2 and invoice 15 give "Call ima_ListInvoiceDetailsForDeliveryLetter(2,
                // 15, '')".
                query_string = String.Format(@"Call ima_ListInvoiceDetailsForDeliveryLetter({0}, {1}, '{2}')", GV.gv.UserData.LanguageID, InvoiceID, show_location);

                TDataSetStruct dataSet_DS_A = DBUtils.GetDataSet(query_string);
                if (dataSet_DS_A.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("Error: SQL #77" + dataSet_DS_A.BasePackage.LogMessage);
                    DialogResult dialogResult = gf.pMessage("_SQL_", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }

                // If the lookup throws on any row, the empty catch ends the loop: rows already
                // rewritten keep the looked-up code, and later rows keep the value the query
                // returned.
                try
                {
                    foreach (DataRow dr in dataSet_DS_A.dataSet.Tables[0].Rows)
                    {
                        // txt_code is replaced by the "item_code" lookup for the row's
                        // b2b_id_partner; Convert.ToInt32 throws on a DBNull partner ID, which
                        // ends the loop as described above.
                        dr["txt_code"] = MainWindow.DoSearchCode("item_code", Convert.ToInt32(dr["b2b_id_partner"]));
                    }
                }
                catch { }


                // This dataset is registered as CompanyDatas and is also the one whose passwords
                // are decrypted below.
                query_string = "call ima_buyerandseller('PurchaseInvoice', 0)";
                TDataSetStruct dataSet_DS_B = DBUtils.GetDataSet(query_string);
                if (dataSet_DS_B.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("Error: SQL #2" + dataSet_DS_B.BasePackage.LogMessage);
                    DialogResult dialogResult = gf.pMessage("_SQL_", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }

                string condition = "";
                // The invoice ID is placed inside a quoted WHERE clause passed as one string
                // argument, such as ' WHERE pm_id=15 '.
                condition = string.Format("call ima_paymenttype_details(' WHERE pm_id={0} ')", InvoiceID);

                TDataSetStruct dataSet_DS_C = DBUtils.GetDataSet(condition);


                // As with the item lines, an exception on any row stops the b2b_code rewrite for
                // the remaining rows without failing the print.
                try
                {
                    foreach (DataRow dr in dataSet_DS_C.dataSet.Tables[0].Rows)
                    {

                        dr["b2b_code"] = MainWindow.DoSearchCode("id_number", Convert.ToInt32(dr["b2b_id_partner"]));
                    }
                }
                catch { }


                // Every txt_password in the company rows is replaced by its decrypted text, using
                // the key in GV.gv.EncodePwd, before the dataset reaches the report.
                foreach (DataRow dr in dataSet_DS_B.dataSet.Tables[0].Rows)
                {
                    dr["txt_password"] = EncodeDecode.DecryptNew(dr["txt_password"].ToString(), GV.gv.EncodePwd);
                }


                // The report refers to the datasets by these names, so renaming one here breaks
                // the matching data source in the template.
                report.RegisterData(dataSet_DS_0.dataSet, "InvoiceDetails");
                report.RegisterData(dataSet_DS_A.dataSet, "ItemDatas");
                report.RegisterData(dataSet_DS_C.dataSet, "PaymentTypeData");
                report.RegisterData(dataSet_DS_B.dataSet, "CompanyDatas");


                // Only the first page is changed, and it is cast to ReportPage to reach its
                // Watermark; the text is blanked so only the centred image shows.
                if (SettingsFromDB.WatermarkForInvoices)
                {
                    ((ReportPage)report.Pages[0]).Watermark.Enabled = true;
                    ((ReportPage)report.Pages[0]).Watermark.Image = new Bitmap(Functions.ReportPath() + @"DemoWatermark.png");
                    ((ReportPage)report.Pages[0]).Watermark.ImageSize = WatermarkImageSize.Center;
                    ((ReportPage)report.Pages[0]).Watermark.Text = "";
                }
                else
                {
                    ((ReportPage)report.Pages[0]).Watermark.Enabled = false;
                }


                // DL_TYPE receives the enum member's name as a string, so this letter is marked
                // dlt_in while the sales variant passes dlt_out.
                report.SetParameterValue("IS_INVOICE", false);
                report.SetParameterValue("DL_TYPE", SysEnums.seDeliveryLetterType.dlt_in.ToString());
                report.SetParameterValue("SHOW_COMPANY_DET", false);

                report.SetParameterValue("ShowLocation", SettingsFromDB.Sett_DisplayItemLocationCodeOnDeliveryLetter);

                report.PrintSettings.Copies = 1;


                // Hands the prepared report and the caller's modifier keys to StartReport; this
                // method then returns true whatever StartReport does, unless it throws.
                StartReport(report, true, modifkeys);


            }
            catch (Exception err)
            {
                // Any exception from loading, the queries, the row rewrites, the watermark bitmap
                // or StartReport ends here: DBUtils.Rollback is called, the message is logged and
                // the same generic message box is shown.
                TBaseStruct bs = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("PrintDeliveryLetter: " + err.Message);
                DialogResult dialogResult = gf.pMessage("_SQL_", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            return true;



        }

        /// <summary>
        /// Sales counterpart of PrintDeliveryLetterFromPurchaseInvoice with the same return rules;
        /// it loads the sales template and formats partner ID numbers in the totals.
        /// </summary>
        public static bool PrintDeliveryLetterFromSalesInvoice(int InvoiceID, Keys modifkeys)
        {
            try
            {
                Report report = new Report();
                report.Load(Functions.ReportPath() + @"DeliveryLetterFromSalesInvoice.frx");
                string query_string = @"Call ima_ListInvoiceDetailsTotal('" + GV.gv.MainCurrency + "'," + InvoiceID;
                TDataSetStruct dataSet_DS_0 = DBUtils.GetDataSet(query_string);
                if (dataSet_DS_0.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("Error: SQL #770" + dataSet_DS_0.BasePackage.LogMessage);
                    DialogResult dialogResult = gf.pMessage("_SQL_", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }

                // Each totals row's b2b_code is rewritten with PartnerUtils.FormatIDNumber; there
                // is no inner try here, so an exception goes to the outer catch and the method
                // returns false.
                foreach (DataRow dr in dataSet_DS_0.dataSet.Tables[0].Rows)
                {
                    dr["b2b_code"] = PartnerUtils.FormatIDNumber(dr["b2b_code"].ToString());
                }

                string show_location = "";

                if (SettingsFromDB.Sett_DisplayItemLocationCodeOnDeliveryLetter)
                    show_location = "__SHOW_COD_LOC__";


                // The invoice ID is concatenated into the format text itself, so only two
                // placeholders remain: {0} for the language and {1} for the location flag.
                query_string = String.Format(@"Call ima_ListInvoiceDetailsForDeliveryLetter({0}, " + InvoiceID + @", '{1}')", GV.gv.UserData.LanguageID, show_location);

                TDataSetStruct dataSet_DS_A = DBUtils.GetDataSet(query_string);
                if (dataSet_DS_A.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("Error: SQL #771" + dataSet_DS_A.BasePackage.LogMessage);
                    DialogResult dialogResult = gf.pMessage("_SQL_", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }

                try
                {
                    foreach (DataRow dr in dataSet_DS_A.dataSet.Tables[0].Rows)
                    {
                        dr["txt_code"] = MainWindow.DoSearchCode("item_code", Convert.ToInt32(dr["b2b_id_partner"]));
                    }
                }
                catch { }


                // Uses the same call, arguments and log tag as the purchase variant to fill
                // CompanyDatas.
                query_string = "call ima_buyerandseller('PurchaseInvoice', 0)";
                TDataSetStruct dataSet_DS_B = DBUtils.GetDataSet(query_string);
                if (dataSet_DS_B.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("Error: SQL #2" + dataSet_DS_B.BasePackage.LogMessage);
                    DialogResult dialogResult = gf.pMessage("_SQL_", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }

                string condition = "";
                condition = string.Format("call ima_paymenttype_details(' WHERE pm_id={0} ')", InvoiceID);

                TDataSetStruct dataSet_DS_C = DBUtils.GetDataSet(condition);

                try
                {
                    foreach (DataRow dr in dataSet_DS_C.dataSet.Tables[0].Rows)
                    {
                        dr["b2b_code"] = MainWindow.DoSearchCode("id_number", Convert.ToInt32(dr["b2b_id_partner"]));
                    }
                }
                catch { }

                foreach (DataRow dr in dataSet_DS_B.dataSet.Tables[0].Rows)
                {
                    dr["txt_password"] = EncodeDecode.DecryptNew(dr["txt_password"].ToString(), GV.gv.EncodePwd);
                }


                report.RegisterData(dataSet_DS_0.dataSet, "InvoiceDetails");
                report.RegisterData(dataSet_DS_A.dataSet, "ItemDatas");
                report.RegisterData(dataSet_DS_C.dataSet, "PaymentTypeData");
                report.RegisterData(dataSet_DS_B.dataSet, "CompanyDatas");

                if (SettingsFromDB.WatermarkForInvoices)
                {
                    ((ReportPage)report.Pages[0]).Watermark.Enabled = true;
                    ((ReportPage)report.Pages[0]).Watermark.Image = new Bitmap(Functions.ReportPath() + @"DemoWatermark.png");
                    ((ReportPage)report.Pages[0]).Watermark.ImageSize = WatermarkImageSize.Center;
                    ((ReportPage)report.Pages[0]).Watermark.Text = "";
                }
                else
                {
                    ((ReportPage)report.Pages[0]).Watermark.Enabled = false;
                }

                report.SetParameterValue("IS_INVOICE", false);
                // Marks the letter as outgoing; every other parameter matches the purchase
                // variant.
                report.SetParameterValue("DL_TYPE", SysEnums.seDeliveryLetterType.dlt_out.ToString());
                report.SetParameterValue("SHOW_COMPANY_DET", false);

                report.SetParameterValue("ShowLocation", SettingsFromDB.Sett_DisplayItemLocationCodeOnDeliveryLetter);

                report.PrintSettings.Copies = 1;


                StartReport(report, true, modifkeys);


            }
            catch (Exception err)
            {
                // Same handling as the purchase variant: rollback, log entry prefixed
                // "PrintDeliveryLetter: " and a generic message, then false.
                TBaseStruct bs = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("PrintDeliveryLetter: " + err.Message);
                DialogResult dialogResult = gf.pMessage("_SQL_", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            return true;



        }

    }
}
