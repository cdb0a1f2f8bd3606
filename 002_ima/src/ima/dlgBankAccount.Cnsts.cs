using DatabaseUtils;
using Utils.Definitions;

namespace ima
{
    public partial class dlgBankAccount
    {
        /// <summary>
        /// The bank account's table and columns (BankAccounts; each column name is also the name of the
        /// parameter that stores it), its queries and texts.
        /// </summary>
        static class Cnsts
        {
            public const string BankAccountTableStr = "BankAccounts";
            public const string BankAccountIDStr = "bankAccounts_id";
            public const string BankIDStr = "@bankAccounts_bank";
            public const string BankAccNoStr = "bankAccounts_number";
            public const string ReferenceStr = "bankAccounts_reference";
            public const string GLAccIDStr = "bankAccounts_gla_id";
            public const string CurrencyCodeStr = "bankAccounts_currency";
            public const string SpendPlaceIDStr = "bankAccounts_spendplace";
            public const string BlockUpdateFromLABStr = "bankAccounts_blockupdatefromlab";

            // The columns the combos show.
            public const string ContactName = "gla_code";
            public const string GLAccNameStr = "gla_name";
            public const string GLAccNoStr = "gla_no";
            public const string CurrencyNameStr = "currency_name";
            public const string SpendPlaceCodeStr = "sp_code";
            public const string NameLang1Str = "sp_name1";
            public const string NameLang2Str = "sp_name2";
            public const string SpendPlaceTypeStr = "sp_type";

            public const string SelectCurrencies = "SELECT id AS " + CurrencyCodeStr + ", sign AS currency_sign, name AS " + CurrencyNameStr +
                " FROM currency WHERE DELETED = 0 ORDER BY sign";
            // A new account of the bank (BankIDStr).
            public const string InsertNewBankAccount = "INSERT INTO " + BankAccountTableStr + " (bankAccounts_bank) VALUES (" + BankIDStr + ")";
            // An account (its id appended).
            public const string SelectBankAccount = "SELECT * FROM " + BankAccountTableStr + " WHERE " + BankAccountIDStr + " = ";
            // The bank journal lines of an account ({0}).
            public const string CountTransactionsAssociatedToBankAccount = "SELECT COUNT(*) AS cnt FROM st_bank_journal WHERE bjournal_bankaccount_id = {0}";
            public const string CounTransactionsAssociated = "cnt";
            // A row when the account ({0}) has bank journal lines and its number is being changed (to {1}).
            public const string UpdateBankAccountUsedInTransactions = "SELECT b." + BankAccountIDStr + " FROM " + BankAccountTableStr + " b WHERE b." + BankAccountIDStr + " = {0}" +
                " AND IFNULL(b." + BankAccNoStr + ", '') <> '' AND b." + BankAccNoStr + " <> '{1}'" +
                " AND EXISTS (SELECT 1 FROM st_bank_journal j WHERE j.bjournal_bankaccount_id = b." + BankAccountIDStr + ")";
            // The account's fields (its id appended).
            public const string UpdateBankAccountlocal = "UPDATE " + BankAccountTableStr + " SET " +
                SpendPlaceIDStr + " = @" + SpendPlaceIDStr + ", " + BankAccNoStr + " = @" + BankAccNoStr + ", " + ReferenceStr + " = @" + ReferenceStr + ", " +
                GLAccIDStr + " = @" + GLAccIDStr + ", " + CurrencyCodeStr + " = @" + CurrencyCodeStr + ", " + BlockUpdateFromLABStr + " = @" + BlockUpdateFromLABStr +
                " WHERE " + BankAccountIDStr + " = ";
            // An account blocked from the updates from LAB: the GL accounts no longer point at it (its id appended).
            public const string UpdateGLAccountBankAccIDNull = "UPDATE GLAccounts SET BankAccountID = NULL WHERE BankAccountID = ";

            public const string ErrorDescSetAccountID = "The bank account number must be given.";
            public const string HasTransactionsErrorMessage = "The bank account has transactions: its number cannot be changed.";
            public const string UnExpectedError = "An unexpected error occurred.";
            public const string NewCurrencyMessage = "ERROR dlgBankAccount.btnNewGLAccount_Click: ";
            public const string UnexpectedNewCurrencyMessage = "ERROR dlgBankAccount.btNew_Click: ";
            public const string DeleteExceptionError = "ERROR dlgBankAccount_FormClosing: ";
        }
    }

    public static partial class Tables
    {
        /// <summary>The GL accounts as the bank account's GL account combo lists them.</summary>
        public static TDataSetStruct GLAccount
        {
            get { return DBUtils.GetDataSet("SELECT ID AS bankAccounts_gla_id, Code AS gla_code, FullName AS gla_name, Code AS gla_no FROM GLAccounts ORDER BY Code"); }
        }

        /// <summary>The spend places as the bank account's spend place combo lists them.</summary>
        public static TDataSetStruct SpendPlace
        {
            get { return DBUtils.GetDataSet("SELECT ID AS bankAccounts_spendplace, SPENDLOCATION_NO AS sp_code, Description AS sp_name1, Description AS sp_name2, '' AS sp_type FROM spend_places WHERE DELETED = 0 ORDER BY SPENDLOCATION_NO"); }
        }
    }
}
