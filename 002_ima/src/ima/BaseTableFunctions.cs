namespace ima
{
    // No file of this part holds the base tables that GetBaseTables would load, and nothing in it reads
    // them: the body is empty.
    public static class BaseTableFunctions
    {
        public static void GetBaseTables()
        {
        }
    }
}
