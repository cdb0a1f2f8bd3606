/*
 * Edits one row of SHOPRENTER_SETTINGS_GROUP. Setup fills the group combo from the same table
 * (rows with ID>0), stores the record id and, for an existing id, loads that row into the text
 * boxes. The OK button then writes the boxes back with an INSERT or UPDATE inside a transaction.
 * One value is stored encrypted with GV.gv.EncodePwd and decrypted on load, so the same key must
 * be used both ways. Setup must run before the dialog is shown.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

using MySql.Data.MySqlClient;

using Utils;
using Utils.Definitions;
using DatabaseUtils;

namespace ima
{
    public partial class dlgShoprenterSettingsEdit : Repository.dlgBase
    {
        /// <summary>
        /// -1 marks a new record; any other value is the ID that Setup loads and btnOK_Click
        /// updates.
        /// </summary>
        public int recID = -1;

        public dlgShoprenterSettingsEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns 0 on success and -1 when filling or loading throws; the error is only logged.
        /// </summary>
        public int Setup(int id)
        {
            recID = id;
            try
            {
                Functions.FillMultiColumnCombo(pMultiColumnCombo1, "ID", "Csoport", string.Format("SHOPRENTER_SETTINGS_GROUP"), false, true, new string[] { "ID>0" });

                if (recID != -1)
                    EditMode();
                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("dlgShoprenterSettingsEdit Setup err: " + ex.Message);
                return -1;
            }
        }

        private void EditMode()
        {
            TDataSetStruct dsStruct = new TDataSetStruct();
            dsStruct = DBUtils.GetDataSet("SELECT * FROM SHOPRENTER_SETTINGS_GROUP WHERE ID=" + recID);

            // A non-zero result leaves the boxes empty. An empty result table makes Rows[0] throw,
            // which Setup catches and turns into -1.
            if (dsStruct.BasePackage.Result != 0) return;

            DataRow row = dsStruct.dataSet.Tables[0].Rows[0];
            pEditName.Text = row["C_NAME"].ToString();
            pApiPwd.Text = EncodeDecode.DecryptNew(row["API_USER"].ToString(), GV.gv.EncodePwd);
            pApiUrl.Text = row["API_PWD"].ToString();
            pApiLogin.Text = row["API_URL"].ToString();
            Functions.SetComboValue(pMultiColumnCombo1, row["GROUPID"]);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            MySqlCommand cmd = null;

            // recID chooses the statement: -1 inserts a row, any other value updates the row with
            // that ID.
            if (recID == -1)
            {
                cmd = DBUtils.CommandInsert();
                cmd.CommandText = "INSERT INTO SHOPRENTER_SETTINGS_GROUP (C_NAME,API_URL,API_USER,API_PWD,GROUPID)" +
                " VALUES (@C_NAME,@API_URL,@API_USER,@API_PWD,@GROUPID)";
            }
            else
            {
                cmd = DBUtils.CommandUpdate();
                cmd.CommandText = "UPDATE SHOPRENTER_SETTINGS_GROUP SET C_NAME=@C_NAME,API_URL=@API_URL,API_USER=@API_USER,API_PWD=@API_PWD,GROUPID=@GROUPID" +
                " WHERE ID=" + recID.ToString();
            }

            cmd.Parameters.Add(DBUtils.GetDBParamString("@C_NAME", pEditName.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamString("@API_URL", pApiLogin.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamString("@API_USER", EncodeDecode.EncryptNew(pApiPwd.Text, GV.gv.EncodePwd)));
            cmd.Parameters.Add(DBUtils.GetDBParamString("@API_PWD", pApiUrl.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@GROUPID", Functions.ComboSelValue(pMultiColumnCombo1)));

            try
            {
                // Commit, DelRecOnExit and DialogResult are reached only if ExecuteNonQuery did
                // not throw. Setting DialogResult closes a modally shown form with OK.
                var bs = DBUtils.BeginTransaction();
                cmd.Transaction = DBUtils.dbTransaction;
                var nResult = cmd.ExecuteNonQuery();
                var ts = DBUtils.Commit();

                this.DelRecOnExit = false;
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // On failure the transaction is rolled back and a message is shown. DialogResult
                // is not set, so the dialog stays open and the user can retry.
                var ts = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgShoprenterSettingsEdit btnOK_Click err: " + ex.Message);
                gf.pMessage("IMA-6430", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
            }
        }
    }
}
