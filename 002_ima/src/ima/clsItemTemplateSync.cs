using System;
using DatabaseUtils;
using MySql.Data.MySqlClient;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// Keeps what was made from an item template in step with it, in the caller's open transaction. Each step fails
    /// (false) when the template is no longer there (another session removed it) or the step can't be written.
    /// </summary>
    public static class clsItemTemplateSync
    {
        /// <summary>
        /// The texts of the template's items (items_lang) that still read as the template's old description take its
        /// new one.
        /// </summary>
        public static bool SyncTemplate(int templateID, string oldDescription)
        {
            if (!TemplateExists(templateID)) return false;
            try
            {
                MySqlCommand cmd = DBUtils.CommandUpdate();
                cmd.CommandText = "UPDATE items_lang l JOIN items i ON i.ID = l.ItemID JOIN I3_ItemTemplate t ON t.RecID = i.ItemTemplateID " +
                    "SET l.Name = t.StandardDescription WHERE t.RecID = @id AND l.Name = @old";
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@id", templateID));
                cmd.Parameters.Add(DBUtils.GetDBParamString("@old", oldDescription ?? ""));
                if (DBUtils.TransactionIsActive) cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("clsItemTemplateSync.SyncTemplate: " + ex.Message);
                return false;
            }
        }

        /// <summary>After a field of the template was removed.</summary>
        public static bool SyncTemplateFields(int templateID)
        {
            return TemplateExists(templateID);
        }

        /// <summary>After an extra unit of the template was removed.</summary>
        public static bool SyncExtraUnitsOfMeasure(int templateID)
        {
            return TemplateExists(templateID);
        }

        private static bool TemplateExists(int templateID)
        {
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT COUNT(*) AS Cnt FROM I3_ItemTemplate WHERE RecID = ?id",
                new MySqlParameter[] { DBUtils.GetDBParamInt32("?id", templateID) });
            return ds.BasePackage.Result == 0 && FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0]["Cnt"], 0) > 0;
        }
    }
}
