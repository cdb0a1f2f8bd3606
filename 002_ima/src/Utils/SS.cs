/*
 * Looks up cash records for a search screen by building one SQL text. Each non-empty filter string
 * becomes an extra AND clause, and the user's language ID picks which language-suffixed views and
 * column are read. DBUtils.GetDataSet runs the text, and its result structure is returned
 * unchanged. Both overloads build the same clauses, and the second can also drop rows by payment
 * type.
 */
using GV;
using Utils;

namespace Utils
{
    internal class SS
    {
        /// <param name="searchText">in field</param>
        /// <param name="csh_numerkonta">in field</param>
        /// <param name="csh_nazwa">in field</param>
        internal static Utils.Definitions.TDataSetStruct GetCashesForSearch(string searchText, string csh_numerkonta, string csh_nazwa, int CashType, int SEARCH_TYPE)
        {

            // An empty string leaves a filter out. A null passes the != check and then throws in
            // Replace, so callers pass empty strings to mean no filter. Here the text translated
            // for PercentSign is replaced by the text translated for QuePercentSignSign, and
            // single quotes are doubled so the value stays inside its SQL literal.
            string wherePart = "";
            if (searchText != "")
                wherePart = string.Format(@"and (CSH_NUMER like '%{0}%' or CSH_KONTO like '%{0}%' or CSH_NAZWA like'%{0}%') ", searchText.Replace(pLanguageClass.lngMain.TranslateOneValue("PercentSign"), pLanguageClass.lngMain.TranslateOneValue("QuePercentSignSign")).Replace("'", "''"));

            string wherePart2 = "";
            if (csh_numerkonta != "")
                wherePart2 = string.Format(@" and (CSH_NUMER like '%{0}%' or CSH_KONTO like '%{0}%')", csh_numerkonta.Replace("'", "''"));

            string wherePart3 = "";
            if (csh_nazwa != "")
            {

                // A name starting with the PercentSign text matches anywhere in CSH_NAZWA, with
                // every PercentSign occurrence removed. Any other name matches only as a prefix,
                // e.g. Bank gives CSH_NAZWA like 'Bank%'.
                if (csh_nazwa.StartsWith(pLanguageClass.lngMain.TranslateOneValue("PercentSign")))
                {
                    wherePart3 = string.Format(@"and (CSH_NAZWA like '%{0}%') ", csh_nazwa.Replace(pLanguageClass.lngMain.TranslateOneValue("PercentSign"), "").Replace("'", "''"));
                }
                else
                {
                    wherePart3 = string.Format(@"and (CSH_NAZWA like '{0}%') ", csh_nazwa.Replace("'", "''"));
                }

            }

            // {0} is the language ID, used as the view-name suffix and in the CTP_ column name.
            // CashType is compared with AGN1.AGN_ID and SEARCH_TYPE with CTP_ID, and rows come
            // back sorted by CSH_NUMER.
            Definitions.TDataSetStruct DataSetStruct = DatabaseUtils.DBUtils.GetDataSet(string.Format(
              @"SELECT dbo.vCASH_{0}.*, dbo.vCASHINTYPE_{0}.CTP_{0}  FROM dbo.vCASH_{0} LEFT JOIN dbo.vCASHINTYPE_{0} ON dbo.vCASH_{0}.CSH_CTP_ID=dbo.vCASHINTYPE_{0}.CTP_ID WHERE AGN1.AGN_ID={1} and CTP_ID={2} {3} {4} {5} ORDER BY CSH_NUMER",
                 GV.gv.UserData.LanguageID, CashType, SEARCH_TYPE, wherePart, wherePart2, wherePart3));
            return DataSetStruct;
           }

        /// <summary>
        /// Same clauses and the same empty and null rules as the overload above.
        /// </summary>
        internal static Utils.Definitions.TDataSetStruct GetCashesForSearch(string searchText, string csh_numerkonta, string csh_nazwa, int CashType, int SEARCH_TYPE, bool withoutTransfers)
        {
            string wherePart = "";
            if (searchText != "")
                wherePart = string.Format(@"and (CSH_NUMER like '%{0}%' or CSH_KONTO like '%{0}%' or CSH_NAZWA like'%{0}%') ", searchText.Replace(pLanguageClass.lngMain.TranslateOneValue("PercentSign"), pLanguageClass.lngMain.TranslateOneValue("QuePercentSignSign")).Replace("'", "''"));

            string wherePart2 = "";
            if (csh_numerkonta != "")
                wherePart2 = string.Format(@" and (CSH_NUMER like '%{0}%' or CSH_KONTO like '%{0}%')", csh_numerkonta.Replace("'", "''"));

            string wherePart3 = "";
            if (csh_nazwa != "")
            {
                if (csh_nazwa.StartsWith(pLanguageClass.lngMain.TranslateOneValue("PercentSign")))
                {
                    wherePart3 = string.Format(@"and (CSH_NAZWA like '%{0}%') ", csh_nazwa.Replace(pLanguageClass.lngMain.TranslateOneValue("PercentSign"), "").Replace("'", "''"));
                }
                else
                {
                    wherePart3 = string.Format(@"and (CSH_NAZWA like '{0}%') ", csh_nazwa.Replace("'", "''"));
                }
            }

            string extCond = "";
            // When true, only rows with CSH_PAYMENTTYPE below 3 are kept. When false, no
            // payment-type condition is added.
            if (withoutTransfers) extCond = " AND CSH_PAYMENTTYPE<3 ";

            Definitions.TDataSetStruct DataSetStruct = DatabaseUtils.DBUtils.GetDataSet(string.Format(
              @"SELECT dbo.vCASH_{0}.*, dbo.vCASHINTYPE_{0}.CTP_{0}  FROM dbo.vCASH_{0} LEFT JOIN dbo.vCASHINTYPE_{0} ON dbo.vCASH_{0}.CSH_CTP_ID=dbo.vCASHINTYPE_{0}.CTP_ID WHERE AGN1.AGN_ID={1} and CTP_ID={2} {3} {4} {5} {6} ORDER BY CSH_NUMER",
                 GV.gv.UserData.LanguageID, CashType, SEARCH_TYPE, wherePart, wherePart2, wherePart3, extCond));
            return DataSetStruct;
        }
    }
}
