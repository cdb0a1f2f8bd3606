/*
 * Loads program settings from the database into public static fields, which are shared by the
 * whole process and overwritten each time a loader runs. GetSettingsFromDB runs three private
 * loaders in turn. The first reads the _Settings row of the current database, joined to GL_Account
 * and Titles_Language so that each account or title ID comes with a display name, plus the image
 * size table. The second reads the _Settings row of the main database. The third reads barcode
 * print positions. GetCashTitleID is separate and must be called on its own to fill the cash title
 * fields.
 */
#region USING_DIRECTIVES
using System;
using System.Data;
using Utils;
#endregion USING_DIRECTIVES
namespace TordeRia.UtilClasses
{
    /// <summary>
    /// Has only static members, so it is used without an instance, and until a loader runs every
    /// field holds its initializer value.
    /// </summary>
    public class SettingsFromDB
    {

        /// <summary>
        /// Once GetMainDBSettings has run, a non-empty value always ends with a backslash, so
        /// callers can append a file name directly.
        /// </summary>
        public static string UploadedFilesPath = "";
        /// <summary>
        /// Copied as raw text from the current database's settings row; a NULL column becomes an
        /// empty string.
        /// </summary>
        public static string CurrencyExcahngeRateReportedToIRS = "";
        /// <summary>
        /// These four cash title fields are set only by GetCashTitleID, never by GetSettingsFromDB,
        /// so they stay at -1 and "" until that method is called.
        /// </summary>
        public static int CashOut_EqTitleID = -1;
        public static string CashOut_EqTitleName = "";
        public static int CashIn_EqTitleID = -1;
        public static string CashIn_EqTitleName = "";
        /// <summary>
        /// The ID comes from _Settings and the name from the Titles_Language row in the user's
        /// language; both are reset to -1 and "" when the ID column is NULL.
        /// </summary>
        public static int CashRoundingTitleID = -1;
        public static string CashRoundingTitleName = "";
        /// <summary>
        /// Kept as the column's text and not parsed into a number here.
        /// </summary>
        public static string RemotePortNumber = "";
        public static string RemoteHostAddress = "";
        /// <summary>
        /// Like the other flags read with a string comparison, this is true only when the column's
        /// text is exactly "True", so NULL reads as false.
        /// </summary>
        public static bool UseAccountinIntrevals = false;
        public static bool UseAccountinIntrevals_VAT = false;
        /// <summary>
        /// Each _GLAID/_GLAName pair below holds an account ID and its "code - name" text, built in
        /// the child settings query. -1 is the fallback passed to the loader for the ID.
        /// </summary>
        public static int OpenJL_GLAID = -1;
        public static string OpenJL_GLAName = "";
        public static int CloseJL_GLAID14 = -1;
        public static string CloseJL_GLAName14 = "";
        public static int CloseJL_GLAID59 = -1;
        public static string CloseJL_GLAName59 = "";
        public static int CloseJL_GLAID59Diff = -1;
        public static string CloseJL_GLAName59Diff = "";
        public static int Bank_OverpayGLAID_Sales = -1;
        public static string Bank_OverpayGLAName_Sales = "";
        public static int Bank_OverpayGLAID_Purchase = -1;
        public static string Bank_OverpayGLAName_Purchase = "";
        /// <summary>
        /// Each vehicle alert value is set to 0 by GetChildDBSettings when its column is NULL.
        /// </summary>
        public static int AlertVehServiceDistance = 0;
        public static int AlertVehServiceTime = 0;
        public static int AlertVehServiceWH = 0;
        public static int AlertVehFix = 0;
        public static int AlertVehInsurance = 0;
        public static int AlertVehTechnicalInspection = 0;
        /// <summary>
        /// The "irmnone" initializer holds only until GetChildDBSettings runs; after that a NULL
        /// column leaves an empty string.
        /// </summary>
        public static string InvoiceRoundingMethode = "irmnone";
        public static int PurchaseLineWorkNumberAmmountBiggerGLAID = -1;
        public static string PurchaseLineWorkNumberAmmountBiggerGLAName = "";
        public static int PurchaseLineWorkNumberAmmountSmallerGLAID = -1;
        public static string PurchaseLineWorkNumberAmmountSmallerGLAName = "";
        public static int OpeningPurchaseInvoiceTitleID = -1;
        public static string OpeningPurchaseInvoiceTitleName = "";
        public static int OpeningSalesInvoiceTitleID = -1;
        public static string OpeningSalesInvoiceTitleName = "";
        public static int BankEqExchangeRateDiffDebit_GLAID = -1;
        public static string BankEqExchangeRateDiffDebit_GLAName = "";
        public static int BankEqExchangeRateDiffCredit_GLAID = -1;
        public static string BankEqExchangeRateDiffCredit_GLAName = "";
        public static int CashEqExchangeRateDiffDebit_GLAID = -1;
        public static string CashEqExchangeRateDiffDebit_GLAName = "";
        public static int CashEqExchangeRateDiffCredit_GLAID = -1;
        public static string CashEqExchangeRateDiffCredit_GLAName = "";
        /// <summary>
        /// Read from the Sett_UseHistReason column of the current database's settings.
        /// </summary>
        public static bool UseHistReason = false;
        public static int FAConGLAID = -1;
        public static string FAConGLAID_Name = "";
        public static int TaxesIndustryGLAID = -1;
        public static string TaxesIndustryGLA_Name = "";
        public static int TaxesSocialGLAID = -1;
        public static string TaxesSocialGLA_Name = "";
       
        public static int CheckAcc_OverpayGLAID = -1;
        public static string CheckAcc_OverpayGLAName = "";
        public static int CheckAccEqExchangeRateDiffDebit_GLAID = -1;
        public static string CheckAccEqExchangeRateDiffDebit_GLAName = "";
        public static int CheckAccEqExchangeRateDiffCredit_GLAID = -1;
        public static string CheckAccEqExchangeRateDiffCredit_GLAName = "";
        /// <summary>
        /// Starts as GlobalValues.ServerNameMain when the class is first used, then is replaced by
        /// the main database's ExchangeRateServer column, which may be empty.
        /// </summary>
        public static string ExchangeRateServer = GlobalValues.ServerNameMain;
        /// <summary>
        /// Starts at 0, but GetChildDBSettings passes -1 as its fallback, so after loading a
        /// missing value reads as -1.
        /// </summary>
        public static int GpsZoom = 0;
        /// <summary>
        /// This text comes from the current database's settings row. It is separate from
        /// BarcodePrintType, an integer read from the main database's BarcodePrint table.
        /// </summary>
        public static string BarcodeType = "";
        public static bool IsLiveGuide = false;
        public static string RaportEmailServer = "";
        /// <summary>
        /// The initial 25 holds only until GetMainDBSettings runs, and that loader passes -1 as the
        /// fallback for the port.
        /// </summary>
        public static int RaportEmailPort = 25;
        public static bool RaportEmailSSL = false;
        /// <summary>
        /// Both the initializer and the loader's fallback are 15.
        /// </summary>
        public static int SickDays = 15;

        public static int ContinuesVATSalesGLAID_GLAID = -1;
        public static string ContinuesVATSalesGLAID_GLAName = "";
        public static int ContinuesVATPurchaseGLAID_GLAID = -1;
        public static string ContinuesVATPurchaseGLAID_GLAName = "";

        /// <summary>
        /// Loaded from the ShowReportWatermark column. Despite the true initializer, it becomes
        /// false once loaded if that column is NULL.
        /// </summary>
        public static bool WatermarkForInvoices = true;
        public static bool ShowSecondLanguageOnsalesInv = false;
        public static bool PrintDualLangSalesInv = false;
        public static bool ShowRefrigerantOnItem = false;
        /// <summary>
        /// Null until GetChildDBSettings reads the image size table successfully. After that it
        /// holds that table with its MaxImageSize and ImSize_DisplayName columns rewritten in
        /// memory.
        /// </summary>
        public static DataSet UploadedImageSizes = null;
        public static bool SettMain_ShowGlaOnSalesInvoice = true;
        public static bool Sett_SalesinvoiceMakestockDeprec = true;
        public static bool Sett_UseExpenseLinkOnPurchaseLines = false;
        
        public static int Cash_OverpayGLAID_Sales = -1;
        public static string Cash_OverpayGLAName_Sales = "";
        public static int Cash_OverpayGLAID_Purchase = -1;
        public static string Cash_OverpayGLAName_Purchase = "";
        public static int Sett_DemarcSalesInFrontGlaID = -1;
        public static string Sett_DemarcSalesInFrontGlaIDName = "";
        public static int Sett_DemarcSalesBackGlaID = -1;
        public static string Sett_DemarcSalesBackGlaIDName = "";
        public static int Sett_DemarcPurchaseInFrontGlaID = -1;
        public static string Sett_DemarcPurchaseInFrontGlaIDName = "";
        public static int Sett_DemarcPurchaseBackGlaID = -1;
        public static string Sett_DemarcPurchaseBackGlaIDName = "";
        /// <summary>
        /// Initialized true, but after loading it follows the Sett_UseRounding column, which reads
        /// as false when NULL.
        /// </summary>
        public static bool UseRounding = true;
        
        /// <summary>
        /// The decimal settings below fall back to 0, and the integer ones to 0, when
        /// GetChildDBSettings loads them.
        /// </summary>
        public static decimal Sett_ProfitPercent = 0;
        public static decimal Sett_MinStockPriceDiffPercentDown = 0;
        public static decimal Sett_MinStockPriceDiffPercentUp = 0;
        public static int Sett_MinStockPriceRecalcInterval = 0;
        public static int Sett_MaxStockPriceRecalcInterval = 0;
        public static int Sett_PriceMarginApplyType = 0;
        public static int Sett_DiscountApplyType = 0;
        public static bool Sett_DiscountCanGoUnderBuyingPrice = false;
        /// <summary>
        /// The barcode print fields come from the first row of the main database's BarcodePrint
        /// table. They keep -1 or "" when that table has no rows.
        /// </summary>
        public static string BarcodePrinterName = "";
        public static int BarcodeXPosition = -1;
        public static int BarcodeYPositionBarcode = -1;
        public static int BarcodeYPositionCompany = -1;
        public static int BarcodeYPositionItemName = -1;
        public static int BarcodeOneLineWidth = -1;
        public static int BarcodePrintType = -1;
        public static int BarcodeCompanyFontSize = -1;
        public static int BarcodeHeight = -1;
        /// <summary>
        /// Has no initializer, so it is null until GetChildDBSettings runs. That loader replaces an
        /// empty value with salinv_default.frx.
        /// </summary>
        public static string SalesInvoiceFile;
        public static string SalesInvoiceFileDisplay;
        /// <summary>
        /// Has no initializer, so it is 0 until GetMainDBSettings runs; the loader's fallback is
        /// -1.
        /// </summary>
        public static int CompanyDayOffPercent;
        public static int Sett_YearEndCurrencyReval_Positive_ID = -1;
        public static string Sett_YearEndCurrencyReval_Positive_Name = "";
        public static int Sett_YearEndCurrencyReval_Negative_ID = -1;
        public static string Sett_YearEndCurrencyReval_Negative_Name = "";
        /// <summary>
        /// Although the name has no ID suffix, this holds a GL_Account ID. It is joined in the
        /// child query as gla26, and the matching text is in Sett_OtherIncomeRoundingDiff_Name.
        /// </summary>
        public static int Sett_OtherIncomeRoundingDiff = -1;
        public static string Sett_OtherIncomeRoundingDiff_Name = "";
        public static int Sett_OtherExpenseRoundingDiff = -1;
        public static string Sett_OtherExpenseRoundingDiff_Name = "";

        public static bool SettMain_UseWebClientDownloadOnDbBackup = true;
        public static string SettMain_ServerVirtualFolder = "";
        public static string SettMain_newCompanyFolder = "";
        /// <summary>
        /// Read by GetChildDBSettings with -1 as the fallback.
        /// </summary>
        public static int Sett_ContractExpirationDays = -1;

        public static bool Sett_PrintCashReceiptOnsalesInv = false;
        public static bool SettMain_ShowCopyPrevOnSalesInv = false;
        public static bool SettMain_ShowCopyNoOnSalesInv = false;
        /// <summary>
        /// Account IDs read from Sett_CashFlowVatGla_Sales and _Purchase, each paired with its
        /// "code - name" text.
        /// </summary>
        public static int Sett_CashFlowVatGla_Sales = -1;
        public static string Sett_CashFlowVatGla_Sales_Name = "";
        public static int Sett_CashFlowVatGla_Purchase = -1;
        public static string Sett_CashFlowVatGla_Purchase_Name = "";

        /// <summary>
        /// decimal.MinValue is both the initial value and the fallback that GetMainDBSettings
        /// passes, so it is what a missing SettMain_VatLimit leaves behind.
        /// </summary>
        public static decimal VatLimit = decimal.MinValue;
        /// <summary>
        /// Initialized true; once loaded it is true only when the Sett_IsOwn column reads "True".
        /// </summary>
        public static bool Sett_IsOwn = true;
        public static int Sett_InvestAllowGLAID_GLAID = -1;
        public static string Sett_InvestAllowGLAID_GLAName = "";
        public static int Sett_InvestAllowConGLAID_GLAID = -1;
        public static string Sett_InvestAllowConGLAID_GLAName = "";
        public static bool SettMain_ShowPrintedAt = true;
        public static string Sett_ExternalWarehouseCode = "";
        /// <summary>
        /// Read from the main database with 0 as the fallback.
        /// </summary>
        public static int SettMain_DueDateCalcFrom = 0;


        /// <summary>
        /// Returns the text before the first space of the stored "code - name" string. For "4671 -
        /// Local tax" it returns "4671". An empty name splits to a single empty element, so it
        /// returns "" instead of throwing.
        /// </summary>
        public static string TaxesIndustryGLA_Code
        {
            get
            {
                return TaxesIndustryGLA_Name.Split(' ')[0];
            }
        }
        /// <summary>
        /// Works the same way as TaxesIndustryGLA_Code, on TaxesSocialGLA_Name.
        /// </summary>
        public static string TaxesSocialGLA_Code
        {
            get
            {
                return TaxesSocialGLA_Name.Split(' ')[0];
            }
        }
        /// <summary>
        /// Reads only the first row of the main database's BarcodePrint table. It has no try/catch,
        /// so an exception here reaches the caller of GetSettingsFromDB.
        /// </summary>
        private static void GetBarcodeSettings()
        {
            // The table name is qualified with GlobalValues.IMA_MainDBName, so it is read from the
            // main database whatever the current connection's database is.
            Utils.Definitions.TDataSetStruct dataSetStruct = DatabaseUtils.DBUtils.GetDataSet("select * from [" + GlobalValues.IMA_MainDBName + "].dbo.BarcodePrint");
            if (dataSetStruct.BasePackage.Result == 0)
            {
                // With no rows, or with a failed query, every barcode field keeps its earlier
                // value, which is -1 or "" on first load.
                if (dataSetStruct.dataSet.Tables[0].Rows.Count>0)
                {
                    DataRow dataRow = dataSetStruct.dataSet.Tables[0].Rows[0];
                    SettingsFromDB.BarcodeCompanyFontSize = FinFunc.GetObjValInt(dataRow["BarPrn_CompanyFontSize"], -1);
                    SettingsFromDB.BarcodePrinterName = dataRow["BarPrn_PrinterName"].ToString();
                    SettingsFromDB.BarcodePrintType = FinFunc.GetObjValInt(dataRow["BarPrn_BarcodeType"], -1);
                    SettingsFromDB.BarcodeXPosition = FinFunc.GetObjValInt(dataRow["BarPrn_XPosition"], -1);
                    SettingsFromDB.BarcodeYPositionBarcode = FinFunc.GetObjValInt(dataRow["BarPrn_YPositionBarcode"], -1);
                    SettingsFromDB.BarcodeYPositionCompany = FinFunc.GetObjValInt(dataRow["BarPrn_YPositionCompany"], -1);
                    SettingsFromDB.BarcodeHeight = FinFunc.GetObjValInt(dataRow["BarPrn_BarcodeHeight"], -1);
                    SettingsFromDB.BarcodeYPositionItemName = FinFunc.GetObjValInt(dataRow["BarPrn_YPositionItemName"], -1);
                    SettingsFromDB.BarcodeOneLineWidth = FinFunc.GetObjValInt(dataRow["BarPrn_OneLineWidth"], -1);

                }
            }
        }
        /// <summary>
        /// Runs the three loaders in sequence. The first two catch and log their own exceptions, so
        /// a failure in either does not stop the ones after it. The barcode loader does not catch,
        /// so its exception propagates from here.
        /// </summary>
        public static void GetSettingsFromDB()
        {
            // Current database settings and image sizes.
            SettingsFromDB.GetChildDBSettings();
            // Main database settings.
            SettingsFromDB.GetMainDBSettings();            
            SettingsFromDB.GetBarcodeSettings();
        }
        /// <summary>
        /// Reads the single _Settings row of the main database into the SettMain_ fields and the
        /// connection, mail and path fields. Errors are only logged, so fields that were not
        /// reached keep their earlier values.
        /// </summary>
        private static void GetMainDBSettings()
        {
            try
            {
                // Set before the query, so the six-character two-digit-year, month, day pattern is
                // in place even if the query or row access fails.
                CommonVars.DateFormatForDtp = "yyMMdd";
                Definitions.TDataSetStruct dataSetStruct = DatabaseUtils.DBUtils.GetDataSet("select * from [" + GlobalValues.IMA_MainDBName + "].dbo._Settings");
                if (dataSetStruct.BasePackage.Result == 0)
                {
                    // Only the first row is used. An empty result makes this index throw, and the
                    // catch below logs it.
                    DataRow dataRow = dataSetStruct.dataSet.Tables[0].Rows[0];

                    SettingsFromDB.UploadedFilesPath = dataRow["FilesLocation"].ToString();
                    // Empty paths are skipped because indexing Length-1 on an empty string would
                    // throw.
                    if (SettingsFromDB.UploadedFilesPath != "")
                    {
                        // For example, "Files" becomes "Files\" while "Files\" is left unchanged.
                        if (SettingsFromDB.UploadedFilesPath[SettingsFromDB.UploadedFilesPath.Length-1]!='\\') SettingsFromDB.UploadedFilesPath += "\\" ;
                    }

                    SettingsFromDB.VatLimit = FinFunc.GetObjValDecimal(dataRow["SettMain_VatLimit"], decimal.MinValue);

                   
                    SettingsFromDB.RemoteHostAddress = dataRow["RemoteHost"].ToString();
                    SettingsFromDB.RemotePortNumber = dataRow["RemotePort"].ToString();
                    SettingsFromDB.ExchangeRateServer = dataRow["ExchangeRateServer"].ToString();
                    // Booleans here are parsed by comparing the column's text with "True", so
                    // DBNull (whose text is empty) and any other text give false.
                    SettingsFromDB.IsLiveGuide = dataRow["IsLiveGuide"].ToString() == "True";
                    SettingsFromDB.RaportEmailServer = dataRow["RaportEmail_Host"].ToString();
                    // -1 is the fallback, replacing the field's initial 25.
                    SettingsFromDB.RaportEmailPort= FinFunc.GetObjValInt(dataRow["RaportEmail_Port"], -1);
                    SettingsFromDB.RaportEmailSSL = dataRow["RaportEmail_EnableSSL"].ToString() == "True";
                    // 15 is the fallback, matching the initializer.
                    SettingsFromDB.SickDays =  FinFunc.GetObjValInt(dataRow["SettMain_SickDays"], 15);
                    SettingsFromDB.SettMain_ShowGlaOnSalesInvoice = dataRow["SettMain_ShowGlaOnSalesInvoice"].ToString() == "True";
                    SettingsFromDB.CompanyDayOffPercent = FinFunc.GetObjValInt(dataRow["SettMain_CompanyDayOffPercent"], -1);
                    SettingsFromDB.SettMain_ServerVirtualFolder = dataRow["SettMain_ServerVirtualFolder"].ToString();
                    SettingsFromDB.SettMain_UseWebClientDownloadOnDbBackup = dataRow["SettMain_UseWebClientDownloadOnDbBackup"].ToString() == "True";
                    SettingsFromDB.SettMain_newCompanyFolder = dataRow["SettMain_newCompanyFolder"].ToString();
                    SettingsFromDB.SettMain_ShowCopyNoOnSalesInv = dataRow["SettMain_ShowCopyNoOnSalesInv"].ToString() == "True";
                    SettingsFromDB.SettMain_ShowCopyPrevOnSalesInv = dataRow["SettMain_ShowCopyPrevOnSalesInv"].ToString() == "True";
                    SettingsFromDB.SettMain_ShowPrintedAt = dataRow["SettMain_ShowPrintedAt"].ToString() == "True";
                    // 0 is the fallback, matching the initializer.
                    SettingsFromDB.SettMain_DueDateCalcFrom = FinFunc.GetObjValInt(dataRow["SettMain_DueDateCalcFrom"],0);
                }
                else
                {
                    // A failed query (nonzero Result) is logged with the package's message, and
                    // the fields keep their previous values.
                    FileUtils.WriteInLogIMA("SettingsFromDB.GetMainDBSettings: " + dataSetStruct.BasePackage.LogMessage);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed, so GetSettingsFromDB continues with the
                // barcode loader.
                FileUtils.WriteInLogIMA("SettingsFromDB.GetMainDBSettings(exception): " + ex.Message);

            }
        }

        /// <summary>
        /// Reads the current database's _Settings row, including account and title display names,
        /// into the static fields. It then loads the image size table. Each of the two queries is
        /// checked on its own, and any exception is logged and swallowed.
        /// </summary>
        private static void GetChildDBSettings()
        {
            #region try-catch
            try
            {
                // Every GL_Account and Titles_Language table is left-joined, so the row is
                // returned even when an ID column is NULL. A missing account makes GLA_Code + ' -
                // ' + GLA_Name NULL under SQL Server's default NULL-concatenation, and that reads
                // back as "". Title names are taken in the current user's language.
                Definitions.TDataSetStruct dataSetStruct = DatabaseUtils.DBUtils.GetDataSet(@"select s.*,
                                                            t.TitleLang_Name, gla.GLA_Code+' - '+gla.GLA_Name as GLA_Name,
                                                            gla1.GLA_Code+' - '+gla1.GLA_Name as GLA_Name14,
                                                            gla2.GLA_Code+' - '+gla2.GLA_Name as GLA_Name59,
                                                            gla3.GLA_Code+' - '+gla3.GLA_Name as GLA_Name59Diff,
                                                            gla4.GLA_Code+' - '+gla4.GLA_Name as GLA_NameBankOverPaySales,
                                                            gla5.GLA_Code+' - '+gla5.GLA_Name as GLA_BankEqExchangeRateDiffCredit,
                                                            gla6.GLA_Code+' - '+gla6.GLA_Name as GLA_BankEqExchangeRateDiffDebit,
                                                            gla7.GLA_Code+' - '+gla7.GLA_Name as GLA_CashEqExchangeRateDiffCredit,
                                                            gla8.GLA_Code+' - '+gla8.GLA_Name as GLA_CashEqExchangeRateDiffDebit,
                                                            gla9.GLA_Code+' - '+gla9.GLA_Name as GLA_FAConGLAName,  
                                                            gla10.GLA_Code+' - '+gla10.GLA_Name as GLA_TIGLAName,
                                                            gla11.GLA_Code+' - '+gla11.GLA_Name as GLA_TSGLAName,       
                                                            gla12.GLA_Code+' - '+gla12.GLA_Name as GLA_NameCheckAccOverPay,  
                                                            gla13.GLA_Code+' - '+gla13.GLA_Name as GLA_CheckAccEqExchangeRateDiffCredit,
                                                            gla14.GLA_Code+' - '+gla14.GLA_Name as GLA_CheckAccEqExchangeRateDiffDebit,       
                                                            gla15.GLA_Code+' - '+gla15.GLA_Name as GLA_ContinuesVATSalesGLA,       
                                                            gla16.GLA_Code+' - '+gla16.GLA_Name as GLA_ContinuesVATPurchaseGLA,       
                                                            t3.TitleLang_Name as t3Name, t4.TitleLang_Name as t4Name,
                                                            gla17.GLA_Code+' - '+gla17.GLA_Name as GLA_NameBankOverPayPurchase,
                                                            gla18.GLA_Code+' - '+gla18.GLA_Name as GLA_NameCashOverPaySales,
                                                            gla19.GLA_Code+' - '+gla19.GLA_Name as GLA_NameCashOverPayPurchase,
                                                            gla20.GLA_Code+' - '+gla20.GLA_Name as Sett_DemarcSalesInFrontGlaIDName,
                                                            gla21.GLA_Code+' - '+gla21.GLA_Name as Sett_DemarcSalesBackGlaIDName,
                                                            gla22.GLA_Code+' - '+gla22.GLA_Name as Sett_DemarcPurchaseInFrontGlaIDName,
                                                            gla23.GLA_Code+' - '+gla23.GLA_Name as Sett_DemarcPurchaseBackGlaIDName,
                                                            gla24.GLA_Code+' - '+gla24.GLA_Name as Sett_YearEndCurrencyReval_Positive_Name,
                                                            gla25.GLA_Code+' - '+gla25.GLA_Name as Sett_YearEndCurrencyReval_Negative_Name,
                                                            gla26.GLA_Code+' - '+gla26.GLA_Name as Sett_OtherIncomeRoundingDiff_Name,
                                                            gla27.GLA_Code+' - '+gla27.GLA_Name as Sett_OtherExpenseRoundingDiff_Name,
                                                            gla28.GLA_Code+' - '+gla28.GLA_Name as Sett_CashFlowVatGla_Sales_Name,
                                                            gla29.GLA_Code+' - '+gla29.GLA_Name as Sett_CashFlowVatGla_Purchase_Name,
                                                            gla30.GLA_Code+' - '+gla30.GLA_Name as Sett_InvestAllowGLAID_Name,
                                                            gla31.GLA_Code+' - '+gla31.GLA_Name as Sett_InvestAllowConGLAID_Name
                                                            from _Settings s
                                                            left join  GL_Account gla on gla.GLA_ID=s.OpenJLGLAID
                                                            left join  GL_Account gla1 on gla1.GLA_ID=s.CloseJLGLAID1_4
                                                            left join  GL_Account gla2 on gla2.GLA_ID=s.CloseJLGLAID5_9
                                                            left join  GL_Account gla3 on gla3.GLA_ID=s.CloseJLGLAID59_Diff
                                                            left join  GL_Account gla4 on gla4.GLA_ID=s.BankOverPayGLAID_Sales
                                                            left join  GL_Account gla5 on gla5.GLA_ID=s.BankEqExchangeRateDiffCreditGLAID
                                                            left join  GL_Account gla6 on gla6.GLA_ID=s.BankEqExchangeRateDiffDebitGLAID
                                                            left join  GL_Account gla7 on gla7.GLA_ID=s.CashEqExchangeRateDiffCreditGLAID
                                                            left join  GL_Account gla8 on gla8.GLA_ID=s.CashEqExchangeRateDiffDebitGLAID
                                                            left join  GL_Account gla9 on gla9.GLA_ID=s.FAGLAID
                                                            left join  GL_Account gla10 on gla10.GLA_ID=s.TaxIndGLAID
                                                            left join  GL_Account gla11 on gla11.GLA_ID=s.TaxSocGLAID
                                                            left join Titles_Language t on t.TitleLang_TitleID=s.CashRoundingTitleID and t.TitleLang_LangID=" + GlobalValues.UserData.LanguageID + @"
                                                            left join Titles_Language t3 on t3.TitleLang_TitleID=s.OpeningPurchaseInvoiceTitleID and t3.TitleLang_LangID=" + GlobalValues.UserData.LanguageID + @"
                                                            left join Titles_Language t4 on t4.TitleLang_TitleID=s.OpeningSalesInvoiceTitleID and t4.TitleLang_LangID=" + GlobalValues.UserData.LanguageID + @"
                                                            left join  GL_Account gla12 on gla12.GLA_ID=s.CheckAccOverPayGLAID
                                                            left join  GL_Account gla13 on gla13.GLA_ID=s.CheckAccEqExchangeRateDiffCreditGLAID
                                                            left join  GL_Account gla14 on gla14.GLA_ID=s.CheckAccEqExchangeRateDiffDebitGLAID
                                                            left join  GL_Account gla15 on gla15.GLA_ID=s.ContinuesVATSalesGLAID
                                                            left join  GL_Account gla16 on gla16.GLA_ID=s.ContinuesVATPurchaseGLAID
                                                            left join  GL_Account gla17 on gla17.GLA_ID=s.BankOverPayGLAID_Purchase
                                                            left join  GL_Account gla18 on gla18.GLA_ID=s.CashOverPayGLAID_Sales
                                                            left join  GL_Account gla19 on gla19.GLA_ID=s.CashOverPayGLAID_Purchase
                                                            left join  GL_Account gla20 on gla20.GLA_ID=s.Sett_DemarcSalesInFrontGlaID
                                                            left join  GL_Account gla21 on gla21.GLA_ID=s.Sett_DemarcSalesBackGlaID
                                                            left join  GL_Account gla22 on gla22.GLA_ID=s.Sett_DemarcPurchaseInFrontGlaID
                                                            left join  GL_Account gla23 on gla23.GLA_ID=s.Sett_DemarcPurchaseBackGlaID
                                                            left join  GL_Account gla24 on gla24.GLA_ID=s.Sett_YearEndCurrencyReval_Positive
                                                            left join  GL_Account gla25 on gla25.GLA_ID=s.Sett_YearEndCurrencyReval_Negative
                                                            left join  GL_Account gla26 on gla26.GLA_ID=s.Sett_OtherIncomeRoundingDiff
                                                            left join  GL_Account gla27 on gla27.GLA_ID=s.Sett_OtherExpenseRoundingDiff
                                                            left join  GL_Account gla28 on gla28.GLA_ID=s.Sett_CashFlowVatGla_Sales
                                                            left join  GL_Account gla29 on gla29.GLA_ID=s.Sett_CashFlowVatGla_Purchase
                                                            left join  GL_Account gla30 on gla30.GLA_ID=s.Sett_InvestAllowGLAID
                                                            left join  GL_Account gla31 on gla31.GLA_ID=s.Sett_InvestAllowConGLAID
                                                            ");
                if (dataSetStruct.BasePackage.Result == 0)
                {
                    
                    // Only the first row of _Settings is read; an empty table throws here and the
                    // exception is logged by the catch below.
                    DataRow dataRow = dataSetStruct.dataSet.Tables[0].Rows[0];
                    SettingsFromDB.UseHistReason = dataRow["Sett_UseHistReason"].ToString() == "True";
                    CurrencyExcahngeRateReportedToIRS = dataRow["CurrencyExchangeRateReportedToIRS"].ToString();
                    // Written into pCommon.cv rather than this class; 2 is used when the column is
                    // NULL.
                    if (dataRow["DecimalPlaces"] != DBNull.Value) pCommon.cv.DecimalPlaces = Convert.ToInt32(dataRow["DecimalPlaces"]);
                    else pCommon.cv.DecimalPlaces = 2;
                    SettingsFromDB.UseAccountinIntrevals= dataRow["UseAccountingIntervals"].ToString()=="True";
                    SettingsFromDB.UseAccountinIntrevals_VAT= dataRow["UseAccountingIntervals_VAT"].ToString()=="True";

                    // Checks the ID column directly, then takes the name from the unaliased
                    // TitleLang_Name column of join t.
                    if (dataRow["CashRoundingTitleID"] != DBNull.Value)
                    {
                        SettingsFromDB.CashRoundingTitleID = Convert.ToInt32(dataRow["CashRoundingTitleID"]);
                        SettingsFromDB.CashRoundingTitleName = dataRow["TitleLang_Name"].ToString();
                    }
                    else
                    {
                        SettingsFromDB.CashRoundingTitleID = -1;
                        SettingsFromDB.CashRoundingTitleName = "";
                    }

                    // Each account ID is read with -1 as the fallback, and its text comes from the
                    // matching alias in the query, such as GLA_Name for OpenJLGLAID.
                    SettingsFromDB.OpenJL_GLAID= FinFunc.GetObjValInt(dataRow["OpenJLGLAID"],-1);
                    SettingsFromDB.OpenJL_GLAName= dataRow["GLA_Name"].ToString();
                    SettingsFromDB.CloseJL_GLAID14 = FinFunc.GetObjValInt(dataRow["CloseJLGLAID1_4"], -1);
                    SettingsFromDB.CloseJL_GLAName14 = dataRow["GLA_Name14"].ToString();
                    SettingsFromDB.CloseJL_GLAID59 = FinFunc.GetObjValInt(dataRow["CloseJLGLAID5_9"], -1);
                    SettingsFromDB.CloseJL_GLAName59 = dataRow["GLA_Name59"].ToString();
                    SettingsFromDB.CloseJL_GLAID59Diff = FinFunc.GetObjValInt(dataRow["CloseJLGLAID59_Diff"], -1);
                    SettingsFromDB.CloseJL_GLAName59Diff = dataRow["GLA_Name59Diff"].ToString();
                    SettingsFromDB.Bank_OverpayGLAID_Sales = FinFunc.GetObjValInt(dataRow["BankOverPayGLAID_Sales"], -1);
                    SettingsFromDB.Bank_OverpayGLAName_Sales = dataRow["GLA_NameBankOverPaySales"].ToString();
                    SettingsFromDB.Bank_OverpayGLAID_Purchase = FinFunc.GetObjValInt(dataRow["BankOverPayGLAID_Purchase"], -1);
                    SettingsFromDB.Bank_OverpayGLAName_Purchase = dataRow["GLA_NameBankOverPayPurchase"].ToString();

                    // A NULL gives 0. A non-null value that Convert.ToInt32 cannot convert throws
                    // and ends the loading of this row, and the catch logs it.
                    if (dataRow["AlertVehServiceDistance"] != DBNull.Value) SettingsFromDB.AlertVehServiceDistance = Convert.ToInt32(dataRow["AlertVehServiceDistance"]);
                    else SettingsFromDB.AlertVehServiceDistance = 0;
                    if (dataRow["AlertVehServiceTime"] != DBNull.Value) SettingsFromDB.AlertVehServiceTime = Convert.ToInt32(dataRow["AlertVehServiceTime"]);
                    else SettingsFromDB.AlertVehServiceTime = 0;
                    if (dataRow["AlertVehServiceWH"] != DBNull.Value) SettingsFromDB.AlertVehServiceWH = Convert.ToInt32(dataRow["AlertVehServiceWH"]);
                    else SettingsFromDB.AlertVehServiceWH = 0;
                    if (dataRow["AlertVehFix"] != DBNull.Value) SettingsFromDB.AlertVehFix = Convert.ToInt32(dataRow["AlertVehFix"]);
                    else SettingsFromDB.AlertVehFix = 0;
                    if (dataRow["AlertVehInsurance"] != DBNull.Value) SettingsFromDB.AlertVehInsurance = Convert.ToInt32(dataRow["AlertVehInsurance"]);
                    else SettingsFromDB.AlertVehInsurance = 0;
                    if (dataRow["AlertVehTechnicalInspection"] != DBNull.Value) SettingsFromDB.AlertVehTechnicalInspection = Convert.ToInt32(dataRow["AlertVehTechnicalInspection"]);
                    else SettingsFromDB.AlertVehTechnicalInspection = 0;
                    // Taken as text with no fallback, so a NULL column gives an empty string.
                    SettingsFromDB.InvoiceRoundingMethode = dataRow["InvoiceRoundingMethode"].ToString();
                    

                    // Opening invoice titles use the t3Name and t4Name aliases of the two extra
                    // Titles_Language joins.
                    SettingsFromDB.OpeningPurchaseInvoiceTitleID = FinFunc.GetObjValInt(dataRow["OpeningPurchaseInvoiceTitleID"], -1);
                    SettingsFromDB.OpeningPurchaseInvoiceTitleName = dataRow["t3Name"].ToString();
                    SettingsFromDB.OpeningSalesInvoiceTitleID = FinFunc.GetObjValInt(dataRow["OpeningSalesInvoiceTitleID"], -1);
                    SettingsFromDB.OpeningSalesInvoiceTitleName = dataRow["t4Name"].ToString();

                    SettingsFromDB.BankEqExchangeRateDiffCredit_GLAID = FinFunc.GetObjValInt(dataRow["BankEqExchangeRateDiffCreditGLAID"], -1);
                    SettingsFromDB.BankEqExchangeRateDiffCredit_GLAName = dataRow["GLA_BankEqExchangeRateDiffCredit"].ToString();
                    SettingsFromDB.BankEqExchangeRateDiffDebit_GLAID = FinFunc.GetObjValInt(dataRow["BankEqExchangeRateDiffDebitGLAID"], -1);
                    SettingsFromDB.BankEqExchangeRateDiffDebit_GLAName = dataRow["GLA_BankEqExchangeRateDiffDebit"].ToString();
                    SettingsFromDB.CashEqExchangeRateDiffCredit_GLAID = FinFunc.GetObjValInt(dataRow["CashEqExchangeRateDiffCreditGLAID"], -1);
                    SettingsFromDB.CashEqExchangeRateDiffCredit_GLAName = dataRow["GLA_CashEqExchangeRateDiffCredit"].ToString();
                    SettingsFromDB.CashEqExchangeRateDiffDebit_GLAID = FinFunc.GetObjValInt(dataRow["CashEqExchangeRateDiffDebitGLAID"], -1);
                    SettingsFromDB.CashEqExchangeRateDiffDebit_GLAName = dataRow["GLA_CashEqExchangeRateDiffDebit"].ToString();

                    // The ID column is FAGLAID, while the name alias is GLA_FAConGLAName.
                    SettingsFromDB.FAConGLAID = FinFunc.GetObjValInt(dataRow["FAGLAID"], -1);
                    SettingsFromDB.FAConGLAID_Name = dataRow["GLA_FAConGLAName"].ToString();

                    // These names feed the TaxesIndustryGLA_Code and TaxesSocialGLA_Code
                    // properties, which cut the code off the front of the text.
                    SettingsFromDB.TaxesIndustryGLAID = FinFunc.GetObjValInt(dataRow["TaxIndGLAID"], -1);
                    SettingsFromDB.TaxesIndustryGLA_Name = dataRow["GLA_TIGLAName"].ToString();
                    SettingsFromDB.TaxesSocialGLAID = FinFunc.GetObjValInt(dataRow["TaxSocGLAID"], -1);
                    SettingsFromDB.TaxesSocialGLA_Name = dataRow["GLA_TSGLAName"].ToString();

                    

                    
                    // The check account pairs come from joins gla12 to gla14.
                    SettingsFromDB.CheckAccEqExchangeRateDiffCredit_GLAID = FinFunc.GetObjValInt(dataRow["CheckAccEqExchangeRateDiffCreditGLAID"], -1);
                    SettingsFromDB.CheckAccEqExchangeRateDiffCredit_GLAName = dataRow["GLA_CheckAccEqExchangeRateDiffCredit"].ToString();
                    SettingsFromDB.CheckAccEqExchangeRateDiffDebit_GLAID = FinFunc.GetObjValInt(dataRow["CheckAccEqExchangeRateDiffDebitGLAID"], -1);
                    SettingsFromDB.CheckAccEqExchangeRateDiffDebit_GLAName = dataRow["GLA_CheckAccEqExchangeRateDiffDebit"].ToString();
                    SettingsFromDB.CheckAcc_OverpayGLAID = FinFunc.GetObjValInt(dataRow["CheckAccOverPayGLAID"], -1);
                    SettingsFromDB.CheckAcc_OverpayGLAName = dataRow["GLA_NameCheckAccOverPay"].ToString();
                    
                    // -1 is the fallback here, unlike the field's initializer of 0.
                    SettingsFromDB.GpsZoom = FinFunc.GetObjValInt(dataRow["GpsZoom"], -1);
                    SettingsFromDB.BarcodeType = dataRow["BarcodeType"].ToString();

                    SettingsFromDB.ContinuesVATSalesGLAID_GLAID = FinFunc.GetObjValInt(dataRow["ContinuesVATSalesGLAID"], -1);
                    SettingsFromDB.ContinuesVATSalesGLAID_GLAName = dataRow["GLA_ContinuesVATSalesGLA"].ToString();
                    SettingsFromDB.ContinuesVATPurchaseGLAID_GLAID = FinFunc.GetObjValInt(dataRow["ContinuesVATPurchaseGLAID"], -1);
                    SettingsFromDB.ContinuesVATPurchaseGLAID_GLAName = dataRow["GLA_ContinuesVATPurchaseGLA"].ToString();

                    // The watermark flag is read from a column named ShowReportWatermark.
                    SettingsFromDB.WatermarkForInvoices = dataRow["ShowReportWatermark"].ToString() == "True";
                    SettingsFromDB.ShowSecondLanguageOnsalesInv = dataRow["ShowSecondLanguageOnsalesInv"].ToString() == "True";
                    SettingsFromDB.PrintDualLangSalesInv = dataRow["PrintDualLangSalesInv"].ToString() == "True";
                    SettingsFromDB.ShowRefrigerantOnItem = dataRow["Sett_ShowRefrigerantOnItem"].ToString() == "True";

                    SettingsFromDB.SalesInvoiceFile = dataRow["SalesInvoiceReportFile"].ToString();
                    // Falls back to the default report file name when the column is empty or NULL.
                    if (SettingsFromDB.SalesInvoiceFile == "") SettingsFromDB.SalesInvoiceFile = "salinv_default.frx";
                    SettingsFromDB.SalesInvoiceFileDisplay = dataRow["SalesInvoiceReportFileDisplay"].ToString();
                    SettingsFromDB.Sett_SalesinvoiceMakestockDeprec = dataRow["Sett_SalesinvoiceMakestockDeprec"].ToString() == "True";
                    SettingsFromDB.Sett_UseExpenseLinkOnPurchaseLines = dataRow["Sett_UseExpenseLinkOnPurchaseLines"].ToString() == "True";

                    // The percentage settings fall back to 0 (written as 00.00M).
                    SettingsFromDB.Sett_ProfitPercent = FinFunc.GetObjValDecimal(dataRow["Sett_ProfitPercent"], 00.00M);
                    SettingsFromDB.Sett_MinStockPriceDiffPercentDown = FinFunc.GetObjValDecimal(dataRow["Sett_MinStockPriceDiffPercentDown"], 00.00M);
                    SettingsFromDB.Sett_MinStockPriceDiffPercentUp = FinFunc.GetObjValDecimal(dataRow["Sett_MinStockPriceDiffPercentUp"], 00.00M);
                    SettingsFromDB.Sett_MinStockPriceRecalcInterval = FinFunc.GetObjValInt(dataRow["Sett_MinStockPriceRecalcInterval"], 0);
                    SettingsFromDB.Sett_MaxStockPriceRecalcInterval = FinFunc.GetObjValInt(dataRow["Sett_MaxStockPriceRecalcInterval"], 0);
                    // Integer apply-type settings fall back to 0.
                    SettingsFromDB.Sett_DiscountApplyType = FinFunc.GetObjValInt(dataRow["Sett_DiscountApplyType"], 0);
                    // Unlike the string comparisons used for the other flags, this one goes through
                    // Convert.ToBoolean, and a NULL column reads as false.
                    SettingsFromDB.Sett_DiscountCanGoUnderBuyingPrice = dataRow["Sett_DiscountCanGoUnderBuyingPrice"] != DBNull.Value && Convert.ToBoolean(dataRow["Sett_DiscountCanGoUnderBuyingPrice"]);
                    SettingsFromDB.Sett_PriceMarginApplyType = FinFunc.GetObjValInt(dataRow["Sett_PriceMarginApplyType"],0);

                    // The cash overpayment accounts come from joins gla18 and gla19.
                    SettingsFromDB.Cash_OverpayGLAID_Sales = FinFunc.GetObjValInt(dataRow["CashOverPayGLAID_Sales"], -1);
                    SettingsFromDB.Cash_OverpayGLAName_Sales = dataRow["GLA_NameCashOverPaySales"].ToString();
                    SettingsFromDB.Cash_OverpayGLAID_Purchase = FinFunc.GetObjValInt(dataRow["CashOverPayGLAID_Purchase"], -1);
                    SettingsFromDB.Cash_OverpayGLAName_Purchase = dataRow["GLA_NameCashOverPayPurchase"].ToString();

                    // Here the name columns have the same names as the fields; they are the gla20
                    // to gla23 join aliases.
                    SettingsFromDB.Sett_DemarcSalesInFrontGlaID = FinFunc.GetObjValInt(dataRow["Sett_DemarcSalesInFrontGlaID"], -1);
                    SettingsFromDB.Sett_DemarcSalesInFrontGlaIDName = dataRow["Sett_DemarcSalesInFrontGlaIDName"].ToString();
                    SettingsFromDB.Sett_DemarcSalesBackGlaID = FinFunc.GetObjValInt(dataRow["Sett_DemarcSalesBackGlaID"], -1);
                    SettingsFromDB.Sett_DemarcSalesBackGlaIDName = dataRow["Sett_DemarcSalesBackGlaIDName"].ToString();
                    SettingsFromDB.Sett_DemarcPurchaseInFrontGlaID = FinFunc.GetObjValInt(dataRow["Sett_DemarcPurchaseInFrontGlaID"], -1);
                    SettingsFromDB.Sett_DemarcPurchaseInFrontGlaIDName = dataRow["Sett_DemarcPurchaseInFrontGlaIDName"].ToString();
                    SettingsFromDB.Sett_DemarcPurchaseBackGlaID = FinFunc.GetObjValInt(dataRow["Sett_DemarcPurchaseBackGlaID"], -1);
                    SettingsFromDB.Sett_DemarcPurchaseBackGlaIDName = dataRow["Sett_DemarcPurchaseBackGlaIDName"].ToString();

                    // Replaces the initial true with the column's value, so a NULL column turns
                    // rounding off.
                    SettingsFromDB.UseRounding = dataRow["Sett_UseRounding"].ToString() == "True";

                    // For the year-end revaluation and rounding difference settings, the ID
                    // columns have no suffix, and the text comes from the matching _Name alias.
                    SettingsFromDB.Sett_YearEndCurrencyReval_Positive_ID = FinFunc.GetObjValInt(dataRow["Sett_YearEndCurrencyReval_Positive"], -1);
                    SettingsFromDB.Sett_YearEndCurrencyReval_Positive_Name = dataRow["Sett_YearEndCurrencyReval_Positive_Name"].ToString();
                    SettingsFromDB.Sett_YearEndCurrencyReval_Negative_ID = FinFunc.GetObjValInt(dataRow["Sett_YearEndCurrencyReval_Negative"], -1);
                    SettingsFromDB.Sett_YearEndCurrencyReval_Negative_Name = dataRow["Sett_YearEndCurrencyReval_Negative_Name"].ToString();
                    SettingsFromDB.Sett_OtherIncomeRoundingDiff = FinFunc.GetObjValInt(dataRow["Sett_OtherIncomeRoundingDiff"], -1);
                    SettingsFromDB.Sett_OtherIncomeRoundingDiff_Name = dataRow["Sett_OtherIncomeRoundingDiff_Name"].ToString();
                    SettingsFromDB.Sett_OtherExpenseRoundingDiff = FinFunc.GetObjValInt(dataRow["Sett_OtherExpenseRoundingDiff"], -1);
                    SettingsFromDB.Sett_OtherExpenseRoundingDiff_Name = dataRow["Sett_OtherExpenseRoundingDiff_Name"].ToString();
                    // Read with -1 as the fallback.
                    SettingsFromDB.Sett_ContractExpirationDays = FinFunc.GetObjValInt(dataRow["Sett_ContractExpirationDays"], -1);

                    // Parsed with the same "True" text comparison as the other flags.
                    SettingsFromDB.Sett_PrintCashReceiptOnsalesInv= dataRow["Sett_PrintCashReceiptOnsalesInv"].ToString()=="True";
                    SettingsFromDB.Sett_CashFlowVatGla_Sales= FinFunc.GetObjValInt(dataRow["Sett_CashFlowVatGla_Sales"], -1);
                    SettingsFromDB.Sett_CashFlowVatGla_Sales_Name= dataRow["Sett_CashFlowVatGla_Sales_Name"].ToString();
                    SettingsFromDB.Sett_CashFlowVatGla_Purchase= FinFunc.GetObjValInt(dataRow["Sett_CashFlowVatGla_Purchase"], -1);
                    SettingsFromDB.Sett_CashFlowVatGla_Purchase_Name= dataRow["Sett_CashFlowVatGla_Purchase_Name"].ToString();

                    // The investment allowance accounts come from joins gla30 and gla31.
                    SettingsFromDB.Sett_IsOwn = dataRow["Sett_IsOwn"].ToString() == "True";
                    SettingsFromDB.Sett_InvestAllowConGLAID_GLAID = FinFunc.GetObjValInt(dataRow["Sett_InvestAllowConGLAID"], -1);
                    SettingsFromDB.Sett_InvestAllowConGLAID_GLAName = dataRow["Sett_InvestAllowConGLAID_Name"].ToString();
                    SettingsFromDB.Sett_InvestAllowGLAID_GLAID = FinFunc.GetObjValInt(dataRow["Sett_InvestAllowGLAID"], -1);
                    SettingsFromDB.Sett_InvestAllowGLAID_GLAName = dataRow["Sett_InvestAllowGLAID_Name"].ToString();

                    // Copied as text; NULL gives "".
                    SettingsFromDB.Sett_ExternalWarehouseCode = dataRow["Sett_ExternalWarehouseCode"].ToString();
                }
                else
                {
                    // A failed first query is logged, but the method still goes on to the image
                    // size query below.
                    FileUtils.WriteInLogIMA("SettingsFromDB.GetChildDBSettings: " + dataSetStruct.BasePackage.LogMessage);
                }

                // The MaxImageSize column is created as an empty nvarchar(max) so that it can be
                // filled in memory below. ISNULL turns missing dimensions into 0 so that the
                // unlimited check can find them.
                Definitions.TDataSetStruct dataSetStruct1 = DatabaseUtils.DBUtils.GetDataSet(@"select ImSize_DisplayName, cast('' as nvarchar(max)) as 'MaxImageSize', 
                                                            ISNULL(ImSize_MaxSizeWidth,0) as ImSize_MaxSizeWidth, 
                                                            ISNULL(ImSize_MaxSizeHeight, 0) as ImSize_MaxSizeHeight, 
                                                            ImSize_TableName, ImSize_ID
                                                            from Uploaded_ImageSizeSettings");
                // The image size query is checked on its own result, so it runs even if the
                // settings query failed.
                if (dataSetStruct1.BasePackage.Result == 0)
                {
                    // The rows are enumerated as Object and cast, because a DataRowCollection
                    // enumerator is not typed.
                    foreach (Object item in dataSetStruct1.dataSet.Tables[0].Rows)
                    {
                        DataRow dataRow2 = (DataRow)item;
                        // Builds the text "width x height", for example 800 and 600 give "800 x
                        // 600".
                        dataRow2["MaxImageSize"] = dataRow2["ImSize_MaxSizeWidth"].ToString() + " x " + dataRow2["ImSize_MaxSizeHeight"].ToString();
                        // A zero in either dimension replaces the size with a fixed label. For
                        // example "800 x 0" ends with "x 0" and "0 x 600" starts with "0 x", while
                        // "10 x 20" matches neither.
                        if (dataRow2["MaxImageSize"].ToString().EndsWith("x 0") || dataRow2["MaxImageSize"].ToString().StartsWith("0 x")) dataRow2["MaxImageSize"] = "Korlátlan";
                        // Every row's display name is overwritten with the same fixed label.
                        dataRow2["ImSize_DisplayName"] = "Kép mérete";
                    }
                    // The whole DataSet with its edited rows is stored; it is replaced only when
                    // this query succeeds.
                    SettingsFromDB.UploadedImageSizes = dataSetStruct1.dataSet;
                }
                else
                {
                    // On failure UploadedImageSizes keeps its previous value, which is null on
                    // first load.
                    FileUtils.WriteInLogIMA("SettingsFromDB.GetChildDBSettings(1): " + dataSetStruct1.BasePackage.LogMessage);
                }
            }
            catch (Exception ex)
            {
                // Any exception from either query or from row conversion ends up here, and fields
                // not yet assigned keep their earlier values.
                FileUtils.WriteInLogIMA("SettingsFromDB.GetChildDBSettings(exception): " + ex.Message);
            }
            #endregion
        }

        /// <summary>
        /// Finds the titles flagged for purchase or sales invoice equalization and stores one of
        /// each as the CashOut and CashIn title. Any exception is logged and swallowed.
        /// </summary>
        public static void GetCashTitleID()
        {
            try
            {
                // The filter returns only titles with at least one of the two flags set. The name
                // comes from Titles_Language in the user's language, through a left join, so a
                // title without a translation still appears with a NULL name.
                Definitions.TDataSetStruct dataSetStructTemp = DatabaseUtils.DBUtils.GetDataSet(@"select Titles_ID, TitleLang_Name, Titles_IsForCash, 
                    Titles_IsForPurchaseInvEq, Titles_IsForSalesInvEq
                    from Titles with(NOLOCK) 
                    left join Titles_Language tl on tl.TitleLang_TitleID=Titles_ID and TitleLang_LangID=" + GlobalValues.UserData.LanguageID + @"
                    where Titles_IsForSalesInvEq=1 or Titles_IsForPurchaseInvEq=1");
                // With no rows, both title pairs are reset to -1 and "".
                if (dataSetStructTemp.dataSet.Tables[0].Rows.Count == 0)
                {
                    SettingsFromDB.CashOut_EqTitleID = -1;
                    SettingsFromDB.CashOut_EqTitleName = "";
                    SettingsFromDB.CashIn_EqTitleID = -1;
                    SettingsFromDB.CashIn_EqTitleName = "";
                }
                else
                {
                    // If several rows carry the same flag, the last one read wins. A pair for
                    // which no row has its flag keeps its previous value.
                    foreach (DataRow dataRow in dataSetStructTemp.dataSet.Tables[0].Rows)
                    {
                        // A title flagged for purchase invoice equalization becomes the CashOut
                        // title.
                        if (FinFunc.GetObjValInt(dataRow["Titles_IsForPurchaseInvEq"], 0) == 1)
                        {
                            CashOut_EqTitleID = FinFunc.GetObjValInt(dataRow["Titles_ID"], -1);
                            CashOut_EqTitleName = dataRow["TitleLang_Name"].ToString();
                        }
                        // Not an else: a title with both flags set fills both the CashOut and
                        // CashIn pairs.
                        if (FinFunc.GetObjValInt(dataRow["Titles_IsForSalesInvEq"], 0) == 1)
                        {
                            CashIn_EqTitleID = FinFunc.GetObjValInt(dataRow["Titles_ID"], -1);
                            CashIn_EqTitleName = dataRow["TitleLang_Name"].ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged, so the title fields keep whatever was assigned before
                // the exception.
                FileUtils.WriteInLogIMA("SettingsFromDB.GetCashTitleID: " + ex.Message);
            }

        }
    }

}
