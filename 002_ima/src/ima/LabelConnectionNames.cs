namespace ima
{
    /// <summary>The extension columns of tblLabelConnection (also the names of their parameters).</summary>
    public static class F
    {
        public const string LENGTH_EXTENSION = "LENGTH_EXTENSION";
        public const string OTHER_EXTENSION = "OTHER_EXTENSION";
        public const string DESCRIPTION = "DESCRIPTION";
    }

    /// <summary>The SQL of dlgLabelConnectionEdit (the label connection's id follows) and its log prefix.</summary>
    public static class pCode
    {
        public const string SELECT_FROM_LABELCONNECTION = "SELECT * FROM tblLabelConnection WHERE LBC_ID=";
        public const string UPDATE_LABELCONNECTION = "UPDATE tblLabelConnection SET LENGTH_EXTENSION=?LENGTH_EXTENSION, OTHER_EXTENSION=?OTHER_EXTENSION WHERE LBC_ID=";
        public const string SQL_ERROR_MESSAGE = "dlgLabelConnectionEdit: saving failed: ";
    }

    public static class fConst
    {
        public const string DATASET_ERROR_MESSAGE = "dlgLabelConnectionEdit: reading failed: ";
    }
}
