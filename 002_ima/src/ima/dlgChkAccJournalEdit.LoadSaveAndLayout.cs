using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DatabaseUtils;
using MySql.Data.MySqlClient;
using Utils;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// What the pieces of the check account journal line call and no piece holds: the members .CurrencyCalculations names under hidden
    /// names, joined to the members .cs and .Layout hold under plain names; the lists its combos are filled from; the layout
    /// of the controls .cs works on that .Layout's InitializeComponent does not create; the line's load and save and the
    /// handlers .Layout wires.
    /// </summary>
    public partial class dlgChkAccJournalEdit
    {
        #region hidden names joined to the members that hold them

        // The designer's container (the same hash is "components" in every class).
        private System.ComponentModel.IContainer c26b9f2ee37d7f5930c8883513c4e98ab { get { return components; } }
        // Raised while Setup fills the line: the recalculations of .CurrencyCalculations leave the amounts alone meanwhile.
        private bool cccd66f41f34ed34688b4fa77bde65d24 { get { return InitializationCompleted; } }
        // The check account's currency (-1: the main currency), which hides the rate and gives the rate's currency.
        private int c4b4a5f66def61b2a73cbd032259d067a { get { return CurrencyID; } }
        // The invoice whose overpayment the line carries over (dlgOverpayTransition sets them): .CurrencyCalculations updates its remaining amount.
        private int c1b92bab9f69800eb6964c2a889d14677 { get { return OverpayedSHID; } }
        private int c684188a141f0029682dc4d718ad0d169 { get { return OverpayedPHID; } }
        // The line's date, the partner and the spend place combo that Setup fills and presets.
        private pComponents.pSpecialDateTimePicker c6efe0bb3cedf8b84dfc787c613a6c050 { get { return tDocDate; } }
        private pComponents.pMultiColumnCombo cc816fbda9b4448bc4120b1d95ad47115 { get { return mcbPartner; } }
        private pComponents.pMultiColumnCombo cbcd8201878120dc8049c3150c2f9e429 { get { return mcbSpendPlace; } }
        // What is still open on the line's invoice, as FillInvoiceRemAmounts (.InvoiceRemainders) fills it and the SetupFor... methods copy
        // it into the debit and credit boxes (.CurrencyCalculations's bNewChkAccEqLine copies these the same way), and the invoice's rate.
        private pComponents.pLabel c4b0c9efdf77ad20205c173cbd236d512 { get { return to_debit_lcy_; } }
        private pComponents.pLabel tbOpenOnInvoiceCredit { get { return to_credit_lcy_; } }
        private pComponents.pLabel tbOpenOnInvoiceDebitLCY { get { return to_debit_lcy_1_; } }
        private pComponents.pLabel tbOpenOnInvoiceCreditLCY { get { return to_credit_lcy_1_; } }
        private pComponents.pLabel tbInvoiceRate { get { return to_currency_; } }
        // The rate's group, its caption and its currency, which the Shown handler hides for the main currency with tbRate.
        private pComponents.pGroupBox c525e812f3962332a2ebd0d585d127248 { get { return gbRate; } }
        private pComponents.pLabel caa7d69fc62970416e2827b3fbf3169e1 { get { return lblRate; } }
        private pComponents.pLabel c4cda29038d7e499b34d4c78131b33f65 { get { return lblRateCurrency; } }

        // What stays open on the invoice after this line (in the currency and in the main currency), the exchange rate
        // difference on either side, the invoice search box, and the work number with its panel (.CurrencyCalculations and the twin
        // dlgBankJournalLineEditOtherCurrency, whose Designer holds them under these names).
        private pComponents.pTextBox c2089c90b8776d61d8e369a0ede432f61;
        private pComponents.pTextBox tbStaysOpenCredit;
        private pComponents.pTextBox c2f96fd720605ebba52b9ab43a52d3fd9;
        private pComponents.pTextBox tbStaysOpenCreditLCY;
        private pComponents.pTextBox tbExchangeRateDifference;
        private pComponents.pTextBox c8075535c4d28521a0a1d2dce0f2e80a7;
        private pComponents.pTextBox tbSearch;
        private pComponents.pPanel pnlWorkNumber;
        private pComponents.pMultiColumnCombo cfb6b8dc730e59daeb770e47730914d6f;

        #endregion

        #region the lists the combos are filled from

        /// <summary>The account types (cache_ekq): value and text column, and the query Setup narrows to groups 08 and 04.</summary>
        private static class Ekq
        {
            public const string tag_gen = "ID", sql_gen = "Name";
            public const string sql_where_gen = "SELECT ID, Name FROM cache_ekq WHERE 1 = 1";
        }

        /// <summary>The spend places: value and text column and the query of all of them (the user's own come from UserData).</summary>
        private static class Spend_Places
        {
            public const string tag_gen = "ID", sql_gen = "Code";
            public const string sql_where_gen = "SELECT ID, Code, Description FROM spendplaces ORDER BY Code";
        }

        /// <summary>The partners: value and text column and the query.</summary>
        private static class Partners
        {
            public const string tag_gen_partner_and_id = "prt_PartnerID", sql_gen_partner = "prt_Name";
            public const string sql_where_gen = "SELECT prt_PartnerID, prt_Name FROM partners WHERE prt_Deleted = 0 ORDER BY prt_Name";
        }

        /// <summary>
        /// The value columns (and, in rbc_q_code and rbc_short_name, the queries) .CurrencyCalculations refills the combos with: the GL account or
        /// partner, the partner, and the spend places and work numbers (both as ID and Code).
        /// </summary>
        private static class ColumnHeaders
        {
            public const string rbc_acc_no = "AccNo", rbc_partner = Partners.tag_gen_partner_and_id, q_code = "ID";
            public const string rbc_q_code = Partners.sql_where_gen;
            public const string rbc_short_name = "SELECT ID, WorkNumber AS Code, Descr FROM worknumbers ORDER BY WorkNumber";
        }

        /// <summary>The text columns of the same combos.</summary>
        private static class ColumnWidths
        {
            public const string rbc_acc_no = "AccName", rbc_partner = Partners.sql_gen_partner, q_code = "Code";
        }

        /// <summary>The spend places as the program's common settings hold them (.CurrencyCalculations refills the spend place combo from them).</summary>
        private static class DB_CommonSettings
        {
            public static TDataSetStruct SpendPlaces { get { return DBUtils.GetDataSet(Spend_Places.sql_where_gen); } }
        }

        /// <summary>
        /// The columns of dlgBankJLEqualization's invoice list that .CurrencyCalculations reads from the chosen row, and the warning when no
        /// GL account or partner is chosen.
        /// </summary>
        private static class MyCodes
        {
            public const string bic_sh_id = "SH_ID", bic_ph_id = "PH_ID", bc_VatType = "VatType", rbc_vat_type_q_code = "SpendPlaceID", bic_s_doc_num = "DocNumber";
            public const string sCHOOSE_PARTNER = "Please choose the account or the partner.";
        }

        /// <summary>The GL accounts (type 1 and below, key "5-" + account) and the partners (the partners' types, key "1-" + partner).</summary>
        private static string GlaPartSql(int accType)
        {
            if (accType > 1)
                return "SELECT CONCAT('1-', prt_PartnerID) AS " + ColumnHeaders.rbc_acc_no + ", prt_Name AS " + ColumnWidths.rbc_acc_no + " FROM partners WHERE prt_Deleted = 0 ORDER BY prt_Name";
            return "SELECT CONCAT('5-', GLAID) AS " + ColumnHeaders.rbc_acc_no + ", CONCAT(GLANO, ' ', IFNULL(GLADesc, '')) AS " + ColumnWidths.rbc_acc_no + " FROM tb_GLA WHERE GLASummary = 0 ORDER BY GLANO";
        }

        #endregion

        #region layout

        /// <summary>
        /// The controls .cs works on that .Layout's InitializeComponent does not create. Those .Layout creates under another name are
        /// joined to it: the date, the amount group (its designer name pGroupBox1), the rate group (pGroupBox4), and the
        /// currency labels Setup writes the check account's currency on (the rate's and the debit and credit amounts'). The others (partner, spend places, work number, what is open on
        /// the invoice and what stays open after the line, the rate difference, the invoice search) get a panel of their own
        /// under the top panel.
        /// </summary>
        private void InitializeLineLayout()
        {
            tDocDate = dtpDate;
            pGroupBox1 = gbAmount;
            pGroupBox4 = gbRate;
            pLabel10 = lblRateCurrency;
            to_debit_lcy_2_ = lblDebitCurrency;
            to_debit_lcy_3_ = lblCreditCurrency;

            pPanel4 = new pComponents.pPanel();
            pPanel4.SuspendLayout();
            pPanel4.Dock = DockStyle.Top;
            pPanel4.Name = "pPanel4";
            pPanel4.Size = new Size(923, 150);

            pLabel6 = Caption("pLabel6", "Partner", 12, 6, 260);
            mcbPartner = Combo("mcbPartner", 12, 24, 260);
            pLabel155 = Caption("pLabel155", "Spend place", 285, 6, 200);
            mcbSpendPlace = Combo("mcbSpendPlace", 285, 24, 200);
            pLabel13 = Caption("pLabel13", "Spend place (all)", 498, 6, 200);
            pMultiColumnCombo1 = Combo("pMultiColumnCombo1", 498, 24, 200);

            pnlWorkNumber = new pComponents.pPanel();
            pnlWorkNumber.Name = "cbbb694af5ebd1c9ce87f380e09d5177c";
            pnlWorkNumber.Location = new Point(711, 0);
            pnlWorkNumber.Size = new Size(205, 50);
            pPanel4.Controls.Add(pnlWorkNumber);
            pLabel15 = Caption("pLabel15", "Work number", 0, 6, 200, pnlWorkNumber);
            cfb6b8dc730e59daeb770e47730914d6f = Combo("cfb6b8dc730e59daeb770e47730914d6f", 0, 24, 200, pnlWorkNumber);

            pLabel16 = Caption("pLabel16", "Open on the invoice", 12, 58, 140);
            pLabel19 = Caption("pLabel19", "Stays open", 12, 84, 140);
            pLabel20 = Caption("pLabel20", "Exchange rate difference", 12, 110, 140);
            pLabel23 = Caption("pLabel23", "Debit", 154, 40, 129);
            pLabel31 = Caption("pLabel31", "Credit", 372, 40, 129);
            to_debit_lcy_ = Amount("to_debit_lcy_", 154, 58);
            to_credit_lcy_ = Amount("to_credit_lcy_", 372, 58);
            to_debit_lcy_1_ = Amount("to_debit_lcy_1_", 590, 58);
            to_credit_lcy_1_ = Amount("to_credit_lcy_1_", 720, 58);
            pLabel17 = Caption("pLabel17", "", 850, 58, 60);
            c2089c90b8776d61d8e369a0ede432f61 = Box("c2089c90b8776d61d8e369a0ede432f61", 154, 82);
            tbStaysOpenCredit = Box("cf6ef873993d1472b33cf728ca07ae602", 372, 82);
            c2f96fd720605ebba52b9ab43a52d3fd9 = Box("c2f96fd720605ebba52b9ab43a52d3fd9", 590, 82);
            tbStaysOpenCreditLCY = Box("ce1340a59485159262903179b83e13b1a", 720, 82);
            currency = Caption("currency", "", 850, 84, 60);
            tbExchangeRateDifference = Box("cadedd39eef1d75cce7f25c88f16ab68e", 154, 108);
            c8075535c4d28521a0a1d2dce0f2e80a7 = Box("c8075535c4d28521a0a1d2dce0f2e80a7", 372, 108);
            pLabel21 = Caption("pLabel21", "Invoice rate", 590, 110, 80);
            to_currency_ = Amount("to_currency_", 670, 110);
            to_currency_1_ = Caption("to_currency_1_", "", 800, 110, 60);
            pLabel30 = Caption("pLabel30", "Search", 12, 132, 140);
            tbSearch = Box("c51b48918aebb8ee10850ecfd5d8f0f3c", 154, 130);
            tbSearch.ReadOnly = false;
            tbSearch.pType = TEditType.etText;

            Controls.Add(pPanel4);
            Controls.SetChildIndex(pPanel4, Controls.GetChildIndex(pnlTax) + 1);
            ClientSize = new Size(ClientSize.Width, ClientSize.Height + pPanel4.Height);
            pPanel4.ResumeLayout(false);
        }

        private pComponents.pLabel Caption(string name, string text, int x, int y, int width, Control parent = null)
        {
            pComponents.pLabel label = new pComponents.pLabel();
            label.Name = name;
            label.Text = text;
            label.Location = new Point(x, y);
            label.Size = new Size(width, 16);
            (parent ?? pPanel4).Controls.Add(label);
            return label;
        }

        private pComponents.pLabel Amount(string name, int x, int y)
        {
            pComponents.pLabel label = Caption(name, "", x, y, 125);
            label.TextAlign = ContentAlignment.MiddleRight;
            return label;
        }

        private pComponents.pTextBox Box(string name, int x, int y)
        {
            pComponents.pTextBox box = new pComponents.pTextBox();
            box.Name = name;
            box.Location = new Point(x, y);
            box.Size = new Size(129, 22);
            box.pType = TEditType.etFloat;
            box.ReadOnly = true;
            box.TabStop = false;
            box.TextAlign = HorizontalAlignment.Right;
            pPanel4.Controls.Add(box);
            return box;
        }

        private pComponents.pMultiColumnCombo Combo(string name, int x, int y, int width, Control parent = null)
        {
            pComponents.pMultiColumnCombo combo = new pComponents.pMultiColumnCombo();
            combo.Name = name;
            combo.columnNames = new System.Collections.Specialized.StringCollection();
            combo.DropDownStyle = ComboBoxStyle.DropDownList;
            combo.Location = new Point(x, y);
            combo.Size = new Size(width, 23);
            (parent ?? pPanel4).Controls.Add(combo);
            return combo;
        }

        #endregion

        #region the line's load and save

        /// <summary>
        /// Hooks .CurrencyCalculations's double-click handlers to their controls: the LCY amounts recalculate, the rate's currency fetches the
        /// day's rate, and the account type, spend place, partner and work number combos open the dialog that adds one.
        /// </summary>
        private void DoubleClickTextbox()
        {
            tbDebit_LCY.DoubleClick -= tbDebit_LCY_DoubleClick;
            tbDebit_LCY.DoubleClick += tbDebit_LCY_DoubleClick;
            tbCredit_LCY.DoubleClick -= tbCredit_LCY_DoubleClick;
            tbCredit_LCY.DoubleClick += tbCredit_LCY_DoubleClick;
            lblRateCurrency.DoubleClick -= lbCurrencyCode_DoubleClick;
            lblRateCurrency.DoubleClick += lbCurrencyCode_DoubleClick;
            cbxAccType.DoubleClick -= DoubleClick_AccType;
            cbxAccType.DoubleClick += DoubleClick_AccType;
            mcbSpendPlace.DoubleClick -= DoubleClick_TransType;
            mcbSpendPlace.DoubleClick += DoubleClick_TransType;
            mcbPartner.DoubleClick -= DoubleClick_Partner;
            mcbPartner.DoubleClick += DoubleClick_Partner;
            cfb6b8dc730e59daeb770e47730914d6f.DoubleClick -= DoubleClick_WorkNumber;
            cfb6b8dc730e59daeb770e47730914d6f.DoubleClick += DoubleClick_WorkNumber;
        }

        /// <summary>Puts a stored line (a row of vw_checkaccj_line) into the controls and the line's invoice ids.</summary>
        private void getFromDataRow(DataRow row)
        {
            CheckAccID = FinFunc.GetObjValInt(row["checkAccHeader_ID"], CheckAccID);
            tDocDate.Value = FinFunc.GetObjValInt(row["DocDate"], -1);
            Functions.SetComboValue(cbxAccType, row["AccType"]);
            Functions.FillMultiColumnCombo(cbxGlaPart, ColumnHeaders.rbc_acc_no, ColumnWidths.rbc_acc_no, GlaPartSql(Functions.ComboSelValue(cbxAccType)), false, false);
            Functions.SetComboValueString(cbxGlaPart, row["GlaPart"].ToString());
            Functions.SetComboValue(mcbPartner, row["PartnerID"]);
            Functions.SetComboValue(mcbSpendPlace, row["SpendPlaceID"]);
            Functions.FillMultiColumnCombo(cfb6b8dc730e59daeb770e47730914d6f, ColumnHeaders.q_code, ColumnWidths.q_code, ColumnHeaders.rbc_short_name, false, true);
            Functions.SetComboValue(cfb6b8dc730e59daeb770e47730914d6f, row["WorkNumberID"]);
            tbInvoice.Text = row["InvoiceNo"].ToString();
            tbDesc.Text = row["Description"].ToString();
            SH_ID = FinFunc.GetObjValInt(row["SH_ID"], -1);
            PH_ID = FinFunc.GetObjValInt(row["PH_ID"], -1);
            OverpayedSHID = FinFunc.GetObjValInt(row["OverpayedSHID"], -1);
            OverpayedPHID = FinFunc.GetObjValInt(row["OverpayedPHID"], -1);
            VatType = FinFunc.GetObjValInt(row["VatType"], 0);
            CheckJL_isFromInvoiceOverPay = FinFunc.GetObjValInt(row["IsFromInvoiceOverPay"], 0) == 1;
            FillInvoiceRemAmounts();
            tbRate.Text = Functions.MakeDouble(FinFunc.GetObjValDecimal(row["Rate"], 1), 4);
            tbDebit.Text = Functions.MakeDoubleNoZero(FinFunc.GetObjValDecimal(row["Debit"], 0));
            tbCredit.Text = Functions.MakeDoubleNoZero(FinFunc.GetObjValDecimal(row["Credit"], 0));
            tbDebit_LCY.Text = Functions.MakeDoubleNoZero(FinFunc.GetObjValDecimal(row["Debit_LCY"], 0));
            tbCredit_LCY.Text = Functions.MakeDoubleNoZero(FinFunc.GetObjValDecimal(row["Credit_LCY"], 0));
            MakeCurrencyCalculationsNew(true);
        }

        /// <summary>The title, the work numbers (a stored line has filled them already) and what the Shown handler (.CurrencyCalculations) shows.</summary>
        private void dlgAccJournalEdit_Load(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);
            if (cfb6b8dc730e59daeb770e47730914d6f.DataSource == null)
                Functions.FillMultiColumnCombo(cfb6b8dc730e59daeb770e47730914d6f, ColumnHeaders.q_code, ColumnWidths.q_code, ColumnHeaders.rbc_short_name, false, true);
            AccJournalCheckAcc_Shown(sender, e);
        }

        /// <summary>
        /// Stores the line: its account type, GL account or partner, partner, spend place, work number, date, invoice and
        /// text, its amounts and rate, the rate difference and the invoices it settles; then settles the invoice (.CurrencyCalculations's
        /// DoEqualizationForCheckAccInvoice) in the same transaction.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (Functions.ComboSelValue(cbxAccType) == -1)
            {
                gf.pMessage(global::Common.Const.sCHOOSE_TYPE, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                cbxAccType.Focus();
                return;
            }
            string glaPart = Functions.ComboSelValueStr(cbxGlaPart);
            if (glaPart == "" || glaPart == "-1-0")
            {
                gf.pMessage(MyCodes.sCHOOSE_PARTNER, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                cbxGlaPart.Focus();
                return;
            }
            if (tDocDate.Value == -1)
            {
                gf.pMessage(global::Common.Const.sMUST_ENTER_OPERATION_DATE, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                tDocDate.Focus();
                return;
            }
            try
            {
                MySqlCommand cmd = DBUtils.CommandUpdate();
                cmd.CommandText = "UPDATE checkaccj_line SET AccType = @AccType, GlaPart = @GlaPart, PartnerID = @PartnerID, SpendPlaceID = @SpendPlaceID, " +
                    "WorkNumberID = @WorkNumberID, DocDate = @DocDate, InvoiceNo = @InvoiceNo, Description = @Description, Debit = @Debit, Credit = @Credit, " +
                    "Debit_LCY = @Debit_LCY, Credit_LCY = @Credit_LCY, Rate = @Rate, ExchRateDiffDebit = @ExchRateDiffDebit, ExchRateDiffCredit = @ExchRateDiffCredit, " +
                    "SH_ID = @SH_ID, PH_ID = @PH_ID, OverpayedSHID = @OverpayedSHID, OverpayedPHID = @OverpayedPHID, VatType = @VatType WHERE ID = @ID";
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@AccType", Functions.ComboSelValue(cbxAccType)));
                cmd.Parameters.Add(DBUtils.GetDBParamString("@GlaPart", glaPart));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@PartnerID", Functions.ComboSelValue(mcbPartner)));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@SpendPlaceID", Functions.ComboSelValue(mcbSpendPlace)));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@WorkNumberID", Functions.ComboSelValue(cfb6b8dc730e59daeb770e47730914d6f)));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@DocDate", tDocDate.Value));
                cmd.Parameters.Add(DBUtils.GetDBParamString("@InvoiceNo", tbInvoice.Text));
                cmd.Parameters.Add(DBUtils.GetDBParamString("@Description", tbDesc.Text));
                cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@Debit", FinFunc.GetObjValDecimal(tbDebit.Text, 0)));
                cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@Credit", FinFunc.GetObjValDecimal(tbCredit.Text, 0)));
                cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@Debit_LCY", FinFunc.GetObjValDecimal(tbDebit_LCY.Text, 0)));
                cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@Credit_LCY", FinFunc.GetObjValDecimal(tbCredit_LCY.Text, 0)));
                cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@Rate", FinFunc.GetObjValDecimal(tbRate.Text, 1)));
                cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@ExchRateDiffDebit", FinFunc.GetObjValDecimal(c8075535c4d28521a0a1d2dce0f2e80a7.Text, 0)));
                cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@ExchRateDiffCredit", FinFunc.GetObjValDecimal(tbExchangeRateDifference.Text, 0)));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@SH_ID", SH_ID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@PH_ID", PH_ID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@OverpayedSHID", OverpayedSHID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@OverpayedPHID", OverpayedPHID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@VatType", VatType));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@ID", recID));
                DBUtils.BeginTransaction();
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                if (SH_ID != -1 || PH_ID != -1)
                    DoEqualizationForCheckAccInvoice();
                DBUtils.Commit();
                DelRecOnExit = false;
                DialogResult = DialogResult.OK;
            }
            catch (Exception exc)
            {
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA(Name + " - btnOK_Click - " + exc.Message);
                gf.pMessage(Const.sDBUPDATEERROR, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
            }
        }

        /// <summary>A line that Setup stored and that is left without OK is removed again.</summary>
        private void dlgAccJournalEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK && DelRecOnExit && recID != -1)
            {
                DBUtils.RunOneSQL("DELETE FROM checkaccj_line WHERE ID = " + recID, false);
                DelRecOnExit = false;
            }
        }

        #endregion

        #region handlers .Layout wires

        /// <summary>The GL accounts or the partners of the chosen account type (none chosen: the list stays).</summary>
        private void cbxAccType_SelectedValueChanged(object sender, EventArgs e)
        {
            int accType = Functions.ComboSelValue(cbxAccType);
            if (accType == -1)
                return;
            string glaPart = Functions.ComboSelValueStr(cbxGlaPart);
            Functions.FillMultiColumnCombo(cbxGlaPart, ColumnHeaders.rbc_acc_no, ColumnWidths.rbc_acc_no, GlaPartSql(accType), false, false);
            Functions.SetComboValueString(cbxGlaPart, glaPart);
            if (!InitializationCompleted)
                MakeCurrencyCalculationsNew(false);
        }

        /// <summary>A partner's account ("1-" + partner) chosen as the GL account or partner puts the partner into the partner combo.</summary>
        private void cbxGlaPart_SelectedValueChanged(object sender, EventArgs e)
        {
            string glaPart = Functions.ComboSelValueStr(cbxGlaPart);
            if (glaPart.StartsWith("1-"))
                Functions.SetComboValue(mcbPartner, glaPart.Substring(2));
        }

        private void tbRate_TextChanged(object sender, EventArgs e)
        {
            if (!InitializationCompleted)
                MakeCurrencyCalculationsNew(false);
        }

        private void tbDocValueValidated(object sender, EventArgs e)
        {
            if (!InitializationCompleted)
                MakeCurrencyCalculationsNew(false);
        }

        /// <summary>The day's rate of the check account's currency, as a double click on the rate's currency gets it.</summary>
        private void btnRefreshRate_Click(object sender, EventArgs e)
        {
            lbCurrencyCode_DoubleClick(sender, e);
        }

        /// <summary>A new GL account or partner, as a double click on the account type adds one.</summary>
        private void btnAddGlaPart_Click(object sender, EventArgs e)
        {
            DoubleClick_AccType(sender, e);
        }

        /// <summary>The invoice the line pays, chosen from the partner's open invoices (.CurrencyCalculations's bNewChkAccEqLine).</summary>
        private void btnSelectBank_Click(object sender, EventArgs e)
        {
            bNewChkAccEqLine_Click(sender, e);
        }

        /// <summary>Debit and credit take what is still open on the invoice.</summary>
        private void pmFillTheRest_Click(object sender, EventArgs e)
        {
            FillInvoiceRemAmounts();
            tbDebit.Text = to_debit_lcy_.Text;
            tbCredit.Text = to_credit_lcy_.Text;
            MakeCurrencyCalculationsNew(false);
        }

        // The grand account and debit/credit combos of the bottom panel are filled, read and saved by no piece: their add
        // buttons do nothing.
        private void btnAddDebitCredit_Click(object sender, EventArgs e)
        {
        }

        private void btnAddGrandAccount1_Click(object sender, EventArgs e)
        {
        }

        private void btnAddGrandAccount2_Click(object sender, EventArgs e)
        {
        }

        #endregion
    }
}
