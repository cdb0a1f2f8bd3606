/*
 * Collects a description for a new on-site item and inserts it into tblItemsOnSite inside a
 * transaction when OK is pressed. On success the new row's ID is stored in item_id and the dialog
 * closes with OK. On failure the transaction is rolled back and a warning is shown.
 */
namespace ima {
    using System;
    using System.Windows.Forms;
    using pComponents;
    using DatabaseUtils;
    using MySql.Data.MySqlClient;
    using global::Utils;

    public partial class dlgNewOnSiteEquipment : Repository.dlgBase {
        /// <summary>
        /// Stays -1 until an insert succeeds; callers read it after the dialog returns OK.
        /// </summary>
        public int item_id = -1;

        public dlgNewOnSiteEquipment() {
            InitializeComponent();
        }

        /// <summary>
        /// There is nothing to prepare, so it returns 0 as the success status.
        /// </summary>
        public int Setup() {
            return 0;
        }

        private void btnOK_Click(object Sender, EventArgs e) {
            // When the check returns true, the click ends here and no transaction is opened.
            if (A.RequiredFields.CheckTextBox(tbItem, "Apraksts", true)) return;

            try {
                global::Utils.Definitions.TTransactionStruct transStruct = DBUtils.BeginTransaction();

                MySqlCommand cmd = DBUtils.CommandInsert();
                cmd.CommandText = @"INSERT INTO tblItemsOnSite(
                                              winst
                                            , Personula_ID
                                            , Nosaukums)
                                          VALUES(
                                              @winst
                                            , @Personula_ID
                                            , @Nosaukums)";

                // New rows start with winst 0 and take the current user's ID.
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@winst", 0));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@Personula_ID", GV.gv.UserData.ID));
                cmd.Parameters.Add(DBUtils.GetDBParamString("Nosaukums", tbItem.Text));
                cmd.ExecuteNonQuery();
                // The key is read after the insert and before Commit, within the same transaction.
                item_id = DBUtils.ReturnPK("tblItemsOnSite", "ID");

                global::Utils.Definitions.TBaseStruct baseStruct = DBUtils.Commit();

                DialogResult = DialogResult.OK;
            } catch (Exception ex) {
                // Rollback undoes the insert, and DialogResult is not set, so this handler does
                // not close the dialog.
                global::Utils.Definitions.TBaseStruct BaseStructRollback = DBUtils.Rollback();
                DialogResult result = gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Warning, ex.Message);
            }
        }
    }
}
