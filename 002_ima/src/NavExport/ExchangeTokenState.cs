using System;

namespace NavExport
{
    /// <summary>
    /// The exchange token NavExporter.RefreshExchangeToken got (or the error it got instead), and the
    /// count of reports sent with it.
    /// </summary>
    internal class ExchangeTokenState
    {
        public string encodedExchangeToken = "";
        // Empty unless the token request failed: SubmitInvoices sends only while it is empty.
        public string errMessage = "";
        public int reportErr;
        public DateTime tokenValidityTo;
    }
}
