/*
 * Imports partner records from a comma-separated file into the MySQL database. Loading copies the
 * chosen file to ISDO.csv in the same folder, reads it as Windows-1250 text and splits it into a
 * fixed 27-column table that the grid shows. Saving walks the grid rows inside a single DBUtils
 * transaction. For each row it finds or inserts the partner, municipality, territory, street
 * company and street, and inserts address, creation, detail and premise-connection rows; it then
 * calls a stored procedure and commits. The two combos chosen on the form supply ids to the
 * address insert, and ConstructSchema and LoadCSV are static helpers that read a CSV through the
 * Jet text driver.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Windows.Forms;
using System.IO;
using DatabaseUtils;
using Utils.Definitions;
using GV;
using MySql.Data.MySqlClient;

namespace ima
{
    public partial class frmPartnerImport : Repository.frmChildBase
    {
        /// <summary>
        /// Fills both combos from the premise and accounting tables, using the kod and nazev
        /// columns.
        /// </summary>
        public frmPartnerImport()
        {
            InitializeComponent();

            Functions.FillCombo(cbZPID, "premise", "kod", "nazev", false, true);
            // Setting index 0 on an empty list throws, so the catch leaves the combo with no
            // selection when the table returned no rows.
            try { cbZPID.SelectedIndex = 0; }
            catch { }

            Functions.FillCombo(cbAccID, "accounting", "kod", "nazev", false, true);
            try { cbAccID.SelectedIndex = 0; }
            catch { }
        }

        /// <summary>
        /// Copies the sample file, found at the startup path plus the configured relative path, to
        /// the location the user picks, overwriting any file there. It then opens the copy with the
        /// program Windows associates with its extension.
        /// </summary>
        private void btAnalyse_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                System.IO.File.Copy(Application.StartupPath + GF.global.AppSettings.Zakos.brdoSampleFile, saveFileDialog1.FileName, true);
                System.Diagnostics.Process.Start(saveFileDialog1.FileName);
            }
        }
        /// <summary>
        /// Writes a Schema.ini next to the CSV that declares every column as LongChar text with a
        /// header row. LoadCSV runs first, so the column names come from the driver's own parse of
        /// the file.
        /// </summary>
        public static void ConstructSchema ( FileInfo theFile )
        {
            StringBuilder sb = new StringBuilder ();// define the Schema.ini 

            DataTable dt = LoadCSV ( theFile );    // load the CSV file

            sb.AppendLine ("[" + theFile.Name + "]");  // construction of the header
            sb.AppendLine ("ColNameHeader = True"); //	<--- Enable or Disable the Column Header

            for (int k = 0; k < dt.Columns.Count ; k++)    // identify the columns and their headers
            {
                // Schema.ini numbers columns from 1, hence k + 1; a third column read as OBEC
                // gives the line "Col3=OBEC LongChar".
                sb.AppendLine ("Col" + (k + 1).ToString() + "=" + dt.Columns[k].ColumnName + " LongChar");
            }

            // StreamWriter replaces any Schema.ini already in that folder, so settings for other
            // files in it are lost.
            string filePath = theFile.DirectoryName + "\\" + "Schema.ini";	// write Schema.ini in the folder of the file
            TextWriter tw = new StreamWriter(filePath);
            tw.WriteLine(sb.ToString());
            tw.Close();
        }
        /// <summary>
        /// The Jet text provider treats the file's folder as the database and the file name as a
        /// table, so SELECT * returns every data row. The Jet 4.0 provider is available only to
        /// 32-bit processes.
        /// </summary>
        public static DataTable LoadCSV(FileInfo theFile)
        {
            string sqlText = "SELECT * FROM [" + theFile.Name + "]";		// load the .csv file
            string directory = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + theFile.DirectoryName +
                                    ";Extended Properties=\"text;\"";
            DataTable dtab = new DataTable();
            using (OleDbConnection conn = new OleDbConnection(directory))
            {
                using (OleDbCommand oleCMD = new OleDbCommand(sqlText, conn))
                {
                    using (OleDbDataAdapter oleDA = new OleDbDataAdapter(oleCMD))
                    {
                        int i = oleDA.Fill(dtab);
                    }
                }
            }
            return dtab;
        }
        /// <summary>
        /// Loads the chosen file into the grid only; nothing is written to the database until the
        /// save button is pressed.
        /// </summary>
        private void btLoadData_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Full paths are compared case-insensitively, so picking ISDO.csv itself skips the
                // copy. Any other file replaces ISDO.csv, and later steps always read that copy.
                if (!string.Equals(System.IO.Path.GetFullPath(openFileDialog1.FileName), System.IO.Path.GetFullPath(System.IO.Path.GetDirectoryName(openFileDialog1.FileName) + @"\ISDO.csv"), StringComparison.OrdinalIgnoreCase))
                {
                    // File.Copy without the overwrite flag throws when the target exists, so the
                    // old copy is deleted first.
                    if (System.IO.File.Exists(System.IO.Path.GetDirectoryName(openFileDialog1.FileName) + @"\ISDO.csv")) System.IO.File.Delete(System.IO.Path.GetDirectoryName(openFileDialog1.FileName) + @"\ISDO.csv");
                    System.IO.File.Copy(openFileDialog1.FileName, System.IO.Path.GetDirectoryName(openFileDialog1.FileName) + @"\ISDO.csv");
                }
                // Code page 1250 is the Windows Central European encoding, so the file must be
                // saved in that encoding for its accented letters to read correctly.
                string csv = System.IO.File.ReadAllText(System.IO.Path.GetDirectoryName(openFileDialog1.FileName) + @"\ISDO.csv", Encoding.GetEncoding(1250));
                // Removing every carriage return lets the split on line feeds work for both CRLF
                // and LF files.
                csv = csv.Replace("\r", "");
                DataSet ds = new DataSet();
                // Columns are added in the same order as the fields on each CSV line, because rows
                // are added by position and not by header name.
                DataTable table = new DataTable("PSDO");
                DataColumn column = new DataColumn("ID");
                table.Columns.Add(column);
                DataColumn column2 = new DataColumn("TYP");
                table.Columns.Add(column2);
                table.Columns.Add("OVM");
                DataColumn column3 = new DataColumn("NAZEVPLNY");
                table.Columns.Add(column3);
                table.Columns.Add("ZKRATKA");
                table.Columns.Add("ULICE");
                table.Columns.Add("CISLO");
                table.Columns.Add("OBEC");
                table.Columns.Add("PSC");
                table.Columns.Add("KODSOR");
                table.Columns.Add("KODSOROBEC");
                table.Columns.Add("KODSORULICE");
                table.Columns.Add("ADRESA");
                DataColumn column4 = table.Columns.Add("STAV");
                table.Columns.Add("OPRAVNENI");
                DataColumn column5 = table.Columns.Add("POZNAMKA");
                table.Columns.Add("ADRESA2");
                table.Columns.Add("OPERATOR");
                table.Columns.Add("PORIZOVACI");
                table.Columns.Add("ISDSSUPER");
                table.Columns.Add("REFERENT");
                table.Columns.Add("ADRDOPISOVATEL");
                table.Columns.Add("NOTIFIKACNI");
                table.Columns.Add("ADRDATOVASCHRANKA");
                table.Columns.Add("PRIJEMCE");
                table.Columns.Add("KOD_QI");
                DataColumn column6 = table.Columns.Add("NAZEV_QI");
                // A final newline leaves an empty last element, which the empty-first-field check
                // below drops.
                string[] lines = csv.Split(new char[] { '\n' });
                bool firstLine = true;
                foreach (string line in lines)
                {
                    // the first line holds the column headers
                    if (firstLine)
                    {
                        firstLine = false;
                        continue;
                    }

                    // Splits on every comma with no handling of quotes, so a quoted value that
                    // contains a comma becomes two fields and shifts the rest.
                    string[] fields = line.Split(new char[] { ',' });
                    // Short lines are padded: missing fields become "", except index 2 (OVM),
                    // which becomes "N". Fields past the 27th are dropped. For example, "123,V"
                    // gives ID=123, TYP=V, OVM=N and the rest empty.
                    object[] values = new object[27];
                    for (int k = 0; k < values.Length; k++)
                    {
                        if (k < fields.Length)
                            values[k] = fields[k];
                        else
                            values[k] = k == 2 ? "N" : "";
                    }

                    // Rows whose first field is empty are skipped, which covers blank lines as
                    // well.
                    if ((string)values[0] != "")
                    {
                        table.Rows.Add(values);
                    }
                }
                ds.Tables.Add(table);
                // The grid is given a new DataSet each time, so loading a second file replaces the
                // rows shown.
                dgvBrdo.Setup(ds, "", GV.gv.UserData.HeadersMultiline);
            }
        }
        /// <summary>
        /// Writes each grid row to the database in one transaction, so an exception on any row
        /// rolls back every row imported so far.
        /// </summary>
        private void btnSaveData_Click(object sender, EventArgs e)
        {
            // Returns before the transaction starts when nothing has been loaded.
            if (dgvBrdo.Rows.Count == 0) return;

            DBUtils.BeginTransaction();

            // The progress bar maximum is the row count, and it advances by one per row. DoEvents
            // after each row keeps the dialog repainting during the loop.
            dlgLoadDataMsg prog = new dlgLoadDataMsg();
            prog.prb.Visible = true;
            try
            {
                prog.Show();
                prog.Refresh();
                prog.prb.Maximum = dgvBrdo.Rows.Count;
                prog.prb.Value = 0;

                foreach (DataGridViewRow dr in dgvBrdo.Rows)
                {
                    // One command is reused for several statements, and its parameters are cleared
                    // before each one.
                    MySqlCommand cmd = DBUtils.CommandInsert();
                    int PartID;
                    // firstly we insert into table partner
                    PartID = -1;

                    // The ULICE value serves as the partner code. If no partner has that
                    // partner_id, a partner row and a partner_link row are inserted with the same
                    // code. When ULICE is empty, PartID stays -1.
                    if (dr.Cells["ULICE"].Value.ToString() != "")
                    {
                        TDataSetStruct ds = DBUtils.GetDataSet(string.Format("select * from partner where partner_id='{0}'",
                                        MySqlHelper.EscapeString(dr.Cells["ULICE"].Value.ToString())));

                        // Only the first matching row is used; GetObjValInt returns -1 if its
                        // partner_pk cannot be read as an int.
                        if (ds.dataSet.Tables[0].Rows.Count > 0)
                            PartID = FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0]["partner_pk"], -1);

                        if (PartID == -1)
                        {
                            cmd.CommandText = "INSERT INTO partner SET partner_id = @PartnerId";
                            cmd.Parameters.Clear();
                            cmd.Parameters.Add(DBUtils.GetDBParamString("PartnerId", dr.Cells["ULICE"].Value));
                            cmd.Transaction = DBUtils.dbTransaction;
                            cmd.ExecuteNonQuery();
                            // The key returned by DBUtils.ReturnPK for the partner table is stored
                            // in the new partner_link row.
                            PartID = DBUtils.ReturnPK("partner", "partner_pk");

                            cmd.CommandText = "INSERT INTO partner_link SET partner_code = @PartnerCode , partner_pk = @PartnerPK";
                            cmd.Parameters.Clear();
                            cmd.Parameters.Add(DBUtils.GetDBParamString("PartnerCode", dr.Cells["ULICE"].Value));
                            cmd.Parameters.Add(DBUtils.GetDBParamInt32("PartnerPK", PartID));
                            cmd.Transaction = DBUtils.dbTransaction;
                            cmd.ExecuteNonQuery();
                        }
                    }

                    // TYP "V" in any case marks the address archived, and IC takes the first
                    // column (ID). OVM picks the kind. "FO" gives F with the premise combo value
                    // and AccID -1, and "PO" gives D with the accounting combo value and
                    // ZpusobUvedPartnerId -1. Any other value gives S with both combo values, so
                    // the padded default "N" falls into that branch.
                    cmd.CommandText = "INSERT INTO partner_address SET archived = @archived , ic = @IC , drup_fyz_osoba = @DrupFyzOsoba , zpusob_uved_partner_id = @ZpusobUvedPartnerId , acc_id = @AccID , firma = @Firma , jmeno = @Jmeno , osoba = @osoba , partner_id = @partnerId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add(DBUtils.GetDBParamBool("archived", dr.Cells["TYP"].Value.ToString().ToUpper() == "V"));
                    cmd.Parameters.Add(DBUtils.GetDBParamString("IC", dr.Cells[0].Value));
                    if ( dr.Cells["OVM"].Value.ToString() == "FO")
                    {
                        cmd.Parameters.Add(DBUtils.GetDBParamString("DrupFyzOsoba", "F"));
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("ZpusobUvedPartnerId", Functions.ComboSelValue(cbZPID)));
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("AccID", -1));
                    }
                    else if (dr.Cells["OVM"].Value.ToString() == "PO")
                    {
                        cmd.Parameters.Add(DBUtils.GetDBParamString("DrupFyzOsoba", "D"));
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("ZpusobUvedPartnerId", -1));
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("AccID", Functions.ComboSelValue(cbAccID)));
                    }
                    else
                    {
                        cmd.Parameters.Add(DBUtils.GetDBParamString("DrupFyzOsoba", "S"));
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("ZpusobUvedPartnerId", Functions.ComboSelValue(cbZPID)));
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("AccID", Functions.ComboSelValue(cbAccID)));
                    }

                    cmd.Parameters.Add(DBUtils.GetDBParamString("Firma", dr.Cells["NAZEVPLNY"].Value));
                    cmd.Parameters.Add(DBUtils.GetDBParamString("Jmeno", dr.Cells["ZKRATKA"].Value));
                    // Only an exact "Y" in CISLO sets osoba; any other value, including "y",
                    // stores false.
                    if (dr.Cells["CISLO"].Value.ToString() == "Y")
                        cmd.Parameters.Add(DBUtils.GetDBParamBool("osoba", true));
                    else
                        cmd.Parameters.Add(DBUtils.GetDBParamBool("osoba", false));

                    // PartID is -1 here when ULICE was empty.
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("partnerId", PartID));
                    cmd.Transaction = DBUtils.dbTransaction;
                    int RowCreationID = cmd.ExecuteNonQuery();

                    // This key ties the partner_address_detail and partner_premise_connection rows
                    // inserted below to the address.
                    int partner_addressId = DBUtils.ReturnPK("Partner_AddressID", "partnerID");
                    PartnerUtils.SetLatestPartnerAddress(partner_addressId);

                    // now we're dealing with Municipalities
                    int MunID = -1;
                    
                    // The municipality is found or inserted by its KODSORULICE name; when that
                    // cell is empty, MunID stays -1.
                    if (dr.Cells["KODSORULICE"].Value.ToString() != "")
                    {
                        TDataSetStruct MunDataSet = DBUtils.GetDataSet(string.Format("select * from municipality where municipality='{0}'",
                                        MySqlHelper.EscapeString(dr.Cells["KODSORULICE"].Value.ToString())));
                        if (MunDataSet.dataSet.Tables[0].Rows.Count > 0)
                            MunID = FinFunc.GetObjValInt(MunDataSet.dataSet.Tables[0].Rows[0]["id"], -1);

                        if (MunID == -1)
                        {
                            cmd.CommandText = "insert into municipality set municipality=@Municipality";
                            cmd.Parameters.Clear();
                            cmd.Parameters.Add(DBUtils.GetDBParamString("@Municipality", dr.Cells["KODSORULICE"].Value));
                            cmd.Transaction = DBUtils.dbTransaction;
                            cmd.ExecuteNonQuery();
                            MunID = DBUtils.ReturnPK("municipality", "id");
                        }
                    }

                    // The OBEC value is stored in both city and city_search, together with the id
                    // of the logged-in user.
                    cmd.CommandText = "INSERT INTO partner_creation SET city = @City , city_search = @CitySearch , partner_created_usr_id = @UsrId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add(DBUtils.GetDBParamString("City", dr.Cells["OBEC"].Value));
                    cmd.Parameters.Add(DBUtils.GetDBParamString("CitySearch", dr.Cells["OBEC"].Value));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("UsrId", GV.gv.UserData.ID));
                    cmd.Transaction = DBUtils.dbTransaction;
                    cmd.ExecuteNonQuery();

                    // The detail row joins the address, via partner_addressId, to the municipality
                    // found above.
                    cmd.CommandText = "INSERT INTO partner_address_detail SET zip = @ZIP , territory_code = @TerritoryCode , lau_code = @LauCode , municipality_id = @MunicipalityID , partner_address_id = @PartAddId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add(DBUtils.GetDBParamString("ZIP", dr.Cells["PSC"].Value));
                    cmd.Parameters.Add(DBUtils.GetDBParamString("TerritoryCode", dr.Cells["KODSOR"].Value));
                    cmd.Parameters.Add(DBUtils.GetDBParamString("LauCode", dr.Cells["KODSOROBEC"].Value));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("MunicipalityID", MunID));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("PartAddId", partner_addressId));
                    cmd.Transaction = DBUtils.dbTransaction;
                    cmd.ExecuteNonQuery();
                    
                    // now we're dealing with Territories
                    int TerID = -1;

                    // The territory is found or inserted by the STAV code, and its id is needed by
                    // the street company and street steps that follow.
                    if (dr.Cells["STAV"].Value.ToString() != "")
                    {
                        TDataSetStruct TerDataSet = DBUtils.GetDataSet(string.Format("select * from territory where territory_code='{0}'",
                                        MySqlHelper.EscapeString(dr.Cells["STAV"].Value.ToString())));
                        if (TerDataSet.dataSet.Tables[0].Rows.Count > 0)
                            TerID = FinFunc.GetObjValInt(TerDataSet.dataSet.Tables[0].Rows[0]["territory_id"], -1);

                        if (TerID == -1)
                        {
                            // A fresh command replaces cmd, so every later statement in this row
                            // runs on it. Its Transaction is set again before each execute.
                            cmd = DBUtils.CommandInsert();
                            cmd.CommandText = "insert into territory set territory_code=@Code";
                            cmd.Parameters.Clear();
                            cmd.Parameters.Add(DBUtils.GetDBParamString("Code", dr.Cells["STAV"].Value.ToString()));
                            cmd.Transaction = DBUtils.dbTransaction;
                            cmd.ExecuteNonQuery();
                            TerID = DBUtils.ReturnPK("territory", "territory_id");
                        }
                    }

                    // now we're dealing with StreetCompany
                    int StreetCompID = -1;

                    // The street company is matched on both the OPRAVNENI code and TerID. When
                    // TerID is -1, the query searches territory_id=-1 and nothing is inserted, so
                    // StreetCompID is -1 unless that search finds a row.
                    if (dr.Cells["OPRAVNENI"].Value.ToString() != "")
                    {
                        TDataSetStruct StreetCompDataSet = DBUtils.GetDataSet(string.Format("select * from street_company where lau_code='{0}' and territory_id={1}",
                                            MySqlHelper.EscapeString(dr.Cells["OPRAVNENI"].Value.ToString()),
                                            TerID));
                        if (StreetCompDataSet.dataSet.Tables[0].Rows.Count > 0)
                            StreetCompID = FinFunc.GetObjValInt(StreetCompDataSet.dataSet.Tables[0].Rows[0]["street_company_id"], -1);

                        if (StreetCompID == -1 && TerID != -1)
                        {
                            cmd = DBUtils.CommandInsert();
                            cmd.CommandText = "insert into street_company set lau_code=@LauCode , territory_id=@TerritoryID";
                            cmd.Parameters.Clear();
                            cmd.Parameters.Add(DBUtils.GetDBParamString("LauCode", dr.Cells["OPRAVNENI"].Value.ToString()));
                            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("TerritoryID", TerID));
                            cmd.Transaction = DBUtils.dbTransaction;
                            int rowsAffected = cmd.ExecuteNonQuery();
                            StreetCompID = DBUtils.ReturnPK("street_company", "street_company_id");
                        }
                    }

                    // now we're dealing with Streets
                    int StreetID = -1;

                    // The street is looked up and stored by the POZNAMKA code. No street is
                    // created when TerID is -1.
                    if (dr.Cells["POZNAMKA"].Value.ToString() != "")
                    {
                        // Unlike the street company lookup, this match uses only the code and
                        // ignores the territory.
                        TDataSetStruct StreetDataSet = DBUtils.GetDataSet(string.Format("select * from street where lau_code='{0}'",
                                            MySqlHelper.EscapeString(dr.Cells["POZNAMKA"].Value.ToString())));
                        if (StreetDataSet.dataSet.Tables[0].Rows.Count > 0)
                            StreetID = FinFunc.GetObjValInt(StreetDataSet.dataSet.Tables[0].Rows[0]["street_id"], -1);

                        if (StreetID == -1 && TerID != -1)
                        {
                            cmd = DBUtils.CommandInsert();
                            cmd.CommandText = "insert into street set lau_code=@StreetCode , territory_id=@TerID";
                            cmd.Parameters.Clear();
                            cmd.Parameters.Add(DBUtils.GetDBParamString("StreetCode", dr.Cells["POZNAMKA"].Value.ToString()));
                            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("TerID", TerID));
                            cmd.Transaction = DBUtils.dbTransaction;
                            int streetRows = cmd.ExecuteNonQuery();
                            StreetID = DBUtils.ReturnPK("street", "street_id");
                        }
                    }

                    // insert partner_premise_connection
                    cmd.CommandText = "INSERT INTO partner_premise_connection SET address2 = @Address2 , acquisition = @Acquisition , street_company_id = @StreetCompanyID , qi_name = @QiName , territory_id = @TerritoryID , street_id = @StreetID , correspondent = @Correspondent , notification = @Notification , data_box = @DataBox , operator = @Operator , isds_super = @IsdsSuper , referent = @Referent , address = @Address , recipient = @Recipient , partner_address_id = @PA";
                    cmd.Parameters.Clear();
                    // The connection row holds the address key and the ids found above; any of
                    // StreetCompID, TerID or StreetID that stayed -1 is passed as -1 through
                    // GetDBParamInt32BiggerThan0.
                    cmd.Parameters.Add(DBUtils.GetDBParamString("Address2", dr.Cells["ADRESA2"].Value));
                    cmd.Parameters.Add(DBUtils.GetDBParamString("Acquisition", dr.Cells["PORIZOVACI"].Value));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("StreetCompanyID", StreetCompID));
                    cmd.Parameters.Add(DBUtils.GetDBParamString("QiName", dr.Cells["NAZEV_QI"].Value));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("TerritoryID", TerID));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("StreetID", StreetID));
                    cmd.Parameters.Add(DBUtils.GetDBParamString("Correspondent", dr.Cells["ADRDOPISOVATEL"].Value));
                    cmd.Parameters.Add(DBUtils.GetDBParamString("Notification", dr.Cells["NOTIFIKACNI"].Value));
                    cmd.Parameters.Add(DBUtils.GetDBParamString("DataBox", dr.Cells["ADRDATOVASCHRANKA"].Value));
                    cmd.Parameters.Add(DBUtils.GetDBParamString("Operator", dr.Cells["OPERATOR"].Value));
                    cmd.Parameters.Add(DBUtils.GetDBParamString("IsdsSuper", dr.Cells["ISDSSUPER"].Value));
                    cmd.Parameters.Add(DBUtils.GetDBParamString("Referent", dr.Cells["REFERENT"].Value));
                    cmd.Parameters.Add(DBUtils.GetDBParamString("Address", dr.Cells["ADRESA"].Value));
                    cmd.Parameters.Add(DBUtils.GetDBParamString("Recipient", dr.Cells["PRIJEMCE"].Value));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("PA", partner_addressId));
                    cmd.Transaction = DBUtils.dbTransaction;
                    int affectedRows = cmd.ExecuteNonQuery();

                    // Advances the bar once per saved row, so it reaches its maximum only when
                    // every row has been written.
                    prog.prb.Value = prog.prb.Value + 1;
                    prog.Update();
                    System.Windows.Forms.Application.DoEvents();
                }

                // The stored procedure runs inside the same transaction before commit, so if it
                // fails, the catch rolls back the whole import.
                DBUtils.RunOneSQLwException("Call utils_premises_status();", false);

                TBaseStruct BaseStruct = DBUtils.Commit();
                
                GF.utils.RefreshTables();
                GF.utils.NulujTblSeznamAdres();
            }
            catch (Exception ex)
            {
                // On any failure the transaction is rolled back, the exception is logged with an
                // "Import Partnerů" prefix and a warning says the action could not be saved.
                TBaseStruct BaseStruct = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Import Partnerů: ", ex);
                DialogResult dlg = global::Utils.gf.pMessage("Došlo k chybě. Akci se nepodařilo uložit !", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
            }
            finally
            {
                TBaseStruct BaseStruct = DBUtils.Rollback();
                // The progress dialog is disposed whether the import succeeded or failed.
                prog.Dispose();
            }
        }

    }
}
