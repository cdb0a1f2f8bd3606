using System;
using System.Data;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;
using DatabaseUtils;

namespace ima
{
    /// <summary>
    /// All prices calculated (the stock list price settings' "Calculate All Prices"): the items with their buying price
    /// and the list price that the profit on the buying price (SettingsFromDB.Sett_ProfitPercent) gives; OK stores the
    /// calculated prices as the items' prices.
    /// </summary>
    public class dlgItemListWithPrices : Repository.dlgBase
    {
        private pComponents.pDBGridViewSpecial_Ima2 grdItems;
        private System.ComponentModel.IContainer components = null;

        public dlgItemListWithPrices()
        {
            InitializeComponent();
            grdItems.Language = pLanguageClass.lngMain;
        }

        /// <summary>The list price of a buying price: the buying price and the profit percent on it, rounded to cents.</summary>
        public static decimal ListPrice(decimal buyPrice, decimal profitPercent)
        {
            return Math.Round(buyPrice * (100 + profitPercent) / 100, 2, MidpointRounding.AwayFromZero);
        }

        private void dlgItemListWithPrices_Load(object sender, EventArgs e)
        {
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT ID, Code, Name, BuyPrice, Price FROM items WHERE DELETED = 0 AND BuyPrice IS NOT NULL ORDER BY Name");
            if (ds.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("dlgItemListWithPrices: " + ds.BasePackage.LogMessage);
                return;
            }
            DataTable items = ds.dataSet.Tables[0];
            items.Columns.Add("ListPrice", typeof(decimal));
            foreach (DataRow row in items.Rows)
                row["ListPrice"] = ListPrice(Convert.ToDecimal(row["BuyPrice"]), SettingsFromDB.Sett_ProfitPercent);
            grdItems.Setup(ds.dataSet, "ID", GV.gv.UserData.HeadersMultiline);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                DBUtils.BeginTransaction();
                foreach (DataGridViewRow row in grdItems.Rows)
                {
                    System.Data.Common.DbCommand cmd = DBUtils.CommandUpdate();
                    cmd.CommandText = "UPDATE items SET Price = @price WHERE ID = @ID";
                    cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@price", row.Cells["ListPrice"].Value));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32("@ID", row.Cells["ID"].Value));
                    cmd.Transaction = DBUtils.dbTransaction;
                    cmd.ExecuteNonQuery();
                }
                DBUtils.Commit();
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgItemListWithPrices: " + ex.Message);
                gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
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

        private void InitializeComponent()
        {
            this.grdItems = new pComponents.pDBGridViewSpecial_Ima2();
            ((System.ComponentModel.ISupportInitialize)(this.grdItems)).BeginInit();
            this.SuspendLayout();
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.grdItems.Dock = DockStyle.Fill;
            this.grdItems.GridSettings = this.grs;
            this.grdItems.Name = "grdItems";
            this.grdItems.ReadOnly = true;
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.grdItems);
            this.Controls.SetChildIndex(this.grdItems, 0);
            this.Name = "dlgItemListWithPrices";
            this.Text = "Calculate All Prices";
            this.Load += new System.EventHandler(this.dlgItemListWithPrices_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdItems)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
