/*
 * Edits one record of Constant.Table for a vehicle. Setup checks the insert right and, for an
 * existing id, copies the row into the name, value and two date controls. btnOK_Click then writes
 * those controls back through a parameterised update or insert inside a transaction and closes
 * with OK only after the commit. Setup has to run before the form loads, because the Load handler
 * passes recID to SetTitle.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DatabaseUtils;
using Utils;
using pComponents;
using System.Data.Common;

namespace ima
{
    public partial class dlgVehPTI : Repository.dlgBase
    {
        /// <summary>
        /// InitializeComponent creates and places these controls; the designer part only assigns
        /// them.
        /// </summary>
        pTextBox eName;
        pLabel seName;
        pSpecialDateTimePicker eDate;
        pLabel sDate;
        pLabel sTime;
        pSpecialDateTimePicker eTime;
        pLabel pLabel1;
        pTextBox eValue;

        //---IMA Inicio Bloque de variables uno-----
        public int recID = -1;
        /// <summary>
        /// Only read here, as an argument to SetTitle on load; nothing in this class changes it
        /// from -1.
        /// </summary>
        public int copyID = -1;
        public int vehicleID = -1;
        //---IMA Fin Bloque de variables uno-----

        public dlgVehPTI()
        {
            InitializeComponent();
        }

        //---IMA Inicio Bloque setup-----
        public int Setup(int id, int VehicleID)
        {//---IMA:  Inicialización de todos los elementos con los parámetros solicitados
            // Returns 0 on success, -3 when the user lacks the insert right, and -1 when loading
            // fails.
            const string stepName = "VehPTI.Setup";

            try
            {
                recID = id;
                vehicleID = VehicleID;
                //Security checks
                if (!Functions.GetRightValue(Constant.RightFormBoss, Functions.RightValues.CanInsert))
                {
                    DialogResult res = gf.pMessage(Constant.msgNoPermisson, MessageBoxButtons.OK, MessageBoxIcon.Warning, ""); return -3;
                }

                if (recID != -1)
                {//Not new
                    Definitions.TDataSetStruct DS = DBUtils.GetDataSet("select " + Constant.allFields + " from " + Constant.Table + " where " + Constant.ID + "=" + recID.ToString(),
                        DBUtils.CustomCommandTimeOut_Lock);
                    // A non-zero Result means the query failed, so no row is read.
                    if (DS.BasePackage.Result != 0) return -1;

                    // A missing id leaves the table empty, so this throws and the catch returns
                    // -1.
                    DataRow dr = DS.dataSet.Tables[0].Rows[0];
                    SetObjects(dr);
                }//if (recID!=-1)
                return 0;
            }
            catch (Exception ex)
            {
                Definitions.TBaseStruct SB = DBUtils.Rollback();
                FileUtils.WriteInLogIMA(stepName + ":" + ex.Message); return -1;
            }
        }//function Setup
        //---IMA Fin Bloque setup-----

        private void SetObjects(DataRow dr)
        {
            eName.Text = dr[Constant.fName].ToString();

            // NULL dates are skipped, so the pickers keep the Value of -1 set in
            // InitializeComponent; stored dates are read as int.
            if (dr[Constant.fReviewDate] != System.DBNull.Value)
                eDate.Value = (int)dr[Constant.fReviewDate];
            if(dr[Constant.fExpirationDate] != System.DBNull.Value)
                eTime.Value = (int)dr[Constant.fExpirationDate];

            if (dr[Constant.fValue] != System.DBNull.Value)
                eValue.Value = Convert.ToDouble(dr[Constant.fValue]);
        }//function SetObjects

        private void btnOK_Click(object sender, System.EventArgs e)
        {//---IMA Inicio Funcionalidad Botones-----
            const string AccessName = "VehPTI.OK";

            // The name is the only required field; whitespace alone counts as empty.
            if (eName.Text.Trim() == "")
            {
                DialogResult res = gf.pMessage(Constant.msgRequired, MessageBoxButtons.OK, MessageBoxIcon.Warning, ""); eName.Focus(); return;
            }//if (eName.Text.Trim()=="")

            DbCommand oCommand = null;
            if (recID != -1)
            {//Update
                // The update embeds recID in the SQL text and changes only the name, both dates
                // and the value; the vehicle key is not among its columns.
                oCommand = DBUtils.CommandUpdate();
                oCommand.CommandText = "update " + Constant.Table + " set " + Constant.fName + "=@f01, "+
                    Constant.fReviewDate+"=@f02, "+ Constant.fExpirationDate+"=@f03,"+ 
                    Constant.fValue+"=@f05 where " +
                    Constant.ID + "=" + recID.ToString();
            }
            else
            {//insert
                oCommand = DBUtils.CommandInsert();
                oCommand.CommandText = Constant.insertCommand;
            }//if else

            // The same parameter set is added in both branches; the value goes in as the box's
            // text.
            oCommand.Parameters.Add(DBUtils.GetDBParamString("@f01", eName.Text));
            oCommand.Parameters.Add(DBUtils.GetDBParamDate("@f02", eDate.Value));
            oCommand.Parameters.Add(DBUtils.GetDBParamInt32("@f04", vehicleID));
            oCommand.Parameters.Add(DBUtils.GetDBParamDate("@f03", eTime.Value));
            oCommand.Parameters.Add(DBUtils.GetDBParamDouble("@f05", eValue.Text));


            // Kept so that a failed insert which already read a new key can put recID back to -1,
            // keeping the dialog in insert mode for another try.
            int prevRecID = recID;
            try
            {
                Definitions.TTransactionStruct TS = DBUtils.BeginTransaction();
                oCommand.Transaction = (DbTransaction)DBUtils.dbTransaction;
                int Result = oCommand.ExecuteNonQuery();
                // The new key is read before the commit, inside the same transaction.
                if (recID == -1) recID = DBUtils.ReturnPK(Constant.CommandNameInsert, Constant.ID); //se devuelve el id
                Definitions.TBaseStruct SB = DBUtils.Commit();
                // A failed commit is thrown into the catch, so it is rolled back and logged like a
                // failed statement.
                if (SB.Result != 0) throw new Exception(SB.LogMessage);
                // This is reached only when the insert or update and the commit succeeded.
                DelRecOnExit = false;
            }//try --- transaction

            catch (Exception ex)
            {//catch transaction
                Definitions.TBaseStruct SB = DBUtils.Rollback();
                recID = prevRecID;
                FileUtils.WriteInLogIMA(AccessName + ":" + ex.Message); return;
            }//catch --- transaction
            // Reached only after a commit; any failure returns early and leaves the dialog open.
            DialogResult = DialogResult.OK;
        }//function btnOK_Click
        private void dlgVehPlate_Load(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);
        }
    }//class dlgVehPTI 



}//namespace ima
