namespace ima
{
    /// <summary>
    /// Query texts that the purchase invoice reads its lists with.
    /// </summary>
    public static class UtilsSQL
    {
        /// <summary>
        /// The bank accounts of a partner (its id is appended): the id, the account number and the
        /// bank, as the bank-account combo shows them.
        /// </summary>
        public static string SQLContactBanks()
        {
            return "SELECT PartnerBankAccountID AS ID, PartnerBankAccountNumber AS `account`, PartnerBankAccountIban AS `Bank name` " +
                "FROM PartnerBankAccount WHERE PartnerID = ";
        }
    }
}
