/*
 * Recalculates stored prices on stock rows and looks up a fixed list price for an item.
 * RecalcAllPrices runs two passes with the same filters. RecalculateStockMovementPrices marks up
 * each row's TransPrice by a margin, converts it to domestic currency, writes it back and appends
 * a stockprice record. RecalculateItemPrices compares each row's current values with a
 * recalculated one and writes FinalPriceIMA, MarginSetInItemCat, LastCardictionDate and a
 * MarginSetHistory entry. RecalcOneEntrancePrice does the same for one stock row, using a weighted
 * average in its second step. The passes build their row filters from arguments where -1 means no
 * filter, run their writes on the shared DBUtils.dbTransaction, and catch exceptions raised while
 * processing, log them and return false.
 */
using System;
using DatabaseUtils;
using System.Data;
using System.Data.SqlClient;
using Utils;
using Utils.Definitions;
using System.Windows.Forms;
using System.Data.Common;
using static Defs.LocalDef;

namespace ima
{
    /// <summary>
    /// Holder of static recalculation routines; every data-related member is static, and the
    /// instance constructor does nothing.
    /// </summary>
    public class StockListPrice
    {

        public StockListPrice() { }

        /// <summary>
        /// Runs the movement-price pass only when recalcMovementPrices is true, then the item-price
        /// pass with the same filters; -1 in PartnerID, ItemID, PartnerGroupID or ItemGroupID
        /// leaves that filter off. A failed first pass returns false at once, so the second pass
        /// never runs after it. With StartTransaction true each pass begins and commits its own
        /// transaction, so a committed first pass stays even if the second fails.
        /// </summary>
        public static bool RecalcAllPrices(int PartnerID, int ItemID, bool StartTransaction,
                                           bool ForceRecalc, bool ShowProgress, int PartnerGroupID, int ItemGroupID, bool recalcMovementPrices, int startDate, bool onlyLastStock)
        {
            // With onlyLastStock set, neither pass adds a PartnerPayDate filter, so startDate has
            // no effect; it is set to -1 so both passes receive the same value whatever the caller
            // gave.
            if (onlyLastStock)
                startDate = -1;
            if (recalcMovementPrices)
            {
                // StockID -1 and DLLID -1 keep this pass from being limited to one stock row or to
                // one DLL.
                if (!RecalculateStockMovementPrices(-1, PartnerID, ItemID, StartTransaction, ShowProgress, -1, PartnerGroupID, ItemGroupID, startDate, onlyLastStock))
                    return false;
            }
            // Also receives StockID -1; ForceRecalc is used only by this pass.
            return RecalculateItemPrices(-1, PartnerID, ItemID, StartTransaction, ForceRecalc, ShowProgress, PartnerGroupID, ItemGroupID, startDate, onlyLastStock);
        }

        /// <param name="DLLID">Tylko calculate z tabeli partnerdllsetting</param>
        public static bool RecalculateStockMovementPrices(int StockID, int PartnerID, int ItemID, bool StartTransaction, bool ShowProgress,
                                                         int DLLID, int PartnerGroupID, int ItemGroupID, int startDate, bool onlyLastStock)
        {
            // Marks up each selected stock row's TransPrice by a percentage margin and stores the
            // result with its domestic-currency value and exchange rate. It then stamps
            // FinalPriceProposalDate and inserts a stockprice row with the same figures. Each
            // filter argument other than -1 appends an "and" fragment to a WHERE that starts with
            // 1=1, so any fragment can come first.
            string whereCond = "";

            if (StockID != -1) whereCond = "and s.ID = " + StockID;
            if (PartnerID != -1) whereCond += " and s.partnerid = " + PartnerID;
            if (ItemID != -1) whereCond += " and s.ItemID = " + ItemID;
            if (PartnerGroupID != -1) whereCond += String.Format(" and p.partnergroupid = {0} ", PartnerGroupID);
            if (ItemGroupID != -1) whereCond += String.Format(" and it.itemgroupid = {0} ", ItemGroupID);
            // DLLID keeps only stock rows that have at least one stockmovement with that DLLID and
            // one of the listed subtypes.
            if (DLLID != -1) whereCond += String.Format(" and s.ID in (SELECT StockID FROM stockmovement WHERE DLLID = {0} and subtype in (1,2,4,6))", DLLID);

            string additionalCond = "";
            // onlyLastStock drops the date limit; otherwise only rows whose PartnerPayDate is at
            // or after the integer startDate are read.
            if (onlyLastStock)
                additionalCond = "";
            else
                additionalCond = "and s.PartnerPayDate >= " + startDate.ToString();
            
            // Item and partner are inner joins, so stock rows without a matching item or partner
            // are not recalculated here, unlike the left joins in RecalculateItemPrices.
            string sqlText = String.Format(@"SELECT s.ID, s.FinalPriceIMA, s.FinalPriceUserOverride, s.TransPrice, s.ItemID, s.NetCountOrigCurrency, s.UserPriceTypeID, s.CurrencyID 
                                                    FROM stock s
                                                    INNER JOIN item it ON it.id = s.ItemID
                                                       INNER JOIN partner p ON p.id = s.PartnerID
                                                    WHERE 1=1 {0} {1}",
                                                    whereCond, additionalCond);



            // Created even when ShowProgress is false, so the finally block can always dispose it.
            dlgProgressBar ProgressBar = new dlgProgressBar();
            try
            {
                if (ShowProgress)
                {
                    ProgressBar.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue("Aktualizace...");
                    ProgressBar.Text = pLanguageClass.lngMain.TranslateOneValue("Aktualizace...");
                    ProgressBar.Show();
                }

                TDataSetStruct StockDS = DBUtils.GetDataSet(sqlText);
                // The fallback margin is marginexchangerate from the currencyrates row with the
                // latest currencydate. If several rows share that date, the first returned is
                // used. With no rows, the Rows[0] access throws and the catch returns false.
                TDataSetStruct DSMarginRates = DBUtils.GetDataSet("select marginexchangerate from currencyrates where currencyrates.currencydate in (select max(currencyrates.currencydate) from currencyrates)");
                decimal MarginRate = FinFunc.GetObjValDecimal(DSMarginRates.dataSet.Tables[0].Rows[0]["marginexchangerate"]);

                // Checked after the margin-rate query. A failed stock query returns false before
                // any transaction is started, and the finally block still disposes the progress
                // bar.
                if (StockDS.BasePackage.Result == (int)NumericResults.Failed)
                {
                    FileUtils.WriteInLogIMA("StockListPrice.cs - RecalculateStockMovementPrices. Chyba: " + StockDS.BasePackage.LogMessage);
                    return false;
                }
                if (ShowProgress)
                {
                    // Maximum equals the row count, and each processed row advances the bar by
                    // one, so it ends full.
                    ProgressBar.progBar.Maximum = StockDS.dataSet.Tables[0].Rows.Count;
                    ProgressBar.progBar.Value = 0;
                }

                // With StartTransaction false, no transaction is started here. The commands below
                // run on whatever DBUtils.dbTransaction holds, and commit or rollback is left to
                // the caller.
                if (StartTransaction)
                    DBUtils.BeginTransaction();

                // The three commands are built once and reused for every row; their parameters are
                // cleared and added again for each row.
                DbCommand CommandForeignUpdate = DBUtils.CommandUpdate();
                CommandForeignUpdate.CommandText = @"update stock set TransPrice = @TransPrice, TransPriceDomesticCurrency = @TransPriceDomesticCurrency, 
                                                                                              TransCurrencyRate = @TransCurrencyRate
                                                                                           where ID = @ParamID;";

                DbCommand CommandUpdate = DBUtils.CommandInsert();
                CommandUpdate.CommandText = @"insert into stockprice (stockid, pricetypeid, price, pricedate, userid, PriceDomesticCurrency, CurrencyRate)
                                                                                               values(@stockid, 3, @price, @pricedate, @userid, @PriceDomesticCurrency, @CurrencyRate);";

                // FinalPriceProposalDate is stamped for every processed row, whether or not its
                // price actually changed.
                DbCommand CommandUpdateStock = DBUtils.CommandUpdate();
                CommandUpdateStock.CommandText = @"update stock set FinalPriceProposalDate = @FinalPriceProposalDate
                                                                          where ID = @ParamID;";


                // vychozi marze
                decimal PriceMarginDefault = 0;
                // nastavena marze v listu
                decimal PriceMarginList = 0;
                // vysledna marze
                decimal PriceMargin = 0;
                // koncova cena (kupni)
                decimal Price = 0;
                // koncova cena domaci
                decimal DomesticPrice = 0;
                // kurz do domaci meny
                decimal CurrencyRate = 0;
                // mena radku
                int ActualCurrencyRateID = -1;
                // Read once, so every row in this run gets the same FinalPriceProposalDate and
                // stockprice pricedate.
                DateTime serverDate = Functions.ServerDate().date;

                foreach (DataRow row in StockDS.dataSet.Tables[0].Rows)
                {
                    // The -1 fallback argument marks a value as not set throughout this loop. A
                    // non-null FinalPriceUserOverride is used as the margin directly. Otherwise a
                    // base margin, from FinalPriceIMA or else NetCountOrigCurrency, and a list
                    // margin are combined according to Sett_PriceMarginApplyType.
                    PriceMargin = FinFunc.GetObjValDecimal(row["FinalPriceUserOverride"], -1);
                    if (PriceMargin == -1)
                    {
                        PriceMarginDefault =
                            FinFunc.GetObjValDecimal(row["FinalPriceIMA"], -1);

                        if (PriceMarginDefault == -1)
                            PriceMarginDefault =
                                FinFunc.GetObjValDecimal(row["NetCountOrigCurrency"], -1);

                        PriceMarginList =
                            FinFunc.GetObjValDecimal(row["PriceListMargin"], -1);

                        if (PriceMarginList == -1)
                            PriceMarginList =
                                FinFunc.GetObjValDecimal(row["PriceListMarginDefault"], -1);

                        // For an apply type other than 0, 1 or 2, PriceMargin keeps the -1 read
                        // from the override. That gives a price factor of (-1 / 100) + 1 = 0.99.
                        switch (SettingsFromDB.Sett_PriceMarginApplyType)
                        {
                            // Mode 0 adds both margins and treats one that is not set as 0. For
                            // example, list 5 and base 10 give 15. If neither is set the result is
                            // 0, which is replaced by MarginRate further down.
                            case 0:
                                {
                                    if (PriceMarginList == -1)
                                    {
                                        PriceMarginList = 0;
                                    }
                                    if (PriceMarginDefault == -1)
                                    {
                                        PriceMarginDefault = 0;
                                    }
                                    PriceMargin = PriceMarginList + PriceMarginDefault;
                                }
                                break;

                            // Mode 1 takes the larger margin. A margin that is not set (-1) loses
                            // to any margin of 0 or more, and if neither is set the result becomes
                            // 0. For example, list -1 and base 12 give 12.
                            case 1:
                                {
                                    if (PriceMarginList > PriceMarginDefault)
                                    {
                                        PriceMargin = PriceMarginList;
                                    }
                                    else
                                    {
                                        PriceMargin = PriceMarginDefault;
                                    }
                                    if (PriceMargin == -1)
                                    {
                                        PriceMargin = 0;
                                    }
                                }
                                break;

                            // Mode 2 takes the smaller margin and ignores any that is not set by
                            // turning it into decimal.MaxValue. List -1 and base 12 give 12, and
                            // list 8 and base 12 give 8. If neither is set, the result is
                            // MaxValue, which is reset to 0.
                            case 2:
                                {
                                    if (PriceMarginList == -1)
                                    {
                                        PriceMarginList = decimal.MaxValue;
                                    }
                                    if (PriceMarginDefault == -1)
                                    {
                                        PriceMarginDefault = decimal.MaxValue;
                                    }
                                    if (PriceMarginList < PriceMarginDefault)
                                    {
                                        PriceMargin = PriceMarginList;
                                    }
                                    else
                                    {
                                        PriceMargin = PriceMarginDefault;
                                    }
                                    if (PriceMargin == decimal.MaxValue)
                                    {
                                        PriceMargin = 0;
                                    }
                                }
                                break;
                        }
                    }
                    else
                    {
                        // Reached only when the override was not -1, so reading it again with
                        // fallback 0 yields the same value as the first read.
                        PriceMargin = FinFunc.GetObjValDecimal(row["FinalPriceUserOverride"], 0);
                    }

                    // kazdopadne se musi 0 prepsat
                    if (PriceMargin == 0)
                    {
                        // neni-li nastavena zadna marze, pouzije se standardni
                        PriceMargin = (decimal)MarginRate;
                    }

                    #region foreign currency support

                    // For a null CurrencyID the rate is the fallback argument 1, so the domestic
                    // price equals the price. Otherwise the exchange rate for that currency on the
                    // server's integer date is fetched, once per row.
                    ActualCurrencyRateID = FinFunc.GetObjValInt(row["CurrencyID"], -1);
                    if (ActualCurrencyRateID == -1)
                        CurrencyRate = FinFunc.GetObjValInt(row["CurrencyID"], 1);
                    else
                        CurrencyRate =
                        Convert.ToDecimal(Currency.GetExchangeRate(GV.gv.ServerDate.date_int, ActualCurrencyRateID));

                    // v cizi mene
                    Price = FinFunc.GetObjValDecimal(row["TransPrice"], 0) * ((PriceMargin / 100) + 1);
                    // v domaci mene spocitana s aktualnim kurzem
                    DomesticPrice = Price * CurrencyRate;

                    #endregion

                    // UPDATE STOCK - price in domestic currency
                    CommandForeignUpdate.Parameters.Clear();
                    // Example: TransPrice 200 and margin 15 give Price 200 × (0.15 + 1) = 230, and
                    // a rate of 25 gives DomesticPrice 5750. TransPrice itself is overwritten with
                    // the marked-up value, so running this pass again on the same row applies the
                    // margin on top of it.
                    CommandForeignUpdate.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("@TransPrice", Price));
                    CommandForeignUpdate.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("@TransPriceDomesticCurrency", DomesticPrice));
                    CommandForeignUpdate.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("@TransCurrencyRate", CurrencyRate));
                    CommandForeignUpdate.Parameters.Add(DBUtils.GetDBParamInt32("@ParamID", row["ID"]));

                    // INSERT INTO STOCKPRICE
                    CommandUpdate.Parameters.Clear();
                    CommandUpdate.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("@margin", PriceMargin));
                    CommandUpdate.Parameters.Add(DBUtils.GetDBParamInt32("@stockid", row["ID"]));
                    CommandUpdate.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("@price", Price));
                    CommandUpdate.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("@PriceDomesticCurrency", DomesticPrice));
                    CommandUpdate.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("@CurrencyRate", CurrencyRate));
                    CommandUpdate.Parameters.Add(DBUtils.GetDBParamDateTime("@pricedate", serverDate));
                    CommandUpdate.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@userid", GV.gv.UserData.ID));

                    // UPDATE STOCK - final proposal date
                    CommandUpdateStock.Parameters.Clear();
                    CommandUpdateStock.Parameters.Add(DBUtils.GetDBParamDateTime("@FinalPriceProposalDate", serverDate));
                    CommandUpdateStock.Parameters.Add(DBUtils.GetDBParamInt32("@ParamID", row["ID"]));

                    // Each command is bound to the current shared transaction just before it runs.
                    // For every row, the proposal date is written first, then the stock prices,
                    // then the stockprice insert, all in the same transaction.
                    CommandUpdateStock.Transaction = DBUtils.dbTransaction;
                    CommandUpdateStock.ExecuteNonQuery();

                    CommandForeignUpdate.Transaction = DBUtils.dbTransaction;
                    CommandForeignUpdate.ExecuteNonQuery();

                    CommandUpdate.Transaction = DBUtils.dbTransaction;
                    int x = CommandUpdate.ExecuteNonQuery();

                    // DoEvents lets the form repaint and handle input between rows while this loop
                    // runs.
                    if (ShowProgress)
                    {
                        ProgressBar.progBar.Value += 1;
                        ProgressBar.Refresh();
                        System.Windows.Forms.Application.DoEvents();
                    }

                }
                // Reached only when every row was written without an exception; with
                // StartTransaction false nothing is committed here.
                if (StartTransaction)
                {
                    TBaseStruct comRes = DBUtils.Commit();
                }

                return true;
            }
            catch (Exception ex)
            {
                // An exception in any row stops the loop. With StartTransaction the whole run is
                // rolled back; otherwise the rows already written stay in the caller's transaction
                // while the caller receives false.
                if (StartTransaction)
                {
                    TBaseStruct comRes = DBUtils.Rollback();
                }
                FileUtils.WriteInLogIMA("StockListPrice.cs - RecalculateStockMovementPrices. Exception: " + ex.Message);
                return false;
            }
            finally
            {
                ProgressBar.Dispose();
            }
        }



        /// <summary>
        /// For each stock row, takes a recalculated value: MarginSetInItemCard, or lastcardiction
        /// when onlyLastStock is set. That value is written to FinalPriceIMA. MarginSetInItemCat
        /// receives either the same value or, when the change is small or recent, the row's current
        /// FinalPriceIMAEndProduct. A MarginSetHistory row and LastCardictionDate are written
        /// alongside. ForceRecalc skips the small-or-recent checks.
        /// </summary>
        public static bool RecalculateItemPrices(int StockID, int PartnerID, int ItemID, bool StartTransaction,
                                                 bool ForceRecalc, bool ShowProgress, int PartnerGroupID, int ItemGroupID, int startDate, bool onlyLastStock)
        {
            string whereCond = "";

            if (StockID != -1) whereCond = String.Format(" and s.ID = {0}", StockID);
            // Filters after the StockID one begin with " where " when the text has none yet and
            // with " and " otherwise.
            if (PartnerID != -1)
            {
                if (whereCond.Contains(" where "))
                    whereCond += String.Format(" and s.partnerid = {0}", PartnerID);
                else
                    whereCond += String.Format(" where s.partnerid = {0}", PartnerID);
            }
            if (ItemID != -1)
            {
                if (whereCond.Contains(" where "))
                    whereCond += String.Format(" and s.ItemID = {0}", ItemID);
                else
                    whereCond += String.Format(" where s.ItemID = {0}", ItemID);
            }
            if (PartnerGroupID != -1)
            {
                if (whereCond.Contains(" where "))
                    whereCond += String.Format(" and p.partnergroupid = {0}", PartnerGroupID);
                else
                    whereCond += String.Format(" where p.partnergroupid = {0}", PartnerGroupID);
            }
            if (ItemGroupID != -1)
            {
                if (whereCond.Contains(" where "))
                    whereCond += String.Format(" and it.itemgroupid = {0}", ItemGroupID);
                else
                    whereCond += String.Format(" where it.itemgroupid = {0}", ItemGroupID);
            }

            string dateCond = "";
            // The date limit follows the same where/and rule and is left out when onlyLastStock is
            // set.
            if (!onlyLastStock)
            {
                if (whereCond.Contains(" where "))
                    dateCond = String.Format(" and s.PartnerPayDate >= {0}", startDate);
                else
                    dateCond = String.Format(" where s.PartnerPayDate >= {0}", startDate);
            }

            // The second format argument limits rows by PartnerPayDate unless onlyLastStock is
            // set.
            string sqlText = String.Format(@" select s.ID, s.MarginSetInItemCard, s.MarginSetInItemCat, s.FinalPriceIMAEndProduct, s.PartnerPayDate, s.lastcardiction from stock s
                                                  left join item it on it.id = s.ItemID
                                                left join partner p on p.id = s.PartnerID
                                                 {0} {1}", whereCond, dateCond);


            dlgProgressBar ProgressBar = new dlgProgressBar();
            try
            {
                if (ShowProgress)
                {
                    ProgressBar.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue("Vlastní výpočet vnitropodnikové ceny v kalkulaci S");
                    ProgressBar.Text = pLanguageClass.lngMain.TranslateOneValue("Vlastní výpočet vnitropodnikové ceny v kalkulaci S");
                    ProgressBar.Show();
                }

                TDataSetStruct StockDS = DBUtils.GetDataSet(sqlText);
                if (ShowProgress)
                {
                    ProgressBar.progBar.Maximum = StockDS.dataSet.Tables[0].Rows.Count;
                    ProgressBar.progBar.Value = 0;
                }

                if (StartTransaction)
                {
                    TTransactionStruct TranRes = DBUtils.BeginTransaction();
                }
                DbCommand CommandUpdate = DBUtils.CommandUpdate();

                // FinalPriceIMA and MarginSetInItemCat change only on rows whose TransporterID is
                // null or at most 0. The LastCardictionDate update and the history insert below
                // run for the row regardless.
                CommandUpdate.CommandText = @"update stock set MarginSetInItemCat = @MarginSetInItemCat, FinalPriceIMA = @FinalPriceIMA where ID = @ID and (TransporterID <= 0 or TransporterID is null)";

                DbCommand CommandInsert = DBUtils.CommandInsert();
                CommandInsert.CommandText = @" INSERT INTO [MarginSetHistory]
                                                   ([RelevantStockID]
                                                   ,[NewMargin]
                                                   ,[ModifiedDate]
                                                   ,[ModifiedBy])
                                             VALUES
                                                   (@RelevantStockID
                                                   ,@NewMargin
                                                   ,@ModifiedDate
                                                   ,@ModifiedBy)";

                DbCommand CommandUpdateStock = DBUtils.CommandUpdate();
                CommandUpdateStock.CommandText = @"update stock set LastCardictionDate = @LastCardictionDate where ID = @ID";

                decimal actualMargin = 0;
                decimal actualPurchasePrice = 0;
                decimal newMargin = 0;
                IMADateTime serverDate = Functions.ServerDate();
                // Server date read once; every row in this run uses it as both the history
                // ModifiedDate and LastCardictionDate.
                DateTime dateToCompare = serverDate.date;
                bool change = false;
                bool change2 = false;


                foreach (DataRow row in StockDS.dataSet.Tables[0].Rows)
                {
                    change = false;
                    change2 = false;
                    actualMargin = FinFunc.GetObjValDecimal(row["MarginSetInItemCat"], 0);
                    actualPurchasePrice = FinFunc.GetObjValDecimal(row["FinalPriceIMAEndProduct"], 0);
                    decimal recalcPurchasePrice;
                    // onlyLastStock switches the source of the recalculated value from
                    // MarginSetInItemCard to lastcardiction; a null value counts as 0.
                    if (!onlyLastStock)
                        recalcPurchasePrice = FinFunc.GetObjValDecimal(row["MarginSetInItemCard"], 0);
                    else
                        recalcPurchasePrice = FinFunc.GetObjValDecimal(row["lastcardiction"], 0);

                    // A row whose MarginSetInItemCat and FinalPriceIMAEndProduct both already
                    // equal the recalculated value is not written; it only advances the progress
                    // bar.
                    if (!(actualMargin == recalcPurchasePrice && actualPurchasePrice == recalcPurchasePrice))
                    {
                        // The keep-current checks apply only while PartnerPayDate plus
                        // Sett_MaxStockPriceRecalcInterval days is still after the server date and
                        // ForceRecalc is false. Older rows and forced runs always take the
                        // recalculated value.
                        if ((Convert.ToDateTime(row["PartnerPayDate"]).AddDays(SettingsFromDB.Sett_MaxStockPriceRecalcInterval) > GV.gv.ServerDate.date) && !ForceRecalc)
                        {
                            // The percentage tests run only when MarginSetInItemCat is non-zero.
                            // They divide by FinalPriceIMAEndProduct, so a 0 there throws, and the
                            // whole run ends in the catch below.
                            if (actualMargin != 0)
                            {
                                if (recalcPurchasePrice > actualPurchasePrice)
                                {
                                    // A rise counts as small when it is below
                                    // Sett_MinStockPriceDiffPercentUp. For example, current 100
                                    // and recalculated 104 give (1.04 − 1) × 100 = 4, which sets
                                    // change when that setting is above 4.
                                    if (((recalcPurchasePrice / actualPurchasePrice) - 1) * 100 < SettingsFromDB.Sett_MinStockPriceDiffPercentUp)
                                        change = true;
                                }
                                else
                                {
                                    // A drop is measured as an absolute percentage. Recalculated
                                    // 95 against current 100 gives |0.95 − 1| × 100 = 5, which is
                                    // compared with Sett_MinStockPriceDiffPercentDown.
                                    if (Math.Abs(((recalcPurchasePrice / actualPurchasePrice) - 1) * 100) < SettingsFromDB.Sett_MinStockPriceDiffPercentDown)
                                        change = true;
                                }
                            }

                            // change2 marks rows still within Sett_MinStockPriceRecalcInterval
                            // days of PartnerPayDate, boundary day included. For these rows the
                            // current value is kept whatever the size of the change.
                            if (Convert.ToDateTime(row["PartnerPayDate"]).AddDays(SettingsFromDB.Sett_MinStockPriceRecalcInterval) >= GV.gv.ServerDate.date)
                                change2 = true;
                        }

                        // UPDATE STOCK

                        CommandUpdate.Parameters.Clear();
                        // FinalPriceIMA always receives the recalculated value; only
                        // MarginSetInItemCat and the history's NewMargin depend on change and
                        // change2.
                        CommandUpdate.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("@FinalPriceIMA", recalcPurchasePrice));
                        CommandUpdate.Parameters.Add(DBUtils.GetDBParamInt32("@ID", row["ID"]));

                        // INSERT HISTORY

                        CommandInsert.Parameters.Clear();
                        CommandInsert.Parameters.Add(DBUtils.GetDBParamInt32("@RelevantStockID", row["ID"]));
                        CommandInsert.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("@RecalcMargin", recalcPurchasePrice));
                        CommandInsert.Parameters.Add(DBUtils.GetDBParamDateTime("@ModifiedDate", dateToCompare));
                        CommandInsert.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ModifiedBy", GV.gv.UserData.ID));

                        CommandUpdateStock.Parameters.Clear();
                        CommandUpdateStock.Parameters.Add(DBUtils.GetDBParamDateTime("@LastCardictionDate", dateToCompare));
                        CommandUpdateStock.Parameters.Add(DBUtils.GetDBParamInt32("@ID", row["ID"]));


                        // When either flag is set, MarginSetInItemCat and NewMargin both get the
                        // current FinalPriceIMAEndProduct instead of the recalculated value. The
                        // history row therefore always records what MarginSetInItemCat was set to.
                        if (change || change2)
                        {
                            CommandUpdate.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("@MarginSetInItemCat", actualPurchasePrice));
                            CommandInsert.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("@NewMargin", actualPurchasePrice));
                        }
                        else
                        {
                            CommandUpdate.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("@MarginSetInItemCat", recalcPurchasePrice));
                            CommandInsert.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("@NewMargin", recalcPurchasePrice));
                        }


                        // For each written row, LastCardictionDate is updated first, then the
                        // stock prices, then the history insert, all on the shared transaction.
                        CommandUpdateStock.Transaction = DBUtils.dbTransaction;
                        int go = CommandUpdateStock.ExecuteNonQuery();

                        CommandUpdate.Transaction = DBUtils.dbTransaction;
                        CommandUpdate.ExecuteNonQuery();

                        CommandInsert.Transaction = DBUtils.dbTransaction;
                        int x = CommandInsert.ExecuteNonQuery();


                        if (ShowProgress)
                        {
                            ProgressBar.progBar.Value += 1;
                            ProgressBar.Refresh();
                            System.Windows.Forms.Application.DoEvents();
                        }
                    }
                    else
                    {
                        // Rows that are not written still advance the bar, so it reaches Maximum.
                        if (ShowProgress)
                        {
                            ProgressBar.progBar.Value += 1;
                            ProgressBar.Refresh();
                            System.Windows.Forms.Application.DoEvents();
                        }
                    }
                }

                if (StartTransaction)
                {
                    TBaseStruct TComm = DBUtils.Commit();
                }

                return true;
            }
            catch (Exception ex)
            {
                // Rolls back only a transaction this method began. Without StartTransaction,
                // partial writes stay in the caller's transaction and the caller receives false.
                if (StartTransaction)
                {
                    TBaseStruct comRes = DBUtils.Rollback();
                }
                FileUtils.WriteInLogIMA("StockListPrice.cs - RecalculateProposalPrices. Exception: " + ex.Message);
                return false;
            }
            finally
            {
                ProgressBar.Dispose();
            }
        }


        /// <summary>
        /// Recalculates a single stock row in two steps. First the movement-price pass runs,
        /// limited to StockID with startDate -1 and onlyLastStock false, so its query asks for
        /// PartnerPayDate &gt;= -1. Then the private overload runs. With StartTransaction true the
        /// two steps commit separately.
        /// </summary>
        public static bool RecalcOneEntrancePrice(int StockID, bool StartTransaction, bool ShowProgress)
        {
            if (!RecalculateStockMovementPrices(StockID, -1, -1, StartTransaction, ShowProgress, -1, -1, -1, -1, false))
                return false;
            // Reached only when the movement-price step succeeded.
            return RecalcOneEntrancePrice(StockID, StartTransaction);
        }

        /// <summary>
        /// Applies the keep-or-apply rules of RecalculateItemPrices to one row, with a
        /// weighted-average recalculated value and without ForceRecalc or a progress bar.
        /// </summary>
        private static bool RecalcOneEntrancePrice(int StockID, bool StartTransaction)
        {
            string whereCond = "";

            if (StockID != -1) whereCond = String.Format(" and s.ID = {0}", StockID);

            // StockID is applied both through whereCond and directly, so only rows with that ID
            // are read. With StockID -1 the query looks for ID -1.
            string sqlText = String.Format(@" select s.ID, s.MarginSetInItemCard, s.MarginSetInItemCat, s.FinalPriceIMAEndProduct, s.PartnerPayDate, s.lastcardiction from stock s
                       where 1=1 {0} and s.id = {1}", whereCond, StockID);

            try
            {
                TDataSetStruct StockDS = DBUtils.GetDataSet(sqlText);

                if (StartTransaction)
                {
                    TTransactionStruct TranRes = DBUtils.BeginTransaction();
                }
                DbCommand CommandUpdate = DBUtils.CommandUpdate();

                CommandUpdate.CommandText = @"update stock set MarginSetInItemCat = @MarginSetInItemCat, FinalPriceIMA = @FinalPriceIMA where ID = @ID and (TransporterID <= 0 or TransporterID is null)";

                DbCommand CommandInsert = DBUtils.CommandInsert();
                CommandInsert.CommandText = @" INSERT INTO [MarginSetHistory]
                                                   ([RelevantStockID]
                                                   ,[NewMargin]
                                                   ,[ModifiedDate]
                                                   ,[ModifiedBy])
                                                    VALUES
                                                   (@RelevantStockID
                                                   ,@NewMargin
                                                   ,@ModifiedDate
                                                   ,@ModifiedBy)";

                DbCommand CommandUpdateStock = DBUtils.CommandUpdate();
                CommandUpdateStock.CommandText = @"update stock set LastCardictionDate = @LastCardictionDate where ID = @ID";

                decimal actualMargin = 0;
                decimal actualPurchasePrice = 0;
                decimal newMargin = 0;
                IMADateTime serverDate = Functions.ServerDate();
                DateTime dateToCompare = serverDate.date;
                bool change = false;
                bool change2 = false;


                // Only the first returned row is processed. An empty result makes Rows[0] throw,
                // which the outer catch turns into false.
                DataRow row = StockDS.dataSet.Tables[0].Rows[0];
                {
                    change = false;
                    change2 = false;
                    actualMargin = FinFunc.GetObjValDecimal(row["MarginSetInItemCat"], 0);
                    actualPurchasePrice = FinFunc.GetObjValDecimal(row["FinalPriceIMAEndProduct"], 0);
                    decimal recalcPurchasePrice;

                    try
                    {
                        // Weighted average of MarginSetInItemCat by lastcardiction and
                        // expeditionrate by expeditioncost. For example, lastcardiction 100,
                        // margin 20, expeditioncost 50 and rate 10 give (2000 + 500) / 150 ≈
                        // 16.67. If expeditioncost and lastcardiction are both 0, the division
                        // throws, and the catch rolls back a transaction begun here and returns
                        // false.
                        recalcPurchasePrice = ((FinFunc.GetObjValDecimal(row["lastcardiction"], 0) * FinFunc.GetObjValDecimal(row["MarginSetInItemCat"], 0)) +
                                                (FinFunc.GetObjValDecimal(row["expeditioncost"], 0) * FinFunc.GetObjValDecimal(row["expeditionrate"], 0)))

                                                /

                                                (FinFunc.GetObjValDecimal(row["expeditioncost"], 0) + FinFunc.GetObjValDecimal(row["lastcardiction"], 0));
                    }
                    catch (Exception ex)
                    {
                        if (StartTransaction)
                        {
                            TBaseStruct comRes = DBUtils.Rollback();
                        }
                        FileUtils.WriteInLogIMA("StockListPrice.cs - RecalcOneEntrancePrice in calc. Exception: " + ex.Message);
                        return false;
                    }

                    if (!(actualMargin == recalcPurchasePrice && actualPurchasePrice == recalcPurchasePrice))
                    {
                        // Exceptions in this block are swallowed, for example a PartnerPayDate
                        // that cannot be converted. Both flags then stay false, so the
                        // recalculated value goes into MarginSetInItemCat.
                        try
                        {
                            if (Convert.ToDateTime(row["PartnerPayDate"]).AddDays(SettingsFromDB.Sett_MaxStockPriceRecalcInterval) > GV.gv.ServerDate.date)
                            {
                                if (actualMargin != 0)
                                {
                                    if (recalcPurchasePrice > actualPurchasePrice)
                                    {
                                        if (((recalcPurchasePrice / actualPurchasePrice) - 1) * 100 < SettingsFromDB.Sett_MinStockPriceDiffPercentUp)
                                            change = true;
                                    }
                                    else
                                    {
                                        if (Math.Abs(((recalcPurchasePrice / actualPurchasePrice) - 1) * 100) < SettingsFromDB.Sett_MinStockPriceDiffPercentDown)
                                            change = true;
                                    }
                                }

                                if (Convert.ToDateTime(row["PartnerPayDate"]).AddDays(SettingsFromDB.Sett_MinStockPriceRecalcInterval) >= GV.gv.ServerDate.date)
                                    change2 = true;
                            }
                        }
                        catch { }

                        // UPDATE STOCK

                        CommandUpdate.Parameters.Clear();
                        CommandUpdate.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("@FinalPriceIMA", recalcPurchasePrice));
                        CommandUpdate.Parameters.Add(DBUtils.GetDBParamInt32("@ID", row["ID"]));

                        // INSERT HISTORY

                        CommandInsert.Parameters.Clear();
                        CommandInsert.Parameters.Add(DBUtils.GetDBParamInt32("@RelevantStockID", row["ID"]));
                        CommandInsert.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("@RecalcMargin", recalcPurchasePrice));
                        CommandInsert.Parameters.Add(DBUtils.GetDBParamDateTime("@ModifiedDate", dateToCompare));
                        CommandInsert.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ModifiedBy", GV.gv.UserData.ID));

                        CommandUpdateStock.Parameters.Clear();
                        CommandUpdateStock.Parameters.Add(DBUtils.GetDBParamDateTime("@LastCardictionDate", dateToCompare));
                        CommandUpdateStock.Parameters.Add(DBUtils.GetDBParamInt32("@ID", row["ID"]));


                        // As in RecalculateItemPrices, either flag puts FinalPriceIMAEndProduct
                        // into MarginSetInItemCat, while FinalPriceIMA still takes the
                        // recalculated value.
                        if (change || change2)
                        {
                            CommandUpdate.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("@MarginSetInItemCat", actualPurchasePrice));
                            CommandInsert.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("@NewMargin", actualPurchasePrice));
                        }
                        else
                        {
                            CommandUpdate.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("@MarginSetInItemCat", recalcPurchasePrice));
                            CommandInsert.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("@NewMargin", recalcPurchasePrice));
                        }


                        CommandUpdateStock.Transaction = DBUtils.dbTransaction;
                        int go = CommandUpdateStock.ExecuteNonQuery();

                        CommandUpdate.Transaction = DBUtils.dbTransaction;
                        CommandUpdate.ExecuteNonQuery();

                        CommandInsert.Transaction = DBUtils.dbTransaction;
                        int x = CommandInsert.ExecuteNonQuery();
                    }
                    else
                    {
                        // Nothing is written when the row already holds the value; DoEvents only
                        // lets the form process pending messages.
                        System.Windows.Forms.Application.DoEvents();
                    }
                }

                if (StartTransaction)
                {
                    TBaseStruct TComm = DBUtils.Commit();
                }

                return true;
            }
            catch (Exception ex)
            {
                // With StartTransaction true, the movement-price step was already committed by the
                // public overload and is not undone by this rollback.
                if (StartTransaction)
                {
                    TBaseStruct comRes = DBUtils.Rollback();
                }
                FileUtils.WriteInLogIMA("StockListPrice.cs - RecalcOneEntrancePrice. Exception: " + ex.Message);
                return false;
            }
        }


        /// <summary>
        /// Returns fc_price from a priceset row for the item whose fd_datetime_to is in the future
        /// or null. When currencyID is positive the row must match that currency; otherwise only
        /// rows without a currency qualify. Returns -1 when no row is found, fc_price is null, or
        /// reading the result throws.
        /// </summary>
        public static Decimal ItemFixedListPrice(int itemID, int currencyID)
        {
            string whereCond = "and fk_currency IS NULL";
            if (currencyID > 0)
                whereCond = " and fk_currency = " + currencyID;

            // now() is evaluated by the database, and with several matching rows the first one
            // returned is used.
            TDataSetStruct DS = DBUtils.GetDataSet(string.Format(@"SELECT fc_price from priceset where (fk_item = {0} and (fd_datetime_to > now() or fd_datetime_to is null) )  {1}", itemID, whereCond));
            try
            {
                return FinFunc.GetObjValDecimal(DS.dataSet.Tables[0].Rows[0]["fc_price"], -1);
            }
            catch
            {
                return -1;
            }
        }
    }
}
