/*
 * Rewrites the net and cash totals in the first table of a report DataSet in place and returns
 * that same DataSet. GetCalculatedTotalsArt first sums three partner-id ranges through the private
 * total helpers. It then walks the rows once: it blanks ids containing "%,", rounds each row's
 * totals, and overwrites the totals of a few fixed ids with those sums, with a difference of two
 * rows, or with sums queried for the given year and month. The helpers read the table before any
 * row changes, but SetNeodlCodeTotalCost reads rows as the loop has left them, and two later ids
 * use the value it sets, so row order changes the result. Double.MinValue marks a value that was
 * missing or failed to convert.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Utils.Definitions;
using DatabaseUtils;

namespace ima
{
    partial class FinFunc
    {
        /// <summary>
        /// The company's default bank as the VAT and invoice reports print it: its name and the
        /// first two eight-digit groups of its account number.
        /// </summary>
        public struct CompanyDefBankData
        {
            public string BankName;
            public string AccNumber1_8;
            public string AccNumber9_16;
        }

        /// <summary>
        /// Needs the partner id, net and cash columns named by Global in the first table; year and
        /// month are used only to format the database queries.
        /// </summary>
        public static DataSet GetCalculatedTotalsArt(DataSet sourceDS, int year, int month)
        {
            // Sentinel reused for both columns of every row; a stored total equal to
            // Double.MinValue would be treated as missing too.
            double discountTmp = Double.MinValue;

            // Taken before the loop, so these sums come from the values as loaded, not from the
            // rows 2, 3 and 4 that the loop later overwrites.
            TSumTotals sumElar = GetSumTotalsForDatatableCashPartner(sourceDS);
            TSumTotals sumEva  = GetSumTotalsForDatatableEva(sourceDS);
            TSumTotals sumDodat = GetSumTotalsForDatatableDodatek(sourceDS);
            TSumTotals neodlCost = new TSumTotals();
            
            foreach (DataRow row in sourceDS.Tables[0].Rows)
            {
                #region Обработка % скидок
                // Such ids become empty, so they match none of the id comparisons below.
                if (row[Global.enIDPartner].ToString().Contains("%,"))
                {
                    row[Global.enIDPartner] = "";
                }
                try
                {
                    // A DBNull or unconvertible total keeps the sentinel and the cell is left
                    // unrounded; any other value is written back rounded.
                    if (row[Global.enTotalNet] != DBNull.Value) discountTmp = Convert.ToDouble(row[Global.enTotalNet]); else discountTmp = Double.MinValue;
                }
                catch
                {
                    discountTmp = Double.MinValue;
                }
                if (discountTmp != Double.MinValue) row[Global.enTotalNet] = ima.FinFunc.RoundingDoubleFin(discountTmp, false);
                try
                {
                    if (row[Global.enTotalCash] != DBNull.Value) discountTmp = Convert.ToDouble(row[Global.enTotalCash]); else discountTmp = Double.MinValue;
                }
                catch
                {
                    discountTmp = Double.MinValue;
                }
                if (discountTmp != Double.MinValue) row[Global.enTotalCash] = ima.FinFunc.RoundingDoubleFin(discountTmp, false);
                #endregion

                #region Подсчет итоговых сумм, руб. (безнал, нал) по ЭЛАР
                // A zero group sum leaves the row's own rounded value in place rather than writing
                // 0.
                if (row[Global.enIDPartner].ToString() == ("2"))
                {
                    if (sumElar.SumNet != 0) row[Global.enTotalNet] = sumElar.SumNet;
                    if (sumElar.SumCash != 0) row[Global.enTotalCash] = sumElar.SumCash;
                }
                #endregion

                #region Подсчет итоговых сумм, руб. (безнал, нал) по ЕВА
                if (row[Global.enIDPartner].ToString() == ("3"))
                {
                    if (sumEva.SumNet != 0) row[Global.enTotalNet] = sumEva.SumNet;
                    if (sumEva.SumCash != 0) row[Global.enTotalCash] = sumEva.SumCash;
                }
                #endregion

                #region Подсчет итоговых сумм, руб. (безнал, нал) по ДОПОЛНИТ
                if (row[Global.enIDPartner].ToString() == ("4"))
                {
                    if (sumDodat.SumNet != 0) row[Global.enTotalNet] = sumDodat.SumNet;
                    if (sumDodat.SumCash != 0) row[Global.enTotalCash] = sumDodat.SumCash;
                }
                #endregion

                #region Корректировка базовой цены, скидки и итоговых сумм, руб. (безнал, нал), если Врач = Неотложная_помощь
                // The difference is computed when this row is reached, from the rows 3 and 4 as
                // they stand then. If both come earlier they already hold the group totals.
                // Example: cash 5000 on row 3 and 7000 on row 4 give -2000, which is written here
                // since it is nonzero.
                if (row[Global.enIDPartner].ToString() == ("1828632"))
                {
                    neodlCost = SetNeodlCodeTotalCost(sourceDS);
                    if (neodlCost.SumCash != 0) 
                    {
                        row[Global.enTotalCash] = neodlCost.SumCash;
                    }
                }
                // If the 1828632 row has not been reached yet, or is absent, neodlCost is still
                // all zeros and 0 is written here.
                if (row[Global.enIDPartner].ToString() == ("2195182"))
                {
                    // Only a zero or positive cash difference is written, as it stands.
                    if (neodlCost.SumCash >= 0)
                    {
                        row[Global.enTotalCash] = neodlCost.SumCash;
                    }
                }
                if (row[Global.enIDPartner].ToString() == ("2195160"))
                {
                    // Takes the negative case the row above skips; with the -2000 example this row
                    // gets -2000 after rounding, while 2195182 keeps its value.
                    if (neodlCost.SumCash < 0)
                    {
                        row[Global.enTotalCash] = FinFunc.RoundingDoubleFin(neodlCost.SumCash, false);
                    }
                }
                #endregion

                #region Корректировка базовой цены (Иногородняя медспр. страх компания ЭЛАР, 4200+1000, страх. компания же - другой город)
                if (row[Global.enIDPartner].ToString() == ("2260348"))
                {
                    TDataSetStruct datasetStruct;
                    double netTmp = Double.MinValue;
                    double cashTmp = Double.MinValue;
                    // Only the first result row is read; the year and month fill the query's
                    // placeholders.
                    datasetStruct = DBUtils.GetDataSet(String.Format(Global.GetSumNIG, year, month));
                    // An empty result, a missing column or a DBNull value throws here, which keeps
                    // the sentinel so that column of the row is left unchanged.
                    try               {netTmp = Convert.ToDouble(datasetStruct.dataSet.Tables[0].Rows[0]["NET"]);}         catch {netTmp = Double.MinValue;}
                    try               {cashTmp = Convert.ToDouble(datasetStruct.dataSet.Tables[0].Rows[0]["CASH"]);}       catch {cashTmp = Double.MinValue;}
                    if (netTmp != Double.MinValue) row[Global.enTotalNet] = netTmp;
                    if (cashTmp != Double.MinValue) row[Global.enTotalCash] = cashTmp;
                }
                #endregion

                #region Корректировка базовой цены (Валидные пенсионеры, страх компания ЭЛАР, 3430+800, страх. компания же - другой город)
                if (row[Global.enIDPartner].ToString() == ("2260431"))   //Все медучреждения Украины + везде где не проходит цена (загран) - все страховые компании
                {
                    TDataSetStruct datasetStruct;
                    double netTmp = Double.MinValue;
                    double cashTmp = Double.MinValue;
                    // The query takes a third argument, the value returned by GetEVAPartner, in
                    // addition to year and month.
                    datasetStruct = DBUtils.GetDataSet(String.Format(Global.GetSumValidPensioners, year, month, FinFunc.GetEVAPartner()));
                    try               {netTmp = Convert.ToDouble(datasetStruct.dataSet.Tables[0].Rows[0]["NET"]);}         catch {netTmp = Double.MinValue;}
                    try               {cashTmp = Convert.ToDouble(datasetStruct.dataSet.Tables[0].Rows[0]["CASH"]);}       catch {cashTmp = Double.MinValue;}
                    if (netTmp != Double.MinValue) row[Global.enTotalNet] = netTmp;
                    if (cashTmp != Double.MinValue) row[Global.enTotalCash] = cashTmp;
                }
                if (row[Global.enIDPartner].ToString() == ("2260364"))   //3е лица + 2л дети
                {
                    TDataSetStruct datasetStruct;
                    double sumTmp = Double.MinValue;
                    // The NET of this query goes to the net column.
                    datasetStruct = DBUtils.GetDataSet(String.Format(Global.GetSumValidPensioners3, year, month));
                    try               {sumTmp = Convert.ToDouble(datasetStruct.dataSet.Tables[0].Rows[0]["NET"]);}         catch {sumTmp = Double.MinValue;}
                    if (sumTmp != Double.MinValue) row[Global.enTotalNet] = sumTmp;
                    // The NET of this second query is written to the cash column, not the net
                    // column.
                    datasetStruct = DBUtils.GetDataSet(String.Format(Global.GetSum2Childs, year, month));
                    // Reset so a failed second read cannot write the first query's sum into the
                    // cash column.
                    sumTmp = Double.MinValue;
                    try               {sumTmp = Convert.ToDouble(datasetStruct.dataSet.Tables[0].Rows[0]["NET"]);}         catch {sumTmp = Double.MinValue;}
                    if (sumTmp != Double.MinValue) row[Global.enTotalCash] = sumTmp;
                }
                #endregion
            }
            return sourceDS;
        }

        #region Немного переопределенные функции
        /// <summary>
        /// Sums partner ids 12 to 16 and 20 to 22 inclusive. Because &amp;&amp; binds tighter than
        /// ||, id 14 and id 21 are counted and id 18 is not.
        /// </summary>
        static  private TSumTotals GetSumTotalsForDatatableCashPartner (DataSet ds)
        {
            TSumTotals sumTotals = new TSumTotals();
            sumTotals.SumCash = 0; 
            sumTotals.SumNet = 0;

            int idPartner = 0;
                        
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                // An id that is empty, DBNull or non-numeric becomes 0, which no range includes,
                // so that row is skipped.
                try                             {idPartner = Convert.ToInt32(row[Global.enIDPartner]);}                     catch {idPartner = 0;}
                if ((idPartner >= 12) && (idPartner <= 16) || (idPartner >= 20) && (idPartner <= 22))
                {
                    // Each addend is rounded before summing; a non-DBNull total that does not
                    // convert throws out of the method, since only the id conversion is guarded.
                    if (row[Global.enTotalNet] != System.DBNull.Value)   {sumTotals.SumNet = sumTotals.SumNet + ima.FinFunc.RoundingDoubleFin(Convert.ToDouble(row[Global.enTotalNet]), false);}
                    if (row[Global.enTotalCash]    != System.DBNull.Value)  {sumTotals.SumCash = sumTotals.SumCash + ima.FinFunc.RoundingDoubleFin(Convert.ToDouble(row[Global.enTotalCash]), false);}
                }
            }                
            return sumTotals;
        }
        static private TSumTotals GetSumTotalsForDatatableDodatek(DataSet ds)
        {
            TSumTotals sumTotals = new TSumTotals();
            sumTotals.SumCash = 0;
            sumTotals.SumNet = 0;

            int idPartner = 0;
            
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                try                             {idPartner = Convert.ToInt32(row[Global.enIDPartner]);}                     catch {idPartner = 0;}
                // Covers ids 63 to 75 inclusive.
                if ((idPartner >= 63) && (idPartner <= 75))
                {
                    if (row[Global.enTotalNet] != System.DBNull.Value)     {sumTotals.SumNet = sumTotals.SumNet + ima.FinFunc.RoundingDoubleFin(Convert.ToDouble(row[Global.enTotalNet]), false);}
                    if (row[Global.enTotalCash] != System.DBNull.Value)    {sumTotals.SumCash = sumTotals.SumCash + ima.FinFunc.RoundingDoubleFin(Convert.ToDouble(row[Global.enTotalCash]), false);}
                }
            }                
            return sumTotals;
        }
        static private TSumTotals GetSumTotalsForDatatableEva(DataSet ds)
        {
            TSumTotals sumTotals = new TSumTotals();
            sumTotals.SumCash = 0;
            sumTotals.SumNet = 0;

            int idPartner = 0;

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                try                             {idPartner = Convert.ToInt32(row[Global.enIDPartner]);}                     catch {idPartner = 0;}
                // Covers ids 1 to 35 inclusive, which also takes in ids 2, 3 and 4 and both ranges
                // summed for the partner-cash helper.
                if ((idPartner > 0 ) && (idPartner <= 35))
                {
                    if (row[Global.enTotalNet] != System.DBNull.Value)     {sumTotals.SumNet = sumTotals.SumNet + ima.FinFunc.RoundingDoubleFin(Convert.ToDouble(row[Global.enTotalNet]), false);}
                    if (row[Global.enTotalCash] != System.DBNull.Value)    {sumTotals.SumCash = sumTotals.SumCash + ima.FinFunc.RoundingDoubleFin(Convert.ToDouble(row[Global.enTotalCash]), false);}
                }
            }
            return sumTotals;
        }

        #endregion

        #region Обработка Неотложной помощи - Страх. компании + Украиские клиники
        /// <summary>
        /// Returns the totals of row "3" minus those of row "4", net and cash separately. A missing
        /// row or DBNull total counts as 0. With duplicate ids the last matching row wins. Values
        /// are not rounded here.
        /// </summary>
        static  private TSumTotals SetNeodlCodeTotalCost(DataSet ds)
        {
            TSumTotals TotalCost = new TSumTotals();
            TotalCost.SumNet = 0d; TotalCost.SumCash = 0d;

            double netEva = 0d;
            double cashEva = 0d;
            double netDodat = 0d;
            double cashDodat = 0d;

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                if (row[Global.enIDPartner].ToString() == ("3"))
                {
                    if (row[Global.enTotalNet] != System.DBNull.Value)     {netEva = Convert.ToDouble(row[Global.enTotalNet]);}
                    if (row[Global.enTotalCash] != System.DBNull.Value)    {cashEva = Convert.ToDouble(row[Global.enTotalCash]);}
                }
                if (row[Global.enIDPartner].ToString() == ("4"))
                {
                    if (row[Global.enTotalNet] != System.DBNull.Value)     {netDodat = Convert.ToDouble(row[Global.enTotalNet]);}
                    if (row[Global.enTotalCash] != System.DBNull.Value)    {cashDodat = Convert.ToDouble(row[Global.enTotalCash]);}
                }
            }
            // Example: net 10000 on row 3 and 4000 on row 4 give 6000; only SumCash is used by the
            // caller.
            TotalCost.SumNet = netEva - netDodat;
            TotalCost.SumCash = cashEva - cashDodat;
            return TotalCost;
        }
        #endregion
    }

    /// <summary>The net and cash totals of a group of rows.</summary>
    internal struct TSumTotals
    {
        public double SumNet;
        public double SumCash;
    }
}
