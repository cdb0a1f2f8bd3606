/*
 * Builds a community VAT report for a chosen period from four database queries: product sales,
 * product purchases, service sales and service purchases. Each query fills one grid and one
 * DataSet field. The year box and the period combo set the begin and end date pickers, and Refresh
 * runs the queries with those dates. Printing passes copies of the four DataSets to a print dialog
 * and does nothing until all four fields are set. Saving reads the rows from the grids and writes
 * them as field-code lines into a fixed-name text file beside the executable, using the static
 * code lists. It then writes and launches a command script that processes that file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DatabaseUtils;
using Utils;
using GV;
using System.IO;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// Közösségi ÁFA jelentés
    /// </summary>
    public class frmCommunityVatReport : Repository.frmChildBase
    {
        /// <summary>The export file's address texts: the company's country and its region (state).</summary>
        private static class pTranslateClass
        {
            /// <summary>
            /// The properties read the company data on every access, so the export always writes
            /// the current values of the global company record.
            /// </summary>
            public static class lngCaptions
            {
                public static string Text_Country { get { return GV.gv.Company.Country; } }
                public static string Text_District { get { return GV.gv.Company.State; } }
            }
        }

        /// <summary>
        /// A termék eladások lekérdezett adatai
        /// </summary>
        public DataSet dsTermekEladas = null;
        /// <summary>
        /// A szolgáltatás eladások lekérdezett adatai
        /// </summary>
        public DataSet dsSzolgaltatasEladas = null;
        /// <summary>
        /// A termék vételek lekérdezett adatai
        /// </summary>
        public DataSet dsTermekVetel = null;
        /// <summary>
        /// A szolgáltatás vételek lekérdezett adatai
        /// </summary>
        public DataSet dsSzolgaltatasVetel = null;

        /// <summary>
        /// The designer sets each grid's Language to null, so the grids get the main language
        /// object here, after InitializeComponent has created them.
        /// </summary>
        public frmCommunityVatReport()
        {
            InitializeComponent();
            this.grid1.Language = pLanguageClass.lngMain;
            this.grid4.Language = pLanguageClass.lngMain;
            this.grid3.Language = pLanguageClass.lngMain;
            this.grid2.Language = pLanguageClass.lngMain;

            // Translates the toolbar button captions through the same language object.
            pLanguageClass.lngMain.TranslateOneToolStrip(toolStrip2);
        }

        /// <summary>
        /// Termék eladás sorainak mezőkódjai (ország, adószám, érték)
        /// </summary>
        public static System.Collections.Specialized.StringCollection l_1 = new System.Collections.Specialized.StringCollection();
        /// <summary>
        /// Termék vétel sorainak mezőkódjai (ország, adószám, érték)
        /// </summary>
        public static System.Collections.Specialized.StringCollection l_2 = new System.Collections.Specialized.StringCollection();
        /// <summary>
        /// Szolgáltatás eladás sorainak mezőkódjai (ország, adószám, érték)
        /// </summary>
        public static System.Collections.Specialized.StringCollection l_3 = new System.Collections.Specialized.StringCollection();
        /// <summary>
        /// Szolgáltatás vétel sorainak mezőkódjai (ország, adószám, érték)
        /// </summary>
        public static System.Collections.Specialized.StringCollection l_4 = new System.Collections.Specialized.StringCollection();

        /// <summary>
        /// A nyomtatvány mezőkód-listáinak feltöltése
        /// </summary>
        private void FillFieldLists()
        {
            // Each entry holds three comma-separated field codes (country, tax number, value) for
            // one slot; the export splits an entry on ',' and takes the codes by position 0, 1 and
            // 2.
            l_1.Add("TE_01_ORSZAG,TE_01_ADOSZAM,TE_01_ERTEK");
            l_1.Add("TE_02_ORSZAG,TE_02_ADOSZAM,TE_02_ERTEK");
            l_1.Add("TE_03_ORSZAG,TE_03_ADOSZAM,TE_03_ERTEK");
            l_1.Add("TE_04_ORSZAG,TE_04_ADOSZAM,TE_04_ERTEK");
            l_1.Add("TE_05_ORSZAG,TE_05_ADOSZAM,TE_05_ERTEK");
            l_1.Add("TE_06_ORSZAG,TE_06_ADOSZAM,TE_06_ERTEK");
            l_1.Add("TE_07_ORSZAG,TE_07_ADOSZAM,TE_07_ERTEK");
            l_1.Add("TE_08_ORSZAG,TE_08_ADOSZAM,TE_08_ERTEK");
            l_1.Add("TE_09_ORSZAG,TE_09_ADOSZAM,TE_09_ERTEK");
            l_1.Add("TE_10_ORSZAG,TE_10_ADOSZAM,TE_10_ERTEK");
            l_1.Add("TE_11_ORSZAG,TE_11_ADOSZAM,TE_11_ERTEK");
            l_1.Add("TE_12_ORSZAG,TE_12_ADOSZAM,TE_12_ERTEK");
            l_1.Add("TE_13_ORSZAG,TE_13_ADOSZAM,TE_13_ERTEK");
            l_1.Add("TE_14_ORSZAG,TE_14_ADOSZAM,TE_14_ERTEK");
            l_1.Add("TE_15_ORSZAG,TE_15_ADOSZAM,TE_15_ERTEK");
            l_1.Add("TE_16_ORSZAG,TE_16_ADOSZAM,TE_16_ERTEK");
            l_1.Add("TE_17_ORSZAG,TE_17_ADOSZAM,TE_17_ERTEK");
            l_1.Add("TE_18_ORSZAG,TE_18_ADOSZAM,TE_18_ERTEK");
            l_1.Add("TE_19_ORSZAG,TE_19_ADOSZAM,TE_19_ERTEK");
            l_1.Add("TE_20_ORSZAG,TE_20_ADOSZAM,TE_20_ERTEK");
            l_1.Add("TE_21_ORSZAG,TE_21_ADOSZAM,TE_21_ERTEK");
            l_1.Add("TE_22_ORSZAG,TE_22_ADOSZAM,TE_22_ERTEK");
            l_1.Add("TE_23_ORSZAG,TE_23_ADOSZAM,TE_23_ERTEK");
            l_1.Add("TE_24_ORSZAG,TE_24_ADOSZAM,TE_24_ERTEK");

            // The purchase list follows the same 24-slot pattern as the sales list above; the
            // export indexes every list only with 0 to 23.
            l_2.Add("TV_01_ORSZAG,TV_01_ADOSZAM,TV_01_ERTEK");
            l_2.Add("TV_02_ORSZAG,TV_02_ADOSZAM,TV_02_ERTEK");
            l_2.Add("TV_03_ORSZAG,TV_03_ADOSZAM,TV_03_ERTEK");
            l_2.Add("TV_04_ORSZAG,TV_04_ADOSZAM,TV_04_ERTEK");
            l_2.Add("TV_05_ORSZAG,TV_05_ADOSZAM,TV_05_ERTEK");
            l_2.Add("TV_06_ORSZAG,TV_06_ADOSZAM,TV_06_ERTEK");
            l_2.Add("TV_07_ORSZAG,TV_07_ADOSZAM,TV_07_ERTEK");
            l_2.Add("TV_08_ORSZAG,TV_08_ADOSZAM,TV_08_ERTEK");
            l_2.Add("TV_09_ORSZAG,TV_09_ADOSZAM,TV_09_ERTEK");
            l_2.Add("TV_10_ORSZAG,TV_10_ADOSZAM,TV_10_ERTEK");
            l_2.Add("TV_11_ORSZAG,TV_11_ADOSZAM,TV_11_ERTEK");
            l_2.Add("TV_12_ORSZAG,TV_12_ADOSZAM,TV_12_ERTEK");
            l_2.Add("TV_13_ORSZAG,TV_13_ADOSZAM,TV_13_ERTEK");
            l_2.Add("TV_14_ORSZAG,TV_14_ADOSZAM,TV_14_ERTEK");
            l_2.Add("TV_15_ORSZAG,TV_15_ADOSZAM,TV_15_ERTEK");
            l_2.Add("TV_16_ORSZAG,TV_16_ADOSZAM,TV_16_ERTEK");
            l_2.Add("TV_17_ORSZAG,TV_17_ADOSZAM,TV_17_ERTEK");
            l_2.Add("TV_18_ORSZAG,TV_18_ADOSZAM,TV_18_ERTEK");
            l_2.Add("TV_19_ORSZAG,TV_19_ADOSZAM,TV_19_ERTEK");
            l_2.Add("TV_20_ORSZAG,TV_20_ADOSZAM,TV_20_ERTEK");
            l_2.Add("TV_21_ORSZAG,TV_21_ADOSZAM,TV_21_ERTEK");
            l_2.Add("TV_22_ORSZAG,TV_22_ADOSZAM,TV_22_ERTEK");
            l_2.Add("TV_23_ORSZAG,TV_23_ADOSZAM,TV_23_ERTEK");
            l_2.Add("TV_24_ORSZAG,TV_24_ADOSZAM,TV_24_ERTEK");

            // The lists are static, so each call appends to the entries already there; indexing
            // reads only positions 0 to 23, so the export uses the first 24 entries of each list.
            l_3.Add("SE_01_ORSZAG,SE_01_ADOSZAM,SE_01_ERTEK");
            l_3.Add("SE_02_ORSZAG,SE_02_ADOSZAM,SE_02_ERTEK");
            l_3.Add("SE_03_ORSZAG,SE_03_ADOSZAM,SE_03_ERTEK");
            l_3.Add("SE_04_ORSZAG,SE_04_ADOSZAM,SE_04_ERTEK");
            l_3.Add("SE_05_ORSZAG,SE_05_ADOSZAM,SE_05_ERTEK");
            l_3.Add("SE_06_ORSZAG,SE_06_ADOSZAM,SE_06_ERTEK");
            l_3.Add("SE_07_ORSZAG,SE_07_ADOSZAM,SE_07_ERTEK");
            l_3.Add("SE_08_ORSZAG,SE_08_ADOSZAM,SE_08_ERTEK");
            l_3.Add("SE_09_ORSZAG,SE_09_ADOSZAM,SE_09_ERTEK");
            l_3.Add("SE_10_ORSZAG,SE_10_ADOSZAM,SE_10_ERTEK");
            l_3.Add("SE_11_ORSZAG,SE_11_ADOSZAM,SE_11_ERTEK");
            l_3.Add("SE_12_ORSZAG,SE_12_ADOSZAM,SE_12_ERTEK");
            l_3.Add("SE_13_ORSZAG,SE_13_ADOSZAM,SE_13_ERTEK");
            l_3.Add("SE_14_ORSZAG,SE_14_ADOSZAM,SE_14_ERTEK");
            l_3.Add("SE_15_ORSZAG,SE_15_ADOSZAM,SE_15_ERTEK");
            l_3.Add("SE_16_ORSZAG,SE_16_ADOSZAM,SE_16_ERTEK");
            l_3.Add("SE_17_ORSZAG,SE_17_ADOSZAM,SE_17_ERTEK");
            l_3.Add("SE_18_ORSZAG,SE_18_ADOSZAM,SE_18_ERTEK");
            l_3.Add("SE_19_ORSZAG,SE_19_ADOSZAM,SE_19_ERTEK");
            l_3.Add("SE_20_ORSZAG,SE_20_ADOSZAM,SE_20_ERTEK");
            l_3.Add("SE_21_ORSZAG,SE_21_ADOSZAM,SE_21_ERTEK");
            l_3.Add("SE_22_ORSZAG,SE_22_ADOSZAM,SE_22_ERTEK");
            l_3.Add("SE_23_ORSZAG,SE_23_ADOSZAM,SE_23_ERTEK");
            l_3.Add("SE_24_ORSZAG,SE_24_ADOSZAM,SE_24_ERTEK");

            l_4.Add("SV_01_ORSZAG,SV_01_ADOSZAM,SV_01_ERTEK");
            l_4.Add("SV_02_ORSZAG,SV_02_ADOSZAM,SV_02_ERTEK");
            l_4.Add("SV_03_ORSZAG,SV_03_ADOSZAM,SV_03_ERTEK");
            l_4.Add("SV_04_ORSZAG,SV_04_ADOSZAM,SV_04_ERTEK");
            l_4.Add("SV_05_ORSZAG,SV_05_ADOSZAM,SV_05_ERTEK");
            l_4.Add("SV_06_ORSZAG,SV_06_ADOSZAM,SV_06_ERTEK");
            l_4.Add("SV_07_ORSZAG,SV_07_ADOSZAM,SV_07_ERTEK");
            l_4.Add("SV_08_ORSZAG,SV_08_ADOSZAM,SV_08_ERTEK");
            l_4.Add("SV_09_ORSZAG,SV_09_ADOSZAM,SV_09_ERTEK");
            l_4.Add("SV_10_ORSZAG,SV_10_ADOSZAM,SV_10_ERTEK");
            l_4.Add("SV_11_ORSZAG,SV_11_ADOSZAM,SV_11_ERTEK");
            l_4.Add("SV_12_ORSZAG,SV_12_ADOSZAM,SV_12_ERTEK");
            l_4.Add("SV_13_ORSZAG,SV_13_ADOSZAM,SV_13_ERTEK");
            l_4.Add("SV_14_ORSZAG,SV_14_ADOSZAM,SV_14_ERTEK");
            l_4.Add("SV_15_ORSZAG,SV_15_ADOSZAM,SV_15_ERTEK");
            l_4.Add("SV_16_ORSZAG,SV_16_ADOSZAM,SV_16_ERTEK");
            l_4.Add("SV_17_ORSZAG,SV_17_ADOSZAM,SV_17_ERTEK");
            l_4.Add("SV_18_ORSZAG,SV_18_ADOSZAM,SV_18_ERTEK");
            l_4.Add("SV_19_ORSZAG,SV_19_ADOSZAM,SV_19_ERTEK");
            l_4.Add("SV_20_ORSZAG,SV_20_ADOSZAM,SV_20_ERTEK");
            l_4.Add("SV_21_ORSZAG,SV_21_ADOSZAM,SV_21_ERTEK");
            l_4.Add("SV_22_ORSZAG,SV_22_ADOSZAM,SV_22_ERTEK");
            l_4.Add("SV_23_ORSZAG,SV_23_ADOSZAM,SV_23_ERTEK");
            l_4.Add("SV_24_ORSZAG,SV_24_ADOSZAM,SV_24_ERTEK");
        }

        /// <summary>
        /// Setting nudYear.Value below fires nudYear_ValueChanged, which recomputes the date range
        /// if a period is already selected in cobMonth.
        /// </summary>
        private void frmCommunityVatReport_Load(object sender, EventArgs e)
        {
            nudYear.Value = GV.gv.ServerDate.date.Year;
            // Restores the last export path from the registry; tbPath is disabled in the designer,
            // so the user cannot type into it.
            tbPath.Text = RegUtils.GetRegStringValue(GV.gv.RegistryRoot, GV.gv.RegistryKey, "LastPathSalesCommunityVatReport");
        }

        /// <summary>
        /// A kiválasztott időszak adatainak lekérdezése
        /// </summary>
        private void doSearch()
        {
            TDataSetStruct Table;
            // The query text is a format string whose {0} and {1} take the integer date values of
            // the two pickers; the boolean picks the query variant for the finance module's access
            // type.
            Table = DBUtils.GetDataSet(String.Format(DBUtils.GetFinCommunityVATSalesTermekQuery(GV.gv.ModuleFinance.AccessType == TAccessType.atFinancialModuleUseWithAccess),
                dtpBegin.Value, dtpEnd.Value));
            // A Result of 0 marks success; on failure the grid and its DataSet field keep whatever
            // an earlier search left in them.
            if (Table.BasePackage.Result == 0)
            {
                // Rows whose total converts to integer zero are deleted, so they are left out of
                // the grid and of the copy taken below.
                foreach (DataRow dr in Table.dataSet.Tables[0].Rows)
                    if (FinFunc.GetObjValInt(dr["ÉRTÉK_ÖSSZ"], 0) == 0)
                        dr.Delete();

                // grid2 shows product sales, grid1 product purchases, grid3 service sales and
                // grid4 service purchases; the tab pages in the designer follow this mapping.
                grid2.Setup(Table.dataSet, "", GV.gv.UserData.HeadersMultiline);

                //Eladás
                dsTermekEladas = (DataSet)Table.dataSet.Copy();
            }


            // The second query fills grid1 and dsTermekVetel in the same way as the sales query
            // above.
            Table = DBUtils.GetDataSet(String.Format(DBUtils.GetFinCommunityVATPurchasesTermekQuery(GV.gv.ModuleFinance.AccessType == TAccessType.atFinancialModuleUseWithAccess),
                dtpBegin.Value, dtpEnd.Value));
            if (Table.BasePackage.Result == 0)
            {
                foreach (DataRow dr in Table.dataSet.Tables[0].Rows)
                    if (FinFunc.GetObjValInt(dr["ÉRTÉK_ÖSSZ"], 0) == 0)
                        dr.Delete();

                grid1.Setup(Table.dataSet, "", GV.gv.UserData.HeadersMultiline);

                //Vétel
                dsTermekVetel = (DataSet)Table.dataSet.Copy();
            }


            // The third query fills grid3 and dsSzolgaltatasEladas.
            Table = DBUtils.GetDataSet(String.Format(DBUtils.GetFinCommunityVATSalesSzolgaltatasQuery(GV.gv.ModuleFinance.AccessType == TAccessType.atFinancialModuleUseWithAccess),
                dtpBegin.Value, dtpEnd.Value));
            if (Table.BasePackage.Result == 0)
            {
                foreach (DataRow dr in Table.dataSet.Tables[0].Rows)
                    if (FinFunc.GetObjValInt(dr["ÉRTÉK_ÖSSZ"], 0) == 0)
                        dr.Delete();

                grid3.Setup(Table.dataSet, "", GV.gv.UserData.HeadersMultiline);

                // Szolgáltatás
                dsSzolgaltatasEladas = (DataSet)Table.dataSet.Copy();
            }


            // The fourth query fills grid4 and dsSzolgaltatasVetel.
            Table = DBUtils.GetDataSet(String.Format(DBUtils.GetFinCommunityVATPurchasesSzolgaltatasQuery(GV.gv.ModuleFinance.AccessType == TAccessType.atFinancialModuleUseWithAccess),
                dtpBegin.Value, dtpEnd.Value));
            if (Table.BasePackage.Result == 0)
            {
                foreach (DataRow dr in Table.dataSet.Tables[0].Rows)
                    if (FinFunc.GetObjValInt(dr["ÉRTÉK_ÖSSZ"], 0) == 0)
                        dr.Delete();

                grid4.Setup(Table.dataSet, "", GV.gv.UserData.HeadersMultiline);

                //Vétel
                dsSzolgaltatasVetel = (DataSet)Table.dataSet.Copy();
            }
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            // Reruns all four queries with the dates currently in the pickers.
            doSearch();
        }

        private void cobMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The server year is the fallback if the year box value cannot be converted.
            int year = GV.gv.ServerDate.date.Year;
            try
            {
                year = Convert.ToInt32(nudYear.Value);
            }
            catch
            {
            }
            // Indexes 0 to 11 are months, 12 to 15 quarters, 16 and 17 half years, and 18 the
            // whole year, matching the order of the combo items. When nothing is selected (index
            // -1), no case matches and the pickers keep their values.
            switch (cobMonth.SelectedIndex)
            {
                // január
                case 0: dtpBegin.Value = gf.DateToInt(new DateTime(year, 1, 1));
                    // Each end date is the first day of the following period minus one day, which
                    // handles month lengths and leap years. For example, February 2016 gives 1
                    // March 2016 minus one day, which is 29 February 2016.
                    dtpEnd.Value = gf.DateToInt(new DateTime(year, 2, 1).AddDays(-1));
                    break;

                // február
                case 1: dtpBegin.Value = gf.DateToInt(new DateTime(year, 2, 1));
                    dtpEnd.Value = gf.DateToInt(new DateTime(year, 3, 1).AddDays(-1));
                    break;

                // március
                case 2: dtpBegin.Value = gf.DateToInt(new DateTime(year, 3, 1));
                    dtpEnd.Value = gf.DateToInt(new DateTime(year, 4, 1).AddDays(-1));
                    break;

                // április
                case 3: dtpBegin.Value = gf.DateToInt(new DateTime(year, 4, 1));
                    dtpEnd.Value = gf.DateToInt(new DateTime(year, 5, 1).AddDays(-1));
                    break;

                // május
                case 4: dtpBegin.Value = gf.DateToInt(new DateTime(year, 5, 1));
                    dtpEnd.Value = gf.DateToInt(new DateTime(year, 6, 1).AddDays(-1));
                    break;

                // június
                case 5: dtpBegin.Value = gf.DateToInt(new DateTime(year, 6, 1));
                    dtpEnd.Value = gf.DateToInt(new DateTime(year, 7, 1).AddDays(-1));
                    break;

                // július
                case 6: dtpBegin.Value = gf.DateToInt(new DateTime(year, 7, 1));
                    dtpEnd.Value = gf.DateToInt(new DateTime(year, 8, 1).AddDays(-1));
                    break;

                // augusztus
                case 7: dtpBegin.Value = gf.DateToInt(new DateTime(year, 8, 1));
                    dtpEnd.Value = gf.DateToInt(new DateTime(year, 9, 1).AddDays(-1));
                    break;

                // szeptember
                case 8: dtpBegin.Value = gf.DateToInt(new DateTime(year, 9, 1));
                    dtpEnd.Value = gf.DateToInt(new DateTime(year, 10, 1).AddDays(-1));
                    break;

                // október
                case 9: dtpBegin.Value = gf.DateToInt(new DateTime(year, 10, 1));
                    dtpEnd.Value = gf.DateToInt(new DateTime(year, 11, 1).AddDays(-1));
                    break;

                // november
                case 10: dtpBegin.Value = gf.DateToInt(new DateTime(year, 11, 1));
                    dtpEnd.Value = gf.DateToInt(new DateTime(year, 12, 1).AddDays(-1));
                    break;

                // december
                case 11: dtpBegin.Value = gf.DateToInt(new DateTime(year, 12, 1));
                    // December, and the fourth quarter below, step into the next year so that the
                    // end date is 31 December of the selected year.
                    dtpEnd.Value = gf.DateToInt(new DateTime(year + 1, 1, 1).AddDays(-1));
                    break;

                // I. negyedév
                case 12: dtpBegin.Value = gf.DateToInt(new DateTime(year, 1, 1));
                    dtpEnd.Value = gf.DateToInt(new DateTime(year, 4, 1).AddDays(-1));
                    break;

                // II. negyedév
                case 13: dtpBegin.Value = gf.DateToInt(new DateTime(year, 4, 1));
                    dtpEnd.Value = gf.DateToInt(new DateTime(year, 7, 1).AddDays(-1));
                    break;

                // III. negyedév
                case 14: dtpBegin.Value = gf.DateToInt(new DateTime(year, 7, 1));
                    dtpEnd.Value = gf.DateToInt(new DateTime(year, 10, 1).AddDays(-1));
                    break;

                // IV. negyedév
                case 15: dtpBegin.Value = gf.DateToInt(new DateTime(year, 10, 1));
                    dtpEnd.Value = gf.DateToInt(new DateTime(year + 1, 1, 1).AddDays(-1));
                    break;

                // I. félév
                case 16: dtpBegin.Value = gf.DateToInt(new DateTime(year, 1, 1));
                    // For example, with 2015 the first half runs from 1 January 2015 to 1 July
                    // 2015 minus one day, which is 30 June 2015.
                    dtpEnd.Value = gf.DateToInt(new DateTime(year, 1, 1).AddMonths(6).AddDays(-1));
                    break;

                // II. félév
                case 17: dtpBegin.Value = gf.DateToInt(new DateTime(year, 7, 1));
                    dtpEnd.Value = gf.DateToInt(new DateTime(year, 7, 1).AddMonths(6).AddDays(-1));
                    break;

                // Egész év
                case 18: dtpBegin.Value = gf.DateToInt(new DateTime(year, 1, 1));
                    dtpEnd.Value = gf.DateToInt(new DateTime(year + 1, 1, 1).AddDays(-1));
                    break;

            }

        }

        private void nudYear_ValueChanged(object sender, EventArgs e)
        {
            // Recomputes the range for the current period selection with the new year; the handler
            // ignores its arguments, so passing nulls is acceptable.
            cobMonth_SelectedIndexChanged(null, null);
        }

        private void tsbSaveToText_Click(object sender, EventArgs e)
        {
            // Only an empty path is rejected; the path is used later to build the command script.
            if (tbPath.Text == "")
            {
                gf.pMessage("Nincs fájl név megadva!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
            }
            else
            {
                // Must run before the loops below, which index l_1 to l_4.
                FillFieldLists();

                // The data file always has this fixed name in the application folder, whatever
                // path tbPath holds.
                string sCurrentFilename = Application.StartupPath + @"\ÁFA2INO.TXT";

                if (System.IO.File.Exists(sCurrentFilename)) System.IO.File.Delete(sCurrentFilename);
                // Encoding.Default writes the file in the system's ANSI code page.
                StreamWriter sw = new StreamWriter(sCurrentFilename, false, Encoding.Default);

                string formTitle = "";
                // The first line is a form code chosen by the selected year; for any year outside
                // the listed cases it stays an empty string.
                switch (Convert.ToInt32(nudYear.Value))
                {
                    case 2014: formTitle = "0106018"; break;
                    case 2015: formTitle = "0401041"; break;
                    case 2016: formTitle = "0305024"; break;
                    case 2017: formTitle = "0205153"; break;
                    case 2018: formTitle = "0204061"; break;
                    case 2019: formTitle = "0403025"; break;
                }
                sw.WriteLine(formTitle);
                sw.WriteLine("Á2");
                // The company name is appended directly after the key text, with no separating
                // space.
                sw.WriteLine("ft,ÁFA" + GV.gv.Company.Name);
                sw.WriteLine("ft,tz,címzés" + GV.gv.Company.Name);
                // The pickers' Value is the integer form produced by gf.DateToInt, so these lines
                // write that number, not a formatted date.
                sw.WriteLine("ft,id_sz1  " + dtpBegin.Value.ToString());
                sw.WriteLine("ft,id_sz2  " + dtpEnd.Value.ToString());
                sw.WriteLine("ft,cégjegyzékszám " + GV.gv.Company.RegCode);
                // Country and region come from the nested caption class, which reads the global
                // company record.
                sw.WriteLine(string.Format("ft,ország {0}", pTranslateClass.lngCaptions.Text_Country));
                sw.WriteLine(string.Format("ft,al_ország {0}", pTranslateClass.lngCaptions.Text_District));
                // Each address item is written twice, once under its plain key and once under the
                // key ending in _nev, with the same value.
                sw.WriteLine(string.Format("ft,iranyitoszam {0}", GV.gv.Company.Postcode));
                sw.WriteLine(string.Format("ft,irsz_nev {0}", GV.gv.Company.Postcode));
                sw.WriteLine(string.Format("ft,telep_nev {0}", GV.gv.Company.Locality));
                sw.WriteLine(string.Format("ft,telep_nev_nev {0}", GV.gv.Company.Locality));
                sw.WriteLine(string.Format("ft,utca_nev {0}", GV.gv.Company.Street));
                sw.WriteLine(string.Format("ft,utca_nev_nev {0}", GV.gv.Company.Street));
                sw.WriteLine(string.Format("ft,kozterulet_jelleg {0}", GV.gv.Company.PublicDomain));
                sw.WriteLine(string.Format("ft,kozterulet_jelleg_nev {0}", GV.gv.Company.PublicDomain));
                sw.WriteLine(string.Format("ft,hazszam {0}", GV.gv.Company.HouseNo));
                sw.WriteLine(string.Format("ft,hazszam_nev {0}", GV.gv.Company.HouseNo));
                sw.WriteLine(string.Format("ft,epulet {0}", GV.gv.Company.Building));
                sw.WriteLine(string.Format("ft,epulet_nev {0}", GV.gv.Company.Building));
                sw.WriteLine(string.Format("ft,lepcsohaz {0}", GV.gv.Company.Staircase));
                sw.WriteLine(string.Format("ft,lepcsohaz_nev {0}", GV.gv.Company.Staircase));
                sw.WriteLine(string.Format("ft,szint {0}", GV.gv.Company.FloorNo));
                sw.WriteLine(string.Format("ft,szint_nev {0}", GV.gv.Company.FloorNo));
                sw.WriteLine(string.Format("ft,ajtó {0}", GV.gv.Company.DoorNo));
                sw.WriteLine(string.Format("ft,ajtó_nev {0}", GV.gv.Company.DoorNo));
                // A táblák sorai 24-esével kerülnek egy-egy lapra
                int cnt = 0;
                // sor is the page number written on each line and starts at 1; cnt is the slot on
                // the current page, from 0 to 23.
                int sor = 1;
                string num = "";
                string grid;
                string[] sorok;
                // Termék eladás
                foreach (DataGridViewRow row in grid2.Rows)
                {
                    // cnt is reset to 0 whenever it reaches 24, so this test does not stop the
                    // loop.
                    if (cnt >= 24) break;
                    // The slot index picks the three field codes for this row, for example slot 0
                    // gives TE_01_ORSZAG, TE_01_ADOSZAM and TE_01_ERTEK.
                    sorok = l_1[cnt].Split(',');

                    try
                    {
                        // The first two characters of the NUM. cell become the country value, for
                        // example "HU12345678" gives "HU". A null cell or a value shorter than two
                        // characters leaves num empty.
                        num = row.Cells["NUM."].Value.ToString().Substring(0, 2);
                    }
                    catch { num = ""; }

                    grid = "";
                    try
                    {
                        // Removes every occurrence of the two-character prefix, so "HU12345678"
                        // gives "12345678". When num is empty, Replace throws and the catch leaves
                        // grid empty as well.
                        grid = (row.Cells["NUM."].Value.ToString().Replace(num, ""));
                    }
                    catch { grid = ""; }

                    // Each line has the form code,page,01,value. For example, the first row writes
                    // "TE_01_ORSZAG,1,01,HU".
                    sw.WriteLine(sorok[0] + "," + sor + ",01," + num);
                    sw.WriteLine(sorok[1] + "," + sor + ",01," + grid);
                    sw.WriteLine(sorok[2] + "," + sor + ",01," + row.Cells["ÉRTÉK_ÖSSZ"].Value.ToString());


                    // After 24 rows the slot returns to 0 and the page number rises, so the 25th
                    // row writes TE_01_ codes with page 2.
                    cnt++;
                    if (cnt == 24)
                    {
                        cnt = 0;
                        sor++;
                    }
                }
                // Termék vétel
                cnt = 0;
                sor = 1;
                num = "";
                // Product purchases from grid1 use the TV_ codes, with cnt and sor restarted so
                // the pages of each section start at 1.
                foreach (DataGridViewRow row in grid1.Rows)
                {
                    sorok = l_2[cnt].Split(',');

                    try
                    {
                        num = row.Cells["NUM."].Value.ToString().Substring(0, 2);
                    }
                    catch { num = ""; }

                    grid = "";
                    try
                    {
                        grid = (row.Cells["NUM."].Value.ToString().Replace(num, ""));
                    }
                    catch { grid = ""; }

                    sw.WriteLine(sorok[0] + "," + sor + ",01," + num);
                    sw.WriteLine(sorok[1] + "," + sor + ",01," + grid);
                    sw.WriteLine(sorok[2] + "," + sor + ",01," + row.Cells["ÉRTÉK_ÖSSZ"].Value.ToString());


                    cnt++;
                    if (cnt == 24)
                    {
                        cnt = 0;
                        sor++;
                    }
                }
                // Szolgáltatás eladás
                cnt = 0;
                sor = 1;
                num = "";
                // Service sales from grid3 use the SE_ codes in the same page and slot scheme.
                foreach (DataGridViewRow row in grid3.Rows)
                {
                    sorok = l_3[cnt].Split(',');

                    try
                    {
                        num = row.Cells["NUM."].Value.ToString().Substring(0, 2);
                    }
                    catch { num = ""; }

                    grid = "";
                    try
                    {
                        grid = (row.Cells["NUM."].Value.ToString().Replace(num, ""));
                    }
                    catch { grid = ""; }

                    sw.WriteLine(sorok[0] + "," + sor + ",01," + num);
                    sw.WriteLine(sorok[1] + "," + sor + ",01," + grid);
                    sw.WriteLine(sorok[2] + "," + sor + ",01," + row.Cells["ÉRTÉK_ÖSSZ"].Value.ToString());


                    cnt++;
                    if (cnt == 24)
                    {
                        cnt = 0;
                        sor++;
                    }
                }
                // Szolgáltatás vétel
                cnt = 0;
                sor = 1;
                num = "";
                // Service purchases from grid4 use the SV_ codes in the same page and slot scheme.
                foreach (DataGridViewRow row in grid4.Rows)
                {
                    sorok = l_4[cnt].Split(',');

                    try
                    {
                        num = row.Cells["NUM."].Value.ToString().Substring(0, 2);
                    }
                    catch { num = ""; }

                    grid = "";
                    try
                    {
                        grid = (row.Cells["NUM."].Value.ToString().Replace(num, ""));
                    }
                    catch { grid = ""; }

                    sw.WriteLine(sorok[0] + "," + sor + ",01," + num);
                    sw.WriteLine(sorok[1] + "," + sor + ",01," + grid);
                    sw.WriteLine(sorok[2] + "," + sor + ",01," + row.Cells["ÉRTÉK_ÖSSZ"].Value.ToString());

                    cnt++;
                    if (cnt == 24)
                    {
                        cnt = 0;
                        sor++;
                    }
                }
                // The file must be closed before the script below is started, so that all the
                // lines are flushed to disk.
                sw.Close();

                string sCurrentFilename2 = Application.StartupPath + @"\callpdfd2ino.cmd";
                if (System.IO.File.Exists(sCurrentFilename2)) System.IO.File.Delete(sCurrentFilename2);
                sw = new StreamWriter(sCurrentFilename2, false, Encoding.Default);
                // GetPathRoot("C:\Adat\x.txt") returns "C:\", and removing the backslash leaves
                // "C:". As the first script line, this switches the command prompt to that drive
                // before the cd.
                sw.WriteLine(System.IO.Path.GetPathRoot(tbPath.Text).Replace(@"\", ""));
                // GetDirectoryName already includes the drive, so "C:\Adat\x.txt" produces
                // "cd "C:\Adat"".
                sw.WriteLine("cd \"" + System.IO.Path.GetDirectoryName(tbPath.Text) + "\"");
                // The second argument is the data file's full path with "_1.TXT" appended, and
                // ALAP.TXT is looked up in the directory just changed to.
                sw.WriteLine(@"sbc pdfd2ino ALAP.TXT """ + sCurrentFilename + "_1.TXT\"");
                sw.Close();

                // Starts the script through the shell and returns without waiting for it to
                // finish.
                System.Diagnostics.Process.Start(Application.StartupPath + @"\callpdfd2ino.cmd");
            }
        }

        /// <summary>
        /// The dialog receives its own DataSet copies and the integer begin and end dates, so
        /// changes in the dialog do not reach this form's data.
        /// </summary>
        private void tsbExport_Click(object sender, EventArgs e)
        {
            // These are null until doSearch has succeeded for every query, so printing before
            // then does nothing.
            if (this.dsSzolgaltatasEladas == null || this.dsSzolgaltatasVetel == null || this.dsTermekEladas == null || this.dsTermekVetel == null)
                return;
            ima.Financial.GeneralLedger.VAT.dlgCommunityVatReportPrint frm = new ima.Financial.GeneralLedger.VAT.dlgCommunityVatReportPrint();
            frm.dsSzolgaltatasEladas = (DataSet)this.dsSzolgaltatasEladas.Copy();
            frm.dsSzolgaltatasVetel = (DataSet)this.dsSzolgaltatasVetel.Copy();
            frm.dsTermekEladas = (DataSet)this.dsTermekEladas.Copy();
            frm.dsTermekVetel = (DataSet)this.dsTermekVetel.Copy();
            frm.dBegin = dtpBegin.Value;
            frm.dEnd = dtpEnd.Value;
            // Setup is called before ShowDialog so that the dialog is prepared before it is
            // displayed.
            int ret = frm.Setup();
            frm.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed
            // explicitly here.
            frm.Dispose();
        }

        /// <summary>
        /// Disposes the designer's component container, then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private pComponents.pToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbExport;
        private pComponents.pPanel pPanel1;
        private pComponents.pPanel pPanel2;
        private pComponents.pCollapsePanel pCollapsePanel1;
        private pComponents.pNumericUpDown nudYear;
        private pComponents.pLabel lblYear;
        private pComponents.pComboBox cobMonth;
        private pComponents.pLabel lblMonth;
        /// <summary>
        /// The date pickers are public, and their Value is an integer date; -1 is the designer's
        /// starting value until a period is chosen.
        /// </summary>
        public pComponents.pSpecialDateTimePicker dtpBegin;
        public pComponents.pSpecialDateTimePicker dtpEnd;
        private pComponents.pLabel lblBegin;
        private pComponents.pLabel lblEnd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbSaveToText;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private pComponents.pDBGridViewSpecial_Ima2 grid1;
        private System.Windows.Forms.TabPage tabPage2;
        private pComponents.pDBGridViewSpecial_Ima2 grid2;
        private System.Windows.Forms.TabPage tabPage3;
        private pComponents.pDBGridViewSpecial_Ima2 grid4;
        private System.Windows.Forms.TabPage tabPage4;
        private pComponents.pDBGridViewSpecial_Ima2 grid3;
        private pComponents.pToolButton btnView;
        private pComponents.pToolButton btnBrowse;
        private pComponents.pTextBox tbPath;
        private pComponents.pLabel lblPath;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Creates and lays out the controls and wires the handlers: Refresh, Print and Save to
        /// file Click, the year's ValueChanged, the period combo's SelectedIndexChanged and the
        /// form's Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCommunityVatReport));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip2 = new pComponents.pToolStrip();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbExport = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSaveToText = new System.Windows.Forms.ToolStripButton();
            this.pPanel1 = new pComponents.pPanel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.grid1 = new pComponents.pDBGridViewSpecial_Ima2();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.grid2 = new pComponents.pDBGridViewSpecial_Ima2();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.grid4 = new pComponents.pDBGridViewSpecial_Ima2();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.grid3 = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel2 = new pComponents.pPanel();
            this.pCollapsePanel1 = new pComponents.pCollapsePanel();
            this.btnView = new pComponents.pToolButton();
            this.btnBrowse = new pComponents.pToolButton();
            this.tbPath = new pComponents.pTextBox();
            this.lblPath = new pComponents.pLabel();
            this.nudYear = new pComponents.pNumericUpDown();
            this.lblYear = new pComponents.pLabel();
            this.cobMonth = new pComponents.pComboBox();
            this.lblMonth = new pComponents.pLabel();
            this.dtpBegin = new pComponents.pSpecialDateTimePicker();
            this.dtpEnd = new pComponents.pSpecialDateTimePicker();
            this.lblBegin = new pComponents.pLabel();
            this.lblEnd = new pComponents.pLabel();
            this.toolStrip2.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid4)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid3)).BeginInit();
            this.pCollapsePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudYear)).BeginInit();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            // 
            // toolStrip2
            // 
            this.toolStrip2.GradientBegin = System.Drawing.Color.Gainsboro;
            this.toolStrip2.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.toolStrip2.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.toolStrip2.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbRefresh,
            this.toolStripSeparator1,
            this.tsbExport,
            this.toolStripSeparator2,
            this.tsbSaveToText});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.toolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip2.Size = new System.Drawing.Size(966, 31);
            this.toolStrip2.TabIndex = 5;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Image = Properties.Resources.Refresh;
            this.tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbRefresh.Size = new System.Drawing.Size(86, 20);
            this.tsbRefresh.Text = "Frissítés";
            this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // tsbExport
            // 
            this.tsbExport.Image = Properties.Resources.Printer;
            this.tsbExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExport.Name = "tsbExport";
            this.tsbExport.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbExport.Size = new System.Drawing.Size(72, 20);
            this.tsbExport.Text = "Nyomtatás";
            this.tsbExport.Click += new System.EventHandler(this.tsbExport_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // tsbSaveToText
            // 
            this.tsbSaveToText.Image = Properties.Resources.Copy_Progress_Green;
            this.tsbSaveToText.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSaveToText.Name = "tsbSaveToText";
            this.tsbSaveToText.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbSaveToText.Size = new System.Drawing.Size(125, 20);
            this.tsbSaveToText.Text = "Mentés fájlba";
            this.tsbSaveToText.Click += new System.EventHandler(this.tsbSaveToText_Click);
            // 
            // pPanel1
            // 
            this.pPanel1.Controls.Add(this.tabControl1);
            this.pPanel1.Controls.Add(this.pPanel2);
            this.pPanel1.Controls.Add(this.pCollapsePanel1);
            this.pPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel1.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel1.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel1.Location = new System.Drawing.Point(0, 31);
            this.pPanel1.Name = "pPanel1";
            this.pPanel1.Padding = new System.Windows.Forms.Padding(5);
            this.pPanel1.Size = new System.Drawing.Size(966, 579);
            this.pPanel1.TabIndex = 11;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(5, 134);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(956, 440);
            this.tabControl1.TabIndex = 8;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.grid1);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(948, 412);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Termék vétel";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
            this.grid1.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle2;
            this.grid1.DisplayBlobRectangle = true;
            this.grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid1.GridSettings = this.grsWhite;
            this.grid1.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grid1.HiddenFields")));
            this.grid1.HideFieldsSetAsHidden = true;
            this.grid1.Language = null;
            this.grid1.Location = new System.Drawing.Point(3, 3);
            this.grid1.MenuImageList = null;
            this.grid1.MultiSelect = false;
            this.grid1.Name = "grid1";
            this.grid1.NoOrderFields = resources.GetString("grid1.NoOrderFields");
            this.grid1.OrderingColumnDiffColor = false;
            this.grid1.ReadOnly = true;
            this.grid1.RowTemplate.Height = 17;
            this.grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid1.ShowChecks = false;
            this.grid1.ShowColProp = true;
            this.grid1.ShowExport = true;
            this.grid1.ShowZeros = false;
            this.grid1.Size = new System.Drawing.Size(942, 406);
            this.grid1.TabIndex = 7;
            this.grid1.WrapTitle = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.grid2);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(948, 412);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Termék eladás";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // grid2
            // 
            this.grid2.AllowUserToAddRows = false;
            this.grid2.AllowUserToDeleteRows = false;
            this.grid2.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grid2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid2.DefaultCellStyle = dataGridViewCellStyle4;
            this.grid2.DisplayBlobRectangle = true;
            this.grid2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid2.GridSettings = this.grsWhite;
            this.grid2.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grid2.HiddenFields")));
            this.grid2.HideFieldsSetAsHidden = true;
            this.grid2.Language = null;
            this.grid2.Location = new System.Drawing.Point(3, 3);
            this.grid2.MenuImageList = null;
            this.grid2.MultiSelect = false;
            this.grid2.Name = "grid2";
            this.grid2.NoOrderFields = resources.GetString("grid2.NoOrderFields");
            this.grid2.OrderingColumnDiffColor = false;
            this.grid2.ReadOnly = true;
            this.grid2.RowTemplate.Height = 17;
            this.grid2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid2.ShowChecks = false;
            this.grid2.ShowColProp = true;
            this.grid2.ShowExport = true;
            this.grid2.ShowZeros = false;
            this.grid2.Size = new System.Drawing.Size(942, 406);
            this.grid2.TabIndex = 7;
            this.grid2.WrapTitle = false;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.grid4);
            this.tabPage3.Location = new System.Drawing.Point(4, 24);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(948, 412);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Szolgáltatás vétel";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // grid4
            // 
            this.grid4.AllowUserToAddRows = false;
            this.grid4.AllowUserToDeleteRows = false;
            this.grid4.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid4.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.grid4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Arial", 8F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid4.DefaultCellStyle = dataGridViewCellStyle6;
            this.grid4.DisplayBlobRectangle = true;
            this.grid4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid4.GridSettings = this.grsWhite;
            this.grid4.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grid4.HiddenFields")));
            this.grid4.HideFieldsSetAsHidden = true;
            this.grid4.Language = null;
            this.grid4.Location = new System.Drawing.Point(3, 3);
            this.grid4.MenuImageList = null;
            this.grid4.MultiSelect = false;
            this.grid4.Name = "grid4";
            this.grid4.NoOrderFields = resources.GetString("grid4.NoOrderFields");
            this.grid4.OrderingColumnDiffColor = false;
            this.grid4.ReadOnly = true;
            this.grid4.RowTemplate.Height = 17;
            this.grid4.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid4.ShowChecks = false;
            this.grid4.ShowColProp = true;
            this.grid4.ShowExport = true;
            this.grid4.ShowZeros = false;
            this.grid4.Size = new System.Drawing.Size(942, 406);
            this.grid4.TabIndex = 7;
            this.grid4.WrapTitle = false;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.grid3);
            this.tabPage4.Location = new System.Drawing.Point(4, 24);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(948, 412);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Szolgáltatás eladás";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // grid3
            // 
            this.grid3.AllowUserToAddRows = false;
            this.grid3.AllowUserToDeleteRows = false;
            this.grid3.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.grid3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Arial", 8F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid3.DefaultCellStyle = dataGridViewCellStyle8;
            this.grid3.DisplayBlobRectangle = true;
            this.grid3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid3.GridSettings = this.grsWhite;
            this.grid3.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grid3.HiddenFields")));
            this.grid3.HideFieldsSetAsHidden = true;
            this.grid3.Language = null;
            this.grid3.Location = new System.Drawing.Point(3, 3);
            this.grid3.MenuImageList = null;
            this.grid3.MultiSelect = false;
            this.grid3.Name = "grid3";
            this.grid3.NoOrderFields = resources.GetString("grid3.NoOrderFields");
            this.grid3.OrderingColumnDiffColor = false;
            this.grid3.ReadOnly = true;
            this.grid3.RowTemplate.Height = 17;
            this.grid3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid3.ShowChecks = false;
            this.grid3.ShowColProp = true;
            this.grid3.ShowExport = true;
            this.grid3.ShowZeros = false;
            this.grid3.Size = new System.Drawing.Size(942, 406);
            this.grid3.TabIndex = 7;
            this.grid3.WrapTitle = false;
            // 
            // pPanel2
            // 
            this.pPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel2.Location = new System.Drawing.Point(5, 129);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Size = new System.Drawing.Size(956, 5);
            this.pPanel2.TabIndex = 5;
            // 
            // pCollapsePanel1
            // 
            this.pCollapsePanel1.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
            this.pCollapsePanel1.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
            this.pCollapsePanel1.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
            this.pCollapsePanel1.Controls.Add(this.btnView);
            this.pCollapsePanel1.Controls.Add(this.btnBrowse);
            this.pCollapsePanel1.Controls.Add(this.tbPath);
            this.pCollapsePanel1.Controls.Add(this.lblPath);
            this.pCollapsePanel1.Controls.Add(this.nudYear);
            this.pCollapsePanel1.Controls.Add(this.lblYear);
            this.pCollapsePanel1.Controls.Add(this.cobMonth);
            this.pCollapsePanel1.Controls.Add(this.lblMonth);
            this.pCollapsePanel1.Controls.Add(this.dtpBegin);
            this.pCollapsePanel1.Controls.Add(this.dtpEnd);
            this.pCollapsePanel1.Controls.Add(this.lblBegin);
            this.pCollapsePanel1.Controls.Add(this.lblEnd);
            this.pCollapsePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pCollapsePanel1.FullHeight = 124;
            this.pCollapsePanel1.FullWidth = 200;
            this.pCollapsePanel1.Int1 = 0;
            this.pCollapsePanel1.Int2 = 0;
            this.pCollapsePanel1.Int3 = 0;
            this.pCollapsePanel1.Int4 = 0;
            this.pCollapsePanel1.Location = new System.Drawing.Point(5, 5);
            this.pCollapsePanel1.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.pCollapsePanel1.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
            this.pCollapsePanel1.Name = "pCollapsePanel1";
            this.pCollapsePanel1.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
            this.pCollapsePanel1.Size = new System.Drawing.Size(956, 124);
            this.pCollapsePanel1.Str1 = null;
            this.pCollapsePanel1.Str2 = null;
            this.pCollapsePanel1.Str3 = null;
            this.pCollapsePanel1.Str4 = null;
            this.pCollapsePanel1.TabIndex = 2;
            this.pCollapsePanel1.Title = "Szűrés";
            this.pCollapsePanel1.TitleAntiAlias = false;
            this.pCollapsePanel1.TitleFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pCollapsePanel1.TitleFontColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.pCollapsePanel1.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
            this.pCollapsePanel1.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            // 
            // btnView
            // 
            this.btnView.BackColor = System.Drawing.Color.Transparent;
            this.btnView.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnView.Checked = false;
            this.btnView.Down = false;
            this.btnView.FlatAppearance.BorderSize = 0;
            this.btnView.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnView.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnView.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnView.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnView.FormNameToStart = "";
            this.btnView.Image = Properties.Resources.document_view;
            this.btnView.Location = new System.Drawing.Point(595, 91);
            this.btnView.Name = "btnView";
            this.btnView.RightName = "";
            this.btnView.Size = new System.Drawing.Size(22, 22);
            this.btnView.TabIndex = 22;
            this.btnView.UseVisualStyleBackColor = false;
            // 
            // btnBrowse
            // 
            this.btnBrowse.BackColor = System.Drawing.Color.Transparent;
            this.btnBrowse.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnBrowse.Checked = false;
            this.btnBrowse.Down = false;
            this.btnBrowse.FlatAppearance.BorderSize = 0;
            this.btnBrowse.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnBrowse.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnBrowse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBrowse.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnBrowse.FormNameToStart = "";
            this.btnBrowse.Image = Properties.Resources.Folder;
            this.btnBrowse.Location = new System.Drawing.Point(623, 93);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.RightName = "";
            this.btnBrowse.Size = new System.Drawing.Size(22, 22);
            this.btnBrowse.TabIndex = 21;
            this.btnBrowse.UseVisualStyleBackColor = false;
            // 
            // tbPath
            // 
            this.tbPath.BackColor = System.Drawing.Color.White;
            this.tbPath.DefaultValue = double.NaN;
            this.tbPath.Enabled = false;
            this.tbPath.Font = new System.Drawing.Font("Arial", 9F);
            this.tbPath.Location = new System.Drawing.Point(15, 92);
            this.tbPath.Name = "tbPath";
            this.tbPath.pColor = System.Drawing.Color.White;
            this.tbPath.pFont = new System.Drawing.Font("Arial", 9F);
            this.tbPath.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbPath.pNegativeFont = new System.Drawing.Font("Arial", 9F);
            this.tbPath.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tbPath.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
            this.tbPath.pText1 = "";
            this.tbPath.pText2 = "";
            this.tbPath.pText3 = "";
            this.tbPath.pType = TEditType.etText;
            this.tbPath.Size = new System.Drawing.Size(574, 22);
            this.tbPath.TabIndex = 20;
            this.tbPath.Value = "";
            // 
            // lblPath
            // 
            this.lblPath.AutoSize = true;
            this.lblPath.Int1 = 0;
            this.lblPath.Location = new System.Drawing.Point(15, 74);
            this.lblPath.Name = "lblPath";
            this.lblPath.pText1 = "";
            this.lblPath.pText2 = "";
            this.lblPath.pText3 = "";
            this.lblPath.Size = new System.Drawing.Size(125, 18);
            this.lblPath.TabIndex = 19;
            this.lblPath.Text = "Fájl elérési útja";
            this.lblPath.UseCompatibleTextRendering = true;
            // 
            // nudYear
            // 
            this.nudYear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudYear.Location = new System.Drawing.Point(15, 47);
            this.nudYear.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudYear.Name = "nudYear";
            this.nudYear.Size = new System.Drawing.Size(79, 21);
            this.nudYear.TabIndex = 18;
            this.nudYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudYear.ValueChanged += new System.EventHandler(this.nudYear_ValueChanged);
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.Int1 = 0;
            this.lblYear.Location = new System.Drawing.Point(15, 28);
            this.lblYear.Name = "lblYear";
            this.lblYear.pText1 = "";
            this.lblYear.pText2 = "";
            this.lblYear.pText3 = "";
            this.lblYear.Size = new System.Drawing.Size(31, 18);
            this.lblYear.TabIndex = 17;
            this.lblYear.Text = "Év";
            this.lblYear.UseCompatibleTextRendering = true;
            // 
            // cobMonth
            // 
            this.cobMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cobMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cobMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobMonth.FormattingEnabled = true;
            this.cobMonth.Items.AddRange(new object[] {
            "Január",
            "Február",
            "Március",
            "Április",
            "Május",
            "Június",
            "Július",
            "Augusztus",
            "Szeptember",
            "Október",
            "November",
            "December",
            "I. negyedév",
            "II. negyedév",
            "III. negyedév",
            "IV. negyedév",
            "I. félév",
            "II. félév",
            "Egész év"});
            this.cobMonth.Location = new System.Drawing.Point(115, 46);
            this.cobMonth.Name = "cobMonth";
            this.cobMonth.SearchValueResetInterval = 2000D;
            this.cobMonth.Size = new System.Drawing.Size(121, 23);
            this.cobMonth.TabIndex = 16;
            this.cobMonth.TranslateIt = true;
            this.cobMonth.SelectedIndexChanged += new System.EventHandler(this.cobMonth_SelectedIndexChanged);
            // 
            // lblMonth
            // 
            this.lblMonth.AutoSize = true;
            this.lblMonth.Int1 = 0;
            this.lblMonth.Location = new System.Drawing.Point(115, 28);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.pText1 = "";
            this.lblMonth.pText2 = "";
            this.lblMonth.pText3 = "";
            this.lblMonth.Size = new System.Drawing.Size(45, 18);
            this.lblMonth.TabIndex = 15;
            this.lblMonth.Text = "Időszak";
            this.lblMonth.UseCompatibleTextRendering = true;
            // 
            // dtpBegin
            // 
            this.dtpBegin.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpBegin.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpBegin.Location = new System.Drawing.Point(267, 47);
            this.dtpBegin.Name = "dtpBegin";
            this.dtpBegin.Size = new System.Drawing.Size(115, 22);
            this.dtpBegin.TabIndex = 7;
            this.dtpBegin.UseShortTimeFormat = false;
            this.dtpBegin.Value = -1;
            // 
            // dtpEnd
            // 
            this.dtpEnd.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpEnd.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpEnd.Location = new System.Drawing.Point(412, 48);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(115, 24);
            this.dtpEnd.TabIndex = 8;
            this.dtpEnd.UseShortTimeFormat = false;
            this.dtpEnd.Value = -1;
            // 
            // lblBegin
            // 
            this.lblBegin.ForeColor = System.Drawing.Color.Gray;
            this.lblBegin.Int1 = 0;
            this.lblBegin.Location = new System.Drawing.Point(267, 30);
            this.lblBegin.Name = "lblBegin";
            this.lblBegin.pText1 = "";
            this.lblBegin.pText2 = "";
            this.lblBegin.pText3 = "";
            this.lblBegin.Size = new System.Drawing.Size(122, 17);
            this.lblBegin.TabIndex = 9;
            this.lblBegin.Text = "Kezdő dátum";
            this.lblBegin.UseCompatibleTextRendering = true;
            // 
            // lblEnd
            // 
            this.lblEnd.ForeColor = System.Drawing.Color.Gray;
            this.lblEnd.Int1 = 0;
            this.lblEnd.Location = new System.Drawing.Point(412, 30);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.pText1 = "";
            this.lblEnd.pText2 = "";
            this.lblEnd.pText3 = "";
            this.lblEnd.Size = new System.Drawing.Size(122, 17);
            this.lblEnd.TabIndex = 10;
            this.lblEnd.Text = "Záró dátum";
            this.lblEnd.UseCompatibleTextRendering = true;
            // 
            // frmCommunityVatReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(966, 610);
            this.Controls.Add(this.pPanel1);
            this.Controls.Add(this.toolStrip2);
            this.Name = "frmCommunityVatReport";
            this.Text = "Közösségi ÁFA jelentés";
            this.Load += new System.EventHandler(this.frmCommunityVatReport_Load);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid4)).EndInit();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid3)).EndInit();
            this.pCollapsePanel1.ResumeLayout(false);
            this.pCollapsePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudYear)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
