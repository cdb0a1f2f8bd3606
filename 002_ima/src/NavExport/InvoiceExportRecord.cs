using System;

namespace NavExport
{
    /// <summary>
    /// Export state of an invoice at the tax authority, stored by name (NavExporter parses it back
    /// with Enum.TryParse and formats it into its SQL).
    /// </summary>
    internal enum ExportStatus
    {
        NONE,
        RECEIVED,
        PROCESSING,
        ABORTED,
        DONE,
        REPORTEDALREADY
    }

    /// <summary>
    /// One invoice of the export queue (NavExporter.exportQueue), as dlgNavExportSummary lists it:
    /// either one already sent (Status, TransactionId) or one waiting to be sent (IsPendingSubmission).
    /// </summary>
    internal class InvoiceExportRecord
    {
        public string InvoiceNumber { get; set; }
        public ExportStatus Status { get; set; }
        public string Message { get; set; }
        public int InvoiceId { get; set; }
        public DateTime? LastUpdate { get; set; }
        public string TransactionId { get; set; }
        public bool Marked { get; set; }
        public bool IsPendingSubmission { get; set; }
        public string Description { get; set; }
    }
}
