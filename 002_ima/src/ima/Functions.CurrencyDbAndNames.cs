/*
 * Pulls exchange rates, fuel prices, fuel consumption and car wear prices from a separate MS SQL
 * database and writes them into local tables. It also holds small helpers that build person names,
 * SQL name and age expressions, cleaned paths and combo lookups. UpdateDataFromCurrencyDB drives
 * the import. It loads the banks flagged for the exchange service and all currencies, then calls
 * GetExchangeRatesFromCurrencyDB for each pair. Next it compares version numbers to decide whether
 * fuel consumption and car wear must be reloaded, and finally appends new fuel prices. Each
 * Get...FromCurrencyDB method opens the remote connection, reads one result set, disconnects, and
 * then inserts rows bound to the caller's transaction; a false return makes the caller roll back
 * everything.
 */
using System;
using System.IO;

using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Data.Common;

using DatabaseUtils;
using Utils;
using Utils.Definitions;

namespace ima
{
    public partial class Functions
    {
        /// <summary>
        /// Reads the rates for one currency at one bank and inserts one Exchange_Rates row per
        /// returned rate. CurrencyCode and BankID_Curr are only used in the remote query, while
        /// CurrencyID and BankID are the local keys written into every row. It returns false after
        /// logging any query or insert error; rows already inserted stay in tr until the caller
        /// rolls back.
        /// </summary>
        public static bool GetExchangeRatesFromCurrencyDB(
                    string CurrencyCode,
                    int CurrencyID,
                    int BankID,
                    int BankID_Curr,
                    System.Data.Common.DbTransaction tr,
                    bool ShowProgress
                   )
        {
            // This local lookup runs before any remote work, so a failed query returns false
            // without connecting to the remote server.
            TDataSetStruct temp = DBUtils.GetDataSet(string.Format(@"
                SELECT Exch_Bank_Curr_BaseCurrID AS Currency
                FROM  dbo.Exchange_Bank_Currencies 
                WHERE Exch_Bank_Curr_BaseCurrID = {0} and Exch_Bank_Curr_BankID = {1}
            ", CurrencyID.ToString(), BankID.ToString()));

            if (temp.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("" + temp.BasePackage.LogMessage);
                return false;
            }
            // The first row's value becomes the date ID handed to the remote function, and zero
            // falls back to a fixed default date converted by gf.DateToInt. If the table has no
            // rows, Rows[0] throws here, outside this method's try, and the exception reaches the
            // caller's catch.
            int ExchangeUntilDateID = System.Convert.ToInt32(temp.dataSet.Tables[0].Rows[0]["ID"]);
            if (ExchangeUntilDateID == 0)
            {
                ExchangeUntilDateID = gf.DateToInt(new DateTime(2011, 01, 01));
            }
                        
            // The remote connection is held only for the single read below and is closed before
            // the local inserts start.
            TBaseStruct resultWS = DBUtils.ConnectToMsSqlDataBase(GV.gv.ExchangeRateDB, GV.gv.ExchangeRateServer, GV.gv.db_uname, GV.gv.db_passw());
            // Single quotes in the currency code are doubled because the code is spliced into a
            // string literal; the bank number and date ID are ints formatted directly.
            TDataSetStruct CurrExchangeRates = DBUtils.GetDataSetMsSql(gf.ExecProcText(false)+System.Environment.NewLine+String.Format(@"
                    Select * FROM [x-ExchRates].dbo.[fn_ExchRates_Curs_x_Date_ToXML_New]
                        ('{0}',1,{1},{2},15,1)
                ", (CurrencyCode ?? "").Replace("'", "''"), BankID_Curr.ToString(), ExchangeUntilDateID.ToString()), 15);
            // Disconnecting before checking the result closes the remote connection on both the
            // success path and the error path.
            bool resDB = DBUtils.DisconnectFromDataBaseMsSql();
            if (CurrExchangeRates.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("" + CurrExchangeRates.BasePackage.LogMessage);
                return false;
            }

            // The dialog is created even when ShowProgress is false so that the finally block can
            // always dispose it.
            dlgProgressBar _dlgBox = new dlgProgressBar();
            #region

            try
            {
                if (ShowProgress)
                {
                    _dlgBox.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue(" Please wait!Exchange rates are loading!...");
                    _dlgBox.Text = pLanguageClass.lngMain.TranslateOneValue(" Please wait!Exchange rates are loading!...");
                    _dlgBox.Show();
                    // Maximum equals the row count, so each insert advances the bar by one step.
                    // With zero rows the loop body never runs and the method still returns true.
                    _dlgBox.progBar.Maximum = CurrExchangeRates.dataSet.Tables[0].Rows.Count;
                    _dlgBox.progBar.Value = 0;
                }

                foreach (DataRow row in CurrExchangeRates.dataSet.Tables[0].Rows)
                {
                    // A new command is built for each row. Currency and bank are the same on every
                    // row, while date and rate come from the remote row; the rate goes through
                    // double before GetDBParamDecimal.
                    DbCommand cmd = DBUtils.CommandInsert();
                    cmd.CommandText = @"
                        INSERT INTO dbo.Exchange_Rates
                            (Exch_Rate_CurrencyID, Exch_Rate_BankID, 
                             Exch_Rate_DateID, Exch_Rate_Rate
                            )
                            VALUES
                            (@Currency, @BankID, 
                             @Date, @Rate
                            )
                        ";
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32("@Currency", CurrencyID));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32("@BankID", BankID));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32("@Date", System.Convert.ToInt32(row["Curs_Date_season_id"])));
                    cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@Rate", System.Convert.ToDouble(row["Curs_Rate"])));

                    // Binding every insert to tr lets a later failure anywhere in the import undo
                    // the rates already written.
                    cmd.Transaction = tr;
                    int ret = cmd.ExecuteNonQuery();

                    if (ShowProgress)
                    {
                        _dlgBox.progBar.Value += 1;
                        _dlgBox.Refresh();
                        // DoEvents lets the dialog repaint while this loop keeps the UI thread
                        // busy.
                        Application.DoEvents();
                    }


                } //foreach
                #endregion --------------------------

                return true;
            }
            catch (Exception ex)
            {
                // A DBNull date or rate in a remote row makes Convert throw, which ends the loop
                // here; earlier rows remain in tr.
                FileUtils.WriteInLogIMA("" + ex.Message);
                return false;
            }
            finally
            {
                _dlgBox.Dispose();
            }
        }
        /// <summary>
        /// Appends remote fuel prices newer than the newest local one. ISNULL(max(...), 0) yields 0
        /// for an empty table, so on the first run every remote row with a positive date ID is
        /// fetched.
        /// </summary>
        public static bool GetFuelTypePriceFromCurrencyDB(System.Data.Common.DbTransaction tr)
        {
            #region 
            TDataSetStruct temp = DBUtils.GetDataSet(string.Format(@"
                SELECT ISNULL(max(FuelTypePriceDateID), 0) as FromDate 
                FROM  dbo.FuelTypesPrices
            "));

            if (temp.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("" + temp.BasePackage.LogMessage);
                return false;
            }
            // Example: if the newest local date ID is 500, only remote rows with
            // FuelPrice_P#Date_season_id above 500 are read, in ascending date order.
            int DateTo = System.Convert.ToInt32(temp.dataSet.Tables[0].Rows[0]["FromDate"]);
            TBaseStruct resultWS = DBUtils.ConnectToMsSqlDataBase(GV.gv.ExchangeRateDB, GV.gv.ExchangeRateServer, GV.gv.db_uname, GV.gv.db_passw());
            TDataSetStruct FuelTypePrices = DBUtils.GetDataSetMsSql(
                        gf.ExecProcText(false) + System.Environment.NewLine 
                        + String.Format(@"
                        SELECT * --TOP (1) 
                        FROM [x-ExchRates].dbo.[v_FuelPriceANDCarWear_InLevs_x_PriceDate]
                        where FuelPrice_P#ID <=0X7FFFFFFF
                            and FuelPrice_P#Date_season_id>{0}
                        ORDER BY FuelPrice_P#Date_season_id 
                        " , DateTo.ToString()), 15);
            // The connection is closed before the result check, as in the other import methods.
            bool resDB = DBUtils.DisconnectFromDataBaseMsSql();

                        
            if (FuelTypePrices.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("" + FuelTypePrices.BasePackage.LogMessage);
                return false;
            }

            try
            {
                foreach (DataRow row in FuelTypePrices.dataSet.Tables[0].Rows)
                {
                    DbCommand cmd = DBUtils.CommandInsert();
                    cmd.CommandText = @"
                        INSERT INTO dbo.FuelTypesPrices
                            (FuelTypePriceFromDate, FuelTypePriceToDate, 
                            FuelTypeCode, FuelTypePrice
                            )
                            VALUES
                            (@DateFrom, @DateTo, 
                             @FuelCode, @FuelPrice
                            )
                        ";
                    // The dates, fuel code and price are passed straight from the remote row
                    // objects to the DBUtils parameter helpers, without conversion here.
                    cmd.Parameters.Add(DBUtils.GetDBParamDate("@DateFrom", row["FromDate"]));
                    cmd.Parameters.Add(DBUtils.GetDBParamDate("@DateTo", row["ToDate"]));
                    cmd.Parameters.Add(DBUtils.GetDBParamString("@FuelCode", row["fuel_code"]));
                    cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@FuelPrice", row["FuelPrice_P#Value"]));

                    // The inserts join the caller's transaction, so this method never commits; a
                    // false return relies on the caller's rollback.
                    cmd.Transaction = tr;
                    int ret = cmd.ExecuteNonQuery();

                } //foreach

                return true;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("" + ex.Message);
                return false;
            }
            #endregion
        }
        /// <summary>
        /// Replaces the whole local FuelConsumption table with the rows of the remote view.
        /// priceVersion only chooses which FuelConsumptionPriceVersion rows are deleted first.
        /// </summary>
        public static bool GetFuelConsumptionFromCurrencyDB(System.Data.Common.DbTransaction tr, int priceVersion)
        {
            TBaseStruct resultWS = DBUtils.ConnectToMsSqlDataBase(GV.gv.ExchangeRateDB, GV.gv.ExchangeRateServer, GV.gv.db_uname, GV.gv.db_passw());
            TDataSetStruct FuelConsump = DBUtils.GetDataSetMsSql(gf.ExecProcText(false) + System.Environment.NewLine 
                + "select * from [x-ExchRates].dbo.[v_FuelConsumption_x_VersionDate]", 15);
            DBUtils.DisconnectFromDataBaseMsSql();
            if (FuelConsump.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("" + FuelConsump.BasePackage.LogMessage);
                return false;
            }

            try
            {
                // Both deletes run before either Result is checked, so the second delete is
                // attempted even when the first failed. A non-zero Result becomes an exception,
                // and the catch turns it into false.
                var exportCmd = DBUtils.RunOneSQL("DELETE FROM dbo.FuelConsumption", true);
                var deleteCmd = DBUtils.RunOneSQL("DELETE FROM dbo.FuelConsumptionPriceVersion where FuelConsPriceVersion=" + priceVersion.ToString(), true);
                if (exportCmd.Result != 0) throw new ApplicationException(exportCmd.LogMessage);
                if (deleteCmd.Result != 0) throw new ApplicationException(deleteCmd.LogMessage);

                foreach (DataRow row in FuelConsump.dataSet.Tables[0].Rows)
                {
                    DbCommand cmd = DBUtils.CommandInsert();
                    cmd.CommandText = @"
                        INSERT INTO dbo.FuelConsumption
                            (FuelCodeVehicleCodeAI, 
                            FuelConsumptionFromKM, FuelConsumptionToKM
                            ,FuelConsumptionConsumption
                            )
                            VALUES
                            (@LinkCode,
                             @FromKM, @ToKM
                             , @Consumption
                            )
                        ";
                    // Each remote row maps Code, KM_From, KM_To and Consumption onto one local
                    // row.
                    cmd.Parameters.Add(DBUtils.GetDBParamString("@LinkCode", row["Code"]));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32("@FromKM", row["KM_From"]));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32("@ToKM", row["KM_To"]));
                    cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@Consumption", row["Consumption"]));

                    cmd.Transaction = tr;
                    int ret = cmd.ExecuteNonQuery();

                } //foreach

                return true;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("" + ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Reloads CarWearPrice the same way FuelConsumption is reloaded: it clears the table,
        /// deletes the version rows matching priceVersion, then inserts each remote date range with
        /// its amount.
        /// </summary>
        public static bool GetCarWearPriceFromCurrencyDB(System.Data.Common.DbTransaction tr, int priceVersion)
        {
            TBaseStruct resultWS = DBUtils.ConnectToMsSqlDataBase(GV.gv.ExchangeRateDB, GV.gv.ExchangeRateServer, GV.gv.db_uname, GV.gv.db_passw());
            TDataSetStruct CarWearPrices = DBUtils.GetDataSetMsSql(gf.ExecProcText(false) + System.Environment.NewLine
                + "select * from [x-ExchRates].dbo.[v_CarWear_x_VersionDate]", 15);
            DBUtils.DisconnectFromDataBaseMsSql();
            if (CarWearPrices.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("" + CarWearPrices.BasePackage.LogMessage);
                return false;
            }

            try
            {
                // As with fuel consumption, both deletes run first and any non-zero Result is
                // turned into an exception so that no rows are inserted.
                var exportCmd = DBUtils.RunOneSQL("DELETE FROM dbo.CarWearPrice", true);
                var deleteCmd = DBUtils.RunOneSQL("DELETE FROM dbo.CarWearPriceVersion where CarWearPriceVersion=" + priceVersion.ToString(), true);
                if (exportCmd.Result != 0) throw new ApplicationException(exportCmd.LogMessage);
                if (deleteCmd.Result != 0) throw new ApplicationException(deleteCmd.LogMessage);

                foreach (DataRow row in CarWearPrices.dataSet.Tables[0].Rows)
                {
                    DbCommand cmd = DBUtils.CommandInsert();
                    cmd.CommandText = @"
                        INSERT INTO dbo.CarWearPrice
                            (FromDate, 
                            ToDate, CarWearAmount
                            )
                            VALUES
                            (@FromDate, 
                             @ToDate, @CarWearAmount
                            )
                        ";
                    // Price_Date, Price_Date_To and Wear_Level_BGN map onto FromDate, ToDate and
                    // CarWearAmount.
                    cmd.Parameters.Add(DBUtils.GetDBParamDate("@FromDate", row["Price_Date"]));
                    cmd.Parameters.Add(DBUtils.GetDBParamDate("@ToDate", row["Price_Date_To"]));
                    cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@CarWearAmount", row["Wear_Level_BGN"]));

                    cmd.Transaction = tr;
                    int ret = cmd.ExecuteNonQuery();

                } //foreach

                return true;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Runs the full import inside one local transaction. It returns true only after Commit; on
        /// failure it rolls back, shows an error message and logs it.
        /// </summary>
        public static bool UpdateDataFromCurrencyDB()
        {
            TDataSetStruct banka = DBUtils.GetDataSet("Select ID, Name, ExchangeService from Banks where ExchangeService=1");
            TDataSetStruct Currencies =  DBUtils.GetDataSet("Select ID, Code from Currencies");
            

            // Both lookups run before either is checked, and each failure shows the same message
            // and logs the query's own error text.
            if (banka.BasePackage.Result != 0)
            {
                gf.pMessage(@"Error occured when updating Currencies");
                FileUtils.WriteInLogIMA("" + banka.BasePackage.LogMessage);
                return false;
            }

            if (Currencies.BasePackage.Result != 0)
            {
                DialogResult resultMsg = gf.pMessage(@"Error occured when updating Currencies");
                FileUtils.WriteInLogIMA("" + Currencies.BasePackage.LogMessage);
                return false;
            }

            // The transaction starts only after both lookups succeed, so the early returns above
            // leave nothing open.
            var dbTran = DBUtils.BeginTransaction();

            try
            {

                // Минаваме през всяка банка. Изваждаме техните курсове и ги записваме в базата.
                foreach (DataRow row in banka.dataSet.Tables[0].Rows)
                {
                    // Every currency is requested for every flagged bank: 2 banks and 10
                    // currencies make 20 remote reads, each with its own connect and disconnect.
                    // Because the query keeps only ExchangeService=1, BankID_Curr is 1 for every
                    // bank.
                    foreach (DataRow curr in Currencies.dataSet.Tables[0].Rows)
                    {
                        bool ret = GetExchangeRatesFromCurrencyDB(curr["Code"].ToString(), System.Convert.ToInt32(curr["ID"]), System.Convert.ToInt32(row["ID"]), System.Convert.ToInt32(row["ExchangeService"]), DBUtils.dbTransaction, false);

                        // The first false aborts both loops through the catch, which rolls back
                        // all rates inserted so far.
                        if (!ret)
                            throw new ApplicationException("Грешка при импорта на курсове");
                    }
                    
                }
                // Reads the remote version row and the local one, through dblink, to decide which
                // reference tables are stale; only the first row of each result is used.
                TBaseStruct resultWS = DBUtils.ConnectToMsSqlDataBase(GV.gv.ExchangeRateDB, GV.gv.ExchangeRateServer, GV.gv.db_uname, GV.gv.db_passw());
                TDataSetStruct DataVersion = DBUtils.GetDataSetMsSql("select * from v_currentData", 15);
                TDataSetStruct MyDataVersion = DBUtils.GetDataSet("select * from dblink(FALSE,500) as v_currentData", 15);
                bool resDB = DBUtils.DisconnectFromDataBaseMsSql();
                // Fuel consumption is reloaded only when the remote PriceVersion is strictly
                // greater than the local one. For example, remote 7 against local 6 reloads, while
                // equal values skip. The remote value picks the version rows to delete.
                if (System.Convert.ToInt32(DataVersion.dataSet.Tables[0].Rows[0]["PriceVersion"]) > System.Convert.ToInt32(MyDataVersion.dataSet.Tables[0].Rows[0]["PriceVersion"]))
                    if (!GetFuelConsumptionFromCurrencyDB(DBUtils.dbTransaction, System.Convert.ToInt32(DataVersion.dataSet.Tables[0].Rows[0]["PriceVersion"])))
                        throw new ApplicationException("Fuel consumption import failed");

                if (System.Convert.ToInt32(DataVersion.dataSet.Tables[0].Rows[0]["CarWearVersion"]) > System.Convert.ToInt32(MyDataVersion.dataSet.Tables[0].Rows[0]["CarWearVersion"]))
                {
                    // A failed wear import throws, so the commit is skipped.
                    var ret3 = GetCarWearPriceFromCurrencyDB(DBUtils.dbTransaction, System.Convert.ToInt32(DataVersion.dataSet.Tables[0].Rows[0]["CarWearVersion"]));
                    if (!ret3)
                        throw new ApplicationException("Car wear price import failed");
                }

                // Fuel prices are fetched on every run, whatever the versions, because that method
                // only appends rows dated after the local maximum.
                var ret2 = GetFuelTypePriceFromCurrencyDB(DBUtils.dbTransaction);
                if (!ret2)
                    throw new ApplicationException("Fuel price import failed");

                // Commit is reached only when every rate, consumption, wear and fuel price step
                // has succeeded.
                DBUtils.Commit();
            }
            catch (Exception ex)
            {
                // Rolling back undoes the rates, deletes and inserts made so far in this run; the
                // rollback's own result is not checked.
                TBaseStruct result = DBUtils.Rollback();
                DialogResult resultMsg = gf.pMessage(@" Грешка при импорта на курсове от ExchangeRate", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("" + ex.Message);
                return false;
            }
            return true;
        }          
        
        /// <summary>
        /// Looks up a bank ID by NameLat in the main database named by GV.gv.IMA_MainDBName. Quotes
        /// in the name are doubled before it is spliced into the N'' literal.
        /// </summary>
        internal static int GetExchengeBankIDByName(string BankNameLat)
        {
            TDataSetStruct dt;
            dt = DBUtils.GetDataSet(@"
                SELECT ID FROM " + GV.gv.IMA_MainDBName + @".dbo.Banks WHERE (NameLat = N'" + (BankNameLat ?? "").Replace("'", "''") + "')");

            // A missing row or a DBNull ID throws inside the try, so callers get -1 both for "not
            // found" and for these errors.
            try
            {
                return System.Convert.ToInt32(dt.dataSet.Tables[0].Rows[0]["ID"]);
            }
            catch
            {
                return -1;
            }
        }
        /// <summary>
        /// Joins the five parts with single spaces, skipping empty ones, and then trims the
        /// trailing space. Example: "", "X", "Y", DBNull, "" gives "X Y", since DBNull.ToString()
        /// is empty. A null argument throws.
        /// </summary>
        public static string BuildName(Object Prefix, Object Firstname, Object Lastname1, Object Lastname2, Object Suffix)
        {
            string name="";
            name += Prefix.ToString();
            if (Prefix.ToString() != "") name += " ";
            name += Firstname.ToString();
            if (Firstname.ToString() != "") name += " ";
            name += Lastname1.ToString();
            if (Lastname1.ToString() != "") name += " ";
            name += Lastname2.ToString();
            if (Lastname2.ToString() != "") name += " ";
            name += Suffix.ToString();
            if (Suffix.ToString() != "") name += " ";
            return name.Trim();
        }

        public static string RemoveInvalidPathChars(string Value)
        {
            // Each invalid path character is replaced with '_', which keeps the string length
            // unchanged.
            foreach (char val in Path.GetInvalidPathChars())
                Value = Value.Replace(val, '_');
            
            // Both replacements remove the space before a backslash, e.g. "a \ b" becomes "a\ b";
            // each replacement makes a single pass.
            Value = Value.Replace(@"\ \",@"\ ");
            Value = Value.Replace(@" \ ", @"\ ");
            
            return Value;
        }
        /// <summary>
        /// Returns the SQL version of BuildName: each non-empty name column is followed by a space,
        /// and Suffix gets none. With Alias "e" and the defaults, it reads e.Empl_Prefix through
        /// e.Empl_Suffix and ends with "as Employee". Nothing is trimmed, so a name without Suffix
        /// keeps a trailing space.
        /// </summary>
        public static string EmployeeNameSQL(string Alias = "", string ResultColumnName="Employee", string colPrefix = "Empl_")
        {
            if (Alias != "")
                Alias += ".";
            
            if (ResultColumnName != "")
                return string.Format(@"CONCAT(case when IFNULL({0}{1}Prefix,'')<>'' then CONCAT({0}{1}Prefix, ' ') else '' end
                                    , case when IFNULL({0}{1}FirstName,'')<>'' then CONCAT({0}{1}FirstName, ' ') else '' end 
                                    , case when IFNULL({0}{1}Lastname1,'')<>'' then CONCAT({0}{1}Lastname1, ' ') else '' end
                                    , case when IFNULL({0}{1}Lastname2,'')<>'' then CONCAT({0}{1}Lastname2, ' ') else '' end
                                    , case when IFNULL({0}{1}Suffix,'')<>'' then {0}{1}Suffix else '' end) as {2} ", Alias, colPrefix, ResultColumnName);
            else
                return string.Format(@"CONCAT(case when IFNULL({0}{1}Prefix,'')<>'' then CONCAT({0}{1}Prefix, ' ') else '' end
                                    , case when IFNULL({0}{1}FirstName,'')<>'' then CONCAT({0}{1}FirstName, ' ') else '' end 
                                    , case when IFNULL({0}{1}Lastname1,'')<>'' then CONCAT({0}{1}Lastname1, ' ') else '' end
                                    , case when IFNULL({0}{1}Lastname2,'')<>'' then CONCAT({0}{1}Lastname2, ' ') else '' end
                                    , case when IFNULL({0}{1}Suffix,'')<>'' then {0}{1}Suffix else '' end)", Alias, colPrefix);
        }
        /// <summary>
        /// Computes whole years as the days from the birth column to now, divided by 365.25 and
        /// cast to int. Example: 10000 days / 365.25 = 27.38, which becomes 27.
        /// </summary>
        public static string AgeFromBDateSQL(string Alias = "", string ResultColumnName = "", string colName="D_Empl_Birth")
        {
            if (Alias != "")
                Alias += ".";
            
            // The " as " prefix is added here so that the format below only substitutes " as Age"
            // when no column name was given.
            if (ResultColumnName != "")
                ResultColumnName = " as "+ResultColumnName;

            return string.Format(@"CAST(DATEDIFF(dd, {0}{1}, GETDATE()) / 365.25 AS int){2} ", Alias, colName, ResultColumnName != "" ? ResultColumnName : " as Age");           
        }
        /// <summary>
        /// Concatenates the colPrefix column, a comma with two spaces when that column is
        /// non-empty, and the matching Org_ column. The separator depends only on the first column,
        /// so a name without an Org_ value ends with the comma.
        /// </summary>
        public static string GeneralNameSQL(string Alias = "", string ResultColumnName = "Employee", string colPrefix = "Empl_Name")
        {
            if (Alias != "")
                Alias += ".";
                        
            if (ResultColumnName != "")
                return string.Format(@"  CONCAT({0}{1}                                    
                                    , case when IFNULL({0}{1},'')<>'' then ',  ' else '' end
                                    , case when IFNULL({0}Org_{1},'')<>'' then {0}Org_{1} else '' end) as {2} ", Alias, colPrefix, ResultColumnName);
            else
                return string.Format(@"CONCAT({0}{1}                                    
                                    , case when IFNULL({0}{1},'')<>'' then ',  ' else '' end
                                    , case when IFNULL({0}Org_{1},'')<>'' then {0}Org_{1} else '' end)", Alias, colPrefix);
        }
        /// <summary>
        /// Scans the DataSource rows for the one whose IDFieldName text equals SelectedValue's
        /// text, so an int 5 matches "5", and returns its ColName value. It returns "" when no row
        /// matches, and also when DataSource is not a DataTable, SelectedValue is null or a column
        /// is missing, because those throw into the catch.
        /// </summary>
        public static string GetOneColFromCombo(pComponents.pMultiColumnCombo Value, string ColName, string IDFieldName)
        {
            try
            {
                foreach (DataRow row in (Value.DataSource as DataTable).Rows)
                {
                    if (row[IDFieldName].ToString() == Value.SelectedValue.ToString())
                        return row[ColName].ToString();
                }
                return "";
            }
            catch
            {
                return "";
            }
        }
    }
}
