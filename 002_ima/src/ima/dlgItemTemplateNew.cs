/*
 * Edits one item template row in I3_ItemTemplate: its units, currency, hour price, item number,
 * flags, optional group and localized description, plus two child lists, the template fields and
 * the extra units of measure. Setup either inserts a blank template row (committed at once and
 * flagged with DelRecOnExit) or marks an existing one as used or not, then loads the row into the
 * controls through FillData. Each change to the child lists runs in its own DBUtils transaction
 * and is committed only if the matching clsItemTemplateSync call succeeds. btnOK_Click writes the
 * header fields, syncs the template, pushes the template to items through clsItemTemplateUsage and
 * clears DelRecOnExit. If the dialog closes while DelRecOnExit is still set, FormClosing deletes
 * the fields, the extra units and the template row.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;
using pComponents;
using DatabaseUtils;
using Repository;

namespace ima
{
    /// <summary>
    /// Left-menu dialog with two hidden-tab pages, general data with the field grid and extra
    /// units, switched by the navigation labels whose Tag holds the tab index.
    /// </summary>
    public class dlgItemTemplateNew : dlgLeftMenuBase
    {
        #region Controls
        private pToolButton btnEdit2;
        private pLabel lblStandardDescription;
        private pTextBox TBStandardDescription;
        private pPanel pnlGrid;
        private pPanel pnlGridTools;
        private pToolStrip toolStrip1;
        private ToolStripButton btnAddNew;
        private ToolStripButton btnEditGrid;
        private ToolStripButton btnDeleteGrid;
        private pDBGridViewSpecial_Ima2 ucGrid1;
        private pToolButton btnPlacePosition;
        private pToolButton btnNumsOrder;
        private pPanel pnlOrderButtons;
        private pPanel pnlDetails;
        private pPanel pnlFields;
        private pCheckBox chkState;
        private pTabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private pLabel lblNavExtraUnits;
        private pLabel lblNavGeneral;
        private pCheckBox chkRefrigerant;
        private pMultiColumnCombo cboUnitOfMeasure;
        private pCheckBox chkOnlyUseHoursInService;
        private pComboBox cbo3;
        private pLabel lblCurrency;
        private pLabel lblRefItemNumberSuffix;
        private pLabel lblRefItemNumber;
        private pTextBox txtRefItemNumber;
        private pLabel lblHourPriceSuffix;
        private pLabel lblHourPrice;
        private pTextBox txtHourPrice;
        private pComboBox cbo2;
        private pLabel lblServiceUnit;
        private pComboBox cbo1;
        private pLabel lblExtraUnitOfMeasure;
        private pTextBox txtItemID;
        private pLabel lblPartUnit;
        private pLabel lblItemID;
        private pPanel pnlDetailsLine;
        private pPanel pnlExtraUnitTools;
        private pToolStrip toolStrip2;
        private ToolStripButton btnAddExtraUnit;
        private ToolStripButton btnEditExtraUnit;
        private ToolStripButton btnDeleteExtraUnit;
        private pPanel pnlExtraUnits;
        private pDBGridViewSpecial_Ima2 ucGrid2;
        private pTableLayoutPanel tlpGroup;
        private pLabel lblGroupName;
        private pLinkLabel lnkSelectGroup;
        private pLabel lblGroup;
        private pCheckBox chkUseItemTypeRecID;
        #endregion

        #region Global Variables
        /// <summary>
        /// Key of the template being edited; -1 until Setup inserts or loads a row, and every query
        /// and child dialog here uses it.
        /// </summary>
        public int recID=-1;
        /// <summary>
        /// Passed only to SetTitle together with recID.
        /// </summary>
        public int copyID=-1;

        /// <summary>
        /// Set in Setup from recID before id is assigned; Load uses it to show the group picker
        /// link only for a new template.
        /// </summary>
        bool addNew = false;
        /// <summary>
        /// When false the group panel is hidden and the UPDATE leaves I3_ItemTemplateGroup_x
        /// untouched.
        /// </summary>
        private bool UseGroups = false;
       
        /// <summary>
        /// Group handed in by the caller; FillData uses it only when the stored row has no group.
        /// </summary>
        public int groupID=-1;
        public string groupName="";
        
        /// <summary>
        /// Group written on save; comes from the row, the caller's groupID or the group picker.
        /// </summary>
        public int selectedGroupID = -1;

        /// <summary>
        /// True when clsItemTemplateUsage reports the template as used; it disables field editing
        /// by double click and, unless the user may edit used items, the edit and delete buttons.
        /// </summary>
        private bool isUsed = false;
        /// <summary>
        /// Description as loaded, passed to SyncTemplate on save so the old text can be matched.
        /// </summary>
        string OldValue = "";

        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructor

        /// <summary>
        /// Wires the main language object into both grids and translates both tool strips after the
        /// designer controls exist.
        /// </summary>
        public dlgItemTemplateNew()
        {
            InitializeComponent();

            pLanguageClass lng = pLanguageClass.lngMain;
            ucGrid1.Language = lng;
            lng.TranslateOneToolStrip(toolStrip1);
            lng.TranslateOneToolStrip(toolStrip2);
            ucGrid2.Language = lng;
        }
        #endregion

        #region Events

        /// <summary>
        /// Load reads recID and addNew, which Setup sets, so Setup must run before the form is
        /// shown.
        /// </summary>
        private void dlgItemTemplateNew_Load(object sender, System.EventArgs e)
        {
            SetTitle(recID, copyID);

            TBStandardDescription.Focus();
            lnkSelectGroup.Visible = addNew;

            // Refrigerant flag is shown only when the database setting enables it, but its value
            // is still saved either way.
            chkRefrigerant.Visible = SettingsFromDB.ShowRefrigerantOnItem;
            //Action
            btnNav1_Click(lblNavGeneral, null);
        }

        /// <summary>
        /// Returns 0 on success, -3 when the user lacks the insert right, and -1 when the row
        /// cannot be read or any step throws. A new template row is created when recID is -1 after
        /// id is assigned.
        /// </summary>
        public int Setup(int id, bool UseGroups, int GroupID)
        {
            this.UseGroups = UseGroups;
            this.groupID = GroupID;

            tabControl1.HideTabs = true;
            // Evaluated before recID is overwritten by id, so it reflects the value the field held
            // on entry.
            this.addNew = recID == -1;

            try
            {
                recID = id;

                #region Parameter
                // The insert right is checked in both modes, so a user without it cannot open an
                // existing template here either.
                bool canInsert = Functions.GetRightValue("00_c_033_insert", Functions.RightValues.CanInsert);

                if (!canInsert)
                {
                    gf.pMessage("Du har ikke adgang til at oprette", System.Windows.Forms.MessageBoxButtons.OK,
                                    System.Windows.Forms.MessageBoxIcon.Warning, "");
                    //Ingen adgang til at oprette. Stopper her.
                    return -3;
                }
                #endregion

                // With groupID -1 no row matches and groupName stays empty; FillData then falls
                // back to the translated placeholder text.
                TDataSetStruct groupRes = DBUtils.GetDataSet("SELECT ItemTemplateGroupText FROM I3_ItemTemplateGroup WHERE RecID = " + groupID.ToString());
                if (groupRes.dataSet.Tables[0].Rows.Count > 0)
                    groupName = groupRes.dataSet.Tables[0].Rows[0]["ItemTemplateGroupText"].ToString();

                #region UnitOfMeasure
                // cbo1 and cbo2 share one unit list; they hold the part unit and the service unit
                // respectively.
                Functions.FillCombo(cbo1, "Sys32_UnitOfMeasure_Language", "UnitOfMeasure_Sys32Name", "I2_UnitOfMeasureLanguage_x", false, true);
                Functions.FillCombo(cbo2, "Sys32_UnitOfMeasure_Language", "UnitOfMeasure_Sys32Name", "I2_UnitOfMeasureLanguage_x", false, true);

                Functions.FillCombo(cbo3, "Sys16_CurrencyType_Language", "CurrencyType_Sys16Name", "I2_CurrencyTypeLanguage_x", false, true);
                // The base-unit combo is filled from a separate data set with RecID as value and
                // UnitOfMeasure as display text.
                FillExtraUnitOfMeasureCombo(cboUnitOfMeasure);
                #endregion

                // Without groups the selection is reset to -1, though FillData does not touch it
                // either since it also checks UseGroups.
                if (!UseGroups)
                {
                    tlpGroup.Visible = false;
                    selectedGroupID = -1;
                }

                if (recID == -1)
                {
                    #region Create new
                    // The row is inserted with NULL RecID and only the user set; the key is read
                    // back with ReturnPK inside the same transaction before commit.
                    DbCommand command = DBUtils.CommandInsert();
                    command.CommandText = "INSERT INTO I3_ItemTemplate (RecID, UserRecID) VALUES(NULL, @UserRecID)";

                    command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@UserRecID", GV.gv.UserData.ID));

                    DBUtils.BeginTransaction();
                    command.Transaction = (DbTransaction)DBUtils.dbTransaction;

                    int RowsAffected = command.ExecuteNonQuery();

                    recID = DBUtils.ReturnPK("I3_ItemTemplate", "RecID");

                    DBUtils.Commit();

                    // From here on the new row is removed by FormClosing unless btnOK_Click
                    // commits and clears this flag.
                    DelRecOnExit = true;
                    #endregion
                }
                else
                {
                    #region Locked record (Edit Mode)
                    // Existing templates are checked for use; a used template keeps number
                    // ordering locked except for support users.
                    isUsed = clsItemTemplateUsage.IsTemplateUsed(recID);

                    btnNumsOrder.Enabled = !isUsed || GV.gv.UserData.isSupport;
                    #endregion Locked record (Edit Mode)
                }

                // The row is filtered by the user's language key; if no row matches, Rows[0]
                // throws and the catch returns -1.
                TDataSetStruct res = DBUtils.GetDataSet(string.Format("SELECT * FROM I3_ItemTemplate WHERE RecID = {0} AND Sys50_DataLanguageTypeKeyID = {1}", recID.ToString(), GV.gv.UserData.LanguageID), DBUtils.CustomCommandTimeOut_Lock);

                if (res.BasePackage.Result != 0)
                {
                    return -1;
                }

                DataRow dr = res.dataSet.Tables[0].Rows[0];
                FillData(dr);

                // Fills the field grid without locating a row and sets the grid button states.
                showInGridCaption(-1);

                return 0;
            }
            catch (Exception e)
            {
                // Rolls back in case the exception came from inside the insert transaction.
                DBUtils.Rollback();

                FileUtils.WriteInLogIMA("Error class dlgItemTemplate - function Setup -" + e.Message);

                return -1;
            }
        }

        /// <summary>
        /// Binds the combo to RecID as value and UnitOfMeasure as text from
        /// Functions.GetUnitOfMeasureDS.
        /// </summary>
        void FillExtraUnitOfMeasureCombo(pMultiColumnCombo pCombo)
        {
            string valueMember = "RecID";
            string displayMember = "UnitOfMeasure";
            TDataSetStruct res = Functions.GetUnitOfMeasureDS();

            Functions.FillMultiColumnCombo(pCombo, valueMember, displayMember, res.dataSet, false, true);
        }

        /// <summary>
        /// Copies one template row into the controls; booleans are compared as text against
        /// GV.gv.TrueText, so any other value reads as unchecked.
        /// </summary>
        void FillData(DataRow dr)
        {
            Functions.SetComboValue(cbo1, dr["Sys32_PartUnitOfMeasure_x"]);
            Functions.SetComboValue(cbo2, dr["Sys32_ServiceUnitOfMeasure_x"]);
            Functions.SetComboValue(cboUnitOfMeasure, dr["Sys32_SuggestExtraUnitOfMeasure_x"]);

            // The change handler is detached while loading, so the stored flag does not delete the
            // extra units; only the combo lock is applied here.
            chkUseItemTypeRecID.CheckedChanged -= chkUseItemTypeRecID_CheckedChanged;
            chkUseItemTypeRecID.Checked = dr["useItemTypeRecID"].ToString() == GV.gv.TrueText;
            chkUseItemTypeRecID.CheckedChanged += chkUseItemTypeRecID_CheckedChanged;
            // A template using only the standard unit keeps the base-unit combo locked.
            cboUnitOfMeasure.Enabled = !chkUseItemTypeRecID.Checked;

            TBStandardDescription.Text = dr["StandardDescription"].ToString();
            // Captured right after loading so later edits in the text box do not change the value
            // sent to SyncTemplate.
            OldValue = TBStandardDescription.Text;

            if (UseGroups)
            {
                // A row without a group takes the group passed to Setup; otherwise the group id
                // and its text come from the row.
                if (dr["I3_ItemTemplateGroup_x"] == DBNull.Value)
                {
                    lblGroupName.Text = groupName;
                    selectedGroupID = groupID;
                }
                else
                {
                    lblGroupName.Text = dr["ItemTemplateGroupText"].ToString();
                    selectedGroupID = Convert.ToInt32(dr["I3_ItemTemplateGroup_x"]);
                }

                if (lblGroupName.Text.Trim() == "") lblGroupName.Text = pLanguageClass.lngMain.TranslateOneValue("Vælg gruppe");
            }

            chkState.Checked = dr["DeleteState"].ToString() == GV.gv.TrueText;

            txtItemID.Text = dr["ItemID"].ToString();
            txtHourPrice.Text = Functions.MakeDouble(dr["HourPrice"]);
            // A null reference number leaves the text box as designed, empty.
            if (dr["TextItemNumberAsReference"] != DBNull.Value)
                txtRefItemNumber.Text = dr["TextItemNumberAsReference"].ToString();

            Functions.SetComboValue(cbo3, dr["Sys16_CurrencyType_x"]);

            chkOnlyUseHoursInService.Checked = dr["OnlyUseHoursInService"].ToString() == GV.gv.TrueText;

            chkRefrigerant.Checked = dr["Refrigerant"].ToString() == GV.gv.TrueText;
        }

        /// <summary>
        /// Validates, then saves everything in one transaction; the dialog result is set to OK only
        /// when the commit succeeded.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            if (TBStandardDescription.Text.Trim() == "")
            {
                gf.pMessage("Udfyld venligst beskrivelse",
                               System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, "");
                TBStandardDescription.Focus();
                return;
            }

            // Doubles backslashes and single quotes for the SQL literal, e.g. a\b' becomes a\\b''.
            string description = TBStandardDescription.Text.Replace("\\", "\\\\").Replace("'", "''");
            // Looks for another template in the user's language with the same description; the
            // current RecID is excluded so resaving unchanged text passes.
            TDataSetStruct res = DBUtils.GetDataSet(string.Format(" SELECT * FROM I3_ItemTemplate " +
                                                   " INNER JOIN Sys50_DataLanguageType ON I3_ItemTemplate.Sys50_DataLanguageTypeKeyID = Sys50_DataLanguageType.RecId " +
                                                   " WHERE Sys50_DataLanguageType.Sys50_LanguageID_FK = {0}" +
                                                   "   and I3_ItemTemplate.StandardDescription = '{1}'" +
                                                   "   and I3_ItemTemplate.RecID != {2}",
                                                   GV.gv.UserData.LanguageID, description, recID));

            if (res.dataSet.Tables[0].Rows.Count > 0)
            {
                gf.pMessage("Der findes allerede en artikel med denne beskrivelse på dit sprog",
                               System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, "");
                TBStandardDescription.Focus();
                return;
            }

            #region Update item
            try
            {
                DbCommand command = DBUtils.CommandUpdate();

                // The group column and its parameter are both added only with groups, so the
                // parameter list matches the SQL text.
                string groupSet = ",I3_ItemTemplateGroup_x = @I3_ItemTemplateGroup_x ";
                if (!this.UseGroups) groupSet = "";

                command.CommandText = string.Format("Update I3_ItemTemplate " +
                                                    "Set Sys32_PartUnitOfMeasure_x  = @Sys32_PartUnitOfMeasure_x " +
                                                    ",Sys32_ServiceUnitOfMeasure_x = @Sys32_ServiceUnitOfMeasure_x " +
                                                    ",Sys16_CurrencyType_x  = @Sys16_CurrencyType_x " +
                                                    ",HourPrice  = @HourPrice " +
                                                    ",Sys32_SuggestExtraUnitOfMeasure_x  = @Sys32_SuggestExtraUnitOfMeasure_x " +
                                                    ",OnlyUseHoursInService = @OnlyUseHoursInService " +
                                                    ",Refrigerant = @Refrigerant " +
                                                    ",UseItemTypeRecID = @UseItemTypeRecID " +
                                                    ",DeleteState = @DeleteState " +
                                                    ",ItemID = @ItemID " +
                                                    ",TextItemNumberAsReference = @TextItemNumberAsReference " +
                                                    "{1}" +
                                                    " Where RecId = {0}", recID, groupSet);

                if (this.UseGroups)
                    command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@I3_ItemTemplateGroup_x", selectedGroupID));

                command.Parameters.Add(DBUtils.GetDBParamBool("@DeleteState", chkState.Checked));

                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@Sys32_PartUnitOfMeasure_x", Functions.ComboSelValue(cbo1)));
                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@Sys32_ServiceUnitOfMeasure_x", Functions.ComboSelValue(cbo2)));

                command.Parameters.Add(DBUtils.GetDBParamString("@ItemID", txtItemID.Text));
                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@Sys32_SuggestExtraUnitOfMeasure_x", Functions.ComboSelValue(cboUnitOfMeasure)));

                // Hour price goes in as decimal and the reference number as Int32, parsed from the
                // text boxes by the DBUtils helpers.
                command.Parameters.Add(DBUtils.GetDBParamDecimal("@HourPrice", txtHourPrice.Text));
                command.Parameters.Add(DBUtils.GetDBParamInt32("@TextItemNumberAsReference", txtRefItemNumber.Text));

                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@Sys16_CurrencyType_x", Functions.ComboSelValue(cbo3)));

                command.Parameters.Add(DBUtils.GetDBParamBool("@OnlyUseHoursInService", chkOnlyUseHoursInService.Checked));
                command.Parameters.Add(DBUtils.GetDBParamBool("@Refrigerant", chkRefrigerant.Checked));

                command.Parameters.Add(DBUtils.GetDBParamBool("@UseItemTypeRecID", chkUseItemTypeRecID.Checked));

                // The update, the language text, the sync and the push to items share this
                // transaction and commit together.
                DBUtils.BeginTransaction();
                command.Transaction = (DbTransaction)DBUtils.dbTransaction;

                command.ExecuteNonQuery();
                #endregion

                // Saves the description text in the language table for the template.
                clsLanguageText.SaveText("I3_ItemTemplateLanguage", recID, TBStandardDescription.Text);

                // A failed sync rolls back the whole save and tells the user the session has
                // expired.
                if (!clsItemTemplateSync.SyncTemplate(recID, OldValue))
                {
                    DBUtils.Rollback();

                    gf.pMessage("Din session er udløbet: du bør lukke programmet og logge på igen",
                               System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, "");

                    return;
                }

                // The template is reread after the update so UpdateItemsFromTemplate sees the
                // values just written.
                TDataSetStruct dsTemplate = DBUtils.GetDataSet("SELECT * FROM I3_ItemTemplate WHERE RecID = " + recID);

                clsItemTemplateUsage.UpdateItemsFromTemplate(dsTemplate.dataSet);

                DBUtils.Commit();
                // After commit the template is kept on close, also one created by Setup.
                DelRecOnExit = false;
            }
            catch (Exception ex)
            {
                DBUtils.Rollback();

                // A duplicate-key error returns quietly with focus on the description; other
                // errors are logged and reported.
                if (Functions.IsDuplicate(ex.Message))
                {
                    TBStandardDescription.Focus();
                    return;
                }

                FileUtils.WriteInLogIMA("Error class dlgItemTemplate - function btnOK_Click - " + ex.Message);
                gf.pMessage("Der opstod en fejl i databasen", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, "");
                return;
            }

            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Saves the current text first so the language dialog starts from it, then on OK reloads
        /// the text in the user's language.
        /// </summary>
        private void btnEdit2_Click(object sender, EventArgs e)
        {
            clsLanguageText.SaveText("I3_ItemTemplateLanguage", recID, TBStandardDescription.Text);

            dlgGlobalmasterDataTypeLang f = new dlgGlobalmasterDataTypeLang();
            f.Setup(recID, "I3_ItemTemplateLanguage");
            f.ShowDialog();

            if (f.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                TDataSetStruct res = DBUtils.GetDataSet(string.Format("SELECT StandardDescription AS Text FROM I3_ItemTemplate WHERE RecID = {0} AND Sys50_DataLanguageTypeKeyID = {1}", recID, GV.gv.UserData.LanguageID));

                TBStandardDescription.Text = res.dataSet.Tables[0].Rows[0]["Text"].ToString();
            }

            f.Dispose();
        }

        /// <summary>
        /// Runs on every close, whether by OK, Cancel or the window button; only templates never
        /// saved through OK are removed.
        /// </summary>
        private void dlgItemTemplateNew_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (DelRecOnExit)
            {
                // Child rows are deleted before the template row they reference.
                DBUtils.RunOneSQL("Delete from I3_ItemTemplateField_x where I3_ItemTemplate_x = " + recID, false, true);

                DBUtils.RunOneSQL("DELETE FROM I3_ItemTemplateExtraUnitOfMeasure WHERE I3_ItemTemplate_x = " + recID + ";", false, true);

                DBUtils.DeleteRecord("I3_ItemTemplate", "RecID", recID, false, false, true);
            }
        }

        private void ucGrid1_pOnPropChangeClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shared by the add and edit buttons, told apart by sender: SendID stays -1 for a new
        /// field and is the grid's current row for an edit.
        /// </summary>
        private void btnAddNew_Click(object sender, System.EventArgs e)
        {
            string tableName = "I3_ItemTemplateField_x";
            dlgItemTemplateField f = new dlgItemTemplateField();
            // Tells the field dialog whether the template is still unsaved.
            f.isForNewTemplate = DelRecOnExit;

            try
            {
                SyncGrid = false;
                int SendID = -1;

                // An edit on a row another user has locked returns at once; the finally block
                // still runs.
                if (sender == btnEditGrid)
                {
                    //Locking
                    if (Locking.IsRecordLocked(tableName, ucGrid1.CurrentID))
                        return;
                    else
                        Locking.LockRecord(tableName, ucGrid1.CurrentID);
                    
                    SendID = ucGrid1.CurrentID;
                }

                // The field dialog is shown only when its Setup returns 0; otherwise the insert
                // error is shown.
                if (f.Setup(SendID, recID) == 0)
                {
                    f.ShowDialog();

                    if (f.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        // Reloads the grid and moves to the field just saved.
                        showInGridCaption(f.recID);
                    }
                }

                else Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                gf.pMessage("Kunne ikke vise data",
                           System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, "");

                FileUtils.WriteInLogIMA("Error class dlgItemTemplate - function btnAddNew_Click - " + ex.Message);
            }
            finally
            {
                // Runs on every exit path, releasing the lock on the current grid row, restoring
                // SyncGrid and disposing the dialog.
                Locking.UnlockOwnRecord(tableName, ucGrid1.CurrentID);
                SyncGrid = true;

                f.Dispose();
            }
        }

        /// <summary>
        /// Opens the field order dialog with false as the second Setup argument; btnNumsOrder_Click
        /// opens the same dialog with true.
        /// </summary>
        private void btnPlacePosition_Click(object sender, EventArgs e)
        {
            try
            {
                dlgTemplateFieldOrder df = new dlgTemplateFieldOrder();
                df.Setup(recID, false);
                if (df.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Reloads the grid and keeps the current row selected.
                    showInGridCaption(ucGrid1.CurrentID);
                }
                df.Dispose();
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("Error class dlgItemTemplate - function btnPlacePosition_Click - " + ex.Message);
            }
        }

        private void btnNumsOrder_Click(object sender, EventArgs e)
        {
            try
            {
                dlgTemplateFieldOrder df = new dlgTemplateFieldOrder();
                df.Setup(recID, true);
                if (df.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    showInGridCaption(ucGrid1.CurrentID);
                }
                df.Dispose();
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("Error class dlgItemTemplate - function btnNumsOrder_Click - " + ex.Message);
            }
        }

        /// <summary>
        /// Header cells report index -1, so only clicks on data cells open the edit path, and only
        /// while the template is unused.
        /// </summary>
        private void ucGrid1_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1 && !isUsed)
                btnAddNew_Click(btnEditGrid, null);
        }

        private void btnDeleteGrid_Click(object sender, System.EventArgs e)
        {
            DialogResult res = gf.pMessage(GV.gv.DeleteMessage, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, "");
            if (res != System.Windows.Forms.DialogResult.Yes) return;

            DBUtils.BeginTransaction();

            // The field is marked as deleted together with the user, rather than removed, inside
            // the transaction, so the rollback below restores it.
            DBUtils.SetRecordAsDeleted("I3_ItemTemplateField_x", "RecId", "Resets1", "Resets1Time", GV.gv.UserData.ID.ToString(), ucGrid1.CurrentID, false);

            // A failed field sync undoes the marking and reports an expired session; on success
            // the grid reloads without locating a row.
            if (!clsItemTemplateSync.SyncTemplateFields(recID))
            {
                DBUtils.Rollback();
                gf.pMessage("Din session er udløbet: du bør lukke programmet og logge på igen",
                           System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, "");
            }
            else
            {
                DBUtils.Commit();
                showInGridCaption(-1);
            }
        }

        /// <summary>
        /// The pressed label keeps its look; other labels turn bold and take the hover colour.
        /// </summary>
        private void btnNav_MouseEnter(object sender, EventArgs e)
        {
            if (((pLabel)sender).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                ((pLabel)sender).Font = new System.Drawing.Font(((pLabel)sender).Font, System.Drawing.FontStyle.Bold);
                ((pLabel)sender).ForeColor = GV.gv.DlgLeftNavigationOver;
            }
        }

        private void btnNav_MouseLeave(object sender, EventArgs e)
        {
            if (((pLabel)sender).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                ((pLabel)sender).Font = new System.Drawing.Font(((pLabel)sender).Font, System.Drawing.FontStyle.Regular);
                ((pLabel)sender).ForeColor = GV.gv.DlgLeftNavigationDefault;
            }
        }

        /// <summary>
        /// Clicking the already pressed label does nothing; otherwise all labels are reset, this
        /// one is marked pressed and its Tag ("0" or "1") selects the tab.
        /// </summary>
        private void btnNav1_Click(object sender, EventArgs e)
        {
            if (((pLabel)sender).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                SetAllbtnLabelsUp();

                ((pLabel)sender).Font = new System.Drawing.Font(((pLabel)sender).Font, System.Drawing.FontStyle.Bold);
                ((pLabel)sender).ForeColor = GV.gv.DlgLeftNavigationPressed;

                tabControl1.SelectedIndex = Convert.ToInt32(((pLabel)sender).Tag);
            }
        }

        /// <summary>
        /// The extra unit grid is loaded only when its tab (index 1) is shown, so it refreshes on
        /// each visit.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 1)
            {
                GetExtraUnitOfMeasures(ucGrid1.CurrentID);
            }
        }

        /// <summary>
        /// Shared by the add and edit buttons for extra units; nothing happens until a base unit is
        /// chosen, since its value is passed to the dialog.
        /// </summary>
        private void btnAddExtraUnit_Click(object sender, EventArgs e)
        {
            if (Functions.ComboSelValue(cboUnitOfMeasure) == -1) return;

            string tableName = "I3_ItemTemplateExtraUnitOfMeasure";
            dlgItemTemplateExtraUnitOfMeasure f = new dlgItemTemplateExtraUnitOfMeasure();
            // Passes whether the template is still unsaved to the extra unit dialog.
            f.DelRecOnExit = DelRecOnExit;

            try
            {
                SyncGrid = false;
                int SendID = -1;

                if (sender == btnEditExtraUnit)
                {
                    //Locking
                    if (Locking.IsRecordLocked(tableName, ucGrid2.CurrentID))
                        return;
                    else
                        Locking.LockRecord(tableName, ucGrid2.CurrentID);

                    SendID = ucGrid2.CurrentID;
                }

                if (f.Setup(SendID, recID, Functions.ComboSelValue(cboUnitOfMeasure)) == 0)
                {
                    f.ShowDialog();

                    if (f.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        GetExtraUnitOfMeasures(f.recID);
                    }
                }

                else Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                gf.pMessage("Kunne ikke vise data",
                           System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, "");

                FileUtils.WriteInLogIMA("Error class dlgItemTemplate - function btnAddExtraUnit_Click - " + ex.Message);
            }
            finally
            {
                // Runs on every exit path, including the early return on a locked row.
                Locking.UnlockOwnRecord(tableName, ucGrid2.CurrentID);
                SyncGrid = true;

                f.Dispose();
            }
        }

        /// <summary>
        /// Deletes the current extra unit row and syncs extra units in one transaction; a failed
        /// sync or any exception rolls back.
        /// </summary>
        private void btnDeleteExtraUnit_Click(object sender, EventArgs e)
        {
            if (Functions.ComboSelValue(cboUnitOfMeasure) == -1) return;

            DialogResult res = gf.pMessage(GV.gv.DeleteMessage, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, "");
            if (res != System.Windows.Forms.DialogResult.Yes) return;

            try
            {
                DBUtils.BeginTransaction();

                DBUtils.DeleteRecord("I3_ItemTemplateExtraUnitOfMeasure", "RecID", ucGrid2.CurrentID, false, false, false);

                if (!clsItemTemplateSync.SyncExtraUnitsOfMeasure(recID))
                {
                    DBUtils.Rollback();
                    gf.pMessage("Din session er udløbet: du bør lukke programmet og logge på igen",
                               System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, "");
                    return;
                }

                DBUtils.Commit();
                // Reloads the extra unit grid without locating a row, which also resets the edit
                // and delete buttons.
                GetExtraUnitOfMeasures(-1);
            }
            catch
            {
                DBUtils.Rollback();
            }
        }

        /// <summary>
        /// Only reachable for a new template, since Load shows the link only then; the picked id
        /// and name replace the current group.
        /// </summary>
        private void lnkSelectGroup_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            dlgSelectTreeStructureGroup f = new dlgSelectTreeStructureGroup();
            f.Setup(SysEnums.seTreeStructureGroupType.tsg_itemtemplate);

            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                selectedGroupID = f.ucTreeStructureGroup1.currentID();
                lblGroupName.Text = f.ucTreeStructureGroup1.currentName();
            }
        }

        /// <summary>
        /// Checking locks the base unit to the first row flagged IsStandard and removes every extra
        /// unit of this template; unchecking only unlocks the combo.
        /// </summary>
        private void chkUseItemTypeRecID_CheckedChanged(object sender, EventArgs e)
        {
            cboUnitOfMeasure.Enabled = !chkUseItemTypeRecID.Checked;

            if (chkUseItemTypeRecID.Checked)
            {
                TDataSetStruct res = DBUtils.GetDataSet("SELECT RecID FROM Sys32_UnitOfMeasure WHERE IsStandard = 1 LIMIT 1");
                cboUnitOfMeasure.SelectedValue = FinFunc.GetObjValInt(res.dataSet.Tables[0].Rows[0]["RecID"], -1);

                // The delete runs at once and outside the OK transaction, so cancelling the dialog
                // does not bring the extra units back.
                DBUtils.RunOneSQL("DELETE FROM I3_ItemTemplateExtraUnitOfMeasure WHERE I3_ItemTemplate_x = " + recID, false, true);

                GetExtraUnitOfMeasures(-1);
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Reloads the field grid for the template in the user's language ordered by
        /// SortOrderKeyID, then relocates locateID unless it is -1 and resets the tool buttons.
        /// </summary>
        void showInGridCaption(int locateID)
        {
            string sqlText = string.Format(
                                    "SELECT" +
                                           " I3_ItemTemplateField_x.RecID AS RecId" +
                                           ",IFNULL((SELECT EquipmentType_x" +
                                           " FROM I3_ItemTemplateEquipmentType" +
                                           " WHERE I3_ItemTemplateEquipmentType.I3_ItemTemplate_x = I3_ItemTemplateField_x.RecID" +
                                           " LIMIT 1), -1) AS LinkTypeID" +
                                           ",'' AS LinkType" +
                                           ",I3_ItemTemplateField_x.I3_ItemTemplate_x AS TemplateID" +
                                           ",I3_ItemTemplateField_x.ItemNumberAsReference as 'Item number'" +
                                           ",Sys30_VariableType_x.Sys30_VariableTypesNameLang AS Type" +
                                           ",I3_ItemTemplateField_x.SortOrderKeyID AS SortOrder" +
                                           ",I3_ItemTemplateField_x.Sys30_VariableType_x AS VariableTypeID" +
                                           ",I3_ItemTemplateField_x.TextItemDescription AS Description" +
                                           " FROM I3_ItemTemplateField_x" +

                                           " INNER JOIN Sys30_VariableType_x" +
                                           " ON I3_ItemTemplateField_x.Sys30_VariableType_x = Sys30_VariableType_x.RecId" +
                                           " INNER JOIN Sys50_DataLanguageType" +
                                           " ON Sys30_VariableType_x.Sys50_DataLanguageTypeKeyID = Sys50_DataLanguageType.RecID" +
                                           " WHERE Sys50_DataLanguageType.Sys50_LanguageID_FK = {0}" +
                                           " AND I3_ItemTemplateField_x.I3_ItemTemplate_x = {1}" +
                                    " ORDER BY I3_ItemTemplateField_x.SortOrderKeyID",
                                    GV.gv.UserData.LanguageID,
                                    recID);

            // Each row's LinkTypeID is the first matching equipment type value or -1 when none
            // exists; the empty LinkType column is filled below.
            TDataSetStruct res = DBUtils.GetDataSet(sqlText);

            if (res.BasePackage.Result == 0)
            {
                foreach (DataRow dr in res.dataSet.Tables[0].Rows)
                {
                    // Codes 0 to 5 get translated link type names; -1 or any other value leaves
                    // LinkType empty.
                    switch (Convert.ToInt32(dr["LinkTypeID"]))
                    {
                        case 0:
                            dr["LinkType"] = pLanguageClass.lngMain.TranslateOneValue("Lokationer/IQ-komponenter");
                            break;
                        case 1:
                            dr["LinkType"] = pLanguageClass.lngMain.TranslateOneValue("Lokationer");
                            break;
                        case 2:
                            dr["LinkType"] = pLanguageClass.lngMain.TranslateOneValue("IQ-komponenter");
                            break;
                        case 3:
                            dr["LinkType"] = pLanguageClass.lngMain.TranslateOneValue("Tekniske komponenter");
                            break;
                        case 4:
                            dr["LinkType"] = pLanguageClass.lngMain.TranslateOneValue("Servicerapporter");
                            break;
                        case 5:
                            dr["LinkType"] = pLanguageClass.lngMain.TranslateOneValue("Ingen");
                            break;
                    }
                }

                // Column widths are set after Setup because the grid builds its columns from the
                // data set.
                ucGrid1.Setup(res.dataSet, "RecId", GV.gv.UserData.HeadersMultiline);
                ucGrid1.Columns["LinkType"].Width = 100;
                ucGrid1.Columns["TemplateID"].Width = 90;
                ucGrid1.Columns["Item number"].Width = 70;
                ucGrid1.Columns["Type"].Width = 115;
                ucGrid1.Columns["SortOrder"].Width = 90;
                ucGrid1.Columns["VariableTypeID"].Width = 90;
                ucGrid1.Columns["Description"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                if (locateID != -1) ucGrid1.Locate("RecId", locateID);
            }
            else
            {
                // A failed query only logs; the grid keeps its previous content while the buttons
                // below are still recomputed.
                FileUtils.WriteInLogIMA("%%%_Error class dlgItemTemplate - function showInGridCaption - " + res.BasePackage.LogMessage);
            }

            btnAddNew.Enabled = GV.gv.pageRight.canInsert;

            // Edit and delete need the page right, at least one row, and either an unused template
            // or a user allowed to edit used items.
            btnEditGrid.Enabled = GV.gv.pageRight.canEdit && ucGrid1.Rows.Count > 0
                                  && (!isUsed || GV.gv.UserData.CanEditUsedItems);

            btnDeleteGrid.Enabled = GV.gv.pageRight.canDelete && ucGrid1.Rows.Count > 0
                                    && (!isUsed || GV.gv.UserData.CanEditUsedItems);

            ucGrid1.Focus();
        }

        /// <summary>
        /// Reloads the extra unit grid for the template; the base unit name is joined in the same
        /// language as the extra unit name.
        /// </summary>
        public void GetExtraUnitOfMeasures(int LocateID)
        {
            string sqlText = string.Format(
                                    "SELECT" +
                                           " I3_ItemTemplateExtraUnitOfMeasure.RecID" +
                                           ",ExtraUnit.UnitOfMeasure_Sys32Name AS ExtraUnitOfMeasure" +
                                           ",I3_ItemTemplateExtraUnitOfMeasure.Factor" +
                                           ",BaseUnit.UnitOfMeasure_Sys32Name AS BaseUnitOfMeasure" +
                                           ",'' AS Enheder" +
                                           " FROM I3_ItemTemplateExtraUnitOfMeasure" +
                                           " INNER JOIN Sys32_UnitOfMeasure_Language ExtraUnit" +
                                           " ON ExtraUnit.Sys32_UnitOfMeasure_x = I3_ItemTemplateExtraUnitOfMeasure.Sys32_ExtraUnitOfMeasure_x" +
                                           " INNER JOIN Sys32_UnitOfMeasure_Language BaseUnit" +
                                           " ON BaseUnit.Sys32_UnitOfMeasure_x = I3_ItemTemplateExtraUnitOfMeasure.Sys32_BaseUnitOfMeasure_x" +
                                           " AND BaseUnit.Sys50_DataLanguageType_x = ExtraUnit.Sys50_DataLanguageType_x" +
                                           " INNER JOIN Sys50_DataLanguageType" +
                                           " ON ExtraUnit.Sys50_DataLanguageType_x = Sys50_DataLanguageType.RecID" +
                                           " WHERE Sys50_DataLanguageType.Sys50_LanguageID_FK = {0}" +
                                           " AND I3_ItemTemplateExtraUnitOfMeasure.I3_ItemTemplate_x = {1}",
                                    GV.gv.UserData.LanguageID,
                                    recID);

            TDataSetStruct res = DBUtils.GetDataSet(sqlText);

            if (res.BasePackage.Result == 0)
            {
                foreach (DataRow dr in res.dataSet.Tables[0].Rows)
                {
                    // Builds the readable conversion, e.g. extra unit box, factor 12 and base unit
                    // pcs give 1 box = 12 pcs, with 12 formatted by MakeDouble with 4 as its
                    // second argument.
                    dr["Enheder"] = "1 " + dr["ExtraUnitOfMeasure"].ToString() + " = " +
                                    Functions.MakeDouble(dr["Factor"], 4) + " " + dr["BaseUnitOfMeasure"].ToString();
                }

                ucGrid2.Setup(res.dataSet, "RecID", GV.gv.UserData.HeadersMultiline);
                ucGrid2.Columns["Enheder"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                if (LocateID != -1) ucGrid2.Locate("RecID", LocateID);
            }
            else
            {
                FileUtils.WriteInLogIMA("%%%_Error class dlgItemTemplate - function GetExtraUnitOfMeasures - " + res.BasePackage.LogMessage);
            }

            // Edit and delete are enabled only while the grid has rows.
            btnEditExtraUnit.Enabled = ucGrid2.Rows.Count > 0;
            btnDeleteExtraUnit.Enabled = ucGrid2.Rows.Count > 0;
        }
        #endregion

        /// <summary>
        /// Disposes the designer component container before the base dialog.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer
        /// <summary>
        /// Builds the controls; btnEditGrid shares btnAddNew_Click, btnEditExtraUnit shares
        /// btnAddExtraUnit_Click, and the navigation labels carry Tags 0 and 1 for btnNav1_Click.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgItemTemplateNew));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnEdit2 = new pComponents.pToolButton();
            this.lblStandardDescription = new pComponents.pLabel();
            this.TBStandardDescription = new pComponents.pTextBox();
            this.pnlGrid = new pComponents.pPanel();
            this.ucGrid1 = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlGridTools = new pComponents.pPanel();
            this.toolStrip1 = new pComponents.pToolStrip();
            this.btnAddNew = new System.Windows.Forms.ToolStripButton();
            this.btnEditGrid = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteGrid = new System.Windows.Forms.ToolStripButton();
            this.btnPlacePosition = new pComponents.pToolButton();
            this.btnNumsOrder = new pComponents.pToolButton();
            this.pnlOrderButtons = new pComponents.pPanel();
            this.pnlDetails = new pComponents.pPanel();
            this.tlpGroup = new pComponents.pTableLayoutPanel();
            this.lblGroupName = new pComponents.pLabel();
            this.lnkSelectGroup = new pComponents.pLinkLabel();
            this.lblGroup = new pComponents.pLabel();
            this.pnlDetailsLine = new pComponents.pPanel();
            this.chkRefrigerant = new pComponents.pCheckBox();
            this.cboUnitOfMeasure = new pComponents.pMultiColumnCombo();
            this.chkOnlyUseHoursInService = new pComponents.pCheckBox();
            this.cbo3 = new pComponents.pComboBox();
            this.lblCurrency = new pComponents.pLabel();
            this.lblRefItemNumberSuffix = new pComponents.pLabel();
            this.lblRefItemNumber = new pComponents.pLabel();
            this.txtRefItemNumber = new pComponents.pTextBox();
            this.lblHourPriceSuffix = new pComponents.pLabel();
            this.lblHourPrice = new pComponents.pLabel();
            this.txtHourPrice = new pComponents.pTextBox();
            this.cbo2 = new pComponents.pComboBox();
            this.lblServiceUnit = new pComponents.pLabel();
            this.cbo1 = new pComponents.pComboBox();
            this.lblExtraUnitOfMeasure = new pComponents.pLabel();
            this.txtItemID = new pComponents.pTextBox();
            this.lblPartUnit = new pComponents.pLabel();
            this.lblItemID = new pComponents.pLabel();
            this.chkState = new pComponents.pCheckBox();
            this.pnlFields = new pComponents.pPanel();
            this.tabControl1 = new pComponents.pTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.pnlExtraUnits = new pComponents.pPanel();
            this.ucGrid2 = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlExtraUnitTools = new pComponents.pPanel();
            this.toolStrip2 = new pComponents.pToolStrip();
            this.btnAddExtraUnit = new System.Windows.Forms.ToolStripButton();
            this.btnEditExtraUnit = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteExtraUnit = new System.Windows.Forms.ToolStripButton();
            this.lblNavExtraUnits = new pComponents.pLabel();
            this.lblNavGeneral = new pComponents.pLabel();
            this.chkUseItemTypeRecID = new pComponents.pCheckBox();
            this.pnlLeftMenu.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftMenu)).BeginInit();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucGrid1)).BeginInit();
            this.pnlGridTools.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.pnlOrderButtons.SuspendLayout();
            this.pnlDetails.SuspendLayout();
            this.tlpGroup.SuspendLayout();
            this.pnlFields.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.pnlExtraUnits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucGrid2)).BeginInit();
            this.pnlExtraUnitTools.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.lblNavExtraUnits);
            this.pnlLeftMenu.Controls.Add(this.lblNavGeneral);
            this.pnlLeftMenu.Size = new System.Drawing.Size(179, 579);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgLeftMenu, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblNavGeneral, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblNavExtraUnits, 0);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.chkState);
            this.pnlTop.Controls.Add(this.lblStandardDescription);
            this.pnlTop.Controls.Add(this.TBStandardDescription);
            this.pnlTop.Controls.Add(this.btnEdit2);
            this.pnlTop.Location = new System.Drawing.Point(178, 0);
            this.pnlTop.Size = new System.Drawing.Size(805, 55);
            this.pnlTop.Controls.SetChildIndex(this.btnEdit2, 0);
            this.pnlTop.Controls.SetChildIndex(this.TBStandardDescription, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblStandardDescription, 0);
            this.pnlTop.Controls.SetChildIndex(this.chkState, 0);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Controls.Add(this.tabControl1);
            this.pnlCenter.Location = new System.Drawing.Point(178, 55);
            this.pnlCenter.Size = new System.Drawing.Size(805, 524);
            // 
            // imgLeftMenu
            // 
            this.imgLeftMenu.Location = new System.Drawing.Point(0, 445);
            this.imgLeftMenu.Size = new System.Drawing.Size(179, 134);
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(1, 590);
            this.pPanel1.Size = new System.Drawing.Size(990, 36);
            this.pPanel1.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(790, 1);
            // 
            // grsWhite
            // 
            this.grsWhite.BackColor = System.Drawing.Color.White;
            this.grsWhite.GridColor = System.Drawing.Color.White;
            this.grsWhite.TitleGradientDirection = pCommon.TGradientDirection.gdVertical;
            this.grsWhite.TitleGradientEndColor = System.Drawing.Color.FromArgb(225, 235, 255);
            this.grsWhite.TitleGradientStartColor = System.Drawing.Color.White;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "image0");
            this.imlGridMenu.Images.SetKeyName(1, "image1");
            this.imlGridMenu.Images.SetKeyName(2, "image2");
            this.imlGridMenu.Images.SetKeyName(3, "image3");
            this.imlGridMenu.Images.SetKeyName(4, "image4");
            // 
            // btnEdit2
            // 
            this.btnEdit2.BackColor = System.Drawing.Color.Transparent;
            this.btnEdit2.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnEdit2.Checked = false;
            this.btnEdit2.Down = false;
            this.btnEdit2.FlatAppearance.BorderSize = 0;
            this.btnEdit2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnEdit2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnEdit2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit2.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnEdit2.FormNameToStart = "";
            this.btnEdit2.Image = global::ima.Properties.Resources.MultiLang1;
            this.btnEdit2.Location = new System.Drawing.Point(469, 25);
            this.btnEdit2.Name = "btnEdit2";
            this.btnEdit2.RightName = "";
            this.btnEdit2.Size = new System.Drawing.Size(18, 23);
            this.btnEdit2.TabIndex = 125;
            this.btnEdit2.TabStop = false;
            this.btnEdit2.Tag = "Skift sprog";
            this.btnEdit2.UseVisualStyleBackColor = true;
            this.btnEdit2.Click += new System.EventHandler(this.btnEdit2_Click);
            // 
            // lblStandardDescription
            // 
            this.lblStandardDescription.Int1 = 0;
            this.lblStandardDescription.Location = new System.Drawing.Point(10, 8);
            this.lblStandardDescription.Name = "lblStandardDescription";
            this.lblStandardDescription.pText1 = "";
            this.lblStandardDescription.pText2 = "";
            this.lblStandardDescription.pText3 = "";
            this.lblStandardDescription.Size = new System.Drawing.Size(255, 15);
            this.lblStandardDescription.TabIndex = 124;
            this.lblStandardDescription.Text = "Beskrivelse";
            this.lblStandardDescription.UseCompatibleTextRendering = true;
            // 
            // TBStandardDescription
            // 
            this.TBStandardDescription.BackColor = System.Drawing.Color.White;
            this.TBStandardDescription.DefaultValue = double.NaN;
            this.TBStandardDescription.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.TBStandardDescription.Location = new System.Drawing.Point(10, 26);
            this.TBStandardDescription.MaxLength = 225;
            this.TBStandardDescription.Name = "TBStandardDescription";
            this.TBStandardDescription.pColor = System.Drawing.Color.White;
            this.TBStandardDescription.pFont = new System.Drawing.Font("Segoe UI", 9F);
            this.TBStandardDescription.pNegativeColor = System.Drawing.Color.MistyRose;
            this.TBStandardDescription.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
            this.TBStandardDescription.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.TBStandardDescription.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
            this.TBStandardDescription.pText1 = "";
            this.TBStandardDescription.pText2 = "";
            this.TBStandardDescription.pText3 = "";
            this.TBStandardDescription.pType = TEditType.etText;
            this.TBStandardDescription.Size = new System.Drawing.Size(453, 22);
            this.TBStandardDescription.TabIndex = 123;
            this.TBStandardDescription.Value = "";
            // 
            // pnlGrid
            // 
            this.pnlGrid.BackColor = System.Drawing.Color.SkyBlue;
            this.pnlGrid.Controls.Add(this.ucGrid1);
            this.pnlGrid.Controls.Add(this.pnlGridTools);
            this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGrid.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlGrid.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlGrid.Location = new System.Drawing.Point(0, 0);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Padding = new System.Windows.Forms.Padding(1);
            this.pnlGrid.Size = new System.Drawing.Size(797, 230);
            this.pnlGrid.TabIndex = 126;
            // 
            // ucGrid1
            // 
            this.ucGrid1.AllowUserToAddRows = false;
            this.ucGrid1.AllowUserToDeleteRows = false;
            this.ucGrid1.BackgroundColor = System.Drawing.Color.Silver;
            this.ucGrid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ucGrid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.ucGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(225, 235, 255);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ucGrid1.DefaultCellStyle = dataGridViewCellStyle2;
            this.ucGrid1.DisplayBlobRectangle = true;
            this.ucGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGrid1.GridSettings = this.grsWhite;
            this.ucGrid1.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("ucGrid1.HiddenFields")));
            this.ucGrid1.HideFieldsSetAsHidden = true;
            this.ucGrid1.Language = null;
            this.ucGrid1.Location = new System.Drawing.Point(1, 33);
            this.ucGrid1.MenuImageList = null;
            this.ucGrid1.MultiSelect = false;
            this.ucGrid1.Name = "ucGrid1";
            this.ucGrid1.NoOrderFields = "RecId";
            this.ucGrid1.OrderingColumnDiffColor = true;
            this.ucGrid1.ReadOnly = true;
            this.ucGrid1.RowHeadersWidth = 25;
            this.ucGrid1.RowTemplate.Height = 17;
            this.ucGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ucGrid1.ShowChecks = false;
            this.ucGrid1.ShowColProp = false;
            this.ucGrid1.ShowExport = true;
            this.ucGrid1.ShowZeros = true;
            this.ucGrid1.Size = new System.Drawing.Size(795, 196);
            this.ucGrid1.StandardTab = true;
            this.ucGrid1.TabIndex = 112;
            this.ucGrid1.WrapTitle = false;
            this.ucGrid1.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.ucGrid1_pOnPropChangeClick);
            this.ucGrid1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ucGrid1_CellDoubleClick);
            // 
            // pnlGridTools
            // 
            this.pnlGridTools.BackColor = System.Drawing.Color.FromArgb(198, 217, 255);
            this.pnlGridTools.Controls.Add(this.toolStrip1);
            this.pnlGridTools.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGridTools.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlGridTools.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlGridTools.Location = new System.Drawing.Point(1, 1);
            this.pnlGridTools.Name = "pnlGridTools";
            this.pnlGridTools.Size = new System.Drawing.Size(795, 32);
            this.pnlGridTools.TabIndex = 111;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.GradientBegin = System.Drawing.Color.LightGray;
            this.toolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.toolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddNew,
            this.btnEditGrid,
            this.btnDeleteGrid});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0);
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(795, 32);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnAddNew
            // 
            this.btnAddNew.Image = global::ima.Properties.Resources.document_add;
            this.btnAddNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnAddNew.Size = new System.Drawing.Size(71, 29);
            this.btnAddNew.Text = "Ny";
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            // 
            // btnEditGrid
            // 
            this.btnEditGrid.Image = global::ima.Properties.Resources.Edit_new;
            this.btnEditGrid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEditGrid.Name = "btnEditGrid";
            this.btnEditGrid.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnEditGrid.Size = new System.Drawing.Size(67, 29);
            this.btnEditGrid.Text = "Ret";
            this.btnEditGrid.Click += new System.EventHandler(this.btnAddNew_Click);
            // 
            // btnDeleteGrid
            // 
            this.btnDeleteGrid.Image = global::ima.Properties.Resources.document_delete;
            this.btnDeleteGrid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteGrid.Name = "btnDeleteGrid";
            this.btnDeleteGrid.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnDeleteGrid.Size = new System.Drawing.Size(80, 29);
            this.btnDeleteGrid.Text = "Slet";
            this.btnDeleteGrid.Click += new System.EventHandler(this.btnDeleteGrid_Click);
            // 
            // btnPlacePosition
            // 
            this.btnPlacePosition.BackColor = System.Drawing.Color.Transparent;
            this.btnPlacePosition.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnPlacePosition.Checked = false;
            this.btnPlacePosition.Down = false;
            this.btnPlacePosition.FlatAppearance.BorderSize = 0;
            this.btnPlacePosition.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnPlacePosition.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnPlacePosition.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPlacePosition.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnPlacePosition.FormNameToStart = "";
            this.btnPlacePosition.Image = global::ima.Properties.Resources.move_up_down;
            this.btnPlacePosition.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPlacePosition.Location = new System.Drawing.Point(3, 5);
            this.btnPlacePosition.Name = "btnPlacePosition";
            this.btnPlacePosition.RightName = "";
            this.btnPlacePosition.Size = new System.Drawing.Size(246, 24);
            this.btnPlacePosition.TabIndex = 128;
            this.btnPlacePosition.Text = "Placering af felter";
            this.btnPlacePosition.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPlacePosition.UseVisualStyleBackColor = false;
            this.btnPlacePosition.Click += new System.EventHandler(this.btnPlacePosition_Click);
            // 
            // btnNumsOrder
            // 
            this.btnNumsOrder.BackColor = System.Drawing.Color.Transparent;
            this.btnNumsOrder.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnNumsOrder.Checked = false;
            this.btnNumsOrder.Down = false;
            this.btnNumsOrder.FlatAppearance.BorderSize = 0;
            this.btnNumsOrder.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnNumsOrder.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnNumsOrder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNumsOrder.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnNumsOrder.FormNameToStart = "";
            this.btnNumsOrder.Image = global::ima.Properties.Resources.move_up_down;
            this.btnNumsOrder.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNumsOrder.Location = new System.Drawing.Point(260, 5);
            this.btnNumsOrder.Name = "btnNumsOrder";
            this.btnNumsOrder.RightName = "";
            this.btnNumsOrder.Size = new System.Drawing.Size(246, 24);
            this.btnNumsOrder.TabIndex = 127;
            this.btnNumsOrder.Text = "Rækkefølge af numre";
            this.btnNumsOrder.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNumsOrder.UseVisualStyleBackColor = false;
            this.btnNumsOrder.Click += new System.EventHandler(this.btnNumsOrder_Click);
            // 
            // pnlOrderButtons
            // 
            this.pnlOrderButtons.Controls.Add(this.btnNumsOrder);
            this.pnlOrderButtons.Controls.Add(this.btnPlacePosition);
            this.pnlOrderButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOrderButtons.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlOrderButtons.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlOrderButtons.Location = new System.Drawing.Point(0, 231);
            this.pnlOrderButtons.Name = "pnlOrderButtons";
            this.pnlOrderButtons.Size = new System.Drawing.Size(797, 35);
            this.pnlOrderButtons.TabIndex = 0;
            // 
            // pnlDetails
            // 
            this.pnlDetails.Controls.Add(this.chkUseItemTypeRecID);
            this.pnlDetails.Controls.Add(this.tlpGroup);
            this.pnlDetails.Controls.Add(this.pnlDetailsLine);
            this.pnlDetails.Controls.Add(this.chkRefrigerant);
            this.pnlDetails.Controls.Add(this.cboUnitOfMeasure);
            this.pnlDetails.Controls.Add(this.chkOnlyUseHoursInService);
            this.pnlDetails.Controls.Add(this.cbo3);
            this.pnlDetails.Controls.Add(this.lblCurrency);
            this.pnlDetails.Controls.Add(this.lblRefItemNumberSuffix);
            this.pnlDetails.Controls.Add(this.lblRefItemNumber);
            this.pnlDetails.Controls.Add(this.txtRefItemNumber);
            this.pnlDetails.Controls.Add(this.lblHourPriceSuffix);
            this.pnlDetails.Controls.Add(this.lblHourPrice);
            this.pnlDetails.Controls.Add(this.txtHourPrice);
            this.pnlDetails.Controls.Add(this.cbo2);
            this.pnlDetails.Controls.Add(this.lblServiceUnit);
            this.pnlDetails.Controls.Add(this.cbo1);
            this.pnlDetails.Controls.Add(this.lblExtraUnitOfMeasure);
            this.pnlDetails.Controls.Add(this.txtItemID);
            this.pnlDetails.Controls.Add(this.lblPartUnit);
            this.pnlDetails.Controls.Add(this.lblItemID);
            this.pnlDetails.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDetails.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlDetails.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlDetails.Location = new System.Drawing.Point(0, 0);
            this.pnlDetails.Name = "pnlDetails";
            this.pnlDetails.Size = new System.Drawing.Size(797, 231);
            this.pnlDetails.TabIndex = 1;
            // 
            // tlpGroup
            // 
            this.tlpGroup.ColumnCount = 2;
            this.tlpGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpGroup.Controls.Add(this.lblGroupName, 0, 1);
            this.tlpGroup.Controls.Add(this.lnkSelectGroup, 1, 0);
            this.tlpGroup.Controls.Add(this.lblGroup, 0, 0);
            this.tlpGroup.Location = new System.Drawing.Point(9, 8);
            this.tlpGroup.Name = "tlpGroup";
            this.tlpGroup.RowCount = 2;
            this.tlpGroup.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpGroup.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpGroup.Size = new System.Drawing.Size(408, 39);
            this.tlpGroup.TabIndex = 154;
            // 
            // lblGroupName
            // 
            this.lblGroupName.AutoSize = true;
            this.tlpGroup.SetColumnSpan(this.lblGroupName, 2);
            this.lblGroupName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblGroupName.Int1 = 0;
            this.lblGroupName.Location = new System.Drawing.Point(0, 22);
            this.lblGroupName.Margin = new System.Windows.Forms.Padding(0, 0, 6, 0);
            this.lblGroupName.Name = "lblGroupName";
            this.lblGroupName.pText1 = "";
            this.lblGroupName.pText2 = "";
            this.lblGroupName.pText3 = "";
            this.lblGroupName.Size = new System.Drawing.Size(128, 19);
            this.lblGroupName.TabIndex = 96;
            this.lblGroupName.Tag = "";
            this.lblGroupName.Text = "Gruppe";
            this.lblGroupName.UseCompatibleTextRendering = true;
            // 
            // lnkSelectGroup
            // 
            this.lnkSelectGroup.AssociatedControl = null;
            this.lnkSelectGroup.AutoSize = true;
            this.lnkSelectGroup.LinkColor = System.Drawing.Color.RoyalBlue;
            this.lnkSelectGroup.Location = new System.Drawing.Point(121, 0);
            this.lnkSelectGroup.Margin = new System.Windows.Forms.Padding(6, 0, 3, 0);
            this.lnkSelectGroup.Name = "lnkSelectGroup";
            this.lnkSelectGroup.Size = new System.Drawing.Size(158, 14);
            this.lnkSelectGroup.TabIndex = 147;
            this.lnkSelectGroup.TabStop = true;
            this.lnkSelectGroup.Text = "Vælg en anden gruppe";
            this.lnkSelectGroup.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSelectGroup_LinkClicked);
            // 
            // lblGroup
            // 
            this.lblGroup.AutoSize = true;
            this.lblGroup.Int1 = 0;
            this.lblGroup.Location = new System.Drawing.Point(0, 0);
            this.lblGroup.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.pText1 = "";
            this.lblGroup.pText2 = "";
            this.lblGroup.pText3 = "";
            this.lblGroup.Size = new System.Drawing.Size(112, 19);
            this.lblGroup.TabIndex = 96;
            this.lblGroup.Tag = "";
            this.lblGroup.Text = "Gruppe";
            this.lblGroup.UseCompatibleTextRendering = true;
            // 
            // pnlDetailsLine
            // 
            this.pnlDetailsLine.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlDetailsLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDetailsLine.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlDetailsLine.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlDetailsLine.Location = new System.Drawing.Point(0, 230);
            this.pnlDetailsLine.Name = "pnlDetailsLine";
            this.pnlDetailsLine.Size = new System.Drawing.Size(797, 1);
            this.pnlDetailsLine.TabIndex = 153;
            // 
            // chkRefrigerant
            // 
            this.chkRefrigerant.Location = new System.Drawing.Point(301, 203);
            this.chkRefrigerant.Name = "chkRefrigerant";
            this.chkRefrigerant.Size = new System.Drawing.Size(286, 24);
            this.chkRefrigerant.TabIndex = 9;
            this.chkRefrigerant.Tag = "Brug kun timer i service";
            this.chkRefrigerant.Text = "Kølemiddel";
            this.chkRefrigerant.UseVisualStyleBackColor = true;
            // 
            // cboUnitOfMeasure
            // 
            this.cboUnitOfMeasure.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboUnitOfMeasure.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboUnitOfMeasure.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cboUnitOfMeasure.columnNames")));
            this.cboUnitOfMeasure.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboUnitOfMeasure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnitOfMeasure.FormattingEnabled = true;
            this.cboUnitOfMeasure.Location = new System.Drawing.Point(9, 73);
            this.cboUnitOfMeasure.Name = "cboUnitOfMeasure";
            this.cboUnitOfMeasure.Size = new System.Drawing.Size(351, 23);
            this.cboUnitOfMeasure.TabIndex = 1;
            // 
            // chkOnlyUseHoursInService
            // 
            this.chkOnlyUseHoursInService.Location = new System.Drawing.Point(9, 203);
            this.chkOnlyUseHoursInService.Name = "chkOnlyUseHoursInService";
            this.chkOnlyUseHoursInService.Size = new System.Drawing.Size(286, 24);
            this.chkOnlyUseHoursInService.TabIndex = 8;
            this.chkOnlyUseHoursInService.Tag = "Brug kun timer i service";
            this.chkOnlyUseHoursInService.Text = "Brug kun timer i service";
            this.chkOnlyUseHoursInService.UseVisualStyleBackColor = true;
            // 
            // cbo3
            // 
            this.cbo3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbo3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbo3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbo3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo3.FormattingEnabled = true;
            this.cbo3.Location = new System.Drawing.Point(373, 119);
            this.cbo3.Name = "cbo3";
            this.cbo3.SearchValueResetInterval = 2000D;
            this.cbo3.Size = new System.Drawing.Size(234, 23);
            this.cbo3.TabIndex = 4;
            this.cbo3.Tag = "Valuta";
            this.cbo3.TranslateIt = false;
            // 
            // lblCurrency
            // 
            this.lblCurrency.Int1 = 0;
            this.lblCurrency.Location = new System.Drawing.Point(373, 100);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.pText1 = "";
            this.lblCurrency.pText2 = "";
            this.lblCurrency.pText3 = "";
            this.lblCurrency.Size = new System.Drawing.Size(168, 16);
            this.lblCurrency.TabIndex = 152;
            this.lblCurrency.Text = "Valuta";
            this.lblCurrency.UseCompatibleTextRendering = true;
            // 
            // lblRefItemNumberSuffix
            // 
            this.lblRefItemNumberSuffix.ForeColor = System.Drawing.Color.DimGray;
            this.lblRefItemNumberSuffix.Int1 = 0;
            this.lblRefItemNumberSuffix.Location = new System.Drawing.Point(309, 174);
            this.lblRefItemNumberSuffix.Name = "lblRefItemNumberSuffix";
            this.lblRefItemNumberSuffix.pText1 = "";
            this.lblRefItemNumberSuffix.pText2 = "";
            this.lblRefItemNumberSuffix.pText3 = "";
            this.lblRefItemNumberSuffix.Size = new System.Drawing.Size(38, 16);
            this.lblRefItemNumberSuffix.TabIndex = 151;
            this.lblRefItemNumberSuffix.Text = "nr.";
            this.lblRefItemNumberSuffix.UseCompatibleTextRendering = true;
            // 
            // lblRefItemNumber
            // 
            this.lblRefItemNumber.ForeColor = System.Drawing.Color.DimGray;
            this.lblRefItemNumber.Int1 = 0;
            this.lblRefItemNumber.Location = new System.Drawing.Point(192, 153);
            this.lblRefItemNumber.Name = "lblRefItemNumber";
            this.lblRefItemNumber.pText1 = "";
            this.lblRefItemNumber.pText2 = "";
            this.lblRefItemNumber.pText3 = "";
            this.lblRefItemNumber.Size = new System.Drawing.Size(111, 16);
            this.lblRefItemNumber.TabIndex = 150;
            this.lblRefItemNumber.Text = "Reference";
            this.lblRefItemNumber.UseCompatibleTextRendering = true;
            // 
            // txtRefItemNumber
            // 
            this.txtRefItemNumber.BackColor = System.Drawing.Color.White;
            this.txtRefItemNumber.DefaultValue = double.NaN;
            this.txtRefItemNumber.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtRefItemNumber.ForeColor = System.Drawing.Color.DimGray;
            this.txtRefItemNumber.FormatValueOnExit = false;
            this.txtRefItemNumber.Location = new System.Drawing.Point(192, 171);
            this.txtRefItemNumber.MaxLength = 30;
            this.txtRefItemNumber.Name = "txtRefItemNumber";
            this.txtRefItemNumber.pAllowNegative = false;
            this.txtRefItemNumber.pColor = System.Drawing.Color.White;
            this.txtRefItemNumber.pFont = new System.Drawing.Font("Segoe UI", 9F);
            this.txtRefItemNumber.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtRefItemNumber.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
            this.txtRefItemNumber.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtRefItemNumber.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
            this.txtRefItemNumber.pText1 = "";
            this.txtRefItemNumber.pText2 = "";
            this.txtRefItemNumber.pText3 = "";
            this.txtRefItemNumber.pType = TEditType.etInteger;
            this.txtRefItemNumber.Size = new System.Drawing.Size(111, 22);
            this.txtRefItemNumber.TabIndex = 6;
            this.txtRefItemNumber.Tag = "Reference";
            this.txtRefItemNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRefItemNumber.Value = null;
            // 
            // lblHourPriceSuffix
            // 
            this.lblHourPriceSuffix.ForeColor = System.Drawing.Color.DimGray;
            this.lblHourPriceSuffix.Int1 = 0;
            this.lblHourPriceSuffix.Location = new System.Drawing.Point(126, 174);
            this.lblHourPriceSuffix.Name = "lblHourPriceSuffix";
            this.lblHourPriceSuffix.pText1 = "";
            this.lblHourPriceSuffix.pText2 = "";
            this.lblHourPriceSuffix.pText3 = "";
            this.lblHourPriceSuffix.Size = new System.Drawing.Size(24, 16);
            this.lblHourPriceSuffix.TabIndex = 149;
            this.lblHourPriceSuffix.Text = "kr.";
            this.lblHourPriceSuffix.UseCompatibleTextRendering = true;
            // 
            // lblHourPrice
            // 
            this.lblHourPrice.ForeColor = System.Drawing.Color.DimGray;
            this.lblHourPrice.Int1 = 0;
            this.lblHourPrice.Location = new System.Drawing.Point(9, 153);
            this.lblHourPrice.Name = "lblHourPrice";
            this.lblHourPrice.pText1 = "";
            this.lblHourPrice.pText2 = "";
            this.lblHourPrice.pText3 = "";
            this.lblHourPrice.Size = new System.Drawing.Size(177, 16);
            this.lblHourPrice.TabIndex = 148;
            this.lblHourPrice.Text = "Timepris";
            this.lblHourPrice.UseCompatibleTextRendering = true;
            // 
            // txtHourPrice
            // 
            this.txtHourPrice.BackColor = System.Drawing.Color.White;
            this.txtHourPrice.DefaultValue = double.NaN;
            this.txtHourPrice.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtHourPrice.ForeColor = System.Drawing.Color.DimGray;
            this.txtHourPrice.Location = new System.Drawing.Point(9, 171);
            this.txtHourPrice.MaxLength = 30;
            this.txtHourPrice.Name = "txtHourPrice";
            this.txtHourPrice.pAllowNegative = false;
            this.txtHourPrice.pColor = System.Drawing.Color.White;
            this.txtHourPrice.pFont = new System.Drawing.Font("Segoe UI", 9F);
            this.txtHourPrice.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtHourPrice.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
            this.txtHourPrice.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtHourPrice.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
            this.txtHourPrice.pText1 = "";
            this.txtHourPrice.pText2 = "";
            this.txtHourPrice.pText3 = "";
            this.txtHourPrice.pType = TEditType.etFloat;
            this.txtHourPrice.Size = new System.Drawing.Size(111, 22);
            this.txtHourPrice.TabIndex = 5;
            this.txtHourPrice.Tag = "Timepris";
            this.txtHourPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHourPrice.Value = null;
            // 
            // cbo2
            // 
            this.cbo2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbo2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbo2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbo2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo2.FormattingEnabled = true;
            this.cbo2.Location = new System.Drawing.Point(192, 119);
            this.cbo2.Name = "cbo2";
            this.cbo2.SearchValueResetInterval = 2000D;
            this.cbo2.Size = new System.Drawing.Size(168, 23);
            this.cbo2.TabIndex = 3;
            this.cbo2.Tag = "Enhed for service";
            this.cbo2.TranslateIt = false;
            // 
            // lblServiceUnit
            // 
            this.lblServiceUnit.Int1 = 0;
            this.lblServiceUnit.Location = new System.Drawing.Point(192, 100);
            this.lblServiceUnit.Name = "lblServiceUnit";
            this.lblServiceUnit.pText1 = "";
            this.lblServiceUnit.pText2 = "";
            this.lblServiceUnit.pText3 = "";
            this.lblServiceUnit.Size = new System.Drawing.Size(168, 16);
            this.lblServiceUnit.TabIndex = 147;
            this.lblServiceUnit.Tag = "";
            this.lblServiceUnit.Text = "Enhed for service";
            this.lblServiceUnit.UseCompatibleTextRendering = true;
            // 
            // cbo1
            // 
            this.cbo1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbo1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbo1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo1.FormattingEnabled = true;
            this.cbo1.Location = new System.Drawing.Point(9, 119);
            this.cbo1.Name = "cbo1";
            this.cbo1.SearchValueResetInterval = 2000D;
            this.cbo1.Size = new System.Drawing.Size(168, 23);
            this.cbo1.TabIndex = 2;
            this.cbo1.Tag = "Enhed for dele";
            this.cbo1.TranslateIt = false;
            // 
            // lblExtraUnitOfMeasure
            // 
            this.lblExtraUnitOfMeasure.Int1 = 0;
            this.lblExtraUnitOfMeasure.Location = new System.Drawing.Point(9, 54);
            this.lblExtraUnitOfMeasure.Name = "lblExtraUnitOfMeasure";
            this.lblExtraUnitOfMeasure.pText1 = "";
            this.lblExtraUnitOfMeasure.pText2 = "";
            this.lblExtraUnitOfMeasure.pText3 = "";
            this.lblExtraUnitOfMeasure.Size = new System.Drawing.Size(136, 16);
            this.lblExtraUnitOfMeasure.TabIndex = 145;
            this.lblExtraUnitOfMeasure.Tag = "";
            this.lblExtraUnitOfMeasure.Text = "Grundenhed";
            this.lblExtraUnitOfMeasure.UseCompatibleTextRendering = true;
            // 
            // txtItemID
            // 
            this.txtItemID.BackColor = System.Drawing.Color.White;
            this.txtItemID.DefaultValue = double.NaN;
            this.txtItemID.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtItemID.Location = new System.Drawing.Point(373, 171);
            this.txtItemID.MaxLength = 255;
            this.txtItemID.Name = "txtItemID";
            this.txtItemID.pColor = System.Drawing.Color.White;
            this.txtItemID.pFont = new System.Drawing.Font("Segoe UI", 9F);
            this.txtItemID.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtItemID.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
            this.txtItemID.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtItemID.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
            this.txtItemID.pText1 = "";
            this.txtItemID.pText2 = "";
            this.txtItemID.pText3 = "";
            this.txtItemID.pType = TEditType.etText;
            this.txtItemID.Size = new System.Drawing.Size(234, 22);
            this.txtItemID.TabIndex = 7;
            this.txtItemID.Tag = "Varenummer";
            this.txtItemID.Value = "";
            // 
            // lblPartUnit
            // 
            this.lblPartUnit.Int1 = 0;
            this.lblPartUnit.Location = new System.Drawing.Point(9, 100);
            this.lblPartUnit.Name = "lblPartUnit";
            this.lblPartUnit.pText1 = "";
            this.lblPartUnit.pText2 = "";
            this.lblPartUnit.pText3 = "";
            this.lblPartUnit.Size = new System.Drawing.Size(168, 16);
            this.lblPartUnit.TabIndex = 146;
            this.lblPartUnit.Tag = "";
            this.lblPartUnit.Text = "Enhed for dele";
            this.lblPartUnit.UseCompatibleTextRendering = true;
            // 
            // lblItemID
            // 
            this.lblItemID.Int1 = 0;
            this.lblItemID.Location = new System.Drawing.Point(373, 152);
            this.lblItemID.Name = "lblItemID";
            this.lblItemID.pText1 = "";
            this.lblItemID.pText2 = "";
            this.lblItemID.pText3 = "";
            this.lblItemID.Size = new System.Drawing.Size(186, 16);
            this.lblItemID.TabIndex = 144;
            this.lblItemID.Text = "Varenummer";
            this.lblItemID.UseCompatibleTextRendering = true;
            // 
            // chkState
            // 
            this.chkState.Checked = true;
            this.chkState.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkState.Location = new System.Drawing.Point(519, 25);
            this.chkState.Name = "chkState";
            this.chkState.Size = new System.Drawing.Size(229, 24);
            this.chkState.TabIndex = 101;
            this.chkState.Text = "DeleteState";
            this.chkState.UseVisualStyleBackColor = true;
            // 
            // pnlFields
            // 
            this.pnlFields.Controls.Add(this.pnlGrid);
            this.pnlFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFields.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlFields.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlFields.Location = new System.Drawing.Point(0, 266);
            this.pnlFields.Name = "pnlFields";
            this.pnlFields.Size = new System.Drawing.Size(797, 230);
            this.pnlFields.TabIndex = 2;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(805, 524);
            this.tabControl1.TabIndex = 3;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.pnlFields);
            this.tabPage1.Controls.Add(this.pnlOrderButtons);
            this.tabPage1.Controls.Add(this.pnlDetails);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(797, 496);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Generelt";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.pnlExtraUnits);
            this.tabPage2.Controls.Add(this.pnlExtraUnitTools);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(797, 496);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Ekstra enheder";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // pnlExtraUnits
            // 
            this.pnlExtraUnits.BackColor = System.Drawing.Color.FromArgb(198, 217, 255);
            this.pnlExtraUnits.Controls.Add(this.ucGrid2);
            this.pnlExtraUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlExtraUnits.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlExtraUnits.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlExtraUnits.Location = new System.Drawing.Point(3, 33);
            this.pnlExtraUnits.Name = "pnlExtraUnits";
            this.pnlExtraUnits.Padding = new System.Windows.Forms.Padding(1);
            this.pnlExtraUnits.Size = new System.Drawing.Size(791, 460);
            this.pnlExtraUnits.TabIndex = 113;
            // 
            // ucGrid2
            // 
            this.ucGrid2.AllowUserToAddRows = false;
            this.ucGrid2.AllowUserToDeleteRows = false;
            this.ucGrid2.BackgroundColor = System.Drawing.Color.Silver;
            this.ucGrid2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ucGrid2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.ucGrid2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(225, 235, 255);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ucGrid2.DefaultCellStyle = dataGridViewCellStyle4;
            this.ucGrid2.DisplayBlobRectangle = true;
            this.ucGrid2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGrid2.GridSettings = this.grsWhite;
            this.ucGrid2.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("ucGrid2.HiddenFields")));
            this.ucGrid2.HideFieldsSetAsHidden = true;
            this.ucGrid2.Language = null;
            this.ucGrid2.Location = new System.Drawing.Point(1, 1);
            this.ucGrid2.MenuImageList = null;
            this.ucGrid2.MultiSelect = false;
            this.ucGrid2.Name = "ucGrid2";
            this.ucGrid2.NoOrderFields = "";
            this.ucGrid2.OrderingColumnDiffColor = true;
            this.ucGrid2.ReadOnly = true;
            this.ucGrid2.RowHeadersWidth = 25;
            this.ucGrid2.RowTemplate.Height = 17;
            this.ucGrid2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ucGrid2.ShowChecks = false;
            this.ucGrid2.ShowColProp = true;
            this.ucGrid2.ShowExport = true;
            this.ucGrid2.ShowZeros = true;
            this.ucGrid2.Size = new System.Drawing.Size(789, 458);
            this.ucGrid2.StandardTab = true;
            this.ucGrid2.TabIndex = 107;
            this.ucGrid2.WrapTitle = false;
            // 
            // pnlExtraUnitTools
            // 
            this.pnlExtraUnitTools.BackColor = System.Drawing.Color.FromArgb(198, 217, 255);
            this.pnlExtraUnitTools.Controls.Add(this.toolStrip2);
            this.pnlExtraUnitTools.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlExtraUnitTools.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlExtraUnitTools.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlExtraUnitTools.Location = new System.Drawing.Point(3, 3);
            this.pnlExtraUnitTools.Name = "pnlExtraUnitTools";
            this.pnlExtraUnitTools.Padding = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.pnlExtraUnitTools.Size = new System.Drawing.Size(791, 30);
            this.pnlExtraUnitTools.TabIndex = 112;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip2.GradientBegin = System.Drawing.Color.LightGray;
            this.toolStrip2.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.toolStrip2.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.toolStrip2.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddExtraUnit,
            this.btnEditExtraUnit,
            this.btnDeleteExtraUnit});
            this.toolStrip2.Location = new System.Drawing.Point(1, 1);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Padding = new System.Windows.Forms.Padding(0);
            this.toolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip2.Size = new System.Drawing.Size(789, 29);
            this.toolStrip2.TabIndex = 1;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // btnAddExtraUnit
            // 
            this.btnAddExtraUnit.Image = ((System.Drawing.Image)(resources.GetObject("btnAddExtraUnit.Image")));
            this.btnAddExtraUnit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddExtraUnit.Name = "btnAddExtraUnit";
            this.btnAddExtraUnit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnAddExtraUnit.Size = new System.Drawing.Size(71, 26);
            this.btnAddExtraUnit.Text = "Ny";
            this.btnAddExtraUnit.Click += new System.EventHandler(this.btnAddExtraUnit_Click);
            // 
            // btnEditExtraUnit
            // 
            this.btnEditExtraUnit.Image = ((System.Drawing.Image)(resources.GetObject("btnEditExtraUnit.Image")));
            this.btnEditExtraUnit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEditExtraUnit.Name = "btnEditExtraUnit";
            this.btnEditExtraUnit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnEditExtraUnit.Size = new System.Drawing.Size(67, 26);
            this.btnEditExtraUnit.Text = "Ret";
            this.btnEditExtraUnit.Click += new System.EventHandler(this.btnAddExtraUnit_Click);
            // 
            // btnDeleteExtraUnit
            // 
            this.btnDeleteExtraUnit.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteExtraUnit.Image")));
            this.btnDeleteExtraUnit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteExtraUnit.Name = "btnDeleteExtraUnit";
            this.btnDeleteExtraUnit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnDeleteExtraUnit.Size = new System.Drawing.Size(80, 26);
            this.btnDeleteExtraUnit.Text = "Slet";
            this.btnDeleteExtraUnit.Click += new System.EventHandler(this.btnDeleteExtraUnit_Click);
            // 
            // lblNavExtraUnits
            // 
            this.lblNavExtraUnits.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNavExtraUnits.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblNavExtraUnits.Int1 = 0;
            this.lblNavExtraUnits.Location = new System.Drawing.Point(8, 87);
            this.lblNavExtraUnits.Margin = new System.Windows.Forms.Padding(0);
            this.lblNavExtraUnits.Name = "lblNavExtraUnits";
            this.lblNavExtraUnits.pText1 = "";
            this.lblNavExtraUnits.pText2 = "";
            this.lblNavExtraUnits.pText3 = "";
            this.lblNavExtraUnits.Size = new System.Drawing.Size(167, 25);
            this.lblNavExtraUnits.TabIndex = 37;
            this.lblNavExtraUnits.Tag = "1";
            this.lblNavExtraUnits.Text = "Enheder";
            this.lblNavExtraUnits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNavExtraUnits.UseCompatibleTextRendering = true;
            this.lblNavExtraUnits.Click += new System.EventHandler(this.btnNav1_Click);
            this.lblNavExtraUnits.MouseEnter += new System.EventHandler(this.btnNav_MouseEnter);
            this.lblNavExtraUnits.MouseLeave += new System.EventHandler(this.btnNav_MouseLeave);
            // 
            // lblNavGeneral
            // 
            this.lblNavGeneral.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNavGeneral.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblNavGeneral.Int1 = 0;
            this.lblNavGeneral.Location = new System.Drawing.Point(8, 51);
            this.lblNavGeneral.Margin = new System.Windows.Forms.Padding(0);
            this.lblNavGeneral.Name = "lblNavGeneral";
            this.lblNavGeneral.pText1 = "";
            this.lblNavGeneral.pText2 = "";
            this.lblNavGeneral.pText3 = "";
            this.lblNavGeneral.Size = new System.Drawing.Size(167, 25);
            this.lblNavGeneral.TabIndex = 36;
            this.lblNavGeneral.Tag = "0";
            this.lblNavGeneral.Text = "Generelt";
            this.lblNavGeneral.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNavGeneral.UseCompatibleTextRendering = true;
            this.lblNavGeneral.Click += new System.EventHandler(this.btnNav1_Click);
            this.lblNavGeneral.MouseEnter += new System.EventHandler(this.btnNav_MouseEnter);
            this.lblNavGeneral.MouseLeave += new System.EventHandler(this.btnNav_MouseLeave);
            // 
            // chkUseItemTypeRecID
            // 
            this.chkUseItemTypeRecID.Location = new System.Drawing.Point(433, 23);
            this.chkUseItemTypeRecID.Name = "chkUseItemTypeRecID";
            this.chkUseItemTypeRecID.Size = new System.Drawing.Size(226, 24);
            this.chkUseItemTypeRecID.TabIndex = 155;
            this.chkUseItemTypeRecID.Tag = "Brug kun standardenhed";
            this.chkUseItemTypeRecID.Text = "Brug kun standardenhed";
            this.chkUseItemTypeRecID.UseVisualStyleBackColor = true;
            this.chkUseItemTypeRecID.CheckedChanged += new System.EventHandler(this.chkUseItemTypeRecID_CheckedChanged);
            // 
            // dlgItemTemplateNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 627);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(1000, 654);
            this.Name = "dlgItemTemplateNew";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.SaveSettings = true;
            this.Text = "Artikelskabelon";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgItemTemplateNew_FormClosing);
            this.Load += new System.EventHandler(this.dlgItemTemplateNew_Load);
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftMenu)).EndInit();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucGrid1)).EndInit();
            this.pnlGridTools.ResumeLayout(false);
            this.pnlGridTools.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.pnlOrderButtons.ResumeLayout(false);
            this.pnlDetails.ResumeLayout(false);
            this.pnlDetails.PerformLayout();
            this.tlpGroup.ResumeLayout(false);
            this.tlpGroup.PerformLayout();
            this.pnlFields.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.pnlExtraUnits.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucGrid2)).EndInit();
            this.pnlExtraUnitTools.ResumeLayout(false);
            this.pnlExtraUnitTools.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
