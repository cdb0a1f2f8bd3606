using System;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

using Repository;
using Utils;
using Utils.Definitions;

namespace ima.SalesAndPurchase
{
    /// <summary>
    /// Picks the inspections of a partner to invoice (dlgSalesInvoiceSimple): the partner's
    /// inspections not invoiced yet (inspections) are listed in grd; after OK the caller reads the
    /// selected ones' ids (GetSelectedRecords).
    /// </summary>
    public class dlgSelectInspectionList : dlgBase
    {
        public pComponents.pDBGridViewSpecial_Ima2 grd;
        public int partner_id = -1;

        private System.ComponentModel.IContainer components = null;

        public dlgSelectInspectionList()
        {
            InitializeComponent();
            grd.Language = pLanguageClass.lngMain;
        }

        /// <summary>
        /// Lists the partner's inspections not invoiced: 0 when they were read, -1 when not.
        /// </summary>
        public int Setup()
        {
            TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet("SELECT id_inspections, inspection_no, inspection_date FROM inspections WHERE partner_id = @partner AND is_invoiced = 0 ORDER BY inspection_date, id_inspections",
                new MySqlParameter[] { new MySqlParameter("@partner", partner_id) });
            if (ds.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("dlgSelectInspectionList.Setup: " + ds.BasePackage.LogMessage);
                return -1;
            }
            grd.Setup(ds.dataSet, "id_inspections", GV.gv.UserData.HeadersMultiline);
            return 0;
        }

        /// <summary>
        /// The ids of the inspections selected, comma separated ("" when none).
        /// </summary>
        public string GetSelectedRecords()
        {
            return Functions.GetSelectedIDString(grd, "id_inspections");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (grd.SelectedRows.Count == 0)
            {
                gf.pMessage("Please select the inspections to invoice.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                return;
            }
            DialogResult = DialogResult.OK;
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
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.AllowUserToDeleteRows = false;
            this.grd.Dock = DockStyle.Fill;
            this.grd.MultiSelect = true;
            this.grd.Name = "grd";
            this.grd.GridSettings = this.grs;
            this.grd.ReadOnly = true;
            this.grd.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grd.TabIndex = 1;
            // 
            // dlgSelectInspectionList
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(480, 360);
            this.ControlBox = true;
            this.Controls.Add(this.grd);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.Name = "dlgSelectInspectionList";
            this.Text = "Inspections";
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
