using DatabaseUtils;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// Data the invoice templates read from the server.
    /// </summary>
    public static class ImaSrv01
    {
        /// <summary>
        /// The locale texts (s_localestring) that the sales invoice template prints as its
        /// "Parameters", read each time.
        /// </summary>
        public static TDataSetStruct dsImportSalesLangTrans2
        {
            get { return DBUtils.GetDataSet("SELECT locale, locale_string FROM s_localestring"); }
        }
    }
}
