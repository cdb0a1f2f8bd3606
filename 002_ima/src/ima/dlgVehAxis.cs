using System;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

using Repository;
using Utils;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// A vehicle's axes and their weights (dlgVehicle's axis label): the rows of
    /// TCVehiclesAxisWeight of the vehicle, added and edited one by one with dlgVehAxisWeight and
    /// deleted here.
    /// </summary>
    public class dlgVehAxis : dlgBase
    {
        public pComponents.pDBGridViewSpecial_Ima2 grd;
        private pComponents.pToolStrip toolStrip;
        private ToolStripButton btnAdd;
        private ToolStripButton btnEdit;
        private ToolStripButton btnDelete;

        public int vehicleID = -1;

        private System.ComponentModel.IContainer components = null;

        public dlgVehAxis()
        {
            InitializeComponent();
            grd.Language = pLanguageClass.lngMain;
        }

        /// <summary>
        /// Lists the vehicle's axes: 0 when they were read, -1 when not.
        /// </summary>
        public int Setup(int vehID)
        {
            vehicleID = vehID;
            return LoadAxes(-1) ? 0 : -1;
        }

        private bool LoadAxes(int locateID)
        {
            TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet("SELECT RecID, Weight FROM TCVehiclesAxisWeight WHERE VehID = @id ORDER BY RecID",
                new MySqlParameter[] { new MySqlParameter("@id", vehicleID) });
            if (ds.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("dlgVehAxis.LoadAxes: " + ds.BasePackage.LogMessage);
                return false;
            }
            grd.Setup(ds.dataSet, "RecID", GV.gv.UserData.HeadersMultiline);
            if (locateID != -1) grd.Locate("RecID", locateID);
            btnEdit.Enabled = btnDelete.Enabled = grd.Rows.Count > 0;
            return true;
        }

        private void btnAddEdit_Click(object sender, EventArgs e)
        {
            int id = sender == btnEdit ? grd.CurrentID : -1;
            if (sender == btnEdit && id == -1) return;
            using (dlgVehAxisWeight dlg = new dlgVehAxisWeight())
            {
                if (dlg.Setup(id, vehicleID) != 0) return;
                if (dlg.ShowDialog() == DialogResult.OK)
                    LoadAxes(dlg.recID);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (grd.CurrentID == -1) return;
            DatabaseUtils.DBUtils.DeleteRecord("TCVehiclesAxisWeight", "RecID", grd.CurrentID);
            LoadAxes(-1);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grd = new pComponents.pDBGridViewSpecial_Ima2();
            this.toolStrip = new pComponents.pToolStrip();
            this.btnAdd = new ToolStripButton();
            this.btnEdit = new ToolStripButton();
            this.btnDelete = new ToolStripButton();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new ToolStripItem[] { this.btnAdd, this.btnEdit, this.btnDelete });
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Dock = DockStyle.Top;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new EventHandler(this.btnAddEdit_Click);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Text = "Edit";
            this.btnEdit.Click += new EventHandler(this.btnAddEdit_Click);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.AllowUserToDeleteRows = false;
            this.grd.Dock = DockStyle.Fill;
            this.grd.MultiSelect = false;
            this.grd.GridSettings = this.grs;
            this.grd.Name = "grd";
            this.grd.ReadOnly = true;
            this.grd.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grd.TabIndex = 1;
            this.grd.CellDoubleClick += delegate { btnAddEdit_Click(btnEdit, EventArgs.Empty); };
            // 
            // dlgVehAxis
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(380, 300);
            this.ControlBox = true;
            this.Controls.Add(this.grd);
            this.Controls.Add(this.toolStrip);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.Name = "dlgVehAxis";
            this.Text = "Axes";
            this.Controls.SetChildIndex(this.toolStrip, 0);
            this.Controls.SetChildIndex(this.grd, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.toolStrip.ResumeLayout(false);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
