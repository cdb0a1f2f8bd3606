namespace Utils.Definitions
{
    /// <summary>
    /// One query parameter for DBUtils.GetDataSet(string, ArrayList): the name without "@", its
    /// type and value.
    /// </summary>
    public struct TParamStruct
    {
        public string ParamName;
        public System.Data.DbType ParamType;
        public object ParamValue;
    }
}
