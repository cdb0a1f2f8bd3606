/*
 * Imports a bank statement workbook into the bank_account_import table and shows the result on the
 * form. btnSearch_Click copies the chosen file to a temporary BankExcel.xlsx, reads its first
 * sheet through the ACE OLE DB provider, and reshapes the columns. It takes header values from the
 * second and third data rows, turns dates and amounts into typed columns, and inserts the
 * remaining rows in one transaction under bankImportID. AssignVariablesToLabelsAndDateEdit then
 * reloads the grid from that same id, so it has to run after the commit.
 */
using Microsoft.VisualBasic;
using MySql.Data.MySqlClient;
using pComponents;
using Repository;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;

namespace ima.Financial.Bank.BankImport {
    public partial class frmBankImportGeneral : frmChildBase {
        /// <summary>
        /// After an import the lines grid shows the bank account's imported movements.
        /// </summary>
        private void AssignVariablesToLabelsAndDateEdit()
        {
            // The filter is OpeningBalanceId = bankImportID, so the grid lists every row stored
            // under the current id, including rows from earlier imports that share it.
            TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM " + ml._TabBankAccountImport + " WHERE " + ml._OpeningBalanceId + " = @" + ml._OpeningBalanceId,
                new MySqlParameter[] { DatabaseUtils.DBUtils.GetDBParamInt32("@" + ml._OpeningBalanceId, bankImportID) });
            // The grid is set up only when the result code is 0; on any other code it keeps
            // whatever it showed before.
            if (ds.BasePackage.Result == 0)
                dgvData.Setup(ds.dataSet, ml._ID, GV.gv.UserData.HeadersMultiline);
        }

        // The sheet's columns, the texts, the bank account table and the insert (whose parameters
        // are named as the columns) of the bank statement sheet import.
        private static class ml
        {
            /// <summary>
            /// Both path constants start with a directory separator so that they append directly to
            /// Path.GetDirectoryName. With _ProviderExcel12 they form a connection string to the
            /// temporary BankExcel.xlsx, and HDR=YES makes the sheet's first row the column names.
            /// </summary>
            public static readonly string _FileBankExcel = System.IO.Path.DirectorySeparatorChar + "BankExcel";
            public const string _ProviderExcel12 = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=";
            public static readonly string _ExtensionsExcel12 = System.IO.Path.DirectorySeparatorChar + "BankExcel.xlsx;Extended Properties=\"Excel 12.0 Xml;HDR=YES\"";
            public const string _Select = "SELECT * FROM [Sheet1$]";
            /// <summary>
            /// _Tipo and _ImportoText are header names that get removed. The names from
            /// _DataECausale to _ImportoInEuroOUT are given by position to the first nine columns
            /// that remain.
            /// </summary>
            public const string _Tipo = "Tipo";
            public const string _ImportoText = "Importo";
            public const string _DataECausale = "DataECausale";
            public const string _CausaleXML = "Causale";
            public const string _Banca = "Banca";
            public const string _Studio = "Studio";
            public const string _ID = "ID";
            public const string _Descrizione = "Descrizione";
            public const string _Rif0 = "Rif";
            public const string _ImportoInEuroIN = "ImportoInEuroIN";
            public const string _ImportoInEuroOUT = "ImportoInEuroOUT";
            public const string _Data = "Data";
            public const string _Entrate = "Entrate";
            public const string _Uscite = "Uscite";
            public const string _LynxID = "Lynx";
            /// <summary>
            /// Both currency markers are stripped from amount text; only the euro sign is stripped
            /// from the opening-balance text before the account lookup.
            /// </summary>
            public const string _CurrencyFICC_UE = "€";
            public const string _CurrencyFICC_EN = "EUR";
            public const string _Whitespace = " ";
            public const string _Code = "Code";
            public const string _Abscissa = "Abscissa";
            public const string _OpeningBalanceId = "OpeningBalanceId";
            public const string _Description = "Description";
            public const string _Nome = "Nome";
            public const string _CustomerSupplierName = "CustomerSupplierName";
            public const string _IDBankAccount = "ID";
            public const string _TabBankAccount = "bank_account";
            public const string _TabBankAccountImport = "bank_account_import";
            /// <summary>
            /// The parameter names equal the column constants below, so the insert loop builds each
            /// parameter from the same constant as its column.
            /// </summary>
            public const string _InsertBankAccountImport = "INSERT INTO bank_account_import (Abscissa, OpeningBalanceId, Data, Description, Nome, CustomerSupplierName, Studio, ID, Uscite, Entrate) " +
                "VALUES (@Abscissa, @OpeningBalanceId, @Data, @Description, @Nome, @CustomerSupplierName, @Studio, @ID, @Uscite, @Entrate)";
            /// <summary>
            /// The {0} sits inside quotes with no parameter, so callers must escape the value, as
            /// btnSearch_Click does with MySqlHelper.EscapeString.
            /// </summary>
            public const string _SearchBankAccountOpeningBalance = "SELECT Code FROM bank_account WHERE Description = '{0}'";
            public const string _ErrorWhileSearchingLynxStudio = "Errore nella ricerca di Lynx e Studio: ";
            public const string _ErrorMaxNumber = "Nessun conto bancario trovato";
            public const string _WaitToImport = "Importazione in corso...";
            public const string _ErrorDuringBankIport = "Errore durante l'importazione: ";
            public const string _ImportFinished = "Importazione non riuscita";
            public const string _XFromYToZ = "Saldo iniziale:";
        }


        private void btnSearch_Click() {
            OpenFileDialog od = new OpenFileDialog();
            if (od.ShowDialog() == DialogResult.OK) {
                selectedFileName = od.FileName;
                // The copy goes to a fixed name in the source file's folder; any old copy is
                // deleted first because File.Copy without overwrite throws when the target exists.
                if (File.Exists(Path.GetDirectoryName(od.FileName) + ml._FileBankExcel + ".xlsx"))
                    File.Delete(Path.GetDirectoryName(od.FileName) + ml._FileBankExcel + ".xlsx");
                File.Copy(od.FileName, Path.GetDirectoryName(od.FileName) + ml._FileBankExcel + ".xlsx");
                OleDbConnection objConn = new OleDbConnection(ml._ProviderExcel12 + Path.GetDirectoryName(od.FileName) + ml._ExtensionsExcel12);
                objConn.Open();
                OleDbDataAdapter objEx = new OleDbDataAdapter(ml._Select, objConn);

                DataSet objDs = new DataSet();
                // Fill accepts changes, so every row starts as Unchanged; this is what later lets
                // Delete only mark rows instead of removing them.
                int i = objEx.Fill(objDs);
                objConn.Close();
                File.Delete(Path.GetDirectoryName(od.FileName) + ml._FileBankExcel + ".xlsx");

                DataSet destDs = objDs.Copy();
                // Columns.Remove by name throws if a header is missing. After the removals, the
                // renames below work by position and need at least nine remaining columns in sheet
                // order.
                destDs.Tables[0].Columns.Remove(ml._Tipo);
                destDs.Tables[0].Columns.Remove(ml._ImportoText);

                destDs.Tables[0].Columns[0].ColumnName = ml._DataECausale;
                destDs.Tables[0].Columns[1].ColumnName = ml._CausaleXML;
                destDs.Tables[0].Columns[2].ColumnName = ml._Banca;
                destDs.Tables[0].Columns[3].ColumnName = ml._Studio;
                destDs.Tables[0].Columns[4].ColumnName = ml._ID;
                destDs.Tables[0].Columns[5].ColumnName = ml._Descrizione;
                destDs.Tables[0].Columns[6].ColumnName = ml._Rif0;
                destDs.Tables[0].Columns[7].ColumnName = ml._ImportoInEuroIN;
                destDs.Tables[0].Columns[8].ColumnName = ml._ImportoInEuroOUT;
                // The three typed columns are appended after the sheet columns and receive the
                // converted values.
                DataColumn intData = destDs.Tables[0].Columns.Add(ml._Data, typeof(int));
                DataColumn decimalDA = destDs.Tables[0].Columns.Add(ml._Entrate, typeof(decimal));
                DataColumn decimalA = destDs.Tables[0].Columns.Add(ml._Uscite, typeof(decimal));
                i = 0;
                string strAbscissa = "";
                int intLynx = -1;
                int intStudy = -1;

                // Every branch increments i, so i equals the index of the current row. Deleting an
                // Unchanged row only marks it as Deleted, so enumerating Rows while deleting keeps
                // working.
                foreach (DataRow dr in destDs.Tables[0].Rows) {
                    if (i == 1) {
                        // The second data row holds the opening-balance text in its second column;
                        // the row is then dropped from the import.
                        strAbscissa = dr[1].ToString();
                        dr.Delete();
                        i++;
                    } else if (i == 2) {
                        try {
                            // For example, "Lynx12-34" splits into "Lynx12" and "34", and removing
                            // "Lynx" leaves "12" and "34" for GetObjValInt with -1 as default.
                            // Text without '-' throws on s[1], which is caught and logged, leaving
                            // intStudy at -1.
                            string[] s = dr[1].ToString().Split('-');
                            intLynx = FinFunc.GetObjValInt(s[0].Replace(ml._LynxID, ""), -1);
                            intStudy = FinFunc.GetObjValInt(s[1].Replace(ml._LynxID, ""), -1);
                        }
                        catch (Exception ex) {
                            FileUtils.WriteInLogIMA(ml._ErrorWhileSearchingLynxStudio + ex.Message);
                        }
                        dr.Delete();
                        i++;
                    }
                    else {
                        // Rows whose first column is empty are treated as blank lines and
                        // excluded.
                        if (dr[0] == DBNull.Value) {
                            dr.Delete();
                            i++;
                        }
                        else {
                            try {
                                // A date that cannot be converted is stored as -1 rather than
                                // failing the import.
                                dr[ml._Data] = gf.DateToInt(Convert.ToDateTime(dr[ml._DataECausale]));
                            }
                            catch { dr[ml._Data] = -1; }

                            // With a comma decimal separator, "€ 12.50" becomes "12,50" before
                            // parsing. When the result equals the decimal.MinValue sentinel,
                            // Entrate stays DBNull.
                            decimal dAux = FinFunc.GetObjValDecimal(dr[ml._ImportoInEuroIN].ToString().Replace(ml._CurrencyFICC_UE, "").Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(ml._Whitespace, ""), decimal.MinValue, false);
                            if (dAux != decimal.MinValue) dr[ml._Entrate] = dAux;

                            // The outgoing amount also has "EUR" removed before the euro sign.
                            dAux = FinFunc.GetObjValDecimal(dr[ml._ImportoInEuroOUT].ToString().Replace(ml._CurrencyFICC_EN, "").Replace(ml._CurrencyFICC_UE, "").Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(ml._Whitespace, ""), decimal.MinValue, false);
                            if (dAux != decimal.MinValue) dr[ml._Uscite] = dAux;
                            i++;
                        }
                    }
                }

                // The source text columns are dropped once their values have been converted into
                // Data, Entrate and Uscite.
                destDs.Tables[0].Columns.Remove(ml._DataECausale);
                destDs.Tables[0].Columns.Remove(ml._ImportoInEuroIN);
                destDs.Tables[0].Columns.Remove(ml._ImportoInEuroOUT);
                destDs.Tables[0].Columns[ml._Data].DataType = typeof(int);
                
                // Data is moved to position 1, just after the Causale column.
                destDs.Tables[0].Columns[ml._Data].SetOrdinal(1);

                try {
                    TTransactionStruct myTTHelper = DatabaseUtils.DBUtils.BeginTransaction();
                    // An existing bankImportID is kept; only -1 triggers GetMaxNumber over
                    // bank_account ID. If the id is still -1, the empty transaction is rolled back
                    // and the import stops.
                    if (bankImportID == -1) bankImportID = gf.GetMaxNumber(ml._IDBankAccount, ml._TabBankAccount);
                    if (bankImportID == -1) {
                        DatabaseUtils.DBUtils.Rollback();
                        DialogResult dr1 = gf.pMessage(ml._ErrorMaxNumber, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                        return;
                    }

                    dlgProgressBar dlg = new dlgProgressBar();
                    dlg.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue(ml._WaitToImport);
                    dlg.Text = pLanguageClass.lngMain.TranslateOneValue(ml._WaitToImport);
                    dlg.Show(this);
                    // Rows.Count includes rows marked Deleted, and the progress step runs once per
                    // row, so the bar ends exactly at its maximum.
                    dlg.progBar.Maximum = destDs.Tables[0].Rows.Count;
                    dlg.progBar.Value = 0;

                    MySqlCommand myCommandInsert = DatabaseUtils.DBUtils.CommandInsert();
                    myCommandInsert.CommandText = ml._InsertBankAccountImport;

                    foreach (DataRow dr in destDs.Tables[0].Rows) {
                        // Reading values from a Deleted row throws, so marked header and blank
                        // rows are skipped here.
                        if (dr.RowState != DataRowState.Deleted) {
                            // The command object is reused, so the previous row's parameters must
                            // be cleared first.
                            myCommandInsert.Parameters.Clear();
                            // Mapping from sheet to table: Causale→Abscissa,
                            // Descrizione→Description, Banca→Nome, Rif→CustomerSupplierName, while
                            // Studio and ID keep their names.
                            myCommandInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(ml._Abscissa, dr[ml._CausaleXML]));
                            myCommandInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(ml._OpeningBalanceId, bankImportID));
                            myCommandInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(ml._Data, dr[ml._Data]));
                            myCommandInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(ml._Description, dr[ml._Descrizione]));
                            myCommandInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(ml._Nome, dr[ml._Banca]));
                            myCommandInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(ml._CustomerSupplierName, dr[ml._Rif0]));
                            myCommandInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(ml._Studio, dr[ml._Studio]));
                            myCommandInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(ml._ID, dr[ml._ID]));
                            // Uscite and Entrate can be DBNull when the amount text did not parse.
                            myCommandInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(ml._Uscite, dr[ml._Uscite]));
                            myCommandInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(ml._Entrate, dr[ml._Entrate]));
                            myCommandInsert.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                            myCommandInsert.ExecuteNonQuery();
                        }

                        dlg.progBar.Value += 1;
                        dlg.Refresh();
                        // The loop runs on the UI thread, so DoEvents lets the progress dialog
                        // repaint between inserts.
                        Application.DoEvents();
                    }

                    dlg.Dispose();
                    // The commit happens only after every row has been inserted; any exception in
                    // the loop jumps to the catch, which discards this import's inserts.
                    TBaseStruct myTB = DatabaseUtils.DBUtils.Commit();
                }
                catch (Exception ex) {
                    // After a rollback the method returns, so the grid and header controls are not
                    // refreshed.
                    TBaseStruct myTB = DatabaseUtils.DBUtils.Rollback();
                    FileUtils.WriteInLogIMA(ml._ErrorDuringBankIport + ex.Message);
                    DialogResult dr1 = gf.pMessage(ml._ImportFinished, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return;
                }
                // The grid reload and the header values are applied only after a successful
                // commit.
                AssignVariablesToLabelsAndDateEdit();
                // The label shows the translated opening-balance caption followed by the raw text
                // taken from the second data row.
                c6a802f3ebaff2d120254dca9798226b5.Text = pLanguageClass.lngMain.TranslateOneValue(ml._XFromYToZ) + ml._Whitespace + strAbscissa;
                c80a000fd413e71e36a764f8adedcbdbd.Value = intLynx;
                dtpStatementDate.Value = intStudy;
                // The bank account whose Description equals the opening-balance text without the
                // euro sign is selected in cbBankAccount. When no row matches, the exception is
                // swallowed and the combo keeps its current value.
                if (strAbscissa != "") {
                    TDataSetStruct myDSA = DatabaseUtils.DBUtils.GetDataSet(string.Format(ml._SearchBankAccountOpeningBalance, MySqlHelper.EscapeString(strAbscissa.Replace(ml._CurrencyFICC_UE, ""))));
                    try { Functions.SetComboValue(cbBankAccount, myDSA.dataSet.Tables[0].Rows[0][ml._Code]); }
                    catch { }
                }
            }
        }

        private void frmBankImportGeneral_Shown(object sender, EventArgs e) {
        }
    }
}
