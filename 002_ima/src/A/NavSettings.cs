/*
 * Holds shared settings for the invoice service: endpoint paths, request limits and timestamp
 * formats, plus static credentials and a service URL that start out empty.
 */
namespace A {
    static class NavSettings {
        internal const string ServicePath = "/invoiceService";
        internal const string ManageInvoicePath = "/invoiceService/manageInvoice";
        internal const string QueryInvoiceDataPath = "/invoiceService/queryInvoiceData";
        internal const string QueryInvoiceStatusPath = "/invoiceService/queryInvoiceStatus";
        internal const string QueryTaxpayerPath = "/invoiceService/queryTaxpayer";
        internal const string TokenExchangePath = "/invoiceService/tokenExchange";
        internal const int MaxInvoicesPerRequest = 100;
        internal static decimal UnsetAmount = -1M;
        internal static string Login = "";
        internal static string PasswordHash = "";
        internal static string SigningKey = "";
        internal static string ExchangeKey = "";
        internal static string ServiceUrl = "";
        /// <summary>
        /// Pads the executable version to eight digits with leading zeros, so a version of 12345
        /// gives "v00012345".
        /// </summary>
        internal static string SoftwareVersion {
            get {
                return "v" + GV.gv.ExeVersion.ToString().PadLeft(8, '0');
            }
        }
        /// <summary>
        /// Uppercase T and Z are not format specifiers, so they appear in the output as literal
        /// characters.
        /// </summary>
        internal const string TimestampFormat = "yyyy-MM-ddTHH:mm:ss.fffZ";
        internal const string RequestDateFormat = "yyyyMMddHHmmss";
        internal const bool IsActive = true;
        internal static ima.FinFunc.CompanyDefBankData? CompanyBankData;
        internal const int ReportingStartDate = 20180701;
        /// <summary>
        /// Returns true if any of the four credentials is still an empty string. A null value does
        /// not count as missing.
        /// </summary>
        internal static bool IsCredentialMissing() {
            return Login == "" || PasswordHash == "" || SigningKey == "" || ExchangeKey == "";
        }
        internal const int MaxRetryCount = 5;
        internal const int RetryWaitSeconds = 4;
        internal static ima.SysEnums.seVAT_Type DefaultVatType;
    }
}
