namespace Defs
{
    using System;
    using System.Windows.Forms;
    using Utils;
    using DatabaseUtils;

    /// <summary>
    /// Definitions for local use
    /// </summary>
    public static class LocalDef
    {

        // The cheque account journal line's queries (dlgChkAccJournalEdit reads them as Defs.X, Defs
        // being the namespace of LocalDef): the currency's name by its key (appended), the start of
        // an insert, MySQL's parameter marker, the line's view and its key.
        public const string SqlKeyHeader = "SELECT abbr AS name FROM currencies WHERE id = ";
        public const string command_InsertReturnID = "INSERT INTO ";
        public const string SqlParameter = "@";
        public const string vw_checkaccj_line = "vw_checkaccj_line", pk_id_field = "ID";

        // The sales invoice kinds (invoices.fin_ident): standard, the simple and manual ones of
        // services and of material, advance and spend invoices.
        public enum FinInvoiceType
        {
            fitStandart = 0,
            fitServicesSimple = 1,
            fitServicesManual = 2,
            fitMaterialSimple = 3,
            fitMaterialManual = 4,
            fitAdvance = 5,
            fitSpend = 6
        }

        // The sales line's combo columns and values (dlgSalesLineEdit): the currency's price
        // calculation method and its kinds (by article, by divisor), the VAT key's rate and its
        // VAT-free value, the unit's multiplier, the document type's default price, and the price
        // list record.
        public const string CurrCol_pricecalcCurrencySpecific = "pricecalcCurrencySpecific", ilc_Art = "Art", ilc_Divisor = "Divisor";
        public const string VatKeys_Col_vatrate = "vatrate", vatk_Vatfree = "0";
        public const string NILCol_Multiplier = "Multiplier", DoctypeCol_DefltPrice = "DefltPrice";
        public const string SqlGetPriceListRecord = "SELECT * FROM pricelists WHERE ID = ";

        #region Enum

        #region General

        /// <summary>
        /// Every value below is given explicitly, so reordering the members does not change the
        /// numbers behind them.
        /// </summary>
        public enum TApplications
        {
            /// <summary>
            /// Egyik alkalmazáshoz tartozik
            /// </summary>
            apNone = 0,

            /// <summary>
            /// Adminisztráció
            /// </summary>
            apAdmin = 1,

            /// <summary>
            /// Alap üzleti folyamatok
            /// </summary>
            apBasicOps = 2
        }

        /// <summary>
        /// Numbering starts at 1, so 0 (the default of an unassigned field of this type) is not a
        /// defined member.
        /// </summary>
        public enum InvoiceType
        {
            /// <summary>
            /// Normál
            /// </summary>
            itnormal = 1,

            /// <summary>
            /// Egyszerű
            /// </summary>
            itsimple = 2,

            /// <summary>
            /// Kézi
            /// </summary>
            itmanual = 3,

            /// <summary>
            /// Előleg
            /// </summary>
            itadvance = 4,
            
            /// <summary>
            /// Raktár bizonylat
            /// </summary>
            itstock = 5
        }

        /// <summary>
        /// Values run from 0, so an uninitialised field of this type reads as eqtBank.
        /// </summary>
        public enum EqType
        {
            /// <summary>
            /// Bank
            /// </summary>
            eqtBank = 0,

            /// <summary>
            /// Pénztár
            /// </summary>
            eqtCash = 1,

            /// <summary>
            /// Csekkszámla
            /// </summary>
            eqtCheckAcc = 2
        }
      
        #endregion

        #region Selects

        #region Bank-PetC

        /// <summary>
        /// Értelmezett mezők a pénzügyi forgalomnál
        /// </summary>
        public enum CashDocType
        {
            /// <summary>
            /// Nincs megadva
            /// </summary>
            chtnone = 1,

            /// <summary>
            /// kifizetés
            /// </summary>
            chtpayoff = 2,

            /// <summary>
            /// átutalás
            /// </summary>
            chtbank = 3,

            /// <summary>
            /// egyenlítés
            /// </summary>
            chteq = 4
        }
        #endregion

        #endregion

        #region StockReport


        /// <summary>
        /// Key műveletek
        /// </summary>
        public enum InvoiceLineModifiedData
        {
            /// <summary>
            /// Starts at 1. The members follow the order of an invoice line's columns, from
            /// quantity through the gross amount.
            /// </summary>
            quantity = 1,
            unitcost_net = 2,
            unitcost_gross = 3,
            vatpercent = 4,
            amount_net = 5,
            amount_vat = 6,
            amount_gross = 7
        }
        #endregion

        #region not DB

        #region General

        /// <summary>
        /// Tipusai a tétel sorok könyvelésének
        /// </summary>
        public enum BookLineType
        {
            /// <summary>
            /// Nettó
            /// </summary>
            blt_netto = 1,

            /// <summary>
            /// Bruttó
            /// </summary>
            blt_brutto = 2,
           
            /// <summary>
            /// Forgalmi adó számla
            /// </summary>
            blt_vat = 3,
            /// <summary>
            /// EU-os adó számla
            /// </summary>
            blt_EUvat = 6
        }

        /// <summary>
        /// nsopen is 0, so it is the value a fresh, unset field of this type holds.
        /// </summary>
        public enum NoSeriesUsageInvoice
        {
            /// <summary>
            /// Nyitott év
            /// </summary>
            nsopen = 0,

            /// <summary>
            /// Időpont szerint
            /// </summary>
            nsdate = 1
        }

        /// <summary>
        /// Forgalmi adónemek
        /// </summary>
        public enum VatType
        {
            /// <summary>
            /// Általános forgalmi adó
            /// </summary>
            vatt_global = 0,

            /// <summary>
            /// pénzforgalmi ÁFA
            /// </summary>
            vatt_cashflow = 1
        }

        /// <summary>
        /// Adónemek
        /// </summary>
        public enum TaxType
        {
            /// <summary>
            /// KATA
            /// </summary>
            taxt_kata = 0,

            /// <summary>
            /// KIVA
            /// </summary>
            taxt_kiva = 1
        }

        #endregion

        #region Main Ledger

        /// <summary>
        /// bizonylat könyvelés típusok
        /// </summary>
        public enum GLLineType
        {
            /// <summary>
            /// főkönyvi
            /// </summary>
            general = 0,

            /// <summary>
            /// bank
            /// </summary>
            bank = 1,

            /// <summary>
            /// pénztár
            /// </summary>
            cash = 2,

            /// <summary>
            /// beszállító számla-  Ez a költség számla
            /// </summary>
            buy = 3,

            /// <summary>
            /// eladási számla
            /// </summary>
            sale = 4,

            /// <summary>
            /// állóeszköz bizonylat
            /// </summary>
            fa = 5
        }

        /// <summary>
        /// Analitika táblák
        /// </summary>
        public enum EntryTables
        {
            /// <summary>
            /// GL is 0 and therefore also the default for an unset value of this type. Code that
            /// opens an analytic table from this value has to handle GL separately, because GL has
            /// no table of its own.
            /// </summary>
            GL = 0,  //G/L -nek nem létezik táblája.. csak a dimenzió
            Bank = 1,
            Cash = 2,
            Customer = 3,
            FA = 4,
            VAT = 5,
            Vendor = 6
        }

        /// <summary>
        /// Maintenance Ledger Planning Type
        /// </summary>
        public enum GLAPlanType
        {
            /// <summary>
            /// 1 is the whole year, 2-3 the half-years, 4-7 the quarters and 8-19 the months. A
            /// month's value is its month number plus 7; for example, March is 3 + 7 = 10. 0 is not
            /// defined.
            /// </summary>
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
            glap_dec = 19
        }
        #endregion
        #endregion

        #endregion

        #region 

        #region STOCK

        /// <summary>
        /// record struktúra a fa menü számára
        /// </summary>
        public struct ProdTreeStruct
        {
            /// <summary>
            /// This is a value type, so copies taken from it do not affect the original.
            /// </summary>
            public string Product_Name;
            public string Product_No;
            public int Product_ID;

        }

        #endregion

        #region BASIC

        public struct InvoiceAmounts
        {
            /// <summary>
            /// Each amount has an _LCY field beside it, and Exchange_Rate sits in the same record.
            /// Nothing in this struct keeps the paired fields in step; whoever fills it must set
            /// both fields of a pair.
            /// </summary>
            public decimal Quantity;
            public decimal UnitCost_Net;
            public decimal UnitCost_Net_LCY;
            public decimal UnitCost_Gross;
            public decimal UnitCost_Gross_LCY;
            public decimal Amount_Net;
            public decimal Amount_Net_LCY;
            public decimal Amount_VAT;
            public decimal Amount_VAT_LCY;
            public decimal Amount_Gross;
            public decimal Amount_Gross_LCY;
            public decimal Exchange_Rate;
        }
        
        #endregion

        #region INVOICE GENERAL
        public struct InvoiceHeaderAmounts
        {

            /// <summary>
            /// The plain and _LCY values are stored independently of each other.
            /// </summary>
            public decimal AmountInVAT;
            public decimal AmountInVAT_LCY;
        }
        #endregion


        /// <summary>
        /// Menü ID-E
        /// </summary>
        public struct TMenuItemTag
        {
            /// <summary>
            /// PageIndex and PageCode are kept together so that a menu item can carry both in its
            /// Tag.
            /// </summary>
            public int PageIndex;
            public string PageCode;
        }

        /// <summary>
        /// aktuális user adatai
        /// </summary>
        public struct TUserData
        {
            /// <summary>The user's key as the no-payroll summary lists it (the same as ID).</summary>
            public int UserID { get { return ID; } }
            /// <summary>The user's cost centre code (its VAT key group), the general ledger table the user books in, and the colour of the user's active rows.</summary>
            public string CccCode, User_GLATable;
            public System.Drawing.Color ActiveForeground;
            /// <summary>The spend places and the analytics (SYN_CD, DESCRIPTION) the user may use; read when first asked for.</summary>
            public Utils.Definitions.TDataSetStruct SpendPlaceDataSet
            {
                get { return DatabaseUtils.DBUtils.GetDataSet("SELECT ID, Code, Description FROM spendplaces ORDER BY Code"); }
            }
            public Utils.Definitions.TDataSetStruct UserAnalysis
            {
                get { return DatabaseUtils.DBUtils.GetDataSet("SELECT SYN_CD, DESCRIPTION FROM user_analysis WHERE UserID = " + ID + " ORDER BY SYN_CD"); }
            }

            /// <summary>
            /// TUserData is a struct, so assigning it copies every field. Changes made to a copy
            /// are not seen through the variable it was copied from.
            /// </summary>
            public string Name,
                          UName,
                          Language,
                          LanguageReps,
                          RaportEmailAddress,
                          RaportEmailLogin,
                          RaportEmailPassw,
                          LeftMenuDialogImage;
            /// <summary>
            /// Unset flags are false and unset strings are null in a default instance, so a missing
            /// setting reads as denied or empty.
            /// </summary>
            public bool isSupport,
                        isAdmin,
                        isDefaultTranslation,
                        HeadersMultiline,
                        CollapsePanels,
                        WindowLineVisible,
                        IsAccountant,
                        IsWarehouseManager,
                        isCarParkManager,
                        CanChangeCompanyData,
                        CanAckAnyInvoice,
                        UseItemGroups,
                        CanSeeAllStock,
                        UseUMGroups,
                        UseItemTemplateGroups,
                        CanSeeStockPrices,
                        CanEditUsedItems,
                        ShowItemListByDefault,
                        ShowItemTemplateListByDefault,
                        CanPutProceOnDeliveryLetterIn,
                        CanPutProceOnDeliveryLetterOut,
                        CloseFilterPanelAfterRefresh,
                        ClearItemSearchTextBox,
                        CanModifDBRights,
                        CanSetItemListUnitCost,
                        CanModifySupportSettings,
                        CanModifyMainSettings,
                        CanReorderCashDocs,
                        User_ShowExpiredContractWarning,
                        User_CanDeleteCompany,
                        User_CanSeeHomepageAdminPass,
                        User_CanSeeSpecialWorkflowDescription,
                        User_CanSeeEmptyStock,
                        User_UseOutlookSpecificFunctions,
                        User_CanSeeLoginHistory,
                        User_CanReopenCloseJournal,
                        User_CanSeeServiceDocProfitForOtherUsers,
                        User_CanSeeServiceDocHoursForOtherUsers,
                        User_CanCreateCompany,
                        User_CanEditSpecialRights,
                        User_HaveRightsForAllDB,
                        User_CanMergePartners,
                        User_CanDeleteEqualization,
                        User_CanVerifyDocs,
                        User_ShowBookedLinesDefaultChecked,
                        User_CanChangeGLAOnClosedInvoice,
                        IsPayrollMaker,
                        User_CanPrintOnlyHotelReport_Goodstodeliver_subcontractorreport,
                        User_CanSeeAllInspectionLists,
                        User_CanSetTestCopyCompany,
                        User_UseTitleCodeForSearch,
                        User_HideGLA,
                        User_ContinousSalesInvoiceLine,
                        User_SalesInvoiceStartWithPartnerFind, 
                        User_SalesInvoiceIsMultilang,
                        User_canreopenorderstocksales,
                        user_displayitemgrouponfrmstock,
                        user_caneditequipmentitemtemplate,
                        user_canuse_auth,
                        user_can_modify_folders;

            /// <summary>
            /// Unset IDs read as 0 in a default instance, not as -1.
            /// </summary>
            public int ID,
                        LanguageID,
                        RightGroupID,
                        ScreenSaverMinutes,
                        NotifyOnIDCardExpire,
                        StartPageID,
                        StartButtonID,
                        User_InvoiceDisplayDefault,
                        SpendPlaceID,
            
                        EmployeeID;

            public string SessionID;
        }

        /// <summary>
        /// rekord struktúra a címek számára
        /// </summary>
        public struct TCompany
        {
            /// <summary>
            /// Név
            /// </summary>
            public string Name;

            /// <summary>The company's tax form (KATA, KIVA, TAO, EVA), as the payroll reads it.</summary>
            public ima.SysEnums.seCompanyTaxType TaxType;

            /// <summary>
            /// Utca/Hsz.
            /// </summary>
            public string StreetAndNumber;

            /// <summary>
            /// Irsz
            /// </summary>
            public string Postcode;

            /// <summary>
            /// Helység
            /// </summary>
            public string Locality;

            /// <summary>
            /// állam
            /// </summary>
            public string State;

            /// <summary>
            /// ország
            /// </summary>
            public string Country;

            /// <summary>
            /// telefon egy
            /// </summary>
            public string Phone1;

            /// <summary>
            /// telefon kettő
            /// </summary>
            public string Phone2;

            /// <summary>
            /// fax
            /// </summary>
            public string Fax;

            /// <summary>
            /// E-Mail
            /// </summary>
            public string Email;

            /// <summary>
            /// Honlap
            /// </summary>
            public string Homepage;

            /// <summary>
            /// Fin. kód
            /// </summary>
            public string FinancialCode;

            /// <summary>
            /// Adóalanyi nyilvántartásba vételi azonosító
            /// </summary>
            public string RegCode;

            /// <summary>
            /// A szervezet adószáma
            /// </summary>
            public string TaxID;

            /// <summary>
            /// Közterület neve
            /// </summary>
            public string Street;

            /// <summary>
            /// Házszám
            /// </summary>
            public string HouseNo;

            /// <summary>
            /// Emelet
            /// </summary>
            public string FloorNo;

            /// <summary>
            /// Ajtó
            /// </summary>
            public string DoorNo;

            /// <summary>
            /// Közterület jellege
            /// </summary>
            public string PublicDomain;

            /// <summary>
            /// a szervezet ksh száma
            /// </summary>
            public string KSHNo;

            /// <summary>
            /// Cégjegyzékszám
            /// </summary>
            public string CompanyNumber;

            public string Building;

            public string Staircase;

            public string PersonalEntrIDNo;

            public string PersonalEntrName;

            public bool Addr_IsMain,
                        Addr_IsSite;

            public object Teaor;
            public ima.SysEnums.sePayrollTaxAccountEmployeeType CompanyType;


            /// <summary>
            /// This backing field is public, so writing it directly skips nothing, but the override
            /// below applies only when reading through DisableNavExport.
            /// </summary>
            public bool _disableNavExport;
            public bool DisableNavExport
            {
                // The setter always stores the value. The getter still returns true for test
                // companies, companies for copying, school licences and the ima_modell_fa
                // database, whatever was stored, so setting false has no visible effect there.
                get
                {
                    if ((GV.gv.IsTestCompany || GV.gv.IsCompanyForCopy || GV.gv.LicenseInfo_1.IsSchool) || (GV.gv.IMA_MainDBName == @"ima_modell_fa"))
                        return true;
                    else
                        return _disableNavExport;
                }
                set { _disableNavExport = value; }
            }

            public string Executive;
        }

        public struct TCurrentCompany
        {
            public int ID;

            public string Name;
        }

        public struct LabelTreeStruct
        {
            /// <summary>
            /// Each node points to its parent through LabTree_ParentID. LabTree_LabLeafID links the
            /// node to a leaf whose name and description are held alongside.
            /// </summary>
            public int LabTree_ID,
                       LabTree_ParentID,
                       LabTree_LabLeafID;
            public string LabTree_Name,
                          LabLeaf_Name,
                          LabLeaf_Desc;
            public object Extradata;
        }

        public struct DocTreeStruct
        {
            /// <summary>
            /// A node refers to its parent by doctree_parentid. archived_years goes together with
            /// the is_archived flag.
            /// </summary>
            public int doctree_id,
                       doctree_parentid;
            public string doctree_name;
            public bool is_archived;
            public int archived_years;

            public bool is_authenticated;
            public bool doctree_locked;
        }

        public struct TPageRight
        {
            /// <summary>
            /// Each flag defaults to false, so an unfilled right means the action is denied.
            /// </summary>
            public bool canInsert,
                        canEdit,
                        canDelete;
        }

        public struct TelFormat
        {
            public string Prefix;

            public string Mask;
        }

        /// <summary>
        /// IMA dátum/Idő formátum 
        /// </summary>
        public struct IMADateTime
        {
            /// <summary>
            /// The same moment is held both as a DateTime and as two integers. Nothing here keeps
            /// the three in sync.
            /// </summary>
            public DateTime date;
            public int date_int;
            public int time_int;
        }
        
        public struct CheckBoxWithID
        {
            /// <summary>
            /// This pairs a record ID with the checkbox that shows it, so a checked box can be
            /// mapped back to its record.
            /// </summary>
            public int ID;
            public pComponents.pCheckBox CheckBox;
        }

        public enum TScanDialogDestination
        {
            /// <summary>
            /// Numbering starts at 1, so 0 is not a valid destination.
            /// </summary>
            sddDigitalDoc = 1,
            sddProcessScheme = 2
        }

        #endregion        
    }
}

namespace Defs
{
    /// <summary>ima's lists under the namespace of LocalDef, as the purchase line dialog names them (Defs.SysEnums).</summary>
    public class SysEnums : ima.SysEnums
    {
    }
}
