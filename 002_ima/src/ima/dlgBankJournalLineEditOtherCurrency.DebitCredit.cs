/*
 * Manages the matching of a foreign-currency bank journal line against an invoice-side record
 * (equalizedSHID) or an advance-side record (equalizedPHID), and recomputes the amounts shown in
 * the dialog. Choosing a document type in cbDocType_SelectedIndexChanged opens
 * dlgBankJLEqualization and stores the picked ids, currency and open amounts. It then calls
 * rate_SelectedIndexChanged to fill the rate boxes and calcDebitCredit to derive the bank,
 * local-currency, stays-open and difference amounts from them. EditEqualization writes the match
 * and RecalcEqualizationStatus_xPH deletes it, and each one refreshes the remaining amount
 * afterwards. The flag cccd66f41f34ed34688b4fa77bde65d24 is raised around code-driven customer
 * changes so that cbCust_SelectedIndexChanged does not clear the picked ids.
 */
using Defs;
using System;
using System.Linq;
using System.Windows.Forms;
using Utils.Definitions;
using Utils;
using Repository;
using DatabaseUtils;

namespace ima
{
    /// <summary>
    /// Edit line - dokladi izdadeni v chuzhda valuta
    /// </summary>
    public partial class dlgBankJournalLineEditOtherCurrency : Repository.dlgBase
    {
        /// <summary>
        /// Iztriva ravnenieto i updeitva po %RemainingAmount
        /// </summary>  
        void RecalcEqualizationStatus_xPH()
        {
            // Any exception is logged and then rethrown, so the caller has to handle failures of
            // the lookup, the delete or the remaining-amount update.
            try
            {
                string SQL = "";
                // When c1b92bab9f69800eb6964c2a889d14677 holds an id (not -1), the lookup uses
                // that id. Otherwise it uses c684188a141f0029682dc4d718ad0d169. The same test is
                // repeated after the delete, so the remaining amount is recomputed on the record
                // that was matched.
                if (c1b92bab9f69800eb6964c2a889d14677 != -1)
                    SQL = string.Format("select * from BankJournalEqualization where BankJournalLine_InvestorID = {0} and BankJournalLine_BankJournalLineID = {1}", c1b92bab9f69800eb6964c2a889d14677, recID);
                else
                    SQL = string.Format("select * from BankJournalEqualization where BankJournalLine_PaymentRequestID = {0} and BankJournalLine_BankJournalLineID = {1}", c684188a141f0029682dc4d718ad0d169, recID);
                TDataSetStruct ds = DBUtils.GetDataSet(SQL);
                // A Result other than 0 skips the delete without any message.
                if (ds.BasePackage.Result == 0)
                {
                    // Only the first returned row is deleted, even if the query finds more than
                    // one equalization for this line.
                    if (ds.dataSet.Tables[0].Rows.Count > 0)
                    {
                        TBaseStruct tbs;

                        //Very IMPORTANT - BankJournalLine в този случай НЕ се трие!!! Те не е като равнение по документ. Тези BankJournalLine се явяват "равнение".
                        //                      и в случая това, което се трие и може да се трие е само равнението, а не BankJournalLine са самите равнения!!!!!
                        tbs = DBUtils.RunOneSQL("delete from BankJournalEqualization where BankJournalEqualization_BankJournalEqualizationID = " + ds.dataSet.Tables[0].Rows[0]["BankJournalEqualization_BankJournalEqualizationID"], false, false);

                        // The remaining amount is recomputed after the delete, so it no longer
                        // counts this equalization.
                        if (c1b92bab9f69800eb6964c2a889d14677 != -1)
                            Equalization.UpdateSHRemainingAmount(c1b92bab9f69800eb6964c2a889d14677);
                        else
                            Equalization.UpdatePHRemainingAmount(c684188a141f0029682dc4d718ad0d169);
                    }
                }
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("RecalcEqualizationStatus_xPH, dlgBankJournalLineEditOtherCurrency : " + ex.Message);
                // Rethrowing keeps the original exception for the caller after the log entry is
                // written.
                throw;
            }
        }


        /// <summary>
        /// реализира същността на изравняването (в случая на кредит) фактури на Аванси, използват се само 2 id-та, а другите са безсмислени.
        /// </summary>
        void EditEqualization()
        {
            int a;

            // Only equalizedPHID, equalizedSHID and recID carry ids here. The other arguments are
            // passed as -1 and false.
            a = Equalization.InsertEqualizationLineNew(equalizedPHID, equalizedSHID, -1, -1, (int)recID, -1, -1, false);

            // If equalizedPHID is -1, the SH side is taken to be the one matched. If both ids are
            // set, only the PH remaining amount is refreshed.
            if(equalizedPHID == -1)
            {
                Equalization.UpdateSHRemainingAmount(equalizedSHID);
            }
            else
            {
                Equalization.UpdatePHRemainingAmount(equalizedPHID);
            }
        }

        private void cbDocType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A value of -1 means no document type is selected. The user is warned and focus
                // goes back to the combo before any transaction is opened.
                int docType = Functions.ComboSelValue(cd98d311b6940b7cb3b30775a4ff71440);
                string customer;

                if (docType == -1)
                {
                    DialogResult dr = gf.pMessage("Типът на документа не трябва да бъде празен!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");

                    cd98d311b6940b7cb3b30775a4ff71440.Focus();
                    return;
                }

                // The customer value is a string of the form kind-id, for example "2-15", which is
                // split on '-' below.
                customer = Functions.ComboSelValueStr(c2c0472702890ac77981037c34355f20a);

                // A correspondent Value of -1 is treated as empty, and the method stops before the
                // picker opens.
                if (c6efe0bb3cedf8b84dfc787c613a6c050.Value == -1)
                {
                    DialogResult dr = gf.pMessage("Кореспондента не трябва да бъде празен!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");

                    c6efe0bb3cedf8b84dfc787c613a6c050.Focus();
                    return;
                }

                // A transaction is opened here. It is rolled back at the end of the normal path
                // or in the catch path; this method never commits it.
                DBUtils.BeginTransaction();

                dlgBankJLEqualization frmEq = new dlgBankJLEqualization();
                int partnerID = -1;

                // This test uses the combo position (SelectedIndex 3) rather than the selected
                // value. It passes -2 as the partner to the picker.
                if (cd98d311b6940b7cb3b30775a4ff71440.SelectedIndex == 3)
                {
                    partnerID = -2;
                }
                else
                {
                    // For "2-15" partnerID becomes 15. If the string has no '-' or a non-number
                    // after it, the exception is swallowed and partnerID stays -1.
                    try
                    {
                        partnerID = System.Convert.ToInt32(customer.Split('-')[1]);
                    }
                    catch
                    {
                    }
                }

                // The current equalizedSHID and equalizedPHID go to the picker together with the
                // partner and the document type value.
                frmEq.Setup(partnerID, -2, Functions.ComboSelValue(cd98d311b6940b7cb3b30775a4ff71440), equalizedSHID, equalizedPHID, Defs.LocalDef.EqType.eqtBank);

                DialogResult dr2 = frmEq.ShowDialog();

                // Fields change only on OK. A cancelled picker leaves every id and text box as it
                // was, but the transaction is still rolled back below.
                if (frmEq.DialogResult == DialogResult.OK)
                {
                    // Both ids are overwritten from the picked row: invID goes to the SH side and
                    // prID to the PH side.
                    equalizedSHID = System.Convert.ToInt32(frmEq.grd.MyCurrentRow.Cells["invID"].Value);
                    equalizedPHID = System.Convert.ToInt32(frmEq.grd.MyCurrentRow.Cells["prID"].Value);
                    // The value passed as the fallback to GetObjValInt here is 0.
                    cf721db5772171744a81aaf6ef8c46f38 = FinFunc.GetObjValInt(frmEq.grd.MyCurrentRow.Cells["IsNetAmountHigherThanCapitalVatAccounted"].Value, 0);

                    Functions.SetComboValue(cbcd8201878120dc8049c3150c2f9e429, frmEq.grd.MyCurrentRow.Cells["currID"].Value);
                    // otherCurrencyID is read by rate_SelectedIndexChanged when
                    // c86a382fdac9cdc695849351e5f6fbe9c is -1, so it must be set before that call
                    // below.
                    otherCurrencyID = FinFunc.GetObjValInt(frmEq.grd.MyCurrentRow.Cells["currID"].Value, -1);

                    // Document types 7 and 8 are brought into line with the side that was picked.
                    // With an SH id, 8 becomes 7. With a PH id, 7 becomes 8. If both ids are set
                    // and the type is 8, the first test turns it into 7 and the second turns it
                    // back into 8.
                    if (equalizedSHID != -1 && Functions.ComboSelValue(cd98d311b6940b7cb3b30775a4ff71440) == 8)
                    {
                        // docTypeSetByCode is true only while the value is set by code, and it is
                        // reset right after.
                        docTypeSetByCode = true;
                        Functions.SetComboValue(cd98d311b6940b7cb3b30775a4ff71440, 7);
                        docTypeSetByCode = false;
                    }
                    
                    if (equalizedPHID != -1 && Functions.ComboSelValue(cd98d311b6940b7cb3b30775a4ff71440) == 7)
                    {
                        docTypeSetByCode = true;
                        Functions.SetComboValue(cd98d311b6940b7cb3b30775a4ff71440, 8);
                        docTypeSetByCode = false;
                    }

                    // Rates are refreshed before calcDebitCredit at the end, because that method
                    // reads the rate text boxes.
                    cbRate_SelectedIndexChanged();
                    rate_SelectedIndexChanged();

                    c57222e0afb7e462bda945c6848c79644.Text = frmEq.grd.MyCurrentRow.Cells["RegisterNumber"].Value.ToString();

                    // For the PH side the label uses Prno, otherwise it uses RegisterNumber. Both
                    // get the translated suffix.
                    if(equalizedPHID != -1)
                        c03fe369c5930095eac16268995921084.Text = frmEq.grd.MyCurrentRow.Cells["Prno"].Value.ToString() + "/" + pLanguageClass.lngMain.TranslateOneValue("от аванс");
                    else
                        c03fe369c5930095eac16268995921084.Text = frmEq.grd.MyCurrentRow.Cells["RegisterNumber"].Value.ToString() + "/" + pLanguageClass.lngMain.TranslateOneValue("от аванс");

                    // The whole open amount is proposed for equalization. With an open debit of
                    // 100, tbDebitInvoice becomes 100, and calcDebitCredit then shows 0 as staying
                    // open.
                    tbDebitInvoice.Text = c4b0c9efdf77ad20205c173cbd236d512.Text;
                    tbCreditInvoice.Text = tbOpenOnInvoiceCredit.Text;


                    // If the picker returned another partner, both customer combos are switched to
                    // it. The flag keeps cbCust_SelectedIndexChanged from clearing the ids that
                    // were just picked.
                    if (partnerID != frmEq.PartnerID)
                    {
                        cccd66f41f34ed34688b4fa77bde65d24 = true;
                        // The "2-" prefix matches the kind-id format that
                        // cbCust_SelectedIndexChanged and the Split above expect.
                        Functions.SetComboValueString(c2c0472702890ac77981037c34355f20a, "2-" + frmEq.PartnerID);
                        Functions.SetComboValue(cc816fbda9b4448bc4120b1d95ad47115, frmEq.PartnerID);
                        cccd66f41f34ed34688b4fa77bde65d24 = false;
                    }

                    calcDebitCredit(false);
                }

                frmEq.Dispose();
                DBUtils.Rollback();
            }
            catch (Exception ex)
            {
                // Errors are rolled back, logged and shown to the user. They are not passed on to
                // the caller.
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA(" bankJLEqualization , cbDocType_SelectedIndexChanged : " + ex.Message);
                gf.pMessage("Вътрешна грешка! Oбърнете се към програмиста!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
            }
        }

        /// <summary>
        /// Преизчислява Дет / Кред валута и ЛВ в зависимост от източника на промяна. Източника е cBSilent, което идва като параметър.
        /// </summary>
        /// <param name="cBSilent"> Показва дали ще се преизчислява, като ще се слага на 0, или не. Използва се например при смяна на фактура.</param>
        void calcDebitCredit(bool cBSilent)
        {
            decimal differenceDebit = 0;
            decimal differenceCredit = 0;
            decimal decTextInvoiceCurrencyAmountDebit = FinFunc.GetObjValDecimal(tbDebitInvoice.Text, 0);

            // When the entered invoice amount is 0 and both equalization ids are set, the
            // bank-side amount in tbDebit is used instead. The same rule applies to the credit
            // side below.
            if ((decTextInvoiceCurrencyAmountDebit == 0) && (equalizedSHID != -1 && equalizedPHID != -1))
                decTextInvoiceCurrencyAmountDebit = FinFunc.GetObjValDecimal(tbDebit.Text, 0);

            decimal decTextInvoiceCurrencyAmountCredit = FinFunc.GetObjValDecimal(tbCreditInvoice.Text, 0);

            if ((decTextInvoiceCurrencyAmountCredit == 0) && (equalizedSHID != -1 && equalizedPHID != -1))
                decTextInvoiceCurrencyAmountCredit = FinFunc.GetObjValDecimal(tbCredit.Text, 0);

            // Differences are computed only for document type values above 1, and only when the
            // entered amount is larger in absolute value than the open amount. With open 100 and
            // entered 120: |100| - |120| < 0, so differenceDebit is 120 - 100 = 20.
            if (Functions.ComboSelValue(cd98d311b6940b7cb3b30775a4ff71440) > 1)
            {
                if (Math.Abs(FinFunc.GetObjValDecimal(c4b0c9efdf77ad20205c173cbd236d512.Text, 0)) - Math.Abs(decTextInvoiceCurrencyAmountDebit) < 0)
                    differenceDebit = decTextInvoiceCurrencyAmountDebit - FinFunc.GetObjValDecimal(c4b0c9efdf77ad20205c173cbd236d512.Text, 0);

                if (Math.Abs(FinFunc.GetObjValDecimal(tbOpenOnInvoiceCredit.Text, 0)) - Math.Abs(decTextInvoiceCurrencyAmountCredit) < 0)
                    differenceCredit = decTextInvoiceCurrencyAmountCredit - FinFunc.GetObjValDecimal(tbOpenOnInvoiceCredit.Text, 0);
            }

            // The value passed as the fallback here is 1, so in these three rate reads a 1 stands
            // in for an empty or unreadable box.
            decimal rate = FinFunc.GetObjValDecimal(tbCurrentRate.Text, 1);
            decimal rateCurrency = FinFunc.GetObjValDecimal(c910b637d5fdc35103ad5a4fc10c996d6.Text, 1);
            decimal bgCurrencyRate = FinFunc.GetObjValDecimal(tbInvoiceRate.Text, 1);

            // With cBSilent true, the bank and LCY amounts the user entered are kept. Only the
            // stays-open fields are recomputed.
            if (!cBSilent)
            {

                // The bank amount is invoice amount × rateCurrency / rate. It is passed through
                // MyRound only when c86a382fdac9cdc695849351e5f6fbe9c is -1. For example, with
                // amount 100, rateCurrency 2 and rate 4, tbDebit is 50.
                if (c86a382fdac9cdc695849351e5f6fbe9c != -1)
                {
                    tbDebit.Text = Functions.MakeDoubleNoZero(decTextInvoiceCurrencyAmountDebit * rateCurrency / rate, amountDecimals);
                    tbCredit.Text = Functions.MakeDoubleNoZero(decTextInvoiceCurrencyAmountCredit * rateCurrency / rate, amountDecimals);
                }
                else
                {
                    tbDebit.Text = Functions.MakeDoubleNoZero(Functions.MyRound(decTextInvoiceCurrencyAmountDebit * rateCurrency / rate), amountDecimals);
                    tbCredit.Text = Functions.MakeDoubleNoZero(Functions.MyRound(decTextInvoiceCurrencyAmountCredit * rateCurrency / rate), amountDecimals);
                }

                // The LCY amount multiplies back by rate before rounding. In the example above
                // this gives 50 × 4 = 200.
                tbDebit_LCY.Text = Functions.MakeDoubleNoZero(Functions.MyRound(decTextInvoiceCurrencyAmountDebit * rateCurrency / rate * rate));
                tbCredit_LCY.Text = Functions.MakeDoubleNoZero(Functions.MyRound(decTextInvoiceCurrencyAmountCredit * rateCurrency / rate * rate));
            }

            if (Functions.ComboSelValue(cd98d311b6940b7cb3b30775a4ff71440) > 1)
            {
                // Stays open = open − entered + difference. In the 120-on-100 example this is 100
                // − 120 + 20 = 0, so the excess goes to the rounding field instead of giving a
                // negative balance.
                c2089c90b8776d61d8e369a0ede432f61.Text = Functions.MakeDoubleNoZero(FinFunc.GetObjValDecimal(c4b0c9efdf77ad20205c173cbd236d512.Text, 0) - decTextInvoiceCurrencyAmountDebit + differenceDebit);
                tbStaysOpenCredit.Text = Functions.MakeDoubleNoZero(FinFunc.GetObjValDecimal(tbOpenOnInvoiceCredit.Text, 0) - decTextInvoiceCurrencyAmountCredit + differenceCredit);

                // The local-currency stays-open amount uses the invoice rate from tbInvoiceRate,
                // not the current bank rate.
                c2f96fd720605ebba52b9ab43a52d3fd9.Text = Functions.MakeDoubleNoZero(Functions.MyRound(FinFunc.GetObjValDecimal(c2089c90b8776d61d8e369a0ede432f61.Text, 0) * bgCurrencyRate));
                tbStaysOpenCreditLCY.Text = Functions.MakeDoubleNoZero(Functions.MyRound(FinFunc.GetObjValDecimal(tbStaysOpenCredit.Text, 0) * bgCurrencyRate));
            }
            else
            {
                // For document type values of 1 or less, every invoice-related field is cleared,
                // including the open amounts and the invoice rate. Later reads of these fields
                // then fall back to 0 or 1.
                tbStaysOpenCredit.Text = "";
                c2089c90b8776d61d8e369a0ede432f61.Text = "";
                tbStaysOpenCreditLCY.Text = "";
                c2f96fd720605ebba52b9ab43a52d3fd9.Text = "";
                cb8619aa36b1ae20fae22cba1bbcb8299.Text = "";
                tbRoundingDifferenceLCY.Text = "";
                cf5897aa072ef6ff50aeb65cb73c825d5.Text = "";
                c5aee09f96d5c2678b6c94c5420e7819b.Text = "";
                ccbcdec7a1c099c45fea0ae08822da8f4.Text = "";
                c6e5d13672ba888152f21074b51608710.Text = "";
                tbInvoiceRate.Text = "";
                tbExchangeRateDifference.Text = "";
                c8075535c4d28521a0a1d2dce0f2e80a7.Text = "";
                c4b0c9efdf77ad20205c173cbd236d512.Text = "";
                tbOpenOnInvoiceDebitLCY.Text = "";
                tbOpenOnInvoiceCredit.Text = "";
                tbOpenOnInvoiceCreditLCY.Text = "";
            }

            if (!cBSilent && Functions.ComboSelValue(cd98d311b6940b7cb3b30775a4ff71440) > 1)
            {
                cb8619aa36b1ae20fae22cba1bbcb8299.Text = Functions.MakeDoubleNoZero(differenceDebit + differenceCredit);
                // The rounding difference is converted to local currency with rateCurrency. For
                // example, a difference of 20 at rate 2 gives 40.
                tbRoundingDifferenceLCY.Text = Functions.MakeDoubleNoZero(Functions.MyRound((differenceDebit + differenceCredit) * rateCurrency));

                // Both exchange-difference boxes are cleared first, so at most one of them shows a
                // value after this block.
                tbExchangeRateDifference.Text = "";
                c8075535c4d28521a0a1d2dce0f2e80a7.Text = "";
                // The debit side is used when its amount is non-zero, otherwise the credit side.
                // The difference is open LCY − paid LCY − stays-open LCY + rounding LCY.
                if (decTextInvoiceCurrencyAmountDebit != 0)
                {
                    decimal differenceExchangeRateLevyDC = decTextInvoiceCurrencyAmountDebit * (bgCurrencyRate - rateCurrency);
                    differenceExchangeRateLevyDC = FinFunc.GetObjValDecimal(tbOpenOnInvoiceDebitLCY.Text, 0) - FinFunc.GetObjValDecimal(tbDebit_LCY.Text,0) - FinFunc.GetObjValDecimal(c2f96fd720605ebba52b9ab43a52d3fd9.Text,0) + FinFunc.GetObjValDecimal(tbRoundingDifferenceLCY.Text,0);

                    // On the debit side a negative result goes, as a positive number, into
                    // tbExchangeRateDifference, and a positive one into
                    // c8075535c4d28521a0a1d2dce0f2e80a7. For example, open 200, paid 190 and 0 for
                    // the rest gives 10 in c8075535c4d28521a0a1d2dce0f2e80a7.
                    if (differenceExchangeRateLevyDC < 0)
                        tbExchangeRateDifference.Text = Functions.MakeDouble(Functions.MyRound(differenceExchangeRateLevyDC) * -1);
                    else
                        c8075535c4d28521a0a1d2dce0f2e80a7.Text = Functions.MakeDouble(Functions.MyRound(differenceExchangeRateLevyDC));
                }
                else
                {
                    decimal differenceExchangeRateLevyDC = decTextInvoiceCurrencyAmountCredit * (bgCurrencyRate - rateCurrency);
                    differenceExchangeRateLevyDC = FinFunc.GetObjValDecimal(tbOpenOnInvoiceCreditLCY.Text, 0) - FinFunc.GetObjValDecimal(tbCredit_LCY.Text,0) - FinFunc.GetObjValDecimal(tbStaysOpenCreditLCY.Text,0) + FinFunc.GetObjValDecimal(tbRoundingDifferenceLCY.Text,0);

                    // On the credit side the two boxes are swapped compared with the debit branch.
                    if (differenceExchangeRateLevyDC < 0)
                        c8075535c4d28521a0a1d2dce0f2e80a7.Text = Functions.MakeDouble(Functions.MyRound(differenceExchangeRateLevyDC) * -1);
                    else
                        tbExchangeRateDifference.Text = Functions.MakeDouble(Functions.MyRound(differenceExchangeRateLevyDC));
                }
            }
        }

        private void DocCustomer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The flag stays raised while the rate and amounts are refreshed, so customer-combo
            // events fired meanwhile do not reset the equalization.
            cccd66f41f34ed34688b4fa77bde65d24 = true;
            rate_SelectedIndexChanged();
            calcDebitCredit(false);
            cccd66f41f34ed34688b4fa77bde65d24 = false;
        }

        private void rate_SelectedIndexChanged()
        {
            decimal rate = 1;

            // When c86a382fdac9cdc695849351e5f6fbe9c is set, all three rate boxes get the same
            // rate, formatted to c617eeb6a74e6170319e241bbdce82d68 decimals.
            if (c86a382fdac9cdc695849351e5f6fbe9c != -1)
            {
                try
                {
                    // Income lines always use the plain exchange rate. Other lines use the
                    // cash/bank average rate of cc22a6c71fecd41cd005292d87701d014 when the setting
                    // is on.
                    if (IsIncome)
                        rate = Currency.GetExchangeRateDecimal(c6efe0bb3cedf8b84dfc787c613a6c050.Value, c86a382fdac9cdc695849351e5f6fbe9c);
                    else if (SettingsFromDB.Sett_UseCashBankAverageExRate)
                        rate = CashBankRates.GetAverageExchangeRate(cc22a6c71fecd41cd005292d87701d014, c6efe0bb3cedf8b84dfc787c613a6c050.Value);
                    else
                        rate = Currency.GetExchangeRateDecimal(c6efe0bb3cedf8b84dfc787c613a6c050.Value, c86a382fdac9cdc695849351e5f6fbe9c);
                }
                catch
                {
                    // This fallback call sits outside any try, so if it throws as well, the
                    // exception reaches the caller.
                    rate = Currency.GetExchangeRateDecimal(c6efe0bb3cedf8b84dfc787c613a6c050.Value, c86a382fdac9cdc695849351e5f6fbe9c);
                }

                tbCurrentRate.Text = Functions.MakeDouble(rate, c617eeb6a74e6170319e241bbdce82d68);
                c3be115403fe87652b2a70b8fec411858.Text = Functions.MakeDouble(rate, c617eeb6a74e6170319e241bbdce82d68);
                c910b637d5fdc35103ad5a4fc10c996d6.Text = Functions.MakeDouble(rate, c617eeb6a74e6170319e241bbdce82d68);
            }
            else
            {
                // Without c86a382fdac9cdc695849351e5f6fbe9c, the current rate is 1 and only the
                // rate of the picked invoice currency goes to c910b637d5fdc35103ad5a4fc10c996d6.
                // If otherCurrencyID is -1, that rate is 1. So an amount of 100 at an invoice rate
                // of 2 becomes a bank amount of 200 in calcDebitCredit.
                if (otherCurrencyID != -1)
                    rate = Currency.GetExchangeRateDecimal(c6efe0bb3cedf8b84dfc787c613a6c050.Value, otherCurrencyID);

                tbCurrentRate.Text = "1";
                c3be115403fe87652b2a70b8fec411858.Text = Functions.MakeDouble(1d, c617eeb6a74e6170319e241bbdce82d68);
                c910b637d5fdc35103ad5a4fc10c996d6.Text = Functions.MakeDouble(rate, c617eeb6a74e6170319e241bbdce82d68);
            }
        }

        private void ceNavZdds_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        #region multi column combos
        private void cbCust_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Document type value 11 skips the reset entirely. Any exception in this handler
                // is swallowed.
                if (Functions.ComboSelValue(cd98d311b6940b7cb3b30775a4ff71440) != 11)
                {
                    // Only a change made by the user clears both equalization ids and the register
                    // number. Code-driven changes raise the flag first.
                    if (!cccd66f41f34ed34688b4fa77bde65d24)
                    {
                        equalizedSHID = -1;
                        equalizedPHID = -1;
                        cbRegNoClearWithoutQuestions();
                        c57222e0afb7e462bda945c6848c79644.Clear();

                        if (Functions.ComboSelValueStr(c2c0472702890ac77981037c34355f20a).Contains("2-"))
                        {
                            // Removing "2-" leaves the partner id, so "2-15" selects partner 15 in
                            // the partner combo.
                            Functions.SetComboValue(cc816fbda9b4448bc4120b1d95ad47115, Functions.ComboSelValueStr(c2c0472702890ac77981037c34355f20a).Replace("2-", ""));
                        }
                    }
                }
            }
            catch
            {
            }
        }

        private void cbCostObject_EditorButtonClick(object sender, System.EventArgs e)
        {
            dlgSpendPlace fr = new dlgSpendPlace();
            try
            {
                // A Setup result of 0 opens the dialog. Any other result reports an insert error.
                if (fr.Setup(-1) == 0)
                {
                    fr.ShowDialog();
                    if (fr.DialogResult == DialogResult.OK)
                    {
                        // On OK the combo is refilled from a copy of SpendPlace.recordsDataSet,
                        // and the new record is then selected.
                        Functions.FillMultiColumnCombo(cbcd8201878120dc8049c3150c2f9e429, "", "Code,Name", SpendPlace.recordsDataSet.Copy(),
                        false, false);
                        Functions.SetComboValue(cbcd8201878120dc8049c3150c2f9e429, fr.recID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult dr = gf.pMessage("Вътрешна грешка! Oбърнете се към програмиста!", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA(" bankJLWaytFin , cbCostObject_EditorButtonClick : " + ex.Message);
            }
            finally
            {
                fr.Dispose();
            }
        }

        private void cbWorkNum_EditorButtonClick(object sender, System.EventArgs e)
        {
            
            dlgWorkNumber fr = new dlgWorkNumber();
            try
            {
                // SyncGrid stays false while the dialog is open and is set back to true in
                // finally, even after an error.
                SyncGrid = false;
                int iret = fr.Setup(-1);
                if (iret == 0)
                {
                    DialogResult dr = fr.ShowDialog();
                    if (fr.DialogResult == DialogResult.OK)
                    {
                        Functions.FillMultiColumnCombo(cfb6b8dc730e59daeb770e47730914d6f, "", "WorkNumber_DocNum,WorkNumber_Type", "select * from WorkNumber", false, true);
                        Functions.SetComboValue(cfb6b8dc730e59daeb770e47730914d6f, fr.recID);
                    }
                }
                else
                   if (iret == -1)
                        Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult dr = gf.pMessage("Вътрешна грешка! Oбърнете се към програмиста!", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA(" bankJLEqualization , tbRegNo_EditorButtonClick : " + ex.Message);
            }
            finally
            {
                
                SyncGrid = true;
                fr.Dispose();
            }
        }

        private void cbCust_EditorButtonClick(object sender, System.EventArgs e)
        {
            DialogResult dr;
            dlgPartner fr = new dlgPartner();
            try
            {
                SyncGrid = false;
                int iret = fr.Setup(-1);
                if (iret == 0)
                {
                    dr = fr.ShowDialog();
                    if (fr.DialogResult == DialogResult.OK)
                    {
                        // For document type values above 1, the customer combo is refilled from
                        // the account list for that type. The previous selection string is then
                        // put back.
                        if (Functions.ComboSelValue(cd98d311b6940b7cb3b30775a4ff71440) > 1)
                        {
                            string filter = Functions.ComboSelValueStr(c2c0472702890ac77981037c34355f20a);
                            Functions.FillMultiColumnCombo(c2c0472702890ac77981037c34355f20a, "", Partner.NameNavCode(), AccType.GetAccNoDataSetMultiColumn(Functions.ComboSelValue(cd98d311b6940b7cb3b30775a4ff71440)), false, false);
                            Functions.SetComboValueString(c2c0472702890ac77981037c34355f20a, filter);
                        }
                        // The partner combo is always reloaded so that the newly created partner
                        // can be selected by its recID.
                        Functions.FillMultiColumnCombo(cc816fbda9b4448bc4120b1d95ad47115, "Partner", Partner.NameNavCode(), "select * from Partner", false, true);
                        Functions.SetComboValue(cc816fbda9b4448bc4120b1d95ad47115, fr.recID);
                    }
                }
                else
                   if (iret == -1)
                        Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                gf.pMessage("Вътрешна грешка! Oбърнете се към програмиста!", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA(" bankJLEqualization , cbCust_EditorButtonClick : " + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                fr.Dispose();
            }
        }

        #endregion
    }
}
