using DatabaseUtils;
using Utils.Definitions;

namespace ima.HotelEvents
{
    /// <summary>Lists that the hotel location dialog fills its combos from, read anew on each use.</summary>
    public static class DataSets
    {
        /// <summary>The countries (table_country: CountryCode, the key the cities refer to, and CountryName).</summary>
        public static TDataSetStruct dsCountry
        {
            get { return DBUtils.GetDataSet("SELECT * FROM table_country ORDER BY CountryCode"); }
        }
    }
}
