using System;
using DatabaseUtils;
using MySql.Data.MySqlClient;
using Utils;

namespace ima
{
    /// <summary>
    /// The mark-up rates of the partner groups (ar_partner_group) and of their partners (partners), as
    /// dlgPartnerGroup saves them: the rate per dollar (type 7; 8 pushes it to the group's partners) and the
    /// rate per kilometre (type 2; 3 pushes it to the group's partners).
    /// </summary>
    public static class dlgCodRateDisc
    {
        /// <summary>The group's column of a rate type, and its partners' column.</summary>
        static bool Columns(int type, out string groupColumn, out string partnerColumn)
        {
            switch (type)
            {
                case 7:
                case 8:
                    groupColumn = "rate_disc_dollar"; partnerColumn = "prt_RateDiscDollar"; return true;
                case 2:
                case 3:
                    groupColumn = "rate_disc_mile"; partnerColumn = "prt_RateDiscMile"; return true;
            }
            groupColumn = partnerColumn = null;
            return false;
        }

        /// <summary>
        /// Stores a rate of the given type: a partner's own (partnerID) or else the group's (partnerGroupID).
        /// Runs in the caller's transaction; an empty or unreadable rate is stored as none.
        /// </summary>
        public static void UpdatePartner_RateDisc(int partnerGroupID, int partnerID, int contractID, int itemID, string rateDisc, int type)
        {
            string groupColumn, partnerColumn;
            if (!Columns(type, out groupColumn, out partnerColumn))
                return;
            MySqlCommand cmd = DBUtils.CommandUpdate();
            if (partnerID > 0)
            {
                cmd.CommandText = "UPDATE partners SET " + partnerColumn + " = @rate WHERE prt_PartnerID = @id";
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@id", partnerID));
            }
            else
            {
                cmd.CommandText = "UPDATE ar_partner_group SET " + groupColumn + " = @rate WHERE id = @id";
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@id", partnerGroupID));
            }
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@rate", rateDisc));
            cmd.Transaction = DBUtils.dbTransaction;
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Gives the group's rate of the type to each of its partners that is not deleted. Runs in the
        /// caller's transaction.
        /// </summary>
        public static void UpdateActivePartners(int partnerGroupID, int type)
        {
            string groupColumn, partnerColumn;
            if (!Columns(type, out groupColumn, out partnerColumn))
                return;
            MySqlCommand cmd = DBUtils.CommandUpdate();
            cmd.CommandText = "UPDATE partners p INNER JOIN ar_partner_group g ON g.id = p.prt_PartnerGroupID SET p." + partnerColumn + " = g." + groupColumn +
                " WHERE g.id = @id AND IFNULL(p.prt_Deleted, 0) = 0";
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@id", partnerGroupID));
            cmd.Transaction = DBUtils.dbTransaction;
            cmd.ExecuteNonQuery();
        }
    }
}
