/*
 * Lets the user filter bank-related ledger entries and shows them as a FastReport report inside
 * the inherited preview panel. Setup loads the date range and the combo lists. Changing the bank
 * combo refills the bank-account combo. The preview button checks the dates, then GetReportData
 * builds and runs a MySQL query from every filter control and adjusts the rows. The template is
 * then loaded, given the data, parameters and header texts, and either previewed or, with Ctrl
 * held, opened in the designer. The chosen dates are written back to GV.gv so the next Setup call
 * starts from them.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;
using pComponents;
using pCommon;
using System.Resources;
using FastReport;
using DatabaseUtils;

namespace ima
{
    /// <summary>
    /// Report dialog built on the shared preview form. Filter controls are public so callers can
    /// preset them before or after Setup.
    /// </summary>
    public class dlgRepBankAnalytics : Repository.dlgRepPreview
    {
        pLabel lblBank;
        pLabel lblBankAccount;
        pPanel pnlPeriod;
        /// <summary>
        /// Both pickers hold dates as integers, with -1 meaning no date. The designer starts them
        /// at -1, and Setup and btnPreview_Click both test for that value.
        /// </summary>
        public pSpecialDateTimePicker dtpBegin;
        public pSpecialDateTimePicker dtpEnd;
        pLabel lblFrom;
        pLabel lblTo;
        pLabel lblPartner;
        pButton btnPreview;
        /// <summary>
        /// Set while Setup fills cbxBank so that cbxTemplate_SelectedIndexChanged, which is wired
        /// to cbxBank, returns at once instead of querying bank accounts for every item added.
        /// </summary>
        private bool bLoading = false;
        public pMultiColumnCombo cbxBank;
        public pMultiColumnCombo cbxBankAccount;
        public pComboBox cbxPartner;
        pLabel lblDesc;
        public pTextBox tbDesc;
        pLabel lblGLA;
        public pMultiColumnCombo cbxGLA;
        pLabel lblDebitDash;
        pLabel lblCreditDash;
        pLabel lblDebitLCYDash;
        pLabel lblCreditLCYDash;
        public pTextBox tbDebitLCY2;
        public pTextBox tbDebitLCY1;
        pLabel lblDebitLCY;
        public pTextBox tbCreditLCY2;
        public pTextBox tbCreditLCY1;
        pLabel lblCreditLCY;
        public pTextBox tbDebit2;
        public pTextBox tbDebit1;
        pLabel lblDebit;
        public pTextBox tbCredit2;
        public pTextBox tbCredit1;
        pLabel lblCredit;
        public pCheckBox chbCurrencyRateExchange;
        System.ComponentModel.IContainer components = null;
        public dlgRepBankAnalytics()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Must run before the dialog is used, because the combos are empty until it fills them. It
        /// also restores the last used date range.
        /// </summary>
        public void Setup()
        {
            dtpBegin.Value = GV.gv.EntryAmountReportStartDate;
            dtpEnd.Value = GV.gv.EntryAmountReportEndDate;
            // A -1 stored value means no range was saved. The begin date then falls back to 1
            // January of the server year, and the end date to the server date itself.
            if (dtpBegin.Value == -1) dtpBegin.Value = gf.DateToInt(new DateTime(GV.gv.ServerDate.date.Year, 1, 1));
            if (dtpEnd.Value == -1) dtpEnd.Value = gf.DateToInt(GV.gv.ServerDate.date);

            // The flag is raised only around the bank fill, so the account combo is not rebuilt
            // here. It is filled by the handler once the user picks a bank.
            bLoading = true;
            Functions.FillMultiColumnCombo(cbxBank, "SELECT * FROM banks order by code", "Name", Constants.const_WithIDandCode, true, false);
            bLoading = false;

            Functions.FillCombo(cbxPartner, "SELECT partner_id FROM parameter_account where code=3", "name", Functions.GetPartnerList(true, true).dataSet, true, false);

            // Only accounts that are not marked only_total and do allow entries are offered,
            // compared against the IMATrue constant.
            Functions.FillMultiColumnCombo(cbxGLA, "select * from general_ledger_account where only_total <> '" + Constants.const_IMATrue + "' and entry_allowed = '" + Constants.const_IMATrue + "'" , "name", Constants.const_WithIDandCode, true, false);
        }

        /// <summary>
        /// Runs when the bank selection changes and rebuilds the account list restricted to that
        /// bank.
        /// </summary>
        public void cbxTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bLoading)return;
            string cFilter = "";
            // With bank id 5 selected, the subquery ends in "where 1=1 and p.parent_id = 5". With
            // no bank (value 0 or less), the "1=1" stays alone and every bank account is listed.
            if (Functions.ComboSelValue(cbxBank) > 0)
                cFilter = " and p.parent_id = " + Functions.ComboSelValue(cbxBank);
            string cFilter1 = string.Format("bank_account.id in (SELECT p.id FROM bank_account p where 1=1{0})", cFilter);
            Functions.FillMultiColumnCombo(cbxBankAccount, "SELECT code, name FROM bank_account", "name", cFilter1, true, false);
            // Selecting index 0 throws if the refilled list is empty. The empty catch then leaves
            // the account combo without a selection, which later counts as "all accounts".
            try
            {
                cbxBankAccount.SelectedIndex = 0;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds and shows the report. The loading window is disposed in the finally block on
        /// every path, including the early return after a failed query.
        /// </summary>
        public void btnPreview_Click(object sender, EventArgs e)
        {
            // Both dates must be set. If either is still -1, the user is warned, focus moves to
            // the begin picker, and nothing is queried.
            if (!(dtpBegin.Value != -1 && dtpEnd.Value != -1))
            {
                gf.pMessage("V rozvahov sestav je jednoduch datum povinn.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                dtpBegin.Focus();
                return;
            }
            dlgLoadDataMsg cLoadDataMessage = new dlgLoadDataMsg();
            try
            {
                cLoadDataMessage.Show();
                cLoadDataMessage.Refresh();
                // The dates are saved to GV.gv before the query, so they persist even when the
                // query later fails.
                GV.gv.EntryAmountReportStartDate = dtpBegin.Value;
                GV.gv.EntryAmountReportEndDate = dtpEnd.Value;
                var xDataSet = GetReportData();
                // A non-zero Result means the query failed. The log message is written to the log,
                // a generic error is shown, and no report is built.
                if (xDataSet.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("Bilance: " + xDataSet.BasePackage.LogMessage);
                    DialogResult nReturn = gf.pMessage("V této ásti programu došlo k chyb. Kontaujte administrátora programu.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return;
                }

                var xReport = new Report();
                xReport.Preview = this.reppreview;
                xReport.Load(Functions.ReportPath() + @"\Fin.General-Ledger-entry_BattleAmount_Analytics.frx");
                // The dataset is registered under the name "ResultingBalance", which the .frx
                // template must use for its data source.
                xReport.RegisterData(xDataSet.dataSet, "ResultingBalance");

                // Parameter names must match those declared in the template. The first passes the
                // inherited "show printed at" checkbox, the second the exchange-rate checkbox.
                xReport.SetParameterValue("printInfo", this.chbShowPrintedAtFromRepository.Checked);
                xReport.SetParameterValue("AkpUschRateExchange", this.chbCurrencyRateExchange.Checked);

                // FindObject returns null when the template lacks the named object. Each text
                // block is therefore filled only if present, so templates without these headers
                // still load.
                TextObject xTextObject = (TextObject) xReport.FindObject(@"sqlResBalancePeriod");
                // The period is shown as two short dates in the current culture, joined by " - ".
                if (xTextObject != null) xTextObject.Text = gf.IntToDate(dtpBegin.Value).ToShortDateString() + @" - " + gf.IntToDate(dtpEnd.Value).ToShortDateString();

                xTextObject = (TextObject) xReport.FindObject(@"sqlResBalanceParams");
                // Builds three header lines: bank, bank account, then partner. Each line pairs a
                // translated caption with either the selected item's text or, when nothing is
                // selected (value 0 or less), a translated fallback text.
                if (xTextObject != null)
                {
                    if (Functions.ComboSelValue(cbxBank) <= 0) xTextObject.Text = pLanguageClass.lngMain.TranslateOneValue("164366") + @" - " + pLanguageClass.lngMain.TranslateOneValue("117940");
                    else xTextObject.Text = pLanguageClass.lngMain.TranslateOneValue("164366") + @" - " + cbxBank.Text;
                    xTextObject.Text = xTextObject.Text + Environment.NewLine;

                    if (Functions.ComboSelValue(cbxBankAccount) <= 0) xTextObject.Text = xTextObject.Text + pLanguageClass.lngMain.TranslateOneValue("208665") + @" - " + pLanguageClass.lngMain.TranslateOneValue("117940");
                    else xTextObject.Text = xTextObject.Text + pLanguageClass.lngMain.TranslateOneValue("208665") + @" - " + cbxBankAccount.Text;
                    xTextObject.Text = xTextObject.Text + Environment.NewLine;

                    if (Functions.ComboSelValue(cbxPartner) <= 0) xTextObject.Text = xTextObject.Text + pLanguageClass.lngMain.TranslateOneValue("115450") + @" - " + pLanguageClass.lngMain.TranslateOneValue("117940");
                    else xTextObject.Text = xTextObject.Text + pLanguageClass.lngMain.TranslateOneValue("115450") + @" - " + cbxPartner.Text;

                }

                // The loading window is closed before the report is shown, so it does not stay on
                // top of the preview or the designer.
                cLoadDataMessage.Close();

                // The test is for exact equality, so only Ctrl held alone takes this branch. Ctrl
                // with Shift, for example, falls through to the normal preview.
                if (Control.ModifierKeys == (Keys.Control) )
                {
                    dlgReportPassword frmRP = new dlgReportPassword();
                    DialogResult nDialogResult = frmRP.ShowDialog();
                    // The designer opens only when the password dialog returns OK. Otherwise
                    // nothing is displayed at all.
                    if (frmRP.DialogResult == DialogResult.OK)
                    {
                        var nResult = xReport.Design();
                    }
                }
                else
                {
                    xReport.Show();
                }

            }
            finally
            {
                cLoadDataMessage.Dispose();
            }
        }

        /// <summary>
        /// Turns the filter controls into SQL fragments, runs the query and returns the result
        /// package as is. Callers must check BasePackage.Result themselves. Every fragment starts
        /// with "AND", so an unused filter stays an empty string and simply drops out of the WHERE
        /// clause.
        /// </summary>
        private TDataSetStruct GetReportData()
        {
            string cFilter = "";
            // A chosen account takes precedence over the bank. Account 12 gives "AND
            // bank_account.id=12", while bank 5 with no account gives "AND
            // bank_account.parent_id=5".
            if ((Functions.ComboSelValue(cbxBankAccount) > 0) || (Functions.ComboSelValue(cbxBank) > 0))
            {
                if (Functions.ComboSelValue(cbxBankAccount) > 0)
                {
                    cFilter = "AND bank_account.id=" + Functions.ComboSelValue(cbxBankAccount);
                }
                else
                {
                    cFilter = "AND bank_account.parent_id=" + Functions.ComboSelValue(cbxBank);
                }
            }

            string cFilterPartner = "";
            // Partner and general ledger account share one fragment. When a partner is selected,
            // the GLA combo is ignored entirely.
            if (Functions.ComboSelValue(cbxPartner) > 0)
                cFilterPartner = "AND partner.id=" + Functions.ComboSelValue(cbxPartner);
            else
            if (Functions.ComboSelValue(cbxGLA) > 0) cFilterPartner = "AND general_ledger_account_entry.account=" + Functions.ComboSelValue(cbxGLA);

            string cFilterDescription = "";
            // The text is escaped with MySqlHelper.EscapeString and wrapped in wildcards, so
            // "rent" matches any description containing it.
            if (tbDesc.Text.Length > 0) cFilterDescription = "AND  director_account_book_entry.description LIKE '%%" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(tbDesc.Text) + "%%'";

            string cFilterTurnover = "";
            string cFilterTurnoverLccy = "";
            string cFilterTurnoverBc = "";
            string cFilterTurnoverBcLccy = "";

            // Each of the four amount pairs follows the same pattern. Both boxes filled gives an
            // inclusive BETWEEN; one box filled gives an equality on that value. For example,
            // credit 100 and 500 produce "credit BETWEEN 100 AND 500", and only 100 produces
            // "credit = 100". Invariant culture keeps a dot as the decimal separator in the SQL.
            if ((tbCredit1.Text != "") || (tbCredit2.Text != ""))
            {
                if ((tbCredit1.Text != "") && (tbCredit2.Text != ""))
                    cFilterTurnover = string.Format(CultureInfo.InvariantCulture, "AND director_account_book_entry.credit BETWEEN {0} AND {1}", FinFunc.GetObjValDecimal(tbCredit1.Text, 0m, false), FinFunc.GetObjValDecimal(tbCredit2.Text, 0m, false));
                else if (tbCredit1.Text != "")
                    cFilterTurnover = string.Format(CultureInfo.InvariantCulture, "AND director_account_book_entry.credit = {0}", FinFunc.GetObjValDecimal(tbCredit1.Text, 0m, false));
                else
                    cFilterTurnover = string.Format(CultureInfo.InvariantCulture, "AND director_account_book_entry.credit = {0}", FinFunc.GetObjValDecimal(tbCredit2.Text, 0m, false));
            }

            if ((tbCreditLCY1.Text != "") || (tbCreditLCY2.Text != ""))
            {
                if ((tbCreditLCY1.Text != "") && (tbCreditLCY2.Text != ""))
                    cFilterTurnoverLccy = string.Format(CultureInfo.InvariantCulture, "AND director_account_book_entry.credit_lc BETWEEN {0} AND {1}", FinFunc.GetObjValDecimal(tbCreditLCY1.Text, 0m, false), FinFunc.GetObjValDecimal(tbCreditLCY2.Text, 0m, false));
                else if (tbCreditLCY1.Text != "")
                    cFilterTurnoverLccy = string.Format(CultureInfo.InvariantCulture, "AND director_account_book_entry.credit_lc = {0}", FinFunc.GetObjValDecimal(tbCreditLCY1.Text, 0m, false));
                else
                    cFilterTurnoverLccy = string.Format(CultureInfo.InvariantCulture, "AND director_account_book_entry.credit_lc = {0}", FinFunc.GetObjValDecimal(tbCreditLCY2.Text, 0m, false));
            }

            // The debit pair is stored in cFilterTurnoverBc, and the debit LCY pair in
            // cFilterTurnoverBcLccy.
            if ((tbDebit1.Text != "") || (tbDebit2.Text != ""))
            {
                if ((tbDebit1.Text != "") && (tbDebit2.Text != ""))
                    cFilterTurnoverBc = string.Format(CultureInfo.InvariantCulture, "AND director_account_book_entry.debit BETWEEN {0} AND {1}", FinFunc.GetObjValDecimal(tbDebit1.Text, 0m, false), FinFunc.GetObjValDecimal(tbDebit2.Text, 0m, false));
                else if (tbDebit1.Text != "")
                    cFilterTurnoverBc = string.Format(CultureInfo.InvariantCulture, "AND director_account_book_entry.debit = {0}", FinFunc.GetObjValDecimal(tbDebit1.Text, 0m, false));
                else
                    cFilterTurnoverBc = string.Format(CultureInfo.InvariantCulture, "AND director_account_book_entry.debit = {0}", FinFunc.GetObjValDecimal(tbDebit2.Text, 0m, false));
            }

            if ((tbDebitLCY1.Text != "") || (tbDebitLCY2.Text != ""))
            {
                if ((tbDebitLCY1.Text != "") && (tbDebitLCY2.Text != ""))
                    cFilterTurnoverBcLccy = string.Format(CultureInfo.InvariantCulture, "AND director_account_book_entry.debit_lc BETWEEN {0} AND {1}", FinFunc.GetObjValDecimal(tbDebitLCY1.Text, 0m, false), FinFunc.GetObjValDecimal(tbDebitLCY2.Text, 0m, false));
                else if (tbDebitLCY1.Text != "")
                    cFilterTurnoverBcLccy = string.Format(CultureInfo.InvariantCulture, "AND director_account_book_entry.debit_lc = {0}", FinFunc.GetObjValDecimal(tbDebitLCY1.Text, 0m, false));
                else
                    cFilterTurnoverBcLccy = string.Format(CultureInfo.InvariantCulture, "AND director_account_book_entry.debit_lc = {0}", FinFunc.GetObjValDecimal(tbDebitLCY2.Text, 0m, false));
            }

            // Rows come from account_environment limited to the listed doc_type values, to
            // period_from on or after the begin date and DocumentDate on or before the end date,
            // and to rows whose only_total, excluded_from_reports and transfer_entry flags differ
            // from IMATrue. The ORDER BY sorts by bank account name, then ledger entry, date and
            // entry number, which is the order the report receives the rows in.
            string cSql =
            $@"SELECT 
                `director_account_book_entry`.`document`,
                `director_account_book_entry`.`description`,
                `director_account_book_entry`.`partner`,
                `director_account_book_entry`.`document_date`,
                `director_account_book_entry`.`num_entry`,
                `director_account_book_entry`.`currency`,
                `director_account_book_entry`.`debit`,
                `director_account_book_entry`.`debit_lc`,
                `director_account_book_entry`.`credit`,
                `director_account_book_entry`.`credit_lc`,
                `director_account_book_entry`.`vat_identifier_file`,
                `director_account_book_entry`.`vat_identifier` ,
				account_environment.bank_account,
                (SELECT COALESCE(SUM(b.debit), '') FROM account_environment b WHERE b.bank_account = account_environment.bank_account) AS debit,
                (SELECT COALESCE(SUM(b.debit_lc), '') FROM account_environment b WHERE b.bank_account = account_environment.bank_account) AS debit_lc,
                (SELECT COALESCE(SUM(b.credit), '') FROM account_environment b WHERE b.bank_account = account_environment.bank_account) AS credit,
                (SELECT COALESCE(SUM(b.credit_lc), '') FROM account_environment b WHERE b.bank_account = account_environment.bank_account) AS credit_lc,
                `bank_account_alias`.`bank_account` AS `banka_ucet`,      
                partner.name AS parner,
                `bank_account_alias`.`bank_account_alias`,
                `director_account_book_entry`.`code_special_symbol`,
                `bank_account_alias`.`spec_symbol`,
                `bank_account_alias`.`sum_amount`,    
                `converted_file`.`attachmentNo`,
				CONCAT(banks.account_no, '/', banks.bank_code) AS banka_udaje  
            FROM account_environment
                    LEFT OUTER JOIN director_account_book_entry ON (`account_environment`.`doc_type` = `director_account_book_entry`.`doc_type`) AND (`account_environment`.`doc_id` = `director_account_book_entry`.`doc_id`) AND (`account_environment`.`doc_kind` = `director_account_book_entry`.`doc_kind`) 
                    LEFT OUTER JOIN `vat_identifier` ON  director_account_book_entry.vat_identifier=vat_identifier.id
                    LEFT OUTER JOIN `fixed_category` ON  director_account_book_entry.fixed_category=fixed_category.id
                    LEFT OUTER JOIN `cost_allocation` ON  director_account_book_entry.cost_allocation_type=cost_allocation.id
                    LEFT OUTER JOIN  director_account_book_entry doc ON account_environment.doc_id = doc.id
                    LEFT OUTER JOIN `converted_file` ON (doc.bin_data_id =  converted_file.id)
                    LEFT OUTER JOIN  general_ledger_account_entry ON account_environment.general_ledger_account_entry = general_ledger_account_entry.id
                    LEFT OUTER JOIN partner partner ON account_environment.partner = partner.code
                    LEFT OUTER JOIN director_account_book_entry_detail ON `director_account_book_entry_detail`.`parent`=`director_account_book_entry`.`id`
            LEFT OUTER JOIN `director_account_book_entry` abe_orig ON (`director_account_book_entry`.`original_doc_id`=`abe_orig`.`doc_id`)
                LEFT OUTER JOIN `bank_account` ON `account_environment`.`bank_account`=`bank_account`.`id`
                LEFT OUTER JOIN `bank_account_alias` ON bank_account.id=`bank_account_alias`.bank_account
                LEFT OUTER JOIN `banks` ON `bank_account`.`parent_id`=`banks`.`id`
            WHERE  `account_environment`.`doc_type` In (10, 23, 25, 27, 36, 39, 43, 48, 66, 67)   AND
                period_from>={dtpBegin.Value} AND
                DocumentDate<={dtpEnd.Value} AND
                account_environment.only_total<>'{Constants.const_IMATrue}' AND
                account_environment.excluded_from_reports<>'{Constants.const_IMATrue}' AND 
                account_environment.transfer_entry<>'{Constants.const_IMATrue}'
				{cFilterTurnover} 
				{cFilterTurnoverLccy} 
				{cFilterTurnoverBc} 
				{cFilterTurnoverBcLccy} 
				{cFilter}
				{cFilterDescription}
				{cFilterPartner} 
			GROUP BY account_environment.id 
			ORDER BY  
                `bank_account`.`name` ASC,
                `account_environment`.`general_ledger_account_entry` ASC,
                `account_environment`.`DocumentDate` ASC,
                `account_environment`.`num_entry` ASC";

            var xRet = DBUtils.GetDataSet(cSql);
            // The row loop below runs only on success. On failure, the log message is written and
            // the failed package is still returned.
            if (xRet.BasePackage.Result == 0)
            {
                // For each row, sum_amount is cleared when spec_symbol equals code_special_symbol.
                // Otherwise, if spec_symbol is not empty, sum_amount is set to it formatted as a
                // number plus the row currency. bank_account_alias is handled the same way, using
                // banka_ucet against bank_account.
                foreach (DataRow row in xRet.dataSet.Tables[0].Rows)
                {
                    if (row["spec_symbol"].ToString() == row["code_special_symbol"].ToString())
                    {
                        row["sum_amount"] = "";
                    }
                    else if (row["spec_symbol"].ToString() != "")
                        row["sum_amount"] = Functions.MakeDoubleNoZero(row["spec_symbol"], pCommon.cv.DecimalPlaces) + " " + row["currency"] ;

                    if (row["banka_ucet"].ToString() == row["bank_account"].ToString())
                    {
                        row["bank_account_alias"] = "";
                    }
                    else if (row["banka_ucet"].ToString() != "")
                        row["bank_account_alias"] = Functions.MakeDoubleNoZero(row["banka_ucet"], pCommon.cv.DecimalPlaces) + " " + row["currency"];
                }
            }
            else
            {
                FileUtils.WriteInLogIMA("Chyba v datech: " + xRet.BasePackage.LogMessage);
            }

            return xRet;
        }

        /// <summary>
        /// Disposes the designer component container, when one exists, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing) { if (disposing && (components != null)) { components.Dispose(); } base.Dispose(disposing); }
        /// <summary>
        /// Designer-built layout. It wires cbxBank.SelectedIndexChanged to
        /// cbxTemplate_SelectedIndexChanged and btnPreview.Click to btnPreview_Click, and starts
        /// both date pickers at -1. Label texts that are numbers are translation keys, matching the
        /// keys used for the report header.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepBankAnalytics));
            this.lblBank = new pComponents.pLabel();
            this.cbxBank = new pComponents.pMultiColumnCombo();
            this.lblBankAccount = new pComponents.pLabel();
            this.cbxBankAccount = new pComponents.pMultiColumnCombo();
            this.pnlPeriod = new pComponents.pPanel();
            this.dtpBegin = new pComponents.pSpecialDateTimePicker();
            this.dtpEnd = new pComponents.pSpecialDateTimePicker();
            this.lblFrom = new pComponents.pLabel();
            this.lblTo = new pComponents.pLabel();
            this.cbxPartner = new pComponents.pComboBox();
            this.lblPartner = new pComponents.pLabel();
            this.btnPreview = new pComponents.pButton();
            this.tbDesc = new pComponents.pTextBox();
            this.lblDesc = new pComponents.pLabel();
            this.cbxGLA = new pComponents.pMultiColumnCombo();
            this.lblGLA = new pComponents.pLabel();
            this.lblDebitDash = new pComponents.pLabel();
            this.lblCreditDash = new pComponents.pLabel();
            this.lblDebitLCYDash = new pComponents.pLabel();
            this.lblCreditLCYDash = new pComponents.pLabel();
            this.tbDebitLCY2 = new pComponents.pTextBox();
            this.tbDebitLCY1 = new pComponents.pTextBox();
            this.lblDebitLCY = new pComponents.pLabel();
            this.tbCreditLCY2 = new pComponents.pTextBox();
            this.tbCreditLCY1 = new pComponents.pTextBox();
            this.lblCreditLCY = new pComponents.pLabel();
            this.tbDebit2 = new pComponents.pTextBox();
            this.tbDebit1 = new pComponents.pTextBox();
            this.lblDebit = new pComponents.pLabel();
            this.tbCredit2 = new pComponents.pTextBox();
            this.tbCredit1 = new pComponents.pTextBox();
            this.lblCredit = new pComponents.pLabel();
            this.chbCurrencyRateExchange = new pComponents.pCheckBox();
            this.pnlLeftMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
            this.pnlRepPrevMain.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pnlPeriod.SuspendLayout();
            this.SuspendLayout();
            // 
            // reppreview
            // 
            this.reppreview.Location = new System.Drawing.Point(313, 0);
            this.reppreview.Size = new System.Drawing.Size(698, 709);
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.chbCurrencyRateExchange);
            this.pnlLeftMenu.Controls.Add(this.lblDebitDash);
            this.pnlLeftMenu.Controls.Add(this.lblCreditDash);
            this.pnlLeftMenu.Controls.Add(this.lblDebitLCYDash);
            this.pnlLeftMenu.Controls.Add(this.lblCreditLCYDash);
            this.pnlLeftMenu.Controls.Add(this.tbDebitLCY2);
            this.pnlLeftMenu.Controls.Add(this.tbDebitLCY1);
            this.pnlLeftMenu.Controls.Add(this.lblDebitLCY);
            this.pnlLeftMenu.Controls.Add(this.tbCreditLCY2);
            this.pnlLeftMenu.Controls.Add(this.tbCreditLCY1);
            this.pnlLeftMenu.Controls.Add(this.lblCreditLCY);
            this.pnlLeftMenu.Controls.Add(this.tbDebit2);
            this.pnlLeftMenu.Controls.Add(this.tbDebit1);
            this.pnlLeftMenu.Controls.Add(this.lblDebit);
            this.pnlLeftMenu.Controls.Add(this.tbCredit2);
            this.pnlLeftMenu.Controls.Add(this.tbCredit1);
            this.pnlLeftMenu.Controls.Add(this.lblCredit);
            this.pnlLeftMenu.Controls.Add(this.cbxGLA);
            this.pnlLeftMenu.Controls.Add(this.lblGLA);
            this.pnlLeftMenu.Controls.Add(this.tbDesc);
            this.pnlLeftMenu.Controls.Add(this.lblDesc);
            this.pnlLeftMenu.Controls.Add(this.btnPreview);
            this.pnlLeftMenu.Controls.Add(this.cbxPartner);
            this.pnlLeftMenu.Controls.Add(this.lblPartner);
            this.pnlLeftMenu.Controls.Add(this.pnlPeriod);
            this.pnlLeftMenu.Controls.Add(this.lblBankAccount);
            this.pnlLeftMenu.Controls.Add(this.cbxBankAccount);
            this.pnlLeftMenu.Controls.Add(this.lblBank);
            this.pnlLeftMenu.Controls.Add(this.cbxBank);
            this.pnlLeftMenu.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pnlLeftMenu.Size = new System.Drawing.Size(305, 709);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.cbxBank, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblBank, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.cbxBankAccount, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblBankAccount, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pnlPeriod, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblPartner, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.cbxPartner, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.btnPreview, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblDesc, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.tbDesc, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblGLA, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.cbxGLA, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblCredit, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.tbCredit1, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.tbCredit2, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblDebit, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.tbDebit1, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.tbDebit2, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblCreditLCY, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.tbCreditLCY1, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.tbCreditLCY2, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblDebitLCY, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.tbDebitLCY1, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.tbDebitLCY2, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblCreditLCYDash, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblDebitLCYDash, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblCreditDash, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblDebitDash, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbCurrencyRateExchange, 0);
            // 
            // imgRepPrevBottom
            // 
            this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 515);
            this.imgRepPrevBottom.Size = new System.Drawing.Size(305, 194);
            // 
            // pnlRepPrevMain
            // 
            this.pnlRepPrevMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pnlRepPrevMain.Size = new System.Drawing.Size(1034, 709);
            // 
            // as1
            // 
            this.as1.Location = new System.Drawing.Point(1011, 0);
            this.as1.Size = new System.Drawing.Size(23, 709);
            // 
            // chbShowPrintedAtFromRepository
            // 
            this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(5, 528);
            this.chbShowPrintedAtFromRepository.TabIndex = 13;
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 709);
            this.pPanel1.Size = new System.Drawing.Size(1034, 36);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(408, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "Print.ico");
            this.imlGridMenu.Images.SetKeyName(1, "Delete.ico");
            this.imlGridMenu.Images.SetKeyName(2, "Columns.png");
            this.imlGridMenu.Images.SetKeyName(3, "excel7.ico");
            this.imlGridMenu.Images.SetKeyName(4, "pdf.ico");
            // 
            // lblBank
            // 
            this.lblBank.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblBank.Int1 = 0;
            this.lblBank.Location = new System.Drawing.Point(9, 6);
            this.lblBank.Name = "lblBank";
            this.lblBank.pText1 = "";
            this.lblBank.pText2 = "";
            this.lblBank.pText3 = "";
            this.lblBank.Size = new System.Drawing.Size(269, 16);
            this.lblBank.TabIndex = 15;
            this.lblBank.Text = "164366";
            this.lblBank.UseCompatibleTextRendering = true;
            // 
            // cbxBank
            // 
            this.cbxBank.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxBank.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxBank.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxBank.columnNames")));
            this.cbxBank.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxBank.FormattingEnabled = true;
            this.cbxBank.Location = new System.Drawing.Point(9, 25);
            this.cbxBank.Name = "cbxBank";
            this.cbxBank.Size = new System.Drawing.Size(286, 23);
            this.cbxBank.TabIndex = 0;
            this.cbxBank.SelectedIndexChanged += new System.EventHandler(this.cbxTemplate_SelectedIndexChanged);
            // 
            // lblBankAccount
            // 
            this.lblBankAccount.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblBankAccount.Int1 = 0;
            this.lblBankAccount.Location = new System.Drawing.Point(9, 51);
            this.lblBankAccount.Name = "lblBankAccount";
            this.lblBankAccount.pText1 = "";
            this.lblBankAccount.pText2 = "";
            this.lblBankAccount.pText3 = "";
            this.lblBankAccount.Size = new System.Drawing.Size(269, 16);
            this.lblBankAccount.TabIndex = 17;
            this.lblBankAccount.Text = "208665";
            this.lblBankAccount.UseCompatibleTextRendering = true;
            // 
            // cbxBankAccount
            // 
            this.cbxBankAccount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxBankAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxBankAccount.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxBankAccount.columnNames")));
            this.cbxBankAccount.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxBankAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxBankAccount.FormattingEnabled = true;
            this.cbxBankAccount.Location = new System.Drawing.Point(9, 70);
            this.cbxBankAccount.Name = "cbxBankAccount";
            this.cbxBankAccount.Size = new System.Drawing.Size(286, 23);
            this.cbxBankAccount.TabIndex = 1;
            // 
            // pnlPeriod
            // 
            this.pnlPeriod.Controls.Add(this.dtpBegin);
            this.pnlPeriod.Controls.Add(this.dtpEnd);
            this.pnlPeriod.Controls.Add(this.lblFrom);
            this.pnlPeriod.Controls.Add(this.lblTo);
            this.pnlPeriod.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlPeriod.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlPeriod.Location = new System.Drawing.Point(0, 97);
            this.pnlPeriod.Name = "pnlPeriod";
            this.pnlPeriod.Size = new System.Drawing.Size(296, 53);
            this.pnlPeriod.TabIndex = 19;
            // 
            // dtpBegin
            // 
            this.dtpBegin.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpBegin.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpBegin.Location = new System.Drawing.Point(9, 24);
            this.dtpBegin.Name = "dtpBegin";
            this.dtpBegin.Size = new System.Drawing.Size(102, 26);
            this.dtpBegin.TabIndex = 0;
            this.dtpBegin.UseShortTimeFormat = false;
            this.dtpBegin.Value = -1;
            // 
            // dtpEnd
            // 
            this.dtpEnd.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpEnd.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpEnd.Location = new System.Drawing.Point(137, 24);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(102, 28);
            this.dtpEnd.TabIndex = 1;
            this.dtpEnd.UseShortTimeFormat = false;
            this.dtpEnd.Value = -1;
            // 
            // lblFrom
            // 
            this.lblFrom.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblFrom.Int1 = 0;
            this.lblFrom.Location = new System.Drawing.Point(5, 4);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.pText1 = "";
            this.lblFrom.pText2 = "";
            this.lblFrom.pText3 = "";
            this.lblFrom.Size = new System.Drawing.Size(122, 17);
            this.lblFrom.TabIndex = 3;
            this.lblFrom.Text = "Od";
            this.lblFrom.UseCompatibleTextRendering = true;
            // 
            // lblTo
            // 
            this.lblTo.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblTo.Int1 = 0;
            this.lblTo.Location = new System.Drawing.Point(137, 4);
            this.lblTo.Name = "lblTo";
            this.lblTo.pText1 = "";
            this.lblTo.pText2 = "";
            this.lblTo.pText3 = "";
            this.lblTo.Size = new System.Drawing.Size(122, 17);
            this.lblTo.TabIndex = 6;
            this.lblTo.Text = "Do";
            this.lblTo.UseCompatibleTextRendering = true;
            // 
            // cbxPartner
            // 
            this.cbxPartner.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxPartner.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxPartner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPartner.FormattingEnabled = true;
            this.cbxPartner.Location = new System.Drawing.Point(9, 174);
            this.cbxPartner.Name = "cbxPartner";
            this.cbxPartner.SearchValueResetInterval = 2000;
            this.cbxPartner.Size = new System.Drawing.Size(286, 22);
            this.cbxPartner.TabIndex = 2;
            this.cbxPartner.TranslateIt = false;
            // 
            // lblPartner
            // 
            this.lblPartner.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblPartner.Int1 = 0;
            this.lblPartner.Location = new System.Drawing.Point(9, 154);
            this.lblPartner.Name = "lblPartner";
            this.lblPartner.pText1 = "";
            this.lblPartner.pText2 = "";
            this.lblPartner.pText3 = "";
            this.lblPartner.Size = new System.Drawing.Size(204, 17);
            this.lblPartner.TabIndex = 29;
            this.lblPartner.Text = "Business partner";
            this.lblPartner.UseCompatibleTextRendering = true;
            // 
            // btnPreview
            // 
            this.btnPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPreview.Location = new System.Drawing.Point(199, 523);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(100, 27);
            this.btnPreview.TabIndex = 14;
            this.btnPreview.Text = "OK";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // tbDesc
            // 
            this.tbDesc.BackColor = System.Drawing.Color.White;
            this.tbDesc.DefaultValue = ((double)(double.NaN));
            this.tbDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbDesc.Location = new System.Drawing.Point(9, 221);
            this.tbDesc.Name = "tbDesc";
            this.tbDesc.pColor = System.Drawing.Color.White;
            this.tbDesc.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbDesc.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbDesc.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbDesc.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbDesc.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbDesc.pText1 = "";
            this.tbDesc.pText2 = "";
            this.tbDesc.pText3 = "";
            this.tbDesc.pType = TEditType.etText;
            this.tbDesc.Size = new System.Drawing.Size(286, 22);
            this.tbDesc.TabIndex = 3;
            this.tbDesc.Value = "";
            // 
            // lblDesc
            // 
            this.lblDesc.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblDesc.Int1 = 0;
            this.lblDesc.Location = new System.Drawing.Point(9, 201);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.pText1 = "";
            this.lblDesc.pText2 = "";
            this.lblDesc.pText3 = "";
            this.lblDesc.Size = new System.Drawing.Size(122, 17);
            this.lblDesc.TabIndex = 32;
            this.lblDesc.Text = "Akce";
            this.lblDesc.UseCompatibleTextRendering = true;
            // 
            // cbxGLA
            // 
            this.cbxGLA.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxGLA.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxGLA.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxGLA.columnNames")));
            this.cbxGLA.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxGLA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxGLA.FormattingEnabled = true;
            this.cbxGLA.Location = new System.Drawing.Point(9, 268);
            this.cbxGLA.Name = "cbxGLA";
            this.cbxGLA.Size = new System.Drawing.Size(286, 23);
            this.cbxGLA.TabIndex = 4;
            // 
            // lblGLA
            // 
            this.lblGLA.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblGLA.Int1 = 0;
            this.lblGLA.Location = new System.Drawing.Point(9, 251);
            this.lblGLA.Name = "lblGLA";
            this.lblGLA.pText1 = "";
            this.lblGLA.pText2 = "";
            this.lblGLA.pText3 = "";
            this.lblGLA.Size = new System.Drawing.Size(208, 15);
            this.lblGLA.TabIndex = 35;
            this.lblGLA.Text = "No. of GLA";
            this.lblGLA.UseCompatibleTextRendering = true;
            // 
            // lblDebitDash
            // 
            this.lblDebitDash.AutoSize = true;
            this.lblDebitDash.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblDebitDash.Int1 = 0;
            this.lblDebitDash.Location = new System.Drawing.Point(112, 493);
            this.lblDebitDash.Name = "lblDebitDash";
            this.lblDebitDash.pText1 = "";
            this.lblDebitDash.pText2 = "";
            this.lblDebitDash.pText3 = "";
            this.lblDebitDash.Size = new System.Drawing.Size(9, 19);
            this.lblDebitDash.TabIndex = 76;
            this.lblDebitDash.Text = "-";
            this.lblDebitDash.UseCompatibleTextRendering = true;
            // 
            // lblCreditDash
            // 
            this.lblCreditDash.AutoSize = true;
            this.lblCreditDash.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblCreditDash.Int1 = 0;
            this.lblCreditDash.Location = new System.Drawing.Point(112, 447);
            this.lblCreditDash.Name = "lblCreditDash";
            this.lblCreditDash.pText1 = "";
            this.lblCreditDash.pText2 = "";
            this.lblCreditDash.pText3 = "";
            this.lblCreditDash.Size = new System.Drawing.Size(9, 19);
            this.lblCreditDash.TabIndex = 75;
            this.lblCreditDash.Text = "-";
            this.lblCreditDash.UseCompatibleTextRendering = true;
            // 
            // lblDebitLCYDash
            // 
            this.lblDebitLCYDash.AutoSize = true;
            this.lblDebitLCYDash.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblDebitLCYDash.Int1 = 0;
            this.lblDebitLCYDash.Location = new System.Drawing.Point(113, 398);
            this.lblDebitLCYDash.Name = "lblDebitLCYDash";
            this.lblDebitLCYDash.pText1 = "";
            this.lblDebitLCYDash.pText2 = "";
            this.lblDebitLCYDash.pText3 = "";
            this.lblDebitLCYDash.Size = new System.Drawing.Size(9, 19);
            this.lblDebitLCYDash.TabIndex = 74;
            this.lblDebitLCYDash.Text = "-";
            this.lblDebitLCYDash.UseCompatibleTextRendering = true;
            // 
            // lblCreditLCYDash
            // 
            this.lblCreditLCYDash.AutoSize = true;
            this.lblCreditLCYDash.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblCreditLCYDash.Int1 = 0;
            this.lblCreditLCYDash.Location = new System.Drawing.Point(112, 352);
            this.lblCreditLCYDash.Name = "lblCreditLCYDash";
            this.lblCreditLCYDash.pText1 = "";
            this.lblCreditLCYDash.pText2 = "";
            this.lblCreditLCYDash.pText3 = "";
            this.lblCreditLCYDash.Size = new System.Drawing.Size(9, 19);
            this.lblCreditLCYDash.TabIndex = 73;
            this.lblCreditLCYDash.Text = "-";
            this.lblCreditLCYDash.UseCompatibleTextRendering = true;
            // 
            // tbDebitLCY2
            // 
            this.tbDebitLCY2.BackColor = System.Drawing.Color.White;
            this.tbDebitLCY2.DefaultValue = ((double)(double.NaN));
            this.tbDebitLCY2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbDebitLCY2.Location = new System.Drawing.Point(128, 395);
            this.tbDebitLCY2.Name = "tbDebitLCY2";
            this.tbDebitLCY2.pColor = System.Drawing.Color.White;
            this.tbDebitLCY2.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbDebitLCY2.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbDebitLCY2.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbDebitLCY2.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbDebitLCY2.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbDebitLCY2.pText1 = "";
            this.tbDebitLCY2.pText2 = "";
            this.tbDebitLCY2.pText3 = "";
            this.tbDebitLCY2.pType = TEditType.etFloat;
            this.tbDebitLCY2.Size = new System.Drawing.Size(100, 22);
            this.tbDebitLCY2.TabIndex = 8;
            this.tbDebitLCY2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDebitLCY2.Value = null;
            // 
            // tbDebitLCY1
            // 
            this.tbDebitLCY1.BackColor = System.Drawing.Color.White;
            this.tbDebitLCY1.DefaultValue = ((double)(double.NaN));
            this.tbDebitLCY1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbDebitLCY1.Location = new System.Drawing.Point(9, 395);
            this.tbDebitLCY1.Name = "tbDebitLCY1";
            this.tbDebitLCY1.pColor = System.Drawing.Color.White;
            this.tbDebitLCY1.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbDebitLCY1.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbDebitLCY1.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbDebitLCY1.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbDebitLCY1.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbDebitLCY1.pText1 = "";
            this.tbDebitLCY1.pText2 = "";
            this.tbDebitLCY1.pText3 = "";
            this.tbDebitLCY1.pType = TEditType.etFloat;
            this.tbDebitLCY1.Size = new System.Drawing.Size(100, 22);
            this.tbDebitLCY1.TabIndex = 7;
            this.tbDebitLCY1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDebitLCY1.Value = null;
            // 
            // lblDebitLCY
            // 
            this.lblDebitLCY.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblDebitLCY.Int1 = 0;
            this.lblDebitLCY.Location = new System.Drawing.Point(9, 377);
            this.lblDebitLCY.Name = "lblDebitLCY";
            this.lblDebitLCY.pText1 = "";
            this.lblDebitLCY.pText2 = "";
            this.lblDebitLCY.pText3 = "";
            this.lblDebitLCY.Size = new System.Drawing.Size(122, 17);
            this.lblDebitLCY.TabIndex = 72;
            this.lblDebitLCY.Text = "Debit LCY";
            this.lblDebitLCY.UseCompatibleTextRendering = true;
            // 
            // tbCreditLCY2
            // 
            this.tbCreditLCY2.BackColor = System.Drawing.Color.White;
            this.tbCreditLCY2.DefaultValue = ((double)(double.NaN));
            this.tbCreditLCY2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbCreditLCY2.Location = new System.Drawing.Point(128, 349);
            this.tbCreditLCY2.Name = "tbCreditLCY2";
            this.tbCreditLCY2.pColor = System.Drawing.Color.White;
            this.tbCreditLCY2.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbCreditLCY2.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbCreditLCY2.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbCreditLCY2.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbCreditLCY2.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbCreditLCY2.pText1 = "";
            this.tbCreditLCY2.pText2 = "";
            this.tbCreditLCY2.pText3 = "";
            this.tbCreditLCY2.pType = TEditType.etFloat;
            this.tbCreditLCY2.Size = new System.Drawing.Size(100, 22);
            this.tbCreditLCY2.TabIndex = 6;
            this.tbCreditLCY2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCreditLCY2.Value = null;
            // 
            // tbCreditLCY1
            // 
            this.tbCreditLCY1.BackColor = System.Drawing.Color.White;
            this.tbCreditLCY1.DefaultValue = ((double)(double.NaN));
            this.tbCreditLCY1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbCreditLCY1.Location = new System.Drawing.Point(9, 349);
            this.tbCreditLCY1.Name = "tbCreditLCY1";
            this.tbCreditLCY1.pColor = System.Drawing.Color.White;
            this.tbCreditLCY1.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbCreditLCY1.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbCreditLCY1.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbCreditLCY1.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbCreditLCY1.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbCreditLCY1.pText1 = "";
            this.tbCreditLCY1.pText2 = "";
            this.tbCreditLCY1.pText3 = "";
            this.tbCreditLCY1.pType = TEditType.etFloat;
            this.tbCreditLCY1.Size = new System.Drawing.Size(100, 22);
            this.tbCreditLCY1.TabIndex = 5;
            this.tbCreditLCY1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCreditLCY1.Value = null;
            // 
            // lblCreditLCY
            // 
            this.lblCreditLCY.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblCreditLCY.Int1 = 0;
            this.lblCreditLCY.Location = new System.Drawing.Point(9, 331);
            this.lblCreditLCY.Name = "lblCreditLCY";
            this.lblCreditLCY.pText1 = "";
            this.lblCreditLCY.pText2 = "";
            this.lblCreditLCY.pText3 = "";
            this.lblCreditLCY.Size = new System.Drawing.Size(122, 17);
            this.lblCreditLCY.TabIndex = 71;
            this.lblCreditLCY.Text = "Credit LCY";
            this.lblCreditLCY.UseCompatibleTextRendering = true;
            // 
            // tbDebit2
            // 
            this.tbDebit2.BackColor = System.Drawing.Color.White;
            this.tbDebit2.DefaultValue = ((double)(double.NaN));
            this.tbDebit2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbDebit2.Location = new System.Drawing.Point(128, 490);
            this.tbDebit2.Name = "tbDebit2";
            this.tbDebit2.pColor = System.Drawing.Color.White;
            this.tbDebit2.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbDebit2.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbDebit2.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbDebit2.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbDebit2.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbDebit2.pText1 = "";
            this.tbDebit2.pText2 = "";
            this.tbDebit2.pText3 = "";
            this.tbDebit2.pType = TEditType.etFloat;
            this.tbDebit2.Size = new System.Drawing.Size(100, 22);
            this.tbDebit2.TabIndex = 12;
            this.tbDebit2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDebit2.Value = null;
            // 
            // tbDebit1
            // 
            this.tbDebit1.BackColor = System.Drawing.Color.White;
            this.tbDebit1.DefaultValue = ((double)(double.NaN));
            this.tbDebit1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbDebit1.Location = new System.Drawing.Point(9, 490);
            this.tbDebit1.Name = "tbDebit1";
            this.tbDebit1.pColor = System.Drawing.Color.White;
            this.tbDebit1.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbDebit1.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbDebit1.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbDebit1.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbDebit1.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbDebit1.pText1 = "";
            this.tbDebit1.pText2 = "";
            this.tbDebit1.pText3 = "";
            this.tbDebit1.pType = TEditType.etFloat;
            this.tbDebit1.Size = new System.Drawing.Size(100, 22);
            this.tbDebit1.TabIndex = 11;
            this.tbDebit1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDebit1.Value = null;
            // 
            // lblDebit
            // 
            this.lblDebit.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblDebit.Int1 = 0;
            this.lblDebit.Location = new System.Drawing.Point(9, 472);
            this.lblDebit.Name = "lblDebit";
            this.lblDebit.pText1 = "";
            this.lblDebit.pText2 = "";
            this.lblDebit.pText3 = "";
            this.lblDebit.Size = new System.Drawing.Size(122, 17);
            this.lblDebit.TabIndex = 70;
            this.lblDebit.Text = "Debit";
            this.lblDebit.UseCompatibleTextRendering = true;
            // 
            // tbCredit2
            // 
            this.tbCredit2.BackColor = System.Drawing.Color.White;
            this.tbCredit2.DefaultValue = ((double)(double.NaN));
            this.tbCredit2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbCredit2.Location = new System.Drawing.Point(128, 444);
            this.tbCredit2.Name = "tbCredit2";
            this.tbCredit2.pColor = System.Drawing.Color.White;
            this.tbCredit2.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbCredit2.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbCredit2.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbCredit2.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbCredit2.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbCredit2.pText1 = "";
            this.tbCredit2.pText2 = "";
            this.tbCredit2.pText3 = "";
            this.tbCredit2.pType = TEditType.etFloat;
            this.tbCredit2.Size = new System.Drawing.Size(100, 22);
            this.tbCredit2.TabIndex = 10;
            this.tbCredit2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCredit2.Value = null;
            // 
            // tbCredit1
            // 
            this.tbCredit1.BackColor = System.Drawing.Color.White;
            this.tbCredit1.DefaultValue = ((double)(double.NaN));
            this.tbCredit1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbCredit1.Location = new System.Drawing.Point(9, 444);
            this.tbCredit1.Name = "tbCredit1";
            this.tbCredit1.pColor = System.Drawing.Color.White;
            this.tbCredit1.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbCredit1.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbCredit1.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbCredit1.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbCredit1.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbCredit1.pText1 = "";
            this.tbCredit1.pText2 = "";
            this.tbCredit1.pText3 = "";
            this.tbCredit1.pType = TEditType.etFloat;
            this.tbCredit1.Size = new System.Drawing.Size(100, 22);
            this.tbCredit1.TabIndex = 9;
            this.tbCredit1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCredit1.Value = null;
            // 
            // lblCredit
            // 
            this.lblCredit.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblCredit.Int1 = 0;
            this.lblCredit.Location = new System.Drawing.Point(9, 426);
            this.lblCredit.Name = "lblCredit";
            this.lblCredit.pText1 = "";
            this.lblCredit.pText2 = "";
            this.lblCredit.pText3 = "";
            this.lblCredit.Size = new System.Drawing.Size(122, 17);
            this.lblCredit.TabIndex = 69;
            this.lblCredit.Text = "Credit";
            this.lblCredit.UseCompatibleTextRendering = true;
            // 
            // chbCurrencyRateExchange
            // 
            this.chbCurrencyRateExchange.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbCurrencyRateExchange.Location = new System.Drawing.Point(9, 300);
            this.chbCurrencyRateExchange.Name = "chbCurrencyRateExchange";
            this.chbCurrencyRateExchange.Size = new System.Drawing.Size(230, 24);
            this.chbCurrencyRateExchange.TabIndex = 111;
            this.chbCurrencyRateExchange.Text = "AKP uchazy kurz";
            this.chbCurrencyRateExchange.UseVisualStyleBackColor = true;
            // 
            // dlgRepBankAnalytics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1034, 745);
            this.Name = "dlgRepBankAnalytics";
            this.Text = "Analýza banky";
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
            this.pnlRepPrevMain.ResumeLayout(false);
            this.pnlRepPrevMain.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pnlPeriod.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
