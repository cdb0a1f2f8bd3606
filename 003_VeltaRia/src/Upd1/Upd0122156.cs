/*
 * Builds the update step's SQL strings by calling BuildSQL_main first, then BuildSQL.
 */
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace VeltaRia.Upd1
{
    internal partial class Upd0122156 : UpdStep
    {
        public static void BuildSQLStrings()
        {
            BuildSQL_main();
            BuildSQL();
        }
    }
}
