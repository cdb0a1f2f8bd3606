using System.Data;
using TordeRia.UtilClasses;
using Utils.Definitions;

namespace TordeRia
{
    /// <summary>
    /// Lists read once at start-up and shared by the dialogs' combos.
    /// </summary>
    public static class GlobalDataSets
    {
        /// <summary>The partners, vendors and customers alike (Functions.GetPartnerListWithNumber).</summary>
        public static DataSet dsPartner = new DataSet();

        public static void GetGlobalDataSets()
        {
            TDataSetStruct ds = Functions.GetPartnerListWithNumber(true, true);
            if (ds.BasePackage.Result == 0)
                dsPartner = ds.dataSet;
            else
                FileUtils.WriteInLogIMA("GlobalDataSets.GetGlobalDataSets: " + ds.BasePackage.LogMessage);
        }
    }
}
