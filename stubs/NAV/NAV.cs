// Stand-in for the tax authority's online-invoice schema classes (the request, response and invoice
// types that the invoice reporting service reads and writes as XML). The classes that the
// authority's schema generates are not to be had; these hold only the types, members and values
// that ima's exporter (NavExport.NavExporter) uses, written from its calls. XmlSerializer writes
// them as elements named after their members; a choice member (Item) is written under the element
// its ItemElementName or its type names, a value with a ...Specified flag only when that flag is
// set, and the dates as dates. The XML namespace is the one the serializer is given.
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace NAV
{
    public enum HeaderVersionType { [XmlEnum("1.0")] Item10 }
    public enum RequestVersionType { [XmlEnum("1.0")] Item10 }
    public enum OperationType { CREATE, MODIFY, STORNO }
    public enum LineOperationType { CREATE, MODIFY }
    public enum InvoiceCategoryType { NORMAL }
    public enum InvoiceAppearanceType { PAPER, ELECTRONIC }
    public enum PaymentMethodType { TRANSFER, CASH, CARD, VOUCHER, OTHER }
    public enum ProductCodeCategoryType { OWN, VTSZ }
    public enum InvoiceStatusType { RECEIVED, PROCESSING, DONE, ABORTED }
    [XmlType(IncludeInSchema = false)]
    public enum ItemChoiceType { productCodeValue }
    [XmlType(IncludeInSchema = false)]
    public enum ItemChoiceType1 { vatPercentage }

    // Request and response envelopes.
    public class BasicHeaderType
    {
        public string requestId;
        public string timestamp;
        public RequestVersionType requestVersion;
        public HeaderVersionType headerVersion;
    }

    public class UserHeaderType
    {
        public string login;
        public string passwordHash;
        public string taxNumber;
        public string requestSignature;
    }

    public class SoftwareType
    {
        public string softwareId;
    }

    public class BasicRequestType
    {
        public BasicHeaderType header;
        public UserHeaderType user;
        public SoftwareType software;
    }

    [XmlRoot]
    public class TokenExchangeRequest : BasicRequestType { }

    [XmlRoot]
    public class QueryInvoiceStatusRequest : BasicRequestType
    {
        public string transactionId;
        public bool returnOriginalRequest;
    }

    [XmlRoot]
    public class QueryTaxpayerRequest : BasicRequestType
    {
        public string taxNumber;
    }

    [XmlRoot]
    public class ManageInvoiceRequest : BasicRequestType
    {
        public string exchangeToken;
        public InvoiceOperationListType invoiceOperations;
    }

    public class InvoiceOperationListType
    {
        public bool technicalAnnulment;
        public bool compressedContent;
        [XmlElement("invoiceOperation")]
        public InvoiceOperationType[] invoiceOperation;
    }

    public class InvoiceOperationType
    {
        public int index;
        public OperationType operation;
        [XmlElement(DataType = "base64Binary")]
        public byte[] invoice;
    }

    public class BasicResultType
    {
        public string message;
    }

    public class TechnicalValidationResultType
    {
        public string validationResultCode;
        public string message;
    }

    public class BusinessValidationResultType
    {
        public string validationResultCode;
        public string message;
    }

    public class BasicResponseType
    {
        public BasicResultType result;
    }

    [XmlRoot]
    public class GeneralErrorResponse : BasicResponseType
    {
        [XmlElement("technicalValidationMessages")]
        public TechnicalValidationResultType[] technicalValidationMessages;
    }

    [XmlRoot]
    public class TokenExchangeResponse : BasicResponseType
    {
        [XmlElement(DataType = "base64Binary")]
        public byte[] encodedExchangeToken;
        public DateTime tokenValidityTo;
    }

    [XmlRoot]
    public class ManageInvoiceResponse : BasicResponseType
    {
        public string transactionId;
    }

    public class ProcessingResultType
    {
        public int index;
        public InvoiceStatusType invoiceStatus;
        [XmlElement("technicalValidationMessages")]
        public TechnicalValidationResultType[] technicalValidationMessages;
        [XmlElement("businessValidationMessages")]
        public BusinessValidationResultType[] businessValidationMessages;
    }

    [XmlRoot]
    public class QueryInvoiceStatusResponse : BasicResponseType
    {
        [XmlArrayItem("processingResult")]
        public ProcessingResultType[] processingResults;
    }

    public class TaxpayerAddressType
    {
        public string countryCode;
        public string postalCode;
        public string city;
        public string streetName;
        public string publicPlaceCategory;
        public string number;
        public string building;
        public string staircase;
        public string floor;
        public string door;
    }

    public class TaxpayerDataType
    {
        public string taxpayerName;
        public TaxpayerAddressType taxpayerAddress;
    }

    [XmlRoot]
    public class QueryTaxpayerResponse : BasicResponseType
    {
        public bool taxpayerValidity;
        public TaxpayerDataType taxpayerData;
    }

    // The invoice.
    [XmlRoot("Invoice")]
    public class InvoiceType
    {
        [XmlElement("invoiceExchange", typeof(InvoiceExchangeType))]
        public object Item;
    }

    public class InvoiceExchangeType
    {
        public InvoiceReferenceType invoiceReference;
        public InvoiceHeadType invoiceHead;
        [XmlArrayItem("line")]
        public LineType[] invoiceLines;
        public SummaryType invoiceSummary;
    }

    public class InvoiceReferenceType
    {
        public string originalInvoiceNumber;
        [XmlElement(DataType = "date")]
        public DateTime modificationIssueDate;
        public string modificationTimestamp;
        public bool modifyWithoutMaster;
    }

    public class InvoiceHeadType
    {
        public SupplierInfoType supplierInfo;
        public CustomerInfoType customerInfo;
        public InvoiceDataType invoiceData;
    }

    public class TaxNumberType
    {
        public string taxpayerId;
        public string vatCode;
        public string countyCode;
    }

    public class SimpleAddressType
    {
        public string countryCode;
        public string postalCode;
        public string city;
        public string additionalAddressDetail;
    }

    public class AddressType
    {
        [XmlElement("simpleAddress", typeof(SimpleAddressType))]
        public object Item;
    }

    public class SupplierInfoType
    {
        public TaxNumberType supplierTaxNumber;
        public string supplierName;
        public AddressType supplierAddress;
        public string supplierBankAccountNumber;
    }

    public class CustomerInfoType
    {
        public TaxNumberType customerTaxNumber;
        public string customerName;
        public AddressType customerAddress;
    }

    public class InvoiceDataType
    {
        public string invoiceNumber;
        public InvoiceCategoryType invoiceCategory;
        [XmlElement(DataType = "date")]
        public DateTime invoiceIssueDate;
        [XmlIgnore]
        public bool invoiceIssueDateSpecified;
        [XmlElement(DataType = "date")]
        public DateTime invoiceDeliveryDate;
        [XmlIgnore]
        public bool invoiceDeliveryDateSpecified;
        public string currencyCode;
        public decimal exchangeRate;
        [XmlIgnore]
        public bool exchangeRateSpecified;
        public PaymentMethodType paymentMethod;
        [XmlIgnore]
        public bool paymentMethodSpecified;
        [XmlElement(DataType = "date")]
        public DateTime paymentDate;
        [XmlIgnore]
        public bool paymentDateSpecified;
        [DefaultValue(false)]
        public bool cashAccountingIndicator;
        public InvoiceAppearanceType invoiceAppearance;
    }

    public class LineModificationReferenceType
    {
        public string lineNumberReference;
        public LineOperationType lineOperation;
    }

    public class ProductCodeType
    {
        public ProductCodeCategoryType productCodeCategory;
        [XmlElement("productCodeValue", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item;
        [XmlIgnore]
        public ItemChoiceType ItemElementName;
    }

    public class VatRateType
    {
        [XmlElement("vatPercentage", typeof(decimal))]
        [XmlChoiceIdentifier("ItemElementName")]
        public object Item;
        [XmlIgnore]
        public ItemChoiceType1 ItemElementName;
    }

    public class LineAmountsNormalType
    {
        public decimal lineNetAmount;
        public VatRateType lineVatRate;
        public decimal lineVatAmount;
        [XmlIgnore]
        public bool lineVatAmountSpecified;
        public decimal lineVatAmountHUF;
        public decimal lineGrossAmountNormal;
        [XmlIgnore]
        public bool lineGrossAmountNormalSpecified;
    }

    public class AggregateInvoiceLineDataType
    {
        public decimal lineExchangeRate;
        [XmlIgnore]
        public bool lineExchangeRateSpecified;
        [XmlElement(DataType = "date")]
        public DateTime lineDeliveryDate;
    }

    public class LineType
    {
        public string lineNumber;
        public LineModificationReferenceType lineModificationReference;
        public string lineDescription;
        public decimal quantity;
        [XmlIgnore]
        public bool quantitySpecified;
        public string unitOfMeasure;
        public decimal unitPrice;
        [XmlIgnore]
        public bool unitPriceSpecified;
        [XmlElement("lineAmountsNormal", typeof(LineAmountsNormalType))]
        public object Item;
        public AggregateInvoiceLineDataType aggregateInvoiceLineData;
    }

    public class SummaryByVatRateType
    {
        public VatRateType vatRate;
        public decimal vatRateNetAmount;
        public decimal vatRateVatAmount;
        public decimal vatRateVatAmountHUF;
        [XmlIgnore]
        public bool vatRateVatAmountHUFSpecified;
        public decimal vatRateGrossAmount;
        [XmlIgnore]
        public bool vatRateGrossAmountSpecified;
    }

    public class SummaryNormalType
    {
        [XmlElement("summaryByVatRate")]
        public SummaryByVatRateType[] summaryByVatRate;
        public decimal invoiceNetAmount;
        public decimal invoiceVatAmount;
        public decimal invoiceVatAmountHUF;
    }

    public class SummaryType
    {
        [XmlElement("summaryNormal", typeof(SummaryNormalType))]
        public object[] Items;
        public decimal invoiceGrossAmount;
        [XmlIgnore]
        public bool invoiceGrossAmountSpecified;
    }
}
