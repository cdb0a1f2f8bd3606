/*
 * Edits one service document in FDOC together with its employee list in FDOCEMPLOYEE. Setup must
 * run before the form is shown. For a new document it commits an empty FDOC row at once, so that
 * employees can be attached to its key while the dialog is still open. Choosing a partner refills
 * the workplace combo, and choosing a workplace refills the contact person combo. Each employee
 * add, edit or delete is committed on its own. ok_Click then assigns the document number if none
 * is stored yet, writes the header fields, and records history against the snapshot taken in
 * Setup.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using DatabaseUtils;
using pCommon;
using pComponents;
using Utils;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// Callers run Setup(id) and show the dialog only when it returns 0; from then on recID names
    /// the FDOC row that every handler reads and writes.
    /// </summary>
    public class dlgServiceDocSimplified : Repository.dlgBase
    {
        /// <summary>
        /// Partner list loaded once in Setup as the data source of cmbPartner2.
        /// </summary>
        public TDataSetStruct dsPartner;

        private UserControls.ucNoSeries ucNxNr;
        private pTimePicker cpTimeFrom;
        private pSpecialDateTimePicker cpDatum;
        private pTimePicker cpTimeTo;
        private pSpecialDateTimePicker cdPlanned;
        private pLabel lblPlanned;
        private pLabel lblDate;
        private pLabel lblTimeTo;
        private pLabel lblTimeFrom;
        private pGroupBox gbPartner;
        private pMultiColumnCombo cmbWorkplace;
        private pMultiColumnCombo cmbPartner2;
        private pToolStrip tsPartner;
        private ToolStripDropDownButton ddbPartner;
        private ToolStripMenuItem miNew;
        private ToolStripMenuItem miEdit;
        private pLabel lblWorkplace;
        private pLabel lblPartner;
        private pTextBox cfcDestinacija;
        private pPanel pnlEmployees;
        private pDBGridViewSpecial_Ima2 pGrGrid;
        private pToolStrip pGrdGridMenu;
        private ToolStripButton btnAdd;
        private ToolStripButton btnEdit;
        private ToolStripButton btnDelete;
        private ToolStripSeparator tssGrid;
        private ToolStripButton btnRefresh;
        private pPanel pnlEmployeesTitle;
        private pLabel lblEmployees;
        private pLabel lblPerson;
        private pMultiColumnCombo cmbActivity;
        private pTextBox rchTextDate;
        private pLabel lblNote;
        private pTextBox richDate;

        /// <summary>
        /// Stays -1 until Setup runs; afterwards it holds either the id passed in or the key of the
        /// newly inserted placeholder row.
        /// </summary>
        public int recID = -1;
        public int copyID = -1;
        /// <summary>
        /// True while Setup fills and sets combos, so that cmbPartner2_SelectedValueChanged does
        /// not rebuild the workplaces in the middle of loading.
        /// </summary>
        private bool _internalEvents = false;
        /// <summary>
        /// Addresses of the selected partner, replaced on every FillWorkplaces call.
        /// </summary>
        public DataSet dsWpAddress = null;
        /// <summary>
        /// Date value captured on entering cpDatum, compared on leave to detect a change.
        /// </summary>
        private string _dateDoc = "";
        private System.ComponentModel.IContainer components = null;

        public dlgServiceDocSimplified()
        {
            #region the initialization of the form

            // Translation runs after InitializeComponent because it needs the grid and toolstrip
            // to exist.
            InitializeComponent();
            // for multilingualization - translation into the corresponding language
            pGrGrid.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStripNew(pGrdGridMenu);
            #endregion the initialization of the form
        }

        private void dlgServiceDocSimplified_Load(object sender, EventArgs e)
        {
            // Runs after Setup, so the title already sees the final recID.
            SetTitle(recID, copyID);
            cpDatum.Focus();
        }

        /// <summary>
        /// Returns 0 on success and -1 when the existing row cannot be read or any step throws; in
        /// the exception case the open transaction is rolled back.
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                _internalEvents = true;
                recID = id;
                dsPartner = Functions.GetPartnerListWithNumber(true, true, false);
                Functions.FillMultiColumnCombo(cmbPartner2, Translate.FillPartner, BaseSettings.FieldPartnerFormatList, dsPartner.dataSet, false, true);
                ucNxNr.Setup(NoSeriesNew.DocType.servicedoc);
                // No id given: create the document row now so that the employee grid has an FD_ID
                // to reference.
                if (recID == -1)
                {
                    DBUtils.dbDataAdapter.InsertCommand = DBUtils.dbConnection.CreateCommand();
                    DbCommand insCmd = DBUtils.dbDataAdapter.InsertCommand;
                    // Only the creation stamp and DOCTYPE 'SD' are written; every other column is
                    // filled in later by ok_Click.
                    insCmd.CommandText = "insert into FDOC (CREATEDATE, CREATEUID, DOCTYPE) values (NOW(), @CREATEUID, 'SD')";
                    insCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@CREATEUID", GV.gv.UserData.ID));
                    TTransactionStruct transaction = DBUtils.BeginTransaction();
                    insCmd.Transaction = DBUtils.dbTransaction;
                    insCmd.ExecuteNonQuery();
                    // The new key is read before the commit, while the insert's transaction is
                    // still open.
                    recID = DBUtils.ReturnPK("FDOC", "FD_ID");
                    DBUtils.Commit();
                    // Stays true until ok_Click saves successfully.
                    DelRecOnExit = true;
                    // A new document starts with the server date and a proposed number from that
                    // year's series.
                    cpDatum.Value = GV.gv.ServerDate.date_int;
                    ucNxNr.NewNumber(GV.gv.ServerDate.date.Year, -2);
                }
                else
                {
                    TDataSetStruct dsData = new TDataSetStruct();
                    dsData = DBUtils.GetDataSet(string.Format("select * from FDOC where FD_ID = " + recID.ToString(), GV.gv.IMA_MainDBName), DBUtils.CustomCommandTimeOut_Lock);
                    // A failed read leaves the form unfilled and tells the caller not to show it.
                    if (dsData.BasePackage.Result != DBUtils.TBPCreturnType.crtSuccessful) return -1;
                    DataRow row = dsData.dataSet.Tables[0].Rows[0];
                    DisplayValuesPWE(row);
                    // Once any item exists on the document, its date and time fields become
                    // read-only; only the planned date and times are locked alongside the main
                    // date.
                    cpDatum.Enabled = !ServiceDocs.HasDocItems(recID, -1);
                    cpTimeFrom.Enabled = !ServiceDocs.HasDocItems(recID, -1);
                    cpTimeTo.Enabled = !ServiceDocs.HasDocItems(recID, -1);
                    cdPlanned.Enabled = !ServiceDocs.HasDocItems(recID, -1);
                }
                // Snapshot of the row before any edits; ok_Click compares it with the saved row to
                // decide whether a history record is needed.
                dsHistoryOrig = History.GetOneDataRec("FDOC", "FD_ID", recID).dataSet.Copy();
                return 0;
            }
            catch (Exception ex)
            {
                TBaseStruct BPResult = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Napaka dlgPWE: " + ex.Message);
                return -1;
            }
            finally
            {
                // Reset in finally so the partner handler works again even when Setup fails.
                _internalEvents = false;
            }
        }

        /// <summary>
        /// Order matters: each combo's list depends on the value chosen in the previous one.
        /// Partner is set first, then workplaces are loaded and set, then persons are loaded and
        /// set.
        /// </summary>
        private void DisplayValuesPWE(DataRow displayRow)
        {
            UserControls.ucNoSeries ucNx = ucNxNr;
            string number = displayRow["NUMBER"].ToString();
            // The number counts as outside the main series only when both series columns are NULL.
            bool noMainSeries = displayRow[NoSeriesNew.NSC_DBColNameAddition] == DBNull.Value && displayRow[NoSeriesNew.NSC_DBColName] == DBNull.Value;
            ucNx.DisplayExistingNumber(number, noMainSeries);
            // NULL columns leave the picker at its designer default of -1.
            if (displayRow["DATE"] != DBNull.Value) cpDatum.Value = Convert.ToInt32(displayRow["DATE"]);
            if (displayRow["TIME"] != DBNull.Value) cpTimeFrom.Value = Convert.ToInt32(displayRow["TIME"]);
            if (displayRow["TIMECOMPLETED"] != DBNull.Value) cpTimeTo.Value = Convert.ToInt32(displayRow["TIMECOMPLETED"]);
            if (displayRow["DATEPLANNED"] != DBNull.Value) cdPlanned.Value = Convert.ToInt32(displayRow["DATEPLANNED"]);

            Functions.SetComboValue(cmbPartner2, displayRow["PARTNER"]);
            FillWorkplaces();
            Functions.SetComboValue(cmbWorkplace, displayRow["WP"]);
            FillPersons();
            Functions.SetComboValue(cmbActivity, displayRow["DISPONENT"]);

            richDate.Text = displayRow["ADDRESS"].ToString();
            rchTextDate.Text = displayRow["ADDRESS_1"].ToString();
            cfcDestinacija.Text = displayRow["TEXT_CONTENT"].ToString();

            // Passing -1 means no grid row is reselected after the load.
            LoadEmployees(-1);
        }

        /// <summary>
        /// Loads the addresses of the currently selected partner into cmbWorkplace; with no partner
        /// selected, the list depends on what ComboSelValue returns.
        /// </summary>
        private void FillWorkplaces()
        {
            dsWpAddress = Contact.PartnerAddressDataSet(Functions.ComboSelValue(cmbPartner2), true);
            Functions.FillMultiColumnCombo(cmbWorkplace, Translate.FillAddress, BaseSettings.FieldsAddressFormatList, dsWpAddress, false, true);
        }

        private void FillPersons()
        {
            // Lists the active contact persons (DELRECORD = 0) whose WPADDRESS is the selected
            // workplace. Because of the inner joins, a person is shown only if matching position
            // text, partner and address rows exist. NAME2 defaults to empty in FULLNAME.
            TDataSetStruct _dsWP = DBUtils.GetDataSet(string.Format(
                "SELECT DISTINCT PERSPARTNER.*, PERSPARTNER.NAME1 + ' ' + COALESCE(PERSPARTNER.NAME2, '') AS FULLNAME, SPECIALGROUPTEXT.PGTEXTNAME, PERSPARTNER.PHONE_NUM_1 + ' / ' + PERSPARTNER.PHONE_NUM_2 AS FULLTELNUM, PARTNER.NAME1, ADDRESS.STREET + ' ' + ADDRESS.HOUSENO AS FULLADDRESS FROM PERSPARTNER, SPECIALGROUPTEXT, PARTNER, ADDRESS WHERE PERSPARTNER.DELRECORD = 0 AND SPECIALGROUPTEXT.PGTEXT_ID = PERSPARTNER.POS_ID AND PARTNER.PARTNER_ID = PERSPARTNER.PARTNER AND ADDRESS.ADDRESS_ID = PERSPARTNER.WPADDRESS AND PERSPARTNER.WPADDRESS = {0}"
                , Functions.ComboSelValue(cmbWorkplace)));
            // The combo is bound to a copy of the dataset, so the local result is not shared with
            // it.
            Functions.FillMultiColumnCombo(cmbActivity, Translate.FillPerson, BaseSettings.FieldsPersPartnerFormatList, _dsWP.dataSet.Copy(), false, true);
        }

        /// <summary>
        /// Rebuilds the grid from FDOCEMPLOYEE for recID, keyed by FDE_ID, and reselects locateId
        /// when it is not -1. If the query fails, only a log entry is written and the grid keeps
        /// its old contents.
        /// </summary>
        private void LoadEmployees(int locateId)
        {
            string sql = string.Format("select FE.FDE_ID, FE.EMPLOYEE, {0}, FE.ISTECHNICIAN from FDOCEMPLOYEE FE join EMPLOYEE E on E.EMPLOYEE_ID = FE.EMPLOYEE where FE.FD_ID = {1}",
                Functions.EmployeeNameSQL("E", "NAME", "FE"), recID);
            TDataSetStruct dsEmployees = DBUtils.GetDataSet(sql);
            if (dsEmployees.BasePackage.Result == DBUtils.TBPCreturnType.crtSuccessful)
            {
                GridFunctions.GetGridProperties(pGrGrid, this.Name);
                pGrGrid.Setup(dsEmployees.dataSet, "FDE_ID", GV.gv.UserData.HeadersMultiline);
                pGrGrid.Columns["NAME"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                // Locate searches by FDE_ID, so locateId must be a grid row key.
                if (locateId != -1) pGrGrid.Locate("FDE_ID", locateId);
            }
            else
            {
                FileUtils.WriteInLogIMA("Error dlgServiceDocSimplified_LoadEmployees: " + dsEmployees.BasePackage.LogMessage);
            }
        }

        /// <summary>
        /// Shared by Add and Edit, and told apart by sender. Add offers only employees not yet on
        /// the document, so no employee is added twice. Edit offers just the selected employee and
        /// lets only the technician flag change.
        /// </summary>
        private void btnAddEdit_Click(object sender, EventArgs e)
        {
            if (pGrGrid.Rows.Count > 0)
            {
                // An employee who already has items on this document cannot be edited; the check
                // runs only when the grid has rows.
                if (ServiceDocs.HasDocItems(recID, pGrGrid.MyCurrentRow.Cells["EMPLOYEE"].Value) && sender == btnEdit)
                {
                    gf.pMessage("The employee already has items on this document.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return;
                }
            }
            dlgSelectEmployee dlgEmployee = new dlgSelectEmployee();
            try
            {
                SyncGrid = false;
                string condition = "";
                // Edit limits the list to the current employee, with -1 as a harmless extra value;
                // Add excludes everyone already linked to this FD_ID.
                if (sender == btnEdit)
                {
                    int employeeId = dlgEmployee.recID = FinFunc.GetObjValInt(pGrGrid.MyCurrentRow.Cells["EMPLOYEE"].Value, -1);
                    condition = string.Format("EMPLOYEE_ID in ({0}, {1})", employeeId, -1);
                }
                else
                    condition = string.Format("EMPLOYEE_ID not in (select EMPLOYEE from FDOCEMPLOYEE where FD_ID = {0})", recID);

                if (dlgEmployee.Setup(condition, true) == 0)
                {
                    if (sender == btnEdit)
                    {
                        // In edit mode the dialog is preset from the grid row and the employee
                        // combo is locked, so only ISTECHNICIAN can change.
                        Functions.SetComboValue(dlgEmployee.cbxEmployee, FinFunc.GetObjValInt(pGrGrid.MyCurrentRow.Cells["EMPLOYEE"].Value, -1));
                        dlgEmployee.chbIsTehnician.Checked = pGrGrid.MyCurrentRow.Cells["ISTECHNICIAN"].Value.ToString() == "True";
                        dlgEmployee.cbxEmployee.Enabled = false;
                    }
                    if (dlgEmployee.ShowDialog() == DialogResult.OK)
                    {
                        DbCommand cmd = null;
                        // Insert for Add; for Edit, update the selected FDE_ID row
                        // (pGrGrid.CurrentID).
                        if (sender != btnEdit)
                        {
                            cmd = DBUtils.CommandInsert();
                            cmd.CommandText = "insert into FDOCEMPLOYEE (FD_ID, EMPLOYEE, ISTECHNICIAN) values (@FDOC, @EMPLOYEE, @ISTECHNICIAN)";
                            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@FDOC", recID));
                            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@EMPLOYEE", Functions.ComboSelValue(dlgEmployee.cbxEmployee)));
                        }
                        else
                        {
                            cmd = DBUtils.CommandUpdate();
                            cmd.CommandText = string.Format("update FDOCEMPLOYEE set ISTECHNICIAN = @ISTECHNICIAN where FDE_ID = {0}", pGrGrid.CurrentID);
                        }
                        cmd.Parameters.Add(DBUtils.GetDBParamBool("@ISTECHNICIAN", dlgEmployee.chbIsTehnician.Checked));
                        TTransactionStruct tr = DBUtils.BeginTransaction();
                        // Setting the technician first clears the flag on every employee of the
                        // document, so at most one row ends up flagged, for example the newly
                        // checked one.
                        if (dlgEmployee.chbIsTehnician.Checked)
                            DBUtils.RunOneSQLwException("update FDOCEMPLOYEE set ISTECHNICIAN = 0 where FD_ID = " + recID, false);
                        cmd.Transaction = DBUtils.dbTransaction;
                        cmd.ExecuteNonQuery();
                        // Called after the flag change and before the commit.
                        ServiceDocs.UpdateTehnician(recID);
                        TBaseStruct BasePackageResult = DBUtils.Commit();
                        // Reloads the grid and tries to locate the row by the dialog's recID.
                        LoadEmployees(dlgEmployee.recID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                // Any failure rolls back the open transaction and shows a generic save error.
                DBUtils.Rollback();
                gf.pMessage("Error while saving data.", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Error dlgServiceDocSimplified_Employee: " + ex.Message);
            }
        }

        /// <summary>
        /// Refuses to remove an employee who has items on the document; otherwise it asks for
        /// confirmation, deletes the FDOCEMPLOYEE row by FDE_ID and reloads the grid.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (ServiceDocs.HasDocItems(recID, pGrGrid.MyCurrentRow.Cells["EMPLOYEE"].Value))
            {
                gf.pMessage("The employee already has items on this document.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
            }
            else if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
            {
                int deleted = DBUtils.DeleteRecord("FDOCEMPLOYEE", "FDE_ID", pGrGrid.CurrentID, false, true, true);
                btnRefresh_Click(null, null);
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Reloads and reselects the row that was current before the reload.
            LoadEmployees(pGrGrid.CurrentID);
        }

        private void cmbPartner2_SelectedValueChanged(object sender, EventArgs e)
        {
            // Ignored during Setup, where DisplayValuesPWE calls FillWorkplaces itself.
            if (_internalEvents) return;
            FillWorkplaces();
        }

        private void cmbWorkplace_SelectedValueChanged(object sender, EventArgs e)
        {
            // No _internalEvents check, so persons are also reloaded when the workplace is set in
            // code.
            FillPersons();
        }

        private void cpDatum_Leave(object sender, EventArgs e)
        {
            // An empty planned date (-1) takes the document date.
            if (cdPlanned.Value == -1) cdPlanned.Value = cpDatum.Value;
            // With automatic numbering (textbox disabled), a changed date proposes a new number
            // from the series of the new date's year.
            if (_dateDoc != cpDatum.Value.ToString() && !ucNxNr.tb.Enabled) ucNxNr.NewNumber(gf.IntToDate(cpDatum.Value).Year, -2);
        }

        /// <summary>
        /// Validates a manual number, assigns the series number when the row has none yet, then
        /// saves every header field and the history in one transaction.
        /// </summary>
        private void ok_Click(object sender, EventArgs e)
        {
            // checking numbering options
            if (ucNxNr.tb.Enabled == true)
            {
                // An empty manual number or a duplicate NUMBER in FDOC (other than this record)
                // keeps the dialog open and focuses the textbox.
                if (ucNxNr.tb.Text.Trim() == "")
                {
                    DialogResult dlgRes = gf.pMessage(Translate.sNmbrMustBeEntered, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    ucNxNr.tb.Focus();
                    return;
                }
                else
                {
                    if (Functions.CheckDuplicateRecords("FDOC", "FD_ID", "NUMBER", ucNxNr.tb.Text, recID, ""))
                    {
                        ucNxNr.tb.Focus();
                        return;
                    }
                }
            }

            // Reread so the stored NEWNUMBER decides whether a number still has to be assigned.
            TDataSetStruct oneRow = DBUtils.GetDataSet("select * from FDOC where FD_ID = " + recID.ToString());
            // when we don't want the numbers to be automatic - the numbers must also be updated (not just read) in the document
            if (gf.IsEmptyValue(oneRow.dataSet.Tables[0].Rows[0]["NEWNUMBER"]))
            {
                // Next number of the servicedoc series for the year of the document date.
                NoSeriesNew.StructNoSeries noSeriesRec = NoSeriesNew.GetNextNr(NoSeriesNew.DocType.servicedoc, gf.IntToDate(cpDatum.Value).Year, false, -2);
                DbCommand updCmdTemp = DBUtils.CommandUpdate();

                // For a non-manual series, the user must accept the proposed number; answering No
                // cancels the save.
                if (!noSeriesRec.isManual)
                {
                    if (gf.pMessage(pLanguageClass.lngMain.TranslateOneValue(Translate.sNmbrDontCorrespond) + Environment.NewLine + Environment.NewLine + noSeriesRec.NextNrStr, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.No)
                        return;

                    // The series is read again after the prompt; if NextNr moved meanwhile, the
                    // save is cancelled rather than using a number that may be taken.
                    NoSeriesNew.StructNoSeries noSeriesRecCheck = NoSeriesNew.GetNextNr(NoSeriesNew.DocType.servicedoc, gf.IntToDate(cpDatum.Value).Year, false, -2);
                    if (noSeriesRecCheck.NextNr != noSeriesRec.NextNr)
                    {
                        gf.pMessage(Translate.sNmbrChanged, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                        return;
                    }
                    // Po novem se najprej vpise nova stevilka in šele nato poveca stevec. 
                    // Zato ker če dama na drugih mestih dela, pobere wrong number.
                    updCmdTemp.CommandText = "update FDOC set NEWNUMBER = @NEWNUMBER where FD_ID = @FD_ID";
                    updCmdTemp.Parameters.Add(DBUtils.GetDBParamString("@NEWNUMBER", noSeriesRec.NextNrStr));
                    updCmdTemp.Parameters.Add(DBUtils.GetDBParamInt32("@NSY_ID", noSeriesRec.NSY_ID));
                    updCmdTemp.Parameters.Add(DBUtils.GetDBParamInt32("@FD_ID", recID));
                    updCmdTemp.Transaction = DBUtils.dbTransaction;
                    updCmdTemp.ExecuteNonQuery();

                    bool ret = NoSeriesNew.UpdateOneNoSeriesYear(noSeriesRec.NSY_ID, noSeriesRec.NextNr);
                }
                // Runs for manual series too, copying whatever NEWNUMBER holds into NUMBER.
                updCmdTemp.CommandText = "update FDOC set NUMBER = NEWNUMBER where FD_ID = @FD_ID";
                updCmdTemp.Parameters.Clear();
                updCmdTemp.Parameters.Add(DBUtils.GetDBParamInt32("@FD_ID", recID));
                updCmdTemp.Transaction = DBUtils.dbTransaction;
                updCmdTemp.ExecuteNonQuery();
            }

            DbCommand updCmd = null;
            updCmd = DBUtils.CommandUpdate();
            String isNumberLocked = "";
            // The NEWNUMBER clause is added only when the number is typed by hand; otherwise the
            // number set above is left alone.
            if (ucNxNr.tb.Enabled) isNumberLocked = ", NEWNUMBER = @NEWNUMBER ";
            // {0} is the record key and {1} the optional NEWNUMBER clause.
            updCmd.CommandText = string.Format("update FDOC set DATE = @DATE , DATEPLANNED = @DATEPLANNED , TIME = @TIME, TIMECOMPLETED = @TIMECOMPLETED {1}, ADDRESS = @ADDRESS, ADDRESS_1 = @ADDRESS_1, TEXT_CONTENT = @TEXT_CONTENT, PARTNER = @PARTNER, WP = @WP, DISPONENT = @DISPONENT WHERE FD_ID = {0}", recID, isNumberLocked);

            updCmd.Parameters.Add(DBUtils.GetDBParamDate("@DATE", cpDatum.Value));
            updCmd.Parameters.Add(DBUtils.GetDBParamDate("@TIME", cpTimeFrom.Value));
            updCmd.Parameters.Add(DBUtils.GetDBParamDate("@DATEPLANNED", cdPlanned.Value));
            updCmd.Parameters.Add(DBUtils.GetDBParamDate("@TIMECOMPLETED", cpTimeTo.Value));
            updCmd.Parameters.Add(DBUtils.GetDBParamDate("@TIMEFROM", cpTimeFrom.Value));
            updCmd.Parameters.Add(DBUtils.GetDBParamString("@TEXT_CONTENT", cfcDestinacija.Text));
            updCmd.Parameters.Add(DBUtils.GetDBParamString("@ADDRESS", richDate.Text));
            updCmd.Parameters.Add(DBUtils.GetDBParamString("@ADDRESS_1", rchTextDate.Text));
            updCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@DISPONENT", Functions.ComboSelValue(cmbActivity)));
            updCmd.Parameters.Add(DBUtils.GetDBParamString("@NEWNUMBER", ucNxNr.tb.Text));
            updCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@PARTNER", Functions.ComboSelValue(cmbPartner2)));
            updCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@WP", Functions.ComboSelValue(cmbWorkplace)));

            try
            {
                TTransactionStruct tr = DBUtils.BeginTransaction();
                updCmd.Transaction = DBUtils.dbTransaction;
                int cnt = updCmd.ExecuteNonQuery();

                // HISTORY -----------------------------------------
                dsHistroyChanged = History.GetOneDataRec("FDOC", "FD_ID", recID).dataSet.Copy();
                // A history record is written only when the reread row differs from the Setup
                // snapshot.
                if (History.IsHistRecNecessary(dsHistoryOrig, dsHistroyChanged)) // first check if something really changed
                {
                    bool historyOK = History.InsertHistoryRecords("FDOC", dsHistoryOrig, dsHistroyChanged, recID);
                }
                TBaseStruct BasePackageResult = DBUtils.Commit();
                // Reached only after a successful commit.
                DelRecOnExit = false; // save record, because of sucessful saving
            }
            catch (Exception exe)
            {
                TBaseStruct BPResult = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Error DlgPWE_Accept: " + exe.Message);
            }
            this.DialogResult = DialogResult.OK;
        }

        private void cpDatum_Enter(object sender, EventArgs e)
        {
            _dateDoc = cpDatum.Value.ToString();
        }

        /// <summary>
        /// Disposes the designer components before the base dialog cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It wires btnOK to ok_Click, the date picker's Enter and Leave, both
        /// combos' value changes, and the grid buttons, with Add and Edit sharing btnAddEdit_Click.
        /// The partner toolstrip is hidden and its menu items have no handlers. pPanel1, pPanel3,
        /// btnOK, imlGridMenu and grs come from the base dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgServiceDocSimplified));
            DataGridViewCellStyle headerCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            this.ucNxNr = new UserControls.ucNoSeries();
            this.cpTimeFrom = new pTimePicker(this.components);
            this.cpDatum = new pSpecialDateTimePicker();
            this.cpTimeTo = new pTimePicker(this.components);
            this.cdPlanned = new pSpecialDateTimePicker();
            this.lblPlanned = new pLabel();
            this.lblDate = new pLabel();
            this.lblTimeTo = new pLabel();
            this.lblTimeFrom = new pLabel();
            this.gbPartner = new pGroupBox();
            this.cfcDestinacija = new pTextBox();
            this.cmbWorkplace = new pMultiColumnCombo();
            this.cmbPartner2 = new pMultiColumnCombo();
            this.tsPartner = new pToolStrip();
            this.ddbPartner = new ToolStripDropDownButton();
            this.miNew = new ToolStripMenuItem();
            this.miEdit = new ToolStripMenuItem();
            this.lblWorkplace = new pLabel();
            this.lblPartner = new pLabel();
            this.pnlEmployees = new pPanel();
            this.pGrGrid = new pDBGridViewSpecial_Ima2();
            this.pGrdGridMenu = new pToolStrip();
            this.btnAdd = new ToolStripButton();
            this.btnEdit = new ToolStripButton();
            this.btnDelete = new ToolStripButton();
            this.tssGrid = new ToolStripSeparator();
            this.btnRefresh = new ToolStripButton();
            this.pnlEmployeesTitle = new pPanel();
            this.lblEmployees = new pLabel();
            this.lblPerson = new pLabel();
            this.cmbActivity = new pMultiColumnCombo();
            this.rchTextDate = new pTextBox();
            this.lblNote = new pLabel();
            this.richDate = new pTextBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.gbPartner.SuspendLayout();
            this.tsPartner.SuspendLayout();
            this.pnlEmployees.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pGrGrid)).BeginInit();
            this.pGrdGridMenu.SuspendLayout();
            this.pnlEmployeesTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new Point(0, 536);
            this.pPanel1.Size = new Size(718, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new EventHandler(this.ok_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new Point(518, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "add.png");
            this.imlGridMenu.Images.SetKeyName(1, "edit.png");
            this.imlGridMenu.Images.SetKeyName(2, "delete.png");
            this.imlGridMenu.Images.SetKeyName(3, "refresh.png");
            this.imlGridMenu.Images.SetKeyName(4, "print.png");
            // 
            // ucNxNr
            // 
            this.ucNxNr.Location = new Point(4, 6);
            this.ucNxNr.Name = "ucNxNr";
            this.ucNxNr.Size = new Size(234, 51);
            this.ucNxNr.TabIndex = 1;
            // 
            // cpTimeFrom
            // 
            this.cpTimeFrom.Location = new Point(391, 24);
            this.cpTimeFrom.Name = "cpTimeFrom";
            this.cpTimeFrom.Size = new Size(57, 22);
            this.cpTimeFrom.TabIndex = 129;
            this.cpTimeFrom.Value = -1;
            // 
            // cpDatum
            // 
            this.cpDatum.EditorBackColor = SystemColors.Window;
            this.cpDatum.Kind = pSpecialDateTimePicker.TKind.pDate;
            this.cpDatum.Location = new Point(272, 24);
            this.cpDatum.Name = "cpDatum";
            this.cpDatum.Size = new Size(106, 22);
            this.cpDatum.TabIndex = 128;
            this.cpDatum.UseShortTimeFormat = false;
            this.cpDatum.Value = -1;
            this.cpDatum.Enter += new EventHandler(this.cpDatum_Enter);
            this.cpDatum.Leave += new EventHandler(this.cpDatum_Leave);
            // 
            // cpTimeTo
            // 
            this.cpTimeTo.Location = new Point(630, 24);
            this.cpTimeTo.Name = "cpTimeTo";
            this.cpTimeTo.Size = new Size(57, 22);
            this.cpTimeTo.TabIndex = 132;
            this.cpTimeTo.Value = -1;
            // 
            // cdPlanned
            // 
            this.cdPlanned.EditorBackColor = SystemColors.Window;
            this.cdPlanned.Kind = pSpecialDateTimePicker.TKind.pDate;
            this.cdPlanned.Location = new Point(511, 24);
            this.cdPlanned.Name = "cdPlanned";
            this.cdPlanned.Size = new Size(106, 22);
            this.cdPlanned.TabIndex = 131;
            this.cdPlanned.UseShortTimeFormat = false;
            this.cdPlanned.Value = -1;
            // 
            // lblPlanned
            // 
            this.lblPlanned.AutoSize = true;
            this.lblPlanned.Int1 = 0;
            this.lblPlanned.Location = new Point(511, 3);
            this.lblPlanned.Name = "lblPlanned";
            this.lblPlanned.pText1 = "";
            this.lblPlanned.pText2 = "";
            this.lblPlanned.pText3 = "";
            this.lblPlanned.Size = new Size(82, 19);
            this.lblPlanned.TabIndex = 136;
            this.lblPlanned.Text = "Planned date:";
            this.lblPlanned.UseCompatibleTextRendering = true;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Int1 = 0;
            this.lblDate.Location = new Point(272, 3);
            this.lblDate.Name = "lblDate";
            this.lblDate.pText1 = "";
            this.lblDate.pText2 = "";
            this.lblDate.pText3 = "";
            this.lblDate.Size = new Size(92, 19);
            this.lblDate.TabIndex = 133;
            this.lblDate.Text = "Date:";
            this.lblDate.UseCompatibleTextRendering = true;
            // 
            // lblTimeTo
            // 
            this.lblTimeTo.AutoSize = true;
            this.lblTimeTo.Int1 = 0;
            this.lblTimeTo.Location = new Point(627, 3);
            this.lblTimeTo.Name = "lblTimeTo";
            this.lblTimeTo.pText1 = "";
            this.lblTimeTo.pText2 = "";
            this.lblTimeTo.pText3 = "";
            this.lblTimeTo.Size = new Size(81, 19);
            this.lblTimeTo.TabIndex = 134;
            this.lblTimeTo.Text = "Time to:";
            this.lblTimeTo.UseCompatibleTextRendering = true;
            // 
            // lblTimeFrom
            // 
            this.lblTimeFrom.AutoSize = true;
            this.lblTimeFrom.Int1 = 0;
            this.lblTimeFrom.Location = new Point(388, 3);
            this.lblTimeFrom.Name = "lblTimeFrom";
            this.lblTimeFrom.pText1 = "";
            this.lblTimeFrom.pText2 = "";
            this.lblTimeFrom.pText3 = "";
            this.lblTimeFrom.Size = new Size(90, 19);
            this.lblTimeFrom.TabIndex = 135;
            this.lblTimeFrom.Text = "Time from:";
            this.lblTimeFrom.UseCompatibleTextRendering = true;
            // 
            // gbPartner
            // 
            this.gbPartner.BackColor = Color.Linen;
            this.gbPartner.Controls.Add(this.cfcDestinacija);
            this.gbPartner.Controls.Add(this.cmbWorkplace);
            this.gbPartner.Controls.Add(this.cmbPartner2);
            this.gbPartner.Controls.Add(this.tsPartner);
            this.gbPartner.Controls.Add(this.lblWorkplace);
            this.gbPartner.Controls.Add(this.lblPartner);
            this.gbPartner.Location = new Point(4, 52);
            this.gbPartner.Name = "gbPartner";
            this.gbPartner.Size = new Size(709, 95);
            this.gbPartner.TabIndex = 137;
            this.gbPartner.TabStop = false;
            this.gbPartner.Text = "Partner";
            // 
            // cfcDestinacija
            // 
            this.cfcDestinacija.BackColor = Color.White;
            this.cfcDestinacija.DefaultValue = double.NaN;
            this.cfcDestinacija.Font = new Font("Segoe UI", 9F);
            this.cfcDestinacija.Location = new Point(6, 67);
            this.cfcDestinacija.Name = "cfcDestinacija";
            this.cfcDestinacija.pColor = Color.White;
            this.cfcDestinacija.pFont = new Font("Segoe UI", 9F);
            this.cfcDestinacija.pNegativeColor = Color.MistyRose;
            this.cfcDestinacija.pNegativeFont = new Font("Segoe UI", 9F);
            this.cfcDestinacija.pReadOnlyColor = Color.FromArgb(236, 233, 216);
            this.cfcDestinacija.pReadOnlyFont = new Font("Segoe UI", 9F);
            this.cfcDestinacija.pText1 = "";
            this.cfcDestinacija.pText2 = "";
            this.cfcDestinacija.pText3 = "";
            this.cfcDestinacija.pType = TEditType.etText;
            this.cfcDestinacija.Size = new Size(690, 22);
            this.cfcDestinacija.TabIndex = 123;
            this.cfcDestinacija.Value = "";
            // 
            // cmbWorkplace
            // 
            this.cmbWorkplace.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cmbWorkplace.AutoCompleteMode = AutoCompleteMode.Append;
            this.cmbWorkplace.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbWorkplace.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbWorkplace.columnNames")));
            this.cmbWorkplace.DrawMode = DrawMode.OwnerDrawVariable;
            this.cmbWorkplace.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbWorkplace.FormattingEnabled = true;
            this.cmbWorkplace.Location = new Point(343, 38);
            this.cmbWorkplace.Name = "cmbWorkplace";
            this.cmbWorkplace.Size = new Size(353, 23);
            this.cmbWorkplace.TabIndex = 1;
            this.cmbWorkplace.SelectedValueChanged += new EventHandler(this.cmbWorkplace_SelectedValueChanged);
            // 
            // cmbPartner2
            // 
            this.cmbPartner2.AutoCompleteMode = AutoCompleteMode.Append;
            this.cmbPartner2.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbPartner2.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbPartner2.columnNames")));
            this.cmbPartner2.DrawMode = DrawMode.OwnerDrawVariable;
            this.cmbPartner2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPartner2.FormattingEnabled = true;
            this.cmbPartner2.Location = new Point(6, 38);
            this.cmbPartner2.Name = "cmbPartner2";
            this.cmbPartner2.Size = new Size(329, 23);
            this.cmbPartner2.TabIndex = 0;
            this.cmbPartner2.SelectedValueChanged += new EventHandler(this.cmbPartner2_SelectedValueChanged);
            // 
            // tsPartner
            // 
            this.tsPartner.Dock = DockStyle.None;
            this.tsPartner.GradientBegin = Color.WhiteSmoke;
            this.tsPartner.GradientDirection = TGradientDirection.gdVerticalHalf;
            this.tsPartner.GradientEnd = Color.WhiteSmoke;
            this.tsPartner.GripStyle = ToolStripGripStyle.Hidden;
            this.tsPartner.Items.AddRange(new ToolStripItem[] {
            this.ddbPartner});
            this.tsPartner.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.tsPartner.Location = new Point(441, 38);
            this.tsPartner.Name = "tsPartner";
            this.tsPartner.Size = new Size(21, 25);
            this.tsPartner.TabIndex = 89;
            this.tsPartner.Text = "tsPartner";
            this.tsPartner.Visible = false;
            // 
            // ddbPartner
            // 
            this.ddbPartner.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.ddbPartner.DropDownItems.AddRange(new ToolStripItem[] {
            this.miNew,
            this.miEdit});
            this.ddbPartner.Image = ((Image)(resources.GetObject("ddbPartner.Image")));
            this.ddbPartner.ImageTransparentColor = Color.Magenta;
            this.ddbPartner.Name = "ddbPartner";
            this.ddbPartner.ShowDropDownArrow = false;
            this.ddbPartner.Size = new Size(19, 20);
            // 
            // miNew
            // 
            this.miNew.Image = ((Image)(resources.GetObject("miNew.Image")));
            this.miNew.Name = "miNew";
            this.miNew.Size = new Size(98, 22);
            this.miNew.Text = "New";
            // 
            // miEdit
            // 
            this.miEdit.Image = ((Image)(resources.GetObject("miEdit.Image")));
            this.miEdit.Name = "miEdit";
            this.miEdit.Size = new Size(98, 22);
            this.miEdit.Text = "Edit";
            // 
            // lblWorkplace
            // 
            this.lblWorkplace.AutoSize = true;
            this.lblWorkplace.Int1 = 0;
            this.lblWorkplace.Location = new Point(343, 16);
            this.lblWorkplace.Name = "lblWorkplace";
            this.lblWorkplace.pText1 = "";
            this.lblWorkplace.pText2 = "";
            this.lblWorkplace.pText3 = "";
            this.lblWorkplace.Size = new Size(48, 19);
            this.lblWorkplace.TabIndex = 122;
            this.lblWorkplace.Text = "Workplace:";
            this.lblWorkplace.UseCompatibleTextRendering = true;
            // 
            // lblPartner
            // 
            this.lblPartner.AutoSize = true;
            this.lblPartner.Int1 = 0;
            this.lblPartner.Location = new Point(6, 21);
            this.lblPartner.Name = "lblPartner";
            this.lblPartner.pText1 = "";
            this.lblPartner.pText2 = "";
            this.lblPartner.pText3 = "";
            this.lblPartner.Size = new Size(44, 19);
            this.lblPartner.TabIndex = 17;
            this.lblPartner.Text = "Partner:";
            this.lblPartner.UseCompatibleTextRendering = true;
            // 
            // pnlEmployees
            // 
            this.pnlEmployees.Controls.Add(this.pGrGrid);
            this.pnlEmployees.Controls.Add(this.pGrdGridMenu);
            this.pnlEmployees.Controls.Add(this.pnlEmployeesTitle);
            this.pnlEmployees.GradientEndColor = Color.FromArgb(176, 201, 255);
            this.pnlEmployees.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.pnlEmployees.Location = new Point(4, 153);
            this.pnlEmployees.Name = "pnlEmployees";
            this.pnlEmployees.Size = new Size(709, 158);
            this.pnlEmployees.TabIndex = 138;
            // 
            // pGrGrid
            // 
            this.pGrGrid.AllowUserToAddRows = false;
            this.pGrGrid.AllowUserToDeleteRows = false;
            this.pGrGrid.BackgroundColor = Color.Silver;
            headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = SystemColors.Control;
            headerCellStyle.Font = new Font("Segoe UI", 9F);
            headerCellStyle.ForeColor = SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = SystemColors.HighlightText;
            headerCellStyle.WrapMode = DataGridViewTriState.False;
            this.pGrGrid.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.pGrGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("Segoe UI", 8F);
            defaultCellStyle.ForeColor = Color.DimGray;
            defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.pGrGrid.DefaultCellStyle = defaultCellStyle;
            this.pGrGrid.DisplayBlobRectangle = true;
            this.pGrGrid.Dock = DockStyle.Fill;
            this.pGrGrid.GridSettings = this.grs;
            this.pGrGrid.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pGrGrid.HiddenFields")));
            this.pGrGrid.HideFieldsSetAsHidden = true;
            this.pGrGrid.Language = null;
            this.pGrGrid.Location = new Point(0, 57);
            this.pGrGrid.MenuImageList = null;
            this.pGrGrid.MultiSelect = false;
            this.pGrGrid.Name = "pGrGrid";
            this.pGrGrid.NoOrderFields = null;
            this.pGrGrid.OrderingColumnDiffColor = true;
            this.pGrGrid.ReadOnly = true;
            this.pGrGrid.RowHeadersWidth = 25;
            this.pGrGrid.RowTemplate.Height = 17;
            this.pGrGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.pGrGrid.ShowChecks = false;
            this.pGrGrid.ShowColProp = true;
            this.pGrGrid.ShowExport = true;
            this.pGrGrid.ShowZeros = true;
            this.pGrGrid.Size = new Size(709, 101);
            this.pGrGrid.TabIndex = 0;
            this.pGrGrid.WrapTitle = false;
            // 
            // pGrdGridMenu
            // 
            this.pGrdGridMenu.AutoSize = false;
            this.pGrdGridMenu.GradientBegin = Color.Gainsboro;
            this.pGrdGridMenu.GradientDirection = TGradientDirection.gdVerticalHalf;
            this.pGrdGridMenu.GradientEnd = Color.WhiteSmoke;
            this.pGrdGridMenu.GripMargin = new Padding(0);
            this.pGrdGridMenu.GripStyle = ToolStripGripStyle.Hidden;
            this.pGrdGridMenu.Items.AddRange(new ToolStripItem[] {
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.tssGrid,
            this.btnRefresh});
            this.pGrdGridMenu.Location = new Point(0, 27);
            this.pGrdGridMenu.Name = "pGrdGridMenu";
            this.pGrdGridMenu.Padding = new Padding(2);
            this.pGrdGridMenu.RenderMode = ToolStripRenderMode.Professional;
            this.pGrdGridMenu.Size = new Size(709, 30);
            this.pGrdGridMenu.TabIndex = 28;
            this.pGrdGridMenu.Text = "pGrdGridMenu";
            // 
            // btnAdd
            // 
            this.btnAdd.Image = ((Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageTransparentColor = Color.Magenta;
            this.btnAdd.Margin = new Padding(6, 1, 0, 2);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(49, 23);
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new EventHandler(this.btnAddEdit_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Image = ((Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageTransparentColor = Color.Magenta;
            this.btnEdit.Margin = new Padding(6, 1, 0, 2);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(47, 23);
            this.btnEdit.Text = "Edit";
            this.btnEdit.Click += new EventHandler(this.btnAddEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = ((Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageTransparentColor = Color.Magenta;
            this.btnDelete.Margin = new Padding(6, 1, 0, 2);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(70, 23);
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // tssGrid
            // 
            this.tssGrid.Name = "tssGrid";
            this.tssGrid.Size = new Size(6, 26);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = ((Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageTransparentColor = Color.Magenta;
            this.btnRefresh.Margin = new Padding(6, 1, 0, 2);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(66, 23);
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // pnlEmployeesTitle
            // 
            this.pnlEmployeesTitle.BackColor = Color.WhiteSmoke;
            this.pnlEmployeesTitle.Controls.Add(this.lblEmployees);
            this.pnlEmployeesTitle.Dock = DockStyle.Top;
            this.pnlEmployeesTitle.GradientEndColor = Color.FromArgb(176, 201, 255);
            this.pnlEmployeesTitle.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.pnlEmployeesTitle.Location = new Point(0, 0);
            this.pnlEmployeesTitle.Name = "pnlEmployeesTitle";
            this.pnlEmployeesTitle.Size = new Size(709, 27);
            this.pnlEmployeesTitle.TabIndex = 29;
            // 
            // lblEmployees
            // 
            this.lblEmployees.AutoSize = true;
            this.lblEmployees.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblEmployees.ForeColor = Color.DimGray;
            this.lblEmployees.Int1 = 0;
            this.lblEmployees.Location = new Point(4, 6);
            this.lblEmployees.Name = "lblEmployees";
            this.lblEmployees.pText1 = "";
            this.lblEmployees.pText2 = "";
            this.lblEmployees.pText3 = "";
            this.lblEmployees.Size = new Size(104, 19);
            this.lblEmployees.TabIndex = 0;
            this.lblEmployees.Text = "FDOCEMPLOYEE";
            this.lblEmployees.UseCompatibleTextRendering = true;
            // 
            // lblPerson
            // 
            this.lblPerson.AutoSize = true;
            this.lblPerson.Int1 = 0;
            this.lblPerson.Location = new Point(4, 319);
            this.lblPerson.Name = "lblPerson";
            this.lblPerson.pText1 = "";
            this.lblPerson.pText2 = "";
            this.lblPerson.pText3 = "";
            this.lblPerson.Size = new Size(135, 19);
            this.lblPerson.TabIndex = 143;
            this.lblPerson.Text = "Contact person:";
            this.lblPerson.UseCompatibleTextRendering = true;
            // 
            // cmbActivity
            // 
            this.cmbActivity.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cmbActivity.AutoCompleteMode = AutoCompleteMode.Append;
            this.cmbActivity.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbActivity.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbActivity.columnNames")));
            this.cmbActivity.DrawMode = DrawMode.OwnerDrawVariable;
            this.cmbActivity.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbActivity.FormattingEnabled = true;
            this.cmbActivity.Location = new Point(4, 341);
            this.cmbActivity.Name = "cmbActivity";
            this.cmbActivity.Size = new Size(709, 23);
            this.cmbActivity.TabIndex = 139;
            // 
            // rchTextDate
            // 
            this.rchTextDate.AcceptsReturn = true;
            this.rchTextDate.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.rchTextDate.BackColor = Color.White;
            this.rchTextDate.DefaultValue = double.NaN;
            this.rchTextDate.Font = new Font("Segoe UI", 9F);
            this.rchTextDate.Location = new Point(4, 419);
            this.rchTextDate.MaxLength = 255;
            this.rchTextDate.Multiline = true;
            this.rchTextDate.Name = "rchTextDate";
            this.rchTextDate.pColor = Color.White;
            this.rchTextDate.pFont = new Font("Segoe UI", 9F);
            this.rchTextDate.pNegativeColor = Color.MistyRose;
            this.rchTextDate.pNegativeFont = new Font("Segoe UI", 9F);
            this.rchTextDate.pReadOnlyColor = Color.FromArgb(236, 233, 216);
            this.rchTextDate.pReadOnlyFont = new Font("Segoe UI", 9F);
            this.rchTextDate.pText1 = "";
            this.rchTextDate.pText2 = "";
            this.rchTextDate.pText3 = "";
            this.rchTextDate.pType = TEditType.etText;
            this.rchTextDate.Size = new Size(709, 112);
            this.rchTextDate.TabIndex = 141;
            this.rchTextDate.Value = "";
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Int1 = 0;
            this.lblNote.Location = new Point(4, 400);
            this.lblNote.Name = "lblNote";
            this.lblNote.pText1 = "";
            this.lblNote.pText2 = "";
            this.lblNote.pText3 = "";
            this.lblNote.Size = new Size(66, 19);
            this.lblNote.TabIndex = 142;
            this.lblNote.Text = "Note:";
            this.lblNote.UseCompatibleTextRendering = true;
            // 
            // richDate
            // 
            this.richDate.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.richDate.BackColor = Color.White;
            this.richDate.DefaultValue = double.NaN;
            this.richDate.Font = new Font("Segoe UI", 9F);
            this.richDate.Location = new Point(4, 370);
            this.richDate.MaxLength = 255;
            this.richDate.Name = "richDate";
            this.richDate.pColor = Color.White;
            this.richDate.pFont = new Font("Segoe UI", 9F);
            this.richDate.pNegativeColor = Color.MistyRose;
            this.richDate.pNegativeFont = new Font("Segoe UI", 9F);
            this.richDate.pReadOnlyColor = Color.FromArgb(236, 233, 216);
            this.richDate.pReadOnlyFont = new Font("Segoe UI", 9F);
            this.richDate.pText1 = "";
            this.richDate.pText2 = "";
            this.richDate.pText3 = "";
            this.richDate.pType = TEditType.etText;
            this.richDate.Size = new Size(709, 22);
            this.richDate.TabIndex = 140;
            this.richDate.Value = "";
            // 
            // dlgServiceDocSimplified
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(718, 572);
            this.ControlBox = true;
            this.Controls.Add(this.lblPerson);
            this.Controls.Add(this.cmbActivity);
            this.Controls.Add(this.rchTextDate);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.richDate);
            this.Controls.Add(this.pnlEmployees);
            this.Controls.Add(this.gbPartner);
            this.Controls.Add(this.lblPlanned);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.lblTimeTo);
            this.Controls.Add(this.lblTimeFrom);
            this.Controls.Add(this.cpTimeTo);
            this.Controls.Add(this.cdPlanned);
            this.Controls.Add(this.cpTimeFrom);
            this.Controls.Add(this.cpDatum);
            this.Controls.Add(this.ucNxNr);
            this.Name = "dlgServiceDocSimplified";
            this.Text = "Service document";
            this.Load += new EventHandler(this.dlgServiceDocSimplified_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.ucNxNr, 0);
            this.Controls.SetChildIndex(this.cpDatum, 0);
            this.Controls.SetChildIndex(this.cpTimeFrom, 0);
            this.Controls.SetChildIndex(this.cdPlanned, 0);
            this.Controls.SetChildIndex(this.cpTimeTo, 0);
            this.Controls.SetChildIndex(this.lblTimeFrom, 0);
            this.Controls.SetChildIndex(this.lblTimeTo, 0);
            this.Controls.SetChildIndex(this.lblDate, 0);
            this.Controls.SetChildIndex(this.lblPlanned, 0);
            this.Controls.SetChildIndex(this.gbPartner, 0);
            this.Controls.SetChildIndex(this.pnlEmployees, 0);
            this.Controls.SetChildIndex(this.richDate, 0);
            this.Controls.SetChildIndex(this.lblNote, 0);
            this.Controls.SetChildIndex(this.rchTextDate, 0);
            this.Controls.SetChildIndex(this.cmbActivity, 0);
            this.Controls.SetChildIndex(this.lblPerson, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.gbPartner.ResumeLayout(false);
            this.gbPartner.PerformLayout();
            this.tsPartner.ResumeLayout(false);
            this.tsPartner.PerformLayout();
            this.pnlEmployees.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pGrGrid)).EndInit();
            this.pGrdGridMenu.ResumeLayout(false);
            this.pGrdGridMenu.PerformLayout();
            this.pnlEmployeesTitle.ResumeLayout(false);
            this.pnlEmployeesTitle.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
