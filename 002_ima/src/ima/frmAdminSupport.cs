/*
 * An administration window in which a column of navigation labels switches a tab control whose tab
 * strip is hidden. Its pages are an ad hoc SQL query editor, a support key change form, a version
 * list, a context list with two toggle columns, a settings list and a history list. Each label's
 * Tag holds its page index, and the active label is marked by having ForeColor equal to
 * DlgLeftNavigationPressed, which the mouse handlers check. Choosing a page raises
 * SelectedIndexChanged, which reloads that page's grid through DBUtils. Edits open modal dialogs
 * with SyncGrid turned off, and the grid is reloaded when a dialog returns OK.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using MySql.Data.MySqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Common;
using DatabaseUtils;
using System.Data;
using pComponents;
using Utils;
using Utils.Definitions;


namespace ima
{
    public class frmAdminSupport : Repository.frmChildBase
    {
        #region Finals and constructor
        /// <summary>
        /// Holds designer components; Dispose releases it only when it was created.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because the translation calls and Language
        /// assignments below need the tool strips and grids to exist.
        /// </summary>
        public frmAdminSupport() {
            InitializeComponent();

            Utils.pLanguageClass.lngMain.TranslateOneToolStrip(this.toolStrip1_Ecommerce);
            Utils.pLanguageClass.lngMain.TranslateOneToolStrip(this.toolStrip1_Header);

            this.gridHeaders.Language = Utils.pLanguageClass.lngMain;
           
            this.gridContext.Language = Utils.pLanguageClass.lngMain;

            this.gridHistory.Language = Utils.pLanguageClass.lngMain;
        }

        #region defaults

        ////////////////////////////////////////////////////////////////////////////
        // label back and forecolor
        private void label_MouseEnter(object sender, EventArgs e)
        {
            // The pressed label keeps its look; any other label turns bold and takes the hover
            // color while the pointer is over it.
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Bold);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationOver;
            }
        }

        ////////////////////////////////////////////////////////////////////////////
        // label back and forecolor reverse
        private void label_MouseLeave(object sender, EventArgs e)
        {
            // Only the font goes back to regular here, so a label keeps the hover ForeColor until
            // ResetLeftNavigationLabels sets it back to the default.
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Regular);
            }
        }

        ////////////////////////////////////////////////////////////////////////////
        // label  reverse back and forecolor
        private void label_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicking the label that is already active does nothing, so its page is not selected
            // and reloaded again.
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                // Every label is reset before this one is marked, so at most one label has the
                // pressed color that the hover handlers test for.
                ResetLeftNavigationLabels();
                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Bold);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationPressed;
                // The Tag string becomes the page index: "2" selects tabPageVersions, and that
                // change raises SelectedIndexChanged, which loads the version grid.
                tabControlResult.SelectedIndex = Convert.ToInt32((sender as pLabel).Tag);

                if (tabControlResult.SelectedIndex == 1)
                    rTextBox1_Editor.Focus();

                // The key fields and the saved message are cleared on every page switch, so typed
                // keys are not left behind when the user comes back to that page.
                this.pTextBoxOld.Text = "";
                this.pTextBoxNew1.Text = "";
                this.pTextBoxNew2.Text = "";
                this.pLabelOK.Visible = false;
            }
        }


        /// <summary>
        /// Loops over every control in the navigation panel and changes only pLabel instances, so
        /// the picture box is skipped.
        /// </summary>
        private void ResetLeftNavigationLabels()
        {
            for (int i = 0; i < pPanel1_Nav.Controls.Count; i++)
            {
                if (pPanel1_Nav.Controls[i] is pLabel)
                {
                    (pPanel1_Nav.Controls[i] as pLabel).ForeColor = GV.gv.DlgLeftNavigationDefault;
                    (pPanel1_Nav.Controls[i] as pLabel).Font = new Font((pPanel1_Nav.Controls[i] as pLabel).Font, FontStyle.Regular);
                }
            }
        }
        #endregion
       
        /// <summary>
        /// With HideTabs set, the labels are the only way to change page.
        /// </summary>
        private void frmAdminSupport_Load(object sender, EventArgs e)
        {
            tabControlResult.HideTabs = true;

            SetupColorSettingsGrid();

            this.pTextBoxOld.Text = "";
            this.pTextBoxNew1.Text = "";
            this.pTextBoxNew2.Text = "";
            this.pLabelOK.Visible = false;
            // The support key, versions, SQL query, contexts and settings labels are shown only
            // when isSupport is set; the history label keeps its designer visibility.
            this.pLabelName.Visible = GV.gv.UserData.isSupport;
            this.pLabelEmail.Visible = GV.gv.UserData.isSupport;
            this.pLabelSMTPServer.Visible = GV.gv.UserData.isSupport;
            this.pLabelEmailAccount.Visible = GV.gv.UserData.isSupport;
            this.pLabelSignatura.Visible = GV.gv.UserData.isSupport;

        }


        /// <summary>
        /// Fills the highlighter's keyword list and colors, then calls CompileKeywords after all
        /// the settings are in place.
        /// </summary>
        private void SetupColorSettingsGrid()
        {
            this.rTextBox1_Editor.Settings.Keywords.Add("SELECT");
            this.rTextBox1_Editor.Settings.Keywords.Add("FROM");
            this.rTextBox1_Editor.Settings.Keywords.Add("WHERE");
            this.rTextBox1_Editor.Settings.Keywords.Add("LIKE");
            this.rTextBox1_Editor.Settings.Keywords.Add("CASE");

            this.rTextBox1_Editor.Settings.KeywordColor = Color.Blue;
            this.rTextBox1_Editor.Settings.CommentColor = Color.Green;
            this.rTextBox1_Editor.Settings.StringColor = Color.Gray;
            this.rTextBox1_Editor.Settings.IntegerColor = Color.Red;
            this.rTextBox1_Editor.Settings.EnableStrings = true;
            this.rTextBox1_Editor.Settings.EnableIntegers = true;

            this.rTextBox1_Editor.CompileKeywords();
        }
        
        #endregion


        /// <summary>
        /// Loads the versions whose reference column is 0, sorted by Version. The focus argument is
        /// an ID to select again afterwards, and -1 means keep the default position.
        /// </summary>
        private void Functions_RefreshData(int focus)
        {
            string sSQL = "SELECT ve.verzio_id AS ID,ve.verzio_kod AS Version, ve.ev AS Year,ve.honap AS Month,ve.nap AS Day,ve.gyarto_nev AS Manufacturer,ve.leiras AS Description, ve.elokeszito AS Preparer,ve.felsz_kodjai AS FurnitureCodes, ve.border_szin AS Color, ve.edi_enabled AS FUNCTION_ediMode  FROM " + GV.gv.IMA_MainDBName + ".ve WHERE ve.referencia = 0 ORDER BY Version ;";
            TDataSetStruct dataSetStruct = DBUtils.GetDataSet(sSQL);

            // Result 0 means success. On failure the message is only logged and the grid keeps its
            // previous rows.
            if (dataSetStruct.BasePackage.Result == 0)
            {
                // Saved grid properties are loaded before Setup, so they apply to the new data
                // set.
                GridFunctions.GetGridProperties(gridHeaders, this.Name);
                gridHeaders.Setup(dataSetStruct.dataSet, "ID", GV.gv.UserData.HeadersMultiline);
                // Setup replaces the data, so the current search text is applied again to keep the
                // list filtered.
                Functions_ApplyFilter(null, null);
                GridFunctions.PopulateFilterCombo(gridHeaders, cmbFilterType);
                gridHeaders.Columns["Description"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                gridHeaders.Columns["Version"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                gridHeaders.Columns["Manufacturer"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                // After a dialog save this selects the edited row again, for example Locate("ID",
                // 42) for record 42.
                if(focus!= -1)
                    gridHeaders.Locate("ID", focus);
            }
            else
            {
                FileUtils.WriteInLogIMA("Failed refreshing data: " + dataSetStruct.BasePackage.LogMessage);
            }

            // Focus moves to the grid whether the load worked or not.
            gridHeaders.Focus();
        }

        #region Border versions

        /// <summary>
        /// Wraps the search text in percent signs, so "ab" becomes the pattern "%ab%" on Version
        /// and empty text gives "%%". Because it is wired to txtFilter.TextChanged, the filter runs
        /// on every keystroke.
        /// </summary>
        private void Functions_ApplyFilter(object sender, EventArgs e)
        {
            gridHeaders.SetFilter(GridFunctions.SetGridFilterString("Version", '%' + txtFilter.Text + '%'), true);
        }

        /// <summary>
        /// A double click on the header row has RowIndex -1 and is ignored. The edit only starts
        /// when pageRight.canEdit is set.
        /// </summary>
        private void Border_Edit(object sender, DataGridViewCellEventArgs e)
        {
            if (GV.gv.pageRight.canEdit && e.RowIndex > -1)
                btnEdit_Click(null, null);
        }

        /// <summary>
        /// Edit flow: check the lock on the current version, lock it, open dlgLanguage for it, and
        /// reload the list on OK. The finally block then unlocks, restores SyncGrid and disposes
        /// the dialog.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            string tableName = GV.gv.IMA_MainDBName + ".ve";
            dlgLanguage frmEdit = new dlgLanguage();

            int prevId = -1;
            try
            {
                // Cleared during the edit and set back in finally, so it is true again on every
                // exit path, the early return included.
                SyncGrid = false;


                // A record locked elsewhere ends the edit here. The return still runs the finally
                // block.
                if (Locking.IsRecordLocked(tableName, gridHeaders.CurrentID))
                    return;


                Locking.LockRecord(tableName, gridHeaders.CurrentID);
                prevId = gridHeaders.CurrentID;
                // Setup returning 0 means the dialog loaded the record. Any other value shows the
                // insert error and no dialog opens.
                if (frmEdit.Setup(prevId) == 0)
                {
                    DialogResult res = frmEdit.ShowDialog();
                    // recID from the dialog is passed on, so the refreshed grid selects the saved
                    // record.
                    if (frmEdit.DialogResult == DialogResult.OK)
                        Functions_RefreshData(frmEdit.recID);
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                // Any exception in the flow is shown to the user and logged. The lock is still
                // released in finally.
                DialogResult res = gf.pMessage("Az adatok beolvasása sikertelen volt.", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Exception in btnEdit_Click_DataStructure: " + ex.Message);
            }
            finally
            {
                Locking.UnlockOwnRecord(tableName, gridHeaders.CurrentID);
                SyncGrid = true;

                frmEdit.Dispose();
            }
        }

        /// <summary>
        /// Wired to the Refresh tool button. It reloads the version list and keeps the currently
        /// selected ID in focus.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {         
                Functions_RefreshData(gridHeaders.CurrentID);
        }
        #endregion

        #region Email and general support functions
        ////////////////////////////////////////////////////////////////////////////
        // save
        private void EmailNext(object sender, EventArgs e)
        {
            // The new key and its repeat must be identical strings; if they differ a message is
            // shown and nothing is written.
            if (pTextBoxNew1.Text != pTextBoxNew2.Text)
            {
                gf.pMessage("kulcs hibas vagy letezik");
            }
            else
            {
                // The old key is checked against the database before anything is written. A failed
                // check has already shown its own message.
                if (!EmailQueryCheck())
                    return;

                DbCommand dbCommand = null;
          
                dbCommand = DBUtils.CommandUpdate();

                // The statement has no WHERE clause, so every row of the support table gets the
                // new value.
                dbCommand.CommandText = "UPDATE " + GV.gv.IMA_MainDBName + ".support SET password=encode(@password,@encodeKey)";
                
                // The new key goes through EncryptNew with EncodePwd and is then passed to SQL
                // encode() with the same key. EmailQueryCheck builds the same two-step value for
                // the old key, so the stored value and the compared value are produced the same
                // way.
                dbCommand.Parameters.Add(DBUtils.GetDBParamString("@password", Utils.EncodeDecode.EncryptNew(pTextBoxNew1.Text, GV.gv.EncodePwd)));
                dbCommand.Parameters.Add(DBUtils.GetDBParamString("@encodeKey", GV.gv.EncodePwd));


                try
                {
                    // The transaction must exist before the command is attached to
                    // DBUtils.dbTransaction, and the ExecuteNonQuery call must come after that.
                    TTransactionStruct ttStruct = DBUtils.BeginTransaction();
                    dbCommand.Transaction = DBUtils.dbTransaction;

                    dbCommand.ExecuteNonQuery();

                    TBaseStruct tbStruct = DBUtils.Commit();

                    // Only after the commit is the confirmation label shown and the three fields
                    // cleared.
                    this.pLabelOK.Visible = true;
                    this.pTextBoxOld.Text = "";
                    this.pTextBoxNew1.Text = "";
                    this.pTextBoxNew2.Text = "";

                }

                catch (Exception ex)
                {
                    // Any exception during execute or commit rolls the transaction back, so the
                    // key update is applied as a whole or not at all.
                    TBaseStruct tbStruct = DBUtils.Rollback();

                    gf.pMessage("Az adatbázisba mentés sikertelen.");
                    FileUtils.WriteInLogIMA("Failed EmailNext: " + ex.Message);
                }


            }
        }

        ////////////////////////////////////////////////////////////////////////////
        // query check.
        private bool EmailQueryCheck()
        {
            // Returns true when at least one support row matches the old key. The key is trimmed,
            // processed like the new key in EmailNext, and compared inside SQL.
            MySqlParameter[] param = new MySqlParameter[2];
            param[0] = new MySqlParameter("@passwordold", Utils.EncodeDecode.EncryptNew(pTextBoxOld.Text.Trim(), GV.gv.EncodePwd));
            param[1] = new MySqlParameter("@encodeKey", GV.gv.EncodePwd);

            TDataSetStruct dataSetStruct = DBUtils.GetDataSet("SELECT * FROM " + GV.gv.IMA_MainDBName + ".support WHERE password = encode(@passwordold, @encodeKey)", param);
            if (dataSetStruct.BasePackage.Result == 0)
            {
                // Zero rows means the old key is wrong. Focus returns to the old key field so it
                // can be retyped.
                if (dataSetStruct.dataSet.Tables[0].Rows.Count == 0)
                {
                    DialogResult res = gf.pMessage("Hibás régi email kulcs", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    pTextBoxOld.Focus();
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                // A failed query also returns false, so EmailNext writes nothing.
                gf.pMessage("Az adatok betöltése sikertelen volt", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                FileUtils.WriteInLogIMA("Failed opening stent from support: " + dataSetStruct.BasePackage.LogMessage);
                return false;
            }
        }
        ////////////////////////////////////////////////////////////////////////////
        // query execution
        private void Functions_Open(object sender, EventArgs e)
        {
            // Runs the editor text as typed and shows the result in gridDetails. A failed Result
            // shows the LogMessage, and an exception shows its message; neither is logged.
            try
            {
                TDataSetStruct dataSetStruct = DBUtils.GetDataSet(rTextBox1_Editor.Text);

                if (dataSetStruct.BasePackage.Result == 0)
                {
                    // -1 gives no key column, with no ordering and all rows checkable, because the
                    // columns of a free query are unknown ahead of time.
                    gridDetails.Setup(dataSetStruct.dataSet, -1, pCommon.TOrderType.none, pCommon.TRecordCheckMode.cmAll, GV.gv.UserData.HeadersMultiline);

                    gridDetails.Focus();
                }
                else
                {
                    DialogResult res = gf.pMessage(dataSetStruct.BasePackage.LogMessage, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                }

            }

            catch (Exception ex)
            {
                DialogResult res = gf.pMessage(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
            }
        }

        /// <summary>
        /// Menu handler that forwards to Functions_Open. The sender and arguments are not used
        /// there.
        /// </summary>
        private void Functions_OpenMenu(object sender, EventArgs e)
        {
            Functions_Open(null, null);
        }
        ////////////////////////////////////////////////////////////////////////////

        #endregion

        private void tabControlResult_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each data page reloads from the database every time it is selected. The query and
            // support key pages load nothing.
            if (tabControlResult.SelectedTab == tabPageVersions)
                Functions_RefreshData(-1);

            if (tabControlResult.SelectedTab == tabPageContexts)
                Functions_RefreshDataStructure();

            if (tabControlResult.SelectedTab == tabPageSettings)
                Functions_Refresh_Settings(-1);

            if (tabControlResult.SelectedTab == tabPageHistory)
                Functions_Refresh(-1);
        }

        #region contexts

        /// <summary>
        /// Loads all contexts ordered by szin_id with the lock timeout. The result binds to the
        /// designer columns through their DataPropertyName values.
        /// </summary>
        private void Functions_RefreshDataStructure()
        {
            TDataSetStruct dataSetStruct = DBUtils.GetDataSet("SELECT szin_id, szin_kod AS Context,szin_nev AS Color, megjegyzes AS Remark,rendelheto AS Orderable,gyartott AS Produced FROM " + GV.gv.IMA_MainDBName + ".szin ORDER BY szin_id", DBUtils.CustomCommandTimeOut_Lock);

            if (dataSetStruct.BasePackage.Result == 0)
            {

                // The widths and fill modes set after Setup override the designer column sizes.
                gridContext.Setup(dataSetStruct.dataSet, "szin_id", GV.gv.UserData.HeadersMultiline);

                gridContext.Columns["Orderable"].Width = 120;
                gridContext.Columns["Produced"].Width = 100;
                gridContext.Columns["Color"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                gridContext.Columns["Remark"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            else
            {
                FileUtils.WriteInLogIMA("Failed refreshing contexts: " + dataSetStruct.BasePackage.LogMessage);
            }
        }


        /// <summary>
        /// The grid and its checkbox columns are read-only, so a click on an Orderable or Produced
        /// cell is handled here. The flag is flipped in the cell, the new value is written to the
        /// database, and the row is selected again.
        /// </summary>
        private void cmdSwitchesLock_Click_DataStructure(object sender, DataGridViewCellEventArgs e)
        {


            // Header clicks (RowIndex -1) and row header clicks (ColumnIndex -1) are ignored.
            if (e.RowIndex > -1 && e.ColumnIndex > -1 && gridContext.Columns[e.ColumnIndex].Name == "Orderable")
            {
                DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)gridContext.Rows[e.RowIndex].Cells[e.ColumnIndex];

                // The cell is flipped before the UPDATE is built, so the statement writes the new
                // state: a cell that was false becomes true and is stored as 1.
                cell.Value = !((bool)cell.Value);

                DbCommand dbCommand = DBUtils.CommandUpdate();
                // Convert.ToInt32 turns the bool into 1 or 0 for rendelheto. The row is taken from
                // gridContext.CurrentID.
                dbCommand.CommandText = string.Format("UPDATE {0}.szin SET rendelheto = {1} WHERE szin_id = {2}",
                    GV.gv.IMA_MainDBName, Convert.ToInt32((bool)cell.Value), gridContext.CurrentID);
                int result = dbCommand.ExecuteNonQuery();

                // The row's own szin_id is located again, so the same row stays selected after the
                // update.
                gridContext.Locate("szin_id", (int)gridContext.Rows[e.RowIndex].Cells["szin_id"].Value);

                // ContextList is reloaded after each toggle, so its cached contexts match the new
                // flag.
                ContextList.Reload();

            }


            // Same steps as the Orderable branch, applied to the Produced column and the gyartott
            // field.
            if (e.RowIndex > -1 && e.ColumnIndex > -1 && gridContext.Columns[e.ColumnIndex].Name == "Produced")
            {
                DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)gridContext.Rows[e.RowIndex].Cells[e.ColumnIndex];

                cell.Value = !((bool)cell.Value);

                DbCommand dbCommand = DBUtils.CommandUpdate();
                dbCommand.CommandText = string.Format("UPDATE {0}.szin SET gyartott = {1} WHERE szin_id = {2}",
                    GV.gv.IMA_MainDBName, Convert.ToInt32((bool)cell.Value), gridContext.CurrentID);
                int result = dbCommand.ExecuteNonQuery();

                gridContext.Locate("szin_id", (int)gridContext.Rows[e.RowIndex].Cells["szin_id"].Value);

                ContextList.Reload();

            }
        }

        #endregion
        #region settings


        /// <summary>
        /// Builds Key_Value as Remark~defValue in SQL and then replaces it for each row whose
        /// Remark decrypts to a non-empty string. Decrypting "Tax~27" gives Key_Value "Tax" and
        /// defValue "27". The focus argument is not read.
        /// </summary>
        private void Functions_Refresh_Settings(int focus)
        {
            TDataSetStruct dataSetStruct = DBUtils.GetDataSet(string.Format("SELECT concat(megjegyzes,'~',altalanos_ar) as Key_Value,azon AS Az,megjegyzes AS Remark,altalanos_ar AS defValue FROM {0}.egyeb ORDER BY azon", GV.gv.IMA_MainDBName));

            try
            {
                string decoded = "";
                foreach (DataRow row in dataSetStruct.dataSet.Tables[0].Rows)
                {
                    try
                    {
                        if (row["Remark"].ToString() != "")
                        {
                            decoded = Utils.EncodeDecode.DecryptNew(row["Remark"].ToString(), GV.gv.EncodePwd);
                            // A decrypted value without '~' sets Key_Value and then throws on
                            // index 1. The inner catch skips that row, so its defValue keeps the
                            // SQL value.
                            if (decoded != "")
                            {
                                row["Key_Value"] = decoded.Split('~')[0];
                                row["defValue"] = decoded.Split('~')[1];
                            }
                        }
                    }
                    catch
                    {
                    }
                }

                // Any exception while building the rows or setting up the grid is swallowed by the
                // outer catch, with no message and no log entry.
                gridSettings.Setup(dataSetStruct.dataSet, "Az", GV.gv.UserData.HeadersMultiline);
                gridSettings.Columns["Key_Value"].Width = 300;
                gridSettings.Columns["defValue"].Width = 150;
            }
            catch
            {
                
            }
        }
        /// <summary>
        /// Shared by the New and Edit buttons. Only the Edit button passes the selected ID; New
        /// passes -1 to dlgSwitches.Setup. On OK, both the local settings grid and AppSettings are
        /// reloaded.
        /// </summary>
        private void btnEdit_Click_Settings(object sender, EventArgs e)
        {
            dlgSwitches frmEdit = new dlgSwitches();

            try
            {
                // Turned off while the dialog is open and set back in finally on every path.
                SyncGrid = false;
                int szin_id = -1;

                if (sender == btnEdit_Settings) 
                {

                    szin_id = gridSettings.CurrentID;

                }

                // 0 means the dialog is ready to show. Other values show the insert error.
                if (frmEdit.Setup(szin_id) == 0)
                {
                    DialogResult res = frmEdit.ShowDialog();
                    if (frmEdit.DialogResult == DialogResult.OK)
                    {
                     
                        Functions_Refresh_Settings(frmEdit.recID);
                        // Runs after the grid reload, so AppSettings reads the same saved values
                        // the grid now shows.
                        AppSettings.Functions_Refresh_Settings();
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                gf.pMessage("Az adatok beolvasása sikertelen volt.", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Exception in btnEdit_Click_Settings: " + ex.Message);
            }
            finally
            {
                SyncGrid = true;

                frmEdit.Dispose();
            }
        }
        #endregion

        ////////////////////////////////////////////////////////////////////////////    
        // label  reverse back and forecolor
        private void label_MouseClickTabs(object sender, MouseEventArgs e)
        {
            // Does the same work as label_MouseClick. It is wired only to the History label.
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                ResetLeftNavigationLabels();
                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Bold);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationPressed;
                tabControlResult.SelectedIndex = Convert.ToInt32((sender as pLabel).Tag);

                if (tabControlResult.SelectedIndex == 1)
                    rTextBox1_Editor.Focus();

                this.pTextBoxOld.Text = "";
                this.pTextBoxNew1.Text = "";
                this.pTextBoxNew2.Text = "";
                this.pLabelOK.Visible = false;
            }
        }

        #region history functions

        /// <summary>
        /// Joins tortenet with felhasznalok on kod, grouped by Date and listed newest first. The
        /// table names have no IMA_MainDBName prefix, so they resolve against the connection's
        /// default database.
        /// </summary>
        private void Functions_Refresh(int focus)
        {
            string sSQL = "SELECT tortenet.status as StatusId, felhasznalo_id AS UserId,felhasznalok.felhasznalo_id AS ID,felhasznalok.felhasznalo AS Username,felhasznalok.felhasznaloi AS Caption,tortenet.felh0 AS Applications,tortenet.felh5 AS ResultStatus,tortenet.felh4 AS ResultMsg,tortenet.datum AS Date,tortenet.debug1 AS debug1,tortenet.debug2 AS debug2 FROM tortenet INNER JOIN felhasznalok ON tortenet.kod = felhasznalok.felhasznalo_id  GROUP BY Date ORDER BY tortenet.datum DESC";
            TDataSetStruct dataSetStruct = DBUtils.GetDataSet(sSQL);
            if (dataSetStruct.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(gridHistory, this.Name);
                // Rows are keyed on UserId, so the focus argument and CurrentID both refer to a
                // user ID.
                gridHistory.Setup(dataSetStruct.dataSet, "UserId", GV.gv.UserData.HeadersMultiline);
                gridHistory.Columns["Caption"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                gridHistory.Columns["Applications"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                if (focus != -1)
                    gridHistory.Locate("UserId", focus);
            }
            else
            {
                FileUtils.WriteInLogIMA("Failed opening history: " + dataSetStruct.BasePackage.LogMessage);
            }

            gridHistory.Focus();
        }

        /// <summary>
        /// Wired to the history Refresh button. It reloads and selects the current user ID again.
        /// </summary>
        private void btnDelete_Click_History(object sender, EventArgs e)
        {
                Functions_Refresh(gridHistory.CurrentID);
        }

        /// <summary>
        /// Recalculates history for every selected row inside one transaction, showing progress as
        /// it goes. It commits once at the end, or logs and rolls back everything when any row
        /// throws. The progress window then closes and the list reloads in both cases.
        /// </summary>
        private void btnHistory_Click(object sender, EventArgs e)
        {
            if (gridHistory.SelectedRows.Count == -1)
                return;

            dlgProgressBar progressBar = new dlgProgressBar();
            progressBar.Setup(gridHistory.SelectedRows.Count, 0, Utils.pLanguageClass.lngMain.TranslateOneValue("Recalculate history"), Utils.pLanguageClass.lngMain.TranslateOneValue("Recalculate history"));
            progressBar.Show();

            try
            {
                DBUtils.BeginTransaction();
                int counter = 0;

                foreach (DataGridViewRow row in gridHistory.SelectedRows)
                {
                    // The counter is increased before each row, so three selected rows show
                    // progress 1, 2 and 3.
                    progressBar.Progress = ++counter;
                    // The row's UserId is passed to RecalculateHistory, with -1 as the fallback
                    // value for GetObjValInt.
                    PartnerUtils.RecalculateHistory(FinFunc.GetObjValInt(row.Cells["UserId"].Value, -1));
                }

                TBaseStruct tbStruct = DBUtils.Commit();
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("Failed btnHistory_Click: " + ex.Message);
                TBaseStruct tbStruct = DBUtils.Rollback();
            }

            progressBar.Close();
            Functions_Refresh(-1);
        }

        #endregion

        #region designer

        /// <summary>
        /// Disposes the designer container, then lets the base form dispose its own resources.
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
        /// Creates and lays out all controls. Each page label's Tag gives its page index, in the
        /// order SQL query 0, Support key 1, Versions 2, Contexts 3, Settings 4, History 5. It also
        /// connects the click, filter and tab change handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmAdminSupport));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            this.pPanel1_Nav = new pPanel();
            this.pLabelHistory = new pLabel();
            this.pLabelSignatura = new pLabel();
            this.pLabelEmailAccount = new pLabel();
            this.pLabelSMTPServer = new pLabel();
            this.pLabelEmail = new pLabel();
            this.pLabelName = new pLabel();
            this.pictureBoxNav = new pPictureBox();
            this.tabControlResult = new pTabControl();
            this.tabPageQuery = new TabPage();
            this.pPanelResult = new pPanel();
            this.gridDetails = new pDBGridViewSpecial_Ima2();
            this.splitterQuery = new pCollapseSplitter();
            this.pPanelQueryTop = new pPanel();
            this.pPanelQuery = new pPanel();
            this.pPanelEditor = new pPanel();
            this.rTextBox1_Editor = new SyntaxHighlighter.SyntaxRichTextBox();
            this.btnRunQuery = new pToolButton();
            this.menuStripQuery = new pMenuStrip();
            this.menuRunQuery = new ToolStripMenuItem();
            this.tabPageSupportKey = new TabPage();
            this.groupBoxSupportKey = new pGroupBox();
            this.pTextBoxNew2 = new pTextBox();
            this.pTextBoxNew1 = new pTextBox();
            this.pTextBoxOld = new pTextBox();
            this.btnSaveKey = new pButton();
            this.pLabelOld = new pLabel();
            this.pLabelNew1 = new pLabel();
            this.pLabelOK = new pLabel();
            this.pLabelNew2 = new pLabel();
            this.tabPageVersions = new TabPage();
            this.pPanelVersions = new pPanel();
            this.gridHeaders = new pDBGridViewSpecial_Ima2();
            this.pPanelSpacer = new pPanel();
            this.pCollapsePanelFilter = new pCollapsePanel();
            this.pLabelFilter = new pLabel();
            this.pLabelFilterType = new pLabel();
            this.txtFilter = new pTextBox();
            this.cmbFilterType = new pComboBox();
            this.btnClearFilter = new pButton();
            this.btnApplyFilter = new pButton();
            this.toolStrip1_Ecommerce = new pToolStrip();
            this.btnEdit = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.btnRefresh = new ToolStripButton();
            this.menuStripVersions = new pMenuStrip();
            this.menuNew = new ToolStripMenuItem();
            this.menuDelete = new ToolStripMenuItem();
            this.menuSearch = new ToolStripMenuItem();
            this.tabPageContexts = new TabPage();
            this.gridContext = new pDBGridViewSpecial();
            this.colRemark = new DataGridViewTextBoxColumn();
            this.colColor = new DataGridViewTextBoxColumn();
            this.colContextId = new DataGridViewTextBoxColumn();
            this.colOrderable = new DataGridViewCheckBoxColumn();
            this.colProduced = new DataGridViewCheckBoxColumn();
            this.tabPageSettings = new TabPage();
            this.gridSettings = new pDBGridViewSpecial_Ima2();
            this.toolStripSettings = new pToolStrip();
            this.btnNew_Settings = new ToolStripButton();
            this.btnEdit_Settings = new ToolStripButton();
            this.tabPageHistory = new TabPage();
            this.gridHistory = new pDBGridViewSpecial_Ima2();
            this.toolStrip1_Header = new pToolStrip();
            this.btnRefreshHistory = new ToolStripButton();
            this.btnHistory = new ToolStripButton();
            this.menuStripMain = new pMenuStrip();
            this.menuRunQueryMain = new ToolStripMenuItem();
            this.pPanel1_Nav.SuspendLayout();
            ((ISupportInitialize)(this.pictureBoxNav)).BeginInit();
            this.tabControlResult.SuspendLayout();
            this.tabPageQuery.SuspendLayout();
            this.pPanelResult.SuspendLayout();
            ((ISupportInitialize)(this.gridDetails)).BeginInit();
            this.pPanelQueryTop.SuspendLayout();
            this.pPanelQuery.SuspendLayout();
            this.pPanelEditor.SuspendLayout();
            this.menuStripQuery.SuspendLayout();
            this.tabPageSupportKey.SuspendLayout();
            this.groupBoxSupportKey.SuspendLayout();
            this.tabPageVersions.SuspendLayout();
            this.pPanelVersions.SuspendLayout();
            ((ISupportInitialize)(this.gridHeaders)).BeginInit();
            this.pCollapsePanelFilter.SuspendLayout();
            this.toolStrip1_Ecommerce.SuspendLayout();
            this.menuStripVersions.SuspendLayout();
            this.tabPageContexts.SuspendLayout();
            ((ISupportInitialize)(this.gridContext)).BeginInit();
            this.tabPageSettings.SuspendLayout();
            ((ISupportInitialize)(this.gridSettings)).BeginInit();
            this.toolStripSettings.SuspendLayout();
            this.tabPageHistory.SuspendLayout();
            ((ISupportInitialize)(this.gridHistory)).BeginInit();
            this.toolStrip1_Header.SuspendLayout();
            this.menuStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // grs
            // 
            this.grs.TitleGradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            // 
            // grsWhite
            // 
            this.grsWhite.TitleGradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "add");
            this.imlGridMenu.Images.SetKeyName(1, "edit");
            this.imlGridMenu.Images.SetKeyName(2, "delete");
            this.imlGridMenu.Images.SetKeyName(3, "refresh");
            this.imlGridMenu.Images.SetKeyName(4, "filter");
            // 
            // pPanel1_Nav
            // 
            this.pPanel1_Nav.BackColor = Color.FromArgb(26, 87, 132);
            this.pPanel1_Nav.Controls.Add(this.pLabelHistory);
            this.pPanel1_Nav.Controls.Add(this.pLabelSignatura);
            this.pPanel1_Nav.Controls.Add(this.pLabelEmailAccount);
            this.pPanel1_Nav.Controls.Add(this.pLabelSMTPServer);
            this.pPanel1_Nav.Controls.Add(this.pLabelEmail);
            this.pPanel1_Nav.Controls.Add(this.pLabelName);
            this.pPanel1_Nav.Controls.Add(this.pictureBoxNav);
            this.pPanel1_Nav.Dock = DockStyle.Left;
            this.pPanel1_Nav.GradientEndColor = Color.FromArgb(176, 201, 255);
            this.pPanel1_Nav.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.pPanel1_Nav.Location = new Point(0, 0);
            this.pPanel1_Nav.Name = "pPanel1_Nav";
            this.pPanel1_Nav.Size = new Size(200, 671);
            this.pPanel1_Nav.TabIndex = 5;
            // 
            // pLabelHistory
            // 
            this.pLabelHistory.Cursor = Cursors.Hand;
            this.pLabelHistory.ForeColor = Color.Gainsboro;
            this.pLabelHistory.Int1 = 0;
            this.pLabelHistory.Location = new Point(22, 165);
            this.pLabelHistory.Name = "pLabelHistory";
            this.pLabelHistory.pText1 = "";
            this.pLabelHistory.pText2 = "";
            this.pLabelHistory.pText3 = "";
            this.pLabelHistory.Size = new Size(167, 15);
            this.pLabelHistory.TabIndex = 15;
            this.pLabelHistory.Tag = "5";
            this.pLabelHistory.Text = "History";
            this.pLabelHistory.UseCompatibleTextRendering = true;
            this.pLabelHistory.MouseClick += new MouseEventHandler(this.label_MouseClickTabs);
            this.pLabelHistory.MouseEnter += new EventHandler(this.label_MouseEnter);
            this.pLabelHistory.MouseLeave += new EventHandler(this.label_MouseLeave);
            // 
            // pLabelSignatura
            // 
            this.pLabelSignatura.Cursor = Cursors.Hand;
            this.pLabelSignatura.ForeColor = Color.Gainsboro;
            this.pLabelSignatura.Int1 = 0;
            this.pLabelSignatura.Location = new Point(22, 143);
            this.pLabelSignatura.Name = "pLabelSignatura";
            this.pLabelSignatura.pText1 = "";
            this.pLabelSignatura.pText2 = "";
            this.pLabelSignatura.pText3 = "";
            this.pLabelSignatura.Size = new Size(167, 15);
            this.pLabelSignatura.TabIndex = 15;
            this.pLabelSignatura.Tag = "4";
            this.pLabelSignatura.Text = "Settings";
            this.pLabelSignatura.UseCompatibleTextRendering = true;
            this.pLabelSignatura.Visible = false;
            this.pLabelSignatura.MouseClick += new MouseEventHandler(this.label_MouseClick);
            this.pLabelSignatura.MouseEnter += new EventHandler(this.label_MouseEnter);
            this.pLabelSignatura.MouseLeave += new EventHandler(this.label_MouseLeave);
            // 
            // pLabelEmailAccount
            // 
            this.pLabelEmailAccount.Cursor = Cursors.Hand;
            this.pLabelEmailAccount.ForeColor = Color.Gainsboro;
            this.pLabelEmailAccount.Int1 = 0;
            this.pLabelEmailAccount.Location = new Point(22, 121);
            this.pLabelEmailAccount.Name = "pLabelEmailAccount";
            this.pLabelEmailAccount.pText1 = "";
            this.pLabelEmailAccount.pText2 = "";
            this.pLabelEmailAccount.pText3 = "";
            this.pLabelEmailAccount.Size = new Size(167, 15);
            this.pLabelEmailAccount.TabIndex = 14;
            this.pLabelEmailAccount.Tag = "3";
            this.pLabelEmailAccount.Text = "Contexts";
            this.pLabelEmailAccount.UseCompatibleTextRendering = true;
            this.pLabelEmailAccount.Visible = false;
            this.pLabelEmailAccount.MouseClick += new MouseEventHandler(this.label_MouseClick);
            this.pLabelEmailAccount.MouseEnter += new EventHandler(this.label_MouseEnter);
            this.pLabelEmailAccount.MouseLeave += new EventHandler(this.label_MouseLeave);
            // 
            // pLabelSMTPServer
            // 
            this.pLabelSMTPServer.Cursor = Cursors.Hand;
            this.pLabelSMTPServer.ForeColor = Color.Gainsboro;
            this.pLabelSMTPServer.Int1 = 0;
            this.pLabelSMTPServer.Location = new Point(22, 99);
            this.pLabelSMTPServer.Name = "pLabelSMTPServer";
            this.pLabelSMTPServer.pText1 = "";
            this.pLabelSMTPServer.pText2 = "";
            this.pLabelSMTPServer.pText3 = "";
            this.pLabelSMTPServer.Size = new Size(147, 15);
            this.pLabelSMTPServer.TabIndex = 12;
            this.pLabelSMTPServer.Tag = "0";
            this.pLabelSMTPServer.Text = "SQL query";
            this.pLabelSMTPServer.UseCompatibleTextRendering = true;
            this.pLabelSMTPServer.Visible = false;
            this.pLabelSMTPServer.MouseClick += new MouseEventHandler(this.label_MouseClick);
            this.pLabelSMTPServer.MouseEnter += new EventHandler(this.label_MouseEnter);
            this.pLabelSMTPServer.MouseLeave += new EventHandler(this.label_MouseLeave);
            // 
            // pLabelEmail
            // 
            this.pLabelEmail.Cursor = Cursors.Hand;
            this.pLabelEmail.ForeColor = Color.Gainsboro;
            this.pLabelEmail.Int1 = 0;
            this.pLabelEmail.Location = new Point(22, 77);
            this.pLabelEmail.Name = "pLabelEmail";
            this.pLabelEmail.pText1 = "";
            this.pLabelEmail.pText2 = "";
            this.pLabelEmail.pText3 = "";
            this.pLabelEmail.Size = new Size(147, 15);
            this.pLabelEmail.TabIndex = 3;
            this.pLabelEmail.Tag = "2";
            this.pLabelEmail.Text = "Versions";
            this.pLabelEmail.UseCompatibleTextRendering = true;
            this.pLabelEmail.MouseClick += new MouseEventHandler(this.label_MouseClick);
            this.pLabelEmail.MouseEnter += new EventHandler(this.label_MouseEnter);
            this.pLabelEmail.MouseLeave += new EventHandler(this.label_MouseLeave);
            // 
            // pLabelName
            // 
            this.pLabelName.Cursor = Cursors.Hand;
            this.pLabelName.ForeColor = Color.Gainsboro;
            this.pLabelName.Int1 = 0;
            this.pLabelName.Location = new Point(22, 55);
            this.pLabelName.Name = "pLabelName";
            this.pLabelName.pText1 = "";
            this.pLabelName.pText2 = "";
            this.pLabelName.pText3 = "";
            this.pLabelName.Size = new Size(147, 15);
            this.pLabelName.TabIndex = 3;
            this.pLabelName.Tag = "1";
            this.pLabelName.Text = "Support key";
            this.pLabelName.UseCompatibleTextRendering = true;
            this.pLabelName.MouseClick += new MouseEventHandler(this.label_MouseClick);
            this.pLabelName.MouseEnter += new EventHandler(this.label_MouseEnter);
            this.pLabelName.MouseLeave += new EventHandler(this.label_MouseLeave);
            // 
            // pictureBoxNav
            // 
            this.pictureBoxNav.Dock = DockStyle.Bottom;
            this.pictureBoxNav.Image = Properties.Resources.dlgback1;
            this.pictureBoxNav.Location = new Point(0, 553);
            this.pictureBoxNav.Name = "pictureBoxNav";
            this.pictureBoxNav.Size = new Size(200, 118);
            this.pictureBoxNav.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBoxNav.TabIndex = 0;
            this.pictureBoxNav.TabStop = false;
            // 
            // tabControlResult
            // 
            this.tabControlResult.Controls.Add(this.tabPageQuery);
            this.tabControlResult.Controls.Add(this.tabPageSupportKey);
            this.tabControlResult.Controls.Add(this.tabPageVersions);
            this.tabControlResult.Controls.Add(this.tabPageContexts);
            this.tabControlResult.Controls.Add(this.tabPageSettings);
            this.tabControlResult.Controls.Add(this.tabPageHistory);
            this.tabControlResult.Dock = DockStyle.Fill;
            this.tabControlResult.Location = new Point(200, 0);
            this.tabControlResult.Name = "tabControlResult";
            this.tabControlResult.SelectedIndex = 0;
            this.tabControlResult.Size = new Size(983, 671);
            this.tabControlResult.TabIndex = 9;
            this.tabControlResult.SelectedIndexChanged += new EventHandler(this.tabControlResult_SelectedIndexChanged);
            // 
            // tabPageQuery
            // 
            this.tabPageQuery.Controls.Add(this.pPanelResult);
            this.tabPageQuery.Controls.Add(this.splitterQuery);
            this.tabPageQuery.Controls.Add(this.pPanelQueryTop);
            this.tabPageQuery.Controls.Add(this.menuStripQuery);
            this.tabPageQuery.Location = new Point(4, 25);
            this.tabPageQuery.Name = "tabPageQuery";
            this.tabPageQuery.Size = new Size(975, 642);
            this.tabPageQuery.TabIndex = 1;
            this.tabPageQuery.Text = "SQL query";
            this.tabPageQuery.UseVisualStyleBackColor = true;
            // 
            // pPanelResult
            // 
            this.pPanelResult.Controls.Add(this.gridDetails);
            this.pPanelResult.Dock = DockStyle.Fill;
            this.pPanelResult.GradientEndColor = Color.FromArgb(176, 201, 255);
            this.pPanelResult.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.pPanelResult.Location = new Point(0, 193);
            this.pPanelResult.Name = "pPanelResult";
            this.pPanelResult.Size = new Size(975, 449);
            this.pPanelResult.TabIndex = 2;
            // 
            // gridDetails
            // 
            this.gridDetails.AllowUserToAddRows = false;
            this.gridDetails.AllowUserToDeleteRows = false;
            this.gridDetails.BackgroundColor = Color.Silver;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.gridDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridDetails.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.gridDetails.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridDetails.DisplayBlobRectangle = true;
            this.gridDetails.Dock = DockStyle.Fill;
            this.gridDetails.GridSettings = this.grsWhite;
            this.gridDetails.HiddenFields = ((StringCollection)(resources.GetObject("gridDetails.HiddenFields")));
            this.gridDetails.HideFieldsSetAsHidden = true;
            this.gridDetails.Language = null;
            this.gridDetails.Location = new Point(0, 0);
            this.gridDetails.MenuImageList = null;
            this.gridDetails.MultiSelect = false;
            this.gridDetails.Name = "gridDetails";
            this.gridDetails.NoOrderFields = null;
            this.gridDetails.OrderingColumnDiffColor = true;
            this.gridDetails.ReadOnly = true;
            this.gridDetails.RowTemplate.Height = 17;
            this.gridDetails.ShowChecks = false;
            this.gridDetails.ShowColProp = false;
            this.gridDetails.ShowExport = true;
            this.gridDetails.ShowZeros = true;
            this.gridDetails.Size = new Size(975, 449);
            this.gridDetails.StandardTab = true;
            this.gridDetails.TabIndex = 0;
            this.gridDetails.WrapTitle = false;
            // 
            // splitterQuery
            // 
            this.splitterQuery.AnimationDelay = 20;
            this.splitterQuery.AnimationStep = 20;
            this.splitterQuery.BackColor = Color.LightSteelBlue;
            this.splitterQuery.BorderStyle3D = Border3DStyle.Bump;
            this.splitterQuery.ControlToHide = this.pPanelQueryTop;
            this.splitterQuery.Dock = DockStyle.Top;
            this.splitterQuery.ExpandParentForm = false;
            this.splitterQuery.Location = new Point(0, 185);
            this.splitterQuery.Margin = new Padding(0);
            this.splitterQuery.Name = "splitterQuery";
            this.splitterQuery.TabIndex = 1;
            this.splitterQuery.TabStop = false;
            this.splitterQuery.UseAnimations = false;
            this.splitterQuery.VisualStyle = VisualStyles.Mozilla;
            // 
            // pPanelQueryTop
            // 
            this.pPanelQueryTop.Controls.Add(this.pPanelQuery);
            this.pPanelQueryTop.Dock = DockStyle.Top;
            this.pPanelQueryTop.GradientEndColor = Color.FromArgb(176, 201, 255);
            this.pPanelQueryTop.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.pPanelQueryTop.Location = new Point(0, 0);
            this.pPanelQueryTop.Name = "pPanelQueryTop";
            this.pPanelQueryTop.Size = new Size(975, 185);
            this.pPanelQueryTop.TabIndex = 0;
            // 
            // pPanelQuery
            // 
            this.pPanelQuery.Controls.Add(this.pPanelEditor);
            this.pPanelQuery.Controls.Add(this.btnRunQuery);
            this.pPanelQuery.Dock = DockStyle.Fill;
            this.pPanelQuery.GradientEndColor = Color.FromArgb(176, 201, 255);
            this.pPanelQuery.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.pPanelQuery.Location = new Point(0, 0);
            this.pPanelQuery.Name = "pPanelQuery";
            this.pPanelQuery.Size = new Size(975, 185);
            this.pPanelQuery.TabIndex = 2;
            // 
            // pPanelEditor
            // 
            this.pPanelEditor.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pPanelEditor.BorderStyle = BorderStyle.FixedSingle;
            this.pPanelEditor.Controls.Add(this.rTextBox1_Editor);
            this.pPanelEditor.GradientEndColor = Color.FromArgb(176, 201, 255);
            this.pPanelEditor.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.pPanelEditor.Location = new Point(3, 3);
            this.pPanelEditor.Name = "pPanelEditor";
            this.pPanelEditor.Size = new Size(898, 179);
            this.pPanelEditor.TabIndex = 2;
            // 
            // rTextBox1_Editor
            // 
            this.rTextBox1_Editor.BorderStyle = BorderStyle.None;
            this.rTextBox1_Editor.Dock = DockStyle.Fill;
            this.rTextBox1_Editor.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rTextBox1_Editor.Location = new Point(0, 0);
            this.rTextBox1_Editor.Name = "rTextBox1_Editor";
            this.rTextBox1_Editor.Size = new Size(896, 177);
            this.rTextBox1_Editor.TabIndex = 4;
            this.rTextBox1_Editor.Text = "";
            // 
            // btnRunQuery
            // 
            this.btnRunQuery.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnRunQuery.BackColor = Color.Transparent;
            this.btnRunQuery.BorderColor = Color.FromArgb(16, 149, 216);
            this.btnRunQuery.Checked = false;
            this.btnRunQuery.Down = false;
            this.btnRunQuery.FlatAppearance.BorderSize = 0;
            this.btnRunQuery.FlatAppearance.MouseDownBackColor = Color.FromArgb(158, 181, 228);
            this.btnRunQuery.FlatAppearance.MouseOverBackColor = Color.FromArgb(198, 211, 239);
            this.btnRunQuery.FlatStyle = FlatStyle.Flat;
            this.btnRunQuery.ForeColor = Color.FromArgb(93, 65, 160);
            this.btnRunQuery.FormNameToStart = "";
            this.btnRunQuery.Image = Properties.Resources.Symbol_Check;
            this.btnRunQuery.Location = new Point(907, 132);
            this.btnRunQuery.Name = "btnRunQuery";
            this.btnRunQuery.RightName = "";
            this.btnRunQuery.Size = new Size(52, 50);
            this.btnRunQuery.TabIndex = 1;
            this.btnRunQuery.UseVisualStyleBackColor = true;
            this.btnRunQuery.Click += new EventHandler(this.Functions_Open);
            // 
            // menuStripQuery
            // 
            this.menuStripQuery.Items.AddRange(new ToolStripItem[] {
            this.menuRunQuery});
            this.menuStripQuery.Location = new Point(0, 0);
            this.menuStripQuery.Name = "menuStripQuery";
            this.menuStripQuery.Size = new Size(718, 24);
            this.menuStripQuery.TabIndex = 3;
            this.menuStripQuery.Text = "menuStripQuery";
            this.menuStripQuery.Visible = false;
            // 
            // menuRunQuery
            // 
            this.menuRunQuery.Name = "menuRunQuery";
            this.menuRunQuery.ShortcutKeyDisplayString = "F5";
            this.menuRunQuery.ShortcutKeys = Keys.F5;
            this.menuRunQuery.Size = new Size(63, 20);
            this.menuRunQuery.Text = "Run";
            this.menuRunQuery.Visible = false;
            // 
            // tabPageSupportKey
            // 
            this.tabPageSupportKey.Controls.Add(this.groupBoxSupportKey);
            this.tabPageSupportKey.Location = new Point(4, 25);
            this.tabPageSupportKey.Name = "tabPageSupportKey";
            this.tabPageSupportKey.Padding = new Padding(3);
            this.tabPageSupportKey.Size = new Size(975, 642);
            this.tabPageSupportKey.TabIndex = 3;
            this.tabPageSupportKey.Text = "Support key";
            this.tabPageSupportKey.UseVisualStyleBackColor = true;
            // 
            // groupBoxSupportKey
            // 
            this.groupBoxSupportKey.Controls.Add(this.pTextBoxNew2);
            this.groupBoxSupportKey.Controls.Add(this.pTextBoxNew1);
            this.groupBoxSupportKey.Controls.Add(this.pTextBoxOld);
            this.groupBoxSupportKey.Controls.Add(this.btnSaveKey);
            this.groupBoxSupportKey.Controls.Add(this.pLabelOld);
            this.groupBoxSupportKey.Controls.Add(this.pLabelNew1);
            this.groupBoxSupportKey.Controls.Add(this.pLabelOK);
            this.groupBoxSupportKey.Controls.Add(this.pLabelNew2);
            this.groupBoxSupportKey.Dock = DockStyle.Fill;
            this.groupBoxSupportKey.Location = new Point(3, 3);
            this.groupBoxSupportKey.Name = "groupBoxSupportKey";
            this.groupBoxSupportKey.Size = new Size(969, 636);
            this.groupBoxSupportKey.TabIndex = 3;
            this.groupBoxSupportKey.TabStop = false;
            this.groupBoxSupportKey.Text = "Support key";
            // 
            // pTextBoxNew2
            // 
            this.pTextBoxNew2.BackColor = Color.White;
            this.pTextBoxNew2.DefaultValue = double.NaN;
            this.pTextBoxNew2.Font = new Font("Tahoma", 9F);
            this.pTextBoxNew2.Location = new Point(17, 177);
            this.pTextBoxNew2.MaxLength = 255;
            this.pTextBoxNew2.Name = "pTextBoxNew2";
            this.pTextBoxNew2.PasswordChar = '.';
            this.pTextBoxNew2.pColor = Color.White;
            this.pTextBoxNew2.pFont = new Font("Tahoma", 9F);
            this.pTextBoxNew2.pNegativeColor = Color.MistyRose;
            this.pTextBoxNew2.pNegativeFont = new Font("Tahoma", 9F);
            this.pTextBoxNew2.pReadOnlyColor = Color.FromArgb(236, 233, 216);
            this.pTextBoxNew2.pReadOnlyFont = new Font("Tahoma", 9F);
            this.pTextBoxNew2.pText1 = "";
            this.pTextBoxNew2.pText2 = "";
            this.pTextBoxNew2.pText3 = "";
            this.pTextBoxNew2.pType = TEditType.etText;
            this.pTextBoxNew2.Size = new Size(302, 22);
            this.pTextBoxNew2.TabIndex = 2;
            this.pTextBoxNew2.UseSystemPasswordChar = true;
            this.pTextBoxNew2.Value = "";
            // 
            // pTextBoxNew1
            // 
            this.pTextBoxNew1.BackColor = Color.White;
            this.pTextBoxNew1.DefaultValue = double.NaN;
            this.pTextBoxNew1.Font = new Font("Tahoma", 9F);
            this.pTextBoxNew1.Location = new Point(17, 114);
            this.pTextBoxNew1.MaxLength = 255;
            this.pTextBoxNew1.Name = "pTextBoxNew1";
            this.pTextBoxNew1.PasswordChar = '.';
            this.pTextBoxNew1.pColor = Color.White;
            this.pTextBoxNew1.pFont = new Font("Tahoma", 9F);
            this.pTextBoxNew1.pNegativeColor = Color.MistyRose;
            this.pTextBoxNew1.pNegativeFont = new Font("Tahoma", 9F);
            this.pTextBoxNew1.pReadOnlyColor = Color.FromArgb(236, 233, 216);
            this.pTextBoxNew1.pReadOnlyFont = new Font("Tahoma", 9F);
            this.pTextBoxNew1.pText1 = "";
            this.pTextBoxNew1.pText2 = "";
            this.pTextBoxNew1.pText3 = "";
            this.pTextBoxNew1.pType = TEditType.etText;
            this.pTextBoxNew1.Size = new Size(302, 22);
            this.pTextBoxNew1.TabIndex = 1;
            this.pTextBoxNew1.UseSystemPasswordChar = true;
            this.pTextBoxNew1.Value = "";
            // 
            // pTextBoxOld
            // 
            this.pTextBoxOld.BackColor = Color.White;
            this.pTextBoxOld.DefaultValue = double.NaN;
            this.pTextBoxOld.Font = new Font("Tahoma", 9F);
            this.pTextBoxOld.Location = new Point(17, 51);
            this.pTextBoxOld.MaxLength = 255;
            this.pTextBoxOld.Name = "pTextBoxOld";
            this.pTextBoxOld.PasswordChar = '.';
            this.pTextBoxOld.pColor = Color.White;
            this.pTextBoxOld.pFont = new Font("Tahoma", 9F);
            this.pTextBoxOld.pNegativeColor = Color.MistyRose;
            this.pTextBoxOld.pNegativeFont = new Font("Tahoma", 9F);
            this.pTextBoxOld.pReadOnlyColor = Color.FromArgb(236, 233, 216);
            this.pTextBoxOld.pReadOnlyFont = new Font("Tahoma", 9F);
            this.pTextBoxOld.pText1 = "";
            this.pTextBoxOld.pText2 = "";
            this.pTextBoxOld.pText3 = "";
            this.pTextBoxOld.pType = TEditType.etText;
            this.pTextBoxOld.Size = new Size(302, 22);
            this.pTextBoxOld.TabIndex = 0;
            this.pTextBoxOld.UseSystemPasswordChar = true;
            this.pTextBoxOld.Value = "";
            // 
            // btnSaveKey
            // 
            this.btnSaveKey.Location = new Point(17, 222);
            this.btnSaveKey.Name = "btnSaveKey";
            this.btnSaveKey.Size = new Size(130, 27);
            this.btnSaveKey.TabIndex = 3;
            this.btnSaveKey.Text = "Save";
            this.btnSaveKey.UseVisualStyleBackColor = true;
            this.btnSaveKey.Click += new EventHandler(this.EmailNext);
            // 
            // pLabelOld
            // 
            this.pLabelOld.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pLabelOld.Int1 = 0;
            this.pLabelOld.Location = new Point(17, 29);
            this.pLabelOld.Name = "pLabelOld";
            this.pLabelOld.pText1 = "";
            this.pLabelOld.pText2 = "";
            this.pLabelOld.pText3 = "";
            this.pLabelOld.Size = new Size(298, 15);
            this.pLabelOld.TabIndex = 0;
            this.pLabelOld.Text = "Old key";
            this.pLabelOld.UseCompatibleTextRendering = true;
            // 
            // pLabelNew1
            // 
            this.pLabelNew1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pLabelNew1.Int1 = 0;
            this.pLabelNew1.Location = new Point(17, 92);
            this.pLabelNew1.Name = "pLabelNew1";
            this.pLabelNew1.pText1 = "";
            this.pLabelNew1.pText2 = "";
            this.pLabelNew1.pText3 = "";
            this.pLabelNew1.Size = new Size(298, 15);
            this.pLabelNew1.TabIndex = 0;
            this.pLabelNew1.Text = "New key";
            this.pLabelNew1.UseCompatibleTextRendering = true;
            // 
            // pLabelOK
            // 
            this.pLabelOK.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pLabelOK.ForeColor = Color.DarkGreen;
            this.pLabelOK.Int1 = 0;
            this.pLabelOK.Location = new Point(17, 252);
            this.pLabelOK.Name = "pLabelOK";
            this.pLabelOK.pText1 = "";
            this.pLabelOK.pText2 = "";
            this.pLabelOK.pText3 = "";
            this.pLabelOK.Size = new Size(298, 15);
            this.pLabelOK.TabIndex = 0;
            this.pLabelOK.Text = "The key has been saved.";
            this.pLabelOK.UseCompatibleTextRendering = true;
            this.pLabelOK.Visible = false;
            // 
            // pLabelNew2
            // 
            this.pLabelNew2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pLabelNew2.Int1 = 0;
            this.pLabelNew2.Location = new Point(17, 155);
            this.pLabelNew2.Name = "pLabelNew2";
            this.pLabelNew2.pText1 = "";
            this.pLabelNew2.pText2 = "";
            this.pLabelNew2.pText3 = "";
            this.pLabelNew2.Size = new Size(298, 15);
            this.pLabelNew2.TabIndex = 0;
            this.pLabelNew2.Text = "New key again";
            this.pLabelNew2.UseCompatibleTextRendering = true;
            // 
            // tabPageVersions
            // 
            this.tabPageVersions.Controls.Add(this.pPanelVersions);
            this.tabPageVersions.Controls.Add(this.toolStrip1_Ecommerce);
            this.tabPageVersions.Controls.Add(this.menuStripVersions);
            this.tabPageVersions.Location = new Point(4, 25);
            this.tabPageVersions.Name = "tabPageVersions";
            this.tabPageVersions.Padding = new Padding(3);
            this.tabPageVersions.Size = new Size(975, 642);
            this.tabPageVersions.TabIndex = 4;
            this.tabPageVersions.Text = "Version list";
            this.tabPageVersions.UseVisualStyleBackColor = true;
            // 
            // pPanelVersions
            // 
            this.pPanelVersions.Controls.Add(this.gridHeaders);
            this.pPanelVersions.Controls.Add(this.pPanelSpacer);
            this.pPanelVersions.Controls.Add(this.pCollapsePanelFilter);
            this.pPanelVersions.Dock = DockStyle.Fill;
            this.pPanelVersions.GradientEndColor = Color.FromArgb(176, 201, 255);
            this.pPanelVersions.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.pPanelVersions.Location = new Point(3, 34);
            this.pPanelVersions.Name = "pPanelVersions";
            this.pPanelVersions.Padding = new Padding(5);
            this.pPanelVersions.Size = new Size(969, 605);
            this.pPanelVersions.TabIndex = 19;
            // 
            // gridHeaders
            // 
            this.gridHeaders.AllowUserToAddRows = false;
            this.gridHeaders.AllowUserToDeleteRows = false;
            this.gridHeaders.BackgroundColor = Color.Silver;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.gridHeaders.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gridHeaders.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Window;
            dataGridViewCellStyle4.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle4.ForeColor = Color.DimGray;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.False;
            this.gridHeaders.DefaultCellStyle = dataGridViewCellStyle4;
            this.gridHeaders.DisplayBlobRectangle = true;
            this.gridHeaders.Dock = DockStyle.Fill;
            this.gridHeaders.GridSettings = this.grs;
            this.gridHeaders.HiddenFields = ((StringCollection)(resources.GetObject("gridHeaders.HiddenFields")));
            this.gridHeaders.HideFieldsSetAsHidden = true;
            this.gridHeaders.Language = null;
            this.gridHeaders.Location = new Point(5, 89);
            this.gridHeaders.MenuImageList = null;
            this.gridHeaders.MultiSelect = false;
            this.gridHeaders.Name = "gridHeaders";
            this.gridHeaders.NoOrderFields = null;
            this.gridHeaders.OrderingColumnDiffColor = true;
            this.gridHeaders.ReadOnly = true;
            this.gridHeaders.RowTemplate.Height = 17;
            this.gridHeaders.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridHeaders.ShowChecks = false;
            this.gridHeaders.ShowColProp = true;
            this.gridHeaders.ShowExport = true;
            this.gridHeaders.ShowZeros = true;
            this.gridHeaders.Size = new Size(959, 511);
            this.gridHeaders.StandardTab = true;
            this.gridHeaders.TabIndex = 6;
            this.gridHeaders.WrapTitle = false;
            this.gridHeaders.CellDoubleClick += new DataGridViewCellEventHandler(this.Border_Edit);
            // 
            // pPanelSpacer
            // 
            this.pPanelSpacer.Dock = DockStyle.Top;
            this.pPanelSpacer.GradientEndColor = Color.FromArgb(176, 201, 255);
            this.pPanelSpacer.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.pPanelSpacer.Location = new Point(5, 84);
            this.pPanelSpacer.Name = "pPanelSpacer";
            this.pPanelSpacer.Size = new Size(959, 5);
            this.pPanelSpacer.TabIndex = 5;
            // 
            // pCollapsePanelFilter
            // 
            this.pCollapsePanelFilter.ColorArrow = Color.FromArgb(0, 128, 192);
            this.pCollapsePanelFilter.ColorInnerLine = Color.FromArgb(238, 243, 250);
            this.pCollapsePanelFilter.ColorOuterLine = Color.FromArgb(196, 209, 222);
            this.pCollapsePanelFilter.Controls.Add(this.pLabelFilter);
            this.pCollapsePanelFilter.Controls.Add(this.pLabelFilterType);
            this.pCollapsePanelFilter.Controls.Add(this.txtFilter);
            this.pCollapsePanelFilter.Controls.Add(this.cmbFilterType);
            this.pCollapsePanelFilter.Controls.Add(this.btnClearFilter);
            this.pCollapsePanelFilter.Controls.Add(this.btnApplyFilter);
            this.pCollapsePanelFilter.Dock = DockStyle.Top;
            this.pCollapsePanelFilter.FullHeight = 79;
            this.pCollapsePanelFilter.FullWidth = 200;
            this.pCollapsePanelFilter.Int1 = 0;
            this.pCollapsePanelFilter.Int2 = 0;
            this.pCollapsePanelFilter.Int3 = 0;
            this.pCollapsePanelFilter.Int4 = 0;
            this.pCollapsePanelFilter.Location = new Point(5, 5);
            this.pCollapsePanelFilter.MainGradientEndColor = Color.FromArgb(191, 219, 255);
            this.pCollapsePanelFilter.MainGradientStartColor = Color.FromArgb(225, 238, 255);
            this.pCollapsePanelFilter.Name = "pCollapsePanelFilter";
            this.pCollapsePanelFilter.SepparatorLineColor = Color.FromArgb(196, 209, 222);
            this.pCollapsePanelFilter.Size = new Size(959, 79);
            this.pCollapsePanelFilter.Str1 = null;
            this.pCollapsePanelFilter.Str2 = null;
            this.pCollapsePanelFilter.Str3 = null;
            this.pCollapsePanelFilter.Str4 = null;
            this.pCollapsePanelFilter.TabIndex = 2;
            this.pCollapsePanelFilter.Title = "Filter";
            this.pCollapsePanelFilter.TitleAntiAlias = false;
            this.pCollapsePanelFilter.TitleFont = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.pCollapsePanelFilter.TitleFontColor = Color.FromArgb(93, 65, 160);
            this.pCollapsePanelFilter.TitleGradientEndColor = Color.FromArgb(176, 210, 255);
            this.pCollapsePanelFilter.TitleGradientStartColor = Color.FromArgb(210, 230, 255);
            // 
            // pLabelFilter
            // 
            this.pLabelFilter.Int1 = 0;
            this.pLabelFilter.Location = new Point(7, 29);
            this.pLabelFilter.Name = "pLabelFilter";
            this.pLabelFilter.pText1 = "";
            this.pLabelFilter.pText2 = "";
            this.pLabelFilter.pText3 = "";
            this.pLabelFilter.Size = new Size(223, 17);
            this.pLabelFilter.TabIndex = 9;
            this.pLabelFilter.Text = "Search";
            this.pLabelFilter.UseCompatibleTextRendering = true;
            // 
            // pLabelFilterType
            // 
            this.pLabelFilterType.Int1 = 0;
            this.pLabelFilterType.Location = new Point(449, 29);
            this.pLabelFilterType.Name = "pLabelFilterType";
            this.pLabelFilterType.pText1 = "";
            this.pLabelFilterType.pText2 = "";
            this.pLabelFilterType.pText3 = "";
            this.pLabelFilterType.Size = new Size(223, 17);
            this.pLabelFilterType.TabIndex = 8;
            this.pLabelFilterType.Text = "Filter type";
            this.pLabelFilterType.UseCompatibleTextRendering = true;
            this.pLabelFilterType.Visible = false;
            // 
            // txtFilter
            // 
            this.txtFilter.BackColor = Color.White;
            this.txtFilter.DefaultValue = double.NaN;
            this.txtFilter.Font = new Font("Tahoma", 9F);
            this.txtFilter.Location = new Point(7, 46);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.pColor = Color.White;
            this.txtFilter.pFont = new Font("Tahoma", 9F);
            this.txtFilter.pNegativeColor = Color.MistyRose;
            this.txtFilter.pNegativeFont = new Font("Tahoma", 9F);
            this.txtFilter.pReadOnlyColor = Color.FromArgb(236, 233, 216);
            this.txtFilter.pReadOnlyFont = new Font("Tahoma", 9F);
            this.txtFilter.pText1 = "";
            this.txtFilter.pText2 = "";
            this.txtFilter.pText3 = "";
            this.txtFilter.pType = TEditType.etText;
            this.txtFilter.Size = new Size(440, 22);
            this.txtFilter.TabIndex = 7;
            this.txtFilter.Value = "";
            this.txtFilter.TextChanged += new EventHandler(this.Functions_ApplyFilter);
            // 
            // cmbFilterType
            // 
            this.cmbFilterType.AutoCompleteMode = AutoCompleteMode.Append;
            this.cmbFilterType.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbFilterType.DrawMode = DrawMode.OwnerDrawVariable;
            this.cmbFilterType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbFilterType.FormattingEnabled = true;
            this.cmbFilterType.Location = new Point(449, 46);
            this.cmbFilterType.Name = "cmbFilterType";
            this.cmbFilterType.SearchValueResetInterval = 2000D;
            this.cmbFilterType.Size = new Size(209, 22);
            this.cmbFilterType.TabIndex = 6;
            this.cmbFilterType.TranslateIt = true;
            this.cmbFilterType.Visible = false;
            // 
            // btnClearFilter
            // 
            this.btnClearFilter.Image = Properties.Resources.funnel_delete;
            this.btnClearFilter.ImageAlign = ContentAlignment.BottomLeft;
            this.btnClearFilter.Location = new Point(660, 43);
            this.btnClearFilter.Name = "btnClearFilter";
            this.btnClearFilter.Size = new Size(142, 25);
            this.btnClearFilter.TabIndex = 5;
            this.btnClearFilter.Text = "Clear filter";
            this.btnClearFilter.TextAlign = ContentAlignment.BottomLeft;
            this.btnClearFilter.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnClearFilter.UseVisualStyleBackColor = true;
            this.btnClearFilter.Visible = false;
            // 
            // btnApplyFilter
            // 
            this.btnApplyFilter.Image = Properties.Resources.funnel_preferences;
            this.btnApplyFilter.ImageAlign = ContentAlignment.BottomLeft;
            this.btnApplyFilter.Location = new Point(512, 43);
            this.btnApplyFilter.Name = "btnApplyFilter";
            this.btnApplyFilter.Size = new Size(142, 25);
            this.btnApplyFilter.TabIndex = 4;
            this.btnApplyFilter.Text = "Apply filter";
            this.btnApplyFilter.TextAlign = ContentAlignment.BottomLeft;
            this.btnApplyFilter.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnApplyFilter.UseVisualStyleBackColor = true;
            this.btnApplyFilter.Visible = false;
            // 
            // toolStrip1_Ecommerce
            // 
            this.toolStrip1_Ecommerce.GradientBegin = Color.Gainsboro;
            this.toolStrip1_Ecommerce.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.toolStrip1_Ecommerce.GradientEnd = Color.WhiteSmoke;
            this.toolStrip1_Ecommerce.GripMargin = new Padding(0);
            this.toolStrip1_Ecommerce.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1_Ecommerce.Items.AddRange(new ToolStripItem[] {
            this.btnEdit,
            this.toolStripSeparator1,
            this.btnRefresh});
            this.toolStrip1_Ecommerce.Location = new Point(3, 3);
            this.toolStrip1_Ecommerce.Name = "toolStrip1_Ecommerce";
            this.toolStrip1_Ecommerce.Padding = new Padding(2, 4, 2, 4);
            this.toolStrip1_Ecommerce.RenderMode = ToolStripRenderMode.Professional;
            this.toolStrip1_Ecommerce.Size = new Size(969, 31);
            this.toolStrip1_Ecommerce.TabIndex = 17;
            this.toolStrip1_Ecommerce.Text = "toolStrip1_Ecommerce";
            // 
            // btnEdit
            // 
            this.btnEdit.Image = ((Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageTransparentColor = Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Padding = new Padding(20, 0, 0, 0);
            this.btnEdit.Size = new Size(67, 20);
            this.btnEdit.Text = "Edit";
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 23);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = Properties.Resources.Refresh;
            this.btnRefresh.ImageTransparentColor = Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Padding = new Padding(20, 0, 0, 0);
            this.btnRefresh.Size = new Size(86, 20);
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new EventHandler(this.btnDelete_Click);
            // 
            // menuStripVersions
            // 
            this.menuStripVersions.AllowMerge = false;
            this.menuStripVersions.Items.AddRange(new ToolStripItem[] {
            this.menuNew,
            this.menuDelete,
            this.menuSearch});
            this.menuStripVersions.Location = new Point(3, 3);
            this.menuStripVersions.Name = "menuStripVersions";
            this.menuStripVersions.Size = new Size(727, 24);
            this.menuStripVersions.TabIndex = 18;
            this.menuStripVersions.Text = "menuStripVersions";
            this.menuStripVersions.Visible = false;
            // 
            // menuNew
            // 
            this.menuNew.Name = "menuNew";
            this.menuNew.ShortcutKeys = Keys.F7;
            this.menuNew.Size = new Size(79, 20);
            this.menuNew.Text = "New";
            // 
            // menuDelete
            // 
            this.menuDelete.Name = "menuDelete";
            this.menuDelete.ShortcutKeys = Keys.F8;
            this.menuDelete.Size = new Size(75, 20);
            this.menuDelete.Text = "Delete";
            // 
            // menuSearch
            // 
            this.menuSearch.Name = "menuSearch";
            this.menuSearch.ShortcutKeyDisplayString = "F3";
            this.menuSearch.ShortcutKeys = Keys.F3;
            this.menuSearch.Size = new Size(88, 20);
            this.menuSearch.Text = "Search";
            // 
            // tabPageContexts
            // 
            this.tabPageContexts.Controls.Add(this.gridContext);
            this.tabPageContexts.Location = new Point(4, 25);
            this.tabPageContexts.Name = "tabPageContexts";
            this.tabPageContexts.Padding = new Padding(3);
            this.tabPageContexts.Size = new Size(975, 642);
            this.tabPageContexts.TabIndex = 6;
            this.tabPageContexts.Text = "Context list";
            this.tabPageContexts.UseVisualStyleBackColor = true;
            // 
            // gridContext
            // 
            this.gridContext.AllowUserToAddRows = false;
            this.gridContext.AllowUserToDeleteRows = false;
            this.gridContext.BackgroundColor = Color.Silver;
            this.gridContext.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = SystemColors.Control;
            dataGridViewCellStyle5.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
            this.gridContext.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.gridContext.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridContext.Columns.AddRange(new DataGridViewColumn[] {
            this.colRemark,
            this.colColor,
            this.colContextId,
            this.colOrderable,
            this.colProduced});
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = SystemColors.Window;
            dataGridViewCellStyle6.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle6.ForeColor = Color.DimGray;
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.False;
            this.gridContext.DefaultCellStyle = dataGridViewCellStyle6;
            this.gridContext.Dock = DockStyle.Fill;
            this.gridContext.GridSettings = this.grsWhite;
            this.gridContext.HiddenFields = ((StringCollection)(resources.GetObject("gridContext.HiddenFields")));
            this.gridContext.Language = null;
            this.gridContext.Location = new Point(3, 3);
            this.gridContext.MenuImageList = null;
            this.gridContext.MultiSelect = false;
            this.gridContext.Name = "gridContext";
            this.gridContext.NoOrderFields = "";
            this.gridContext.OrderingColumnDiffColor = false;
            this.gridContext.ReadOnly = true;
            this.gridContext.RowHeadersWidth = 25;
            this.gridContext.RowTemplate.Height = 17;
            this.gridContext.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridContext.ShowChecks = false;
            this.gridContext.ShowColProp = false;
            this.gridContext.Size = new Size(969, 636);
            this.gridContext.StandardTab = true;
            this.gridContext.TabIndex = 10;
            this.gridContext.WrapTitle = false;
            this.gridContext.CellClick += new DataGridViewCellEventHandler(this.cmdSwitchesLock_Click_DataStructure);
            // 
            // colRemark
            // 
            this.colRemark.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colRemark.DataPropertyName = "Remark";
            this.colRemark.HeaderText = "Remark";
            this.colRemark.Name = "Remark";
            this.colRemark.ReadOnly = true;
            this.colRemark.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colColor
            // 
            this.colColor.DataPropertyName = "Color";
            this.colColor.HeaderText = "Color";
            this.colColor.Name = "Color";
            this.colColor.ReadOnly = true;
            // 
            // colContextId
            // 
            this.colContextId.DataPropertyName = "szin_id";
            this.colContextId.HeaderText = "szin_id";
            this.colContextId.MinimumWidth = 2;
            this.colContextId.Name = "szin_id";
            this.colContextId.ReadOnly = true;
            this.colContextId.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colContextId.Visible = false;
            // 
            // colOrderable
            // 
            this.colOrderable.DataPropertyName = "Orderable";
            this.colOrderable.FalseValue = "0";
            this.colOrderable.HeaderText = "Orderable";
            this.colOrderable.Name = "Orderable";
            this.colOrderable.ReadOnly = true;
            this.colOrderable.Resizable = DataGridViewTriState.True;
            this.colOrderable.TrueValue = "1";
            // 
            // colProduced
            // 
            this.colProduced.DataPropertyName = "Produced";
            this.colProduced.FalseValue = "0";
            this.colProduced.HeaderText = "Produced";
            this.colProduced.Name = "Produced";
            this.colProduced.ReadOnly = true;
            this.colProduced.TrueValue = "1";
            // 
            // tabPageSettings
            // 
            this.tabPageSettings.Controls.Add(this.gridSettings);
            this.tabPageSettings.Controls.Add(this.toolStripSettings);
            this.tabPageSettings.Location = new Point(4, 25);
            this.tabPageSettings.Name = "tabPageSettings";
            this.tabPageSettings.Padding = new Padding(3);
            this.tabPageSettings.Size = new Size(975, 642);
            this.tabPageSettings.TabIndex = 7;
            this.tabPageSettings.Text = "Settings";
            this.tabPageSettings.UseVisualStyleBackColor = true;
            // 
            // gridSettings
            // 
            this.gridSettings.AllowUserToAddRows = false;
            this.gridSettings.AllowUserToDeleteRows = false;
            this.gridSettings.BackgroundColor = Color.Silver;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = SystemColors.Control;
            dataGridViewCellStyle7.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.False;
            this.gridSettings.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.gridSettings.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = SystemColors.Window;
            dataGridViewCellStyle8.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle8.ForeColor = Color.DimGray;
            dataGridViewCellStyle8.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.False;
            this.gridSettings.DefaultCellStyle = dataGridViewCellStyle8;
            this.gridSettings.DisplayBlobRectangle = true;
            this.gridSettings.Dock = DockStyle.Fill;
            this.gridSettings.GridSettings = this.grs;
            this.gridSettings.HiddenFields = ((StringCollection)(resources.GetObject("gridSettings.HiddenFields")));
            this.gridSettings.HideFieldsSetAsHidden = true;
            this.gridSettings.Language = null;
            this.gridSettings.Location = new Point(3, 34);
            this.gridSettings.MenuImageList = null;
            this.gridSettings.MultiSelect = false;
            this.gridSettings.Name = "gridSettings";
            this.gridSettings.NoOrderFields = null;
            this.gridSettings.OrderingColumnDiffColor = true;
            this.gridSettings.ReadOnly = true;
            this.gridSettings.RowTemplate.Height = 17;
            this.gridSettings.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridSettings.ShowChecks = false;
            this.gridSettings.ShowColProp = true;
            this.gridSettings.ShowExport = true;
            this.gridSettings.ShowZeros = true;
            this.gridSettings.Size = new Size(969, 605);
            this.gridSettings.StandardTab = true;
            this.gridSettings.TabIndex = 19;
            this.gridSettings.WrapTitle = false;
            // 
            // toolStripSettings
            // 
            this.toolStripSettings.GradientBegin = Color.Gainsboro;
            this.toolStripSettings.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.toolStripSettings.GradientEnd = Color.WhiteSmoke;
            this.toolStripSettings.GripMargin = new Padding(0);
            this.toolStripSettings.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStripSettings.Items.AddRange(new ToolStripItem[] {
            this.btnNew_Settings,
            this.btnEdit_Settings});
            this.toolStripSettings.Location = new Point(3, 3);
            this.toolStripSettings.Name = "toolStripSettings";
            this.toolStripSettings.Padding = new Padding(2, 4, 2, 4);
            this.toolStripSettings.RenderMode = ToolStripRenderMode.Professional;
            this.toolStripSettings.Size = new Size(969, 31);
            this.toolStripSettings.TabIndex = 18;
            this.toolStripSettings.Text = "toolStripSettings";
            // 
            // btnNew_Settings
            // 
            this.btnNew_Settings.Image = Properties.Resources.document_add;
            this.btnNew_Settings.ImageTransparentColor = Color.Magenta;
            this.btnNew_Settings.Name = "btnNew_Settings";
            this.btnNew_Settings.Padding = new Padding(20, 0, 0, 0);
            this.btnNew_Settings.Size = new Size(71, 20);
            this.btnNew_Settings.Text = "New";
            this.btnNew_Settings.Click += new EventHandler(this.btnEdit_Click_Settings);
            // 
            // btnEdit_Settings
            // 
            this.btnEdit_Settings.Image = ((Image)(resources.GetObject("btnEdit_Settings.Image")));
            this.btnEdit_Settings.ImageTransparentColor = Color.Magenta;
            this.btnEdit_Settings.Name = "btnEdit_Settings";
            this.btnEdit_Settings.Padding = new Padding(20, 0, 0, 0);
            this.btnEdit_Settings.Size = new Size(67, 20);
            this.btnEdit_Settings.Text = "Edit";
            this.btnEdit_Settings.Click += new EventHandler(this.btnEdit_Click_Settings);
            // 
            // tabPageHistory
            // 
            this.tabPageHistory.Controls.Add(this.gridHistory);
            this.tabPageHistory.Controls.Add(this.toolStrip1_Header);
            this.tabPageHistory.Location = new Point(4, 25);
            this.tabPageHistory.Name = "tabPageHistory";
            this.tabPageHistory.Size = new Size(975, 642);
            this.tabPageHistory.TabIndex = 8;
            this.tabPageHistory.Text = "History";
            this.tabPageHistory.UseVisualStyleBackColor = true;
            // 
            // gridHistory
            // 
            this.gridHistory.AllowUserToAddRows = false;
            this.gridHistory.AllowUserToDeleteRows = false;
            this.gridHistory.BackgroundColor = Color.Silver;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = SystemColors.Control;
            dataGridViewCellStyle9.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.False;
            this.gridHistory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.gridHistory.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = SystemColors.Window;
            dataGridViewCellStyle10.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle10.ForeColor = Color.DimGray;
            dataGridViewCellStyle10.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.False;
            this.gridHistory.DefaultCellStyle = dataGridViewCellStyle10;
            this.gridHistory.DisplayBlobRectangle = true;
            this.gridHistory.Dock = DockStyle.Fill;
            this.gridHistory.GridSettings = this.grs;
            this.gridHistory.HiddenFields = ((StringCollection)(resources.GetObject("gridHistory.HiddenFields")));
            this.gridHistory.HideFieldsSetAsHidden = true;
            this.gridHistory.Language = null;
            this.gridHistory.Location = new Point(0, 31);
            this.gridHistory.MenuImageList = null;
            this.gridHistory.Name = "gridHistory";
            this.gridHistory.NoOrderFields = null;
            this.gridHistory.OrderingColumnDiffColor = true;
            this.gridHistory.ReadOnly = true;
            this.gridHistory.RowTemplate.Height = 17;
            this.gridHistory.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridHistory.ShowChecks = false;
            this.gridHistory.ShowColProp = true;
            this.gridHistory.ShowExport = true;
            this.gridHistory.ShowZeros = true;
            this.gridHistory.Size = new Size(975, 611);
            this.gridHistory.StandardTab = true;
            this.gridHistory.TabIndex = 21;
            this.gridHistory.WrapTitle = false;
            // 
            // toolStrip1_Header
            // 
            this.toolStrip1_Header.GradientBegin = Color.Gainsboro;
            this.toolStrip1_Header.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.toolStrip1_Header.GradientEnd = Color.WhiteSmoke;
            this.toolStrip1_Header.GripMargin = new Padding(0);
            this.toolStrip1_Header.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1_Header.Items.AddRange(new ToolStripItem[] {
            this.btnRefreshHistory,
            this.btnHistory});
            this.toolStrip1_Header.Location = new Point(0, 0);
            this.toolStrip1_Header.Name = "toolStrip1_Header";
            this.toolStrip1_Header.Padding = new Padding(2, 4, 2, 4);
            this.toolStrip1_Header.RenderMode = ToolStripRenderMode.Professional;
            this.toolStrip1_Header.Size = new Size(975, 31);
            this.toolStrip1_Header.TabIndex = 20;
            this.toolStrip1_Header.Text = "toolStrip1";
            // 
            // btnRefreshHistory
            // 
            this.btnRefreshHistory.Image = Properties.Resources.Refresh;
            this.btnRefreshHistory.ImageTransparentColor = Color.Magenta;
            this.btnRefreshHistory.Name = "btnRefreshHistory";
            this.btnRefreshHistory.Padding = new Padding(20, 0, 0, 0);
            this.btnRefreshHistory.Size = new Size(86, 20);
            this.btnRefreshHistory.Text = "Refresh";
            this.btnRefreshHistory.Click += new EventHandler(this.btnDelete_Click_History);
            // 
            // btnHistory
            // 
            this.btnHistory.Image = Properties.Resources.History;
            this.btnHistory.ImageTransparentColor = Color.Magenta;
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.Padding = new Padding(20, 0, 0, 0);
            this.btnHistory.Size = new Size(176, 20);
            this.btnHistory.Text = "Recalculate history";
            this.btnHistory.Click += new EventHandler(this.btnHistory_Click);
            // 
            // menuStripMain
            // 
            this.menuStripMain.Items.AddRange(new ToolStripItem[] {
            this.menuRunQueryMain});
            this.menuStripMain.Location = new Point(200, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new Size(983, 24);
            this.menuStripMain.TabIndex = 10;
            this.menuStripMain.Text = "menuStripMain";
            this.menuStripMain.Visible = false;
            // 
            // menuRunQueryMain
            // 
            this.menuRunQueryMain.Name = "menuRunQueryMain";
            this.menuRunQueryMain.ShortcutKeyDisplayString = "F5";
            this.menuRunQueryMain.ShortcutKeys = Keys.F5;
            this.menuRunQueryMain.Size = new Size(63, 20);
            this.menuRunQueryMain.Text = "Run";
            this.menuRunQueryMain.Visible = false;
            this.menuRunQueryMain.Click += new EventHandler(this.Functions_OpenMenu);
            // 
            // frmAdminSupport
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1183, 671);
            this.Controls.Add(this.menuStripMain);
            this.Controls.Add(this.tabControlResult);
            this.Controls.Add(this.pPanel1_Nav);
            this.Name = "frmAdminSupport";
            this.Text = "Support administration";
            this.Load += new EventHandler(this.frmAdminSupport_Load);
            this.pPanel1_Nav.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBoxNav)).EndInit();
            this.tabControlResult.ResumeLayout(false);
            this.tabPageQuery.ResumeLayout(false);
            this.tabPageQuery.PerformLayout();
            this.pPanelResult.ResumeLayout(false);
            ((ISupportInitialize)(this.gridDetails)).EndInit();
            this.pPanelQueryTop.ResumeLayout(false);
            this.pPanelQuery.ResumeLayout(false);
            this.pPanelEditor.ResumeLayout(false);
            this.menuStripQuery.ResumeLayout(false);
            this.menuStripQuery.PerformLayout();
            this.tabPageSupportKey.ResumeLayout(false);
            this.groupBoxSupportKey.ResumeLayout(false);
            this.groupBoxSupportKey.PerformLayout();
            this.tabPageVersions.ResumeLayout(false);
            this.tabPageVersions.PerformLayout();
            this.pPanelVersions.ResumeLayout(false);
            ((ISupportInitialize)(this.gridHeaders)).EndInit();
            this.pCollapsePanelFilter.ResumeLayout(false);
            this.pCollapsePanelFilter.PerformLayout();
            this.toolStrip1_Ecommerce.ResumeLayout(false);
            this.toolStrip1_Ecommerce.PerformLayout();
            this.menuStripVersions.ResumeLayout(false);
            this.menuStripVersions.PerformLayout();
            this.tabPageContexts.ResumeLayout(false);
            ((ISupportInitialize)(this.gridContext)).EndInit();
            this.tabPageSettings.ResumeLayout(false);
            this.tabPageSettings.PerformLayout();
            ((ISupportInitialize)(this.gridSettings)).EndInit();
            this.toolStripSettings.ResumeLayout(false);
            this.toolStripSettings.PerformLayout();
            this.tabPageHistory.ResumeLayout(false);
            this.tabPageHistory.PerformLayout();
            ((ISupportInitialize)(this.gridHistory)).EndInit();
            this.toolStrip1_Header.ResumeLayout(false);
            this.toolStrip1_Header.PerformLayout();
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private pPanel pPanel1_Nav;
        private pLabel pLabelEmail;
        private pLabel pLabelName;
        private pPictureBox pictureBoxNav;
        /// <summary>
        /// The pages are added in index order: query, support key, versions, contexts, settings,
        /// history. The label Tag values depend on this order.
        /// </summary>
        private pTabControl tabControlResult;
        private TabPage tabPageQuery;
        private pPanel pPanelResult;
        private pDBGridViewSpecial_Ima2 gridDetails;
        private pCollapseSplitter splitterQuery;
        private pPanel pPanelQueryTop;
        private pPanel pPanelQuery;
        private pPanel pPanelEditor;
        /// <summary>
        /// Its Text is run as an SQL statement by Functions_Open, and its keywords are set in
        /// SetupColorSettingsGrid.
        /// </summary>
        private SyntaxHighlighter.SyntaxRichTextBox rTextBox1_Editor;
        private pToolButton btnRunQuery;
        private pMenuStrip menuStripQuery;
        private ToolStripMenuItem menuRunQuery;
        private TabPage tabPageSupportKey;
        private pGroupBox groupBoxSupportKey;
        /// <summary>
        /// The confirmation field, which must equal pTextBoxNew1 before EmailNext saves anything.
        /// </summary>
        private pTextBox pTextBoxNew2;
        private pTextBox pTextBoxNew1;
        private pTextBox pTextBoxOld;
        private pButton btnSaveKey;
        private pLabel pLabelOld;
        private pLabel pLabelNew1;
        private pLabel pLabelOK;
        private pLabel pLabelNew2;
        private TabPage tabPageVersions;
        private pPanel pPanelVersions;
        private pDBGridViewSpecial_Ima2 gridHeaders;
        private pPanel pPanelSpacer;
        private pCollapsePanel pCollapsePanelFilter;
        private pLabel pLabelFilter;
        private pLabel pLabelFilterType;
        private pTextBox txtFilter;
        private pComboBox cmbFilterType;
        private pButton btnClearFilter;
        private pButton btnApplyFilter;
        private pToolStrip toolStrip1_Ecommerce;
        private ToolStripButton btnEdit;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnRefresh;
        private pMenuStrip menuStripVersions;
        private ToolStripMenuItem menuNew;
        private ToolStripMenuItem menuDelete;
        private ToolStripMenuItem menuSearch;
        private pMenuStrip menuStripMain;
        private ToolStripMenuItem menuRunQueryMain;
        /// <summary>
        /// Its Tag "0" selects the SQL query page.
        /// </summary>
        private pLabel pLabelSMTPServer;
        /// <summary>
        /// Its Tag "3" selects the context list page.
        /// </summary>
        private pLabel pLabelEmailAccount;
        private TabPage tabPageContexts;
        /// <summary>
        /// The only grid of type pDBGridViewSpecial. Its columns are defined in the designer and
        /// bound by DataPropertyName.
        /// </summary>
        private pDBGridViewSpecial gridContext;
        private DataGridViewTextBoxColumn colRemark;
        private DataGridViewTextBoxColumn colColor;
        private DataGridViewTextBoxColumn colContextId;
        private DataGridViewCheckBoxColumn colOrderable;
        private DataGridViewCheckBoxColumn colProduced;
        /// <summary>
        /// Its Tag "4" selects the settings page.
        /// </summary>
        private pLabel pLabelSignatura;
        private TabPage tabPageSettings;
        private pDBGridViewSpecial_Ima2 gridSettings;
        private pToolStrip toolStripSettings;
        private ToolStripButton btnEdit_Settings;
        private ToolStripButton btnNew_Settings;
        private pLabel pLabelHistory;
        private TabPage tabPageHistory;
        private pDBGridViewSpecial_Ima2 gridHistory;
        private pToolStrip toolStrip1_Header;
        private ToolStripButton btnHistory;
        private ToolStripButton btnRefreshHistory;

        #endregion
    }
}
