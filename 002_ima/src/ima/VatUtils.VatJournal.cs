namespace ima
{
    public partial class VatUtils
    {
        // The VAT journal's table, key and the parameter names of its insert (column @X goes to X).
        private const string VatJournal_ = "VatJournal";
        private const string JournalID_ = "JournalID";
        private const string SLID_ = "@SLID";
        private const string PLID_ = "@PLID";
        private const string DateOf_ = "@DateOf";
        private const string Amount_ = "@Amount";
        private const string Amount_LCY_ = "@Amount_LCY";
        private const string VatAmount_ = "@VATAmount";
        private const string VatAmount_LCY_ = "@VATAmount_LCY";
        private const string AmountInVat_ = "@AmountInVAT";
        private const string AmountInVat_LCY_ = "@AmountInVAT_LCY";
        private const string PartnerID_ = "@PartnerID";
        private const string VatID_ = "@VATID";
        private const string VatLineID_ = "@VATLineID";
        private const string BJLID_ = "@BJLID";
        private const string CLID_ = "@CLID";
        private const string CheckAccID_ = "@CheckAccID";
        private const string EqSLID_ = "@EqSLID";
        private const string EqPLID_ = "@EqPLID";
        private const string EqSHID_ = "@EqSHID";
        private const string EqPHID_ = "@EqPHID";
        private const string IsFromInvoice_ = "@IsFromInvoice";
        private const string IsAccounted_ = "@IsAccounted";

        /// <summary>
        /// One VAT journal row; the VAT key of the line goes in as @VATLineID_2.
        /// </summary>
        private const string CompVatinsert01 = "INSERT INTO VatJournal (SLID, PLID, DateOf, Amount, Amount_LCY, VATAmount, VATAmount_LCY, AmountInVAT, AmountInVAT_LCY, " +
            "PartnerID, VATID, VATLineID, BJLID, CLID, CheckAccID, EqSLID, EqPLID, EqSHID, EqPHID, IsFromInvoice, IsAccounted, VATKeyID) VALUES " +
            "(@SLID, @PLID, @DateOf, @Amount, @Amount_LCY, @VATAmount, @VATAmount_LCY, @AmountInVAT, @AmountInVAT_LCY, @PartnerID, @VATID, @VATLineID, " +
            "@BJLID, @CLID, @CheckAccID, @EqSLID, @EqPLID, @EqSHID, @EqPHID, @IsFromInvoice, @IsAccounted, @VATLineID_2)";

        /// <summary>The columns of VATLines.</summary>
        private static class VatLines_
        {
            public const string VATKey_ID_ = "VATKey_ID";
        }
    }
}
