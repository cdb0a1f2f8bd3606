/*
 * Static helpers on the partial Functions class, in four groups. One group builds SQL filter text
 * for validity ranges kept as paired _begin/_end columns of yyyymmdd integers, where 0 marks an
 * open end. Another sums, counts, groups, pads and de-duplicates DataTable rows, and a third
 * converts between yyyymmdd/hhmmss integers, DateTime and MySQL datetime text. The rest are
 * database checks and WinForms hints. The methods share no state except the one tooltip.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Utils;

namespace ima
{
    public partial class Functions
    {
        public enum RightValues
        {
            CanInsert = 0,
            CanEdit = 1,
            CanDelete = 2,
            CanView = 3,
        }

        public delegate int dbValueGetter(object type);

        /// <summary>
        /// When the query reads false, both the main database's gss table and the current one get
        /// srract rewritten in a single transaction; any exception rolls back both updates.
        /// </summary>
        internal static void FixGrantedFlag()
        {
            if (!gf.GetBoolVal(DatabaseUtils.DBUtils.GetDataSet("select iif(srract='Нет',False,True) from gss").dataSet.Tables[0].Rows[0]["HasSettings"]))
            {
                try
                {
                    DatabaseUtils.DBUtils.BeginTransaction();

                    DatabaseUtils.DBUtils.RunOneSQLwException($"UPDATE {GV.gv.IMA_MainDBName}.gss SET srract = 'Да'", false);
                    DatabaseUtils.DBUtils.RunOneSQLwException("UPDATE gss SET srract = 'Да'", false);

                    Definitions.TBaseStruct DBRet = DatabaseUtils.DBUtils.Commit();
                }
                catch { Definitions.TBaseStruct DBRet = DatabaseUtils.DBUtils.Rollback(); }
            }
        }

        /// <summary>
        /// получение строки запроса по параметрам определения диапазонов
        /// </summary>
        /// <param name="ColumnPrefix">префикс колонок</param>
        /// <param name="TablePrefix">префикс таблиц</param>
        /// <returns>строка фильтра</returns>
        public static string BeginEndFilter(string ColumnPrefix, string TablePrefix = "", int WorkingDate = -1)
        {

            // -1 means "use the server's current date".
            int wrkDate = WorkingDate;
            if (wrkDate == -1)
                wrkDate = GV.gv.ServerDate.date_int;
            string s_ColumnPrefix = ColumnPrefix;
            if (!string.IsNullOrEmpty(TablePrefix)) s_ColumnPrefix = TablePrefix + "." + s_ColumnPrefix;
            // Null or 0 on either end counts as unbounded via the ±99999999 sentinels, so the
            // filter keeps rows whose range contains the date; e.g. prefix "x", table "t", date
            // 20240301 gives "(if(isnull(t.x_begin) or t.x_begin = 0, -99999999,t.x_begin) <=
            // 20240301) and (...t.x_end... >= 20240301)".
            return "(if(isnull(" + s_ColumnPrefix + "_begin) or " + s_ColumnPrefix + "_begin = 0, -99999999," + s_ColumnPrefix + "_begin) <= " + wrkDate + ") and " +
                "(if(isnull(" + s_ColumnPrefix + "_end) or " + s_ColumnPrefix + "_end = 0, 99999999," + s_ColumnPrefix + "_end) >= " + wrkDate + ")";

        }

        /// <summary>
        /// With three arguments C# overload resolution picks the other BeginEndFilter, which needs
        /// no default filled in, so this one is reached only when endWorkingDate is passed.
        /// </summary>
        public static string BeginEndFilter(string ColumnPrefix,string TablePrefix, int beginWorkingDate,int endWorkingDate = -1)
        {

            string s_ColumnPrefix = ColumnPrefix;
            if (endWorkingDate == -1)
                endWorkingDate = 99999999;
            if (!string.IsNullOrEmpty(TablePrefix)) s_ColumnPrefix = TablePrefix + "." + s_ColumnPrefix;
            // Keeps rows whose range covers the whole span from beginWorkingDate to
            // endWorkingDate, with 0 on either end meaning open; unlike the other overload, null
            // is not treated as open here.
            return $"({s_ColumnPrefix}_end = 0 or {s_ColumnPrefix}_end >= {endWorkingDate}) and " +
                $"({s_ColumnPrefix}_begin = 0 or {s_ColumnPrefix}_begin <= {beginWorkingDate})"; 
        }

        public static string BeginEndFilterMonth(string ColumnPrefix, string TablePrefix, int year, int month)
        {
            string s_ColumnPrefix = ColumnPrefix;
            if (!string.IsNullOrEmpty(TablePrefix)) s_ColumnPrefix = TablePrefix + "." + s_ColumnPrefix;
            // left(...,6) cuts a yyyymmdd value to yyyymm, compared with year*100+month, e.g. 2024
            // and 3 give 202403, so rows whose range touches that month pass.
            return $"(left({s_ColumnPrefix}_end,6) = 0 or left({s_ColumnPrefix}_end,6) >= {year * 100 + month}) and " +
                $"(left({s_ColumnPrefix}_begin,6) = 0 or left({s_ColumnPrefix}_begin,6) <= {year * 100 + month})";
        }


        /// <summary>
        /// Each cell goes through FinFunc.GetObjValDecimal before adding; an empty table gives 0.
        /// </summary>
        internal static decimal SumOfDataTable(DataTable dt, string name)
        {
            decimal Total = 0;
            foreach (DataRow row in dt.Rows)
            {
                Total += FinFunc.GetObjValDecimal(row[name]);
            }
            return Total;
        }

        internal static decimal SumOfDataTable(DataRow[] dt, string name)
        {
            decimal Total = 0;
            foreach (DataRow row in dt)
            {
                Total += FinFunc.GetObjValDecimal(row[name]);
            }
            return Total;
        }

        internal static int CountDataTables(DataRow[] dt, string filter)
        {
            DataTable t;
            if (dt == null)
                return 0;

            // CopyToDataTable throws on an empty sequence, so null and empty return 0 first.
            if (dt.Length == 0)
                return 0;
            t = dt.CopyToDataTable();

            // filter uses DataTable.Select expression syntax, evaluated on a fresh copy of the
            // rows.
            return t.Select(filter).Length;
        }

        /// <summary>
        /// Adds NewName to the passed table itself, then treats each run of consecutive rows with
        /// equal KeyName as a group, so rows must already be ordered by key. For rows
        /// (1,A),(1,B),(2,C), row 0 gets "A;B", row 2 gets "C", and B is collected from the
        /// follow-on rows.
        /// </summary>
        internal static DataTable DataTableGroupBy(DataTable table, string GroupBy, string KeyName, string NewName)
        {
            List<string> groupValues = new List<string>();
            List<string> allGroupValues = new List<string>();
            int startPos = 0;
            string curGrValue = "";
            DataColumn col = table.Columns.Add(NewName, typeof(string));

            for (int i = 0; i < table.Rows.Count; i++)
            {
                DataRow row = table.Rows[i];
                string cGroupBy = row[GroupBy].ToString();
                string cKeyName = row[KeyName].ToString();
                // curGrValue starts empty, so a first row with an empty key joins the else branch
                // instead of opening a group.
                if ((curGrValue != cKeyName))
                {
                    if (groupValues.Count > 0)
                    {
                        table.Rows[startPos][NewName] = string.Join(";", groupValues.ToArray());
                        groupValues.Clear();
                    }
                    groupValues.Add(cGroupBy);
                    startPos = i;
                    curGrValue = cKeyName;
                }
                else
                {
                    groupValues.Add(cGroupBy);
                    allGroupValues.Add(cGroupBy);
                }

                // The last group has no following key change to flush it, so it is written here.
                if (i == table.Rows.Count - 1 && groupValues.Count > 0)
                    table.Rows[startPos][NewName] = string.Join(";", groupValues.ToArray());
            }

            // When no group had a second row, a copy of the table with the new column is returned.
            if (allGroupValues.Count == 0)
                return table.Copy();
            return new DataView(table, GroupBy + " not in " + string.Join(";", allGroupValues) + "", "", DataViewRowState.CurrentRows).ToTable();
        }


        /// <summary>
        /// An empty array gives 0; decimal addition throws OverflowException past its range.
        /// </summary>
        internal static decimal Add(decimal[] param)
        {
            decimal result = 0;
            foreach (decimal a in param)
                result += a;
            return result;
        }

        internal static Bitmap GetControlImage(Control c)
        {
            // Show makes the control visible so DrawToBitmap has something to render; the bitmap
            // matches its current size and belongs to the caller.
            c.Show();
            var bmp = new Bitmap(c.Width, c.Height);
            c.DrawToBitmap(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height));

            return bmp;
        }


        /// <summary>
        /// A yyyymmdd date and hhmmss time as a quoted MySQL datetime, e.g. 20240301, 0 -&gt;
        /// '2024-03-01 00:00:00'.
        /// </summary>
        internal static string DateIntToSqlString(int date, int time)
        {
            return "'" + gf.DateTimeIntToDateTime(date, time).ToString("yyyy-MM-dd HH:mm:ss") + "'";
        }

        /// <summary>
        /// A yyyymmdd date and hhmmss time as MySQL datetime text, e.g. 20240301, 93000 -&gt;
        /// 2024-03-01 09:30:00.
        /// </summary>
        internal static string ComposeDateTimeForMySqlDB(int date, int time)
        {
            return gf.DateTimeIntToDateTime(date, time).ToString("yyyy-MM-dd HH:mm:ss");
        }

        internal static string LogDateTime(int logdate, int logtime = 0)
        {
            // -1 is taken as midnight; the time never reaches the text, which prints only the
            // culture's short date after the prefix.
            if (logtime == -1)
                logtime = 0;
            DateTime dt = gf.DateTimeIntToDateTime(logdate, logtime);
            return string.Format("За {0:d}; ", dt);
        }


        internal static Definitions.MydateTime GetDateTime(object dtTime)
        {
            Definitions.MydateTime s = default(Definitions.MydateTime);
            try
            {
                // Convert.ToDateTime gives DateTime.MinValue for null, so only values it cannot
                // convert, such as DBNull or unparsable text, reach the catch.
                s.date = gf.DateToInt(Convert.ToDateTime(dtTime));
                s.time = gf.TimeToInt(Convert.ToDateTime(dtTime));
                return s;
            }
            catch
            {
                // -1 in both fields marks a value that could not be read as a date.
                s.date = -1;
                s.time = -1;
                return s;
            }
        }

        /// <summary>
        /// Расчет количества месяцев между датами.
        /// dt1 - больший
        /// </summary>
        /// <param name="dt1"></param>
        /// <param name="dt2"></param>
        /// <returns></returns>
        internal static int MonthsBetweenIntDates(int dt1, int dt2)
        {
            DateTime dd1 = gf.IntToDate(dt1);
            DateTime dd2 = gf.IntToDate(dt2);
            // Only years and months count, days are ignored: 20240131 and 20231215 give 12 + 1 -
            // 12 = 1; the result is negative when dt1 is earlier.
            return (dd1.Year - dd2.Year) * 12 + dd1.Month - dd2.Month;
        }

        internal static void AddRowsToTable(ref DataTable tbl, int needCount)
        {
            // Only pads with empty default rows up to needCount; a table already that long or
            // longer is left as is.
            if (tbl.Rows.Count < needCount)
            {
                int cntadd = needCount - tbl.Rows.Count;
                for (int i = 0; i < cntadd; i++)
                {
                    DataRow r = tbl.Rows.Add();
                }
            }
        }

        /// <summary>The tool tip that ShowToolTipMessage shows its hints in.</summary>
        private static readonly ToolTip messageToolTip = new ToolTip();

        internal static void ShowToolTipMessage(Control current, string message)
        {
            // The hint appears at the control's left edge, 2 pixels below it, for 3000 ms, using
            // the one shared tooltip.
            messageToolTip.Show(message, current, 0, current.Height + 2, 3000);
        }

        /// <summary>
        /// Looks the serial number up among the items' serial numbers: 0 when it is new, the id of
        /// the record when it stands with the same factory number and item, -3 when it stands with
        /// that factory number on another item, -2 when it stands with another factory number, -1
        /// on a database error.
        /// </summary>
        internal static int CheckDupliticalSerialNumber(string serialNumber, string factoryNumber, int itemID)
        {
            Utils.Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(
                "SELECT id, item_id, factory_number FROM item_serial_number WHERE serial_number = ?serial_number",
                new[] { DatabaseUtils.DBUtils.GetDBParamString("serial_number", serialNumber) });
            // A non-zero result from the query is reported as -1 before any rows are read.
            if (ds.BasePackage.Result != 0) return -1;
            int found = 0;
            foreach (DataRow r in ds.dataSet.Tables[0].Rows)
            {
                // The first row with a matching factory number decides at once; -2 stands only if
                // no row matches, e.g. rows F1 then F2 with factoryNumber F2 on the same item
                // return the second row's id.
                if (r["factory_number"].ToString() != factoryNumber) found = -2;
                else return Convert.ToInt32(r["item_id"]) == itemID ? Convert.ToInt32(r["id"]) : -3;
            }
            return found;
        }

        /// <summary>The values of one column of the table, comma separated, for an SQL IN list.</summary>
        public static string ColumnValuesToList(DataTable table, string column)
        {
            // An empty table yields an empty string.
            return string.Join(",", table.Rows.Cast<DataRow>().Select(r => r[column].ToString()));
        }

        /// <summary>
        /// The table sorted by the sort columns, keeping only the first row of each value of the
        /// distinct column.
        /// </summary>
        public static DataTable SortDistinctDataTableValues(DataTable table, string distinctColumn, params string[] sortColumns)
        {
            DataView view = new DataView(table);
            // sortColumns follow DataView.Sort syntax, so entries such as "date DESC" work.
            view.Sort = string.Join(", ", sortColumns);
            DataTable sorted = view.ToTable();
            DataTable result = sorted.Clone();
            // Keys are compared as strings, so the first row of each value in sort order is kept,
            // e.g. sorting by "date DESC" keeps the latest row per key; the input table is not
            // changed.
            HashSet<string> seen = new HashSet<string>();
            foreach (DataRow row in sorted.Rows)
                if (seen.Add(row[distinctColumn].ToString()))
                    result.ImportRow(row);
            return result;
        }
    }
}
