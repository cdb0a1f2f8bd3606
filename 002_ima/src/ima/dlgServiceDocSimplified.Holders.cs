namespace ima
{
    /// <summary>
    /// The columns that dlgServiceDocSimplified's combos show: the partner's name (of
    /// Functions.GetPartnerListWithNumber's list), the workplace's address with its identification
    /// (of Contact.PartnerAddressDataSet's) and the contact person's full name (of its PERSPARTNER list).
    /// </summary>
    internal static class BaseSettings
    {
        public const string FieldPartnerFormatList = "prt_Name";
        public const string FieldsAddressFormatList = "fulladdressWithIdentification";
        public const string FieldsPersPartnerFormatList = "FULLNAME";
    }
}
