/*
 * A dialog that edits the name of one row in the ci_lookup table, or creates a new row, for a
 * given project type. Setup must be called before the dialog is shown: it stores the id and type,
 * checks insert rights, retitles the dialog for events, and loads the current name. It also copies
 * the original row as a history snapshot. btnOK_Click checks the name and rejects duplicates
 * within the type. It then runs an update or an insert in one transaction with a second history
 * snapshot, and closes with OK only after the commit.
 */
namespace ima
{
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Windows.Forms;

    using pComponents;

    public class dlgProjectActivities : Repository.dlgBase
    {
        public SysEnums.seProjectType projType;
        private pLabel pLabel1;
        private pTextBox txtName;

        /// <summary>
        /// -1 means a new row; after a successful insert it holds the new primary key.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Only passed to SetTitle when the form loads.
        /// </summary>
        public int copyID = -1;

        private System.ComponentModel.IContainer components = null;

        public dlgProjectActivities()
        {
            InitializeComponent();
        }

        private void dlgProjectActivities_Load(object sender, System.EventArgs e)
        {
            SetTitle(this.recID, this.copyID);
            this.txtName.Focus();
        }

        /// <summary>
        /// Returns 0 on success, -3 when the user lacks insert rights, and -1 when the row cannot
        /// be read or an exception is thrown.
        /// </summary>
        public int Setup(int id, SysEnums.seProjectType type)
        {
            try
            {
               this.recID = id;
               this.projType = type;

               if (this.projType == SysEnums.seProjectType.pt_event)
               {
                  this.Text = Utils.pLanguageClass.lngMain.TranslateOneValue("EvART");
                  this.pLabel1.Text = Utils.pLanguageClass.lngMain.TranslateOneValue("EvART");
               }

               // Events need the EvART insert right and projects need PrART; any other type passes
               // the check. For example, pt_event without EvART makes the first clause false, so
               // the dialog warns and returns -3.
               if ( !((projType != SysEnums.seProjectType.pt_event || Functions.GetRightValue("EvART", Functions.RightValues.CanInsert)) && (projType != SysEnums.seProjectType.pt_proj || Functions.GetRightValue("PrART", Functions.RightValues.CanInsert))) )
               {
                  DialogResult dr = Utils.gf.pMessage("$NotEnoughRight", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                  return (-3);
               }
               if (this.recID != -1)
               {
                  // The row as it was before editing, compared later with the row saved in
                  // btnOK_Click to decide whether history is written.
                  this.dsHistoryOrig = History.GetOneDataRec($"{TableName.ci_lookup}", TableColumnName.id, recID).dataSet.Copy();
                  Utils.Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet("Select * FROM " + TableName.ci_lookup + " where id=" + this.recID.ToString(), DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);

                  // A nonzero result means the read failed, so no controls are filled.
                  if (ds.BasePackage.Result != 0)
                        return (-1);

                  // If no row has this id, Rows[0] throws and the catch returns -1.
                  DataRow dr = ds.dataSet.Tables[0].Rows[0];
                  DataToControls(dr);
               }
               return (0);
            }
            catch (Exception err)
            {
                DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgProjectActivities.Setup->" + err.Message);
                return (-1);
            }

        }

        private void DataToControls(DataRow dr)
        {
            this.txtName.Text = dr[TableColumnName.name].ToString();
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // A name made only of spaces counts as empty.
            if (this.txtName.Text.Trim() == "")
            {
                DialogResult dr = Utils.gf.pMessage("$MissingName", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtName.Focus();
                return;
            }
            // The search is limited to rows of the same type and skips the row being edited, so
            // saving an unchanged name is not reported as a duplicate.
            if (Functions.CheckDuplicateRecords(TableName.ci_lookup, TableColumnName.id, TableColumnName.name, this.txtName.Text, false, this.recID, " and type=" + SysEnums.seProjectTypeType_getDBvalue(this.projType)))
            {
                this.txtName.Focus();
                return;
            }
            DbCommand cmd = null;
            if (this.recID != -1)
            {
                // An update changes only the name and thischanged; type and thismodified stay as
                // stored.
                cmd = DatabaseUtils.DBUtils.CommandUpdate();
                cmd.CommandText = "update " + TableName.ci_lookup + " SET thischanged=@op_User_id,name=@name where id=" + this.recID.ToString();
            }
            else
            {
                // A new row gets the current user in both thismodified and thischanged.
                cmd = DatabaseUtils.DBUtils.CommandInsert();
                cmd.CommandText = @"insert into " + TableName.ci_lookup + 
                "(thismodified, thischanged, type, name) " +
                "values (@thismodified, @op_User_id, @type, @name);";
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@thismodified", GV.gv.UserData.ID));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@type", SysEnums.seProjectTypeType_getDBvalue(this.projType)));
            }
    
            // These two parameters are used by both the update and the insert.
            int name = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@name", this.txtName.Text));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@op_User_id", GV.gv.UserData.ID));
            // Kept so that a failed insert restores -1, and the next click inserts again instead
            // of updating.
            int origRecID = this.recID;

            try
            {
                DatabaseUtils.DBUtils.BeginTransaction();
                cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                // The new key is read inside the same transaction, before the commit.
                if (this.recID == -1)
                    recID = DatabaseUtils.DBUtils.ReturnPK(TableName.ci_lookup, TableColumnName.id);
                // The saved row is read back before the commit, so the history compares the
                // original row with what is about to be committed.
                dsHistroyChanged = History.GetOneDataRec($"{TableName.ci_lookup}", TableColumnName.id, recID).dataSet.Copy();
                if (History.IsHistRecNecessary(dsHistoryOrig, dsHistroyChanged))
                {
                    History.InsertHistoryRecords($"{TableName.ci_lookup}", dsHistoryOrig, dsHistroyChanged, recID);
                }
                DatabaseUtils.DBUtils.Commit(this.Name + "(Name)");
                this.DelRecOnExit = false;
            }
            catch (Exception err)
            {
                 DatabaseUtils.DBUtils.Rollback();
                 this.recID = origRecID;
                 // A unique-key violation from the database, caught after the earlier check, keeps
                 // the dialog open. Any other failure is logged and also keeps the dialog open.
                 if (Functions.IsDuplicate(err.Message))
                 {
                     this.txtName.Focus();
                     return;
                 }
                 FileUtils.WriteInLogIMA("dlgProjectActivities.btnOK_Click->" + err.Message);
                 return;
            }
            // Setting DialogResult on a modal form closes it; the error paths above return first
            // and leave the dialog open.
            this.DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// The OK button's Click event and the form's Load event are wired here; without this
        /// wiring, btnOK_Click and dlgProjectActivities_Load never run.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(
                typeof(dlgProjectActivities));
            this.pLabel1 = new pLabel();
            this.txtName = new pTextBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 63);
            this.pPanel1.Size = new System.Drawing.Size(355, 36);
            this.pPanel1.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(145, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "Help_16x16.png");
            this.imlGridMenu.Images.SetKeyName(1, "document_edit.png");
            this.imlGridMenu.Images.SetKeyName(2, "View_16x16.png");
            this.imlGridMenu.Images.SetKeyName(3, "searching.png");
            this.imlGridMenu.Images.SetKeyName(4, "Card.png");
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 9);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(180, 15);
            this.pLabel1.TabIndex = 13;
            this.pLabel1.Text = "pLabel1";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // txtName
            // 
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.DefaultValue = double.NaN;
            this.txtName.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtName.Location = new System.Drawing.Point(12, 27);
            this.txtName.MaxLength = 255;
            this.txtName.Name = "txtName";
            this.txtName.pColor = System.Drawing.Color.White;
            this.txtName.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtName.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtName.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtName.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtName.pText1 = "";
            this.txtName.pText2 = "";
            this.txtName.pText3 = "";
            this.txtName.pType = TEditType.etText;
            this.txtName.Size = new System.Drawing.Size(331, 22);
            this.txtName.TabIndex = 0;
            this.txtName.Value = "";
            // 
            // dlgProjectActivities
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(355, 99);
            this.ControlBox = true;
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.txtName);
            this.Name = "dlgProjectActivities";
            this.Text = "pLabel1";
            this.Load += new System.EventHandler(this.dlgProjectActivities_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.txtName, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
