namespace ima.UserControls
{
    public partial class ucGLRepFilter
    {
        /// <summary>
        /// The column names of the filter lists (id, the code shown first, the template's id list)
        /// and the caption of the selection mode.
        /// </summary>
        static class Defs
        {
            public const string defIntPrimaryKey = "ID";
            public const string defStrName = "Name";
            public const string defStrSelfilling = "Selection";
            public const string TemplateIDList = "TemplateIDList";
        }

        /// <summary>
        /// The lists of the filter: GL accounts (T_GLA), work numbers (tblWorkNumber) and spend
        /// places (spend_places), each as ID, Name (the code) and ShowLine (the description). The
        /// *ToSel lists feed dlgUcGLRepFilterSelect, whose range filter reads bilag_nr and whose
        /// template keeps pomoc (the id); FilterTemplates_GLA reads the saved template back.
        /// </summary>
        static class DBQueries
        {
            public const string gla = "SELECT ID, Field AS Name, Name AS ShowLine FROM T_GLA WHERE DELETED = 0 ORDER BY Field";
            public const string glawork = "SELECT ID, ReferenceNo AS Name, Description AS ShowLine FROM tblWorkNumber WHERE IsDeleted = 0 ORDER BY ReferenceNo";
            public const string glaplace = "SELECT ID, SPENDLOCATION_NO AS Name, Description AS ShowLine FROM spend_places ORDER BY SPENDLOCATION_NO";
            public const string glaToSel = "SELECT ID, Field AS Name, Name AS ShowLine, Field AS bilag_nr, ID AS pomoc FROM T_GLA WHERE DELETED = 0 ORDER BY Field";
            public const string glaworkToSel = "SELECT ID, ReferenceNo AS Name, Description AS ShowLine, ReferenceNo AS bilag_nr, ID AS pomoc FROM tblWorkNumber WHERE IsDeleted = 0 ORDER BY ReferenceNo";
            public const string glaplaceToSel = "SELECT ID, SPENDLOCATION_NO AS Name, Description AS ShowLine, SPENDLOCATION_NO AS bilag_nr, ID AS pomoc FROM spend_places ORDER BY SPENDLOCATION_NO";
            public const string FilterTemplates_GLA = "SELECT t.grd_row AS TemplateIDList, g.Field AS Name, g.Name AS ShowLine FROM t_app_gl_rep_filter_template t INNER JOIN T_GLA g ON g.ID = t.grd_row ORDER BY g.Field";
        }
    }
}
