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
            get
            {
                if (customerGroups.dataSet == null || customerGroups.BasePackage.Result != 0)
                    customerGroups = DBUtils.GetDataSet("SELECT ID AS CustomerGroup, Description FROM CustomerGroups ORDER BY Description");
                return customerGroups;
            }
        }
    }
}
