/*
 * Edits one item group record in a modal form. Setup either inserts a new xItemGroup row right
 * away, which gives the three child grids and their dialogs a group ID while the form is open, or
 * loads an existing row; it then fills the parent combo and the rates, remarks and partner
 * discount grids, each filtered on recID. btnOK_Click checks the name, updates the row in a
 * transaction, rolls back renames that ItemGroupFunctions.CanRenameGroup rejects, and passes
 * changed alarm percentages to AlarmFunctions. DelRecOnExit links insert to close: Setup sets it
 * after inserting, a committed OK clears it, and FormClosing deletes the row while it is still
 * set. Each grid has a fill method, a refresh handler, an insert/edit handler that opens a child
 * dialog, and a delete handler, and the F2, F5, F6 and F7 keys route to them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using System.Collections.Specialized;

using DatabaseUtils;
using gf = Utils.gf;
using Utils;
using Utils.Definitions;
using pComponents;

namespace ima
{
    /// <summary>
    /// Derives from Repository.dlgBase, which supplies the members this class uses without
    /// declaring them: btnOK, pPanel1, pPanel3, grs, imlGridMenu, SetTitle, SyncGrid and
    /// DelRecOnExit.
    /// </summary>
    public class dlgItemGroup : Repository.dlgBase
    {

        /// <summary>
        /// Primary key of the group being edited; -1 until Setup loads or inserts a row, and every
        /// grid query filters its GroupID on this value.
        /// </summary>
        public int recID;
        /// <summary>
        /// Only passed on to SetTitle in the Load handler; nothing in this form assigns it beyond
        /// the constructor default.
        /// </summary>
        public int copyID;
        /// <summary>
        /// True when Setup was called with id -1, meaning the row was inserted by this form rather
        /// than loaded.
        /// </summary>
        bool insertMode = false;
        /// <summary>
        /// Initial parent group, preselected in cmbParentGroup and written as ParentID by the
        /// INSERT in Setup.
        /// </summary>
        public int parentID = -1;
        /// <summary>
        /// Comma-separated group IDs that fillParentCombo leaves out of the parent list; entries
        /// that are not integers are ignored.
        /// </summary>
        public string childIDs = "";
        /// <summary>
        /// Name as loaded, so CanRenameGroup can compare it with the name just written by the
        /// UPDATE.
        /// </summary>
        string originalName = "";
        /// <summary>
        /// Baseline for detecting a changed max alarm percentage in btnOK_Click; the constructor
        /// replaces this -1 with the most negative decimal, and fillForm replaces that only when
        /// the column is not NULL.
        /// </summary>
        Decimal originalMaxAlarmQty = -1;
        /// <summary>
        /// Same baseline role as originalMaxAlarmQty, for the min alarm percentage.
        /// </summary>
        Decimal originalMinAlarmQty = -1;

        /// <summary>
        /// Designer container released in Dispose; nothing in InitializeComponent adds to it, so it
        /// stays null here.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private pComponents.pComboBox cmbParentGroup;
        private pComponents.pLabel lblDescription;
        private pComponents.pLabel lblParentGroup;
        private pComponents.pTextBox txtName;
        private pComponents.pLabel lblMaxAlarm;
        private pComponents.pTextBox txtMaxAlarmPerc;
        private pComponents.pLabel lblMaxAlarmPercent;
        private pComponents.pLabel lblMinAlarmPercent;
        private pComponents.pLabel lblMinAlarm;
        private pComponents.pTextBox txtMinAlarmPerc;
        private pComponents.pPanel pnlRates;
        private pComponents.pToolStrip pToolStrip1;
        private System.Windows.Forms.ToolStripButton btnRatesInsert;
        private System.Windows.Forms.ToolStripButton btnRatesEdit;
        private System.Windows.Forms.ToolStripButton btnRatesDelete;
        private System.Windows.Forms.ToolStripSeparator sepRates1;
        private System.Windows.Forms.ToolStripButton btnRatesRefresh;
        private System.Windows.Forms.ToolStripSeparator sepRates2;
        private System.Windows.Forms.ToolStripButton btnRatesPrint;
        /// <summary>
        /// Grid on the Rates tab, showing view_xItemGroupLink rows for this group.
        /// </summary>
        private pComponents.pDBGridViewSpecial_Ima2 pDBGridViewSpecial_Ima23_Link;
        private pComponents.pLabel lblShortDescr;
        private pComponents.pTextBox txtShortDescr;
        private pComponents.pLabel lblMaxNormal;
        private pComponents.pTextBox txtMaxNormalPerc;
        private pComponents.pLabel lblMaxNormalPercent;
        private pComponents.pTabControl tabControl1;
        private System.Windows.Forms.TabPage tabRates;
        private System.Windows.Forms.TabPage tabRemarks;
        private pComponents.pPanel pnlRemarks;
        /// <summary>
        /// Grid on the Remarks tab, showing view_xItemGroupRemarks rows.
        /// </summary>
        private pComponents.pDBGridViewSpecial_Ima2 pDBGridViewSpecial_Ima21_Remark;
        private pComponents.pToolStrip pToolStrip2;
        private System.Windows.Forms.ToolStripButton btnRemarksInsert;
        private System.Windows.Forms.ToolStripButton btnRemarksEdit;
        private System.Windows.Forms.ToolStripButton btnRemarksDelete;
        private System.Windows.Forms.ToolStripSeparator sepRemarks1;
        private System.Windows.Forms.ToolStripButton btnRemarksRefresh;
        private System.Windows.Forms.ToolStripSeparator sepRemarks2;
        private System.Windows.Forms.ToolStripButton btnRemarksPrint;
        private System.Windows.Forms.TabPage tabPartnerDiscount;
        private pComponents.pPanel pnlPartnerDiscount;
        /// <summary>
        /// Grid on the partner discount tab, showing view_xItemGroupRate rows despite its name.
        /// </summary>
        private pComponents.pDBGridViewSpecial_Ima2 pDBGridViewSpecial_Ima22_StockGr;
        private pComponents.pToolStrip pToolStrip3;
        private System.Windows.Forms.ToolStripButton btnDiscountInsert;
        private System.Windows.Forms.ToolStripButton btnDiscountEdit;
        private System.Windows.Forms.ToolStripButton btnDiscountDelete;
        private System.Windows.Forms.ToolStripSeparator sepDiscount1;
        private System.Windows.Forms.ToolStripButton btnDiscountRefresh;

        /// <summary>
        /// The field initializers are repeated here, and the two alarm baselines are set to
        /// decimal.MinValue (all 96 mantissa bits set, negative, scale 0). That is the same
        /// fallback that fillForm and btnOK_Click pass to GetObjValDecimal, so baseline and parsed
        /// values are compared on one scale. Translation of the tool strips and grids happens after
        /// InitializeComponent, because the controls do not exist before it.
        /// </summary>
        public dlgItemGroup()
        {
            recID = -1;
            copyID = -1;
            insertMode = false;
            parentID = -1;
            childIDs = "";
            originalMaxAlarmQty = new Decimal(-1, -1, -1, true, 0);
            originalMinAlarmQty = new Decimal(-1, -1, -1, true, 0);
            InitializeComponent();

            Utils.pLanguageClass.lngMain.TranslateOneToolStripNew(pToolStrip1);
            Utils.pLanguageClass.lngMain.TranslateOneToolStripNew(pToolStrip2);
            Utils.pLanguageClass.lngMain.TranslateOneToolStripNew(pToolStrip3);
            pDBGridViewSpecial_Ima23_Link.Language = Utils.pLanguageClass.lngMain;
            pDBGridViewSpecial_Ima21_Remark.Language = Utils.pLanguageClass.lngMain;
            pDBGridViewSpecial_Ima22_StockGr.Language = Utils.pLanguageClass.lngMain;
        }

        /// <summary>
        /// Returns 0 on success and -1 on failure; callers should show the dialog only on 0. The
        /// order matters: the parent combo is filled while recID still holds the incoming id, so in
        /// insert mode (id -1) the full parent list is shown and childIDs are not excluded.
        /// </summary>
        public int Setup(int id, int ParentID, string ChildIDs)
        {
            recID = id;
            insertMode = (recID == -1);
            parentID = ParentID;
            childIDs = ChildIDs;

            try
            {
                fillParentCombo();
                Functions.SetComboValue(cmbParentGroup, parentID);

                // Insert mode writes the row immediately, with GeneratedByUser = 1 and the current
                // user's ID, inside its own short transaction, then reads back the new key with
                // ReturnPK before committing.
                if (insertMode)
                {
                    DbCommand c = DBUtils.CommandInsert();
                    DBUtils.dbDataAdapter.InsertCommand = DBUtils.dbConnection.CreateCommand();
                    c.CommandText = "INSERT INTO xItemGroup (ParentID, GeneratedByUser, UserIDInsert) VALUES (@ParentID, 1, " + GV.gv.UserData.ID + ")";
                    c.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ParentID", parentID));
                    TTransactionStruct st_tran = DBUtils.BeginTransaction();
                    c.Transaction = DBUtils.dbTransaction;
                    int nRet = c.ExecuteNonQuery();
                    recID = DBUtils.ReturnPK("xItemGroup", "ID");
                    TBaseStruct st = DBUtils.Commit();

                    // Marks the new row for deletion in FormClosing unless a successful OK commit
                    // clears the flag, so cancelling an insert leaves no row behind.
                    DelRecOnExit = true;

                }
                else
                {
                    TDataSetStruct ds = new TDataSetStruct();
                    ds = DBUtils.GetDataSet(string.Format("SELECT * FROM xItemGroup WHERE ID = {0}", recID.ToString()), DBUtils.CustomCommandTimeOut_Lock);
                    // A failed query returns -1 without touching the form. A query that succeeds
                    // but finds no row makes Rows[0] throw, and the catch below also returns -1.
                    if (ds.BasePackage.Result != 0) return -1;

                    DataRow row = ds.dataSet.Tables[0].Rows[0];
                    fillForm(row);
                }

                // Passing -1 means no row is reselected after loading. In insert mode these grids
                // start empty because nothing references the new recID yet.
                fillGridxItemGroupLink(-1);
                fillGridxItemGroupRemarks(-1);
                fillGridxItemGroupStockGr(-1);
                return 0;
            }
            catch (Exception ex1)
            {
                FileUtils.WriteInLogIMA("dlgItemGroup.cs - Setup - ErrorMessage: " + ex1.Message);
                // Rollback runs for any exception in Setup, including exceptions on the edit path,
                // where no transaction was begun by this method.
                TBaseStruct st_e = DBUtils.Rollback();
                return -1;
            }
        }

        /// <summary>
        /// Builds the list of groups the user may pick as parent. For example, childIDs "3, 7,x,12"
        /// yields the IDs 3, 7 and 12, so the query ends in "ID NOT IN (3,7,12)"; "x" fails
        /// TryParse and is dropped. Only rows with a positive ID are listed, ordered by
        /// description.
        /// </summary>
        void fillParentCombo()
        {
            string query = "";
            List<string> ids = new List<string>();
            if (!string.IsNullOrEmpty(childIDs))
            {
                foreach (string part in childIDs.Split(','))
                {
                    int childID;
                    if (int.TryParse(part.Trim(), out childID))
                        ids.Add(childID.ToString());
                }
            }
            // Without a usable exclusion list, or before a record ID exists, the unfiltered query
            // is used, which also avoids an empty "NOT IN ()" clause.
            if ((ids.Count == 0) || (recID == -1))
                query = "SELECT ID, Descriptio FROM xItemGroup WHERE IFNULL(ID, -1) > 0 ORDER BY Descriptio";
            else
                query = string.Format("SELECT ID, Descriptio FROM xItemGroup WHERE IFNULL(ID, -1) > 0 AND ID NOT IN ({0}) ORDER BY Descriptio", string.Join(",", ids.ToArray()));

            TDataSetStruct ds1 = DBUtils.GetDataSet(query);
            if (ds1.BasePackage.Result == 0)
            {
                // A placeholder row with ID -1 is inserted at index 0, so SetComboValue with
                // parentID -1 selects it and the value sent back for "no parent" is -1. If the
                // query fails, the combo is left unfilled.
                DataRow row = ds1.dataSet.Tables[0].NewRow();
                row["Descriptio"] = "---" + Utils.pLanguageClass.lngMain.TranslateOneValue("Επιλέξτε ομάδα") + "---";
                row["ID"] = -1;
                ds1.dataSet.Tables[0].Rows.InsertAt(row, 0);
                Functions.FillCombo(cmbParentGroup, "ID", "Descriptio", ds1.dataSet, false, false);
            }
        }

        /// <summary>
        /// Copies the loaded row into the text boxes. NULL percentage columns leave both the box
        /// and its baseline at the defaults. MaxNormalPerc gets no baseline because btnOK_Click
        /// writes it on every save.
        /// </summary>
        void fillForm(DataRow row)
        {
            txtName.Text = row["Descriptio"].ToString();
            txtShortDescr.Text = row["ShortDescr"].ToString();
            originalName = txtName.Text;
            if (row["MaxAlarmPerc"] != System.DBNull.Value)
            {
                txtMaxAlarmPerc.Text = Functions.MakeDouble(row["MaxAlarmPerc"]);
                originalMaxAlarmQty = FinFunc.GetObjValDecimal(row["MaxAlarmPerc"], new Decimal(-1, -1, -1, true, 0), false);
            }
            if (row["MinAlarmPerc"] != System.DBNull.Value)
            {
                txtMinAlarmPerc.Text = Functions.MakeDouble(row["MinAlarmPerc"]);
                originalMinAlarmQty = FinFunc.GetObjValDecimal(row["MinAlarmPerc"], new Decimal(-1, -1, -1, true, 0), false);
            }
            if (row["MaxNormalPerc"] != System.DBNull.Value)
            {
                txtMaxNormalPerc.Text = Functions.MakeDouble(row["MaxNormalPerc"]);
            }
        }

        /// <summary>
        /// The title receives -1 in insert mode even though recID already holds the new key by the
        /// time Load runs.
        /// </summary>
        void _dlgItemGroup_Load(object sender, EventArgs e)
        {
            int id = -1;
            if (insertMode == false)
                id = recID;

            SetTitle(id, copyID);
        }

        /// <summary>
        /// Validation runs before any database write: an empty or whitespace name focuses txtName
        /// and stops, and a name already used by another ID shows the duplicate message and stops.
        /// Single quotes are doubled so the name can be embedded in the duplicate query.
        /// </summary>
        void btnOK_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "")
            {
                gf.pMessage("Συμπληρώστε σύντομη περιγραφή", MessageBoxButtons.OK, MessageBoxIcon.Warning,"");
                txtName.Focus();
                return;
            }

            TDataSetStruct ds = DBUtils.GetDataSet(string.Format("SELECT * FROM xItemGroup WHERE ID != {0} AND Descriptio = '{1}'", recID, txtName.Text.Replace("'", "''")));
            if (ds.dataSet.Tables[0].Rows.Count > 0)
            {
                DialogResult dlgres = gf.pMessage(GV.gv.DuplicateMessage, MessageBoxButtons.OK, MessageBoxIcon.Warning,"");
                return;
            }

            try
            {
                DbCommand myCommand = DBUtils.CommandUpdate();
                // The max and min alarm percentages are not columns in this UPDATE; they are
                // written only through AlarmFunctions below, and only when they differ from their
                // baselines.
                myCommand.CommandText = "UPDATE xItemGroup SET ParentID = @ParentID, Descriptio = @Name, MaxNormalPerc = @MaxNormalPerc, ShortDescr = @ShortDescr " +
                    "WHERE ID = " + recID.ToString();

                myCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ParentID", Functions.ComboSelValue(cmbParentGroup)));
                myCommand.Parameters.Add(DBUtils.GetDBParamString("@Name", txtName.Text));
                myCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@MaxNormalPerc", txtMaxNormalPerc.Text));
                myCommand.Parameters.Add(DBUtils.GetDBParamString("@ShortDescr", txtShortDescr.Text));
                
                try
                {
                    TTransactionStruct trst = DBUtils.BeginTransaction();
                    myCommand.Transaction = DBUtils.dbTransaction;
                    int retValue = myCommand.ExecuteNonQuery();

                    // The rename check runs after the UPDATE but inside the transaction, so on
                    // refusal the rollback restores the old name and every other field, and the
                    // form stays open.
                    bool bCanRename = ItemGroupFunctions.CanRenameGroup(recID, originalName);
                    if (bCanRename == false)
                    {
                        TBaseStruct st2 = DBUtils.Rollback();
                        DialogResult dlgres =  gf.pMessage("Η ομάδα δεν μπορεί να μετονομαστεί διότι χρησιμοποιείται σε κάποια παραστατικά. Ο σχολιασμός αυτού του γεγονότος έχει σταλεί στον διαχειριστή.", MessageBoxButtons.OK, MessageBoxIcon.Error,"");
                        return;
                    }
                    // Both sides pass the same fallback to GetObjValDecimal. For example, a stored
                    // 10 typed over with 12 differs and triggers the update, while an unchanged 10
                    // does not. The numeric codes passed to AlarmFunctions are used as given.
                    if (originalMaxAlarmQty != FinFunc.GetObjValDecimal(txtMaxAlarmPerc.Text, new Decimal(-1, -1, -1, true, 0), false))
                    {
                        AlarmFunctions.UpdateAlarmValues(-1, -1, recID, -1, txtMaxAlarmPerc.Text, 5);
                        DialogResult dlgres = gf.pMessage("Θέλετ να ενημερωθούν τώρα όλα τα επιμέρους είδη;", MessageBoxButtons.YesNo, MessageBoxIcon.Question,"");
                        if (dlgres == DialogResult.Yes) AlarmFunctions.Update_Alarm_Values(recID, 6);
                    }

                    if (originalMinAlarmQty != FinFunc.GetObjValDecimal(txtMinAlarmPerc.Text, new Decimal(-1, -1, -1, true, 0), false))
                    {
                        AlarmFunctions.UpdateAlarmValues(-1, -1, recID, -1, txtMinAlarmPerc.Text, 0);
                        DialogResult dlgres = gf.pMessage("Θέλετε να ενημερωθούν τώρα όλα τα επιμέρους είδη;", MessageBoxButtons.YesNo, MessageBoxIcon.Question,"");
                        if (dlgres == DialogResult.Yes) AlarmFunctions.Update_Alarm_Values(recID, 1);
                    }

                    // Commit comes last so the rename check and any alarm updates share one
                    // transaction with the UPDATE. Clearing DelRecOnExit only after the commit
                    // keeps a newly inserted row marked for deletion if anything before it fails.
                    TBaseStruct st1 = DBUtils.Commit();
                    DelRecOnExit = false;
                }
                catch (Exception ex1)
                {
                    // Errors inside the transaction are rolled back and logged without a message
                    // box; execution still reaches the DialogResult assignment below, and the form
                    // closes.
                    TBaseStruct st1 = DBUtils.Rollback();
                    FileUtils.WriteInLogIMA("dlgItemGroup.cs - OnBtnOKClick - ErrorMessage: " + ex1.Message);
                }

                DialogResult = DialogResult.OK;
            }
            catch (Exception ex2)
            {
                gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("dlgItemGroup.cs - OnBtnOKClick - ErrorMessage2: " + ex2.Message);
            }
        }

        /// <summary>
        /// Runs for every close, whether by OK, cancel or the window box. While DelRecOnExit is
        /// set, the row with the current recID is deleted.
        /// </summary>
        void _dlgItemGroup_FormClosing(object sender, FormClosingEventArgs e)
        {
            if(DelRecOnExit == true)
                DBUtils.DeleteRecord("xItemGroup", "ID", recID, false, false, true);
        }

        /// <summary>
        /// Reloads the rates grid for this group and, when id is not -1, moves the selection back
        /// to that row so a refresh or an edit keeps the user's place. Insert depends only on the
        /// user's right, while Edit and Delete also need at least one row. The buttons are reset
        /// even when the query fails.
        /// </summary>
        void fillGridxItemGroupLink(int id)
        {
            TDataSetStruct ds = DBUtils.GetDataSet(string.Format("SELECT * FROM view_xItemGroupLink WHERE GroupID = {0}", recID));

            if (ds.BasePackage.Result == 0)
            {
                pDBGridViewSpecial_Ima23_Link.Setup(ds.dataSet, "view_xItemGroupLink", GV.gv.UserData.HeadersMultiline);
                pDBGridViewSpecial_Ima23_Link.Columns["Rate1"].Width = 75;
                pDBGridViewSpecial_Ima23_Link.Columns["Rate2"].Width = 75;
                pDBGridViewSpecial_Ima23_Link.Columns["Rate3"].Width = 75;
                pDBGridViewSpecial_Ima23_Link.Columns["Rate4"].Width = 75;

                if (id != -1)
                    pDBGridViewSpecial_Ima23_Link.Locate("view_xItemGroupLink", id);
            }
            else
                FileUtils.WriteInLogIMA("CascadeGridxItemGroupLink() : Failed. Error " + ds.BasePackage.LogMessage);

            btnRatesInsert.Enabled = GV.gv.pageRight.canInsert;
            btnRatesEdit.Enabled = GV.gv.pageRight.canEdit && pDBGridViewSpecial_Ima23_Link.Rows.Count > 0;
            btnRatesDelete.Enabled = GV.gv.pageRight.canDelete && pDBGridViewSpecial_Ima23_Link.Rows.Count > 0;
        }

        /// <summary>
        /// Bound to the Rates Refresh button and to F2; it reloads the grid and keeps the current
        /// selection.
        /// </summary>
        void _pDBGridViewSpecial_Ima22_StockGr_ChangedCurrentRow(object sender, EventArgs e)
        {
            fillGridxItemGroupLink(pDBGridViewSpecial_Ima23_Link.CurrentID);
        }

        /// <summary>
        /// Serves both Insert and Edit: only a sender equal to btnRatesEdit means edit, so the F5
        /// path, which passes null, opens the child dialog in insert mode with ID -1. An already
        /// locked row ends the handler early, but the finally block still runs. SyncGrid is off
        /// while the child dialog is open and is turned back on in finally.
        /// </summary>
        void btnItemGroup2StockLink_Insert_Click(object sender, EventArgs e)
        {
            dlgItemGroupRates dlg = new dlgItemGroupRates();

            try
            {
                SyncGrid = false;
                int nID = -1;
                if (sender == btnRatesEdit) //EDIT
                {
                    bool bLocked = Locking.IsRecordLocked("view_xItemGroupLink", pDBGridViewSpecial_Ima23_Link.CurrentID);
                    if (bLocked == true)
                        return;

                    Locking.LockRecord("view_xItemGroupLink", pDBGridViewSpecial_Ima23_Link.CurrentID);
                    nID = pDBGridViewSpecial_Ima23_Link.CurrentID;
                }

                int ret = dlg.Setup(nID, recID);
                if (ret == 0)
                {
                    DialogResult returnResult = dlg.ShowDialog();
                    // Reloads and selects the record the child dialog ended on, which also shows a
                    // newly inserted rate.
                    fillGridxItemGroupLink(dlg.recID);
                }
                else
                {
                    Functions.ShowInsertError();
                }
            }
            catch (Exception ex1)
            {
                gf.pMessage(GV.gv.UpdateMessage, MessageBoxButtons.OK, MessageBoxIcon.Error,"");
                FileUtils.WriteInLogIMA("dlgItemGroup.cs - OnLinkInsert - ErrorMessage: " + ex1.Message);
            }
            finally
            {
                // Unlocks using the grid's current ID as it is after the reload.
                Locking.UnlockOwnRecord("view_xItemGroupLink", pDBGridViewSpecial_Ima23_Link.CurrentID);
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Deletes the current rate through DBUtils.DeleteRecord with the flags shown and then
        /// reloads without reselecting; the returned count is not checked.
        /// </summary>
        void btnItemGroup2StockLink_Delete_Click(object sender, EventArgs e)
        {
            int nRet = DBUtils.DeleteRecord("view_xItemGroupLink", "view_xItemGroupLink", pDBGridViewSpecial_Ima23_Link.CurrentID, true, true, true);
            fillGridxItemGroupLink(-1);
        }

        /// <summary>
        /// Keyboard shortcuts mirror the tool strip buttons and fire only while the matching button
        /// is enabled, so they follow the same rights and row-count rules. Tab index 0 routes to
        /// the rates handlers and every other index to the remarks handlers.
        /// </summary>
        void _dlgItemGroup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2) //REFRESH
            {
                if (tabControl1.SelectedIndex == 0)
                {
                    if (btnRatesRefresh.Enabled == true)
                        _pDBGridViewSpecial_Ima22_StockGr_ChangedCurrentRow(null, null);
                }
                else
                {
                    if (btnRemarksRefresh.Enabled == true)
                        _pDBGridViewSpecial_Ima22_StockGr_ChangedCurrentRow2(null, null);
                }
            }

            if (e.KeyCode == Keys.F5) //INSERT
            {
                if (tabControl1.SelectedIndex == 0)
                {
                    if (btnRatesInsert.Enabled == true)
                        btnItemGroup2StockLink_Insert_Click(null, null);
                }
                else
                {
                    if (btnRemarksInsert.Enabled == true)
                        _pToolStripbtnEditRem_Click(null, null);
                }
            }

            if (e.KeyCode == Keys.F6) //EDIT
            {
                if (tabControl1.SelectedIndex == 0)
                {
                    if (btnRatesEdit.Enabled == true)
                        btnItemGroup2StockLink_Insert_Click(btnRatesEdit, null);
                }
                else
                {
                    if (btnRemarksEdit.Enabled == true)
                        _pToolStripbtnEditRem_Click(btnRemarksEdit, null);
                }
            }

            if (e.KeyCode == Keys.F7) //DELETE
            {
                if (tabControl1.SelectedIndex == 0)
                {
                    if (btnRatesDelete.Enabled == true)
                        btnItemGroup2StockLink_Delete_Click(null, null);
                }
                else
                {
                    if (btnRemarksDelete.Enabled == true)
                        _pToolStripbtnDeleteRem_Click(null, null);
                }
            }
        }


        // GRID REMARKS //


        void fillGridxItemGroupRemarks(int id)
        {
            // Same pattern as the rates grid: load the rows for recID, set the Remarks column
            // width, reselect id when it is given, then enable the buttons from rights and row
            // count.
            TDataSetStruct ds = DBUtils.GetDataSet(string.Format("SELECT * FROM view_xItemGroupRemarks WHERE GroupID = {0}", recID));

            if (ds.BasePackage.Result == 0)
            {
                pDBGridViewSpecial_Ima21_Remark.Setup(ds.dataSet, "view_xItemGroupRemarks", GV.gv.UserData.HeadersMultiline);
                pDBGridViewSpecial_Ima21_Remark.Columns["Remarks"].Width = 210;

                if (id != -1)
                    pDBGridViewSpecial_Ima21_Remark.Locate("view_xItemGroupRemarks", id);
            }
            else
                FileUtils.WriteInLogIMA("CascadeGridxItemGroupLinkRemarks() : Failed. Error " + ds.BasePackage.LogMessage);

            btnRemarksInsert.Enabled = GV.gv.pageRight.canInsert;
            btnRemarksEdit.Enabled = GV.gv.pageRight.canEdit && pDBGridViewSpecial_Ima21_Remark.Rows.Count > 0;
            btnRemarksDelete.Enabled = GV.gv.pageRight.canDelete && pDBGridViewSpecial_Ima21_Remark.Rows.Count > 0;
        }

        /// <summary>
        /// Bound to the Remarks Refresh button and to F2 on the remarks branch.
        /// </summary>
        void _pDBGridViewSpecial_Ima22_StockGr_ChangedCurrentRow2(object sender, EventArgs e)
        {
            fillGridxItemGroupRemarks(pDBGridViewSpecial_Ima21_Remark.CurrentID);
        }

        /// <summary>
        /// Insert and edit for remarks, told apart by the sender as in the rates handler. Locking
        /// uses the view_xItemGroupHotelRemarks name, while the grid is loaded from
        /// view_xItemGroupRemarks.
        /// </summary>
        void _pToolStripbtnEditRem_Click(object sender, EventArgs e)
        {
            HotelEvents.dlgItemGroupHotelRemarks dlg = new HotelEvents.dlgItemGroupHotelRemarks();
            try
            {
                SyncGrid = false;
                int nID = -1;
                if (sender == btnRemarksEdit) //EDIT
                {
                    bool bLocked = Locking.IsRecordLocked("view_xItemGroupHotelRemarks", pDBGridViewSpecial_Ima21_Remark.CurrentID);
                    if (bLocked == true)
                        return;

                    Locking.LockRecord("view_xItemGroupHotelRemarks", pDBGridViewSpecial_Ima21_Remark.CurrentID);
                    nID = pDBGridViewSpecial_Ima21_Remark.CurrentID;
                }

                int ret = dlg.Setup(nID, recID);
                if (ret == 0)
                {
                    DialogResult returnResult = dlg.ShowDialog();
                    fillGridxItemGroupRemarks(dlg.recID);
                }
                else
                {
                    Functions.ShowInsertError();
                }
            }
            catch (Exception ex1)
            {
                gf.pMessage(GV.gv.UpdateMessage, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("dlgItemGroup.cs - OnHotelRemarks - ErrorMessage: " + ex1.Message);
            }
            finally
            {
                Locking.UnlockOwnRecord("view_xItemGroupHotelRemarks", pDBGridViewSpecial_Ima21_Remark.CurrentID);
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Deletes the current remark through DeleteRecord under the HotelRemarks name and then
        /// reloads the remarks grid.
        /// </summary>
        void _pToolStripbtnDeleteRem_Click(object sender, EventArgs e)
        {
            int nRet = DBUtils.DeleteRecord("view_xItemGroupHotelRemarks", "view_xItemGroupRemarks", pDBGridViewSpecial_Ima21_Remark.CurrentID, true, true, true);
            fillGridxItemGroupRemarks(-1);
        }

        // END REMARKS //


        // GRID xITEMGROUPRATE //


        void fillGridxItemGroupStockGr(int id)
        {
            // Loads the partner discount rows for this group; PartPerCent fills the remaining
            // width and TurnLimitLeft has a fixed width.
            TDataSetStruct ds = DBUtils.GetDataSet(string.Format("SELECT * FROM view_xItemGroupRate WHERE GroupID = {0}", recID));

            if (ds.BasePackage.Result == 0)
            {
                pDBGridViewSpecial_Ima22_StockGr.Setup(ds.dataSet, "view_xItemGroupRate", GV.gv.UserData.HeadersMultiline);
                pDBGridViewSpecial_Ima22_StockGr.Columns["PartPerCent"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                pDBGridViewSpecial_Ima22_StockGr.Columns["TurnLimitLeft"].Width = 85;

                if (id != -1)
                    pDBGridViewSpecial_Ima22_StockGr.Locate("view_xItemGroupRate", id);
            }
            else
                FileUtils.WriteInLogIMA("CascadeGridxItemGroupStockGr() : Failed. Error " + ds.BasePackage.LogMessage);

            btnDiscountInsert.Enabled = GV.gv.pageRight.canInsert;
            btnDiscountEdit.Enabled = GV.gv.pageRight.canEdit && pDBGridViewSpecial_Ima22_StockGr.Rows.Count > 0;
            btnDiscountDelete.Enabled = GV.gv.pageRight.canDelete && pDBGridViewSpecial_Ima22_StockGr.Rows.Count > 0;
        }

        /// <summary>
        /// Bound to the discount Refresh button; no key shortcut reaches this grid.
        /// </summary>
        void _pDBGridViewSpecial_Ima22_StockGr_ChangedCurrentRow3(object sender, EventArgs e)
        {
            fillGridxItemGroupStockGr(pDBGridViewSpecial_Ima22_StockGr.CurrentID);
        }

        /// <summary>
        /// Insert and edit for partner discounts. Unlike the other two grids, this handler takes no
        /// record lock before opening the child dialog, and the error message includes the
        /// exception text.
        /// </summary>
        void _pToolStripGridXItemGroupRatebtnEdit_Click(object sender, EventArgs e)
        {
            Stock_Pricing.dlgItemGrPartnerGrDiscount dlg = new Stock_Pricing.dlgItemGrPartnerGrDiscount();

            try
            {
                SyncGrid = false;
                int nID = -1;
                if (sender == btnDiscountEdit) //EDIT
                {
                    nID = pDBGridViewSpecial_Ima22_StockGr.CurrentID;
                }

                int ret = dlg.Setup(nID, recID);
                if (ret == 0)
                {
                    DialogResult returnResult = dlg.ShowDialog();
                    fillGridxItemGroupStockGr(dlg.recID);
                }
                else
                {
                    Functions.ShowInsertError();
                }
            }
            catch (Exception ex1)
            {
                DialogResult dlgres = gf.pMessage(GV.gv.UpdateMessage, MessageBoxButtons.OK, MessageBoxIcon.Error, ex1.Message);
                FileUtils.WriteInLogIMA("dlgItemGroup.cs - OnLinkInsert - ErrorMessage2: " + ex1.Message);
            }
            finally
            {
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Asks for confirmation first and then marks the row as deleted by filling DateDel and
        /// UserIDDel with the current user, rather than removing it.
        /// </summary>
        void _pToolStripGridXItemGroupRatebtnDelete_Click(object sender, EventArgs e)
        {
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question,"") == DialogResult.Yes)
            {
                int nRet = DBUtils.SetRecordAsDeleted("xitemgrouprate", "view_xItemGroupRate", "DateDel", "UserIDDel", GV.gv.UserData.ID.ToString(), pDBGridViewSpecial_Ima22_StockGr.CurrentID);
                fillGridxItemGroupStockGr(-1);
            }
        }
        // END //

        protected override void Dispose(bool disposing)
        {
            // Releases the designer container when there is one, then lets the base dialog dispose
            // its own members.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout and wires the event handlers that the methods above rely on:
        /// OK, Load, FormClosing, KeyDown, and the insert, edit, delete and refresh buttons of all
        /// three tool strips. The Insert and Edit buttons of each strip share one handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgItemGroup));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cmbParentGroup = new pComponents.pComboBox();
            this.lblDescription = new pComponents.pLabel();
            this.lblParentGroup = new pComponents.pLabel();
            this.txtName = new pComponents.pTextBox();
            this.lblMaxAlarm = new pComponents.pLabel();
            this.txtMaxAlarmPerc = new pComponents.pTextBox();
            this.lblMaxAlarmPercent = new pComponents.pLabel();
            this.lblMinAlarmPercent = new pComponents.pLabel();
            this.lblMinAlarm = new pComponents.pLabel();
            this.txtMinAlarmPerc = new pComponents.pTextBox();
            this.pnlRates = new pComponents.pPanel();
            this.pDBGridViewSpecial_Ima23_Link = new pComponents.pDBGridViewSpecial_Ima2();
            this.pToolStrip1 = new pComponents.pToolStrip();
            this.btnRatesInsert = new System.Windows.Forms.ToolStripButton();
            this.btnRatesEdit = new System.Windows.Forms.ToolStripButton();
            this.btnRatesDelete = new System.Windows.Forms.ToolStripButton();
            this.sepRates1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRatesRefresh = new System.Windows.Forms.ToolStripButton();
            this.sepRates2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRatesPrint = new System.Windows.Forms.ToolStripButton();
            this.lblShortDescr = new pComponents.pLabel();
            this.txtShortDescr = new pComponents.pTextBox();
            this.lblMaxNormal = new pComponents.pLabel();
            this.txtMaxNormalPerc = new pComponents.pTextBox();
            this.lblMaxNormalPercent = new pComponents.pLabel();
            this.tabControl1 = new pComponents.pTabControl();
            this.tabRates = new System.Windows.Forms.TabPage();
            this.tabRemarks = new System.Windows.Forms.TabPage();
            this.pnlRemarks = new pComponents.pPanel();
            this.pDBGridViewSpecial_Ima21_Remark = new pComponents.pDBGridViewSpecial_Ima2();
            this.pToolStrip2 = new pComponents.pToolStrip();
            this.btnRemarksInsert = new System.Windows.Forms.ToolStripButton();
            this.btnRemarksEdit = new System.Windows.Forms.ToolStripButton();
            this.btnRemarksDelete = new System.Windows.Forms.ToolStripButton();
            this.sepRemarks1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRemarksRefresh = new System.Windows.Forms.ToolStripButton();
            this.sepRemarks2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRemarksPrint = new System.Windows.Forms.ToolStripButton();
            this.tabPartnerDiscount = new System.Windows.Forms.TabPage();
            this.pnlPartnerDiscount = new pComponents.pPanel();
            this.pDBGridViewSpecial_Ima22_StockGr = new pComponents.pDBGridViewSpecial_Ima2();
            this.pToolStrip3 = new pComponents.pToolStrip();
            this.btnDiscountInsert = new System.Windows.Forms.ToolStripButton();
            this.btnDiscountEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDiscountDelete = new System.Windows.Forms.ToolStripButton();
            this.sepDiscount1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDiscountRefresh = new System.Windows.Forms.ToolStripButton();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pnlRates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pDBGridViewSpecial_Ima23_Link)).BeginInit();
            this.pToolStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabRates.SuspendLayout();
            this.tabRemarks.SuspendLayout();
            this.pnlRemarks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pDBGridViewSpecial_Ima21_Remark)).BeginInit();
            this.pToolStrip2.SuspendLayout();
            this.tabPartnerDiscount.SuspendLayout();
            this.pnlPartnerDiscount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pDBGridViewSpecial_Ima22_StockGr)).BeginInit();
            this.pToolStrip3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 480);
            this.pPanel1.Size = new System.Drawing.Size(471, 36);
            this.pPanel1.TabIndex = 8;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(271, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "Insert");
            this.imlGridMenu.Images.SetKeyName(1, "Edit");
            this.imlGridMenu.Images.SetKeyName(2, "Delete");
            this.imlGridMenu.Images.SetKeyName(3, "View");
            this.imlGridMenu.Images.SetKeyName(4, "Print");
            // 
            // cmbParentGroup
            // 
            this.cmbParentGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbParentGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbParentGroup.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbParentGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParentGroup.FormattingEnabled = true;
            this.cmbParentGroup.Location = new System.Drawing.Point(12, 129);
            this.cmbParentGroup.Name = "cmbParentGroup";
            this.cmbParentGroup.SearchValueResetInterval = 2000D;
            this.cmbParentGroup.Size = new System.Drawing.Size(358, 23);
            this.cmbParentGroup.TabIndex = 2;
            this.cmbParentGroup.TranslateIt = false;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Int1 = 0;
            this.lblDescription.Location = new System.Drawing.Point(12, 8);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.pText1 = "";
            this.lblDescription.pText2 = "";
            this.lblDescription.pText3 = "";
            this.lblDescription.Size = new System.Drawing.Size(63, 19);
            this.lblDescription.TabIndex = 5;
            this.lblDescription.Text = "Descriptio";
            this.lblDescription.UseCompatibleTextRendering = true;
            // 
            // lblParentGroup
            // 
            this.lblParentGroup.AutoSize = true;
            this.lblParentGroup.Int1 = 0;
            this.lblParentGroup.Location = new System.Drawing.Point(12, 107);
            this.lblParentGroup.Name = "lblParentGroup";
            this.lblParentGroup.pText1 = "";
            this.lblParentGroup.pText2 = "";
            this.lblParentGroup.pText3 = "";
            this.lblParentGroup.Size = new System.Drawing.Size(40, 19);
            this.lblParentGroup.TabIndex = 3;
            this.lblParentGroup.Text = "Parent group";
            this.lblParentGroup.UseCompatibleTextRendering = true;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.DefaultValue = double.NaN;
            this.txtName.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtName.Location = new System.Drawing.Point(12, 30);
            this.txtName.MaxLength = 255;
            this.txtName.Name = "txtName";
            this.txtName.pColor = System.Drawing.Color.White;
            this.txtName.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtName.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtName.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtName.pText1 = "";
            this.txtName.pText2 = "";
            this.txtName.pText3 = "";
            this.txtName.pType = TEditType.etText;
            this.txtName.Size = new System.Drawing.Size(358, 22);
            this.txtName.TabIndex = 0;
            this.txtName.Value = "";
            // 
            // lblMaxAlarm
            // 
            this.lblMaxAlarm.AutoSize = true;
            this.lblMaxAlarm.Int1 = 0;
            this.lblMaxAlarm.Location = new System.Drawing.Point(132, 160);
            this.lblMaxAlarm.Name = "lblMaxAlarm";
            this.lblMaxAlarm.pText1 = "";
            this.lblMaxAlarm.pText2 = "";
            this.lblMaxAlarm.pText3 = "";
            this.lblMaxAlarm.Size = new System.Drawing.Size(50, 19);
            this.lblMaxAlarm.TabIndex = 7;
            this.lblMaxAlarm.Text = "TurnLimitLeft";
            this.lblMaxAlarm.UseCompatibleTextRendering = true;
            // 
            // txtMaxAlarmPerc
            // 
            this.txtMaxAlarmPerc.BackColor = System.Drawing.Color.White;
            this.txtMaxAlarmPerc.DefaultValue = double.NaN;
            this.txtMaxAlarmPerc.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtMaxAlarmPerc.Location = new System.Drawing.Point(132, 180);
            this.txtMaxAlarmPerc.MaxLength = 255;
            this.txtMaxAlarmPerc.Name = "txtMaxAlarmPerc";
            this.txtMaxAlarmPerc.pAllowNegative = false;
            this.txtMaxAlarmPerc.pColor = System.Drawing.Color.White;
            this.txtMaxAlarmPerc.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtMaxAlarmPerc.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtMaxAlarmPerc.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtMaxAlarmPerc.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtMaxAlarmPerc.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtMaxAlarmPerc.pText1 = "";
            this.txtMaxAlarmPerc.pText2 = "";
            this.txtMaxAlarmPerc.pText3 = "";
            this.txtMaxAlarmPerc.pType = TEditType.etFloat;
            this.txtMaxAlarmPerc.Size = new System.Drawing.Size(82, 22);
            this.txtMaxAlarmPerc.TabIndex = 3;
            this.txtMaxAlarmPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMaxAlarmPerc.Value = null;
            // 
            // lblMaxAlarmPercent
            // 
            this.lblMaxAlarmPercent.AutoSize = true;
            this.lblMaxAlarmPercent.Int1 = 0;
            this.lblMaxAlarmPercent.Location = new System.Drawing.Point(220, 183);
            this.lblMaxAlarmPercent.Name = "lblMaxAlarmPercent";
            this.lblMaxAlarmPercent.pText1 = "";
            this.lblMaxAlarmPercent.pText2 = "";
            this.lblMaxAlarmPercent.pText3 = "";
            this.lblMaxAlarmPercent.Size = new System.Drawing.Size(17, 19);
            this.lblMaxAlarmPercent.TabIndex = 8;
            this.lblMaxAlarmPercent.Text = "%";
            this.lblMaxAlarmPercent.UseCompatibleTextRendering = true;
            // 
            // lblMinAlarmPercent
            // 
            this.lblMinAlarmPercent.AutoSize = true;
            this.lblMinAlarmPercent.Int1 = 0;
            this.lblMinAlarmPercent.Location = new System.Drawing.Point(100, 183);
            this.lblMinAlarmPercent.Name = "lblMinAlarmPercent";
            this.lblMinAlarmPercent.pText1 = "";
            this.lblMinAlarmPercent.pText2 = "";
            this.lblMinAlarmPercent.pText3 = "";
            this.lblMinAlarmPercent.Size = new System.Drawing.Size(17, 19);
            this.lblMinAlarmPercent.TabIndex = 11;
            this.lblMinAlarmPercent.Text = "%";
            this.lblMinAlarmPercent.UseCompatibleTextRendering = true;
            // 
            // lblMinAlarm
            // 
            this.lblMinAlarm.AutoSize = true;
            this.lblMinAlarm.Int1 = 0;
            this.lblMinAlarm.Location = new System.Drawing.Point(12, 160);
            this.lblMinAlarm.Name = "lblMinAlarm";
            this.lblMinAlarm.pText1 = "";
            this.lblMinAlarm.pText2 = "";
            this.lblMinAlarm.pText3 = "";
            this.lblMinAlarm.Size = new System.Drawing.Size(103, 19);
            this.lblMinAlarm.TabIndex = 10;
            this.lblMinAlarm.Text = "Min alarm";
            this.lblMinAlarm.UseCompatibleTextRendering = true;
            // 
            // txtMinAlarmPerc
            // 
            this.txtMinAlarmPerc.BackColor = System.Drawing.Color.White;
            this.txtMinAlarmPerc.DefaultValue = double.NaN;
            this.txtMinAlarmPerc.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtMinAlarmPerc.Location = new System.Drawing.Point(12, 180);
            this.txtMinAlarmPerc.MaxLength = 255;
            this.txtMinAlarmPerc.Name = "txtMinAlarmPerc";
            this.txtMinAlarmPerc.pAllowNegative = false;
            this.txtMinAlarmPerc.pColor = System.Drawing.Color.White;
            this.txtMinAlarmPerc.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtMinAlarmPerc.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtMinAlarmPerc.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtMinAlarmPerc.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtMinAlarmPerc.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtMinAlarmPerc.pText1 = "";
            this.txtMinAlarmPerc.pText2 = "";
            this.txtMinAlarmPerc.pText3 = "";
            this.txtMinAlarmPerc.pType = TEditType.etFloat;
            this.txtMinAlarmPerc.Size = new System.Drawing.Size(82, 22);
            this.txtMinAlarmPerc.TabIndex = 3;
            this.txtMinAlarmPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMinAlarmPerc.Value = null;
            // 
            // pnlRates
            // 
            this.pnlRates.Controls.Add(this.pDBGridViewSpecial_Ima23_Link);
            this.pnlRates.Controls.Add(this.pToolStrip1);
            this.pnlRates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRates.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlRates.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlRates.Location = new System.Drawing.Point(3, 3);
            this.pnlRates.Name = "pnlRates";
            this.pnlRates.Size = new System.Drawing.Size(457, 229);
            this.pnlRates.TabIndex = 7;
            // 
            // pDBGridViewSpecial_Ima23_Link
            // 
            this.pDBGridViewSpecial_Ima23_Link.AllowUserToAddRows = false;
            this.pDBGridViewSpecial_Ima23_Link.AllowUserToDeleteRows = false;
            this.pDBGridViewSpecial_Ima23_Link.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pDBGridViewSpecial_Ima23_Link.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.pDBGridViewSpecial_Ima23_Link.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pDBGridViewSpecial_Ima23_Link.DefaultCellStyle = dataGridViewCellStyle2;
            this.pDBGridViewSpecial_Ima23_Link.DisplayBlobRectangle = true;
            this.pDBGridViewSpecial_Ima23_Link.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pDBGridViewSpecial_Ima23_Link.GridSettings = this.grs;
            this.pDBGridViewSpecial_Ima23_Link.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pDBGridViewSpecial_Ima23_Link.HiddenFields")));
            this.pDBGridViewSpecial_Ima23_Link.HideFieldsSetAsHidden = true;
            this.pDBGridViewSpecial_Ima23_Link.Language = null;
            this.pDBGridViewSpecial_Ima23_Link.Location = new System.Drawing.Point(0, 31);
            this.pDBGridViewSpecial_Ima23_Link.MenuImageList = null;
            this.pDBGridViewSpecial_Ima23_Link.MultiSelect = false;
            this.pDBGridViewSpecial_Ima23_Link.Name = "pDBGridViewSpecial_Ima23_Link";
            this.pDBGridViewSpecial_Ima23_Link.NoOrderFields = null;
            this.pDBGridViewSpecial_Ima23_Link.OrderingColumnDiffColor = true;
            this.pDBGridViewSpecial_Ima23_Link.ReadOnly = true;
            this.pDBGridViewSpecial_Ima23_Link.RowTemplate.Height = 17;
            this.pDBGridViewSpecial_Ima23_Link.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pDBGridViewSpecial_Ima23_Link.ShowChecks = false;
            this.pDBGridViewSpecial_Ima23_Link.ShowColProp = false;
            this.pDBGridViewSpecial_Ima23_Link.ShowExport = true;
            this.pDBGridViewSpecial_Ima23_Link.ShowZeros = true;
            this.pDBGridViewSpecial_Ima23_Link.Size = new System.Drawing.Size(457, 198);
            this.pDBGridViewSpecial_Ima23_Link.StandardTab = true;
            this.pDBGridViewSpecial_Ima23_Link.TabIndex = 0;
            this.pDBGridViewSpecial_Ima23_Link.WrapTitle = false;
            // 
            // pToolStrip1
            // 
            this.pToolStrip1.GradientBegin = System.Drawing.Color.Gainsboro;
            this.pToolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.pToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnRatesInsert,
            this.btnRatesEdit,
            this.btnRatesDelete,
            this.sepRates1,
            this.btnRatesRefresh,
            this.sepRates2,
            this.btnRatesPrint});
            this.pToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.pToolStrip1.Name = "pToolStrip1";
            this.pToolStrip1.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.pToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.pToolStrip1.Size = new System.Drawing.Size(457, 31);
            this.pToolStrip1.TabIndex = 1;
            this.pToolStrip1.Text = "pToolStrip1";
            // 
            // btnRatesInsert
            // 
            this.btnRatesInsert.Image = ((System.Drawing.Image)(resources.GetObject("btnRatesInsert.Image")));
            this.btnRatesInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRatesInsert.Name = "btnRatesInsert";
            this.btnRatesInsert.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnRatesInsert.Size = new System.Drawing.Size(94, 20);
            this.btnRatesInsert.Text = "Insert";
            this.btnRatesInsert.Click += new System.EventHandler(this.btnItemGroup2StockLink_Insert_Click);
            // 
            // btnRatesEdit
            // 
            this.btnRatesEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnRatesEdit.Image")));
            this.btnRatesEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRatesEdit.Name = "btnRatesEdit";
            this.btnRatesEdit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnRatesEdit.Size = new System.Drawing.Size(90, 20);
            this.btnRatesEdit.Text = "Edit";
            this.btnRatesEdit.Click += new System.EventHandler(this.btnItemGroup2StockLink_Insert_Click);
            // 
            // btnRatesDelete
            // 
            this.btnRatesDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnRatesDelete.Image")));
            this.btnRatesDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRatesDelete.Name = "btnRatesDelete";
            this.btnRatesDelete.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnRatesDelete.Size = new System.Drawing.Size(103, 20);
            this.btnRatesDelete.Text = "Delete";
            this.btnRatesDelete.Click += new System.EventHandler(this.btnItemGroup2StockLink_Delete_Click);
            // 
            // sepRates1
            // 
            this.sepRates1.Name = "sepRates1";
            this.sepRates1.Size = new System.Drawing.Size(6, 23);
            // 
            // btnRatesRefresh
            // 
            this.btnRatesRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRatesRefresh.Image")));
            this.btnRatesRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRatesRefresh.Name = "btnRatesRefresh";
            this.btnRatesRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnRatesRefresh.Size = new System.Drawing.Size(109, 20);
            this.btnRatesRefresh.Text = "Refresh";
            this.btnRatesRefresh.Click += new System.EventHandler(this._pDBGridViewSpecial_Ima22_StockGr_ChangedCurrentRow);
            // 
            // sepRates2
            // 
            this.sepRates2.Name = "sepRates2";
            this.sepRates2.Size = new System.Drawing.Size(6, 23);
            this.sepRates2.Visible = false;
            // 
            // btnRatesPrint
            // 
            this.btnRatesPrint.Image = Properties.Resources.Printer;
            this.btnRatesPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRatesPrint.Name = "btnRatesPrint";
            this.btnRatesPrint.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnRatesPrint.Size = new System.Drawing.Size(72, 20);
            this.btnRatesPrint.Text = "Print";
            this.btnRatesPrint.Visible = false;
            // 
            // lblShortDescr
            // 
            this.lblShortDescr.AutoSize = true;
            this.lblShortDescr.Int1 = 0;
            this.lblShortDescr.Location = new System.Drawing.Point(12, 60);
            this.lblShortDescr.Name = "lblShortDescr";
            this.lblShortDescr.pText1 = "";
            this.lblShortDescr.pText2 = "";
            this.lblShortDescr.pText3 = "";
            this.lblShortDescr.Size = new System.Drawing.Size(91, 19);
            this.lblShortDescr.TabIndex = 102;
            this.lblShortDescr.Text = "Short description";
            this.lblShortDescr.UseCompatibleTextRendering = true;
            // 
            // txtShortDescr
            // 
            this.txtShortDescr.BackColor = System.Drawing.Color.White;
            this.txtShortDescr.DefaultValue = double.NaN;
            this.txtShortDescr.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtShortDescr.Location = new System.Drawing.Point(12, 82);
            this.txtShortDescr.MaxLength = 255;
            this.txtShortDescr.Name = "txtShortDescr";
            this.txtShortDescr.pColor = System.Drawing.Color.White;
            this.txtShortDescr.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtShortDescr.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtShortDescr.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtShortDescr.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtShortDescr.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtShortDescr.pText1 = "";
            this.txtShortDescr.pText2 = "";
            this.txtShortDescr.pText3 = "";
            this.txtShortDescr.pType = TEditType.etText;
            this.txtShortDescr.Size = new System.Drawing.Size(358, 22);
            this.txtShortDescr.TabIndex = 1;
            this.txtShortDescr.Value = "";
            // 
            // lblMaxNormal
            // 
            this.lblMaxNormal.AutoSize = true;
            this.lblMaxNormal.Int1 = 0;
            this.lblMaxNormal.Location = new System.Drawing.Point(250, 160);
            this.lblMaxNormal.Name = "lblMaxNormal";
            this.lblMaxNormal.pText1 = "";
            this.lblMaxNormal.pText2 = "";
            this.lblMaxNormal.pText3 = "";
            this.lblMaxNormal.Size = new System.Drawing.Size(89, 19);
            this.lblMaxNormal.TabIndex = 104;
            this.lblMaxNormal.Text = "Max normal";
            this.lblMaxNormal.UseCompatibleTextRendering = true;
            // 
            // txtMaxNormalPerc
            // 
            this.txtMaxNormalPerc.BackColor = System.Drawing.Color.White;
            this.txtMaxNormalPerc.DefaultValue = double.NaN;
            this.txtMaxNormalPerc.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtMaxNormalPerc.Location = new System.Drawing.Point(250, 180);
            this.txtMaxNormalPerc.MaxLength = 255;
            this.txtMaxNormalPerc.Name = "txtMaxNormalPerc";
            this.txtMaxNormalPerc.pAllowNegative = false;
            this.txtMaxNormalPerc.pColor = System.Drawing.Color.White;
            this.txtMaxNormalPerc.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtMaxNormalPerc.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtMaxNormalPerc.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtMaxNormalPerc.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtMaxNormalPerc.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtMaxNormalPerc.pText1 = "";
            this.txtMaxNormalPerc.pText2 = "";
            this.txtMaxNormalPerc.pText3 = "";
            this.txtMaxNormalPerc.pType = TEditType.etFloat;
            this.txtMaxNormalPerc.Size = new System.Drawing.Size(82, 22);
            this.txtMaxNormalPerc.TabIndex = 4;
            this.txtMaxNormalPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMaxNormalPerc.Value = null;
            // 
            // lblMaxNormalPercent
            // 
            this.lblMaxNormalPercent.AutoSize = true;
            this.lblMaxNormalPercent.Int1 = 0;
            this.lblMaxNormalPercent.Location = new System.Drawing.Point(338, 183);
            this.lblMaxNormalPercent.Name = "lblMaxNormalPercent";
            this.lblMaxNormalPercent.pText1 = "";
            this.lblMaxNormalPercent.pText2 = "";
            this.lblMaxNormalPercent.pText3 = "";
            this.lblMaxNormalPercent.Size = new System.Drawing.Size(27, 19);
            this.lblMaxNormalPercent.TabIndex = 105;
            this.lblMaxNormalPercent.Text = "(%)";
            this.lblMaxNormalPercent.UseCompatibleTextRendering = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabRates);
            this.tabControl1.Controls.Add(this.tabRemarks);
            this.tabControl1.Controls.Add(this.tabPartnerDiscount);
            this.tabControl1.Location = new System.Drawing.Point(0, 217);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(471, 263);
            this.tabControl1.TabIndex = 106;
            // 
            // tabRates
            // 
            this.tabRates.Controls.Add(this.pnlRates);
            this.tabRates.Location = new System.Drawing.Point(4, 24);
            this.tabRates.Name = "tabRates";
            this.tabRates.Padding = new System.Windows.Forms.Padding(3);
            this.tabRates.Size = new System.Drawing.Size(463, 235);
            this.tabRates.TabIndex = 0;
            this.tabRates.Text = "Rates";
            this.tabRates.UseVisualStyleBackColor = true;
            // 
            // tabRemarks
            // 
            this.tabRemarks.Controls.Add(this.pnlRemarks);
            this.tabRemarks.Location = new System.Drawing.Point(4, 24);
            this.tabRemarks.Name = "tabRemarks";
            this.tabRemarks.Padding = new System.Windows.Forms.Padding(3);
            this.tabRemarks.Size = new System.Drawing.Size(463, 235);
            this.tabRemarks.TabIndex = 1;
            this.tabRemarks.Text = "Remarks";
            this.tabRemarks.UseVisualStyleBackColor = true;
            // 
            // pnlRemarks
            // 
            this.pnlRemarks.Controls.Add(this.pDBGridViewSpecial_Ima21_Remark);
            this.pnlRemarks.Controls.Add(this.pToolStrip2);
            this.pnlRemarks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRemarks.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlRemarks.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlRemarks.Location = new System.Drawing.Point(3, 3);
            this.pnlRemarks.Name = "pnlRemarks";
            this.pnlRemarks.Size = new System.Drawing.Size(457, 229);
            this.pnlRemarks.TabIndex = 8;
            // 
            // pDBGridViewSpecial_Ima21_Remark
            // 
            this.pDBGridViewSpecial_Ima21_Remark.AllowUserToAddRows = false;
            this.pDBGridViewSpecial_Ima21_Remark.AllowUserToDeleteRows = false;
            this.pDBGridViewSpecial_Ima21_Remark.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pDBGridViewSpecial_Ima21_Remark.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.pDBGridViewSpecial_Ima21_Remark.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pDBGridViewSpecial_Ima21_Remark.DefaultCellStyle = dataGridViewCellStyle4;
            this.pDBGridViewSpecial_Ima21_Remark.DisplayBlobRectangle = true;
            this.pDBGridViewSpecial_Ima21_Remark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pDBGridViewSpecial_Ima21_Remark.GridSettings = this.grs;
            this.pDBGridViewSpecial_Ima21_Remark.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pDBGridViewSpecial_Ima21_Remark.HiddenFields")));
            this.pDBGridViewSpecial_Ima21_Remark.HideFieldsSetAsHidden = true;
            this.pDBGridViewSpecial_Ima21_Remark.Language = null;
            this.pDBGridViewSpecial_Ima21_Remark.Location = new System.Drawing.Point(0, 31);
            this.pDBGridViewSpecial_Ima21_Remark.MenuImageList = null;
            this.pDBGridViewSpecial_Ima21_Remark.MultiSelect = false;
            this.pDBGridViewSpecial_Ima21_Remark.Name = "pDBGridViewSpecial_Ima21_Remark";
            this.pDBGridViewSpecial_Ima21_Remark.NoOrderFields = null;
            this.pDBGridViewSpecial_Ima21_Remark.OrderingColumnDiffColor = true;
            this.pDBGridViewSpecial_Ima21_Remark.ReadOnly = true;
            this.pDBGridViewSpecial_Ima21_Remark.RowTemplate.Height = 17;
            this.pDBGridViewSpecial_Ima21_Remark.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pDBGridViewSpecial_Ima21_Remark.ShowChecks = false;
            this.pDBGridViewSpecial_Ima21_Remark.ShowColProp = false;
            this.pDBGridViewSpecial_Ima21_Remark.ShowExport = true;
            this.pDBGridViewSpecial_Ima21_Remark.ShowZeros = true;
            this.pDBGridViewSpecial_Ima21_Remark.Size = new System.Drawing.Size(457, 198);
            this.pDBGridViewSpecial_Ima21_Remark.StandardTab = true;
            this.pDBGridViewSpecial_Ima21_Remark.TabIndex = 0;
            this.pDBGridViewSpecial_Ima21_Remark.WrapTitle = false;
            // 
            // pToolStrip2
            // 
            this.pToolStrip2.GradientBegin = System.Drawing.Color.Gainsboro;
            this.pToolStrip2.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip2.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip2.GripMargin = new System.Windows.Forms.Padding(0);
            this.pToolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnRemarksInsert,
            this.btnRemarksEdit,
            this.btnRemarksDelete,
            this.sepRemarks1,
            this.btnRemarksRefresh,
            this.sepRemarks2,
            this.btnRemarksPrint});
            this.pToolStrip2.Location = new System.Drawing.Point(0, 0);
            this.pToolStrip2.Name = "pToolStrip2";
            this.pToolStrip2.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.pToolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.pToolStrip2.Size = new System.Drawing.Size(457, 31);
            this.pToolStrip2.TabIndex = 1;
            this.pToolStrip2.Text = "pToolStrip1";
            // 
            // btnRemarksInsert
            // 
            this.btnRemarksInsert.Image = ((System.Drawing.Image)(resources.GetObject("btnRemarksInsert.Image")));
            this.btnRemarksInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRemarksInsert.Name = "btnRemarksInsert";
            this.btnRemarksInsert.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnRemarksInsert.Size = new System.Drawing.Size(94, 20);
            this.btnRemarksInsert.Text = "Insert";
            this.btnRemarksInsert.Click += new System.EventHandler(this._pToolStripbtnEditRem_Click);
            // 
            // btnRemarksEdit
            // 
            this.btnRemarksEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnRemarksEdit.Image")));
            this.btnRemarksEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRemarksEdit.Name = "btnRemarksEdit";
            this.btnRemarksEdit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnRemarksEdit.Size = new System.Drawing.Size(90, 20);
            this.btnRemarksEdit.Text = "Edit";
            this.btnRemarksEdit.Click += new System.EventHandler(this._pToolStripbtnEditRem_Click);
            // 
            // btnRemarksDelete
            // 
            this.btnRemarksDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnRemarksDelete.Image")));
            this.btnRemarksDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRemarksDelete.Name = "btnRemarksDelete";
            this.btnRemarksDelete.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnRemarksDelete.Size = new System.Drawing.Size(103, 20);
            this.btnRemarksDelete.Text = "Delete";
            this.btnRemarksDelete.Click += new System.EventHandler(this._pToolStripbtnDeleteRem_Click);
            // 
            // sepRemarks1
            // 
            this.sepRemarks1.Name = "sepRemarks1";
            this.sepRemarks1.Size = new System.Drawing.Size(6, 23);
            // 
            // btnRemarksRefresh
            // 
            this.btnRemarksRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRemarksRefresh.Image")));
            this.btnRemarksRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRemarksRefresh.Name = "btnRemarksRefresh";
            this.btnRemarksRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnRemarksRefresh.Size = new System.Drawing.Size(109, 20);
            this.btnRemarksRefresh.Text = "Refresh";
            this.btnRemarksRefresh.Click += new System.EventHandler(this._pDBGridViewSpecial_Ima22_StockGr_ChangedCurrentRow2);
            // 
            // sepRemarks2
            // 
            this.sepRemarks2.Name = "sepRemarks2";
            this.sepRemarks2.Size = new System.Drawing.Size(6, 23);
            this.sepRemarks2.Visible = false;
            // 
            // btnRemarksPrint
            // 
            this.btnRemarksPrint.Image = Properties.Resources.Printer;
            this.btnRemarksPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRemarksPrint.Name = "btnRemarksPrint";
            this.btnRemarksPrint.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnRemarksPrint.Size = new System.Drawing.Size(72, 20);
            this.btnRemarksPrint.Text = "Print";
            this.btnRemarksPrint.Visible = false;
            // 
            // tabPartnerDiscount
            // 
            this.tabPartnerDiscount.Controls.Add(this.pnlPartnerDiscount);
            this.tabPartnerDiscount.Location = new System.Drawing.Point(4, 24);
            this.tabPartnerDiscount.Name = "tabPartnerDiscount";
            this.tabPartnerDiscount.Padding = new System.Windows.Forms.Padding(3);
            this.tabPartnerDiscount.Size = new System.Drawing.Size(463, 235);
            this.tabPartnerDiscount.TabIndex = 2;
            this.tabPartnerDiscount.Text = "Partner group discounts";
            this.tabPartnerDiscount.UseVisualStyleBackColor = true;
            // 
            // pnlPartnerDiscount
            // 
            this.pnlPartnerDiscount.Controls.Add(this.pDBGridViewSpecial_Ima22_StockGr);
            this.pnlPartnerDiscount.Controls.Add(this.pToolStrip3);
            this.pnlPartnerDiscount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPartnerDiscount.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlPartnerDiscount.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlPartnerDiscount.Location = new System.Drawing.Point(3, 3);
            this.pnlPartnerDiscount.Name = "pnlPartnerDiscount";
            this.pnlPartnerDiscount.Size = new System.Drawing.Size(457, 229);
            this.pnlPartnerDiscount.TabIndex = 9;
            // 
            // pDBGridViewSpecial_Ima22_StockGr
            // 
            this.pDBGridViewSpecial_Ima22_StockGr.AllowUserToAddRows = false;
            this.pDBGridViewSpecial_Ima22_StockGr.AllowUserToDeleteRows = false;
            this.pDBGridViewSpecial_Ima22_StockGr.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pDBGridViewSpecial_Ima22_StockGr.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.pDBGridViewSpecial_Ima22_StockGr.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pDBGridViewSpecial_Ima22_StockGr.DefaultCellStyle = dataGridViewCellStyle6;
            this.pDBGridViewSpecial_Ima22_StockGr.DisplayBlobRectangle = true;
            this.pDBGridViewSpecial_Ima22_StockGr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pDBGridViewSpecial_Ima22_StockGr.GridSettings = this.grs;
            this.pDBGridViewSpecial_Ima22_StockGr.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pDBGridViewSpecial_Ima22_StockGr.HiddenFields")));
            this.pDBGridViewSpecial_Ima22_StockGr.HideFieldsSetAsHidden = true;
            this.pDBGridViewSpecial_Ima22_StockGr.Language = null;
            this.pDBGridViewSpecial_Ima22_StockGr.Location = new System.Drawing.Point(0, 31);
            this.pDBGridViewSpecial_Ima22_StockGr.MenuImageList = null;
            this.pDBGridViewSpecial_Ima22_StockGr.MultiSelect = false;
            this.pDBGridViewSpecial_Ima22_StockGr.Name = "pDBGridViewSpecial_Ima22_StockGr";
            this.pDBGridViewSpecial_Ima22_StockGr.NoOrderFields = null;
            this.pDBGridViewSpecial_Ima22_StockGr.OrderingColumnDiffColor = true;
            this.pDBGridViewSpecial_Ima22_StockGr.ReadOnly = true;
            this.pDBGridViewSpecial_Ima22_StockGr.RowTemplate.Height = 17;
            this.pDBGridViewSpecial_Ima22_StockGr.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pDBGridViewSpecial_Ima22_StockGr.ShowChecks = false;
            this.pDBGridViewSpecial_Ima22_StockGr.ShowColProp = false;
            this.pDBGridViewSpecial_Ima22_StockGr.ShowExport = true;
            this.pDBGridViewSpecial_Ima22_StockGr.ShowZeros = true;
            this.pDBGridViewSpecial_Ima22_StockGr.Size = new System.Drawing.Size(457, 198);
            this.pDBGridViewSpecial_Ima22_StockGr.StandardTab = true;
            this.pDBGridViewSpecial_Ima22_StockGr.TabIndex = 0;
            this.pDBGridViewSpecial_Ima22_StockGr.WrapTitle = false;
            // 
            // pToolStrip3
            // 
            this.pToolStrip3.GradientBegin = System.Drawing.Color.Gainsboro;
            this.pToolStrip3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip3.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip3.GripMargin = new System.Windows.Forms.Padding(0);
            this.pToolStrip3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnDiscountInsert,
            this.btnDiscountEdit,
            this.btnDiscountDelete,
            this.sepDiscount1,
            this.btnDiscountRefresh});
            this.pToolStrip3.Location = new System.Drawing.Point(0, 0);
            this.pToolStrip3.Name = "pToolStrip3";
            this.pToolStrip3.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.pToolStrip3.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.pToolStrip3.Size = new System.Drawing.Size(457, 31);
            this.pToolStrip3.TabIndex = 1;
            this.pToolStrip3.Text = "pToolStrip1";
            // 
            // btnDiscountInsert
            // 
            this.btnDiscountInsert.Image = ((System.Drawing.Image)(resources.GetObject("btnDiscountInsert.Image")));
            this.btnDiscountInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDiscountInsert.Name = "btnDiscountInsert";
            this.btnDiscountInsert.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnDiscountInsert.Size = new System.Drawing.Size(71, 20);
            this.btnDiscountInsert.Text = "Insert";
            this.btnDiscountInsert.Click += new System.EventHandler(this._pToolStripGridXItemGroupRatebtnEdit_Click);
            // 
            // btnDiscountEdit
            // 
            this.btnDiscountEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnDiscountEdit.Image")));
            this.btnDiscountEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDiscountEdit.Name = "btnDiscountEdit";
            this.btnDiscountEdit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnDiscountEdit.Size = new System.Drawing.Size(67, 20);
            this.btnDiscountEdit.Text = "Edit";
            this.btnDiscountEdit.Click += new System.EventHandler(this._pToolStripGridXItemGroupRatebtnEdit_Click);
            // 
            // btnDiscountDelete
            // 
            this.btnDiscountDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDiscountDelete.Image")));
            this.btnDiscountDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDiscountDelete.Name = "btnDiscountDelete";
            this.btnDiscountDelete.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnDiscountDelete.Size = new System.Drawing.Size(80, 20);
            this.btnDiscountDelete.Text = "Delete";
            this.btnDiscountDelete.Click += new System.EventHandler(this._pToolStripGridXItemGroupRatebtnDelete_Click);
            // 
            // sepDiscount1
            // 
            this.sepDiscount1.Name = "sepDiscount1";
            this.sepDiscount1.Size = new System.Drawing.Size(6, 23);
            // 
            // btnDiscountRefresh
            // 
            this.btnDiscountRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnDiscountRefresh.Image")));
            this.btnDiscountRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDiscountRefresh.Name = "btnDiscountRefresh";
            this.btnDiscountRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnDiscountRefresh.Size = new System.Drawing.Size(86, 20);
            this.btnDiscountRefresh.Text = "Refresh";
            this.btnDiscountRefresh.Click += new System.EventHandler(this._pDBGridViewSpecial_Ima22_StockGr_ChangedCurrentRow3);
            // 
            // dlgItemGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(471, 516);
            this.ControlBox = true;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.lblMaxNormalPercent);
            this.Controls.Add(this.lblMaxNormal);
            this.Controls.Add(this.txtMaxNormalPerc);
            this.Controls.Add(this.lblShortDescr);
            this.Controls.Add(this.txtShortDescr);
            this.Controls.Add(this.lblMinAlarmPercent);
            this.Controls.Add(this.lblMinAlarm);
            this.Controls.Add(this.txtMinAlarmPerc);
            this.Controls.Add(this.lblMaxAlarmPercent);
            this.Controls.Add(this.lblMaxAlarm);
            this.Controls.Add(this.txtMaxAlarmPerc);
            this.Controls.Add(this.cmbParentGroup);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.lblParentGroup);
            this.Controls.Add(this.txtName);
            this.Name = "dlgItemGroup";
            this.Text = "Item group";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this._dlgItemGroup_FormClosing);
            this.Load += new System.EventHandler(this._dlgItemGroup_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this._dlgItemGroup_KeyDown);
            this.Controls.SetChildIndex(this.txtName, 0);
            this.Controls.SetChildIndex(this.lblParentGroup, 0);
            this.Controls.SetChildIndex(this.lblDescription, 0);
            this.Controls.SetChildIndex(this.cmbParentGroup, 0);
            this.Controls.SetChildIndex(this.txtMaxAlarmPerc, 0);
            this.Controls.SetChildIndex(this.lblMaxAlarm, 0);
            this.Controls.SetChildIndex(this.lblMaxAlarmPercent, 0);
            this.Controls.SetChildIndex(this.txtMinAlarmPerc, 0);
            this.Controls.SetChildIndex(this.lblMinAlarm, 0);
            this.Controls.SetChildIndex(this.lblMinAlarmPercent, 0);
            this.Controls.SetChildIndex(this.txtShortDescr, 0);
            this.Controls.SetChildIndex(this.lblShortDescr, 0);
            this.Controls.SetChildIndex(this.txtMaxNormalPerc, 0);
            this.Controls.SetChildIndex(this.lblMaxNormal, 0);
            this.Controls.SetChildIndex(this.lblMaxNormalPercent, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pnlRates.ResumeLayout(false);
            this.pnlRates.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pDBGridViewSpecial_Ima23_Link)).EndInit();
            this.pToolStrip1.ResumeLayout(false);
            this.pToolStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabRates.ResumeLayout(false);
            this.tabRemarks.ResumeLayout(false);
            this.pnlRemarks.ResumeLayout(false);
            this.pnlRemarks.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pDBGridViewSpecial_Ima21_Remark)).EndInit();
            this.pToolStrip2.ResumeLayout(false);
            this.pToolStrip2.PerformLayout();
            this.tabPartnerDiscount.ResumeLayout(false);
            this.pnlPartnerDiscount.ResumeLayout(false);
            this.pnlPartnerDiscount.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pDBGridViewSpecial_Ima22_StockGr)).EndInit();
            this.pToolStrip3.ResumeLayout(false);
            this.pToolStrip3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
