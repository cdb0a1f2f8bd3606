/*
 * Writes VAT journal rows to the database, builds the SQL that lists them back for a period, and
 * offers two FTP helpers that fetch a remote file or a directory listing. The sales and purchase
 * wrappers look up the VAT key of the given VAT line. They then call the general insert with -1
 * for every ID of the other side, and with both the invoice and accounted flags set to true. The
 * general insert binds each value as a command parameter, runs in the transaction held by
 * DBUtils.dbTransaction and then asks DBUtils for the new journal key. The query builder only
 * returns SQL text, and the caller runs it.
 */
using A;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;

using DatabaseUtils;
using Utils;
using System.ServiceModel;
using System.Net;
using System.IO;
using ImaCommonSettings;
using Newtonsoft.Json;
using System.Security.Cryptography;

namespace ima
{
    public partial class VatUtils
    {
        public VatUtils()
        {
        }

        /// <summary>
        /// Inserts one VatJournal row and returns its new key, or -1 after logging when building,
        /// running or reading back the insert throws. The command text comes from CompVatinsert01,
        /// and every value is bound as a typed parameter through a DBUtils helper. Callers pass -1
        /// for IDs that do not apply, as both wrappers below do.
        /// </summary>
        public static Int32 InsertVatJournal(Int32 SLID, Int32 PLID, Int32 DateOf, object Amount, object Amount_LCY, object VatAmount, object VatAmount_LCY, object AmountInVat, object AmountInVat_LCY, Int32 PartnerID, object VatID, object VatLineID, Int32 BJLID, Int32 CLID, Int32 CheckAccID, object EqSLID, object EqPLID, object EqSHID, object EqPHID, bool IsFromInvoice, bool IsAccounted, Int32 VatLineID_2)
        {
            Int32 newID;
            try
            {

                DbCommand DBC = DBUtils.CommandInsert();
                DBC.CommandText = CompVatinsert01;
                // VatLineID_2 is bound under the literal name @VATLineID_2. Both wrappers fill it
                // with the VAT key they looked up, not with a VAT line ID.
                DBC.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@VATLineID_2", VatLineID_2));

                Int32 indexParam0 = DBC.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(SLID_, SLID));
                Int32 indexParam1 = DBC.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(PLID_, PLID));

                Int32 indexParam2 = DBC.Parameters.Add(DBUtils.GetDBParamDate(DateOf_, DateOf));
                Int32 indexParam3 = DBC.Parameters.Add(DBUtils.GetDBParamDecimal(Amount_, Amount));
                Int32 indexParam4 = DBC.Parameters.Add(DBUtils.GetDBParamDecimal(Amount_LCY_, Amount_LCY));
                Int32 indexParam5 = DBC.Parameters.Add(DBUtils.GetDBParamDecimal(VatAmount_, VatAmount));
                Int32 indexParam6 = DBC.Parameters.Add(DBUtils.GetDBParamDecimal(VatAmount_LCY_, VatAmount_LCY));
                DBC.Parameters.Add(DBUtils.GetDBParamDecimal(AmountInVat_, AmountInVat));
                Int32 indexParam7 = DBC.Parameters.Add(DBUtils.GetDBParamDecimal(AmountInVat_LCY_, AmountInVat_LCY));

                Int32 indexParam8 = DBC.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(PartnerID_, PartnerID));
                DBC.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(VatID_, VatID));
                Int32 indexParam9 = DBC.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(VatLineID_, VatLineID));

                Int32 indexParam10 = DBC.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(BJLID_, BJLID));
                Int32 indexParam11 = DBC.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(CLID_, CLID));
                Int32 indexParam12 = DBC.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(CheckAccID_, CheckAccID));

                DBC.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(EqSLID_, EqSLID));
                Int32 indexParam13 = DBC.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(EqPLID_, EqPLID));
                Int32 indexParam14 = DBC.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(EqSHID_, EqSHID));
                Int32 indexParam15 = DBC.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(EqPHID_, EqPHID));

                Int32 indexParam16 = DBC.Parameters.Add(DBUtils.GetDBParamBool(IsFromInvoice_, IsFromInvoice));
                DBC.Parameters.Add(DBUtils.GetDBParamBool(IsAccounted_, IsAccounted));
                // The command joins the shared transaction in DBUtils.dbTransaction, so this row
                // commits or rolls back together with whatever else the caller does in that
                // transaction.
                DBC.Transaction = DBUtils.dbTransaction;
                // ExecuteNonQuery returns a row count, not a key, so the new key is read
                // separately right after.
                object newID0 = DBC.ExecuteNonQuery();

                // The key is fetched through ReturnPK for VatJournal and JournalID only after the
                // insert has run, and that value is what callers receive.
                newID = DBUtils.ReturnPK(VatJournal_, JournalID_);
            }
            catch (Exception any)
            {
                // The exception message is logged with the method name as prefix and turned into
                // the -1 result instead of being rethrown.
                FileUtils.WriteInLogIMA("VatUtils.InsertVatJournal:: " + any.Message);
                return -1;
            }
            return newID;
        }
        /// <summary>
        /// VRATI LEN PRIAMA DAN
        /// </summary>
        public static Int32 InsertVatJournal_SalesLine(Int32 SLID, Int32 DateOf, object Amount, object Amount_LCY, object VatAmount, object VatAmount_LCY, object AmountInVat, object AmountInVat_LCY, Int32 PartnerID, object VatID, object VatLineID, object EqSLID, object EqSHID)
        {

            ///specificznvanie DPHKey, inak nechame null - default zo settings adresara.
            Utils.Definitions.TDataSetStruct ds = DBUtils.GetDataSet(string.Format("select [{0}] from VATLines where VATLineID={1}", VatLines_.VATKey_ID_, FinFunc.GetObjValInt(VatID, -1)));
            // Stays -1 when the matching VATLines row has a null or DBNull key, or when reading
            // the row throws. VatID is turned into an integer with -1 as the fallback before the
            // lookup.
            Int32 VatKeyID = -1;
            try
            {
                // Reading Rows[0] throws when no VATLines row matches, and the empty catch below
                // then leaves VatKeyID at -1.
                if (!gf.IsNullOrDBNull(ds.dataSet.Tables[0].Rows[0][VatLines_.VATKey_ID_]))
                    VatKeyID = FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0][VatLines_.VATKey_ID_], -1);
            }
            catch /* NEMOZEM tu dat MessageBox funkciu */
            {
            }

            // Sales side: SLID, EqSLID and EqSHID are passed, while PLID, BJLID, CLID, CheckAccID,
            // EqPLID and EqPHID are -1. The looked-up key goes into the last argument,
            // VatLineID_2.
            return InsertVatJournal(SLID, -1, DateOf, Amount, Amount_LCY, VatAmount, VatAmount_LCY, AmountInVat, AmountInVat_LCY, PartnerID,
                        VatID, VatLineID, -1, -1, -1, EqSLID, -1, EqSHID, -1, true, true, VatKeyID);

        }
        ///<summary>
        ///VRATI LEN PRIAMA DAN (cize open invoice faktury).
        ///</summary>
        public static Int32 InsertVatJournal_PurchaseLine(Int32 PLID, Int32 DateOf, object Amount, object Amount_LCY, object VatAmount, object VatAmount_LCY, object AmountInVat, object AmountInVat_LCY, Int32 PartnerID, object VatID, object VatLineID, object EqPLID, object EqPHID)
        {

            ///specificznvanie DPHKey, inak nechame null - default zo settings adresara.
            Utils.Definitions.TDataSetStruct ds = DBUtils.GetDataSet(string.Format("select [{0}] from VATLines where VATLineID={1}", VatLines_.VATKey_ID_, FinFunc.GetObjValInt(VatID, -1)));
            // Same lookup as the sales wrapper, with -1 kept when the line has no key or reading
            // the row throws.
            Int32 VatKeyID = -1;
            try
            {
                if (!gf.IsNullOrDBNull(ds.dataSet.Tables[0].Rows[0][VatLines_.VATKey_ID_]))
                    VatKeyID = FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0][VatLines_.VATKey_ID_], -1);
            }
            catch /* NEMOZEM tu dat MessageBox funkciu */
            {
            }


            // Mirror of the sales call: PLID, EqPLID and EqPHID are set, and every sales-side ID
            // plus BJLID, CLID and CheckAccID is -1. For example, a VatID of 5 whose VATLines row
            // holds key 2 gives VatLineID_2 = 2.
            return InsertVatJournal(-1, PLID, DateOf, Amount, Amount_LCY, VatAmount, VatAmount_LCY, AmountInVat, AmountInVat_LCY, PartnerID,
                        VatID, VatLineID, -1, -1, -1, -1, EqPLID, -1, EqPHID, true, true, VatKeyID);

        }



        /// <summary>
        /// Builds, but does not run, a query that unions VAT journal rows from sales files
        /// (DocFiles) and from purchase headers (PurchaseHeader) for one year and an integer date
        /// range. Each optional filter stays an empty string until its condition holds, and all the
        /// pieces are dropped into numbered slots of one format string at the end.
        /// </summary>
        public static String SetVatListFromJournalSql(Int32 PartnerID, Boolean filterOneVatLine, Int32 VatLineID, Boolean filterMoreVatLines, String VatLineIds, Int32 VatKeyID, String filterInvoiceNo, Int32 beginDate, Int32 endDate, Int32 YearOf, Boolean isForVatReport)
        {
            String whereSql1 = "";
            String whereSql2 = "";
            String whereSql3 = "";
            String whereSql4 = "";
            String whereSql5 = "";
            String whereSql6 = "";
            String rSql1 = "ISNULL((SELECT PartnerName FROM Parteners AS P WHERE P.PartnerID=J.PartnerID),'')";
            String rSql2 = "'' = ";
            String rSql3 = "";
            // For the VAT report, an extra " and 0 = " fragment goes into slot {12}, right after
            // the sales branch's join conditions.
            if (isForVatReport)
                rSql3 = " and 0 = " ; //DODANI FAKTURY POZOSTALE ANI ODOSLANE SUHRNNE HLASENIA BEZ UHRADY (credit to neukazuju) nebudu vo vyberoch, ked uz su zarucene v 'open invoices' v hlaseniach
            // A PartnerID of 0 or less means no partner filter. The value is an Int32, so
            // concatenating it can add only digits and a sign to the SQL.
            if (PartnerID > 0)//is PartnerID filter/selection
            {
                whereSql1 = " AND J.PartnerID=" + PartnerID + " ";
                whereSql2 = " AND F.PartnerID=" + PartnerID + " "; //J a F odkazujsu na jedno... su dve 'tables' kde sa zucastnuju rovnakej query pri vybere z Journal+Files
            }

            // A single-line filter needs both the flag and an ID above 0. If the multi-line filter
            // also applies, it overwrites whereSql3 below.
            if (filterOneVatLine && VatLineID > 0) //is VatLineID filter/selection - chcem len jednu daovu sadzbu
                whereSql3 = " AND J.VATLineID=" + VatLineID;

            if (filterMoreVatLines && VatLineIds != "") //is VatLineIds filter/selection - chcem viacej daovych sadzieb
            {
                // Only digits, commas, hyphens and spaces are kept, so "3, 7;x" becomes "3, 7"
                // inside the IN list.
                String safeVatLineIds = new String((VatLineIds ?? "").Where(ch => Char.IsDigit(ch) || ch == ',' || ch == '-' || ch == ' ').ToArray());
                whereSql3 = String.Format(" AND (J.VATLineID in ({0}) )", safeVatLineIds);
            }

            // A VatKeyID of 0 or less adds no key filter. The filter targets E, the VatLines alias
            // used in both branches.
            if (VatKeyID > 0)
                whereSql4 = " AND E.VATKeyID=" + VatKeyID;

            if (filterInvoiceNo != "")
            {
                // Single quotes are doubled so the invoice number stays inside its SQL literal, so
                // 12'A becomes 12''A.
                String safeInvoiceNo = (filterInvoiceNo ?? "").Replace("'", "''");
                whereSql5 = "('" + safeInvoiceNo + "' = ";
                whereSql6 = " or '" + safeInvoiceNo + "' = ";
            }

            // Sales rows count when DateOf is in range with CreditDate 0, or when CreditDate is in
            // range. Purchase rows count when DateOf is in range, or when DateOf is 0 and
            // CreditDate is in range. Both branches keep only IsFromInvoice=1 rows of the given
            // YearOf, matched to their file or header by year and ID.
            String VatSql = "select * from (select E.descript as VATLineRate, L.VATKey_ID "
                + " from " + GV.gv.IMA_MainDBName + ".dbo.VATLines L inner join VATKey E on L.VATKey_ID=E.ID where VATLineID =-111) J where 1=2"
                + " union all SELECT J.CreditDate, F.DateOf,J.JournalID,{9},E.VATLineID, F.ConstSymbol"
                + ", J.AmountInVAT_LCY as Currency2Amount_SUM, J.VATAmount_LCY as Currency2VATAmount_SUM"
                + " ,J.CreditInvoice, J.VATKeyID"
                + " FROM " + GV.gv.IMA_MainDBName + ".dbo.VatJournal J, DocFiles F, VatLines E"
                + " WHERE ( ( J.DateOf BETWEEN {0} AND {1} and J.CreditDate = 0) OR ( J.CreditDate BETWEEN {0} AND {1} ) ) {2}{3}{4} AND J.IsFromInvoice=1 AND J.YearOf={7}"
                + " AND F.FileYear={7} AND F.FileID=J.FileID AND J.VatLineID=E.VatLineID"
                + "{12} UNION ALL SELECT J.DateOf,P.DateOf,J.JournalID, {9},E.VATLineID, P.ConstSymbol"
                + ", J.AmountInVAT_LCY as Currency2Amount_SUM, J.VATAmount_LCY as Currency2VATAmount_SUM"
                + " ,J.CreditInvoice, J.VATKeyID"
                + " FROM " + GV.gv.IMA_MainDBName + ".dbo.VatJournal J, PurchaseHeader P, VatLines E"
                + " WHERE ( ( J.DateOf BETWEEN {0} AND {1} ) OR ( J.DateOf=0 and J.CreditDate BETWEEN {0} AND {1} ) ) {2}{3}{10} AND J.IsFromInvoice=1 AND J.YearOf={11}"
                + " AND P.FileYear={11} AND P.PHID=J.PHID AND J.VatLineID=E.VatLineID"
                + "{6}";

            // Slot map: {0} and {1} are the dates, {2} is the partner on J, {3} the VAT lines, {4}
            // the VAT key, {6} whereSql6, {7} and {11} YearOf, {9} the partner name subquery, {10}
            // whereSql2 and {12} rSql3.
            return string.Format(VatSql, beginDate, endDate, whereSql1, whereSql3, whereSql4, whereSql5, whereSql6, YearOf, rSql2, rSql1, whereSql2, YearOf, rSql3);
        }



    }

}

namespace A
{
    /// <summary>
    /// Static FTP helpers that take the host, credentials and remote path on each call and keep no
    /// state between calls.
    /// </summary>
    internal class FtpUtils
    {
        public FtpUtils() { }

        /// <summary>
        /// Downloads one remote file to localFileName through WebClient.DownloadFile. The client is
        /// disposed in finally whether or not the download throws.
        /// </summary>
        public static void DownloadFile(string localFileName, string host, string userName, string password, string remoteDirectory, string remoteFileName)
        {
            WebClient webClient = new WebClient();
            try
            {
                webClient.Credentials = new NetworkCredential(userName, password);
                // The URL is host, remote directory and file name, joined by strings returned from
                // the helper calls, with no escaping of the parts.
                string url = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3673101) + host + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1279786) + remoteDirectory + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1279786) + remoteFileName;
                webClient.DownloadFile(url, localFileName);
            }
            finally
            {
                if (webClient != null)
                    ((global::System.IDisposable)webClient).Dispose();
            }
        }

        public static global::System.Collections.Generic.List<string> ListDirectory(string host, string userName, string password, string remoteDirectory)
        {
            // The request targets host plus remoteDirectory, built with the same helper strings as
            // DownloadFile.
            System.Net.FtpWebRequest request = (System.Net.FtpWebRequest)System.Net.WebRequest.Create(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3673101) + host + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1279786) + remoteDirectory);
            // The request method is a string from the same helper, and the reply is read as text,
            // one entry per line.
            request.Method = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3673114);
            request.Credentials = new System.Net.NetworkCredential(userName, password);
            // A null Proxy makes the request connect directly instead of through any configured
            // proxy.
            request.Proxy = null;
            System.Net.FtpWebResponse response = (System.Net.FtpWebResponse)request.GetResponse();
            System.IO.Stream responseStream = response.GetResponseStream();
            System.IO.StreamReader reader = new System.IO.StreamReader(responseStream);
            global::System.Collections.Generic.List<string> fileNames = new global::System.Collections.Generic.List<string>();
            string line = reader.ReadLine();
            // Reading stops at the end of the stream, where ReadLine gives null, or at the first
            // empty line, so entries after a blank line are not returned. For example,
            // "a.txt\nb.txt\n" yields [a.txt, b.txt].
            while (!string.IsNullOrEmpty(line))
            {
                fileNames.Add(line);
                line = reader.ReadLine();
            }
            // Closing the reader also closes the response stream, and the response itself is
            // closed next.
            reader.Close();
            response.Close();
            return fileNames;
        }
    }
}
