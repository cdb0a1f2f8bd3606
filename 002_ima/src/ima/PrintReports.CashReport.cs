/*
 * Builds a cash receipt report for one cash record from a FastReport template, then either
 * previews or prints it or exports it to PDF. CashReport runs two queries, one for the record
 * header and one for its item lines, and checks both results. It fills named text objects in the
 * template with company data and with labels for income or expense, then registers both datasets
 * and sets the copy names and the watermark. When IsHistory is true it increments the stored print
 * counter before any output. It then passes the report to StartReport, or prepares it and exports
 * a PDF to the temp folder and returns that file's path.
 */
using System;
using System.IO;
using FastReport;
using System.Data;
using System.Windows.Forms;
using DatabaseUtils;
using System.Drawing;
using static ima.SysEnums;
using System.Drawing.Printing;
using FastReport.Export.Pdf;
using Utils;
using Utils.Definitions;

namespace ima
{
    public partial class PrintReports
    {

        /// <summary>
        /// Returns the PDF path only when save_as_file is true and the export succeeds. Every other
        /// path returns an empty string: preview or print, a failed query, or any exception.
        /// closeTransaction is used only by the print-counter update, so it has an effect only when
        /// IsHistory is true. modifkeys is passed unchanged to StartReport.
        /// </summary>
        public static string CashReport(int CashID, SysEnums.seCashType cashType, bool isPreview, bool IsHistory, bool closeTransaction, Keys modifkeys, bool save_as_file = false)
        {
            // Any exception in the body is logged with the "Print Receipt2" prefix and reported
            // with the generic error message. This includes reading Rows[0] when the header query
            // found no matching record.
            try
            {
                // Header query: at most the records with this CashID that are not cancelled and
                // belong to the current company. The two grouped subqueries over ima_cash_write
                // supply the earliest and latest WriteDate per CashID as WriteStart and WriteEnd.
                // Because these are left joins, a record with no partner or no write rows is still
                // returned, with those columns null.
                string qry = "select i.*, p.PartnerName, p.Registration, p.CertificateNO, p.PartnerAddress, p.PartnerLocality, p.PartnerPostcode, ws.WriteStart, we.WriteEnd " +
                "from IMA_cash as i " +
                "left join IMA_partner as p " +
                "on i.PartnerID = p.PartnerID " +
                "left join (SELECT CashID,min(WriteDate) as WriteStart FROM `ima_cash_write` group by CashID) as ws " +
                "on i.CashID = ws.CashID " +
                "left join (SELECT CashID,max(WriteDate) as WriteEnd FROM `ima_cash_write` group by CashID) as we " +
                "on i.CashID = we.CashID " +
                "where Cancelled = 0 and i.CashID = " + CashID.ToString() + " and i.CompanyID = " + GV.gv.OwnCompanyID.ToString();
                // Items are matched to the cash record by global id, with both sides compared as
                // trimmed text. IMA_nominal is joined twice, as n and as m, with separate
                // item-type filters ('4','5' versus '8','7','10'). So for each item at most one of
                // the two column sets is filled, depending on its type.
                string qry_items = " SELECT ci.count, c.course, c.multiplier, ci.value_in_nominal, ci.nominal_id as " + '"' + "id" + '"' + ", n.*, m.* "
                            + " FROM IMA_cash as i"
                            + " left join IMA_cash_items as ci"
                            + " on TRIM(CAST(ci.cash_global_id AS CHAR)) = TRIM(CAST(i.cashglobalid AS CHAR))"
                            + " left join IMA_courses as c"
                            + " on "
                            + " ci.courseglobalid = c.courseglobalid"
                            + " left join IMA_nominal as n"
                            + " on TRIM(CAST(ci.nominal_global_id AS CHAR)) = TRIM(CAST(n.global_id AS CHAR)) and ci.type in ('4','5') "
                            + " left join IMA_nominal as m"
                            + " on TRIM(CAST(ci.nominal_global_id AS CHAR)) = TRIM(CAST(m.global_id AS CHAR)) and ci.type in ('8','7','10') "
                            + " where i.CashID = " + CashID.ToString() + ";";

                // Both queries run before either result is checked. Report work starts only if
                // both returned Result 0; otherwise the else branch below logs both log messages.
                TDataSetStruct Receipt = DBUtils.GetDataSet(qry);
                TDataSetStruct Receipt_Items = DBUtils.GetDataSet(qry_items);
                if ((Receipt.BasePackage.Result == 0) && (Receipt_Items.BasePackage.Result == 0))
                {
                    // Partner names are converted through PartnerUtils.SetPartnerName before the
                    // dataset is registered, so the template shows the converted name rather than
                    // the stored value.
                    foreach (DataRow row in Receipt.dataSet.Tables[0].Rows)
                        row["PartnerName"] = PartnerUtils.SetPartnerName((row["PartnerName"].ToString()));

                    string cashoperation = "";
                    cashoperation = "Reports/ima_cash_report.frx";
                    Report fReport = new Report();
                    // The template path is the application report path plus a fixed relative file
                    // name.
                    fReport.Load(Functions.ReportPath() + cashoperation);
                    // Every text object is looked up by name and written only when the template
                    // contains it, so a missing field is skipped rather than failing. Names with
                    // and without the 1 suffix receive identical text.
                    TextObject lblFinCode = (TextObject)fReport.FindObject("FinCode");
                    if (!(lblFinCode is null)) lblFinCode.Text = GV.gv.Company.FinancialCode;
                    lblFinCode = (TextObject)fReport.FindObject("FinCode1");
                    if (!(lblFinCode is null)) lblFinCode.Text = GV.gv.Company.FinancialCode;

                    // If Income (Приход)
                    if (cashType == SysEnums.seCashType.cash_in)
                    {
                        // Income branch: type labels, history labels and the title all use the
                        // translated income texts. Any cashType other than cash_in takes the
                        // expense branch below.
                        lblFinCode = (TextObject)fReport.FindObject("ReceiptType");
                        if (!(lblFinCode is null)) lblFinCode.Text = pLanguageClass.lngReps.TranslateOneValue("Приход");

                        lblFinCode = (TextObject)fReport.FindObject("ReceiptType1");
                        if (!(lblFinCode is null)) lblFinCode.Text = pLanguageClass.lngReps.TranslateOneValue("Приход");

                        lblFinCode = (TextObject)fReport.FindObject("ReceiptTypeHead");
                        if (!(lblFinCode is null)) lblFinCode.Text = pLanguageClass.lngReps.TranslateOneValue("Приход");

                        lblFinCode = (TextObject)fReport.FindObject("ReceiptType1Head");
                        if (!(lblFinCode is null)) lblFinCode.Text = pLanguageClass.lngReps.TranslateOneValue("Приход");

                        lblFinCode = (TextObject)fReport.FindObject("FinOperationNoHistory");
                        if (!(lblFinCode is null)) lblFinCode.Text = pLanguageClass.lngReps.TranslateOneValue("Приходен касов ордер");

                        lblFinCode = (TextObject)fReport.FindObject("FinOperationNoHistory1");
                        if (!(lblFinCode is null)) lblFinCode.Text = pLanguageClass.lngReps.TranslateOneValue("Приходен касов ордер");

                        lblFinCode = (TextObject)fReport.FindObject("FinOperationDateHistory");
                        if (!(lblFinCode is null)) lblFinCode.Text = pLanguageClass.lngReps.TranslateOneValue("Приходен касов ордер");

                        lblFinCode = (TextObject)fReport.FindObject("FinOperationDateHistory1");
                        if (!(lblFinCode is null)) lblFinCode.Text = pLanguageClass.lngReps.TranslateOneValue("Приходен касов ордер");

                        lblFinCode = (TextObject)fReport.FindObject("FinOperationNo");
                        if (!(lblFinCode is null))
                        {
                            // Title number: CashNo when it is not blank after trimming, otherwise
                            // RecordID. For example, a blank CashNo with RecordID 57 gives the
                            // translated order label, " № 57", a space and the translated suffix.
                            // Both branches append the same suffix.
                            if (Receipt.dataSet.Tables[0].Rows[0]["CashNo"].ToString().Trim() == "")
                                lblFinCode.Text = pLanguageClass.lngReps.TranslateOneValue("Приходен касов ордер") + " № " + Receipt.dataSet.Tables[0].Rows[0]["RecordID"].ToString() + " " + pLanguageClass.lngReps.TranslateOneValue("възстановен документ");
                            else
                                lblFinCode.Text = pLanguageClass.lngReps.TranslateOneValue("Приходен касов ордер") + " № " + Receipt.dataSet.Tables[0].Rows[0]["CashNo"].ToString() + " " + pLanguageClass.lngReps.TranslateOneValue("възстановен документ");
                        }

                        lblFinCode = (TextObject)fReport.FindObject("FinOperationNo1");
                        if (!(lblFinCode is null))
                        {
                            if (Receipt.dataSet.Tables[0].Rows[0]["CashNo"].ToString().Trim() == "")
                                lblFinCode.Text = pLanguageClass.lngReps.TranslateOneValue("Приходен касов ордер") + " № " + Receipt.dataSet.Tables[0].Rows[0]["RecordID"].ToString() + " " + pLanguageClass.lngReps.TranslateOneValue("възстановен документ");
                            else
                                lblFinCode.Text = pLanguageClass.lngReps.TranslateOneValue("Приходен касов ордер") + " № " + Receipt.dataSet.Tables[0].Rows[0]["CashNo"].ToString() + " " + pLanguageClass.lngReps.TranslateOneValue("възстановен документ");
                        }
                    }
                    else
                    {
                        // Expense branch: the same objects and the same number rule as the income
                        // branch, with the expense texts in place of the income texts.
                        lblFinCode = (TextObject)fReport.FindObject("ReceiptType");
                        if (!(lblFinCode is null)) lblFinCode.Text = pLanguageClass.lngReps.TranslateOneValue("Разход");

                        lblFinCode = (TextObject)fReport.FindObject("ReceiptType1");
                        if (!(lblFinCode is null)) lblFinCode.Text = pLanguageClass.lngReps.TranslateOneValue("Разход");

                        lblFinCode = (TextObject)fReport.FindObject("ReceiptTypeHead");
                        if (!(lblFinCode is null)) lblFinCode.Text = pLanguageClass.lngReps.TranslateOneValue("Разход");

                        lblFinCode = (TextObject)fReport.FindObject("ReceiptType1Head");
                        if (!(lblFinCode is null)) lblFinCode.Text = pLanguageClass.lngReps.TranslateOneValue("Разход");

                        lblFinCode = (TextObject)fReport.FindObject("FinOperationNoHistory");
                        if (!(lblFinCode is null)) lblFinCode.Text = pLanguageClass.lngReps.TranslateOneValue("Разходен касов ордер");

                        lblFinCode = (TextObject)fReport.FindObject("FinOperationNoHistory1");
                        if (!(lblFinCode is null)) lblFinCode.Text = pLanguageClass.lngReps.TranslateOneValue("Разходен касов ордер");

                        lblFinCode = (TextObject)fReport.FindObject("FinOperationDateHistory");
                        if (!(lblFinCode is null)) lblFinCode.Text = pLanguageClass.lngReps.TranslateOneValue("Разходен касов ордер");

                        lblFinCode = (TextObject)fReport.FindObject("FinOperationDateHistory1");
                        if (!(lblFinCode is null)) lblFinCode.Text = pLanguageClass.lngReps.TranslateOneValue("Разходен касов ордер");

                        lblFinCode = (TextObject)fReport.FindObject("FinOperationNo");
                        if (!(lblFinCode is null))
                        {
                            // Same choice between CashNo and RecordID as in the income branch, for
                            // both title objects.
                            if (Receipt.dataSet.Tables[0].Rows[0]["CashNo"].ToString().Trim() == "")
                                lblFinCode.Text = pLanguageClass.lngReps.TranslateOneValue("Разходен касов ордер") + " № " + Receipt.dataSet.Tables[0].Rows[0]["RecordID"].ToString() + " " + pLanguageClass.lngReps.TranslateOneValue("възстановен документ");
                            else
                                lblFinCode.Text = pLanguageClass.lngReps.TranslateOneValue("Разходен касов ордер") + " № " + Receipt.dataSet.Tables[0].Rows[0]["CashNo"].ToString() + " " + pLanguageClass.lngReps.TranslateOneValue("възстановен документ");
                        }

                        lblFinCode = (TextObject)fReport.FindObject("FinOperationNo1");
                        if (!(lblFinCode is null))
                        {
                            if (Receipt.dataSet.Tables[0].Rows[0]["CashNo"].ToString().Trim() == "")
                                lblFinCode.Text = pLanguageClass.lngReps.TranslateOneValue("Разходен касов ордер") + " № " + Receipt.dataSet.Tables[0].Rows[0]["RecordID"].ToString() + " " + pLanguageClass.lngReps.TranslateOneValue("възстановен документ");
                            else
                                lblFinCode.Text = pLanguageClass.lngReps.TranslateOneValue("Разходен касов ордер") + " № " + Receipt.dataSet.Tables[0].Rows[0]["CashNo"].ToString() + " " + pLanguageClass.lngReps.TranslateOneValue("възстановен документ");
                        }
                    }


                    // The address does not depend on cash type: postcode and locality on the first
                    // line, street and number on the second, taken from the current company.
                    lblFinCode = (TextObject)fReport.FindObject("FinOperation");
                    if (!(lblFinCode is null))
                        lblFinCode.Text = GV.gv.Company.Postcode + " " + GV.gv.Company.Locality + Environment.NewLine + GV.gv.Company.StreetAndNumber;

                    lblFinCode = (TextObject)fReport.FindObject("FinOperation1");
                    if (!(lblFinCode is null))
                        lblFinCode.Text = GV.gv.Company.Postcode + " " + GV.gv.Company.Locality + Environment.NewLine + GV.gv.Company.StreetAndNumber;

                    // The template binds to the data source names IMA_cash and IMA_cash_items, so
                    // these registration names are what connect the query results to the report
                    // bands.
                    fReport.RegisterData(Receipt.dataSet, "IMA_cash");
                    fReport.RegisterData(Receipt_Items.dataSet, "IMA_cash_items");
                    // Passes the OneReceiptOnPage setting to the template as a report parameter of
                    // the same name.
                    fReport.SetParameterValue("OneReceiptOnPage", SettingsFromDB.Sett_OneReceiptOnPage);
                    ((fReport.Pages[0] as ReportPage)).Watermark.Enabled = true;
                    // The numbered copy labels are fixed text; only the last entry, the original
                    // label, goes through the translator.
                    fReport.PrintSettings.CopyNames = new string[] {
                                                        "КОПИЕ Nо" + 1.ToString(),
                                                        "КОПИЕ Nо" + 1.ToString(),
                                                        "КОПИЕ Nо" + 2.ToString(),
                                                        "КОПИЕ Nо" + 3.ToString(),
                                                        "КОПИЕ Nо" + 4.ToString(),
                                                        "КОПИЕ Nо" + 5.ToString(),
                                                        "КОПИЕ Nо" + 6.ToString(),
                                                        "КОПИЕ Nо" + 7.ToString(),
                                                        "КОПИЕ Nо" + 8.ToString(),
                                                        "КОПИЕ Nо" + 9.ToString(),
                                                        "КОПИЕ Nо" + 10.ToString(),
                                                        "КОПИЕ Nо" + 11.ToString(),
                                                        "КОПИЕ Nо" + 12.ToString(),
                                                        "КОПИЕ Nо" + 13.ToString(),
                                                        "КОПИЕ Nо" + 14.ToString(),
                                                        "КОПИЕ Nо" + 15.ToString(),
                                                        "КОПИЕ Nо" + 16.ToString(),
                                                        "КОПИЕ Nо" + 17.ToString(),
                                                        "КОПИЕ Nо" + 18.ToString(),
                                                        "КОПИЕ Nо" + 19.ToString(),
                                                        "КОПИЕ Nо" + 20.ToString(),
                                                        pLanguageClass.lngReps.TranslateOneValue("ОРИГИНАЛ (не е достоверен без вписване на вида валута)")
                    };


                    // The watermark enabled above stays on only when WatermarkForInvoices is set.
                    // It then shows watermark.png from the report Data folder, centered, with
                    // empty text so that only the image appears. Otherwise it is turned off.
                    if (SettingsFromDB.WatermarkForInvoices)
                    {
                        ((fReport.Pages[0] as ReportPage)).Watermark.Image = new Bitmap(Functions.ReportPath() + "Data/watermark.png");
                        ((fReport.Pages[0] as ReportPage)).Watermark.ImageSize = WatermarkImageSize.Center;
                        ((fReport.Pages[0] as ReportPage)).Watermark.Text = "";
                    }
                    else
                    {
                        ((fReport.Pages[0] as ReportPage)).Watermark.Enabled = false;
                    }
                    // History printing increments the stored counter. A null or unconvertible
                    // IsPrintedCount makes Convert.ToInt32 throw; the empty catch leaves i at 0,
                    // so the label shows 1. A stored 3 shows 4 and writes 4 back.
                    if (IsHistory)
                    {
                        int i = 0;
                        try
                        {
                            i = System.Convert.ToInt32(Receipt.dataSet.Tables[0].Rows[0]["IsPrintedCount"]);
                        }
                        catch { }
                        i++;
                        TextObject lblIsPrintedCount = (TextObject)fReport.FindObject("IsPrintedCount");
                        lblIsPrintedCount.Text = i.ToString();

                        // The update runs before the report is shown or exported, and its result
                        // is not checked. closeTransaction is forwarded to RunOneSQL.
                        TBaseStruct Recpoint = DBUtils.RunOneSQL("UPDATE IMA_cash SET IsPrintedCount = " + i + " WHERE Cashid = " + CashID, false, closeTransaction);
                    }

                    // Preview and print end here: StartReport handles the output, and the caller
                    // always receives an empty string.
                    if (!save_as_file)
                    {
                        StartReport(fReport, isPreview, modifkeys);
                        return "";
                    }

                    (fReport.Pages[0] as ReportPage).Watermark.Enabled = false;
                    // Export path: the watermark was turned off just above, even when the setting
                    // had enabled it. Fonts are embedded, no progress window is shown, and the PDF
                    // creator field is set to the current user's name.
                    PDFExport PDFFile = new PDFExport();
                    PDFFile.EmbeddingFonts = true;
                    PDFFile.HideWindowUI = false;
                    PDFFile.ShowProgress = false;
                    PDFFile.Producer = "www.vendor.example";
                    PDFFile.Creator = GV.gv.UserData.Name;

                    MemoryStream streamPDF = new MemoryStream();
                    // Prepare builds the report pages, which Export then writes to the file.
                    fReport.Prepare();

                    // The file name is the temp folder path, the company name, " - ", then
                    // FinancialCode followed directly by CashNo, each with invalid path characters
                    // removed. For example, company X, code AB and number 12 give "X - AB12.pdf"
                    // in the temp folder.
                    var pdf_file_name = Path.GetTempPath() +
                                    Functions.RemoveInvalidFilePathCharacters(GV.gv.Company.Name, "") + " - " +
                                    Functions.RemoveInvalidFilePathCharacters(Receipt.dataSet.Tables[0].Rows[0]["FinancialCode"].ToString() + Receipt.dataSet.Tables[0].Rows[0]["CashNo"].ToString(), "") + ".pdf";

                    // The returned path is the same string passed to Export, so the caller can
                    // open or attach the written file.
                    fReport.Export(PDFFile, pdf_file_name);
                    return pdf_file_name;
                }

                else
                {
                    // Query failure: both BasePackage log messages are written under the "Print
                    // Receipt1" prefix. The user sees only the generic error message.
                    FileUtils.WriteInLogIMA("Print Receipt1:" + Receipt.BasePackage.LogMessage + " / " + Receipt_Items.BasePackage.LogMessage);
                    gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return "";
                }
            }

            catch (Exception ex)
            {
                // Only the exception message is logged; the user gets the same generic message as
                // for a query failure, and an empty string is returned.
                FileUtils.WriteInLogIMA("Print Receipt2:" + ex.Message);
                gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return "";
            }
        }

    }

}
