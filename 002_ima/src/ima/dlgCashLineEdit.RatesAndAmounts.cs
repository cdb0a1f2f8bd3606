/*
 * Drives the rate, amount and equalization logic of the cash line edit dialog. When a record is
 * chosen in tbEqualize_Click, its IDs, currency, spend place and rate are copied into the form,
 * and DisplayCash2CBS is then run. DisplayCash2CBS works out the converted amount, the
 * local-currency amount, the remaining open balances and the rounding or exchange differences, all
 * from the current text boxes. The rate and currency text-changed handlers recompute either a
 * plain amount-times-rate product or, for chteq documents, the full DisplayCash2CBS pass. Those
 * handlers return early while the boolean field cccd66f41f34ed34688b4fa77bde65d24 is set, so
 * programmatic edits made under that flag do not trigger a recalculation.
 */
using System;
using System.Windows.Forms;
using DatabaseUtils;
using Defs;
using Utils;
using Repository;
using static ima.SysEnums;

namespace ima
{
	public partial class dlgCashLineEdit : dlgBase
    {
        /// <summary>
        /// Opens dlgBankJLEqualization for the current partner and, on OK, fills this form from the
        /// selected grid row. The dialog type sent to Setup depends only on CashType: 7 for cash_in
        /// and 8 for anything else.
        /// </summary>
        private void tbEqualize_Click(object sender, EventArgs e)
        {
            try
            {
                // The transaction is begun here and rolled back at the end of the normal path or in
                // the catch block. Any code that follows must keep that pairing in mind.
                global::Utils.Definitions.TTransactionStruct TransS = DBUtils.BeginTransaction();
                
                dlgBankJLEqualization dlg = new dlgBankJLEqualization();
                int equalizeType = -1;
                if (CashType == seCashType.cash_in)
                    equalizeType = 7; 
                else
                    equalizeType = 8;

                // The current equalizedSHID and equalizedPHID are passed in, and on OK they are
                // overwritten from the row's jlsh_id and jlcs_id cells.
                dlg.Setup(partnerID, -2, equalizeType, equalizedSHID, equalizedPHID, LocalDef.EqType.eqtCash);
                DialogResult dResult = dlg.ShowDialog();
                if (dlg.DialogResult == DialogResult.OK)
                {
                    equalizedSHID = Convert.ToInt32(dlg.grd.MyCurrentRow.Cells["jlsh_id"].Value);
                    equalizedPHID = Convert.ToInt32(dlg.grd.MyCurrentRow.Cells["jlcs_id"].Value);
                    cf721db5772171744a81aaf6ef8c46f38 = FinFunc.GetObjValInt(dlg.grd.MyCurrentRow.Cells["jlh_currency"].Value, 0);
                    SpendPlaceID =  FinFunc.GetObjValInt(dlg.grd.MyCurrentRow.Cells["jlh_spendplace"].Value, -1);

                    // UpdateOtherCurrency runs before the comparison below, which reads
                    // otherCurrencyID right after the row's currency has been stored.
                    UpdateOtherCurrency();
                    // If the two currencies differ, the other rate is looked up from the row's
                    // exchange-rate value; otherwise the cash rate text is copied, so fRate and
                    // cRate in DisplayCash2CBS parse to the same value and their ratio is 1.
                    if (cashCurrencyID != otherCurrencyID)
                        c910b637d5fdc35103ad5a4fc10c996d6.Text = Functions.MakeDouble(Currency.GetExchangeRate(FinFunc.GetObjValInt(dlg.grd.MyCurrentRow.Cells["jlh_currency_exrate"].Value, 0), otherCurrencyID));
                    else
                        c910b637d5fdc35103ad5a4fc10c996d6.Text = tbRateCash.Text;

                    c57222e0afb7e462bda945c6848c79644.Text = dlg.grd.MyCurrentRow.Cells["jlh_id"].Value.ToString();
                    c03fe369c5930095eac16268995921084.Text = dlg.grd.MyCurrentRow.Cells["jlh_id"].Value.ToString() + "    " + pLanguageClass.lngMain.TranslateOneValue("Стойност");
                    // The total is set to the sum of the two open amounts, so the chteq test in
                    // DisplayCash2CBS compares equal absolute values, yields 0 and passes.
                    cda9c175f4417847dcc7626d36495e47b.Text = Functions.MakeDouble(FinFunc.GetObjValDecimal(c4b0c9efdf77ad20205c173cbd236d512.Text) + FinFunc.GetObjValDecimal(tbOpenOnInvoiceCredit.Text));
                    
                    // false makes DisplayCash2CBS also rewrite the converted amount, the LCY
                    // amount and the difference boxes.
                    DisplayCash2CBS(false);
                }
                dlg.Dispose();
                DBUtils.Rollback();
            }
            catch (Exception exc)
            {
                // On any failure the transaction is rolled back, the error is logged and a
                // translated message is shown; the exception is not rethrown.
                global::Utils.Definitions.TBaseStruct bsRB = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Грешка при зареждане на ковърт." + exc.Message);
                DialogResult dRes = gf.pMessage("msg_cant_load_convert", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
            }
            
        }

        /// <summary>
        /// Recomputes the derived amounts from the text boxes only, so it must run after the inputs
        /// are written. onlyChange true refreshes just the remaining open amounts; every call in
        /// this document passes false.
        /// </summary>
        private void DisplayCash2CBS(bool onlyChange) 
        { 
                    Decimal recievedSum = new Decimal(0);
                    Decimal changeSum = new Decimal(0);
                    Decimal SumAmt = FinFunc.GetObjValDecimal(cda9c175f4417847dcc7626d36495e47b.Text);
                    if (ccdc070c76c9af23b7dd7a21ca8d2d424 == LocalDef.CashDocType.chteq)
                    {
                        // Received or change sums are set only when the open amounts cover SumAmt
                        // in absolute value. Example cash_in: open 100, credit 0, SumAmt 80 gives
                        // 100 - 80 = 20 >= 0, so recievedSum = 80 - 100 = -20.
                        if (Math.Abs(FinFunc.GetObjValDecimal(c4b0c9efdf77ad20205c173cbd236d512.Text) + FinFunc.GetObjValDecimal(tbOpenOnInvoiceCredit.Text)) - Math.Abs(SumAmt) >= 0)
                        {
                            if (CashType == seCashType.cash_in)
                            {
                                recievedSum = SumAmt - FinFunc.GetObjValDecimal(c4b0c9efdf77ad20205c173cbd236d512.Text);
                            }
                            else
                            {
                                changeSum = SumAmt - FinFunc.GetObjValDecimal(tbOpenOnInvoiceCredit.Text);
                            }
                        }
                    }
                    // The cash rate divides SumAmt and the other rate multiplies it, so equal
                    // rates leave the amount unchanged.
                    Decimal cRate = FinFunc.GetObjValDecimal(tbRateCash.Text, 1);
                    Decimal fRate = FinFunc.GetObjValDecimal(c910b637d5fdc35103ad5a4fc10c996d6.Text, 1);
                    Decimal fSumRate = FinFunc.GetObjValDecimal(tbInvoiceRate.Text, 1);
                    if (!onlyChange)
                    {
                             // A positive cashCurrencyID keeps the unrounded quotient shown to 4
                             // places; otherwise the quotient is passed through MyRound first.
                             if (cashCurrencyID > 0)
                             {
                                 cb5cf79e32bd66b5be0ef403ec72dac68.Text = Functions.MakeDoubleNoZero((SumAmt * fRate / cRate), 4);
                             }
                             else
                             {                            
                                cb5cf79e32bd66b5be0ef403ec72dac68.Text = Functions.MakeDoubleNoZero(Functions.MyRound(SumAmt * fRate / cRate), 4);
                             }
                        // Multiplying back by cRate cancels the division, so this is SumAmt *
                        // fRate rounded. Example: 100 at fRate 1.95583 gives 195.583 before
                        // MyRound.
                        tbAmountLCY.Text = Functions.MakeDoubleNoZero(Functions.MyRound((SumAmt * fRate / cRate * cRate)));
                    }

                    if (ccdc070c76c9af23b7dd7a21ca8d2d424 == LocalDef.CashDocType.chteq)
                    {
                        if (CashType == seCashType.cash_in)
                        {
                            // Remaining debit = open - SumAmt + recievedSum. Continuing the
                            // example, 100 - 80 + (-20) = 0, so the open amount is fully closed
                            // and the 20 moves into the difference box below. The LCY figure uses
                            // the invoice rate.
                            c2089c90b8776d61d8e369a0ede432f61.Text = Functions.MakeDoubleNoZero(FinFunc.GetObjValDecimal(c4b0c9efdf77ad20205c173cbd236d512.Text) - SumAmt + recievedSum);
                            c2f96fd720605ebba52b9ab43a52d3fd9.Text = Functions.MakeDoubleNoZero(Functions.MyRound(FinFunc.GetObjValDecimal(c2089c90b8776d61d8e369a0ede432f61.Text) * fSumRate));
                             }
                             else
                             {
                                 // Same rule as cash_in, applied to the credit side with
                                 // changeSum.
                                 tbStaysOpenCredit.Text = Functions.MakeDoubleNoZero(FinFunc.GetObjValDecimal(tbOpenOnInvoiceCredit.Text) - SumAmt + changeSum);
                                 tbStaysOpenCreditLCY.Text = Functions.MakeDoubleNoZero(Functions.MyRound(FinFunc.GetObjValDecimal(tbStaysOpenCredit.Text) * fSumRate));
                    }
                    }

                    // The rounding difference is recievedSum + changeSum, converted to LCY with
                    // fRate. Both exchange-difference boxes are cleared first, so at most one
                    // holds a value afterwards.
                    if (!onlyChange && ccdc070c76c9af23b7dd7a21ca8d2d424 == LocalDef.CashDocType.chteq)
                    {
                        cb8619aa36b1ae20fae22cba1bbcb8299.Text = Functions.MakeDoubleNoZero(recievedSum + changeSum);
                        tbRoundingDifferenceLCY.Text = Functions.MakeDoubleNoZero(Functions.MyRound((recievedSum + changeSum) * fRate));
                        tbExchangeRateDifference.Text = "";
                        c8075535c4d28521a0a1d2dce0f2e80a7.Text = "";
                        // A zero SumAmt skips the difference calculation and leaves both boxes
                        // empty.
                        if (SumAmt != 0)
                        {
                            // dif is open LCY minus paid LCY minus remaining LCY plus rounding
                            // LCY; its sign picks the box that gets it.
                            Decimal dif = FinFunc.GetObjValDecimal(tbOpenOnInvoiceDebitLCY.Text) + FinFunc.GetObjValDecimal(tbOpenOnInvoiceCreditLCY.Text) - FinFunc.GetObjValDecimal(tbAmountLCY.Text) -
                                    (FinFunc.GetObjValDecimal(c2f96fd720605ebba52b9ab43a52d3fd9.Text) + FinFunc.GetObjValDecimal(tbStaysOpenCreditLCY.Text)) +
                                      FinFunc.GetObjValDecimal(tbRoundingDifferenceLCY.Text);

                            // For cash_in, a negative dif goes as a positive magnitude to
                            // tbExchangeRateDifference. Example: -3.5 is shown as 3.5. A zero or
                            // positive dif goes to c8075535c4d28521a0a1d2dce0f2e80a7.
                            if (CashType == seCashType.cash_in)
                            {
                                if (dif < 0)
                                    tbExchangeRateDifference.Text = Functions.MakeDouble(Functions.MyRound(dif) * -1);
                                 else 
                                     c8075535c4d28521a0a1d2dce0f2e80a7.Text = Functions.MakeDouble(Functions.MyRound(dif));
                            }
                             else
                             {
                                 // cash_out uses the reverse mapping of the cash_in branch.
                                 if (dif < 0)
                                     c8075535c4d28521a0a1d2dce0f2e80a7.Text = Functions.MakeDouble(Functions.MyRound(dif) * -1);
                                 else
                                     tbExchangeRateDifference.Text = Functions.MakeDouble(Functions.MyRound(dif));
                             }


                        }
                    }

        }

        /// <summary>
        /// Returns while the guard flag is set. For documents other than chteq, LCY is the c5...
        /// amount times the cash rate with no rounding; chteq runs the full recalculation.
        /// </summary>
        private void tbRate_TextChanged(object sender, EventArgs e)
        {
            if (cccd66f41f34ed34688b4fa77bde65d24)
                return;

            if (ccdc070c76c9af23b7dd7a21ca8d2d424 != LocalDef.CashDocType.chteq)
            {
                tbAmountLCY.Text = Functions.MakeDoubleNoZero(FinFunc.GetObjValDecimal(cb5cf79e32bd66b5be0ef403ec72dac68.Text) * FinFunc.GetObjValDecimal(tbRateCash.Text, 1)); 
            }
            else
                DisplayCash2CBS(false);
        }

        /// <summary>
        /// Records the text of cb5cf79e32bd66b5be0ef403ec72dac68 on entry, for comparison in
        /// tbRate_Leave.
        /// </summary>
        private void tbRate_Enter(object sender, EventArgs e)
        {
            textOnEnter = cb5cf79e32bd66b5be0ef403ec72dac68.Text;
        }

        private void tbRate_Leave(object sender, EventArgs e)
        {
            // Recomputes a rounded LCY amount only when that text changed while the control had
            // focus.
            if (textOnEnter != cb5cf79e32bd66b5be0ef403ec72dac68.Text)
            {
                tbAmountLCY.Text = Functions.MakeDoubleNoZero(Functions.MyRound(FinFunc.GetObjValDecimal(cb5cf79e32bd66b5be0ef403ec72dac68.Text) * FinFunc.GetObjValDecimal(tbRateCash.Text, 1)));
            }
        }

        /// <summary>
        /// Sets the three captions from CashType, then moves focus to the
        /// ce86fdf712edfb9ee20a9286e5d8d1c34 combo on every text change.
        /// </summary>
        private void tbAmt_TextChanged(object sender, EventArgs e)
        {
            if (CashType == seCashType.cash_in)
            {
                lblCashInOut.Text = pLanguageClass.lngMain.TranslateOneValue("capt_CashIn");
                c0ec90f947f26da7690ec63e5b7ba7694.Text = pLanguageClass.lngMain.TranslateOneValue("capt_CashIn");
                c99163a271b2f6811532cf3e272099d6b.Text = pLanguageClass.lngMain.TranslateOneValue("capt_CashIn") + "    " + GV.gv.MainCurrency;
            }
            else
            {
                lblCashInOut.Text = pLanguageClass.lngMain.TranslateOneValue("capt_CashOut");
                c0ec90f947f26da7690ec63e5b7ba7694.Text = pLanguageClass.lngMain.TranslateOneValue("capt_CashOut");
                c99163a271b2f6811532cf3e272099d6b.Text = pLanguageClass.lngMain.TranslateOneValue("capt_CashOut") + "    " + GV.gv.MainCurrency;
            }
            ce86fdf712edfb9ee20a9286e5d8d1c34.Focus();
        }

        private void cboSpendPlace_EditValueChanged(object sender, EventArgs e)
        {
            if (cccd66f41f34ed34688b4fa77bde65d24)
                return;

            // Only selected values above 1 copy the spend place name; other values leave the text
            // unchanged.
            if (Functions.ComboSelValue(ce86fdf712edfb9ee20a9286e5d8d1c34) > 1)
            {
                c03fe369c5930095eac16268995921084.Text = Functions.GetOneColFromCombo(ce86fdf712edfb9ee20a9286e5d8d1c34, "csvSpendPlaceName", "csvKeyField");
            }
        }

        /// <summary>
        /// Opens dlgHavsJobDivide for this line and its equalized header IDs; the dialog result is
        /// not read here.
        /// </summary>
        private void btEquHav_Click(object sender, EventArgs e)
        {
            dlgHavsJobDivide dlg = new dlgHavsJobDivide();

            dlg.CashLID = recID;
            dlg.Cash_SHID = equalizedSHID;
            dlg.Cash_PHID = equalizedPHID;
            dlg.CountsInStatistics = true;

            dlg.Setup();
            DialogResult dResult = dlg.ShowDialog();
            dlg.Dispose();
        }

        private void btCashIEEqual_Click(object sender, EventArgs e)
        {
            dlgEIESelectrecord dlg = new dlgEIESelectrecord();
            // Setup receives the line ID and partner, and InitalAmount is set to 0 after Setup and
            // before the dialog is shown.
            int equalizeType = dlg.Setup(-1, -1, -1, -1, recID, partnerID);
            dlg.InitalAmount = 0;

            DialogResult dRes = dlg.ShowDialog();
            dlg.Dispose();
        }

        private void tbCurrency_TextChanged(object sender, EventArgs e)
        {
            if (cccd66f41f34ed34688b4fa77bde65d24)
                return;

            // When the currencies match, the cash rate is copied from the other rate with the
            // guard set, so tbRate_TextChanged returns early and the recalculation below runs
            // once.
            if (cashCurrencyID == otherCurrencyID)
            {
                cccd66f41f34ed34688b4fa77bde65d24 = true;
                tbRateCash.Text = c910b637d5fdc35103ad5a4fc10c996d6.Text;
                cccd66f41f34ed34688b4fa77bde65d24 = false;
            }

            if (ccdc070c76c9af23b7dd7a21ca8d2d424 != LocalDef.CashDocType.chteq)
            {
                tbAmountLCY.Text = Functions.MakeDoubleNoZero(FinFunc.GetObjValDecimal(cb5cf79e32bd66b5be0ef403ec72dac68.Text) * FinFunc.GetObjValDecimal(tbRateCash.Text, 1)); 
            }
            else
                DisplayCash2CBS(false);
        }


        private void btCurrencyRateHistory_Click(object sender, EventArgs e)
        {
            dlgCurrencyRateExchangeList dlg = new dlgCurrencyRateExchangeList();
            // Shows the rate history for the cash currency, labelled with cashCurrencyCode.
            dlg.Setup(cashCurrencyID);
            dlg.CurrencyName = cashCurrencyCode;
            DialogResult dRes = dlg.ShowDialog();
            dlg.Dispose();

        }

        private void tbCashDif_InputPOS(object sender, EventArgs e)
        {
            // Runs equalization only while tbSearch is enabled; tbEqualize_Click does not read the
            // null sender or arguments.
            if (tbSearch.Enabled)
                tbEqualize_Click(null, null);
        }

        private void dlgCashLineEdit_Shown(object sender, EventArgs e)
        {
            // A CashRoundingTitleID of -1 skips filling the combo.
            int templateID = SettingsFromDB.CashRoundingTitleID;
            if (templateID != -1)
            {
                String where;
                // The filter keeps subsystems linked in payment_is_depcash to the rounding place
                // and the user's language; cash_in uses payment_istype_id 20 and every other type
                // uses 21. Both integers are formatted straight into the SQL text.
                if (CashType == seCashType.cash_in)
                    where = String.Format("AND sbsm_id IN (SELECT payment_istype_subsys FROM payment_is_depcash C WHERE payment_istype_id=20 AND payment_istype_place_id={0} AND payment_istype_language={1})", SettingsFromDB.CashRoundingTitleID, GV.gv.UserData.LanguageID); 
                else
                    where = String.Format("AND sbsm_id IN (SELECT payment_istype_subsys FROM payment_is_depcash C WHERE payment_istype_id=21 AND payment_istype_place_id={0} AND payment_istype_language={1})", SettingsFromDB.CashRoundingTitleID, GV.gv.UserData.LanguageID); 
                // The combo is filled before the rounding title is selected, so the value passed
                // to SetComboValue can match a loaded row.
                Functions.FillMultiColumnCombo(ce86fdf712edfb9ee20a9286e5d8d1c34, "csvKeyField", "SubsysMenuQUERY", where, false, true);
                Functions.SetComboValue(ce86fdf712edfb9ee20a9286e5d8d1c34, templateID);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The extra field is disposed only on an explicit dispose, and the base class then
            // releases the rest.
            if (disposing && c26b9f2ee37d7f5930c8883513c4e98ab != null)
            {
                c26b9f2ee37d7f5930c8883513c4e98ab.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
