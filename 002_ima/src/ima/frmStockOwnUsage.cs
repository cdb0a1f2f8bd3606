using MySql.Data.MySqlClient;
using DatabaseUtils;

namespace ima
{
    /// <summary>
    /// The stock kept for own (personal) use, read only.
    /// </summary>
    public class frmStockOwnUsage : Repository.frmListBase
    {
        public frmStockOwnUsage()
        {
            Name = "frmStockOwnUsage";
            Text = "Stock for own usage";
            TableName = "stock";
            ListSQL = "SELECT ID, ItemID, PartnerID FROM stock WHERE type = @type";
            IsReport = true;
            tbbInsert.Visible = tbbEdit.Visible = tbbDelete.Visible = false;
        }

        protected override MySqlParameter[] ListParameters()
        {
            return new MySqlParameter[] { DBUtils.GetDBParamInt32("@type", (int)SysEnums.seStockType.stt_personaluse) };
        }
    }
}
