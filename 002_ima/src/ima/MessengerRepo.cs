namespace ima
{
    /// <summary>The messengers (messengers: id, name) that a messenger address names.</summary>
    public static class MessengerRepo
    {
        public const string MESSENGERS_ID = "id";
        public const string MESSENGERS_NAME = "name";

        /// <summary>The select list of the messengers' list; the caller adds the from clause.</summary>
        public static string GetListSelectCommand()
        {
            return "select " + MESSENGERS_ID + ", " + MESSENGERS_NAME;
        }
    }

    /// <summary>The table of the messenger addresses of employees, bank accounts and address book entries.</summary>
    public static class MessengerAddressRepo
    {
        public const string TABLE_NAME = "contact_messengers";
        public const string ID = "Id";
        public const string EMPLOYEE_ID = "employee_id";
        public const string BANK_ACCOUNT_ID = "bank_account_id";
        public const string ADDRESS_BOOK_ID = "address_book_id";
        public const string NAME = "name";
        public const string ADDRESS = "address";
        public const string MESSENGER_ID = "messenger_id";
    }
}
