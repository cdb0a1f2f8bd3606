using DatabaseUtils;
using Utils.Definitions;

namespace pGeneral
{
    /// <summary>
    /// The lists of the title dialog (dlgTitles): the titles that a title can be an item of, be
    /// related to or be followed by in its series, and the licences.
    /// </summary>
    public static class GeneralMenuAndTitleFunctions
    {
        private const string TitlesSQL = "SELECT f_Title_Id, f_Title_Title, f_Title_Isbn FROM f_Title WHERE DELETED = 0 ORDER BY f_Title_Title";

        public static TDataSetStruct MasterTitleItems { get { return DBUtils.GetDataSet(TitlesSQL); } }

        public static TDataSetStruct MasterTitleLicenses { get { return DBUtils.GetDataSet("SELECT f_License_Id, f_License_Title FROM f_License ORDER BY f_License_Title"); } }

        public static TDataSetStruct RelatedItems { get { return DBUtils.GetDataSet(TitlesSQL); } }

        public static TDataSetStruct NextInSeries { get { return DBUtils.GetDataSet(TitlesSQL); } }
    }
}
