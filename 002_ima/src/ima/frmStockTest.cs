/*
 * Manages a window with two read-only grids: tests on the left and the components of the selected
 * test on the right. FillData loads the test list, and each selection change calls
 * FillGridCatalogs to load that test's components and keep them in dsPrint for printing. The
 * toolbar buttons lead to the edit dialog, delete, component generation from stock, test copy and
 * the report. Multi-step database writes run inside a DBUtils transaction and are rolled back on
 * an exception. The Edit, Delete, Create instructions and Copy test buttons are enabled only while
 * the selected row has a nonzero ID.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FastReport;
using FastReport.Data;

using Utils;
using pCommon;
using Repository;
using DatabaseUtils;

namespace ima
{
    /// <summary>
    /// Okno pro testy
    /// </summary>
    public partial class frmStockTest : frmChildBase
    {

        #region Private variables

        /// <summary>
        /// Holds the components data set from the last successful FillGridCatalogs call;
        /// pTSBPrint_Click registers it with the report, so it reflects whichever test was last
        /// selected.
        /// </summary>
        private DataSet dsPrint;

        #endregion

        #region Constructor

        /// <summary>
        /// Konstruktor
        /// </summary>
        public frmStockTest()
        {
            // The language is assigned after InitializeComponent because the designer code sets
            // Language on both grids to null.
            InitializeComponent();

            dbgvMain.Language = pLanguageClass.lngMain;
            dbgvComponents.Language = pLanguageClass.lngMain;

            // Translates the toolbar button captions at construction time.
            pLanguageClass.lngMain.TranslateOneToolStrip(pTSMenu);
        }

        #endregion

        #region Public control functions

        /// <summary>
        /// Naplni grid daty
        /// </summary>
        /// <param name="acurrid">---</param>
        private void FillData(int acurrid)
        {
            // The ActualFilter clause is the default; checking "Show all tests" (pCBIsActual)
            // replaces it with an empty string, so no filter is inserted into the grid query.
            string sqlwhere = TableSQL.ActualFilter;
            if (pCBIsActual.Checked)
                sqlwhere = "";
            // The where clause is inserted into the full grid query with string.Format, so
            // GetFullGridTestSQL must contain a {0} placeholder.
            Definitions.TDataSetStruct tds = DBUtils.GetDataSet(string.Format(TableSQL.GetFullGridTestSQL, sqlwhere));

            if (tds.BasePackage.Result == (int)GE.DB.Success)
            {
                // Saved grid properties for this form are loaded before Setup, so the stored
                // column layout is applied to the new data.
                GridFunctions.GetGridProperties(dbgvMain, this.Name);
                dbgvMain.Setup(tds.dataSet, TableName.Test, GV.gv.UserData.HeadersMultiline);

                // Passing -1 leaves the grid position wherever Setup puts it; any other value
                // moves the selection to the test with that ID.
                if (acurrid != -1)
                    dbgvMain.Locate(TableName.Test, acurrid);
            }
            else
                FileUtils.WriteInLogIMA("Funkce FillData, TestTable: " + tds.BasePackage.LogMessage);

            // Add depends only on the insert right, while the other four buttons also depend on
            // the selected row.
            pTSBAdd.Enabled = GV.gv.pageRight.canInsert;

            // Same rule as pDBGridView_SelectionChanged: a row whose ID is 0 disables Edit,
            // Delete, Create instructions and Copy test; no selection disables them all.
            if (dbgvMain.SelectedRows.Count > 0)
                pTSBEdit.Enabled = pTSBDelete.Enabled = pTSBInstructions.Enabled = pTSBCopyTest.Enabled = FinFunc.GetObjValInt(dbgvMain.SelectedRows[0].Cells["ID"].Value) != 0;
            else
                pTSBEdit.Enabled = pTSBDelete.Enabled = pTSBInstructions.Enabled = pTSBCopyTest.Enabled = false;

            dbgvMain.Focus();
        }

        /// <summary>
        /// Nacteni dat pri otevreni okna
        /// </summary>
        /// <param name="sender">---</param>
        /// <param name="e">---</param>
        private void frmTestTable_Load(object sender, EventArgs e)
        {
            // -1 means no row to reposition to after the first load.
            FillData(-1);
        }

        /// <summary>
        /// Po uzavreni formu se ulozi nastaveni gridu
        /// </summary>
        /// <param name="sender">---</param>
        /// <param name="e">---</param>
        private void frmTestTable_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Both grids are saved under the same key (the form name), the same key FillData and
            // FillGridCatalogs use to load them.
            GridFunctions.SaveGridProperties(dbgvMain, this.Name);
            GridFunctions.SaveGridProperties(dbgvComponents, this.Name);
        }
        
        /// <summary>
        /// Spusteni editace gridu
        /// </summary>
        /// <param name="sender">---</param>
        /// <param name="e">---</param>
        private void pTSBEditGridMenu_Click(object sender, EventArgs e)
        {
            // Raised from the test grid's own properties menu item.
            GridFunctions.EditGridProperties(dbgvMain, this.Name);
        }

        /// <summary>
        /// Zmazani testu
        /// </summary>
        /// <param name="sender">---</param>
        /// <param name="e">---</param>
        private void pTSBDelete_Click(object sender, EventArgs e)
        {
            // CheckTestInStock shows its own message when it returns false, so this method just
            // stops.
            if (CheckTestInStock(dbgvMain.CurrentID) == false)      // kontrola existence zaznamu
                return;

            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {                
                // The grid is reloaded with -1 afterwards because the deleted ID can no longer be
                // located.
                int res = DBUtils.DeleteRecord(TableName.Stock, TableName.Test, dbgvMain.CurrentID, false, true, true);                
                FillData(-1);
            }
        }

        /// <summary>
        /// Kontrola, zda test neni pouzit ve skladu
        /// </summary>
        /// <param name="acurrid">---</param>
        /// <returns>true, pokud lze test smazat</returns>
        private bool CheckTestInStock(int acurrid)
        {
            // Reads the ID of the first Stock row whose Test column equals the given ID; a value
            // of 0 makes the method show the message and return false, any other value returns
            // true.
            if (FinFunc.GetObjValInt(DBUtils.GetDataSet("SELECT ID FROM " + TableName.Stock  + " WHERE " + TableName.Test + "=" + acurrid.ToString()).dataSet.Tables[0].Rows[0]["ID"]) == 0)
            {
                gf.pMessage("It is not possible to erase, this Test is used in Stock !!!");
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Aktualizace po zmene testu
        /// </summary>
        /// <param name="sender">---</param>
        /// <param name="e">---</param>
        private void pTSBRefresh_Click(object sender, EventArgs e)
        {
            // Reloads while keeping the currently selected test selected.
            FillData(dbgvMain.CurrentID);
        }

        #endregion

        #region Untitled functions

        /// <summary>
        /// Zaslani na edit testu
        /// </summary>
        /// <param name="sender">---</param>
        /// <param name="e">---</param>
        private void pDBGridView_DblClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the column header, so header double-clicks are ignored.
            if (e.RowIndex > -1)
            {
                // pTSBEdit.Enabled already excludes rows with ID 0, so this also blocks editing
                // those rows.
                if (GV.gv.pageRight.canEdit && pTSBEdit.Enabled) 
                {               
                    // pTSBEdit is passed as sender so pTSBEdit_Click takes the edit-existing path
                    // rather than the add path.
                    pTSBEdit_Click(pTSBEdit, null);
                }
            }
        }

        /// <summary>
        /// Editace testu
        /// </summary>
        /// <param name="sender">---</param>
        /// <param name="e">---</param>
        private void pTSBEdit_Click(object sender, EventArgs e)
        {
            // Serves both Add and Edit: the designer wires both buttons to this handler and the
            // sender tells them apart.
            dlgStockTests dTT = new dlgStockTests();

            try
            {
                // Grid synchronisation is switched off while the dialog is open and switched back
                // on in the finally block on every exit path.
                SyncGrid = false;

                int lRecord = -1;
                // For the Add button the sender is pTSBAdd, so lRecord stays -1 and the dialog is
                // set up for a new record.
                if (sender == pTSBEdit)
                {
                    lRecord = dbgvMain.CurrentID;
                    // Returning here still runs the finally block: UnlockOwnRecord, restoring
                    // SyncGrid and disposing the dialog.
                    if (Locking.IsRecordLocked(TableName.Stock, dbgvMain.CurrentID))
                        return;

                    bool ok = Locking.LockRecord(TableName.Stock, dbgvMain.CurrentID);
                }

                // Setup returns a GE.DB code; anything other than Success shows the insert error
                // without opening the dialog.
                if (dTT.Setup(lRecord) == (int)GE.DB.Success)
                {                    
                    if (dTT.ShowDialog() == DialogResult.OK)
                    {
                        // recID from the dialog is the record to select after reloading, so a
                        // newly added test becomes the current row.
                        FillData(dTT.recID);
                        (this.ParentForm as frmMain).pnlOpenedWindows.Visible = GV.gv.UserData.WindowLineVisible;
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception exc)
            {
                DialogResult dlgres = gf.pMessage("An error has occurred !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("Funkce pTSBEditCertificate_Click: " + exc.Message);
            }
            finally
            {
                // Runs on every exit, including the early return for a locked record and after an
                // exception.
                Locking.UnlockOwnRecord(TableName.Stock, dbgvMain.CurrentID);
                
                SyncGrid = true;
                dTT.Dispose();
            }
        }

        /// <summary>
        /// Vykresleni ikony v zahlavi radku
        /// </summary>
        /// <param name="sender">---</param>
        /// <param name="e">---</param>
        private void pDBGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                // ColumnIndex -1 with a nonnegative RowIndex is a row header cell, where the icon
                // is drawn.
                if (e.ColumnIndex == -1 && e.RowIndex > -1)
                {
                    object oRecipeID = dbgvMain.Rows[e.RowIndex].Cells["ID"].Value;

                    // Rows with ID 0 get the icon; they are the same rows for which the edit-type
                    // buttons are disabled. Any painting exception is swallowed so the grid keeps
                    // drawing.
                    if (FinFunc.GetObjValInt(oRecipeID) == 0)
                    {
                        gf.DrawUserImage(12, 12, Properties.Resources.Recipe_icon, e, 25);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Povoleni, nebo zakazani prislusnych tlacitek a nacteni komponent
        /// </summary>
        /// <param name="sender">---</param>
        /// <param name="e">---</param>
        private void pDBGridView_SelectionChanged(object sender, EventArgs e)
        {
            if (dbgvMain.SelectedRows.Count > 0)
            {
                pTSBEdit.Enabled = pTSBDelete.Enabled = pTSBInstructions.Enabled = pTSBCopyTest.Enabled = FinFunc.GetObjValInt(dbgvMain.SelectedRows[0].Cells["ID"].Value) != 0;
                // Reloads the components grid on every selection change, which also replaces
                // dsPrint.
                FillGridCatalogs();
            }
            else
                pTSBEdit.Enabled = pTSBDelete.Enabled = pTSBInstructions.Enabled = pTSBCopyTest.Enabled = false;
        }

        #endregion

        #region Instructions

        /// <summary>
        /// Vytvoreni komponent testu ze skladovych polozek, ktere je treba otestovat
        /// </summary>
        /// <param name="sender">---</param>
        /// <param name="e">---</param>
        private void pTSBInstructions_Click(object sender, EventArgs e)
        {
            // Asks for confirmation only when the current test already has components, since they
            // are deleted before the new ones are inserted.
            if (dbgvComponents.Rows.Count > 0)
            {
                if (gf.pMessage("Replace the components of the test ???", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
            }

            Definitions.TDataSetStruct tds = DBUtils.GetDataSet(TableSQL.GetStockForTestSQL);
            if (tds.BasePackage.Result == (int)GE.DB.Error)
            {
                Functions.ShowGetDataError();
                FileUtils.WriteInLogIMA("Chyba funkce pTSBInstructions_Click, Stock: " + tds.BasePackage.LogMessage);
            }
            else
            {
                DataTable dtStock = tds.dataSet.Tables[0];
                foreach (DataRow dr in dtStock.Rows)
                {
                    // The later of the two stored values is taken as the last date. If both are 0,
                    // the row is never removed, so stock that was never tested or received is
                    // always included.
                    int lastDate = Math.Max(Convert.ToInt32(dr["LastTest"]), Convert.ToInt32(dr["LastInput"]));
                    int period = Convert.ToInt32(dr["TestPeriod"]);
                    if (lastDate != 0)
                    {
                        // Removes items not yet due. Example: period 6 and last date 2 months
                        // before the server date gives a due date 4 months ahead, so the row is
                        // dropped; with the last date 8 months back it was due 2 months ago and is
                        // kept.
                        if (gf.IntToDate(lastDate).AddMonths(period) > GV.gv.ServerDate.date)
                            dr.Delete();
                    }
                }

                // Delete() only marks rows as deleted; the CurrentRows state filter leaves them
                // out, so ToTable copies just the remaining items.
                DataView dvStock = new DataView(dtStock);
                dvStock.RowStateFilter = DataViewRowState.CurrentRows;
                DataTable dtToTest = dvStock.ToTable();

                if (dtToTest.Rows.Count == 0)
                    gf.pMessage("There is nothing to be tested !!!");
                else
                {
                    // The old components are deleted and the new ones inserted in one transaction,
                    // so a failure restores the previous component list.
                    DBUtils.BeginTransaction();
                    try
                    {
                        // The current test ID is appended to the SQL text, so DeleteTestInstrSQL
                        // must end just before that ID.
                        Definitions.TBaseStruct bsDel = DBUtils.RunOneSQL(TableSQL.DeleteTestInstrSQL + dbgvMain.CurrentID, true);

                        // Each remaining stock row adds one component row linked to the current
                        // test through @PARENTID, carrying only its Manufacturer value.
                        foreach (DataRow dr in dtToTest.Rows)
                        {
                            System.Data.Common.DbCommand insertCommand = DBUtils.CommandInsert();
                            insertCommand.Transaction = DBUtils.dbTransaction;
                            insertCommand.CommandText = TableSQL.InsertTestInstrSQL;
                            insertCommand.Parameters.Add(DBUtils.GetDBParamInt32("@PARENTID", dbgvMain.CurrentID));
                            insertCommand.Parameters.Add(DBUtils.GetDBParamInt32("@Manufacturer", dr["Manufacturer"]));
                            int trows = insertCommand.ExecuteNonQuery();
                        }

                        // The components grid is reloaded only after a successful commit.
                        Definitions.TBaseStruct bs = DBUtils.Commit();
                        FillGridCatalogs();
                    }
                    catch (Exception exc)
                    {
                        DBUtils.Rollback();
                        Functions.ShowGetDataError();
                        FileUtils.WriteInLogIMA("Chyba funkce pTSBInstructions_Click: " + exc.Message);
                    }
                }
            }
        }

        #endregion

        #region Filling tables of Catalogs

        /// <summary>
        /// Naplni tabulku Catalogs daty
        /// </summary>
        private void FillGridCatalogs()
        {
            // Without a current test the components grid and dsPrint keep their previous contents.
            if (dbgvMain.CurrentID != -1)
            {
                Definitions.TDataSetStruct tds = DBUtils.GetDataSet(string.Format(TableSQL.GetComponentsByTestSQL, dbgvMain.CurrentID));

                if (tds.BasePackage.Result == (int)GE.DB.Success)
                {
                    // Numeric codes are replaced with translated text by building keys such as
                    // "EnumManufacturer.3" from the Manufacturer value.
                    foreach (DataRow dr in tds.dataSet.Tables[0].Rows)
                    {
                        dr["ManufacturerName"] = pLanguageClass.lngMain.TranslateOneValue("EnumManufacturer." + Convert.ToInt32(dr["Manufacturer"]));
                        dr["TemperatureName"] = pLanguageClass.lngMain.TranslateOneValue("EnumTemperatures." + Convert.ToInt32(dr["Temperature"]));
                    }
                    GridFunctions.GetGridProperties(dbgvComponents, this.Name);
                    // Keeps this data set for the report before binding it to the grid.
                    dsPrint = tds.dataSet;
                    dbgvComponents.Setup(tds.dataSet, TableName.Component, GV.gv.UserData.HeadersMultiline);
                }
                else                
                    FileUtils.WriteInLogIMA("FillGridCatalogs, Catalogs: " + tds.BasePackage.LogMessage);                
            }
        }

        #endregion

        #region Copy Test

        /// <summary>
        /// Vytvoreni kopie testu
        /// </summary>
        /// <param name="sender">---</param>
        /// <param name="e">---</param>
        private void pTSBCopyTest_Click(object sender, EventArgs e)
        {
            // A test without components is not copied, and no message is shown.
            if (dbgvComponents.Rows.Count == 0)
                return;

            DialogResult drResult = gf.pMessage("Create copy of the test ???", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (drResult == DialogResult.Yes)
            {
                try
                {
                    // Cancelling the date dialog returns before any transaction starts, so nothing
                    // needs rolling back.
                    dlgSelectDate dSel = new dlgSelectDate();

                    if (dSel.ShowDialog() != DialogResult.OK)
                        return;

                    Definitions.TTransactionStruct tts = DBUtils.BeginTransaction();

                    System.Data.Common.DbCommand insertCommand = DBUtils.CommandInsert();
                    insertCommand.Transaction = DBUtils.dbTransaction;
                    // The copy query gets the user ID, the source test ID and the chosen date, in
                    // that order, as its format arguments.
                    insertCommand.CommandText = string.Format(TableSQL.CopyTestSQL, GV.gv.UserData.ID, dbgvMain.CurrentID, dSel.dtp.Value);
                    int trows = insertCommand.ExecuteNonQuery();

                    System.Data.Common.DbCommand upCommand = DBUtils.CommandUpdate();
                    upCommand.Transaction = DBUtils.dbTransaction;
                    // The source test is then updated with UpdateTestSQL within the same
                    // transaction as the insert.
                    upCommand.CommandText = string.Format(TableSQL.UpdateTestSQL, dbgvMain.CurrentID);
                    int trowsup = upCommand.ExecuteNonQuery();
                                        
                    Definitions.TBaseStruct bs = DBUtils.Commit();

                    // Reloads and keeps the source test selected.
                    FillData(dbgvMain.CurrentID);
                }
                catch (Exception exc)
                {
                    // Any exception in the insert, update or commit rolls back both statements
                    // together.
                    DBUtils.Rollback();
                    Functions.ShowInsertError();
                    FileUtils.WriteInLogIMA("Chyba funkce pTSBCopyTest_Click: " + exc.Message);
                }
            }
        }

        #endregion

        #region Reports

        /// <summary>
        /// Tisk Stock Test
        /// </summary>
        /// <param name="sender">---</param>
        /// <param name="e">---</param>
        private void pTSBPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // The report layout is loaded from the file Stock_Test.frx in the reports folder.
                FastReport.Report Report = new FastReport.Report();
                Report.Load(Functions.ReportPath() + "Stock_Test.frx");
                // The components of the last selected test are registered under the name
                // StockInputs for the report layout.
                Report.RegisterData(dsPrint, "StockInputs");

                Definitions.TDataSetStruct tds = DBUtils.GetDataSet(string.Format(TableSQL.GetReportTestSQL, dbgvMain.CurrentID));
                if (tds.BasePackage.Result == (int)GE.DB.Success)
                {
                    Report.SetParameterValue("Name", tds.dataSet.Tables[0].Rows[0]["Name"].ToString());
                    // A null period is passed to the report as -1.
                    if (!Convert.IsDBNull(tds.dataSet.Tables[0].Rows[0]["Period"]))
                        Report.SetParameterValue("Period", Convert.ToInt32(tds.dataSet.Tables[0].Rows[0]["Period"]));
                    else
                        Report.SetParameterValue("Period", -1);
                }
                else
                {
                    DialogResult dlgres = gf.pMessage("Error while creating the report !!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    FileUtils.WriteInLogIMA("TestTable report: " + tds.BasePackage.LogMessage);
                    return;
                }

                // The current keyboard modifier keys are passed along with the report.
                PrintReports.StartReportWithOption(Report, true, ModifierKeys);

            }
            catch (Exception exc)
            {
                FileUtils.WriteInLogIMA("Chyba funkce pTSBPrint_Click, funkce pTSBPrint_Click: " + exc.Message);
                gf.pMessage("Error while creating the report !!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion

        #region Components

        /// <summary>
        /// Vlastnosti sloupcu
        /// </summary>
        /// <param name="sender">---</param>
        /// <param name="e">---</param>
        private void pTSBPropComponents_Click(object sender, EventArgs e)
        {
            // Raised from the components grid's own properties menu item.
            GridFunctions.EditGridProperties(dbgvComponents, this.Name);
        }

        /// <summary>
        /// Zmena filtru - znovu naplni grid testu
        /// </summary>
        /// <param name="sender">---</param>
        /// <param name="e">---</param>
        private void pCBIsActual_CheckedChanged(object sender, EventArgs e)
        {
            // Each change of the checkbox reloads the tests with the new filter, without keeping
            // the current row.
            FillData(-1);
        }

        #endregion

    }
}
