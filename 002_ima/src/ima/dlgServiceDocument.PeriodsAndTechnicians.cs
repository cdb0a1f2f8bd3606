/*
 * Keeps the periods and the assigned employees of the service document identified by recID in two
 * grids, and writes notes from related service rows into text boxes. A period is added or edited
 * in a dlgServiceDocumentTime dialog, and the grid is reloaded on OK. An employee is added or has
 * its technician flag changed through dlgSelectEmployee inside a database transaction. Every edit
 * or delete first asks ServiceDocs.CheckStatus and stops with a warning when it returns true.
 * SyncGrid is switched off while an edit dialog is open and is restored in a finally block.
 */
using DatabaseUtils;
using pComponents;
using Repository;
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;

namespace ima
{
    public partial class dlgServiceDocument : dlgLeftMenuBase
    {
        #region Functions
        #region Event

        private void service_selectChange(object sender, System.EventArgs e)
        {
            cf92007875d97e5d421640b6b6f4efc89(c23d02a8e3f13ad12091dd073a4ff8372.CurrentID);
        }

        /// <summary>
        /// Hands -1 to c368e3b7b39438788776ddf7b37ad40fc; elsewhere in this file -1 stands for "no
        /// id", as in ReloadPeriod's idFocus and the new-period id.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            c368e3b7b39438788776ddf7b37ad40fc(sender, -1);
        }

        #endregion

        #region Reloads Main Document

        /// <summary>
        /// Runs the period query for recID and rewrites each row's categoryname with its
        /// translation before binding, so the grid shows translated text. It then reloads the note
        /// box. When the query fails, the grid keeps its old rows, the note is not refreshed and
        /// only a log line is written.
        /// </summary>
        private void ReloadPeriod(int idFocus)
        {
            string SQL = string.Format(SQLConstants.Service.SELECT_SERVICE_DOCUMENT_PERIOD, recID);
            TDataSetStruct ds = DBUtils.GetDataSet(SQL);
            if (ds.BasePackage.Result == 0)
            {
                foreach (DataRow row in ds.dataSet.Tables[0].Rows)
                    row["categoryname"] = pLanguageClass.lngMain.TranslateOneValue(row["categoryname"].ToString());
                // Stored grid properties are read under this form's Name right before the grid is
                // rebuilt from the new data set.
                GridFunctions.GetGridProperties(grdPeriods, this.Name);
                grdPeriods.Setup(ds.dataSet, Tables.dblSerDocPeriod, GV.gv.UserData.HeadersMultiline);
                // With -1 no row is located; btnSchedule_Click passes the current ID so the same
                // period stays selected after a reload.
                if (idFocus != -1)
                    grdPeriods.Locate(Tables.dblSerDocPeriod, idFocus);
                ReloadServiceNote();
            }
            else
            {
                FileUtils.WriteInLogIMA(gf.RES_Query_load + ds.BasePackage.LogMessage);
            }
        }

        /// <summary>
        /// RowIndex is -1 on the header row, so a header double-click does nothing. Passing
        /// c466d0bbdf67de66b00aa82a2bffbe861 as the sender makes sp_PERIOD_Click take its edit
        /// branch for the current period.
        /// </summary>
        private void service_CellMouseDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
           if(e.RowIndex > -1)
              sp_PERIOD_Click(c466d0bbdf67de66b00aa82a2bffbe861, null);
        }

        /// <summary>
        /// Builds one text line per returned row: category, document date, enter time, contract
        /// date and resolving time, separated by spaces. Two rows give "catA date time date
        /// time\r\ncatB date time date time".
        /// </summary>
        private void ReloadServiceNote()
        {
            // The second format argument is the server date moved back two days, converted by the
            // same helper used for other integer dates here.
            string SQL = string.Format(SQLConstants.Service.SELECT_SERVICE_NOTE, cd4d25e19050933c45e87b963f5755d56, gf.DateToInt(GV.gv.ServerDate.date.AddDays(-2)), recID);
            TDataSetStruct ds = DBUtils.GetDataSet(SQL);
            // The box is cleared before the result is checked, so a failed query leaves it empty
            // rather than stale.
            cf218de55f353b1eed7d4be004bd4a635.Clear();
            if (ds.BasePackage.Result == 0)
            {
                foreach (DataRow row in ds.dataSet.Tables[0].Rows)
                {
                    row["categoryname"] = pLanguageClass.lngMain.TranslateOneValue(row["categoryname"].ToString());
                    // The CRLF goes in only when text already exists, so there is never a leading
                    // blank line.
                    if (cf218de55f353b1eed7d4be004bd4a635.Text != "")
                        cf218de55f353b1eed7d4be004bd4a635.Text += "\r\n";
                    cf218de55f353b1eed7d4be004bd4a635.Text += row["categoryname"].ToString() + " " + gf.IntToDateS(FinFunc.GetObjValInt(row["documentdate"], -1)) + " " + gf.IntToTime(FinFunc.GetObjValInt(row["entertime"], -1)).ToShortTimeString() + " " + gf.IntToDateS(FinFunc.GetObjValInt(row["contractdate"], -1)) + " " + gf.IntToTime(FinFunc.GetObjValInt(row["resolvingtime"], -1)).ToShortTimeString() ;
                }
            }
            else
            {
                FileUtils.WriteInLogIMA(gf.RES_Query_load + ds.BasePackage.LogMessage);
            }
        }

        /// <summary>
        /// Same as ReloadServiceNote, except the query also takes the selected value of
        /// ccbc200e6709c921012a8ce9ccd88cfcf and the lines go into
        /// cf2f2dbb29c77249c7c40f24246acc238.
        /// </summary>
        private void ReloadServiceNoteUser()
        {
            string SQL =
            string.Format(SQLConstants.Service.SELECT_SERVICE_NOTE_USER, cd4d25e19050933c45e87b963f5755d56, gf.DateToInt(GV.gv.ServerDate.date.AddDays(-2)), recID, Functions.ComboSelValue(ccbc200e6709c921012a8ce9ccd88cfcf));
            TDataSetStruct ds = DBUtils.GetDataSet(SQL);
            cf2f2dbb29c77249c7c40f24246acc238.Clear();
            if (ds.BasePackage.Result == 0)
            {
                foreach (DataRow row in ds.dataSet.Tables[0].Rows)
                {
                    row["categoryname"] = pLanguageClass.lngMain.TranslateOneValue(row["categoryname"].ToString());
                    if (cf2f2dbb29c77249c7c40f24246acc238.Text != "")
                        cf2f2dbb29c77249c7c40f24246acc238.Text += "\r\n";
                    cf2f2dbb29c77249c7c40f24246acc238.Text += row["categoryname"].ToString() + " " + gf.IntToDateS(FinFunc.GetObjValInt(row["documentdate"], -1)) + " " + gf.IntToTime(FinFunc.GetObjValInt(row["entertime"], -1)).ToShortTimeString() + " " + gf.IntToDateS(FinFunc.GetObjValInt(row["contractdate"], -1)) + " " + gf.IntToTime(FinFunc.GetObjValInt(row["resolvingtime"], -1)).ToShortTimeString() ;
                }
            }
            else
            {
                FileUtils.WriteInLogIMA(gf.RES_Query_load + ds.BasePackage.LogMessage);
            }
        }

        #endregion

        #region Reloads Service and Service details

        /// <summary>
        /// Opens the period dialog. With c466d0bbdf67de66b00aa82a2bffbe861 as sender it edits the
        /// current period under a record lock. With any other sender it prepares a new period. On
        /// OK the grid is reloaded with focus on the dialog's recID.
        /// </summary>
        private void sp_PERIOD_Click(object sender, EventArgs e)
        {
            if (ServiceDocs.CheckStatus(recID, -1))
                gf.pMessage(gf.RES_Lock_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
            else
            {
                cdf5e9ec0c63ae056f5abdee0561c0b1f();

                dlgServiceDocumentTime dlgEditPeriodService = new dlgServiceDocumentTime();
                try
                {
                    // Turned off for the whole dialog. The finally block turns it back on on every
                    // exit path, including the early return below and exceptions.
                    this.SyncGrid = false;
                    int id = -1;
                    if (sender == c466d0bbdf67de66b00aa82a2bffbe861)
                    {
                        id = grdPeriods.CurrentID;
                        // A period locked elsewhere ends the handler silently. The finally block
                        // still runs and disposes the dialog.
                        if (Locking.IsRecordLocked(Tables.dblSerDocPeriod, grdPeriods.CurrentID))
                            return;
                        Locking.LockRecord(Tables.dblSerDocPeriod, grdPeriods.CurrentID);
                    }
                    else
                    {
                        // With no periods yet, the new period's date comes from
                        // c49a9da26fa266ba4ab9cb29d52eaaa36.
                        if (grdPeriods.Rows.Count == 0) dlgEditPeriodService.dtpDate.Value = c49a9da26fa266ba4ab9cb29d52eaaa36.Value;
                        else
                        {
                            // Otherwise the new period starts where the grid's last row ends. A
                            // last row with contract date D and resolving time 14:30 presets date
                            // D and start 14:30.
                            dlgEditPeriodService.dtpDate.Value = FinFunc.GetObjValInt(grdPeriods.Rows[grdPeriods.Rows.Count - 1].Cells[Fields.ncontractdate].Value, -1);
                            dlgEditPeriodService.dtpFrom.Value = FinFunc.GetObjValInt(grdPeriods.Rows[grdPeriods.Rows.Count - 1].Cells[Fields.nresolvingtime].Value, -1);
                        }
                    }

                    // A nonzero Setup result skips the dialog and calls Functions.ShowInsertError
                    // instead.
                    if (dlgEditPeriodService.Setup(id, recID) == 0)
                    {
                        dlgEditPeriodService.ShowDialog();

                        if (dlgEditPeriodService.DialogResult == DialogResult.OK)
                        {
                            ReloadPeriod(dlgEditPeriodService.recID);
                        }
                    }
                    else
                        Functions.ShowInsertError();
                }
                catch (Exception ex)
                {
                    gf.pMessage(gf.RES_Error, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                    FileUtils.WriteInLogIMA(gf.RES_ErrorDataING + ex.Message);
                }
                finally
                {
                    // Releases the lock on the current period row whichever way the try block was
                    // left.
                    bool isUnlock = Locking.UnlockOwnRecord(Tables.dblSerDocPeriod, grdPeriods.CurrentID);
                    SyncGrid = true;
                    dlgEditPeriodService.Dispose();
                }
            }
        }

        /// <summary>
        /// After confirmation, deletes the current period. It then calls
        /// cdf5e9ec0c63ae056f5abdee0561c0b1f and ServiceDocs.UpdateStartTime for the document, in
        /// that order after the delete, and reloads the grid.
        /// </summary>
        private void btnDeletePeriod_Click(object sender, EventArgs e)
        {
            if (ServiceDocs.CheckStatus(recID, -1))
                gf.pMessage(gf.RES_Lock_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
            else
            {
                if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
                {
                    int result = DBUtils.DeleteRecord(Tables.dblSerDocPeriod, Tables.dblSerDocPeriod, grdPeriods.CurrentID, false, true, true);
                    cdf5e9ec0c63ae056f5abdee0561c0b1f();
                    ServiceDocs.UpdateStartTime(recID);
                    btnSchedule_Click(null, null);
                }
            }
        }

        private void btnSchedule_Click(object sender, EventArgs e)
        {
            ReloadPeriod(grdPeriods.CurrentID);
        }

        #endregion

        #region Reloads Tehnician and Select technician for service

        /// <summary>
        /// Loads the employees of recID, with the name column built by Functions.EmployeeNameSQL.
        /// Setting mName to Fill must come after Setup, because the columns only exist once the
        /// data set is bound.
        /// </summary>
        private void ReloadServiceTehinician(int idFocus)
        {
            string SQL = string.Format(SQLConstants.Service.SELECT_SERVICE_SER_EMPL, Functions.EmployeeNameSQL(Tables.dblEmployees, Fields.mName, Caption.RES_Template), recID);
            TDataSetStruct ds = DBUtils.GetDataSet(SQL);
            if (ds.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(grdServiceEmployees, this.Name);
                grdServiceEmployees.Setup(ds.dataSet, Tables.dblSerEmplView, GV.gv.UserData.HeadersMultiline);
                grdServiceEmployees.Columns[Fields.mName].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                if (idFocus != -1)
                    grdServiceEmployees.Locate(Tables.dblSerEmplView, idFocus);
            }
            else
            {
                FileUtils.WriteInLogIMA(gf.RES_Query_load + ds.BasePackage.LogMessage);
            }
        }

        /// <summary>
        /// c844515c0c291e0120c12b20a45df1968 as sender means editing the current employee; any
        /// other sender adds one. An edit with an empty grid returns at once. The status check can
        /// block only the edit path, because its condition also requires that sender.
        /// </summary>
        private void sp_TEHNICIAN_Click(object sender, EventArgs e)
        {
            if (grdServiceEmployees.Rows.Count > 0)
            {
                if (ServiceDocs.CheckStatus(recID, grdServiceEmployees.MyCurrentRow.Cells[Fields.nEmployeeID].Value) && sender == c844515c0c291e0120c12b20a45df1968)
                {
                    gf.pMessage(gf.RES_Lock_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return;
                }
            }
            else if (sender == c844515c0c291e0120c12b20a45df1968)
                return;

            // When cd3cb987699be30f1e7ed5e2d2eef45b5 is not -1, a row whose flag reads "TRUE"
            // cannot be edited.
            if (sender == c844515c0c291e0120c12b20a45df1968 && cd3cb987699be30f1e7ed5e2d2eef45b5 != -1 && grdServiceEmployees.MyCurrentRow.Cells[Fields.sbIsTehnician].Value.ToString() == "TRUE")
                gf.pMessage(gf.RES_MechanicTehician_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
            else
            {
                dlgSelectEmployee frmSelEmpl = new dlgSelectEmployee();
                try
                {
                    this.SyncGrid = false;
                    string SQL = "";
                    // An edit queries only the current employee and stores that ID in
                    // frmSelEmpl.recID, which later serves as the reload focus. An add lists
                    // employees not yet on this service.
                    if (sender == c844515c0c291e0120c12b20a45df1968)
                    {
                        int RecID = frmSelEmpl.recID = FinFunc.GetObjValInt(grdServiceEmployees.MyCurrentRow.Cells[Fields.nEmployeeID].Value, -1);
                        SQL = string.Format(SQLConstants.Employee.SELECT_SERVICE_TECHNICIAN_SELECT, RecID, -1);
                    }
                    else
                        SQL = string.Format(SQLConstants.Service.SELECT_SERVICE_TECHNICIAN_NOT_IN, recID);

                    if (frmSelEmpl.Setup(SQL, true) == 0)
                    {
                        if (sender == c844515c0c291e0120c12b20a45df1968)
                        {
                            Functions.SetComboValue(frmSelEmpl.cbxEmployee, FinFunc.GetObjValInt(grdServiceEmployees.MyCurrentRow.Cells[Fields.nEmployeeID].Value, -1));
                            // The cell is compared as text with "TRUE" exactly, so any other value
                            // leaves the box unchecked.
                            frmSelEmpl.chbIsTehnician.Checked = grdServiceEmployees.MyCurrentRow.Cells[Fields.sbIsTehnician].Value.ToString() == "TRUE";
                            // The employee cannot be changed while editing, so only the technician
                            // flag can change.
                            frmSelEmpl.cbxEmployee.Enabled = false;
                        }

                        // The flag is editable only while cd3cb987699be30f1e7ed5e2d2eef45b5 equals
                        // -1.
                        frmSelEmpl.chbIsTehnician.Enabled = cd3cb987699be30f1e7ed5e2d2eef45b5 == -1;

                        if (frmSelEmpl.ShowDialog() == DialogResult.OK)
                        {
                            DbCommand dbCommand = null;

                            if (sender == c844515c0c291e0120c12b20a45df1968)
                            {
                                dbCommand = DBUtils.CommandUpdate();
                                dbCommand.CommandText = string.Format(SQLConstants.Service.UPDATE_SERVICE_TEHICIAN_BY_ID, grdServiceEmployees.CurrentID);
                            }
                            else
                            {
                                dbCommand = DBUtils.CommandInsert();
                                dbCommand.CommandText = SQLConstants.Service.INSERT_SERVICE_TEHINICIAN;
                                dbCommand.Parameters.Add(DBUtils.GetDBParamInt32(":service", recID));
                                dbCommand.Parameters.Add(DBUtils.GetDBParamInt32(":employee", Functions.ComboSelValue(frmSelEmpl.cbxEmployee)));
                            }
                            // The :istehnician parameter is added on both paths, after the
                            // path-specific SQL and parameters.
                            dbCommand.Parameters.Add(DBUtils.GetDBParamBool(":istehnician", frmSelEmpl.chbIsTehnician.Checked));
                            TTransactionStruct dbTrans = DBUtils.BeginTransaction();
                            // When the flag is set, UPDATE_SERVICE_TEHNICIAN_FALSE with recID
                            // appended runs inside the transaction before the insert or update, so
                            // the command's own flag is written last.
                            if (frmSelEmpl.chbIsTehnician.Checked)
                                DBUtils.RunOneSQLwException(SQLConstants.Service.UPDATE_SERVICE_TEHNICIAN_FALSE + recID, false);
                            // The command joins the transaction started above, so it commits or
                            // rolls back together with the other statements.
                            dbCommand.Transaction = DBUtils.dbTransaction;
                            int result = dbCommand.ExecuteNonQuery();

                            // ServiceDocs.UpdateTehnician runs before Commit, so it is part of the
                            // same transaction.
                            ServiceDocs.UpdateTehnician(recID);
                            TBaseStruct dbResult = DBUtils.Commit();

                            ReloadServiceTehinician(frmSelEmpl.recID);
                        }
                    }
                    else
                        Functions.ShowInsertError();
                }

                catch (Exception ex)
                {
                    // Any exception in the try block leads to a Rollback, an error message and a
                    // log entry.
                    TBaseStruct dbResult = DBUtils.Rollback();
                    gf.pMessage(gf.RES_Error, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                    FileUtils.WriteInLogIMA(gf.RES_ErrorDataING + ex.Message);
                }
                finally
                {
                    SyncGrid = true;
                }
            }
        }

        /// <summary>
        /// Deletes the current employee row after three steps: the status check for that employee,
        /// the rule that blocks a "TRUE" row while cd3cb987699be30f1e7ed5e2d2eef45b5 is not -1, and
        /// a Yes confirmation. The delete targets dblSerDocUsr with dblSerEmplView as the second
        /// argument, and the grid is then reloaded.
        /// </summary>
        private void DeleteTehnician_Click(object sender, EventArgs e)
        {
            if (ServiceDocs.CheckStatus(recID, grdServiceEmployees.MyCurrentRow.Cells[Fields.nEmployeeID].Value))
                gf.pMessage(gf.RES_Lock_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
            else
            {
                if (cd3cb987699be30f1e7ed5e2d2eef45b5 != -1 && grdServiceEmployees.MyCurrentRow.Cells[Fields.sbIsTehnician].Value.ToString() == "TRUE")
                    gf.pMessage(gf.RES_MechanicTehician_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                else
                {
                    if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
                    {
                        int result = DBUtils.DeleteRecord(Tables.dblSerDocUsr, Tables.dblSerEmplView, grdServiceEmployees.CurrentID, false, true, true);
                        btnRefreshTehnician_Click(null, null);
                    }
                }
            }
        }

        /// <summary>
        /// Reloads the employees and keeps the current row selected.
        /// </summary>
        private void btnRefreshTehnician_Click(object sender, EventArgs e)
        {
            ReloadServiceTehinician(grdServiceEmployees.CurrentID);
        }
        #endregion
        #endregion
    }
}
