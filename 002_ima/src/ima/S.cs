namespace ima
{
    /// <summary>
    /// The SQL and names of small edit dialogs, by their table.
    /// </summary>
    public static partial class S
    {
        /// <summary>
        /// A partner's tax type (VAT accounting) over a period (dlgTaxType), or the general one
        /// (no partner): the table fin_vat_type, which FinFunc.GetTaxType/GetVatType read; its
        /// columns (also the parameters' names) are the partner (JOB_NUM_ID), the first and last
        /// day and the index of the tax type.
        /// </summary>
        public static class partnertaxtype
        {
            public const string FPartnerID = "JOB_NUM_ID";
            public const string FDateFrom = "date_from";
            public const string FDateTo = "date_to";
            public const string FType = "Type";
            /// <summary>The row (its ID appended).</summary>
            public const string FLoadData = "SELECT * FROM fin_vat_type WHERE ID = ";
            /// <summary>The periods that start on or after the date {0}: a later period stands already.</summary>
            public const string FCheckDate = "SELECT ID FROM fin_vat_type WHERE date_from >= {0}";
            /// <summary>Ends the open general period that started before {0} on the day {1}.</summary>
            public const string FUpdateGeneralTaxByDate = "UPDATE fin_vat_type SET date_to = {1} WHERE JOB_NUM_ID IS NULL AND date_to IS NULL AND date_from < {0}";
            /// <summary>As FUpdateGeneralTaxByDate, for the general period and the partner {2}'s.</summary>
            public const string FUpdateGeneralAndPartnerTaxByDate = "UPDATE fin_vat_type SET date_to = {1} WHERE (JOB_NUM_ID IS NULL OR JOB_NUM_ID = {2}) AND date_to IS NULL AND date_from < {0}";
            public const string FInsert = "INSERT INTO fin_vat_type (JOB_NUM_ID, date_from, date_to, Type) VALUES (@JOB_NUM_ID, @date_from, @date_to, @Type)";
            /// <summary>Updates the row (its ID appended).</summary>
            public const string FUpdate = "UPDATE fin_vat_type SET date_from = @date_from, date_to = @date_to, Type = @Type WHERE ID = ";
        }
    }
}
