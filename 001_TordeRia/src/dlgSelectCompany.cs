using System;
using System.Drawing;
using System.Windows.Forms;
using TordeRia.UtilClasses;
using Utils;
using Utils.Definitions;

namespace TordeRia
{
    /// <summary>
    /// Picks the company to work in from the companies the user may open (Functions.GetCompanies):
    /// OK makes its database the current catalog.
    /// </summary>
    public class dlgSelectCompany : Repository.dlgBase
    {
        private pComponents.pDBGridViewSpecial_Ima2 grdCompanies;

        public dlgSelectCompany()
        {
            InitializeComponent();
            grdCompanies.Language = pLanguageClass.lngMain;
        }

        public void Setup(TDataSetStruct dsCompanies)
        {
            grdCompanies.Setup(dsCompanies.dataSet, "DB_ID", GlobalValues.UserData.HeadersMultiline);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (grdCompanies.MyCurrentRow == null)
                return;
            GlobalValues.DataCatalog_Current = grdCompanies.MyCurrentRow.Cells["DB_DBName"].Value.ToString();
            GlobalValues.DataCatalogID_Current = Convert.ToInt32(grdCompanies.MyCurrentRow.Cells["DB_ID"].Value);
            GlobalValues.SelectedCompanyName = grdCompanies.MyCurrentRow.Cells["Companies"].Value.ToString();
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.grdCompanies = new pComponents.pDBGridViewSpecial_Ima2();
            ((System.ComponentModel.ISupportInitialize)(this.grdCompanies)).BeginInit();
            this.SuspendLayout();
            this.grdCompanies.Dock = DockStyle.Fill;
            this.grdCompanies.GridSettings = this.grs;
            this.grdCompanies.CellDoubleClick += new DataGridViewCellEventHandler((s, e) => { if (e.RowIndex > -1) btnOK_Click(s, e); });
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.ClientSize = new Size(413, 317);
            this.Controls.Add(this.grdCompanies);
            this.Controls.SetChildIndex(this.grdCompanies, 0);
            this.Name = "dlgSelectCompany";
            this.Text = "Companies";
            ((System.ComponentModel.ISupportInitialize)(this.grdCompanies)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
