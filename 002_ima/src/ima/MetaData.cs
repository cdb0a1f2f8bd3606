namespace ima
{
    /// <summary>
    /// The SQL of an employee's e-mail addresses (tbEmplEmail); the ones that end with "ID = " or
    /// "emaEmpl = " take the id after them.
    /// </summary>
    public static class MetaData
    {
        public const string qryEmplEmail = "SELECT emaEmail, active1 FROM tbEmplEmail WHERE ID = ";
        public const string sqlEmplEmailZeroPrincipal = "UPDATE tbEmplEmail SET active1 = 0 WHERE emaEmpl = ";
        public const string sqlEmplEmailUpdate = "UPDATE tbEmplEmail SET emaEmail = @emaEmail, active1 = @para WHERE ID = ";
        public const string sqlEmplEmailInsert = "INSERT INTO tbEmplEmail (emaEmpl, emaEmail, active1) VALUES (@emaEmpl, @emaEmail, @para)";
        // The machine combo's columns that dlgTakeInEndProduct reads: the stock record of the chosen row (ColIDIdx) found by its key (ColRecIdx).
        public const string ColIDIdx = "RecordID", ColRecIdx = "ID";
    }
}
