/*
 * Lets the user assign one employee to a vehicle in the tblVehicle_Employees table, either by
 * editing an existing assignment row or by creating a new one. Callers run Setup first and show
 * the dialog only when it returns 0. Setup stores the row id and the vehicle id, checks the user's
 * insert right and fills the employee combo. The add button can create an employee in a nested
 * dialog and then select that employee in the combo. OK checks that an employee is selected, then
 * runs an UPDATE when recID is set or an INSERT when it is -1, inside a transaction, and closes
 * with OK only if the save succeeds.
 */
#region

using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using pComponents;
using Repository;
using Utils;
using Utils.Definitions;
using DatabaseUtils;

#endregion

namespace ima
{
    public class dlgSelectEmployeeForVehicle : dlgBase
    {
        private pLabel lblEmployee;
        private pToolButton btnAddEmployee;
        private pComboBox cboEmployee;
        
        /// <summary>
        /// A value of -1 means a new assignment. After a successful insert this field holds the new
        /// row's key.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Only read on Load, where it goes to SetTitle together with recID.
        /// </summary>
        public int copyID = -1;
        /// <summary>
        /// Bound as ?VehicleID in both the INSERT and the UPDATE.
        /// </summary>
        public int vehicleID = -1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public dlgSelectEmployeeForVehicle()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        // ================================================================================================
        // Setup send us a id, if the id = -1, then we are in a new mode, en the user can insert a new record
        // Else we will fill the form with the actually information
        public int Setup(int id, int VehicleID)
        {
            // Setup returns 0 when the form is ready, -3 after warning that the user lacks the
            // insert right, and -1 when the row cannot be loaded or anything throws.
            try
            {
                recID = id;
                vehicleID = VehicleID;

                // Check permission level
                bool rightValue = Functions.GetRightValue(GetType().FullName, Functions.RightValues.CanInsert);
                // The CanInsert right is checked even when an existing row is being edited.
                if (!rightValue)
                {
                    DialogResult dlgResult = gf.pMessage(GV.gv.DialogNoPermission, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return (-3);
                }
                
                if (recID != -1)
                {
                    TDataSetStruct res = DBUtils.GetDataSet("SELECT * FROM tblVehicle_Employees WHERE ID = " + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);

                    // A nonzero Result means the query failed, so Setup returns -1 without filling
                    // the form.
                    if (res.BasePackage.Result != 0) return -1;

                    // Rows[0] assumes the id exists. An empty table throws here, and the catch
                    // turns that into -1.
                    DataRow R = res.dataSet.Tables[0].Rows[0];

                    // The combo is filled with the row's current EmployeeID before fillControls
                    // runs, so the value it selects is already in the list. The new-record branch
                    // passes null instead.
                    Functions.FillCombo(cboEmployee, "Empl_ID", "Empl_Name", gc.EmployeeComboSQL(R["EmployeeID"], false), false, true);
                    fillControls(R);
                }
                else                
                    Functions.FillCombo(cboEmployee, "Empl_ID", "Empl_Name", gc.EmployeeComboSQL(null, false), false, true);

                return 0;
            }
            catch (Exception e)
            {
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Sriver.cs - %% - " + e.Message);
                return -1;
            }
        }

        // ================================================================================================
        private void fillControls(DataRow R)
        {
            Functions.SetComboValue(cboEmployee, R["EmployeeID"]);
        }

        // ================================================================================================
        private void btnAddEmployee_Click(object sender, EventArgs e)
        {
            // The employee dialog is created outside the try block so that the finally block can
            // always dispose it.
            HotelEvents.dlgEmployeeSimple employee = new HotelEvents.dlgEmployeeSimple();

            try
            {
                // SyncGrid is turned off while the nested dialog is open and is turned back on in
                // finally, even after an exception.
                SyncGrid = false;

                // Setup(-1) opens the employee dialog as a new record. A return of -1 shows the
                // insert error, and any other nonzero return does nothing.
                int ret = employee.Setup(-1);

                if (ret == 0)
                {
                    DialogResult res = employee.ShowDialog();

                    if (employee.DialogResult == DialogResult.OK)
                    {
                        // The combo is refilled with the new employee's id before that id is
                        // selected, so the new entry is in the list.
                        Functions.FillCombo(cboEmployee, "Empl_ID", "Empl_Name", gc.EmployeeComboSQL(employee.recID, false), false, true);
                        cboEmployee.SelectedValue = employee.recID;
                    }
                }
                else
                    if (ret == -1)
                        Functions.ShowInsertError();
                    
            }
            catch (Exception Ex)
            {
                DialogResult dlgResult = gf.pMessage("Error: (Load Register) on opening Register form, please contact suppoort: ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("frmBiomedical - $$$ - " + Ex.Message);
            }
            finally
            {
                SyncGrid = true;
                employee.Dispose();
            }
        }

        /// <summary>
        /// The form's own resources, where its message texts stand.
        /// </summary>
        private System.Resources.ResourceManager GetRM()
        {
            return new System.ComponentModel.ComponentResourceManager(typeof(dlgSelectEmployeeForVehicle));
        }

        // ========================================================================================
        private void btnOK_Click(object sender, EventArgs e)
        {
            // A selected value below 1 means no valid employee is chosen. The warning text is read
            // from this form's resources under the key msgSelectEmployee.
            if (Functions.ComboSelValue(cboEmployee) < 1)
            {
                DialogResult dlgResult = gf.pMessage(GetRM().GetString("msgSelectEmployee"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cboEmployee.Focus();
                return;
            }

            DbCommand DBCMD = null;

            // An update also resets AssignedDate to the current date. LUBy is bound only for the
            // insert.
            if (recID != -1)
            {
                DBCMD = DBUtils.CommandUpdate();
                DBCMD.CommandText = "UPDATE tblVehicle_Employees SET AssignedDate = CURDATE(), VehicleID = ?VehicleID, EmployeeID = ?EmployeeID WHERE ID = " + recID.ToString();
            }
            else
            {
                DBCMD = DBUtils.CommandInsert();

                DBCMD.CommandText = "INSERT INTO tblVehicle_Employees(AssignedDate, VehicleID, EmployeeID, DateStamp, LUBy) VALUES(CURDATE(), ?VehicleID, ?EmployeeID, NOW(), ?LUBy)";

                DBCMD.Parameters.Add(DBUtils.GetDBParamInt32("?LUBy", GV.gv.UserData.ID));
            }

            // These two parameters are used by both statements, so they are added after the
            // branch.
            DBCMD.Parameters.Add(DBUtils.GetDBParamInt32("?VehicleID", vehicleID));
            DBCMD.Parameters.Add(DBUtils.GetDBParamInt32("?EmployeeID", Functions.ComboSelValue(cboEmployee)));

            try
            {
                DBUtils.BeginTransaction();

                DBCMD.Transaction = DBUtils.dbTransaction;

                int rows = DBCMD.ExecuteNonQuery();

                // The new key is read before Commit, while the transaction is still open.
                if (recID == -1)
                    recID = DBUtils.ReturnPK("tblVehicle_Employees", "ID");

                TBaseStruct res = DBUtils.Commit();

                DelRecOnExit = false;
            }
            catch (Exception Ex)
            {
                TBaseStruct res1 = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Vehicles.cs - $$$ - " + Ex.Message);
                Functions.ShowInsertError();
                return;
            }

            // Reached only when the save succeeded; after a rollback the catch reports the error,
            // returns and the dialog stays open.
            DialogResult = DialogResult.OK;
        }

        // ===========================================================================
        private void dlgSelectEmployeeForVehicle_Load(object sender, EventArgs e)
        {
            // SetTitle reads recID and copyID, so Setup must run before the form loads for the
            // title to match the mode.
            SetTitle(recID, copyID);
            cboEmployee.Focus();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSelectEmployeeForVehicle));
			this.lblEmployee = new pComponents.pLabel();
			this.btnAddEmployee = new pComponents.pToolButton();
			this.cboEmployee = new pComponents.pComboBox();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			this.pPanel1.Location = new System.Drawing.Point(0, 66);
			this.pPanel1.Size = new System.Drawing.Size(368, 36);
			this.pPanel1.TabIndex = 1;
			// 
			// btnOK
			// 
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// pPanel3
			// 
			this.pPanel3.Location = new System.Drawing.Point(168, 1);
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "First.bmp");
			this.imlGridMenu.Images.SetKeyName(1, "Previous.bmp");
			this.imlGridMenu.Images.SetKeyName(2, "Next.bmp");
			this.imlGridMenu.Images.SetKeyName(3, "Last.bmp");
			this.imlGridMenu.Images.SetKeyName(4, "Refresh.bmp");
			//
			// lblEmployee
			//
			this.lblEmployee.Int1 = 0;
			this.lblEmployee.Location = new System.Drawing.Point(12, 9);
			this.lblEmployee.Name = "lblEmployee";
			this.lblEmployee.pText1 = "";
			this.lblEmployee.pText2 = "";
			this.lblEmployee.pText3 = "";
			this.lblEmployee.Size = new System.Drawing.Size(137, 19);
			this.lblEmployee.TabIndex = 106;
			this.lblEmployee.Text = "Employee";
			this.lblEmployee.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblEmployee.UseCompatibleTextRendering = true;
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
			this.btnAddEmployee.Image = ((System.Drawing.Image)(resources.GetObject("btnAddEmployee.Image")));
			this.btnAddEmployee.Location = new System.Drawing.Point(338, 31);
			this.btnAddEmployee.Name = "btnAddEmployee";
			this.btnAddEmployee.RightName = "";
			this.btnAddEmployee.Size = new System.Drawing.Size(18, 23);
			this.btnAddEmployee.TabIndex = 105;
			this.btnAddEmployee.TabStop = false;
			this.btnAddEmployee.Tag = "NoTranslate";
			this.btnAddEmployee.UseVisualStyleBackColor = true;
			this.btnAddEmployee.Click += new System.EventHandler(this.btnAddEmployee_Click);
			// 
			// cboEmployee
			// 
			this.cboEmployee.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cboEmployee.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboEmployee.FormattingEnabled = true;
			this.cboEmployee.Location = new System.Drawing.Point(12, 32);
			this.cboEmployee.Name = "cboEmployee";
			this.cboEmployee.Size = new System.Drawing.Size(320, 22);
			this.cboEmployee.TabIndex = 0;
			this.cboEmployee.TranslateIt = false;
			// 
			// dlgSelectEmployeeForVehicle
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(368, 102);
			this.ControlBox = true;
			this.Controls.Add(this.lblEmployee);
			this.Controls.Add(this.btnAddEmployee);
			this.Controls.Add(this.cboEmployee);
			this.Name = "dlgSelectEmployeeForVehicle";
			this.Text = "Employee";
			this.Load += new System.EventHandler(this.dlgSelectEmployeeForVehicle_Load);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.cboEmployee, 0);
			this.Controls.SetChildIndex(this.btnAddEmployee, 0);
			this.Controls.SetChildIndex(this.lblEmployee, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.ResumeLayout(false);
		}
        #endregion
    }
}
