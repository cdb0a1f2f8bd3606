using System;
using DatabaseUtils;
using MySql.Data.MySqlClient;

namespace ima
{
    /// <summary>
    /// The item template's steps that its extra unit dialog (dlgItemTemplateExtraUnitOfMeasure) runs.
    /// </summary>
    public static class dlgItemTemplate
    {
        /// <summary>
        /// Recalculates the template's base net weight (BaseNetWeight): its net weight (NetWeight) divided by the
        /// quantity of base units in its pack unit (the extra unit whose unit has the pack's short name), or the net
        /// weight itself without a pack. In the caller's open transaction; false when it can't be written.
        /// </summary>
        public static bool sSetBaseNetWght4ItelTemplate(int templateID)
        {
            try
            {
                MySqlCommand cmd = DBUtils.CommandUpdate();
                cmd.CommandText = "UPDATE I3_ItemTemplate t SET t.BaseNetWeight = IFNULL(t.NetWeight, 0) / IFNULL((SELECT MAX(e.Quantity) FROM ItemTemplateExtraUnitOfMeasure e " +
                    "JOIN UnitOfMeasures u ON u.ID = e.UnitOfMeasureID WHERE e.ItemTemplateID = t.RecID AND u.ShortName = @pack AND e.Quantity > 0), 1) WHERE t.RecID = @id";
                cmd.Parameters.Add(DBUtils.GetDBParamString("@pack", dlgItemTemplateExtraUnitOfMeasure.PackShortName));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@id", templateID));
                if (DBUtils.TransactionIsActive) cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("dlgItemTemplate.sSetBaseNetWght4ItelTemplate: " + ex.Message);
                return false;
            }
        }
    }
}
