namespace DatabaseUtils
{
    /// <summary>
    /// The columns of a sales invoice header (bllHeaders) that say how frmUnPostedItems opens it
    /// in dlgSalesInvoiceSimple.
    /// </summary>
    public static class Settings
    {
        public const string IsWithoutVAT = "IsWithoutVAT";
        public const string Intrastat = "Intrastat";
        public const string IsVirtual = "IsVirtual";
        public const string IsRetrospective = "IsRetrospective";
    }
}
