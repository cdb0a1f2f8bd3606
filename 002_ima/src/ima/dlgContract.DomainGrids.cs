/*
 * Handles the contract dialog's FTP, e-mail account, database and database-user grids, and keeps
 * the period-days and valid-to fields in step with each other. Each grid follows one pattern: the
 * edit handler opens a detail dialog, in edit mode when the edit control is the sender and
 * otherwise with hostID -1; double-click goes through that edit path; delete checks the lock, asks
 * for confirmation, deletes and reloads; refresh methods reload from a SELECT filtered by recID
 * and enable buttons by row count. The database-user grid always follows the selected database
 * row: reloading databases or clicking a database row reloads it. SyncGrid is switched off while a
 * child dialog is open and switched back on in finally.
 */
namespace ima {
    using System;
    using System.Windows.Forms;

    using pComponents;

    using gf = global::Utils.gf;

    /// <summary>
    /// Dialog kontraktu - FTP, e-mailové účty, databáze a jejich uživatelé
    /// </summary>
    public partial class dlgContract : Repository.dlgLeftMenuBase {

        #region TabField2 -> DomainFTP
        /// <summary>
        /// tlaèítko - pøidat
        /// </summary>
        private void FtpEdit_Click(object sender, EventArgs e) {
            // The same string is the lock name here and the table name passed to DeleteRecord in
            // FtpDelete_Click, so an open edit and a delete of one row check the same lock.
            const string lockName = "FTP";
            var dlg = new dlgContractDomainFtp();
            // A row is locked only when the sender is the edit control. For any other sender
            // hostID stays -1, and Setup gets that instead of an existing row ID. Setup always
            // gets the contract's recID as the second argument, the same value the refresh queries
            // filter hostingID on.
            try {
                this.SyncGrid = false;
                var hostID = -1;
                // If another user holds the lock, the early return still runs finally, so SyncGrid
                // is restored and the child dialog is disposed.
                if (sender == this.c33e4db477a033bc9a24832c5acd6af50) {
                    // pokud se bude upravovat, zkontrolovat zámek řádku
                    if (Locking.IsRecordLocked(lockName, this.c229819629fd0e85f53ae7c0c16c83334.CurrentID)) return;
                    Locking.LockRecord(lockName, this.c229819629fd0e85f53ae7c0c16c83334.CurrentID);
                    hostID = this.c229819629fd0e85f53ae7c0c16c83334.CurrentID;
                }
                // A nonzero result from Setup skips the dialog and shows the insert error instead.
                // After OK, the grid is refilled with dlg.recID so the saved row becomes current
                // again.
                if (dlg.Setup(hostID, recID) == 0) {
                    var dialogResult = dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK) {
                        // refresh dat po OK
                        FillFtpGrid(dlg.recID);
                    }
                }
                else Functions.ShowInsertError();
            }
            catch (Exception exc) {
                // Any exception from Setup or the child dialog is shown to the user and logged
                // with its message. The lock release and cleanup in finally still run.
                var dialogResult = gf.pMessage("Nastala chyba při zjišťování kolekce dat.\rPokračujte zavřením dialogu a opětovným vstupem.", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Error v Setup() - DomainFTP INSERT: " + exc.Message);
            }
            finally {
                // uvolni zámek
                Locking.UnlockOwnRecord(lockName, this.c229819629fd0e85f53ae7c0c16c83334.CurrentID);
                // This runs on every path, including the early return and the catch. That way the
                // grid is not left with sync switched off after the child dialog closes.
                this.SyncGrid = true;
                dlg.Dispose();
            }
        }

        /// <summary>
        /// tlaèítko - smazat
        /// </summary>
        private void FtpDelete_Click(object sender, EventArgs e) {
            // Delete only checks whether the row is locked and never takes the lock itself. A
            // locked row is skipped without any message.
            if (Locking.IsRecordLocked("FTP", this.c229819629fd0e85f53ae7c0c16c83334.CurrentID)) return;
            // The record is deleted only if the user's answer to the question equals
            // DialogResult.Yes. After deleting, the grid is refilled with -1, so no row is
            // located.
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes) {
                DatabaseUtils.DBUtils.DeleteRecord("FTP", "pid", this.c229819629fd0e85f53ae7c0c16c83334.CurrentID, false, true, true);
                FillFtpGrid(-1);
            }
        }

        /// <summary>
        /// FTP - tabulka
        /// </summary>
        private void FtpGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            // In a DataGridView, -1 in RowIndex is the column header and -1 in ColumnIndex is the
            // row header, so header clicks are ignored. The edit control is passed as sender so
            // the call takes the locking edit path. Passing null for the EventArgs works because
            // the handler never reads it.
            if (e.ColumnIndex > -1 && e.RowIndex > -1) FtpEdit_Click(this.c33e4db477a033bc9a24832c5acd6af50, null);
        }

        /// <summary>
        /// FTP - pøizpùsobení sloupcù
        /// </summary>
        private void FtpColumns_Click(object sender, EventArgs e) {
            // The layout is keyed by the grid and this form's Name. Each Refresh method passes the
            // same pair to GetGridProperties before Setup, so the edited layout is applied on the
            // next reload.
            GridFunctions.EditGridProperties(this.c229819629fd0e85f53ae7c0c16c83334, this.Name);
        }

        /// <summary>
        /// FTP - refresh
        /// </summary>
        private void FtpRefresh_Click(object sender, EventArgs e) {
            FillFtpGrid(-1);
        }
        #endregion

        #region TabField3 -> DomainEmail
        /// <summary>
        /// Informace o kontraktu, DomainEmail - pøidat
        /// </summary>
        private void EmailEdit_Click(object sender, EventArgs e) {
            // Same flow as FtpEdit_Click, with "EmailAcc" as both lock name and delete table name.
            // The edit control compared with sender is btnEmailEdit, and the grid is
            // grdEmailAccounts.
            const string lockName = "EmailAcc";
            var dlg = new dlgContractDomainEmail();
            try {
                this.SyncGrid = false;
                var hostID = -1;
                if (sender == this.btnEmailEdit) {
                    // pokud se bude upravovat, zkontrolovat zámek řádku
                    if (Locking.IsRecordLocked(lockName, this.grdEmailAccounts.CurrentID)) return;
                    Locking.LockRecord(lockName, this.grdEmailAccounts.CurrentID);
                    hostID = this.grdEmailAccounts.CurrentID;
                }
                // The refresh after OK calls RefreshEmailGrid, which locates the new or edited row
                // by dlg.recID.
                if (dlg.Setup(hostID, recID) == 0) {
                    dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK) {
                        // refresh dat po OK
                        RefreshEmailGrid(dlg.recID);
                    }
                }
                else Functions.ShowInsertError();
            }
            catch (Exception exc) {
                DialogResult result = gf.pMessage("Nastala chyba při zjišťování kolekce dat.\rPokračujte zavřením dialogu a opětovným vstupem.", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Error v Setup() - DomainEmail INSERT: " + exc.Message);
            }
            finally {

                // uvolni zámek
                Locking.UnlockOwnRecord(lockName, this.grdEmailAccounts.CurrentID);
                this.SyncGrid = true;
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Informace o kontraktu, DomainEmail - smazat
        /// </summary>
        private void EmailDelete_Click(object sender, EventArgs e) {
            if (Locking.IsRecordLocked("EmailAcc", this.grdEmailAccounts.CurrentID)) return;
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes) {
                // isDeleted is not read afterwards. The grid is reloaded whatever DeleteRecord
                // returns.
                int isDeleted = DatabaseUtils.DBUtils.DeleteRecord("EmailAcc", "pid", this.grdEmailAccounts.CurrentID, false, true, true);
                RefreshEmailGrid(-1);
            }
        }

        /// <summary>
        /// DomainEmail - tabulka
        /// </summary>
        private void EmailGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            // Passes btnEmailEdit as sender so the double-click locks and edits the clicked row
            // rather than adding a new one.
            if (e.ColumnIndex > -1 && e.RowIndex > -1) EmailEdit_Click(this.btnEmailEdit, null);
        }

        /// <summary>
        /// DomainEmail - pøizpùsobení sloupcù
        /// </summary>
        private void EmailColumns_Click(object sender, EventArgs e) {
            GridFunctions.EditGridProperties(this.grdEmailAccounts, this.Name);
        }

        /// <summary>
        /// DomainEmail - refresh
        /// </summary>
        private void EmailRefresh_Click(object sender, EventArgs e) {
            RefreshEmailGrid(-1);
        }

        /// <summary>
        /// (DomainEmail) provedení SELECTu dotazu a nastavení tabulky
        /// </summary>
        private void RefreshEmailGrid(int locateID) {
            // The filter value is recID converted to text and appended to the SQL. For example,
            // recID 42 gives "WHERE DomainEmailAcc.hostingID = 42". The pid column is selected
            // because Setup and Locate key rows on it.
            var tableDataStruct = DatabaseUtils.DBUtils.GetDataSet("SELECT DomainEmailAcc.pid, DomainEmailAcc.email AS Email,email_actual AS Aktuální,email_created AS 'Založeno', email_exp AS 'Exp. Datum' FROM tblHostingEmailAcc DomainEmailAcc WHERE DomainEmailAcc.hostingID = " + this.recID.ToString());
            // Result 0 is taken as success. On any other value only the log entry is written, and
            // the grid keeps whatever it showed before.
            if (tableDataStruct.BasePackage.Result == 0) {
                GridFunctions.GetGridProperties(this.grdEmailAccounts, this.Name);
                this.grdEmailAccounts.Setup(tableDataStruct.dataSet, "pid", GV.gv.UserData.HeadersMultiline);
                // -1 means there is no row to select, which is what the delete and refresh paths
                // pass.
                if (locateID != -1) this.grdEmailAccounts.Locate("pid", locateID);
            }
            else {
                FileUtils.WriteInLogIMA("(DomainEmail) SELECT Error v súboru cDialogua12_dlgContract_DomenovEmail_tab_Doménové_jméno.cs / DomENAIL (metóda RefreshEmailGrid): " + tableDataStruct.BasePackage.LogMessage);
            }
            // These run even after a failed SELECT. With no rows, the edit control and
            // cbb35157ac9a3a779b450f71dc17d1ad4 are disabled, so edit is not reached on an empty
            // grid.
            this.btnEmailEdit.Enabled = this.grdEmailAccounts.Rows.Count > 0;
            this.cbb35157ac9a3a779b450f71dc17d1ad4.Enabled = this.grdEmailAccounts.Rows.Count > 0;
        }
        #endregion

        #region TabField4 -> DomainDatabase
        /// <summary>
        /// tlaèítko - pøidat
        /// </summary>
        private void DatabaseEdit_Click(object sender, EventArgs e) {
            // Same flow as FtpEdit_Click, with "Database" as the lock name and the grid
            // grdDatabases.
            const string lockName = "Database";
            var dlg = new dlgContractDomainDatabase();
            try {
                this.SyncGrid = false;
                var hostID = -1;
                if (sender == this.btnEditDatabase) {
                    // pokud se bude upravovat, zkontrolovat zámek řádku
                    if (Locking.IsRecordLocked(lockName, this.grdDatabases.CurrentID)) return;
                    Locking.LockRecord(lockName, this.grdDatabases.CurrentID);
                    hostID = this.grdDatabases.CurrentID;
                }
                // After OK, RefreshDatabaseGrid also reloads the user grid for whichever database
                // ends up current after Locate.
                if (dlg.Setup(hostID, recID) == 0) {
                    var dialogResult = dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK) {
                        // refresh dat po OK
                        RefreshDatabaseGrid(dlg.recID);
                    }
                }
                else Functions.ShowInsertError();
            }
            catch (Exception exc) {
                var dialogResult = gf.pMessage("Nastala chyba při zjišťování kolekce dat.\rPokračujte zavřením dialogu a opětovným vstupem.", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Error v Setup() - DomainDatabase INSERT: " + exc.Message);
            }
            finally {
                // uvolni zámek
                Locking.UnlockOwnRecord(lockName, this.grdDatabases.CurrentID);
                this.SyncGrid = true;
                dlg.Dispose();
            }
        }

        /// <summary>
        /// tlaèítko - smazat
        /// </summary>
        private void DatabaseDelete_Click(object sender, EventArgs e) {
            // As in the other delete handlers, a locked row is skipped silently, and the reload
            // below passes -1.
            if (Locking.IsRecordLocked("Database", this.grdDatabases.CurrentID)) return;
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes) {

                DatabaseUtils.DBUtils.DeleteRecord("Database", "pid", this.grdDatabases.CurrentID, false, true, true);
                RefreshDatabaseGrid(-1);
            }
        }

        /// <summary>
        /// Database - tabulka
        /// </summary>
        private void DatabaseGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            // Routes the double-click through btnEditDatabase so the clicked database row is
            // locked and edited.
            if (e.ColumnIndex > -1 && e.RowIndex > -1) DatabaseEdit_Click(this.btnEditDatabase, null);
        }

        /// <summary>
        /// Database - pøizpùsobení sloupcù
        /// </summary>
        private void DatabaseColumns_Click(object sender, EventArgs e) {
            GridFunctions.EditGridProperties(this.grdDatabases, this.Name);
        }

        /// <summary>
        /// Database - refresh
        /// </summary>
        private void DatabaseRefresh_Click(object sender, EventArgs e) {
            RefreshDatabaseGrid(-1);
        }

        /// <summary>
        /// (DomainDatabase) provedení SELECTu dotazu a nastavení tabulky
        /// </summary>
        private void RefreshDatabaseGrid(int locateID) {
            // SELECT * must return a pid column, because Setup and Locate below key rows on "pid".
            var tableDataStruct = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM tblHostingDomainDatabase WHERE hostingID = " + this.recID.ToString());
            if (tableDataStruct.BasePackage.Result == 0) {
                GridFunctions.GetGridProperties(this.grdDatabases, this.Name);
                grdDatabases.Setup(tableDataStruct.dataSet, "pid", GV.gv.UserData.HeadersMultiline);
                if (locateID != -1) grdDatabases.Locate("pid", locateID);
            }
            else {
                FileUtils.WriteInLogIMA("SELECT Error v súboru cDialogua12_dlgContract_Data_tab_Doménové_jméno.cs / FTP (metóda RefreshDatabaseGrid): " + tableDataStruct.BasePackage.LogMessage);
            }
            // The edit control and c0a903d1eb87b7cb3221b00c148410e0c are enabled only when at
            // least one database row exists.
            btnEditDatabase.Enabled = grdDatabases.Rows.Count > 0;
            c0a903d1eb87b7cb3221b00c148410e0c.Enabled = grdDatabases.Rows.Count > 0;
            
            // The database-user grid is reloaded last so that it matches the database row that is
            // current after Setup and Locate.
            RefreshDbUserGrid(-1);
        }
        #endregion

        #region TabField5 -> DbUser
        /// <summary>
        /// Informace o kontraktu, DbUser - pøidat
        /// </summary>
        private void DbUserEdit_Click(object sender, EventArgs e) {
            // Same flow as FtpEdit_Click, with "KontraktDbU" as the lock name and
            // c051bc7d4541bdecc30ef14986adb43c8 as the grid.
            const string lockName = "KontraktDbU";
            var dlg = new dlgContractDbUser();
            try {
                this.SyncGrid = false;
                var hostID = -1;
                if (sender == this.btnDbUserEdit) {
                    // pokud se bude upravovat, zkontrolovat zámek řádku
                    if (Locking.IsRecordLocked(lockName, this.c051bc7d4541bdecc30ef14986adb43c8.CurrentID)) return;
                    Locking.LockRecord(lockName, this.c051bc7d4541bdecc30ef14986adb43c8.CurrentID);
                    hostID = this.c051bc7d4541bdecc30ef14986adb43c8.CurrentID;
                }
                // Unlike the other Setup calls, the parent passed here is the selected database's
                // CurrentID, not the contract's recID. A user is therefore created under the
                // database currently selected in grdDatabases.
                if (dlg.Setup(hostID, this.grdDatabases.CurrentID) == 0) {
                    var dialogResult = dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK) {
                        // refresh dat po OK
                        RefreshDbUserGrid(dlg.recID);
                    }
                }
                else Functions.ShowInsertError();
            }
            catch (Exception exc) {
                DialogResult result = gf.pMessage("Nastala chyba při zjišťování kolekce dat.\rPokračujte zavřením dialogu a opětovným vstupem.", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Error v Setup() - DbUser INSERT: " + exc.Message);
            }
            finally {
                // uvolni zámek
                Locking.UnlockOwnRecord(lockName, this.c051bc7d4541bdecc30ef14986adb43c8.CurrentID);
                this.SyncGrid = true;
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Informace o kontraktu, DbUser - smazat
        /// </summary>
        private void DbUserDelete_Click(object sender, EventArgs e) {
            // Same lock check and confirmation as the other deletes. The reload afterwards uses
            // the currently selected database.
            if (Locking.IsRecordLocked("KontraktDbU", this.c051bc7d4541bdecc30ef14986adb43c8.CurrentID)) return;
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes) {

                DatabaseUtils.DBUtils.DeleteRecord("KontraktDbU", "pid", this.c051bc7d4541bdecc30ef14986adb43c8.CurrentID, false, true, true);
                RefreshDbUserGrid(-1);
            }
        }

        /// <summary>
        /// DbUser - tabulka
        /// </summary>
        private void DbUserGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            // Sends btnDbUserEdit as sender so the double-clicked user row goes through the
            // locking edit path.
            if (e.ColumnIndex > -1 && e.RowIndex > -1) DbUserEdit_Click(this.btnDbUserEdit, null);
        }

        /// <summary>
        /// DbUser - pøizpùsobení sloupcù
        /// </summary>
        private void DbUserColumns_Click(object sender, EventArgs e) {
            GridFunctions.EditGridProperties(this.c051bc7d4541bdecc30ef14986adb43c8, this.Name);
        }

        /// <summary>
        /// DbUser - refresh
        /// </summary>
        private void DbUserRefresh_Click(object sender, EventArgs e) {
            RefreshDbUserGrid(-1);
        }

        /// <summary>
        /// (DbUser) provedení SELECTu dotazu a nastavení tabulky
        /// </summary>
        private void RefreshDbUserGrid(int locateID) {
            int databaseID = this.grdDatabases.CurrentID;
            // Rows are joined to the status code list in the WHERE clause. A user whose
            // status_code has no matching abra_code is not listed. The database filter is the
            // current row of grdDatabases, so the result changes whenever that selection changes.
            var tableDataStruct = DatabaseUtils.DBUtils.GetDataSet("SELECT DbUser.pid, DbUser.username, Status.status_name FROM tblContractDbUser DbUser, codelist_DBUserStatus Status WHERE (Status.abra_code = status_code) AND DbUser.contractHostingDBID = " + databaseID);
            if (tableDataStruct.BasePackage.Result == 0) {
                GridFunctions.GetGridProperties(this.c051bc7d4541bdecc30ef14986adb43c8, this.Name);
                c051bc7d4541bdecc30ef14986adb43c8.Setup(tableDataStruct.dataSet, "pid", GV.gv.UserData.HeadersMultiline);
                // nastavení max. šíøky 2. sloupce na 100% gridu
                c051bc7d4541bdecc30ef14986adb43c8.Columns["username"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                if (locateID != -1) c051bc7d4541bdecc30ef14986adb43c8.Locate("pid", locateID);
            }
            else FileUtils.WriteInLogIMA("(DbUser) SELECT Error v súboru ccDialog_dlgContract_DbUser_tab_Doménové_jméno.cs / DBUser (metóda RefreshDbUserGrid): " + tableDataStruct.BasePackage.LogMessage);
            // Add depends on the database grid rather than the user grid, because a new user needs
            // a selected database as its parent. Edit and c5ca61dc46564eba660bb828a2e8a0fea need
            // at least one user row.
            btnDbUserAdd.Enabled = grdDatabases.Rows.Count > 0;
            btnDbUserEdit.Enabled = c051bc7d4541bdecc30ef14986adb43c8.Rows.Count > 0;
            c5ca61dc46564eba660bb828a2e8a0fea.Enabled = c051bc7d4541bdecc30ef14986adb43c8.Rows.Count > 0;
        }

        /// <summary>
        /// refresh při kliknutí na databázi
        /// </summary>
        private void DatabaseGrid_CellClick(object sender, DataGridViewCellEventArgs e) {
            // Reloads users only when the current database ID is greater than 0. When there is no
            // valid selection, the user grid keeps its contents.
            if (this.grdDatabases.CurrentID > 0) RefreshDbUserGrid(-1);
        }
        #endregion

        #region TabField6 -> Custom controls
        /// <summary>
        /// The handler is empty, so the Load event does nothing here.
        /// </summary>
        private void CustomControls_Load(object sender, EventArgs e) {
        }

        /// <summary>
        /// changeValueVariableActive
        /// </summary>
        private void PeriodDays_Enter(object sender, EventArgs e) {
            // Saves the day count as text when the field is entered. PeriodDays_ValueChanged
            // compares against this snapshot, and ValidTo_Enter overwrites the same field with its
            // own value.
            this.c328b2a9910ed04a97f014dd63354287a = this.c6ca291f33aa9c83c88a934b932527416.Value.ToString(); //počet dnů z kontraktu
        }

        /// <summary>
        /// changeDatePlatnostDo
        /// </summary>
        private void PeriodDays_ValueChanged(object sender, EventArgs e) {
            // -1 in c49a9da26fa266ba4ab9cb29d52eaaa36 is treated as an empty start date. Nothing
            // is recomputed then.
            if (this.c49a9da26fa266ba4ab9cb29d52eaaa36.Value == -1) {
                // Tady reagovat na prázdné datum z editu kontraktu // nereaguji
            }
            else {
                // The end date is recomputed only when the day count differs from the snapshot
                // taken on entry.
                if (this.c328b2a9910ed04a97f014dd63354287a != this.c6ca291f33aa9c83c88a934b932527416.Value.ToString()) {
                    // The end value is the start date plus the day count, converted back with
                    // gf.DateToInt. For example, a start of 1 March plus 30 days gives 31 March.
                    // Convert.ToInt32 rounds a fractional day count to the nearest whole number.
                    this.c5f976bde1e3aafaed7ed62c0839d25c2.Value = gf.DateToInt(gf.IntToDate(this.c49a9da26fa266ba4ab9cb29d52eaaa36.Value).AddDays(Convert.ToInt32(this.c6ca291f33aa9c83c88a934b932527416.Value)));
                }
            }
        }

        /// <summary>
        /// Uložení aktuální hodnoty data platnosti do
        /// </summary>
        private void ValidTo_Enter(object sender, EventArgs e) {
            // Saves the end value as text, so ValidTo_ValueChanged can tell a real change from the
            // value the field already had.
            this.c328b2a9910ed04a97f014dd63354287a = this.c5f976bde1e3aafaed7ed62c0839d25c2.Value.ToString();
        }

        /// <summary>
        /// changeDatePlatnostDo2
        /// </summary>
        private void ValidTo_ValueChanged(object sender, EventArgs e) {
            DateTime start;
            DateTime end;
            TimeSpan span;

            // Nothing is recomputed unless the end value differs from the snapshot taken in
            // ValidTo_Enter.
            if (this.c328b2a9910ed04a97f014dd63354287a != this.c5f976bde1e3aafaed7ed62c0839d25c2.Value.ToString()) {
                // -1 in either date is treated as empty, and the day count is left unchanged.
                if (this.c49a9da26fa266ba4ab9cb29d52eaaa36.Value == -1 || this.c5f976bde1e3aafaed7ed62c0839d25c2.Value == -1) // Tady reagovat na prázdné datum z editu kontraktu // nereaguji
                    return;

                // An end that is not after the start is ignored, so the day count never becomes
                // zero or negative while the user is still typing.
                if (this.c49a9da26fa266ba4ab9cb29d52eaaa36.Value >= this.c5f976bde1e3aafaed7ed62c0839d25c2.Value) // konec pred startem, nicim si nekazi vstup
                    return;

                start = gf.IntToDate(this.c49a9da26fa266ba4ab9cb29d52eaaa36.Value);
                end = gf.IntToDate(this.c5f976bde1e3aafaed7ed62c0839d25c2.Value);
                // The day count is the difference between the two dates. For example, 1 January to
                // 31 January gives a TotalDays of 30, which is written to
                // c6ca291f33aa9c83c88a934b932527416.
                span = end - start;
                this.c6ca291f33aa9c83c88a934b932527416.Value = Convert.ToDecimal(span.TotalDays);
            }
        }
        #endregion

        #region Destructor
        /// <summary>
        /// Follows the usual Dispose(bool) pattern. c26b9f2ee37d7f5930c8883513c4e98ab is disposed
        /// only when disposing is true and it is not null, and base.Dispose runs in either case.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.c26b9f2ee37d7f5930c8883513c4e98ab != null)) {
                this.c26b9f2ee37d7f5930c8883513c4e98ab.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

    }
}
