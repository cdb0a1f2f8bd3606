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
    }
}
