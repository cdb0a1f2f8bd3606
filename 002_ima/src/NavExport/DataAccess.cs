using System.Drawing;
using DatabaseUtils;
using Utils.Definitions;

namespace NavExport
{
    /// <summary>Lists the invoice dialogs fill their combos from, read each time.</summary>
    internal static class DataAccess
    {
        /// <summary>The spend places that are not deleted (spend_places), as the spend place list shows them.</summary>
        internal static TDataSetStruct SpendPlaceData
        {
            get { return DBUtils.GetDataSet("SELECT ID, SPENDLOCATION_NO, Description FROM spend_places WHERE DELETED = 0"); }
        }

        /// <summary>The data of a report's parameter band (MTDetailParameter): the current company's data, as the
        /// other hotel reports register it for their header band.</summary>
        internal static TDataSetStruct DetailParameterTable
        {
            get { return ima.CompanyData.Current; }
        }
    }

    /// <summary>The images the partner grid draws; blank placeholders.</summary>
    internal static class Resources
    {
        private static Bitmap linked;

        /// <summary>The mark of a linked partner (16 x 16).</summary>
        internal static Image Linked
        {
            get
            {
                if (linked == null)
                    linked = new Bitmap(16, 16);
                return linked;
            }
        }
    }
}
