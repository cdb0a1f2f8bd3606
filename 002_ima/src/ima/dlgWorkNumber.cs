/*
 * Dialog that creates or edits one work_number row made of an id and a text. The caller sets recID
 * through Setup, which checks the insert right and, for an existing record, loads the row into the
 * two text boxes. On OK the dialog requires a non-empty id and no duplicate, then inserts or
 * updates inside a transaction, clears WorkNumberCache and closes with OK.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;

namespace ima
{
    public partial class dlgWorkNumber : Repository.dlgBase
    {
        /// <summary>
        /// -1 marks a new record: Setup skips loading and btnOK_Click inserts instead of updating.
        /// After a successful insert it holds the key returned by ReturnPK.
        /// </summary>
        public int recID = -1;
        public int copyID = -1;
        public dlgWorkNumber()
        {
            InitializeComponent();
        }

        private void dlgNumericKeyboard_Load(object sender, EventArgs e)
        {
            // The title is built from recID, so Setup has to run before the form loads.
            SetTitle(recID, copyID);
            if (!pedId.Focus())
                return;        
        }

        /// <summary>
        /// Returns 0 when the dialog is ready, -3 when the user lacks the insert right (a warning
        /// is shown first), and -1 when the load fails or throws. For example, Setup(5) fills the
        /// fields from the first row of ssp_get_work_number 5.
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                recID = id;
                TDataSetStruct ds;
                DataRow dr;

                if (!Functions.GetRightValue("ID_MENUDESC_CADASTROS_NUMEROS_DE_OBRA", Functions.RightValues.CanInsert))
                {
                    DialogResult dr2 = gf.pMessage("mensAcessoNaoPermitidoInsercaoCadastro", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return -3;
                }

                if (recID == -1)
                {
                }
                else
                {
                    ds = DatabaseUtils.DBUtils.GetDataSet("ssp_get_work_number " + recID.ToString(), DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
                    if (ds.BasePackage.Result != 0)
                        return -1;

                    dr = ds.dataSet.Tables[0].Rows[0];

                    AssignDataRowToFields(dr);
                }

                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("Exception Dispose of dlgNumericKeyboard: " + ex.Message);
                return -1;
            }
        }

        private void AssignDataRowToFields(DataRow dr)
        {
            pedId.Text = dr["id"].ToString();
            pedText.Text = dr["text"].ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (pedId.Text.Trim() == "")
            {
                gf.pMessage("mensNumeroInvalido", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                if (!pedId.Focus())
                    return;
                return;
            }

            // A duplicate keeps the dialog open with focus on the id box.
            if (Functions.CheckDuplicateRecords("work_number", "id", "text", pedId.Text, true, recID))
            {
                if (!pedId.Focus())
                    return;
                return;
            }


            DbCommand cmd = null;
            if (recID != -1)
            {
                cmd = DatabaseUtils.DBUtils.CommandUpdate();
                // The WHERE clause matches the id that was loaded, so the SET can change the id
                // itself.
                cmd.CommandText = "UPDATE `work_number` SET `id` = ?id, `text` = ?text WHERE `id` = " + recID.ToString();
            }
            else
            {
                cmd = DatabaseUtils.DBUtils.CommandInsert();
                cmd.CommandText = "INSERT INTO `work_number` (`id`, `text`) VALUES (?id, ?text)";
            }

            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("?id", pedId.Text));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("?text", pedText.Text));

            try
            {
                DatabaseUtils.DBUtils.BeginTransaction();
                cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();

                // The new key is read before Commit, while the transaction is still open.
                if (recID == -1)
                    recID = DatabaseUtils.DBUtils.ReturnPK("work_number", "id");
                TBaseStruct r = DatabaseUtils.DBUtils.Commit();

                // The cache is cleared only after the commit, so later reads load the saved
                // values.
                WorkNumberCache.ClearCache();

            }
            catch (Exception ex)
            {
                // After a rollback the dialog stays open without a result, so the user can try
                // again.
                TBaseStruct r = DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Exception btnOK_Click of dlgNumericKeyboard: " + ex.Message);
                return;
            }

            // A save that throws returns from the catch branch before this point, so the dialog
            // does not close with OK after it.
            DialogResult = DialogResult.OK;

        }
    }
}
