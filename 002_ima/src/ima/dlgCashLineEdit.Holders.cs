using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using DatabaseUtils;
using Utils;

namespace ima
{
    /// <summary>
    /// What the pieces of the cash line call and no piece holds: the members .RatesAndAmounts names under hidden names, joined to
    /// the members that Setup (dlgCashLineEdit.cs) holds under plain names, the settlement's boxes, the controls'
    /// first state, the stored line read back and its save (CASHLINE, as CashUtils writes the lines of a cash
    /// document), and the handlers the Designer wires.
    /// </summary>
    public partial class dlgCashLineEdit
    {
        #region hidden names joined to the members that hold them

        // The Designer's container (Dispose in .RatesAndAmounts).
        private System.ComponentModel.IContainer c26b9f2ee37d7f5930c8883513c4e98ab { get { return components; } }
        // The cash's own currency, as the twin dlgBankJournalLineEditOtherCurrency's bank currency: the rate list opens
        // on it, a foreign one keeps the amount unrounded (.RatesAndAmounts), and when the other currency is the same the two rates
        // are kept equal.
        private int cashCurrencyID { get { return _currencyID; } }
        // The line's other currency (the settled line's, -1 for none), as the twin's settled document's currency: .RatesAndAmounts
        // puts its rate into the other rate box.
        private int otherCurrencyID { get { return _otherCurrencyID; } }
        // The cash currency's code, which UpdateCashCurrencyLabels puts on lblCashCurrency (the rate list's title).
        private string cashCurrencyCode { get { return lblCashCurrency.Text; } }
        // The partner Setup was given: the settlement list and the income/expense list open for it.
        private int partnerID { get { return _partnerID; } }
        // The document type Setup was given (chteq: the equivalent is entered, the amount computed).
        private Defs.LocalDef.CashDocType ccdc070c76c9af23b7dd7a21ca8d2d424 { get { return _docType; } }
        // The other currency's rate box, beside tbRateCash.
        private pComponents.pTextBox c910b637d5fdc35103ad5a4fc10c996d6 { get { return tbRateOther; } }
        // The matched value: the equivalent box, the amount box Setup opens for chteq.
        private pComponents.pTextBox cda9c175f4417847dcc7626d36495e47b { get { return tbAmountEquivalent; } }
        // The amount in the cash's currency, computed from the matched value for chteq.
        private pComponents.pTextBox cb5cf79e32bd66b5be0ef403ec72dac68 { get { return tbAmount; } }
        // The rounding list: Setup and the Shown handler both fill it with the cash rounding template's entries.
        private pComponents.pMultiColumnCombo ce86fdf712edfb9ee20a9286e5d8d1c34 { get { return cmbRounding; } }

        /// <summary>The sales side of the settled journal line (jlsh_id of the settlement list), -1 for none.</summary>
        private int equalizedSHID = -1;
        /// <summary>The purchase side of the settled journal line (jlcs_id of the settlement list), -1 for none.</summary>
        private int equalizedPHID = -1;
        /// <summary>The currency of the settled journal line, 0 for the main currency.</summary>
        private int cf721db5772171744a81aaf6ef8c46f38 = 0;
        /// <summary>The amount's text as it was on entering the rate box.</summary>
        private string textOnEnter = "";
        /// <summary>Raised while the code sets the rate boxes, so their handlers leave them.</summary>
        private bool cccd66f41f34ed34688b4fa77bde65d24 = false;

        // The settlement's boxes (their types as dlgBankJournalLineEditOtherCurrency declares the same names): the
        // journal line's number and text, the search, the settled document's amounts (in its currency and in the
        // main currency), what remains of them, the rounding, the rate loss and gain, the document's rate, and the
        // line's value in the main currency; the labels that name the direction (cash in or out).
        private pComponents.pTextBox c57222e0afb7e462bda945c6848c79644;
        private pComponents.pTextBox c03fe369c5930095eac16268995921084;
        private pComponents.pTextBox tbSearch;
        private pComponents.pTextBox c4b0c9efdf77ad20205c173cbd236d512;
        private pComponents.pTextBox tbOpenOnInvoiceCredit;
        private pComponents.pTextBox tbOpenOnInvoiceDebitLCY;
        private pComponents.pTextBox tbOpenOnInvoiceCreditLCY;
        private pComponents.pTextBox c2089c90b8776d61d8e369a0ede432f61;
        private pComponents.pTextBox tbStaysOpenCredit;
        private pComponents.pTextBox c2f96fd720605ebba52b9ab43a52d3fd9;
        private pComponents.pTextBox tbStaysOpenCreditLCY;
        private pComponents.pTextBox cb8619aa36b1ae20fae22cba1bbcb8299;
        private pComponents.pTextBox tbRoundingDifferenceLCY;
        private pComponents.pTextBox tbExchangeRateDifference;
        private pComponents.pTextBox c8075535c4d28521a0a1d2dce0f2e80a7;
        private pComponents.pTextBox tbInvoiceRate;
        private pComponents.pTextBox tbAmountLCY;
        private pComponents.pLabel lblCashInOut;
        private pComponents.pLabel c0ec90f947f26da7690ec63e5b7ba7694;
        private pComponents.pLabel c99163a271b2f6811532cf3e272099d6b;

        /// <summary>
        /// The settled journal line's currency becomes the line's other currency (none for the main currency), and
        /// its labels are shown again; .RatesAndAmounts then sets the other rate.
        /// </summary>
        private void UpdateOtherCurrency()
        {
            _otherCurrencyID = cf721db5772171744a81aaf6ef8c46f38 > 0 ? cf721db5772171744a81aaf6ef8c46f38 : -1;
            UpdateOtherCurrencyLabels();
        }

        #endregion

        /// <summary>
        /// The controls' first state, before a stored line is read: no settlement and no other currency, empty
        /// amounts, and the other rate as the cash rate Setup has shown.
        /// </summary>
        private void InitControls()
        {
            _otherCurrencyID = -1;
            equalizedSHID = -1;
            equalizedPHID = -1;
            cf721db5772171744a81aaf6ef8c46f38 = 0;
            cccd66f41f34ed34688b4fa77bde65d24 = true;
            tbAmount.Text = "";
            tbAmountEquivalent.Text = "";
            tbAmountLCY.Text = "";
            tbRateOther.Text = tbRateCash.Text;
            cccd66f41f34ed34688b4fa77bde65d24 = false;
        }

        /// <summary>Shows a stored line (a CASHLINE row), as btnOK_Click writes it.</summary>
        private void LoadRow(DataRow row)
        {
            cccd66f41f34ed34688b4fa77bde65d24 = true;
            tbAmount.Text = Functions.MakeDoubleNoZero(FinFunc.GetObjValDecimal(row["CL_AMOUNT"]));
            tbAmountLCY.Text = Functions.MakeDoubleNoZero(FinFunc.GetObjValDecimal(row["CL_AMOUNTLOCY"]));
            if (row["CL_EXCHRATE_REPORTED"] != DBNull.Value)
                tbRateCash.Text = Functions.MakeDouble(FinFunc.GetObjValDecimal(row["CL_EXCHRATE_REPORTED"], 1));
            cccd66f41f34ed34688b4fa77bde65d24 = false;
            equalizedSHID = FinFunc.GetObjValInt(row["CL_SIH_ID"], -1);
            equalizedPHID = FinFunc.GetObjValInt(row["CL_PHY_ID"], -1);
        }

        /// <summary>
        /// Saves the line into CASHLINE under the cash document (Setup's cashHeaderID), as CashUtils writes a cash
        /// document's lines: the amount in CL_DEBIT and CL_AMOUNT, its value in the main currency (at the cash rate,
        /// rounded as tbRate_Leave rounds it) in CL_CREDIT and CL_AMOUNTLOCY, with the settled journal line's sides;
        /// then closes with OK.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            decimal amount = FinFunc.GetObjValDecimal(tbAmount.Text);
            decimal amountLCY = Functions.MyRound(amount * FinFunc.GetObjValDecimal(tbRateCash.Text, 1));
            DbCommand cmd = recID == -1 ? DBUtils.CommandInsert() : DBUtils.CommandUpdate();
            if (recID == -1)
                cmd.CommandText = "INSERT INTO CASHLINE (CL_CASHHEADER, CL_DEBIT, CL_CREDIT, CL_EXCHRATE_REPORTED, CL_DOCDATE, CL_CURRENCYID, " +
                    "CL_PARTNERID, CL_SIH_ID, CL_PHY_ID, CL_AMOUNT, CL_AMOUNTLOCY) VALUES (@CL_CASHHEADER, @CL_DEBIT, @CL_CREDIT, " +
                    "@CL_EXCHRATE_REPORTED, @CL_DOCDATE, @CL_CURRENCYID, @CL_PARTNERID, @CL_SIH_ID, @CL_PHY_ID, @CL_AMOUNT, @CL_AMOUNTLOCY)";
            else
                cmd.CommandText = "UPDATE CASHLINE SET CL_CASHHEADER=@CL_CASHHEADER, CL_DEBIT=@CL_DEBIT, CL_CREDIT=@CL_CREDIT, " +
                    "CL_EXCHRATE_REPORTED=@CL_EXCHRATE_REPORTED, CL_DOCDATE=@CL_DOCDATE, CL_CURRENCYID=@CL_CURRENCYID, CL_PARTNERID=@CL_PARTNERID, " +
                    "CL_SIH_ID=@CL_SIH_ID, CL_PHY_ID=@CL_PHY_ID, CL_AMOUNT=@CL_AMOUNT, CL_AMOUNTLOCY=@CL_AMOUNTLOCY WHERE CL_ID=@CL_ID";
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@CL_CASHHEADER", _cashHeaderID));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@CL_DEBIT", amount));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@CL_CREDIT", amountLCY));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@CL_EXCHRATE_REPORTED", FinFunc.GetObjValDecimal(tbRateCash.Text, 1)));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@CL_DOCDATE", _dateHeader));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@CL_CURRENCYID", _currencyID));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@CL_PARTNERID", _partnerID));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@CL_SIH_ID", equalizedSHID));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@CL_PHY_ID", equalizedPHID));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@CL_AMOUNT", amount));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@CL_AMOUNTLOCY", amountLCY));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@CL_ID", recID));
            try
            {
                DBUtils.BeginTransaction();
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                if (recID == -1)
                    recID = DBUtils.ReturnPK("CASHLINE", "CL_ID");
                DBUtils.Commit(Name + ".btnOK_Click");
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA(Name + ".btnOK_Click: " + ex.Message);
                gf.pMessage("parg_err_savedata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
            }
        }

        /// <summary>The form's load: the title says whether the line is new, a copy or edited.</summary>
        private void OnLoadWin(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);
        }

        /// <summary>The rate boxes' change (tbRateCash, tbBankTransferCash): recomputes as the rate's own handler does.</summary>
        private void onEnter(object sender, EventArgs e)
        {
            tbRate_TextChanged(sender, e);
        }

        /// <summary>The help button (F1): the dialog's help page, as dlgBase's own help button shows it.</summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            HelpUtils.ShowHelpTopic(this.Name + ".htm");
        }

        // The Designer's cash desk screen (expense type, payout and receipt, cheques, the NBKR transfer) wires these;
        // no piece holds its data or what its print, add, set (F9) and controller/accountant labels do, so they do
        // nothing.
        private void pButton1_Click(object sender, EventArgs e) { }
        private void toolButton1_Click(object sender, EventArgs e) { }
        private void pLabel15_Click(object sender, EventArgs e) { }
        private void cmbExpType_SelectedValueChanged(object sender, EventArgs e) { }
        private void btnAddExpense_Click(object sender, EventArgs e) { }
        private void tbRChequeCash_TextChanged(object sender, EventArgs e) { }
        private void tbRForPayCheques_Enter(object sender, EventArgs e) { }
        private void tbRForPayCheques_Leave(object sender, EventArgs e) { }
        private void toolStripMenuItem1_Click(object sender, EventArgs e) { }
    }
}
