/*
 * Edits one CRM status record, which has a name and a closed flag. Setup checks the CRMStatus
 * insert right and, for an existing id, fills the name and check box from CRM_STS_GetRecord. The
 * Load handler sets the title from recID and copyID. On OK the name is checked for blank and
 * duplicate values and saved in a transaction. When the box is ticked, the closed flag is first
 * reset on the rows that have it.
 */
using System;
using A;
using System.Windows.Forms;

namespace ima.CRM
{
    public partial class dlgCrmStatus : Repository.dlgBase
    {
        #region Parameters

        /// <summary>
        /// -1 marks a new record; any other value is the key of the record being edited, used by
        /// Setup, the title and the save.
        /// </summary>
        public int recID = -1;
        public int copyID = -1;

        #endregion Parameters

        #region Constructor

        public dlgCrmStatus()
        {
            InitializeComponent();

            // Load fires when the form is shown, so Setup has to run first for recID to be set
            // when the title is built.
            Load += delegate
            {
                SetTitle(recID, copyID);
                txtName.Focus();
            };
        }

        #endregion

        #region Functions

        /// <summary>
        /// Returns -3 without the right, -1 when the lookup fails, throws or yields no row, and 0
        /// otherwise. With id 7 the query sent is q.sp followed by "CRM_STS_GetRecord 7".
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                recID = id;

                // Mam pravo?
                if (!Functions.GetRightValue("CRMStatus", Functions.RightValues.CanInsert))
                {
                    Utils.gf.pMessage(Languages.dlgBase_RIGHTS, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return -3;
                }

                if (recID != -1)
                {
                    //Dohledat radek
                    Utils.Definitions.TDataSetStruct MyStruct;

                    MyStruct = DatabaseUtils.DBUtils.GetDataSet(q.sp + "CRM_STS_GetRecord " + recID.ToString(),
                        DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);

                    if (MyStruct.BasePackage.Result != 0)
                    {
                        return -1;
                    }

                    System.Data.DataRow r = MyStruct.dataSet.Tables[0].Rows[0];

                    SetValue(r);
                }

                return 0;
            }
            catch (Exception E)
            {
                Utils.Definitions.TBaseStruct MyStruct = DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA(Languages.ERROR_GENERATED + E.Message);
                return -1;
            }
        }

        private void SetValue(System.Data.DataRow r)
        {
            txtName.Text = r["Name"].ToString();
            // GetBoolVal converts the stored IsClosed value so the check box can show it.
            chkIsClosed.Checked = Utils.gf.GetBoolVal(r["IsClosed"]);
        }

        #endregion

        /// <summary>
        /// A name of only spaces fails the check, but the untrimmed text is saved. When
        /// CheckDuplicateRecords returns true the dialog stays open with focus on the name.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Contol empty name
            if (txtName.Text.Trim() == "")
            {
                System.Windows.Forms.DialogResult c = Utils.gf.pMessage(Languages.MSG_EMPTY_FIELD,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, "");
                txtName.Focus();
                return;
            }

            // Control duplicity
            if (Functions.CheckDuplicateRecords("CRM_Sts", "NAME", "Name", txtName.Text, false,
            recID))
            {
                txtName.Focus();
                return;
            }

            MySql.Data.MySqlClient.MySqlCommand sc;

            // An update carries the id in the command text, e.g. "CRM_STS_Update 7". An insert
            // also passes the user id, and both get Name and IsClosed.
            if (recID != -1)
            {
                sc = DatabaseUtils.DBUtils.CommandUpdate();
                sc.CommandText = "CRM_STS_Update " + recID.ToString();
            }
            else
            {
                sc = DatabaseUtils.DBUtils.CommandInsert();
                sc.CommandText = "CRM_STS_Insert";
                // The procedure takes the parameters below by name.
                sc.CommandType = System.Data.CommandType.StoredProcedure;

                sc.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("User_id", GV.gv.UserData.ID));
            }

            sc.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("Name", txtName.Text));
            sc.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("IsClosed", chkIsClosed.Checked));

            try
            {
                // With the box ticked, every row flagged closed is reset before this command sends
                // IsClosed as true. The record being saved is then the only one this save flags.
                Utils.Definitions.TTransactionStruct MyTransaction = DatabaseUtils.DBUtils.BeginTransaction();

                // Clear other "IsClosed"
                if (chkIsClosed.Checked)
                    DatabaseUtils.DBUtils.RunOneSQLwException
                        ("Update CRM_Sts Set IsClosed = 0 Where IsClosed = 1", false);

                sc.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                int ExecInt = sc.ExecuteNonQuery();

                // The new key is read before Commit, so an exception here also rolls back the
                // insert.
                if (recID == -1)
                    recID = DatabaseUtils.DBUtils.ReturnPK("CRM_Sts", "NAME");

                Utils.Definitions.TBaseStruct MyStruct = DatabaseUtils.DBUtils.Commit();

                DelRecOnExit = false;
            }
            catch (Exception E)
            {
                // A duplicate error keeps the dialog open. Other failures are logged, and the
                // dialog still closes with OK.
                DatabaseUtils.DBUtils.Rollback();
                if (Functions.IsDuplicate(E.Message))
                {
                    txtName.Focus();
                    return;
                }
                FileUtils.WriteInLogIMA(Languages.ERROR_GENERATED + E.Message);
            }

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
