/*
 * A dialog that creates or edits one field of an appliance template and stores it as an
 * ApplianceTemplateField row plus a per-language title row. Setup must run before the dialog is
 * shown. For a new field it inserts a bare row at once so the field has an id, and marks that row
 * for deletion on close. For an existing field it loads the row's values into the controls. OK
 * validates the input, checks that the title is unique within the template, then writes the title
 * and flags in one transaction and clears the delete mark. Closing without a successful save
 * removes the placeholder row and its title rows.
 */
using Utils;
using Utils.Definitions;

namespace ima
{
    public class dlgApplianceTemplateField : Repository.dlgBase
    {
        pComponents.pToolButton btnMoveUp;
        pComponents.pCheckBox pCheckShow;
        pComponents.pCheckBox pCheckEdit;
        pComponents.pToolButton btnPreferences;
        pComponents.pLabel pLabel14;
        pComponents.pComboBox pComboData;
        pComponents.pLabel pLabel13;
        pComponents.pCheckBox cbMandatory;
        pComponents.pCheckBox cbFrom_Process;
        pComponents.pComboBox cbType;
        pComponents.pLabel pLabel8;
        pComponents.pToolButton btnGridText;
        pComponents.pLabel pLabel5;
        pComponents.pTextBox pTextTitle;

        /// <summary>
        /// Id of the field row being edited; -1 until Setup runs, after which it is either the
        /// loaded id or the primary key of the freshly inserted placeholder.
        /// </summary>
        public  int    recID    = -1;
        /// <summary>
        /// Only passed on to SetTitle when the form loads.
        /// </summary>
        public  int    copyID   = -1;

            /// <summary>
            /// True while Setup fills the controls, so cbType_SelectedIndexChanged does not react
            /// to values being loaded.
            /// </summary>
            bool inLoad = false;

            public bool isForNewTemplate = false;
        
        int templateID = -1;

        /// <summary>
        /// Remembers whether Setup started with id -1. recID alone cannot show this later, because
        /// Setup overwrites it with the inserted key; btnOK_Click uses this flag to decide whether
        /// to also assign FieldOrder and GridOrder.
        /// </summary>
        bool setupAsNew    = false;

        string titleLang   = "";
        System.ComponentModel.IContainer components = null;

        // The tables and columns of the template's fields. A field's column names pair with what the form loads
        // from them: its entry type, mandatory, taken-from-process, read-only and shown-in-table flags. Its title
        // in each language is a MasterDataType_Lang row keyed by the field's id (DataName), its selection table
        // (entry type 4) one of the global master data types.
        static class D
        {
            public static class ApplianceTemplateField
            {
                /// <summary>
                /// The constant names do not match the column strings one to one (I_DataEditable is
                /// "DataColumn", I_DataReadOnlyInTable is "DataEditable", I_DataFilterable is
                /// "DataReadOnlyInTable"). dataIntoForm reads by the column strings, so a checkbox
                /// reads and writes the same column only while these pairings stay in step.
                /// </summary>
                public const string Table = "ApplianceTemplateField", I_ID = "ID", I_ApplianceTemplateID = "ApplianceTemplateID",
                    I_Order = "FieldOrder", I_GridOrder = "GridOrder", I_DataTypeID = "DataEntryType", I_DataMandatory = "DataMandatory",
                    I_DataEditable = "DataColumn", I_DataReadOnlyInTable = "DataEditable", I_DataFilterable = "DataReadOnlyInTable",
                    I_MasterDataTypeID = "MasterDataType_ID";
            }
            public static class ApplianceTemplateFieldLang
            {
                /// <summary>
                /// Points at the same table and key column as MasterDataType_Lang, so deleting a
                /// field's titles on close goes through this alias.
                /// </summary>
                public const string Table = "MasterDataType_Lang", I_ApplianceTemplateFieldID = "MasterDataTypeID";
            }
            public static class MasterDataType_Lang
            {
                public const string Table = "MasterDataType_Lang", I_MasterDataTypeID = "MasterDataTypeID", I_LanguageID = "LanguageID";
            }
            public static class MasterDataType
            {
                /// <summary>
                /// ValidityFilter carries its own ORDER BY and has no format placeholder, so
                /// FillCombos' string.Format returns it unchanged and it must stay the last part of
                /// the query.
                /// </summary>
                public const string Table = "_tGlobalMasterDataType", DisplaySort = "Name", ValidityFilter = "IsValid = 1 AND IFNULL(Deleted, 0) = 0 ORDER BY Name";
            }
        }

        // Constructors
        public dlgApplianceTemplateField()
        {
            InitializeComponent();
        }


        void dlgApplianceTemplateField_Load(object sender, System.EventArgs e)
        {
            // Load only sets the caption and disables btnPreferences; the data was already put in
            // place by Setup.
            SetTitle(recID, copyID);

            btnPreferences.Enabled = false;
            pTextTitle.Focus();
        }

        /// <summary>
        /// Returns 0 on success and -1 when loading fails or any exception occurs; on an exception
        /// the open transaction is rolled back.
        /// </summary>
        public int Setup(int id, int templateID)
        {
            inLoad = true;
            try
            {
                recID = id;
                // Captured before recID is replaced by the inserted key below.
                setupAsNew = recID == -1;

                this.templateID = templateID;

                // The selection-table combo is filled first so that dataIntoForm can select the
                // stored MasterDataType_ID in it.
                FillCombos();

                if (recID == -1)
                {
                    System.Data.Common.DbCommand cmd = null;
                    cmd = DatabaseUtils.DBUtils.CommandInsert();

                    // Inserts a placeholder holding only the template id, so the title dialog and
                    // the OK update have a real row id to work with; every other column is filled
                    // in by btnOK_Click.
                    cmd.CommandText = "insert into `" + D.ApplianceTemplateField.Table + "` set "
                                   + D.ApplianceTemplateField.I_ApplianceTemplateID + " = @" + D.ApplianceTemplateField.I_ApplianceTemplateID;

                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@" + D.ApplianceTemplateField.I_ApplianceTemplateID, templateID));

                    TTransactionStruct tStruct = DatabaseUtils.DBUtils.BeginTransaction();

                    cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                    int result = cmd.ExecuteNonQuery();

                    // ReturnPK is called before Commit, inside the same transaction as the insert.
                    recID = (int)DatabaseUtils.DBUtils.ReturnPK(D.ApplianceTemplateField.Table, D.ApplianceTemplateField.I_ID);

                    DatabaseUtils.DBUtils.Commit();

                    // Until a save succeeds, FormClosing deletes this placeholder again, so
                    // cancelling leaves no half-made field behind.
                    DelRecOnExit = true;
                }
                else
                {
                    pLabel14.Visible = false;
                    // The entry type of an existing field is fixed, and because the combo stays
                    // disabled, btnPreferences is never enabled for an existing field.
                    cbType.Enabled = false;

                    TDataSetStruct basePack = new TDataSetStruct();
                    // The WHERE on the joined language id keeps only a row with a title in the
                    // user's language. If there is none, Rows[0] below throws and the catch
                    // returns -1.
                    basePack = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM `" + D.ApplianceTemplateField.Table + "` "
                                                        + " LEFT JOIN `MasterDataType_Lang` STFN ON STFN." + D.MasterDataType_Lang.I_MasterDataTypeID + " = `" + D.ApplianceTemplateField.Table + "`.ID"
                                                        + " WHERE `" + D.ApplianceTemplateField.Table + "`.ID = " + recID.ToString()
                                                        + " AND STFN."+ D.MasterDataType_Lang.I_LanguageID + " = " + GV.gv.UserData.LanguageID
                                                        , DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);

                    if (basePack.BasePackage.Result != 0) return -1;

                    System.Data.DataRow pasInRow = basePack.dataSet.Tables[0].Rows[0];

                    dataIntoForm(pasInRow);
                }

                // Set explicitly because cbMandatory_CheckedChanged fires only when the value
                // changes, and a field loaded as not mandatory never changes it.
                pCheckShow.Enabled = cbMandatory.Checked;

                inLoad = false;
                return 0;
            }
            catch (System.Exception e)
            {
                DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Exception in subLoad : " + e.Message);

                inLoad = false;
                return -1;
            }
        }

        void FillCombos()
        {
            // Lists every valid, non-deleted global master data type by Name, with ID as the value
            // read back by Functions.ComboSelValue.
            Functions.FillCombo(pComboData, "ID", D.MasterDataType.DisplaySort, "SELECT " + D.MasterDataType.DisplaySort + ", ID FROM " + D.MasterDataType.Table + " where " + string.Format(D.MasterDataType.ValidityFilter, GV.gv.UserData.LanguageID), false, true);
        }


        void dataIntoForm(System.Data.DataRow dRow)
        {
            // The title comes from the joined MasterDataType_Lang row in the user's language, not
            // from the field table.
            pTextTitle.Text     = dRow["DataName"].ToString();
            titleLang = pTextTitle.Text;

            // A null or unreadable entry type gives -1, leaving the combo empty, and btnOK_Click
            // then refuses to save.
            cbType.SelectedIndex      = FinFunc.GetObjValInt(dRow["DataEntryType"], -1);

            // Flags are compared with GV.gv.TrueText as strings, so any other stored text counts
            // as unchecked.
            cbMandatory.Checked       = dRow["DataMandatory"].ToString()==GV.gv.TrueText;
            cbFrom_Process.Checked    = dRow["DataColumn"].ToString()==GV.gv.TrueText;

            Functions.SetComboValue(pComboData, dRow[D.ApplianceTemplateField.I_MasterDataTypeID]);
            pCheckEdit.Checked        = dRow["DataEditable"].ToString()==GV.gv.TrueText;

            pCheckShow.Checked        = dRow["DataReadOnlyInTable"].ToString() == GV.gv.TrueText;
        }


        private void btnGridText_Click(object sender, System.EventArgs e)
        {
            // Passes the current title for this field's id before the language dialog opens, so
            // the dialog has a title to show.
            bool nieuw = Repository.BAL.ExecuteSQLAddLangRecord("MasterDataType", recID, pTextTitle.Text);
            
            dlgGlobalmasterDataTypeLang ap = new dlgGlobalmasterDataTypeLang();
            ap.Setup(recID, "MasterDataType");
            System.Windows.Forms.DialogResult dr = ap.ShowDialog();

            if (ap.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                // After OK, the title box is reloaded with the text saved for the user's language,
                // which may have been changed in the language dialog.
                TDataSetStruct basePack = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM `"+ D.MasterDataType_Lang.Table +"` WHERE "+ D.MasterDataType_Lang.I_MasterDataTypeID +" = "+ recID +" AND "+ D.MasterDataType_Lang.I_LanguageID +" = "+ GV.gv.UserData.LanguageID);
                
                pTextTitle.Text = basePack.dataSet.Tables[0].Rows[0]["DataName"].ToString();
            }

            ap.Dispose();
        }

        void dlgApplianceTemplateField_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // DelRecOnExit is set by Setup for a new field and cleared only after the OK update
            // commits.
            if (DelRecOnExit)
            {
                // Title rows are deleted before the field row, by the field's id.
                TBaseStruct baseStruct = DatabaseUtils.DBUtils.RunOneSQL("DELETE from `" + D.ApplianceTemplateFieldLang.Table + "` where "
                                                                + D.ApplianceTemplateFieldLang.I_ApplianceTemplateFieldID + " = " + recID, false, true);

                int res = DatabaseUtils.DBUtils.DeleteRecord(D.ApplianceTemplateField.Table, D.ApplianceTemplateField.I_ID, recID, false, false, true);
            }
        }


        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // Whitespace-only titles are rejected too.
            if (pTextTitle.Text.Trim() == "")
            {
                gf.pMessage("Title must not be empty.",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, "");
                pTextTitle.Focus();
                return;
            }

            if (cbType.SelectedIndex == -1)
            {
                System.Windows.Forms.DialogResult dr = gf.pMessage("Field must have a data type if editable.",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, "");

                if (!cbType.Focus()) return;
                return;
            }

            // Entry type index 4 needs a selection table; a combo value of 0 or less means none is
            // chosen.
            if (cbType.SelectedIndex == 4 && Functions.ComboSelValue(pComboData) <= 0)
            {
                System.Windows.Forms.DialogResult dr = gf.pMessage("Please select a valid selection table for editable with selection.",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, "");

                if (!cbType.Focus()) return;
                return;
            }

            // Looks for another field of the same template whose title in the user's language
            // equals this one. The title is escaped because it is placed directly into the SQL
            // text.
            string SQL = "SELECT `" + D.ApplianceTemplateField.Table + "`.ID FROM `" + D.ApplianceTemplateField.Table + "` "
                    + " JOIN `" + D.MasterDataType_Lang.Table + "` STFN ON STFN." + D.MasterDataType_Lang.I_MasterDataTypeID + " = `" + D.ApplianceTemplateField.Table + "`.ID"
                    + " WHERE STFN.DataName = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(pTextTitle.Text) + "'"
                    + " AND STFN." + D.MasterDataType_Lang.I_LanguageID + " = " + GV.gv.UserData.LanguageID
                    + " AND " + D.ApplianceTemplateField.I_ApplianceTemplateID + " = " + templateID;

            // After Setup recID is never -1, so the field's own row, including a just-inserted
            // placeholder, is always excluded from the match.
            if (recID != -1) SQL += " AND `" + D.ApplianceTemplateField.Table + "`.ID != " + recID.ToString();

            TDataSetStruct basePack = DatabaseUtils.DBUtils.GetDataSet(SQL);

            if (basePack.dataSet.Tables[0].Rows.Count > 0)
            {
                System.Windows.Forms.DialogResult dr = gf.pMessage("Field must be unique within given Template.",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, "");

                if (!pTextTitle.Focus()) return;
                return;
            }

            try
            {
                DatabaseUtils.DBUtils.BeginTransaction();

                // Schreibe in DB
                bool nieuw = Repository.BAL.ExecuteSQLAddLangRecord("MasterDataType", recID, pTextTitle.Text);

                System.Data.Common.DbCommand cmd = DatabaseUtils.DBUtils.CommandUpdate();

                if (setupAsNew)
                {
                    // Only a new field gets FieldOrder and GridOrder. An edited field keeps its
                    // position, so its update sets just the type, flags and selection table.
                    cmd.CommandText = "update `" + D.ApplianceTemplateField.Table + "` set `" + D.ApplianceTemplateField.I_Order + "` = @" + D.ApplianceTemplateField.I_Order + ""
                                    +       ",`" + D.ApplianceTemplateField.I_GridOrder + "` = @" + D.ApplianceTemplateField.I_GridOrder + ""
                                    +       ",`" + D.ApplianceTemplateField.I_DataTypeID + "` = @" + D.ApplianceTemplateField.I_DataTypeID + ""
                                    +       ",`" + D.ApplianceTemplateField.I_DataMandatory + "` = @" + D.ApplianceTemplateField.I_DataMandatory + ""
                                    +       ",`" + D.ApplianceTemplateField.I_DataEditable + "` = @" + D.ApplianceTemplateField.I_DataEditable + ""
                                    +       ",`" + D.ApplianceTemplateField.I_DataReadOnlyInTable + "` = @" + D.ApplianceTemplateField.I_DataReadOnlyInTable + ""
                                    +       ",`" + D.ApplianceTemplateField.I_DataFilterable + "` = @" + D.ApplianceTemplateField.I_DataFilterable + ""
                                    +       ",`" + D.ApplianceTemplateField.I_MasterDataTypeID + "` = @" + D.ApplianceTemplateField.I_MasterDataTypeID + ""
                                    + " where "  + D.ApplianceTemplateField.I_ID + " = " + recID;

                    // The placeholder's own FieldOrder is still NULL, so MAX ignores it. With
                    // existing orders 1, 2 and 3 the new field gets 4.
                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@" + D.ApplianceTemplateField.I_Order, GetMaxOrder()));
                    
                    // A field gets a GridOrder only when cbMandatory is checked; otherwise
                    // GridOrder is stored as NULL.
                    if (cbMandatory.Checked)
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@" + D.ApplianceTemplateField.I_GridOrder, GetMaxGridOrder()));
                    else
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@" + D.ApplianceTemplateField.I_GridOrder, System.DBNull.Value));
                }
                else
                    cmd.CommandText = "update `" + D.ApplianceTemplateField.Table + "` set `" + D.ApplianceTemplateField.I_DataTypeID + "` = @" + D.ApplianceTemplateField.I_DataTypeID + ""
                                    +       ",`" + D.ApplianceTemplateField.I_DataMandatory + "` = @" + D.ApplianceTemplateField.I_DataMandatory + ""
                                    +       ",`" + D.ApplianceTemplateField.I_DataEditable + "` = @" + D.ApplianceTemplateField.I_DataEditable + ""
                                    +       ",`" + D.ApplianceTemplateField.I_DataReadOnlyInTable + "` = @" + D.ApplianceTemplateField.I_DataReadOnlyInTable + ""
                                    +       ",`" + D.ApplianceTemplateField.I_DataFilterable + "` = @" + D.ApplianceTemplateField.I_DataFilterable + ""
                                    +       ",`" + D.ApplianceTemplateField.I_MasterDataTypeID + "` = @" + D.ApplianceTemplateField.I_MasterDataTypeID + ""
                                    + " where "  + D.ApplianceTemplateField.I_ID + " = " + recID;

                // The stored entry type is the combo's item index (0 to 5), the same value
                // dataIntoForm puts back into SelectedIndex.
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@"+ D.ApplianceTemplateField.I_DataTypeID, cbType.SelectedIndex));

                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("@"+ D.ApplianceTemplateField.I_DataMandatory, cbMandatory.Checked));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("@"+ D.ApplianceTemplateField.I_DataEditable , cbFrom_Process.Checked));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("@" + D.ApplianceTemplateField.I_DataReadOnlyInTable, pCheckEdit.Checked));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("@" + D.ApplianceTemplateField.I_DataFilterable, pCheckShow.Checked));

                cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;

                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@"+ D.ApplianceTemplateField.I_MasterDataTypeID, Functions.ComboSelValue(pComboData)));
                
                int result = cmd.ExecuteNonQuery();

                TBaseStruct tBaseStruct = DatabaseUtils.DBUtils.Commit();

                // Cleared only after Commit, so an exception keeps the row marked for deletion on
                // close.
                DelRecOnExit = false;
            }
            catch (System.Exception ex)
            {
                TBaseStruct tBaseStruct = DatabaseUtils.DBUtils.Rollback();

                // On a duplicate-key error the dialog stays open with the title focused and
                // DialogResult unchanged. Other errors are logged and fall through to the OK
                // result.
                if (Functions.IsDuplicate(ex.Message))
                {
                    if (!pTextTitle.Focus()) return;
                    return;
                }

                FileUtils.WriteInLogIMA("Exception in btnOK_Click : " + ex.Message);
            }

            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        int GetMaxGridOrder()
        {
            // Returns one more than the highest GridOrder in this template, or 1 when the query
            // fails or no field has a GridOrder yet (MAX gives NULL). For example, grid orders 2
            // and 5 give 6.
            TDataSetStruct basePack = DatabaseUtils.DBUtils.GetDataSet("select max( " + D.ApplianceTemplateField.I_GridOrder + " ) "
                                                              + " from `" + D.ApplianceTemplateField.Table + "` "
                                                              + " where "  + D.ApplianceTemplateField.I_ApplianceTemplateID + " = " + templateID);

            if (basePack.BasePackage.Result == 0 && !System.Convert.IsDBNull(basePack.dataSet.Tables[0].Rows[0][0]))
                return System.Convert.ToInt32(basePack.dataSet.Tables[0].Rows[0][0]) + 1;
            else
                return 1;
        }

        /// <summary>
        /// Same rule as GetMaxGridOrder applied to FieldOrder: no numbered fields gives 1, and a
        /// highest order of 7 gives 8.
        /// </summary>
        int GetMaxOrder()
        {
            TDataSetStruct basePack = DatabaseUtils.DBUtils.GetDataSet("select max( " + D.ApplianceTemplateField.I_Order + " ) "
                                                              + " from `" + D.ApplianceTemplateField.Table + "` "
                                                              + " where "  + D.ApplianceTemplateField.I_ApplianceTemplateID + " = " + templateID);

            if (basePack.BasePackage.Result == 0 && !System.Convert.IsDBNull(basePack.dataSet.Tables[0].Rows[0][0]))
                return System.Convert.ToInt32(basePack.dataSet.Tables[0].Rows[0][0]) + 1;
            else
                return 1;
        }

        private void cbType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (inLoad) return;

            // Index 4 is the entry type that uses a selection table. Indexes 0 to 2 allow
            // pCheckEdit, and higher indexes force it off so a hidden checked value cannot be
            // saved.
            btnPreferences.Enabled = cbType.SelectedIndex == 4;
            pCheckEdit.Enabled     = cbType.SelectedIndex < 3;

            if (!pCheckEdit.Enabled) pCheckEdit.Checked = false;
        }

        private void btnPreferences_Click(object sender, System.EventArgs e)
        {
            dlgShowGlobalMasterData dlgGlobalData = new dlgShowGlobalMasterData();
            // Opens the master data dialog on the currently selected type. On OK the combo is
            // refilled, since types may have been added, and the type returned by the dialog is
            // selected.
            dlgGlobalData.Setup("1", Functions.ComboSelValue(pComboData));

            System.Windows.Forms.DialogResult dr = dlgGlobalData.ShowDialog();

            if (dlgGlobalData.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                FillCombos();
                Functions.SetComboValue(pComboData, dlgGlobalData.MasterDataTypeID);
            }
        }

        private void cbMandatory_CheckedChanged(object sender, System.EventArgs e)
        {
            // pCheckShow is only available for mandatory fields and is cleared when mandatory is
            // turned off, so a non-mandatory field is always saved with pCheckShow false.
            pCheckShow.Enabled = cbMandatory.Checked;
            if (!cbMandatory.Checked) pCheckShow.Checked = false;
        }

        private void btnMoveUp_Click(object sender, System.EventArgs e)
        {
            // Without a chosen selection table (value below 1) there is no data list to open.
            if (Functions.ComboSelValue(pComboData) < 1) return;

            dlgGlobalMasterData_DataList dlgMasterData = new dlgGlobalMasterData_DataList();
            // The list dialog is set up with the chosen type id, and its caption comes from that
            // type's DataName.
            dlgMasterData.ucMasterDataData1.Setup(Functions.ComboSelValue(pComboData));

            dlgMasterData.Text = dlgMasterData.ucMasterDataData1.DataName;
            System.Windows.Forms.DialogResult dr = dlgMasterData.ShowDialog();

            dlgMasterData.Dispose();
        }

        private void pComboData_SelectedValueChanged(object sender, System.EventArgs e)
        {
            // The button is enabled only for type ids above 1.
            btnMoveUp.Enabled = Functions.ComboSelValue(pComboData) > 1;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. cbType has six items, matching the stored entry types 0 to 5,
        /// pComboData starts disabled, and the title box takes at most 225 characters.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgApplianceTemplateField));
            this.btnMoveUp = new pComponents.pToolButton();
            this.pCheckShow = new pComponents.pCheckBox();
            this.pCheckEdit = new pComponents.pCheckBox();
            this.btnPreferences = new pComponents.pToolButton();
            this.pLabel14 = new pComponents.pLabel();
            this.pComboData = new pComponents.pComboBox();
            this.pLabel13 = new pComponents.pLabel();
            this.cbMandatory = new pComponents.pCheckBox();
            this.cbFrom_Process = new pComponents.pCheckBox();
            this.cbType = new pComponents.pComboBox();
            this.pLabel8 = new pComponents.pLabel();
            this.btnGridText = new pComponents.pToolButton();
            this.pLabel5 = new pComponents.pLabel();
            this.pTextTitle = new pComponents.pTextBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 208);
            this.pPanel1.Size = new System.Drawing.Size(542, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(342, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "");
            this.imlGridMenu.Images.SetKeyName(1, "");
            this.imlGridMenu.Images.SetKeyName(2, "");
            this.imlGridMenu.Images.SetKeyName(3, "");
            this.imlGridMenu.Images.SetKeyName(4, "");
            // 
            // btnMoveUp
            // 
            this.btnMoveUp.BackColor = System.Drawing.Color.Transparent;
            this.btnMoveUp.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnMoveUp.Checked = false;
            this.btnMoveUp.Down = false;
            this.btnMoveUp.FlatAppearance.BorderSize = 0;
            this.btnMoveUp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnMoveUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnMoveUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMoveUp.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnMoveUp.FormNameToStart = "";
            this.btnMoveUp.Image = Properties.Resources.Table_Entry_Move_Up;
            this.btnMoveUp.Location = new System.Drawing.Point(507, 75);
            this.btnMoveUp.Name = "btnMoveUp";
            this.btnMoveUp.RightName = "";
            this.btnMoveUp.Size = new System.Drawing.Size(18, 23);
            this.btnMoveUp.TabIndex = 148;
            this.btnMoveUp.TabStop = false;
            this.btnMoveUp.Tag = "";
            this.btnMoveUp.UseVisualStyleBackColor = true;
            this.btnMoveUp.Click += new System.EventHandler(this.btnMoveUp_Click);
            // 
            // pCheckShow
            // 
            this.pCheckShow.Location = new System.Drawing.Point(7, 179);
            this.pCheckShow.Name = "pCheckShow";
            this.pCheckShow.Size = new System.Drawing.Size(201, 18);
            this.pCheckShow.TabIndex = 141;
            this.pCheckShow.Text = "";
            this.pCheckShow.UseVisualStyleBackColor = true;
            // 
            // pCheckEdit
            // 
            this.pCheckEdit.Location = new System.Drawing.Point(7, 131);
            this.pCheckEdit.Name = "pCheckEdit";
            this.pCheckEdit.Size = new System.Drawing.Size(201, 18);
            this.pCheckEdit.TabIndex = 139;
            this.pCheckEdit.Text = "";
            this.pCheckEdit.UseVisualStyleBackColor = true;
            // 
            // btnPreferences
            // 
            this.btnPreferences.BackColor = System.Drawing.Color.Transparent;
            this.btnPreferences.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnPreferences.Checked = false;
            this.btnPreferences.Down = false;
            this.btnPreferences.FlatAppearance.BorderSize = 0;
            this.btnPreferences.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnPreferences.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnPreferences.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPreferences.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnPreferences.FormNameToStart = "";
            this.btnPreferences.Image = Properties.Resources.row_preferences;
            this.btnPreferences.Location = new System.Drawing.Point(483, 75);
            this.btnPreferences.Name = "btnPreferences";
            this.btnPreferences.RightName = "";
            this.btnPreferences.Size = new System.Drawing.Size(18, 23);
            this.btnPreferences.TabIndex = 147;
            this.btnPreferences.TabStop = false;
            this.btnPreferences.Tag = "";
            this.btnPreferences.UseVisualStyleBackColor = true;
            this.btnPreferences.Click += new System.EventHandler(this.btnPreferences_Click);
            // 
            // pLabel14
            // 
            this.pLabel14.ForeColor = System.Drawing.Color.DarkGray;
            this.pLabel14.Int1 = 0;
            this.pLabel14.Location = new System.Drawing.Point(214, 110);
            this.pLabel14.Name = "pLabel14";
            this.pLabel14.pText1 = "";
            this.pLabel14.pText2 = "";
            this.pLabel14.pText3 = "";
            this.pLabel14.Size = new System.Drawing.Size(311, 54);
            this.pLabel14.TabIndex = 146;
            this.pLabel14.Text = "";
            this.pLabel14.UseCompatibleTextRendering = true;
            // 
            // pComboData
            // 
            this.pComboData.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pComboData.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pComboData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pComboData.Enabled = false;
            this.pComboData.FormattingEnabled = true;
            this.pComboData.Items.AddRange(new object[] {
            "",
            "",
            "",
            "",
            ""});
            this.pComboData.Location = new System.Drawing.Point(214, 75);
            this.pComboData.Name = "pComboData";
            this.pComboData.SearchValueResetInterval = 2000D;
            this.pComboData.Size = new System.Drawing.Size(263, 22);
            this.pComboData.TabIndex = 137;
            this.pComboData.TranslateIt = false;
            this.pComboData.SelectedValueChanged += new System.EventHandler(this.pComboData_SelectedValueChanged);
            // 
            // pLabel13
            // 
            this.pLabel13.Int1 = 0;
            this.pLabel13.Location = new System.Drawing.Point(214, 57);
            this.pLabel13.Name = "pLabel13";
            this.pLabel13.pText1 = "";
            this.pLabel13.pText2 = "";
            this.pLabel13.pText3 = "";
            this.pLabel13.Size = new System.Drawing.Size(201, 15);
            this.pLabel13.TabIndex = 145;
            this.pLabel13.Text = "";
            this.pLabel13.UseCompatibleTextRendering = true;
            // 
            // cbMandatory
            // 
            this.cbMandatory.Location = new System.Drawing.Point(7, 155);
            this.cbMandatory.Name = "cbMandatory";
            this.cbMandatory.Size = new System.Drawing.Size(201, 18);
            this.cbMandatory.TabIndex = 140;
            this.cbMandatory.Text = "";
            this.cbMandatory.UseVisualStyleBackColor = true;
            this.cbMandatory.CheckedChanged += new System.EventHandler(this.cbMandatory_CheckedChanged);
            // 
            // cbFrom_Process
            // 
            this.cbFrom_Process.Location = new System.Drawing.Point(7, 107);
            this.cbFrom_Process.Name = "cbFrom_Process";
            this.cbFrom_Process.Size = new System.Drawing.Size(201, 18);
            this.cbFrom_Process.TabIndex = 138;
            this.cbFrom_Process.Text = "";
            this.cbFrom_Process.UseVisualStyleBackColor = true;
            // 
            // cbType
            // 
            this.cbType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbType.FormattingEnabled = true;
            this.cbType.Items.AddRange(new object[] {
            "",
            "",
            "",
            "",
            "",
            ""});
            this.cbType.Location = new System.Drawing.Point(7, 75);
            this.cbType.Name = "cbType";
            this.cbType.SearchValueResetInterval = 2000D;
            this.cbType.Size = new System.Drawing.Size(201, 22);
            this.cbType.TabIndex = 136;
            this.cbType.TranslateIt = true;
            this.cbType.SelectedIndexChanged += new System.EventHandler(this.cbType_SelectedIndexChanged);
            // 
            // pLabel8
            // 
            this.pLabel8.Int1 = 0;
            this.pLabel8.Location = new System.Drawing.Point(7, 57);
            this.pLabel8.Name = "pLabel8";
            this.pLabel8.pText1 = "";
            this.pLabel8.pText2 = "";
            this.pLabel8.pText3 = "";
            this.pLabel8.Size = new System.Drawing.Size(201, 15);
            this.pLabel8.TabIndex = 144;
            this.pLabel8.Text = "";
            this.pLabel8.UseCompatibleTextRendering = true;
            // 
            // btnGridText
            // 
            this.btnGridText.BackColor = System.Drawing.Color.Transparent;
            this.btnGridText.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnGridText.Checked = false;
            this.btnGridText.Down = false;
            this.btnGridText.FlatAppearance.BorderSize = 0;
            this.btnGridText.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnGridText.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnGridText.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGridText.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnGridText.FormNameToStart = "";
            this.btnGridText.Image = Properties.Resources.MultiLang1;
            this.btnGridText.Location = new System.Drawing.Point(483, 27);
            this.btnGridText.Name = "btnGridText";
            this.btnGridText.RightName = "";
            this.btnGridText.Size = new System.Drawing.Size(18, 23);
            this.btnGridText.TabIndex = 143;
            this.btnGridText.TabStop = false;
            this.btnGridText.Tag = "";
            this.btnGridText.UseVisualStyleBackColor = true;
            this.btnGridText.Click += new System.EventHandler(this.btnGridText_Click);
            // 
            // pLabel5
            // 
            this.pLabel5.Int1 = 0;
            this.pLabel5.Location = new System.Drawing.Point(7, 9);
            this.pLabel5.Name = "pLabel5";
            this.pLabel5.pText1 = "";
            this.pLabel5.pText2 = "";
            this.pLabel5.pText3 = "";
            this.pLabel5.Size = new System.Drawing.Size(255, 15);
            this.pLabel5.TabIndex = 142;
            this.pLabel5.Text = "";
            this.pLabel5.UseCompatibleTextRendering = true;
            // 
            // pTextTitle
            // 
            this.pTextTitle.BackColor = System.Drawing.Color.White;
            this.pTextTitle.DefaultValue = double.NaN;
            this.pTextTitle.Font = new System.Drawing.Font("", 9F);
            this.pTextTitle.Location = new System.Drawing.Point(7, 27);
            this.pTextTitle.MaxLength = 225;
            this.pTextTitle.Name = "pTextTitle";
            this.pTextTitle.pColor = System.Drawing.Color.White;
            this.pTextTitle.pFont = new System.Drawing.Font("", 9F);
            this.pTextTitle.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pTextTitle.pNegativeFont = new System.Drawing.Font("", 9F);
            this.pTextTitle.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.pTextTitle.pReadOnlyFont = new System.Drawing.Font("", 9F);
            this.pTextTitle.pText1 = "";
            this.pTextTitle.pText2 = "";
            this.pTextTitle.pText3 = "";
            this.pTextTitle.pType = TEditType.etText;
            this.pTextTitle.Size = new System.Drawing.Size(470, 22);
            this.pTextTitle.TabIndex = 135;
            this.pTextTitle.Value = "";
            // 
            // dlgApplianceTemplateField
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(542, 244);
            this.ControlBox = true;
            this.Controls.Add(this.btnMoveUp);
            this.Controls.Add(this.pCheckShow);
            this.Controls.Add(this.pCheckEdit);
            this.Controls.Add(this.btnPreferences);
            this.Controls.Add(this.pLabel14);
            this.Controls.Add(this.pComboData);
            this.Controls.Add(this.pLabel13);
            this.Controls.Add(this.cbMandatory);
            this.Controls.Add(this.cbFrom_Process);
            this.Controls.Add(this.cbType);
            this.Controls.Add(this.pLabel8);
            this.Controls.Add(this.btnGridText);
            this.Controls.Add(this.pLabel5);
            this.Controls.Add(this.pTextTitle);
            this.Name = "dlgApplianceTemplateField";
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgApplianceTemplateField_FormClosing);
            this.Load += new System.EventHandler(this.dlgApplianceTemplateField_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pTextTitle, 0);
            this.Controls.SetChildIndex(this.pLabel5, 0);
            this.Controls.SetChildIndex(this.btnGridText, 0);
            this.Controls.SetChildIndex(this.pLabel8, 0);
            this.Controls.SetChildIndex(this.cbType, 0);
            this.Controls.SetChildIndex(this.cbFrom_Process, 0);
            this.Controls.SetChildIndex(this.cbMandatory, 0);
            this.Controls.SetChildIndex(this.pLabel13, 0);
            this.Controls.SetChildIndex(this.pComboData, 0);
            this.Controls.SetChildIndex(this.pLabel14, 0);
            this.Controls.SetChildIndex(this.btnPreferences, 0);
            this.Controls.SetChildIndex(this.pCheckEdit, 0);
            this.Controls.SetChildIndex(this.pCheckShow, 0);
            this.Controls.SetChildIndex(this.btnMoveUp, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
