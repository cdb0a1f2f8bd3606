/*
 * Holds a shared, writable static date format pattern, "yyMMdd".
 */
namespace Utils
{
    public class CommonVars
    {
        public static string DateFormatForDtp = "yyMMdd";
    }
}
