/*
 * Event handlers for a dialog that edits one bank journal line in a foreign currency. Load fills
 * controls from the row picked in combo ce86fdf712edfb9ee20a9286e5d8d1c34 and, inside one
 * transaction, writes rows from a second query against the form's recID. Amount, rate and date
 * handlers keep tbDebit_LCY and tbCredit_LCY equal to the foreign amount times tbCurrentRate, or
 * hand off to RecalcDebitCredit when combo cd98d311b6940b7cb3b30775a4ff71440 is above 1. Three
 * pieces of state are shared: the flag cccd66f41f34ed34688b4fa77bde65d24 makes handlers return
 * early while values are copied between controls, textOnEnter holds a control's text from the
 * moment it was entered, and SyncGrid is false while a partner dialog is open. The buttons open
 * modal child dialogs seeded with recID or the LCY amounts, and dispose them afterwards.
 */
using System;
using Repository;
using pComponents;
using DatabaseUtils;
using Utils;
using Utils.Definitions;
using System.Data;
using System.Windows.Forms;
using ImaRemoteObjects;
using System.Data.Common;

namespace ima
{
    public partial class dlgBankJournalLineEditOtherCurrency : dlgBase
    {
        #region ---- esemény kezelők

        private void dlgJournalLines_Load(object sender, EventArgs e)
        {
            // While the flag is set, another handler is writing to the controls, so loading here
            // would overwrite values that are being moved.
            if (cccd66f41f34ed34688b4fa77bde65d24) return;
            // The query text is a fixed prefix with the selected id of combo
            // ce86fdf712edfb9ee20a9286e5d8d1c34 appended, so a different selection loads a
            // different row.
            DataSet ds = DBUtils.GetDataSet(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(187873) + Functions.ComboSelValue(ce86fdf712edfb9ee20a9286e5d8d1c34)).dataSet;
            try
            {
                // Only row 0 is read. If the query returns no rows, this indexing throws, the
                // outer catch ends the handler, and every control below keeps its previous value.
                Functions.SetComboValueString(c2c0472702890ac77981037c34355f20a, ds.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(134760)].ToString());
                c03fe369c5930095eac16268995921084.Text = ds.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(139783)].ToString();
                #region partner fejlesztés
                // The block below runs only when combo ce86fdf712edfb9ee20a9286e5d8d1c34 has a
                // positive selection, and it needs a successful second query (Result 0) that
                // returns at least one row.
                if (Functions.ComboSelValue(ce86fdf712edfb9ee20a9286e5d8d1c34) > 0)
                {
                    TDataSetStruct dsPartner = DBUtils.GetDataSet(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(188391) + Functions.ComboSelValue(ce86fdf712edfb9ee20a9286e5d8d1c34));
                    if (dsPartner.BasePackage.Result == 0)
                    {
                        if ((dsPartner.dataSet.Tables[0].Rows.Count > 0))
                        {
                            TBaseStruct BaseSt = new TBaseStruct();
                            // The statement keyed by recID and all the inserts run after this call
                            // and before Commit. An exception anywhere in between reaches the
                            // catch, which calls Rollback, so a half-finished batch is not
                            // committed.
                            TTransactionStruct Tr = DBUtils.BeginTransaction();
                            try
                            {
                                BaseSt = DBUtils.RunOneSQL(
                                A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(188593) +
                                recID, false, false);
                                // Each row of the second query becomes one inserted row. That row
                                // carries recID, a constant true, two decimals and an int, all
                                // copied from columns of the source row.
                                foreach (DataRow r in dsPartner.dataSet.Tables[0].Rows)
                                {
                                    DbCommand c = DBUtils.CommandInsert();
                                    c.CommandText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(188690);
                                    c.Parameters.Add(DBUtils.GetDBParamInt32(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(189302), recID));
                                    c.Parameters.Add(DBUtils.GetDBParamBool(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(189331), true));
                                    c.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(189386), r[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(189419)]));
                                    c.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(189450), r[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(189479)]));
                                    c.Parameters.Add(DBUtils.GetDBParamInt32(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(189506), r[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(189543)]));
                                    // The command is attached to DBUtils.dbTransaction, so it
                                    // belongs to the transaction that the Commit or Rollback below
                                    // ends.
                                    c.Transaction = (DbTransaction)DBUtils.dbTransaction;
                                    int rows = c.ExecuteNonQuery();
                                }
                                // The commit label is this form's Name followed by a fixed suffix.
                                TBaseStruct BS = DBUtils.Commit(this.Name + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(189578));
                            }
                            catch
                            {
                                TBaseStruct BS = DBUtils.Rollback();
                            }
                        }
                    }
                }
                #endregion
                // The default of -1 from GetObjValInt means the column gave no usable int; in that
                // case the combo keeps its current selection. Otherwise the parsed value is
                // selected.
                if (FinFunc.GetObjValInt(ds.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(139806)], -1) != -1) Functions.SetComboValue(cfb6b8dc730e59daeb770e47730914d6f, FinFunc.GetObjValInt(ds.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(139806)], -1));
                if (FinFunc.GetObjValInt(ds.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(139829)], -1) != -1) Functions.SetComboValue(cbcd8201878120dc8049c3150c2f9e429, FinFunc.GetObjValInt(ds.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(139829)], -1));
            }
            catch
            { }
        }

        /// <summary>
        /// Reads the user-entered rate that converts foreign amounts to LCY. Empty or non-numeric
        /// text falls back to 1, which makes the LCY amount equal the foreign amount.
        /// </summary>
        private decimal GetActualCurrRate()
        {
            return FinFunc.GetObjValDecimal(tbCurrentRate.Text, 1);
        }

        /// <summary>
        /// Recalculates both LCY amounts from the current rate. For example, a debit of 100 at rate
        /// 385.5 gives 38550. There is no MyRound step here, unlike the Leave handlers.
        /// </summary>
        private void tbDebit_Validating(object sender, EventArgs e)
        {
            if (cccd66f41f34ed34688b4fa77bde65d24) return;
            // When the combo value is above 1, RecalcDebitCredit(false) does the work instead, and
            // the plain multiplication below is skipped.
            if (Functions.ComboSelValue(cd98d311b6940b7cb3b30775a4ff71440) > 1) { RecalcDebitCredit(false); return; }
            decimal CR = GetActualCurrRate();
            tbDebit_LCY.Text = Functions.MakeDoubleNoZero(FinFunc.GetObjValDecimal(tbDebit.Text, 0) * CR);
            tbCredit_LCY.Text = Functions.MakeDoubleNoZero(FinFunc.GetObjValDecimal(tbCredit.Text, 0) * CR);
        }

        /// <summary>
        /// BJD equalization
        /// </summary>
        private void cmdEquilibrationBJD_Click(object sender, EventArgs e)
        {
            dlgPurchaseInvoiceAddExpense newEiE = new dlgPurchaseInvoiceAddExpense();

            // Reads the LCY amounts, with 0 for empty or non-numeric text.
            double Debit = FinFunc.GetObjValDouble(tbDebit_LCY.Text, 0);
            double Credit = FinFunc.GetObjValDouble(tbCredit_LCY.Text, 0);

            // The balance to equalize is credit minus debit. For example, credit 1000 and debit
            // 400 give 600, while a debit-only line of 250 gives -250.
            double RemainingAmount_LCY = Credit - Debit;
            string ExternalID = c03fe369c5930095eac16268995921084.Text;

            // The child dialog is seeded with the line's recID, the LCY balance, the date from
            // c6efe0bb3cedf8b84dfc787c613a6c050 and the external id text before it is shown.
            int recID_PIN = newEiE.Setup_BJL(recID, RemainingAmount_LCY, c6efe0bb3cedf8b84dfc787c613a6c050.Value, ExternalID);

            DialogResult dr = newEiE.ShowDialog();
            newEiE.Dispose();
        }

        /// <summary>
        /// Opens the job-divide dialog for this line. The ids and the statistics switch are
        /// assigned before Setup and ShowDialog are called.
        /// </summary>
        private void cmdJobDivide_Click(object sender, EventArgs e)
        {
            dlgHavsJobDivide f = new dlgHavsJobDivide();
            f.BJLID = recID;
            f.BJL_PHID = equalizedPHID;
            f.BJL_SHID = equalizedSHID;
            f.CountsInStatistics = true;
            f.Setup();
            DialogResult dr = f.ShowDialog();
            f.Dispose();
        }

        private void cmdEIEEqualization_Click(object sender, EventArgs e)
        {
            dlgEIESelectrecord f = new dlgEIESelectrecord();

            // Only the fourth argument (recID) and the partner id from combo
            // cc816fbda9b4448bc4120b1d95ad47115 carry values; every other argument is -1.
            f.Setup(-1, -1, -1, recID, -1, Functions.ComboSelValue(cc816fbda9b4448bc4120b1d95ad47115));
            // The starting amount is the LCY debit when it is nonzero, otherwise the LCY credit.
            // For example, debit 0 and credit 1200 give 1200.
            if (FinFunc.GetObjValDecimal(tbDebit_LCY.Text, 0) != 0)
                f.InitalAmount = FinFunc.GetObjValDecimal(tbDebit_LCY.Text, 0);
            else
                f.InitalAmount = FinFunc.GetObjValDecimal(tbCredit_LCY.Text, 0);
            DialogResult dr = f.ShowDialog();
            f.Dispose();
        }

        private void tbDebit_Enter(object sender, EventArgs e)
        {
            // Stores the text at entry so that Leave can tell whether the user changed it.
            textOnEnter = tbDebit.Text;
        }

        private void tbDebit_Leave(object sender, EventArgs e)
        {
            // Comparing with the stored text skips the recalculation when the field was only
            // tabbed through. That keeps an LCY value typed by hand from being overwritten.
            if (textOnEnter != tbDebit.Text) //változott-e 
            {
                decimal CR = GetActualCurrRate();
                // Only the debit side is recomputed here, and the result is rounded with MyRound
                // before it is formatted.
                tbDebit_LCY.Text = Functions.MakeDoubleNoZero(Functions.MyRound(FinFunc.GetObjValDecimal(tbDebit.Text, 0) * CR));
            }
        }
        private void tbCredit_Leave(object sender, EventArgs e)
        {
            // Uses the same shared textOnEnter field as the debit and date handlers, so it
            // compares against whatever text was stored last.
            if (textOnEnter != tbCredit.Text) //változott-e 
            {
                decimal CR = GetActualCurrRate();
                tbCredit_LCY.Text = Functions.MakeDoubleNoZero(Functions.MyRound(FinFunc.GetObjValDecimal(tbCredit.Text, 0) * CR));
            }
        }

        private void tbCredit_Validating(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Stores the date as a string; ValueChanged compares against it.
        /// </summary>
        private void dtpDate_Enter(object sender, EventArgs e)
        {
            textOnEnter = c6efe0bb3cedf8b84dfc787c613a6c050.Value.ToString();
        }

        private void dtpDate_ValueChanged(object sender, EventArgs e)
        {
            // textOnEnter is not updated here, so every change that differs from the date held at
            // entry fetches the rates again.
            if (textOnEnter != c6efe0bb3cedf8b84dfc787c613a6c050.Value.ToString()) //változott-e
            {
                // The day rate for the new date and currency c86a382fdac9cdc695849351e5f6fbe9c is
                // formatted with c617eeb6a74e6170319e241bbdce82d68. Setting Text this way does not
                // raise Validating, so the LCY amounts stay as they were until an amount or rate
                // field is validated.
                tbDayRate.Text = Functions.MakeDoubleNoZero(Currency.GetExchangeRate(c6efe0bb3cedf8b84dfc787c613a6c050.Value, c86a382fdac9cdc695849351e5f6fbe9c), c617eeb6a74e6170319e241bbdce82d68);
                // Only when IsIncome is true does the working rate follow the day rate as well.
                if (IsIncome) tbCurrentRate.Text = Functions.MakeDoubleNoZero(Currency.GetExchangeRate(c6efe0bb3cedf8b84dfc787c613a6c050.Value, c86a382fdac9cdc695849351e5f6fbe9c), c617eeb6a74e6170319e241bbdce82d68);
            }
        }

        private void cmdCurrencyRates_Click(object sender, EventArgs e)
        {
            // Opens the rate list filtered to this line's currency; CurrencyName is set before the
            // dialog is shown.
            dlgCurrencyRateExchangeList f = new dlgCurrencyRateExchangeList();
            f.Setup(c86a382fdac9cdc695849351e5f6fbe9c);
            f.CurrencyName = c90cb2dd18852b7eb45ad365e2cb05440;
            DialogResult dr = f.ShowDialog();
            f.Dispose();
        }

        private void tbCurrentRate_Validating(object sender, EventArgs e)
        {
            if (cccd66f41f34ed34688b4fa77bde65d24) return;
            // When this line's currency equals otherCurrencyID, the current rate is copied into
            // c910b637d5fdc35103ad5a4fc10c996d6. The flag is set during the copy so that handlers
            // which check it, such as tbDefaultRate_Validating, return at once instead of copying
            // back.
            if (c86a382fdac9cdc695849351e5f6fbe9c == otherCurrencyID)
            {
                cccd66f41f34ed34688b4fa77bde65d24 = true;
                c910b637d5fdc35103ad5a4fc10c996d6.Text = tbCurrentRate.Text;
                cccd66f41f34ed34688b4fa77bde65d24 = false;
            }

            // Same branch as in tbDebit_Validating: a combo value above 1 delegates to
            // RecalcDebitCredit.
            if (Functions.ComboSelValue(cd98d311b6940b7cb3b30775a4ff71440) > 1) { RecalcDebitCredit(false); return; }
            // Inline form of GetActualCurrRate, with the same fallback rate of 1.
            tbDebit_LCY.Text = Functions.MakeDoubleNoZero(FinFunc.GetObjValDecimal(tbDebit.Text, 0) * FinFunc.GetObjValDecimal(tbCurrentRate.Text, 1));
            tbCredit_LCY.Text = Functions.MakeDoubleNoZero(FinFunc.GetObjValDecimal(tbCredit.Text, 0) * FinFunc.GetObjValDecimal(tbCurrentRate.Text, 1));
        }

        private void tbDefaultRate_Validating(object sender, EventArgs e)
        {
            if (cccd66f41f34ed34688b4fa77bde65d24) return;
            // Mirror of tbCurrentRate_Validating in the other direction: the text of
            // c910b637d5fdc35103ad5a4fc10c996d6 becomes the current rate, with the flag set so the
            // reverse copy is suppressed.
            if (c86a382fdac9cdc695849351e5f6fbe9c == otherCurrencyID)
            {
                cccd66f41f34ed34688b4fa77bde65d24 = true;
                tbCurrentRate.Text = c910b637d5fdc35103ad5a4fc10c996d6.Text;
                cccd66f41f34ed34688b4fa77bde65d24 = false;
            }

            if (Functions.ComboSelValue(cd98d311b6940b7cb3b30775a4ff71440) > 1) { RecalcDebitCredit(false); return; }
            // LCY amounts use tbCurrentRate, which the copy above has just updated in the
            // otherCurrencyID case.
            tbDebit_LCY.Text = Functions.MakeDoubleNoZero(FinFunc.GetObjValDecimal(tbDebit.Text, 0) * FinFunc.GetObjValDecimal(tbCurrentRate.Text, 1));
            tbCredit_LCY.Text = Functions.MakeDoubleNoZero(FinFunc.GetObjValDecimal(tbCredit.Text, 0) * FinFunc.GetObjValDecimal(tbCurrentRate.Text, 1));
        }

        private void cmdBankAccountNew_Click(object sender, EventArgs e)
        {
            // The local recID here hides the form's recID field. A value of -1 means nothing is
            // selected or refreshed.
            int recID = A.cd95fab540509c6bb4d5037b4fa761253.cabfd6160feb2f115589b6b8feeeb115a();
            if (recID != -1)
            {
                // The combo is refilled before the new id is selected, so that id is present in
                // its item list. The filter is built from the bank title type and the user's
                // LanguageID.
                Functions.FillMultiColumnCombo(ce86fdf712edfb9ee20a9286e5d8d1c34, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(134797), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(189637), string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(189660), SysEnums.seTitleType.bank.ToString(), GV.gv.UserData.LanguageID), false, true);
                Functions.SetComboValue(ce86fdf712edfb9ee20a9286e5d8d1c34, recID);
            }
        }

        private void cmdSearch_Click(object sender, EventArgs e)
        {
            // The search runs only while tbSearch is enabled, so the button does nothing when the
            // field is locked.
            if (tbSearch.Enabled) SearchDocumentToSettle(null, null);
        }

        private void cmdClear_Click(object sender, EventArgs e)
        {
            tbExchangeRateDifference.Clear();
            c8075535c4d28521a0a1d2dce0f2e80a7.Clear();
        }

        /// <summary>
        /// F10 in the search box does the same as the clear button.
        /// </summary>
        private void tbSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F10)
                cmdClear_Click(null, null);
        }

        private void cmdNewPartnerSimple_Click(object sender, EventArgs e)
        {
            ima.MasterData.CompanySpecific.dlgPartnerSimple DV = new ima.MasterData.CompanySpecific.dlgPartnerSimple();

            try
            {
                // SyncGrid stays false while the dialog is open, and the finally block sets it
                // back even when an exception occurs.
                SyncGrid = false;
                // Setup(-1) prepares a new, empty partner. A return of 0 means the dialog can be
                // shown, -2 and -1 each lead to an error path, and any other value does nothing.
                int ret = DV.Setup(-1);

                if (ret == 0)
                {
                    // New partners are preset to the customer type before the dialog opens.
                    DV.cbxPartner_Type.SelectedValue = SysEnums.sePartnerType.customer.ToString();
                    DialogResult dr = DV.ShowDialog();
                    if (DV.DialogResult == DialogResult.OK)
                    {
                        // Both the partner combo and the account combo are refilled so the new
                        // partner appears in them. The account list depends on combo
                        // cd98d311b6940b7cb3b30775a4ff71440.
                        Functions.FillMultiColumnCombo(cc816fbda9b4448bc4120b1d95ad47115, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(43006), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(190220), Functions.GetPartnerListWithNumber(false, true, false).dataSet, false, true);
                        Functions.FillMultiColumnCombo(c2c0472702890ac77981037c34355f20a, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(180693), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(12763), AccType.GetAccNoDataSetMultiColumn(Functions.ComboSelValue(cd98d311b6940b7cb3b30775a4ff71440)), false, false);

                        // The account entry is selected by a fixed prefix followed by the
                        // partner's recID. PartnerChanged then runs so the dependent fields follow
                        // the new partner.
                        Functions.SetComboValueString(c2c0472702890ac77981037c34355f20a, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(114130) + DV.recID);
                        Functions.SetComboValue(cc816fbda9b4448bc4120b1d95ad47115, DV.recID);
                        PartnerChanged(null, null);
                    }

                }
                else if (ret == -2)
                {
                    DialogResult dr = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(45542), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
                }
                else if (ret == -1) Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult dr = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29220), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, "");
                FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(190241) + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                DV.Dispose();
            }
        }

        private void cmdEditPartner_Click(object sender, EventArgs e)
        {
            // Nothing happens without a positive partner id.
            int PID = Functions.ComboSelValue(cc816fbda9b4448bc4120b1d95ad47115);
            if (PID <= 0) return;
            ima.MasterData.CompanySpecific.dlgPartnerSimple DV = new ima.MasterData.CompanySpecific.dlgPartnerSimple();

            try
            {
                // A record that is already locked stops the edit before the dialog opens. The
                // finally block still runs on that early return.
                if (Locking.IsRecordLocked(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13028), PID)) return;
                // The partner record stays locked while the dialog is open, and UnlockOwnRecord in
                // the finally block releases it after every path.
                Locking.LockRecord(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13028), PID);
                int ret = DV.Setup(PID);
                if (ret == 0)
                {
                    DialogResult dr = DV.ShowDialog();
                    if (DV.DialogResult == DialogResult.OK)
                    {
                        Functions.FillMultiColumnCombo(cc816fbda9b4448bc4120b1d95ad47115, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(43006), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(190220), Functions.GetPartnerListWithNumber(false, true, false).dataSet, false, true);
                        Functions.FillMultiColumnCombo(c2c0472702890ac77981037c34355f20a, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(180693), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(12763), AccType.GetAccNoDataSetMultiColumn(Functions.ComboSelValue(cd98d311b6940b7cb3b30775a4ff71440)), false, false);

                        Functions.SetComboValueString(c2c0472702890ac77981037c34355f20a, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(114130) + DV.recID);
                        Functions.SetComboValue(cc816fbda9b4448bc4120b1d95ad47115, DV.recID);
                        PartnerChanged(null, null);
                    }
                }
                else if (ret == -2)
                {
                    DialogResult dr = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(45542), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
                }
                else Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult dr = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29220), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, "");
                FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(190356) + ex.Message);
            }
            finally
            {
                bool Uloc = Locking.UnlockOwnRecord(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13028), PID);
                SyncGrid = true;
                DV.Dispose();
            }
        }

        /// <summary>
        /// Same flow as cmdNewPartnerSimple_Click, using the full dlgPartner instead of the simple
        /// form: customer type preset, both combos refilled and the new partner selected on OK.
        /// </summary>
        private void cmdNewPartner_Click(object sender, EventArgs e)
        {
            dlgPartner DV = new dlgPartner();
            try
            {
                SyncGrid = false;
                int ret = DV.Setup(-1);

                if (ret == 0)
                {
                    DV.cbxPartner_Type.SelectedValue = SysEnums.sePartnerType.customer.ToString();
                    DialogResult dr = DV.ShowDialog();
                    if (DV.DialogResult == DialogResult.OK)
                    {

                        Functions.FillMultiColumnCombo(cc816fbda9b4448bc4120b1d95ad47115, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(43006), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(190220), Functions.GetPartnerListWithNumber(false, true, false).dataSet, false, true);
                        Functions.FillMultiColumnCombo(c2c0472702890ac77981037c34355f20a, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(180693), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(12763), AccType.GetAccNoDataSetMultiColumn(Functions.ComboSelValue(cd98d311b6940b7cb3b30775a4ff71440)), false, false);

                        Functions.SetComboValueString(c2c0472702890ac77981037c34355f20a, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(114130) + DV.recID);
                        Functions.SetComboValue(cc816fbda9b4448bc4120b1d95ad47115, DV.recID);
                        PartnerChanged(null, null);
                    }
                }
                else if (ret == -2)
                {
                    DialogResult dr = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(45542), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
                }
                else if (ret == -1) Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult dr = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29220), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, "");
                FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(190241) + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                DV.Dispose();
            }

        }

        #endregion

    }
}
