/*
 * Recomputes the local-currency amounts, remaining open balances and exchange-rate differences of
 * a journal line on this dialog. It also handles double-click shortcuts that open editors for
 * accounts, partners, spend places and work numbers, then refill and reselect the related combo
 * boxes. MakeCurrencyCalculationsNew reads the debit, credit and rate text boxes and writes its
 * results back into other text boxes. It runs after an offset line is picked in
 * bNewChkAccEqLine_Click, after the rate is refetched, and on double-click of the local-currency
 * boxes. State is shared through the form's controls and fields such as SH_ID, PH_ID and SyncGrid.
 * DoEqualizationForCheckAccInvoice replaces the ChkAccEqualization rows for recID and then
 * refreshes the remaining amounts it touched.
 */
using System;
using System.Windows.Forms;
using Repository;
using DatabaseUtils;
using Utils;
using global::Utils;
using Utils.Definitions;

namespace ima
{
    public partial class dlgChkAccJournalEdit : dlgBase
    {
        /// <summary>
        /// Converts tbDebit and tbCredit with tbRate, and recomputes the remaining amounts and
        /// differences against tbInvoiceRate. With SetOnlyremainingAmounts true, tbDebit_LCY,
        /// tbCredit_LCY and both difference boxes are left as they are. Remaining amounts and
        /// differences are written only when the selected value of cbxAccType is above 1.
        /// </summary>
        public void MakeCurrencyCalculationsNew(bool SetOnlyremainingAmounts)
        {
            // Amounts are read with 0 passed as the default and rates with 1, so the
            // multiplications below use those values when the passed defaults apply.
            decimal curDebitLCY = FinFunc.GetObjValDecimal(tbDebit.Text, 0);
            decimal curCreditLCY = FinFunc.GetObjValDecimal(tbCredit.Text, 0);
            decimal Rate = FinFunc.GetObjValDecimal(tbRate.Text, 1);
            decimal CurrentRate = FinFunc.GetObjValDecimal(tbInvoiceRate.Text, 1);

            if (!SetOnlyremainingAmounts)
            {
                // Each product is rounded through Functions.MyRound before formatting; for
                // example, a debit of 100 at rate 1.95583 gives 195.583 before rounding.
                tbDebit_LCY.Text = Functions.MakeDoubleNoZero(Functions.MyRound(curDebitLCY * Rate));
                tbCredit_LCY.Text = Functions.MakeDoubleNoZero(Functions.MyRound(curCreditLCY * Rate));
            }
            if (Functions.ComboSelValue(cbxAccType) > 1)
            {
                // Remaining amount is the open amount minus what is entered now; for example, 500
                // in c4b0c9efdf77ad20205c173cbd236d512 with a debit of 200 leaves 300.
                c2089c90b8776d61d8e369a0ede432f61.Text = Functions.MakeDoubleNoZero(FinFunc.GetObjValDecimal(c4b0c9efdf77ad20205c173cbd236d512.Text, 0) - curDebitLCY);
                tbStaysOpenCredit.Text = Functions.MakeDoubleNoZero(FinFunc.GetObjValDecimal(tbOpenOnInvoiceCredit.Text, 0) - curCreditLCY);
                // These two lines read back the remaining amounts just written, so the subtraction
                // above must run first. They convert at the invoice rate CurrentRate, not the
                // payment Rate.
                c2f96fd720605ebba52b9ab43a52d3fd9.Text = Functions.MakeDoubleNoZero(Functions.MyRound(FinFunc.GetObjValDecimal(c2089c90b8776d61d8e369a0ede432f61.Text, 0) * CurrentRate));
                tbStaysOpenCreditLCY.Text = Functions.MakeDoubleNoZero(Functions.MyRound(FinFunc.GetObjValDecimal(tbStaysOpenCredit.Text, 0) * CurrentRate));
            }
            if (!SetOnlyremainingAmounts && Functions.ComboSelValue(cbxAccType) > 1)
            {
                // Both difference boxes are cleared first, so only the one chosen below keeps a
                // value after this call.
                tbExchangeRateDifference.Text = "";
                c8075535c4d28521a0a1d2dce0f2e80a7.Text = "";
                // A nonzero debit selects the debit branch; otherwise the credit branch runs, even
                // when the credit is also zero.
                if (curDebitLCY != 0)
                {
                    decimal TotalKredit = curDebitLCY * (CurrentRate - Rate);//това е курсовата разлика
                    // The value kept is open LCY minus paid LCY minus remaining LCY. For example,
                    // 1000 - 390 - 590 = 20 is positive and goes to
                    // c8075535c4d28521a0a1d2dce0f2e80a7, while -20 would put 20 into
                    // tbExchangeRateDifference.
                    TotalKredit = FinFunc.GetObjValDecimal(tbOpenOnInvoiceDebitLCY.Text, 0) - FinFunc.GetObjValDecimal(tbDebit_LCY.Text, 0) - FinFunc.GetObjValDecimal(c2f96fd720605ebba52b9ab43a52d3fd9.Text, 0);
                    if (TotalKredit < 0)
                        tbExchangeRateDifference.Text = Functions.MakeDouble(Functions.MyRound(TotalKredit) * -1);
                    else
                        c8075535c4d28521a0a1d2dce0f2e80a7.Text = Functions.MakeDouble(Functions.MyRound(TotalKredit));
                }
                else
                {
                    decimal TotalKredit = curCreditLCY * (CurrentRate - Rate);//това е курсовата разлика
                    // Mirrors the debit branch with the sign reversed: a positive result goes to
                    // tbExchangeRateDifference and a negative one, made positive, to
                    // c8075535c4d28521a0a1d2dce0f2e80a7.
                    TotalKredit = FinFunc.GetObjValDecimal(tbOpenOnInvoiceCreditLCY.Text, 0) - FinFunc.GetObjValDecimal(tbCredit_LCY.Text, 0) - FinFunc.GetObjValDecimal(tbStaysOpenCreditLCY.Text, 0);
                    if (TotalKredit < 0)
                        c8075535c4d28521a0a1d2dce0f2e80a7.Text = Functions.MakeDouble(-1 * Functions.MyRound(TotalKredit));
                    else
                        tbExchangeRateDifference.Text = Functions.MakeDouble(Functions.MyRound(TotalKredit));
                }
            }
        }

        /// <summary>
        /// Rebuilds the offset rows for recID and refreshes the remaining amounts of the documents
        /// involved. Any failure is logged and rethrown, so the caller still sees the exception.
        /// </summary>
        private void DoEqualizationForCheckAccInvoice()
        {
            try
            {
                // Old rows for recID are deleted first, so saving the same line again does not
                // leave duplicate offset rows.
                DBUtils.RunOneSQLwException(string.Format("DELETE FROM ChkAccEqualization WHERE ID={0}", recID), false);//Зачистваме старите записи!
                // The main PH_ID/SH_ID pair is inserted with a final false, while the pair in
                // OverpayedPHID/OverpayedSHID is inserted below with true.
                int ouEqID = Equalization.InsertEqualizationLineNew(PH_ID, SH_ID, -1, -1, -1, -1, recID, false);
                if (OverpayedPHID != -1 || OverpayedSHID != -1)//Имаме освободен аванс от друга фактура, който трябва да включим в нашето прихващане
                {
                    int ouEqOVID = Equalization.InsertEqualizationLineNew(OverpayedPHID, OverpayedSHID, -1, -1, -1, -1, recID, true);
                }
                //И обновяваме сумите им....
                if (PH_ID != -1)
                {
                    Equalization.UpdatePHRemainingAmount(PH_ID);
                }
                else if (Equalization.UpdateSHRemainingAmount(SH_ID)) { }
                // The second pair is refreshed by SH when c1b92bab9f69800eb6964c2a889d14677 is not
                // -1, otherwise by PH with c684188a141f0029682dc4d718ad0d169.
                if (c1b92bab9f69800eb6964c2a889d14677 != -1)
                {
                    Equalization.UpdateSHRemainingAmount(c1b92bab9f69800eb6964c2a889d14677);
                }
                else
                {
                    Equalization.UpdatePHRemainingAmount(c684188a141f0029682dc4d718ad0d169);
                }
            }
            catch (Exception e)
            {
                FileUtils.WriteInLogIMA("Грешка в прихващане Разплащане с накладна: " + e.Message);
                // A bare throw keeps the original stack trace after logging.
                throw;
            }
        }

        /// <summary>
        /// Double-based calculation that uses double.MinValue as the default for debit and credit.
        /// This lets an empty box be told apart from an entered 0. Only one side is converted, and
        /// the debit wins when both are present.
        /// </summary>
        public void MakeCurrencyCalculationsOld(bool OnlyExchangeRateDiff)
        {
            double curDebitLCY = FinFunc.GetTextBoxAsDouble(tbDebit, double.MinValue);
            double curCreditLCY = FinFunc.GetTextBoxAsDouble(tbCredit, double.MinValue);
            double Rate = FinFunc.GetTextBoxAsDouble(tbRate, 1);
            double curBalance_LCY = FinFunc.GetTextBoxAsDouble(c2089c90b8776d61d8e369a0ede432f61, 0);
            double curBalance = FinFunc.GetTextBoxAsDouble(tbStaysOpenCredit, 0);
            double curAutoBlueTo_LCY = FinFunc.GetTextBoxAsDouble(c2f96fd720605ebba52b9ab43a52d3fd9, 0);
            double curAutoRedTo_LCY = FinFunc.GetTextBoxAsDouble(tbStaysOpenCreditLCY, 0);
            double labelAmountLCY_original = FinFunc.GetObjValDouble(c4b0c9efdf77ad20205c173cbd236d512.Text, 0);
            double lblBalance_LCY_original = FinFunc.GetObjValDouble(tbOpenOnInvoiceDebitLCY.Text, 0);
            double tbBalance_LCY_original = FinFunc.GetObjValDouble(tbOpenOnInvoiceCredit.Text, 0);
            double lblAmount_original = FinFunc.GetObjValDouble(tbOpenOnInvoiceCreditLCY.Text, 0);
            // The invoice rate is read with a default of 0 here, unlike the default of 1 in
            // MakeCurrencyCalculationsNew.
            double tbRateNew = FinFunc.GetObjValDouble(tbInvoiceRate.Text, 0);
            double DebitLCY = 0;
            double CreditLCY = 0;
            tbExchangeRateDifference.Text = "";
            c8075535c4d28521a0a1d2dce0f2e80a7.Text = "";
            if (curDebitLCY != double.MinValue)
            {
                DebitLCY = Functions.MyRound(curDebitLCY * Rate, false);
            }
            else if (curCreditLCY != double.MinValue)
            {
                CreditLCY = Functions.MyRound(curCreditLCY * Rate, false);
            }
            // When OnlyExchangeRateDiff is true, only the two difference boxes are rewritten.
            if (!OnlyExchangeRateDiff)
            {
                tbDebit_LCY.Text = Functions.MakeDouble(DebitLCY);
                tbCredit_LCY.Text = Functions.MakeDouble(CreditLCY);
            }
            if (curDebitLCY != double.MinValue)
            {
                double totDebit = 0;
                // The difference is capped at the open amount. For example, a debit of 600 against
                // 500 open, with rates 1.96 and 1.95, gives 500 * 0.01 = 5.
                if (curDebitLCY <= labelAmountLCY_original)
                    totDebit = curDebitLCY * tbRateNew - curDebitLCY * Rate;//това е курсовата разлика
                else
                    totDebit = labelAmountLCY_original * tbRateNew - labelAmountLCY_original * Rate;

                // A non-negative debit difference goes to c8075535c4d28521a0a1d2dce0f2e80a7 and a
                // negative one, made positive, to tbExchangeRateDifference; the credit branch
                // below uses the opposite boxes.
                if (totDebit >= 0)
                    c8075535c4d28521a0a1d2dce0f2e80a7.Text = Functions.MakeDouble(totDebit);
                else
                    tbExchangeRateDifference.Text = Functions.MakeDouble(totDebit * -1);
            }
            else
            {
                double totCree = 0;
                // The credit side is capped the same way, by the value read from
                // tbOpenOnInvoiceCredit.
                if (curCreditLCY <= tbBalance_LCY_original)
                    totCree = curCreditLCY * tbRateNew - curCreditLCY * Rate;
                else
                    totCree = tbBalance_LCY_original * tbRateNew - tbBalance_LCY_original * Rate;

                if (totCree >= 0)
                    tbExchangeRateDifference.Text = Functions.MakeDouble(totCree);
                else
                    c8075535c4d28521a0a1d2dce0f2e80a7.Text = Functions.MakeDouble(totCree * -1);
            }
        }

        /// <summary>
        /// Recalculates only while cccd66f41f34ed34688b4fa77bde65d24 is false.
        /// </summary>
        private void tbDebit_LCY_DoubleClick(object sender, EventArgs e)
        {
            if (!cccd66f41f34ed34688b4fa77bde65d24)
                MakeCurrencyCalculationsNew(false);
        }

        private void lbCurrencyCode_DoubleClick(object sender, EventArgs e)
        {
            // Fetches the rate for the value of c6efe0bb3cedf8b84dfc787c613a6c050 and
            // c4b4a5f66def61b2a73cbd032259d067a. The full recalculation that follows brings the
            // local-currency boxes in line with the new rate.
            double testD = Currency.GetExchangeRate(c6efe0bb3cedf8b84dfc787c613a6c050.Value, c4b4a5f66def61b2a73cbd032259d067a);
            tbRate.Text = Functions.MakeDouble(testD);
            MakeCurrencyCalculationsNew(false);
        }

        private void tbCredit_LCY_DoubleClick(object sender, EventArgs e)
        {
            if (!cccd66f41f34ed34688b4fa77bde65d24)
                MakeCurrencyCalculationsNew(false);
        }

        private void AccJournalCheckAcc_Shown(object sender, EventArgs e)
        {
            pnlWorkNumber.Visible = SettingsFromDB.Sett_displayworknumberoneq;
            // These controls are visible only when c4b4a5f66def61b2a73cbd032259d067a is not -1.
            c525e812f3962332a2ebd0d585d127248.Visible = !(c4b4a5f66def61b2a73cbd032259d067a == -1);
            caa7d69fc62970416e2827b3fbf3169e1.Visible = c4cda29038d7e499b34d4c78131b33f65.Visible = tbRate.Visible = !(c4b4a5f66def61b2a73cbd032259d067a == -1);
            c6efe0bb3cedf8b84dfc787c613a6c050.Focus();
        }

        private void cbxGlaPart_Enter(object sender, EventArgs e)
        {
            try
            {
                if (!cccd66f41f34ed34688b4fa77bde65d24)
                {
                    // Partner entries in cbxGlaPart carry the "9-" prefix, as set in
                    // DoubleClick_AccType. Removing it gives the partner id, so "9-42" selects 42
                    // in cc816fbda9b4448bc4120b1d95ad47115.
                    if (Functions.ComboSelValueStr(cbxGlaPart).Contains("9-"))
                    {
                        Functions.SetComboValue(cc816fbda9b4448bc4120b1d95ad47115, Functions.ComboSelValueStr(cbxGlaPart).Replace("9-", ""));
                    }
                }
            }
            catch 
            {               
            }
        }

        /// <summary>
        /// Index 0 opens the account editor and any other index the partner editor; nothing happens
        /// while no type is selected.
        /// </summary>
        private void DoubleClick_AccType(object sender, EventArgs e)
        {
            if (cbxAccType.SelectedIndex < 0)
                return;
            if (cbxAccType.SelectedIndex == 0)
            {
                dlgGLAccount dlg = new dlgGLAccount();
                try
                {
                    // SyncGrid stays false while the editor is open, and the finally block sets it
                    // back to true even when an exception is thrown.
                    SyncGrid = false;
                    // A Setup result of 0 shows the dialog and -1 reports an insert error; any
                    // other value does nothing.
                    int ret = dlg.Setup(-1);
                    if (ret == 0)
                    {
                        DialogResult dlgres = dlg.ShowDialog();
                        if (dlg.DialogResult == DialogResult.OK)
                        {
                            // The combo is refilled before the value is set, so the record just
                            // created is in the list. Account entries are keyed "5-" plus the id.
                            Functions.FillMultiColumnCombo(cbxGlaPart, ColumnHeaders.rbc_acc_no, ColumnWidths.rbc_acc_no, AccType.GetAccNoDataSetMultiColumn(Functions.ComboSelValue(cbxAccType)), false, false);
                            Functions.SetComboValueString(cbxGlaPart, "5-" + dlg.recID);
                        }
                    }
                    else if (ret == -1)
                        Functions.ShowInsertError();
                }
                catch (Exception exc)
                {
                    DialogResult res = gf.pMessage(Const.sDBUPDATEERROR, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                    FileUtils.WriteInLogIMA("Грешка при вкарване на сметка: " + exc.Message);
                }
                finally
                {
                    SyncGrid = true;
                    dlg.Dispose();
                }
            }
            else
            {
                dlgPartner dlg = new dlgPartner();
                try
                {
                    SyncGrid = false;
                    int ret = dlg.Setup(-1);
                    if (ret == 0)
                    {
                        DialogResult res = dlg.ShowDialog();
                        if (dlg.DialogResult == DialogResult.OK)
                        {
                            Functions.FillMultiColumnCombo(cc816fbda9b4448bc4120b1d95ad47115, ColumnHeaders.rbc_partner, ColumnWidths.rbc_partner, ColumnHeaders.rbc_q_code);
                            Functions.FillMultiColumnCombo(cbxGlaPart, ColumnHeaders.rbc_acc_no, ColumnWidths.rbc_acc_no, AccType.GetAccNoDataSetMultiColumn(Functions.ComboSelValue(cbxAccType)), false, false);
                            // Partner entries are keyed "9-" plus the id, and the partner combo is
                            // set to the same id so both stay in step.
                            Functions.SetComboValueString(cbxGlaPart, "9-" + dlg.recID);
                            Functions.SetComboValue(cc816fbda9b4448bc4120b1d95ad47115, dlg.recID);
                        }
                    }
                    else if (ret == -1)
                        Functions.ShowInsertError();
                }
                catch (Exception exc)
                {
                    DialogResult res = gf.pMessage(Const.sDBUPDATEERROR, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                    FileUtils.WriteInLogIMA("Грешка при вкарване на контрагент: " + exc.Message);
                }
                finally
                {
                    SyncGrid = true;
                    dlg.Dispose();
                }
            }
        }

        /// <summary>
        /// Unlike the other editors, this one leaves SyncGrid unchanged and reports an insert error
        /// for any nonzero Setup result.
        /// </summary>
        private void DoubleClick_TransType(object sender, EventArgs e)
        {
            dlgSpendPlace dlg = new dlgSpendPlace();
            try
            {
                if (dlg.Setup(-1) == 0)
                {
                    DialogResult res = dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        // The combo is filled from a Copy of the spend-place dataset before the
                        // new id is selected.
                        Functions.FillMultiColumnCombo(cbcd8201878120dc8049c3150c2f9e429, ColumnHeaders.q_code, ColumnWidths.q_code, DB_CommonSettings.SpendPlaces.dataSet.Copy(), false, false);
                        Functions.SetComboValue(cbcd8201878120dc8049c3150c2f9e429, dlg.recID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception exc)
            {
                DialogResult res = gf.pMessage(Const.sDBUPDATEERROR, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Грешка при вкарване на място на плащане: " + exc.Message);
            }
            finally
            {
                dlg.Dispose();
            }
        }

        /// <summary>
        /// After a partner is created, the partner combo is refilled and set to the new id.
        /// cbxGlaPart is also refilled when the account type is above 1.
        /// </summary>
        private void DoubleClick_Partner(object sender, EventArgs e)
        {
            dlgPartner dlg = new dlgPartner();
            try
            {
                SyncGrid = false;
                int ret = dlg.Setup(-1);
                if (ret == 0)
                {
                    DialogResult res = dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        if (Functions.ComboSelValue(cbxAccType) > 1)
                        {
                            // The current cbxGlaPart value is saved before the refill and restored
                            // afterwards, so the user's selection survives the refill.
                            string gpa = Functions.ComboSelValueStr(cbxGlaPart);
                            Functions.FillMultiColumnCombo(cbxGlaPart, ColumnHeaders.rbc_acc_no, ColumnWidths.rbc_acc_no, AccType.GetAccNoDataSetMultiColumn(Functions.ComboSelValue(cbxAccType)), false, false);
                            Functions.SetComboValueString(cbxGlaPart, gpa);
                        }
                        Functions.FillMultiColumnCombo(cc816fbda9b4448bc4120b1d95ad47115, ColumnHeaders.rbc_partner, ColumnWidths.rbc_partner, ColumnHeaders.rbc_q_code);
                        Functions.SetComboValue(cc816fbda9b4448bc4120b1d95ad47115, dlg.recID);
                    }
                }
                else if (ret == -1)
                    Functions.ShowInsertError();
            }
            catch (Exception exc)
            {
                DialogResult res = gf.pMessage(Const.sDBUPDATEERROR, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Грешка при вкарване на контрагент: " + exc.Message);
            }
            finally
            {
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        private void DoubleClick_WorkNumber(object sender, EventArgs e)
        {
            dlgWorkNumber dlg = new dlgWorkNumber();
            try
            {
                SyncGrid = false;
                int ret = dlg.Setup(-1);
                if (ret == 0)
                {
                    DialogResult res = dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        // The work-number combo is refilled, then the id returned by the editor is
                        // selected.
                        Functions.FillMultiColumnCombo(cfb6b8dc730e59daeb770e47730914d6f, ColumnHeaders.q_code, ColumnWidths.q_code, ColumnHeaders.rbc_short_name, false, true);
                        Functions.SetComboValue(cfb6b8dc730e59daeb770e47730914d6f, dlg.recID);
                    }
                }
                else if (ret == -1)
                    Functions.ShowInsertError();
            }
            catch (Exception exc)
            {
                DialogResult res = gf.pMessage(Const.sDBUPDATEERROR, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Грешка при вкарване на работна карта: " + exc.Message);
            }
            finally
            {
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Checks type, part and operation date in that order, focusing the first missing one, then
        /// opens the offset selection dialog. The selected row fills the invoice fields and
        /// triggers a full recalculation.
        /// </summary>
        private void bNewChkAccEqLine_Click(object sender, EventArgs e)
        {
            try
            {
                int docType = Functions.ComboSelValue(cbxAccType);
                if (docType == -1)
                {
                    DialogResult resD = gf.pMessage(global::Common.Const.sCHOOSE_TYPE, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    cbxAccType.Focus();
                    return;
                }
                string partID = Functions.ComboSelValueStr(cbxGlaPart);
                // An empty value and "-1-0" both count as no selection.
                if (partID == "" || partID == "-1-0")
                {
                    DialogResult resP = gf.pMessage(MyCodes.sCHOOSE_PARTNER, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    cbxGlaPart.Focus();
                    return;
                }
                if (c6efe0bb3cedf8b84dfc787c613a6c050.Value == -1)
                {
                    DialogResult resD = gf.pMessage(global::Common.Const.sMUST_ENTER_OPERATION_DATE, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    c6efe0bb3cedf8b84dfc787c613a6c050.Focus();
                    return;
                }
                // A transaction is opened before the offset dialog. It is rolled back at the end
                // of the normal path or in the error path.
                TTransactionStruct ts = DBUtils.BeginTransaction();
                dlgBankJLEqualization dlg = new dlgBankJLEqualization();
                // The part id is the text after the first '-', so "9-42" passes 42.
                dlg.Setup(Convert.ToInt32(partID.Split('-')[1]), c4b4a5f66def61b2a73cbd032259d067a, Functions.ComboSelValue(cbxAccType), SH_ID
                    , PH_ID, Defs.LocalDef.EqType.eqtCheckAcc);
                DialogResult res = dlg.ShowDialog();
                if (dlg.DialogResult == DialogResult.OK)
                {
                    // SH_ID and PH_ID are replaced from the chosen grid row before
                    // FillInvoiceRemAmounts runs.
                    SH_ID = System.Convert.ToInt32(dlg.grd.MyCurrentRow.Cells[MyCodes.bic_sh_id].Value);
                    PH_ID = System.Convert.ToInt32(dlg.grd.MyCurrentRow.Cells[MyCodes.bic_ph_id].Value);

                    VatType = FinFunc.GetObjValInt(dlg.grd.MyCurrentRow.Cells[MyCodes.bc_VatType].Value, 0);

                    Functions.SetComboValue(cbcd8201878120dc8049c3150c2f9e429, dlg.grd.MyCurrentRow.Cells[MyCodes.rbc_vat_type_q_code].Value);

                    // Runs before the open-amount boxes are copied into tbDebit and tbCredit
                    // below.
                    FillInvoiceRemAmounts();


                    tbInvoice.Text = dlg.grd.MyCurrentRow.Cells[MyCodes.bic_s_doc_num].Value.ToString();
                    tbDesc.Text = dlg.grd.MyCurrentRow.Cells[MyCodes.bic_s_doc_num].Value.ToString() + "    " + pLanguageClass.lngMain.TranslateOneValue("Част от разплащане в касова книга");

                    // Debit and credit start at the open amounts. The rate is then refetched for
                    // the operation date, and MakeCurrencyCalculationsNew(false) rewrites every
                    // derived box.
                    tbDebit.Text = c4b0c9efdf77ad20205c173cbd236d512.Text;
                    tbCredit.Text = tbOpenOnInvoiceCredit.Text;
                    double tbRateNew = Currency.GetExchangeRate(c6efe0bb3cedf8b84dfc787c613a6c050.Value, c4b4a5f66def61b2a73cbd032259d067a);
                    tbRate.Text = Functions.MakeDouble(tbRateNew);
                    MakeCurrencyCalculationsNew(false);
                }
                dlg.Dispose();
                DBUtils.Rollback();
            }
            catch (Exception exc)
            {
                TBaseStruct bs = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Грешка при подбиране на касова операция: " + exc.Message);
                DialogResult res = gf.pMessage(Const.sDBUPDATEERROR, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
            }
        }

        private void btDelete_Click(object sender, EventArgs e)
        {
            // Reopens offset selection only while tbSearch is enabled; the handler does not use
            // its arguments, so null is passed.
            if (tbSearch.Enabled)
                bNewChkAccEqLine_Click(null, null);
        }

        protected override void Dispose(bool disposing)
        {
            // c26b9f2ee37d7f5930c8883513c4e98ab is disposed only on an explicit dispose and when
            // it is not null; base.Dispose always runs afterwards.
            if (disposing && c26b9f2ee37d7f5930c8883513c4e98ab != null)
            {
                c26b9f2ee37d7f5930c8883513c4e98ab.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
