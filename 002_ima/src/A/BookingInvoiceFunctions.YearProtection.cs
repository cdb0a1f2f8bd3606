using System.Data;

namespace A
{
    partial class BookingInvoiceFunctions
    {
        /// <summary>
        /// The protection of an edited book line: its book year (year; -1 takes the row's own
        /// ToNewYear) must still be open. bookLineId (-1: the row's) and level name the protected
        /// line and the protection's level; a closed year protects every level. Result 104 when
        /// the year is closed, 0 otherwise.
        /// </summary>
        static Utils.Definitions.TBaseStruct c04bbf51835318238284101f3f1f34dc1(DataRow row, int bookLineId, int year, int level)
        {
            return YearProtection(year != -1 ? year : ima.FinFunc.GetObjValInt(row["ToNewYear"], -1));
        }

        /// <summary>
        /// The protection of a new book line: the year it books into (year; -1 takes the row's own
        /// ToNewYear) must still be open. Result 104 when it is closed, 0 otherwise.
        /// </summary>
        static Utils.Definitions.TBaseStruct NewBookLineProtection(DataRow row, int bookLineId, int year, int level)
        {
            return YearProtection(year != -1 ? year : ima.FinFunc.GetObjValInt(row["ToNewYear"], -1));
        }

        static Utils.Definitions.TBaseStruct YearProtection(int year)
        {
            Utils.Definitions.TBaseStruct result = new Utils.Definitions.TBaseStruct();
            if (ima.FinFunc.IsYearClosed(year))
            {
                result.Result = 104;
                result.LogMessage = "Closed year " + year;
            }
            return result;
        }
    }
}
