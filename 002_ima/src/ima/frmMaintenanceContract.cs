/*
 * Shows the contracts of the form's ContractType in a read-only grid and lets the user create,
 * edit, copy and delete them. SetupBrowser is the shared reload step: it queries the list, applies
 * the saved grid layout, reapplies the search filter, fills the filter combo and sets toolbar
 * rights. Load, Refresh, delete, the edit dialog and copy all end by calling it. New and Edit
 * share tsbNew_Click and are told apart by the sender. Copy goes through CopyContract, which
 * writes the new header and its child rows in one transaction. Record locks are taken before a
 * dialog opens and released in finally blocks, and SyncGrid is off while a dialog is open.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

using Utils;
using Utils.Definitions;
using DatabaseUtils;
using pCommon;

namespace ima
{
    public partial class frmMaintenanceContract : Repository.frmChildBase
    {
        /// <summary>
        /// The contract type this form works on. It is formatted into the list query and passed to
        /// the new-contract insert, the edit dialog's Setup and the copied header's document type.
        /// Because Load reads it, a caller must change it before the form loads.
        /// </summary>
        public SysEnums.seContractType ContractType = SysEnums.seContractType.contr_maintc;

        #region Constructors and destructors

        public frmMaintenanceContract()
        {
            InitializeComponent();
            // InitializeComponent sets grid.Language to null, so the language object is assigned
            // after it; the toolbar captions are translated once here.
            grid.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStrip(tlsStandard);
        }

        #endregion Constructors and destructors


        #region Handled events

        /// <summary>
        /// Click handler of the Find menu item (shortcut F3). It only moves keyboard focus to the
        /// search box; the result of Focus is ignored.
        /// </summary>
        private void FindKeyUp(object sender, EventArgs e)
        {
            bool xx = edtSeachText.Focus();
        }

        #endregion Handled events


        #region Methods

        /// <summary>
        /// RowID is the contract id to reselect after the reload, or -1 to keep the grid's default
        /// position. If the query fails, the error is only logged and the grid is not set up again,
        /// but the toolbar rights below are still recalculated.
        /// </summary>
        private void SetupBrowser(int RowID)
        {
            TDataSetStruct xx = DBUtils.GetDataSet(string.Format(Contract.strqCONTRACTFIELDS1, (int)ContractType));
            if (xx.BasePackage.Result == 0)
            {
                // The saved layout is loaded before Setup so it applies to the freshly bound
                // columns. Layouts are stored under the form's Name, the same key that FormClosing
                // saves to.
                GridFunctions.GetGridProperties(grid, this.Name);
                grid.Setup(xx.dataSet, Contract.strqCONTRACT_ID, GV.gv.UserData.HeadersMultiline);
                // Reapplies the text still in the search box to the new data, so a reload keeps
                // the user's filter; the handler ignores sender and e, so nulls are fine.
                DoFindOnText(null, null);
                // The combo is filled after Setup because its items come from the grid's columns.
                GridFunctions.PopulateFilterCombo(grid, cmbFilter);
                if (RowID != -1)
                    grid.Locate(Contract.strqCONTRACT_ID, RowID);
            }
            else FileUtils.WriteInLogIMA("Error SetupBrowser: " + xx.BasePackage.LogMessage);

            // New depends only on the page rights; Edit and Delete also need at least one row,
            // e.g. an empty result set disables both even for a user with full rights.
            tsbNew.Enabled = GV.gv.pageRight.canInsert;
            tsbEdit.Enabled = GV.gv.pageRight.canEdit && grid.Rows.Count > 0;
            tsbDelete.Enabled = GV.gv.pageRight.canDelete && grid.Rows.Count > 0;
            bool xxx = grid.Focus();
        }

        #region Handled events

        private void frmMaintenanceContract_Load(object sender, System.EventArgs e)
        {
            SetupBrowser(-1);
        }

        /// <summary>
        /// Persists the grid layout under the same key that SetupBrowser reads, so column changes
        /// survive reopening the form.
        /// </summary>
        private void frmMaintenanceContract_FormClosing(object sender, FormClosingEventArgs e)
        {
            GridFunctions.SaveGridProperties(grid, this.Name);
        }

        /// <summary>
        /// Editing the grid properties can change the visible columns, so the filter combo is
        /// rebuilt to match.
        /// </summary>
        private void mnuConfGrid_pOnPropChangeClick(object sender, System.EventArgs e)
        {
            GridFunctions.EditGridProperties(grid, this.Name);
            GridFunctions.PopulateFilterCombo(grid, cmbFilter);
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            if (grid.Rows.Count == 0)
                return;

            // A row whose MMO_IDN is set is tied to an order. It may be deleted only when its id
            // equals the single contract id returned by the CONTRACT_FROM_ORDER query. If that
            // query yields no row, the empty catch leaves -1, so the id does not match and
            // deletion is refused.
            if (grid.MyCurrentRow.Cells[Contract.strqCONTRACT_MMO_IDN].Value != DBNull.Value)
            {
                TDataSetStruct xx0 = DBUtils.GetDataSet(Contract.strqCONTRACT_FROM_ORDER);
                int myContFromIDN = -1;
                try
                {
                    myContFromIDN = Convert.ToInt32((xx0.dataSet.Tables[0]).Rows[0][Contract.strqCONTRACT_ID]);
                }
                catch { }
                if (grid.CurrentID != myContFromIDN)
                {
                    gf.pMessage(Contract.strCONTRACT_FROM_ORDER, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

            // A record locked elsewhere is not deleted; the handler just returns.
            if (Locking.IsRecordLocked(Contract.strqDEFTAB, grid.CurrentID)) return;
            string xxdeleteMessage = GV.gv.DeleteMessage;
            MessageBoxIcon xxicon = System.Windows.Forms.MessageBoxIcon.Question;
            // Rows with a master contract id get a different warning text and an exclamation icon
            // instead of the standard delete question.
            if (grid.MyCurrentRow.Cells[Contract.strqCONTRACT_MST_IDN_MASTER].Value != DBNull.Value)
            {
                xxdeleteMessage = Contract.strDelOtherCont;
                xxicon = System.Windows.Forms.MessageBoxIcon.Exclamation;
            }
            if (gf.pMessage(xxdeleteMessage, MessageBoxButtons.YesNo, xxicon) == DialogResult.Yes)
            {
                try
                {
                    // The delete and commit run as one unit. The count returned by DeleteRecord is
                    // not inspected, so only an exception reaches the rollback branch. On success
                    // the grid reloads with no row to reselect.
                    TTransactionStruct pTS = DBUtils.BeginTransaction();
                    int xxresult = DBUtils.DeleteRecord(Contract.strqDEFTAB, Contract.strqCONTRACT_ID, grid.CurrentID);
                    TBaseStruct basePackage = DBUtils.Commit();
                    SetupBrowser(-1);
                }
                catch (Exception ex)
                {
                    TBaseStruct basePackage = DBUtils.Rollback();
                    FileUtils.WriteInLogIMA("tsbDelete_Click Error:" + ex.Message);
                    gf.pMessage(GV.gv.strTranDeleteError,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            // Reloads and tries to reselect the row that was current before the refresh.
            SetupBrowser(grid.CurrentID);
        }

        private void grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on a column header (RowIndex -1) selects the filter entry at the same index.
            // The column index is used directly as the combo index, so the combo's items are
            // assumed to be in grid column order.
            if ((e.RowIndex == -1) && (e.ColumnIndex > -1) && (e.ColumnIndex < grid.ColumnCount))
                cmbFilter.SelectedIndex = e.ColumnIndex;
        }

        private void DoFindOnText(object sender, EventArgs e)
        {
            // Runs on every TextChanged of the search box and from SetupBrowser. The combo shows a
            // column caption, which ReturnColumnDBName maps to the database column before the
            // filter string is built.
            grid.SetFilter(GridFunctions.SetGridFilterString(
                            GridFunctions.ReturnColumnDBName(grid, cmbFilter.Text),
                                  edtSeachText.Text), true);
        }

        /// <summary>
        /// Serves the New button, the Edit button (wired to this same handler) and grid double
        /// clicks. Edit locks the current record and opens the dialog on it. New asks for a
        /// document date, reserves a document number, inserts the contract at once and then opens
        /// the dialog on the new id.
        /// </summary>
        private void tsbNew_Click(object sender, EventArgs e)
        {
            dlgRepMaintenanceContract xxdlg = new dlgRepMaintenanceContract();
            try
            {
                // Grid syncing stays off while dialogs are open; finally turns it back on,
                // including after the early returns.
                SyncGrid = false;
                int xxid = -1;
                if (sender == tsbEdit)                                    // t.h. edit
                {
                    xxid = grid.CurrentID;
                    if (Locking.IsRecordLocked(Contract.strqDEFTAB, grid.CurrentID))
                        return;
                    Locking.LockRecord(Contract.strqDEFTAB, grid.CurrentID);
                }
                else                                                        // new
                {
                    dlgGetOneDate xxnewdlg = new dlgGetOneDate();
                    xxnewdlg.lbl.Text = pLanguageClass.lngMain.TranslateOneValue(Text_Strings.strDocDate);
                    xxnewdlg.dtp.Value = GV.gv.ServerDate.date_int;
                    DialogResult xxx = xxnewdlg.ShowDialog();
                    if (xxnewdlg.DialogResult != DialogResult.OK)
                        return;
                    //cm msg Doc nr:\n\n Do you want me to use it?
                    NoSeriesNew.StructNoSeries xxnr1 = NoSeriesNew.GetNextNr(NoSeriesNew.DocType.maintenancecontract, gf.IntToDate(xxnewdlg.dtp.Value).Year, true, -2);
                    // For series-generated numbers the user confirms the proposed number, and
                    // answering No cancels before anything is written. Manual numbers skip the
                    // question.
                    if (!xxnr1.isManual)
                        if (gf.pMessage(pLanguageClass.lngMain.TranslateOneValue(Text_Strings.strDocNr) + System.Environment.NewLine + System.Environment.NewLine + xxnr1.NextNrStr,
                                      MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            return;
                    //after dialog returns check no series
                    NoSeriesNew.StructNoSeries xxnr2 = NoSeriesNew.GetNextNr(NoSeriesNew.DocType.maintenancecontract, gf.IntToDate(xxnewdlg.dtp.Value).Year, true, -2);
                    // The next number is read a second time after the confirmation. If it changed
                    // meanwhile, the handler warns and stops instead of inserting with a number
                    // that is no longer next.
                    if (xxnr2.NextNr != xxnr1.NextNr) //save return
                    {
                        DialogResult xxx2 = gf.pMessage(Text_Strings.strCheckNoSerChanges, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // The contract row exists before the dialog opens, so Setup receives a real id
                    // for both new and edit.
                    xxid = Contract.InsertNewContract(xxnr1, xxnewdlg.dtp.Value, ContractType);
                }
                // Setup returning 0 means the dialog is ready; any other value shows the generic
                // insert error. Only an OK result reloads the grid on the dialog's recID and
                // updates the visibility of the parent frmMain's opened-windows panel.
                if (xxdlg.Setup(xxid, ModifierKeys, ContractType) == 0)
                {
                    xxdlg.ShowDialog();
                    if (xxdlg.DialogResult == DialogResult.OK)
                    {
                        SetupBrowser(xxdlg.recID);
                        (this.ParentForm as frmMain).pnlOpenedWindows.Visible = GV.gv.UserData.WindowLineVisible;
                    }
                }
                else Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult xxx = gf.pMessage(GV.gv.strTranError,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("tsbNew_Click Error:" + ex.Message);
            }
            finally
            {
                // Unlocks whatever row is current when finally runs. After a successful reload
                // this is the row located by recID; after an early return it is still the original
                // row.
                bool xxx = Locking.UnlockOwnRecord(Contract.strqDEFTAB, grid.CurrentID);
                SyncGrid = true;
                xxdlg.Dispose();
            }
        }

        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only double clicks on data cells, by a user with edit rights, are forwarded. Passing
            // tsbEdit as sender selects the edit branch.
            if ((GV.gv.pageRight.canEdit) && (e.RowIndex > -1) && (e.ColumnIndex > -1))
                tsbNew_Click(tsbEdit, null);
        }

        private void tsbCopyHeader_Click(object sender, EventArgs e)
        {
            // Nothing is copied without a current row, whether CurrentID is -1 or the grid is
            // empty.
            if (grid.CurrentID == -1) return;

            if (grid.Rows.Count == 0) return;

            dlgRepMaintenanceContract xxdlg = new dlgRepMaintenanceContract();

            try
            {
                SyncGrid = false;

                int xxdialogresult;
                // CopyContract returns -1 when the user cancels or the copy fails, and it has
                // already shown any message itself.
                int xxid = CopyContract(grid.CurrentID);

                if (xxid == -1) return;
                Locking.LockRecord(Contract.strqDEFTAB, xxid);
                xxdialogresult = xxdlg.Setup(xxid, ModifierKeys, ContractType);
                if (xxdialogresult == 0)
                {
                    // The dialog runs on a copy that already exists, with DelRecOnExit set. The
                    // grid is reloaded on recID after the dialog closes, whatever its result.
                    xxdlg.DelRecOnExit = true;
                    xxdlg.ShowDialog();
                    SetupBrowser(xxdlg.recID);
                }
                else
                {
                    // A Setup result of -2 gets its own warning; every other non-zero result shows
                    // the generic insert error.
                    if (xxdialogresult == -2)
                        gf.pMessage(Text_Strings.strCopyOldContNoPartnerPS, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    else Functions.ShowInsertError();
                }
            }
            catch (Exception ex)
            {
                DialogResult xxx = gf.pMessage(GV.gv.strTranError,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("tsbCopyHeader_Click Error:" + ex.Message);
            }
            finally
            {
                // Releases the lock through the dialog's recID, which identifies the copy once
                // Setup has run.
                bool xxx = Locking.UnlockOwnRecord(Contract.strqDEFTAB, xxdlg.recID);
                SyncGrid = true;
                xxdlg.Dispose();
            }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Returns the new contract id, or -1 when the user cancels or any step fails. The date and
        /// number prompts come before the transaction starts, so cancelling there writes nothing.
        /// Unlike tsbNew_Click, the number is not read a second time.
        /// </summary>
        public int CopyContract(int FromID)
        {
            try
            {
                dlgGetOneDate xxnewdlg = new dlgGetOneDate();
                xxnewdlg.lbl.Text = pLanguageClass.lngMain.TranslateOneValue(Text_Strings.strDocDate);
                xxnewdlg.dtp.Value = GV.gv.ServerDate.date_int;
                xxnewdlg.ShowDialog();
                if (xxnewdlg.DialogResult != DialogResult.OK)
                    return -1;

                //cm msg Doc nr:\n\n Do you want me to use it?
                NoSeriesNew.StructNoSeries xxnr1 = NoSeriesNew.GetNextNr(NoSeriesNew.DocType.maintenancecontract, gf.IntToDate(xxnewdlg.dtp.Value).Year, true, -2);
                if (!xxnr1.isManual)
                    if (gf.pMessage(pLanguageClass.lngMain.TranslateOneValue(Text_Strings.strDocNr) + System.Environment.NewLine + System.Environment.NewLine + xxnr1.NextNrStr,
                                  MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        return -1; // cancell copy


                DbCommand xxcmdInsert = null;
                string xxstrq;
                TDataSetStruct xx;
                DBUtils.BeginTransaction();
                xxcmdInsert = DBUtils.CommandInsert();
                // The insert command is bound to the shared transaction, so the header and all
                // child copies commit or roll back together.
                xxcmdInsert.Transaction = DBUtils.dbTransaction;


                xxstrq = Contract.strqCopyContFh + FromID.ToString();
                xx = DBUtils.GetDataSet(xxstrq);

                // A failed read of the source header is turned into an exception so the catch
                // block rolls back. A source id with no row fails at Rows[0] and ends the same
                // way.
                if (xx.BasePackage.Result != 0)
                    throw new ApplicationException(xx.BasePackage.LogMessage);
                DataRow xxdatarow = xx.dataSet.Tables[0].Rows[0];
                xxcmdInsert.CommandText = Contract.strqInsContractHeader;
                xxcmdInsert.Parameters.Add(DBUtils.GetDBParamString(Contract.strqCONTRACT_NR, xxnr1.NextNrStr));
                // The new header gets the fresh number, its series id, this form's contract type
                // and the current user id in the GLOBALDIMENSION1 column. All other values are
                // copied from the source row.
                xxcmdInsert.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Contract.strqCONTRACT_NSY_IDN, xxnr1.NSY_ID));
                xxcmdInsert.Parameters.Add(DBUtils.GetDBParamInt32(Contract.strqCONTRACT_DOCUMENTTYPE, (int)ContractType));
                xxcmdInsert.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Contract.strqCONTRACT_GLOBALDIMENSION1_IDN, GV.gv.UserData.ID)); //User ID
                xxcmdInsert.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Contract.strqCONTRACT_DEF_IDN, xxdatarow[Contract.strqCONTRACT_DEF_IDN]));
                xxcmdInsert.Parameters.Add(DBUtils.GetDBParamString(Contract.strqCONTRACT_BILLTONAME, xxdatarow[Contract.strqCONTRACT_BILLTONAME]));
                xxcmdInsert.Parameters.Add(DBUtils.GetDBParamString(Contract.strqCONTRACT_BILLTONAME2, xxdatarow[Contract.strqCONTRACT_BILLTONAME2]));
                xxcmdInsert.Parameters.Add(DBUtils.GetDBParamString(Contract.strqCONTRACT_BILLTOADDRESS, xxdatarow[Contract.strqCONTRACT_BILLTOADDRESS]));
                xxcmdInsert.Parameters.Add(DBUtils.GetDBParamString(Contract.strqCONTRACT_BILLTOCITY, xxdatarow[Contract.strqCONTRACT_BILLTOCITY]));
                xxcmdInsert.Parameters.Add(DBUtils.GetDBParamString(Contract.strqCONTRACT_BILLTOPHONENO, xxdatarow[Contract.strqCONTRACT_BILLTOPHONENO]));
                xxcmdInsert.Parameters.Add(DBUtils.GetDBParamString(Contract.strqCONTRACT_BILLTOEMAIL, xxdatarow[Contract.strqCONTRACT_BILLTOEMAIL]));
                xxcmdInsert.Parameters.Add(DBUtils.GetDBParamString(Contract.strqCONTRACT_BILLTOFAXNO, xxdatarow[Contract.strqCONTRACT_BILLTOFAXNO]));
                xxcmdInsert.Parameters.Add(DBUtils.GetDBParamString(Contract.strqCONTRACT_BILLTODISTRICT, xxdatarow[Contract.strqCONTRACT_BILLTODISTRICT]));
                xxcmdInsert.Parameters.Add(DBUtils.GetDBParamString(Contract.strqCONTRACT_BILLTOCOUNTY, xxdatarow[Contract.strqCONTRACT_BILLTOCOUNTY]));
                xxcmdInsert.Parameters.Add(DBUtils.GetDBParamString(Contract.strqCONTRACT_BILLTOCOUNTRY, xxdatarow[Contract.strqCONTRACT_BILLTOCOUNTRY]));
                xxcmdInsert.Parameters.Add(DBUtils.GetDBParamString(Contract.strqCONTRACT_BILLTOPOST, xxdatarow[Contract.strqCONTRACT_BILLTOPOST]));
                xxcmdInsert.Parameters.Add(DBUtils.GetDBParamString(Contract.strqCONTRACT_BILLTOWEBSITE, xxdatarow[Contract.strqCONTRACT_BILLTOWEBSITE]));
                xxcmdInsert.Parameters.Add(DBUtils.GetDBParamString(Contract.strqCONTRACT_BILLTOENDUSERINFO, xxdatarow[Contract.strqCONTRACT_BILLTOENDUSERINFO]));
                xxcmdInsert.Parameters.Add(DBUtils.GetDBParamString(Contract.strqCONTRACT_MMO_NSD_DESC, xxdatarow[Contract.strqCONTRACT_MMO_NSD_DESC]));
                xxcmdInsert.Parameters.Add(DBUtils.GetDBParamString(Contract.strqCONTRACT_MMO_NSD_CODE, xxdatarow[Contract.strqCONTRACT_MMO_NSD_CODE]));
                xxcmdInsert.Parameters.Add(DBUtils.GetDBParamBool(Contract.strqCONTRACT_FORFIXEDASSETS, xxdatarow[Contract.strqCONTRACT_FORFIXEDASSETS]));
                xxcmdInsert.Parameters.Add(DBUtils.GetDBParamBool(Contract.strqCONTRACT_FORSTOCK, xxdatarow[Contract.strqCONTRACT_FORSTOCK]));
                xxcmdInsert.Parameters.Add(DBUtils.GetDBParamBool(Contract.strqCONTRACT_FOROTHERASSETS, xxdatarow[Contract.strqCONTRACT_FOROTHERASSETS]));
                xxcmdInsert.Parameters.Add(DBUtils.GetDBParamBool(Contract.strqCONTRACT_FIXEDMONTHLYPRICE, xxdatarow[Contract.strqCONTRACT_FIXEDMONTHLYPRICE]));
                xxcmdInsert.Parameters.Add(DBUtils.GetDBParamBool(Contract.strqCONTRACT_FIXEDDATE, xxdatarow[Contract.strqCONTRACT_FIXEDDATE]));
                xxcmdInsert.Parameters.Add(DBUtils.GetDBParamDate(Contract.strqCONTRACT_FIXEDDATEPERIOD, xxdatarow[Contract.strqCONTRACT_FIXEDDATEPERIOD]));
                xxcmdInsert.Parameters.Add(DBUtils.GetDBParamString(Contract.strqCONTRACT_LASTASSETCHECKUP, xxdatarow[Contract.strqCONTRACT_LASTASSETCHECKUP]));
                xxcmdInsert.Parameters.Add(DBUtils.GetDBParamString(Contract.strqCONTRACT_DUETOASSETIDN, xxdatarow[Contract.strqCONTRACT_DUETOASSETIDN]));
                // ExecuteNonQuery gives the affected-row count, not a key. The new header's id is
                // fetched separately by ReturnPK and used for every child copy.
                int xxidnewheader = xxcmdInsert.ExecuteNonQuery();
                int xxnIdnewHeader = DBUtils.ReturnPK(Contract.strqDEFTAB, Contract.strqCONTRACT_ID);

                //lines
                xxcmdInsert.Parameters.Clear();
                // Each child table is copied by one statement built from fixed SQL pieces plus the
                // new header id and FromID, both integers. The parameters are cleared first
                // because the header's parameters do not belong to these statements.
                xxcmdInsert.CommandText = Contract.strqCopyContFl + xxnIdnewHeader.ToString() + Contract.strqCopyContFlBase + FromID.ToString();
                xxcmdInsert.ExecuteNonQuery();

                //clock fields
                xxcmdInsert.Parameters.Clear();
                xxcmdInsert.CommandText = Contract.strqCopyContClockfield + xxnIdnewHeader.ToString() + Contract.strqCopyContClockfieldBase + FromID.ToString();
                int xxiresult2 = xxcmdInsert.ExecuteNonQuery();

                //glue fields
                xxcmdInsert.Parameters.Clear();
                xxcmdInsert.CommandText = Contract.strqCopyContGluefield + xxnIdnewHeader.ToString() + Contract.strqCopyContGluefieldBase + FromID.ToString();
                int xxiresult3 = xxcmdInsert.ExecuteNonQuery();

                //turnback fields
                xxcmdInsert.Parameters.Clear();
                xxcmdInsert.CommandText = Contract.strqCopyContTurnbackfield + xxnIdnewHeader.ToString() + Contract.strqCopyContTurnbackfieldBase + FromID.ToString();
                int xxiresult4 = xxcmdInsert.ExecuteNonQuery();

                //clock fields lines
                xxcmdInsert.Parameters.Clear();
                xxcmdInsert.CommandText = Contract.strqCopyContClockfieldl + xxnIdnewHeader.ToString() + Contract.strqCopyContClockfieldlBase + FromID.ToString();
                int xxiresult5 = xxcmdInsert.ExecuteNonQuery();

                // The number series is advanced only when the number came from a series (NSY_ID
                // above 0), and this happens before the commit.
                if (xxnr1.NSY_ID > 0)
                {
                    bool xxupdated = NoSeriesNew.UpdateOneNoSeriesYear(xxnr1.NSY_ID, xxnr1.NextNr);
                }

                TBaseStruct basePackage = DBUtils.Commit();
                return xxnIdnewHeader;

            }
            catch (Exception ex)
            {
                // Any failure rolls back the whole copy. The error message and log entry are
                // skipped when the exception text equals strEmpSetString, and the caller still
                // receives -1.
                TBaseStruct basePackage = DBUtils.Rollback();
                if (ex.Message != Text_Strings.strEmpSetString)
                {
                    DialogResult xxres = gf.pMessage(GV.gv.strTranError,
                       MessageBoxButtons.OK, MessageBoxIcon.Error);
                    FileUtils.WriteInLogIMA("CopyQuote Error:" + ex.Message);
                }
                return -1;
            }

        }

        #endregion

        private void tsbCopyPSfromOldCont_Click(object sender, EventArgs e)
        {
        }

        #endregion Methods

    }
}
