namespace ima
{
    /// <summary>
    /// The responsible users of a warehouse (dlgSelectWarehouseResponsable, from dlgWareHouse):
    /// the table warehouse_responsables, its columns (the two flags' names are also their check
    /// boxes' captions) and its SQL.
    /// </summary>
    public static class TWarehouseUser
    {
        public const string TABLE_NAME = "warehouse_responsables";
        public const string ID_RT = "ID";
        public const string WAREHOUSE_ID_RT = "warehouse_id";
        public const string USER_ID_RT = "user_id";
        /// <summary>The user does not count the warehouse.</summary>
        public const string NO_COUNT_RT = "NoCounting";
        /// <summary>The user's counting records no shortage.</summary>
        public const string NOT_EXED_WHEN_SET_COUNT_RT = "NoShortageWhenCounting";
        /// <summary>The users' combo: its id column (the combo's value) is a user's ID.</summary>
        public const string RESPONSABLE_TABLES = "ID";
        /// <summary>
        /// The users (of the main database {0}) that may still be made responsible for the
        /// warehouse {1}: not yet responsible for it, except by the assignment {2} being edited
        /// ({3}: the data catalog, whose table holds the assignments).
        /// </summary>
        public const string RESPONSABLE_FILTER = "SELECT u.ID, u." + TUsers.NAME_STR + " FROM {0}.users u WHERE u.ID NOT IN (SELECT r.user_id FROM {3}.warehouse_responsables r WHERE r.warehouse_id = {1} AND r.ID <> {2}) ORDER BY u." + TUsers.NAME_STR;
        /// <summary>An assignment (its ID appended).</summary>
        public const string BASE_SELECT_QUERY = "SELECT * FROM warehouse_responsables WHERE ID = ";
        public const string INSERT_QUERY = "INSERT INTO warehouse_responsables (warehouse_id, user_id, NoCounting, NoShortageWhenCounting) VALUES (@warehouse_id, @user_id, @NoCounting, @NoShortageWhenCounting)";
        /// <summary>Updates an assignment (its ID appended).</summary>
        public const string UPDATE_QUERY = "UPDATE warehouse_responsables SET user_id = @user_id, NoCounting = @NoCounting, NoShortageWhenCounting = @NoShortageWhenCounting WHERE ID = ";
        /// <summary>The other responsibles of the warehouse of the assignment (its ID appended) don't count any more.</summary>
        public const string UPDATE_NO_COUNT_FOR_OTHERS = "UPDATE warehouse_responsables o INNER JOIN warehouse_responsables r ON r.warehouse_id = o.warehouse_id AND r.ID <> o.ID SET o.NoCounting = 0 WHERE r.ID = ";
    }

    /// <summary>
    /// The users table's columns.
    /// </summary>
    public static class TUsers
    {
        public const string NAME_STR = "Username";
    }

    /// <summary>
    /// Messages of the stock dialogs.
    /// </summary>
    public static class TRes
    {
        public const string catalog_NoPermissionToInsert = "You have no right to add data here.";
        public const string dlgSelectWarehouseResponsable_Error_SelectResponsable = "Please choose the responsible user.";
    }

    /// <summary>
    /// The rights of the management forms.
    /// </summary>
    public static class Managements
    {
        public static class TManagementConsts
        {
            /// <summary>The users' right (the users form's page code).</summary>
            public const string FUSERS_RT = "frmUsers";
        }
    }
}
