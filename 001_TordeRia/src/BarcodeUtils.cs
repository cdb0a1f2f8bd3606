/*
 * Loads rows from the BarcodeStrings table of the main database into two static sorted lists, one
 * keyed by code and one keyed by display text. Lookups then work in both directions, and internal
 * codes are built from them. BarcodeReadCodes has to run first; until it does, both lookups find
 * nothing and return empty strings. Every caller shares the lists, and a reload clears and refills
 * them in place.
 */
using System.Data;
using System.Collections;
using TordeRia.UtilClasses;
namespace TordeRia
{
	internal class BarcodeUtils
	{
        public static System.Collections.SortedList buCodes = new System.Collections.SortedList();
        public static System.Collections.SortedList buCodesForSearch = new System.Collections.SortedList();

        #region bukiirasakiolvasasa
        /// <summary>
        /// When the query fails, the method logs and returns before the Clear calls, so the lists
        /// loaded earlier stay in use.
        /// </summary>
        public static void BarcodeReadCodes()
        {
            Utils.Definitions.TDataSetStruct p = DatabaseUtils.DBUtils.GetDataSet(string.Format(
                @"select * from [{0}].dbo.BarcodeStrings"
                , GlobalValues.IMA_MainDBName));
            if (p.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("BarcodeUtils.ReadBarcodeCodes: " + p.BasePackage.LogMessage);
                return;
            }

            // Both are structs, so each Add stores a boxed copy, and reusing one instance for
            // every row does not overwrite earlier entries.
            BarcodeElement be = new BarcodeElement();
            BarcodeElementForSearch bes = new BarcodeElementForSearch();

            buCodes.Clear();
            buCodesForSearch.Clear();
            foreach (DataRow dr in p.dataSet.Tables[0].Rows)
            {
                be.strDisplayText = dr["BCode_DisplayString"].ToString();
                be.strTableName = dr["BCode_TableName"].ToString();
                // SortedList.Add throws on a duplicate key, so a repeated code or display text
                // ends the load with the lists only partly filled.
                buCodes.Add(dr["BCode_Code"].ToString(), be);
                bes.strCode = dr["BCode_Code"].ToString();
                bes.strTableName = dr["BCode_TableName"].ToString();
                buCodesForSearch.Add(dr["BCode_DisplayString"].ToString(), bes);
            }
        }
        #endregion

        /// <summary>
        /// Returns an empty string when the code is not a key in buCodes.
        /// </summary>
        public static string BarcodeGetOneDisplayText(string Code)
        {
            int idx = buCodes.IndexOfKey(Code);
            string Result = "";
            if (idx >= 0)
            {
                Result = ((BarcodeElement)buCodes.GetByIndex(buCodes.IndexOfKey(Code))).strDisplayText;
            }
            return Result;
        }
        /// <summary>
        /// DisplayText alapján visszaadja a Kódot
        /// </summary>
        /// <param name="DisplayText"></param>
        /// <returns></returns>
        public static string BarcodeGetOneCode(string DisplayText)
        {
            int idx = buCodesForSearch.IndexOfKey(DisplayText);
            string Result = "";
            if (idx >= 0)
            {
                Result = ((BarcodeElementForSearch)buCodesForSearch.GetByIndex(buCodesForSearch.IndexOfKey(DisplayText))).strCode;
            }
            return Result;
        }


        public struct BarcodeElement
        {
            public string strDisplayText;
            public string strTableName;
        }

        public struct BarcodeElementForSearch
        {
            public string strCode;
            public string strTableName;
        }

        public static string BuildInternalCode(string TableCode, int ID)
        {
            return BuildInternalCode(GlobalValues.Company.FinancialCode, TableCode, ID);
        }
        /// <summary>
        /// Example: financial code "12345678-1-23", a table code whose display text is "INV" and ID
        /// 42 give "12345678-INV-42". An unknown table code gives "12345678--42".
        /// </summary>
        public static string BuildInternalCode(string FinancialCode, string TableCode, int ID)
        {
            // An ID of -1 yields an empty string instead of a code.
            if (ID == -1) return "";
            // A financial code that is null or shorter than eight characters makes Substring
            // throw; the catch turns that into an empty string.
            try
            {
                return FinancialCode.Substring(0, 8) + "-" + BarcodeGetOneDisplayText(TableCode) + "-" + ID.ToString();

            }
            catch
            {
                return "";
            }
        }
    }
}
