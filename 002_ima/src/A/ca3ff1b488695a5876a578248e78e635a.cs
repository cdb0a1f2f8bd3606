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
            // Tax regime is refreshed on every call, even when cached rates are reused below. The
            // key is a yyyymmdd number for the first of the month, e.g. year 2024, month 3 gives
            // 20240301.
            c26852d17e977ae00e80b2ec30fded98c.c8702c8b8c522fe2805e2daccf9f6fa08 = (SysEnums.seCompanyTaxType)ima.FinFunc.GetTaxType(year * 10000 + month * 100 + 1);
            // Rates are per year, so the query is skipped when this year is already loaded. A
            // value of -1 in the tax-year field means nothing has been loaded yet.
            if ((year == c19d9e2484497c4a6bab924c57f7f6a4f) && (c9dba19c4293553ab99d1792c3924fd2b != -1))
            {
                return;
            }
            // The requested year and month are recorded before the query. Only the tax-year field
            // set after a successful read lets the early return above fire later.
            c19d9e2484497c4a6bab924c57f7f6a4f = year;
            c27c1405bad025e8eea82fe0e996f92f3 = month;
            c9dba19c4293553ab99d1792c3924fd2b = -1;
            // If the table holds several rows for one year, only the one with the highest id is
            // used.
            Utils.Definitions.TDataSetStruct dataSetStruct = DatabaseUtils.DBUtils.GetDataSet(string.Format("SELECT * FROM {0}.staff_tax_params WHERE tax_year = {1} ORDER BY id_staff_tax_params DESC LIMIT 1", GV.gv.IMA_MainDBName, c19d9e2484497c4a6bab924c57f7f6a4f));
            if (dataSetStruct.BasePackage.Result != 0)
            {
                // The user is warned and the failure is logged before the exception goes to the
                // caller, so none of the rate fields below are changed.
                DialogResult dialogResult = gf.pMessage("Внимательно!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                FileUtils.WriteInLogIMA("Ошибка при попытке получить ставки по налогам"+ dataSetStruct.BasePackage.LogMessage);
                throw new ApplicationException(dataSetStruct.BasePackage.LogMessage);
            }
            // A year with no rate row is treated as an error rather than leaving the previous
            // year's rates in place.
            if (dataSetStruct.dataSet.Tables[0].Rows.Count == 0)
            {
                DialogResult dialogResult = gf.pMessage("Внимательно!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                FileUtils.WriteInLogIMA("Отсутствют планируемые ставки по налогам");
                throw new ApplicationException("Отсутствют планируемые ставки по налогам");
            }
            DataRow row = dataSetStruct.dataSet.Tables[0].Rows[0];
            // Every field gets its default when the column value is null. For tax_year that
            // default is 0, not -1, so the year still counts as loaded.
            c9dba19c4293553ab99d1792c3924fd2b = FinFunc.GetObjValDecimal( row["tax_year"], 0.0M);
            c38c25c615b8267ff872bf89887e6837c = FinFunc.GetObjValDecimal( row["tax_base_val_max_3kv"], 0.0M);
            ce275778cafdfee60494cb6fd0597c02c = FinFunc.GetObjValDecimal( row["min_income_1kv"], 0.0M);
            c04207231db3e859281e5580638b11152 = FinFunc.GetObjValDecimal( row["min_income_2kv"], 0.0M);
            c996295b69027fcef6e7689c9fc6c8ba7 = FinFunc.GetObjValDecimal( row["min_income_3kv"], 0.0M);
            cbd9d064bc0bec263fea047fbad83ee4f = FinFunc.GetObjValDecimal( row["neund1"], 0.0M);
            c2ce4b89eda1a7111d343063cc9dcf730 = FinFunc.GetObjValDecimal( row["neund1_min_max_pg_proc_2015"], 0.0M);
            c2183397cc13b3378da4281386a9715dc = FinFunc.GetObjValDecimal( row["neund2_min_max_pg_proc_2015"], 0.0M);
            c33f0cab5c09808694f95ae086a48d96c = FinFunc.GetObjValDecimal( row["neund3_min_max_pg_proc_2015"], 0.0M);
            cf0e68a111fdcc8ac0e39826adac78afa = FinFunc.GetObjValDecimal( row["neund2"], 0.0M);
            cc04b33fd164ff10fd9274ebf052eb95a = FinFunc.GetObjValDecimal( row["neund1_for_include_min_summa_2016"], 0.0M);
            c8abaaf655e14d7c9c826c03393def7bd = FinFunc.GetObjValDecimal( row["neund2_for_include_min_summa_2016"], 0.0M);
            c042ec0cbebdbc59eaf9e9b2194b145b6 = FinFunc.GetObjValDecimal( row["neund3_for_include_min_summa_2016"], 0.0M);
            cec5f4327b185d62f888217be1eeea27b = FinFunc.GetObjValDecimal( row["neund3"], 0.0M);
            cc2fdaa46cbac81ce501e43e4b32f901f = FinFunc.GetObjValDecimal( row["tax_base_val_max"], 0.0M);
            c43c559701b49266b6ef29b75b994e18a = FinFunc.GetObjValDecimal( row["neund1_min_max_pg_proc"], 0.0M);
            cd8c03f44ec4c243faec75b903d0c6de6 = FinFunc.GetObjValDecimal( row["neund2_min_max_pg_proc"], 0.0M);
            cfd82c9b1a67bbf67d5a25dcacb1273ff = FinFunc.GetObjValDecimal( row["neund3_min_max_pg_proc"], 0.0M);
            cf2be6f12e25c94151c3b33514e7bbc3c = FinFunc.GetObjValDecimal( row["neund4_min_max_pg_proc"], 0.0M);
            c4e63b2847db11207bcd101c9bcb505e5 = FinFunc.GetObjValDecimal( row["neund5_min_max_pg_proc"], 0.0M);
            ce7622fef298742aa6e8c3c569c625cf0 = FinFunc.GetObjValDecimal( row["neund6_min_max_pg_proc"], 0.0M);
            c5f37bc7c6bd7a0425a37dcc086b9aa68 = FinFunc.GetObjValDecimal( row["neund00_min_max_pg_proc_2014"], 0.0M);
            c47f1511a1b24cc631269f7cbb68f31e6 = FinFunc.GetObjValDecimal( row["neund4_min_max_pg_proc_2015"], 0.0M);
            c6ddc688509b7b02c2a06fde0bdf2a0dd = FinFunc.GetObjValDecimal( row["neund5_min_max_pg_proc_2015"], 0.0M);
            c8024fcc1e9afbb5312f05cbd367e4a8c = FinFunc.GetObjValDecimal( row["alimony_min"], 0.0M);
            c644720f12de237318e71a206f4e350ad = FinFunc.GetObjValDecimal( row["paichild_max"], 0.0M);
            // This is the only setting whose default is not zero: it is 12 when the value is null.
            c0edb1e1b18bef6ca0ef2a89d5a514244 = FinFunc.GetObjValInt( row["paichild_srok"], 12);
            c000e2dda7abdc7892125542bf108fc88 = FinFunc.GetObjValDecimal( row["alimony_max"], 0.0M);
            // These two values and alimony_proc are read as integers; the other amounts are
            // decimals.
            c305944d0297062abbbfffcae0b204ab4 = FinFunc.GetObjValInt( row["nd_neoblag_1ch"],0);
            c182bb19b114f19b49a0c6a720f395ba7 = FinFunc.GetObjValInt( row["nd_neoblag_2ch"],0);
            c9f96dfbfd4070fccf0daeea910023a4f = FinFunc.GetObjValInt( row["alimony_proc"], 0);
            cd36621818bd33c5a7d353ec6f6bedf89 = FinFunc.GetObjValDecimal( row["alimony_proc_1kv"], 0.0M);
            c3aa4e1216b755d6ad84b173af8d19a12 = FinFunc.GetObjValDecimal( row["education_max"], 0.0M);
            c405d3ee641a5b33f607ae270cae6c404 = FinFunc.GetObjValDecimal( row["education_max_triad"], 0.0M);
            c9eae6568c6e5591b26b50106d845d55c = FinFunc.GetObjValDecimal( row["jili_general"], 0.0M);
            cf24f3248b4e85e151e06dec07712e8cf = FinFunc.GetObjValDecimal( row["jili_general_aed"], 0.0M);
            c4874c3627687929f220d1455823ab256 = FinFunc.GetObjValDecimal( row["medic_max"], 0.0M);
            c15ae694bc6fe9485b4f94a4ea830d4f5 = FinFunc.GetObjValDecimal( row["pensiy_max_individ"], 0.0M);
            c14a6a23b66a3b549b059a90ef664f116 = FinFunc.GetObjValDecimal( row["pensiy_max_obligator"], 0.0M);
            c8abb3805784661a73287db120ecb89ed = FinFunc.GetObjValDecimal( row["pensiy_proc_gpd"], 0.0M);
            c28c4a136a219cd118db3a56e38a6e6c7 = FinFunc.GetObjValDecimal( row["med_from_taxbase_max"], 0.0M);
            c24c406dbd170cc9cc81464b86c4b0cca = FinFunc.GetObjValDecimal( row["med_family_taxbase_max"], 0.0M);
        }


        internal void SeekProductionCalendarRow()
        {
            // The year comes from a class field, not from the arguments of the tax method. Rows
            // are ordered by month, so the table's row order follows the calendar.
            Utils.Definitions.TDataSetStruct dataSetStruct = DatabaseUtils.DBUtils.GetDataSet(string.Format("SELECT month, pn, vt, sr, cht, pt, sb, vs FROM production_calendar WHERE year = {0} ORDER BY month", c7a267730f08d29d9e3cdfd5d7ed133a8));
            if (dataSetStruct.BasePackage.Result != 0)
            {
                // Same handling as the tax query: warn, log with the database message appended,
                // then throw.
                DialogResult dialogResult = gf.pMessage("Внимательно!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                FileUtils.WriteInLogIMA("Ошибка при попытке получить список из производственного календаря" + dataSetStruct.BasePackage.LogMessage);
                throw new ApplicationException(dataSetStruct.BasePackage.LogMessage);
            }
            // The previous calendar table is replaced only after a successful query.
            c3664d983608e3d6c01533e60f853a931 = dataSetStruct.dataSet.Tables[0];
        }
    }
}
