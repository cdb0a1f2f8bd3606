/*
 * Edits one encrypted text entry with an active flag in the table named by GV.gv.IMA_MainDBName. A
 * caller runs Setup with a record ID, or -1 for a new entry, before showing the dialog. Setup
 * reads and decrypts the Def column, and SetFields splits it into the text box and check box. On
 * OK, the text and flag are joined as text~1 or text~0, encrypted with the same key and written by
 * an UPDATE or INSERT inside a transaction, after which recID holds the row's key.
 */
#region Using

using System;
using System.Data;
using System.Windows.Forms;
using System.Data.Common;

using DatabaseUtils;


using Utils;

using Ionic.Zip;

using pComponents;


using Repository;

using Utils.Definitions;

#endregion

namespace ima
{
    public partial class dlgSwitches : Repository.dlgBase
    {
        /// <summary>
        /// -1 means a new entry; btnOK_Click replaces it with the inserted row's key.
        /// </summary>
        public int recID = -1;
        public int copyID = -1;

        #region Class specific methods

        public dlgSwitches()
        {
            InitializeComponent();
        }

        private void dlgSwitches_Load(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);
            txtValue.Focus();
        }

        /// <summary>
        /// Returns 0 after filling the fields, or at once when id is -1; returns -1 when the query
        /// reports a nonzero result or throws.
        /// </summary>
        public int Setup(int id)
        {
            TDataSetStruct dss;
            DataRow dr;

            try
            {
                recID = id;

                if ((recID != -1))
                {

                    dss = DatabaseUtils.DBUtils.GetDataSet(
                        string.Format("SELECT ID, Def FROM {1} WHERE ID={0}",
                            recID.ToString(), GV.gv.IMA_MainDBName), DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);

                    if (dss.BasePackage.Result != 0)
                    {
                        return -1;
                    };

                    // If no row matches the ID, this indexing throws and the catch returns -1.
                    dr = dss.dataSet.Tables[0].Rows[0];

                    SetFields(dr);


                }

                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("Error:" + ex.Message);
                return -1;
            };

        }

        #endregion

        void SetFields(DataRow dr)
        {
            string Pwd;

            Pwd = EncodeDecode.DecryptNew(dr["Def"].ToString(), GV.gv.EncodePwd);
            if ((Pwd != ""))
            {
                // The last '~' is the split point, so a text holding '~' survives: "a~b~1" gives
                // text "a~b" and the box checked.
                int sep = Pwd.LastIndexOf('~');
                txtValue.Text = Pwd.Substring(0, sep);
                chkActive.Checked = Pwd.Substring(sep + 1) == "1";

            }

        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            System.Data.Common.DbCommand cmd;

            if (txtValue.Text.Trim() == "")
            {
                DialogResult res;
                res = Utils.gf.pMessage("Brak wpisanego tekstu", MessageBoxButtons.OK
                    , MessageBoxIcon.Warning, "");
                txtValue.Focus();
                return;
            }
            cmd = null;
            if ((recID != -1))
            {
                //Update
                cmd = DBUtils.CommandUpdate();
                cmd.CommandText = string.Format("UPDATE {1} SET Def = ?DEF? WHERE ID={0}", recID.ToString(), GV.gv.IMA_MainDBName);

            }
            else
            {
                // Insert
                cmd = DBUtils.CommandInsert();
                cmd.CommandText = string.Format("INSERT INTO {0} (Def) VALUES(?DEF?)", GV.gv.IMA_MainDBName);

            };
            // The flag goes after the last '~', matching the split in SetFields.
            if (chkActive.Checked)
                cmd.Parameters.Add(DBUtils.GetDBParamString("DEF", EncodeDecode.EncryptNew(txtValue.Text + "~1",GV.gv.EncodePwd)));
            else
                cmd.Parameters.Add(DBUtils.GetDBParamString("DEF", EncodeDecode.EncryptNew(txtValue.Text + "~0",GV.gv.EncodePwd)));


            try
            {

                DBUtils.BeginTransaction();
                // The command must join the open transaction before it runs, or Commit and
                // Rollback would not cover it.
                cmd.Transaction = DBUtils.dbTransaction;

                cmd.ExecuteNonQuery();

                // The new key is read before Commit, inside the same transaction as the insert.
                if ((recID == -1))
                {
                    //musimy pobrać ostatnio wstawiony PK
                    recID = DatabaseUtils.DBUtils.ReturnPK(GV.gv.IMA_MainDBName, "ID");
                };

                DBUtils.Commit();
            }
            catch (Exception ex)
            {
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Error:" + ex.Message);
                return;
            };

            // Not reached when the insert or update threw; the commit's result is not checked.
            DialogResult = DialogResult.OK;

        }
    }
}
