/*
 * Produces a PDF file for a sales invoice and returns its path, or an empty string when no file is
 * produced. The history path returns a stored file: it either fetches a single attachment by its
 * ID or writes a blob column from the document row to a temp file. The other path runs several
 * queries for the header, labels, lines, totals and attributes. It registers them with a
 * FastReport template, sets report parameters from GV.gv and SettingsFromDB, and exports the
 * prepared report as a PDF in the temp folder. Failures are logged or shown in a message box and
 * return an empty string; they are not thrown.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FastReport.Export.Pdf;
using System.Drawing;
using System.Drawing.Printing;
using DatabaseUtils;
using System.Data;
using System.IO;
using Utils;
using Utils.Definitions;
using ImaRemoteObjects;
using FastReport;
using ImaCommonSettings;

namespace ima
{
    public partial class PrintReports
    {
        /// <summary>
        /// Callers must treat an empty return as "no file", because every failure and every
        /// suppressed case returns "" rather than throwing. IsHistory selects the stored-file path.
        /// IsSimple is only forwarded to the template as the IsSimpleInvoice parameter.
        /// </summary>
        public static string SaveSalesInvoiceAsPDF(Int32 InvoiceID, bool isPreview, bool IsHistory, bool IsSimple)
        {

            string fullName;

            // Holds the generated report path on the non-history branch. It is assigned only just
            // before export, so any earlier exit returns a literal "".
            string PdfFileName = "";

            if (IsHistory == true)
            {
                // The default target is a temp file named after the server date's tick count. Only
                // the blob branch below writes to it; the single-attachment branch replaces it
                // with the path returned by FileUtils.
                fullName = System.IO.Path.GetTempPath() + GV.gv.ServerDate.date.Ticks.ToString() + ".pdf";

                TDataSetStruct SalesInvoiceDS = DatabaseUtils.DBUtils.GetDataSet("select attachPDFToInvoice,attachOriginalScanToInvoice,BinaryFileDB_ID from s_fin_documents where fin_document_ID=" + InvoiceID);
                // Any DBNull in these flags makes the bool cast throw before the try block starts.
                // Rows[0] also assumes the document exists.
                if((bool)SalesInvoiceDS.dataSet.Tables[0].Rows[0]["attachPDFToInvoice"] || (bool)SalesInvoiceDS.dataSet.Tables[0].Rows[0]["attachOriginalScanToInvoice"])
                {
                    // Documents flagged to attach a PDF or an original scan produce no file here,
                    // and the caller receives an empty string.
                    return "";
                }
                try
                {
                    // COALESCE turns a null attachment ID into 0. Rows with attachTYpe -2 are
                    // excluded. Original files sort first, then the newest attachment ID.
                    TDataSetStruct ddte = DatabaseUtils.DBUtils.GetDataSet(string.Format("SELECT coalesce(fa.BinaryFileDB_ID,0) as BinaryFileDB_ID FROM s_fin_documents_attch fa where fa.fin_document_ID={0} and fa.attachTYpe<>-2 Order By fa.isOriginalFile desc, fa.fin_document_attachmentID desc", InvoiceID));
                    // A non-zero Result means the query itself failed. LogMessage is shown to the
                    // user and nothing is returned.
                    if(ddte.BasePackage.Result != 0)
                    {
                        DialogResult dwe = gf.pMessage(GV.gv.ErrorMsg,
                                                       MessageBoxButtons.OK,
                                                       MessageBoxIcon.Exclamation, ddte.BasePackage.LogMessage);
                        return "";
                    }
                    
                    
                    // Only exactly one attachment row uses the stored attachment, with -1 as the
                    // fallback when the ID cannot be read as an integer. Zero or several rows fall
                    // through to the blob held on the document row.
                    if(ddte.dataSet.Tables[0].Rows.Count==1)
                    {
                        fullName = FileUtils.GetFileFromDB_New(FinFunc.GetObjValInt(ddte.dataSet.Tables[0].Rows[0]["BinaryFileDB_ID"],-1));
                    }
                    else
                    {
                        // A null blob cannot be written out, so the user is told and an empty
                        // string is returned.
                        if (SalesInvoiceDS.dataSet.Tables[0].Rows[0]["BinaryFileDB_ID"] == DBNull.Value)
                        {
                            DialogResult dyue = gf.pMessage("Error attaching file");
                            return "";
                        }
                        // The BinaryFileDB_ID column of the document row is read here as raw bytes
                        // and written whole to the temp path.
                        byte[] Data = (byte[])SalesInvoiceDS.dataSet.Tables[0].Rows[0]["BinaryFileDB_ID"];

                        FileStream fs;
                        BinaryWriter bw;

                        // FileMode.Create overwrites any file already at that path. Closing the
                        // writer also closes the underlying stream, which flushes the bytes before
                        // the path is returned.
                        fs = new FileStream(fullName, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite);
                        bw = new BinaryWriter(fs);

                        bw.Write(Data);
                        bw.Close();
                    }
                    return fullName;
                }
                catch (Exception ex)
                {
                    // Any failure on the history path, including file I/O, is only logged, and the
                    // caller gets an empty string.
                    FileUtils.WriteInLogIMA("Error opening scanned doc" + ex.Message);
                    return "";
                }
            }
            else
            {
                try
                {
                    // The header query joins the document with its add-on totals and with the
                    // partner's currency row for the main currency. It filters on both the
                    // document ID and the server's current date_int, so a document dated another
                    // day returns no rows. Rows[0] below then throws, and the outer catch returns
                    // "".
                    string Sqlstring = string.Format("SELECT IF(ISNULL(concat(right(date_int,2),'.'"+
                                                 "),concat(right(date_int,2),'.',SUBSTR(date_int,5,2),'.',left(date_int,4),'" +
                                                 "r'))) as TimesPrinted,sf.*, sa.max_repl,sa.TotalWeight,sa.total_lc_amount_withVAT," +
                                                 "sa.total_lc_amount,sa.total_lc_amount_withoutVAT,sa.total_lc_VATsum,sa.AddCostLine_PartnerID,sa.AddCostLine_CurrencyID, " + 
                                                 "pc.short_name as CurrencyName FROM s_fin_documents sf left join s_fin_documents_add sa using(fin_document_ID) left join (select * from partner_currency where partner_currency.CurrencyType_ID=" +
                                                 GV.gv.MainCurrency + ") pc on pc.Partner_ID=sf.AddCostLine_PartnerID where sf.fin_document_ID={0} and sf.date_int={1}", InvoiceID.ToString(), GV.gv.ServerDate.date_int);
                
                    TDataSetStruct Sales = DatabaseUtils.DBUtils.GetDataSet(Sqlstring);
                    // The same failure pattern repeats for each required query: log the
                    // LogMessage, show the generic error, and return "".
                    if (Sales.BasePackage.Result != 0)
                    {
                        FileUtils.WriteInLogIMA("SaveSalesInvoiceAsPDF -> GetDataSet -> error: " + Sales.BasePackage.LogMessage);
                        gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Exclamation,"");
                        return "";
                    }
                    // Partner address and short name are passed through ModifyVatForPrint before
                    // the report sees them. Every returned row is rewritten, though later steps
                    // read only the first row.
                    foreach (System.Data.DataRow row in Sales.dataSet.Tables[0].Rows)
                    {
                        row["Display_addr"] = ima.PartnerUtils.ModifyVatForPrint(row["Display_addr"].ToString());
                        row["Short_Name"] = ima.PartnerUtils.ModifyVatForPrint(row["Short_Name"].ToString());
                    }
                    // The first row's VatPayer flag later decides which template file is loaded.
                    bool VatPayer = gf.GetBoolVal(Sales.dataSet.Tables[0].Rows[0]["VatPayer"]);
                    // Errors in this block are swallowed. A missing column or a failed address
                    // lookup leaves the remaining address and label fields as the query returned
                    // them.
                    try
                    {
                        var row = Sales.dataSet.Tables[0].Rows[0];
                        string NewRecordLabel = "";
                        // Display_Addr is overwritten with the display name. The PDF file name at
                        // the end is built from this value.
                        row["Display_Addr"] = row["Display_Name"].ToString();
                        if (row["BillTo_Addr_ID"] != DBNull.Value)
                        {
                            // Each address is fetched again by its ID for every format that is
                            // needed. When the billing address is null, none of the address fields
                            // in this branch are set.
                            row["Addr_text"] = Contact.FormatAddressWithSpaces(Contact.GetAddress(Convert.ToInt32(row["BillTo_Addr_ID"])), false, false);
                            // With a separate delivery address, POMacedonian uses the delivery
                            // address and PO_Macro gets the billing address. Without one,
                            // POMacedonian falls back to the billing address and PO_Macro is not
                            // set.
                            if (row["DeliveryNote_Addr_ID"] != DBNull.Value)
                            {
                                row["POMacedonian"] = Contact.FormatAddressPostaOfficeApprooved(Contact.GetAddress(Convert.ToInt32(row["DeliveryNote_Addr_ID"])), false, false);
                                row["PO_Macro"] = Contact.FormatAddressWithSpaces(Contact.GetAddress(Convert.ToInt32(row["BillTo_Addr_ID"])), false, false);
                            }
                            else
                            {
                                row["POMacedonian"] = Contact.FormatAddressPostaOfficeApprooved(Contact.GetAddress(Convert.ToInt32(row["BillTo_Addr_ID"])), false, false);
                            }
                            row["POMacedonian_Macro"] = Contact.FormatAddressPostaOfficeApprooved(Contact.GetAddress(Convert.ToInt32(row["BillTo_Addr_ID"])), false, false);
                        }
                        // The delivery location line is set only when a delivery address ID
                        // exists. It is the translated prefix, a colon, and the formatted address.
                        if (row["DeliveryNote_Addr_ID"] != DBNull.Value)
                            row["Locationknown"] = pLanguageClass.lngReps.TranslateOneValue("Испорачано на")+ ": " + Contact.FormatAddressWithSpaces(Contact.GetAddress(Convert.ToInt32(row["DeliveryNote_Addr_ID"])), false, false);

                        // DeliveryLabel is built from up to two translated sections. With both PI
                        // fields filled, the result is the heading, a newline, the warrant, two
                        // blank-line breaks, the second heading, a newline and the content. With
                        // only the content field filled, it starts directly at the second heading.
                        if (row["PI_Warrant"].ToString().Trim() != "") NewRecordLabel = pLanguageClass.lngReps.TranslateOneValue("Основ за обработка на лични податоци") + System.Environment.NewLine + row["PI_Warrant"].ToString();
                        if (NewRecordLabel != "") NewRecordLabel = NewRecordLabel + System.Environment.NewLine + System.Environment.NewLine;
                        if (row["PI_ContentOfRecords"].ToString().Trim() != "") NewRecordLabel = NewRecordLabel + pLanguageClass.lngReps.TranslateOneValue("Категории на лични податоци:") + System.Environment.NewLine + row["PI_ContentOfRecords"].ToString();
                        row["DeliveryLabel"] = NewRecordLabel;
                    }
                    catch { }

                    bool IsMultilanguage = false;
                    try
                    {
                        TDataSetStruct _IsMultilanguage_Data=DatabaseUtils.DBUtils.GetDataSet("select d.IsMultilanguage from s_fin_documents_add d where d.fin_document_ID=" + InvoiceID);
                        IsMultilanguage = _IsMultilanguage_Data.dataSet.Tables[0].Rows.Count > 0;
                    }
                    catch { }

                    // This choice decides which query fills the langFDS data set that the template
                    // reads its labels from.
                    if (!IsMultilanguage)
                    {
                        // For the non-multilingual case, every non-empty label for the user's
                        // language is loaded as a name/text pair.
                        Sqlstring = string.Format(
                            "Select l.name, l.locale_string from s_localestring l where l.locale={0} and l.locale_string<>''",GV.gv.UserData.LanguageID,InvoiceID);
                    }
                    else
                    {
                        Sqlstring = string.Format(
                            "Select l.name, l.locale_string from (select d.doc_type       as doc_type" + "," +
                            "                               d.Country_Of_Origin as Country_Of_Origin	" + "," +
                            "                               d.VatPayer          as VatPayer           " +
                            " from s_fin_documents_add d where d.fin_document_ID=" + InvoiceID+ ") t left join s_localestring l on l.locale={0} " + "," +
                            "(SELECT Replace(TL.Name,'lsi','') decl FROM ((decl_regulation D LEFT JOIN DECL_GROUPS DG ON DG.Decl_Regulation_Id= D.Decl_Regulation_Id) " + "," +
                            "LEFT JOIN decl_type_requestforpermission T ON D.Decl_TypeOfRequest_Id= T.Decl_TypeOfRequest_Id) " + "," +
                            "INNER JOIN tree_localestring TL ON DG.Decl_Regulation_Name_Id= TL.Tree_localeString_ID AND TL.Locale={0} " + "," +
                            "LEFT JOIN CURRENCY CUR ON CUR.Currency_ID = D.Currency_Id WHERE DG.Decl_Regulation_Id= D.Decl_Regulation_Id " + "," +
                            "ORDER BY D.`validfrom` DESC) d left join s_localestring l on l.locale={0} " + "," +
                            "(select d.doc_type as doc_type ,SpriteFileDB_ID from doc_types where doc_types.doc_type=t.doc_type) dt left join s_localestring l on l.locale={0}",GV.gv.UserData.LanguageID);
                        
                    }
                    TDataSetStruct LangFDS = DatabaseUtils.DBUtils.GetDataSet(Sqlstring);
                    if (LangFDS.BasePackage.Result != 0)
                    {
                        FileUtils.WriteInLogIMA("SaveSalesInvoiceAsPDF -> GetDataSet -> error: " + LangFDS.BasePackage.LogMessage);
                        gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Exclamation,"");
                        return "";
                    }
                    // Only the label named "validfrom" is rewritten. Its text becomes a
                    // comma-separated list of document type names.
                    foreach (DataRow row in LangFDS.dataSet.Tables[0].Rows)
                    {

                        if ((row["name"].ToString() == "validfrom"))
                        {
                            string strValidfrom = "";
                            string qqRr = "";
                            // When a sprite file ID is present, the names come from list values
                            // matched on the type name, with higher locales first. Otherwise the
                            // plain type name is taken from doc_types by doc_type.
                            if (row["SpriteFileDB_ID"] != DBNull.Value)
                                qqRr=(string.Format("select l.locale_string from doc_types d inner join list_values l on l.value=d.type_name and d.SpriteFileDB_ID={0} order by  l.Locale desc",row["SpriteFileDB_ID"].ToString()));
                            else
                                qqRr = (string.Format("select d.type_name as locale_string from doc_types d where d.doc_type={0}",row["doc_type"].ToString()));

                            TDataSetStruct LangSethem = DatabaseUtils.DBUtils.GetDataSet(qqRr);
                            try
                            {
                                // Each name is followed by ", ", so two rows "A" and "B" give "A,
                                // B, ". Any error while reading the rows is swallowed and leaves
                                // the label unchanged.
                                foreach (DataRow rowLang in LangSethem.dataSet.Tables[0].Rows)
                                {
                                    strValidfrom = strValidfrom + rowLang["locale_string"].ToString() + ", ";
                                }
                                row["locale_string"] = strValidfrom;
                            }
                            catch { }
                        }
                    }

                    // The line source is a union of incoming deliveries (type offset 1) and
                    // rentals (type offset 2) for the invoice. Each row is joined with grouped
                    // invoice-line totals. sPosition adds the number, the offset and the first
                    // eight date characters divided by 1,000,000: delivery_num 5 with date digits
                    // 12345678 gives 5 + 1 + 12.345678 = 18.345678. DECIMAL(8,6) holds values
                    // below 100.
                    Sqlstring = string.Format("Select sr.type, sr.sPosition, aa.qty, aa.price, aa.summ " +
                            "from (select t.fin_document_id, 0 as no, 1 as type, 0 as kol, cast(t.delivery_id +99999999 as signed) as _pos, t.delivery_num, t.delivery_date, " +
                           "cast(t.delivery_num + 1.00000 + (CAST(SUBSTR(t.delivery_date,1,8) AS UNSIGNED)/1000000) as DECIMAL(8,6)) as sPosition "  +
                            "from r_del_incoming t where t.fin_document_id={0} "  +
                            "union select re.fin_document_id,0,1,0, re.RENTAL_ID, re.Rental_num,re.Rental_date, cast(re.Rental_num + 2.00000  + (CAST(SUBSTR(re.rental_date,1,8) AS UNSIGNED)/1000000) as DECIMAL(8,6)) " +
                            "from R_RENTAL_DOCUMENT re where re.fin_document_id={0}) sr "  +
                            "left join   "  +
                            "(Select '' as acct_sql,ax.fin_document_id,ax.line_description,ax.number as unit,Sum(ax.Qty) as qty, Sum(ax.lc_linetotal_wVat)/count(ax.Qty) as Price, Sum(ax.lc_linetotal_wVat) as Summ "  +
                            "  from (select t.doc_line_number as number,t.* from s_fin_documents_lines t where t.fin_document_ID={0} ) ax Group By acct_sql,ax.acct_no,ax.number) aa on aa.fin_document_id=sr.fin_document_id "  + 
                            "where sr.fin_document_ID = {0} " +
                            "order by sPosition", InvoiceID.ToString());
                    // A failure here aborts the whole report before any template is loaded.
                    TDataSetStruct fdm_lines = DatabaseUtils.DBUtils.GetDataSet(Sqlstring);
                    if (fdm_lines.BasePackage.Result != 0)
                    {
                        FileUtils.WriteInLogIMA("SaveSalesInvoiceAsPDF -> GetDataSet -> error: " + fdm_lines.BasePackage.LogMessage);
                        gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Exclamation,"");
                        return "";
                    }

                    // The VAT-inclusive total is loaded as its own data set and registered as
                    // NbrToWord. Its Result is not checked, unlike the header and line queries.
                    TDataSetStruct NbrToWordDS = DatabaseUtils.DBUtils.GetDataSet(string.Format("select sa.total_lc_amount_withVAT from s_fin_documents_add sa where sa.fin_document_ID={0}", InvoiceID));

                    // This looks up the label text for the document's own locale. Only the first
                    // row's locale_string is used, passed as PPrintedTimes.
                    Sqlstring = string.Format("Select l.locale LocaleID,l.locale_string FROM  s_fin_documents s left join s_localestring l on l.locale= s.locale where  s.fin_document_ID={0}", InvoiceID.ToString());
                    TDataSetStruct localestringVAT = DatabaseUtils.DBUtils.GetDataSet(Sqlstring);
                    
                     // All line attributes for transaction types 2 and 3 are joined into one
                     // GROUPA string, for example "Color - Red; Size - L". GROUP_CONCAT yields
                     // NULL when no attributes match.
                     Sqlstring = string.Format("SELECT GROUP_CONCAT(concat(l.locale_string,' - ',it.Attribute_Value) SEPARATOR '; ') as GROUPA From s_fin_documents_lines_attr it left join attr_list_values l on l.attr_id=it.Attribute_GroupID where it.fin_document_ID={0} and it.Inv_trans_type in (2,3)", InvoiceID);
                     TDataSetStruct attrds = DatabaseUtils.DBUtils.GetDataSet(Sqlstring);

                     string LocaleString = "";
                     // LocaleString stays empty when the query fails or returns no rows, so the
                     // parameter is then blank.
                     if (localestringVAT.BasePackage.Result == 0)
                     {
                         if (localestringVAT.dataSet.Tables[0].Rows.Count > 0)
                         {
                             LocaleString = localestringVAT.dataSet.Tables[0].Rows[0]["locale_string"].ToString();
                         }
                     }

                    FastReport.Report RPT = new FastReport.Report();

                    string Report="";
                    // Non-VAT-payers use the configured template name. VAT payers always use a
                    // fixed template file name from the report folder.
                    if (VatPayer == false)
                        Report = SettingsFromDB.SalesInvoiceFile;
                    else
                        Report = "S_INV_IN_1.2.11(KatBezDenCanon).frx";
                    // A missing template is logged with its full path and reported to the user.
                    // The method returns before any export.
                    if (System.IO.File.Exists(Functions.ReportPath() + "\\" + Report) == false)
                    {
                        FileUtils.WriteInLogIMA("не е пронајден фајлот" + Functions.ReportPath() + "\\" + Report);
                        DialogResult dr = gf.pMessage(GV.gv.ErrorMsg,MessageBoxButtons.OK, MessageBoxIcon.Exclamation,"");
                        return "";
                    }
                    
                    RPT.Load(Functions.ReportPath() + "\\" + Report);
                    // The names given to SetParameterValue and RegisterData must match those used
                    // inside the .frx template, otherwise the template cannot bind them.
                    RPT.SetParameterValue("PPrintedTimes", LocaleString);
                    RPT.SetParameterValue("Sett_VatText", SettingsFromDB.Sett_DisplaySalesInvoiceFooter);
                    RPT.RegisterData(Sales.dataSet, "Sales");
                    RPT.RegisterData(LangFDS.dataSet, "langFDS");
                    // The Parameters source comes from a shared data set held on ImaSrv01, not
                    // from a query in this method.
                    RPT.RegisterData(ImaSrv01.dsImportSalesLangTrans2.dataSet, "Parameters");
                    RPT.RegisterData(fdm_lines.dataSet, "LinesG");
                    RPT.RegisterData(NbrToWordDS.dataSet, "NbrToWord");
                    RPT.RegisterData(attrds.dataSet, "Attributes");

                    // The tax type comes from the document's dropTaxInc value, with -1 used when
                    // it cannot be read.
                    int _TAxType = FinFunc.GetTaxType(FinFunc.GetObjValInt(Sales.dataSet.Tables[0].Rows[0]["dropTaxInc"],-1), -1);

                    string TaxText = "";
                    // Tax types 0, 1 and 3 each pick a configured tax text. Any other value, such
                    // as 2 or -1, leaves taxText empty.
                    switch (_TAxType)
                    {
                        case 0:
                            TaxText = SettingsFromDB.Sett_KataText;
                            break;
                        case 1:
                            TaxText = SettingsFromDB.Sett_KivaText;
                            break;
                        case 3:
                            TaxText = SettingsFromDB.Sett_Evatext;
                            break;
                    }

                    ((ReportPage)RPT.Pages[0]).Watermark.Enabled = true;
                    int _toptax=3;
                    try
                    {
                        _toptax = (int)Sales.dataSet.Tables[0].Rows[0]["vat_topTax"];
                    }catch { }

                    // FindObject returns null when the template has no object with that name, so
                    // each lookup is guarded before its visibility is changed.
                    TextObject textObject2 = (TextObject)RPT.FindObject("Text88");
                    if (textObject2 != null)
                    {
                        textObject2.Visible = SettingsFromDB.SettMain_ShowCopyNoOnSalesInv;
                    }
                    textObject2 = (TextObject)RPT.FindObject("Text36");
                    if (textObject2 != null)
                    {
                        textObject2.Visible = SettingsFromDB.SettMain_ShowCopyNoOnSalesInv;
                    }
                    textObject2 = (TextObject)RPT.FindObject("Text86");
                    if (textObject2 != null)
                    {
                        textObject2.Visible = SettingsFromDB.SettMain_ShowCopyNoOnSalesInv;
                    }

                    RPT.SetParameterValue("BarcodeType", SettingsFromDB.BarcodeType);
                    RPT.SetParameterValue("isG", GV.gv.isG);
                    RPT.SetParameterValue("taxText", TaxText);
                    // Barcode text is generated from the invoice ID only when a barcode type is
                    // configured. Otherwise an empty string is passed.
                    if (SettingsFromDB.BarcodeType == "")
                        RPT.SetParameterValue("Barcode_Text", "");
                    else
                        RPT.SetParameterValue("Barcode_Text", BarcodeUtils.GetBarcodeText("fin_document_ID", InvoiceID));
                    RPT.SetParameterValue("showGlaOnInvoice", SettingsFromDB.SettMain_ShowGlaOnSalesInvoice);
                    bool printInvoice = false;
                    // The per-user multilingual flag, when set, forces dual-language printing.
                    // Otherwise the global setting decides.
                    if (GV.gv.UserData.User_SalesInvoiceIsMultilang == true)
                        printInvoice = true;
                    else
                        printInvoice = SettingsFromDB.PrintDualLangSalesInv;
                    RPT.SetParameterValue("PrintDualLangSalesInv", printInvoice);
                    RPT.SetParameterValue("IsSimpleInvoice", IsSimple);
                    RPT.SetParameterValue("displayItemPartNr", SettingsFromDB.SettMain_ShowItemPartnNoOnsalesInvoice);
                    RPT.SetParameterValue("PartnerIDOnsalesInvoice", SettingsFromDB.Sett_PartnerIDOnsalesInvoice);
                    RPT.SetParameterValue("VatDateOnSalesInvoice", SettingsFromDB.Sett_VatDateOnsalesInvoice);
                    RPT.SetParameterValue("DisplayPostingDateOnSalesInvoice", SettingsFromDB.Sett_DisplayPostingDateOnSalesInvoice);
                    RPT.SetParameterValue("CustomerNoAsDeliveryLetterNoOnInvoice", SettingsFromDB.Sett_CustomerN0AsDeliveryLetterNoOnSalesInvoice);
                    RPT.SetParameterValue("DisplayUnpaidAmounOnSalesInvoice", SettingsFromDB.Sett_DisplayUnpaidAmounOnSalesInvoice);
                    RPT.SetParameterValue("Version", GV.gv.ExeVersion);
                    RPT.SetParameterValue("DisplayPartyApplicationProbabilityText", SettingsFromDB.Sett_HideLCYAmountFromInvoiceTotal);
                    RPT.SetParameterValue("secondLanguage", SettingsFromDB.Sett_InvoiceSecondLanguage);
                    RPT.SetParameterValue("displayVatList", SettingsFromDB.Sett_SalesInvoiceDisplayVatList);
                    RPT.SetParameterValue("displayIdentification", SettingsFromDB.Sett_salesInvoiceDisplayIdentification);
                    RPT.SetParameterValue("BankBigger", SettingsFromDB.Sett_salesInvoiceCustomerBankBigger);
                    RPT.SetParameterValue("displayordernronsalesinvoice", SettingsFromDB.Sett_displayordernronsalesinvoice);
                    RPT.SetParameterValue("displayexchangerateonsalesinvoice", SettingsFromDB.Sett_displayexchangerateonsalesinvoce);
                    RPT.SetParameterValue("PhoneOnSalesInvoiceAndDeliveryLetter", SettingsFromDB.Sett_DisplayPartnerPhoneOnSlaesInvAndDeliveryLetter);
                    RPT.SetParameterValue("Use12FontForSLDescription", SettingsFromDB.Sett_Use12FontForSLDescription);

                    ((ReportPage)RPT.Pages[0]).Watermark.Image = null;
             
                    TextObject textObject = (TextObject)RPT.FindObject("Text88");
                    if (textObject != null)
                    {
                        textObject.Visible = false;
                    }
                    textObject = (TextObject)RPT.FindObject("Text36");
                    if (textObject != null)
                    {
                        textObject.Visible = false;
                    }
                    textObject = (TextObject)RPT.FindObject("Text86");
                    if (textObject != null)
                    {
                        textObject.Visible = false;
                    }

                    ((ReportPage)RPT.Pages[0]).Watermark.Enabled = false;
                    var query = DBUtils.CommandUpdate();
                    // The PDF export embeds fonts, so the file renders the same on machines
                    // without them. It runs without a progress window.
                    PDFExport pdf = new PDFExport();
                    pdf.EmbeddingFonts = true;
                    pdf.HideWindowUI = false;
                    pdf.ShowProgress = false;
                    pdf.Producer = "MIRITIA";
                    pdf.Creator = GV.gv.UserData.Name;
                    MemoryStream output = new MemoryStream();
                    // Prepare builds the report pages from the registered data. Export then writes
                    // those prepared pages.
                    Boolean r = RPT.Prepare();
                    // The file name is the temp folder, then the sanitized display name, "_", then
                    // the sanitized document ID followed by the type name, then ".pdf". For
                    // example, Display_Addr "Partner" with IDDoc "105" and doc_type_name "INV"
                    // gives "Partner_105INV.pdf" in the temp folder. The same invoice produces the
                    // same name each time and overwrites the earlier file.
                    PdfFileName = System.IO.Path.GetTempPath() + Functions.RemoveInvalidFilePathCharacters(Sales.dataSet.Tables[0].Rows[0]["Display_addr"].ToString(), "") + "_" + Functions.RemoveInvalidFilePathCharacters(Sales.dataSet.Tables[0].Rows[0]["IDDoc"].ToString() + Sales.dataSet.Tables[0].Rows[0]["doc_type_name"].ToString(), "") + ".pdf";
                    RPT.Export(pdf, PdfFileName);
                    
                    return PdfFileName;
                }
                catch (Exception exe)
                {
                    // Any exception on the report path, including the missing-row case, triggers a
                    // database rollback. The message is then logged, a generic error is shown, and
                    // the caller receives an empty string.
                    DBUtils.Rollback();
                    FileUtils.WriteInLogIMA("Наредба:" + exe.Message);
                    DialogResult dr = gf.pMessage(GV.gv.ErrorMsg,MessageBoxButtons.OK, MessageBoxIcon.Exclamation,"");
                    return "";
                }
            }
        
        }
    }
}
