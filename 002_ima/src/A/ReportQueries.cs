/*
 * Builds report SQL text from decoded fragments, runs it through DBUtils.GetDataSet and prepares
 * the returned rows for display. GetData and GetLevelData each call their private builder, then
 * rewrite rows of the first result table. Two columns are replaced by their translated text, and
 * three display columns get a grid-formatted number joined to another column's text. Both builders
 * assemble several query variants in parallel from the same inputs, then return one variant or all
 * of them joined. A failed query is logged and returned with its rows unchanged.
 */
using System;
using System.Windows.Forms;
using System.Data.Common;
using System.Data;
using DatabaseUtils;
using MySql.Data.MySqlClient;
namespace A
{
    /// <summary>
    /// Holds only static members, so the empty constructor below never has to run before calling
    /// GetData or GetLevelData.
    /// </summary>
    internal class ReportQueries
    {
        public ReportQueries()
        {
        }
        /// <summary>
        /// Returns one of five query variants, or all five joined when queryIndex is 0; a
        /// queryIndex outside 0 to 5 returns an empty string.
        /// </summary>
        private static string BuildQuery(int firstId, int secondId, int filterId, string filterText, int mode, int queryIndex, bool includeExtra)
        {
            // Stays empty unless includeExtra is set, so the third format argument of query3 to
            // query5 adds nothing by default.
            string extra = "";
            if (includeExtra) extra = StringDecoder.Decode(3869574);
            // Only the two ids go into query1 and query2; the extra fragment is passed to query3
            // through query5 alone.
            string query1 = string.Format(StringDecoder.Decode(3869581), firstId, secondId);
            string query2 = string.Format(StringDecoder.Decode(3872421), firstId, secondId);
            string query3 = string.Format(StringDecoder.Decode(3875185), firstId, secondId, extra);
            string query4 = string.Format(StringDecoder.Decode(3878189), firstId, secondId, extra);
            string query5 = string.Format(StringDecoder.Decode(3880829), firstId, secondId, extra);
            // A filterId of zero or less adds no id filter, and query5 never gets this filter even
            // when the id is positive.
            if (filterId > 0)
            {
                query1 += StringDecoder.Decode(3883359) + filterId;
                query2 += StringDecoder.Decode(3883400) + filterId;
                query3 += StringDecoder.Decode(3883439) + filterId;
                query4 += StringDecoder.Decode(3883492) + filterId;
            }
            // Only an exact empty string takes this branch; any other text, including whitespace,
            // goes through the escaped branch.
            if (filterText == "")
            {
                query1 += StringDecoder.Decode(3883551);
                query2 += StringDecoder.Decode(3883616);
                query3 += StringDecoder.Decode(3883683);
                query4 += StringDecoder.Decode(3883752);
                query5 += StringDecoder.Decode(3883827);
            }
            else
            {
                // The text is escaped once and the same format fragment is applied to all five
                // queries.
                string escapedFilterText = MySqlHelper.EscapeString(filterText);
                query1 += string.Format(StringDecoder.Decode(3883902), escapedFilterText);
                query2 += string.Format(StringDecoder.Decode(3883902), escapedFilterText);
                query3 += string.Format(StringDecoder.Decode(3883902), escapedFilterText);
                query4 += string.Format(StringDecoder.Decode(3883902), escapedFilterText);
                query5 += string.Format(StringDecoder.Decode(3883902), escapedFilterText);
            }
            // Modes 1 and 2 each append their own fragment to query1 to query4, any other mode
            // appends nothing, and query5 is never changed by mode.
            if (mode == 1)
            {
                query1 += StringDecoder.Decode(3884003);
                query2 += StringDecoder.Decode(3884044);
                query3 += StringDecoder.Decode(3884085);
                query4 += StringDecoder.Decode(3884140);
            }
            if (mode == 2)
            {
                query1 += StringDecoder.Decode(3884201);
                query2 += StringDecoder.Decode(3884242);
                query3 += StringDecoder.Decode(3884283);
                query4 += StringDecoder.Decode(3884346);
            }
            string result = "";
            switch (queryIndex)
            {
                case 0:
                    // Joins the five queries with a separator fragment on its own line between
                    // each pair, giving four separators; with queryIndex 0 the result holds
                    // several statements, and GetData only post-processes the first table.
                    result = query1 + System.Environment.NewLine + StringDecoder.Decode(3884415) + System.Environment.NewLine + query2 + System.Environment.NewLine + StringDecoder.Decode(3884415) + System.Environment.NewLine + query3 + System.Environment.NewLine + StringDecoder.Decode(3884415) + System.Environment.NewLine + query4 + System.Environment.NewLine + StringDecoder.Decode(3884415) + System.Environment.NewLine + query5;
                    break;
                case 1:
                    result = query1;
                    break;
                case 2:
                    result = query2;
                    break;
                case 3:
                    result = query3;
                    break;
                case 4:
                    result = query4;
                    break;
                case 5:
                    result = query5;
                    break;
            }
            return result;
        }
        /// <summary>
        /// Runs the built query and, when Result is 0, edits the returned rows in place, so the
        /// caller receives the translated and formatted values in the same dataset.
        /// </summary>
        public static Utils.Definitions.TDataSetStruct GetData(int firstId, int secondId, int filterId, string filterText, int mode, int queryIndex, bool includeExtra)
        {
            Utils.Definitions.TDataSetStruct data = DBUtils.GetDataSet(BuildQuery(firstId, secondId, filterId, filterText, mode, queryIndex, includeExtra));
            if (data.BasePackage.Result == 0)
            {
                // Each named column must exist in the first table, or the DataRow indexer throws
                // ArgumentException for that name.
                foreach (DataRow row in data.dataSet.Tables[0].Rows)
                {
                    // The value is read as text, translated, then written back to the same column,
                    // so a second pass would translate the translated text again.
                    row[StringDecoder.Decode(2095607)] = Utils.pLanguageClass.lngMain.TranslateOneValue(row[StringDecoder.Decode(2095607)].ToString());
                    row[StringDecoder.Decode(406453)] = Utils.pLanguageClass.lngMain.TranslateOneValue(row[StringDecoder.Decode(406453)].ToString());
                    // A DBNull in the checked column also gives an empty string from ToString and
                    // blanks the display column. Otherwise the display value is MakeDoubleForGrid
                    // of one source column, then a decoded fragment, then the checked column's
                    // text.
                    if (row[StringDecoder.Decode(167692)].ToString() == "") row[StringDecoder.Decode(2570666)] = ""; else row[StringDecoder.Decode(2570666)] = ima.Functions.MakeDoubleForGrid(row[StringDecoder.Decode(416195)]) + StringDecoder.Decode(96732) + row[StringDecoder.Decode(167692)].ToString();
                    if (row[StringDecoder.Decode(167692)].ToString() == "") row[StringDecoder.Decode(2570719)] = ""; else row[StringDecoder.Decode(2570719)] = ima.Functions.MakeDoubleForGrid(row[StringDecoder.Decode(415967)]) + StringDecoder.Decode(96732) + row[StringDecoder.Decode(167692)].ToString();
                    if (row[StringDecoder.Decode(167692)].ToString() == "") row[StringDecoder.Decode(2570762)] = ""; else row[StringDecoder.Decode(2570762)] = ima.Functions.MakeDoubleForGrid(row[StringDecoder.Decode(416170)]) + StringDecoder.Decode(96732) + row[StringDecoder.Decode(167692)].ToString();
                }
            }
            else
            {
                // On failure the data is not touched, and only the log prefix plus the package's
                // LogMessage is written before the same struct is returned.
                ima.FileUtils.WriteInLogIMA(StringDecoder.Decode(3884426) + data.BasePackage.LogMessage);
            }
            return data;
        }
        /// <summary>
        /// Mirrors BuildQuery with four variants, a level condition in place of the text filter,
        /// and no extra fragment; queryIndex 0 joins all four, 1 to 4 picks one, and anything else
        /// gives an empty string.
        /// </summary>
        private static string BuildLevelQuery(int firstId, int secondId, int filterId, int level, int mode, int queryIndex)
        {
            string query1 = string.Format(StringDecoder.Decode(3884493), firstId, secondId);
            string query2 = string.Format(StringDecoder.Decode(3887271), firstId, secondId);
            string query3 = string.Format(StringDecoder.Decode(3889973), firstId, secondId);
            string query4 = string.Format(StringDecoder.Decode(3892867), firstId, secondId);
            // Uses the same id-filter fragments as BuildQuery, so a change to those decoded
            // strings affects both builders.
            if (filterId > 0)
            {
                query1 += StringDecoder.Decode(3883359) + filterId;
                query2 += StringDecoder.Decode(3883400) + filterId;
                query3 += StringDecoder.Decode(3883439) + filterId;
                query4 += StringDecoder.Decode(3883492) + filterId;
            }
            // A level below 1 appends a fixed fragment with no number; for level 3 the else branch
            // appends its fragment followed by the text 3.
            if (level < 1)
            {
                query1 += StringDecoder.Decode(3895433);
                query2 += StringDecoder.Decode(3895492);
                query3 += StringDecoder.Decode(3895553);
                query4 += StringDecoder.Decode(3895614);
            }
            else
            {
                query1 += StringDecoder.Decode(3895681) + level;
                query2 += StringDecoder.Decode(3895720) + level;
                query3 += StringDecoder.Decode(3895761) + level;
                query4 += StringDecoder.Decode(3895802) + level;
            }
            // Reuses the mode fragments of BuildQuery, and modes other than 1 and 2 leave all four
            // queries unchanged.
            if (mode == 1)
            {
                query1 += StringDecoder.Decode(3884003);
                query2 += StringDecoder.Decode(3884044);
                query3 += StringDecoder.Decode(3884085);
                query4 += StringDecoder.Decode(3884140);
            }
            if (mode == 2)
            {
                query1 += StringDecoder.Decode(3884201);
                query2 += StringDecoder.Decode(3884242);
                query3 += StringDecoder.Decode(3884283);
                query4 += StringDecoder.Decode(3884346);
            }
            string result = "";
            switch (queryIndex)
            {
                case 0:
                    // Puts three separator lines between the four queries, one fewer than the
                    // five-query join in BuildQuery.
                    result = query1 + System.Environment.NewLine + StringDecoder.Decode(3884415) + System.Environment.NewLine + query2 + System.Environment.NewLine + StringDecoder.Decode(3884415) + System.Environment.NewLine + query3 + System.Environment.NewLine + StringDecoder.Decode(3884415) + System.Environment.NewLine + query4;
                    break;
                case 1:
                    result = query1;
                    break;
                case 2:
                    result = query2;
                    break;
                case 3:
                    result = query3;
                    break;
                case 4:
                    result = query4;
                    break;
            }
            return result;
        }
        /// <summary>
        /// Runs the level query and applies the same row rewriting as GetData, so the two methods
        /// must change together to keep their display columns in step.
        /// </summary>
        public static Utils.Definitions.TDataSetStruct GetLevelData(int firstId, int secondId, int filterId, int level, int mode, int queryIndex)
        {
            Utils.Definitions.TDataSetStruct data = DBUtils.GetDataSet(BuildLevelQuery(firstId, secondId, filterId, level, mode, queryIndex));
            if (data.BasePackage.Result == 0)
            {
                // Only rows of the first table are rewritten, even when queryIndex 0 returns
                // results from several statements.
                foreach (DataRow row in data.dataSet.Tables[0].Rows)
                {
                    row[StringDecoder.Decode(2095607)] = Utils.pLanguageClass.lngMain.TranslateOneValue(row[StringDecoder.Decode(2095607)].ToString());
                    row[StringDecoder.Decode(406453)] = Utils.pLanguageClass.lngMain.TranslateOneValue(row[StringDecoder.Decode(406453)].ToString());
                    if (row[StringDecoder.Decode(167692)].ToString() == "") row[StringDecoder.Decode(2570666)] = ""; else row[StringDecoder.Decode(2570666)] = ima.Functions.MakeDoubleForGrid(row[StringDecoder.Decode(416195)]) + StringDecoder.Decode(96732) + row[StringDecoder.Decode(167692)].ToString();
                    if (row[StringDecoder.Decode(167692)].ToString() == "") row[StringDecoder.Decode(2570719)] = ""; else row[StringDecoder.Decode(2570719)] = ima.Functions.MakeDoubleForGrid(row[StringDecoder.Decode(415967)]) + StringDecoder.Decode(96732) + row[StringDecoder.Decode(167692)].ToString();
                    if (row[StringDecoder.Decode(167692)].ToString() == "") row[StringDecoder.Decode(2570762)] = ""; else row[StringDecoder.Decode(2570762)] = ima.Functions.MakeDoubleForGrid(row[StringDecoder.Decode(416170)]) + StringDecoder.Decode(96732) + row[StringDecoder.Decode(167692)].ToString();
                }
            }
            else
            {
                // Logs with the same prefix as GetData, so the log text alone does not show which
                // of the two methods failed.
                ima.FileUtils.WriteInLogIMA(StringDecoder.Decode(3884426) + data.BasePackage.LogMessage);
            }
            return data;
        }
    }
}
