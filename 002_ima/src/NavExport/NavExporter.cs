/*
 * Builds invoice reports as XML, signs them, compresses them and posts them to the NAV endpoint at
 * ExportSettings.NavUrl, then writes the returned transaction IDs and per-invoice processing
 * results to the database. PrepareInvoiceSubmission decides whether an invoice needs a report and
 * hands it to SubmitInvoices. SubmitInvoices builds each invoice with PrepareInvoiceData, groups
 * them in batches of 100, gets a token through RefreshExchangeToken, posts each batch and can poll
 * results through QueryInvoiceStatuses, which records outcomes via SaveExportStatus.
 * TryRunExportCycle runs this on a timer: RefreshExportSummary fills exportQueue, then pending
 * invoices are submitted and unfinished transactions are polled. All of it shares static state
 * (TokenState, exportQueue, isExporting), the open DatabaseUtils transaction, and the credentials
 * that LoadSettingsForYear loads into ExportSettings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using Utils;
using Utils.Definitions;
using ima;

namespace NavExport
{
    /// <summary>
    /// Static state and request builders for the invoice export. Callers coordinate through the
    /// static fields below, so two exports running at the same time would share the token and the
    /// queue.
    /// </summary>
    internal static class NavExporter
    {
        #region [+] Variables ...

        /// <summary>
        /// Raised by TryRunExportCycle with a null sender and null arguments, and only after a
        /// cycle has committed and refreshed the summary. It is not raised when the cycle returns
        /// early because of missing credentials or an exception.
        /// </summary>
        internal static event EventHandler ExportCompleted;

        /// <summary>
        /// Holds the current exchange token, its validity end and the reportErr counter. It is null
        /// until RefreshExchangeToken first runs. Every refresh replaces it, a failed one included:
        /// a failed refresh stores errMessage with reportErr 100 and tokenValidityTo
        /// DateTime.MinValue, so the next check asks for a new token.
        /// </summary>
        internal static ExchangeTokenState TokenState = null;
        /// <summary>
        /// RefreshExportSummary clears and refills this list. TryRunExportCycle splits it into
        /// invoices to submit (IsPendingSubmission) and transactions to poll. If the summary query
        /// fails, the list keeps its earlier contents because the clear comes after the failure
        /// check.
        /// </summary>
        internal static List<InvoiceExportRecord> exportQueue = new List<InvoiceExportRecord>();
        /// <summary>
        /// Must be assigned before RefreshExportSummary runs. That method writes Text and the
        /// colours with no null check, including on its early-return path.
        /// </summary>
        internal static ToolStripStatusLabel StatusLabel = null;
        /// <summary>
        /// Optional. When set, TryRunExportCycle writes the countdown to its lblStatus and
        /// RefreshExportSummary calls RefreshGrid on it.
        /// </summary>
        internal static ima.NavDataExport.dlgNavExportSummary SummaryDialog = null;
        /// <summary>
        /// Second of the minute (0 to 59) at which TryRunExportCycle does its work. With 0, a timer
        /// that calls the cycle every second triggers work once per minute, at :00.
        /// </summary>
        internal static int lastCheckedSecond = 0;
        /// <summary>
        /// Re-entrancy guard. TryRunExportCycle sets it on entry and clears it on every return path
        /// after that, so a tick that arrives while a cycle is running returns false at once.
        /// </summary>
        internal static bool isExporting = false;
        /// <summary>
        /// SubmitInvoices resets this to false when it starts. It becomes true only after every
        /// batch has gone through and the commit step has run, so any early return or exception
        /// leaves it false.
        /// </summary>
        internal static bool lastBatchSucceeded = false;

        #endregion [-]

        #region [+] Get...

        /// <summary>
        /// NAV Adatok Cég adatainak lekérdezése
        /// </summary>
        /// <param name="P_YearFrom"></param>
        internal static void LoadSettingsForYear(int P_YearFrom)
        {
            // Years before 2018 are clamped. For example, 2016 reads the 2018 settings row, while
            // 2020 stays as it is.
            if (P_YearFrom < 2018)
                P_YearFrom = 2018;
            // The first query takes the main database name and the year. The second is formatted
            // with an empty argument array, so its text must contain no placeholders or
            // string.Format throws FormatException.
            TDataSetStruct dataSetStruct = DatabaseUtils.DBUtils.GetDataSet(
                            string.Format(StringTable.Get(3692771), GV.gv.IMA_MainDBName, P_YearFrom));

            TDataSetStruct dsNav = DatabaseUtils.DBUtils.GetDataSet(
                                                      string.Format(StringTable.Get(3692884), new object[0]));
            // The row access and decryption run inside a try with an empty catch. If either table
            // has no rows, or a column is missing, the ExportSettings fields assigned before the
            // failure keep their new values and the rest keep whatever they held before.
            try
            {
                DataRow dataRow = dataSetStruct.dataSet.Tables[0].Rows[0];
                DataRow dataRowNav = dsNav.dataSet.Tables[0].Rows[0];

                ExportSettings.NavUrl = dataRow[StringTable.Get(3692969)].ToString();
                ExportSettings.NavReportThreshold = FinFunc.GetObjValInt(dataRow[StringTable.Get(3692984)], 0);
                // The four credential fields are decrypted with GV.gv.EncodePwd and kept in
                // ExportSettings. Every request builder below reads them from there.
                ExportSettings.NavUser = Utils.EncodeDecode.DecryptNew(dataRowNav[StringTable.Get(2335078)].ToString(), GV.gv.EncodePwd);
                ExportSettings.NavPwd = Utils.EncodeDecode.DecryptNew(dataRowNav[StringTable.Get(2335097)].ToString(), GV.gv.EncodePwd);
                ExportSettings.NavSignKey = Utils.EncodeDecode.DecryptNew(dataRowNav[StringTable.Get(2335124)].ToString(), GV.gv.EncodePwd);
                ExportSettings.NavExchangeKey = Utils.EncodeDecode.DecryptNew(dataRowNav[StringTable.Get(2335149)].ToString(), GV.gv.EncodePwd);
                // The VAT type is taken for the current server date. If it is Cashflow,
                // PrepareInvoiceData sets cashAccountingIndicator on each invoice.
                ExportSettings.NavVatType = (SysEnums.seVAT_Type)FinFunc.GetVatType(GV.gv.ServerDate.date_int, -1);
            }
            catch { }
        }

        /// <summary>
        /// Builds the token-exchange request. It carries the same header, software and user blocks
        /// as the other requests but no payload.
        /// </summary>
        static string GetTokenExchangeRequestXML()
        {
            // A fresh 30-character request ID is made on each call. It is used both as the header
            // requestId and as the first part of the signature input.
            string tid = NavUtils.GenerateRequestId(30);
            // One UTC instant serves both the header timestamp and the signature. The two use
            // different format strings, but because they come from the same value they always
            // describe the same moment.
            DateTime ts = GV.gv.ServerDate.date.ToUniversalTime();
            // FinancialCode must have at least 8 characters, otherwise Substring throws
            // ArgumentOutOfRangeException. Only this 8-character prefix goes into user.taxNumber.
            string companyCode = GV.gv.Company.FinancialCode.Substring(0, 8);      // Adószám

            // passwordHash is the SHA-512 of the plain password. requestSignature is the SHA-512
            // of requestId, then the timestamp in the signature format, then NavSignKey, joined in
            // that order; changing the order or the timestamp format changes the hash.
            var request = new NAV.TokenExchangeRequest
            {
                header = new NAV.BasicHeaderType()
                {
                    headerVersion = NAV.HeaderVersionType.Item10,
                    requestVersion = NAV.RequestVersionType.Item10,
                    requestId = tid,
                    timestamp = ts.ToString(StringTable.Get(3693011))
                },
                software = new NAV.SoftwareType()
                {
                    softwareId = ExportSettings.NavSoftwareID
                },
                user = new NAV.UserHeaderType()
                {
                    login = ExportSettings.NavUser,
                    passwordHash = NavUtils.SHA512Text(ExportSettings.NavPwd),
                    taxNumber = companyCode,
                    requestSignature = NavUtils.SHA512Text(tid + ts.ToString(StringTable.Get(3693060)) + ExportSettings.NavSignKey),
                }
            };

            // The object is serialized with NavUtils.XmlToString using the same table string as
            // the other builders, so all requests are produced in one consistent way.
            return NavUtils.XmlToString<NAV.TokenExchangeRequest>(request, StringTable.Get(3693089));
        }

        /// <summary>
        /// Builds the status query for one transaction ID returned by a manage request. The header
        /// and signature are made exactly as for the token request.
        /// </summary>
        static string GetQueryInvoiceStatusRequestXML(string P_Transactionid)
        {
            // The request ID and timestamp are new on each call, so every status poll is signed
            // separately.
            string tid = NavUtils.GenerateRequestId(30);
            DateTime ts = GV.gv.ServerDate.date.ToUniversalTime();
            string companyCode = GV.gv.Company.FinancialCode.Substring(0, 8);      // Adószám

            // returnOriginalRequest is false, so the service is not asked to send back the
            // submitted invoice data. The response is only read for processingResults.
            var request = new NAV.QueryInvoiceStatusRequest
            {
                header = new NAV.BasicHeaderType()
                {
                    headerVersion = NAV.HeaderVersionType.Item10,
                    requestVersion = NAV.RequestVersionType.Item10,
                    requestId = tid,
                    timestamp = ts.ToString(StringTable.Get(3693011))
                },
                software = new NAV.SoftwareType()
                {
                    softwareId = ExportSettings.NavSoftwareID
                },
                user = new NAV.UserHeaderType()
                {
                    login = ExportSettings.NavUser,
                    passwordHash = NavUtils.SHA512Text(ExportSettings.NavPwd),
                    taxNumber = companyCode,
                    requestSignature = NavUtils.SHA512Text(tid + ts.ToString(StringTable.Get(3693060)) + ExportSettings.NavSignKey),
                },
                transactionId = P_Transactionid,
                returnOriginalRequest = false
            };

            return NavUtils.XmlToString<NAV.QueryInvoiceStatusRequest>(request, StringTable.Get(3693089));
        }

        /// <summary>
        /// NAV Számla xml generálás
        /// </summary>
        internal static TBaseStruct PrepareInvoiceData(int P_InvoiceID, out string invoiceXML, out NAV.OperationType op, DateTime P_Timestamp, out string invoiceCompressedPart)
        {
            // The out values get their defaults first, so every early return below hands back op
            // CREATE and empty XML strings. In the result, 0 means the XML was built, 404 means a
            // database load failed and 405 means the data failed validation.
            op = NAV.OperationType.CREATE;
            TBaseStruct result = new TBaseStruct { Result = 0, LogMessage = "", UserMessage = "" };
            invoiceCompressedPart = "";
            invoiceXML = "";

            // GV.gv.MainCurrency is joined into the format text itself rather than passed as an
            // argument. The arguments are the invoice ID, the server date as an integer and the
            // two enum values, which string.Format writes as their names.
            string sqlStr = string.Format(StringTable.Get(3693168) + GV.gv.MainCurrency + StringTable.Get(3693273),
                P_InvoiceID.ToString(), GV.gv.ServerDate.date_int, ExportStatus.DONE, ExportStatus.REPORTEDALREADY);

            TDataSetStruct dataSetStruct_Invoice = DatabaseUtils.DBUtils.GetDataSet(sqlStr);

            // A failed invoice query is logged and reported as 404. The out strings stay empty.
            if (dataSetStruct_Invoice.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA(StringTable.Get(3697969) + dataSetStruct_Invoice.BasePackage.LogMessage);
                result.Result = 404;
                result.UserMessage = StringTable.Get(3698032);
                return result;
            }

            // The first row is the source for every invoice-level field read later. Rows[0] throws
            // if the query succeeds but returns no rows.
            DataRow dataRow = dataSetStruct_Invoice.dataSet.Tables[0].Rows[0];
            // invoiceCompressedPart is copied from the invoice row. SubmitInvoices stores it with
            // the transfer record.
            invoiceCompressedPart = dataRow[StringTable.Get(133367)].ToString();

            // The flag only picks ELECTRONIC or PAPER for invoiceAppearance; it has no other
            // effect.
            bool fl_Electronic = gf.GetBoolVal(dataRow[StringTable.Get(2477254)]);
            NAV.InvoiceAppearanceType invoiceAppearant = NAV.InvoiceAppearanceType.PAPER;
            if (fl_Electronic)
                invoiceAppearant = NAV.InvoiceAppearanceType.ELECTRONIC;

            // Two partner code columns are cleaned in every returned row. dataRow points to the
            // first of these rows, so all later reads through it see the cleaned values.
            foreach (DataRow _dataRow in dataSetStruct_Invoice.dataSet.Tables[0].Rows)
            {
                _dataRow[StringTable.Get(95986)] = PartnerUtils.GetClearFinCode(_dataRow[StringTable.Get(95986)].ToString());
                _dataRow[StringTable.Get(3138)] = PartnerUtils.GetClearFinCode(_dataRow[StringTable.Get(3138)].ToString());
            }

            // The address is fetched before its ID is checked. When the ID is -1, the fetched
            // value is thrown away by the 405 return just below.
            Contact.ReturnedAddress returnedAddress = Contact.GetAddress(FinFunc.GetObjValInt(dataRow[StringTable.Get(2342597)], -1));

            if (FinFunc.GetObjValInt(dataRow[StringTable.Get(2342597)], -1) == -1)
            {
                result.UserMessage = StringTable.Get(3698075);
                result.Result = 405;
                return result;
            }
            // A customer address with a blank city or blank street stops the invoice with 405,
            // before any line data is loaded.
            if (returnedAddress.City.Trim() == "" || returnedAddress.StreetAndNumber.Trim() == "")
            {
                result.UserMessage = StringTable.Get(3698075);
                result.Result = 405;
                return result;
            }
            // The supplier address comes from GV.gv.Company. A blank locality or street gives 405
            // with a separate message, so the user can tell which side's address is incomplete.
            if (GV.gv.Company.Locality.Trim() == "" || GV.gv.Company.StreetAndNumber.Trim() == "")
            {
                result.UserMessage = StringTable.Get(3698130);
                result.Result = 405;
                return result;
            }

            // The operation depends on one column. One value selects STORNO, another selects
            // MODIFY, and anything else leaves CREATE. Later steps may still change it back to
            // CREATE.
            if (dataRow[StringTable.Get(2314249)].ToString() == StringTable.Get(677284)) op = NAV.OperationType.STORNO;    // Storno
            if (dataRow[StringTable.Get(2314249)].ToString() == StringTable.Get(1412017)) op = NAV.OperationType.MODIFY;

            // The per-rate VAT summary rows are loaded here and used as they are for
            // summaryByVatRate. Their result code is not checked.
            TDataSetStruct sqlStruct_VatSummary = DatabaseUtils.DBUtils.GetDataSet(
                string.Format(StringTable.Get(3698201), P_InvoiceID));

            List<NAV.LineType> arrLines = new List<NAV.LineType>();

            // Invoice lines are loaded for the user's language. Their order fixes the line
            // numbers, and for MODIFY it also decides which original line each one is paired with.
            string sql1 = string.Format(StringTable.Get(3699453), GV.gv.UserData.LanguageID, P_InvoiceID);
            TDataSetStruct dataSetStruct_inviline = DatabaseUtils.DBUtils.GetDataSet(sql1);
            if (dataSetStruct_inviline.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA(StringTable.Get(3704847) + dataSetStruct_inviline.BasePackage.LogMessage);
                result.UserMessage = StringTable.Get(3698032);
                result.Result = 404;
                return result;
            }

            TDataSetStruct tmpDataSetStruct = DatabaseUtils.DBUtils.GetDataSet(string.Format(StringTable.Get(3704910),
                GV.gv.IMA_MainDBName, Functions.JoinValues(dataSetStruct_inviline.dataSet.Tables[0], StringTable.Get(3314959))));

            #region [+] Tételek egyedi értékei ...

            // Any line without a value in the checked ID column stops the whole invoice with 404.
            // So one bad line blocks the report for every line.
            foreach (DataRow datarow in dataSetStruct_inviline.dataSet.Tables[0].Rows)
            {
                if (FinFunc.GetObjValInt(datarow[StringTable.Get(2361988)], -1) == -1)
                {
                    result.UserMessage = StringTable.Get(3392883);
                    result.Result = 404;
                    return result;
                }
                // For lines whose type column equals the table string, a text of values is built
                // from a second query and written into another column of the same row.
                if (datarow[StringTable.Get(1246497)].ToString() == StringTable.Get(10099))
                {
                    string values = "";
                    string valueSql = "";
                    // The lookup uses one column when it is not DBNull and falls back to another
                    // column otherwise.
                    if (datarow[StringTable.Get(2362130)] != DBNull.Value)
                        valueSql = string.Format(StringTable.Get(3705001), datarow[StringTable.Get(2362130)].ToString());
                    else
                        valueSql = string.Format(StringTable.Get(3705719), datarow[StringTable.Get(1174246)].ToString());
                    TDataSetStruct valueStruct = DatabaseUtils.DBUtils.GetDataSet(valueSql);
                    // The separator is added after every value, so the values a and b give a,
                    // separator, b, separator. If the query or row access throws, the empty catch
                    // leaves the target column as it was.
                    try
                    {
                        foreach (DataRow valueRow in valueStruct.dataSet.Tables[0].Rows)
                            values = values + valueRow[StringTable.Get(2608046)].ToString() + StringTable.Get(696014);
                        datarow[StringTable.Get(2302553)] = values;
                    }
                    catch { }
                }
            }

            #endregion

            // There is one slot per current line, in the same order. Only the MODIFY branch below
            // fills it, and it is only read when op is MODIFY.
            NAV.LineOperationType[] arr_ReportLineOperations = new NAV.LineOperationType[dataSetStruct_inviline.dataSet.Tables[0].Rows.Count];

            #region [+] Módosító bizonylat ...

            TDataSetStruct originalInvoiceStruct = default(TDataSetStruct);
            // Módosító, akkor azt is be kell olvasnunk ami a módosítandó számla volt
            if (op == NAV.OperationType.MODIFY)
            {
                // If the original invoice ID is missing (-1), op falls back to CREATE. No original
                // lines are loaded and no line references are made.
                int originalInvoiceID = FinFunc.GetObjValInt(dataRow[StringTable.Get(3706435)], -1);

                if (originalInvoiceID != -1)
                {
                    sqlStr = string.Format(StringTable.Get(3706472), GV.gv.UserData.LanguageID, originalInvoiceID);

                    originalInvoiceStruct = DatabaseUtils.DBUtils.GetDataSet(sqlStr);

                    // A failed query for the original lines aborts with 404, just as it does for
                    // the current lines.
                    if (originalInvoiceStruct.BasePackage.Result != 0)
                    {
                        FileUtils.WriteInLogIMA(StringTable.Get(3711444) + originalInvoiceStruct.BasePackage.LogMessage);
                        result.UserMessage = StringTable.Get(3698032);
                        result.Result = 404;
                        return result;
                    }

                    // The original lines get the same checks and the same value enrichment as the
                    // current lines. A missing ID on an original line also aborts with 404.
                    foreach (DataRow datarow in originalInvoiceStruct.dataSet.Tables[0].Rows)
                    {
                        if (FinFunc.GetObjValInt(datarow[StringTable.Get(2361988)], -1) == -1)
                        {
                            result.UserMessage = StringTable.Get(3392883);
                            result.Result = 404;
                            return result;
                        }
                        if (datarow[StringTable.Get(1246497)].ToString() == StringTable.Get(10099))
                        {
                            string values = "";
                            string valueSql = "";
                            if (datarow[StringTable.Get(2362130)] != DBNull.Value)
                                valueSql = string.Format(StringTable.Get(3705001), datarow[StringTable.Get(2362130)].ToString());
                            else
                                valueSql = string.Format(StringTable.Get(3705719), datarow[StringTable.Get(1174246)].ToString());
                            TDataSetStruct valueStruct = DatabaseUtils.DBUtils.GetDataSet(valueSql);
                            try
                            {
                                foreach (DataRow valueRow in valueStruct.dataSet.Tables[0].Rows)
                                    values = values + valueRow[StringTable.Get(2608046)].ToString() + StringTable.Get(696014);
                                datarow[StringTable.Get(2302553)] = values;
                            }
                            catch { }
                        }
                    }

                    // Lines are paired by position, not by key. With 4 current lines and 3
                    // original lines, indexes 0 to 2 are compared and index 3 becomes CREATE. If
                    // the current invoice has fewer lines, the surplus original lines are never
                    // visited.
                    for (int i = 0; i < dataSetStruct_inviline.dataSet.Tables[0].Rows.Count; i++)
                    {
                        if (i > originalInvoiceStruct.dataSet.Tables[0].Rows.Count - 1)    // Új terméket szúrnak be
                            arr_ReportLineOperations[i] = NAV.LineOperationType.CREATE;
                        else
                        {
                            DataRow dr1 = originalInvoiceStruct.dataSet.Tables[0].Rows[i];
                            DataRow dr2 = dataSetStruct_inviline.dataSet.Tables[0].Rows[i];

                            // Compares three columns after ToString and Trim. Any difference marks
                            // the line MODIFY; a line with no difference gets CREATE.
                            bool dataChanged = DataRowCompare(dr2, dr1,
                                                              StringTable.Get(2372832), StringTable.Get(2048226), StringTable.Get(2494960));

                            if (dataChanged)
                                arr_ReportLineOperations[i] = NAV.LineOperationType.MODIFY;
                            else
                                arr_ReportLineOperations[i] = NAV.LineOperationType.CREATE;
                        }
                    }
                }
                else
                    // Az eredeti számla lett módosítva, tehát csak CREATE műveleti operátorok vannak
                    op = NAV.OperationType.CREATE;
            }
            #endregion

            // lineCounter numbers the lines from 1. modifyLine is the base from which new
            // reference numbers are handed out.
            int lineCounter = 0;
            int modifyLine = 0;
            // For STORNO, the references continue after the invoice's own line count. Three lines
            // therefore reference 4, 5 and 6.
            if (op == NAV.OperationType.STORNO)
                modifyLine = dataSetStruct_inviline.dataSet.Tables[0].Rows.Count;
            // op is still MODIFY here only if originalInvoiceStruct was loaded above, because the
            // missing-ID path switched it to CREATE. So this read has data behind it.
            if (op == NAV.OperationType.MODIFY)
                modifyLine = originalInvoiceStruct.dataSet.Tables[0].Rows.Count;

            List<NAV.ProductCodeType> arrProductCode;

            bool fl_exchangeLineDeliveryDateSpecified = false;

            #region [+] Tételek ...
            // Each current line becomes one LineType in query order. Its index within arrLines
            // matches lineCounter - 1.
            foreach (DataRow dr in dataSetStruct_inviline.dataSet.Tables[0].Rows)
            {
                arrProductCode = new List<NAV.ProductCodeType>();

                int productCodeID = FinFunc.GetObjValInt(dr[StringTable.Get(3314959)], -1);
                DataRow[] foundDatarows = tmpDataSetStruct.dataSet.Tables[0].Select(StringTable.Get(3711511) + productCodeID);

                foreach (DataRow row in foundDatarows)
                {
                    arrProductCode.Add(new NAV.ProductCodeType()
                    {
                        productCodeCategory = NAV.ProductCodeCategoryType.VTSZ,
                        ItemElementName = NAV.ItemChoiceType.productCodeValue,
                        Item = row[StringTable.Get(3300251)].ToString().Trim()
                    });
                }

                if (dr[StringTable.Get(3389495)].ToString() != "")
                {
                    arrProductCode.Add(new NAV.ProductCodeType()
                    {
                        productCodeCategory = NAV.ProductCodeCategoryType.OWN,
                        ItemElementName = NAV.ItemChoiceType.productCodeValue,
                        Item = dr[StringTable.Get(3389495)].ToString().Trim()
                    });
                }

                NAV.LineType lineType = new NAV.LineType();

                // lineNumber is 1-based and goes up with every line, whatever the operation.
                lineType.lineNumber = (++lineCounter).ToString();
                // The description is cut to 255 characters before it is cleaned, so trimming may
                // leave it shorter than 255.
                lineType.lineDescription = GetValidPlainText(dr[StringTable.Get(2372832)].ToString(), null, 255, true);        // 255 karakteres!
                // Quantity, unit price and every amount go through NavUtils.RoundDecimal with the
                // same arguments, so line values and summary values are rounded the same way.
                lineType.quantity = NavUtils.RoundDecimal(dr[StringTable.Get(2361870)], 0, 2);
                lineType.quantitySpecified = true;
                lineType.unitOfMeasure = GetValidPlainText(dr[StringTable.Get(2048226)], null, -1, true);
                lineType.unitPrice = NavUtils.RoundDecimal(dr[StringTable.Get(2186045)], 0, 2);
                lineType.unitPriceSpecified = true;

                NAV.LineAmountsNormalType amountsNormalType = new NAV.LineAmountsNormalType();
                amountsNormalType.lineNetAmount = NavUtils.RoundDecimal(dr[StringTable.Get(2361544)], 0, 2);
                amountsNormalType.lineVatAmount = NavUtils.RoundDecimal(dr[StringTable.Get(2361563)], 0, 2);
                amountsNormalType.lineVatAmountSpecified = true;
                amountsNormalType.lineVatAmountHUF = NavUtils.RoundDecimal(dr[StringTable.Get(2361588)], 0, 2);
                amountsNormalType.lineGrossAmountNormal = NavUtils.RoundDecimal(dr[StringTable.Get(2361451)], 0, 2);
                amountsNormalType.lineGrossAmountNormalSpecified = true;
                NAV.VatRateType vatRateType = new NAV.VatRateType();
                // The stored percentage is turned into a fraction. A rate of 27 becomes 0.27.
                vatRateType.Item = NavUtils.RoundDecimal(dr[StringTable.Get(2494960)], 0, 2) / 100;
                vatRateType.ItemElementName = NAV.ItemChoiceType1.vatPercentage;
                amountsNormalType.lineVatRate = vatRateType;
                lineType.Item = amountsNormalType;

                #region [+] Technical annulment ...
                // Every STORNO line is a CREATE that points one past the previous reference. With
                // 3 lines this gives 4, 5 and 6.
                if (op == NAV.OperationType.STORNO)
                {
                    NAV.LineModificationReferenceType modificationReferenceType = new NAV.LineModificationReferenceType();
                    modificationReferenceType.lineNumberReference = (++modifyLine).ToString();
                    modificationReferenceType.lineOperation = NAV.LineOperationType.CREATE;
                    lineType.lineModificationReference = modificationReferenceType;
                }
                if (op == NAV.OperationType.MODIFY)
                {
                    NAV.LineModificationReferenceType modificationReferenceType = new NAV.LineModificationReferenceType();
                    modificationReferenceType.lineNumberReference = lineCounter.ToString();
                    modificationReferenceType.lineOperation = arr_ReportLineOperations[lineCounter - 1];
                    lineType.lineModificationReference = modificationReferenceType;

                    if (arr_ReportLineOperations[lineCounter - 1] == NAV.LineOperationType.CREATE)
                    {
                        lineType.lineModificationReference.lineNumberReference = (++modifyLine).ToString();
                    }
                }
                #endregion

                // A missing delivery date reads as -1 and skips the aggregate block. A missing
                // exchange rate reads as 1.
                int deliveryDate = FinFunc.GetObjValInt(dr[StringTable.Get(2387461)], -1);
                decimal exchangerate = FinFunc.GetObjValDecimal(dr[StringTable.Get(3523711)], 1, false);
                // Only lines that have a delivery date get aggregateInvoiceLineData. A line
                // exchange rate is added only when the rate is not 1, so a line at rate 1 has a
                // date but no rate.
                if (deliveryDate != -1)
                {
                    lineType.aggregateInvoiceLineData = new NAV.AggregateInvoiceLineDataType();
                    lineType.aggregateInvoiceLineData.lineDeliveryDate = gf.IntToDate(deliveryDate);

                    if (exchangerate != 1)
                    {
                        lineType.aggregateInvoiceLineData.lineExchangeRate = NavUtils.RoundDecimal(exchangerate, 1, 4);
                        lineType.aggregateInvoiceLineData.lineExchangeRateSpecified = true;
                        // Once any line carries its own rate, the flag makes exchangeRateSpecified
                        // false in the invoice header, so the header rate is left out of the XML.
                        fl_exchangeLineDeliveryDateSpecified = true;
                    }
                }

                arrLines.Add(lineType);
            }

            #endregion

            #region [+] Számla összesítő ...

            // One SummaryByVatRate is made per summary row, with the rate turned from percent to
            // fraction as on the lines. An empty result gives an empty array.
            List<NAV.SummaryByVatRateType> summaryByVatRates_List = new List<NAV.SummaryByVatRateType>();
            foreach (DataRow dataRow1 in sqlStruct_VatSummary.dataSet.Tables[0].Rows)
            {
                summaryByVatRates_List.Add(
                    new NAV.SummaryByVatRateType()
                    {
                        vatRate = new NAV.VatRateType()
                        {
                            Item = NavUtils.RoundDecimal(dataRow1[StringTable.Get(816379)], 0, 2) / 100,
                            ItemElementName = NAV.ItemChoiceType1.vatPercentage
                        },
                        vatRateNetAmount = NavUtils.RoundDecimal(dataRow1[StringTable.Get(2361544)], 0, 2),
                        vatRateVatAmount = NavUtils.RoundDecimal(dataRow1[StringTable.Get(2361563)], 0, 2),
                        vatRateVatAmountHUF = NavUtils.RoundDecimal(dataRow1[StringTable.Get(2361588)], 0, 2),
                        vatRateVatAmountHUFSpecified = true,
                        vatRateGrossAmount = NavUtils.RoundDecimal(dataRow1[StringTable.Get(2361451)], 0, 2),
                        vatRateGrossAmountSpecified = true
                    }
                );
            }

            // One SummaryNormalType holds the invoice-wide net and VAT totals together with the
            // per-rate list.
            List<NAV.SummaryNormalType> list5 = new List<NAV.SummaryNormalType>();
            NAV.SummaryNormalType summaryNormalType1 = new NAV.SummaryNormalType()
            {
                summaryByVatRate = summaryByVatRates_List.ToArray(),
                invoiceNetAmount = NavUtils.RoundDecimal(dataRow[StringTable.Get(2342520)], 0, 2),
                invoiceVatAmount = NavUtils.RoundDecimal(dataRow[StringTable.Get(2342539)], 0, 2),
                invoiceVatAmountHUF = NavUtils.RoundDecimal(dataRow[StringTable.Get(2501418)], 0, 2)
            };
            list5.Add(summaryNormalType1);
            #endregion

            if (!ExportSettings.NavDefaultBank.HasValue)
                ExportSettings.NavDefaultBank = FinFunc.GetDefaultBank();

            // The company tax number is split on dashes and spaces. "12345678-2-41" gives three
            // parts directly. "12345678241" (11 characters) gives one part, which is then cut at
            // positions 8/1/2 into the same three parts.
            string[] Arr_TaxNumber = GV.gv.Company.FinancialCode.Split(new char[] { '-', ' ' }, StringSplitOptions.RemoveEmptyEntries);
            // Accepted when the split gives three parts or the raw text is exactly 11 characters.
            // Anything else returns 405 with the code added to the message.
            if (!(Arr_TaxNumber.Length == 3 || GV.gv.Company.FinancialCode.Length == 11))
            {
                result.UserMessage = gf.tr(StringTable.Get(3711528)) + StringTable.Get(5003) + GV.gv.Company.FinancialCode;
                result.Result = 405;
                return result;
            }
            else
            {
                // The single-part case is reached only through the 11-character rule, so the
                // substrings at positions 8 and 9 fall within range.
                if (Arr_TaxNumber.Length == 1)
                {
                    Arr_TaxNumber = new string[] { GV.gv.Company.FinancialCode.Substring(0, 8), GV.gv.Company.FinancialCode.Substring(8, 1), GV.gv.Company.FinancialCode.Substring(9, 2) };
                }
            }

            // The customer tax number uses the same split and the same rules, with its own 405
            // message.
            string tmpCustomerFinCode = dataRow[StringTable.Get(1207802)].ToString().Trim();
            string[] Arr_CustomerTaxNumber = tmpCustomerFinCode.Split(new char[] { '-', ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (!(Arr_CustomerTaxNumber.Length == 3 || tmpCustomerFinCode.Length == 11))
            {
                result.UserMessage = gf.tr(StringTable.Get(3711589)) + StringTable.Get(5003) + dataRow[StringTable.Get(1207802)];
                result.Result = 405;
                return result;
            }
            else
            {
                if (Arr_CustomerTaxNumber.Length == 1)
                {
                    Arr_CustomerTaxNumber = new string[] { tmpCustomerFinCode.Substring(0, 8), tmpCustomerFinCode.Substring(8, 1), tmpCustomerFinCode.Substring(9, 2) };
                }
            }

            bool gotResult = true;
            // An empty bank account is left out of the invoice rather than checked.
            string _navSupplierBankAccountNumber = GetValidPlainText(dataRow[StringTable.Get(3711648)], null, -1, true);
            // A blank account makes GetValidPlainText return null. That leaves the value null and
            // gotResult true, so supplierBankAccountNumber is left out and nothing is validated.
            if (_navSupplierBankAccountNumber != null)
                _navSupplierBankAccountNumber = GetBankAccountFormatted(_navSupplierBankAccountNumber, out gotResult);

            // A non-blank account that fails the pattern in GetBankAccountFormatted stops the
            // invoice with 404, showing the raw column value.
            if (!gotResult)
            {
                result.UserMessage = gf.tr(StringTable.Get(3711677)) + StringTable.Get(5003) + dataRow[StringTable.Get(3711648)];
                result.Result = 404;
                return result;
            }

            // The full invoice object is built here. Supplier and customer addresses use the same
            // country-code string. Postcodes have one table string removed and fall back to a
            // default when empty. City and street are cut to 255 characters. The payment method
            // comes from GetPaymentType.
            var invoiceRequest = new NAV.InvoiceType()
            {
                Item = new NAV.InvoiceExchangeType()
                {
                    invoiceHead = new NAV.InvoiceHeadType()
                    {
                        supplierInfo = new NAV.SupplierInfoType()
                        {
                            supplierTaxNumber = new NAV.TaxNumberType() { taxpayerId = Arr_TaxNumber[0], vatCode = Arr_TaxNumber[1], countyCode = Arr_TaxNumber[2] },
                            supplierName = GV.gv.Company.Name,
                            supplierAddress = new NAV.AddressType()
                            {
                                Item = new NAV.SimpleAddressType()
                                {
                                    countryCode = StringTable.Get(1031912),
                                    postalCode = GetValidPlainText(GV.gv.Company.Postcode.Replace(StringTable.Get(1186986), ""), StringTable.Get(3711732), -1, true),
                                    city = GetValidPlainText(GV.gv.Company.Locality, null, 255, true),
                                    additionalAddressDetail = GetValidPlainText(GV.gv.Company.StreetAndNumber, null, 255, true)
                                }
                            },
                            supplierBankAccountNumber = _navSupplierBankAccountNumber
                        },
                        customerInfo = new NAV.CustomerInfoType()
                        {
                            customerTaxNumber = new NAV.TaxNumberType() { taxpayerId = Arr_CustomerTaxNumber[0], vatCode = Arr_CustomerTaxNumber[1], countyCode = Arr_CustomerTaxNumber[2] },
                            customerName = GetValidPlainText(dataRow[StringTable.Get(3138)], null, -1, true),
                            customerAddress = new NAV.AddressType()
                            {
                                Item = new NAV.SimpleAddressType()
                                {
                                    countryCode = StringTable.Get(1031912),
                                    postalCode = GetValidPlainText(returnedAddress.PostCode.Replace(StringTable.Get(1186986), ""), StringTable.Get(3711732), -1, true),
                                    city = GetValidPlainText(returnedAddress.City, null, 255, true),
                                    additionalAddressDetail = GetValidPlainText(returnedAddress.StreetAndNumber, null, 255, true)
                                }
                            }
                        },
                        invoiceData = new NAV.InvoiceDataType()
                        {
                            invoiceNumber = GetValidPlainText(dataRow[StringTable.Get(133367)], null, -1, true),
                            invoiceCategory = NAV.InvoiceCategoryType.NORMAL,
                            invoiceIssueDate = gf.IntToDate(dataRow[StringTable.Get(828296)]),
                            invoiceIssueDateSpecified = true,
                            invoiceDeliveryDate = gf.IntToDate(dataRow[StringTable.Get(194251)]),
                            invoiceDeliveryDateSpecified = true,
                            currencyCode = GetValidPlainText(dataRow[StringTable.Get(167692)], null, -1, true),
                            paymentMethod = GetPaymentType(dataRow),
                            paymentMethodSpecified = true,
                            paymentDate = gf.IntToDate(dataRow[StringTable.Get(194309)]),
                            paymentDateSpecified = true,
                            invoiceAppearance = invoiceAppearant,
                            exchangeRate = NavUtils.RoundDecimal(dataRow[StringTable.Get(472705)], 1, 4),
                            exchangeRateSpecified = !fl_exchangeLineDeliveryDateSpecified,        // Itt nem lehet True, ha a tételeknél már szerepel
                        }
                    },
                    invoiceLines = arrLines.ToArray(),
                    invoiceSummary = new NAV.SummaryType()
                    {
                        Items = list5.ToArray(),
                        invoiceGrossAmount = NavUtils.RoundDecimal(dataRow[StringTable.Get(472676)], 0, 2),
                        invoiceGrossAmountSpecified = true
                    }
                }
            };

            // Invoices dated before 20180701 are always reported as CREATE. A missing value reads
            // as -1 and so also forces CREATE. This runs after the lines were built, so lines made
            // for STORNO or MODIFY keep their lineModificationReference.
            if (FinFunc.GetObjValInt(dataRow[StringTable.Get(3711741)], -1) < 20180701)
                op = NAV.OperationType.CREATE;

            #region [+] Storno ...
            // The storno points to a referenced invoice number. If that number is empty or the
            // second column's flag is false, another column supplies the number and
            // modifyWithoutMaster is set to true.
            if (op == NAV.OperationType.STORNO)
            {
                string refInvoiceNumber = dataRow[StringTable.Get(3711772)].ToString();
                bool fl_modifyWithoutMaster = false;

                if (refInvoiceNumber == "" || !gf.GetBoolVal(dataRow[StringTable.Get(3711797)]))
                {
                    refInvoiceNumber = GetValidPlainText(dataRow[StringTable.Get(2314208)], null, -1, true);
                    fl_modifyWithoutMaster = true;
                }

                NAV.InvoiceExchangeType _invoiceRequest = (NAV.InvoiceExchangeType)invoiceRequest.Item;
                _invoiceRequest.invoiceReference = new NAV.InvoiceReferenceType()
                {
                    originalInvoiceNumber = refInvoiceNumber,
                    modificationIssueDate = gf.IntToDate(dataRow[StringTable.Get(828296)]),
                    modificationTimestamp = P_Timestamp.ToString(StringTable.Get(3693011)),
                    modifyWithoutMaster = fl_modifyWithoutMaster
                };
            }
            #endregion

            #region [+] Modify ...
            // MODIFY fills invoiceReference by exactly the same rules as STORNO.
            if (op == NAV.OperationType.MODIFY)
            {
                string refInvoiceNumber = dataRow[StringTable.Get(3711772)].ToString();
                bool fl_modifyWithoutMaster = false;

                if (refInvoiceNumber == "" || !gf.GetBoolVal(dataRow[StringTable.Get(3711797)]))
                {
                    refInvoiceNumber = GetValidPlainText(dataRow[StringTable.Get(2314208)], null, -1, true);
                    fl_modifyWithoutMaster = true;
                }

                NAV.InvoiceExchangeType _invoiceRequest = (NAV.InvoiceExchangeType)invoiceRequest.Item;
                _invoiceRequest.invoiceReference = new NAV.InvoiceReferenceType()
                {
                    originalInvoiceNumber = refInvoiceNumber,
                    modificationIssueDate = gf.IntToDate(dataRow[StringTable.Get(828296)]),
                    modificationTimestamp = P_Timestamp.ToString(StringTable.Get(3693011)),
                    modifyWithoutMaster = fl_modifyWithoutMaster
                };
            }
            #endregion

            #region [+] Adózás módja ...

            // With cash-flow VAT accounting from LoadSettingsForYear, the indicator is set on
            // invoiceData. Otherwise it stays at its default.
            if (ExportSettings.NavVatType == SysEnums.seVAT_Type.Cashflow)
                ((NAV.InvoiceExchangeType)invoiceRequest.Item).invoiceHead.invoiceData.cashAccountingIndicator = true;

            #endregion

            // The XML is serialized first, and then two plain text replacements are applied to the
            // finished string. They therefore change the serialized text and not the object.
            invoiceXML = NavUtils.XmlToString<NAV.InvoiceType>(invoiceRequest, StringTable.Get(3693089));

            invoiceXML = invoiceXML.Replace(StringTable.Get(3711830), StringTable.Get(3712056));
            invoiceXML = invoiceXML.Replace(StringTable.Get(3712426), StringTable.Get(3712455));

            return result;
        }

        #endregion

        #region [+] Check ...

        /// <summary>
        /// Builds the taxpayer query for a partner tax number. A format problem comes back as 405
        /// with empty XML and no request built.
        /// </summary>
        static TBaseStruct GetQueryTaxpayerRequestXML(string P_TaxNumber, out string requestXML)
        {
            TBaseStruct result = new TBaseStruct { Result = 0, LogMessage = "", UserMessage = "" };
            string[] Arr_TaxNumber = P_TaxNumber.Split(new char[] { '-', ' ' }, StringSplitOptions.RemoveEmptyEntries);
            requestXML = "";

            // Uses the same rules as for invoice tax numbers: three parts after splitting, or 11
            // raw characters cut at 8/1/2.
            if (!(Arr_TaxNumber.Length == 3 || P_TaxNumber.Length == 11))
            {
                result.UserMessage = gf.tr(StringTable.Get(3711589)) + StringTable.Get(5003) + P_TaxNumber;
                result.Result = 405;
                return result;
            }
            else
            {
                if (Arr_TaxNumber.Length == 1)
                {
                    Arr_TaxNumber = new string[] { P_TaxNumber.Substring(0, 8), P_TaxNumber.Substring(8, 1), P_TaxNumber.Substring(9, 2) };
                }
            }

            string requestId = NavUtils.GenerateRequestId(30);
            DateTime timestamp = GV.gv.ServerDate.date.ToUniversalTime();
            string companyCode = GV.gv.Company.FinancialCode.Substring(0, 8);    // Adószám

            // Only the first part, the 8-digit taxpayer ID, is sent as the queried taxNumber. The
            // user block carries the company's own 8-character prefix.
            var request = new NAV.QueryTaxpayerRequest
            {
                header = new NAV.BasicHeaderType()
                {
                    headerVersion = NAV.HeaderVersionType.Item10,
                    requestVersion = NAV.RequestVersionType.Item10,
                    requestId = requestId,
                    timestamp = timestamp.ToString(StringTable.Get(3693011))
                },
                software = new NAV.SoftwareType()
                {
                    softwareId = ExportSettings.NavSoftwareID
                },
                taxNumber = Arr_TaxNumber[0],
                user = new NAV.UserHeaderType()
                {
                    login = ExportSettings.NavUser,
                    passwordHash = NavUtils.SHA512Text(ExportSettings.NavPwd),
                    taxNumber = companyCode,
                    requestSignature = NavUtils.SHA512Text(requestId + timestamp.ToString(StringTable.Get(3693060)) + ExportSettings.NavSignKey),
                }
            };

            requestXML = NavUtils.XmlToString<NAV.QueryTaxpayerRequest>(request, StringTable.Get(3693089));

            return result;
        }

        /// <summary>
        /// Returns true as soon as one named column differs after ToString and Trim.
        /// DBNull.ToString() gives an empty string, so null and "" count as equal. With no column
        /// names it returns false.
        /// </summary>
        static bool DataRowCompare(DataRow dr1, DataRow dr2, params string[] P_Arr_ColName)
        {
            for (int i = 0; i < P_Arr_ColName.Length; i++)
            {
                if (dr1[P_Arr_ColName[i]].ToString().Trim() != dr2[P_Arr_ColName[i]].ToString().Trim())
                    return true;
            }
            return false;
        }

        static decimal DiffFromZero(string ColName, DataRow dr, DataRow dr_Modified)
        {
            decimal val = NavUtils.RoundDecimal(dr[ColName], 0, 2);
            decimal val2 = NavUtils.RoundDecimal(dr_Modified[ColName], 0, 2);

            if (val < 0)
                return val;
            else
                return val - val2;
        }
        #endregion

        #region [+] NAV specifikációban leírt function-ök ...

        /// <summary>
        /// Gets a new exchange token when one is needed, or when P_ForceRefresh is set. Callers
        /// read the outcome from TokenState, not from a return value.
        /// </summary>
        internal static void RefreshExchangeToken(bool P_ForceRefresh = false, bool P_ShowErrors = true, int P_InvoiceCount = -1)
        {
            bool needNewToken = false;
            // A token is needed when none exists, when reportErr is over 100, or when
            // tokenValidityTo has passed against UTC now.
            if (TokenState == null)
                needNewToken = true;
            else if (TokenState.reportErr > 100 || TokenState.tokenValidityTo < DateTime.UtcNow)
                needNewToken = true;
            else if (!(P_InvoiceCount == -1 || P_InvoiceCount < 100 - TokenState.reportErr))
                needNewToken = true;

            if (P_ForceRefresh)
                needNewToken = true;

            if (!needNewToken)
                return;

            // The request is posted to the token path under NavUrl. A Result of 0 means
            // UserMessage holds the response XML.
            TBaseStruct endPointResult = NavUtils.PostRequest(ExportSettings.NavUrl + StringTable.Get(3712476), GetTokenExchangeRequestXML());
            var serializer = new XmlSerializer(typeof(NAV.TokenExchangeResponse));

            if (endPointResult.Result == 0)
            {
                // The response XML is deserialized, and the encoded token is decrypted with
                // NavExchangeKey before it is stored.
                NAV.TokenExchangeResponse tokenExchangeResponse = (NAV.TokenExchangeResponse)serializer.Deserialize(
                    XmlReader.Create(new StringReader(endPointResult.UserMessage))
                );
                // A new token starts with reportErr at 0. SubmitInvoices adds one to it after each
                // manage request that succeeds.
                TokenState = new ExchangeTokenState()
                {
                    encodedExchangeToken = NavUtils.DecryptToken(tokenExchangeResponse.encodedExchangeToken, ExportSettings.NavExchangeKey),
                    reportErr = 0,
                    tokenValidityTo = tokenExchangeResponse.tokenValidityTo
                };
            }
            else
            {
                // The raw response and the parsed message are logged. The message goes to
                // gf.pMessage only when P_ShowErrors is set.
                TBaseStruct deserializeResult = Analyze_NAV_ErrorString(endPointResult.UserMessage, StringTable.Get(3712535));
                string errMess = deserializeResult.UserMessage;

                NavUtils.WriteLog(endPointResult.UserMessage + StringTable.Get(5003) + errMess);

                if (P_ShowErrors)
                    gf.pMessage(errMess);

                // This failure state holds errMessage for SubmitInvoices to check. Its reportErr
                // of 100 and DateTime.MinValue validity ensure the next call requests a token
                // again.
                TokenState = new ExchangeTokenState
                {
                    errMessage = errMess,
                    encodedExchangeToken = "",
                    reportErr = 100,
                    tokenValidityTo = DateTime.MinValue
                };
            }
        }

        /// <summary>
        /// Submits the given invoices in batches and stores each transaction. It returns Result 0
        /// on success. On failure it returns the failing step's TBaseStruct, or Result 1 with the
        /// exception message.
        /// </summary>
        internal static TBaseStruct SubmitInvoices(List<int> P_InvoiceIDs,
            bool P_flOwnTransaction = true, bool P_flQueryStatus = true, bool P_flShowErrors = true,
            bool P_flCheckOnly = false)
        {
            TBaseStruct result = new TBaseStruct { LogMessage = "", UserMessage = "", Result = 0 };
            // The company prefix is read before any database work, so a FinancialCode shorter than
            // 8 characters throws here, outside the try block.
            string companyCode = GV.gv.Company.FinancialCode.Substring(0, 8);

            // The method opens and commits its own transaction only when P_flOwnTransaction is set
            // and this is not a check-only run. Otherwise it runs inside the caller's transaction.
            if (P_flOwnTransaction && !P_flCheckOnly)
                DatabaseUtils.DBUtils.BeginTransaction();

            // The progress dialog is shown only for real submissions. In check-only mode it is
            // created but stays hidden, and it is disposed on every path that returns normally.
            dlgProgressBar_2Bars dlg = new dlgProgressBar_2Bars();
            dlg.Text = gf.tr(StringTable.Get(3712574));
            if (!P_flCheckOnly) dlg.Show();
            // The outer bar allows five steps per invoice. The inner bar has five steps per stage.
            dlg.progBar.Maximum = P_InvoiceIDs.Count * 5;
            dlg.progBar.Value = 0;

            dlg.progBar1.Maximum = 5;

            lastBatchSucceeded = false;

            try
            {
                // Batches hold at most 100 invoices, so 250 IDs become batches of 100, 100 and 50,
                // each posted as its own request.
                List<List<int>> arrReportSplitted = SplitIntoBatches(P_InvoiceIDs, 100);

                foreach (List<int> invoiceIDs in arrReportSplitted)
                {
                    List<InvoiceOperationItem> reportTransfers = new List<InvoiceOperationItem>();
                    List<NAV.InvoiceOperationType> listInvoiceOperations = new List<NAV.InvoiceOperationType>();

                    StringBuilder allCompressedPartString = new StringBuilder();
                    // This single timestamp is used for the header, the signature and each
                    // invoice's modificationTimestamp in the batch.
                    DateTime transactionTimestamp = GV.gv.ServerDate.date.ToUniversalTime();

                    #region [+] Előállítás ...
                    for (int cntJ = 0; cntJ < invoiceIDs.Count; cntJ++)
                    {
                        dlg.Step1("");
                        dlg.progBar1.Value = 0;
                        dlg.Step2(gf.tr(StringTable.Get(3712613)));

                        NAV.OperationType op = NAV.OperationType.CREATE;
                        string invoiceCompressedPart = "";
                        string invoiceXML = "";
                        // If any invoice fails to build, the whole call stops. Batches already
                        // posted earlier in this call stay with the remote service, and only the
                        // database work is rolled back, and only when this method owns the
                        // transaction.
                        TBaseStruct invoiceResult = PrepareInvoiceData(invoiceIDs[cntJ], out invoiceXML, out op,
                                         transactionTimestamp, out invoiceCompressedPart);
                        if (invoiceResult.Result != 0)
                        {
                            if (P_flShowErrors)
                                gf.pMessage(invoiceResult.UserMessage);

                            if (P_flOwnTransaction && !P_flCheckOnly)
                                DatabaseUtils.DBUtils.Rollback();

                            dlg.Dispose();
                            return invoiceResult;
                        }

                        // The invoice XML is encoded as UTF-8 and gzip-compressed with Ionic.Zlib.
                        // The compressed bytes are what gets posted, because compressedContent is
                        // true.
                        byte[] utf8Bytes = Encoding.UTF8.GetBytes(invoiceXML);
                        byte[] compressBytes = Ionic.Zlib.GZipStream.CompressBuffer(utf8Bytes);
                        string compressedString = Convert.ToBase64String(compressBytes);

                        // Operation indexes start at 1 and follow list order. The service reports
                        // results by this index.
                        listInvoiceOperations.Add(new NAV.InvoiceOperationType()
                        {
                            index = cntJ + 1,
                            invoice = compressBytes,
                            operation = op
                        });

                        // The hash of each invoice's Base64 text is appended in index order. The
                        // joined hashes become the last part of the batch signature, so reordering
                        // invoices changes the signature.
                        allCompressedPartString.Append(NavUtils.GetInvoiceHash(compressedString));

                        // Keeps the same 1-based rowNumber as the operation index, so rows stored
                        // below can later be matched to the service's processing results.
                        reportTransfers.Add(new InvoiceOperationItem
                        {
                            rowNumber = cntJ + 1,
                            InvoiceID = invoiceIDs[cntJ],
                            invoiceXML = invoiceXML,
                            invoiceCompressedPart = invoiceCompressedPart,
                        });
                    }
                    #endregion

                    dlg.Step1("");
                    dlg.Step2(gf.tr(StringTable.Get(3712660)));

                    string requestId = NavUtils.GenerateRequestId(30);

                    // In check-only mode the token is always fetched fresh, which also tests the
                    // credentials. The batch size is passed so that a token with too little
                    // remaining budget is replaced.
                    RefreshExchangeToken(P_flCheckOnly, P_flShowErrors, invoiceIDs.Count);

                    // A token failure stops every remaining batch and returns 405 with the stored
                    // message.
                    if (TokenState.errMessage != "")
                    {
                        if (P_flShowErrors)
                            gf.pMessage(TokenState.errMessage);

                        if (P_flOwnTransaction && !P_flCheckOnly)
                            DatabaseUtils.DBUtils.Rollback();

                        dlg.Dispose();
                        return new TBaseStruct { Result = 405, UserMessage = TokenState.errMessage };
                    }

                    // The manage request signature adds the invoice hashes after requestId,
                    // timestamp and sign key. technicalAnnulment is false for every batch.
                    var manageInvoiceRequest = new NAV.ManageInvoiceRequest
                    {
                        exchangeToken = TokenState.encodedExchangeToken,
                        header = new NAV.BasicHeaderType()
                        {
                            headerVersion = NAV.HeaderVersionType.Item10,
                            requestVersion = NAV.RequestVersionType.Item10,
                            requestId = requestId,
                            timestamp = transactionTimestamp.ToString(StringTable.Get(3693011))
                        },
                        invoiceOperations = new NAV.InvoiceOperationListType()
                        {
                            invoiceOperation = listInvoiceOperations.ToArray(),
                            compressedContent = true,
                            technicalAnnulment = false
                        },
                        software = new NAV.SoftwareType()
                        {
                            softwareId = ExportSettings.NavSoftwareID
                        },
                        user = new NAV.UserHeaderType()
                        {
                            login = ExportSettings.NavUser,
                            passwordHash = NavUtils.SHA512Text(ExportSettings.NavPwd),
                            requestSignature = NavUtils.SHA512Text(requestId + transactionTimestamp.ToString(StringTable.Get(3693060)) +
                                ExportSettings.NavSignKey + allCompressedPartString.ToString()),
                            taxNumber = companyCode,
                        }
                    };
                    string manageInvoiceRequestString = NavUtils.XmlToString<NAV.ManageInvoiceRequest>(manageInvoiceRequest, StringTable.Get(3693089));

                    dlg.Step1("");
                    dlg.Step2(gf.tr(StringTable.Get(3712709)));

                    // In check-only mode each batch is built, compressed and signed, but nothing
                    // is posted or written to the database.
                    if (!P_flCheckOnly)
                    {
                        TBaseStruct endPointResult = NavUtils.PostRequest(ExportSettings.NavUrl + StringTable.Get(3712760), manageInvoiceRequestString);

                        // Each accepted post increases reportErr by one, so a token covers at most
                        // about 100 posts before RefreshExchangeToken replaces it.
                        if (endPointResult.Result == 0)
                            TokenState.reportErr++;
                        else
                        {
                            // A failed post is turned into a message. Analyze_NAV_ErrorString is
                            // called once for display and again for the return value. The rollback
                            // depends only on the own-transaction flag, since this branch is
                            // already not check-only.
                            if (P_flShowErrors)
                                gf.pMessage(Analyze_NAV_ErrorString(endPointResult.UserMessage, StringTable.Get(3712819)).UserMessage);

                            if (P_flOwnTransaction)
                                DatabaseUtils.DBUtils.Rollback();

                            dlg.Dispose();
                            return Analyze_NAV_ErrorString(endPointResult.UserMessage, StringTable.Get(3712819));
                        }

                        NavUtils.WriteLog(endPointResult.UserMessage);

                        var serializer = new XmlSerializer(typeof(NAV.ManageInvoiceResponse));
                        // The response is deserialized only for transactionId. That ID links the
                        // stored transfer, its rows and later status queries.
                        NAV.ManageInvoiceResponse manageInvoiceResponse = (NAV.ManageInvoiceResponse)serializer.Deserialize(
                            XmlReader.Create(new StringReader(endPointResult.UserMessage))
                        );

                        #region [+] Mentés a táblába ...
                        // The transfer record saves the full request XML, the transaction ID, the
                        // session and the user in the active transaction.
                        MySql.Data.MySqlClient.MySqlCommand cmd = DatabaseUtils.DBUtils.CommandInsert();
                        cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;

                        dlg.Step1("");
                        dlg.Step2(gf.tr(StringTable.Get(3712854)));

                        cmd.CommandText = StringTable.Get(3712907);

                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(3713351), manageInvoiceRequestString));
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(3713374), manageInvoiceResponse.transactionId));
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(3713417), GV.gv.UserData.SessionID));
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(2398082), GV.gv.UserData.ID));

                        cmd.ExecuteNonQuery();

                        // The new transfer's primary key is read back right after the insert and
                        // used as the parent key for the per-invoice rows.
                        int navInvoiceDataTransferID = DatabaseUtils.DBUtils.ReturnPK(StringTable.Get(2398111), StringTable.Get(2333794));
                        #endregion

                        #region [+] A számlák állapotának mentése ...

                        // One command object is reused for every invoice. Its parameters are
                        // cleared each time, so one row is written per invoice with that invoice's
                        // rowNumber.
                        cmd.CommandText = StringTable.Get(3713452);

                        foreach (InvoiceOperationItem transferRecord in reportTransfers)
                        {
                            cmd.Parameters.Clear();
                            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(2398558), navInvoiceDataTransferID));
                            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(3713826), transferRecord.rowNumber));
                            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(2398587), transferRecord.InvoiceID));
                            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(3713847), transferRecord.invoiceXML));

                            cmd.ExecuteNonQuery();
                            // Each invoice's status row is created or updated with an empty
                            // message and without the done flag. The final state comes from a
                            // status query.
                            SaveExportStatus(transferRecord.InvoiceID, "", -1, "", false);
                        }

                        // When asked, the new transaction is polled right away inside the same
                        // transaction, without a commit, so the status rows are written before the
                        // commit below.
                        if (P_flQueryStatus)
                        {
                            List<string> arr_Trans = new List<string> { manageInvoiceResponse.transactionId };
                            QueryInvoiceStatuses(arr_Trans, false);
                        }

                        dlg.Step1("");
                        dlg.Step2("");

                        // A final statement ties the transfer ID to the batch's invoice IDs, which
                        // are joined into a list.
                        DatabaseUtils.DBUtils.RunOneSQL(string.Concat(new object[] {
                            StringTable.Get(3713864), navInvoiceDataTransferID, StringTable.Get(3713971),
                            Functions.JoinValues(invoiceIDs, StringTable.Get(12276)), StringTable.Get(49044) }), true);
                        #endregion
                    }
                }

                // The commit runs only after all batches succeed. So for a multi-batch call, the
                // database rows of the earlier batches depend on the later batches as well.
                if (P_flOwnTransaction && !P_flCheckOnly)
                    DatabaseUtils.DBUtils.Commit();

                lastBatchSucceeded = true;
            }
            catch (Exception err)
            {
                // Any exception is logged, and its message is returned as Result 1 in all three
                // message fields.
                FileUtils.WriteInLogIMA(StringTable.Get(3714014) + err.Message);
                result.Result = 1;
                result.LogMessage = err.Message;
                result.UserMessage = err.Message;
                if (P_flOwnTransaction)
                    DatabaseUtils.DBUtils.Rollback();
            }
            // Disposing the dialog here covers both the normal finish and the exception path.
            dlg.Dispose();
            return result;
        }

        /// <summary>
        /// Creates or updates the export status row of one invoice with a message, and marks it
        /// finished when P_FlDone is set.
        /// </summary>
        static void SaveExportStatus(int P_InvoiceID, string P_TransactionID, int P_RowIndex, string P_Message, bool P_FlDone)
        {
            int invoiceID = P_InvoiceID;

            // When no invoice ID is given, it is looked up from the transaction ID and the 1-based
            // row index saved by SubmitInvoices.
            if (invoiceID == -1)
            {
                TDataSetStruct lookupStruct = DatabaseUtils.DBUtils.GetDataSet(string.Format(StringTable.Get(3714063), P_TransactionID, P_RowIndex));
                if (lookupStruct.BasePackage.Result == 0)
                    invoiceID = FinFunc.GetObjValInt(lookupStruct.dataSet.Tables[0].Rows[0][StringTable.Get(3714437)], -1);
            }

            // If the invoice cannot be found, the method returns quietly and writes nothing.
            if (invoiceID == -1)
                return;

            // The existing status row is looked up by main database, current data catalog and
            // invoice. Without a row, statusID stays -1 and an insert follows.
            TDataSetStruct statusStruct = DatabaseUtils.DBUtils.GetDataSet(string.Format(StringTable.Get(3714454),
                GV.gv.IMA_MainDBName, GV.gv.DataCatalog_Current, invoiceID));
            int statusID = -1;
            if (statusStruct.dataSet.Tables[0].Rows.Count > 0)
                statusID = FinFunc.GetObjValInt(statusStruct.dataSet.Tables[0].Rows[0][StringTable.Get(3714632)], -1);

            MySql.Data.MySqlClient.MySqlCommand cmd;
            if (statusID == -1)
            {
                cmd = DatabaseUtils.DBUtils.CommandInsert();
                cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                string extraColumns = "";
                string extraValues = "";
                // For a finished invoice the insert gets one more column and value, added through
                // the format string. Otherwise both parts are empty.
                if (P_FlDone)
                {
                    extraColumns = StringTable.Get(3714647);
                    extraValues = StringTable.Get(3714680);
                }
                cmd.CommandText = string.Format(StringTable.Get(3714687), GV.gv.IMA_MainDBName, extraColumns, extraValues);
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(3715189), GV.gv.DataCatalog_Current));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(3715214), invoiceID));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(3715237), P_Message));
                cmd.ExecuteNonQuery();
            }
            else
            {
                // The update changes the message by statusID. When P_FlDone is set, an extra SET
                // part is added as well.
                cmd = DatabaseUtils.DBUtils.CommandUpdate();
                cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                string extraSet = "";
                if (P_FlDone)
                    extraSet = StringTable.Get(3715266);
                cmd.CommandText = string.Format(StringTable.Get(3715303), GV.gv.IMA_MainDBName, extraSet, statusID);
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(3715237), P_Message));
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Turns a failed response into a user message. Every return path, the catch included,
        /// gives Result 405.
        /// </summary>
        static TBaseStruct Analyze_NAV_ErrorString(string P_Response, string P_DefaultMessage)
        {
            try
            {
                // Only responses that contain the marker string are read as a
                // GeneralErrorResponse. A parse failure falls through to the default message.
                if (P_Response.Contains(StringTable.Get(3715521)))
                {
                    var serializer = new XmlSerializer(typeof(NAV.GeneralErrorResponse));
                    NAV.GeneralErrorResponse errorResponse = (NAV.GeneralErrorResponse)serializer.Deserialize(
                        XmlReader.Create(new StringReader(P_Response))
                    );
                    string details = "";
                    if (errorResponse.technicalValidationMessages != null &&
                        errorResponse.technicalValidationMessages.Length > 0 &&
                        errorResponse.technicalValidationMessages[0].message != null)
                    {
                        // Only the first technical validation message is added, after two text
                        // replacements. Any others are left out.
                        details = StringTable.Get(82998) + errorResponse.technicalValidationMessages[0].message
                            .Replace(StringTable.Get(338217), StringTable.Get(2311103))
                            .Replace(StringTable.Get(338220), StringTable.Get(49044));
                    }
                    return new TBaseStruct { Result = 405, UserMessage = errorResponse.result.message + details };
                }
                // A response that starts with the other marker loses its first character, and the
                // rest is used as the message.
                if (P_Response.StartsWith(StringTable.Get(3715562)))
                    return new TBaseStruct { Result = 405, UserMessage = P_Response.Substring(1, P_Response.Length - 1) };
            }
            catch { }
            return new TBaseStruct { Result = 405, UserMessage = P_DefaultMessage };
        }

        /// <summary>
        /// Polls each transaction ID and writes a result row and a status update per processed
        /// invoice. A commit follows only when P_FlCommit is set.
        /// </summary>
        internal static void QueryInvoiceStatuses(List<string> P_TransactionidList, bool P_FlCommit = false)
        {
            if (P_TransactionidList == null)
                return;
            if (P_TransactionidList.Count == 0)
                return;

            foreach (string transactionId in P_TransactionidList)
            {
                TBaseStruct endPointResult = NavUtils.PostRequest(ExportSettings.NavUrl + StringTable.Get(3715565), GetQueryInvoiceStatusRequestXML(transactionId));

                // A failed poll shows its message and returns at once. Transactions later in the
                // list are skipped, and so is the commit, even when P_FlCommit was set.
                if (endPointResult.Result != 0)
                {
                    TBaseStruct errorResult = Analyze_NAV_ErrorString(endPointResult.UserMessage, StringTable.Get(3715634));
                    gf.pMessage(errorResult.UserMessage);
                    return;
                }

                var serializer = new XmlSerializer(typeof(NAV.QueryInvoiceStatusResponse));
                var responseModel = (NAV.QueryInvoiceStatusResponse)serializer.Deserialize(
                    XmlReader.Create(new StringReader(endPointResult.UserMessage))
                );

                // One command runs inside the active transaction and is reused for both passes
                // below, with new CommandText for the second pass.
                MySql.Data.MySqlClient.MySqlCommand cmd = DatabaseUtils.DBUtils.CommandGeneral();
                cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                cmd.CommandText = StringTable.Get(3715695);

                foreach (NAV.ProcessingResultType processingResult in responseModel.processingResults)
                {
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(3713374), transactionId));
                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(3713826), processingResult.index));
                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(2398606), (object)processingResult.invoiceStatus));

                    string responseString = "";

                    // The row keeps one message. The first business validation message wins over
                    // the first technical one, and with neither, both columns are written as
                    // DBNull.
                    if (processingResult.businessValidationMessages != null)
                    {
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(3716265), processingResult.businessValidationMessages[0].message));
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(3716290), (object)processingResult.businessValidationMessages[0].validationResultCode));
                        responseString += processingResult.businessValidationMessages[0].message + Environment.NewLine;
                    }
                    else if (processingResult.technicalValidationMessages != null)
                    {
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(3716265), processingResult.technicalValidationMessages[0].message));
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(3716290), (object)processingResult.technicalValidationMessages[0].validationResultCode));
                        responseString += processingResult.technicalValidationMessages[0].message + Environment.NewLine;
                    }
                    else
                    {
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(3716265), (object)DBNull.Value));
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(3716290), (object)DBNull.Value));
                    }

                    cmd.ExecuteNonQuery();

                    // The index is resolved back to an invoice through the stored transfer rows.
                    // The invoice counts as finished only when its status is DONE.
                    SaveExportStatus(-1, transactionId, processingResult.index, responseString,
                        processingResult.invoiceStatus == NAV.InvoiceStatusType.DONE);
                }

                #region [+] Validációs üzenetek mentése ...

                // The second pass stores every validation message of both kinds, one row per
                // message, with the transaction, the index and the status.
                cmd.CommandText = StringTable.Get(3716321);

                foreach (NAV.ProcessingResultType processingResult in responseModel.processingResults)
                {
                    if (processingResult.businessValidationMessages != null)
                    {
                        foreach (NAV.BusinessValidationResultType item in processingResult.businessValidationMessages)
                        {
                            cmd.Parameters.Clear();
                            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(3713374), transactionId));
                            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(3713826), processingResult.index));
                            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(3717005), (object)processingResult.invoiceStatus));
                            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(3717028), item.message));
                            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(3717053), (object)item.validationResultCode));

                            cmd.ExecuteNonQuery();
                        }
                    }

                    if (processingResult.technicalValidationMessages != null)
                    {
                        foreach (NAV.TechnicalValidationResultType item in processingResult.technicalValidationMessages)
                        {
                            cmd.Parameters.Clear();
                            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(3713374), transactionId));
                            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(3713826), processingResult.index));
                            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(3717005), (object)processingResult.invoiceStatus));
                            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(3717028), item.message));
                            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(3717053), (object)item.validationResultCode));

                            cmd.ExecuteNonQuery();
                        }
                    }
                }
                #endregion
            }

            if (P_FlCommit)
                DatabaseUtils.DBUtils.Commit();
        }

        /// <summary>
        /// Splits the list into consecutive chunks of at most P_BatchSize, keeping order. An empty
        /// list gives an empty result. P_BatchSize must be positive: with 0 or less nothing is
        /// added, start does not move and the loop does not end.
        /// </summary>
        internal static List<List<int>> SplitIntoBatches(List<int> P_List, int P_BatchSize)
        {
            List<List<int>> result = new List<List<int>>();
            int start = 0;
            while (start != P_List.Count)
            {
                List<int> batch = new List<int>();
                int i = start;
                // The bound is min(count, start + size). With 250 items and size 100, the chunks
                // are 0 to 99, 100 to 199 and 200 to 249, and then start equals 250 and the loop
                // stops.
                for (; i < Math.Min(P_List.Count, start + P_BatchSize); i++)
                    batch.Add(P_List[i]);
                result.Add(batch);
                start = i;
            }
            return result;
        }

        /// <summary>
        /// Removes two separator strings, regroups the digits in blocks of 8 with the second string
        /// between them, and then checks the result against a pattern.
        /// </summary>
        static string GetBankAccountFormatted(string P_BankAccount, out bool P_IsValid)
        {
            P_IsValid = true;
            P_BankAccount = P_BankAccount.Replace(StringTable.Get(96732), "").Replace(StringTable.Get(117298), "");

            // 24 characters become three blocks of 8 and 16 characters become two. Any other
            // length is not regrouped and the pattern alone decides.
            if (P_BankAccount.Length == 24)
                P_BankAccount = P_BankAccount.Substring(0, 8) + StringTable.Get(117298) + P_BankAccount.Substring(8, 8) +
                    StringTable.Get(117298) + P_BankAccount.Substring(16, 8);

            if (P_BankAccount.Length == 16)
                P_BankAccount = P_BankAccount.Substring(0, 8) + StringTable.Get(117298) + P_BankAccount.Substring(8, 8);

            // P_IsValid comes only from the pattern match, so the true assigned at the start never
            // survives.
            P_IsValid = Regex.IsMatch(P_BankAccount, StringTable.Get(3717084), RegexOptions.Singleline);
            return P_BankAccount;
        }

        /// <summary>
        /// Returns P_DefaultValue for null, or for anything whose text is empty, DBNull included.
        /// Otherwise it cuts the text to P_MaxLength (-1 means no limit), then optionally applies a
        /// regex replacement and trims.
        /// </summary>
        static string GetValidPlainText(object P_Value, string P_DefaultValue = null, int P_MaxLength = -1, bool P_FlClean = true)
        {
            if (P_Value == null)
                return P_DefaultValue;
            if (string.IsNullOrEmpty(P_Value.ToString()))
                return P_DefaultValue;

            string text = P_Value.ToString();
            // Cutting happens before cleaning. For a 300-character value with a limit of 255, the
            // first 255 characters are kept and then cleaned, so the result can be shorter.
            if (!(text.Length <= P_MaxLength || P_MaxLength == -1))
                text = text.Substring(0, P_MaxLength);
            if (P_FlClean)
                text = Regex.Replace(text, StringTable.Get(3717256), StringTable.Get(96732)).Trim();
            return text;
        }

        /// <summary>
        /// Parses the stored payment-method text with Enum.TryParse, using the case-sensitive
        /// overload, so the text must match an enum name or number exactly.
        /// </summary>
        static NAV.PaymentMethodType GetPaymentType(DataRow P_DataRow)
        {
            NAV.PaymentMethodType paymentMethod = NAV.PaymentMethodType.OTHER;
            Enum.TryParse<NAV.PaymentMethodType>(P_DataRow[StringTable.Get(3717263)].ToString(), out paymentMethod);
            return paymentMethod;
        }

        #endregion

        #region [+] Állapot kijelzés ...

        /// <summary>
        /// Rebuilds exportQueue from two queries and updates StatusLabel and the optional dialog.
        /// Its caption is translated and shown with the count.
        /// </summary>
        internal static void RefreshExportSummary(string P_Caption = "Nav Export Remaining")
        {
            // The first query lists status rows for the current spend place and session, with DONE
            // and REPORTEDALREADY passed as arguments.
            TDataSetStruct statusStruct = DatabaseUtils.DBUtils.GetDataSet(string.Format(StringTable.Get(3717314),
                GV.gv.UserData.SpendPlaceID, GV.gv.UserData.SessionID, ExportStatus.DONE, ExportStatus.REPORTEDALREADY));

            // On failure the label is blanked and exportQueue is left as it was.
            if (statusStruct.BasePackage.Result != 0)
            {
                StatusLabel.Text = "";
                return;
            }

            exportQueue.Clear();
            int receivedCount = 0;
            int pendingCount = 0;
            int doneCount = 0;
            int abortedCount = 0;

            foreach (DataRow datarow in statusStruct.dataSet.Tables[0].Rows)
            {
                ExportStatus status = ExportStatus.NONE;
                // The status text is parsed without regard to case. These records come from
                // existing status rows, so IsPendingSubmission is false.
                Enum.TryParse<ExportStatus>(datarow[StringTable.Get(3719258)].ToString(), true, out status);

                InvoiceExportRecord record = new InvoiceExportRecord
                {
                    InvoiceNumber = datarow[StringTable.Get(133367)].ToString(),
                    Status = status,
                    Message = datarow[StringTable.Get(3719279)].ToString(),
                    InvoiceId = FinFunc.GetObjValInt(datarow[StringTable.Get(3714437)], -1),
                    LastUpdate = FinFunc.GetObjMySqlDateTime(datarow[StringTable.Get(3719302)], null),
                    TransactionId = datarow[StringTable.Get(2334693)].ToString(),
                    Marked = gf.GetBoolVal(datarow[StringTable.Get(2332259)]),
                    IsPendingSubmission = false,
                    Description = StringTable.Get(202210)
                };

                // RECEIVED, NONE and PROCESSING, DONE and REPORTEDALREADY, and ABORTED each feed
                // their own counter. Any other value is added to the queue without being counted.
                switch (status)
                {
                    case ExportStatus.RECEIVED:
                        receivedCount++;
                        break;
                    case ExportStatus.NONE:
                    case ExportStatus.PROCESSING:
                        pendingCount++;
                        break;
                    case ExportStatus.DONE:
                    case ExportStatus.REPORTEDALREADY:
                        doneCount++;
                        break;
                    case ExportStatus.ABORTED:
                        abortedCount++;
                        break;
                }
                exportQueue.Add(record);
            }

            // The second query adds invoices still waiting to be submitted. They are marked
            // IsPendingSubmission, which is what TryRunExportCycle sends, and each adds to
            // pendingCount.
            TDataSetStruct pendingStruct = DatabaseUtils.DBUtils.GetDataSet(string.Concat(new object[] {
                StringTable.Get(3719331), GV.gv.UserData.SpendPlaceID, StringTable.Get(3719749),
                GV.gv.UserData.SessionID, StringTable.Get(3720109) }));

            foreach (DataRow datarow in pendingStruct.dataSet.Tables[0].Rows)
            {
                InvoiceExportRecord record = new InvoiceExportRecord
                {
                    InvoiceNumber = datarow[StringTable.Get(133367)].ToString(),
                    IsPendingSubmission = true,
                    Message = datarow[StringTable.Get(3720220)].ToString(),
                    InvoiceId = FinFunc.GetObjValInt(datarow[StringTable.Get(3720245)], -1),
                    LastUpdate = FinFunc.GetObjMySqlDateTime(datarow[StringTable.Get(3720264)], null),
                    Marked = gf.GetBoolVal(datarow[StringTable.Get(2332259)]),
                    Description = datarow[StringTable.Get(3720295)].ToString()
                };
                pendingCount++;
                exportQueue.Add(record);
            }

            // The number shown is received + pending + aborted, leaving finished invoices out.
            // With 2 received, 1 pending and 0 aborted it shows 3.
            StatusLabel.Text = gf.tr(P_Caption) + StringTable.Get(5003) + (receivedCount + pendingCount + abortedCount);
            // Aborted takes priority for the colour, then pending. Received invoices count in the
            // number but not in the colour, so 2 received alone shows green.
            if (abortedCount > 0)
            {
                StatusLabel.ForeColor = System.Drawing.Color.White;
                StatusLabel.BackColor = System.Drawing.Color.Salmon;
            }
            else if (pendingCount > 0)
            {
                StatusLabel.ForeColor = System.Drawing.Color.White;
                StatusLabel.BackColor = System.Drawing.Color.Orange;
            }
            else
            {
                StatusLabel.ForeColor = System.Drawing.Color.Black;
                StatusLabel.BackColor = System.Drawing.Color.LightGreen;
            }

            if (SummaryDialog != null)
                SummaryDialog.RefreshGrid();
        }

        /// <summary>
        /// Timer entry point. It returns true when a cycle that had started ended early on missing
        /// credentials or an exception, and false otherwise, which includes ticks that did nothing.
        /// </summary>
        internal static bool TryRunExportCycle(bool P_FlForce = false)
        {
            if (isExporting) return false;
            // The cycle does not start while another database transaction is open, because it
            // opens and commits its own.
            if (DatabaseUtils.DBUtils.TransactionIsActive) return false;

            isExporting = true;

            // Countdown to the trigger second, made from two times that differ only in seconds.
            // With lastCheckedSecond 15 and now at :40, the difference is -25, which becomes 35.
            // At :10 it is 5.
            int remainingSeconds = (new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day,
                DateTime.Now.Hour, DateTime.Now.Minute, lastCheckedSecond) -
                new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day,
                DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second)).Seconds;
            if (remainingSeconds < 0) remainingSeconds = 60 + remainingSeconds;

            if (SummaryDialog != null)
                SummaryDialog.lblStatus.Text = string.Format(gf.tr(StringTable.Get(2332813)), remainingSeconds);

            // Work runs only at the exact trigger second, or when forced. A tick that misses that
            // second waits for the next minute.
            if (DateTime.Now.Second == lastCheckedSecond || P_FlForce)
            {
                DatabaseUtils.DBUtils.BeginTransaction();

                List<string> transactionIDList = new List<string>();
                // The queue is rebuilt inside the new transaction, so the lists below reflect the
                // database at the start of this cycle.
                RefreshExportSummary(StringTable.Get(3712574));

                try
                {
                    List<InvoiceExportRecord> sendInvoiceList = exportQueue.FindAll(p => p.IsPendingSubmission);

                    if (sendInvoiceList.Count > 0)
                    {
                        // Missing credentials roll back, show a message, clear the guard and
                        // return true without sending anything.
                        if (ExportSettings.NavCredentialsMissing())
                        {
                            gf.pMessage(StringTable.Get(3720310));
                            DatabaseUtils.DBUtils.Rollback();
                            isExporting = false;
                            return true;
                        }

                        List<int> sendInvoiceIDList = new List<int>();
                        foreach (InvoiceExportRecord item in sendInvoiceList)
                            sendInvoiceIDList.Add(item.InvoiceId);

                        // Submission runs inside this cycle's transaction: the own-transaction
                        // flag is false, errors are not shown, and status is queried right away.
                        // Its returned result is not inspected, and the commit or rollback here
                        // decides what is kept.
                        SubmitInvoices(sendInvoiceIDList, false, true, false, false);
                    }

                    // The candidates for polling come from the queue loaded before submission.
                    // Invoices submitted in this cycle were pending records and so are not polled
                    // again here; SubmitInvoices already polled them.
                    List<InvoiceExportRecord> changeInvoiceList = exportQueue.FindAll(p => NeedsStatusQuery(p));

                    if (changeInvoiceList.Count > 0)
                    {
                        if (ExportSettings.NavCredentialsMissing())
                        {
                            gf.pMessage(StringTable.Get(3720310));
                            DatabaseUtils.DBUtils.Rollback();
                            isExporting = false;
                            return true;
                        }

                        foreach (InvoiceExportRecord item in changeInvoiceList)
                            transactionIDList.Add(item.TransactionId);

                        // Polling runs without its own commit. The Commit below keeps both the
                        // submission rows and the status rows together.
                        QueryInvoiceStatuses(transactionIDList, false);
                    }

                    DatabaseUtils.DBUtils.Commit();
                }
                catch (Exception err)
                {
                    // Any exception rolls back everything done in the cycle, logs it, clears the
                    // guard and returns true. ExportCompleted is not raised.
                    DatabaseUtils.DBUtils.Rollback();
                    FileUtils.WriteInLogIMA(StringTable.Get(3720377), err);
                    isExporting = false;
                    return true;
                }

                // The summary is loaded again after the commit, so the label and dialog show the
                // new state before listeners are told.
                RefreshExportSummary(StringTable.Get(2332678));
                if (ExportCompleted != null)
                    ExportCompleted(null, null);
            }

            isExporting = false;
            return false;
        }

        /// <summary>
        /// Polls only records that are waiting on the service: PROCESSING, RECEIVED or NONE, and
        /// already submitted. Records still pending submission are left out.
        /// </summary>
        static bool NeedsStatusQuery(InvoiceExportRecord P_Record)
        {
            return (P_Record.Status == ExportStatus.PROCESSING ||
                    P_Record.Status == ExportStatus.RECEIVED ||
                    P_Record.Status == ExportStatus.NONE) &&
                   !P_Record.IsPendingSubmission;
        }

        /// <summary>
        /// Selects finished records with DONE, REPORTEDALREADY and the constant 5 as query
        /// arguments, updates them by ID for the current session, and then runs a second statement
        /// with the session and the same constant.
        /// </summary>
        internal static void ArchiveCompletedRecords()
        {
            TDataSetStruct archiveStruct = DatabaseUtils.DBUtils.GetDataSet(string.Format(StringTable.Get(3720424),
                ExportStatus.DONE, ExportStatus.REPORTEDALREADY, 5));

            // A failed selection is logged and stops the method before either statement runs.
            if (archiveStruct.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA(StringTable.Get(3721304) + archiveStruct.BasePackage.LogMessage);
                return;
            }

            if (archiveStruct.dataSet.Tables[0].Rows.Count > 0)
            {
                MySql.Data.MySqlClient.MySqlCommand cmd = DatabaseUtils.DBUtils.CommandUpdate();
                // The IDs are joined into one list and put into the update text, so the update
                // covers exactly the rows just selected.
                string idList = Functions.JoinValues(archiveStruct.dataSet.Tables[0], StringTable.Get(2333794));
                cmd.CommandText = StringTable.Get(3721371) + GV.gv.UserData.SessionID + StringTable.Get(3721452) + idList + StringTable.Get(49044);
                cmd.ExecuteNonQuery();
            }

            DatabaseUtils.DBUtils.RunOneSQL(string.Format(StringTable.Get(3721497), GV.gv.UserData.SessionID, 5), true);
        }

        /// <summary>
        /// Binds a two-column table to the combo: the enum name as value and a translated text as
        /// display. The translation key is a table prefix plus the enum name.
        /// </summary>
        internal static void FillPaymentMethodCombo(pComponents.pComboBox P_ComboBox)
        {
            P_ComboBox.Items.Clear();
            P_ComboBox.ValueMember = StringTable.Get(180693);
            P_ComboBox.DisplayMember = StringTable.Get(12772);

            DataTable table = new DataTable();
            table.Columns.Add(StringTable.Get(180693), typeof(string));
            table.Columns.Add(StringTable.Get(12772), typeof(string));

            table.Rows.Add(NAV.PaymentMethodType.TRANSFER.ToString(), gf.tr(StringTable.Get(3721817) + NAV.PaymentMethodType.TRANSFER));
            table.Rows.Add(NAV.PaymentMethodType.CASH.ToString(), gf.tr(StringTable.Get(3721817) + NAV.PaymentMethodType.CASH));
            table.Rows.Add(NAV.PaymentMethodType.CARD.ToString(), gf.tr(StringTable.Get(3721817) + NAV.PaymentMethodType.CARD));
            table.Rows.Add(NAV.PaymentMethodType.VOUCHER.ToString(), gf.tr(StringTable.Get(3721817) + NAV.PaymentMethodType.VOUCHER));
            table.Rows.Add(NAV.PaymentMethodType.OTHER.ToString(), gf.tr(StringTable.Get(3721817) + NAV.PaymentMethodType.OTHER));

            P_ComboBox.DataSource = table;
        }

        /// <summary>
        /// The same binding for export statuses. It starts with an empty-value row that carries its
        /// own translated label, followed by one row per status.
        /// </summary>
        internal static void FillStatusCombo(pComponents.pComboBox P_ComboBox)
        {
            P_ComboBox.Items.Clear();
            P_ComboBox.ValueMember = StringTable.Get(180693);
            P_ComboBox.DisplayMember = StringTable.Get(12772);

            DataTable table = new DataTable();
            table.Columns.Add(StringTable.Get(180693), typeof(string));
            table.Columns.Add(StringTable.Get(12772), typeof(string));

            table.Rows.Add("", gf.tr(StringTable.Get(77884)));
            table.Rows.Add(ExportStatus.NONE.ToString(), gf.tr(StringTable.Get(2332396) + ExportStatus.NONE));
            table.Rows.Add(ExportStatus.RECEIVED.ToString(), gf.tr(StringTable.Get(2332396) + ExportStatus.RECEIVED));
            table.Rows.Add(ExportStatus.PROCESSING.ToString(), gf.tr(StringTable.Get(2332396) + ExportStatus.PROCESSING));
            table.Rows.Add(ExportStatus.ABORTED.ToString(), gf.tr(StringTable.Get(2332396) + ExportStatus.ABORTED));
            table.Rows.Add(ExportStatus.DONE.ToString(), gf.tr(StringTable.Get(2332396) + ExportStatus.DONE));
            table.Rows.Add(ExportStatus.REPORTEDALREADY.ToString(), gf.tr(StringTable.Get(2332396) + ExportStatus.REPORTEDALREADY));

            P_ComboBox.DataSource = table;
        }

        #endregion

        #region [+] Számla beküldés ...

        /// <summary>
        /// Decides whether one invoice needs a report and submits it when it does. CanProceed is
        /// true when export is disabled, or when HandleSubmissionResult recorded an error for the
        /// user to continue past.
        /// </summary>
        internal static SubmissionResult PrepareInvoiceSubmission(int P_InvoiceID, bool P_FlCheckOnly)
        {
            TBaseStruct result = default(TBaseStruct);

            // With export disabled, the method returns at once with a default result and
            // CanProceed true, without reading the invoice.
            if (GV.gv.Company.DisableNavExport)
                return new SubmissionResult { Result = result, CanProceed = true };

            // Invoice or partner load failures become Result 1 and go through
            // HandleSubmissionResult with P_FlSilent false.
            TDataSetStruct invoiceStruct = DatabaseUtils.DBUtils.GetDataSet(StringTable.Get(3721828) + P_InvoiceID);
            if (invoiceStruct.BasePackage.Result != 0)
            {
                result.LogMessage = invoiceStruct.BasePackage.LogMessage;
                result.UserMessage = invoiceStruct.BasePackage.LogMessage;
                result.Result = 1;
                return HandleSubmissionResult(result, P_InvoiceID, P_FlCheckOnly, false);
            }

            TDataSetStruct partnerStruct = DatabaseUtils.DBUtils.GetDataSet(StringTable.Get(3722312) + P_InvoiceID + StringTable.Get(49044));
            if (partnerStruct.BasePackage.Result != 0)
            {
                result.LogMessage = partnerStruct.BasePackage.LogMessage;
                result.UserMessage = partnerStruct.BasePackage.LogMessage;
                result.Result = 1;
                return HandleSubmissionResult(result, P_InvoiceID, P_FlCheckOnly, false);
            }

            DataRow invoiceRow = invoiceStruct.dataSet.Tables[0].Rows[0];
            DataRow partnerRow = partnerStruct.dataSet.Tables[0].Rows[0];

            int deliveryDate = FinFunc.GetObjValInt(invoiceRow[StringTable.Get(194251)], -1);
            // The credentials and threshold are loaded for the year of the delivery date, so
            // invoices from different years can use different settings rows.
            LoadSettingsForYear(gf.IntToDate(deliveryDate).Year);

            bool fl_Excluded = gf.GetBoolVal(invoiceRow[StringTable.Get(729123)]);
            // An invoice is over the threshold when the absolute value of either amount exceeds
            // NavReportThreshold. With a threshold of 100000, an amount of -150000 qualifies.
            bool fl_OverThreshold =
                Math.Abs(FinFunc.GetObjValDecimal(invoiceRow[StringTable.Get(2501418)], 0, false)) > ExportSettings.NavReportThreshold ||
                Math.Abs(FinFunc.GetObjValDecimal(invoiceRow[StringTable.Get(3722750)], 0, false)) > ExportSettings.NavReportThreshold;

            if (!fl_Excluded && fl_OverThreshold)
            {
                bool fl_SkipReport = false;
                // Trim removes spaces and dashes only at the ends, which is enough to treat a
                // value made only of separators as empty.
                string partnerTaxNumber = partnerRow[StringTable.Get(1207802)].ToString().Trim(' ', '-');
                string partnerEuTaxNumber = partnerRow[StringTable.Get(792518)].ToString().Trim(' ', '-');
                bool fl_PartnerNaturalPerson = gf.GetBoolVal(partnerRow[StringTable.Get(1245404)]);
                bool fl_PartnerExempt = gf.GetBoolVal(partnerRow[StringTable.Get(111989)]);

                // With no domestic tax number: a natural person is skipped. With an EU number, an
                // exempt partner or an EU number starting with the country-code string used in
                // addresses gives 405, and other EU numbers go on to submission. With neither
                // number, the partner must be exempt to be skipped, otherwise 405.
                if (partnerTaxNumber == "" && fl_PartnerNaturalPerson)
                    fl_SkipReport = true;
                else if (partnerTaxNumber == "")
                {
                    if (partnerEuTaxNumber != "")
                    {
                        if (fl_PartnerExempt)
                        {
                            result.Result = 405;
                            result.UserMessage = StringTable.Get(3722872);
                            return HandleSubmissionResult(result, P_InvoiceID, P_FlCheckOnly, false);
                        }
                        if (partnerRow[StringTable.Get(792518)].ToString().ToUpper().StartsWith(StringTable.Get(1031912)))
                        {
                            result.Result = 405;
                            result.UserMessage = StringTable.Get(3722801);
                            return HandleSubmissionResult(result, P_InvoiceID, P_FlCheckOnly, false);
                        }
                    }
                    else
                    {
                        if (!fl_PartnerExempt)
                        {
                            result.Result = 405;
                            result.UserMessage = StringTable.Get(3722801);
                            return HandleSubmissionResult(result, P_InvoiceID, P_FlCheckOnly, false);
                        }
                        fl_SkipReport = true;
                    }
                }

                // The report goes out when the invoice was not skipped. A partner with a domestic
                // tax number always reaches this point.
                if (!fl_SkipReport)
                {
                    if (ExportSettings.NavCredentialsMissing())
                    {
                        result.Result = 405;
                        result.UserMessage = StringTable.Get(3720310);
                        return HandleSubmissionResult(result, P_InvoiceID, P_FlCheckOnly, false);
                    }

                    List<int> invoiceIDs = new List<int> { P_InvoiceID };
                    // The single invoice runs inside the caller's transaction, with status polling
                    // and error display turned off and check-only passed through.
                    result = SubmitInvoices(invoiceIDs, false, false, false, P_FlCheckOnly);
                    if (result.Result != 0)
                        return HandleSubmissionResult(result, P_InvoiceID, P_FlCheckOnly, false);

                    // A check-only run also asks the service about the partner's tax number. If
                    // the user answers No to the warning, the taxpayer error is handed to
                    // HandleSubmissionResult.
                    if (P_FlCheckOnly)
                    {
                        NAV.QueryTaxpayerResponse taxpayerResponse = null;
                        TBaseStruct taxpayerResult = QueryTaxpayer(partnerRow[StringTable.Get(1207802)].ToString(), out taxpayerResponse);
                        if (taxpayerResult.Result != 0)
                        {
                            if (gf.pMessage(string.Format(gf.tr(StringTable.Get(3722939)), gf.tr(taxpayerResult.UserMessage)),
                                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, "") == DialogResult.No)
                                return HandleSubmissionResult(taxpayerResult, P_InvoiceID, P_FlCheckOnly, false);
                        }
                    }

                    if (!P_FlCheckOnly)
                        RefreshExportSummary(StringTable.Get(2332678));
                }

                if (!P_FlCheckOnly)
                    RefreshExportSummary(StringTable.Get(2332678));
            }

            // Every path that reaches the end returns CanProceed false, whatever the result holds.
            return new SubmissionResult { Result = result, CanProceed = false };
        }

        /// <summary>
        /// Decides whether a failed submission can be recorded so the caller may go on. It reads
        /// LogMessage first and falls back to UserMessage.
        /// </summary>
        internal static SubmissionResult HandleSubmissionResult(TBaseStruct P_Result, int P_InvoiceID, bool P_FlCheckOnly, bool P_FlSilent = false)
        {
            string message = P_Result.LogMessage;
            if (string.IsNullOrEmpty(message))
                message = P_Result.UserMessage;

            SubmissionResult submissionResult = new SubmissionResult { Result = P_Result, CanProceed = false };

            // In silent mode a 404 result returns CanProceed false without recording anything.
            if (P_FlSilent && P_Result.Result == 404)
                return submissionResult;

            // Errors are recorded only in check-only or silent mode. Silent mode records a fixed
            // message, and check-only mode asks the user and records only on Yes.
            if (P_FlCheckOnly || P_FlSilent)
            {
                bool fl_RecordError = false;
                if (P_FlSilent)
                {
                    fl_RecordError = true;
                    message = StringTable.Get(3723069);
                }
                else if (gf.pMessage(string.Format(gf.tr(StringTable.Get(3723164)), gf.tr(message)).Replace(StringTable.Get(777075), StringTable.Get(2397948)),
                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, "") == DialogResult.Yes)
                {
                    fl_RecordError = true;
                }

                if (fl_RecordError)
                {
                    // The error record is written in the active transaction, and the invoice's
                    // status row gets the translated message. This is what keeps the invoice
                    // visible in the summary.
                    MySql.Data.MySqlClient.MySqlCommand cmd = DatabaseUtils.DBUtils.CommandInsert();
                    cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                    cmd.CommandText = StringTable.Get(3723197);
                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2398658), P_InvoiceID));
                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(3723457), GV.gv.UserData.ID));
                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(3723484), GV.gv.UserData.SessionID));
                    cmd.ExecuteNonQuery();

                    SaveExportStatus(P_InvoiceID, "", -1, gf.tr(message), false);
                    RefreshExportSummary(StringTable.Get(2332678));
                    // CanProceed becomes true only after the error has been stored.
                    submissionResult.CanProceed = true;
                }
                else
                    submissionResult.CanProceed = false;

                return submissionResult;
            }

            // In normal mode the failure is not recorded. A default TBaseStruct is returned, so
            // the original result is not passed on.
            return new SubmissionResult { Result = default(TBaseStruct), CanProceed = false };
        }

        /// <summary>
        /// Returns 0 with a filled response for a valid taxpayer. It returns 405 for a bad tax
        /// number format or an invalid taxpayer, and 404 when the request fails.
        /// </summary>
        internal static TBaseStruct QueryTaxpayer(string P_TaxNumber, out NAV.QueryTaxpayerResponse P_Response)
        {
            string requestXML = "";
            P_Response = null;
            TBaseStruct result = GetQueryTaxpayerRequestXML(P_TaxNumber, out requestXML);

            if (result.Result != 0)
                return result;

            TBaseStruct endPointResult = NavUtils.PostRequest(ExportSettings.NavUrl + StringTable.Get(3723515), requestXML);
            var serializer = new XmlSerializer(typeof(NAV.QueryTaxpayerResponse));

            if (endPointResult.Result == 0)
            {
                P_Response = (NAV.QueryTaxpayerResponse)serializer.Deserialize(
                    XmlReader.Create(new StringReader(endPointResult.UserMessage))
                );
            }
            else
            {
                // The default message is passed as empty, so an unrecognized response gives an
                // empty text, and the translated fallback below replaces it.
                TBaseStruct deserializeResult = Analyze_NAV_ErrorString(endPointResult.UserMessage, "");
                string errMess = deserializeResult.UserMessage;
                if (errMess == "")
                    errMess = gf.tr(StringTable.Get(3723574));

                NavUtils.WriteLog(endPointResult.UserMessage + StringTable.Get(5003) + errMess);

                result.Result = 404;
                result.UserMessage = errMess;
                return result;
            }

            // A missing taxpayerData is replaced by an empty object with an empty name and
            // address, so callers can read these without checking for null.
            if (P_Response.taxpayerData == null)
            {
                P_Response.taxpayerData = new NAV.TaxpayerDataType
                {
                    taxpayerAddress = new NAV.TaxpayerAddressType(),
                    taxpayerName = ""
                };
            }

            // An invalid taxpayer still returns the deserialized response in P_Response, together
            // with Result 405.
            if (!P_Response.taxpayerValidity)
            {
                result.Result = 405;
                result.UserMessage = StringTable.Get(3723641);
            }

            return result;
        }

        #endregion
    }
}
