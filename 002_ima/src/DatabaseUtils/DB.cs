namespace DatabaseUtils
{
    /// <summary>
    /// How documents are stored. isCache: a file goes into the database as it is, through
    /// FileUtils.SaveFileToDB, instead of being compressed first (FinstatDistribution; ucUploadedFiles
    /// decides the same by its save_uncompressed). Nothing sets it, so files are compressed.
    /// </summary>
    public static class DB
    {
        public static bool isCache = false;

        /// <summary>The mail services a contract's e-mail setting chooses from (dlgContractDomainEmail; dlgOnlineStorage edits them).</summary>
        public const string gExceptionValue = "SELECT ID, Description AS Name FROM OnlineStorages ORDER BY Description";

        /// <summary>The unit group of the units the contract's e-mail setting converts its price in.</summary>
        public const string gUnitOfMeasureSyriLor = "SyriLor";
    }
}
