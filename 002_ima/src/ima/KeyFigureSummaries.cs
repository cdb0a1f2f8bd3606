/*
 * Recalculates a report DataSet in place for one year and month. Each row of its first table has
 * its two value cells rounded with FinFunc.RoundToCents where they convert to a number, and then
 * rows whose code column matches certain codes are overwritten with derived figures. The two
 * summing helpers total the value columns over numeric code ranges before the row loop starts, so
 * they see the unrounded values. GetTotalsDifference is called during the loop instead and
 * subtracts the two rows that hold those sums. The difference and negated totals carry from row to
 * row, so rows later in the table build on values set by earlier ones.
 */
using System;
using System.Data;
using System.Linq;
using DatabaseUtils;
using Utils;
using ima;

namespace A
{
    #region [EDIT_ALC] Egyéni kódok és osztályok
        internal partial class KeyFigureSummaries
        {
            /// <summary>The totals of the two value columns.</summary>
            internal struct ColumnTotals
            {
                /// <summary>
                /// In the summing helpers this holds the valueColumn1 total, in GetTotalsDifference
                /// it holds the valueColumn1 difference, and GetPeriodFigure copies the S member of
                /// the Finanzen result into it.
                /// </summary>
                public double Debit;
                /// <summary>
                /// Holds the valueColumn2 counterpart of Debit, and GetPeriodFigure copies the H
                /// member of the Finanzen result into it.
                /// </summary>
                public double ProjNrTotal;
            }

            /// <summary>The period figure of the given year and month, as Finanzen reads it.</summary>
            private static ColumnTotals GetPeriodFigure(int in_nYear, int in_nMonth)
            {
                // The year and month are passed straight through to Finanzen, and the struct just
                // renames the two members it reads.
                Umsatz u = Finanzen.GetPeriodUmsatz(in_nYear, in_nMonth);
                return new ColumnTotals { Debit = u.S, ProjNrTotal = u.H };
            }

            /// <summary>
            /// Újraszámolja az adatkészlet sorainak értékeit a megadott évre és hónapra.
            /// </summary>
            /// <param name="in_ds">A feldolgozandó adatkészlet</param>
            /// <param name="in_nYear">Év</param>
            /// <param name="in_nMonth">Hónap</param>
            /// <returns>A módosított adatkészlet</returns>
            public static DataSet RecalculateForMonth(DataSet in_ds, int in_nYear, int in_nMonth)
            {
                // The three column names come from the same lookups that the helpers below repeat,
                // so all four methods must keep reading the same keys.
                string codeColumn = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450520);
                string valueColumn1 = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041);
                string valueColumn2 = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066);

                // double.MinValue is the "no usable number" sentinel for every conversion in the
                // loop, and it is reset before each cell is tested.
                double value = double.MinValue;
                // Both sums are taken once, before any row is rounded or overwritten, so they add
                // the original cell values under the original codes.
                ColumnTotals sum1To35 = SumRows1To35(in_ds);
                ColumnTotals sum59To71 = SumRows59To71(in_ds);
                // Stays all zero unless a row with the 4500898 code is reached while
                // difference.Debit is negative, and only the 4500919 row reads it.
                ColumnTotals negated = default(ColumnTotals);
                // Stays all zero until the 4500853 row is reached. A later row that reads it
                // before then sees zeros, so for example the 4500919 and 1828632 checks write
                // nothing.
                ColumnTotals difference = default(ColumnTotals);

                foreach (DataRow row in in_ds.Tables[0].Rows)
                {
                    // The substring rewrite happens before the code is read further down, so the
                    // replaced code is the one the equality checks see.
                    if (row[codeColumn].ToString().Contains(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(117298)))
                        row[codeColumn] = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1195040);

                    // A DBNull or unconvertible cell is left untouched rather than rounded or
                    // cleared.
                    try
                    {
                        if (row[valueColumn1] != DBNull.Value)
                            value = Convert.ToDouble(row[valueColumn1]);
                        else
                            value = double.MinValue;
                    }
                    catch
                    {
                        value = double.MinValue;
                    }
                    if (value != double.MinValue)
                        row[valueColumn1] = FinFunc.RoundToCents(value, false);

                    try
                    {
                        if (row[valueColumn2] != DBNull.Value)
                            value = Convert.ToDouble(row[valueColumn2]);
                        else
                            value = double.MinValue;
                    }
                    catch
                    {
                        value = double.MinValue;
                    }
                    if (value != double.MinValue)
                        row[valueColumn2] = FinFunc.RoundToCents(value, false);

                    // Each code check below is a separate if rather than an else-if, and a row
                    // that matches none of them is only rounded.
                    string code = row[codeColumn].ToString();

                    if (code == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3624214))
                    {
                        // A zero sum leaves the row's own rounded value in place instead of
                        // writing 0, and the same rule applies to the second total.
                        if (sum1To35.Debit != 0d)
                            row[valueColumn1] = sum1To35.Debit;
                        if (sum1To35.ProjNrTotal != 0d)
                            row[valueColumn2] = sum1To35.ProjNrTotal;
                    }

                    if (code == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4500703))
                    {
                        if (sum59To71.Debit != 0d)
                            row[valueColumn1] = sum59To71.Debit;
                        if (sum59To71.ProjNrTotal != 0d)
                            row[valueColumn2] = sum59To71.ProjNrTotal;
                    }

                    if (code == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4500853))
                    {
                        // Recomputed at this row from the current table contents. If the two sum
                        // rows come earlier in the table, it reads their already overwritten sums.
                        // Example: sums of 100 and 40 against 30 and 50 give Debit 70 and
                        // ProjNrTotal −10, so −10 is written here.
                        difference = GetTotalsDifference(in_ds);
                        if (difference.ProjNrTotal != 0d)
                            row[valueColumn2] = difference.ProjNrTotal;
                    }

                    if (code == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4500877))
                    {
                        // Only a zero or positive second component is written. This row depends on
                        // the row coded for the difference coming first.
                        if (difference.ProjNrTotal >= 0d)
                            row[valueColumn2] = difference.ProjNrTotal;
                    }

                    if (code == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4500898))
                    {
                        // With the example difference (Debit 70), this branch is skipped and
                        // negated stays zero.
                        if (difference.Debit < 0d)
                        {
                            // Called with the same year and month that the method received.
                            // negated is set even when the H value is zero, but the cell is
                            // written only when it is nonzero.
                            ColumnTotals previous = GetPeriodFigure(in_nYear, in_nMonth);
                            negated.Debit = -previous.Debit;
                            negated.ProjNrTotal = -previous.ProjNrTotal;
                            if (previous.ProjNrTotal != 0d)
                                row[valueColumn2] = -previous.ProjNrTotal;
                        }
                    }

                    if (code == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4500919))
                    {
                        // With difference ProjNrTotal −10 and negated zero, −10 − 0 is negative,
                        // so the rounded −10 is written.
                        if (difference.ProjNrTotal - negated.ProjNrTotal < 0d)
                            row[valueColumn2] = FinFunc.RoundToCents(difference.ProjNrTotal - negated.ProjNrTotal, false);
                    }

                    if (code == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1828632))
                    {
                        // This writes the same negative second component as the difference row,
                        // rounded, and leaves a zero or positive value alone.
                        if (difference.ProjNrTotal < 0d)
                            row[valueColumn2] = FinFunc.RoundToCents(difference.ProjNrTotal, false);
                    }

                    if (code == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4500724))
                    {
                        // The year and month are formatted into the query text. An exception
                        // thrown by GetDataSet itself is not caught here, but everything that
                        // reads the result is guarded.
                        var result = DBUtils.GetDataSet(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4790318), in_nYear, in_nMonth));
                        double first = double.MinValue;
                        double second = double.MinValue;
                        try
                        {
                            // A missing row, a null result or an unconvertible value all fall into
                            // the catch, which leaves the sentinel so that the cell is not
                            // overwritten.
                            first = Convert.ToDouble(result.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450608)]);
                        }
                        catch
                        {
                            first = double.MinValue;
                        }
                        try
                        {
                            second = Convert.ToDouble(result.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1444497)]);
                        }
                        catch
                        {
                            second = double.MinValue;
                        }
                        if (first != double.MinValue)
                            row[valueColumn1] = first;
                        if (second != double.MinValue)
                            row[valueColumn2] = second;
                    }

                    if (code == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4500790))
                    {
                        // This works the same way as the previous query block, except that
                        // FinFunc.GetEVAPartner() is formatted into the query as a third argument.
                        var result = DBUtils.GetDataSet(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4790954), in_nYear, in_nMonth, FinFunc.GetEVAPartner()));
                        double first = double.MinValue;
                        double second = double.MinValue;
                        try
                        {
                            first = Convert.ToDouble(result.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450608)]);
                        }
                        catch
                        {
                            first = double.MinValue;
                        }
                        try
                        {
                            second = Convert.ToDouble(result.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1444497)]);
                        }
                        catch
                        {
                            second = double.MinValue;
                        }
                        if (first != double.MinValue)
                            row[valueColumn1] = first;
                        if (second != double.MinValue)
                            row[valueColumn2] = second;
                    }

                    if (code == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1828597))
                    {
                        // Two separate queries read the same column name. The first fills
                        // valueColumn1 and the second fills valueColumn2, and each one is skipped
                        // on its own if its lookup fails.
                        var result = DBUtils.GetDataSet(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4791532), in_nYear, in_nMonth));
                        double amount = double.MinValue;
                        try
                        {
                            amount = Convert.ToDouble(result.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(14345)]);
                        }
                        catch
                        {
                            amount = double.MinValue;
                        }
                        if (amount != double.MinValue)
                            row[valueColumn1] = amount;

                        result = DBUtils.GetDataSet(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4792384), in_nYear, in_nMonth));
                        amount = double.MinValue;
                        try
                        {
                            amount = Convert.ToDouble(result.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(14345)]);
                        }
                        catch
                        {
                            amount = double.MinValue;
                        }
                        if (amount != double.MinValue)
                            row[valueColumn2] = amount;
                    }
                }
                // The caller receives the same DataSet instance it passed in, now modified.
                return in_ds;
            }

            /// <summary>
            /// Adds up the rounded value cells of rows whose code converts to an integer from 1 to
            /// 35, excluding 33, and treats DBNull cells as absent.
            /// </summary>
            private static ColumnTotals SumRows1To35(DataSet in_ds)
            {
                string codeColumn = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450520);
                string valueColumn1 = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041);
                string valueColumn2 = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066);

                ColumnTotals sum = default(ColumnTotals);
                sum.Debit = 0d;
                sum.ProjNrTotal = 0d;
                int code = 0;

                foreach (DataRow row in in_ds.Tables[0].Rows)
                {
                    try
                    {
                        // A code that does not convert becomes 0 and falls outside the range. For
                        // example, "7" counts, while "33", "36" and "abc" do not.
                        code = Convert.ToInt32(row[codeColumn]);
                    }
                    catch
                    {
                        code = 0;
                    }
                    if (code > 0 && code <= 35 && code != 33)
                    {
                        // The value conversion here is not inside a try block, so an unconvertible
                        // value cell throws to RecalculateForMonth instead of being skipped.
                        if (row[valueColumn1] != DBNull.Value)
                            sum.Debit = sum.Debit + FinFunc.RoundToCents(Convert.ToDouble(row[valueColumn1]), false);
                        if (row[valueColumn2] != DBNull.Value)
                            sum.ProjNrTotal = sum.ProjNrTotal + FinFunc.RoundToCents(Convert.ToDouble(row[valueColumn2]), false);
                    }
                }
                return sum;
            }

            /// <summary>
            /// The range here is 59 to 71 inclusive with no exclusions. Otherwise the method works
            /// like SumRows1To35, including the throw on unconvertible value cells.
            /// </summary>
            private static ColumnTotals SumRows59To71(DataSet in_ds)
            {
                string codeColumn = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450520);
                string valueColumn1 = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041);
                string valueColumn2 = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066);

                ColumnTotals sum = default(ColumnTotals);
                sum.Debit = 0d;
                sum.ProjNrTotal = 0d;
                int code = 0;

                foreach (DataRow row in in_ds.Tables[0].Rows)
                {
                    try
                    {
                        code = Convert.ToInt32(row[codeColumn]);
                    }
                    catch
                    {
                        code = 0;
                    }
                    if (code >= 59 && code <= 71)
                    {
                        if (row[valueColumn1] != DBNull.Value)
                            sum.Debit = sum.Debit + FinFunc.RoundToCents(Convert.ToDouble(row[valueColumn1]), false);
                        if (row[valueColumn2] != DBNull.Value)
                            sum.ProjNrTotal = sum.ProjNrTotal + FinFunc.RoundToCents(Convert.ToDouble(row[valueColumn2]), false);
                    }
                }
                return sum;
            }

            /// <summary>
            /// Subtracts the second sum row's value cells from the first's, matching the codes by
            /// string equality. A missing row or DBNull cell counts as 0. If a code appears more
            /// than once, the last matching row wins. No rounding is applied here.
            /// </summary>
            private static ColumnTotals GetTotalsDifference(DataSet in_ds)
            {
                string codeColumn = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450520);
                string valueColumn1 = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041);
                string valueColumn2 = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066);

                ColumnTotals result = default(ColumnTotals);
                result.Debit = 0d;
                result.ProjNrTotal = 0d;
                double firstTotal1 = 0d;
                double firstTotal2 = 0d;
                double secondTotal1 = 0d;
                double secondTotal2 = 0d;

                foreach (DataRow row in in_ds.Tables[0].Rows)
                {
                    if (row[codeColumn].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3624214))
                    {
                        if (row[valueColumn1] != DBNull.Value)
                            firstTotal1 = Convert.ToDouble(row[valueColumn1]);
                        if (row[valueColumn2] != DBNull.Value)
                            firstTotal2 = Convert.ToDouble(row[valueColumn2]);
                    }
                    if (row[codeColumn].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4500703))
                    {
                        if (row[valueColumn1] != DBNull.Value)
                            secondTotal1 = Convert.ToDouble(row[valueColumn1]);
                        if (row[valueColumn2] != DBNull.Value)
                            secondTotal2 = Convert.ToDouble(row[valueColumn2]);
                    }
                }

                // Example: first row 100 and 40, second row 30 and 50 gives Debit 70 and
                // ProjNrTotal −10.
                result.Debit = firstTotal1 - secondTotal1;
                result.ProjNrTotal = firstTotal2 - secondTotal2;
                return result;
            }
        }
    #endregion [EDIT_ALC] Egyéni kódok és osztályok
}
