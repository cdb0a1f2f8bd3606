using DatabaseUtils;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// Lists that several dialogs fill their combos from, read anew on each use. Partial: each
    /// area adds the lists its dialogs read.
    /// </summary>
    public static partial class DataCache
    {
        /// <summary>The currencies (currency): CurrencyID and its sign as Currency_CurrencyKey.</summary>
        public static TDataSetStruct Currencies
        {
            get { return DBUtils.GetDataSet("SELECT id AS CurrencyID, sign AS Currency_CurrencyKey, name AS Currency_Name FROM currency WHERE DELETED = 0 ORDER BY sign"); }
        }

        /// <summary>The VAT keys (vatkeys): VatKeyID and its caption with its rate as VatKey_ID_Descr.</summary>
        public static TDataSetStruct VatKeys
        {
            get { return DBUtils.GetDataSet("SELECT id AS VatKeyID, CONCAT(caption, ' (', vatpros, ' %)') AS VatKey_ID_Descr, vatpros AS VatKey_Percent FROM vatkeys WHERE DELETED = 0 ORDER BY caption"); }
        }
    }
}
