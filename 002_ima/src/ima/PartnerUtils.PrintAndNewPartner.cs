using System;
using System.Data.Common;
using System.Text.RegularExpressions;
using DatabaseUtils;
using Utils;
using Utils.Definitions;

namespace ima
{
    public partial class PartnerUtils
    {
        /// <summary>
        /// A partner's name as the printed documents show it: without blanks at either end, and
        /// with each run of blanks, tabs and line breaks inside it as one space. For example,
        /// "  Alfa   Trade\r\nLtd " prints as "Alfa Trade Ltd".
        /// </summary>
        public static string SetPartnerName(string name)
        {
            if (name == null) return "";
            return Regex.Replace(name, @"\s+", " ").Trim();
        }

        /// <summary>
        /// A partner's name on the delivery letter: as SetPartnerName prints it.
        /// </summary>
        public static string FormatName(string name)
        {
            return SetPartnerName(name);
        }

        /// <summary>
        /// A partner's name as the online invoice report gives it: as FormatName prints it.
        /// </summary>
        public static string GetClearFinCode(string name)
        {
            return FormatName(name);
        }

        /// <summary>
        /// A text with the partner's VAT number in it (its name or address) as the invoice prints
        /// it: a VAT number, two capital letters followed by 8 to 12 digits, is printed without the
        /// blanks and dashes that it was typed with. For example, "Alfa Ltd, BG 123 456-789"
        /// prints as "Alfa Ltd, BG123456789".
        /// </summary>
        public static string ModifyVatForPrint(string text)
        {
            if (text == null) return "";
            return Regex.Replace(text, @"\b([A-Z]{2})[ \-]*(\d(?:[ \-]?\d){7,11})\b",
                m => m.Groups[1].Value + Regex.Replace(m.Groups[2].Value, @"[ \-]", ""));
        }

        /// <summary>
        /// A partner's identification number as printed: its digits and letters only, the letters
        /// in capitals. For example, " 123 456-789 " prints as "123456789" and "bg123.456.789"
        /// as "BG123456789".
        /// </summary>
        public static string FormatIDNumber(string idNumber)
        {
            if (idNumber == null) return "";
            return Regex.Replace(idNumber, @"[^\p{L}\p{Nd}]", "").ToUpperInvariant();
        }

        /// <summary>The stock movement that the last cash sale made (dlgSalesInvoiceStockQuick), -1 when none.</summary>
        public static int FirstStockMovementID = -1;

        /// <summary>Remembers the stock movement that a cash sale made.</summary>
        public static void SetFirstStockMovementID(int stockMovementID)
        {
            FirstStockMovementID = stockMovementID;
        }

        /// <summary>
        /// Makes the address the partner's latest one: the partner's other addresses
        /// (partner_address) are archived.
        /// </summary>
        public static void SetLatestPartnerAddress(int partnerAddressID)
        {
            TBaseStruct bs = DBUtils.RunOneSQL("UPDATE partner_address a JOIN partner_address n ON n.partner_id = a.partner_id SET a.archived = 1 " +
                "WHERE n.id = " + partnerAddressID + " AND a.id <> n.id", false);
            if (bs.Result != 0)
                FileUtils.WriteInLogIMA("PartnerUtils.SetLatestPartnerAddress: " + bs.LogMessage);
        }

        /// <summary>
        /// What a new partner needs before it is used: its row for the company (tPartnersToCompany,
        /// PartnerCompanyKey), where its VAT keys are kept.
        /// </summary>
        public static void CreatePartnerDefaults(int partnerID)
        {
            if (PartnerCompanyKey(partnerID) != 0)
                FileUtils.WriteInLogIMA("PartnerUtils.CreatePartnerDefaults: no company row for the partner " + partnerID);
        }

        /// <summary>
        /// The partner's row for the company (tPartnersToCompany), which holds the VAT keys its
        /// journal entries are booked with, is made when it has none.
        /// </summary>
        public static void CreateJournalEntryTypeIfNeeded(int partnerID)
        {
            CreatePartnerDefaults(partnerID);
        }

        /// <summary>
        /// Gives the partner a partner number (partnernumbers), the highest number in use plus one,
        /// unless it has one. Returns 0, or -1 when it cannot be written.
        /// </summary>
        public static int UpdatePartnerNumberJustRow(int partnerID)
        {
            try
            {
                TDataSetStruct own = DBUtils.GetDataSet("SELECT prn_Number FROM partnernumbers WHERE prn_Deleted = 0 AND prn_PartnerID = " + partnerID);
                if (own.BasePackage.Result != 0)
                    throw new ApplicationException(own.BasePackage.LogMessage);
                if (own.dataSet.Tables[0].Rows.Count > 0)
                    return 0;
                DbCommand cmd = DBUtils.CommandInsert();
                cmd.CommandText = "INSERT INTO partnernumbers (prn_PartnerID, prn_Number, prn_Deleted) " +
                                  "SELECT @prn_PartnerID, IFNULL(MAX(CAST(prn_Number AS UNSIGNED)), 0) + 1, 0 FROM partnernumbers WHERE prn_Deleted = 0";
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@prn_PartnerID", partnerID));
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("PartnerUtils.UpdatePartnerNumberJustRow: " + ex.Message);
                return -1;
            }
        }

        /// <summary>Gives a new partner its partner number (UpdatePartnerNumberJustRow).</summary>
        public static void CreatePartnerNumber(int partnerID)
        {
            UpdatePartnerNumberJustRow(partnerID);
        }

        /// <summary>
        /// Gives the partner a contact person to fill in, as the contact person dialog adds one: a
        /// register row for the partner (tpartner_contactperson_app) and an empty contact person
        /// (tpartner_contactperson) linked to it; nothing when the partner has a register row.
        /// </summary>
        public static void CreateDefaultContact(int partnerID)
        {
            try
            {
                TDataSetStruct ds = DBUtils.GetDataSet("SELECT id FROM tpartner_contactperson_app WHERE partner_id = " + partnerID);
                if (ds.BasePackage.Result != 0)
                    throw new ApplicationException(ds.BasePackage.LogMessage);
                if (ds.dataSet.Tables[0].Rows.Count > 0)
                    return;
                DBUtils.RunOneSQLwException("INSERT INTO tpartner_contactperson_app (date_act, partner_id) VALUES (CURRENT_TIMESTAMP, " + partnerID + ")", false);
                int registerID = DBUtils.ReturnPK("tpartner_contactperson_app", "id");
                DBUtils.RunOneSQLwException("INSERT INTO tpartner_contactperson (cp_name, cp_surname, cpcom_mobil) VALUES ('', '', '')", false);
                int contactID = DBUtils.ReturnPK("tpartner_contactperson", "id");
                DBUtils.RunOneSQLwException("UPDATE tpartner_contactperson_app SET cpcom_id = " + contactID + " WHERE id = " + registerID, false);
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("PartnerUtils.CreateDefaultContact: " + ex.Message);
            }
        }

        /// <summary>
        /// Puts the partner into its category (PartnerToCategory): the partner group it has in
        /// partners, or none; a partner that has a row gets its category updated. Runs in the
        /// caller's transaction (dlgPartnerSimple's save). Returns the rows written, or -1 when it
        /// cannot be written.
        /// </summary>
        public static int InsertUpdPartnerToCategory(int partnerID)
        {
            try
            {
                DbCommand cmd = DBUtils.CommandInsert();
                cmd.CommandText = "INSERT INTO PartnerToCategory (PartnerID, CategoryID) " +
                                  "VALUES (@PartnerID, (SELECT prt_PartnerGroupID FROM partners WHERE prt_PartnerID = @PartnerID)) " +
                                  "ON DUPLICATE KEY UPDATE CategoryID = VALUES(CategoryID)";
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@PartnerID", partnerID));
                cmd.Transaction = DBUtils.dbTransaction;
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("PartnerUtils.InsertUpdPartnerToCategory: " + ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// Recalculates the user's history (tortenet, the rows whose kod is the user): each row's status
        /// is set again from its result status (felh5), as the support screen's history list shows
        /// them side by side. Runs in the caller's transaction; a failure is logged.
        /// </summary>
        public static void RecalculateHistory(int userID)
        {
            TBaseStruct bs = DBUtils.RunOneSQL("UPDATE tortenet SET status = felh5 WHERE kod = " + userID, false);
            if (bs.Result != 0)
                FileUtils.WriteInLogIMA("PartnerUtils.RecalculateHistory: " + bs.LogMessage);
        }
    }
}
