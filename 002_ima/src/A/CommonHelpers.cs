/*
 * Small static helpers that compute a Luhn check digit for a digit string and format the current
 * local time as a timestamp.
 */
namespace A
{
    using global::Utils;
    using System;
    using System.Runtime.CompilerServices;

    internal class CommonHelpers
    {
        public CommonHelpers()
        {
        }
        /// <summary>
        /// Walks from the rightmost digit, doubling it and every second digit to its left (minus 9
        /// when the result exceeds 9), then returns the digit that lifts the sum to a multiple of
        /// 10. For example, "7992739871" sums to 67, so the result is "3", and an empty string
        /// gives "0".
        /// </summary>
        public static string GetLuhnCheckDigit(string number)
        {
            int num = 0;
            bool flag = true;
            char[] chArray1 = number.ToCharArray();
            for (int i = chArray1.Length - 1; i >= 0; i--)
            {
                int num3 = chArray1[i] - '0';
                if (flag)
                {
                    num3 *= 2;
                    if (num3 > 9)
                    {
                        num3 -= 9;
                    }
                }
                num += num3;
                flag = !flag;
            }
            if ((num % 10) == 0)
            {
                return "0";
            }
            return ((10 - (num % 10)).ToString());
        }

        public static string GetTimestamp()
        {
            DateTime time1 = DateTime.Now;
            return time1.ToString("dd-MM-yy HH:mm:ss.fff");
        }
    }
}
