/*
 * Edits one task record and its list of transitions. Setup must be called before the dialog is
 * shown: it fills the combos and either inserts and commits a bare task row, or loads an existing
 * row into the controls through LoadRow. The Load handler then enables the fields by ownership and
 * fills the transitions grid. OK validates and saves in one transaction, writing a TaskChange row
 * for each edited field of an existing task. FormClosing deletes an inserted row that was never
 * saved.
 */
using System;
using System.Data.Common;
using System.Data;
using System.Windows.Forms;
using FastReport;
using Utils;
using Utils.Definitions;
using DatabaseUtils;
namespace ima
{
    public partial class dlgCrmTask : Repository.dlgBase
    {
        /// <summary>
        /// -1 until Setup runs; Setup replaces it with the id passed in or with the primary key of
        /// the freshly inserted row.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Used here only as an argument to SetTitle.
        /// </summary>
        public int copyID = -1;
        /// <summary>
        /// Stays true for new tasks; LoadRow compares the creator with the current user. It decides
        /// which controls are enabled and which UPDATE _SaveData runs.
        /// </summary>
        private bool FIsMeOwner = true;
        /// <summary>
        /// Written into IDProject only by the owner's full UPDATE.
        /// </summary>
        public int projectID = -1;

        public dlgCrmTask()
        {
            InitializeComponent();
            // The grid gets the language object so it can translate its own headers and menus.
            gridTransitions.Language = global::Utils.pLanguageClass.lngMain;
            global::Utils.pLanguageClass.lngMain.TranslateOneToolStrip(toolStrip1);
        }

        //Load
        private void dlgCrmTask_Load(object sender, EventArgs e)
        {
            // Setup has already run by now, so recID holds the real task id.
            SetTitle(recID, copyID);

            editSummary.Focus();

            // Status and progress are left out of this toggle, so a non-owner can still change
            // exactly the two fields the non-owner UPDATE writes.
            _TaskLoad_SetEditEnabled(FIsMeOwner);
            // -1 means no row is located after the grid is filled.
            Task_LoadTransitions(-1);
        }

        #region Setup
        /// <summary>
        /// Must run before ShowDialog; btnOK_Click and FormClosing rely on recID and DelRecOnExit
        /// set here.
        /// </summary>
        public int Setup(int id, int ProjectID)
        {
            try
            {
                projectID = ProjectID;
                recID = id;
                // Return codes are -3 when a new task is asked for and the user lacks the insert
                // right, -1 when loading or inserting fails, and 0 on success.
                if (recID == -1 && !Functions.GetRightValue(PERMISSIONS_ARRAY[0], Functions.RightValues.CanInsert))
                {
                    DialogResult dlgres = gf.pMessage("Nemáte oprávnění k zadávání nového úkolu.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return -3;
                }

                //cmbImportance
                SysEnums.Fill_MessageImportance(cmbImportance, false, false);
                // Default importance for a new task; on the load path LoadRow overwrites it from
                // the row.
                Functions.SetComboValueString(cmbImportance, SysEnums.seMessageImportance.mi_normal.ToString());
                //cmbTaskStatus
                SysEnums.Fill_TaskStatus(cmbTaskStatus, false, false);

                // New task: an empty row is inserted at once so transitions can refer to its id
                // before the user saves.
                if (recID == -1)
                {
                    DbCommand dbCom;
                    //Insert
                    DBUtils.dbDataAdapter.InsertCommand = DBUtils.dbConnection.CreateCommand();
                    dbCom = DBUtils.dbDataAdapter.InsertCommand;
                    dbCom.CommandText = SQL.INSERT_OBJECT_TASK;
                    // The INSERT carries only the creator, so LoadRow never runs and dataRow stays
                    // null for a new task.
                    dbCom.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(SQL.PARAM_T_CREATEDBY, GV.gv.UserData.ID));

                    TTransactionStruct tranStruct = DBUtils.BeginTransaction();
                    dbCom.Transaction = DBUtils.dbTransaction;
                    int qres = dbCom.ExecuteNonQuery();
                    // The new key is read inside the same transaction, before the commit.
                    recID = DBUtils.ReturnPK("Task", "IDTask");

                    TBaseStruct bstru = DBUtils.Commit(this.Name + ".InsertRecord");

                    // Makes FormClosing delete this row unless _SaveData later clears the flag.
                    DelRecOnExit = true;
                }
                else
                {
                    TDataSetStruct tmpDataSetStruct = new TDataSetStruct();
                    // Selects by concatenated id, using the lock command timeout.
                    tmpDataSetStruct = DBUtils.GetDataSet(SQL.GET_OBJECT_TASK + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);

                    // A non-zero Result returns -1 without touching the controls.
                    if (tmpDataSetStruct.BasePackage.Result != 0) return -1;
                    // If the query returns no rows, Rows[0] throws and the catch below returns -1.
                    DataRow row = tmpDataSetStruct.dataSet.Tables[0].Rows[0];
                    LoadRow(row);
                }
                return 0;

            }
            catch (Exception E)
            {
                // Undoes work between BeginTransaction and Commit when the insert path throws.
                TBaseStruct bstru = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgContact.Setup() : " + E.Message);
                return -1;
            }
        }
        #endregion

        /// <summary>
        /// Snapshot of the loaded values that _Task_SaveChanges compares against; null for a new
        /// task, which turns change logging into a no-op.
        /// </summary>
        private DataRow dataRow;

        private void LoadRow(DataRow drow)
        {
            dataRow = drow; // uchova update data

            editSummary.Text = drow[SQL.FIELD_T_SUMMARY].ToString();
            // Goes through the string form so any numeric column type converts to decimal.
            numProgress.Value = Convert.ToDecimal(drow[SQL.FIELD_T_PROGRESS].ToString());
            Functions.SetComboValueString(cmbTaskStatus, drow[SQL.FIELD_T_IDTASKSTATUS]);
            Functions.SetComboValueString(cmbImportance, drow[SQL.FIELD_T_IDIMPORTANCE]);

            editNotes.Rtf = drow[SQL.FIELD_T_NOTES].ToString();

            // The date columns hold ints the picker takes directly; DBNull leaves the picker at
            // the -1 set by the designer.
            if (drow[SQL.FIELD_T_DTSTART] != System.DBNull.Value) editDTStart.Value = (int)drow[SQL.FIELD_T_DTSTART];
            if (drow[SQL.FIELD_T_DTEND] != System.DBNull.Value) editDTEnd.Value = (int)drow[SQL.FIELD_T_DTEND];
            // Written into the cached row so Convert.ToInt32 below gets a number; a -1 creator
            // matches only a user whose ID is -1.
            if (drow[SQL.FIELD_T_CREATEDBY] == System.DBNull.Value) drow[SQL.FIELD_T_CREATEDBY] = -1;

            FIsMeOwner = (Convert.ToInt32(drow[SQL.FIELD_T_CREATEDBY]) == GV.gv.UserData.ID);
            checkDaily.Checked = gf.GetBoolVal(drow[SQL.FIELD_T_DAILYMARK]);
        }


        //SaveData:
        
        private readonly static string[] PERMISSIONS_ARRAY = new string[] { property.modCRMTask.ToString() + "-1" };

        /// <summary>
        /// Returns false and focuses the first empty required field; both summary and notes are
        /// required.
        /// </summary>
        private bool _Validation()
        {
            if (editSummary.Text.Trim() == "")
            {
                DialogResult dlgres = gf.pMessage("Nevložena informace o činnosti.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                editSummary.Focus();
                return false;
            }
            // Selecting all of the inner editor makes SelectedText the whole plain text, so notes
            // consisting only of RTF markup still count as empty.
            editNotes.re.SelectAll();
            if (editNotes.SelectedText.Trim() == "")
            {
                DialogResult dlgres = gf.pMessage("Popis činnosti je prázdný.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                editNotes.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// The dialog closes with OK only after a successful save; on an exception the message is
        /// shown and the form stays open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            bool valres = _Validation();
            if (valres)
            {
                try
                {
                    _SaveData();
                    DialogResult = DialogResult.OK;
                }
                catch (Exception)
                {
                    gf.pMessage(MessageText.ERR_EDITDIALOG, MessageBoxButtons.OK, MessageBoxIcon.Stop, "");
                }
            }
        }
        
        /// <summary>
        /// Non-owners update only status and progress; the owner updates every field and stamps
        /// ChangeBy.
        /// </summary>
        private void _SaveData()
        {
            DbCommand dbCom;
            if (!FIsMeOwner)
            {
                dbCom = DBUtils.CommandUpdate();
                dbCom.CommandText = SQL.UPDATE_OBJECT_TASK + recID.ToString();
                dbCom.Parameters.Add(DBUtils.GetDBParamString(SQL.PARAM_T_TASKSTATUSID, Functions.ComboSelValueStr(cmbTaskStatus)));
                dbCom.Parameters.Add(DBUtils.GetDBParamInt32(SQL.PARAM_T_PROGRESS, Convert.ToInt32(numProgress.Value)));
            }
            else
            {
                dbCom = DBUtils.CommandUpdate();
                // Only the task id is concatenated into the text; every edited value goes in as a
                // parameter.
                dbCom.CommandText = @"UPDATE Task SET Summary=@" + SQL.PARAM_T_SUMMARY + ", Notes=@" + SQL.PARAM_T_NOTES + ", DTStart=@" + SQL.PARAM_T_DTSTART + ", DTEnd=@" + SQL.PARAM_T_DTEND +
                    @", IDTaskStatus=@" + SQL.PARAM_T_TASKSTATUSID + ", IDImportance=@" + SQL.PARAM_T_IDIMPORTANCE + ", Progress=@" + SQL.PARAM_T_PROGRESS + 
                    @", IDProject=@" + SQL.PARAM_T_PROJECTID + @", DailyMark=@" + SQL.PARAM_T_DAILYMARK + @", ChangeBy=@" + SQL.PARAM_T_CHANGEDBY +
                    @" WHERE IDTask=" + recID.ToString();
                dbCom.Parameters.Add(DBUtils.GetDBParamString(SQL.PARAM_T_SUMMARY, editSummary.Text));
                dbCom.Parameters.Add(DBUtils.GetDBParamString(SQL.PARAM_T_NOTES, editNotes.Rtf));
                dbCom.Parameters.Add(DBUtils.GetDBParamDate(SQL.PARAM_T_DTSTART, editDTStart.Value));
                dbCom.Parameters.Add(DBUtils.GetDBParamDate(SQL.PARAM_T_DTEND, editDTEnd.Value));
                dbCom.Parameters.Add(DBUtils.GetDBParamString(SQL.PARAM_T_TASKSTATUSID, Functions.ComboSelValueStr(cmbTaskStatus)));
                dbCom.Parameters.Add(DBUtils.GetDBParamString(SQL.PARAM_T_IDIMPORTANCE, Functions.ComboSelValueStr(cmbImportance)));
                dbCom.Parameters.Add(DBUtils.GetDBParamInt32(SQL.PARAM_T_PROGRESS, Convert.ToInt32(numProgress.Value)));
                dbCom.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(SQL.PARAM_T_PROJECTID, projectID));
                dbCom.Parameters.Add(DBUtils.GetDBParamBool(SQL.PARAM_T_DAILYMARK, checkDaily.Checked));
                dbCom.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(SQL.PARAM_T_CHANGEDBY, GV.gv.UserData.ID));
            }

            try
            {
                // The UPDATE and the TaskChange inserts share one transaction, so they commit or
                // roll back together.
                DBUtils.BeginTransaction();
                dbCom.Transaction = DBUtils.dbTransaction;
                int qres = dbCom.ExecuteNonQuery();

                // For a task inserted by Setup, dataRow is null, so no change rows are written.
                if (recID != -1) 
                    _Task_SaveChanges();
                
                DBUtils.Commit(this.Name + ".SaveData");
                // Cleared only after the commit, so a failed save still lets FormClosing remove an
                // unsaved inserted row.
                DelRecOnExit = false;

            }
            catch (Exception E)
            {
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgContact.SaveData() : " + E.Message);
                // Rethrown so btnOK_Click reports the failure and keeps the dialog open.
                throw;
            }
        }

        /// <summary>
        /// Writes one TaskChange row per field that differs from the snapshot, putting the old
        /// value into one of three columns by kind: dates and progress go to FieldOldValue,
        /// summary, status and importance to FieldOldValueStr, notes to FieldOldValueText. For
        /// example, progress going from 40 to 60 writes FieldOldValue 40 and DBNull in the other
        /// two.
        /// </summary>
        private void _Task_SaveChanges()
        {
            if (dataRow == null) return;   // chyba

            // Compared trimmed, so edits that only add or remove outer spaces are not logged.
            if (editSummary.Text.Trim() != dataRow[SQL.FIELD_T_SUMMARY].ToString().Trim())
                _Task_SaveChangeEntry(SQL.FIELD_T_SUMMARY, DBNull.Value, dataRow[SQL.FIELD_T_SUMMARY], DBNull.Value);
            if (editNotes.Rtf != dataRow[SQL.FIELD_T_NOTES].ToString())
                _Task_SaveChangeEntry(SQL.FIELD_T_NOTES, DBNull.Value, DBNull.Value, dataRow[SQL.FIELD_T_NOTES]);

            // DBNull maps to -1, the picker's empty value, so an untouched empty date logs
            // nothing.
            if (editDTStart.Value != (dataRow[SQL.FIELD_T_DTSTART] == DBNull.Value ? -1 : Convert.ToInt32(dataRow[SQL.FIELD_T_DTSTART])))
                _Task_SaveChangeEntry(SQL.FIELD_T_DTSTART, dataRow[SQL.FIELD_T_DTSTART], DBNull.Value, DBNull.Value);
            if (editDTEnd.Value != (dataRow[SQL.FIELD_T_DTEND] == DBNull.Value ? -1 : Convert.ToInt32(dataRow[SQL.FIELD_T_DTEND])))
                _Task_SaveChangeEntry(SQL.FIELD_T_DTEND, dataRow[SQL.FIELD_T_DTEND], DBNull.Value, DBNull.Value);

            if (Functions.ComboSelValueStr(cmbTaskStatus) != dataRow[SQL.FIELD_T_IDTASKSTATUS].ToString())
                _Task_SaveChangeEntry(SQL.FIELD_T_IDTASKSTATUS, DBNull.Value, dataRow[SQL.FIELD_T_IDTASKSTATUS], DBNull.Value);
            if (Functions.ComboSelValueStr(cmbImportance) != dataRow[SQL.FIELD_T_IDIMPORTANCE].ToString())
                _Task_SaveChangeEntry(SQL.FIELD_T_IDIMPORTANCE, DBNull.Value, dataRow[SQL.FIELD_T_IDIMPORTANCE], DBNull.Value);
            if (Convert.ToInt32(numProgress.Value) != Convert.ToInt32(dataRow[SQL.FIELD_T_PROGRESS]))
                _Task_SaveChangeEntry(SQL.FIELD_T_PROGRESS, dataRow[SQL.FIELD_T_PROGRESS], DBNull.Value, DBNull.Value);
        }

        /// <summary>
        /// Must run inside _SaveData's open transaction, which it attaches to the command before
        /// executing.
        /// </summary>
        private void _Task_SaveChangeEntry(string fieldname, object oldval, object oldvalstr, object oldvaltext)
        {
            DbCommand dbCom = DBUtils.CommandInsert();
            dbCom.Transaction = DBUtils.dbTransaction;
            dbCom.CommandText = @"INSERT INTO TaskChange (IDTask, FieldName, FieldOldValue, FieldOldValueStr, FieldOldValueText, CreatedBy) VALUES (" + recID.ToString() + 
                @", @" + SQL.PARAM_TC_FIELDNAME + @", @" + SQL.PARAM_TC_OLDVALUE + @", @" + SQL.PARAM_TC_OLDVALUESTR + @", @" + SQL.PARAM_TC_OLDVALUETEXT + @", @" + SQL.PARAM_T_CHANGEDBY + @")";
            dbCom.Parameters.Add(DBUtils.GetDBParamString(SQL.PARAM_TC_FIELDNAME, fieldname));
            dbCom.Parameters.Add(DBUtils.GetDBParamInt32(SQL.PARAM_TC_OLDVALUE, oldval));
            dbCom.Parameters.Add(DBUtils.GetDBParamString(SQL.PARAM_TC_OLDVALUESTR, oldvalstr));
            dbCom.Parameters.Add(DBUtils.GetDBParamString(SQL.PARAM_TC_OLDVALUETEXT, oldvaltext));
            dbCom.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(SQL.PARAM_T_CHANGEDBY, GV.gv.UserData.ID));
            int qres = dbCom.ExecuteNonQuery();
        }


        /// <summary>
        /// Aktualizace stavajici transitions
        /// </summary>
        private void Task_LoadTransitions(int nextTransitionID)
        {
            // The list query is formatted with the main database name and the task id.
            string str = string.Format(SQL.GET_OBJECT_TASK_TRANSITION_LIST, GV.gv.IMA_MainDBName, recID.ToString());
            TDataSetStruct tmpDataSetStruct = DBUtils.GetDataSet(str);
            if (tmpDataSetStruct.BasePackage.Result == 0)
            {
                foreach (DataRow rw in tmpDataSetStruct.dataSet.Tables[0].Rows)
                {
                    // Blank status cells get a translated label in the DataTable before it is
                    // bound to the grid.
                    if (rw[SQL.FIELD_TTL_IDTASKSTATUS].ToString() == "")
                        rw[SQL.FIELD_TTL_IDTASKSTATUS] = pLanguageClass.lngMain.TranslateOneValue(SQL.COLUMN_TTL_TASKPLANNED);
                }
                gridTransitions.Setup(tmpDataSetStruct.dataSet, SQL.CN_TASK_TRANSITION_LIST, GV.gv.UserData.HeadersMultiline);
                // Selects the transition that was just added or edited.
                if (nextTransitionID != -1)
                    gridTransitions.Locate(SQL.CN_TASK_TRANSITION_LIST, nextTransitionID);
            }
            else { FileUtils.WriteInLogIMA("dlgContact.LoadTaskTransitions() : " + tmpDataSetStruct.BasePackage.LogMessage); }

            // Runs whether or not the load succeeded.
            gridTransitions.Columns[SQL.FIELD_TTL_IDTASKSTATUS].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            gridTransitions.Focus();
            // Re-evaluated after every reload because the row count can change.
            _TaskTransitionLoad_SetEditEnabled(FIsMeOwner);
        }

        private void _TaskLoad_SetEditEnabled(bool enabled)
        {
            editSummary.Enabled = enabled;
            editDTStart.Enabled = enabled;
            editDTEnd.Enabled = enabled;
            cmbImportance.Enabled = enabled;
            editNotes.Enabled = enabled;
            checkDaily.Enabled = enabled;
            toolStrip1.Enabled = enabled;
        }

        /// <summary>
        /// Delete is disabled for non-owners and when there is no row to delete.
        /// </summary>
        private void _TaskTransitionLoad_SetEditEnabled(bool enabled)
        {
            btnDel.Enabled = enabled && gridTransitions.Rows.Count > 0;
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            _ShowTaskTransitionDialog(btnEdit);
        }

        /// <summary>
        /// Passing btnEdit locks the current transition and edits it; any other sender opens an
        /// empty transition, with -1 as its id.
        /// </summary>
        private void _ShowTaskTransitionDialog(object sender)
        {
            string lock_table = Repository.RepositoryHelper.TaskRepository.TableName;
            int recID_EDIT = -1;

            dlgSelectCrmTaskUser dlgEdit = new dlgSelectCrmTaskUser();
            try
            {
                if (sender == btnEdit)
                {
                    // If the record is already locked the method returns, but the finally block
                    // still runs.
                    if (Locking.IsRecordLocked(lock_table, gridTransitions.CurrentID)) return;
                    bool lockres = Locking.LockRecord(lock_table, gridTransitions.CurrentID);
                    recID_EDIT = gridTransitions.CurrentID;
                }

                // The transition dialog is set up with this task's id as its parent; a non-zero
                // result shows the insert error instead.
                if (dlgEdit.Setup(recID_EDIT, this.recID) == 0)
                {
                    DialogResult dlgres = dlgEdit.ShowDialog();
                    if (dlgEdit.DialogResult == DialogResult.OK)
                    {
                        // The grid is reloaded only on OK, and the saved transition is selected.
                        Task_LoadTransitions(dlgEdit.recID);
                    }
                }
                else
                { Functions.ShowInsertError(); }
            }
            catch (Exception ex)
            {
                gf.pMessage(MessageText.ERR_EDITDIALOG, MessageBoxButtons.OK, MessageBoxIcon.Stop, "");
                FileUtils.WriteInLogIMA("dlgCrmTask._ShowTaskTransitionDialog() : " + ex.Message);
            }
            finally
            {
                // Runs on every exit path, in add mode too, against whatever row is current.
                Locking.UnlockOwnRecord(lock_table, gridTransitions.CurrentID);
                dlgEdit.Dispose();
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
            {
                // Deletes the current row by its key column.
                DBUtils.DeleteRecord(Repository.RepositoryHelper.TaskRepository.TableName, SQL.CN_TASK_TRANSITION_LIST, gridTransitions.CurrentID, false, true, false);
            }
            // Reloads even when the user answered No.
            Task_LoadTransitions(-1);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            _ShowTaskTransitionDialog(btnAdd);
        }

        /// <summary>
        /// A double-click takes the same path as the Edit button.
        /// </summary>
        private void gridTransitions_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            _ShowTaskTransitionDialog(btnEdit);
        }

        private void dlgCrmTask_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removes the row Setup inserted when the dialog closes without a successful save, for
            // example on Cancel.
            if (DelRecOnExit)
                DBUtils.DeleteRecord("Task", "IDTask", recID, false, false, false);
        }
    }
}
