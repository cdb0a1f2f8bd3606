/*
 * A modal WinForms dialog that creates or edits one row of tour_booking. Setup either inserts a
 * placeholder row in a transaction or loads an existing row into the controls, and btnOK_Click
 * writes every field back with one parameterised UPDATE. Three left-menu labels, each with a tab
 * index in its Tag, switch the tab control between the booking fields, a grid of the booking's
 * amounts and a grid of tour types; changing tab reloads the grid on the new page. recID keys
 * every query, and DelRecOnExit makes FormClosing delete a placeholder row that was never
 * confirmed with OK. Callers must call Setup and check for 0 before showing the form.
 */
using System;
using pComponents;
using System.Windows.Forms;
using DatabaseUtils;
using System.Data;
using Utils;
using System.Data.Common;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// Builds on the left-menu dialog base, using its panels, its OK button, DelRecOnExit,
    /// SyncGrid, SetTitle and SetAllbtnLabelsUp.
    /// </summary>
    public class dlgTourBooking : Repository.dlgLeftMenuBase
    {
        #region components
        pLabel lb_Prem;
        pTabControl tabControl_Basic;
        private TabPage tbPage_Main;
        pLabel pLabel2;
        pTableLayoutPanel pTableLayoutPanel1;
        pLabel pLabel1;
        pComboBox cb_Partners;
        pLabel pLabel3;
        pLabel pLabelActTariff;
        pLabel pLabelToDate;
        pLabel pLabelFromDate;
        pLabel label9;
        pLabel label7;
        pToolStrip pToolStrip1;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem pAddNoACC;
        private ToolStripMenuItem pEdit;
        pToolStrip pToolStrip2;
        private ToolStripDropDownButton toolStripDropDownButton2;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        pLabel pLabel5;
        pLabel pLabel6;
        TabPage p_tbPage_BasicClient;
        TabPage p_tbPage_Mediation;
        pNumericUpDown n_PartnerID;
        pNumericUpDown n_TourVersionID;
        pLabel pLabel4;
        pTextBox p_TotalAmt;
        pLabel pLabel8;
        pSpecialDateTimePicker p_dt_GiftAssessed;
        pSpecialDateTimePicker p_dt_DateOfOrder;
        pLabel pLabel10;
        pLabel pLabel11;
        pMultiColumnCombo p_cbx_Guide;
        ucMasterDataCombo p_cbx_DocUser;
        pLabel pLabel12;
        pLabel p_lbl_FileNr;
        pToolButton p_Recalc;
        pTextBox p_RecCnt;
        ucMasterDataCombo p_cbx_Status;
        ucMasterDataCombo p_cbx_PayCond;
        pPanel p_FilterPrn;
        pLabel lb_Filter;
        pPanel pPanel11;
        pPanel pPanel12;
        pDBGridViewSpecial_Ima2 grdMain;
        pPanel pPanel15;
        pToolButton btnFilterBookClient;
        pToolButton btnFilterBookClientRefresh;
        pToolButton TB_Results;
        pToolButton btnBookClientFilterClose;
        pPanel pPanel2;
        pPanel pPanel4;
        pDBGridViewSpecial_Ima2 gBookService;
        pPanel p_BookServFilter;
        pToolButton TB_RefreshServiceFilter;
        pToolButton TB_FixServices;
        pToolButton TB_ShowServiceFilter;
        pToolButton TB_CloseBookServiceFilter;
        pPanel pPanel10;
        pLabel pLabel13;
        /// <summary>
        /// Primary key of the booking being edited. It is -1 until Setup either loads a row or
        /// inserts a placeholder row, and it then keys the UPDATE, the amounts grid and the delete
        /// on close.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Passed only to SetTitle together with recID.
        /// </summary>
        public int copyID = -1;
        /// <summary>
        /// Set to true while Setup fills the combos and loads the row, so that
        /// p_cbx_Part_SelectedValueChanged does not query the database for each intermediate
        /// selection. Both exit paths of Setup reset it to false.
        /// </summary>
        private bool skipFirstDataLodedEvent = false;
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// The designer sets each grid's Language to null, so the main language is assigned only
        /// after InitializeComponent has run.
        /// </summary>
        public dlgTourBooking()
        {
            InitializeComponent();
            grdMain.Language = pLanguageClass.lngMain;
            gBookService.Language = pLanguageClass.lngMain;
        }
        #endregion
        /// <summary>
        /// Runs after Setup and before the form first shows. It translates the texts of both
        /// add/edit menu pairs, hides the tab headers so that only the left menu selects pages, and
        /// opens the first page.
        /// </summary>
        private void dlgTourBooking_Load(object sender, EventArgs e)
        {

            string s = pLanguageClass.lngMain.TranslateOneValue(EN.K46054);
            string s2 = pLanguageClass.lngMain.TranslateOneValue(EN.K_AddANC);
            pAddNoACC.Text = toolStripMenuItem1.Text = s;
            pEdit.Text = toolStripMenuItem2.Text = s2;
            SetTitle(recID, copyID);
            tabControl_Basic.HideTabs = true;
            // Simulates a click on the first menu label. Because its Tag is "0" and the tab
            // control already starts at index 0, no SelectedIndexChanged fires and no grid is
            // loaded yet.
            lb_Prem_Click(lb_Prem, null);
            p_cbx_Guide.Focus();
            // Called with null arguments only to set pEdit's enabled state for the combo value
            // that Setup selected.
            p_cbx_Part_SelectedValueChanged(null, null);
        }

        /// <summary>
        /// Handles MouseClick for all three menu labels. A label that already has the pressed
        /// colour is ignored, so clicking the current page again does nothing.
        /// </summary>
        private void lb_Prem_Click(object sender, MouseEventArgs e)
        {
            if (((pLabel)sender).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                // SetAllbtnLabelsUp comes from the base class and runs before this label is marked
                // as pressed.
                SetAllbtnLabelsUp();
                ((pLabel)sender).Font = new System.Drawing.Font(((pLabel)sender).Font, System.Drawing.FontStyle.Bold);
                ((pLabel)sender).ForeColor = GV.gv.DlgLeftNavigationPressed;
                // The Tag string picks the page. "0" on lb_Prem selects the booking fields, "1" on
                // pLabel6 selects p_tbPage_BasicClient, and "2" on pLabel5 selects
                // p_tbPage_Mediation. A real index change raises SelectedIndexChanged, which runs
                // pRefreshData.
                tabControl_Basic.SelectedIndex = Convert.ToInt32(((pLabel)sender).Tag);
            }
        }
        /// <summary>
        /// Hover highlight shared by the three menu labels. The pressed label keeps its own colour.
        /// </summary>
        private void lb_Prem_MouseEnter(object sender, EventArgs e)
        {
            if (((pLabel)sender).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                ((pLabel)sender).Font = new System.Drawing.Font(((pLabel)sender).Font, System.Drawing.FontStyle.Bold);
                ((pLabel)sender).ForeColor = GV.gv.DlgLeftNavigationOver;
            }
        }
        /// <summary>
        /// Only the font returns to regular here. The hover colour set in MouseEnter stays on the
        /// label.
        /// </summary>
        private void lb_Prem_MouseLeave(object sender, EventArgs e)
        {
            if (((pLabel)sender).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                ((pLabel)sender).Font = new System.Drawing.Font(((pLabel)sender).Font, System.Drawing.FontStyle.Regular);
            }
        }

        //tour_tour_booking
        public int Setup(int id)
        {
            // Suppresses the guide combo's SelectedValueChanged handler until both the combos and
            // the row data are in place.
            skipFirstDataLodedEvent = true;
            // Returns 0 on success and -1 if the row cannot be read or any step throws. The caller
            // decides whether to show the form.
            try
            {
                // Stored before anything else, so recID holds the requested key even on the
                // failure paths.
                recID = id;
                // The combos are filled before the row is loaded, because LoadDataIntoGUI can only
                // select values that are already in their lists.
                Functions.FillMultiColumnCombo(p_cbx_Guide, "ID", "Name", "SELECT ID, Name FROM tour_partner", false, true);
                // Only rows of tour_tourversion whose Active column is 1 are listed.
                Functions.FillCombo(cb_Partners, "ID", "Name", "SELECT ID, Name FROM tour_tourversion WHERE " + EN.Active + " = 1", false, true);
                p_cbx_PayCond.Setup(EN._PayControl, false, true);
                p_cbx_DocUser.Setup(EN.users, false, true);
                p_cbx_Status.Setup(EN._BookState, false, true);

                // Key -1 means a new booking. A row is inserted at once so that recID is a real
                // key the child dialogs and grids can refer to.
                if (recID == -1)
                {
                    #region insert
                    // The insert command is built on the shared data adapter of DBUtils and
                    // created from the shared connection.
                    DBUtils.dbDataAdapter.InsertCommand = DBUtils.dbConnection.CreateCommand();
                    DbCommand com = DBUtils.dbDataAdapter.InsertCommand;
                    // The parameter is named "?WhoCreated", which matches the name given to
                    // GetDBParamInt32 on the next line.
                    com.CommandText = @"INSERT INTO tour_booking SET Name=''," + 
                                                                        EN.WhoCreated+" = ?"+EN.WhoCreated + ";";
                    com.Parameters.Add(DBUtils.GetDBParamInt32(EN.WhoCreated, GV.gv.UserData.ID));
                    // The command joins the transaction that DBUtils keeps, so the new key can be
                    // read back inside that transaction before the commit.
                    TTransactionStruct st = DBUtils.BeginTransaction();
                    
                    com.Transaction = (DbTransaction)DBUtils.dbTransaction;
                    // Excute
                    int ret = com.ExecuteNonQuery();
                    // Read ID;
                    recID = DBUtils.ReturnPK("tour_booking", EN.ID);
                    // The commit makes the placeholder row permanent. Its ID is now in recID.
                    TBaseStruct st2 = DBUtils.Commit();
                    // Marks the placeholder row for deletion in FormClosing unless btnOK_Click
                    // succeeds and clears this flag.
                    DelRecOnExit = true;
                    #endregion
                }
                else
                {
                    // Loads the existing row with the lock timeout. If no row has this ID, Rows[0]
                    // throws, the catch block logs the error and Setup returns -1.
                    TDataSetStruct dataSet = DBUtils.GetDataSet(@"SELECT * FROM tour_booking WHERE ID=" + recID.ToString(),DBUtils.CustomCommandTimeOut_Lock);
                    // Check
                    if (dataSet.BasePackage.Result != 0)
                        return -1;
                    // Load data
                    DataRow R = dataSet.dataSet.Tables[0].Rows[0];
                    // Copies the row into the controls while skipFirstDataLodedEvent is still
                    // true, so setting the guide combo does not trigger its handler.
                    LoadDataIntoGUI(R);
                }
                // From here on, a change of the guide combo selection reloads the header labels
                // and the tour types grid.
                skipFirstDataLodedEvent = false;
                return 0;
            }
            catch (Exception ex)
            {
                // The exception is logged, and the caller gets -1 instead of an exception.
                FileUtils.WriteInLogIMA("dlgADmleistung: " + ex.Message);
                skipFirstDataLodedEvent = false;
                return -1;
            }
        }
        /// <summary>
        /// Maps columns of tour_booking to controls, and this mapping must stay the same as the one
        /// in btnOK_Click. RepeatingDiffCnt goes to n_TourVersionID, RepeatingTheSameCnt to
        /// n_PartnerID, Date_From to p_dt_DateOfOrder, Date_To to p_dt_GiftAssessed, GIFT_AMT to
        /// p_TotalAmt, and Amount to p_RecCnt. A NULL column leaves the control at its designer
        /// default, which is -1 for both date pickers, except that a NULL Amount clears p_RecCnt's
        /// text.
        /// </summary>
        private void LoadDataIntoGUI(DataRow R)
        {
            Functions.SetComboValue(cb_Partners,    R[EN.Partner]);
            Functions.SetComboValue(p_cbx_Guide,    R[EN.Guide]);
            if (R[EN.RepeatingDiffCnt] != DBNull.Value) n_TourVersionID.Value = Convert.ToDecimal(R[EN.RepeatingDiffCnt]);
            if (R[EN.RepeatingTheSameCnt] != DBNull.Value) n_PartnerID.Value = Convert.ToDecimal(R[EN.RepeatingTheSameCnt]);
            // The dates are stored as integers, and the picker's Value takes that integer form
            // directly.
            if (R[EN.Date_From] != DBNull.Value) p_dt_DateOfOrder.Value = Convert.ToInt32(R[EN.Date_From]);
            if (R[EN.Date_To] != DBNull.Value) p_dt_GiftAssessed.Value = Convert.ToInt32(R[EN.Date_To]);
            Functions.SetComboValue(p_cbx_PayCond.cbx, R[EN.PayControl]);
            Functions.SetComboValue(p_cbx_DocUser.cbx, R[EN.OwnerID]);
            Functions.SetComboValue(p_cbx_Status.cbx, R[EN.Status]);
            if (R[EN.GIFT_AMT] != DBNull.Value) p_TotalAmt.Value = (Object)Convert.ToDouble(R[EN.GIFT_AMT]);
            // Amount is only displayed here. btnOK_Click never writes it, and p_RecCnt_Click
            // refreshes it after the amounts dialog closes.
            if (R[EN.Amount] != DBNull.Value) p_RecCnt.Value = (Object)Convert.ToDouble(R[EN.Amount]); else p_RecCnt.Text = "";
        }

        //tour_booking
        private void btnOK_Click(object sender, EventArgs e)
        {
            #region wite data into database
            // Check
            if (Functions.ComboSelValue(p_cbx_Guide) < 1)
            {
                // The guide is the one required field. Without a selection the dialog stays open
                // and focus moves to that combo.
                gf.pMessage(EN.Error_WrongValue, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                p_cbx_Guide.Focus();
                return;
            }
            // The UPDATE writes every edited column but not Amount. The parameter names "?Column"
            // must match the names passed to the GetDBParam calls below.
            DbCommand com = null;
            com = DBUtils.CommandUpdate();
            com.CommandText = @"UPDATE tour_booking SET " +
                                        EN.Guide + "=?" + EN.Guide + ", " +    
                                        EN.Partner + "=?" + EN.Partner + ", " +
                                        EN.RepeatingDiffCnt + "=?" + EN.RepeatingDiffCnt + ", " +
                                        EN.RepeatingTheSameCnt + "=?" + EN.RepeatingTheSameCnt + ", "+
                                        EN.GIFT_AMT + "=?" + EN.GIFT_AMT + "," +
                                        EN.Date_From + "=?" + EN.Date_From + "," + 
                                        EN.Date_To +"=?"+EN.Date_To+"," +
                                        EN.PayControl+"=?"+EN.PayControl + "," +
                                        EN.Status + "=?" + EN.Status + "," +
                                        EN.OwnerID+"=?"+EN.OwnerID+
                                  " WHERE ID=" + recID.ToString();

            // The combo values go through GetDBParamInt32BiggerThan0, while the two counters use
            // plain GetDBParamInt32.
            com.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(EN.Guide, Functions.ComboSelValue(p_cbx_Guide)));
            com.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(EN.Partner, Functions.ComboSelValue(cb_Partners)));
            com.Parameters.Add(DBUtils.GetDBParamInt32(EN.RepeatingDiffCnt, Convert.ToInt32(n_TourVersionID.Value)));
            com.Parameters.Add(DBUtils.GetDBParamInt32(EN.RepeatingTheSameCnt, Convert.ToInt32(n_PartnerID.Value)));
            // The amount is passed as the text box's text, and GetDBParamDecimal handles the
            // conversion.
            com.Parameters.Add(DBUtils.GetDBParamDecimal(EN.GIFT_AMT, p_TotalAmt.Text));
            com.Parameters.Add(DBUtils.GetDBParamDate(EN.Date_From, p_dt_DateOfOrder.Value));
            com.Parameters.Add(DBUtils.GetDBParamDate(EN.Date_To, p_dt_GiftAssessed.Value));
            com.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(EN.PayControl, Functions.ComboSelValue(p_cbx_PayCond.cbx)));
            com.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(EN.Status, Functions.ComboSelValue(p_cbx_Status.cbx)));
            com.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(EN.OwnerID, Functions.ComboSelValue(p_cbx_DocUser.cbx)));
            // The update runs in its own transaction. On any exception it is rolled back and the
            // dialog stays open with DelRecOnExit unchanged.
            try
            {
                TTransactionStruct st = DBUtils.BeginTransaction();
                com.Transaction = (DbTransaction)DBUtils.dbTransaction;
                com.ExecuteNonQuery();
                // recID is -1 here only if Setup never ran successfully. In that case the key is
                // read from the database inside the transaction.
                if (recID == -1)
                {
                    recID = DBUtils.ReturnPK("tour_booking", EN.ID);
                }
                TBaseStruct st2 = DBUtils.Commit();
                // After a successful commit the row is kept, so closing the form no longer deletes
                // it.
                DelRecOnExit = false;
            }
            catch (Exception ex)
            {
                // Chybova hlaska do logu
                TBaseStruct st = DBUtils.Rollback();
                FileUtils.WriteInLogIMA(@"In & Update adrFirma Error: " + ex.Message);
                gf.pMessage(EN.Error_Title, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                return;
            }
            // Setting DialogResult closes the modal form with OK. This happens only after a
            // successful commit.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            #endregion

        }
        /// <summary>
        /// Saves the layout of both grids under this form's name, which RefreshGridServices and
        /// RefreshCardFilters read back. After that, it deletes the placeholder row that Setup
        /// inserted if btnOK_Click never committed.
        /// </summary>
        private void dlgTourBooking_FormClosing(object sender, FormClosingEventArgs e)
        {
            GridFunctions.SaveGridProperties(gBookService, this.Name);
            GridFunctions.SaveGridProperties(grdMain, this.Name);
            if (DelRecOnExit)
            {
                // Delete rec
                int result = DBUtils.DeleteRecord("tour_booking", EN.ID, recID, false, false, true);
            }
        }

        /// <summary>
        /// Handles both items of the first drop-down. pAddNoACC opens dlgTour for a new record with
        /// key -1, and pEdit opens it for the record selected in p_cbx_Guide. Afterwards the combo
        /// is refilled from tour_partner and set to the dialog's recID.
        /// </summary>
        private void p_pb_Part_Click(object sender, EventArgs e)
        {
            dlgTour f = new dlgTour();
            int ID = Functions.ComboSelValue(p_cbx_Guide);
            try
            {
                int recordID = -1;

                // Editing locks the selected record under EN._tourversion first. If another user
                // holds the lock, the method returns at once, and the finally block still runs.
                if (sender == pEdit)
                {
                    // Chek locking
                    if (Locking.IsRecordLocked(EN._tourversion, ID)) return;
                    // Lock
                    Boolean lckResult = Locking.LockRecord(EN._tourversion, ID);
                    recordID = ID;
                }

                // Setup DEN
                int result = f.Setup(recordID);

                // Check
                if (result == 0)
                {
                    // Show
                    var dr = f.ShowDialog();
                    // Refilling the combo picks up a new or renamed entry, and selecting f.recID
                    // shows the record the child dialog saved.
                    Functions.FillMultiColumnCombo(p_cbx_Guide, "ID", "Name", "SELECT ID, Name FROM tour_partner", false, true);
                    Functions.SetComboValue(p_cbx_Guide, f.recID);
                }
                else
                {
                    // A non-zero result from Setup means the child dialog could not be prepared,
                    // so it is not shown.
                    Functions.ShowInsertError();
                }
            }
            catch (System.Exception ex)
            {
                DialogResult dr = gf.pMessage(EN.Error_Title, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA(@"dlgSortiment pdk_Part_Click:" + ex.Message);
            }
            finally
            {
                // Runs on every exit, including the early return, and releases the lock on the
                // selected ID before the child dialog is disposed.
                Locking.UnlockOwnRecord(EN._tourversion, ID);
                f.Dispose();
            }
        }
        /// <summary>
        /// Counterpart for cb_Partners using dlgPartner and locks on "tour_partner".
        /// toolStripMenuItem1 adds a record with key -1, and toolStripMenuItem2 edits the selected
        /// one.
        /// </summary>
        private void p_pb_Part2_Click(object sender, EventArgs e)
        {
            dlgPartner f = new dlgPartner();
            int PartnerId = Functions.ComboSelValue(cb_Partners);
            try
            {
                // SyncGrid from the base is switched off while the child dialog is open, and the
                // finally block switches it back on.
                SyncGrid = false;
                int recordID = -1;
                if (sender == toolStripMenuItem2)
                {
                    // Chek locking
                    if (Locking.IsRecordLocked(@"tour_partner", PartnerId)) return;
                    // Lock
                    Boolean lckResult = Locking.LockRecord(@"tour_partner", PartnerId);
                    recordID = PartnerId;
                }
                // Setup DEN
                int result = f.Setup(recordID);
                // Check
                if (result == 0)
                {
                    // Show
                    var dr = f.ShowDialog();
                    // The list is rebuilt from the active tour_tourversion rows, the same query
                    // Setup uses, and the dialog's recID is then selected.
                    Functions.FillCombo(cb_Partners, "ID", "Name", "SELECT ID, Name FROM tour_tourversion WHERE " + EN.Active + " = 1", false, true);
                    Functions.SetComboValue(cb_Partners, f.recID);
                }
                else if (result == -2)
                {
                    // Cannot DEL !
                    DialogResult dr = gf.pMessage("K45542", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                }
                else Functions.ShowInsertError();
            }
            catch (System.Exception ex) // error
            {
                // Errors are shown to the user and logged, and the finally block still unlocks and
                // disposes.
                DialogResult dr = gf.pMessage(EN.Error_Title, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA(@"dlgNview pbEdit_Click: " + ex.Message);
            }
            finally
            {
                // Releases the lock under the same table name used when locking and turns grid
                // synchronisation back on.
                Locking.UnlockOwnRecord("tour_partner", PartnerId);
                SyncGrid = true;
                f.Dispose();
            }
        }

        /// <summary>
        /// Wired to the Click of the first drop-down button and called from Load. pEdit is enabled
        /// only while p_cbx_Guide has a selection above 0, so edit never opens with an empty key.
        /// </summary>
        private void p_cb_Part_SelectedValueChanged(object sender, EventArgs e)
        {
            pEdit.Enabled = Functions.ComboSelValue(p_cbx_Guide) > 0;
        }

        /// <summary>
        /// Wired to the Click of the second drop-down button. toolStripMenuItem2 is enabled only
        /// while cb_Partners has a selection above 0.
        /// </summary>
        private void p_cbx_Guide_SelectedValueChanged(object sender, EventArgs e)
        {
            toolStripMenuItem2.Enabled = Functions.ComboSelValue(cb_Partners) > 0;
        }
        /// <summary>
        /// Handles SelectedIndexChanged of the tab control and reloads only the grid on the page
        /// now shown. The booking fields page reloads nothing.
        /// </summary>
        private void pRefreshData(object sender, EventArgs e)
        {
            // The tour types grid is reloaded without keeping a row position, while the amounts
            // grid keeps its current row.
            if (tabControl_Basic.SelectedTab == p_tbPage_Mediation) RefreshCardFilters(-1);
            if (tabControl_Basic.SelectedTab == p_tbPage_BasicClient) RefreshGridServices(gBookService.CurrentID);
        }
        /// <summary>
        /// Handles SelectedValueChanged of p_cbx_Guide. It loads the tour_booking row whose ID
        /// equals the selected value into the header labels, sets p_cbx_DocUser from that row's
        /// Guide column, and then reloads the tour types grid.
        /// </summary>
        private void p_cbx_Part_SelectedValueChanged(object sender, EventArgs e)
        {
            // Does nothing while Setup is still filling the controls.
            if (skipFirstDataLodedEvent) return;

            // load dataset
            TDataSetStruct dataSet = DBUtils.GetDataSet(@"SELECT * FROM tour_booking 
                                                                WHERE ID=" + Functions.ComboSelValue(p_cbx_Guide));
            // Check
            if (dataSet.BasePackage.Result == 0)
            {
                // When no row matches, the three header labels are cleared instead of keeping the
                // values of the previous selection.
                if (dataSet.dataSet.Tables[0].Rows.Count > 0)
                {
                    DataRow R = dataSet.dataSet.Tables[0].Rows[0];

                    // DateEnd and DateBeg are stored as integers and shown as date strings. A NULL
                    // value shows an empty label.
                    if (R[EN.DateEnd] != DBNull.Value) label7.Text = gf.IntToDateS(Convert.ToInt32(R[EN.DateEnd].ToString())); else label7.Text = "";
                    if (R[EN.DateBeg]!= DBNull.Value) pLabelFromDate.Text = gf.IntToDateS(Convert.ToInt32(R[EN.DateBeg].ToString())); else pLabelFromDate.Text = "";
                    pLabelActTariff.Text = dataSet.dataSet.Tables[0].Rows[0][@"Tour"].ToString();
                    Functions.SetComboValue(p_cbx_DocUser.cbx, R[EN.Guide]);
                }
                else
                {
                    label7.Text = "";
                    pLabelFromDate.Text = "";
                    pLabelActTariff.Text = "";
                }
                // Reloaded whenever the query succeeds, even if no row matched, because the tour
                // types grid is filtered by the same combo value.
                RefreshCardFilters(-1);
            }
            else
            {
                // A failed query leaves both the labels and the grid as they were and only logs
                // the error.
                FileUtils.WriteInLogIMA(@"dlgPartner p_cb_Part_SelectedValueChanged: " + dataSet.BasePackage.LogMessage);
            }
        }

        /// <summary>
        /// Wired to p_Recalc. It opens the amounts dialog for this booking and, once it closes,
        /// re-reads Amount for the read-only p_RecCnt. A NULL Amount clears the text.
        /// </summary>
        private void p_RecCnt_Click(object sender, EventArgs e)
        {
            dlgTourBookAmounts d = new dlgTourBookAmounts();
            int RecCnt = d.Setup(recID);
            d.ShowDialog();
            d.Dispose();
            TDataSetStruct dataSet = DBUtils.GetDataSet(@"SELECT " + EN.Amount + @" FROM tour_booking 
                                                                WHERE ID=" + recID);
            // Check
            if (dataSet.BasePackage.Result == 0)
            {
                if (dataSet.dataSet.Tables[0].Rows.Count > 0)
                {
                    DataRow R = dataSet.dataSet.Tables[0].Rows[0];
                    if (R[EN.Amount] != DBNull.Value) p_RecCnt.Value = (Object)Convert.ToDouble(R[EN.Amount]); else p_RecCnt.Text = "";
                }
            }
            else
            {
                FileUtils.WriteInLogIMA(@"dlgPartner p_RecCnt_Click: " + dataSet.BasePackage.LogMessage);
            }
        }

        /// <summary>
        /// Fills the tour types grid with the names in the user's language for the tour selected in
        /// p_cbx_Guide, skipping empty names and ordering by Ordering and then Name. The row ID is
        /// returned as "pk", which is the grid key and the column used to relocate CurrentID. A
        /// value of -1 keeps no position.
        /// </summary>
        private void RefreshCardFilters(int CurrentID)
        {
            TDataSetStruct dataSet = DBUtils.GetDataSet(string.Format(@"SELECT 
Name, ID as pk, Ordering
FROM tour_type_tran WHERE IDLanguage={0} AND Tour ={1} AND Name !='' ORDER BY Ordering,Name",
  GV.gv.UserData.LanguageID, Functions.ComboSelValue(p_cbx_Guide)));
            // Check
            if (dataSet.BasePackage.Result == 0)
            {
                // The saved column layout is applied before the new data is bound.
                GridFunctions.GetGridProperties(grdMain, this.Name);
                grdMain.Setup(dataSet.dataSet, "pk", GV.gv.UserData.HeadersMultiline);
                if (CurrentID != -1) grdMain.Locate("pk", CurrentID);
            }
            else
            {
                FileUtils.WriteInLogIMA(@"dlgNview RefreshSortGroupCard: " + dataSet.BasePackage.LogMessage);
            }
            // Both buttons are enabled only when the grid has rows, and this check also runs after
            // a failed query.
            TB_Results.Enabled = grdMain.Rows.Count > 0;
            btnFilterBookClientRefresh.Enabled = grdMain.Rows.Count > 0;
        }
        #region grdMenu
        /// <summary>
        /// Opens the column property editor for the tour types grid under this form's name.
        /// </summary>
        private void p_editMode_Click(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(grdMain, this.Name);
        }
        /// <summary>
        /// Fills the amounts grid for the booking recID with one row per ForeignKey. For example,
        /// the rows (rCnt 2, Amount 10) and (rCnt 1, Amount 16) become tCNT 3, Amt 2*10+1*16 = 36
        /// and Amount 13, because AVG averages the prices without weighting them by rCnt. The name
        /// comes from ij_tcacc through a LEFT JOIN, so a missing match leaves Name NULL.
        /// </summary>
        private void RefreshGridServices(int CurrentID)
        {
            TDataSetStruct dataSet = DBUtils.GetDataSet(string.Format(@"SELECT 
tour_booking_amounts.Label, 
SUM(tour_booking_amounts.rCnt) as tCNT, 
SUM(tour_booking_amounts.rCnt*tour_booking_amounts.Amount) as Amt,
AVG(tour_booking_amounts.Amount) as Amount,
ij_tcacc.Name as Name

FROM tour_booking_amounts
LEFT JOIN ij_tcacc ON tour_booking_amounts.ForeignKey = ij_tcacc.ID
WHERE tour_booking_amounts.Ref = {0}

GROUP BY  tour_booking_amounts.ForeignKey
ORDER BY  tour_booking_amounts.ForeignKey",
 recID.ToString()));
            // Check
            if (dataSet.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(gBookService, this.Name);
                gBookService.Setup(dataSet.dataSet, "ID", GV.gv.UserData.HeadersMultiline);
                // CurrentID -1 means no row is relocated, as after a delete.
                if (CurrentID != -1) gBookService.Locate("ID", CurrentID);
            }
            else
            {
                FileUtils.WriteInLogIMA(@"dlgPlace RefreshGrid: " + dataSet.BasePackage.LogMessage);
            }
            // Edit and Delete are enabled only when the grid has rows.
            TB_ShowServiceFilter.Enabled = gBookService.Rows.Count > 0;
            TB_FixServices.Enabled = gBookService.Rows.Count > 0;
        }
        private void gProperties_Click(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(gBookService, this.Name);
        }
        private void TB_RefreshServiceFilter_Click(object sender, EventArgs e)
        {
            RefreshGridServices(gBookService.CurrentID);
        }
        /// <summary>
        /// Shared by the add button, TB_CloseBookServiceFilter, and the edit button,
        /// TB_ShowServiceFilter. Only the edit path locks the current ij_service record and passes
        /// its ID, and the add path passes -1. The booking's recID always goes to
        /// dlgSelectPassengers as its second argument.
        /// </summary>
        private void AddEditServicePrn_Click(object sender, EventArgs e)
        {
            string sTable = "ij_service";
            dlgSelectPassengers f = new dlgSelectPassengers();
            try
            {
                int recordID = -1;
                // Comparing sender with the edit button is also what makes OnCellDblClick behave
                // as an edit.
                if (sender == TB_ShowServiceFilter)
                {
                    // Chek locking
                    if (Locking.IsRecordLocked(sTable, gBookService.CurrentID)) return;
                    // Lock
                    Boolean lckResult = Locking.LockRecord(sTable, gBookService.CurrentID);
                    recordID = gBookService.CurrentID;
                }

                int result = f.Setup(recordID, recID);
                // Check
                if (result == 0)
                {
                    f.ShowDialog();
                    
                    if (f.DialogResult == DialogResult.OK)
                    {
                        // The grid is reloaded only if the child dialog closed with OK, and it
                        // then moves to the row the dialog reports.
                        RefreshGridServices(f.recID);
                    }
                }
                else
                {
                    Functions.ShowInsertError();
                }
            }
            catch (System.Exception ex) // Error
            {
                gf.pMessage(EN.Error_Title, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA(@"dlgSortiment AddEditSortGroupPrn_Click: " + ex.Message);
            }
            finally
            {
                // Releases the lock on the grid's current ID on every exit, including a
                // locked-record return.
                Locking.UnlockOwnRecord(sTable, gBookService.CurrentID);
                f.Dispose();
            }
        }
        /// <summary>
        /// Deletes the current ij_service record after a Yes/No confirmation. It stops silently if
        /// the record is locked by someone else, and it reloads the grid without keeping a
        /// position.
        /// </summary>
        private void DelServicePrn_Click(object sender, EventArgs e)
        {
            string sTable = "ij_service";
            // Chek locking
            if (Locking.IsRecordLocked(sTable, gBookService.CurrentID)) return;

            if (gf.pMessage(GV.gv.DeleteMessage,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
            {
                int result = DBUtils.DeleteRecord(sTable, "ID", gBookService.CurrentID, false, true, true);
                RefreshGridServices(-1);
            }
        }
        private void OnCellDblClick(object sender, DataGridViewCellEventArgs e)
        {
            // Ignores double-clicks on the header row or row header, whose index is -1. A
            // double-click on a data cell opens the edit dialog for the current row.
            if (e.ColumnIndex > -1 && e.RowIndex > -1) AddEditServicePrn_Click(TB_ShowServiceFilter, null);

        }
        #endregion

        /// <summary>
        /// Disposes the designer's component container, then lets the base dispose the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout, which also sets the event wiring the code relies on. The left-menu
        /// labels get Tags "0", "1" and "2", tab changes go to pRefreshData, and the guide combo's
        /// selection goes to p_cbx_Part_SelectedValueChanged. Both service buttons go to
        /// AddEditServicePrn_Click, and btnOK goes to btnOK_Click. Texts taken from EN keys are
        /// replaced by translations in Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgTourBooking));
            this.lb_Prem = new pComponents.pLabel();
            this.tabControl_Basic = new pComponents.pTabControl();
            this.tbPage_Main = new System.Windows.Forms.TabPage();
            this.p_Recalc = new pComponents.pToolButton();
            this.p_cbx_PayCond = new ucMasterDataCombo();
            this.p_cbx_Status = new ucMasterDataCombo();
            this.p_cbx_DocUser = new ucMasterDataCombo();
            this.p_dt_GiftAssessed = new pComponents.pSpecialDateTimePicker();
            this.p_dt_DateOfOrder = new pComponents.pSpecialDateTimePicker();
            this.pLabel10 = new pComponents.pLabel();
            this.pLabel11 = new pComponents.pLabel();
            this.pLabel12 = new pComponents.pLabel();
            this.p_RecCnt = new pComponents.pTextBox();
            this.p_TotalAmt = new pComponents.pTextBox();
            this.pLabel8 = new pComponents.pLabel();
            this.n_PartnerID = new pComponents.pNumericUpDown();
            this.n_TourVersionID = new pComponents.pNumericUpDown();
            this.p_lbl_FileNr = new pComponents.pLabel();
            this.pLabel4 = new pComponents.pLabel();
            this.p_tbPage_BasicClient = new System.Windows.Forms.TabPage();
            this.pPanel2 = new pComponents.pPanel();
            this.pPanel4 = new pComponents.pPanel();
            this.gBookService = new pComponents.pDBGridViewSpecial_Ima2();
            this.p_BookServFilter = new pComponents.pPanel();
            this.TB_RefreshServiceFilter = new pComponents.pToolButton();
            this.TB_FixServices = new pComponents.pToolButton();
            this.TB_ShowServiceFilter = new pComponents.pToolButton();
            this.TB_CloseBookServiceFilter = new pComponents.pToolButton();
            this.pPanel10 = new pComponents.pPanel();
            this.pLabel13 = new pComponents.pLabel();
            this.p_tbPage_Mediation = new System.Windows.Forms.TabPage();
            this.pPanel11 = new pComponents.pPanel();
            this.pPanel12 = new pComponents.pPanel();
            this.grdMain = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel15 = new pComponents.pPanel();
            this.btnFilterBookClient = new pComponents.pToolButton();
            this.btnFilterBookClientRefresh = new pComponents.pToolButton();
            this.TB_Results = new pComponents.pToolButton();
            this.btnBookClientFilterClose = new pComponents.pToolButton();
            this.p_FilterPrn = new pComponents.pPanel();
            this.lb_Filter = new pComponents.pLabel();
            this.pLabel2 = new pComponents.pLabel();
            this.pTableLayoutPanel1 = new pComponents.pTableLayoutPanel();
            this.pLabel1 = new pComponents.pLabel();
            this.pLabelActTariff = new pComponents.pLabel();
            this.pLabelToDate = new pComponents.pLabel();
            this.pLabelFromDate = new pComponents.pLabel();
            this.label9 = new pComponents.pLabel();
            this.label7 = new pComponents.pLabel();
            this.pLabel3 = new pComponents.pLabel();
            this.cb_Partners = new pComponents.pComboBox();
            this.pToolStrip1 = new pComponents.pToolStrip();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.pAddNoACC = new System.Windows.Forms.ToolStripMenuItem();
            this.pEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.pToolStrip2 = new pComponents.pToolStrip();
            this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.pLabel6 = new pComponents.pLabel();
            this.pLabel5 = new pComponents.pLabel();
            this.p_cbx_Guide = new pComponents.pMultiColumnCombo();
            this.pnlLeftMenu.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftMenu)).BeginInit();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.tabControl_Basic.SuspendLayout();
            this.tbPage_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.n_PartnerID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n_TourVersionID)).BeginInit();
            this.p_tbPage_BasicClient.SuspendLayout();
            this.pPanel2.SuspendLayout();
            this.pPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gBookService)).BeginInit();
            this.p_BookServFilter.SuspendLayout();
            this.pPanel10.SuspendLayout();
            this.p_tbPage_Mediation.SuspendLayout();
            this.pPanel11.SuspendLayout();
            this.pPanel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            this.pPanel15.SuspendLayout();
            this.p_FilterPrn.SuspendLayout();
            this.pTableLayoutPanel1.SuspendLayout();
            this.pToolStrip1.SuspendLayout();
            this.pToolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.pLabel5);
            this.pnlLeftMenu.Controls.Add(this.pLabel6);
            this.pnlLeftMenu.Controls.Add(this.lb_Prem);
            this.pnlLeftMenu.Size = new System.Drawing.Size(200, 477);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgLeftMenu, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lb_Prem, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel6, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel5, 0);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.p_cbx_Guide);
            this.pnlTop.Controls.Add(this.pToolStrip2);
            this.pnlTop.Controls.Add(this.pToolStrip1);
            this.pnlTop.Controls.Add(this.pTableLayoutPanel1);
            this.pnlTop.Controls.Add(this.cb_Partners);
            this.pnlTop.Controls.Add(this.pLabel3);
            this.pnlTop.Controls.Add(this.pLabel2);
            this.pnlTop.Size = new System.Drawing.Size(597, 157);
            this.pnlTop.Controls.SetChildIndex(this.pLabel2, 0);
            this.pnlTop.Controls.SetChildIndex(this.pLabel3, 0);
            this.pnlTop.Controls.SetChildIndex(this.cb_Partners, 0);
            this.pnlTop.Controls.SetChildIndex(this.pTableLayoutPanel1, 0);
            this.pnlTop.Controls.SetChildIndex(this.pToolStrip1, 0);
            this.pnlTop.Controls.SetChildIndex(this.pToolStrip2, 0);
            this.pnlTop.Controls.SetChildIndex(this.p_cbx_Guide, 0);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Controls.Add(this.tabControl_Basic);
            this.pnlCenter.Location = new System.Drawing.Point(200, 158);
            this.pnlCenter.Size = new System.Drawing.Size(597, 319);
            // 
            // imgLeftMenu
            // 
            this.imgLeftMenu.Location = new System.Drawing.Point(0, 343);
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 477);
            this.pPanel1.Size = new System.Drawing.Size(797, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(587, 1);
            // 
            // lb_Prem
            // 
            this.lb_Prem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_Prem.ForeColor = System.Drawing.Color.Gainsboro;
            this.lb_Prem.Int1 = 0;
            this.lb_Prem.Location = new System.Drawing.Point(12, 32);
            this.lb_Prem.Name = "lb_Prem";
            this.lb_Prem.pText1 = "";
            this.lb_Prem.pText2 = "";
            this.lb_Prem.pText3 = "";
            this.lb_Prem.Size = new System.Drawing.Size(147, 15);
            this.lb_Prem.TabIndex = 13;
            this.lb_Prem.Tag = "0";
            this.lb_Prem.Text = "Booking";
            this.lb_Prem.UseCompatibleTextRendering = true;
            this.lb_Prem.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lb_Prem_Click);
            this.lb_Prem.MouseEnter += new System.EventHandler(this.lb_Prem_MouseEnter);
            this.lb_Prem.MouseLeave += new System.EventHandler(this.lb_Prem_MouseLeave);
            // 
            // tabControl_Basic
            // 
            this.tabControl_Basic.Controls.Add(this.tbPage_Main);
            this.tabControl_Basic.Controls.Add(this.p_tbPage_BasicClient);
            this.tabControl_Basic.Controls.Add(this.p_tbPage_Mediation);
            this.tabControl_Basic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_Basic.Location = new System.Drawing.Point(0, 0);
            this.tabControl_Basic.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl_Basic.Name = "tabControl_Basic";
            this.tabControl_Basic.SelectedIndex = 0;
            this.tabControl_Basic.Size = new System.Drawing.Size(597, 319);
            this.tabControl_Basic.TabIndex = 1;
            this.tabControl_Basic.TabStop = false;
            this.tabControl_Basic.Tag = "";
            this.tabControl_Basic.SelectedIndexChanged += new System.EventHandler(this.pRefreshData);
            // 
            // tbPage_Main
            // 
            this.tbPage_Main.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbPage_Main.Controls.Add(this.p_Recalc);
            this.tbPage_Main.Controls.Add(this.p_cbx_PayCond);
            this.tbPage_Main.Controls.Add(this.p_cbx_Status);
            this.tbPage_Main.Controls.Add(this.p_cbx_DocUser);
            this.tbPage_Main.Controls.Add(this.p_dt_GiftAssessed);
            this.tbPage_Main.Controls.Add(this.p_dt_DateOfOrder);
            this.tbPage_Main.Controls.Add(this.pLabel10);
            this.tbPage_Main.Controls.Add(this.pLabel11);
            this.tbPage_Main.Controls.Add(this.pLabel12);
            this.tbPage_Main.Controls.Add(this.p_RecCnt);
            this.tbPage_Main.Controls.Add(this.p_TotalAmt);
            this.tbPage_Main.Controls.Add(this.pLabel8);
            this.tbPage_Main.Controls.Add(this.n_PartnerID);
            this.tbPage_Main.Controls.Add(this.n_TourVersionID);
            this.tbPage_Main.Controls.Add(this.p_lbl_FileNr);
            this.tbPage_Main.Controls.Add(this.pLabel4);
            this.tbPage_Main.Location = new System.Drawing.Point(4, 24);
            this.tbPage_Main.Margin = new System.Windows.Forms.Padding(0);
            this.tbPage_Main.Name = "tbPage_Main";
            this.tbPage_Main.Size = new System.Drawing.Size(589, 291);
            this.tbPage_Main.TabIndex = 0;
            this.tbPage_Main.Text = "Booking";
            // 
            // p_Recalc
            // 
            this.p_Recalc.BackColor = System.Drawing.Color.Transparent;
            this.p_Recalc.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.p_Recalc.Checked = false;
            this.p_Recalc.Down = false;
            this.p_Recalc.FlatAppearance.BorderSize = 0;
            this.p_Recalc.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.p_Recalc.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.p_Recalc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.p_Recalc.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.p_Recalc.FormNameToStart = "";
            this.p_Recalc.Image = Properties.Resources.Edit_Text_Document_Add;
            this.p_Recalc.Location = new System.Drawing.Point(143, 87);
            this.p_Recalc.Name = "p_Recalc";
            this.p_Recalc.RightName = "";
            this.p_Recalc.Size = new System.Drawing.Size(20, 20);
            this.p_Recalc.TabIndex = 96;
            this.p_Recalc.UseVisualStyleBackColor = false;
            this.p_Recalc.Click += new System.EventHandler(this.p_RecCnt_Click);
            // 
            // p_cbx_PayCond
            // 
            this.p_cbx_PayCond.Location = new System.Drawing.Point(16, 233);
            this.p_cbx_PayCond.Name = "p_cbx_PayCond";
            this.p_cbx_PayCond.Size = new System.Drawing.Size(273, 48);
            this.p_cbx_PayCond.TabIndex = 7;
            // 
            // p_cbx_Status
            // 
            this.p_cbx_Status.Location = new System.Drawing.Point(295, 179);
            this.p_cbx_Status.Name = "p_cbx_Status";
            this.p_cbx_Status.Size = new System.Drawing.Size(273, 48);
            this.p_cbx_Status.TabIndex = 6;
            // 
            // p_cbx_DocUser
            // 
            this.p_cbx_DocUser.Location = new System.Drawing.Point(16, 179);
            this.p_cbx_DocUser.Name = "p_cbx_DocUser";
            this.p_cbx_DocUser.Size = new System.Drawing.Size(273, 48);
            this.p_cbx_DocUser.TabIndex = 5;
            // 
            // p_dt_GiftAssessed
            // 
            this.p_dt_GiftAssessed.EditorBackColor = System.Drawing.SystemColors.Window;
            this.p_dt_GiftAssessed.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.p_dt_GiftAssessed.Location = new System.Drawing.Point(16, 139);
            this.p_dt_GiftAssessed.Name = "p_dt_GiftAssessed";
            this.p_dt_GiftAssessed.Size = new System.Drawing.Size(106, 22);
            this.p_dt_GiftAssessed.TabIndex = 4;
            this.p_dt_GiftAssessed.UseShortTimeFormat = false;
            this.p_dt_GiftAssessed.Value = -1;
            // 
            // p_dt_DateOfOrder
            // 
            this.p_dt_DateOfOrder.EditorBackColor = System.Drawing.SystemColors.Window;
            this.p_dt_DateOfOrder.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.p_dt_DateOfOrder.Location = new System.Drawing.Point(200, 87);
            this.p_dt_DateOfOrder.Name = "p_dt_DateOfOrder";
            this.p_dt_DateOfOrder.Size = new System.Drawing.Size(106, 22);
            this.p_dt_DateOfOrder.TabIndex = 3;
            this.p_dt_DateOfOrder.UseShortTimeFormat = false;
            this.p_dt_DateOfOrder.Value = -1;
            // 
            // pLabel10
            // 
            this.pLabel10.Int1 = 0;
            this.pLabel10.Location = new System.Drawing.Point(16, 119);
            this.pLabel10.Name = "pLabel10";
            this.pLabel10.pText1 = "";
            this.pLabel10.pText2 = "";
            this.pLabel10.pText3 = "";
            this.pLabel10.Size = new System.Drawing.Size(281, 17);
            this.pLabel10.TabIndex = 91;
            this.pLabel10.Text = EN.GIFT_ASSESSED;
            this.pLabel10.UseCompatibleTextRendering = true;
            // 
            // pLabel11
            // 
            this.pLabel11.Int1 = 0;
            this.pLabel11.Location = new System.Drawing.Point(200, 67);
            this.pLabel11.Name = "pLabel11";
            this.pLabel11.pText1 = "";
            this.pLabel11.pText2 = "";
            this.pLabel11.pText3 = "";
            this.pLabel11.Size = new System.Drawing.Size(352, 17);
            this.pLabel11.TabIndex = 92;
            this.pLabel11.Text = EN.Date_Of_Order;
            this.pLabel11.UseCompatibleTextRendering = true;
            // 
            // pLabel12
            // 
            this.pLabel12.AutoSize = true;
            this.pLabel12.Int1 = 0;
            this.pLabel12.Location = new System.Drawing.Point(16, 67);
            this.pLabel12.Name = "pLabel12";
            this.pLabel12.pText1 = "";
            this.pLabel12.pText2 = "";
            this.pLabel12.pText3 = "";
            this.pLabel12.Size = new System.Drawing.Size(93, 19);
            this.pLabel12.TabIndex = 90;
            this.pLabel12.Text = "Amount";
            this.pLabel12.UseCompatibleTextRendering = true;
            // 
            // p_RecCnt
            // 
            this.p_RecCnt.BackColor = System.Drawing.Color.White;
            this.p_RecCnt.DefaultValue = double.NaN;
            this.p_RecCnt.Font = new System.Drawing.Font(this.Font.FontFamily, 9F);
            this.p_RecCnt.Location = new System.Drawing.Point(16, 87);
            this.p_RecCnt.MaxLength = 255;
            this.p_RecCnt.Name = "p_RecCnt";
            this.p_RecCnt.pColor = System.Drawing.Color.White;
            this.p_RecCnt.pFont = new System.Drawing.Font(this.Font.FontFamily, 9F);
            this.p_RecCnt.pNegativeColor = System.Drawing.Color.MistyRose;
            this.p_RecCnt.pNegativeFont = new System.Drawing.Font(this.Font.FontFamily, 9F);
            this.p_RecCnt.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.p_RecCnt.pReadOnlyFont = new System.Drawing.Font(this.Font.FontFamily, 9F);
            this.p_RecCnt.pText1 = "";
            this.p_RecCnt.pText2 = "";
            this.p_RecCnt.pText3 = "";
            this.p_RecCnt.pType = TEditType.etFloat;
            this.p_RecCnt.ReadOnly = true;
            this.p_RecCnt.Size = new System.Drawing.Size(121, 22);
            this.p_RecCnt.TabIndex = 2;
            this.p_RecCnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.p_RecCnt.Value = null;
            // 
            // p_TotalAmt
            // 
            this.p_TotalAmt.BackColor = System.Drawing.Color.White;
            this.p_TotalAmt.DefaultValue = double.NaN;
            this.p_TotalAmt.Font = new System.Drawing.Font(this.Font.FontFamily, 9F);
            this.p_TotalAmt.Location = new System.Drawing.Point(200, 31);
            this.p_TotalAmt.MaxLength = 255;
            this.p_TotalAmt.Name = "p_TotalAmt";
            this.p_TotalAmt.pColor = System.Drawing.Color.White;
            this.p_TotalAmt.pFont = new System.Drawing.Font(this.Font.FontFamily, 9F);
            this.p_TotalAmt.pNegativeColor = System.Drawing.Color.MistyRose;
            this.p_TotalAmt.pNegativeFont = new System.Drawing.Font(this.Font.FontFamily, 9F);
            this.p_TotalAmt.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.p_TotalAmt.pReadOnlyFont = new System.Drawing.Font(this.Font.FontFamily, 9F);
            this.p_TotalAmt.pText1 = "";
            this.p_TotalAmt.pText2 = "";
            this.p_TotalAmt.pText3 = "";
            this.p_TotalAmt.pType = TEditType.etFloat;
            this.p_TotalAmt.Size = new System.Drawing.Size(154, 22);
            this.p_TotalAmt.TabIndex = 1;
            this.p_TotalAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.p_TotalAmt.Value = null;
            // 
            // pLabel8
            // 
            this.pLabel8.AutoSize = true;
            this.pLabel8.Int1 = 0;
            this.pLabel8.Location = new System.Drawing.Point(200, 11);
            this.pLabel8.Name = "pLabel8";
            this.pLabel8.pText1 = "";
            this.pLabel8.pText2 = "";
            this.pLabel8.pText3 = "";
            this.pLabel8.Size = new System.Drawing.Size(99, 19);
            this.pLabel8.TabIndex = 90;
            this.pLabel8.Text = EN.Note;
            this.pLabel8.UseCompatibleTextRendering = true;
            // 
            // n_PartnerID
            // 
            this.n_PartnerID.Location = new System.Drawing.Point(80, 31);
            this.n_PartnerID.Maximum = new decimal(new int[] {
            32768,
            0,
            0,
            0});
            this.n_PartnerID.Name = "n_PartnerID";
            this.n_PartnerID.Size = new System.Drawing.Size(42, 22);
            this.n_PartnerID.TabIndex = 3;
            // 
            // n_TourVersionID
            // 
            this.n_TourVersionID.Location = new System.Drawing.Point(16, 31);
            this.n_TourVersionID.Maximum = new decimal(new int[] {
            32768,
            0,
            0,
            0});
            this.n_TourVersionID.Name = "n_TourVersionID";
            this.n_TourVersionID.Size = new System.Drawing.Size(42, 22);
            this.n_TourVersionID.TabIndex = 0;
            // 
            // p_lbl_FileNr
            // 
            this.p_lbl_FileNr.AutoSize = true;
            this.p_lbl_FileNr.Int1 = 0;
            this.p_lbl_FileNr.Location = new System.Drawing.Point(64, 34);
            this.p_lbl_FileNr.Name = "p_lbl_FileNr";
            this.p_lbl_FileNr.pText1 = "";
            this.p_lbl_FileNr.pText2 = "";
            this.p_lbl_FileNr.pText3 = "";
            this.p_lbl_FileNr.Size = new System.Drawing.Size(9, 19);
            this.p_lbl_FileNr.TabIndex = 88;
            this.p_lbl_FileNr.Text = "/";
            this.p_lbl_FileNr.UseCompatibleTextRendering = true;
            // 
            // pLabel4
            // 
            this.pLabel4.AutoSize = true;
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(16, 11);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(153, 19);
            this.pLabel4.TabIndex = 88;
            this.pLabel4.Text = "Count";
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // p_tbPage_BasicClient
            // 
            this.p_tbPage_BasicClient.BackColor = System.Drawing.Color.WhiteSmoke;
            this.p_tbPage_BasicClient.Controls.Add(this.pPanel2);
            this.p_tbPage_BasicClient.Controls.Add(this.pPanel10);
            this.p_tbPage_BasicClient.Location = new System.Drawing.Point(4, 24);
            this.p_tbPage_BasicClient.Name = "p_tbPage_BasicClient";
            this.p_tbPage_BasicClient.Size = new System.Drawing.Size(589, 291);
            this.p_tbPage_BasicClient.TabIndex = 1;
            this.p_tbPage_BasicClient.Text = "Passengers";
            // 
            // pPanel2
            // 
            this.pPanel2.BackColor = System.Drawing.Color.FromArgb(198, 217, 255);
            this.pPanel2.Controls.Add(this.pPanel4);
            this.pPanel2.Controls.Add(this.p_BookServFilter);
            this.pPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel2.Location = new System.Drawing.Point(0, 33);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.pPanel2.Size = new System.Drawing.Size(589, 258);
            this.pPanel2.TabIndex = 128;
            // 
            // pPanel4
            // 
            this.pPanel4.BackColor = System.Drawing.Color.Transparent;
            this.pPanel4.Controls.Add(this.gBookService);
            this.pPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel4.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel4.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel4.Location = new System.Drawing.Point(1, 29);
            this.pPanel4.Name = "pPanel4";
            this.pPanel4.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.pPanel4.Size = new System.Drawing.Size(587, 228);
            this.pPanel4.TabIndex = 93;
            // 
            // gBookService
            // 
            this.gBookService.AllowUserToAddRows = false;
            this.gBookService.AllowUserToDeleteRows = false;
            this.gBookService.BackgroundColor = System.Drawing.Color.White;
            this.gBookService.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(this.Font.FontFamily, 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gBookService.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gBookService.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(this.Font.FontFamily, 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gBookService.DefaultCellStyle = dataGridViewCellStyle2;
            this.gBookService.DisplayBlobRectangle = true;
            this.gBookService.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gBookService.GridSettings = this.grsWhiteWhite;
            this.gBookService.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("gBookService.HiddenFields")));
            this.gBookService.Language = null;
            this.gBookService.Location = new System.Drawing.Point(0, 1);
            this.gBookService.MenuImageList = null;
            this.gBookService.Name = "gBookService";
            this.gBookService.OrderingColumnDiffColor = true;
            this.gBookService.ReadOnly = true;
            this.gBookService.RowHeadersWidth = 25;
            this.gBookService.RowTemplate.Height = 17;
            this.gBookService.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gBookService.ShowChecks = false;
            this.gBookService.ShowColProp = true;
            this.gBookService.ShowExport = true;
            this.gBookService.ShowZeros = true;
            this.gBookService.Size = new System.Drawing.Size(587, 227);
            this.gBookService.TabIndex = 93;
            this.gBookService.TabStop = false;
            this.gBookService.WrapTitle = false;
            this.gBookService.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.gProperties_Click);
            this.gBookService.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCellDblClick);
            // 
            // p_BookServFilter
            // 
            this.p_BookServFilter.Controls.Add(this.TB_RefreshServiceFilter);
            this.p_BookServFilter.Controls.Add(this.TB_FixServices);
            this.p_BookServFilter.Controls.Add(this.TB_ShowServiceFilter);
            this.p_BookServFilter.Controls.Add(this.TB_CloseBookServiceFilter);
            this.p_BookServFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_BookServFilter.Gradient = true;
            this.p_BookServFilter.GradientEndColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.p_BookServFilter.GradientStartColor = System.Drawing.Color.WhiteSmoke;
            this.p_BookServFilter.Location = new System.Drawing.Point(1, 1);
            this.p_BookServFilter.Name = "p_BookServFilter";
            this.p_BookServFilter.Size = new System.Drawing.Size(587, 28);
            this.p_BookServFilter.TabIndex = 92;
            // 
            // TB_RefreshServiceFilter
            // 
            this.TB_RefreshServiceFilter.BackColor = System.Drawing.Color.Transparent;
            this.TB_RefreshServiceFilter.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.TB_RefreshServiceFilter.Checked = false;
            this.TB_RefreshServiceFilter.Down = false;
            this.TB_RefreshServiceFilter.FlatAppearance.BorderSize = 0;
            this.TB_RefreshServiceFilter.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.TB_RefreshServiceFilter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.TB_RefreshServiceFilter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TB_RefreshServiceFilter.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.TB_RefreshServiceFilter.FormNameToStart = "";
            this.TB_RefreshServiceFilter.Image = Properties.Resources.Refresh;
            this.TB_RefreshServiceFilter.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TB_RefreshServiceFilter.Location = new System.Drawing.Point(266, 0);
            this.TB_RefreshServiceFilter.Name = "TB_RefreshServiceFilter";
            this.TB_RefreshServiceFilter.RightName = "";
            this.TB_RefreshServiceFilter.Size = new System.Drawing.Size(101, 28);
            this.TB_RefreshServiceFilter.TabIndex = 2;
            this.TB_RefreshServiceFilter.TabStop = false;
            this.TB_RefreshServiceFilter.Text = "Refresh";
            this.TB_RefreshServiceFilter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TB_RefreshServiceFilter.UseVisualStyleBackColor = true;
            this.TB_RefreshServiceFilter.Click += new System.EventHandler(this.TB_RefreshServiceFilter_Click);
            // 
            // TB_FixServices
            // 
            this.TB_FixServices.BackColor = System.Drawing.Color.Transparent;
            this.TB_FixServices.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.TB_FixServices.Checked = false;
            this.TB_FixServices.Down = false;
            this.TB_FixServices.FlatAppearance.BorderSize = 0;
            this.TB_FixServices.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.TB_FixServices.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.TB_FixServices.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TB_FixServices.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.TB_FixServices.FormNameToStart = "";
            this.TB_FixServices.Image = Properties.Resources.document_delete;
            this.TB_FixServices.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TB_FixServices.Location = new System.Drawing.Point(175, 0);
            this.TB_FixServices.Name = "TB_FixServices";
            this.TB_FixServices.RightName = "";
            this.TB_FixServices.Size = new System.Drawing.Size(85, 28);
            this.TB_FixServices.TabIndex = 2;
            this.TB_FixServices.TabStop = false;
            this.TB_FixServices.Text = "Delete";
            this.TB_FixServices.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TB_FixServices.UseVisualStyleBackColor = true;
            this.TB_FixServices.Click += new System.EventHandler(this.DelServicePrn_Click);
            // 
            // TB_ShowServiceFilter
            // 
            this.TB_ShowServiceFilter.BackColor = System.Drawing.Color.Transparent;
            this.TB_ShowServiceFilter.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.TB_ShowServiceFilter.Checked = false;
            this.TB_ShowServiceFilter.Down = false;
            this.TB_ShowServiceFilter.FlatAppearance.BorderSize = 0;
            this.TB_ShowServiceFilter.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.TB_ShowServiceFilter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.TB_ShowServiceFilter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TB_ShowServiceFilter.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.TB_ShowServiceFilter.FormNameToStart = "";
            this.TB_ShowServiceFilter.Image = Properties.Resources.Edit_new;
            this.TB_ShowServiceFilter.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TB_ShowServiceFilter.Location = new System.Drawing.Point(84, 0);
            this.TB_ShowServiceFilter.Name = "TB_ShowServiceFilter";
            this.TB_ShowServiceFilter.RightName = "";
            this.TB_ShowServiceFilter.Size = new System.Drawing.Size(85, 28);
            this.TB_ShowServiceFilter.TabIndex = 1;
            this.TB_ShowServiceFilter.TabStop = false;
            this.TB_ShowServiceFilter.Text = EN.K_AddANC;
            this.TB_ShowServiceFilter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TB_ShowServiceFilter.UseVisualStyleBackColor = true;
            this.TB_ShowServiceFilter.Click += new System.EventHandler(this.AddEditServicePrn_Click);
            // 
            // TB_CloseBookServiceFilter
            // 
            this.TB_CloseBookServiceFilter.BackColor = System.Drawing.Color.Transparent;
            this.TB_CloseBookServiceFilter.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.TB_CloseBookServiceFilter.Checked = false;
            this.TB_CloseBookServiceFilter.Down = false;
            this.TB_CloseBookServiceFilter.FlatAppearance.BorderSize = 0;
            this.TB_CloseBookServiceFilter.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.TB_CloseBookServiceFilter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.TB_CloseBookServiceFilter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TB_CloseBookServiceFilter.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.TB_CloseBookServiceFilter.FormNameToStart = "";
            this.TB_CloseBookServiceFilter.Image = Properties.Resources.document_add;
            this.TB_CloseBookServiceFilter.Location = new System.Drawing.Point(3, 0);
            this.TB_CloseBookServiceFilter.Name = "TB_CloseBookServiceFilter";
            this.TB_CloseBookServiceFilter.RightName = "";
            this.TB_CloseBookServiceFilter.Size = new System.Drawing.Size(75, 28);
            this.TB_CloseBookServiceFilter.TabIndex = 0;
            this.TB_CloseBookServiceFilter.TabStop = false;
            this.TB_CloseBookServiceFilter.Text = EN.K46054;
            this.TB_CloseBookServiceFilter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TB_CloseBookServiceFilter.UseVisualStyleBackColor = true;
            this.TB_CloseBookServiceFilter.Click += new System.EventHandler(this.AddEditServicePrn_Click);
            // 
            // pPanel10
            // 
            this.pPanel10.Controls.Add(this.pLabel13);
            this.pPanel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel10.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel10.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel10.Location = new System.Drawing.Point(0, 0);
            this.pPanel10.Name = "pPanel10";
            this.pPanel10.Size = new System.Drawing.Size(589, 33);
            this.pPanel10.TabIndex = 127;
            // 
            // pLabel13
            // 
            this.pLabel13.AutoSize = true;
            this.pLabel13.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Bold);
            this.pLabel13.Int1 = 0;
            this.pLabel13.Location = new System.Drawing.Point(3, 6);
            this.pLabel13.Name = "pLabel13";
            this.pLabel13.pText1 = "";
            this.pLabel13.pText2 = "";
            this.pLabel13.pText3 = "";
            this.pLabel13.Size = new System.Drawing.Size(75, 19);
            this.pLabel13.TabIndex = 0;
            this.pLabel13.Text = "Passengers";
            this.pLabel13.UseCompatibleTextRendering = true;
            // 
            // p_tbPage_Mediation
            // 
            this.p_tbPage_Mediation.BackColor = System.Drawing.Color.WhiteSmoke;
            this.p_tbPage_Mediation.Controls.Add(this.pPanel11);
            this.p_tbPage_Mediation.Controls.Add(this.p_FilterPrn);
            this.p_tbPage_Mediation.Location = new System.Drawing.Point(4, 24);
            this.p_tbPage_Mediation.Name = "p_tbPage_Mediation";
            this.p_tbPage_Mediation.Size = new System.Drawing.Size(589, 291);
            this.p_tbPage_Mediation.TabIndex = 2;
            this.p_tbPage_Mediation.Text = "Mediation";
            // 
            // pPanel11
            // 
            this.pPanel11.BackColor = System.Drawing.Color.FromArgb(198, 217, 255);
            this.pPanel11.Controls.Add(this.pPanel12);
            this.pPanel11.Controls.Add(this.pPanel15);
            this.pPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel11.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel11.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel11.Location = new System.Drawing.Point(0, 33);
            this.pPanel11.Name = "pPanel11";
            this.pPanel11.Padding = new System.Windows.Forms.Padding(1);
            this.pPanel11.Size = new System.Drawing.Size(589, 258);
            this.pPanel11.TabIndex = 127;
            // 
            // pPanel12
            // 
            this.pPanel12.BackColor = System.Drawing.Color.Transparent;
            this.pPanel12.Controls.Add(this.grdMain);
            this.pPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel12.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel12.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel12.Location = new System.Drawing.Point(1, 29);
            this.pPanel12.Name = "pPanel12";
            this.pPanel12.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.pPanel12.Size = new System.Drawing.Size(587, 228);
            this.pPanel12.TabIndex = 93;
            // 
            // grdMain
            // 
            this.grdMain.AllowUserToAddRows = false;
            this.grdMain.AllowUserToDeleteRows = false;
            this.grdMain.BackgroundColor = System.Drawing.Color.White;
            this.grdMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font(this.Font.FontFamily, 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font(this.Font.FontFamily, 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdMain.DefaultCellStyle = dataGridViewCellStyle4;
            this.grdMain.DisplayBlobRectangle = true;
            this.grdMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMain.GridSettings = this.grsWhiteWhite;
            this.grdMain.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdMain.HiddenFields")));
            this.grdMain.Language = null;
            this.grdMain.Location = new System.Drawing.Point(0, 1);
            this.grdMain.MenuImageList = null;
            this.grdMain.Name = "grdMain";
            this.grdMain.OrderingColumnDiffColor = true;
            this.grdMain.ReadOnly = true;
            this.grdMain.RowHeadersWidth = 25;
            this.grdMain.RowTemplate.Height = 17;
            this.grdMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdMain.ShowChecks = false;
            this.grdMain.ShowColProp = true;
            this.grdMain.ShowExport = true;
            this.grdMain.ShowZeros = true;
            this.grdMain.Size = new System.Drawing.Size(587, 227);
            this.grdMain.TabIndex = 93;
            this.grdMain.TabStop = false;
            this.grdMain.WrapTitle = false;
            this.grdMain.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.p_editMode_Click);
            // 
            // pPanel15
            // 
            this.pPanel15.Controls.Add(this.btnFilterBookClient);
            this.pPanel15.Controls.Add(this.btnFilterBookClientRefresh);
            this.pPanel15.Controls.Add(this.TB_Results);
            this.pPanel15.Controls.Add(this.btnBookClientFilterClose);
            this.pPanel15.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel15.Gradient = true;
            this.pPanel15.GradientEndColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.pPanel15.GradientStartColor = System.Drawing.Color.WhiteSmoke;
            this.pPanel15.Location = new System.Drawing.Point(1, 1);
            this.pPanel15.Name = "pPanel15";
            this.pPanel15.Size = new System.Drawing.Size(587, 28);
            this.pPanel15.TabIndex = 92;
            this.pPanel15.Visible = false;
            // 
            // btnFilterBookClient
            // 
            this.btnFilterBookClient.BackColor = System.Drawing.Color.Transparent;
            this.btnFilterBookClient.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnFilterBookClient.Checked = false;
            this.btnFilterBookClient.Down = false;
            this.btnFilterBookClient.FlatAppearance.BorderSize = 0;
            this.btnFilterBookClient.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnFilterBookClient.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnFilterBookClient.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFilterBookClient.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnFilterBookClient.FormNameToStart = "";
            this.btnFilterBookClient.Image = Properties.Resources.Refresh;
            this.btnFilterBookClient.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFilterBookClient.Location = new System.Drawing.Point(266, 0);
            this.btnFilterBookClient.Name = "btnFilterBookClient";
            this.btnFilterBookClient.RightName = "";
            this.btnFilterBookClient.Size = new System.Drawing.Size(101, 28);
            this.btnFilterBookClient.TabIndex = 2;
            this.btnFilterBookClient.TabStop = false;
            this.btnFilterBookClient.Text = "Refresh";
            this.btnFilterBookClient.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFilterBookClient.UseVisualStyleBackColor = true;
            // 
            // btnFilterBookClientRefresh
            // 
            this.btnFilterBookClientRefresh.BackColor = System.Drawing.Color.Transparent;
            this.btnFilterBookClientRefresh.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnFilterBookClientRefresh.Checked = false;
            this.btnFilterBookClientRefresh.Down = false;
            this.btnFilterBookClientRefresh.FlatAppearance.BorderSize = 0;
            this.btnFilterBookClientRefresh.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnFilterBookClientRefresh.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnFilterBookClientRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFilterBookClientRefresh.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnFilterBookClientRefresh.FormNameToStart = "";
            this.btnFilterBookClientRefresh.Image = Properties.Resources.document_delete;
            this.btnFilterBookClientRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFilterBookClientRefresh.Location = new System.Drawing.Point(175, 0);
            this.btnFilterBookClientRefresh.Name = "btnFilterBookClientRefresh";
            this.btnFilterBookClientRefresh.RightName = "";
            this.btnFilterBookClientRefresh.Size = new System.Drawing.Size(85, 28);
            this.btnFilterBookClientRefresh.TabIndex = 2;
            this.btnFilterBookClientRefresh.TabStop = false;
            this.btnFilterBookClientRefresh.Text = "Delete";
            this.btnFilterBookClientRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFilterBookClientRefresh.UseVisualStyleBackColor = true;
            // 
            // TB_Results
            // 
            this.TB_Results.BackColor = System.Drawing.Color.Transparent;
            this.TB_Results.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.TB_Results.Checked = false;
            this.TB_Results.Down = false;
            this.TB_Results.FlatAppearance.BorderSize = 0;
            this.TB_Results.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.TB_Results.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.TB_Results.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TB_Results.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.TB_Results.FormNameToStart = "";
            this.TB_Results.Image = Properties.Resources.Edit_new;
            this.TB_Results.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TB_Results.Location = new System.Drawing.Point(84, 0);
            this.TB_Results.Name = "TB_Results";
            this.TB_Results.RightName = "";
            this.TB_Results.Size = new System.Drawing.Size(85, 28);
            this.TB_Results.TabIndex = 1;
            this.TB_Results.TabStop = false;
            this.TB_Results.Text = EN.K_AddANC;
            this.TB_Results.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TB_Results.UseVisualStyleBackColor = true;
            // 
            // btnBookClientFilterClose
            // 
            this.btnBookClientFilterClose.BackColor = System.Drawing.Color.Transparent;
            this.btnBookClientFilterClose.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnBookClientFilterClose.Checked = false;
            this.btnBookClientFilterClose.Down = false;
            this.btnBookClientFilterClose.FlatAppearance.BorderSize = 0;
            this.btnBookClientFilterClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnBookClientFilterClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnBookClientFilterClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBookClientFilterClose.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnBookClientFilterClose.FormNameToStart = "";
            this.btnBookClientFilterClose.Image = Properties.Resources.document_add;
            this.btnBookClientFilterClose.Location = new System.Drawing.Point(3, 0);
            this.btnBookClientFilterClose.Name = "btnBookClientFilterClose";
            this.btnBookClientFilterClose.RightName = "";
            this.btnBookClientFilterClose.Size = new System.Drawing.Size(75, 28);
            this.btnBookClientFilterClose.TabIndex = 0;
            this.btnBookClientFilterClose.TabStop = false;
            this.btnBookClientFilterClose.Text = EN.K46054;
            this.btnBookClientFilterClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnBookClientFilterClose.UseVisualStyleBackColor = true;
            // 
            // p_FilterPrn
            // 
            this.p_FilterPrn.Controls.Add(this.lb_Filter);
            this.p_FilterPrn.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_FilterPrn.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.p_FilterPrn.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.p_FilterPrn.Location = new System.Drawing.Point(0, 0);
            this.p_FilterPrn.Name = "p_FilterPrn";
            this.p_FilterPrn.Size = new System.Drawing.Size(589, 33);
            this.p_FilterPrn.TabIndex = 126;
            // 
            // lb_Filter
            // 
            this.lb_Filter.AutoSize = true;
            this.lb_Filter.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Bold);
            this.lb_Filter.Int1 = 0;
            this.lb_Filter.Location = new System.Drawing.Point(3, 6);
            this.lb_Filter.Name = "lb_Filter";
            this.lb_Filter.pText1 = "";
            this.lb_Filter.pText2 = "";
            this.lb_Filter.pText3 = "";
            this.lb_Filter.Size = new System.Drawing.Size(78, 19);
            this.lb_Filter.TabIndex = 0;
            this.lb_Filter.Text = "Tour types";
            this.lb_Filter.UseCompatibleTextRendering = true;
            // 
            // pLabel2
            // 
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(6, 9);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(281, 17);
            this.pLabel2.TabIndex = 88;
            this.pLabel2.Text = EN._tourversion;
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // pTableLayoutPanel1
            // 
            this.pTableLayoutPanel1.ColumnCount = 3;
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.Controls.Add(this.pLabel1, 0, 0);
            this.pTableLayoutPanel1.Controls.Add(this.pLabelActTariff, 0, 1);
            this.pTableLayoutPanel1.Controls.Add(this.pLabelToDate, 1, 0);
            this.pTableLayoutPanel1.Controls.Add(this.pLabelFromDate, 1, 1);
            this.pTableLayoutPanel1.Controls.Add(this.label9, 2, 0);
            this.pTableLayoutPanel1.Controls.Add(this.label7, 2, 1);
            this.pTableLayoutPanel1.Location = new System.Drawing.Point(6, 111);
            this.pTableLayoutPanel1.Name = "pTableLayoutPanel1";
            this.pTableLayoutPanel1.RowCount = 2;
            this.pTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pTableLayoutPanel1.Size = new System.Drawing.Size(585, 37);
            this.pTableLayoutPanel1.TabIndex = 90;
            // 
            // pLabel1
            // 
            this.pLabel1.AutoSize = true;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(3, 0);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(135, 18);
            this.pLabel1.TabIndex = 88;
            this.pLabel1.Text = "Tour";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pLabelActTariff
            // 
            this.pLabelActTariff.AutoSize = true;
            this.pLabelActTariff.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Bold);
            this.pLabelActTariff.ForeColor = System.Drawing.Color.FromArgb(26, 87, 132);
            this.pLabelActTariff.Int1 = 0;
            this.pLabelActTariff.Location = new System.Drawing.Point(3, 18);
            this.pLabelActTariff.Name = "pLabelActTariff";
            this.pLabelActTariff.pText1 = "";
            this.pLabelActTariff.pText2 = "";
            this.pLabelActTariff.pText3 = "";
            this.pLabelActTariff.Size = new System.Drawing.Size(104, 19);
            this.pLabelActTariff.TabIndex = 88;
            this.pLabelActTariff.Text = "pLabelActTariff";
            this.pLabelActTariff.UseCompatibleTextRendering = true;
            // 
            // pLabelToDate
            // 
            this.pLabelToDate.AutoSize = true;
            this.pLabelToDate.Int1 = 0;
            this.pLabelToDate.Location = new System.Drawing.Point(161, 0);
            this.pLabelToDate.Margin = new System.Windows.Forms.Padding(20, 0, 3, 0);
            this.pLabelToDate.Name = "pLabelToDate";
            this.pLabelToDate.pText1 = "";
            this.pLabelToDate.pText2 = "";
            this.pLabelToDate.pText3 = "";
            this.pLabelToDate.Size = new System.Drawing.Size(78, 18);
            this.pLabelToDate.TabIndex = 88;
            this.pLabelToDate.Text = EN.DateBeg;
            this.pLabelToDate.UseCompatibleTextRendering = true;
            // 
            // pLabelFromDate
            // 
            this.pLabelFromDate.AutoSize = true;
            this.pLabelFromDate.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Bold);
            this.pLabelFromDate.ForeColor = System.Drawing.Color.FromArgb(26, 87, 132);
            this.pLabelFromDate.Int1 = 0;
            this.pLabelFromDate.Location = new System.Drawing.Point(161, 18);
            this.pLabelFromDate.Margin = new System.Windows.Forms.Padding(20, 0, 3, 0);
            this.pLabelFromDate.Name = "pLabelFromDate";
            this.pLabelFromDate.pText1 = "";
            this.pLabelFromDate.pText2 = "";
            this.pLabelFromDate.pText3 = "";
            this.pLabelFromDate.Size = new System.Drawing.Size(51, 19);
            this.pLabelFromDate.TabIndex = 88;
            this.pLabelFromDate.Text = "pLabelFromDate";
            this.pLabelFromDate.UseCompatibleTextRendering = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Int1 = 0;
            this.label9.Location = new System.Drawing.Point(262, 0);
            this.label9.Margin = new System.Windows.Forms.Padding(20, 0, 3, 0);
            this.label9.Name = "label9";
            this.label9.pText1 = "";
            this.label9.pText2 = "";
            this.label9.pText3 = "";
            this.label9.Size = new System.Drawing.Size(83, 18);
            this.label9.TabIndex = 88;
            this.label9.Text = EN.DateEnd;
            this.label9.UseCompatibleTextRendering = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Bold);
            this.label7.ForeColor = System.Drawing.Color.FromArgb(26, 87, 132);
            this.label7.Int1 = 0;
            this.label7.Location = new System.Drawing.Point(262, 18);
            this.label7.Margin = new System.Windows.Forms.Padding(20, 0, 3, 0);
            this.label7.Name = "label7";
            this.label7.pText1 = "";
            this.label7.pText2 = "";
            this.label7.pText3 = "";
            this.label7.Size = new System.Drawing.Size(57, 19);
            this.label7.TabIndex = 88;
            this.label7.Text = "label7";
            this.label7.UseCompatibleTextRendering = true;
            // 
            // pLabel3
            // 
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(6, 59);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(281, 17);
            this.pLabel3.TabIndex = 88;
            this.pLabel3.Text = EN.Tour;
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // cb_Partners
            // 
            this.cb_Partners.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cb_Partners.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cb_Partners.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Partners.FormattingEnabled = true;
            this.cb_Partners.Location = new System.Drawing.Point(6, 79);
            this.cb_Partners.Name = "cb_Partners";
            this.cb_Partners.Size = new System.Drawing.Size(550, 22);
            this.cb_Partners.TabIndex = 1;
            this.cb_Partners.TranslateIt = false;
            // 
            // pToolStrip1
            // 
            this.pToolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.pToolStrip1.GradientBegin = System.Drawing.Color.OldLace;
            this.pToolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip1.GradientEnd = System.Drawing.Color.OldLace;
            this.pToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton1});
            this.pToolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.pToolStrip1.Location = new System.Drawing.Point(559, 29);
            this.pToolStrip1.Name = "pToolStrip1";
            this.pToolStrip1.Size = new System.Drawing.Size(32, 44);
            this.pToolStrip1.TabIndex = 120;
            this.pToolStrip1.Text = "pToolStrip1";
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pAddNoACC,
            this.pEdit});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.ShowDropDownArrow = false;
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(30, 20);
            this.toolStripDropDownButton1.Click += new System.EventHandler(this.p_cb_Part_SelectedValueChanged);
            // 
            // pAddNoACC
            // 
            this.pAddNoACC.Image = ((System.Drawing.Image)(resources.GetObject("pAddNoACC.Image")));
            this.pAddNoACC.Name = "pAddNoACC";
            this.pAddNoACC.Size = new System.Drawing.Size(152, 22);
            this.pAddNoACC.Text = EN.K46054;
            this.pAddNoACC.Click += new System.EventHandler(this.p_pb_Part_Click);
            // 
            // pEdit
            // 
            this.pEdit.Image = ((System.Drawing.Image)(resources.GetObject("pEdit.Image")));
            this.pEdit.Name = "pEdit";
            this.pEdit.Size = new System.Drawing.Size(152, 22);
            this.pEdit.Text = EN.K_AddANC;
            this.pEdit.Click += new System.EventHandler(this.p_pb_Part_Click);
            // 
            // pToolStrip2
            // 
            this.pToolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.pToolStrip2.GradientBegin = System.Drawing.Color.OldLace;
            this.pToolStrip2.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip2.GradientEnd = System.Drawing.Color.OldLace;
            this.pToolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton2});
            this.pToolStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.pToolStrip2.Location = new System.Drawing.Point(559, 79);
            this.pToolStrip2.Name = "pToolStrip2";
            this.pToolStrip2.Size = new System.Drawing.Size(21, 25);
            this.pToolStrip2.TabIndex = 121;
            this.pToolStrip2.Text = "pToolStrip2";
            // 
            // toolStripDropDownButton2
            // 
            this.toolStripDropDownButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            this.toolStripDropDownButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton2.Image")));
            this.toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.ShowDropDownArrow = false;
            this.toolStripDropDownButton2.Size = new System.Drawing.Size(19, 20);
            this.toolStripDropDownButton2.Click += new System.EventHandler(this.p_cbx_Guide_SelectedValueChanged);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem1.Image")));
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(98, 22);
            this.toolStripMenuItem1.Text = EN.K46054;
            this.toolStripMenuItem1.Click += new System.EventHandler(this.p_pb_Part2_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem2.Image")));
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(98, 22);
            this.toolStripMenuItem2.Text = EN.K_AddANC;
            this.toolStripMenuItem2.Click += new System.EventHandler(this.p_pb_Part2_Click);
            // 
            // pLabel6
            // 
            this.pLabel6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pLabel6.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel6.Int1 = 0;
            this.pLabel6.Location = new System.Drawing.Point(12, 62);
            this.pLabel6.Name = "pLabel6";
            this.pLabel6.pText1 = "";
            this.pLabel6.pText2 = "";
            this.pLabel6.pText3 = "";
            this.pLabel6.Size = new System.Drawing.Size(147, 15);
            this.pLabel6.TabIndex = 1;
            this.pLabel6.Tag = "1";
            this.pLabel6.Text = "Passengers";
            this.pLabel6.UseCompatibleTextRendering = true;
            this.pLabel6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lb_Prem_Click);
            this.pLabel6.MouseEnter += new System.EventHandler(this.lb_Prem_MouseEnter);
            this.pLabel6.MouseLeave += new System.EventHandler(this.lb_Prem_MouseLeave);
            // 
            // pLabel5
            // 
            this.pLabel5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pLabel5.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel5.Int1 = 0;
            this.pLabel5.Location = new System.Drawing.Point(12, 92);
            this.pLabel5.Name = "pLabel5";
            this.pLabel5.pText1 = "";
            this.pLabel5.pText2 = "";
            this.pLabel5.pText3 = "";
            this.pLabel5.Size = new System.Drawing.Size(147, 15);
            this.pLabel5.TabIndex = 13;
            this.pLabel5.Tag = "2";
            this.pLabel5.Text = "Tour types";
            this.pLabel5.UseCompatibleTextRendering = true;
            this.pLabel5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lb_Prem_Click);
            this.pLabel5.MouseEnter += new System.EventHandler(this.lb_Prem_MouseEnter);
            this.pLabel5.MouseLeave += new System.EventHandler(this.lb_Prem_MouseLeave);
            // 
            // p_cbx_Guide
            // 
            this.p_cbx_Guide.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.p_cbx_Guide.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.p_cbx_Guide.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("p_cbx_Guide.columnNames")));
            this.p_cbx_Guide.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.p_cbx_Guide.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.p_cbx_Guide.FormattingEnabled = true;
            this.p_cbx_Guide.Location = new System.Drawing.Point(6, 29);
            this.p_cbx_Guide.Name = "p_cbx_Guide";
            this.p_cbx_Guide.Size = new System.Drawing.Size(550, 23);
            this.p_cbx_Guide.TabIndex = 0;
            this.p_cbx_Guide.SelectedValueChanged += new System.EventHandler(this.p_cbx_Part_SelectedValueChanged);
            // 
            // dlgTourBooking
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(797, 513);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgTourBooking";
            this.SaveSettings = true;
            this.Text = "Tour booking";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgTourBooking_FormClosing);
            this.Load += new System.EventHandler(this.dlgTourBooking_Load);
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftMenu)).EndInit();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.tabControl_Basic.ResumeLayout(false);
            this.tbPage_Main.ResumeLayout(false);
            this.tbPage_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.n_PartnerID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n_TourVersionID)).EndInit();
            this.p_tbPage_BasicClient.ResumeLayout(false);
            this.pPanel2.ResumeLayout(false);
            this.pPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gBookService)).EndInit();
            this.p_BookServFilter.ResumeLayout(false);
            this.pPanel10.ResumeLayout(false);
            this.pPanel10.PerformLayout();
            this.p_tbPage_Mediation.ResumeLayout(false);
            this.pPanel11.ResumeLayout(false);
            this.pPanel12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            this.pPanel15.ResumeLayout(false);
            this.p_FilterPrn.ResumeLayout(false);
            this.p_FilterPrn.PerformLayout();
            this.pTableLayoutPanel1.ResumeLayout(false);
            this.pTableLayoutPanel1.PerformLayout();
            this.pToolStrip1.ResumeLayout(false);
            this.pToolStrip1.PerformLayout();
            this.pToolStrip2.ResumeLayout(false);
            this.pToolStrip2.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// The booking's names: the columns of tour_booking (which its labels also show), the tour versions' active flag,
        /// the lock name of a tour version, the master data lists of its combos, its translation keys and messages.
        /// </summary>
        private static class EN
        {
            /// <summary>
            /// Column names of tour_booking, and of the tables queried alongside it, used both in
            /// SQL text and as parameter names. Some label texts in the designer show the raw key
            /// until they are translated.
            /// </summary>
            public const string ID = "ID", WhoCreated = "WhoCreated", Tour = "Tour", Guide = "Guide", Partner = "Partner",
                GIFT_AMT = "GIFT_AMT", PartnerVatID = "PartnerVatID", RepeatingDiffCnt = "RepeatingDiffCnt", RepeatingTheSameCnt = "RepeatingTheSameCnt",
                Date_Of_Order = "Date_Of_Order", GIFT_ASSESSED = "GIFT_ASSESSED", Date_From = "Date_From", Date_To = "Date_To",
                PayControl = "PayControl", OwnerID = "OwnerID", Status = "Status", Note = "Note", Amount = "Amount",
                DateBeg = "DateBeg", DateEnd = "DateEnd";
            /// <summary>
            /// Active is the flag column that filters tour versions in the cb_Partners queries.
            /// _tourversion is also the table name used for locking in p_pb_Part_Click.
            /// </summary>
            public const string Active = "Active", _tourversion = "tour_tourversion";
            /// <summary>
            /// Master data list names passed to the ucMasterDataCombo Setup calls. _PayControl has
            /// the same text as the PayControl column but is used only as a list name.
            /// </summary>
            public const string _PayControl = "PayControl", users = "users", _BookState = "BookState";
            /// <summary>
            /// Translation keys that Load passes to TranslateOneValue for the add and edit menu
            /// items.
            /// </summary>
            public const string K46054 = "K46054", K_AddANC = "K_AddANC";
            /// <summary>
            /// Texts passed to gf.pMessage for a failed save or a missing guide selection.
            /// </summary>
            public const string Error_Title = "Error", Error_WrongValue = "Wrong value.";
        }
    }
}
