using Utils.Definitions;
using DatabaseUtils;

namespace ima
{
    public static partial class DBData
    {
        private static TDataSetStruct currencyCache;

        /// <summary>
        /// The currency table (id, name), read once on first use and then kept.
        /// </summary>
        public static TDataSetStruct CurrencyCache
        {
            get
            {
                if (currencyCache.dataSet == null || currencyCache.BasePackage.Result != 0)
                    currencyCache = DBUtils.GetDataSet("select id, name from currency");
                return currencyCache;
            }
        }
    }
}
