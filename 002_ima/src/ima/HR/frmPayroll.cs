/*
 * Shows employees' yearly files in a left grid and, for the row selected there, their payroll
 * entries in a right grid. setup loads the left grid from SQL built from the filter checkboxes and
 * then calls setupSub, which loads the right grid for the current yearly file. The _locked flag
 * keeps grdYearFiles_RowEnter from calling setupSub while the left grid is being rebuilt. Toolbar
 * buttons, double-clicks and F-keys open edit dialogs and reload the affected grid when they
 * close. List creation and payroll cancellation run their database writes inside a DBUtils
 * transaction that is either committed or rolled back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DatabaseUtils;
using MySql.Data.MySqlClient;
using pCommon;
using pComponents;
using Utils;

namespace ima.HR
{
    /// <summary>
    /// Child window built on Repository.frmChildBase; imlGridMenu and grs, used in
    /// InitializeComponent, are not declared here.
    /// </summary>
    public class frmPayroll : Repository.frmChildBase
    {
        #region ====================== Components ==========================
        /// <summary>
        /// Designer container; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private pPanel pnlTop;
        private pPanel pnlTopLine1;
        private pPanel pnlTopLine2;
        private pPanel pnlMain;
        private pPanel pnlLeft;
        private pPanel pnlRight;
        /// <summary>
        /// Collapsible filter area holding the two checkboxes and the column/value filter controls.
        /// </summary>
        private pCollapsePanel cpFilter;
        private pCheckBox chkShowAll;
        private pPanel pnlSpacer;
        private pCheckBox chkNotPayrolled;
        /// <summary>
        /// Left grid of yearly files, keyed by pLanguageClass.IDmenu; its selection drives the
        /// right grid.
        /// </summary>
        private pDBGridViewSpecial_Ima2 grdYearFiles;
        /// <summary>
        /// Right grid of payroll rows for the current yearly file, keyed by the "enterprise" column
        /// in both Setup and Locate.
        /// </summary>
        private pDBGridViewSpecial_Ima2 grdPayrolls;
        private pLabel lblFilterValue;
        private pLabel lblFilterColumn;
        private pTextBox txtFilterValue;
        private pComboBox cbFilterColumn;
        private pToolStrip tsPayrolls;
        private ToolStripButton btnNewPayroll;
        private ToolStripButton btnEditPayroll;
        private ToolStripButton btnDeletePayroll;
        private ToolStripButton btnRefreshPayrolls;
        private ToolStripSeparator tsSeparator1;
        private pToolStrip tsYearFiles;
        private ToolStripButton btnEditWorkRelation;
        private ToolStripButton btnDelete;
        private ToolStripSeparator tsSeparator2;
        private ToolStripButton btnRefresh;
        private Splitter splitter;
        private ToolStripButton btnEditEmployee;
        private ToolStripSeparator tsSeparator3;
        private ToolStripButton btnPayrollAccounting;
        private ToolStripButton btnCreateLists;
        private ToolStripButton btnCancelPayroll;
        private ToolStripButton btnNewPartialPayroll;
        private Panel pnlInfo;
        private pLabel lblInfo;
        #endregion

        /// <summary>
        /// True only while setup rebuilds grdYearFiles; setupSub and grdYearFiles_RowEnter do
        /// nothing while it is set.
        /// </summary>
        private bool _locked = false;

        /// <summary>
        /// Languages are assigned after InitializeComponent because the designer sets both grids'
        /// Language to null.
        /// </summary>
        public frmPayroll()
        {
            InitializeComponent();

            grdYearFiles.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStripNew(tsYearFiles);
            pLanguageClass.lngMain.TranslateOneToolStripNew(tsPayrolls);
            grdPayrolls.Language = pLanguageClass.lngMain;
            // Overrides the designer's MultiSelect = false, so several yearly files can be
            // selected; grdYearFiles_SelectionChanged then disables the single-row buttons.
            grdYearFiles.MultiSelect = true;

            // The cancel-payroll button depends only on the user's IsPayrollMaker flag and is not
            // touched by any selection handler.
            btnCancelPayroll.Enabled = GV.gv.UserData.IsPayrollMaker;
        }

        #region ------------ form load + function ---------- udalosti najvyssej urovne

        /// <summary>
        /// year_NewRecordID is the yearly-file ID to reselect after the reload, or -1 to keep the
        /// grid's default position.
        /// </summary>
        private void setup(int year_NewRecordID)
        {
            // Must be set before the grid is rebuilt and cleared only once it is filled, just
            // before setupSub. Otherwise grdYearFiles_RowEnter would call setupSub while the data
            // is half-loaded.
            _locked = true;

            // With chkShowAll unchecked WHERE.SubPayroll narrows the rows; chkNotPayrolled swaps
            // the sub-query fragment. Neither checkbox has a change handler, so a new state
            // applies only on the next setup, for example through Refresh or F2.
            string strWhere = "";
            string subPayroll = SQLConst.SubPayrollInformations;
            if (!chkShowAll.Checked)
                strWhere = WHERE.SubPayroll;
            if (chkNotPayrolled.Checked)
                subPayroll = SQLConst.SubPayrollInformationsNotPayrolled;

            // Placeholders: {0} is the optional WHERE fragment, {1} the employee-name expression
            // over emp and pe, {2} the sub-payroll column fragment. "group by y.id" yields one row
            // per yearly file even when the left joins match several rows.
            string sql = String.Format(@"select y.company_id as enterpriseID, emp.id as emp_id, {1} , y.* {2} " +
              " from gemployee_yearfile y left join gpeople emp  on y.employee_id=emp.id   left join gperson pe on emp.person_id=pe.id " +
              " where y.temp = 0 {0}  group by y.id" +
              " order by employeeName, y.year_ desc, y.payrolled desc", strWhere, Functions.EmployeeNameSQL("emp", "employeeName", "pe"), subPayroll);

            Utils.Definitions.TDataSetStruct dataSet = DBUtils.GetDataSet(sql);
            // A Result of 0 means the query succeeded; on any other value the error is only logged
            // and the grid keeps its previous contents.
            if (dataSet.BasePackage.Result == 0)
            {
                grdYearFiles.Setup(dataSet.dataSet, pLanguageClass.IDmenu, GV.gv.UserData.HeadersMultiline);
                grdYearFiles.Columns["employeeName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                if (year_NewRecordID != -1)
                {
                    grdYearFiles.Locate(pLanguageClass.IDmenu, year_NewRecordID);
                }
            }
            else
                FileUtils.WriteInLogIMA("setup data error: " + dataSet.BasePackage.LogMessage);

            // Both buttons need the page right and at least one row; with an empty result they
            // stay disabled.
            btnEditWorkRelation.Enabled = GV.gv.pageRight.canEdit && grdYearFiles.Rows.Count > 0;
            btnDelete.Enabled = GV.gv.pageRight.canDelete && grdYearFiles.Rows.Count > 0;
            grdYearFiles.Focus();

            // Runs after _locked is cleared, so setupSub fills the right grid for the current
            // yearly file.
            _locked = false;
            // Passing -1 reloads the right grid for whichever yearly file is now current without
            // selecting a payroll row.
            setupSub(-1);
            // The filter combo is refilled after each reload so it lists the grid's current
            // columns.
            GridFunctions.PopulateFilterCombo(grdYearFiles, cbFilterColumn);
        }


        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Reloads everything and reselects the yearly file that was current before.
            setup(grdYearFiles.CurrentID);
        }

        #endregion
        private void frmPayroll_Load(object sender, EventArgs e)
        {
            setup(-1);
        }

        private void btnEditWorkRelation_Click(object sender, EventArgs e)
        {
            // Exits when no yearly file is current; otherwise the dialog gets the current ID and
            // the ID cell of the first selected row.
            dlgEmplWorkRel dlg = new dlgEmplWorkRel();
            if (grdYearFiles.CurrentID == -1)
                return;

            int setupResult = dlg.Setup(grdYearFiles.CurrentID);
            dlg.emplID = FinFunc.GetObjValInt(grdYearFiles.SelectedRows[0].Cells[WV.DatabaseCol_ID].Value, -1);
            dlg.ShowDialog();
            // Reloads when the dialog reports OK or says its data changed, so saves followed by a
            // cancel still refresh the grid.
            if ((dlg.DialogResult == DialogResult.OK) || dlg.DataHasBeenChanged)
            {
                setup(grdYearFiles.CurrentID);
            }
            dlg.Dispose();
        }

        private void grdYearFiles_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Index -1 means a header cell was double-clicked, which must not open the editor.
            if ((e.ColumnIndex == -1) || (e.RowIndex == -1))
                return;
            btnEditWorkRelation_Click(btnEditWorkRelation, null);
        }
        private void frmPayroll_KeyDown(object sender, KeyEventArgs e)
        {
            // Each key works only while its button is enabled, so rights and selection checks
            // apply to shortcuts too.
            if ((e.KeyCode == Keys.F6) && btnEditWorkRelation.Enabled)
                btnEditWorkRelation_Click(btnEditWorkRelation, null);

            if ((e.KeyCode == Keys.F7) && btnDelete.Enabled)
                btnDelete_Click(null, null);

            if ((e.KeyCode == Keys.F2) && btnRefresh.Enabled)
                btnRefresh_Click(null, null);
        }



        private void btnDelete_Click(object sender, EventArgs e)
        {
        }



        /// <summary>
        /// Always queries the current left-grid row; rYear_RecordID is used only to reselect a
        /// payroll row after loading.
        /// </summary>
        private void setupSub(int rYear_RecordID)
        {
            if (_locked)
                return;


            // The current yearly-file ID is substituted into the SubPayrollMonthInformations
            // query.
            Utils.Definitions.TDataSetStruct dsc = DBUtils.GetDataSet(String.Format(SQLConst.SubPayrollMonthInformations, grdYearFiles.CurrentID));
            if (dsc.BasePackage.Result == 0)
            {
                DataRow Rw;
                foreach (DataRow Rw_loopVariable in dsc.dataSet.Tables[0].Rows)
                {
                    Rw = Rw_loopVariable;
                    // When either date converts to something other than DateTime.MinValue, the
                    // display column gets "month. day - month. day": 5 March to 20 March gives "3.
                    // 5. - 3. 20". When both convert to MinValue, the plain month value is shown.
                    DateTime vonDat = gf.IntToDate(FinFunc.GetObjValInt(Rw["fromdate_int"], -1));
                    DateTime von = gf.IntToDate(FinFunc.GetObjValInt(Rw["todate_int"], -1));
                    if ((vonDat != DateTime.MinValue) || (von != DateTime.MinValue))
                    {
                        Rw[WV.DatabaseCol_Date_Int] = vonDat.Month + ". " + vonDat.Day + ". - " + von.Month + ". " + von.Day;
                    }
                    else
                        Rw[WV.DatabaseCol_Date_Int] = Rw["month"].ToString();
                }

                // The rewritten date text is set in the DataSet before Setup, so the grid shows
                // the formatted values.
                grdPayrolls.Setup(dsc.dataSet, "enterprise", GV.gv.UserData.HeadersMultiline);
                if (rYear_RecordID != -1)
                    grdPayrolls.Locate("enterprise", rYear_RecordID);
            }
            else
            {
                // On a failed query the right grid keeps its old rows and the error is logged.
                FileUtils.WriteInLogIMA("setupSub: " + dsc.BasePackage.LogMessage);
                return;
            }
        }

        /// <summary>
        /// Passes the right grid's current ID so a payroll row with the same ID is reselected when
        /// the new data contains it.
        /// </summary>
        private void grdYearFiles_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (!_locked)
                setupSub(grdPayrolls.CurrentID);
        }

        /// <summary>
        /// Handles the New, Partial and Edit payroll buttons and tells them apart by sender. Only
        /// Edit starts with an existing payroll ID; the other two ask for year and month first.
        /// </summary>
        private void btnPayroll_Click(object sender, System.EventArgs e)
        {
            int nYearID = -1;
            int year = -1;
            int month = -1;
            int fromDate = -1;
            int untilDate = -1;

            // nasetuj rok a mesiac ak neexistuje podiel

            if (sender == btnEditPayroll)
            {
                // A payroll ID of -1, as with an empty right grid, makes Edit follow the
                // new-payroll path below.
                nYearID = grdPayrolls.CurrentID;          // ak upravuje, nastav AGI ID
            }

            if ((nYearID == -1))
            { // tvori novu mzdu tj. AGI je nenasety, zaujimaju ho league a mesiace
                dlgPayrollMonthSelect dlgM1 = new dlgPayrollMonthSelect();
                // Month picker for the current yearly file, passing its ID, employee name and
                // year; cancelling it ends the handler.
                bool setupOK = dlgM1.Setup(FinFunc.GetObjValInt(grdYearFiles.MyCurrentRow.Cells[WV.DatabaseCol_ID].Value, -1), grdYearFiles.MyCurrentRow.Cells["employeeName"].Value.ToString(), FinFunc.GetObjValInt(grdYearFiles.MyCurrentRow.Cells["yearFile_Year"].Value, -1), false);

                DialogResult result1 = dlgM1.ShowDialog();

                if (dlgM1.DialogResult == DialogResult.OK)
                {
                    year = dlgM1.year;
                    month = dlgM1.month;
                }
                else
                    return;

                dlgM1.Dispose();
                // - pre  platové podklady, odvody, preddavky na dane, vykazy do socialky, zdravotnej  podla zvolenych mesiacov nastav rok mesiace od do
                // - pre  vysledovku (platové podklady  - vsetky odvody) vysledovka zo zvoleneho mesiaca cela
                // - pre  zaplatenie (wMZ_PolozkaPerYears.Zaplatene) a vyplatu ( gep.ID) netreba rozlisovat mesiace

                if (sender == btnNewPartialPayroll) // dát odvody iba od - do 
                {
                    dlgPayrollFromToSelect dlgFromTo1 = new dlgPayrollFromToSelect();
                    dlgFromTo1.Setup(year, month);

                    dlgFromTo1.ShowDialog();
                    if (dlgFromTo1.DialogResult == DialogResult.OK)
                    {    // DohĽadá od Do  data a zadá intervaly
                        // From/to dates are taken only when the user narrows the range; when both
                        // bars stay at Minimum and Maximum they remain -1, meaning a whole month.
                        if ((dlgFromTo1.tbFrom.Value != dlgFromTo1.tbFrom.Minimum) || (dlgFromTo1.tbTo.Value != dlgFromTo1.tbTo.Maximum))
                        {
                            fromDate = dlgFromTo1.fromDate;
                            untilDate = dlgFromTo1.untilDate;
                        }
                    }
                    else
                        return;

                    dlgFromTo1.Dispose();
                }
            }
            else
            {
                // subtab užit
                year = FinFunc.GetObjValInt(grdPayrolls.MyCurrentRow.Cells["year_"].Value, -1);
                // Editing reads year, month and date range from the selected payroll row; missing
                // values become -1.
                month = FinFunc.GetObjValInt(grdPayrolls.MyCurrentRow.Cells["month"].Value, -1);
                fromDate = FinFunc.GetObjValInt(grdPayrolls.MyCurrentRow.Cells["fromdate_int"].Value, -1);
                untilDate = FinFunc.GetObjValInt(grdPayrolls.MyCurrentRow.Cells["todate_int"].Value, -1);
            }

            // Continues for a new payroll with a chosen year above zero, or for any edit.
            if (year > 0 || nYearID != -1)
            {
                dlgPayroll dlg = new dlgPayroll();
                // Passes the payroll ID, the first selected row's ID, name, month data, current
                // yearly-file ID, its year, the employee ID from emp_id and the date range, all in
                // this order.
                int setup_Ok = dlg.Setup(nYearID,
                                              FinFunc.GetObjValInt(grdYearFiles.SelectedRows[0].Cells[WV.DatabaseCol_ID].Value, -1),
                                              grdYearFiles.MyCurrentRow.Cells["employeeName"].Value.ToString(),
                                              year,
                                              month,
                                              grdYearFiles.CurrentID,
                                              FinFunc.GetObjValInt(grdYearFiles.MyCurrentRow.Cells["yearFile_Year"].Value, -1),
                                              FinFunc.GetObjValInt(grdYearFiles.MyCurrentRow.Cells["emp_id"].Value, -1),
                                              fromDate,
                                              untilDate
                                          );
                // 0 opens the dialog and then reloads the right grid, selecting the record the
                // dialog reports in RecID; -1 only shows a message; any other result closes
                // silently.
                if (setup_Ok == 0)
                {
                    DialogResult result = dlg.ShowDialog();

                    setupSub(dlg.RecID);
                }
                else if (setup_Ok == -1)
                {
                    DialogResult result = gf.pMessage("Ide o tú istú mzdu! <vyžaduje sa refresh>");
                }
                dlg.Dispose();
            }
        }

        private void grdPayrolls_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-click edits only for a data cell and only while the edit button is enabled.
            if (e.ColumnIndex > -1 && e.RowIndex > -1 && btnEditPayroll.Enabled)
                btnPayroll_Click(btnEditPayroll, null);
        }

        private void btnDeletePayroll_Click(object sender, EventArgs e)
        {
            // When the marked column of the current payroll row holds a value, only a message is
            // shown and nothing is deleted.
            if (grdPayrolls.MyCurrentRow == null)
                return;
            if (grdPayrolls.MyCurrentRow.Cells["a160d7e165e44154a30192807622eadec"].Value != DBNull.Value)
            {
                DialogResult dlgResult = gf.pMessage("Podiel má existujúce záznamy!\nVymazanie prebehne iba v prípade, že daný podiel je prázdny.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
            }
            else
            {
                if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
                {
                    // Marks the current payroll row through SetRecordAsDeleted with the removed
                    // and removed_by columns and the user's ID, then reloads the right grid
                    // without reselecting.
                    DBUtils.SetRecordAsDeleted("gemployee_yearfile", "enterprise", "removed", "removed_by", GV.gv.UserData.ID.ToString(), grdPayrolls.CurrentID);

                    setupSub(-1);
                }
            }

        }


        private void btnRefreshPayrolls_Click(object sender, EventArgs e)
        {
            // Reloads payroll rows for the current yearly file and tries to keep the same row
            // selected.
            setupSub(grdPayrolls.CurrentID);
        }

        private void btnEditEmployee_Click(object sender, EventArgs e)
        {
            HotelEvents.dlgEmployeeSimple dlgFin1 = new HotelEvents.dlgEmployeeSimple();
            // Uses the ID cell of the first selected yearly file, as btnEditWorkRelation_Click
            // does.
            int emplID = FinFunc.GetObjValInt(grdYearFiles.SelectedRows[0].Cells[WV.DatabaseCol_ID].Value, -1);
            int setupResult = dlgFin1.Setup(emplID);

            DialogResult result1 = dlgFin1.ShowDialog();
            if ((dlgFin1.DialogResult == DialogResult.OK) || dlgFin1.DataHasBeenChanged)
            {
                setup(grdYearFiles.CurrentID);
            }
            dlgFin1.Dispose();
        }
        private void btnPayrollAccounting_Click(object sender, EventArgs e)
        {
            dlgPayrollAccounting dlgS = new dlgPayrollAccounting();

            // The accounting dialog is not tied to the selection, and neither grid is reloaded
            // after it closes.
            bool setup_Ok = dlgS.Setup();

            DialogResult result = dlgS.ShowDialog();
        }
        private void grdYearFiles_pOnPropChangeClick(object sender, System.EventArgs e)
        {
            // Grid layout settings are edited under this form's name, so both grids keep their own
            // settings per form.
            GridFunctions.EditGridProperties(grdYearFiles, this.Name);
        }
        private void grdPayrolls_pOnPropChangeClick(object sender, System.EventArgs e)
        {
            GridFunctions.EditGridProperties(grdPayrolls, this.Name);
        }

        /// <summary>
        /// event selectionchange: aktivuje / deaktivuje menu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdYearFiles_SelectionChanged(object sender, System.EventArgs e)
        {
            bool b;
            // The five payroll and employee buttons are enabled only when exactly one yearly file
            // is selected; b keeps that result for the work-relation button, which also needs the
            // edit right.
            btnDeletePayroll.Enabled =
            btnEditPayroll.Enabled =
            btnRefreshPayrolls.Enabled =
            btnNewPayroll.Enabled =
            btnEditEmployee.Enabled =
                b = grdYearFiles.SelectedRows.Count == 1;
            btnEditWorkRelation.Enabled = b && GV.gv.pageRight.canEdit;
        }

        void btnCreateLists_Click(object sender, EventArgs e)
        {
            int year1 = -1;
            int month1 = -1;

            dlgPayrollMonthSelect dlgM1 = new dlgPayrollMonthSelect();
            // Month picker in list mode, given no yearly-file ID or name, only the current year.
            bool setup = dlgM1.Setup(-1, "", FinFunc.GetObjValInt(grdYearFiles.MyCurrentRow.Cells["yearFile_Year"].Value, -1), true);

            DialogResult result = dlgM1.ShowDialog();

            if (dlgM1.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                year1 = dlgM1.year;
                month1 = dlgM1.month;
            }
            dlgM1.Dispose();

            // year1 stays -1 when the picker is cancelled, so nothing below runs.
            if (year1 > 0) // logika - nech upozorni na dupliciu evidencnych listov
            {
                // kontrola na exsituajuce listy
                DataTable xdts = null;
                // Fills data for the chosen year and month before the next call builds its
                // comparison table, which also returns xdts for later use.
                DTFin.Instance.populateDav_to_zmTemp(year1, month1);
                //  test ; na porovnanie xdts dat najst v tabulke tmpDav_zmZazZaznamy  a port. zamestnancov
                DataSet ds = new DataSet();
                DataTable dt = DTFin.returnTblDav_To_Zamestnanec(grdYearFiles, year1, month1, out xdts);
                ds.Tables.Add(dt);
                //  port. IDs yearFile
                List<int> listID = Functions.ListFromColumnInTable_Int(ds.Tables[0], WV.DatabaseCol_ID);
                bool beginTransaction = false;
                if (dt.Rows.Count > 0)
                { // zobraz zoznam existujucich zoznamov 
                    // The filter "create_m" selects rows whose create_m column is true; any such
                    // row hides OK and leaves only a Close button.
                    DataRow[] Rows = dt.Select("create_m");
                    dlgGridMessage dlg1 = new dlgGridMessage();
                    dlg1.Setup("Informácie", "V systéme už ku vybranému roku existujú zoznamy! Chcete zoznamy aj tak spracovať?\r\n (Po vytvorení bez zmien sa zoznamy nebudú duplikovať do systému)");
                    dlg1.grd.Setup(ds, WV.DatabaseCol_ID);
                    dlg1.grd.Columns["info"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    dlg1.grd.Columns["employeeName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    dlg1.grd.Columns[WV.DatabaseCol_ID].Visible = false;
                    if (Rows.Length > 0)
                    {
                        dlg1.btnOK.Visible = false;
                        dlg1.btnCancel.Text = gf.tr("Zatvoriť");
                        dlg1.lblMessage.Visible = false;
                    }

                    // Work continues only when the dialog returns Yes.
                    beginTransaction = dlg1.ShowDialog() == DialogResult.Yes;
                }
                else
                {
                    // With no existing lists a plain Yes/No confirmation decides instead.
                    DialogResult dlgResult = gf.pMessage("Týmto prepočítate do zoznamov vybrané odvody za vybraný rok a mesiac.\nChcete pokračovať?", MessageBoxButtons.YesNo, MessageBoxIcon.None, "");
                    beginTransaction = dlgResult == DialogResult.Yes;
                }

                if (beginTransaction)
                {
                    // The list builder runs inside this transaction, so its result can still be
                    // discarded after the user has seen it.
                    DBUtils.BeginTransaction();

                    DataSet ds1 = new DataSet();
                    DataTable dt1 = DTFin.returnTblDav_To_ZoznamZam(grdYearFiles, year1, month1, listID, xdts);

                    ds1.Tables.Add(dt1);

                    dlgGridMessage dlg1 = new dlgGridMessage();
                    dlg1.Setup("Zoznam nových záznamov", string.Empty);
                    dlg1.btnOK.Visible = false;
                    dlg1.btnCancel.Text = gf.tr("Zatvoriť");
                    dlg1.btnCancel.Visible = true;
                    dlg1.btnCancel.Image = Properties.Resources.check2;

                    // Rows flagged create_m decide the outcome: with any, the transaction is
                    // rolled back after the dialog closes; with none, it is committed.
                    DataRow[] rws = dt1.Select("create_m");
                    if (rws.Length > 0)
                        dlg1.lblMessage.Visible = false;

                    dlg1.grd.Setup(ds1, WV.DatabaseCol_ID);
                    dlg1.grd.Columns[WV.DatabaseCol_ID].Visible = false;
                    dlg1.grd.Columns["employeeName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                    dlg1.ShowDialog();

                    if (rws.Length > 0)
                        DBUtils.Rollback();
                    else // Commit data from dataset into MySQL database
                        DBUtils.Commit();
                }
            }

        }

        private void txtFilterValue_TextChanged(object sender, EventArgs e)
        {
            // Re-filters the left grid on every keystroke, using the database name of the column
            // picked in the combo.
            grdYearFiles.SetFilter(GridFunctions.SetGridFilterString(GridFunctions.ReturnColumnDBName(grdYearFiles, cbFilterColumn.Text), txtFilterValue.Text), true);
        }

        private void btnCancelPayroll_Click(object sender, EventArgs e)
        {
            // Runs only after the user confirms the Yes/No question.
            if (gf.pMessage("Vymazať celkovú mzdu pre vybraný mesiac? Pri vymazani prebehne nulovanie hodnôt v dotknutých evidenciách a podielov.", MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    Utils.Definitions.TTransactionStruct trs_handle = DBUtils.BeginTransaction();
                    // The delete and the payrolled reset run in one transaction, so either both
                    // stay or, on an exception, both are rolled back. Both use the right grid's
                    // current ID.
                    Utils.Definitions.TBaseStruct baseP = DBUtils.RunOneSQL("delete from gemployee_payroll where yearfile_id=" + grdPayrolls.CurrentID, false, false);

                    //  uprava subtabu
                    MySqlCommand wDB_CMD = DBUtils.CommandUpdate();
                    // The command must join the open transaction or its update would not be part
                    // of the commit or rollback.
                    wDB_CMD.Transaction = DBUtils.dbTransaction;
                    wDB_CMD.CommandText = String.Format(@"UPDATE gemployee_yearfile SET payrolled=0 WHERE id = {0}", grdPayrolls.CurrentID);
                    wDB_CMD.ExecuteNonQuery();

                    Utils.Definitions.TBaseStruct base2 = DBUtils.Commit(this.Name + "-btnCancelPayroll_Click");
                    // Reloads the right grid after a successful commit.
                    setupSub(grdYearFiles.CurrentID);
                }
                catch (Exception ex)
                {
                    // Any exception from either statement or the commit rolls back, is logged and
                    // ends with an error message.
                    Utils.Definitions.TBaseStruct ctres = DBUtils.Rollback();
                    FileUtils.WriteInLogIMA("BLZLmzdy, OccurrenceMonthPayslips, vytvaranietabSysGeViazde: " + ex.Message);
                    DialogResult dlgResult = gf.pMessage("Nastala chyba!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                }
            }

        }

        /// <summary>
        /// Releases designer components before the base form's cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Left panel stacks toolstrip, spacer, info label, filter and yearly-file grid; a splitter
        /// separates it from the right panel holding the payroll toolstrip and grid. All three
        /// payroll-creating buttons share btnPayroll_Click, btnDelete is hidden, and the two filter
        /// checkboxes are not wired to any handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPayroll));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.pnlTop = new pPanel();
            this.pnlTopLine1 = new pPanel();
            this.pnlTopLine2 = new pPanel();
            this.pnlMain = new pPanel();
            this.pnlRight = new pPanel();
            this.grdPayrolls = new pDBGridViewSpecial_Ima2();
            this.tsPayrolls = new pToolStrip();
            this.btnNewPayroll = new ToolStripButton();
            this.btnNewPartialPayroll = new ToolStripButton();
            this.btnEditPayroll = new ToolStripButton();
            this.btnDeletePayroll = new ToolStripButton();
            this.tsSeparator1 = new ToolStripSeparator();
            this.btnRefreshPayrolls = new ToolStripButton();
            this.btnCancelPayroll = new ToolStripButton();
            this.splitter = new Splitter();
            this.pnlLeft = new pPanel();
            this.grdYearFiles = new pDBGridViewSpecial_Ima2();
            this.cpFilter = new pCollapsePanel();
            this.lblFilterValue = new pLabel();
            this.lblFilterColumn = new pLabel();
            this.txtFilterValue = new pTextBox();
            this.cbFilterColumn = new pComboBox();
            this.chkNotPayrolled = new pCheckBox();
            this.chkShowAll = new pCheckBox();
            this.pnlInfo = new Panel();
            this.lblInfo = new pLabel();
            this.pnlSpacer = new pPanel();
            this.tsYearFiles = new pToolStrip();
            this.btnEditEmployee = new ToolStripButton();
            this.btnEditWorkRelation = new ToolStripButton();
            this.btnDelete = new ToolStripButton();
            this.tsSeparator2 = new ToolStripSeparator();
            this.btnCreateLists = new ToolStripButton();
            this.btnRefresh = new ToolStripButton();
            this.tsSeparator3 = new ToolStripSeparator();
            this.btnPayrollAccounting = new ToolStripButton();
            this.pnlTop.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPayrolls)).BeginInit();
            this.tsPayrolls.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdYearFiles)).BeginInit();
            this.cpFilter.SuspendLayout();
            this.pnlInfo.SuspendLayout();
            this.tsYearFiles.SuspendLayout();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "Properties.png");
            this.imlGridMenu.Images.SetKeyName(1, "Export.png");
            this.imlGridMenu.Images.SetKeyName(2, "Print.png");
            this.imlGridMenu.Images.SetKeyName(3, "Filter.png");
            this.imlGridMenu.Images.SetKeyName(4, "Columns.png");
            // 
            // pnlTop
            // 
            this.pnlTop.AutoSize = true;
            this.pnlTop.Controls.Add(this.pnlTopLine1);
            this.pnlTop.Controls.Add(this.pnlTopLine2);
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.GradientEndColor = Color.DarkBlue;
            this.pnlTop.GradientStartColor = Color.Blue;
            this.pnlTop.Location = new Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new Size(1171, 2);
            this.pnlTop.TabIndex = 4;
            // 
            // pnlTopLine1
            // 
            this.pnlTopLine1.BackColor = Color.DarkGray;
            this.pnlTopLine1.Dock = DockStyle.Bottom;
            this.pnlTopLine1.GradientEndColor = Color.FromArgb(176, 201, 255);
            this.pnlTopLine1.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.pnlTopLine1.Location = new Point(0, 0);
            this.pnlTopLine1.Name = "pnlTopLine1";
            this.pnlTopLine1.Size = new Size(1171, 1);
            this.pnlTopLine1.TabIndex = 5;
            // 
            // pnlTopLine2
            // 
            this.pnlTopLine2.Dock = DockStyle.Bottom;
            this.pnlTopLine2.GradientEndColor = Color.FromArgb(176, 201, 255);
            this.pnlTopLine2.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.pnlTopLine2.Location = new Point(0, 1);
            this.pnlTopLine2.Name = "pnlTopLine2";
            this.pnlTopLine2.Size = new Size(1171, 1);
            this.pnlTopLine2.TabIndex = 3;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlRight);
            this.pnlMain.Controls.Add(this.splitter);
            this.pnlMain.Controls.Add(this.pnlLeft);
            this.pnlMain.Dock = DockStyle.Fill;
            this.pnlMain.GradientEndColor = Color.FromArgb(176, 201, 255);
            this.pnlMain.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.pnlMain.Location = new Point(0, 2);
            this.pnlMain.Margin = new Padding(0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new Size(1171, 694);
            this.pnlMain.TabIndex = 5;
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.grdPayrolls);
            this.pnlRight.Controls.Add(this.tsPayrolls);
            this.pnlRight.Dock = DockStyle.Fill;
            this.pnlRight.GradientEndColor = Color.FromArgb(176, 201, 255);
            this.pnlRight.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.pnlRight.Location = new Point(642, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new Size(529, 694);
            this.pnlRight.TabIndex = 2;
            // 
            // grdPayrolls
            // 
            this.grdPayrolls.AllowUserToAddRows = false;
            this.grdPayrolls.AllowUserToDeleteRows = false;
            this.grdPayrolls.BackgroundColor = Color.Silver;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.grdPayrolls.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdPayrolls.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.grdPayrolls.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdPayrolls.DisplayBlobRectangle = true;
            this.grdPayrolls.Dock = DockStyle.Fill;
            this.grdPayrolls.GridSettings = this.grs;
            this.grdPayrolls.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdPayrolls.HiddenFields")));
            this.grdPayrolls.HideFieldsSetAsHidden = true;
            this.grdPayrolls.Language = null;
            this.grdPayrolls.Location = new Point(0, 54);
            this.grdPayrolls.MenuImageList = null;
            this.grdPayrolls.MultiSelect = false;
            this.grdPayrolls.Name = "grdPayrolls";
            this.grdPayrolls.NoOrderFields = "";
            this.grdPayrolls.OrderingColumnDiffColor = true;
            this.grdPayrolls.ReadOnly = true;
            this.grdPayrolls.RowTemplate.Height = 17;
            this.grdPayrolls.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdPayrolls.ShowChecks = false;
            this.grdPayrolls.ShowColProp = true;
            this.grdPayrolls.ShowExport = true;
            this.grdPayrolls.ShowZeros = true;
            this.grdPayrolls.Size = new Size(529, 640);
            this.grdPayrolls.StandardTab = true;
            this.grdPayrolls.TabIndex = 8;
            this.grdPayrolls.WrapTitle = false;
            this.grdPayrolls.pOnPropChangeClick += new TMenuClickEvent(this.grdPayrolls_pOnPropChangeClick);
            this.grdPayrolls.CellDoubleClick += new DataGridViewCellEventHandler(this.grdPayrolls_CellDoubleClick);
            // 
            // tsPayrolls
            // 
            this.tsPayrolls.GradientBegin = Color.Gainsboro;
            this.tsPayrolls.GradientDirection = TGradientDirection.gdVerticalHalf;
            this.tsPayrolls.GradientEnd = Color.WhiteSmoke;
            this.tsPayrolls.GripMargin = new Padding(0);
            this.tsPayrolls.GripStyle = ToolStripGripStyle.Hidden;
            this.tsPayrolls.Items.AddRange(new ToolStripItem[] {
            this.btnNewPayroll,
            this.btnNewPartialPayroll,
            this.btnEditPayroll,
            this.btnDeletePayroll,
            this.tsSeparator1,
            this.btnRefreshPayrolls,
            this.btnCancelPayroll});
            this.tsPayrolls.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.tsPayrolls.Location = new Point(0, 0);
            this.tsPayrolls.Name = "tsPayrolls";
            this.tsPayrolls.Padding = new Padding(2, 4, 2, 4);
            this.tsPayrolls.RenderMode = ToolStripRenderMode.Professional;
            this.tsPayrolls.Size = new Size(529, 54);
            this.tsPayrolls.TabIndex = 5;
            this.tsPayrolls.Text = "toolStrip1";
            // 
            // btnNewPayroll
            // 
            this.btnNewPayroll.Image = Properties.Resources.document_add;
            this.btnNewPayroll.ImageTransparentColor = Color.Magenta;
            this.btnNewPayroll.Name = "btnNewPayroll";
            this.btnNewPayroll.Padding = new Padding(20, 0, 0, 0);
            this.btnNewPayroll.Size = new Size(83, 20);
            this.btnNewPayroll.Text = "Nová mzda";
            this.btnNewPayroll.Click += new EventHandler(this.btnPayroll_Click);
            // 
            // btnNewPartialPayroll
            // 
            this.btnNewPartialPayroll.Image = Properties.Resources.document_add;
            this.btnNewPartialPayroll.ImageTransparentColor = Color.Magenta;
            this.btnNewPartialPayroll.Name = "btnNewPartialPayroll";
            this.btnNewPartialPayroll.Padding = new Padding(20, 0, 0, 0);
            this.btnNewPartialPayroll.Size = new Size(124, 20);
            this.btnNewPartialPayroll.Text = "Nová mzda od - do";
            this.btnNewPartialPayroll.Click += new EventHandler(this.btnPayroll_Click);
            // 
            // btnEditPayroll
            // 
            this.btnEditPayroll.Image = Properties.Resources.Edit_new;
            this.btnEditPayroll.ImageTransparentColor = Color.Magenta;
            this.btnEditPayroll.Name = "btnEditPayroll";
            this.btnEditPayroll.Padding = new Padding(20, 0, 0, 0);
            this.btnEditPayroll.Size = new Size(67, 20);
            this.btnEditPayroll.Text = "Upraviť";
            this.btnEditPayroll.Click += new EventHandler(this.btnPayroll_Click);
            // 
            // btnDeletePayroll
            // 
            this.btnDeletePayroll.Image = Properties.Resources.document_delete;
            this.btnDeletePayroll.ImageTransparentColor = Color.Magenta;
            this.btnDeletePayroll.Name = "btnDeletePayroll";
            this.btnDeletePayroll.Padding = new Padding(20, 0, 0, 0);
            this.btnDeletePayroll.Size = new Size(80, 20);
            this.btnDeletePayroll.Text = "Vymazať";
            this.btnDeletePayroll.Click += new EventHandler(this.btnDeletePayroll_Click);
            // 
            // tsSeparator1
            // 
            this.tsSeparator1.Name = "tsSeparator1";
            this.tsSeparator1.Size = new Size(6, 23);
            // 
            // btnRefreshPayrolls
            // 
            this.btnRefreshPayrolls.Image = Properties.Resources.Refresh;
            this.btnRefreshPayrolls.ImageTransparentColor = Color.Magenta;
            this.btnRefreshPayrolls.Name = "btnRefreshPayrolls";
            this.btnRefreshPayrolls.Padding = new Padding(20, 0, 0, 0);
            this.btnRefreshPayrolls.Size = new Size(86, 20);
            this.btnRefreshPayrolls.Text = "Obnoviť";
            this.btnRefreshPayrolls.Click += new EventHandler(this.btnRefreshPayrolls_Click);
            // 
            // btnCancelPayroll
            // 
            this.btnCancelPayroll.Image = Properties.Resources.Undo;
            this.btnCancelPayroll.ImageTransparentColor = Color.Magenta;
            this.btnCancelPayroll.Name = "btnCancelPayroll";
            this.btnCancelPayroll.Padding = new Padding(20, 0, 0, 0);
            this.btnCancelPayroll.Size = new Size(87, 20);
            this.btnCancelPayroll.Text = "Zrušiť mzdu";
            this.btnCancelPayroll.Click += new EventHandler(this.btnCancelPayroll_Click);
            // 
            // splitter
            // 
            this.splitter.Location = new Point(634, 0);
            this.splitter.Name = "splitter";
            this.splitter.Size = new Size(8, 694);
            this.splitter.TabIndex = 3;
            this.splitter.TabStop = false;
            // 
            // pnlLeft
            // 
            this.pnlLeft.Controls.Add(this.grdYearFiles);
            this.pnlLeft.Controls.Add(this.cpFilter);
            this.pnlLeft.Controls.Add(this.pnlInfo);
            this.pnlLeft.Controls.Add(this.pnlSpacer);
            this.pnlLeft.Controls.Add(this.tsYearFiles);
            this.pnlLeft.Dock = DockStyle.Left;
            this.pnlLeft.GradientEndColor = Color.FromArgb(176, 201, 255);
            this.pnlLeft.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.pnlLeft.Location = new Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new Size(634, 694);
            this.pnlLeft.TabIndex = 0;
            // 
            // grdYearFiles
            // 
            this.grdYearFiles.AllowUserToAddRows = false;
            this.grdYearFiles.AllowUserToDeleteRows = false;
            this.grdYearFiles.BackgroundColor = Color.Silver;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.grdYearFiles.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdYearFiles.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Window;
            dataGridViewCellStyle4.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle4.ForeColor = Color.DimGray;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.False;
            this.grdYearFiles.DefaultCellStyle = dataGridViewCellStyle4;
            this.grdYearFiles.DisplayBlobRectangle = true;
            this.grdYearFiles.Dock = DockStyle.Fill;
            this.grdYearFiles.GridSettings = this.grs;
            this.grdYearFiles.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdYearFiles.HiddenFields")));
            this.grdYearFiles.HideFieldsSetAsHidden = true;
            this.grdYearFiles.Language = null;
            this.grdYearFiles.Location = new Point(0, 166);
            this.grdYearFiles.MenuImageList = null;
            this.grdYearFiles.MultiSelect = false;
            this.grdYearFiles.Name = "grdYearFiles";
            this.grdYearFiles.NoOrderFields = null;
            this.grdYearFiles.OrderingColumnDiffColor = true;
            this.grdYearFiles.ReadOnly = true;
            this.grdYearFiles.RowTemplate.Height = 17;
            this.grdYearFiles.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdYearFiles.ShowChecks = false;
            this.grdYearFiles.ShowColProp = true;
            this.grdYearFiles.ShowExport = true;
            this.grdYearFiles.ShowZeros = true;
            this.grdYearFiles.Size = new Size(634, 528);
            this.grdYearFiles.StandardTab = true;
            this.grdYearFiles.TabIndex = 7;
            this.grdYearFiles.WrapTitle = false;
            this.grdYearFiles.pOnPropChangeClick += new TMenuClickEvent(this.grdYearFiles_pOnPropChangeClick);
            this.grdYearFiles.CellDoubleClick += new DataGridViewCellEventHandler(this.grdYearFiles_CellDoubleClick);
            this.grdYearFiles.RowEnter += new DataGridViewCellEventHandler(this.grdYearFiles_RowEnter);
            this.grdYearFiles.SelectionChanged += new EventHandler(this.grdYearFiles_SelectionChanged);
            // 
            // cpFilter
            // 
            this.cpFilter.ColorArrow = Color.FromArgb(0, 128, 192);
            this.cpFilter.ColorInnerLine = Color.FromArgb(238, 243, 250);
            this.cpFilter.ColorOuterLine = Color.FromArgb(196, 209, 222);
            this.cpFilter.Controls.Add(this.lblFilterValue);
            this.cpFilter.Controls.Add(this.lblFilterColumn);
            this.cpFilter.Controls.Add(this.txtFilterValue);
            this.cpFilter.Controls.Add(this.cbFilterColumn);
            this.cpFilter.Controls.Add(this.chkNotPayrolled);
            this.cpFilter.Controls.Add(this.chkShowAll);
            this.cpFilter.Dock = DockStyle.Top;
            this.cpFilter.FullHeight = 104;
            this.cpFilter.FullWidth = 200;
            this.cpFilter.Int1 = 0;
            this.cpFilter.Int2 = 0;
            this.cpFilter.Int3 = 0;
            this.cpFilter.Int4 = 0;
            this.cpFilter.Location = new Point(0, 62);
            this.cpFilter.MainGradientEndColor = Color.FromArgb(191, 219, 255);
            this.cpFilter.MainGradientStartColor = Color.FromArgb(225, 238, 255);
            this.cpFilter.Name = "cpFilter";
            this.cpFilter.SepparatorLineColor = Color.FromArgb(196, 209, 222);
            this.cpFilter.Size = new Size(634, 104);
            this.cpFilter.Str1 = null;
            this.cpFilter.Str2 = null;
            this.cpFilter.Str3 = null;
            this.cpFilter.Str4 = null;
            this.cpFilter.TabIndex = 3;
            this.cpFilter.Title = "Filter";
            this.cpFilter.TitleAntiAlias = false;
            this.cpFilter.TitleFont = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cpFilter.TitleFontColor = Color.FromArgb(93, 65, 160);
            this.cpFilter.TitleGradientEndColor = Color.FromArgb(176, 210, 255);
            this.cpFilter.TitleGradientStartColor = Color.FromArgb(210, 230, 255);
            // 
            // lblFilterValue
            // 
            this.lblFilterValue.Int1 = 0;
            this.lblFilterValue.Location = new Point(189, 54);
            this.lblFilterValue.Name = "lblFilterValue";
            this.lblFilterValue.pText1 = "";
            this.lblFilterValue.pText2 = "";
            this.lblFilterValue.pText3 = "";
            this.lblFilterValue.Size = new Size(172, 17);
            this.lblFilterValue.TabIndex = 21;
            this.lblFilterValue.Text = "Hodnota:";
            this.lblFilterValue.UseCompatibleTextRendering = true;
            // 
            // lblFilterColumn
            // 
            this.lblFilterColumn.Int1 = 0;
            this.lblFilterColumn.Location = new Point(11, 54);
            this.lblFilterColumn.Name = "lblFilterColumn";
            this.lblFilterColumn.pText1 = "";
            this.lblFilterColumn.pText2 = "";
            this.lblFilterColumn.pText3 = "";
            this.lblFilterColumn.Size = new Size(172, 17);
            this.lblFilterColumn.TabIndex = 20;
            this.lblFilterColumn.Text = "Stĺpec:";
            this.lblFilterColumn.UseCompatibleTextRendering = true;
            // 
            // txtFilterValue
            // 
            this.txtFilterValue.BackColor = Color.White;
            this.txtFilterValue.DefaultValue = double.NaN;
            this.txtFilterValue.Font = new Font("Tahoma", 9F);
            this.txtFilterValue.Location = new Point(189, 74);
            this.txtFilterValue.Name = "txtFilterValue";
            this.txtFilterValue.pColor = Color.White;
            this.txtFilterValue.pFont = new Font("Tahoma", 9F);
            this.txtFilterValue.pNegativeColor = Color.MistyRose;
            this.txtFilterValue.pNegativeFont = new Font("Tahoma", 9F);
            this.txtFilterValue.pReadOnlyColor = Color.FromArgb(236, 233, 216);
            this.txtFilterValue.pReadOnlyFont = new Font("Tahoma", 9F);
            this.txtFilterValue.pText1 = "";
            this.txtFilterValue.pText2 = "";
            this.txtFilterValue.pText3 = "";
            this.txtFilterValue.pType = TEditType.etText;
            this.txtFilterValue.Size = new Size(172, 22);
            this.txtFilterValue.TabIndex = 19;
            this.txtFilterValue.Value = "";
            this.txtFilterValue.TextChanged += new EventHandler(this.txtFilterValue_TextChanged);
            // 
            // cbFilterColumn
            // 
            this.cbFilterColumn.AutoCompleteMode = AutoCompleteMode.Append;
            this.cbFilterColumn.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbFilterColumn.DrawMode = DrawMode.OwnerDrawVariable;
            this.cbFilterColumn.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbFilterColumn.FormattingEnabled = true;
            this.cbFilterColumn.Location = new Point(11, 74);
            this.cbFilterColumn.Name = "cbFilterColumn";
            this.cbFilterColumn.SearchValueResetInterval = 2000D;
            this.cbFilterColumn.Size = new Size(172, 22);
            this.cbFilterColumn.TabIndex = 18;
            this.cbFilterColumn.TranslateIt = true;
            // 
            // chkNotPayrolled
            // 
            this.chkNotPayrolled.AutoSize = true;
            this.chkNotPayrolled.Checked = true;
            this.chkNotPayrolled.CheckState = CheckState.Checked;
            this.chkNotPayrolled.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkNotPayrolled.Location = new Point(398, 28);
            this.chkNotPayrolled.Name = "chkNotPayrolled";
            this.chkNotPayrolled.Size = new Size(188, 19);
            this.chkNotPayrolled.TabIndex = 3;
            this.chkNotPayrolled.Text = "Len nespracované mzdy";
            this.chkNotPayrolled.UseVisualStyleBackColor = true;
            // 
            // chkShowAll
            // 
            this.chkShowAll.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkShowAll.Location = new Point(11, 28);
            this.chkShowAll.Name = "chkShowAll";
            this.chkShowAll.Size = new Size(381, 21);
            this.chkShowAll.TabIndex = 3;
            this.chkShowAll.Text = "Zobraziť všetky záznamy";
            this.chkShowAll.UseVisualStyleBackColor = true;
            // 
            // pnlInfo
            // 
            this.pnlInfo.Controls.Add(this.lblInfo);
            this.pnlInfo.Dock = DockStyle.Top;
            this.pnlInfo.Location = new Point(0, 36);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Padding = new Padding(6);
            this.pnlInfo.Size = new Size(634, 26);
            this.pnlInfo.TabIndex = 9;
            // 
            // lblInfo
            // 
            this.lblInfo.Dock = DockStyle.Fill;
            this.lblInfo.Int1 = 0;
            this.lblInfo.Location = new Point(6, 6);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.pText1 = "";
            this.lblInfo.pText2 = "";
            this.lblInfo.pText3 = "";
            this.lblInfo.Size = new Size(622, 14);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "Ročné karty zamestnancov";
            this.lblInfo.UseCompatibleTextRendering = true;
            // 
            // pnlSpacer
            // 
            this.pnlSpacer.Dock = DockStyle.Top;
            this.pnlSpacer.GradientEndColor = Color.FromArgb(176, 201, 255);
            this.pnlSpacer.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.pnlSpacer.Location = new Point(0, 31);
            this.pnlSpacer.Name = "pnlSpacer";
            this.pnlSpacer.Size = new Size(634, 5);
            this.pnlSpacer.TabIndex = 6;
            // 
            // tsYearFiles
            // 
            this.tsYearFiles.GradientBegin = Color.Gainsboro;
            this.tsYearFiles.GradientDirection = TGradientDirection.gdVerticalHalf;
            this.tsYearFiles.GradientEnd = Color.WhiteSmoke;
            this.tsYearFiles.GripMargin = new Padding(0);
            this.tsYearFiles.GripStyle = ToolStripGripStyle.Hidden;
            this.tsYearFiles.Items.AddRange(new ToolStripItem[] {
            this.btnEditEmployee,
            this.btnEditWorkRelation,
            this.btnDelete,
            this.tsSeparator2,
            this.btnCreateLists,
            this.btnRefresh,
            this.tsSeparator3,
            this.btnPayrollAccounting});
            this.tsYearFiles.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.tsYearFiles.Location = new Point(0, 0);
            this.tsYearFiles.Name = "tsYearFiles";
            this.tsYearFiles.Padding = new Padding(2, 4, 2, 4);
            this.tsYearFiles.RenderMode = ToolStripRenderMode.Professional;
            this.tsYearFiles.Size = new Size(634, 31);
            this.tsYearFiles.TabIndex = 8;
            this.tsYearFiles.Text = "toolStrip1";
            // 
            // btnEditEmployee
            // 
            this.btnEditEmployee.Image = Properties.Resources.Edit_new;
            this.btnEditEmployee.ImageTransparentColor = Color.Magenta;
            this.btnEditEmployee.Name = "btnEditEmployee";
            this.btnEditEmployee.Padding = new Padding(20, 0, 0, 0);
            this.btnEditEmployee.Size = new Size(122, 20);
            this.btnEditEmployee.Text = "Upraviť zamestnanca";
            this.btnEditEmployee.ToolTipText = "Upraviť zamestnanca";
            this.btnEditEmployee.Click += new EventHandler(this.btnEditEmployee_Click);
            // 
            // btnEditWorkRelation
            // 
            this.btnEditWorkRelation.Image = Properties.Resources.Edit_new;
            this.btnEditWorkRelation.ImageTransparentColor = Color.Magenta;
            this.btnEditWorkRelation.Name = "btnEditWorkRelation";
            this.btnEditWorkRelation.Padding = new Padding(20, 0, 0, 0);
            this.btnEditWorkRelation.Size = new Size(161, 20);
            this.btnEditWorkRelation.Text = "Upraviť pracovný pomer";
            this.btnEditWorkRelation.Click += new EventHandler(this.btnEditWorkRelation_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = Properties.Resources.document_delete;
            this.btnDelete.ImageTransparentColor = Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Padding = new Padding(20, 0, 0, 0);
            this.btnDelete.Size = new Size(109, 20);
            this.btnDelete.Text = "Vymazať záznam";
            this.btnDelete.Visible = false;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // tsSeparator2
            // 
            this.tsSeparator2.Name = "tsSeparator2";
            this.tsSeparator2.Size = new Size(6, 23);
            // 
            // btnCreateLists
            // 
            this.btnCreateLists.CheckOnClick = true;
            this.btnCreateLists.Image = Properties.Resources.Edit_Text_Document_Add;
            this.btnCreateLists.ImageTransparentColor = Color.Magenta;
            this.btnCreateLists.Name = "btnCreateLists";
            this.btnCreateLists.Size = new Size(91, 20);
            this.btnCreateLists.Text = "Vytvoriť zoznamy";
            this.btnCreateLists.Click += new EventHandler(this.btnCreateLists_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = Properties.Resources.Refresh;
            this.btnRefresh.ImageTransparentColor = Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Padding = new Padding(20, 0, 0, 0);
            this.btnRefresh.Size = new Size(109, 20);
            this.btnRefresh.Text = "Obnoviť (F2)";
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // tsSeparator3
            // 
            this.tsSeparator3.Name = "tsSeparator3";
            this.tsSeparator3.Size = new Size(6, 23);
            // 
            // btnPayrollAccounting
            // 
            this.btnPayrollAccounting.CheckOnClick = true;
            this.btnPayrollAccounting.Image = Properties.Resources.Table_Entry_Move_Up;
            this.btnPayrollAccounting.ImageTransparentColor = Color.Magenta;
            this.btnPayrollAccounting.Name = "btnPayrollAccounting";
            this.btnPayrollAccounting.Size = new Size(125, 20);
            this.btnPayrollAccounting.Text = "Zaúčtovanie miezd";
            this.btnPayrollAccounting.Click += new EventHandler(this.btnPayrollAccounting_Click);
            // 
            // frmPayroll
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1171, 696);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlTop);
            this.Name = "frmPayroll";
            this.Text = "Mzdy";
            this.Load += new EventHandler(this.frmPayroll_Load);
            this.KeyDown += new KeyEventHandler(this.frmPayroll_KeyDown);
            this.pnlTop.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            this.pnlRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPayrolls)).EndInit();
            this.tsPayrolls.ResumeLayout(false);
            this.tsPayrolls.PerformLayout();
            this.pnlLeft.ResumeLayout(false);
            this.pnlLeft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdYearFiles)).EndInit();
            this.cpFilter.ResumeLayout(false);
            this.cpFilter.PerformLayout();
            this.pnlInfo.ResumeLayout(false);
            this.tsYearFiles.ResumeLayout(false);
            this.tsYearFiles.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region ===== kod, ktory bol viazany na prenesene udalosti z formularov ========
        #endregion
    }
}
