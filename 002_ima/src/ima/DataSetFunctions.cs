using System;
using System.Data;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// Look-ups in a list that is already read.
    /// </summary>
    public static class DataSetFunctions
    {
        /// <summary>
        /// The recID of the first row of the list whose column holds the value, -1 when none does.
        /// </summary>
        public static int GetThisValueInt(TDataSetStruct list, string column, string value)
        {
            if (list.dataSet == null || list.dataSet.Tables.Count == 0)
                return -1;
            foreach (DataRow row in list.dataSet.Tables[0].Rows)
            {
                if (row[column].ToString() == value)
                    return Convert.ToInt32(row["recID"]);
            }
            return -1;
        }
    }
}
