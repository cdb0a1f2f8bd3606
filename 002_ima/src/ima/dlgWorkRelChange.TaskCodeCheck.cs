/*
 * Adds to the dialog a static test for whether an order task operation counts as having a code.
 */
using System.Windows.Forms;
using Repository;
using Utils;

namespace ima
{
    public partial class dlgWorkRelChange : dlgBase
    {
        /// <summary>
        /// True when Code is non-empty, or when Barcode equals "config_missing" even if Code is
        /// null or empty.
        /// </summary>
        private static bool HasCode(WcfErp.OrderTaskOper o) => !string.IsNullOrEmpty(o.Code) || o.Barcode == "config_missing";
    }
}
