/*
 * Loads the payroll tax parameters for a year and the production calendar from the database into
 * fields of this partial class. SeekStaffTaxParams caches by year, so it queries again only when
 * the year changes or when no parameters are loaded, which TaxYear marks as -1. It refreshes the
 * payroll's tax type on every call. Both methods handle a failed query the same way: they show a
 * message box, write a log entry and throw ApplicationException.
 */
using System;
using System.Windows.Forms;
using System.Data;

using Utils;
using ima;

namespace A
{
    internal partial class ca3ff1b488695a5876a578248e78e635a
    {
        internal void SeekStaffTaxParams(int year, int month)
        {
            // The key is a yyyymmdd date for the first day of the month, so year 2016 and month 3
            // give 20160301. This runs before the cache check, so the tax type follows the month
            // even when the cached parameters are reused.
            currentPayroll.TaxType = (SysEnums.seCompanyTaxType)ima.FinFunc.GetTaxType(year * 10000 + month * 100 + 1);
            // Only the year is compared, so a call for another month of the same year returns
            // here, and payrollMonth keeps its earlier value.
            if ((year == payrollYear) && (TaxYear != -1))
            {
                return;
            }
            payrollYear = year;
            payrollMonth = month;
            // TaxYear is reset before the query. If the query or the row check throws, TaxYear
            // stays -1 while payrollYear already holds the new year, so the next call for that
            // year queries again instead of reusing the old year's fields.
            TaxYear = -1;
            // If several rows exist for the year, the one with the highest id_staff_tax_params
            // wins.
            Utils.Definitions.TDataSetStruct dataSetStruct = DatabaseUtils.DBUtils.GetDataSet(string.Format("SELECT * FROM {0}.staff_tax_params WHERE tax_year = {1} ORDER BY id_staff_tax_params DESC LIMIT 1", GV.gv.IMA_MainDBName, payrollYear));
            // A nonzero Result means the query failed. The driver's log message is appended to the
            // log entry and becomes the exception text.
            if (dataSetStruct.BasePackage.Result != 0)
            {
                DialogResult dialogResult = gf.pMessage("Внимательно!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                FileUtils.WriteInLogIMA("Ошибка при попытке получить ставки по налогам"+ dataSetStruct.BasePackage.LogMessage);
                throw new ApplicationException(dataSetStruct.BasePackage.LogMessage);
            }
            // With no row for the year, nothing below runs and TaxYear stays -1.
            if (dataSetStruct.dataSet.Tables[0].Rows.Count == 0)
            {
                DialogResult dialogResult = gf.pMessage("Внимательно!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                FileUtils.WriteInLogIMA("Отсутствют планируемые ставки по налогам");
                throw new ApplicationException("Отсутствют планируемые ставки по налогам");
            }
            DataRow row = dataSetStruct.dataSet.Tables[0].Rows[0];
            // The row matched tax_year equal to the requested year, so TaxYear now holds that year
            // rather than -1, and later calls for the same year take the cached path above.
            TaxYear = FinFunc.GetObjValDecimal( row["tax_year"], 0.0M);
            // Each column is read through FinFunc with an explicit default. Most decimal columns
            // use 0.
            taxBaseValMax3kv = FinFunc.GetObjValDecimal( row["tax_base_val_max_3kv"], 0.0M);
            minIncome1kv = FinFunc.GetObjValDecimal( row["min_income_1kv"], 0.0M);
            minIncome2kv = FinFunc.GetObjValDecimal( row["min_income_2kv"], 0.0M);
            minIncome3kv = FinFunc.GetObjValDecimal( row["min_income_3kv"], 0.0M);
            neund1 = FinFunc.GetObjValDecimal( row["neund1"], 0.0M);
            neund1MinMaxPgProc2015 = FinFunc.GetObjValDecimal( row["neund1_min_max_pg_proc_2015"], 0.0M);
            neund2MinMaxPgProc2015 = FinFunc.GetObjValDecimal( row["neund2_min_max_pg_proc_2015"], 0.0M);
            neund3MinMaxPgProc2015 = FinFunc.GetObjValDecimal( row["neund3_min_max_pg_proc_2015"], 0.0M);
            neund2 = FinFunc.GetObjValDecimal( row["neund2"], 0.0M);
            neund1ForIncludeMinSumma2016 = FinFunc.GetObjValDecimal( row["neund1_for_include_min_summa_2016"], 0.0M);
            neund2ForIncludeMinSumma2016 = FinFunc.GetObjValDecimal( row["neund2_for_include_min_summa_2016"], 0.0M);
            neund3ForIncludeMinSumma2016 = FinFunc.GetObjValDecimal( row["neund3_for_include_min_summa_2016"], 0.0M);
            neund3 = FinFunc.GetObjValDecimal( row["neund3"], 0.0M);
            taxBaseValMax = FinFunc.GetObjValDecimal( row["tax_base_val_max"], 0.0M);
            neund1MinMaxPgProc = FinFunc.GetObjValDecimal( row["neund1_min_max_pg_proc"], 0.0M);
            neund2MinMaxPgProc = FinFunc.GetObjValDecimal( row["neund2_min_max_pg_proc"], 0.0M);
            neund3MinMaxPgProc = FinFunc.GetObjValDecimal( row["neund3_min_max_pg_proc"], 0.0M);
            neund4MinMaxPgProc = FinFunc.GetObjValDecimal( row["neund4_min_max_pg_proc"], 0.0M);
            neund5MinMaxPgProc = FinFunc.GetObjValDecimal( row["neund5_min_max_pg_proc"], 0.0M);
            neund6MinMaxPgProc = FinFunc.GetObjValDecimal( row["neund6_min_max_pg_proc"], 0.0M);
            c5f37bc7c6bd7a0425a37dcc086b9aa68 = FinFunc.GetObjValDecimal( row["neund00_min_max_pg_proc_2014"], 0.0M);
            neund4MinMaxPgProc2015 = FinFunc.GetObjValDecimal( row["neund4_min_max_pg_proc_2015"], 0.0M);
            c6ddc688509b7b02c2a06fde0bdf2a0dd = FinFunc.GetObjValDecimal( row["neund5_min_max_pg_proc_2015"], 0.0M);
            AlimonyMin = FinFunc.GetObjValDecimal( row["alimony_min"], 0.0M);
            c644720f12de237318e71a206f4e350ad = FinFunc.GetObjValDecimal( row["paichild_max"], 0.0M);
            // This is the only column given a nonzero default, 12.
            paichildSrok = FinFunc.GetObjValInt( row["paichild_srok"], 12);
            alimonyMax = FinFunc.GetObjValDecimal( row["alimony_max"], 0.0M);
            // These columns, together with alimony_proc and paichild_srok, are read as integers
            // rather than decimals.
            ndNeoblag1ch = FinFunc.GetObjValInt( row["nd_neoblag_1ch"],0);
            ndNeoblag2ch = FinFunc.GetObjValInt( row["nd_neoblag_2ch"],0);
            AlimonyPercent = FinFunc.GetObjValInt( row["alimony_proc"], 0);
            alimonyProc1kv = FinFunc.GetObjValDecimal( row["alimony_proc_1kv"], 0.0M);
            educationMax = FinFunc.GetObjValDecimal( row["education_max"], 0.0M);
            educationMaxTriad = FinFunc.GetObjValDecimal( row["education_max_triad"], 0.0M);
            jiliGeneral = FinFunc.GetObjValDecimal( row["jili_general"], 0.0M);
            jiliGeneralAed = FinFunc.GetObjValDecimal( row["jili_general_aed"], 0.0M);
            medicMax = FinFunc.GetObjValDecimal( row["medic_max"], 0.0M);
            pensiyMaxIndivid = FinFunc.GetObjValDecimal( row["pensiy_max_individ"], 0.0M);
            pensiyMaxObligator = FinFunc.GetObjValDecimal( row["pensiy_max_obligator"], 0.0M);
            pensiyProcGpd = FinFunc.GetObjValDecimal( row["pensiy_proc_gpd"], 0.0M);
            medFromTaxbaseMax = FinFunc.GetObjValDecimal( row["med_from_taxbase_max"], 0.0M);
            medFamilyTaxbaseMax = FinFunc.GetObjValDecimal( row["med_family_taxbase_max"], 0.0M);
        }


        /// <summary>
        /// Unlike the tax parameters, this has no cache. Every call queries again and replaces the
        /// productionCalendar table, even when the result has no rows.
        /// </summary>
        internal void SeekProductionCalendarRow()
        {
            // Rows come back ordered by month. The table name is not prefixed with the main
            // database name, which the tax parameter query does use.
            Utils.Definitions.TDataSetStruct dataSetStruct = DatabaseUtils.DBUtils.GetDataSet(string.Format("SELECT month, pn, vt, sr, cht, pt, sb, vs FROM production_calendar WHERE year = {0} ORDER BY month", c7a267730f08d29d9e3cdfd5d7ed133a8));
            if (dataSetStruct.BasePackage.Result != 0)
            {
                DialogResult dialogResult = gf.pMessage("Внимательно!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                FileUtils.WriteInLogIMA("Ошибка при попытке получить список из производственного календаря" + dataSetStruct.BasePackage.LogMessage);
                throw new ApplicationException(dataSetStruct.BasePackage.LogMessage);
            }
            productionCalendar = dataSetStruct.dataSet.Tables[0];
        }
    }
}
