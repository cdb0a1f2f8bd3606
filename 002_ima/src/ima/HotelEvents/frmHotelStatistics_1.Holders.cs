namespace ima.HotelEvents
{
    partial class frmHotelStatistics_1
    {
        // The statistics' columns, and its hidden texts (the VAT rate captions and the load error),
        // which decode nothing and give their own name.
        static class A
        {
            public const string T_ITEM_QTY = "ITEM_QTY", T_ITEM_PRICE_PER_ONE = "ITEM_PRICE_PER_ONE", T_ITEM_VAT_TYPE = "ITEM_VAT_TYPE", T_ITEM_VAT = "ITEM_VAT";
            public const string T6 = "T6", T7 = "T7", T8 = "T8", T9 = "T9", S6603 = "S6603";
        }
    }
}
