/*
 * Renders one sales invoice through a FastReport template into PDF and stores the result,
 * returning true only when every step succeeds. SavePDF_salesInvoice first loads the invoice
 * header and fills derived name, address and note columns into its first row. It then loads the
 * line items, adding serial text to some of them, and several related result sets, and registers
 * all of them with the report. Layout choice, tax text, watermark and many display flags come from
 * the header row and SettingsFromDB. An optional copy PDF is written first, then the main PDF is
 * either saved as a temp file and stored through FileUtils.SaveFileToDB, or kept in memory and
 * written with an update command, with optional signing before storage.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DatabaseUtils;
using FastReport;
using FastReport.Export.Pdf;
using Utils;

namespace ima
{
    public partial class PrintReports
    {
        /// <summary>
        /// IsSimple is passed unchanged to the report as a parameter and changes no query here.
        /// Failures call gf.pMessage and return false instead of throwing, because the outer catch
        /// turns any exception, including one from an empty header table, into false.
        /// </summary>
        public static bool SavePDF_salesInvoice(int InvoiceID, bool IsSimple)
        {
            try
            {
                // The main currency is spliced into the SQL text itself, while the invoice ID and
                // server date go in through the format placeholders.
                string sql = string.Format(StringPool.Get(5668245) + GV.gv.MainCurrency + StringPool.Get(5688718), InvoiceID.ToString(), GV.gv.ServerDate.date_int);
                var invoice = DBUtils.GetDataSet(sql);
                // A nonzero Result marks a failed query; its LogMessage is logged and the method
                // stops before any report work.
                if (invoice.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA(StringPool.Get(5672873) + invoice.BasePackage.LogMessage);
                    gf.pMessage(StringPool.Get(38529), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return false;
                }

                // Both name columns are rewritten in place in every header row through
                // PartnerUtils.FormatName, so the report receives the formatted text rather than
                // the stored value.
                foreach (DataRow row in invoice.dataSet.Tables[0].Rows)
                {
                    row[StringPool.Get(95986)] = PartnerUtils.FormatName(row[StringPool.Get(95986)].ToString());
                    row[StringPool.Get(3138)] = PartnerUtils.FormatName(row[StringPool.Get(3138)].ToString());
                }

                // Read from the first row, so an empty header table throws here and the outer
                // catch returns false. The flag later picks a fixed template instead of
                // SettingsFromDB.SalesInvoiceFile.
                bool useAlternateLayout = gf.GetBoolVal(invoice.dataSet.Tables[0].Rows[0][StringPool.Get(5178310)]);

                // Any exception in this block is swallowed, keeping the columns written before the
                // failure and letting the PDF still be produced.
                try
                {
                    DataRow header = invoice.dataSet.Tables[0].Rows[0];
                    string notes = "";
                    header[StringPool.Get(1428991)] = header[StringPool.Get(2342371)].ToString();
                    // Address formatting runs only when the first address ID is present. If the
                    // second ID is also present, one column gets the second address in postal form
                    // and another the first address with spaces; otherwise that postal column
                    // falls back to the first address.
                    if (header[StringPool.Get(2342597)] != DBNull.Value)
                    {
                        header[StringPool.Get(1464938)] = Contact.FormatAddressWithSpaces(Contact.GetAddress(Convert.ToInt32(header[StringPool.Get(2342597)])), false, false);
                        if (header[StringPool.Get(4049627)] != DBNull.Value)
                        {
                            header[StringPool.Get(5672944)] = Contact.FormatAddressPostaOfficeApprooved(Contact.GetAddress(Convert.ToInt32(header[StringPool.Get(4049627)])), false, false);
                            header[StringPool.Get(5673013)] = Contact.FormatAddressWithSpaces(Contact.GetAddress(Convert.ToInt32(header[StringPool.Get(2342597)])), false, false);
                        }
                        else
                        {
                            header[StringPool.Get(5672944)] = Contact.FormatAddressPostaOfficeApprooved(Contact.GetAddress(Convert.ToInt32(header[StringPool.Get(2342597)])), false, false);
                        }
                        header[StringPool.Get(5673042)] = Contact.FormatAddressPostaOfficeApprooved(Contact.GetAddress(Convert.ToInt32(header[StringPool.Get(2342597)])), false, false);
                    }
                    // Independent of the block above, a present second address ID also yields a
                    // translated label, a separator and that address with spaces.
                    if (header[StringPool.Get(4049627)] != DBNull.Value)
                        header[StringPool.Get(5673079)] = pLanguageClass.lngReps.TranslateOneValue(StringPool.Get(5673118)) + StringPool.Get(187330) + Contact.FormatAddressWithSpaces(Contact.GetAddress(Convert.ToInt32(header[StringPool.Get(4049627)])), false, false);
                    // Example: first note column "x" and second empty gives label, newline, "x",
                    // then two newlines; both empty leaves notes empty; only the second filled
                    // gives its label, newline and text with no leading blank lines.
                    if (header[StringPool.Get(5413333)].ToString().Trim() != "")
                        notes = pLanguageClass.lngReps.TranslateOneValue(StringPool.Get(10164)) + Environment.NewLine + header[StringPool.Get(5413333)].ToString();
                    if (notes != "")
                        notes = notes + Environment.NewLine + Environment.NewLine;
                    if (header[StringPool.Get(5413302)].ToString().Trim() != "")
                        notes = notes + pLanguageClass.lngReps.TranslateOneValue(StringPool.Get(10228)) + Environment.NewLine + header[StringPool.Get(5413302)].ToString();
                    header[StringPool.Get(4036399)] = notes;
                }
                catch
                {
                }

                // If the check query throws, hasOwnLines stays false and the first line query is
                // used, the same as when the check returns no rows.
                bool hasOwnLines = false;
                try
                {
                    var lineCheck = DBUtils.GetDataSet(StringPool.Get(5673153) + InvoiceID);
                    hasOwnLines = lineCheck.dataSet.Tables[0].Rows.Count > 0;
                }
                catch
                {
                }

                // Both queries take the user's language ID; the second also splices the invoice ID
                // into the SQL text.
                if (!hasOwnLines)
                    sql = string.Format(StringPool.Get(5698717), GV.gv.UserData.LanguageID, InvoiceID);
                else
                    sql = string.Format(StringPool.Get(5703487) + InvoiceID + StringPool.Get(5682789), GV.gv.UserData.LanguageID);

                var lines = DBUtils.GetDataSet(sql);
                if (lines.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA(StringPool.Get(5683293) + lines.BasePackage.LogMessage);
                    gf.pMessage(StringPool.Get(38529), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return false;
                }

                // Only lines whose type column equals the pooled value get serial text; other
                // lines keep what the query returned.
                foreach (DataRow line in lines.dataSet.Tables[0].Rows)
                {
                    if (line[StringPool.Get(1246497)].ToString() == StringPool.Get(10099))
                    {
                        string serials = "";
                        string serialSql;
                        // The serial query is keyed by one ID column when it is not null,
                        // otherwise by another line column.
                        if (line[StringPool.Get(2362130)] != DBNull.Value)
                            serialSql = string.Format(StringPool.Get(3705001), line[StringPool.Get(2362130)].ToString());
                        else
                            serialSql = string.Format(StringPool.Get(3705719), line[StringPool.Get(1174246)].ToString());
                        var serialData = DBUtils.GetDataSet(serialSql);
                        try
                        {
                            // Each serial is appended followed by the separator, so serials A and
                            // B give A, separator, B, separator. No rows writes empty text; if
                            // reading the result throws, the column stays unchanged.
                            foreach (DataRow serialRow in serialData.dataSet.Tables[0].Rows)
                                serials = serials + serialRow[StringPool.Get(2608046)].ToString() + StringPool.Get(696014);
                            line[StringPool.Get(2302553)] = serials;
                        }
                        catch
                        {
                        }
                    }
                }

                // This related query is required: a failure stops the method like the header and
                // line queries.
                sql = string.Format(StringPool.Get(5683364), InvoiceID.ToString());
                var relatedData = DBUtils.GetDataSet(sql);
                if (relatedData.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA(StringPool.Get(5684060) + relatedData.BasePackage.LogMessage);
                    gf.pMessage(StringPool.Get(38529), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return false;
                }

                // Of these three queries only the note query's Result is tested; the other two are
                // registered as returned. Note text stays empty when the note query fails or has
                // no rows.
                var extraData = DBUtils.GetDataSet(string.Format(StringPool.Get(5697416), InvoiceID));
                var noteData = DBUtils.GetDataSet(string.Format(StringPool.Get(5686421), InvoiceID));
                string noteText = "";
                if (noteData.BasePackage.Result == 0 && noteData.dataSet.Tables[0].Rows.Count > 0)
                    noteText = noteData.dataSet.Tables[0].Rows[0][StringPool.Get(5687035)].ToString();
                var additionalData = DBUtils.GetDataSet(string.Format(StringPool.Get(5687040), InvoiceID));

                Report report = new Report();
                string reportFile = "";
                // A missing template file is logged with its full path and returns false before
                // anything is loaded.
                if (!useAlternateLayout)
                    reportFile = SettingsFromDB.SalesInvoiceFile;
                else
                    reportFile = StringPool.Get(5687820);

                if (!File.Exists(Functions.ReportPath() + StringPool.Get(5687857) + reportFile))
                {
                    FileUtils.WriteInLogIMA(StringPool.Get(5687878) + Functions.ReportPath() + StringPool.Get(5687857) + reportFile);
                    gf.pMessage(StringPool.Get(38529), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return false;
                }

                report.Load(Functions.ReportPath() + StringPool.Get(5687857) + reportFile);
                report.SetParameterValue(StringPool.Get(5687919), noteText);
                report.SetParameterValue(StringPool.Get(1938503), SettingsFromDB.Sett_DisplaySalesInvoiceFooter);
                // Each data set is registered under its own name, which the template's bands and
                // expressions refer to.
                report.RegisterData(invoice.dataSet, StringPool.Get(1000857));
                report.RegisterData(lines.dataSet, StringPool.Get(324098));
                report.RegisterData(CompanyData.Current.dataSet, StringPool.Get(38619));
                report.RegisterData(relatedData.dataSet, StringPool.Get(5592281));
                report.RegisterData(extraData.dataSet, StringPool.Get(1188390));
                report.RegisterData(additionalData.dataSet, StringPool.Get(2636226));

                // The tax type comes from a header column read with -1 as fallback and passed to
                // FinFunc.GetTaxType with -1 again. Only types 0, 1 and 3 map to a settings text;
                // any other result, such as 2 or -1, leaves the tax text empty.
                int taxType = FinFunc.GetTaxType(FinFunc.GetObjValInt(invoice.dataSet.Tables[0].Rows[0][StringPool.Get(194251)], -1), -1);
                string taxText = "";
                switch (taxType)
                {
                    case 0:
                        taxText = SettingsFromDB.Sett_KataText;
                        break;
                    case 1:
                        taxText = SettingsFromDB.Sett_KivaText;
                        break;
                    case 3:
                        taxText = SettingsFromDB.Sett_Evatext;
                        break;
                }

                // With no pages this indexing throws and the outer catch returns false.
                ReportPage page = report.Pages[0] as ReportPage;
                page.Watermark.Enabled = true;

                // The three copy-number objects are looked up by name; each is touched only if the
                // template contains it.
                TextObject copyNumberText = (TextObject)report.FindObject(StringPool.Get(5687962));
                if (copyNumberText != null)
                    copyNumberText.Visible = SettingsFromDB.SettMain_ShowCopyNoOnSalesInv;
                copyNumberText = (TextObject)report.FindObject(StringPool.Get(5687987));
                if (copyNumberText != null)
                    copyNumberText.Visible = SettingsFromDB.SettMain_ShowCopyNoOnSalesInv;
                copyNumberText = (TextObject)report.FindObject(StringPool.Get(5688002));
                if (copyNumberText != null)
                    copyNumberText.Visible = SettingsFromDB.SettMain_ShowCopyNoOnSalesInv;

                report.SetParameterValue(StringPool.Get(1926026), SettingsFromDB.BarcodeType);
                report.SetParameterValue(StringPool.Get(3188585), GV.gv.isG);
                report.SetParameterValue(StringPool.Get(5688025), taxText);
                // Barcode text is generated only when a barcode type is configured; otherwise the
                // parameter gets empty text.
                if (SettingsFromDB.BarcodeType == "")
                    report.SetParameterValue(StringPool.Get(2680295), "");
                else
                    report.SetParameterValue(StringPool.Get(2680295), BarcodeUtils.GetBarcodeText(StringPool.Get(2343295), InvoiceID));
                report.SetParameterValue(StringPool.Get(5688052), SettingsFromDB.SettMain_ShowGlaOnSalesInvoice);

                // The user-level multilanguage flag wins when set; otherwise the global setting
                // decides.
                bool dualLanguage = false;
                if (GV.gv.UserData.User_SalesInvoiceIsMultilang)
                    dualLanguage = true;
                else
                    dualLanguage = SettingsFromDB.PrintDualLangSalesInv;

                report.SetParameterValue(StringPool.Get(5688069), dualLanguage);
                report.SetParameterValue(StringPool.Get(1841802), IsSimple);
                report.SetParameterValue(StringPool.Get(1927583), SettingsFromDB.SettMain_ShowItemPartnNoOnsalesInvoice);
                report.SetParameterValue(StringPool.Get(1938287), SettingsFromDB.Sett_PartnerIDOnsalesInvoice);
                report.SetParameterValue(StringPool.Get(1938171), SettingsFromDB.Sett_VatDateOnsalesInvoice);
                report.SetParameterValue(StringPool.Get(1936993), SettingsFromDB.Sett_DisplayPostingDateOnSalesInvoice);
                report.SetParameterValue(StringPool.Get(1938017), SettingsFromDB.Sett_CustomerN0AsDeliveryLetterNoOnSalesInvoice);
                report.SetParameterValue(StringPool.Get(1937557), SettingsFromDB.Sett_DisplayUnpaidAmounOnSalesInvoice);
                report.SetParameterValue(StringPool.Get(5688092), SalesInvoiceOptions.ExtraParameter);
                report.SetParameterValue(StringPool.Get(1937407), SettingsFromDB.Sett_HideLCYAmountFromInvoiceTotal);
                report.SetParameterValue(StringPool.Get(1927447), SettingsFromDB.Sett_InvoiceSecondLanguage);
                report.SetParameterValue(StringPool.Get(1936849), SettingsFromDB.Sett_SalesInvoiceDisplayVatList);
                report.SetParameterValue(StringPool.Get(1936703), SettingsFromDB.Sett_salesInvoiceDisplayIdentification);
                report.SetParameterValue(StringPool.Get(1936549), SettingsFromDB.Sett_salesInvoiceCustomerBankBigger);
                report.SetParameterValue(StringPool.Get(1941562), SettingsFromDB.Sett_displayordernronsalesinvoice);
                report.SetParameterValue(StringPool.Get(1936397), SettingsFromDB.Sett_displayexchangerateonsalesinvoce);
                report.SetParameterValue(StringPool.Get(1943666), SettingsFromDB.Sett_DisplayPartnerPhoneOnSlaesInvAndDeliveryLetter);
                report.SetParameterValue(StringPool.Get(1943602), SettingsFromDB.Sett_Use12FontForSLDescription);

                // Before exporting, the watermark image is cleared and all three copy-number
                // objects are hidden, overriding the visibility set above.
                page.Watermark.Image = null;

                TextObject copyText1 = (TextObject)report.FindObject(StringPool.Get(5687962));
                if (copyText1 != null)
                    copyText1.Visible = false;
                TextObject copyText2 = (TextObject)report.FindObject(StringPool.Get(5688002));
                if (copyText2 != null)
                    copyText2.Visible = false;
                TextObject copyText3 = (TextObject)report.FindObject(StringPool.Get(5687987));
                if (copyText3 != null)
                    copyText3.Visible = false;

                // With the invoice watermark setting on, a bitmap from the report path is centred
                // and the watermark text cleared; otherwise the watermark is disabled.
                if (SettingsFromDB.WatermarkForInvoices)
                {
                    page.Watermark.Image = new Bitmap(Functions.ReportPath() + StringPool.Get(2680250));
                    page.Watermark.ImageSize = WatermarkImageSize.Center;
                    page.Watermark.Text = "";
                }
                else
                {
                    page.Watermark.Enabled = false;
                }

                // One update command serves both the copy write and the in-memory write below,
                // each bound to DBUtils.dbTransaction.
                DbCommand command = DBUtils.CommandUpdate();
                // The copy PDF is exported first, so it carries the watermark state set above and
                // not the text watermark set right after it.
                if (SettingsFromDB.SettMain_ShowCopyPrevOnSalesInv)
                {
                    PDFExport copyExport = new PDFExport();
                    copyExport.EmbeddingFonts = true;
                    copyExport.HideWindowUI = false;
                    copyExport.ShowProgress = false;
                    copyExport.Producer = StringPool.Get(4118607);
                    copyExport.Creator = GV.gv.UserData.Name;
                    MemoryStream copyStream = new MemoryStream();
                    report.Prepare();
                    report.Export(copyExport, copyStream);
                    byte[] copyBytes = copyStream.ToArray();

                    // From here the watermark is text only and applies to the main export; the
                    // dual-language setting picks between a translated text and two pooled lines.
                    page.Watermark.Enabled = true;
                    page.Watermark.Image = null;
                    page.Watermark.Text = "";
                    if (!SettingsFromDB.PrintDualLangSalesInv)
                        page.Watermark.Text = pLanguageClass.lngMain.TranslateOneValue(StringPool.Get(5688147));
                    else
                        page.Watermark.Text = StringPool.Get(5688170) + Environment.NewLine + StringPool.Get(1006805);
                    page.Watermark.Font = new Font(StringPool.Get(658), 100f);

                    // The copy bytes go in through a binary parameter; the invoice ID is spliced
                    // into the SQL text.
                    command.CommandText = StringPool.Get(5688185) + InvoiceID;
                    command.Parameters.Add(DBUtils.GetDBParamBinary(StringPool.Get(5688302), copyBytes));
                    command.Transaction = DBUtils.dbTransaction;
                    command.ExecuteNonQuery();
                }

                PDFExport export = new PDFExport();
                export.EmbeddingFonts = true;
                export.HideWindowUI = false;
                export.ShowProgress = false;
                export.Producer = StringPool.Get(4118607);
                export.Creator = GV.gv.UserData.Name;

                DataRow invoiceRow = invoice.dataSet.Tables[0].Rows[0];
                // SaveAsFile chooses between a temp file stored through FileUtils.SaveFileToDB and
                // an in-memory PDF written with the update command.
                if (SalesInvoiceOptions.SaveAsFile)
                {
                    report.Prepare();
                    // The file name joins two header columns with invalid path characters removed,
                    // so the same invoice maps to the same temp path.
                    string pdfPath = Path.GetTempPath() + Functions.RemoveInvalidFilePathCharacters(invoiceRow[StringPool.Get(95958)].ToString() + invoiceRow[StringPool.Get(95724)].ToString(), "") + StringPool.Get(358808);
                    report.Export(export, pdfPath);
                    // Signing runs only when the header flag is set and signs the file on disk;
                    // nonempty error text calls gf.pMessage, rolls back DBUtils.dbTransaction and
                    // returns false.
                    if (gf.GetBoolVal(invoiceRow[StringPool.Get(2477254)]))
                    {
                        string certificatePassword;
                        string certificate = DigitalSignature.GetSigningCertificate(InvoiceID, -1, out certificatePassword);
                        string signError = PdfSigner.SignPdf(pdfPath, certificate, true, certificatePassword);
                        if (signError != "")
                        {
                            gf.pMessage(StringPool.Get(5688325));
                            DBUtils.Rollback();
                            return false;
                        }
                    }
                    dlgProgressBar_2Bars progress = new dlgProgressBar_2Bars();
                    // A -1 result throws, which the outer catch turns into a logged false return.
                    if (FileUtils.SaveFileToDB(pdfPath, StringPool.Get(613277), InvoiceID, 1, progress, true, false, false, -1) == -1)
                        throw new ArgumentException(StringPool.Get(1460735));
                    progress.Dispose();
                }
                else
                {
                    // Nothing touches disk here: the PDF is exported into memory and the file name
                    // is only passed to the signer.
                    MemoryStream pdfStream = new MemoryStream();
                    report.Prepare();
                    report.Export(export, pdfStream);
                    byte[] pdfBytes = pdfStream.ToArray();
                    string pdfFileName = Functions.RemoveInvalidFilePathCharacters(invoiceRow[StringPool.Get(95958)].ToString() + invoiceRow[StringPool.Get(95724)].ToString(), "") + StringPool.Get(358808);
                    if (gf.GetBoolVal(invoiceRow[StringPool.Get(2477254)]))
                    {
                        string certificatePassword;
                        string certificate = DigitalSignature.GetSigningCertificate(InvoiceID, -1, out certificatePassword);
                        // The signer takes the bytes by ref, so the signed bytes replace pdfBytes
                        // before the update.
                        string signError = PdfSigner.SignPdf(pdfFileName, ref pdfBytes, certificate, true, certificatePassword, "", "");
                        if (signError != "")
                        {
                            gf.pMessage(StringPool.Get(5688325));
                            DBUtils.Rollback();
                            return false;
                        }
                    }
                    // The final bytes go in through a binary parameter on the same command used
                    // for the copy.
                    command.CommandText = StringPool.Get(5688370) + InvoiceID;
                    command.Parameters.Add(DBUtils.GetDBParamBinary(StringPool.Get(5688487), pdfBytes));
                    command.Transaction = DBUtils.dbTransaction;
                    command.ExecuteNonQuery();
                }

                // The copy-number objects get their setting value back after the export.
                if (copyText1 != null)
                    copyText1.Visible = SettingsFromDB.SettMain_ShowCopyNoOnSalesInv;
                if (copyText2 != null)
                    copyText2.Visible = SettingsFromDB.SettMain_ShowCopyNoOnSalesInv;
                if (copyText3 != null)
                    copyText3.Visible = SettingsFromDB.SettMain_ShowCopyNoOnSalesInv;
                return true;
            }
            catch (Exception ex)
            {
                // Any exception not handled above, including the ArgumentException from the file
                // save, is logged with its message and turned into false.
                FileUtils.WriteInLogIMA(StringPool.Get(5708153) + ex.Message);
                gf.pMessage(StringPool.Get(38529), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return false;
            }
        }
    }
}
