/*
 * Edits one CRM source record, which has only a name. Setup checks the insert right and, for an
 * existing id, loads the row from CRM_SRC_GetRecord into the text box. The Load handler then sets
 * the title from recID and copyID. On OK the name is checked for blank and duplicate values and
 * saved inside a transaction, and a new record's key is read back into recID.
 */
using System;
using System.Windows.Forms;
using A;

namespace ima.CRM
{
    public partial class dlgCrmSource : Repository.dlgBase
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

        public dlgCrmSource()
        {
            InitializeComponent();

            // Load fires when the form is shown, so Setup has to run first for the title to
            // reflect edit or new mode.
            Load += delegate
            {
                SetTitle(recID, copyID);
                txtName.Focus();
            };
        }

        #endregion

        #region Functions

        /// <summary>
        /// Returns -3 without the insert right, -1 when the lookup fails or throws, and 0
        /// otherwise. With id 7 the query sent is q.sp followed by "CRM_SRC_GetRecord 7".
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                recID = id;

                // Mam pravo?
                if (!Functions.GetRightValue("SetCrmSource", Functions.RightValues.CanInsert))
                {
                    Utils.gf.pMessage(Languages.dlgBase_RIGHTS, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return -3;
                }

                if (recID != -1)
                {
                    //Dohledat radek
                    Utils.Definitions.TDataSetStruct MyStruct;

                    MyStruct = DatabaseUtils.DBUtils.GetDataSet(q.sp + "CRM_SRC_GetRecord " + recID.ToString(),
                        DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);

                    if (MyStruct.BasePackage.Result != 0)
                    {
                        return -1;
                    }

                    // A successful result with no rows throws here; the catch below turns that
                    // into -1.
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
        }

        #endregion

        /// <summary>
        /// A name of only spaces is rejected, but the name is saved untrimmed. When
        /// CheckDuplicateRecords returns true the dialog stays open with focus on the name.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Contol empty name
            if (txtName.Text.Trim() == "")
            {
                System.Windows.Forms.DialogResult c = Utils.gf.pMessage(Languages.MSG_EMPTY_FIELD, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, "");
                txtName.Focus();
                return;
            }

            // Control duplicity
            if (Functions.CheckDuplicateRecords("CRM_Src", "NAME", "Name", txtName.Text, false,
            recID))
            {
                txtName.Focus();
                return;
            }

            MySql.Data.MySqlClient.MySqlCommand sc;

            // An update puts the id into the command text, e.g. "CRM_SRC_Update 7", and adds only
            // Name. An insert also passes the current user's id.
            if (recID != -1)
            {
                sc = DatabaseUtils.DBUtils.CommandUpdate();
                sc.CommandText = "CRM_SRC_Update " + recID.ToString();
            }
            else
            {
                sc = DatabaseUtils.DBUtils.CommandInsert();
                sc.CommandText = "CRM_SRC_Insert";
                // The procedure takes the parameters below by name.
                sc.CommandType = System.Data.CommandType.StoredProcedure;

                sc.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("User_id", GV.gv.UserData.ID));
            }

            sc.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("Name", txtName.Text));

            try
            {
                DatabaseUtils.DBUtils.BeginTransaction();
                sc.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                sc.ExecuteNonQuery();

                // The new key is read before Commit, so an exception here also rolls back the
                // insert.
                if (recID == -1)
                    recID = DatabaseUtils.DBUtils.ReturnPK("CRM_Src", "NAME");

                DatabaseUtils.DBUtils.Commit();

                DelRecOnExit = false;
            }
            catch (Exception E)
            {
                // A duplicate error from the database keeps the dialog open. Any other failure is
                // logged, and the dialog still closes with OK below.
                Utils.Definitions.TBaseStruct MyStruct = DatabaseUtils.DBUtils.Rollback();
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
