using MySql.Data.MySqlClient;
using DatabaseUtils;

namespace ima
{
    /// <summary>
    /// List of the delivery letters of one kind (incoming, outgoing, material, ...); dlgDeliveryLetter
    /// edits one.
    /// </summary>
    public class frmDeliveryLetter : Repository.frmListBase
    {
        /// <summary>
        /// Kind of the letters listed and created; frmMain sets it before the form is shown.
        /// </summary>
        public SysEnums.seDeliveryLetterType type = SysEnums.seDeliveryLetterType.dlt_in;

        public frmDeliveryLetter()
        {
            Name = "frmDeliveryLetter";
            Text = "Delivery letters";
            TableName = "DLH";
            KeyField = "IDDLH";
            ListSQL = "SELECT IDDLH, DAT, IDWAR, IDWARTARGET FROM DLH WHERE TYP = @TYP AND DELETED = 0";
        }

        protected override MySqlParameter[] ListParameters()
        {
            return new MySqlParameter[] { DBUtils.GetDBParamString("@TYP", type.ToString()) };
        }

        protected override int EditRecord(int id)
        {
            dlgDeliveryLetter dlg = new dlgDeliveryLetter();
            return ShowEditDialog(dlg, dlg.Setup(id, false, type), () => dlg.recID);
        }
    }
}
