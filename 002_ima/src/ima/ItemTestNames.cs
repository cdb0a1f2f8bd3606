namespace ima
{
    /// <summary>The table of the item tests (dlgItemTestMasterData; frmItemTestMasterData lists it) and its columns.</summary>
    public static class DBItemTestMasterDataName
    {
        public const string _ThisTable = "tblTestMasterData";
        public const string ID = "ID";
        public const string Name = "Title";
        public const string SampleNumber = "SampleNumber";
        public const string laboratoryId = "laboratoryId";
        public const string UserChange = "UserChange";
        public const string ChangeDate = "ChangeDate";
    }

    /// <summary>The organizations (the laboratories among them) and their columns.</summary>
    public static class DBOrganizationListName
    {
        public const string _ThisTable = "OrganizationList";
        public const string _LookUpKey = "ID";
        public const string ID = "ID";
        public const string Name = "Name";
        public const string isLaboratory = "isLaboratory";
    }
}
