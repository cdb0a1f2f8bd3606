/*
 * Shows a username and password dialog that closes with OK only when the credentials pass a check.
 * The OK button stays disabled until both boxes hold text, and clicking it runs Verify. If the
 * name matches GV.gv.DefUName, the password is compared with GV.gv.admpass. Otherwise the users
 * table is queried, and then the user must also be linked to WarehouseID in user_warehouses. The
 * caller must set WarehouseID before showing the dialog and reads UserID after an OK result.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Repository;

namespace ima
{
    /// <summary>
    /// Dialog, potvrzujici priradit dodaci list
    /// </summary>
    public class dlgDeliveryLetterSign : dlgBase
    {
        public pComponents.pTextBox tbPassword;
        public pComponents.pTextBox tbUsername;
        private pComponents.pLabel label1;
        private pComponents.pLabel label2;


        /// <summary>
        /// Sklad, za ktery je prihlasovan
        /// </summary>
        public int WarehouseID = -1;

        /// <summary>
        /// uzivatel, ktery je prihlasovan
        /// </summary>
        public int UserID = -1;

        private System.ComponentModel.IContainer components = null;


        public dlgDeliveryLetterSign()
        {
            InitializeComponent();            
        }

        #region UI

        private void SignUI()
        {
            // A box holding only spaces counts as filled here, even though VerifyUser trims the
            // text before querying.
            btnOK.Enabled = tbUsername.Text != "" && tbPassword.Text != "";
        }

        /// <summary>
        /// Wired to TextChanged of both boxes, so the OK state follows every keystroke.
        /// </summary>
        private void OnLoginTextChange(object sender, EventArgs e)
        {
            SignUI();
        }


        private void OnDDeliveryLetterSign_Load(object sender, EventArgs e)
        {
            tbUsername.Focus();
            // Both boxes start empty, so this leaves OK disabled when the dialog opens.
            SignUI();
        }


        #endregion

        #region privatni metody

        /// <summary>
        /// This is the btnOK Click handler. Both sides are upper-cased, so any letter case of the
        /// default name selects the password-only branch.
        /// </summary>
        private void Verify(object sender, EventArgs e)
        {
            if (tbUsername.Text.ToUpper() == GV.gv.DefUName.ToUpper())
            {
                VerifyPass();
            }
            else
            {
                VerifyUser();
            }
        }

        private void VerifyUser()
        {

            // The username is trimmed and upper-cased, and the password is trimmed and passed
            // through EncryptNew before the query applies password() to it.
            MySql.Data.MySqlClient.MySqlParameter[] sqlParams =      
            {  new MySql.Data.MySqlClient.MySqlParameter("@username", tbUsername.Text.ToUpper().Trim()),
                new MySql.Data.MySqlClient.MySqlParameter("@password", Utils.EncodeDecode.EncryptNew(tbPassword.Text.Trim(), GV.gv.EncodePwd)),
            };

            Utils.Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(@"
SELECT * from " + GV.gv.IMA_MainDBName +
@".users where username = upper(?username) and password = password(?password)", sqlParams);
            // A database error is only logged, and the dialog stays open with no message to the
            // user.
            if (ds.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("GV.gv.DBConnector: " + ds.BasePackage.LogMessage);
                return;
            }

            // No matching row means the name or password is wrong, so focus returns to the
            // password box and the dialog stays open.
            if (ds.dataSet.Tables[0].Rows.Count == 0)
            {
                Utils.gf.pMessage(GV.gv.LoginFailedMessage, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                FileUtils.WriteInLogIMA("GV.gv.DBConnector: " + ds.BasePackage.LogMessage);
                tbPassword.Focus();
                return;
            }

            // The user ID is taken from the first matching row of the users query.
            MySql.Data.MySqlClient.MySqlParameter[] warehouseParams =
            {  new MySql.Data.MySqlClient.MySqlParameter("?warehouse_id", (object)WarehouseID),
                new MySql.Data.MySqlClient.MySqlParameter("?user_id", ds.dataSet.Tables[0].Rows[0]["ID"]),
            };

            Utils.Definitions.TDataSetStruct ds2 = DatabaseUtils.DBUtils.GetDataSet(@"
select user_warehouses.user_id from user_warehouses
where user_warehouses.warehouse_id = ?warehouse_id and user_warehouses.user_id = ?user_id", warehouseParams);


            // Valid credentials without a user_warehouses row for this warehouse still fail, and
            // UserID is left unchanged.
            if (ds2.dataSet.Tables[0].Rows.Count <= 0)
            {
                Utils.gf.pMessage(GV.gv.DialogNoPermission, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                return;
            }

            // UserID is set only after both queries succeed.
            UserID = Convert.ToInt32(ds.dataSet.Tables[0].Rows[0]["ID"]);

            // Setting DialogResult on a modal form closes it and returns OK to the caller.
            DialogResult = DialogResult.OK;
        }

        private void VerifyPass()
        {
            // This is an exact, case-sensitive comparison with no trimming. UserID is never set on
            // this path, so it keeps its previous value (-1 at first).
            if (tbPassword.Text != GV.gv.admpass)
            {
                var res = Utils.gf.pMessage(GV.gv.LoginFailedMessage, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                tbPassword.Focus();
            }
            else
                DialogResult = DialogResult.OK;
        }



        #endregion

        #region Designer section

        #region PROTECTED

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region PRIVATE
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgDeliveryLetterSign));
            this.tbPassword = new pComponents.pTextBox();
            this.tbUsername = new pComponents.pTextBox();
            this.label1 = new pComponents.pLabel();
            this.label2 = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 81);
            this.pPanel1.Size = new System.Drawing.Size(413, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.Verify);
            // 
            // pButton1
            // 
            this.pButton1.Visible = false;
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(203, 1);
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
            // tbPassword
            // 
            this.tbPassword.BackColor = System.Drawing.Color.White;
            this.tbPassword.DefaultValue = double.NaN;
            this.tbPassword.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tbPassword.Location = new System.Drawing.Point(126, 46);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.PasswordChar = '.';
            this.tbPassword.pColor = System.Drawing.Color.White;
            this.tbPassword.pFont = new System.Drawing.Font("Segoe UI", 9F);
            this.tbPassword.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbPassword.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
            this.tbPassword.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbPassword.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
            this.tbPassword.pText1 = "";
            this.tbPassword.pText2 = "";
            this.tbPassword.pText3 = "";
            this.tbPassword.pType = TEditType.etText;
            this.tbPassword.Size = new System.Drawing.Size(276, 22);
            this.tbPassword.TabIndex = 6;
            this.tbPassword.Value = "";
            this.tbPassword.TextChanged += new System.EventHandler(this.OnLoginTextChange);
            // 
            // tbUsername
            // 
            this.tbUsername.BackColor = System.Drawing.Color.White;
            this.tbUsername.DefaultValue = double.NaN;
            this.tbUsername.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tbUsername.Location = new System.Drawing.Point(126, 16);
            this.tbUsername.Name = "tbUsername";
            this.tbUsername.pColor = System.Drawing.Color.White;
            this.tbUsername.pFont = new System.Drawing.Font("Segoe UI", 9F);
            this.tbUsername.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbUsername.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
            this.tbUsername.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbUsername.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
            this.tbUsername.pText1 = "";
            this.tbUsername.pText2 = "";
            this.tbUsername.pText3 = "";
            this.tbUsername.pType = TEditType.etText;
            this.tbUsername.Size = new System.Drawing.Size(276, 22);
            this.tbUsername.TabIndex = 5;
            this.tbUsername.Value = "";
            this.tbUsername.TextChanged += new System.EventHandler(this.OnLoginTextChange);
            // 
            // label1
            // 
            this.label1.Int1 = 0;
            this.label1.Location = new System.Drawing.Point(14, 49);
            this.label1.Name = "label1";
            this.label1.pText1 = "";
            this.label1.pText2 = "";
            this.label1.pText3 = "";
            this.label1.Size = new System.Drawing.Size(106, 18);
            this.label1.TabIndex = 8;
            this.label1.Text = "UserPassword";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.Int1 = 0;
            this.label2.Location = new System.Drawing.Point(14, 19);
            this.label2.Name = "label2";
            this.label2.pText1 = "";
            this.label2.pText2 = "";
            this.label2.pText3 = "";
            this.label2.Size = new System.Drawing.Size(106, 18);
            this.label2.TabIndex = 7;
            this.label2.Text = "UserName";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // dlgDeliveryLetterSign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(413, 117);
            this.ControlBox = true;
            this.Controls.Add(this.tbPassword);
            this.Controls.Add(this.tbUsername);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Name = "dlgDeliveryLetterSign";
            this.Text = "DeliveryLetterSign";
            this.Load += new System.EventHandler(this.OnDDeliveryLetterSign_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.tbUsername, 0);
            this.Controls.SetChildIndex(this.tbPassword, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion

        #endregion
    }
}
