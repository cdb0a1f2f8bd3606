/*
 * A dialog for choosing one user and a flag for a task and saving them as one record. The caller
 * sets recID and taskID through Setup before showing it. Setup fills the user list and, for an
 * existing record, loads its current values. The Load handler then sets the title and puts focus
 * on the list. On OK, the choice is validated and written by an insert (new record) or an update
 * (existing record) inside a transaction. After a successful insert, recID holds the new key.
 */
using System;

namespace ima
{
    public class dlgSelectCrmTaskUser : Repository.dlgBase
    {
        private pComponents.pLabel lblUser;
        private pComponents.pComboBox cboUser;
        private pComponents.pCheckBox chkUserFlag;

        /// <summary>
        /// A value of -1 marks a new record. Setup, btnOK_Click and the title all branch on this
        /// field, and a successful insert replaces it with the new key.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Only passed to SetTitle in this file and never assigned here.
        /// </summary>
        public int copyID = -1;
        public int taskID = -1;

        private System.ComponentModel.IContainer components = null;

        public dlgSelectCrmTaskUser()
        {
            InitializeComponent();
        }

        //--------------------------------------------------------------------

        private void dlgSelectCrmTaskUser_Load(object sender, System.EventArgs e)
        {
            SetTitle(recID, copyID);
            cboUser.Focus();
        }

        //--------------------------------------------------------------------

        public int Setup(int id, int TaskID)
        {
            // Returns 0 on success and -1 on failure. Any exception rolls back the shared
            // transaction, is logged, and also yields -1.
            try
            {
                recID = id;
                taskID = TaskID;

                // The main database name is spliced into the query twice, between three fixed
                // pieces.
                string sql = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(38747)
                    + GV.gv.IMA_MainDBName
                    + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(39157)
                    + GV.gv.IMA_MainDBName
                    + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(40439);

                Functions.FillCombo(cboUser,
                    A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(39502),
                    A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29075),
                    sql, false, false);

                if (recID != -1)
                {
                    // Loads the existing record by appending its id to the query text.
                    global::Utils.Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(
                        A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(40633) + recID.ToString(),
                        DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);

                    if (ds.BasePackage.Result != 0)
                        return -1;

                    // Assumes the query returned a row. An empty table throws here, and the catch
                    // below turns that into -1.
                    System.Data.DataRow row = ds.dataSet.Tables[0].Rows[0];
                    FillFields(row);
                }

                return 0;
            }
            catch (System.Exception ex)
            {
                DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(39675) + ex.Message);
                return -1;
            }
        }

        //--------------------------------------------------------------------

        private void FillFields(System.Data.DataRow row)
        {
            Functions.SetComboValue(cboUser, row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(40773)]);
            chkUserFlag.Checked = global::Utils.gf.GetBoolVal(row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(40796)]);
        }

        //--------------------------------------------------------------------

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // With no user selected, the dialog warns and stays open without touching the
            // database.
            if (cboUser.SelectedIndex < 0)
            {
                global::Utils.gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(39747),
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
                cboUser.Focus();
                return;
            }

            System.Data.Common.DbCommand cmd = null;
            if (recID == -1)
            {
                cmd = DatabaseUtils.DBUtils.CommandInsert();
                cmd.CommandText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(40829);
            }
            else
            {
                cmd = DatabaseUtils.DBUtils.CommandUpdate();
                cmd.CommandText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(41087) + recID.ToString();
            }

            // Parameters are bound in the same order for insert and update: task id, then the
            // selected user value, then the checkbox state.
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(41347), taskID));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(41372), Functions.ComboSelValue(cboUser)));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(41397), (object)chkUserFlag.Checked));

            try
            {
                // The transaction must be started before it is attached to the command, because
                // dbTransaction is the shared transaction object that this call creates.
                DatabaseUtils.DBUtils.BeginTransaction();
                cmd.Transaction = (System.Data.Common.DbTransaction)DatabaseUtils.DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();

                // For a new row, the key generated by the insert is read back inside the same
                // transaction, so later edits in this dialog become updates.
                if (recID == -1)
                    recID = DatabaseUtils.DBUtils.ReturnPK(
                        A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29187),
                        A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29121));

                DatabaseUtils.DBUtils.Commit(this.Name + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(26771));
                // Cleared only after a commit, so an insert that was rolled back leaves the flag
                // as it was.
                DelRecOnExit = false;
            }
            catch (System.Exception ex)
            {
                DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(40316) + ex.Message);
                Functions.ShowInsertError();
                return;
            }

            // Reached only on the commit path. The rollback path reports the error, returns above
            // and leaves the dialog open.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        //--------------------------------------------------------------------

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //--------------------------------------------------------------------

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSelectCrmTaskUser));
            this.lblUser = new pComponents.pLabel();
            this.cboUser = new pComponents.pComboBox();
            this.chkUserFlag = new pComponents.pCheckBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 81);
            this.pPanel1.Size = new System.Drawing.Size(382, 36);
            this.pPanel1.TabIndex = 2;
            this.pPanel1.Tag = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(41432);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(172, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(425));
            this.imlGridMenu.Images.SetKeyName(0, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(472));
            this.imlGridMenu.Images.SetKeyName(1, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(505));
            this.imlGridMenu.Images.SetKeyName(2, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(536));
            this.imlGridMenu.Images.SetKeyName(3, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(573));
            this.imlGridMenu.Images.SetKeyName(4, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(604));
            // 
            // lblUser
            // 
            this.lblUser.Int1 = 0;
            this.lblUser.Location = new System.Drawing.Point(12, 9);
            this.lblUser.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13403);
            this.lblUser.pText1 = "";
            this.lblUser.pText2 = "";
            this.lblUser.pText3 = "";
            this.lblUser.Size = new System.Drawing.Size(255, 15);
            this.lblUser.TabIndex = 108;
            this.lblUser.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29075);
            this.lblUser.UseCompatibleTextRendering = true;
            // 
            // cboUser
            // 
            this.cboUser.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboUser.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUser.FormattingEnabled = true;
            this.cboUser.Location = new System.Drawing.Point(12, 27);
            this.cboUser.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(40377);
            this.cboUser.Size = new System.Drawing.Size(358, 22);
            this.cboUser.TabIndex = 0;
            this.cboUser.TranslateIt = false;
            // 
            // chkUserFlag
            // 
            this.chkUserFlag.AutoSize = true;
            this.chkUserFlag.Location = new System.Drawing.Point(12, 55);
            this.chkUserFlag.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(41435);
            this.chkUserFlag.Size = new System.Drawing.Size(124, 18);
            this.chkUserFlag.TabIndex = 1;
            this.chkUserFlag.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(40796);
            this.chkUserFlag.UseVisualStyleBackColor = true;
            // 
            // dlgSelectCrmTaskUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(382, 117);
            this.ControlBox = true;
            this.Controls.Add(this.chkUserFlag);
            this.Controls.Add(this.lblUser);
            this.Controls.Add(this.cboUser);
            this.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(41464);
            this.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29849);
            this.Load += new System.EventHandler(this.dlgSelectCrmTaskUser_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.cboUser, 0);
            this.Controls.SetChildIndex(this.lblUser, 0);
            this.Controls.SetChildIndex(this.chkUserFlag, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
