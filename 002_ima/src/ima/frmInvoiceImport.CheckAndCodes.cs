/*
 * Imports the rows of dataSetInvoices into the database inside one transaction when the import
 * button is clicked. Each row is first checked by CheckImmInvoice and recorded so that a repeat of
 * the same identifier is skipped. The row's partner, address, country, postcode, payment method
 * and currency are then looked up in DataSets loaded at the start and inserted when missing. New
 * rows are appended to those DataSets so later rows of the same file reuse them, and every insert
 * carries the id that CashDeskCreate returns. After the invoice head and its lines are written,
 * cash-desk amounts are optionally settled against it. A second pass then handles the remaining
 * amounts before Commit.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Repository;
using Utils;
using Utils.Definitions;
using DatabaseUtils;

namespace ima
{
    public partial class frmInvoiceImport : frmChildBase
    {
        /// <summary>
        /// Runs the whole import in one database transaction: it resolves or creates the partner,
        /// address, country, postcode, payment method, currency, accounts and lines for each row,
        /// then optionally settles cash-register advances. It reports the imported count, and
        /// always rolls back in finally, so only work committed before that point stays.
        /// </summary>
        /// <summary>
        /// Whether an invoice of the file is to be imported: not one whose identifier (lower-cased, trimmed) this import
        /// has taken already, nor one stored before (dataSetNapoputNazvi). The import's own list is made here when the
        /// import starts (it is emptied then).
        /// </summary>
        private bool CheckImmInvoice(string identifier)
        {
            // The same column text is used when the click handler adds an accepted identifier to
            // this list, so both sides read and write one column; if they differed, duplicates
            // would never be found.
            string column = Functions.Global.Msg(2482013);
            // The click handler sets dsTableNapoputNazvi to null before its loop, so the first
            // call of each import builds a fresh one-column table and only identifiers from that
            // run are compared.
            if (dsTableNapoputNazvi == null)
            {
                dsTableNapoputNazvi = new DataSet();
                dsTableNapoputNazvi.Tables.Add().Columns.Add(column, typeof(string));
            }
            // A null identifier counts as empty, and case and outer spaces are ignored: "INV-1 "
            // and "inv-1" give the same key. An empty key returns false, so rows without an
            // identifier are never imported.
            string key = (identifier ?? "").ToLower().Trim();
            if (key == "") return false;
            // Keys in this list are stored already lowered and trimmed by the caller, so they are
            // compared as they are; the scan is linear, and the cost grows with each accepted row.
            foreach (DataRow row in dsTableNapoputNazvi.Tables[0].Rows)
                if (row[column].ToString() == key) return false;
            // Applied only when the loaded set has a first table containing the same column;
            // otherwise only duplicates within the current run are rejected. Stored values are
            // normalised here, because they may not be.
            if (dataSetNapoputNazvi != null && dataSetNapoputNazvi.Tables.Count > 0 && dataSetNapoputNazvi.Tables[0].Columns.Contains(column))
                foreach (DataRow row in dataSetNapoputNazvi.Tables[0].Rows)
                    if (row[column].ToString().ToLower().Trim() == key) return false;
            // A true result does not record the key; the caller must add it to the list itself, or
            // a second row with the same identifier would also pass.
            return true;
        }

        /// <summary>
        /// The record of this import (invoiceimportbatch: who, when, for which company) that every row it inserts is tagged
        /// with, made in the import's transaction; -1 when that fails (logged).
        /// </summary>
        private int CashDeskCreate()
        {
            try
            {
                DbCommand cmd = DBUtils.CommandInsert();
                // NOW() takes its time from the database server clock, not from this machine.
                cmd.CommandText = "INSERT INTO invoiceimportbatch (UserID, ImportDate, CompanyID, FileName) VALUES (@user, NOW(), @company, @file)";
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@user", GV.gv.UserData.ID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@company", Functions.ComboSelValue(cbMyCompany)));
                // Only the file-name part of the path in the text box is stored, for example
                // "C:\in\jan.csv" gives "jan.csv".
                cmd.Parameters.Add(DBUtils.GetDBParamString("@file", Path.GetFileName(tbMylName.Text)));
                // The insert joins the transaction already begun, so the batch row is undone
                // together with everything else when the import rolls back; the transaction must
                // be open before this call.
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                // The key read back here becomes the batch id passed to every later partner,
                // address, country, postcode, payment method, currency, invoice, line and
                // settlement insert of this run.
                return DBUtils.ReturnPK("invoiceimportbatch", "ID");
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("frmInvoiceImport.CashDeskCreate: " + ex.Message);
                // The caller treats -1 as failure and returns at once, which sends control through
                // its finally and rolls back the transaction.
                return -1;
            }
        }

        /// <summary>After an import the file box takes the focus again for the next file; with clearFile it is emptied.</summary>
        private void RefreshImportState(bool clearFile)
        {
            // The click handler passes false, so the chosen path stays in the box after an import.
            if (clearFile) tbMylName.Text = "";
            tbMylName.Focus();
        }

        /// <summary>The codes that new payment methods and currencies made by an import get: their key, in the import's transaction.</summary>
        private static class CodeUtils
        {
            public static void UpdatePMCodeButRow()
            {
                // These are the same table and key texts passed to ReturnPK after a payment method
                // insert, so the table whose key was just read is the one whose codes get filled.
                SetCodes(Functions.Global.Msg(2145919), Functions.Global.Msg(1486614));
            }

            public static void UpdateCurrencyCodeJustRow()
            {
                // Same pairing as for payment methods, using the texts passed to ReturnPK after a
                // currency insert.
                SetCodes(Functions.Global.Msg(1246242), Functions.Global.Msg(1246277));
            }

            /// <summary>
            /// Copies the key column into Code for every row of the table whose Code is NULL or
            /// empty, not only the row just inserted; a row with key 7 and no code ends with code
            /// 7. It runs in the import's transaction and is undone with it.
            /// </summary>
            static void SetCodes(string table, string keyColumn)
            {
                DbCommand cmd = DBUtils.CommandUpdate();
                cmd.CommandText = "UPDATE " + table + " SET Code = " + keyColumn + " WHERE Code IS NULL OR Code = ''";
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // A path that does not exist ends the click with no message and no database work.
            if (!File.Exists(tbMylName.Text))
            {
                return;
            }
            // Exactly one of the two confirmation prompts is shown, chosen by the checkbox state;
            // answering No leaves before any data is loaded or any transaction is begun.
            if (cbCreateCashRegisterPayment.Checked == false)
            {
                if (gf.pMessage(Functions.Global.Msg(3335562), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }

            }

            if (cbCreateCashRegisterPayment.Checked == true)
            {
                if (gf.pMessage(Functions.Global.Msg(3335696), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
            }

            // ComboSelValue below 1 means no company was chosen; the warning ends the click here,
            // and the file box is not refocused because that call sits in the else branch.
            if (Functions.ComboSelValue(cbMyCompany) < 1)
            {
                gf.pMessage(Functions.Global.Msg(2523737), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbMyCompany.Focus();
            }
            else
            {
                // tablecount counts rows accepted by CheckImmInvoice and feeds the final message;
                // hovozmeno keeps the identifier of the current row so the error log can name it.
                int tablecount = 0;
                dlgProgressBar dlgProgr = new dlgProgressBar();
                string hovozmeno = "";
                try
                {
                    dlgProgr.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue(Functions.Global.Msg(108314));
                    dlgProgr.Text = pLanguageClass.lngMain.TranslateOneValue(Functions.Global.Msg(108314));

                    dlgProgr.Show(this);
                    // The maximum is the full row count, but the value is only advanced at the end
                    // of an accepted row, so with skipped rows the bar stops short of its maximum.
                    dlgProgr.progBar.Maximum = dataSetInvoices.Tables[0].Rows.Count;
                    dlgProgr.progBar.Value = 0;
                    // The transaction is begun before any lookup data is read; every later command
                    // joins DBUtils.dbTransaction, and CashDeskCreate needs it to be open.
                    TTransactionStruct ts1 = DBUtils.BeginTransaction();

                    // Forces CheckImmInvoice to build a new, empty list, so identifiers from an
                    // earlier click do not block this import.
                    dsTableNapoputNazvi = null;

                    // These lookup sets are reloaded on every click and then extended in memory as
                    // rows are inserted, so within one run a value inserted for one row is found
                    // by the Select calls of later rows without another query.
                    dataSetChosenPartner = DBUtils.GetDataSet(Functions.Global.Msg(3335842)).dataSet;
                    dataSetNapoputNazvi = DBUtils.GetDataSet(Functions.Global.Msg(2479981)).dataSet;
                    dataSetCountry = DBUtils.GetDataSet(Functions.Global.Msg(1864881)).dataSet;
                    dataSetPSC = DBUtils.GetDataSet(Functions.Global.Msg(1865077)).dataSet;
                    dataSetPayMethod = DBUtils.GetDataSet(Functions.Global.Msg(2480899)).dataSet;
                    dataSetCurrency = DBUtils.GetDataSet(Functions.Global.Msg(2481179)).dataSet;
                    dataSetVAT = DBUtils.GetDataSet(Functions.Global.Msg(2505767)).dataSet;

                    dataSetChart = DBUtils.GetDataSet(Functions.Global.Msg(3336668)).dataSet;

                    // Held in a local struct rather than a field; it is fetched again after each
                    // new entry is inserted, so the lines that follow can see that entry.
                    TDataSetStruct datasetCislaKont = DBUtils.GetDataSet(Functions.Global.Msg(3336737));

                    // Used only to turn the value of a row's column into an invoice head id, both
                    // during settlement inside the loop and in the second pass after it.
                    TDataSetStruct datasetInvoices = DBUtils.GetDataSet(Functions.Global.Msg(2481694));

                    // Run once before the loop; a second RunOneSQL call with another text follows
                    // the loop, just before Commit.
                    TBaseStruct log1 = DBUtils.RunOneSQL(Functions.Global.Msg(1863562), true, false);
                    int rowCashDesk = CashDeskCreate();
                    // Returning here still runs the finally, so the rollback undoes anything done
                    // so far and the progress dialog is disposed.
                    if (rowCashDesk == -1) return;

                    foreach (DataRow row in dataSetInvoices.Tables[0].Rows)
                    {
                        // The column read here is the identifier that is also recorded below,
                        // logged on failure and passed to the head and settlement inserts.
                        if (CheckImmInvoice(row[Functions.Global.Msg(133367)].ToString()) == false)
                        {
                            continue;
                        }
                        hovozmeno = row[Functions.Global.Msg(133367)].ToString();
                        // The key is added before the row's inserts run, so a later row with the
                        // same identifier is skipped even if this row's inserts fail later in the
                        // run.
                        DataRow newNapovsedi = dsTableNapoputNazvi.Tables[0].NewRow();
                        newNapovsedi[Functions.Global.Msg(2482013)] = row[Functions.Global.Msg(133367)].ToString().ToLower().Trim();
                        dsTableNapoputNazvi.Tables[0].Rows.Add(newNapovsedi);
                        tablecount = tablecount + 1;

                        // Every id starts at -1 to mean "not resolved"; each lookup or insert
                        // below replaces it, and an id that stays -1 is still passed to the later
                        // inserts as it is.
                        int rowPartner = -1;
                        int rowAddUserPartner = -1;
                        string invoiceNumberIN = "";
                        int rowPayMethod = -1;
                        int rowCurrency = -1;
                        int rowVAT = -1;
                        int rowChartDebetUserPartner = -1;
                        int rowChartDebetItem = -1;
                        int rowChartCreditTable = -1;
                        int rowChartCreditAddInfo = -1;
                        int rowChartCreditCashDesk = -1;
                        // The pair is passed as two boolean parameters of the address insert; they
                        // start as true/false and are swapped when the matched partner has a
                        // positive value in the checked column.
                        bool yes = true;
                        bool noo = false;

                        // Filled from the matched partner or, for a new partner, from the row, and
                        // later written into the invoice head.
                        string aplPartners = "";


                        // The partner is matched by one column when the row has a value there,
                        // otherwise by a second column; the value is trimmed, lowered and passed
                        // through Replace calls before it is formatted into the Select filter.
                        DataRow[] found2 = null;
                        if (row[Functions.Global.Msg(1207802)].ToString() != "")
                            found2 = dataSetChosenPartner.Tables[0].Select(string.Format(Functions.Global.Msg(2706373), row[Functions.Global.Msg(1207802)].ToString().Trim().ToLower().Replace(Functions.Global.Msg(134592), Functions.Global.Msg(1866324)).Replace(Functions.Global.Msg(117298), "")));
                        else
                            found2 = dataSetChosenPartner.Tables[0].Select(string.Format(Functions.Global.Msg(2482396), row[Functions.Global.Msg(3138)].ToString().Trim().ToLower().Replace(Functions.Global.Msg(134592), Functions.Global.Msg(1866324))));
                        // Only the first matching partner is used; its id, its stored number text,
                        // its column value and the flag that may swap yes/noo are copied from it.
                        if (found2.Length > 0)
                        {
                            rowPartner = Convert.ToInt32(found2[0][Functions.Global.Msg(43006)]);
                            invoiceNumberIN = found2[0][Functions.Global.Msg(2482433)].ToString();
                            aplPartners = found2[0][Functions.Global.Msg(2482460)].ToString();
                            if (Convert.ToInt32(found2[0][Functions.Global.Msg(2482497)]) > 0)
                            {
                                yes = false;
                                noo = true;
                            }
                        }
                        // A partner is inserted only when none matched and the row's value in that
                        // column is not blank; otherwise rowPartner can stay -1, and the invoice
                        // is still written.
                        if (rowPartner == -1 && row[Functions.Global.Msg(3138)].ToString().Trim() != "") //INSERT PARTNER
                        {
                            DbCommand sqlcomm = DBUtils.CommandInsert();//insert
                            sqlcomm.CommandText = Functions.Global.Msg(3336947);
                            sqlcomm.Parameters.Add(DBUtils.GetDBParamString(Functions.Global.Msg(1487975), row[Functions.Global.Msg(3138)]));
                            sqlcomm.Parameters.Add(DBUtils.GetDBParamString(Functions.Global.Msg(1488005), row[Functions.Global.Msg(1245222)]));
                            sqlcomm.Parameters.Add(DBUtils.GetDBParamString(Functions.Global.Msg(1488157), row[Functions.Global.Msg(792518)]));
                            aplPartners = row[Functions.Global.Msg(1207802)].ToString();
                            sqlcomm.Parameters.Add(DBUtils.GetDBParamString(Functions.Global.Msg(1488120), row[Functions.Global.Msg(1207802)]));
                            sqlcomm.Parameters.Add(DBUtils.GetDBParamInt32(Functions.Global.Msg(2133545), row[Functions.Global.Msg(1245657)]));
                            sqlcomm.Parameters.Add(DBUtils.GetDBParamBool(Functions.Global.Msg(1487940), row[Functions.Global.Msg(1245404)]));
                            sqlcomm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Functions.Global.Msg(1488071), Functions.ComboSelValue(cbMyCompany)));
                            sqlcomm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Functions.Global.Msg(2483397), rowCashDesk));
                            sqlcomm.Transaction = DBUtils.dbTransaction;
                            int rt1 = sqlcomm.ExecuteNonQuery();
                            // The new key becomes rowPartner and is used by the address lookup,
                            // the invoice head and settlement rows of this row.
                            rowPartner = DBUtils.ReturnPK(Functions.Global.Msg(13028), Functions.Global.Msg(43006));//PartnerId

                            int rt2 = PartnerUtils.UpdatePartnerNumberJustRow(rowPartner);

                            invoiceNumberIN = row[Functions.Global.Msg(3138)].ToString();

                            // The new partner is appended to the lookup set with its lowered and
                            // trimmed value and the flag column set to 1, so a later row of the
                            // file matches it instead of inserting again and then gets the swapped
                            // yes/noo values.
                            DataRow rowPrt = dataSetChosenPartner.Tables[0].NewRow();
                            rowPrt[Functions.Global.Msg(3138)] = row[Functions.Global.Msg(3138)].ToString().ToLower().Trim();
                            rowPrt[Functions.Global.Msg(2482433)] = row[Functions.Global.Msg(3138)];
                            rowPrt[Functions.Global.Msg(1245222)] = row[Functions.Global.Msg(1245222)];
                            rowPrt[Functions.Global.Msg(1207802)] = aplPartners;
                            rowPrt[Functions.Global.Msg(2482497)] = 1;
                            rowPrt[Functions.Global.Msg(43006)] = rowPartner;
                            dataSetChosenPartner.Tables[0].Rows.Add(rowPrt);
                        }
                        else if (found2.Length > 0)
                        {
                            // For a matched partner, an update runs only when the stored value and
                            // the row's value are the two specific texts in opposite order; the
                            // partner id is appended to the command text.
                            if ((found2[0][Functions.Global.Msg(1245222)].ToString() == Functions.Global.Msg(109813) && row[Functions.Global.Msg(1245222)].ToString() == Functions.Global.Msg(147752))
                                || (found2[0][Functions.Global.Msg(1245222)].ToString() == Functions.Global.Msg(147752) && row[Functions.Global.Msg(1245222)].ToString() == Functions.Global.Msg(109813)))
                            {
                                DbCommand sqlcomm = DBUtils.CommandUpdate();
                                sqlcomm.CommandText = Functions.Global.Msg(2484376) + rowPartner;
                                sqlcomm.Transaction = DBUtils.dbTransaction;
                                sqlcomm.ExecuteNonQuery();
                            }
                        }

                        // The address is matched by partner id together with the row's lowered,
                        // trimmed value; with no partner, -1 is formatted into the filter.
                        DataRow[] found3 = dataSetNapoputNazvi.Tables[0].Select(string.Format(Functions.Global.Msg(2484516), rowPartner, row[Functions.Global.Msg(729829)].ToString().Trim().ToLower()));
                        if (found3.Length > 0)
                            rowAddUserPartner = Convert.ToInt32(found3[0][Functions.Global.Msg(1278227)]);
                        // Country and postcode are resolved only inside this branch, so they are
                        // looked up or inserted only when a new address is created.
                        if (rowAddUserPartner == -1 && row[Functions.Global.Msg(729829)].ToString().Trim() != "")//INSERT PARTNER ADDRESS
                        {
                            DbCommand sqlcomm = DBUtils.CommandInsert();//insert
                            sqlcomm.CommandText = Functions.Global.Msg(3337861);
                            sqlcomm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Functions.Global.Msg(2485637), rowCashDesk));
                            sqlcomm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Functions.Global.Msg(1225283), rowPartner));
                            sqlcomm.Parameters.Add(DBUtils.GetDBParamString(Functions.Global.Msg(1225200), row[Functions.Global.Msg(729829)]));
                            sqlcomm.Parameters.Add(DBUtils.GetDBParamString(Functions.Global.Msg(1225183), row[Functions.Global.Msg(729852)]));
                            sqlcomm.Parameters.Add(DBUtils.GetDBParamString(Functions.Global.Msg(3339059), row[Functions.Global.Msg(2502238)]));
                            sqlcomm.Parameters.Add(DBUtils.GetDBParamString(Functions.Global.Msg(1491310), row[Functions.Global.Msg(1538354)]));
                            sqlcomm.Parameters.Add(DBUtils.GetDBParamString(Functions.Global.Msg(3339084), row[Functions.Global.Msg(2112072)]));
                            sqlcomm.Parameters.Add(DBUtils.GetDBParamString(Functions.Global.Msg(1491366), row[Functions.Global.Msg(1187855)]));
                            sqlcomm.Parameters.Add(DBUtils.GetDBParamString(Functions.Global.Msg(1491389), row[Functions.Global.Msg(1187895)]));
                            sqlcomm.Parameters.Add(DBUtils.GetDBParamString(Functions.Global.Msg(1491410), row[Functions.Global.Msg(2112051)]));
                            sqlcomm.Parameters.Add(DBUtils.GetDBParamString(Functions.Global.Msg(1225146), row[Functions.Global.Msg(1187744)]));
                            sqlcomm.Parameters.Add(DBUtils.GetDBParamString(Functions.Global.Msg(1491433), row[Functions.Global.Msg(667915)]));
                            sqlcomm.Parameters.Add(DBUtils.GetDBParamString(Functions.Global.Msg(1491462), row[Functions.Global.Msg(667984)]));
                            sqlcomm.Parameters.Add(DBUtils.GetDBParamBool(Functions.Global.Msg(1867384), yes));
                            sqlcomm.Parameters.Add(DBUtils.GetDBParamBool(Functions.Global.Msg(3339107), noo));
                            sqlcomm.Transaction = DBUtils.dbTransaction;
                            int rt1 = sqlcomm.ExecuteNonQuery();
                            rowAddUserPartner = DBUtils.ReturnPK(Functions.Global.Msg(167343), Functions.Global.Msg(1278227));


                            // The first country whose column matches the row's lowered, trimmed
                            // value supplies the id that the address update and the postcode
                            // insert use.
                            DataRow[] foundComuserPartner = dataSetCountry.Tables[0].Select(string.Format(Functions.Global.Msg(1867409), row[Functions.Global.Msg(2485660)].ToString().Trim().ToLower()));
                            if (foundComuserPartner.Length > 0)
                                rowChartDebetUserPartner = Convert.ToInt32(foundComuserPartner[0][Functions.Global.Msg(1223669)]);
                            if (rowChartDebetUserPartner == -1 && row[Functions.Global.Msg(2485660)].ToString().Trim() != "")//insert country of user partner
                            {
                                sqlcomm = DBUtils.CommandInsert();//insert
                                sqlcomm.CommandText = Functions.Global.Msg(2485703);
                                sqlcomm.Parameters.Add(DBUtils.GetDBParamString(Functions.Global.Msg(1489452), row[Functions.Global.Msg(2485660)]));
                                sqlcomm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Functions.Global.Msg(2485853), rowCashDesk));
                                sqlcomm.Transaction = DBUtils.dbTransaction;
                                int rtCountry = sqlcomm.ExecuteNonQuery();
                                rowChartDebetUserPartner = DBUtils.ReturnPK(Functions.Global.Msg(729786), Functions.Global.Msg(1223669));//CountryId

                                // The new country is cached lowered and trimmed, the same form the
                                // filter searches for, so later rows find it.
                                DataRow newNewCountry = dataSetCountry.Tables[0].NewRow();
                                newNewCountry[Functions.Global.Msg(1187687)] = row[Functions.Global.Msg(2485660)].ToString().ToLower().Trim();
                                newNewCountry[Functions.Global.Msg(1223669)] = rowChartDebetUserPartner;
                                dataSetCountry.Tables[0].Rows.Add(newNewCountry);
                            }

                            string pscInDs = string.Format(Functions.Global.Msg(1867689), row[Functions.Global.Msg(2485876)].ToString().Trim().ToLower());
                            DataRow[] foundUserPscPartner = dataSetPSC.Tables[0].Select(pscInDs);
                            // When the row's postcode is blank and none matches, no insert happens
                            // and the id stays -1.
                            if (foundUserPscPartner.Length > 0)
                                rowChartDebetItem = Convert.ToInt32(foundUserPscPartner[0][Functions.Global.Msg(1224387)]);
                            else
                            {
                                if (row[Functions.Global.Msg(2485876)].ToString().Trim() != "")
                                {
                                    sqlcomm = DBUtils.CommandInsert();//insert
                                    sqlcomm.CommandText = Functions.Global.Msg(2485907);
                                    sqlcomm.Parameters.Add(DBUtils.GetDBParamString(Functions.Global.Msg(1224584), row[Functions.Global.Msg(2485876)]));
                                    // The postcode is stored with the country id just resolved,
                                    // which is -1 when the row had no country.
                                    sqlcomm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Functions.Global.Msg(1224603), rowChartDebetUserPartner));
                                    sqlcomm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Functions.Global.Msg(2486147), rowCashDesk));
                                    sqlcomm.Transaction = DBUtils.dbTransaction;
                                    int rtPsc = sqlcomm.ExecuteNonQuery();
                                    rowChartDebetItem = DBUtils.ReturnPK(Functions.Global.Msg(667669), Functions.Global.Msg(1224387));//PscId

                                    DataRow newNewPsc = dataSetPSC.Tables[0].NewRow();
                                    newNewPsc[Functions.Global.Msg(667669)] = row[Functions.Global.Msg(2485876)].ToString().ToLower().Trim();
                                    newNewPsc[Functions.Global.Msg(1224387)] = rowChartDebetItem;
                                    dataSetPSC.Tables[0].Rows.Add(newNewPsc);
                                }
                            }

                            // The address is inserted first and only then updated with the country
                            // and postcode ids, because those ids are resolved after its key is
                            // known; the address key is appended to the command text.
                            sqlcomm = DBUtils.CommandUpdate();//update partner adress set country, psc
                            sqlcomm.CommandText = Functions.Global.Msg(1868240) + rowAddUserPartner;
                            int param =
                                sqlcomm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Functions.Global.Msg(1225225),
                                                                                          rowChartDebetUserPartner));
                            sqlcomm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Functions.Global.Msg(1225250),
                                                                                                   rowChartDebetItem));
                            sqlcomm.Transaction = DBUtils.dbTransaction;
                            int sa = sqlcomm.ExecuteNonQuery();

                            // The cached entry stores the partner id and lowered, trimmed values,
                            // matching the filter used above, so a later row of the same partner
                            // with the same value reuses this address.
                            DataRow newNewPartnerPSC = dataSetNapoputNazvi.Tables[0].NewRow();
                            newNewPartnerPSC[Functions.Global.Msg(2486178)] = rowPartner;
                            newNewPartnerPSC[Functions.Global.Msg(729829)] = row[Functions.Global.Msg(729829)].ToString().ToLower().Trim();
                            newNewPartnerPSC[Functions.Global.Msg(729852)] = row[Functions.Global.Msg(729852)].ToString().ToLower().Trim();
                            newNewPartnerPSC[Functions.Global.Msg(1187687)] = row[Functions.Global.Msg(2485660)].ToString().ToLower().Trim();
                            newNewPartnerPSC[Functions.Global.Msg(1278227)] = rowAddUserPartner;
                            dataSetNapoputNazvi.Tables[0].Rows.Add(newNewPartnerPSC);
                        }


                        // A payment method is matched by the row's lowered, trimmed value and
                        // inserted only when none matches and the value is not blank.
                        DataRow[] foundPayMethod = dataSetPayMethod.Tables[0].Select(string.Format(Functions.Global.Msg(2486207), row[Functions.Global.Msg(2133316)].ToString().Trim().ToLower()));//platobne metody
                        if (foundPayMethod.Length > 0)
                            rowPayMethod = Convert.ToInt32(foundPayMethod[0][Functions.Global.Msg(1486614)]);
                        if (rowPayMethod == -1 && row[Functions.Global.Msg(2133316)].ToString().Trim() != "")//INSERT PAYMETHOD
                        {
                            DbCommand sqlcomm = DBUtils.CommandInsert();//insert

                            sqlcomm.CommandText = Functions.Global.Msg(2486246);
                            sqlcomm.Parameters.Add(DBUtils.GetDBParamString(Functions.Global.Msg(1486771), row[Functions.Global.Msg(2133316)]));
                            sqlcomm.Parameters.Add(DBUtils.GetDBParamBool(Functions.Global.Msg(2486576), row[Functions.Global.Msg(1735398)]));
                            sqlcomm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Functions.Global.Msg(2486626), rowCashDesk));
                            sqlcomm.Transaction = DBUtils.dbTransaction;
                            int rt1 = sqlcomm.ExecuteNonQuery();
                            rowPayMethod = DBUtils.ReturnPK(Functions.Global.Msg(2145919), Functions.Global.Msg(1486614));//PayMethodId

                            // Runs right after the insert so the new payment method gets a code
                            // within the same transaction.
                            CodeUtils.UpdatePMCodeButRow();

                            DataRow newPayMethods = dataSetPayMethod.Tables[0].NewRow();
                            newPayMethods[Functions.Global.Msg(2133316)] = row[Functions.Global.Msg(2133316)].ToString().ToLower().Trim();
                            newPayMethods[Functions.Global.Msg(1486614)] = rowPayMethod;
                            dataSetPayMethod.Tables[0].Rows.Add(newPayMethods);
                        }


                        // Currencies follow the same pattern as payment methods: match by lowered,
                        // trimmed value, insert when missing and non-blank, then cache.
                        DataRow[] foundMeny = dataSetCurrency.Tables[0].Select(string.Format(Functions.Global.Msg(3339148), row[Functions.Global.Msg(1246300)].ToString().Trim().ToLower()));//currencies/meny
                        if (foundMeny.Length > 0)
                            rowCurrency = Convert.ToInt32(foundMeny[0][Functions.Global.Msg(1246277)]);

                        if (rowCurrency == -1 && row[Functions.Global.Msg(1246300)].ToString().Trim() != "")//INSERT CURRENCY
                        {
                            DbCommand sqlcomm = DBUtils.CommandInsert();//insert

                            sqlcomm.CommandText = Functions.Global.Msg(3339187);
                            sqlcomm.Parameters.Add(DBUtils.GetDBParamString(Functions.Global.Msg(3339453), row[Functions.Global.Msg(1246300)]));
                            sqlcomm.Parameters.Add(DBUtils.GetDBParamString(Functions.Global.Msg(3339482), row[Functions.Global.Msg(2145859)]));
                            sqlcomm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Functions.Global.Msg(3339511), rowCashDesk));
                            sqlcomm.Transaction = DBUtils.dbTransaction;
                            int rt1 = sqlcomm.ExecuteNonQuery();
                            rowCurrency = DBUtils.ReturnPK(Functions.Global.Msg(1246242), Functions.Global.Msg(1246277));//CurrencyId

                            // Fills the code of the new currency in the same transaction as the
                            // insert.
                            CodeUtils.UpdateCurrencyCodeJustRow();//update currency code

                            DataRow newCurrency = dataSetCurrency.Tables[0].NewRow();
                            newCurrency[Functions.Global.Msg(1246300)] = row[Functions.Global.Msg(1246300)].ToString().ToLower().Trim();
                            newCurrency[Functions.Global.Msg(1246277)] = rowCurrency;
                            dataSetCurrency.Tables[0].Rows.Add(newCurrency);//ted to aj nahodim do zoznamu currencii
                        }

                        try
                        {
                            // The same VAT id, from the first row of the VAT set, is used for
                            // every invoice; an empty table or an unreadable value leaves -1.
                            rowVAT = Convert.ToInt32(dataSetVAT.Tables[0].Rows[0][Functions.Global.Msg(1398559)]);
                        }
                        catch { rowVAT = -1; }

                        // Only a non-empty value different from GV.gv.MainCurrency triggers the
                        // lookup; in all other cases rowChartCreditCashDesk stays -1, which steers
                        // the settlement choice below.
                        if (row[Functions.Global.Msg(167692)].ToString() != "" && row[Functions.Global.Msg(167692)].ToString() != GV.gv.MainCurrency) //toto dolezite, lebo ak je to len naimportovane
                        {
                            // The value is put straight into SQL text, so backslashes and single
                            // quotes are doubled first: a\b's becomes a\\b''s.
                            TDataSetStruct ds1 = DBUtils.GetDataSet(string.Format(Functions.Global.Msg(3339542), row[Functions.Global.Msg(167692)].ToString().Replace("\\", "\\\\").Replace("'", "''")));
                            // Anything but exactly one result row stops the whole import: the
                            // message is shown, and the return passes through the finally, which
                            // rolls back every row already written.
                            if (ds1.dataSet.Tables[0].Rows.Count != 1)
                            {
                                gf.pMessage(pLanguageClass.lngMain.TranslateOneValue(Functions.Global.Msg(3339659)) + Functions.Global.Msg(5003) + row[Functions.Global.Msg(167692)].ToString());
                                return;
                            }

                            rowChartCreditCashDesk = FinFunc.GetObjValInt(ds1.dataSet.Tables[0].Rows[0][Functions.Global.Msg(167669)], -1);
                        }

                        DbCommand sqlstr = DBUtils.CommandInsert();//insert
                        sqlstr.CommandText = Functions.Global.Msg(3339766);
                        // The rate defaults to 1 when the value cannot be read, and each converted
                        // amount below is the raw amount times this rate: 100 at rate 1.2 gives
                        // 120.
                        double cfr1 = FinFunc.GetObjValDouble(row[Functions.Global.Msg(472705)], 1);//curentFxRate
                        sqlstr.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Functions.Global.Msg(1402339), rowChartCreditCashDesk));
                        sqlstr.Parameters.Add(DBUtils.GetDBParamString(Functions.Global.Msg(2370413), row[Functions.Global.Msg(133367)]));
                        sqlstr.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Functions.Global.Msg(3346844), row[Functions.Global.Msg(3346899)]));
                        sqlstr.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Functions.Global.Msg(1402184), rowPartner));
                        sqlstr.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Functions.Global.Msg(2494153), rowCashDesk));
                        sqlstr.Parameters.Add(DBUtils.GetDBParamInt32(Functions.Global.Msg(3346936), FinFunc.GetObjValInt(row[Functions.Global.Msg(3346965)], -1)));
                        sqlstr.Parameters.Add(DBUtils.GetDBParamDate(Functions.Global.Msg(2203149), row[Functions.Global.Msg(95746)]));
                        sqlstr.Parameters.Add(DBUtils.GetDBParamString(Functions.Global.Msg(3346992), row[Functions.Global.Msg(2502261)]));
                        sqlstr.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Functions.Global.Msg(1402364), rowPayMethod));
                        sqlstr.Parameters.Add(DBUtils.GetDBParamDate(Functions.Global.Msg(2203484), row[Functions.Global.Msg(194309)]));
                        sqlstr.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Functions.Global.Msg(1402450), Functions.ComboSelValue(cbMyCompany)));//mojaSpolocnost
                        sqlstr.Parameters.Add(DBUtils.GetDBParamDecimal(Functions.Global.Msg(1402259), row[Functions.Global.Msg(472705)]));
                        sqlstr.Parameters.Add(DBUtils.GetDBParamDecimal(Functions.Global.Msg(2203532), row[Functions.Global.Msg(2342520)]));
                        // Each amount is passed twice, once as read from the row and once
                        // multiplied by the rate.
                        sqlstr.Parameters.Add(DBUtils.GetDBParamDecimal(Functions.Global.Msg(2203584), FinFunc.GetObjValDouble(row[Functions.Global.Msg(2342520)], 0) * cfr1));
                        sqlstr.Parameters.Add(DBUtils.GetDBParamDecimal(Functions.Global.Msg(2203769), row[Functions.Global.Msg(2342539)]));
                        sqlstr.Parameters.Add(DBUtils.GetDBParamDecimal(Functions.Global.Msg(2203827), FinFunc.GetObjValDouble(row[Functions.Global.Msg(2342539)], 0) * cfr1));

                        sqlstr.Parameters.Add(DBUtils.GetDBParamDecimal(Functions.Global.Msg(2203613), row[Functions.Global.Msg(2314270)]));
                        sqlstr.Parameters.Add(DBUtils.GetDBParamDecimal(Functions.Global.Msg(2203644), FinFunc.GetObjValDouble(row[Functions.Global.Msg(2314270)], 0) * cfr1));

                        sqlstr.Parameters.Add(DBUtils.GetDBParamString(Functions.Global.Msg(2203862), row[Functions.Global.Msg(2342263)]));

                        sqlstr.Parameters.Add(DBUtils.GetDBParamString(Functions.Global.Msg(2493990), row[Functions.Global.Msg(2494029)]));
                        sqlstr.Parameters.Add(DBUtils.GetDBParamString(Functions.Global.Msg(2494087), row[Functions.Global.Msg(2314208)]));
                        sqlstr.Parameters.Add(DBUtils.GetDBParamString(Functions.Global.Msg(2203885), aplPartners));
                        sqlstr.Parameters.Add(DBUtils.GetDBParamDate(Functions.Global.Msg(1402211), row[Functions.Global.Msg(828296)]));//daZdaneniaPlneniaU
                        sqlstr.Parameters.Add(DBUtils.GetDBParamDate(Functions.Global.Msg(2204031), row[Functions.Global.Msg(622557)]));//platitDo
                        sqlstr.Parameters.Add(DBUtils.GetDBParamString(Functions.Global.Msg(1402308), invoiceNumberIN));//cisloDor
                        sqlstr.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Functions.Global.Msg(2203927), rowCurrency));
                        sqlstr.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Functions.Global.Msg(1402479), rowVAT));
                        sqlstr.Parameters.Add(DBUtils.GetDBParamDecimal(Functions.Global.Msg(2203683), row[Functions.Global.Msg(2314270)]));
                        sqlstr.Parameters.Add(DBUtils.GetDBParamDecimal(Functions.Global.Msg(2203722), FinFunc.GetObjValDouble(row[Functions.Global.Msg(117845)], 0) * cfr1));
                        sqlstr.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Functions.Global.Msg(2203042), rowAddUserPartner));
                        sqlstr.Parameters.Add(DBUtils.GetDBParamString(Functions.Global.Msg(2343274), Functions.Global.Msg(2354463)));
                        sqlstr.Transaction = DBUtils.dbTransaction;
                        sqlstr.ExecuteNonQuery();
                        // The new head's key links every line, the settlement item and the
                        // settlement link that follow to this invoice.
                        int idOfNewInvoice = DBUtils.ReturnPK(Functions.Global.Msg(613277), Functions.Global.Msg(95724));
                        bool invoiceHeadIsSale;
                        // With the column empty the head counts as a sale and no settlement runs.
                        // Otherwise, when a cash desk id was found or the checkbox is off, it is a
                        // sale if the id is -1 or VAT import is off. Example: id found and VAT
                        // import on gives false, so settlement runs. When the id is -1 and the
                        // checkbox is on, the result is false.
                        if (row[Functions.Global.Msg(3347023)].ToString() != "")
                            if (rowChartCreditCashDesk != -1 || !cbCreateCashRegisterPayment.Checked)
                                invoiceHeadIsSale = rowChartCreditCashDesk == -1 || !cbImportVAT.Checked;
                            else
                                invoiceHeadIsSale = false;
                        else
                            invoiceHeadIsSale = true;
                        if (invoiceHeadIsSale == false)
                        {
                            // Only the first cash-desk row matching the row's value is used, and
                            // only when its amount d is above zero.
                            DataRow[] z = dataSetCashDeskInvoices.Tables[0].Select(string.Format(Functions.Global.Msg(3347060), row[Functions.Global.Msg(3347109)]));
                            if (z.Length != 0)
                            {
                                decimal d = FinFunc.GetObjValDecimal(z[0][Functions.Global.Msg(3347146)], 0);
                                if (d > 0)
                                {
                                    // When the invoice head cannot be found, or (next check) the
                                    // row's id column cannot be read as an integer, a message is
                                    // shown and the return ends the import through the rollback in
                                    // the finally.
                                    DataRow[] v = datasetInvoices.dataSet.Tables[0].Select(string.Format(Functions.Global.Msg(3347187), row[Functions.Global.Msg(3347023)].ToString()));
                                    if (v.Length == 0)
                                    {
                                        DialogResult dlgRes = gf.pMessage(pLanguageClass.lngMain.TranslateOneValue(Functions.Global.Msg(3347242)) + Functions.Global.Msg(5003) + row[Functions.Global.Msg(3347023)].ToString());
                                        return;
                                    }
                                    int invoiceHeadID = Convert.ToInt32(v[0][Functions.Global.Msg(108158)]);

                                    if (FinFunc.GetObjValInt(row[Functions.Global.Msg(3347357)], -1) == -1)
                                    {
                                        gf.pMessage(pLanguageClass.lngMain.TranslateOneValue(Functions.Global.Msg(3347394)) + Functions.Global.Msg(5003) + row[Functions.Global.Msg(133367)].ToString());
                                        return;
                                    }

                                    // An existing balance item for this head and id is reused;
                                    // only when none is found is one inserted, tagged with the
                                    // batch id.
                                    TDataSetStruct ds12 = DBUtils.GetDataSet(string.Format(Functions.Global.Msg(3347497), invoiceHeadID, FinFunc.GetObjValInt(row[Functions.Global.Msg(3347357)], -1)));
                                    int rowBalanceInvoiceItem = -1;
                                    if (ds12.dataSet.Tables[0].Rows.Count == 0)
                                    {
                                        sqlstr = DBUtils.CommandInsert();//insert
                                        sqlstr.CommandText = Functions.Global.Msg(3347645);
                                        sqlstr.Parameters.Add(DBUtils.GetDBParamInt32(Functions.Global.Msg(171542), row[Functions.Global.Msg(3347357)]));
                                        sqlstr.Parameters.Add(DBUtils.GetDBParamInt32(Functions.Global.Msg(171563), invoiceHeadID));
                                        sqlstr.Parameters.Add(DBUtils.GetDBParamInt32(Functions.Global.Msg(3347863), rowCashDesk));
                                        sqlstr.Transaction = DBUtils.dbTransaction;
                                        int x = sqlstr.ExecuteNonQuery();
                                        rowBalanceInvoiceItem = DBUtils.ReturnPK(Functions.Global.Msg(171590), Functions.Global.Msg(171619));
                                    }
                                    else
                                    {
                                        rowBalanceInvoiceItem =
                                            FinFunc.GetObjValInt(ds12.dataSet.Tables[0].Rows[0][Functions.Global.Msg(171619)], -1);
                                    }

                                    // -1 here means that neither reading the existing item nor
                                    // reading back the new key gave an id; the import is logged,
                                    // reported and abandoned through the finally.
                                    if (rowBalanceInvoiceItem == -1)
                                    {
                                        FileUtils.WriteInLogIMA(Functions.Global.Msg(3347882));
                                        DialogResult dlgRes = gf.pMessage(Functions.Global.Msg(2500373));
                                        return;
                                    }

                                    sqlstr = DBUtils.CommandInsert();//insert
                                    sqlstr.CommandText = Functions.Global.Msg(3347965);
                                    sqlstr.Parameters.Add(DBUtils.GetDBParamInt32(Functions.Global.Msg(173029), FinFunc.GetObjValInt(row[Functions.Global.Msg(3347357)], -1)));
                                    // The new entry is placed after the current last one: if
                                    // FinFunc.GetMaxItemOrder returns 3, this entry gets 4.
                                    sqlstr.Parameters.Add(DBUtils.GetDBParamInt32(Functions.Global.Msg(113964), FinFunc.GetMaxItemOrder(rowBalanceInvoiceItem) + 1));
                                    // The text is a fixed prefix followed by the partner id, for
                                    // example prefix plus "42".
                                    sqlstr.Parameters.Add(DBUtils.GetDBParamString(Functions.Global.Msg(178356), Functions.Global.Msg(114130) + rowPartner.ToString()));
                                    sqlstr.Parameters.Add(DBUtils.GetDBParamString(Functions.Global.Msg(178414), row[Functions.Global.Msg(133367)].ToString() + Functions.Global.Msg(3349949)));
                                    sqlstr.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Functions.Global.Msg(153227), v[0][Functions.Global.Msg(168712)]));
                                    sqlstr.Parameters.Add(DBUtils.GetDBParamDecimal(Functions.Global.Msg(153258), 1));
                                    sqlstr.Parameters.Add(DBUtils.GetDBParamString(Functions.Global.Msg(178375), row[Functions.Global.Msg(133367)].ToString()));
                                    sqlstr.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Functions.Global.Msg(114401), GV.gv.UserData.ID));
                                    sqlstr.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Functions.Global.Msg(114382), idOfNewInvoice));
                                    sqlstr.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Functions.Global.Msg(3350002), rowPartner));
                                    int param1_s9 =
                                        sqlstr.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Functions.Global.Msg(111487),
                                                                                                 rowBalanceInvoiceItem));
                                    sqlstr.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(
                                        Functions.Global.Msg(113987), rowPartner));
                                    sqlstr.Parameters.Add(DBUtils.GetDBParamDecimal(Functions.Global.Msg(157737), 1));
                                    int param1_s13 =
                                        sqlstr.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Functions.Global.Msg(114026),
                                                                                                 invoiceHeadID));
                                    sqlstr.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Functions.Global.Msg(3350031), rowCashDesk));
                                    sqlstr.Parameters.Add(DBUtils.GetDBParamString(Functions.Global.Msg(276818), z[0][Functions.Global.Msg(3347109)]));
                                    // The settled amount is the smaller of the cash-desk amount
                                    // and the invoice amount read from the row, without applying
                                    // the rate: d 80 and amount 100 settle 80, d 150 and amount
                                    // 100 settle 100.
                                    decimal towipe1 = FinFunc.GetObjValDecimal(row[Functions.Global.Msg(2314270)], 0);
                                    decimal towipe2 = 0;
                                    if (d >= towipe1)
                                        towipe2 = towipe1;
                                    else
                                        towipe2 = d;
                                    sqlstr.Parameters.Add(DBUtils.GetDBParamDecimal(Functions.Global.Msg(114237), towipe2));//tco sa vynuluje - vlastne VYNULOVANE
                                    sqlstr.Parameters.Add(DBUtils.GetDBParamDecimal(Functions.Global.Msg(114281), towipe2));//tu bude VYNULOVANIE sa premietnutie
                                    sqlstr.Parameters.Add(DBUtils.GetDBParamDecimal(Functions.Global.Msg(114424), towipe2));
                                    sqlstr.Transaction = DBUtils.dbTransaction;
                                    int x1 = sqlstr.ExecuteNonQuery();
                                    // The key of the settlement item is needed at once by the next
                                    // insert, which ties it to the new invoice.
                                    int cashRowInvoiceItem = DBUtils.ReturnPK(Functions.Global.Msg(111584),
                                                                              Functions.Global.Msg(111617));
                                    sqlstr = DBUtils.CommandInsert();//insert
                                    // The link row joins the new invoice and the settlement item,
                                    // with the same settled amount in both amount parameters.
                                    sqlstr.CommandText = Functions.Global.Msg(3350052);
                                    sqlstr.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Functions.Global.Msg(3351002), rowCashDesk));
                                    sqlstr.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Functions.Global.Msg(2315641), idOfNewInvoice));
                                    sqlstr.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Functions.Global.Msg(3351021), cashRowInvoiceItem));
                                    sqlstr.Parameters.Add(DBUtils.GetDBParamDecimal(Functions.Global.Msg(3351062), towipe2));//howMuch
                                    sqlstr.Parameters.Add(DBUtils.GetDBParamDecimal(Functions.Global.Msg(301895), towipe2));//howMuchCD
                                    sqlstr.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Functions.Global.Msg(2315894), GV.gv.UserData.ID));
                                    sqlstr.Parameters.Add(DBUtils.GetDBParamInt32(Functions.Global.Msg(3351105), FinFunc.GetObjValInt(row[Functions.Global.Msg(3347357)], -1)));
                                    sqlstr.Transaction = DBUtils.dbTransaction;
                                    sqlstr.ExecuteNonQuery();

                                    Equalization.UpdateSHRemainingAmount(idOfNewInvoice);

                                    // The in-memory cash-desk amount is reduced, so a later
                                    // invoice matched to the same cash-desk row can only take what
                                    // is left (80 minus 50 leaves 30); the grid and the second
                                    // pass also read this reduced value.
                                    z[0][Functions.Global.Msg(3347146)] = FinFunc.GetObjValDecimal(z[0][Functions.Global.Msg(3347146)], 0) - towipe2;
                                }
                            }
                        }

                        // The filter is a fixed text joined to the row's key value without
                        // quoting; each matching line row becomes one invoice line.
                        DataRow[] found5 = dataSetPolozky.Tables[0].Select(Functions.Global.Msg(2494799) + row[Functions.Global.Msg(180693)]);
                        foreach (DataRow foundItem in found5)
                        {
                            int rowChart1 = -1;
                            int rowChart2 = -1;
                            // An unreadable account number becomes -1, which blocks the chart
                            // insert below; the invariant culture keeps a dot as the decimal sign
                            // in the filter, so 518.1 never becomes "518,1".
                            double accountNo = FinFunc.GetObjValDouble(foundItem[Functions.Global.Msg(2494960)], -1);
                            string stringPart = Functions.Global.Msg(2494987) + accountNo.ToString(CultureInfo.InvariantCulture);
                            // Matches are sorted by the given column and the first one is taken;
                            // its second id stays -1 when empty.
                            DataRow[] found6 = dataSetChart.Tables[0].Select(stringPart, Functions.Global.Msg(2495012));
                            if (found6.Length > 0)
                            {
                                rowChart1 = Convert.ToInt32(found6[0][Functions.Global.Msg(434561)]);
                                rowChart2 = FinFunc.GetObjValInt(found6[0][Functions.Global.Msg(1407307)], -1);
                            }
                            else if (found6.Length == 0 && accountNo != -1)
                            {
                                sqlstr = DBUtils.CommandInsert();//insert
                                sqlstr.CommandText = Functions.Global.Msg(2495077);
                                sqlstr.Parameters.Add(DBUtils.GetDBParamString(Functions.Global.Msg(2495311), Math.Floor(accountNo) + Functions.Global.Msg(76007)));
                                int paramChart2 =
                                    sqlstr.Parameters.Add(DBUtils.GetDBParamString(Functions.Global.Msg(2495330), Math.Floor(accountNo) + Functions.Global.Msg(76007)));
                                sqlstr.Parameters.Add(DBUtils.GetDBParamDecimal(Functions.Global.Msg(2495349), accountNo));
                                int paramChart4 =
                                    sqlstr.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Functions.Global.Msg(2495374), rowCashDesk));
                                sqlstr.Transaction = DBUtils.dbTransaction;
                                int x = sqlstr.ExecuteNonQuery();
                                rowChart1 = DBUtils.ReturnPK(Functions.Global.Msg(1188390), Functions.Global.Msg(434561));
                                DataRow chartNew = dataSetChart.Tables[0].NewRow();
                                chartNew[Functions.Global.Msg(816379)] = accountNo;
                                chartNew[Functions.Global.Msg(434561)] = rowChart1;
                                dataSetChart.Tables[0].Rows.Add(chartNew);
                            }

                            // These two ids are declared once per invoice, not once per line, so a
                            // line with no value in this column keeps the ids set by an earlier
                            // line of the same invoice.
                            if (foundItem[Functions.Global.Msg(2502317)].ToString() != "")
                            {
                                DataRow[] found7 = datasetCislaKont.dataSet.Tables[0].Select(string.Format(Functions.Global.Msg(3351130), foundItem[Functions.Global.Msg(2502317)].ToString()));
                                if (found7.Length == 0)
                                {
                                    sqlstr = DBUtils.CommandInsert();//insert
                                    sqlstr.CommandText = Functions.Global.Msg(3351165);
                                    int paramAcc1 =
                                        sqlstr.Parameters.Add(DBUtils.GetDBParamString(Functions.Global.Msg(3351679), foundItem[Functions.Global.Msg(2502317)].ToString()));
                                    int paramAcc2 =
                                        sqlstr.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Functions.Global.Msg(3351704), rowCashDesk));
                                    sqlstr.Transaction = DBUtils.dbTransaction;
                                    int x = sqlstr.ExecuteNonQuery();
                                    rowChartCreditTable = DBUtils.ReturnPK(Functions.Global.Msg(139757), Functions.Global.Msg(134797));

                                    // The same command object is reused for a second insert;
                                    // clearing the parameters first keeps the earlier ones from
                                    // being sent again.
                                    sqlstr.CommandText = Functions.Global.Msg(3351731);
                                    sqlstr.Parameters.Clear();
                                    int param1_0 =
                                        sqlstr.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(
                                            Functions.Global.Msg(3352067), rowChartCreditTable));
                                    int paraz =
                                        sqlstr.Parameters.Add(DBUtils.GetDBParamString(Functions.Global.Msg(3352104),
                                                                                       foundItem[Functions.Global.Msg(2502344)].ToString()));
                                    sqlstr.Transaction = DBUtils.dbTransaction;
                                    sqlstr.ExecuteNonQuery();
                                    // The set is fetched again so that the next line with the same
                                    // value finds the new entry instead of inserting it twice.
                                    datasetCislaKont = DBUtils.GetDataSet(Functions.Global.Msg(3336737));

                                }
                                else
                                {
                                    rowChartCreditTable = FinFunc.GetObjValInt(found7[0][Functions.Global.Msg(134797)], -1);
                                    // The additional id comes from the first column when it holds
                                    // a value, otherwise from the second; a text is removed before
                                    // parsing, and a failure leaves the previous value.
                                    if (found7[0][Functions.Global.Msg(1017258)] != (object)DBNull.Value)
                                    {
                                        try
                                        {
                                            rowChartCreditAddInfo = FinFunc.GetObjValInt(found7[0][Functions.Global.Msg(1017258)]
                                                .ToString()
                                                .Replace(Functions.Global.Msg(136014), ""), -1);
                                        }
                                        catch { }
                                    }
                                    else
                                    {
                                        try
                                        {
                                            rowChartCreditAddInfo = FinFunc.GetObjValInt(found7[0][Functions.Global.Msg(134760)]
                                                .ToString()
                                                .Replace(Functions.Global.Msg(136014), ""), -1);
                                        }
                                        catch { }
                                    }
                                }
                            }

                            // Each line carries the batch id, the new invoice id and the resolved
                            // account ids; amounts are again passed both raw and multiplied by the
                            // rate.
                            sqlstr = DBUtils.CommandInsert();//insert
                            sqlstr.CommandText = Functions.Global.Msg(3352135);
                            sqlstr.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Functions.Global.Msg(1407280), rowChart2));
                            sqlstr.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Functions.Global.Msg(2206665), rowChartCreditTable));
                            sqlstr.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Functions.Global.Msg(1407261), rowChartCreditAddInfo));

                            sqlstr.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Functions.Global.Msg(2499661), rowCashDesk));
                            sqlstr.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Functions.Global.Msg(1406876), idOfNewInvoice));
                            sqlstr.Parameters.Add(DBUtils.GetDBParamString(Functions.Global.Msg(1406922), foundItem[Functions.Global.Msg(2482231)]));
                            sqlstr.Parameters.Add(DBUtils.GetDBParamString(Functions.Global.Msg(1406945), foundItem[Functions.Global.Msg(2372832)]));
                            sqlstr.Parameters.Add(DBUtils.GetDBParamDecimal(Functions.Global.Msg(1407035), foundItem[Functions.Global.Msg(2361870)]));
                            sqlstr.Parameters.Add(DBUtils.GetDBParamDecimal(Functions.Global.Msg(1407060), foundItem[Functions.Global.Msg(2186045)]));
                            sqlstr.Parameters.Add(DBUtils.GetDBParamDecimal(Functions.Global.Msg(1407085), FinFunc.GetObjValDouble(foundItem[Functions.Global.Msg(2186045)], 0) * cfr1));
                            int param1_10 =
                                sqlstr.Parameters.Add(DBUtils.GetDBParamDecimal(Functions.Global.Msg(1407118), foundItem[Functions.Global.Msg(2494960)]));
                            int param1_0ww =
                                sqlstr.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Functions.Global.Msg(1407147), rowChart1));
                            sqlstr.Parameters.Add(DBUtils.GetDBParamDecimal(Functions.Global.Msg(1407344), foundItem[Functions.Global.Msg(2361544)]));
                            sqlstr.Parameters.Add(DBUtils.GetDBParamDecimal(Functions.Global.Msg(1407365), FinFunc.GetObjValDouble(foundItem[Functions.Global.Msg(2361544)], 0) * cfr1));
                            sqlstr.Parameters.Add(DBUtils.GetDBParamDecimal(Functions.Global.Msg(1407394), foundItem[Functions.Global.Msg(2361563)]));
                            sqlstr.Parameters.Add(DBUtils.GetDBParamDecimal(Functions.Global.Msg(1407421), FinFunc.GetObjValDouble(foundItem[Functions.Global.Msg(2361563)], 0) * cfr1));
                            sqlstr.Parameters.Add(DBUtils.GetDBParamDecimal(Functions.Global.Msg(1407456), foundItem[Functions.Global.Msg(416195)]));
                            sqlstr.Parameters.Add(DBUtils.GetDBParamDecimal(Functions.Global.Msg(1407487), FinFunc.GetObjValDouble(foundItem[Functions.Global.Msg(416195)], 0) * cfr1));
                            sqlstr.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Functions.Global.Msg(2206717), foundItem[Functions.Global.Msg(2186616)]));
                            sqlstr.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Functions.Global.Msg(2206752), foundItem[Functions.Global.Msg(2186583)]));
                            int para17 =
                                sqlstr.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Functions.Global.Msg(3355857),
                                                                                         foundItem[Functions.Global.Msg(2502290)]));
                            sqlstr.Transaction = DBUtils.dbTransaction;
                            int x3 = sqlstr.ExecuteNonQuery();
                        }

                        dlgProgr.progBar.Value = dlgProgr.progBar.Value = dlgProgr.progBar.Value + 1;
                        dlgProgr.Refresh();
                        // DoEvents lets the progress dialog repaint during the long loop; other
                        // pending window messages of the application are processed too.
                        Application.DoEvents();
                    }

                    //za cyklom
                    DataSet ds = new DataSet();
                    // The grid shows eleven columns of the cash-desk set, including the amounts
                    // reduced during the loop; ToTable with false keeps duplicate rows.
                    ds.Tables.Add(dataSetCashDeskInvoices.Tables[0].DefaultView.ToTable(false, Functions.Global.Msg(3347357),
                                                                                Functions.Global.Msg(3355886), Functions.Global.Msg(3347109), Functions.Global.Msg(3355913),
                                                                                Functions.Global.Msg(3355942), Functions.Global.Msg(3355975), Functions.Global.Msg(3356012),
                                                                                Functions.Global.Msg(3356049), Functions.Global.Msg(3356086), Functions.Global.Msg(3347023),
                                                                                Functions.Global.Msg(3347146)));
                    dbgInvoicesPartners.Setup(ds, Functions.Global.Msg(180693), GV.gv.UserData.HeadersMultiline);

                    // The second pass runs only with the checkbox on; rows whose amount is 0, or
                    // whose amount equals the value in the compared column, are skipped, so a row
                    // at 40 against 100 is processed.
                    if (cbCreateCashRegisterPayment.Checked == true)
                    {
                        // The head id and the item id are declared outside the loop and set again
                        // for every processed row.
                        int invoiceHeadID = -1;
                        int rowBalanceInvoiceItem = -1;
                        foreach (DataRow row in dataSetCashDeskInvoices.Tables[0].Rows)
                        {
                            if (FinFunc.GetObjValDecimal(row[Functions.Global.Msg(3347146)], 0) == 0)
                                continue;
                            if (FinFunc.GetObjValDecimal(row[Functions.Global.Msg(3347146)], 0) ==
                                FinFunc.GetObjValDecimal(row[Functions.Global.Msg(3355913)], 0))
                                continue;

                            // As inside the loop, a missing invoice head stops the whole import,
                            // and the rollback in the finally undoes it.
                            DataRow[] v = datasetInvoices.dataSet.Tables[0].Select(string.Format(Functions.Global.Msg(3347187), row[Functions.Global.Msg(3347023)].ToString()));
                            if (v.Length == 0)
                            {
                                DialogResult dlgRes = gf.pMessage(pLanguageClass.lngMain.TranslateOneValue(Functions.Global.Msg(3347242)) + Functions.Global.Msg(5003) + row[Functions.Global.Msg(3347023)].ToString());
                                return;
                            }
                            invoiceHeadID = Convert.ToInt32(v[0][Functions.Global.Msg(108158)]);

                            TDataSetStruct ds12 = DBUtils.GetDataSet(string.Format(Functions.Global.Msg(3347497), invoiceHeadID, FinFunc.GetObjValInt(row[Functions.Global.Msg(3347357)], -1)));
                            if (ds12.dataSet.Tables[0].Rows.Count == 0)
                            {
                                DbCommand sqlstr = DBUtils.CommandInsert();//insert
                                sqlstr.CommandText = Functions.Global.Msg(3347645);
                                sqlstr.Parameters.Add(DBUtils.GetDBParamInt32(Functions.Global.Msg(171542), row[Functions.Global.Msg(3347357)]));
                                sqlstr.Parameters.Add(DBUtils.GetDBParamInt32(Functions.Global.Msg(171563), invoiceHeadID));
                                sqlstr.Parameters.Add(DBUtils.GetDBParamInt32(Functions.Global.Msg(3347863), rowCashDesk));
                                sqlstr.Transaction = DBUtils.dbTransaction;
                                int x = sqlstr.ExecuteNonQuery();
                                rowBalanceInvoiceItem = DBUtils.ReturnPK(Functions.Global.Msg(171590), Functions.Global.Msg(171619));
                            }
                            else
                            {
                                rowBalanceInvoiceItem =
                                    FinFunc.GetObjValInt(ds12.dataSet.Tables[0].Rows[0][Functions.Global.Msg(171619)], -1);
                            }

                            if (rowBalanceInvoiceItem == -1)
                            {
                                FileUtils.WriteInLogIMA(Functions.Global.Msg(3356123));
                                gf.pMessage(Functions.Global.Msg(2500373));
                                return;
                            }

                            {
                                DbCommand sqlstr = DBUtils.CommandInsert();//insert
                                // The whole remaining amount of the cash-desk row is written into
                                // both amount parameters of a new entry on the balance item, which
                                // is ordered after the last existing entry; unlike the settlement
                                // in the loop, no invoice link row is added.
                                sqlstr.CommandText = Functions.Global.Msg(3356212);
                                sqlstr.Parameters.Add(DBUtils.GetDBParamInt32(Functions.Global.Msg(173029), FinFunc.GetObjValInt(row[Functions.Global.Msg(3347357)], -1)));
                                sqlstr.Parameters.Add(DBUtils.GetDBParamInt32(Functions.Global.Msg(113964), FinFunc.GetMaxItemOrder(rowBalanceInvoiceItem) + 1));
                                sqlstr.Parameters.Add(DBUtils.GetDBParamString(Functions.Global.Msg(178414), Functions.Global.Msg(113140)));
                                sqlstr.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Functions.Global.Msg(153227), v[0][Functions.Global.Msg(168712)]));
                                sqlstr.Parameters.Add(DBUtils.GetDBParamDecimal(Functions.Global.Msg(153258), 1));
                                sqlstr.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Functions.Global.Msg(114401), GV.gv.UserData.ID));
                                sqlstr.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Functions.Global.Msg(111487), rowBalanceInvoiceItem));
                                sqlstr.Parameters.Add(DBUtils.GetDBParamDecimal(Functions.Global.Msg(157737), 1));
                                sqlstr.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Functions.Global.Msg(114026), invoiceHeadID));
                                sqlstr.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Functions.Global.Msg(3350031), rowCashDesk));
                                sqlstr.Parameters.Add(DBUtils.GetDBParamString(Functions.Global.Msg(276818), row[Functions.Global.Msg(3347109)]));
                                decimal howMuchToPlaceNegative = FinFunc.GetObjValDecimal(row[Functions.Global.Msg(3347146)], 0);
                                sqlstr.Parameters.Add(DBUtils.GetDBParamDecimal(Functions.Global.Msg(114237), howMuchToPlaceNegative));
                                sqlstr.Parameters.Add(DBUtils.GetDBParamDecimal(Functions.Global.Msg(114281), howMuchToPlaceNegative));
                                sqlstr.Transaction = DBUtils.dbTransaction;
                                int x1 = sqlstr.ExecuteNonQuery();
                            }
                        }
                    }
                    // These statements run after both passes and before Commit; an exception from
                    // either reaches the catch and undoes the import.
                    DBUtils.RunOneSQLwException(Functions.Global.Msg(2499680), false);
                    DBUtils.RunOneSQLwException(Functions.Global.Msg(2499812), false);
                    TBaseStruct logb1 = DBUtils.RunOneSQL(Functions.Global.Msg(1863605), true, false);
                    // Only this Commit makes the work permanent; every return before it leaves the
                    // transaction to the rollback in the finally.
                    DBUtils.Commit();
                    // The message uses the count of accepted rows: a file of 3 rows with one
                    // repeated identifier reports 2.
                    if (tablecount == 0)
                    {
                        DialogResult dlgRes = gf.pMessage(Functions.Global.Msg(2500096), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        DialogResult dlgRes = gf.pMessage(string.Format(pLanguageClass.lngMain.TranslateOneValue(Functions.Global.Msg(2500189)), tablecount), Functions.Global.Msg(2173133), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }





                }
                catch (Exception ex)
                {
                    // The log line holds the exception message, the number of rows accepted so far
                    // and the identifier of the row being processed.
                    TBaseStruct ts = DBUtils.Rollback();//narollovaj zmeny
                    FileUtils.WriteInLogIMA(Functions.Global.Msg(3357616) + ex.Message + Functions.Global.Msg(2500335) + tablecount + Functions.Global.Msg(2500350) + hovozmeno);
                    gf.pMessage(Functions.Global.Msg(2500373));
                }
                finally
                {
                    // The finally also runs for every early return inside the try, so each of
                    // those undoes the whole import, and the progress dialog is disposed on every
                    // path.
                    TBaseStruct ts = DBUtils.Rollback();//narollovaj zmeny
                    dlgProgr.Dispose();
                }
                // Reached only when the try completes or the catch handles an exception; an early
                // return inside the try leaves the method before this call.
                RefreshImportState(false);
            }
        }
    }
}
