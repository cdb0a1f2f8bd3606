/*
 * Holds one invoice's index, document id, request XML and transaction id.
 */
namespace A {
    class NavInvoiceRequest {
        public int InvoiceIndex;
        public int DocumentId;
        public string RequestXml;
        public string TransactionId;
    }
}
