namespace ima
{
    partial class dlgSelectWarehouseFromAllDb
    {
        // The warehouse list's columns (the warehouses of every data catalog) and its messages.
        static class A
        {
            public const string Title_ID = "ID", Title_LName = "WarehouseName", Title_Database_ID = "Warehouse_ID",
                Title_WorkEmplID = "WorkEmplID", Title_IMAWorkServerInstanceName = "IMAWorkServerInstanceName";
            public const string SQLError_GetData = "dlgSelectWarehouseFromAllDb, data catalogs: ", SQLError_GetCatalogData = "dlgSelectWarehouseFromAllDb, warehouses: ",
                SQLError_InsertData = "dlgSelectWarehouseFromAllDb, save: ";
            public const string Mes_SelectRecord = "Select a warehouse.";
        }
    }
}
