using MySql.Data.MySqlClient;
using DatabaseUtils;

namespace ima
{
    /// <summary>
    /// List of the transfer letters, those for personal use apart from the others.
    /// </summary>
    public class frmDeliveryLetterTransfer : frmDeliveryLetter
    {
        /// <summary>
        /// Lists and creates the letters of items given out for personal use.
        /// </summary>
        public bool IsForPersonalUse = false;

        public frmDeliveryLetterTransfer()
        {
            Name = "frmDeliveryLetterTransfer";
            type = SysEnums.seDeliveryLetterType.dlt_transfer;
            ListSQL = "SELECT IDDLH, DAT, IDWAR, IDWARTARGET FROM DLH WHERE TYP = @TYP AND POVOLITDOSLEDOVATDOBU = @PERSONAL AND DELETED = 0";
        }

        protected override MySqlParameter[] ListParameters()
        {
            return new MySqlParameter[] { DBUtils.GetDBParamString("@TYP", type.ToString()), DBUtils.GetDBParamBool("@PERSONAL", IsForPersonalUse) };
        }

        protected override int EditRecord(int id)
        {
            dlgDeliveryLetter dlg = new dlgDeliveryLetter();
            dlg.IsForPersonalUse = IsForPersonalUse;
            return ShowEditDialog(dlg, dlg.Setup(id, false, type), () => dlg.recID);
        }
    }
}
