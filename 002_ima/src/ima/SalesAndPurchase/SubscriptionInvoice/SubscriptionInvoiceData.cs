using System.Data;
using Utils.Definitions;

namespace ima.SalesAndPurchase.SubscriptionInvoice
{
    /// <summary>
    /// The fixed lists of the subscription invoicing.
    /// </summary>
    public static class SubscriptionInvoiceData
    {
        // The columns of the date type list, named as the settings form's combos read them.
        public const string DateTypeValueMember = "[DATE_TYPE_VALUE_MEMBER]";
        public const string DateTypeDisplayMember = "[DATE_TYPE_DISPLAY_MEMBER]";

        /// <summary>
        /// Which date of a subscription interval a date filter compares: the start or end of the
        /// invoicing period, or the performance date (ids from 1; the combos add "all" in front).
        /// </summary>
        public static TDataSetStruct WhichDateTypes
        {
            get
            {
                DataSet ds = new DataSet();
                DataTable table = ds.Tables.Add();
                table.Columns.Add(DateTypeValueMember, typeof(int));
                table.Columns.Add(DateTypeDisplayMember, typeof(string));
                table.Rows.Add(1, "Számlázási időszak kezdete");
                table.Rows.Add(2, "Számlázási időszak vége");
                table.Rows.Add(3, "Teljesítés dátuma");
                TDataSetStruct result = new TDataSetStruct();
                result.dataSet = ds;
                return result;
            }
        }
    }
}
