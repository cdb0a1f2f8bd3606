using System.Data;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// Cached code lists. ReasonSettlement holds the reasons of eTransportationMode, the table
    /// dlgTransportationMode edits; LoaddReasonSettlement reads it again after a save.
    /// </summary>
    public static class CodeLists
    {
        public static DataTable ReasonSettlement;

        public static void LoaddReasonSettlement()
        {
            TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet("SELECT ID, Reason FROM eTransportationMode ORDER BY Reason");
            if (ds.BasePackage.Result == 0)
                ReasonSettlement = ds.dataSet.Tables[0];
        }
    }
}
