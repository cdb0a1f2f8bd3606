/*
 * Edits the two text lines kept in the const_admiquestion table. Setup reads the current row for
 * the app language and stores its recCount. The OK handler then inserts when no count was read, or
 * updates otherwise, inside a transaction, and refreshes a stored count. Setup must run before OK
 * is pressed, or the handler always inserts.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

using Utils;
using Utils.Definitions;


using DatabaseUtils;

using Repository;

namespace ima.HR {
    public partial class dlgPayrollAdmitData: dlgBase {
        #region Variables
        private Label pLabel4;
        private Label pLabel5;
        private TextBox edtPayroll;
        private TextBox edtOwform;

        /// <summary>
        /// Stays -1 until Setup reads a row's recCount; while it is -1, BtnOkClick inserts instead
        /// of updating.
        /// </summary>
        private int fDataCount = -1;
        #endregion

        private System.ComponentModel.IContainer components = null;

        public dlgPayrollAdmitData() {

            InitializeComponent();
        }

        public void Setup() {

            TDataSetStruct DataResult = DBUtils.GetDataSet(StSql.getConstPayrollAdmitQuestion(LanguageControl.LanguageControl.LanguageApp.ToString()));

            // With no rows, both boxes keep their text and fDataCount stays -1.
            if(DataResult.dataSet.Tables[0].Rows.Count > 0) {
                edtPayroll.Text		= DataResult.dataSet.Tables[0].Rows[0]["desLine1"].ToString();
                edtOwform.Text		= DataResult.dataSet.Tables[0].Rows[0]["desLine2"].ToString();

                fDataCount				= FinFunc.GetObjValInt(DataResult.dataSet.Tables[0].Rows[0]["recCount"], -1);
            }
        }

        #region Button event handlers
        void BtnOkClick( object sender, EventArgs e ) {

            try {
                MySqlCommand DBCommand = DBUtils.CommandGeneral();

                if(fDataCount == -1) {
                    DBCommand.CommandText = "INSERT INTO const_admiquestion (desLine1, desLine2) Values (?des1, ?des2)";
                } else {
                    // There is no WHERE clause, so every row of the table gets the two texts.
                    DBCommand.CommandText = "UPDATE const_admiquestion SET desLine1 = ?des1, desLine2 = ?des2";
                }

                System.Data.Common.DbParameter Par = DBCommand.Parameters.Add(DBUtils.GetDBParamString("?des1", edtPayroll.Text));
                System.Data.Common.DbParameter Par2 = DBCommand.Parameters.Add(DBUtils.GetDBParamString("?des2", edtOwform.Text));

                TTransactionStruct ResultTran = DBUtils.BeginTransaction();
                // The command is attached to the transaction only after it begins, so the write
                // and the Commit belong together.
                DBCommand.Transaction = DBUtils.dbTransaction;

                int effectRows = DBCommand.ExecuteNonQuery();

                TBaseStruct ResultCommit = DBUtils.Commit();

                QueryUtils.setConstPayrollAdmitCount();

                DialogResult = DialogResult.OK;
            } catch(Exception ex) {
                // Any failure, including one in Commit, rolls back, writes the message to the log
                // and shows a warning; DialogResult is not set to OK here.
                TBaseStruct ResultRollback = DBUtils.Rollback();

                FileUtils.WriteInLogIMA("ConstAdmitFormUpdate: " + ex.Message);

                DialogResult ResultMsg = gf.pMessage(MsgQuestions.msgUpdateMistake, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
            }
        }
        #endregion

        #region Dispose
        protected override void Dispose( bool disposing ) {
            if(disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }
        #endregion
    }
}
