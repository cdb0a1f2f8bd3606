/*
 * Reads a semicolon-separated bank statement the user picks, in either a general layout or a
 * Barion layout, and writes its lines into the banky_import table inside one database transaction.
 * Both loaders follow the same path: a file dialog, then a pass that copies fixed cell positions
 * into an in-memory table of strings, then a pass that parses each amount, skips rows whose amount
 * does not parse and inserts the rest. They share the file_name and ba_kod fields, and ba_kod is
 * resolved on the first import and reused afterwards. After a commit, RefreshDataSetX reloads the
 * rows for that bank account into the grid and warns once if any stored date looks out of range.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Utils;
using Defs;

namespace ima.Financial.Bank.BankImport
{
	using DatabaseUtils;

	public partial class frmBankImportGeneral : Repository.frmChildBase
	{
        // The bank statement imports into banky_import: the file last read and the bank account
        // the lines go to (-1 until the user's is taken).
        private string file_name = "";
        /// <summary>
        /// Stays -1 until an import resolves it through CurrentUserSettings. Once set, it is not
        /// looked up again, and it selects which rows RefreshDataSetX shows.
        /// </summary>
        private int ba_kod = -1;

        /// <summary>
        /// Wraps the bank-account lookup so both loaders resolve ba_kod the same way; the lookup
        /// runs again on every read of the property.
        /// </summary>
        private static class CurrentUserSettings
        {
            /// <summary>
            /// The bank account the user's imports go to: the first bank account; -1 when there is
            /// none.
            /// </summary>
            public static int User_BankAccountID
            {
                get
                {
                    return BankFunc.CheckBkImport();
                }
            }
        }

		#region interni

        private void LoadFromCsvGeneral()
        {
            // Every column is a string; parsing happens only in the insert pass below.
            DataSet _tmpDataSetX = new DataSet();
            DataTable _tmpDataTableX = _tmpDataSetX.Tables.Add();
            _tmpDataTableX.Columns.Add("val_datum", typeof(string));
            _tmpDataTableX.Columns.Add("deb_cred", typeof(string));
            _tmpDataTableX.Columns.Add("cislo", typeof(string));
            _tmpDataTableX.Columns.Add("fer", typeof(string));
            _tmpDataTableX.Columns.Add("ucet", typeof(string));
            _tmpDataTableX.Columns.Add("nazev", typeof(string));
            OpenFileDialog _fileDialog = new OpenFileDialog();
            // When the dialog is cancelled the table stays empty, yet the transaction below still
            // opens and commits with no inserts, and the grid is refreshed.
            if (_fileDialog.ShowDialog() == DialogResult.OK)
            {
                file_name = _fileDialog.FileName;
                // Decodes the file with Windows code page 1252 rather than StreamReader's default
                // UTF-8.
                StreamReader _sr = new StreamReader(_fileDialog.FileName, Encoding.GetEncoding(1252));
                while (!_sr.EndOfStream)
                {
                    string _row = _sr.ReadLine();
                    // Each doubled quote becomes a single slash before the split. A semicolon
                    // inside a quoted field still splits it, since Split knows nothing of quotes.
                    _row = _row.Replace("\"\"", @"/");

                    string[] _cells = _row.Split(';');

                    string _val_datum = "";
                    string _deb_cred = "";
                    string _cislo = "";
                    string _fer = "";
                    string _ucet = "";
                    string _nazev = "";

                    // Each read sits in its own try, so a line with fewer cells only leaves the
                    // out-of-range fields empty.
                    try
                    {
                        _val_datum = _cells[0];
                    }
                    catch { }
                    try { _ucet = _cells[2]; }
                    catch { }
                    try { _fer = _cells[4]; }
                    catch { }
                    try { _cislo = _cells[6]; }
                    catch { }
                    try { _deb_cred = _cells[7]; }
                    catch { }
                    try { _nazev = _cells[8]; }
                    catch { }

                    // Rows.Add fills by position, not by variable name, so the columns val_datum,
                    // deb_cred, cislo, fer, ucet and nazev receive cells 0, 2, 4, 6, 7 and 8 in
                    // that order. The insert pass reads them under those column names.
                    _tmpDataTableX.Rows.Add(_val_datum, _ucet, _fer, _cislo, _deb_cred, _nazev);
                }

            }

            try
            {
                Definitions.TTransactionStruct _tmpTransactionStruct = DatabaseUtils.DBUtils.BeginTransaction();

                // The account is resolved inside the transaction. If none exists, the empty
                // transaction is rolled back, the user is told and nothing is written.
                if (ba_kod == -1) ba_kod = CurrentUserSettings.User_BankAccountID;
                if (ba_kod == -1)
                {
                    DatabaseUtils.DBUtils.Rollback();
                    gf.pMessage("iIMA0004", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // The bar counts every table row, including rows skipped for an unparsable amount,
                // so it reaches its maximum.
                dlgProgressBar _dlgX = new dlgProgressBar();
                _dlgX.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue("KONTROLA DAT");
                _dlgX.Text = pLanguageClass.lngMain.TranslateOneValue("KONTROLA DAT");
                _dlgX.Show(this);
                _dlgX.progBar.Maximum = _tmpDataTableX.Rows.Count;
                _dlgX.progBar.Value = 0;


                // One command is reused for every row; its parameters are cleared and rebuilt each
                // time so no value from a previous row carries over.
                MySqlCommand _insertX = DBUtils.CommandInsert();
                _insertX.CommandText = "INSERT INTO banky_import(m_bank, m_ucet, m_cislo, m_variabilni, m_datum, m_mena, m_uzivatel, m_kurz, m_cena_val, cena_kc, cena_vkc, m_poznamka, m_dph1, m_dph2, m_privat, m_typ, m_ban, m_1, m_2, m_3, m_4, m_5, m_6, m_7, m_8, m_9, m_10, m_31, m_32, m_33, m_34, m_35, m_36, m_37, m_38, m_39)" +
                                        "VALUES (@bank, @ucet, @cislover, @carkod, @splatno, 'CZK',  @username, 1, @cena_kc, @cena_kc, @cena_kc, null, '', null, null, @m_typ, 1, 1, 0, 0, '2010-01-01 00:00:00', '2010-01-01 00:00:00', '1990-01-01 00:00:00', '', '2010-01-01 00:00:00', '', '2010-01-01 00:00:00', null, 0, 0, 0, 12, 1, 0, 0, '2010-01-01 00:00:00', 1)";

                foreach (DataRow _rowX in _tmpDataTableX.Rows)
                {
                    // The amount is cell 4 with spaces, quotes and "KČ" removed, and "." becomes
                    // the current culture's decimal separator, so "1 234.50 KČ" turns into
                    // "1234,50" under a comma culture. -1 is the unparsable sentinel, so a row
                    // whose amount is exactly -1 is skipped too.
                    decimal _cena = FinFunc.GetObjValDecimal(_rowX["cislo"].ToString().Replace(" ", "").Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator).Replace("KČ", "").Replace("\"", ""), (decimal)-1);
                    if (_cena != (decimal)-1)
                    {
                        _insertX.Parameters.Clear();
                        // As filled above, @username takes cell 0, @splatno cell 2 as an integer,
                        // @m_typ cell 6 without apostrophes and commas, @carkod cell 8 and @ucet
                        // cell 7.
                        _insertX.Parameters.Add(DBUtils.GetDBParamString("@username", _rowX["val_datum"]));
                        _insertX.Parameters.Add(DBUtils.GetDBParamInt32("@bank", ba_kod));
                        _insertX.Parameters.Add(DBUtils.GetDBParamInt32("@splatno", _rowX["deb_cred"].ToString()));
                        _insertX.Parameters.Add(DBUtils.GetDBParamString("@m_typ", _rowX["fer"].ToString().Replace("'", "").Replace(",", "")));
                        _insertX.Parameters.Add(DBUtils.GetDBParamString("@carkod", _rowX["nazev"]));
                        _insertX.Parameters.Add(DBUtils.GetDBParamString("@ucet", _rowX["ucet"]));


                        // The sign picks the column. A positive amount goes to @cena_kc (written
                        // to m_cena_val, cena_kc and cena_vkc), a negative one to @cislover with
                        // the sign flipped, and zero leaves both null. For -150.5, @cena_kc is
                        // null and @cislover is 150.5.
                        if (_cena > 0)
                            _insertX.Parameters.Add(DBUtils.GetDBParamDecimal("@cena_kc", _cena));
                        else
                            _insertX.Parameters.Add(DBUtils.GetDBParamDecimal("@cena_kc", DBNull.Value));

                        if (_cena < 0)
                            _insertX.Parameters.Add(DBUtils.GetDBParamDecimal("@cislover", -_cena));
                        else
                            _insertX.Parameters.Add(DBUtils.GetDBParamDecimal("@cislover", DBNull.Value));


                        // The shared transaction is set on every execution so each insert commits
                        // or rolls back with the rest of the file.
                        _insertX.Transaction = DBUtils.dbTransaction;
                        int _ret = _insertX.ExecuteNonQuery();
                    }


                    _dlgX.progBar.Value = _dlgX.progBar.Value + 1;
                    _dlgX.Refresh();
                    // Lets the progress dialog repaint between rows.
                    Application.DoEvents();
                }
                _dlgX.Dispose();


                // Inserts become permanent only here; any exception before this point lands in the
                // catch and undoes every row of the file.
                Definitions.TBaseStruct _tmpBaseCommit = DatabaseUtils.DBUtils.Commit();
            }
            catch (Exception e1)
            {

                // Rolls back, logs the message and tells the user; the refresh below is skipped,
                // so the grid keeps its previous rows.
                DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Chyba:" + e1.Message);
                gf.pMessage("bankaUloz", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Reloads the grid and resets the header label; both date pickers go back to -1.
            RefreshDataSetX();
            pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue("Banka:");
            pSpecialDateTimePicker1.Value = -1;
            pSpecialDateTimePicker2.Value = -1;
        }
		
		
		/// <summary>
		/// Loads every banky_import row whose m_ban equals ba_kod and binds it to dgvMain under the
		/// "certainDocuments" layout. First it scans val_datum: a value that is not positive, or
		/// whose year is before 2000 or more than five years past the server's year, stops the scan
		/// and raises one warning. The rows are shown either way.
		/// </summary>
		private void RefreshDataSetX()
		{

            Definitions.TDataSetStruct _tmpDataSetStruct = DatabaseUtils.DBUtils.GetDataSet("select * from banky_import where m_ban = " + ba_kod);
			bool _control = false;
			foreach (DataRow _row in _tmpDataSetStruct.dataSet.Tables[0].Rows)
			{
				int _val = FinFunc.GetObjValInt(_row["val_datum"], -1);
				if (_val <= 0)
				{
					_control = true;
					break;
				}
				else
				{
					int _year = gf.IntToDate(_val).Year;
					// With a server year of Y, years 2000 through Y + 5 pass; Y + 6 triggers the
					// warning.
					if (_year < 2000 || _year > (Functions.ServerDate().date.Year + 5))
					{
						_control = true;
						break;
					}
				}
			}
			if (_control == true)
			{
				DialogResult _messegeBox = gf.pMessage("iIMA0005", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			dgvMain.Setup(_tmpDataSetStruct.dataSet, "certainDocuments");
		}


		#endregion

		#region metody

        private void LoadFromCsvBarion()
        {
            DataSet _tmpDataSetX = new DataSet();
            DataTable _tmpDataTableX = _tmpDataSetX.Tables.Add();
            _tmpDataTableX.Columns.Add("val_datum", typeof(string));
            _tmpDataTableX.Columns.Add("deb_cred", typeof(string));
            _tmpDataTableX.Columns.Add("cislo", typeof(string));
            _tmpDataTableX.Columns.Add("fer", typeof(string));
            _tmpDataTableX.Columns.Add("ucet", typeof(string));
            _tmpDataTableX.Columns.Add("nazev", typeof(string));
            OpenFileDialog _fileDialog = new OpenFileDialog();
            if (_fileDialog.ShowDialog() == DialogResult.OK)
            {
                file_name = _fileDialog.FileName;
                StreamReader _sr = new StreamReader(_fileDialog.FileName, Encoding.GetEncoding(1252));
                while (!_sr.EndOfStream)
                {


                    string _row = _sr.ReadLine();
                    _row = _row.Replace("\"\"", @"/");

                    string[] _cells = _row.Split(';');

                    string _val_datum = "";
                    string _deb_cred = "";
                    string _cislo = "";
                    string _fer = "";
                    string _ucet = "";
                    string _nazev = "";

                    try
                    {
                        _val_datum = _cells[0];
                    }
                    catch { }
                    // Cells 0, 1, 2, 3, 7 and 13 are read; missing ones stay empty as in the
                    // general loader.
                    try { _ucet = _cells[1]; }
                    catch { }
                    try { _fer = _cells[2]; }
                    catch { }
                    try { _cislo = _cells[3]; }
                    catch { }

                    try { _nazev = _cells[7]; }
                    catch { }
                    try { _deb_cred = _cells[13]; }
                    catch { }

                    // A one-character cell 13 is blanked. Otherwise, when the separator setting is
                    // non-empty, only the text after its first occurrence is kept: separator "/"
                    // turns "abc/def" into "def". If the separator is absent, IndexOf gives -1 and
                    // the cut starts at its length minus one, so a one-character separator keeps
                    // the whole text.
                    if (_deb_cred.Length == 1)
                        _deb_cred = "";
                    else
                    {
                        if (SettingsFromDB.Sett_BarionImportSepparatorString != "")
                            _deb_cred = _deb_cred.Substring(_deb_cred.IndexOf(SettingsFromDB.Sett_BarionImportSepparatorString) + SettingsFromDB.Sett_BarionImportSepparatorString.Length);
                    }

                    // By position, columns val_datum, deb_cred, cislo, fer, ucet and nazev receive
                    // cells 0, 1, 2, 3, 7 and the trimmed cell 13.
                    DataRow _tmpRow = _tmpDataTableX.Rows.Add(_val_datum, _ucet, _fer, _cislo, _nazev, _deb_cred);


                }
	
			}

			try
			{
                Definitions.TTransactionStruct _tmpTransactionStruct = DatabaseUtils.DBUtils.BeginTransaction();

				// Same account resolution and early rollback as the general loader.
				if (ba_kod == -1) ba_kod = CurrentUserSettings.User_BankAccountID;
				if (ba_kod == -1)
				{
					DatabaseUtils.DBUtils.Rollback();
					DialogResult _messegeBox = gf.pMessage("iIMA0004", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}

				dlgProgressBar _dlgX = new dlgProgressBar();
				_dlgX.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue("KONTROLA DAT");
				_dlgX.Text = pLanguageClass.lngMain.TranslateOneValue("KONTROLA DAT");
				_dlgX.Show(this);
				_dlgX.progBar.Maximum = _tmpDataTableX.Rows.Count;
				_dlgX.progBar.Value = 0;
				
				
				MySqlCommand _insertX = DBUtils.CommandInsert();
				_insertX.CommandText = "INSERT INTO banky_import(m_bank, m_ucet, m_cislover, m_varsymb2, m_datum, m_valuta, m_mena, m_uzivatel, m_kurz, m_cena_val, cena_kc, cena_vkc, m_poznamka, m_dph1, m_dph2, m_privat, m_typ, m_ban, m_1, m_2, m_3, m_4, m_5, m_6, m_7, m_8, m_9, m_10, m_kobir31, m_kobir32, m_kobir33, m_kobir34, m_kobir35, m_kobir36, m_kobir37, m_kobir38, m_kobir39, m_cena_nedodavatel, m_2191, m_2191_uzivatel, m_2191_datum)" +
										"VALUES (@bank, @ucet, @cislover, @carkod, @splatno, @m_valuta, 'CZK',  @username, 1, @cena_kc, @cena_kc, @cena_kc, null, '', null, null, @m_typ, 1, 1, 0, 0, '2010-01-01 00:00:00', '2010-01-01 00:00:00', '1990-01-01 00:00:00', '', '2010-01-01 00:00:00', '', '2010-01-01 00:00:00', null, 0, 0, 0, 12, 1, 0, 0, '2010-01-01 00:00:00', 1, @m_cena_nedod, 0, 0, '2010-01-01 00:00:00')";

				foreach (DataRow _rowX in _tmpDataTableX.Rows)
				{
					// The amount is cell 3 with "CZK" removed. No spaces or separators are
					// rewritten here, so it has to parse as written in the current culture; rows
					// giving the -1 sentinel are skipped.
					decimal _cena = FinFunc.GetObjValDecimal(_rowX["fer"].ToString().Replace("CZK", ""), (decimal)-1);
					if (_cena != (decimal)-1)
					{
						_insertX.Parameters.Clear();						
						// @username takes cell 1; @ucet below takes cell 2.
						_insertX.Parameters.Add(DBUtils.GetDBParamString("@username", _rowX["deb_cred"]));
						_insertX.Parameters.Add(DBUtils.GetDBParamInt32("@bank", ba_kod));
						// The date is the first ten characters of cell 0 with dashes removed, so a
						// "yyyy-MM-dd..." value becomes the integer yyyyMMdd. A cell shorter than
						// ten characters makes Substring throw, which rolls back the whole file.
						_insertX.Parameters.Add(DBUtils.GetDBParamInt32("@splatno", _rowX["val_datum"].ToString().Substring(0, 10).Replace("-", "")));


						
						// When cell 1 is exactly "Credit", @carkod is empty. Otherwise a
						// non-negative amount takes cell 7 and a negative one the trimmed cell 13.
						if(_rowX["deb_cred"].ToString() == "Credit")
						{
							_insertX.Parameters.Add(DBUtils.GetDBParamString("@carkod", ""));
						}
						else
						{
							if (_cena >= 0)
							{
								_insertX.Parameters.Add(DBUtils.GetDBParamString("@carkod", _rowX["ucet"]));
							}
							else
							{
								_insertX.Parameters.Add(DBUtils.GetDBParamString("@carkod", _rowX["nazev"]));
							}
						}


						_insertX.Parameters.Add(DBUtils.GetDBParamString("@ucet", _rowX["cislo"]));
						
						
						
						// Same sign split as the general loader, but here @cislover is written to
						// m_cislover.
						if (_cena > 0) 
							_insertX.Parameters.Add(DBUtils.GetDBParamDecimal("@cena_kc", _cena));
						else
							_insertX.Parameters.Add(DBUtils.GetDBParamDecimal("@cena_kc", DBNull.Value));

						if (_cena < 0) 
							_insertX.Parameters.Add(DBUtils.GetDBParamDecimal("@cislover", -_cena));
						else
							_insertX.Parameters.Add(DBUtils.GetDBParamDecimal("@cislover", DBNull.Value));



						_insertX.Transaction = DBUtils.dbTransaction;
						int _ret = _insertX.ExecuteNonQuery();
					}


					_dlgX.progBar.Value = _dlgX.progBar.Value + 1;
					_dlgX.Refresh();
					Application.DoEvents();
				}
				_dlgX.Dispose();
		
			
                // Commit makes the whole file permanent at once.
                Definitions.TBaseStruct _tmpBaseCommit = DatabaseUtils.DBUtils.Commit();
			}
			catch (Exception e1)
			{
				
				DatabaseUtils.DBUtils.Rollback();
				FileUtils.WriteInLogIMA("Chyba:" + e1.Message);
				DialogResult _messegeBox = gf.pMessage("bankaUloz", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			RefreshDataSetX();
			pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue("Banka:");
			pSpecialDateTimePicker1.Value = -1;
			pSpecialDateTimePicker2.Value = -1;
		}	
		#endregion
	}
}
