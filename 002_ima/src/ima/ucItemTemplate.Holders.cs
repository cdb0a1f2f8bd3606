using System;
using DatabaseUtils;
using MySql.Data.MySqlClient;
using Utils.Definitions;

namespace ima
{
    partial class ucItemTemplate
    {
        // The template list's query and messages.
        private static class C
        {
            public static class SQL__ItemTemplateDataSetCommand
            {
                // The templates (key tbItemTemplate) with their description in the user's language ({0}) and their base
                // unit; {1}: the tree's condition on the template's group (tbTreeStructureGroup) or its group kind
                // (tbTreeStructureGroupType), joined with AND, or nothing for all groups.
                public const string sqlGridMain =
                    "SELECT t.RecID AS tbItemTemplate, IFNULL(l.Caption, t.StandardDescription) AS Formula, IFNULL(u.ShortName, '') AS Abreviation " +
                    "FROM I3_ItemTemplate t " +
                    "LEFT JOIN I3_ItemTemplateLanguageLanguage l ON l.FieldID = t.RecID AND l.LangID = {0} " +
                    "LEFT JOIN UnitOfMeasures u ON u.ID = t.Sys32_PartUnitOfMeasure_x " +
                    "LEFT JOIN tblTreeStructureGroup tbTreeStructureGroup ON tbTreeStructureGroup.ID = t.I3_ItemTemplateGroup_x " +
                    "LEFT JOIN tblTreeStructureGroup tbTreeStructureGroupType ON tbTreeStructureGroupType.ID = tbTreeStructureGroup.TypeGroup " +
                    "WHERE IFNULL(t.IsVoid, 0) = 0 {1} ORDER BY Formula";
            }

            public static class rm
            {
                public const string DeleteNotPossibleNewRecord = "The template is not saved yet: it can't be deleted.";
                public const string EditNotPossibleNewRecord = "The template is not saved yet: it can't be edited.";
                public const string RecordLockByOtherUser = "Another user is working on this template.";
                public const string RecordDataError = "The template's data could not be read.";
            }
        }

        // Whether another user holds the template (a lock row of tbItemTemplate that the current user did not write).
        private static class ItemTemplateLocking
        {
            public static bool IsRecordLocked(int templateID)
            {
                TDataSetStruct ds = DBUtils.GetDataSet("SELECT COUNT(*) AS Cnt FROM lockingtoken WHERE LT_TABLE = 'tbItemTemplate' AND LT_RECID = ?id AND LT_USER <> ?user",
                    new MySqlParameter[] { DBUtils.GetDBParamInt32("?id", templateID), DBUtils.GetDBParamString("?user", GV.gv.UserData.Name ?? "") });
                if (ds.BasePackage.Result != 0) return true;
                return FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0]["Cnt"], 0) > 0;
            }
        }

        // The log of deleted templates (who deleted which, when, why).
        private static class BuildingLog
        {
            public static void RecordDeletedLog(int templateID, string remark)
            {
                MySqlCommand cmd = DBUtils.CommandInsert();
                cmd.CommandText = "INSERT INTO itemtemplatedeletelog (TemplateID, UserID, DeleteDate, Remark) VALUES (@id, @user, NOW(), @remark)";
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@id", templateID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@user", GV.gv.UserData.ID));
                cmd.Parameters.Add(DBUtils.GetDBParamString("@remark", remark));
                if (DBUtils.TransactionIsActive) cmd.Transaction = DBUtils.dbTransaction;
                try { cmd.ExecuteNonQuery(); }
                catch (Exception ex) { FileUtils.WriteInLogIMA("ucItemTemplate.RecordDeletedLog: " + ex.Message); }
            }
        }
    }
}
