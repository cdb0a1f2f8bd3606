/*
 * Saves a maintenance contract's header record and manages two child grids of price lines: subject
 * lines and engineering-change lines. The save builds one update command from the form's current
 * control values and runs it inside the shared DBUtils transaction. On success it commits, fetches
 * the key of a new record and clears DelRecOnExit, so closing the form no longer deletes the
 * record. Labels in the left panel act as page buttons: a click resets the others, marks itself
 * pressed and selects the tcPages page named by its Tag. Each grid is reloaded from the database
 * for recID, and its add/edit handler locks the row, opens dlgContrEngImplPriceLine and then
 * refreshes the grid.
 */
using System;
using System.Windows.Forms;
using System.Data.Common;
using System.Data.SqlClient;
using FastReport;

using Utils;

using GV;
using DatabaseUtils;
using pComponents;



namespace ima
{
    public partial class dlgMaintenanceContract : Repository.dlgBase
    {
        
        /// <summary>
        /// Returns true only when the update executed and committed, and false when the reseller
        /// text is blank on the basic data tab or any step inside the try throws. A blank subject
        /// does not stop the save; it only records requiredMessage and requiredtab and sets
        /// canSendEmail, which starts out false here.
        /// </summary>
        private bool btnPrintEmailAndSave_Click()
        {
            canSendEmail = false;

            // Selecting all makes dcSubject.SelectedText hold the whole subject, which the
            // blank-subject check below depends on.
            dcSubject.re.SelectAll();
            dcPrintFooter.re.SelectAll();

            DbCommand C;

            // The reseller check applies only while tcMain shows tpBasicData; on other tabs an
            // empty reseller is saved as is.
            if (tbReseller.Text.Trim() == "" && tcMain.SelectedTab == tpBasicData)
            {
                DialogResult dr = gf.pMessage(Res.Strings.GetTerm(1245), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");

                return false;
            }
            // The transaction begins after the reseller check, so the early return above leaves no
            // transaction open.
            Definitions.TTransactionStruct TS = DBUtils.BeginTransaction();

            if (dcSubject.SelectedText.Trim() == "")
            {
                requiredMessage = Res.Strings.GetTerm(1977114);
                requiredtab = tpSubject;
                canSendEmail = true;
            }

            C = (DbCommand)null;
            // The command text ends with recID, so for a record not yet stored it ends with -1;
            // the key is read back after execution.
            C = (DbCommand)DBUtils.CommandUpdate();
            C.CommandText = Res.Strings.GetTerm(1977169) + recID.ToString();
            // Each parameter name comes from the term table, and each value is the control's
            // current state: text boxes as strings, check boxes as booleans, date pickers as dates
            // and rich controls as RTF.
            C.Parameters.Add((object)DBUtils.GetDBParamInt32BiggerThan0(Res.Strings.GetTerm(1980063), (object)Functions.ComboSelValue(cbReseller)));
            C.Parameters.Add((object)DBUtils.GetDBParamString(Res.Strings.GetTerm(1980100), tbReseller.Text));
            C.Parameters.Add((object)DBUtils.GetDBParamBool(Res.Strings.GetTerm(1980123), cbShow_Serial.Checked));
            C.Parameters.Add((object)DBUtils.GetDBParamString(Res.Strings.GetTerm(1980158), edComments.tb.Text));
            C.Parameters.Add((object)DBUtils.GetDBParamString(Res.Strings.GetTerm(1980177), dcHeader.Rtf));
            C.Parameters.Add((object)DBUtils.GetDBParamString(Res.Strings.GetTerm(1980210), dcFooter.Rtf));
            C.Parameters.Add((object)DBUtils.GetDBParamString(Res.Strings.GetTerm(1980263), dcRemarks.Rtf));
            C.Parameters.Add((object)DBUtils.GetDBParamString(Res.Strings.GetTerm(1980294), dcSubject.Rtf));
            C.Parameters.Add((object)DBUtils.GetDBParamString(Res.Strings.GetTerm(1980323), dcEngChanges.Rtf));
            C.Parameters.Add((object)DBUtils.GetDBParamString(Res.Strings.GetTerm(1980360), dcPrintHeader.Rtf));
            C.Parameters.Add((object)DBUtils.GetDBParamString(Res.Strings.GetTerm(1980391), dcPrintFooter.Rtf));
            C.Parameters.Add((object)DBUtils.GetDBParamString(Res.Strings.GetTerm(1980424), dcPrintRemarks.Rtf));
            C.Parameters.Add((object)DBUtils.GetDBParamString(Res.Strings.GetTerm(1980453), dcPrintSubject.Rtf));
            C.Parameters.Add((object)DBUtils.GetDBParamString(Res.Strings.GetTerm(1980488), dcPrintEng.Rtf));
            C.Parameters.Add((object)DBUtils.GetDBParamBool(Res.Strings.GetTerm(1980527), cbShow_resp_emp.Checked));
            C.Parameters.Add((object)DBUtils.GetDBParamBool(Res.Strings.GetTerm(1980566), cbShow_Del_Time.Checked));
            C.Parameters.Add((object)DBUtils.GetDBParamBool(Res.Strings.GetTerm(1980619), cbCopyinSite.Checked));
            C.Parameters.Add((object)DBUtils.GetDBParamBool(Res.Strings.GetTerm(1980656), cbCCinPrint.Checked));
            C.Parameters.Add((object)DBUtils.GetDBParamBool(Res.Strings.GetTerm(1980707), cbCreateCalEntry.Checked));
            C.Parameters.Add((object)DBUtils.GetDBParamDate(Res.Strings.GetTerm(1980766), dtpOffer_Date.Value));
            C.Parameters.Add((object)DBUtils.GetDBParamString(Res.Strings.GetTerm(1980793), tbContactPh.Text));
            C.Parameters.Add((object)DBUtils.GetDBParamString(Res.Strings.GetTerm(1980824), tbContactFax.Text));
            C.Parameters.Add((object)DBUtils.GetDBParamString(Res.Strings.GetTerm(1980867), tbContact_Mobile.Text));
            C.Parameters.Add((object)DBUtils.GetDBParamString(Res.Strings.GetTerm(1980920), tbContactMail.Text));
            C.Parameters.Add((object)DBUtils.GetDBParamDate(Res.Strings.GetTerm(1980971), dtpFirst_InformationDate.Value));

            try
            {
                // The command joins the shared transaction, so the commit or rollback below covers
                // it.
                C.Transaction = (DbTransaction)DBUtils.dbTransaction;
                C.ExecuteNonQuery();
                // ReturnPK uses the same table and key-column terms that FormClosing passes to
                // DeleteRecord.
                if (recID == -1)
                    recID = DBUtils.ReturnPK(Res.Strings.GetTerm(1981006), Res.Strings.GetTerm(1981023));
                Definitions.TBaseStruct XC_rs = DBUtils.Commit();
                // Once this is cleared, FormClosing no longer deletes the record that was just
                // saved.
                DelRecOnExit = false;
                return true;
            }
            catch (Exception ex)
            {
                // On any exception the shared transaction is rolled back and the message is
                // logged. The caller receives false, and the rollback result is not checked.
                Definitions.TBaseStruct XC_rb = DBUtils.Rollback();
                FileUtils.WriteInLogIMA(Res.Strings.GetTerm(1981040) + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Saves the layout of all six grids under the form's Name, the same key that
        /// GetGridProperties and EditGridProperties use. It then deletes the record recID when
        /// DelRecOnExit is still set, meaning no save cleared it.
        /// </summary>
        private void dlgMaintenanceContract_FormClosing(object sender, FormClosingEventArgs e)
        {
            GridFunctions.SaveGridProperties(grdSubject, this.Name);
            GridFunctions.SaveGridProperties(grdIssues, this.Name);
            GridFunctions.SaveGridProperties(grdAddresses, this.Name);
            GridFunctions.SaveGridProperties(grdSoftware, this.Name);
            GridFunctions.SaveGridProperties(grdHardware, this.Name);
            GridFunctions.SaveGridProperties(grdCalc, this.Name);

            if (DelRecOnExit)
            {
                int DX_rs1 = (int)DBUtils.DeleteRecord(Res.Strings.GetTerm(1981006), Res.Strings.GetTerm(1981023), (object)recID, false, false, true);
            }

            // A failure in this delete rolls back the shared transaction and is logged. e.Cancel
            // is never set, so the form still closes.
            try
            {
                if (DelRecOnExit)
                {
                    int DX_rs2 = (int)DBUtils.DeleteRecord(Res.Strings.GetTerm(1981006), Res.Strings.GetTerm(1981023), (object)recID, false, false, true);
                }
            }
            catch (Exception ex)
            {
                Definitions.TBaseStruct XC_rb = DBUtils.Rollback();
                FileUtils.WriteInLogIMA(Res.Strings.GetTerm(1981113) + ex.Message);
            }
        }

        /// <summary>
        /// The pressed state is carried only by ForeColor. Unless this label is the pressed one, it
        /// is shown bold in the hover colour.
        /// </summary>
        private void btnBasicData_Click(object sender, EventArgs e)
        {
            if ((sender as pLabel).ForeColor != gv.DlgLeftNavigationPressed)
            {
                (sender as pLabel).Font = new System.Drawing.Font((sender as pLabel).Font, System.Drawing.FontStyle.Bold);
                (sender as pLabel).ForeColor = gv.DlgLeftNavigationOver;
            }
        }
        
        /// <summary>
        /// This reverses the hover styling of btnBasicData_Click, restoring the regular font and
        /// default colour, and again leaves the pressed label untouched.
        /// </summary>
        private void btnOtherCompData_Click(object sender, EventArgs e)
        {
            if ((sender as pLabel).ForeColor != gv.DlgLeftNavigationPressed)
            {
                (sender as pLabel).Font = new System.Drawing.Font((sender as pLabel).Font, System.Drawing.FontStyle.Regular);
                (sender as pLabel).ForeColor = gv.DlgLeftNavigationDefault;
            }
        }

        /// <summary>
        /// A label whose ForeColor is already the pressed colour is the current page, so clicking
        /// it again does nothing. FillPrintSubject and FillPrintEngChanges call this with a null e,
        /// which is never read here.
        /// </summary>
        private void btnBasicData_MouseClick(object sender, MouseEventArgs e)
        {
            if ((sender as pLabel).ForeColor != gv.DlgLeftNavigationPressed) 
            {
                SetAllbtnLabelsUp();
                (sender as pLabel).Font = new System.Drawing.Font((sender as pLabel).Font, System.Drawing.FontStyle.Bold);
                (sender as pLabel).ForeColor = gv.DlgLeftNavigationPressed;

                // The Tag holds the page index; for example, a Tag of "3" selects the fourth page,
                // and a null Tag converts to 0.
                tcPages.SelectedIndex = Convert.ToInt32((sender as pLabel).Tag);
            }
        }

        /// <summary>
        /// Resets each pLabel placed directly in pnlLeft to the default colour and regular font,
        /// except the label whose Tag equals one fixed term.
        /// </summary>
        public void SetAllbtnLabelsUp()
        {
            for (int i = 0; i < pnlLeft.Controls.Count; i++)
            {
                if(pnlLeft.Controls[i] is pLabel)
                {
                    string sTag = "";
                    // A null Tag makes ToString throw; the exception is swallowed and sTag stays
                    // empty for the comparison.
                    try
                    {
                        sTag = (pnlLeft.Controls[i] as pLabel).Tag.ToString();
                    }
                    catch
                    {
                    }

                    if (sTag != Res.Strings.GetTerm(51873))
                    {
                        (pnlLeft.Controls[i] as pLabel).ForeColor = gv.DlgLeftNavigationDefault;
                        (pnlLeft.Controls[i] as pLabel).Font = new System.Drawing.Font((pnlLeft.Controls[i] as pLabel).Font, System.Drawing.FontStyle.Regular);
                    }
                }
            }
        }

        /// <summary>
        /// On a page change, the grid belonging to the visible tcPages page is reloaded, and its
        /// current row is located again afterwards.
        /// </summary>
        private void tcMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tcPages.SelectedTab == tpPrintSubject) FillPrintSubject(grdSubject.CurrentID);
            if (tcPages.SelectedTab == tpEng) FillPrintEngChanges(grdIssues.CurrentID);
        }

        /// <summary>
        /// Brings the subject page forward through the same path as a user click, so the label
        /// styling stays consistent. It then reloads the grid, and an iLocateID of -1 skips
        /// relocating a row.
        /// </summary>
        private void FillPrintSubject(int iLocateID)
        {
            Definitions.TDataSetStruct WX_rs;
            if (tcPages.SelectedTab != tpPrintSubject)
                btnBasicData_MouseClick(btnSubject, null);

            WX_rs = DBUtils.GetDataSet(Res.Strings.GetTerm(1981186) + recID.ToString());
            if (WX_rs.BasePackage.Result == 0)
            {
                // The saved layout is applied before Setup binds the new data set.
                GridFunctions.GetGridProperties(grdSubject, this.Name);
                grdSubject.Setup(WX_rs.dataSet, Res.Strings.GetTerm(1982142), gv.UserData.HeadersMultiline);
                if(iLocateID!=-1)
                    grdSubject.Locate(Res.Strings.GetTerm(1982142), iLocateID);
            }
            else
            {
                FileUtils.WriteInLogIMA(Res.Strings.GetTerm(1982163) + WX_rs.BasePackage.LogMessage);
            }
            // Edit and delete need a current row. This also runs after a failed load, and then it
            // reflects whatever rows the grid still holds.
            btnEditGridSubject.Enabled = grdSubject.Rows.Count > 0;
            btnDeleteGridSubject.Enabled = grdSubject.Rows.Count > 0;
        }

        /// <summary>
        /// One handler serves both add and edit. Edit is chosen only when the sender is
        /// btnEditGridSubject; any other sender opens a new line with ID -1.
        /// </summary>
        private void btnAddGridSubject_Click(object sender, EventArgs e)
        {
            string sLockTableName = Res.Strings.GetTerm(1982234);
            dlgContrEngImplPriceLine f = new dlgContrEngImplPriceLine();
            // The early return on a locked row still passes through finally, so the unlock call,
            // the SyncGrid reset and the dialog disposal run on every path.
            try
            {
                SyncGrid = false;
                int iLockedID = -1;
                if (sender == btnEditGridSubject)
                {
                    if (Locking.IsRecordLocked(sLockTableName, grdSubject.CurrentID)) 
                    {
                        return;
                    }
                    else  
                    {
                        bool bResult = Locking.LockRecord(sLockTableName, grdSubject.CurrentID);
                        iLockedID = grdSubject.CurrentID;
                    }
                }

                // A result of 0 means Setup succeeded; any other result shows the insert error,
                // and the dialog is never opened.
                if (f.Setup(iLockedID, recID, Res.Strings.GetTerm(1982269)) == 0)
                {
                    DialogResult dlgResult = f.ShowDialog();
                    
                    if (f.DialogResult == DialogResult.OK)
                    {
                        // f.recID is the line ID reported by the child dialog, so the new or
                        // edited line becomes the current row after the refresh.
                        FillPrintSubject(f.recID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult dr = gf.pMessage(Res.Strings.GetTerm(29220), MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA(Res.Strings.GetTerm(1982284) + ex.Message);
            }
            finally
            {
                bool bResult = Locking.UnlockOwnRecord(sLockTableName, grdSubject.CurrentID);
                SyncGrid = true;
                f.Dispose();
            }
        }

        /// <summary>
        /// A row locked elsewhere is skipped without a message. Otherwise, after confirmation, the
        /// row is deleted by its key and the grid is refilled without relocating, since that row is
        /// gone.
        /// </summary>
        private void btnDeleteGridSubject_Click(object sender, EventArgs e)
        {

            if (Locking.IsRecordLocked(Res.Strings.GetTerm(1982234), grdSubject.CurrentID))
            {
                return;
            }
            else
            {
                if (gf.pMessage(gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
                {
                    int i = (int)DBUtils.DeleteRecord(Res.Strings.GetTerm(1982234), Res.Strings.GetTerm(1982142), (object)grdSubject.CurrentID, false, true, true);
                    FillPrintSubject(-1);
                }
            }
        }

        /// <summary>
        /// Header cells report an index of -1, so only real cells open the edit path; the single |
        /// evaluates both comparisons.
        /// </summary>
        private void grdSubject_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!(e.ColumnIndex <= -1 | e.RowIndex <= -1))
                btnAddGridSubject_Click((object)btnEditGridSubject, (EventArgs)null);
        }

        /// <summary>
        /// Opens the layout editor for this grid, keyed by the form's Name.
        /// </summary>
        private void grdSubject_DGPreferencesClick(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(grdSubject, this.Name);
        }

        private void btnRefreshGridSubject_Click(object sender, EventArgs e)
        {
            // A refresh locates no particular row.
            FillPrintSubject(-1);
        }
        /// <summary>
        /// Mirrors FillPrintSubject for the issues page, with one extra step: before binding, each
        /// row's display column is overwritten with list text looked up from the row's integer code
        /// column.
        /// </summary>
        private void FillPrintEngChanges(int iLocateID)
        {
            Definitions.TDataSetStruct WX_rs;
            if (tcPages.SelectedTab != tpEng)
                btnBasicData_MouseClick(btnIssues, null);

            WX_rs = DBUtils.GetDataSet(Res.Strings.GetTerm(1982373) + recID.ToString());
            if (WX_rs.BasePackage.Result == 0)
            {
                foreach (System.Data.DataRow drState in ((System.Data.DataSet)WX_rs.dataSet).Tables[0].Rows)
                {
                    // The code column must convert to int, because Convert.ToInt32 throws on
                    // DBNull. That exception is not caught here.
                    drState[Res.Strings.GetTerm(1983569)] = Res.Lists.GetListText(Res.Strings.GetTerm(1244680), Convert.ToInt32(drState[Res.Strings.GetTerm(1983602)]));
                }
                GridFunctions.GetGridProperties(grdIssues, this.Name);
                // The issues grid uses the same key-column term as the subject grid.
                grdIssues.Setup(WX_rs.dataSet, Res.Strings.GetTerm(1982142), gv.UserData.HeadersMultiline);
                if (iLocateID != -1)
                    grdIssues.Locate(Res.Strings.GetTerm(1982142), iLocateID);
            }
            else
            {
                FileUtils.WriteInLogIMA(Res.Strings.GetTerm(1983631) + WX_rs.BasePackage.LogMessage);
            }
            btnEditIssues.Enabled = grdIssues.Rows.Count > 0;
            btnDeleteIssues.Enabled = grdIssues.Rows.Count > 0;
        }

        /// <summary>
        /// Mirrors btnAddGridSubject_Click for the issues grid. It locks against the same table
        /// term as subject lines, but passes a different term to Setup.
        /// </summary>
        private void btnAddIssues_Click(object sender, EventArgs e)
        {
            string sLockTableName = Res.Strings.GetTerm(1982234);
            dlgContrEngImplPriceLine f = new dlgContrEngImplPriceLine();
            try
            {
                SyncGrid = false;
                int iLockedID = -1;
                if (sender == btnEditIssues)
                {
                    if (Locking.IsRecordLocked(sLockTableName, grdIssues.CurrentID))
                        return;
                    else
                    {
                        bool bResult = Locking.LockRecord(sLockTableName, grdIssues.CurrentID);
                        iLockedID = grdIssues.CurrentID;
                    }
                }

                if (f.Setup(iLockedID, recID, Res.Strings.GetTerm(1983696)) == 0)
                {
                    DialogResult dlgResult = f.ShowDialog();
                    
                    // The refresh locates the line the dialog reports, so the new or edited row
                    // becomes current.
                    if (f.DialogResult == DialogResult.OK)
                    {
                        FillPrintEngChanges(f.recID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult dr = gf.pMessage(Res.Strings.GetTerm(29220), MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA(Res.Strings.GetTerm(1983713) + ex.Message);
            }
            finally
            {
                bool bResult = Locking.UnlockOwnRecord(sLockTableName, grdIssues.CurrentID);
                SyncGrid = true;
                f.Dispose();
            }
        }
        /// <summary>
        /// Uses the same table and key-column terms as the subject delete, so both grids delete
        /// from the same table.
        /// </summary>
        private void btnDeleteIssues_Click(object sender, EventArgs e)
        {

            if (Locking.IsRecordLocked(Res.Strings.GetTerm(1982234), grdIssues.CurrentID))
            {
                return;
            }
            else
            {
                if (gf.pMessage(gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
                {
                    int i = (int)DBUtils.DeleteRecord(Res.Strings.GetTerm(1982234), Res.Strings.GetTerm(1982142), (object)grdIssues.CurrentID, false, true, true);
                    FillPrintEngChanges(-1);
                }
            }
        }

        private void grdIssues_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only real cells open the edit path; header cells report an index of -1.
            if (!(e.ColumnIndex <= -1 | e.RowIndex <= -1))
                btnAddIssues_Click((object)btnEditIssues, (EventArgs)null);
        }

        private void grdIssues_DGPreferencesClick(object sender, EventArgs e)
        {
            // The edited layout is stored under the form's Name and reapplied on the next fill.
            GridFunctions.EditGridProperties(grdIssues, this.Name);
        }

        private void btnRefreshGridIssues_Click(object sender, EventArgs e)
        {
            // A refresh locates no particular row.
            FillPrintEngChanges(-1);
        }

    }
}
