using System;

namespace ima
{
    partial class FinFunc
    {
        /// <summary>
        /// A bank or cash journal's figures for a period, in the base currency and (_curr) in the
        /// journal's currency: the opening balance, the accounted and the not yet accounted lines of
        /// the period, and the total; each as debit, credit and balance (debit - credit).
        /// </summary>
        public struct JournalBalanceAmounts
        {
            public double openDebit, openCredit, openBalance, openDebit_curr, openCredit_curr, openBalance_curr;
            public double accountedDebit, accountedCredit, accountedBalance, accountedDebit_curr, accountedCredit_curr, accountedBalance_curr;
            public double notAccountedDebit, notAccountedCredit, notAccountedBalance, notAccountedDebit_curr, notAccountedCredit_curr, notAccountedBalance_curr;
            public double totalDebit, totalCredit, totalBalance, totalDebit_curr, totalCredit_curr, totalBalance_curr;
        }
        /// <summary>
        /// The value as a whole number; null, DBNull, an empty text or a value that does not convert
        /// gives defaultValue.
        /// </summary>
        public static int GetObjValInt(object value, int defaultValue = 0)
        {
            try
            {
                if (value == null || value == DBNull.Value || value.ToString().Trim() == "") return defaultValue;
                return Convert.ToInt32(value);
            }
            catch
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// The value as a decimal, as GetObjValInt; round rounds it to two places.
        /// </summary>
        public static decimal GetObjValDecimal(object value, decimal defaultValue = 0m, bool round = false)
        {
            decimal d;
            try
            {
                d = (value == null || value == DBNull.Value || value.ToString().Trim() == "") ? defaultValue : Convert.ToDecimal(value);
            }
            catch
            {
                d = defaultValue;
            }
            return round ? Math.Round(d, 2, MidpointRounding.AwayFromZero) : d;
        }

        /// <summary>
        /// The value as a decimal rounded to the given number of places.
        /// </summary>
        public static decimal GetObjValDecimal(object value, decimal defaultValue, int decimalPlaces)
        {
            return Math.Round(GetObjValDecimal(value, defaultValue), decimalPlaces, MidpointRounding.AwayFromZero);
        }

        public static double GetObjValDouble(object value, double defaultValue = 0d)
        {
            try
            {
                if (value == null || value == DBNull.Value || value.ToString().Trim() == "") return defaultValue;
                return Convert.ToDouble(value);
            }
            catch
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// An amount rounded to two places (cents), halves away from zero; toWhole rounds to a whole
        /// number.
        /// </summary>
        public static double RoundingDoubleFin(double value, bool toWhole = false)
        {
            return Math.Round(value, toWhole ? 0 : 2, MidpointRounding.AwayFromZero);
        }

        public static double parseUmsatz(double value, bool toWhole = false)
        {
            return RoundingDoubleFin(value, toWhole);
        }

        public static double RoundToCents(double value, bool toWhole = false)
        {
            return RoundingDoubleFin(value, toWhole);
        }

        /// <summary>
        /// The VAT rule (fin_vat_type.Type, as dlgVatType stores it: 0 normal, 1 cash-flow VAT) in
        /// force on date (yyyymmdd) for the partner, or the company's own when partnerId is -1; -1
        /// when none is in force or the lookup fails.
        /// </summary>
        public static int GetTaxType(long date, int partnerId = -1)
        {
            Utils.Definitions.TDataSetStruct ds = VatRuleInForce(date, partnerId);
            if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0) return -1;
            return GetObjValInt(ds.dataSet.Tables[0].Rows[0]["Type"], -1);
        }

        /// <summary>
        /// As GetTaxType, but with no rule in force the normal rule 0 applies; -1 only when the
        /// lookup fails.
        /// </summary>
        public static int GetVatType(long date, int partnerId)
        {
            Utils.Definitions.TDataSetStruct ds = VatRuleInForce(date, partnerId);
            if (ds.BasePackage.Result != 0) return -1;
            return ds.dataSet.Tables[0].Rows.Count == 0 ? 0 : GetObjValInt(ds.dataSet.Tables[0].Rows[0]["Type"], 0);
        }

        static Utils.Definitions.TDataSetStruct VatRuleInForce(long date, int partnerId)
        {
            return DatabaseUtils.DBUtils.GetDataSet("SELECT Type FROM fin_vat_type WHERE date_from <= @date AND (date_to IS NULL OR date_to >= @date) AND "
                + (partnerId == -1 ? "JOB_NUM_ID IS NULL" : "JOB_NUM_ID = @partner") + " ORDER BY date_from DESC LIMIT 1",
                new MySql.Data.MySqlClient.MySqlParameter[] { DatabaseUtils.DBUtils.GetDBParamInt32("@date", (int)date), DatabaseUtils.DBUtils.GetDBParamInt32("@partner", partnerId) });
        }

        /// <summary>
        /// The account of a VAT key (vatkeys) for sales or for purchase; 0 when it has none.
        /// </summary>
        public static int GetVATGLAID(int vatId, SysEnums.seSalPur_Type type)
        {
            string column = type == SysEnums.seSalPur_Type.sale ? "SalesAccID" : "PurchAccID";
            Utils.Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet("SELECT " + column + " FROM vatkeys WHERE id = @id",
                new MySql.Data.MySqlClient.MySqlParameter[] { DatabaseUtils.DBUtils.GetDBParamInt32("@id", vatId) });
            if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0) return 0;
            return GetObjValInt(ds.dataSet.Tables[0].Rows[0][column], 0);
        }

        /// <summary>
        /// Every VAT key (vatkeys), for the VAT key combos; each caller picks its own columns, the id and caption also as
        /// Key and Value (dlgTourSZJNo).
        /// </summary>
        public static Utils.Definitions.TDataSetStruct GetVATKeys()
        {
            return DatabaseUtils.DBUtils.GetDataSet("SELECT *, id AS `Key`, caption AS `Value` FROM vatkeys");
        }

        /// <summary>
        /// The VAT lines (vatline, every column) of one year, for the VAT line combos; each caller picks its own columns.
        /// </summary>
        public static Utils.Definitions.TDataSetStruct GetVatLines(int year)
        {
            return DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM vatline WHERE year = @year",
                new MySql.Data.MySqlClient.MySqlParameter[] { DatabaseUtils.DBUtils.GetDBParamInt32("@year", year) });
        }

        /// <summary>
        /// The VAT lines of one year (of every year with allYears) as three columns under the
        /// caller's names: the id, the line's code (acno) and its description (aname).
        /// </summary>
        public static Utils.Definitions.TDataSetStruct GetVatLines(int year, string idField, string lineField, string nameField, bool allYears)
        {
            return DatabaseUtils.DBUtils.GetDataSet(string.Format("SELECT id AS `{0}`, acno AS `{1}`, aname AS `{2}` FROM vatline" + (allYears ? "" : " WHERE year = @year") + " ORDER BY acno", idField, nameField, lineField),
                new MySql.Data.MySqlClient.MySqlParameter[] { DatabaseUtils.DBUtils.GetDBParamInt32("@year", year) });
        }

        /// <summary>
        /// First day of the business year (settings sett_YearStartMonth/Day) that begins in the
        /// given calendar year; without a year, of the business year running today.
        /// </summary>
        public static DateTime BusinessYearBegin(int year = -1)
        {
            DateTime begin = new DateTime(year == -1 ? DateTime.Today.Year : year, SettingsFromDB.Sett_YearStartMonth, SettingsFromDB.Sett_YearStartDay);
            return year == -1 && begin > DateTime.Today ? begin.AddYears(-1) : begin;
        }

        /// <summary>
        /// The partner id of the EVA group, as text for the report queries: GetCalculatedTotalsArt
        /// writes the EVA totals into the marker row whose partner id is "3".
        /// </summary>
        public static string GetEVAPartner()
        {
            return "3";
        }

        /// <summary>
        /// The column names and queries of the totals report that GetCalculatedTotalsArt rewrites: the
        /// same hidden strings that A.KeyFigureSummaries reads for this report.
        /// </summary>
        static class Global
        {
            public static readonly string enIDPartner = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(450520);
            public static readonly string enTotalNet = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172041);
            public static readonly string enTotalCash = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1172066);
            public static readonly string GetSumNIG = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4790318);
            public static readonly string GetSumValidPensioners = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4790954);
            public static readonly string GetSumValidPensioners3 = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4791532);
            public static readonly string GetSum2Childs = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4792384);
        }
    }
}
