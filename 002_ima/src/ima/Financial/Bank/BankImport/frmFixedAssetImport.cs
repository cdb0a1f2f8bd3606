/*
 * Loads the first sheet of an .xls workbook through the Jet OLE DB provider, checks each row
 * against lookup tables cached from the database, and shows the rows in a grid. The check results
 * and the resolved IDs are written back into the same DataRows, including the "allOK" and
 * "Evidence" columns. Import then walks those rows and skips any row not marked allOK. For the
 * others it may add location entries, inserts a fixed-asset record and a month-data record, and
 * adds depreciation through the Depreciation helpers, inside a transaction from
 * DBUtils.BeginTransaction. The lookup DataSets filled by getDataSets are shared by both phases,
 * and load must run before import because import reads columns that only load fills.
 */
using Microsoft.Win32;
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Drawing.Printing;
using System.Collections.Specialized;

using MySql.Data.MySqlClient;

using System.Data.Common;


using Utils;
using Utils.Definitions;
using DatabaseUtils;


namespace ima.Financial.Bank.BankImport
{
    public class frmFixedAssetImport : Repository.frmChildBase
    {
        /// <summary>
        /// Rows of the first worksheet. Load adds its check results and resolved IDs to them, the
        /// grid shows them, and import reads them.
        /// </summary>
        DataSet dsExcel
        {
            get;
            set;
        }
        /// <summary>
        /// Cached fixed-asset list. GetInventoryID matches its InventoryNumber column to resolve
        /// the State, Responsible_person and Tax_account cells.
        /// </summary>
        DataSet dsFA
        {
            get;
            set;
        }
        /// <summary>
        /// Lookup table that GetEmployee searches by Displayname to resolve the optional
        /// Displayname cell.
        /// </summary>
        DataSet dsJournal
        {
            get;
            set;
        }
        /// <summary>
        /// Lookup table that GetLocation searches by Displayname. Import matches the Status cell
        /// against it and reloads it after inserting a new Status value.
        /// </summary>
        DataSet dsLocation
        {
            get;
            set;
        }
        /// <summary>
        /// Lookup table that GetLocationType searches by Displayname. Import matches the Category
        /// cell against it.
        /// </summary>
        DataSet dsLocationType
        {
            get;
            set;
        }
        /// <summary>
        /// Table that isInvOrdExistInShema searches by its Invoince column. A match for a row's
        /// Item_1 value marks that row as a duplicate.
        /// </summary>
        DataSet dsMainEvidence
        {
            get;
            set;
        }
        /// <summary>
        /// Table that GetInvoinceID searches by Invoince. It turns the sheet's Invoince text into
        /// the ID stored in InvoinceID.
        /// </summary>
        DataSet dsExcelList
        {
            get;
            set;
        }
        private pComponents.pToolStrip tls;
        private pComponents.pPanel pnlMain;
        private pComponents.pPanel pnlGrid;
        private pComponents.pDBGridViewSpecial_Ima2 grd;
        private pComponents.pTimer tmr;
        private ToolStripButton tsbLoad;
        private ToolStripButton tsbImport;
        private ToolStripButton tsbSelect;
        /// <summary>
        /// Set during load when at least one row has an error, and reset at the start of each load.
        /// When set, import asks for confirmation before writing only the valid rows.
        /// </summary>
        bool mToImport = false;
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because it creates grd and tls before they are
        /// translated here.
        /// </summary>
        public frmFixedAssetImport()
            : base()
        {
            InitializeComponent();
            grd.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStripNew(tls);

        }

        /// <summary>
        /// Keyboard shortcuts: F2 loads, F3 imports, F4 shows the errors of the selected row. The
        /// handlers are called with null arguments, which they do not use.
        /// </summary>
        private void frmBankImportBase_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                tsbLoad_Click(null, null);
            }
            if (e.KeyCode == Keys.F3)
            {
                tsbImport_Click(null, null);
            }

            if (e.KeyCode == Keys.F4)
            {
                tsbSelect_Click(null, null);
            }
        }

        /// <summary>
        /// Each flag reloads one cached DataSet from its StrSql query. A false flag keeps the
        /// existing instance, so import can refresh only the table it has just added to.
        /// </summary>
        private void getDataSets(
            bool fbLoadFA = true,
            bool fbLoadJournal = true,
            bool fbLoadLocation = true,
            bool fbLoadLocationType = true,
            bool fbLoadMainEvidence = true,
            bool fbLoadExcel = true
            )
        {
            if (fbLoadFA) this.dsFA = DBUtils.GetDataSet(StrSql.SqlFAAll).dataSet;
            if (fbLoadJournal) this.dsJournal = DBUtils.GetDataSet(StrSql.SqlJournalAll).dataSet;
            if (fbLoadLocation) this.dsLocation = DBUtils.GetDataSet(StrSql.SqlLocationAll).dataSet;
            if (fbLoadLocationType) this.dsLocationType = DBUtils.GetDataSet(StrSql.SqlLocationTypeAll).dataSet;
            if (fbLoadMainEvidence) this.dsMainEvidence = DBUtils.GetDataSet(StrSql.SqlMainEvidenceAll).dataSet;
            if (fbLoadExcel) this.dsExcelList = DBUtils.GetDataSet(StrSql.SqlExcelListFAAll).dataSet;
        }


        private void tsbLoad_Click(object sender, EventArgs e)
        {
            // All lookups are reloaded before the file dialog opens, so the checks use current
            // database contents. This happens even if the user cancels the dialog.
            getDataSets(true, true, true, true, true, true);
            mToImport = false;
            OleDbConnection XLConn;
            DataTable xlSheets;
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = "Excel 97-2003 Files(*.xls)|*.xls";
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    // HDR=Yes makes the first sheet row the column names. Every dr["..."] access
                    // below depends on that header row.
                    XLConn = new OleDbConnection(string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Extended Properties=\"Excel 8.0;HDR=Yes\"", ofd.FileName));
                    try
                    {
                        XLConn.Open();
                        // Only the first entry returned by the Tables schema is read. Any other
                        // sheets in the workbook are ignored.
                        xlSheets = XLConn.GetSchema("Tables");
                        if (xlSheets.Rows.Count > 0)
                        {
                            OleDbDataAdapter dsExc = new OleDbDataAdapter(string.Format("SELECT * FROM [{0}]", xlSheets.Rows[0]["TABLE_NAME"].ToString()), XLConn);
                            // The filled table must already contain the result columns written
                            // below (allOK, Evidence, State2, Date_1ID, InvoinceID and the
                            // others). Writing to a column that does not exist throws, and the
                            // generic catch reports that as a load error.
                            this.dsExcel = new DataSet();
                            int rows = dsExc.Fill(dsExcel);
                            XLConn.Close();

                            List<string> lst = new List<string>();
                            // Allowed Classification values, matched exactly, including case, by
                            // the Find call below.
                            List<string> l1 = new List<string>() { "FA_fixedasset", "FA_lowvalue", "FA_nonmaterial", "FA_nonmateriallowvalue" };

                            // Fields that must not be blank. Each blank one adds its own message
                            // for the row.
                            string[] lsFields = new string[] {"Item_1", "Item_2", "Date_1", "Belt1", "Classification",
                                                                "Pricewithdifferentiatingdpps", "Units", "State", "Responsible_person", "Tax_account"
                                                              };

                            // Fields resolved to fixed-asset IDs through GetInventoryID. The IDs
                            // are stored in the matching "2" columns that import reads.
                            string[] lsFieldsMInvType = new string[] { "State", "Responsible_person", "Tax_account" };

                            // Fields that must parse as decimals if they are filled in.
                            // IsNumberInIma accepts blanks, so the required-field check above is
                            // the only thing that catches a missing value.
                            string[] lsNumericFields = new string[] { "Pricewithdifferentiatingdpps", "Invoince", "Line", "Price_one_unit",
                                                                        "Units", "State", "Responsible_person", "Tax_account", "Selection_on", "DaysOfAmort",
                                                                        "Amortization_group_cpt2005", "Amortization_life_years", "Used_amount", "Pricewithoutdifferentiatingdpps"};

                            // Date fields. Belt2 is optional, and only Date_1 and Belt1 produce
                            // errors when they are unparsable.
                            string[] lsDateFields = new string[] { "Date_1", "Belt1", "Belt2" };

                            dlgProgressBar spb = new dlgProgressBar();
                            // The maximum is rows times four, matching the four Step calls made
                            // for each row.
                            spb.Setup(dsExcel.Tables[0].Rows.Count * 4, 0, gf.tr("Процедура по проверка на данните"));
                            foreach (DataRow dr in dsExcel.Tables[0].Rows)
                            {
                                // Collects every message for the current row. It is cleared for
                                // each row so messages do not carry over.
                                lst.Clear();

                                foreach (string lsField in lsFields)
                                    if (dr[lsField].ToString().Trim() == "") lst.Add(string.Format(gf.tr("Не е указано поле '{0}'."), dr.Table.Columns[lsField].ColumnName));

                                // Rejects a row whose Item_1 already appears in the Invoince
                                // column of dsMainEvidence.
                                if (isInvOrdExistInShema(dr["Item_1"].ToString())) lst.Add(string.Format(gf.tr("Конкретната идентифициращ номер фактура '{0}' вече шуществува в Excel спразквата"), dr["Item_1"]));

                                // Find returns null when the cell text matches no entry in l1
                                // exactly.
                                string lsType = l1.Find(s => s == dr["Classification"].ToString());
                                // Defaults to FA_fixedasset. A row with an invalid Classification
                                // is therefore still put through the fixed-asset checks below.
                                SysEnums.seFixedAssetType fFAType = SysEnums.seFixedAssetType.FA_fixedasset;
                                if (lsType == null)
                                    lst.Add(string.Format(gf.tr("Неправилно е указан тип за '{0}'. Възможните стойности за поле '{1}' са:") + "\n\t" + string.Join("\n\t", l1), dr["Classification"].ToString(), dr.Table.Columns["Classification"].ColumnName));
                                else
                                {
                                    switch (lsType)
                                    {
                                        case "FA_fixedasset": fFAType = SysEnums.seFixedAssetType.FA_fixedasset; break;
                                        case "FA_lowvalue": fFAType = SysEnums.seFixedAssetType.FA_lowvalue; break;
                                        case "FA_nonmaterial": fFAType = SysEnums.seFixedAssetType.FA_nonmaterial; break;
                                        case "FA_nonmateriallowvalue": fFAType = SysEnums.seFixedAssetType.FA_nonmateriallowvalue; break;
                                    }
                                    // The case labels use the enum names, so this writes back the
                                    // same text. Import later compares Classification against
                                    // these literal strings.
                                    dr["Classification"] = fFAType.ToString();

                                    // Low-value types need both rates equal to 100, and a blank
                                    // cell counts as 0. For example, Selection_on 100 with
                                    // Amortization_group_cpt2005 50 adds the error.
                                    if ((lsType == "FA_nonmateriallowvalue" || lsType == "FA_lowvalue") && (FinFunc.GetObjValDecimal(dr["Selection_on"], 0) != 100 || FinFunc.GetObjValDecimal(dr["Amortization_group_cpt2005"], 0) != 100))
                                    {
                                        lst.Add(string.Format(gf.tr("Грешна стойост на полета 'Amortization_group' и 'Amortization_group_cpt2005'."), new object[0]));
                                    }
                                }

                                spb.Step("");
                                // -1 is the marker for "not a number" here. The two checks below
                                // report it only for fixed and nonmaterial assets.
                                decimal pricewithdifferentiatingdpps = FinFunc.GetObjValDecimal(dr["Selection_on"], -1);
                                decimal pricewithoutdifferentiatingdpps = FinFunc.GetObjValDecimal(dr["Amortization_group_cpt2005"], -1);

                                if ((fFAType == SysEnums.seFixedAssetType.FA_fixedasset || fFAType == SysEnums.seFixedAssetType.FA_nonmaterial) && pricewithdifferentiatingdpps == -1) lst.Add(string.Format(gf.tr("Поле {0} трябва да е число."), "Selection_on"));
                                if ((fFAType == SysEnums.seFixedAssetType.FA_fixedasset || fFAType == SysEnums.seFixedAssetType.FA_nonmaterial) && pricewithoutdifferentiatingdpps == -1) lst.Add(string.Format(gf.tr("Поле {0} трябва да е число."), "Amortization_group_cpt2005"));

                                // A blank or unknown inventory number makes GetInventoryID return
                                // -1, which adds a format error. On success the ID goes into
                                // State2, Responsible_person2 or Tax_account2.
                                foreach (string strName in lsFieldsMInvType)
                                {
                                    int iLpk = GetInventoryID(dr[strName].ToString());
                                    if (iLpk != -1)
                                    {
                                        switch (strName)
                                        {
                                            case "State":
                                                dr["State2"] = iLpk; break;
                                            case "Responsible_person":
                                                dr["Responsible_person2"] = iLpk; break;
                                            case "Tax_account":
                                                dr["Tax_account2"] = iLpk; break;
                                        }
                                    }
                                    else lst.Add(string.Format(gf.tr("Неправилен формат на поле '{0}': '{1}'."), dr[strName].ToString(), dr.Table.Columns[strName].ColumnName));
                                }

                                spb.Step("");
                                foreach (string strName in lsNumericFields)
                                {
                                    // Culture-dependent decimal parse of the cell text. A blank
                                    // cell passes.
                                    bool lbNumber = IsNumberInIma(dr[strName].ToString());
                                    if (!lbNumber) lst.Add(string.Format(gf.tr("Неправилен формат на поле '{0}': '{1}'."), dr.Table.Columns[strName].ColumnName, dr[strName].ToString()));
                                }


                                // Holds the Belt2 date as an int, or -1 when Belt2 is blank or
                                // unparsable. It is stored below in Amortization_group_ID.
                                int fiAmortizationGroupID = -1;
                                foreach (string strName in lsDateFields)
                                {
                                    int iDate = DateToInt(dr[strName].ToString());
                                    if (iDate != -1)
                                    {
                                        switch (strName)
                                        {
                                            case "Date_1":
                                                dr["Date_1ID"] = iDate; break;
                                            case "Belt1":
                                                dr["Belt1ID"] = iDate; break;
                                            case "Belt2":
                                                fiAmortizationGroupID = iDate; break;
                                        }
                                    }
                                    else if (strName != "Belt2") lst.Add(string.Format(gf.tr("Неправилен формат на поле '{0}': '{1}'."), dr.Table.Columns[strName].ColumnName, dr[strName].ToString()));
                                }
                                dr["Amortization_group_ID"] = fiAmortizationGroupID;

                                decimal ldUsedAmount = FinFunc.GetObjValDecimal(dr["Used_amount"], -1);
                                decimal ldTaxAmount = FinFunc.GetObjValDecimal(dr["Pricewithoutdifferentiatingdpps"], -1);
                                // For fixed and nonmaterial assets, the Belt2 date,
                                // Pricewithoutdifferentiatingdpps and Used_amount must all be
                                // present or all be absent. For example, Belt2 filled with
                                // Used_amount blank gives the incomplete-amortisation error.
                                if ((fFAType == SysEnums.seFixedAssetType.FA_fixedasset || fFAType == SysEnums.seFixedAssetType.FA_nonmaterial)
                                    && (fiAmortizationGroupID != -1 || ldTaxAmount != -1 || ldUsedAmount != -1)
                                    && !(fiAmortizationGroupID != -1 && ldTaxAmount != -1 && ldUsedAmount != -1))
                                    lst.Add(gf.tr("Непълни данни за натрупаната амортизация."));

                                int fiUnits = FinFunc.GetObjValInt(dr["Units"], -1);
                                // A blank Units cell reads as -1, so blank, zero and negative
                                // quantities all fail.
                                if (fiUnits <= 0) lst.Add(gf.tr("Количеството трябва да е положително число."));

                                spb.Step("");
                                // Displayname is optional. When it is filled in it must match an
                                // employee, and the ID goes to Displayname2.
                                if (dr["Displayname"].ToString() != "")
                                {
                                    int fInt = GetEmployee(dr["Displayname"].ToString());
                                    if (fInt != -1) dr["Displayname2"] = fInt;
                                    else lst.Add(string.Format(gf.tr("Несъществуващо лице в база данни '{0}'."), dr["Displayname"].ToString()));
                                }

                                spb.Step("");
                                // GetInvoinceID returns -1 for a blank cell, and that is accepted
                                // and stored. It returns -2 when the invoice is not found, which
                                // is an error.
                                int fiInvoinceID = GetInvoinceID(dr["Invoince"].ToString());
                                if (fiInvoinceID != -2) dr["InvoinceID"] = fiInvoinceID;
                                else lst.Add(string.Format(gf.tr("Несъществуващо фактура '{0}'."), dr["Invoince"].ToString()));

                                // allOK is true only when no messages were collected. Evidence
                                // holds all messages joined with " || ", and the grid and error
                                // dialogs show it.
                                dr["allOK"] = lst.Count == 0;
                                dr["Evidence"] = string.Join(" || ", lst);



                                if (lst.Count > 0) mToImport = true;
                                spb.Hide();
                            }
                            // Moves the two result columns to the front so they are the first grid
                            // columns.
                            dsExcel.Tables[0].Columns["allOK"].SetOrdinal(0);
                            dsExcel.Tables[0].Columns["Evidence"].SetOrdinal(1);
                            grd.Setup(dsExcel, "", GV.gv.UserData.HeadersMultiline);
                        }
                    }
                    catch (OleDbException ex)
                    {
                        // The connection may still be open if the failure came before the Close
                        // call in the success path.
                        if (XLConn.State != ConnectionState.Closed) XLConn.Close();
                        FileUtils.WriteInLogIMA(this, "Проблем при заредането на данните от Excel.", ex);

                        if (ex.Errors.Count > 0)
                        {
                            // SQLState 42000 gets its own message and returns early, so the
                            // generic message below is not shown as well.
                            if (ex.Errors[0].SQLState == "42000")
                            {
                                DialogResult dlgRez = gf.pMessage("Грешка при заредането на данните от Excel!\nВ него съществува колона с име '{0}',\nкоято съдържа карактери неподзволени от регионалните настройки на системата.\nМоля преименувайте колоната и опитайте да заредите данните от excel-файлата отново.");
                                return;
                            }
                        }
                        gf.pMessage("Грешка при заредането на данните от Excel.");
                    }
                    catch (Exception ex)
                    {
                        if (XLConn.State != ConnectionState.Closed) XLConn.Close();
                        FileUtils.WriteInLogIMA(this, "Проблем при заредането на данните от Excel.", ex);
                        gf.pMessage("Грешка при заредането на данните от Excel.");
                    }
                }
            }
        }

        /// <summary>
        /// Returns -1 for blank input, -2 when no row matches, and otherwise the ID of the first
        /// match. Single quotes are doubled so the value is a valid DataTable.Select string
        /// literal.
        /// </summary>
        private int GetInvoinceID(string lsSearch)
        {
            lsSearch = lsSearch.Trim();
            if (lsSearch == "") return -1;

            DataRow[] drsInvoince = this.dsExcelList.Tables[0].Select("Invoince = '" + lsSearch.Replace("'", "''") + "'");
            if (drsInvoince.Length > 0) return FinFunc.GetObjValInt(drsInvoince[0]["ID"], -1);
            else return -2;
        }

        /// <summary>
        /// Returns -1 both for blank input and when nothing matches. Import takes -1 as "insert a
        /// new location".
        /// </summary>
        private int GetLocation(string lsSearch)
        {
            lsSearch = lsSearch.Trim();
            if (lsSearch == "") return -1;

            DataRow[] drsLocation = this.dsLocation.Tables[0].Select("Displayname = '" + lsSearch.Replace("'", "''") + "'");
            if (drsLocation.Length > 0) return FinFunc.GetObjValInt(drsLocation[0]["ID"], -1);
            else return -1;
        }

        /// <summary>
        /// Same contract as GetLocation, but searches the location-type table.
        /// </summary>
        private int GetLocationType(string lsSearch)
        {
            lsSearch = lsSearch.Trim();
            if (lsSearch == "") return -1;

            DataRow[] drsLocationType = this.dsLocationType.Tables[0].Select("Displayname = '" + lsSearch.Replace("'", "''") + "'");
            if (drsLocationType.Length > 0) return FinFunc.GetObjValInt(drsLocationType[0]["ID"], -1);
            else return -1;
        }

        /// <summary>
        /// Returns the ID of the first journal row whose Displayname equals the trimmed text, or -1
        /// for blank input or no match.
        /// </summary>
        private int GetEmployee(string lsSearch)
        {
            lsSearch = lsSearch.Trim();
            if (lsSearch == "") return -1;

            DataRow[] drsEmployee = this.dsJournal.Tables[0].Select("Displayname = '" + lsSearch.Replace("'", "''") + "'");
            if (drsEmployee.Length > 0) return FinFunc.GetObjValInt(drsEmployee[0]["ID"], -1);
            else return -1;
        }

        /// <summary>
        /// Returns true when the trimmed text appears in the Invoince column of dsMainEvidence.
        /// Blank text is never reported as existing.
        /// </summary>
        private bool isInvOrdExistInShema(string lsSearch)
        {
            lsSearch = lsSearch.Trim();
            if (lsSearch == "") return false;

            DataRow[] drsMainEvidence = this.dsMainEvidence.Tables[0].Select("Invoince = '" + lsSearch.Replace("'", "''") + "'");
            return drsMainEvidence.Length > 0;
        }

        /// <summary>
        /// Parses the text with Convert.ToDateTime, which uses the current culture, and converts it
        /// with gf.DateToInt. Blank or unparsable text gives -1.
        /// </summary>
        private int DateToInt(string lsSearch)
        {
            if (lsSearch.ToString().Trim() == "") return -1;
            else try
                {
                    DateTime d = Convert.ToDateTime(lsSearch);
                    return gf.DateToInt(d);
                }
                catch
                {
                    return -1;
                }
        }

        /// <summary>
        /// Blank text counts as a valid number. Otherwise Convert.ToDecimal must succeed under the
        /// current culture, so whether "1,5" is accepted depends on the system settings.
        /// </summary>
        private bool IsNumberInIma(string lsSearch)
        {
            if (lsSearch.ToString().Trim() == "") return true;
            else try
                {
                    decimal d = Convert.ToDecimal(lsSearch);
                }
                catch
                {
                    return false;
                }
            return true;
        }

        /// <summary>
        /// Looks up the trimmed text in the InventoryNumber column of dsFA. It returns the first
        /// matching ID, or -1 for blank input or no match.
        /// </summary>
        private int GetInventoryID(string lsSearch)
        {
            lsSearch = lsSearch.Trim();
            if (lsSearch == "") return -1;

            DataRow[] drsFA = this.dsFA.Tables[0].Select("InventoryNumber = '" + lsSearch.Replace("'", "''") + "'");
            if (drsFA.Length > 0) return FinFunc.GetObjValInt(drsFA[0]["ID"], -1);
            else return -1;
        }

        /// <summary>
        /// Restores the saved grid layout for this form's name. InitializeComponent attaches it to
        /// the grid's pOnPropChangeClick event.
        /// </summary>
        private void frmBankImportBase_Load(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(grd, this.Name);
        }

        /// <summary>
        /// Saves the grid layout under the form's name so it can be restored by
        /// frmBankImportBase_Load.
        /// </summary>
        private void frmBankImportBase_FormClosing(object sender, FormClosingEventArgs e)
        {
            GridFunctions.SaveGridProperties(grd, this.Name);
        }

        private void tsbImport_Click(object sender, EventArgs e)
        {
            // Nothing has been loaded yet.
            if (dsExcel == null)
            {
                return;
            }

            if (dsExcel.Tables[0].Rows.Count == 0) return;

            // Rows with errors are skipped, so the user confirms before a partial import.
            if (mToImport)
            {
                if (gf.pMessage("Не всички данни ще се заредят? Желаете ли да продължите?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;
            }
            dlgProgressBar spb = new dlgProgressBar();
            // The progress bar takes one step per sheet row, skipped rows included.
            spb.Setup(dsExcel.Tables[0].Rows.Count, 0, gf.tr("Запис на данни. Моля изчакайте..."));

            // Every command here, the fixed-asset insert, the month-data insert and the location
            // inserts, is bound to DBUtils.dbTransaction. The commit or rollback below covers them
            // together.
            TTransactionStruct ts = DBUtils.BeginTransaction();
            try
            {
                // The three insert commands are created once and reused for every row. Their
                // parameters are cleared before each execution.
                MySqlCommand commInsertDocumentList = DBUtils.CommandInsert();
                commInsertDocumentList.Transaction = DBUtils.dbTransaction;
                commInsertDocumentList.CommandText = StrSql.ImportFixedAssetInsertQuery;

                MySqlCommand commInsertMainEvidenceList = DBUtils.CommandInsert();
                commInsertMainEvidenceList.Transaction = DBUtils.dbTransaction;
                commInsertMainEvidenceList.CommandText = StrSql.SqlMainEvidenceInsert;

                MySqlCommand commInsertLocationList = DBUtils.CommandInsert();
                commInsertLocationList.Transaction = DBUtils.dbTransaction;
                commInsertLocationList.CommandText = StrSql.SqlLocationInsert;

                // Counts rows actually written. It is reported next to the total row count at the
                // end.
                int iRefreshedRecords = 0;

                foreach (DataRow dr in dsExcel.Tables[0].Rows)
                {
                    spb.Step("");
                    // Only rows that passed every check on load are imported.
                    if (!gf.GetBoolVal(dr["allOK"])) continue;
                    // A Category or Status that is blank or not found returns -1, which triggers
                    // the insert below.
                    int fiDoorEmployee = GetLocationType(dr["Category"].ToString());
                    int fiDepartment = GetLocation(dr["Status"].ToString());
                    // Inserts the Category text with SqlMainEvidenceInsert and takes the new key
                    // from ReturnPK on MainEvidence/ID. It then reloads dsLocationType.
                    if (fiDoorEmployee == -1)
                    {
                        commInsertMainEvidenceList.Parameters.Clear();
                        commInsertMainEvidenceList.Parameters.Add(DBUtils.GetDBParamString("Displayname", dr["Category"].ToString().Trim()));
                        int iAffectedRecordCountt = commInsertMainEvidenceList.ExecuteNonQuery();
                        fiDoorEmployee = DBUtils.ReturnPK("MainEvidence", "ID");
                        getDataSets(false, false, false, true, false, false);
                    }

                    // Inserts the Status text as a new location, takes its key from Location/ID,
                    // and reloads dsLocation so later lookups see the new entry.
                    if (fiDepartment == -1)
                    {
                        commInsertLocationList.Parameters.Clear();
                        commInsertLocationList.Parameters.Add(DBUtils.GetDBParamString("Displayname", dr["Status"].ToString().Trim()));
                        commInsertLocationList.ExecuteNonQuery();
                        fiDepartment = DBUtils.ReturnPK("Location", "ID");
                        getDataSets(false, false, true, false, false, false);
                    }

                    // Parameters are rebuilt from scratch for each row, because the command is
                    // shared across rows.
                    commInsertDocumentList.Parameters.Clear();
                    MySqlParameter paramIDMainEvidence = commInsertDocumentList.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StrSql.MainEvidenceID, fiDepartment));
                    MySqlParameter paramIDLocation = commInsertDocumentList.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StrSql.LocationID, fiDoorEmployee));
                    MySqlParameter paramAmortizationGroup = commInsertDocumentList.Parameters.Add(DBUtils.GetDBParamString(StrSql.AmortizationGroup, dr["Amortization_group"]));
                    MySqlParameter paramInventoryNumber = commInsertDocumentList.Parameters.Add(DBUtils.GetDBParamString(StrSql.InventoryNumber, dr["Item_1"]));
                    MySqlParameter paramName = commInsertDocumentList.Parameters.Add(DBUtils.GetDBParamString(StrSql.Name, dr["Item_2"]));
                    MySqlParameter paramDescription = commInsertDocumentList.Parameters.Add(DBUtils.GetDBParamString(StrSql.Description, dr["Item_3"]));
                    MySqlParameter paramSerialNumber = commInsertDocumentList.Parameters.Add(DBUtils.GetDBParamString(StrSql.SerialNumber, dr["Item_4"]));
                    MySqlParameter paramDisplayname = commInsertDocumentList.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StrSql.Displayname, FinFunc.GetObjValInt(dr["Displayname2"], -1)));
                    MySqlParameter paramState = commInsertDocumentList.Parameters.Add(DBUtils.GetDBParamDate(StrSql.State, FinFunc.GetObjValInt(dr["Date_1ID"], -1)));
                    commInsertDocumentList.Parameters.Add(DBUtils.GetDBParamDate(StrSql.Responsibleperson, FinFunc.GetObjValInt(dr["Belt1ID"], -1)));
                    MySqlParameter paramClassification = commInsertDocumentList.Parameters.Add(DBUtils.GetDBParamString(StrSql.Classification, dr["Classification"]));

                    // When a positive invoice ID was resolved, this parameter receives
                    // Price_one_unit. When it was not, it receives DBNull.
                    if (FinFunc.GetObjValInt(dr["InvoinceID"], -1) > 0) commInsertDocumentList.Parameters.Add(DBUtils.GetDBParamDouble(StrSql.InvoinceID, FinFunc.GetObjValDecimal(dr["Price_one_unit"], 0)));
                    else
                    {
                        MySqlParameter paramInvoinceID = commInsertDocumentList.Parameters.Add(DBUtils.GetDBParamDouble(StrSql.InvoinceID, System.DBNull.Value));
                    }
                    commInsertDocumentList.Parameters.Add(DBUtils.GetDBParamDouble(StrSql.Pricewithdifferentiatingdpps, FinFunc.GetObjValDecimal(dr["Pricewithdifferentiatingdpps"], 0)));
                    // Receives the resolved InvoinceID. A blank invoice is stored as -1 on load
                    // and goes through GetDBParamInt32BiggerThan0.
                    commInsertDocumentList.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StrSql.IDJournal, FinFunc.GetObjValInt(dr["InvoinceID"], -1)));
                    MySqlParameter paramUnits = commInsertDocumentList.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StrSql.Units, FinFunc.GetObjValInt(dr["Units"], 1)));
                    commInsertDocumentList.Parameters.Add(DBUtils.GetDBParamDouble(StrSql.Amortizationlifeyears, FinFunc.GetObjValDecimal(dr["Selection_on"], 0)));
                    if (FinFunc.GetObjValInt(dr["InvoinceID"], -1) > 0)
                    {
                        // The total is the unit price times the quantity. For example, 12.5 × 4
                        // gives 50, and it is written only when an invoice was resolved.
                        MySqlParameter paramPriceOneUnitValue = commInsertDocumentList.Parameters.Add(DBUtils.GetDBParamDouble(StrSql.PriceOneUnit, FinFunc.GetObjValDecimal(dr["Price_one_unit"], 0) * FinFunc.GetObjValInt(dr["Units"], 1)));
                    }
                    else
                    {
                        MySqlParameter paramPriceOneUnit = commInsertDocumentList.Parameters.Add(DBUtils.GetDBParamDouble(StrSql.PriceOneUnit, System.DBNull.Value));
                    }
                    // Pricewithdifferentiatingdpps times Units. The same product is used below for
                    // the month-data amount and the depreciation checks.
                    MySqlParameter paramPriceOneUnitForCPT2005 = commInsertDocumentList.Parameters.Add(DBUtils.GetDBParamDouble(StrSql.PriceOneUnitForCPT2005, FinFunc.GetObjValDecimal(dr["Pricewithdifferentiatingdpps"], 0) * FinFunc.GetObjValInt(dr["Units"], 1)));
                    MySqlParameter paramTaxamortizationrate = commInsertDocumentList.Parameters.Add(DBUtils.GetDBParamDouble(StrSql.Taxamortizationrate, FinFunc.GetObjValDecimal(dr["DaysOfAmort"], 0)));
                    MySqlParameter paramTaxamortizationrate2013 = commInsertDocumentList.Parameters.Add(DBUtils.GetDBParamDouble(StrSql.Taxamortizationrate2013, FinFunc.GetObjValDecimal(dr["Amortization_group_cpt2005"], 0)));
                    // A zero Amortization_life_years is sent as an int 0. Any other value is sent
                    // as a double.
                    if (FinFunc.GetObjValDecimal(dr["Amortization_life_years"], 0) == 0) commInsertDocumentList.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StrSql.TaxAmortizationrateFromInvOrd, 0));
                    else
                    {
                        MySqlParameter paramTaxAmortizationrateFromInvOrd = commInsertDocumentList.Parameters.Add(DBUtils.GetDBParamDouble(StrSql.TaxAmortizationrateFromInvOrd, FinFunc.GetObjValDecimal(dr["Amortization_life_years"], 0)));
                    }
                    commInsertDocumentList.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StrSql.AmortizationGroupID, FinFunc.GetObjValInt(dr["State2"], -1)));
                    commInsertDocumentList.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StrSql.ActionTypes, FinFunc.GetObjValInt(dr["Responsible_person2"], -1)));
                    MySqlParameter paramTaxAmortizationrateFromInvOrdID = commInsertDocumentList.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StrSql.TaxAmortizationrateFromInvOrdID, FinFunc.GetObjValInt(dr["Tax_account2"], -1)));
                    MySqlParameter paramPositionID = commInsertDocumentList.Parameters.Add(DBUtils.GetDBParamDouble(StrSql.PositionID, FinFunc.GetObjValDecimal(dr["Line"], 0)));
                    MySqlParameter paramTaxamortizationrateFromDate = commInsertDocumentList.Parameters.Add(DBUtils.GetDBParamString(StrSql.TaxamortizationrateFromDate, dr["Evidence_number"]));

                    Object loInsertedPK = commInsertDocumentList.ExecuteNonQuery();
                    // The new FixedAssetsList key links the month-data row and the depreciation
                    // entries below to this asset.
                    int iDocID = DBUtils.ReturnPK("FixedAssetsList", "ID");

                    // Uses the Belt2 date when it is positive, and otherwise falls back to
                    // Date_1ID. For example, a blank Belt2 is stored as -1, so the Date_1 date is
                    // used.
                    int iAmortizationGroup = FinFunc.GetObjValInt(dr["Date_1ID"], -1);
                    if (FinFunc.GetObjValInt(dr["Amortization_group_ID"], -1) > 0) iAmortizationGroup = FinFunc.GetObjValInt(dr["Amortization_group_ID"], -1);

                    // A new command is built for each row. Its transaction is attached just before
                    // it executes, further down.
                    MySqlCommand commInsert = DBUtils.CommandInsert();
                    commInsert.CommandText = StrSql.SqlMonthDataForFixedAssetCptInsert;

                    MySqlParameter paramDocID = commInsert.Parameters.Add(DBUtils.GetDBParamInt32(StrSql.SqlMonthDataForFixedAssetCptParamIDList, iDocID));
                    commInsert.Parameters.Add(DBUtils.GetDBParamDate(StrSql.SqlMonthDataForFixedAssetCptParamDate, FinFunc.GetObjValInt(dr["Belt1ID"], -1)));
                    MySqlParameter paramGroup = commInsert.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StrSql.SqlMonthDataForFixedAssetCptParamAmortizationGroup, FinFunc.GetObjValInt(dr["State2"], -1)));
                    commInsert.Parameters.Add(DBUtils.GetDBParamInt32(StrSql.SqlMonthDataForFixedAssetCptParamAmortizationGroupID, SettingsFromDB.FAConGLAID));
                    MySqlParameter paramsd = commInsert.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StrSql.SqlMonthDataForFixedAssetCptParamProfileID, GV.gv.UserData.ID));
                    MySqlParameter paramsa = commInsert.Parameters.Add(DBUtils.GetDBParamDecimal(StrSql.SqlMonthDataForFixedAssetCptParamAmount, FinFunc.GetObjValDecimal(dr["Pricewithdifferentiatingdpps"], 0) * FinFunc.GetObjValInt(dr["Units"], 1)));
                    // The flag is true only for fixed or nonmaterial assets that have a date in
                    // iAmortizationGroup. Low-value types always get false.
                    if (dr["Classification"].ToString() == "FA_fixedasset" || dr["Classification"].ToString() == "FA_nonmaterial")
                    {
                        MySqlParameter paramAmortizationYear = commInsert.Parameters.Add(DBUtils.GetDBParamBool(StrSql.AmorizationYearNotUsed, !(iAmortizationGroup == -1)));
                    }
                    else
                    {
                        MySqlParameter paramAmortizationYear = commInsert.Parameters.Add(DBUtils.GetDBParamBool(StrSql.AmorizationYearNotUsed, false));
                    }
                    commInsert.Transaction = DBUtils.dbTransaction;
                    Object loInsertedPKMonth = commInsert.ExecuteNonQuery();

                    // These stay 0 unless accumulated amortisation is inserted below. The
                    // low-value remainder checks then use the full total.
                    decimal ldUsedAmountForLowValueAssets = 0;
                    decimal ldAmountAmortForLowValueAssets = 0;
                    // Accumulated accounting and tax amortisation is added only for fixed or
                    // nonmaterial assets that have a date.
                    if (iAmortizationGroup != -1)
                    {
                        if (dr["Classification"].ToString() == "FA_fixedasset" || dr["Classification"].ToString() == "FA_nonmaterial")
                        {
                            bool lbDone = Depreciation.InsertAccAmort(iDocID, FinFunc.GetObjValInt(dr["Responsible_person2"], -1), FinFunc.GetObjValInt(dr["Tax_account2"], -1), FinFunc.GetObjValDouble(dr["Pricewithdifferentiatingdpps"], 0), Functions.MyRound(FinFunc.GetObjValDouble(dr["Used_amount"], 0), false), iAmortizationGroup, false, true);

                            bool lbDone2 = Depreciation.InsertTaxAmort(iDocID, FinFunc.GetObjValDouble(dr["Pricewithdifferentiatingdpps"], 0) * FinFunc.GetObjValInt(dr["Units"], 1), Functions.MyRound(FinFunc.GetObjValDouble(dr["Pricewithoutdifferentiatingdpps"], 0) * FinFunc.GetObjValInt(dr["Units"], 1), false), iAmortizationGroup, false, true);
                            ldUsedAmountForLowValueAssets = FinFunc.GetObjValDecimal(dr["Used_amount"], 0) * FinFunc.GetObjValInt(dr["Units"], 1);
                            ldAmountAmortForLowValueAssets = FinFunc.GetObjValDecimal(dr["Pricewithoutdifferentiatingdpps"], 0) * FinFunc.GetObjValInt(dr["Units"], 1);
                            // When tax amortisation covers the whole value, the correction SQL
                            // runs with the date int and the document ID. For example, a price of
                            // 100 with 2 units and a tax amount of 100 gives 200 − 200 = 0.
                            if (FinFunc.GetObjValDecimal(dr["Pricewithdifferentiatingdpps"], 0) * FinFunc.GetObjValInt(dr["Units"], 1) - ldAmountAmortForLowValueAssets == 0)
                            {
                                DBUtils.RunOneSQL(StrSql.AccountingAmortTaxIDCorrect1 + iAmortizationGroup + StrSql.AccountingAmortTaxIDCorrect2 + iDocID, false, false);
                            }
                            // The same zero-remainder test against Used_amount × Units runs the
                            // accounting-side correction SQL.
                            if (FinFunc.GetObjValDecimal(dr["Pricewithdifferentiatingdpps"], 0) * FinFunc.GetObjValInt(dr["Units"], 1) - ldUsedAmountForLowValueAssets == 0)
                            {

                                TBaseStruct bsa = DBUtils.RunOneSQL(StrSql.AmortizationAccountingIDCorrect1 + iAmortizationGroup + StrSql.AccountingAmortTaxIDCorrect2 + iDocID, false, false);
                            }

                        }
                    }

                    decimal ldAmortValue = FinFunc.GetObjValDecimal(dr["Selection_on"], 0);
                    decimal ldTaxAmortValue = FinFunc.GetObjValDecimal(dr["Amortization_group_cpt2005"], 0);

                    // Low-value depreciation is considered when either rate is 100 and some part
                    // of the total has not yet been amortised.
                    if ((ldAmortValue == 100 || ldTaxAmortValue == 100) &&
                        (FinFunc.GetObjValDecimal(dr["Pricewithdifferentiatingdpps"], 0) * FinFunc.GetObjValInt(dr["Units"], 1) - ldUsedAmountForLowValueAssets > 0 ||
                         FinFunc.GetObjValDecimal(dr["Pricewithdifferentiatingdpps"], 0) * FinFunc.GetObjValInt(dr["Units"], 1) - ldAmountAmortForLowValueAssets > 0))
                    {
                        // The accounting remainder is the total minus used amortisation. For
                        // example, a total of 200 with 50 used writes 150.
                        if (ldAmortValue == 100 && (FinFunc.GetObjValDecimal(dr["Pricewithdifferentiatingdpps"], 0) * FinFunc.GetObjValInt(dr["Units"], 1) - ldUsedAmountForLowValueAssets > 0))
                        {
                            if (!Depreciation.InsertAccAmortForLowValueFA(iDocID, FinFunc.GetObjValInt(dr["Belt1ID"], -1), FinFunc.GetObjValInt(dr["Tax_account2"], -1), FinFunc.GetObjValInt(dr["Responsible_person2"], -1), FinFunc.GetObjValDecimal(dr["Pricewithdifferentiatingdpps"], 0) * FinFunc.GetObjValInt(dr["Units"], 1) - ldUsedAmountForLowValueAssets, false, FinFunc.GetObjValDecimal(dr["Pricewithdifferentiatingdpps"], 0) * FinFunc.GetObjValInt(dr["Units"], 1)))
                            {
                                // A failed insert undoes every row written so far in this import.
                                // No summary message is shown.
                                DBUtils.Rollback();    // total rollback
                                return;
                            }
                        }
                        // The tax remainder also subtracts Amortization_life_years × Units. For
                        // example, 200 − 40 − 0 gives 160.
                        if (ldTaxAmortValue == 100 &&
                            FinFunc.GetObjValDecimal(dr["Pricewithdifferentiatingdpps"], 0) * FinFunc.GetObjValInt(dr["Units"], 1) - FinFunc.GetObjValDecimal(dr["Amortization_life_years"], 0) * FinFunc.GetObjValInt(dr["Units"], 1) - ldAmountAmortForLowValueAssets > 0)
                        {
                            if (!Depreciation.InsertTaxAmortForLowValueFA(iDocID, FinFunc.GetObjValInt(dr["Belt1ID"], -1), FinFunc.GetObjValDecimal(dr["Pricewithdifferentiatingdpps"], 0) * FinFunc.GetObjValInt(dr["Units"], 1) - FinFunc.GetObjValDecimal(dr["Amortization_life_years"], 0) * FinFunc.GetObjValInt(dr["Units"], 1) - ldAmountAmortForLowValueAssets, false, FinFunc.GetObjValDecimal(dr["Pricewithdifferentiatingdpps"], 0) * FinFunc.GetObjValInt(dr["Units"], 1)))
                            {
                                DBUtils.Rollback();    // total rollback
                                return;
                            }
                        }
                    }

                    iRefreshedRecords++;
                }
                // Commits every imported row, then reloads all lookup tables so they match the
                // database.
                TBaseStruct tbs = DBUtils.Commit();
                spb.Hide();
                getDataSets(true, true, true, true, true, true);


                // Reports the imported rows against all sheet rows, skipped ones included.
                DialogResult dlgRez = gf.pMessage(string.Format(gf.tr("Заредени са {0} реда от общо {1}!"), iRefreshedRecords, dsExcel.Tables[0].Rows.Count));
            }
            catch (Exception ex)
            {
                // Any exception rolls back the whole import, logs the error and shows a generic
                // message.
                TBaseStruct bs = DBUtils.Rollback();
                spb.Hide();
                FileUtils.WriteInLogIMA(this, "Проблем при записа на данните от Excel.", ex);
                DialogResult dlgRez = gf.pMessage(StrSql.ErrorData);
            }
        }

        /// <summary>
        /// Shows the row's Evidence text. A RowIndex of -1 means the header row and is ignored.
        /// </summary>
        private void grd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                DialogResult dlgRez = gf.pMessage(grd.Rows[e.RowIndex].Cells["Evidence"].Value.ToString());
            }
        }

        private void tsbSelect_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one row is selected, and its Evidence text is shown.
            if (grd.SelectedRows.Count == 0) return;

            DialogResult dlgRez = gf.pMessage(grd.SelectedRows[0].Cells["Evidence"].Value.ToString());
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer components such as the timer before the base class disposes the
            // form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It wires the three toolbar buttons and the form's KeyDown and
        /// FormClosing events, and makes the grid read-only with full-row selection.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFixedAssetImport));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tls = new pComponents.pToolStrip();
            this.tsbLoad = new System.Windows.Forms.ToolStripButton();
            this.tsbImport = new System.Windows.Forms.ToolStripButton();
            this.tsbSelect = new System.Windows.Forms.ToolStripButton();
            this.pnlMain = new pComponents.pPanel();
            this.pnlGrid = new pComponents.pPanel();
            this.grd = new pComponents.pDBGridViewSpecial_Ima2();
            this.tmr = new pComponents.pTimer(this.components);
            this.tls.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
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
            // tls
            // 
            this.tls.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tls.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tls.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tls.GripMargin = new System.Windows.Forms.Padding(0);
            this.tls.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tls.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbLoad,
            this.tsbImport,
            this.tsbSelect});
            this.tls.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tls.Location = new System.Drawing.Point(0, 0);
            this.tls.Name = "tls";
            this.tls.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.tls.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tls.Size = new System.Drawing.Size(1198, 31);
            this.tls.TabIndex = 5;
            this.tls.Text = "toolStrip1";
            // 
            // tsbLoad
            // 
            this.tsbLoad.Image = Properties.Resources.Folder;
            this.tsbLoad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbLoad.Name = "tsbLoad";
            this.tsbLoad.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbLoad.Size = new System.Drawing.Size(117, 20);
            this.tsbLoad.Text = "Зареждане (F2)";
            this.tsbLoad.Click += new System.EventHandler(this.tsbLoad_Click);
            // 
            // tsbImport
            // 
            this.tsbImport.Image = Properties.Resources.document_add;
            this.tsbImport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbImport.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.tsbImport.Name = "tsbImport";
            this.tsbImport.Size = new System.Drawing.Size(86, 20);
            this.tsbImport.Text = "Запис (F3)";
            this.tsbImport.Click += new System.EventHandler(this.tsbImport_Click);
            // 
            // tsbSelect
            // 
            this.tsbSelect.Image = Properties.Resources.warning;
            this.tsbSelect.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSelect.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.tsbSelect.Name = "tsbSelect";
            this.tsbSelect.Size = new System.Drawing.Size(108, 19);
            this.tsbSelect.Text = "Грешки (F4)";
            this.tsbSelect.Click += new System.EventHandler(this.tsbSelect_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlGrid);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlMain.Location = new System.Drawing.Point(0, 31);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1198, 644);
            this.pnlMain.TabIndex = 6;
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.grd);
            this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGrid.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlGrid.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlGrid.Location = new System.Drawing.Point(0, 0);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Size = new System.Drawing.Size(1198, 644);
            this.pnlGrid.TabIndex = 1;
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.AllowUserToDeleteRows = false;
            this.grd.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd.DefaultCellStyle = dataGridViewCellStyle2;
            this.grd.DisplayBlobRectangle = true;
            this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd.GridSettings = this.grsWhite;
            this.grd.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grd.HiddenFields")));
            this.grd.HideFieldsSetAsHidden = true;
            this.grd.Language = null;
            this.grd.Location = new System.Drawing.Point(0, 0);
            this.grd.MenuImageList = null;
            this.grd.MultiSelect = false;
            this.grd.Name = "grd";
            this.grd.NoOrderFields = null;
            this.grd.OrderingColumnDiffColor = false;
            this.grd.ReadOnly = true;
            this.grd.RowHeadersWidth = 55;
            this.grd.RowTemplate.Height = 17;
            this.grd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grd.ShowChecks = false;
            this.grd.ShowColProp = true;
            this.grd.ShowExport = true;
            this.grd.ShowZeros = false;
            this.grd.Size = new System.Drawing.Size(1198, 644);
            this.grd.StandardTab = true;
            this.grd.TabIndex = 7;
            this.grd.WrapTitle = false;
            this.grd.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.frmBankImportBase_Load);
            this.grd.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grd_CellDoubleClick);
            // 
            // frmFixedAssetImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1198, 675);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.tls);
            this.Name = "frmFixedAssetImport";
            this.Text = "Импорт на дълготрайни активи";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBankImportBase_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBankImportBase_KeyDown);
            this.tls.ResumeLayout(false);
            this.tls.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
