using System.Data.Common;
using MySql.Data.MySqlClient;
using DatabaseUtils;

namespace ima
{
    /// <summary>
    /// List of the partners, or of the partners of one tourism kind (tour operators, foreign
    /// partners, lodgings); dlgPartner edits one.
    /// </summary>
    public class frmPartner : Repository.frmListBase
    {
        /// <summary>
        /// The tourism kinds a partner list can be limited to; ptt_none lists all partners.
        /// </summary>
        public enum PartnerTourismType
        {
            ptt_none,
            ptt_touroperator,
            ptt_foreign,
            ptt_lodge
        }

        /// <summary>
        /// Kind of the partners listed; frmMain sets it before the form is shown.
        /// </summary>
        public PartnerTourismType tourismType = PartnerTourismType.ptt_none;

        public frmPartner()
        {
            Name = "frmPartner";
            Text = "Partners";
            TableName = "partners";
            KeyField = "prt_PartnerID";
            ListSQL = "SELECT prt_PartnerID, prt_Name, prt_PartnerType, prt_RegNo FROM partners WHERE prt_Deleted = 0 AND (@TourismType = 'ptt_none' OR prt_TourismType = @TourismType) ORDER BY prt_Name";
        }

        protected override MySqlParameter[] ListParameters()
        {
            return new MySqlParameter[] { DBUtils.GetDBParamString("@TourismType", tourismType.ToString()) };
        }

        /// <summary>
        /// Marks the partner deleted in prt_Deleted, the flag the partner lists read.
        /// </summary>
        protected override int DeleteRecord(int id)
        {
            DbCommand cmd = DBUtils.CommandUpdate();
            cmd.CommandText = "UPDATE partners SET prt_Deleted = 1 WHERE prt_PartnerID = @ID";
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@ID", id));
            try
            {
                DBUtils.BeginTransaction();
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                DBUtils.Commit();
                return 0;
            }
            catch
            {
                DBUtils.Rollback();
                return -1;
            }
        }

        protected override int EditRecord(int id)
        {
            dlgPartner dlg = new dlgPartner();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}
