/*
 * Holds shared constants and builds the SQL text for employee combo lists. Each query builds a
 * display name by joining the optional name parts, each followed by a space when present, then
 * trimming the result. The two builder methods share one query body and differ only in which
 * filter wins when both a record ID and the include-inactive flag are given.
 */
namespace ima
{
    public class gc  // Global consts
    {
        public const int FAType = 3;
        public const int GLType = 1;
        // Other constants
        public const string Supply = "supply";
        public const string NoInsertRight = "You don't have the right to insert new records of this kind!";
        /// <summary>
        /// Lists undeleted Empl_Type 1 records; the caller fills the {0} slot, which follows the
        /// where conditions, so a non-empty value must start with its own "and".
        /// </summary>
        public const string ContactComboSQL = "select Empl_ID, LTRIM(RTRIM(concat(IFNULL(concat(Empl_NamePrefix, ' '), ''), IFNULL(concat(Empl_NameFirst,' '), ''), IFNULL(concat(Empl_NameLast1,' '), ''),IFNULL(concat(Empl_NameLast2,' '), ''), IFNULL(Empl_NameSuffix, '')))) as Empl_Name from Employee " +
               " where Empl_Type=1 and (IsDeleted=0 and Empl_DeleteDate is null) {0} order by Empl_Name";

        /// <summary>
        /// These identifiers are kept as strings in hyphenated GUID text form, not as Guid values.
        /// </summary>
        public const string custFeri = "5009bf85-d5d8-4e8d-9b4a-68211051cc60";
        public const string custPityuOnline = "00c56bed-b4a5-482e-962a-8b67c9c6d6f6";
        public const string custTunde = "7931cb1a-de17-43b0-a200-00a490a77a53";
        public const string custAndi = "020ac677-7968-41f7-b5c2-8a9b71c86a34";
        public const string custCili = "36c593ec-1307-4c24-8bff-23ff5ee37d30";
        public const string custDemo = "76821eab-dedb-46e3-a222-564405de7603";
        public const string custEmpty = "5621a72a-c522-4105-8ef7-7203d42e34e2";
        public const string custIMA = "ee44374d-08e2-4c81-8fa8-ca48ea945712";
        public const string custPongor = "5496364b-83dd-4a70-a2c5-173e4c77f207";
        public const string custSelti = "4a9a5f04-77ac-45f0-a870-c42512bffac8";
        public const string custSioEgylet = "e55ede5e-e5dd-4580-8f78-75b68b4ff184";

        public const int DecPlacesForStockQuant = 4;

        public static readonly char[] CommaChar = new char[] { ',', ' ' };
        public const string Comma = ",";
        public static string CantLoadDll = "Can't load dll";
        public static string IMAOfficeEmail = "imaoffice@daldevio.hu";

        // The quotation's record (dlgQuotation's Setup appends its ID; {0}: the user's language, not used by the query).
        public static string GetQuotationBasicSQL = "SELECT * FROM offert WHERE ID = ";

        /// <summary>
        /// Lists undeleted Empl_Type 2 records that are active. A record ID narrows the list to
        /// that Empl_ID, and includeInactives then overrides both with 1=1; for recID 5 with
        /// includeInactives true the filter is 1=1.
        /// </summary>
        public static string EmployeeComboSQL(object recID = null, bool includeInactives = false)
        {
            int customerID = FinFunc.GetObjValInt(recID, -1);
            string tmp = " (IsInActive=0 or IsInActive is null)";
            // -1 is the fallback passed to GetObjValInt, so a recID that converts to -1 keeps the
            // active-only filter.
            if (customerID != -1)
                tmp = " (Empl_ID=" + customerID + ")";
            if (includeInactives)
                tmp = " 1=1";
            return "select Empl_ID, LTRIM(RTRIM(concat(IFNULL(concat(Empl_NamePrefix, ' '), ''), IFNULL(concat(Empl_NameFirst,' '), ''), IFNULL(concat(Empl_NameLast1,' '), ''),IFNULL(concat(Empl_NameLast2,' '), ''), IFNULL(Empl_NameSuffix, '')))) as Empl_Name from Employee " +
                   " where Empl_Type = 2 and (IsDeleted =0 and Empl_DeleteDate is null) and " + tmp + " order by Empl_Name";
        }

        /// <summary>
        /// The query matches EmployeeComboSQL, but here the record-ID check runs last and wins. For
        /// recID 5 with includeInactives true the filter is Empl_ID=5, so that record appears even
        /// when it is inactive.
        /// </summary>
        public static string EmployeeComboSQLformat(object recID = null, bool includeInactives = false)
        {
            int customerID = FinFunc.GetObjValInt(recID, -1);
            string tmp = " (IsInActive=0 or IsInActive is null)";
            if (includeInactives)
                tmp = " 1=1";
            if (customerID != -1)
                tmp = " (Empl_ID=" + customerID + ")";
            return "select Empl_ID, LTRIM(RTRIM(concat(IFNULL(concat(Empl_NamePrefix, ' '), ''), IFNULL(concat(Empl_NameFirst,' '), ''), IFNULL(concat(Empl_NameLast1,' '), ''),IFNULL(concat(Empl_NameLast2,' '), ''), IFNULL(Empl_NameSuffix, '')))) as Empl_Name from Employee " +
                   " where Empl_Type = 2 and (IsDeleted =0 and Empl_DeleteDate is null) and " + tmp + " order by Empl_Name";
        }
    }
}
