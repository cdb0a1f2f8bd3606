/*
 * Builds a monthly payroll posting summary and saves it as accounting rows. After Setup picks a
 * starting year and month, pFormAction reads that month's payroll totals, GL summary rows, income
 * rows and benefit rows. It turns them into one DataTable of labelled amounts with debit and
 * credit GL ids and an orderby key, and binds that table to the grid. AddGLARow, AddSummaryRow and
 * AddBenefitRow merge into the same table, either adding to a matching row's dk or appending a row
 * numbered from a shared counter that starts at 100. On OK, wasChange checks the journal text and
 * every row's GL ids, inserts each grid row through PayrollDBFunctions, then commits, or rolls
 * back if an insert throws. ReCalcLastDay keeps the document date on the last day of the chosen
 * month.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Repository;
using Utils;
using FastReport;


namespace ima.HR
{
    public partial class dlgPayrollAccounting : dlgBase
    {
        public dlgPayrollAccounting()
        {
            InitializeComponent();

            // The designer leaves the grid's Language null, so it is set here, after
            // InitializeComponent has built the grid.
            pGridControl.Language = global::Utils.pLanguageClass.lngMain;
        }

        /// <summary>
        /// Sets the year and month controls to the period PayrollFunctions reports and returns
        /// false only when an exception was caught and logged.
        /// </summary>
        public bool Setup()
        {
            try
            {
                int year, month;
                bool canothermonth;
                PayrollFunctions.GetCanOtherMonth(out year, out month, out canothermonth, -1);

                // Maps a 1-based month to the 0-based combo index, so month 1 selects January at
                // index 0. A month of 0 gives -1, which clears the selection. A value above 12
                // makes the setter throw, and the catch turns that into a false result.
                pcboSelectMonth.SelectedIndex = month-1;
                // A year of -1 falls back to the server date's year. Setting both the combo index
                // and the year fires ReCalcLastDay, so the document date follows the final period
                // even though the first event still sees the old year.
                if (year == -1)
                    pYearEdit.Value = GV.gv.ServerDate.date.Year;
                else
                    pYearEdit.Value = year;

                return true;

            }
            catch (Exception e)
            {
                FileUtils.WriteInLogIMA("dlgPayrollAccounting.Setup" + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Validates the dialog and saves every grid row; returns true only after the commit has
        /// succeeded, and false on a validation stop or a failed insert.
        /// </summary>
        private bool wasChange()
        {
            // An empty journal text blocks the save and returns focus to that box.
            if (pJournalNoEdit.Text == "")
            {
                DialogResult dr = gf.pMessage("A leírás utasítások ürese nem megengedett!", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                pJournalNoEdit.Focus();
                return false;
            }

            // Each row needs both a credit (korfm_glaid) and a debit (trhit_glaid) GL id;
            // GetObjValInt's -1 default treats a null or unparseable cell as missing. The loop
            // stops at the first such row.
            foreach (DataGridViewRow row in pGridControl.Rows)
            {
                if (FinFunc.GetObjValInt(row.Cells["korfm_glaid"].Value, -1) == -1 ||
                    FinFunc.GetObjValInt(row.Cells["trhit_glaid"].Value, -1) == -1)
                {
                    DialogResult dr = gf.pMessage("A mentéshez minden gl azonosító kitöltése kötelyező! Jogosultsági szintje 200-as, módosítsa a törzset", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                    // The settings dialog opens only for a row whose orderby is below 100, which
                    // covers the fixed settings rows (keys 0 to 23) but not rows numbered from the
                    // counter that starts at 100.
                    if (FinFunc.GetObjValInt(row.Cells["orderby"].Value, -1) < 100)
                    {
                        var _form = new dlgPayrollSettings();
                        _form.InitForm(1);
                        DialogResult dr1 = _form.ShowDialog();
                    }

                    // Rebuilds the grid so that GL ids changed in the settings dialog show up,
                    // then abandons this save; the user has to press OK again.
                    pFormAction();

                    return false;
                }
            }

            // Refresh paints the message window before the blocking insert loop starts; the window
            // is closed and disposed on both the success and the error path.
            dlgLoadDataMsg _dlg = new dlgLoadDataMsg();
            _dlg.Show();
            _dlg.Refresh();

            try
            {
                int year = (int)pYearEdit.Value;
                int month = pcboSelectMonth.SelectedIndex+1;

                foreach (DataGridViewRow row in pGridControl.Rows)
                {
                    // Each row is posted with the document date, its debit id, its credit id and
                    // its label; the row's dk amount is passed twice. Commit runs only after every
                    // row has been inserted; if any insert throws, the catch calls Rollback
                    // instead.
                    Definitions.TBaseStruct bStruct = PayrollDBFunctions.InsertPayrollAccounting(pDateEdit.Value,
                                                                                                FinFunc.GetObjValInt(row.Cells["trhit_glaid"].Value, -1),
                                                                                                FinFunc.GetObjValInt(row.Cells["korfm_glaid"].Value, -1),
                                                                                                 row.Cells["gltabcode"].Value.ToString(),
                                                                                                 c(row.Cells["dk"].Value, 0), c(row.Cells["dk"].Value, 0),
                                                                                                 -1,
                                                                                                GV.gv.UserData.ID,
                                                                                                pJournalNoEdit.Text,
                                                                                                false);
                }

                DatabaseUtils.DBUtils.Commit();
            }
            catch (Exception e)
            {
                DialogResult dr = gf.pMessage("Hiba történt a számfejtés végén, nem történt meg a mentés!", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("dlgPayrollAccounting --> Error in loop for saving", e);
                DatabaseUtils.DBUtils.Rollback();
                _dlg.Close();
                _dlg.Dispose();
                return false;
            }

            _dlg.Close();
            _dlg.Dispose();

            return true;

        }

        /// <summary>
        /// Short form of the decimal conversion used throughout pFormAction, returning defaultvalue
        /// (0 unless given) in place of a value it cannot convert.
        /// </summary>
        private decimal c(object o, decimal defaultvalue = 0)
        {
            return FinFunc.GetObjValDecimal(o, defaultvalue, false);
        }

        /// <summary>
        /// Rebuilds the grid for the selected year and month. It adds fixed rows from the month
        /// totals, merged rows from the GL summary, income and benefit queries, and computed
        /// benefit tax rows. It then drops the zero-amount rows and binds the rest. Any failed
        /// query logs, shows a warning and returns with the grid left as it was.
        /// </summary>
        private void pFormAction()
        {
            int c_year = (int)pYearEdit.Value;
            int c_month = pcboSelectMonth.SelectedIndex + 1;
            // Packs dates as yyyymmdd integers: for March 2024, startobj is 20240301 and stopobj
            // is 20240331. They bound the benefit bill date queries further down.
            int startobj = c_year * 10000 + c_month * 100 + 1;
            int stopobj = c_year * 10000 + c_month * 100 + 31;

            // Parameters must be loaded for this month before the benefit percentages are read,
            // both below and inside AddBenefitRow.
            PayrollFunctions.Parameters.LoadForMonth(c_year, c_month);

            string startDate = Utils.gf.IntToDate(startobj).ToString("yyyy-MM-dd");
            string stopDate = Utils.gf.IntToDate(stopobj).ToString("yyyy-MM-dd");

            // The counter is passed by ref to every helper, so rows those helpers append get 100,
            // 101, 102 and so on. This keeps them after the fixed rows keyed 0 to 23 when the grid
            // orders by orderby.
            const int pageItemID = 100; int cPageItemID = pageItemID;

            // Column order is fixed because every Rows.Add call below passes values by position:
            // label, amount, debit GL name, credit GL name, debit id, credit id, orderby.
            System.Data.DataTable PayRollAccounting = new System.Data.DataTable();
            var col = PayRollAccounting.Columns.Add("gltabcode", typeof(string));
            var col2 = PayRollAccounting.Columns.Add("dk", typeof(decimal));
            var col3_1 = PayRollAccounting.Columns.Add("packrecname", typeof(string));
            PayRollAccounting.Columns.Add("korfm", typeof(string));
            var col5 = PayRollAccounting.Columns.Add("trhit_glaid", typeof(int));
            var col4 = PayRollAccounting.Columns.Add("korfm_glaid", typeof(int));
            var col16 = PayRollAccounting.Columns.Add("orderby", typeof(int));

            //------------------------------Alap inf. lekérdezése-------------------------------
            Definitions.TDataSetStruct dsAllapInf = DatabaseUtils.DBUtils.GetDataSet(String.Format(@"select s_gross, p_psz, p_seasz, pm_socsecpercent, pm_gross from p_month where p_year = {0} and p_month = {1}", c_year, c_month));
            // On error, the user is warned and the method returns before any row is built.
            if (dsAllapInf.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("P_Month select error: " + dsAllapInf.BasePackage.LogMessage);
                gf.pMessage("Hiba az adatok lekérdezésénél. Kérem fordulna a rendszergazdához ...", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                return;
            }

            // Reads the month's per-period figures together with several amounts computed in SQL
            // (szja15, szocho, szochoniu, haslevonas, szabadosszeg, mulato), using coalesce so
            // that null inputs count as 0.
            Definitions.TDataSetStruct tempDS = DatabaseUtils.DBUtils.GetDataSet(String.Format(@"select szjba, tbalap-5000 as csaladi_ked, coalesce(hasbkltaxhatoszja,0) as hasbkltaxhatoszja, coalesce(hasbkltaxhatomentes,0) as hasbkltaxhatomentes, coalesce(hasbkltaxhatomentes,0)+coalesce(hasbkltaxhatoszja,0) as haslevonas
, jovoizr, jovoizr*0.14 as szocho, vhj, vhj*0.53846 as szochoniu, COALESCE(hasbkltamgerobe,0)+COALESCE(hasbkltaevinybev,0) as szabadosszeg, ((tbalap-5000-COALESCE(szlajar,0))*0.15+5000) as szja15
, (tbalap-5000-COALESCE(szlajar,0))*0.15+5000 + (case when coalesce(hasbkltaxhatoszja,0)+coalesce(hasbkltaxhatomentes,0)+jovoizr*s_gross/100+vhj+s_gross*0.0135/100+COALESCE(hasbkltamgerobe,0)+COALESCE(hasbkltaevinybev,0) >= ((tbalap-5000-COALESCE(szlajar,0))*0.15+5000) THEN 0 else ((tbalap-5000-COALESCE(szlajar,0))*0.15+5000)-(coalesce(hasbkltaxhatoszja,0)+coalesce(hasbkltaxhatomentes,0)+(jovoizr*s_gross/100)+vhj+(s_gross*(2.5+0.5+7.5)/100)/3+COALESCE(hasbkltamgerobe,0)+COALESCE(hasbkltaevinybev,0)) end) as mulato from p_elsz_osszes
where p_year = {0} and p_month = {1}", c_year, c_month));
            if (tempDS.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("P_elsz_osszes select error: " + tempDS.BasePackage.LogMessage);
                gf.pMessage("Hiba az adatok lekérdezésénél. Kérem fordulna a rendszergazdához ...", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                return;
            }

            // Both queries must return at least one row for the period; Rows[0] on an empty table
            // throws.
            var drAllapInf = dsAllapInf.dataSet.Tables[0].Rows[0];
            // Only the first row of the summary query is used, for the tax and contribution
            // figures it computes and for the public charges and simplified wage lines.
            var dr = tempDS.dataSet.Tables[0].Rows[0];

            // Every value goes through c() with a default of 0, so a DBNull becomes 0 and that
            // line is later dropped by the zero filter.
            decimal BaseSalary = c(drAllapInf["s_gross"], 0);
            decimal NetSalary = c(drAllapInf["s_net"], 0);
            decimal PensionCC = c(drAllapInf["p_psz"], 0);
            decimal labormarket = c(drAllapInf["pm_gross"], 0);
            decimal HealthMoney = c(drAllapInf["p_seasz"], 0);
            decimal HealthNat = c(drAllapInf["pm_socsecpercent"], 0);
            decimal Szja = c(dr["szja15"], 0);
            decimal SocContrib = c(dr["szocho"], 0);
            decimal TrainingContrib = c(drAllapInf["trainingcontrib"], 0);
            decimal TaxBase = c(dr["szjba"], 0);
            decimal FamilyAllowance = c(dr["csaladi_ked"], 0);
            decimal TaxFreeDeduction = c(dr["hasbkltaxhatomentes"], 0);
            decimal SocContribNonResident = c(dr["szochoniu"], 0);
            decimal FreeAmount = c(dr["szabadosszeg"], 0);
            decimal SickLeave = c(drAllapInf["fafizu"], 0);
            decimal Kata = c(drAllapInf["KATA"], 0);
            decimal EkhoEmployee = c(dr["haslevonas"], 0);
            decimal EkhoEmployer = c(dr["hasbkltaxhatoszja"], 0);
            decimal SharesIncome = c(dr["jovoizr"], 0);
            decimal SharesDeduction = c(drAllapInf["szablevonas"], 0);
            decimal SharesTaxPaid = c(dr["vhj"], 0);
            decimal SharesEho = c(drAllapInf["reszveny_eho"], 0);
            decimal SocContribEkho = c(drAllapInf["szocho_ekho"], 0);
            decimal SocContribShares = c(drAllapInf["szocho_reszveny"], 0);
            decimal HealthContrib = c(dr["mulato"], 0);

            decimal PublicCharges = c(dr["korfm"], 0);
            decimal SimpleWRSalary = c(dr["dk"], 0);

            // Fixed rows take their amount from the month figures and their GL names and ids from
            // SettingsFromDB. The last argument is a constant orderby key that sets their place in
            // the grid.
            PayRollAccounting.Rows.Add(Utils.gf.tr("Be nem vallott böjt- Alap bér"), BaseSalary, SettingsFromDB.Sett_Payroll_BaseSalary_DebitGLA_Name, SettingsFromDB.Sett_Payroll_BaseSalary_CreditGLA_Name, SettingsFromDB.Sett_Payroll_BaseSalary_DebitGLAID, SettingsFromDB.Sett_Payroll_BaseSalary_CreditGLAID, 0);
            PayRollAccounting.Rows.Add(Utils.gf.tr("Nyugdíjjárulék"), PensionCC, SettingsFromDB.Sett_Payroll_PensionContrib_DebitGLA_Name, SettingsFromDB.Sett_Payroll_PensionContrib_CreditGLA_Name, SettingsFromDB.Sett_Payroll_PensionContrib_DebitGLAID, SettingsFromDB.Sett_Payroll_PensionContrib_CreditGLAID, 1);
            PayRollAccounting.Rows.Add(Utils.gf.tr("Mintavételes munkahelyi felmérés"), HealthMoney, SettingsFromDB.Sett_Payroll_HealthInsMon_DebitGLA_Name, SettingsFromDB.Sett_Payroll_HealthInsMon_CreditGLA_Name, SettingsFromDB.Sett_Payroll_HealthInsMon_DebitGLAID, SettingsFromDB.Sett_Payroll_HealthInsMon_CreditGLAID, 2);
            PayRollAccounting.Rows.Add(Utils.gf.tr("Egészségügyi hozzájárulás"), HealthNat, SettingsFromDB.Sett_Payroll_HealthInsNat_DebitGLA_Name, SettingsFromDB.Sett_Payroll_HealthInsNat_CreditGLA_Name, SettingsFromDB.Sett_Payroll_HealthInsNat_DebitGLAID, SettingsFromDB.Sett_Payroll_HealthInsNat_CreditGLAID, 3);
            PayRollAccounting.Rows.Add(Utils.gf.tr("Munkaerőpiaci járulék"), labormarket, SettingsFromDB.Sett_Payroll_LaborMarket_DebitGLA_Name, SettingsFromDB.Sett_Payroll_LaborMarket_CreditGLA_Name, SettingsFromDB.Sett_Payroll_LaborMarket_DebitGLAID, SettingsFromDB.Sett_Payroll_LaborMarket_CreditGLAID, 4);
            PayRollAccounting.Rows.Add(Utils.gf.tr("Személyi jövedelem adó"), Szja, SettingsFromDB.Sett_Payroll_SZJA_DebitGLA_Name, SettingsFromDB.Sett_Payroll_SZJA_CreditGLA_Name, SettingsFromDB.Sett_Payroll_SZJA_DebitGLAID, SettingsFromDB.Sett_Payroll_SZJA_CreditGLAID, 5);

            // Three social contribution parts share one posting; for example, 100 + 20 + 5 gives a
            // single row of 125.
            PayRollAccounting.Rows.Add(Utils.gf.tr("Társadalmi hozzájárulási adó"), SocContrib + SocContribEkho + SocContribShares, SettingsFromDB.Sett_Payroll_SocContrib_DebitGLA_Name, SettingsFromDB.Sett_Payroll_SocContrib_CreditGLA_Name, SettingsFromDB.Sett_Payroll_SocContrib_DebitGLAID, SettingsFromDB.Sett_Payroll_SocContrib_CreditGLAID, 7);
            PayRollAccounting.Rows.Add(Utils.gf.tr("Szakoktatási hozzájárulás"), TrainingContrib, SettingsFromDB.Sett_Payroll_TrainingContrib_DebitGLA_Name, SettingsFromDB.Sett_Payroll_TrainingContrib_CreditGLA_Name, SettingsFromDB.Sett_Payroll_TrainingContrib_DebitGLAID, SettingsFromDB.Sett_Payroll_TrainingContrib_CreditGLAID, 8);

            PayRollAccounting.Rows.Add(Utils.gf.tr("Betegszabadság"), SickLeave, SettingsFromDB.Sett_Payroll_SickLeave_DebitGLA_Name, SettingsFromDB.Sett_Payroll_SickLeave_CreditGLA_Name, SettingsFromDB.Sett_Payroll_SickLeave_DebitGLAID, SettingsFromDB.Sett_Payroll_SickLeave_CreditGLAID, 12);
            PayRollAccounting.Rows.Add(Utils.gf.tr("KATA"), Kata, SettingsFromDB.Sett_Payroll_KATA_DebitGLA_Name, SettingsFromDB.Sett_Payroll_KATA_CreditGLA_Name, SettingsFromDB.Sett_Payroll_KATA_DebitGLAID, SettingsFromDB.Sett_Payroll_KATA_CreditGLAID, 14);
            PayRollAccounting.Rows.Add(Utils.gf.tr("Egyszerűsített bérköltség"), SimpleWRSalary, SettingsFromDB.Sett_Payroll_SimpleWRSalary_DebitGLA_Name, SettingsFromDB.Sett_Payroll_SimpleWRSalary_CreditGLA_Name, SettingsFromDB.Sett_Payroll_SimpleWRSalary_DebitGLAID, SettingsFromDB.Sett_Payroll_SimpleWRSalary_CreditGLAID, 16);

            PayRollAccounting.Rows.Add(Utils.gf.tr("Közteher"), PublicCharges, SettingsFromDB.Sett_Payroll_PublicCharges_DebitGLA_Name, SettingsFromDB.Sett_Payroll_PublicCharges_CreditGLA_Name, SettingsFromDB.Sett_Payroll_PublicCharges_DebitGLAID, SettingsFromDB.Sett_Payroll_PublicCharges_CreditGLAID, 15);
            PayRollAccounting.Rows.Add(Utils.gf.tr("E.K.H.O. hozzájárulás"), EkhoEmployee, SettingsFromDB.Sett_Payroll_EKHO_Employee_DebitGLA_Name, SettingsFromDB.Sett_Payroll_EKHO_Employee_CreditGLA_Name, SettingsFromDB.Sett_Payroll_EKHO_Employee_DebitGLAID, SettingsFromDB.Sett_Payroll_EKHO_Employee_CreditGLAID, 17);
            PayRollAccounting.Rows.Add(Utils.gf.tr("E.K.H.O. hozzájárulás munkaadói"), EkhoEmployer, SettingsFromDB.Sett_Payroll_EKHO_Employer_DebitGLA_Name, SettingsFromDB.Sett_Payroll_EKHO_Employer_CreditGLA_Name, SettingsFromDB.Sett_Payroll_EKHO_Employer_DebitGLAID, SettingsFromDB.Sett_Payroll_EKHO_Employer_CreditGLAID, 18);
            // Amount is shares income minus shares tax paid plus shares deduction; for example,
            // 1000 - 150 + 50 gives 900.
            PayRollAccounting.Rows.Add(Utils.gf.tr("PENZ7 által kezelt részvény SZJA levonás teendő"), SharesIncome - SharesTaxPaid + SharesDeduction, SettingsFromDB.Sett_Payroll_Shares_SZJA_DebitGLA_Name, SettingsFromDB.Sett_Payroll_Shares_SZJA_CreditGLA_Name, SettingsFromDB.Sett_Payroll_Shares_SZJA_DebitGLAID, SettingsFromDB.Sett_Payroll_Shares_SZJA_CreditGLAID, 22);
            PayRollAccounting.Rows.Add(Utils.gf.tr("PENZ7 által kezelt SZOCHO 22"), SharesEho, SettingsFromDB.Sett_Payroll_Shares_EHO_DebitGLA_Name, SettingsFromDB.Sett_Payroll_Shares_EHO_CreditGLA_Name, SettingsFromDB.Sett_Payroll_Shares_EHO_DebitGLAID, SettingsFromDB.Sett_Payroll_Shares_EHO_CreditGLAID, 23);
            PayRollAccounting.Rows.Add(Utils.gf.tr("Egészségügyi hozzájárulás"), HealthContrib, SettingsFromDB.Sett_Payroll_HealthContrib_DebitGLA_Name, SettingsFromDB.Sett_Payroll_HealthContrib_CreditGLA_Name, SettingsFromDB.Sett_Payroll_HealthContrib_DebitGLAID, SettingsFromDB.Sett_Payroll_HealthContrib_CreditGLAID, 23);

            // Each GL summary row is merged by AddGLARow: rows with the same debit id, credit id
            // and label add their dk into one grid line.
            Definitions.TDataSetStruct dsGLARows = DatabaseUtils.DBUtils.GetDataSet(String.Format(@"select debit_glaid, credit_glaid, dk, name, debit_gla_name, credit_gla_name from p_gla_sum where p_year = {0} and p_month = {1}", c_year, c_month));
            if (dsGLARows.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("Payroll GLA rows select error: " + dsGLARows.BasePackage.LogMessage);
                gf.pMessage("Hiba az adatok lekérdezésénél. Kérem fordulna a rendszergazdához ...", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                return;
            }
            foreach (DataRow drGLA in dsGLARows.dataSet.Tables[0].Rows)
            {
                AddGLARow(PayRollAccounting, drGLA, ref cPageItemID);
            }

            // Each income row is classified in a fixed priority: a null ekho_flag comes first,
            // then a non-zero shares advance, then a non-zero shares amount, and otherwise base
            // salary. For example, advance 0, shares 300 and income 1200 gives a shares income row
            // of 1200.
            Definitions.TDataSetStruct dsIncomeRows = DatabaseUtils.DBUtils.GetDataSet(String.Format(@"select debit_glaid, credit_glaid, dk, amount, name, debit_gla_name, credit_gla_name, shares_advance_amount, shares_amount, income_amount, ekho_flag from p_income_gla where p_year = {0} and p_month = {1}", c_year, c_month));
            if (dsIncomeRows.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("Payroll income rows select error: " + dsIncomeRows.BasePackage.LogMessage);
                gf.pMessage("Hiba az adatok lekérdezésénél. Kérem fordulna a rendszergazdához ...", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                return;
            }
            foreach (DataRow drIncome in dsIncomeRows.dataSet.Tables[0].Rows)
            {
                decimal sharesAdvance = FinFunc.GetObjValDecimal(drIncome["shares_advance_amount"], 0, false);
                decimal shares = FinFunc.GetObjValDecimal(drIncome["shares_amount"], 0, false);
                decimal income = FinFunc.GetObjValDecimal(drIncome["income_amount"], 0, false);
                if (gf.IsNullOrDBNull(drIncome["ekho_flag"]))
                {
                    // EKHO income uses the row's dk column (useDk true), not amount.
                    AddSummaryRow(PayRollAccounting, drIncome, SysEnums.sePayrollGLASumType.pgs_ekho_income, ref cPageItemID, true);
                }
                else if (sharesAdvance != 0)
                {
                    // Overwriting amount in the fetched row lets AddSummaryRow read the chosen
                    // value from the one column it looks at.
                    drIncome["amount"] = sharesAdvance;
                    AddSummaryRow(PayRollAccounting, drIncome, SysEnums.sePayrollGLASumType.pgs_shares_advance_income, ref cPageItemID);
                }
                else if (shares != 0)
                {
                    drIncome["amount"] = income;
                    AddSummaryRow(PayRollAccounting, drIncome, SysEnums.sePayrollGLASumType.pgs_shares_income, ref cPageItemID);
                }
                else
                {
                    drIncome["amount"] = income;
                    AddSummaryRow(PayRollAccounting, drIncome, SysEnums.sePayrollGLASumType.pgs_basesalary, ref cPageItemID);
                }
            }

            //------------------------------Juttatás lekérdezése-------------------------------
            var bRow = DatabaseUtils.DBUtils.GetDataSet(String.Format(@"select ssp_benefitamount+pm_benefitszocho, sum(pb_szja) as szocho_nelkul_ssp_benefitamount, pb_teb
from
(
select pw_id,
'costwithout97ptb5' as pb_ter,
 'NettóEgyéb' as pb_txt, pw_benefitamount as pb_szja, 999 as pb_fsort, -3/*pbid*/ as pbid, null as pw_wrkunitid, pw_benefitbilldate as pw_billdt, 1 as pw_cprows, pw_name as pw_exps, null as pw_damount, null as pw_krdate, null as pm_benefitszocho,
pb_t_p_filialunit as pb_t_p_filialunit, pb_c_p_filialunit as pb_c_p_filialunit, pb_c_a_curr as pb_c_a_curr, pb_c_a_currrate as pb_c_a_currrate, pb_c_a_currunit as pb_c_a_currunit, pb_c_a_curramount as pb_c_a_curramount,pw_psid
from p_workplace
where pw_benefittype = 0 and pw_paydoc is null and pw_year = {0} and pw_month = {1}
) as bi
group by pb_teb", c_year, c_month));
            // The benefit query groups by pb_teb, so each result row is one benefit group.
            if (bRow.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("P_workplace select error: " + bRow.BasePackage.LogMessage);
                gf.pMessage("Hiba az adatok lekérdezésénél. Kérem fordulna a rendszergazdához ...", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                return;
            }
            // The same DataRow feeds all four calls. AddBenefitRow overwrites its amount, GL ids,
            // GL names and name before each summary call, so each call sees the values set by the
            // one before it unless it replaces them.
            foreach (DataRow drBenefit in bRow.dataSet.Tables[0].Rows)
            {
                // The base part is taken from dk and, through the parent key pgs_benefitamount,
                // merges into a row already under that key with the same GL ids.
                AddSummaryRow(PayRollAccounting, drBenefit, SysEnums.sePayrollGLASumType.pgs_basesalary, ref cPageItemID, true, SysEnums.sePayrollGLASumType.pgs_benefitamount);
                AddBenefitRow(PayRollAccounting, drBenefit, SysEnums.sePayrollGLASumType.pgs_benefitszja, ref cPageItemID);
                AddBenefitRow(PayRollAccounting, drBenefit, SysEnums.sePayrollGLASumType.pgs_benefitdiscountedszja, ref cPageItemID);
                AddBenefitRow(PayRollAccounting, drBenefit, SysEnums.sePayrollGLASumType.pgs_eho, ref cPageItemID);
            }

            // coalesce returns 0 when no type 0 benefit is billed in the period, so Rows[0] always
            // has a total here.
            Definitions.TDataSetStruct dsBenefitSum = DatabaseUtils.DBUtils.GetDataSet(String.Format(@"select coalesce(sum(pw_benefitamount),0) as total from p_workplace where pw_benefittype = 0 and pw_benefitbilldate between '{0}' and '{1}'", startDate, stopDate));
            if (dsBenefitSum.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("Benefit sum select error: " + dsBenefitSum.BasePackage.LogMessage);
                gf.pMessage("Hiba az adatok lekérdezésénél. Kérem fordulna a rendszergazdához ...", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                return;
            }

            // For example, a total of 200000 with BenefitAmountPercent 50 gives a base of 100000.
            // With BenefitTaxBasePercent 100 and SzjaPercent 10, that base gives a BenefitSZJA of
            // 10000.
            decimal BenefitBase = FinFunc.GetObjValDecimal(dsBenefitSum.dataSet.Tables[0].Rows[0]["total"], 0, false) * PayrollFunctions.Parameters.BenefitAmountPercent / 100;
            decimal BenefitSZJA = BenefitBase * (PayrollFunctions.Parameters.BenefitTaxBasePercent / 100) * (PayrollFunctions.Parameters.SzjaPercent / 100);
            decimal BenefitEHO = BenefitBase * (PayrollFunctions.Parameters.BenefitTaxBasePercent / 100) * (PayrollFunctions.Parameters.EhoPercent / 100);
            decimal BenefitSocContrib = 0;
            // From 2019 on, the EHO amount is zeroed and a social contribution amount is computed
            // from the same base instead. All three rows are added either way, and the zero one is
            // removed by the filter below.
            if (c_year > 2018)
            {
                BenefitEHO = 0;
                BenefitSocContrib = BenefitBase * (PayrollFunctions.Parameters.BenefitTaxBasePercent / 100) * (PayrollFunctions.Parameters.SocContribPercent / 100);
            }

            // These rows reuse orderby keys 9 and 7, so in the ordered grid they sit beside the
            // other SZJA and social contribution lines.
            PayRollAccounting.Rows.Add(Utils.gf.tr("Jubilál") + " - " + Utils.gf.tr("SZJA"), BenefitSZJA, SettingsFromDB.Sett_Payroll_BenefitSZJA_DebitGLA_Name, SettingsFromDB.Sett_Payroll_BenefitSZJA_CreditGLA_Name, SettingsFromDB.Sett_Payroll_BenefitSZJA_DebitGLAID, SettingsFromDB.Sett_Payroll_BenefitSZJA_CreditGLAID, 9);
            PayRollAccounting.Rows.Add(Utils.gf.tr("Jubilál") + " - " + Utils.gf.tr("EHO"), BenefitEHO, SettingsFromDB.Sett_Payroll_BenefitEHO_DebitGLA_Name, SettingsFromDB.Sett_Payroll_BenefitEHO_CreditGLA_Name, SettingsFromDB.Sett_Payroll_BenefitEHO_DebitGLAID, SettingsFromDB.Sett_Payroll_BenefitEHO_CreditGLAID, 9);
            PayRollAccounting.Rows.Add(Utils.gf.tr("Jubilál") + " - " + Utils.gf.tr("Társadalmi hozzájárulási adó"), BenefitSocContrib, SettingsFromDB.Sett_Payroll_SocContrib_DebitGLA_Name, SettingsFromDB.Sett_Payroll_SocContrib_CreditGLA_Name, SettingsFromDB.Sett_Payroll_SocContrib_DebitGLAID, SettingsFromDB.Sett_Payroll_SocContrib_CreditGLAID, 7);

            Definitions.TDataSetStruct dsOtherBenefitSum = DatabaseUtils.DBUtils.GetDataSet(String.Format(@"select coalesce(sum(pw_benefitamount),0) as total from p_workplace where pw_benefittype = 1 and pw_benefitbilldate between '{0}' and '{1}'", startDate, stopDate));
            if (dsOtherBenefitSum.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("Other benefit sum select error: " + dsOtherBenefitSum.BasePackage.LogMessage);
                gf.pMessage("Hiba az adatok lekérdezésénél. Kérem fordulna a rendszergazdához ...", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                return;
            }

            // Type 1 benefits skip the BenefitAmountPercent step and the EHO row; their SZJA and
            // social contribution use the raw total times the tax base percent.
            decimal OtherBenefit = FinFunc.GetObjValDecimal(dsOtherBenefitSum.dataSet.Tables[0].Rows[0]["total"], 0, false);
            decimal OtherBenefitSZJA = OtherBenefit * (PayrollFunctions.Parameters.BenefitTaxBasePercent / 100) * (PayrollFunctions.Parameters.SzjaPercent / 100);
            decimal OtherBenefitSocContrib = OtherBenefit * (PayrollFunctions.Parameters.BenefitTaxBasePercent / 100) * (PayrollFunctions.Parameters.SocContribPercent / 100);

            PayRollAccounting.Rows.Add(Utils.gf.tr("Egyéb juttatás") + " - " + Utils.gf.tr("SZJA"), OtherBenefitSZJA, SettingsFromDB.Sett_Payroll_BenefitSZJA_DebitGLA_Name, SettingsFromDB.Sett_Payroll_BenefitSZJA_CreditGLA_Name, SettingsFromDB.Sett_Payroll_BenefitSZJA_DebitGLAID, SettingsFromDB.Sett_Payroll_BenefitSZJA_CreditGLAID, 9);
            PayRollAccounting.Rows.Add(Utils.gf.tr("Egyéb juttatás") + " - " + Utils.gf.tr("Társadalmi hozzájárulási adó"), OtherBenefitSocContrib, SettingsFromDB.Sett_Payroll_SocContrib_DebitGLA_Name, SettingsFromDB.Sett_Payroll_SocContrib_CreditGLA_Name, SettingsFromDB.Sett_Payroll_SocContrib_DebitGLAID, SettingsFromDB.Sett_Payroll_SocContrib_CreditGLAID, 7);

            // Walks backwards because Delete on a row that is still in Added state removes it from
            // the collection at once, which would shift the indexes of rows not yet visited.
            for (int i = PayRollAccounting.Rows.Count - 1; i >= 0; i--)
            {
                DataRow dr1 = PayRollAccounting.Rows[i];
                if (FinFunc.GetObjValDecimal(dr1["dk"], 0, false) == 0)
                    dr1.Delete();
            }

            // The CurrentRows view is copied with ToTable into a fresh DataSet, so the grid gets
            // an independent table ordered by the orderby column.
            var dv = new DataView(PayRollAccounting, "", "", DataViewRowState.CurrentRows);
            DataSet ds = new DataSet();
            ds.Tables.Add(dv.ToTable());
            pGridControl.Setup(ds, "orderby");

            // The two GL name columns exist only after Setup has bound the table, so the Fill
            // sizing has to come after it.
            pGridControl.Columns["packrecname"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            pGridControl.Columns["korfm"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        /// <summary>
        /// Merges a GL summary row by debit id, credit id and label; for example, two rows with ids
        /// 10 and 20, the same name, and dk 500 and 300 end as one line of 800. A new line takes
        /// the current counter value, which is then incremented.
        /// </summary>
        private void AddGLARow(DataTable table, DataRow row, ref int orderBy)
        {
            int debitId = FinFunc.GetObjValInt(row["debit_glaid"], -1);
            int creditId = FinFunc.GetObjValInt(row["credit_glaid"], -1);
            decimal amount = FinFunc.GetObjValDecimal(row["dk"], 0, false);
            string name = row["name"].ToString();

            // Single quotes in the label are doubled so the DataTable.Select expression stays a
            // valid string literal.
            string filter = "trhit_glaid = " + debitId + " and korfm_glaid = " + creditId + " and gltabcode = '" + name.Replace("'", "''") + "'";
            string debitName = row["debit_gla_name"].ToString();
            string creditName = row["credit_gla_name"].ToString();

            DataRow[] found = table.Select(filter);
            if (found.Length > 0)
            {
                DataRow existing = found[0];
                existing["dk"] = FinFunc.GetObjValDecimal(existing["dk"], 0, false) + amount;
            }
            else
            {
                table.Rows.Add(name, amount, debitName, creditName, debitId, creditId, orderBy++);
            }
        }

        /// <summary>
        /// Fills the shared row's amount, GL ids, GL names and, for benefit types, its name for one
        /// posting type, then passes the row to AddSummaryRow. Any type not listed in the switch
        /// goes through with the row unchanged.
        /// </summary>
        private void AddBenefitRow(DataTable table, DataRow row, SysEnums.sePayrollGLASumType sumType, ref int orderBy)
        {
            PayrollParameters parameters = PayrollFunctions.Parameters;
            decimal amount = FinFunc.GetObjValDecimal(row["dk"], 0, false);

            switch (sumType)
            {
                // Each percentage case returns without adding anything when its own column already
                // holds a value. Otherwise the amount is dk times the percent; for example, 10000
                // at 10 percent gives 1000.
                case SysEnums.sePayrollGLASumType.pgs_pensioncontrib:
                    if (!gf.IsNullOrDBNull(row["pensioncontrib"]))
                        return;
                    row["amount"] = amount * parameters.PensionContribPercent / 100;
                    row["debit_glaid"] = SettingsFromDB.Sett_Payroll_PensionContrib_DebitGLAID;
                    row["credit_glaid"] = SettingsFromDB.Sett_Payroll_PensionContrib_CreditGLAID;
                    row["debit_gla_name"] = SettingsFromDB.Sett_Payroll_PensionContrib_DebitGLA_Name;
                    row["credit_gla_name"] = SettingsFromDB.Sett_Payroll_PensionContrib_CreditGLA_Name;
                    break;
                case SysEnums.sePayrollGLASumType.pgs_healthinsmoney:
                    if (!gf.IsNullOrDBNull(row["healthinsmoney"]))
                        return;
                    row["amount"] = amount * parameters.HealthInsMoneyPercent / 100;
                    row["debit_glaid"] = SettingsFromDB.Sett_Payroll_HealthInsMon_DebitGLAID;
                    row["credit_glaid"] = SettingsFromDB.Sett_Payroll_HealthInsMon_CreditGLAID;
                    row["debit_gla_name"] = SettingsFromDB.Sett_Payroll_HealthInsMon_DebitGLA_Name;
                    row["credit_gla_name"] = SettingsFromDB.Sett_Payroll_HealthInsMon_CreditGLA_Name;
                    break;
                case SysEnums.sePayrollGLASumType.pgs_healthinsnature:
                    if (!gf.IsNullOrDBNull(row["healthinsnature"]))
                        return;
                    row["amount"] = amount * parameters.HealthInsNaturePercent / 100;
                    row["debit_glaid"] = SettingsFromDB.Sett_Payroll_HealthInsNat_DebitGLAID;
                    row["credit_glaid"] = SettingsFromDB.Sett_Payroll_HealthInsNat_CreditGLAID;
                    row["debit_gla_name"] = SettingsFromDB.Sett_Payroll_HealthInsNat_DebitGLA_Name;
                    row["credit_gla_name"] = SettingsFromDB.Sett_Payroll_HealthInsNat_CreditGLA_Name;
                    break;
                case SysEnums.sePayrollGLASumType.pgs_labormarketcontrib:
                    if (!gf.IsNullOrDBNull(row["labormarketcontrib"]))
                        return;
                    row["amount"] = amount * parameters.LaborMarketPercent / 100;
                    row["debit_glaid"] = SettingsFromDB.Sett_Payroll_LaborMarket_DebitGLAID;
                    row["credit_glaid"] = SettingsFromDB.Sett_Payroll_LaborMarket_CreditGLAID;
                    row["debit_gla_name"] = SettingsFromDB.Sett_Payroll_LaborMarket_DebitGLA_Name;
                    row["credit_gla_name"] = SettingsFromDB.Sett_Payroll_LaborMarket_CreditGLA_Name;
                    break;
                case SysEnums.sePayrollGLASumType.pgs_szja:
                    if (!gf.IsNullOrDBNull(row["SZJA"]))
                        return;
                    row["amount"] = amount * parameters.SzjaPercent / 100;
                    row["debit_glaid"] = SettingsFromDB.Sett_Payroll_SZJA_DebitGLAID;
                    row["credit_glaid"] = SettingsFromDB.Sett_Payroll_SZJA_CreditGLAID;
                    row["debit_gla_name"] = SettingsFromDB.Sett_Payroll_SZJA_DebitGLA_Name;
                    row["credit_gla_name"] = SettingsFromDB.Sett_Payroll_SZJA_CreditGLA_Name;
                    break;
                // This case sets only the GL ids, so the row keeps whatever GL names it already
                // had.
                case SysEnums.sePayrollGLASumType.pgs_soccontrib:
                    if (!gf.IsNullOrDBNull(row["soccontrib"]))
                        return;
                    row["amount"] = amount * parameters.SocContribPercent / 100;
                    row["debit_glaid"] = SettingsFromDB.Sett_Payroll_SocContrib_DebitGLAID;
                    row["credit_glaid"] = SettingsFromDB.Sett_Payroll_SocContrib_CreditGLAID;
                    break;
                case SysEnums.sePayrollGLASumType.pgs_trainingcontrib:
                    if (!gf.IsNullOrDBNull(row["trainingcontrib"]))
                        return;
                    row["amount"] = amount * parameters.TrainingContribPercent / 100;
                    row["debit_glaid"] = SettingsFromDB.Sett_Payroll_TrainingContrib_DebitGLAID;
                    row["credit_glaid"] = SettingsFromDB.Sett_Payroll_TrainingContrib_CreditGLAID;
                    row["debit_gla_name"] = SettingsFromDB.Sett_Payroll_TrainingContrib_DebitGLA_Name;
                    row["credit_gla_name"] = SettingsFromDB.Sett_Payroll_TrainingContrib_CreditGLA_Name;
                    break;
                case SysEnums.sePayrollGLASumType.pgs_benefitszja:
                    row["amount"] = FinFunc.GetObjValDecimal(row["SZJA"], 0, false);
                    row["debit_glaid"] = SettingsFromDB.Sett_Payroll_BenefitSZJA_DebitGLAID;
                    row["credit_glaid"] = SettingsFromDB.Sett_Payroll_BenefitSZJA_CreditGLAID;
                    row["debit_gla_name"] = SettingsFromDB.Sett_Payroll_BenefitSZJA_DebitGLA_Name;
                    row["credit_gla_name"] = SettingsFromDB.Sett_Payroll_BenefitSZJA_CreditGLA_Name;
                    row["name"] = Utils.gf.tr("Juttatás SZJA");
                    sumType = SysEnums.sePayrollGLASumType.pgs_benefitszja;
                    break;
                // The discounted SZJA is booked under the pgs_benefitszja key, so it merges with
                // the plain benefit SZJA line when the GL ids match.
                case SysEnums.sePayrollGLASumType.pgs_benefitdiscountedszja:
                    row["amount"] = FinFunc.GetObjValDecimal(row["discountedszja"], 0, false);
                    row["debit_glaid"] = SettingsFromDB.Sett_Payroll_BenefitSZJA_DebitGLAID;
                    row["credit_glaid"] = SettingsFromDB.Sett_Payroll_BenefitSZJA_CreditGLAID;
                    row["debit_gla_name"] = SettingsFromDB.Sett_Payroll_BenefitSZJA_DebitGLA_Name;
                    row["credit_gla_name"] = SettingsFromDB.Sett_Payroll_BenefitSZJA_CreditGLA_Name;
                    row["name"] = Utils.gf.tr("Juttatás SZJA");
                    sumType = SysEnums.sePayrollGLASumType.pgs_benefitszja;
                    break;
                case SysEnums.sePayrollGLASumType.pgs_eho:
                    row["amount"] = FinFunc.GetObjValDecimal(row["EHO"], 0, false);
                    row["debit_glaid"] = SettingsFromDB.Sett_Payroll_BenefitEHO_DebitGLAID;
                    row["credit_glaid"] = SettingsFromDB.Sett_Payroll_BenefitEHO_CreditGLAID;
                    row["debit_gla_name"] = SettingsFromDB.Sett_Payroll_BenefitEHO_DebitGLA_Name;
                    row["credit_gla_name"] = SettingsFromDB.Sett_Payroll_BenefitEHO_CreditGLA_Name;
                    row["name"] = Utils.gf.tr("Juttatás EHO");
                    break;
            }

            AddSummaryRow(table, row, sumType, ref orderBy);
        }

        /// <summary>
        /// Adds an amount to the table, with orderby = (int)sumType marking the first row of each
        /// type. Zero amounts are skipped. A row with the same GL ids under that key takes the
        /// amount first. With a parentType, a row with the same GL ids under the parent key comes
        /// next, and only then a new row.
        /// </summary>
        private void AddSummaryRow(DataTable table, DataRow row, SysEnums.sePayrollGLASumType sumType, ref int orderBy, bool useDk = false, SysEnums.sePayrollGLASumType? parentType = null)
        {
            int debitId = FinFunc.GetObjValInt(row["debit_glaid"], -1);
            int creditId = FinFunc.GetObjValInt(row["credit_glaid"], -1);
            decimal amount = FinFunc.GetObjValDecimal(row["amount"], 0, false);
            if (useDk)
                amount = FinFunc.GetObjValDecimal(row["dk"], 0, false);
            if (amount == 0)
                return;

            string name = row["name"].ToString();
            // EKHO income always carries the same translated label, so the label-based match below
            // merges these rows.
            if (sumType == SysEnums.sePayrollGLASumType.pgs_ekho_income)
                name = Utils.gf.tr("EKHO jövedelem");

            string filter = "trhit_glaid = " + debitId + " and korfm_glaid = " + creditId + " and orderby = " + (int)sumType;
            string debitName = row["debit_gla_name"].ToString();
            string creditName = row["credit_gla_name"].ToString();

            DataRow[] found = table.Select(filter);
            if (found.Length > 0)
            {
                DataRow existing = found[0];
                existing["dk"] = FinFunc.GetObjValDecimal(existing["dk"], 0, false) + amount;
                return;
            }

            // A new row under a parent type gets a counter number once the parent key is already
            // used; otherwise it takes the sumType key itself.
            if (parentType.HasValue)
            {
                filter = "trhit_glaid = " + debitId + " and korfm_glaid = " + creditId + " and orderby = " + (int)parentType.Value;
                found = table.Select(filter);
                if (found.Length > 0)
                {
                    DataRow existing = found[0];
                    existing["dk"] = FinFunc.GetObjValDecimal(existing["dk"], 0, false) + amount;
                }
                else
                {
                    found = table.Select("orderby = " + (int)parentType.Value);
                    if (found.Length > 0)
                        table.Rows.Add(name, amount, debitName, creditName, debitId, creditId, orderBy++);
                    else
                        table.Rows.Add(name, amount, debitName, creditName, debitId, creditId, (int)sumType);
                }
            }
            else
            {
                // Without a parent, the first row of a type claims the sumType key. For example,
                // base salary rows 10/20, then 10/30, then 10/20: the first claims the key, the
                // second gets a counter value such as 104, and the third merges into the first.
                found = table.Select("orderby = " + (int)sumType);
                if (found.Length > 0)
                {
                    filter = "gltabcode = '" + name.Replace("'", "''") + "' and trhit_glaid = " + debitId + " and korfm_glaid = " + creditId;
                    found = table.Select(filter);
                    if (found.Length > 0)
                    {
                        DataRow existing = found[0];
                        existing["dk"] = FinFunc.GetObjValDecimal(existing["dk"], 0, false) + amount;
                    }
                    else
                    {
                        table.Rows.Add(name, amount, debitName, creditName, debitId, creditId, orderBy++);
                    }
                }
                else
                {
                    table.Rows.Add(name, amount, debitName, creditName, debitId, creditId, (int)sumType);
                }
            }
        }

        /// <summary>
        /// Sets the document date to the last day of the chosen month by taking the first day,
        /// adding a month and subtracting a day; for example, 2024 with index 1 gives 2024-02-29.
        /// </summary>
        private void ReCalcLastDay(object sender, EventArgs e)
        {
            try
            {
                pDateEdit.Value = gf.DateToInt(new DateTime((int)pYearEdit.Value, pcboSelectMonth.SelectedIndex + 1, 1).AddMonths(1).AddDays(-1));
            }
            catch
            {
                // Reached when DateTime rejects the inputs, for example with no month selected
                // (month 0) or a year of 0; the date then falls back to the last day of the server
                // date's month.
                pDateEdit.Value = Utils.gf.DateToInt(DateCalculations.GetLastDayOfMonth(GV.gv.ServerDate.date));
            }
        }

        private void pOk_Click(object sender, EventArgs e)
        {
            // An empty grid does nothing, so OK saves only after a refresh has produced rows.
            if (pGridControl.Rows.Count == 0)
                return;

            if (wasChange())
            {
                Utils.gf.pMessage("A mentés sikeres volt!");
                // Setting DialogResult closes the modal dialog, and this happens only after a
                // successful save.
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Opens the grid's property editor, with the settings stored under this form's name.
        /// </summary>
        private void pGridControlChangeProperties(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(pGridControl, this.Name);
        }

        /// <summary>
        /// Stores the grid layout under the form name when the dialog closes.
        /// </summary>
        private void dlgPayrollAccounting_FormClosing(object sender, FormClosingEventArgs e)
        {
            GridFunctions.SaveGridProperties(pGridControl, this.Name);
        }

        private void dlgPayrollAccounting_Load(object sender, EventArgs e)
        {
            // Starts input in the journal text box, which must be filled before saving.
            bool b = pJournalNoEdit.Focus();
        }

        /// <summary>
        /// Changing the year or month only moves the document date; the grid is rebuilt for the new
        /// period only through this button.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            pFormAction();
        }
    }
}
