using System;

namespace TordeRia.UtilClasses
{
    /// <summary>
    /// Reads a database or grid value as a number.
    /// </summary>
    public static class FinFunc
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
        /// The value as a decimal, read as GetObjValInt reads it.
        /// </summary>
        public static decimal GetObjValDecimal(object value, decimal defaultValue)
        {
            try
            {
                if (value == null || value == DBNull.Value || value.ToString().Trim() == "") return defaultValue;
                return Convert.ToDecimal(value);
            }
            catch
            {
                return defaultValue;
            }
        }
    }
}
