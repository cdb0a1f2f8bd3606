/*
 * Edits one row of the ftp_settings table in a dialog. Setup stores the record id and, for any id
 * other than -1, fills five text boxes from that row, decrypting the password with
 * GV.gv.EncodePwd. When OK is pressed, the dialog builds an INSERT if recID is -1 and an UPDATE
 * keyed on recID otherwise, binds the five fields (with the password encrypted under the same key)
 * and runs the statement inside a DBUtils transaction. On success it clears DelRecOnExit and sets
 * DialogResult to OK; on failure it rolls back, logs and shows a message. Setup must run before
 * showing the dialog for editing, or recID stays -1 and OK inserts.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Repository;
using pCommon;
using pComponents;
using System.Data;
using MySql.Data;
using MySql.Data.MySqlClient;
using global::Utils;
using global::Utils.Definitions;
using DatabaseUtils;

namespace ima
{
    public class dlgFtpSettingsEdit : dlgBase
    {
        private pComponents.pLabel lblFtpSettingsServerAddress;
        private pComponents.pTextBox txtFtpSettingsServerAddress;
        private pComponents.pLabel lblFtpSettingsPass;
        private pComponents.pTextBox txtFtpSettingsPass;
        private pComponents.pLabel lblFtpSettingsUserName;
        private pComponents.pTextBox txtFtpSettingsUserName;
        private pComponents.pLabel lblFtpSettingsName;
        private pComponents.pTextBox txtFtpSettingsName;
        private pComponents.pLabel lblFtpSettingsWorkDir;
        private pComponents.pTextBox txtFtpSettingsWorkDir;

        /// <summary>
        /// -1 means a new record; any other value is the row ID, used both to load the row and as
        /// the UPDATE key.
        /// </summary>
        public int recID = -1;

        private System.ComponentModel.IContainer components = null;

        public dlgFtpSettingsEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns 0 when nothing is loaded (id -1) or loading succeeds, and -1 after logging any
        /// exception from LoadForm.
        /// </summary>
        public int Setup(int id)
        {
            recID = id;
            try
            {
                if (recID != -1)
                {
                    switch (recID)
                    {
                        default:
                            LoadForm();
                            break;
                    }
                }
                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("dlgFtpSettingsEdit: Setup: " + ex.Message);
                return -1;
            }
        }

        private void LoadForm()
        {
            TDataSetStruct Result = DBUtils.GetDataSet("select * from ftp_settings where ID = " + recID);
            // A nonzero result throws, so Setup returns -1 instead of leaving the fields empty.
            if (Result.BasePackage.Result != 0) throw new Exception("Loading ftp_settings record " + recID + " failed");

            // Only the first row is read; an empty result throws here, and Setup then returns -1.
            DataRow drTarget = Result.dataSet.Tables[0].Rows[0];

            txtFtpSettingsName.Text = drTarget["name"].ToString();
            // The stored password is decrypted with the same key btnOK_Click encrypts with, so
            // changing GV.gv.EncodePwd makes previously saved passwords unreadable.
            txtFtpSettingsPass.Text = EncodeDecode.DecryptNew(drTarget["pass"].ToString(), GV.gv.EncodePwd);
            txtFtpSettingsServerAddress.Text = drTarget["server"].ToString();
            txtFtpSettingsUserName.Text = drTarget["user"].ToString();
            txtFtpSettingsWorkDir.Text = drTarget["work_dir"].ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            MySqlCommand sqlFtpSettingsAdd = null;
            // recID decides the statement, and both texts use the same five parameter names bound
            // below.
            if (recID == -1)
            {
                sqlFtpSettingsAdd = DBUtils.CommandInsert();
                sqlFtpSettingsAdd.CommandText = @"INSERT INTO ftp_settings (name, user, pass, server, work_dir)
                                              values (?name_p, ?user_p, ?pass_p, ?server_p, ?work_dir_p);";
            }
            else
            {
                sqlFtpSettingsAdd = DBUtils.CommandUpdate();
                sqlFtpSettingsAdd.CommandText = "UPDATE ftp_settings set name = ?name_p, user = ?user_p, pass = ?pass_p, server = ?server_p, " +
                                    "work_dir = ?work_dir_p where ID = " + recID.ToString();
            }

            MySqlParameter sqlParamName = sqlFtpSettingsAdd.Parameters.Add(
                DBUtils.GetDBParamString("?name_p", txtFtpSettingsName.Text));
            MySqlParameter sqlParamUser = sqlFtpSettingsAdd.Parameters.Add(
                DBUtils.GetDBParamString("?user_p", txtFtpSettingsUserName.Text));
            MySqlParameter sqlParamPass = sqlFtpSettingsAdd.Parameters.Add(
                DBUtils.GetDBParamString("?pass_p", EncodeDecode.EncryptNew(txtFtpSettingsPass.Text, GV.gv.EncodePwd)));
            MySqlParameter sqlParamServer = sqlFtpSettingsAdd.Parameters.Add(
                DBUtils.GetDBParamString("?server_p", txtFtpSettingsServerAddress.Text));
            MySqlParameter sqlParamWorkDir = sqlFtpSettingsAdd.Parameters.Add(
                DBUtils.GetDBParamString("?work_dir_p", txtFtpSettingsWorkDir.Text));
            try
            {
                // The transaction starts after parameters are bound, and the command must be
                // attached to DBUtils.dbTransaction before it executes.
                TTransactionStruct ResultTransaction = DBUtils.BeginTransaction();
                if (ResultTransaction.Package.Result != 0) throw new Exception("BeginTransaction failed");
                sqlFtpSettingsAdd.Transaction = DBUtils.dbTransaction;
                Int32 retVal = sqlFtpSettingsAdd.ExecuteNonQuery();
                TBaseStruct ResultCommit = DBUtils.Commit();
                if (ResultCommit.Result != 0) throw new Exception("Commit failed");
                // Both steps run only after a successful commit, so a failed save leaves
                // DelRecOnExit and DialogResult unchanged.
                DelRecOnExit = false;
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception exMain)
            {
                // Reached if begin, execute or commit fails; the rollback undoes the partial work
                // and the dialog stays open for correction.
                TBaseStruct ResultRollback = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgFtpSettingsEdit: btnOK_Click: " + exMain.Message);
                DialogResult dlgResult = gf.pMessage("Wrong FTP settings data", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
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

        /// <summary>
        /// Lays out the five label and box pairs, masks the password box with '.', and wires btnOK
        /// to btnOK_Click; pPanel1, pPanel3, btnOK and imlGridMenu come from dlgBase.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgFtpSettingsEdit));
            this.lblFtpSettingsServerAddress = new pComponents.pLabel();
            this.txtFtpSettingsServerAddress = new pComponents.pTextBox();
            this.lblFtpSettingsPass = new pComponents.pLabel();
            this.txtFtpSettingsPass = new pComponents.pTextBox();
            this.lblFtpSettingsUserName = new pComponents.pLabel();
            this.txtFtpSettingsUserName = new pComponents.pTextBox();
            this.lblFtpSettingsName = new pComponents.pLabel();
            this.txtFtpSettingsName = new pComponents.pTextBox();
            this.lblFtpSettingsWorkDir = new pComponents.pLabel();
            this.txtFtpSettingsWorkDir = new pComponents.pTextBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 257);
            this.pPanel1.Size = new System.Drawing.Size(374, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(174, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "add.png");
            this.imlGridMenu.Images.SetKeyName(1, "edit.png");
            this.imlGridMenu.Images.SetKeyName(2, "delete.png");
            this.imlGridMenu.Images.SetKeyName(3, "refresh.png");
            this.imlGridMenu.Images.SetKeyName(4, "print.png");
            // 
            // lblFtpSettingsServerAddress
            // 
            this.lblFtpSettingsServerAddress.Int1 = 0;
            this.lblFtpSettingsServerAddress.Location = new System.Drawing.Point(12, 72);
            this.lblFtpSettingsServerAddress.Name = "lblFtpSettingsServerAddress";
            this.lblFtpSettingsServerAddress.pText1 = "";
            this.lblFtpSettingsServerAddress.pText2 = "";
            this.lblFtpSettingsServerAddress.pText3 = "";
            this.lblFtpSettingsServerAddress.Size = new System.Drawing.Size(314, 15);
            this.lblFtpSettingsServerAddress.TabIndex = 121;
            this.lblFtpSettingsServerAddress.Text = "Server address";
            this.lblFtpSettingsServerAddress.UseCompatibleTextRendering = true;
            // 
            // txtFtpSettingsServerAddress
            // 
            this.txtFtpSettingsServerAddress.BackColor = System.Drawing.Color.White;
            this.txtFtpSettingsServerAddress.DefaultValue = double.NaN;
            this.txtFtpSettingsServerAddress.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtFtpSettingsServerAddress.ForeColor = System.Drawing.Color.Black;
            this.txtFtpSettingsServerAddress.Location = new System.Drawing.Point(12, 90);
            this.txtFtpSettingsServerAddress.MaxLength = 255;
            this.txtFtpSettingsServerAddress.Name = "txtFtpSettingsServerAddress";
            this.txtFtpSettingsServerAddress.pColor = System.Drawing.Color.White;
            this.txtFtpSettingsServerAddress.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtFtpSettingsServerAddress.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtFtpSettingsServerAddress.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtFtpSettingsServerAddress.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtFtpSettingsServerAddress.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtFtpSettingsServerAddress.pText1 = "";
            this.txtFtpSettingsServerAddress.pText2 = "";
            this.txtFtpSettingsServerAddress.pText3 = "";
            this.txtFtpSettingsServerAddress.pType = TEditType.etText;
            this.txtFtpSettingsServerAddress.Size = new System.Drawing.Size(347, 22);
            this.txtFtpSettingsServerAddress.TabIndex = 115;
            this.txtFtpSettingsServerAddress.Value = "";
            // 
            // lblFtpSettingsPass
            // 
            this.lblFtpSettingsPass.Int1 = 0;
            this.lblFtpSettingsPass.Location = new System.Drawing.Point(12, 164);
            this.lblFtpSettingsPass.Name = "lblFtpSettingsPass";
            this.lblFtpSettingsPass.pText1 = "";
            this.lblFtpSettingsPass.pText2 = "";
            this.lblFtpSettingsPass.pText3 = "";
            this.lblFtpSettingsPass.Size = new System.Drawing.Size(314, 15);
            this.lblFtpSettingsPass.TabIndex = 120;
            this.lblFtpSettingsPass.Text = "pass";
            this.lblFtpSettingsPass.UseCompatibleTextRendering = true;
            // 
            // txtFtpSettingsPass
            // 
            this.txtFtpSettingsPass.BackColor = System.Drawing.Color.White;
            this.txtFtpSettingsPass.DefaultValue = double.NaN;
            this.txtFtpSettingsPass.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtFtpSettingsPass.ForeColor = System.Drawing.Color.Black;
            this.txtFtpSettingsPass.Location = new System.Drawing.Point(12, 182);
            this.txtFtpSettingsPass.MaxLength = 255;
            this.txtFtpSettingsPass.Name = "txtFtpSettingsPass";
            this.txtFtpSettingsPass.PasswordChar = '.';
            this.txtFtpSettingsPass.pColor = System.Drawing.Color.White;
            this.txtFtpSettingsPass.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtFtpSettingsPass.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtFtpSettingsPass.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtFtpSettingsPass.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtFtpSettingsPass.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtFtpSettingsPass.pText1 = "";
            this.txtFtpSettingsPass.pText2 = "";
            this.txtFtpSettingsPass.pText3 = "";
            this.txtFtpSettingsPass.pType = TEditType.etText;
            this.txtFtpSettingsPass.Size = new System.Drawing.Size(347, 22);
            this.txtFtpSettingsPass.TabIndex = 117;
            this.txtFtpSettingsPass.Value = "";
            // 
            // lblFtpSettingsUserName
            // 
            this.lblFtpSettingsUserName.Int1 = 0;
            this.lblFtpSettingsUserName.Location = new System.Drawing.Point(12, 119);
            this.lblFtpSettingsUserName.Name = "lblFtpSettingsUserName";
            this.lblFtpSettingsUserName.pText1 = "";
            this.lblFtpSettingsUserName.pText2 = "";
            this.lblFtpSettingsUserName.pText3 = "";
            this.lblFtpSettingsUserName.Size = new System.Drawing.Size(314, 15);
            this.lblFtpSettingsUserName.TabIndex = 119;
            this.lblFtpSettingsUserName.Text = "user";
            this.lblFtpSettingsUserName.UseCompatibleTextRendering = true;
            // 
            // txtFtpSettingsUserName
            // 
            this.txtFtpSettingsUserName.BackColor = System.Drawing.Color.White;
            this.txtFtpSettingsUserName.DefaultValue = double.NaN;
            this.txtFtpSettingsUserName.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtFtpSettingsUserName.ForeColor = System.Drawing.Color.Black;
            this.txtFtpSettingsUserName.Location = new System.Drawing.Point(12, 137);
            this.txtFtpSettingsUserName.MaxLength = 255;
            this.txtFtpSettingsUserName.Name = "txtFtpSettingsUserName";
            this.txtFtpSettingsUserName.pColor = System.Drawing.Color.White;
            this.txtFtpSettingsUserName.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtFtpSettingsUserName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtFtpSettingsUserName.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtFtpSettingsUserName.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtFtpSettingsUserName.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtFtpSettingsUserName.pText1 = "";
            this.txtFtpSettingsUserName.pText2 = "";
            this.txtFtpSettingsUserName.pText3 = "";
            this.txtFtpSettingsUserName.pType = TEditType.etText;
            this.txtFtpSettingsUserName.Size = new System.Drawing.Size(347, 22);
            this.txtFtpSettingsUserName.TabIndex = 116;
            this.txtFtpSettingsUserName.Value = "";
            // 
            // lblFtpSettingsName
            // 
            this.lblFtpSettingsName.Int1 = 0;
            this.lblFtpSettingsName.Location = new System.Drawing.Point(12, 6);
            this.lblFtpSettingsName.Name = "lblFtpSettingsName";
            this.lblFtpSettingsName.pText1 = "";
            this.lblFtpSettingsName.pText2 = "";
            this.lblFtpSettingsName.pText3 = "";
            this.lblFtpSettingsName.Size = new System.Drawing.Size(314, 15);
            this.lblFtpSettingsName.TabIndex = 118;
            this.lblFtpSettingsName.Text = "name";
            this.lblFtpSettingsName.UseCompatibleTextRendering = true;
            // 
            // txtFtpSettingsName
            // 
            this.txtFtpSettingsName.BackColor = System.Drawing.Color.White;
            this.txtFtpSettingsName.DefaultValue = double.NaN;
            this.txtFtpSettingsName.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtFtpSettingsName.ForeColor = System.Drawing.Color.Black;
            this.txtFtpSettingsName.Location = new System.Drawing.Point(12, 24);
            this.txtFtpSettingsName.MaxLength = 255;
            this.txtFtpSettingsName.Name = "txtFtpSettingsName";
            this.txtFtpSettingsName.pColor = System.Drawing.Color.White;
            this.txtFtpSettingsName.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtFtpSettingsName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtFtpSettingsName.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtFtpSettingsName.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtFtpSettingsName.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtFtpSettingsName.pText1 = "";
            this.txtFtpSettingsName.pText2 = "";
            this.txtFtpSettingsName.pText3 = "";
            this.txtFtpSettingsName.pType = TEditType.etText;
            this.txtFtpSettingsName.Size = new System.Drawing.Size(347, 22);
            this.txtFtpSettingsName.TabIndex = 114;
            this.txtFtpSettingsName.Value = "";
            // 
            // lblFtpSettingsWorkDir
            // 
            this.lblFtpSettingsWorkDir.Int1 = 0;
            this.lblFtpSettingsWorkDir.Location = new System.Drawing.Point(12, 212);
            this.lblFtpSettingsWorkDir.Name = "lblFtpSettingsWorkDir";
            this.lblFtpSettingsWorkDir.pText1 = "";
            this.lblFtpSettingsWorkDir.pText2 = "";
            this.lblFtpSettingsWorkDir.pText3 = "";
            this.lblFtpSettingsWorkDir.Size = new System.Drawing.Size(314, 15);
            this.lblFtpSettingsWorkDir.TabIndex = 123;
            this.lblFtpSettingsWorkDir.Text = "work_dir";
            this.lblFtpSettingsWorkDir.UseCompatibleTextRendering = true;
            // 
            // txtFtpSettingsWorkDir
            // 
            this.txtFtpSettingsWorkDir.BackColor = System.Drawing.Color.White;
            this.txtFtpSettingsWorkDir.DefaultValue = double.NaN;
            this.txtFtpSettingsWorkDir.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtFtpSettingsWorkDir.ForeColor = System.Drawing.Color.Black;
            this.txtFtpSettingsWorkDir.Location = new System.Drawing.Point(12, 230);
            this.txtFtpSettingsWorkDir.MaxLength = 255;
            this.txtFtpSettingsWorkDir.Name = "txtFtpSettingsWorkDir";
            this.txtFtpSettingsWorkDir.pColor = System.Drawing.Color.White;
            this.txtFtpSettingsWorkDir.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtFtpSettingsWorkDir.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtFtpSettingsWorkDir.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtFtpSettingsWorkDir.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtFtpSettingsWorkDir.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtFtpSettingsWorkDir.pText1 = "";
            this.txtFtpSettingsWorkDir.pText2 = "";
            this.txtFtpSettingsWorkDir.pText3 = "";
            this.txtFtpSettingsWorkDir.pType = TEditType.etText;
            this.txtFtpSettingsWorkDir.Size = new System.Drawing.Size(347, 22);
            this.txtFtpSettingsWorkDir.TabIndex = 122;
            this.txtFtpSettingsWorkDir.Value = "";
            // 
            // dlgFtpSettingsEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(374, 293);
            this.ControlBox = true;
            this.Controls.Add(this.lblFtpSettingsWorkDir);
            this.Controls.Add(this.txtFtpSettingsWorkDir);
            this.Controls.Add(this.lblFtpSettingsServerAddress);
            this.Controls.Add(this.txtFtpSettingsServerAddress);
            this.Controls.Add(this.lblFtpSettingsPass);
            this.Controls.Add(this.txtFtpSettingsPass);
            this.Controls.Add(this.lblFtpSettingsUserName);
            this.Controls.Add(this.txtFtpSettingsUserName);
            this.Controls.Add(this.lblFtpSettingsName);
            this.Controls.Add(this.txtFtpSettingsName);
            this.Name = "dlgFtpSettingsEdit";
            this.Text = "FTP settings";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.txtFtpSettingsName, 0);
            this.Controls.SetChildIndex(this.lblFtpSettingsName, 0);
            this.Controls.SetChildIndex(this.txtFtpSettingsUserName, 0);
            this.Controls.SetChildIndex(this.lblFtpSettingsUserName, 0);
            this.Controls.SetChildIndex(this.txtFtpSettingsPass, 0);
            this.Controls.SetChildIndex(this.lblFtpSettingsPass, 0);
            this.Controls.SetChildIndex(this.txtFtpSettingsServerAddress, 0);
            this.Controls.SetChildIndex(this.lblFtpSettingsServerAddress, 0);
            this.Controls.SetChildIndex(this.txtFtpSettingsWorkDir, 0);
            this.Controls.SetChildIndex(this.lblFtpSettingsWorkDir, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
