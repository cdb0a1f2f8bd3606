/*
 * Builds a modal form for creating or editing one fuel-card record: card number, code, date, note,
 * partner, card type, a base choice, an optional vehicle or employee, and an active flag. A caller
 * must run Setup(id, vehicleId, employeeId) and get 0 before showing the form, because Load reads
 * recID and Setup fills every lookup combo. Setup may load an existing row through SetupValues,
 * and it can lock the form to a preset vehicle or employee. The base combo decides which of the
 * vehicle and employee panels is enabled, and btnOK_Click reads those Enabled flags to choose
 * which ids it writes. Saving runs one parameterized insert or update inside a transaction, and
 * the add buttons open nested dialogs that refresh their combo with the new row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Utils;
using System.Data.Common;
using ima;
using DatabaseUtils;

using pComponents;

namespace ima
{
    public class dlgVehFuelCard : Repository.dlgBase
    {
        private pLabel lblCardNumber;
        private pLabel lblCardCode;
        private pTextBox txtCardNumber;
        private pTextBox txtCardCode;
        private pToolButton btnAddCardType;
        private pToolButton btnAddPartner;
        private pLabel lblCardType;
        private pComboBox cboCardType;
        private pLabel lblPartner;
        private pComboBox cboPartner;
        private pSpecialDateTimePicker dtpDate;
        private pLabel lblDate;
        private pTextBox txtNote;
        private pLabel lblNote;
        private pComboBox cboBase;
        private pLabel lblBase;
        private pComboBox cboVehicle;
        private pLabel lblVehicle;
        private pComboBox cboEmployee;
        private pLabel lblEmployee;
        private pToolButton btnAddVehicle;
        private pToolButton btnAddEmployee;
        private pPanel pnlEmployee;
        private pPanel pnlVehicle;
        private pCheckBox chkActive;
        /// <summary>
        /// Holds -1 for a new record and the key of the row being edited otherwise; after a
        /// successful insert btnOK_Click stores the new key here.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Only passed to SetTitle at load; nothing else in this class reads or sets it.
        /// </summary>
        public int copyID = -1;
        /// <summary>
        /// A value other than -1, set by Setup, ties the card to that vehicle. It also makes
        /// btnOK_Click read the vehicle combo even though its panel is disabled. SetupValues resets
        /// it to -1 when the base is garage.
        /// </summary>
        public int vehicleID = -1;
        /// <summary>
        /// Works like vehicleID, but for the employee combo and panel.
        /// </summary>
        public int employeeID = -1;
        /// <summary>
        /// True while Setup fills and selects combos, so cboBase_SelectedValueChanged leaves the
        /// panel Enabled flags alone during that time.
        /// </summary>
        private bool isLoading = false;

        public dlgVehFuelCard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs when the form is shown, so Setup has already set recID by this point.
        /// </summary>
        private void dlgVehFuelCard_Load(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);
            
            cboBase.Focus();
        }

        /// <summary>
        /// Container released in Dispose when the form is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Returns 0 on success, -3 when the user lacks the insert right, and -1 when the record
        /// cannot be loaded or any step throws. The caller should show the form only on 0.
        /// </summary>
        public int Setup(int id, int VehicleID, int EmployeeID)
        {
            isLoading = true;
            try
            {
                vehicleID = VehicleID;
                employeeID = EmployeeID;
                recID = id;
                bool res;

                // The same CanInsert right is checked for new records and for editing existing
                // ones.
                res = Functions.GetRightValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4880207), Functions.RightValues.CanInsert);
                if(res == false)
                {
                    gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(977),MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return -3;
                }
                // All combos are filled before any value is selected, because the SetComboValue
                // calls below need their lists in place.
                SysEnums.Fill_FuelCardBase(cboBase, false, true);
                Functions.FillCombo(cboPartner, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(43006), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3138), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(43027),false, true);
                Functions.FillCombo(cboVehicle, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1581714), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1580572), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3547087),false, true);
                Functions.FillCombo(cboCardType, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4880252), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4880267), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4880286), false, true);

                
                // Example: Setup(-1, 12, -1) selects base vfc_regno and vehicle 12, then disables
                // the base combo and both panels. On OK the vehicle is still saved because
                // vehicleID is not -1.
                if (vehicleID != -1)
                {
                    Functions.SetComboValueString(cboBase, ((SysEnums.seFuelCardBase)SysEnums.seFuelCardBase.vfc_regno).ToString());
                    Functions.SetComboValue(cboVehicle, vehicleID);
                    cboBase.Enabled = false;
                    pnlVehicle.Enabled = false;
                    pnlEmployee.Enabled = false;
                    
                }
                // If both ids are given this branch runs last, so the base ends as vfc_name. Both
                // panels stay disabled either way.
                if (employeeID != -1)
                {
                    Functions.SetComboValueString(cboBase, ((SysEnums.seFuelCardBase)SysEnums.seFuelCardBase.vfc_name).ToString());
                    Functions.SetComboValue(cboEmployee, employeeID);
                    cboBase.Enabled = false;
                    pnlVehicle.Enabled = false;
                    pnlEmployee.Enabled = false;
                }

                // New record: the employee list is built from gc.EmployeeComboSQL with the preset
                // employee id, which is -1 when none was given.
                if (recID == -1)
                {
                    Functions.FillCombo(cboEmployee, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2590), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2605), gc.EmployeeComboSQL( employeeID , false) , false, true);
                } 
                else
                {

                    global::Utils.Definitions.TDataSetStruct dynDS;
                    // The record id is appended to the query text, and the call uses the lock
                    // timeout. A non-zero Result aborts Setup with -1.
                    dynDS = DBUtils.GetDataSet(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4880428) + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                    if (dynDS.BasePackage.Result != 0)
                        return -1;
                    DataRow r;
                    // When the query returns no rows, this throws, and the catch below logs the
                    // error and returns -1.
                    r = dynDS.dataSet.Tables[0].Rows[0];
                  
                    // The employee list is built from the row's employee column before SetupValues
                    // selects that same column's value.
                    Functions.FillCombo(cboEmployee, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2590), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2605), gc.EmployeeComboSQL(r[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4880564)],false), false, true);                   
                    SetupValues(r);

                }
                // Cleared only after all values are set, so programmatic changes to cboBase did
                // not toggle the panels.
                isLoading = false;
                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4880593) + ex.Message);
                isLoading = false;
                return -1;
            }
        }

        /// <summary>
        /// Copies one loaded row into the controls, then sets the panel state itself, because
        /// isLoading suppresses the base combo's change handler.
        /// </summary>
        private void SetupValues(DataRow r)
        {
            // The stored integer is turned into an enum by seFuelCardBase_getEnumValue, and the
            // enum's name is the combo value selected.
            Functions.SetComboValueString(cboBase, ((SysEnums.seFuelCardBase)SysEnums.seFuelCardBase_getEnumValue(Convert.ToInt32(r[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4880646)]))).ToString());
            Functions.SetComboValue(cboPartner, r[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3691637)]);
            Functions.SetComboValue(cboEmployee, r[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4880564)]);
            Functions.SetComboValue(cboVehicle, r[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4880671)]);            
            Functions.SetComboValue(cboCardType, r[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4880698)]);
            txtNote.Text = r[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4880719)].ToString();
            txtCardNumber.Text = r[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4880736)].ToString();
            txtCardCode.Text = r[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4880757)].ToString();
            chkActive.Checked = gf.GetBoolVal(r[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4880780)]);
            // A null date leaves dtpDate at its current value, which the designer sets to -1.
            if (r[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4880809)] != DBNull.Value) dtpDate.Value = Convert.ToInt32(r[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4880809)]);
 
            // Panels are set from the base only when the caller preset no vehicle or employee.
            // Otherwise they stay disabled as Setup left them.
            if (employeeID == -1 && vehicleID == -1)
            {
                Functions.SetComboValueString(cboBase, ((SysEnums.seFuelCardBase)SysEnums.seFuelCardBase_getEnumValue(Convert.ToInt32(r[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4880646)]))).ToString());
                SysEnums.seFuelCardBase eIsCarByName;
                // Enum.Parse throws if the selected combo string is not an enum name. The
                // exception then reaches Setup's catch, so Setup returns -1.
                eIsCarByName = (SysEnums.seFuelCardBase)Enum.Parse(typeof(SysEnums.seFuelCardBase), Functions.ComboSelValueStr(cboBase));
                if (eIsCarByName == SysEnums.seFuelCardBase.vfc_regno)
                {
                    pnlVehicle.Enabled = true;
                    pnlEmployee.Enabled = false;
                }
                else if (eIsCarByName == SysEnums.seFuelCardBase.vfc_name)
                {
                    pnlVehicle.Enabled = false;
                    pnlEmployee.Enabled = true;                  
                }
                else
                {
                    pnlEmployee.Enabled = false;
                    pnlVehicle.Enabled = false;
                }
            }

            SysEnums.seFuelCardBase etype;
            etype = (SysEnums.seFuelCardBase)Enum.Parse(typeof(SysEnums.seFuelCardBase), Functions.ComboSelValueStr(cboBase));
            // For a garage base both selections and both preset ids are cleared. With the panels
            // disabled as well, btnOK_Click then sends -1 for vehicle and employee.
            if (etype == SysEnums.seFuelCardBase.vfc_garage)
            {
                Functions.SetComboValue(cboEmployee, -1);
                Functions.SetComboValue(cboVehicle, -1);
                vehicleID = -1;
                employeeID = -1;
            }

          
        }

        /// <summary>
        /// Saves the form as one insert or update inside a transaction.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // When the selected base equals this fixed text, a warning is shown and the method
            // returns before any command is built.
            if (Functions.ComboSelValueStr(cboBase).ToString().Trim() == A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3218681))
            {
                gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4880842), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                cboBase.Focus();
                return;
            }

            DbCommand cmd;
            cmd = null;

            // An existing record is updated by a command whose text ends with recID. A new record
            // is inserted with the current user's ID as an extra parameter.
            if (recID != -1)
            {
                cmd = DBUtils.CommandUpdate();
                cmd.CommandText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4880899) + recID.ToString();
            }
            else
            {
                cmd = DBUtils.CommandInsert();
                cmd.CommandText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4882423);
                cmd.Parameters.Add(DBUtils.GetDBParamInt32(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4884911), GV.gv.UserData.ID));
            }
            cmd.Parameters.Add(DBUtils.GetDBParamString(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4884940), txtCardNumber.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamString(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4884963), txtCardCode.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamDate(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4884988), dtpDate.Value));
            cmd.Parameters.Add(DBUtils.GetDBParamString(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4885023), txtNote.Text));

            int vehicleid;
            int employeeid;
            vehicleid = -1;
            employeeid = -1;
            // The vehicle combo is read only if its panel is enabled or a vehicle was preset, and
            // the employee combo works the same way. Example: with base vfc_name chosen by the
            // user, pnlVehicle is disabled and vehicleid stays -1.
            if (pnlVehicle.Enabled || vehicleID != -1) vehicleid = Functions.ComboSelValue(cboVehicle);
            if (pnlEmployee.Enabled || employeeID != -1) employeeid = Functions.ComboSelValue(cboEmployee);            
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4885042), vehicleid));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4885071), employeeid));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4885102), Functions.ComboSelValue(cboCardType)));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4885125), Functions.ComboSelValue(cboPartner)));            
            // The selected base enum is converted to the integer the database stores through
            // seFuelCardBase_getDBvalue.
            cmd.Parameters.Add(DBUtils.GetDBParamInt32(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4885154), Functions.ComboSelValueEnum<SysEnums.seFuelCardBase>(cboBase, SysEnums.seFuelCardBase_getDBvalue)));
            cmd.Parameters.Add(DBUtils.GetDBParamBool(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4885181), chkActive.Checked));            
            try
            {
                // The command joins the shared transaction in DBUtils, so the insert and the key
                // lookup below commit or roll back together.
                DBUtils.BeginTransaction();
                cmd.Transaction = DBUtils.dbTransaction;
                int rowsAffected;
                rowsAffected = cmd.ExecuteNonQuery();
                // Only for an insert, the new primary key is read inside the same transaction and
                // kept in recID.
                if (recID == -1)
                    recID =  DBUtils.ReturnPK(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4885212), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3691664));
                DBUtils.Commit();

                // Cleared only after Commit succeeds; a failed save leaves it unchanged.
                DelRecOnExit = false;
            }
            catch (Exception ex)
            {
                // Any failure in execution, key lookup or commit rolls back the transaction, and
                // the message is written to the log.
                DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4885243) + ex.Message);
            }
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// dynCB is set only when the sender is btnAddPartner, which is the one button wired to
        /// this handler.
        /// </summary>
        private void btnAddPartner_Click(object sender, EventArgs e)
        {
            pComboBox dynCB;
            dynCB = null;
            if (sender == btnAddPartner) dynCB = cboPartner;

            dlgPartner ins;
            ins = new dlgPartner();
            try
            {
               
                // SyncGrid is switched off while the nested dialog is open, and the finally block
                // switches it back on and disposes the dialog even when something throws.
                SyncGrid = false;
                int ser;
                // Setup(-1) asks the nested dialog for a new record. Only 0 shows it, -2 and -1
                // produce messages, and any other code does nothing.
                ser = ins.Setup(-1);
                if (ser == 0)
                {
                    DialogResult dlgr;
                    dlgr = ins.ShowDialog();
                    // The partner list is refilled from GetPartnerList and the dialog's recID is
                    // selected once the dialog closes, without checking its DialogResult.
                    Functions.FillCombo(dynCB, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(43006), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3138), Functions.GetPartnerList(true, true).dataSet, false, true);
                    dynCB.SelectedValue = ins.recID;
                
                }
                else if (ser == -2)
                {
                    DialogResult dlgr;
                    dlgr = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(45542), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                }
                else if (ser == -1) Functions.ShowInsertError();
                
            }
            catch (Exception ex)
            {
                gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29220), MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(969095) + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                ins.Dispose();
            }
        }

        /// <summary>
        /// Follows the same nested-dialog pattern as the partner handler, but the card-type list is
        /// refilled and the new id selected only when the dialog returns OK.
        /// </summary>
        private void btnAddCardType_Click(object sender, EventArgs e)
        {
            dlgVehFuelCardType ins;
            ins = new dlgVehFuelCardType();
            try
            {
                SyncGrid = false;
                int ser;
                ser = ins.Setup(-1);
                if (ser == 0)
                {
                    DialogResult dlgr;                    
                    dlgr = ins.ShowDialog();
                    if (ins.DialogResult == DialogResult.OK)
                    {
                        Functions.FillCombo(cboCardType, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4880252), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4880267), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4880286), false, true);
                        cboCardType.SelectedValue = ins.recID;                        
                    }
                }
                else if (ser == -1) Functions.ShowInsertError();               
            }
            catch (Exception ex)
            {
                gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29220), MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4885308) + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                ins.Dispose();
            }
        }

        /// <summary>
        /// Same pattern for vehicles: on OK the vehicle list is refilled and the new vehicle is
        /// selected by its recID.
        /// </summary>
        private void btnAddVehicle_Click(object sender, EventArgs e)
        {
            dlgVehicle ins;
            ins = new dlgVehicle();
            try
            {
                SyncGrid = false;
                int ser;
                ser = ins.Setup(-1);
                if (ser == 0)
                {
                    DialogResult dlgr;                    
                    dlgr = ins.ShowDialog();
                    if (ins.DialogResult == DialogResult.OK)
                    {
                        Functions.FillCombo(cboVehicle, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1581714), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1580572), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3547087), false, true);
                        Functions.SetComboValue(cboVehicle, ins.recID);                        
                    }
                }
                else if (ser == -1) Functions.ShowInsertError();               
            }
            catch (Exception ex)
            {
                DialogResult dlgr;
                dlgr = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29220), MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4885383) + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                ins.Dispose();
            }
        }

        /// <summary>
        /// Same pattern for employees. The refilled list is built from gc.EmployeeComboSQL using
        /// the new employee's id before that id is selected.
        /// </summary>
        private void btnAddEmployee_Click(object sender, EventArgs e)
        {
            HotelEvents.dlgEmployeeSimple ins;
            ins = new HotelEvents.dlgEmployeeSimple();
            try
            {
                SyncGrid = false;
                int ser;
                ser = ins.Setup(-1);
                if (ser == 0)
                {
                    DialogResult dlgr;                   
                    dlgr = ins.ShowDialog();
                    if (ins.DialogResult == DialogResult.OK)
                    {
                        Functions.FillCombo(cboEmployee, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2590), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2605), gc.EmployeeComboSQL( ins.recID, false) , false, true);
                        cboEmployee.SelectedValue = ins.recID;                        
                    }
                }
                else if (ser == -1) Functions.ShowInsertError();               
            }
            catch (Exception ex)
            {
                DialogResult dlgr;
                dlgr = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29220), MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4885456) + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                ins.Dispose();
            }
        }

        /// <summary>
        /// Enables the vehicle panel for vfc_regno, the employee panel for vfc_name, and neither
        /// for any other base. It is skipped while isLoading is true.
        /// </summary>
        private void cboBase_SelectedValueChanged(object sender, EventArgs e)
        {
            if (isLoading) return;
            try
            {  
                SysEnums.seFuelCardBase eType;
                eType = (SysEnums.seFuelCardBase)Enum.Parse(typeof(SysEnums.seFuelCardBase), Functions.ComboSelValueStr(cboBase));
                if (eType == SysEnums.seFuelCardBase.vfc_regno)
                {
                    pnlVehicle.Enabled = true;
                    pnlEmployee.Enabled = false;
                }
                else if (eType == SysEnums.seFuelCardBase.vfc_name)
                {
                    pnlVehicle.Enabled = false;
                    pnlEmployee.Enabled = true;
                }
                else
                {
                    pnlEmployee.Enabled = false;
                    pnlVehicle.Enabled = false;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Releases the components container along with the base form's resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and wires the handlers for btnOK, the four add buttons, cboBase's
        /// value change and Load. pnlVehicle holds the vehicle combo and its add button, and
        /// pnlEmployee holds the employee ones, so enabling a panel enables its combo and button
        /// together.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager dynResources;
            dynResources = new System.ComponentModel.ComponentResourceManager(typeof(dlgVehFuelCard));
            this.lblCardNumber = new pLabel();
            this.lblCardCode = new pLabel();
            this.txtCardNumber = new pTextBox();
            this.txtCardCode = new pTextBox();
            this.btnAddCardType = new pToolButton();
            this.btnAddPartner = new pToolButton();
            this.lblCardType = new pLabel();
            this.cboCardType = new pComboBox();
            this.lblPartner = new pLabel();
            this.cboPartner = new pComboBox();
            this.dtpDate = new pSpecialDateTimePicker();
            this.lblDate = new pLabel();
            this.txtNote = new pTextBox();
            this.lblNote = new pLabel();
            this.cboBase = new pComboBox();
            this.lblBase = new pLabel();
            this.cboVehicle = new pComboBox();
            this.lblVehicle = new pLabel();
            this.cboEmployee = new pComboBox();
            this.lblEmployee = new pLabel();
            this.btnAddVehicle = new pToolButton();
            this.btnAddEmployee = new pToolButton();
            this.pnlEmployee = new pPanel();
            this.pnlVehicle = new pPanel();
            this.chkActive = new pCheckBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pnlEmployee.SuspendLayout();
            this.pnlVehicle.SuspendLayout();
            base.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 287);
            this.pPanel1.Size = new System.Drawing.Size(465, 36);
            this.pPanel1.TabIndex = 10;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(265, 1);
            this.imlGridMenu.ImageStream = ((ImageListStreamer)(dynResources.GetObject(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(425))));
            this.imlGridMenu.Images.SetKeyName(0, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(472));
            this.imlGridMenu.Images.SetKeyName(1, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(505));
            this.imlGridMenu.Images.SetKeyName(2, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(536));
            this.imlGridMenu.Images.SetKeyName(3, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(573));
            this.imlGridMenu.Images.SetKeyName(4, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(604));
            // 
            // lblCardNumber
            // 
            this.lblCardNumber.Int1 = 0;
            this.lblCardNumber.Location = new System.Drawing.Point(12, 170);
            this.lblCardNumber.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(173189);
            this.lblCardNumber.pText1 = "";
            this.lblCardNumber.pText2 = "";
            this.lblCardNumber.pText3 = "";
            this.lblCardNumber.Size = new System.Drawing.Size(204, 16);
            this.lblCardNumber.TabIndex = 106;
            this.lblCardNumber.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4885531);
            this.lblCardNumber.UseCompatibleTextRendering = true;
            // 
            // lblCardCode
            // 
            this.lblCardCode.Int1 = 0;
            this.lblCardCode.Location = new System.Drawing.Point(240, 171);
            this.lblCardCode.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(173235);
            this.lblCardCode.pText1 = "";
            this.lblCardCode.pText2 = "";
            this.lblCardCode.pText3 = "";
            this.lblCardCode.Size = new System.Drawing.Size(204, 16);
            this.lblCardCode.TabIndex = 105;
            this.lblCardCode.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4885560);
            this.lblCardCode.UseCompatibleTextRendering = true;
            // 
            // txtCardNumber
            // 
            this.txtCardNumber.BackColor = System.Drawing.Color.White;
            this.txtCardNumber.DefaultValue = Double.NaN;
            this.txtCardNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtCardNumber.Location = new System.Drawing.Point(12, 189);
            this.txtCardNumber.MaxLength = 255;
            this.txtCardNumber.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4885591);
            this.txtCardNumber.pAllowNegative = false;
            this.txtCardNumber.pColor = System.Drawing.Color.White;
            this.txtCardNumber.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtCardNumber.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtCardNumber.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtCardNumber.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtCardNumber.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtCardNumber.pText1 = "";
            this.txtCardNumber.pText2 = "";
            this.txtCardNumber.pText3 = "";
            this.txtCardNumber.pType = TEditType.etText;
            this.txtCardNumber.Size = new System.Drawing.Size(204, 22);
            this.txtCardNumber.TabIndex = 5;
            this.txtCardNumber.Value = "";
            // 
            // txtCardCode
            // 
            this.txtCardCode.BackColor = System.Drawing.Color.White;
            this.txtCardCode.DefaultValue = Double.NaN;
            this.txtCardCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtCardCode.Location = new System.Drawing.Point(240, 189);
            this.txtCardCode.MaxLength = 255;
            this.txtCardCode.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4885616);
            this.txtCardCode.pAllowNegative = false;
            this.txtCardCode.pColor = System.Drawing.Color.White;
            this.txtCardCode.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtCardCode.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtCardCode.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtCardCode.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtCardCode.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtCardCode.pText1 = "";
            this.txtCardCode.pText2 = "";
            this.txtCardCode.pText3 = "";
            this.txtCardCode.pType = TEditType.etText;
            this.txtCardCode.Size = new System.Drawing.Size(204, 22);
            this.txtCardCode.TabIndex = 6;
            this.txtCardCode.Value = "";
            // 
            // btnAddCardType
            // 
            this.btnAddCardType.BackColor = System.Drawing.Color.Transparent;
            this.btnAddCardType.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnAddCardType.Checked = false;
            this.btnAddCardType.Down = false;
            this.btnAddCardType.FlatAppearance.BorderSize = 0;
            this.btnAddCardType.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnAddCardType.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnAddCardType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddCardType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnAddCardType.FormNameToStart = "";
            this.btnAddCardType.Image = ((System.Drawing.Image)(dynResources.GetObject(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4885643))));
            this.btnAddCardType.Location = new System.Drawing.Point(426, 134);
            this.btnAddCardType.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4885676);
            this.btnAddCardType.RightName = "";
            this.btnAddCardType.Size = new System.Drawing.Size(18, 23);
            this.btnAddCardType.TabIndex = 107;
            this.btnAddCardType.TabStop = false;
            this.btnAddCardType.Tag = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(972189);
            this.btnAddCardType.UseVisualStyleBackColor = true;
            this.btnAddCardType.Click += new System.EventHandler(this.btnAddCardType_Click);
            // 
            // btnAddPartner
            // 
            this.btnAddPartner.BackColor = System.Drawing.Color.Transparent;
            this.btnAddPartner.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnAddPartner.Checked = false;
            this.btnAddPartner.Down = false;
            this.btnAddPartner.FlatAppearance.BorderSize = 0;
            this.btnAddPartner.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnAddPartner.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnAddPartner.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddPartner.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnAddPartner.FormNameToStart = "";
            this.btnAddPartner.Image = ((System.Drawing.Image)(dynResources.GetObject(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(45856))));
            this.btnAddPartner.Location = new System.Drawing.Point(195, 134);
            this.btnAddPartner.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(45895);
            this.btnAddPartner.RightName = "";
            this.btnAddPartner.Size = new System.Drawing.Size(18, 23);
            this.btnAddPartner.TabIndex = 108;
            this.btnAddPartner.TabStop = false;
            this.btnAddPartner.Tag = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(972189);
            this.btnAddPartner.UseVisualStyleBackColor = true;
            this.btnAddPartner.Click += new System.EventHandler(this.btnAddPartner_Click);
            // 
            // lblCardType
            // 
            this.lblCardType.Int1 = 0;
            this.lblCardType.Location = new System.Drawing.Point(240, 116);
            this.lblCardType.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(191036);
            this.lblCardType.pText1 = "";
            this.lblCardType.pText2 = "";
            this.lblCardType.pText3 = "";
            this.lblCardType.Size = new System.Drawing.Size(174, 16);
            this.lblCardType.TabIndex = 103;
            this.lblCardType.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4885697);
            this.lblCardType.UseCompatibleTextRendering = true;
            // 
            // cboCardType
            // 
            this.cboCardType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboCardType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCardType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCardType.FormattingEnabled = true;
            this.cboCardType.Location = new System.Drawing.Point(240, 135);
            this.cboCardType.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4885736);
            this.cboCardType.Size = new System.Drawing.Size(178, 22);
            this.cboCardType.TabIndex = 4;
            this.cboCardType.TranslateIt = false;
            // 
            // lblPartner
            // 
            this.lblPartner.Int1 = 0;
            this.lblPartner.Location = new System.Drawing.Point(12, 116);
            this.lblPartner.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(173310);
            this.lblPartner.pText1 = "";
            this.lblPartner.pText2 = "";
            this.lblPartner.pText3 = "";
            this.lblPartner.Size = new System.Drawing.Size(174, 16);
            this.lblPartner.TabIndex = 104;
            this.lblPartner.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4885751);
            this.lblPartner.UseCompatibleTextRendering = true;
            // 
            // cboPartner
            // 
            this.cboPartner.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboPartner.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPartner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPartner.FormattingEnabled = true;
            this.cboPartner.Location = new System.Drawing.Point(12, 135);
            this.cboPartner.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(45922);
            this.cboPartner.Size = new System.Drawing.Size(178, 22);
            this.cboPartner.TabIndex = 3;
            this.cboPartner.TranslateIt = false;
            // 
            // dtpDate
            // 
            this.dtpDate.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpDate.Kind = pSpecialDateTimePicker.TKind.pDate;
            this.dtpDate.Location = new System.Drawing.Point(240, 245);
            this.dtpDate.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4816515);
            this.dtpDate.Size = new System.Drawing.Size(95, 22);
            this.dtpDate.TabIndex = 8;
            this.dtpDate.UseShortTimeFormat = false;
            this.dtpDate.Value = -1;
            // 
            // lblDate
            // 
            this.lblDate.Int1 = 0;
            this.lblDate.Location = new System.Drawing.Point(240, 226);
            this.lblDate.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1789);
            this.lblDate.pText1 = "";
            this.lblDate.pText2 = "";
            this.lblDate.pText3 = "";
            this.lblDate.Size = new System.Drawing.Size(204, 16);
            this.lblDate.TabIndex = 106;
            this.lblDate.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4880809);
            this.lblDate.UseCompatibleTextRendering = true;
            // 
            // txtNote
            // 
            this.txtNote.BackColor = System.Drawing.Color.White;
            this.txtNote.DefaultValue = Double.NaN;
            this.txtNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtNote.Location = new System.Drawing.Point(12, 245);
            this.txtNote.MaxLength = 255;
            this.txtNote.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(166978);
            this.txtNote.pAllowNegative = false;
            this.txtNote.pColor = System.Drawing.Color.White;
            this.txtNote.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtNote.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtNote.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtNote.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtNote.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtNote.pText1 = "";
            this.txtNote.pText2 = "";
            this.txtNote.pText3 = "";
            this.txtNote.pType = TEditType.etText;
            this.txtNote.Size = new System.Drawing.Size(204, 22);
            this.txtNote.TabIndex = 7;
            this.txtNote.Value = "";
            // 
            // lblNote
            // 
            this.lblNote.Int1 = 0;
            this.lblNote.Location = new System.Drawing.Point(12, 226);
            this.lblNote.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13403);
            this.lblNote.pText1 = "";
            this.lblNote.pText2 = "";
            this.lblNote.pText3 = "";
            this.lblNote.Size = new System.Drawing.Size(204, 16);
            this.lblNote.TabIndex = 106;
            this.lblNote.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(12763);
            this.lblNote.UseCompatibleTextRendering = true;
            // 
            // cboBase
            // 
            this.cboBase.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboBase.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBase.FormattingEnabled = true;
            this.cboBase.Location = new System.Drawing.Point(12, 28);
            this.cboBase.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4885794);
            this.cboBase.Size = new System.Drawing.Size(204, 22);
            this.cboBase.TabIndex = 0;
            this.cboBase.TranslateIt = false;
            this.cboBase.SelectedValueChanged += new System.EventHandler(this.cboBase_SelectedValueChanged);
            // 
            // lblBase
            // 
            this.lblBase.Int1 = 0;
            this.lblBase.Location = new System.Drawing.Point(12, 9);
            this.lblBase.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(12707);
            this.lblBase.pText1 = "";
            this.lblBase.pText2 = "";
            this.lblBase.pText3 = "";
            this.lblBase.Size = new System.Drawing.Size(174, 16);
            this.lblBase.TabIndex = 104;
            this.lblBase.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4880646);
            this.lblBase.UseCompatibleTextRendering = true;
            // 
            // cboVehicle
            // 
            this.cboVehicle.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboVehicle.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboVehicle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVehicle.FormattingEnabled = true;
            this.cboVehicle.Location = new System.Drawing.Point(8, 24);
            this.cboVehicle.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3313052);
            this.cboVehicle.Size = new System.Drawing.Size(178, 22);
            this.cboVehicle.TabIndex = 0;
            this.cboVehicle.TranslateIt = false;
            // 
            // lblVehicle
            // 
            this.lblVehicle.Int1 = 0;
            this.lblVehicle.Location = new System.Drawing.Point(8, 5);
            this.lblVehicle.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13655);
            this.lblVehicle.pText1 = "";
            this.lblVehicle.pText2 = "";
            this.lblVehicle.pText3 = "";
            this.lblVehicle.Size = new System.Drawing.Size(174, 16);
            this.lblVehicle.TabIndex = 104;
            this.lblVehicle.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1581699);
            this.lblVehicle.UseCompatibleTextRendering = true;
            // 
            // cboEmployee
            // 
            this.cboEmployee.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboEmployee.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEmployee.FormattingEnabled = true;
            this.cboEmployee.Location = new System.Drawing.Point(25, 24);
            this.cboEmployee.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(45943);
            this.cboEmployee.Size = new System.Drawing.Size(178, 22);
            this.cboEmployee.TabIndex = 0;
            this.cboEmployee.TranslateIt = false;
            // 
            // lblEmployee
            // 
            this.lblEmployee.Int1 = 0;
            this.lblEmployee.Location = new System.Drawing.Point(25, 5);
            this.lblEmployee.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(12865);
            this.lblEmployee.pText1 = "";
            this.lblEmployee.pText2 = "";
            this.lblEmployee.pText3 = "";
            this.lblEmployee.Size = new System.Drawing.Size(174, 16);
            this.lblEmployee.TabIndex = 104;
            this.lblEmployee.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(191053);
            this.lblEmployee.UseCompatibleTextRendering = true;
            // 
            // btnAddVehicle
            // 
            this.btnAddVehicle.BackColor = System.Drawing.Color.Transparent;
            this.btnAddVehicle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnAddVehicle.Checked = false;
            this.btnAddVehicle.Down = false;
            this.btnAddVehicle.FlatAppearance.BorderSize = 0;
            this.btnAddVehicle.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnAddVehicle.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnAddVehicle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddVehicle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnAddVehicle.FormNameToStart = "";
            this.btnAddVehicle.Image = ((System.Drawing.Image)(dynResources.GetObject(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4885817))));
            this.btnAddVehicle.Location = new System.Drawing.Point(192, 24);
            this.btnAddVehicle.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3949521);
            this.btnAddVehicle.RightName = "";
            this.btnAddVehicle.Size = new System.Drawing.Size(18, 23);
            this.btnAddVehicle.TabIndex = 108;
            this.btnAddVehicle.TabStop = false;
            this.btnAddVehicle.Tag = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(972189);
            this.btnAddVehicle.UseVisualStyleBackColor = true;
            this.btnAddVehicle.Click += new System.EventHandler(this.btnAddVehicle_Click);
            // 
            // btnAddEmployee
            // 
            this.btnAddEmployee.BackColor = System.Drawing.Color.Transparent;
            this.btnAddEmployee.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnAddEmployee.Checked = false;
            this.btnAddEmployee.Down = false;
            this.btnAddEmployee.FlatAppearance.BorderSize = 0;
            this.btnAddEmployee.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnAddEmployee.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnAddEmployee.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddEmployee.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnAddEmployee.FormNameToStart = "";
            this.btnAddEmployee.Image = ((System.Drawing.Image)(dynResources.GetObject(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3285861))));
            this.btnAddEmployee.Location = new System.Drawing.Point(211, 23);
            this.btnAddEmployee.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3285902);
            this.btnAddEmployee.RightName = "";
            this.btnAddEmployee.Size = new System.Drawing.Size(18, 23);
            this.btnAddEmployee.TabIndex = 108;
            this.btnAddEmployee.TabStop = false;
            this.btnAddEmployee.Tag = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(972189);
            this.btnAddEmployee.UseVisualStyleBackColor = true;
            this.btnAddEmployee.Click += new System.EventHandler(this.btnAddEmployee_Click);
            // 
            // pnlEmployee
            // 
            this.pnlEmployee.Controls.Add(this.lblEmployee);
            this.pnlEmployee.Controls.Add(this.cboEmployee);
            this.pnlEmployee.Controls.Add(this.btnAddEmployee);
            this.pnlEmployee.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlEmployee.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlEmployee.Location = new System.Drawing.Point(215, 53);
            this.pnlEmployee.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1686180);
            this.pnlEmployee.Size = new System.Drawing.Size(229, 56);
            this.pnlEmployee.TabIndex = 2;
            // 
            // pnlVehicle
            // 
            this.pnlVehicle.Controls.Add(this.cboVehicle);
            this.pnlVehicle.Controls.Add(this.lblVehicle);
            this.pnlVehicle.Controls.Add(this.btnAddVehicle);
            this.pnlVehicle.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlVehicle.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlVehicle.Location = new System.Drawing.Point(4, 53);
            this.pnlVehicle.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4885856);
            this.pnlVehicle.Size = new System.Drawing.Size(212, 56);
            this.pnlVehicle.TabIndex = 1;
            // 
            // chkActive
            // 
            this.chkActive.Location = new System.Drawing.Point(343, 245);
            this.chkActive.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4885877);
            this.chkActive.Size = new System.Drawing.Size(110, 24);
            this.chkActive.TabIndex = 9;
            this.chkActive.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4880780);
            this.chkActive.UseVisualStyleBackColor = true;
            // 
            // dlgVehFuelCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(465, 323);
            this.ControlBox = true;
            this.Controls.Add(this.chkActive);
            this.Controls.Add(this.pnlVehicle);
            this.Controls.Add(this.pnlEmployee);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.lblCardNumber);
            this.Controls.Add(this.lblCardCode);
            this.Controls.Add(this.txtNote);
            this.Controls.Add(this.txtCardNumber);
            this.Controls.Add(this.txtCardCode);
            this.Controls.Add(this.btnAddCardType);
            this.Controls.Add(this.btnAddPartner);
            this.Controls.Add(this.lblCardType);
            this.Controls.Add(this.cboCardType);
            this.Controls.Add(this.lblBase);
            this.Controls.Add(this.lblPartner);
            this.Controls.Add(this.cboBase);
            this.Controls.Add(this.cboPartner);
            this.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4885900);
            this.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4885929);
            this.Load += new System.EventHandler(this.dlgVehFuelCard_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.cboPartner, 0);
            this.Controls.SetChildIndex(this.cboBase, 0);
            this.Controls.SetChildIndex(this.lblPartner, 0);
            this.Controls.SetChildIndex(this.lblBase, 0);
            this.Controls.SetChildIndex(this.cboCardType, 0);
            this.Controls.SetChildIndex(this.lblCardType, 0);
            this.Controls.SetChildIndex(this.btnAddPartner, 0);
            this.Controls.SetChildIndex(this.btnAddCardType, 0);
            this.Controls.SetChildIndex(this.txtCardCode, 0);
            this.Controls.SetChildIndex(this.txtCardNumber, 0);
            this.Controls.SetChildIndex(this.txtNote, 0);
            this.Controls.SetChildIndex(this.lblCardCode, 0);
            this.Controls.SetChildIndex(this.lblCardNumber, 0);
            this.Controls.SetChildIndex(this.lblNote, 0);
            this.Controls.SetChildIndex(this.lblDate, 0);
            this.Controls.SetChildIndex(this.dtpDate, 0);
            this.Controls.SetChildIndex(this.pnlEmployee, 0);
            this.Controls.SetChildIndex(this.pnlVehicle, 0);
            this.Controls.SetChildIndex(this.chkActive, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pnlEmployee.ResumeLayout(false);
            this.pnlVehicle.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();

        }
    }
}
