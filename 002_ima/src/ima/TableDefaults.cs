namespace ima
{
    /// <summary>
    /// The SQL of the item group tree (dlgSelectItemGroup) on the groups that dlgItemGroup edits
    /// (xItemGroup): id, Value (its name), parent_id and leaf ("N" for a group at the top).
    /// </summary>
    public static class TableDefaults
    {
        /// <summary>The groups not deleted ({0}: the user's language, the groups have one name).</summary>
        public const string cs_uItemGroup = "SELECT ID AS id, Descriptio AS Value, ParentID AS parent_id, IF(ParentID IS NULL, 'N', 'Y') AS leaf FROM xItemGroup WHERE Deleted = 0 ORDER BY Descriptio";
        /// <summary>Marks the groups {0} (a list of ids) deleted by the user {1}.</summary>
        public const string cs_uItemGroup_DeleteGroups = "UPDATE xItemGroup SET Deleted = 1, DeletedByUserID = {1} WHERE ID IN ({0})";
        /// <summary>Takes the groups {0} off the items that were in them.</summary>
        public const string cs_uItemGroup_UpdateItems = "UPDATE item SET itemgroupid = NULL WHERE itemgroupid IN ({0})";
        /// <summary>The items (not deleted) still in one of the groups {0}.</summary>
        public const string cs_uItemGroup_Check = "SELECT id FROM item WHERE itemgroupid IN ({0}) AND DELETED = 0";
    }
}
