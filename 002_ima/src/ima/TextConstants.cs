namespace ima
{
    /// <summary>
    /// The column names and messages of a stock order's line (dlgStockOrderLineEdit).
    /// </summary>
    public static class TextConstants
    {
        /// <summary>The partner list's columns (Functions.GetAllPartners).</summary>
        public const string Partner_ShortName = "ShortName";
        public const string Partner_Address = "Address";
        /// <summary>The unit of measure list's column.</summary>
        public const string UnitOfMeasure = "UnitOfMeasure";
        /// <summary>The partner's own code of an article (the partner article list).</summary>
        public const string PartnerArticle = "partner_article";

        public static class StructFieldNames
        {
            public const string ArticleID = "article_id";
            /// <summary>A unit's conversion: the multiplier and the offset added.</summary>
            public const string Multiplier = "Multiplier";
            public const string DeltaPrice = "DeltaPrice";
        }

        public const string ErrStockArtQtyOverLimit = "The quantity is too large.";
        public const string ErrSave = "The line could not be saved: ";
    }
}
