namespace Utils
{
    public static class Constants
    {
        /// <summary>Column names shared by the report filter lists.</summary>
        public static class Fields
        {
            /// <summary>The description shown after the code of a filter list row.</summary>
            public const string ShowLine = "ShowLine";
        }
    }
}
