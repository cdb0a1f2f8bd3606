using System.Data;
using Utils.Definitions;

namespace ima
{
    /// <summary>Lists that dialogs fill their combos from. Partial: each area adds the lists its dialogs read.</summary>
    public static partial class CachedLists
    {
        /// <summary>The VAT keys, as DataCache lists them.</summary>
        public static TDataSetStruct VatKeys
        {
            get { return DataCache.VatKeys; }
        }

        /// <summary>
        /// The banquet's "by KAG" choices (dlgHavsBanquet). No file of this part holds this list or what it holds, so it is
        /// empty.
        /// </summary>
        public static TDataSetStruct ByKAG
        {
            get
            {
                TDataSetStruct ret = new TDataSetStruct();
                ret.dataSet = new DataSet();
                ret.dataSet.Tables.Add();
                return ret;
            }
        }
    }
}
