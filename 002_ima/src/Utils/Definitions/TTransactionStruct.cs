namespace Utils.Definitions
{
    /// <summary>
    /// Outcome of BeginTransaction: Package as in TBaseStruct, Answer the opened transaction.
    /// </summary>
    public struct TTransactionStruct
    {
        public TBaseStruct Package;
        public System.Data.Common.DbTransaction Answer;
    }
}
