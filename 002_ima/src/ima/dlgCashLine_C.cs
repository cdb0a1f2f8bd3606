/*
 * Part of the dlgCashLine dialog. It writes cash header rows into fin_cash_header from a grid row
 * and the dialog's combos, date and number box, and it handles combo changes, printing, deleting
 * and exchange-rate edits. dtaExecureCommitContinut builds a parameterized insert and places each
 * amount on the debit or credit side from CashType and the amount's sign; it uses
 * getOtherCurensIDs for the document number and dtaGetDocumentType for the content text. The
 * document-type and delete handlers clear invoice links for the header in a transaction, commit,
 * then reload the form with FillControlsFromDataBase(-1). The rate-validating handler rewrites
 * every line of the header in one transaction and rolls back on any exception.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using System.Data.Common;
using DatabaseUtils;

using pComponents;
using Utils;
using Utils.Definitions;
using GV;
using ima.UserControls;

using Repository;


namespace ima
{
    public partial class dlgCashLine : dlgBase
    {

        /// <summary>
        /// Inserts one fin_cash_header row built from grid row r plus the dialog's current
        /// selections. It returns true whenever it finishes; any failure in a conversion or in
        /// ExecuteNonQuery surfaces as an exception to the caller.
        /// </summary>
        bool dtaExecureCommitContinut(DataRow r)
        {
            DbCommand cmdCommit;
            cmdCommit = DBUtils.CommandInsert();
            cmdCommit.Parameters.Clear();                                     
            // The text stops at SET; every column value is supplied only as a named parameter
            // appended below.
            cmdCommit.CommandText = "insert INTO fin_cash_header SET ";
            cmdCommit.Parameters.Add(DBUtils.GetDBParamDecimal ("CH_NR_COMENZI", r ["CH_NR_COMENZI"]));
            cmdCommit.Parameters.Add(DBUtils.GetDBParamDecimal ("CH_STOC_FINAL", r ["CH_STOC_FINAL"]));
            cmdCommit.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("CH_PROJECT_ID", Functions.ComboSelValue (cbcd8201878120dc8049c3150c2f9e429)));
            cmdCommit.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("CH_DPT_ID", Functions.ComboSelValue(cc816fbda9b4448bc4120b1d95ad47115)));
            cmdCommit.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("CH_DOCTYPE_ID",Functions.ComboSelValue(ca688fc3fbd9edeb8e6cdee2e0a534483)));
            cmdCommit.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("CH_PARTNER_ID", Functions.ComboSelValue (c3f87e1cad8d9b5a2ca0979962a6b1951)));
            cmdCommit.Parameters.Add(DBUtils.GetDBParamInt32("CH_DOC_TYPE_ID", Functions.ComboSelValue (cmbCash)));
            // The document number is one more than the exchange_record_id that getOtherCurensIDs
            // finds for the cmbCash value. For example, 41 gives 42, and a failed lookup returns
            // 0, which gives 1.
            cmdCommit.Parameters.Add(DBUtils.GetDBParamInt32("CH_DOC_NO", getOtherCurensIDs (Functions.ComboSelValue (cmbCash)) + 1));
            cmdCommit.Parameters.Add(DBUtils.GetDBParamInt32("CH_CURRENCY_ID", c86ab8441f263e571fbec013ed884bad1.SelectedValue));
            cmdCommit.Parameters.Add(DBUtils.GetDBParamDate("CH_DATE", dtpDocDate.Value));
            cmdCommit.Parameters.Add(DBUtils.GetDBParamString("CH_PRINT_DOC_NO", ucDocNumber.tb.Text));
            cmdCommit.Parameters.Add(DBUtils.GetDBParamString("CH_NARATION", r["CH_NARATION"]));


            // Double.MinValue marks an amount that is not set; any of the four still holding it at
            // the end is written as DBNull rather than a number.
            double d_primul = System.Double.MinValue;
            double d_alDoilea = System.Double.MinValue;
            double r_primul = System.Double.MinValue;
            double r_alDoilea = System.Double.MinValue;
            DataRow dataRowPOS = null;

            // For cash_in, d_DEBIT and r_DEBIT go to the debit pair; for other cash types they go
            // to the credit pair. A negative d_DEBIT moves both amounts to the other side as
            // absolute values. For example, cash_in with -150 and -745 gives CH_CREDIT 150,
            // CH_CREDIT_RON 745 and null debits.
            if (CashType == SysEnums.seCashType.cash_in)
            {
                try
                {
                    // A value that cannot be converted, such as DBNull or text, becomes 0, so that
                    // side is written as 0 rather than null.
                    d_primul = System.Convert.ToDouble(r["d_DEBIT"]);
                }
                catch
                {
                    d_primul = 0;
                }
                try
                {
                    r_primul = System.Convert.ToDouble(r["r_DEBIT"]);

                }
                catch
                {
                    r_primul = 0;

                }
                // Only the sign of the d amount decides the swap; the r amount moves with it
                // whatever its own sign, and Abs keeps both positive.
                if (d_primul < 0)
                {
                    d_alDoilea = System.Math.Abs(d_primul);
                    r_alDoilea = System.Math.Abs(r_primul);
                    d_primul = System.Double.MinValue;
                    r_primul = System.Double.MinValue;
                }
            }
            else
            {
                try
                {
                    d_alDoilea = System.Convert.ToDouble(r["d_DEBIT"]);
                }
                catch
                {
                    d_alDoilea = 0;
                }
                try
                {
                    r_alDoilea = System.Convert.ToDouble(r["r_DEBIT"]);

                }
                catch
                {
                    r_alDoilea = 0;

                }
                // Mirror of the cash_in case: a negative amount here moves both values onto the
                // debit side.
                if (d_alDoilea < 0)
                {
                    d_primul = System.Math.Abs(d_alDoilea);
                    r_primul = System.Math.Abs(r_alDoilea);
                    d_alDoilea = System.Double.MinValue;
                    r_alDoilea = System.Double.MinValue;
                }
            }

            // Each of the four columns gets either its amount or DBNull, so each row fills one
            // side and leaves the other null.
            if (d_primul != System.Double.MinValue) cmdCommit.Parameters.Add(DBUtils.GetDBParamDouble("CH_DEBIT", d_primul)); else cmdCommit.Parameters.Add(DBUtils.GetDBParamDouble("CH_DEBIT", System.DBNull.Value));
            if (r_primul != System.Double.MinValue) cmdCommit.Parameters.Add(DBUtils.GetDBParamDouble("CH_DEBIT_RON", r_primul)); else cmdCommit.Parameters.Add(DBUtils.GetDBParamDouble("CH_DEBIT_RON", System.DBNull.Value));


            if (d_alDoilea != System.Double.MinValue) cmdCommit.Parameters.Add(DBUtils.GetDBParamDouble("CH_CREDIT", d_alDoilea)); else cmdCommit.Parameters.Add(DBUtils.GetDBParamDouble("CH_CREDIT", System.DBNull.Value));
            if (r_alDoilea != System.Double.MinValue) cmdCommit.Parameters.Add(DBUtils.GetDBParamDouble("CH_CREDIT_RON", r_alDoilea)); else cmdCommit.Parameters.Add(DBUtils.GetDBParamDouble("CH_CREDIT_RON", System.DBNull.Value));
            

            // posId stays -1 when CASH_DOCUMENT_ID is DBNull or not a boxed int, and the document
            // lookup then runs with -1.
            int posId = -1;
            try
            {
                posId = (int)r["CASH_DOCUMENT_ID"];
            }
            catch { }

            dataRowPOS = dtaGetDocumentType(posId);

            // CH_TYPE is 1 unless chkWithoutBankItem is checked and gf.GetDBBool on POS is false.
            // In that case the else branch sets type 7 or 8 instead.
            if (!(chkWithoutBankItem.Checked && gf.GetDBBool(r["POS"]) == false))
            {
                cmdCommit.Parameters.Add(DBUtils.GetDBParamInt32("CH_TYPE", 1));
                // With a non-empty POS, the content is the PRINT_DOC_NAME of the matched document,
                // or DBNull when no document row was found.
                if (!gf.IsStringEmpty(r["POS"]))
                {
                    if (dataRowPOS == null) cmdCommit.Parameters.Add(DBUtils.GetDBParamString("CH_EXPENSE_INCOME_CONTENT", System.DBNull.Value));
                    else cmdCommit.Parameters.Add(DBUtils.GetDBParamString("CH_EXPENSE_INCOME_CONTENT", dataRowPOS["PRINT_DOC_NAME"].ToString()));
                }
                else
                {
                    // An empty result leaves the content as DBNull.
                    // r["d_DEBIT"] below is converted without a fallback, so DBNull there
                    // throws.
                    TDataSetStruct data2 = DBUtils.GetDataSet("select POS from fin_cash_lines where CASH_DOCUMENT_ID is not null and CASH_DOCUMENT_ID !=0 and CASH_DOCUMENT_ID !=-1  and id = " + System.Convert.ToInt32(cmbCash.SelectedValue));

                    if (System.Convert.ToDouble(r["d_DEBIT"]) > 0)
                    {
                        // The content is "POS Factura-" followed by the POS of the first returned
                        // row; for example, POS 17 gives "POS Factura-17". No row or a null POS
                        // gives DBNull.
                        if (data2.dataSet.Tables[0].Rows.Count > 0 && data2.dataSet.Tables[0].Rows[0]["POS"] != System.DBNull.Value) cmdCommit.Parameters.Add(DBUtils.GetDBParamString("CH_EXPENSE_INCOME_CONTENT", "POS Factura-" + data2.dataSet.Tables[0].Rows [0] ["POS"].ToString())); else cmdCommit.Parameters.Add(DBUtils.GetDBParamString("CH_EXPENSE_INCOME_CONTENT", System.DBNull.Value));
                    }
                    else
                    {
                        // Applies the same content rule when d_DEBIT is zero or negative.
                        if (data2.dataSet.Tables[0].Rows.Count > 0 && data2.dataSet.Tables[0].Rows[0]["POS"] != System.DBNull.Value) cmdCommit.Parameters.Add(DBUtils.GetDBParamString("CH_EXPENSE_INCOME_CONTENT", "POS Factura-" + data2.dataSet.Tables[0].Rows [0] ["POS"].ToString())); else cmdCommit.Parameters.Add(DBUtils.GetDBParamString("CH_EXPENSE_INCOME_CONTENT", System.DBNull.Value));
                    }

                }
            }
            else
            {
                // FinFunc.GetObjValInt defaults to -1, so a missing or unreadable CASH_DOCUMENT_ID
                // gives type 8, and any other value gives 7.
                if (FinFunc.GetObjValInt(r["CASH_DOCUMENT_ID"], -1) != -1) cmdCommit.Parameters.Add(DBUtils.GetDBParamInt32("CH_TYPE", 7)); else cmdCommit.Parameters.Add(DBUtils.GetDBParamInt32("CH_TYPE", 8));

                int expenseIncomeId = Functions.ComboSelValue(cc816fbda9b4448bc4120b1d95ad47115);
                // The content is "[" followed by the selected id, so id 12 is stored as "[12".
                // When ComboSelValue returns -1, the column is DBNull.
                if (expenseIncomeId != -1) cmdCommit.Parameters.Add(DBUtils.GetDBParamString("CH_EXPENSE_INCOME_CONTENT", "[" + expenseIncomeId)); else cmdCommit.Parameters.Add(DBUtils.GetDBParamString("CH_EXPENSE_INCOME_CONTENT", System.DBNull.Value));
            }
            


            // The rate is passed as the raw text of tbExchangeRate, and GetDBParamDouble does the
            // conversion.
            cmdCommit.Parameters.Add(DBUtils.GetDBParamDouble("CH_EXCHANGE_RATE", tbExchangeRate.Text));
            cmdCommit.Parameters.Add(DBUtils.GetDBParamInt32("CH_EMPLOYEE_ID", recID));
            cmdCommit.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("CH_MODI_USER_ID", r["CH_MODI_USER_ID"]));
            // The insert joins the shared DBUtils.dbTransaction, so it persists only when the
            // caller commits that transaction.
            cmdCommit.Transaction = DBUtils.dbTransaction;
            int result7 = cmdCommit.ExecuteNonQuery();
            return true;
        }

        /// <summary>
        /// Returns exchange_record_id from the first curs_valutar row with the given curr_id. Any
        /// exception while reading, such as when no row comes back, returns 0.
        /// </summary>
        int getOtherCurensIDs(int id)
        {

            try
            {
                return System.Convert.ToInt32(DBUtils.GetDataSet("select exchange_record_id from curs_valutar where curr_id = " + id).dataSet.Tables[0].Rows[0]["exchange_record_id"]);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Reads VALUE from configurari for the cmbCash value. It returns -1 on a query error,
        /// which is also logged, on no row, or on a null VALUE.
        /// </summary>
        int GetAccIDCurrency()
        {
            TDataSetStruct data;
            data = DBUtils.GetDataSet("select VALUE from configurari where record_id = " + System.Convert.ToInt32 (cmbCash.SelectedValue));

            if (data.BasePackage.Result != 0) { FileUtils.WriteInLogIMA("eroare in GetAccIDCurrency " + data.BasePackage.LogMessage); return -1; }

            if (data.dataSet.Tables[0].Rows.Count == 0) return -1;
            if (data.dataSet.Tables[0].Rows[0][0] == System.DBNull.Value) return -1;
            return System.Convert.ToInt32 (data.dataSet.Tables[0].Rows [0] [0]);
        }

        /// <summary>
        /// Returns the first nom_cash_documents row matching rateCompanyID and id. It returns null
        /// on a query error, which is logged, or when no row matches.
        /// </summary>
        DataRow dtaGetDocumentType(int id)
        {
            TDataSetStruct data;
            data = DBUtils.GetDataSet("select DOC.* from nom_cash_documents DOC where DOC.COMPANY_ID = " + rateCompanyID + " and DOC.CASH_DOCUMENT_ID = " + id);

            if (data.BasePackage.Result != 0) { FileUtils.WriteInLogIMA("eroare in dtaGetDocumentType " + data.BasePackage.LogMessage); return null; }

            if (data.dataSet.Tables[0].Rows.Count == 0) return null;
            return data.dataSet.Tables[0].Rows [0];
        }


        /// <summary>
        /// Reacts only when ca688fc3fbd9edeb8e6cdee2e0a534483 has an index above 0, so the first
        /// entry leaves both rate combos untouched. The same rate query fills cbExchangeRate and,
        /// through a separate data set, mcExchangeRate.
        /// </summary>
        private void cb_proiectCod_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (ca688fc3fbd9edeb8e6cdee2e0a534483.SelectedIndex > 0)
                {
                    Functions.FillCombo(cbExchangeRate, "curs_valutar", "curs_denumire", string.Format("select curs_valutar.curs_date as date_neuf, curs_valutar.bnr_out as curs, curs_valutar.record_id as id, nom_currency.curr_symbol as symbol, nom_cash_partners.* from curs_valutar, nom_currency, nom_cash_partners where curs_valutar.curr_id= {0} and curs_valutar.curr_id = nom_currency.curr_id and nom_cash_partners.PARTNER_ID = curs_valutar.curr_id and curs_valutar.active = 1  and curs_valutar.company_id = {1}", (int)ca688fc3fbd9edeb8e6cdee2e0a534483.SelectedValue, rateCompanyID.ToString()));
                    TDataSetStruct data = DBUtils.GetDataSet(string.Format("select curs_valutar.curs_date as date_neuf, curs_valutar.bnr_out as curs, curs_valutar.record_id as id, nom_currency.curr_symbol as symbol, nom_cash_partners.* from curs_valutar, nom_currency, nom_cash_partners where curs_valutar.curr_id= {0} and curs_valutar.curr_id = nom_currency.curr_id and nom_cash_partners.PARTNER_ID = curs_valutar.curr_id and curs_valutar.active = 1 and curs_valutar.company_id = {1}", (int)ca688fc3fbd9edeb8e6cdee2e0a534483.SelectedValue, rateCompanyID.ToString()));
                    // expected_date comes from nom_cash_partners.*. Each non-null integer value is
                    // replaced by the result of gf.IntToDateS before the multi-column combo is
                    // filled.
                    if (data.BasePackage.Result == 0) foreach (DataRow r in data.dataSet.Tables[0].Rows) { if (r["expected_date"] != System.DBNull.Value) r["expected_date"] = global::Utils.gf.IntToDateS(System.Convert.ToInt32(r["expected_date"])); }
                    Functions.FillMultiColumnCombo(mcExchangeRate, "curs_valutar", "curs_denumire", data.dataSet, false, true);
                }

            }
            catch (Exception ex)
            {
                // Any exception, including the cast of a SelectedValue that is not a boxed int, is
                // only logged, and the combos keep whatever was filled so far.
                FileUtils.WriteInLogIMA("eroare in cb_proiectCod_SelectedIndexChanged " + ex.Message);
            }
        }


        private void cb_dptDescriere_SelectedIndexChanged(object sender, EventArgs e)
        {



        }


        /// <summary>
        /// Prints only when CheckVoucher(true, true) passes; otherwise it shows a warning and
        /// prints nothing.
        /// </summary>
        private void cbbtnPrint_ItemClick(object sender, EventArgs e)
        {
            if (!CheckVoucher(true, true))
            {
                DialogResult dr = global::Utils.gf.pMessage("Nu se poate printa voucher-ul pentru ca nu este definit corect. Corectati si reincercati.", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");

            }
            else
            {
                string fileNameCash = PrintReports.CashReport (recID, this.CashType, true, c7cfdb51f9b06f677da3a7b0afbade0b4, true, ModifierKeys, false);
            }
        }

        /// <summary>
        /// Totals are recalculated first. Then, for rows whose POS is "1", r_DEBIT is derived from
        /// d_DEBIT; for example, 100 at rate 4.95 gives 495. An empty rate copies d_DEBIT
        /// unchanged.
        /// </summary>
        void dgEditCellTextBox_TextChanged(DataGridViewRow dr)
        {
            CalcilateGridTotal();
            try
            {
                // A null POS cell throws here; the exception is caught and logged, and
                // RefreshGridTotals still runs afterwards.
                if (dr.Cells["POS"].Value.ToString() == "1")
                {
                    if ((dr.Cells["d_DEBIT"].Value as pTextBoxCellValue).Text.ToString() != "")
                    {
                        if (tbExchangeRate.Text != "")
                        {
                            dr.Cells["r_DEBIT"].Value = Functions.MakeDouble(System.Convert.ToDouble((dr.Cells["d_DEBIT"].Value as pTextBoxCellValue).Text) * System.Convert.ToDouble(tbExchangeRate.Text));
                        }
                        else
                        {
                            dr.Cells["r_DEBIT"].Value = Functions.MakeDouble(System.Convert.ToDouble((dr.Cells["d_DEBIT"].Value as pTextBoxCellValue).Text));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("eroare in dgEditCellTextBox_TextChanged " + ex.Message);
            }
            RefreshGridTotals();


        }

        private void cb_documType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // cash_in maps to 0, cash_out to 1 and any other type to 2. This index selects which
            // expected entries PartnerHasExpectedIncomeExpense looks for.
            int cashTypeIndex = 2;
            switch (CashType)
            {
                case SysEnums.seCashType.cash_in:
                    cashTypeIndex = 0;
                    break;
                case SysEnums.seCashType.cash_out:
                    cashTypeIndex = 1;
                    break;
            }

            bool fltrd = Functions.PartnerHasExpectedIncomeExpense(Functions.ComboSelValue(cc816fbda9b4448bc4120b1d95ad47115), cashTypeIndex);

            btnExpectedIncomesExpenses.Visible = fltrd;

            // The button's visibility is set even in setup mode; only the database steps below are
            // skipped.
            if (IsFromSetup == true) return;

            if (IsFromSetup == false)
            {
                int documentType = Functions.ComboSelValue(cc816fbda9b4448bc4120b1d95ad47115);

                // Changing the document type removes invoice links from every line of this header
                // in its own transaction. The form is then reloaded with -1.
                DatabaseUtils.DBUtils.BeginTransaction();
                CashUtils.DeleteInvoiceFromAllLinesForAHeader(this.recID);
                TBaseStruct dr = DatabaseUtils.DBUtils.Commit(this.Name + "[" + new System.Diagnostics.StackFrame().GetMethod().Name + "]");

                this.FillControlsFromDataBase(-1);
            }
        }


        private void cbbtnDelete_Click(object sender, EventArgs e)
        {
            // Setup mode leaves the data untouched.
            if (IsFromSetup == true) return;

            try
            {
                // Controls are refreshed before the invoice links of this header's lines are
                // deleted and committed.
                RefreshControlsData ();
                global::Utils.Definitions.TTransactionStruct lData = DatabaseUtils.DBUtils.BeginTransaction();
                CashUtils.DeleteInvoiceFromAllLinesForAHeader(this.recID);
                global::Utils.Definitions.TBaseStruct a = DatabaseUtils.DBUtils.Commit(this.Name + "[" + new System.Diagnostics.StackFrame().GetMethod().Name + "]");

                // The rate combo is reset to -1 before the form state is recalculated, the voucher
                // is checked and the data is reloaded.
                Functions.SetComboValue(cbExchangeRate, -1);

                AfterClickFormRefresh();
                bool rr2 = CheckVoucher(true, true);
                FillControlsFromDataBase (-1);

            }
            catch (Exception ex)
            {
                // Exceptions from any step are only logged.
                FileUtils.WriteInLogIMA("eroare in cbbtnDelete_Click " + ex.Message);
            }
        }

        /// <summary>
        /// mcExchangeRate is enabled only when settling by invoice for cash_in, and its selection
        /// is cleared whenever it is disabled. cc816fbda9b4448bc4120b1d95ad47115 is enabled only
        /// when not settling by invoice. c4d04b56bdaf6a20e900a938fba70265f is enabled only when
        /// settling by invoice for cash_out.
        /// </summary>
        void AfterClickFormRefresh()
        {
            mcExchangeRate.Enabled = chkSettleByInvoice.Checked && CashType == SysEnums.seCashType.cash_in;
            try
            {
                // An exception from clearing the selection is ignored, so the enable flags below
                // are still applied.
                if (!mcExchangeRate.Enabled) mcExchangeRate.SelectedIndex = -1;
            }
            catch { }

            cc816fbda9b4448bc4120b1d95ad47115.Enabled = !chkSettleByInvoice.Checked;
            c4d04b56bdaf6a20e900a938fba70265f.Enabled = chkSettleByInvoice.Checked && CashType == SysEnums.seCashType.cash_out;

        }

        private void tb_nrCash_Validating(object sender, EventArgs e)
        {
            TDataSetStruct data;
            
            // Work happens only when tbExchangeRate.Text differs from
            // c328b2a9910ed04a97f014dd63354287a.
            if (c328b2a9910ed04a97f014dd63354287a != tbExchangeRate.Text)
            {

                try
                {
                    // The header's lines are read before the transaction begins. Each line is then
                    // rewritten by dtaExecureCommitLinie inside that transaction.
                    data = DBUtils.GetDataSet("select * from fin_cash_lines where CH_RECORD_ID = " + this.recID);

                    DatabaseUtils.DBUtils.BeginTransaction();
                    bool x = CheckVoucher(false, true);
                    foreach (DataRow r in data.dataSet.Tables[0].Rows)
                    {
                        dtaExecureCommitLinie(r);
                    }

                    TBaseStruct br = DatabaseUtils.DBUtils.Commit(this.Name + "[" + new System.Diagnostics.StackFrame().GetMethod().Name + "]");
                    

                    // After the commit, the form reloads the record given by
                    // c10477cdb3a5534b376dd469833a22afb.CurrentID.
                    FillControlsFromDataBase(c10477cdb3a5534b376dd469833a22afb.CurrentID);
                }
                catch
                {
                    // Any exception rolls back all line writes, puts the previous text from
                    // c328b2a9910ed04a97f014dd63354287a back into tbExchangeRate and shows an
                    // error message.
                    TBaseStruct br = DatabaseUtils.DBUtils.Rollback();
                    tbExchangeRate.Text = c328b2a9910ed04a97f014dd63354287a;
                    DialogResult dr = global::Utils.gf.pMessage("Cursul nu poate fi adusa deoarece nu sint valori numerice in gridul cu inregistrarilor", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, "");
                }

            }
        }

    }
}
