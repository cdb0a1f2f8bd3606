namespace ima
{
    // The queries of the fixed-asset lists and reports. Their text is not in the sources: the SQL
    // of this module is hidden (see Depreciation.cs, which reads all of its SQL through the
    // hidden-string stand-in). They stand here empty, as a hidden string that decodes nothing, so
    // each query reports a database error and the report shows no data.
    public partial class FixedAssets
    {
        /// <summary>The report data kinds of GetDataSetForFADataReport, in the order dlgfixedassets prints them.</summary>
        internal static class Constants
        {
            public const string FA_DataReportTypes_FixedAsset = "schFADataReport1.repx";
            public const string FA_DataReportTypes_Event = "schFADataReport2.repx";
            public const string FA_DataReportTypes_EventAction = "schFADataReport3.repx";
            public const string FA_DataReportTypes_EventDocument = "schFADataReport4.repx";
        }

        static readonly string FixedAsset_Selstr = "";
        static readonly string Order_Selstr = "";
        static readonly string FA_EventLines_Selstr = "";
        static readonly string accAmortSum = "";
        static readonly string taxAmortSum = "";
        static readonly string selFixedAssetID = "";
        static readonly string selFixedAssetByID = "";
        static readonly string selEventByID = "";
        static readonly string selEventActionByUseInYearByEventID = "";
        static readonly string selEventDocumentByID = "";
        static readonly string selGetSumOfEventActionsByEventIDByUseInYear = "";
        static readonly string selGetSumOfEventActionsByEventIDByFromDateInYear = "";
    }
}
