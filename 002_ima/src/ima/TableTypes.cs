namespace ima
{
    /// <summary>
    /// The key columns of the kinds of tables: a table that is no nomenclature (code list) has the
    /// key ID.
    /// </summary>
    public static class TableTypes
    {
        public const string NotANomenclatureTable = "ID";
    }
}
