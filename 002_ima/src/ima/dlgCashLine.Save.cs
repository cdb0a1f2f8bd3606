/*
 * Loads one cash line's DataRow into the dialog's controls, checks the entered values and writes
 * them back to the T03Cash row whose CashLineID is recID, and keeps the exchange rate, document
 * number, balance and connected-sum displays in step with the combo boxes. setFormControls fills
 * the controls and ends by calling setControlsState and setBalance. bSave_Click calls
 * SaveRecordTransact, which validates, updates T03Cash, then copies the date to T99AttachedFiles
 * and T30Cash_LLI_SUBJ, all through the shared DBUtils.dbTransaction. The DelRecOnExit flag links
 * saving and closing: until a save succeeds, closing the form deletes the attached-file rows for
 * recID. The combo handlers do nothing while IsFromSetup is set.
 */
using FastReport;
using System;
using System.Data.Common;
using System.Windows.Forms;
using System.Data;
using Utils;
using DatabaseUtils;
using Utils.Definitions;

namespace ima
{
    public partial class dlgCashLine : Repository.dlgBase
    {
        private void setFormControls(DataRow dr)
        {
            // Each DBNull check leaves the control's current value in place; the exchange rate is
            // shown with four decimals.
            if (dr["Exchange_Rate"] != DBNull.Value) neExchange_Rate.Text = Functions.MakeDouble(Convert.ToDouble(dr["Exchange_Rate"]),4);
            if (dr["Sum_"] != DBNull.Value) neSum_.Text = dr["Sum_"].ToString();
            Functions.SetComboValueString(cbBranch, dr["BranchID"]);
            Functions.SetComboValue(cbCashID, dr["CashID"]);
            Functions.SetComboValue(cbCurrencyID, dr["CurrencyID"]);
            // Dates are held as int values, and elsewhere in this class -1 in dtDate means no date
            // was entered.
            if (dr["Date_"] != DBNull.Value) dtDate.Value = (int)dr["Date_"];
            if (dr["FinJournalID_Income"] != DBNull.Value) FinJournalID_Income = (int)dr["FinJournalID_Income"];
            Functions.SetComboValue(cbLLSubject_Cash, dr["LLI_Cash_SubjectID"]);
            Functions.SetComboValue(cbSubjectID, dr["SubjectID"]);
            // FinJournalID_Income is kept both in the field and as the combo selection, so later
            // code can read either.
            Functions.SetComboValue(cbFinJournalID_Income, dr["FinJournalID_Income"]);
            if (dr["RegDate_"] != DBNull.Value) neRegDate_.Value = (int)dr["RegDate_"];
            // A DBNull ReceiverPayer turns into an empty string, because DBNull.ToString() returns
            // String.Empty.
            neReceiverPayer.Text = dr["ReceiverPayer"].ToString();
            // Starts at 1 so that a null or non-numeric ReceiverPayerType still yields a value; if
            // that value matches none of the three cases, no radio button is changed.
            int cb = 1;
            try
            {
                cb = Convert.ToInt32(dr["ReceiverPayerType"]);
            }
            catch { }
            switch (cb)
            {
                case SysEnums.seReceiverPayerType.company:
                    raCompReceiverPayer.Checked = true;
                    break;
                case SysEnums.seReceiverPayerType.per_from_comp:
                    raOEmpReceiverPayer.Checked = true;
                    break;
                case SysEnums.seReceiverPayerType.per_from_other_comp:
                    raOCompReceiverPayer.Checked = true;
                    break;
            }
            // Runs after the date and cash combos are set, so a freshly generated number uses the
            // loaded year and cash ID; a stored number is shown with the second argument set to
            // !isNewMode.
            if ((bool)dr["DocumentType"])
                cntrlLabel1.DisplayExistingNumber(dr["DocumentNumber"].ToString(), !isNewMode);
            else
                cntrlLabel1.NewNumber(gf.IntToDate(dtDate.Value).Year, Functions.ComboSelValue(cbCashID));
            setControlsState();
            Functions.SetComboValue(cbPaymentsTaxSubjectID_hidden, dr["PaymentsTaxSubjectID"]);
            Functions.SetComboValue(cbTaxSubjectPaymentID_Cash_ItemAdvance, dr["TaxSubjectPaymentID_Cash_ItemAdvance"]);
            neBranchFilter.Text = dr["BranchID_Filter"].ToString();
            if (dr["OrderID"] != DBNull.Value)
                txtOrderDesc.Text = (dr["OrderID"]).ToString() + " - " + (dr["OrderCashDesc"]).ToString();
            if (dr["OrderCashID"] != DBNull.Value)
                txtOrderCashLineDesc.Text = (dr["OrderCashID"]).ToString() + " - " + (dr["OrderCashLineDesc"]).ToString();

            // The balance is computed only after the cash and currency combos hold their loaded
            // values.
            setBalance();
        }

        private void dlgCashLine_FormClosing(object sender, FormClosingEventArgs e)
        {
            // DelRecOnExit stays true until SaveRecordTransact succeeds, so closing without saving
            // removes attached-file rows that point at this CashLineID.
            if (DelRecOnExit)
            {
                DBUtils.DeleteRecord(TableData.tn.T99AttachedFiles, "CashLineID", recID, false, false, true);
            }
            // The grid layout is stored under the form's Name.
            GridFunctions.SaveGridProperties(expGrid1, this.Name);
        }

        private void bSave_Click(object sender, EventArgs e)
        {
            if (SettingsFromDB.Sett_CheckCashReceiptDate)
            {
                // This check runs only when Sett_CheckCashReceiptDate is on: if the date equals
                // the server date, the user must confirm, and answering No puts the focus on the
                // date and cancels the save.
                if (dtDate.Value == GV.gv.ServerDate.date_int)
                {
                    if (DialogResult.No == gf.pMessage(LNGS.Message_Date_not_present_Want_to_save, MessageBoxButtons.YesNo, MessageBoxIcon.Question, ""))
                    {
                        dtDate.Focus();
                        return;
                    }
                }
            }
            if (SaveRecordTransact(true))
            {
                // Set only after a successful save; setting DialogResult on a modal form closes
                // it.
                DialogResult = DialogResult.OK;
            }
        }

        private bool SaveRecordTransact(bool UseTransaction, bool CheckTaxSubjectPaymentData = true)
        {
            // Index 0 counts as no selection, the same as -1.
            if (cbCashID.SelectedIndex <= 0)
            {
                DialogResult d = gf.pMessage(LNGS.Choose_cash_account, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                cbCashID.Focus();
                return false;
            }
            if (dtDate.Value == -1)
            {
                DialogResult d = gf.pMessage(LNGS.Enter_date, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                dtDate.Focus();
                return false;
            }
            // Passing false skips the grid checks; the two payroll-type combos are required only
            // if some grid row needs them.
            if (CheckTaxSubjectPaymentData)
            {
                bool ti_ = false, cos_tax = false;
                foreach (DataGridViewRow dgr in expGrid1.Rows)
                {
                    // One flagged row is enough: any row marked PaymentIsAdvance requires the
                    // advance combo, and any row marked cost_tax requires the income-tax combo.
                    if (gf.IsTrue(dgr.Cells["PaymentIsAdvance"].Value)) ti_ = true;
                    if (gf.IsTrue(dgr.Cells["cost_tax"].Value)) cos_tax = true;
                }
                if (ti_)
                {
                    if (Functions.ComboSelValue(cbTaxSubjectPaymentID_Cash_ItemAdvance) < 1)
                    {
                        DialogResult d = gf.pMessage(LNGS.Enter_payroll_type_for_advance_payment,
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                        cbTaxSubjectPaymentID_Cash_ItemAdvance.Focus();
                        return false;
                    }
                }
                if (cos_tax)
                {
                    if (Functions.ComboSelValue(cbPaymentsTaxSubjectID_hidden) < 1)
                    {
                        DialogResult d = gf.pMessage(LNGS.Enter_income_tax_payroll_type, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                        cbPaymentsTaxSubjectID_hidden.Focus();
                        return false;
                    }
                }
            }
            DbCommand tcon = null;
            tcon = DatabaseUtils.DBUtils.CommandUpdate();
            string regDate = "";
            // DocumentNumber is written only while the number textbox is enabled; this text fills
            // the {1} slot and must stay paired with the parameter added under the same condition
            // below.
            if (cntrlLabel1.tb.Enabled) regDate = ",DocumentNumber=@DocumentNumber ";

            // recID goes straight into the WHERE clause as {0}; every column value is passed as a
            // parameter.
            tcon.CommandText =
                string.Format("UPDATE " + TableData.tn.T03Cash + " SET " +
                    "BranchID_Filter=@BranchID_Filter," +
                    "RegDate_=@RegDate_," +
                    "BranchID=@BranchID, " +
                    "CurrencyID=@CurrencyID, " +
                    "Sum_=@Sum_, " +
                    "Exchange_Rate=@Exchange_Rate, " +
                    "Date_=@Date_," +
                    "ReceiverPayer=@ReceiverPayer," +
                    "ReceiverPayerType=@ReceiverPayerType," +
                    "CashID=@CashID, " +
                    "Backward=@Backward," +
                    "PROJ_Filter_ProjectID=@PROJ_Filter_ProjectID, " +
                    "LLI_Cash_SubjectID=@LLI_Cash_SubjectID, " +
                    "SubjectID=@SubjectID, " +
                    "SubjectName=@SubjectName, " +
                    "PaymentsTaxSubjectID=@PaymentsTaxSubjectID, " +
                    "FinJournalID_Income=@FinJournalID_Income, " +
                    "TaxSubjectPaymentID_Cash_ItemAdvance=@TaxSubjectPaymentID_Cash_ItemAdvance" +
                    " {1} WHERE CashLineID={0} ", recID.ToString(), regDate);

            tcon.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@BranchID_Filter", neBranchFilter.Text));
            tcon.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@SubjectName", cbSubjectID.Text));
            tcon.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@PROJ_Filter_ProjectID", Functions.ComboSelValue(cbPROJ_Filter_ProjectID)));
            tcon.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@PaymentsTaxSubjectID", Functions.ComboSelValue(cbPaymentsTaxSubjectID_hidden)));
            tcon.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@TaxSubjectPaymentID_Cash_ItemAdvance", Functions.ComboSelValue(cbTaxSubjectPaymentID_Cash_ItemAdvance)));
            // The checked radio button decides the one @ReceiverPayerType value.
            if (raCompReceiverPayer.Checked) tcon.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@ReceiverPayerType", SysEnums.seReceiverPayerType.company));
            if (raOEmpReceiverPayer.Checked) tcon.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@ReceiverPayerType", SysEnums.seReceiverPayerType.per_from_comp));
            if (raOCompReceiverPayer.Checked) tcon.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@ReceiverPayerType", SysEnums.seReceiverPayerType.per_from_other_comp));
            if (cntrlLabel1.tb.Enabled) tcon.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@DocumentNumber", cntrlLabel1.tb.Text));
            tcon.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@ReceiverPayer", neReceiverPayer.Text));
            tcon.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@BranchID", cbBranch.SelectedValue));
            tcon.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@CashID", cbCashID.SelectedValue));
            tcon.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@SubjectID", cbSubjectID.SelectedValue));
            tcon.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@LLI_Cash_SubjectID", cbLLSubject_Cash.SelectedValue));
            tcon.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("@RegDate_", neRegDate_.Value));
            tcon.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("@Date_", dtDate.Value));
            tcon.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@Sum_", neSum_.Text));
            tcon.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@CurrencyID", cbCurrencyID.SelectedValue));
            tcon.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDouble("@Exchange_Rate", neExchange_Rate.Text));
            // Backward is set to "1" only when CashType is 0 and the payer is from another
            // company; in every other case it is written as DBNull.
            if (CashType == 0 && raOCompReceiverPayer.Checked)
                tcon.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@Backward", "1"));
            else
            {
                tcon.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@Backward", DBNull.Value));
            }
            tcon.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@FinJournalID_Income", cbFinJournalID_Income.SelectedValue));

            try
            {
                // With UseTransaction true, a transaction is opened here; otherwise the command
                // joins whatever DBUtils.dbTransaction already holds.
                if (UseTransaction)
                {
                    TTransactionStruct db = DBUtils.BeginTransaction();
                }
                tcon.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                tcon.ExecuteNonQuery();

                // Attached-file rows take the new int date; the returned structure is not checked.
                TBaseStruct bs = DBUtils.RunOneSQL(string.Format("UPDATE " + TableData.tn.T99AttachedFiles + " SET " +
                    "Date_={0} WHERE CashLineID={1} ", dtDate.Value, recID), false, false);

                // The date is read back from T03Cash with a subquery, so this must run after the
                // UPDATE above or it would copy the old date.
                TBaseStruct bs1 = DBUtils.RunOneSQL(string.Format("UPDATE " + TableData.tn.T30Cash_LLI_SUBJ + " SET " +
                    "Date_=(select Date_ from " + TableData.tn.T03Cash + " where CashLineID={0}) WHERE CashLineID={0} ", recID), false, false);

                // Same condition as Backward, plus a selected journal: a new parameterless command
                // sets FinJournalID on the linked T30Cash_LLI_SUBJ rows inside the same
                // transaction.
                if (CashType == 0 && raOCompReceiverPayer.Checked && cbFinJournalID_Income.SelectedIndex > -1)
                {
                    tcon.Parameters.Clear();
                    tcon = DatabaseUtils.DBUtils.CommandUpdate();
                    tcon.CommandText = string.Format("update " + TableData.tn.T30Cash_LLI_SUBJ + " set FinJournalID={1} where CashLineID={0}", recID, (int)cbFinJournalID_Income.SelectedValue);
                    tcon.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                    tcon.ExecuteNonQuery();
                }
                if (UseTransaction)
                {
                    // Commits only a transaction this call opened, tagged with the form name.
                    TBaseStruct tr1 = DBUtils.Commit(this.Name + ": SaveRecordTransact");
                }
                // After a successful save, closing the form no longer deletes attached files.
                DelRecOnExit = false;
                return true;
            }
            catch (Exception ex)
            {
                // Rolls back only when this call opened the transaction; the error is logged and a
                // generic save-error message is shown.
                if (UseTransaction)
                {
                    TBaseStruct tr2 = DBUtils.Rollback();
                }
                FileUtils.WriteInLogIMA("Грешка при промяна на данните за входящ/изходящ документ:" + ex.Message);
                DialogResult d = gf.pMessage(LNG.lng_Error_while_saving_record, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return false;
            }
        }
        private void setGrid()
        {
            try
            {
                // Adds up connSum over all grid rows and skips cells that do not convert; for
                // example 10, "abc" and 5.5 give 15.5. A null cell counts as 0, and a DBNull cell
                // throws and is skipped.
                double dmf = 0;
                foreach (DataGridViewRow dr in expGrid1.Rows)
                {
                    try
                    {
                        dmf += Convert.ToDouble(dr.Cells["connSum"].Value);
                    }
                    catch { }
                }
                txtConnectedSum.Text = Functions.MakeDouble(dmf);
            }
            catch { }
        }

        private void cbCurrencyID_SelectedValueChanged(object sender, EventArgs e)
        {
            // The exchange rate can be edited only when a real currency is chosen, the form is not
            // in new mode and CashType is cash_in.
            pComponents.pTextBox d = neExchange_Rate;
            if ((cbCurrencyID.SelectedIndex > 0) && (!isNewMode))
                d.Enabled = (CashType == SysEnums.seCashType.cash_in);
            else
                d.Enabled = false;
            // The rate is recalculated only outside setup and new mode; with no currency chosen it
            // is cleared.
            if (!IsFromSetup && !isNewMode)
            {
                if (cbCurrencyID.SelectedIndex <= 0)
                {
                    neExchange_Rate.Clear();
                    return;
                }
                {
                    // For cash_in the rate for the entered date is used. For other types the
                    // cash's average rate is used when Sett_UseCashBankAverageExRate is on, and
                    // the dated rate otherwise. If any of this throws, the rate at the server date
                    // is used.
                    decimal dmf = 1;
                    try
                    {
                        if (CashType == SysEnums.seCashType.cash_in)
                        {
                            dmf = Convert.ToDecimal(Currency.GetExchangeRate(dtDate.Value, (int)cbCurrencyID.SelectedValue));
                        }
                        else
                        {
                            if (SettingsFromDB.Sett_UseCashBankAverageExRate)
                                dmf = CashUtils.GetCashAverageExchangeRate(Functions.ComboSelValue(cbCashID));
                            else
                                dmf = Convert.ToDecimal(Currency.GetExchangeRate(dtDate.Value, (int)cbCurrencyID.SelectedValue));
                        }
                    }
                    catch
                    {
                        dmf = Convert.ToDecimal(Currency.GetExchangeRate(GV.gv.ServerDate.date_int, (int)cbCurrencyID.SelectedValue));
                    }
                    // A negative rate clears the field, while zero is still shown.
                    if (dmf >= 0)
                    {
                        neExchange_Rate.Text = Functions.MakeDouble(dmf, 4);
                    }
                    else
                        neExchange_Rate.Clear();
                }
            }
        }

        private void cbCashID_SelectedValueChanged(object sender, EventArgs e)
        {
            if (IsFromSetup) return;
            // With no branch or no cash chosen (index -1 or 0), the currency is cleared and no
            // number or balance is computed.
            if ((cbBranch.SelectedIndex == -1) || (cbBranch.SelectedIndex == 0) || (cbCashID.SelectedIndex == -1) || (cbCashID.SelectedIndex == 0))
            {
                cbCurrencyID.SelectedIndex = -1; return;
            }
            // Picking another cash generates a new document number for the year of the entered
            // date and that cash.
            cntrlLabel1.NewNumber(gf.IntToDate(dtDate.Value).Year, Functions.ComboSelValue(cbCashID));
            // Looks up the currency tied to the chosen cash; if there is no row or the value does
            // not convert, the currency combo is cleared.
            TDataSetStruct dsNCN = DatabaseUtils.DBUtils.GetDataSet(TableData.TN_DS.cashes_currency + (int)cbCashID.SelectedValue);
            try
            {
                cbCurrencyID.SelectedValue = Convert.ToInt32(dsNCN.dataSet.Tables[0].Rows[0][TableData.cashCurrencyID]);
            }
            catch
            {
                cbCurrencyID.SelectedIndex = -1;
            }
            setBalance();
        }

        private void setBalance()
        {
            try
            {
                // Reads the cash's balances for a range that both starts and ends on the server
                // date. Without a chosen currency, the total is shown in the main currency;
                // otherwise the currency balance is shown with the currency combo's text. Any
                // exception blanks the label.
                FinFunc.JournalBalanceAmounts jbst = FinFunc.GetCashJLAmounts(Functions.ComboSelValue(cbCashID), GV.gv.ServerDate.date_int, GV.gv.ServerDate.date_int, false);
                if (Functions.ComboSelValue(cbCurrencyID) < 1)
                {
                    cntrlLabel2.Text = Functions.MakeDouble(jbst.totalBalance) + " " + GV.gv.MainCurrency;
                }
                else
                    cntrlLabel2.Text = Functions.MakeDouble(jbst.totalBalance_curr) + " " + cbCurrencyID.Text;
            }
            catch { cntrlLabel2.Text = ""; }
        }

        private int GetCashAccInYear(int year, string lskey) // Връща id-то на папката за индвидуалната сметка в каса за избраната година
        {
            // Looks for a year-level journal (FinJournalIsYear=1) whose account matches lskey; a
            // null lskey becomes empty, and single quotes are doubled before being put into the
            // SQL.
            TDataSetStruct tdsggrr = DatabaseUtils.DBUtils.GetDataSet(string.Format("select FinJournalID from " + TableData.tn.T69FIN_Journal + " where FinJournalIsYear=1 and FinJournalAccountID in (select FinJournalAccountID  from " + TableData.tn.T68FIN_JournalAccount + " where " + TableData.T68FinJournalAccountCashNoLSkey + "='{0}')",
                (lskey ?? "").Replace("'", "''"), year));
            // Returns -1 on a database error (logged), when no row is found, or when the first
            // value does not convert; otherwise it returns the first row's first column.
            if (tdsggrr.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("GetCashAccInYear: " + tdsggrr.BasePackage.LogMessage);
                return -1;
            }
            if (tdsggrr.dataSet.Tables[0].Rows.Count == 0) return -1;
            try
            {
                return Convert.ToInt32(tdsggrr.dataSet.Tables[0].Rows[0][0]);
            }
            catch
            {
                return -1;
            }
        }
    }
}
