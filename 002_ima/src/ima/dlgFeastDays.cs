/*
 * Edits one row of the feast table. Setup loads the row with a given ID into the controls, the
 * Load handler sets the title and moves focus to the name, and the OK handler checks the inputs
 * and writes them back. It writes with an UPDATE when recID holds a row ID, or with an INSERT when
 * recID is -1. Setup therefore has to run before the form is shown, because recID drives both the
 * title and the choice of statement. The week combo's zero-based index maps to the stored
 * one-based week number in both directions, and the save runs in a transaction that restores recID
 * on failure.
 */
using DatabaseUtils;
using pComponents;
using System;
using System.Data;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;
namespace ima
{
    public partial class dlgFeastDays : Repository.dlgBase
    {
        /// <summary>
        /// The value -1 means no row is loaded, so OK inserts. After a committed insert it holds
        /// the new key read back inside the transaction.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Nothing in this class reads it except the SetTitle call.
        /// </summary>
        public int copyID = -1;

        //*********************************************************************
        public dlgFeastDays()
        {
            InitializeComponent();
        }

        //*********************************************************************
        private void dlgFeastDays_Load(object sender, EventArgs e)
        {
            // This runs on Load, so recID must already be set by Setup for the title to reflect
            // the loaded row.
            SetTitle(recID, copyID);

            txtName.Focus();
        }

        //*********************************************************************
        public int Setup(int id)
        {
            // Setup returns 0 when the row was loaded or when id is -1. It returns -1 when the
            // query reports a nonzero result or anything throws, and the exception message is
            // logged.
            int result;

            try
            {
                recID = id;

                // With -1 nothing is read and the controls keep their designer defaults, so a
                // later OK inserts a new row.
                if (recID == -1)
                {
                    // New - NOT SUPPORTED!!
                }
                else
                {
                    // The int ID is concatenated into the SQL, while the database name fills the
                    // {0} placeholder.
                    TDataSetStruct dsStruct = DBUtils.GetDataSet(string.Format("SELECT * FROM {0}.tbl_Feast WHERE Feast_ID = " + recID, GV.gv.IMA_MainDBName),  DBUtils.CustomCommandTimeOut_Lock);

                    if (dsStruct.BasePackage.Result != 0)
                    {
                        return -1;
                    }

                    // Only the first row is used. If no row matches, Rows[0] throws and the catch
                    // makes Setup return -1.
                    DataRow r = dsStruct.dataSet.Tables[0].Rows[0];

                    SetInfo(r);
                }

                return 0;
            }
            catch (Exception e)
            {
                FileUtils.WriteInLogIMA("TipoFeast:Setup " + e.Message);

                result = -1;
            }

            return result;
        }
        //*********************************************************************
        private void SetInfo(DataRow pRow)
        {
            txtName.Text = pRow["feast_name"].ToString();
            // The stored week is one-based: feast_week 3 selects index 2, which shows "Week 3".
            cmbWeek.SelectedIndex = Convert.ToInt32(pRow["feast_week"]) - 1;
            txtNrOfDays.Text = Convert.ToInt32(pRow["feast_nrOfDays"]).ToString();
            // A null value leaves the box untouched, so it stays empty, as the designer left it
            // with Value null.
            if (pRow["feast_nrOfDaysBefore"] != System.DBNull.Value)
                txtNrOfAdditionalDays.Text = Convert.ToInt32(pRow["feast_nrOfDaysBefore"]).ToString();
            // Both flags count as true only when the column's text equals GV.gv.TrueText; any
            // other text, including an empty string, reads as unchecked.
            chkChristianFeast.Checked = pRow["feast_christian"].ToString() == GV.gv.TrueText;
            chkNoMoreEditingThisData.Checked = pRow["feast_noMoreEditingThisData"].ToString() == GV.gv.TrueText;
        }

        //*********************************************************************
        private void btnOK_Click(object sender, EventArgs e)
        {
            System.Data.Common.DbCommand dbCommand;

            // The checks run in order: name, week, days, then days before. The first failure shows
            // a message, focuses that control and leaves the dialog open with nothing saved.
            if (txtName.Text.Trim() == "")
            {
                gf.pMessage(GV.gv.MensagCampoObrig, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtName.Focus();
                return;
            }

            if (cmbWeek.SelectedIndex < 0)
            {
                gf.pMessage(Lang._Escolhaumasemana, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                cmbWeek.Focus();
                return;
            }

            if (txtNrOfDays.Text.Length ==0)
            {
                gf.pMessage(Lang._Devedefinirnmerodedias, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtNrOfDays.Focus();
                return;
            }

            // The days-before box may be empty only when the Christian flag is checked. Its empty
            // text then still goes to GetDBParamInt32 below.
            if (txtNrOfAdditionalDays.Text.Length == 0 && chkChristianFeast.Checked == false)
            {
                DialogResult rs = gf.pMessage(Lang._Indiqueonmerodediasadicionais, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtNrOfAdditionalDays.Focus();
                return;
            }

            dbCommand = null;

            // A set recID updates that row; -1 inserts a new one.
            if (recID != -1)
            {
                dbCommand = DBUtils.CommandUpdate();

                dbCommand.CommandText = string.Format("UPDATE {0}.tbl_Feast SET " +
                                                        "Feast_Name = @Feast_Name, " +
                                                        "Feast_Week = @Feast_Week, " +
                                                        "Feast_NrOfDays = @Feast_NrOfDays, " +
                                                        "Feast_NrOfDaysBefore = @Feast_NrOfDaysBefore, " +
                                                        "Feast_Christian = @Feast_Christian, " +
                                                        "Feast_NoMoreEditingThisData = @Feast_NoMoreEditingThisData " +
                                                      "WHERE (Feast_ID = " + recID + ")", GV.gv.IMA_MainDBName);
            }
            else
            {
                // Insert
                dbCommand = DBUtils.CommandInsert();
                
                dbCommand.CommandText = string.Format("INSERT INTO {0}.tbl_Feast ( " +
                                                      "Feast_Name, " +
                                                      "Feast_Week, " +
                                                      "Feast_NrOfDays, " +
                                                      "Feast_NrOfDaysBefore, " +
                                                      "Feast_Christian, " +
                                                      "Feast_NoMoreEditingThisData " +
                                                      ") VALUES ( " +
                                                       "@Feast_Name, " +
                                                       "@Feast_Week, " +
                                                       "@Feast_NrOfDays, " +
                                                       "@Feast_NrOfDaysBefore, " +
                                                       "@Feast_Christian, " +
                                                       "@Feast_NoMoreEditingThisData " +
                                                      ")", GV.gv.IMA_MainDBName);

            }

            dbCommand.Parameters.Add(DBUtils.GetDBParamString("Feast_Name", txtName.Text));
            // Index 0..11 is stored as week 1..12, the reverse of the mapping in SetInfo.
            dbCommand.Parameters.Add(DBUtils.GetDBParamInt32("Feast_Week", cmbWeek.SelectedIndex + 1));
            dbCommand.Parameters.Add(DBUtils.GetDBParamInt32("Feast_NrOfDays", txtNrOfDays.Text));
            dbCommand.Parameters.Add(DBUtils.GetDBParamInt32("Feast_NrOfDaysBefore", txtNrOfAdditionalDays.Text)); 
            dbCommand.Parameters.Add(DBUtils.GetDBParamBool("Feast_Christian", chkChristianFeast.Checked));
            dbCommand.Parameters.Add(DBUtils.GetDBParamBool("Feast_NoMoreEditingThisData", chkNoMoreEditingThisData.Checked));

            // If the save fails, recID is put back to this value so it never keeps a key read
            // inside a rolled-back insert.
            int savedRecID = recID;

            try
            {
                DBUtils.BeginTransaction();

                // The command has to join the transaction that was just begun, so that the
                // rollback below can undo it.
                dbCommand.Transaction = (System.Data.Common.DbTransaction)DBUtils.dbTransaction;

                dbCommand.ExecuteNonQuery();

                if (recID == -1)
                {
                    // The new key is read right after the insert, inside the same transaction and
                    // before the commit.
                    recID = DBUtils.ReturnPK("tbl_Feast", "Feast_ID");
                }

                TBaseStruct commit = DBUtils.Commit();
                // A failed commit is turned into an exception so it goes through the same
                // rollback, log and message steps as a failed statement.
                if (commit.Result != 0) throw new Exception(commit.LogMessage);
            }
            catch (Exception ex)
            {
                TBaseStruct trStruct = DBUtils.Rollback();

                FileUtils.WriteInLogIMA("DlgFeast " + ex.Message);

                recID = savedRecID;
                gf.pMessage(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The dialog closes with OK only when the save was committed; after a rollback in
            // the catch above it stays open.
            DialogResult = DialogResult.OK;
        }

        //*********************************************************************
    }
}
