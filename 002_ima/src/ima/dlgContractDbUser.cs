using System;
using System.Data;
using System.Windows.Forms;
using Repository;
using Utils;
using System.Data.Common;

namespace ima
{
    public partial class dlgContractDbUser : dlgBase // Repository.dlgBase
    {
        public int recID = -1;
        public int copyID = -1;
        public int dbID = -1;
        //-------------------------------------------------
        public dlgContractDbUser()
        {
            InitializeComponent();
        }
        //-------------------------------------------------
        private void dlgContractDbUser_Load(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);

            txtLogin.Focus();
        }
        //-------------------------------------------------
        public int Setup( int id, int DbID)
        {
            try
            {
                recID = id;
                dbID = DbID;

                if (recID == -1)
                {
                    //Insert
                }
                else
                {
                    Definitions.TDataSetStruct dbStruct = DatabaseUtils.DBUtils.GetDataSet("SELECT [Триада].[Пользователи базы данных].* FROM [Триада].[Пользователи базы данных] WHERE [Триада].[Пользователи базы данных].[ID] = " + recID.ToString() , DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
                    if (dbStruct.BasePackage.Result != 0)
                    {
#if DEBUG
                        MessageBox.Show("Setup" + (char)10 + (char)13 + dbStruct.BasePackage.LogMessage, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
#endif
                        return -1;
                    }
                    DataRow dataRow = dbStruct.dataSet.Tables[0].Rows[0];
                    //----------------
                    FillFields(dataRow);
                }
                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("dlgContractDbUser->Setup->" + ex.Message);
                return -1;
            }
        }
        private void FillFields(DataRow dataRow)
        {
            txtLogin.Text = dataRow["Логин"].ToString();
            txtPassword.Text = Utils.EncodeDecode.DecryptNew(dataRow["Пароль"].ToString(), GV.gv.EncodePwd);
        }
        //-------------------------------------------------
        private void btnOK_Click(object sender, EventArgs e)
        {
            #region Check Fields
            if (txtLogin.Text.Trim() == "")
            {
                DialogResult result = Utils.gf.pMessage("Поле \"Логин\" не заполнено", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                this.txtLogin.Focus();
                return;
            }
            #endregion

            #region Check Duplicates
            if (Functions.CheckDuplicateRecords("Пользователи базы данных", "ID", "Логин", txtLogin.Text, false, recID, ""))
            {
                this.txtLogin.Focus();
                return;
            }
            #endregion

            DbCommand dbCommand;

            if (recID != -1)
            {
                dbCommand = DatabaseUtils.DBUtils.CommandUpdate();
                dbCommand.CommandText = "UPDATE [Триада].[Пользователи базы данных] SET [Логин]=@Логин@, [Пароль]=@Пароль@ WHERE [ID]=" + recID.ToString();
            }
            else
            {
                dbCommand = DatabaseUtils.DBUtils.CommandInsert();
                dbCommand.CommandText = "INSERT INTO [Триада].[Пользователи базы данных] ([База данных], [Логин], [Пароль]) VALUES (@База данных@, @Логин@, @Пароль@)";


                int dbAdd = dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@База данных@", dbID));

            }
            int add = dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@Логин@", txtLogin.Text));
            int add1 = dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@Пароль@", Utils.EncodeDecode.EncryptNew(txtPassword.Text, GV.gv.EncodePwd)));

            try
            {
                Definitions.TTransactionStruct TransactionStruct = DatabaseUtils.DBUtils.BeginTransaction();
                dbCommand.Transaction = (DbTransaction)DatabaseUtils.DBUtils.dbTransaction;

                dbCommand.ExecuteNonQuery();

                if (recID == -1) recID = DatabaseUtils.DBUtils.ReturnPK("Пользователи базы данных", "ID");

                Definitions.TBaseStruct Transactionbase = DatabaseUtils.DBUtils.Commit();

                DelRecOnExit = false;
            }
            catch (Exception ex)
            {
                Definitions.TBaseStruct base_struct = DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA("UPDATE Пользователи базы данных->" + ex.Message);
                Utils.gf.pMessage(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                return;
            }

            DialogResult = DialogResult.OK;//закрытие формы
        }
    }
}
