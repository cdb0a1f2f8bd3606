namespace ima
{
    using System;
    using Utils;

    /// <summary>Keeps the item templates in step when their template group is renamed.</summary>
    public static class DbVariantValue
    {
        /// <summary>
        /// Renames the templates of the template group groupId: the group's old name in their Formula
        /// becomes its new name, read from tblTreeStructureGroup. Runs in the caller's open transaction;
        /// false when the update fails.
        /// </summary>
        public static bool TemplateFormula_Change_Templates_Name(int groupId, string oldName)
        {
            try
            {
                var cmd = DatabaseUtils.DBUtils.CommandUpdate();
                cmd.CommandText = "UPDATE tblItemTemplate t JOIN tblTreeStructureGroup g ON g.ID = t.TreeStructureGroupId " +
                    "SET t.Formula = REPLACE(t.Formula, ?OldName, g.Name) WHERE g.ID = ?GroupId";
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("OldName", oldName));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("GroupId", groupId));
                cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("DbVariantValue - TemplateFormula_Change_Templates_Name: " + ex.Message);
                return false;
            }
        }
    }
}
