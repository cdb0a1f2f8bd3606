/*
 * Handles adding or editing an employee's education record in the curricula files table, plus its
 * attached files, in three modes chosen by Setup. When both recID and emplID are -1, it shows a
 * grid of employees, and OK inserts one row per selected employee. When only emplID is given,
 * Setup first commits an empty placeholder row and sets DelRecOnExit, so closing without a
 * successful save deletes it again. Otherwise it loads the existing row into the controls. OK
 * validates, then inserts or updates inside one transaction, and clears DelRecOnExit only after a
 * commit. The left-hand labels switch the hidden tabs, and the duration and interval controls
 * derive the end date from the start date.
 */
using Utils;
using ima.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using Ionic.Zip;
using System.Drawing;
using GV;
using Utils.Definitions;
using DatabaseUtils;
using pComponents;

namespace ima
{
    public partial class dlgEmplEducation : Repository.dlgLeftMenuBase
    {
        #region Deklarace promennych

        /// <summary>
        /// Key of the edited curricula row. -1 means no row yet; Setup may replace it with the key
        /// of a newly inserted placeholder, and btnOK_Click and the closing handler use it
        /// afterwards.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Passed only to SetTitle on load.
        /// </summary>
        public int copyID = -1;
        /// <summary>
        /// Employee the record belongs to. Together with recID it selects the mode: both -1 means
        /// the multi-employee insert in btnOK_Click.
        /// </summary>
        public int emplID = -1;
        /// <summary>
        /// True only while Setup fills the combos, so that cbxMedningSchool_SelectedValueChanged
        /// does not rebuild the form-of-study list during that phase.
        /// </summary>
        public bool IsFromSetup = false;

        private pLabel lblNavEducation;
        private pLabel lblNavAttechments;
        private pTabControl tabMain;
        private TabPage tbMain;
        private TabPage tpAttachments;
        private ucUploadedFiles ufAttachments;
        private ucMasterDataCombo ucEducation;
        private pMultiColumnCombo cbxMedningSchool;
        private pLabel lblMasterSchool;
        private pToolStrip toolStrip1;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem tsiVendorNew;
        private ToolStripMenuItem tsiVendorEdit;
        private pNumericUpDown numDuration;
        private pLabel lblDuration;
        private pSpecialDateTimePicker sdtDateTo;
        private pSpecialDateTimePicker sdtDateFrom;
        private pLabel lblDateTo;
        private pLabel lblDateFrom;
        private pGroupBox pGroupBox1;
        private pMultiColumnCombo cbxFormOfStudy;
        private pLabel lblFormOfStudy;
        private pComboBox cbxDiscipline;
        private pComboBox cbxEmployee;
        private pLabel pLabel1;
        private pDBGridViewSpecial dgvEducation;
        private pLabel lblSavedEducation;
        private pPanel pnlSavedEducation;
        private pPanel pnlSavedEducation_NoSelection;

        #endregion
        public dlgEmplEducation()
        {
            InitializeComponent();
            // Set after InitializeComponent because the designer code assigns null to the grid's
            // Language.
            dgvEducation.Language = pLanguageClass.lngMain;
        }

        #region Udalosti formulare
        private void dlgObject_event_Load(object sender, EventArgs e)
        {
            // Runs after Setup, which the caller is expected to invoke before showing the dialog,
            // so recID here may already be the placeholder key.
            SetTitle(recID, copyID);

            ucEducation.Focus();

            tsiVendorNew.Text = pLanguageClass.lngMain.TranslateOneValue(UIMessages._new);
            tsiVendorEdit.Text = pLanguageClass.lngMain.TranslateOneValue(UIMessages.edit);

            // Tabs are hidden; the only way to switch pages is the navigation labels handled
            // below.
            tabMain.HideTabs = true;

            // Simulates a click on the first label to mark it pressed and select tab 0. Passing
            // null arguments is fine because the handler reads only sender.
            lblNavTemplate_MouseClick(lblNavEducation, null);
        }

        private void lblNavTemplate_MouseEnter(object sender, EventArgs e)
        {
            // A pressed label keeps its look, so hover effects apply only to labels that are not
            // the current page.
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Bold);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationOver;
            }
        }

        private void lblNavTemplate_MouseLeave(object sender, EventArgs e)
        {
            // Only the font is reset here; the label keeps its hover colour until another label is
            // clicked and the others are reset.
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Regular);
            }
        }

        private void lblNavTemplate_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicking the already pressed label does nothing, so the tab is not reselected.
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                // Resets every navigation label before marking this one, so exactly this label
                // shows as pressed.
                SetAllbtnLabelsUp();

                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Bold);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationPressed;
                // The designer sets Tag to "0" on the education label and "1" on the files label,
                // which map to tbMain and tpAttachments.
                tabMain.SelectedIndex = Convert.ToInt32((sender as pLabel).Tag);
            }
        }
        #endregion

        #region Funkce formulare

        //pokud je ID -1 tzn. jedna se o metodu ulozeni, pokud je ID vetsi nez 0 dobudu se data a je to ulozeni stavajiciho radku
        public int Setup(int ID,int EmplID)
        {
            try
            {
                // Every combo fill between here and the reset below runs with the change handler
                // suppressed. If an exception is thrown before the reset, the flag stays true.
                IsFromSetup = true;
                recID = ID;
                emplID = EmplID;
                // The school combo is filled before any saved value is applied in
                // Setup_FilledData; otherwise SetComboValue would have no item to select.
                Functions.FillMultiColumnCombo(cbxMedningSchool, CommonSQL.column_Partners_ID,
                            CommonSQL.column_Partners_Name, Functions.GetPartnerListWithNumber(true, true).dataSet, false, true);
                SysEnums.Fill_TimeInterval(cbxDiscipline, false, true);
                // Attachments are bound to recID as it stands here. If a placeholder row is
                // inserted below, they are bound again to that row's key.
                ufAttachments.Setup(CommonSQL.table_Curricula_Files, recID, true);
                ucEducation.Setup(CommonSQL.table_Curricula_Programs, false, true);
                IsFromSetup = false;

                // Multi-employee mode: the employee combo is filled with no preset, the employee
                // grid appears in the left menu, and the files link is hidden because there is no
                // single row to attach files to.
                if (recID == -1 && emplID == -1)
                {
                    Functions.FillCombo(cbxEmployee, UIColumns._ucMasterDataCombo_ID, UIColumns._EmployeeName, gc.EmployeeComboSQL(null,false), false, true);
                    pnlSavedEducation.Visible = true;
                    lblNavAttechments.Visible = false;
                    Fill_dgvSavedEducation();
                }
                else
                {
                    // New record for a known employee. An empty row is inserted and committed at
                    // once so that attachments have a real key to bind to before the user saves.
                    if (recID == -1)
                    {
                        Functions.FillCombo(cbxEmployee, UIColumns._ucMasterDataCombo_ID, UIColumns._EmployeeName, gc.EmployeeComboSQL(emplID, false), false, true);

                        DbCommand dbcommand = DatabaseUtils.DBUtils.CommandInsert();
                        dbcommand.CommandText = CommonSQL.SQL_Curricula_Files_InsertEmpty;
                        dbcommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(CommonSQL.parameterEmployeeID, emplID));
                        dbcommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(CommonSQL.parameterUserID, gv.UserData.ID));
                        DatabaseUtils.DBUtils.BeginTransaction();
                        try
                        {
                            dbcommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                            int numberOfAffectedRows = dbcommand.ExecuteNonQuery();
                            // Reads the new key inside the same transaction, right after the
                            // insert. If either step throws, the rollback runs and the exception
                            // reaches the outer catch, which returns -1.
                            recID = DatabaseUtils.DBUtils.ReturnPK(CommonSQL.table_Curricula_Files,CommonSQL.column_Curricula_Files_ID);
                        }
                        catch
                        {
                            DatabaseUtils.DBUtils.Rollback();
                            throw;
                        }
                        TBaseStruct r = DatabaseUtils.DBUtils.Commit();

                        // Marks the placeholder for deletion in dlgEmplEducation_FormClosing
                        // unless a later save commits and clears the flag.
                        DelRecOnExit = true;
                        ufAttachments.Setup(CommonSQL.table_Curricula_Files, recID, true);
                    }
                    else
                    {
                        TDataSetStruct r;
                        r = DatabaseUtils.DBUtils.GetDataSet(CommonSQL.SQL_Curricula_Files_SelectByID + recID.ToString(), DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
                        // A failed query returns -1 without showing anything. If the query
                        // succeeds but returns no rows, Rows[0] throws and the outer catch also
                        // returns -1.
                        if (r.BasePackage.Result != 0) return -1;
                        DataRow rr = r.dataSet.Tables[0].Rows[0];
                        // The employee combo list is built from the row's own employee before
                        // Setup_FilledData selects that value.
                        Functions.FillCombo(cbxEmployee, UIColumns._ucMasterDataCombo_ID, UIColumns._EmployeeName, gc.EmployeeComboSQL(rr[CommonSQL.column_Curricula_Files_Employee], false), false, true);
                        
                        Setup_FilledData(rr);
                    }
                }

                return 0;
            }
            catch (Exception ex)
            {
                // Every failure is logged and reported to the caller only as -1; no message is
                // shown here.
                FileUtils.WriteInLogIMA("Error in Setup" + ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// Loads the employee list for multi-employee mode. The employee-name expression, the
        /// employee ID column name and the literal "EducationFrom" are formatted into the select
        /// statement in that order.
        /// </summary>
        private void Fill_dgvSavedEducation()
        {
            string id = "";
            string optType = "";
            id = CommonSQL.column_Employees_ID;
            optType = "EducationFrom";
            string dbCommandS = string.Format(
                CommonSQL.SQL_Curricula_Files_SelectSavedEducation,
                Functions.EmployeeNameSQL(CommonSQL.column_Employees_FirstName,CommonSQL.column_Employees_LastName,CommonSQL.column_Employees_MaternalLastName),//1
                id,//2
                optType);//3
            TDataSetStruct r = DatabaseUtils.DBUtils.GetDataSet(dbCommandS);

            // The grid is keyed on the same ID column that btnOK_Click reads from each selected
            // row as the employee ID.
            dgvEducation.Setup(r.dataSet, UIColumns._ucMasterDataCombo_ID, gv.UserData.HeadersMultiline);
            dgvEducation.Columns[UIColumns._PublicName].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        /// <summary>
        /// Copies a loaded curricula row into the controls. Missing dates become -1 (unset) and a
        /// missing duration becomes 0.
        /// </summary>
        private void Setup_FilledData(DataRow r)
        {
            Functions.SetComboValue(cbxMedningSchool, r[CommonSQL.column_Curricula_Files_School]);

            // The form-of-study list depends on the school, so it is rebuilt here after the school
            // is set. The school's ID is placed between two SQL fragments, and the result is
            // formatted into the list query. The saved form of study is selected only after that.
            Functions.FillMultiColumnCombo(cbxFormOfStudy, UIColumns._ucMasterDataCombo_ID, UIColumns._PublicName,
                    string.Format(CommonSQL.SQLGetFormOfStudyList, (CommonSQL.SQLIndexListOfEducation + Functions.ComboSelValue(cbxMedningSchool).ToString() + CommonSQL.SQLIndexListOfEducationPartB)), false, true);

            Functions.SetComboValue(cbxFormOfStudy, r[CommonSQL.column_Curricula_Files_FormOfStudy]);
            Functions.SetComboValue(cbxEmployee, r[CommonSQL.column_Curricula_Files_Employee]);
            sdtDateFrom.Value = FinFunc.GetObjValInt(r[CommonSQL.column_Curricula_Files_DateFrom], -1);
            sdtDateTo.Value = FinFunc.GetObjValInt(r[CommonSQL.column_Curricula_Files_DateTo], -1);
            numDuration.Value = FinFunc.GetObjValDecimal(r[CommonSQL.column_Curricula_Files_Duration], 0);
            // Dates and duration are assigned before the interval. If selecting the interval
            // raises SelectedIndexChanged, DateToVariableChanged recomputes the end date from the
            // start date and duration just loaded.
            Functions.SetComboValueString(cbxDiscipline, r[CommonSQL.column_Curricula_Files_TimeInterval].ToString());
            Functions.SetComboValue(ucEducation.cbx, r[CommonSQL.column_Curricula_Files_Program]);

        }

        //Ulozeni
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The education program is the only field always required; a selection value below 1
            // counts as empty.
            if (Functions.ComboSelValue(ucEducation.cbx) < 1)
            {
                DialogResult r;
                r = gf.pMessage(UIMessages.EducationProgramIsMandatory, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                ucEducation.Focus();
                return;
            }

            // In multi-employee mode at least one grid row must be selected, because each selected
            // row becomes one inserted record.
            if (pnlSavedEducation.Visible && dgvEducation.SelectedRows.Count == 0)
            {
                DialogResult r;
                r = gf.pMessage(UIMessages.OneEducationMandatory, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                dgvEducation.Focus();
                return;
            }
            // The order check runs only when both dates are set (-1 means unset). An end date
            // earlier than the start date blocks the save.
            if (sdtDateTo.Value != -1 && sdtDateFrom.Value != -1)
                if (sdtDateTo.Value < sdtDateFrom.Value)
                {
                    gf.pMessage(UIMessages.DateIntervalMandatory, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    sdtDateFrom.Focus();
                    return;
                }

            DbCommand dbCommand = null;
            // The transaction is opened before either branch. Each branch ends it with a commit or
            // a rollback, and the validations above all return before this point.
            TTransactionStruct trans = DatabaseUtils.DBUtils.BeginTransaction();

            //FIO
            if (emplID == -1 && recID == -1)
            {
                string dbCommandS = CommonSQL.SQL_Curricula_Files_InsertNew;
                try
                {
                    // All selected employees are inserted in one transaction. If any insert fails,
                    // the rollback removes every row of this save and the dialog stays open.
                    foreach (DataGridViewRow r in dgvEducation.SelectedRows)
                    {
                        dbCommand = DatabaseUtils.DBUtils.CommandInsert();
                        dbCommand.CommandText = dbCommandS;
                        // The employee parameter comes from the grid row. The separate employee
                        // parameter below carries the combo value, which is the same for every
                        // row.
                        dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(CommonSQL.parameterEmployeeID, Convert.ToInt32(r.Cells[UIColumns._ucMasterDataCombo_ID].Value)));
                        dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(CommonSQL.parameterUserID, gv.UserData.ID));
                        dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(CommonSQL.parameterProgram, Functions.ComboSelValue(ucEducation.cbx)));
                        dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(CommonSQL.parameterSchool, Functions.ComboSelValue(cbxMedningSchool)));
                        dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(CommonSQL.parameterFormOfStudy, Functions.ComboSelValue(cbxFormOfStudy)));
                        dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(CommonSQL.parameterEmployee, Functions.ComboSelValue(cbxEmployee)));
                        dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate(CommonSQL.parameterDateFrom, sdtDateFrom.Value));
                        dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate(CommonSQL.parameterDateTo, sdtDateTo.Value));
                        dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(CommonSQL.parameterDuration, Convert.ToInt32(numDuration.Value)));
                        dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(CommonSQL.parameterTimeInterval, Functions.ComboSelValueStr(cbxDiscipline)));
                        dbCommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                        int numberOfAffectedRows = dbCommand.ExecuteNonQuery();
                    }
                    TBaseStruct rr = DatabaseUtils.DBUtils.Commit();
                    // Multi-employee mode never inserts a placeholder; the flag is cleared here
                    // only to be consistent.
                    DelRecOnExit = false;
                }
                catch (Exception ex)
                {
                    TBaseStruct r = DatabaseUtils.DBUtils.Rollback();
                    FileUtils.WriteInLogIMA("lblSave_MouseClick_(FIO)" + ex.Message);
                    return;
                }
            }
            else
            {
                //zmena
                dbCommand = DatabaseUtils.DBUtils.CommandUpdate();
                // Used both for a loaded record and for the placeholder inserted by Setup, since
                // recID then holds the placeholder's key; the key is appended to the statement
                // text.
                dbCommand.CommandText = CommonSQL.SQL_Curricula_Files_Update + recID.ToString();
                dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(CommonSQL.parameterProgram, Functions.ComboSelValue(ucEducation.cbx)));
                dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(CommonSQL.parameterSchool, Functions.ComboSelValue(cbxMedningSchool)));
                dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(CommonSQL.parameterFormOfStudy, Functions.ComboSelValue(cbxFormOfStudy)));
                dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(CommonSQL.parameterEmployee, Functions.ComboSelValue(cbxEmployee)));
                dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate(CommonSQL.parameterDateFrom, sdtDateFrom.Value));
                dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate(CommonSQL.parameterDateTo, sdtDateTo.Value));
                dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(CommonSQL.parameterDuration, Convert.ToInt32(numDuration.Value)));
                dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(CommonSQL.parameterTimeInterval, Functions.ComboSelValueStr(cbxDiscipline)));
                try
                {
                    dbCommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                    int numberOfAffectedRows = dbCommand.ExecuteNonQuery();
                    TBaseStruct r = DatabaseUtils.DBUtils.Commit();
                    // Once committed, the placeholder becomes the saved record and must survive
                    // closing the dialog.
                    DelRecOnExit = false;
                }
                catch (Exception ex)
                {
                    // After a rollback, DelRecOnExit keeps its earlier value, so an unsaved
                    // placeholder is still deleted when the dialog closes.
                    TBaseStruct r = DatabaseUtils.DBUtils.Rollback();
                    FileUtils.WriteInLogIMA("lblSave_MouseClick" + ex.Message);
                    return;
                }
            }
            // The dialog result is OK only when the insert or update was committed. A rolled back
            // save is logged and the dialog stays open.
            DialogResult = DialogResult.OK;
        }
        #endregion

        /// <summary>
        /// Rebuilds the form-of-study list for the newly selected school, except while Setup is
        /// filling controls. The edit handler below also calls this directly, with null arguments,
        /// to refresh the list.
        /// </summary>
        private void cbxMedningSchool_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!IsFromSetup)
                Functions.FillMultiColumnCombo(cbxFormOfStudy, UIColumns._ucMasterDataCombo_ID, UIColumns._PublicName,
                    string.Format(CommonSQL.SQLGetFormOfStudyList, (CommonSQL.SQLIndexListOfEducation + Functions.ComboSelValue(cbxMedningSchool).ToString() + CommonSQL.SQLIndexListOfEducationPartB)), false, true);
                
        }

        #region From Setup
        /// <summary>
        /// Deletes the placeholder row from Setup when no save has committed, whether the dialog
        /// was cancelled or a save failed. Attachments uploaded against that key are handled only
        /// by whatever DeleteRecord does.
        /// </summary>
        private void dlgEmplEducation_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DelRecOnExit)
            {
                int i = DatabaseUtils.DBUtils.DeleteRecord(CommonSQL.table_Curricula_Files, CommonSQL.column_Curricula_Files_ID, recID);
            }
        }

        private void tsiVendorNew_Click(object sender, EventArgs e)
        {
            dlgPartner dlg = new dlgPartner();

            try
            {
                SyncGrid = false;
                int i = dlg.Setup(-1);
                if (i == 0)
                {
                    // A new partner created from here is preset to the vendor type.
                    dlg.cbxPartner_Type.SelectedValue = SysEnums.sePartnerType.vendor.ToString();
                    DialogResult dlgResult = dlg.ShowDialog();
                    // The school list is reloaded and the new partner's key selected whatever the
                    // dialog result was. If nothing was saved, dlg.recID is whatever the partner
                    // dialog left in it.
                    Functions.FillMultiColumnCombo(cbxMedningSchool, CommonSQL.column_Partners_ID, CommonSQL.column_Partners_Name, Functions.GetPartnerListWithNumber(true, true).dataSet, false, true);
                    cbxMedningSchool.SelectedValue = dlg.recID;
                }
                else if (i == -1)
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                gf.pMessage(UIMessages.UnhandledExeption, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Find detail:" + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        private void tsiVendorEdit_Click(object sender, EventArgs e)
        {
            dlgPartner dlg;
            int i;
            int currentidValue = Functions.ComboSelValue(cbxMedningSchool);
            // With no school selected there is nothing to edit, and the dialog is never created.
            if (currentidValue <= 0) return;
            dlg = new dlgPartner();
            try
            {
                // If another user holds the lock, nothing is shown; the finally block still runs
                // its unlock, resets SyncGrid and disposes the dialog.
                if (!Locking.IsRecordLocked("EET_Partners", currentidValue))
                {
                    bool locked = Locking.LockRecord("EET_Partners",currentidValue);
                    i = dlg.Setup(currentidValue);
                    if (i == 0)
                    {
                        dlg.ShowDialog();
                        // The edited partner may change the form-of-study list, so the list is
                        // rebuilt for the same selected school.
                        cbxMedningSchool_SelectedValueChanged(null, null);
                    }
                    else
                    {
                        Functions.ShowInsertError();
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                DialogResult r = gf.pMessage(UIMessages.UnhandledExeption, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Edit partner:" + ex.Message);
            }
            finally
            {
                // Runs on every path after the dialog is created, including the early return when
                // Setup fails.
                Locking.UnlockOwnRecord("EET_Partners", currentidValue);
                SyncGrid = true;
                dlg.Dispose();
            }

        }


        #endregion

        #region Design
        #region Deklarace komponent
        /// <summary>
        /// Designer layout. The saved-education panel starts hidden and is shown only by Setup in
        /// multi-employee mode, and both date pickers start at -1 (unset).
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgEmplEducation));
            this.lblNavAttechments = new pComponents.pLabel();
            this.lblNavEducation = new pComponents.pLabel();
            this.tabMain = new pComponents.pTabControl();
            this.tbMain = new System.Windows.Forms.TabPage();
            this.cbxDiscipline = new pComponents.pComboBox();
            this.pGroupBox1 = new pComponents.pGroupBox();
            this.cbxEmployee = new pComponents.pComboBox();
            this.pLabel1 = new pComponents.pLabel();
            this.cbxFormOfStudy = new pComponents.pMultiColumnCombo();
            this.lblFormOfStudy = new pComponents.pLabel();
            this.cbxMedningSchool = new pComponents.pMultiColumnCombo();
            this.lblMasterSchool = new pComponents.pLabel();
            this.toolStrip1 = new pComponents.pToolStrip();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsiVendorNew = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiVendorEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.numDuration = new pComponents.pNumericUpDown();
            this.lblDuration = new pComponents.pLabel();
            this.sdtDateTo = new pComponents.pSpecialDateTimePicker();
            this.sdtDateFrom = new pComponents.pSpecialDateTimePicker();
            this.lblDateTo = new pComponents.pLabel();
            this.lblDateFrom = new pComponents.pLabel();
            this.ucEducation = new ima.ucMasterDataCombo();
            this.tpAttachments = new System.Windows.Forms.TabPage();
            this.ufAttachments = new ima.ucUploadedFiles();
            this.dgvEducation = new pComponents.pDBGridViewSpecial();
            this.lblSavedEducation = new pComponents.pLabel();
            this.pnlSavedEducation = new pComponents.pPanel();
            this.pnlSavedEducation_NoSelection = new pComponents.pPanel();
            this.pnlLeftMenu.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftMenu)).BeginInit();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tbMain.SuspendLayout();
            this.pGroupBox1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDuration)).BeginInit();
            this.tpAttachments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEducation)).BeginInit();
            this.pnlSavedEducation.SuspendLayout();
            this.pnlSavedEducation_NoSelection.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.pnlLeftMenu.Controls.Add(this.pnlSavedEducation);
            this.pnlLeftMenu.Controls.Add(this.lblNavAttechments);
            this.pnlLeftMenu.Controls.Add(this.lblNavEducation);
            this.pnlLeftMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeftMenu.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pnlLeftMenu.Size = new System.Drawing.Size(208, 409);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgLeftMenu, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblNavEducation, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblNavAttechments, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pnlSavedEducation, 0);
            // 
            // pnlTop
            // 
            this.pnlTop.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pnlTop.Location = new System.Drawing.Point(306, 0);
            this.pnlTop.Size = new System.Drawing.Size(306, 10);
            this.pnlTop.Visible = false;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.pnlCenter.Controls.Add(this.tabMain);
            this.pnlCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCenter.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pnlCenter.Location = new System.Drawing.Point(208, 0);
            this.pnlCenter.Size = new System.Drawing.Size(404, 409);
            // 
            // imgLeftMenu
            // 
            this.imgLeftMenu.Location = new System.Drawing.Point(0, 275);
            this.imgLeftMenu.Size = new System.Drawing.Size(208, 134);
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 409);
            this.pPanel1.Size = new System.Drawing.Size(612, 36);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(412, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "SaveTemplateMenu.bmp");
            this.imlGridMenu.Images.SetKeyName(1, "ContinueTrainingMenu.bmp");
            this.imlGridMenu.Images.SetKeyName(2, "CopyRecord.bmp");
            this.imlGridMenu.Images.SetKeyName(3, "Jurnal.png");
            this.imlGridMenu.Images.SetKeyName(4, "Document.png");
            // 
            // lblNavAttechments
            // 
            this.lblNavAttechments.BackColor = System.Drawing.Color.Transparent;
            this.lblNavAttechments.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNavAttechments.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblNavAttechments.Int1 = 0;
            this.lblNavAttechments.Location = new System.Drawing.Point(12, 44);
            this.lblNavAttechments.Name = "lblNavAttechments";
            this.lblNavAttechments.pText1 = "";
            this.lblNavAttechments.pText2 = "";
            this.lblNavAttechments.pText3 = "";
            this.lblNavAttechments.Size = new System.Drawing.Size(147, 15);
            this.lblNavAttechments.TabIndex = 12;
            this.lblNavAttechments.Tag = "1";
            this.lblNavAttechments.Text = "Files";
            this.lblNavAttechments.UseCompatibleTextRendering = true;
            this.lblNavAttechments.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblNavTemplate_MouseClick);
            this.lblNavAttechments.MouseEnter += new System.EventHandler(this.lblNavTemplate_MouseEnter);
            this.lblNavAttechments.MouseLeave += new System.EventHandler(this.lblNavTemplate_MouseLeave);
            // 
            // lblNavEducation
            // 
            this.lblNavEducation.BackColor = System.Drawing.Color.Transparent;
            this.lblNavEducation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNavEducation.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblNavEducation.Int1 = 0;
            this.lblNavEducation.Location = new System.Drawing.Point(12, 24);
            this.lblNavEducation.Name = "lblNavEducation";
            this.lblNavEducation.pText1 = "";
            this.lblNavEducation.pText2 = "";
            this.lblNavEducation.pText3 = "";
            this.lblNavEducation.Size = new System.Drawing.Size(147, 15);
            this.lblNavEducation.TabIndex = 3;
            this.lblNavEducation.Tag = "0";
            this.lblNavEducation.Text = "lblEducation";
            this.lblNavEducation.UseCompatibleTextRendering = true;
            this.lblNavEducation.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblNavTemplate_MouseClick);
            this.lblNavEducation.MouseEnter += new System.EventHandler(this.lblNavTemplate_MouseEnter);
            this.lblNavEducation.MouseLeave += new System.EventHandler(this.lblNavTemplate_MouseLeave);
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tbMain);
            this.tabMain.Controls.Add(this.tpAttachments);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(404, 409);
            this.tabMain.TabIndex = 0;
            // 
            // tbMain
            // 
            this.tbMain.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbMain.Controls.Add(this.cbxDiscipline);
            this.tbMain.Controls.Add(this.pGroupBox1);
            this.tbMain.Controls.Add(this.lblDuration);
            this.tbMain.Controls.Add(this.numDuration);
            this.tbMain.Controls.Add(this.sdtDateTo);
            this.tbMain.Controls.Add(this.sdtDateFrom);
            this.tbMain.Controls.Add(this.lblDateTo);
            this.tbMain.Controls.Add(this.lblDateFrom);
            this.tbMain.Controls.Add(this.ucEducation);
            this.tbMain.Location = new System.Drawing.Point(4, 24);
            this.tbMain.Name = "tbMain";
            this.tbMain.Size = new System.Drawing.Size(396, 381);
            this.tbMain.TabIndex = 0;
            this.tbMain.Text = "tabPage1";
            // 
            // cbxDiscipline
            // 
			this.cbxDiscipline.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbxDiscipline.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxDiscipline.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDiscipline.FormattingEnabled = true;
            this.cbxDiscipline.Location = new System.Drawing.Point(232, 324);
            this.cbxDiscipline.Name = "cbxDiscipline";
            this.cbxDiscipline.SearchValueResetInterval = 2000D;
            this.cbxDiscipline.Size = new System.Drawing.Size(71, 22);
            this.cbxDiscipline.TabIndex = 5;
            this.cbxDiscipline.TranslateIt = false;
            this.cbxDiscipline.SelectedIndexChanged += new System.EventHandler(this.cbxDiscipline_SelectedIndexChanged);
            // 
            // pGroupBox1
            // 
            this.pGroupBox1.Controls.Add(this.cbxEmployee);
            this.pGroupBox1.Controls.Add(this.pLabel1);
            this.pGroupBox1.Controls.Add(this.cbxFormOfStudy);
            this.pGroupBox1.Controls.Add(this.lblFormOfStudy);
            this.pGroupBox1.Controls.Add(this.cbxMedningSchool);
            this.pGroupBox1.Controls.Add(this.lblMasterSchool);
            this.pGroupBox1.Controls.Add(this.toolStrip1);
            this.pGroupBox1.Location = new System.Drawing.Point(7, 63);
            this.pGroupBox1.Name = "pGroupBox1";
            this.pGroupBox1.Size = new System.Drawing.Size(318, 175);
            this.pGroupBox1.TabIndex = 1;
            this.pGroupBox1.TabStop = false;
            this.pGroupBox1.Text = "Mandatory fields";
            // 
            // cbxEmployee
            // 
            this.cbxEmployee.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxEmployee.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxEmployee.FormattingEnabled = true;
            this.cbxEmployee.Location = new System.Drawing.Point(7, 145);
            this.cbxEmployee.Name = "cbxEmployee";
            this.cbxEmployee.SearchValueResetInterval = 2000D;
            this.cbxEmployee.Size = new System.Drawing.Size(284, 22);
            this.cbxEmployee.TabIndex = 2;
            this.cbxEmployee.TranslateIt = false;
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(7, 127);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(156, 15);
            this.pLabel1.TabIndex = 136;
            this.pLabel1.Text = "Employee";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // cbxFormOfStudy
            // 
            this.cbxFormOfStudy.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxFormOfStudy.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxFormOfStudy.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxFormOfStudy.columnNames")));
            this.cbxFormOfStudy.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxFormOfStudy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFormOfStudy.FormattingEnabled = true;
            this.cbxFormOfStudy.Location = new System.Drawing.Point(6, 92);
            this.cbxFormOfStudy.Name = "cbxFormOfStudy";
            this.cbxFormOfStudy.Size = new System.Drawing.Size(285, 23);
            this.cbxFormOfStudy.TabIndex = 1;
            // 
            // lblFormOfStudy
            // 
            this.lblFormOfStudy.AutoSize = true;
            this.lblFormOfStudy.Int1 = 0;
            this.lblFormOfStudy.Location = new System.Drawing.Point(7, 70);
            this.lblFormOfStudy.Name = "lblFormOfStudy";
            this.lblFormOfStudy.pText1 = "";
            this.lblFormOfStudy.pText2 = "";
            this.lblFormOfStudy.pText3 = "";
            this.lblFormOfStudy.Size = new System.Drawing.Size(46, 19);
            this.lblFormOfStudy.TabIndex = 123;
            this.lblFormOfStudy.Text = "FormOfStudy";
            this.lblFormOfStudy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFormOfStudy.UseCompatibleTextRendering = true;
            // 
            // cbxMedningSchool
            // 
            this.cbxMedningSchool.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxMedningSchool.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxMedningSchool.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxMedningSchool.columnNames")));
            this.cbxMedningSchool.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxMedningSchool.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxMedningSchool.FormattingEnabled = true;
            this.cbxMedningSchool.Location = new System.Drawing.Point(5, 40);
            this.cbxMedningSchool.Name = "cbxMedningSchool";
            this.cbxMedningSchool.Size = new System.Drawing.Size(286, 23);
            this.cbxMedningSchool.TabIndex = 0;
            this.cbxMedningSchool.SelectedValueChanged += new System.EventHandler(this.cbxMedningSchool_SelectedValueChanged);
            // 
            // lblMasterSchool
            // 
            this.lblMasterSchool.AutoSize = true;
            this.lblMasterSchool.Int1 = 0;
            this.lblMasterSchool.Location = new System.Drawing.Point(6, 18);
            this.lblMasterSchool.Name = "lblMasterSchool";
            this.lblMasterSchool.pText1 = "";
            this.lblMasterSchool.pText2 = "";
            this.lblMasterSchool.pText3 = "";
            this.lblMasterSchool.Size = new System.Drawing.Size(44, 19);
            this.lblMasterSchool.TabIndex = 123;
            this.lblMasterSchool.Text = "EET_Partners";
            this.lblMasterSchool.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMasterSchool.UseCompatibleTextRendering = true;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.GradientBegin = System.Drawing.Color.WhiteSmoke;
            this.toolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.toolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton1});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolStrip1.Location = new System.Drawing.Point(294, 40);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(21, 25);
            this.toolStrip1.TabIndex = 128;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsiVendorNew,
            this.tsiVendorEdit});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.ShowDropDownArrow = false;
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(19, 20);
            // 
            // tsiVendorNew
            // 
            this.tsiVendorNew.Image = ((System.Drawing.Image)(resources.GetObject("tsiVendorNew.Image")));
            this.tsiVendorNew.Name = "tsiVendorNew";
            this.tsiVendorNew.Size = new System.Drawing.Size(98, 22);
            this.tsiVendorNew.Text = "New";
            this.tsiVendorNew.Click += new System.EventHandler(this.tsiVendorNew_Click);
            // 
            // tsiVendorEdit
            // 
            this.tsiVendorEdit.Image = ((System.Drawing.Image)(resources.GetObject("tsiVendorEdit.Image")));
            this.tsiVendorEdit.Name = "tsiVendorEdit";
            this.tsiVendorEdit.Size = new System.Drawing.Size(98, 22);
            this.tsiVendorEdit.Text = "Edit";
            this.tsiVendorEdit.Click += new System.EventHandler(this.tsiVendorEdit_Click);
            // 
            // numDuration
            // 
            this.numDuration.Location = new System.Drawing.Point(161, 324);
            this.numDuration.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numDuration.Name = "numDuration";
            this.numDuration.Size = new System.Drawing.Size(65, 22);
            this.numDuration.TabIndex = 4;
            this.numDuration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numDuration.ValueChanged += new System.EventHandler(this.numDuration_ValueChanged);
            // 
            // lblDuration
            // 
            this.lblDuration.AutoSize = true;
            this.lblDuration.Int1 = 0;
            this.lblDuration.Location = new System.Drawing.Point(146, 327);
            this.lblDuration.Name = "lblDuration";
            this.lblDuration.pText1 = "";
            this.lblDuration.pText2 = "";
            this.lblDuration.pText3 = "";
            this.lblDuration.Size = new System.Drawing.Size(9, 19);
            this.lblDuration.TabIndex = 132;
            this.lblDuration.Text = "-";
            this.lblDuration.UseCompatibleTextRendering = true;
            // 
            // sdtDateTo
            // 
            this.sdtDateTo.EditorBackColor = System.Drawing.SystemColors.Window;
            this.sdtDateTo.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.sdtDateTo.Location = new System.Drawing.Point(12, 324);
            this.sdtDateTo.Name = "sdtDateTo";
            this.sdtDateTo.Size = new System.Drawing.Size(128, 22);
            this.sdtDateTo.TabIndex = 3;
            this.sdtDateTo.UseShortTimeFormat = false;
            this.sdtDateTo.Value = -1;
            // 
            // sdtDateFrom
            // 
            this.sdtDateFrom.EditorBackColor = System.Drawing.SystemColors.Window;
            this.sdtDateFrom.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.sdtDateFrom.Location = new System.Drawing.Point(12, 274);
            this.sdtDateFrom.Name = "sdtDateFrom";
            this.sdtDateFrom.Size = new System.Drawing.Size(128, 22);
            this.sdtDateFrom.TabIndex = 2;
            this.sdtDateFrom.UseShortTimeFormat = false;
            this.sdtDateFrom.Value = -1;
            // 
            // lblDateTo
            // 
            this.lblDateTo.AutoSize = true;
            this.lblDateTo.Int1 = 0;
            this.lblDateTo.Location = new System.Drawing.Point(12, 302);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.pText1 = "";
            this.lblDateTo.pText2 = "";
            this.lblDateTo.pText3 = "";
            this.lblDateTo.Size = new System.Drawing.Size(73, 19);
            this.lblDateTo.TabIndex = 123;
            this.lblDateTo.Text = CommonSQL.column_Curricula_Files_DateTo;
            this.lblDateTo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDateTo.UseCompatibleTextRendering = true;
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.AutoSize = true;
            this.lblDateFrom.Int1 = 0;
            this.lblDateFrom.Location = new System.Drawing.Point(12, 252);
            this.lblDateFrom.Name = "lblDateFrom";
            this.lblDateFrom.pText1 = "";
            this.lblDateFrom.pText2 = "";
            this.lblDateFrom.pText3 = "";
            this.lblDateFrom.Size = new System.Drawing.Size(73, 19);
            this.lblDateFrom.TabIndex = 123;
            this.lblDateFrom.Text = CommonSQL.column_Curricula_Files_DateFrom;
            this.lblDateFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDateFrom.UseCompatibleTextRendering = true;
            // 
            // ucEducation
            // 
            this.ucEducation.Location = new System.Drawing.Point(12, 9);
            this.ucEducation.Name = "ucEducation";
            this.ucEducation.Size = new System.Drawing.Size(310, 48);
            this.ucEducation.TabIndex = 0;
            // 
            // tpAttachments
            // 
            this.tpAttachments.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpAttachments.Controls.Add(this.ufAttachments);
            this.tpAttachments.Location = new System.Drawing.Point(4, 24);
            this.tpAttachments.Name = "tpAttachments";
            this.tpAttachments.Size = new System.Drawing.Size(452, 419);
            this.tpAttachments.TabIndex = 1;
            this.tpAttachments.Text = "tabPage2";
            // 
            // ufAttachments
            // 
            this.ufAttachments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ufAttachments.Location = new System.Drawing.Point(0, 0);
            this.ufAttachments.Name = "ufAttachments";
            this.ufAttachments.Size = new System.Drawing.Size(452, 419);
            this.ufAttachments.TabIndex = 0;
            // 
            // dgvEducation
            // 
            this.dgvEducation.AllowUserToAddRows = false;
            this.dgvEducation.AllowUserToDeleteRows = false;
            this.dgvEducation.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvEducation.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvEducation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvEducation.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvEducation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvEducation.GridSettings = grs;
            this.dgvEducation.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvEducation.HiddenFields")));
            this.dgvEducation.Language = null;
            this.dgvEducation.Location = new System.Drawing.Point(2, 31);
            this.dgvEducation.MenuImageList = null;
            this.dgvEducation.Name = "dgvEducation";
            this.dgvEducation.NoOrderFields = null;
            this.dgvEducation.OrderingColumnDiffColor = true;
            this.dgvEducation.ReadOnly = true;
            this.dgvEducation.RowHeadersWidth = 25;
            this.dgvEducation.RowTemplate.Height = 17;
            this.dgvEducation.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEducation.ShowChecks = false;
            this.dgvEducation.ShowColProp = false;
            this.dgvEducation.Size = new System.Drawing.Size(192, 301);
            this.dgvEducation.StandardTab = true;
            this.dgvEducation.TabIndex = 18;
            this.dgvEducation.WrapTitle = false;
            // 
            // lblSavedEducation
            // 
            this.lblSavedEducation.AutoSize = true;
            this.lblSavedEducation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSavedEducation.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblSavedEducation.Int1 = 0;
            this.lblSavedEducation.Location = new System.Drawing.Point(6, 8);
            this.lblSavedEducation.Name = "lblSavedEducation";
            this.lblSavedEducation.pText1 = "";
            this.lblSavedEducation.pText2 = "";
            this.lblSavedEducation.pText3 = "";
            this.lblSavedEducation.Size = new System.Drawing.Size(63, 18);
            this.lblSavedEducation.TabIndex = 17;
            this.lblSavedEducation.Text = "Employee";
            this.lblSavedEducation.UseCompatibleTextRendering = true;
            // 
            // pnlSavedEducation
            // 
            this.pnlSavedEducation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSavedEducation.Controls.Add(this.dgvEducation);
            this.pnlSavedEducation.Controls.Add(this.pnlSavedEducation_NoSelection);
            this.pnlSavedEducation.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlSavedEducation.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlSavedEducation.Location = new System.Drawing.Point(6, 62);
            this.pnlSavedEducation.Name = "pnlSavedEducation";
            this.pnlSavedEducation.Padding = new System.Windows.Forms.Padding(2);
            this.pnlSavedEducation.Size = new System.Drawing.Size(196, 334);
            this.pnlSavedEducation.TabIndex = 19;
            this.pnlSavedEducation.Visible = false;
            // 
            // pnlSavedEducation_NoSelection
            // 
            this.pnlSavedEducation_NoSelection.Controls.Add(this.lblSavedEducation);
            this.pnlSavedEducation_NoSelection.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSavedEducation_NoSelection.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlSavedEducation_NoSelection.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlSavedEducation_NoSelection.Location = new System.Drawing.Point(2, 2);
            this.pnlSavedEducation_NoSelection.Name = "pnlSavedEducation_NoSelection";
            this.pnlSavedEducation_NoSelection.Size = new System.Drawing.Size(192, 29);
            this.pnlSavedEducation_NoSelection.TabIndex = 19;
            // 
            // dlgEmplEducation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(612, 445);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(558, 460);
            this.Name = "dlgEmplEducation";
            this.SaveSettings = true;
            this.Text = "dlgEmplEducation";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgEmplEducation_FormClosing);
            this.Load += new System.EventHandler(this.dlgObject_event_Load);
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftMenu)).EndInit();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.tbMain.ResumeLayout(false);
            this.tbMain.PerformLayout();
            this.pGroupBox1.ResumeLayout(false);
            this.pGroupBox1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDuration)).EndInit();
            this.tpAttachments.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEducation)).EndInit();
            this.pnlSavedEducation.ResumeLayout(false);
            this.pnlSavedEducation_NoSelection.ResumeLayout(false);
            this.pnlSavedEducation_NoSelection.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        #region Funkce udalosti

        //formatovani
        private void numDuration_ValueChanged(object sender, EventArgs e)
        {
            // A duration change recomputes the end date when an interval and a start date are set.
            DateToVariableChanged();
        }

        private void cbxDiscipline_SelectedIndexChanged(object sender, EventArgs e)
        {
            DateToVariableChanged();
        }

        /// <summary>
        /// Derives the end date as start date plus duration in the chosen unit. For example, with
        /// the month interval and a duration of 3, the end date becomes the start date with
        /// AddMonths(3). Changing the start date alone does not call this.
        /// </summary>
        private void DateToVariableChanged()
        {
            string which = Functions.ComboSelValueStr(cbxDiscipline);
            // With no interval selected there is no unit, so the end date is left as the user set
            // it.
            if (which== "") 
            { 
                return; 
            }
            DateTime df = gf.IntToDate(sdtDateFrom.Value);
            // An unset start date converts to DateTime.MinValue here, and the end date is then
            // left unchanged.
            if (df == DateTime.MinValue)
            {
                return;
            }
            // Interval values other than the three handled cases leave the end date unchanged.
            switch (which)
            {
                case SysEnums.d:
                    // Days accept the decimal duration through AddDays, while months and years are
                    // converted to whole numbers first.
                    sdtDateTo.Value = gf.DateToInt(df.AddDays(Convert.ToDouble(numDuration.Value)));
                    break;
                case SysEnums.m:
                    sdtDateTo.Value = gf.DateToInt(df.AddMonths(Convert.ToInt32(numDuration.Value)));
                    break;
                case SysEnums.y:
                    sdtDateTo.Value = gf.DateToInt(df.AddYears(Convert.ToInt32(numDuration.Value)));
                    break;

            }
        }

        #endregion
        #endregion

    }
}
