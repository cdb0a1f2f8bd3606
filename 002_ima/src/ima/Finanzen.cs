/*
 * Rewrites the turnover columns of an account table in place and returns the same DataSet. Each
 * row's debit and credit first pass through FinFunc.parseUmsatz. Rows with certain account numbers
 * are then overwritten with totals summed over ranges of other rows, with the difference of rows
 * 2010 and 1010, or with values read from kontenplan for the given fiscal year and period. The
 * range totals are taken once before the loop, but the 2010/1010 difference is read during it, so
 * row order matters. The 1888 result is kept in a local across later rows and decides what rows
 * 4011, KONTONR_X and KONTONR_Y get.
 */
using System;
using System.Data;

namespace ima
{
	internal partial class Finanzen
	{
		/// <summary>
		/// Only the first table of accountData is read and changed, and its rows need the columns
		/// KontonrNeu, Umsatz Debit and Umsatz Haben. fiscalYear and period select the kontenplan
		/// rows used for accounts 9000 to 9002 and for 9004.
		/// </summary>
		public static DataSet FinAssignAccountBalance(DataSet accountData, int fiscalYear, int period)
		{
			double tmp_double = Double.MinValue;
			
			// The three group totals are taken before the loop, so they come from the incoming
			// values and not from the rows this loop rewrites.
			Umsatz umsTA = FindUmsatz990xGruppe(accountData);
			Umsatz umsED = FindUmsatz99Gruppe6To7(accountData);
			Umsatz umsEV = FindUmsatz990xGruppe9(accountData);
			// Holds the 1888 result for the rest of the loop. Rows 4011, KONTONR_X and KONTONR_Y
			// read it; if they come before any 1888 row, they see S and H of 0.
			Umsatz tmpUms = new Umsatz();
            Umsatz ums9004;
			Utils.Definitions.TDataSetStruct queryData;
			
			foreach (DataRow row in accountData.Tables[0].Rows)
			{				
				// This is a substring match, so "19900" also becomes "9009". The rewritten number
				// matches none of the checks below.
				if(row["KontonrNeu"].ToString().Contains("9900"))
				    row["KontonrNeu"] = "9009";

				tmp_double = Double.MinValue;

				try {
					if (row["Umsatz Debit"] != System.DBNull.Value) tmp_double = Convert.ToDouble(row["Umsatz Debit"]);
					else tmp_double = Double.MinValue;
				}
				catch {
					tmp_double = Double.MinValue;
				};

				if (tmp_double != Double.MinValue) row["Umsatz Debit"] = ima.FinFunc.parseUmsatz(tmp_double, false);

				tmp_double = Double.MinValue;
				try {
					if (row["Umsatz Haben"] != System.DBNull.Value) tmp_double = Convert.ToDouble(row["Umsatz Haben"]);
					else tmp_double = Double.MinValue;
				}
				catch {
					tmp_double = Double.MinValue;
				};

				if (tmp_double != Double.MinValue) row["Umsatz Haben"] = ima.FinFunc.parseUmsatz(tmp_double, false);

				// A group total replaces a column only when it is non-zero, so an empty group
				// leaves the normalized row value in place. Example: umsEV.S 0 and umsEV.H 120
				// change only Umsatz Haben, to 120.
				if (row["KontonrNeu"].ToString() == "3010")
				{
					if (umsEV.S != 0) row["Umsatz Debit"] = umsEV.S;
					if (umsEV.H != 0) row["Umsatz Haben"] = umsEV.H;
				}

				if (row["KontonrNeu"].ToString() == "2010")
				{
					if (umsTA.S != 0) row["Umsatz Debit"] = umsTA.S;
					if (umsTA.H != 0) row["Umsatz Haben"] = umsTA.H;
				}

				if (row["KontonrNeu"].ToString() == "1010")
				{
					if (umsED.S != 0) row["Umsatz Debit"] = umsED.S;
					if (umsED.H != 0) row["Umsatz Haben"] = umsED.H;
				}

                if (row["KontonrNeu"].ToString() == "1888")
                {
                    // Get1000Umsatz reads the table as it stands now. Rows 2010 and 1010 carry
                    // their group totals only if they come earlier in the table than this row.
                    tmpUms = Get1000Umsatz(accountData);

                    if (tmpUms.H != 0) row["Umsatz Haben"] = tmpUms.H;
                }

                if (row["KontonrNeu"].ToString() == "4011")
                {
                    // When S is 0 or more, credit is set to tmpUms.H even when that is 0, unlike
                    // the non-zero checks above.
                    if (tmpUms.S >= 0) row["Umsatz Haben"] = tmpUms.H;
                }

                if (row["KontonrNeu"].ToString() == "KONTONR_X")
                {
                    if (tmpUms.S < 0)
                    {
                        // This runs only when 1888 gave a negative debit difference. The 9004
                        // credit is written with its sign flipped, so 250 becomes -250.
                        ums9004 = GetPeriodUmsatz(fiscalYear, period);

                        if (ums9004.H != 0) row["Umsatz Haben"] = -ums9004.H;
                    }
                }

                if (row["KontonrNeu"].ToString() == "KONTONR_Y")
                {
                    if (tmpUms.H < 0) row["Umsatz Haben"] = ima.FinFunc.parseUmsatz(tmpUms.H, false);
                }

				if (row["KontonrNeu"].ToString() == "9002")
				{
					// Only the first result row is used. When the query returns no row, Rows[0]
					// throws inside the try and that column keeps its value.
					queryData = DatabaseUtils.DBUtils.GetDataSet("select GEWINN_VERLUST_RUECKLAGE_9020, GEWINN_VERLUST_RUHEGELDFOND from kontenplan where FISCALYEAR =" + fiscalYear + " and P =" + period);
					tmp_double = Double.MinValue;
					double gv = Double.MinValue;

					try { tmp_double = Convert.ToDouble(queryData.dataSet.Tables[0].Rows[0]["GEWINN_VERLUST_RUECKLAGE_9020"]); }
					catch { tmp_double = Double.MinValue; };

					try { gv = Convert.ToDouble(queryData.dataSet.Tables[0].Rows[0]["GEWINN_VERLUST_RUHEGELDFOND"]); }
					catch { gv = Double.MinValue; };

					if (tmp_double != Double.MinValue) row["Umsatz Debit"] = tmp_double;
					if (gv != Double.MinValue) row["Umsatz Haben"] = gv;
				}

				if (row["KontonrNeu"].ToString() == "9001")
				{
					// Same as the 9002 case, with the kontenplan rows further narrowed to the
					// partner returned by FinFunc.GetEVAPartner().
					queryData = DatabaseUtils.DBUtils.GetDataSet("select GEWINN_VERLUST_RUECKLAGE_9020, GEWINN_VERLUST_RUHEGELDFOND from kontenplan where FISCALYEAR =" + fiscalYear + " and P =" + period + " and flNaturalPartner=" + ima.FinFunc.GetEVAPartner());
					tmp_double = Double.MinValue;
					double gv = Double.MinValue;

					try { tmp_double = Convert.ToDouble(queryData.dataSet.Tables[0].Rows[0]["GEWINN_VERLUST_RUECKLAGE_9020"]); }
					catch { tmp_double = Double.MinValue; };

					try { gv = Convert.ToDouble(queryData.dataSet.Tables[0].Rows[0]["GEWINN_VERLUST_RUHEGELDFOND"]); }
					catch { gv = Double.MinValue; };

					if (tmp_double != Double.MinValue) row["Umsatz Debit"] = tmp_double;
					if (gv != Double.MinValue) row["Umsatz Haben"] = gv;

				}

				if (row["KontonrNeu"].ToString() == "9000")
				{
					// Debit and credit of 9000 both receive GEWINN_VERLUST_GESAMT; the second,
					// identical query below fetches the same value for the credit column.
					queryData = DatabaseUtils.DBUtils.GetDataSet("select GEWINN_VERLUST_GESAMT from kontenplan where FISCALYEAR =" + fiscalYear + " and P =" + period);
					tmp_double = Double.MinValue;

					try { tmp_double = Convert.ToDouble(queryData.dataSet.Tables[0].Rows[0]["GEWINN_VERLUST_GESAMT"]); }
					catch { tmp_double = Double.MinValue; };

					if (tmp_double != Double.MinValue)
					row["Umsatz Debit"] = tmp_double;

					queryData = DatabaseUtils.DBUtils.GetDataSet("select GEWINN_VERLUST_GESAMT from kontenplan where FISCALYEAR =" + fiscalYear + " and P =" + period );
					tmp_double = Double.MinValue;
					try { tmp_double = Convert.ToDouble(queryData.dataSet.Tables[0].Rows[0]["GEWINN_VERLUST_GESAMT"]); }
					catch { tmp_double = Double.MinValue; };

					if (tmp_double != Double.MinValue) 
					row["Umsatz Haben"] = tmp_double;

				}
			};
			
			return accountData;
		}
		
		/// <summary>
		/// Sums the normalized debit and credit of every row whose KontonrNeu parses as an integer
		/// in 12 to 16 or 20 to 22; these totals go to account 3010. A number that doesn't parse
		/// counts as 0 and is skipped.
		/// </summary>
		private static Umsatz FindUmsatz990xGruppe9(DataSet myDataSet)
		{
			Umsatz tmpUms = new Umsatz();
			tmpUms.S = 0;
			tmpUms.H = 0;
			int iKontoNr = 0;
			
			foreach (DataRow myDataRow in myDataSet.Tables[0].Rows)
			{
				try { iKontoNr = Convert.ToInt32(myDataRow["KontonrNeu"]); }
				catch { iKontoNr = 0; };

				if ((iKontoNr >= 12 && iKontoNr <= 16) || (iKontoNr >= 20 && iKontoNr <= 22))
				{
					if (myDataRow["Umsatz Debit"] != System.DBNull.Value) tmpUms.S = tmpUms.S + ima.FinFunc.parseUmsatz(Convert.ToDouble(myDataRow["Umsatz Debit"]), false);
					if (myDataRow["Umsatz Haben"] != System.DBNull.Value) tmpUms.H = tmpUms.H + ima.FinFunc.parseUmsatz(Convert.ToDouble(myDataRow["Umsatz Haben"]), false);

				}
			};

			return tmpUms;
		}
		
		/// <summary>
		/// Same summation over the integer range 1 to 35, which also contains the ranges summed for
		/// 3010; the totals go to account 2010.
		/// </summary>
		private static Umsatz FindUmsatz990xGruppe(DataSet myDataSet)
		{
			Umsatz tmpUms = new Umsatz();
			tmpUms.S = 0;
			tmpUms.H = 0;
			int iKontoNr = 0;

			foreach (DataRow myDataRow in myDataSet.Tables[0].Rows)
			{
				try { iKontoNr = Convert.ToInt32(myDataRow["KontonrNeu"]); }
				catch { iKontoNr = 0; };

				if (iKontoNr > 0 && (iKontoNr <= 35))
				{
					if (myDataRow["Umsatz Debit"] != System.DBNull.Value) tmpUms.S = tmpUms.S + ima.FinFunc.parseUmsatz(Convert.ToDouble(myDataRow["Umsatz Debit"]), false);
					if (myDataRow["Umsatz Haben"] != System.DBNull.Value) tmpUms.H = tmpUms.H + ima.FinFunc.parseUmsatz(Convert.ToDouble(myDataRow["Umsatz Haben"]), false);

				}
			};

			return tmpUms;
		}
		
		/// <summary>
		/// Same summation over 63 to 75; the totals go to account 1010.
		/// </summary>
		private static Umsatz FindUmsatz99Gruppe6To7(DataSet myDataSet)
		{
			Umsatz tmpUms = new Umsatz();
			tmpUms.S = 0;
			tmpUms.H = 0;
			int iKontoNr = 0;

			foreach (DataRow myDataRow in myDataSet.Tables[0].Rows)
			{
				try { iKontoNr = Convert.ToInt32(myDataRow["KontonrNeu"]); }
				catch { iKontoNr = 0; };

				if (iKontoNr >= 63 && (iKontoNr <= 75))
				{
					if (myDataRow["Umsatz Debit"] != System.DBNull.Value) tmpUms.S = tmpUms.S + ima.FinFunc.parseUmsatz(Convert.ToDouble(myDataRow["Umsatz Debit"]), false);
					if (myDataRow["Umsatz Haben"] != System.DBNull.Value) tmpUms.H = tmpUms.H + ima.FinFunc.parseUmsatz(Convert.ToDouble(myDataRow["Umsatz Haben"]), false);

				}
			};

			return tmpUms;
		}

        /// <summary>
        /// Returns account 2010 minus account 1010, column by column, using the values as they
        /// stand in the table. A missing row or DBNull counts as 0, and if a number occurs twice
        /// the later row wins. Example: 2010 debit 500 and 1010 debit 200 give S = 300.
        /// </summary>
        private static Umsatz Get1000Umsatz(DataSet myDataSet)
        {
            Umsatz tmpUms = new Umsatz();
            tmpUms.S = 0;
            tmpUms.H = 0;
            double ums_2010 = 0;
            double ums_2010_h = 0;
            double ums_1010 = 0;
            double ums_1010_h = 0;


            foreach (DataRow myDataRow in myDataSet.Tables[0].Rows)
            {
                if (myDataRow["KontonrNeu"].ToString() == "2010")
                {
                    if (myDataRow["Umsatz Debit"] != System.DBNull.Value) ums_2010 = Convert.ToDouble(myDataRow["Umsatz Debit"]);
                    if (myDataRow["Umsatz Haben"] != System.DBNull.Value) ums_2010_h = Convert.ToDouble(myDataRow["Umsatz Haben"]);
                }
                if (myDataRow["KontonrNeu"].ToString() == "1010")
                {
                    if (myDataRow["Umsatz Debit"] != System.DBNull.Value) ums_1010 = Convert.ToDouble(myDataRow["Umsatz Debit"]);
                    if (myDataRow["Umsatz Haben"] != System.DBNull.Value) ums_1010_h = Convert.ToDouble(myDataRow["Umsatz Haben"]);
                }
            };
            tmpUms.S = ums_2010 - ums_1010;
            tmpUms.H = ums_2010_h - ums_1010_h;

            return tmpUms;
        }

        /// <summary>
        /// The debit (S) and credit (H) turnover of account 9004 in the given fiscal year and period,
        /// read from kontenplan like the 9000-9002 rows; 0 where there is no such row.
        /// </summary>
        internal static Umsatz GetPeriodUmsatz(int fiscalYear, int period)
        {
            Umsatz tmpUms = new Umsatz();
            Utils.Definitions.TDataSetStruct queryData = DatabaseUtils.DBUtils.GetDataSet("select `Umsatz Debit`, `Umsatz Haben` from kontenplan where FISCALYEAR = @year and P = @period and KontonrNeu = '9004'",
                new MySql.Data.MySqlClient.MySqlParameter[] { DatabaseUtils.DBUtils.GetDBParamInt32("@year", fiscalYear), DatabaseUtils.DBUtils.GetDBParamInt32("@period", period) });
            // A failed query (non-zero Result) also leaves both values at 0; of several matching
            // rows, only the first is used.
            if (queryData.BasePackage.Result == 0 && queryData.dataSet.Tables[0].Rows.Count > 0)
            {
                DataRow row = queryData.dataSet.Tables[0].Rows[0];
                if (row["Umsatz Debit"] != System.DBNull.Value) tmpUms.S = Convert.ToDouble(row["Umsatz Debit"]);
                if (row["Umsatz Haben"] != System.DBNull.Value) tmpUms.H = Convert.ToDouble(row["Umsatz Haben"]);
            }
            return tmpUms;
        }
    }
}

namespace ima
{
    /// <summary>A turnover: debit (S, Soll) and credit (H, Haben).</summary>
    internal struct Umsatz
    {
        public double S;
        public double H;
    }
}
