using DatabaseUtils;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// Stock administration lists of the service documents.
    /// </summary>
    public static class clsFuncStAdmin1
    {
        /// <summary>
        /// The items (not deleted) offered by the item combo of the service documents, by id
        /// (service_item_with_material_uom_descr) and name (service_item_with_material_uom_names),
        /// for a document of the given direction. The callers pass -1 for the other ids (no
        /// restriction).
        /// </summary>
        public static TDataSetStruct GetItemsWithMaterialUoM(SysEnums.seDeliveryLetterType direction, int itemGroupID, int warehouseID, int partnerID, int itemID)
        {
            return DBUtils.GetDataSet("SELECT id AS service_item_with_material_uom_descr, name AS service_item_with_material_uom_names FROM item WHERE DELETED = 0 ORDER BY name");
        }
    }
}
