/*
 * Fills the read-only labels of the settings screen from the values held in SettingsFromDB, plus a
 * few values kept in pCommon.cv and GV.gv. Each label gets its text from one setting. Yes/no
 * settings become translated Yes or No words through the nested lng class, whose English constants
 * are the keys handed to the program's translator. Numbers are turned into text, and sentinel
 * values (0 for the vehicle alerts, -1 or lower for some dates and counts) leave the label blank.
 * Coded choices are turned into translated words, and stored passwords are shown only as a fixed
 * mask.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using ImaCommonSettings;
using Utils;

namespace ima
{
	/// <summary>
	/// Settings
	/// </summary>
	public partial class frmSupport: Repository.frmChildBase
	{
		/// <summary>
		/// Writes every label on the screen in one pass. It reads the settings and never changes
		/// them, so calling it again after the settings change refreshes the screen. A label is
		/// translated once, when it is set, so a later language change shows only after this runs
		/// again. Labels set inside an if, or in a switch that has no default, keep their earlier
		/// text when the value matches no branch.
		/// </summary>
		private void LoadGridFromDb()
		{
			//Main
			lblCashSalesEqTitleName.Text = SettingsFromDB.CashIn_EqTitleName;
			lblPosSalesEqTitleName.Text = SettingsFromDB.CashOut_EqTitleName;
			lblCashRoundingTitleName.Text = SettingsFromDB.CashRoundingTitleName;
			// Functions.SetBoolLabel gets the label itself along with the flag, so it sets the
			// text there, unlike the ternaries further down.
			Functions.SetBoolLabel(lblUseAccountinIntrevals, SettingsFromDB.UseAccountinIntrevals);
			Functions.SetBoolLabel(lblUseAccountinIntrevals_VAT, SettingsFromDB.UseAccountinIntrevals_VAT);
			lblBankITLSGLAName_Ki.Text = SettingsFromDB.Bank_OverpayGLAName_Sales;
			lblBankITLSGLAName_Be.Text = SettingsFromDB.Bank_OverpayGLAName_Purchase;
			// Zero shows as an empty label instead of "0". For example, a stored 0 gives "" and
			// 15000 gives "15000". The five vehicle alert settings below follow the same rule.
			lblAlertVehServiceDistance.Text = (SettingsFromDB.AlertVehServiceDistance == 0) ? "" :
			SettingsFromDB.AlertVehServiceDistance.ToString();
			lblAlertVehServiceTime.Text = (SettingsFromDB.AlertVehServiceTime == 0) ? "" :
			SettingsFromDB.AlertVehServiceTime.ToString();
			lblAlertVehServiceWH.Text = (SettingsFromDB.AlertVehServiceWH == 0) ? "" :
			SettingsFromDB.AlertVehServiceWH.ToString();
			lblAlertVehFix.Text = (SettingsFromDB.AlertVehFix == 0) ? "" :
			SettingsFromDB.AlertVehFix.ToString();
			lblAlertVehInsurance.Text = (SettingsFromDB.AlertVehInsurance == 0) ? "" :
			SettingsFromDB.AlertVehInsurance.ToString();
			lblAlertVehTechnicalInspection.Text = (SettingsFromDB.AlertVehTechnicalInspection == 0) ? "" :
			SettingsFromDB.AlertVehTechnicalInspection.ToString();

			// These two show the stored title names as they are, without translation.
			lblOpeningPurchaseInvoiceTitleName.Text = SettingsFromDB.OpeningPurchaseInvoiceTitleName;
			lblOpeningSalesInvoiceTitleName.Text = SettingsFromDB.OpeningSalesInvoiceTitleName;

			//Forex
			lblBankEqExchangeRateDiffCredit_GLAName.Text = SettingsFromDB.BankEqExchangeRateDiffCredit_GLAName;
			lblBankEqExchangeRateDiffDebit_GLAName.Text = SettingsFromDB.BankEqExchangeRateDiffDebit_GLAName;
			lblCashEqExchangeRateDiffCredit_GLAName.Text = SettingsFromDB.CashEqExchangeRateDiffCredit_GLAName;
			lblCashEqExchangeRateDiffDebit_GLAName.Text = SettingsFromDB.CashEqExchangeRateDiffDebit_GLAName;

			// The yes/no pattern used from here on picks a key from lng and has it translated, so
			// the label shows the word in the user's current language and not the raw bool.
			lblUseHistReason.Text = (SettingsFromDB.UseHistReason) ? lng.TranslateOneValue(lng.cYes) :
			lng.TranslateOneValue(lng.cNo);

			lblFAConGLAID_Name.Text = SettingsFromDB.FAConGLAID_Name;
			lblTaxesIndustryGLA_Name.Text = SettingsFromDB.TaxesIndustryGLA_Name;
			lblTaxesSocialGLA_Name.Text = SettingsFromDB.TaxesSocialGLA_Name;

			// The same overpay and exchange rate difference name settings as for bank and cash,
			// here for the CheckAcc settings.
			lblCheckAcc_OverpayGLAName.Text = SettingsFromDB.CheckAcc_OverpayGLAName;
			lblCheckAccEqExchangeRateDiffCredit_GLAName.Text = SettingsFromDB.CheckAccEqExchangeRateDiffCredit_GLAName;
			lblCheckAccEqExchangeRateDiffDebit_GLAName.Text = SettingsFromDB.CheckAccEqExchangeRateDiffDebit_GLAName;

			//Other
			lblGpsZoom.Text = SettingsFromDB.GpsZoom.ToString();
			lblBarcodeType.Text = SettingsFromDB.BarcodeType;
			// The port is stored as a number and converted here. RemotePortNumber further down is
			// already a string and is shown unchanged.
			lblRaportEmailPort.Text = SettingsFromDB.RaportEmailPort.ToString();
			lblRaportEmailServer.Text = SettingsFromDB.RaportEmailServer;
			lblRaportEmailSSL.Text = (SettingsFromDB.RaportEmailSSL) ? lng.TranslateOneValue(lng.cYes) :
			lng.TranslateOneValue(lng.cNo);
			lblContinuesVATSalesGLAID_GLAName.Text = SettingsFromDB.ContinuesVATSalesGLAID_GLAName;
			lblContinuesVATPurchaseGLAID_GLAName.Text = SettingsFromDB.ContinuesVATPurchaseGLAID_GLAName;
			lblWatermark.Text = (SettingsFromDB.WatermarkForInvoices) ? lng.TranslateOneValue(lng.cYes) :
			lng.TranslateOneValue(lng.cNo);
			lblSecondLanguageOnsalesInv.Text = (SettingsFromDB.ShowSecondLanguageOnsalesInv) ? lng.TranslateOneValue(lng.cYes) :
			lng.TranslateOneValue(lng.cNo);
			lblSalesInvPrintTwoLang.Text = (SettingsFromDB.PrintDualLangSalesInv) ? lng.TranslateOneValue(lng.cYes) :
				lng.TranslateOneValue(lng.cNo);
			lblSettItem_ShowRefrigerant.Text = (SettingsFromDB.ShowRefrigerantOnItem) ? lng.TranslateOneValue(lng.cYes) :
			lng.TranslateOneValue(lng.cNo);
			loadqDocDenominatorRestart();
			lblSettMain_ShowGlaOnSalesInvoice.Text = (SettingsFromDB.SettMain_ShowGlaOnSalesInvoice) ? lng.TranslateOneValue(lng.cYes) :
			   lng.TranslateOneValue(lng.cNo);
			lblSett_SalesinvoiceMakestockDeprec.Text = (SettingsFromDB.Sett_SalesinvoiceMakestockDeprec) ? lng.TranslateOneValue(lng.cYes) :
			   lng.TranslateOneValue(lng.cNo);
			// The stored value is itself used as the translation key. Whatever text is saved for
			// this setting is looked up as is, and the result is what the label shows.
			lblSalesInvoiceFileDisplay.Text = lng.TranslateOneValue(SettingsFromDB.SalesInvoiceFileDisplay);
			// Shown as the bare stored number, with no percent sign added.
			lblCompanyDayOffPercent.Text = SettingsFromDB.CompanyDayOffPercent.ToString();
			lblSett_UseExpenseLinkOnPurchaseLines.Text = (SettingsFromDB.Sett_UseExpenseLinkOnPurchaseLines) ? lng.TranslateOneValue(lng.cYes) :
			   lng.TranslateOneValue(lng.cNo);
			lblBankITLSGLAName_ke.Text = SettingsFromDB.Cash_OverpayGLAName_Sales;
			lblBankITLSGLAName_Bk.Text = SettingsFromDB.Cash_OverpayGLAName_Purchase;
			// Taken from pCommon.cv and not from SettingsFromDB. This label reflects the decimal
			// places the program is running with.
			lblDecimalPlacesID.Text = pCommon.cv.DecimalPlaces.ToString();
			lblRemotePortNumber.Text = SettingsFromDB.RemotePortNumber;
			lblRemoteHostAddress.Text = SettingsFromDB.RemoteHostAddress;
			lblUploadedFilesPath.Text = SettingsFromDB.UploadedFilesPath;
			// Taken from GV.gv, not from SettingsFromDB.
			lblExchangeRateServer.Text = GV.gv.ExchangeRateServer;
			// The opening and closing journal names are plain stored names. The 14, 59 and 59Diff
			// endings are part of the setting names and are used as they stand.
			lblOpenJL_GLAName.Text = SettingsFromDB.OpenJL_GLAName;
			lblCloseJL_GLAName14.Text = SettingsFromDB.CloseJL_GLAName14;
			lblCloseJL_GLAName59.Text = SettingsFromDB.CloseJL_GLAName59;
			lblCloseJL_GLAName59Diff.Text = SettingsFromDB.CloseJL_GLAName59Diff;
			lblDemarcSalesInFrontGlaID.Text = SettingsFromDB.Sett_DemarcSalesInFrontGlaIDName;
			lblDemarcSalesBackGlaID.Text = SettingsFromDB.Sett_DemarcSalesBackGlaIDName;
			lblDemarcPurchaseInFrontGlaID.Text = SettingsFromDB.Sett_DemarcPurchaseInFrontGlaIDName;
			lblDemarcPurchaseBackGlaID.Text = SettingsFromDB.Sett_DemarcPurchaseBackGlaIDName;
			lblSett_YearEndCurrencyReval_Positive_Name.Text = SettingsFromDB.Sett_YearEndCurrencyReval_Positive_Name;
			lblSett_YearEndCurrencyReval_Negative_Name.Text = SettingsFromDB.Sett_YearEndCurrencyReval_Negative_Name;
			// The expression is split over three lines, but this is the same yes/no pattern as the
			// lines above.
			lblSettMain_UseWebClientDownloadOnDbBackup.Text =
				(SettingsFromDB.SettMain_UseWebClientDownloadOnDbBackup) ? lng.TranslateOneValue(lng.cYes) :
			   lng.TranslateOneValue(lng.cNo);
			lblSettMain_ServerVirtualFolder.Text = SettingsFromDB.SettMain_ServerVirtualFolder;
			lblSettMain_newCompanyFolder.Text = SettingsFromDB.SettMain_newCompanyFolder;
			// Any value above -1 is shown, including 0. For example, 0 shows "0" and 30 shows
			// "30", while -1 (or anything lower) leaves the label empty.
			lblExpirationDays.Text = (SettingsFromDB.Sett_ContractExpirationDays > -1) ? SettingsFromDB.Sett_ContractExpirationDays.ToString() : "";
			lblSett_OtherExpenseRoundingDiff_Name.Text = SettingsFromDB.Sett_OtherExpenseRoundingDiff_Name;
			lblSett_OtherIncomeRoundingDiff_Name.Text = SettingsFromDB.Sett_OtherIncomeRoundingDiff_Name;
			lblSett_PrintCashReceiptOnsalesInv.Text = (SettingsFromDB.Sett_PrintCashReceiptOnsalesInv) ? lng.TranslateOneValue(lng.cYes) :
			   lng.TranslateOneValue(lng.cNo);
			lblSettMain_ShowCopyPrevOnSalesInv.Text = (SettingsFromDB.SettMain_ShowCopyPrevOnSalesInv) ? lng.TranslateOneValue(lng.cYes) :
			   lng.TranslateOneValue(lng.cNo);
			lblSettMain_ShowCopyNoOnSalesInv.Text = (SettingsFromDB.SettMain_ShowCopyNoOnSalesInv) ? lng.TranslateOneValue(lng.cYes)
			   : lng.TranslateOneValue(lng.cNo);
			lblSett_CashFlowVatGla_Purchase_Name.Text = SettingsFromDB.Sett_CashFlowVatGla_Purchase_Name;
			lblSett_CashFlowVatGla_Sales_Name.Text = SettingsFromDB.Sett_CashFlowVatGla_Sales_Name;
			lblSett_InvestAllowConGLAID_GLAName.Text = SettingsFromDB.Sett_InvestAllowConGLAID_GLAName;
			lblSett_InvestAllowGLAID_GLAName.Text = SettingsFromDB.Sett_InvestAllowGLAID_GLAName;
			loaddefaultexportformats();
			loadOutlookEmailProfiles();
			lblSettMain_ShowPrintedAt.Text = (SettingsFromDB.SettMain_ShowPrintedAt) ? lng.TranslateOneValue(lng.cYes) :
			   lng.TranslateOneValue(lng.cNo);
			lblsett_ExternalWarehouseCode.Text = SettingsFromDB.Sett_ExternalWarehouseCode;

			// 0 shows the invoice date text and 1 shows the delivery date text. There is no
			// default, so any other stored number leaves the label with its earlier text.
			switch (SettingsFromDB.SettMain_DueDateCalcFrom)
			{
				case 0:
					lblSettMain_DueDateCalcFrom.Text = lng.TranslateOneValue(lng.cInvoiceDate);
					break;
				case 1:
					lblSettMain_DueDateCalcFrom.Text = lng.TranslateOneValue(lng.cDeliverydate);
					break;
			}

			lblsett_ServiceDocEmail_Body.Text = SettingsFromDB.Sett_ServiceDocEmail_Body;
			lblsett_ServiceDocEmail_FromAddress.Text = SettingsFromDB.Sett_ServiceDocEmail_FromAddress;
			// The service document mail password is never shown, the same as the e-invoice
			// password further down.
			lblsett_ServiceDocEmail_Password.Text = (String.IsNullOrEmpty(SettingsFromDB.Sett_ServiceDocEmail_Password)) ? "" : lng.cCharWritten;
			lblsett_ServiceDocEmail_SmtpServer.Text = SettingsFromDB.Sett_ServiceDocEmail_SmtpServer;
			lblsett_ServiceDocEmail_Subject.Text = SettingsFromDB.Sett_ServiceDocEmail_Subject;
			lblsett_ServiceDocEmail_Username.Text = SettingsFromDB.Sett_ServiceDocEmail_Username;
			lblsett_UseSpendPlaceInInvoiceHeaders.Text = (SettingsFromDB.Sett_UseSpendPlaceInInvoiceHeaders) ? lng.TranslateOneValue(lng.cYes) :
           lng.TranslateOneValue(lng.cNo);

			lblsett_CheckCashReceiptDate.Text = (SettingsFromDB.Sett_CheckCashReceiptDate) ? lng.TranslateOneValue(lng.cYes) :
           lng.TranslateOneValue(lng.cNo);
			// -1 means no start date and gives an empty label. Any other integer is handed to
			// gf.IntToDateS, which supplies the date text.
			lblsett_AccountingStartDate.Text = (SettingsFromDB.Sett_AccountingStartDate != -1) ?
				gf.IntToDateS(SettingsFromDB.Sett_AccountingStartDate) : "";
			// Only 0 reads "Higher". Every other stored value, 1 or any other number, reads
			// "Equals".
			lblsett_InvoiceModifAmount.Text = (SettingsFromDB.Sett_InvoiceModifAmount == 0) ? lng.TranslateOneValue(lng.cHigher) :
				lng.TranslateOneValue(lng.cEquals);
			lblsett_InvoicesWithDecimals.Text = (SettingsFromDB.Sett_InvoicesWithDecimals) ? lng.TranslateOneValue(lng.cYes) :
           lng.TranslateOneValue(lng.cNo);
			// The copy count is shown as the plain number.
			lblsett_InvoiceCopyNr.Text = SettingsFromDB.Sett_InvoiceCopyNr.ToString();
			// Builds "month/day" from two settings. A start month of 7 and a start day of 15 give
			// the name that Functions.GetMonthName returns for 7, followed by "/15".
			lblsett_YearStartInterval.Text = Functions.GetMonthName(SettingsFromDB.Sett_YearStartMonth) + "/" +
				SettingsFromDB.Sett_YearStartDay.ToString();
			lblsett_NewDocAfterFinalize.Text = (SettingsFromDB.SettMain_NewDocAfterFinalize) ? lng.TranslateOneValue(lng.cYes) :
           lng.TranslateOneValue(lng.cNo);

			lblsett_UseCashBankAverageExRate.Text = (SettingsFromDB.Sett_UseCashBankAverageExRate) ? lng.TranslateOneValue(lng.cYes) :
           lng.TranslateOneValue(lng.cNo);
			// The three texts are shown as stored, without translation.
			lblecr_str_KataText.Text = SettingsFromDB.Sett_KataText;
			lblecr_str_KivaText.Text = SettingsFromDB.Sett_KivaText;
			lblecr_str_Evatext.Text = SettingsFromDB.Sett_Evatext;
			lblsett_DeleteEditOnlyeLastBank.Text = (SettingsFromDB.Sett_DeleteEditOnlyeLastBank) ? lng.TranslateOneValue(lng.cYes) :
           lng.TranslateOneValue(lng.cNo);
			lblsett_OwnProductChanges_GLAID_Name.Text = SettingsFromDB.Sett_OwnProductChanges_GLAID_Name;
			lblsett_InventoryFound_GLAID_Name.Text = SettingsFromDB.Sett_InventoryFound_GLAID_Name;
			lblsett_InventoryMissing_GLAID_Name.Text = SettingsFromDB.Sett_InventoryMissing_GLAID_Name;
			lblsett_ShowItemPartnNoOnsalesInvoice.Text = (SettingsFromDB.SettMain_ShowItemPartnNoOnsalesInvoice) ? lng.TranslateOneValue(lng.cYes) :
           lng.TranslateOneValue(lng.cNo);

			lblsett_BankContinuesInsert.Text = (SettingsFromDB.SettMain_BankContinuesInsert) ? lng.TranslateOneValue(lng.cYes) :
           lng.TranslateOneValue(lng.cNo);
			lblsett_Barion_GLAID_Name.Text = SettingsFromDB.Sett_Barion_GLAID_Name;
			lblSett_Barion_GLAID_EUR_Name.Text = SettingsFromDB.Sett_Barion_GLAID_EUR_Name;
			lblsett_BarionImportSepparatorString.Text = SettingsFromDB.Sett_BarionImportSepparatorString;
			lblsett_OverpayOnInvoiceGLA.Text = (SettingsFromDB.Sett_OverpayOnInvoiceGLA) ? lng.TranslateOneValue(lng.cYes) :
           lng.TranslateOneValue(lng.cNo);
			lblsett_PurchaseLineSplit_GlaID_Name.Text = SettingsFromDB.Sett_PurchaseLineSplit_GlaID_Name;
			lblsett_InsertInvoiceRoundingLine.Text = (SettingsFromDB.Sett_InsertInvoiceRoundingLine) ? lng.TranslateOneValue(lng.cYes) :
           lng.TranslateOneValue(lng.cNo);
			lblsett_VatCodeMustOnSalesInvoice.Text = (SettingsFromDB.Sett_VatCodeMustOnSalesInvoice) ? lng.TranslateOneValue(lng.cYes) :
           lng.TranslateOneValue(lng.cNo);
			lblsett_UsedecimalsAtInvoiceRecording.Text = (SettingsFromDB.Sett_UsedecimalsAtInvoiceRecording) ? lng.TranslateOneValue(lng.cYes) :
           lng.TranslateOneValue(lng.cNo);
			lblsett_DisplayItemGroupGroupingItems.Text = (SettingsFromDB.Sett_DisplayItemGroupGroupingItems) ? lng.TranslateOneValue(lng.cYes) :
           lng.TranslateOneValue(lng.cNo);
			// The VAT key and payment term settings store codes, and the code is shown rather than
			// a description.
			lblsett_DefaultVatKeyHotelEvents_Code.Text = SettingsFromDB.Sett_DefaultVatKeyHotelEvents_Code;
			// The label is named for usage notification, but it shows
			// SettMain_UsageInactivityMinutes as a plain number.
			lblsett_UsageNotificationMinutes.Text = SettingsFromDB.SettMain_UsageInactivityMinutes.ToString();
			lblsett_SaveUsageStatistics.Text = (SettingsFromDB.SettMain_SaveUsageStatistics) ? lng.TranslateOneValue(lng.cYes) :
           lng.TranslateOneValue(lng.cNo);
			lblsett_UsePartnerCheck.Text = (SettingsFromDB.SettMain_UsePartnerCheck) ? lng.TranslateOneValue(lng.cYes) :
           lng.TranslateOneValue(lng.cNo);
			lblsett_PutBankImportEqualizationOnOldestInvoice.Text = (SettingsFromDB.Sett_PutBankImportEqualizationOnOldestInvoice) ? lng.TranslateOneValue(lng.cYes)
				: lng.TranslateOneValue(lng.cNo);
			lblsett_InsertContractNoInSibscrInvoiceComment.Text = (SettingsFromDB.Sett_InsertContractNoInSibscrInvoiceComment) ? lng.TranslateOneValue(lng.cYes) :
				lng.TranslateOneValue(lng.cNo);
			lblsett_PaytermForSubscriptionInvoice_Code.Text = SettingsFromDB.Sett_PaytermForSubscriptionInvoice_Code;
			lblsett_InvoiceImportWnSpecialChar.Text = SettingsFromDB.Sett_InvoiceImportWnSpecialChar;
			lblsett_MonthnamesOnPartnerSubscrInvoiceLines.Text = (SettingsFromDB.Sett_MonthnamesOnPartnerSubscrInvoiceLines) ? lng.TranslateOneValue(lng.cYes) :
           lng.TranslateOneValue(lng.cNo);
			lblsett_ContractisRequiredAtSalesInvoice.Text = (SettingsFromDB.Sett_ContractisRequiredAtSalesInvoice) ? lng.TranslateOneValue(lng.cYes) :
           lng.TranslateOneValue(lng.cNo);
			lblsett_ItemLocationCodeDisplayedOnReport.Text = (SettingsFromDB.Sett_ItemLocationCodeDisplayedOnReport) ? lng.TranslateOneValue(lng.cYes) :
           lng.TranslateOneValue(lng.cNo);
			// The label is set only when a value is stored. At -1 the assignment is skipped, so
			// the label keeps whatever text it already had rather than being cleared.
			if (SettingsFromDB.Sett_InvoiceDisplayMonthNumber != -1)
				lblsett_DisplayMonthNumber.Text = SettingsFromDB.Sett_InvoiceDisplayMonthNumber.ToString();
			lblsett_DisplayItemLocationCodeOnDeliveryLetter.Text = (SettingsFromDB.Sett_DisplayItemLocationCodeOnDeliveryLetter) ? lng.TranslateOneValue(lng.cYes) :
           lng.TranslateOneValue(lng.cNo);
			lblsett_UseWorknumberInInvoiceHeaders.Text = (SettingsFromDB.Sett_UseWorknumberInInvoiceHeaders) ? lng.TranslateOneValue(lng.cYes) :
				lng.TranslateOneValue(lng.cNo);
			lblsett_WorkNumberMandatory.Text = (SettingsFromDB.Sett_WorkNumberMandatory) ? lng.TranslateOneValue(lng.cYes) :
				lng.TranslateOneValue(lng.cNo);
			lblsett_SubscriptionInvoicesAutoAccunt.Text = (SettingsFromDB.Sett_SubscriptionInvoicesAutoAccunt) ? lng.TranslateOneValue(lng.cYes) :
           lng.TranslateOneValue(lng.cNo);
			lblsett_DisplaySalesInvoiceFooter.Text = (SettingsFromDB.Sett_DisplaySalesInvoiceFooter) ? lng.TranslateOneValue(lng.cYes) :
           lng.TranslateOneValue(lng.cNo);
			lblsett_Dll_Oss_14char.Text = (SettingsFromDB.Sett_Dll_Oss_14char) ? lng.TranslateOneValue(lng.cYes) :
				lng.TranslateOneValue(lng.cNo);
			lblsett_OneReceiptOnPage.Text = (SettingsFromDB.Sett_OneReceiptOnPage) ? lng.TranslateOneValue(lng.cYes) :
			   lng.TranslateOneValue(lng.cNo);

			lblsett_PartnerIDOnsalesInvoice.Text = (SettingsFromDB.Sett_PartnerIDOnsalesInvoice) ? lng.TranslateOneValue(lng.cYes) :
			    lng.TranslateOneValue(lng.cNo);
			lblsett_VatDateOnsalesInvoice.Text = (SettingsFromDB.Sett_VatDateOnsalesInvoice) ? lng.TranslateOneValue(lng.cYes) :
			   lng.TranslateOneValue(lng.cNo);
			lblsett_CustomerN0AsDeliveryLetterNoOnSalesInvoice.Text = (SettingsFromDB.Sett_CustomerN0AsDeliveryLetterNoOnSalesInvoice) ? lng.TranslateOneValue(lng.cYes) :
				lng.TranslateOneValue(lng.cNo);
			lblsett_UseDateSpecificTitlePrice.Text = (SettingsFromDB.Sett_UseDateSpecificTitlePrice) ? lng.TranslateOneValue(lng.cYes) :
				lng.TranslateOneValue(lng.cNo);
			lblsett_DisplayVatGroupingOnSalesInvoice.Text = (SettingsFromDB.Sett_DisplayVatGroupingOnSalesInvoice) ? lng.TranslateOneValue(lng.cYes) :
				lng.TranslateOneValue(lng.cNo);
			lblsett_DisplayUnpaidAmounOnSalesInvoice.Text = (SettingsFromDB.Sett_DisplayUnpaidAmounOnSalesInvoice) ? lng.TranslateOneValue(lng.cYes) :
				lng.TranslateOneValue(lng.cNo);
			lblsett_HideLCYAmountFromInvoiceTotal.Text = (SettingsFromDB.Sett_HideLCYAmountFromInvoiceTotal) ? lng.TranslateOneValue(lng.cYes) :
				lng.TranslateOneValue(lng.cNo);
			lblsett_RememberSalesInvoiceDates.Text = (SettingsFromDB.Sett_RememberSalesInvoiceDates) ? lng.TranslateOneValue(lng.cYes) :
				lng.TranslateOneValue(lng.cNo);
			lblSettMain_DisplayAddressInPartnerFind.Text = (SettingsFromDB.Sett_DisplayAddressInPartnerFind) ? lng.TranslateOneValue(lng.cYes) :
				lng.TranslateOneValue(lng.cNo);
			lblsett_DisplayPostingDateOnSalesInvoice.Text = (SettingsFromDB.Sett_DisplayPostingDateOnSalesInvoice) ? lng.TranslateOneValue(lng.cYes) :
				lng.TranslateOneValue(lng.cNo);
			lblsett_TransferDeliveryLetterMustBeSigned.Text = (SettingsFromDB.Sett_TransferDeliveryLetterMustBeSigned) ? lng.TranslateOneValue(lng.cYes) :
				lng.TranslateOneValue(lng.cNo);
			lblsett_AccountEndProductTakeIn.Text = (SettingsFromDB.Sett_AccountEndProductTakeIn) ? lng.TranslateOneValue(lng.cYes) :
				lng.TranslateOneValue(lng.cNo);
			// This is a string setting read as yes/no. Only an exactly empty string reads No, and
			// any language code present reads Yes.
			lblsett_InvoiceSecondLanguage.Text = (SettingsFromDB.Sett_InvoiceSecondLanguage == "") ? lng.TranslateOneValue(lng.cNo) :
				lng.TranslateOneValue(lng.cYes);
			lblsett_SalesInvoiceDisplayVatList.Text = (SettingsFromDB.Sett_SalesInvoiceDisplayVatList) ? lng.TranslateOneValue(lng.cYes) :
				lng.TranslateOneValue(lng.cNo);
			// From here on, yes/no settings go through displaySubcontractNum. It gives the same
			// translated Yes or No as the inline ternaries above.
			lblsett_salesInvoiceDisplayIdentification.Text = displaySubcontractNum(SettingsFromDB.Sett_salesInvoiceDisplayIdentification);
			lblsett_availablestockforallwarehouses.Text = displaySubcontractNum(SettingsFromDB.Sett_availablestockforallwarehouses);
			lblsett_displayweightondeliveryletter.Text = displaySubcontractNum(SettingsFromDB.Sett_displayweightondeliveryletter);
			lblsett_displayworknumberoneq.Text = displaySubcontractNum(SettingsFromDB.Sett_displayworknumberoneq);
			lblsett_shownetonoss.Text = displaySubcontractNum(SettingsFromDB.Sett_shownetonoss);
			lblsett_trasferosscomment.Text = displaySubcontractNum(SettingsFromDB.Sett_trasferosscomment);
			lblsett_salesInvoiceCustomerBankBigger.Text = displaySubcontractNum(SettingsFromDB.Sett_salesInvoiceCustomerBankBigger);
			lblsett_displayordernronsalesinvoice.Text = displaySubcontractNum(SettingsFromDB.Sett_displayordernronsalesinvoice);
			lblsett_displayexchangerateonsalesinvoce.Text = displaySubcontractNum(SettingsFromDB.Sett_displayexchangerateonsalesinvoce);
			// Three-way setting: 0 is No, 1 is Yes and 2 is Double. Other values match no case and
			// leave the label's earlier text in place.
			switch (SettingsFromDB.Sett_displaypricesondeliveryletter)
			{
				case 0:
					lblsett_displaypricesondeliveryletter.Text = lng.TranslateOneValue(lng.cNo);
					break;
				case 1:
					lblsett_displaypricesondeliveryletter.Text = lng.TranslateOneValue(lng.cYes);
					break;
				case 2:
					lblsett_displaypricesondeliveryletter.Text = lng.TranslateOneValue(lng.cDouble);
					break;
			}
			lblsett_ParterVatStrongerThenItemPurchaseVat.Text = displaySubcontractNum(SettingsFromDB.Sett_ParterVatStrongerThenItemPurchaseVat);
			lblsett_DisplayPartnerPhoneOnSlaesInvAndDeliveryLetter.Text = displaySubcontractNum(SettingsFromDB.Sett_DisplayPartnerPhoneOnSlaesInvAndDeliveryLetter);
			lblsett_ModifyUnitcostAndVatForStockPH.Text = displaySubcontractNum(SettingsFromDB.Sett_ModifyUnitcostAndVatForStockPH);
			lblsett_Use12FontForSLDescription.Text = displaySubcontractNum(SettingsFromDB.Sett_Use12FontForSLDescription);
			lblsett_checkquantonworkdoc.Text = displaySubcontractNum(SettingsFromDB.sett_checkquantonworkdoc);
			lblsett_use_e_invoice.Text = displaySubcontractNum(SettingsFromDB.sett_use_e_invoice);
			lblsett_use_authentication.Text = displaySubcontractNum(SettingsFromDB.sett_use_authentication);
			lblsett_use_file_archive.Text = displaySubcontractNum(SettingsFromDB.sett_use_file_archive);
			lblsett_e_invoice_all_partners.Text = displaySubcontractNum(SettingsFromDB.sett_e_invoice_all_partners);
			// The newline character setting is shown as it is stored, not as yes/no.
			lblsett_invoice_newline_char.Text = SettingsFromDB.sett_invoice_newline_char;
			lblsett_point_dateseparator_grid_export.Text = displaySubcontractNum(SettingsFromDB.sett_point_dateseparator_grid_export);
			lblsett_use_executive_when_authenticating_documents.Text = displaySubcontractNum(SettingsFromDB.sett_use_executive_when_authenticating_documents);
			lblsett_hide_employer_taxes_on_payroll.Text = displaySubcontractNum(SettingsFromDB.sett_hide_employer_taxes_on_payroll);
			lblsett_displaylinesonsalesinvoiceform.Text = displaySubcontractNum(SettingsFromDB.sett_displaylinesonsalesinvoiceform);
			lblsett_detailedslesinvoicegrid.Text = displaySubcontractNum(SettingsFromDB.sett_detailedslesinvoicegrid);
			lblsett_e_invoice_email_from_address.Text = SettingsFromDB.sett_e_invoice_email_from_address;
			lblsett_e_invoice_email_server_address.Text = SettingsFromDB.sett_e_invoice_email_server_address;
			// The port and the per-minute limit below are numbers shown through ToString.
			lblsett_e_invoice_email_server_port.Text = SettingsFromDB.sett_e_invoice_email_server_port.ToString();
			lblsett_e_invoice_email_server_username.Text = SettingsFromDB.sett_e_invoice_email_server_username;
			// Masked in the same way as the service document password: empty or null gives "", and
			// anything else gives the untranslated mask.
			lblsett_e_invoice_email_server_password.Text = (String.IsNullOrEmpty(SettingsFromDB.sett_e_invoice_email_server_password)) ? "" : lng.cCharWritten;
			lblsett_e_invoice_email_secondary_to_address.Text = SettingsFromDB.sett_e_invoice_email_secondary_to_address;
			lblsett_e_invoice_email_max_per_minute.Text = SettingsFromDB.sett_e_invoice_email_max_per_minute.ToString();
			lblsett_e_invoice_email_subject.Text = SettingsFromDB.sett_e_invoice_email_subject;
			lblsett_e_invoice_email_template.Text = SettingsFromDB.sett_e_invoice_email_template;
			lblsett_e_invoice_email_sending.Text = displaySubcontractNum(SettingsFromDB.sett_e_invoice_email_sending);
			lblsett_e_invoice_email_server_tls.Text = displaySubcontractNum(SettingsFromDB.sett_e_invoice_email_server_tls);
			lblsett_bankjournal_partnersearch_text.Text = displaySubcontractNum(SettingsFromDB.sett_bankjournal_partnersearch_text);
			lblsett_check_purchaser_aprooval_onstart.Text = displaySubcontractNum(SettingsFromDB.sett_check_purchaser_aprooval_onstart);
			lblsett_copy_item_extra_data.Text = displaySubcontractNum(SettingsFromDB.sett_copy_item_extra_data);
			// Only 0 gives the segment/vehicle text. Any other stored number gives the
			// order/service quantity text.
			lblsett_SalesOrderType.Text = (SettingsFromDB.Sett_SalesOrderType == 0) ? lng.TranslateOneValue(lng.cSegmentVeh) :
				lng.TranslateOneValue(lng.cOrderServiceQty);
			lblsett1_use_own_email_server.Text = displaySubcontractNum(SettingsFromDB.sett1_use_own_email_server);
			// The key is shown as the stored string, unmasked, unlike the two passwords.
			lblsettmain_billcity_apikey.Text = SettingsFromDB.settmain_billcity_apikey;
		}

		/// <summary>
		/// The texts of the settings labels (keys of the program's translation, shown translated) and
		/// the translation itself.
		/// </summary>
		private static class lng
		{
			/// <summary>
			/// These English texts are translation keys, not the words shown on screen. Changing a
			/// constant changes the key that is looked up, so the new text must exist in the
			/// translation data for the label to still show in the user's language.
			/// </summary>
			public const string cYes = "Yes";
			public const string cNo = "No";
			public const string cInvoiceDate = "Invoice date";
			public const string cDeliverydate = "Delivery date";
			public const string cHigher = "Higher";
			public const string cEquals = "Equals";
			public const string cDouble = "Double";
			public const string cSegmentVeh = "Segment / vehicle";
			public const string cOrderServiceQty = "Order / service quantity";
			/// <summary>Shown in place of a stored password.</summary>
			public const string cCharWritten = "********";

			/// <summary>
			/// Every translated label on this screen goes through this single call, which passes
			/// the key to Utils.pLanguageClass.lngMain and returns its result as is.
			/// </summary>
			public static string TranslateOneValue(string text)
			{
				return Utils.pLanguageClass.lngMain.TranslateOneValue(text);
			}
		}

		/// <summary>A yes/no setting as its label shows it: the translated Yes or No.</summary>
		private string displaySubcontractNum(bool value)
		{
			// Maps a bool to the translated Yes or No. The method name says nothing about
			// subcontracts; it is used for every yes/no setting from
			// Sett_salesInvoiceDisplayIdentification onward.
			return value ? lng.TranslateOneValue(lng.cYes) : lng.TranslateOneValue(lng.cNo);
		}

		/// <summary>
		/// The document number restart setting's part of the screen. No file of this part holds that
		/// setting or its labels, so there is nothing to fill.
		/// </summary>
		private void loadqDocDenominatorRestart()
		{
		}

		/// <summary>
		/// The default export formats' part of the screen. No file of this part holds those settings or
		/// their labels, so there is nothing to fill.
		/// </summary>
		private void loaddefaultexportformats()
		{
		}

		/// <summary>
		/// The Outlook e-mail profiles' part of the screen. No file of this part holds those settings or
		/// their labels, so there is nothing to fill.
		/// </summary>
		private void loadOutlookEmailProfiles()
		{
		}
    }
}
