/*
 * Parses a date-offset formula such as "1é/2h/10n" into separate day, month and year counts. The
 * text is split on '/', each part's leading integer is read one character at a time, and the
 * remaining lowercased suffix chooses which counter gets that integer. An unknown suffix or any
 * exception zeroes every counter, so callers get either the full result or all zeros.
 */
using System;

namespace ima
{
    public class Formulas
    {
        private const string DaySuffix = "n";
        private const string MonthSuffix = "h";
        private const string YearShortSuffix = "é";
        private const string QuarterSuffix = "né";

        /// <summary>
        /// Counters only accumulate across parts, so a repeated part like "1n/1n" gives 2 days.
        /// </summary>
        public struct TDateAddition
        {
            public int days, month, years;
        }

        public static TDateAddition IntrepretDateAdditionFormula(string FormulaText)
        {
            TDateAddition DateAdditionFormula = new TDateAddition
            {
                days = 0,
                month = 0,
                years = 0
            };
            // Null is not handled here; Split then throws inside the try, which logs and returns
            // zeros.
            if (FormulaText == "")
                return DateAdditionFormula;
            try
            {
                string[] parts = FormulaText.Split('/');

                for (int i = 0; i < parts.Length; i++)
                {
                    string part, num;
                    part = parts[i];
                    num = "";
                    int amount = 0;
                    // Grows the prefix one character at a time and keeps the last value that
                    // converted: for "12h" it reads 1, then 12, then fails on "12h" and stops with
                    // 12.
                    foreach (var item in part)
                    {
                        num += item;
                        try
                        {
                            amount = Convert.ToInt32(num);
                        }
                        catch
                        {
                            break;
                        }
                    }
                    // Removes the number's text to leave the suffix, so "12h" becomes "h"; a part
                    // with no leading digits keeps amount 0.
                    num = part.Replace(amount.ToString(), "").ToLower();
                    part = part.ToLower();

                    switch (num)
                    {
                        case DaySuffix:
                            DateAdditionFormula.days += amount;
                            break;
                        case MonthSuffix:
                            DateAdditionFormula.month += amount;
                            break;
                        case QuarterSuffix:
                            // A quarter counts as three months, so "2né" adds 6 months.
                            DateAdditionFormula.month += 3 * amount;
                            break;
                        case YearShortSuffix:
                        case "év":
                            DateAdditionFormula.years += amount;
                            break;
                        default:
                            DateAdditionFormula.days = 0;
                            DateAdditionFormula.month = 0;
                            DateAdditionFormula.years = 0;
                            return DateAdditionFormula;
                    }
                }
            }
            catch (Exception e)
            {
                FileUtils.WriteInLogIMA("Datal <font color=\"red\">" + FormulaText + "</font>\n" + e.Message);
                DateAdditionFormula.days = 0;
                DateAdditionFormula.month = 0;
                DateAdditionFormula.years = 0;
            }
            return DateAdditionFormula;
        }
    }
}
