using Utils.Definitions;

namespace BasicData_DM
{
    /// <summary>
    /// Master-data lists that the dialogs fill their combos from: read when first asked for, read
    /// again by their _Fill method after a dialog has changed them.
    /// </summary>
    public static class BasicData_DM
    {
        private static TDataSetStruct accountTypes;

        /// <summary>The account types a payment method is booked as: Fakturen (the id), Kontoen (the name).</summary>
        public static TDataSetStruct tAccountTypes
        {
            get
            {
                if (accountTypes.dataSet == null)
                    accountTypes = DatabaseUtils.DBUtils.GetDataSet("SELECT ID AS Fakturen, Name AS Kontoen FROM AccountTypes ORDER BY Name");
                return accountTypes;
            }
        }

        /// <summary>The payment methods in use (recID, Name), as the invoices offer them.</summary>
        public static TDataSetStruct tPaymentMethod;

        /// <summary>Reads the payment methods again, after one has been added or changed.</summary>
        public static void pPaymentMethod_Fill()
        {
            tPaymentMethod = DatabaseUtils.DBUtils.GetDataSet("SELECT recID, Name FROM PaymentMethod WHERE DELETED = 0 ORDER BY Name");
        }
    }
}
