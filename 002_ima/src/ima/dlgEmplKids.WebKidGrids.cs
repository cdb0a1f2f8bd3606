/*
 * Edits one child record of an employee in a WinForms dialog and manages two grids of rows related
 * to it. OnOK validates the names and identification numbers and checks for a duplicate child by
 * name. It then writes the child row and a support row inside DBUtils' shared transaction and
 * commits. DelRecOnExit is cleared only after that commit, so otherwise the closing handler
 * deletes by recID. The grid handlers open detail dialogs for add or edit, lock the edited row,
 * and refresh their own grid afterwards. Both refresh methods skip hidden grids and enable Edit
 * and Delete only when their grid holds rows.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Data.Common;
using DatabaseUtils;
using Utils;
using Utils.Definitions;


namespace ima
{
    public partial class dlgEmplKids : Repository.dlgBase
    {
        /// <summary>
        /// Runs the checks in a fixed order and stops at the first failure, showing a warning and
        /// focusing the offending field; the records are written only when every check passes.
        /// Detailed mode (see DetailedUtils) relaxes both the name requirement and the tax id
        /// requirement.
        /// </summary>
        void OnOK(object sender, EventArgs e)
        {
            // d starts as detailed, so a detailed record passes even with blank names; otherwise
            // both names must be non-blank after trimming.
            bool detailed = DetailedUtils();
            bool d = detailed;
            if (English_Name.Text.Trim() != "" && Hungarian_Name.Text.Trim() != "")
            {
                d = true;
            }

            if (!d)
            {
                gf.pMessage(GV.gv.MissingParamMessage, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // With detailed false, d is false only when at least one name is blank, so one of
                // these two branches always moves the focus.
                if (English_Name.Text.Trim() == "")
                {
                    English_Name.Focus();
                }
                else if (Hungarian_Name.Text.Trim() == "")
                {
                    Hungarian_Name.Focus();
                }
            }
            else
            {
                // An empty tax id is accepted only in detailed mode, and whitespace such as "  "
                // trims to empty and counts as missing; a non-empty tax id is always validated.
                if (Tax_Id.Text.Trim().Length == 0 && !detailed)
                {
                    gf.pMessage(GV.gv.MissingParamMessage, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Tax_Id.Focus();
                }
                else if (Tax_Id.Text.Trim().Length > 0 && !(CodeValidate.TaxNumberValid(Tax_Id.Text.Trim())))
                {
                    gf.pMessage(GV.gv.InvalidParamMessage, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Tax_Id.Focus();
                }
                else if (Trade_Security_Id.Text.Trim().Length > 0 && !CodeValidate.TajNumberValid(Trade_Security_Id.Text.Trim()))
                {
                    gf.pMessage(GV.gv.InvalidParamMessage, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Trade_Security_Id.Focus();
                }
                else
                {
                    // Duplicate check for another non-deleted row of the same employee with the
                    // same three names, excluding the current record via UNID <> recID (recID is
                    // -1 for a new one). Each name is trimmed, lowercased and has single quotes
                    // doubled before going into the SQL literal, so O'Neil becomes o''neil.
                    string S = "select top 1 UNID from [dbo].[TEmpl_Kid] where [English_Name] = '" + English_Name.Text.Trim().ToLower().Replace("'", "''");
                    S += "' and [Hungarian_Name] = '" + Hungarian_Name.Text.Trim().ToLower().Replace("'", "''");
                    S += "' and [Other_Name] = '" + Other_Name.Text.Trim().ToLower().Replace("'", "''");
                    S += "' and UNID <> " + recID.ToString() + " and [emplID]=" + emplID;
                    S += " and [deleted]=0";

                    TDataSetStruct ds = DBUtils.GetDataSet(S);
                    // Any matching row counts as a duplicate, and focus moves to key.
                    if (ds.dataSet.Tables[0].Rows.Count > 0)
                    {
                        gf.pMessage(GV.gv.DuplicateMessage, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        key.Focus();
                    }
                    else
                    {
                        DbCommand CmdIns = null;

                        // When recID is not -1 the first command sets deleted = 1 on every
                        // TEmpl_Kid_Support row whose kidID is recID. For a new child it inserts
                        // the TEmpl_Kid row, and only that branch adds emplID and the current
                        // user's ID.
                        if (recID != -1)
                        {
                            CmdIns = DBUtils.CommandUpdate();
                            CmdIns.CommandText = "UPDATE [dbo].[TEmpl_Kid_Support] SET deleted = 1 WHERE kidID = " + recID.ToString();
                        }
                        else
                        {
                            CmdIns = DBUtils.CommandInsert();
                            CmdIns.CommandText = "INSERT INTO [dbo].[TEmpl_Kid] ([emplID],[UserID],[labIndex],[key],[English_Name],[Hungarian_Name],[Other_Name],[Extra_Info1],[Date_Of_Birth],[Extra_Info2],[login_name],[Student_Card],[Tax_Id],[Trade_Security_Id],[login_date]) "
                                + "VALUES (@emplID,@UserID,@labIndex,@key,@eng,@hun,@oth,@ex1,@bdate,@ex2,@login,@yel,@tax,@taj,@logdate)";
                            CmdIns.Parameters.Add(DBUtils.GetDBParamInt32("@emplID", emplID));
                            CmdIns.Parameters.Add(DBUtils.GetDBParamInt32("@UserID", GV.gv.UserData.ID));
                        }
                        // These value parameters are added in both branches; the dates come from
                        // the pickers' Value and Student_Card is passed as a boolean.
                        CmdIns.Parameters.Add(DBUtils.GetDBParamDecimal("@labIndex", labIndex.Text));
                        CmdIns.Parameters.Add(DBUtils.GetDBParamString("@key", key.Text));
                        CmdIns.Parameters.Add(DBUtils.GetDBParamString("@eng", English_Name.Text));
                        CmdIns.Parameters.Add(DBUtils.GetDBParamString("@hun", Hungarian_Name.Text));
                        CmdIns.Parameters.Add(DBUtils.GetDBParamString("@oth", Other_Name.Text));
                        CmdIns.Parameters.Add(DBUtils.GetDBParamString("@ex1", Extra_Info1.Text));
                        CmdIns.Parameters.Add(DBUtils.GetDBParamDate("@bdate", Date_Of_Birth.Value));
                        CmdIns.Parameters.Add(DBUtils.GetDBParamString("@ex2", Extra_Info2.Text));
                        CmdIns.Parameters.Add(DBUtils.GetDBParamString("@login", login_name.Text));
                        CmdIns.Parameters.Add(DBUtils.GetDBParamBool("@yel", Student_Card.Checked));
                        CmdIns.Parameters.Add(DBUtils.GetDBParamString("@tax", Tax_Id.Text));
                        CmdIns.Parameters.Add(DBUtils.GetDBParamString("@taj", Trade_Security_Id.Text));
                        CmdIns.Parameters.Add(DBUtils.GetDBParamDate("@logdate", login_date.Value));
                        try
                        {
                            // Both commands are enlisted in DBUtils' shared transaction, so the
                            // child and support writes commit or roll back together; Commit runs
                            // only after the second command succeeds.
                            CmdIns.Transaction = (DbTransaction)DBUtils.dbTransaction;
                            int blah = CmdIns.ExecuteNonQuery();
                            // For a new child, recID is replaced by the key read back through
                            // ReturnPK, so @kidID below and the closing handler refer to the
                            // inserted row.
                            if (recID == -1)
                                recID = DBUtils.ReturnPK("[dbo].[TEmpl_Kid]", "UNID");
                            // kidSupport equal to -1 selects inserting a fresh support row linked
                            // to recID.
                            if (kidSupport == -1)
                            {
                                CmdIns = DBUtils.CommandInsert();
                                CmdIns.CommandText = "INSERT INTO [dbo].[TEmpl_Kid_Support] ([right],[kidID],[UserID],[right_acdmic_level],[year_academic],[right_name],[right_name_OTHER],[right_name_OTHER_OTHER],[right_percent],[support_text1],[support_text2],[support_text3],[support_text4],[support_text5],[support_text6],[support_text7]) "
                                    + "VALUES (@rig,@kidID,@UserID,@ra,@year,@Add_Person_ID,@Add_Person_Other_ID,@Add_Person_Other_Other_ID,@per,@st1,@st2,@st3,@st4,@st5,@st6,@st7)";
                            }
                            else
                            {
                                CmdIns = DBUtils.CommandUpdate();
                                CmdIns.CommandText = "UPDATE [dbo].[TEmpl_Kid_Support] SET " + kidSupport.ToString();
                            }
                            // Clearing ensures the command holds only the parameters added below.
                            CmdIns.Parameters.Clear();
                            CmdIns.Parameters.Add(DBUtils.GetDBParamString("@rig", right_title.Text));
                            CmdIns.Parameters.Add(DBUtils.GetDBParamString("@ra", right_acdmic_level.Text));
                            CmdIns.Parameters.Add(DBUtils.GetDBParamString("@year", Functions.ComboSelValueStr(year_academic)));
                            // Each of the three person combos may have no selection: null or
                            // DBNull becomes a database NULL, otherwise SelectedValue is cast to
                            // int, which requires the combo's values to be ints.
                            if (right_name.SelectedValue == null || right_name.SelectedValue == DBNull.Value)
                            {
                                CmdIns.Parameters.Add(DBUtils.GetDBParamInt32("@Add_Person_ID", DBNull.Value));
                            }
                            else
                            {
                                CmdIns.Parameters.Add(DBUtils.GetDBParamInt32("@Add_Person_ID", (int)right_name.SelectedValue));
                            }
                            if (right_name_OTHER.SelectedValue == null || right_name_OTHER.SelectedValue == DBNull.Value)
                            {
                                CmdIns.Parameters.Add(DBUtils.GetDBParamInt32("@Add_Person_Other_ID", DBNull.Value));
                            }
                            else
                            {
                                CmdIns.Parameters.Add(DBUtils.GetDBParamInt32("@Add_Person_Other_ID", (int)right_name_OTHER.SelectedValue));
                            }
                            if (right_name_OTHER_OTHER.SelectedValue == null || right_name_OTHER_OTHER.SelectedValue == DBNull.Value)
                            {
                                CmdIns.Parameters.Add(DBUtils.GetDBParamInt32("@Add_Person_Other_Other_ID", DBNull.Value));
                            }
                            else
                            {
                                CmdIns.Parameters.Add(DBUtils.GetDBParamInt32("@Add_Person_Other_Other_ID", (int)right_name_OTHER_OTHER.SelectedValue));
                            }
                            // recID here is either the edited child's ID or the key just read back
                            // after the insert.
                            CmdIns.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@kidID", recID));
                            CmdIns.Parameters.Add(DBUtils.GetDBParamString("@per", right_percent.Text));
                            CmdIns.Parameters.Add(DBUtils.GetDBParamString("@st1", support_text1.Text));
                            CmdIns.Parameters.Add(DBUtils.GetDBParamString("@st2", support_text2.Text));
                            CmdIns.Parameters.Add(DBUtils.GetDBParamString("@st3", support_text3.Text));
                            CmdIns.Parameters.Add(DBUtils.GetDBParamString("@st4", support_text4.Text));
                            CmdIns.Parameters.Add(DBUtils.GetDBParamString("@st5", support_text5.Text));
                            CmdIns.Parameters.Add(DBUtils.GetDBParamString("@st6", support_text6.Text));
                            CmdIns.Parameters.Add(DBUtils.GetDBParamString("@st7", support_text7.Text));
                            CmdIns.Parameters.Add(DBUtils.GetDBParamInt32("@UserID", GV.gv.UserData.ID));

                            CmdIns.Transaction = (DbTransaction)DBUtils.dbTransaction;
                            int iik = CmdIns.ExecuteNonQuery();
                            // After the commit DelRecOnExit is cleared so the closing handler
                            // keeps the record; if anything throws before this line, the flag
                            // keeps its previous value.
                            TBaseStruct blIova = DBUtils.Commit();
                            DelRecOnExit = false;
                        }
                        catch (Exception exp)
                        {
                            // Any exception rolls back both writes and is only logged; no message
                            // is shown to the user.
                            DBUtils.Rollback();
                            FileUtils.WriteInLogIMA("Hiba:" + exp.Message);
                        }

                        // Reached both after success and after a caught exception, so the dialog
                        // closes with OK in either case.
                        DialogResult = DialogResult.OK;
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when the table named by IMA_MainDBName has a row whose recordNumber equals
        /// recID, and false when the query returns no rows.
        /// </summary>
        bool DetailedUtils()
        {
            String S = string.Format("SELECT [recordNumber] FROM {0} WHERE [recordNumber] = {1}", GV.gv.IMA_MainDBName, recID);
            TDataSetStruct dsEmployeeSupport = DBUtils.GetDataSet(S);
            return dsEmployeeSupport.dataSet.Tables[0].Rows.Count > 0;
        }

        /// <summary>
        /// When DelRecOnExit is still set at close, the tEmplsFam row whose ID is recID is removed
        /// through DeleteRecord; OnOK clears the flag only after a successful commit.
        /// </summary>
        private void dlgEmplKids_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DelRecOnExit)
            {
                int res = DBUtils.DeleteRecord("tEmplsFam", "ID", recID, false, false, true);
            }
        }
        /// <summary>
        /// Refreshes only the grid on the selected tab and passes -1, so no particular row is
        /// relocated.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            if (tabMain.SelectedTab == tabGrid1)
            {
                Refresh_EmplWeb(-1);
            }
            if (tabMain.SelectedTab == tabGrid2)
            {
                Refresh_EmplWebKidSupport(-1);
            }
        }

        /// <summary>
        /// Serves both Add and Edit: only when the sender is btnGrid1Edit does it lock and open the
        /// current row; otherwise recordID stays -1 for a new row. This dialog's recID is passed as
        /// Setup's second argument.
        /// </summary>
        private void EmployeeKidW_Add_Click(object sender, EventArgs e)
        {
            string titel = "TEmpl_Kid";
            dlgEmplChildSupport detailDlg = new dlgEmplChildSupport();
            try
            {
                // SyncGrid is off while the detail dialog is open and is restored in finally.
                SyncGrid = false;
                int recordID = -1;
                if (sender == btnGrid1Edit)
                {
                    // If the row is already locked, the method returns at once; finally still
                    // runs.
                    if (Locking.IsRecordLocked(titel, grdGrid1.CurrentID)) return;
                    Locking.LockRecord(titel, grdGrid1.CurrentID);
                    recordID = grdGrid1.CurrentID;
                }

                // Setup returning 0 means the detail dialog is ready; any other value shows the
                // insert error instead of the dialog.
                if (detailDlg.Setup(recordID, recID) == 0)
                {
                    DialogResult dr = detailDlg.ShowDialog();

                    if (detailDlg.DialogResult == DialogResult.OK)
                    {
                        // After OK the grid is reloaded and positioned on the record the detail
                        // dialog reports in its recID.
                        Refresh_EmplWeb(detailDlg.recID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception exp)
            {
                DialogResult res = gf.pMessage("Some unhandled error happaned. See the log file!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("Hiba: " + exp.Message);
            }
            finally
            {
                // Runs on every path, including add and the early return, keyed on the current
                // grid1 row.
                Locking.UnlockOwnRecord(titel, grdGrid1.CurrentID);
                SyncGrid = true;
                detailDlg.Dispose();
            }
        }

        /// <summary>
        /// After a Yes answer, SetRecordAsDeleted marks the current grid1 row by its Kid_ID key,
        /// passing the user ID, and the grid reloads without relocating.
        /// </summary>
        private void EmployeeKidW_Delete_Click(object sender, EventArgs e)
        {
            DialogResult res = gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (res == DialogResult.Yes)
            {
                int rv = DBUtils.SetRecordAsDeleted("TEmpl_Kid", "Kid_ID", "Computer_Name", "Modification_Date", GV.gv.UserData.ID.ToString(), grdGrid1.CurrentID);
                Refresh_EmplWeb(-1);
            }
        }

        /// <summary>
        /// Loads the non-deleted TEmpl_Kid rows whose emplID equals this dialog's recID from the
        /// database named by IMA_MainDBName. A pUNID of -1 keeps no particular row; any other value
        /// moves to that Kid_ID.
        /// </summary>
        void Refresh_EmplWeb(int pUNID)
        {
            // A hidden grid is not queried, so its contents stay as they were until it is shown
            // and refreshed.
            if (!grdGrid1.Visible) return;
            TDataSetStruct dsEmployeeSupport = DBUtils.GetDataSet(string.Format("select k.UNID as [Kid_ID],k.emplID,k.[labIndex],k.[key],k.[Hungarian_Name],k.[English_Name],k.[Date_Of_Birth],k.[Student_Card], k.[Tax_Id],k.[Trade_Security_Id],k.[login_name],k.[login_date] FROM [{0}].[dbo].[TEmpl_Kid] k WHERE k.[deleted]=0 and k.emplID = " + recID.ToString(), GV.gv.IMA_MainDBName));
            // Result 0 marks success; on failure only a log entry is written and the grid keeps
            // its previous data.
            if (dsEmployeeSupport.BasePackage.Result == 0)
            {
                grdGrid1.Setup(dsEmployeeSupport.dataSet, "Kid_ID", GV.gv.UserData.HeadersMultiline);
                // The column name must match the alias in the query above.
                grdGrid1.Columns["Hungarian_Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                if (pUNID != -1)
                    grdGrid1.Locate("Kid_ID", pUNID);
            }
            else
            {
                FileUtils.WriteInLogIMA("Hiba=" + dsEmployeeSupport.BasePackage.LogMessage);
            }
            // Edit and Delete are enabled only when the grid has rows, and this also runs after a
            // failed query.
            btnGrid1Delete.Enabled = btnGrid1Edit.Enabled = grdGrid1.Rows.Count > 0;
        }

        /// <summary>
        /// Reloads the grid and stays on the current row by passing its ID.
        /// </summary>
        void EmployeeKidW_CurrentChanged(object sender, EventArgs e)
        {
            Refresh_EmplWeb(grdGrid1.CurrentID);
        }

        /// <summary>
        /// Header cells report index -1, so only double-clicks on data cells open the edit path by
        /// passing btnGrid1Edit as the sender.
        /// </summary>
        private void EmployeeKidW_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1 && e.RowIndex > -1)
                EmployeeKidW_Add_Click(btnGrid1Edit, null);
        }

        /// <summary>
        /// Same flow as EmployeeKidW_Add_Click, for support rows in grid2, using
        /// dlgEmplChildRightTitle and the lock name TEmpl_Kid_Support.
        /// </summary>
        private void EmployeeKidSupportW_Add_Click(object sender, EventArgs e)
        {
            string titel = "TEmpl_Kid_Support";
            dlgEmplChildRightTitle detailDlg = new dlgEmplChildRightTitle();
            try
            {
                SyncGrid = false;
                int recordID = -1;
                if (sender == btnGrid2Edit)
                {
                    // A row locked elsewhere ends the method here; finally still unlocks and
                    // disposes.
                    if (Locking.IsRecordLocked(titel, grdGrid2.CurrentID)) return;
                    Locking.LockRecord(titel, grdGrid2.CurrentID);
                    recordID = grdGrid2.CurrentID;
                }

                // A nonzero result from Setup shows the insert error and skips the dialog.
                if (detailDlg.Setup(recordID, recID) == 0)
                {
                    DialogResult dr = detailDlg.ShowDialog();
                    if (detailDlg.DialogResult == DialogResult.OK)
                    {
                        Refresh_EmplWebKidSupport(detailDlg.recID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception exp)
            {
                DialogResult res = gf.pMessage("Some unhandled error happaned. See the log file!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("Hiba: " + exp.Message);
            }
            finally
            {
                // Runs on every path, keyed on the current grid2 row.
                Locking.UnlockOwnRecord(titel, grdGrid2.CurrentID);
                SyncGrid = true;
                detailDlg.Dispose();
            }
        }

        /// <summary>
        /// After a Yes answer, soft-deletes the current grid2 row by its Support_ID key and reloads
        /// without relocating.
        /// </summary>
        private void EmployeeKidSupportW_Delete_Click(object sender, EventArgs e)
        {
            DialogResult res = gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (res == DialogResult.Yes)
            {
                int rv = DBUtils.SetRecordAsDeleted("TEmpl_Kid_Support", "Support_ID", "Computer_Name", "Modification_Date", GV.gv.UserData.ID.ToString(), grdGrid2.CurrentID);
                Refresh_EmplWebKidSupport(-1);
            }
        }
        /// <summary>
        /// Loads the non-deleted support rows whose kidID equals recID. They are left-joined to
        /// TEmpl_Kid_Right by title, so a support row without a matching right still appears, with
        /// a null Title_of_right.
        /// </summary>
        void Refresh_EmplWebKidSupport(int pUNID)
        {
            // Hidden grid2 is not queried until it is visible.
            if (!grdGrid2.Visible) return;
            TDataSetStruct dsEmployeeSupport = DBUtils.GetDataSet(string.Format("SELECT ks.UNID as [Support_ID],ks.[right] AS [Right],ks.[right],ks.[year_academic] AS [Academic_year1],ks.[right_acdmic_level] AS [Right_academic_level],ks.right_percent AS [Right_percent],ks.right_name AS [Right_person1],ks.right_name_OTHER AS [Right_person2],ks.right_name_OTHER_OTHER AS [Right_person3],a.right_title AS [Title_of_right],ks.Remark_other AS [Remark_other] FROM [{0}].[dbo].[TEmpl_Kid_Support] ks LEFT OUTER JOIN [{0}].[dbo].[TEmpl_Kid_Right] a ON a.right_title = ks.[right] WHERE ks.[deleted]=0 and ks.kidID = " + recID.ToString(), GV.gv.IMA_MainDBName));
            // Only Result 0 rebuilds the grid; otherwise the log message is written and the old
            // rows remain.
            if (dsEmployeeSupport.BasePackage.Result == 0)
            {
                grdGrid2.Setup(dsEmployeeSupport.dataSet, "Support_ID", GV.gv.UserData.HeadersMultiline);
                // The column name must match the Title_of_right alias in the query.
                grdGrid2.Columns["Title_of_right"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                if (pUNID != -1)
                    grdGrid2.Locate("Support_ID", pUNID);
            }
            else
            {
                FileUtils.WriteInLogIMA("Hiba=" + dsEmployeeSupport.BasePackage.LogMessage);
            }
            // Edit and Delete follow the row count, also after a failed query.
            btnGrid2Delete.Enabled = btnGrid2Edit.Enabled = grdGrid2.Rows.Count > 0;
        }

        /// <summary>
        /// Reloads grid2 and stays on the current support row by passing its ID.
        /// </summary>
        void EmployeeKidSupportW_CurrentChanged(object sender, EventArgs e)
        {
            Refresh_EmplWebKidSupport(grdGrid2.CurrentID);
        }

        /// <summary>
        /// Only data-cell double-clicks, both indexes above -1, take the edit path by passing
        /// btnGrid2Edit as the sender.
        /// </summary>
        private void EmployeeKidRightW_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1 && e.RowIndex > -1)
                EmployeeKidSupportW_Add_Click(btnGrid2Edit, null);
        }
    }
}
