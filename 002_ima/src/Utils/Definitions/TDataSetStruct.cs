namespace Utils.Definitions
{
    /// <summary>
    /// A query's outcome and, when BasePackage.Result is 0, the rows it read.
    /// </summary>
    public partial struct TDataSetStruct
    {
        public TBaseStruct BasePackage;
        public System.Data.DataSet dataSet;
    }
}
