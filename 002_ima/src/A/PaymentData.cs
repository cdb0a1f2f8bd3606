/*
 * Reads two amounts for a pair of ids from the first row of a database query. Any failure is
 * swallowed, and the amount not yet read stays 0.
 */
using System;

namespace A
{
	internal partial class PaymentData
	{
		public struct AmountPair
		{
			public double FirstAmount;

			public double SecondAmount;
		}

		private static PaymentData.AmountPair GetAmounts(int firstId, int secondId)
		{
			PaymentData.AmountPair result = default(PaymentData.AmountPair);
			result.FirstAmount = 0.0;
			result.SecondAmount = 0.0;
			try
			{
				// Both ids are formatted into the query text. Only row 0 of table 0 is read.
				Utils.Definitions.TDataSetStruct dataSet = DatabaseUtils.DBUtils.GetDataSet(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4802340), firstId, secondId));
				result.FirstAmount = Convert.ToDouble(dataSet.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450608)]);
				result.SecondAmount = Convert.ToDouble(dataSet.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1444497)]);
			}
			catch
			{
			}
			// If the second conversion throws, the first amount is still returned.
			return result;
		}
	}
}
