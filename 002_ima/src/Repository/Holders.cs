using System;
using System.Data;
using MySql.Data.MySqlClient;
using DatabaseUtils;
using Utils.Definitions;

namespace Repository
{
    // The holders of namespace Repository that the dialogs read and no other file holds:
    // the hidden texts, the lists of the invoice and cash line dialogs, the
    // invoice line calculation and a few names and images.

    /// <summary>
    /// The hidden texts that dlgTitles reads (a number turns into a text, a caption, a query):
    /// they decode nothing and give the number itself.
    /// </summary>
    public static class mc
    {
        public static string c(int number) { return number.ToString(); }
        public static string ci(int number) { return number.ToString(); }
        public static string ct(int number) { return number.ToString(); }
    }

    public static class Invoice
    {
        public static class Calculate
        {
            /// <summary>The amounts of an invoice line from the field the user changed (the booking's calculation).</summary>
            public static Defs.LocalDef.InvoiceAmounts CalcInvoiceLineValues(Defs.LocalDef.InvoiceLineModifiedData modifiedField, object quantity, object unitCostNet,
                object unitCostGross, object vatPercent, object amountNet, object amountVat, object amountGross, bool vatExempt, bool keepDecimals)
            {
                return A.BookingFunctions.CalculateInvoiceAmounts(modifiedField, quantity, unitCostNet, unitCostGross, vatPercent, amountNet, amountVat,
                    amountGross, vatExempt, keepDecimals);
            }
        }
    }

    public static class BAL
    {
        /// <summary>
        /// Makes sure a master record has its name row in the user's language, before
        /// its translations are edited (table_Lang: tableID, LanguageID, DataName); true when the row was added.
        /// </summary>
        public static bool ExecuteSQLAddLangRecord(string table, int recID, string name)
        {
            MySqlCommand cmd = DBUtils.CommandInsert();
            cmd.CommandText = "INSERT INTO " + table + "_Lang (" + table + "ID, LanguageID, DataName) SELECT @id, @lang, @name FROM DUAL " +
                "WHERE NOT EXISTS (SELECT 1 FROM " + table + "_Lang WHERE " + table + "ID = @id AND LanguageID = @lang)";
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@id", recID));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@lang", GV.gv.UserData.LanguageID));
            cmd.Parameters.Add(DBUtils.GetDBParamString("@name", name));
            try
            {
                cmd.Transaction = DBUtils.dbTransaction;
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ima.FileUtils.WriteInLogIMA("ExecuteSQLAddLangRecord: " + ex.Message);
                return false;
            }
        }
    }

    /// <summary>The spend places (cost centres) of the cash journal line.</summary>
    public static class VOSpendPlace
    {
        public static DataSet GetRecordsDataSet()
        {
            return DBUtils.GetDataSet("SELECT ID, Code, Description FROM spendplaces ORDER BY Code").dataSet;
        }
    }

    /// <summary>The general ledger accounts of an account type (the cash journal line's account combo).</summary>
    public static class AccType
    {
        public static DataSet GetAccNoDataSetMultiColumn(int accountTypeID)
        {
            return DBUtils.GetDataSet("SELECT GLAID, GLANumber, GLAName FROM tb_GLA WHERE GLASummary = 0" +
                (accountTypeID > 0 ? " AND GLAType = " + accountTypeID : "") + " ORDER BY GLANumber").dataSet;
        }
    }

    public static class ConstsIma
    {
        // {0}: the main database, {1}: the user whose invoices wait for an acknowledgement.
        public const string sqlInvoiceAckCheck = "SELECT l.* FROM {0}.invoiceacklog l WHERE l.UserID = {1} AND l.Acknowledged = 0 ORDER BY l.ID";
    }

    public static class RepositoryData
    {
        /// <summary>
        /// The spend place analytics report: the invoice lines of the period per spend place, for
        /// a partner and a spend place (-1: all), accounted or not (0: all, 1: accounted, 2: not)
        /// and an invoice kind (0: all, 1: sales, 2: purchase).
        /// </summary>
        public static TDataSetStruct GetSpendPlaceAnalytics(DateTime from, DateTime to, int partnerID, int spendPlaceID, int accounted, int invoiceType)
        {
            string sql = "SELECT l.SpendPlaceID, s.Description AS SpendPlace, l.InvoiceKind, l.PartnerID, l.DocDate, l.AmountNet, l.AmountVAT, l.AmountGross, l.Accounted " +
                "FROM invoicelines_spendplaces l LEFT JOIN spendplaces s ON s.ID = l.SpendPlaceID " +
                "WHERE l.DocDate BETWEEN " + Utils.gf.DateToInt(from) + " AND " + Utils.gf.DateToInt(to);
            if (partnerID > 0) sql += " AND l.PartnerID = " + partnerID;
            if (spendPlaceID > 0) sql += " AND l.SpendPlaceID = " + spendPlaceID;
            if (accounted == 1) sql += " AND l.Accounted = 1";
            if (accounted == 2) sql += " AND l.Accounted = 0";
            if (invoiceType == 1) sql += " AND l.InvoiceKind = 'S'";
            if (invoiceType == 2) sql += " AND l.InvoiceKind = 'P'";
            return DBUtils.GetDataSet(sql + " ORDER BY SpendPlace, l.DocDate");
        }
    }

    public static class Data
    {
        /// <summary>The combo lists of the sales line dialog, with the columns it binds.</summary>
        public static class InvoiceData
        {
            public static TDataSetStruct APartners { get { return DBUtils.GetDataSet("SELECT prt_PartnerID AS A_NUM_PARTNER, prt_Name AS PARTNER FROM partners WHERE prt_Deleted = 0 ORDER BY prt_Name"); } }
            public static TDataSetStruct GLAccounts { get { return DBUtils.GetDataSet("SELECT GLAID AS GLA_COLUMN, CONCAT(GLANumber, ' ', GLAName) AS GLA FROM tb_GLA WHERE GLASummary = 0 ORDER BY GLANumber"); } }
            public static TDataSetStruct VatKeys { get { return DBUtils.GetDataSet("SELECT ID AS Name, VatKey AS VATKeys FROM vatkeys ORDER BY VatKey"); } }
            public static TDataSetStruct WorkNumbers { get { return DBUtils.GetDataSet("SELECT ID AS Name, WorkNumber AS WorkNumbers FROM worknumbers ORDER BY WorkNumber"); } }
            public static TDataSetStruct SpendPlaces { get { return DBUtils.GetDataSet("SELECT ID AS Name, Description AS SpendPlace FROM spendplaces ORDER BY Description"); } }
            public static TDataSetStruct AccountingForDeliveries { get { return DBUtils.GetDataSet("SELECT ID AS ACCOUNTING_COLUMN, Name AS ACCOUNTING FROM accountingtemplates WHERE Kind = 'D' ORDER BY Name"); } }
            public static TDataSetStruct AccountingForSales { get { return DBUtils.GetDataSet("SELECT ID AS ACCOUNTING_COLUMN, Name AS ACCOUNTING FROM accountingtemplates WHERE Kind = 'S' ORDER BY Name"); } }
        }
    }

    public static class SystemConstants
    {
        /// <summary>The columns of a document repository's list (the vehicle's payments).</summary>
        public static class RepositoryConstants
        {
            public const string REPOSITORY_COLUMN_ISCAN_ATTACH = "IsCanAttach", REPOSITORY_COLUMN_ISFAULT = "IsFault", _vForeignID_COLUMN_NAME = "vForeignID";
        }
    }

    /// <summary>The images of the vehicle dialog and the invoice import (no image file ships: blank ones).</summary>
    public static class ResourcesUser
    {
        public static readonly System.Drawing.Image Document_Web_short = new System.Drawing.Bitmap(16, 16);
        public static readonly System.Drawing.Image dlgback = new System.Drawing.Bitmap(150, 400);
    }

    public static class Iconos
    {
        public static readonly System.Drawing.Image Folder = new System.Drawing.Bitmap(16, 16);
        public static readonly System.Drawing.Image document_up = new System.Drawing.Bitmap(16, 16);
    }
}

namespace Repository.Cash
{
    public static class Cash
    {
        /// <summary>
        /// The average exchange rate of a cash desk's lines up to a day (yyyymmdd); 0 when it has
        /// none.
        /// </summary>
        public static decimal GetAverageCashExRate(int cashID, int date)
        {
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT AVG(CL_EXCHRATE_REPORTED) FROM CASHLINE WHERE CL_CASHHEADER = @cash AND CL_DOCDATE <= @date AND CL_EXCHRATE_REPORTED <> 0",
                new MySqlParameter[] { DBUtils.GetDBParamInt32("@cash", cashID), DBUtils.GetDBParamInt32("@date", date) });
            if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0) return 0;
            return ima.FinFunc.GetObjValDecimal(ds.dataSet.Tables[0].Rows[0][0], 0);
        }
    }
}
