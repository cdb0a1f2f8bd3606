namespace ima
{
    partial class dlgItemNew
    {
        // The item dialog's tables, fields, queries and texts of its technology, partner link, raw
        // material, unit of measure, operation and tool pages.
        static class A
        {
            public const string c_TableName_ItemPartnerLink = "ItemPartnerLink", c_TableName_ItemMaterial = "ItemMaterial",
                c_TableName_ItemUOMExchangeRatio = "ItemPrices";
            public const string c_FieldName_ID = "ID", c_FieldName_Name = "Name", c_FieldName_Item_ID = "Item_ID",
                c_FieldName_Text_Value = "Text_Value", c_FieldName_Numeric_Value = "Numeric_Value", c_FieldName_Technology_ID = "Technology_ID",
                c_FieldName_Visibility = "Visibility", c_FieldName_Sort_Order = "Sort_Order", c_FieldName_Partner_Link_ID = "Partner_Link_ID",
                c_FieldName_Delete_Date = "Delete_Date", c_FieldName_Deleting_User_ID = "Deleting_User_ID",
                c_FieldName_Item_Material_ID = "Item_Material_ID", c_FieldName_Item_Number = "Item_Number",
                c_FieldName_UOM_Exch_Ratio_ID = "UOM_Exch_Ratio_ID", c_FieldName_Unit_Of_Measures_Exch_Ratio = "Unit_Of_Measures_Exch_Ratio",
                c_FieldName_Default_Exch_Ratio = "Default_Exch_Ratio", c_FieldName_Min_Quantity_Manual_Input = "Min_Quantity_Manual_Input",
                c_FieldName_Symbol = "Symbol", c_Data_PseudoField_Name = "Data",
                c_FieldName_Item_Operation_ID = "Item_Operation_ID", c_FieldName_Process_Code = "Process_Code", c_FieldName_Process_Name = "Process_Name",
                c_FieldName_Item_Operation_Time = "Item_Operation_Time", c_FieldName_Item_Tool_ID = "Item_Tool_ID",
                c_FieldName_Tool_Type_ID = "Tool_Type_ID", c_FieldName_Tool_Type = "Tool_Type";
            // A flag read as text is true (MySQL's flags read as booleans).
            public const string c_DataSet_True_Value = "True";
            public const string Colon = ":", c_OpeningBracket = " (", c_ClosingBracket = ")", c_Space = " ";

            // {0}: the user's language, {1}: the item template.
            public const string c_SelectXFromTechCodelistByLanguageIDForItemTemplate =
                "SELECT t.ID, IFNULL(l.Name, t.Name) AS Name, t.Item_ID, t.Text_Value, t.Numeric_Value, t.Technology_ID, t.Visibility, t.Sort_Order " +
                "FROM TechCodelist t LEFT JOIN TechCodelist_Lang l ON l.TechCodelist_ID = t.ID AND l.Language_ID = {0} " +
                "WHERE t.Item_Template_ID = {1} ORDER BY t.Sort_Order";
            // {0}: the item.
            public const string c_SelectXFromItemsPartnerLink = "SELECT * FROM ItemPartnerLink WHERE Item_ID = {0} AND Delete_Date IS NULL";
            // {0}: the item, {1}: the user's language.
            public const string c_SelectXFromItemsMaterialByID =
                "SELECT m.Item_Material_ID, i.Code AS Item_Number, IFNULL(l.Name, i.Name) AS Name, m.Quantity FROM ItemMaterial m " +
                "JOIN items i ON i.ID = m.Material_Item_ID LEFT JOIN items_lang l ON l.ItemID = i.ID AND l.LanguageID = {1} " +
                "WHERE m.Item_ID = {0} AND m.Delete_Date IS NULL";
            // The item's base unit (the first unit of measure).
            public const string c_SelectIDFromUnitOfMeasures = "SELECT ID FROM UnitOfMeasures ORDER BY ID LIMIT 1";
            // The item is appended: gives it its base unit's exchange ratio row (ItemPrices: the item's units with their
            // ratio and price, which StockFunctions.RecalcItemPrices keeps) when it has none.
            public const string c_AlterTableDummyInsert =
                "INSERT INTO ItemPrices (Item_ID, Unit_Of_Measure_ID, Default_Exch_Ratio, Min_Quantity_Manual_Input) " +
                "SELECT i.ID, (SELECT MIN(ID) FROM UnitOfMeasures), 1, 0 FROM items i WHERE NOT EXISTS (SELECT 1 FROM ItemPrices r WHERE r.Item_ID = i.ID) AND i.ID = ";
            // {0}: the user's language, {1}: the item.
            public const string c_SelectXFromExtraUMForItemByID =
                "SELECT r.ID AS UOM_Exch_Ratio_ID, r.Default_Exch_Ratio, r.Min_Quantity_Manual_Input, IFNULL(l.Symbol, u.Symbol) AS Symbol, '' AS Data " +
                "FROM ItemPrices r JOIN UnitOfMeasures u ON u.ID = r.Unit_Of_Measure_ID " +
                "LEFT JOIN UnitOfMeasures_Lang l ON l.UnitOfMeasure_ID = u.ID AND l.Language_ID = {0} WHERE r.Item_ID = {1}";
            // {0}: the item.
            public const string c_SelectXFromItemsOperationByItemID =
                "SELECT o.ID AS Item_Operation_ID, p.Code AS Process_Code, p.Name AS Process_Name, o.Operation_Time AS Item_Operation_Time " +
                "FROM ItemOperation o JOIN Processes p ON p.ID = o.Process_ID WHERE o.Item_ID = {0} ORDER BY o.Sort_Order";
            public const string c_SelectXFromItemToolByItemID =
                "SELECT t.ID AS Item_Tool_ID, t.Tool_Type_ID, '' AS Tool_Type, i.Code, i.Name FROM ItemTool t JOIN items i ON i.ID = t.Tool_Item_ID WHERE t.Item_ID = {0}";

            public const string c_MsgSelectRow = "Select a row.";
            public const string c_MsgEditError = "dlgItemNew edit: ", c_MsgGetConnection = "dlgItemNew load: ";
        }
    }
}
