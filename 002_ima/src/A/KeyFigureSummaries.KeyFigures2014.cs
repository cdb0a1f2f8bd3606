/*
 * Fills in the summary rows of a key figure table in place and returns the same DataSet. Before
 * the row loop, three range totals are summed from rows whose Category parses as an integer. The
 * loop then rounds each row's SkrNr and ProjNr and overwrites named summary rows (x_0000, x_0002,
 * x_0003, x_0005 to x_0007) with those totals or with their difference. Rows x_1000, x_1001 and
 * x_1002 instead take figures from stored procedure calls built from currentYear and toMonth.
 * Results depend on row order, because the x_0005 and x_0006 rows use a difference that is
 * computed only when the x_0007 row is reached.
 */
namespace A
{
    using System;
    using System.Data;
    using System.Linq;

    using DatabaseUtils;

    using Utils.Definitions;

    /// <summary>
    /// Calculates the summary rows of the key figure data set.
    /// </summary>
    internal partial class KeyFigureSummaries
    {
        /// <summary>
        /// The add sum result.
        /// </summary>
        /// <param name="dataSet">
        /// The data set.
        /// </param>
        /// <param name="currentYear">
        /// The current year.
        /// </param>
        /// <param name="toMonth">
        /// The to month.
        /// </param>
        /// <returns>
        /// The <see cref="DataSet"/>.
        /// </returns>
        public static DataSet ca3033bf7956997a16ca6c2542680df35(DataSet dataSet, int currentYear, int toMonth)
        {
            // double.MinValue marks "no usable value" throughout this method, so a failed or null
            // conversion leaves the cell untouched instead of writing a number.
            double db = double.MinValue;

            // The three range totals are taken once, before any row is rounded or overwritten
            // below, so they reflect the incoming detail rows rather than summary values this loop
            // writes.
            var rangeSum1To35 = SumCategories1To35(dataSet);
            var rangeSum63To75 = SumCategories63To75(dataSet);
            var rangeSumSelected = SumCategories12To16And20To22(dataSet);
            // Stays at its default until the x_0007 row is reached; x_0005 or x_0006 rows that
            // come earlier in the table see a zero ProjNrTotal.
            ColumnTotals netChange = default(ColumnTotals);
            foreach (DataRow dr in dataSet.Tables[0].Rows)
            {
                // Any category containing "x_0000" anywhere is renamed to x_0000 before the category
                // checks below compare it.
                if (dr["Category"].ToString().Contains("x_0000"))
                    dr["Category"] = "x_0000";

                try
                {
                    if (dr["SkrNr"] != DBNull.Value)
                        db = Convert.ToDouble(dr["SkrNr"]);
                    else
                        db = double.MinValue;
                }
                catch (Exception Exc)
                {
                    db = double.MinValue;
                }

                // db still holds the SkrNr result here; it is reassigned for ProjNr below, so each
                // rounding only ever uses its own column's value.
                if (db != double.MinValue)
                    dr["SkrNr"] = ima.FinFunc.RoundToCents(db, false);

                try
                {
                    if (dr["ProjNr"] != DBNull.Value)
                        db = Convert.ToDouble(dr["ProjNr"]);
                    else
                        db = double.MinValue;
                }
                catch (Exception Exc)
                {
                    db = double.MinValue;
                }

                if (db != double.MinValue)
                    dr["ProjNr"] = ima.FinFunc.RoundToCents(db, false);

                // A zero total leaves the row's existing, already rounded value in place rather
                // than writing 0.
                if (dr["Category"].ToString() == "x_0000")
                {
                    if (rangeSumSelected.Debit != 0)
                        dr["SkrNr"] = rangeSumSelected.Debit;
                    if (rangeSumSelected.ProjNrTotal != 0)
                        dr["ProjNr"] = rangeSumSelected.ProjNrTotal;
                }

                if (dr["Category"].ToString() == "x_0002")
                {
                    if (rangeSum1To35.Debit != 0)
                        dr["SkrNr"] = rangeSum1To35.Debit;
                    if (rangeSum1To35.ProjNrTotal != 0)
                        dr["ProjNr"] = rangeSum1To35.ProjNrTotal;
                }

                if (dr["Category"].ToString() == "x_0003")
                {
                    if (rangeSum63To75.Debit != 0)
                        dr["SkrNr"] = rangeSum63To75.Debit;
                    if (rangeSum63To75.ProjNrTotal != 0)
                        dr["ProjNr"] = rangeSum63To75.ProjNrTotal;
                }

                // GetNetChange reads the x_0002 and x_0003 rows as they are at this moment: if
                // they come earlier in the table they already hold the range totals written above,
                // otherwise their incoming values.
                if (dr["Category"].ToString() == "x_0007")
                {
                    netChange = GetNetChange(dataSet);
                    if (netChange.ProjNrTotal != 0)
                        dr["ProjNr"] = netChange.ProjNrTotal;
                }
                
                // Receives the net change only when it is zero or positive, unrounded; a negative
                // net change leaves this row as it was and goes to x_0006 instead.
                if (dr["Category"].ToString() == "x_0005")
                {
                    if (netChange.ProjNrTotal >= 0)
                    {
                        dr["ProjNr"] = netChange.ProjNrTotal;
                    }
                }
                
                // Negative counterpart of x_0005: x_0006 gets the rounded negative net change, for
                // example -60 when x_0002 ProjNr is 200 and x_0003 ProjNr is 260.
                if (dr["Category"].ToString() == "x_0006")
                {
                    if (netChange.ProjNrTotal < 0)
                    {
                        dr["ProjNr"] = ima.FinFunc.RoundToCents(netChange.ProjNrTotal, false);
                    }
                }

                // Replaces both columns with the first result row of a stored procedure, one
                // database call per matching row.
                if (dr["Category"].ToString() == "x_1000")
                {
                    TDataSetStruct DataStruct = new TDataSetStruct();
                    DataStruct = DBUtils.GetDataSet(
                            string.Format(
                                "CALL spSTAB_UnitYear({0},{1})",
                                currentYear,
                                toMonth));

                    double SkrNr = double.MinValue;
                    double ProjNr = double.MinValue;

                    // Each column is read in its own try block, so a missing table, an empty
                    // result, a null dataSet or a DBNull asum leaves SkrNr unchanged without
                    // affecting ProjNr.
                    try
                    {
                        SkrNr = Convert.ToDouble(DataStruct.dataSet.Tables[0].Rows[0]["asum"]);
                    }
                    catch
                    {
                        SkrNr = double.MinValue;
                    }
                    try
                    {
                        ProjNr = Convert.ToDouble(DataStruct.dataSet.Tables[0].Rows[0]["asumx"]);
                    }
                    catch
                    {
                        ProjNr = double.MinValue;
                    }

                    if (SkrNr != double.MinValue)
                        dr["SkrNr"] = SkrNr;

                    if (ProjNr != double.MinValue)
                        dr["ProjNr"] = ProjNr;
                }


                // Same pattern as x_1000, with the value returned by GetEVAPartner passed as a
                // third procedure argument.
                if (dr["Category"].ToString() == "x_1002")
                {
                    TDataSetStruct DataStruct = new TDataSetStruct();
                    DataStruct = DBUtils.GetDataSet(
                            string.Format(
                                "CALL spSTAB_UnitYearGroup({0},{1},{2})",
                                currentYear,
                                toMonth,
                                ima.FinFunc.GetEVAPartner()));

                    double SkrNr = double.MinValue;
                    double ProjNr = double.MinValue;

                    try
                    {
                        SkrNr = Convert.ToDouble(DataStruct.dataSet.Tables[0].Rows[0]["asum"]);
                    }
                    catch
                    {
                        SkrNr = double.MinValue;
                    }
                    try
                    {
                        ProjNr = Convert.ToDouble(DataStruct.dataSet.Tables[0].Rows[0]["asumx"]);
                    }
                    catch
                    {
                        ProjNr = double.MinValue;
                    }

                    if (SkrNr != double.MinValue)
                        dr["SkrNr"] = SkrNr;

                    if (ProjNr != double.MinValue)
                        dr["ProjNr"] = ProjNr;
                }


                // Only the asum column is read here, from two separate calls; the first result
                // goes to SkrNr.
                if (dr["Category"].ToString() == "x_1001")
                {
                    TDataSetStruct DataStruct = new TDataSetStruct();
                    DataStruct = DBUtils.GetDataSet(
                            string.Format(
                                "CALL spSTAB_UnitYearPrev({0},{1})",
                                currentYear,
                                toMonth));
                    double Som = double.MinValue;
                    try
                    {
                        Som = Convert.ToDouble(DataStruct.dataSet.Tables[0].Rows[0]["asum"]);
                    }
                    catch
                    {
                        Som = double.MinValue;
                    }

                    if (Som != double.MinValue)
                        dr["SkrNr"] = Som;

                    // The procedure is called again with the same two arguments, and its asum, not
                    // asumx, is written to ProjNr.
                    DataStruct = DBUtils.GetDataSet(
                            string.Format(
                                "CALL spSTAB_UnitYearPrev({0},{1})",
                                currentYear,
                                toMonth
                                ));
                    Som = double.MinValue;
                    try
                    {
                        Som = Convert.ToDouble(DataStruct.dataSet.Tables[0].Rows[0]["asum"]);
                    }
                    catch
                    {
                        Som = double.MinValue;
                    }

                    if (Som != double.MinValue)
                        dr["ProjNr"] = Som;
                }

            }

            // The rows have been changed in place, so the returned DataSet is the caller's own
            // instance.
            return dataSet;
        }

        /// <summary>
        /// Sums the rounded values of the categories 12 to 16 and 20 to 22.
        /// </summary>
        /// <param name="dataSet">
        /// The data set.
        /// </param>
        /// <returns>
        /// The <see cref="ColumnTotals"/>.
        /// </returns>
        private static ColumnTotals SumCategories12To16And20To22(DataSet dataSet)
        {
            // Returns zero totals when no row falls in the ranges.
            var result = default(ColumnTotals);
            result.Debit = 0;
            result.ProjNrTotal = 0;
            int category = 0;
            foreach (DataRow dr in dataSet.Tables[0].Rows)
            {
                try
                {
                    // Category values such as "x_0002", or DBNull, throw here and become 0, which
                    // lies outside every range, so only rows with an integer-valued Category are
                    // summed.
                    category = Convert.ToInt32(dr["Category"]);
                }
                catch (Exception)
                {
                    category = 0;
                }

                // Example: category "14" is counted here and also in SumCategories1To35, because 1
                // to 35 contains both of these ranges; "17" is counted only in the wider sum.
                if ((category >= 12 && category <= 16) || (category >= 20 && category <= 22))
                {
                    // Each value is rounded before it is added, so the total is a sum of rounded
                    // amounts. Unlike the caller's per-row conversion, a non-numeric value here is
                    // not caught and ends the whole calculation with an exception.
                    if (dr["SkrNr"] != DBNull.Value)
                        result.Debit =
                            result.Debit + ima.FinFunc.RoundToCents(Convert.ToDouble(dr["SkrNr"]), false);

                    if (dr["ProjNr"] != DBNull.Value)
                        result.ProjNrTotal =
                            result.ProjNrTotal + ima.FinFunc.RoundToCents(Convert.ToDouble(dr["ProjNr"]), false);
                }
            }

            return result;
        }

        /// <summary>
        /// Sums the rounded values of the categories 1 to 35.
        /// </summary>
        /// <param name="dataSet">
        /// The data set.
        /// </param>
        /// <returns>
        /// The <see cref="ColumnTotals"/>.
        /// </returns>
        private static ColumnTotals SumCategories1To35(DataSet dataSet)
        {
            var result = default(ColumnTotals);
            result.Debit = 0;
            result.ProjNrTotal = 0;
            int category = 0;
            foreach (DataRow dr in dataSet.Tables[0].Rows)
            {
                try
                {
                    category = Convert.ToInt32(dr["Category"]);
                }
                catch (Exception)
                {
                    category = 0;
                }

                // The lower bound excludes 0, which is also the value given to categories that
                // failed to parse.
                if (((category > 0 && category <= 35)))
                {
                    if (dr["SkrNr"] != DBNull.Value)
                        result.Debit =
                            result.Debit + ima.FinFunc.RoundToCents(Convert.ToDouble(dr["SkrNr"]), false);

                    if (dr["ProjNr"] != DBNull.Value)
                        result.ProjNrTotal =
                            result.ProjNrTotal + ima.FinFunc.RoundToCents(Convert.ToDouble(dr["ProjNr"]), false);
                }
            }

            return result;
        }

        /// <summary>
        /// Sums the rounded values of the categories 63 to 75.
        /// </summary>
        /// <param name="dataSet">
        /// The data set.
        /// </param>
        /// <returns>
        /// The <see cref="ColumnTotals"/>.
        /// </returns>
        private static ColumnTotals SumCategories63To75(DataSet dataSet)
        {
            var result = default(ColumnTotals);
            result.Debit = 0;
            result.ProjNrTotal = 0;
            int category = 0;
            foreach (DataRow dr in dataSet.Tables[0].Rows)
            {
                try
                {
                    category = Convert.ToInt32(dr["Category"]);
                }
                catch (Exception)
                {
                    category = 0;
                }

                // Both bounds are inclusive: 63 and 75 are counted.
                if ((category >= 63 && category <= 75))
                {
                    if (dr["SkrNr"] != DBNull.Value)
                        result.Debit =
                            result.Debit + ima.FinFunc.RoundToCents(Convert.ToDouble(dr["SkrNr"]), false);

                    if (dr["ProjNr"] != DBNull.Value)
                        result.ProjNrTotal =
                            result.ProjNrTotal + ima.FinFunc.RoundToCents(Convert.ToDouble(dr["ProjNr"]), false);
                }
            }

            return result;
        }

        /// <summary>
        /// Calculates the difference between the x_0002 row and the x_0003 row.
        /// </summary>
        /// <param name="dataSet">
        /// The data set.
        /// </param>
        /// <returns>
        /// The <see cref="ColumnTotals"/>.
        /// </returns>
        private static ColumnTotals GetNetChange(DataSet dataSet)
        {
            var result = default(ColumnTotals);
            result.Debit = 0;
            result.ProjNrTotal = 0;

            // Both totals stay 0 when the x_0002 or x_0003 row is missing, so the difference then
            // equals the other row's value or its negation.
            double skrNrFirst = 0;
            double projNrFirst = 0;
            double skrNrSecond = 0;
            double projNrSecond = 0;


            // If a category appears more than once, the last matching row in table order supplies
            // the value.
            foreach (DataRow dr in dataSet.Tables[0].Rows)
            {
                if (dr["Category"].ToString() == "x_0002")
                {
                    if (dr["SkrNr"] != DBNull.Value) skrNrFirst = Convert.ToDouble(dr["SkrNr"]);
                    if (dr["ProjNr"] != DBNull.Value) projNrFirst = Convert.ToDouble(dr["ProjNr"]);
                }

                if (dr["Category"].ToString() == "x_0003")
                {
                    if (dr["SkrNr"] != DBNull.Value) skrNrSecond = Convert.ToDouble(dr["SkrNr"]);
                    if (dr["ProjNr"] != DBNull.Value) projNrSecond = Convert.ToDouble(dr["ProjNr"]);
                }

            }

            // Example: x_0002 SkrNr 500 and x_0003 SkrNr 320 give Debit 180. The caller uses only
            // ProjNrTotal, and it does not round the difference here.
            result.Debit = skrNrFirst - skrNrSecond;
            result.ProjNrTotal = projNrFirst - projNrSecond;

            return result;
        }
    }
}
