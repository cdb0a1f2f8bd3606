/*
 * Adds or edits one row of the UserLoginIP table in the main database. The caller either sets
 * userID for a new row or calls Setup with an existing ID, which loads that row's IP into the box.
 * On Load the title is set and the IP box gets focus. On OK, a non-blank IP is saved inside a
 * transaction, by UPDATE when recID is set or by INSERT otherwise.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Data.Common;

using GV;
using Utils;
using Utils.Definitions;

using DatabaseUtils;

using pComponents;

namespace ima
{
    public partial class dlgUserLoginIP : Repository.dlgBase
    {
        /// <summary>
        /// A value of -1 means a new record. It chooses between UPDATE and INSERT on OK, and an
        /// insert replaces it with the new key.
        /// </summary>
        public int recID = -1;
        public int copyID = -1;
        /// <summary>
        /// Read only on the INSERT path, so it must be set before OK when recID is -1.
        /// </summary>
        public int userID = -1;
        
        public bool isFromSetup = false;

        #region Constructors

        public dlgUserLoginIP()
        {
            InitializeComponent();
        }

        #endregion

        private void dlgUserLoginIP_Load(object sender, EventArgs e)
        {
            SetTitle(recID,copyID);
            txtIp.Focus();
        }

        public int Setup(int id)
        {
            try
            {
                isFromSetup = true;
                recID = id;

                // With id -1 nothing is loaded, and the dialog opens empty for an insert.
                if (recID != -1)
                {
                    TDataSetStruct basePackge;

                    basePackge = DBUtils.GetDataSet("select UserLoginIP.* from " + GV.gv.IMA_MainDBName +
                                                                    ".UserLoginIP UserLoginIP where UserLoginIP.ID=" + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);

                    if (basePackge.BasePackage.Result != 0)
                        return -1;

                    // Only the first row is used; an ID with no match makes Rows[0] throw, which
                    // ends in the catch returning -1.
                    DataRow row = basePackge.dataSet.Tables[0].Rows[0];
                    Refresh_Widget(row);
                }

                isFromSetup = false;
                return 0;
            }
            catch (Exception ex)
            {
                TBaseStruct bs;

                bs = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Error -> dlgUserLoginIP.Setup->: " + ex.Message);
                return -1;
            }
        }

        private void Refresh_Widget(DataRow row)
        {
            txtIp.Text = row["IP"].ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DbCommand cmd = null;

            // Blank or whitespace-only input stops here with a message and no database work.
            if (txtIp.Text.Trim() == "")
            {
                gf.pMessage("Kényszerített hiba: Invalid IP!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                txtIp.Focus();
                return;
            }

            if (recID != -1)
            {
                cmd = DBUtils.CommandUpdate();
                cmd.CommandText = "UPDATE " + GV.gv.IMA_MainDBName +
                                                             ".UserLoginIP SET IP=?IP " +
                                                             " WHERE ID=" + recID.ToString();
            }
            else
            {
                cmd = DBUtils.CommandInsert();
                cmd.CommandText = "INSERT INTO " + GV.gv.IMA_MainDBName +
                                                             ".UserLoginIP(UserID,IP,CreateUserID,DateOfCreation)" +
                                                             " VALUES(?UserID,?IP,?CreateUserID,NOW())";
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("?UserID", userID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("?CreateUserID", gv.UserData.ID));
            }

            // Added on both branches, since both statements bind ?IP.
            cmd.Parameters.Add(DBUtils.GetDBParamString("?IP", txtIp.Text));

            try
            {
                DBUtils.BeginTransaction();
                cmd.Transaction = DBUtils.dbTransaction;
                int result = cmd.ExecuteNonQuery();

                // For an insert, the new key is read back before Commit and kept in recID.
                if (recID == -1)
                    recID = DBUtils.ReturnPK(GV.gv.IMA_MainDBName + ".UserLoginIP", "ID");

                DBUtils.Commit();
                DelRecOnExit = false;
            }
            catch (Exception ex)
            {
                TBaseStruct basePackage = DBUtils.Rollback();

                // A duplicate IP is rolled back and refocused, with no message and no log entry.
                if (Functions.IsDuplicate(ex.Message))
                {
                    txtIp.Focus();
                    return;
                }

                // Any other failure is logged and rolled back, and the dialog stays open without
                // returning OK.
                FileUtils.WriteInLogIMA("dlgBlockDate->btnOK_Click->" + ex.Message);
                return;
            }

            // Reached only after a successful commit; every failure path returns first.
            DialogResult = DialogResult.OK;
        }
    }
}
