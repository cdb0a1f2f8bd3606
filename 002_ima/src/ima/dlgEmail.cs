/*
 * A modal dialog that creates or edits one email record attached to an employee, bank account or
 * address, with a category picked from a combo box and a flag marking it as the default. The
 * caller sets the owner ID fields, calls Setup with the record ID (-1 for a new record) and shows
 * the dialog; Setup fills the combo and, when editing, loads the row into the controls. On OK,
 * btnOK_Click writes the row inside one transaction, optionally runs InsertDefaultValues in that
 * same transaction, and sets DialogResult.OK only after the commit.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Utils;
using DatabaseUtils;
using Utils.Definitions;

namespace ima
{
    public class dlgEmail : Repository.dlgBase
    {
        private pComponents.pLabel lblEmail;
        private pComponents.pTextBox txtEmail;
        private pComponents.pCheckBox chkDefault;
        private pComponents.pToolButton btnAddCategory;
        private pComponents.pComboBox cmbCategory;
        private pComponents.pLabel lblCategory;

        /// <summary>
        /// ID of the record being edited; -1 means a new record, which makes btnOK_Click insert
        /// instead of update. After a successful insert it holds the new key.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Only passed to SetTitle when the form loads.
        /// </summary>
        public int copyID = -1;

        /// <summary>
        /// Owner IDs set by the caller before OK; -1 means unset, and the bank account and address
        /// IDs are then written as database nulls.
        /// </summary>
        public int EmployeeID = -1;
        public int BankAccID = -1;
        public int ContactID = -1;
        public int AddressID = -1;

        private System.ComponentModel.IContainer components = null;

        public dlgEmail()
        {
            InitializeComponent();
        }

        private void dlgEmail_Load(object sender, EventArgs e)
        {
            // Runs on Load, so Setup must already have set recID for the title to reflect new
            // versus edit.
            SetTitle(recID, copyID);
            txtEmail.Focus();
        }

        /// <summary>
        /// Returns 0 on success and -1 on failure: a nonzero query result or any exception, which
        /// is logged. A query that returns no rows makes Rows[0] throw, so it also ends as -1.
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                recID = id;
                // The combo is filled before DoBinds so that SetComboValue can find the stored
                // category among the items.
                Functions.FillCombo(cmbCategory,A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1238245),A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1238276),A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1238311),false,true);

                if (recID != -1)
                {
                    Definitions.TDataSetStruct ret =DBUtils.GetDataSet(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1238436) + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                    if (ret.BasePackage.Result != 0) return-1;
                    DataRow row =ret.dataSet.Tables[0].Rows[0];
                    DoBinds(row);
                }
                return 0;
            } catch (Exception exc) {FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1238555) + exc.Message);return-1; }
        }

        /// <summary>
        /// The bool cast throws if the flag column is null; since this runs inside Setup's try,
        /// that surfaces as a -1 return.
        /// </summary>
        void DoBinds(DataRow row)
        {
            txtEmail.Text = row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(48551)].ToString();
            Functions.SetComboValue(cmbCategory, row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1238588)]);
            chkDefault.Checked = (bool)row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(49047)];

        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            System.Data.Common.DbCommand cmd = null;
            // Chooses update or insert from recID; the update text has the ID appended to it,
            // while the insert uses fixed text with parameters only.
            if (recID != -1)
            {
                cmd =DBUtils.CommandUpdate();
                cmd.CommandText =A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1238629) + recID.ToString();
            }
            else
            {
                cmd =DBUtils.CommandInsert();
                cmd.CommandText =A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1239629);
            }

            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1240937),EmployeeID));
            if (BankAccID == -1)cmd.Parameters.Add(DBUtils.GetDBParamInt32(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1240972), System.DBNull.Value));
            else cmd.Parameters.Add(DBUtils.GetDBParamInt32(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1240972), BankAccID));
            if (AddressID == -1)cmd.Parameters.Add(DBUtils.GetDBParamInt32(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1241005), System.DBNull.Value));
            else cmd.Parameters.Add(DBUtils.GetDBParamInt32(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1241005), AddressID));
            cmd.Parameters.Add(DBUtils.GetDBParamString(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1241038),txtEmail.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamBool(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1241067),chkDefault.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1241096), Functions.ComboSelValue(cmbCategory)));

            // Saved so that a failed insert can restore -1, letting a retry insert again instead
            // of updating a key that was rolled back.
            int prevID = recID;
            try
            {
                Definitions.TTransactionStruct tret =DBUtils.BeginTransaction();
                cmd.Transaction = DBUtils.dbTransaction;
                int ret =cmd.ExecuteNonQuery();
                if (recID == -1)
                {
                    // The new key is read inside the same transaction, before InsertDefaultValues,
                    // because that method builds its statements from recID.
                    recID =DBUtils.ReturnPK(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(51593), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(48605));
                }

                if (chkDefault.Checked) InsertDefaultValues();

                Definitions.TBaseStruct cret =DBUtils.Commit();
            }
            catch (Exception exc)
            {
                 Definitions.TBaseStruct rret = DBUtils.Rollback();
                recID = prevID;
                FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1241139) + exc.Message);
                return;
            }

            // Reached only after a successful commit, so the caller gets OK only when the save
            // succeeded.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Runs on the caller's open transaction. Each matching owner overwrites CommandText, so
        /// when several IDs are set the address wins over the bank account, which wins over the
        /// employee. For example, with EmployeeID 5 and AddressID 9, only the address statement
        /// runs.
        /// </summary>
        private void InsertDefaultValues()
        {
            System.Data.Common.DbCommand cmd = DBUtils.CommandUpdate();
            cmd.Transaction = DBUtils.dbTransaction;

            if (EmployeeID != -1)
                cmd.CommandText =A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1241184) + EmployeeID.ToString() +A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1241297) + recID.ToString();
            if (BankAccID != -1)
                cmd.CommandText =A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1241328) + BankAccID.ToString() +A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1241297) + recID.ToString();
            if (AddressID != -1)
                cmd.CommandText =A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1241439) + AddressID.ToString() +A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1241297) + recID.ToString();

            int ret =cmd.ExecuteNonQuery();
        }

        private void txtEmail_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the category dialog for a new entry. If it is confirmed, the combo is refilled so
        /// that the new category appears, and then it is selected by its returned ID.
        /// </summary>
        private void btnAddCategory_Click(object sender, EventArgs e)
        {
            dlgContactCategory dlg = new dlgContactCategory();

            try
            {
                if (dlg.Setup(-1) == 0)
                {
                    dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        Functions.FillCombo(cmbCategory,A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1238245),A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1238276),A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1238311),false,true);
                        Functions.SetComboValue(cmbCategory, dlg.recID);
                    }
                }
                else Functions.ShowInsertError();
            }
            catch (Exception exc)
            {
                DialogResult qret =gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29220), MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1241550) + exc.Message);
            }
            finally
            {
                // Runs on every path, including after an exception, so the child dialog is always
                // disposed.
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then defers to the base
        /// dialog.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The button panel pPanel1 sits at y=111 along the bottom of the
        /// 375×147 client area, and the email field is capped at 255 characters.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgEmail));
            this.lblEmail = new pComponents.pLabel();
            this.txtEmail = new pComponents.pTextBox();
            this.chkDefault = new pComponents.pCheckBox();
            this.btnAddCategory = new pComponents.pToolButton();
            this.cmbCategory = new pComponents.pComboBox();
            this.lblCategory = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 111);
            this.pPanel1.Size = new System.Drawing.Size(375, 36);
            this.pPanel1.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(165, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(425))));
            this.imlGridMenu.Images.SetKeyName(0, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(472));
            this.imlGridMenu.Images.SetKeyName(1, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(505));
            this.imlGridMenu.Images.SetKeyName(2, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(536));
            this.imlGridMenu.Images.SetKeyName(3, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(573));
            this.imlGridMenu.Images.SetKeyName(4, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(604));
            // 
            // lblEmail
            // 
            this.lblEmail.Int1 = 0;
            this.lblEmail.Location = new System.Drawing.Point(12, 9);
            this.lblEmail.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1789);
            this.lblEmail.pText1 = "";
            this.lblEmail.pText2 = "";
            this.lblEmail.pText3 = "";
            this.lblEmail.Size = new System.Drawing.Size(302, 17);
            this.lblEmail.TabIndex = 1;
            this.lblEmail.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(48551);
            this.lblEmail.UseCompatibleTextRendering = true;
            // 
            // txtEmail
            // 
            this.txtEmail.BackColor = System.Drawing.Color.White;
            this.txtEmail.DefaultValue = double.NaN;
            this.txtEmail.Font = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            this.txtEmail.Location = new System.Drawing.Point(12, 29);
            this.txtEmail.MaxLength = 255;
            this.txtEmail.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(502305);
            this.txtEmail.pColor = System.Drawing.Color.White;
            this.txtEmail.pFont = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            this.txtEmail.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtEmail.pNegativeFont = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            this.txtEmail.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtEmail.pReadOnlyFont = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            this.txtEmail.pText1 = "";
            this.txtEmail.pText2 = "";
            this.txtEmail.pText3 = "";
            this.txtEmail.pType = TEditType.etText;
            this.txtEmail.Size = new System.Drawing.Size(222, 22);
            this.txtEmail.TabIndex = 0;
            this.txtEmail.Value = "";
            this.txtEmail.TextChanged += new System.EventHandler(this.txtEmail_TextChanged);
            // 
            // chkDefault
            // 
            this.chkDefault.Location = new System.Drawing.Point(240, 29);
            this.chkDefault.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(170540);
            this.chkDefault.Size = new System.Drawing.Size(123, 22);
            this.chkDefault.TabIndex = 1;
            this.chkDefault.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(170561);
            this.chkDefault.UseVisualStyleBackColor = true;
            // 
            // btnAddCategory
            // 
            this.btnAddCategory.BackColor = System.Drawing.Color.Transparent;
            this.btnAddCategory.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnAddCategory.Checked = false;
            this.btnAddCategory.Down = false;
            this.btnAddCategory.FlatAppearance.BorderSize = 0;
            this.btnAddCategory.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnAddCategory.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnAddCategory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnAddCategory.FormNameToStart = "";
            this.btnAddCategory.Image = global::ima.Properties.Resources.document_add;
            this.btnAddCategory.Location = new System.Drawing.Point(240, 78);
            this.btnAddCategory.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1241627);
            this.btnAddCategory.RightName = "";
            this.btnAddCategory.Size = new System.Drawing.Size(22, 22);
            this.btnAddCategory.TabIndex = 10;
            this.btnAddCategory.UseVisualStyleBackColor = false;
            this.btnAddCategory.Click += new System.EventHandler(this.btnAddCategory_Click);
            // 
            // cmbCategory
            // 
            this.cmbCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategory.FormattingEnabled = true;
            this.cmbCategory.Location = new System.Drawing.Point(12, 78);
            this.cmbCategory.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1241670);
            this.cmbCategory.Size = new System.Drawing.Size(222, 22);
            this.cmbCategory.TabIndex = 2;
            this.cmbCategory.TranslateIt = false;
            // 
            // lblCategory
            // 
            this.lblCategory.Int1 = 0;
            this.lblCategory.Location = new System.Drawing.Point(12, 58);
            this.lblCategory.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(12479);
            this.lblCategory.pText1 = "";
            this.lblCategory.pText2 = "";
            this.lblCategory.pText3 = "";
            this.lblCategory.Size = new System.Drawing.Size(292, 17);
            this.lblCategory.TabIndex = 9;
            this.lblCategory.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1241707);
            this.lblCategory.UseCompatibleTextRendering = true;
            // 
            // dlgEmail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(375, 147);
            this.ControlBox = true;
            this.Controls.Add(this.btnAddCategory);
            this.Controls.Add(this.cmbCategory);
            this.Controls.Add(this.lblCategory);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.chkDefault);
            this.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1241738);
            this.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(51593);
            this.Load += new System.EventHandler(this.dlgEmail_Load);
            this.Controls.SetChildIndex(this.chkDefault, 0);
            this.Controls.SetChildIndex(this.txtEmail, 0);
            this.Controls.SetChildIndex(this.lblEmail, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.lblCategory, 0);
            this.Controls.SetChildIndex(this.cmbCategory, 0);
            this.Controls.SetChildIndex(this.btnAddCategory, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
