/*
 * Runs the employee dialog's tabs for language exams, fuel cards, educations, ICE entries and
 * medical visits. Each tab pairs an insert/edit click handler, shared by two buttons and told
 * apart by sender, with a Get method that queries rows for the employee in recID, binds the grid
 * and re-enables buttons. For an edit, the handler checks and locks the current row, then opens a
 * detail dialog set up with that row id, or -1 for a new record. It reloads the grid with the id
 * the dialog returns so that row is selected again. SyncGrid is off while a dialog is open; the
 * finally block restores it, calls UnlockOwnRecord and disposes the dialog. Delete handlers ask
 * for confirmation, mark the row deleted and reload with -1.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.ServiceModel;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Serialization.Formatters;

using Repository;

using Utils;
using DatabaseUtils;
using ima;
using pComponents;

namespace ima
{
    public partial class dlgEmployee : dlgLeftMenuBase
    {
        private void BtnEditLanguageExam_Click(object sender, EventArgs e)
        {
            // The same schema-plus-table string is used to check, set and release the lock, so all
            // three calls must agree on it.
            string _lockTable = ApplicationStaticVariables.SCHEMA_SPOLECNE + ApplicationStaticVariables.TABLENAME_ZAMESTNANECJAZYKOVEZNALOSTI;

            dlgEmplLanguageExam formEmplLanguageExam = new dlgEmplLanguageExam();
            // The detail dialog learns which employee the exam belongs to from this form's recID.
            formEmplLanguageExam.emplID = this.recID;

            try
            {
                // Stays off for the whole dialog session; only the finally block turns it back on.
                SyncGrid = false;

                // -1 means a new record; it keeps that value when the sender is any control other
                // than the edit button, such as the insert button.
                int _currentRecID = -1;

                if (sender == btnEditLanguageExam)
                {
                    // A row locked elsewhere ends the handler silently; the return still runs the
                    // finally block, so SyncGrid is restored and the dialog disposed.
                    if (Locking.IsRecordLocked(_lockTable, grdLanguageExams.CurrentID))
                    { return; }
                    Locking.LockRecord(_lockTable, grdLanguageExams.CurrentID);
                    _currentRecID = grdLanguageExams.CurrentID;
                }

                // Any result other than ErrCode.OK skips the dialog and shows the insert error
                // instead.
                if (formEmplLanguageExam.Setup(_currentRecID) == (int)ErrCode.OK)
                {
                    if (formEmplLanguageExam.ShowDialog() == DialogResult.OK)
                    {
                        // Passing the dialog's recID makes the reload select the saved row,
                        // whether it was new or edited.
                        GetEmployeeLanguageExams(formEmplLanguageExam.recID);
                    }
                }
                else
                {
                    Functions.ShowInsertError();
                }
            }
            catch (Exception ex)
            {
                // Exceptions are not rethrown: the user sees the generic error text and the
                // exception message goes to the log.
                DialogResult _drs = gf.pMessage(LogStaticMessages.ErrorMessage, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Chyba při editaci jazyk. zkoušky: " + ex.Message);
            }
            finally
            {
                // Runs on every exit path, the insert path included, and uses the grid's CurrentID
                // at that moment.
                Locking.UnlockOwnRecord(_lockTable, grdLanguageExams.CurrentID);
                SyncGrid = true;
                formEmplLanguageExam.Dispose();
            }

        }

        private void BtnDeleteLanguageExam_Click(object sender, EventArgs e)
        {
            // Nothing is written unless the user answers Yes.
            if (gf.pMessage(GV.gv.DeleteMessage, 
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
            {
                // Passes the key column lea_id, the user columns and the current user's id along
                // with the selected row id.
                DBUtils.SetRecordAsDeleted(ApplicationStaticVariables.SCHEMA_SPOLECNE + ApplicationStaticVariables.TABLENAME_ZAMESTNANECJAZYKOVEZNALOSTI, "lea_id",
                    "cl_user", "cl_id", GV.gv.UserData.ID.ToString(), grdLanguageExams.CurrentID);

                // -1 reloads without trying to select any row.
                GetEmployeeLanguageExams(-1);
            }
        }

        private void GetEmployeeLanguageExams(int currRecId)
        {
            // The employee id goes into the SQL by replacing the @employeeID text; the other tabs
            // use string.Format placeholders instead.
            TDataSetStruct dataSetStruct =
           DBUtils.GetDataSet(GV.gv.SqlLanguageExams.Replace(@"@employeeID", recID.ToString()));
            
            if (dataSetStruct.BasePackage.Result == (int)ErrCode.OK)
            {
                grdLanguageExams.Setup(dataSetStruct.dataSet, "lea_id", GV.gv.UserData.HeadersMultiline);
                // Column widths are set after Setup, because the columns exist only once the data
                // set is bound.
                grdLanguageExams.Columns["lea_dateFrom"].Width = 100;
                grdLanguageExams.Columns["lea_dateTo"].Width = 100;
                grdLanguageExams.Columns["lea_examResult"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                // Locate is skipped for -1, so the grid keeps its default position.
                if (currRecId != -1)
                {
                    grdLanguageExams.Locate("lea_id", currRecId);
                }
            }
            else
            {
                FileUtils.WriteInLogIMA(LogStaticMessages.GetRecordsLogMessage + dataSetStruct.BasePackage.LogMessage);
            }
            // Runs even after a failed query, so both buttons follow whatever rows the grid still
            // holds; the chained assignment gives both the same value.
            c581b14bfbe5d27eedb0a920ae9513486.Enabled = btnEditLanguageExam.Enabled = (grdLanguageExams.Rows.Count > 0);
        }

        private void pDBGridViewSpecial_Ima2_EmployeeLanguageExams_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on a header give index -1 and are ignored. The canEdit right is also
            // required, and passing btnEditLanguageExam as sender sends the handler down its edit
            // path.
            if (((GV.gv.pageRight.canEdit && e.ColumnIndex > -1) && (e.RowIndex > -1)))
            {
                BtnEditLanguageExam_Click(btnEditLanguageExam, null);
            }
        }

        private void pDBGridViewSpecial_Ima2_EmployeeFuelCards_CellDoubleClick(object sender,
            DataGridViewCellEventArgs e)
        {
            // Only checks that a real cell was clicked, with no page-right test. tbFuelCardEdit as
            // sender selects the edit path.
            if (!((e.ColumnIndex <= -1) || (e.RowIndex <= -1)))
            {
                btnInsertEmplFuelCardToEditEmplPage_Click(tbFuelCardEdit, null);
            }
        }

        void btnVehFuelCardsColumnSetting_Click(object sender, EventArgs e)
        {
            // Settings are stored under this form's Name; GetFuelCards reads them back before
            // binding the grid.
            GridFunctions.EditGridProperties(cf383f8766b614a7458a8c9dcc5966660, this.Name);
        }

        void btnInsertEmplFuelCardToEditEmplPage_Click(object sender, EventArgs e)
        {
            // Fuel cards live in a different schema from the other tabs, so the lock table differs
            // too.
            String _lockTable = ApplicationStaticVariables.SCHEMA_FLOTILY + ApplicationStaticVariables.TABLENAME_PALIVOVEKARTY;
            dlgVehFuelCard dlg = new dlgVehFuelCard();
            try
            {
                SyncGrid = false;
                int _currId = -1;

                // The edit path is chosen by tbFuelCardEdit, which the double-click handler passes
                // as sender.
                if (sender == tbFuelCardEdit)
                {
                    if (Locking.IsRecordLocked(_lockTable, cf383f8766b614a7458a8c9dcc5966660.CurrentID))
                    { return; }
                    Locking.LockRecord(_lockTable, cf383f8766b614a7458a8c9dcc5966660.CurrentID);
                    _currId = cf383f8766b614a7458a8c9dcc5966660.CurrentID;
                }

                // Setup receives the card id or -1, -1 as its second argument, and the employee
                // id.
                if (dlg.Setup(_currId, -1, this.recID) == (int)ErrCode.OK)
                {
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        GetFuelCards(dlg.recID);
                    }
                }
                else
                {
                    Functions.ShowInsertError();
                }
            }
            catch (Exception ex)
            {
                DialogResult _drs = gf.pMessage(LogStaticMessages.ErrorMessage, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Chyba při editaci palivové karty: " + ex.Message);
            }
            finally
            {
                Locking.UnlockOwnRecord(_lockTable, cf383f8766b614a7458a8c9dcc5966660.CurrentID);
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        void btnDeleteEmplFuelCard_Click(object sender, EventArgs e)
        {
            // Deletion is offered only when the card is not locked. A locked card returns without
            // any message.
            if (!Locking.IsRecordLocked(ApplicationStaticVariables.SCHEMA_FLOTILY + ApplicationStaticVariables.TABLENAME_PALIVOVEKARTY, cf383f8766b614a7458a8c9dcc5966660.CurrentID))
            {
                if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
                {
                    // This table's key column is named id rather than a table-specific name.
                    DBUtils.SetRecordAsDeleted(ApplicationStaticVariables.SCHEMA_FLOTILY + ApplicationStaticVariables.TABLENAME_PALIVOVEKARTY, "id",
                        "cl_user", "cl_id", GV.gv.UserData.ID.ToString(), cf383f8766b614a7458a8c9dcc5966660.CurrentID);

                    GetFuelCards(-1);
                }
            }
            else
            {
                return;
            }
        }

        private void GetFuelCards(int currID)
        {
            // Placeholder {0} gets the employee id; {1} and {2} get the database values of the
            // garage and portable fuel card base entries.
            TDataSetStruct dataSetStruct =
           DBUtils.GetDataSet(string.Format(GV.gv.SqlFuelCardForEmployee, recID.ToString(), SysEnums.seFuelCardBase_getDBvalue(SysEnums.seFuelCardBase.vfc_garage).ToString(), SysEnums.seFuelCardBase_getDBvalue(SysEnums.seFuelCardBase.vfc_portable).ToString()));

            if (dataSetStruct.BasePackage.Result == (int)ErrCode.OK)
            {
                foreach (DataRow row in dataSetStruct.dataSet.Tables[0].Rows)
                {
                    // The query returns fuelCardBase as an integer code. Each row's code is turned
                    // into its enum value, then its name, then translated, and written back so the
                    // grid shows text.
                    row["fuelCardBase"] = pLanguageClass.lngMain.TranslateOneValue(SysEnums.seFuelCardBase_getEnumValue(Convert.ToInt32(row["fuelCardBase"])).ToString());
                }

                // Saved grid properties are loaded before Setup, so the user's column settings
                // apply to the new binding.
                GridFunctions.GetGridProperties(cf383f8766b614a7458a8c9dcc5966660, this.Name);
                cf383f8766b614a7458a8c9dcc5966660.Setup(dataSetStruct.dataSet, "id", GV.gv.UserData.HeadersMultiline);
                if (currID != -1)
                {
                    cf383f8766b614a7458a8c9dcc5966660.Locate("id", currID);
                }
            }
            else
            {
                FileUtils.WriteInLogIMA(LogStaticMessages.GetRecordsLogMessage + dataSetStruct.BasePackage.LogMessage);
            }

            // Edit and delete follow only the row count, not page rights.
            tbFuelCardEdit.Enabled = cf383f8766b614a7458a8c9dcc5966660.Rows.Count > 0;
            tbFuelCardDelete.Enabled = cf383f8766b614a7458a8c9dcc5966660.Rows.Count > 0;
        }

        private void btnPrintedDocsPreview_MouseClick(object sender, MouseEventArgs e)
        {
            // Opens a modal preview for this employee and disposes it once it closes.
            dlgPrintedDocsPreview printedDocsPreview = new dlgPrintedDocsPreview();
            printedDocsPreview.EmployeeID = this.recID;
            printedDocsPreview.Setup("Search employees");
            printedDocsPreview.ShowDialog();
            printedDocsPreview.Dispose();
        }

        private void pDBGridViewSpecial_Ima2_EmployeeEducations_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Requires canEdit and a real cell; btnEditEducation as sender makes the handler edit
            // the current row.
            if (GV.gv.pageRight.canEdit && e.ColumnIndex > -1 && e.RowIndex > -1)
                BTNeditEduction_Click(btnEditEducation, null);
        }

        void BTNeditEduction_Click(object sender, EventArgs e)
        {
            // The lock table pairs the common schema with the education table.
            String _lockTable = ApplicationStaticVariables.SCHEMA_SPOLECNE + ApplicationStaticVariables.TABLENAME_ZAMESTNANECVZDELANI;
            dlgEmplEducation dlg = new dlgEmplEducation();
            try
            {
                SyncGrid = false;
                int _currId = -1;
                if (sender == btnEditEducation)
                {
                    if (Locking.IsRecordLocked(_lockTable, grdEducations.CurrentID))
                    { return; }
                    Locking.LockRecord(_lockTable, grdEducations.CurrentID);
                    _currId = grdEducations.CurrentID;
                }

                // Setup takes the record id, or -1 for insert, and the employee id.
                if (dlg.Setup(_currId, recID) == (int)ErrCode.OK)
                {
                    // Reads dlg.DialogResult after ShowDialog returns, which holds the same value
                    // ShowDialog returned.
                    dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        // Reloads with the dialog's recID so the saved education is selected.
                        GetEmployeeEducations(dlg.recID);
                    }
                }
                else
                {
                    Functions.ShowInsertError();
                }
            }
            catch (Exception ex)
            {
                DialogResult _drs = gf.pMessage(LogStaticMessages.ErrorMessage, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                // Logged with the message text of the exception, not the exception itself.
                FileUtils.WriteInLogIMA("Chyba při editaci zaměstnance: " + ex.Message);
            }
            finally
            {
                Locking.UnlockOwnRecord(_lockTable, grdEducations.CurrentID);
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        void BTNdeleteEduction_Click(object sender, EventArgs e)
        {
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
            {
                DBUtils.SetRecordAsDeleted(ApplicationStaticVariables.SCHEMA_SPOLECNE + ApplicationStaticVariables.TABLENAME_ZAMESTNANECVZDELANI, "id",
                    "cl_user", "cl_id", GV.gv.UserData.ID.ToString(), grdEducations.CurrentID);

                GetEmployeeEducations(-1);
            }
        }

        private void GetEmployeeEducations(int currRecId)
        {
            // Placeholder {0} in the education SQL receives the employee id.
            String _sqlCmd = string.Format(GV.gv.SqlEmployeeEducations, recID);

            TDataSetStruct dataSetStruct = DBUtils.GetDataSet(_sqlCmd);

            if (dataSetStruct.BasePackage.Result == (int)ErrCode.OK)
            {
                DataRow dataRow;
                foreach (DataRow row in dataSetStruct.dataSet.Tables[0].Rows)
                {
                    dataRow = (DataRow)row;
                    // Rows whose fk_educations is not "2" get educationName rebuilt:
                    // otherEducation "X" with a translated fk_educations of "T" gives "X - T".
                    // Rows with "2" keep the name from the query.
                    if (dataRow["fk_educations"].ToString() != "2")
                        dataRow["educationName"] = dataRow["otherEducation"].ToString() + " - " + pLanguageClass.lngMain.TranslateOneValue(dataRow["fk_educations"].ToString());
                }

                // Stored column settings are applied before binding, as in the fuel card grid.
                GridFunctions.GetGridProperties(grdEducations, this.Name);
                grdEducations.Setup(dataSetStruct.dataSet, "id", GV.gv.UserData.HeadersMultiline);
                // The column named eduction takes up the remaining grid width.
                grdEducations.Columns["eduction"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                if (currRecId != -1)
                {
                    grdEducations.Locate("id", currRecId);
                }
            }
            else
            {
                FileUtils.WriteInLogIMA(LogStaticMessages.GetRecordsLogMessage + dataSetStruct.BasePackage.LogMessage);
            }

            // As on the language tab, both buttons follow only the row count.
            c12cd89ac6e6652a58681105ed80eaf2e.Enabled = btnEditEducation.Enabled = (grdEducations.Rows.Count > 0);
        }

        void btnInsertICE_Click(object sender, EventArgs e)
        {
            dlgICE dlg = new dlgICE();

            try
            {
                SyncGrid = false;
                int _currId = -1;

                if (sender == btnEditICE)
                {
                    // Unlike the other tabs, the id is taken before the lock check. A locked row
                    // still returns before the dialog opens.
                    _currId = grdICE.CurrentID;
                    if (Locking.IsRecordLocked(ApplicationStaticVariables.SCHEMA_SPOLECNE + ApplicationStaticVariables.TABLENAME_ZAMESTNANECICE, grdICE.CurrentID))
                    { return; }
                    Locking.LockRecord(ApplicationStaticVariables.SCHEMA_SPOLECNE + ApplicationStaticVariables.TABLENAME_ZAMESTNANECICE, grdICE.CurrentID);
                }
                if (dlg.Setup(_currId, recID) == (int)ErrCode.OK)
                {
                    DialogResult _drs = dlg.ShowDialog();

                    // Also reloads when the dialog reports DataHasBeenChanged, so changes saved
                    // inside it appear even if it was closed without OK.
                    if (dlg.DialogResult == DialogResult.OK || dlg.DataHasBeenChanged)
                    {
                        GetICE(dlg.recID);
                    }
                }
                else
                {
                    Functions.ShowInsertError();
                }
            }

            catch (Exception ex)
            {
                DialogResult _drs = gf.pMessage(LogStaticMessages.ErrorMessage, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Chyba při editaci ICE zaměstnance: " + ex.Message);
            }
            finally
            {
                Locking.UnlockOwnRecord(ApplicationStaticVariables.SCHEMA_SPOLECNE + ApplicationStaticVariables.TABLENAME_ZAMESTNANECICE, grdICE.CurrentID);
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        void btnDeleteICE_Click(object sender, EventArgs e)
        {
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
            {
                // ICE rows are marked through SetRecordAsIsDeleted with the key column constant
                // and the flag true; no user id is passed, unlike the other tabs.
                DBUtils.SetRecordAsIsDeleted(ApplicationStaticVariables.SCHEMA_SPOLECNE + ApplicationStaticVariables.TABLENAME_ZAMESTNANECICE, ApplicationStaticVariables.COL_ZAMESTNANECICE, grdICE.CurrentID, true);
                GetICE(-1);
            }
        }

        void btnRefreshICE_Click(object sender, EventArgs e)
        {
            // Passing CurrentID keeps the same row selected after the reload.
            GetICE(grdICE.CurrentID);
        }

        private void GetICE(int currRecId)
        {
            String _sqlCmd = string.Format(GV.gv.SqlEmployeeICE, recID);

            TDataSetStruct dataSetStruct = DBUtils.GetDataSet(_sqlCmd);

            if (dataSetStruct.BasePackage.Result == (int)ErrCode.OK)
            {
                // The key column constant used here is the same one used by Locate and by the
                // delete call.
                grdICE.Setup(dataSetStruct.dataSet, ApplicationStaticVariables.COL_ZAMESTNANECICE, GV.gv.UserData.HeadersMultiline);
                grdICE.Columns["predchozi"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                if (currRecId != -1)
                    grdICE.Locate(ApplicationStaticVariables.COL_ZAMESTNANECICE, currRecId);
            }
            else
            {
                FileUtils.WriteInLogIMA(LogStaticMessages.GetRecordsLogMessage + dataSetStruct.BasePackage.LogMessage);
            }
            // Insert depends only on the canInsert right. Edit and delete also need at least one
            // row.
            c26b06cd2cbfc95835c37541aac9fcde7.Enabled = GV.gv.pageRight.canInsert;
            btnEditICE.Enabled = GV.gv.pageRight.canEdit && grdICE.Rows.Count > 0;
            c9b50c157fd6806f23ceb2f95b846be01.Enabled = GV.gv.pageRight.canDelete && grdICE.Rows.Count > 0;
            // Focus goes back to the grid after every reload, whether it came from the dialog,
            // delete or refresh.
            grdICE.Focus();
        }

        void btnInsertMedicalVisit_Click(object sender, EventArgs e)
        {
            dlgMedicalVisits dlg = new dlgMedicalVisits();

            try
            {
                SyncGrid = false;
                int _currId = -1;
                // The edit path is used only when sender is btnEditMedicalVisit; any other sender
                // opens a blank record.
                if (sender == btnEditMedicalVisit)
                {
                    _currId = c1031f96e687aad8ea594f122c7ba7517.CurrentID;
                    // Medical visits use the common schema with their own table for locking.
                    if (Locking.IsRecordLocked(ApplicationStaticVariables.SCHEMA_SPOLECNE + ApplicationStaticVariables.TABLENAME_ZAMESTNANECPZP, c1031f96e687aad8ea594f122c7ba7517.CurrentID))
                    { return; }
                    Locking.LockRecord(ApplicationStaticVariables.SCHEMA_SPOLECNE + ApplicationStaticVariables.TABLENAME_ZAMESTNANECPZP, c1031f96e687aad8ea594f122c7ba7517.CurrentID);
                }

                if (dlg.Setup(_currId, recID) == (int)ErrCode.OK)
                {
                    DialogResult _drs = dlg.ShowDialog();

                    // As with ICE, a dialog that saved changes but was not closed with OK still
                    // triggers a reload.
                    if (dlg.DialogResult == DialogResult.OK || dlg.DataHasBeenChanged)
                    {
                        GetMedicalVisits(dlg.recID);
                    }
                }
                else
                {
                    Functions.ShowInsertError();
                }
            }
            catch (Exception ex)
            {
                DialogResult _drs = gf.pMessage(LogStaticMessages.ErrorMessage, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                // Errors are shown generically and logged, like the other tabs.
                FileUtils.WriteInLogIMA("Chyba při editaci PZP zaměstnance: " + ex.Message);
            }
            finally
            {
                Locking.UnlockOwnRecord(ApplicationStaticVariables.SCHEMA_SPOLECNE + ApplicationStaticVariables.TABLENAME_ZAMESTNANECPZP, c1031f96e687aad8ea594f122c7ba7517.CurrentID);
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        void GetMedicalVisits(int currRecId)
        {
            // Placeholder {0} receives the employee id.
            String _sqlCmd = string.Format(GV.gv.SqlEmployeeMedicalVisits, recID);

            TDataSetStruct dataSetStruct = DBUtils.GetDataSet(_sqlCmd);

            if (dataSetStruct.BasePackage.Result == (int)ErrCode.OK)
            {
                c1031f96e687aad8ea594f122c7ba7517.Setup(dataSetStruct.dataSet, "id", GV.gv.UserData.HeadersMultiline);
                // visitType and visitResult both fill, sharing the spare width between them.
                c1031f96e687aad8ea594f122c7ba7517.Columns["visitType"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                c1031f96e687aad8ea594f122c7ba7517.Columns["visitResult"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                if (currRecId != -1)
                    c1031f96e687aad8ea594f122c7ba7517.Locate("id", currRecId);
            }
            else
            {
                FileUtils.WriteInLogIMA(LogStaticMessages.GetRecordsLogMessage + dataSetStruct.BasePackage.LogMessage);
            }
            // Button state combines page rights with the row count, as on the ICE tab.
            c8aea8ab798960352c0d29965095a8f4a.Enabled = GV.gv.pageRight.canInsert;
            btnEditMedicalVisit.Enabled = GV.gv.pageRight.canEdit && c1031f96e687aad8ea594f122c7ba7517.Rows.Count > 0;
            c0543a77ce617354dd4abbe950f4eb525.Enabled = GV.gv.pageRight.canDelete && c1031f96e687aad8ea594f122c7ba7517.Rows.Count > 0;
            c1031f96e687aad8ea594f122c7ba7517.Focus();
        }
    }
}
