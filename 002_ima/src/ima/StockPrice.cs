/*
 * Works out a sales price for one item sold to one buyer partner, and returns both a net amount
 * and a VAT-inclusive gross amount. BuildSalesPrice reads the partner-specific price rows and the
 * newest item price row from the database. It sorts the partner rows by their type code into fixed
 * prices, gross flags, below-cost flags and discount percentages, then hands them all to
 * BuildSalesPriceWithoutDatabase. That method picks one base price and one discount, applies the
 * discount, may lift the result to the average buying price, and converts between net and gross
 * with the given VAT percent. Throughout, -1 marks a value that was not found, and every early
 * exit and every caught exception returns zero net and zero gross.
 */
using System;
using System.Windows.Forms;
using System.Data;

using Utils.Definitions;
using DatabaseUtils;

namespace ima
{
    /// <summary>
    /// Holds only static methods and keeps no state of its own; both methods read the shared
    /// connection flag from GV.gv, and the pricing rules also read settings from SettingsFromDB.
    /// </summary>
    public class StockPrice
    {
        /// <summary>
        /// Result of both pricing methods; zero net and zero gross is also what comes back for no
        /// item, no connection or a logged failure, so callers cannot tell those cases from a real
        /// zero price.
        /// </summary>
        public struct SalesPriceStruct
        {
            public decimal net; //nettó ár eladási VAT nélkül
            public decimal gross; //bruttó ár eladási VAT mal
        }
        /// <summary>
        /// Összehasonlítja a partner eladási árát (fixárral is, ha van) és a termékét (fixárral is, ha van) és a termék partner kiskereskedő eladási árát (fixárral is, ha van)
        /// Bruttó tábla partnernek, Bruttó tábla termék, Bruttó partner-termék, Bruttó partner-bruttó termék, 
        /// </summary>
        /// <param name="ItemID"></param>
        /// <param name="BuyerParterID"></param>
        /// <param name="dateOfSale"></param>
        /// <param name="VatPercent"></param>
        /// <param name="CurrencyID"></param>
        /// <returns></returns>
        public static SalesPriceStruct BuildSalesPrice(int ItemID, int BuyerParterID, int dateOfSale, decimal VatPercent, int CurrencyID)
        {
            // Zeroed up front so every early return and the catch block hand back the same empty
            // result.
            SalesPriceStruct sales = new SalesPriceStruct();
            sales.net = 0;
            sales.gross = 0;

            try
            {
                // -1 is the no-item marker; nothing is queried for it.
                if (ItemID == -1) return sales;

                // Without an open Oracle connection all queries are skipped and the zero result is
                // returned.
                if (GV.gv.Oracle_connected)
                {
                    string custom_where = "";
        
                    // The currency filter on partner rows is added only for a positive CurrencyID,
                    // so 0 or -1 reads partner rows in any currency.
                    if (CurrencyID > 0) custom_where = "AND Product_prc_currency=" + CurrencyID;

                    //lekérdezés a kiskereskedelmi partner árairól (1)
                    TDataSetStruct ItemPartnerPriceItem = DBUtils.GetDataSet(string.Format("SELECT * FROM product_prc where product_prc_item={0} and product_prc_partner={1} {2}", ItemID, BuyerParterID, custom_where));
                    // A nonzero Result means the query failed; its message is logged and the zero
                    // result returned.
                    if (ItemPartnerPriceItem.BasePackage.Result != 0) { FileUtils.WriteInLogIMA("[BuildSalesPrice/01/] " + ItemPartnerPriceItem.BasePackage.LogMessage); return sales; }

                    custom_where = "";
                    // For item prices the filter is added for any value other than -1, so a
                    // CurrencyID of 0 filters this query but not the partner query above.
                    if (CurrencyID != -1) custom_where = "AND Item_prc_currency=" + CurrencyID;

                    //lekérdezés termék árairól (2)
                    TDataSetStruct ItemPriceStruct_q2 = DBUtils.GetDataSet(string.Format("SELECT * FROM item_prc where item_prc_item={0} {1} order by Item_prc_modifydate desc", ItemID, custom_where));
                    if (ItemPriceStruct_q2.BasePackage.Result != 0) { FileUtils.WriteInLogIMA("[BuildSalesPrice/02/] " + ItemPriceStruct_q2.BasePackage.LogMessage); return sales; }

                    // Rows come newest modification first, so Rows[0] is the latest item price and
                    // null fields read as 0; if the item has no price row, this indexing throws
                    // and the catch returns zero.
                    decimal ItemListPrice = FinFunc.GetObjValDecimal(ItemPriceStruct_q2.dataSet.Tables[0].Rows[0]["item_prc_listprice"], 0);
                    decimal ItemAvgBuyingPrice = FinFunc.GetObjValDecimal(ItemPriceStruct_q2.dataSet.Tables[0].Rows[0]["item_prc_avg_buyingprice"], 0);
                    
                    //meglévő fixáras kereskedelmi ár lekérdezése 
                    decimal ItemPartnerFixedPrice = -1;
                    bool ItemPartnerFixedPriceIsGross = false;
                    int ItemPartnerPriceCanGoUnderAvgPrice = 2;
                    // Scans partner rows in query order and stops at the first row of type 11 or
                    // type 12, so only one of the two is read per call. Type 11 gives the partner
                    // fixed price and its gross flag; type 12 gives the below-average flag, where
                    // 2 means unset and 1 allows going under the average buying price.
                    foreach (System.Data.DataRow rw in ItemPartnerPriceItem.dataSet.Tables[0].Rows)
                        if (FinFunc.GetObjValInt(rw["product_prc_type"], -1) == 11)
                        {
                            ItemPartnerFixedPrice = FinFunc.GetObjValDecimal(rw["product_prc_price"], -1);
                            // The fixed price counts as gross when the product_prc_barcode column
                            // holds the configured true text; any other content means net.
                            ItemPartnerFixedPriceIsGross = rw["product_prc_barcode"].ToString() == GV.gv.TrueText;
                            break;
                        }
                        else
                            if (FinFunc.GetObjValInt(rw["product_prc_type"], -1) == 12)
                            {
                                ItemPartnerPriceCanGoUnderAvgPrice = FinFunc.GetObjValInt(rw["product_prc_country"], 2);
                                break;
                            }

                    //meglévő fixáras gyártói kiskereskedelmi ár lekérdezése
                    decimal ItemPartnerGrFixedPrice = -1;
                    bool ItemPartnerGrFixedPriceIsGross = false;
                    int ItemPartnerGrPriceCanGoUnderAvgPrice = 2;
                    // Same scan for the partner-group pair: type 15 is the fixed price with its
                    // gross flag, type 16 the below-average flag, and again the first row of
                    // either type ends the loop.
                    foreach (System.Data.DataRow rw in ItemPartnerPriceItem.dataSet.Tables[0].Rows)
                        if (FinFunc.GetObjValInt(rw["product_prc_type"], -1) == 15)
                        {
                            ItemPartnerGrFixedPrice = FinFunc.GetObjValDecimal(rw["product_prc_price"], -1);
                            ItemPartnerGrFixedPriceIsGross = rw["product_prc_barcode"].ToString() == GV.gv.TrueText;
                            break;
                        }
                        else
                            if (FinFunc.GetObjValInt(rw["product_prc_type"], -1) == 16)
                            {
                                ItemPartnerGrPriceCanGoUnderAvgPrice = FinFunc.GetObjValInt(rw["product_prc_country"], 2);
                                break;
                            }

                    //meglévő fixáras termék eladási ár lekérdezése
                    decimal ItemFixedPrice = -1;
                    bool ItemFixedPriceIsGross = false;
                    // Type 10 carries the item's own fixed price, read from the same partner rows.
                    foreach (System.Data.DataRow rw in ItemPartnerPriceItem.dataSet.Tables[0].Rows)
                        if (FinFunc.GetObjValInt(rw["product_prc_type"], -1) == 10)
                        {
                            ItemFixedPrice = FinFunc.GetObjValDecimal(rw["product_prc_price"], -1);
                            ItemFixedPriceIsGross = rw["product_prc_barcode"].ToString() == GV.gv.TrueText;
                            break;
                        }

                    //meglévő egyéni termék partner kedvezmény lekérdezése
                    decimal percentItemPartner = -1, percentItem = -1, percentItemGr = -1, percentPartner = -1, percentPartnerGr = -1, percentItemGrPartnerGr = -1, percentItemPartnerGr = -1;
                    // Unlike the scans above, this loop never breaks, so when several rows share a
                    // discount type the last one in query order wins; types without a row stay at
                    // -1.
                    foreach (System.Data.DataRow rw in ItemPartnerPriceItem.dataSet.Tables[0].Rows)
                    {
                        if (FinFunc.GetObjValInt(rw["product_prc_type"], -1) == 5) percentItemPartner = FinFunc.GetObjValDecimal(rw["product_prc_price"], -1);
                                else if (FinFunc.GetObjValInt(rw["product_prc_type"], -1) == 6) percentItemPartnerGr = FinFunc.GetObjValDecimal(rw["product_prc_price"], -1);
                                    else if (FinFunc.GetObjValInt(rw["product_prc_type"], -1) == 7) percentItemGrPartnerGr = FinFunc.GetObjValDecimal(rw["product_prc_price"], -1);
                                        else if (FinFunc.GetObjValInt(rw["product_prc_type"], -1) == 8) percentPartnerGr = FinFunc.GetObjValDecimal(rw["product_prc_price"], -1);
                                            else if (FinFunc.GetObjValInt(rw["product_prc_type"], -1) == 9) percentPartner = FinFunc.GetObjValDecimal(rw["product_prc_price"], -1);
                                                else if (FinFunc.GetObjValInt(rw["product_prc_type"], -1) == 14) percentItem = FinFunc.GetObjValDecimal(rw["product_prc_price"], -1); //Alap termék-kategória-forgalmazó kedvezmény
                                                    else if (FinFunc.GetObjValInt(rw["product_prc_type"], -1) == 13) percentItemGr = FinFunc.GetObjValDecimal(rw["product_prc_price"], -1); //alap gyártó-forgalmazó kedvezmény
                    }

                    // Many parameters share a type, so the order of arguments must match the
                    // parameter list exactly or values silently land in the wrong slots.
                    return StockPrice.BuildSalesPriceWithoutDatabase(
                        ItemListPrice, 
                        ItemAvgBuyingPrice, VatPercent,

                        ItemFixedPrice, ItemPartnerFixedPrice,
                        ItemFixedPriceIsGross, ItemPartnerFixedPriceIsGross,

                        percentItemPartner, percentItem, percentItemGr, percentPartner, percentPartnerGr,
                        ItemPartnerPriceCanGoUnderAvgPrice, 
                        percentItemGrPartnerGr,
                        ItemPartnerGrFixedPrice, ItemPartnerGrFixedPriceIsGross,
                        percentItemPartnerGr, 
                        ItemPartnerGrPriceCanGoUnderAvgPrice);
                }
                // Reached only when there is no database connection.
                return sales;
            }
            catch (Exception ex)
            {
                // Any exception, including indexing an empty item price result, is logged and
                // turned into the zero result.
                FileUtils.WriteInLogIMA("[BuildSalesPrice/01/] " + ex.Message);
                return sales;
            }
        }

        /// <summary>
        /// Does the whole calculation from values already read, so prices held in memory can be
        /// priced without queries. Every -1 argument means not set, and each CanGoUnder flag uses 2
        /// for unset and 1 for allowed.
        /// </summary>
        public static SalesPriceStruct BuildSalesPriceWithoutDatabase(
            decimal ListPrice,
            decimal ItemAvgBuyingPrice,
            decimal VatPercent,

            decimal ItemFixedPrice, decimal ItemPartnerFixedPrice,
            bool ItemFixedPriceIsGross, bool ItemPartnerFixedPriceIsGross,

            decimal percentItemPartner, decimal percentItem, decimal percentItemGr, decimal percentPartner, decimal percentPartnerGr,
            int ItemPartnerPriceCanGoUnderAvgPrice,
            decimal percentItemGrPartnerGr, 
            decimal ItemPartnerGrFixedPrice, bool ItemPartnerGrFixedPriceIsGross,
            decimal percentItemPartnerGr, 
            int ItemPartnerGrPriceCanGoUnderAvgPrice)
        {
            SalesPriceStruct sales = new SalesPriceStruct();
                sales.net = 0;
                sales.gross = 0;

            // Even though no query runs here, a missing Oracle connection still yields the zero
            // result.
            if (!GV.gv.Oracle_connected) return sales;

            try {

                //lekérdezés meglévő fixáras kereskedelmi ár lekérdezése
                decimal ItemFixedPartnerPrice = -1;
                bool ItemFixedPartnerPriceIsGross = false;
                if (ItemPartnerFixedPrice != -1 ) 
                {
                    ItemFixedPartnerPrice = ItemPartnerFixedPrice;
                    ItemFixedPartnerPriceIsGross = ItemPartnerFixedPriceIsGross;
                }

                // Checked after the partner fixed price, so when both exist the partner-group
                // price and its gross flag win.
                if (ItemPartnerGrFixedPrice != -1)
                {
                    ItemFixedPartnerPrice = ItemPartnerGrFixedPrice;
                    ItemFixedPartnerPriceIsGross = ItemPartnerGrFixedPriceIsGross;
                }

                //amennyiben nem létezik partneri akkor termék
                if (ItemFixedPartnerPrice == -1) {
                    // The item's own fixed price applies only when neither partner fixed price
                    // exists.
                    if ( ItemFixedPrice != -1)
                    {
                        ItemFixedPartnerPrice = ItemFixedPrice;
                        ItemFixedPartnerPriceIsGross = ItemFixedPriceIsGross;
                    }
                }

                //amennyiben nem létezik termék akkor beszerzési
                if (ItemFixedPartnerPrice == -1) ItemFixedPartnerPrice = ListPrice;

                //amennyiben nem létezik sehol akkor 0
                if (ItemFixedPartnerPrice == -1) ItemFixedPartnerPrice = 0;

                //Partner-kategória kedvezmény
                decimal BasicDiscount = -1;

                //kiszámolása Partner-termék és partner-gyártó kedvezmény legmagasabb kedvezmény kerül figyelésre
                //Míg EGYÉNI kedvezmény (termék-forgalmazó)
                // amennyiben létezik Partner-termék akkor, vagy partner-gyártó akkor
                if (percentItemPartner != -1) {
                    // Individual discounts are tried in a fixed order: partner-item (type 5), then
                    // item with partner group (6), then item group with partner group (7). The
                    // first one present is used alone, and the category discounts below are
                    // ignored.
                    BasicDiscount = percentItemPartner;
                }
                else
                {
                    if (percentItemPartnerGr != -1)
                    {
                        BasicDiscount = percentItemPartnerGr;
                    }
                    else
                        if (percentItemGrPartnerGr != -1)
                        {
                            BasicDiscount = percentItemGrPartnerGr;
                        }
                        else
                        {
                            //Alap termék kedvezmény
                            decimal ItemDiscount = -1;

                            //Alap partner-termék kedvezmény
                            decimal ItemPartnerDiscount = -1;

                            //Alap termék kedvezmény
                            if (percentItem != -1) ItemDiscount = percentItem;
                            // Item discount is type 14 if present, else type 13, which may itself
                            // still be -1.
                            if (ItemDiscount == -1) ItemDiscount = percentItemGr;

                            //Alap pratner-gyártó kedvezmény
                            if (percentPartner != -1) ItemPartnerDiscount = percentPartner;
                            // Partner discount is type 9 if present, else type 8.
                            if (ItemPartnerDiscount == -1) ItemPartnerDiscount = percentPartnerGr;

                                // Sett_DiscountApplyType decides how the two combine. For a value
                                // other than 0, 1 or 2 no case matches, BasicDiscount stays -1 and
                                // the formula below raises the price by 1 percent, so 1000 becomes
                                // 1010.
                                switch ( SettingsFromDB.Sett_DiscountApplyType )
                                {
                                    case 0:
                                        //ősszeadás
                                        if (ItemPartnerDiscount == -1) ItemPartnerDiscount = 0;
                                        if (ItemDiscount == -1) ItemDiscount = 0;
                                        // Missing parts count as 0 and the two add up: an item
                                        // discount of 5 and a partner discount of 10 give 15, so a
                                        // base price of 2000 becomes 1700.
                                        BasicDiscount = ItemDiscount + ItemPartnerDiscount;
                                        break;
                                    case 1:
                                        //először 1-2-be,aztán 3-4-be - EGYÉRTELMŰ
                                        if ((ItemPartnerDiscount == -1) && (ItemDiscount == -1)) BasicDiscount = 0;
                                        if ((ItemPartnerDiscount != -1) && (ItemDiscount == -1)) BasicDiscount = ItemPartnerDiscount;
                                        if ((ItemPartnerDiscount == -1) && (ItemDiscount != -1)) BasicDiscount = ItemDiscount;
                                        if ((ItemPartnerDiscount != -1) && (ItemDiscount != -1))
                                        {
                                            // The larger of the two is used: with 5 and 10 the
                                            // discount is 10, and 2000 becomes 1800.
                                            if (ItemDiscount > ItemPartnerDiscount) BasicDiscount = ItemDiscount;
                                            else BasicDiscount = ItemPartnerDiscount;
                                        }
                                        break;
                                    case 2:
                                        //a. nagyobik,b. kisebbik . nagybik - alapból
                                        if ((ItemPartnerDiscount == -1) && (ItemDiscount == -1)) BasicDiscount = 0;
                                        if ((ItemPartnerDiscount != -1) && (ItemDiscount == -1)) BasicDiscount = ItemPartnerDiscount;
                                        if ((ItemPartnerDiscount == -1) && (ItemDiscount != -1)) BasicDiscount = ItemDiscount;
                                        if ((ItemPartnerDiscount != -1) && (ItemDiscount != -1))
                                        {
                                            // The smaller of the two wins here: with 5 and 10 the
                                            // discount is 5, and 2000 becomes 1900.
                                            if (ItemDiscount < ItemPartnerDiscount) BasicDiscount = ItemDiscount;
                                            else BasicDiscount = ItemPartnerDiscount;
                                        }
                                        break;
                                }
                        }
                }
                
                // Percent discount on the chosen base price; the result stays net or gross
                // according to the base price's flag.
                decimal Diff2Price = (ItemFixedPartnerPrice - (ItemFixedPartnerPrice * BasicDiscount / 100));
                bool Oke = false;

                // Going below the average buying price is decided by the partner flag (type 12) if
                // set, else the partner-group flag (type 16), else the global setting. A set flag
                // allows it only when it equals 1.
                if (ItemPartnerPriceCanGoUnderAvgPrice != 2) Oke = ItemPartnerPriceCanGoUnderAvgPrice == 1;
                else
                {
                    if (ItemPartnerGrPriceCanGoUnderAvgPrice != 2) Oke = ItemPartnerGrPriceCanGoUnderAvgPrice == 1;
                    else
                        Oke = SettingsFromDB.Sett_DiscountCanGoUnderBuyingPrice;
                }

                // When going below is not allowed, the price is raised to the average buying
                // price, so 1700 with an average of 1750 becomes 1750; the comparison uses
                // Diff2Price as it stands, whether it is gross or net.
                if ((!Oke) && (Diff2Price < ItemAvgBuyingPrice))
                {
                    Diff2Price = ItemAvgBuyingPrice;
                }

                if (!ItemFixedPartnerPriceIsGross)
                {
                    sales.net = Diff2Price;
                    // From a net base, gross adds VAT: 1750 at 27 percent gives 2222.5.
                    sales.gross = Diff2Price * (1 + VatPercent / 100);
                }
                else
                {
                    sales.gross = Diff2Price;
                    // From a gross base, VAT is taken back out for net: 2222.5 at 27 percent gives
                    // 1750.
                    sales.net = Diff2Price / (1 + VatPercent / 100);
                }
                
                return sales;

            }
            catch (Exception ex)
            {
                // Any failure is logged under this method's tag, and the zero result is returned.
                FileUtils.WriteInLogIMA("[BuildSalesPriceWithoutDatabase] " + ex.Message);
                return sales;
            }

        }
    }
}
