/*
 * Builds a per-company count table of mer_ObracunRez records for a chosen date range and shows it
 * beside a checklist of companies. On load, the year and month pickers are set from the server
 * date, which fills dtpBegin and dtpEnd, and a one-shot timer then loads the company list into
 * pGridView1 with every row ticked. Refresh runs fillStats, which sends one count query per
 * category for each ticked company, adds up per-row and column totals, and binds the result to
 * pGridView2. The year and period controls share a single handler that recomputes the two date
 * pickers.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.SqlClient;

using FastReport;
using FastReport.Preview;
using FastReport.Export;


using System.Data;
using System.Linq;
using System.Net.Mail;
using System.Net.Mime;

using MySql.Data.MySqlClient;

using pComponents;
using pCommon;

using DatabaseUtils;
using Utils;
using Utils.Definitions;



#endregion

namespace ima
{
    public class dlgBookingLinesStatisticsCompanies : Repository.dlgBase
    {
        private pComponents.pNumericUpDown pNumericUpDown1;
        private pComponents.pLabel lblYear;
        private pComponents.pComboBox pComboBox1;
        private pComponents.pLabel lblPeriod;
        /// <summary>
        /// Both pickers hold the range as an int produced by gf.DateToInt; fillStats puts these
        /// ints straight into each query, so Datum is compared against them on both ends
        /// inclusively.
        /// </summary>
        public pComponents.pSpecialDateTimePicker dtpBegin;
        public pComponents.pSpecialDateTimePicker dtpEnd;
        private pComponents.pLabel lblBegin;
        private pComponents.pLabel lblEnd;
        private pComponents.pButton pButton3;
        private pComponents.pTimer pTimer1;
        /// <summary>
        /// pGridView1 is the company checklist, driven by its ChkValue column, and pGridView2 holds
        /// the statistics that fillStats rebuilds on every Refresh.
        /// </summary>
        private pComponents.pDBGridViewSpecial_Ima2 pGridView1;
        private pComponents.pDBGridViewSpecial_Ima2 pGridView2;
        private pComponents.pPanel pnlFilter;
        private pComponents.pSplitter pSplitter1;
        private pComponents.pCheckBox pCheckBox1;
        private System.ComponentModel.IContainer components = null;

        #region Constructor

        public dlgBookingLinesStatisticsCompanies()
        {
            InitializeComponent();
            // Both grids get the main language object here because the designer leaves Language
            // null.
            pGridView1.Language = pLanguageClass.lngMain;
            pGridView2.Language = pLanguageClass.lngMain;
        }
        #endregion

      

        /// <summary>
        /// Builds a new DataTable on each call; it holds one row per ticked company in pGridView1,
        /// then a final totals row, and binds it to pGridView2. Each company row costs ten database
        /// round trips.
        /// </summary>
        void fillStats()
        {
            DataTable dtbl;
            dtbl = new DataTable();

            // The columns are added in the same order as the values in both Rows.Add arrays below,
            // which fill by position; adding, removing or reordering a column means changing both
            // arrays the same way.
            dtbl.Columns.Add("UpisKljuc", typeof(int));
            DataColumn dc = dtbl.Columns.Add("UpisNaziv", typeof(string));


            dtbl.Columns.Add("Not_pepecek", typeof(int));
            dtbl.Columns.Add("Not_Pripravak", typeof(int));

            DataColumn col_Osnovna = dtbl.Columns.Add("Osnovna", typeof(int));
            DataColumn col_Slobodni = dtbl.Columns.Add("Slobodni", typeof(int));

            dtbl.Columns.Add("Vikend", typeof(int));
            dtbl.Columns.Add("RucakZajedno", typeof(int));


            DataColumn col_Rucak = dtbl.Columns.Add("Rucak", typeof(int));
            dtbl.Columns.Add("Sniper", typeof(int));
            DataColumn col_Rucak_L = dtbl.Columns.Add("Rucak_L", typeof(int));

            dtbl.Columns.Add("DrugiObrok", typeof(int));


            dtbl.Columns.Add("SveObroci", typeof(int));
            
            
           

            // The progress dialog stays open during the loop, counting one step for each processed
            // company, and is disposed once the loop ends.
            dlgProgressBar prog = new dlgProgressBar();
            prog.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue(237540);
            prog.Text = pLanguageClass.lngMain.TranslateOneValue(237540);

            prog.Show(this);
            prog.progBar.Maximum = pGridView1.Rows.Count;
            prog.progBar.Value = 0;

            // These column totals become the last row, so every category needs its own sum here as
            // well as its own column.
            int sum_Osnovna = 0;
            int sum_Slobodni = 0;
            
            int sum_Vikend = 0;
            int sum_RucakZajedno = 0;

            int sum_Rucak = 0;
            int sum_Sniper = 0;
            int sum_Rucak_L = 0;

            int sum_DrugiObrok = 0;

            int sum_Not_pepecek = 0;
            int sum_Not_pripravak = 0;

            int sum_SveObroci = 0;

            foreach (DataGridViewRow row in pGridView1.Rows)
            {
                int rowTot = 0;

                // The cast needs ChkValue to hold a bool; pTimer1_Tick sets every row to true, and
                // the click and select-all handlers only ever store bools.
                if (!(bool)row.Cells["ChkValue"].Value)
                    continue;

                TDataSetStruct ds;


                // The key is escaped once and reused in every query that follows, each of which
                // quotes it as a string literal.
                string _UpisKljuc = MySqlHelper.EscapeString(row.Cells["UpisKljuc"].Value.ToString());

                //Pepecek
                ds = DBUtils.GetDataSet(String.Format(@"select count(*)
                                                        from mer_ObracunRez
                                                        where mer_ObracunRez.UpisantKljuc='{2}'
                                                        and mer_ObracunRez.Datum>={0} AND mer_ObracunRez.Datum <={1}
                                                        and Otkazan=0 and DanJeOff is null
                                                        and KreirajObracun=1
                                                        and (max_id is null or max_id = 0)
                                                        and dostava=0
                                                        and Opis like '%Not%'
                                                        ",
                                                        dtpBegin.Value, dtpEnd.Value,
                                                        _UpisKljuc));
                // Each query returns a single count(*) row, so cell [0][0] is read and 0 is passed
                // as the fallback. This count keeps non-cancelled rows (Otkazan=0) with DanJeOff
                // null, KreirajObracun=1, max_id null or 0, dostava=0 and Opis containing "Not".
                int Not_pepecek = FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0][0], 0);
                sum_Not_pepecek += Not_pepecek;



                //Pripravak
                ds = DBUtils.GetDataSet(String.Format(@"select count(*)
                                                        from mer_ObracunRez
                                                        where mer_ObracunRez.UpisantKljuc='{2}'
                                                        and mer_ObracunRez.Datum>={0} AND mer_ObracunRez.Datum <={1}
                                                        and Otkazan=0 and DanJeOff is null
                                                        and KreirajObracun=1
                                                        and (max_id is null or max_id = 0)
                                                        and pripravak=1
                                                        and dostava=0
                                                        ", 
                                                        dtpBegin.Value, dtpEnd.Value,
                                                        _UpisKljuc));
                // Same filters as the count above, except that pripravak=1 replaces the Opis
                // match.
                int Not_pripravak = FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0][0], 0);
                sum_Not_pripravak += Not_pripravak;


                // The OSNOVNA and SLOBODNI counts filter only on Obrok, Otkazan, DanJeOff and
                // KreirajObracun; unlike the others they do not filter on max_id or dostava.
                ds = DBUtils.GetDataSet(String.Format(@"select count(*)
                                                        from mer_ObracunRez
                                                        where mer_ObracunRez.UpisantKljuc='{2}'
                                                        and mer_ObracunRez.Datum>={0} AND mer_ObracunRez.Datum <={1}
                                                        and mer_ObracunRez.Obrok='OSNOVNA'
                                                        and Otkazan=0 and DanJeOff is null
                                                        and KreirajObracun=1
                                                        ",
                                                        dtpBegin.Value, dtpEnd.Value,
                                                        _UpisKljuc));

                int Osnovna = FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0][0], 0);
                sum_Osnovna += Osnovna;


                ds = DBUtils.GetDataSet(String.Format(@"select count(*)
                                                        from mer_ObracunRez
                                                        where mer_ObracunRez.UpisantKljuc='{2}'
                                                        and mer_ObracunRez.Datum>={0} AND mer_ObracunRez.Datum <={1}
                                                        and mer_ObracunRez.Obrok='SLOBODNI'
                                                        and Otkazan=0 and DanJeOff is null
                                                        and KreirajObracun=1",
                                                        dtpBegin.Value, dtpEnd.Value,
                                                        _UpisKljuc));
                int Slobodni = FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0][0], 0);
                sum_Slobodni += Slobodni;
                

                //Vikend
                ds = DBUtils.GetDataSet(String.Format(@"select count(*)
                                                        from mer_ObracunRez
                                                        where mer_ObracunRez.UpisantKljuc='{2}'
                                                        and mer_ObracunRez.Datum>={0} AND mer_ObracunRez.Datum <={1}
                                                        and Otkazan=0
                                                        and DanJeOff=1
                                                        and KreirajObracun=1
                                                        and (max_id is null or max_id = 0)
                                                        and dostava=0
                                                        ", 
                                                        dtpBegin.Value, dtpEnd.Value,
                                                        _UpisKljuc));
                // The Vikend count is the only one that needs DanJeOff=1; all the others need
                // DanJeOff to be null.
                int Vikend = FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0][0], 0);
                sum_Vikend += Vikend;
                
                //RucakZajedno
                ds = DBUtils.GetDataSet(String.Format(@"select count(*)
                                                        from mer_ObracunRez
                                                        where mer_ObracunRez.UpisantKljuc='{2}'
                                                        and mer_ObracunRez.Datum>={0} AND mer_ObracunRez.Datum <={1}
                                                        and Otkazan=0 and DanJeOff is null
                                                        and KreirajObracun=3
                                                        and mer_ObracunRez.Obrok like 'RUCAK%' 
                                                        and length(mer_ObracunRez.Obrok)>6
                                                        and (max_id is null or max_id = 0)
                                                        and pripravak=0
                                                        and dostava=0
                                                        ", 
                                                        dtpBegin.Value, dtpEnd.Value,
                                                        _UpisKljuc));
                // The RucakZajedno count needs KreirajObracun=3 instead of 1, and an Obrok that
                // starts with RUCAK and is longer than six characters, so the bare value "RUCAK"
                // is left out; it also needs pripravak=0.
                int RucakZajedno = FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0][0], 0);
                sum_RucakZajedno += RucakZajedno;



                //Rucak
                ds = DBUtils.GetDataSet(String.Format(@"select count(*)
                                                        from mer_ObracunRez
                                                        where mer_ObracunRez.UpisantKljuc='{2}'
                                                        and mer_ObracunRez.Datum>={0} AND mer_ObracunRez.Datum <={1}
                                                        and Otkazan=0 and DanJeOff is null
                                                        and KreirajObracun=1
                                                        and mer_ObracunRez.Obrok =  'RUCAK'
                                                        and (max_id is null or max_id = 0)
                                                        and dostava=0
                                                        ",
                                                        dtpBegin.Value, dtpEnd.Value,
                                                        _UpisKljuc));
                // The Rucak count matches Obrok exactly equal to 'RUCAK', so longer RUCAK values
                // are counted only by the pattern queries.
                int Rucak = FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0][0], 0);
                sum_Rucak += Rucak;

                //Sniper
                ds = DBUtils.GetDataSet(String.Format(@"select count(*)
                                                        from mer_ObracunRez
                                                        where mer_ObracunRez.UpisantKljuc='{2}'
                                                        and mer_ObracunRez.Datum>={0} AND mer_ObracunRez.Datum <={1}
                                                        and Otkazan=0 and DanJeOff is null
                                                        and KreirajObracun=1
                                                        and mer_ObracunRez.Obrok like 'RUCAK_S%'
                                                        and (max_id is null or max_id = 0)
                                                        and dostava=0
                                                        ", 
                                                        dtpBegin.Value, dtpEnd.Value,
                                                        _UpisKljuc));
                // In the Sniper pattern, the underscore after RUCAK is LIKE's single-character
                // wildcard, so any one character may stand in that position before the S.
                int Sniper = FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0][0], 0);
                sum_Sniper += Sniper;

                //Rucak_L
                ds = DBUtils.GetDataSet(String.Format(@"select count(*)
                                                        from mer_ObracunRez
                                                        where mer_ObracunRez.UpisantKljuc='{2}'
                                                        and mer_ObracunRez.Datum>={0} AND mer_ObracunRez.Datum <={1}
                                                        and Otkazan=0 and DanJeOff is null
                                                        and KreirajObracun=1
                                                        and mer_ObracunRez.Obrok like 'RUCAK\_L%'
                                                        and (max_id is null or max_id = 0)
                                                        and dostava=0
                                                        ", 
                                                        dtpBegin.Value, dtpEnd.Value,
                                                        _UpisKljuc));
                
                // In the Rucak_L pattern, the underscore is escaped with a backslash, so only a
                // literal underscore matches before the L.
                int Rucak_L = FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0][0], 0);
                sum_Rucak_L += Rucak_L;

                //DrugiObrok
                ds = DBUtils.GetDataSet(String.Format(@"select count(*)
                                                        from mer_ObracunRez
                                                        where mer_ObracunRez.UpisantKljuc='{2}'
                                                        and mer_ObracunRez.Datum>={0} AND mer_ObracunRez.Datum <={1}
                                                        and Otkazan=0 and DanJeOff is null
                                                        and KreirajObracun=1
                                                        and (max_id is null or max_id = 0)
                                                        and dostava=1
                                                        ",
                                                        dtpBegin.Value, dtpEnd.Value,
                                                        _UpisKljuc));
                // The DrugiObrok count is the only one that needs dostava=1.
                int DrugiObrok = FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0][0], 0);
                sum_DrugiObrok += DrugiObrok;

                // The row total adds the eight meal categories but not Not_pepecek or
                // Not_pripravak, so those two columns are shown without being part of SveObroci.
                // Example: Osnovna 10, Rucak 5, DrugiObrok 2, all others 0 gives 17.
                rowTot = Osnovna + Slobodni +
                       Vikend + RucakZajedno + Rucak + Sniper + Rucak_L + DrugiObrok;
              
                sum_SveObroci += rowTot;


                // The first two values are copied from the checklist row, and the rest follow the
                // column order set up at the top of the method.
                dtbl.Rows.Add(new object[]{
                    row.Cells["UpisKljuc"].Value, 
                    row.Cells["UpisNaziv"].Value,

                    Not_pepecek,
                    Not_pripravak,
                    
                    Osnovna,
                    Slobodni,
                    Vikend,
                    RucakZajedno,
                    
                    Rucak,
                    Sniper,
                    Rucak_L,

                    DrugiObrok,

                    rowTot
                    });

                prog.progBar.Value += 1;
                prog.Refresh();
                // DoEvents lets the progress dialog repaint between the blocking queries; it also
                // lets user input run while the loop is still going.
                Application.DoEvents();
            }


            prog.Dispose();
            
            // The totals row uses -1 as its UpisKljuc, so it can be told apart from real company
            // keys, and a translated caption as its name.
            dtbl.Rows.Add(new object[]{
                
                -1, pLanguageClass.lngMain.TranslateOneValue(793234),

                
                sum_Not_pepecek,
                sum_Not_pripravak,
                
                sum_Osnovna,
                sum_Slobodni,
                sum_Vikend,
                sum_RucakZajedno,
               
                sum_Rucak,
                sum_Sniper,
                sum_Rucak_L,

                sum_DrugiObrok,

                sum_SveObroci
                });
            

            // Setup takes a DataSet, so the table is wrapped in a new one on each call.
            DataSet dtblds = new DataSet();
            dtblds.Tables.Add(dtbl);
            
            // Setup is called with "UpisKljuc" as the key column name, and it replaces whatever an
            // earlier Refresh bound.
            pGridView2.Setup(dtblds, "UpisKljuc", true);
           
            // The name column header shows the queried range, made by formatting the two picker
            // ints with gf.IntToDateS.
            pGridView2.Columns["UpisNaziv"].HeaderText = pLanguageClass.lngMain.TranslateOneValue("UpisNaziv") +" "+
                gf.IntToDateS(dtpBegin.Value) + " - " + gf.IntToDateS(dtpEnd.Value);

            pGridView2.Columns["UpisNaziv"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        #region Form & Control (Events) Handling

        /// <summary>
        /// Setting the year first matches no switch case, because SelectedIndex is still -1, so the
        /// pickers are unchanged. Setting SelectedIndex to month minus one then fills them.
        /// Example: a server date in May sets index 4, which gives May 1 to May 31 of that year.
        /// </summary>
        void dlgtat_Load(object sender, EventArgs e)
        {
            pNumericUpDown1.Value = GV.gv.ServerDate.date.Year;
            pComboBox1.SelectedIndex = GV.gv.ServerDate.date.Month - 1;


            // Enabling the timer here puts the company load on its first tick, after Load returns.
            pTimer1.Enabled = true;
        }

        /// <summary>
        /// Shared handler for both controls: the designer wires the combo box straight to it, and
        /// the numeric control's ValueChanged goes through pComboBox1_SelectedIndexChanged. It
        /// turns the year and the chosen period into begin and end ints.
        /// </summary>
        void pNumericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            int yr = GV.gv.ServerDate.date.Year;

            // If the conversion fails, the server year read above is kept.
            try
            {
                yr = Convert.ToInt32(pNumericUpDown1.Value);
            }
            catch
            {
                
            }

            // Each end date is the first day of the next period minus one day, so month lengths
            // and leap years come from DateTime. Example: FEB in 2024 gives March 1 minus one day,
            // which is February 29. An index outside 0 to 18 leaves both pickers unchanged.
            switch (pComboBox1.SelectedIndex)
            {
                case 0: //JAN
                    dtpBegin.Value = gf.DateToInt(new DateTime(yr, 1, 1));
                    dtpEnd.Value = gf.DateToInt(new DateTime(yr, 2, 1).AddDays(-1));
                    break;

                case 1: //FEB
                    dtpBegin.Value = gf.DateToInt(new DateTime(yr, 2, 1));
                    dtpEnd.Value = gf.DateToInt(new DateTime(yr, 3, 1).AddDays(-1));
                    break;

                case 2: //MAR
                    dtpBegin.Value = gf.DateToInt(new DateTime(yr, 3, 1));
                    dtpEnd.Value = gf.DateToInt(new DateTime(yr, 4, 1).AddDays(-1));
                    break;

                case 3: //APR
                    dtpBegin.Value = gf.DateToInt(new DateTime(yr, 4, 1));
                    dtpEnd.Value = gf.DateToInt(new DateTime(yr, 5, 1).AddDays(-1));
                    break;

                case 4: //MAY
                    dtpBegin.Value = gf.DateToInt(new DateTime(yr, 5, 1));
                    dtpEnd.Value = gf.DateToInt(new DateTime(yr, 6, 1).AddDays(-1));
                    break;

                case 5: //JUN
                    dtpBegin.Value = gf.DateToInt(new DateTime(yr, 6, 1));
                    dtpEnd.Value = gf.DateToInt(new DateTime(yr, 7, 1).AddDays(-1));
                    break;

                case 6: //JUL
                    dtpBegin.Value = gf.DateToInt(new DateTime(yr, 7, 1));
                    dtpEnd.Value = gf.DateToInt(new DateTime(yr, 8, 1).AddDays(-1));
                    break;

                case 7: //AUG
                    dtpBegin.Value = gf.DateToInt(new DateTime(yr, 8, 1));
                    dtpEnd.Value = gf.DateToInt(new DateTime(yr, 9, 1).AddDays(-1));
                    break;

                case 8: //SEP
                    dtpBegin.Value = gf.DateToInt(new DateTime(yr, 9, 1));
                    dtpEnd.Value = gf.DateToInt(new DateTime(yr, 10, 1).AddDays(-1));
                    break;

                case 9: //OCT
                    dtpBegin.Value = gf.DateToInt(new DateTime(yr, 10, 1));
                    dtpEnd.Value = gf.DateToInt(new DateTime(yr, 11, 1).AddDays(-1));
                    break;

                case 10: //NOV
                    dtpBegin.Value = gf.DateToInt(new DateTime(yr, 11, 1));
                    dtpEnd.Value = gf.DateToInt(new DateTime(yr, 12, 1).AddDays(-1));
                    break;

                case 11: //DEC
                    dtpBegin.Value = gf.DateToInt(new DateTime(yr, 12, 1));
                    // December ends on January 1 of yr+1 minus one day, which gives December 31.
                    dtpEnd.Value = gf.DateToInt(new DateTime(yr + 1, 1, 1).AddDays(-1));
                    break;

                // Indexes 12 to 15 cover the quarters, for example index 13 covers April 1 to June
                // 30.
                case 12: //I KV
                    dtpBegin.Value = gf.DateToInt(new DateTime(yr, 1, 1));
                    dtpEnd.Value = gf.DateToInt(new DateTime(yr, 4, 1).AddDays(-1));
                    break;
                case 13: //II KV
                    dtpBegin.Value = gf.DateToInt(new DateTime(yr, 4, 1));
                    dtpEnd.Value = gf.DateToInt(new DateTime(yr, 7, 1).AddDays(-1));
                    break;
                case 14: //III KV
                    dtpBegin.Value = gf.DateToInt(new DateTime(yr, 7, 1));
                    dtpEnd.Value = gf.DateToInt(new DateTime(yr, 10, 1).AddDays(-1));
                    break;
                case 15: //IV KV
                    dtpBegin.Value = gf.DateToInt(new DateTime(yr, 10, 1));
                    dtpEnd.Value = gf.DateToInt(new DateTime(yr + 1, 1, 1).AddDays(-1));
                    break;

                // Indexes 16 and 17 each span six months from January 1 or July 1; for II POL,
                // July 1 plus six months is January 1 of the next year, and one day less gives
                // December 31.
                case 16: //I POL
                    dtpBegin.Value = gf.DateToInt(new DateTime(yr, 1, 1));
                    dtpEnd.Value = gf.DateToInt(new DateTime(yr, 1, 1).AddMonths(6).AddDays(-1));
                    break;
                case 17: //II POL
                    dtpBegin.Value = gf.DateToInt(new DateTime(yr, 7, 1));
                    dtpEnd.Value = gf.DateToInt(new DateTime(yr, 7, 1).AddMonths(6).AddDays(-1));
                    break;

                // Index 18 covers the whole year, January 1 to December 31.
                case 18: // CIJELA
                    dtpBegin.Value = gf.DateToInt(new DateTime(yr, 1, 1));
                    dtpEnd.Value = gf.DateToInt(new DateTime(yr + 1, 1, 1).AddDays(-1));
                    break;
            }
        }

        void pComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Forwards to the shared range handler; the sender and arguments are not used there,
            // so null is passed for both.
            pNumericUpDown1_ValueChanged(null, null);
        }

        void pButton3_Click(object sender, EventArgs e)
        {
            fillStats();
        }

        /// <summary>
        /// Disabling first makes this a one-shot load, even though the timer ticks again after the
        /// first run.
        /// </summary>
        void pTimer1_Tick(object sender, EventArgs e)
        {
            pTimer1.Enabled = false;

            TDataSetStruct ds = Functions.GetCompanies();
            // A bool ChkValue column is inserted at position 0, and every row is set to true,
            // matching pCheckBox1, which starts checked.
            ds.dataSet.Tables[0].Columns.Add("ChkValue", typeof(bool)).SetOrdinal(0);


            foreach (DataRow dr in ds.dataSet.Tables[0].Rows)
                dr["ChkValue"] = true;
            

            // Binds the company list sorted ascending on column 0; pGridView1 is read-only, so
            // ticks change only through the click and select-all handlers.
            pGridView1.Setup(ds.dataSet, 0, TOrderType.asc, TRecordCheckMode.cmAll, false);

            pGridView1.Columns["UpisNaziv"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        /// <summary>
        /// A click on any data cell flips that row's ChkValue; clicks on headers come with index -1
        /// and are ignored.
        /// </summary>
        void pGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if ((e.ColumnIndex <= -1) || (e.RowIndex <= -1))
                return;

            pGridView1.Rows[e.RowIndex].Cells["ChkValue"].Value = !((bool)pGridView1.Rows[e.RowIndex].Cells["ChkValue"].Value);
        }

        /// <summary>
        /// Sets every row to the checkbox state; this overrides individual ticks in both
        /// directions.
        /// </summary>
        void pCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dr in pGridView1.Rows)
                dr.Cells["ChkValue"].Value = pCheckBox1.Checked;

        }

       



        #endregion

        #region Designer

        /// <summary>
        /// Disposes the designer container, which owns pTimer1, then hands off to the base dialog.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the filter panel docks at the top, the checklist docks left with a
        /// splitter, and the statistics grid fills the rest. The crossed event wiring between the
        /// year and period controls is set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgBookingLinesStatisticsCompanies));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pNumericUpDown1 = new pComponents.pNumericUpDown();
            this.lblYear = new pComponents.pLabel();
            this.pComboBox1 = new pComponents.pComboBox();
            this.lblPeriod = new pComponents.pLabel();
            this.dtpBegin = new pComponents.pSpecialDateTimePicker();
            this.dtpEnd = new pComponents.pSpecialDateTimePicker();
            this.lblBegin = new pComponents.pLabel();
            this.lblEnd = new pComponents.pLabel();
            this.pButton3 = new pComponents.pButton();
            this.pTimer1 = new pComponents.pTimer(this.components);
            this.pGridView1 = new pComponents.pDBGridViewSpecial_Ima2();
            this.pGridView2 = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlFilter = new pComponents.pPanel();
            this.pCheckBox1 = new pComponents.pCheckBox();
            this.pSplitter1 = new pComponents.pSplitter();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pNumericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pGridView2)).BeginInit();
            this.pnlFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 601);
            this.pPanel1.Size = new System.Drawing.Size(994, 36);
            // 
            // btnOK
            // 
            this.btnOK.Visible = false;
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(794, 1);
            // 
            // pNumericUpDown1
            // 
            this.pNumericUpDown1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pNumericUpDown1.Location = new System.Drawing.Point(11, 30);
            this.pNumericUpDown1.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.pNumericUpDown1.Name = "pNumericUpDown1";
            this.pNumericUpDown1.Size = new System.Drawing.Size(79, 22);
            this.pNumericUpDown1.TabIndex = 26;
            this.pNumericUpDown1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.pNumericUpDown1.ValueChanged += new System.EventHandler(this.pComboBox1_SelectedIndexChanged);
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.Int1 = 0;
            this.lblYear.Location = new System.Drawing.Point(11, 11);
            this.lblYear.Name = "lblYear";
            this.lblYear.pText1 = "";
            this.lblYear.pText2 = "";
            this.lblYear.pText3 = "";
            this.lblYear.Size = new System.Drawing.Size(29, 19);
            this.lblYear.TabIndex = 25;
            this.lblYear.Text = "Year";
            this.lblYear.UseCompatibleTextRendering = true;
            // 
            // pComboBox1
            // 
            this.pComboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pComboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pComboBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.pComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pComboBox1.FormattingEnabled = true;
            this.pComboBox1.Items.AddRange(new object[] {
            "JAN",
            "FEB",
            "MAR",
            "APR",
            "MAY",
            "JUN",
            "JUL",
            "AUG",
            "SEP",
            "OCT",
            "NOV",
            "DEC",
            "I KV",
            "II KV",
            "III KV",
            "IV KV",
            "I POL",
            "II POL",
            "CIJELA"});
            this.pComboBox1.Location = new System.Drawing.Point(111, 29);
            this.pComboBox1.Name = "pComboBox1";
            this.pComboBox1.SearchValueResetInterval = 2000D;
            this.pComboBox1.Size = new System.Drawing.Size(121, 23);
            this.pComboBox1.TabIndex = 24;
            this.pComboBox1.TranslateIt = true;
            this.pComboBox1.SelectedIndexChanged += new System.EventHandler(this.pNumericUpDown1_ValueChanged);
            // 
            // lblPeriod
            // 
            this.lblPeriod.AutoSize = true;
            this.lblPeriod.Int1 = 0;
            this.lblPeriod.Location = new System.Drawing.Point(111, 11);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.pText1 = "";
            this.lblPeriod.pText2 = "";
            this.lblPeriod.pText3 = "";
            this.lblPeriod.Size = new System.Drawing.Size(47, 19);
            this.lblPeriod.TabIndex = 23;
            this.lblPeriod.Text = "Period";
            this.lblPeriod.UseCompatibleTextRendering = true;
            // 
            // dtpBegin
            // 
            this.dtpBegin.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpBegin.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpBegin.Location = new System.Drawing.Point(248, 30);
            this.dtpBegin.Name = "dtpBegin";
            this.dtpBegin.Size = new System.Drawing.Size(115, 22);
            this.dtpBegin.TabIndex = 19;
            this.dtpBegin.UseShortTimeFormat = false;
            this.dtpBegin.Value = -1;
            // 
            // dtpEnd
            // 
            this.dtpEnd.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpEnd.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpEnd.Location = new System.Drawing.Point(393, 31);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(115, 24);
            this.dtpEnd.TabIndex = 20;
            this.dtpEnd.UseShortTimeFormat = false;
            this.dtpEnd.Value = -1;
            // 
            // lblBegin
            // 
            this.lblBegin.ForeColor = System.Drawing.Color.Gray;
            this.lblBegin.Int1 = 0;
            this.lblBegin.Location = new System.Drawing.Point(248, 13);
            this.lblBegin.Name = "lblBegin";
            this.lblBegin.pText1 = "";
            this.lblBegin.pText2 = "";
            this.lblBegin.pText3 = "";
            this.lblBegin.Size = new System.Drawing.Size(122, 17);
            this.lblBegin.TabIndex = 21;
            this.lblBegin.Text = "From";
            this.lblBegin.UseCompatibleTextRendering = true;
            // 
            // lblEnd
            // 
            this.lblEnd.ForeColor = System.Drawing.Color.Gray;
            this.lblEnd.Int1 = 0;
            this.lblEnd.Location = new System.Drawing.Point(393, 13);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.pText1 = "";
            this.lblEnd.pText2 = "";
            this.lblEnd.pText3 = "";
            this.lblEnd.Size = new System.Drawing.Size(122, 17);
            this.lblEnd.TabIndex = 22;
            this.lblEnd.Text = "To";
            this.lblEnd.UseCompatibleTextRendering = true;
            // 
            // pButton3
            // 
            this.pButton3.Image = global::ima.Properties.Resources.Refresh;
            this.pButton3.Location = new System.Drawing.Point(779, 32);
            this.pButton3.Name = "pButton3";
            this.pButton3.Size = new System.Drawing.Size(105, 23);
            this.pButton3.TabIndex = 29;
            this.pButton3.Text = "Refresh";
            this.pButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pButton3.UseVisualStyleBackColor = true;
            this.pButton3.Click += new System.EventHandler(this.pButton3_Click);
            // 
            // pTimer1
            // 
            this.pTimer1.Tick += new System.EventHandler(this.pTimer1_Tick);
            // 
            // pGridView1
            // 
            this.pGridView1.AllowUserToAddRows = false;
            this.pGridView1.AllowUserToDeleteRows = false;
            this.pGridView1.AllowUserToResizeColumns = false;
            this.pGridView1.AllowUserToResizeRows = false;
            this.pGridView1.BackgroundColor = System.Drawing.Color.Silver;
            this.pGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.pGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.pGridView1.DisplayBlobRectangle = true;
            this.pGridView1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pGridView1.GridSettings = this.grs;
            this.pGridView1.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pGridView1.HiddenFields")));
            this.pGridView1.HideFieldsSetAsHidden = true;
            this.pGridView1.Language = null;
            this.pGridView1.Location = new System.Drawing.Point(0, 66);
            this.pGridView1.MenuImageList = null;
            this.pGridView1.MultiSelect = false;
            this.pGridView1.Name = "pGridView1";
            this.pGridView1.OrderingColumnDiffColor = true;
            this.pGridView1.ReadOnly = true;
            this.pGridView1.RowTemplate.Height = 17;
            this.pGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pGridView1.ShowChecks = false;
            this.pGridView1.ShowColProp = false;
            this.pGridView1.ShowExport = true;
            this.pGridView1.ShowZeros = true;
            this.pGridView1.Size = new System.Drawing.Size(218, 535);
            this.pGridView1.StandardTab = true;
            this.pGridView1.TabIndex = 31;
            this.pGridView1.WrapTitle = false;
            this.pGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.pGridView1_CellClick);
            // 
            // pGridView2
            // 
            this.pGridView2.AllowUserToAddRows = false;
            this.pGridView2.AllowUserToDeleteRows = false;
            this.pGridView2.AllowUserToResizeColumns = false;
            this.pGridView2.AllowUserToResizeRows = false;
            this.pGridView2.BackgroundColor = System.Drawing.Color.Silver;
            this.pGridView2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.pGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pGridView2.DefaultCellStyle = dataGridViewCellStyle4;
            this.pGridView2.DisplayBlobRectangle = true;
            this.pGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pGridView2.GridSettings = this.grs;
            this.pGridView2.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pGridView2.HiddenFields")));
            this.pGridView2.HideFieldsSetAsHidden = true;
            this.pGridView2.Language = null;
            this.pGridView2.Location = new System.Drawing.Point(226, 66);
            this.pGridView2.MenuImageList = null;
            this.pGridView2.MultiSelect = false;
            this.pGridView2.Name = "pGridView2";
            this.pGridView2.OrderingColumnDiffColor = true;
            this.pGridView2.ReadOnly = true;
            this.pGridView2.RowTemplate.Height = 17;
            this.pGridView2.ShowChecks = false;
            this.pGridView2.ShowColProp = false;
            this.pGridView2.ShowExport = true;
            this.pGridView2.ShowZeros = true;
            this.pGridView2.Size = new System.Drawing.Size(768, 535);
            this.pGridView2.StandardTab = true;
            this.pGridView2.TabIndex = 31;
            this.pGridView2.WrapTitle = false;
            // 
            // pnlFilter
            // 
            this.pnlFilter.Controls.Add(this.pCheckBox1);
            this.pnlFilter.Controls.Add(this.pButton3);
            this.pnlFilter.Controls.Add(this.pNumericUpDown1);
            this.pnlFilter.Controls.Add(this.lblYear);
            this.pnlFilter.Controls.Add(this.pComboBox1);
            this.pnlFilter.Controls.Add(this.lblPeriod);
            this.pnlFilter.Controls.Add(this.dtpBegin);
            this.pnlFilter.Controls.Add(this.dtpEnd);
            this.pnlFilter.Controls.Add(this.lblBegin);
            this.pnlFilter.Controls.Add(this.lblEnd);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlFilter.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlFilter.Location = new System.Drawing.Point(0, 0);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(994, 66);
            this.pnlFilter.TabIndex = 32;
            // 
            // pCheckBox1
            // 
            this.pCheckBox1.Checked = true;
            this.pCheckBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.pCheckBox1.Location = new System.Drawing.Point(514, 32);
            this.pCheckBox1.Name = "pCheckBox1";
            this.pCheckBox1.Size = new System.Drawing.Size(246, 24);
            this.pCheckBox1.TabIndex = 30;
            this.pCheckBox1.Text = "Select all";
            this.pCheckBox1.UseVisualStyleBackColor = true;
            this.pCheckBox1.CheckedChanged += new System.EventHandler(this.pCheckBox1_CheckedChanged);
            // 
            // pSplitter1
            // 
            this.pSplitter1.Location = new System.Drawing.Point(218, 66);
            this.pSplitter1.Name = "pSplitter1";
            this.pSplitter1.Size = new System.Drawing.Size(8, 535);
            this.pSplitter1.TabIndex = 33;
            this.pSplitter1.TabStop = false;
            // 
            // dlgBookingLinesStatisticsCompanies
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(994, 637);
            this.ControlBox = true;
            this.Controls.Add(this.pGridView2);
            this.Controls.Add(this.pSplitter1);
            this.Controls.Add(this.pGridView1);
            this.Controls.Add(this.pnlFilter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "dlgBookingLinesStatisticsCompanies";
            this.SaveSettings = true;
            this.Text = "Booking statistics by company";
            this.Load += new System.EventHandler(this.dlgtat_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pnlFilter, 0);
            this.Controls.SetChildIndex(this.pGridView1, 0);
            this.Controls.SetChildIndex(this.pSplitter1, 0);
            this.Controls.SetChildIndex(this.pGridView2, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pNumericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pGridView2)).EndInit();
            this.pnlFilter.ResumeLayout(false);
            this.pnlFilter.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
