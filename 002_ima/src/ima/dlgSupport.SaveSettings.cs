/*
 * Saves the support dialog's settings to the database when the save button is pressed. The handler
 * opens one transaction through DBUtils and reuses a single command object for a chain of UPDATE
 * statements. First it writes the server_settings row in the main database, then system_settings,
 * then the shipment-accounting and autoprint tables. After that it passes each bulk-print grid row
 * on and runs a few follow-up statements that depend on checkboxes or on confirmation prompts. It
 * writes a log row when the pay-mode and copy-number pair has changed since load. It commits at
 * the end and rolls everything back on any exception.
 */
using System;
using System.Windows.Forms;
using Utils;
using Microsoft.Win32;
using DatabaseUtils;
using MySql.Data.MySqlClient;
using ima.Properties;
using GV;


namespace ima
{
    public partial class dlgSupport : Repository.dlgLeftMenuBase
    {
        /// <summary>
        /// Runs every save step inside one try block so that a single commit or rollback covers
        /// them all. The command's parameter collection is cleared between the big statements
        /// because each statement binds its own set of named placeholders. DialogResult is set to
        /// OK only after Commit succeeds, so on failure the dialog stays open with the user's edits
        /// intact.
        /// </summary>
        void btnSave_Click(object sender, EventArgs e)
        {
            // Any exception thrown by a helper, a conversion or ExecuteNonQuery jumps straight to
            // the catch block, which rolls back every statement already run through
            // DBUtils.dbTransaction.
            try
            {
                // Opens the transaction that DBUtils.dbTransaction exposes below. Every command
                // that is given that transaction is held until DBUtils.Commit or DBUtils.Rollback
                // at the end.
                Utils.Definitions.TTransactionStruct ss = DBUtils.BeginTransaction();
                // One command object is reused for all the fixed-table updates that follow. Its
                // CommandText and Parameters are replaced or cleared step by step, so the order of
                // the assignments below matters.
                MySqlCommand cmd = DBUtils.CommandUpdate();

                // upadate tabela server_settings al DB general
                cmd.CommandText = "UPDATE " + GV.gv.IMA_MainDBName + ".server_settings ";
                // The table name is qualified with GV.gv.IMA_MainDBName, so this row lives in the
                // main database rather than the connection's default one. Every ?_ name in this
                // text must match, character for character, a parameter added below.
                cmd.CommandText += "SET server_name = ?_server_name, ";
                cmd.CommandText += " active = ?_active, ";
                cmd.CommandText += " chbAutoMemorySetting = ?_chbAutoMemorySetting, ";
                cmd.CommandText += " CheckNewVersionMinutes = ?_CheckNewVersionMinutes, ";
                cmd.CommandText += " InitialCatalog = ?_InitialCatalog, ";
                cmd.CommandText += " chbKeyboardButton = ?_chbKeyboardButton, ";
                cmd.CommandText += " KeyboardProgram = ?_KeyboardProgram, ";
                cmd.CommandText += " chbKeyPadButton = ?_chbKeyPadButton, ";
                cmd.CommandText += " ApplicationLog = ?_ApplicationLog, ";
                cmd.CommandText += " DataSource = ?_DataSource, ";
                // Fragments end or begin with a comma so the joined SET list has exactly one comma
                // between assignments. When adding a column, keep that pattern or the statement
                // fails to parse.
                cmd.CommandText += " DataSource_Ima = ?_DataSource_Ima ";
                cmd.CommandText += " , MaxEmailSendPerDay = ?_MaxEmailSendPerDay ";
                cmd.CommandText += " , DirectoryEmailTemplates = ?_DirectoryEmailTemplates ";
                cmd.CommandText += " , DirectoryEmailPDFInvoices = ?_DirectoryEmailPDFInvoices ";
                cmd.CommandText += " , chbEcrMachine = ?_chbEcrMachine ";
                cmd.CommandText += " , ComPortEcrTimeOut = ?_ComPortEcrTimeOut ";
                cmd.CommandText += " , RemoteServerEcr = ?_RemoteServerEcr ";
                cmd.CommandText += " , chbKeysActive = ?_chbKeysActive ";
                cmd.CommandText += " , ChboxServerTranslateActive = ?_ChboxServerTranslateActive ";
                cmd.CommandText += " , KeyPadProgram = ?_KeyPadProgram ";
                cmd.CommandText += " , chbxComPortEcrOpenPosWhenFree = ?_chbxComPortEcrOpenPosWhenFree ";
                cmd.CommandText += " , chbxSilentNoPrint = ?_chbxSilentNoPrint ";
                cmd.CommandText += " , chbPrintWorkDate = ?_chbPrintWorkDate ";
                // Only the row with id 1 is updated, so server_settings is treated as a single-row
                // settings table here.
                cmd.CommandText += "  where id = 1";

                // Each placeholder in the SET list gets one parameter built by a DBUtils helper
                // that matches the column type: string, bool or Int32. The order of these Add
                // calls does not have to follow the SQL order because binding is by name.
                MySqlParameter param_server_name = cmd.Parameters.Add(DBUtils.GetDBParamString("?_server_name", this.txtbxServerName.Text));
                MySqlParameter param_active = cmd.Parameters.Add(DBUtils.GetDBParamBool("?_active", this.chbxActive.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?_chbAutoMemorySetting", this.chbAutoMemorySetting.Checked));
                // The control's Value is passed through FinFunc.GetObjValInt with 5 as its second
                // argument before the Int32 parameter is built.
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("?_CheckNewVersionMinutes", FinFunc.GetObjValInt(text_CheckNewVersionMinutes.Value, 5)));
                MySqlParameter param_ApplicationLog = cmd.Parameters.Add(DBUtils.GetDBParamBool("?_ApplicationLog", this.txtbx_ApplicationLog.Checked));
                MySqlParameter param_chbEcrMachine = cmd.Parameters.Add(DBUtils.GetDBParamBool("?_chbEcrMachine", cbxEcrMachine.Checked));
                // chbKeysActive stores the combo's SelectedIndex, an integer, not a checkbox
                // state. With nothing selected, WinForms reports -1, and that value is passed as
                // is.
                MySqlParameter param_chbKeysActive = cmd.Parameters.Add(DBUtils.GetDBParamInt32("?_chbKeysActive", this.comboBoxKeysType.SelectedIndex));

                cmd.Parameters.Add(DBUtils.GetDBParamBool("?_chbKeyboardButton", this.chbKeyboardButton.Checked));

                MySqlParameter param_chbKeyPadButton = cmd.Parameters.Add(DBUtils.GetDBParamBool("?_chbKeyPadButton", this.chbKeyPadButton.Checked));

                MySqlParameter param_KeyboardProgram = cmd.Parameters.Add(DBUtils.GetDBParamString("?_KeyboardProgram", this.txtbxKeyboardProgram.Text));
                MySqlParameter param_KeyPadProgram = cmd.Parameters.Add(DBUtils.GetDBParamString("?_KeyPadProgram", this.txtbxKeyPadProgram.Text));

                // The timeout control's Value is passed directly, and conversion to an integer is
                // left to GetDBParamInt32.
                MySqlParameter param_ComPortEcrTimeOut = cmd.Parameters.Add(DBUtils.GetDBParamInt32("?_ComPortEcrTimeOut", text_ComPortEcrTimeOut.Value));
                MySqlParameter param_RemoteServerEcr = cmd.Parameters.Add(DBUtils.GetDBParamBool("?_RemoteServerEcr", cmbxRemoteServerEcr.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?_chbxComPortEcrOpenPosWhenFree", cbxComPortEcrOpenPosWhenFree.Checked));

                // Convert.ToInt32 on a decimal rounds to the nearest even integer on ties. For
                // example, 2.5 would be stored as 2 and 3.5 as 4.
                MySqlParameter param_MaxEmailSendPerDay = cmd.Parameters.Add(DBUtils.GetDBParamInt32("?_MaxEmailSendPerDay", Convert.ToInt32(nmrupd_MaxEmailSendPerDay.Value)));

                MySqlParameter param_DirectoryEmailTemplates = cmd.Parameters.Add(DBUtils.GetDBParamString("?_DirectoryEmailTemplates", txtbxDirectoryEmailTemplates.Text));
                MySqlParameter param_DirectoryEmailPDFInvoices = cmd.Parameters.Add(DBUtils.GetDBParamString("?_DirectoryEmailPDFInvoices", txtbxDirectoryEmailPDFInvoices.Text));

                MySqlParameter param_InitialCatalog = cmd.Parameters.Add(DBUtils.GetDBParamString("?_InitialCatalog", this.txtbxInitialCatalog.Text));
                MySqlParameter param_DataSource = cmd.Parameters.Add(DBUtils.GetDBParamString("?_DataSource", this.txtbxDataSource.Text));

                MySqlParameter param_DataSource_Ima = cmd.Parameters.Add(DBUtils.GetDBParamString("?_DataSource_Ima", this.txtbxDataSource_Ima.Text));

                MySqlParameter param_chbxSilentNoPrint = cmd.Parameters.Add(DBUtils.GetDBParamBool("?_chbxSilentNoPrint", cbxSilentNoPrint.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?_ChboxServerTranslateActive", cbxServerTranslateActive.Checked));
                MySqlParameter param_chbPrintWorkDate = cmd.Parameters.Add(DBUtils.GetDBParamBool("?_chbPrintWorkDate", this.cbxPrintWorkDate.Checked));

                // The command is attached to the open transaction before it runs, so the
                // server_settings update can still be rolled back by the catch block.
                cmd.Transaction = DBUtils.dbTransaction;
                // The affected-row count is captured but not checked. If no row with id 1 exists,
                // the statement succeeds silently.
                int a = cmd.ExecuteNonQuery();

                // upadate tabela system_settings
                cmd.Parameters.Clear();


                ///////////////////
                cmd.CommandText = "update system_settings set ";
                // Placeholders here mostly use a bare ? prefix, with a few using ?_. The parameter
                // names added below follow the same spelling, so a new column must copy the exact
                // form used in both places.
                cmd.CommandText += " Sett_InvDefCurrencyName = ?Sett_InvDefCurrencyName, ";
                cmd.CommandText += " Sett_PriceQuantRoundToPrint = ?Sett_PriceQuantRoundToPrint, ";
                cmd.CommandText += " Sett_QuantityNrRound = ?Sett_QuantityNrRound, ";
                cmd.CommandText += " Sett_SimpleRepTemplate = ?Sett_SimpleRepTemplate, ";
                cmd.CommandText += " Sett_InvRepTemplate = ?Sett_InvRepTemplate, ";
                cmd.CommandText += " chbUseProdDepAttrib = ?chbUseProdDepAttrib, ";
                cmd.CommandText += " ProductDepTemplate1 = ?ProductDepTemplate1, ";
                cmd.CommandText += " IntervalSeconds = ?IntervalSeconds, ";
                cmd.CommandText += " chbIncIDinvoiceRows = ?chbIncIDinvoiceRows, ";
                cmd.CommandText += " chbValueInDocCurrency = ?chbValueInDocCurrency, ";
                cmd.CommandText += " chbAfisTotalValueInCurrency = ?chbAfisTotalValueInCurrency, ";
                cmd.CommandText += " chbAfisTotalValueInLei = ?chbAfisTotalValueInLei, ";
                cmd.CommandText += " chbArieServirePret = ?chbArieServirePret, ";
                cmd.CommandText += " chbPretUnitarBezVAT = ?chbPretUnitarBezVAT, ";
                cmd.CommandText += " chbPretUnitarCuVAT = ?chbPretUnitarCuVAT, ";
                cmd.CommandText += " chbNoPrintPaymentInDoc = ?chbNoPrintPaymentInDoc, ";
                cmd.CommandText += " chbPrintCatalogNr = ?chbPrintCatalogNr, ";
                cmd.CommandText += " Coeficient_RON_Euro = ?Coeficient_RON_Euro, ";
                cmd.CommandText += " NomenclatureLineSeparator = ?NomenclatureLineSeparator, ";
                cmd.CommandText += " TimerShowNowInTitleBar = ?TimerShowNowInTitleBar, ";
                cmd.CommandText += " PrintInvoiceDocForEachInvoice = ?PrintInvoiceDocForEachInvoice, ";
                cmd.CommandText += " InvoiceInitialNumber = ?InvoiceInitialNumber, ";
                cmd.CommandText += " AutomatedBarcodeByCategory = ?AutomatedBarcodeByCategory, ";
                cmd.CommandText += " InvoiceCopyNr = ?InvoiceCopyNr, ";
                cmd.CommandText += " OpenSetInvoiceProductFilter = ?OpenSetInvoiceProductFilter, ";
                cmd.CommandText += " OpenSetInvoiceProductGroup = ?OpenSetInvoiceProductGroup, ";
                cmd.CommandText += " chbDoubleXtimesPrintInvoice = ?chbDoubleXtimesPrintInvoice, ";
                cmd.CommandText += " chbEmployeeInOutTime = ?chbEmployeeInOutTime, ";
                cmd.CommandText += " EncodePwd = ?EncodePwd, ";
                cmd.CommandText += " InvRepPayMode = ?InvRepPayMode, ";
                cmd.CommandText += " ManualArtAlgorithm = ?ManualArtAlgorithm, ";
                cmd.CommandText += " chbFirstEditManualProduct = ?chbFirstEditManualProduct, ";
                cmd.CommandText += " chbPreventSaleHighBefore30 = ?chbPreventSaleHighBefore30, ";
                cmd.CommandText += " chbDontPlayMusic = ?chbDontPlayMusic, ";
                cmd.CommandText += " chbPriceListModeNomPriceVAT = ?chbPriceListModeNomPriceVAT, ";
                cmd.CommandText += " BarcodeReadCharInterval = ?BarcodeReadCharInterval, ";
                cmd.CommandText += " chbHiddenPriceNoValuePrice = ?chbHiddenPriceNoValuePrice, ";
                cmd.CommandText += " chbWorkBulgarianLayout = ?chbWorkBulgarianLayout, ";
                cmd.CommandText += " UnitMeasurePresetCode = ?UnitMeasurePresetCode, ";
                cmd.CommandText += " ProductVatRateCode = ?ProductVatRateCode, ";
                cmd.CommandText += " SettPurchasePriceVATinclude = ?SettPurchasePriceVATinclude, ";
                cmd.CommandText += " chbETransactionCreateTableIMA = ?chbETransactionCreateTableIMA, ";
                cmd.CommandText += " ETrans_PartnerIdX = ?ETrans_PartnerIdX, ";
                cmd.CommandText += " ETrans_CashierX = ?ETrans_CashierX, ";
                cmd.CommandText += " ETrans_SupplierX = ?ETrans_SupplierX, ";
                cmd.CommandText += " Sett_EqTitleId_GDRP = ?Sett_EqTitleId_GDRP, ";
                cmd.CommandText += " MaxRowsOnTheInvoicePaper = ?MaxRowsOnTheInvoicePaper, ";
                cmd.CommandText += " MinRowsOnTheInvoicePaper = ?MinRowsOnTheInvoicePaper, ";
                cmd.CommandText += " chbIncludeExpiredAttribInInvInitialValue = ?chbIncludeExpiredAttribInInvInitialValue, ";
                cmd.CommandText += " chbChoosePrCurrentPosition = ?chbChoosePrCurrentPosition, ";
                cmd.CommandText += " chbPrintPriceWithVAT = ?chbPrintPriceWithVAT, ";
                cmd.CommandText += " chbWorkSecondaryScreen = ?chbWorkSecondaryScreen, ";
                cmd.CommandText += " Sett_TranslatedInvoiceCopyNr = ?Sett_TranslatedInvoiceCopyNr, ";
                cmd.CommandText += " chbPrintVatCode = ?chbPrintVatCode, ";
                cmd.CommandText += " chbPrintCommonUnitMeasureForFiscalBon = ?chbPrintCommonUnitMeasureForFiscalBon, ";
                cmd.CommandText += " FiscalMachineCanPrintUnderTotalIfAmountNegative = ?FiscalMachineCanPrintUnderTotalIfAmountNegative, ";
                // From here some placeholders switch to the ?_ prefix. ?_chbExportInvoices, for
                // instance, must be added with that exact name or the server reports an unknown
                // parameter.
                cmd.CommandText += " chbExportInvoices = ?_chbExportInvoices, ";
                cmd.CommandText += " TranslateConnectionString = ?_TranslateConnectionString, ";
                cmd.CommandText += " PasswordChars = ?_PasswordChars, ";
                cmd.CommandText += " TransactionDate = ?_TransactionDate, ";
                cmd.CommandText += " Sett_Mode = ?Sett_Mode, ";
                cmd.CommandText += " chbxRepCurRangeInvClosed = ?_chbxRepCurRangeInvClosed, ";
                cmd.CommandText += " ChbxRepCurDaysInvIncorrect = ?_ChbxRepCurDaysInvIncorrect, ";
                cmd.CommandText += " chbxRowsCDCO_NoClosePeriod = ?_chbxRowsCDCO_NoClosePeriod, ";
                cmd.CommandText += " ChbxRowsInvSimple_InvertedValForNegativeProd = ?_ChbxRowsInvSimple_InvertedValForNegativeProd, ";
                cmd.CommandText += " syst_seller_inv = ?_syst_seller_inv, ";
                cmd.CommandText += " syst_seller_giveback = ?_syst_seller_giveback, ";
                cmd.CommandText += " syst_seller_paid = ?_syst_seller_paid, ";
                cmd.CommandText += " Sett_ExportBarcodeTxt = ?Sett_ExportBarcodeTxt, ";
                cmd.CommandText += " chbInvoiceHaveShipping = ?chbInvoiceHaveShipping, ";
                cmd.CommandText += " LockCashierRoleOnBonSale = ?LockCashierRoleOnBonSale, ";
                cmd.CommandText += " OpenCloseCashierWhenPrintZReport = ?OpenCloseCashierWhenPrintZReport, ";
                cmd.CommandText += " DontUseOneDayForZreport = ?DontUseOneDayForZreport, ";
                // Sett_Flag01 to Sett_Flag31 are generic boolean slots. Each is fed from the
                // checkbox whose name carries the same number, cbxSettFlagNN.
                cmd.CommandText += " Sett_Flag01 = ?Sett_Flag01, Sett_Flag02 = ?Sett_Flag02, Sett_Flag03 = ?Sett_Flag03, Sett_Flag04 = ?Sett_Flag04, ";
                cmd.CommandText += " Sett_Flag05 = ?Sett_Flag05, Sett_Flag06 = ?Sett_Flag06, Sett_Flag07 = ?Sett_Flag07, Sett_Flag08 = ?Sett_Flag08, ";
                cmd.CommandText += " Sett_Flag09 = ?Sett_Flag09, Sett_Flag10 = ?Sett_Flag10, Sett_Flag11 = ?Sett_Flag11, Sett_Flag12 = ?Sett_Flag12, ";
                cmd.CommandText += " Sett_Flag13 = ?Sett_Flag13, Sett_Flag14 = ?Sett_Flag14, Sett_Flag15 = ?Sett_Flag15, Sett_Flag16 = ?Sett_Flag16, ";
                cmd.CommandText += " Sett_Flag17 = ?Sett_Flag17, Sett_Flag18 = ?Sett_Flag18, Sett_Flag19 = ?Sett_Flag19, Sett_Flag20 = ?Sett_Flag20, ";
                cmd.CommandText += " Sett_Flag21 = ?Sett_Flag21, Sett_Flag22 = ?Sett_Flag22, Sett_Flag23 = ?Sett_Flag23, Sett_Flag24 = ?Sett_Flag24, ";
                cmd.CommandText += " Sett_Flag25 = ?Sett_Flag25, Sett_Flag26 = ?Sett_Flag26, Sett_Flag27 = ?Sett_Flag27, Sett_Flag28 = ?Sett_Flag28, ";
                cmd.CommandText += " Sett_Flag29 = ?Sett_Flag29, Sett_Flag30 = ?Sett_Flag30, Sett_Flag31 = ?Sett_Flag31, ";
                cmd.CommandText += " Sett_ExportBarcodeTxt_DelimitatorString = ?Sett_ExportBarcodeTxt_DelimitatorString, ";
                cmd.CommandText += " OpenSetShipmentAccountingFilter = ?OpenSetShipmentAccountingFilter, ";
                cmd.CommandText += " Sett_ExportBarcodeTxt_Folder = ?Sett_ExportBarcodeTxt_Folder, ";
                cmd.CommandText += " Sett_ExportBarcodeTxt_Filename_Base = ?Sett_ExportBarcodeTxt_Filename_Base, ";
                cmd.CommandText += " Sales_VAT_Report_SplitPrint_MaxRows = ?Sales_VAT_Report_SplitPrint_MaxRows, ";
                cmd.CommandText += " ComPortEcrDelayAfterOpenPort = ?_ComPortEcrDelayAfterOpenPort, ";
                cmd.CommandText += " DelegateDate = ?DelegateDate, ";
                cmd.CommandText += " DirectoryEmailXML = ?_DirectoryEmailXML, ";
                // Sett_Text01 to Sett_Text09, Sett_Value01 to Sett_Value12 and Sett_Number01 are
                // generic slots filled from numbered text boxes and combos further down.
                cmd.CommandText += " Sett_Text01 = ?Sett_Text01, Sett_Text02 = ?Sett_Text02, Sett_Text03 = ?Sett_Text03, ";
                cmd.CommandText += " Sett_Text04 = ?Sett_Text04, Sett_Text05 = ?Sett_Text05, Sett_Text06 = ?Sett_Text06, ";
                cmd.CommandText += " Sett_Text07 = ?Sett_Text07, Sett_Text08 = ?Sett_Text08, Sett_Text09 = ?Sett_Text09, ";
                cmd.CommandText += " Sett_EqTitleId_Invoice = ?Sett_EqTitleId_Invoice, ";
                cmd.CommandText += " Sett_EqTitleId_Giveback = ?Sett_EqTitleId_Giveback, ";
                cmd.CommandText += " Sett_EqTitleId_Determinari = ?Sett_EqTitleId_Determinari, ";
                cmd.CommandText += " Sett_EqTitleId_NP = ?Sett_EqTitleId_NP, ";
                cmd.CommandText += " Sett_EqTitleId_OrdInc = ?Sett_EqTitleId_OrdInc, ";
                cmd.CommandText += " Sett_EqTitleId_OrdDep = ?Sett_EqTitleId_OrdDep, ";
                cmd.CommandText += " Sett_EqTitleId_OrdDepInterne = ?Sett_EqTitleId_OrdDepInterne, ";
                cmd.CommandText += " Sett_EqTitleId_VarCost = ?Sett_EqTitleId_VarCost, ";
                cmd.CommandText += " Sett_EqTitleId_Achizitie = ?Sett_EqTitleId_Achizitie, ";
                cmd.CommandText += " Sett_EqTitleId_Offer = ?Sett_EqTitleId_Offer, ";
                cmd.CommandText += " Sett_EqTitleId_OfferDoc = ?Sett_EqTitleId_OfferDoc, ";
                cmd.CommandText += " Sett_EqTitleId_WPIn = ?Sett_EqTitleId_WPIn, ";
                cmd.CommandText += " Sett_EqTitleId_WPOut = ?Sett_EqTitleId_WPOut, ";
                cmd.CommandText += " Sett_EqTitleId_WPCoretii = ?Sett_EqTitleId_WPCoretii, ";
                cmd.CommandText += " Sett_EqTitleId_WPInventory = ?Sett_EqTitleId_WPInventory, ";
                cmd.CommandText += " Sett_EqTitleId_DepartIn = ?Sett_EqTitleId_DepartIn, ";
                cmd.CommandText += " Sett_EqTitleId_DepartOut = ?Sett_EqTitleId_DepartOut, ";
                cmd.CommandText += " Sett_Value01 = ?Sett_Value01, Sett_Value02 = ?Sett_Value02, Sett_Value03 = ?Sett_Value03, ";
                cmd.CommandText += " Sett_Value04 = ?Sett_Value04, Sett_Value05 = ?Sett_Value05, Sett_Value06 = ?Sett_Value06, ";
                cmd.CommandText += " Sett_Value07 = ?Sett_Value07, Sett_Value08 = ?Sett_Value08, Sett_Value09 = ?Sett_Value09, ";
                cmd.CommandText += " Sett_Value10 = ?Sett_Value10, Sett_Value11 = ?Sett_Value11, Sett_Value12 = ?Sett_Value12, ";
                cmd.CommandText += " ComPortEcr = ?_ComPortEcr, ";
                cmd.CommandText += " ServerEcrPort = ?_ServerEcrPort, ";
                cmd.CommandText += " Sett_Number01 = ?Sett_Number01, ";
                cmd.CommandText += " Sett_EqTitleId_Proforma = ?Sett_EqTitleId_Proforma, ";
                cmd.CommandText += " Sett_EqTitleId_Delivery = ?Sett_EqTitleId_Delivery, ";
                cmd.CommandText += " Sett_EqTitleId_Purchase = ?Sett_EqTitleId_Purchase, ";
                cmd.CommandText += " Sett_EqTitleId_OrderDoc = ?Sett_EqTitleId_OrderDoc, ";
                cmd.CommandText += " Sett_EqTitleId_CashFlowInwardDoc = ?Sett_EqTitleId_CashFlowInwardDoc, ";
                cmd.CommandText += " Sett_EqTitleId_CashFlowOutwardDoc = ?Sett_EqTitleId_CashFlowOutwardDoc, ";
                // This is the last assignment, so it carries no trailing comma. Appending another
                // column requires adding a comma here first.
                cmd.CommandText += " ColorWarningInvoiceNotClosebleInactivePeriod = ?ColorWarningInvoiceNotClosebleInactivePeriod";

                // AutomatedBarcodeByCategory is saved as the combo's SelectedIndex. The
                // BiggerThanMinusOne helper receives -1 when nothing is selected.
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("?AutomatedBarcodeByCategory", cbxAutomatedBarcodeByCategory.SelectedIndex));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?chbIncIDinvoiceRows", this.chbxIncIDinvoiceRows.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?chbValueInDocCurrency", this.cbxValueInDocCurrency.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?chbAfisTotalValueInCurrency", this.cbxAfisTotalValueInCurrency.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?chbAfisTotalValueInLei", this.cbxAfisTotalValueInLei.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?chbArieServirePret", this.cbxArieServirePret.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?chbPretUnitarBezVAT", this.cbxPretUnitarBezVAT.Checked));

                // The RON/Euro coefficient is stored as the raw text of the field, not parsed to a
                // number here.
                MySqlParameter param_Coeficient_RON_Euro = cmd.Parameters.Add(DBUtils.GetDBParamString("?Coeficient_RON_Euro", this.text_Coeficient_RON_Euro.Text));

                // The value of this checkbox is also read again after the commit-bound updates to
                // decide whether purchase prices get rewritten.
                MySqlParameter param_sett_PurchasePriceVATinclude = cmd.Parameters.Add(DBUtils.GetDBParamBool("?SettPurchasePriceVATinclude", this.cbxSettPurchasePriceVATinclude.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?_chbExportInvoices", this.cbxExportInvoices.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?chbNoPrintPaymentInDoc", this.cbxNoPrintPaymentInDoc.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?chbPrintCatalogNr", this.cbxPrintCatalogNr.Checked));

                // The report template paths are stored exactly as typed.
                cmd.Parameters.Add(DBUtils.GetDBParamString("?Sett_SimpleRepTemplate", this.txtbxFrxTemplatesSimpleRep.Text));
                cmd.Parameters.Add(DBUtils.GetDBParamString("?Sett_InvRepTemplate", this.txtbxFrxTemplatesInvRep.Text));
                cmd.Parameters.Add(DBUtils.GetDBParamString("?ProductDepTemplate1", txtbxProductDepTemplate1.Text));

                // The rounding count is passed as Text, so parsing an empty or non-numeric entry
                // is left to GetDBParamInt32.
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("?Sett_QuantityNrRound", Sett_QuantityNrRound.Text));

                cmd.Parameters.Add(DBUtils.GetDBParamString("?NomenclatureLineSeparator", txtbxNomenclatureLineSeparator.Text));

                // The translation connection string is stored encrypted with
                // EncodeDecode.EncryptNew. The key is GV.gv.EncodePwd as it is in memory before
                // this save, not the EncodePwd value this same statement writes from
                // cmrxEncodePwd.
                MySqlParameter param_TranslateConnectionString = cmd.Parameters.Add(DBUtils.GetDBParamString("?_TranslateConnectionString", EncodeDecode.EncryptNew(txtbxTranslateConnectionString.Text, GV.gv.EncodePwd)));
                cmd.Parameters.Add(DBUtils.GetDBParamString("?_PasswordChars", this.txtbx_PasswordChars.Text));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("?IntervalSeconds", text_IntervalSeconds.Text));
                // TransactionDate is saved as the text of the box, with no date parsing.
                MySqlParameter param_Sett_TransactionDate = cmd.Parameters.Add(DBUtils.GetDBParamString("?_TransactionDate", txtbxTransactionDate.Text));

                cmd.Parameters.Add(DBUtils.GetDBParamBool("?TimerShowNowInTitleBar", this.cbxTimerShowNowInTitleBar.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?PrintInvoiceDocForEachInvoice", this.cbxPrintInvoiceDocForEachInvoice.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?OpenSetInvoiceProductFilter", cbxOpenSetInvoiceProductFilter.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?chbDoubleXtimesPrintInvoice", cbxDoubleXtimesPrintInvoice.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?chbEmployeeInOutTime", cbxEmployeeInOutTime.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?chbFirstEditManualProduct", cbxFirstEditManualProduct.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?chbPreventSaleHighBefore30", cbxPreventSaleHighBefore30.Checked));

                // Sett_Mode is chosen from three radio buttons: mode 0 checked gives 0, else mode
                // 1 checked gives 1, and any other state gives 2, including when neither of the
                // first two is checked.
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("?Sett_Mode", rbtnSettMode0.Checked ? 0 : (rbtnSettMode1.Checked ? 1 : 2)));

                cmd.Parameters.Add(DBUtils.GetDBParamBool("?chbIncludeExpiredAttribInInvInitialValue", cbxIncludeExpiredAttribInInvInitialValue.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?chbChoosePrCurrentPosition", this.cbxChoosePrCurrentPosition.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?chbDontPlayMusic", cbxDontPlayMusic.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?chbPriceListModeNomPriceVAT", cbxPriceListModeNomPriceVAT.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?chbPrintPriceWithVAT", cbxPrintPriceWithVAT.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?chbHiddenPriceNoValuePrice", cbxHiddenPriceNoValuePrice.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?chbWorkBulgarianLayout", cbxWorkBulgarianLayout.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?chbWorkSecondaryScreen", cbxWorkSecondaryScreen.Checked));
                // The param_ locals hold references to the added parameters. Their values are not
                // reused anywhere below.
                MySqlParameter param_chbPrintVatCode = cmd.Parameters.Add(DBUtils.GetDBParamBool("?chbPrintVatCode", this.cbxPrintVatCode.Checked));
                MySqlParameter param_chbPrintCommonUnitMeasureForFiscalBon = cmd.Parameters.Add(DBUtils.GetDBParamBool("?chbPrintCommonUnitMeasureForFiscalBon", this.cbxPrintCommonUnitMeasureForFiscalBon.Checked));

                // Index 0 stores "RON". Any other index, including -1 for no selection, stores
                // "EUR".
                cmd.Parameters.Add(DBUtils.GetDBParamString("?Sett_InvDefCurrencyName", cmbxInvDefCurrency.SelectedIndex == 0 ? "RON" : "EUR"));

                MySqlParameter param_FiscalMachineCanPrintUnderTotalIfAmountNegative = cmd.Parameters.Add(DBUtils.GetDBParamBool("?FiscalMachineCanPrintUnderTotalIfAmountNegative", this.cbxFiscalMachineCanPrintUnderTotalIfAmountNegative.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?chbETransactionCreateTableIMA", this.chbETransactionCreateTableIMA.Checked));
                MySqlParameter param_chbxRepCurRangeInvClosed = cmd.Parameters.Add(DBUtils.GetDBParamBool("?_chbxRepCurRangeInvClosed", CbxRepCurRangeInvClosed.Checked));
                MySqlParameter param_ChbxRepCurDaysInvIncorrect = cmd.Parameters.Add(DBUtils.GetDBParamBool("?_ChbxRepCurDaysInvIncorrect", cbxRepCurDaysInvIncorrect.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?_chbxRowsCDCO_NoClosePeriod", cbxRowsCDCO_NoClosePeriod.Checked));
                MySqlParameter param_ChbxRowsInvSimple_InvertedValForNegativeProd = cmd.Parameters.Add(DBUtils.GetDBParamBool("?_ChbxRowsInvSimple_InvertedValForNegativeProd", cbxRowsInvSimple_InvertedValForNegativeProd.Checked));
                MySqlParameter param_syst_seller_inv = cmd.Parameters.Add(DBUtils.GetDBParamBool("?_syst_seller_inv", cbxSystSellerInv.Checked));
                MySqlParameter param_syst_seller_giveback = cmd.Parameters.Add(DBUtils.GetDBParamBool("?_syst_seller_giveback", cbxSystSellerGiveback.Checked));
                MySqlParameter param_syst_seller_paid = cmd.Parameters.Add(DBUtils.GetDBParamBool("?_syst_seller_paid", cbxSystSellerPaid.Checked));
                MySqlParameter param_Sett_ExportBarcodeTxt = cmd.Parameters.Add(DBUtils.GetDBParamBool("?Sett_ExportBarcodeTxt", cbxExportBarcodeTxt.Checked));
                MySqlParameter param_chbInvoiceHaveShipping = cmd.Parameters.Add(DBUtils.GetDBParamBool("?chbInvoiceHaveShipping", this.cbxInvoiceHaveShipping.Checked));
                MySqlParameter param_LockCashierRoleOnBonSale = cmd.Parameters.Add(DBUtils.GetDBParamBool("?LockCashierRoleOnBonSale", this.cbxLockCashierRoleOnBonSale.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?OpenCloseCashierWhenPrintZReport", this.cbxOpenCloseCashierWhenPrintZReport.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?DontUseOneDayForZreport", this.cbxDontUseOneDayForZreport.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?chbPretUnitarCuVAT", this.cbxPretUnitarCuVAT.Checked));
                // The numbered flags are added in batches mixed with other parameters. Because
                // binding is by name, the interleaving has no effect on the result.
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?Sett_Flag01", cbxSettFlag01.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?Sett_Flag02", cbxSettFlag02.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?Sett_Flag03", cbxSettFlag03.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?Sett_Flag04", cbxSettFlag04.Checked));

                // ManualArtAlgorithm is taken from text and passed to the BiggerThan0 helper,
                // which receives the raw string.
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?ManualArtAlgorithm", text_ManualArtAlgorithm.Text));

                cmd.Parameters.Add(DBUtils.GetDBParamBool("?Sett_Flag05", cbxSettFlag05.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?Sett_Flag06", cbxSettFlag06.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?Sett_Flag07", cbxSettFlag07.Checked));
                // The product group is stored by the combo's displayed Text, not by its
                // SelectedValue.
                MySqlParameter param_OpenSetInvoiceProductGroup = cmd.Parameters.Add(DBUtils.GetDBParamString("?OpenSetInvoiceProductGroup", this.cmbxOpenSetInvoiceProductGroup.Text));
                // SelectedValue is an object that may be null when no item is selected. It is
                // handed to the helper unconverted.
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?UnitMeasurePresetCode", this.cbxUnitMeasurePresetCode.SelectedValue));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?Sett_Flag08", cbxSettFlag08.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?Sett_Flag09", cbxSettFlag09.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?ProductVatRateCode", this.cbxVatKeys.SelectedValue));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?Sett_Flag10", cbxSettFlag10.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?Sett_Flag11", cbxSettFlag11.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?Sett_Flag12", cbxSettFlag12.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?Sett_Flag13", cbxSettFlag13.Checked));
                // The partner, cashier and supplier ids for the ETrans columns each come from a
                // bound combo's SelectedValue.
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?ETrans_PartnerIdX", cbxETransactionPartnerId.SelectedValue));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?Sett_Flag14", cbxSettFlag14.Checked));
                MySqlParameter param_Sett_ExportBarcodeTxt_DelimitatorString = cmd.Parameters.Add(DBUtils.GetDBParamString("?Sett_ExportBarcodeTxt_DelimitatorString", txtbxExportBarcodeTxt_DelimitatorString.Text));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?ETrans_CashierX", cbxETransactionCashier.SelectedValue));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?ETrans_SupplierX", cbxEtransactionSuplier.SelectedValue));
                MySqlParameter param_OpenSetShipmentAccountingFilter = cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?OpenSetShipmentAccountingFilter", cbxOpenSetShipmentAccountingFilter.SelectedValue));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?Sett_Flag15", cbxSettFlag15.Checked));
                MySqlParameter param_Sett_ExportBarcodeTxt_Folder = cmd.Parameters.Add(DBUtils.GetDBParamString("?Sett_ExportBarcodeTxt_Folder", txtbxExportBarcodeTxt_Folder.Text));
                MySqlParameter param_Sett_ExportBarcodeTxt_Filename_Base = cmd.Parameters.Add(DBUtils.GetDBParamString("?Sett_ExportBarcodeTxt_Filename_Base", txtbxExportBarcodeTxt_Filename_Base.Text));
                // The split-print row limit is stored through the string helper even though it
                // names a row count.
                MySqlParameter param_Sales_VAT_Report_SplitPrint_MaxRows = cmd.Parameters.Add(DBUtils.GetDBParamString("?Sales_VAT_Report_SplitPrint_MaxRows", txtbxSales_VAT_Report_SplitPrint_MaxRows.Text));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?Sett_Flag16", cbxSettFlag16.Checked));

                // The pay mode is stored one above the combo index: index 0 gives 1 and index 2
                // gives 3. The same expression builds the first half of the change-log string
                // further down, so the two must stay in step.
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?InvRepPayMode", (object)FinFunc.GetObjValInt(this.cbxInvRepPayMode.SelectedIndex + 1, 1)));
                // Translated invoice copies pass through GetObjValInt with 1 as its second
                // argument. The log string further down uses the same call.
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?Sett_TranslatedInvoiceCopyNr", (object)FinFunc.GetObjValInt(this.text_Sett_InvoiceCopyNr_Translated.Text, 1)));  // 11.10.2018 bagam default 1 daca nu exista
                // InvoiceCopyNr is saved from the same text box that drives the invoice-number
                // adjustment prompt after the parameter updates.
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?InvoiceCopyNr", txtbxInvoiceCopyNr.Text));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?Sett_Flag17", cbxSettFlag17.Checked));
                // The delay after opening the ECR port is saved as the combo's SelectedIndex, not
                // its text.
                MySqlParameter param_ComPortEcrDelayAfterOpenPort = cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("?_ComPortEcrDelayAfterOpenPort", cmbxComPortEcrDelayAfterOpenPort.SelectedIndex));
                // DelegateDate takes the picker's full DateTime value and leaves the date handling
                // to GetDBParamDate.
                cmd.Parameters.Add(DBUtils.GetDBParamDate("?DelegateDate", dtpDelegateDate.Value));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?Sett_Flag18", cbxSettFlag18.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?Sett_Flag19", cbxSettFlag19.Checked));

                cmd.Parameters.Add(DBUtils.GetDBParamString("?_DirectoryEmailXML", txtbxDirectoryEmailXML.Text));
                cmd.Parameters.Add(DBUtils.GetDBParamString("?Sett_Text01", txtbxSettText01.Text));
                cmd.Parameters.Add(DBUtils.GetDBParamString("?Sett_Text02", txtbxSettText02.Text));
                // Sett_Text03 is encrypted with the same in-memory GV.gv.EncodePwd key as the
                // translation connection string.
                cmd.Parameters.Add(DBUtils.GetDBParamString("?Sett_Text03", EncodeDecode.EncryptNew(txtbxSettText03.Text, GV.gv.EncodePwd)));
                cmd.Parameters.Add(DBUtils.GetDBParamString("?Sett_Text04", txtbxSettText04.Text));
                cmd.Parameters.Add(DBUtils.GetDBParamString("?Sett_Text05", txtbxSettText05.Text));

                // GetObjValInt gets -1 as its second argument here, and the result then passes
                // through the BiggerThan0 helper.
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?InvoiceInitialNumber", FinFunc.GetObjValInt(this.text_InvoiceInitialNumber.Text, -1)));
                cmd.Parameters.Add(DBUtils.GetDBParamString("?Sett_Text06", txtbxSettText06.Text));
                // The Sett_EqTitleId_* columns store the SelectedValue of the combo for each
                // document kind. Some go through the BiggerThan0 helper and some through plain
                // GetDBParamInt32.
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?Sett_EqTitleId_Invoice", cbxSett_EqTitleId_Invoice.SelectedValue));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?Sett_EqTitleId_Giveback", cbxSett_EqTitleId_Giveback.SelectedValue));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?Sett_Flag20", cbxSettFlag20.Checked));
                MySqlParameter param_Sett_EqTitleId_GDRP = cmd.Parameters.Add(DBUtils.GetDBParamInt32("?Sett_EqTitleId_GDRP", cbxSett_EqTitleId_GDRP.SelectedValue));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("?Sett_EqTitleId_Determinari", cbxSett_EqTitleId_Determinari.SelectedValue));

                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?BarcodeReadCharInterval", text_BarcodeReadCharInterval.Text));

                cmd.Parameters.Add(DBUtils.GetDBParamInt32("?Sett_EqTitleId_NP", cbxSett_EqTitleId_NP.SelectedValue));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("?Sett_EqTitleId_OrdInc", cbxSett_EqTitleId_OrdInc.SelectedValue));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("?Sett_EqTitleId_OrdDep", cbxSett_EqTitleId_OrdDep.SelectedValue));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("?Sett_EqTitleId_OrdDepInterne", cbxSett_EqTitleId_OrdDepInterne.SelectedValue));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("?Sett_EqTitleId_VarCost", cbxSett_EqTitleId_VarCost.SelectedValue));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("?Sett_EqTitleId_Achizitie", cbxSett_EqTitleId_Achizitie.SelectedValue));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("?Sett_EqTitleId_Offer", cbxSett_EqTitleId_Offer.SelectedValue));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("?Sett_EqTitleId_OfferDoc", cbxSett_EqTitleId_OfferDoc.SelectedValue));

                // chbUseProdDepAttrib stores the combo's SelectedIndex. Convert.ToInt32 on an int
                // returns it unchanged, so -1 is stored when nothing is selected.
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("?chbUseProdDepAttrib", Convert.ToInt32(cbxChoosePrDepAttrib.SelectedIndex)));

                cmd.Parameters.Add(DBUtils.GetDBParamBool("?Sett_Flag21", cbxSettFlag21.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?Sett_Flag22", cbxSettFlag22.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?Sett_Flag23", cbxSettFlag23.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?Sett_Flag24", cbxSettFlag24.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?Sett_Flag25", cbxSettFlag25.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?Sett_Flag26", cbxSettFlag26.Checked));

                cmd.Parameters.Add(DBUtils.GetDBParamInt32("?Sett_EqTitleId_WPIn", cbxSett_EqTitleId_WPIn.SelectedValue));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("?Sett_EqTitleId_WPOut", cbxSett_EqTitleId_WPOut.SelectedValue));
                // The WPCoretii column is fed from the combo named cbxSett_EqTitleId_WPCorrect.
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("?Sett_EqTitleId_WPCoretii", cbxSett_EqTitleId_WPCorrect.SelectedValue));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("?Sett_EqTitleId_WPInventory", cbxSett_EqTitleId_WPInventory.SelectedValue));
                MySqlParameter param_Sett_EqTitleId_DepartIn = cmd.Parameters.Add(DBUtils.GetDBParamInt32("?Sett_EqTitleId_DepartIn", cbxSett_EqTitleId_DepartIn.SelectedValue));
                MySqlParameter param_Sett_EqTitleId_DepartOut = cmd.Parameters.Add(DBUtils.GetDBParamInt32("?Sett_EqTitleId_DepartOut", cbxSett_EqTitleId_DepartOut.SelectedValue));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("?Sett_Value01", cmbxSettValue01.SelectedValue));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("?Sett_Value02", cmbxSettValue02.SelectedValue));

                cmd.Parameters.Add(DBUtils.GetDBParamBool("?Sett_Flag27", cbxSettFlag27.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?Sett_Flag28", cbxSettFlag28.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?Sett_Flag29", cbxSettFlag29.Checked));

                cmd.Parameters.Add(DBUtils.GetDBParamInt32("?Sett_Value03", cmbxSettValue03.SelectedValue));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("?Sett_Value04", cmbxSettValue04.SelectedValue));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("?Sett_Value05", cmbxSettValue05.SelectedValue));

                // The ECR COM port number is taken from the combo's Text and parsed by the Int32
                // helper.
                MySqlParameter param_ComPortEcr = cmd.Parameters.Add(DBUtils.GetDBParamInt32("?_ComPortEcr", cmbxComPortEcr.Text));
                MySqlParameter param_ServerEcrPort = cmd.Parameters.Add(DBUtils.GetDBParamInt32("?_ServerEcrPort", text_ServerEcrPort.Text));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("?MaxRowsOnTheInvoicePaper", text_MaxRowsOnTheInvoicePaper.Text));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("?MinRowsOnTheInvoicePaper", text_MinRowsOnTheInvoicePaper.Text));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("?Sett_PriceQuantRoundToPrint", text_Sett_PriceQuantRoundToPrint.Text));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("?Sett_Number01", text_SettNumber01.Text));

                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?Sett_EqTitleId_Proforma", cbxSett_EqTitleId_Proforma.SelectedValue));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?Sett_EqTitleId_Delivery", cbxSett_EqTitleId_Delivery.SelectedValue));
                MySqlParameter param_Sett_EqTitleId_Purchase = cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?Sett_EqTitleId_Purchase", cbxSett_EqTitleId_Purchase.SelectedValue));

                cmd.Parameters.Add(DBUtils.GetDBParamInt32("?Sett_Value06", cmbxSettValue06.SelectedValue));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("?Sett_Value07", cmbxSettValue07.SelectedValue));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("?Sett_Value08", cmbxSettValue08.SelectedValue));

                // EncodePwd is written as an integer from cmrxEncodePwd.Value. Values already
                // encrypted in this statement used the previous in-memory key.
                cmd.Parameters.Add(DBUtils.GetDBParamInt32(
                    "?EncodePwd"
                    , System.Convert.ToInt32(cmrxEncodePwd.Value)));

                // Sett_Text07 uses ComboSelValueItem while Sett_Text08 uses ComboSelValueStr.
                // Sett_Text09 is read with ComboSelValueItem from cmbxSettText08.
                cmd.Parameters.Add(DBUtils.GetDBParamString("?Sett_Text07", Functions.ComboSelValueItem(cmbxSettText07)));
                cmd.Parameters.Add(DBUtils.GetDBParamString("?Sett_Text08", Functions.ComboSelValueStr(cmbxSettText08)));
                cmd.Parameters.Add(DBUtils.GetDBParamString("?Sett_Text09", Functions.ComboSelValueItem(cmbxSettText08)));

                cmd.Parameters.Add(DBUtils.GetDBParamInt32("?Sett_Value09", cmbxSettValue09.SelectedValue));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("?Sett_Value10", cmbxSettValue10.SelectedValue));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("?Sett_Value11", cmbxSettValue11.SelectedValue));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("?Sett_Value12", cmbxSettValue12.SelectedValue));

                // The order-document and cash-flow document ids use the BiggerThan0 helper, like
                // the proforma and delivery ids.
                MySqlParameter param_Sett_EqTitleId_OrderDoc = cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?Sett_EqTitleId_OrderDoc", cbxSett_EqTitleId_OrderDoc.SelectedValue));
                MySqlParameter param_Sett_EqTitleId_CashFlowInwardDoc = cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?Sett_EqTitleId_CashFlowInwardDoc", cbxSett_EqTitleId_CashFlowInwardDoc.SelectedValue));
                MySqlParameter param_Sett_EqTitleId_CashFlowOutwardDoc = cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?Sett_EqTitleId_CashFlowOutwardDoc", cbxSett_EqTitleId_CashFlowOutwardDoc.SelectedValue));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?ColorWarningInvoiceNotClosebleInactivePeriod", cmbxColorWarningInvoiceNotClosebleInactivePeriod.SelectedValue));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?Sett_Flag30", cbxSettFlag30.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("?Sett_Flag31", cbxSettFlag31.Checked));

                // The command is still bound to the same transaction, so the system_settings write
                // commits or rolls back together with server_settings.
                cmd.Transaction = DBUtils.dbTransaction;
                // The row count is not checked, so zero matching rows is not treated as an error.
                int ab = cmd.ExecuteNonQuery();
                // Clearing drops the whole system_settings parameter set before the short
                // statements that follow, which bind only ?active and the eqtitleid parameters.
                cmd.Parameters.Clear();

                ///////////////////
                cmd.CommandText = "UPDATE shipment_accounting_settings_table set active = ?active";
                // There is no WHERE clause, so every row in shipment_accounting_settings_table
                // gets the same active flag. The command keeps the transaction assigned earlier.
                MySqlParameter param_ShipmentAccounting_active = cmd.Parameters.Add(DBUtils.GetDBParamBool("?active", cbxShipmentAccountingActive.Checked));
                // ?active stays in the collection after this call. The four autoprint updates that
                // follow reuse it, so they store the shipment-accounting checkbox value.
                int ac = cmd.ExecuteNonQuery();

                ////////////////// BulkPrintSettings
                cmd.CommandText = "UPDATE system_autoprint_document_table set active = ?active  where eqtitleid = " + SettingsFromDB.CashOut_EqTitleID;
                // The cash-out and cash-in title ids from SettingsFromDB are concatenated into the
                // SQL text rather than bound. These two statements rely only on the leftover
                // ?active parameter.
                cmd.Transaction = DBUtils.dbTransaction;
                int ad = cmd.ExecuteNonQuery();

                // The same active value is applied to the cash-in title's autoprint row.
                cmd.CommandText = "UPDATE system_autoprint_document_table set active = ?active  where eqtitleid = " + SettingsFromDB.CashIn_EqTitleID;
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();

                // The parameter is added before the text that uses it. It also stays in the
                // collection for the next statement, where it is unused but harmless.
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("?eqtitleid1", Functions.ComboSelValue(cmbxAutoPrintEqTitle1)));
                cmd.CommandText = "UPDATE system_autoprint_document_table set active = ?active  where eqtitleid = ?eqtitleid1";
                cmd.Transaction = DBUtils.dbTransaction;
                // This sets the active flag for whichever title is selected in the first autoprint
                // combo.
                int ae = cmd.ExecuteNonQuery();

                // The second autoprint combo gets the same treatment with its own parameter name,
                // so the two ids never collide.
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("?eqtitleid2", Functions.ComboSelValue(cmbxAutoPrintEqTitle2)));
                cmd.CommandText = "UPDATE system_autoprint_document_table set active = ?active  where eqtitleid = ?eqtitleid2";
                cmd.Transaction = DBUtils.dbTransaction;
                int af = cmd.ExecuteNonQuery();

                // Each row of the bulk-print grid is handed to upDataGridView after the
                // fixed-table updates, still inside the try block. A failure there rolls back
                // everything above.
                foreach (DataGridViewRow dr1 in grdBulkPrintSettings.Rows)
                {
                    upDataGridView(dr1);
                }

                // The copy number is parsed twice with -1 as the second argument. The block runs
                // only when the entered value differs from SettingsFromDB.Sett_InvoiceCopyNr and
                // is not -1. For example, with a stored 1 and an entry of 2, the prompt is shown.
                if (FinFunc.GetObjValInt(txtbxInvoiceCopyNr.Text, -1) != SettingsFromDB.Sett_InvoiceCopyNr
                && FinFunc.GetObjValInt(txtbxInvoiceCopyNr.Text, -1) != -1
                )
                {
                    // Only a Yes answer runs the statement. It adds the entered number to
                    // invoicenr on every row of general_documents_table: with an entry of 2,
                    // invoice 100 becomes 102.
                    if (gf.pMessage("InvoiceInitialNumber. Sunt sigur ca dorim asa ?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
                        DBUtils.RunOneSQLwException("UPDATE general_documents_table gd1 SET gd1.invoicenr=gd1.invoicenr+" + FinFunc.GetObjValInt(txtbxInvoiceCopyNr.Text, -1), false);
                }

                // This runs when VAT-included purchase prices are switched on but
                // chbPurchasePriceBillType_Yes is unchecked. The user is asked with message
                // gv.mMes00362 before any price rows change.
                if (cbxSettPurchasePriceVATinclude.Checked && chbPurchasePriceBillType_Yes.Checked == false)
                {
                    // On Yes, each provider_prodprice row whose purchaseValueInclVAT differs from
                    // its notavailable column is set to that column's value. Rows that already
                    // match are left untouched.
                    if (gf.pMessage(gv.mMes00362, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
                        DBUtils.RunOneSQLwException("UPDATE provider_prodprice SET purchaseValueInclVAT=notavailable where purchaseValueInclVAT!=notavailable", false);
                }

                // When invoice export is turned off, matching rows in
                // database_new_to_exported_without_files are reset.
                if (cbxExportInvoices.Checked == false)
                {
                    // Only rows with ExportType 2 and a DateTimeFile on or before the fixed cutoff
                    // in the SQL are changed to ExportType 0. Later rows keep their type.
                    DBUtils.RunOneSQLwException("UPDATE database_new_to_exported_without_files SET ExportType=0 where DateTimeFile<='2015-03-10' and ExportType=2 ", false);
                }

                // The pair is built as pay mode, then a semicolon, then the translated copy count.
                // Combo index 1 with copy text "2" gives "2;2", and an index of 0 with unreadable
                // copy text passes 1 as the fallback argument for the count.
                string InvRepPayModeAndCopyNr = FinFunc.GetObjValInt(this.cbxInvRepPayMode.SelectedIndex + 1, 1) + ";" + FinFunc.GetObjValInt(this.text_Sett_InvoiceCopyNr_Translated.Text, 1);
                // A log row is written only when the pair differs from
                // InvRepPayModeAndCopyNrOnLoad, so saving without touching these two fields adds
                // nothing.
                if (InvRepPayModeAndCopyNrOnLoad != InvRepPayModeAndCopyNr)
                {
                    // A separate insert command is used so the reused update command and its
                    // parameters stay untouched.
                    MySqlCommand cmdLog = DBUtils.CommandInsert();
                    // The row records a fixed label in A and the form name in B. C holds the
                    // earlier pair and D the new one, with the user id and the server's now() as
                    // the time.
                    cmdLog.CommandText = "INSERT INTO system_sample_procedures (A,B,C,D,ID_USER,date_time) Values(";
                    cmdLog.CommandText += "?A,?B,?C,?D,?ID_USER,now())";
                    cmdLog.Parameters.Add(DBUtils.GetDBParamString("?A", "FiscalMachineCanPrintUnderTotalIfAmountNegative"));
                    cmdLog.Parameters.Add(DBUtils.GetDBParamString("?B", "dlgSupport"));
                    cmdLog.Parameters.Add(DBUtils.GetDBParamString("?C", InvRepPayModeAndCopyNrOnLoad));
                    cmdLog.Parameters.Add(DBUtils.GetDBParamString("?D", InvRepPayModeAndCopyNr));
                    // The current user's id comes from GV.gv.UserData.ID through the BiggerThan0
                    // helper.
                    cmdLog.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?ID_USER", (object)GV.gv.UserData.ID));
                    int s = cmdLog.ExecuteNonQuery();
                }

                // Commit happens only after every statement and prompt has finished. Setting
                // DialogResult to OK then closes the dialog with a success result.
                DBUtils.Commit();
                DialogResult = DialogResult.OK;
            }
            catch (Exception anyEx)
            {
                // The rollback undoes every statement that ran on DBUtils.dbTransaction. The rest
                // of the catch block runs after it.
                DBUtils.Rollback();
                // The exception message is written to the application log with a fixed prefix that
                // names the handler.
                FileUtils.WriteInLogIMA("Err frmSupport.btnSave_Click; Details: " + anyEx.Message);
                // The same message is shown to the user as a warning. DialogResult is left
                // unchanged, so the dialog remains open for another try.
                DialogResult dialogResult = gf.pMessage(anyEx.Message, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
            }
        }
    }

}
