using System;
using System.Globalization;
using Humanizer;

namespace Utils
{
    /// <summary>
    /// Amounts in words for printed documents, through Humanizer: the whole part in words and the
    /// hundredths, where there are any, as "NN/100".
    /// </summary>
    public static class NumberToText
    {
        private static string Spell(object value, string culture)
        {
            decimal amount = Math.Round(Convert.ToDecimal(value), 2, MidpointRounding.AwayFromZero);
            long whole = (long)Math.Truncate(amount);
            int cents = (int)Math.Abs((amount - whole) * 100);
            string text = whole.ToWords(new CultureInfo(culture));
            return cents == 0 ? text : text + " " + cents.ToString("00") + "/100";
        }

        public static string NumberToWordsGeneral(double value)
        {
            return Spell(value, "en");
        }

        public static string SpellDecimal(object value)
        {
            return Spell(value, "en");
        }

        public static string SpellDecimalHU(object value)
        {
            return Spell(value, "hu");
        }

        public static string SpellDecimalRO(object value)
        {
            return Spell(value, "ro");
        }
    }
}
