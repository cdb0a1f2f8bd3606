/*
 * Manages partner merges from a registry of every table column that can point at a partner.
 * MergePartner moves those columns from one or more chosen source partners to a target partner
 * inside one transaction, and first logs each moved row's primary key in tPartnersMergeLog and
 * tPartnersMergeLogItems. MergePartnerUndo reads that log back, matches each item to its registry
 * entry by lMergeType, and restores the logged rows to the merged partner. The static constructor
 * fills the registry before either of them runs. The remaining methods are independent lookups on
 * Partners and tPartnersToCompany for partner lists, company links and tax keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

using Utils;
using Utils.Definitions;

using DatabaseUtils;


namespace ima
{
    public partial class PartnerUtils
    {
        /// <summary>
        /// Describes one column that can point at a partner. Merge and undo run every entry in
        /// PartnerMergeInfos, so adding a column to repoint means adding one entry here.
        /// </summary>
        public class PartnerMergeInfo
        {
            /// <summary>
            /// Plain backing fields. The properties add no checks, so each value is used exactly as
            /// set, including where merge and undo paste it into SQL text.
            /// </summary>
            private int _ID;
            private string _TableName;
            private string _PartnerIDField;
            private string _TableIDField;
            /// <summary>
            /// Stays null when an object initializer omits it, and that null is the value merge and
            /// undo test before touching a name column.
            /// </summary>
            private string _TablePartnerNameField;
            /// <summary>
            /// Written to tPartnersMergeLogItems.lMergeType. Undo looks the entry up again by this
            /// value, so changing an ID that existing log rows already hold sends their undo to
            /// another entry.
            /// </summary>
            public int ID { get => _ID; set => _ID = value; }
            /// <summary>
            /// Pasted directly into merge and undo statements as a table name, so it must match the
            /// database table name exactly.
            /// </summary>
            public string TableName { get => _TableName; set => _TableName = value; }
            /// <summary>
            /// Merge compares this column with the source partner ID and sets it to the target ID.
            /// Undo sets it back to the merged partner ID. Several entries can name the same table
            /// with different columns, as tCWDocuments does with three.
            /// </summary>
            public string PartnerIDField { get => _PartnerIDField; set => _PartnerIDField = value; }
            /// <summary>
            /// Primary key of TableName. Log items store its value, and undo restores rows by that
            /// key rather than by partner ID, so only rows that were actually moved go back.
            /// </summary>
            public string TableIDField { get => _TableIDField; set => _TableIDField = value; }
            /// <summary>
            /// Optional column that holds a copy of the partner's name. When null, merge and undo
            /// change only PartnerIDField.
            /// </summary>
            public string TablePartnerNameField { get => _TablePartnerNameField; set => _TablePartnerNameField = value; }
        }

        /// <summary>
        /// Public and assignable, but only the static constructor sets it here. Its list order is
        /// the order in which a merge visits tables and advances the progress bar.
        /// </summary>
        public static List<PartnerMergeInfo> PartnerMergeInfos;

        /// <summary>
        /// Builds the full list once, before any member is used, so merge and undo always see the
        /// same entries in the same order.
        /// </summary>
        static PartnerUtils()
        {
            // Entries go into a local list first, and the field receives the list only after every
            // entry has been added.
            List<PartnerMergeInfo> _OurPartnerMergeInfos = new List<PartnerMergeInfo>();

            // Each entry pairs one partner column with its table's key. IDs only need to be
            // distinct in meaning for undo; they need not follow list position.
            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 1,
                TableName = "tRequisitions",
                PartnerIDField = "lIssuedFor",
                TableIDField = "lRequisitionID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 2,
                TableName = "tDVSpecifications",
                PartnerIDField = "lPartnerID_ISSUED_FOR",
                TableIDField = "lSpecificationID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 3,
                TableName = "tDVSpecifications",
                PartnerIDField = "lPartnerID_ISSUED_BY",
                TableIDField = "lSpecificationID"
            });

            // IDs 74 and 75 sit between 3 and 4 in the list. Merge follows list position, while
            // undo finds entries by ID, so moving them would change only the processing order.
            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 74,
                TableName = "tDealsDrafts",
                PartnerIDField = "lPartnerID_IssuedFor",
                TableIDField = "lDrafts_ID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 75,
                TableName = "tDealsDrafts",
                PartnerIDField = "lPartnerID_IssuedBy",
                TableIDField = "lDrafts_ID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 4,
                TableName = "tDealsItemsDefects",
                PartnerIDField = "lIssuedBy",
                TableIDField = "lDealDefectID"
            });

            // One of seven entries that also set TablePartnerNameField. During a merge, sName gets
            // the target's name before lName is repointed.
            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 5,
                TableName = "tOutsideDevices",
                PartnerIDField = "lName",
                TableIDField = "lOutsideDeviceKey",
                TablePartnerNameField = "sName"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 6,
                TableName = "tOutsideFinanceOperations",
                PartnerIDField = "lOperator",
                TableIDField = "lOperationID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 7,
                TableName = "tOutsideFinanceOperationsDMS",
                PartnerIDField = "lIssuedBy",
                TableIDField = "lOperationID",
                TablePartnerNameField = "sIssuedBy"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 8,
                TableName = "tExcessesExpendituresItems",
                PartnerIDField = "lPartner",
                TableIDField = "lExcessesExpendituresItemID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 9,
                TableName = "tExcessesExpendituresItems",
                PartnerIDField = "lSupplier",
                TableIDField = "lExcessesExpendituresItemID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 10,
                TableName = "tCashRegisteredOperation",
                PartnerIDField = "lBuyerPartner",
                TableIDField = "lCashRegOperationID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 11,
                TableName = "tPartnerConnProp",
                PartnerIDField = "lPartnerID",
                TableIDField = "lConnPropID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 12,
                TableName = "sc_partnerstatuslistitems",
                PartnerIDField = "iPartnerID",
                TableIDField = "iPartnerStatusListItemID",
                TablePartnerNameField = "sPartnerName"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 13,
                TableName = "tPartnerContractProp",
                PartnerIDField = "lPartnerID",
                TableIDField = "lContractPropID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 14,
                TableName = "tMonthInvoices",
                PartnerIDField = "lAgent",
                TableIDField = "lMonthInvoiceID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 15,
                TableName = "tCWorders",
                PartnerIDField = "lSupplier_ID",
                TableIDField = "lCWorders_ID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 16,
                TableName = "tGAFelementsDistribution",
                PartnerIDField = "lPartnerID",
                TableIDField = "lElementDistrID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 17,
                TableName = "tGAFelementsMove",
                PartnerIDField = "lPartnerID",
                TableIDField = "lElementMove_ID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 18,
                TableName = "tPartnerListItems",
                PartnerIDField = "P_ID",
                TableIDField = "PL_Item_ID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 19,
                TableName = "tPartnerListItems",
                PartnerIDField = "PS_ID",
                TableIDField = "PL_Item_ID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 20,
                TableName = "tAdvancesStatement",
                PartnerIDField = "lPartnerID",
                TableIDField = "lAdvanceStatementKey"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 21,
                TableName = "tOutsideOperations",
                PartnerIDField = "lOperator_ID",
                TableIDField = "lOperationID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 22,
                TableName = "tCREventsPartners",
                PartnerIDField = "lPartnerID",
                TableIDField = "lCREventPartnerID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 23,
                TableName = "tCREventsPartners",
                PartnerIDField = "lMessageListRecipientID",
                TableIDField = "lCREventPartnerID"
            });

            // TableIDField names the same column as PartnerIDField here, so the value logged as
            // lPrimKey for these rows is the partner ID itself.
            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 24,
                TableName = "tConnPartners",
                PartnerIDField = "lPartnerID",
                TableIDField = "lPartnerID",
                TablePartnerNameField = "Name"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 25,
                TableName = "tConnPartnersDelete",
                PartnerIDField = "lPartnerID",
                TableIDField = "lPartnerID",
                TablePartnerNameField = "Name"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 26,
                TableName = "tPartnerBranchOffice",
                PartnerIDField = "PartnerID",
                TableIDField = "BranchOfficeID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 27,
                TableName = "tPartnerBranchOffices",
                PartnerIDField = "lPartnerID",
                TableIDField = "lBranchID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 28,
                TableName = "tTmpCalls",
                PartnerIDField = "lPartnerID",
                TableIDField = "lTmpID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 29,
                TableName = "tUserRights",
                PartnerIDField = "lUserID",
                TableIDField = "lSetupRightID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 30,
                TableName = "tCashState",
                PartnerIDField = "lCashier",
                TableIDField = "lCashStateID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 31,
                TableName = "tDVContents",
                PartnerIDField = "lIssuedBy",
                TableIDField = "lDocContentID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 32,
                TableName = "tDocuments",
                PartnerIDField = "lPartnerID",
                TableIDField = "lDocID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 33,
                TableName = "tDocuments",
                PartnerIDField = "lFileCreator",
                TableIDField = "lDocID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 34,
                TableName = "tDocumentFiles",
                PartnerIDField = "lFileCreator",
                TableIDField = "lDocFileID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 35,
                TableName = "tDealsItemsMovements",
                PartnerIDField = "lPartnerID",
                TableIDField = "lMovementID",
                TablePartnerNameField = "sPartnerName"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 36,
                TableName = "tExtPartnerDataProcessLog",
                PartnerIDField = "lDataSourcePartnerID",
                TableIDField = "lDataProcessLogID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 37,
                TableName = "tCWDocuments",
                PartnerIDField = "lPartnerID",
                TableIDField = "lCWDocumentID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 38,
                TableName = "tCWDocuments",
                PartnerIDField = "lPartnerSender",
                TableIDField = "lCWDocumentID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 39,
                TableName = "tCWDocuments",
                PartnerIDField = "lPartnerReceiver",
                TableIDField = "lCWDocumentID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 40,
                TableName = "tPartnersAddresses",
                PartnerIDField = "lPartnerID",
                TableIDField = "lPartnerAddressID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 41,
                TableName = "tPartnersAddresses",
                PartnerIDField = "lPartnerMergedID",
                TableIDField = "lPartnerAddressID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 42,
                TableName = "sc_bpartnerlistitem",
                PartnerIDField = "iPartnerID",
                TableIDField = "iPartnerListItemID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 43,
                TableName = "tBudgetReconcilationItems",
                PartnerIDField = "lPartnerID_FROM",
                TableIDField = "lBudgetReconcilationItemID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 44,
                TableName = "tBudgetReconcilationItems",
                PartnerIDField = "lPartnerID_TO",
                TableIDField = "lBudgetReconcilationItemID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 45,
                TableName = "tBudgetRequests",
                PartnerIDField = "lIssuedTo",
                TableIDField = "lBudgetRequestID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 46,
                TableName = "tRequestedReports",
                PartnerIDField = "CashierID",
                TableIDField = "RequestedReportID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 47,
                TableName = "tRequestedReports",
                PartnerIDField = "ReceiptDeliveredBy",
                TableIDField = "RequestedReportID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 48,
                TableName = "tRequestedReports",
                PartnerIDField = "PartnerID",
                TableIDField = "RequestedReportID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 49,
                TableName = "tDealsConnections",
                PartnerIDField = "lPartnerFrom",
                TableIDField = "lDealsConnectionID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 50,
                TableName = "tDealsConnections",
                PartnerIDField = "lPartnerTo",
                TableIDField = "lDealsConnectionID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 51,
                TableName = "tDealsItemsConnections",
                PartnerIDField = "lPartnerFrom",
                TableIDField = "lDealsItemsConnectionID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 52,
                TableName = "tServiceOrders",
                PartnerIDField = "lPartnerClient",
                TableIDField = "lServiceOrderID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 53,
                TableName = "tServiceOrders",
                PartnerIDField = "lPartnerPayer",
                TableIDField = "lServiceOrderID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 54,
                TableName = "tServiceOrders",
                PartnerIDField = "lAgentPartner",
                TableIDField = "lServiceOrderID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 55,
                TableName = "tServiceMaster",
                PartnerIDField = "lPartnerClient",
                TableIDField = "lMasterID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 56,
                TableName = "tServiceMaster",
                PartnerIDField = "lPartnerAgent",
                TableIDField = "lMasterID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 57,
                TableName = "tServiceMaster",
                PartnerIDField = "lPartnerPayer",
                TableIDField = "lMasterID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 58,
                TableName = "tServiceMaster",
                PartnerIDField = "lPartnerAccess",
                TableIDField = "lMasterID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 59,
                TableName = "tTimesheets",
                PartnerIDField = "lOperator",
                TableIDField = "lTimesheetID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 60,
                TableName = "tTimesheets",
                PartnerIDField = "lPartnerID",
                TableIDField = "lTimesheetID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 61,
                TableName = "sc_blclientitem",
                PartnerIDField = "iPartnerID",
                TableIDField = "iClientItemID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 62,
                TableName = "tCallActions",
                PartnerIDField = "lPartnerID",
                TableIDField = "lCallActionID",
                TablePartnerNameField = "sPartnerName"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 63,
                TableName = "tOutsideCostInvoices",
                PartnerIDField = "lInvoicingFrom",
                TableIDField = "lInvoiceID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 64,
                TableName = "tOutsideCostInvoices",
                PartnerIDField = "lInvoicingTo",
                TableIDField = "lInvoiceID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 65,
                TableName = "tOperatorAdvances",
                PartnerIDField = "lRecipientID",
                TableIDField = "lAdvanceID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 66,
                TableName = "sc_gcontractitems",
                PartnerIDField = "iPartnerID",
                TableIDField = "iContractItemID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 67,
                TableName = "sc_gcontractitems",
                PartnerIDField = "iPartnerSignatureID",
                TableIDField = "iContractItemID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 68,
                TableName = "tPartnerBranchOffices",
                PartnerIDField = "lPartnerID",
                TableIDField = "lBranchID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 69,
                TableName = "tKPIDeadlines",
                PartnerIDField = "lPartnerID",
                TableIDField = "lImpDeadlineID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 70,
                TableName = "tKPICalendarEditing",
                PartnerIDField = "lPartnerID",
                TableIDField = "lEditingID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 71,
                TableName = "tPayroll",
                PartnerIDField = "lPartner",
                TableIDField = "lPayrollID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 72,
                TableName = "tCashajPrasusa",
                PartnerIDField = "PartnerContractorID",
                TableIDField = "lPrasusaID"
            });

            _OurPartnerMergeInfos.Add(new PartnerMergeInfo()
            {
                ID = 73,
                TableName = "tGservExpSheetItems",
                PartnerIDField = "Issuedby",
                TableIDField = "lExpSheetItemID"
            });


            // From this point every merge and undo call reads this same list instance.
            PartnerMergeInfos = _OurPartnerMergeInfos;
        }

        /// <summary>
        /// Lists partners whose type is both or customer. Key falls back to the partner code when
        /// the partner has no 'sByPartnerFilter' name, and SelectedPartnerType is always empty
        /// here.
        /// </summary>
        public static TDataSetStruct GetPartnerList()
        {
            // The LEFT JOIN keeps partners with no 'sByPartnerFilter' row, whose pl.sName is then
            // null and is replaced by the code. The two type values are enum member names from
            // ToString, quoted as text, so lPartnerTypeID must hold those names to match.
            string strSQL = String.Format("SELECT IFNULL(pl.sName,p.sPartnerCode) AS 'Key', p.sPartnerCode as 'Code', p.sName as 'Name', p.lPartnerID as 'ID', '' as 'SelectedPartnerType' " +
                   "FROM Partners p left join tpartnerlists pl on pl.lPartnerID = p.lPartnerID and pl.sFieldName = 'sByPartnerFilter' " +
                   "WHERE p.lPartnerTypeID='{0}' or p.lPartnerTypeID='{1}'", SysEnums.sePartnerType.both.ToString(), SysEnums.sePartnerType.customer.ToString());

            // The result goes back as GetDataSet built it, and any error information inside it is
            // left for the caller to check.
            return DBUtils.GetDataSet(strSQL);
        }

        /// <summary>
        /// Interactive merge. The user picks a target, then one or more partners to fold into it.
        /// Each source partner gets a tPartnersMergeLog header with one log item per moved row, so
        /// MergePartnerUndo can reverse it.
        /// </summary>
        internal static void MergePartner()
        {
            // The first dialog picks the target partner. Its selectedID, selectedName and
            // SelectedPartnerType are read only after it closes with OK.
            dlgSelectPartnerToMerge dlg = new dlgSelectPartnerToMerge();
            bool DialogRes = dlg.ShowDialog() == DialogResult.OK;

            // Cancelling the first dialog leaves the database untouched.
            if (!DialogRes) return;

            // selectedID becomes the new value of every repointed column, and selectedName the new
            // value of every name column.
            int selectedID = dlg.selectedID;
            string selectedName = dlg.selectedName;

            // Replaced by the second dialog's selection before the merge loop, so this empty list
            // is not iterated.
            List<int> p2MIDS = new List<int>();

            // "-" means the target has no type, and then the type check below is skipped.
            string toType = dlg.SelectedPartnerType;
            // rtString stays empty, so the source filter below ends with the exclusion of the
            // target.
            string rtString = "";

            dlgSelectPartnerToMerge dlg2 = new dlgSelectPartnerToMerge();
            // Excludes the target itself, so a partner can never be merged into itself.
            dlg2.FilterStr = "select IFNULL(pl.sName, p.sPartnerCode) AS 'Key', p.sPartnerCode as 'Code', p.sName as 'Name', p.lPartnerID as 'ID', '' as 'SelectedPartnerType' " +
                "FROM Partners p LEFT JOIN tPartnerLists pl ON pl.lPartnerID = p.lPartnerID AND pl.sFieldName = 'sByPartnerFilter' " +
                "WHERE p.lPartnerID<>" + selectedID.ToString() + rtString;
            // Multi-select lets several source partners be folded into the target in one run, and
            // each of them gets its own log header.
            dlg2.grd.MultiSelect = true;
            // The hint template is translated first, and then the target's name is placed into its
            // {0}.
            dlg2.lblHint.Text = String.Format(pLanguageClass.lngMain.TranslateOneValue("Изберете един или повече партньори, които да бъдат преименувани в '{0}'"), selectedName);
            dlg2.lblExplanatory.Visible = false;

            // Starts true only so the loop is entered once. Each pass resets it, and only a type
            // mismatch sets it again.
            bool exitDialog = true;

            // Reopens the selection dialog until every chosen partner has the target's type.
            // Cancel at any point returns before anything is written.
            while (exitDialog)
            {
                exitDialog = false;

                DialogRes = dlg2.ShowDialog() == DialogResult.OK;
                if (!DialogRes) return;

                if (toType != "-")
                {
                    // Each string in selectedPartnerTypes is compared with toType, and one
                    // differing value rejects the whole selection. For example, if toType is
                    // "customer" and the list holds "customer" and "both", the second value fails
                    // and the dialog reopens.
                    foreach (string fromType in dlg2.selectedPartnerTypes)
                    {
                        if (fromType != toType)
                        {
                            // The message is shown, then the outer loop shows dlg2 again with the
                            // same filter and settings so the user can change the selection.
                            DialogResult result = gf.pMessage(String.Format(pLanguageClass.lngMain.TranslateOneValue("Не е възможно да обединявате партньори от тип '{0}'"), 
                                pLanguageClass.lngMain.TranslateOneValue(toType)));
                            exitDialog = true;
                            // Stops checking after the first mismatch, because one is enough to
                            // reopen the dialog.
                            break;
                        }
                    }
                }
            }

            // Created only after both selections are confirmed, so a cancel never shows or leaves
            // a progress window.
            dlgProgressBar pb = new dlgProgressBar();

            // p2MIDS now holds the source partner IDs as the dialog returns them. Partners are
            // merged and logged in that order.
            p2MIDS = dlg2.selectedPartners;
            // One step per source partner per entry. For example, 3 partners times 73 entries
            // gives a maximum of 219, matching the ++i inside the inner loop.
            pb.Setup(p2MIDS.Count * PartnerMergeInfos.Count, 0, pLanguageClass.lngMain.TranslateOneValue("Обединяване на партньор"), pLanguageClass.lngMain.TranslateOneValue("Обединяване на партньор"));
            pb.Show();

            try
            {
                // i counts steps across all partners and is not reset per partner, so the bar
                // rises once from 1 to its maximum over the whole run.
                int i = 0;
                // A single transaction covers every source partner. A failure on any of them rolls
                // back all the work done in this call, not only the current partner's.
                TTransactionStruct ta = DBUtils.BeginTransaction();
                // For each source partner: one header insert, then for each registry entry a
                // count, a log insert and one or two updates, and finally the KPI table update.
                foreach (int toMerge in p2MIDS)
                {
                    // Each command is bound to the shared transaction before it executes, so every
                    // write in this loop falls under the single commit or rollback below.
                    DbCommand cmd = DBUtils.CommandInsert();
                    cmd.Transaction = DBUtils.dbTransaction;
                    cmd.CommandText = "INSERT INTO tPartnersMergeLog (lBasePartner, lMergedPartner)" +
                        " VALUES (@ba, @me)";

                    // @ba holds the target and @me the source. Undo reads them back as
                    // lBasePartner and lMergedPartner.
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32("@ba", selectedID));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32("@me", toMerge));


                    // The affected-row count is not inspected. A failure surfaces only as an
                    // exception, which the catch below turns into a rollback.
                    int execRes = cmd.ExecuteNonQuery();
                    // Must be read right after the insert, in the same transaction, because every
                    // log item for this partner refers to this ID.
                    int mergeLogID = DBUtils.ReturnPK("tPartnersMergeLog", "ID");

                    foreach (PartnerMergeInfo mi in PartnerMergeInfos)
                    {
                        // Incremented before the empty-table skip, so every entry counts as a step
                        // whether or not rows were moved. For example, once the first partner is
                        // done, the second partner's fifth entry shows as PartnerMergeInfos.Count
                        // plus 5.
                        pb.Progress = ++i;

                        // Built from registry text and the integer ID. For toMerge 42 and the
                        // first entry it reads SELECT COUNT(*) as 'count' FROM tRequisitions WHERE
                        // lIssuedFor=42.
                        TDataSetStruct toMergeWhat = DBUtils.GetDataSet("SELECT COUNT(*) as 'count' FROM " + mi.TableName +
                                                                    " WHERE " + mi.PartnerIDField + "=" + toMerge.ToString());


                        // Skips tables with no rows for this partner, so no empty log items or
                        // no-op updates are issued.
                        if (toMergeWhat.dataSet.Tables[0].Rows[0]["count"].ToString() == "0") continue;

                        DbCommand cmdP = DBUtils.CommandInsert();
                        cmdP.Transaction = DBUtils.dbTransaction;
                        // Logs the primary keys before the update. Once the partner column is
                        // repointed, the WHERE on the source ID would match nothing and undo would
                        // lose these rows.
                        cmdP.CommandText = "INSERT INTO tPartnersMergeLogItems (lPartnerMergeLogID, lMergeType, lPrimKey)" +
                            " SELECT " + mergeLogID + ", " + mi.ID + ", " + mi.TableIDField + " FROM " + mi.TableName + " WHERE " + mi.PartnerIDField + "=" + toMerge;

                        // Writes one log item per matching row, each carrying the entry ID as
                        // lMergeType and that row's key as lPrimKey. For example, three matching
                        // rows add three items under the same mergeLogID.
                        int execResI = cmdP.ExecuteNonQuery();

                        // One update command serves both the optional name update and the ID
                        // update for this entry.
                        DbCommand cmdU = DBUtils.CommandUpdate();
                        cmdU.Transaction = DBUtils.dbTransaction;
                        // The name is overwritten before the ID because both statements select
                        // rows by the source ID, which the ID update then changes.
                        if(mi.TablePartnerNameField != null)
                        {
                            // The name goes in as the @name parameter, while the table, column and
                            // IDs are written into the statement text.
                            cmdU.CommandText = "UPDATE " + mi.TableName + " SET " + mi.TablePartnerNameField + " = @name WHERE " + mi.PartnerIDField + "=" + toMerge.ToString();
                            // The parameter is created from cmdU, so it is the parameter type of
                            // whatever provider the command belongs to.
                            DbParameter nameParam = cmdU.CreateParameter();
                            nameParam.ParameterName = "@name";
                            nameParam.Value = selectedName;
                            cmdU.Parameters.Add(nameParam);

                            // The affected-row count is ignored here too, and only an exception
                            // stops the merge.
                            int execResU2 = cmdU.ExecuteNonQuery();
                            // cmdU is reused for the ID update, so the @name parameter is dropped
                            // first.
                            cmdU.Parameters.Clear();
                        }

                        // Runs for every entry, including those that also had their name rewritten
                        // above.
                        cmdU.CommandText = "UPDATE " + mi.TableName + " SET " + mi.PartnerIDField + "=" + selectedID.ToString() + " WHERE " + mi.PartnerIDField + "=" + toMerge.ToString();

                        // Moves every row of this table that still points at the source. With
                        // source 42 and target 7, lIssuedFor=42 becomes lIssuedFor=7 on the rows
                        // just logged, because both statements use the same WHERE.
                        int execResU = cmdU.ExecuteNonQuery();
                    }

                    #region Не забравяме и таблицата в която е добавен в KPI анализа 
                    // This table is not in PartnerMergeInfos and gets no log items. It is
                    // repointed directly for each source partner.
                    DbCommand cmd6 = DBUtils.CommandUpdate();
                    cmd6.Transaction = DBUtils.dbTransaction;
                    // Because no log items record these rows, undo has no keys for them and
                    // updates this table by partner ID instead.
                    cmd6.CommandText = "UPDATE kpiparticipantsincludebypartner SET iPartnerID = " + selectedID.ToString() + " WHERE iPartnerID = " + toMerge.ToString();

                    int execRes6 = cmd6.ExecuteNonQuery();
                    #endregion
                }

                // Reached only when every partner and every entry went through without an
                // exception. The success message appears after the commit.
                DBUtils.Commit();
                gf.pMessage("Обединяването е завършено успешно!");
            }
            catch(Exception e)
            {
                // The user sees no message on this path. The failure is written to the log file
                // only, together with the exception text.
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Обединяването е завършено неуспешно, заради възникнали грешки. " + e.Message);
            }

            // Reached after both the commit path and the rollback path, because the catch does not
            // rethrow.
            pb.Close();
        }

        /// <summary>
        /// Reverses one merge log entry. Rows listed in its log items get the merged partner's ID
        /// back, and their name columns get sMergedPartner. The log header is deleted at the end.
        /// </summary>
        internal static void MergePartnerUndo(int mergeID)
        {
            // -1 is the "nothing selected" value and does nothing.
            if (mergeID == -1) return;

            // Two result sets. The first supplies the header values through a LEFT JOIN, and the
            // second lists the log items to restore.
            TDataSetStruct res = DBUtils.GetDataSet("SELECT tiems.*, parts.* FROM tPartnersMergeLogItems tiems "+
                "LEFT JOIN tPartnersMergeLog parts on parts.ID = tiems.lPartnerMergeLogID WHERE tiems.lPartnerMergeLogID = " + mergeID + ""+
            "; "+
            "SELECT tiems.*, parts.* FROM tPartnersMergeLogItems tiems INNER JOIN tPartnersMergeLog parts on parts.ID = tiems.lPartnerMergeLogID and parts.id=" + mergeID);
            // An error result is logged together with its message. The method does not return here
            // and goes on to read the rows.
            if ((res.BasePackage.Result != 0)) {FileUtils.WriteInLogIMA("MergePartnerUndo. " + res.BasePackage.LogMessage);
            }

            // GetObjValInt is given -1 as its fallback, and the check below relies on that value
            // to detect an unreadable header field.
            var basePartnerId = FinFunc.GetObjValInt(res.dataSet.Tables[0].Rows[0]["lBasePartner"], -1);
            var mergePartnerId = FinFunc.GetObjValInt(res.dataSet.Tables[0].Rows[0]["lMergedPartner"], -1);
            // Read from the joined header row, and restored into name columns for entries that set
            // TablePartnerNameField.
            var mergePartnerName = res.dataSet.Tables[0].Rows[0]["sMergedPartner"].ToString();

            // Stops when the header fields are missing and cannot be read as integers.
            if (basePartnerId == -1 || mergePartnerId == -1) return ;

            // This command, and every update in the loop below, is reused and bound to whatever
            // DBUtils.dbTransaction holds at this point.
            DbCommand cmdU = DBUtils.CommandUpdate();
            cmdU.Transaction = DBUtils.dbTransaction;
            // The KPI table is updated by partner ID rather than by logged keys, because merge
            // wrote no log items for it.
            cmdU.CommandText = "UPDATE kpiparticipantsincludebypartner SET iPartnerID = " + basePartnerId + " WHERE iPartnerID = " + mergePartnerId;

            int execResU = cmdU.ExecuteNonQuery();

            // Tables[1] comes from the INNER JOIN query, so each row is one item of this merge log
            // entry.
            foreach (DataRow row in res.dataSet.Tables[1].Rows)
            {
                // Takes the first entry whose ID equals the stored merge type.
                PartnerMergeInfo mergeInfo = PartnerMergeInfos.Find(c => c.ID.ToString() == row["lMergeType"].ToString());
                // The entry is resolved separately for each item. An item with lMergeType 74
                // resolves to the tDealsDrafts lPartnerID_IssuedFor entry, wherever that entry
                // sits in the list.
                if (mergeInfo.TablePartnerNameField != null)
                {

                    // Selects by primary key, so rows that belonged to the base partner before the
                    // merge are left alone.
                    cmdU.CommandText = "UPDATE " + mergeInfo.TableName + " SET " + mergeInfo.TablePartnerNameField + " = @name WHERE " + mergeInfo.TableIDField + "=" + row["lPrimKey"];
                    DbParameter nameParam = cmdU.CreateParameter();
                    nameParam.ParameterName = "@name";
                    nameParam.Value = mergePartnerName;
                    cmdU.Parameters.Add(nameParam);

                    execResU = cmdU.ExecuteNonQuery();
                    // Cleared so the following ID update carries no leftover @name parameter.
                    cmdU.Parameters.Clear();
                }


                // Restores only the logged row. For merged partner 42 and a logged key of 1001,
                // this runs UPDATE tRequisitions SET lIssuedFor=42 WHERE lRequisitionID=1001.
                cmdU.CommandText = "UPDATE " + mergeInfo.TableName + " SET " + mergeInfo.PartnerIDField + "=" + mergePartnerId + " WHERE " + mergeInfo.TableIDField + "=" + row["lPrimKey"];


                execResU = cmdU.ExecuteNonQuery();
            }

            // The header is deleted only after every item has been replayed, so an exception
            // inside the loop leaves the header in place.
            int execResD = DBUtils.DeleteRecord("tPartnersMergeLog", "ID", mergeID , false,false,true);

        }

        /// <summary>
        /// Returns the text before the first "::". For example, "ABC::12" gives "ABC". Text without
        /// "::" is returned unchanged. pString must not be null, because Contains runs outside the
        /// try.
        /// </summary>
        internal static string ParseForCompare(string pString)
        {
            // Plain text returns here without splitting.
            if (!pString.Contains("::")) return pString;

            // Only the first part is kept. For "A::B::C" the split gives A, B and C, and the
            // result is "A".
            try {
                // RemoveEmptyEntries drops a leading empty part, so "::12" gives "12" rather than
                // an empty string.
                return pString.Split(new string[] {"::"}, StringSplitOptions.RemoveEmptyEntries)[0];
            }catch {
                // Used when the split yields no parts. For "::" alone the result array is empty,
                // so [0] throws and the input comes back unchanged.
                return pString;
            }
        }

        /// <summary>
        /// Ensures the partner has a tPartnersToCompany row, adding one for the current user's
        /// company if needed. Returns 0 when the row exists or was added, and -1 on any error.
        /// </summary>
        internal static int PartnerCompanyKey(int prtID)
        {
            try
            {

                // Any existing row counts, whatever its company. Only a partner with no row at all
                // gets one inserted.
                if (DBUtils.GetDataSet("SELECT * FROM tPartnersToCompany WHERE lPartnerID = " + prtID).dataSet.Tables[0].Rows.Count == 0)
                {
                    // pUserCompanyID() is part of the SQL text, so the database evaluates it when
                    // the insert runs instead of C# supplying the company value.
                    DBUtils.RunOneSQLwException(String.Format("INSERT INTO tPartnersToCompany (lPartnerID, lCompanyID) VALUES ({0}, pUserCompanyID())", prtID), false);
                }
                // 0 covers both outcomes, so callers cannot tell whether a row was just added.
                return 0;
            }
            catch{ return -1; }
        }

        /// <summary>
        /// Purchase tax key from the partner's tPartnersToCompany row. Returns -1 when there is no
        /// row or the value is not an integer.
        /// </summary>
        public static int VatKeyForPurchase(int partner_id)
        {
            // Selects all of the partner's rows but reads only the first, so when several rows
            // exist, the first one returned supplies the key.
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT * FROM tPartnersToCompany WHERE lPartnerID = " + partner_id);
            try
            {
                // An empty result makes Rows[0] throw, which the catch turns into -1. That matches
                // the -1 that GetObjValInt gives for an unreadable value.
                return FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0]["lVatKeyForPurchaseID"], -1);
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Sales tax key, following the same rules as VatKeyForPurchase, with -1 when there is no
        /// row or no usable value.
        /// </summary>
        public static int VatKeyForSales(int partner_id)
        {
            // Runs the same query as VatKeyForPurchase on its own, so reading both keys costs two
            // queries.
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT * FROM tPartnersToCompany WHERE lPartnerID = " + partner_id );
            try
            {
                // The only difference from the purchase lookup is the column: lVatKeyForSalesID
                // instead of lVatKeyForPurchaseID.
                return FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0]["lVatKeyForSalesID"],-1);
            }
            catch
            {
                return -1;
            }
        }
    }

}
