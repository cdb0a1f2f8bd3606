namespace ima
{
    public partial class frmStockTest
    {
        // The queries and the table and column names of the test list: no file holds them, so each
        // gives its own name.
        private static class TableSQL
        {
            public const string ActualFilter = "ActualFilter";
            public const string CopyTestSQL = "CopyTestSQL";
            public const string DeleteTestInstrSQL = "DeleteTestInstrSQL";
            public const string GetComponentsByTestSQL = "GetComponentsByTestSQL";
            public const string GetFullGridTestSQL = "GetFullGridTestSQL";
            public const string GetReportTestSQL = "GetReportTestSQL";
            public const string GetStockForTestSQL = "GetStockForTestSQL";
            public const string InsertTestInstrSQL = "InsertTestInstrSQL";
            public const string UpdateTestSQL = "UpdateTestSQL";
        }

        private static class TableName
        {
            public const string Test = "Test";
            public const string Stock = "Stock";
            public const string Component = "Component";
        }
    }
}
