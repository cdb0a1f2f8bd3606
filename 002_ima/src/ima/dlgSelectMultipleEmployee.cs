using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Repository;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// Picks several employees (dlgRepPresenceOneMonth's employee choice): the active employees
    /// are listed in grd (id, Name) with those already chosen selected; after OK the caller reads
    /// the selected rows' ids.
    /// </summary>
    public class dlgSelectMultipleEmployee : dlgBase
    {
        public pComponents.pDBGridViewSpecial_Ima2 grd;

        private System.ComponentModel.IContainer components = null;

        public dlgSelectMultipleEmployee()
        {
            InitializeComponent();
            grd.Language = Utils.pLanguageClass.lngMain;
        }

        /// <summary>
        /// Lists the employees and selects those of selected (a table with an id column; null or
        /// empty: none). 0 when the list was read, -1 when not.
        /// </summary>
        public int Setup(DataTable selected)
        {
            TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet("SELECT e.Empl_ID AS id, e.Empl_Name AS Name FROM (" + gc.EmployeeComboSQL(null, false) + ") e ORDER BY e.Empl_Name");
            if (ds.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("dlgSelectMultipleEmployee.Setup: " + ds.BasePackage.LogMessage);
                return -1;
            }
            grd.Setup(ds.dataSet, "id", GV.gv.UserData.HeadersMultiline);
            grd.ClearSelection();
            if (selected != null && selected.Columns.Contains("id"))
            {
                foreach (DataGridViewRow row in grd.Rows)
                {
                    foreach (DataRow chosen in selected.Rows)
                    {
                        if (Convert.ToString(chosen["id"]) == Convert.ToString(row.Cells["id"].Value))
                            row.Selected = true;
                    }
                }
            }
            return 0;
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
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.AllowUserToDeleteRows = false;
            this.grd.Dock = DockStyle.Fill;
            this.grd.MultiSelect = true;
            this.grd.GridSettings = this.grs;
            this.grd.Name = "grd";
            this.grd.ReadOnly = true;
            this.grd.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grd.TabIndex = 1;
            // 
            // dlgSelectMultipleEmployee
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(420, 420);
            this.ControlBox = true;
            this.Controls.Add(this.grd);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.Name = "dlgSelectMultipleEmployee";
            this.Text = "Employees";
            this.Controls.SetChildIndex(this.grd, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
