/*
 * Lists the subscription billing lines for one running interval and, on confirmation, turns each
 * eligible line into a sales invoice with copied item lines, optionally accounts it and stores its
 * PDF, then can export the PDFs to disk. Setup must be called first: it stores the interval id in
 * intPSIR_id and fills the grid, and btnOK_Click reads both. Each grid row is written in its own
 * database transaction, so a failing row is logged and skipped while the others go on. After the
 * invoice loop, and only when automatic accounting is on, the stored PDFs for this interval are
 * written as separate files or merged into one.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.IO;

using MySql.Data.MySqlClient;

using pComponents;
using pCommon;
using Utils;
using Utils.Definitions;
using DatabaseUtils;



using ima.SalesAndPurchase;
using PdfSharp.Pdf;

namespace ima.SalesAndPurchase.SubscriptionInvoice
{
    /// <summary>
    /// Dialog that builds invoices for one subscription interval; the grid rows carry every value
    /// the invoice insert reads, so column names used in btnOK_Click must match the columns
    /// returned by the query in Setup.
    /// </summary>
    public class dlgSubscriptionInvoiceProcessIntervals : Repository.dlgBase
    {
        /// <summary>
        /// Read-only, full-row-select grid holding one row per billing line, keyed by pcsi_id; its
        /// pcsi_process and pcsi_warning columns are set in Setup and checked again before
        /// invoicing.
        /// </summary>
        private pComponents.pDBGridViewSpecial_Ima2 gridInvoice;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.ComponentModel.IContainer components = null;

        #region "Constructor, Setup"
        /// <summary>
        /// Builds the designer controls and then gives the grid the main language object, which it
        /// needs to translate its headers.
        /// </summary>
        public dlgSubscriptionInvoiceProcessIntervals()
        {
            InitializeComponent();

            gridInvoice.Language = pLanguageClass.lngMain;
        }

        /// <summary>
        /// Interval id set by Setup; it stays -1 until then and is used later in the interval read,
        /// the invoice psir_id parameter and the export query.
        /// </summary>
        int intPSIR_id = -1;
        /// <summary>
        /// Loads the interval and its billing lines into the grid; returns false only when a query
        /// fails, and true both when lines were loaded and when the interval does not exist.
        /// </summary>
        public bool Setup(int PSIR_ID)
        {
            intPSIR_id = PSIR_ID;
            // Reads the interval row first, because its csir_comment value is needed as the csa_id
            // filter of the billing-line query below.
            TDataSetStruct data_f = DBUtils.GetDataSet(@"
SELECT psir_process_from, psir_process_to, psir_process_method, csir_comment
FROM partner_subscription_intervals_running 
WHERE psir_id=" + intPSIR_id);

            // A failed read is logged and reported as false so the caller can avoid showing an
            // unfilled dialog.
            if (data_f.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("SubscriptionInvoiceProcessIntervals.Setup: " + data_f.BasePackage.LogMessage);
                return false;
            }

            // A missing interval is not an error: the grid is left empty and nothing can be
            // invoiced.
            if (data_f.dataSet.Tables[0].Rows.Count == 0)
                return true; // je ok, nejsou zadna data - invoices nebude nic

            // Joins subscriptions with supplier data and keeps only lines of a not-yet-invoiced
            // interval (psir_state=0) whose refresh window matches the interval exactly and whose
            // sale validity, where set, covers the whole interval; a missing csir_comment becomes
            // -1 and so matches no csa_id.
            TDataSetStruct data_s = DBUtils.GetDataSet(string.Format(@"
SELECT DISTINCT s.*, supply_name, supply_short, supply_phone, supply_phone2, supply_mobil, supply_email, supply_www, supply_logo, supply_desc, supply_vatpayer, supply_inv_footer
FROM partner_subscriptions s
LEFT OUTER JOIN supply on supply.supply_ID = s.csu_id
LEFT OUTER JOIN partner_subscription_intervals_running ON psir_id = {0}
LEFT OUTER JOIN partner_subscriptions_sails sails ON sails.csu_id = psir_csu_id AND csa_id = {1}
LEFT OUTER JOIN partner_subscription_intervals_plan ON pspl_id = psir_pspl_id
LEFT OUTER JOIN partner_subscriptions_sails_intervals ON csi_csa_id = csa_id
WHERE (psir_state=0)  
AND psir_process_to = (csi_refersh_from+csi_refersh_month) AND psir_process_from = csi_refersh_from 
AND ((csa_period_from IS NULL) OR (csa_period_from<=psir_process_from))
AND ((csa_period_to IS NULL) OR (csa_period_to>=psir_process_to))
ORDER BY psir_process_from, psir_process_to",
    intPSIR_id,
    FinFunc.GetObjValInt(data_f.dataSet.Tables[0].Rows[0]["csir_comment"], -1)));

            // Same handling as the first query: log the message and refuse to set up the grid.
            if (data_s.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("Nepovedlo se načíst data pro fakturaci.\r\n" + data_s.BasePackage.LogMessage);
                return false;
            }

            // Every line starts as processable; its existing warning is translated and then
            // rebuilt together with any email problems into one "; "-joined text.
            foreach (DataRow row in data_s.dataSet.Tables[0].Rows)
            {
                row["pcsi_process"] = true;
                row["pcsi_warning"] = pLanguageClass.lngMain.TranslateOneValue(row["pcsi_warning"].ToString());

                // kontrola emailu
                List<string> sl = new List<string>();
                // The list is new for each row, so the Clear call does not change its contents.
                sl.Clear();
                if (row["pcsi_warning"].ToString() != "")
                    sl.Add(row["pcsi_warning"].ToString());

                // The supplier email is checked only for VAT-payer suppliers; an empty or
                // malformed address adds a warning and marks the line as not processable, which
                // later blocks the whole run.
                if (gf.ObjToBool(row["supply_vatpayer"]))
                {
                    string strOdberatelEmail = row["supply_email"].ToString().Trim();
                    if (strOdberatelEmail == "")
                    {
                        sl.Add(gf.tr("Dodavatel nemá uveden email, nemůžeme na něj faktury odesílat."));
                        row["pcsi_process"] = false;
                    }
                    else if (!EmailUtils.CheckIfEMailsCorrect(strOdberatelEmail))
                    {
                        sl.Add(gf.tr("Dodavatel má špatně vyplněný email, nemůžeme na něj faktury odesílat."));
                        row["pcsi_process"] = false;
                    }
                }
                // Writes back the combined warning, e.g. an existing warning plus an email problem
                // gives "warning; email text"; with no problems the cell becomes empty.
                row["pcsi_warning"] = String.Join("; ", sl);
            }
            // The grid binds to the loaded data set with pcsi_id as the key column.
            gridInvoice.Setup(data_s.dataSet, "pcsi_id", GV.gv.UserData.HeadersMultiline);
            return true;
        }
        #endregion

        /// <summary>
        /// Creates the invoices for the chosen lines; the user picks all or only selected lines,
        /// and any chosen line marked as not processable stops the run before anything is written.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The line-choice dialog decides the scope: with rbSelectedLines checked only selected
            // grid rows are used, otherwise all rows.
            dlgLinesToAccount dlg = new dlgLinesToAccount();
            dlg.ShowDialog();

            // Closing the choice dialog with anything but OK cancels without changes.
            if (dlg.DialogResult != DialogResult.OK)
                return;

            // Pre-check over the same rows the main loop will use; the first blocked line shows
            // its warning and the whole run is abandoned, so no invoice is written for any line.
            foreach (DataGridViewRow ro in gridInvoice.Rows)
            {
                if (dlg.rbSelectedLines.Checked && (!ro.Selected))
                    continue;

                if (!gf.ObjToBool(ro.Cells["pcsi_process"].Value))
                {
                    DialogResult n = gf.pMessage(ro.Cells["pcsi_warning"].Value.ToString());
                    return;
                }
            }

            // The progress dialog is shown non-modally so the loop below can update it between
            // rows.
            dlgProgressBar dlgpb = new dlgProgressBar();
            dlgpb.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue("Fakturace");

            dlgpb.Text = pLanguageClass.lngMain.TranslateOneValue("");
            dlgpb.Show();
            // The maximum is every grid row, while the bar advances only for rows that pass the
            // selection check and enter the try block.
            dlgpb.progBar.Maximum = gridInvoice.RowCount;
            dlgpb.progBar.Value = 0;

            try
            {
                // read data
                TDataSetStruct data_f = DBUtils.GetDataSet(@"
SELECT psir_state, psir_process_from, psir_process_to, psir_process_method, psir_pspl_id, pspl_date_accounting, csir_comment, psir_process_end, pspl_taxday_from,
DATE_FORMAT(FROM_UNIXTIME((psir_process_from*(60*60*24)-(60*60*24))),'%d.%m.%Y') AS acdatefrom,
DATE_FORMAT(FROM_UNIXTIME((psir_process_to*(60*60*24)-(60*60*24))),'%d.%m.%Y') AS acdateto,
DATE_FORMAT(FROM_UNIXTIME((psir_process_end*(60*60*24)-(60*60*24))),'%d.%m.%Y') AS acenddate
FROM partner_subscription_intervals_running 
LEFT OUTER JOIN partner_subscription_intervals_plan ON pspl_id=psir_pspl_id
WHERE psir_id=" + intPSIR_id);

                // Both a failed query and a missing interval end the run with one generic warning,
                // before any transaction is started.
                if (data_f.BasePackage.Result != 0)
                {
                    gf.pMessage("Při fakturaci došlo k chybě.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return;
                }

                if (data_f.dataSet.Tables[0].Rows.Count == 0)
                {
                    gf.pMessage("Při fakturaci došlo k chybě.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return;
                }

                // This single interval row supplies dates, method and plan settings to every
                // invoice built below.
                DataRow drIntervalRow = data_f.dataSet.Tables[0].Rows[0];

                // Accounting time of the main accounting currency; if the query returns no row or
                // the value cannot be converted, the empty catch leaves it at -1.
                int intAccDate = -1;
                TDataSetStruct data_eu = DBUtils.GetDataSet(@"SELECT eu_id, eu_shortname, eurate_accounting_time, eurate_rate FROM eurate
                                LEFT OUTER JOIN eu ON eu.eu_id=eurate.eu_id
                                WHERE eu_mainacc=1");
                try
                {
                    intAccDate = Convert.ToInt32(data_eu.dataSet.Tables[0].Rows[0]["eurate_accounting_time"]);
                }
                catch { }

                // When the interval starts after the server date, the user must confirm billing in
                // advance; Cancel aborts the run.
                if (gf.IntToDate(FinFunc.GetObjValInt(drIntervalRow["psir_process_from"], -1)) > Functions.ServerDate().date)
                {
                    dlgSalesInvoiceAlertForFutureDate dlg1 = new dlgSalesInvoiceAlertForFutureDate();
                    dlg1.ShowDialog();

                    if (dlg1.DialogResult == DialogResult.Cancel)
                    {
                        dlg1.Dispose();
                        return;
                    }
                    dlg1.Dispose();
                }

                // payment terms  due date to invoice date + X
                int intCount = 0;
                // Fallback payment-term length in days, used later only when the line has no plan
                // accounting date and its own formula gives 0 days.
                int sumPayTermDays = 0;
                // -1 means no payment term is configured; otherwise its days formula is read, and
                // any failure (no row, bad formula) keeps 0 days.
                if (SettingsFromDB.Sett_PaytermForSubscriptionInvoice != -1) // číselník
                {
                    TDataSetStruct data_pt = DBUtils.GetDataSet("SELECT * FROM enum_payterms WHERE payterm_id=" + SettingsFromDB.Sett_PaytermForSubscriptionInvoice);

                    try
                    {
                        // value from db enum
                        Formulas.TDateAddition sumPayTermDaysFormula = Formulas.IntrepretDateAdditionFormula(data_pt.dataSet.Tables[0].Rows[0]["payterm_days_formula"].ToString());
                        sumPayTermDays = sumPayTermDaysFormula.days;
                    }
                    catch { }
                }

                // With automatic accounting on, a non-admin user may not bill an interval that
                // starts before the open accounting period; admins skip this check.
                if (SettingsFromDB.Sett_SubscriptionInvoicesAutoAccunt)
                {
                    if (!GV.gv.UserData.isAdmin)
                    {
                        // Only period types 0, 2 and 4 are considered, and only the first returned
                        // row is compared.
                        TDataSetStruct dataFinPeriod = DBUtils.GetDataSet(@"
SELECT period_open FROM periods
WHERE period_open<>0 AND (period_type=0 OR period_type=2 OR period_type=4)" // typy obdobi kde je povoleno zauctovani
                                );

                        if (dataFinPeriod.BasePackage.Result == 0)
                        {
                            // Example: period_open 20 and psir_process_from 15 gives 20 > 15, so
                            // the user is warned and nothing is invoiced; if the query itself
                            // fails, the check is skipped.
                            if (FinFunc.GetObjValInt(dataFinPeriod.dataSet.Tables[0].Rows[0]["period_open"], -1) > FinFunc.GetObjValInt(drIntervalRow["psir_process_from"], -1))
                            {
                                DialogResult dlgRes = gf.pMessage("Nemáte právo k zaúčtování k aktuálnímu období.",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning,
                                    "");
                                return;

                            }
                        }
                    }
                }

                // Main loop: one invoice per chosen line, each inside its own transaction so that
                // one failing line does not undo invoices already committed for others.
                foreach (DataGridViewRow ro in gridInvoice.Rows)
                {
                    // Rows outside the selection skip the try block entirely, so its finally does
                    // not run for them and the progress bar does not move.
                    if (dlg.rbSelectedLines.Checked && (!ro.Selected))
                        continue;

                    // Lines not marked for processing and lines with a zero net total are skipped
                    // without writing anything.
                    try
                    {
                        // kontrola vstupnich dat
                        if (!gf.ObjToBool(ro.Cells["pcsi_process"].Value))
                            continue;

                        // kontrola nulove ceny
                        if (FinFunc.GetObjValDecimal(ro.Cells["total_price"].Value, 0) == 0)
                            continue;

                        // Starts the transaction that the invoice insert, the interval update and
                        // the item copies below are attached to.
                        DBUtils.BeginTransaction();

                        // message invoice select partner
                        SubscriptionInvoiceLogs.WriteMessageInLogAddRow(FinFunc.GetObjValInt(ro.Cells["pcsi_csa_id"].Value, -1), "", "");

                        // invoice comment
                        string strInvoiceComment = "";
                        // With the setting on, the internal comment starts with the contract
                        // number from the eval_id column.
                        if (SettingsFromDB.Sett_InsertContractNoInSibscrInvoiceComment)
                            strInvoiceComment = @"Smlouva číslo: " + ro.Cells["eval_id"].Value.ToString();

                        // The subscription description is appended; the "ke zboží:" separator is
                        // added only when a contract-number text already precedes it.
                        string txtDesc = SubscriptionInvoiceLogs.GetInvoiceDesc(FinFunc.GetObjValInt(ro.Cells["pcsi_csu_id"].Value, -1), FinFunc.GetObjValInt(ro.Cells["pcsi_csa_id"].Value, -1));
                        if (txtDesc != "")
                        {
                            if (strInvoiceComment != "")
                                strInvoiceComment += Environment.NewLine + "ke zboží:" + Environment.NewLine;

                            strInvoiceComment += txtDesc;
                        }

                        // Values are bound by position, so the parameter names differ from the
                        // columns: ?csu fills inv_ord_number, ?csu_id inv_cus_id, ?cusdlv_id
                        // inv_cusdlv_cus_id and ?period_year inv_period_diff; inv_italic is fixed
                        // to 0, inv_type to 6 and inv_state to 0.
                        DBUtils.CommandInsert().CommandText = @"INSERT INTO invoice(
inv_exportable, inv_ord_number, inv_cus_id, inv_footer_id, 
inv_footer, inv_psir_id, inv_cusbill_id, inv_cusbill_addr, 
inv_cusbill_addr_id, inv_cusdlv_addr, inv_cusdlv_id, inv_italic, 
inv_date, inv_cusdlv_cus_id, inv_duedate, inv_state_id, 
inv_parent_id, inv_rounding, inv_type, inv_total, inv_totalc,  
inv_price, inv_pricec, inv_pricereal, 
inv_pricerealc, inv_totalvat, inv_totalvatc, 
inv_desc, inv_duedate_comment, inv_due_auto_change, 
inv_cus_ico, inv_date_accounting, inv_acc_time, inv_state, 
inv_create_uid, inv_update_uid, inv_def_currency,
inv_day_taxable, inv_period_diff)
VALUES(
?psj, ?csu, ?csu_id, ?invn_footer, 
?footer, ?psir_id, 
?cusbill, ?cusbill_addr, ?cusbill_addr_id,
?cusdlv_addr, ?cusdlv, 0, ?datum, ?cusdlv_id, 
?duedate, ?state_id, ?parent_id, ?rounding, 6, ?total, ?totalc, 
?price, ?pricec, ?pricereal, ?pricerealc,
?totalvat, ?totalvatc, 
?descint, ?duedatecomment, ?due_auto_change, 
?cusbill_ico, ?date_accounting, ?acc_time, 0, 
?iduser, ?update_uid, ?def_currency,
?day_taxable, ?period_year)";
                        // The insert command object is shared and reused, so parameters left from
                        // a previous line or item copy must be cleared before new ones are added.
                        DBUtils.CommandInsert().Parameters.Clear();

                        // Billing and delivery addresses are looked up by id and stored as
                        // formatted text, so the invoice keeps the address as it was at creation.
                        Contact.ReturnedAddress raCusBill = Contact.GetAddress(FinFunc.GetObjValInt(ro.Cells["inv_cusbill_id"].Value, -1));
                        Contact.ReturnedAddress raCusDlv = Contact.GetAddress(FinFunc.GetObjValInt(ro.Cells["idsdlv"].Value, -1));

                        // The order number is a new number with its control suffix appended; the
                        // result is bound as ?csu, i.e. inv_ord_number.
                        String strBase64 = InvoiceOrderNumber.GetNewNumber();
                        strBase64 = strBase64 + InvoiceOrderNumber.GetControlSuffix(strBase64);


                        // get invoice footer
                        String strInvoiceFooter = "";
                        // A footer text is fetched only for a positive supplier footer id;
                        // otherwise the invoice gets an empty footer text.
                        if (FinFunc.GetObjValInt(ro.Cells["supply_inv_footer"].Value, -1) > 0)
                        {
                            strInvoiceFooter = FinFunc.GetInvoiceFooter(FinFunc.GetObjValInt(ro.Cells["supply_inv_footer"].Value, -1));
                        }

                        DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamBool("psj", gf.ObjToBool(ro.Cells["pspl_sumsupply"].Value)));
                        DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamString("csu", strBase64));
                        // The subscriber id pcsi_csu_id fills both the customer (?csu_id) and the
                        // billing customer (?cusbill).
                        DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("csu_id", ro.Cells["pcsi_csu_id"].Value));
                        DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("invn_footer", ro.Cells["supply_inv_footer"].Value)); // I want to save user footer at the time of creation
                        DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamString("footer", strInvoiceFooter));
                        DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("psir_id", intPSIR_id));

                        DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("cusbill", ro.Cells["pcsi_csu_id"].Value));
                        DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamString("cusbill_addr", Contact.FormatAddress(raCusBill, false)));
                        DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("cusbill_addr_id", ro.Cells["inv_cusbill_id"].Value));

                        DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("cusdlv", ro.Cells["idsdlv"].Value));
                        DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamString("cusdlv_addr", Contact.FormatAddress(raCusDlv, false)));

                        // The invoice date is the interval end date, and the delivery customer
                        // comes from the interval's csir_comment value.
                        DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamDate("datum", drIntervalRow["psir_process_end"]));
                        DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("cusdlv_id", drIntervalRow["csir_comment"]));

                        // Number of payment days added to the base date chosen below.
                        int intDueDate = 0;
                        // Without a plan accounting date (-1) the line's payment-term formula is
                        // used and a result of 0 falls back to the configured payment term; with
                        // an accounting date the line's formula is used as is, even when it gives
                        // 0.
                        if (FinFunc.GetObjValInt(drIntervalRow["pspl_date_accounting"], -1) == -1)
                        {
                            Formulas.TDateAddition dateAddition = Formulas.IntrepretDateAdditionFormula(ro.Cells["payterm_days_formula"].Value.ToString());
                            intDueDate = dateAddition.days;
                            if (intDueDate == 0) intDueDate = sumPayTermDays;
                        }
                        else
                        {
                            intDueDate = Formulas.IntrepretDateAdditionFormula(ro.Cells["payterm_days_formula"].Value.ToString()).days;
                        }

                        // DUE DATE CALCULATION
                        int intDueDateCalcFrom = -1;

                        // Setting value 0 counts the due date from the interval end date
                        // (psir_process_end). Any other value counts it from psir_process_from. If the
                        // source is -1, the due date stays -1.
                        if (SettingsFromDB.SettMain_DueDateCalcFrom == 0)
                        {
                            // Example: process_end 31.01 with 14 payment days gives a due date of
                            // 14.02, stored back as a day number.
                            if (FinFunc.GetObjValInt(drIntervalRow["psir_process_end"], -1) != -1)
                                intDueDateCalcFrom = gf.DateToInt(gf.IntToDate(FinFunc.GetObjValInt(drIntervalRow["psir_process_end"], -1)).AddDays(intDueDate));
                        }
                        else
                        {
                            if (FinFunc.GetObjValInt(drIntervalRow["psir_process_from"], -1) != -1)
                                intDueDateCalcFrom = gf.DateToInt(gf.IntToDate(FinFunc.GetObjValInt(drIntervalRow["psir_process_from"], -1)).AddDays(intDueDate));
                        }

                        // Bound through the bigger-than-0 helper, so the -1 case above is handed
                        // to that helper rather than stored as a date.
                        DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("duedate", intDueDateCalcFrom));
                        DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("state_id", ro.Cells["pspl_inv_state_id"].Value));
                        DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("parent_id", -1));
                        DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParameter("rounding", DbType.Object, DBNull.Value));

                        // Base and currency columns get the same values: the gross total_price_vat
                        // fills total and totalc, the net total_price fills the four price
                        // columns, and pvat the VAT totals.
                        DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamDecimal("total", ro.Cells["total_price_vat"].Value));
                        DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamDecimal("totalc", ro.Cells["total_price_vat"].Value));

                        DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamDecimal("price", ro.Cells["total_price"].Value));
                        DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamDecimal("pricec", ro.Cells["total_price"].Value));

                        DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamDecimal("pricereal", ro.Cells["total_price"].Value));
                        DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamDecimal("pricerealc", ro.Cells["total_price"].Value));

                        DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamDecimal("totalvat", ro.Cells["pvat"].Value));
                        DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamDecimal("totalvatc", ro.Cells["pvat"].Value));

                        DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamString("descint", strInvoiceComment));
                        // The due-date comment is taken from the inv_overenisouhlasu grid column.
                        DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamString("duedatecomment", ro.Cells["inv_overenisouhlasu"].Value.ToString()));

                        // The auto-change date is the interval start, while date_accounting comes
                        // straight from the plan and acc_time is the currency accounting time read
                        // earlier.
                        DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamDate("due_auto_change", drIntervalRow["psir_process_from"]));
                        DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamString("cusbill_ico", ro.Cells["cus_ico"].Value.ToString()));
                        DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("date_accounting", drIntervalRow["pspl_date_accounting"]));
                        DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("acc_time", intAccDate));
                        DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("iduser", GV.gv.UserData.ID));
                        DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("update_uid", GV.gv.UserData.ID));
                        DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("def_currency", ro.Cells["pspl_currency_id"].Value));

                        // taxable day
                        int intTaxableDate = -1;
                        if (gf.ObjToBool(drIntervalRow["pspl_taxday_from"]))
                            intTaxableDate = FinFunc.GetObjValInt(drIntervalRow["psir_process_from"], -1);
                        else
                        {
                            // The window runs from psir_process_to forward by 1, 3, 6 or 12 months
                            // for methods 0 to 3; any other method leaves its end at -1.
                            int intPeriodFrom = FinFunc.GetObjValInt(drIntervalRow["psir_process_to"], -1);
                            int intPeriodTo = -1;
                            switch (FinFunc.GetObjValInt(drIntervalRow["psir_process_method"], 0))
                            {
                                case 0:
                                    { intPeriodTo = gf.DateToInt(gf.IntToDate(intPeriodFrom).AddMonths(1)); } break;
                                case 1:
                                    { intPeriodTo = gf.DateToInt(gf.IntToDate(intPeriodFrom).AddMonths(3)); } break;
                                case 2:
                                    { intPeriodTo = gf.DateToInt(gf.IntToDate(intPeriodFrom).AddMonths(6)); } break;
                                case 3:
                                    { intPeriodTo = gf.DateToInt(gf.IntToDate(intPeriodFrom).AddMonths(12)); } break;
                            }

                            // Example: interval end 01.03 with method 0 gives a window
                            // 01.03–01.04; a due date of 15.03 lies inside, so the taxable day is
                            // the interval start, while a due date of 10.04 becomes the taxable
                            // day itself.
                            if (intDueDateCalcFrom >= intPeriodFrom && intDueDateCalcFrom <= intPeriodTo)
                                intTaxableDate = FinFunc.GetObjValInt(drIntervalRow["psir_process_from"], -1);
                            else
                                intTaxableDate = intDueDateCalcFrom;
                        }

                        // The taxable day chosen above is stored as a date parameter and then
                        // compared with the invoice date in the flag below.
                        DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamDate("day_taxable", intTaxableDate));
                        // Flag stored as period_year: set when the taxable day falls in a
                        // different month or year than the invoice date (psir_process_end). For example,
                        // invoice 31.1 and taxable 1.2 gives true, while invoice 31.1 and taxable
                        // 5.1 gives false.
                        DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("period_year", (gf.IntToDate(drIntervalRow["psir_process_end"]).Month != gf.IntToDate(intTaxableDate).Month || (gf.IntToDate(drIntervalRow["psir_process_end"]).Year != gf.IntToDate(intTaxableDate).Year))));

                        // Attaching the shared transaction makes the insert part of this line's
                        // unit of work.
                        DBUtils.CommandInsert().Transaction = DBUtils.dbTransaction;
                        // The new invoice id is read right after the insert and is needed for the
                        // interval link and the item copies.
                        int intRVA = DBUtils.CommandInsert().ExecuteNonQuery();
                        // read invoice id
                        int intInvoiceId = DBUtils.ReturnPK("inv_id", "invoice"); // last insert id

                        // Marks the interval record with the grid row's pcsi_id as invoiced (state
                        // 1) and links it to the new invoice; Setup loads only state 0 intervals,
                        // so this record is no longer offered.
                        DBUtils.RunOneSQLwException(string.Format("UPDATE partner_subscription_intervals_running SET psir_state=1, psir_inv_id={0} WHERE psir_id={1}",
                            intInvoiceId, FinFunc.GetObjValInt(ro.Cells["pcsi_id"].Value, -1)), false);

                        // legal note for the invoice lines
                        string strLawMess = SubscriptionInvoiceLogs.InvoiceLawMessage(FinFunc.GetObjValInt(drIntervalRow["psir_process_method"], -1), FinFunc.GetObjValInt(drIntervalRow["psir_process_to"], -1));

                        // Source items are the productinstock rows whose procprice_inv_id equals
                        // the grid row's pcsi_id; each is copied to the new invoice.
                        TDataSetStruct data_s = DBUtils.GetDataSet("SELECT * FROM productinstock WHERE procprice_inv_id=" + FinFunc.GetObjValInt(ro.Cells["pcsi_id"].Value, -1));

                        // Same shared command is reused for the item insert, with parameters
                        // cleared for every item.
                        DBUtils.CommandInsert().CommandText =
#region "Sql pro stock"
                            @"INSERT INTO productinstock(
procprice_inv_id, procinv_pri_id, procprice_mesn, procprice_desc, 
procprice_product2sales, procprice_ammoutn, procprice_netprice, 
procprice_netpricevat, procprice_vatper, procprice_vat, 
procprice_special, procprice_coeff, procprice_exchrate, 
procprice_finalprice, procprice_finalpricevat, procprice_type, 
protax_id, procprice_changed, procprice_vatchange, 
procprice_usrprc, procprice_usrvat, 
procprice_customauto, procprice_rounding, procprice_norounding,
set_proexch_id)
VALUES(
?invid, ?priid, ?prmesn, ?picti, 
?product2sales, ?amoutn, ?netprice, 
?netpricevat, ?vatper, ?vat, 
?special, ?coeff, ?exchrate, 
?finalprice, ?finalpricevat, ?procprice_type, 
?protax_id, ?changed, ?vatchange, 
?procprice_usrprc, ?procprice_usrvat, 
?procprice_customauto, ?procprice_rounding, ?procprice_norounding,
?set_proexch_id)";
#endregion
                        // For each source item an identical row is inserted for the new invoice,
                        // and the new row's id is written back into the source's
                        // procprice_copy_id.
                        foreach (DataRow drA in data_s.dataSet.Tables[0].Rows)
                        {
                            DBUtils.CommandInsert().Parameters.Clear();

                            DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("invid", intInvoiceId));
                            DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("priid", drA["procinv_pri_id"]));
                            DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamString("prmesn", drA["procprice_mesn"]));
                            // Items flagged procprice_nolaw keep their description; all others get
                            // the legal note appended after a space.
                            if (gf.ObjToBool(drA["procprice_nolaw"]))
                                DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamString("picti", drA["procprice_desc"]));
                            else
                                DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamString("picti", string.Concat(drA["procprice_desc"], " ", strLawMess)));
                            DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("product2sales", drA["procprice_product2sales"]));
                            DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamDecimal("amoutn", drA["procprice_ammoutn"]));
                            DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamDecimal("netprice", drA["procprice_netprice"]));
                            DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamDecimal("netpricevat", drA["procprice_netpricevat"]));
                            DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamDecimal("vatper", drA["procprice_vatper"]));
                            DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamDecimal("vat", drA["procprice_vat"]));
                            DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamDecimal("special", drA["procprice_special"]));
                            DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamDecimal("coeff", drA["procprice_coeff"]));
                            DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamDecimal("exchrate", drA["procprice_exchrate"]));
                            DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamDecimal("finalprice", drA["procprice_finalprice"]));
                            DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamDecimal("finalpricevat", drA["procprice_finalpricevat"]));
                            DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("procprice_type", drA["procprice_type"]));
                            DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("protax_id", drA["protax_id"]));
                            DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("changed", drA["procprice_changed"]));
                            DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("vatchange", drA["procprice_vatchange"]));
                            DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamDecimal("procprice_usrprc", drA["procprice_usrprc"]));
                            DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamDecimal("procprice_usrvat", drA["procprice_usrvat"]));
                            DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("procprice_customauto", drA["procprice_customauto"]));
                            DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("procprice_rounding", drA["procprice_rounding"]));
                            DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("procprice_norounding", drA["procprice_norounding"]));
                            DBUtils.CommandInsert().Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("set_proexch_id", drA["set_proexch_id"]));

                            DBUtils.CommandInsert().Transaction = DBUtils.dbTransaction;
                            intRVA = DBUtils.CommandInsert().ExecuteNonQuery();
                            int intProductInStockId = DBUtils.ReturnPK("procprice_id", "productinstock");

                            DBUtils.RunOneSQLwException(string.Format("UPDATE productinstock SET procprice_copy_id={0} WHERE procprice_id={1}",
                                intProductInStockId, FinFunc.GetObjValInt(drA["procprice_id"], -1)), false);
                        }

                        // Accounting, saving and the PDF run only with automatic accounting on;
                        // without it the invoice is committed unaccounted.
                        SalesInvoiceAccounting.TAccountingResult baseAccount = new SalesInvoiceAccounting.TAccountingResult();
                        if (SettingsFromDB.Sett_SubscriptionInvoicesAutoAccunt)
                        {
                            // First accounting pass inside the line's transaction; the line is
                            // abandoned only when the result code is non-zero and IsSuccess is
                            // false together.
                            baseAccount = SalesInvoiceAccounting.AccountInvoice(intInvoiceId, true);
                            if (baseAccount.BasePackage.Result != 0 && !baseAccount.IsSuccess)
                            {
                                SubscriptionInvoiceLogs.WriteMessageInLogAddRow(FinFunc.GetObjValInt(ro.Cells["pcsi_id"].Value, -1), "", baseAccount.BasePackage.UserMessage);
                                continue;
                            }

                            // A failed save or PDF generation rolls back the whole line, including
                            // the invoice and item copies, and logs the reason.
                            TBaseStruct baseSave = SalesInvoiceSave.SubscriptionInvoice_Save(intInvoiceId, false);

                            if (baseSave.Result != 0)
                            {
                                DBUtils.Rollback();
                                SubscriptionInvoiceLogs.WriteMessageInLogAddRow(FinFunc.GetObjValInt(ro.Cells["pcsi_id"].Value, -1), baseSave.LogMessage, baseSave.UserMessage);
                                continue;
                            }

                            if (!PrintReports.SavePDF_salesInvoice(intInvoiceId, false))
                            {
                                DBUtils.Rollback();
                                SubscriptionInvoiceLogs.WriteMessageInLogAddRow(FinFunc.GetObjValInt(ro.Cells["pcsi_id"].Value, -1), "Nepodařilo se vytvořit tiskový report pro fakturu", "");
                                continue;
                            }
                        }

                        // ZÚČTOVÁNÍ PRODEJKY                        
                        DBUtils.Commit();
                        if (SettingsFromDB.Sett_SubscriptionInvoicesAutoAccunt)
                        {
                            // When the first pass did not report success, accounting is retried
                            // with false in a fresh transaction; its failure is logged but that
                            // transaction is still committed and the line is not counted.
                            if (!baseAccount.IsSuccess)
                            {
                                TTransactionStruct trns = DBUtils.BeginTransaction();

                                baseAccount = SalesInvoiceAccounting.AccountInvoice(intInvoiceId, false);
                                if (baseAccount.BasePackage.Result != 0 && !baseAccount.IsSuccess)
                                {
                                    SubscriptionInvoiceLogs.WriteMessageInLogAddRow(FinFunc.GetObjValInt(ro.Cells["pcsi_id"].Value, -1), "", baseAccount.BasePackage.UserMessage);
                                    DBUtils.Commit();
                                    continue;
                                }

                                DBUtils.Commit();

                            }
                        }

                        // Counts only lines that got through to the end; this count sizes the
                        // print progress bar.
                        intCount++;
                    }
                    catch (Exception ex)
                    {
                        // Any exception rolls back this line's open work and logs the message
                        // under the line's pcsi_id; the loop then moves to the next line.
                        TBaseStruct b = DBUtils.Rollback();
                        SubscriptionInvoiceLogs.WriteMessageInLogAddRow(FinFunc.GetObjValInt(ro.Cells["pcsi_id"].Value, -1), ex.Message, "");
                        continue;
                    }
                    finally
                    {
                        // Runs for every line that entered the try block, whatever its outcome,
                        // and lets the form repaint between lines.
                        TBaseStruct b = DBUtils.Rollback();
                        dlgpb.progBar.Value += 1;
                        dlgpb.Update();
                        Application.DoEvents();
                    }
                }

                // The progress dialog is reused for the print phase; its maximum is reset again
                // once the export rows are known.
                dlgpb.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue("Tisk faktur");
                dlgpb.progBar.Maximum = intCount;
                dlgpb.progBar.Value = 0;

                // PRINT SPEC
                if (SettingsFromDB.Sett_SubscriptionInvoicesAutoAccunt)
                {
                    // Exporting is offered only with automatic accounting on, because only then
                    // were PDFs saved for the invoices.
                    dlgSelectPrintingMethod dlgPrintSetting = new dlgSelectPrintingMethod();
                    dlgPrintSetting.ShowDialog();

                    bool boolPS = true;

                    if (dlgPrintSetting.DialogResult == DialogResult.OK)
                    {
                        string StrDirToPrint = "";
                        // Separate files ask for a folder; otherwise the save dialog is used and
                        // only its directory is kept for the single files, with its full name used
                        // later for the merged document; cancelling either dialog skips the
                        // export.
                        if (dlgPrintSetting.rbAllInvInSeppFile.Checked)
                        {
                            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                                StrDirToPrint = folderBrowserDialog1.SelectedPath;
                            else
                                boolPS = false;
                        }
                        else
                        {
                            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                                StrDirToPrint = Path.GetDirectoryName(saveFileDialog1.FileName);
                            else
                                boolPS = false;
                        }


                        if (boolPS)
                        {
                            List<string> arrFiles = new List<string>();

                            try
                            {
                                // Reads the stored PDF of every invoice queued for mailing that is
                                // linked to this interval, along with values used to build file
                                // names.
                                TDataSetStruct data_x = DBUtils.GetDataSet(String.Format(@"
SELECT inv_ord_number, datum, duedate, cnf_name, inv_price, cusbill.cus_id as cusbill_id, inv_id, pdffile.pdffile_img
FROM invoicetosendbymail
LEFT OUTER JOIN invoice ON inv_id=id_invoice
LEFT OUTER JOIN partner_subscription_intervals_running ON psir_inv_id=inv_id
LEFT OUTER JOIN pdffile ON pdffile.pdffile_id = invoicetosendbymail.pdffile_id
LEFT OUTER JOIN cus cusbill ON cusbill.cus_id=invoice.inv_cus_id
LEFT OUTER JOIN pconfig ON cnf_id=0
WHERE psir_id=" + intPSIR_id));

                                dlgpb.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue("Tisk faktur");
                                dlgpb.Text = pLanguageClass.lngMain.TranslateOneValue("");
                                dlgpb.Show();
                                dlgpb.progBar.Maximum = data_x.dataSet.Tables[0].Rows.Count;
                                dlgpb.progBar.Value = 0;

                                foreach (DataRow dr in data_x.dataSet.Tables[0].Rows)
                                {
                                    String fileName = dr["inv_ord_number"].ToString();
                                    if (dr["cnf_name"].ToString() != "") fileName = fileName + "_" + dr["cnf_name"].ToString();

                                    string strFilePdf = string.Format(@"{0}{1}_{2}_{3}_{4}.pdf", Functions.AddTrailingBackSlash(StrDirToPrint),
                                       Functions.RemoveInvalidFilePathCharacters(dr["cusbill_id"].ToString(), "_"),
                                       Functions.RemoveInvalidFilePathCharacters(fileName, "_"),
                                       dr["datum"].ToString(),
                                       dr["inv_id"].ToString());

                                    // A row without stored PDF data makes this cast throw, which
                                    // ends the export through the catch below; files already
                                    // written stay on disk.
                                    byte[] pdfContent = (byte[])dr["pdffile_img"];

                                    // FileMode.Create overwrites an existing file of the same
                                    // name.
                                    FileStream fs = new FileStream(strFilePdf, FileMode.Create, FileAccess.ReadWrite);
                                    BinaryWriter writer = new BinaryWriter(fs);
                                    writer.Write(pdfContent);
                                    writer.Close();
                                    arrFiles.Add(strFilePdf);

                                    dlgpb.progBar.Value += 1;
                                    dlgpb.Update();
                                    Application.DoEvents();
                                }

                                // In same-file mode the written PDFs are merged page by page into
                                // the file chosen in the save dialog, and the single files are
                                // then deleted.
                                if (dlgPrintSetting.rbAllInvInSameFile.Checked)
                                {
                                    // Open all files 
                                    PdfDocument outputDocument = new PdfDocument();
                                    foreach (string file in arrFiles)
                                    {
                                        // PdfSharp requires Import mode for pages that are added
                                        // to another document.
                                        PdfDocument inputDocument = PdfSharp.Pdf.IO.PdfReader.Open(file, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import);

                                        int count = inputDocument.PageCount;
                                        for (int idx = 0; idx < count; idx++)
                                        {
                                            // Get the page from the external document...
                                            PdfPage page = inputDocument.Pages[idx];
                                            // ...and add it to the output document.
                                            outputDocument.AddPage(page);
                                        }
                                    }
                                    outputDocument.Save(saveFileDialog1.FileName);

                                    // delete temp files
                                    foreach (string file in arrFiles)
                                        File.Delete(file);
                                }
                            }
                            catch (Exception exf)
                            {
                                // Any export error, such as a write, cast or merge failure, shows
                                // one warning with the exception text; invoices already committed
                                // are unaffected.
                                DialogResult Drr = gf.pMessage("Při exportu došlo k chybě.", MessageBoxButtons.OK, MessageBoxIcon.Warning, exf.Message);
                            }

                            dlgpb.Dispose();
                        }

                    }

                }
                // OK is returned once the loop and optional export finish, even if some lines were
                // skipped or logged as failed.
                DialogResult = DialogResult.OK;
            }
            finally
            {
                // Outer cleanup runs on every exit path, including the early returns, and closes
                // the progress dialog.
                TBaseStruct b = DBUtils.Rollback();
                dlgpb.Dispose();
            }
        }

        /// <summary>
        /// Disposes designer components along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer setup: the grid fills the form above the base dialog's button panel, btnOK
        /// starts invoicing, and the save dialog is limited to PDF files.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSubscriptionInvoiceProcessIntervals));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gridInvoice = new pComponents.pDBGridViewSpecial_Ima2();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInvoice)).BeginInit();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            // 
            // btnOK
            // 
            this.btnOK.Size = new System.Drawing.Size(170, 26);
            this.btnOK.Text = "Fakturace";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(179, 4);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(371, 1);
            this.pPanel3.Size = new System.Drawing.Size(297, 35);
            // 
            // gridInvoice
            // 
            this.gridInvoice.AllowUserToAddRows = false;
            this.gridInvoice.AllowUserToDeleteRows = false;
            this.gridInvoice.AllowUserToResizeRows = false;
            this.gridInvoice.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridInvoice.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridInvoice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridInvoice.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridInvoice.DisplayBlobRectangle = true;
            this.gridInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridInvoice.GridSettings = this.grsWhite;
            this.gridInvoice.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("gridInvoice.HiddenFields")));
            this.gridInvoice.HideFieldsSetAsHidden = true;
            this.gridInvoice.Language = null;
            this.gridInvoice.Location = new System.Drawing.Point(0, 0);
            this.gridInvoice.MenuImageList = null;
            this.gridInvoice.Name = "gridInvoice";
            this.gridInvoice.NoOrderFields = null;
            this.gridInvoice.OrderingColumnDiffColor = false;
            this.gridInvoice.ReadOnly = true;
            this.gridInvoice.RowHeadersWidth = 55;
            this.gridInvoice.RowTemplate.Height = 17;
            this.gridInvoice.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridInvoice.ShowChecks = false;
            this.gridInvoice.ShowColProp = false;
            this.gridInvoice.ShowExport = true;
            this.gridInvoice.ShowZeros = false;
            this.gridInvoice.Size = new System.Drawing.Size(668, 447);
            this.gridInvoice.StandardTab = true;
            this.gridInvoice.TabIndex = 8;
            this.gridInvoice.WrapTitle = false;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "pdf";
            this.saveFileDialog1.Filter = "PDF (*.pdf)|*.pdf";
            this.saveFileDialog1.SupportMultiDottedExtensions = true;
            // 
            // dlgSubscriptionInvoiceProcessIntervals
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 483);
            this.ControlBox = true;
            this.Controls.Add(this.gridInvoice);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgSubscriptionInvoiceProcessIntervals";
            this.SaveSettings = true;
            this.Text = "Fakturace intervalů předplatného";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.gridInvoice, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridInvoice)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
