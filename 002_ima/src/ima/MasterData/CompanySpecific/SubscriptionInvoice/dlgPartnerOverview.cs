using System;
using System.Drawing;
using System.Windows.Forms;
using pComponents;
using DatabaseUtils;
using Utils;
using Utils.Definitions;

namespace ima.MasterData.CompanySpecific.SubscriptionInvoice
{
    /// <summary>
    /// The partner overview on one of its pages: the partner companies (GoTolblCompany) or the
    /// registered contact persons (GoTolblPartnersRegistration). The user picks a row; OK returns
    /// its ID, Cancel returns -1 (dlgNewPartnerSubscriptionContractData then refills its combo and
    /// selects the returned ID).
    /// </summary>
    public class dlgPartnerOverview : Repository.dlgBase
    {
        private pDBGridViewSpecial_Ima2 grd;
        private string sql = "";
        private string idField = "";
        private System.ComponentModel.IContainer components = null;

        public dlgPartnerOverview()
        {
            InitializeComponent();
            grd.Language = pLanguageClass.lngMain;
        }

        /// <summary>
        /// Opens the overview on the partner companies and returns the chosen partner's ID, or -1.
        /// </summary>
        public static int GoTolblCompany()
        {
            return GoTo("SELECT id AS partnerID, name AS company FROM partner ORDER BY name", "partnerID", "Companies");
        }

        /// <summary>
        /// Opens the overview on the registered contact persons and returns the chosen contact's
        /// ID, or -1.
        /// </summary>
        public static int GoTolblPartnersRegistration()
        {
            return GoTo("SELECT recID, first_name, last_name, department, cont_pos3 FROM trn_crm_contact ORDER BY last_name", "recID", "Partners registration");
        }

        private static int GoTo(string sql, string idField, string title)
        {
            dlgPartnerOverview dlg = new dlgPartnerOverview();
            try
            {
                dlg.Text = title;
                if (dlg.Setup(sql, idField) != 0)
                {
                    Functions.ShowInsertError();
                    return -1;
                }
                if (dlg.ShowDialog() != DialogResult.OK)
                    return -1;
                return dlg.grd.CurrentID;
            }
            finally
            {
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Loads the page's rows into the grid. Returns 0 on success, -1 when the query fails.
        /// </summary>
        public int Setup(string sql, string idField)
        {
            this.sql = sql;
            this.idField = idField;
            TDataSetStruct ds = DBUtils.GetDataSet(sql);
            if (ds.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("dlgPartnerOverview Setup: " + ds.BasePackage.LogMessage);
                return -1;
            }
            grd.Setup(ds.dataSet, idField, GV.gv.UserData.HeadersMultiline);
            btnOK.Enabled = grd.Rows.Count > 0;
            return 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (grd.CurrentID == -1)
                return;
            DialogResult = DialogResult.OK;
        }

        private void grd_DoubleClick(object sender, EventArgs e)
        {
            btnOK_Click(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grd = new pDBGridViewSpecial_Ima2();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.pPanel1.SuspendLayout();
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
            this.grd.Name = "grd";
            this.grd.GridSettings = this.grs;
            this.grd.ReadOnly = true;
            this.grd.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grd.TabIndex = 0;
            this.grd.DoubleClick += new EventHandler(this.grd_DoubleClick);
            // 
            // dlgPartnerOverview
            // 
            this.ClientSize = new Size(560, 400);
            this.Controls.Add(this.grd);
            this.Name = "dlgPartnerOverview";
            this.Text = "Partners";
            this.Controls.SetChildIndex(this.grd, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.pPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
