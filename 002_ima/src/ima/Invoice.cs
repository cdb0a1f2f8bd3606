using System;

namespace ima
{
    /// <summary>
    /// The sales invoice header (table gen_salesheader, the one dlgSalesInvoiceSimple saves): the names of its
    /// columns that the dialog reads (DBC_*), and the values it compares them with.
    /// </summary>
    public static class Invoice
    {
        /// <summary>The invoice type (DBC_InvoiceType) of a storno invoice.</summary>
        public static readonly string TypeStorno = SysEnums.seInvoiecDocType.storno.ToString();
        /// <summary>A flag column (DBC_OverrideCalcMode, DBC_BeginningTransferDate) that is not set, as its text reads.</summary>
        public static readonly string NotOverridden = false.ToString();

        public const string DBC_AgreementNumber = "AgreementNumber";
        public const string DBC_AmountVATExNoDiscount = "AmountVATExNoDiscount";
        public const string DBC_AmountVATExWithDiscount = "AmountVATExWithDiscount";
        public const string DBC_Attested = "Attested";
        public const string DBC_BeginningTransferDate = "BeginningTransferDate";
        public const string DBC_BudgetLabourAmt = "BudgetLabourAmt";
        public const string DBC_BudgetTotAmt = "BudgetTotAmt";
        public const string DBC_ContactID = "ContactID";
        public const string DBC_ContractAmount = "ContractAmount";
        public const string DBC_CopiedFrom = "CopiedFrom";
        public const string DBC_Coworker = "Coworker";
        public const string DBC_CreditComment = "CreditComment";
        public const string DBC_CreditRemarks = "CreditRemarks";
        public const string DBC_CreditedVAT = "CreditedVAT";
        public const string DBC_Currency = "Currency";
        public const string DBC_CustomerAccount = "CustomerAccount";
        public const string DBC_Databased = "Databased";
        public const string DBC_Description = "Description";
        public const string DBC_DueAmt = "DueAmt";
        public const string DBC_ExchangeRate = "ExchangeRate";
        public const string DBC_HasInvoiceNumber = "HasInvoiceNumber";
        public const string DBC_HiddenDelivery = "HiddenDelivery";
        public const string DBC_HiddenFreight = "HiddenFreight";
        public const string DBC_HiddenInvoiceAddress = "HiddenInvoiceAddress";
        public const string DBC_HiddenOfficeTransferCode = "HiddenOfficeTransferCode";
        public const string DBC_HiddenOfficeTransferDate = "HiddenOfficeTransferDate";
        public const string DBC_HiddenPayement = "HiddenPayement";
        public const string DBC_HiddenPayer = "HiddenPayer";
        public const string DBC_HiddenSender = "HiddenSender";
        public const string DBC_HiddenYourRef = "HiddenYourRef";
        public const string DBC_Invoice003 = "Invoice003";
        public const string DBC_InvoiceCategory = "InvoiceCategory";
        public const string DBC_InvoiceDate = "InvoiceDate";
        public const string DBC_InvoiceDeliveryDate = "InvoiceDeliveryDate";
        public const string DBC_InvoiceNumber = "InvoiceNumber";
        public const string DBC_InvoiceType = "InvoiceType";
        public const string DBC_IsAdvanceInvoice = "IsAdvanceInvoice";
        public const string DBC_IsOwnInvoiceID = "IsOwnInvoiceID";
        public const string DBC_NoVATReason = "NoVATReason";
        public const string DBC_NonContractAmount = "NonContractAmount";
        public const string DBC_OtherRef = "OtherRef";
        public const string DBC_OurRef = "OurRef";
        public const string DBC_OverrideCalcMode = "OverrideCalcMode";
        public const string DBC_PayTermsCode = "PayTermsCode";
        public const string DBC_PayTermsDate = "PayTermsDate";
        public const string DBC_RecID = "RecID";
        public const string DBC_RecType = "RecType";
        public const string DBC_ReminderDate = "ReminderDate";
        public const string DBC_ReminderText = "ReminderText";
        public const string DBC_SalesTypeDBKey = "SalesTypeDBKey";
        public const string DBC_SpendingOfficePlace = "SpendingOfficePlace";
        public const string DBC_SrcInvoiceNo = "SrcInvoiceNo";
        public const string DBC_StornoedInvoiceNo = "StornoedInvoiceNo";
        public const string DBC_UsedContractAmount = "UsedContractAmount";
        public const string DBC_YourOrderNumber = "YourOrderNumber";
        public const string DBC_YourRef = "YourRef";
    }
}
