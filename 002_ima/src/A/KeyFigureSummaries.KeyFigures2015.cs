/*
 * Fills in the summary rows of the first table of a DataSet and returns that same DataSet. Three
 * private methods first total the two value columns over numeric ranges of the row key. One pass
 * over the rows then normalises each row's two values. Depending on the row key, it may overwrite
 * them with those totals, with a net-change result worked out during the pass, or with values read
 * through formatted database queries built from the budget, article and other ids. The pass
 * depends on row order: the two margin rows read a total that is only set when an earlier row with
 * another key has been handled. A further helper subtracts one summary row's values from
 * another's.
 */
using System.Data;
using System.Linq;

namespace A
{
    #region SB berechnen
	internal partial class KeyFigureSummaries
    {
        /// <summary>
        /// Rewrites the rows in place and returns the DataSet it was given. budgetId and articleId
        /// feed every database lookup here, and soId is used by the last lookup only. Row keys are
        /// compared as strings, so only exact matches after ToString select a branch.
        /// </summary>
        public static DataSet cbb41e81f43ef539fc4e272a3c8413c68(DataSet dataSet, int budgetId, int articleId, int soId)
        {
            double value = double.MinValue;

            // The totals are taken once, before the loop changes any cell. They therefore reflect
            // the input values and not the values rewritten or overwritten below.
            ColumnTotals directSums = SumDirectCosts(dataSet);
            ColumnTotals adminSums = SumAdministrationCosts(dataSet);
            ColumnTotals personnelSums = SumPersonnelCosts(dataSet);
            // Set only inside the branch that calls GetNetChange and read by the two branches
            // after it, so its value carries over from one row to later rows of the same pass.
            ColumnTotals marginSums;
            marginSums = default(ColumnTotals);
            
           
            // Rows are visited in table order, and that order decides which margin value the later
            // margin rows see.
            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                // Runs before every key comparison below. A row whose key contains the looked-up
                // substring is therefore renamed first and then matched under its new key in this
                // same iteration.
                if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450520)].ToString().Contains(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(117298)) == true)
                {
                    row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450520)] = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1195040);
                }
                // Each column is normalised on its own. Both paths of the second block reassign
                // value, so a failure in the first column does not carry into the second.
                try
                {
                    if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)] != System.DBNull.Value)
                        value = System.Convert.ToDouble(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)]);
                    else
                        value = double.MinValue;

                }
                catch
                {
                    value = double.MinValue;
                }
                // Only a readable number is written back, after passing through
                // ima.FinFunc.RoundToCents; otherwise the original cell stays.
                if (value != double.MinValue)
                    row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)] = ima.FinFunc.RoundToCents(value);

                try
                {
                    if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)] != System.DBNull.Value)
                        value = System.Convert.ToDouble(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)]);
                    else
                        value = double.MinValue;

                }
                catch
                {
                    value = double.MinValue;
                }
                if (value != double.MinValue)
                    row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)] = ima.FinFunc.RoundToCents(value);

                //Vollkosten
                if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450520)].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4500634))
                {
                    // A zero total counts as nothing to write, so the cell keeps what the
                    // normalising step left. Example: a personnel Debit of 0 and a ProjNrTotal of
                    // 250.5 writes only the second column.
                    if (personnelSums.Debit != 0.0)
                        row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)] = personnelSums.Debit;
                    if (personnelSums.ProjNrTotal != 0.0)
                        row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)] = personnelSums.ProjNrTotal;
                }

                //deckungsbeitrag direkt
                if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450520)].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2233884))
                {
                    // The direct range of 1 to 35 contains both personnel ranges, so these totals
                    // include the personnel lines as well.
                    if (directSums.Debit != 0.0)
                        row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)] = directSums.Debit;
                    if (directSums.ProjNrTotal != 0.0)
                        row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)] = directSums.ProjNrTotal;
                }
                //Verwaltungskosten
                if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450520)].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4500790))
                {
                    if (adminSums.Debit != 0.0)
                        row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)] = adminSums.Debit;
                    if (adminSums.ProjNrTotal != 0.0)
                        row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)] = adminSums.ProjNrTotal;
                }
                //DB2 Rohdaten
                if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450520)].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1828632))
                {
                    // Recomputed each time a row with this key is met. It receives the DataSet
                    // with earlier rows already rewritten by this loop. Only the second column is
                    // set here, and marginSums.Debit is never written to any row.
                    marginSums = GetNetChange(dataSet);
                    if (marginSums.ProjNrTotal != 0.0)
                        row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)] = marginSums.ProjNrTotal;
                }
                //DB1 VK
                if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450520)].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4500956))
                {
                    // Relies on marginSums from an earlier row in this loop. If no row of the type
                    // that computes it came first, marginSums is still default, both fields are 0,
                    // and 0 >= 0 writes 0 into the second column. The test reads the second field,
                    // the one the assignment copies.
                    if (marginSums.ProjNrTotal >= 0.0)
                    {
                        row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)] = marginSums.ProjNrTotal;
                    }
                }
                //DB1 VM
                if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450520)].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4501001))
                {
                    // Complements the previous branch. With a margin of -120.456 only this row
                    // receives it, after RoundToCents. With 0 or more only the previous row
                    // receives it, without that call.
                    if (marginSums.ProjNrTotal < 0.0)
                    {
                        row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)] = ima.FinFunc.RoundToCents(marginSums.ProjNrTotal);
                    }
                }
                //Final Activity Value Beschriftung
                if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450520)].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4500808))
                {
                    Utils.Definitions.TDataSetStruct lineData = new Utils.Definitions.TDataSetStruct();
                    // The query text is a format string given budgetId and articleId as arguments.
                    // Both values come from the first result row. An empty result, a missing table
                    // or an unreadable cell lands in the catch and sets the sentinel, and that
                    // column is then left unchanged.
                    lineData = DatabaseUtils.DBUtils.GetDataSet(
                        string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4790318)
                        , budgetId
                        , articleId));

                    double value1 = double.MinValue;
                    double value2 = double.MinValue;
                    try
                    {
                        value1 = System.Convert.ToDouble(lineData.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450608)]);
                    }
                    catch { value1 = double.MinValue; }
                    try
                    {
                        value2 = System.Convert.ToDouble(lineData.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1444497)]);
                    }
                    catch { value2 = double.MinValue; }

                    if (value1 != double.MinValue)
                        row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)] = value1;
                    if (value2 != double.MinValue) 
                        row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)] = value2;
                }
                if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450520)].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4500877))
                {
                    Utils.Definitions.TDataSetStruct partnerData = new Utils.Definitions.TDataSetStruct();
                    // Same pattern as the previous lookup, with a third format argument taken from
                    // ima.FinFunc.GetEVAPartner().
                    partnerData = DatabaseUtils.DBUtils.GetDataSet(
                        string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4793236)
                        , budgetId
                        , articleId
                        , ima.FinFunc.GetEVAPartner()));

                    double partnerValue1 = double.MinValue;
                    double partnerValue2 = double.MinValue;
                    try
                    {
                        partnerValue1 = System.Convert.ToDouble(partnerData.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450608)]);
                    }
                    catch { partnerValue1 = double.MinValue; }
                    try
                    {
                        partnerValue2 = System.Convert.ToDouble(partnerData.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1444497)]);
                    }
                    catch { partnerValue2 = double.MinValue; }

                    if (partnerValue1 != double.MinValue)
                        row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)] = partnerValue1;
                    if (partnerValue2 != double.MinValue)
                        row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)] = partnerValue2;
                }
                //Ser/Wa Beschriftung
                if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450520)].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4500148))
                {
                    // Two separate queries fill the two columns, each reading the same result
                    // field from its first row. lineData and lineValue are reused for the second
                    // query, which resets lineValue before it reads.
                    Utils.Definitions.TDataSetStruct lineData = new Utils.Definitions.TDataSetStruct();
                    lineData = DatabaseUtils.DBUtils.GetDataSet(
                        string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4791532)
                        , budgetId
                        , articleId));

                    double lineValue = double.MinValue;
                    try
                    {
                        lineValue = System.Convert.ToDouble(lineData.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(14345)]);
                    }
                    catch { lineValue = double.MinValue; }

                    if (lineValue != double.MinValue)
                    {
                        row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)] = lineValue;
                    }

                    {
                        lineData = DatabaseUtils.DBUtils.GetDataSet(
                            string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4792384)
                            , budgetId
                            , articleId));

                        lineValue = double.MinValue;
                        try
                        {
                            lineValue = System.Convert.ToDouble(lineData.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(14345)]);
                        }
                        catch { lineValue = double.MinValue; }

                        if (lineValue != double.MinValue)
                        {
                            row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)] = lineValue;
                        }
                    }
                }
                //Final Activity Value Beschriftung
                if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450520)].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3624392))
                {
                    string sGr = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4793822);
                    // soId, budgetId, articleId and GV.gv.IMA_MainDBName are the four format
                    // arguments, in that order.
                    Utils.Definitions.TDataSetStruct systemInfo = DatabaseUtils.DBUtils.GetDataSet(
                        string.Format(sGr
                        , soId
                        , budgetId
                        , articleId
                        , GV.gv.IMA_MainDBName));
                    {
                        // Only a Result of 0 lets the row be read. This block has no catch, so
                        // with Result 0 the first table must exist and hold a row, or the
                        // exception leaves the method. A zero decimal reading leaves the cell
                        // unchanged, as the sentinel does elsewhere.
                        if (systemInfo.BasePackage.Result == 0)
                        {
                            if (ima.FinFunc.GetObjValDecimal(systemInfo.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)], 0) != 0)
                                row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)] = ima.FinFunc.RoundToCents(
                                    (double)ima.FinFunc.GetObjValDecimal(systemInfo.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)], 0));

                            if (ima.FinFunc.GetObjValDecimal(systemInfo.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)], 0) != 0)
                                row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)] = ima.FinFunc.RoundToCents(
                                    (double)ima.FinFunc.GetObjValDecimal(systemInfo.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)], 0));
                        }
                    }
                }

            }

            // This is the same instance the caller passed in, changed in place, so the caller sees
            // the changes even without using the return value.
            return dataSet;
        }


        /// <summary>
        /// Sums both value columns over rows whose key converts to an integer in 12 to 16 or 20 to
        /// 22. &amp;&amp; binds tighter than ||, so the condition reads as the two ranges joined by
        /// or. Example: keys 13, 18 and 21 put only 13 and 21 into the totals. Each cell is passed
        /// through RoundToCents before it is added, so the total is a sum of per-row results.
        /// </summary>
        private static ColumnTotals SumPersonnelCosts(DataSet dataSet)//Personalkosten 12-16,20-22
        {
            ColumnTotals result = new ColumnTotals()
            {
                Debit = 0d
                ,
                ProjNrTotal = 0d
            };

            int lineNumber = 0;
            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                try
                {
                    // A key that is DBNull or not an integer string makes Convert.ToInt32 throw,
                    // and the catch maps it to 0. Zero lies outside every range used here, so
                    // non-numeric keys never enter a total.
                    lineNumber = System.Convert.ToInt32(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450520)]);
                }
                catch { lineNumber = 0; }

                if (lineNumber >= 12 && lineNumber <= 16 || (lineNumber >= 20 && lineNumber <= 22))
                {
                    if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)] != System.DBNull.Value)
                        result.Debit += ima.FinFunc.RoundToCents(System.Convert.ToDouble(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)]));
                    if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)] != System.DBNull.Value)
                        result.ProjNrTotal += ima.FinFunc.RoundToCents(System.Convert.ToDouble(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)]));
                }
            }
            return result;
        }

        /// <summary>
        /// Same pattern for keys 1 to 35. The strict lower bound also keeps out the 0 that the
        /// catch produces.
        /// </summary>
        private static ColumnTotals SumDirectCosts(DataSet dataSet)//Gkl 1-35
        {
            ColumnTotals result = new ColumnTotals()
            {
                Debit = 0d
                ,
                ProjNrTotal = 0d
            };
            int lineNumber = 0;
            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                try
                {
                    lineNumber = System.Convert.ToInt32(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450520)]);
                }
                catch { lineNumber = 0; }

                if (lineNumber > 0 && lineNumber <= 35)
                {
                    if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)] != System.DBNull.Value)
                        result.Debit += ima.FinFunc.RoundToCents(System.Convert.ToDouble(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)]));
                    if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)] != System.DBNull.Value)
                        result.ProjNrTotal += ima.FinFunc.RoundToCents(System.Convert.ToDouble(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)]));
                }
            }
            return result;
        }

        /// <summary>
        /// Same pattern for keys 63 to 75, both ends included.
        /// </summary>
        private static ColumnTotals SumAdministrationCosts(DataSet dataSet)//SKG 63-75
        {
            ColumnTotals result = new ColumnTotals()
            {
                Debit = 0d
                ,
                ProjNrTotal = 0d
            };
            int lineNumber = 0;
            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                try
                {
                    lineNumber = System.Convert.ToInt32(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450520)]);
                }
                catch { lineNumber = 0; }

                if (lineNumber >= 63 && lineNumber <= 75)
                {
                    if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)] != System.DBNull.Value)
                        result.Debit += ima.FinFunc.RoundToCents(System.Convert.ToDouble(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)]));
                    if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)] != System.DBNull.Value)
                        result.ProjNrTotal += ima.FinFunc.RoundToCents(System.Convert.ToDouble(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)]));
                }
            }
            return result;
        }


        /// <summary>
        /// Looks up the rows whose keys match the direct and administration branches of the main
        /// method and subtracts one from the other. Debit is direct minus administration in the
        /// first column, and ProjNrTotal is the same in the second. Example: direct 1000 and 800
        /// with administration 300 and 900 gives 700 and -100.
        /// </summary>
        private static ColumnTotals CalculateMarginBeforeAdministration(DataSet dataSet)
        {
            ColumnTotals result = new ColumnTotals()
            {
                Debit = 0d
                ,
                ProjNrTotal = 0d
            };

            double directValue1 = 0d;
            double directValue2 = 0d;
            double adminValue1 = 0d;
            double adminValue2 = 0d;

            // If a key occurs more than once, the last matching row wins. A missing row or a
            // DBNull cell counts as 0, and an unreadable non-null cell throws.
            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450520)].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2233884))
                {
                    if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)] != System.DBNull.Value)
                        directValue1 = System.Convert.ToDouble(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)]);
                    if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)] != System.DBNull.Value)
                        directValue2 = System.Convert.ToDouble(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)]);

                }

                if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450520)].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4500790))
                {
                    if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)] != System.DBNull.Value)
                        adminValue1 = System.Convert.ToDouble(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)]);
                    if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)] != System.DBNull.Value)
                        adminValue2 = System.Convert.ToDouble(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)]);

                }
            }
            //vk
            result.Debit = directValue1 - adminValue1;
            //vm
            result.ProjNrTotal = directValue2 - adminValue2;
            return result;
        }
    }
    #endregion
}
