using MySql.Data.MySqlClient;
using DatabaseUtils;

namespace ima.HotelEvents
{
    /// <summary>
    /// List of the hotel quotation templates (fott_type = the quotation document type);
    /// dlgHotelQuotTemplate edits one. The table and key names are the dialog's own (hidden) ones.
    /// </summary>
    public class frmHotelQuotTemplate : Repository.frmListBase
    {
        public frmHotelQuotTemplate()
        {
            Name = "frmHotelQuotTemplate";
            Text = "Quotation templates";
            TableName = GV.gv.IMA_MainDBName + Const.FoodTemplates_Table;
            KeyField = Const.FoodTemplates_IdPrimary;
            ListSQL = "SELECT " + KeyField + ", " + Const.fName + " FROM " + TableName + " WHERE fott_type = @fott_type AND DELETED = 0";
        }

        protected override MySqlParameter[] ListParameters()
        {
            return new MySqlParameter[] { DBUtils.GetDBParamString("@fott_type", Const.quotdocument) };
        }

        protected override int EditRecord(int id)
        {
            dlgHotelQuotTemplate dlg = new dlgHotelQuotTemplate();
            return ShowEditDialog(dlg, dlg.Setup(id, Const.quotdocument), () => dlg.recID);
        }
    }
}
