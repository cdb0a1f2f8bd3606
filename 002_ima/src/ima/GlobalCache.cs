using Utils.Definitions;
using DatabaseUtils;

namespace ima
{
    /// <summary>Lookup lists read once on first use and then kept.</summary>
    public static class GlobalCache
    {
        private static TDataSetStruct customerGroups;

        /// <summary>The customer groups (CustomerGroup, Description) that item group rates name.</summary>
        public static TDataSetStruct dsCustomerGroups
        {
            get { return Load(ref customerGroups, "SELECT ID AS CustomerGroup, Description FROM CustomerGroups ORDER BY Description"); }
        }

        /// <summary>The list kept in <paramref name="list"/>, read with <paramref name="sql"/> when it isn't read yet or its read failed.</summary>
        internal static TDataSetStruct Load(ref TDataSetStruct list, string sql)
        {
            if (list.dataSet == null || list.BasePackage.Result != 0)
                list = DBUtils.GetDataSet(sql);
            return list;
        }
    }
}
