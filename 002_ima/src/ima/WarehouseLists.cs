using DatabaseUtils;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// Lists of warehouses that the combos offer.
    /// </summary>
    public static class WarehouseLists
    {
        /// <summary>
        /// The partners' warehouses (warehouse of type wt_part, not deleted): ID and Name.
        /// </summary>
        public static TDataSetStruct PartnerWarehouses
        {
            get { return DBUtils.GetDataSet("SELECT ID, Name FROM warehouse WHERE WarehouseType = 'wt_part' AND DELETED = 0 ORDER BY Name"); }
        }
    }

    /// <summary>
    /// Rules of the warehouses.
    /// </summary>
    public static class WarehouseFunctions
    {
        /// <summary>
        /// Whether the warehouse may be the top warehouse: no other warehouse (not deleted) is.
        /// </summary>
        public static bool IsWareHouseTaken(int warehouseID)
        {
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT ID FROM warehouse WHERE TopFlag = 1 AND DELETED = 0 AND ID <> @id",
                new MySql.Data.MySqlClient.MySqlParameter[] { new MySql.Data.MySqlClient.MySqlParameter("@id", warehouseID) });
            return ds.BasePackage.Result == 0 && ds.dataSet.Tables[0].Rows.Count == 0;
        }
    }

    /// <summary>
    /// The side bar's choices that the dialogs open.
    /// </summary>
    public static class SideBarFunctions
    {
        /// <summary>
        /// Lets the user choose a partner warehouse (dlgSelectWarehouse on the partners'
        /// warehouses); its ID, or -1 when none was chosen.
        /// </summary>
        public static int PartnerWarehouseSideBarClicked()
        {
            using (dlgSelectWarehouse dlg = new dlgSelectWarehouse())
            {
                dlg.Setup(" AND w.WarehouseType = 'wt_part'");
                if (dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK) return -1;
                return Functions.ComboSelValue(dlg.cbxWareHouse);
            }
        }
    }
}
