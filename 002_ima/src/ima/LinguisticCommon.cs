namespace ima
{
    /// <summary>Texts of the general ledger dialogs.</summary>
    public static class LinguisticCommon
    {
        public const string BRSMatchQuest_reqToFill = "Please choose the account.";
        public const string mergeGlAccountWithoutBalance = "A one-digit account cannot be merged.";
        public const string ErrorInsert = "The record could not be saved.";
    }
}
