/*
 * Imports a banking extract file as a stored document, and spreads a debit/credit difference over
 * source rows as new records. ImportBankingExtract runs a setup dialog and then stores the chosen
 * file. When DB.isCache is set it uses FileUtils.SaveFileToDB; otherwise it compresses the file to
 * a temp path and hands it to SaveDocData, which inserts the bytes and sizes and returns the new
 * key. InsertDocType inserts one record for the current user and returns its key.
 * DistributeDifference scales each loaded row's amounts by the difference, caps every share with
 * CapAtSource and inserts one row per kept source row. All methods share DBUtils' transaction
 * state and GV.gv.UserData.ID, and the public ones catch exceptions and report failure as -1 or
 * false.
 */
using System;
using DatabaseUtils;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using ima;
using System.IO;

namespace A
{
    class FinstatDistribution
    {
        public static int ImportBankingExtract(int setupID, int dateValue, string filePath, int setupKind)
        {
            // Stays -1 unless the dialog closes with OK, so a cancelled dialog returns -1 just
            // like a failure.
            int ph_RecID = -1;
            dlgBankingExtract dlg = new dlgBankingExtract();
            try
            {
                // Any non-zero result from Setup shows an insert error and returns before the
                // dialog is ever shown.
                int i = dlg.Setup(-1, setupID, setupKind);
                if (i != 0)
                {
                    ima.Functions.ShowInsertError();
                    return -1;
                }
                // The dialog's date control is preset from dateValue before the user sees it.
                dlg.dtp.Value = dateValue;
                dlg.ShowDialog();
                if (dlg.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    ph_RecID = dlg.recID;

                    #region DB
                    // A -1 from either storage path is turned into an exception, so the catch
                    // block below does the cleanup and returns -1.
                    if (DatabaseUtils.DB.isCache)
                    {
                        dlgProgressBar_2Bars dlg2 = new dlgProgressBar_2Bars();

                        // The type string passed here is the same StringTable entry that
                        // SaveDocData sends as its type parameter, so both paths tag the stored
                        // document alike.
                        if ((ima.FileUtils.SaveFileToDB(filePath, StringTable.Get(248999), ph_RecID, 0, dlg2, true, false, false, -1)) == -1) throw new System.ArgumentException(StringTable.Get(1460735));

                        dlg2.Dispose();
                        #endregion DB
                    }
                    else
                    {
                        #region file
                        // GetTempFileName gives a unique path, and ChangeExtension only alters the
                        // string, so the compressed file is written to a sibling path with the new
                        // extension.
                        string pd_FilNam_DB = System.IO.Path.GetTempFileName();
                        pd_FilNam_DB = System.IO.Path.ChangeExtension(pd_FilNam_DB, StringTable.Get(3635772));

                        FileInfo fiDest = new FileInfo(filePath);
                        // fiDestDB is built before the compressed file exists, but FileInfo loads
                        // its data on first property access, so Length read below is the size
                        // after compression.
                        FileInfo fiDestDB = new FileInfo(pd_FilNam_DB);

                        RemoteUtils.CompressFile(fiDest, pd_FilNam_DB);

                        // Passes the original file name, the sizes before and after compression,
                        // and the dialog's record ID, and marks the document as master.
                        if (SaveDocData(Path.GetFileName(filePath), pd_FilNam_DB, fiDest.Length, fiDestDB.Length, ph_RecID, true) == -1) throw new System.ArgumentException(StringTable.Get(1460735));
                        #endregion file
                    }
                }
                return ph_RecID;
            }
            catch (Exception ex)
            {
                // On any failure, one statement keyed on the dialog's recID is run and the message
                // is logged. The method then returns -1 whatever happened earlier.
                DatabaseUtils.DBUtils.RunOneSQLwException(StringTable.Get(3635781) + dlg.recID, true);
                ima.FileUtils.WriteInLogIMA(StringTable.Get(3635860) + ex.Message);
                return -1;
            }
            finally
            {
                // Runs on every exit, including the early return after a failed Setup.
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Caps a share at its source amount: from above when the source is positive, from below
        /// when it is negative, so a share never exceeds its source in size.
        /// </summary>
        private static void CapAtSource(DataRow row, string column, decimal source)
        {
            // The second argument is chosen so that, if it comes back, the test is false and the
            // cell is left unchanged. Example: source 100 and share 150 gives 150 > 100, so the
            // cell becomes 100. Source -100 and share -150 gives -150 < -100, so the cell becomes
            // -100. A zero source takes the second branch, so any positive share becomes 0.
            if (source < 0 ? ima.FinFunc.GetObjValDecimal(row[column], decimal.MaxValue, false) < source
                : ima.FinFunc.GetObjValDecimal(row[column], decimal.MinValue, false) > source)
                row[column] = source;
        }

        private static int SaveDocData(string pd_name, string path, long beforeZipSize, long afterZipSize, int pl_ID, bool pl_isMaster = false)
        {
            dlgProgressBar progressBar = new dlgProgressBar();
            try
            {
                pComponents.pProgressBar pb = progressBar.progBar;
                progressBar.Show();
                progressBar.BringToFront();
                pb.Minimum = 0;
                // Three steps: the file has been read, the insert has run, and the key has been
                // read.
                pb.Maximum = 3;
                pb.Value = 0;
                pb.Step = 1;

                DbCommand com = DatabaseUtils.DBUtils.CommandInsert();
                com.CommandText = StringTable.Get(3635953);

                // Parameter order is the master flag, the fixed type string, pl_ID, the file name,
                // both sizes and the current user's ID. The file bytes are added once the file is
                // read.
                com.Parameters.Add(DBUtils.GetDBParamBool(StringTable.Get(3636963), pl_isMaster));
                com.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(2494683), StringTable.Get(248999)));
                com.Parameters.Add(DBUtils.GetDBParamInt32(StringTable.Get(2494718), pl_ID));
                com.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(3636996), pd_name));
                com.Parameters.Add(DBUtils.GetDBParamInt64(StringTable.Get(3637037), beforeZipSize));
                com.Parameters.Add(DBUtils.GetDBParamInt64(StringTable.Get(3637078), afterZipSize));
                com.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2494770), GV.gv.UserData.ID));

                //poznámka pro RemoteObjects - při číslech kolem 4 Gb nebo vice současně ve více souborech čas registrace samovolně narůstá 
                byte[] binaryContent;
                // The whole file is read into memory, and the length must fit in an int for the
                // cast to ReadBytes.
                using (FileStream fs = new FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                using (System.IO.BinaryReader br = new System.IO.BinaryReader(fs))
                {
                    //datova cast souboru
                    binaryContent = br.ReadBytes((int)fs.Length);
                }

                //vkladame data do databze
                com.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBinary(StringTable.Get(3637125), binaryContent));

                pb.Value += 1;
                // DoEvents lets the progress dialog repaint while this work keeps the UI thread
                // busy.
                System.Windows.Forms.Application.DoEvents();

                // The insert and the key lookup run in one transaction, so ReturnPK is called
                // before Commit.
                DBUtils.BeginTransaction();
                com.Transaction = DBUtils.dbTransaction;
                int i = com.ExecuteNonQuery();
                pb.Value += 1;
                System.Windows.Forms.Application.DoEvents();

                int doc_ID = DatabaseUtils.DBUtils.ReturnPK(StringTable.Get(3637150), StringTable.Get(1348285));
                pb.Value += 1;

                Utils.Definitions.TBaseStruct baseRet = DatabaseUtils.DBUtils.Commit();
                System.Windows.Forms.Application.DoEvents();

                return doc_ID;
            }
            catch (Exception ex)
            {
                // Failures are logged and reported as -1, the value ImportBankingExtract checks
                // for.
                ima.FileUtils.WriteInLogIMA(StringTable.Get(3637179) + ex.Message);
                return -1;
            }
            finally
            {
                // Runs on every exit after the return value is set: it calls Rollback and disposes
                // the progress dialog.
                Utils.Definitions.TBaseStruct baseRet = DatabaseUtils.DBUtils.Rollback();
                progressBar.Dispose();
            }


        }

        public static int InsertDocType()
        {
            try
            {
                // Opens the shared transaction first, because the command is bound to
                // DBUtils.dbTransaction and ReturnPK is read before Commit.
                DatabaseUtils.DBUtils.BeginTransaction();

                MySql.Data.MySqlClient.MySqlCommand com = DatabaseUtils.DBUtils.CommandInsert();
                com.CommandText = StringTable.Get(3637232);

                MySql.Data.MySqlClient.MySqlParameter pd_pID_Persons = com.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(3637343), GV.gv.UserData.ID));

                com.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                int kolik = com.ExecuteNonQuery();

                int doctypeID = DatabaseUtils.DBUtils.ReturnPK(StringTable.Get(3637364), StringTable.Get(3637387));

                Utils.Definitions.TBaseStruct baseRet = DatabaseUtils.DBUtils.Commit();

                return doctypeID;
            }
            catch (Exception ex)
            {
                // Rollback happens only on failure here; the error is then logged and -1 returned.
                Utils.Definitions.TBaseStruct baseRet = DatabaseUtils.DBUtils.Rollback();
                ima.FileUtils.WriteInLogIMA(StringTable.Get(3637398) + ex.Message);
                return -1;
            }
        }

        public static bool DistributeDifference(int PK_GenT, int PK_Data, decimal p_sumdebit, decimal p_sumcredit, int p_kod_trans, int p_ref_id)
        {
            try
            {
                decimal diff = 0;
                // The sign of the difference depends on the mode. With PK_GenT set, credit 120 and
                // debit 100 give diff 20; with PK_GenT -1, the same sums give -20.
                if (PK_GenT != -1)
                {
                    diff = p_sumcredit - p_sumdebit;
                }
                else
                {
                    diff = p_sumdebit - p_sumcredit;
                }

                // sum_div defaults to diff. It is rescaled below by a factor read from the first
                // loaded row, and it drives the second group of shares.
                decimal sum_div = diff;


                string filter = "";
                // PK_GenT chooses which key filters the query; -1 means PK_Data is used instead.
                if (PK_GenT != -1)
                {
                    filter = StringTable.Get(3637481) + PK_GenT;
                }
                else
                {
                    filter = StringTable.Get(3640011) + PK_Data;
                }

                Utils.Definitions.TDataSetStruct st = DatabaseUtils.DBUtils.GetDataSet(filter);
                // A non-zero result means the query failed, so it is logged and nothing is
                // inserted.
                if (st.BasePackage.Result != 0)
                {
                    ima.FileUtils.WriteInLogIMA(StringTable.Get(3642635) + st.BasePackage.LogMessage);
                    return false;
                }

                DataSet dsnew = new DataSet();
                // Working table with one row per kept source row, holding copied identifiers and
                // amounts plus the computed shares.
                DataTable dt = new DataTable();
                DataColumn dc_czcv = dt.Columns.Add(StringTable.Get(415656), typeof(string));
                DataColumn dc02 = dt.Columns.Add(StringTable.Get(416040), typeof(decimal));
                dt.Columns.Add(StringTable.Get(416137), typeof(decimal));
                DataColumn dc06 = dt.Columns.Add(StringTable.Get(287303), typeof(decimal));
                DataColumn dc10 = dt.Columns.Add(StringTable.Get(415967), typeof(decimal));
                DataColumn dc12 = dt.Columns.Add(StringTable.Get(416170), typeof(decimal));
                dt.Columns.Add(StringTable.Get(416195), typeof(decimal));
                DataColumn dc16 = dt.Columns.Add(StringTable.Get(163708), typeof(string));
                DataColumn fi_amo_czk_ = dt.Columns.Add(StringTable.Get(415682), typeof(decimal));
                DataColumn fisrcid = dt.Columns.Add(StringTable.Get(415730), typeof(int));
                DataColumn pi_department_id = dt.Columns.Add(StringTable.Get(415741), typeof(int));
                dt.Columns.Add(StringTable.Get(415760), typeof(int));
                dt.Columns.Add(StringTable.Get(95939), typeof(int));
                DataColumn chit = dt.Columns.Add(StringTable.Get(180693), typeof(int));
                dt.Columns.Add(StringTable.Get(415635), typeof(string));
                DataColumn aij_id = dt.Columns.Add(StringTable.Get(310809), typeof(int));
                DataColumn vat1_id = dt.Columns.Add(StringTable.Get(415802), typeof(int));
                DataColumn finstat_vat_src_id = dt.Columns.Add(StringTable.Get(415779), typeof(int));
                dsnew.Tables.Add(dt);

                // kod_trans numbers kept rows 1, 2, 3 and so on; skipped rows do not take a
                // number.
                int kod_trans = 0;
                // If the factor cell is unreadable, 1 is passed as the fallback, so sum_div would
                // stay equal to diff.
                if (st.dataSet.Tables[0].Rows.Count > 0) sum_div = diff * ima.FinFunc.GetObjValDecimal(st.dataSet.Tables[0].Rows[0][StringTable.Get(3642712)], 1, false);
                foreach (DataRow dr in st.dataSet.Tables[0].Rows)
                {
                    // A row is skipped when its 415817 amount is zero and its VAT flag is false. A
                    // flagged row is kept even with a zero amount.
                    if (ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(415817)], 0, false) == 0 && !Utils.gf.GetBoolVal(dr[StringTable.Get(415802)])) continue;

                    DataRow drnew = dsnew.Tables[0].NewRow();
                    kod_trans++;

                    dsnew.Tables[0].Rows.Add(drnew);
                    drnew[StringTable.Get(180693)] = kod_trans;
                    drnew[StringTable.Get(415635)] = dr[StringTable.Get(173467)];
                    drnew[StringTable.Get(415656)] = dr[StringTable.Get(415671)];
                    drnew[StringTable.Get(163708)] = dr[StringTable.Get(163708)];
                    drnew[StringTable.Get(415682)] = dr[StringTable.Get(415709)];
                    drnew[StringTable.Get(415730)] = dr[StringTable.Get(415730)];
                    drnew[StringTable.Get(415741)] = dr[StringTable.Get(415741)];
                    drnew[StringTable.Get(415760)] = dr[StringTable.Get(415760)];
                    drnew[StringTable.Get(95939)] = dr[StringTable.Get(95939)];
                    drnew[StringTable.Get(310809)] = dr[StringTable.Get(310809)];
                    drnew[StringTable.Get(415779)] = dr[StringTable.Get(415779)];

                    // The flag is stored as 1 or 0 because the insert loop tests it with
                    // GetObjValInt == 1.
                    if (Utils.gf.GetBoolVal(dr[StringTable.Get(415802)])) drnew[StringTable.Get(415802)] = 1; else drnew[StringTable.Get(415802)] = 0;

                    decimal p02 = ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(310703)], 0, false);
                    decimal p03 = ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(415817)], 0, false);
                    decimal p04 = ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(415836)], 0, false);
                    decimal p10 = ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(415859)], 0, false);
                    decimal p11 = ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(415880)], 0, false);
                    decimal p12 = ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(415907)], 0, false);

                    // For rows whose type matches one of three codes, all six amounts are negated
                    // before sharing, so their shares come out with the opposite sign.
                    if (dr[StringTable.Get(173467)].ToString() == StringTable.Get(1412017) || dr[StringTable.Get(173467)].ToString() == StringTable.Get(1414865) || dr[StringTable.Get(173467)].ToString() == StringTable.Get(3642753))
                    {
                        p02 = -p02;
                        p03 = -p03;
                        p04 = -p04;
                        p10 = -p10;
                        p11 = -p11;
                        p12 = -p12;
                    }

                    decimal pleftu = ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(415938)], 0, false);
                    decimal fipayto_amo_ = ima.FinFunc.GetObjValDecimal(dr[StringTable.Get(202142)], 0, false);

                    // Each share is the amount times diff over the row's 415938 total. Example:
                    // p02 = 200, diff = 20 and pleftu = 400 give 200 × 0.05 = 10, below the cap of
                    // 200.
                    drnew[StringTable.Get(415967)] = p02 * (diff / pleftu);
                    CapAtSource(drnew, StringTable.Get(415967), p02);
                    drnew[StringTable.Get(415986)] = p03 * (diff / pleftu);
                    CapAtSource(drnew, StringTable.Get(415986), p03);
                    drnew[StringTable.Get(416011)] = p04 * (diff / pleftu);
                    CapAtSource(drnew, StringTable.Get(416011), p04);
                    // The second group uses sum_div over the row's 202142 amount instead. Example:
                    // p10 = 50, sum_div = 10 and fipayto_amo_ = 100 give 5.
                    drnew[StringTable.Get(416040)] = p10 * (sum_div / fipayto_amo_);
                    CapAtSource(drnew, StringTable.Get(416040), p10);
                    drnew[StringTable.Get(416067)] = p11 * (sum_div / fipayto_amo_);
                    CapAtSource(drnew, StringTable.Get(416067), p11);
                    drnew[StringTable.Get(416100)] = p12 * (sum_div / fipayto_amo_);
                    CapAtSource(drnew, StringTable.Get(416100), p12);
                }
                // With no kept rows nothing is inserted, and the method still returns true.
                if (dsnew.Tables[0].Rows.Count > 0)
                {
                    DbCommand command3 = DatabaseUtils.DBUtils.CommandInsert();
                    command3.CommandText = StringTable.Get(3642768);
                    foreach (DataRow dr in dsnew.Tables[0].Rows)
                    {
                        // The command is reused for every row, so the previous row's parameters
                        // must be cleared first.
                        command3.Parameters.Clear();

                        // Only flagged rows pass their VAT source ID; the others pass -1.
                        if (ima.FinFunc.GetObjValInt(dr[StringTable.Get(415802)], 0) == 1)
                        {
                            command3.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(417638), dr[StringTable.Get(415779)]));
                        }
                        else
                        {
                            command3.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(417638), -1));
                        }
                        // The mode decides which of the two key parameters gets the row's 415760
                        // value; the other one gets -1.
                        if (PK_GenT != -1)
                        {
                            command3.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(417671), -1));
                            command3.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(417690), dr[StringTable.Get(415760)]));
                        }
                        else
                        {
                            command3.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(417690), -1));
                            command3.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(417671), dr[StringTable.Get(415760)]));
                        }
                        command3.Parameters.Add(DBUtils.GetDBParamDate(StringTable.Get(417709), p_kod_trans));
                        command3.Parameters.Add(DBUtils.GetDBParamDecimal(StringTable.Get(417734), dr[StringTable.Get(415967)]));
                        command3.Parameters.Add(DBUtils.GetDBParamDecimal(StringTable.Get(417759), dr[StringTable.Get(416170)]));
                        command3.Parameters.Add(DBUtils.GetDBParamDecimal(StringTable.Get(417790), dr[StringTable.Get(416195)]));
                        command3.Parameters.Add(DBUtils.GetDBParamDecimal(StringTable.Get(417825), dr[StringTable.Get(416040)]));
                        command3.Parameters.Add(DBUtils.GetDBParamDecimal(StringTable.Get(417858), dr[StringTable.Get(416137)]));
                        command3.Parameters.Add(DBUtils.GetDBParamDecimal(StringTable.Get(417897), dr[StringTable.Get(287303)]));
                        command3.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(417940), p_ref_id));
                        command3.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(418011), dr[StringTable.Get(95939)]));
                        command3.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(418040), dr[StringTable.Get(415730)]));
                        command3.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(418061), dr[StringTable.Get(415741)]));

                        // Uses whatever transaction DBUtils currently holds, and this method
                        // neither begins nor commits it.
                        command3.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                        int kolik = command3.ExecuteNonQuery();
                    }

                }

                return true;
            }
            catch
            {
                // Any exception, including one from a row insert, returns false, and nothing is
                // logged on this path.
                return false;
            }

        }

    }
}
