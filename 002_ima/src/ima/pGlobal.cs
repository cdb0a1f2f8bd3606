namespace ima
{
    /// <summary>
    /// Captions and messages of the partner tax type dialog (dlgTaxType).
    /// </summary>
    public static class pGlobal
    {
        public const string TaxType = "Tax type";
        public const string TaxType_0 = "Normal VAT";
        public const string TaxType_1 = "Cash accounting VAT";
        public const string TaxType_2 = "Exempt from VAT";
        public const string TaxType_3 = "Reverse charge VAT";
        public const string From = "From";
        public const string To = "To";
        public const string DateFrom = "Date from";
        /// <summary>{0}: the field.</summary>
        public const string Is_mandatory_ = "{0} is mandatory.";
        public const string Date_is_wrong = "The date is wrong: it can't be before 01.01.2013.";
        public const string DateFromToaftter = "The start date is after the end date.";
        public const string PeriodAlreadyShifted = "A period starting on or after this date stands already.";
        public const string ErrorInTransaction = "Error in the transaction: ";
    }
}
