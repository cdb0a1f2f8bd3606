using System;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

using Repository;
using Utils;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// Changes a user's password (frmHome's password button, for the user logged in): the new
    /// password, typed twice, is stored in the main database's users table as the log-in reads it
    /// (EncodeDecode.EncryptNew with GV.gv.EncodePwd), and the user need not change it any more.
    /// For the user's own password the current one must be given first.
    /// </summary>
    public class dlgUserPassword : dlgBase
    {
        private pComponents.pLabel lblOld;
        public pComponents.pTextBox txtOldPassword;
        private pComponents.pLabel lblNew;
        public pComponents.pTextBox txtNewPassword;
        private pComponents.pLabel lblRepeat;
        public pComponents.pTextBox txtRepeatPassword;

        public int recID = -1;
        private bool ownPassword = true;
        private string storedPassword = "";

        private System.ComponentModel.IContainer components = null;

        public dlgUserPassword()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 0 when the user was read, -1 when not.
        /// </summary>
        public int Setup(int userID, bool own)
        {
            recID = userID;
            ownPassword = own;
            TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet("SELECT Password FROM " + GV.gv.IMA_MainDBName + ".users WHERE ID = @id",
                new MySqlParameter[] { new MySqlParameter("@id", userID) });
            if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0)
            {
                FileUtils.WriteInLogIMA("dlgUserPassword.Setup: " + ds.BasePackage.LogMessage);
                return -1;
            }
            storedPassword = ds.dataSet.Tables[0].Rows[0]["Password"].ToString();
            lblOld.Visible = txtOldPassword.Visible = own;
            return 0;
        }

        private static string Encrypt(string password)
        {
            return EncodeDecode.EncryptNew(password.Trim(), GV.gv.EncodePwd);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (ownPassword && Encrypt(txtOldPassword.Text) != storedPassword)
            {
                gf.pMessage("The current password is wrong.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                txtOldPassword.Focus();
                return;
            }
            if (txtNewPassword.Text.Trim() == "")
            {
                gf.pMessage("Please give the new password.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                txtNewPassword.Focus();
                return;
            }
            if (txtNewPassword.Text != txtRepeatPassword.Text)
            {
                gf.pMessage("The two new passwords differ.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                txtRepeatPassword.Focus();
                return;
            }
            try
            {
                MySqlCommand command = DatabaseUtils.DBUtils.CommandUpdate();
                command.CommandText = "UPDATE " + GV.gv.IMA_MainDBName + ".users SET Password = @Password, ChangePwd = 0 WHERE ID = @ID";
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("Password", Encrypt(txtNewPassword.Text)));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("ID", recID));
                command.Transaction = null;
                command.ExecuteNonQuery();
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("dlgUserPassword.Save: " + ex.Message);
                gf.pMessage("The password could not be saved.", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static pComponents.pTextBox PasswordBox(string name, int top, int tab)
        {
            pComponents.pTextBox box = new pComponents.pTextBox();
            box.Location = new Point(160, top);
            box.Name = name;
            box.PasswordChar = '*';
            box.Size = new Size(245, 22);
            box.TabIndex = tab;
            return box;
        }

        private static pComponents.pLabel Caption(string name, string text, int top)
        {
            pComponents.pLabel label = new pComponents.pLabel();
            label.Location = new Point(12, top + 2);
            label.Name = name;
            label.Size = new Size(145, 18);
            label.Text = text;
            return label;
        }

        private void InitializeComponent()
        {
            this.lblOld = Caption("lblOld", "Current password", 12);
            this.txtOldPassword = PasswordBox("txtOldPassword", 12, 1);
            this.lblNew = Caption("lblNew", "New password", 42);
            this.txtNewPassword = PasswordBox("txtNewPassword", 42, 2);
            this.lblRepeat = Caption("lblRepeat", "New password again", 72);
            this.txtRepeatPassword = PasswordBox("txtRepeatPassword", 72, 3);
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // dlgUserPassword
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(419, 140);
            this.ControlBox = true;
            this.Controls.AddRange(new Control[] { this.lblOld, this.txtOldPassword, this.lblNew, this.txtNewPassword, this.lblRepeat, this.txtRepeatPassword });
            this.Name = "dlgUserPassword";
            this.Text = "Password";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
