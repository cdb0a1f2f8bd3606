/*
 * Recalculates the 2019 key figures: it walks the first table of the DataSet row by row, turns the
 * two amount columns into doubles, and overwrites the amounts of certain summary rows, picked by
 * the text in their key column. Three range sums are taken over the table before the loop starts,
 * and one net-change result is taken during the loop. Some rows are instead filled from the first
 * row of database queries built from companyId and periodId, and in one case the year.
 * double.MinValue marks "no usable value", and zero totals are not written, so a row keeps its
 * stored amount whenever its source gives nothing. The last method sends a statement year to one
 * of the per-year recalculations, several of them through thin forwarding methods.
 */
using System;
using System.Data;
using System.Linq;

namespace A
{
    partial class KeyFigureSummaries
    {
        /// <summary>
        /// Changes the rows of dataSet in place and returns the same instance. The year argument is
        /// used only in the query for one summary row near the end of the loop.
        /// </summary>
        public static DataSet c71d546dd7b9fa55a150590e50e269621(DataSet dataSet,int companyId,int periodId,int year)
        {
            // double.MinValue is the sentinel for "no number could be read". A cell that really
            // held double.MinValue would be treated as absent and left as it was.
            double value=double.MinValue;

            // All three range sums are taken once, before any row is rewritten, so the summary
            // rows filled in the loop below do not feed back into these totals.
            ColumnTotals lowTotals=c9cc35b714041b08d67d086404ec748d4(dataSet);
            ColumnTotals highTotals=SumHighRangeTotals(dataSet);
            ColumnTotals subTotals=cb9d7162dd2988811446748dfdd887c22(dataSet);
            
            // resultTotals lives across loop iterations. Rows handled after the net-change row see
            // its value; rows met before it still see this freshly constructed instance.
            ColumnTotals resultTotals=new ColumnTotals();

            foreach (DataRow row in dataSet.Tables[0].Rows)
            {

                // Replaces the key cell's text before the equality tests below, so those tests
                // compare against the replaced value and not the stored one.
                if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450520)].ToString().Contains(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(117298)))
                {
                    row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450520)] = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1195040);
                }


                // Reads the first amount column back as a double. A DBNull cell or a failed
                // conversion leaves the sentinel, and then nothing is written back. A numeric cell
                // is stored again as a double, which the later comparisons and sums expect.
                try
                {
                    if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)] != System.DBNull.Value)
                    {
                        value = Convert.ToDouble(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)]);
                    }
                    else
                        value = double.MinValue;
                }
                catch
                {
                    value = double.MinValue;
                }
                if (value != double.MinValue)
                    row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)] = value;

                // The same conversion is applied to the second amount column. value is set again
                // on every path, so nothing carries over from the block above.
                try
                {
                    if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)] != System.DBNull.Value)
                        value = Convert.ToDouble(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)]);
                    else
                        value = double.MinValue;
                }
                catch
                {
                    value = double.MinValue;
                }
                if (value != double.MinValue)
                    row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)] = value;

                // A summary row takes the 12–16 and 20–22 subtotal. Each column is written only
                // when its sum is nonzero. For example, if those rows add up to 0 in the second
                // column, this row keeps its own stored second amount.
                if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450520)].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4500634))
                {
                    if (subTotals.Debit != 0)
                        row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)] = subTotals.Debit;
                    if (subTotals.ProjNrTotal != 0)
                        row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)] = subTotals.ProjNrTotal;
                }
                // Same pattern with the 1–35 sum, and then with the 63–75 sum. A row matches at
                // most one of these keys, because each test compares against a different text.
                if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450520)].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2233884))
                {
                    if (lowTotals.Debit != 0)
                        row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)] = lowTotals.Debit;
                    if (lowTotals.ProjNrTotal != 0)
                        row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)] = lowTotals.ProjNrTotal;
                }
                if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450520)].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4500790))
                {
                    if (highTotals.Debit != 0)
                        row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)] = highTotals.Debit;
                    if (highTotals.ProjNrTotal != 0)
                        row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)] = highTotals.ProjNrTotal;
                }
                // GetNetChange is called here, inside the loop, so it reads the table as it stands
                // at this moment, including rows already rewritten earlier in this pass. Only its
                // second-column total is written back.
                if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450520)].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1828632))
                {
                    resultTotals = GetNetChange(dataSet);
                    if (resultTotals.ProjNrTotal != 0)
                        row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)] = resultTotals.ProjNrTotal;
                }
                // This compares the previous field of resultTotals against zero, and only the
                // previous amount is written.
                if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450520)].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4500956))
                {
                    if (resultTotals.ProjNrTotal >= 0)
                        row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)] = resultTotals.ProjNrTotal;
                }

                // Together with the branch above, this splits on sign: a non-negative total goes
                // to the previous row and a negative one to this row. For example, -1234.567 lands
                // only here, after RoundToCents.
                if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450520)].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4501001))
                {
                    if (resultTotals.ProjNrTotal < 0)
                    {
                        row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)] = ima.FinFunc.RoundToCents(resultTotals.ProjNrTotal,false);
                    }
                }

                // This row is filled from a query on companyId and periodId. Only the first result
                // row is read, with one field going to each amount column.
                if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450520)].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4500808))
                {
                    Utils.Definitions.TDataSetStruct x = new Utils.Definitions.TDataSetStruct();
                    x = DatabaseUtils.DBUtils.GetDataSet(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4801304), companyId, periodId));

                    double r1=double.MinValue;
                    double r2=double.MinValue;
                    // An empty result, a DBNull field or a missing dataset throws inside the try,
                    // which leaves the sentinel. The target cell then keeps its current value.
                    try 
                    {
                        r1=Convert.ToDouble(x.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450608)]);
                    }
                    catch
                    {
                        r1=double.MinValue;
                    }
                    try
                    {
                        r2 = Convert.ToDouble(x.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1444497)]);
                    }
                    catch
                    {
                        r2 = double.MinValue;
                    }

                    // Each column is written on its own, so a query that yields only one field
                    // still updates that one column.
                    if (r1 != double.MinValue)
                        row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)] = r1;
                    if (r2 != double.MinValue)
                        row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)] = r2;
                }
                if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450520)].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4500877))
                {
                    Utils.Definitions.TDataSetStruct x = new Utils.Definitions.TDataSetStruct();
                    // Same pattern as the branch above, but the query also receives
                    // GetEVAPartner() as its third format argument.
                    x = DatabaseUtils.DBUtils.GetDataSet(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4793236), companyId, periodId, ima.FinFunc.GetEVAPartner()));

                    double r1 = double.MinValue;
                    double r2 = double.MinValue;
                    try
                    {
                        r1 = Convert.ToDouble(x.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450608)]);
                        
                    }
                    catch
                    {
                        r1 = double.MinValue;
                    }
                    try
                    {
                        r2 = Convert.ToDouble(x.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1444497)]);
                    }
                    catch
                    {
                        r2 = double.MinValue;
                    }

                    if (r1 != double.MinValue)
                        row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)] = r1;
                    if (r2 != double.MinValue)
                        row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)] = r2;
                }

                // Two separate queries fill this row, each reading the same field name. The first
                // query goes to the first amount column, the second query to the second.
                if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450520)].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4500148))
                {
                    Utils.Definitions.TDataSetStruct x = new Utils.Definitions.TDataSetStruct();
                    x = DatabaseUtils.DBUtils.GetDataSet(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4799568), companyId, periodId));

                    double r1 = double.MinValue;
                   

                    try
                    {
                        r1 = Convert.ToDouble(x.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(14345)]);
                    }
                    catch
                    {
                        r1 = double.MinValue;
                    }

                    if (r1 != double.MinValue)
                    {
                        row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)] = r1;
                    }

                    x = DatabaseUtils.DBUtils.GetDataSet(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4800436), companyId, periodId));

                    // r1 is reset before the second read, so a failed second query cannot write
                    // the first query's value into the second column.
                    r1 = double.MinValue;

                    try
                    {
                        r1 = Convert.ToDouble(x.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(14345)]);
                    }
                    catch
                    {
                        r1 = double.MinValue;
                    }
                    if (r1 != double.MinValue)
                    {
                        row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)] = r1;
                    }
                    
                }

                // This is the only query that uses year and the main database name.
                if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450520)].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3624392))
                {
                    Utils.Definitions.TDataSetStruct result;

                    result = DatabaseUtils.DBUtils.GetDataSet(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4793822), year, companyId, periodId, GV.gv.IMA_MainDBName));
                    // The first row is read only when the query reports Result 0. These reads are
                    // not inside a try, so if that result has no rows, an exception leaves the
                    // method with the earlier rows already changed.
                    if (result.BasePackage.Result == 0)
                    {
                        // GetObjValDecimal is given 0 as its default. A value of 0 therefore
                        // leaves the target cell alone, and any other value is rounded with
                        // RoundToCents before it is stored.
                        if (ima.FinFunc.GetObjValDecimal(result.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)], 0, false) != 0)
                        {
                            row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)] = ima.FinFunc.RoundToCents((double)ima.FinFunc.GetObjValDecimal(result.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)], 0, false),false);
                        }
                        if (ima.FinFunc.GetObjValDecimal(result.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)], 0, false) != 0)
                        {
                            row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)] = ima.FinFunc.RoundToCents((double)ima.FinFunc.GetObjValDecimal(result.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)],0,false),false);
                        }
                    }
                }
                
            }

            // The input instance is returned, with every rewritten cell already in it.
            return dataSet;
        }
        /// <summary>
        /// Sums both amount columns over the rows whose key parses as an integer from 12 to 16 or
        /// from 20 to 22. Each value is rounded to cents before it is added. For example, keys 12,
        /// 14 and 21 are summed; 17 and 19 are not.
        /// </summary>
        private static ColumnTotals cb9d7162dd2988811446748dfdd887c22(DataSet dataSet)
        {
            ColumnTotals totals = new ColumnTotals();
            totals.Debit = 0;
            totals.ProjNrTotal = 0;
            int code = 0;

            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                try
                {
                    // A key that is not an integer becomes 0, which falls outside every range, so
                    // summary rows with text keys are never counted.
                    code = Convert.ToInt32(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450520)]);
                }
                catch
                {
                    code = 0;
                }
                if ((code >= 12 && code <= 16) || (code >= 20 && code <= 22))
                {
                    if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)] != System.DBNull.Value) totals.Debit += ima.FinFunc.RoundToCents(Convert.ToDouble(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)]),false);
                    if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)] != System.DBNull.Value)    totals.ProjNrTotal += ima.FinFunc.RoundToCents(Convert.ToDouble(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)]), false);
                }
                
            }
            return totals;
        }

        /// <summary>
        /// Same summing method for keys 1 through 35. Because of its lower bound, key 0, and
        /// therefore every non-integer key, is excluded. This range contains all of the 12–16 and
        /// 20–22 keys.
        /// </summary>
        private static ColumnTotals c9cc35b714041b08d67d086404ec748d4(DataSet dataSet)
        {
            ColumnTotals totals = new ColumnTotals();
            totals.Debit = 0;
            totals.ProjNrTotal = 0;
            int code = 0;

            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                try
                {
                    code = Convert.ToInt32(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450520)]);
                }
                catch
                {
                    code = 0;
                }
                if (code > 0 && code <= 35)
                {
                    if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)] != System.DBNull.Value) totals.Debit += ima.FinFunc.RoundToCents(Convert.ToDouble(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)]), false);
                    if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)] != System.DBNull.Value)    totals.ProjNrTotal += ima.FinFunc.RoundToCents(Convert.ToDouble(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)]), false);
                }
                
            }
            
            return totals;
        }
        /// <summary>
        /// Same summing method for keys 63 through 75 inclusive.
        /// </summary>
        private static ColumnTotals SumHighRangeTotals(DataSet dataSet)
        {
            ColumnTotals totals = new ColumnTotals();
            totals.Debit = 0;
            totals.ProjNrTotal = 0;
            int code = 0;

            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                try
                {
                    code = Convert.ToInt32(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450520)]);
                }
                catch
                {
                    code = 0;
                }
                if (code >= 63 && code <= 75)
                {
                    if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)] != System.DBNull.Value) totals.Debit += ima.FinFunc.RoundToCents(Convert.ToDouble(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)]), false);
                    if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)] != System.DBNull.Value)    totals.ProjNrTotal += ima.FinFunc.RoundToCents(Convert.ToDouble(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)]), false);
                }                
            }
            return totals;
        }

        /// <summary>
        /// Returns, for each amount column, the value of the 2233884-keyed row minus the value of
        /// the 4500790-keyed row. Those are the rows that receive the 1–35 and 63–75 sums in the
        /// 2019 method. For example, 1000 and 400 give a Debit of 600.
        /// </summary>
        private static ColumnTotals cea5108febc2fe63502a3cee1eae077bf(DataSet dataSet)
        {
            ColumnTotals totals = new ColumnTotals();
            totals.Debit = 0;
            totals.ProjNrTotal = 0;
            double income = 0;
            double income2 = 0;
            double be = 0;
            double be2 = 0;

            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                // If several rows share a key, the last one read wins. A missing row or a DBNull
                // cell counts as 0 in the subtraction.
                if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450520)].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2233884))
                {
                    if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)] != System.DBNull.Value)
                        income = Convert.ToDouble(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)]);

                    if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)] != System.DBNull.Value)
                        income2 = Convert.ToDouble(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)]);

                }

                if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450520)].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4500790))
                {
                    if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)] != System.DBNull.Value)
                        be = Convert.ToDouble(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041)]);

                    if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)] != System.DBNull.Value)
                        be2 = Convert.ToDouble(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066)]);

                }

            }

            totals.Debit = income - be;
            totals.ProjNrTotal = income2 - be2;
            return totals;
        }
        /// <summary>
        /// This picks the rules for the statement year. From 2015 on, the year is passed through to
        /// the handler; earlier handlers do not take it.
        /// </summary>
        // The key figures of 2011, 2013, 2016 and 2017: no file holds rules of their own for these
        // years, so each is calculated by the rules of the year before.
        public static DataSet cbde6394408a5aa335444849090373200(DataSet dataSet, int companyId, int periodId)
        {
            // The arguments are passed on unchanged. There is no year parameter, because
            // RecalculateForMonth takes none.
            return RecalculateForMonth(dataSet, companyId, periodId);
        }

        public static DataSet RecalculateFor2013(DataSet dataSet, int companyId, int periodId)
        {
            // Both this wrapper and the 2012 case end up in the same handler, so 2012 and 2013
            // give identical results for the same input.
            return c92b4dec350ed8918e73bf5ec37e2be21(dataSet, companyId, periodId);
        }

        public static DataSet c0fcd9300cb5c060ff8f8bb7679afdd97(DataSet dataSet, int companyId, int periodId, int year)
        {
            // The caller's year is forwarded unchanged. A 2016 request therefore reaches the 2015
            // handler with year 2016, not 2015.
            return cbb41e81f43ef539fc4e272a3c8413c68(dataSet, companyId, periodId, year);
        }

        public static DataSet c344c431c2329831bffb1b6fecdcf9f30(DataSet dataSet, int companyId, int periodId, int year)
        {
            // Two hops: this goes through the 2016 wrapper to the 2015 handler, still carrying the
            // year 2017.
            return c0fcd9300cb5c060ff8f8bb7679afdd97(dataSet, companyId, periodId, year);
        }

        public static DataSet c9e6c7094da23e536e8f797f9520d2cba(DataSet dataSet, int companyId, int periodId , int year)
        {
            // Any year outside 2010–2019, such as 2009 or 2020, falls to the default case.
            switch (year)
            {
                case 2010:                   
                    return RecalculateForMonth(dataSet, companyId, periodId);

                case 2011:
                    return cbde6394408a5aa335444849090373200(dataSet, companyId, periodId);

                case 2012:
                    return c92b4dec350ed8918e73bf5ec37e2be21(dataSet, companyId, periodId);
                    
                case 2013:
                    return RecalculateFor2013(dataSet, companyId, periodId) ;                    

                case 2014:
                    return ca3033bf7956997a16ca6c2542680df35(dataSet, companyId, periodId);

                case 2015:
                    // From this case on, each handler also receives the year. That is how 2015,
                    // 2016 and 2017 share one handler and still pass their own year value to it.
                    return cbb41e81f43ef539fc4e272a3c8413c68(dataSet, companyId, periodId, year);

                case 2016:
                    return c0fcd9300cb5c060ff8f8bb7679afdd97(dataSet, companyId, periodId, year);

                case 2017:
                    return c344c431c2329831bffb1b6fecdcf9f30(dataSet, companyId, periodId , year);

                case 2018:
                    return RecalculateFor2018(dataSet, companyId, periodId, year);

                case 2019:
                    // 2019 is handled by the method at the top of this file.
                    return c71d546dd7b9fa55a150590e50e269621(dataSet, companyId , periodId, year);

                // This is the same call as case 2010, so unknown years get the 2010 recalculation.
                default:
                    //Azonos a 2010-essel
                    return RecalculateForMonth(dataSet, companyId, periodId);

            }
        }
    }
}
