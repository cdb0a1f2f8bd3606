using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

using Repository;
using Utils;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// A vehicle's service at a distance (dlgVehicle's service grid, the expense packages of
    /// dlgPurchaseInvoiceAddExpense): stored in vehServiceDistance for the vehicle with its date,
    /// the distance (km) at which it is due, the kind of service, the partner and the driver, as the
    /// grids list them.
    /// </summary>
    public class dlgVehServiceDistance : dlgBase
    {
        private pComponents.pLabel lblDate;
        public pComponents.pSpecialDateTimePicker dtpDate;
        private pComponents.pLabel lblDistance;
        public pComponents.pTextBox txtDistance;
        private pComponents.pLabel lblServiceType;
        public pComponents.pTextBox txtServiceType;
        private pComponents.pLabel lblPartner;
        public pComponents.pTextBox txtPartner;
        private pComponents.pLabel lblDriver;
        public pComponents.pTextBox txtDriver;

        public int recID = -1;
        public int vehicleID = -1;

        private System.ComponentModel.IContainer components = null;

        public dlgVehServiceDistance()
        {
            InitializeComponent();
        }

        /// <summary>
        /// id -1: a new service of the vehicle. 0 when ready, -1 when the service can't be read.
        /// </summary>
        public int Setup(int id, int vehID)
        {
            recID = id;
            vehicleID = vehID;
            if (recID == -1) return 0;
            TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM vehServiceDistance WHERE ID = @id",
                new MySqlParameter[] { new MySqlParameter("@id", recID) });
            if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0)
            {
                FileUtils.WriteInLogIMA("dlgVehServiceDistance.Setup: " + ds.BasePackage.LogMessage);
                return -1;
            }
            DataRow row = ds.dataSet.Tables[0].Rows[0];
            dtpDate.Value = FinFunc.GetObjValInt(row["ServiceDate"], -1);
            txtDistance.Text = row["Distance"].ToString();
            txtServiceType.Text = row["ServiceType"].ToString();
            txtPartner.Text = row["Partner"].ToString();
            txtDriver.Text = row["Driver"].ToString();
            return 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (FinFunc.GetObjValInt(txtDistance.Text, -1) < 0)
            {
                gf.pMessage("Please give the distance (km).", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                txtDistance.Focus();
                return;
            }
            DbCommand command;
            if (recID == -1)
            {
                command = DatabaseUtils.DBUtils.CommandInsert();
                command.CommandText = "INSERT INTO vehServiceDistance (VehicleID, ServiceDate, Distance, ServiceType, Partner, Driver) VALUES (@VehicleID, @ServiceDate, @Distance, @ServiceType, @Partner, @Driver)";
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("VehicleID", vehicleID));
            }
            else
            {
                command = DatabaseUtils.DBUtils.CommandUpdate();
                command.CommandText = "UPDATE vehServiceDistance SET ServiceDate = @ServiceDate, Distance = @Distance, ServiceType = @ServiceType, Partner = @Partner, Driver = @Driver WHERE ID = " + recID;
            }
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("ServiceDate", dtpDate.Value));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("Distance", txtDistance.Text));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("ServiceType", txtServiceType.Text));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("Partner", txtPartner.Text));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("Driver", txtDriver.Text));
            try
            {
                DatabaseUtils.DBUtils.BeginTransaction();
                command.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                command.ExecuteNonQuery();
                if (recID == -1)
                    recID = DatabaseUtils.DBUtils.ReturnPK("vehServiceDistance", "ID");
                DatabaseUtils.DBUtils.Commit();
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgVehServiceDistance.Save: " + ex.Message);
                Functions.ShowInsertError();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static pComponents.pLabel Caption(string name, string text, int top)
        {
            pComponents.pLabel label = new pComponents.pLabel();
            label.Location = new Point(12, top + 2);
            label.Name = name;
            label.Size = new Size(120, 18);
            label.Text = text;
            return label;
        }

        private static pComponents.pTextBox Box(string name, int top, int tab)
        {
            pComponents.pTextBox box = new pComponents.pTextBox();
            box.Location = new Point(135, top);
            box.Name = name;
            box.Size = new Size(270, 22);
            box.TabIndex = tab;
            return box;
        }

        private void InitializeComponent()
        {
            this.lblDate = Caption("lblDate", "Date", 12);
            this.dtpDate = new pComponents.pSpecialDateTimePicker();
            this.lblDistance = Caption("lblDistance", "Distance (km)", 42);
            this.txtDistance = Box("txtDistance", 42, 2);
            this.lblServiceType = Caption("lblServiceType", "Service", 72);
            this.txtServiceType = Box("txtServiceType", 72, 3);
            this.lblPartner = Caption("lblPartner", "Partner", 102);
            this.txtPartner = Box("txtPartner", 102, 4);
            this.lblDriver = Caption("lblDriver", "Driver", 132);
            this.txtDriver = Box("txtDriver", 132, 5);
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // dtpDate
            // 
            this.dtpDate.Location = new Point(135, 12);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new Size(120, 22);
            this.dtpDate.TabIndex = 1;
            // 
            // dlgVehServiceDistance
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(419, 200);
            this.ControlBox = true;
            this.Controls.AddRange(new Control[] { this.lblDate, this.dtpDate, this.lblDistance, this.txtDistance, this.lblServiceType, this.txtServiceType,
                this.lblPartner, this.txtPartner, this.lblDriver, this.txtDriver });
            this.Name = "dlgVehServiceDistance";
            this.Text = "Service by distance";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
