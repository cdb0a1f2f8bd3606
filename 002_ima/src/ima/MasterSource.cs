namespace ima
{
    /// <summary>
    /// The codes of the master data types (GlobalMasterDataType.MasterDataType) that the master
    /// data combos list.
    /// </summary>
    public static class MasterSource
    {
        /// <summary>The units of a payment (a lease's rent: per month, per year …).</summary>
        public const string PaymentUnit = "PaymentUnit";
    }
}
