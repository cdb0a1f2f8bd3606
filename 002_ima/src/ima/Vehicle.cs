/*
 * Works out the date up to which a vehicle payment reaches and returns it as an int date, or -1
 * when a field is missing or fails to convert.
 */
using System;
using System.Data;
using Utils;


namespace ima
{
	public class Vehicle
	{
		public Vehicle()
		{
		}

		public static int calculatePayedTime(DataRow row)
		{
			int result;
			try
			{
				string text = row["paymentPriodCode"].ToString();
				double a = Convert.ToDouble(row["paymentAmount"]);
				double b = Convert.ToDouble(row["amountPerMonth"]);
				DateTime dateTime = gf.IntToDate(Convert.ToInt32(row["requestDate"]));
				double num = 0.0;
				double num2 = 0.0;
				string text2 = text;
				if (text2 != null)
				{
					// An unmatched period code keeps the multiplier at 0, so the request date is
					// returned unchanged.
					if ( text2 == ("sta" + "an"))
						num = 1.0;
					else if ( text2 == ("ry" + "da" + "di"))
						num = 3.0;
					else if ( text2 == ("ryanch" + "allalem"))
						num = 6.0;
					else if ( text2 == ("ary" + "dirt"))
						num = 12.0;
				}
				// For example, amount 300, monthly 100 and period 3 give 9 months. Convert.ToInt32
				// rounds to the nearest whole month.
				num2 = a / b * num;
				result = gf.DateToInt(dateTime.AddMonths(Convert.ToInt32(num2)));
			}
			catch
			{
				// This is also reached when a zero monthly amount makes the month count infinite
				// or NaN.
				result = -1;
			}
			return result;
		}
	}
}
