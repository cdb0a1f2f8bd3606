using System;
using DatabaseUtils;
using MySql.Data.MySqlClient;

namespace ima
{
    /// <summary>
    /// The item's price history (pricehistory): each price an item gets, by kind of price (PriceType: the
    /// callers pass 6 for the item's price, 1 for the point-of-sale price, 0 for the retail price).
    /// </summary>
    public static class ImaFunctions
    {
        /// <summary>
        /// Records a new price of the item (for a partner, partner group or currency where they are not -1),
        /// in the open transaction.
        /// </summary>
        public static void fInsertPriceHistory(int partnerID, int partnerGroupID, int currencyID, int itemID, string price, int priceType)
        {
            MySqlCommand cmd = DBUtils.CommandInsert();
            cmd.CommandText = "INSERT INTO pricehistory (ItemID, PartnerID, PartnerGroupID, CurrencyID, PriceType, Price, PriceChange, ChangeDate, UserID) " +
                "VALUES (@itemID, @partnerID, @partnerGroupID, @currencyID, @priceType, @price, 0, NOW(), @userID)";
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@itemID", itemID));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@partnerID", partnerID));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@partnerGroupID", partnerGroupID));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@currencyID", currencyID));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@priceType", priceType));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@price", price));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@userID", GV.gv.UserData.ID));
            if (DBUtils.TransactionIsActive) cmd.Transaction = DBUtils.dbTransaction;
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Sets the item's retail price (items.Price) and records it with whether a price change is allowed on
        /// the sale (priceChange), for the currency where it is not -1.
        /// </summary>
        public static void fUpdateFromPriceHistory(int itemID, string price, bool priceChange, int currencyID)
        {
            MySqlCommand cmd = DBUtils.CommandUpdate();
            cmd.CommandText = "UPDATE items SET Price = @price WHERE ID = @itemID";
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@price", price));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@itemID", itemID));
            if (DBUtils.TransactionIsActive) cmd.Transaction = DBUtils.dbTransaction;
            cmd.ExecuteNonQuery();

            cmd = DBUtils.CommandInsert();
            cmd.CommandText = "INSERT INTO pricehistory (ItemID, CurrencyID, PriceType, Price, PriceChange, ChangeDate, UserID) " +
                "VALUES (@itemID, @currencyID, 0, @price, @priceChange, NOW(), @userID)";
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@itemID", itemID));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@currencyID", currencyID));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@price", price));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("@priceChange", priceChange));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@userID", GV.gv.UserData.ID));
            if (DBUtils.TransactionIsActive) cmd.Transaction = DBUtils.dbTransaction;
            cmd.ExecuteNonQuery();
        }
    }
}
