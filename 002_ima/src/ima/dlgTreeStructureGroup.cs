/*
 * A dialog that creates or edits one active row of tblTreeStructureGroup: a name and a parent,
 * limited to one group type. For a new record, Setup at once inserts a row with an empty name,
 * reads back its key and marks it for deletion when the form closes. The OK handler checks that
 * the name is non-empty and unique within the type, then updates name and parent in a transaction.
 * Only after a successful commit does it clear the deletion flag and return DialogResult.OK. Setup
 * must run before the form is shown, since it sets recID and fills the parent combo.
 */
namespace ima
{
    using pComponents;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Common;
    using System.Drawing;
    using System.Windows.Forms;
    using Utils;
    using Utils.Definitions;

    public class dlgTreeStructureGroup : Repository.dlgBase
    {
        /// <summary>
        /// Group type set by Setup; every query here filters TypeGroup by its database value.
        /// </summary>
        private SysEnums.seTreeStructureGroupType _SelectedType;
        private pComboBox cmbFather;
        private pLabel lbl1;
        private pLabel lbl2;
        private pTextBox txtDescription;

        /// <summary>
        /// -1 means a new record; Setup replaces it with the key of the row it inserts.
        /// </summary>
        public int recID = -1;
        public int copyID = -1;
        private bool NewRecord = false;
        public int parentID = -1;
        /// <summary>
        /// Spliced as-is into a SQL NOT IN list when filling the parent combo; an empty string
        /// turns that filter off.
        /// </summary>
        public string childIDs = "";
        /// <summary>
        /// Name as loaded from the database, passed to the template renaming after the update;
        /// stays empty for new records.
        /// </summary>
        public string OldName = "";
        private IContainer components = null;

        public dlgTreeStructureGroup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns 0 on success and -1 when the load query fails or any step throws, logging the
        /// exception and rolling back.
        /// </summary>
        public int Setup(int id, int ParentID, string ChildIDs, SysEnums.seTreeStructureGroupType type)
        {
            this.recID = id;
            this.NewRecord = this.recID == -1;
            this.parentID = ParentID;
            this.childIDs = ChildIDs;
            this._SelectedType = type;
            
            try
            {
                FillFatherCombo();
                Functions.SetComboValue(cmbFather, this.parentID);

                if (this.recID == -1) // inserimento
                {
                    DbCommand cmd0 = DatabaseUtils.DBUtils.CommandInsert();
                    DatabaseUtils.DBUtils.dbDataAdapter.InsertCommand = DatabaseUtils.DBUtils.dbConnection.CreateCommand();
                    // The row starts with an empty name, which the OK handler overwrites;
                    // CompanyId comes from the current user's data.
                    cmd0.CommandText = $"INSERT INTO tblTreeStructureGroup (CompanyId,RecStatus,ParentId,Name,TypeGroup) VALUES({GV.gv.UserData.ID},1,?,'',{SysEnums.seTreeStructureGroupType_getDBvalue(type)}) ";
                    int p1 = cmd0.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("ParentId", this.parentID));
                    TTransactionStruct basePackage = DatabaseUtils.DBUtils.BeginTransaction();
                    cmd0.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                    int res0 = cmd0.ExecuteNonQuery();
                    // The key is read before Commit, inside the same transaction as the insert.
                    recID = DatabaseUtils.DBUtils.ReturnPK("tblTreeStructureGroup", "ID");
                    var bp = DatabaseUtils.DBUtils.Commit();
                    // Closing the form without a successful OK now deletes this row.
                    DelRecOnExit = true;
                }
                else
                {
                    TDataSetStruct res = new TDataSetStruct();
                    res = DatabaseUtils.DBUtils.GetDataSet($"SELECT * FROM tblTreeStructureGroup WHERE id={this.recID.ToString()}", DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
                    // A nonzero Result means the query failed, so -1 is returned without raising
                    // an exception.
                    if (res.BasePackage.Result != 0)
                        return -1;
                    // If no row has this ID, Rows[0] throws, and the catch block returns -1.
                    DataRow dtrRow = res.dataSet.Tables[0].Rows[0];
                    LoadEntityData(dtrRow);
                }
                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("Exception in [Setup()] :Message " + ex.Message);
                var bp = DatabaseUtils.DBUtils.Rollback();
                return -1;
            }
        }

        void FillFatherCombo()
        {
            string cmd = "";
            // The NOT IN filter applies only when editing a record with children: with childIDs
            // "5,7", rows whose ParentID is 5 or 7 are left out.
            if (childIDs == "" || recID == -1)
                cmd = $"SELECT ID, name FROM tblTreeStructureGroup WHERE RecStatus=1 AND TypeGroup={SysEnums.seTreeStructureGroupType_getDBvalue(_SelectedType)}";
            else
                cmd = $"SELECT ID, name " +
                    $"FROM tblTreeStructureGroup " +
                    $"WHERE RecStatus=1 AND ParentID NOT IN ({childIDs}) AND TypeGroup = {SysEnums.seTreeStructureGroupType_getDBvalue(_SelectedType)}";

            TDataSetStruct res = new TDataSetStruct();
            res = DatabaseUtils.DBUtils.GetDataSet(cmd);
            if (res.BasePackage.Result == 0)
            {
                DataRow row;
                row = res.dataSet.Tables[0].NewRow();
                // A translated "Tutti" entry with ID -1 goes first, giving a no-parent choice; if
                // the query fails, the combo stays unfilled.
                row["name"] = "" + pLanguageClass.lngMain.TranslateOneValue("Tutti") + "";
                row["ID"] = -1;
                res.dataSet.Tables[0].Rows.InsertAt(row, 0);
                Functions.FillCombo(cmbFather, "ID", "name", res.dataSet, false, false);
            }
        }

        void LoadEntityData(DataRow dtrRow)
        {
            txtDescription.Text = dtrRow["name"].ToString();
            OldName = txtDescription.Text;
        }


        void dlgEntity_Load(object sender, EventArgs e)
        {
            SetTitle(NewRecord ? -1 : recID, copyID);
        }


        void dlgTreeStructureGroup_OkBtnClick(object sender, EventArgs e)
        {
            // A name of only spaces counts as empty.
            if (txtDescription.Text.Trim() == "")
            {
                var stop1 = gf.pMessage("Nome richiesto.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                var focus1 = txtDescription.Focus();
                return;
            }
            TDataSetStruct res = new TDataSetStruct();
            DbCommand cmd;

            // aggionramento
            res = DatabaseUtils.DBUtils.GetDataSet($"SELECT * FROM tblTreeStructureGroup WHERE recstatus=1 AND ID != {recID} AND Name='{txtDescription.Text.Replace("'", "''")}' and TypeGroup={SysEnums.seTreeStructureGroupType_getDBvalue(_SelectedType)}");
            if (res.dataSet.Tables[0].Rows.Count > 0)
            {
                var del = gf.pMessage(GV.gv.DuplicateMessage, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            cmd = null;
            cmd = DatabaseUtils.DBUtils.CommandUpdate();
            cmd.CommandText = $"UPDATE tblTreeStructureGroup SET ParentId=?,Name=? WHERE ID={this.recID.ToString()}";
            // The parent is taken from the combo, so "Tutti" yields -1.
            int p0 = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("ParentId", Functions.ComboSelValue(cmbFather)));
            int p1 = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("Name", txtDescription.Text));
            try
            {
                TTransactionStruct basePackage = DatabaseUtils.DBUtils.BeginTransaction();
                cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                int res0 = cmd.ExecuteNonQuery();
                // Only item-template groups propagate the rename; a false result rolls back and
                // leaves the dialog open.
                if (_SelectedType == SysEnums.seTreeStructureGroupType.tsg_itemtemplate)
                    if (!DbVariantValue.TemplateFormula_Change_Templates_Name(this.recID, OldName))
                    {
                        TBaseStruct basePackage2 = DatabaseUtils.DBUtils.Rollback();
                        gf.pMessage("Richiesta entità non permessa.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                var bp = DatabaseUtils.DBUtils.Commit();
                // A failed commit is thrown so the catch block rolls back and logs it, and
                // DialogResult is not set.
                if (bp.Result != 0) throw new Exception(bp.LogMessage);
                DelRecOnExit = false;
            }
            catch (Exception ex)
            {
                var bp = DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Exception in [dlgTreeStructureGroup_OkBtnClick()] : Message " + ex.Message);
                return;
            }
            // OK is set only after a successful save.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        void dlgTreeStructureGroup_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removes the row inserted by Setup when the dialog closes before a successful save.
            if (DelRecOnExit) DatabaseUtils.DBUtils.DeleteRecord("tblTreeStructureGroup", "ID", recID, false, false, true);
        }

        protected override void Dispose(bool disposing)
        {
            if ((disposing) && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the layout and wires the OK click, FormClosing and Load handlers; the SetChildIndex
        /// calls fix the z-order of the added controls against pPanel1.
        /// </summary>
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgTreeStructureGroup));
            this.cmbFather = new pComboBox();
            this.lbl1 = new pLabel();
            this.lbl2 = new pLabel();
            this.txtDescription = new pTextBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 129);
            this.pPanel1.Size = new System.Drawing.Size(381, 36);
            this.pPanel1.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.dlgTreeStructureGroup_OkBtnClick);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(171, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "broadcast-above.ico");
            this.imlGridMenu.Images.SetKeyName(1, "star.ico");
            this.imlGridMenu.Images.SetKeyName(2, "broadcast-notification.ico");
            this.imlGridMenu.Images.SetKeyName(3, "star.ico");
            this.imlGridMenu.Images.SetKeyName(4, "broadcast-announcing.ico");
            // 
            // cmbFather
            // 
            this.cmbFather.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbFather.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbFather.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFather.FormattingEnabled = true;
            this.cmbFather.Location = new System.Drawing.Point(12, 87);
            this.cmbFather.Name = "cmbFather";
            this.cmbFather.Size = new System.Drawing.Size(358, 22);
            this.cmbFather.TabIndex = 1;
            this.cmbFather.TranslateIt = false;
            // 
            // lbl1
            // 
            this.lbl1.AutoSize = true;
            this.lbl1.Int1 = 0;
            this.lbl1.Location = new System.Drawing.Point(12, 9);
            this.lbl1.Name = "lbl1";
            this.lbl1.pText1 = "";
            this.lbl1.pText2 = "";
            this.lbl1.pText3 = "";
            this.lbl1.Size = new System.Drawing.Size(65, 19);
            this.lbl1.TabIndex = 9;
            this.lbl1.Text = "name";
            this.lbl1.UseCompatibleTextRendering = true;
            // 
            // lbl2
            // 
            this.lbl2.AutoSize = true;
            this.lbl2.Int1 = 0;
            this.lbl2.Location = new System.Drawing.Point(12, 65);
            this.lbl2.Name = "lbl2";
            this.lbl2.pText1 = "";
            this.lbl2.pText2 = "";
            this.lbl2.pText3 = "";
            this.lbl2.Size = new System.Drawing.Size(40, 19);
            this.lbl2.TabIndex = 8;
            this.lbl2.Text = "Padre";
            this.lbl2.UseCompatibleTextRendering = true;
            // 
            // txtDescription
            // 
            this.txtDescription.BackColor = System.Drawing.Color.White;
            this.txtDescription.DefaultValue = (double)(double.NaN);
            this.txtDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtDescription.Location = new System.Drawing.Point(12, 31);
            this.txtDescription.MaxLength = 255;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.pColor = System.Drawing.Color.White;
            this.txtDescription.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtDescription.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtDescription.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtDescription.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtDescription.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtDescription.pText1 = "";
            this.txtDescription.pText2 = "";
            this.txtDescription.pText3 = "";
            this.txtDescription.pType = TEditType.etText;
            this.txtDescription.Size = new System.Drawing.Size(358, 22);
            this.txtDescription.TabIndex = 0;
            this.txtDescription.Value = "";
            // 
            // dlgTreeStructureGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(381, 165);
            this.ControlBox = true;
            this.Controls.Add(this.cmbFather);
            this.Controls.Add(this.lbl1);
            this.Controls.Add(this.lbl2);
            this.Controls.Add(this.txtDescription);
            this.Name = "pTreeStructureGroup";
            this.Text = "tblTreeStructureGroup";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgTreeStructureGroup_FormClosing);
            this.Load += new System.EventHandler(this.dlgEntity_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.txtDescription, 0);
            this.Controls.SetChildIndex(this.lbl2, 0);
            this.Controls.SetChildIndex(this.lbl1, 0);
            this.Controls.SetChildIndex(this.cmbFather, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
