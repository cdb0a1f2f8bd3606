/*
 * Fills in the summary rows of a report table by working out their two value columns from the
 * table's other rows and from database queries. The public method computes three range sums once
 * up front with the SumCodes helpers, then walks every row of the first table. On each row it
 * rounds both value columns with FinFunc.RoundToCents and overwrites them when the row's key
 * column matches one of several fixed keys. The difference helper is called inside that loop, so
 * it reads the table as changed so far, and a later key reuses the difference the loop kept.
 */
namespace A
{
	using System;

	using System.Data;

	internal partial class KeyFigureSummaries
	{
		/// <summary>
		/// Changes reportData in place and returns the same object. Both value columns of every row
		/// are rounded first, and then the key checks overwrite them. firstId and secondId are only
		/// passed into the three query format strings.
		/// </summary>
		public static System.Data.DataSet c92b4dec350ed8918e73bf5ec37e2be21(System.Data.DataSet reportData, int firstId, int secondId)
		{
			// double.MinValue marks "no usable number". A cell that is DBNull or cannot be
			// converted ends up as this sentinel and is left as it is.
			double number = double.MinValue;
			// The three sums are taken once, before the loop changes any row, so they add up the
			// values as they stood on entry. Each helper rounds every value itself, because the
			// loop's own rounding has not run yet.
			KeyFigureSummaries.ColumnTotals sumCodes1To35 = KeyFigureSummaries.SumCodes1To35(reportData);
			KeyFigureSummaries.ColumnTotals sumCodes63To75 = KeyFigureSummaries.SumCodes63To75(reportData);
			KeyFigureSummaries.ColumnTotals sumCodes12To22 = KeyFigureSummaries.SumCodes12To16And20To22(reportData);
			KeyFigureSummaries.ColumnTotals difference;
			// The difference is kept across loop iterations. Until a row with the difference key
			// has been reached, both of its parts stay zero.
			difference = default(KeyFigureSummaries.ColumnTotals);
			System.Data.DataRow row;
			Utils.Definitions.TDataSetStruct queryResult;
			double firstAmount;
			double secondAmount;
			double partnerFirstAmount;
			double partnerSecondAmount;
			double amount;
			foreach (System.Data.DataRow currentRow in reportData.Tables[0].Rows)
			{
				row = currentRow;
				// When the key contains the given text, the whole key is replaced, and every
				// comparison below on this row then sees the new key.
				if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((450520))].ToString().Contains(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((117298))))
				{
					row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((450520))] = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((1195040));
				}
				try
				{
					// Any failure in the conversion is caught, so text that is not a number leaves
					// the cell unrounded instead of stopping the report.
					if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((1172041))] != System.DBNull.Value)
						number = System.Convert.ToDouble(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((1172041))]);
					else
						number = double.MinValue;
				}
				catch
				{
					number = double.MinValue;
				}
				if (number != double.MinValue)
					row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((1172041))] = ima.FinFunc.RoundToCents(number, false);
				try
				{
					if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((1172066))] != System.DBNull.Value)
						number = System.Convert.ToDouble(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((1172066))]);
					else
						number = double.MinValue;
				}
				catch
				{
					number = double.MinValue;
				}
				if (number != double.MinValue)
					row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((1172066))] = ima.FinFunc.RoundToCents(number, false);
				// In each summary branch, a sum of exactly zero writes nothing, so the cell keeps
				// its rounded value. For example, if no row has a code from 12 to 16 or 20 to 22,
				// both cells stay as loaded.
				if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((450520))].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((4500634)))
				{
					if (sumCodes12To22.Debit != 0.0)
						row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((1172041))] = sumCodes12To22.Debit;
					if (sumCodes12To22.ProjNrTotal != 0.0)
						row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((1172066))] = sumCodes12To22.ProjNrTotal;
				}
				if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((450520))].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((2233884)))
				{
					if (sumCodes1To35.Debit != 0.0)
						row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((1172041))] = sumCodes1To35.Debit;
					if (sumCodes1To35.ProjNrTotal != 0.0)
						row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((1172066))] = sumCodes1To35.ProjNrTotal;
				}
				if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((450520))].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((4500790)))
				{
					if (sumCodes63To75.Debit != 0.0)
						row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((1172041))] = sumCodes63To75.Debit;
					if (sumCodes63To75.ProjNrTotal != 0.0)
						row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((1172066))] = sumCodes63To75.ProjNrTotal;
				}
				// GetRowDifference runs here, against the table as it is at this point. If one of
				// its two source rows came earlier in the table, that row already holds the sum
				// written by the branches above.
				if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((450520))].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((1828632)))
				{
					// Only the second part of the difference is written on this row; the first
					// part is not used below.
					difference = KeyFigureSummaries.GetRowDifference(reportData);
					if (difference.ProjNrTotal != 0.0)
						row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((1172066))] = difference.ProjNrTotal;
				}
				if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((450520))].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((4500956)))
				{
					// The test is on the second part of the difference, the same part that is
					// written. Zero counts as non-negative here.
					if (difference.ProjNrTotal >= 0.0)
					{
						row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((1172066))] = difference.ProjNrTotal;
					}
				}
				// This is the counterpart of the branch above: a negative difference is written
				// here after rounding. For example, a difference of -12.345 goes through
				// RoundToCents, while the non-negative case is written unrounded.
				if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((450520))].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((4501001)))
				{
					if (difference.ProjNrTotal < 0.0)
					{
						row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((1172066))] = ima.FinFunc.RoundToCents(difference.ProjNrTotal, false);
					}
				}
				// The query result is read only from row 0 of its first table. An empty result, a
				// missing column or a value that cannot be converted is caught and turns into the
				// sentinel, so that cell is left unchanged.
				if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((450520))].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((4500808)))
				{
					queryResult = default(Utils.Definitions.TDataSetStruct);
					queryResult = DatabaseUtils.DBUtils.GetDataSet(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((4790318)), firstId, secondId));
					firstAmount = double.MinValue;
					secondAmount = double.MinValue;
					try
					{
						firstAmount = System.Convert.ToDouble(queryResult.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((450608))]);
					}
					catch
					{
						firstAmount = double.MinValue;
					}
					try
					{
						secondAmount = System.Convert.ToDouble(queryResult.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((1444497))]);
					}
					catch
					{
						secondAmount = double.MinValue;
					}
					if (firstAmount != double.MinValue)
						row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((1172041))] = firstAmount;
					if (secondAmount != double.MinValue)
						row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((1172066))] = secondAmount;
				}
				if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((450520))].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((4500877)))
				{
					queryResult = default(Utils.Definitions.TDataSetStruct);
					// This query takes a third argument from FinFunc.GetEVAPartner. Apart from
					// that, it fills both cells the same way as the branch above.
					queryResult = DatabaseUtils.DBUtils.GetDataSet(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((4793236)), firstId, secondId, ima.FinFunc.GetEVAPartner()));
					partnerFirstAmount = double.MinValue;
					partnerSecondAmount = double.MinValue;
					try
					{
						partnerFirstAmount = System.Convert.ToDouble(queryResult.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((450608))]);
					}
					catch
					{
						partnerFirstAmount = double.MinValue;
					}
					try
					{
						partnerSecondAmount = System.Convert.ToDouble(queryResult.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((1444497))]);
					}
					catch
					{
						partnerSecondAmount = double.MinValue;
					}
					if (partnerFirstAmount != double.MinValue)
						row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((1172041))] = partnerFirstAmount;
					if (partnerSecondAmount != double.MinValue)
						row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((1172066))] = partnerSecondAmount;
				}
				// Here two separate queries fill the row, one for each value column, and both read
				// the same result column. Each cell is written only when its own query gave a
				// convertible number.
				if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((450520))].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((4500148)))
				{
					queryResult = default(Utils.Definitions.TDataSetStruct);
					queryResult = DatabaseUtils.DBUtils.GetDataSet(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((4791532)), firstId, secondId));
					amount = double.MinValue;
					try
					{
						amount = System.Convert.ToDouble(queryResult.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((14345))]);
					}
					catch
					{
						amount = double.MinValue;
					}
					if (amount != double.MinValue)
					{
						row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((1172041))] = amount;
					}
					// queryResult is reused for the second query. The sentinel is reset first so
					// that a failure here cannot carry over the first query's amount.
					queryResult = DatabaseUtils.DBUtils.GetDataSet(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((4792384)), firstId, secondId));
					amount = double.MinValue;
					try
					{
						amount = System.Convert.ToDouble(queryResult.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((14345))]);
					}
					catch
					{
						amount = double.MinValue;
					}
					if (amount != double.MinValue)
					{
						row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((1172066))] = amount;
					}
				}
			}
			return reportData;
		}
		/// <summary>
		/// Adds the rounded value columns of the rows whose key reads as an integer from 12 to 16
		/// or from 20 to 22. For example, codes 14 and 21 count, while codes 17 to 19 do not.
		/// </summary>
		private static KeyFigureSummaries.ColumnTotals SumCodes12To16And20To22(System.Data.DataSet reportData)
		{
			KeyFigureSummaries.ColumnTotals totals = new KeyFigureSummaries.ColumnTotals();
			totals.Debit = 0.0;
			totals.ProjNrTotal = 0.0;
			int code = 0;
			System.Data.DataRow row;
			foreach (System.Data.DataRow currentRow in reportData.Tables[0].Rows)
			{
				row = currentRow;
				try
				{
					// A key that is not a whole number falls back to 0, and 0 lies outside every
					// range tested in these helpers.
					code = System.Convert.ToInt32(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((450520))]);
				}
				catch
				{
					code = 0;
				}
				if (code >= 12 && code <= 16 || code >= 20 && code <= 22)
				{
					if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((1172041))] != System.DBNull.Value)
						totals.Debit = totals.Debit + ima.FinFunc.RoundToCents(System.Convert.ToDouble(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((1172041))]), false);
					if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((1172066))] != System.DBNull.Value)
						totals.ProjNrTotal = totals.ProjNrTotal + ima.FinFunc.RoundToCents(System.Convert.ToDouble(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((1172066))]), false);
				}
			}
			return totals;
		}
		/// <summary>
		/// Adds the rounded value columns of the rows whose key is from 1 to 35. This overlaps the
		/// 12 to 22 ranges, so a code such as 14 is counted in both sums.
		/// </summary>
		private static KeyFigureSummaries.ColumnTotals SumCodes1To35(System.Data.DataSet reportData)
		{
			KeyFigureSummaries.ColumnTotals totals = new KeyFigureSummaries.ColumnTotals();
			totals.Debit = 0.0;
			totals.ProjNrTotal = 0.0;
			int code = 0;
			System.Data.DataRow row;
			foreach (System.Data.DataRow currentRow in reportData.Tables[0].Rows)
			{
				row = currentRow;
				try
				{
					code = System.Convert.ToInt32(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((450520))]);
				}
				catch
				{
					code = 0;
				}
				// The lower bound is strict, so rows whose key parsed to 0 or failed to parse are
				// left out.
				if (code > 0 && code <= 35)
				{
					if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((1172041))] != System.DBNull.Value)
						totals.Debit = totals.Debit + ima.FinFunc.RoundToCents(System.Convert.ToDouble(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((1172041))]), false);
					if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((1172066))] != System.DBNull.Value)
						totals.ProjNrTotal = totals.ProjNrTotal + ima.FinFunc.RoundToCents(System.Convert.ToDouble(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((1172066))]), false);
				}
			}
			return totals;
		}
		/// <summary>
		/// Adds the rounded value columns of the rows whose key reads as an integer from 63 to 75,
		/// both ends included.
		/// </summary>
		private static KeyFigureSummaries.ColumnTotals SumCodes63To75(System.Data.DataSet reportData)
		{
			KeyFigureSummaries.ColumnTotals totals = new KeyFigureSummaries.ColumnTotals();
			totals.Debit = 0.0;
			totals.ProjNrTotal = 0.0;
			int code = 0;
			System.Data.DataRow row;
			foreach (System.Data.DataRow currentRow in reportData.Tables[0].Rows)
			{
				row = currentRow;
				try
				{
					code = System.Convert.ToInt32(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((450520))]);
				}
				catch
				{
					code = 0;
				}
				if (code >= 63 && code <= 75)
				{
					if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((1172041))] != System.DBNull.Value)
						totals.Debit = totals.Debit + ima.FinFunc.RoundToCents(System.Convert.ToDouble(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((1172041))]), false);
					if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((1172066))] != System.DBNull.Value)
						totals.ProjNrTotal = totals.ProjNrTotal + ima.FinFunc.RoundToCents(System.Convert.ToDouble(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((1172066))]), false);
				}
			}
			return totals;
		}
		/// <summary>
		/// Finds two rows by exact key text and subtracts the second row's values from the first's,
		/// column by column. The two keys are the ones whose rows the loop in the public method
		/// fills with the 1-to-35 and 63-to-75 sums.
		/// </summary>
		private static KeyFigureSummaries.ColumnTotals GetRowDifference(System.Data.DataSet reportData)
		{
			KeyFigureSummaries.ColumnTotals result = new KeyFigureSummaries.ColumnTotals();
			result.Debit = 0.0;
			result.ProjNrTotal = 0.0;
			double minuendFirst = 0.0;
			double minuendSecond = 0.0;
			double subtrahendFirst = 0.0;
			double subtrahendSecond = 0.0;
			System.Data.DataRow row;
			foreach (System.Data.DataRow currentRow in reportData.Tables[0].Rows)
			{
				row = currentRow;
				// Each match assigns rather than adds, so if a key appears more than once, the
				// last such row in the table wins.
				if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((450520))].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((2233884)))
				{
					if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((1172041))] != System.DBNull.Value)
						minuendFirst = System.Convert.ToDouble(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((1172041))]);
					if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((1172066))] != System.DBNull.Value)
						minuendSecond = System.Convert.ToDouble(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((1172066))]);
				}
				if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((450520))].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((4500790)))
				{
					if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((1172041))] != System.DBNull.Value)
						subtrahendFirst = System.Convert.ToDouble(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((1172041))]);
					if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((1172066))] != System.DBNull.Value)
						subtrahendSecond = System.Convert.ToDouble(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938((1172066))]);
				}
			}
			// The values are not rounded here. A missing row or a DBNull cell counts as zero. For
			// example, 500 minus 120 gives 380, and with neither row present the result is 0.
			result.Debit = minuendFirst - subtrahendFirst;
			result.ProjNrTotal = minuendSecond - subtrahendSecond;
			return result;
		}
	}
}
