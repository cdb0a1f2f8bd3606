/*
 * Finds delivery letters for a code the user typed. It tries a fixed cascade of queries, stops at
 * the first one that returns rows, and then adds a computed column to every row found.
 * FindDeliveryLetters keeps one result set that each step either fills or replaces. Inbound
 * letters skip the partner clause and the partner-only steps. BuildLetterFilter builds a filter
 * text, GetUserValueList joins values for the current user, and GetValueById returns one value for
 * an id. EscapeSql doubles backslashes and quotes before values are formatted into query text.
 */
using ImaRemoteObjects;
using System;
using System.Linq;
using System.Windows.Forms;
using ima;
using System.Data;
using Utils;
using A;

namespace A
{
    class DeliveryLetterUtils
    {
        #region deliveryLetter

        /// <summary>
        /// Returns the first non-empty result of the cascade. Passing includeAll as false adds the
        /// extra state filter to every query. An empty letterCode stops the search after the
        /// in-memory step, so the result may have no rows. The extra column is always added at the
        /// end, even to an empty result.
        /// </summary>
        public static Utils.Definitions.TDataSetStruct FindDeliveryLetters(string letterCode, ima.SysEnums.seDeliveryLetterType letterType, string partnerId, bool includeAll = true)
        {
            // The starting query takes no parameters. When it already returns rows, every later
            // step is skipped and those rows are returned with the added column.
            Utils.Definitions.TDataSetStruct result = DatabaseUtils.DBUtils.GetDataSet(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3799453));
            string typeFilter = "";
            // Only inbound letters get the type filter. Every other type gets the partner clause
            // appended to its queries instead, so inbound letters are matched without regard to
            // partner.
            if (letterType == SysEnums.seDeliveryLetterType.dlt_in) typeFilter = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3799707);
            string stateFilter = "";
            if (!includeAll) stateFilter = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3799746);
            // Both values are escaped once here so later format calls can splice them into query
            // text. letterCode itself stays raw for the emptiness checks and the hyphen splits
            // below.
            partnerId = EscapeSql(partnerId);
            string safeCode = EscapeSql(letterCode);

            if (result.dataSet.Tables[0].Rows.Count == 0)
            {
                try
                {
                    // Loads the wider set of letters, restricted only by the type and state
                    // filters and, for non-inbound types, the partner. The code is then matched in
                    // memory with DataTable.Select.
                    string query = string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3799793), typeFilter, stateFilter);
                    if (letterType != SysEnums.seDeliveryLetterType.dlt_in) query += string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3800203), partnerId);
                    Utils.Definitions.TDataSetStruct allLetters = DatabaseUtils.DBUtils.GetDataSet(query);
                    if (allLetters.BasePackage.Result == 0)
                    {
                        // The select expression wraps the trimmed code with its single quotes
                        // doubled, which is the DataTable expression form of quoting. It does not
                        // use the SQL escaping in safeCode.
                        DataRow[] matchingRows = allLetters.dataSet.Tables[0].Select(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3063740) + letterCode.Trim().Replace("'", "''") + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(220508));
                        // The table is rebuilt with five columns. Each match keeps its id and two
                        // text values, and the second and fifth columns are set to -1. Example: a
                        // match with id 57 becomes the row (57, -1, text1, text2, -1).
                        result.dataSet.Tables[0].Columns.Clear();
                        DataColumn idColumn = result.dataSet.Tables[0].Columns.Add(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1249825), typeof(int));
                        DataColumn secondIdColumn = result.dataSet.Tables[0].Columns.Add(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2343389), typeof(int));
                        DataColumn firstTextColumn = result.dataSet.Tables[0].Columns.Add(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1246478), typeof(string));
                        DataColumn secondTextColumn = result.dataSet.Tables[0].Columns.Add(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3389495), typeof(string));
                        DataColumn thirdIdColumn = result.dataSet.Tables[0].Columns.Add(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2607802), typeof(int));
                        foreach (DataRow row in matchingRows)
                        {
                            DataRow newRow = result.dataSet.Tables[0].Rows.Add(new object[]
                                {Convert.ToInt32(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1249825)]), -1,
                                 row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1246478)].ToString(),
                                 row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3389495)].ToString(),
                                 -1});
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The failure is only logged, and the search goes on with the next step on the
                    // still-empty result.
                    FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3800753) + ex.Message);
                }
            }
            // From here each step runs only while the result is empty and a code was given, and
            // each step replaces the result wholesale. The empty catch blocks let a failing step
            // fall through to the next one.
            if (result.dataSet.Tables[0].Rows.Count == 0 && letterCode != "")
            {
                try
                {
                    string code = safeCode;
                    // Looks the escaped code up directly with the type and state filters. This is
                    // the first step that replaces result instead of filling it.
                    string query = string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3800824), code, typeFilter, stateFilter);
                    if (letterType != SysEnums.seDeliveryLetterType.dlt_in) query += string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3800203), partnerId);
                    result = DatabaseUtils.DBUtils.GetDataSet(query);
                }
                catch { }
            }

            string letterNumber = "";
            if (result.dataSet.Tables[0].Rows.Count == 0 && letterCode != "")
            {
                try
                {
                    // A code of the form P-M-N is split on hyphens. P must equal the first eight
                    // characters of the FinancialCode of GV.gv.Company, and M must equal the
                    // looked-up text; N is then escaped and searched as the letter number. A code
                    // with fewer than three parts, or a financial code shorter than eight
                    // characters, throws; the exception is caught and the step is skipped.
                    if (letterCode.Trim().Split('-')[0] == GV.gv.Company.FinancialCode.Substring(0, 8))
                    {
                        if (letterCode.Trim().Split('-')[1] == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(728834))
                        {
                            letterNumber = letterCode.Trim().Split('-')[2];
                            string query = string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3801346), EscapeSql(letterNumber), typeFilter, stateFilter);
                            if (letterType != SysEnums.seDeliveryLetterType.dlt_in) query += string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3800203), partnerId);
                            result = DatabaseUtils.DBUtils.GetDataSet(query);
                        }
                    }
                }
                catch { }
            }
            // Tries the trimmed escaped code against a further query that still carries the type
            // and state filters.
            if (result.dataSet.Tables[0].Rows.Count == 0 && letterCode != "")
            {
                try
                {
                    string query = string.Format(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3801742), safeCode.Trim(), typeFilter, stateFilter));
                    if (letterType != SysEnums.seDeliveryLetterType.dlt_in) query += string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3800203), partnerId);
                    result = DatabaseUtils.DBUtils.GetDataSet(query);
                }
                catch { }
            }
            if (result.dataSet.Tables[0].Rows.Count == 0 && letterCode != "")
            {
                try
                {
                    // This step and the next two format only the code and the state filter, so the
                    // type filter does not apply to them. The third of them appends its own
                    // partner clause text instead of the shared one.
                    string query = string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3802142), safeCode.Trim(), stateFilter);
                    if (letterType != SysEnums.seDeliveryLetterType.dlt_in) query += string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3800203), partnerId);
                    result = DatabaseUtils.DBUtils.GetDataSet(query);
                }
                catch { }
            }
            if (result.dataSet.Tables[0].Rows.Count == 0 && letterCode != "")
            {
                try
                {
                    string query = string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3802686), safeCode.Trim(), stateFilter);
                    if (letterType != SysEnums.seDeliveryLetterType.dlt_in) query += string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3800203), partnerId);
                    result = DatabaseUtils.DBUtils.GetDataSet(query);
                }
                catch { }
            }
            if (result.dataSet.Tables[0].Rows.Count == 0 && letterCode != "")
            {
                try
                {
                    string query = string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3803232), safeCode.Trim(), stateFilter);
                    if (letterType != SysEnums.seDeliveryLetterType.dlt_in) query += string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3803756), partnerId);
                    result = DatabaseUtils.DBUtils.GetDataSet(query);
                }
                catch { }
            }
            // The remaining three steps run only for non-inbound types. They pass the partner id
            // as the first query argument instead of appending a clause.
            if (result.dataSet.Tables[0].Rows.Count == 0 && letterCode != "")
            {
                if (letterType != SysEnums.seDeliveryLetterType.dlt_in)
                {
                    try
                    {
                        string query = string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3804312), partnerId, safeCode.Trim(), stateFilter);
                        result = DatabaseUtils.DBUtils.GetDataSet(query);
                    }
                    catch { }
                }
            }
            if (result.dataSet.Tables[0].Rows.Count == 0 && letterCode != "")
            {
                if (letterType != SysEnums.seDeliveryLetterType.dlt_in)
                {
                    string ownLetterNumber = "";
                    try
                    {
                        // This is the same P-M-N split as the earlier step, but it compares the
                        // middle part against a different looked-up text and uses a partner-first
                        // query.
                        if (letterCode.Trim().Split('-')[0] == GV.gv.Company.FinancialCode.Substring(0, 8))
                        {
                            if (letterCode.Trim().Split('-')[1] == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(942039))
                            {
                                ownLetterNumber = letterCode.Trim().Split('-')[2];
                                string query = string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3805740), partnerId, EscapeSql(ownLetterNumber), stateFilter);
                                result = DatabaseUtils.DBUtils.GetDataSet(query);
                            }
                        }
                    }
                    catch { }
                }
            }
            if (result.dataSet.Tables[0].Rows.Count == 0 && letterCode != "")
            {
                if (letterType != SysEnums.seDeliveryLetterType.dlt_in)
                {
                    try
                    {
                        string query = string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3807250), partnerId, safeCode.Trim(), stateFilter);
                        result = DatabaseUtils.DBUtils.GetDataSet(query);
                    }
                    catch { }
                }
            }
            // The column is added after the cascade, so it is present whichever step produced the
            // rows. Each row's value is computed from that row's id column, so every result row
            // must carry an id that converts to an integer.
            DataColumn stateColumn = new DataColumn(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1983569), typeof(string));
            result.dataSet.Tables[0].Columns.Add(stateColumn);
            foreach (DataRow row in result.dataSet.Tables[0].Rows)
            {
                row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1983569)] = c19f9a670253689c1322c163ccc890892.c3441bb8baf9330746d446fe5e410344f(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1244680), Convert.ToInt32(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1249825)]));
            }
            return result;
        }


        /// <summary>
        /// Builds a filter text from the raw, unescaped letterNumber. The alternative flag chooses
        /// between two outer templates; both receive the number and the inner number filter.
        /// </summary>
        public static string BuildLetterFilter(string letterNumber, bool alternative = false)
        {
            string numberFilter = string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3808678), letterNumber);
            // When the number starts with the prefix text, the inner filter uses the number with
            // every occurrence of that text removed, not only the leading one.
            if (letterNumber.StartsWith(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(125748)))
                numberFilter = string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3808709), letterNumber.Replace(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(125748), ""));
            if (!alternative)
                return string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3808728), letterNumber, numberFilter);
            else
            {
                return string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3811436), letterNumber, numberFilter);
            }
        }

        /// <summary>
        /// Joins one column of the query rows with a separator text. Users without isSupport get a
        /// filter on their own ID, while support users get all rows. A failed query is logged and
        /// returns the same text the list starts from, as an empty result does.
        /// </summary>
        public static string GetUserValueList()
        {
            string userFilter = "";
            if (!GV.gv.UserData.isSupport)
                userFilter = string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3813068), GV.gv.UserData.ID);
            Utils.Definitions.TDataSetStruct data = DatabaseUtils.DBUtils.GetDataSet(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3813274), userFilter));
            if (data.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3813373) + data.BasePackage.LogMessage);
                return c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(202210);
            }
            if (data.dataSet.Tables[0].Rows.Count == 0)
                return c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(202210);
            string list = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(202210);
            foreach (DataRow row in data.dataSet.Tables[0].Rows)
            {

                // The first value replaces the list only while the list still equals the empty
                // string. Each later value is appended after the separator.
                if (list == "")
                    list = row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2523635)].ToString();
                else list += c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(63202) + row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2523635)].ToString();
            }
            return list;
        }

        /// <summary>
        /// An id of -1 stands for no record and returns an empty string without running a query.
        /// Otherwise the integer id is appended to the query text and the first row's column is
        /// returned. A failed query, or no rows (Rows[0] throws and the exception is caught), also
        /// gives an empty string.
        /// </summary>
        public static string GetValueById(int id)
        {
            if (id == -1) return "";
            Utils.Definitions.TDataSetStruct data = DatabaseUtils.DBUtils.GetDataSet(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3813444) + id);
            if (data.BasePackage.Result == 0)
            {
                try
                {
                    return data.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3321952)].ToString();
                }
                catch { return ""; }
            }
            return "";
        }

        /// <summary>
        /// Doubles each backslash and then each single quote, so O'Hara\x becomes O''Hara\\x. A
        /// null value is returned as null, so callers must not pass a null that later code trims.
        /// </summary>
        private static string EscapeSql(string value)
        {
            if (value == null) return null;
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        #endregion
    }


}
