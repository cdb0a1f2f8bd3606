namespace ima
{
    /// <summary>
    /// The tables of the project activities (dlgSelectProjectActivities): the activity types
    /// (the lookup entries that dlgProjectActivities edits) and the activities of a project
    /// (SYSTEM_ACTIVITIES: ID, C_LOCKED, MASTER_ACTIVITY_ID, PROJECTS_ID).
    /// </summary>
    public static class kz
    {
        public class Table
        {
            public string TableName;
            public Columns tbSYSTEM_ACTIVITIES = new Columns();
        }

        public class Columns
        {
            public string ID = "ID";
        }

        public static readonly Table tbMASTER_ACTIVITY = new Table { TableName = "ci_lookup" };
        public static readonly Table tbSYSTEM_ACTIVITIES = new Table { TableName = "SYSTEM_ACTIVITIES" };
        public const string colMASTER_ACTIVITY_ID = "MASTER_ACTIVITY_ID";
        public const string colMASTER_ACTIVITY_NAME = "name";
        public const string colPROJECTS = "PROJECTS_ID";
    }
}
