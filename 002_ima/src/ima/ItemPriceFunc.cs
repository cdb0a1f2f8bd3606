using DatabaseUtils;
using MySql.Data.MySqlClient;

namespace ima
{
    /// <summary>
    /// The prices of an item for one partner (ItemPartnerPrices), one row per kind (PricingRule): 9 the sale price,
    /// 4 the reference price (Price), 11 the fixed sale price (fixedPriceSale, FixedPriceSaleEmpty: the fixed price
    /// applies also when it is empty), 12 the pricing rule (Value: 1, 0 or 2). dlgItemPartnerPrice writes them in
    /// its open transaction: each call replaces the row of its kind.
    /// </summary>
    public static class ItemPriceFunc
    {
        /// <summary>The sale (9) or reference (4) price of the item for the partner (in the currency, where not -1).</summary>
        public static void FnInsertAPPartnerItemPrices(int partnerGroupID, int partnerID, int currencyID, int itemID, string price, int pricingRule)
        {
            MySqlCommand cmd = Replace(itemID, partnerID, pricingRule);
            cmd.CommandText += "Price, CurrencyID) VALUES (@itemID, @partnerID, @rule, @price, @currencyID)";
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@price", price));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@currencyID", currencyID));
            cmd.ExecuteNonQuery();
        }

        /// <summary>The fixed sale price (11) of the item for the partner.</summary>
        public static void FnInsertAPPartnerFixedPrice(int itemID, int partnerID, string price, bool fixedPriceSaleEmpty, int currencyID)
        {
            MySqlCommand cmd = Replace(itemID, partnerID, 11);
            cmd.CommandText += "fixedPriceSale, FixedPriceSaleEmpty, CurrencyID) VALUES (@itemID, @partnerID, @rule, @price, @empty, @currencyID)";
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@price", price));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("@empty", fixedPriceSaleEmpty));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@currencyID", currencyID));
            cmd.ExecuteNonQuery();
        }

        /// <summary>The pricing rule (12) of the item for the partner.</summary>
        public static void FnInsertAPPartnerPricingRule(int itemID, int partnerID, int value)
        {
            MySqlCommand cmd = Replace(itemID, partnerID, 12);
            cmd.CommandText += "Value) VALUES (@itemID, @partnerID, @rule, @value)";
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@value", value));
            cmd.ExecuteNonQuery();
        }

        // Deletes the row of this kind and gives the start of the insert that replaces it.
        private static MySqlCommand Replace(int itemID, int partnerID, int pricingRule)
        {
            MySqlCommand del = DBUtils.CommandUpdate();
            del.CommandText = "DELETE FROM ItemPartnerPrices WHERE ItemID = @itemID AND PartnerID = @partnerID AND PricingRule = @rule";
            del.Parameters.Add(DBUtils.GetDBParamInt32("@itemID", itemID));
            del.Parameters.Add(DBUtils.GetDBParamInt32("@partnerID", partnerID));
            del.Parameters.Add(DBUtils.GetDBParamInt32("@rule", pricingRule));
            if (DBUtils.TransactionIsActive) del.Transaction = DBUtils.dbTransaction;
            del.ExecuteNonQuery();

            MySqlCommand cmd = DBUtils.CommandInsert();
            cmd.CommandText = "INSERT INTO ItemPartnerPrices (ItemID, PartnerID, PricingRule, ";
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@itemID", itemID));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@partnerID", partnerID));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@rule", pricingRule));
            if (DBUtils.TransactionIsActive) cmd.Transaction = DBUtils.dbTransaction;
            return cmd;
        }
    }
}
