/*
 * Loads and edits the employee dialog's child grids for addresses, workplaces, passports,
 * citizenships, qualifications and uploaded documents, each filtered by the employee ID held in
 * recID. Each section follows one pattern: a fill method runs a query, binds the result to its
 * grid, reselects a row when given an ID, and enables the edit button and a companion control only
 * when rows exist. Edit handlers lock the selected record, open a modal child dialog with the
 * employee ID, refill on OK with the dialog's saved record ID, and always unlock, restore SyncGrid
 * and dispose in finally. Delete handlers ask for confirmation, remove or flag the current row,
 * then refill.
 */
using System;
using System.Windows.Forms;
using ima;
using Utils;
using DatabaseUtils;
using Repository;

namespace ima
{
    public partial class dlgEmployee
    {
        #region Grid

        #region Adresses

        private void btnDelAdr_Click(object sender, EventArgs e)
        {
            // Nothing is deleted unless the user answers Yes; any other answer leaves the grid
            // untouched.
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Addresses are removed through DeleteRecord by the current row's ID, while the
                // other sections mark rows through SetRecordAsDeleted instead.
                DBUtils.DeleteRecord(Captions.c_emplAdr, dbEmplAdr.tblName, gcAddresses.CurrentID);
                // Passing -1 refills the grid without reselecting any particular row.
                fillAdresses(-1);
            }
        }

        private void dgvAdr_CellMouseDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Opens the editor only for users with edit rights and only for a real cell: a row
            // header click gives ColumnIndex -1 and a column header click gives RowIndex -1, and
            // both are ignored.
            if (GV.gv.pageRight.canEdit && (e.ColumnIndex > -1 && e.RowIndex > -1))
                btnEditAdr_Click(btnEditAdr, null);
        }

        /// <summary>
        /// Rebinds the address grid from the database; newID, when not -1, is the row to select
        /// after binding, so callers can keep focus on a just-saved record.
        /// </summary>
        private void fillAdresses(int newID = -1)
        {
            // The query is built by concatenating the employee ID, so with recID 42 it selects
            // rows whose cui_emplID equals 42.
            global::Utils.Definitions.TDataSetStruct res = DBUtils.GetDataSet("select * from " + dbEmplAdr.tblName + " where cui_emplID=" + recID);

            // A Result of 0 is treated as success; on any other value the grid keeps its previous
            // contents and only the log entry is written.
            if (res.BasePackage.Result == 0)
            {
                gcAddresses.Setup(res.dataSet, dbEmplAdr.tblName, GV.gv.UserData.HeadersMultiline);
                gcAddresses.Columns[dbEmplAdr.colAdrType].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                gcAddresses.Columns[dbEmplAdr.colAdrTypeName].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                if (newID != -1)
                    gcAddresses.Locate(dbEmplAdr.tblName, newID);
            }
            else
                FileUtils.FileUtils.WriteInLogIMA("emplAdrFill:" + res.BasePackage.LogMessage);

            // Both controls are enabled together only when the grid has at least one row, e.g. 0
            // rows disables both and 3 rows enables both; this runs even when the query failed,
            // using whatever rows the grid still holds.
            btnEditAdr.Enabled = c66e1a53dbfaf72c850785a42e19029fd.Enabled = gcAddresses.Rows.Count > 0;
        }


        #endregion

        #region Work

        private void btnDelWorks_Click(object sender, EventArgs e)
        {
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Flags the current workplace row as deleted through its ID and deleted-flag
                // columns, passing the current user's ID as text along with the record.
                long res = DBUtils.SetRecordAsDeleted(Captions.c_emplWorkplaces, dbEmplWP.tblName,
                                dbEmplWP.colID, dbEmplWP.colIsDeleted,
                                GV.gv.UserData.ID.ToString(), grdWorkPermits.CurrentID);
                fillWorks(-1);
            }
        }

        private void dgvWork_CellMouseDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a data cell behaves like pressing the edit button, so the selected
            // row is locked and opened for editing.
            if (GV.gv.pageRight.canEdit && (e.ColumnIndex > -1 && e.RowIndex > -1))
                btnEditWorks_Click(btnEditWorks, null);
        }

        /// <summary>
        /// Shared by the edit button and other senders: only the edit button locks and loads the
        /// current row, while any other sender leaves the ID at -1 and takes no lock.
        /// </summary>
        private void btnEditWorks_Click(object sender, EventArgs e)
        {
            string formInitiator = Captions.c_emplWorkplaces;

            dlgEmplWP dlg = new dlgEmplWP();
            dlg.emplID = recID;

            try
            {
                // SyncGrid is cleared for the whole time the modal dialog is open and set back in
                // finally, so it is true again on every exit, including exceptions and the early
                // return below.
                SyncGrid = false;
                int wpID = -1;

                if (sender == btnEditWorks)
                {
                    // If another holder has the record locked the method returns at once; finally
                    // still runs, so UnlockOwnRecord is called even though this handler took no
                    // lock.
                    if (Locking.IsRecordLocked(formInitiator, grdWorkPermits.CurrentID)) return;

                    Locking.LockRecord(formInitiator, grdWorkPermits.CurrentID);
                    wpID = grdWorkPermits.CurrentID;
                }

                // The dialog is only shown when its Setup returns 0; any other value shows the
                // insert error instead.
                if (dlg.Setup(wpID) == 0)
                {
                    dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        // After a successful save the grid is refilled and the row with the
                        // dialog's recID is selected.
                        this.fillWorks(dlg.recID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                // Any exception while locking, loading or showing the dialog is reported to the
                // user as an internal error and its message logged, without being rethrown.
                DialogResult dlgRes = gf.pMessage(Captions.c_internalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.FileUtils.WriteInLogIMA("emplWorkplaceSave:" + ex.Message);
            }
            finally
            {
                // CurrentID is read again here, after any refill and Locate, rather than reusing
                // the ID that was captured when the lock was taken.
                Locking.UnlockOwnRecord(formInitiator, grdWorkPermits.CurrentID);

                SyncGrid = true;
                // The dialog is disposed on every path, since ShowDialog does not dispose a modal
                // form on close.
                dlg.Dispose();
            }
        }

        private void fillWorks(int newID = -1)
        {
            // The work history query is three pieces joined around the employee ID: the leading
            // caption text, the ID as a string, then the trailing caption text.
            global::Utils.Definitions.TDataSetStruct res = DBUtils.GetDataSet(Captions.c_getEmployeeWorkHistory + recID.ToString() + Captions.c_getEmployeeWorkHistory1);

            if (res.BasePackage.Result == 0)
            {
                grdWorkPermits.Setup(res.dataSet, dbEmplWP.tblName, GV.gv.UserData.HeadersMultiline);
                grdWorkPermits.Columns[dbEmplWP.colFirmName].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                // The column is looked up by a passport column constant and given a fixed width of
                // 100 pixels.
                grdWorkPermits.Columns[dbEmplPassport.colPassPNoPas].Width = 100;

                if (newID != -1)
                    grdWorkPermits.Locate(dbEmplWP.tblName, newID);
            }
            else
                FileUtils.FileUtils.WriteInLogIMA("emplWorkplaceFill:" + res.BasePackage.LogMessage);

            // Edit and companion controls follow the row count, so an employee with no workplaces
            // cannot open the editor for a nonexistent row.
            btnEditWorks.Enabled = c9cad025ce90b2b90c45a00444ab2445c.Enabled = grdWorkPermits.Rows.Count > 0;
        }
        #endregion

        #region Passport

        private void btnPasDel_Click(object sender, EventArgs e)
        {
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Soft-deletes the selected passport through its ID and deleted-flag columns,
                // recording the current user's ID.
                long res = DBUtils.SetRecordAsDeleted(Captions.c_emplPassports, dbEmplPassport.tblName,
                                dbEmplPassport.colID, dbEmplPassport.colIsDeleted,
                                GV.gv.UserData.ID.ToString(), grdPassports.CurrentID);
                fillPassports(-1);
            }
        }

        private void dgvPas_CellMouseDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (GV.gv.pageRight.canEdit && (e.ColumnIndex > -1 && e.RowIndex > -1))
                btnPasEdit_Click(btnEditPassport, null);
        }

        /// <summary>
        /// Same lock, edit and refill sequence as the workplace editor, applied to the passport
        /// grid and dialog.
        /// </summary>
        private void btnPasEdit_Click(object sender, EventArgs e)
        {
            string formInitiator = Captions.c_emplPassports;

            dlgEmplPassport dlg = new dlgEmplPassport();
            dlg.emplID = recID;

            try
            {
                SyncGrid = false;
                int pasID = -1;

                if (sender == btnEditPassport)
                {
                    // An already locked passport is not opened; the finally block below still
                    // restores SyncGrid and disposes the dialog.
                    if (Locking.IsRecordLocked(formInitiator, grdPassports.CurrentID)) return;

                    Locking.LockRecord(formInitiator, grdPassports.CurrentID);
                    pasID = grdPassports.CurrentID;
                }

                if (dlg.Setup(pasID) == 0)
                {
                    DialogResult dlgRes = dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        // Refills the passport grid and selects the saved passport by the ID the
                        // dialog reports.
                        this.fillPassports(dlg.recID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult dlgRes = gf.pMessage(Captions.c_internalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.FileUtils.WriteInLogIMA("emplPassSave:" + ex.Message);
            }
            finally
            {
                Locking.UnlockOwnRecord(formInitiator, grdPassports.CurrentID);

                SyncGrid = true;
                dlg.Dispose();
            }
        }

        private void fillPassports(int newID = -1)
        {
            // The passport query joins its leading caption text, the employee ID and its trailing
            // caption text.
            global::Utils.Definitions.TDataSetStruct res = DBUtils.GetDataSet(Captions.c_getEmployeePassports + recID.ToString() +
                                Captions.c_getEmployeePassports2);

            if (res.BasePackage.Result == 0)
            {
                grdPassports.Setup(res.dataSet, dbEmplPassport.tblName, GV.gv.UserData.HeadersMultiline);
                // The passport number column gets a fixed width of 100 pixels while the authority
                // column fills the remaining width.
                grdPassports.Columns[dbEmplPassport.colPassPNoPas].Width = 100;
                grdPassports.Columns[dbEmplPassport.colPassAuthority].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                if (newID != -1)
                    grdPassports.Locate(dbEmplPassport.tblName, newID);
            }
            else
                FileUtils.FileUtils.WriteInLogIMA("emplPassFill:" + res.BasePackage.LogMessage);

            btnEditPassport.Enabled = c7034bce1a898e273ebc8705475ffa247.Enabled = grdPassports.Rows.Count > 0;
        }
        #endregion

        #region Citizenship

        private void btnCtzDel_Click(object sender, EventArgs e)
        {
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Soft-deletes the selected citizenship row, recording the current user's ID along
                // with the ID and deleted-flag columns.
                long res = DBUtils.SetRecordAsDeleted(Captions.c_emplCitizenships, dbEmplCitizenship.tblName,
                                dbEmplCitizenship.colID, dbEmplCitizenship.colIsDeleted,
                                GV.gv.UserData.ID.ToString(), grdCitizenships.CurrentID);
                fillCitizenships(-1);
            }
        }

        private void dgvCtz_CellMouseDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (GV.gv.pageRight.canEdit && (e.ColumnIndex > -1 && e.RowIndex > -1))
                btnCtzEdit_Click(btnCtzEdit, null);
        }

        /// <summary>
        /// Same lock, edit and refill sequence as the other editors, applied to the citizenship
        /// grid and dialog.
        /// </summary>
        private void btnCtzEdit_Click(object sender, EventArgs e)
        {
            string formInitiator = Captions.c_emplCitizenships;

            dlgEmplCitizenship dlg = new dlgEmplCitizenship();
            dlg.emplID = recID;

            try
            {
                SyncGrid = false;
                int ctzId = -1;

                if (sender == btnCtzEdit)
                {
                    if (Locking.IsRecordLocked(formInitiator, grdCitizenships.CurrentID)) return;

                    Locking.LockRecord(formInitiator, grdCitizenships.CurrentID);
                    ctzId = grdCitizenships.CurrentID;
                }

                if (dlg.Setup(ctzId) == 0)
                {
                    dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        this.fillCitizenships(dlg.recID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult dlgRes = gf.pMessage(Captions.c_internalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.FileUtils.WriteInLogIMA("emplWorkplaceSave:" + ex.Message);
            }
            finally
            {
                Locking.UnlockOwnRecord(formInitiator, grdCitizenships.CurrentID);

                SyncGrid = true;
                dlg.Dispose();
            }
        }

        private void fillCitizenships(int newID = -1)
        {
            global::Utils.Definitions.TDataSetStruct res = DBUtils.GetDataSet(Captions.c_getEmployeeCitizenships + recID.ToString() +
                                Captions.c_getEmployeeCitizenships1);

            if (res.BasePackage.Result == 0)
            {
                grdCitizenships.Setup(res.dataSet, dbEmplCitizenship.tblName, GV.gv.UserData.HeadersMultiline);
                // Columns here are looked up through passport column constants: the one named by
                // colPassPNoPas fills the width and the one named by colPassCreatedDTi is fixed at
                // 105 pixels.
                grdCitizenships.Columns[dbEmplPassport.colPassPNoPas].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                grdCitizenships.Columns[dbEmplPassport.colPassCreatedDTi].Width = 105;

                if (newID != -1)
                    grdCitizenships.Locate(dbEmplCitizenship.tblName, newID);
            }
            else
                FileUtils.FileUtils.WriteInLogIMA("emplCtzFill:" + res.BasePackage.LogMessage);

            btnCtzEdit.Enabled = cf89583427cc50702e3441ef7ac3c10cd.Enabled = grdCitizenships.Rows.Count > 0;
        }
        #endregion

        #region Qualification

        private void btnQuDelete_Click(object sender, EventArgs e)
        {
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The ID and deleted-flag column names are passed as literal strings instead of
                // constants.
                long res = DBUtils.SetRecordAsDeleted(Captions.c_emplQualifications, dbEmplQual.tblName,
                                "qlf_Id", "qlf_isDeleted",
                                GV.gv.UserData.ID.ToString(), grdQualifications.CurrentID);
                fillQualifications(-1);
            }
        }

        /// <summary>
        /// Same lock, edit and refill sequence as the other editors; it is also reached from the
        /// qualification grid's double-click handler for any column other than the certificate
        /// column.
        /// </summary>
        private void btnQuEdit_Click(object sender, EventArgs e)
        {
            string formInitiator = Captions.c_emplQualifications;

            dlgQualification dlg = new dlgQualification();
            dlg.emplID = recID;

            try
            {
                SyncGrid = false;
                int quId = -1;

                if (sender == btnQuEdit)
                {
                    if (Locking.IsRecordLocked(formInitiator, grdQualifications.CurrentID)) return;

                    Locking.LockRecord(formInitiator, grdQualifications.CurrentID);
                    quId = grdQualifications.CurrentID;
                }

                if (dlg.Setup(quId) == 0)
                {
                    DialogResult dlgRes = dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        this.fillQualifications(dlg.recID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult dlgRes = gf.pMessage(Captions.c_internalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.FileUtils.WriteInLogIMA("emplQualSave:" + ex.Message);
            }
            finally
            {
                Locking.UnlockOwnRecord(formInitiator, grdQualifications.CurrentID);

                SyncGrid = true;
                dlg.Dispose();
            }
        }

        private void fillQualifications(int newID = -1)
        {
            global::Utils.Definitions.TDataSetStruct res = DBUtils.GetDataSet(Captions.c_getEmployeeQualifications + recID.ToString() +
                                Captions.c_getEmployeeQualifications1);

            if (res.BasePackage.Result == 0)
            {
                // Grid properties are looked up by this form's Name before Setup binds the new
                // data.
                GridFunctions.GetGridProperties(grdQualifications, this.Name);
                grdQualifications.Setup(res.dataSet, dbEmplQual.tblName, GV.gv.UserData.HeadersMultiline);
                if (newID != -1)
                    grdQualifications.Locate(dbEmplQual.tblName, newID);
            }
            else
                FileUtils.FileUtils.WriteInLogIMA("emplQualFill:" + res.BasePackage.LogMessage);

            btnQuEdit.Enabled = c5c80d962ee363454527b7b42d36b9a42.Enabled = grdQualifications.Rows.Count > 0;

        }
        #endregion

        #region Uploaded Docs

        /// <summary>
        /// Despite its name this handler acts on the qualification grid: a double-click on the
        /// certificate document column opens the document viewer, and any other data cell opens the
        /// qualification editor.
        /// </summary>
        private void dgvUplDocs_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            bool res;

            if (GV.gv.pageRight.canEdit && (e.ColumnIndex > -1 && e.RowIndex > -1))
            {
                // The clicked column is compared by index with the certificate document column.
                res = e.ColumnIndex == grdQualifications.Columns[dbEmplQual.colEdu_cert_doc].Index;

                if (res)
                {
                    // A CurrentID of -1 means there is no usable row, so no viewer is opened.
                    if (grdQualifications.CurrentID == -1) return;

                    dlgUploadedDocs dlg = new dlgUploadedDocs();
                    // The document dialog is opened with CanChange set to false and keyed by the
                    // qualification caption and the current qualification ID.
                    dlg.CanChange = false;
                    dlg.Setup(Captions.c_emplQualifications, grdQualifications.CurrentID);
                    DialogResult dlgRes = dlg.ShowDialog();
                    dlg.Dispose();

                    // After the viewer closes, the qualification grid is refilled and the same row
                    // selected again by its ID.
                    fillQualifications(grdQualifications.CurrentID);

                    return;
                }
                else
                {
                    btnQuEdit_Click(btnQuEdit, null);
                    return;
                }
            }
        }


        /// <summary>
        /// Rebinds the uploaded documents grid; newID, when not -1, is the row to reselect by the
        /// caption-based key.
        /// </summary>
        private void fillUploadedDocs(int newID = -1)
        {
            string sql;

            // The SQL text is assembled from three caption pieces with the main database name
            // after the first and the employee ID after the second.
            sql = Captions.c_getEmployeeUploadedDocs + GV.gv.IMA_MainDBName + Captions.c_getEmployeeUploadedDocs1 +
                                            recID.ToString() + Captions.c_getEmployeeUploadedDocs2;

            global::Utils.Definitions.TDataSetStruct res = DBUtils.GetDataSet(sql);

            if (res.BasePackage.Result == 0)
            {
                // As with qualifications, grid properties are looked up by this form's Name before
                // the data is bound.
                GridFunctions.GetGridProperties(c779a8677b0fabacb89411ffe140bc7b6, this.Name);
                c779a8677b0fabacb89411ffe140bc7b6.Setup(res.dataSet, Captions.c_emplUault, GV.gv.UserData.HeadersMultiline);
                if (newID != -1)
                    c779a8677b0fabacb89411ffe140bc7b6.Locate(Captions.c_emplUault, newID);
            }
            else
                FileUtils.FileUtils.WriteInLogIMA("emplUploadedDocsFill:" + res.BasePackage.LogMessage);

            // Both controls are enabled only when the uploaded documents grid holds at least one
            // row after the refill.
            cb81c10f063d27de923ca55bc753b81c8.Enabled = c28434cf839ccb92da2dfd5acb773f5d7.Enabled = c779a8677b0fabacb89411ffe140bc7b6.Rows.Count > 0;
        }
        #endregion

        #endregion

    }
}
