/*
 * Creates or edits one veh_serv_time row for a vehicle, holding a time value, an active flag and
 * an every-year flag. A caller first calls Setup, which checks the insert right and, for an
 * existing id, loads the row into the controls. The Load handler then sets the title and focuses
 * the time box. btnOK_Click checks the time, builds an UPDATE or an INSERT from recID and
 * vehicleID, runs it in a transaction and closes the dialog with OK only after a commit.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Utils;
using MySql.Data;
using MySql.Data.MySqlClient;
using DatabaseUtils;
using ima;

namespace ima
{
    public partial class dlgVehServcieTime : Repository.dlgBase
    {
        /// <summary>
        /// -1 means a new record; after a successful insert it holds the new key read back from the
        /// table.
        /// </summary>
        public int recID = -1;
        public int copyID = -1;
        public int vehicleID = -1;

        public dlgVehServcieTime()
        {
            InitializeComponent();
        }

        private void dlgRepair_Load(object sender, EventArgs e)
        {
            this.SetTitle(recID, copyID);
            this.pTextBox2.Focus();
        }

        /// <summary>
        /// Returns 0 on success, -3 when the user lacks the right, and -1 on a query error or
        /// exception, so the caller should check it before showing the dialog.
        /// </summary>
        public int Setup(int id, int VehicleID)
        {
            try
            {
                recID = id;
                vehicleID = VehicleID;
                // The CanInsert right is checked even when an existing row is being edited.
                if (Functions.GetRightValue("EditVehicleServTime", Functions.RightValues.CanInsert) == false)
                {
                    System.Windows.Forms.DialogResult result = gf.pMessage(Messages.msgNoRights, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
                    return -3;
                }

                if (recID != -1)
                {
                    Definitions.TDataSetStruct ds;

                    ds = DBUtils.GetDataSet("SELECT * FROM veh_serv_time WHERE veh_serv_time_id=" + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);

                    // A nonzero Result means the select failed, and the controls stay empty.
                    if (ds.BasePackage.Result != 0)
                        return -1;

                    DataRow row;

                    // If the id matches no row, this throws, and the catch below returns -1.
                    row = ds.dataSet.Tables[0].Rows[0];

                    this.loadData(row);
                }
                else
                {
                    // A new record starts out active.
                    this.pCheckBox3.Checked = true;
                }                
                
                return 0;
            }
            catch (Exception ex)
            {
                Definitions.TBaseStruct baseRoll = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgDrawerRepair::Setup - " + ex.Message);
                return -1;
            }
        }

        private void loadData(DataRow iRow)
        {
            pTextBox2.Text = iRow["time"].ToString();
            // The flags are compared as text with GV.gv.TrueText, so any other stored value leaves
            // the box unchecked.
            pCheckBox3.Checked = iRow["is_active"].ToString() == GV.gv.TrueText;
            pCheckBox1.Checked = iRow["every_year"].ToString() == GV.gv.TrueText;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.pTextBox2.Text.Trim() == "")
            {
                System.Windows.Forms.DialogResult result = gf.pMessage(Messages.msgThereEmpty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
                this.pTextBox2.Focus();
                return;
            }

            System.Data.Common.DbCommand dbCommand = null;

            if (recID != -1)
            {
                dbCommand = DBUtils.CommandUpdate();
                // The update does not touch vehicle_id, so an edited row stays with its vehicle.
                dbCommand.CommandText = "UPDATE veh_serv_time SET time=@time, is_active=@is_active, every_year=@every_year WHERE veh_serv_time_id=" + recID.ToString();
            }
            else
            {
                dbCommand = DBUtils.CommandInsert();
                dbCommand.CommandText = "INSERT INTO veh_serv_time (vehicle_id, time, is_active, every_year) VALUES (@vehicle_id, @time, @is_active, @every_year)";
                dbCommand.Parameters.Add(DBUtils.GetDBParamInt32("@vehicle_id", vehicleID));
            }
            // The text box is an integer field that rejects negatives, so only non-blank digits
            // reach this parameter.
            dbCommand.Parameters.Add(DBUtils.GetDBParamInt32("@time", this.pTextBox2.Text));
            dbCommand.Parameters.Add(DBUtils.GetDBParamBool("@is_active", this.pCheckBox3.Checked));
            dbCommand.Parameters.Add(DBUtils.GetDBParamBool("@every_year", this.pCheckBox1.Checked));
            try
            {
                Definitions.TTransactionStruct transactionRes = DBUtils.BeginTransaction();

                dbCommand.Transaction = DBUtils.dbTransaction;
                int result = dbCommand.ExecuteNonQuery();
                // The new key is read inside the same transaction, before the commit.
                if (recID == -1)
                    recID = DBUtils.ReturnPK("veh_serv_time", "veh_serv_time_id");
                DBUtils.Commit();
                // This is set only after a commit succeeds.
                this.DelRecOnExit = false;
            }
            catch (Exception ex)
            {
                // The error is only written to the log, and no message is shown to the user.
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgDrawerRepair::btOK_Click - " + ex.Message);
                return;
            }

            // A failed insert or update returns above and keeps the dialog open.
            this.DialogResult = DialogResult.OK;
        }
    }
}
