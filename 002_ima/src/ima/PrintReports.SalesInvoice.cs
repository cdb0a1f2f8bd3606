using System;
using System.Windows.Forms;
using FastReport;
using MySql.Data.MySqlClient;
using Utils;
using Utils.Definitions;
using DatabaseUtils;

namespace ima
{
    public partial class PrintReports
    {
        /// <summary>
        /// Prints (or previews) a sales invoice: its header (gen_salesheader, the table dlgSalesInvoiceSimple saves)
        /// and its lines (gen_salesheaderitems) in the configured sales-invoice template. The callers' flags are
        /// handed to the template as parameters of the same names. Returns false, after the message, when a query
        /// fails or the invoice does not exist.
        /// </summary>
        public static bool PrintSalesInvoice(int InvoiceID, bool isPreview, bool isFiscal, bool askCopies, bool isReceipt, Keys modifkeys, bool isHistory = false, bool saveCopy = true, bool sendByEmail = false)
        {
            try
            {
                TDataSetStruct header = DBUtils.GetDataSet("SELECT * FROM gen_salesheader WHERE SalesHeader_ID = @id",
                    new MySqlParameter[] { new MySqlParameter("@id", InvoiceID) });
                TDataSetStruct lines = DBUtils.GetDataSet("SELECT * FROM gen_salesheaderitems WHERE SalesHeader_ID = @id ORDER BY SalesHeaderItem_ID",
                    new MySqlParameter[] { new MySqlParameter("@id", InvoiceID) });
                if (header.BasePackage.Result != 0 || lines.BasePackage.Result != 0 || header.dataSet.Tables[0].Rows.Count == 0)
                {
                    FileUtils.WriteInLogIMA("PrintSalesInvoice: " + header.BasePackage.LogMessage + lines.BasePackage.LogMessage);
                    gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return false;
                }

                Report report = new Report();
                report.Load(Functions.ReportPath() + SettingsFromDB.SalesInvoiceFile);
                report.RegisterData(header.dataSet, "Sales");
                report.RegisterData(lines.dataSet, "LinesG");
                report.SetParameterValue("isFiscal", isFiscal);
                report.SetParameterValue("askCopies", askCopies);
                report.SetParameterValue("isReceipt", isReceipt);
                report.SetParameterValue("isHistory", isHistory);
                report.SetParameterValue("saveCopy", saveCopy);
                report.SetParameterValue("sendByEmail", sendByEmail);
                StartReport(report, isPreview, modifkeys);
                return true;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("General Exception -> PrintSalesInvoice: " + ex.Message);
                gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return false;
            }
        }
    }
}
