namespace ima
{
    /// <summary>
    /// Texts that the dialogs show or log: the user's missing right, an empty field, and the
    /// prefixes of the log lines of a failed load or save (the error text follows).
    /// </summary>
    public static partial class Messages
    {
        public const string msgNoRights = "You have no right to do this.";
        public const string msgThereEmpty = "Please fill in every field.";
        public const string msgErrorOnShow = "Error while loading the data: ";
        public const string msgWriteDatabase = "Error while saving the data: ";
        public const string LoadMess = "The data could not be loaded.";
        public const string UpdateRecordMess = "Error while saving the record: ";
        public const string BasePackageMess = "Error while loading the data: ";
        public const string ErrorDestinationFolder = "The destination folder does not exist.";
        public const string PayrollDatesNull = "Enter the payroll period's dates.";

        /// <summary>The warehouse choice's texts and its name column.</summary>
        public static class Mess
        {
            public const string cSelectWarehouse = "Warehouse";
            public const string mSelectWarehouse = "Select a warehouse.";
            public const string mChoiceEmpty = "Nothing is selected.";
            public const string saAddresses = "Addresses";
            public const string saWarehousAddresses = "Warehouse addresses";
        }
    }
}
