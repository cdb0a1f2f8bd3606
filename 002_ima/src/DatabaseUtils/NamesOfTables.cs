namespace DatabaseUtils
{
    /// <summary>
    /// Table, column and query names of the item dialog (dlgItemNew): the items table and its key, the item
    /// template's name with its defaults, and the item's status.
    /// </summary>
    public static class NamesOfTables
    {
        public static class ITEMS
        {
            public const string TABLE_NAME = "items";
            public const string ID = "ID";
        }

        /// <summary>The item's status code (itmStatusIDT); the item's ID is appended.</summary>
        public const string GET_ITEMS_STATUS_IDT_BY_ID_QUERY = "SELECT IFNULL(itmStatusIDT, '') AS itmStatusIDT FROM items WHERE ID = ";

        public static class list
        {
            /// <summary>
            /// An item template's name in the user's language ({0}) with its defaults for a new item (SET_*), by the
            /// template's ID ({1}).
            /// </summary>
            public const string GET_NAME_BY_ID_MULTILANG_ORDER_BY =
                "SELECT IFNULL(l.Name, t.Name) AS Name, t.SET_shelfdef, t.SET_basket_default_ins_notes, t.SET_warranty, t.SET_pricecurrency, " +
                "t.SET_itm_purch_price, t.SET_itm_inserv FROM ItemTemplate t LEFT JOIN ItemTemplate_Lang l ON l.ItemTemplateID = t.ID AND l.LanguageID = {0} " +
                "WHERE t.ID = {1} ORDER BY t.ID";
        }
    }
}
