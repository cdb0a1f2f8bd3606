using DatabaseUtils;
using Utils.Definitions;

namespace ima.LookupTables
{
    /// <summary>
    /// The lookup lists (lm_*) the partner dialogs choose languages, currencies, price values,
    /// payment types and countries from.
    /// </summary>
    public static class LookupTables
    {
        public static TDataSetStruct dsMC_Language { get { return DBUtils.GetDataSet("SELECT * FROM lm_language ORDER BY mc_name"); } }
        public static TDataSetStruct dsMC_Currency { get { return DBUtils.GetDataSet("SELECT * FROM lm_currency ORDER BY mc_name"); } }
        public static TDataSetStruct dsPriceValue { get { return DBUtils.GetDataSet("SELECT * FROM lm_pricevalue ORDER BY code"); } }
        public static TDataSetStruct dsIPPaymentType { get { return DBUtils.GetDataSet("SELECT * FROM lm_paymenttype ORDER BY mc_name"); } }
        public static TDataSetStruct dsCountry { get { return DBUtils.GetDataSet("SELECT * FROM lm_country ORDER BY name"); } }

        /// <summary>The country marked as the default one; -1 when none is.</summary>
        public static int Defaultloc_country
        {
            get
            {
                TDataSetStruct ds = DBUtils.GetDataSet("SELECT country FROM lm_country WHERE is_default = 1");
                if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0)
                    return -1;
                return FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0][0], -1);
            }
        }
    }
}
