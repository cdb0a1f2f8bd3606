using DatabaseUtils;
using MySql.Data.MySqlClient;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// The item groups of a quick sales invoice (dlgSalesInvoiceStockQuick): one row per item the invoice sells, with
    /// its prices, amounts and VAT; the table and its columns.
    /// </summary>
    public static class DBSalesInvoiceItemGroup
    {
        public const string groupTableName = "SalesInvoiceItemGroup";
        public const string fiID = "ID", fiCompanyID = "CompanyID", fiSalesInvoiceID = "SalesInvoiceID", fiSystemUserID = "SystemUserID",
            fiInsertTime = "InsertTime", fiPartnerID = "PartnerID", fiInvoiceDate = "InvoiceDate", fiInvoiceNumber = "InvoiceNumber",
            fiProductID = "ProductID", fiProductName = "ProductName", fiProductCustomsCode = "ProductCustomsCode",
            fiUnitMeasurementID = "UnitMeasurementID", fiUMMultiplier = "UMMultiplier", fiQuantity = "Quantity",
            fiVAT = "VAT", fiVATAmount = "VATAmount", fiVatIsInEU = "VatIsInEU",
            fiUnitPrice = "UnitPrice", fiUnitPriceInVAT = "UnitPriceInVAT", fiUnitPriceD = "UnitPriceD", fiUnitPriceDInVAT = "UnitPriceDInVAT",
            fiUnitCost = "UnitCost", fiUnitCostInVAT = "UnitCostInVAT", fiAmount = "Amount", fiAmountInVAT = "AmountInVAT",
            fiLocalCurrencyAmount = "LocalCurrencyAmount", fiLocalCurrencyAmountInVAT = "LocalCurrencyAmountInVAT",
            fiDiscountPercent = "DiscountPercent", fiDiscountAmount = "DiscountAmount", fiDiscountAmountInVAT = "DiscountAmountInVAT",
            fiWorkNumberInternalControlID = "WorkNumberInternalControlID";
    }

    /// <summary>The lines of the quick sales invoices as its grid shows them (the view vSalesInvoiceItemsAll): their columns.</summary>
    public static class vSalesInvoiceItemsAll
    {
        public const string fiAmount = "Amount", fiAmountInVAT = "AmountInVAT", fiQuantity = "Quantity", fiUnitPrice = "UnitPrice",
            fiUnitPriceInVAT = "UnitPriceInVAT", fiVATAmount = "VATAmount", fiUnitMeasurementName = "UnitMeasurementName", fiVAT = "VAT",
            fiVatIsReverseCharge = "VatIsInEU", fiUMMultiplier = "UMMultiplier";
    }

    /// <summary>The items the quick sales invoice sells (prvv_items): their columns, and the search by code, name or bar code.</summary>
    public static class DBItem
    {
        public const string fiID = "ID", fiProductCode = "ProductCode", fiUMMultiplier = "UMMultiplier", fiUnitMeasurementID = "UnitMeasurementID",
            fiUnitMeasurementSeID = "UnitMeasurementSeID", fiVAT = "VAT";

        /// <summary>
        /// The items whose code, name or bar code is the text (the active ones only when asked); the kind of letter and
        /// the warehouse stand in no column of the items and narrow nothing.
        /// </summary>
        public static TDataSetStruct GetItemBySkuOrNameOrBarcode(string text, SysEnums.seDeliveryLetterType type, string warehouseID, bool onlyActive)
        {
            return DBUtils.GetDataSet("SELECT * FROM prvv_items WHERE (ProductCode = @text OR Name = @text OR Barcode = @text)" + (onlyActive ? " AND Active = 1" : "") + " ORDER BY ID",
                new MySqlParameter[] { DBUtils.GetDBParamString("@text", text) });
        }
    }

    /// <summary>The work numbers' view that the line dialog's combo lists, and its number column.</summary>
    public static class DBWorkNumbers
    {
        public const string viewName = "worknumbers", fiWorkNumber = "WorkNumber";
    }

    /// <summary>The work numbers' internal controls that a quick sale marks as assigned: the table and its columns.</summary>
    public static class DBWorkNumberInternalControl
    {
        public const string tableName = "WorkNumberInternalControl", fiID = "ID", fiIsAssigned = "IsAssigned";
    }

    /// <summary>The result of a database call (TBaseStruct.Result): no error.</summary>
    public enum TDBErrors
    {
        dbeNoError = 0
    }

    /// <summary>The messages of the quick sales invoice's checks before it is saved.</summary>
    public static class ssLib
    {
        public const string C_050_1n12n11_ErrorInDataEntry = "Error in the data entered.";
        public const string C_MISSING_CUSTOMER = "The customer is missing.";
        public const string C_050_323_ErrorBuyerNotSet = "The buyer is not set.";
        public const string C_050_3261_ErrorBankNotsSet = "The bank is not set.";
        public const string C_050_1554_ErrorDocDateNotSet = "The document date is not set.";
        public const string C_050_322_ErrorDueDateNotSet = "The due date is not set.";
        public const string C_050_313_WriteFailed = "Writing to the database failed.";
    }
}
