/*
 * Loads the dialog's settings pages from stored values: Setup reads almost every value from
 * SettingsFromDB, plus a few from GV.gv and pCommon.cv, and writes each one into its control.
 * Lookup combos are filled first, from payment terms, stock titles, VAT keys or one of two
 * general-ledger account groups, and only then given their stored value. Numeric settings that use
 * 0 or -1 to mean "not set" are shown as empty text boxes instead of the number. The FillForm flag
 * is raised at the start and lowered partway through. Two fields,
 * Original_e_invoice_all_partners_value and InvRepPayModeAndCopyNrOnLoad, keep the values as they
 * stood when the form was filled.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pComponents;
using DatabaseUtils;
using Utils;
using Utils.Definitions;
using GV;

namespace ima
{
    public partial class dlgSupport : Repository.dlgLeftMenuBase
    {
        /// <summary>
        /// Fills every settings control from the stored settings, and records which page to open in
        /// lastOpenedPanelIndex. Nothing is written back to storage here; the method only moves
        /// values into controls. Many steps fill a combo and then set its value. For those pairs
        /// the fill must come first, because the value can only be matched against items the combo
        /// already holds.
        /// </summary>
        public void Setup(int tabpageindex)
        {
            // Raised while the controls are being loaded. It is lowered before the overpay cash,
            // rounding, path and closing-journal controls near the end are set, so those later
            // assignments run with the flag already false.
            FillForm = true;

            // Only a support user can change the e-invoice switch. For every other user it still
            // shows the stored value, set further down, but cannot be edited.
            chkSettUseEInvoice.Enabled = GV.gv.UserData.isSupport;

            // The page index passed in is only stored here; this method does not switch pages with
            // it.
            lastOpenedPanelIndex = tabpageindex;
            #region nov format settings
            // The payment terms combo is filled here, but its value is set much later from
            // Sett_PaytermForSubscriptionInvoice. Each filling step passes Copy() of the global
            // table, so the combo never works on GV.gv's own DataSet.
            Functions.FillCombo(cbPayTermsForSubscriptionInvoice, "Payment Terms", "Code|Descr", GV.gv.ds_PaymentTermsCodeTable.dataSet.Copy(), false, true);
            // Both GL account groups are fetched once here and reused by many combos below. Each
            // combo then receives its own Copy(), so no two combos share one DataSet instance. Any
            // selection made on one combo's data therefore cannot move another combo.
            TDataSetStruct ds_Gla2000plus = DBUtils.GetDataSet(Consts.TableGroups.DS_Gla2000plus);
            TDataSetStruct ds_Gla100plus = DBUtils.GetDataSet(Consts.TableGroups.DS_Gla100plus);

            // GetTitlesList() is called again for each of the three cash title combos instead of
            // being copied, so each combo is handed the DataSet returned by its own call.
            Functions.FillMultiColumnCombo(cbCashInTitle, "Stocks", "Id|Name", Functions.GetTitlesList().dataSet, false, false);
            cbCashInTitle.SelectedValue = SettingsFromDB.CashIn_EqTitleID;
            Functions.FillMultiColumnCombo(cbCashOutTitle, "Stocks", "Id|Name", Functions.GetTitlesList().dataSet, false, false);
            cbCashOutTitle.SelectedValue = SettingsFromDB.CashOut_EqTitleID;
            Functions.FillMultiColumnCombo(cbChashroundingTitle, "Stocks", "Id|Name", Functions.GetTitlesList().dataSet, false, false);
            cbChashroundingTitle.SelectedValue = SettingsFromDB.CashRoundingTitleID;

            Functions.FillMultiColumnCombo(cbBank_OverpayGLAID_Sales, "Gla2000Plus", "GlaID|Name", ds_Gla2000plus.dataSet.Copy(), false, false);
            cbBank_OverpayGLAID_Sales.SelectedValue = SettingsFromDB.Bank_OverpayGLAID_Sales;

            Functions.FillMultiColumnCombo(cbBank_OverpayGLAID_Purchase, "Gla2000Plus", "GlaID|Name", ds_Gla2000plus.dataSet.Copy(), false, false);
            cbBank_OverpayGLAID_Purchase.SelectedValue = SettingsFromDB.Bank_OverpayGLAID_Purchase;

            // This overload takes a filter string instead of a DataSet. With LanguageID 2, for
            // example, the filter reads "LanguageID=2", which limits the opening-invoice title
            // lists to the user's language.
            Functions.FillMultiColumnCombo(cbOpeningPurchaseInvTitle, "Stocks", "Id|Name", "LanguageID=" + GV.gv.UserData.LanguageID);
            cbOpeningPurchaseInvTitle.SelectedValue = SettingsFromDB.OpeningPurchaseInvoiceTitleID;
            Functions.FillMultiColumnCombo(cbOpeningSalesInvTitle, "Stocks", "Id|Name", "LanguageID=" + GV.gv.UserData.LanguageID);
            cbOpeningSalesInvTitle.SelectedValue = SettingsFromDB.OpeningSalesInvoiceTitleID;

            Functions.FillMultiColumnCombo(cbBank_ExchRateGLAID1, "Gla2000Plus", "GlaID|Name", ds_Gla2000plus.dataSet.Copy(), false, false);
            cbBank_ExchRateGLAID1.SelectedValue = SettingsFromDB.BankEqExchangeRateDiffCredit_GLAID;

            Functions.FillMultiColumnCombo(cbBank_ExchRateGLAID2, "Gla2000Plus", "GlaID|Name", ds_Gla2000plus.dataSet.Copy(), false, false);
            cbBank_ExchRateGLAID2.SelectedValue = SettingsFromDB.BankEqExchangeRateDiffDebit_GLAID;

            Functions.FillMultiColumnCombo(cbCash_ExchRateGLAID1, "Gla2000Plus", "GlaID|Name", ds_Gla2000plus.dataSet.Copy(), false, false);
            cbCash_ExchRateGLAID1.SelectedValue = SettingsFromDB.CashEqExchangeRateDiffCredit_GLAID;

            Functions.FillMultiColumnCombo(cbCash_ExchRateGLAID2, "Gla2000Plus", "GlaID|Name", ds_Gla2000plus.dataSet.Copy(), false, false);
            cbCash_ExchRateGLAID2.SelectedValue = SettingsFromDB.CashEqExchangeRateDiffDebit_GLAID;

            Functions.FillMultiColumnCombo(cbOtherExpenseRoundingDiff, "Gla2000Plus", "GlaID|Name", ds_Gla2000plus.dataSet.Copy(), false, false);
            cbOtherExpenseRoundingDiff.SelectedValue = SettingsFromDB.Sett_OtherExpenseRoundingDiff;

            Functions.FillMultiColumnCombo(cbOtherIncomeRoundingDiff, "Gla2000Plus", "GlaID|Name", ds_Gla2000plus.dataSet.Copy(), false, false);
            cbOtherIncomeRoundingDiff.SelectedValue = SettingsFromDB.Sett_OtherIncomeRoundingDiff;

            Functions.FillMultiColumnCombo(cbOwnProdChanges, "Gla2000Plus", "GlaID|Name", ds_Gla2000plus.dataSet.Copy(), false, false);
            cbOwnProdChanges.SelectedValue = SettingsFromDB.Sett_OwnProductChanges_GLAID;

            chkUseItemMinMaxMonths.Checked = SettingsFromDB.UseAccountinIntrevals;
            chkUseItemMinMaxMonths_VAT.Checked = SettingsFromDB.UseAccountinIntrevals_VAT;

            // A stored 0 means no alert is set, so the box is cleared rather than showing "0". For
            // example, 5000 is shown as "5000" and 0 as an empty box. The same rule applies to the
            // five vehicle alert values that follow.
            if (SettingsFromDB.AlertVehServiceDistance != 0)
                txtAlertVehServiceDistance.Text = SettingsFromDB.AlertVehServiceDistance.ToString();
            else
                txtAlertVehServiceDistance.Text = "";

            if (SettingsFromDB.AlertVehServiceTime != 0)
                txtAlertVehServiceTime.Text = SettingsFromDB.AlertVehServiceTime.ToString();
            else
                txtAlertVehServiceTime.Text = "";

            if (SettingsFromDB.AlertVehServiceWH != 0)
                txtAlertVehServiceWH.Text = SettingsFromDB.AlertVehServiceWH.ToString();
            else
                txtAlertVehServiceWH.Text = "";

            if (SettingsFromDB.AlertVehFix != 0)
                txtAlertVehFix.Text = SettingsFromDB.AlertVehFix.ToString();
            else
                txtAlertVehFix.Text = "";

            if (SettingsFromDB.AlertVehTechnicalInspection != 0)
                txtAlertVehTechnicalInspection.Text = SettingsFromDB.AlertVehTechnicalInspection.ToString();
            else
                txtAlertVehTechnicalInspection.Text = "";

            if (SettingsFromDB.AlertVehInsurance != 0)
                txtAlertVehInsurance.Text = SettingsFromDB.AlertVehInsurance.ToString();
            else
                txtAlertVehInsurance.Text = "";

            chkUseHistReason.Checked = SettingsFromDB.UseHistReason;

            // The fixed-asset and tax account combos are filled from the Gla100plus group. They
            // still pass the same "Gla2000Plus" name as the other GL combos; only the data
            // differs.
            Functions.FillMultiColumnCombo(cbFAConGLA, "Gla2000Plus", "GlaID|Name", ds_Gla100plus.dataSet.Copy(), false, false);
            cbFAConGLA.SelectedValue = SettingsFromDB.FAConGLAID;

            Functions.FillMultiColumnCombo(cbTaxesIndusGLA, "Gla2000Plus", "GlaID|Name", ds_Gla100plus.dataSet.Copy(), false, false);
            cbTaxesIndusGLA.SelectedValue = SettingsFromDB.TaxesIndustryGLAID;

            Functions.FillMultiColumnCombo(cbTaxesSocGLA, "Gla2000Plus", "GlaID|Name", ds_Gla100plus.dataSet.Copy(), false, false);
            cbTaxesSocGLA.SelectedValue = SettingsFromDB.TaxesSocialGLAID;

            // From here on, the check account, VAT, closing-journal, accrual, revaluation,
            // inventory and Barion account combos all use the Gla2000plus data. Each repeats the
            // same fill-then-select pair.
            Functions.FillMultiColumnCombo(cbCheckAcc_OverpayGLAID, "Gla2000Plus", "GlaID|Name", ds_Gla2000plus.dataSet.Copy(), false, false);
            cbCheckAcc_OverpayGLAID.SelectedValue = SettingsFromDB.CheckAcc_OverpayGLAID;

            Functions.FillMultiColumnCombo(cbCheckExchangeRateDiffCredit_GLAID, "Gla2000Plus", "GlaID|Name", ds_Gla2000plus.dataSet.Copy(), false, false);
            cbCheckExchangeRateDiffCredit_GLAID.SelectedValue = SettingsFromDB.CheckAccEqExchangeRateDiffCredit_GLAID;

            Functions.FillMultiColumnCombo(cbCheckExchangeRateDiffDebit_GLAID, "Gla2000Plus", "GlaID|Name", ds_Gla2000plus.dataSet.Copy(), false, false);
            cbCheckExchangeRateDiffDebit_GLAID.SelectedValue = SettingsFromDB.CheckAccEqExchangeRateDiffDebit_GLAID;

            // The stored zoom, and later the port and percentage values, are assigned straight to
            // Value without any range check. If these are NumericUpDown controls, a stored value
            // outside the control's range throws instead of being clamped.
            nGPSzoom.Value = SettingsFromDB.GpsZoom;

            // The barcode type goes through SetComboValueItem, while the invoice form at 145 goes
            // through SetComboValueString. Each combo is matched by its own helper rather than
            // through SelectedValue.
            Functions.SetComboValueItem(cbBarcodeType, SettingsFromDB.BarcodeType);

            nRaportEmailPort.Value = SettingsFromDB.RaportEmailPort;
            txtRaportEmailServer.Text = SettingsFromDB.RaportEmailServer;
            chkRaportEmailSSL.Checked = SettingsFromDB.RaportEmailSSL;

            Functions.FillMultiColumnCombo(cbContinuesVAT_Sales_GLAID, "Gla2000Plus", "GlaID|Name", ds_Gla2000plus.dataSet.Copy(), false, false);
            cbContinuesVAT_Sales_GLAID.SelectedValue = SettingsFromDB.ContinuesVATSalesGLAID_GLAID;

            Functions.FillMultiColumnCombo(cbContinuesVAT_Purchase_GLAID, "Gla2000Plus", "GlaID|Name", ds_Gla2000plus.dataSet.Copy(), false, false);
            cbContinuesVAT_Purchase_GLAID.SelectedValue = SettingsFromDB.ContinuesVATPurchaseGLAID_GLAID;

            cbDualLangSalesInvAndDelLetter.Checked = SettingsFromDB.PrintDualLangSalesInv;
            cbShowDualLangOnsInvForm.Checked = SettingsFromDB.ShowSecondLanguageOnsalesInv;

            cbShowRefrigerantOnWorkInvForm.Checked = SettingsFromDB.ShowRefrigerantOnItem;

            // Called after the checkbox above has been given its stored value, so this refresh
            // runs with the loaded state already in place.
            RefreshtbShowRefrigerantOnWorkInvForm();
            
            cbDisplayGlaOnSaleInv.Checked = SettingsFromDB.SettMain_ShowGlaOnSalesInvoice;

            // Runs after cbDisplayGlaOnSaleInv has been set, in the same way as the refrigerant
            // refresh above.
            RefreshShowGlaOnSaleInv();

            // Selects the stored invoice form file; the preview picture below depends on the
            // result of that selection.
            Functions.SetComboValueString(cbxSalesInvoiceForm, SettingsFromDB.SalesInvoiceFile);
            // When no form is selected, the preview is cleared. Otherwise the image is read from
            // the "sett_blob" column of the DataSource row at SelectedIndex. This works only
            // because the combo's DataSource is a DataTable whose rows are in the same order as
            // the combo's items.
            if (Functions.ComboSelValueStr(cbxSalesInvoiceForm) == "")
                pbFormExample.Image = null;
            else
                pbFormExample.Image = (System.Drawing.Image)(cbxSalesInvoiceForm.DataSource as DataTable).Rows[cbxSalesInvoiceForm.SelectedIndex]["sett_blob"];

            // Value is a decimal, so the stored setting is converted before it is assigned.
            CompanyDayOffPercent.Value = Convert.ToDecimal(SettingsFromDB.CompanyDayOffPercent);
            SaLEInvoiceMAKESTOCKDEPREC.Checked = SettingsFromDB.Sett_SalesinvoiceMakestockDeprec;
            
            // Lowered here rather than at the end of the method, so every assignment from the next
            // line onward happens with FillForm false.
            FillForm = false;
            cbPurchLinesExpenseOn.Checked = SettingsFromDB.Sett_UseExpenseLinkOnPurchaseLines;

            Functions.FillMultiColumnCombo(cbOverpayCashGLAID_Sales, "Gla2000Plus", "GlaID|Name", ds_Gla2000plus.dataSet.Copy(), false, false);
            cbOverpayCashGLAID_Sales.SelectedValue = SettingsFromDB.Cash_OverpayGLAID_Sales;

            Functions.FillMultiColumnCombo(cbOverpayCashGLAID_Purchase, "Gla2000Plus", "GlaID|Name", ds_Gla2000plus.dataSet.Copy(), false, false);
            cbOverpayCashGLAID_Purchase.SelectedValue = SettingsFromDB.Cash_OverpayGLAID_Purchase;
            // The rounding level is chosen by position and not by value. Item n means n decimal
            // places, so with pCommon.cv.DecimalPlaces equal to 2 the third item is selected.
            cbAmountRoundingLevel.SelectedIndex = pCommon.cv.DecimalPlaces;

            txtUploadedFilesPath.Text = SettingsFromDB.UploadedFilesPath;
            txtRemoteHostAddress.Text = SettingsFromDB.RemoteHostAddress;
            txtRemotePortNumber.Text = SettingsFromDB.RemotePortNumber;
            // The exchange-rate server comes from the global GV.gv, not from SettingsFromDB like
            // the fields around it.
            txtExchangeRateServerAddress.Text = GV.gv.ExchangeRateServer;

            Functions.FillMultiColumnCombo(cbOpenJLGLA, "Gla2000Plus", "GlaID|Name", ds_Gla2000plus.dataSet.Copy(), false, false);
            cbOpenJLGLA.SelectedValue = SettingsFromDB.OpenJL_GLAID;
            Functions.FillMultiColumnCombo(cbCloseJL_GLAID14, "Gla2000Plus", "GlaID|Name", ds_Gla2000plus.dataSet.Copy(), false, false);
            cbCloseJL_GLAID14.SelectedValue = SettingsFromDB.CloseJL_GLAID14;
            Functions.FillMultiColumnCombo(cbCloseJL_GLAID59, "Gla2000Plus", "GlaID|Name", ds_Gla2000plus.dataSet.Copy(), false, false);
            cbCloseJL_GLAID59.SelectedValue = SettingsFromDB.CloseJL_GLAID59;
            Functions.FillMultiColumnCombo(cbCloseJL_GLAID59Diff, "Gla2000Plus", "GlaID|Name", ds_Gla2000plus.dataSet.Copy(), false, false);
            cbCloseJL_GLAID59Diff.SelectedValue = SettingsFromDB.CloseJL_GLAID59Diff;

            Functions.FillMultiColumnCombo(cbDemarkationPurchaseGLAIDBack, "Gla2000Plus", "GlaID|Name", ds_Gla2000plus.dataSet.Copy(), false, false);
            cbDemarkationPurchaseGLAIDBack.SelectedValue = SettingsFromDB.Sett_DemarcPurchaseBackGlaID;
            Functions.FillMultiColumnCombo(cbDemarkationPurchaseGLAIDFront, "Gla2000Plus", "GlaID|Name", ds_Gla2000plus.dataSet.Copy(), false, false);
            cbDemarkationPurchaseGLAIDFront.SelectedValue = SettingsFromDB.Sett_DemarcPurchaseInFrontGlaID;
            Functions.FillMultiColumnCombo(cbDemarkationSalesGLAIDBack, "Gla2000Plus", "GlaID|Name", ds_Gla2000plus.dataSet.Copy(), false, false);
            cbDemarkationSalesGLAIDBack.SelectedValue = SettingsFromDB.Sett_DemarcSalesBackGlaID;
            Functions.FillMultiColumnCombo(cbDemarkationSalesGLAIDFront, "Gla2000Plus", "GlaID|Name", ds_Gla2000plus.dataSet.Copy(), false, false);
            cbDemarkationSalesGLAIDFront.SelectedValue = SettingsFromDB.Sett_DemarcSalesInFrontGlaID;
            Functions.FillMultiColumnCombo(cbCurYearEndReval_positive, "Gla2000Plus", "GlaID|Name", ds_Gla2000plus.dataSet.Copy(), false, false);
            cbCurYearEndReval_positive.SelectedValue = SettingsFromDB.Sett_YearEndCurrencyReval_Positive_ID;
            Functions.FillMultiColumnCombo(cbCurYearEndReval_negative, "Gla2000Plus", "GlaID|Name", ds_Gla2000plus.dataSet.Copy(), false, false);
            cbCurYearEndReval_negative.SelectedValue = SettingsFromDB.Sett_YearEndCurrencyReval_Negative_ID;
            chkUseWebClientDownloadOnDbBackup.Checked = SettingsFromDB.SettMain_UseWebClientDownloadOnDbBackup;
            txtSettMain_ServerVirtualFolder.Text = SettingsFromDB.SettMain_ServerVirtualFolder;
            txtSettMain_newCompanyFolder.Text = SettingsFromDB.SettMain_newCompanyFolder;

            // The upload file size is shown through a helper instead of a direct assignment.
            DisplaySettMain_UploadFileSize();

            // Only a positive day count is written. For 0 or a negative value the box is left with
            // whatever text it already had; it is not cleared as the vehicle alert boxes are.
            if (SettingsFromDB.Sett_ContractExpirationDays > 0) 
                txtSett_ContractExpirationDays.Text = SettingsFromDB.Sett_ContractExpirationDays.ToString();

            chkSett_PrintCashReceiptOnsalesInv.Checked = SettingsFromDB.Sett_PrintCashReceiptOnsalesInv;
            chkSettMain_ShowCopyNoOnSalesInv.Checked = SettingsFromDB.SettMain_ShowCopyNoOnSalesInv;
            chkSettMain_ShowCopyPrevOnSalesInv.Checked = SettingsFromDB.SettMain_ShowCopyPrevOnSalesInv;

            Functions.FillMultiColumnCombo(cbCashFlowPurchaseVatGla, "Gla2000Plus", "GlaID|Name", ds_Gla2000plus.dataSet.Copy(), false, false);
            cbCashFlowPurchaseVatGla.SelectedValue = SettingsFromDB.Sett_CashFlowVatGla_Purchase;
            Functions.FillMultiColumnCombo(cbCashFlowSalesVatGla, "Gla2000Plus", "GlaID|Name", ds_Gla2000plus.dataSet.Copy(), false, false);
            cbCashFlowSalesVatGla.SelectedValue = SettingsFromDB.Sett_CashFlowVatGla_Sales;
            Functions.FillMultiColumnCombo(cbInvestAllowConGLA_GLAID, "Gla2000Plus", "GlaID|Name", ds_Gla2000plus.dataSet.Copy(), false, false);
            cbInvestAllowConGLA_GLAID.SelectedValue = SettingsFromDB.Sett_InvestAllowConGLAID_GLAID;
            Functions.FillMultiColumnCombo(cbInvestAllowGLA_GLAID, "Gla2000Plus", "GlaID|Name", ds_Gla2000plus.dataSet.Copy(), false, false);
            cbInvestAllowGLA_GLAID.SelectedValue = SettingsFromDB.Sett_InvestAllowGLAID_GLAID;
            
            chkSettMain_ShowPrintedAt.Checked = SettingsFromDB.SettMain_ShowPrintedAt;
            txtSett_ExternalWarehouseCode.Text = SettingsFromDB.Sett_ExternalWarehouseCode;

            // The stored number is used directly as the list position, so it must be a valid index
            // into cbDueDateCalcFrom's items. The invoice modification amount at 234 and the sales
            // order type at 376 follow the same rule.
            cbDueDateCalcFrom.SelectedIndex = SettingsFromDB.SettMain_DueDateCalcFrom;

            txtSett_ServiceDocEmail_Body.Text = SettingsFromDB.Sett_ServiceDocEmail_Body;
            txtSett_ServiceDocEmail_FromAddress.Text = SettingsFromDB.Sett_ServiceDocEmail_FromAddress;
            txtSett_ServiceDocEmail_Password.Text = SettingsFromDB.Sett_ServiceDocEmail_Password;
            txtSett_ServiceDocEmail_SmtpServer.Text = SettingsFromDB.Sett_ServiceDocEmail_SmtpServer;
            txtSett_ServiceDocEmail_Subject.Text = SettingsFromDB.Sett_ServiceDocEmail_Subject;
            txtSett_ServiceDocEmail_Username.Text = SettingsFromDB.Sett_ServiceDocEmail_Username;
            // Here -1, not 0, means no port is stored, and the box is left empty. Any other value,
            // 0 included, is shown as a number.
            if (SettingsFromDB.Sett_ServiceDocEmail_PortNo != -1)
                txtSett_ServiceDocEmail_Portnumber.Text = SettingsFromDB.Sett_ServiceDocEmail_PortNo.ToString();
            else
                txtSett_ServiceDocEmail_Portnumber.Text = "";


            chk_settUseSpendPlaceInInvoiceHeaders.Checked = SettingsFromDB.Sett_UseSpendPlaceInInvoiceHeaders;

            chk_settCheckCashReceiptDate.Checked = SettingsFromDB.Sett_CheckCashReceiptDate;

            // The accounting start date is assigned to the picker as it is stored, with no check
            // against the picker's allowed range.
            dt_settsetAccountingStartDate.Value = SettingsFromDB.Sett_AccountingStartDate;
            cbxInvoiceModifAmount.SelectedIndex = SettingsFromDB.Sett_InvoiceModifAmount;

            chk_settInvoicesWithDecimals.Checked = SettingsFromDB.Sett_InvoicesWithDecimals;
            // The copy count is shown as it is, with no sentinel check, so 0 appears as "0".
            ntxt_sett_InvoiceCopyNr.Text = SettingsFromDB.Sett_InvoiceCopyNr.ToString();
            // The stored month runs from 1 to 12, while the combo index starts at 0. So January
            // (1) selects item 0 and July (7) selects item 6.
            cbYearStartMonth.SelectedIndex = SettingsFromDB.Sett_YearStartMonth - 1;
            ntxt_settSett_YearStartMonth.Text = SettingsFromDB.Sett_YearStartDay.ToString();
            // Builds the month and start day into one string with ".&" between them. A start month
            // of 7 and a day of 1 give "7.&1".
            pcb_yearEnd = SettingsFromDB.Sett_YearStartMonth.ToString() + ".&" + SettingsFromDB.Sett_YearStartDay;
            chk_sett_NewDocAfterFinalize.Checked = SettingsFromDB.SettMain_NewDocAfterFinalize;
            chk_sett_UseCashBankAverageExRate.Checked = SettingsFromDB.Sett_UseCashBankAverageExRate;
            txt_settKataText.Text = SettingsFromDB.Sett_KataText;
            txt_settKiva.Text = SettingsFromDB.Sett_KivaText;
            txt_settEvaText.Text = SettingsFromDB.Sett_Evatext;
            chkDeleteEditOnlyeLastBank.Checked = SettingsFromDB.Sett_DeleteEditOnlyeLastBank;
            Functions.FillMultiColumnCombo(cbSett_InventoryFound_GLAID, "Gla2000Plus", "GlaID|Name", ds_Gla2000plus.dataSet.Copy(), false, false);
            cbSett_InventoryFound_GLAID.SelectedValue = SettingsFromDB.Sett_InventoryFound_GLAID;
            Functions.FillMultiColumnCombo(cbSett_InventoryMissing_GLAID, "Gla2000Plus", "GlaID|Name", ds_Gla2000plus.dataSet.Copy(), false, false);
            cbSett_InventoryMissing_GLAID.SelectedValue = SettingsFromDB.Sett_InventoryMissing_GLAID;
            chk_settShowItemPartnNoOnsalesInvoice.Checked = SettingsFromDB.SettMain_ShowItemPartnNoOnsalesInvoice;

            chk_settBankContinuesInsert.Checked = SettingsFromDB.SettMain_BankContinuesInsert;

            Functions.FillMultiColumnCombo(cbSett_Barion_GLAID, "Gla2000Plus", "GlaID|Name", ds_Gla2000plus.dataSet.Copy(), false, false);
            cbSett_Barion_GLAID.SelectedValue = SettingsFromDB.Sett_Barion_GLAID;
            Functions.FillMultiColumnCombo(cbSett_Barion_GLAID_EUR, "Gla2000Plus", "GlaID|Name", ds_Gla2000plus.dataSet.Copy(), false, false);
            cbSett_Barion_GLAID_EUR.SelectedValue = SettingsFromDB.Sett_Barion_GLAID_EUR;

            txtBARION_COMMENT_SEPERATOR.Text = SettingsFromDB.Sett_BarionImportSepparatorString;
            cbSett_OverpayOnInvoiceGLA.Checked = SettingsFromDB.Sett_OverpayOnInvoiceGLA;
            Functions.FillMultiColumnCombo(cbSett_PurchaseLineSplit_GlaID, "Gla2000Plus", "GlaID|Name", ds_Gla2000plus.dataSet.Copy(), false, false);
            cbSett_PurchaseLineSplit_GlaID.SelectedValue = SettingsFromDB.Sett_PurchaseLineSplit_GlaID;

            chk_settInsertInvoiceRoundingLine.Checked = SettingsFromDB.Sett_InsertInvoiceRoundingLine;
            chk_settVatCodeMustOnSalesInvoice.Checked = SettingsFromDB.Sett_VatCodeMustOnSalesInvoice;
            chk_settUsedecimalsAtInvoiceRecording.Checked = SettingsFromDB.Sett_UsedecimalsAtInvoiceRecording;
            chkDisplayItemGroupGroupingItems.Checked = SettingsFromDB.Sett_DisplayItemGroupGroupingItems;

            // The VAT key combo is filled and given its value in consecutive lines, unlike the
            // payment terms combo, whose value is set well after its fill.
            Functions.FillMultiColumnCombo(cbxVatKeys, "VatKeyDescr", "VatKey|VatKeyDescription", GV.gv.ds_VatKeyDescr.dataSet.Copy(), false, true);
            Functions.SetComboValue(cbxVatKeys, SettingsFromDB.Sett_DefaultVatKeyHotelEvents);
            nCompartmentBookingInactivityMinutes.Value = SettingsFromDB.SettMain_UsageInactivityMinutes;
            chkCompartmentBookingSaveCleaningStatistics.Checked = SettingsFromDB.SettMain_SaveUsageStatistics;
            chkSettMain_UsePartnerCheck.Checked = SettingsFromDB.SettMain_UsePartnerCheck;
            chk_Sett_PutBankImportEqualizationOnOldestInvoice.Checked = SettingsFromDB.Sett_PutBankImportEqualizationOnOldestInvoice;
            chkSett_InsertContractNoInSibscrInvoiceComment.Checked = SettingsFromDB.Sett_InsertContractNoInSibscrInvoiceComment;
            // This sets the payment terms combo that was filled at the top of the method.
            Functions.SetComboValue(cbPayTermsForSubscriptionInvoice, SettingsFromDB.Sett_PaytermForSubscriptionInvoice);
            txtInvoiceSeparatorChars.Text = SettingsFromDB.Sett_InvoiceImportWnSpecialChar;
            chkMonthnamesOnsPartnerSubscriptionInvoiceLines.Checked = SettingsFromDB.Sett_MonthnamesOnPartnerSubscrInvoiceLines;
            chkSett_ContractisRequiredAtSalesInvoice.Checked = SettingsFromDB.Sett_ContractisRequiredAtSalesInvoice;
            chkDisplayItemLocationCodeOnReport.Checked = SettingsFromDB.Sett_ItemLocationCodeDisplayedOnReport;

            // A stored -1 leaves the box untouched rather than clearing it. Any other value, 0
            // included, is written as text.
            if (SettingsFromDB.Sett_InvoiceDisplayMonthNumber != -1)
                txtsett_InvoiceDisplayMonthNumber.Text = SettingsFromDB.Sett_InvoiceDisplayMonthNumber.ToString();

            chkSett_DisplayItemLocationCodeOnDeliveryLetter.Checked = SettingsFromDB.Sett_DisplayItemLocationCodeOnDeliveryLetter;

            chSett_UseWorknumberInInvoiceHeaders.Checked = SettingsFromDB.Sett_UseWorknumberInInvoiceHeaders;
            chkSett_WorkNumberMandatory.Checked = SettingsFromDB.Sett_WorkNumberMandatory;
            chk_settSubscriptionInvoicesAutoAccunt.Checked = SettingsFromDB.Sett_SubscriptionInvoicesAutoAccunt;

            chk_settSett_DisplaySalesInvoiceFooter.Checked = SettingsFromDB.Sett_DisplaySalesInvoiceFooter;

            chk_settSett_Dll_Oss_14char.Checked = SettingsFromDB.Sett_Dll_Oss_14char;

            chk_settOneReceiptOnPage.Checked = SettingsFromDB.Sett_OneReceiptOnPage;

            chk_settSettPartnerIDOnsalesInvoice.Checked = SettingsFromDB.Sett_PartnerIDOnsalesInvoice;
            chk_settSettVatDateOnsalesInvoice.Checked = SettingsFromDB.Sett_VatDateOnsalesInvoice;
            chk_settCustomerN0AsDeliveryLetterNoOnSalesInvoice.Checked = SettingsFromDB.Sett_CustomerN0AsDeliveryLetterNoOnSalesInvoice;
            chk_settUseDateSpecificTitlePrice.Checked = SettingsFromDB.Sett_UseDateSpecificTitlePrice;
            chk_settDisplayVatGroupingOnSalesInvoice.Checked = SettingsFromDB.Sett_DisplayVatGroupingOnSalesInvoice;
            chk_settDisplayUnpaidAmounOnSalesInvoice.Checked = SettingsFromDB.Sett_DisplayUnpaidAmounOnSalesInvoice;
            chk_settHideLCYAmountFromInvoiceTotal.Checked = SettingsFromDB.Sett_HideLCYAmountFromInvoiceTotal;
            chk_settSett_RememberSalesInvoiceDates.Checked = SettingsFromDB.Sett_RememberSalesInvoiceDates;
            chk_settSett_DisplayAddressInPartnerFind.Checked = SettingsFromDB.Sett_DisplayAddressInPartnerFind;
            chk_settDisplayPostingDateOnSalesInvoice.Checked = SettingsFromDB.Sett_DisplayPostingDateOnSalesInvoice;
            chk_settSett_TransferDeliveryLetterMustBeSigned.Checked = SettingsFromDB.Sett_TransferDeliveryLetterMustBeSigned;
            chk_settSett_AccountEndProductTakeIn.Checked = SettingsFromDB.Sett_AccountEndProductTakeIn;
            // "EN" selects the first item. Every other value, including null or an empty string,
            // selects the second item, because the string comparison does not throw on null.
            if (SettingsFromDB.Sett_InvoiceSecondLanguage == "EN")
                cbSett_InvoiceSecondLanguage.SelectedIndex = 0;
            else
                cbSett_InvoiceSecondLanguage.SelectedIndex = 1;
            chkSett_SalesInvoiceDisplayVatList.Checked = SettingsFromDB.Sett_SalesInvoiceDisplayVatList;
            chk_settSalesInvoiceDisplayIdentification.Checked = SettingsFromDB.Sett_salesInvoiceDisplayIdentification;
            chk_settAvailablestockforallwarehouses.Checked = SettingsFromDB.Sett_availablestockforallwarehouses;
            chk_settdisplayweightondeliveryletter.Checked = SettingsFromDB.Sett_displayweightondeliveryletter;
            chk_settdisplayworknumberoneq.Checked = SettingsFromDB.Sett_displayworknumberoneq;
            chk_setsett_shownetonoss.Checked = SettingsFromDB.Sett_shownetonoss;
            chk_setsett_trasferosscomment.Checked = SettingsFromDB.Sett_trasferosscomment;
            chk_settsalesInvoiceCustomerBankBigger.Checked = SettingsFromDB.Sett_salesInvoiceCustomerBankBigger;
            chk_settdisplayordernronsalesinvoice.Checked = SettingsFromDB.Sett_displayordernronsalesinvoice;
            chk_settdisplayexchangerateonsalesinvoce.Checked = SettingsFromDB.Sett_displayexchangerateonsalesinvoce;
            

            // The stored number selects one of three radio buttons: 0 for none, 1 for net, 2 for
            // gross. Any other value checks no button and leaves the radio group as it was before
            // Setup ran.
            switch (SettingsFromDB.Sett_displaypricesondeliveryletter)
	        {
                case 0:
                    rbnone.Checked = true;
                    break;
                case 1:
                    rbnetto.Checked = true;
                    break;
                case 2:
                    rbbrutto.Checked = true;
                    break;
                default:
                    break;
	        }
            chk_settParterVatStrongerThenItemPurchaseVat.Checked = SettingsFromDB.Sett_ParterVatStrongerThenItemPurchaseVat;
            chk_settDisplayPartnerPhoneOnSlaesInvAndDeliveryLetter.Checked = SettingsFromDB.Sett_DisplayPartnerPhoneOnSlaesInvAndDeliveryLetter;
            chk_settModifyUnitcostAndVatForStockPH.Checked = SettingsFromDB.Sett_ModifyUnitcostAndVatForStockPH;
            chk_settUse12FontForSLDescription.Checked = SettingsFromDB.Sett_Use12FontForSLDescription;
            chk_settCheckQuantOnWorkDocDetail.Checked = SettingsFromDB.sett_checkquantonworkdoc;

            // These three checkboxes carry the e-invoice, authentication and file archive
            // switches. The e-invoice checkbox was already enabled or disabled for the user at the
            // start of the method.
            chkSettUseEInvoice.Checked = SettingsFromDB.sett_use_e_invoice;
            chkSett_Use_Authentication.Checked = SettingsFromDB.sett_use_authentication;
            chkSett_Use_File_Archive.Checked = SettingsFromDB.sett_use_file_archive;
            
            // Stores the all-partners value as loaded, in a field separate from the checkbox, so
            // it keeps that value even after the user changes the box.
            Original_e_invoice_all_partners_value = SettingsFromDB.sett_e_invoice_all_partners;
            chkSett_e_invoice_all_partners.Checked = SettingsFromDB.sett_e_invoice_all_partners;
            // The all-partners box is enabled from the e-invoice checkbox's loaded state. This
            // line does nothing later to follow changes the user makes to that checkbox.
            chkSett_e_invoice_all_partners.Enabled = chkSettUseEInvoice.Checked;

            tb_sett_xml_inv_invoice_newline_char.Text = SettingsFromDB.sett_invoice_newline_char;
            chkSett_point_dateseparator_grid_export.Checked = SettingsFromDB.sett_point_dateseparator_grid_export;
            chkSett_use_executive_when_authenticating_documents.Checked = SettingsFromDB.sett_use_executive_when_authenticating_documents;
            chkSett_hide_employer_taxes_on_payroll.Checked = SettingsFromDB.sett_hide_employer_taxes_on_payroll;
            chksett_displaylinesonsalesinvoiceform.Checked = SettingsFromDB.sett_displaylinesonsalesinvoiceform;
            chkSett_Detailed_Slesinvoice_Grid.Checked = SettingsFromDB.sett_detailedslesinvoicegrid;
            txtSett_e_invoice_email_template.Text = SettingsFromDB.sett_e_invoice_email_template;
            txtSett_e_invoice_email_address.Text = SettingsFromDB.sett_e_invoice_email_from_address;
            txtSett_e_invoice_email_server_address.Text = SettingsFromDB.sett_e_invoice_email_server_address;
            // The port and the per-minute limit are written with ToString() and no sentinel check,
            // unlike the service document port at 223, so a stored 0 appears as "0".
            txtSett_e_invoice_email_server_port.Text = SettingsFromDB.sett_e_invoice_email_server_port.ToString();
            txtSett_e_invoice_email_server_username.Text = SettingsFromDB.sett_e_invoice_email_server_username;
            // The e-invoice mail server password is put into the text box as plain text, in the
            // same way as the service document password at 219.
            txtSett_e_invoice_email_server_password.Text = SettingsFromDB.sett_e_invoice_email_server_password;
            txtSett_e_invoice_email_secondary_to_address.Text = SettingsFromDB.sett_e_invoice_email_secondary_to_address;
            txtSett_e_invoice_email_max_per_minute.Text = SettingsFromDB.sett_e_invoice_email_max_per_minute.ToString();
            txt_Sett_e_invoice_email_subject.Text = SettingsFromDB.sett_e_invoice_email_subject;


            chkSett_e_invoice_email_sending.Checked = SettingsFromDB.sett_e_invoice_email_sending;
            chkSett_e_invoice_email_server_tls.Checked = SettingsFromDB.sett_e_invoice_email_server_tls;
            chkSett_bankjournal_partnersearch_text.Checked = SettingsFromDB.sett_bankjournal_partnersearch_text;
            chk_Sett_Check_Purchaser_Aprooval_Onstart.Checked = SettingsFromDB.sett_check_purchaser_aprooval_onstart;
            chk_sett_copy_item_extra_data.Checked = SettingsFromDB.sett_copy_item_extra_data;
            cbSett_salesOrderType.SelectedIndex = SettingsFromDB.Sett_SalesOrderType;
            // The own email server switch comes from a sett1_-prefixed field, while the BillCity
            // key below comes from a settmain_ field. These are read directly, like the other
            // SettingsFromDB values.
            chkSettUseOwnEmailServer.Checked = SettingsFromDB.sett1_use_own_email_server;
            tbBillCityAPIKey.Text = SettingsFromDB.settmain_billcity_apikey;
            // Records the pay mode and copy count as "mode;copies", using the pay mode combo's
            // index plus one and the number in the translated copy text box. GetObjValInt is
            // passed a fallback of 1 for each part, and index 0 with text "2" gives "1;2". Neither
            // control is set in this method, so the string reflects whatever they hold when Setup
            // runs.
            InvRepPayModeAndCopyNrOnLoad = FinFunc.GetObjValInt(this.cbxInvRepPayMode.SelectedIndex + 1, 1) + ";" + FinFunc.GetObjValInt(this.text_Sett_InvoiceCopyNr_Translated.Text, 1);
            #endregion
        }
    }
}
