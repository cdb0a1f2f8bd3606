/*
 * Computes an item's net and gross sales price for a buyer. BuildSalesPrice reads the matching
 * PriceMargin rows, the item's list price and its average buying cost from the database. It
 * reduces them to fixed prices, per-level percentages and a floor flag, then hands them to
 * BuildSalesPriceWithoutDatabase. That method picks the base price and the discount, applies the
 * buying-cost floor and then VAT. Throughout, -1 marks a price or percentage that is not set. When
 * GlobalSwitches.gswUseStockListPrice is off, or on any logged failure, both methods return a zero
 * price.
 */
using System;
using System.Data;

namespace TordeRia.UtilClasses
{
    public class StockPrice
    {
        public struct SalesPriceStruct
        {
            public decimal net;
            public decimal gross;
        }

        /// <summary>
        /// meghatározza az eladási árat
        /// </summary>
        public static SalesPriceStruct BuildSalesPrice(int ItemID, int BuyerParterID, int dateOfSale, decimal VatPercent)
        {
            // This zeroed result is returned when the switch is off, when a query fails or when an
            // exception is caught.
            SalesPriceStruct result = new SalesPriceStruct();
            result.net = 0;
            result.gross = 0;

            try
            {
                if (GlobalSwitches.gswUseStockListPrice)
                {
                    // Types 5–8 and 10 match the item, the item's group, the partner or the
                    // partner's main group. Types 9, 11 and 12 match only when both the item and
                    // the partner match. Archived rows are left out.
                    Utils.Definitions.TDataSetStruct p = DatabaseUtils.DBUtils.GetDataSet(string.Format(
                        @"select PrMarg_FixedPriceIsGross, PrMarg_ItemFixedPrice, PrMarg_Percent, PrMarg_Type,
                        PrMarg_PriceCanGoUnderAvgPrice
                        from PriceMargin with(NOLOCK)
                        where (((PrMarg_ItemID={0} or PrMarg_ItemgrID=(select Item_GroupID from Item where Item_ID={0}) or 
							PrMarg_PartnerID={1} or 
							PrMarg_PartnerGrID=(select PPGL_GroupID from Partner_PartnerGroup_Link where PPGL_PartnerID={1} and PPGL_IsMain=1)) and PrMarg_Type in (5,6,7,8,10)) or
							((PrMarg_ItemID={0} and PrMarg_PartnerID={1}) and PrMarg_Type in (9,11,12)))
                        and PrMarg_ArchivedAt is null"
                        , ItemID, BuyerParterID));
                    if (p.BasePackage.Result != 0)
                    {
                        FileUtils.WriteInLogIMA("StockPrice.BuildSalesPrice: " + p.BasePackage.LogMessage);
                        return result;
                    }
                    
                    // The average buying cost is the mean SI unit cost of incoming movements
                    // (StockM_IsOut=0) on stocks that count in the list price, have non-zero
                    // current quantity and a non-zero cost. It is multiplied by the
                    // unit-of-measure multiplier, or by 1 when there is none, and is 0 when no
                    // movement qualifies.
                    Utils.Definitions.TDataSetStruct ListPriceket = DatabaseUtils.DBUtils.GetDataSet(string.Format(
                        @"select Item_ListUnitCostUsed_LCY, 
                        ISNULL((select AVG(sm.StockM_UnitCostSI_LCY)*ISNULL(um.UM_Multiplier, 1)
					                        from StockMovement sm
					                        left join Stock s on s.Stock_ID=sm.StockM_StockID
					                        where StockM_IsOut=0 and s.Stock_CountsInListPrice=1 and s.Stock_QuantSICurrent<>0 and 
                                            sm.StockM_UnitCostSI_LCY<>0 and s.Stock_ItemID=i.Item_ID), 0) 
                        as AvgBuyingUnitCost_LCY
                        from Item i 
                        left join UnitOfMeasure um on um.UM_ID=i.Item_UMID 
                        where i.Item_ID={0}"
                        , ItemID));
                    if (ListPriceket.BasePackage.Result != 0)
                    {
                        FileUtils.WriteInLogIMA("StockPrice.BuildSalesPrice(1): " + ListPriceket.BasePackage.LogMessage);
                        return result;
                    }
                    
                    // An unknown ItemID returns no rows, so Rows[0] throws; the catch then logs
                    // and returns the zero price.
                    decimal ListPrice = FinFunc.GetObjValDecimal(ListPriceket.dataSet.Tables[0].Rows[0]["Item_ListUnitCostUsed_LCY"], 0);
                    decimal ItemAvgBuyingPrice = FinFunc.GetObjValDecimal(ListPriceket.dataSet.Tables[0].Rows[0]["AvgBuyingUnitCost_LCY"], 0);

                    // -1 means there is no partner-specific fixed price. A value of 2 means the
                    // global setting decides whether the price may go under the buying cost, as
                    // read in BuildSalesPriceWithoutDatabase.
                    decimal ItemPartnerFixedPrice = -1;
                    bool ItemPartnerFixedPriceIsGross = false;
                    int ItemPartnerPriceCanGoUnderAvgPrice = 2;
                    DataRow dr;
                    // The loop stops at the first type 11 or type 12 row, whichever comes first,
                    // so only one of the two values is read from it.
                    foreach (object o in p.dataSet.Tables[0].Rows)
                    {
                        dr = (DataRow)o;
                        if (FinFunc.GetObjValInt(dr["PrMarg_Type"], -1) == 11)
                        {
                            ItemPartnerFixedPrice = FinFunc.GetObjValDecimal(dr["PrMarg_ItemFixedPrice"], -1);
                            // The column's string form is compared with "True". A DBNull converts
                            // to an empty string and so reads as net.
                            ItemPartnerFixedPriceIsGross = dr["PrMarg_FixedPriceIsGross"].ToString() == "True";
                            break;
                        }
                        if (FinFunc.GetObjValInt(dr["PrMarg_Type"], -1) == 12)
                        {
                            ItemPartnerPriceCanGoUnderAvgPrice = FinFunc.GetObjValInt(dr["PrMarg_PriceCanGoUnderAvgPrice"], 2);
                            break;
                        }
                    }

                    decimal ItemFixedPrice = -1;
                    bool ItemFixedPriceIsGross = false;
                    // Only the first type 10 row is used.
                    foreach (object o in p.dataSet.Tables[0].Rows)
                    {
                        dr = (DataRow)o;
                        if (FinFunc.GetObjValInt(dr["PrMarg_Type"], -1) == 10)
                        {
                            ItemFixedPrice = FinFunc.GetObjValDecimal(dr["PrMarg_ItemFixedPrice"], -1);
                            ItemFixedPriceIsGross = dr["PrMarg_FixedPriceIsGross"].ToString() == "True";
                            break;
                        }
                    }
                    
                    decimal percentItemPartner = -1;
                    decimal percentItem = -1;
                    decimal percentItemGr = -1;
                    decimal percentPartner = -1;
                    decimal percentPartnerGr = -1;

                    // Rows of the same type overwrite each other, so the last one read wins. Type
                    // 5 fills the partner-group percent, 6 the partner percent, 7 the item-group
                    // percent, 8 the item percent and 9 the item-partner percent.
                    foreach (object o in p.dataSet.Tables[0].Rows)
                    {
                        dr = (DataRow)o;
                        if (FinFunc.GetObjValInt(dr["PrMarg_Type"], -1) == 5)
                            percentPartnerGr = FinFunc.GetObjValDecimal(dr["PrMarg_Percent"], -1);
                        if (FinFunc.GetObjValInt(dr["PrMarg_Type"], -1) == 6)
                            percentPartner = FinFunc.GetObjValDecimal(dr["PrMarg_Percent"], -1);
                        if (FinFunc.GetObjValInt(dr["PrMarg_Type"], -1) == 7)
                            percentItemGr = FinFunc.GetObjValDecimal(dr["PrMarg_Percent"], -1);
                        if (FinFunc.GetObjValInt(dr["PrMarg_Type"], -1) == 8)
                            percentItem = FinFunc.GetObjValDecimal(dr["PrMarg_Percent"], -1);
                        if (FinFunc.GetObjValInt(dr["PrMarg_Type"], -1) == 9)
                            percentItemPartner = FinFunc.GetObjValDecimal(dr["PrMarg_Percent"], -1);
                    }
                    return BuildSalesPriceWithoutDatabase(ListPrice, ItemAvgBuyingPrice, VatPercent, ItemFixedPrice, ItemPartnerFixedPrice, ItemFixedPriceIsGross, ItemPartnerFixedPriceIsGross, percentItemPartner, percentItem, percentItemGr, percentPartner, percentPartnerGr, ItemPartnerPriceCanGoUnderAvgPrice);
                }
                else
                {
                    return result;
                }
            }
            catch (Exception exp)
            {
                FileUtils.WriteInLogIMA("StockPrice.BuildSalesPrice: " + exp.Message);
                return result;
            }
        }

        
        /// <summary>
        /// Takes every input as a value, so it can be called without the database. It still returns
        /// zeros when gswUseStockListPrice is off.
        /// </summary>
        public static SalesPriceStruct BuildSalesPriceWithoutDatabase
            (decimal ListPrice, decimal ItemAvgBuyingPrice, decimal VatPercent, decimal ItemFixedPrice, decimal ItemPartnerFixedPrice, bool ItemFixedPriceIsGross, bool ItemPartnerFixedPriceIsGross, decimal percentItemPartner, decimal percentItem, decimal percentItemGr, decimal percentPartner, decimal percentPartnerGr, int ItemPartnerPriceCanGoUnderAvgPrice)
        {            
            SalesPriceStruct result = new SalesPriceStruct();
            result.net = 0;
            result.gross = 0;
            if (!GlobalSwitches.gswUseStockListPrice)
                return result;

            try
            {
                decimal priceNet = -1;
                bool priceGross = false;
                decimal percentage = -1;
                bool priceCanGoUnderBuyingPrice = false;
                // The base price is chosen in order: the partner fixed price, then the item fixed
                // price, then the list price. priceGross is set only from a fixed price, so the
                // list price is always treated as net.
                if (ItemPartnerFixedPrice != -1)
                {
                    priceNet = ItemPartnerFixedPrice;
                    priceGross = ItemPartnerFixedPriceIsGross;
                }

                if (priceNet == -1)
                {
                    if (ItemFixedPrice != -1)
                    {
                        priceNet = ItemFixedPrice;
                        priceGross = ItemFixedPriceIsGross;
                    }
                }

                if (priceNet == -1)
                    priceNet = ListPrice;

                // This is reached only when ListPrice is itself -1, so the base price becomes 0.
                if (priceNet == -1)
                    priceNet = 0;

                // An item-partner percent overrides all others. Otherwise the item percent falls
                // back to the item-group percent, and the partner percent falls back to the
                // partner-group percent.
                if (percentItemPartner != -1)
                {
                    percentage = percentItemPartner;
                }
                else
                {
                    decimal percentItem_ = -1;
                    decimal percentPartner_ = -1;

                    if (percentItem != -1)
                        percentItem_ = percentItem;
                    if (percentItem_ == -1)
                        percentItem_ = percentItemGr;

                    if (percentPartner != -1)
                        percentPartner_ = percentPartner;
                    if (percentPartner_ == -1)
                        percentPartner_ = percentPartnerGr;

                    switch (SettingsFromDB.Sett_DiscountApplyType)
                    {
                        // Sum mode: a missing side counts as 0, so an item percent of 10 and a
                        // partner percent of 5 give 15.
                        case 0:
                            if (percentPartner_ == -1)
                                percentPartner_ = 0;

                            if (percentItem_ == -1)
                                percentItem_ = 0;


                            percentage = percentItem_ + percentPartner_;

                            break;
                        // Takes the larger percent, or the only one present, or 0 when neither is
                        // set; 10 and 5 give 10.
                        case 1: // legmagasabb
                            if (percentPartner_ == -1 && percentItem_ == -1)
                                percentage = 0;
                            if (percentPartner_ != -1 && percentItem_ == -1)
                                percentage = percentPartner_;
                            if (percentPartner_ == -1 && percentItem_ != -1)
                                percentage = percentItem_;

                            if (percentPartner_ != -1 && percentItem_ != -1)
                            {
                                if (percentItem_ > percentPartner_)
                                    percentage = percentItem_;
                                else
                                    percentage = percentPartner_;
                            }

                            break;
                        // Takes the smaller percent, or the only one present, or 0 when neither is
                        // set; 10 and 5 give 5.
                        case 2: // legkisebb
                            if (percentPartner_ == -1 && percentItem_ == -1)
                                percentage = 0;
                            if (percentPartner_ != -1 && percentItem_ == -1)
                                percentage = percentPartner_;
                            if (percentPartner_ == -1 && percentItem_ != -1)
                                percentage = percentItem_;

                            if (percentPartner_ != -1 && percentItem_ != -1)
                            {
                                if (percentItem_ < percentPartner_)
                                    percentage = percentItem_;
                                else
                                    percentage = percentPartner_;
                            }

                            break;
                    }

                }

                // Example: a base of 200 with 15% gives 200 − 30 = 170.
                decimal priceNetMinusPercentage = priceNet - priceNet * percentage / 100;

                // 2 defers to the database setting; 1 allows going under the buying cost, and any
                // other value forbids it.
                if (ItemPartnerPriceCanGoUnderAvgPrice == 2)
                    priceCanGoUnderBuyingPrice = SettingsFromDB.Sett_DiscountCanGoUnderBuyingPrice;
                else
                    priceCanGoUnderBuyingPrice = ItemPartnerPriceCanGoUnderAvgPrice == 1;


                // Example: a discounted 170 against an average buying cost of 180 is raised to
                // 180.
                if (!priceCanGoUnderBuyingPrice && priceNetMinusPercentage < ItemAvgBuyingPrice)
                    priceNetMinusPercentage = ItemAvgBuyingPrice;
                                
                // For a net price of 170 and 27% VAT, the gross is 170 × 1.27 = 215.90. When the
                // price is gross, the net is the gross divided by 1.27.
                if (!priceGross) //le van fixalva, hogy bruttó-e vagy nettó
                {
                    result.net = priceNetMinusPercentage;
                    result.gross = priceNetMinusPercentage * (1 + VatPercent / 100);
                }
                else
                {
                    result.gross = priceNetMinusPercentage;
                    result.net = priceNetMinusPercentage / (1 + VatPercent / 100);
                }
                
                return result;
            }
            catch (Exception exp)
            {
                // Any exception, for example a division error in the VAT step, is logged and the
                // zero price is returned.
                FileUtils.WriteInLogIMA("StockPrice.BuildSalesPriceWithoutDatabase: " + exp.Message);
                return result;
            }
        }
    }


}
