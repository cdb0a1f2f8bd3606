/*
 * Hands out document numbers from number series. GetDataSetStruct reads a series from noseries
 * with its per-year counter row from noseriesyear, InitNoSeriesYear creates a missing counter row,
 * and GetNextNr formats the next number from both. Only UpdateOneNoSeriesYear writes the counter
 * back. For cash orders, InitNumberForCashOrder locks the counter row and returns the number's
 * parts, and IncrementSNS builds each following number from them in memory. Inserts and updates
 * are bound to the shared DBUtils.dbTransaction.
 */
using System;
using System.Data;
using System.Data.Common;
using Utils;

namespace ima
{
    public class NoSeriesNew
    {
        /// <summary>
        /// The number columns of a document row that a number series fills (dlgServiceDocSimplified's FDOC:
        /// NUMBER, the number shown, and NEWNUMBER, the number drawn from the series or typed); a row where
        /// both are empty has no number of the series yet, so its number box is left open.
        /// </summary>
        public const string NSC_DBColName = "NUMBER", NSC_DBColNameAddition = "NEWNUMBER";

       /// <summary>
       /// Members are cast to int and compared with DNS_NUMTYPE, so values are positional: titles
       /// is 0, cashin 15, e_invoice 25. Inserting or reordering members points every later one at
       /// another series.
       /// </summary>
       public enum DocType
        {
            titles,
            quotation,
            quotationask,
            order,
            servicedoc,
            maintenancecontract,
            engineeringeimplementation,
            takeinendproduct,
            transferdeliveryletter,
            takeindeliveryletter,
            takeoutdeliveryletter,
            purchaseinvoice,
            salesinvoice,
            chargeask,
            cashout,
            cashin,
            denomproc,
            consigneedlh,
            tickets,
            demandforpayment,
            techprojects,
            takeoutmaterialdeliveryletter,
            hotelevent,
            orderstocksales,
            equipment,
            e_invoice
        }

        /// <summary>
        /// ErrorCode is 0 on success, -1 when the first read fails, -3 when the reread after
        /// creating the year row fails, and -2 when reading the row throws. On error the other
        /// fields keep their defaults, so NextNrStr is null. Prefix, ShowYearAsTwoDigits,
        /// NrOfDigits and Year are filled only by InitNumberForCashOrder.
        /// </summary>
        public struct StructNoSeries
        {
            public bool isManual;
            public int NSY_ID;
            public string NextNrStr;
            public int ErrorCode;
            public int NextNr;
            public string Prefix;
            public bool ShowYearAsTwoDigits;
            public int NrOfDigits;
            public int Year;
        }


        /// <summary>
        /// Czy jest si na ryczko
        /// </summary>
        /// <param name="docType">docType</param>
        /// <param name="Year">Year</param>
        /// <param name="StartTransactionIfInsertsYear">StartTransactionIfInsertsYear</param>
        /// <returns>struct</returns>
        public static StructNoSeries isManual(DocType docType, int Year, bool StartTransactionIfInsertsYear, int CashID = -2)
        {
            // Only DNS_ISMANUAL of the first row is read, and no counter row is created. If no
            // noseries row matches, Rows[0] throws instead of an error code being returned.
            StructNoSeries wynik = new StructNoSeries();
            Utils.Definitions.TDataSetStruct DataSetStruct = GetDataSetStruct(docType, Year, CashID);
            if (DataSetStruct.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("GetNextNr->" + DataSetStruct.BasePackage.LogMessage);
                wynik.ErrorCode = -1;
                return wynik;
            }
            if (gf.GetBoolVal(DataSetStruct.dataSet.Tables[0].Rows[0]["DNS_ISMANUAL"])) wynik.isManual = true;
            else wynik.isManual = false;
            wynik.ErrorCode = 0;
            wynik.NextNrStr = "";
            wynik.NextNr = 0;
            wynik.NSY_ID = -1;
            return wynik;
        }


        public static StructNoSeries GetNextNr(DocType docType, int Year, bool StartTransactionIfInsertsYear, int CashID = -2)
        {
            StructNoSeries wynik = new StructNoSeries();

            Utils.Definitions.TDataSetStruct DataSetStruct = GetDataSetStruct(docType, Year, CashID);
            if (DataSetStruct.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("GetNextNr->" +DataSetStruct.BasePackage.LogMessage);
                wynik.ErrorCode = -1;
                return wynik;
            }
            if (gf.GetBoolVal(DataSetStruct.dataSet.Tables[0].Rows[0]["DNS_ISMANUAL"]))
            {
                wynik.ErrorCode = 0;
                wynik.isManual = true;
                wynik.NextNrStr = "";
                wynik.NextNr = 0;
                wynik.NSY_ID = -1;
                return wynik;
            }

            // NSY_ID is DBNull when the LEFT JOIN found no counter row. The row is created only
            // for a year above 1000 or for -2, which is kept as year 0. The settings are then
            // reread so NSY_ID and the seeded counter are present.
            if ((DataSetStruct.dataSet.Tables[0].Rows[0]["NSY_ID"] == System.DBNull.Value && (Year > 1000 || Year == -2)))
            {
                InitNoSeriesYear(docType, Year, StartTransactionIfInsertsYear, CashID);
                DataSetStruct = GetDataSetStruct(docType, Year, CashID);
                if (DataSetStruct.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("DataSetStruct.BasePackage.Result 1286->"+DataSetStruct.BasePackage.LogMessage);
                    wynik.ErrorCode = -3;
                    return wynik;
                }
            }

            try
            {
                DataRow dr = DataSetStruct.dataSet.Tables[0].Rows[0];
                wynik.NextNrStr = dr["DNS_POSTFIX"].ToString();
                wynik.isManual = false;
                // A year from 0 to 999 returns only the DNS_POSTFIX text, with NextNr and NSY_ID
                // left at 0.
                if (Year >= 0 && Year < 1000) return wynik;
                // When DNS_PREFIX is set, the year and DNS_DIVIDER follow the DNS_POSTFIX text.
                // Example: FV/, DNS_SHOWY2 set, Year 2030, divider /, NSY_NEXTNRINT 41 and
                // DNS_NRDIGITS 5 give FV/30/00042.
                if (gf.GetBoolVal(dr["DNS_PREFIX"]) )
                {
                    if( gf.GetBoolVal(dr["DNS_SHOWY2"]) )
                        wynik.NextNrStr += Year.ToString().Substring(2, 2) + dr["DNS_DIVIDER"].ToString();
                    else
                        wynik.NextNrStr += Year.ToString() + dr["DNS_DIVIDER"].ToString();
                }
                // NSY_NEXTNRINT holds the last number used, so the next one is one more (1 when
                // empty). Nothing is stored here, so a second call before UpdateOneNoSeriesYear
                // returns the same number.
                wynik.NextNr = FinFunc.GetObjValInt(dr["NSY_NEXTNRINT"], 0) + 1;
                string numStr = wynik.NextNr.ToString();
                int lenBefore = numStr.Length;
                // Left-pads with zeros to DNS_NRDIGITS, or 5 when empty. A longer number is kept
                // whole.
                for (int ii = 0; ii < (FinFunc.GetObjValInt(dr["DNS_NRDIGITS"], 5) - (lenBefore)); ii++)
                {
                    numStr = "0" + numStr;
                }
                wynik.NextNrStr += numStr;
                wynik.NSY_ID = FinFunc.GetObjValInt(dr["NSY_ID"], -1);
            }
            catch (Exception e)
            {
                FileUtils.WriteInLogIMA("try 98765->"+e.Message);
                wynik.ErrorCode = -2;
                return wynik;
            }
            return wynik;
        }

        private static void InitNoSeriesYear(DocType docType, int Year, bool StartTransactionIfInsertsYear, int CashID = -2)
        {
            string extCond = "";
            // CashID -1 inserts nothing, and -2 adds no cash filter. Any other value limits the
            // copy to that cash's series.
            if (CashID == -1) return;
            if (CashID != -2) extCond = " and DNS_CSH_ID=" + CashID;
           System.Data.Common.DbCommand Command1 = DatabaseUtils.DBUtils.CommandInsert();
            // Adds one counter row per matching noseries row, each starting from its DNS_NEXTNR.
            Command1.CommandText = string.Format(
"INSERT INTO noseriesyear(DNS_ID, NSY_NEXTNRINT, NSY_YEAR) SELECT DNS_ID, DNS_NEXTNR AS NSY_NEXTNRINT, @NSY_YEAR AS NSY_YEAR FROM noseries WHERE (DNS_NUMTYPE = @docType) {0} ", extCond);
            Command1.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@docType", Convert.ToInt32(docType)));
            // Year -2 is stored as 0, the value GetDataSetStruct joins on, so the reread finds the
            // new row.
            if (Year == -2) Command1.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@NSY_YEAR", 0));
            else Command1.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@NSY_YEAR", Year));
            // With the flag set, the insert gets its own transaction, committed here. Otherwise it
            // joins the caller's open DBUtils.dbTransaction.
            if (StartTransactionIfInsertsYear) DatabaseUtils.DBUtils.BeginTransaction();
            Command1.Transaction = DatabaseUtils.DBUtils.dbTransaction;
            Command1.ExecuteNonQuery();
            if (StartTransactionIfInsertsYear)
            {
               Utils.Definitions.TBaseStruct _base = DatabaseUtils.DBUtils.Commit("InitNoSeriesYear");
            }
        }

        private static Utils.Definitions.TDataSetStruct GetDataSetStruct(DocType docType, int Year, int CashID = -2)
        {
            string extCond = "";
            if (CashID != -2) extCond = " and DNS_CSH_ID=" + CashID;
            // The year sits in the join condition, not the WHERE clause, so the series row returns
            // even without a counter row. In that case its NSY_ID is DBNull, which callers take as
            // the sign to call InitNoSeriesYear.
            Utils.Definitions.TDataSetStruct DataSetStruct = DatabaseUtils.DBUtils.GetDataSet(string.Format(@"
SELECT * FROM noseries LEFT JOIN noseriesyear as NSY1 ON noseries.DNS_ID=NSY1.DNS_ID 
and NSY_YEAR={1} WHERE DNS_NUMTYPE={0} {2} ", System.Convert.ToInt32(docType), (Year == -2 ? 0 : Year), extCond));
            return DataSetStruct;
        }


        /// <summary>
        /// zmienia number w bazie donych 
        /// </summary>
        /// <param name="nsyID">nsyID</param>
        /// <param name="nr">nr</param>
        /// <returns>sukces</returns>
        public static bool UpdateOneNoSeriesYear(int nsyID, int nr)
        {
            try
            {
                System.Data.Common.DbCommand Command1 = DatabaseUtils.DBUtils.CommandUpdate();
                Command1.CommandText = @"UPDATE noseriesyear SET noseriesyear.NSY_NEXTNRINT=@NSY_NEXTNRINT WHERE NSY_ID=@NSY_ID";
                Command1.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@NSY_ID", nsyID));
                Command1.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@NSY_NEXTNRINT", nr));
                Command1.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                // Returns true whenever the command runs, even if no row has that NSY_ID. It
                // returns false only when an exception is caught and logged.
                int x = Command1.ExecuteNonQuery();
                return true;
            }
            catch (Exception e)
            {
                FileUtils.WriteInLogIMA("UpdateOneNoSeriesYear->" + e.Message); return false;
            }

        }

        public static StructNoSeries InitNumberForCashOrder(DocType docType, int Year, bool StartTransactionIfInsertsYear, int CashID)
        {
            StructNoSeries wynik = new StructNoSeries();

            Utils.Definitions.TDataSetStruct DataSetStruct = GetDataSetStruct(docType, Year, CashID);
            if (DataSetStruct.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("GetNextNr->"+DataSetStruct.BasePackage.LogMessage);
                wynik.ErrorCode = -1;
                return wynik;
            }
            if (gf.GetBoolVal(DataSetStruct.dataSet.Tables[0].Rows[0]["DNS_ISMANUAL"]))
            {
                wynik.ErrorCode = 0;
                wynik.isManual = true;
                wynik.NextNrStr = "";
                wynik.NextNr = 0;
                wynik.NSY_ID = -1;
                return wynik;
            }

            // Unlike GetNextNr, the row is created whatever Year is.
            if (DataSetStruct.dataSet.Tables[0].Rows[0]["NSY_ID"] == System.DBNull.Value)
            {
                InitNoSeriesYear(docType, Year, StartTransactionIfInsertsYear, CashID);
                DataSetStruct = GetDataSetStruct(docType, Year, CashID);
                if (DataSetStruct.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("DataSetStruct.BasePackage.Result 1286->"+DataSetStruct.BasePackage.LogMessage);
                    wynik.ErrorCode = -3;
                    return wynik;
                }
            }
            else
            {
                // Selecting FOR UPDATE locks the existing counter row until the transaction it
                // runs in ends.
                DatabaseUtils.DBUtils.RunOneSQLwException("SELECT NSY_NEXTNRINT FROM noseriesyear WHERE NSY_ID=" + DataSetStruct.dataSet.Tables[0].Rows[0]["NSY_ID"] + " FOR UPDATE", false);
            }

            try
            {
                DataRow dr = DataSetStruct.dataSet.Tables[0].Rows[0];
                // NextNr is never set and stays 0, so unless the caller sets it, IncrementSNS
                // yields 1 first. NrOfDigits of 0 means no padding.
                wynik.NextNrStr = dr["DNS_POSTFIX"].ToString();
                wynik.Prefix = dr["DNS_POSTFIX"].ToString();
                wynik.isManual = false;
                wynik.ShowYearAsTwoDigits = gf.GetBoolVal(dr["DNS_SHOWY2"]);
                wynik.NrOfDigits = FinFunc.GetObjValInt(dr["DNS_NRDIGITS"], 0);
                wynik.Year = Year;
                wynik.NSY_ID = FinFunc.GetObjValInt(dr["NSY_ID"], -1);
            }
            catch (Exception e)
            {
                FileUtils.WriteInLogIMA("Error 1467->"+e.Message);
                wynik.ErrorCode = -2;
                return wynik;
            }
            return wynik;
        }

        /// <summary>
        /// sns is a copy, so the caller must keep the return value. The year is always added,
        /// followed by a fixed " - " rather than DNS_DIVIDER. Example: KP/, four-digit year 2030,
        /// NextNr 6, NrOfDigits 4 give KP/2030 - 0007.
        /// </summary>
        public static StructNoSeries IncrementSNS(StructNoSeries sns)
        {

            sns.NextNrStr = sns.Prefix;

            // With two digits, the year needs at least four characters, or Substring throws.
            if (sns.ShowYearAsTwoDigits)
                sns.NextNrStr +=sns.Year.ToString().Substring(2, 2) + " - ";
            else
                sns.NextNrStr += sns.Year.ToString() + " - ";
            sns.NextNr += 1;
            string numStr = sns.NextNr.ToString();
            int lenBefore = numStr.Length;
            for (int ii = 0; ii < (sns.NrOfDigits - (lenBefore)); ii++)
            {
                numStr = "0" + numStr;
            }
            sns.NextNrStr += numStr;
            return sns;
        }

    }
}
