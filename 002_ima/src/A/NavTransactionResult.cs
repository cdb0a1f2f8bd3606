/*
 * Holds one document's transaction id, send time, status, result code, message, flags and response
 * XML.
 */
using System;
namespace A {
    class NavTransactionResult {
        public int DocumentId;
        public string TransactionId;
        public DateTime SentAt;
        public NavExport.ExportStatus Status;
        public string ResultCode;
        public string Message;
        public bool IsSuccess;
        public bool IsProcessed;
        public string ResponseXml;
    }
}
