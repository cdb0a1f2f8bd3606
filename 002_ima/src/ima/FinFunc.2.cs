using System;

namespace ima
{
    partial class FinFunc
    {
        /// <summary>
        /// The value as a whole number; null, DBNull, an empty text or a value that does not convert
        /// gives defaultValue.
        /// </summary>
        public static int GetObjValInt(object value, int defaultValue = 0)
        {
            try
            {
                if (value == null || value == DBNull.Value || value.ToString().Trim() == "") return defaultValue;
                return Convert.ToInt32(value);
            }
            catch
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// The value as a decimal, as GetObjValInt; round rounds it to two places.
        /// </summary>
        public static decimal GetObjValDecimal(object value, decimal defaultValue = 0m, bool round = false)
        {
            decimal d;
            try
            {
                d = (value == null || value == DBNull.Value || value.ToString().Trim() == "") ? defaultValue : Convert.ToDecimal(value);
            }
            catch
            {
                d = defaultValue;
            }
            return round ? Math.Round(d, 2, MidpointRounding.AwayFromZero) : d;
        }

        /// <summary>
        /// The value as a decimal rounded to the given number of places.
        /// </summary>
        public static decimal GetObjValDecimal(object value, decimal defaultValue, int decimalPlaces)
        {
            return Math.Round(GetObjValDecimal(value, defaultValue), decimalPlaces, MidpointRounding.AwayFromZero);
        }

        public static double GetObjValDouble(object value, double defaultValue = 0d)
        {
            try
            {
                if (value == null || value == DBNull.Value || value.ToString().Trim() == "") return defaultValue;
                return Convert.ToDouble(value);
            }
            catch
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// An amount rounded to two places (cents), halves away from zero; toWhole rounds to a whole
        /// number.
        /// </summary>
        public static double RoundingDoubleFin(double value, bool toWhole = false)
        {
            return Math.Round(value, toWhole ? 0 : 2, MidpointRounding.AwayFromZero);
        }

        public static double parseUmsatz(double value, bool toWhole = false)
        {
            return RoundingDoubleFin(value, toWhole);
        }

        public static double cca0c71b22cc7ced05f224c687318a663(double value, bool toWhole = false)
        {
            return RoundingDoubleFin(value, toWhole);
        }
    }
}
