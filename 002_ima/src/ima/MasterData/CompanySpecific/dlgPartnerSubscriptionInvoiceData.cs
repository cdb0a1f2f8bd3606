/*
 * Shows one partner's subscription data in three linked read-only grids: contracts, the period
 * lines of the current contract, and the intervals of the current line. The grids must load in
 * that order, because LinesGrid filters by grdContracts.CurrentID and IntervalsGrid filters by
 * grdLines.CurrentID. The InChange flag is shared by all reload paths. While it is true, the
 * RowEnter handlers do nothing, so rebinding one grid does not set off a chain of reloads. Setup
 * sets the flag, and the first tick of tmrLoad after Load clears it. Toolbar handlers open child
 * dialogs or run SQL through DBUtils, then reload the grids they affected. The largest handler
 * turns the current period line into a sales invoice inside a transaction, posts it and prints it.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ima.SalesAndPurchase.SubscriptionInvoice;
using ima.MasterData.CompanySpecific.SubscriptionInvoice;
using Utils;
using Utils.Definitions;
using MySql.Data.MySqlClient;
using DatabaseUtils;


namespace ima.MasterData.CompanySpecific
{
    public partial class dlgPartnerSubscriptionInvoiceData : Repository.dlgBase
    {
        /// <summary>
        /// Stays -1 until Setup is called. It filters the contract query and the partner-level
        /// updates and lookups in the delete and invoicing handlers.
        /// </summary>
        public int PartnerID = -1;
        /// <summary>
        /// True while grids are being refilled by code. grdContracts_RowEnter and grdLines_RowEnter
        /// return at once when it is set. Each handler that reloads sets it before the reload and
        /// clears it afterwards.
        /// </summary>
        bool InChange = false;
        /// <summary>
        /// Used only in the Load handler, where it is appended to the translated window title.
        /// </summary>
        public string PartnerName = "";

        /// <summary>
        /// The language object is assigned after InitializeComponent, because the grids and
        /// toolstrips only exist once that call has run.
        /// </summary>
        public dlgPartnerSubscriptionInvoiceData()
        {
            InitializeComponent();
            grdContracts.Language = pLanguageClass.lngMain;
            grdLines.Language = pLanguageClass.lngMain;
            grdIntervals.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStripNew(tsContracts);
            pLanguageClass.lngMain.TranslateOneToolStripNew(tsIntervals);
            pLanguageClass.lngMain.TranslateOneToolStripNew(tsLines);
        }

        /// <summary>
        /// Returns 0 on every path. InChange is left true on purpose so that no row-enter reload
        /// runs before tmrLoad_Tick clears it after the form has loaded.
        /// </summary>
        public int Setup(int partnerID)
        {
            PartnerID = partnerID;
            InChange = true;
            // Passing -1 means no row is relocated, so each grid keeps whatever current row Setup
            // gives it.
            ContractGrid(-1);
            LinesGrid(-1);
            IntervalsGrid(-1);
            return 0;
        }


        /// <summary>
        /// Reloads the contracts of PartnerID, then locates cuid when it is not -1. The button
        /// states are updated even when the query fails; in that case the grid still holds its
        /// previous rows and those rows decide the states.
        /// </summary>
        private void ContractGrid(int cuid)
        {
            // string.Format receives one already concatenated string, so the result is just that
            // string.
            string selectStr = string.Format("select * from partner_subscription_invoice_contract where psi_partner = " + PartnerID);
            TDataSetStruct ds = DBUtils.GetDataSet(selectStr);
            if (ds.BasePackage.Result == 0)
            {
                //Translation
                foreach (DataRow row in ds.dataSet.Tables[0].Rows)
                {
                    // Remarks are translated inside the DataSet before binding, so the grid
                    // displays the translated text while the database keeps the original.
                    row["psi_remarks"] = pLanguageClass.lngMain.TranslateOneValue(row["psi_remarks"].ToString());
                }
                //End Translation
                GridFunctions.GetGridProperties(grdContracts, this.Name);
                grdContracts.Setup(ds.dataSet, "psi_id", GV.gv.UserData.HeadersMultiline);
                // Widths can only be set after grdContracts.Setup has created the columns. If the
                // query ever stops returning psi_remarks or psi_title, the name lookup gives null
                // and this line throws.
                grdContracts.Columns["psi_remarks"].Width = 150;
                grdContracts.Columns["psi_title"].Width = 100;

                // grdContracts.Locate moves the current row, which can raise RowEnter. Callers
                // that pass a real ID set InChange first so that this move does not trigger a
                // second reload.
                if (cuid != -1)
                    grdContracts.Locate("psi_id", cuid);
            }
            else
            {
                FileUtils.WriteInLogIMA("Error in database: " + ds.BasePackage.LogMessage);
            }
            btnAddContract.Enabled = GV.gv.pageRight.canInsert;
            // Edit and Delete need both the matching page right and at least one contract row, so
            // they turn off once the list is empty.
            btnEditContract.Enabled = GV.gv.pageRight.canEdit && (grdContracts.Rows.Count > 0);
            btnDeleteContract.Enabled = GV.gv.pageRight.canDelete && (grdContracts.Rows.Count > 0);
            bool x = grdContracts.Focus();
        }


        /// <summary>
        /// The designer wires both Add and Edit to this handler, and comparing sender selects the
        /// mode. An ID of -1 asks the child dialog for a new record; otherwise the current contract
        /// ID is edited.
        /// </summary>
        private void btnAddContract_Click(object sender, EventArgs e)
        {
            dlgNewPartnerSubscriptionContractData dlgNew = new dlgNewPartnerSubscriptionContractData();
            try
            {
                // SyncGrid is turned off while the child dialog is open and restored in finally,
                // so it is reset even when an exception is thrown.
                SyncGrid = false;
                int id = -1;
                if (sender == btnEditContract)
                {
                    id = grdContracts.CurrentID;
                }
                // A non-zero result from Setup shows the insert error and never opens the dialog.
                int res = dlgNew.Setup(id, PartnerID);
                if (res == 0)
                {
                    DialogResult resultNew = dlgNew.ShowDialog();
                    if (dlgNew.DialogResult == DialogResult.OK)
                    {
                        // With InChange set, locating dlgNew.recID inside ContractGrid does not
                        // fire the RowEnter reload. The lines and intervals are reloaded
                        // explicitly below instead, and the flag is then cleared.
                        InChange = true;
                        ContractGrid(dlgNew.recID);
                        // Passes the line that was current before, so that it becomes current
                        // again if it still appears under the contract that is now selected.
                        LinesGrid(grdLines.CurrentID);
                        IntervalsGrid(-1);
                        InChange = false;
                    }
                }
                else
                {
                    Functions.ShowInsertError();
                }
            }
            catch (Exception ex)
            {
                // The user only sees a generic message; ex.Message goes to the IMA log.
                DialogResult result1 = gf.pMessage("A system error occurred.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("Additional info: " + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                dlgNew.Dispose();
            }
        }

        /// <summary>
        /// Refuses to delete when any visible period line has a non-empty psl_release_header.
        /// btnSalesInvoicing_Click writes the new sales invoice ID into that column, so any
        /// invoiced period blocks the delete.
        /// </summary>
        private void btnDeleteContract_Click(object sender, EventArgs e)
        {
            bool hasRow = false;
            foreach (DataGridViewRow r in grdLines.Rows)
            {
                // A DBNull cell gives "" from ToString, so lines that were never invoiced count as
                // empty.
                if (r.Cells["psl_release_header"].Value.ToString() != "")
                {
                    hasRow = true;
                    break;
                }
            }
            if (hasRow)
            {
                DialogResult resC1 = gf.pMessage("Unable to delete subscription. There are sent intervals.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    // This call runs before BeginTransaction, so it comes first in order, ahead of
                    // the line delete and the remark update that are committed together below.
                    int res = DatabaseUtils.DBUtils.SetRecordAsDeleted("partner_subscription_invoice_contract", "psi_id", "x", "psi_deleted_by", GV.gv.UserData.ID.ToString(), grdContracts.CurrentID);
                    DBUtils.BeginTransaction();
                    DBUtils.RunOneSQLwException("delete from partner_subscription_invoice_line where psl_contract = " + grdContracts.CurrentID, false);

                    // Rows[0] assumes the partner has at least one partner_subscription_invoice
                    // row. Only the first row's remark and ID are read.
                    TDataSetStruct ds = DBUtils.GetDataSet("select ID, psi_remarks from partner_subscription_invoice where psi_partner = " + PartnerID);
                    string remark = ds.dataSet.Tables[0].Rows[0]["psi_remarks"].ToString();
                    // Keeps only the text before the first '~', trimmed, and appends "~" plus the
                    // row ID. For example, "Monthly fee ~ 17" with ID 42 becomes "Monthly fee~42",
                    // and a remark with no '~' simply gets "~42" appended.
                    if (remark.Contains("~"))
                    { 
                        remark = remark.Split('~')[0].Trim();
                    }
                    remark = remark + "~" + ds.dataSet.Tables[0].Rows[0]["ID"].ToString();
                    
                    MySqlCommand cmdUpdate = DBUtils.CommandUpdate();
                    // The remark goes in as a parameter, but the WHERE clause matches every
                    // partner_subscription_invoice row of the partner, not only the row the remark
                    // was read from.
                    cmdUpdate.CommandText = "UPDATE partner_subscription_invoice SET psi_remarks = @rem WHERE psi_partner = " + PartnerID;
                    cmdUpdate.Parameters.Add(DBUtils.GetDBParamString("@rem", remark));
                    // The command is enlisted in DBUtils.dbTransaction so that Commit covers both
                    // the line delete and this update.
                    cmdUpdate.Transaction = DBUtils.dbTransaction;
                    int rows = cmdUpdate.ExecuteNonQuery();

                    DBUtils.Commit();
                    // Reloads with -1, so no contract is relocated after the delete.
                    ContractGrid(-1);
                }
            }
        }

        /// <summary>
        /// All three property handlers open the shared column-property editor and store the
        /// settings under the form's Name, the same key that GetGridProperties reads in
        /// ContractGrid.
        /// </summary>
        private void grdContracts_pOnPropChangeClick(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(grdContracts, this.Name);
        }

        private void grdLines_pOnPropChangeClick(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(grdLines, this.Name);
        }

        private void grdIntervals_pOnPropChangeClick(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(grdIntervals, this.Name);
        }

        /// <summary>
        /// Ignored during programmatic reloads. Otherwise it refreshes the intervals for the newly
        /// entered line and tries to keep the current interval ID.
        /// </summary>
        private void grdLines_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (InChange) return;
            IntervalsGrid(grdIntervals.CurrentID);
        }

        /// <summary>
        /// Also shared by Add and Edit through sender. Without a current period line, the new
        /// interval would have no line to belong to, so the handler returns silently.
        /// </summary>
        private void btnAddInterval_Click(object sender, EventArgs e)
        {
            if (grdLines.Rows.Count == 0)
            {
                return;
            }
            dlgNewPartnerSubscriptionIntervalLine dlgNew = new dlgNewPartnerSubscriptionIntervalLine();
            try
            {
                SyncGrid = false;
                int id = -1;
                if (sender == btnEditInterval)
                {
                    id = grdIntervals.CurrentID;
                }
                // The child dialog gets the interval ID (-1 for new), the current line ID and the
                // current contract ID, in that order.
                int res = dlgNew.Setup(id, grdLines.CurrentID, grdContracts.CurrentID);
                if (res == 0)
                {
                    // The spend place and work number of the current contract are copied into the
                    // child combos only after Setup has succeeded and before the dialog is shown.
                    Functions.SetComboValue(dlgNew.cbxSpendPlace, grdContracts.MyCurrentRow.Cells["psi_spend_place"].Value);
                    Functions.SetComboValue(dlgNew.cbxWorkNumber, grdContracts.MyCurrentRow.Cells["psi_work_number"].Value);
                    DialogResult resultNew = dlgNew.ShowDialog();
                    if (dlgNew.DialogResult == DialogResult.OK)
                    {
                        // The lines are refilled first, because IntervalsGrid queries by
                        // grdLines.CurrentID.
                        InChange = true;
                        LinesGrid(grdLines.CurrentID);
                        IntervalsGrid(-1);
                        InChange = false;
                    }
                }
                else
                {
                    Functions.ShowInsertError();
                }
            }
            catch (Exception ex)
            {
                gf.pMessage("A system error occurred.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("Additional info: " + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                dlgNew.Dispose();
            }
        }

        private void btnDeleteInterval_Click(object sender, EventArgs e)
        {
            // Deletes the current interval with no confirmation prompt in this handler, then
            // reloads without relocating any row.
            int res = DatabaseUtils.DBUtils.DeleteRecord("partner_subscription_invoice_line_interval", "psii_id", grdIntervals.CurrentID, true, true, true);
            IntervalsGrid(-1);
        }

        /// <summary>
        /// Filters by grdLines.CurrentID, so it must run after LinesGrid has set the current line.
        /// Rows come back ordered by start year, then start month.
        /// </summary>
        private void IntervalsGrid(int cuid)
        {
            string selectStr = string.Format(@"select * from 
                        partner_subscription_invoice_interval where psii_contract = {0}
                        order by psii_year_from, psii_month_from", grdLines.CurrentID, GV.gv.UserData.LanguageID);
            TDataSetStruct ds = DBUtils.GetDataSet(selectStr);
            if (ds.BasePackage.Result == 0)
            {
                //Translation
                foreach (DataRow row in ds.dataSet.Tables[0].Rows)
                {
                    // The state name is translated in the DataSet before binding, as the remarks
                    // are in the other grids.
                    row["psii_state_name"] = pLanguageClass.lngMain.TranslateOneValue(row["psii_state_name"].ToString());
                }
                //End Translation
                grdIntervals.Setup(ds.dataSet, "psii_id", GV.gv.UserData.HeadersMultiline);
                if (cuid != -1) grdIntervals.Locate("psii_id", cuid);
            }
            else
            {
                FileUtils.WriteInLogIMA("Error in database: " + ds.BasePackage.LogMessage);
            }
            // Adding needs at least one period line; editing and deleting need at least one
            // interval.
            btnAddInterval.Enabled = GV.gv.pageRight.canInsert && (grdLines.RowCount > 0);
            btnEditInterval.Enabled = GV.gv.pageRight.canEdit && (grdIntervals.Rows.Count > 0);
            btnDeleteInterval.Enabled = GV.gv.pageRight.canDelete && (grdIntervals.Rows.Count > 0);
        }

        private void btnStopChange_Click(object sender, EventArgs e)
        {
            //nothing to do here.
        }

        /// <summary>
        /// Returns without any message when gf.chdbnull is true for the contract's psi_month_locked
        /// or for the line's psl_month. Otherwise it asks for confirmation, deletes the line row
        /// and reloads.
        /// </summary>
        private void btnHidePeriod_Click(object sender, EventArgs e)
        {
            if (gf.chdbnull(grdContracts.MyCurrentRow.Cells["psi_month_locked"].Value)) return;
            if (gf.chdbnull(grdLines.CurrentRow.Cells["psl_month"].Value)) return;
            if (gf.pMessage("Are you sure to hide this period?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
            else
            {
                DBUtils.RunOneSQLwException(string.Format("delete from partner_subscription_invoice_line where psl_id = {0}",
                    grdLines.CurrentID), true);
                // The deleted line's ID is passed to LinesGrid, but that ID no longer exists, so
                // no row is relocated.
                LinesGrid(grdLines.CurrentID);
            }
        }

        /// <summary>
        /// After confirmation, runs the delete and the update for the current contract's lines with
        /// psl_release_date '0' in one transaction. Both statements use the same filter and run in
        /// that order.
        /// </summary>
        private void btnStartChange_Click(object sender, EventArgs e)
        {
            if (gf.pMessage("Are you sure you want to start change?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
            else
            {
                try
                {
                    TTransactionStruct ts = DBUtils.BeginTransaction();
                    DBUtils.RunOneSQLwException(string.Format("delete from partner_subscription_invoice_line where psl_contract = {0} and psl_release_date = '0'", 
                        grdContracts.CurrentID), false);
                    MySql.Data.MySqlClient.MySqlCommand command = DBUtils.CommandUpdate();
                    command.CommandText = string.Format("update partner_subscription_invoice_line set psl_visible = 1 where psl_contract = {0} and psl_release_date = '0'",
                        grdContracts.CurrentID);
                    command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@user", GV.gv.UserData.ID));

                    command.Transaction = DBUtils.dbTransaction;
                    int r = command.ExecuteNonQuery();
                    DBUtils.Commit();
                }
                catch (Exception x)
                {
                    // On any exception the transaction is rolled back and the exception text is
                    // shown. The method then returns without reloading, so the grids keep their
                    // old contents.
                    TBaseStruct tb = DBUtils.Rollback();
                    DialogResult ds = gf.pMessage("Database problem.", MessageBoxButtons.OK, MessageBoxIcon.Warning, x.Message);
                    return;
                }
                // Keeps the current contract and line selected while refreshing both grids. The
                // intervals are not reloaded here.
                ContractGrid(grdContracts.CurrentID);
                LinesGrid(grdLines.CurrentID);
            }
        }

        /// <summary>
        /// When gf.chdbnull is true for psi_month_locked, a warning is shown and nothing changes.
        /// The psl_month check below is the opposite of the one in btnHidePeriod_Click: this
        /// handler goes on only when chdbnull is true for psl_month.
        /// </summary>
        private void btnCancelChange_Click(object sender, EventArgs e)
        {
            if (gf.chdbnull(grdContracts.MyCurrentRow.Cells["psi_month_locked"].Value))
            {
                DialogResult ds = gf.pMessage("Here you can cancel change but only if the month isn't charged yet.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!gf.chdbnull(grdLines.CurrentRow.Cells["psl_month"].Value)) return;

            if (gf.pMessage("Are you sure to cancel change for this period?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
            else
            {
                // Sets psl_visible = 0 for this single line instead of deleting it, then reloads
                // and keeps the same line current.
                DBUtils.RunOneSQLwException(string.Format("update partner_subscription_invoice_line set psl_visible = 0 where psl_id = {0}",
                    grdLines.CurrentID), true);
                LinesGrid(grdLines.CurrentID);
            }
        }

        /// <summary>
        /// Builds, posts and prints a single sales invoice for the current period line. It needs at
        /// least one line and one interval, and gf.chdbnull must be true for both psl_visible and
        /// psl_month, or it returns silently.
        /// </summary>
        private void btnSalesInvoicing_Click(object sender, EventArgs e)
        {
            if (grdLines.Rows.Count == 0)
            {
                return;
            }
            if (grdIntervals.Rows.Count == 0)
            {
                return;
            }

            if (!gf.chdbnull(grdLines.MyCurrentRow.Cells["psl_visible"].Value)) return;


            if (!gf.chdbnull(grdLines.MyCurrentRow.Cells["psl_month"].Value)) return;

            dlgSubscriptionInvoicing newSubsc = new dlgSubscriptionInvoicing();
            // The invoice dialog runs in single-invoice mode without its own date checks. The
            // invoice date, frequency and payment-timing controls are disabled, so their values
            // come only from the contract and line set below.
            newSubsc.isOnlyOneInvoice = true;
            newSubsc.makeDateValidation = false;
            newSubsc.dtpd_sir_date_invoiced.Enabled = false;
            newSubsc.cbxFerquency.Enabled = false;
            newSubsc.rbPaymentAfter.Enabled = false;
            newSubsc.rbPaymentInAdvance.Enabled = false;
            
            int iStat = newSubsc.Setup(-1);

            // psi_payment_frequency is used directly as the combo index: 0 monthly, 1 quarterly, 2
            // half-yearly, 3 yearly, matching the switches further down. A missing value gives -1,
            // which leaves no item selected.
            newSubsc.cbxFerquency.SelectedIndex = FinFunc.GetObjValInt(grdContracts.MyCurrentRow.Cells["psi_payment_frequency"].Value, -1);
            newSubsc.rbPaymentInAdvance.Checked = gf.chdbnull(grdContracts.MyCurrentRow.Cells["psi_payment_by_advance"].Value);
            newSubsc.rbPaymentAfter.Checked = !newSubsc.rbPaymentInAdvance.Checked;
            Functions.SetComboValue(newSubsc.cbxPaymentCode, FinFunc.GetObjValInt(grdLines.MyCurrentRow.Cells["psl_payment_code"].Value, -1));
            Functions.SetComboValue(newSubsc.cbxPayTerms, FinFunc.GetObjValInt(grdLines.MyCurrentRow.Cells["psl_dd"].Value, -1));
            // Dates travel as int values converted with gf.IntToDate and gf.DateToInt. Both the
            // document date and the invoiced date start from psl_date.
            newSubsc.dtpDocDate.Value = FinFunc.GetObjValInt(grdLines.MyCurrentRow.Cells["psl_date"].Value, -1);
            newSubsc.dtpd_sir_date_invoiced.Value = FinFunc.GetObjValInt(grdLines.MyCurrentRow.Cells["psl_date"].Value, -1);
            newSubsc.ShowDialog();
            if (newSubsc.DialogResult == DialogResult.OK)
            {
                // Cancelling the future-date alert returns before any database work has started.
                if (gf.IntToDate(newSubsc.dtpDocDate.Value) > Functions.ServerDate().date)
                {
                    dlgSalesInvoiceAlertForFutureDate futDate = new dlgSalesInvoiceAlertForFutureDate();
                    futDate.ShowDialog();
                    if (futDate.DialogResult == DialogResult.Cancel)
                    {
                        futDate.Dispose();
                        return;
                    }
                    futDate.Dispose();
                }
                int procID = -1;
                // Because of the GROUP BY, each row holds one invoice's minimum processor ID, and
                // only the first row is read. When there are no rows or the value cannot be
                // converted, the empty catch leaves procID at -1.
                TDataSetStruct pds = DBUtils.GetDataSet("select min(si_processor_id) as mi from sales_invoice where si_processor_done = 0 " +
                    "and si_processor_id != -1 group by si_id");
                try
                {
                    procID = Convert.ToInt32(pds.dataSet.Tables[0].Rows[0]["mi"]);
                }
                catch { }
                // Fallback payment term in days, used only when the partner's own term comes out
                // as 0. It stays 0 if the setting is -1 or the lookup fails.
                int termInDays = 0;
                if (SettingsFromDB.Sett_PaytermForSubscriptionInvoice != -1)
                {
                    TDataSetStruct ds1 = DBUtils.GetDataSet("select abbreviation from pay_terms where id = " + SettingsFromDB.Sett_PaytermForSubscriptionInvoice);
                    try
                    {
                        termInDays = Formulas.IntrepretDateAdditionFormula(ds1.dataSet.Tables[0].Rows[0]["abbreviation"].ToString()).days;
                    }
                    catch { }
                }
                // Kept in a local so that every later read uses the same line, even after the grid
                // is reloaded.
                DataGridViewRow rowI = grdLines.MyCurrentRow;
                // The outer finally calls Rollback on every exit: the early returns, the error
                // paths, and after a successful Commit.
                try
                {
                    try
                    {
                        if (!gf.chdbnull(rowI.Cells["psl_visible"].Value)) return;

                        // Non-admins cannot date an invoice earlier than psi_hide_data_befor,
                        // which is read from the first row of partner_subscription_invoice with no
                        // partner filter.
                        if (!GV.gv.UserData.isAdmin)
                        {
                            TDataSetStruct ds = DBUtils.GetDataSet("select psi_hide_data_befor from partner_subscription_invoice");
                            if (ds.BasePackage.Result == 0)
                            {
                                if (FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0]["psi_hide_data_befor"], -1) > newSubsc.dtpDocDate.Value)
                                {
                                    DialogResult resC1 = gf.pMessage("Invoice date should not be before last installment charge for this contract.",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                            }
                        }


                        // From here until Commit, the header insert, the line copies, the status
                        // update and the first posting share one transaction.
                        TTransactionStruct tst = DBUtils.BeginTransaction();
                        SubscriptionInvoiceFunctions.SetLineStatus(
                            FinFunc.GetObjValInt(rowI.Cells["psl_id"].Value, -1), "", "");

                        // Example: with the setting on, contract ID 15 and a place remark "Hall
                        // 2", the remark becomes "C: 15", a newline, "Place of instalation: ", a
                        // newline, then "Hall 2". With the setting off, it is just "Hall 2" with
                        // no heading.
                        string remark = "";
                        if (SettingsFromDB.Sett_InsertContractNoInSibscrInvoiceComment)
                            remark = "C: " + grdContracts.MyCurrentRow.Cells["ID"].Value.ToString();
                        string remark2 = SubscriptionInvoiceFunctions.RemarkForPlace(PartnerID, grdContracts.CurrentID);
                        if (remark2 != "")
                        {
                            if (remark != "")
                                remark = remark + Environment.NewLine + "Place of instalation: " + Environment.NewLine;
                            remark = remark + remark2;
                        }



                        MySqlCommand c1 = DBUtils.CommandInsert();
                        c1.CommandText = @"insert into sales_invoice 
                        (si_user, si_constr_user, si_partner, si_object, si_company, si_location, si_processor_id, 
                        si_constr_phase, si_project, si_document) VALUES
                        (@u, @cu, @p, @obj, @cmp, @loc, @ppp, @cph, @prj, @dc)";
                        c1.Parameters.Clear();

                        Contact.ReturnedAddress ra = Contact.GetAddress(
                            FinFunc.GetObjValInt(rowI.Cells["psl_delivery_address"].Value, -1));
                        Contact.ReturnedAddress ba = Contact.GetAddress(
                            FinFunc.GetObjValInt(rowI.Cells["psl_invoicing_address"].Value, -1));
                        // True only when the line has an invoicing address ID other than -1. This
                        // picks which pair of address values is bound below.
                        bool addrB = FinFunc.GetObjValInt(rowI.Cells["psl_invoicing_address"].Value, -1) != -1;

                        long tik1 = DateTime.Now.Ticks;
                        byte[] cty = BitConverter.GetBytes(tik1);
                        // The document number is generated first, and its control suffix is
                        // computed from that number and then appended to it.
                        string cdoc = ima.SalesAndPurchase.SubscriptionInvoice.InvoiceOrderNumber.GetNewNumber();

                        cdoc += ima.SalesAndPurchase.SubscriptionInvoice.InvoiceOrderNumber.GetControlSuffix(cdoc);

                        //for invoice footer
                        string FooterText = "";
                        // Footer text is looked up only when a footer with an ID above 0 is
                        // selected; otherwise it stays "".
                        if (Functions.ComboSelValue(newSubsc.cbxInvoiceFooter) > 0)
                        {
                            FooterText = FinFunc.GetInvoiceFooter(Functions.ComboSelValue(newSubsc.cbxInvoiceFooter));
                        }

                        MySqlParameter pCy = c1.Parameters.Add(DBUtils.GetDBParamString("@cy", cdoc));
                        MySqlParameter pCmp = c1.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@cmp", grdLines.CurrentID));
                        c1.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@invFoot", Functions.ComboSelValue(newSubsc.cbxInvoiceFooter)));
                        c1.Parameters.Add(DBUtils.GetDBParamString("@fotText", FooterText));
                        c1.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@loc", -1));

                        c1.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@p", PartnerID));

                        // With no separate invoicing address, the delivery address is formatted on
                        // its own and the invoicing slot gets "" and -1. Otherwise both addresses
                        // are bound, with the delivery address formatted using
                        // FormatAddressWithSpaces.
                        if (!addrB)
                        {
                            MySqlParameter pDa = c1.Parameters.Add(DBUtils.GetDBParamString("@da", Contact.FormatAddress(ra, false)));
                            MySqlParameter pDair = c1.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@dair", rowI.Cells["psl_delivery_address"].Value));
                            MySqlParameter pDat = c1.Parameters.Add(DBUtils.GetDBParamString("@dat", ""));
                            MySqlParameter pDa2 = c1.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@da2", -1));
                        }
                        else
                        {
                            MySqlParameter pDa = c1.Parameters.Add(DBUtils.GetDBParamString("@da", Contact.FormatAddressWithSpaces(ra, false, true)));
                            MySqlParameter pDair = c1.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@dair", rowI.Cells["psl_delivery_address"].Value));
                            MySqlParameter pDat = c1.Parameters.Add(DBUtils.GetDBParamString("@dat", Contact.FormatAddress(ba, false)));
                            MySqlParameter pDa2 = c1.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@da2", rowI.Cells["psl_invoicing_address"].Value));
                        }

                        c1.Parameters.Add(DBUtils.GetDBParamDate("@dat2", newSubsc.dtpPosting.Value));

                        MySqlParameter pOpk = c1.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@opk", Functions.ComboSelValue(newSubsc.cbxPaymentCode)));

                        // The term chosen in the dialog wins. Otherwise the partner's default term
                        // from partners_ext is used, and Rows[0] there assumes a partners_ext row
                        // exists for PartnerID. If that term comes to 0, termInDays is used; for
                        // example, a partner term of 0 and a configured term of 30 give 30.
                        int PayTermInDays = 0;
                        if (Functions.ComboSelValue(newSubsc.cbxPayTerms) != -1)
                        {
                            PayTermInDays = Formulas.IntrepretDateAdditionFormula(Functions.GetOneColFromCombo(newSubsc.cbxPayTerms, "abbreviation", "id")).days;
                        }
                        else
                        {
                            TDataSetStruct ds = DBUtils.GetDataSet(string.Format("select pt.abbreviation from partners_ext join pay_terms pt on partners_ext.pterms = pt.id where partners_ext.id = {0}", PartnerID));
                            PayTermInDays = Formulas.IntrepretDateAdditionFormula(ds.dataSet.Tables[0].Rows[0]["abbreviation"].ToString()).days;
                            if (PayTermInDays == 0) PayTermInDays = termInDays;
                        }
                        // The due date counts from the posting date when SettMain_DueDateCalcFrom
                        // is 0, and from the document date otherwise. If the base date is -1,
                        // datePaym stays -1. For example, a posting date of the 1st with a 30-day
                        // term gives a due date 30 days later.
                        int datePaym = -1;
                        if (SettingsFromDB.SettMain_DueDateCalcFrom == 0)
                        {
                            if (newSubsc.dtpPosting.Value != -1)
                                datePaym = gf.DateToInt(gf.IntToDate(newSubsc.dtpPosting.Value).AddDays(PayTermInDays));
                        }
                        else
                        {
                            if (newSubsc.dtpDocDate.Value != -1)
                                datePaym = gf.DateToInt(gf.IntToDate(newSubsc.dtpDocDate.Value).AddDays(PayTermInDays));
                        }
                        MySqlParameter pPd = c1.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@pd", datePaym));
                        MySqlParameter pCcr = c1.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ccr", rowI.Cells["psl_currency"].Value));
                        MySqlParameter pCfr = c1.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@cfr", -1));

                        MySqlParameter pRt = c1.Parameters.Add(DBUtils.GetDBParameter("@rt", DbType.Object, DBNull.Value));
                        MySqlParameter pRta = c1.Parameters.Add(DBUtils.GetDBParamDecimal("@rta", rowI.Cells["psl_exchange_rate"].Value));
                        MySqlParameter pRta2 = c1.Parameters.Add(DBUtils.GetDBParamDecimal("@rta3", rowI.Cells["psl_exchange_rate"].Value));
                        MySqlParameter pRtb = c1.Parameters.Add(DBUtils.GetDBParamDecimal("@rtb", rowI.Cells["psl_exchange_rate_invoicing"].Value));
                        MySqlParameter pRtdbA = c1.Parameters.Add(DBUtils.GetDBParamDecimal("@rtdbA", rowI.Cells["psl_exchange_rate_invoicing"].Value));
                        c1.Parameters.Add(DBUtils.GetDBParamDecimal("@rtdbA1", rowI.Cells["psl_exchange_rate_invoicing"].Value));
                        MySqlParameter pRtdbA2 = c1.Parameters.Add(DBUtils.GetDBParamDecimal("@rtdbA2", rowI.Cells["psl_exchange_rate_invoicing"].Value));
                        MySqlParameter pRtc = c1.Parameters.Add(DBUtils.GetDBParamDecimal("@rtc", rowI.Cells["psl_exchange_rate_group"].Value));
                        c1.Parameters.Add(DBUtils.GetDBParamDecimal("@rtc2", rowI.Cells["psl_exchange_rate_group"].Value));

                        c1.Parameters.Add(DBUtils.GetDBParamString("@ppr", remark));
                        c1.Parameters.Add(DBUtils.GetDBParamString("@upv", rowI.Cells["psl_confirmed_by"].Value.ToString()));

                        MySqlParameter pDoc = c1.Parameters.Add(DBUtils.GetDBParamDate("@doc", newSubsc.dtpDocDate.Value));
                        MySqlParameter pRcr = c1.Parameters.Add(DBUtils.GetDBParamString("@rcr", grdContracts.MyCurrentRow.Cells["psi_our_responsible"].Value.ToString()));

                        MySqlParameter pPtrm = c1.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@pt", Functions.ComboSelValue(newSubsc.cbxPayTerms)));
                        MySqlParameter pAP = c1.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ac", procID));

                        c1.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ppp", GV.gv.UserData.ID));

                        MySqlParameter pCrd = c1.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@crd", GV.gv.UserData.ID));
                        c1.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ph", rowI.Cells["psl_phase"].Value));


                        // Paying in advance uses the document date. Otherwise the window runs from
                        // the posting date dT to dT plus 1, 3, 6 or 12 months according to the
                        // frequency index. A due date inside that window gives the document date,
                        // and any other due date is used as it is. With quarterly billing posted
                        // on 1 March, the window ends on 1 June, so a due date of 31 March gives
                        // the document date. A due date of -1 is below dT, so d1 becomes -1. An
                        // index outside 0 to 3 leaves dTToAdd at -1, so d1 becomes datePaym.
                        int d1 = -1;
                        if (newSubsc.rbPaymentInAdvance.Checked) d1 = newSubsc.dtpDocDate.Value;
                        else
                        {
                            int dT = newSubsc.dtpPosting.Value;
                            int dTToAdd = -1;
                            switch (newSubsc.cbxFerquency.SelectedIndex)
                            {
                                case 0:
                                    dTToAdd = gf.DateToInt(gf.IntToDate(dT).AddMonths(1));
                                    break;
                                case 1:
                                    dTToAdd = gf.DateToInt(gf.IntToDate(dT).AddMonths(3));
                                    break;
                                case 2:
                                    dTToAdd = gf.DateToInt(gf.IntToDate(dT).AddMonths(6));
                                    break;
                                case 3:
                                    dTToAdd = gf.DateToInt(gf.IntToDate(dT).AddMonths(12));
                                    break;
                            }
                            if (datePaym >= dT && datePaym <= dTToAdd) d1 = newSubsc.dtpDocDate.Value; else d1 = datePaym;
                        }
                        MySqlParameter pd1 = c1.Parameters.Add(DBUtils.GetDBParamDate("@d1", d1));

                        // True when the posting date and d1 fall in different calendar months,
                        // comparing both month and year.
                        c1.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("@attA", gf.IntToDate(newSubsc.dtpPosting.Value).Month != gf.IntToDate(d1).Month ||
                            (gf.IntToDate(newSubsc.dtpPosting.Value).Year != gf.IntToDate(d1).Year)));

                        c1.Transaction = DBUtils.dbTransaction;
                        int rowss = c1.ExecuteNonQuery();

                        int siiD = DatabaseUtils.DBUtils.ReturnPK("sales_invoice", "si_id");

                        // Writing the new invoice ID into psl_release_header is what later blocks
                        // btnDeleteContract_Click for this contract.
                        DatabaseUtils.DBUtils.RunOneSQLwException(string.Format("update partner_subscription_invoice_line set psl_release_header = {0} where psl_id = {1}",
                            siiD, FinFunc.GetObjValInt(rowI.Cells["psl_id"].Value, -1)), false);
                        
                        // Period text built from the contract's frequency and the posting date. It
                        // is appended to the remark of each copied row unless gf.chdbnull is true
                        // for that row's sir_no_period_remark.
                        string remark1 = SubscriptionInvoiceFunctions.BuildRemark(FinFunc.GetObjValInt(grdContracts.MyCurrentRow.Cells["psi_payment_frequency"].Value, -1), newSubsc.dtpPosting.Value);

                        // The source rows are sales_invoice_line records whose sir_header equals
                        // the period line's psl_id. Each one is copied below under the new header
                        // siiD.
                        TDataSetStruct ds1 = DBUtils.GetDataSet("select * from sales_invoice_line where sir_header = " +
                            FinFunc.GetObjValInt(rowI.Cells["psl_id"].Value, -1));
                        
                        c1.CommandText = @"insert into sales_invoice_line 
                        (sir_header, sir_bank, sir_description, sir_remark, sir_unit, sir_quantity, sir_price, sir_priceInSCur, 
                        sir_discount, sir_amount, sir_amount_icur, sir_amount_scur, sir_amount_gcur, sir_vat_rate, sir_vat_amount, 
                        sir_company, sir_booking_dim3, sir_booking_dim1, sir_booking_dim2, sir_vat_icur, sir_vat_scur, 
                        sir_booking_wp, sir_booking_rp, sir_wp_prj, sir_article) VALUES
                        (@sir_header, @sir_bank, @sir_description, @sir_remark, @sir_unit, @sir_quantity, @sir_price, @sir_priceInSCur, 
                        @sir_discount, @sir_amount, @sir_amount_icur, @sir_amount_scur, @sir_amount_gcur, @sir_vat_rate, @sir_vat_amount, 
                        @sir_company, @sir_booking_dim3, @sir_booking_dim1, @sir_booking_dim2, @sir_vat_icur, @sir_vat_scur, 
                        @sir_booking_wp, @sir_booking_rp, @sir_wp_prj, @sir_article)";

                        foreach (DataRow row in ds1.dataSet.Tables[0].Rows)
                        {
                            // The same command object is reused for every row, so its parameters
                            // are cleared and bound again on each pass.
                            c1.Parameters.Clear();
                            MySqlParameter pv3 = c1.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@sir_header", siiD));
                            MySqlParameter pv4 = c1.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@sir_bank", row["psii_id"]));
                            MySqlParameter pv5 = c1.Parameters.Add(DBUtils.GetDBParamString("@sir_description", row["sir_description"]));
                            if (gf.chdbnull(row["sir_no_period_remark"]))
                                c1.Parameters.Add(DBUtils.GetDBParamString("@sir_remark", row["sir_remark"]));
                            else
                            {
                                MySqlParameter pv6 = c1.Parameters.Add(DBUtils.GetDBParamString("@sir_remark", row["sir_remark"].ToString() + Environment.NewLine + remark1));
                            }

                            MySqlParameter pv7 = c1.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@sir_unit", row["sir_unit"]));
                            MySqlParameter pv8 = c1.Parameters.Add(DBUtils.GetDBParamDecimal("@sir_quantity", row["sir_quantity"]));

                            c1.Parameters.Add(DBUtils.GetDBParamDecimal("@sir_price", row["sir_price"]));
                            c1.Parameters.Add(DBUtils.GetDBParamDecimal("@sir_priceInSCur", row["sir_priceInSCur"]));

                            MySqlParameter pv9 = c1.Parameters.Add(DBUtils.GetDBParamDecimal("@sir_discount", row["sir_discount"]));
                            MySqlParameter pv10 = c1.Parameters.Add(DBUtils.GetDBParamDecimal("@sir_amount", row["sir_amount"]));

                            MySqlParameter pva10 = c1.Parameters.Add(DBUtils.GetDBParamDecimal("@sir_amount_icur", row["sir_amount_icur"]));
                            MySqlParameter pva11 = c1.Parameters.Add(DBUtils.GetDBParamDecimal("@sir_amount_scur", row["sir_amount_scur"]));
                            MySqlParameter pva12 = c1.Parameters.Add(DBUtils.GetDBParamDecimal("@sir_amount_gcur", row["sir_amount_gcur"]));
                            MySqlParameter pva13 = c1.Parameters.Add(DBUtils.GetDBParamDecimal("@sir_vat_rate", row["sir_vat_rate"]));
                            MySqlParameter pva14 = c1.Parameters.Add(DBUtils.GetDBParamDecimal("@sir_vat_amount", row["sir_vat_amount"]));

                            c1.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@sir_company", row["sir_company"]));
                            MySqlParameter pv2 = c1.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@sir_booking_dim3", row["sir_booking_dim3"]));
                            MySqlParameter pv13 = c1.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@sir_booking_dim1", row["sir_booking_dim1"]));
                            MySqlParameter pv14 = c1.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@sir_booking_dim2", row["sir_booking_dim2"]));
                            MySqlParameter pva15 = c1.Parameters.Add(DBUtils.GetDBParamDecimal("@sir_vat_icur", row["sir_vat_icur"]));
                            MySqlParameter pva16 = c1.Parameters.Add(DBUtils.GetDBParamDecimal("@sir_vat_scur", row["sir_vat_scur"]));

                            MySqlParameter pva1 = c1.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@sir_booking_wp", row["sir_booking_wp"]));
                            MySqlParameter pva2 = c1.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@sir_booking_rp", row["sir_booking_rp"]));
                            MySqlParameter pva3 = c1.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@sir_wp_prj", row["sir_wp_prj"]));
                            MySqlParameter pva4 = c1.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@sir_article", row["sir_article"]));

                            c1.Transaction = DBUtils.dbTransaction;

                            int r2 = c1.ExecuteNonQuery();

                            int lineI = DatabaseUtils.DBUtils.ReturnPK("sales_invoice_line", "sir_id");

                            // The new sir_id is stored on the interval whose ID is read from the
                            // source row's remarks column. A missing value gives -1, which matches
                            // no interval.
                            DatabaseUtils.DBUtils.RunOneSQLwException(string.Format(
                            "update partner_subscription_invoice_line_interval set psii_release_row = {0} where psii_id = {1}",
                            lineI, FinFunc.GetObjValInt(row["remarks"], -1)), false);

                        }

                        // The first PostSalesInvoice call passes true. Any result other than
                        // success or NothingToPost rolls back the whole invoice and stores the
                        // translated user message as the line status.
                        ErrorMessage err1 = SalesInvoicePosting.PostSalesInvoice(siiD, true);
                        if (!(err1.BaseResult.Result == 0 || err1.NothingToPost))
                        {
                            TBaseStruct tbErr = DBUtils.Rollback();
                            SubscriptionInvoiceFunctions.SetLineStatus(
                                FinFunc.GetObjValInt(rowI.Cells["psl_id"].Value, -1), gf.tr(err1.BaseResult.UserMessage), "");
                            return;
                        }
                        // If the after-update step fails, the invoice is also rolled back, and its
                        // log message becomes the line status.
                        TBaseStruct tbAfter = Trigers.AfterUpdateSalesInvoice(siiD, false);
                        if (tbAfter.Result != 0)
                        {
                            TBaseStruct tbErr = DBUtils.Rollback();
                            SubscriptionInvoiceFunctions.SetLineStatus(
                                FinFunc.GetObjValInt(rowI.Cells["psl_id"].Value, -1), tbAfter.LogMessage, "");
                            return;
                        }
                        DBUtils.Commit();

                        // After the commit, a second PostSalesInvoice call with false runs in a
                        // new transaction, but only when the first call had something to post. On
                        // failure, the status message is committed and the invoice already saved
                        // stays in place.
                        if (!err1.NothingToPost)
                        {
                            tst = DBUtils.BeginTransaction();
                            err1 = SalesInvoicePosting.PostSalesInvoice(siiD, false);
                            if (!(err1.BaseResult.Result == 0 || err1.NothingToPost))
                            {
                                SubscriptionInvoiceFunctions.SetLineStatus(
                                    FinFunc.GetObjValInt(rowI.Cells["psl_id"].Value, -1), gf.tr(err1.BaseResult.UserMessage), "");
                                DBUtils.Commit();
                                return;
                            }
                            DBUtils.Commit();
                        }

                        // Printing and the grid refresh happen only when every step above has
                        // succeeded.
                        PrintReports.PrintSalesInvoice(siiD, false, false, false, false, Control.ModifierKeys, false, true, false);

                        LinesGrid(grdLines.CurrentID);
                    }
                    catch (Exception x)
                    {
                        // Any exception rolls back the open transaction and stores the exception
                        // text as the status of the period line.
                        TBaseStruct tb = DBUtils.Rollback();
                        SubscriptionInvoiceFunctions.SetLineStatus(
                            FinFunc.GetObjValInt(rowI.Cells["psl_id"].Value, -1), x.Message, "");
                    }
                }
                finally
                {
                    TBaseStruct tb = DBUtils.Rollback();
                }
            }
        }

        /// <summary>
        /// The intervals dialog works on the current contract. Only the lines grid is refreshed
        /// after OK.
        /// </summary>
        private void btnAddIntervals_Click(object sender, EventArgs e)
        {
            dlgAddIntervals dlgIntervalsAdd = new dlgAddIntervals();
            dlgIntervalsAdd.contract_id = grdContracts.CurrentID;
            DialogResult res = dlgIntervalsAdd.ShowDialog();
            if (dlgIntervalsAdd.DialogResult == DialogResult.OK) LinesGrid(grdLines.CurrentID);
        }

        private void btnLineObservations_Click(object sender, EventArgs e)
        {
            dlgPartnerSubscriptionObservation dlgObs = new dlgPartnerSubscriptionObservation();
            // The observation dialog is told the table, the observation column, the key column and
            // the current line ID. The contract handler below passes the same four values for
            // contracts.
            dlgObs.Setup("partner_subscription_invoice_line", "psl_observation", "psl_id", grdLines.CurrentID);
            DialogResult rBv = dlgObs.ShowDialog();
            dlgObs.Dispose();
        }

        private void btnContractObservations_Click(object sender, EventArgs e)
        {
            dlgPartnerSubscriptionObservation dlgObs = new dlgPartnerSubscriptionObservation();
            dlgObs.Setup("partner_subscription_invoice_contract", "psi_observation", "psi_id", grdContracts.CurrentID);
            dlgObs.ShowDialog();
            dlgObs.Dispose();
        }

        /// <summary>
        /// Loads the current contract's lines from the v_partner_subscription_invoice_line view and
        /// fills psl_period in memory only. Unlike the other loaders, it leaves the toolbar buttons
        /// untouched.
        /// </summary>
        private void LinesGrid(int cuid)
        {
            string selectStr = string.Format("select * from v_partner_subscription_invoice_line where psl_contract = " + grdContracts.CurrentID);
            TDataSetStruct ds = DBUtils.GetDataSet(selectStr);
            if (ds.BasePackage.Result == 0)
            {
                //Translation
                foreach (DataRow row in ds.dataSet.Tables[0].Rows)
                {
                    row["psl_remarks"] = pLanguageClass.lngMain.TranslateOneValue(row["psl_remarks"].ToString());
                    int months = 0;
                    // The frequency index becomes a number of months: 0 gives 1, 1 gives 3, 2
                    // gives 6, 3 gives 12. Any other value leaves 0.
                    switch (FinFunc.GetObjValInt(row["psi_payment_frequency"], -1))
                    {
                        case 0:
                            months = 1;
                            break;
                        case 1:
                            months = 3;
                            break;
                        case 2:
                            months = 6;
                            break;
                        case 3:
                            months = 12;
                            break;
                    }
                    // The period runs from the first of psl_date's month to the day before that
                    // date plus the chosen months. A mid-March date with quarterly billing shows 1
                    // March to 31 May. With 0 months, the end falls on the last day of the
                    // previous month, before the start.
                    DateTime dt = gf.IntToDate(FinFunc.GetObjValInt(row["psl_date"], -1));
                    DateTime periodStart = new DateTime(dt.Year, dt.Month, 1);
                    row["psl_period"] = periodStart.ToShortDateString() + " - " + periodStart.AddMonths(months).AddDays(-1).ToShortDateString();
                }
                //End Translation
                grdLines.Setup(ds.dataSet, "psl_id", GV.gv.UserData.HeadersMultiline);
                // The columns exist only after grdLines.Setup. psl_date fills the spare width, and
                // year and month get fixed widths.
                grdLines.Columns["psl_date"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                grdLines.Columns["psl_year"].Width = 75;
                grdLines.Columns["psl_month"].Width = 70;

                if (cuid != -1)
                    grdLines.Locate("psl_id", cuid);
            }
            else
            {
                FileUtils.WriteInLogIMA("Error in database: " + ds.BasePackage.LogMessage);
            }
        }

        /// <summary>
        /// Fires only once, because it turns itself off first. Clearing InChange here means
        /// row-enter reloads start only after the form has loaded and this first tick has run.
        /// </summary>
        private void tmrLoad_Tick(object sender, EventArgs e)
        {
            tmrLoad.Enabled = false;
            InChange = false;
        }

        /// <summary>
        /// Starting the timer here ties the release of InChange to the form's load. The title is
        /// the translated word followed by PartnerName.
        /// </summary>
        private void dlgPartnerSubscriptionInvoiceData_Load(object sender, EventArgs e)
        {
            tmrLoad.Enabled = true;
            this.Text = pLanguageClass.lngMain.TranslateOneValue("Subscription") + " - " + PartnerName;
        }

        /// <summary>
        /// Entering a contract row refreshes its lines, keeping the previous line ID if it is
        /// present, and then the intervals. InChange is set around both calls, so the RowEnter
        /// raised while the lines grid rebinds does not reload the intervals a second time.
        /// </summary>
        private void grdContracts_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (InChange) return;
            InChange = true;
            LinesGrid(grdLines.CurrentID);
            IntervalsGrid(-1);
            InChange = false;
        }
    }
}
