/*
 * Recalculates key-figure rows of a data set in place, then returns it. Each row's two amount
 * columns are first converted to doubles. Rows whose code column matches certain looked-up strings
 * then get their amounts replaced, either by totals summed over code ranges, by a net change, or
 * by values read through database queries keyed on the passed ids. RecalculateFor2018 computes the
 * three range totals before its loop, so they see the amounts as they were on entry, while the net
 * change is computed inside the loop. Column names, comparison values and query templates all come
 * from the same numbered string lookup, and Double.MinValue marks a value that could not be read.
 */
using System;
using System.Linq;

namespace A {
    partial class KeyFigureSummaries {
        /// <summary>
        /// Works only on the first table of dataSet and hands back the same object it received.
        /// firstId and secondId fill every query template, and thirdId is used only by the last
        /// lookup branch. Each row is tested against every key with separate if statements rather
        /// than else-if, so later checks run even after an earlier branch has written to the row.
        /// </summary>
        public static System.Data.DataSet RecalculateFor2018(System.Data.DataSet dataSet, int firstId, int secondId, int thirdId) {
            // Double.MinValue is the "nothing usable" marker. A cell that genuinely holds
            // Double.MinValue cannot be told apart from a failed read and is treated as missing.
            double parsed = Double.MinValue;
            // The three range totals are taken once, before the loop. Neither the normalising
            // writes nor the override writes made below feed back into them. The low range is
            // codes 1–35, the high range 63–75, and the mid range 12–16 plus 20–22.
            KeyFigureSummaries.ColumnTotals lowRangeTotals = c3ed93e9886580cf111a4f640cefb36cf(dataSet);
            KeyFigureSummaries.ColumnTotals highRangeTotals = c37c463e296454b79af5a79cccd05bdfd(dataSet);
            KeyFigureSummaries.ColumnTotals midRangeTotals = SumMidRangeTotals(dataSet);
            // Replaced only when the net-change row is reached. Rows for keys 4500956 and 4501001
            // read this variable, so if they appear before that row, or that row is absent, they
            // see this freshly constructed instance.
            KeyFigureSummaries.ColumnTotals otherTotals = new KeyFigureSummaries.ColumnTotals();
            foreach(System.Data.DataRow row in dataSet.Tables[0].Rows) {
                // A substring match rewrites the code cell. Because this happens before every
                // equality check below, those checks compare against the rewritten value.
                if(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450520)].ToString().Contains(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(117298))) {
                    row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450520)] = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1195040);
                }
 
                try {
                    if(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)] != System.DBNull.Value) parsed = System.Convert.ToDouble(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)]); else parsed = Double.MinValue;
                } catch {
                    parsed = Double.MinValue;
                }
                if(parsed != Double.MinValue) row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)] = parsed;
                // Same normalisation for the second amount column, independent of whether the
                // first one converted.
                try {
                    if(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)] != System.DBNull.Value) parsed = System.Convert.ToDouble(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)]); else parsed = Double.MinValue;
                } catch {
                    parsed = Double.MinValue;
                }
                if(parsed != Double.MinValue) row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)] = parsed;
                // The != 0 tests mean a total of exactly zero never overwrites the row. For
                // example, mid-range rows with first amounts 40 and -40 sum to 0, so this row
                // keeps its own, just-normalised value.
                if(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450520)].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4500634)) {
                    if(midRangeTotals.Debit != 0) row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)] = midRangeTotals.Debit;
                    if(midRangeTotals.ProjNrTotal != 0) row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)] = midRangeTotals.ProjNrTotal;
                }
                // The low-range total also counts the mid-range codes, since 12–16 and 20–22 lie
                // inside 1–35.
                if(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450520)].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2233884)) {
                    if(lowRangeTotals.Debit != 0) row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)] = lowRangeTotals.Debit;
                    if(lowRangeTotals.ProjNrTotal != 0) row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)] = lowRangeTotals.ProjNrTotal;
                }
                if(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450520)].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4500790)) {
                    if(highRangeTotals.Debit != 0) row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)] = highRangeTotals.Debit;
                    if(highRangeTotals.ProjNrTotal != 0) row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)] = highRangeTotals.ProjNrTotal;
                }
                // GetNetChange receives the data set as it stands mid-loop, so rows earlier in the
                // table already carry this loop's changes. Only the second amount column of this
                // row is written; the first is left as normalised.
                if(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450520)].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1828632)) {
                    otherTotals = GetNetChange(dataSet);
                    if(otherTotals.ProjNrTotal != 0) row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)] = otherTotals.ProjNrTotal;
                }
                if(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450520)].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4500956)) {
                    // The sign of the net change picks exactly one of the next two rows. A value
                    // of 0 or more is written here unrounded, including zero. A negative value,
                    // say -12.5, skips this row and is written through RoundToCents into the row
                    // for key 4501001 instead.
                    if(otherTotals.ProjNrTotal >= 0) {
                        row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)] = otherTotals.ProjNrTotal;
                    }
                }
                if(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450520)].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4501001)) {
                    if(otherTotals.ProjNrTotal < 0) {
                        row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)] = ima.FinFunc.RoundToCents(otherTotals.ProjNrTotal, false);
                    }
                }
                if(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450520)].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4500808)) {
                    Utils.Definitions.TDataSetStruct periodData;
                    periodData = new Utils.Definitions.TDataSetStruct();
                    periodData = DatabaseUtils.DBUtils.GetDataSet(String.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4801304), firstId, secondId));
                    double amount = double.MinValue;
                    double foreignAmount = double.MinValue;
                    try {
                        amount = System.Convert.ToDouble(periodData.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450608)]);
                    } catch {
                        amount = Double.MinValue;
                    }
                    try {
                        foreignAmount = System.Convert.ToDouble(periodData.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1444497)]);
                    } catch {
                        foreignAmount = Double.MinValue;
                    }
                    if(amount != Double.MinValue) row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)] = amount;
                    if(foreignAmount != Double.MinValue) row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)] = foreignAmount;
                }
                if(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450520)].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4500877)) {
                    Utils.Definitions.TDataSetStruct partnerData;
                    partnerData = new Utils.Definitions.TDataSetStruct();
                    // Same pattern as the previous branch, with the value of GetEVAPartner as a
                    // third format argument.
                    partnerData = DatabaseUtils.DBUtils.GetDataSet(String.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4793236), firstId, secondId, ima.FinFunc.GetEVAPartner()));
                    double partnerAmount = double.MinValue;
                    double partnerForeignAmount = double.MinValue;
                    try {
                        partnerAmount = System.Convert.ToDouble(partnerData.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450608)]);
                    } catch {
                        partnerAmount = Double.MinValue;
                    }
                    try {
                        partnerForeignAmount = System.Convert.ToDouble(partnerData.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1444497)]);
                    } catch {
                        partnerForeignAmount = Double.MinValue;
                    }
                    if(partnerAmount != Double.MinValue) row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)] = partnerAmount;
                    if(partnerForeignAmount != Double.MinValue) row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)] = partnerForeignAmount;
                }
                if(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450520)].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4500148)) {
                    Utils.Definitions.TDataSetStruct valueData;
                    valueData = new Utils.Definitions.TDataSetStruct();
                    // Two separate queries fill this row, both reading the result column looked up
                    // by 14345. This first query supplies the first amount column.
                    valueData = DatabaseUtils.DBUtils.GetDataSet(String.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4799568), firstId, secondId));
                    double itemValue = double.MinValue;
                    try {
                        itemValue = System.Convert.ToDouble(valueData.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(14345)]);
                    } catch {
                        itemValue = Double.MinValue;
                    }
                    if(itemValue != Double.MinValue) {
                        row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)] = itemValue;
                    }
                    // The second query supplies the second amount column. Its failure leaves that
                    // column untouched even if the first query succeeded.
                    valueData = DatabaseUtils.DBUtils.GetDataSet(String.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4800436), firstId, secondId));
                    itemValue = double.MinValue;
                    try {
                        itemValue = System.Convert.ToDouble(valueData.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(14345)]);
                    } catch {
                        itemValue = Double.MinValue;
                    }
                    if(itemValue != Double.MinValue) {
                        row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)] = itemValue;
                    }
                }
                if(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450520)].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3624392)) {
                    // The template takes thirdId first, then firstId, secondId and the main
                    // database name. Only a Result of 0 lets the branch read the result. There is
                    // no try/catch here, so an exception from reading Rows[0] propagates out of
                    // RecalculateFor2018.
                    Utils.Definitions.TDataSetStruct summaryData = DatabaseUtils.DBUtils.GetDataSet(String.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4793822), thirdId, firstId, secondId, GV.gv.IMA_MainDBName));
                    if(summaryData.BasePackage.Result == 0) {
                        // Each column is read twice through GetObjValDecimal: once for the zero
                        // test, then cast to double and passed through RoundToCents for the write.
                        // A zero result leaves the row's cell as it was.
                        if(ima.FinFunc.GetObjValDecimal(summaryData.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)], 0m, false) != 0) row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)] = ima.FinFunc.RoundToCents((double)ima.FinFunc.GetObjValDecimal(summaryData.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)], 0m, false), false);
                        if(ima.FinFunc.GetObjValDecimal(summaryData.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)], 0m, false) != 0) row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)] = ima.FinFunc.RoundToCents((double)ima.FinFunc.GetObjValDecimal(summaryData.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)], 0m, false), false);
                    }
                }
            }
            // The same DataSet instance that was passed in, now modified.
            return dataSet;
        }
        /// <summary>
        /// Sums both amount columns over the rows whose code converts to 12–16 or 20–22. A code
        /// that does not convert to an integer counts as 0 and is skipped. For example, rows with
        /// codes 13 and 21 and first amounts 100 and 50 give 150, assuming each value passes
        /// through the RoundToCents call unchanged.
        /// </summary>
        private static KeyFigureSummaries.ColumnTotals SumMidRangeTotals(System.Data.DataSet dataSet) {
            KeyFigureSummaries.ColumnTotals result = new KeyFigureSummaries.ColumnTotals();
            result.Debit = 0;
            result.ProjNrTotal = 0;
            int code = 0;
            foreach(System.Data.DataRow row in dataSet.Tables[0].Rows) {
                try {
                    code = System.Convert.ToInt32(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450520)]);
                } catch {
                    code = 0;
                }
                // The two spans are inclusive; 17–19 fall between them and are skipped.
                if((code >= 12 && code <= 16) || (code >= 20 && code <= 22)) {
                    if(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)] != System.DBNull.Value) result.Debit = result.Debit + ima.FinFunc.RoundToCents(System.Convert.ToDouble(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)]), false);
                    if(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)] != System.DBNull.Value) result.ProjNrTotal = result.ProjNrTotal + ima.FinFunc.RoundToCents(System.Convert.ToDouble(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)]), false);
                }
            }
            return result;
        }
        /// <summary>
        /// Sums both amount columns over rows whose code converts to 1–35. For example, codes 5, 35
        /// and 36 with first amounts 10, 20 and 30 give 30, assuming RoundToCents leaves those
        /// values unchanged.
        /// </summary>
        private static KeyFigureSummaries.ColumnTotals c3ed93e9886580cf111a4f640cefb36cf(System.Data.DataSet dataSet) {
            KeyFigureSummaries.ColumnTotals result = new KeyFigureSummaries.ColumnTotals();
            result.Debit = 0;
            result.ProjNrTotal = 0;
            int code = 0;
            foreach(System.Data.DataRow row in dataSet.Tables[0].Rows) {
                try {
                    code = System.Convert.ToInt32(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450520)]);
                } catch {
                    code = 0;
                }
                // The lower bound is strict, so 0, which is also the value given to codes that
                // fail conversion, is excluded.
                if(code > 0 && code <= 35) {
                    if(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)] != System.DBNull.Value) result.Debit = result.Debit + ima.FinFunc.RoundToCents(System.Convert.ToDouble(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)]), false);
                    if(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)] != System.DBNull.Value) result.ProjNrTotal = result.ProjNrTotal + ima.FinFunc.RoundToCents(System.Convert.ToDouble(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)]), false);
                }
            }
            return result;
        }
        /// <summary>
        /// Sums both amount columns over rows whose code converts to 63–75 inclusive. For example,
        /// codes 63, 75 and 76 with second amounts 1.5, 2.5 and 9 give 4.0, assuming no change from
        /// RoundToCents.
        /// </summary>
        private static KeyFigureSummaries.ColumnTotals c37c463e296454b79af5a79cccd05bdfd(System.Data.DataSet dataSet) {
            KeyFigureSummaries.ColumnTotals result = new KeyFigureSummaries.ColumnTotals();
            result.Debit = 0;
            result.ProjNrTotal = 0;
            int code = 0;
            foreach(System.Data.DataRow row in dataSet.Tables[0].Rows) {
                try {
                    code = System.Convert.ToInt32(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450520)]);
                } catch {
                    code = 0;
                }
                if(code >= 63 && code <= 75) {
                    if(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)] != System.DBNull.Value) {
                        result.Debit = result.Debit + ima.FinFunc.RoundToCents(System.Convert.ToDouble(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)]), false);
                    }
                    if(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)] != System.DBNull.Value) result.ProjNrTotal = result.ProjNrTotal + ima.FinFunc.RoundToCents(System.Convert.ToDouble(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)]), false);
                }
            }
            return result;
        }
        /// <summary>
        /// Returns the row for key 2233884 minus the row for key 4500790, column by column, using
        /// unrounded values. These are the keys RecalculateFor2018 overwrites with the low- and
        /// high-range totals. A missing row or a DBNull cell contributes 0, and if a key matches
        /// several rows, the last one wins.
        /// </summary>
        private static KeyFigureSummaries.ColumnTotals c1de5af9998a8263a468d2a50ace3bbe5(System.Data.DataSet dataSet) {
            KeyFigureSummaries.ColumnTotals result = new KeyFigureSummaries.ColumnTotals();
            result.Debit = 0;
            result.ProjNrTotal = 0;
            double firstAmount = 0.0;
            double firstForeignAmount = 0.0;
            double secondAmount = 0.0;
            double secondForeignAmount = 0.0;
            foreach(System.Data.DataRow row in dataSet.Tables[0].Rows) {
                // Only exact string equality of the code counts here; there is no integer
                // conversion as in the range methods.
                if(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450520)].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2233884)) {
                    if(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)] != System.DBNull.Value) firstAmount = System.Convert.ToDouble(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)]);
                    if(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)] != System.DBNull.Value) firstForeignAmount = System.Convert.ToDouble(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)]);
                }
                if(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450520)].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4500790)) {
                    if(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)] != System.DBNull.Value) secondAmount = System.Convert.ToDouble(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)]);
                    if(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)] != System.DBNull.Value) secondForeignAmount = System.Convert.ToDouble(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)]);
                }
            }
            // The subtraction runs after the loop, so row order matters only when a key occurs
            // more than once. For example, first amounts 500 and 200 give 300, and second amounts
            // 80 and 100 give -20.
            result.Debit = firstAmount - secondAmount;
            result.ProjNrTotal = firstForeignAmount - secondForeignAmount;
            return result;
        }
    }
}
