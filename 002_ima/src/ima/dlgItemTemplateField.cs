/*
 * Edits a single field record of a Word XML template and creates a placeholder row when no id is
 * given. Setup must run before the form is shown. It either inserts and commits an almost empty
 * row under the template, or loads an existing row into the controls, while isChangingData keeps
 * the field-type handler quiet. OK checks the inputs and name uniqueness, then saves the language
 * text and field columns in one transaction. A placeholder never confirmed with OK is deleted
 * again when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data.Common;
using System.ComponentModel;
using System.Data.OleDb;
using System.Xml.XPath;
using System.Data;
using System.IO.Compression;

using Utils;
using Utils.Definitions;
using DatabaseUtils;
using pComponents;
using Repository;

namespace ima
{
    public partial class dlgItemTemplateField : dlgBase
    {
        /// <summary>
        /// Id of the edited field; it stays -1 until Setup inserts or loads a row.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Used only as an argument to SetTitle when the form loads.
        /// </summary>
        public int copyID = -1;

        /// <summary>
        /// True while Setup fills the controls, so FieldTemplateType ignores the
        /// SelectedIndexChanged events that loading raises.
        /// </summary>
        bool isChangingData = false;
        int iTemplateID = -1;
        /// <summary>
        /// True when Setup created the row itself; btnOK then uses the update that also writes the
        /// field order and the continue-text parent id.
        /// </summary>
        bool newRecordNotSaved = false;
        /// <summary>
        /// Name as it was loaded. btnOK passes this old value to SetFieldRunSTDTTextValue, so
        /// editing tbName does not change it.
        /// </summary>
        string curName = "";

        /// <summary>
        /// When true, btnOK skips the SetFieldRunSTDTTextValue step before committing.
        /// </summary>
        public bool isForNewTemplate = false;

        public dlgItemTemplateField()
        {
            InitializeComponent();
        }

        private void dlgItemTemplateField_Load(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);
            // Stays disabled until the user picks field type index 4, because FieldTemplateType
            // ignores changes made during Setup.
            btnAddMD.Enabled = false;
            tbName.Focus();
        }

        /// <summary>
        /// Setup the field
        /// </summary>
        /// <param name="id">id od the field</param>
        /// <param name="templateID">id of the corresponding WordXML Template</param>
        public int Setup(int id, int templateID)
        {
            // Returns 0 on success and -1 on failure. Exceptions are logged, and a rollback is
            // issued in the catch block.
            isChangingData = true;

            try
            {
                recID = id;
                newRecordNotSaved = recID == -1;
                iTemplateID = templateID;

                FillFieldTypesCombo();

                // For a new field, inserts a row holding only the template id and reads back its
                // key inside the same transaction. The commit lets the language dialog and btnOK
                // refer to recID.
                if (recID == -1)
                {
                    DbCommand oCmd = null;
                    oCmd = DBUtils.CommandInsert();
                    oCmd.CommandText = Sql_WordXmlTemplateField.NoTrigger_Insert;
                    oCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@p1", iTemplateID));

                    TTransactionStruct tranSt = DBUtils.BeginTransaction();
                    oCmd.Transaction = DBUtils.dbTransaction;
                    int a = oCmd.ExecuteNonQuery();
                    recID = DBUtils.ReturnPK(MySql_Views.WordXmlTemplateField, TableName);
                    TBaseStruct baseStruct = DBUtils.Commit();
                    // Marks the placeholder for deletion by the FormClosing handler unless btnOK
                    // later succeeds.
                    DelRecOnExit = true;
                }
                else // Setup existing View
                {
                    lblCopyName.Visible = false;
                    // The field type cannot be changed once the field exists.
                    cFieldType.Enabled = false;

                    TDataSetStruct dataSetStruct = new TDataSetStruct();
                    dataSetStruct = DBUtils.GetDataSet(
                        string.Format(Sql_WordXmlTemplateField_Select.WordXmlTemplateFieldLang, recID.ToString(), GV.gv.UserData.LanguageID),
                        DBUtils.CustomCommandTimeOut_Lock);
                    // A non-zero result aborts with -1. An empty result set would throw at Rows[0]
                    // and end in the catch block.
                    if (dataSetStruct.BasePackage.Result != 0)
                        return -1;
                    DataRow drForView = dataSetStruct.dataSet.Tables[0].Rows[0];
                    SetupViewFromDataRow(drForView);
                }

                // Dynamic text is editable only while continue-text is checked, the same rule
                // cbQuant_CheckedChanged applies later.
                cDynamicText.Enabled = chbContinueTextOnNextLine.Checked;
                isChangingData = false;
                return 0;
            }
            catch (Exception e)
            {
                TBaseStruct bs = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Error: Setup=> " + e.Message);
                isChangingData = false;
                return -1;
            }
        }

        /// <summary>
        /// Fills the master-data combo in the user's language. btnAddMD_Click calls it again so
        /// that newly added types appear.
        /// </summary>
        private void FillFieldTypesCombo()
        {
            Functions.FillCombo(cbGlobalMasterData, "Id", "Name",
                string.Format(
                Sql_Global.tblGlobalMasterDataType.SelectList,
                GV.gv.UserData.LanguageID),
                false, true);
        }

        private void SetupViewFromDataRow(DataRow dr)
        {
            tbName.Text = dr[MySql_Columns.Name].ToString();
            curName = tbName.Text;
            // The stored field type id is used directly as the combo index, so 4 selects the fifth
            // entry and a null gives -1 (no selection).
            cFieldType.SelectedIndex = FinFunc.GetObjValInt(dr[MySql_Columns.FieldTypeID], -1);
            // Boolean columns are read by comparing their text with GV.gv.TrueText.
            chbContinueTextOnNextLine.Checked = dr[MySql_Columns.ContinueTextOnNewLine].ToString() == GV.gv.TrueText;
            chbIsMandatory.Checked = dr[MySql_Columns.IsMandatory].ToString() == GV.gv.TrueText;
            Functions.SetComboValue(cbGlobalMasterData, dr[MySql_Columns.GlobalMasterDataId]);
            chbRightOptionalOnBoth.Checked = dr[MySql_Columns.ROptionalOnBoth].ToString() == GV.gv.TrueText;
            cDynamicText.Checked = dr[MySql_Columns.DynamicText].ToString() == GV.gv.TrueText;
        }

        private void btnLang_Click(object sender, EventArgs e)
        {
            // Saves the current name under the field's language key first, so the language dialog
            // starts from the edited text. After OK, the name is read back in the user's language.
            clsLanguageText.SaveText(Sql_WordXmlTemplateField.LangKey, recID, tbName.Text);

            dlgGlobalmasterDataTypeLang dlg
                = new dlgGlobalmasterDataTypeLang();
            dlg.Setup(recID, Sql_WordXmlTemplateField.LangKey);
            dlg.ShowDialog();
            if (dlg.DialogResult == DialogResult.OK)
            {
                TDataSetStruct dataSetStructForView = DBUtils.GetDataSet(
                    string.Format(
                      Sql_WordXmlTemplateField_Select.WordXmlTemplateField_wLang,
                      recID, GV.gv.UserData.LanguageID));

                tbName.Text = dataSetStructForView.dataSet.Tables[0].Rows[0][MySql_Columns.Name].ToString();
            }
            dlg.Dispose();
        }

        private void dlgTemplateField_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Setup sets this flag for a new row, and only a successful commit in btnOK clears it.
            // Cancelling therefore removes the placeholder with both delete calls.
            if (DelRecOnExit)
            {
                DBUtils.RunOneSQL(Sql_WordXmlTemplateField.Delete + recID, false, true);
                int RowsInDS = DBUtils.DeleteRecord(MySql_Views.WordXmlTemplateField, TableName, recID, false, false, true);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Checks run in order: name, field type, then master data for type 4. Each failure
            // shows a message, focuses a control and keeps the form open.
            if (tbName.Text.Trim() == "")
            {
                DialogResult dlgRes = gf.pMessage(
                    Sql_WordXmlTemplateField.MsgFieldNameIsEmpty, MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
                tbName.Focus();
                return;
            }
            if (cFieldType.SelectedIndex == -1)
            {
                DialogResult dlgRes = gf.pMessage(
                    Sql_WordXmlTemplateField.MsgFieldTypeNotSelected, MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
                cFieldType.Focus();
                return;
            }
            // Field type index 4 requires a master-data type whose value is above 0.
            if ((cFieldType.SelectedIndex == 4)
                && (Functions.ComboSelValue(cbGlobalMasterData) <= 0)
                )
            {
                DialogResult dlgRes = gf.pMessage(
                    Sql_WordXmlTemplateField.MsgGlobalMasterDataNotSelected, MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
                cFieldType.Focus();
                return;
            }

            // Backslashes are doubled first, then quotes are prefixed with a backslash, so O'Neil
            // becomes O\'Neil inside the formatted query. Any returned row means the name is
            // taken, and save stops.
            TDataSetStruct dataSetStruct = DBUtils.GetDataSet(
                string.Format(
                Sql_WordXmlTemplateField.CheckIfExist,
                tbName.Text.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\"", "\\\""),
                GV.gv.UserData.LanguageID, iTemplateID, recID));

            if (dataSetStruct.dataSet.Tables[0].Rows.Count > 0)
            {
                DialogResult dlgRes = gf.pMessage(
                    Sql_WordXmlTemplateField.MsgFieldNameMustBeUnique, MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
                tbName.Focus();
                return;
            }

            try
            {
                // The language text and the field update share this transaction. It is committed
                // only after the template text step below succeeds.
                TTransactionStruct tranSt = DBUtils.BeginTransaction();

                // 2.1. Update Tbl_Dicti_Language (not commit the tran)
                bool lang_ok = clsLanguageText.SaveText(Sql_WordXmlTemplateField.LangKey, recID, tbName.Text);

                DbCommand oCmd = DBUtils.CommandUpdate();
                // Only a row created by Setup receives a field order and a continue-text parent
                // id.
                if (newRecordNotSaved)
                {
                    oCmd.CommandText = Sql_WordXmlTemplateField.Update + recID;

                    oCmd.Parameters.Add(DBUtils.GetDBParamInt32(MySql_Columns.FieldOrder,
                        getNextFieldOrder()));
                    if (chbContinueTextOnNextLine.Checked)
                    {
                        // The parent id comes from getlastFieldID. When continue-text is
                        // unchecked, DBNull is written instead.
                        int a = oCmd.Parameters.Add(DBUtils.GetDBParamInt32(MySql_Columns.ContinueTextOnNewLineParentFieldId,
                            getlastFieldID()));
                    }
                    else
                    {
                        int a = oCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(MySql_Columns.ContinueTextOnNewLineParentFieldId,
                            System.DBNull.Value));
                    }
                }
                else
                    oCmd.CommandText = Sql_WordXmlTemplateField.Update_NoMasterDataID + recID;

                // The combo index is stored as FieldTypeID, the reverse of SetupViewFromDataRow.
                int a1 = oCmd.Parameters.Add(DBUtils.GetDBParamInt32(MySql_Columns.FieldTypeID,
                    cFieldType.SelectedIndex));
                int a2 = oCmd.Parameters.Add(DBUtils.GetDBParamBool(MySql_Columns.ContinueTextOnNewLine, chbContinueTextOnNextLine.Checked));
                int a3 = oCmd.Parameters.Add(DBUtils.GetDBParamBool(MySql_Columns.IsMandatory, chbIsMandatory.Checked));
                // The checkbox is hidden and SetupViewFromDataRow does not set it, so this writes
                // whatever state the form holds.
                int a4 = oCmd.Parameters.Add(DBUtils.GetDBParamBool(MySql_Columns.QuantIsString, chbQuantIsString.Checked));
                int a5 = oCmd.Parameters.Add(DBUtils.GetDBParamBool(MySql_Columns.ROptionalOnBoth, chbRightOptionalOnBoth.Checked));
                int a6 = oCmd.Parameters.Add(DBUtils.GetDBParamBool(MySql_Columns.DynamicText, cDynamicText.Checked));

                oCmd.Transaction = DBUtils.dbTransaction;
                int a7 = oCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(MySql_Columns.GlobalMasterDataId,
                    Functions.ComboSelValue(cbGlobalMasterData)));
                int rc = oCmd.ExecuteNonQuery();

                // For an existing template, the template text is updated using curName. A false
                // result rolls back the language text and the update, and the form stays open.
                if (!isForNewTemplate)
                    if (
                    (!WordXMLEditorUtils.SetFieldRunSTDTTextValue(recID, curName, iTemplateID))
                    )
                    {
                        TBaseStruct bs_rb = DBUtils.Rollback();
                        gf.pMessage(
                            Sql_General.RecDataWasNotSaved, MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, "");
                        return;
                    }

                TBaseStruct baseStruct = DBUtils.Commit();

                // The row is now confirmed, so the close handler must not delete it.
                DelRecOnExit = false;
            }
            catch (Exception ex)
            {
                TBaseStruct bs = DBUtils.Rollback();
                // A duplicate-key error only returns focus to the name box, without a message.
                // Other errors are logged and reported.
                if (Functions.IsDuplicate(ex.Message))
                {
                    tbName.Focus();
                    return;
                }

                FileUtils.WriteInLogIMA("Error: Setup=> " + ex.Message);
                gf.pMessage(
                    Sql_General.RecDataWasNotSaved, MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, "");
                return;
            }

            // Set only on the success path; every early return above leaves the form open.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Returns the id column of the first row plus one, so 17 gives 18. A failed query gives 1,
        /// and an empty result would throw into btnOK's catch block.
        /// </summary>
        private int getlastFieldID()
        {
            TDataSetStruct dataSetStruct = DBUtils.GetDataSet(
                string.Format(Sql_WordXmlTemplateField.lastInsertFieldIdInMasterDataContinueGroup,
                iTemplateID));
            if (dataSetStruct.BasePackage.Result == 0)
                return (Convert.ToInt32(dataSetStruct.dataSet.Tables[0].Rows[0]["id"])) + 1;
            else
                return 1;

        }

        /// <summary>
        /// Uses the same pattern as getlastFieldID: a last order of 5 gives 6. A failed query gives
        /// 1, so the first field starts at order 1.
        /// </summary>
        private int getNextFieldOrder()
        {
            TDataSetStruct dataSetStruct = DBUtils.GetDataSet(
                string.Format(Sql_WordXmlTemplateField.lastFieldOrderInTemplate,
                iTemplateID));
            if (dataSetStruct.BasePackage.Result == 0)
                return (Convert.ToInt32(dataSetStruct.dataSet.Tables[0].Rows[0]["id"])) + 1;
            else
                return 1;
        }

        /// <summary>
        /// Wired to cFieldType.SelectedIndexChanged and skipped while Setup is loading data.
        /// </summary>
        void FieldTemplateType(object sender, EventArgs e)
        {
            if (isChangingData)
                return;

            btnAddMD.Enabled = cFieldType.SelectedIndex == 4;

            // Right-optional applies only to indices 0 to 2. For other types it is also unchecked,
            // so it cannot be saved as true.
            chbRightOptionalOnBoth.Enabled = cFieldType.SelectedIndex < 3;

            if (!chbRightOptionalOnBoth.Enabled)
                chbRightOptionalOnBoth.Checked = false;
        }

        /// <summary>
        /// After a type is chosen, the combo is refilled and then set to the returned
        /// MasterDataTypeID.
        /// </summary>
        private void btnAddMD_Click(object sender, EventArgs e)
        {
            dlgShowGlobalMasterData dlg = new dlgShowGlobalMasterData();
            dlg.Setup(MySql_Views.GlobalMasterDataType, Functions.ComboSelValue(cbGlobalMasterData));
            dlg.ShowDialog();
            if (dlg.DialogResult == DialogResult.OK)
            {
                FillFieldTypesCombo();
                Functions.SetComboValue(cbGlobalMasterData, dlg.MasterDataTypeID);
            }
        }

        /// <summary>
        /// Wired to chbContinueTextOnNextLine. Unchecking it also clears dynamic text, so that flag
        /// is never saved true on its own.
        /// </summary>
        private void cbQuant_CheckedChanged(object sender, EventArgs e)
        {
            cDynamicText.Enabled = chbContinueTextOnNextLine.Checked;
            if (!chbContinueTextOnNextLine.Checked)
                cDynamicText.Checked = false;
        }

        private void btnGlobByType_Click(object sender, EventArgs e)
        {
            // Does nothing unless a master-data type with value 1 or more is selected.
            if (Functions.ComboSelValue(cbGlobalMasterData) < 1)
                return;
            dlgGlobalMasterData_DataList dlg = new dlgGlobalMasterData_DataList();

            dlg.ucMasterDataData1.Setup(Functions.ComboSelValue(cbGlobalMasterData));
            dlg.Text = dlg.ucMasterDataData1.DataName;

            DialogResult res = dlg.ShowDialog();
            dlg.Dispose();
        }

        private void cbGlobalMasterData_SelectedValueChanged(object sender, EventArgs e)
        {

            // Enabled only for values above 1, while the click handler itself accepts values from
            // 1.
            btnGlobByType.Enabled = (Functions.ComboSelValue(cbGlobalMasterData) > 1);
        }

        /// <summary>
        /// Disposes the designer container, then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        private pComponents.pToolButton btnLang;
        private pComponents.pLabel lblName;
        private pComponents.pTextBox tbName;
        private pComponents.pLabel lblFieldType;
        private pComponents.pComboBox cFieldType;
        private pComponents.pCheckBox chbIsMandatory;
        private pComponents.pCheckBox chbContinueTextOnNextLine;
        private pComponents.pComboBox cbGlobalMasterData;
        private pComponents.pLabel lblSelectFromGlobalMasterData;
        private pComponents.pLabel lblCopyName;
        private pComponents.pToolButton btnAddMD;
        private pComponents.pCheckBox chbQuantIsString;
        private pComponents.pCheckBox chbRightOptionalOnBoth;
        private pComponents.pCheckBox cDynamicText;
        private pComponents.pToolButton btnGlobByType;

        /// <summary>
        /// Builds the layout and wires the handlers for OK, language, field type, continue-text,
        /// both master-data buttons, closing and loading. cFieldType gets six entries, so indices 0
        /// to 5 are the possible field type ids, and cbGlobalMasterData starts disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnLang = new pComponents.pToolButton();
            this.lblName = new pComponents.pLabel();
            this.tbName = new pComponents.pTextBox();
            this.lblFieldType = new pComponents.pLabel();
            this.cFieldType = new pComponents.pComboBox();
            this.chbIsMandatory = new pComponents.pCheckBox();
            this.chbContinueTextOnNextLine = new pComponents.pCheckBox();
            this.cbGlobalMasterData = new pComponents.pComboBox();
            this.lblSelectFromGlobalMasterData = new pComponents.pLabel();
            this.lblCopyName = new pComponents.pLabel();
            this.btnAddMD = new pComponents.pToolButton();
            this.chbQuantIsString = new pComponents.pCheckBox();
            this.chbRightOptionalOnBoth = new pComponents.pCheckBox();
            this.cDynamicText = new pComponents.pCheckBox();
            this.btnGlobByType = new pComponents.pToolButton();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 208);
            this.pPanel1.Size = new System.Drawing.Size(539, 36);
            this.pPanel1.TabIndex = 7;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(339, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // btnLang
            // 
            this.btnLang.BackColor = System.Drawing.Color.Transparent;
            this.btnLang.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnLang.Checked = false;
            this.btnLang.Down = false;
            this.btnLang.FlatAppearance.BorderSize = 0;
            this.btnLang.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnLang.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnLang.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLang.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnLang.FormNameToStart = "";
            this.btnLang.Image = global::ima.Properties.Resources.MultiLang1;
            this.btnLang.Location = new System.Drawing.Point(488, 30);
            this.btnLang.Name = "btnLang";
            this.btnLang.RightName = "";
            this.btnLang.Size = new System.Drawing.Size(18, 23);
            this.btnLang.TabIndex = 128;
            this.btnLang.TabStop = false;
            this.btnLang.UseVisualStyleBackColor = true;
            this.btnLang.Click += new System.EventHandler(this.btnLang_Click);
            // 
            // lblName
            // 
            this.lblName.Int1 = 0;
            this.lblName.Location = new System.Drawing.Point(12, 12);
            this.lblName.Name = "lblName";
            this.lblName.pText1 = "";
            this.lblName.pText2 = "";
            this.lblName.pText3 = "";
            this.lblName.Size = new System.Drawing.Size(255, 15);
            this.lblName.TabIndex = 127;
            this.lblName.Text = "";
            this.lblName.UseCompatibleTextRendering = true;
            // 
            // tbName
            // 
            this.tbName.BackColor = System.Drawing.Color.White;
            this.tbName.DefaultValue = double.NaN;
            this.tbName.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbName.Location = new System.Drawing.Point(12, 30);
            this.tbName.MaxLength = 225;
            this.tbName.Name = "tbName";
            this.tbName.pColor = System.Drawing.Color.White;
            this.tbName.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbName.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbName.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tbName.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbName.pText1 = "";
            this.tbName.pText2 = "";
            this.tbName.pText3 = "";
            this.tbName.pType = TEditType.etText;
            this.tbName.Size = new System.Drawing.Size(470, 22);
            this.tbName.TabIndex = 0;
            this.tbName.Value = "";
            // 
            // lblFieldType
            // 
            this.lblFieldType.Int1 = 0;
            this.lblFieldType.Location = new System.Drawing.Point(12, 60);
            this.lblFieldType.Name = "lblFieldType";
            this.lblFieldType.pText1 = "";
            this.lblFieldType.pText2 = "";
            this.lblFieldType.pText3 = "";
            this.lblFieldType.Size = new System.Drawing.Size(201, 15);
            this.lblFieldType.TabIndex = 129;
            this.lblFieldType.Text = "";
            this.lblFieldType.UseCompatibleTextRendering = true;
            // 
            // cFieldType
            // 
            this.cFieldType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cFieldType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cFieldType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cFieldType.FormattingEnabled = true;
            this.cFieldType.Items.AddRange(new object[] {
            "",
            "",
            "",
            "",
            "",
            ""});
            this.cFieldType.Location = new System.Drawing.Point(12, 78);
            this.cFieldType.Name = "cFieldType";
            this.cFieldType.Size = new System.Drawing.Size(201, 22);
            this.cFieldType.TabIndex = 1;
            this.cFieldType.TranslateIt = true;
            this.cFieldType.SelectedIndexChanged += new System.EventHandler(this.FieldTemplateType);
            // 
            // chbIsMandatory
            // 
            this.chbIsMandatory.Location = new System.Drawing.Point(12, 110);
            this.chbIsMandatory.Name = "chbIsMandatory";
            this.chbIsMandatory.Size = new System.Drawing.Size(201, 18);
            this.chbIsMandatory.TabIndex = 3;
            this.chbIsMandatory.Text = MySql_Columns.IsMandatory;
            this.chbIsMandatory.UseVisualStyleBackColor = true;
            // 
            // chbContinueTextOnNextLine
            // 
            this.chbContinueTextOnNextLine.Location = new System.Drawing.Point(12, 158);
            this.chbContinueTextOnNextLine.Name = "chbContinueTextOnNextLine";
            this.chbContinueTextOnNextLine.Size = new System.Drawing.Size(201, 18);
            this.chbContinueTextOnNextLine.TabIndex = 5;
            this.chbContinueTextOnNextLine.Text = MySql_Columns.ContinueTextOnNewLine;
            this.chbContinueTextOnNextLine.UseVisualStyleBackColor = true;
            this.chbContinueTextOnNextLine.CheckedChanged += new System.EventHandler(this.cbQuant_CheckedChanged);
            // 
            // cbGlobalMasterData
            // 
            this.cbGlobalMasterData.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbGlobalMasterData.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbGlobalMasterData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGlobalMasterData.Enabled = false;
            this.cbGlobalMasterData.FormattingEnabled = true;
            this.cbGlobalMasterData.Items.AddRange(new object[] {
            "",
            "",
            "",
            "",
            ""});
            this.cbGlobalMasterData.Location = new System.Drawing.Point(219, 78);
            this.cbGlobalMasterData.Name = "cbGlobalMasterData";
            this.cbGlobalMasterData.Size = new System.Drawing.Size(263, 22);
            this.cbGlobalMasterData.TabIndex = 2;
            this.cbGlobalMasterData.TranslateIt = false;
            this.cbGlobalMasterData.SelectedValueChanged += new System.EventHandler(this.cbGlobalMasterData_SelectedValueChanged);
            // 
            // lblSelectFromGlobalMasterData
            // 
            this.lblSelectFromGlobalMasterData.Int1 = 0;
            this.lblSelectFromGlobalMasterData.Location = new System.Drawing.Point(219, 60);
            this.lblSelectFromGlobalMasterData.Name = "lblSelectFromGlobalMasterData";
            this.lblSelectFromGlobalMasterData.pText1 = "";
            this.lblSelectFromGlobalMasterData.pText2 = "";
            this.lblSelectFromGlobalMasterData.pText3 = "";
            this.lblSelectFromGlobalMasterData.Size = new System.Drawing.Size(201, 15);
            this.lblSelectFromGlobalMasterData.TabIndex = 131;
            this.lblSelectFromGlobalMasterData.Text = "";
            this.lblSelectFromGlobalMasterData.UseCompatibleTextRendering = true;
            // 
            // lblCopyName
            // 
            this.lblCopyName.ForeColor = System.Drawing.Color.DarkGray;
            this.lblCopyName.Int1 = 0;
            this.lblCopyName.Location = new System.Drawing.Point(219, 113);
            this.lblCopyName.Name = "lblCopyName";
            this.lblCopyName.pText1 = "";
            this.lblCopyName.pText2 = "";
            this.lblCopyName.pText3 = "";
            this.lblCopyName.Size = new System.Drawing.Size(311, 54);
            this.lblCopyName.TabIndex = 132;
            this.lblCopyName.Text = "";
            this.lblCopyName.UseCompatibleTextRendering = true;
            // 
            // btnAddMD
            // 
            this.btnAddMD.BackColor = System.Drawing.Color.Transparent;
            this.btnAddMD.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnAddMD.Checked = false;
            this.btnAddMD.Down = false;
            this.btnAddMD.FlatAppearance.BorderSize = 0;
            this.btnAddMD.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnAddMD.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnAddMD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddMD.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnAddMD.FormNameToStart = "";
            this.btnAddMD.Image = global::ima.Properties.Resources.row_preferences;
            this.btnAddMD.Location = new System.Drawing.Point(488, 78);
            this.btnAddMD.Name = "btnAddMD";
            this.btnAddMD.RightName = "";
            this.btnAddMD.Size = new System.Drawing.Size(18, 23);
            this.btnAddMD.TabIndex = 133;
            this.btnAddMD.TabStop = false;
            this.btnAddMD.UseVisualStyleBackColor = true;
            this.btnAddMD.Click += new System.EventHandler(this.btnAddMD_Click);
            // 
            // chbQuantIsString
            // 
            this.chbQuantIsString.Location = new System.Drawing.Point(291, 6);
            this.chbQuantIsString.Name = "chbQuantIsString";
            this.chbQuantIsString.Size = new System.Drawing.Size(201, 18);
            this.chbQuantIsString.TabIndex = 5;
            this.chbQuantIsString.Text = MySql_Columns.QuantIsString;
            this.chbQuantIsString.UseVisualStyleBackColor = true;
            this.chbQuantIsString.Visible = false;
            // 
            // chbRightOptionalOnBoth
            // 
            this.chbRightOptionalOnBoth.Location = new System.Drawing.Point(12, 134);
            this.chbRightOptionalOnBoth.Name = "chbRightOptionalOnBoth";
            this.chbRightOptionalOnBoth.Size = new System.Drawing.Size(201, 18);
            this.chbRightOptionalOnBoth.TabIndex = 4;
            this.chbRightOptionalOnBoth.Text = "";
            this.chbRightOptionalOnBoth.UseVisualStyleBackColor = true;
            // 
            // cDynamicText
            // 
            this.cDynamicText.Location = new System.Drawing.Point(12, 182);
            this.cDynamicText.Name = "cDynamicText";
            this.cDynamicText.Size = new System.Drawing.Size(201, 18);
            this.cDynamicText.TabIndex = 6;
            this.cDynamicText.Text = MySql_Columns.DynamicText;
            this.cDynamicText.UseVisualStyleBackColor = true;
            // 
            // btnGlobByType
            // 
            this.btnGlobByType.BackColor = System.Drawing.Color.Transparent;
            this.btnGlobByType.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnGlobByType.Checked = false;
            this.btnGlobByType.Down = false;
            this.btnGlobByType.FlatAppearance.BorderSize = 0;
            this.btnGlobByType.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnGlobByType.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnGlobByType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGlobByType.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnGlobByType.FormNameToStart = "";
            this.btnGlobByType.Image = global::ima.Properties.Resources.Table_Entry_Move_Up;
            this.btnGlobByType.Location = new System.Drawing.Point(512, 78);
            this.btnGlobByType.Name = "btnGlobByType";
            this.btnGlobByType.RightName = "";
            this.btnGlobByType.Size = new System.Drawing.Size(18, 23);
            this.btnGlobByType.TabIndex = 134;
            this.btnGlobByType.TabStop = false;
            this.btnGlobByType.UseVisualStyleBackColor = true;
            this.btnGlobByType.Click += new System.EventHandler(this.btnGlobByType_Click);
            // 
            // dlgItemTemplateField
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(539, 244);
            this.ControlBox = true;
            this.Controls.Add(this.btnGlobByType);
            this.Controls.Add(this.cDynamicText);
            this.Controls.Add(this.chbRightOptionalOnBoth);
            this.Controls.Add(this.chbQuantIsString);
            this.Controls.Add(this.btnAddMD);
            this.Controls.Add(this.lblCopyName);
            this.Controls.Add(this.cbGlobalMasterData);
            this.Controls.Add(this.lblSelectFromGlobalMasterData);
            this.Controls.Add(this.chbContinueTextOnNextLine);
            this.Controls.Add(this.chbIsMandatory);
            this.Controls.Add(this.cFieldType);
            this.Controls.Add(this.lblFieldType);
            this.Controls.Add(this.btnLang);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.tbName);
            this.Name = "dlgItemTemplateField";
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgTemplateField_FormClosing);
            this.Load += new System.EventHandler(this.dlgItemTemplateField_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.tbName, 0);
            this.Controls.SetChildIndex(this.lblName, 0);
            this.Controls.SetChildIndex(this.btnLang, 0);
            this.Controls.SetChildIndex(this.lblFieldType, 0);
            this.Controls.SetChildIndex(this.cFieldType, 0);
            this.Controls.SetChildIndex(this.chbIsMandatory, 0);
            this.Controls.SetChildIndex(this.chbContinueTextOnNextLine, 0);
            this.Controls.SetChildIndex(this.lblSelectFromGlobalMasterData, 0);
            this.Controls.SetChildIndex(this.cbGlobalMasterData, 0);
            this.Controls.SetChildIndex(this.lblCopyName, 0);
            this.Controls.SetChildIndex(this.btnAddMD, 0);
            this.Controls.SetChildIndex(this.chbQuantIsString, 0);
            this.Controls.SetChildIndex(this.chbRightOptionalOnBoth, 0);
            this.Controls.SetChildIndex(this.cDynamicText, 0);
            this.Controls.SetChildIndex(this.btnGlobByType, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
