/*
 * Exposes a static entry point that runs two SQL-building routines, in a fixed order.
 */
using System.Windows.Forms;

namespace VeltaRia.Upd
{
    partial class Upd0121860 : UpdStep
    {

        public static void BuildSQLStrings()
        {
            BuildSQL_main();
            BuildSQL();
        }
    }
}
