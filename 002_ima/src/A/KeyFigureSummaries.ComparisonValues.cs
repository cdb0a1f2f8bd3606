/*
 * Fills the Plan_StM and IST_StM columns of the first table of a key-figure DataSet, which holds
 * one row per SpaltNr label. Before the row loop, three helpers total the numeric SpaltNr ranges
 * (1 to 35, 63 to 75, and a fixed list of material columns). The loop then rounds every row's
 * values and overwrites rows with known text labels, either from those totals or from queries on
 * tblua and tblastkst keyed by lohnbauNr and spaltenNr. The same DataSet instance is changed in
 * place and returned.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ionic.Zip;
using DatabaseUtils;

using ima;
using Utils.Definitions;

namespace A
{
    partial class KeyFigureSummaries
    {
        /// <summary>
        /// Throughout this method a computed value is written only when it is valid. Totals must be
        /// non-zero, except for the Material+ and Material- rows, and looked-up values must not be
        /// the double.MinValue sentinel. In all other cases the row keeps the value it already has.
        /// </summary>
        public static DataSet FillComparisonValues(DataSet dataSet, int lohnbauNr, int spaltenNr, int costCenterNr)
        {
            // double.MinValue serves as the sentinel for a missing or unconvertible value, so a
            // real value equal to double.MinValue would be treated as missing.
            double b = double.MinValue;

            // The totals are taken once, before any row is rewritten. Text-labelled rows such as
            // "Lohnpr." fail the integer parse in the helpers and never count toward them.
            ColumnTotals eLP = SumColumns1To35(dataSet);
            ColumnTotals eKM = SumColumns63To75(dataSet);
            ColumnTotals eKstV = SumMaterialColumns(dataSet);
            ColumnTotals sumLPKM;
            // Holds the result of GetNetChange, which is filled only when the "Selbstkosten" row
            // is reached. "Material+" and "Material-" rows that come earlier in the table
            // therefore see this fresh instance.
            sumLPKM = new ColumnTotals();

            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                // Any label that contains "Index" is renamed to "#". Such a row then matches none
                // of the label checks below.
                if (row["SpaltNr"].ToString().Contains("Index"))
                {
                    row["SpaltNr"] = "#";
                }

                // DBNull and failed conversions both fall to the sentinel, so such cells are left
                // untouched rather than rounded.
                try
                {
                    if (row["Plan_StM"] != DBNull.Value)
                        b = Convert.ToDouble(row["Plan_StM"]);
                    else
                        b = double.MinValue;
                }
                catch
                {  b = double.MinValue;}
                if (b != double.MinValue)
                    row["Plan_StM"] = ima.FinFunc.RoundToCents(b, false);



                try
                {
                    if (row["IST_StM"] != DBNull.Value)
                        b = Convert.ToDouble(row["IST_StM"]);
                    else
                        b = double.MinValue;
                }
                catch
                { b = double.MinValue; }
                if (b != double.MinValue)
                    row["IST_StM"] = ima.FinFunc.RoundToCents(b, false);


                // Example: numeric rows 3 (Plan 100, IST 80) and 40 (Plan 50) give eLP.Debit 100
                // and eLP.ProjNrTotal 80, because row 40 lies outside 1 to 35.
                if (row["SpaltNr"].ToString() == "Lohnpr.")
                {
                    if (eLP.Debit != 0)
                        row["Plan_StM"] = eLP.Debit;

                    if (eLP.ProjNrTotal != 0)
                        row["IST_StM"] = eLP.ProjNrTotal;
                }


                if (row["SpaltNr"].ToString() == "KM")
                {
                    if (eKM.Debit != 0)
                        row["Plan_StM"] = eKM.Debit;

                    if (eKM.ProjNrTotal != 0)
                        row["IST_StM"] = eKM.ProjNrTotal;
                }

                if (row["SpaltNr"].ToString() == "KostenV")
                {
                    if (eKstV.Debit != 0)
                        row["Plan_StM"] = eKstV.Debit;

                    if (eKstV.ProjNrTotal != 0)
                        row["IST_StM"] = eKstV.ProjNrTotal;
                }



                if (row["SpaltNr"].ToString() == "Selbstkosten")
                {
                    // GetNetChange rescans the whole DataSet each time a "Selbstkosten" row
                    // appears. A later row with the same label replaces the value seen by the
                    // Material rows that follow.
                    sumLPKM = GetNetChange(dataSet);
                    if (sumLPKM.ProjNrTotal != 0)
                        row["IST_StM"] = sumLPKM.ProjNrTotal;
                }


                // The sign of the net change decides which of the two Material rows gets it. A
                // total of exactly 0 goes to "Material+".
                if (row["SpaltNr"].ToString() == "Material+")
                {
                    if (sumLPKM.ProjNrTotal >= 0)
                    {
                        row["IST_StM"] = sumLPKM.ProjNrTotal;
                    }
                }


                // Example: a net change of -1250.5 is written here after RoundToCents, and
                // "Material+" keeps its existing value.
                if (row["SpaltNr"].ToString() == "Material-")
                {
                    if (sumLPKM.ProjNrTotal < 0)
                    {
                        row["IST_StM"] = ima.FinFunc.RoundToCents(sumLPKM.ProjNrTotal, false);
                    }
                }



                // Reads hours from tblua for this lohnbauNr and spaltenNr and uses only the first
                // returned row.
                if (row["SpaltNr"].ToString() == "PlanStd")
                {
                    TDataSetStruct setStruct = new TDataSetStruct();
                    setStruct = DBUtils.GetDataSet(string.Format(
                        "Select PlanStd,IST_Std from tblua where LohnbauNr={0} and SpaltenNr={1}",
                        lohnbauNr,
                        spaltenNr));

                    double plan = Double.MinValue;
                    double ist = Double.MinValue;

                    // If the query returns no rows, Rows[0] throws, the exception is caught, and
                    // the sentinel leaves the row unchanged. The same happens for a failed
                    // conversion.
                    try
                    {
                        plan = Convert.ToDouble(setStruct.dataSet.Tables[0].Rows[0]["PlanStd"]);
                    }
                    catch
                    {
                        plan = Double.MinValue;
                    }

                    try
                    {
                        ist = Convert.ToDouble(setStruct.dataSet.Tables[0].Rows[0]["IST_Std"]);
                    }
                    catch
                    {
                        ist = Double.MinValue;
                    }
                    if (plan != Double.MinValue)
                        row["Plan_StM"] = plan;
                    if (ist != Double.MinValue)
                        row["IST_StM"] = ist;

                }

                if (row["SpaltNr"].ToString() == "EVAPlanStd")
                {
                    TDataSetStruct setStruct = new TDataSetStruct();
                    // Same lookup as the "PlanStd" row, but narrowed to the UABereichNr returned
                    // by FinFunc.GetEVAPartner.
                    setStruct = DBUtils.GetDataSet(string.Format(
                        "Select PlanStd,IST_Std from tblua where LohnbauNr={0} and SpaltenNr={1} and UABereichNr={2}",
                        lohnbauNr,
                        spaltenNr,
                        ima.FinFunc.GetEVAPartner()));

                    double plan = Double.MinValue;
                    double ist = Double.MinValue;

                    try
                    {
                        plan = Convert.ToDouble(setStruct.dataSet.Tables[0].Rows[0]["PlanStd"]);
                    }
                    catch
                    {
                        plan = Double.MinValue;
                    }

                    try
                    {
                        ist = Convert.ToDouble(setStruct.dataSet.Tables[0].Rows[0]["IST_Std"]);
                    }
                    catch
                    {
                        ist = Double.MinValue;
                    }
                    if (plan != Double.MinValue)
                        row["Plan_StM"] = plan;
                    if (ist != Double.MinValue)
                        row["IST_StM"] = ist;

                }

                if(row["SpaltNr"].ToString()=="Preisstand")
                {
                    TDataSetStruct setStruct = new TDataSetStruct();
                    // The Plan side takes Datum from the first tblua row for this column, with no
                    // UABereichNr filter.
                    setStruct = DBUtils.GetDataSet(string.Format(
                        "Select Datum from tblua where LohnbauNr={0} and SpaltenNr={1}",
                        lohnbauNr,
                        spaltenNr));

                    double plan = Double.MinValue;

                    try
                    {
                        // Datum must convert to double. If the conversion throws, the sentinel
                        // keeps the existing Plan_StM.
                        plan = Convert.ToDouble(setStruct.dataSet.Tables[0].Rows[0]["Datum"]);
                    }
                    catch
                    {
                        plan = Double.MinValue;
                    }

                    if (plan != Double.MinValue)
                    {
                        row["Plan_StM"] = plan;
                    }

                    // The IST side repeats the lookup restricted to UABereichNr=4, reusing the
                    // same variable and sentinel.
                    setStruct = DBUtils.GetDataSet(string.Format(
                        "Select Datum from tblua where LohnbauNr={0} and SpaltenNr={1} and UABereichNr=4",
                        lohnbauNr,
                        spaltenNr));

                    plan = Double.MinValue;

                    try
                    {
                        plan = Convert.ToDouble(setStruct.dataSet.Tables[0].Rows[0]["Datum"]);
                    }
                    catch
                    {
                        plan = Double.MinValue;
                    }

                    if (plan != Double.MinValue)
                    {
                        row["IST_StM"] = plan;
                    }

                }


                if (row["SpaltNr"].ToString() == "Abteilung")
                {
                    // Reads the department pair from tblastkst for the current main database name
                    // and aliases it to the target column names. The query string has three
                    // placeholders, so costCenterNr, the fourth argument to string.Format, does
                    // not appear in the query.
                    string tQry = "Select Abteilung as Plan_StM, Abteilung2 as IST_StM from tblastkst where " +
                        "LohnbauNr={0} " +
                        "and SpaltenNr={1} " +
                        "and tblastkst.Datenbank = '{2}'";
                        

                    TDataSetStruct setStruct = DBUtils.GetDataSet(string.Format(tQry,
                        lohnbauNr,
                        spaltenNr,
                        GV.gv.IMA_MainDBName,
                        costCenterNr));

                    // The values are used only if the query succeeded (Result 0) and returned at
                    // least one row. Otherwise the row stays as it was.
                    if (setStruct.BasePackage.Result == 0 && setStruct.dataSet.Tables.Count > 0 && setStruct.dataSet.Tables[0].Rows.Count > 0)
                    {
                        // GetObjValDecimal is called with default 0, so a missing or zero value
                        // counts as absent and is not written.
                        if (ima.FinFunc.GetObjValDecimal(setStruct.dataSet.Tables[0].Rows[0]["Plan_StM"], 0, false) != 0)
                            row["Plan_StM"] = ima.FinFunc.RoundToCents((double)ima.FinFunc.GetObjValDecimal(setStruct.dataSet.Tables[0].Rows[0]["Plan_StM"], 0, false), false);
                        if (ima.FinFunc.GetObjValDecimal(setStruct.dataSet.Tables[0].Rows[0]["IST_StM"], 0, false) != 0)
                            row["IST_StM"] = ima.FinFunc.RoundToCents((double)ima.FinFunc.GetObjValDecimal(setStruct.dataSet.Tables[0].Rows[0]["IST_StM"], 0, false), false);
                    }
                }             
                
            }       


            return dataSet;


        }

        /// <summary>
        /// Adds Plan_StM into Debit and IST_StM into ProjNrTotal for SpaltNr 12 to 16 and 20 to 22.
        /// Each cell is rounded with RoundToCents before it is added.
        /// </summary>
        private static ColumnTotals SumMaterialColumns(DataSet dataSet)
        {
            ColumnTotals result;
            result = default(ColumnTotals);
            result.Debit = 0.0;
            result.ProjNrTotal = 0.0;

            int s = 0;
            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                try
                {
                    // Labels that are not integers parse to 0, which matches no case and is
                    // skipped.
                    s = Convert.ToInt32(row["SpaltNr"]);
                }
                catch
                { s = 0; }

                switch (s)
                {
                    case 12:
                    case 13:
                    case 14:
                    case 15:
                    case 16:
                    case 20:
                    case 21:
                    case 22:
                        // A non-null value that cannot be converted to double is not caught here,
                        // and the exception leaves the method.
                        if (row["Plan_StM"] != DBNull.Value)
                            result.Debit = result.Debit + FinFunc.RoundToCents(Convert.ToDouble(row["Plan_StM"]), false);
                        if (row["IST_StM"] != DBNull.Value)
                            result.ProjNrTotal = result.ProjNrTotal + FinFunc.RoundToCents(Convert.ToDouble(row["IST_StM"]), false);

                        break;
                }
            }

            return result;
        }

        /// <summary>
        /// Sums Plan_StM into Debit and IST_StM into ProjNrTotal for integer SpaltNr 1 through 35
        /// inclusive. Text labels parse to 0 and fail the s&gt;0 test.
        /// </summary>
        private static ColumnTotals SumColumns1To35(DataSet dataSet)
        {

            ColumnTotals result;
            result = default(ColumnTotals);
            result.Debit = 0.0;
            result.ProjNrTotal = 0.0;

            int s = 0;
            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                try
                {
                    s = Convert.ToInt32(row["SpaltNr"]);
                }
                catch
                { s = 0; }

                if ((s>0) && (s <= 35))
                {
                    if (row["Plan_StM"] != DBNull.Value)
                        result.Debit = result.Debit + FinFunc.RoundToCents(Convert.ToDouble(row["Plan_StM"]), false);
                    if (row["IST_StM"] != DBNull.Value)
                        result.ProjNrTotal = result.ProjNrTotal + FinFunc.RoundToCents(Convert.ToDouble(row["IST_StM"]), false);
                }

            }

            return result;
        }


        /// <summary>
        /// Works like SumColumns1To35 but covers SpaltNr 63 through 75 inclusive.
        /// FillComparisonValues uses this result for the "KM" row.
        /// </summary>
        private static ColumnTotals SumColumns63To75(DataSet dataSet)
        {

            ColumnTotals result;
            result = default(ColumnTotals);
            result.Debit = 0.0;
            result.ProjNrTotal = 0.0;

            int s = 0;
            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                try
                {
                    s = Convert.ToInt32(row["SpaltNr"]);
                }
                catch
                { s = 0; }

                if ((s >= 63) && (s <= 75))
                {
                    if (row["Plan_StM"] != DBNull.Value)
                        result.Debit = result.Debit + FinFunc.RoundToCents(Convert.ToDouble(row["Plan_StM"]), false);
                    if (row["IST_StM"] != DBNull.Value)
                        result.ProjNrTotal = result.ProjNrTotal + FinFunc.RoundToCents(Convert.ToDouble(row["IST_StM"]), false);
                }

            }

            return result;
        }



        /// <summary>
        /// Returns Lohnpr. minus KM, separately for Plan (Debit) and IST (ProjNrTotal). Example: a
        /// Plan of 500 for Lohnpr. and 200 for KM gives a Debit of 300.
        /// </summary>
        private static ColumnTotals GetLohnprDifference(DataSet dataSet)
        {
            ColumnTotals result;
            result = default(ColumnTotals);
            result.Debit = 0.0;
            result.ProjNrTotal = 0.0;

            double ePlan = 0;
            double eIst = 0;
            double sPlan = 0;
            double sIst = 0;

            // If a label appears more than once, the last matching row wins. If a label is missing
            // or its cells are null, that side counts as 0.
            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                if (row["SpaltNr"].ToString() == "Lohnpr.")
                {

                    if (row["Plan_StM"] != DBNull.Value)
                        ePlan = Convert.ToDouble(row["Plan_StM"]);
                    if (row["IST_StM"] != DBNull.Value)
                        eIst = Convert.ToDouble(row["IST_StM"]);

                }

                if (row["SpaltNr"].ToString() == "KM")
                {

                    if (row["Plan_StM"] != DBNull.Value)
                        sPlan = Convert.ToDouble(row["Plan_StM"]);
                    if (row["IST_StM"] != DBNull.Value)
                        sIst = Convert.ToDouble(row["IST_StM"]);

                }

            }
            result.Debit = ePlan - sPlan;
            result.ProjNrTotal = eIst - sIst;
            return result;
        }



    }
}
