namespace ImaCore
{
    /// <summary>
    /// The remote database service as DbFunctions uses it: its four settings, the date its
    /// filters use, and the value set made active last, with the two defaults found for it.
    /// </summary>
    internal class RemoteDatabaseService
    {
        internal int Setting1;
        internal int Setting2;
        internal int Setting3;
        internal int Setting4;
        internal int FilterDate = -1;
        internal ActiveValueSet Active;

        internal class ActiveValueSet
        {
            internal int Setting1;
            internal int Setting2;
            internal int Setting3;
            internal int Setting4;
            internal int DefaultId = -1;
            internal string DefaultName = "";
            internal int SecondDefaultId = -1;
            internal string SecondDefaultName = "";
        }

        internal class ServiceItem
        {
            internal bool Hidden;
        }
    }
}
