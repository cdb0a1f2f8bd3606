/*
 * Lists the work-time rows of one chosen month, filters them by employee, partner and text
 * prefixes, and shows the presence-hour and travel-hour totals under the grid. Load fills the
 * combos and sets the year and month from the server date. RefreshDataSet builds the query,
 * computes the hours of each row, binds the grid and sets the buttons. The insert/edit, delete and
 * "last packages" actions call RefreshDataSet after a successful change. Every edit dialog runs
 * with SyncGrid off and a record lock taken first, and the finally block releases both.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Utils.Definitions;
using Utils;
using DatabaseUtils;
using pComponents;
using pCommon;

namespace ima.Workflow
{
	public partial class frmWorkTimes : Repository.frmChildBase
    {
        /// <summary>
        /// InitializeComponent must run first, because the grid and tool strip it creates are then
        /// given the main language object and translated.
        /// </summary>
        public frmWorkTimes()
		{

			InitializeComponent();
            grdWorkTimes.Language = pLanguageClass.lngMain;
	        pLanguageClass.lngMain.TranslateOneToolStripNew(toolStrip);
		}

        private void frmWorkTimes_Load(object sender, EventArgs e)
        {
            lblHeader4.Text = "";
            lblHeader2.Text = "";
            // Fills the employee combo with the same call chkShowAllChanged uses, so the list
            // follows the show-all checkbox.
            Functions.FillMultiColumnCombo(cboWorkPlaces, "Empl_ID", "Empl_Name", gc.EmployeeComboSQL(-1,chkShowAll.Checked), false, false);
            Functions.FillMultiColumnCombo(cboPartner, "prt_PartnerID", "prt_Name", Functions.GetPartnerListWithNumber(true, true, false).dataSet, true, false);

            edtYear.Value = GV.gv.ServerDate.date.Year;
            // The month combo is zero-based, so server month 3 selects index 2.
            cboMonth.SelectedIndex = GV.gv.ServerDate.date.Month - 1;
        }

        /// <summary>
        /// Doubles backslashes and single quotes so the text can sit inside a quoted SQL literal;
        /// for example O'Neil becomes O''Neil and a\b becomes a\\b.
        /// </summary>
        private static string SqlText(string value)
        {
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Reloads the grid for the chosen month and filters, then reselects the row whose
        /// ID_ServDochWork_Table equals recIDtoReturn; -1 means no reselection.
        /// </summary>
        private void RefreshDataSet(Int32 recIDtoReturn)
        {
            string sEmployee="";
            string sDepartment = "";
            string sPartner = "";
            string sCrewOrder = "";
            string sDocReference = "";
            string sCategory="";
            string sEmployeeID = "";
            Double dPresences=0;
            Double dTravel = 0;
            // The partner condition is added only when the combo yields an ID above zero.
            if (Functions.ComboSelValue(cboPartner) > 0) sPartner = " AND ID_ServDochWork_Table=" + Functions.ComboSelValue(cboPartner);
            // Each text box becomes a prefix match (typed text followed by %). An empty box adds
            // no condition.
            if (edtCategory.Text != "") sCategory = String.Format(" AND ([KategorieNazov] LIKE '{0}%')", SqlText(edtCategory.Text));
            if (edtDocReference.Text.Length > 0) sDocReference = String.Format(" AND ([tblServDochWork].[Cislo] LIKE '{0}%')", SqlText(edtDocReference.Text));
            if (edtDepartment.Text.Length > 0) sDepartment = String.Format(" AND (ServDochWork_DepartmentNumber LIKE '{0}%')", SqlText(edtDepartment.Text));
            if (edtCrewOrder.Text.Length > 0) sCrewOrder = String.Format(" AND ([tblCmZakazkyCislo1] LIKE '{0}%')", SqlText(edtCrewOrder.Text));
            if (edtEmployeeName.Text.Length > 0) sEmployee = String.Format(" AND ([Priezvisko2] LIKE '{0}%')", SqlText(edtEmployeeName.Text));
            // A chosen employee replaces the status filter. With no employee and show-all
            // unchecked, rows with PeopleStatus 2 are dropped.
            if (Functions.ComboSelValue(cboWorkPlaces) > 0) sEmployeeID = " AND tblServDochWork_Table.ID_Zam=" + Functions.ComboSelValue(cboWorkPlaces);
            else
                if (!chkShowAll.Checked) sEmployeeID = " AND (PeopleStatus<>2)";
            // The lower bound is year*10000 + month*100 + 1, so month index 1 of year Y gives
            // Y*10000+201. The upper bound is gf.DateToInt of the first day of the next month, and
            // AddMonths carries December into the next year. c1 is the 1-based position of a row
            // within its parent: rows 10, 12 and 15 of one ID_ServDochWork get 1, 2 and 3. The
            // query also excludes names containing a comma, rows whose ReceiverKind is not 3, rows
            // with nonzero HoursTravel, and rows missing DateTime1 or DateTime2.
            string sql = string.Format("SELECT *, " +
                    "(SELECT COUNT(*) FROM tblServDochWork_Table T1 WHERE T1.ID_ServDochWork=tblServDochWork_Table.ID_ServDochWork AND T1.ID_ServDochWork_Table<=tblServDochWork_Table.ID_ServDochWork_Table) AS c1 " +
                    " FROM tblServDochWork_Table WHERE ([DateTime1] >= {0}) AND ([DateTime1] < {1}) AND ([tblZamestnanci2Priezvisko2] NOT LIKE '%,%')" +
                    "{2}{3}{4}{5}{6}{7}{8} AND (ReceiverKind=3) AND " +
                    "([DateTime1] IS NOT NULL ) AND ([DateTime2] IS NOT NULL ) AND (tblServDochWork_Table.HoursTravel=0) ORDER BY DateTime1, ID_ServDochWork, ID_ServDochWork_Table",
                    FinFunc.GetObjValInt(edtYear.Value, 0) * 10000 + (cboMonth.SelectedIndex + 1) * 100 + 1,
                    gf.DateToInt(new DateTime(FinFunc.GetObjValInt(edtYear.Value, 0), cboMonth.SelectedIndex + 1, 1).AddMonths(1)),
                    sEmployeeID,
                    sPartner, sCategory, sDocReference, sDepartment, sCrewOrder, sEmployee);
            TDataSetStruct ds = DBUtils.GetDataSet(sql);
            dPresences = 0;
            dTravel = 0;
            // Result 0 is success. On failure the query message is only logged, and the grid,
            // labels and buttons keep their previous state.
            if (ds.BasePackage.Result == 0)
            {
                foreach (DataRow Dr in ds.dataSet.Tables[0].Rows)
                {
                    // HoursResult is overwritten in the loaded data with the hours spanned by
                    // DateTime1..DateTime4. The next line adds the same value to the presence
                    // total.
                    Dr["HoursResult"] = Functions.MakeDouble(gf.DateDifferenceInHours(Dr["DateTime1"], Dr["DateTime2"], Dr["DateTime3"], Dr["DateTime4"]));
                    dPresences += gf.DateDifferenceInHours(Dr["DateTime1"], Dr["DateTime2"], Dr["DateTime3"], Dr["DateTime4"]);
                    // Travel hours come from Time1..Time4 and are summed and stored the same way,
                    // in TravelResult.
                    dTravel += gf.DateDifferenceInHours(Dr["Time1"], Dr["Time2"], Dr["Time3"], Dr["Time4"]);
                    Dr["TravelResult"] = Functions.MakeDouble(gf.DateDifferenceInHours(Dr["Time1"], Dr["Time2"], Dr["Time3"], Dr["Time4"]));
                }
                lblHeader2.Text = Functions.MakeDouble(dPresences);
                lblHeader4.Text = Functions.MakeDouble(dTravel);
                // ID_ServDochWork_Table is the grid's key column, and Locate and CurrentID rely on
                // it.
                grdWorkTimes.Setup(ds.dataSet, "ID_ServDochWork_Table", GV.gv.UserData.HeadersMultiline);
                // The grid's own ordering is set to Time1 ascending, independent of the SQL ORDER
                // BY.
                grdWorkTimes.InitialOrdering(grdWorkTimes.Columns["Time1"], TOrderType.asc);
                
                if (recIDtoReturn != -1) grdWorkTimes.Locate("ID_ServDochWork_Table", recIDtoReturn);
                
                // Insert depends only on the page right. Edit and delete also need at least one
                // row, so an empty month disables them.
                btnInsert.Enabled = GV.gv.pageRight.canInsert;
                btnEdit.Enabled = (grdWorkTimes.RowCount > 0 && GV.gv.pageRight.canEdit);
                btnDelete.Enabled = (grdWorkTimes.RowCount > 0 && GV.gv.pageRight.canDelete);
            }
            else FileUtils.WriteInLogIMA("frmWorkTimes.RefreshDataSet>>>" + ds.BasePackage.LogMessage);
        }

        /// <summary>
        /// F2 refreshes, F5 inserts and F6 edits. F5 and F6 work only while the matching button is
        /// enabled.
        /// </summary>
        private void frmWorkTimes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2) btnRefresh18_Click(null, null);
            // With a null sender, btnShowEditForm skips its employee check and opens the dialog
            // for a new record (recID -1).
            if (e.KeyCode == Keys.F5 && btnInsert.Enabled) btnShowEditForm(null, null);
            if (e.KeyCode == Keys.F6 && btnEdit.Enabled) btnShowEditForm(btnEdit, null);
        }

        private void btnRefresh18_Click(object sender, EventArgs e)
        {
            // Passes the current row ID so the same record is selected again after the reload.
            RefreshDataSet(grdWorkTimes.CurrentID);
        }

        /// <summary>
        /// Serves both Insert and Edit, told apart by sender. Only btnEdit loads the current row;
        /// any other sender opens a new record.
        /// </summary>
        private void btnShowEditForm(object sender, EventArgs e)
        {
            // Inserting requires a concrete employee, meaning a combo ID of at least 1.
            if ((sender == btnInsert) && (Functions.ComboSelValue(cboWorkPlaces) < 1))
            {
                gf.pMessage("1331KziaSnsMp8pTDxEcIg==", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cboWorkPlaces.Focus();
                return;
            }

            dlgWorkTimes dlg = new dlgWorkTimes();
            Int32 recID = -1;
            try
            {
                // Grid syncing stays off while the dialog is open. The finally block turns it back
                // on on every path, including the early return below.
                SyncGrid = false;
                if (sender == btnEdit)
                {
                    recID = grdWorkTimes.CurrentID;
                    // If another user holds the lock, the method returns without opening the
                    // dialog. The finally block still runs.
                    if (Locking.IsRecordLocked("tblServDochWork_Table", grdWorkTimes.CurrentID)) return;
                    bool locOK = Locking.LockRecord("tblServDochWork_Table", grdWorkTimes.CurrentID);
                }
                    
                // Setup returns 0 on success. It receives the record ID (-1 for new) and the
                // selected employee.
                if (dlg.Setup(recID, Functions.ComboSelValue(cboWorkPlaces)) == 0)
                {
	                DialogResult dlgRes=dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        // Reloads and selects the record the dialog reports, which covers a newly
                        // inserted row.
                        RefreshDataSet(dlg.recID);
                        (ParentForm as frmMain).pnlOpenedWindows.Visible = GV.gv.UserData.WindowLineVisible;
                    }
                }
                else Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("Error in frmWorkTimes -> btnShowEditForm: " + ex.Message);
            }
            finally
            {
                // The unlock uses recID, the record locked for editing, not the grid's current
                // selection, which RefreshDataSet may have moved.
                bool unlOK = Locking.UnlockOwnRecord("tblServDochWork_Table", recID);
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Inside one transaction, copies the employee and DateTime1..DateTime4 from each group
        /// with pocet below 2 onto every row of that group's parent, deletes the rows of those
        /// parents whose ID_ServDochWork2 is 0, commits and reloads. The groups come from the
        /// selected month's rows joined to tblServDoch_NewEvidenceOfWorkingHours.
        /// </summary>
        private void btnLastPackages_Click(object sender, EventArgs e)
        {
            TDataSetStruct dataSetRes = DBUtils.GetDataSet(string.Format(@"SELECT tblServDochWork_Table.ID_ServDochWork, COUNT(*) AS pocet, tblServDochWork_Table.ID_ZAM, tblServDochWork_Table.DateTime1, tblServDochWork_Table.DateTime2, tblServDochWork_Table.DateTime3, tblServDochWork_Table.DateTime4, tblServDochWork_Table.Time1, tblServDochWork_Table.Time2, tblServDochWork_Table.Time3, tblServDochWork_Table.Time4
FROM tblServDochWork_Table INNER JOIN tblServDoch_NewEvidenceOfWorkingHours nt ON (tblServDochWork_Table.ID_ServDochWork = nt.ID_ServDochWork)
WHERE tblServDochWork_Table.DateTime1 >= {0} AND tblServDochWork_Table.DateTime1 < {1}
GROUP BY tblServDochWork_Table.ID_ServDochWork, tblServDochWork_Table.ID_ZAM, tblServDochWork_Table.DateTime1, tblServDochWork_Table.DateTime2, tblServDochWork_Table.DateTime3, tblServDochWork_Table.DateTime4, tblServDochWork_Table.Time1, tblServDochWork_Table.Time2, tblServDochWork_Table.Time3, tblServDochWork_Table.Time4
HAVING pocet<2", FinFunc.GetObjValInt(edtYear.Value, 0) * 10000 + (cboMonth.SelectedIndex + 1) * 100 + 1, gf.DateToInt(new DateTime(FinFunc.GetObjValInt(edtYear.Value, 0), cboMonth.SelectedIndex + 1, 1).AddMonths(1))));

	        // If the selection fails, nothing is changed. The error is logged and a warning shown.
	        if (dataSetRes.BasePackage.Result != 0)
	        {
                FileUtils.WriteInLogIMA("frmWorkTimes.btnLastPackages_Click>>>>" + dataSetRes.BasePackage.LogMessage);
                gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
	        }
            dlgProgressBar dlg = new dlgProgressBar();
            try
            {
                dlg.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue("1111212OMGuArZEOAhykz5BX4gQ==");
                dlg.Text = pLanguageClass.lngMain.TranslateOneValue("1111212OMGuArZEOAhykz5BX4gQ==");
                dlg.Show();
                // Each selected group advances the progress bar by one.
                dlg.progBar.Maximum = dataSetRes.dataSet.Tables[0].Rows.Count;
                dlg.progBar.Value = 0;

                // One command is reused for every row, so its parameters are cleared at the start
                // of each pass.
                System.Data.Common.DbCommand dbcomand = DBUtils.CommandInsert();
                dbcomand.CommandText = "UPDATE tblServDochWork_Table SET ID_ZAM=@a1, DateTime1=@a3, DateTime2=@a4, DateTime3=@a5, DateTime4=@a6 WHERE ID_ServDochWork=@a2";
                // The transaction starts before the loop, so the updates and the following delete
                // commit or roll back together.
                var TransStruct = DBUtils.BeginTransaction();
                string param = "";
                
                foreach (DataRow Dr in dataSetRes.dataSet.Tables[0].Rows)
                {
                    dbcomand.Parameters.Clear();
                    dbcomand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("@a2", Dr["ID_ServDochWork"]));
                    dbcomand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("@a1", Dr["ID_ZAM"]));
                    dbcomand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("@a3", Dr["DateTime1"]));
                    dbcomand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("@a4", Dr["DateTime2"]));
                    dbcomand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("@a5", Dr["DateTime3"]));
                    dbcomand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("@a6", Dr["DateTime4"]));
                    // Every execution is bound to the shared transaction held by DBUtils.
                    dbcomand.Transaction = (System.Data.Common.DbTransaction)DBUtils.dbTransaction;
                    int i7 = dbcomand.ExecuteNonQuery();
                    // Builds the comma-separated parent ID list for the delete, for example
                    // "7,9,12".
                    if (param=="") param = FinFunc.GetObjValInt(Dr["ID_ServDochWork"], -1).ToString();
                        else param = param + "," + FinFunc.GetObjValInt(Dr["ID_ServDochWork"], -1).ToString();
                    dlg.progBar.Value += 1;
                    // DoEvents lets the progress dialog repaint during the long loop.
                    dlg.Refresh(); Application.DoEvents();
                }
                // The delete runs only when at least one ID was collected, since an empty IN ()
                // list is not valid SQL.
                if (param != "")
                    DBUtils.RunOneSQLwException(String.Format("DELETE FROM tblServDochWork_Table WHERE ID_ServDochWork2=0 AND ID_ServDochWork IN ({0})", param), false);
                TBaseStruct BaseStruct = DBUtils.Commit();
                RefreshDataSet(grdWorkTimes.CurrentID);
            }
            catch (Exception ex)
            {
                // Any failure in the loop, the delete or the commit rolls back and warns the user.
                // No reload happens.
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Error in frmWorkTimes -> btnLastPackages_Click: " + ex.Message);
                DialogResult dlgRes = gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            finally
            {
                DBUtils.Rollback();
                // The progress dialog is disposed on every path, including the return from the
                // catch block.
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Colours cells by the iRow index. Indexes 2–5 and 10 get the productive colour, 6–9 and
        /// 11 the unproductive colour, and all others white; for example 4 is productive, 11
        /// unproductive and 12 white.
        /// </summary>
        private void grdWorkTimes_pBeforeCellPainting(object sender, int iCol, int iRow, DataGridViewRow DGVRow)
        {
            // Resets to white on each call so a colour set for an earlier index does not carry
            // over.
            grdWorkTimes.SpecialBackColor = Color.White;
            if ((iRow >= 2 && iRow <= 5)
            || (iRow == 10)
                ) grdWorkTimes.SpecialBackColor = GV.gv.WorkTimesProductive;
            if ((iRow >= 6 && iRow <= 9)
                || (iRow == 11)
                ) grdWorkTimes.SpecialBackColor = GV.gv.WorkTimesUnproductive;
        }

        /// <summary>
        /// Deletes the selected row after a Yes answer, then deletes its parent record if it is
        /// left empty. Both steps run in one transaction.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            DialogResult dlgRes = gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dlgRes == DialogResult.Yes)
            {
                var TransStruct = DBUtils.BeginTransaction();
                try
                {
                    DBUtils.DeleteRecord("tblServDochWork_Table", "ID_ServDochWork_Table", grdWorkTimes.CurrentID, false, true, false);
                    // Removes the parent only when it has no remaining rows, its ID_ServDochWork2
                    // is 0, and tblServ_Evidence has no entry for it with the row's crew order.
                    // The IDs still come from the grid's current row because the grid is not
                    // reloaded until after the commit.
                    DBUtils.RunOneSQLwException(String.Format(@"DELETE FROM tblServDochWork WHERE ID_ServDochWork2=0 AND ID_ServDochWork NOT IN (SELECT ID_ServDochWork FROM tblServDochWork_Table)
AND ID_ServDochWork={0} AND ID_ServDochWork NOT IN (SELECT ID_ServDochWork FROM tblServ_Evidence WHERE ID_ServDochWork={0} AND ID_CrewManOrder={1})", grdWorkTimes.MyCurrentRow.Cells["ID_ServDochWork"].Value, grdWorkTimes.MyCurrentRow.Cells["ID_CrewManOrder"].Value), false);

                    TBaseStruct BaseStruct = DBUtils.Commit();
                    // -1 skips reselection, since the deleted row is gone.
                    RefreshDataSet(-1);
                }
                catch (Exception ex)
                {
                    // Rolls back both deletes together, logs and warns.
                    TBaseStruct BaseStruct = DBUtils.Rollback();
                    FileUtils.WriteInLogIMA("Error in frmWorkTimes -> btnDelete_Click: " + ex.Message);
                    DialogResult dlgRes2 = gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Opens the parent document in the editor chosen by the row's PeopleStatus. 0, or an empty
        /// value read as 0, opens the full document dialog; 1 opens the simplified dialog; any
        /// other value opens the additional dialog with employees.
        /// </summary>
        private void setServiceDocEdit(object sender, EventArgs e)
        {
            // Rows without a parent ID open nothing.
            if (grdWorkTimes.MyCurrentRow.Cells["ID_ServDochWork"].Value == DBNull.Value) return;

            if (FinFunc.GetObjValInt(grdWorkTimes.MyCurrentRow.Cells["PeopleStatus"].Value, 0) == 0)
            {
                editServDochWork(FinFunc.GetObjValInt(grdWorkTimes.MyCurrentRow.Cells["ID_ServDochWork"].Value, -1));
            }
            else if (FinFunc.GetObjValInt(grdWorkTimes.MyCurrentRow.Cells["PeopleStatus"].Value, 0) == 1)
            {
                editServDochWorkSimplified(FinFunc.GetObjValInt(grdWorkTimes.MyCurrentRow.Cells["ID_ServDochWork"].Value, -1));
            }
            else showEmployeEdit(FinFunc.GetObjValInt(grdWorkTimes.MyCurrentRow.Cells["ID_ServDochWork"].Value, -1));
        }

        /// <summary>
        /// Locks the parent record under tblSV_SoubDoklados for the time the dialog is open, and
        /// unlocks it and disposes the dialog in finally. An OK result only restores the
        /// opened-windows panel; the grid is not reloaded.
        /// </summary>
        private void showEmployeEdit(int ID_ServDochWork)
        {
            dlgServiceDocAdditional dlg = new dlgServiceDocAdditional();
            try
            {
                SyncGrid = false;
                if (Locking.IsRecordLocked("tblSV_SoubDoklados", ID_ServDochWork)) return;
                bool locOK = Locking.LockRecord("tblSV_SoubDoklados", ID_ServDochWork);

                // Must be set before Setup so the dialog is prepared in its employees mode.
                dlg.showEmployees = true;
                if (dlg.Setup(ID_ServDochWork) == 0)
                {
	                DialogResult dlgRes=dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        (ParentForm as frmMain).pnlOpenedWindows.Visible = GV.gv.UserData.WindowLineVisible;
                    }
                }
                else Functions.ShowInsertError();


            }
            catch (Exception ex)
            {
                DialogResult dlgRes = gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA(Name + " -> showEmployeEdit: " + ex.Message);
            }
            finally
            {
                bool unlOK = Locking.UnlockOwnRecord("tblSV_SoubDoklados", ID_ServDochWork);
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Follows the same lock, dialog and unlock pattern as showEmployeEdit, using the
        /// simplified dialog without the employees flag.
        /// </summary>
        private void editServDochWorkSimplified(int ID_ServDochWork)
        {
            dlgServiceDocSimplified dlg = new dlgServiceDocSimplified();
            try
            {
                SyncGrid = false;
                if (Locking.IsRecordLocked("tblSV_SoubDoklados", ID_ServDochWork)) return;
                bool locOK = Locking.LockRecord("tblSV_SoubDoklados", ID_ServDochWork);

                if (dlg.Setup(ID_ServDochWork) == 0)
                {
	                DialogResult dlgRes=dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        (ParentForm as frmMain).pnlOpenedWindows.Visible = GV.gv.UserData.WindowLineVisible;
                    }
                }
                else Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult dlgRes = gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA(Name + " -> editService(Simplified)DocWork: " + ex.Message);
            }
            finally
            {
                bool unlOK = Locking.UnlockOwnRecord("tblSV_SoubDoklados", ID_ServDochWork);
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Follows the same lock, dialog and unlock pattern, using the full service document
        /// dialog.
        /// </summary>
        private void editServDochWork(int ID_ServDochWork)
        {
            dlgServiceDocument dlg = new dlgServiceDocument();
            try
            {
                SyncGrid = false;
                if (Locking.IsRecordLocked("tblSV_SoubDoklados", ID_ServDochWork)) return;
                Locking.LockRecord("tblSV_SoubDoklados", ID_ServDochWork);

                if (dlg.Setup(ID_ServDochWork) == 0)
                {
	                DialogResult dlgRes=dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        (ParentForm as frmMain).pnlOpenedWindows.Visible = GV.gv.UserData.WindowLineVisible;
                    }
                }
                else Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA(Name + " -> editServDochWork: " + ex.Message);
            }
            finally
            {
                bool unlOK = Locking.UnlockOwnRecord("tblSV_SoubDoklados", ID_ServDochWork);
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Refills only the employee list to match the checkbox. The grid keeps its rows until the
        /// next refresh.
        /// </summary>
        private void chkShowAllChanged(object sender, EventArgs e)
        {
            Functions.FillMultiColumnCombo(cboWorkPlaces, "Empl_ID", "Empl_Name", gc.EmployeeComboSQL(-1, chkShowAll.Checked), false, false);
        }
    }
}
