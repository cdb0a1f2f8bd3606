namespace ima
{
    public static partial class S
    {
        /// <summary>The tables of the small edit dialogs, by their name.</summary>
        public static class dbTable
        {
            /// <summary>A vendor contract's contacts (dlgVendorContractContact).</summary>
            public const string VendorContractContact = "tVendorContractContact";
        }

        /// <summary>
        /// A vendor contract's contact (dlgVendorContractContact, from dlgVendorContract's contact grid): an employee of
        /// the contract's billing address (ContactID) or only a position, in tVendorContractContact; its columns (also the
        /// parameters' names), SQL and messages.
        /// </summary>
        public static class VendorContractContact
        {
            public const string ID = "VendorContractContactID";
            /// <summary>The contract the contact belongs to.</summary>
            public const string QuotationID = "VendorContractID";
            public const string ContactID = "ContactID";
            public const string Position = "Position";
            /// <summary>The contact combo's key column.</summary>
            public const string CONTACT = "ContactID";
            /// <summary>The row (its ID appended).</summary>
            public const string SELECT = "SELECT * FROM tVendorContractContact WHERE VendorContractContactID = ";
            public const string INSERT = "INSERT INTO tVendorContractContact (VendorContractID, ContactID, Position) VALUES (@VendorContractID, @ContactID, @Position)";
            /// <summary>Updates the row (its ID appended).</summary>
            public const string UPDATE = "UPDATE tVendorContractContact SET ContactID = @ContactID, Position = @Position WHERE VendorContractContactID = ";
            /// <summary>The employees of the address ({0}: the name expression, {1}: the address): the key and the name.</summary>
            public const string GET_CONTACT = "SELECT e.Empl_ID AS ContactID, {0} FROM Employee e WHERE e.Empl_AddressID = {1}";
            public const string NO_CONTACT_OR_POSITION = "Please choose a contact or enter a position.";
            public const string NEW_CONTACT_ERR = "The contact could not be added.";
            public const string SETUP_ERR = "dlgVendorContractContact.Setup: ";
            public const string SAVE_CONTENT_ERR = "dlgVendorContractContact.btnSave_Click: ";
            public const string GET_CONTACT_CB_ERR = "dlgVendorContractContact.GetContact: ";
            public const string NEW_CONTACT_ERR_LOG = "dlgVendorContractContact.btnNew_Click: ";
        }

        /// <summary>The contacts' name as Functions.EmployeeNameSQL builds it: the table's alias, the result column and the columns' prefix.</summary>
        public static class People
        {
            public const string Name = "e";
            public const string Surname = "Name";
            public const string FunctionOf = "Empl_";
        }
    }
}
