using System;
using System.Data.Common;
using DatabaseUtils;

namespace ima
{
    /// <summary>
    /// The exchange-rate records of a document in a foreign currency: a head for the document and
    /// one record for each of its lines, written in the open transaction. Each returns the new id,
    /// or -1 when the insert fails.
    /// </summary>
    public static class ExchangeRates
    {
        public static int ModifyExchangeRateHead(int currencyID, int documentID, object documentNumber, object documentDate, object partnerID,
            object amount, object amountLCY, object description, int date, bool isPurchase)
        {
            try
            {
                DbCommand command = DBUtils.CommandInsert();
                command.CommandText = "INSERT INTO exchange_rate_head (CurrencyID, DocumentID, DocumentNumber, DocumentDate, PartnerID, Amount, AmountLCY, Description, RateDate, IsPurchase) " +
                    "VALUES (@CurrencyID, @DocumentID, @DocumentNumber, @DocumentDate, @PartnerID, @Amount, @AmountLCY, @Description, @RateDate, @IsPurchase)";
                command.Parameters.Add(DBUtils.GetDBParamInt32("CurrencyID", currencyID));
                command.Parameters.Add(DBUtils.GetDBParamInt32("DocumentID", documentID));
                command.Parameters.Add(DBUtils.GetDBParamString("DocumentNumber", documentNumber));
                command.Parameters.Add(DBUtils.GetDBParamDate("DocumentDate", documentDate));
                command.Parameters.Add(DBUtils.GetDBParamInt32("PartnerID", partnerID));
                command.Parameters.Add(DBUtils.GetDBParamDecimal("Amount", amount));
                command.Parameters.Add(DBUtils.GetDBParamDecimal("AmountLCY", amountLCY));
                command.Parameters.Add(DBUtils.GetDBParamString("Description", description));
                command.Parameters.Add(DBUtils.GetDBParamDate("RateDate", date));
                command.Parameters.Add(DBUtils.GetDBParamBool("IsPurchase", isPurchase));
                command.Transaction = DBUtils.dbTransaction;
                command.ExecuteNonQuery();
                return DBUtils.ReturnPK("exchange_rate_head", "ID");
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("ModifyExchangeRateHead: " + ex.Message);
                return -1;
            }
        }

        public static int ModifyExchangeRate(int headID, int currencyID, int bankAccountID, int isIncome, int isExpense, int cashDeskID,
            decimal amount, object amountLCY, object documentNumber, object documentDate, object description,
            int purchaseLineID, int salesLineID, int cashLineID, int sourceLineID, int documentCurrencyID, string exchangeRate,
            int bankLineID, int date, int userID, bool isPurchase)
        {
            try
            {
                DbCommand command = DBUtils.CommandInsert();
                command.CommandText = "INSERT INTO exchange_rate (HeadID, CurrencyID, DocumentCurrencyID, Amount, AmountLCY, DocumentNumber, DocumentDate, Description, PurchaseLineID, SourceLineID, ExchangeRate, RateDate, IsPurchase) " +
                    "VALUES (@HeadID, @CurrencyID, @DocumentCurrencyID, @Amount, @AmountLCY, @DocumentNumber, @DocumentDate, @Description, @PurchaseLineID, @SourceLineID, @ExchangeRate, @RateDate, @IsPurchase)";
                command.Parameters.Add(DBUtils.GetDBParamInt32("HeadID", headID));
                command.Parameters.Add(DBUtils.GetDBParamInt32("CurrencyID", currencyID));
                command.Parameters.Add(DBUtils.GetDBParamInt32("DocumentCurrencyID", documentCurrencyID));
                command.Parameters.Add(DBUtils.GetDBParamDecimal("Amount", amount));
                command.Parameters.Add(DBUtils.GetDBParamDecimal("AmountLCY", amountLCY));
                command.Parameters.Add(DBUtils.GetDBParamString("DocumentNumber", documentNumber));
                command.Parameters.Add(DBUtils.GetDBParamDate("DocumentDate", documentDate));
                command.Parameters.Add(DBUtils.GetDBParamString("Description", description));
                command.Parameters.Add(DBUtils.GetDBParamInt32("PurchaseLineID", purchaseLineID));
                command.Parameters.Add(DBUtils.GetDBParamInt32("SourceLineID", sourceLineID));
                command.Parameters.Add(DBUtils.GetDBParamDecimal("ExchangeRate", exchangeRate));
                command.Parameters.Add(DBUtils.GetDBParamDate("RateDate", date));
                command.Parameters.Add(DBUtils.GetDBParamBool("IsPurchase", isPurchase));
                command.Transaction = DBUtils.dbTransaction;
                command.ExecuteNonQuery();
                return DBUtils.ReturnPK("exchange_rate", "ID");
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("ModifyExchangeRate: " + ex.Message);
                return -1;
            }
        }
    }
}
