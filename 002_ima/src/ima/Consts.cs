namespace ima
{
    /// <summary>Names of tables and columns that the dialogs build their SQL from.</summary>
    public static partial class Consts
    {
        // The employees and the addresses they are linked to (dlgLinkEmployeeToAddress).
        public const string TableEmployees = "Employees";
        public const string TableEmployeeAddress = "EmployeeAddress";
        public const string AID = "ID";
        public const string AShortName = "ShortName";
        public const string APartnerID = "PartnerID";
        public const string ARecordState = "RecordState";
        public const string AEmployeeID = "EmployeeID";
        public const string AAddressID = "AddressID";
    }
}
