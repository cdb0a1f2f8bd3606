using MySql.Data.MySqlClient;
using DatabaseUtils;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// The item search of the sales and purchase documents (dlgSalesInvoiceSimple's search box).
    /// </summary>
    public static class ItemSearch
    {
        /// <summary>
        /// The items (table item) whose name or id matches the text typed, for a document of the
        /// given direction and partner. onlyActive leaves out deleted items. Each row also gives
        /// the item's id as item_id and its id and name as the item combo of the service documents
        /// reads them (GetItemsWithMaterialUoM).
        /// </summary>
        public static TDataSetStruct SearchItems(string text, SysEnums.seDeliveryLetterType direction, string partnerID, bool onlyActive)
        {
            string sql = "SELECT item.*, id AS item_id, id AS service_item_with_material_uom_descr, name AS service_item_with_material_uom_names FROM item WHERE (name LIKE @text OR CAST(id AS CHAR) = @exact)";
            if (onlyActive) sql += " AND DELETED = 0";
            sql += " ORDER BY name";
            return DBUtils.GetDataSet(sql, new MySqlParameter[]
            {
                new MySqlParameter("@text", "%" + text + "%"),
                new MySqlParameter("@exact", text)
            });
        }
    }
}
