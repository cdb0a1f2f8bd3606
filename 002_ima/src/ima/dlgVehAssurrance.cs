/*
 * Edits one assurance record for a vehicle and lists that record's payment rows in a grid. Setup
 * must run before the dialog is shown: it checks the insert right and fills the combos. For a new
 * record it inserts a placeholder Assurances row at once so that payments can point at its key;
 * for an existing one it loads the row. OK writes all fields back in a transaction. New, Edit and
 * Delete work on AssurancePays rows tied to recID and reload the grid afterwards. On closing, a
 * placeholder row that was never saved is deleted and the grid layout is stored.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Schema;

using Utils;

using DatabaseUtils;
using Repository;
using Utils.Definitions;
using ima;
using pComponents;
using System.Data.SqlClient;
using System.Data.Common;
using System.Drawing.Printing;

namespace ima
{
    public partial class dlgVehAssurrance : dlgBase
    {
        /// <summary>
        /// Set by Setup. Casco hides the status panel, and OK writes this value's enum name (for
        /// example "casco") into the assuranceType column.
        /// </summary>
        private SysEnums.seAssuranceType mAssuranceType;

        public dlgVehAssurrance()
        {
            InitializeComponent();
            // Field initializers run before the constructor body, so recID and copyID are still -1
            // here, before Setup assigns the real id.
            SetTitle(recID, copyID);

            cmbPartner.Focus();
            grd.Language = pLanguageClass.lngMain;
        }

        #region *** Setup ***
        /// <summary>
        /// A value of -1 means no row. After Setup's new-record branch it holds the placeholder
        /// key, so the grid, payments and OK all target that row.
        /// </summary>
        public int recID = -1;
        public int copyID = -1; //valid ID to get defaults from
        public int vehicleID = -1;

        /// <summary>
        /// Returns 0 on success, -3 when the insert right is missing (a message is already shown),
        /// and -1 when loading fails or an exception is caught and logged.
        /// </summary>
        public int Setup(int id, int VehicleID, SysEnums.seAssuranceType Type)
        {
            try
            {
                recID = id;
                vehicleID = VehicleID;
                mAssuranceType = Type;

                // The CanInsert right is required for both new and existing records.
                if (!Functions.GetRightValue("22258", Functions.RightValues.CanInsert))
                {
                    DialogResult Res = gf.pMessage("noright", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return -3;
                }

                Functions.FillCombo(cmbPartner, "prt_PartnerID", "prt_Name", Functions.GetPartnerList(true, true).dataSet);
                Functions.FillCombo(cmbAssuranceType, "ddl", "assuranceTypes", "getAssuranceTypes", false, true);
                Functions.FillCombo(cmbAssuranceStatus, "ddl", "assuranceStatus", "getAssuranceStatusType", false, true);

                SysEnums.Fill_InsurancePayTermType(cmbPayTermType, false, false);

                // Only casco hides the status panel; every other type leaves it visible.
                if (mAssuranceType ==  SysEnums.seAssuranceType.casco)
                {
                    switch (mAssuranceType)
                    {
                        case SysEnums.seAssuranceType.casco:
                            this.pnlStatus.Visible = false;
                            break;
                    }
                }


                // The placeholder row with partnerID -1 is committed before the user saves, so
                // payment dialogs have a parent key to use. DelRecOnExit makes FormClosing delete
                // it unless OK clears the flag.
                if (recID == -1)
                {
                    DbCommand cmd = null;

                    cmd = DBUtils.CommandInsert();
                    cmd.CommandText = "INSERT INTO Assurances (partnerID) VALUES (-1)";
                    cmd.Parameters.Add(DBUtils.GetDBParamString("@Param3", ""));
                    DBUtils.BeginTransaction();
                    cmd.Transaction = DBUtils.dbTransaction;
                    int irows = cmd.ExecuteNonQuery();
                    // The key is read inside the same transaction, before Commit.
                    recID = DBUtils.ReturnPK("Assurances", "assuranceID");
                    TBaseStruct BaseP2 = DBUtils.Commit();
                    DelRecOnExit = true;
                }
                else
                {
                    TDataSetStruct dsStruct = new TDataSetStruct();
                    // The lock timeout is used here. A nonzero Result returns -1 without filling
                    // any controls, and an id that matches no row makes Rows[0] throw into the
                    // catch.
                    dsStruct = DBUtils.GetDataSet("getAssurances " + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock); //Lock the table
                    if (dsStruct.BasePackage.Result != 0) return -1;

                    DataRow dr = dsStruct.dataSet.Tables[0].Rows[0];
                    SetComponentValues(dr);
                }

                // -1 means no payment row is reselected after loading.
                Grid_Setup(-1);
                return 0;
            }
            catch (Exception ex)
            {
                TBaseStruct BaseRollback = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("[dlgVehAssurrance.Setup()] | " + ex.Message);

                return -1;
            }
        }

        private void SetComponentValues(DataRow dr)
        {
            Functions.SetComboValue(cmbPartner, dr["partnerID"]);
            // payTermType is stored as text, so the string setter is used; the other combos are
            // matched by value.
            Functions.SetComboValueString(cmbPayTermType, dr["payTermType"]);
            Functions.SetComboValue(cmbAssuranceType, dr["assuranceTypeID"]);
            Functions.SetComboValue(cmbAssuranceStatus, dr["assuranceStatusType"]);

            // Null columns leave the pickers and premium at their designer defaults (dates -1,
            // premium null).
            if (dr["startDate"] != DBNull.Value) dtpStartDate.Value = (int)dr["startDate"];
            if (dr["endDate"] != DBNull.Value) dtpEndDate.Value = (int)dr["endDate"];
            if (dr["premium"] != DBNull.Value) txtPremium.Value = Convert.ToDouble(dr["premium"]);

            txtPolicyNumber.Text = dr["policyNumber"].ToString();
        }
        #endregion

        #region *** OK ***
        private void btnOK_Click(object sender, EventArgs e)
        {
            // A partner is required; the dialog stays open with focus on the combo.
            if (cmbPartner.SelectedValue == null || cmbPartner.SelectedValue == System.DBNull.Value)
            {
                DialogResult dRes = gf.pMessage("noPartners", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                cmbPartner.Focus();

                return;
            }

            DbCommand cmd = null;

            // After Setup the new-record path has already replaced -1 with the placeholder key, so
            // this is usually an UPDATE. The INSERT branch runs only while recID is still -1, and
            // it also fills createDate and enteredBy.
            if (recID != -1)
            {
                cmd = DBUtils.CommandUpdate();
                cmd.CommandText = "UPDATE Assurances SET " + 
                    "vehicleID = @Param1, partnerID = @Param2, policyNumber = @Param3, startDate = @Param4, endDate = @Param5, " +
                    "assuranceType = @Param6, assuranceTypeID = @Param7, payTermType = @Param8, premium = @Param9, assuranceStatusType = @Param10 " +
                    "WHERE assuranceID = " + recID.ToString();
            }
            else
            {
                cmd = DBUtils.CommandInsert();
                cmd.CommandText = "INSERT INTO Assurances " +
                    "(vehicleID, partnerID, policyNumber, startDate, endDate, assuranceType, assuranceTypeID, payTermType, premium, createDate, enteredBy, assuranceStatusType) " +
                    "VALUES (@Param1, @Param2, @Param3, @Param4, @Param5, @Param6, @Param7, @Param8, @Param9, GETDATE(), @UserID, @Param10)";             
            }

            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@Param1", vehicleID));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@Param2", Functions.ComboSelValue(cmbPartner)));
            cmd.Parameters.Add(DBUtils.GetDBParamString("@Param3", txtPolicyNumber.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamDate("@Param4", dtpStartDate.Value));
            cmd.Parameters.Add(DBUtils.GetDBParamDate("@Param5", dtpEndDate.Value));
            // The enum name is stored as text, not the numeric value.
            cmd.Parameters.Add(DBUtils.GetDBParamString("@Param6", mAssuranceType.ToString()));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@Param7", Functions.ComboSelValue(cmbAssuranceType)));
            cmd.Parameters.Add(DBUtils.GetDBParamString("@Param8", Functions.ComboSelValueStr(cmbPayTermType)));
            cmd.Parameters.Add(DBUtils.GetDBParamDouble("@Param9", txtPremium.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@Param10", Functions.ComboSelValueStr(cmbAssuranceStatus)));

            try
            {
                TTransactionStruct TransStruct = DBUtils.BeginTransaction();
                cmd.Transaction = DBUtils.dbTransaction;
                int irows = cmd.ExecuteNonQuery();
                // Only the insert path needs the new key; the update path already knows it.
                if (recID == -1) recID = DBUtils.ReturnPK("Assurances", "assuranceID");
                TBaseStruct Base = DBUtils.Commit();
                // Clearing the flag keeps the placeholder row, now filled in, when the dialog
                // closes.
                DelRecOnExit = false;               
            }
            catch (Exception ex)
            {
                TBaseStruct Base1 = DBUtils.Rollback();
                // On a duplicate key the dialog stays open with focus on the partner, and
                // DialogResult is not set. Any other failure is logged, reported, and the dialog
                // also stays open.
                if (Functions.IsDuplicate(ex.Message))
                {
                    cmbPartner.Focus();
                    return;
                }
                FileUtils.WriteInLogIMA("[dlgVehAssurrance.OK()] | " + ex.Message);
                DialogResult dRes = gf.pMessage("serror", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // This is reached only after Commit. Setting DialogResult on a modal form closes it.
            this.DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// SelIndex is an assurancePayID, not a row index. For example, Grid_Setup(57) reloads the
        /// grid and locates the payment whose id is 57. Edit and Delete are enabled only when rows
        /// exist, and this is checked even after a failed load.
        /// </summary>
        private void Grid_Setup(int SelIndex)
        {
            TDataSetStruct dsStruct = DBUtils.GetDataSet(getAssurancePaysSQL());

            if (dsStruct.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(grd, this.Name);

                grd.Setup(dsStruct.dataSet, "assurancePayID", GV.gv.UserData.HeadersMultiline);

                if (SelIndex != -1) grd.Locate("assurancePayID", SelIndex);
            }
            else
            {
                FileUtils.WriteInLogIMA("[dlgVehAssurrance.Grid_Setup()] | " + dsStruct.BasePackage.LogMessage);
            }
            btnEdit.Enabled = grd.Rows.Count > 0;
            btnDelete.Enabled = grd.Rows.Count > 0;
        }

        //Select from assuranceID
        string getAssurancePaysSQL(bool DontShowLock = false)
        {
            string Sql;

            // The recID is appended as the procedure argument, so the grid lists only payments of
            // this assurance.
            Sql = "getAssurancePays " + recID;
            return Sql;
        }

        /// <summary>
        /// After the partner dialog closes, the partner list is refilled and frm.recID is selected.
        /// SyncGrid stays false while the child dialog is open and is restored in the finally
        /// block.
        /// </summary>
        private void btnAddPartner_Click(object sender, EventArgs e)
        {
            dlgPartner frm = new dlgPartner();

            try
            {
                SyncGrid = false;
                int Res = frm.Setup(-1);

                // Res -2 shows the no-right message, -1 shows the insert error, and other codes do
                // nothing.
                if (Res == 0)
                {
                    frm.ShowDialog();

                    Functions.FillCombo(cmbPartner, "prt_PartnerID", "prt_Name", Functions.GetPartnerList(true, true).dataSet);
                    cmbPartner.SelectedValue = frm.recID;
                }
                else if (Res == -2)
                {
                    DialogResult dRes = gf.pMessage("noright", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else if (Res == -1) Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult dRes = gf.pMessage("serror", MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("[dlgVehAssurrance.btnAddPartner_Click()] | " + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                frm.Dispose();
            }
        }


        /// <summary>
        /// A locked payment row returns silently. Otherwise the user must confirm before the row is
        /// deleted and the grid reloaded with no reselection.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {

            string DatabaseTableName = "AssurancePays";
            //check to see if no record is opened
            if (Locking.IsRecordLocked(DatabaseTableName, grd.CurrentID)) return;

            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            int iRows = DBUtils.DeleteRecord(DatabaseTableName, "assurancePayID", grd.CurrentID);

            Grid_Setup(-1);
        }

        private void dlgVehAssurrance_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The placeholder row is deleted only when no OK has committed; the grid layout is
            // saved on every close.
            if (DelRecOnExit) DBUtils.DeleteRecord("Assurances", "assuranceID", recID, false, false, true);
            GridFunctions.SaveGridProperties(grd, this.Name);
        }

        /// <summary>
        /// Handles both New and Edit; the sender decides which. New passes PK -1, while Edit first
        /// refuses a locked row, then locks the current payment and passes its id.
        /// </summary>
        private void btnNewEdit_Click(object sender, EventArgs e)
        {
            string DatabaseTableName = "AssurancePays";

            dlgVehInsurancePayment frm = new dlgVehInsurancePayment();

            try
            {
                SyncGrid = false;
                int PK = -1;

                if (sender == btnEdit)
                {
                    //check to see if no record is opened
                    if (Locking.IsRecordLocked(DatabaseTableName, grd.CurrentID)) return;
                    Locking.LockRecord(DatabaseTableName, grd.CurrentID);                                
                    PK = grd.CurrentID;                  
                }

                // The payment dialog receives the payment id and this assurance's key as its
                // parent. Any nonzero result shows the insert error.
                if (frm.Setup(PK, recID,-1,-1) == 0)
                {
                    frm.ShowDialog();

                    if (frm.DialogResult == DialogResult.OK)
                    {
                        // Reloads the grid and selects the payment just saved.
                        Grid_Setup(frm.recID);
                    }
                }
                else Functions.ShowInsertError();

            }
            catch (Exception ex)
            {
                DialogResult dRes = gf.pMessage("serror", MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("[dlgVehAssurrance.btnNewEdit_Click()] | " + ex.Message);
            }
            finally
            {
                // This finally block also runs after the early return for a locked row and for
                // New, so it unlocks whatever row is current at that moment.
                Locking.UnlockOwnRecord(DatabaseTableName, grd.CurrentID); //in any case unlock the record that was maybe locked above
                SyncGrid = true;
                frm.Dispose();
            }
        }

        private void grd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report index -1 and are ignored; a double-click on a data cell acts
            // like Edit.
            if (e.ColumnIndex <= -1 || e.RowIndex <= -1) return;

            btnNewEdit_Click(btnEdit, null);
        }

        private void grd_pOnPropChangeClick(object sender, EventArgs e)
        {
            // Opens the grid's column settings under this form's name, the same key used when
            // loading and saving the layout.
            GridFunctions.EditGridProperties(grd, this.Name);
        }
        #endregion
    }
}
