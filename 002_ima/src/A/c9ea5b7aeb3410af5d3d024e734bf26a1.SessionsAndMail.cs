/*
 * Inserts a record built from a data row and opens an edit dialog on it, keeps per-user session
 * rows, assembles a text summary of a journal, reads one setting flag and sends an e-invoice mail.
 * c37f464fd04bff8b516872e35d6d34829 fills an insert command from the row, runs it in the shared
 * DBUtils.dbTransaction and passes the new key from DBUtils.ReturnPK to
 * ima.dlgMixedJournalLineEdit. It then turns the dialog's outcome into true or false.
 * InsertSessionRecord and RemoveSessionRecords add and delete rows tied to GV.gv.UserData.Name.
 * SendEInvoiceEmail takes its server, sender, subject and template from ima.SettingsFromDB.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Collections;
using System.Net.Mail;
using System.IO;
using System.Windows.Forms;
using Utils;
using DatabaseUtils;

namespace A
{
    partial class c9ea5b7aeb3410af5d3d024e734bf26a1
    {
        /// <summary>
        /// Returns true at once, with no insert and no dialog, when percentage is 0 or the blocking
        /// value is nonzero. Otherwise it inserts, opens the dialog on the new key and returns
        /// false on cancel or on codes -1 to -6 from
        /// cf67a8fef2de09cb7eee1679403b66558.c6a3c0a57db4a747331eda9388941076e(dlg.recID).
        /// </summary>
        public static bool c37f464fd04bff8b516872e35d6d34829
        (
        DataRow row,
        int date,
        object linkedId
        )
        {
            double percentage = ima.FinFunc.GetObjValDouble(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(415682)], 0);
            double blockingValue = ima.FinFunc.GetObjValDouble(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(416170)], 0);
            // factor is read with 1 as the second argument, unlike percentage and blockingValue,
            // which are read with 0.
            double factor = ima.FinFunc.GetObjValDouble(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(173125)], 1);
            // A zero percentage or a set blocking value counts as success, so callers see true
            // even though nothing was written.
            if (percentage == 0 || blockingValue != 0)
            {
                return true;
            }

            System.Data.Common.DbCommand cmd = DBUtils.CommandInsert();

            cmd.CommandText = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5472923);

            // The same comparison is repeated before the branch further down, so this flag and the
            // branch choice always agree for a row.
            int p36 = cmd.Parameters.Add(DBUtils.GetDBParamBool(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1016427), row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(415635)].ToString() != c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(761662)));
            int p37 = cmd.Parameters.Add(DBUtils.GetDBParamInt32(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1016363), Convert.ToInt32(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1176284)])));
            int p38 = cmd.Parameters.Add(DBUtils.GetDBParamInt32(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(713232), Convert.ToInt32(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3691999)])));
            int p39 = cmd.Parameters.Add(DBUtils.GetDBParamDate(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(707296), date));
            int p40 = cmd.Parameters.Add(DBUtils.GetDBParamString(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(707385), row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2314102)]));
            int p41 = cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(713288), linkedId));
            int p42 = cmd.Parameters.Add(DBUtils.GetDBParamDecimal(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(713323), (object)factor));
            // The row amount is scaled by the percentage with no rounding. For example, 200 with
            // percentage 15 gives 200 * 15 / 100 = 30.
            int p43 = cmd.Parameters.Add(DBUtils.GetDBParamDecimal(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(707446), (object)(ima.FinFunc.GetObjValDouble(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(415967)], 0) * percentage / 100)));
            // Same scaling as the previous parameter, but passed through ima.Functions.MyRound.
            // For example, 123.45 at 10 percent gives 12.345 before rounding.
            int p44 = cmd.Parameters.Add(DBUtils.GetDBParamDecimal(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(707471), (object)ima.Functions.MyRound(ima.FinFunc.GetObjValDouble(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(416040)], 0) * percentage / 100, false)));
            // The lookup key is read from the row with -1 as the second argument and is appended
            // straight to the query text.
            Definitions.TDataSetStruct ss = DBUtils.GetDataSet(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5474661) + ima.FinFunc.GetObjValInt(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2504283)], -1));
            int payment_number = -1;
            int center_id = -1;
            int resource_id = -1;
            // If the query returns no table or no row, the indexing throws and the empty catch
            // leaves all three values at -1. These are then passed on as parameters.
            try
            {
                payment_number = ima.FinFunc.GetObjValInt(ss.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407307)], -1);
                center_id = ima.FinFunc.GetObjValInt(ss.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3631600)], -1);
                resource_id = ima.FinFunc.GetObjValInt(ss.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2361480)], -1);
            }
            catch
            {
            }

            // The two branches send the same values under swapped parameter names. In the first
            // branch, the row's own field goes to one name and payment_number to the other; the
            // else branch reverses this. center_id and resource_id are swapped between their two
            // names in the same way.
            if (row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(415635)].ToString() == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(761662))
            {
                int p45 = cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(838550), row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2504283)]));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(838585), row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(760518)]));
                int p46 = cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(735092), row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2504283)]));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(735129), (object)payment_number));
                int p47 = cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(707329), (object)center_id));
                int p48 = cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(707354), (object)resource_id));
            }
            else
            {
                int p49 = cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(735092), row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2504283)]));
                int p50 = cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(735129), row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(760518)]));
                int p51 = cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(838550), row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2504283)]));
                int p52 = cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(838585), (object)payment_number));
                int p53 = cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(707354), (object)center_id));
                int p54 = cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(707329), (object)resource_id));
            }
                
            // Every insert also records the current user's ID.
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(707576), (object)GV.gv.UserData.ID));

            // The command joins whatever transaction DBUtils.dbTransaction holds. This method
            // neither begins nor commits it, so that is left to the caller.
            cmd.Transaction = DBUtils.dbTransaction;
            int res21 = cmd.ExecuteNonQuery();
            // The key returned here is the one the dialog is set up with, so it must come after
            // ExecuteNonQuery.
            int hh = DBUtils.ReturnPK(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1016521), c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1016556));

            // -100 is the value that remains if Setup throws before assigning result.
            int result = -100;

            ima.dlgMixedJournalLineEdit dlg = new ima.dlgMixedJournalLineEdit();

            try
            {
                int TransactionClusterId = hh;

                // With HasOwnTransaction set to false, the dialog is set up on the record that was
                // just inserted in the caller's transaction. It is shown only when Setup returns
                // 0; any other result shows the insert error instead.
                dlg.HasOwnTransaction = false;
                result = dlg.Setup(TransactionClusterId, false, false);

                if (result == 0)
                {
                    DialogResult d2 = dlg.ShowDialog();
                }
                else
                {
                    ima.Functions.ShowInsertError();
                }
            }
            catch (Exception ex)
            {
                DialogResult d = gf.pMessage(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29220), MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                // The exception message is written to the log after a fixed prefix string, and the
                // method goes on to check dlg.DialogResult.
                ima.FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5474829) + ex.Message);
            }
            finally
            {
                // The dialog is disposed on every path, including after an exception.
                dlg.Dispose();
            }

            // A cancelled dialog makes the whole call return false, even though the insert above
            // has already run.
            if (dlg.DialogResult == DialogResult.Cancel) return false;

            // Codes -1, -3 and -4 show a message before returning false, while -2, -5 and -6
            // return false silently. Any other value falls through to true.
            switch (cf67a8fef2de09cb7eee1679403b66558.c6a3c0a57db4a747331eda9388941076e(dlg.recID))
            {
                case -1:
                    DialogResult d22 = gf.pMessage(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(108844), MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                    return false;
                case -2:
                    return false;
                case -3:
                    DialogResult d23 = gf.pMessage(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(245635), MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                    return false;
                case -4:
                    DialogResult d24 = gf.pMessage(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(824566), MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                    return false;
                case -5:
                    return false;
                case -6:
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Unlike c37f464fd04bff8b516872e35d6d34829, this begins and commits its own transaction.
        /// The returned row count and commit result are not inspected.
        /// </summary>
        public static void InsertSessionRecord()
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = DBUtils.CommandInsert();

            cmd.CommandText = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5474938);
            cmd.Parameters.Add(DBUtils.GetDBParamString(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5475106), GV.gv.UserData.Name));

            // The transaction is begun after the command is built but before the command's
            // Transaction is set, so the command picks up this new transaction.
            Definitions.TTransactionStruct tr0 = DBUtils.BeginTransaction();

            cmd.Transaction = DBUtils.dbTransaction;
            int affectedRows = cmd.ExecuteNonQuery();

            Definitions.TBaseStruct ze = DBUtils.Commit();
        }

        /// <summary>
        /// The user name is escaped with MySqlHelper.EscapeString, with null turned into an empty
        /// string, and then formatted into the statement text. The second argument is passed as
        /// true.
        /// </summary>
        public static void RemoveSessionRecords()
        {
            DBUtils.RunOneSQLwException(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5475137), MySql.Data.MySqlClient.MySqlHelper.EscapeString(GV.gv.UserData.Name ?? "")), true);
        }

        /// <summary>
        /// Returns an empty string, and leaves documentNumber empty, when journalId is -1 or when
        /// either query's Result is nonzero. Otherwise it returns one text made of a header field
        /// plus one piece per row from the first query.
        /// </summary>
        public static string c58013906259425aa110b42d990d01a48
            (
            int journalId
            , int secondId
            , out string documentNumber
            )
        {
            // documentNumber is set first so that every return path leaves the out parameter
            // assigned.
            documentNumber = "";

            if (journalId != -1)
            {
                // The first query is filtered by journalId through string.Format, and the second
                // query appends journalId to its text. Both must succeed before anything is built.
                string SQL_select = string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5475411), journalId);

                Definitions.TDataSetStruct ew = DBUtils.GetDataSet(SQL_select);
                if (ew.BasePackage.Result == 0)
                {
                    Definitions.TDataSetStruct xa = DBUtils.GetDataSet(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5476139) + journalId);

                    if (xa.BasePackage.Result != 0) return "";

                    // Only the first row of the second query is used, giving documentNumber and
                    // the start of the text.
                    DataRow re11 = xa.dataSet.Tables[0].Rows[0];

                    documentNumber = re11[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3204)].ToString();

                    string ra = re11[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5164393)].ToString();

                    // Each row appends a separator, a field and a suffix. Two amounts follow only
                    // when nonzero, and a closing separator ends the piece. A row with an amount
                    // of 0 adds no text for that amount.
                    foreach (DataRow dr in ew.dataSet.Tables[0].Rows)
                    {
                        ra += c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96732) + dr[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(114589)].ToString() + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5003);
                        // A nonzero amount is formatted with ima.Functions.MakeDouble and placed
                        // between two looked-up strings. For example, 0 skips this step, while
                        // 12.5 adds its formatted value.
                        if (ima.FinFunc.GetObjValDecimal(dr[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5476413)], 0, false) != 0) ra += c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5476432) + ima.Functions.MakeDouble(ima.FinFunc.GetObjValDecimal(dr[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5476413)], 0, false)) + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96732);
                        if (ima.FinFunc.GetObjValDecimal(dr[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5476437)], 0, false) != 0) ra += c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5476458) + ima.Functions.MakeDouble(ima.FinFunc.GetObjValDecimal(dr[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5476437)], 0, false)) + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96732);
                        ra += c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(114725);
                    }

                    // Leading and trailing whitespace is removed from the assembled text before it
                    // is returned.
                    ra = ra.TrimEnd().TrimStart();

                    return ra;
                }
                else
                {
                    return "";
                }
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Reads the first row of the first table and converts one column through gf.ToBool. It
        /// assumes the query returns at least one row; an empty table makes the Rows[0] index
        /// throw.
        /// </summary>
        public static bool ReadSettingsRow()
        {
            Definitions.TDataSetStruct ss = DBUtils.GetDataSet(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5476463));
            return gf.ToBool(ss.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1325037)]);
        }

        /// <summary>
        /// Returns an empty string on success, and also when toAddresses is null or empty, in which
        /// case nothing is sent. Otherwise it returns a message string for invalid addresses or a
        /// failed send.
        /// </summary>
        public static string SendEInvoiceEmail
            (
            string toAddresses
            , string attachmentPath = ""
            , byte[] attachmentData = null
            )
        {
            if (!string.IsNullOrEmpty(toAddresses))
            {
                // The secondary address is appended before validation, so the check below covers
                // the combined list.
                if (!string.IsNullOrEmpty(ima.SettingsFromDB.sett_e_invoice_email_secondary_to_address)) toAddresses = toAddresses + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(114725) + ima.SettingsFromDB.sett_e_invoice_email_secondary_to_address;

                if (EmailUtils.AreEMailsCorrect(toAddresses) == false) return gf.tr(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2118790));

                ArrayList cc = new ArrayList();
                // The CC list starts as a copy of the entries in
                // EmailUtils.cf319517baa7a7e1f5e8f74355937890c.
                cc.AddRange(EmailUtils.cf319517baa7a7e1f5e8f74355937890c);

                if (attachmentData != null)
                {
                    // When bytes are supplied, they replace any attachmentPath given.
                    // Path.GetTempFileName creates an empty file, and the suffix appended to its
                    // name gives a different path, which is where the bytes are written.
                    attachmentPath = Path.GetTempFileName() + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(358808);
                    File.WriteAllBytes(attachmentPath, attachmentData);
                }

                ArrayList ad = new ArrayList();
                // The attachment list always holds exactly one entry, which is an empty string
                // when neither a path nor bytes were given.
                ad.Add(attachmentPath);

                // The configured from address is passed for both of the first two arguments.
                Definitions.TBaseStruct re = EmailUtils.SendEmail(ima.SettingsFromDB.sett_e_invoice_email_from_address, ima.SettingsFromDB.sett_e_invoice_email_from_address, cc, ima.SettingsFromDB.sett_e_invoice_email_server_address, ima.SettingsFromDB.sett_e_invoice_email_server_username, ima.SettingsFromDB.sett_e_invoice_email_server_password, MailPriority.Normal, ad, ima.SettingsFromDB.sett_e_invoice_email_subject, ima.SettingsFromDB.sett_e_invoice_email_template, ima.SettingsFromDB.sett_e_invoice_email_server_port, ima.SettingsFromDB.sett_e_invoice_email_server_tls);
                // Any nonzero Result from EmailUtils.SendEmail is reduced to one fixed message,
                // and the error details are not passed back.
                if (re.Result != 0) return c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3587381);
            }

            return "";
        }
    }
}
