/*
 * Lists, opens, downloads, renames, moves, seals and deletes the files attached to one database
 * record, which is identified by the table name and record id that Setup stores before it loads
 * the grid. Every change goes through the documents_uploaded table. Uploads are zipped to a
 * temporary file and inserted inside a transaction; for pRastasi records a row is also added to
 * pRastasi_files within that same transaction. After each change GetData reloads the grid and,
 * where a new or current id is known, moves to that row. The checkboxes and years box set the
 * flags for new uploads, and disableControls clears them whenever rights or database settings
 * forbid them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using Defs;
using Utils;
using Utils.Definitions;
using System.IO;
using ima.UserControls;
using System.Data.Common;
using System.Data;
using DatabaseUtils;

namespace ima {
    public partial class ucUploadedFiles : UserControl {
        // The archiving rules the years combo offers (keyed on username: years kept, archived, authenticated).
        private static class DatesAndTimes
        {
            public const string YearsCb = "username";
            public const string YearsCbKeys = "name";
            /// <summary>
            /// FillCombo fills cb_years from this query. The query must also return the years,
            /// is_archived and is_authenticated columns, because cb_years_SelectedValueChanged
            /// reads them back for the picked row. Presets are listed in ascending years.
            /// </summary>
            public const string YearsTags = "SELECT username, name, years, is_archived, is_authenticated FROM documents_archive_years ORDER BY years";
        }

        // Files are stored compressed unless this development setting is on.
        private static class DevSettings { public static bool save_uncompressed = false; }

        // Authentication (sealing) of a document through the document authentication library; ""
        // when it was sealed, else why not.
        private static class DocAuthentication
        {
            /// <summary>
            /// Seals the named file on disk where it lies and returns the library's message
            /// unchanged. In miAddActiveCounterparty_Click a non-empty message makes the caller
            /// skip that file.
            /// </summary>
            public static string Authenticate(string fileName, string signer, bool visibleSignature, string reason)
            {
                return SmartAUTHENTIKLMI.authenticate(fileName, signer, visibleSignature, reason);
            }

            /// <summary>Seals the file's bytes (named fileName) in place.</summary>
            public static string Authenticate(string fileName, ref byte[] fileBytes, string signer, bool visibleSignature, string reason, string location, string contact)
            {
                // The temporary copy keeps the file's name and extension, so the library sees the
                // same name the user uploaded. A temp file already carrying that name is
                // overwritten by WriteAllBytes.
                string tempFile = Path.Combine(Path.GetTempPath(), Path.GetFileName(fileName));
                File.WriteAllBytes(tempFile, fileBytes);
                string message = SmartAUTHENTIKLMI.authenticate(tempFile, signer, visibleSignature, reason);
                // fileBytes is replaced only when the returned message is empty. With any other
                // message the caller's bytes stay exactly as they were passed in.
                if (message == "") fileBytes = File.ReadAllBytes(tempFile);
                File.Delete(tempFile);
                return message;
            }
        }

        // The files of a pRastasi record are also listed in pRastasi_files, inside the caller's transaction.
        private static class UploadedFilesSync
        {
            /// <summary>
            /// Adds the mirror row for a newly inserted documents_uploaded id. SaveFileToDB calls
            /// it only when tableName is pRastasi, after its insert and before its commit.
            /// </summary>
            public static bool UploadFile(int uploadedFileID, int recID, string fileName)
            {
                return Run("INSERT INTO pRastasi_files (pRastasi_id, xdoc_upl_id, file_name) VALUES (@pRastasi_id, @xdoc_upl_id, @file_name)",
                    DBUtils.GetDBParamInt32("@pRastasi_id", recID), DBUtils.GetDBParamInt32("@xdoc_upl_id", uploadedFileID), DBUtils.GetDBParamString("@file_name", fileName));
            }

            /// <summary>
            /// Rows are matched by record id and file name, not by upload id, so every
            /// pRastasi_files row of that record carrying the same name is removed.
            /// </summary>
            public static bool DeleteUploadedFile(int recID, string fileName)
            {
                return Run("DELETE FROM pRastasi_files WHERE pRastasi_id = @pRastasi_id AND file_name = @file_name",
                    DBUtils.GetDBParamInt32("@pRastasi_id", recID), DBUtils.GetDBParamString("@file_name", fileName));
            }

            /// <summary>
            /// Runs one statement on the transaction already open in DBUtils and never commits or
            /// rolls back itself. Any exception is logged and turned into false, so the caller
            /// decides whether to roll back.
            /// </summary>
            private static bool Run(string sql, params DbParameter[] parameters)
            {
                try
                {
                    DbCommand cmd = DBUtils.CommandUpdate();
                    cmd.CommandText = sql;
                    foreach (DbParameter p in parameters) cmd.Parameters.Add(p);
                    // Binding to DBUtils.dbTransaction puts this row in the same unit of work as
                    // the caller's insert or delete, so the caller's rollback removes both
                    // together.
                    cmd.Transaction = DBUtils.dbTransaction;
                    cmd.ExecuteNonQuery();
                    return true;
                }
                catch (Exception ex)
                {
                    FileUtils.WriteInLogIMA("pRastasi file sync: " + ex.Message);
                    return false;
                }
            }
        }
        /// <summary>
        /// Owner of the listed files. GetData matches uploaded_file_table_name and uploaded_file_id
        /// against tableName and recID, and every insert writes these two values back. Both are set
        /// by Setup.
        /// </summary>
        public string tableName = "";
        public int recID = -1;
        /// <summary>
        /// When true, GetData also selects uploaded_file_description. The flag is read on every
        /// GetData call, so set it before Setup.
        /// </summary>
        public bool isForPayrollDialog = false;
        /// <summary>
        /// Read only inside Setup, so it must be set before Setup is called to hide the archiving
        /// panel.
        /// </summary>
        public bool hideAuthPanel = false;
        /// <summary>
        /// Guards cb_years_SelectedValueChanged. It is false while Setup fills the combo, so
        /// filling it cannot overwrite the flags Setup was given, and it becomes true once Setup is
        /// finished.
        /// </summary>
        private bool enterEvent = false;

        public ucUploadedFiles() {
            InitializeComponent();

            grd.Language = pLanguageClass.lngMain;
            // The Designer stores only the panel's name as a string in btnScan.Tag. These three
            // lines replace each button's tag with its spacer panel itself, which HideButtons
            // casts back to Panel; with a string tag that cast would yield null.
            btnScan.Tag = pnlScan;
            btnSaveLink.Tag = pnLink;
            btnDelete.Tag = pnDelete;

            pLanguageClass.lngMain.TranslateOneToolStripNew(pToolStrip1);
        }

        /// <summary>
        /// Stores the owner, loads its files, then sets the upload flags from the arguments. An
        /// archived_years of -1 leaves the years box empty, and locked disables the Add and Edit
        /// drop-downs.
        /// </summary>
        public void Setup(string TableName,int RecID, bool enableAuthPanel = true, bool isarchived = false, bool isauthenticated = false, int archived_years = -1, bool locked = false) {
            tableName = TableName;
            recID = RecID;

            // Passing -1 loads the grid without locating any row.
            GetData(-1);

            pAuth.Enabled = enableAuthPanel;
            // Two separate switches: enableAuthPanel disables pAuth, while the hideAuthPanel field
            // hides it.
            pAuth.Visible = !hideAuthPanel;

            ck_archived.Checked = isarchived;
            ck_authenticated.Checked = isauthenticated;
            // FillCombo can select a row and raise SelectedValueChanged. With enterEvent false,
            // that event leaves the checkboxes and years box as they were set just above.
            enterEvent = false;
            Functions.FillCombo(cb_years, DatesAndTimes.YearsCb, DatesAndTimes.YearsCbKeys, DatesAndTimes.YearsTags, false, true);
            if (archived_years == -1) tbArchivedForYears.Text = "";
            else tbArchivedForYears.Text = archived_years.ToString();
            
            ddbAdd.Enabled = !locked;
            ddbEdit.Enabled = !locked;

            // Runs after the arguments are applied so that rights and settings override them. For
            // example, isauthenticated true for a user without authentication rights ends up
            // unchecked.
            disableControls();
            enterEvent = true;
        }

        /// <summary>Applies the user's rights to the list's buttons and menu once Setup has loaded it.</summary>
        public void InitializeControls() {
            disableControls();
        }

        /// <summary>
        /// Applies rights in layers. First comes the delete right for the code passed to
        /// GetRightValue. Next, if the user lacks authentication permission, every archiving and
        /// authentication control is cleared and disabled. Otherwise each of the two database
        /// settings clears only its own controls. Nothing in this class enables these controls
        /// again, so a control turned off stays off.
        /// </summary>
        public void disableControls() {
            deleteToolStripMenuItem.Enabled = Functions.GetRightValue("5318412", Functions.RightValues.CanDelete);

            if (!GV.gv.UserData.user_canuse_auth) {

                ck_archived.Enabled = false;
                ck_archived.Checked = false;
                ck_authenticated.Enabled = false;
                ck_authenticated.Checked = false;
                tbArchivedForYears.Text = "";
                tbArchivedForYears.Enabled = false;

                miAddActiveCounterparty.Enabled = false;
                
            } else {

                if (!SettingsFromDB.sett_use_authentication) {
                    ck_authenticated.Enabled = false;
                    ck_authenticated.Checked = false;
                    miAddActiveCounterparty.Enabled = false;
                }

                if (!SettingsFromDB.sett_use_file_archive) {
                    tbArchivedForYears.Text = "";
                    tbArchivedForYears.Enabled = false;
                    ck_archived.Enabled = false;
                    ck_archived.Checked = false;
                }

            }

        }

        /// <summary>
        /// Turns the Add file, Delete, Preview and Scan buttons into icon-only buttons 25 pixels
        /// wide by clearing their captions.
        /// </summary>
        public void SmallButtons() {
            btnDelete.Text = "";
            btnNew.Text = "";
            btnPreview.Text = "";
            btnScan.Text = "";
            btnNew.Width = 25;
            btnDelete.Width = 25;
            btnPreview.Width = 25;
            btnScan.Width = 25;
            btnDelete.Left = 40;
            btnPreview.Left = 80;
            btnScan.Left = 120;
        }

        /// <summary>
        /// The spacer panel held in each button's Tag is shown or hidden together with its button,
        /// so no empty gap is left when the button is hidden.
        /// </summary>
        public void HideButtons(bool ButtonsVisible) {
            btnNew.Visible = ButtonsVisible;
            
            (btnScan.Tag as Panel).Visible = btnScan.Visible = ButtonsVisible;
            (btnSaveLink.Tag as Panel).Visible = btnSaveLink.Visible = ButtonsVisible;
            (btnDelete.Tag as Panel).Visible = btnDelete.Visible = ButtonsVisible;
        }

        /// <summary>
        /// Reloads the grid with every documents_uploaded row of tableName and recID, oldest
        /// modification first, and moves to LocateID when it is not -1. A failed query or any
        /// exception is only logged, and the grid keeps the rows it already had.
        /// </summary>
        public void GetData(int LocateID) {
            string CommandText = "";

            try {
                string more = "";
                // The trailing comma lets the extra column drop into the {2} slot of the select
                // list. With an empty string the list runs straight on to is_archived.
                if (isForPayrollDialog == true) more = " uploaded_file_description, ";

                // tableName is quoted by doubling its single quotes, and recID is an int, so both
                // are formatted into the text. A null tableName is treated as an empty name.
                CommandText = string.Format(@" SELECT xdoc_upl_id, uploaded_file_name, uploaded_file_size, 
                                                               uploaded_file_modify_date as [date], uploaded_file_stateman_desc, username as [user], {2} is_archived, archived_for_years, is_authenticated, uploaded_file_tag_id, uploaded_file_compressed 
                                                        FROM documents_uploaded LEFT OUTER JOIN pUser ON uploaded_file_stateman_user_id = pUser.user_id 
                                                        WHERE uploaded_file_table_name = '{0}' and uploaded_file_id = {1} 
                                                        ORDER BY uploaded_file_modify_date", (tableName ?? "").Replace("'", "''"), recID.ToString(), more);


                TDataSetStruct uploaded_files = DBUtils.GetDataSet(CommandText);

                if (uploaded_files.BasePackage.Result != 0) {
                    FileUtils.WriteInLogIMA("GetData ucUploadedFiles.cs CommandText: " + CommandText + " ERROR : " + uploaded_files.BasePackage.LogMessage);
                    return;
                }

                foreach (DataRow dr in uploaded_files.dataSet.Tables[0].Rows) {
                    if (dr["uploaded_file_name"].ToString() == "") dr["uploaded_file_name"] = System.IO.Path.GetFileName(dr["uploaded_file_name"].ToString());
                    // Sizes are turned into readable text inside the dataset before binding, using
                    // RemoteUtils.ReadableFileSize on the byte count. Null sizes are left as they
                    // are.
                    if (dr["uploaded_file_size"] != DBNull.Value) dr["uploaded_file_size"] = RemoteUtils.ReadableFileSize(Convert.ToInt64(dr["uploaded_file_size"]));
                }
                
                // The grid is keyed on xdoc_upl_id, the same column that Locate searches on the
                // next lines.
                grd.Setup(uploaded_files.dataSet, "xdoc_upl_id", GV.gv.UserData.HeadersMultiline);
                grd.Columns["uploaded_file_name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                grd.Columns["uploaded_file_size"].Width = 150;
                if (LocateID != -1) grd.Locate("xdoc_upl_id", LocateID);
                // Preview is usable only when rows exist. Delete additionally needs the page's
                // delete right.
                btnPreview.Enabled = grd.Rows.Count > 0;
                btnDelete.Enabled = btnPreview.Enabled && GV.gv.pageRight.canDelete;

            } catch (Exception er) {
                FileUtils.WriteInLogIMA("GetData ucUploadedFiles.cs CommandText: " + CommandText + " ERROR : " + er.Message);
            }
        }

        /// <summary>
        /// Opens the current file through Process.Start, so the program associated with its
        /// extension handles it.
        /// </summary>
        public void btnPreview_Click(object sender, System.EventArgs e) {
            if (grd.MyCurrentRow.Cells["uploaded_file_name"].Value.ToString() != "") {
                System.Diagnostics.Process.Start(grd.MyCurrentRow.Cells["uploaded_file_name"].Value.ToString());
                return;
            }

            try {
                string tempFileName = "";
                string sendToUserFile = "";
                string tempDirectory = System.IO.Path.GetTempPath();

                // Rows without a tag id are fetched into a temporary file, then unzipped or copied
                // into the temp folder under their stored name. The opened file therefore carries
                // its real name and extension. Rows with a tag id are opened straight from the
                // fetched file.
                if (FinFunc.GetObjValInt(grd.MyCurrentRow.Cells["uploaded_file_tag_id"].Value, -1) == -1) {
                    tempFileName = FileUtils.GetFileFromDB_New(grd.CurrentID);
                    sendToUserFile = tempDirectory + "\\" + grd.MyCurrentRow.Cells["uploaded_file_name"].Value.ToString();
                    if (gf.GetBoolVal(grd.MyCurrentRow.Cells["uploaded_file_compressed"].Value)) RemoteUtils.DecompressFile(new FileInfo(tempFileName), sendToUserFile);
                    else File.Copy(tempFileName, sendToUserFile, true);
                    // The fetched temp file is removed once its content sits under the stored
                    // name.
                    File.Delete(tempFileName);
                    tempFileName = sendToUserFile;
                } else tempFileName = FileUtils.GetFileFromDB_New(grd.CurrentID);
                                
                // Only the tagged branch can leave an empty path here, because the other branch
                // always sets the temp-folder name. An empty path is reported instead of starting
                // a process.
                if (tempFileName != "") {
                    System.Diagnostics.Process.Start(tempFileName);    
                }
                else {
                    gf.pMessage("FILE NOT FOUND", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                }
            }
            catch (Exception er) { FileUtils.WriteInLogIMA("ucUploadedFiles Pregled datoteke error: " + er.Message); }
        }

        /// <summary>
        /// Uploads every file picked in the multi-select dialog, one at a time. The outer bar
        /// counts files, while SaveFileToDB drives the inner bar for each file.
        /// </summary>
        private void btnOpenFile_Click(object sender, System.EventArgs e) {
            if (ofd.ShowDialog() != DialogResult.OK) return;
            dlgProgressBar_2Bars progressBarSaveFile = new dlgProgressBar_2Bars();

            try {
                int saved_file_id = -1;
                progressBarSaveFile.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue("Čuvam dokumente...");
                progressBarSaveFile.Text = pLanguageClass.lngMain.TranslateOneValue("Čuvam dokumente...");
                progressBarSaveFile.Show();
                progressBarSaveFile.progBar.Maximum = ofd.FileNames.Length;
                progressBarSaveFile.progBar.Value = 0;

                foreach (string item in ofd.FileNames) {
                    // With save_uncompressed on, FileUtils.SaveFileToDB stores the file as is,
                    // together with the checkbox and years flags. Otherwise each file is zipped
                    // into a temporary file, and this class's SaveFileToDB stores the zip under
                    // the original file name.
                    if (DevSettings.save_uncompressed) saved_file_id = FileUtils.SaveFileToDB(item, tableName, recID, 0, progressBarSaveFile, true, ck_authenticated.Checked, ck_archived.Checked, FinFunc.GetObjValInt(tbArchivedForYears.Text, -1));
                    else {
                        string filePath = item;
                        string curFile = System.IO.Path.GetTempFileName();
                        curFile = Path.ChangeExtension(curFile, ".zip");
                        FileInfo fi = new FileInfo(filePath);
                        FileInfo fi2 = new FileInfo(curFile);
                        RemoteUtils.CompressFile(fi, curFile);
                        // fi.Length is the size of the source file. fi2 is first read after
                        // CompressFile has written the zip, so fi2.Length reports the zip's size.
                        saved_file_id = SaveFileToDB(System.IO.Path.GetFileName(filePath), curFile, fi.Length, fi2.Length, progressBarSaveFile);
                        File.Delete(curFile);
                    }

                    progressBarSaveFile.progBar.Value += 1;
                    progressBarSaveFile.Refresh();
                    // DoEvents lets the progress dialog repaint between files, since the loop runs
                    // on the UI thread.
                    Application.DoEvents();
                }
                // saved_file_id holds only the last file's result. The grid locates the last saved
                // row, and the message appears when that last save returned -1.
                if (saved_file_id == -1) {
                    DialogResult dlgres = gf.pMessage("Nijedan dokument nije odbran za čuvanje. ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                } else GetData(saved_file_id);
            } catch (Exception er) {
                // Any exception rolls back the shared transaction. SaveFileToDB already rolls back
                // and returns -1 for its own errors, so this catch handles failures raised outside
                // it in the loop.
                TBaseStruct ret = DBUtils.Rollback();
                DialogResult dlgres = gf.pMessage(Languages.pErrorSaveRecord + " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                FileUtils.WriteInLogIMA("Cuvanje upload file easSoap.cs ERROR: " + er.Message);
                return;
            } finally { progressBarSaveFile.Dispose(); }
        }

        /// <summary>
        /// Inserts one compressed upload for the owner record and returns its new xdoc_upl_id, or
        /// -1 after a rollback. The inner bar moves in three steps: bytes prepared, row inserted,
        /// transaction committed.
        /// </summary>
        private int SaveFileToDB(string fileName,string FileToSave,long originalFileSize,long newFileSize, dlgProgressBar_2Bars progress) {
            try {
                pComponents.pProgressBar progBar = progress.progBar1;
                progress.Show();
                progress.BringToFront();
                progBar.Minimum = 0;
                progBar.Maximum = 3;
                progBar.Value = 0;
                progBar.Step = 1;
			
                DbCommand command = DBUtils.CommandInsert();
                command.CommandText = @" INSERT INTO documents_uploaded (uploaded_file_table_name, uploaded_file_id, uploaded_file_name, uploaded_file_size, uploaded_file_size_original, uploaded_file_stateman_user_id, is_archived, is_authenticated, uploaded_file_binary_stream, 
                                                                         uploaded_file_tag_id, uploaded_file_compressed, uploaded_file_modify_date) 
                                         VALUES (@uploaded_file_table_name, @uploaded_file_id, @uploaded_file_name, @uploaded_file_size, @uploaded_file_size_original, @uploaded_file_stateman_user_id, @is_archived, @is_authenticated, @uploaded_file_binary_stream, 
                                                @uploaded_file_tag_id, @uploaded_file_compressed, GetDate())";
                
                command.Parameters.Add(DBUtils.GetDBParamString("@uploaded_file_table_name", tableName));
                command.Parameters.Add(DBUtils.GetDBParamInt32("@uploaded_file_id", recID));
                command.Parameters.Add(DBUtils.GetDBParamString("@uploaded_file_name", fileName));
                command.Parameters.Add(DBUtils.GetDBParamInt64("@uploaded_file_size", originalFileSize));
                command.Parameters.Add(DBUtils.GetDBParamInt64("@uploaded_file_size_original", newFileSize));
                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@uploaded_file_stateman_user_id", GV.gv.UserData.ID));
                command.Parameters.Add(DBUtils.GetDBParamBool("@is_archived", ck_archived.Checked));
                command.Parameters.Add(DBUtils.GetDBParamBool("@is_authenticated", ck_authenticated.Checked));
                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@uploaded_file_tag_id", -1));
                // uploaded_file_compressed is always written as true here. That flag is what makes
                // the preview and download paths unzip the row.
                command.Parameters.Add(DBUtils.GetDBParamBool("@uploaded_file_compressed", true));
                byte[] fileBytes = File.ReadAllBytes(FileToSave);
                // When the authenticated box is checked, the bytes pass through DocAuthentication
                // before they become the parameter. The zip on disk is not changed by this.
                if (ck_authenticated.Checked) DocAuthentication.Authenticate(fileName, ref fileBytes, "", true, "", "", "");
                command.Parameters.Add(DBUtils.GetDBParamBinary("@uploaded_file_binary_stream", fileBytes));
                progBar.Value += 1;
                Application.DoEvents();
                
                // The transaction opens only after the file has been read and sealed, so that
                // slower work runs before any statement executes.
                TTransactionStruct beginTransaction = DBUtils.BeginTransaction();
                command.Transaction = DBUtils.dbTransaction;
                command.ExecuteNonQuery();
                progBar.Value += 1;
                Application.DoEvents();
                // ReturnPK is read before Commit, inside the same transaction as the insert.
                int ret_int = DBUtils.ReturnPK("documents_uploaded", "xdoc_upl_id");
                
                // For pRastasi the mirror row must succeed as well. A failure rolls back the
                // upload itself, so neither table keeps a half-saved file.
                if (tableName == "pRastasi") {
                    if (UploadedFilesSync.UploadFile(ret_int, recID, fileName) == false) {
                        TBaseStruct bs = DBUtils.Rollback();
                        return -1;
                    }
                }

                TBaseStruct commit = DBUtils.Commit();
                progBar.Value += 1;
                Application.DoEvents();
                return ret_int;
            } catch(Exception er) {
                TBaseStruct rback = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("ccUploadedFiles Insert document from OperationArch error: " + er.Message);
                return -1;
            }
        }

        /// <summary>
        /// Stores a link as a row whose uploaded_file_name is the link text, with no binary, size
        /// or flags. Returns the new id, or -1 after a rollback. Unlike SaveFileToDB it writes no
        /// pRastasi_files row.
        /// </summary>
        private int SaveLinkToDB(string LinkToSave) {
            try {
                DbCommand command = DBUtils.CommandInsert();
                command.CommandText = "INSERT INTO documents_uploaded (uploaded_file_table_name, uploaded_file_id, uploaded_file_name, uploaded_file_stateman_user_id) " +
                                      "VALUES (@uploaded_file_table_name, @uploaded_file_id, @uploaded_file_name, @uploaded_file_stateman_user_id)";

                command.Parameters.Add(DBUtils.GetDBParamString("@uploaded_file_table_name", tableName));
                command.Parameters.Add(DBUtils.GetDBParamInt32("@uploaded_file_id", recID));
                command.Parameters.Add(DBUtils.GetDBParamString("@uploaded_file_name", LinkToSave));
                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@uploaded_file_stateman_user_id", GV.gv.UserData.ID));

                TTransactionStruct beginTransaction = DBUtils.BeginTransaction();
                command.Transaction = DBUtils.dbTransaction;
                command.ExecuteNonQuery();

                int ret_int = DBUtils.ReturnPK("documents_uploaded", "xdoc_upl_id");
                TBaseStruct commit = DBUtils.Commit();

                return ret_int;
            } catch(Exception er) {
                TBaseStruct rback = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("ucUploadedFiles Insert link document from OperationArch error: " + er.Message);
                return -1;
            }
        }

        private void btnRename_Click(object sender, System.EventArgs e) {
            if (grd.MyCurrentRow.Cells["uploaded_file_name"].Value.ToString() != "") {
                return;
            }

            if (grd.CurrentID == -1) return;

            dlgRenameFile dlg = new dlgRenameFile();
            // The dialog edits only the name part. The extension is shown separately and appended
            // unchanged, so report.pdf is edited as report and saved as the trimmed text plus
            // .pdf.
            dlg.tb.Text = Path.GetFileNameWithoutExtension(grd.MyCurrentRow.Cells["uploaded_file_name"].Value.ToString());
            dlg.lbl.Text = Path.GetExtension(grd.MyCurrentRow.Cells["uploaded_file_name"].Value.ToString());

            DialogResult dlgresult = dlg.ShowDialog();

            if (dlg.DialogResult == DialogResult.OK) {
                try {
                    DbCommand command = DBUtils.CommandUpdate();
                    // The id comes from the grid as an int and is concatenated, while the new name
                    // goes in as a parameter. Resetting the modify date moves the row within
                    // GetData's date order.
                    command.CommandText = " UPDATE documents_uploaded SET uploaded_file_name = @uploaded_file_name, uploaded_file_modify_date = GetDate() WHERE xdoc_upl_id = " + grd.CurrentID;
                    command.Parameters.Add(DBUtils.GetDBParamString("@uploaded_file_name", dlg.tb.Text.Trim() + dlg.lbl.Text));

                    TTransactionStruct beginTransaction = DBUtils.BeginTransaction();
                    command.Transaction = DBUtils.dbTransaction;
                    int ret_int = command.ExecuteNonQuery();
                    TBaseStruct commit = DBUtils.Commit();
                    

                    // Reloads and stays on the renamed row.
                    GetData(grd.CurrentID);
                }
                catch(Exception er) {
                    DBUtils.Rollback();
                    FileUtils.WriteInLogIMA("rename uploaded file ERROR: " + er.Message);
                }
            }
        }

        /// <summary>
        /// Saves stored content to disk. One selected row goes through a save dialog; several
        /// selected rows go through a folder dialog, where each file keeps its stored name.
        /// </summary>
        private void btnPreview_SaveAs(object sender, System.EventArgs e) {
            if (grd.MyCurrentRow.Cells["uploaded_file_name"].Value.ToString() != "") {
                return;
            }

            if (grd.SelectedRows.Count == 1) {
                try {
                    sfd.FileName = grd.MyCurrentRow.Cells["uploaded_file_name"].Value.ToString();
                    if (sfd.ShowDialog() == DialogResult.Cancel) return;

                    if (sfd.FileName != "") {
                        // Tagged rows are copied as fetched. Untagged rows are unzipped when their
                        // compressed flag is set, and copied otherwise.
                        if (FinFunc.GetObjValInt(grd.MyCurrentRow.Cells["uploaded_file_tag_id"].Value, -1) != -1) File.Copy(FileUtils.GetFileFromDB_New(grd.CurrentID), sfd.FileName);
                        else {
                            if (gf.GetBoolVal(grd.MyCurrentRow.Cells["uploaded_file_compressed"].Value)) RemoteUtils.DecompressFile(new FileInfo(FileUtils.GetFileFromDB_New(grd.CurrentID)), sfd.FileName);
                            else File.Copy(FileUtils.GetFileFromDB_New(grd.CurrentID), sfd.FileName);
                        }
                    } else {
                        DialogResult dlgres = gf.pMessage("FILE NOT FOUND", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    }
                }
                catch (Exception er) {
                    FileUtils.WriteInLogIMA("Preview_SaveAs error: " + er.Message);
                    return;
                }
            }
            // Both branches test the selection count, so at most one of them runs, and nothing
            // happens when no row is selected.
            if (grd.SelectedRows.Count > 1) {
                if (fbd.ShowDialog() == DialogResult.OK) {
                    foreach (DataGridViewRow r in grd.Rows) {
                        if (r.Selected) {
                            // Each destination is the chosen folder plus a trailing backslash plus
                            // the row's stored name.
                            if (FinFunc.GetObjValInt(r.Cells["uploaded_file_tag_id"].Value, -1) != -1) File.Copy(FileUtils.GetFileFromDB_New(FinFunc.GetObjValInt(r.Cells["xdoc_upl_id"].Value, -1)), Functions.AddTrailingBackSlash(fbd.SelectedPath) + r.Cells["uploaded_file_name"].Value.ToString());
                            else {
                                if (gf.GetBoolVal(r.Cells["uploaded_file_compressed"].Value)) RemoteUtils.DecompressFile(new FileInfo(FileUtils.GetFileFromDB_New(FinFunc.GetObjValInt(r.Cells["xdoc_upl_id"].Value, -1))), Functions.AddTrailingBackSlash(fbd.SelectedPath) + r.Cells["uploaded_file_name"].Value.ToString());
                                else File.Copy(FileUtils.GetFileFromDB_New(FinFunc.GetObjValInt(r.Cells["xdoc_upl_id"].Value, -1)), Functions.AddTrailingBackSlash(fbd.SelectedPath) + r.Cells["uploaded_file_name"].Value.ToString());
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Scanning
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnScan_Click(object sender, EventArgs e) {
            // Stores one scanned document. The dialog's FileName_Phisical is the file on disk, and
            // FileName is the name saved in the database.
            dlgScan scan = new dlgScan();
            scan.Setup("");
            DialogResult resScan = scan.ShowDialog();
            if (scan.DialogResult == DialogResult.OK) {
                dlgProgressBar_2Bars progBar = new dlgProgressBar_2Bars();
                int retScan = -1;

                if (DevSettings.save_uncompressed) retScan = FileUtils.SaveFileToDB(scan.FileName_Phisical, tableName, recID, 0, progBar, true, ck_authenticated.Checked, ck_archived.Checked, FinFunc.GetObjValInt(tbArchivedForYears.Text, -1));
                else {
                    string curFile = System.IO.Path.GetTempFileName();
                    curFile = Path.ChangeExtension(curFile, ".zip");
                    FileInfo fi = new FileInfo(scan.FileName_Phisical);
                    FileInfo fi2 = new FileInfo(curFile);
                    RemoteUtils.CompressFile(fi, curFile);
                    retScan = SaveFileToDB(scan.FileName, curFile, fi.Length, fi2.Length, progBar);
                    File.Delete(curFile);
                }

                progBar.Dispose();

                try {
                    // The scanned file is deleted after saving, and a failed delete is ignored.
                    File.Delete(scan.FileName_Phisical);
                }
                catch { }

                // A retScan of -1 still reloads the grid, just without locating a row.
                GetData(retScan);
            }

            scan.Dispose();
        }

        /// <summary>
        /// Deletes the current upload. Archived or authenticated rows are refused first, and the
        /// user is then asked to confirm.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e) {
            try {
                if (gf.GetBoolVal(grd.MyCurrentRow.Cells["byte_is_tag"].Value)) {
                    gf.pMessage("uploadUserControlMess8", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return;
                }
                if (gf.GetBoolVal(grd.MyCurrentRow.Cells["is_archived"].Value)) {
                    gf.pMessage("uploadUserControlMess9", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return;
                }
                if (gf.GetBoolVal(grd.MyCurrentRow.Cells["is_authenticated"].Value)) {
                    DialogResult dlgres = gf.pMessage("uploadUserControlMess10", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return;
                }
            
                if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.No) return;
                int curUploadedFileID = FinFunc.GetObjValInt(grd.MyCurrentRow.Cells["xdoc_upl_id"].Value.ToString(), -1);
                int tagID = FinFunc.GetObjValInt(grd.MyCurrentRow.Cells["uploaded_file_tag_id"].Value.ToString(), -1);
                bool ret = FileUtils.DeleteFile(curUploadedFileID, tagID);
                // For pRastasi, the mirror rows of this record with the same file name are
                // removed. If that fails, everything is rolled back and the grid is not reloaded.
                if (tableName == "pRastasi") { if (UploadedFilesSync.DeleteUploadedFile(recID, grd.MyCurrentRow.Cells["uploaded_file_name"].Value.ToString()) == false) { TBaseStruct deleterb = DBUtils.Rollback(); return; } }
                
                DBUtils.Commit();
                GetData(-1);
            }
            catch (Exception er) {
                // Any exception rolls back, logs and shows the generic save error.
                TBaseStruct deleterb = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("rename uploaded file ERROR: " + er.Message);
                DialogResult dlgres = gf.pMessage(Languages.pErrorSaveRecord, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
            
            }

        }

        /// <summary>
        /// F2 adds files, F3 scans and F12 opens the current file, each only while its button is
        /// enabled. The handlers are called with null sender and arguments, which none of them
        /// reads.
        /// </summary>
        private void FormKeyDown(object sender, KeyEventArgs e) {
            if(e.KeyCode == Keys.F2) {
                if(btnNew.Enabled) btnOpenFile_Click(null,null);
            }
            
            if (e.KeyCode == Keys.F3) {
                if (btnScan.Enabled) btnScan_Click(null, null);
            }

            if(e.KeyCode == Keys.F12) {
                if(btnPreview.Enabled) btnPreview_Click(null, null);
            }
        }

        private void btnSaveLink_Click(object sender, EventArgs e) {
            dlgSaveLinkInUploadedFiles dlg = new dlgSaveLinkInUploadedFiles();
            DialogResult dlgres = dlg.ShowDialog();

            if (dlg.DialogResult == DialogResult.OK) {
                // The link text goes into the database as entered. On -1 the same warning as for
                // an empty upload is shown.
                int retScan = SaveLinkToDB(dlg.tbLink.Text);
                if(retScan == -1) {
                    dlgres = gf.pMessage("Nijedan dokument nije odbran za čuvanje. ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                } else GetData(retScan);
            }
        }

        /// <summary>
        /// Wired to the Purchase invoice item. Opens the purchase invoice dialog for a new
        /// document, passes the current upload id, and on OK reloads the grid at the current row.
        /// </summary>
        private void création_d_une_facture_Click(object sender, EventArgs e) {
            dlgPurchaseInvoiceSimple dlg = new dlgPurchaseInvoiceSimple();
            try {

                int ret = dlg.Setup(-1,false);
                dlg.UploadedFileID_Init = grd.CurrentID;

                // Setup's result picks the path: 0 shows the dialog, -2 shows a dedicated warning,
                // and any other value shows the generic insert error.
                if (ret == 0) {
                    DialogResult dlgres = dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK) {
                        GetData(grd.CurrentID);
                    }
                } else if (ret == -2) {
                    DialogResult dlgres = gf.pMessage("Nije moguce otvoriti dokument iz razloga sto je definisan broj fakture kao ručni unos", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                } else Functions.ShowInsertError();
            }
            catch (Exception er) {
                DialogResult dlgres = gf.pMessage("Error create Invoice (ImportEdit liik.cs)", MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                FileUtils.WriteInLogIMA("Cuvanje upload file easSoap.cs ERROR: " + er.Message);
            }
            finally {

                // The finally block disposes the dialog on every path, including exceptions.
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Wired to the Sales invoice item.
        /// </summary>
        private void création_d_une_note_de_credit_Click(object sender, EventArgs e) {
            dlgSalesInvoiceSimple dlg = new dlgSalesInvoiceSimple();
            try {

                // These are fixed locals. As a result the manual number dialog always runs, and
                // Setup is always called with -1, generateInvoice true and the other two flags
                // false.
                int ret = -1;
                bool isConsignation = false;
                bool generateInvoice = true;
                bool isProcurement = false;
                string InvoiceManual = "";

                if(ret == -1) {
                    if(generateInvoice == true) {
                        dlgSalesInvoiceManualNumber dlgAuto = new dlgSalesInvoiceManualNumber();
                        DialogResult dlgprn = dlgAuto.ShowDialog();
                        
                        // Cancelling returns early, and the finally block still disposes dlg.
                        if(dlgAuto.DialogResult != DialogResult.OK) return;
                        InvoiceManual = dlgAuto.tb.Text;
                    }
                }

                int setupRet = dlg.Setup(ret, isConsignation, generateInvoice, isProcurement, false, InvoiceManual);
				
                if (setupRet == 0) {
                    // Unlike the purchase path, the upload id is given only after Setup succeeds,
                    // and OK reloads without locating a row.
                    dlg.UploadedFileID_Init = grd.CurrentID;
                    DialogResult dlgres = dlg.ShowDialog();
                    if(dlg.DialogResult == DialogResult.OK) {
                        GetData(-1);
                    }
                } else if(setupRet == -2) {
                    DialogResult dlgres = gf.pMessage("Nije moguce otvoriti dokument iz razloga sto je definisan broj fakture kao ručni unos", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                } else Functions.ShowInsertError();
                
            }
            catch (Exception er) {
                DialogResult dlgres = gf.pMessage("Error create Invoice (ImportEdit liik.cs)", MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                FileUtils.WriteInLogIMA("Cuvanje upload file easSoap.cs ERROR: " + er.Message);
            }
            finally {

                dlg.Dispose();
            }
        }

        /// <summary>
        /// Moves the current upload under another label by rewriting its uploaded_file_tag_id.
        /// </summary>
        private void moveFileToolStripMenuItem_Click(object sender, EventArgs e) {
            dlgFileDropDestination dlg = new dlgFileDropDestination();
            DialogResult dlgres2 = dlg.ShowDialog();
            dlg.Dispose();
            bool cur_is_archived = gf.GetBoolVal(grd.MyCurrentRow.Cells["is_archived"].Value);
            bool cur_is_authenticated = gf.GetBoolVal(grd.MyCurrentRow.Cells["is_authenticated"].Value);
            if (dlg.DialogResult == DialogResult.OK) {
                Defs.LocalDef.DocTreeStruct newLabelData = (Defs.LocalDef.DocTreeStruct)dlg.ucDraggableTreeLabels.tvDraggable.SelectedNode.Tag;
                // A label is accepted only when its archived and authenticated flags equal the
                // document's. For example, an archived document cannot go under a label whose
                // is_archived is false.
                if (cur_is_archived != newLabelData.is_archived || cur_is_authenticated != newLabelData.is_authenticated) {
                    gf.pMessage("Ne može se odabrati usmjeravanje na label koji ima postavke koje se ne poklapaju sa postavkama dokumenta");
                } else {
                    // A doctree_id of 0 or less writes nothing, but the grid is still reloaded.
                    if(newLabelData.doctree_id > 0) DBUtils.RunOneSQLwException(string.Format("update documents_uploaded set uploaded_file_tag_id = {0} where xdoc_upl_id = {1}", newLabelData.doctree_id, grd.CurrentID), true);
                    GetData(-1); 
                }
            }
        }

        /// <summary>
        /// Hides the Add drop-down, plus the invoice and PDF items with their separator. The Edit
        /// items above the separator stay visible.
        /// </summary>
        internal void ishideaddmenu() {
            
            ddbAdd.Visible = false;
            toolStripSeparator1.Visible = miOpenDocPDF.Visible = miPurchaseInvoice.Visible = miSalesInvoice.Visible = false;
            
        }

        /// <summary>
        /// Copies the picked preset's years, archived and authenticated values into the upload
        /// fields. disableControls then clears whatever rights or settings forbid, so a preset with
        /// is_authenticated set still leaves the box unchecked when authentication is off in the
        /// settings.
        /// </summary>
        private void cb_years_SelectedValueChanged(object sender, EventArgs e) {
            if(enterEvent == false) return;
            tbArchivedForYears.Text = Functions.GetOneColFromCombo(cb_years, "years", "username");
            ck_archived.Checked = gf.GetBoolVal(Functions.GetOneColFromCombo(cb_years, "is_archived", "username"));
            ck_authenticated.Checked = gf.GetBoolVal(Functions.GetOneColFromCombo(cb_years, "is_authenticated", "username"));
            disableControls();
        }

        /// <summary>
        /// Seals every selected upload that is not yet authenticated. Each file is fetched, sealed
        /// where it was fetched, saved again as a new authenticated row under the same owner and
        /// archive flag, and then the old row is deleted. Problems are collected in bld and shown
        /// together, after which the grid reloads.
        /// </summary>
        private void miAddActiveCounterparty_Click(object sender, EventArgs e) {
            if(miAddActiveCounterparty.Enabled == false) return;
            System.Collections.Generic.List<int> xinList = new List<int>();
            foreach(DataGridViewRow r in grd.SelectedRows) {
                bool cur_is_authenticated = gf.GetBoolVal(r.Cells["is_authenticated"].Value);
                int cur_xdoc_upl_id = FinFunc.GetObjValInt(r.Cells["xdoc_upl_id"].Value, -1);
                if(cur_is_authenticated == false)
                xinList.Add(cur_xdoc_upl_id);
            }

            if(xinList.Count == 0) gf.pMessage("Ne postoji nijedno selektovano slog za obradu");
            StringBuilder bld = new StringBuilder();
            dlgProgressBar_2Bars progBar = new dlgProgressBar_2Bars();
            // Each file advances the bar by five steps, so the maximum is five times the file
            // count; three files give 15.
            progBar.progBar.Maximum = xinList.Count * 5;
            progBar.progBar.Value = 0;
            progBar.Show();
            foreach(int cur_xdoc_upl_id in xinList) {
                string curFile = "";

                curFile = FileUtils.GetFileFromDB_New(cur_xdoc_upl_id);
                progBar.progBar.Value += 1;
                Application.DoEvents();
                string retStr = DocAuthentication.Authenticate(curFile, "", true, "");
                progBar.progBar.Value += 1;
                Application.DoEvents();

                string outFileDeletedStr = curFile + " DELETE DATA: " + Path.GetFileName(curFile);

                // A non-empty message means the file was not sealed. It is recorded and the file
                // is skipped, leaving its row unchanged.
                if(retStr != "") {
                    bld.AppendLine(outFileDeletedStr + retStr);
                    continue;
                }
                // The row is read again from the database to get the owner table and id, the
                // archive flag and the tag id.
                TDataSetStruct uploaded_files = DBUtils.GetDataSet(" SELECT * " +
                                                                   " FROM documents_uploaded " +
                                                                   " WHERE xdoc_upl_id = " + cur_xdoc_upl_id);
                DataRow dr = uploaded_files.dataSet.Tables[0].Rows[0];
                progBar.progBar.Value += 1;
                Application.DoEvents();

                int retAddDoc = FileUtils.SaveFileToDB(curFile, dr["uploaded_file_table_name"].ToString(),
                                                        FinFunc.GetObjValInt(dr["uploaded_file_id"], -1), 0,
                                                        progBar, true, true,
                                                        gf.GetBoolVal(dr["is_archived"]),
                                                        -1);

                progBar.progBar.Value += 1;
                Application.DoEvents();

                // If saving fails, the loop stops and later files are left untouched. The old row
                // is kept because the delete below is not reached.
                if(retAddDoc == -1) {
                    bld.AppendLine(outFileDeletedStr + retStr);
                    break;
                }

                // The old row is deleted only after the sealed copy is saved, so a failure leaves
                // two rows rather than none.
                bool cur_deleted = FileUtils.DeleteFile(cur_xdoc_upl_id,
                                                        FinFunc.GetObjValInt(dr["uploaded_file_tag_id"], -1));
                progBar.progBar.Value += 1;
                Application.DoEvents();

                if(cur_deleted == false) {
                    bld.AppendLine(outFileDeletedStr + retStr);
                }
            }
            
            progBar.Dispose();
            if(bld.Length > 0) gf.pMessage(bld.ToString());
            GetData(-1);
        }

    }
}
