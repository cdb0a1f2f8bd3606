/*
 * Builds report queries and a monthly summary table from database results.
 * c0565766d8a6ad47b5fc834b88da461ed assembles query text from up to two table names, a year, an
 * optional table prefix and an optional filter field and id; cf56544ff31d1b81a39915065bf5e6293 is
 * a shortcut to it with fixed arguments. The other readers run queries through
 * DatabaseUtils.DBUtils.GetDataSet and read the first table of each result.
 * cad3d52516acb28dee399c728500a66f5 runs several period and balance queries in a fixed order and
 * turns their totals into shares. It then fills the rows of a result table, including appended
 * caption rows, through other members of this class.
 */
namespace A
 {
 
  

  internal partial class cb66a2f0cfe4bc182275faf5663a3681b
  {
    internal static bool c918f68a839c80c23ed79be770c2fcda5(int dateValue, int objectId, out System.Data.DataTable table)
        {
            // The out parameter is cleared before the query runs, so it is set even if the lookup
            // below does not finish.
            table = null;
            System.DateTime date = Utils.gf.IntToDate(dateValue);
            // The integer date is converted back to a DateTime only to pass its year and month,
            // with objectId, into the format string.
            Utils.Definitions.TDataSetStruct data = DatabaseUtils.DBUtils.GetDataSet(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4580699), (object)objectId, (object)date.Year, (object)date.Month));
            table = data.dataSet.Tables[0];
            // The table is handed back even when it is empty; the return value only tells the
            // caller whether it holds at least one row.
            return data.dataSet.Tables[0].Rows.Count>0;
        }
      /// <summary>
      /// Основной запрос выбора из отчетных таблиц
      /// </summary>
      internal static string cf56544ff31d1b81a39915065bf5e6293(int year = -1, int filterId = -1, string tablePrefix = "")
        {
            // The two table names and the filter field come from fixed string keys. Year, filter
            // id and prefix are passed through, so the defaults of -1 and "" reach the method
            // below unchanged.
            return c0565766d8a6ad47b5fc834b88da461ed(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4581105), c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4581138), year, c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1600066), filterId, tablePrefix);
        }
        /// <summary>
      /// Основной запрос выбора из отчетных таблиц
      /// </summary>
      internal static string c0565766d8a6ad47b5fc834b88da461ed(string firstTable, string secondTable, int year = -1, string filterField = "", int filterId = -1, string tablePrefix = "")
        {
            // A year of -1 means "not given" and becomes the current calendar year, so a caller
            // passing -1 gets a query for the year the code runs in.
            bool flag = year == -1;
            if (flag)
            {
                year=System.DateTime.Now.Year;
            }
            string first = firstTable; 
            string second = secondTable;
            string field = filterField;
            // With a non-empty prefix the same separator string is put between the prefix and each
            // of the two tables and the filter field. The empty-string checks below then test the
            // prefixed names, so an empty table name becomes non-empty once a prefix is set.
            flag = tablePrefix!="";
            if (flag)
            {
                first = tablePrefix + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(109663) + first;
                second = tablePrefix + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(109663) + second;
                field = tablePrefix + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(109663) + filterField;
            }
            string firstPart = "";
            string secondPart = "";
      
            // Each part names its table twice and embeds the year. The first and second parts are
            // joined to the year by different strings.
            flag = first != "";
            if (flag)
            {
                firstPart = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2311103) + first + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4581173) + first + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4581186) + year + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(49044);
            }
            flag = second != "";
            if (flag)
            {
                secondPart = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2311103) + second + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4581173) + second + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4581195) + year + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(49044);
            }
            string query = "";
            // With both parts present they are joined by a connecting string after a common head.
            // With only one, that part follows the head alone. With neither, the query stays empty
            // and only the tail below is added.
            flag = first != "" && second != "";
            if (flag)
            {
                query = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4581204) + firstPart + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(74893) + secondPart;
            }
            else
            {
                flag = first != "";
                if (flag)
                {
                    query = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4581204) + firstPart;
                }
                else
                {
                    flag = second != "";
                    if (flag)
                    {
                        query = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4581204) + secondPart;
                    }
                }
            }
            // A filter id other than -1 adds a condition on the (possibly prefixed) field with the
            // id and ends the text with a closing string. Otherwise a different closing string is
            // appended instead.
            flag = filterId != -1;
            if (flag)
            {
                return query = query + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4581219) + field + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(125748) + filterId + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(49044);
            }
            return query + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2802217);
        }
      /// <summary>
      /// Reports three values from the first row of a query, optionally narrowed to one id. The
      /// outs are -1, -1 and false when the query returns no rows.
      /// </summary>
      internal static void c5a3d1a2981c67ff8fc5eac93c7a692a1(out int firstValue, out int secondValue, out bool isSet, int filterId = -1)
        {
            firstValue = -1;
            secondValue = -1;
            isSet = false;
            string condition = "";
            // The condition text is only added when filterId is not -1, so the default reads the
            // unfiltered query.
            bool flag = filterId == -1;
            if (!flag)
            {
                condition = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1779425) + filterId;
            }
            Utils.Definitions.TDataSetStruct data = DatabaseUtils.DBUtils.GetDataSet(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4581230) + condition + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4581500));
            flag = data.dataSet.Tables[0].Rows.Count > 0;
            if (flag)
            {
                // Only the first row is read; any further rows are ignored.
                System.Data.DataRow row = data.dataSet.Tables[0].Rows[0];
                firstValue = ima.FinFunc.GetObjValInt(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1693568)], -1);
                secondValue = ima.FinFunc.GetObjValInt(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4581579)], -1);
                // isSet is true when either of the two other columns, read through GetObjValInt
                // with -1 as second argument, gives something other than -1.
                isSet = (ima.FinFunc.GetObjValInt(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1580091)], -1) != -1) || (ima.FinFunc.GetObjValInt(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1580140)], -1) != -1);
            }
        }
        /// <summary>
        /// Builds the monthly result table for year and month. It returns null when any query
        /// reports a nonzero Result or when there is nothing to show, so a null does not by itself
        /// tell the caller which case happened; the messages and log lines do.
        /// </summary>
        internal static Utils.Definitions.TDataSetStruct? cad3d52516acb28dee399c728500a66f5(pComponents.pDBGridViewSpecial_Ima2 grid, int year, int month, bool showMessage = true, bool useGridFilter = true, string extraFilter = "", ca3ff1b488695a5876a578248e78e635a settings = null)
        {
            // A null settings argument falls back to the class field
            // c856ef8dcd0b2102b26b479aa10255538, and every share below reads its percentages from
            // it.
            bool flag = settings == null;
            if (flag)
            {
                settings = c856ef8dcd0b2102b26b479aa10255538;
            }
            // The month start is packed as yyyymmdd, e.g. year 2023 and month 7 give 20230701. The
            // same number is later passed as dateValue to the balance queries.
            int firstDayValue = year * 10000 + month * 100 + 1;
            int dateValue = firstDayValue;
            System.DateTime dateTime = Utils.gf.IntToDate(firstDayValue);
            string firstDayText = dateTime.ToString(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(31129));
            // The last day is the first day plus one month minus one day: 2024-02-01 gives
            // 2024-02-29, and 2023-02-01 gives 2023-02-28. Both dates are formatted with the same
            // pattern for the period queries.
            dateTime = Utils.gf.IntToDate(firstDayValue);
            dateTime = dateTime.AddMonths(1);
            dateTime = dateTime.AddDays(-1.0);
            string lastDayText = dateTime.ToString(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(31129));
            string queryFormat = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4581598);
            object[] queryArgs = new object[4];
            // The filter text is built from the grid, with useGridFilter and extraFilter, through
            // ima.Functions.cbcacf2537eba92c31a136a2bba2eda49. The detail query further down
            // builds the same filter again.
            queryArgs[0] = ima.Functions.cbcacf2537eba92c31a136a2bba2eda49(grid, c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2590), useGridFilter, extraFilter);
            queryArgs[1] = year;
            queryArgs[2] = month;
            queryArgs[3] = GV.gv.IMA_MainDBName;
            Utils.Definitions.TDataSetStruct reportData = DatabaseUtils.DBUtils.GetDataSet(string.Format(queryFormat, queryArgs));
            // Every query below follows the same pattern. A nonzero BasePackage.Result writes its
            // LogMessage to the log, shows a warning and returns null before any later query runs.
            flag = (reportData.BasePackage.Result == 0);
            Utils.Definitions.TDataSetStruct? result;
            if (!flag)
            {
                ima.FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4584228) + reportData.BasePackage.LogMessage);
                Utils.gf.pMessage(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(38529), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
                result = default(Utils.Definitions.TDataSetStruct?);
                return result;
            }
            Utils.Definitions.TDataSetStruct periodData = DatabaseUtils.DBUtils.GetDataSet(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4584315), firstDayText, lastDayText));
            flag = (periodData.BasePackage.Result == 0);
            if (!flag)
            {
                ima.FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4585153) + periodData.BasePackage.LogMessage);
                Utils.gf.pMessage(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1527860), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
                result = default(Utils.Definitions.TDataSetStruct?);
                return result;
            }
            // The period total from the first row is scaled by alimonyProc1kv percent. For
            // example, 200000 with alimonyProc1kv 10 gives 20000. That row must exist, since
            // Rows[0] is read directly.
            decimal periodAmount = ima.FinFunc.GetObjValDecimal(periodData.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(14345)], new decimal(0), false) * settings.alimonyProc1kv / new decimal(100);
            // Each share is the scaled amount times two percentages. With
            // c6ddc688509b7b02c2a06fde0bdf2a0dd at 50 and taxBaseValMax at 40, 20000 gives 20000 *
            // 0.5 * 0.4 = 4000.
            decimal periodShareA = periodAmount * (settings.c6ddc688509b7b02c2a06fde0bdf2a0dd / new decimal(100)) * (settings.taxBaseValMax / new decimal(100));
            decimal periodShareB = periodAmount * (settings.c6ddc688509b7b02c2a06fde0bdf2a0dd / new decimal(100)) * (settings.alimonyMax / new decimal(100));
            decimal periodShareC = new decimal(0);
            // For years after 2018 the alimonyMax share is zeroed and a minIncome3kv share is used
            // instead. Up to 2018 the minIncome3kv share stays 0.
            flag = (year > 2018);
            if (flag)
            {
                periodShareB = new decimal(0);
                periodShareC = periodAmount * (settings.c6ddc688509b7b02c2a06fde0bdf2a0dd / new decimal(100)) * (settings.minIncome3kv / new decimal(100));
            }
            Utils.Definitions.TDataSetStruct periodExtraData = DatabaseUtils.DBUtils.GetDataSet(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4585240), firstDayText, lastDayText));
            flag = (periodExtraData.BasePackage.Result == 0);
            if (!flag)
            {
                ima.FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1819103) + periodExtraData.BasePackage.LogMessage);
                Utils.gf.pMessage(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1527860), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
                result = default(Utils.Definitions.TDataSetStruct?);
                return result;
            }
            // Unlike the period total, this extra amount is not scaled by alimonyProc1kv, and it
            // has no alimonyMax share.
            decimal periodExtraAmount = ima.FinFunc.GetObjValDecimal(periodExtraData.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(14345)], new decimal(0), false);
            decimal periodExtraShareA = periodExtraAmount * (settings.c6ddc688509b7b02c2a06fde0bdf2a0dd / new decimal(100)) * (settings.taxBaseValMax / new decimal(100));
            decimal periodExtraShareC = periodExtraAmount * (settings.c6ddc688509b7b02c2a06fde0bdf2a0dd / new decimal(100)) * (settings.minIncome3kv / new decimal(100));
            bool hasData;
            // The method goes on when the report query returned rows, or when either period amount
            // is nonzero. Only an empty report with both amounts at exactly zero counts as no
            // data.
            if (reportData.dataSet.Tables[0].Rows.Count == 0)
            {
                bool hasAmounts;
                if (periodAmount == new decimal(0))
                {
                    hasAmounts = (periodExtraAmount != new decimal(0));
                }
                else
                {
                    hasAmounts = true;
                }
                hasData = hasAmounts;
            }
            else
            {
                hasData = true;
            }
            flag = hasData;
            if (!flag)
            {
                // With no data the warning is shown only when showMessage is true, but null is
                // returned either way.
                flag = showMessage;
                if (flag)
                {
                    Utils.gf.pMessage(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1692732), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
                }
                result = default(Utils.Definitions.TDataSetStruct?);
                return result;
            }
            // Each report row gets one column overwritten with the value from
            // cc431c90d45d6fd82b2ac607e2e8abaf5 for that grid and row; the text it returns is
            // discarded. This has to happen before the rows are passed to
            // c6bd268f7eb0e2ee8340f4f5e9cc92734 below.
            foreach (System.Data.DataRow reportRow in reportData.dataSet.Tables[0].Rows)
            {
                string text = "";
                reportRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1622682)] = A.cb66a2f0cfe4bc182275faf5663a3681b.cc431c90d45d6fd82b2ac607e2e8abaf5(grid, reportRow, out text);
            }
            Utils.Definitions.TDataSetStruct detailData = DatabaseUtils.DBUtils.GetDataSet(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4586090), ima.Functions.cbcacf2537eba92c31a136a2bba2eda49(grid, c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2590), useGridFilter, extraFilter), year, month));
            flag = (detailData.BasePackage.Result == 0);
            if (!flag)
            {
                ima.FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4588754) + detailData.BasePackage.LogMessage);
                Utils.gf.pMessage(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(38529), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
                result = default(Utils.Definitions.TDataSetStruct?);
                return result;
            }
            foreach (System.Data.DataRow detailRow in detailData.dataSet.Tables[0].Rows)
            {
                string text = "";
                detailRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1622682)] = A.cb66a2f0cfe4bc182275faf5663a3681b.cc431c90d45d6fd82b2ac607e2e8abaf5(grid, detailRow, out text);
            }
            // The balance queries take the packed month start, e.g. 20230701, rather than the two
            // formatted dates used by the period queries.
            Utils.Definitions.TDataSetStruct balanceData = DatabaseUtils.DBUtils.GetDataSet(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4588841), dateValue));
            flag = (balanceData.BasePackage.Result == 0);
            if (!flag)
            {
                ima.FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4589649) + balanceData.BasePackage.LogMessage);
                Utils.gf.pMessage(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1527860), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
                result = default(Utils.Definitions.TDataSetStruct?);
                return result;
            }
            // The balance shares mirror the period shares: the same alimonyProc1kv scaling, the
            // same percentages and the same rule for years after 2018.
            decimal balanceAmount = ima.FinFunc.GetObjValDecimal(balanceData.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(14345)], new decimal(0), false) * settings.alimonyProc1kv / new decimal(100);
            decimal balanceShareA = balanceAmount * (settings.c6ddc688509b7b02c2a06fde0bdf2a0dd / new decimal(100)) * (settings.taxBaseValMax / new decimal(100));
            decimal balanceShareB = balanceAmount * (settings.c6ddc688509b7b02c2a06fde0bdf2a0dd / new decimal(100)) * (settings.alimonyMax / new decimal(100));
            decimal balanceShareC = new decimal(0);
            flag = (year > 2018);
            if (flag)
            {
                balanceShareB = new decimal(0);
                balanceShareC = balanceAmount * (settings.c6ddc688509b7b02c2a06fde0bdf2a0dd / new decimal(100)) * (settings.minIncome3kv / new decimal(100));
            }
            Utils.Definitions.TDataSetStruct balanceExtraData = DatabaseUtils.DBUtils.GetDataSet(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4589736), dateValue));
            flag = (balanceExtraData.BasePackage.Result == 0);
            if (!flag)
            {
                ima.FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1821698) + balanceExtraData.BasePackage.LogMessage);
                Utils.gf.pMessage(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1527860), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
                result = default(Utils.Definitions.TDataSetStruct?);
                return result;
            }
            decimal balanceExtraAmount = ima.FinFunc.GetObjValDecimal(balanceExtraData.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(14345)], new decimal(0), false);
            decimal balanceExtraShareA = balanceExtraAmount * (settings.c6ddc688509b7b02c2a06fde0bdf2a0dd / new decimal(100)) * (settings.taxBaseValMax / new decimal(100));
            decimal balanceExtraShareC = balanceExtraAmount * (settings.c6ddc688509b7b02c2a06fde0bdf2a0dd / new decimal(100)) * (settings.minIncome3kv / new decimal(100));
            // The result query is built by c0565766d8a6ad47b5fc834b88da461ed with an empty first
            // table, so only the second part is used, for this year and with no filter. It is then
            // placed into the outer format with the main database name.
            Utils.Definitions.TDataSetStruct resultData = DatabaseUtils.DBUtils.GetDataSet(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4590556), GV.gv.IMA_MainDBName, A.cb66a2f0cfe4bc182275faf5663a3681b.c0565766d8a6ad47b5fc834b88da461ed("", c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1812488), year, "", -1, "")));
            flag = (resultData.BasePackage.Result == 0);
            if (!flag)
            {
                ima.FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1811875) + resultData.BasePackage.LogMessage);
                Utils.gf.pMessage(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(38529), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
                result = default(Utils.Definitions.TDataSetStruct?);
                return result;
            }
            // Ten caption rows are appended after the rows the query returned, in this order. The
            // loop below visits them too and computes values for them like any other row.
            A.cb66a2f0cfe4bc182275faf5663a3681b.AddCaptionRow(resultData, c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1824419));
            A.cb66a2f0cfe4bc182275faf5663a3681b.AddCaptionRow(resultData, c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1824438));
            A.cb66a2f0cfe4bc182275faf5663a3681b.AddCaptionRow(resultData, c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1824514));
            A.cb66a2f0cfe4bc182275faf5663a3681b.AddCaptionRow(resultData, c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1824477));
            A.cb66a2f0cfe4bc182275faf5663a3681b.AddCaptionRow(resultData, c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1588255));
            A.cb66a2f0cfe4bc182275faf5663a3681b.AddCaptionRow(resultData, c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1825263));
            A.cb66a2f0cfe4bc182275faf5663a3681b.AddCaptionRow(resultData, c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1825318));
            A.cb66a2f0cfe4bc182275faf5663a3681b.AddCaptionRow(resultData, c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1825455));
            A.cb66a2f0cfe4bc182275faf5663a3681b.AddCaptionRow(resultData, c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1825498));
            A.cb66a2f0cfe4bc182275faf5663a3681b.AddCaptionRow(resultData, c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1825545));
            foreach (System.Data.DataRow dr in resultData.dataSet.Tables[0].Rows)
            {
                decimal rowPart = 0;
                // periodValue is computed against the report rows and period shares, and rowPart
                // comes back through the out parameter. balanceValue is computed against the
                // detail rows and balance shares.
                decimal periodValue = A.cb66a2f0cfe4bc182275faf5663a3681b.c6bd268f7eb0e2ee8340f4f5e9cc92734(dr, reportData.dataSet.Tables[0], out rowPart, periodShareA, periodShareB, periodShareC, periodExtraShareA, periodExtraShareC);
                dr[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(676843)] = periodValue;
                decimal balanceValue = A.cb66a2f0cfe4bc182275faf5663a3681b.c9d720163e73bdc70284601e8751b7187(dr, detailData.dataSet.Tables[0], balanceShareA, balanceShareB, balanceShareC, balanceExtraShareA, balanceExtraShareC);
                // rowPart plus balanceValue is rounded to whole thousands. Decimal Math.Round
                // rounds midpoints to even: 12499.5 gives 12000, 12500 gives 12000, and 13500
                // gives 14000.
                dr[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1812614)] = System.Math.Round((rowPart + balanceValue)/new decimal(1000), 0) * new decimal(1000);
                dr[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1824586)] = balanceValue;
                // When periodValue plus balanceValue is zero or negative, one column is set to 0;
                // rows with a positive sum keep whatever that column already held.
                bool isEmpty = periodValue + balanceValue <= new decimal(0);
                flag = isEmpty;
                if (flag)
                {
                    dr[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4590890)] = 0;
                }
            }
            // resultData is a struct, but its dataSet field is a reference, so the rows changed
            // and added above are the ones the caller sees.
            return new Utils.Definitions.TDataSetStruct?(resultData);
        }
        /// <summary>
        /// Creates a row in the first table with the caption in one column and 1 in another, and
        /// appends it at the end. The struct is passed by value, but the row goes into the DataSet
        /// it refers to, so the caller's copy sees it.
        /// </summary>
        private static void AddCaptionRow(Utils.Definitions.TDataSetStruct data, string caption)
        {
            System.Data.DataRow dataRow = data.dataSet.Tables[0].NewRow();
            dataRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1824382)] = caption;
            dataRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4590899)] = 1;
            data.dataSet.Tables[0].Rows.Add(dataRow);
        }
  }

 

 }
