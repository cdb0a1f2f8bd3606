namespace ima
{
    public static partial class DBData
    {
        // The quotation's columns (table offert) that dlgQuotation's Setup reads.
        public const string kID = "ID", kQuotation_Number = "Quotation_Number", kNoSeries_Number = "NoSeries_Number",
            kQuotation_Head = "Quotation_Head", kQuotation_ExtNr = "Quotation_ExtNr", kBezugFremd = "BezugFremd",
            kQuotation_Addition = "Quotation_Addition", kMANr = "MANr", kQuotation_Payment = "Quotation_Payment",
            kQuotation_Text = "Quotation_Text", kGuarentee = "Guarentee", kPaymentCondition = "PaymentCondition",
            kQuotation_SupplyCondition = "Quotation_SupplyCondition", kInsertBy = "InsertBy", kInsertDate = "InsertDate",
            kTill = "Till", kDate = "Date", kAddresseeID = "AddresseeID", kAddresseeDeliveryLocation = "AddresseeDeliveryLocation",
            kAddresseeLocationID = "AddresseeLocationID", MailPrice = "MailPrice", Tender = "Tender", EMail = "EMail",
            CustomerQuotation = "CustomerQuotation", PrintSingle = "PrintSingle", CustomerBinding = "CustomerBinding";
    }
}
