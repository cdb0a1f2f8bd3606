using System.Data;
using Utils.Definitions;

namespace Utils
{
    public class QueryLogUtils
    {
        /// <summary>
        /// The SQL log of this session (GV.gv.dsSqlLog): an empty table with the columns DBUtils.GetDataSet
        /// fills for each query while adminsystemeinstellungen.isSetLogSQL is set.
        /// </summary>
        public static TDataSetStruct getDataSetFromQueryDecode()
        {
            DataTable dt = new DataTable("SqlLog");
            dt.Columns.Add("STACK_TRACE", typeof(string));
            dt.Columns.Add("STACK_TRACE_FILE", typeof(string));
            dt.Columns.Add("IDCATALOG", typeof(string));
            dt.Columns.Add("SQL", typeof(string));
            dt.Columns.Add("TIME_IN_MILLISEC", typeof(int));

            TDataSetStruct res = new TDataSetStruct { dataSet = new DataSet() };
            res.dataSet.Tables.Add(dt);
            return res;
        }
    }
}
