/*
 * Imports employees and their relatives from a two-sheet Excel workbook into the database. Opening
 * a file reloads four lookup DataSets from the database and reads both sheets through OleDb. Each
 * row is checked against those lookups, and the result is written into its OK and NV_Messages
 * columns before both tables are shown in the two grids. Saving inserts only the OK rows inside
 * one MySQL transaction. Employees go first, so each new employee's Id can be copied into its
 * relatives' ZamId before the relatives are inserted. Saving relies on state left by opening a
 * file, so a file must be opened before saving.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;

using pComponents;
using MySql.Data.MySqlClient;
using pCommon;
using Utils;
using Utils.Definitions;
using DatabaseUtils;

namespace ima.HR
{
    /// <summary>
    /// The imlGridMenu and grsWhite members used in InitializeComponent are not declared here, so
    /// they come from Repository.frmChildBase.
    /// </summary>
    public class frmEmployeeImport : Repository.frmChildBase
    {
        #region premenne

        /// <summary>
        /// Lookup of employee codes (Kod) with their Id. During validation each file employee is
        /// appended with Id -2, so this table is also the duplicate register for the current file.
        /// </summary>
        private System.Data.DataSet dsEmployees;
        /// <summary>
        /// Existing relatives, searched by Code, employee Id and NestedType, yielding SZCOId. It is
        /// filled when LoadDataSet's LoadSzco flag is set.
        /// </summary>
        private System.Data.DataSet dsRodiny;
        /// <summary>
        /// Code list searched by Code and yielding TDFPId for the employee sheet's TDFP column.
        /// </summary>
        private System.Data.DataSet dsDataZam;
        /// <summary>
        /// Code list searched by Kod and yielding NDId for the employee sheet's ND column.
        /// </summary>
        private System.Data.DataSet dsDataSZCO;
        /// <summary>
        /// Rows of the employee sheet as read by Data.fillGrid, with validation results written
        /// back into them.
        /// </summary>
        private System.Data.DataTable dtzam;
        /// <summary>
        /// Rows of the relatives sheet as read by Data.fillGrid2. Their ZamId is rewritten during
        /// save once the employees they point to have been inserted.
        /// </summary>
        private System.Data.DataTable dtzamRod;
        private pComponents.pPanel pPanel1;
        private pComponents.pPanel pPanel3;
        private pComponents.pDBGridViewSpecial_Ima2 dtpzam;
        private pComponents.pTimer timRefresh;
        private pComponents.pSplitContainer pSplitContainer1;
        private pComponents.pDBGridViewSpecial_Ima2 dtDochod;
        private pComponents.pToolStrip pToolStrip1;
        private System.Windows.Forms.ToolStripButton tsbOtvor;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripButton tsbErrors;
        private pComponents.pToolStrip pToolStrip2;
        private System.Windows.Forms.ToolStripButton tsbErrorsRel;
        private pComponents.pLabel pLabel1;
        private pComponents.pLabel pLabel2;
        /// <summary>
        /// Set when any row on either sheet collects a validation message, and reset at the start
        /// of each file open. When it is set, _SaveData asks for confirmation before importing.
        /// </summary>
        bool FileHasErrors = false;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region konstruktor a inicializacia okna

        /// <summary>
        /// The grid languages are assigned after InitializeComponent because the designer code sets
        /// both grids' Language to null.
        /// </summary>
        public frmEmployeeImport()
        {
            InitializeComponent();
            dtpzam.Language = Utils.pLanguageClass.lngMain;
            dtDochod.Language = Utils.pLanguageClass.lngMain;

            Utils.pLanguageClass.lngMain.TranslateOneToolStripNew(this.pToolStrip1);
            Utils.pLanguageClass.lngMain.TranslateOneToolStripNew(this.pToolStrip2);
        }

        /// <summary>
        /// F2 opens a file, F3 saves and F4 shows the selected employee row's messages. The
        /// handlers are called with null arguments, which none of them read.
        /// </summary>
        private void _KeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2) { tsbOtvor_Click(null, null); return; }
            if (e.KeyCode == Keys.F3) { _SaveData(null, null); return; }
            if (e.KeyCode == Keys.F4) { _ShowErrors(null, null); return; }
        }
        #endregion

        #region priprava dat
        /// <summary>
        /// The four flags pick which lookup sets are re-queried. Both callers use the defaults, so
        /// all four are reloaded. Reloading dsEmployees also drops the -2 rows appended by a
        /// previous validation run.
        /// </summary>
        private void LoadDataSet(bool IsRefresh = true, bool LoadSzco = true, bool LoadEmp = true, bool LoadRel = true)
        {
            if (IsRefresh)
                dsEmployees = DBUtils.GetDataSet(Data.SZCO_Import_Select).dataSet;
            if (LoadSzco)
                dsRodiny = DBUtils.GetDataSet(Data.SZCO_Select).dataSet;
            if (LoadEmp)
                dsDataZam = DBUtils.GetDataSet(Data.emplSelect).dataSet;
            if (LoadRel)
                dsDataSZCO = DBUtils.GetDataSet(Data.emplRelSelect).dataSet;
        }

        /// <summary>
        /// Id zamestnanca podla kodu, -1 ak nenasiel
        /// </summary>
        int GetIdFromSZCO(object Code)
        {
            // A DBNull cell is not null: it becomes an empty string and is still searched as
            // Kod=''.
            if (Code == null) return -1;
            string strCode = Code.ToString().Replace("-", "").Trim();

            // Dashes are removed and single quotes doubled so the code fits a DataTable.Select
            // string literal. For example " 12-34 " is searched as Kod='1234'. Only the first
            // matching row's Id is used.
            DataRow[] dr = dsEmployees.Tables[0].Select("Kod='" + strCode.Replace("'", "''") + "'");
            if (dr.Length > 0)
               return FinFunc.GetObjValInt(dr[0]["Id"], -1);
            return -1;
        }

        /// <summary>
        /// Id existujuceho rodinneho prislusnika podla kodu, zamestnanca a typu, -1 ak nenasiel
        /// </summary>
        int GetIntFromString(object Code, int Type, int EmplId)
        {
            // Unlike GetIdFromSZCO, an empty code returns -1 without searching.
            if (Code == null) return -1;
            string strCode = Code.ToString().Replace("-", "").Trim();
            if (strCode == "") return -1;

            DataTable tblValid = dsRodiny.Tables[0];
            // EmplId is inserted as a bare number and Type as a quoted string. With EmplId -1 the
            // filter becomes Id=-1.
            DataRow[] drValid = tblValid.Select("Code='" + strCode.Replace("'", "''") + "' and Id=" + EmplId
                                               + " and NestedType='" + Type + "'");
            if (drValid.Length > 0)
                return FinFunc.GetObjValInt(drValid[0]["SZCOId"], -1);
            else
                return -1;

        }

        /// <summary>
        /// Id z ciselnika podla kodu, -2 ak je kod prazdny, -1 ak nenasiel
        /// </summary>
        int GetIdFromObject(object Code)
        {
            // Here dashes are kept and only surrounding spaces are trimmed. The -2 result for an
            // empty code passes the caller's -1 test, so an empty TDFP is accepted and -2 is
            // stored.
            if (Code == null) return -1;
            string strCode = Code.ToString().Trim();
            if (strCode == "") return -2;

            DataRow[] drValid = dsDataZam.Tables[0].Select("Code='" + strCode.Replace("'", "''") + "'");
            if (drValid.Length > 0)
                return FinFunc.GetObjValInt(drValid[0]["TDFPId"], -1);
            return -1;
        }

        /// <summary>
        /// Id z ciselnika podla kodu, -2 ak je kod prazdny, -1 ak nenasiel
        /// </summary>
        int GetTypRelFromObject(object Code)
        {
            // Same contract as GetIdFromObject but against dsDataSZCO. An empty ND yields -2,
            // which the caller accepts and stores in NDId.
            if (Code == null) return -1;
            string strCode = Code.ToString().Trim();
            if (strCode == "") return -2;

            DataRow[] drValid = dsDataSZCO.Tables[0].Select("Kod='" + strCode.Replace("'", "''") + "'");
            if (drValid.Length > 0)
                return FinFunc.GetObjValInt(drValid[0]["NDId"], -1);
            return -1;
        }
        #endregion

        #region import suborov

        /// <summary>
        /// otvori .xls subor so zamestnancami a rodinnymi prislusnikmi a zobrazi do gridov
        /// </summary>
        private void tsbOtvor_Click(object sender, EventArgs e)
        {
            // Lookups are refreshed before validation so that checks run against current data and
            // not against codes appended by an earlier run.
            LoadDataSet();
            FileHasErrors = false;
            dlgProgressBar dlg = new dlgProgressBar();

            using (OpenFileDialog fileOpenDialog = new OpenFileDialog())
            {
                fileOpenDialog.Filter = "Sesit aplikácie Microsoft Excel 97 -2003 (*.xls)|*.xls|Sesit aplikácie Microsoft Excel (*.xlsx)|*.xlsx";
                if (fileOpenDialog.ShowDialog() == DialogResult.OK)
                {
                    // HDR=Yes takes the first sheet row as column names, which the column lookups
                    // below depend on. IMEX=1 reads mixed-type columns as text, which is why dates
                    // and codes are handled as strings.
                    System.Data.OleDb.OleDbConnection connection = new System.Data.OleDb.OleDbConnection(
                        string.Format(@"Data Source={0};Extended Properties=""Excel 12.0 Xml;HDR=Yes;IMEX=1"";", fileOpenDialog.FileName));
                    try
                    {
                        connection.Open();
                        var schemaTable = connection.GetSchema("Tables");
                        // Work continues only when the workbook reports exactly two tables. Any
                        // other count leaves the grids unchanged and shows no message.
                        if (schemaTable.Rows.Count == 2)
                        {
                            #region Header sheet
                            this.dtzam = new DataTable();
                            System.Data.OleDb.OleDbDataAdapter adapter = new System.Data.OleDb.OleDbDataAdapter(Data.fillGrid, connection);
                            Int32 validCount = adapter.Fill(this.dtzam);
                            #endregion
                            #region Detail sheet
                            this.dtzamRod = new DataTable();
                            adapter = new System.Data.OleDb.OleDbDataAdapter(Data.fillGrid2, connection);
                            // Both sheets are fully buffered into DataTables, so the connection
                            // can be closed before validation starts.
                            Int32 Count = adapter.Fill(this.dtzamRod);
                            #endregion
                            connection.Close();

                            List<string> validate = new List<string>();
                            // Allowed TypZam values. They are compared as exact strings, so " 1"
                            // or "1.0" would be rejected.
                            List<string> validTypCelk = new List<string>(new string[] { "1", "3" });
                            List<string> validTypRel = new List<string>(new string[] { "4", "5" });

                            // Columns that must be non-empty on every employee row. Their absence
                            // from the sheet would throw when the rows are read.
                            string[] validExcelHeaders = new string[] { "Kod", "Meno", "Priezvisko", "Od", "Do", "Pohlavie"
                                                                  ,"Dochodok","DochodokOd","DochodokDo","Povolenie"};
                            string[] validDates = new string[] { "DatumZac", "Povolenie" };
                            string[] validRelHeaders = new string[] { "Manz", "Typ", "Meno", "Priezvisko", "Od", "Povolenie", "DochodokDo" };
                            string[] validRelDates = new string[] { "Povolenie" };

                            // The total matches the steps below: three per employee row and two
                            // per relative row. For example, 10 employees and 4 relatives give 38.
                            dlg.Setup(this.dtzam.Rows.Count * 3 + this.dtzamRod.Rows.Count * 2, 0, gf.tr("Kontrola importu"));

                            #region Header sheet iteration
                            foreach (DataRow drData in this.dtzam.Rows)
                            {
                                // One list is reused for every row, so it must be cleared before
                                // each row's checks.
                                validate.Clear();

                                foreach (string column in validExcelHeaders)
                                    if (drData[column].ToString().Trim() == "")
                                        validate.Add(string.Format(Utils.gf.tr("Chýba hodnota pre pole \"{0}\"."), drData.Table.Columns[column].ColumnName));

                                // Any match, including the -2 rows appended for earlier rows of
                                // this file, produces an error. A code therefore fails both when
                                // it already exists and when it repeats within the file.
                                if (GetIdFromSZCO(drData["Kod"].ToString()) != -1)
                                    validate.Add(string.Format(Utils.gf.tr("Pole \"{0}\" nie je správnym SZCO typom"), drData["Kod"]));

                                string wrType = validTypCelk.Find(item => item == drData["TypZam"].ToString());
                                int workOccType = 0;
                                // An empty TypZam is not an error and leaves SZCOId untouched. A
                                // non-empty value must be in validTypCelk.
                                if (drData["TypZam"].ToString().Trim() != "")
                                {
                                    if (wrType == null)
                                        validate.Add(string.Format(gf.tr("Nesprávna hodnota v poli \"{0}\", povolené hodnoty") + ": "
                                                                  + string.Join(", ", validTypCelk), "TypZam"));
                                    else
                                    {
                                        // File value "1" maps to 1 and "3" maps to 2, and the
                                        // result is stored in SZCOId.
                                        switch (wrType)
                                        {
                                            case "1":
                                                workOccType = 1;
                                                break;
                                            case "3":
                                                workOccType = 2;
                                                break;
                                        }
                                        drData["SZCOId"] = workOccType;
                                    }
                                }
                                dlg.Step("");

                                // An empty date is not flagged here and -1 is stored in the
                                // matching Int column. Povolenie is already flagged as missing by
                                // the required-column check.
                                foreach (string column in validDates)
                                {
                                    int dateValue = GetExcelIntDate(drData[column].ToString());
                                    if (dateValue == -1 && drData[column].ToString() != "")
                                        validate.Add(string.Format(gf.tr("Nesprávny dátum v poli \"{0}\": {1}"), drData.Table.Columns[column].ColumnName, drData[column].ToString()));
                                    else
                                    {
                                        if (column == "DatumZac") drData["DatumZacInt"] = dateValue;
                                        if (column == "Povolenie") drData["PovolenieInt"] = dateValue;
                                    }
                                }
                                dlg.Step("");

                                // An unknown ND code is an error, while an empty one stores -2
                                // (see GetTypRelFromObject).
                                int ndId = GetTypRelFromObject(drData["ND"]);
                                if (ndId != -1)
                                    drData["NDId"] = ndId;
                                else
                                    validate.Add(string.Format(gf.tr("Neznámy kód \"{0}\" v poli ND"), drData["ND"].ToString()));
                                dlg.Step("");

                                int tdfpId = GetIdFromObject(drData["TDFP"]);
                                if (tdfpId != -1)
                                    drData["TDFPId"] = tdfpId;
                                else
                                    validate.Add(string.Format(gf.tr("Neznámy kód \"{0}\" v poli TDFP"), drData["TDFP"].ToString()));

                                // zamestnanec zo suboru sa prida medzi existujucich kvoli kontrole duplicit v subore
                                dsEmployees.Tables[0].Rows.Add(new object[] { -2, drData["Kod"].ToString().Replace("-", "").Trim() });

                                // The fill query must return OK, NV_Messages, SZCOId, DatumZacInt,
                                // PovolenieInt, NDId and TDFPId columns, because assigning to a
                                // column the DataRow does not have throws. NV_Messages joins all
                                // of a row's problems with "; ".
                                drData["OK"] = (validate.Count == 0);
                                drData["NV_Messages"] = string.Join("; ", validate);
                                if (validate.Count > 0)
                                    FileHasErrors = true;
                            }
                            #endregion

                            #region Detail sheet iteration
                            // Runs after the employee loop, so dsEmployees already holds the
                            // file's employees with Id -2 when relatives are resolved.
                            foreach (DataRow drData in this.dtzamRod.Rows)
                            {
                                validate.Clear();

                                foreach (string column in validRelHeaders)
                                    if (drData[column].ToString().Trim() == "")
                                        validate.Add(string.Format(Utils.gf.tr("Chýba hodnota pre pole \"{0}\"."), drData.Table.Columns[column].ColumnName));

                                string relType = validTypRel.Find(item => item == drData["Typ"].ToString());
                                // If Typ is invalid the default stays SupportedPerson, and that
                                // value is still used for the duplicate lookup below.
                                SysEnums.seEmplRelativeType relativeType = SysEnums.seEmplRelativeType.ert_SupportedPerson;
                                if (relType == null)
                                    validate.Add(string.Format(gf.tr("Nesprávna hodnota v poli \"{0}\", povolené hodnoty") + ": "
                                                              + string.Join(", ", validTypRel), "Typ"));
                                else
                                {
                                    switch (relType)
                                    {
                                        // "5" maps to ert_SupportedPerson and "4" maps to
                                        // ert_Spouse, and the enum's int value is stored in
                                        // RelType.
                                        case "5":
                                            relativeType = SysEnums.seEmplRelativeType.ert_SupportedPerson;
                                            break;
                                        case "4":
                                            relativeType = SysEnums.seEmplRelativeType.ert_Spouse;
                                            break;
                                    }
                                    drData["RelType"] = (int)relativeType;
                                }
                                dlg.Step("");

                                // Manz is resolved like an employee code. A relative of an
                                // employee being imported from this file gets -2 and passes, and
                                // only codes found nowhere give -1.
                                int relEmpl = GetIdFromSZCO(drData["Manz"]);
                                if (relEmpl == -1)
                                    validate.Add(string.Format(gf.tr("Neznámy zamestnanec {0}"), drData["Manz"]));

                                // A relative counts as a duplicate when the same code already
                                // exists for the same employee Id and relation type.
                                if (GetIntFromString(drData["Kod"], (int)relativeType, relEmpl) != -1)
                                    validate.Add(string.Format(gf.tr("Duplicitný záznam: {0}, {1}"), drData["Kod"], drData["Manz"]));

                                foreach (string column in validRelDates)
                                {
                                    int dateValue = GetExcelIntDate(drData[column].ToString());
                                    if (dateValue == -1 && drData[column].ToString() != "")
                                        validate.Add(string.Format(gf.tr("Nesprávny dátum v poli \"{0}\": {1}"), drData.Table.Columns[column].ColumnName, drData[column].ToString()));
                                    // PovolenieInt is written whatever the parse result, so an
                                    // unparseable date is stored as -1 alongside its error
                                    // message.
                                    if (column == "Povolenie") drData["PovolenieInt"] = dateValue;
                                }

                                // ZamId is the existing employee's Id, -2 for an employee from
                                // this file, or -1 when unknown. At save, -2 is replaced with the
                                // new Id.
                                drData["ZamId"] = relEmpl;
                                dlg.Step("");

                                drData["OK"] = (validate.Count == 0);
                                drData["NV_Messages"] = string.Join("; ", validate);
                                if (validate.Count > 0)
                                    FileHasErrors = true;
                            }
                            #endregion

                            // Moves the status and message columns to the front so they are the
                            // first grid columns.
                            this.dtzam.Columns["Ok"].SetOrdinal(0);
                            this.dtzam.Columns["NV_Messages"].SetOrdinal(1);
                            this.dtzamRod.Columns["Ok"].SetOrdinal(0);
                            this.dtzamRod.Columns["NV_Messages"].SetOrdinal(1);

                            // Each sheet table gets its own new DataSet because the grid Setup
                            // takes a DataSet.
                            DataSet ds = new DataSet();
                            ds.Tables.Add(this.dtzam);
                            DataSet ds2 = new DataSet();
                            ds2.Tables.Add(this.dtzamRod);
                            dtpzam.Setup(ds, "", GV.gv.UserData.HeadersMultiline);
                            dtDochod.Setup(ds2, "", GV.gv.UserData.HeadersMultiline);
                        }
                    }
                    catch (System.Data.OleDb.OleDbException x)
                    {
                        // The connection may still be open if the error came from Open, GetSchema
                        // or a Fill.
                        if (connection.State != ConnectionState.Closed) connection.Close();
                        FileUtils.WriteInLogIMA(this, "Pred/Počas otvaranie:", x);

                        // A first error with SQLState "01000" gets a message about the Excel
                        // driver being unavailable and returns. All other OleDb errors fall
                        // through to the generic format message.
                        if (x.Errors.Count > 0)
                            if (x.Errors[0].SQLState == "01000")
                            {
                                DialogResult dialog = gf.pMessage(@"Nastal problém s čítaním Excel súboru. Z nejakých dôvodov Excel Driver [verzia 4] nie je na stroji dostupný."
                                    + "[siete]\nAlternatívny postup:"
                                    + "\n1) Definovať portable [lokálny] disk\n2) Premiestniť súbor na tento disk\n3) Znova skúsiť otvoriť import - veľké šance na úspech.");
                                return;
                            }

                        DialogResult dialog1 = gf.pMessage(@"Nepodarilo sa načítať dáta zo súboru. Prosím skontrolujte správnosť formátu Excel súboru.");
                    }
                    catch (Exception exp)
                    {
                        if (connection.State != ConnectionState.Closed) connection.Close();
                        FileUtils.WriteInLogIMA(this, "Pred/Počas otvaranie :", exp);
                        DialogResult dialog = gf.pMessage("Nepodarilo sa načítať dáta zo súboru. Prosím skontrolujte správnosť formátu Excel súboru.");
                    }
                }
            }
            dlg.Hide();
        }

        #endregion

        #region validacia

        /// <summary>
        /// Returns -1 both for empty and for unparseable text, so callers tell the two apart by
        /// checking the string. Parsing uses Convert.ToDateTime with the current culture before
        /// gf.DateToInt converts the result.
        /// </summary>
        int GetExcelIntDate(string strDate)
        {
            if (strDate.ToString().Trim() == "") return -1;
            try { return global::Utils.gf.DateToInt(Convert.ToDateTime(strDate)); }
            catch { return -1; }
        }
        /// <summary>
        /// True for empty text or text that Convert.ToDecimal accepts, and false when conversion
        /// throws. The parsed value is discarded.
        /// </summary>
        bool GetExcelDec(string Dec)
        {
            if (Dec.ToString().Trim() == "") return true;
            try
            {
                decimal decVal = Convert.ToDecimal(Dec);
            }
            catch
            {
                return false;
            }
            return true;
        }

        #endregion

        #region grid a gridmenu moznosti

        /// <summary>
        /// grid layout moznosti
        /// </summary>
        private void _EditGridProperties(object sender, EventArgs e)
        {
            // Only the employee grid's layout is edited here, saved under this form's Name.
            GridFunctions.EditGridProperties(dtpzam, this.Name);
        }


        /// <summary>
        /// grid layout moznosti
        /// </summary>
        private void _FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the employee grid's layout on close. The relatives grid's layout is not saved.
            GridFunctions.SaveGridProperties(dtpzam, this.Name);
        }

        /// <summary>
        /// Ulozenie zamestnancov a rodinnych prislusnikov z importu do databazy
        /// </summary>
        private void _SaveData(object sender, EventArgs e)
        {
            // Both lookups are null until the first file open, so saving before opening does
            // nothing.
            if (dsEmployees == null) { return; }
            if (dsRodiny == null) { return; }

            // Rows with errors are skipped below whatever the answer, so this prompt only decides
            // whether the valid rows are imported.
            if (FileHasErrors)
            {
                if (gf.pMessage("V importe sa vyskytujú chyby. Je stále potrebné pokračovať?"
                                , MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, "") != DialogResult.Yes) return;
            }

            dlgProgressBar dlg = new dlgProgressBar();
            dlg.Setup(dsEmployees.Tables[0].Rows.Count * 4 + dsRodiny.Tables[0].Rows.Count, 0, gf.tr("Import terminálov"));
            TTransactionStruct Transaction = DBUtils.BeginTransaction();
            try
            {
                MySqlCommand cmdZam = DBUtils.CommandInsert();
                cmdZam.Transaction = DBUtils.dbTransaction;
                cmdZam.CommandText = Data.emplInsert;

                MySqlCommand cmdDetail = DBUtils.CommandInsert();
                cmdDetail.Transaction = DBUtils.dbTransaction;
                cmdDetail.CommandText = Data.emplDetailInsert;

                MySqlCommand cmdEmp = DBUtils.CommandInsert();
                cmdEmp.Transaction = DBUtils.dbTransaction;
                cmdEmp.CommandText = Data.emplRelInsert;

                MySqlCommand cmdHist = DBUtils.CommandInsert();
                cmdHist.Transaction = DBUtils.dbTransaction;
                cmdHist.CommandText = Data.emplHistoryInsert;

                int intWork = 0;
                int intRel = 0;

                #region zamestnanec
                foreach (DataRow row in dtzam.Rows)
                {
                    // Only rows marked OK during validation are inserted. The rest still count in
                    // the final totals.
                    if (!gf.GetBoolVal(row["OK"])) continue;

                    // The command objects are reused for every row, so the previous row's
                    // parameters must be cleared first.
                    cmdZam.Parameters.Clear();
                    cmdZam.Parameters.Add(DBUtils.GetDBParamString("@Kod"          , row["Kod"].ToString().Replace("-", "").Trim()));
                    cmdZam.Parameters.Add(DBUtils.GetDBParamString("@DochodokDo"   , row["DochodokDo"]));
                    cmdZam.Parameters.Add(DBUtils.GetDBParamDate  ("@Povolenie"    , row["PovolenieInt"]));
                    cmdZam.Parameters.Add(DBUtils.GetDBParamInt32 ("@SZCOId"       , row["SZCOId"]));
                    cmdZam.Parameters.Add(DBUtils.GetDBParamString("@Meno"         , row["Meno"]));
                    cmdZam.Parameters.Add(DBUtils.GetDBParamString("@RodneCislo"   , row["RodneCislo"]));
                    cmdZam.Parameters.Add(DBUtils.GetDBParamString("@Priezvisko"   , row["Priezvisko"]));
                    cmdZam.Parameters.Add(DBUtils.GetDBParamString("@Od"           , row["Od"]));
                    cmdZam.Parameters.Add(DBUtils.GetDBParamString("@Titul"        , row["Titul"]));
                    cmdZam.Parameters.Add(DBUtils.GetDBParamString("@Ulica"        , row["Ulica"]));
                    cmdZam.Parameters.Add(DBUtils.GetDBParamString("@Do"           , row["Do"]));
                    cmdZam.Parameters.Add(DBUtils.GetDBParamString("@Pohlavie"     , row["Pohlavie"]));
                    cmdZam.Parameters.Add(DBUtils.GetDBParamString("@PSC"          , row["PSC"]));
                    cmdZam.Parameters.Add(DBUtils.GetDBParamString("@Obec"         , row["Obec"]));
                    cmdZam.Parameters.Add(DBUtils.GetDBParamString("@Dochodok"     , row["Dochodok"]));
                    cmdZam.Parameters.Add(DBUtils.GetDBParamString("@DochodokOd"   , row["DochodokOd"]));
                    cmdZam.Parameters.Add(DBUtils.GetDBParamString("@StatnaPismAm" , row["StatnaPismAm"]));

                    // Dashes are stripped from Kod here just as during validation, so the stored
                    // code matches what the duplicate check compared.
                    int cNum = cmdZam.ExecuteNonQuery();
                    dlg.Step("");

                    // The new primary key is read immediately after the employee insert and before
                    // any other insert on this transaction.
                    int newId = DBUtils.ReturnPK("zamestnanci_zamestnanci", "Id");
                    // Relatives are matched on the raw Kod text, before dash removal, so Manz must
                    // be written exactly as the employee's Kod cell. Matching relatives get the
                    // new Id in ZamId, replacing -2.
                    DataRow[] drRel = dtzamRod.Select("Manz='" + row["Kod"].ToString().Replace("'", "''") + "'");
                    foreach (DataRow rel in drRel)
                        rel["ZamId"] = newId;

                    // The detail row is inserted only when at least one of these nine columns has
                    // text. Otherwise no detail record is created for the employee.
                    bool detailEmpty = (row["TDFP"].ToString().Trim() == "") && (row["ND"].ToString().Trim() == "") &&
                                       (row["PĽZ"].ToString().Trim() == "") && (row["ZDP"].ToString().Trim() == "") &&
                                       (row["PRVZ"].ToString().Trim() == "") && (row["IA"].ToString().Trim() == "") &&
                                       (row["Rezervacie"].ToString().Trim() == "") && (row["IstaPrislusnost"].ToString().Trim() == "") &&
                                       (row["MenaZam"].ToString().Trim() == "");
                    if (!detailEmpty)
                    {
                        cmdDetail.Parameters.Clear();
                        cmdDetail.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ZamId"         , newId));
                        cmdDetail.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@TDFPId"        , row["TDFPId"]));
                        cmdDetail.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@PrislusnostId" , row["PrislusnostId"]));
                        cmdDetail.Parameters.Add(DBUtils.GetDBParamString("@PLZ"             , row["PĽZ"]));
                        cmdDetail.Parameters.Add(DBUtils.GetDBParamString("@ZDP"             , row["ZDP"]));
                        cmdDetail.Parameters.Add(DBUtils.GetDBParamString("@PRVZ"            , row["PRVZ"]));
                        cmdDetail.Parameters.Add(DBUtils.GetDBParamString("@IA"              , row["IA"]));
                        cmdDetail.Parameters.Add(DBUtils.GetDBParamString("@Rezervacie"      , row["Rezervacie"]));
                        cmdDetail.Parameters.Add(DBUtils.GetDBParamString("@IstaPrislusnost" , row["IstaPrislusnost"]));
                        cmdDetail.Parameters.Add(DBUtils.GetDBParamString("@MenaZam"         , row["MenaZam"]));
                        int dNum = cmdDetail.ExecuteNonQuery();
                    }
                    // Counted even when the detail insert was skipped, so each saved employee
                    // always advances three progress steps.
                    dlg.Step("");

                    // Every saved employee gets one history row with its start date (DatumZacInt)
                    // and Funkcia.
                    cmdHist.Parameters.Clear();
                    cmdHist.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ZamId", newId));
                    cmdHist.Parameters.Add(DBUtils.GetDBParamDate("@DatumZac", row["DatumZacInt"]));
                    cmdHist.Parameters.Add(DBUtils.GetDBParamString("@Funkcia", row["Funkcia"]));
                    int hNum = cmdHist.ExecuteNonQuery();
                    dlg.Step("");

                    intWork++;
                }
                #endregion

                #region rodina
                // Runs after all employees so each relative's ZamId holds either an existing
                // employee Id or the Id just assigned above.
                foreach (DataRow row in dtzamRod.Rows)
                {
                    if (!gf.GetBoolVal(row["OK"])) continue;

                    cmdEmp.Parameters.Clear();
                    cmdEmp.Parameters.Add(DBUtils.GetDBParamInt32 ("@TypRel"      , row["RelType"]));
                    cmdEmp.Parameters.Add(DBUtils.GetDBParamInt32 ("@ZamId"       , row["ZamId"]));
                    cmdEmp.Parameters.Add(DBUtils.GetDBParamDate  ("@Povolenie"   , row["PovolenieInt"]));
                    cmdEmp.Parameters.Add(DBUtils.GetDBParamString("@Kod"         , row["Kod"].ToString().Replace("-", "").Trim()));
                    cmdEmp.Parameters.Add(DBUtils.GetDBParamString("@Meno"        , row["Meno"]));
                    cmdEmp.Parameters.Add(DBUtils.GetDBParamString("@RodneCislo"  , row["RodneCislo"]));
                    cmdEmp.Parameters.Add(DBUtils.GetDBParamString("@Priezvisko"  , row["Priezvisko"]));
                    cmdEmp.Parameters.Add(DBUtils.GetDBParamString("@Od"          , row["Od"]));
                    cmdEmp.Parameters.Add(DBUtils.GetDBParamString("@Titul"       , row["Titul"]));
                    cmdEmp.Parameters.Add(DBUtils.GetDBParamString("@DochodokDo"  , row["DochodokDo"]));
                    cmdEmp.Parameters.Add(DBUtils.GetDBParamString("@Poznamka"    , row["Poznamka"]));

                    int cNum = cmdEmp.ExecuteNonQuery();
                    intRel++;
                    dlg.Step("");
                }
                #endregion

                TBaseStruct Bases = DBUtils.Commit();

                #region ukoncenie importu
                dlg.Hide();

                // Reloading the lookups and unbinding the grids means a second save cannot
                // reinsert the same rows. dtzam and dtzamRod keep their rows, which the totals
                // below use.
                LoadDataSet();
                dtpzam.DataSource = null;
                dtDochod.DataSource = null;
                #endregion

                // Shows saved-versus-total counts for each sheet, for example employees 3 of 5 and
                // relatives 2 of 2.
                string msgImport = gf.tr("Import [ zamestnancov: {0} z {1}, rodinných príslušníkov: {2} z {3} ]");
                DialogResult dialog = gf.pMessage(string.Format(msgImport
                                           , intWork, dtzam.Rows.Count
                                           , intRel, dtzamRod.Rows.Count));
            }
            catch (Exception ex)
            {
                // Any failure in either loop or in Commit rolls back the whole import and shows a
                // generic failure message.
                DBUtils.Rollback();
                dlg.Hide();
                FileUtils.WriteInLogIMA(this, "Počas importu terminálov nastala chyba:", ex);
                DialogResult dialog = gf.pMessage("Nepodarilo sa uložiť načítané dáta");
            }
        }
        #endregion

        #region pomocne metody

        void _Recall(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the column header, so double-clicking a header shows nothing.
            if (e.RowIndex > -1)
                gf.pMessage(dtpzam.Rows[e.RowIndex].Cells["NV_Messages"].Value.ToString());
        }

        void _ShowErrors(object sender, EventArgs e)
        {
            // Backs the tsbErrors button and F4, and works only when an employee row is selected.
            if (dtpzam.SelectedRows.Count == 0) return;

            DialogResult dialog = gf.pMessage(dtpzam.SelectedRows[0].Cells["NV_Messages"].Value.ToString());
        }

        void _RecallRel(object sender, DataGridViewCellEventArgs e)
        {
            // Same as _Recall but for the relatives grid.
            if (e.RowIndex > -1)
                gf.pMessage(dtDochod.Rows[e.RowIndex].Cells["NV_Messages"].Value.ToString());
        }

        void _RecallTax(object sender, EventArgs e)
        {
            // Backs the tsbErrorsRel button and shows the selected relative row's messages.
            if (dtDochod.SelectedRows.Count == 0) return;

            gf.pMessage(dtDochod.SelectedRows[0].Cells["NV_Messages"].Value.ToString());
        }

        #endregion

        #region designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a split container with the employee grid on the left and the relatives grid on
        /// the right, each under its own label and toolstrip. It also wires the buttons, the
        /// double-clicks, closing and KeyDown to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmployeeImport));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pPanel1 = new pComponents.pPanel();
            this.pPanel3 = new pComponents.pPanel();
            this.pSplitContainer1 = new pComponents.pSplitContainer();
            this.dtpzam = new pComponents.pDBGridViewSpecial_Ima2();
            this.pLabel1 = new pComponents.pLabel();
            this.pToolStrip1 = new pComponents.pToolStrip();
            this.tsbOtvor = new System.Windows.Forms.ToolStripButton();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbErrors = new System.Windows.Forms.ToolStripButton();
            this.dtDochod = new pComponents.pDBGridViewSpecial_Ima2();
            this.pLabel2 = new pComponents.pLabel();
            this.pToolStrip2 = new pComponents.pToolStrip();
            this.tsbErrorsRel = new System.Windows.Forms.ToolStripButton();
            this.timRefresh = new pComponents.pTimer(this.components);
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pSplitContainer1)).BeginInit();
            this.pSplitContainer1.Panel1.SuspendLayout();
            this.pSplitContainer1.Panel2.SuspendLayout();
            this.pSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpzam)).BeginInit();
            this.pToolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtDochod)).BeginInit();
            this.pToolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "image0");
            this.imlGridMenu.Images.SetKeyName(1, "image1");
            this.imlGridMenu.Images.SetKeyName(2, "image2");
            this.imlGridMenu.Images.SetKeyName(3, "image3");
            this.imlGridMenu.Images.SetKeyName(4, "image4");
            // 
            // pPanel1
            // 
            this.pPanel1.Controls.Add(this.pPanel3);
            this.pPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel1.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel1.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel1.Location = new System.Drawing.Point(0, 0);
            this.pPanel1.Name = "pPanel1";
            this.pPanel1.Size = new System.Drawing.Size(984, 461);
            this.pPanel1.TabIndex = 6;
            // 
            // pPanel3
            // 
            this.pPanel3.Controls.Add(this.pSplitContainer1);
            this.pPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel3.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel3.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel3.Location = new System.Drawing.Point(0, 0);
            this.pPanel3.Name = "pPanel3";
            this.pPanel3.Size = new System.Drawing.Size(984, 461);
            this.pPanel3.TabIndex = 1;
            // 
            // pSplitContainer1
            // 
            this.pSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.pSplitContainer1.Name = "pSplitContainer1";
            this.pSplitContainer1.Panel1.Controls.Add(this.dtpzam);
            this.pSplitContainer1.Panel1.Controls.Add(this.pLabel1);
            this.pSplitContainer1.Panel1.Controls.Add(this.pToolStrip1);
            this.pSplitContainer1.Panel2.Controls.Add(this.dtDochod);
            this.pSplitContainer1.Panel2.Controls.Add(this.pLabel2);
            this.pSplitContainer1.Panel2.Controls.Add(this.pToolStrip2);
            this.pSplitContainer1.Size = new System.Drawing.Size(984, 461);
            this.pSplitContainer1.SplitterDistance = 490;
            this.pSplitContainer1.TabIndex = 9;
            // 
            // dtpzam
            // 
            this.dtpzam.AllowUserToAddRows = false;
            this.dtpzam.AllowUserToDeleteRows = false;
            this.dtpzam.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtpzam.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtpzam.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtpzam.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtpzam.DisplayBlobRectangle = true;
            this.dtpzam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpzam.GridSettings = this.grsWhite;
            this.dtpzam.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dtpzam.HiddenFields")));
            this.dtpzam.HideFieldsSetAsHidden = true;
            this.dtpzam.Language = null;
            this.dtpzam.Location = new System.Drawing.Point(0, 61);
            this.dtpzam.MenuImageList = null;
            this.dtpzam.MultiSelect = false;
            this.dtpzam.Name = "dtpzam";
            this.dtpzam.NoOrderFields = null;
            this.dtpzam.OrderingColumnDiffColor = false;
            this.dtpzam.ReadOnly = true;
            this.dtpzam.RowHeadersWidth = 55;
            this.dtpzam.RowTemplate.Height = 17;
            this.dtpzam.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtpzam.ShowChecks = false;
            this.dtpzam.ShowColProp = true;
            this.dtpzam.ShowExport = true;
            this.dtpzam.ShowZeros = false;
            this.dtpzam.Size = new System.Drawing.Size(490, 400);
            this.dtpzam.StandardTab = true;
            this.dtpzam.TabIndex = 7;
            this.dtpzam.WrapTitle = false;
            this.dtpzam.pOnPropChangeClick += new pComponents.TMenuClickEvent(this._EditGridProperties);
            this.dtpzam.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this._Recall);
            // 
            // pLabel1
            // 
            this.pLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pLabel1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(0, 31);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.Padding = new System.Windows.Forms.Padding(6);
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(490, 30);
            this.pLabel1.TabIndex = 9;
            this.pLabel1.Text = "Zamestnanci";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pToolStrip1
            // 
            this.pToolStrip1.GradientBegin = System.Drawing.Color.Gainsboro;
            this.pToolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.pToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbOtvor,
            this.tsbSave,
            this.tsbErrors});
            this.pToolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.pToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.pToolStrip1.Name = "pToolStrip1";
            this.pToolStrip1.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.pToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.pToolStrip1.Size = new System.Drawing.Size(490, 31);
            this.pToolStrip1.TabIndex = 8;
            this.pToolStrip1.Text = "pToolStrip2";
            // 
            // tsbOtvor
            // 
            this.tsbOtvor.Image = global::ima.Properties.Resources.Folder;
            this.tsbOtvor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbOtvor.Name = "tsbOtvor";
            this.tsbOtvor.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbOtvor.Size = new System.Drawing.Size(117, 20);
            this.tsbOtvor.Text = "Otvoriť súbor";
            this.tsbOtvor.Click += new System.EventHandler(this.tsbOtvor_Click);
            // 
            // tsbSave
            // 
            this.tsbSave.Image = global::ima.Properties.Resources.document_add;
            this.tsbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSave.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new System.Drawing.Size(86, 20);
            this.tsbSave.Text = "Importovať";
            this.tsbSave.Click += new System.EventHandler(this._SaveData);
            // 
            // tsbErrors
            // 
            this.tsbErrors.Image = global::ima.Properties.Resources.warning;
            this.tsbErrors.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbErrors.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbErrors.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.tsbErrors.Name = "tsbErrors";
            this.tsbErrors.Size = new System.Drawing.Size(108, 19);
            this.tsbErrors.Text = "Zobraziť chyby";
            this.tsbErrors.Click += new System.EventHandler(this._ShowErrors);
            // 
            // dtDochod
            // 
            this.dtDochod.AllowUserToAddRows = false;
            this.dtDochod.AllowUserToDeleteRows = false;
            this.dtDochod.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtDochod.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtDochod.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtDochod.DefaultCellStyle = dataGridViewCellStyle4;
            this.dtDochod.DisplayBlobRectangle = true;
            this.dtDochod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtDochod.GridSettings = this.grsWhite;
            this.dtDochod.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dtDochod.HiddenFields")));
            this.dtDochod.HideFieldsSetAsHidden = true;
            this.dtDochod.Language = null;
            this.dtDochod.Location = new System.Drawing.Point(0, 60);
            this.dtDochod.MenuImageList = null;
            this.dtDochod.MultiSelect = false;
            this.dtDochod.Name = "dtDochod";
            this.dtDochod.NoOrderFields = null;
            this.dtDochod.OrderingColumnDiffColor = false;
            this.dtDochod.ReadOnly = true;
            this.dtDochod.RowHeadersWidth = 55;
            this.dtDochod.RowTemplate.Height = 17;
            this.dtDochod.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtDochod.ShowChecks = false;
            this.dtDochod.ShowColProp = true;
            this.dtDochod.ShowExport = true;
            this.dtDochod.ShowZeros = false;
            this.dtDochod.Size = new System.Drawing.Size(490, 401);
            this.dtDochod.StandardTab = true;
            this.dtDochod.TabIndex = 8;
            this.dtDochod.WrapTitle = false;
            this.dtDochod.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this._RecallRel);
            // 
            // pLabel2
            // 
            this.pLabel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pLabel2.ForeColor = System.Drawing.Color.Crimson;
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(0, 30);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.Padding = new System.Windows.Forms.Padding(6);
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(490, 30);
            this.pLabel2.TabIndex = 9;
            this.pLabel2.Text = "Rodinní príslušníci";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // pToolStrip2
            // 
            this.pToolStrip2.GradientBegin = System.Drawing.Color.Gainsboro;
            this.pToolStrip2.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip2.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip2.GripMargin = new System.Windows.Forms.Padding(0);
            this.pToolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbErrorsRel});
            this.pToolStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.pToolStrip2.Location = new System.Drawing.Point(0, 0);
            this.pToolStrip2.Name = "pToolStrip2";
            this.pToolStrip2.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.pToolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.pToolStrip2.Size = new System.Drawing.Size(490, 30);
            this.pToolStrip2.TabIndex = 9;
            this.pToolStrip2.Text = "pToolStrip2";
            // 
            // tsbErrorsRel
            // 
            this.tsbErrorsRel.Image = global::ima.Properties.Resources.warning;
            this.tsbErrorsRel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbErrorsRel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbErrorsRel.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.tsbErrorsRel.Name = "tsbErrorsRel";
            this.tsbErrorsRel.Size = new System.Drawing.Size(108, 19);
            this.tsbErrorsRel.Text = "Zobraziť chyby";
            this.tsbErrorsRel.Click += new System.EventHandler(this._RecallTax);
            // 
            // frmEmployeeImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 461);
            this.Controls.Add(this.pPanel1);
            this.Name = "frmEmployeeImport";
            this.Text = "Import zamestnancov";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this._FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pSplitContainer1.Panel1.ResumeLayout(false);
            this.pSplitContainer1.Panel1.PerformLayout();
            this.pSplitContainer1.Panel2.ResumeLayout(false);
            this.pSplitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pSplitContainer1)).EndInit();
            this.pSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpzam)).EndInit();
            this.pToolStrip1.ResumeLayout(false);
            this.pToolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtDochod)).EndInit();
            this.pToolStrip2.ResumeLayout(false);
            this.pToolStrip2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
