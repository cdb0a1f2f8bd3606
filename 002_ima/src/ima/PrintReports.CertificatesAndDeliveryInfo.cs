/*
 * Builds FastReport documents for a completion certificate and for sales and purchase invoices
 * with delivery-letter details, and opens the dialogs for a payment demand and a charge request.
 * Each report method loads a template from Functions.ReportPath(), runs its queries through
 * DBUtils.GetDataSet, registers the DataSets under names looked up with GV.gv.commandString, sets
 * report parameters, and passes the report to StartReport with the caller's modifier keys. If any
 * query returns a nonzero BasePackage.Result, the method logs its LogMessage, shows GV.gv.ErrorMsg
 * and returns false before anything is printed. Exceptions are caught, logged and reported the
 * same way.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO;

using FastReport;
using Utils;
using Utils.Definitions;
using DatabaseUtils;


namespace ima
{
    public partial class PrintReports
    {
        /// <summary>
        /// Prints a completion certificate for one invoice from three queries. The first two
        /// queries append InvoiceID to a looked-up command, and the third takes no argument.
        /// Returns true once the report is handed to StartReport, and false if any query fails or
        /// anything throws.
        /// </summary>
        public static bool PrintComplCert(int InvoiceID, System.Windows.Forms.Keys modifkeys)
        {
            try
            {
                Report report = new Report();
                // The template file name is a looked-up text appended to the report folder path.
                // If the file is missing, Load throws and the outer catch handles it.
                report.Load(Functions.ReportPath() + GV.gv.commandString("{1391C9C1-8617-44CA-B779-A8682DE519DB}"));
                // The invoice ID is appended to the end of the looked-up command text, so that
                // text must end where the ID belongs.
                string SqlCommandString = GV.gv.commandString("{1FDD34B6-EE99-4B88-88E1-3A491BE6C1A1}") + InvoiceID.ToString();

                TDataSetStruct datasetPartner = DBUtils.GetDataSet(SqlCommandString);
                if (datasetPartner.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA(GV.gv.commandString("{D36EFB77-01AE-4EBD-AB08-84614012BA92}") + datasetPartner.BasePackage.LogMessage);
                    gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return false;
                }

                SqlCommandString = GV.gv.commandString("{AE8C30F9-EDE4-497B-849A-7A28747E7009}") + InvoiceID.ToString();

                // Each query is checked before the next one runs, so a failure in the first query
                // stops the later queries from running.
                TDataSetStruct datasetSalesInvoice = DBUtils.GetDataSet(SqlCommandString);
                if (datasetSalesInvoice.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA(GV.gv.commandString("{B620857C-B047-47E7-9EA2-DA51A52B03F0}") + datasetSalesInvoice.BasePackage.LogMessage);
                    DialogResult dr = gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return false;
                }

                // This query has no invoice filter, so it returns the same rows whatever invoice
                // is printed.
                SqlCommandString = GV.gv.commandString("{1FDE90FD-08E0-40FD-BE59-887F7A8759A4}"); 
       
                TDataSetStruct datasetResi = DBUtils.GetDataSet(SqlCommandString);
                if (datasetResi.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA(GV.gv.commandString("{A70A91EE-BA0C-4862-99B2-E1C81395C55B}") + datasetResi.BasePackage.LogMessage);
                    gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return false;
                }

                // CompanyName is stored encrypted and is decrypted in place with GV.gv.EncodePwd.
                // Registration happens after this loop, so the report sees the decrypted text. A
                // missing CompanyName column throws and is handled by the outer catch.
                foreach (DataRow l in datasetResi.dataSet.Tables[0].Rows)
                {
                    l["CompanyName"] = EncodeDecode.DecryptNew(l["CompanyName"].ToString(), GV.gv.EncodePwd);
                }

                  // The registration names must match the data source names used inside the
                  // template, or its bands find no data.
                  report.RegisterData(datasetPartner.dataSet, GV.gv.commandString("{B76B4566-905B-4938-9CF1-17C46F17257A}"));
                  report.RegisterData(datasetSalesInvoice.dataSet, GV.gv.commandString("{AC72C19B-4870-4D44-979F-59D43874B41E}"));
               report.RegisterData(datasetResi.dataSet, GV.gv.commandString("{8EA3ECE5-5FF5-4E54-80AD-60EDAA29728E}"));


                ((report.Pages[0] as FastReport.ReportPage).Watermark as Watermark).Enabled = true;
               // One copy is requested. The first page's watermark is enabled, and its text is the
               // translation of the same key that names the sales invoice data source.
               report.PrintSettings.Copies = 1;

                ((report.Pages[0] as FastReport.ReportPage).Watermark as Watermark).Text = pLanguageClass.lngMain.TranslateOneValue(GV.gv.commandString("{AC72C19B-4870-4D44-979F-59D43874B41E}"));

                StartReport(report, true, modifkeys);
                return true;
            }
            catch (Exception e1)
            {              
                // On any exception, a database rollback is requested before the error is logged
                // and shown. The rollback's result is not checked.
                TBaseStruct operation = DBUtils.Rollback();                
                FileUtils.WriteInLogIMA(GV.gv.commandString("{7D62C7AA-131A-4AB6-AF03-2351DDC1C261}") + e1.Message);
                DialogResult dr = gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                return false;
            }                       
        }

        /// <summary>
        /// Opens the target selection dialog for the given partner and disposes it once it closes.
        /// Returns true whatever the dialog returns.
        /// </summary>
        public static bool PrintDemandforPayment(int PartnerID, int SHID)
        {
            dlgSelectExpSalesInvTarget f1 = new dlgSelectExpSalesInvTarget();
            f1.PartnerID = PartnerID;

            DialogResult DReturn = f1.ShowDialog();
            f1.Dispose();

            return true;
        }

        /// <summary>
        /// Prints a sales invoice with delivery-letter details. It loads one invoice header row,
        /// builds display fields from it, loads the invoice lines in the user's language, and sets
        /// the many layout switches that the template reads as parameters. Returns false on a
        /// missing template, a failed query or an exception.
        /// </summary>
        public static bool PrintSalesInvoiceWithDeliveryLetterInfo(int InvoiceID, System.Windows.Forms.Keys modifkeys)
        {
            try
            {
                Report report = new Report();
                // The template's existence is checked before Load, so a missing file is logged
                // with its full path instead of surfacing as a load exception.
                if (!File.Exists(Functions.ReportPath() + GV.gv.commandString("{5F0A2C41-7B3E-4D19-9A62-1C8E4B7D2F01}")))
                {
                    FileUtils.WriteInLogIMA(GV.gv.commandString("{0C4E7A92-3D15-4B8F-A6E1-72B9D4F0C311}") + Functions.ReportPath() + GV.gv.commandString("{9B3D6E14-52A7-4F0C-8E29-D1A7C6B4E802}"));
                    DialogResult dr = gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return false;
                }
                report.Load(Functions.ReportPath() + GV.gv.commandString("{5F0A2C41-7B3E-4D19-9A62-1C8E4B7D2F01}"));

                // The main currency is concatenated into the format text. Then {0} becomes the
                // invoice ID and {1} becomes the server date as an integer.
                string SqlCommandString = string.Format(GV.gv.commandString("{E2A71C58-9F43-4D60-B1C7-3A85F2D9E413}") + GV.gv.MainCurrency + GV.gv.commandString("{4D8B2F97-1E6C-4A35-9C72-B8E0F5A1D724}"), InvoiceID.ToString(), GV.gv.ServerDate.date_int);

                TDataSetStruct datasetInvoice = DBUtils.GetDataSet(SqlCommandString);
                if (datasetInvoice.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA(GV.gv.commandString("{A6C19E35-8D72-4F1B-B4E6-2F9A7C3D0515}") + datasetInvoice.BasePackage.LogMessage);
                    DialogResult dr = gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return false;
                }

                // Everything in this block rewrites columns of the first header row before
                // registration. Any exception here is swallowed, including the one thrown when the
                // query returned no rows. In that case the report still prints with whatever
                // columns were already set.
                try
                {
                    DataRow row = datasetInvoice.dataSet.Tables[0].Rows[0];
                    string notes = "";
                    // One column is overwritten with the string form of another column, so the
                    // template reads it as text.
                    row[GV.gv.commandString("{3E7F5A20-C94B-4D86-A1F3-6B2D8E9C4A26}")] = row[GV.gv.commandString("{B1D84C67-2A59-4E3F-9D07-C5E6A1F8B337}")].ToString();
                    // When the address ID column is not null, the ID is resolved through
                    // Contact.GetAddress and formatted onto one line. A null ID leaves the target
                    // column as the query returned it.
                    if (row[GV.gv.commandString("{7A2E9F13-6C84-4B51-8E4D-F0B3C7A2D948}")] != DBNull.Value)
                        row[GV.gv.commandString("{C5F3A8B1-4E27-4D9C-B6A0-8D1E2F7C5B59}")] = Contact.FormatAddressWithSpaces(Contact.GetAddress(Convert.ToInt32(row[GV.gv.commandString("{7A2E9F13-6C84-4B51-8E4D-F0B3C7A2D948}")])), false, false);
                    // The second address gets a translated label, a looked-up separator and then
                    // the formatted address. It is filled only when its ID column is not null.
                    if (row[GV.gv.commandString("{2B9C6D04-F715-4A8E-93C2-E7A4B0D1F66A}")] != DBNull.Value)
                        row[GV.gv.commandString("{D8E1B72F-35A6-4C0D-A9F4-1C7B6E3A877B}")] = pLanguageClass.lngReps.TranslateOneValue(GV.gv.commandString("{6F4A0C39-B8D2-4E71-85BE-3A9D2C1F488C}")) + GV.gv.commandString("{91C7E5A3-0F6B-4D28-BC34-E5F81A7D299D}") + Contact.FormatAddressWithSpaces(Contact.GetAddress(Convert.ToInt32(row[GV.gv.commandString("{2B9C6D04-F715-4A8E-93C2-E7A4B0D1F66A}")])), false, false);
                    // The notes text joins up to two blocks, each a translated heading, a newline
                    // and the column text. Blank or whitespace-only columns add nothing. For
                    // example, values "A" and "B" give heading1, newline, A, two newlines,
                    // heading2, newline, B. Only "A" gives heading1, newline, A, followed by two
                    // trailing newlines.
                    if (row[GV.gv.commandString("{4C2D8B76-A1E9-4F53-9706-D2B4C8E1F0AE}")].ToString().Trim() != "")
                        notes = pLanguageClass.lngReps.TranslateOneValue(GV.gv.commandString("{E7B35F92-6D08-4A1C-8F5A-B9C4D3E2A1BF}")) + Environment.NewLine + row[GV.gv.commandString("{4C2D8B76-A1E9-4F53-9706-D2B4C8E1F0AE}")].ToString();
                    if (notes != "")
                        notes = notes + Environment.NewLine + Environment.NewLine;
                    if (row[GV.gv.commandString("{08A6F4D1-C37E-4B95-A2D8-5F1E9B7C3DC0}")].ToString().Trim() != "")
                        notes = notes + pLanguageClass.lngReps.TranslateOneValue(GV.gv.commandString("{F3C91A57-E284-4D6B-9B1F-0A7E6D5C4ED1}")) + Environment.NewLine + row[GV.gv.commandString("{08A6F4D1-C37E-4B95-A2D8-5F1E9B7C3DC0}")].ToString();
                    row[GV.gv.commandString("{5D7E2B48-9A1C-4F37-B0E5-C8F3A6D2B5E2}")] = notes;
                }
                catch
                {
                }

                // Here {0} is the user's language ID and {1} is the invoice ID. The argument order
                // is the reverse of the purchase lines query.
                SqlCommandString = string.Format(GV.gv.commandString("{A09B4E63-7D25-4C8A-96F1-E3D7B2C8A6F3}"), GV.gv.UserData.LanguageID, InvoiceID);

                TDataSetStruct datasetLines = DBUtils.GetDataSet(SqlCommandString);
                if (datasetLines.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA(GV.gv.commandString("{1E8C3F5A-B476-4D09-8A2E-F6C1D9B3E704}") + datasetLines.BasePackage.LogMessage);
                    DialogResult dr = gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return false;
                }

                // The same looked-up names are reused in the purchase report, so the two templates
                // share these data source and parameter names.
                report.SetParameterValue(GV.gv.commandString("{C4A7D219-5E83-4B6F-9D1C-A2F8E0B6C815}"), SettingsFromDB.Sett_DisplaySalesInvoiceFooter);
                report.RegisterData(datasetInvoice.dataSet, GV.gv.commandString("{B76B4566-905B-4938-9CF1-17C46F17257A}"));
                report.RegisterData(datasetLines.dataSet, GV.gv.commandString("{7B5E1D8C-2F94-4A63-B7D0-E9C3A1F5D926}"));
                // Company details come from the already-loaded CompanyData.Current, not from a
                // query as in the certificate report.
                report.RegisterData(CompanyData.Current.dataSet, GV.gv.commandString("{8EA3ECE5-5FF5-4E54-80AD-60EDAA29728E}"));
                report.SetParameterValue(GV.gv.commandString("{3F9A6C2E-D158-4E07-A4B3-7C1D8E2F6A37}"), SettingsFromDB.BarcodeType);
                report.SetParameterValue(GV.gv.commandString("{E6D42B9F-0A73-4C18-B5E9-1F3A7C4D8B48}"), GV.gv.isG);
                // An empty BarcodeType clears the barcode text parameter. Otherwise the text is
                // built from a looked-up prefix and the invoice ID.
                if (SettingsFromDB.BarcodeType == "")
                    report.SetParameterValue(GV.gv.commandString("{8C1F7E36-4B2A-4D95-9E60-D3B5F8A2C159}"), "");
                else
                    report.SetParameterValue(GV.gv.commandString("{8C1F7E36-4B2A-4D95-9E60-D3B5F8A2C159}"), BarcodeUtils.GetBarcodeText(GV.gv.commandString("{2D6B9A47-E05C-4F81-A3D2-B7E4C1F9D26A}"), InvoiceID));
                report.SetParameterValue(GV.gv.commandString("{B9E3C51D-7F28-4A6E-8C04-A1D6F2B3E77B}"), SettingsFromDB.SettMain_ShowGlaOnSalesInvoice);

                // If the user is flagged for multilingual sales invoices, dual language is forced
                // on. Otherwise the database setting decides. For example, a user flag of true
                // with a setting of false gives true.
                bool dualLanguage = false;
                if (GV.gv.UserData.User_SalesInvoiceIsMultilang)
                    dualLanguage = true;
                else
                    dualLanguage = SettingsFromDB.PrintDualLangSalesInv;
                report.SetParameterValue(GV.gv.commandString("{5A0F8D63-C19B-4E42-B7A5-E2C3D8F1A88C}"), dualLanguage);
                // This parameter is always passed as false for this report.
                report.SetParameterValue(GV.gv.commandString("{D2C7F49A-3E61-4B0D-9F85-6A1B7E4C399D}"), false);
                report.SetParameterValue(GV.gv.commandString("{47E1A8B5-F92C-4D36-A0B4-C8D2E5F7B4AE}"), SettingsFromDB.SettMain_ShowItemPartnNoOnsalesInvoice);
                report.SetParameterValue(GV.gv.commandString("{9F5B3E62-1A7D-4C89-B2E0-D4F6A3C855BF}"), SettingsFromDB.Sett_PartnerIDOnsalesInvoice);
                report.SetParameterValue(GV.gv.commandString("{C1D8A74E-6B35-4F02-93C7-E5A9B2D466C0}"), SettingsFromDB.Sett_VatDateOnsalesInvoice);
                report.SetParameterValue(GV.gv.commandString("{63B2F9D8-A04E-4C71-8D5A-F1E7C3B977D1}"), SettingsFromDB.Sett_DisplayPostingDateOnSalesInvoice);
                report.SetParameterValue(GV.gv.commandString("{E8A5C13F-27D9-4B64-A91E-B3C6D0F288E2}"), SettingsFromDB.Sett_CustomerN0AsDeliveryLetterNoOnSalesInvoice);
                report.SetParameterValue(GV.gv.commandString("{0F4D6B2A-E93C-4A58-B7F1-D2E8A5C199F3}"), SettingsFromDB.Sett_DisplayUnpaidAmounOnSalesInvoice);
                report.SetParameterValue(GV.gv.commandString("{A7C3E85D-4B16-4F9A-92D0-E6B1F4A3AA04}"), SalesInvoiceOptions.ExtraParameter);
                report.SetParameterValue(GV.gv.commandString("{4B9E2D71-C6A8-4E35-8F03-A5D7C2E1BB15}"), SettingsFromDB.Sett_HideLCYAmountFromInvoiceTotal);
                report.SetParameterValue(GV.gv.commandString("{D5F1A93C-8E27-4B6D-A4C9-F0B3E6D2CC26}"), SettingsFromDB.Sett_InvoiceSecondLanguage);
                report.SetParameterValue(GV.gv.commandString("{72A8D6E1-3F5B-4C90-B1E7-C4D9A2F8DD37}"), SettingsFromDB.Sett_SalesInvoiceDisplayVatList);
                report.SetParameterValue(GV.gv.commandString("{B3E6F04A-95D2-4A18-8C6B-E7F1D3A5EE48}"), SettingsFromDB.Sett_salesInvoiceDisplayIdentification);
                report.SetParameterValue(GV.gv.commandString("{1C5A7F39-D04E-4B82-9E3A-F6C2B8D4FF59}"), SettingsFromDB.Sett_salesInvoiceCustomerBankBigger);
                report.SetParameterValue(GV.gv.commandString("{F8D2B65C-1A93-4E47-A0D8-B5E3C7F90A6A}"), SettingsFromDB.Sett_displayordernronsalesinvoice);
                report.SetParameterValue(GV.gv.commandString("{6E3C9A14-B72F-4D58-8B16-D0A4E2C51B7B}"), SettingsFromDB.Sett_displayexchangerateonsalesinvoce);
                report.SetParameterValue(GV.gv.commandString("{2A7F4E8D-6C19-4B3A-95E2-C1D7F3B62C8C}"), SettingsFromDB.Sett_DisplayPartnerPhoneOnSlaesInvAndDeliveryLetter);
                report.SetParameterValue(GV.gv.commandString("{C9B1D57E-43A6-4F0C-B8D9-E2F5A4C73D9D}"), SettingsFromDB.Sett_Use12FontForSLDescription);

                // All data sources and parameters must be in place before this call, because the
                // report is handed over for output here.
                StartReport(report, true, modifkeys);
                return true;
            }
            catch (Exception e1)
            {
                // Same recovery as the certificate report: a rollback is requested, then the
                // exception message is logged and the generic warning shown.
                TBaseStruct operation = DBUtils.Rollback();
                FileUtils.WriteInLogIMA(GV.gv.commandString("{58D4A2C9-F16E-4B7B-A3C0-D9E8B1F74EAE}") + e1.Message);
                gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                return false;
            }
        }

        /// <summary>
        /// Prints a purchase invoice using the header and line queries only. It sets no layout
        /// switches apart from the barcode pair. Returns false on a failed query or an exception.
        /// </summary>
        public static bool PrintPurchaseInvoiceWithDeliveryLetterInfo(int InvoiceID, System.Windows.Forms.Keys modifkeys)
        {
            try
            {
                Report report = new Report();
                report.Load(Functions.ReportPath() + GV.gv.commandString("{8E6B1F3D-2C57-4A9E-B4D1-F3A0C5E85FBF}"));
                // The main currency and then the invoice ID are appended to the looked-up command
                // pieces, with no format placeholders.
                string SqlCommandString = GV.gv.commandString("{3D1C7A9E-5F84-4E26-9B3D-A7E2F6C960C0}") + GV.gv.MainCurrency + GV.gv.commandString("{A4F8E26B-D93A-4C15-87E0-B1C6D5F271D1}") + InvoiceID.ToString();

                TDataSetStruct datasetInvoice = DBUtils.GetDataSet(SqlCommandString);
                if (datasetInvoice.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA(GV.gv.commandString("{17C5B3D8-9E42-4F6A-A2B7-E8D1C0F382E2}") + datasetInvoice.BasePackage.LogMessage);
                    gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return false;
                }

                // The invoice ID is appended to the format text before formatting, and {0} is then
                // replaced by the user's language ID. Any braces in the ID text would be read as
                // placeholders, but an int yields digits only.
                SqlCommandString = string.Format(GV.gv.commandString("{E0B9D47A-6A13-4D8F-9C5E-F2A7B3D493F3}") + InvoiceID, GV.gv.UserData.LanguageID);

                TDataSetStruct datasetLines = DBUtils.GetDataSet(SqlCommandString);
                if (datasetLines.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA(GV.gv.commandString("{9C2E5F16-B8D4-4A70-B6A1-D3F9E2C504A4}") + datasetLines.BasePackage.LogMessage);
                    gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return false;
                }

                report.RegisterData(datasetInvoice.dataSet, GV.gv.commandString("{B76B4566-905B-4938-9CF1-17C46F17257A}"));
                report.RegisterData(datasetLines.dataSet, GV.gv.commandString("{7B5E1D8C-2F94-4A63-B7D0-E9C3A1F5D926}"));
                report.SetParameterValue(GV.gv.commandString("{3F9A6C2E-D158-4E07-A4B3-7C1D8E2F6A37}"), SettingsFromDB.BarcodeType);
                if (SettingsFromDB.BarcodeType == "")
                    report.SetParameterValue(GV.gv.commandString("{8C1F7E36-4B2A-4D95-9E60-D3B5F8A2C159}"), "");
                else
                    report.SetParameterValue(GV.gv.commandString("{8C1F7E36-4B2A-4D95-9E60-D3B5F8A2C159}"), BarcodeUtils.GetBarcodeText(GV.gv.commandString("{4F7A3C8B-1D69-4E5C-A8F2-C0B4D7E615B5}"), InvoiceID));

                StartReport(report, true, modifkeys);
                return true;
            }
            catch (Exception e1)
            {
                // Unlike the certificate and sales invoice handlers, this catch issues no rollback
                // before logging.
                FileUtils.WriteInLogIMA(GV.gv.commandString("{D6A1B84F-7E32-4C9D-91B5-E4C8F3A726C6}") + e1.Message);
                gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                return false;
            }
        }

        /// <summary>
        /// Sets up the charge request dialog with the ID and preview flag, then shows it modally
        /// and disposes it. Neither the Setup result nor the dialog result affects the return
        /// value, which is true unless an exception is thrown.
        /// </summary>
        public static bool PrintChargeAskInvoice(int ChargeAskID, bool isPreview, System.Windows.Forms.Keys modifkeys)
        {
            try
            {
                dlgRepChargeAsk f1 = new dlgRepChargeAsk();
                int setupResult = f1.Setup(ChargeAskID, isPreview);
                DialogResult DReturn = f1.ShowDialog();
                f1.Dispose();
                return true;
            }
            catch (Exception e1)
            {
                // An exception from Setup or ShowDialog lands here. It is logged with its message
                // and the generic warning is shown.
                FileUtils.WriteInLogIMA(GV.gv.commandString("{B27D9E53-C4A1-4F68-8E3B-A5F1D6C937D7}") + e1.Message);
                DialogResult dr = gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                return false;
            }
        }
    }
}
