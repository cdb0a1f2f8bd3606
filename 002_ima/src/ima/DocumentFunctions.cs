using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// The lists that the document dialogs fill their user and work-number combos from, read once
    /// and kept (documentCaches).
    /// </summary>
    public static class DocumentFunctions
    {
        public static class documentCaches
        {
            private static TDataSetStruct users, workNumbers;

            /// <summary>The users: recID, name.</summary>
            public static TDataSetStruct cUser
            {
                get
                {
                    if (users.dataSet == null)
                        users = DatabaseUtils.DBUtils.GetDataSet("SELECT ID AS recID, Username AS name FROM users ORDER BY Username");
                    return users;
                }
            }

            /// <summary>The work numbers: recID, name, jobtitle, empl_code.</summary>
            public static TDataSetStruct cWorkNumbers
            {
                get
                {
                    if (workNumbers.dataSet == null)
                        workNumbers = DatabaseUtils.DBUtils.GetDataSet("SELECT id AS recID, text AS name, '' AS jobtitle, '' AS empl_code FROM work_number WHERE DELETED = 0 ORDER BY text");
                    return workNumbers;
                }
            }
        }
    }
}
