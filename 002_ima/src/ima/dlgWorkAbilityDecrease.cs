/*
 * Dialog for adding or editing one text value in table f020 of the main database. Setup checks the
 * insert right and, for an existing id, loads column f20 into the text box. On OK the text must be
 * non-empty and not a duplicate; it is then written by an UPDATE or INSERT inside a transaction,
 * and the dialog closes with OK.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using DatabaseUtils;
using Utils;
using Utils.Definitions;

namespace ima {
    public partial class dlgWorkAbilityDecrease : Repository.dlgBase {
        /// <summary>
        /// -1 means a new record; after an insert, the generated key is stored here.
        /// </summary>
        public int recID = -1;
        public int copyID = -1;

        public dlgWorkAbilityDecrease() {
            InitializeComponent();
        }

        private void dlgWorkabilityDecrease_Load(object sender, EventArgs e) {
            SetTitle(recID, copyID);
            eName.Focus();
        }

        /// <summary>
        /// Returns 0 on success or for a new record, -3 when the insert right is missing (checked
        /// even for edits), and -1 on a query error or exception.
        /// </summary>
        public int Setup(int id) {
            try {
                recID = id;
                if (!Functions.GetRightValue("dlgWorkAbilityDecrease_Acess", Functions.RightValues.CanInsert)) {
                    gf.pMessage(gf.tr("Nemáte právo vkládat nové hodnoty!"),
                        MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return -3;
                }
                if (recID == -1) return 0;

                // Only the first row is used; an empty result makes Rows[0] throw, which the catch
                // turns into -1.
                TDataSetStruct selDS = DBUtils.GetDataSet(string.Format("SELECT f20 FROM {0}.f020 WHERE i20 = " + recID.ToString(), GV.gv.IMA_MainDBName), DBUtils.CustomCommandTimeOut_Lock);
                if (selDS.BasePackage.Result != 0)
                    return -1; //error

                DataRow row = selDS.dataSet.Tables[0].Rows[0];
                FillControls(row);
                return 0;
            } catch (Exception ex) {
                FileUtils.WriteInLogIMA("Chyba v dlgWorkabilityDecrease:Setup: " + ex.Message);
                return -1;
            }
        }

        private void FillControls(DataRow dr) {
            eName.Text = dr["f20"].ToString();
        }

        private void dlgOK_OnClick(object sender, EventArgs e) {
            if (eName.Text.Trim() == "") {
                DialogResult dr = gf.pMessage(gf.tr("Nebylo specifikováno jméno hodnoty."), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                eName.Focus();
                return;
            }

            // A true result means a duplicate was found, so the dialog stays open for correction.
            if (Functions.CheckDuplicateRecords(GV.gv.IMA_MainDBName + ".f020", "i20", "f20", eName.Text, recID, ""))
            { 
                eName.Focus(); return; 
            }

            DbCommand cmd = null;

            // recID picks the statement: -1 inserts, any other value updates that row.
            if (recID != -1)
            {
                cmd = DBUtils.CommandUpdate();
                cmd.CommandText = string.Format("UPDATE {0}.f020 SET f20 = ?co WHERE i20 = {1}", GV.gv.IMA_MainDBName, recID.ToString());
            }
            else
            {
                cmd = DBUtils.CommandInsert();
                cmd.CommandText = string.Format("INSERT INTO {0}.f020 (f20) VALUES (?co)", GV.gv.IMA_MainDBName);
            }

            cmd.Parameters.Add(DBUtils.GetDBParamString("?co", eName.Text));

            try {
                TTransactionStruct trans = DBUtils.BeginTransaction();
                //Následující řádek se musí ve všech projektech načítat až po ekvivalentním volání BeginTransaction()
                cmd.Transaction = DBUtils.dbTransaction;

                int ret = cmd.ExecuteNonQuery();
                // The new key is read before Commit, while still inside the same transaction.
                if (recID == -1) recID = DBUtils.ReturnPK("f020", "i20");

                TBaseStruct res = DBUtils.Commit();
            } catch (Exception ex) {
                TBaseStruct res = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Chyba v dlgWorkabilityDecrease:dlgOK_OnClick: " + ex.Message);
            }
            // Reached after either commit or rollback; setting DialogResult closes the modal
            // dialog.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

    }
}
