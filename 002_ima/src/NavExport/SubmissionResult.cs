using Utils.Definitions;

namespace NavExport
{
    /// <summary>
    /// Outcome of NavExporter.PrepareInvoiceSubmission: the check's result and whether the invoice may go on.
    /// </summary>
    internal class SubmissionResult
    {
        public TBaseStruct Result;
        public bool CanProceed;
    }
}
