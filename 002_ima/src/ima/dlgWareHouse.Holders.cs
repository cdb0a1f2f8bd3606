namespace ima
{
    partial class dlgWareHouse
    {
        // The warehouse dialog's texts (in the language of its captions), its table (warehouse), the
        // columns and parameters its SQL reads and writes, its queries, and the table of its
        // responsible users (warehouse_responsables, dlgSelectWarehouseResponsable's). Some names are
        // also the captions of the controls that show them.
        static class A
        {
            public const string Database_OpenWhitESU = "Edit";
            public const string Ima_DalgWarehouse_3 = "Another warehouse is the top warehouse already.";
            public const string Ima_WarehouseDialog_Add = "Add";
            public const string Ima_WarehouseDialog_Delete = "Delete";
            public const string Ima_WarehouseDialog_Refresh = "Refresh";
            public const string PartnerWarehouseLabel = "Partner warehouse";
            public const string TDAT = "User";
            public const string UnknownErrorText = "Unknown error.";
            public const string VAT70 = "TopFlag";
            public const string VAT70_param = "TopFlag";
            public const string VehicleComboSQL = "SELECT ID, veh_code FROM vehicles WHERE DELETED = 0 ORDER BY veh_code";
            public const string _122_5 = "Warehouse";
            public const string _122_5_table = "Warehouse";
            public const string _1290 = "prt_Name";
            public const string _1400_2 = "EmployeeID";
            public const string _1442_29 = "EmployeeID";
            public const string _155 = "dlgWareHouse";
            public const string _1550_param = "AddressID";
            public const string _1550_properties = "AddressID";
            public const string _1797182 = "Employee";
            public const string _1900_2 = "ID";
            public const string _1950_3 = "Name";
            public const string _210_42 = "dlgWareHouse.Setup: ";
            public const string _2124_5 = "Empl_ID";
            public const string _2128_12 = "Empl_Name";
            public const string _214_42 = "dlgWareHouse.Save: ";
            public const string _231_85 = "SELECT * FROM warehouse WHERE ID = ";
            public const string _2380_3 = "UPDATE warehouse SET PartnerWarehouseID = @PartnerWarehouseID, Name = @Name, VehicleID = @VehicleID, TopFlag = @TopFlag, GeneralFlag = @GeneralFlag, EmployeeID = @EmployeeID, PartnerID = @PartnerID, AddressID = @AddressID, WarehouseType = @WarehouseType WHERE ID = ";
            public const string _2390_6 = "Name";
            public const string _2650_5 = "WarehouseType";
            public const string _2650_param = "WarehouseType";
            public const string _2930_2 = "SELECT r.ID, u.Username AS `User`, r.NoCounting AS `No counting`, r.NoShortageWhenCounting AS `No shortage when counting` FROM ";
            public const string _3113838 = "Own";
            public const string _3204293 = "0";
            public const string _3204365 = "Employees";
            public const string _3204379 = "1";
            public const string _322_22 = "dlgWareHouse.ShowEmployeeWarehouses: ";
            public const string _34012155 = "PartnerID";
            public const string _351_43 = "You have no right to edit warehouses.";
            public const string _360 = "General";
            public const string _3691945 = "PartnerID";
            public const string _3724703 = "General";
            public const string _373_27 = "dlgWareHouse.Employees: ";
            public const string _380_5 = "Please fill in the name.";
            public const string _3841_3 = "PartnerWarehouseID";
            public const string _4050567 = "GeneralFlag";
            public const string _4050567_param = "GeneralFlag";
            public const string _4050778 = "VehicleID";
            public const string _4050788 = "VehicleID";
            public const string _4053224 = "Partner";
            public const string _5000_11 = "ID";
            public const string _5021_18 = "veh_code";
            public const string _510_2 = "SELECT ID FROM warehouse WHERE Name = '{0}' AND ID <> {1} AND DELETED = 0";
            public const string _5202_85 = "INSERT INTO warehouse (Name) VALUES (@Name)";
            public const string _5242_96 = "Name";
            public const string _5457_2 = "ID";
            public const string _640 = "";
            public const string _720 = "Microsoft Sans Serif";
            public const string _7242_65 = ".users u INNER JOIN warehouse_responsables r ON r.user_id = u.ID WHERE r.warehouse_id = ";
            public const string _7836216 = "Vehicle";
            public const string _971_5 = "ID";
            public const string _empl = "rbEmployee";
            public const string _execution_priority = "PartnerWarehouseID";
            public const string _own = "rbOwn";
            public const string _part = "rbPartner";
            public const string _veh = "rbVehicle";
            public const string x_1956 = "No counting";
            public const string x_840_1 = "warehouse_responsables";
            public const string x_878 = "prt_PartnerID";
        }
    }
}
