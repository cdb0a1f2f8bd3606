namespace ima
{
    /// <summary>
    /// The texts, column keys and SQL of the purchase invoice's delivery-letter and stock-link checks
    /// (dlgPurchaseInvoiceSimple.DeliveryLetterChecks): messages, the column names of the lines it checks (sp*), the
    /// line types, stock-link kinds and the queries, each as its name and its caller say.
    /// </summary>
    public static class PubEnums
    {
        public static class pbChar
        {
            public const string NL = "\r\n";
        }

        public static class GeneralMessages
        {
            public const string SelectCompany = "[Select a company!]";
            public const string SelectCompatibleInvoice = "[The source invoice is already reversed. Select another invoice!]";
            public const string CompanyIsSuspend = "[The company is suspended!]";
            public const string CompanyIsNotPermittedForUser = "[The company is not permitted for the user!]";
            public const string ItemCannotBeDeliveryFromHere = "[The item cannot be delivered from here!]";
            public const string ItemIsLinkedToAnotherDocument = "[The item is linked to another document!]";
            public const string SelectStock = "[Select a stock!]";
            public const string CannotImportDeliveryWithChange = "[A delivery can only be imported unchanged!]";
            public const string CannotCheckAvailabilityStockItems = "[The availability of the stock items cannot be checked!]";
            public const string WriteIntoLogTaskContainSpecificField = "Stock availability check failed: ";
            public const string CanotCreateDeliveryLetterDeductStock = "[The delivery letter deducting the stock cannot be created!]";
            public const string WriteIntoLogSelectStockLinkFailed = "Reading the stock links failed: ";
            public const string WriteIntoLogSelectArticleFailed = "Reading the article lines failed: ";
        }

        /// <summary>The invoice row's columns.</summary>
        public static class clInv
        {
            public const string spIS_FINISH_STORNO = "IS_FINISH_STORNO";
        }

        public static class clInvoiceProperties
        {
            /// <summary>{0}: the invoice id.</summary>
            public const string SQLFillInvoice = "SELECT ID, IS_FINISH_STORNO FROM purchase_invoice WHERE ID = {0}";
        }

        public static class clFirmUserAcc
        {
            /// <summary>{0}: the company id, {1}: the user id; a row when the user may use the company.</summary>
            public const string bf_V_sqlSELECTFirmUserAcc_FirmUser_MainUser_Userid_Firm = "SELECT ID FROM firm_user_acc WHERE FIRM_ID = {0} AND USER_ID = {1}";
        }

        /// <summary>The columns of a delivery line of the invoice.</summary>
        public static class clD
        {
            public const string spDELIVERY_ID = "DELIVERY_ID";
            public const string spDELIVERY_LINE_ID = "DELIVERY_LINE_ID";
            public const string spQUANTITY = "QUANTITY";
            public const string spCODE_NUMBER = "CODE_NUMBER";
            public const string sptype_txt = "STOCK_LINK_TYPE";
        }

        /// <summary>The columns of an invoice line's stock data.</summary>
        public static class clPID
        {
            public const string spTYPE_TXT = "TYPE_TXT";
            public const string spSTOCK_ID = "STOCK_ID";
            public const string spSTOCK_INVOICE_LINE = "STOCK_INVOICE_LINE";
            public const string lngMessageItemTypeNotAllowed = "[This item type cannot be saved here:]";
        }

        /// <summary>The columns of a delivery-letter line.</summary>
        public static class clDL
        {
            public const string spTYPE_TXT = "TYPE_TXT";
            public const string spREMAINED_QUANTITY = "REMAINED_QUANTITY";
            public const string spCODE_NUMBER = "CODE_NUMBER";
        }

        public static class clDeliveryLetterLineTypes
        {
            public const string cjGood = "GOOD";
        }

        /// <summary>How an invoice line takes its stock (the line's STOCK_LINK_TYPE).</summary>
        public static class cmbStockLinkType
        {
            public const string cByInvoice = "INVOICE";
            public const string cByStock = "STOCK";
            public const string cByDeliveryLetter = "DELIVERY_LETTER";
        }

        public static class clStockLink
        {
            public const string spID = "ID";
            public const string spDELIVERY_LINE_ID = "DELIVERY_LINE_ID";
            public const string spD_L_LINE_ID = "D_L_LINE_ID";
            public const string spARTICLE_LINE_ID = "ARTICLE_LINE_ID";
            public const string spQUANTITY = "QUANTITY";
            public const string spSTOCK_QUANTITY = "STOCK_QUANTITY";

            /// <summary>{0}: the delivery line id; the stock links it has.</summary>
            public const string bf_V_sqlAdd_StockLink = "SELECT ID, D_L_LINE_ID, QUANTITY FROM stock_link WHERE DELIVERY_LINE_ID = {0}";
            /// <summary>{0}: the delivery line id; removes its stock links.</summary>
            public const string bf_V_sqlRemovePrev_StockLink = "DELETE FROM stock_link WHERE DELIVERY_LINE_ID = {0}";
            /// <summary>The article id is appended; the quantity linked for it (read as IS_FINISH_STORNO by its caller).</summary>
            public const string bf_V_sqlSelectQuantity_StockLink = "SELECT SUM(QUANTITY) AS IS_FINISH_STORNO FROM stock_link WHERE ARTICLE_ID = ";
            /// <summary>{0}: company, {1}: delivery, {2}: unused (0), {3}: article; each link with the stock it takes from.</summary>
            public const string bf_V_sqlCheckStockQuantity_Firm_Article = "SELECT sl.ID, sl.QUANTITY, s.QUANTITY AS STOCK_QUANTITY FROM stock_link sl JOIN stock_quantity s ON s.ARTICLE_LINE_ID = sl.ARTICLE_LINE_ID WHERE s.FIRM_ID = {0} AND sl.DELIVERY_ID = {1} AND {2} = 0 AND sl.ARTICLE_ID = {3}";
            /// <summary>The article id is appended; its stock links.</summary>
            public const string bf_V_sqlSelect_StockLinkByArticle = "SELECT ID, ARTICLE_LINE_ID, QUANTITY, DELIVERY_ID, DELIVERY_LINE_ID, STOCK_INVOICE_LINE FROM stock_link WHERE ARTICLE_ID = ";
            /// <summary>{0}: the new delivery-letter line, {1}: the stock link.</summary>
            public const string bf_V_sqlUpdate_StockLink_DeliveryLine = "UPDATE stock_link SET D_L_LINE_ID = {0} WHERE ID = {1}";
        }

        public static class clDeliveryLetterLine
        {
            public const string spARTICLE_ID = "ARTICLE_ID";
            public const string spQUANTITY = "QUANTITY";
            public const string spAVAILABLE_QUANTITY = "AVAILABLE_QUANTITY";
            public const string spDELIVERY_ID = "DELIVERY_ID";
            public const string spDELIVERY_LINE_ID = "DELIVERY_LINE_ID";
            public const string spTASK = "TASK";
            public const string spNOTES = "NOTES";
            public const string spREF = "REF";
            public const string spCODE_NUMBER = "CODE_NUMBER";
            public const string lngMessageNotEnoughQuantityInStock = "[Not enough quantity in stock:]";

            /// <summary>{0}: the delivery line; its quantity becomes what its stock links hold.</summary>
            public const string GetDL_Line_UpdateLine_AddQUANTITYByStockLink = "UPDATE delivery_line SET QUANTITY = (SELECT IFNULL(SUM(QUANTITY), 0) FROM stock_link WHERE DELIVERY_LINE_ID = {0}) WHERE ID = {0}";
            /// <summary>{0}: the delivery line; its remaining quantity is what its stock links leave.</summary>
            public const string GetDeliveryLineUpdateReminedByStockLink = "UPDATE delivery_line SET REMAINED_QUANTITY = QUANTITY - (SELECT IFNULL(SUM(QUANTITY), 0) FROM stock_link WHERE DELIVERY_LINE_ID = {0} AND D_L_LINE_ID IS NOT NULL) WHERE ID = {0}";
            /// <summary>{0}: the delivery-letter line; its delivered quantity is summed from the links.</summary>
            public const string GetSQLUpdateDeliveryLineDelivered_QUANTITY_Mass = "UPDATE delivery_letter_line SET DELIVERED_QUANTITY = (SELECT IFNULL(SUM(QUANTITY), 0) FROM stock_link WHERE D_L_LINE_ID = {0}) WHERE delivery_letter_line_id = {0}";
            /// <summary>The article id is appended; the article lines that can go into a delivery letter.</summary>
            public const string bf_V_sqlFindARTICLEByCodeNumber_Firm = "SELECT ID, D_L_LINE_ID, DELIVERY_ID, DELIVERY_LINE_ID, STOCK_INVOICE_LINE FROM stock_link WHERE ARTICLE_ID = ";
        }

        public static class clStockInvoiceLine
        {
            public const string spSTOCK_INVOICE_LINE = "STOCK_INVOICE_LINE";
            public const string lngMessageUnavaiableStockItemInResevedDocument = "[The stock item is reserved by another document:]";
        }

        public static class Invoice
        {
            /// <summary>{0}: the article; a row for each of its stock lines reserved by another document.</summary>
            public const string sqlCheckAvaiabilityItem_inStockByDocumentLine = "SELECT ID FROM stock_link WHERE ARTICLE_ID = {0} AND RESERVED_DOCUMENT_ID IS NOT NULL";
        }

        public enum clEnumDeliveryLetterOperationMethod
        {
            cGenerateManual = 0,
            cGenerateFrom_PriceDocument = 1
        }

        public static class clDocumentNames
        {
            public const string cjPurchaseInvoiceSimple = "dlgPurchaseInvoiceSimple";
        }

        public static class PurchaseInvoice
        {
            public const string cjbtPrintDeliveryLetterAndSumAdr2 = "[Print delivery letter and sum by address]";
        }
    }
}
