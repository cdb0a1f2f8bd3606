/*
 * Loads the program's settings from the main database into public static fields that other code
 * reads directly. GetSettingsFromDB is the entry point and runs the loaders in a fixed order. The
 * loaders read the imaemailsettings row for the user's language, the row with the lowest recordID,
 * and the table's first row. They then read the cash-recording parameters, the company default
 * language, the barcode printer layout and the GLA language rows. Most loaders catch and log their
 * own exceptions, so a failed read leaves fields at their initializers or at what an earlier load
 * set. GetBarcodeSetting and getGLALanguages do not catch, so their exceptions reach the caller.
 */
namespace ima {
    using Utils;
    using Definitions = global::Utils.Definitions;
    using System;
    using System.Data;

    /// <summary>
    /// Static holder only: every value is a static field shared by the whole process, so a reload
    /// through GetSettingsFromDB changes what every reader sees at once. Every SettMain_ field is
    /// filled by GetVarious from the first row of the unfiltered table. Most Sett_ fields come from
    /// the row matching the user's language in GetSomethingFromDDBEmails.
    /// </summary>
    public class SettingsFromDB {
        /// <summary>
        /// Report file for sales invoices, read from the language row's SalesInvoiceFile column.
        /// When the column is empty or NULL (DBNull.ToString gives "") a fixed relative .frx path
        /// is used instead. It has no initializer, so it is null until that load reaches it.
        /// </summary>
        public static string SalesInvoiceFile;
        /// <summary>
        /// Copied as-is with no substitute, so an empty column leaves "" here even though
        /// SalesInvoiceFile gets a default path in the same situation.
        /// </summary>
        public static string SalesInvoiceFileDisplay;
        /// <summary>
        /// No initializer, so it reads 0 until GetVarious runs. That read passes -1, not 0, as the
        /// fallback argument of FinFunc.GetObjValInt, so the value seen before and after loading
        /// can differ.
        /// </summary>
        public static int CompanyDayOffPercent;

        /// <summary>
        /// Instances hold no state; callers use the static members without constructing this class.
        /// </summary>
        public SettingsFromDB() {
        }

        /// <summary>
        /// When the loaded value is non-empty, GetVarious appends a backslash if the last character
        /// is not one. For example "uploads" becomes "uploads\" while "uploads\" is left as it is,
        /// so callers can add a file name directly. An empty column leaves "".
        /// </summary>
        public static string UploadedFilesPath = "";
        /// <summary>
        /// Copied as plain text from the language row; nothing here parses or checks it.
        /// </summary>
        public static string CurrencyExcahngeRateReportedToIRS = "";

        //cash
        public static int CashOut_EqTitleID = -1;
        public static string InvoiceRoundingMethode = "R";
        /// <summary>
        /// Paired with CashOut_EqTitleID and filled by GetCashTitleID from
        /// imacashrecordingparameters rows whose Cash_out is 1. With several such rows the last one
        /// in recordID order wins. With no rows at all for the language, both are reset to -1 and
        /// "".
        /// </summary>
        public static string CashOut_EqTitleName = "";
        /// <summary>
        /// Same rules as the cash-out pair, keyed on Cash_in = 1. One row can set both pairs when
        /// both of its flags are 1.
        /// </summary>
        public static int CashIn_EqTitleID = -1;
        /// <summary>
        /// If rows exist but none has Cash_in = 1, this pair keeps whatever value it had before
        /// GetCashTitleID ran.
        /// </summary>
        public static string CashIn_EqTitleName = "";

        //rounding title
        public static int CashRoundingTitleID = -1;
        /// <summary>
        /// Set together with CashRoundingTitleID only when that column is not NULL. The name comes
        /// from the titleName column of the same row. A NULL ID resets both to -1 and "" rather
        /// than keeping old values.
        /// </summary>
        public static string CashRoundingTitleName = "";

        // server parameters
        public static string RemotePortNumber = "";
        /// <summary>
        /// The host address and RemotePortNumber (read from the RemotePort column) stay strings.
        /// GetVarious neither converts nor validates them.
        /// </summary>
        public static string RemoteHostAddress = "";

        //accounting
        public static bool UseAccountinIntrevals = false;
        /// <summary>
        /// Each interval flag is true only when the column's text equals GV.gv.TrueText exactly.
        /// Any other text, including an empty string from NULL, gives false.
        /// </summary>
        public static bool UseAccountinIntrevals_VAT = false;
        /// <summary>
        /// The opening and closing journal GLA IDs and names are read in ID/name pairs from the
        /// language row. -1 and "" are both the initial values and, for IDs, the fallback argument
        /// passed to FinFunc.GetObjValInt.
        /// </summary>
        public static int OpenJL_GLAID = -1;
        public static string OpenJL_GLAName = "";
        /// <summary>
        /// The column names use GlaID while the name columns use GLAName, e.g. CloseJL_GlaID14 next
        /// to CloseJL_GLAName14; keep both spellings when editing the read code.
        /// </summary>
        public static int CloseJL_GLAID14 = -1;
        public static string CloseJL_GLAName14 = "";
        public static int CloseJL_GLAID59 = -1;
        public static string CloseJL_GLAName59 = "";

        /// <summary>
        /// Loaded right after the 14 and 59 pairs. The name is display text taken from its own
        /// column, and nothing checks that it belongs to the ID.
        /// </summary>
        public static int CloseJL_GLAID59Diff = -1;
        public static string CloseJL_GLAName59Diff = "";

        //bank
        public static int Bank_OverpayGLAID_Sales = -1;
        /// <summary>
        /// Bank overpayment GLAs for the sales and purchase sides, each read with -1 as the ID
        /// fallback from the language row.
        /// </summary>
        public static string Bank_OverpayGLAName_Sales = "";
        public static int Bank_OverpayGLAID_Purchase = -1;
        public static string Bank_OverpayGLAName_Purchase = "";

        /// <summary>
        /// Each vehicle alert value is read only after a DBNull test, because
        /// Convert.ToInt32(DBNull.Value) throws InvalidCastException. A NULL column sets 0,
        /// matching the initializer.
        /// </summary>
        public static int AlertVehServiceDistance = 0;
        public static int AlertVehServiceTime = 0;
        public static int AlertVehServiceWH = 0;
        public static int AlertVehFix = 0;
        public static int AlertVehInsurance = 0;
        public static int AlertVehTechnicalInspection = 0;

        //purchase lines split
        public static int PurchaseLineWorkNumberAmmountBiggerGLAID = -1;
        public static string PurchaseLineWorkNumberAmmountBiggerGLAName = "";
        public static int PurchaseLineWorkNumberAmmountSmallerGLAID = -1;
        public static string PurchaseLineWorkNumberAmmountSmallerGLAName = "";

        //defaults titles
        public static int OpeningPurchaseInvoiceTitleID = -1;
        /// <summary>
        /// Default title for opening purchase invoices, paired with the sales one below. Both IDs
        /// pass -1 as fallback when read from the language row.
        /// </summary>
        public static string OpeningPurchaseInvoiceTitleName = "";
        public static int OpeningSalesInvoiceTitleID = -1;
        public static string OpeningSalesInvoiceTitleName = "";

        //over/under pay codes for bank and cash
        public static int BankEqExchangeRateDiffDebit_GLAID = -1;
        /// <summary>
        /// The exchange-rate-difference GLAs for bank, cash and check accounts come in debit/credit
        /// ID and name pairs. The loader assigns credit before debit, but each assignment is
        /// independent, so the order has no effect.
        /// </summary>
        public static string BankEqExchangeRateDiffDebit_GLAName = "";
        public static int BankEqExchangeRateDiffCredit_GLAID = -1;
        public static string BankEqExchangeRateDiffCredit_GLAName = "";
        public static int CashEqExchangeRateDiffDebit_GLAID = -1;
        public static string CashEqExchangeRateDiffDebit_GLAName = "";
        public static int CashEqExchangeRateDiffCredit_GLAID = -1;
        public static string CashEqExchangeRateDiffCredit_GLAName = "";

        /// <summary>
        /// True only when the AllowHistReason column equals GV.gv.TrueText; the column name differs
        /// from this field's name.
        /// </summary>
        public static bool UseHistReason = false;

        //GLA codes for fixed assets conserved and taxes
        public static int FAConGLAID = -1;
        public static string FAConGLAID_Name = "";
        /// <summary>
        /// TaxesIndustryGLA_Name also feeds TaxesIndustryGLA_Code, which returns the text before
        /// the first space. A name starting with the account code therefore yields that code.
        /// </summary>
        public static int TaxesIndustryGLAID = -1;
        public static string TaxesIndustryGLA_Name = "";
        /// <summary>
        /// TaxesSocialGLA_Name feeds TaxesSocialGLA_Code in the same way as the industry tax name.
        /// </summary>
        public static int TaxesSocialGLAID = -1;
        public static string TaxesSocialGLA_Name = "";

        //over/under pay codes for check accounts
        public static int CheckAcc_OverpayGLAID = -1;
        /// <summary>
        /// Check-account GLAs mirror the bank and cash ones and are loaded from the same language
        /// row with -1 as the ID fallback.
        /// </summary>
        public static string CheckAcc_OverpayGLAName = "";
        public static int CheckAccEqExchangeRateDiffDebit_GLAID = -1;
        public static string CheckAccEqExchangeRateDiffDebit_GLAName = "";
        public static int CheckAccEqExchangeRateDiffCredit_GLAID = -1;
        public static string CheckAccEqExchangeRateDiffCredit_GLAName = "";

        //vehicle GPS
        public static int GpsZoom = 0;

        /// <summary>
        /// Kept as raw text from the language row. The printer layout values further down come from
        /// a separate read in GetBarcodeSetting.
        /// </summary>
        public static string BarcodeType = "";

        /// <summary>
        /// True only on an exact match with GV.gv.TrueText. It is read in GetVarious from the first
        /// row of the unfiltered table, not from the language row.
        /// </summary>
        public static bool IsLiveGuide = false;

        // raport sending
        public static string RaportEmailServer = "";
        /// <summary>
        /// The initializer 25 holds only until GetVarious reads the RaportEmailPort column. That
        /// read passes -1, not 25, as the fallback argument.
        /// </summary>
        public static int RaportEmailPort = 25;
        /// <summary>
        /// Read from RaportEmailSSL by the same TrueText comparison as the other flags in
        /// GetVarious.
        /// </summary>
        public static bool RaportEmailSSL = false;
        /// <summary>
        /// 15 is both the initializer and the fallback passed in GetVarious, so the default is the
        /// same before and after loading.
        /// </summary>
        public static int SickDays = 15;

        // ------------------------------
        //continuous VAT presentation starts
        // ------------------------------
        public static int ContinuesVATSalesGLAID_GLAID = -1;
        /// <summary>
        /// Continuous VAT GLA for the sales side. The column names repeat the field names exactly,
        /// including the doubled GLAID_GLAID part.
        /// </summary>
        public static string ContinuesVATSalesGLAID_GLAName = "";

        public static int ContinuesVATPurchaseGLAID_GLAID = -1;
        /// <summary>
        /// Purchase-side counterpart of the continuous VAT sales GLA, read with -1 as the ID
        /// fallback.
        /// </summary>
        public static string ContinuesVATPurchaseGLAID_GLAName = "";
        // ------------------------------
        //continuous VAT presentation ends
        // ------------------------------

        public static bool WatermarkForInvoices = false;

        /// <summary>
        /// True only on an exact TrueText match. Sett_InvoiceSecondLanguage further down holds the
        /// language text itself.
        /// </summary>
        public static bool ShowSecondLanguageOnsalesInv = false;

        /// <summary>
        /// Read from PrintDualLangSalesInv with the same TrueText comparison, right after
        /// ShowSecondLanguageOnsalesInv.
        /// </summary>
        public static bool PrintDualLangSalesInv = false;

        /// <summary>
        /// True only when ShowRefrigerantOnItem equals GV.gv.TrueText.
        /// </summary>
        public static bool ShowRefrigerantOnItem = false;

        /// <summary>
        /// Receives the whole imatitles DataSet from GetSomethingFromDDBEmails after every
        /// TitleName in it has been rewritten. It stays null if that query returns a nonzero
        /// Result.
        /// </summary>
        public static DataSet UploadedImageSizes = null;
        /// <summary>
        /// Initialized to true, but GetVarious overwrites it from ShowGlaOnSalesInvoice, so any
        /// text other than GV.gv.TrueText switches it off after loading.
        /// </summary>
        public static bool SettMain_ShowGlaOnSalesInvoice = true;
        /// <summary>
        /// Like SettMain_ShowGlaOnSalesInvoice, this true initializer only lasts until the load.
        /// The column must equal GV.gv.TrueText to stay true.
        /// </summary>
        public static bool Sett_SalesinvoiceMakestockDeprec = true;
        /// <summary>
        /// Read from the language row by exact TrueText comparison; NULL reads as false.
        /// </summary>
        public static bool Sett_UseExpenseLinkOnPurchaseLines = false;

        //over/under pay codes for Cash legs
        public static int Cash_OverpayGLAID_Sales = -1;
        /// <summary>
        /// Cash overpayment GLAs for sales and purchase, paired ID/name like the bank overpay ones.
        /// </summary>
        public static string Cash_OverpayGLAName_Sales = "";
        public static int Cash_OverpayGLAID_Purchase = -1;
        public static string Cash_OverpayGLAName_Purchase = "";
        /// <summary>
        /// True-initialized but read by TrueText comparison, so anything else in
        /// Sett_UseBankExchangeRateForBankJournal makes it false after loading.
        /// </summary>
        public static bool Sett_UseBankExchangeRateForBankJournal = true;
        /// <summary>
        /// Loaded through gf.GetDBBool rather than a TrueText comparison, unlike the older flags
        /// above.
        /// </summary>
        public static bool Sett_DisplayItemGroupGroupingItems = true;
        /// <summary>
        /// Starts true and is overwritten by gf.GetDBBool on Sett_DisplayPostingDateOnSalesInvoice.
        /// </summary>
        public static bool Sett_DisplayPostingDateOnSalesInvoice = true;
        //faktura elé-hátra teszi
        public static int Sett_DemarcSalesInFrontGlaID = -1;
        public static string Sett_DemarcSalesInFrontGlaIDName = "";
        public static int Sett_DemarcSalesBackGlaID = -1;
        public static string Sett_DemarcSalesBackGlaIDName = "";
        public static int Sett_DemarcPurchaseInFrontGlaID = -1;
        public static string Sett_DemarcPurchaseInFrontGlaIDName = "";
        public static int Sett_DemarcPurchaseBackGlaID = -1;
        public static string Sett_DemarcPurchaseBackGlaIDName = "";
        public static bool UseRounding = false;

        //FeatureManager settingsFromDB
        public static decimal Sett_ProfitPercent = 0;
        /// <summary>
        /// Profit percentage and both stock-price difference thresholds are decimals read with
        /// FinFunc.GetObjValDecimal and fallback 0, from lower-case column names.
        /// </summary>
        public static decimal Sett_MinStockPriceDiffPercentDown = 0; // 0-try ősszűri
        public static decimal Sett_MinStockPriceDiffPercentUp = 0; // 0-try felülszűri
        /// <summary>
        /// Recalculation intervals and the two apply-type codes are ints with fallback 0. The apply
        /// types and the discount flag use upper-case column names, which still resolve because
        /// DataRow lookup by name falls back to a case-insensitive match.
        /// </summary>
        public static int Sett_MinStockPriceRecalcInterval = 0;
        public static int Sett_MaxStockPriceRecalcInterval = 0;
        public static int Sett_PriceMarginApplyType = 0;
        public static int Sett_DiscountApplyType = 0;
        public static bool Sett_DiscountCanGoUnderBuyingPrice = false;
        /// <summary>
        /// Every barcode printer field is filled only by GetBarcodeSetting from the first row of
        /// the unfiltered settings table. If that query reports a nonzero Result or returns no
        /// rows, they keep -1 and "".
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
        /// Year-end currency revaluation GLAs for positive and negative differences, read as
        /// ID/name pairs with -1 as the ID fallback.
        /// </summary>
        public static int Sett_YearEndCurrencyReval_Positive_ID = -1;
        public static string Sett_YearEndCurrencyReval_Positive_Name = "";
        public static int Sett_YearEndCurrencyReval_Negative_ID = -1;
        public static string Sett_YearEndCurrencyReval_Negative_Name = "";
        /// <summary>
        /// Holds a GLA ID despite having no ID suffix; its display text is in
        /// Sett_OtherIncomeRoundingDiff_Name, and the expense counterpart follows the same pattern.
        /// </summary>
        public static int Sett_OtherIncomeRoundingDiff = -1;
        public static string Sett_OtherIncomeRoundingDiff_Name = "";
        public static int Sett_OtherExpenseRoundingDiff = -1;
        public static string Sett_OtherExpenseRoundingDiff_Name = "";
        /// <summary>
        /// Read in GetVarious by TrueText comparison, so its true initializer is replaced once the
        /// unfiltered row loads.
        /// </summary>
        public static bool SettMain_UseWebClientDownloadOnDbBackup = true;
        /// <summary>
        /// The server folder and company folder are plain strings from the unfiltered row; the
        /// company folder comes from the companyfolder column.
        /// </summary>
        public static string SettMain_ServerVirtualFolder = "";
        public static string SettMain_newCompanyFolder = "";
        /// <summary>
        /// -1 is both the initial value and the fallback passed when reading
        /// Sett_ContractExpirationDays.
        /// </summary>
        public static int Sett_ContractExpirationDays = -1;
        /// <summary>
        /// True only on an exact TrueText match.
        /// </summary>
        public static bool Sett_PrintCashReceiptOnsalesInv = false;
        public static bool SettMain_ShowCopyPrevOnSalesInv = false;
        public static bool SettMain_ShowCopyNoOnSalesInv = false;
        /// <summary>
        /// Cash-flow VAT GLAs for sales and purchase, ID/name pairs with -1 as the ID fallback.
        /// </summary>
        public static int Sett_CashFlowVatGla_Sales = -1;
        public static string Sett_CashFlowVatGla_Sales_Name = "";
        public static int Sett_CashFlowVatGla_Purchase = -1;
        public static string Sett_CashFlowVatGla_Purchase_Name = "";
        /// <summary>
        /// Starts true, but after loading it is true only if Sett_IsOwn equals GV.gv.TrueText.
        /// </summary>
        public static bool Sett_IsOwn = true;
        /// <summary>
        /// The investment allowance GLA and its counterpart GLA are each read as ID/name pairs; the
        /// loader reads the Con pair first.
        /// </summary>
        public static int Sett_InvestAllowGLAID_GLAID = -1;
        public static string Sett_InvestAllowGLAID_GLAName = "";
        public static int Sett_InvestAllowConGLAID_GLAID = -1;
        public static string Sett_InvestAllowConGLAID_GLAName = "";
        public static bool SettMain_ShowPrintedAt = true;
        /// <summary>
        /// Copied as raw text; no lookup of the warehouse happens here.
        /// </summary>
        public static string Sett_ExternalWarehouseCode = "";
        /// <summary>
        /// Read in GetVarious from DueDateCalcFrom with 0 as both initializer and fallback.
        /// </summary>
        public static int SettMain_DueDateCalcFrom = 0;
        /// <summary>
        /// Integer read with fallback 0 from Sett_InvoiceModifAmount.
        /// </summary>
        public static int Sett_InvoiceModifAmount = 0;
        /// <summary>
        /// The service-document email password is passed through EncodeDecode.DecryptNew with
        /// GV.gv.EncodePwd as it is read, so the password field holds the decrypted result. The
        /// port keeps -1 as its fallback.
        /// </summary>
        public static string Sett_ServiceDocEmail_FromAddress = "";
        public static string Sett_ServiceDocEmail_SmtpServer = "";
        public static string Sett_ServiceDocEmail_Username = "";
        public static string Sett_ServiceDocEmail_Password = "";
        public static string Sett_ServiceDocEmail_Subject = "";
        public static string Sett_ServiceDocEmail_Body = "";
        public static int Sett_ServiceDocEmail_PortNo = -1;
        /// <summary>
        /// Read through gf.GetDBBool from the language row.
        /// </summary>
        public static bool Sett_UseSpendPlaceInInvoiceHeaders = false;
        /// <summary>
        /// GlaHU, GlaEN and GlaDE are set by getGLALanguages. Each of the three is computed from
        /// the same cell, the LanguageAbbrev of the first returned row, passed through
        /// gf.GetDBBool.
        /// </summary>
        public static bool GlaHU = true;
        public static bool GlaEN = false;
        public static bool GlaDE = false;
        public static bool Sett_CheckCashReceiptDate = false;
        /// <summary>
        /// Stored as an int with -1 as initializer and fallback; no conversion to a date happens
        /// here.
        /// </summary>
        public static int Sett_AccountingStartDate = -1;
        public static bool Sett_InvoicesWithDecimals = false;
        /// <summary>
        /// 2 is both the initializer and the fallback passed for Sett_InvoiceCopyNr.
        /// </summary>
        public static int Sett_InvoiceCopyNr = 2;
        /// <summary>
        /// Year start month and day both default to 1 and use 1 as the fallback. The loader reads
        /// the day before the month, from lower-case sett_ columns, and checks neither range, so a
        /// stored 13 would pass through as is.
        /// </summary>
        public static int Sett_YearStartMonth = 1;
        public static int Sett_YearStartDay = 1;
        /// <summary>
        /// Filled by GetVarious through gf.GetDBBool from NewDocAfterFinalize.
        /// </summary>
        public static bool SettMain_NewDocAfterFinalize = false;
        /// <summary>
        /// Read through gf.GetDBBool from the language row.
        /// </summary>
        public static bool Sett_UseCashBankAverageExRate = false;

        public static bool Sett_DeleteEditOnlyeLastBank = false;
        /// <summary>
        /// The three texts are copied raw; the third comes from the Sett_EVAText column, whose
        /// spelling differs from the field name.
        /// </summary>
        public static string Sett_KataText = "";
        public static string Sett_KivaText = "";
        public static string Sett_Evatext = "";
        /// <summary>
        /// GLA for own-product changes, read as an ID/name pair with -1 as fallback.
        /// </summary>
        public static int Sett_OwnProductChanges_GLAID = -1;
        public static string Sett_OwnProductChanges_GLAID_Name = "";

        // inventory import
        public static int Sett_InventoryMissing_GLAID = -1;
        /// <summary>
        /// Inventory import GLAs for found and missing stock; the loader reads the found pair
        /// first, though the fields are declared missing-first.
        /// </summary>
        public static int Sett_InventoryFound_GLAID = -1;
        public static string Sett_InventoryMissing_GLAID_Name = "";
        public static string Sett_InventoryFound_GLAID_Name = "";
        /// <summary>
        /// Both SettMain_ flags here are read by GetVarious from the unfiltered first row through
        /// gf.GetDBBool.
        /// </summary>
        public static bool SettMain_ShowItemPartnNoOnsalesInvoice = false;
        public static bool SettMain_BankContinuesInsert = false;

        // payroll start
        public static int Sett_Payroll_BaseSalary_DebitGLAID = -1;
        /// <summary>
        /// Payroll debit/credit GLA IDs come from the row for the user's language. The matching
        /// _Name fields below come from the lowest-recordID row, so with several language rows an
        /// ID and its name may come from different rows.
        /// </summary>
        public static int Sett_Payroll_BaseSalary_CreditGLAID = -1;

        public static int Sett_Payroll_PensionContrib_DebitGLAID = -1;
        public static int Sett_Payroll_PensionContrib_CreditGLAID = -1;

        public static int Sett_Payroll_HealthInsNat_DebitGLAID = -1;
        public static int Sett_Payroll_HealthInsNat_CreditGLAID = -1;

        public static int Sett_Payroll_HealthInsMon_DebitGLAID = -1;
        public static int Sett_Payroll_HealthInsMon_CreditGLAID = -1;

        public static int Sett_Payroll_LaborMarket_DebitGLAID = -1;
        public static int Sett_Payroll_LaborMarket_CreditGLAID = -1;

        public static int Sett_Payroll_SZJA_DebitGLAID = -1;
        public static int Sett_Payroll_SZJA_CreditGLAID = -1;

        public static int Sett_Payroll_SocContrib_DebitGLAID = -1;
        public static int Sett_Payroll_SocContrib_CreditGLAID = -1;

        public static int Sett_Payroll_TrainingContrib_DebitGLAID = -1;
        public static int Sett_Payroll_TrainingContrib_CreditGLAID = -1;

        public static int Sett_Payroll_SickLeave_DebitGLAID = -1;
        public static int Sett_Payroll_SickLeave_CreditGLAID = -1;

        public static int Sett_Payroll_JointVenture_DebitGLAID = -1;
        public static int Sett_Payroll_JointVenture_CreditGLAID = -1;

        public static int Sett_Payroll_PublicCharges_DebitGLAID = -1;
        public static int Sett_Payroll_PublicCharges_CreditGLAID = -1;

        public static int Sett_Payroll_BenefitSZJA_DebitGLAID = -1;
        public static int Sett_Payroll_BenefitSZJA_CreditGLAID = -1;

        public static int Sett_Payroll_BenefitEHO_DebitGLAID = -1;
        public static int Sett_Payroll_BenefitEHO_CreditGLAID = -1;

        public static int Sett_Payroll_KATA_DebitGLAID = -1;
        public static int Sett_Payroll_KATA_CreditGLAID = -1;

        public static int Sett_Payroll_SimpleWRSalary_DebitGLAID = -1;
        public static int Sett_Payroll_SimpleWRSalary_CreditGLAID = -1;

        public static int Sett_Payroll_EKHO_Income_DebitGLAID = -1;
        public static int Sett_Payroll_EKHO_Income_CreditGLAID = -1;

        public static int Sett_Payroll_EKHO_Employee_DebitGLAID = -1;
        public static int Sett_Payroll_EKHO_Employee_CreditGLAID = -1;

        public static int Sett_Payroll_EKHO_Employer_DebitGLAID = -1;
        public static int Sett_Payroll_EKHO_Employer_CreditGLAID = -1;

        public static int Sett_Payroll_Shares_SZJA_DebitGLAID = -1;
        public static int Sett_Payroll_Shares_SZJA_CreditGLAID = -1;

        public static int Sett_Payroll_Shares_EHO_DebitGLAID = -1;
        public static int Sett_Payroll_Shares_EHO_CreditGLAID = -1;

        public static int Sett_Payroll_HealthContrib_DebitGLAID = -1;
        public static int Sett_Payroll_HealthContrib_CreditGLAID = -1;

        /// <summary>
        /// Payroll GLA names are all read from the lowest-recordID settings row (dataRow1), not
        /// from the language row that supplies the IDs.
        /// </summary>
        public static string Sett_Payroll_BaseSalary_DebitGLA_Name = "";
        public static string Sett_Payroll_BaseSalary_CreditGLA_Name = "";

        public static string Sett_Payroll_PensionContrib_DebitGLA_Name = "";
        public static string Sett_Payroll_PensionContrib_CreditGLA_Name = "";

        public static string Sett_Payroll_HealthInsNat_DebitGLA_Name = "";
        public static string Sett_Payroll_HealthInsNat_CreditGLA_Name = "";

        public static string Sett_Payroll_HealthInsMon_DebitGLA_Name = "";
        public static string Sett_Payroll_HealthInsMon_CreditGLA_Name = "";

        public static string Sett_Payroll_LaborMarket_DebitGLA_Name = "";
        public static string Sett_Payroll_LaborMarket_CreditGLA_Name = "";

        public static string Sett_Payroll_SZJA_DebitGLA_Name = "";
        public static string Sett_Payroll_SZJA_CreditGLA_Name = "";

        public static string Sett_Payroll_SocContrib_DebitGLA_Name = "";
        public static string Sett_Payroll_SocContrib_CreditGLA_Name = "";

        public static string Sett_Payroll_TrainingContrib_DebitGLA_Name = "";
        public static string Sett_Payroll_TrainingContrib_CreditGLA_Name = "";

        public static string Sett_Payroll_SickLeave_DebitGLA_Name = "";
        public static string Sett_Payroll_SickLeave_CreditGLA_Name = "";

        public static string Sett_Payroll_JointVenture_DebitGLA_Name = "";
        public static string Sett_Payroll_JointVenture_CreditGLA_Name = "";

        public static string Sett_Payroll_PublicCharges_DebitGLA_Name = "";
        public static string Sett_Payroll_PublicCharges_CreditGLA_Name = "";

        public static string Sett_Payroll_BenefitSZJA_DebitGLA_Name = "";
        public static string Sett_Payroll_BenefitSZJA_CreditGLA_Name = "";

        public static string Sett_Payroll_BenefitEHO_DebitGLA_Name = "";
        public static string Sett_Payroll_BenefitEHO_CreditGLA_Name = "";

        public static string Sett_Payroll_KATA_DebitGLA_Name = "";
        public static string Sett_Payroll_KATA_CreditGLA_Name = "";

        public static string Sett_Payroll_SimpleWRSalary_DebitGLA_Name = "";
        public static string Sett_Payroll_SimpleWRSalary_CreditGLA_Name = "";

        public static string Sett_Payroll_EKHO_Income_DebitGLA_Name = "";
        public static string Sett_Payroll_EKHO_Income_CreditGLA_Name = "";

        public static string Sett_Payroll_EKHO_Employee_DebitGLA_Name = "";
        public static string Sett_Payroll_EKHO_Employee_CreditGLA_Name = "";

        public static string Sett_Payroll_EKHO_Employer_DebitGLA_Name = "";
        public static string Sett_Payroll_EKHO_Employer_CreditGLA_Name = "";

        public static string Sett_Payroll_Shares_SZJA_DebitGLA_Name = "";
        public static string Sett_Payroll_Shares_SZJA_CreditGLA_Name = "";

        public static string Sett_Payroll_Shares_EHO_DebitGLA_Name = "";
        public static string Sett_Payroll_Shares_EHO_CreditGLA_Name = "";

        public static string Sett_Payroll_HealthContrib_DebitGLA_Name = "";
        public static string Sett_Payroll_HealthContrib_CreditGLA_Name = "";

        /// <summary>
        /// ExtraTraining is an int with 1 as initializer and fallback. The SmallCompany and
        /// NonProfit options are read through gf.GetDBBool.
        /// </summary>
        public static int Sett_Payroll_AdmitOption_ExtraTraining = 1;
        public static bool Sett_Payroll_AdmitOption_SmallCompany = false;
        public static bool Sett_Payroll_AdmitOption_NonProfit = false;
        /// <summary>Work-relation changes offer the repair, duty and maintenance hourly rates (by qualification).</summary>
        public static bool Sett_RepairHourlyRateByQuals = false;
        // payroll end

        //Barion payment gateway
        public static int Sett_Barion_GLAID = -1;
        /// <summary>
        /// Two payment-gateway GLAs, one plain and one with an _EUR suffix, each an ID/name pair
        /// with -1 as the ID fallback.
        /// </summary>
        public static string Sett_Barion_GLAID_Name = "";
        public static int Sett_Barion_GLAID_EUR = -1;
        public static string Sett_Barion_GLAID_EUR_Name = "";
        /// <summary>
        /// Kept exactly as stored, since it is a separator string; an empty column gives "".
        /// </summary>
        public static string Sett_BarionImportSepparatorString = "";
        /// <summary>
        /// Read through gf.GetDBBool right after the gateway fields.
        /// </summary>
        public static bool Sett_OverpayOnInvoiceGLA = false;

        /// <summary>
        /// GLA used for purchase line splitting, ID/name pair with -1 fallback.
        /// </summary>
        public static int Sett_PurchaseLineSplit_GlaID = -1;
        public static string Sett_PurchaseLineSplit_GlaID_Name = "";

        public static bool Sett_InsertInvoiceRoundingLine = false;

        public static bool Sett_VatCodeMustOnSalesInvoice = false;

        /// <summary>
        /// Starts true; gf.GetDBBool on Sett_UsedecimalsAtInvoiceRecording replaces it at load.
        /// </summary>
        public static bool Sett_UsedecimalsAtInvoiceRecording = true;

        /// <summary>
        /// VAT key ID for hotel events with its code text, read as a pair with -1 as the ID
        /// fallback.
        /// </summary>
        public static int Sett_DefaultVatKeyHotelEvents = -1;
        public static string Sett_DefaultVatKeyHotelEvents_Code = "";

        /// <summary>
        /// 5 is both the initializer and the fallback GetVarious passes for UsageInactivityMinutes.
        /// </summary>
        public static int SettMain_UsageInactivityMinutes = 5;

        /// <summary>
        /// Both usage flags are read by GetVarious through gf.GetDBBool.
        /// </summary>
        public static bool SettMain_SaveUsageStatistics = false;
        public static bool SettMain_UsePartnerCheck = false;

        public static bool Sett_PutBankImportEqualizationOnOldestInvoice = false;

        public static bool Sett_InsertContractNoInSibscrInvoiceComment = false;

        /// <summary>
        /// Payment term ID for subscription invoices plus its code text; -1 is the ID fallback.
        /// </summary>
        public static int Sett_PaytermForSubscriptionInvoice = -1;
        public static string Sett_PaytermForSubscriptionInvoice_Code = "";
        /// <summary>
        /// Copied raw from Sett_InvoiceImportWnSpecialChar.
        /// </summary>
        public static string Sett_InvoiceImportWnSpecialChar = "";
        public static bool Sett_MonthnamesOnPartnerSubscrInvoiceLines = false;

        public static bool Sett_ContractisRequiredAtSalesInvoice = false;

        // item warehouse location on report
        public static bool Sett_ItemLocationCodeDisplayedOnReport = false;

        // customers switch display months number
        public static int Sett_InvoiceDisplayMonthNumber = -1;

        /// <summary>
        /// Read through gf.GetDBBool like the neighbouring display flags.
        /// </summary>
        public static bool Sett_DisplayItemLocationCodeOnDeliveryLetter = false;
        public static bool Sett_UseWorknumberInInvoiceHeaders = false;
        /// <summary>
        /// Read from Sett_WorkNumberMandatory through gf.GetDBBool right after the header flag.
        /// </summary>
        public static bool Sett_WorkNumberMandatory = false;
        /// <summary>
        /// True-initialized, then overwritten by gf.GetDBBool on
        /// Sett_SubscriptionInvoicesAutoAccunt.
        /// </summary>
        public static bool Sett_SubscriptionInvoicesAutoAccunt = true;

        /// <summary>
        /// Starts true and is replaced by the loaded value.
        /// </summary>
        public static bool Sett_DisplaySalesInvoiceFooter = true;

        public static bool Sett_Dll_Oss_14char = false;

        // print one receipt per page
        public static bool Sett_OneReceiptOnPage = false;

        public static bool Sett_PartnerIDOnsalesInvoice = false;

        /// <summary>
        /// Starts true; the loaded Sett_VatDateOnsalesInvoice value replaces it.
        /// </summary>
        public static bool Sett_VatDateOnsalesInvoice = true;

        public static bool Sett_CustomerN0AsDeliveryLetterNoOnSalesInvoice = false;
        public static bool Sett_UseDateSpecificTitlePrice = false;
        public static bool Sett_DisplayVatGroupingOnSalesInvoice = false;
        public static bool Sett_DisplayUnpaidAmounOnSalesInvoice = false;
        public static bool Sett_HideLCYAmountFromInvoiceTotal = false;
        public static bool Sett_RememberSalesInvoiceDates = false;

        public static bool Sett_DisplayAddressInPartnerFind = false;

        /// <summary>
        /// Starts true; replaced by gf.GetDBBool on the same-named column.
        /// </summary>
        public static bool Sett_TransferDeliveryLetterMustBeSigned = true;

        public static bool Sett_AccountEndProductTakeIn = true;
        /// <summary>
        /// Initialized to "English" but overwritten with whatever Sett_InvoiceSecondLanguage holds,
        /// including "" when the column is NULL.
        /// </summary>
        public static string Sett_InvoiceSecondLanguage = "English";
        public static bool Sett_SalesInvoiceDisplayVatList = false;
        public static bool Sett_salesInvoiceDisplayIdentification = false;
        public static bool Sett_availablestockforallwarehouses = false;
        public static bool Sett_displayweightondeliveryletter = true;
        public static bool Sett_displayworknumberoneq = false;
        public static bool Sett_shownetonoss = false;
        public static bool Sett_trasferosscomment = false;
        public static bool Sett_salesInvoiceCustomerBankBigger = false;
        public static bool Sett_displayordernronsalesinvoice = false;
        public static bool Sett_displayexchangerateonsalesinvoce = false;
        /// <summary>
        /// An int, unlike the neighbouring flags: 2 is both the initializer and the fallback for
        /// Sett_displaypricesondeliveryletter.
        /// </summary>
        public static int Sett_displaypricesondeliveryletter = 2;
        public static bool Sett_ParterVatStrongerThenItemPurchaseVat = false;
        public static bool Sett_DisplayPartnerPhoneOnSlaesInvAndDeliveryLetter = false;
        public static bool Sett_ModifyUnitcostAndVatForStockPH = false;
        public static bool Sett_Use12FontForSLDescription = false;
        /// <summary>
        /// Read from the capitalised column Sett_checkquantonworkdoc.
        /// </summary>
        public static bool sett_checkquantonworkdoc = false;
        /// <summary>
        /// Both true-initialized grid flags are overwritten by gf.GetDBBool from their lower-case
        /// sett_ columns.
        /// </summary>
        public static bool sett_detailedslesinvoicegrid = true;
        public static bool sett_displaylinesonsalesinvoiceform = true;
        public static bool sett_check_purchaser_aprooval_onstart = false;
        /// <summary>
        /// The e-invoice, authentication, file-archive and all-partners flags are read through
        /// gf.GetDBBool from Sett_-prefixed columns.
        /// </summary>
        public static bool sett_use_e_invoice = false;
        public static bool sett_use_authentication = false;
        public static bool sett_use_file_archive = false;
        public static bool sett_e_invoice_all_partners = false;
        /// <summary>
        /// Copied raw from Sett_invoice_newline_char; no escape processing happens here.
        /// </summary>
        public static string sett_invoice_newline_char = "";
        public static bool sett_use_executive_when_authenticating_documents = false;

        /// <summary>
        /// E-invoice email settings: the port has 25 as initializer and fallback, the per-minute
        /// limit has -1, and the password is passed through EncodeDecode.DecryptNew as it is read,
        /// like the service-document password.
        /// </summary>
        public static string sett_e_invoice_email_from_address = "";
        public static string sett_e_invoice_email_server_address = "";
        public static int sett_e_invoice_email_server_port = 25;
        public static string sett_e_invoice_email_server_username = "";
        public static string sett_e_invoice_email_server_password = "";
        public static string sett_e_invoice_email_secondary_to_address = "";
        public static int sett_e_invoice_email_max_per_minute = -1;
        public static string sett_e_invoice_email_subject = "";
        public static string sett_e_invoice_email_template = "";
        public static bool sett_e_invoice_email_sending = false;
        /// <summary>
        /// TLS flag read through gf.GetDBBool together with the sending flag.
        /// </summary>
        public static bool sett_e_invoice_email_server_tls = false;

        public static bool sett_point_dateseparator_grid_export = false;

        public static bool sett_hide_employer_taxes_on_payroll = false;

        public static bool sett_bankjournal_partnersearch_text = false;

        public static bool sett_copy_item_extra_data = false;

        /// <summary>
        /// Integer with 0 as initializer and fallback.
        /// </summary>
        public static int Sett_SalesOrderType = 0;

        /// <summary>
        /// Comes from dataRow2, the first row of the language-filtered query without LIMIT, not
        /// from the row used for the Sett_ fields.
        /// </summary>
        public static bool sett1_use_own_email_server = false;

        /// <summary>
        /// The API key is read by GetVarious from the unfiltered first row. The company id below
        /// comes from dataRow2 in GetSomethingFromDDBEmails.
        /// </summary>
        public static string settmain_billcity_apikey = "";
        public static string sett1_billcity_companyid = "";

        /// <summary>
        /// Fills the barcode printer layout from the first row of the unfiltered settings table. It
        /// has no try/catch, so an exception from the query or a missing column leaves
        /// GetSettingsFromDB before getGLALanguages and the other later steps run.
        /// </summary>
        private static void GetBarcodeSetting() {
            Definitions.TDataSetStruct DataSetStruct = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM `" + GV.gv.IMA_MainDBName + "`.`imaemailsettings`");
            DataRow row;
            // A nonzero Result is treated as failure: the method returns and every barcode field
            // keeps its previous value.
            if(DataSetStruct.BasePackage.Result != 0) {
                return;
            }
            // An empty table also returns early instead of throwing on Rows[0].
            if(DataSetStruct.dataSet.Tables[0].Rows.Count <= 0) {
                return;
            }
            row = DataSetStruct.dataSet.Tables[0].Rows[0];
            BarcodeCompanyFontSize = FinFunc.GetObjValInt(row["BarcodeCompanyFontSize"], -1);
            // DBNull.ToString gives "", so a NULL printer name becomes an empty string.
            BarcodePrinterName = row["BarcodePrinterName"].ToString();
            BarcodePrintType = FinFunc.GetObjValInt(row["BarcodePrintType"], -1);
            BarcodeXPosition = FinFunc.GetObjValInt(row["BarcodeXPosition"], -1);
            BarcodeYPositionBarcode = FinFunc.GetObjValInt(row["BarcodeYPositionBarcode"], -1);
            BarcodeYPositionCompany = FinFunc.GetObjValInt(row["BarcodeYPositionCompany"], -1);
            BarcodeHeight = FinFunc.GetObjValInt(row["BarcodeHeight"], -1);
            BarcodeYPositionItemName = FinFunc.GetObjValInt(row["BarcodeYPositionItemName"], -1);
            BarcodeOneLineWidth = FinFunc.GetObjValInt(row["BarcodeOneLineWidth"], -1);
        }

        /// <summary>
        /// Loads every setting group; the order matters. GetSomethingFromDDBEmails sets
        /// GV.gv.MainCurrency before it is copied on, and its queries use
        /// GV.gv.UserData.LanguageID, which must be set before this call.
        /// </summary>
        public static void GetSettingsFromDB() {
            GetSomethingFromDDBEmails();
            GetVarious();
            GetCashTitleID();
            // GetDefaultLanguageID never throws; on any failure it stores -1.
            GetDefaultLanguageID();
            GetBarcodeSetting();
            // Runs after the settings loaders, so the static fields it might read are already
            // filled.
            A.ReferenceData.LoadAll();
            // Copies the currency that GetSomethingFromDDBEmails read from the mainCurrency
            // column. If that loader failed, this copies whatever GV.gv.MainCurrency held before.
            pLanguageClass.mainCurrency = GV.gv.MainCurrency;
            // Runs last and has no try/catch, so an exception here ends the load after everything
            // else has been set.
            getGLALanguages();
        }

        /// <summary>
        /// Reads the SettMain_ group and server, upload and report-email values from the first row
        /// of the unfiltered imaemailsettings table. An exception is logged and the method returns,
        /// so fields assigned before the failing line keep their new values and the rest keep their
        /// old ones.
        /// </summary>
        private static void GetVarious() {
            try {

                // Set before the query runs, so the dot-separated year.month.day format is applied
                // even when the database read fails.
                CommonVars.DateFormatForDtp = "yyyy.MM.dd";
                Definitions.TDataSetStruct DataSetStruct = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM `" + GV.gv.IMA_MainDBName + "`.`imaemailsettings`");
                if(DataSetStruct.BasePackage.Result == 0) {
                    // Rows[0] is taken without a row-count check. An empty table throws, and the
                    // catch below logs it with none of these fields changed.
                    DataRow dataRow = DataSetStruct.dataSet.Tables[0].Rows[0];
                    UploadedFilesPath = (dataRow["UploadedFilesPath"]).ToString();
                    // The emptiness test comes first because indexing Length - 1 on "" would
                    // throw.
                    if(UploadedFilesPath != "") {
                        if(UploadedFilesPath[UploadedFilesPath.Length - 1] != '\\') UploadedFilesPath += "\\";
                    }

                    RemoteHostAddress = dataRow["RemoteHostAddress"].ToString();
                    RemotePortNumber = dataRow["RemotePort"].ToString();
                    // IsLiveGuide and RaportEmailSSL are true only on an exact match with
                    // GV.gv.TrueText.
                    IsLiveGuide = dataRow["IsLiveGuide"].ToString() == GV.gv.TrueText;
                    RaportEmailServer = dataRow["RaportEmailServer"].ToString();
                    RaportEmailPort = FinFunc.GetObjValInt(dataRow["RaportEmailPort"], -1);
                    RaportEmailSSL = dataRow["RaportEmailSSL"].ToString() == GV.gv.TrueText;
                    SickDays = FinFunc.GetObjValInt(dataRow["SickDays"], 15);
                    SettMain_ShowGlaOnSalesInvoice = (dataRow["ShowGlaOnSalesInvoice"]).ToString() == GV.gv.TrueText;
                    // -1 is passed as the fallback here, while the field has no initializer.
                    CompanyDayOffPercent = (FinFunc.GetObjValInt(dataRow["CompanyDayOffPercent"], -1));
                    SettMain_ServerVirtualFolder = dataRow["ServerVirtualFolder"].ToString();
                    SettMain_UseWebClientDownloadOnDbBackup = dataRow["UseWebClientDownloadOnDbBackup"].ToString() == GV.gv.TrueText;
                    SettMain_newCompanyFolder = dataRow["companyfolder"].ToString();
                    SettMain_ShowCopyNoOnSalesInv = (dataRow["ShowCopyNoOnSalesInv"]).ToString() == GV.gv.TrueText;
                    SettMain_ShowCopyPrevOnSalesInv = (dataRow["ShowCopyPrevOnSalesInv"]).ToString() == GV.gv.TrueText;
                    SettMain_ShowPrintedAt = dataRow["ShowPrintedAt"].ToString() == GV.gv.TrueText;
                    SettMain_DueDateCalcFrom = FinFunc.GetObjValInt(dataRow["DueDateCalcFrom"], 0);
                    // From here on the flags are read through gf.GetDBBool instead of a TrueText
                    // comparison.
                    SettMain_NewDocAfterFinalize = gf.GetDBBool(dataRow["NewDocAfterFinalize"]);
                    SettMain_ShowItemPartnNoOnsalesInvoice = gf.GetDBBool(dataRow["ShowItemPartnNoOnsalesInvoice"]);
                    SettMain_BankContinuesInsert = gf.GetDBBool(dataRow["BankContinuesInsert"]);
                    SettMain_UsageInactivityMinutes = FinFunc.GetObjValInt(dataRow["UsageInactivityMinutes"], 5);
                    SettMain_SaveUsageStatistics = gf.GetDBBool(dataRow["SaveUsageStatistics"]);
                    SettMain_UsePartnerCheck = gf.GetDBBool(dataRow["UsePartnerCheck"]);

                    settmain_billcity_apikey = dataRow["billcity_apikey"].ToString();

                } else {
                    // Only the LogMessage of the failed query is written; no field is changed on
                    // this path.
                    FileUtils.WriteInLogIMA("GetVarious Resultcode:" + DataSetStruct.BasePackage.LogMessage);
                }
            } catch(Exception ex) {
                // The log text names a different method than this one, which matters when
                // searching the log.
                FileUtils.WriteInLogIMA("GetSomethingFromDBVarious Failed: " + ex.Message);
                return;
            }
        }

        #region commonsettings

        /// <summary>
        /// Runs three reads of imaemailsettings, then rewrites and stores the titles table. The
        /// first read is one row for the user's language (dataRow) and supplies most fields. The
        /// second is the lowest-recordID row (dataRow1) and supplies the payroll GLA names. The
        /// third is all rows for the language, of which only the first (dataRow2) is used for the
        /// sett1_ fields.
        /// </summary>
        static void GetSomethingFromDDBEmails() {
            try {
                // LIMIT 1 with a languageID filter, so with several rows for one language only one
                // of them is used.
                Definitions.TDataSetStruct DataSetStruct = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM " + GV.gv.IMA_MainDBName + ".imaemailsettings " +
                                                                              "  where languageID=" + GV.gv.UserData.LanguageID + " limit 1");

                // Unfiltered and ordered by recordID, so this is the table's first record whatever
                // the user's language.
                Definitions.TDataSetStruct DataSetStruct1 = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM " + GV.gv.IMA_MainDBName + ".imaemailsettings " +
                                                                              " order by recordID LIMIT 1");

                // Same filter as the first query but without LIMIT; only its first row is read
                // below.
                Definitions.TDataSetStruct DataSetStruct2 = DatabaseUtils.DBUtils.GetDataSet(" select * from " + GV.gv.IMA_MainDBName + ".imaemailsettings where languageID=" + GV.gv.UserData.LanguageID);

                // All three reads must report Result 0, otherwise the whole settings block is
                // skipped and only the first query's LogMessage is logged.
                if(DataSetStruct.BasePackage.Result == 0 && DataSetStruct1.BasePackage.Result == 0 && DataSetStruct2.BasePackage.Result == 0) {
                    // Any of the three tables being empty throws here. The catch then skips the
                    // titles query too, since it sits in the same try.
                    DataRow dataRow = DataSetStruct.dataSet.Tables[0].Rows[0];
                    DataRow dataRow1 = DataSetStruct1.dataSet.Tables[0].Rows[0];
                    DataRow dataRow2 = DataSetStruct2.dataSet.Tables[0].Rows[0];

                    UseHistReason = dataRow["AllowHistReason"].ToString() == GV.gv.TrueText;

                    CurrencyExcahngeRateReportedToIRS = dataRow["CurrencyExcahngeRateReportedToIRS"].ToString();

                    // Convert.ToInt32 on DBNull.Value throws InvalidCastException, so NULL is
                    // tested first and replaced by 2 decimal places.
                    if(dataRow["InvoiceNumberDecimals"] != DBNull.Value) pCommon.cv.DecimalPlaces = Convert.ToInt32(dataRow["InvoiceNumberDecimals"]);
                    else pCommon.cv.DecimalPlaces = 2;

                    UseAccountinIntrevals = dataRow["UseAccountinIntrevals"].ToString() == GV.gv.TrueText;
                    UseAccountinIntrevals_VAT = dataRow["UseAccountinIntrevals_VAT"].ToString() == GV.gv.TrueText;

                    // Unlike the FinFunc reads, this pair is reset explicitly when the ID column
                    // is NULL.
                    if(dataRow["CashRoundingTitleID"] != DBNull.Value) {
                        CashRoundingTitleID = Convert.ToInt32(dataRow["CashRoundingTitleID"]);
                        CashRoundingTitleName = dataRow["titleName"].ToString();
                    } else {
                        CashRoundingTitleID = -1;
                        CashRoundingTitleName = "";
                    }

                    // GLA ID reads pass -1 as the fallback and the name reads use ToString, so a
                    // NULL name becomes "".
                    OpenJL_GLAID = FinFunc.GetObjValInt(dataRow["OpenJL_GlaID"], -1);
                    OpenJL_GLAName = dataRow["OpenJL_GLAName"].ToString();
                    CloseJL_GLAID14 = FinFunc.GetObjValInt(dataRow["CloseJL_GlaID14"], -1);
                    CloseJL_GLAName14 = dataRow["CloseJL_GLAName14"].ToString();
                    CloseJL_GLAID59 = FinFunc.GetObjValInt(dataRow["CloseJL_GlaID59"], -1);
                    CloseJL_GLAName59 = dataRow["CloseJL_GLAName59"].ToString();
                    CloseJL_GLAID59Diff = FinFunc.GetObjValInt(dataRow["CloseJL_GlaID59Diff"], -1);
                    CloseJL_GLAName59Diff = dataRow["CloseJL_GLAName59Diff"].ToString();

                    Bank_OverpayGLAID_Sales = FinFunc.GetObjValInt(dataRow["Bank_OverpayGLAID_Sales"], -1);
                    Bank_OverpayGLAName_Sales = dataRow["Bank_OverpayGLAName_Sales"].ToString();
                    Bank_OverpayGLAID_Purchase = FinFunc.GetObjValInt(dataRow["Bank_OverpayGLAID_Purchase"], -1);
                    Bank_OverpayGLAName_Purchase = dataRow["Bank_OverpayGLAName_Purchase"].ToString();

                    //alert
                    if(dataRow["AlertVehServiceDistance"] != DBNull.Value) AlertVehServiceDistance = Convert.ToInt32(dataRow["AlertVehServiceDistance"]);
                    else AlertVehServiceDistance = 0;
                    // Each alert column is tested for DBNull before Convert.ToInt32 and set to 0
                    // when NULL.
                    if(dataRow["AlertVehServiceTime"] != DBNull.Value) AlertVehServiceTime = Convert.ToInt32(dataRow["AlertVehServiceTime"]);
                    else AlertVehServiceTime = 0;
                    if(dataRow["AlertVehServiceWH"] != DBNull.Value) AlertVehServiceWH = Convert.ToInt32(dataRow["AlertVehServiceWH"]);
                    else AlertVehServiceWH = 0;
                    if(dataRow["AlertVehFix"] != DBNull.Value) AlertVehFix = Convert.ToInt32(dataRow["AlertVehFix"]);
                    else AlertVehFix = 0;
                    if(dataRow["AlertVehInsurance"] != DBNull.Value) AlertVehInsurance = Convert.ToInt32(dataRow["AlertVehInsurance"]);
                    else AlertVehInsurance = 0;
                    if(dataRow["AlertVehTechnicalInspection"] != DBNull.Value) AlertVehTechnicalInspection = Convert.ToInt32(dataRow["AlertVehTechnicalInspection"]);
                    else AlertVehTechnicalInspection = 0;

                    OpeningPurchaseInvoiceTitleID = FinFunc.GetObjValInt(dataRow["OpeningPurchaseInvoiceTitleID"], -1);
                    OpeningPurchaseInvoiceTitleName = dataRow["OpeningPurchaseInvoiceTitleName"].ToString();
                    OpeningSalesInvoiceTitleID = FinFunc.GetObjValInt(dataRow["OpeningSalesInvoiceTitleID"], -1);
                    OpeningSalesInvoiceTitleName = dataRow["OpeningSalesInvoiceTitleName"].ToString();

                    BankEqExchangeRateDiffCredit_GLAID = FinFunc.GetObjValInt(dataRow["BankEqExchangeRateDiffCredit_GLAID"], -1);
                    BankEqExchangeRateDiffCredit_GLAName = dataRow["BankEqExchangeRateDiffCredit_GLAName"].ToString();
                    BankEqExchangeRateDiffDebit_GLAID = FinFunc.GetObjValInt(dataRow["BankEqExchangeRateDiffDebit_GLAID"], -1);
                    BankEqExchangeRateDiffDebit_GLAName = dataRow["BankEqExchangeRateDiffDebit_GLAName"].ToString();
                    CashEqExchangeRateDiffCredit_GLAID = FinFunc.GetObjValInt(dataRow["CashEqExchangeRateDiffCredit_GLAID"], -1);
                    CashEqExchangeRateDiffCredit_GLAName = dataRow["CashEqExchangeRateDiffCredit_GLAName"].ToString();
                    CashEqExchangeRateDiffDebit_GLAID = FinFunc.GetObjValInt(dataRow["CashEqExchangeRateDiffDebit_GLAID"], -1);
                    CashEqExchangeRateDiffDebit_GLAName = dataRow["CashEqExchangeRateDiffDebit_GLAName"].ToString();
                    FAConGLAID = FinFunc.GetObjValInt(dataRow["FAConGLAID"], -1);
                    FAConGLAID_Name = dataRow["FAConGLAID_Name"].ToString();
                    TaxesIndustryGLAID = FinFunc.GetObjValInt(dataRow["TaxesIndustryGLAID"], -1);
                    TaxesIndustryGLA_Name = dataRow["TaxesIndustryGLA_Name"].ToString();
                    TaxesSocialGLAID = FinFunc.GetObjValInt(dataRow["TaxesSocialGLAID"], -1);
                    TaxesSocialGLA_Name = dataRow["TaxesSocialGLA_Name"].ToString();
                    CheckAccEqExchangeRateDiffCredit_GLAID = FinFunc.GetObjValInt(dataRow["CheckAccEqExchangeRateDiffCredit_GLAID"], -1);
                    CheckAccEqExchangeRateDiffCredit_GLAName = dataRow["CheckAccEqExchangeRateDiffCredit_GLAName"].ToString();
                    CheckAccEqExchangeRateDiffDebit_GLAID = FinFunc.GetObjValInt(dataRow["CheckAccEqExchangeRateDiffDebit_GLAID"], -1);
                    CheckAccEqExchangeRateDiffDebit_GLAName = dataRow["CheckAccEqExchangeRateDiffDebit_GLAName"].ToString();
                    CheckAcc_OverpayGLAID = FinFunc.GetObjValInt(dataRow["CheckAcc_OverpayGLAID"], -1);
                    CheckAcc_OverpayGLAName = dataRow["CheckAcc_OverpayGLAName"].ToString();

                    // Passes -1 as the fallback, while the field's initializer is 0.
                    GpsZoom = FinFunc.GetObjValInt(dataRow["GpsZoom"], -1);
                    BarcodeType = dataRow["BarcodeType"].ToString();
                    ContinuesVATSalesGLAID_GLAID = FinFunc.GetObjValInt(dataRow["ContinuesVATSalesGLAID_GLAID"], -1);
                    ContinuesVATSalesGLAID_GLAName = dataRow["ContinuesVATSalesGLAID_GLAName"].ToString();
                    ContinuesVATPurchaseGLAID_GLAID = FinFunc.GetObjValInt(dataRow["ContinuesVATPurchaseGLAID_GLAID"], -1);
                    ContinuesVATPurchaseGLAID_GLAName = dataRow["ContinuesVATPurchaseGLAID_GLAName"].ToString();

                    ShowSecondLanguageOnsalesInv = dataRow["ShowSecondLanguageOnsalesInv"].ToString() == GV.gv.TrueText;
                    PrintDualLangSalesInv = dataRow["PrintDualLangSalesInv"].ToString() == GV.gv.TrueText;

                    ShowRefrigerantOnItem = dataRow["ShowRefrigerantOnItem"].ToString() == GV.gv.TrueText;

                    SalesInvoiceFile = dataRow["SalesInvoiceFile"].ToString();
                    // Only an empty result triggers the substitute path; whitespace is kept as is.
                    if(SalesInvoiceFile == "") SalesInvoiceFile = @"ima\TaxRept\Invoice_SL_01_HU_02.frx";
                    SalesInvoiceFileDisplay = dataRow["SalesInvoiceFileDisplay"].ToString();

                    Sett_SalesinvoiceMakestockDeprec = dataRow["Sett_SalesinvoiceMakestockDeprec"].ToString() == GV.gv.TrueText;
                    Sett_UseExpenseLinkOnPurchaseLines = dataRow["Sett_UseExpenseLinkOnPurchaseLines"].ToString() == GV.gv.TrueText;
                    Sett_UseBankExchangeRateForBankJournal = dataRow["Sett_UseBankExchangeRateForBankJournal"].ToString() == GV.gv.TrueText;

                    // Decimal reads pass 0 and false to FinFunc.GetObjValDecimal; the column names
                    // are lower-case.
                    Sett_ProfitPercent = FinFunc.GetObjValDecimal(dataRow["sett_profitpercent"], 0, false);
                    Sett_MinStockPriceDiffPercentDown = FinFunc.GetObjValDecimal(dataRow["sett_minstockpricediffpercentdown"], 0, false);
                    Sett_MinStockPriceDiffPercentUp = FinFunc.GetObjValDecimal(dataRow["sett_minstockpricediffpercentup"], 0, false);
                    Sett_MinStockPriceRecalcInterval = FinFunc.GetObjValInt(dataRow["sett_minstockpricerecalcinterval"], 0);
                    Sett_MaxStockPriceRecalcInterval = FinFunc.GetObjValInt(dataRow["sett_maxstockpricerecalcinterval"], 0);
                    Sett_DiscountApplyType = FinFunc.GetObjValInt(dataRow["sett_discountapplytype"], 0);
                    // Upper-case column names resolve because DataRow lookup by name falls back to
                    // a case-insensitive match.
                    Sett_DiscountCanGoUnderBuyingPrice = gf.GetDBBool(dataRow["SETT_DISCOUNTCANGOUNDERBUYINGPRICE"]);
                    Sett_PriceMarginApplyType = FinFunc.GetObjValInt(dataRow["SETT_PRICEMARGINAPPLYTYPE"], 0);

                    Cash_OverpayGLAID_Sales = FinFunc.GetObjValInt(dataRow["Cash_OverpayGLAID_Sales"], -1);
                    Cash_OverpayGLAName_Sales = dataRow["Cash_OverpayGLAName_Sales"].ToString();
                    Cash_OverpayGLAID_Purchase = FinFunc.GetObjValInt(dataRow["Cash_OverpayGLAID_Purchase"], -1);
                    Cash_OverpayGLAName_Purchase = dataRow["Cash_OverpayGLAName_Purchase"].ToString();

                    Sett_DemarcSalesInFrontGlaID = FinFunc.GetObjValInt(dataRow["Sett_DemarcSalesInFrontGlaID"], -1);
                    Sett_DemarcSalesInFrontGlaIDName = dataRow["Sett_DemarcSalesInFrontGlaIDName"].ToString();
                    Sett_DemarcSalesBackGlaID = FinFunc.GetObjValInt(dataRow["Sett_DemarcSalesBackGlaID"], -1);
                    Sett_DemarcSalesBackGlaIDName = dataRow["Sett_DemarcSalesBackGlaIDName"].ToString();
                    Sett_DemarcPurchaseInFrontGlaID = FinFunc.GetObjValInt(dataRow["Sett_DemarcPurchaseInFrontGlaID"], -1);
                    Sett_DemarcPurchaseInFrontGlaIDName = dataRow["Sett_DemarcPurchaseInFrontGlaIDName"].ToString();
                    Sett_DemarcPurchaseBackGlaID = FinFunc.GetObjValInt(dataRow["Sett_DemarcPurchaseBackGlaID"], -1);
                    Sett_DemarcPurchaseBackGlaIDName = dataRow["Sett_DemarcPurchaseBackGlaIDName"].ToString();

                    // for not multi-currency base currency = mainCUrrency
                    GV.gv.MainCurrency = dataRow["mainCurrency"].ToString();

                    // Year-end revaluation and rounding-difference GLAs are read as ID/name pairs,
                    // just after the main currency is stored in GV.gv.MainCurrency.
                    Sett_YearEndCurrencyReval_Positive_ID = FinFunc.GetObjValInt(dataRow["Sett_YearEndCurrencyReval_Positive_ID"], -1);
                    Sett_YearEndCurrencyReval_Positive_Name = dataRow["Sett_YearEndCurrencyReval_Positive_Name"].ToString();
                    Sett_YearEndCurrencyReval_Negative_ID = FinFunc.GetObjValInt(dataRow["Sett_YearEndCurrencyReval_Negative_ID"], -1);
                    Sett_YearEndCurrencyReval_Negative_Name = dataRow["Sett_YearEndCurrencyReval_Negative_Name"].ToString();
                    Sett_OtherIncomeRoundingDiff = FinFunc.GetObjValInt(dataRow["Sett_OtherIncomeRoundingDiff"], -1);
                    Sett_OtherIncomeRoundingDiff_Name = dataRow["Sett_OtherIncomeRoundingDiff_Name"].ToString();
                    Sett_OtherExpenseRoundingDiff = FinFunc.GetObjValInt(dataRow["Sett_OtherExpenseRoundingDiff"], -1);
                    Sett_OtherExpenseRoundingDiff_Name = dataRow["Sett_OtherExpenseRoundingDiff_Name"].ToString();
                    Sett_ContractExpirationDays = FinFunc.GetObjValInt(dataRow["Sett_ContractExpirationDays"], -1);
                    Sett_PrintCashReceiptOnsalesInv = dataRow["Sett_PrintCashReceiptOnsalesInv"].ToString() == GV.gv.TrueText;
                    Sett_CashFlowVatGla_Sales = FinFunc.GetObjValInt(dataRow["Sett_CashFlowVatGla_Sales"], -1);
                    Sett_CashFlowVatGla_Sales_Name = dataRow["Sett_CashFlowVatGla_Sales_Name"].ToString();
                    Sett_CashFlowVatGla_Purchase = FinFunc.GetObjValInt(dataRow["Sett_CashFlowVatGla_Purchase"], -1);
                    Sett_CashFlowVatGla_Purchase_Name = dataRow["Sett_CashFlowVatGla_Purchase_Name"].ToString();
                    Sett_IsOwn = dataRow["Sett_IsOwn"].ToString() == GV.gv.TrueText;
                    Sett_InvestAllowConGLAID_GLAID = FinFunc.GetObjValInt(dataRow["Sett_InvestAllowConGLAID_GLAID"], -1);
                    Sett_InvestAllowConGLAID_GLAName = dataRow["Sett_InvestAllowConGLAID_GLAName"].ToString();
                    Sett_InvestAllowGLAID_GLAID = FinFunc.GetObjValInt(dataRow["Sett_InvestAllowGLAID_GLAID"], -1);
                    Sett_InvestAllowGLAID_GLAName = dataRow["Sett_InvestAllowGLAID_GLAName"].ToString();
                    Sett_ExternalWarehouseCode = dataRow["Sett_ExternalWarehouseCode"].ToString();
                    Sett_ServiceDocEmail_FromAddress = dataRow["Sett_ServiceDocEmail_FromAddress"].ToString();
                    Sett_ServiceDocEmail_SmtpServer = dataRow["Sett_ServiceDocEmail_SmtpServer"].ToString();
                    Sett_ServiceDocEmail_Username = dataRow["Sett_ServiceDocEmail_Username"].ToString();
                    // The stored column is passed through EncodeDecode.DecryptNew with
                    // GV.gv.EncodePwd; this field receives the returned text.
                    Sett_ServiceDocEmail_Password = EncodeDecode.DecryptNew(dataRow["Sett_ServiceDocEmail_Password"].ToString(), GV.gv.EncodePwd);
                    Sett_ServiceDocEmail_Subject = dataRow["Sett_ServiceDocEmail_Subject"].ToString();
                    Sett_ServiceDocEmail_Body = dataRow["Sett_ServiceDocEmail_Body"].ToString();
                    Sett_ServiceDocEmail_PortNo = FinFunc.GetObjValInt(dataRow["Sett_ServiceDocEmail_PortNo"], -1);
                    Sett_UseSpendPlaceInInvoiceHeaders = gf.GetDBBool(dataRow["Sett_UseSpendPlaceInInvoiceHeaders"]);
                    Sett_CheckCashReceiptDate = gf.GetDBBool(dataRow["Sett_CheckCashReceiptDate"]);
                    Sett_AccountingStartDate = FinFunc.GetObjValInt(dataRow["Sett_AccountingStartDate"], -1);
                    Sett_InvoiceModifAmount = FinFunc.GetObjValInt(dataRow["Sett_InvoiceModifAmount"], 0);
                    Sett_InvoicesWithDecimals = gf.GetDBBool(dataRow["Sett_InvoicesWithDecimals"]);
                    // 2 is passed as the fallback, matching the field's initializer.
                    Sett_InvoiceCopyNr = FinFunc.GetObjValInt(dataRow["Sett_InvoiceCopyNr"], 2);

                    // The day is read before the month; both pass 1 as the fallback.
                    Sett_YearStartDay = FinFunc.GetObjValInt(dataRow["sett_YearStartDay"], 1);
                    Sett_YearStartMonth = FinFunc.GetObjValInt(dataRow["sett_YearStartMonth"], 1);

                    Sett_UseCashBankAverageExRate = gf.GetDBBool(dataRow["Sett_UseCashBankAverageExRate"]);

                    Sett_KataText = dataRow["Sett_KataText"].ToString();
                    Sett_KivaText = dataRow["Sett_KivaText"].ToString();
                    // The column is Sett_EVAText; the field is Sett_Evatext.
                    Sett_Evatext = dataRow["Sett_EVAText"].ToString();
                    Sett_DeleteEditOnlyeLastBank = gf.GetDBBool(dataRow["Sett_DeleteEditOnlyeLastBank"]);

                    Sett_OwnProductChanges_GLAID = FinFunc.GetObjValInt(dataRow["Sett_OwnProductChanges_GLAID"], -1);
                    Sett_OwnProductChanges_GLAID_Name = dataRow["Sett_OwnProductChanges_GLAID_Name"].ToString();

                    Sett_InventoryFound_GLAID = FinFunc.GetObjValInt(dataRow["Sett_InventoryFound_GLAID"], -1);
                    Sett_InventoryFound_GLAID_Name = dataRow["Sett_InventoryFound_GLAID_Name"].ToString();
                    Sett_InventoryMissing_GLAID = FinFunc.GetObjValInt(dataRow["Sett_InventoryMissing_GLAID"], -1);
                    Sett_InventoryMissing_GLAID_Name = dataRow["Sett_InventoryMissing_GLAID_Name"].ToString();

                    Sett_Barion_GLAID = FinFunc.GetObjValInt(dataRow["Sett_Barion_GLAID"], -1);
                    Sett_Barion_GLAID_Name = dataRow["Sett_Barion_GLAID_Name"].ToString();
                    Sett_Barion_GLAID_EUR = FinFunc.GetObjValInt(dataRow["Sett_Barion_GLAID_EUR"], -1);
                    Sett_Barion_GLAID_EUR_Name = dataRow["Sett_Barion_GLAID_EUR_Name"].ToString();
                    Sett_BarionImportSepparatorString = dataRow["Sett_BarionImportSepparatorString"].ToString();
                    Sett_OverpayOnInvoiceGLA = gf.GetDBBool(dataRow["Sett_OverpayOnInvoiceGLA"]);

                    Sett_PurchaseLineSplit_GlaID = FinFunc.GetObjValInt(dataRow["Sett_PurchaseLineSplit_GlaID"], -1);
                    Sett_PurchaseLineSplit_GlaID_Name = dataRow["Sett_PurchaseLineSplit_GlaID_Name"].ToString();

                    Sett_InsertInvoiceRoundingLine = gf.GetDBBool(dataRow["Sett_InsertInvoiceRoundingLine"]);
                    Sett_VatCodeMustOnSalesInvoice = gf.GetDBBool(dataRow["Sett_VatCodeMustOnSalesInvoice"]);
                    Sett_UsedecimalsAtInvoiceRecording = gf.GetDBBool(dataRow["Sett_UsedecimalsAtInvoiceRecording"]);
                    Sett_DisplayItemGroupGroupingItems = gf.GetDBBool(dataRow["Sett_DisplayItemGroupGroupingItems"]);

                    //payroll
                    Sett_Payroll_SocContrib_CreditGLAID = FinFunc.GetObjValInt(dataRow["Sett_Payroll_SocContrib_CreditGLAID"], -1);
                    Sett_Payroll_HealthInsNat_CreditGLAID = FinFunc.GetObjValInt(dataRow["Sett_Payroll_HealthInsNat_CreditGLAID"], -1);
                    Sett_Payroll_SickLeave_CreditGLAID = FinFunc.GetObjValInt(dataRow["Sett_Payroll_SickLeave_CreditGLAID"], -1);
                    Sett_Payroll_LaborMarket_CreditGLAID = FinFunc.GetObjValInt(dataRow["Sett_Payroll_LaborMarket_CreditGLAID"], -1);
                    Sett_Payroll_PensionContrib_CreditGLAID = FinFunc.GetObjValInt(dataRow["Sett_Payroll_PensionContrib_CreditGLAID"], -1);
                    Sett_Payroll_SocContrib_DebitGLAID = FinFunc.GetObjValInt(dataRow["Sett_Payroll_SocContrib_DebitGLAID"], -1);
                    Sett_Payroll_HealthInsNat_DebitGLAID = FinFunc.GetObjValInt(dataRow["Sett_Payroll_HealthInsNat_DebitGLAID"], -1);
                    Sett_Payroll_TrainingContrib_CreditGLAID = FinFunc.GetObjValInt(dataRow["Sett_Payroll_TrainingContrib_CreditGLAID"], -1);
                    Sett_Payroll_HealthInsMon_CreditGLAID = FinFunc.GetObjValInt(dataRow["Sett_Payroll_HealthInsMon_CreditGLAID"], -1);
                    Sett_Payroll_BaseSalary_CreditGLAID = FinFunc.GetObjValInt(dataRow["Sett_Payroll_BaseSalary_CreditGLAID"], -1);
                    Sett_Payroll_SickLeave_DebitGLAID = FinFunc.GetObjValInt(dataRow["Sett_Payroll_SickLeave_DebitGLAID"], -1);
                    Sett_Payroll_LaborMarket_DebitGLAID = FinFunc.GetObjValInt(dataRow["Sett_Payroll_LaborMarket_DebitGLAID"], -1);
                    Sett_Payroll_PensionContrib_DebitGLAID = FinFunc.GetObjValInt(dataRow["Sett_Payroll_PensionContrib_DebitGLAID"], -1);
                    Sett_Payroll_TrainingContrib_DebitGLAID = FinFunc.GetObjValInt(dataRow["Sett_Payroll_TrainingContrib_DebitGLAID"], -1);
                    Sett_Payroll_HealthInsMon_DebitGLAID = FinFunc.GetObjValInt(dataRow["Sett_Payroll_HealthInsMon_DebitGLAID"], -1);
                    Sett_Payroll_BaseSalary_DebitGLAID = FinFunc.GetObjValInt(dataRow["Sett_Payroll_BaseSalary_DebitGLAID"], -1);
                    Sett_Payroll_SZJA_CreditGLAID = FinFunc.GetObjValInt(dataRow["Sett_Payroll_SZJA_CreditGLAID"], -1);
                    Sett_Payroll_SZJA_DebitGLAID = FinFunc.GetObjValInt(dataRow["Sett_Payroll_SZJA_DebitGLAID"], -1);
                    Sett_Payroll_JointVenture_CreditGLAID = FinFunc.GetObjValInt(dataRow["Sett_Payroll_JointVenture_CreditGLAID"], -1);
                    Sett_Payroll_JointVenture_DebitGLAID = FinFunc.GetObjValInt(dataRow["Sett_Payroll_JointVenture_DebitGLAID"], -1);
                    Sett_Payroll_PublicCharges_CreditGLAID = FinFunc.GetObjValInt(dataRow["Sett_Payroll_PublicCharges_CreditGLAID"], -1);
                    Sett_Payroll_PublicCharges_DebitGLAID = FinFunc.GetObjValInt(dataRow["Sett_Payroll_PublicCharges_DebitGLAID"], -1);
                    Sett_Payroll_BenefitSZJA_DebitGLAID = FinFunc.GetObjValInt(dataRow["Sett_Payroll_BenefitSZJA_DebitGLAID"], -1);
                    Sett_Payroll_BenefitSZJA_CreditGLAID = FinFunc.GetObjValInt(dataRow["Sett_Payroll_BenefitSZJA_CreditGLAID"], -1);
                    Sett_Payroll_BenefitEHO_DebitGLAID = FinFunc.GetObjValInt(dataRow["Sett_Payroll_BenefitEHO_DebitGLAID"], -1);
                    Sett_Payroll_BenefitEHO_CreditGLAID = FinFunc.GetObjValInt(dataRow["Sett_Payroll_BenefitEHO_CreditGLAID"], -1);
                    Sett_Payroll_KATA_DebitGLAID = FinFunc.GetObjValInt(dataRow["Sett_Payroll_KATA_DebitGLAID"], -1);
                    Sett_Payroll_KATA_CreditGLAID = FinFunc.GetObjValInt(dataRow["Sett_Payroll_KATA_CreditGLAID"], -1);
                    Sett_Payroll_SimpleWRSalary_CreditGLAID = FinFunc.GetObjValInt(dataRow["Sett_Payroll_SimpleWRSalary_CreditGLAID"], -1);
                    Sett_Payroll_SimpleWRSalary_DebitGLAID = FinFunc.GetObjValInt(dataRow["Sett_Payroll_SimpleWRSalary_DebitGLAID"], -1);
                    Sett_Payroll_EKHO_Income_DebitGLAID = FinFunc.GetObjValInt(dataRow["Sett_Payroll_EKHO_Income_DebitGLAID"], -1);
                    Sett_Payroll_EKHO_Income_CreditGLAID = FinFunc.GetObjValInt(dataRow["Sett_Payroll_EKHO_Income_CreditGLAID"], -1);
                    Sett_Payroll_EKHO_Employee_DebitGLAID = FinFunc.GetObjValInt(dataRow["Sett_Payroll_EKHO_Employee_DebitGLAID"], -1);
                    Sett_Payroll_EKHO_Employee_CreditGLAID = FinFunc.GetObjValInt(dataRow["Sett_Payroll_EKHO_Employee_CreditGLAID"], -1);
                    Sett_Payroll_EKHO_Employer_DebitGLAID = FinFunc.GetObjValInt(dataRow["Sett_Payroll_EKHO_Employer_DebitGLAID"], -1);
                    Sett_Payroll_EKHO_Employer_CreditGLAID = FinFunc.GetObjValInt(dataRow["Sett_Payroll_EKHO_Employer_CreditGLAID"], -1);
                    Sett_Payroll_Shares_SZJA_DebitGLAID = FinFunc.GetObjValInt(dataRow["Sett_Payroll_Shares_SZJA_DebitGLAID"], -1);
                    Sett_Payroll_Shares_SZJA_CreditGLAID = FinFunc.GetObjValInt(dataRow["Sett_Payroll_Shares_SZJA_CreditGLAID"], -1);
                    Sett_Payroll_Shares_EHO_DebitGLAID = FinFunc.GetObjValInt(dataRow["Sett_Payroll_Shares_EHO_DebitGLAID"], -1);
                    Sett_Payroll_Shares_EHO_CreditGLAID = FinFunc.GetObjValInt(dataRow["Sett_Payroll_Shares_EHO_CreditGLAID"], -1);
                    Sett_Payroll_HealthContrib_DebitGLAID = FinFunc.GetObjValInt(dataRow["Sett_Payroll_HealthContrib_DebitGLAID"], -1);
                    Sett_Payroll_HealthContrib_CreditGLAID = FinFunc.GetObjValInt(dataRow["Sett_Payroll_HealthContrib_CreditGLAID"], -1);

                    // Every payroll name below reads dataRow1, the lowest-recordID row, while the
                    // payroll IDs above read dataRow.
                    Sett_Payroll_BaseSalary_DebitGLA_Name = dataRow1["Sett_Payroll_BaseSalary_DebitGLA_Name"].ToString();
                    Sett_Payroll_BaseSalary_CreditGLA_Name = dataRow1["Sett_Payroll_BaseSalary_CreditGLA_Name"].ToString();
                    Sett_Payroll_PensionContrib_DebitGLA_Name = dataRow1["Sett_Payroll_PensionContrib_DebitGLA_Name"].ToString();
                    Sett_Payroll_PensionContrib_CreditGLA_Name = dataRow1["Sett_Payroll_PensionContrib_CreditGLA_Name"].ToString();
                    Sett_Payroll_HealthInsNat_DebitGLA_Name = dataRow1["Sett_Payroll_HealthInsNat_DebitGLA_Name"].ToString();
                    Sett_Payroll_HealthInsNat_CreditGLA_Name = dataRow1["Sett_Payroll_HealthInsNat_CreditGLA_Name"].ToString();
                    Sett_Payroll_HealthInsMon_DebitGLA_Name = dataRow1["Sett_Payroll_HealthInsMon_DebitGLA_Name"].ToString();
                    Sett_Payroll_HealthInsMon_CreditGLA_Name = dataRow1["Sett_Payroll_HealthInsMon_CreditGLA_Name"].ToString();
                    Sett_Payroll_LaborMarket_DebitGLA_Name = dataRow1["Sett_Payroll_LaborMarket_DebitGLA_Name"].ToString();
                    Sett_Payroll_LaborMarket_CreditGLA_Name = dataRow1["Sett_Payroll_LaborMarket_CreditGLA_Name"].ToString();
                    Sett_Payroll_SZJA_DebitGLA_Name = dataRow1["Sett_Payroll_SZJA_DebitGLA_Name"].ToString();
                    Sett_Payroll_SZJA_CreditGLA_Name = dataRow1["Sett_Payroll_SZJA_CreditGLA_Name"].ToString();
                    Sett_Payroll_SocContrib_DebitGLA_Name = dataRow1["Sett_Payroll_SocContrib_DebitGLA_Name"].ToString();
                    Sett_Payroll_SocContrib_CreditGLA_Name = dataRow1["Sett_Payroll_SocContrib_CreditGLA_Name"].ToString();
                    Sett_Payroll_TrainingContrib_DebitGLA_Name = dataRow1["Sett_Payroll_TrainingContrib_DebitGLA_Name"].ToString();
                    Sett_Payroll_TrainingContrib_CreditGLA_Name = dataRow1["Sett_Payroll_TrainingContrib_CreditGLA_Name"].ToString();
                    Sett_Payroll_SickLeave_DebitGLA_Name = dataRow1["Sett_Payroll_SickLeave_DebitGLA_Name"].ToString();
                    Sett_Payroll_SickLeave_CreditGLA_Name = dataRow1["Sett_Payroll_SickLeave_CreditGLA_Name"].ToString();
                    Sett_Payroll_JointVenture_DebitGLA_Name = dataRow1["Sett_Payroll_JointVenture_DebitGLA_Name"].ToString();
                    Sett_Payroll_JointVenture_CreditGLA_Name = dataRow1["Sett_Payroll_JointVenture_CreditGLA_Name"].ToString();
                    Sett_Payroll_PublicCharges_DebitGLA_Name = dataRow1["Sett_Payroll_PublicCharges_DebitGLA_Name"].ToString();
                    Sett_Payroll_PublicCharges_CreditGLA_Name = dataRow1["Sett_Payroll_PublicCharges_CreditGLA_Name"].ToString();
                    Sett_Payroll_BenefitSZJA_DebitGLA_Name = dataRow1["Sett_Payroll_BenefitSZJA_DebitGLA_Name"].ToString();
                    Sett_Payroll_BenefitSZJA_CreditGLA_Name = dataRow1["Sett_Payroll_BenefitSZJA_CreditGLA_Name"].ToString();
                    Sett_Payroll_BenefitEHO_DebitGLA_Name = dataRow1["Sett_Payroll_BenefitEHO_DebitGLA_Name"].ToString();
                    Sett_Payroll_BenefitEHO_CreditGLA_Name = dataRow1["Sett_Payroll_BenefitEHO_CreditGLA_Name"].ToString();
                    Sett_Payroll_KATA_DebitGLA_Name = dataRow1["Sett_Payroll_KATA_DebitGLA_Name"].ToString();
                    Sett_Payroll_KATA_CreditGLA_Name = dataRow1["Sett_Payroll_KATA_CreditGLA_Name"].ToString();
                    Sett_Payroll_SimpleWRSalary_CreditGLA_Name = dataRow1["Sett_Payroll_SimpleWRSalary_CreditGLA_Name"].ToString();
                    Sett_Payroll_SimpleWRSalary_DebitGLA_Name = dataRow1["Sett_Payroll_SimpleWRSalary_DebitGLA_Name"].ToString();
                    Sett_Payroll_EKHO_Income_DebitGLA_Name = dataRow1["Sett_Payroll_EKHO_Income_DebitGLA_Name"].ToString();
                    Sett_Payroll_EKHO_Income_CreditGLA_Name = dataRow1["Sett_Payroll_EKHO_Income_CreditGLA_Name"].ToString();
                    Sett_Payroll_EKHO_Employee_DebitGLA_Name = dataRow1["Sett_Payroll_EKHO_Employee_DebitGLA_Name"].ToString();
                    Sett_Payroll_EKHO_Employee_CreditGLA_Name = dataRow1["Sett_Payroll_EKHO_Employee_CreditGLA_Name"].ToString();
                    Sett_Payroll_EKHO_Employer_DebitGLA_Name = dataRow1["Sett_Payroll_EKHO_Employer_DebitGLA_Name"].ToString();
                    Sett_Payroll_EKHO_Employer_CreditGLA_Name = dataRow1["Sett_Payroll_EKHO_Employer_CreditGLA_Name"].ToString();
                    Sett_Payroll_Shares_SZJA_DebitGLA_Name = dataRow1["Sett_Payroll_Shares_SZJA_DebitGLA_Name"].ToString();
                    Sett_Payroll_Shares_SZJA_CreditGLA_Name = dataRow1["Sett_Payroll_Shares_SZJA_CreditGLA_Name"].ToString();
                    Sett_Payroll_Shares_EHO_DebitGLA_Name = dataRow1["Sett_Payroll_Shares_EHO_DebitGLA_Name"].ToString();
                    Sett_Payroll_Shares_EHO_CreditGLA_Name = dataRow1["Sett_Payroll_Shares_EHO_CreditGLA_Name"].ToString();
                    Sett_Payroll_HealthContrib_DebitGLA_Name = dataRow1["Sett_Payroll_HealthContrib_DebitGLA_Name"].ToString();
                    Sett_Payroll_HealthContrib_CreditGLA_Name = dataRow1["Sett_Payroll_HealthContrib_CreditGLA_Name"].ToString();

                    // Back on dataRow: the admit options and the hourly-rate flag come from the
                    // user's language row.
                    Sett_Payroll_AdmitOption_ExtraTraining = FinFunc.GetObjValInt(dataRow["Sett_Payroll_AdmitOption_ExtraTraining"], 1);
                    Sett_Payroll_AdmitOption_SmallCompany = gf.GetDBBool(dataRow["Sett_Payroll_AdmitOption_SmallCompany"]);
                    Sett_Payroll_AdmitOption_NonProfit = gf.GetDBBool(dataRow["Sett_Payroll_AdmitOption_NonProfit"]);
                    Sett_RepairHourlyRateByQuals = gf.GetDBBool(dataRow["Sett_RepairHourlyRateByQuals"]);
                    //payroll

                    Sett_DefaultVatKeyHotelEvents = FinFunc.GetObjValInt(dataRow["Sett_DefaultVatKeyHotelEvents"], -1);
                    // The VAT key code text is read alongside its ID from the same row.
                    Sett_DefaultVatKeyHotelEvents_Code = dataRow["Sett_DefaultVatKeyHotelEvents_Code"].ToString();

                    Sett_PutBankImportEqualizationOnOldestInvoice = gf.GetDBBool(dataRow["Sett_PutBankImportEqualizationOnOldestInvoice"]);

                    Sett_InsertContractNoInSibscrInvoiceComment = gf.GetDBBool(dataRow["Sett_InsertContractNoInSibscrInvoiceComment"]);

                    Sett_PaytermForSubscriptionInvoice = FinFunc.GetObjValInt(dataRow["Sett_PaytermForSubscriptionInvoice"], -1);
                    Sett_PaytermForSubscriptionInvoice_Code = dataRow["Sett_PaytermForSubscriptionInvoice_Code"].ToString();

                    // Copied raw; no trimming happens.
                    Sett_InvoiceImportWnSpecialChar = dataRow["Sett_InvoiceImportWnSpecialChar"].ToString();

                    Sett_MonthnamesOnPartnerSubscrInvoiceLines = gf.GetDBBool(dataRow["Sett_MonthnamesOnPartnerSubscrInvoiceLines"]);

                    Sett_ContractisRequiredAtSalesInvoice = gf.GetDBBool(dataRow["Sett_ContractisRequiredAtSalesInvoice"]);

                    Sett_ItemLocationCodeDisplayedOnReport = gf.GetDBBool(dataRow["Sett_ItemLocationCodeDisplayedOnReport"]);

                    Sett_InvoiceDisplayMonthNumber = FinFunc.GetObjValInt(dataRow["Sett_InvoiceDisplayMonthNumber"], -1);
                    Sett_DisplayItemLocationCodeOnDeliveryLetter = gf.GetDBBool(dataRow["Sett_DisplayItemLocationCodeOnDeliveryLetter"]);

                    Sett_UseWorknumberInInvoiceHeaders = gf.GetDBBool(dataRow["Sett_UseWorknumberInInvoiceHeaders"]);
                    Sett_WorkNumberMandatory = gf.GetDBBool(dataRow["Sett_WorkNumberMandatory"]);

                    Sett_SubscriptionInvoicesAutoAccunt = gf.GetDBBool(dataRow["Sett_SubscriptionInvoicesAutoAccunt"]);

                    Sett_DisplaySalesInvoiceFooter = gf.GetDBBool(dataRow["Sett_DisplaySalesInvoiceFooter"]);
                    Sett_Dll_Oss_14char = gf.GetDBBool(dataRow["Sett_Dll_Oss_14char"]);
                    Sett_OneReceiptOnPage = gf.GetDBBool(dataRow["Sett_OneReceiptOnPage"]);
                    Sett_PartnerIDOnsalesInvoice = gf.GetDBBool(dataRow["Sett_PartnerIDOnsalesInvoice"]);
                    Sett_VatDateOnsalesInvoice = gf.GetDBBool(dataRow["Sett_VatDateOnsalesInvoice"]);
                    Sett_CustomerN0AsDeliveryLetterNoOnSalesInvoice = gf.GetDBBool(dataRow["Sett_CustomerN0AsDeliveryLetterNoOnSalesInvoice"]);
                    Sett_UseDateSpecificTitlePrice = gf.GetDBBool(dataRow["Sett_UseDateSpecificTitlePrice"]);
                    Sett_DisplayVatGroupingOnSalesInvoice = gf.GetDBBool(dataRow["Sett_DisplayVatGroupingOnSalesInvoice"]);
                    Sett_DisplayUnpaidAmounOnSalesInvoice = gf.GetDBBool(dataRow["Sett_DisplayUnpaidAmounOnSalesInvoice"]);
                    Sett_HideLCYAmountFromInvoiceTotal = gf.GetDBBool(dataRow["Sett_HideLCYAmountFromInvoiceTotal"]);
                    Sett_RememberSalesInvoiceDates = gf.GetDBBool(dataRow["Sett_RememberSalesInvoiceDates"]);
                    Sett_DisplayAddressInPartnerFind = gf.GetDBBool(dataRow["Sett_DisplayAddressInPartnerFind"]);
                    Sett_DisplayPostingDateOnSalesInvoice = gf.GetDBBool(dataRow["Sett_DisplayPostingDateOnSalesInvoice"]);
                    Sett_TransferDeliveryLetterMustBeSigned = gf.GetDBBool(dataRow["Sett_TransferDeliveryLetterMustBeSigned"]);
                    Sett_AccountEndProductTakeIn = gf.GetDBBool(dataRow["Sett_AccountEndProductTakeIn"]);
                    // Overwrites the "English" initializer even when the column is NULL, leaving
                    // "".
                    Sett_InvoiceSecondLanguage = dataRow["Sett_InvoiceSecondLanguage"].ToString();
                    Sett_SalesInvoiceDisplayVatList = gf.GetDBBool(dataRow["Sett_SalesInvoiceDisplayVatList"]);
                    Sett_salesInvoiceDisplayIdentification = gf.GetDBBool(dataRow["Sett_salesInvoiceDisplayIdentification"]);
                    Sett_availablestockforallwarehouses = gf.GetDBBool(dataRow["Sett_availablestockforallwarehouses"]);
                    Sett_displayweightondeliveryletter = gf.GetDBBool(dataRow["Sett_displayweightondeliveryletter"]);
                    Sett_displayworknumberoneq = gf.GetDBBool(dataRow["Sett_displayworknumberoneq"]);
                    Sett_shownetonoss = gf.GetDBBool(dataRow["Sett_shownetonoss"]);
                    Sett_trasferosscomment = gf.GetDBBool(dataRow["Sett_trasferosscomment"]);
                    Sett_salesInvoiceCustomerBankBigger = gf.GetDBBool(dataRow["Sett_salesInvoiceCustomerBankBigger"]);
                    Sett_displayordernronsalesinvoice = gf.GetDBBool(dataRow["Sett_displayordernronsalesinvoice"]);
                    Sett_displayexchangerateonsalesinvoce = gf.GetDBBool(dataRow["Sett_displayexchangerateonsalesinvoce"]);
                    // An int with fallback 2, not a flag like the lines around it.
                    Sett_displaypricesondeliveryletter = FinFunc.GetObjValInt(dataRow["Sett_displaypricesondeliveryletter"], 2);
                    Sett_ParterVatStrongerThenItemPurchaseVat = gf.GetDBBool(dataRow["Sett_ParterVatStrongerThenItemPurchaseVat"]);
                    Sett_DisplayPartnerPhoneOnSlaesInvAndDeliveryLetter = gf.GetDBBool(dataRow["Sett_DisplayPartnerPhoneOnSlaesInvAndDeliveryLetter"]);
                    Sett_ModifyUnitcostAndVatForStockPH = gf.GetDBBool(dataRow["Sett_ModifyUnitcostAndVatForStockPH"]);
                    Sett_Use12FontForSLDescription = gf.GetDBBool(dataRow["Sett_Use12FontForSLDescription"]);
                    // The column is capitalised while the field is lower-case.
                    sett_checkquantonworkdoc = gf.GetDBBool(dataRow["Sett_checkquantonworkdoc"]);

                    sett_use_e_invoice = gf.GetDBBool(dataRow["Sett_use_e_invoice"]);
                    sett_use_authentication = gf.GetDBBool(dataRow["Sett_use_authentication"]);
                    sett_use_file_archive = gf.GetDBBool(dataRow["Sett_use_file_archive"]);
                    sett_e_invoice_all_partners = gf.GetDBBool(dataRow["Sett_e_invoice_all_partners"]);
                    sett_invoice_newline_char = dataRow["Sett_invoice_newline_char"].ToString();

                    sett_e_invoice_email_from_address = dataRow["Sett_e_invoice_email_from_address"].ToString();
                    sett_e_invoice_email_server_address = dataRow["Sett_e_invoice_email_server_address"].ToString();
                    sett_e_invoice_email_server_port = FinFunc.GetObjValInt(dataRow["Sett_e_invoice_email_server_port"], 25);
                    sett_e_invoice_email_server_username = dataRow["Sett_e_invoice_email_server_username"].ToString();
                    // Decrypted like the service-document password, with the same key source.
                    sett_e_invoice_email_server_password = EncodeDecode.DecryptNew(dataRow["Sett_e_invoice_email_server_password"].ToString(), GV.gv.EncodePwd);
                    sett_e_invoice_email_secondary_to_address = dataRow["Sett_e_invoice_email_secondary_to_address"].ToString();
                    // -1 is both the initializer and the fallback.
                    sett_e_invoice_email_max_per_minute = FinFunc.GetObjValInt(dataRow["Sett_e_invoice_email_max_per_minute"], -1);
                    sett_e_invoice_email_subject = dataRow["Sett_e_invoice_email_subject"].ToString();
                    sett_e_invoice_email_template = dataRow["Sett_e_invoice_email_template"].ToString();
                    sett_e_invoice_email_sending = gf.GetDBBool(dataRow["Sett_e_invoice_email_sending"]);
                    sett_e_invoice_email_server_tls = gf.GetDBBool(dataRow["Sett_e_invoice_email_server_tls"]);
                    sett_point_dateseparator_grid_export = gf.GetDBBool(dataRow["Sett_point_dateseparator_grid_export"]);
                    sett_use_executive_when_authenticating_documents = gf.GetDBBool(dataRow["Sett_use_executive_when_authenticating_documents"]);
                    // These columns use the lower-case sett_ prefix, unlike the Sett_ columns
                    // above.
                    sett_hide_employer_taxes_on_payroll = gf.GetDBBool(dataRow["sett_hide_employer_taxes_on_payroll"]);
                    sett_detailedslesinvoicegrid = gf.GetDBBool(dataRow["sett_detailedslesinvoicegrid"]);
                    sett_displaylinesonsalesinvoiceform = gf.GetDBBool(dataRow["sett_displaylinesonsalesinvoiceform"]);
                    sett_bankjournal_partnersearch_text = gf.GetDBBool(dataRow["sett_bankjournal_partnersearch_text"]);
                    sett_check_purchaser_aprooval_onstart = gf.GetDBBool(dataRow["sett_check_purchaser_aprooval_onstart"]);
                    sett_copy_item_extra_data = gf.GetDBBool(dataRow["sett_copy_item_extra_data"]);
                    // Integer with 0 as the fallback, matching the initializer.
                    Sett_SalesOrderType = FinFunc.GetObjValInt(dataRow["Sett_SalesOrderType"], 0);

                    //sett1
                    sett1_use_own_email_server = gf.GetDBBool(dataRow2["sett1_use_own_email_server"]);
                    // Read from dataRow2, the first row of the unlimited language-filtered query.
                    sett1_billcity_companyid = dataRow2["sett1_billcity_companyid"].ToString();
                } else {
                    // Logs only DataSetStruct's message even when the second or third query is the
                    // one that failed.
                    FileUtils.WriteInLogIMA("SettingsFromDB GetSomethingFromDDBEmailsBeforDbcalls:" + DataSetStruct.BasePackage.LogMessage);
                }
                // Runs whether or not the settings block above succeeded, as long as it threw no
                // exception.
                Definitions.TDataSetStruct DataSetStruct1_title = DatabaseUtils.DBUtils.GetDataSet(
                                                        "select *, 0 as show_from from imatitles ORDER BY applyToTitleGroupID, sorting");
                // On failure UploadedImageSizes keeps its previous value, null on the first load.
                if(DataSetStruct1_title.BasePackage.Result == 0) {
                    foreach(DataRow dataRow in DataSetStruct1_title.dataSet.Tables[0].Rows) {
                        // Each TitleName becomes the value at dataRow[GV.gv.TitlenameLangField]
                        // plus " - " plus the titleID. For example "Sales" with titleID 7 gives
                        // "Sales - 7".
                        dataRow["TitleName"] = dataRow[GV.gv.TitlenameLangField].ToString() + " - " + dataRow["titleID"].ToString();
                        // Titles matching either marker test get their whole TitleName replaced by
                        // translated fixed text, which also drops the " - ID" suffix added above.
                        if(dataRow["TitleName"].ToString().EndsWith("JALVOTOR") || dataRow["TitleName"].ToString().StartsWith("INFO.NET"))
                            dataRow["TitleName"] = pLanguageClass.lngMain.TranslateOneValue("IMA CLOUDERP  ");
                        // TitleName_EN is replaced in place by its translation through
                        // pLanguageClass.lngMain.
                        dataRow["TitleName_EN"] = pLanguageClass.lngMain.TranslateOneValue(dataRow["TitleName_EN"].ToString());
                    }
                    // The rewritten DataSet object itself is stored, so later changes to it are
                    // visible through this field.
                    UploadedImageSizes = DataSetStruct1_title.dataSet;
                } else {
                    FileUtils.WriteInLogIMA("SettingsFromDB GetSomethingFromDDBEmailsBeforDbcalls:" + DataSetStruct1_title.BasePackage.LogMessage);
                }
            } catch(Exception Ex) {
                // The catch covers the settings block and the titles block together; anything not
                // yet assigned keeps its old value.
                FileUtils.WriteInLogIMA("GetSettForDDB Ex: " + Ex.Message);
                return;
            }
        }

        /// <summary>
        /// Scans the cash-recording parameter rows for the user's language, joined to imatitles for
        /// names, and fills the cash-in and cash-out title pairs. Exceptions are logged and
        /// swallowed.
        /// </summary>
        public static void GetCashTitleID() {
            try {
                Definitions.TDataSetStruct DataSetStruct = DatabaseUtils.DBUtils.GetDataSet("select cash.*, titles.titleName, titles.titleID from `" +
                                        GV.gv.IMA_MainDBName + "`.`imacashrecordingparameters` as cash left OUTER JOIN " +
                                        GV.gv.IMA_MainDBName + ".imatitles as titles ON titles.titleID=cash.TitleID  where cash.languageID = " +
                                        GV.gv.UserData.LanguageID + " order by cash.recordID");
                // Result is not checked first; a failed query surfaces here as an exception that
                // the catch logs.
                if(DataSetStruct.dataSet.Tables[0].Rows.Count == 0) {
                    CashOut_EqTitleID = -1;
                    CashOut_EqTitleName = "";
                    CashIn_EqTitleID = -1;
                    CashIn_EqTitleName = "";
                } else {
                    // Rows come in recordID order and each match overwrites the last, so the final
                    // flagged row wins. If no row is flagged, the previous values stay.
                    foreach(DataRow dataRow in DataSetStruct.dataSet.Tables[0].Rows) {
                        // Only a flag of exactly 1 counts; any other value, or the fallback 0, is
                        // ignored.
                        if(FinFunc.GetObjValInt(dataRow["Cash_out"], 0) == 1) {
                            CashOut_EqTitleID = FinFunc.GetObjValInt(dataRow["TitleID"], -1);
                            CashOut_EqTitleName = dataRow["titleName"].ToString();
                        }
                        if(FinFunc.GetObjValInt(dataRow["Cash_in"], 0) == 1) {
                            CashIn_EqTitleID = FinFunc.GetObjValInt(dataRow["TitleID"], -1);
                            CashIn_EqTitleName = dataRow["titleName"].ToString();
                        }
                    }
                }
            } catch(Exception Ex) {
                // After a logged failure, both cash pairs keep whatever they held before.
                FileUtils.WriteInLogIMA("GetSomethingFromDDBClassDataSets error!!: " + Ex.Message);
                return;
            }
        }

        /// <summary>
        /// Stores the company default language from the first row of imacompanyparameters. Any
        /// failure, whether a query error, no rows or a NULL value that makes Convert.ToInt32 throw
        /// InvalidCastException, sets -1 instead.
        /// </summary>
        public static void GetDefaultLanguageID() {
            try {
                GV.gv.DefaultLangID = Convert.ToInt32(
                                           DatabaseUtils.DBUtils.GetDataSet(
                                               "SELECT defaultLangID FROM imacompanyparameters limit 1").dataSet.Tables[0].Rows[0]["defaultLangID"]);
            } catch {
                GV.gv.DefaultLangID = -1;
            }
        }

        /// <summary>
        /// Returns the text before the first space of TaxesIndustryGLA_Name, recomputed on every
        /// get. For example "4671 Industry tax" gives "4671", and a name with no space comes back
        /// whole.
        /// </summary>
        public static string TaxesIndustryGLA_Code {
            get {
                var GlaNameCodeArray = TaxesIndustryGLA_Name.Split(' ');
                return GlaNameCodeArray[0];
            }
        }

        /// <summary>
        /// Same split as TaxesIndustryGLA_Code, applied to TaxesSocialGLA_Name.
        /// </summary>
        public static string TaxesSocialGLA_Code {
            get {
                var GlaNameCodeArray = TaxesSocialGLA_Name.Split(' ');
                return GlaNameCodeArray[0];
            }
        }

        /// <summary>
        /// Queries the HU, DE and EN language rows and sets the three GLA language flags. There is
        /// no try/catch, so an empty result throws on Rows[0] and the exception leaves
        /// GetSettingsFromDB.
        /// </summary>
        public static void getGLALanguages() {
            Definitions.TDataSetStruct DataSetStruct = DatabaseUtils.DBUtils.GetDataSet(@"select LanguageID, LanguageAbbrev from " + GV.gv.IMA_MainDBName + ".imalanguages" +
                                " where LanguageAbbrev = 'HU' OR LanguageAbbrev = 'DE' OR LanguageAbbrev = 'EN'");
            // All three flags are computed from the same cell, the first returned row's
            // LanguageAbbrev, through gf.GetDBBool.
            GlaHU = gf.GetDBBool(DataSetStruct.dataSet.Tables[0].Rows[0]["LanguageAbbrev"]);
            GlaDE = gf.GetDBBool(DataSetStruct.dataSet.Tables[0].Rows[0]["LanguageAbbrev"]);
            GlaEN = gf.GetDBBool(DataSetStruct.dataSet.Tables[0].Rows[0]["LanguageAbbrev"]);
        }
        #endregion
    
        // The language numbers of the translated account names (TLanguageRows.LanguageNo):
        // Hungarian, English, German.
        public static int Sett_HuLangNum = 1, Sett_EnLangNum = 2, Sett_DeLangNum = 3;
        /// <summary>The cost adequacy choices of a delivery line (1: key, 2: text).</summary>
        public static string Sett_CostAdequacyList = "SELECT 1 AS `1`, 'Adequate' AS `2` UNION ALL SELECT 2, 'Not adequate'";
        /// <summary>The query of every setting (its name and value).</summary>
        public const string initialQueryAllSettings = "SELECT * FROM imaemailsettings WHERE languageID = 1";
    }
}
