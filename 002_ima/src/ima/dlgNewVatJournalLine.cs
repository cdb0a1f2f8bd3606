/*
 * Lets the user pick a source document and one of its VAT points, scale that point's amounts
 * against a chosen base row, and save the result as a new VAT_POINT row. RefreshInfo fills the key
 * grid from V_VAT_JOURNAL_KEYS for the chosen period and filters. After each refresh, and each
 * move in the key grid, the VAT point grid reloads first, then the VAT group and customer grids,
 * which read the current rows of the grids loaded before them. The calculate button fills the
 * value boxes from the current rows of the key, VAT point and customer grids. OK checks those
 * boxes and inserts them, with keys from the same rows, inside a transaction.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;
using pComponents;
using System.Data.Common;
using DatabaseUtils;

namespace ima
{
    public partial class dlgNewVatJournalLine : Repository.dlgBase
    {
        /// <summary>The dialog's messages and its insert of a VAT point.</summary>
        private static class SCOMMON
        {
            /// <summary>
            /// Shown when a period date is missing in RefreshInfo and when a required value box is
            /// empty in btnOK_Click.
            /// </summary>
            public const string STR_DATA_ERROR = "Missing data!";
            public const string STR_UNKNOWN_ERROR = "Unknown error!";

            /// <summary>
            /// The insert of a row into the table: every column that is not filled by the database itself
            /// (auto-increment), each from the parameter of its name. The columns are read from the database.
            /// </summary>
            public static string GetInsertSQL(string tableName)
            {
                // Reads the column names of the table in the connected schema (DATABASE()),
                // skipping auto-increment columns, in their declared order.
                TDataSetStruct cols = DBUtils.GetDataSet("SELECT COLUMN_NAME FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = @table AND EXTRA NOT LIKE '%auto_increment%' ORDER BY ORDINAL_POSITION",
                    new MySql.Data.MySqlClient.MySqlParameter[] { DBUtils.GetDBParamString("@table", tableName) });
                System.Collections.Generic.List<string> names = new System.Collections.Generic.List<string>();
                foreach (DataRow col in cols.dataSet.Tables[0].Rows) names.Add(col["COLUMN_NAME"].ToString());
                // For columns A and B of table T this yields "INSERT INTO T (A, B) VALUES (@A,
                // @B)". The parameters added in btnOK_Click must therefore cover every column
                // returned here.
                return "INSERT INTO " + tableName + " (" + string.Join(", ", names) + ") VALUES (@" + string.Join(", @", names) + ")";
            }
        }

        /// <summary>The VAT points' table and the key columns of the dialog's three lists.</summary>
        private static class LibClass
        {
            /// <summary>
            /// Used both as the insert target and in the primary-key lookup after the commit.
            /// </summary>
            public const string sVAT_POINT_TABLE = "VAT_POINT";

            public static class SCN
            {
                /// <summary>
                /// These names are passed to each grid's Setup as its key column. cDQKod is also
                /// read from the VAT point row in btnOK_Click as the source key of the new row.
                /// </summary>
                public const string VAT_POINTS_TITLE = "cDQKod";
                public const string VAT_POINT_VAT_GROUP = "VAT_GROUP_ID";
                public const string VAT_POINT_VAT_CUSTOMER = "INCOME_RECNO";
            }
        }

        /// <summary>
        /// Stays -1 until btnOK_Click commits a row. It then holds the key that DBUtils.ReturnPK
        /// returns for VAT_POINT.
        /// </summary>
        public int RecID = -1;
        /// <summary>
        /// Set while a grid reload is running, so dgKeys_RowEnter returns early instead of starting
        /// a second reload of the dependent grids.
        /// </summary>
        bool bInTable = false;

        public dlgNewVatJournalLine()
        {
            InitializeComponent();

            // The grids exist only after InitializeComponent, so their language can be set only
            // here.
            dgKeys.Language = pLanguageClass.lngMain;
            dgVatPoints.Language = pLanguageClass.lngMain;
            dgVatGroups.Language = pLanguageClass.lngMain;
            dgCustomer.Language = pLanguageClass.lngMain;
        }

        /// <summary>
        /// Rebuilds the key grid from the period, partner and checkbox filters, then reloads the
        /// three dependent grids once. bInTable is held for the whole run and cleared in finally,
        /// even on the early returns.
        /// </summary>
        private void RefreshInfo()
        {
            bInTable = true;

            try
            {
                // -1 is the pickers' empty value, as set in the designer. The query needs both
                // ends of the period.
                if (dtpFrom.Value == -1 || dtpTo.Value == -1)
                {
                    gf.pMessage(SCOMMON.STR_DATA_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    dtpFrom.Focus();
                    return;
                }

                // At least one checkbox is needed because each one selects one of the two queries
                // below. With neither checked there would be nothing to run.
                if (!chkWindows.Checked && !chkAnalysis.Checked)
                {
                    DialogResult dr = gf.pMessage(".Válasszon egy leképezett ablakot, vagy elemzést!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                string sWindows = "";
                string sWindowsFilter = "";
                // A combo value above 0 adds a SOURCE_TYPE filter. It comes in two copies, one
                // qualified with the view name and one without, one for each query.
                if (Functions.ComboSelValue(cmbPartner) > 0)
                {
                    sWindows = " AND " +
                    " V_VAT_JOURNAL_KEYS.SOURCE_TYPE = " +
                    Functions.ComboSelValue(cmbPartner).ToString();
                    sWindowsFilter = " AND " +
                    " SOURCE_TYPE = " +
                    Functions.ComboSelValue(cmbPartner).ToString();
                }

                // The pickers hold dates as yyyymmdd integers and are inserted as plain numbers,
                // so a full year gives "BETWEEN 20240101 AND 20241231". The keys query filters on
                // CLOSED_FOA and the other on TAX_CATEGORY_CONTROL_TERM.
                string sKeysCondition = string.Format(@" {0} 
                      AND CLOSED_FOA BETWEEN {1} AND {2} ",
                    sWindows, dtpFrom.Value, dtpTo.Value);
                string sFilterCondition = string.Format(@" {0} 
                      AND TAX_CATEGORY_CONTROL_TERM BETWEEN {1} AND {2} ",
                    sWindowsFilter, dtpFrom.Value, dtpTo.Value);

                string sKeysSQL = string.Format(@"select V_VAT_JOURNAL_KEYS.SOURCE_TYPE,
                       IFNULL(SOURCE_RECNO_1, SOURCE_RECNO_2) AS TOP1unique_key_word,
                       V_VAT_JOURNAL_KEYS.SERIAL_NUMBER, 
                       V_VAT_JOURNAL_KEYS.CUSTOMER_RECNO, 
                       V_VAT_JOURNAL_KEYS.CUSTOMER_NO, 
                       V_VAT_JOURNAL_KEYS.INV_NUMBER, 
                       V_VAT_JOURNAL_KEYS.INV_DATE, 
	                   IFNULL(V_VAT_JOURNAL_KEYS.CUSTOMER_TAX_NUMBER, '-'),
	                   V_VAT_JOURNAL_KEYS.CUSTOMER_NAME,
	                   V_VAT_JOURNAL_KEYS.CUSTOMER_ADRESS,
	                   V_VAT_JOURNAL_KEYS.gross_AMOUNT,
	                   V_VAT_JOURNAL_KEYS.gross_AMOUNT_IN_FORINT,
	                   V_VAT_JOURNAL_KEYS.CURR_ISO
                    from V_VAT_JOURNAL_KEYS 
                    WHERE	(1 = 1) {0} ",
                    sKeysCondition);
                string sFilterSQL = string.Format(@"select SOURCE_TYPE,
                       IFNULL(SOURCE_RECNO_1, SOURCE_RECNO_2) AS TOP1unique_key_word,
                       SERIAL_NUMBER, 
                       CUSTOMER_RECNO, 
                       CUSTOMER_NO, 
                       INV_NUMBER, 
                       INV_DATE, 
	                   IFNULL(CUSTOMER_TAX_NUMBER, '-'),
	                   CUSTOMER_NAME,
	                   CUSTOMER_ADRESS,
	                   gross_AMOUNT,
	                   gross_AMOUNT_IN_FORINT,
	                   CURR_ISO
                    from V_VAT_JOURNAL_KEYS 
                    WHERE	(1 = 1) {0} ",
                    sFilterCondition);

                string sSQL1;
                // With both boxes checked the two result sets are joined with UNION, which also
                // drops rows that appear in both. Otherwise only the query of the checked box
                // runs.
                if (chkWindows.Checked && chkAnalysis.Checked)
                {
                    sSQL1 = string.Format(@"{0}
                    UNION
                    {1}", sKeysSQL, sFilterSQL);
                }
                else if (chkAnalysis.Checked)
                {
                    sSQL1 = sFilterSQL;
                }
                else
                {
                    sSQL1 = sKeysSQL;
                }

                TDataSetStruct rit = DBUtils.GetDataSet(sSQL1);

                // On a failed query the error is logged and shown, and the method returns before
                // the key grid and the dependent grids are touched.
                if (rit.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("Hiba a masodikba. " + rit.BasePackage.LogMessage);
                    DialogResult dr = gf.pMessage(SCOMMON.STR_UNKNOWN_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (rit.BasePackage.Result == 0)
                {
                    foreach (DataRow myDataRow in rit.dataSet.Tables[0].Rows)
                    {
                        // The fallback of 100 means a row with a null or unreadable type also
                        // counts as above 2. Such rows have their key text blanked.
                        if (FinFunc.GetObjValInt(myDataRow["SOURCE_TYPE"], 100) > 2)
                            myDataRow["TOP1unique_key_word"] = "";
                        // Here the fallback is -1, so unreadable types keep their CUSTOMER_NO.
                        // Types 1 and 2 get a translated "Számla" or "Bevétel" label in that
                        // column instead.
                        switch (FinFunc.GetObjValInt(myDataRow["SOURCE_TYPE"], -1))
                        {
                            case 1:
                                myDataRow["CUSTOMER_NO"] =
                                    pLanguageClass.lngMain.TranslateOneValue("Számla");
                                break;
                            case 2:
                                myDataRow["CUSTOMER_NO"] =
                                    pLanguageClass.lngMain.TranslateOneValue("Bevétel");
                                break;
                        }
                    }

                    // The edited rows are shown directly; the changes to CUSTOMER_NO and the key
                    // column stay in memory only.
                    dgKeys.Setup(rit.dataSet, "",
                    GV.gv.UserData.HeadersMultiline);
                }
                else
                {
                    FileUtils.WriteInLogIMA("Hiba a masodikba. " + rit.BasePackage.LogMessage);
                }

                // The order matters: the group and customer loaders read dgVatPoints' current row,
                // which must be loaded first.
                setupVatPoint();
                setupVatGroup();
                setupCustomer();
            }
            finally
            {
                bInTable = false;
            }
        }

        /// <summary>
        /// Loads VAT points for the current key row only. Type 1 and type 2 use different queries,
        /// and any other type clears the grid.
        /// </summary>
        private void setupVatPoint()
        {
            // With no key rows the VAT point grid keeps whatever it showed before.
            if (dgKeys.RowCount == 0)
                return;

            // A missing type reads as -1, so it falls into the branch below that clears the grid.
            int iSourceType = FinFunc.GetObjValInt(dgKeys.MyCurrentRow.Cells["SOURCE_TYPE"].Value, -1);
            if (iSourceType != 1 && iSourceType != 2)
                dgVatPoints.DataSource = null;

            if (iSourceType == 1)
                show_LPG_INV_VatPoints();

            if (iSourceType == 2)
                show_LPG_INC_VatPoints();
        }

        /// <summary>
        /// Loads the VAT points whose score_entry_key equals the current key row's key, from the
        /// view in the main database schema. A blank or unreadable key becomes -1. This query adds
        /// two empty text columns, so VAT_GROUP_NAME exists for the translation loop.
        /// </summary>
        private void show_LPG_INC_VatPoints()
        {
            string sSQL = string.Format(@"
                select V_VAT_POINTS.*,
	                '' AS TAX_CATEGORY_TYPE,
	                '' AS VAT_GROUP_NAME
                from {1}.V_VAT_POINTS 
                where score_entry_key = {0}
                ORDER BY tax_category_control_term; ", 
                FinFunc.GetObjValInt(dgKeys.MyCurrentRow.Cells["TOP1unique_key_word"].Value, -1),
                GV.gv.IMA_MainDBName);

            // On failure the error is only logged, and dgVatPoints keeps its previous rows.
            TDataSetStruct rit = DBUtils.GetDataSet(sSQL);

            if (rit.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("Hiba. " + rit.BasePackage.LogMessage);
                return;
            }

            // Replaces each group name with its translation in the current language.
            foreach (DataRow myDataRow in rit.dataSet.Tables[0].Rows)
            {
                myDataRow["VAT_GROUP_NAME"] =
                    pLanguageClass.lngMain.TranslateOneValue(myDataRow["VAT_GROUP_NAME"].ToString());
            }


            dgVatPoints.Setup(rit.dataSet, LibClass.SCN.VAT_POINTS_TITLE,
    GV.gv.UserData.HeadersMultiline);
        }

        /// <summary>
        /// Same lookup as the type 2 loader, but VAT_GROUP_NAME must come from V_VAT_POINTS itself
        /// for the translation loop to find it.
        /// </summary>
        private void show_LPG_INV_VatPoints()
        {
            string sSQL = string.Format(@"
                select V_VAT_POINTS.* 
                from {1}.V_VAT_POINTS 
                where score_entry_key = {0}
                ORDER BY tax_category_control_term;", 
                FinFunc.GetObjValInt(dgKeys.MyCurrentRow.Cells["TOP1unique_key_word"].Value, -1),
                GV.gv.IMA_MainDBName);

            TDataSetStruct rit = DBUtils.GetDataSet(sSQL);

            if (rit.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("Hiba. " + rit.BasePackage.LogMessage);
                return;
            }

            foreach (DataRow myDataRow in rit.dataSet.Tables[0].Rows)
            {
                myDataRow["VAT_GROUP_NAME"] =
                    pLanguageClass.lngMain.TranslateOneValue(myDataRow["VAT_GROUP_NAME"].ToString());
            }

            dgVatPoints.Setup(rit.dataSet, LibClass.SCN.VAT_POINTS_TITLE,
    GV.gv.UserData.HeadersMultiline);
        }

        /// <summary>
        /// Loads the VAT groups for the current key into dgVatGroups. It returns early, leaving the
        /// grid as it was, when there are no VAT points.
        /// </summary>
        private void setupVatGroup()
        {
            if (dgVatPoints.RowCount == 0)
                return;

            string sSQL;
            string sCondition = "";
            // A VAT point row whose SOURCE_TYPE text is "0" matches on MAGOLO_FOA_UID; any other
            // value matches on VAT_POINT_ID. In both cases the key comes from the current key row.
            if (dgVatPoints.MyCurrentRow.Cells["SOURCE_TYPE"].Value.ToString() != "0")
                sCondition = string.Format(@" AND VAT_POINT_ID = {0} ",
                dgKeys.MyCurrentRow.Cells["TOP1unique_key_word"].Value);
            else
                sCondition = string.Format(@" and MAGOLO_FOA_UID = {0} ",
                dgKeys.MyCurrentRow.Cells["TOP1unique_key_word"].Value);

            sSQL = string.Format(@"select V_VAT_POINT_GROUP.*
                    from V_VAT_POINT_GROUP
                    where 1 = 1 {0}
                    ORDER BY VAT_POINT_ID, VAT_GROUP_ID;",
                sCondition);

            TDataSetStruct rit = DBUtils.GetDataSet(sSQL);
            if (rit.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("Hiba. " + rit.BasePackage.LogMessage);
                return;
            }

            // Unlike the other grids, headers here are always multiline rather than following the
            // user setting.
            dgVatGroups.Setup(rit.dataSet, LibClass.SCN.VAT_POINT_VAT_GROUP, true);
        }
        /// <summary>
        /// Loads the base rows for the current key into dgCustomer and relabels some columns for
        /// display. It uses the same "0" rule as setupVatGroup to choose between MAGOLO_FOA_UID and
        /// VAT_POINT_ID. These rows supply the scaling value in calculate and most foreign keys of
        /// the insert in btnOK_Click.
        /// </summary>
        private void setupCustomer()
        {
            if (dgVatPoints.RowCount == 0)
                return;

            string sCondition;

            string sQry;

            if (dgVatPoints.MyCurrentRow.Cells["SOURCE_TYPE"].Value.ToString() != "0")
            {
                sCondition = string.Format(@" AND VAT_POINT_ID = {0} ", dgKeys.MyCurrentRow.Cells["TOP1unique_key_word"].Value.ToString());
            }
            else
            {
                sCondition = string.Format(@" and MAGOLO_FOA_UID = {0} ", dgKeys.MyCurrentRow.Cells["TOP1unique_key_word"].Value.ToString());
            }
            sQry = string.Format(@"select V_VAT_POINT_CUSTOMER.*
                FROM V_VAT_POINT_CUSTOMER 
                where 1 = 1 {0}
                ORDER BY FOA_DELIVERY_DATE;",
                sCondition);

            TDataSetStruct rit = DBUtils.GetDataSet(sQry);
            if (rit.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("Hiba. " + rit.BasePackage.LogMessage);
                return;
            }
            else
            {
                foreach (DataRow myDataRow in rit.dataSet.Tables[0].Rows)
                {
                    // VAT_POINT_TYPE 1 to 4 replaces the SOURCE_TYPE text with a translated label;
                    // other numbers leave it as it is.
                    switch (Convert.ToInt16(myDataRow["VAT_POINT_TYPE"]))
                    {
                        case 1:
                            myDataRow["SOURCE_TYPE"] =
                                pLanguageClass.lngMain.TranslateOneValue("Eredeti");
                            break;
                        case 2:
                            myDataRow["SOURCE_TYPE"] =
                                pLanguageClass.lngMain.TranslateOneValue("Módosító");
                            break;
                        case 3:
                            myDataRow["SOURCE_TYPE"] =
                                pLanguageClass.lngMain.TranslateOneValue("Sztornó");
                            break;
                        case 4:
                            myDataRow["SOURCE_TYPE"] =
                                pLanguageClass.lngMain.TranslateOneValue("Helyesbítő");
                            break;
                    }

                    // A row with a currency shows the MakeDouble text of TAX_CATEGORY_VALUE, a
                    // space and the currency in INV_NUMBER.
                    if (myDataRow["CURRENCY"] != DBNull.Value)
                        myDataRow["INV_NUMBER"] = Functions.MakeDouble(myDataRow["TAX_CATEGORY_VALUE"]) + " " +
                            myDataRow["CURRENCY"].ToString();

                    // The first non-null column in this chain picks the label. A row with both
                    // VAT_GROUP_ID and INCOME_RECNO is labelled as a VAT group.
                    if (myDataRow["VAT_GROUP_ID"] != DBNull.Value)
                        myDataRow["CUSTOMER_NO"] = pLanguageClass.lngMain.TranslateOneValue("ÁFA csoport");
                    else if (myDataRow["cAFAKod"] != DBNull.Value)
                        myDataRow["CUSTOMER_NO"] = pLanguageClass.lngMain.TranslateOneValue("ÁFA kód");
                    else if (myDataRow["INCOME_RECNO"] != DBNull.Value)
                        myDataRow["CUSTOMER_NO"] = pLanguageClass.lngMain.TranslateOneValue("Bevétel");
                    else if (myDataRow["TAX_ACCOUNTING_TYPE"] != DBNull.Value)
                        myDataRow["CUSTOMER_NO"] = pLanguageClass.lngMain.TranslateOneValue("Számla");
                    else if (myDataRow["cMeKod"] != DBNull.Value)
                        myDataRow["CUSTOMER_NO"] = pLanguageClass.lngMain.TranslateOneValue("Pénznem");
                }

                // The saved column properties for this form are applied before Setup builds the
                // grid.
                GridFunctions.GetGridProperties(dgCustomer, Name);
                dgCustomer.Setup(rit.dataSet, LibClass.SCN.VAT_POINT_VAT_CUSTOMER,
                    GV.gv.UserData.HeadersMultiline);
                // The alignment can be set only after Setup has created the INV_NUMBER column.
                dgCustomer.Columns[@"INV_NUMBER"].DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;
            }

        }
        private void RefreshInfo_Click(object sender, EventArgs e)
        {
            RefreshInfo();
        }

        /// <summary>
        /// Hides the forint panel until a key row with an invoice number is entered, presets the
        /// period and fills the partner combo.
        /// </summary>
        private void dlgNewVatJournalLines_Load(object sender, EventArgs e)
        {
            tp2.Visible = false;

            // Gives the first and last day of the server date's year as yyyymmdd: for 2024,
            // 2024*10000+101 = 20240101 and 2024*10000+1231 = 20241231. 0101 is a decimal literal
            // equal to 101.
            dtpFrom.Value = GV.gv.ServerDate.date.Year * 10000 + 0101;
            dtpTo.Value = GV.gv.ServerDate.date.Year * 10000 + 12 * 100 + 31;
            Functions.FillCombo(cmbPartner, "cmb", "P_NAME", Functions.GetPartnerList(true, true).dataSet,
                true, false);
            // Selects the first entry of the filled combo.
            cmbPartner.SelectedIndex = 0;
        }

        private void dgKeys_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The forint panel is shown only when the entered key row has an invoice number. This
            // runs before the bInTable check, so it also tracks rows entered during a refresh.
            if (dgKeys.RowCount > 0)
                tp2.Visible = dgKeys.MyCurrentRow.Cells["INV_NUMBER"].Value != DBNull.Value;

            // During RefreshInfo, or a reload already running from here, the row change is
            // ignored; the running code reloads the dependent grids itself.
            if (bInTable)
                return;
            try
            {
                bInTable = true;
                setupVatPoint();
                setupVatGroup();
                setupCustomer();
            }
            finally
            {
                bInTable = false;
            }
        }

        private void dgMain_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Scales the current VAT point's amounts by the share of the current customer row in the
        /// key row's gross amount. The results go to the three value boxes and, when the forint
        /// panel is shown, to the three forint boxes. It does nothing if either the customer or the
        /// VAT point grid is empty.
        /// </summary>
        private void calculate()
        {
            if (dgCustomer.RowCount == 0) return;
            if (dgVatPoints.RowCount == 0) return;

            decimal iaTOTAL_VALUE = FinFunc.GetObjValDecimal(dgCustomer.MyCurrentRow.Cells[@"TAX_CATEGORY_VALUE"].Value);
            decimal iaTOTAL_VALUE_IN_FOREIGN = FinFunc.GetObjValDecimal(dgCustomer.MyCurrentRow.Cells[@"VALUE_IN_FOREIGN"].Value);
            decimal all_BASIS_ORIG_CURR = FinFunc.GetObjValDecimal(dgVatPoints.MyCurrentRow.Cells["VAT_ORIG_CURR_VALUE"].Value);
            decimal all_FINAL_ORIG_CURR = FinFunc.GetObjValDecimal(dgVatPoints.MyCurrentRow.Cells["VAT_VALUE_IN_FOREIGN"].Value);
            decimal all_FINAL_HUF_CURR = FinFunc.GetObjValDecimal(dgVatPoints.MyCurrentRow.Cells["VAT_VALUE"].Value);
            decimal iaBASIS_VALUE = FinFunc.GetObjValDecimal(dgVatPoints.MyCurrentRow.Cells["SUM_BASIS"].Value); ;
            decimal iaBASIS_VALUE_IN_FOREIGN = FinFunc.GetObjValDecimal(dgVatPoints.MyCurrentRow.Cells["SUM_BASIS_ORIG_CURR"].Value);
            decimal iaVAT_VALUE = FinFunc.GetObjValDecimal(dgVatPoints.MyCurrentRow.Cells["SUM_FINAL"].Value);
            decimal iaINVOICED_VALUE = FinFunc.GetObjValDecimal(dgKeys.MyCurrentRow.Cells["gross_AMOUNT"].Value);
            decimal iaMAGOLO_BELFOLDI_ERTEK = FinFunc.GetObjValDecimal(dgKeys.MyCurrentRow.Cells["gross_AMOUNT_IN_FORINT"].Value);

            // Ratio is TAX_CATEGORY_VALUE over gross_AMOUNT. For 250 over 1000 the ratio is 0.25,
            // so a VAT_ORIG_CURR_VALUE of 800 gives 200 in txtValue, and the same ratio scales the
            // next two boxes.
            txtValue.Text = Functions.MakeDouble(all_BASIS_ORIG_CURR * (iaTOTAL_VALUE / iaINVOICED_VALUE), 4);

            txtVatValue.Text = Functions.MakeDouble(all_FINAL_ORIG_CURR * (iaTOTAL_VALUE / iaINVOICED_VALUE), 4);

            txtVatOrigCurrValue.Text = Functions.MakeDouble(all_FINAL_HUF_CURR * (iaTOTAL_VALUE / iaINVOICED_VALUE), 4);

            // The forint boxes use a second ratio, VALUE_IN_FOREIGN over gross_AMOUNT_IN_FORINT,
            // applied to SUM_BASIS, SUM_BASIS_ORIG_CURR and SUM_FINAL. The label shows the key
            // row's CURR_ISO.
            if (tp2.Visible)
            {
                lblCurrency.Text = dgKeys.MyCurrentRow.Cells[@"CURR_ISO"].Value.ToString();
                txtValueInForint.Text = Functions.MakeDouble(iaBASIS_VALUE * (iaTOTAL_VALUE_IN_FOREIGN / iaMAGOLO_BELFOLDI_ERTEK), 4);
                txtVatValueInForint.Text = Functions.MakeDouble(iaBASIS_VALUE_IN_FOREIGN * (iaTOTAL_VALUE_IN_FOREIGN / iaMAGOLO_BELFOLDI_ERTEK), 4);
                txtVatOrigCurrValueInForint.Text = Functions.MakeDouble(iaVAT_VALUE * (iaTOTAL_VALUE_IN_FOREIGN / iaMAGOLO_BELFOLDI_ERTEK), 4);
            }
        }

        private void pButton1_Click(object sender, EventArgs e)
        {
            calculate();
        }
        /// <summary>
        /// Checks that there is a VAT point, a customer row and filled value boxes, then inserts
        /// one VAT_POINT row in a transaction and closes the dialog with OK. Keys come from the
        /// current rows of the three grids, and amounts from the boxes filled by calculate or typed
        /// by the user.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgVatPoints.RowCount == 0)
                {
                    DialogResult dr = gf.pMessage("Nincs melléklet ÁFA rögzítése!",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (dgCustomer.RowCount == 0)
                {
                    gf.pMessage("Nincs ÁFA alapra vonatkozó rekord. A folytatáshoz rögzítse a rekordot!",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Each empty box takes the focus in turn, so the last empty one checked keeps it.
                // With all three empty, txtVatOrigCurrValue ends up focused.
                if (txtValue.Text.Length == 0 || txtVatOrigCurrValue.Text.Length == 0 || txtVatValue.Text.Length == 0)
                {
                    DialogResult dr = gf.pMessage(SCOMMON.STR_DATA_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    if (txtValue.Text.Length == 0) txtValue.Focus();
                    if (txtVatValue.Text.Length == 0) txtVatValue.Focus();
                    if (txtVatOrigCurrValue.Text.Length == 0) txtVatOrigCurrValue.Focus();
                    return;
                }

                // The forint boxes are required only while their panel is shown.
                if (tp2.Visible)
                {
                    if (txtValueInForint.Text.Length == 0 || txtVatOrigCurrValueInForint.Text.Length == 0 || txtVatValueInForint.Text.Length == 0)
                    {
                        DialogResult dr = gf.pMessage(SCOMMON.STR_DATA_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        if (txtValueInForint.Text.Length == 0) txtValueInForint.Focus();
                        if (txtVatValueInForint.Text.Length == 0) txtVatValueInForint.Focus();
                        if (txtVatOrigCurrValueInForint.Text.Length == 0) txtVatOrigCurrValueInForint.Focus();
                        return;
                    }
                }
                DbCommand dbCom = DBUtils.CommandInsert();

                // The column list is read from the database on every save.
                dbCom.CommandText = SCOMMON.GetInsertSQL(LibClass.sVAT_POINT_TABLE);

                // SOURCE_TYPE "0" puts the VAT point's cDQKod into SCORE_ENTRY_KEY and -1 into
                // MAGOLO_FOA_UID. Any other type swaps the two.
                if (dgVatPoints.MyCurrentRow.Cells["SOURCE_TYPE"].Value.ToString() == "0")
                {
                    dbCom.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("MAGOLO_FOA_UID", -1));
                    dbCom.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("SCORE_ENTRY_KEY", dgVatPoints.MyCurrentRow.Cells["cDQKod"].Value));
                }
                else
                {
                    dbCom.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("SCORE_ENTRY_KEY", -1));
                    dbCom.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("MAGOLO_FOA_UID", dgVatPoints.MyCurrentRow.Cells["cDQKod"].Value));
                }
                // The customer row's cttelj is read as an integer date, with -1 when it is missing
                // or unreadable.
                dbCom.Parameters.Add(DBUtils.GetDBParamDate("SCORE_VALUE_DATE", FinFunc.GetObjValInt(dgCustomer.MyCurrentRow.Cells["cttelj"].Value, -1)));

                dbCom.Parameters.Add(DBUtils.GetDBParamDecimal("VALUE", txtValue.Text));

                dbCom.Parameters.Add(DBUtils.GetDBParamDecimal("VAT_VALUE", txtVatValue.Text));

                dbCom.Parameters.Add(DBUtils.GetDBParamDecimal("VAT_ORIG_CURR_VALUE", txtVatOrigCurrValue.Text));

                dbCom.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("TAX_CATEGORY_TYPE", dgCustomer.MyCurrentRow.Cells["cAFAKod"].Value));

                dbCom.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("VAT_GROUP_ID", dgCustomer.MyCurrentRow.Cells[@"VAT_GROUP_ID"].Value));

                dbCom.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("CURRENCY_RECNO", dgCustomer.MyCurrentRow.Cells["cMeKod"].Value));

                // The VAT nationality type is taken from the key row, unlike the other keys, which
                // come from the VAT point and customer rows.
                dbCom.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("VAT_NATIONALITY_TYPE", dgKeys.MyCurrentRow.Cells["cMAKod"].Value));

                dbCom.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("TAX_CALC_TYPE_RECNO", dgVatPoints.MyCurrentRow.Cells["cTaKod"].Value));

                dbCom.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("VAT_LIABILITY_TYPE", dgVatPoints.MyCurrentRow.Cells["cFAKod"].Value));

                dbCom.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("TAX_ACCOUNTING_TYPE", dgCustomer.MyCurrentRow.Cells[@"TAX_ACCOUNTING_TYPE"].Value));

                dbCom.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("INCOME_RECNO", dgCustomer.MyCurrentRow.Cells[@"INCOME_RECNO"].Value));

                // Without the forint panel, the original-currency box values are stored in the
                // forint columns too.
                if (tp2.Visible)
                {
                    dbCom.Parameters.Add(DBUtils.GetDBParamDecimal("VALUE_IN_FORINT", txtValueInForint.Text));
                    dbCom.Parameters.Add(DBUtils.GetDBParamDecimal("VAT_VALUE_IN_FORINT", txtVatValueInForint.Text));
                    dbCom.Parameters.Add(DBUtils.GetDBParamDecimal("VAT_ORIG_CURR_VALUE_IN_FORINT", txtVatOrigCurrValueInForint.Text));
                }
                else
                {
                    dbCom.Parameters.Add(DBUtils.GetDBParamDecimal("VALUE_IN_FORINT", txtValue.Text));
                    dbCom.Parameters.Add(DBUtils.GetDBParamDecimal("VAT_VALUE_IN_FORINT", txtVatValue.Text));
                    dbCom.Parameters.Add(DBUtils.GetDBParamDecimal("VAT_ORIG_CURR_VALUE_IN_FORINT", txtVatOrigCurrValue.Text));
                }

                // The command is attached to the shared transaction, so the insert and the commit
                // act as one unit.
                TTransactionStruct ttsTransaction = DBUtils.BeginTransaction();
                dbCom.Transaction = DBUtils.dbTransaction;

                int iRows = dbCom.ExecuteNonQuery();

                TBaseStruct tbsResutl = DBUtils.Commit();

                // Looked up after the commit, so the caller can read the new row's key from RecID
                // once the dialog returns OK.
                RecID = DBUtils.ReturnPK(LibClass.sVAT_POINT_TABLE, "N_VAT_POINT_RECNO");

                // Setting DialogResult closes the modal dialog with OK.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Any exception after validation rolls back the shared transaction, logs the
                // message and shows an error. The dialog stays open.
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Végrehajtási hiba: " + ex.Message);
                gf.pMessage("Hiba frissítésnél!",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void dlgMain_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 runs the same refresh as the refresh button.
            if (e.KeyCode == Keys.F2)
                RefreshInfo();

        }
    }
}
