using System;
using System.Data;
using DatabaseUtils;
using MySql.Data.MySqlClient;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// The items made from an item template (items.ItemTemplateID).
    /// </summary>
    public static class clsItemTemplateUsage
    {
        /// <summary>True when an item that is not deleted was made from the template (or when that can't be read).</summary>
        public static bool IsTemplateUsed(int templateID)
        {
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT COUNT(*) AS Cnt FROM items WHERE ItemTemplateID = ?id AND DELETED = 0",
                new MySqlParameter[] { DBUtils.GetDBParamInt32("?id", templateID) });
            if (ds.BasePackage.Result != 0) return true;
            return FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0]["Cnt"], 0) > 0;
        }

        /// <summary>
        /// The items made from each template of the set (its rows as read from I3_ItemTemplate) take its description
        /// as their name, in the caller's open transaction.
        /// </summary>
        public static void UpdateItemsFromTemplate(DataSet dsTemplate)
        {
            foreach (DataRow row in dsTemplate.Tables[0].Rows)
            {
                MySqlCommand cmd = DBUtils.CommandUpdate();
                cmd.CommandText = "UPDATE items SET Name = @name WHERE ItemTemplateID = @id AND DELETED = 0";
                cmd.Parameters.Add(DBUtils.GetDBParamString("@name", row["StandardDescription"].ToString()));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@id", FinFunc.GetObjValInt(row["RecID"], -1)));
                if (DBUtils.TransactionIsActive) cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
            }
        }
    }
}
