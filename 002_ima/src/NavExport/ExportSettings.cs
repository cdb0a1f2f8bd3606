using ima;

namespace NavExport
{
    /// <summary>
    /// The settings of the invoice reporting for the year being reported (NavExporter.LoadSettingsForYear
    /// reads them): the service's address, the threshold above which an invoice is reported, the
    /// technical user's credentials and keys, the company's VAT type and default bank, and the
    /// software id the requests carry.
    /// </summary>
    internal static class ExportSettings
    {
        internal static string NavUrl = "";
        internal static int NavReportThreshold = 0;
        internal static string NavUser = "";
        internal static string NavPwd = "";
        internal static string NavSignKey = "";
        internal static string NavExchangeKey = "";
        internal static SysEnums.seVAT_Type NavVatType;
        internal static string NavSoftwareID = "";
        internal static FinFunc.CompanyDefBankData? NavDefaultBank = null;

        /// <summary>True when the user, the password or either key is missing.</summary>
        internal static bool NavCredentialsMissing()
        {
            return string.IsNullOrEmpty(NavUser) || string.IsNullOrEmpty(NavPwd) ||
                   string.IsNullOrEmpty(NavSignKey) || string.IsNullOrEmpty(NavExchangeKey);
        }
    }

    /// <summary>One invoice of a submitted batch: its row (the 1-based index in the request), id and XML.</summary>
    internal class InvoiceOperationItem
    {
        public int rowNumber;
        public int InvoiceID;
        public string invoiceXML;
        public string invoiceCompressedPart;
    }
}
