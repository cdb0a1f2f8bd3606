using System.Collections.Generic;

namespace VeltaRia
{
    /// <summary>
    /// Base of the update steps (VeltaRia.Upd*): a step's BuildSQLStrings queues its statements
    /// into sql_main, which each step's BuildSQL_main clears first. A step whose sources hold no
    /// statements of its own (no BuildSQL_main or BuildSQL of its own) queues none.
    /// </summary>
    internal class UpdStep
    {
        internal static readonly List<string> sql_main = new List<string>();

        internal static void BuildSQL_main()
        {
            sql_main.Clear();
        }

        internal static void BuildSQL()
        {
        }
    }
}
