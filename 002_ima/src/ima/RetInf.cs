namespace ima
{
    /// <summary>
    /// The result codes a dialog's Setup returns, in the values the list forms read
    /// (frmListBase.ShowEditDialog: 0 is success) and the other dialogs return (-1 error,
    /// -3 no right to insert).
    /// </summary>
    public static class RetInf
    {
        public static class Type
        {
            public const int Ok = 0;
            public const int Error = -1;
            public const int NoPermission = -3;
        }
    }
}
