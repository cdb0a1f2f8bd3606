/*
 * Holds one shared, writable count of decimal places that starts at two.
 */
namespace pCommon
{
    public static class DecimalSettings
    {
        public static int DecimalPlaces = 2;
    }
}
