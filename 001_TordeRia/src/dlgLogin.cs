using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DatabaseUtils;
using TordeRia.UtilClasses;
using Utils;
using Utils.Definitions;

namespace TordeRia
{
    /// <summary>
    /// The login, on the main database: the administrator password (GlobalValues.admpass, from its
    /// Config) logs in as Administrator with Config's admin language settings; else the user of that login
    /// name whose password, decrypted with GlobalValues.EncodePwd, matches. canLogin tells the caller.
    /// </summary>
    public class dlgLogin : Repository.dlgBase
    {
        public bool canLogin = false;
        private pComponents.pTextBox edtUsername;
        private pComponents.pTextBox edtPassword;
        private pComponents.pLabel pLabel1;
        private pComponents.pLabel pLabel2;

        public dlgLogin()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            bool isAdmin = edtPassword.Text != "" && edtPassword.Text == GlobalValues.admpass;
            string db = "[" + GlobalValues.IMA_MainDBName.Replace("]", "]]") + "].dbo.";
            TDataSetStruct ds = isAdmin ? DBUtils.GetDataSet("select * from " + db + "Config")
                : DBUtils.GetDataSet("select * from " + db + "Users where User_LoginName=@name",
                    new System.Data.SqlClient.SqlParameter("@name", edtUsername.Text.Trim()));
            if (ds.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("dlgLogin.btnOK_Click: " + ds.BasePackage.LogMessage);
                GlobalFunctions.pMessage("Error reading the users!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DataRow dr = ds.dataSet.Tables[0].Rows.Count > 0 ? ds.dataSet.Tables[0].Rows[0] : null;
            if (dr == null || !isAdmin && EncodeDecode.DecryptNew(dr["User_Password"].ToString(), GlobalValues.EncodePwd) != edtPassword.Text)
            {
                GlobalFunctions.pMessage("Wrong user name or password!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            Functions.GetUserData(dr, isAdmin);
            GlobalValues.UserData.EmployeeID = Functions.GetLinkedEmployeeToUser();
            Functions.LoadTranslations(GlobalValues.UserData.Language, pLanguageClass.lngMain, GlobalValues.UserData.ID);
            canLogin = true;
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.edtUsername = new pComponents.pTextBox();
            this.edtPassword = new pComponents.pTextBox();
            this.pLabel1 = new pComponents.pLabel();
            this.pLabel2 = new pComponents.pLabel();
            this.SuspendLayout();
            this.pLabel1.Location = new Point(12, 15);
            this.pLabel1.Size = new Size(100, 20);
            this.pLabel1.Text = "User";
            this.pLabel2.Location = new Point(12, 45);
            this.pLabel2.Size = new Size(100, 20);
            this.pLabel2.Text = "Password";
            this.edtUsername.Location = new Point(118, 12);
            this.edtUsername.Size = new Size(262, 22);
            this.edtPassword.Location = new Point(118, 42);
            this.edtPassword.Size = new Size(262, 22);
            this.edtPassword.UseSystemPasswordChar = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.ClientSize = new Size(392, 116);
            this.Controls.Add(this.edtUsername);
            this.Controls.Add(this.edtPassword);
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.pLabel2);
            this.Name = "dlgLogin";
            this.Text = "Login";
            this.ResumeLayout(false);
        }
    }
}
