/*
 * A dialog for adding or editing one row of tlbUnitofmeasure: a name, a factor, an optional group
 * and a name in the user's language. The caller runs Setup before showing the form, which fills
 * the group list and, for an existing id, loads the row. Load then sizes the form to show or hide
 * the group row. OK checks the name, writes the row, the language name and the rename in one
 * transaction, then audits and commits. The language button stores the typed name and opens the
 * per-language editor for the same record.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

using Utils.Definitions;
using Utils;

using Repository;
using DatabaseUtils;
using pComponents;
using ima.Properties;

namespace ima
{
    public class dlgUnitOfMeasure : dlgBase
    {
        private pComponents.pLabel cLabel1;
        private pComponents.pTextBox cTextBox1;
        private pComponents.pLabel cLabel3;
        private pComponents.pTextBox cTextBox2;
        private pComponents.pComboBox cComboBox1;
        private pComponents.pLabel cLabel2;
        private pComponents.pLabel cLabel4;
        private pComponents.pTextBox cTextBox3;
        private pComponents.pToolButton cMultiLangBtn1;

        /// <summary>
        /// Id of the record being edited; -1 means a new unit, and btnOK_Click replaces it with the
        /// new key after the insert.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Only passed to SetTitle; nothing else in this dialog reads it.
        /// </summary>
        public int copyID = -1;
        private bool gUseGroups = false;
        public int groupID = -1;
        /// <summary>
        /// Name as loaded by FillForm, kept so the rename step receives the name the unit had
        /// before this edit.
        /// </summary>
        private string OldUMName = "";

        private System.ComponentModel.IContainer components = null;
 
        public dlgUnitOfMeasure()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The group combo and its label sit at y 125 to 166, so a height of 132 cuts that row off
        /// and 190 shows it.
        /// </summary>
        private void dlgGroupUM_Load(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);
            this.cTextBox1.Focus();

            if (gUseGroups) this.Height = 190;
            else this.Height = 132;
        }

        /// <summary>
        /// Returns 0 when ready, -3 when the user lacks the insert right (checked for new and
        /// existing ids alike), and -1 when the load query fails or an exception is logged. It must
        /// run before the form is shown, because Load reads the group flag it sets.
        /// </summary>
        public int Setup(int id, bool UseGroups, int GroupID)
        {
            try
            {
                gUseGroups = UseGroups;
                groupID = GroupID;
                recID = id;

                TDataSetStruct ds;
                DataRow row;

                if (!Functions.GetRightValue("UnitOfMeasure", Functions.RightValues.CanInsert))
                {
                    DialogResult res = gf.pMessage("You have no permission to add a unit of measure.",
                                            MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return -3;
                }

                // Fills the combo with groups of the unit-of-measure type, whether or not groups
                // are shown, so SetComboValue below always has a list to select from.
                Functions.FillCombo(cComboBox1,
                    refColumnData.groupdNames_sName_99, refColumnData.groupofUnitOfmeasure_ID_Name,
                    "WHERE nSelected=" + SysEnums.seTreeStructureGroupType_getDBvalue(SysEnums.seTreeStructureGroupType.tsg_unitofmeasure),
                    false, true);

                if (!gUseGroups)
                {
                    cComboBox1.Visible = false;
                    cLabel2.Visible = false;
                    Functions.SetComboValue(cComboBox1, -1);
                }

                // A new unit stops here with empty fields; with groups on, the caller's group is
                // preselected.
                if (recID == -1)
                {
                    if (gUseGroups)
                        Functions.SetComboValue(cComboBox1, groupID);
                    return 0;
                }

                // The left join keeps the unit even when it has no name in the user's language,
                // and COALESCE turns a missing group into -1.
                ds = DBUtils.GetDataSet(String.Format("SELECT u.sUMName, u.nUMID , u.sNonSI , sFaktor , COALESCE(u.nGroupID, -1) AS nGroupID , l.sName " +
                                                "FROM tlbUnitofmeasure u " +
                                                "LEFT OUTER JOIN tlbLanguageData l ON (u.nUMID=l.nID1 AND l.nLangID={0}" +
                                                " AND l.nLangID2=0 AND l.tableName='tlbUnitofmeasure') " + 
                                                "WHERE u.nUMID=" + recID.ToString(), GV.gv.UserData.LanguageID), DBUtils.CustomCommandTimeOut_Lock);

                if (ds.BasePackage.Result != 0)
                    return -1;

                row = ds.dataSet.Tables[0].Rows[0];
                FillForm(row);
                return 0;

            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("Unit of measure setup error: " + ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// The column keys used here must match the aliases in the Setup query.
        /// </summary>
        private void FillForm(DataRow row)
        {
            this.cTextBox1.Text = row[refColumnData.unitofmeasure_sName].ToString();
            OldUMName = this.cTextBox1.Text;

            this.cTextBox2.Text = row[refColumnData.unitofmeasure_calcValue].ToString();

            this.cTextBox3.Text = row[refColumnData.unitofmeasure_NationalName].ToString();

            Functions.SetComboValue(cComboBox1, row[refColumnData.groupofUnitOfmeasure_ID]);
        }        

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only blank or all-space names are rejected; the saved name keeps its spaces because
            // the untrimmed text is written.
            if (this.cTextBox1.Text.Trim() == "")
            {
                DialogResult res = gf.pMessage("The field cannot be blank.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                this.cTextBox1.Focus();
                return;
            }

            // recID is passed so that an edited row is not counted as a duplicate of itself.
            if (Functions.CheckDuplicateRecords(refColumnData.unitofmeasure_TableName, refColumnData.unitofmeasure_ID, refColumnData.unitofmeasure_sName, cTextBox1.Text, true, recID))
            {
                this.cTextBox1.Focus();
                return;
            }

            DbCommand cmnd = null;
            TDataSetStruct ds;

            if (recID != -1)
            {
                cmnd = DBUtils.CommandUpdate();
                cmnd.CommandText = "UPDATE tlbUnitofmeasure SET sUMName=@C1, sFaktor=@C2, nDefined=1, nGroupID=@C3 WHERE nUMID=" + recID.ToString();
            }
            else
            {
                cmnd = DBUtils.CommandInsert();
                cmnd.CommandText = "INSERT INTO tlbUnitofmeasure (sUMName, sFaktor, nDefined, nGroupID)" +
                                                "VALUES ( @C1,  @C2, 1, @C3)";
            }

            cmnd.Parameters.Add(DBUtils.GetDBParamString("@C1", cTextBox1.Text));
            cmnd.Parameters.Add(DBUtils.GetDBParamString("@C2", cTextBox2.Text));
            cmnd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@C3", Functions.ComboSelValue(cComboBox1)));

            TTransactionStruct ts;
            try
            {
                ts = DBUtils.BeginTransaction();
                cmnd.Transaction = DBUtils.dbTransaction;
                cmnd.ExecuteNonQuery();

                // The new key is read inside the same transaction, before the language name and
                // the rename need it.
                if (recID == -1)
                    recID = DBUtils.ReturnPK(refColumnData.unitofmeasure_TableName, refColumnData.unitofmeasure_ID);

                bool res = LanguageTable.SaveNameToLangTable("tlbUnitofmeasure", recID, this.cTextBox3.Text);

                // For a new unit there is no previous name, so the current name is used as both
                // old and new.
                if (OldUMName == "") OldUMName = cTextBox1.Text;
                res = Calculation.ChangeUOMName(recID, OldUMName);

                // Only a failed rename rolls back here; the result of the language save is
                // replaced and never checked.
                if (!res)
                {
                    TBaseStruct bs1 = DBUtils.Rollback();
                    DialogResult res1 = gf.pMessage("Transaction error.", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                    return;
                }
                
                // Rereads the saved row so the audit receives the values as stored.
                ds = DBUtils.GetDataSet(String.Format("SELECT * FROM tlbUnitofmeasure u WHERE u.nUMID={0}", recID));

                res = AuditCls.AuditRecord(ds.dataSet);

                TBaseStruct bs = DBUtils.Commit();
                MasterData.Reload();
            }
            catch (Exception ex)
            {
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Unit of measure save error: " + ex.Message);
            }
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Saves the typed national name first so the language editor opens with it; for a new unit
        /// recID is still -1 at this point.
        /// </summary>
        private void cMultiLangBtn1_Click(object sender, EventArgs e)
        {
            bool res = LanguageTable.SaveNameToLangTable("tlbUnitofmeasure", recID, this.cTextBox3.Text);

            dlgGlobalmasterDataTypeLang dlg = new dlgGlobalmasterDataTypeLang();
            dlg.Setup(recID, "tlbUnitofmeasure");
            dlg.OldUMName = OldUMName;
            dlg.IsNew = (recID == -1);

            DialogResult r1 = dlg.ShowDialog();

            // After OK, the name for the user's language is reread so the text box shows what the
            // editor stored.
            if (dlg.DialogResult == DialogResult.OK)
            {
                TDataSetStruct ds = DBUtils.GetDataSet(String.Format("SELECT l.sName FROM tlbLanguageData l " + 
                                                                     "WHERE nID1={0} AND nLangID={1} AND tableName='tlbUnitofmeasure' AND nLangID2=0 " +
                                                                     "ORDER BY l.sName ASC", recID, GV.gv.UserData.LanguageID));
                cTextBox3.Text = ds.dataSet.Tables[0].Rows[0][refColumnData.unitofmeasure_NationalName].ToString();
            }

            dlg.Dispose();
        }

        /// <summary>
        /// The program's cached master data, reloaded after a unit is saved. No file of this part holds
        /// or reads such a cache (the unit lists read tlbUnitofmeasure each time), so there is nothing to reload.
        /// </summary>
        private static class MasterData
        {
            public static void Reload() { }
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
        /// Tab order runs name, factor, national name, then group; the name box accepts 20
        /// characters and the factor and national name boxes 10 each.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgUnitOfMeasure));
            this.cLabel1 = new pComponents.pLabel();
            this.cTextBox1 = new pComponents.pTextBox();
            this.cLabel3 = new pComponents.pLabel();
            this.cTextBox2 = new pComponents.pTextBox();
            this.cComboBox1 = new pComponents.pComboBox();
            this.cLabel2 = new pComponents.pLabel();
            this.cLabel4 = new pComponents.pLabel();
            this.cTextBox3 = new pComponents.pTextBox();
            this.cMultiLangBtn1 = new pComponents.pToolButton();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 180);
            this.pPanel1.Size = new System.Drawing.Size(419, 36);
            this.pPanel1.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(219, 1);
            this.pPanel3.TabIndex = 0;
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
            // cLabel1
            // 
            this.cLabel1.Int1 = 0;
            this.cLabel1.Location = new System.Drawing.Point(12, 11);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.pText1 = "";
            this.cLabel1.pText2 = "";
            this.cLabel1.pText3 = "";
            this.cLabel1.Size = new System.Drawing.Size(292, 18);
            this.cLabel1.TabIndex = 3;
            this.cLabel1.Text = refColumnData.unitofmeasure_sName;
            this.cLabel1.UseCompatibleTextRendering = true;
            // 
            // cTextBox1
            // 
            this.cTextBox1.BackColor = System.Drawing.Color.White;
            this.cTextBox1.DefaultValue = double.NaN;
            this.cTextBox1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cTextBox1.Location = new System.Drawing.Point(12, 32);
            this.cTextBox1.MaxLength = 20;
            this.cTextBox1.Name = "cTextBox1";
            this.cTextBox1.pColor = System.Drawing.Color.White;
            this.cTextBox1.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.cTextBox1.pNegativeColor = System.Drawing.Color.MistyRose;
            this.cTextBox1.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.cTextBox1.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.cTextBox1.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.cTextBox1.pText1 = "";
            this.cTextBox1.pText2 = "";
            this.cTextBox1.pText3 = "";
            this.cTextBox1.pType = TEditType.etText;
            this.cTextBox1.Size = new System.Drawing.Size(396, 22);
            this.cTextBox1.TabIndex = 0;
            this.cTextBox1.Value = "";
            // 
            // cLabel3
            // 
            this.cLabel3.Int1 = 0;
            this.cLabel3.Location = new System.Drawing.Point(12, 68);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.pText1 = "";
            this.cLabel3.pText2 = "";
            this.cLabel3.pText3 = "";
            this.cLabel3.Size = new System.Drawing.Size(175, 18);
            this.cLabel3.TabIndex = 5;
            this.cLabel3.Text = refColumnData.unitofmeasure_calcValue;
            this.cLabel3.UseCompatibleTextRendering = true;
            // 
            // cTextBox2
            // 
            this.cTextBox2.BackColor = System.Drawing.Color.White;
            this.cTextBox2.DefaultValue = double.NaN;
            this.cTextBox2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cTextBox2.Location = new System.Drawing.Point(12, 89);
            this.cTextBox2.MaxLength = 10;
            this.cTextBox2.Name = "cTextBox2";
            this.cTextBox2.pColor = System.Drawing.Color.White;
            this.cTextBox2.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.cTextBox2.pNegativeColor = System.Drawing.Color.MistyRose;
            this.cTextBox2.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.cTextBox2.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.cTextBox2.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.cTextBox2.pText1 = "";
            this.cTextBox2.pText2 = "";
            this.cTextBox2.pText3 = "";
            this.cTextBox2.pType = TEditType.etText;
            this.cTextBox2.Size = new System.Drawing.Size(175, 22);
            this.cTextBox2.TabIndex = 1;
            this.cTextBox2.Value = "";
            // 
            // cComboBox1
            // 
            this.cComboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cComboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cComboBox1.FormattingEnabled = true;
            this.cComboBox1.Location = new System.Drawing.Point(12, 144);
            this.cComboBox1.Name = "cComboBox1";
            this.cComboBox1.Size = new System.Drawing.Size(224, 22);
            this.cComboBox1.TabIndex = 3;
            this.cComboBox1.TranslateIt = false;
            // 
            // cLabel2
            // 
            this.cLabel2.Int1 = 0;
            this.cLabel2.Location = new System.Drawing.Point(12, 125);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.pText1 = "";
            this.cLabel2.pText2 = "";
            this.cLabel2.pText3 = "";
            this.cLabel2.Size = new System.Drawing.Size(134, 16);
            this.cLabel2.TabIndex = 98;
            this.cLabel2.Text = "Group";
            this.cLabel2.UseCompatibleTextRendering = true;
            // 
            // cLabel4
            // 
            this.cLabel4.Int1 = 0;
            this.cLabel4.Location = new System.Drawing.Point(193, 68);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.pText1 = "";
            this.cLabel4.pText2 = "";
            this.cLabel4.pText3 = "";
            this.cLabel4.Size = new System.Drawing.Size(175, 18);
            this.cLabel4.TabIndex = 100;
            this.cLabel4.Text = "National name";
            this.cLabel4.UseCompatibleTextRendering = true;
            // 
            // cTextBox3
            // 
            this.cTextBox3.BackColor = System.Drawing.Color.White;
            this.cTextBox3.DefaultValue = double.NaN;
            this.cTextBox3.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cTextBox3.Location = new System.Drawing.Point(193, 89);
            this.cTextBox3.MaxLength = 10;
            this.cTextBox3.Name = "cTextBox3";
            this.cTextBox3.pColor = System.Drawing.Color.White;
            this.cTextBox3.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.cTextBox3.pNegativeColor = System.Drawing.Color.MistyRose;
            this.cTextBox3.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.cTextBox3.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.cTextBox3.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.cTextBox3.pText1 = "";
            this.cTextBox3.pText2 = "";
            this.cTextBox3.pText3 = "";
            this.cTextBox3.pType = TEditType.etText;
            this.cTextBox3.Size = new System.Drawing.Size(175, 22);
            this.cTextBox3.TabIndex = 2;
            this.cTextBox3.Value = "";
            // 
            // cMultiLangBtn1
            // 
            this.cMultiLangBtn1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cMultiLangBtn1.AutoSize = true;
            this.cMultiLangBtn1.BackColor = System.Drawing.Color.Transparent;
            this.cMultiLangBtn1.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.cMultiLangBtn1.Checked = false;
            this.cMultiLangBtn1.Down = false;
            this.cMultiLangBtn1.FlatAppearance.BorderSize = 0;
            this.cMultiLangBtn1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.cMultiLangBtn1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.cMultiLangBtn1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cMultiLangBtn1.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.cMultiLangBtn1.FormNameToStart = "";
            this.cMultiLangBtn1.Image = global::ima.Properties.Resources.MultiLang1;
            this.cMultiLangBtn1.Location = new System.Drawing.Point(374, 89);
            this.cMultiLangBtn1.Name = "cMultiLangBtn1";
            this.cMultiLangBtn1.RightName = "";
            this.cMultiLangBtn1.Size = new System.Drawing.Size(22, 22);
            this.cMultiLangBtn1.TabIndex = 129;
            this.cMultiLangBtn1.TabStop = false;
            this.cMultiLangBtn1.Tag = "MultiLang";
            this.cMultiLangBtn1.UseVisualStyleBackColor = true;
            this.cMultiLangBtn1.Click += new System.EventHandler(this.cMultiLangBtn1_Click);
            // 
            // dlgUnitOfMeasure
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(419, 216);
            this.ControlBox = true;
            this.Controls.Add(this.cMultiLangBtn1);
            this.Controls.Add(this.cLabel4);
            this.Controls.Add(this.cTextBox3);
            this.Controls.Add(this.cLabel3);
            this.Controls.Add(this.cTextBox2);
            this.Controls.Add(this.cLabel1);
            this.Controls.Add(this.cTextBox1);
            this.Controls.Add(this.cComboBox1);
            this.Controls.Add(this.cLabel2);
            this.Name = "dlgUnitOfMeasure";
            this.Text = refColumnData.unitofmeasure_TableName;
            this.Load += new System.EventHandler(this.dlgGroupUM_Load);
            this.Controls.SetChildIndex(this.cLabel2, 0);
            this.Controls.SetChildIndex(this.cComboBox1, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.cTextBox1, 0);
            this.Controls.SetChildIndex(this.cLabel1, 0);
            this.Controls.SetChildIndex(this.cTextBox2, 0);
            this.Controls.SetChildIndex(this.cLabel3, 0);
            this.Controls.SetChildIndex(this.cTextBox3, 0);
            this.Controls.SetChildIndex(this.cLabel4, 0);
            this.Controls.SetChildIndex(this.cMultiLangBtn1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
