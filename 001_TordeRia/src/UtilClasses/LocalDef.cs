/*
 * Groups shared value types: enumerations with explicit integer values for bookkeeping lines, cash
 * documents, entry tables, plan periods, invoices, tax and VAT modes, and plain data structs for
 * company, user, invoice amount, tree, menu and page-right data. Nothing here holds state or runs
 * logic. The enum numbers and the struct field sets are the contract with any code that stores,
 * compares or fills these values, so changing a number or removing a field changes that contract.
 */
using System;
using System.Windows.Forms;
using Utils;

namespace TordeRia.UtilClasses
{
    public static class LocalDef
    {
        /// <summary>
        /// Values run 1, 2, 3 and 6, and none is 0, so default(BookLineType) has no member name.
        /// </summary>
        public enum BookLineType
        {
            blt_netto = 1,
            blt_brutto = 2,
            blt_vat = 3,
            blt_EUvat = 6
        }
        /// <summary>
        /// Numbering starts at 1, so a default-initialized value (0) matches no member.
        /// </summary>
        public enum CashDocType
        {
            chtnone = 1,
            chtpayoff = 2,
            chtbank = 3,
            chteq = 4,
        }
        /// <summary>
        /// a checkbox és az id egymáshoz kapcsolása
        /// </summary>
        public struct CheckBoxWithID
        {
            /// <summary>
            /// In a default-constructed value, ID is 0 and CheckBox is null.
            /// </summary>
            public int ID;
            public pComponents.pCheckBox CheckBox;
        }
        /// <summary>
        /// GL is 0 and is therefore the value of an uninitialized field of this type.
        /// </summary>
        public enum EntryTables
        {
            GL = 0,
            Bank = 1,
            Cash = 2,
            Customer = 3,
            FA = 4,
            VAT = 5,
            Vendor = 6,
        }
        public enum EqType
        {
            eqtBank = 0,
            eqtCash = 1,
            eqtCheckAcc = 2,
        }
        /// <summary>
        /// Values are 1 for the year, 2–3 for the halves, 4–7 for the quarters and 8–19 for the
        /// months. A month's value is its number plus 7, for example December 12 + 7 = 19.
        /// </summary>
        public enum GLAPlanType
        {
            glap_yearly = 1,
            glap_halfyear1 = 2,
            glap_halfyear2 = 3,
            glap_qyear1 = 4,
            glap_qyear2 = 5,
            glap_qyear3 = 6,
            glap_qyear4 = 7,
            glap_jan = 8,
            glap_feb = 9,
            glap_mar = 10,
            glap_apr = 11,
            glap_may = 12,
            glap_jun = 13,
            glap_jul = 14,
            glap_aug = 15,
            glap_sep = 16,
            glap_okt = 17,
            glap_nov = 18,
            glap_dec = 19,
        }
        public enum GLLineType
        {
            general = 0,
            bank = 1,
            cash = 2,
            buy = 3,
            sale = 4,
            fa = 5
        }
        public struct IMADateTime
        {
            /// <summary>
            /// Nothing in the struct keeps the DateTime and the two int fields consistent, so code
            /// that fills it must set all three together.
            /// </summary>
            public DateTime date;
            public int date_int;
            public int time_int;
        }
        
        /// <summary>
        /// The struct computes nothing, so callers fill every field. By the comments inside,
        /// quantity 2, unit cost 10 and a 25% rate give Amount 20, VATAmount 5 and AmountInVAT 25.
        /// Each value has an _LCY twin that must be filled separately.
        /// </summary>
        public struct InvoiceAmounts
        {
            //unit prices
            public decimal UnitCost;
            public decimal UnitCost_LCY;
            public decimal VATUnitCost;
            public decimal VATUnitCost_LCY;
            // quant*unitcost
            public decimal Amount;
            public decimal Amount_LCY;
            // amount*vat
            public decimal VATAmount;
            public decimal VATAmount_LCY;
            // amount+vat
            public decimal AmountInVAT;
            public decimal AmountInVAT_LCY;
        }

        public struct InvoiceHeaderAmounts
        {
            /// <summary>
            /// Holds only the VAT-inclusive totals, each with its _LCY twin, and no net or VAT
            /// breakdown.
            /// </summary>
            public decimal AmountInVAT;
            public decimal AmountInVAT_LCY;
        }
        public enum InvoiceType
        {
            itnormal = 1,
            itsimple = 2,
            itmanual = 3,
            itadvance = 4,
            itstock = 5,
        }
        public struct LabelTreeStruct
        {
            public int LabTree_ID;
            public int LabTree_ParentID;
            public int LabTree_LabLeafID;
            public string LabTree_Name;
            public string LabLeaf_Name;
            public string LabLeaf_Desc;
            /// <summary>
            /// Typed as object so any value can be attached; readers must cast it back to whatever
            /// type was stored.
            /// </summary>
            public object Extradata;
        }
        /// <summary>
        /// nsopen is 0, so it is the default for an unset value.
        /// </summary>
        public enum NoSeriesUsageInvoice
        {
            nsopen = 0,
            nsdate = 1,
        }
        public struct ProdTreeStruct
        {
            public string Product_Name;
            public string Product_No;
            public int Product_ID;
        }
        /// <summary>
        /// apNone is 0, so an unset value means no application.
        /// </summary>
        public enum TApplications
        {
            apNone = 0,
            apAdmin = 1,
            apBasicOps = 2
        }
        public struct TCompany
        {
            /// <summary>
            /// The address is held both as StreetAndNumber and as separate parts (Street, HouseNo,
            /// FloorNo, DoorNo), and nothing keeps the two forms in step.
            /// </summary>
            public string Name;
            public string StreetAndNumber;
            public string Postcode;
            public string Locality;
            public string State;
            public string Country;
            public string Phone1;
            public string Phone2;
            public string Fax;
            public string Email;
            public string Homepage;
            public string FinancialCode;
            public string RegCode;
            public string Street;
            public string HouseNo;
            public string FloorNo;
            public string DoorNo;
            public string PublicDomain;
            public string KSHNo;
            public string CompanyNumber;
        }
        public struct TCurrentCompany
        {
            public int ID;
            public string Name;
        }
        /// <summary>
        /// As a struct, it is copied on assignment and boxed when stored as an object, so editing a
        /// copy does not change the stored value.
        /// </summary>
        public struct TMenuItemTag
        {
            public int PageIndex;
            public string PageCode;
        }
        /// <summary>
        /// Every flag defaults to false, so a default-constructed value grants no insert, edit or
        /// delete.
        /// </summary>
        public struct TPageRight
        {
            public bool canInsert;
            public bool canEdit;
            public bool canDelete;
        }
        public enum TScanDialogDestination
        {
            sddDigitalDoc = 1,
            sddProcessScheme = 2
        }
        /// <summary>
        /// As with any struct, unset bools are false, ints are 0 and strings are null, so a value
        /// that was never filled turns every flag off.
        /// </summary>
        public struct TUserData
        {
            public string Name;
            public string UName;
            public string Language;
            public string LanguageReps;
            public bool isAdmin;
            public int ID;
            public bool isDefaultTranslation;
            public int RightGroupID;
            public bool HeadersMultiline;
            public bool CollapsePanels;
            public bool WindowLineVisible;
            public string LeftMenuDialogImage;
            public bool IsAccountant;
            public bool IsWarehouseManager;
            public int LanguageID;
            public bool isCarParkManager;
            public int ScreenSaverMinutes;
            public bool CanChangeCompanyData;
            public string RaportEmailAddress;
            public string RaportEmailLogin;
            public string RaportEmailPassw;
            public bool CanAckAnyInvoice;
            public bool UseItemGroups;
            public bool CanSeeAllStock;
            public bool UseUMGroups;
            public bool UseItemTemplateGroups;
            public bool CanSeeStockPrices;
            public bool CanEditUsedItems;
            public int StartPageID;
            public int StartButtonID;
            public bool ShowItemListByDefault;
            public bool ShowItemTemplateListByDefault;
            public bool CanPutProceOnDeliveryLetterIn;
            public bool CanPutProceOnDeliveryLetterOut;
            public bool CloseFilterPanelAfterRefresh;
            public int NotifyOnIDCardExpire;
            public bool ClearItemSearchTextBox;
            public bool CanModifDBRights;
            public bool CanSetItemListUnitCost;
            public bool CanModifySupportSettings;
            public bool CanModifyMainSettings;
            public bool CanReorderCashDocs;
            public bool User_CanSaveCompany;
            public bool User_CanRestoreCompany;
            public bool User_ShowExpiredContractWarning;
            public bool User_CanDeleteCompany;
            public bool User_CanSeeHomepageAdminPass;
            public bool User_CanSeeSpecialWorkflowDescription;
            public bool User_CanSeeEmptyStock;
            public int EmployeeID;
            public bool User_UseOutlookSpecificFunctions;
        }
        /// <summary>
        /// taxt_kata is 0, so it is what an unset value reads as.
        /// </summary>
        public enum TaxType
        {
            taxt_kata = 0,
            taxt_kiva = 1,
        }
        public struct TelFormat
        {
            public string Prefix;
            public string Mask;
        }
        /// <summary>
        /// vatt_global is 0 and is the default for an unset value.
        /// </summary>
        public enum VatType
        {
            vatt_global = 0,
            vatt_cashflow = 1,
        }
    }
}
