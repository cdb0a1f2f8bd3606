/*
 * Loads one stored sales invoice row into the dialog's controls and form-level fields so an
 * existing invoice can be edited, and handles form-closing cleanup. setupEditMode copies header
 * columns into text boxes, check boxes, combos and date pickers. It sets flags such as advance,
 * storno, imported, copy and overridden calculation mode. Once a contact is selected, it calls
 * FillPayTermsText and RednewCoworkerCombo to rebuild data that depends on that contact. The
 * contact and pay-terms combos must be set before those calls and before the stored address IDs
 * are selected, because each of them reads the current selection. Dosave has a FormClosing handler
 * signature; it may delete the record and then stores the row grid's layout.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Utils;
using DatabaseUtils;
using Utils.Definitions;
using Microsoft.VisualBasic;
namespace ima
{
    public partial class dlgSalesInvoiceSimple : Repository.dlgBase
    {
        // ---------------------------------------------------------------
        private void setupEditMode(DataRow dr)
        // ---------------------------------------------------------------
        {
            txtInvoiceNumber.Text = dr[Invoice.DBC_InvoiceNumber].ToString();
            amountVATExNoDiscount = FinFunc.GetObjValDecimal(dr[Invoice.DBC_AmountVATExNoDiscount]);
            amountVATExWithDiscount = FinFunc.GetObjValDecimal(dr[Invoice.DBC_AmountVATExWithDiscount]);
            // Boolean-like columns are compared as text against GV.gv.TrueText, so any other value
            // gives false, including DBNull, whose ToString is empty.
            ckbDatorad.Checked = dr[Invoice.DBC_Databased].ToString() == GV.gv.TrueText;
            // A storno invoice counts as coming from another invoice only when its storno
            // reference column is not null; a storno row without that reference leaves the flag
            // false.
            isStornofromAnotherInvoice = dr[Invoice.DBC_InvoiceType].ToString() == Invoice.TypeStorno && dr[Invoice.DBC_StornoedInvoiceNo] != DBNull.Value;
            isImported = (dr[Invoice.DBC_SrcInvoiceNo] != DBNull.Value);
            itbTillfArtbenamning.Text = dr[Invoice.DBC_OtherRef].ToString();
            IsAdvance = dr[Invoice.DBC_IsAdvanceInvoice].ToString() == GV.gv.TrueText;
            btnRecalc.Visible = dr[Invoice.DBC_OverrideCalcMode].ToString() == Invoice.NotOverridden || IsAdvance;
            if (dr[Invoice.DBC_OverrideCalcMode].ToString() == Invoice.NotOverridden) btnRecalc.Text = pLanguageClass.lngMain.TranslateOneValue("Färskvaruperiod räknas");
            if (IsAdvance) btnRecalc.Text = pLanguageClass.lngMain.TranslateOneValue("Förskottsfaktura");

            // This reads the same column as the button test above, but compares it with
            // GV.gv.TrueText instead of Invoice.NotOverridden, so the two tests are independent.
            isCalcModeOverridden = dr[Invoice.DBC_OverrideCalcMode].ToString() == GV.gv.TrueText;
            InvoiceStatus = dr[Invoice.DBC_InvoiceType].ToString();

            txtOurSign.Text = dr[Invoice.DBC_OurRef].ToString();
            txtCustSign.Text = dr[Invoice.DBC_YourRef].ToString();
            Functions.SetComboValue(cbxContactName, dr[Invoice.DBC_ContactID]);
            try
            {
                // The box combines the stored order number, cut to 20 characters, with the
                // selected contact's email column as "order / contact value". For example, a
                // stored 22-character "ABCDEFGHIJKLMNOPQRSTUV" with contact value "x" gives
                // "ABCDEFGHIJKLMNOPQRST / x". If the combo lookup throws, the catch clears the
                // box.
                txtYourOrderNumber.Text = Functions.GetOneColFromCombo(cbxContactName, Contact.DBC_Email, Contact.DBC_ContactID); ;
                if (txtYourOrderNumber.Text=="") {
                    if (dr[Invoice.DBC_YourOrderNumber].ToString() != "") {
                        if (dr[Invoice.DBC_YourOrderNumber].ToString().Length > 20) txtYourOrderNumber.Text = dr[Invoice.DBC_YourOrderNumber].ToString().Substring(0, 20); else txtYourOrderNumber.Text = dr[Invoice.DBC_YourOrderNumber].ToString();
                    }    
                } else {
                    if (dr[Invoice.DBC_YourOrderNumber].ToString() != "") {
                        if (dr[Invoice.DBC_YourOrderNumber].ToString().Length > 20) txtYourOrderNumber.Text = dr[Invoice.DBC_YourOrderNumber].ToString().Substring(0, 20) + " / " + txtYourOrderNumber.Text;
                        else txtYourOrderNumber.Text = dr[Invoice.DBC_YourOrderNumber].ToString() + " / " + txtYourOrderNumber.Text;
                    }          
                }
            }
            catch
            {
                txtYourOrderNumber.Text = "";
            }
            Functions.SetComboValue(cbxPayTerms, dr[Invoice.DBC_PayTermsCode]);

            Functions.SetComboValue(cbxSalesType, dr[Invoice.DBC_SalesTypeDBKey]);
            Functions.SetComboValueString(cbxInvoiceType, dr[Invoice.DBC_InvoiceType]);
            if (SettingsFromDB.Sett_UseSpendPlaceInInvoiceHeaders) Functions.SetComboValueString(cbxSpendingOfficePlace, dr[Invoice.DBC_SpendingOfficePlace]); 
            if (SettingsFromDB.Sett_UseWorknumberInInvoiceHeaders) Functions.SetComboValueString(cbxCustomerAccont, dr[Invoice.DBC_CustomerAccount]); 
            // -1 marks "no contact". If SelectedValue is null or not an int, the cast throws and
            // the value stays -1, so no dependent combos are rebuilt.
            int iCurContactID = -1;
            try
            {
                iCurContactID = (int)cbxContactName.SelectedValue;
            }
            catch { }
            if (iCurContactID != -1)
            {
                FillPayTermsText();
                Contact.SetAddressCombo(cbxInvoiceAddress, iCurContactID, true, false, Contact.AddressType.invoice);
                Contact.SetAddressCombo(cbxPayerName, iCurContactID, true, false, Contact.AddressType.payer);
                Contact.SetAddressCombo(cbxSenderName, iCurContactID, true, false, Contact.AddressType.send);
                Contact.SetAddressCombo(cbxDeliveryAddress, iCurContactID, true, false, Contact.AddressType.delivery);
                RednewCoworkerCombo();
            }
            // Dates are stored as integers; the direct cast requires the column to hold a boxed
            // int.
            if (dr[Invoice.DBC_HiddenOfficeTransferDate] != DBNull.Value)
                date1.Value = (int)dr[Invoice.DBC_HiddenOfficeTransferDate];
            if (dr[Invoice.DBC_InvoiceDate] != DBNull.Value)
                date2.Value = (int)dr[Invoice.DBC_InvoiceDate];
            if (dr[Invoice.DBC_InvoiceDeliveryDate] != DBNull.Value)
                date3.Value = (int)dr[Invoice.DBC_InvoiceDeliveryDate];
            if (dr[Invoice.DBC_PayTermsDate] != DBNull.Value)
                date4.Value = (int)dr[Invoice.DBC_PayTermsDate];

            Functions.SetComboValue(cbxPaymentCode, dr[Invoice.DBC_HiddenPayement]);
            Functions.SetComboValue(cbxFreightCode, dr[Invoice.DBC_HiddenFreight]);
            Functions.SetComboValue(cbxCurrency, dr[Invoice.DBC_Currency]);

            transferCode = dr[Invoice.DBC_HiddenOfficeTransferCode].ToString();
            txtCreditRemarks.Text = dr[Invoice.DBC_CreditRemarks].ToString();
            SysEnums.SetSEComboValue(cbxInvoiceCategory, dr[Invoice.DBC_InvoiceCategory]);
            txtDescription.Text = dr[Invoice.DBC_Description].ToString();
            // The exchange rate is set only when the column is not null; otherwise the control
            // keeps its current value.
            if (dr[Invoice.DBC_ExchangeRate] != DBNull.Value)
                nmExchangeRate.Value = Convert.ToDecimal(dr[Invoice.DBC_ExchangeRate]);
            if (dr[Invoice.DBC_HiddenInvoiceAddress] != DBNull.Value)
                cbxInvoiceAddress.SelectedValue = Convert.ToInt32(dr[Invoice.DBC_HiddenInvoiceAddress]);
            if (dr[Invoice.DBC_HiddenPayer] != DBNull.Value)
                cbxPayerName.SelectedValue = Convert.ToInt32(dr[Invoice.DBC_HiddenPayer]);
            if (dr[Invoice.DBC_HiddenSender] != DBNull.Value)
                cbxSenderName.SelectedValue = Convert.ToInt32(dr[Invoice.DBC_HiddenSender]);
            if (dr[Invoice.DBC_HiddenDelivery] != DBNull.Value)
                cbxDeliveryAddress.SelectedValue = Convert.ToInt32(dr[Invoice.DBC_HiddenDelivery]);
            if (dr[Invoice.DBC_HiddenYourRef] != DBNull.Value)
                cbxContact.SelectedValue = Convert.ToInt32(dr[Invoice.DBC_HiddenYourRef]);
            // An empty credit comment shows a translated default text instead of a blank box.
            if (dr[Invoice.DBC_CreditComment].ToString() == "")
                txtCreditPer.Text = pLanguageClass.lngMain.TranslateOneValue("Ingen kredit");
            else
                txtCreditPer.Text = dr[Invoice.DBC_CreditComment].ToString();
            // The no-VAT reason label and box stay visible only when CreditedVAT is true. In that
            // case an empty reason gets the same default text as the credit comment.
            if (!global::Utils.gf.GetBoolVal(dr[Invoice.DBC_CreditedVAT]))
            {
                labNoVATReason.Visible = false;
                txtNoVATreason.Visible = false;
            }
            else
            {
                if (dr[Invoice.DBC_NoVATReason].ToString() == "")
                    txtNoVATreason.Text = pLanguageClass.lngMain.TranslateOneValue("Ingen kredit");
                else
                    txtNoVATreason.Text = dr[Invoice.DBC_NoVATReason].ToString();
            }
            chkbAttest.Checked = dr[Invoice.DBC_Attested].ToString() == GV.gv.TrueText;

            Functions.SetComboValue(cbxRecType, dr[Invoice.DBC_RecType]);

            // An invoice counts as a copy whenever its CopiedFrom column is not null.
            isCopyOfInvoice = !(dr[Invoice.DBC_CopiedFrom] == DBNull.Value);

            chk003.Checked = dr[Invoice.DBC_Invoice003].ToString() == GV.gv.TrueText;
            if (IsForStock)
            {
                WarehouseID = FinFunc.GetObjValInt(dr[Invoice.DBC_SalesTypeDBKey], -1);
            }

            // Budget, due and labour amounts use the selected currency's text when the currency
            // combo has a positive value, otherwise the main currency. The three contract amounts
            // below always use the main currency.
            string curCur = GV.gv.MainCurrency;
            if (Functions.ComboSelValue(cbxCurrency) > 0) curCur = cbxCurrency.Text;
            txtBudgetTotAmt.Text = Functions.MakeDouble(FinFunc.GetObjValDecimal(dr[Invoice.DBC_BudgetTotAmt])) + " " + curCur;
            txtDueAmt.Text = Functions.MakeDouble(FinFunc.GetObjValDecimal(dr[Invoice.DBC_DueAmt])) + " " + curCur;
            txtBudgetLabourAmt.Text = Functions.MakeDouble(FinFunc.GetObjValDecimal(dr[Invoice.DBC_BudgetLabourAmt])) + " " + curCur;
            txtUsedContractAmt.Text = Functions.MakeDouble(FinFunc.GetObjValDecimal(dr[Invoice.DBC_UsedContractAmount])) + " " + GV.gv.MainCurrency;
            txtContractAmt.Text = Functions.MakeDouble(FinFunc.GetObjValDecimal(dr[Invoice.DBC_ContractAmount])) + " " + GV.gv.MainCurrency;
            txtNonContractAmt.Text = Functions.MakeDouble(FinFunc.GetObjValDecimal(dr[Invoice.DBC_NonContractAmount])) + " " + GV.gv.MainCurrency;
            
            // Invoices that already have a number, or whose calculation mode is overridden, show
            // their existing number by RecID; it is editable only when isNumberLocked is false.
            // All others request a new number for the year of date1's value.
            if (global::Utils.gf.GetBoolVal(dr[Invoice.DBC_HasInvoiceNumber]) || global::Utils.gf.GetBoolVal(dr[Invoice.DBC_OverrideCalcMode]))
                TMEAresForm.DisplayExistingNumber(dr[Invoice.DBC_RecID].ToString(), !isNumberLocked);
            else
                TMEAresForm.NewNumber(global::Utils.gf.IntToDate(date1.Value).Year, -2);
            chkbOwnInvoiceID.Checked = dr[Invoice.DBC_IsOwnInvoiceID].ToString() == GV.gv.TrueText;
            // The beginning-transfer label changes only when that column equals
            // Invoice.NotOverridden; otherwise it keeps its designer text.
            if (dr[Invoice.DBC_BeginningTransferDate].ToString() == Invoice.NotOverridden)
            {
                string strTem = pLanguageClass.lngMain.TranslateOneValue("Transfer") + " / " + pLanguageClass.lngMain.TranslateOneValue(Invoice.DBC_BeginningTransferDate);
                labBeginningTransfer.Text =strTem;
            }
            // The reminder date is appended directly after the reminder text, with no separator.
            if (dr[Invoice.DBC_ReminderDate] != DBNull.Value)
            {
                textBox2.Text = dr[Invoice.DBC_ReminderText].ToString() + global::Utils.gf.IntToDateS(Convert.ToInt32(dr[Invoice.DBC_ReminderDate]));
            }
            else
            {
                textBox2.Text = dr[Invoice.DBC_ReminderText].ToString();
            }
            txtAgreementNumber.Text = dr[Invoice.DBC_AgreementNumber].ToString();
            Functions.SetComboValue(cbxCoworker, dr[Invoice.DBC_Coworker]);
            // This column is read by its literal name, so the row must contain "RedPriceBtn1" or
            // the indexer throws.
            redPriceBtn1.Checked = global::Utils.gf.GetBoolVal(dr["RedPriceBtn1"]);
        }

        // --------------------------------------------------------------------
        private void RednewCoworkerCombo()
        // --------------------------------------------------------------------
        {
            // Saves the current coworker selection before the refill below replaces the combo's
            // items.
            int iCoworder = Functions.ComboSelValue(cbxCoworker);
            // Returns only non-deleted contacts with UseCoworker=1 whose ID equals the selected
            // contact, so the list holds that contact's row or nothing.
            DataSet CoworderDS = DBUtils.GetDataSet(
                @"SELECT c.ContactID, concat(c.Firstname,' (',c.Lastname,')') as Namn 
                    FROM contacts c WHERE c.Deleted=0 AND c.UseCoworker=1 AND c.ContactID=" + Functions.ComboSelValue(cbxContactName)).dataSet;

            Functions.FillMultiColumnCombo(cbxCoworker, Contact.DBC_ContactID, Contact.DBC_Namn, CoworderDS, false, true);

            try
            {
                // Restores the earlier selection when one existed. Otherwise it selects index 1,
                // and the empty catch absorbs the exception when the list has fewer than two
                // items.
                if (iCoworder != -1)
                {
                    Functions.SetComboValue(cbxCoworker, iCoworder);
                }
                else
                {
                    cbxCoworker.SelectedIndex = 1;
                }
            }
            catch { }
        }

        // --------------------------------------------------------------------
        private void FillPayTermsText()
        // --------------------------------------------------------------------
        {
            try
            {
                // Looks up InterValue for the selected pay-terms code and takes the first column
                // of the first row. No selection, a non-int value or an empty result throws, and
                // the catch then leaves the text empty.
                Definitions.TDataSetStruct dss = DBUtils.GetDataSet(
                    @"SELECT i.InterValue FROM intervals i WHERE i.CodeNumber=" + (int)cbxPayTerms.SelectedValue);

                payTermsText = dss.dataSet.Tables[0].Rows[0][0].ToString();
            }
            catch
            {
                payTermsText = "";
            }
        }

        // ---------------------------------------------------------------
        private void Dosave(object sender, FormClosingEventArgs e)
        // ---------------------------------------------------------------
        {
            // When DelRecOnExit is set, the record is deleted by recID before the grid layout is
            // saved.
            if (DelRecOnExit) Inv.Delete(recID);  // Skall raden tas bort om användaren avbryter? (Om inte användaren nått sparaknappen ex.)

            // The grid's layout is stored under the form's Name, so other forms sharing this grid
            // keep separate settings.
            GridFunctions.SaveGridProperties(gvInvoiceRows, this.Name);
        }
    }
}
