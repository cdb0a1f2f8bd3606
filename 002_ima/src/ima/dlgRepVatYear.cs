/*
 * Builds a yearly VAT report per BankCode2 value and month, and hands it to a FastReport report
 * shown inside the preview dialog. Setup fixes the year and creates the columns of three in-memory
 * tables. Each click on btnRepUpl then rebuilds the tables through FillDataTable. FillDataTable
 * seeds two labelled rows per dos_bank code, sums Vat and PayVat of posted documents of the chosen
 * year into the month columns, and then drops rows according to the three check boxes. The two VAT
 * check boxes are linked so that clearing one while the other is clear turns the other back on.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DatabaseUtils;
using Utils;
using Repository;
using pComponents;

namespace ima
{

    /// <summary>
    /// Inherits the preview layout (reppreview, pnlLeftMenu, chbShowPrintedAtFromRepository) from
    /// dlgRepPreview and adds the year field, three check boxes and the show button.
    /// </summary>
    public class dlgRepVatYear : dlgRepPreview
    {
        private pNumericUpDown numYear;
        private pButton btnRepUpl;
        private pLabel pLabel3;
        private pCheckBox chbShowZero;
        private pCheckBox chbShowPayVat;
        private pCheckBox chbShowReceiveVat;
        /// <summary>
        /// Re-entry guard shared by both VAT check box handlers: true means a handler may act. It
        /// is false while one handler changes the other box, so the second handler's event returns
        /// at once.
        /// </summary>
        private bool silent = true;

        /// <summary>
        /// Holds documents whose DocTypeShort is DP or FA, added with positive sign. Like the two
        /// tables below, it has c1 (BankCode2), c2 (row label) and twelve month columns, and it is
        /// cleared and refilled on every show.
        /// </summary>
        private DataTable prijurejeno = new DataTable();
        /// <summary>
        /// Holds every other document type. Vat and PayVat are subtracted here, so these sums come
        /// out with the opposite sign.
        /// </summary>
        private DataTable uskutecneno = new DataTable();
        /// <summary>
        /// Every matched document adds to this table with positive sign, so per cell it tracks the
        /// prijurejeno amount minus the uskutecneno amount.
        /// </summary>
        private DataTable uprava = new DataTable();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls. Setup must run before the first show, because the tables have
        /// no columns until then.
        /// </summary>
        public dlgRepVatYear()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Call this once after construction: it sets the year to the server date's year and adds
        /// the table columns. A second call would add c1 and the other columns again, and DataTable
        /// throws DuplicateNameException.
        /// </summary>
        public void Setup()
        {
            numYear.Value = GV.gv.ServerDate.date.Year;
            DataTable_in_init();
        }

        /// <summary>
        /// Rebuilds the three tables for the year in numYear. Rows are cleared and reseeded first,
        /// because the loop below finds its cells only through the seeded (c1, c2) rows.
        /// </summary>
        private void FillDataTable()
        {

            prijurejeno.Rows.Clear();
            uskutecneno.Rows.Clear();
            uprava.Rows.Clear();
            prepare_default_data();
            // Dates are compared as integers from gf.DateToInt, so the range covers 1 January to
            // 31 December of the chosen year inclusive.
            int nFrom = global::Utils.gf.DateToInt(new DateTime(Convert.ToInt32(numYear.Value), 01, 01));
            int nTo = global::Utils.gf.DateToInt(new DateTime(Convert.ToInt32(numYear.Value), 12, 31));
            // Four selects return posted documents (DocPost = 1) created within the range, each
            // joined to dos_pstat for BankCode2. The dos_dp, dos_dr and dos_fp parts need a
            // nonzero Vat, Unreduced or Reduced and also match on CurCode; dos_dr supplies NULL
            // customer columns. The dos_fa part returns NULL Vat and PayVat with DocTypeShort
            // fixed to 'FA', and keeps only the listed types and bank codes, reduced = 1, a
            // positive ClcFX total and exactly two dos_fspln2 rows, pairing each positive
            // dos_fspln1 row with both. UNION drops exact duplicate rows.
            String Sel = String.Format("select BankCode2," +
                          "Vat,Unreduced,s.Reduced, PayVat, s.DocType,DocTypeShort, DocNo,DocYear, DocCreated," +
                          " Price1Faktor, Price1Orig, CurName, Price2Faktor, Price2Orig, Real2Price, "+
                                "CustOrAccount, CustOrAccountCode, CustOrAccountName " +
            " from " + GV.gv.IMA_MainDBName + ".dos_dp s,dos_pstat e where " +
                          " s.DocType=e.DocType and  s.CurCode=e.CurCode and s.DocPost= 1 and s.DocCreated >= {0} and s.DocCreated <= {1}" +
                          " and (s.Vat != 0 or s.Unreduced != 0 or s.Reduced != 0)" +
                          " and e.BankCode2 is not null" +
                          " and s.CurCode is not null" +
                          " and s.DocType is not null" +
            " UNION " +
                          "select BankCode2," +
                          "Vat,Unreduced,s.Reduced,PayVat, s.DocType,DocTypeShort,DocNo,DocYear, DocCreated," +
                          " Price1Faktor, Price1Orig, CurName, Price2Faktor, Price2Orig, Real2Price, " +
                                "NULL, NULL, NULL " +
                          "  from " + GV.gv.IMA_MainDBName + ".dos_dr s,dos_pstat e where" +
                          " s.DocType=e.DocType and  s.CurCode=e.CurCode" +
                          " and (s.Vat != 0 or s.Unreduced != 0 or s.Reduced != 0)" +
                          " and s.DocPost= 1 and s.DocCreated >= {0} and s.DocCreated <= {1}" +

                          " and e.BankCode2 is not null and s.DocType is not null and s.CurCode is not null" +
            " UNION " +
                          "select BankCode2,"+
                          "Vat,Unreduced,s.Reduced, PayVat, s.DocType, DocTypeShort, DocNo,DocYear, DocCreated," +
                          " Price1Faktor, Price1Orig, CurName, Price2Faktor, Price2Orig, Real2Price, " +
                                "CustOrAccount, CustOrAccountCode, CustOrAccountName " +

                           " from " + GV.gv.IMA_MainDBName + ".dos_fp s,dos_pstat e where " +
                          " s.DocType=e.DocType and  s.CurCode=e.CurCode and s.DocPost= 1 and s.DocCreated >= {0} and s.DocCreated <= {1}" +
                          " and (s.Vat != 0 or s.Unreduced != 0 or s.Reduced != 0)" +
                          " and e.BankCode2 is not null" +
                          " and s.CurCode is not null" +
                          " and s.DocType is not null" +
 " UNION " +

                 "select t.BankCode2," +
                 "NULL, NULL, NULL, NULL, s.DocType, 'FA', s.DocNo, s.DocYear, DocCreated, " +
                  "  pl1.ClcFX, pl1.AllPricesOrig-pl1.AllPricesOrigVat, NULL, pl2.ClcFX,  pl2.AllPricesOrig-pl2.AllPricesOrigVat, pl2.AllPricesOrig-pl2.AllPricesOrigVat, "+
                                "CustOrAccount, CustOrAccountCode, CustOrAccountName " +

                 "from dos_fa s, dos_pstat t, dos_fspln1 pl1,dos_fspln2 pl2 "+
                 "where s.DocType=t.DocType " +
                 "and s.DocCreated >= {0} and s.DocCreated <= {1} " +
                 "and s.DocPost=1 " +
                  "and t.BankCode2 is not null " +
                  "and s.DocType is not NULL " +
                  "and t.reduced=1 " +

                  "and (select sum(x.ClcFX) from dos_fspln1 x where x.DocType = s.DocType and x.DocYear = s.DocYear and x.DocNo = s.DocNo) > 0 "+
                  "and s.DocType=pl1.DocType " +
                  "and s.DocYear=pl1.DocYear " +
                  "and s.DocNo=pl1.DocNo " +
                  "and pl1.ClcFX > 0 " +

                 "and s.DocType=pl2.DocType " +
                  "and s.DocYear=pl2.DocYear " +
                  "and s.DocNo=pl2.DocNo " +

              "and (select count(*) from dos_fspln2 x where x.DocType = s.DocType and x.DocYear = s.DocYear and x.DocNo = s.DocNo)= 2 " +

                  "and s.DocType IN ('600','601','704','705','707','708') " +
                  "and t.BankCode2 IN ('601100','601200','601300')"


                                    , nFrom, nTo, Convert.ToInt32(numYear.Value));
            // Only the first table of the returned set is read.
            global::Utils.Definitions.TDataSetStruct dss = DatabaseUtils.DBUtils.GetDataSet(Sel);

            // dVat comes from the Vat column and dV from the PayVat column of the current row.
            // They feed the 'DPH na vstupu' and 'DPH na vstupu nárokován' rows respectively.
            decimal dV=0, dVat = 0;
            int MonthDoc = 0;

            foreach(DataRow r in dss.dataSet.Tables[0].Rows ) {

                dVat = FinFunc.GetObjValDecimal(r["Vat"], 0m);
                dV = FinFunc.GetObjValDecimal(r["PayVat"],0m);

                // Rows with an empty BankCode2 or with both amounts zero change nothing. Each
                // Select below is indexed with [0], so a BankCode2 that has no seeded rows (not in
                // dos_bank, or with empty Descr3) makes that indexing throw
                // IndexOutOfRangeException.
                if (r["BankCode2"].ToString() != "" && (dVat != 0 || dV != 0))
                {
                    DataRow[] rUpravaUr = uprava.Select(String.Format("c1='{0}' and c2='DPH na vstupu'", r["BankCode2"].ToString()));
                    DataRow[] rUpravaUrPVat = uprava.Select(String.Format("c1='{0}' and c2='DPH na vstupu nárokován'", r["BankCode2"].ToString()));

                    // The month column index is MonthDoc + 1 because c1 and c2 occupy indexes 0
                    // and 1. A document of 15 March gives month 3 and column 4, Březen; December
                    // gives column 13, Prosinec.
                    MonthDoc = global::Utils.gf.IntToDate(Convert.ToInt32(r["DocCreated"])).Month;

                    // DP and FA documents, including every row of the dos_fa part, add to
                    // prijurejeno. uprava gets the same amounts in both branches.
                    if (r["DocTypeShort"].ToString() == "DP" || r["DocTypeShort"].ToString() == "FA")
                    {
                        DataRow[] rPrijUr = prijurejeno.Select(String.Format("c1='{0}' and c2='DPH na vstupu'", r["BankCode2"].ToString()));
                        DataRow[] rPrijUrPVat = prijurejeno.Select(String.Format("c1='{0}' and c2='DPH na vstupu nárokován'", r["BankCode2"].ToString()));
                        // A cell stays DBNull until a document of that code and month touches it,
                        // and tbl_dellines treats only DBNull as empty. Adding 0 still fills the
                        // cell: a document with Vat 0 and PayVat 50 writes 0 into the 'DPH na
                        // vstupu' row.
                        rPrijUr[0][MonthDoc + 1] = FinFunc.GetObjValDecimal(rPrijUr[0][MonthDoc + 1], 0m) + dVat;
                        rPrijUrPVat[0][MonthDoc + 1] = FinFunc.GetObjValDecimal(rPrijUrPVat[0][MonthDoc + 1], 0m) + dV;
                        rUpravaUr[0][MonthDoc + 1] = FinFunc.GetObjValDecimal(rUpravaUr[0][MonthDoc + 1], 0m) + dVat;
                        rUpravaUrPVat[0][MonthDoc + 1] = FinFunc.GetObjValDecimal(rUpravaUrPVat[0][MonthDoc + 1], 0m) + dV;
                    }
                    else
                    {
                        DataRow[] rRealUr = uskutecneno.Select(String.Format("c1='{0}' and c2='DPH na vstupu'", r["BankCode2"].ToString()));
                        DataRow[] rRealUrPVat = uskutecneno.Select(String.Format("c1='{0}' and c2='DPH na vstupu nárokován'", r["BankCode2"].ToString()));
                        // Other document types are subtracted here. For example, Vat 210 in June
                        // leaves -210 in the Červen cell of uskutecneno and +210 in uprava.
                        rRealUr[0][MonthDoc + 1] = FinFunc.GetObjValDecimal(rRealUr[0][MonthDoc + 1], 0m) - dVat;
                        rRealUrPVat[0][MonthDoc + 1] = FinFunc.GetObjValDecimal(rRealUrPVat[0][MonthDoc + 1], 0m) - dV;
                        rUpravaUr[0][MonthDoc + 1] = FinFunc.GetObjValDecimal(rUpravaUr[0][MonthDoc + 1], 0m) + dVat;
                        rUpravaUrPVat[0][MonthDoc + 1] = FinFunc.GetObjValDecimal(rUpravaUrPVat[0][MonthDoc + 1], 0m) + dV;
                    }
                }
            }
            // Row filtering runs after all sums, so emptiness is judged on the final cells.
            tbl_dellines(prijurejeno);
            tbl_dellines(uskutecneno);
            tbl_dellines(uprava);
        }

        /// <summary>
        /// Deletes rows from one table according to the check boxes. It first removes the row kinds
        /// that are switched off, then, unless chbShowZero is checked, every BankCode2 whose
        /// remaining rows are all empty.
        /// </summary>
        private void tbl_dellines(DataTable tbl )
        {
            if (chbShowReceiveVat.Checked == false)
            {
                // Delete on a row in Added state removes it from the collection at once, so
                // walking from the end keeps the remaining indexes valid.
                for (int n = tbl.Rows.Count - 1; n >= 0; n--)
                {
                    DataRow r = tbl.Rows[n];
                    if (r["c2"].ToString() == "DPH na vstupu" ) r.Delete();
                }
            }

            if (chbShowPayVat.Checked == false)
            {
                for (int n = tbl.Rows.Count - 1; n >= 0; n--)
                {
                    DataRow r = tbl.Rows[n];
                    if (r["c2"].ToString() == "DPH na vstupu nárokován" ) r.Delete();
                }
            }

            if (chbShowZero.Checked == false)
            {
                // nazev holds the BankCode2 of the previous row, and bNz records whether any row
                // of that code so far has a value. drDeleteUsk collects the marked codes, each
                // closed by a quote: starting from "'", the codes 601100 and 601200 give
                // "'601100'601200'".
                string nazev = "";
                bool bNz = false;
                string drDeleteUsk = "'";
                foreach (DataRow r in tbl.Rows)
                {
                    if (r.RowState != System.Data.DataRowState.Deleted)
                    {
                        // Empty means every month cell is still DBNull; a cell holding 0 counts as
                        // filled.
                        bool bEmpty = r["Leden"] == DBNull.Value && r["Únor"] == DBNull.Value
                                   && r["Březen"] == DBNull.Value && r["Duben"] == DBNull.Value
                                   && r["Květen"] == DBNull.Value && r["Červen"] == DBNull.Value
                                   && r["Červenec"] == DBNull.Value && r["Srpen"] == DBNull.Value
                                   && r["Září"] == DBNull.Value && r["Říjen"] == DBNull.Value
                                   && r["Listopad"] == DBNull.Value && r["Prosinec"] == DBNull.Value;

                        // With both row kinds shown, the two rows of a code are consecutive, as
                        // prepare_default_data adds them, and the code is marked on the second row
                        // only if both rows are empty. Otherwise one kind has already been
                        // deleted, and each remaining row decides alone.
                        if (chbShowPayVat.Checked && chbShowReceiveVat.Checked)
                        {
                            if (nazev != r["c1"].ToString())
                            {
                                nazev = r["c1"].ToString();
                                bNz = !bEmpty;
                            }
                            else
                            {
                                bNz = bNz || !bEmpty;
                                if (bNz == false)
                                {
                                    drDeleteUsk = drDeleteUsk + r["c1"].ToString() + "'";
                                }
                            }
                        }
                        else
                        {
                            bNz = !bEmpty;
                            if (bNz == false)
                            {
                                drDeleteUsk = drDeleteUsk + r["c1"].ToString() + "'";
                            }
                        }
                    }
                }

                // Removes every row whose code appears between quotes in drDeleteUsk. The
                // surrounding quotes stop 6011 from matching inside 601100.
                for (int n = tbl.Rows.Count - 1; n >= 0; n--)
                {
                    DataRow r = tbl.Rows[n];
                    if (r.RowState != System.Data.DataRowState.Deleted)
                    {
                        if (drDeleteUsk.Contains("'" + r["c1"].ToString() + "'") == true)
                        {
                            r.Delete();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gives all three tables the same layout: c1 for BankCode2, c2 for the row label, then
        /// twelve decimal month columns, Leden first and Prosinec last. FillDataTable addresses the
        /// months by position, while tbl_dellines and the report use these names.
        /// </summary>
        private void DataTable_in_init()
        {
            prijurejeno.Columns.Add("c1", typeof(String));
            prijurejeno.Columns.Add("c2", typeof(String));//popis
            prijurejeno.Columns.Add("Leden", typeof(decimal));
            prijurejeno.Columns.Add("Únor", typeof(decimal));
            prijurejeno.Columns.Add("Březen", typeof(decimal));
            prijurejeno.Columns.Add("Duben", typeof(decimal));
            prijurejeno.Columns.Add("Květen", typeof(decimal));
            prijurejeno.Columns.Add("Červen", typeof(decimal));
            prijurejeno.Columns.Add("Červenec", typeof(decimal));
            prijurejeno.Columns.Add("Srpen", typeof(decimal));
            prijurejeno.Columns.Add("Září", typeof(decimal));
            prijurejeno.Columns.Add("Říjen",      typeof(decimal));
            prijurejeno.Columns.Add("Listopad", typeof(decimal));
            prijurejeno.Columns.Add("Prosinec", typeof(decimal));
            
            uskutecneno.Columns.Add("c1", typeof(String));
            uskutecneno.Columns.Add("c2", typeof(String));
            uskutecneno.Columns.Add("Leden", typeof(decimal));
            uskutecneno.Columns.Add("Únor", typeof(decimal));
            uskutecneno.Columns.Add("Březen", typeof(decimal));
            uskutecneno.Columns.Add("Duben", typeof(decimal));
            uskutecneno.Columns.Add("Květen", typeof(decimal));
            uskutecneno.Columns.Add("Červen", typeof(decimal));
            uskutecneno.Columns.Add("Červenec", typeof(decimal));
            uskutecneno.Columns.Add("Srpen", typeof(decimal));
            uskutecneno.Columns.Add("Září", typeof(decimal));
            uskutecneno.Columns.Add("Říjen", typeof(decimal));
            uskutecneno.Columns.Add("Listopad", typeof(decimal));
            uskutecneno.Columns.Add("Prosinec", typeof(decimal));
      
            uprava.Columns.Add("c1", typeof(String));
            uprava.Columns.Add("c2", typeof(String));
            uprava.Columns.Add("Leden", typeof(decimal));
            uprava.Columns.Add("Únor", typeof(decimal));
            uprava.Columns.Add("Březen", typeof(decimal));
            uprava.Columns.Add("Duben", typeof(decimal));
            uprava.Columns.Add("Květen", typeof(decimal));
            uprava.Columns.Add("Červen", typeof(decimal));
            uprava.Columns.Add("Červenec", typeof(decimal));
            uprava.Columns.Add("Srpen", typeof(decimal));
            uprava.Columns.Add("Září", typeof(decimal));
            uprava.Columns.Add("Říjen", typeof(decimal));
            uprava.Columns.Add("Listopad", typeof(decimal));
            uprava.Columns.Add("Prosinec", typeof(decimal));
      
        }

        /// <summary>
        /// Seeds each table with two rows for every dos_bank entry that has a nonempty BankCode2
        /// and Descr3, ordered by Descr3: one labelled 'DPH na vstupu' and one 'DPH na vstupu
        /// nárokován', with all month cells left DBNull. These labels must match the Select filters
        /// in FillDataTable and the label tests in tbl_dellines exactly.
        /// </summary>
        private void prepare_default_data()
        {
            global::Utils.Definitions.TDataSetStruct dss = DatabaseUtils.DBUtils.GetDataSet("select BankCode2, descr3 from dos_bank where BankCode2 is not null and BankCode2 != '' and Descr3 != '' order by Descr3");
            foreach(DataRow r in dss.dataSet.Tables[0].Rows )
            {
 
                     DataRow r1 = prijurejeno.NewRow();
                     r1["c1"] = r["BankCode2"].ToString();
                     r1["c2"] = "DPH na vstupu";
                     prijurejeno.Rows.Add(r1);

                     DataRow rS1 = prijurejeno.NewRow();
                     rS1["c1"] = r["BankCode2"].ToString();
                     rS1["c2"] = "DPH na vstupu nárokován";
                     prijurejeno.Rows.Add(rS1);

                     DataRow r2 = uskutecneno.NewRow();
                     r2["c1"] = r["BankCode2"].ToString();
                     r2["c2"] = "DPH na vstupu";
                     uskutecneno.Rows.Add(r2);

                     DataRow rS2 = uskutecneno.NewRow();
                     rS2["c1"] = r["BankCode2"].ToString();
                     rS2["c2"] = "DPH na vstupu nárokován";
                     uskutecneno.Rows.Add(rS2);

                     DataRow r5 = uprava.NewRow();
                     r5["c1"] = r["BankCode2"].ToString();
                     r5["c2"] = "DPH na vstupu";
                     uprava.Rows.Add(r5);

                     DataRow rS5 = uprava.NewRow();
                     rS5["c1"] = r["BankCode2"].ToString();
                     rS5["c2"] = "DPH na vstupu nárokován";
                     uprava.Rows.Add(rS5);

                   }
        }
        // <summary>
        // Zobrazeni/Tisk statistickeho pohledu
        // </summary>
        private void btnRepUpl_Click(object sender, EventArgs e)
        {
             // Shows a wait window while the tables are built and the report is loaded. The window
             // closes before the preview or designer opens, and finally disposes it even if
             // loading throws.
             dlgLoadDataMsg ldm = new dlgLoadDataMsg();
			  try
			  {
				   ldm.Show();
				   ldm.Refresh();
      
            FillDataTable();
            // The report file DPHRocniCEU.frx is read from Functions.ReportPath() and drawn in the
            // inherited reppreview control. Its data sources must be named iprijurejeno,
            // iuskutecneno and iuprava, as registered below.
            FastReport.Report frRep = new FastReport.Report();
            frRep.Preview = reppreview;
            frRep.Load(Functions.ReportPath() + "DPHRocniCEU.frx");

            frRep.RegisterData(prijurejeno, "iprijurejeno");
            frRep.RegisterData(uskutecneno, "iuskutecneno");
            frRep.RegisterData(uprava, "iuprava");
            // The report receives the check box states as parameters. txtYear is filled only if
            // the report defines such an object.
            frRep.SetParameterValue("pShowReceiveVat", chbShowReceiveVat.Checked);
            frRep.SetParameterValue("pShowPayVat", chbShowPayVat.Checked);
            frRep.SetParameterValue("pShowPrinted", chbShowPrintedAtFromRepository.Checked);
            FastReport.TextObject toRep = (FastReport.TextObject)frRep.FindObject("txtYear");
            if (toRep != null) toRep.Text = numYear.Value.ToString();
	          ldm.Close();	
            // Holding Ctrl while clicking opens the FastReport designer instead of the preview,
            // but only after dlgReportPassword returns OK.
            if (Control.ModifierKeys == Keys.Control)
            {
                dlgReportPassword dlgpass = new dlgReportPassword();
                dlgpass.ShowDialog();
                if (dlgpass.DialogResult == DialogResult.OK)
                    frRep.Design();
            }
            else
            {
                frRep.Show();
            }
				
		}
		finally
		{
			 ldm.Dispose(); 
		}
	}

        /// <summary>
        /// Turns ReceiveVat back on if it is off. silent is cleared during the change so that the
        /// other handler's event returns immediately instead of toggling back.
        /// </summary>
        private void chbShowPayVat_CheckedChanged(object sender, EventArgs e)
        {
            if (silent == false) return;
            silent = false;
   
            if (chbShowReceiveVat.Checked == false )
                chbShowReceiveVat.Checked = true;
                 
                silent = true;
        }

        /// <summary>
        /// Mirrors the PayVat handler. For example, with both boxes on, clearing PayVat and then
        /// ReceiveVat leaves ReceiveVat off and PayVat on again.
        /// </summary>
        private void chbShowReceiveVat_CheckedChanged(object sender, EventArgs e)
        {
            if (silent == false) return;
            silent = false;
            if (chbShowPayVat.Checked == false)
                  chbShowPayVat.Checked = true;
                 
                silent = true;
        }

        /// <summary>
        /// Disposes the designer container when present, then the base form.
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
        /// Designer layout: places the year field and three boxes on the inherited pnlLeftMenu and
        /// wires the show button and the two VAT handlers. Both VAT boxes start checked and
        /// chbShowZero starts clear, so empty codes are hidden by default.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnRepUpl = new pComponents.pButton();
            this.pLabel3 = new pComponents.pLabel();
            this.numYear = new pComponents.pNumericUpDown();
            this.chbShowReceiveVat = new pComponents.pCheckBox();
            this.chbShowPayVat = new pComponents.pCheckBox();
            this.chbShowZero = new pComponents.pCheckBox();
            this.pnlLeftMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
            this.pnlRepPrevMain.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numYear)).BeginInit();
            this.SuspendLayout();
            // 
            // reppreview
            // 
            this.reppreview.Location = new System.Drawing.Point(313, 0);
            this.reppreview.Size = new System.Drawing.Size(627, 532);
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.chbShowZero);
            this.pnlLeftMenu.Controls.Add(this.chbShowPayVat);
            this.pnlLeftMenu.Controls.Add(this.chbShowReceiveVat);
            this.pnlLeftMenu.Controls.Add(this.numYear);
            this.pnlLeftMenu.Controls.Add(this.btnRepUpl);
            this.pnlLeftMenu.Controls.Add(this.pLabel3);
            this.pnlLeftMenu.Size = new System.Drawing.Size(305, 532);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel3, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.btnRepUpl, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.numYear, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowReceiveVat, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPayVat, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowZero, 0);
            // 
            // imgRepPrevBottom
            // 
            this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 304);
            // 
            // pnlRepPrevMain
            // 
            this.pnlRepPrevMain.Size = new System.Drawing.Size(963, 532);
            // 
            // as1
            // 
            this.as1.Location = new System.Drawing.Point(940, 0);
            this.as1.Size = new System.Drawing.Size(23, 532);
            // 
            // chbShowPrintedAtFromRepository
            // 
            this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(14, 151);
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 532);
            this.pPanel1.Size = new System.Drawing.Size(963, 36);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(337, 1);
            // 
            // btnRepUpl
            // 
            this.btnRepUpl.Location = new System.Drawing.Point(199, 206);
            this.btnRepUpl.Name = "btnRepUpl";
            this.btnRepUpl.Size = new System.Drawing.Size(100, 27);
            this.btnRepUpl.TabIndex = 17;
            this.btnRepUpl.Text = "Zobrazit";
            this.btnRepUpl.UseVisualStyleBackColor = true;
            this.btnRepUpl.Click += new System.EventHandler(this.btnRepUpl_Click);
            // 
            // pLabel3
            // 
            this.pLabel3.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(12, 34);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(122, 17);
            this.pLabel3.TabIndex = 16;
            this.pLabel3.Text = "Rok";
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // numYear
            // 
            this.numYear.Location = new System.Drawing.Point(14, 54);
            this.numYear.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numYear.Name = "numYear";
            this.numYear.Size = new System.Drawing.Size(85, 22);
            this.numYear.TabIndex = 18;
            this.numYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chbShowReceiveVat
            // 
            this.chbShowReceiveVat.Checked = true;
            this.chbShowReceiveVat.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbShowReceiveVat.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbShowReceiveVat.Location = new System.Drawing.Point(14, 82);
            this.chbShowReceiveVat.Name = "chbShowReceiveVat";
            this.chbShowReceiveVat.Size = new System.Drawing.Size(261, 17);
            this.chbShowReceiveVat.TabIndex = 19;
            this.chbShowReceiveVat.Text = "Zobrazit DPH na vstupu";
            this.chbShowReceiveVat.UseVisualStyleBackColor = true;
            this.chbShowReceiveVat.CheckedChanged += new System.EventHandler(this.chbShowReceiveVat_CheckedChanged);
            // 
            // chbShowPayVat
            // 
            this.chbShowPayVat.Checked = true;
            this.chbShowPayVat.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbShowPayVat.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbShowPayVat.Location = new System.Drawing.Point(14, 105);
            this.chbShowPayVat.Name = "chbShowPayVat";
            this.chbShowPayVat.Size = new System.Drawing.Size(261, 17);
            this.chbShowPayVat.TabIndex = 20;
            this.chbShowPayVat.Text = "Zobrazit DPH na vstupu nárokované";
            this.chbShowPayVat.UseVisualStyleBackColor = true;
            this.chbShowPayVat.CheckedChanged += new System.EventHandler(this.chbShowPayVat_CheckedChanged);
            // 
            // chbShowZero
            // 
            this.chbShowZero.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbShowZero.Location = new System.Drawing.Point(14, 128);
            this.chbShowZero.Name = "chbShowZero";
            this.chbShowZero.Size = new System.Drawing.Size(261, 17);
            this.chbShowZero.TabIndex = 21;
            this.chbShowZero.Text = "Zobrazit prázdné účty";
            this.chbShowZero.UseVisualStyleBackColor = true;
            // 
            // dlgRepVatYear
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(963, 568);
            this.Name = "dlgRepVatYear";
            this.Text = "Roční přehled DPH";
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
            this.pnlRepPrevMain.ResumeLayout(false);
            this.pnlRepPrevMain.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numYear)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
