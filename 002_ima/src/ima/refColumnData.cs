namespace ima
{
    /// <summary>
    /// The units of measure (dlgUnitOfMeasure): the table tlbUnitofmeasure, its columns (some also
    /// the dialog's captions) and its groups' combo columns.
    /// </summary>
    public static class refColumnData
    {
        public const string unitofmeasure_TableName = "tlbUnitofmeasure";
        public const string unitofmeasure_ID = "nUMID";
        public const string unitofmeasure_sName = "sUMName";
        public const string unitofmeasure_calcValue = "sFaktor";
        /// <summary>The unit's name in the user's language (tlbLanguageData.sName).</summary>
        public const string unitofmeasure_NationalName = "sName";
        public const string groupofUnitOfmeasure_ID = "nGroupID";
        /// <summary>The groups' combo: its id column and its name column.</summary>
        public const string groupdNames_sName_99 = "nGroupID";
        public const string groupofUnitOfmeasure_ID_Name = "sGroupName";
    }
}
