using System;
using System.Drawing;
using System.Windows.Forms;
using DatabaseUtils;
using TordeRia.UtilClasses;
using Utils.Definitions;

namespace TordeRia
{
    /// <summary>
    /// The stock of one item in each open warehouse, for the service document's materials: the item is
    /// chosen in cbxItem (Setup's item, or none with -1).
    /// </summary>
    public class dlgCheckStockForServiceDoc : Repository.dlgBase
    {
        private pComponents.pMultiColumnCombo cbxItem;
        private pComponents.pDBGridViewSpecial_Ima2 grd;

        public dlgCheckStockForServiceDoc()
        {
            InitializeComponent();
        }

        public void Setup(int ItemID)
        {
            Functions.FillMultiColumnCombo(cbxItem, "Item_ID", "Item_LongName", "select Item_ID, Item_LongName from Item where Item_DeletedAt is null order by Item_LongName", false, true);
            Functions.SetComboValue(cbxItem, ItemID);
        }

        private void cbxItem_SelectedValueChanged(object sender, EventArgs e)
        {
            TDataSetStruct ds = DBUtils.GetDataSet(@"select WH_Name, SUM(Stock_QuantSICurrent) as QuantAvailable, WH_ID
                from Stock join Warehouse on WH_ID=Stock_WareHouseID
                where Stock_IsCancelled=0 and WH_Closed=0 and Stock_ItemID=@item group by WH_ID, WH_Name order by WH_Name", new System.Data.SqlClient.SqlParameter("@item", Functions.ComboSelValue(cbxItem)));
            if (ds.BasePackage.Result == 0)
                grd.Setup(ds.dataSet, "WH_ID", GlobalValues.UserData.HeadersMultiline);
            else
                FileUtils.WriteInLogIMA("dlgCheckStockForServiceDoc: " + ds.BasePackage.LogMessage);
        }

        private void InitializeComponent()
        {
            this.cbxItem = new pComponents.pMultiColumnCombo();
            this.grd = new pComponents.pDBGridViewSpecial_Ima2();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.SuspendLayout();
            this.cbxItem.Dock = DockStyle.Top;
            this.cbxItem.SelectedValueChanged += new EventHandler(this.cbxItem_SelectedValueChanged);
            this.grd.Dock = DockStyle.Fill;
            this.grd.GridSettings = this.grs;
            this.btnOK.DialogResult = DialogResult.OK;
            this.ClientSize = new Size(560, 400);
            this.Controls.Add(this.grd);
            this.Controls.Add(this.cbxItem);
            this.Controls.SetChildIndex(this.grd, 0);
            this.Name = "dlgCheckStockForServiceDoc";
            this.Text = "Stock";
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
