/*
 * Reads item stock figures and item pick-lists for delivery letter entry through
 * DatabaseUtils.DBUtils. GetAvailableStock sums one item's current quantity in one warehouse.
 * GetItemDB picks one of three item queries by direction and warehouse. It then fills a generated
 * internal code into each row and puts a blank row with Item_ID -1 in front. For outgoing letters
 * tied to a warehouse, it first calls GetExtraID to collect the item on the line being edited, so
 * that item stays selectable even when its stock there is zero. Failures are caught in each method
 * and turned into a fallback value.
 */
using System;
using System.Data;
using Utils;
using TDataSetStruct = Utils.Definitions.TDataSetStruct;

namespace TordeRia.UtilClasses
{
    class Stock
    {
        /// <summary>
        /// Sums Stock_QuantSICurrent over the item's non-cancelled Stock rows in the warehouse. Any
        /// exception while reading the single result row, such as a missing table or row, is caught
        /// and 0 is returned.
        /// </summary>
        public static decimal GetAvailableStock(int ItemID, int WHID)
        {
            TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(string.Format(@"select SUM(Stock_QuantSICurrent) as QuantAvailable
                from Stock where Stock_IsCancelled=0 and Stock_WareHouseID={0} and Stock_ItemID={1}", WHID, ItemID));
            try
            {
                return FinFunc.GetObjValDecimal(ds.dataSet.Tables[0].Rows[0]["QuantAvailable"], 0);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// DLLID, SLID and PLID identify the delivery letter line, sales line or purchase line
        /// being edited; the subqueries keep that line's item in the list even when the other
        /// filters would drop it. An ID of -1 matches no line.
        /// </summary>
        public static TDataSetStruct GetItemDB(SysEnums.seDeliveryLetterType InOutType, int WareHouseID, int DLLID, int SLID, int PLID)
        {
            TDataSetStruct ds = new TDataSetStruct();
            ds.BasePackage.Result = -1;
            // Incoming: AND binds tighter than OR, so the filter is (not deleted and not closed)
            // or (item of a referenced line), and a referenced item is listed even when it is
            // closed or deleted. Posting accounts come from the purchase posting group.
            if (InOutType == SysEnums.seDeliveryLetterType.dlt_in)
            {
                //Incoming
                ds = DatabaseUtils.DBUtils.GetDataSet(string.Format(@"select Item_GroupID, Item_ID, '' as Item_InternalCode, Item_LongName as LangVal_Value, Item_HasSerials, 
                                                        Item_UMID, Item_VatID, Item_GroupID, v.VAT_Percent, 
                                                        ISNULL((select PrMarg_FixedPriceIsGross from PriceMargin where PrMarg_Type=10 and PrMarg_ItemID=Item_ID and PrMarg_ArchivedAt is null),0) as ItemFixedPriceIsGross, 
                                                        Item_Warranty, Item_BelongsToCar, ipg.IPG_GLAID, ipg.IPG_GLAIDStock, 
                                                        Item_ListUnitCostUsed_LCY as Item_ListUnitCostUsedSI_LCY, Item_IPGIDPurchase,
                                                        i.Item_ListUnitCostUsed_LCY as Item_ListUnitCostUsed_LCY, 
                                                        (select PrMarg_ItemFixedPrice from PriceMargin where PrMarg_Type=10 and PrMarg_ItemID=Item_ID and PrMarg_ArchivedAt is null)*ISNULL(um.UM_Multiplier, 1) as ItemFixedPrice
                                                        from Item i with(NOLOCK) 
                                                        left join ItemPostingGroup ipg on ipg.IPG_ID=i.Item_IPGIDPurchase
                                                        left join UnitOfMeasure um on um.UM_ID=i.Item_UMID
                                                        left join VAT v on v.VAT_ID=i.Item_VatID
                                                        where Item_DeletedAt is null and Item_Closed=0
                                                        or (
                                                            Item_ID = (select DLL_ItemID from DeliveryLetter_Line where DLL_ID={1}) or
                                                            Item_ID = (select SL_ItemID from SalesLine where SL_ID={2}) or
                                                            Item_ID = (select PL_ItemID from PurchaseLine where PL_ID={3}))
                                                        order by LangVal_Value", GlobalValues.UserData.LanguageID, DLLID, SLID, PLID));
            }
            else
            {
                // Outgoing with a warehouse: an item must be non-deleted or referenced, and it
                // must also either have non-zero net quantity in this warehouse or appear in
                // GetExtraID's list.
                if (WareHouseID != -1)
                {
                    //Outcoming - az a készlet és a Deliveryben szereplő cikk jelenjen meg, aminek maradéka a kiválasztott WHbe nem nulla
                    string s = GetExtraID(DLLID, SLID, PLID);
                    // A non-empty list such as "12" becomes " or Item_ID in (12)". It is placed
                    // inside the stock-filter parentheses, so it widens only that condition; when
                    // the list is empty, the stock filter stands alone.
                    if (s != "") s = string.Format(" or Item_ID in ({0})", s);
                    // Net quantity is non-cancelled incoming SI quantity minus outgoing over the
                    // item's Stock rows in WareHouseID; in 10 and out 4 gives 6, so the item is
                    // listed, while in 5 and out 5 gives 0. ItemFixedPrice is the unarchived
                    // type-10 PriceMargin price times the unit multiplier, e.g. 100 × 12 = 1200,
                    // and null without such a price. AvgBuyingUnitCost_LCY averages non-zero costs
                    // of incoming movements on stock counted in list price with non-zero quantity,
                    // else 0.
                    ds = DatabaseUtils.DBUtils.GetDataSet(string.Format(@"select Item_GroupID, Item_ID, '' as Item_InternalCode, Item_LongName as LangVal_Value, 
                            Item_HasSerials, Item_UMID, Item_VatID, v.VAT_Percent, 
                            ISNULL((select PrMarg_FixedPriceIsGross from PriceMargin where PrMarg_Type=10 and PrMarg_ItemID=Item_ID and PrMarg_ArchivedAt is null),0) as ItemFixedPriceIsGross,
                            Item_Warranty, Item_BelongsToCar, ipg.IPG_GLAID, ipg.IPG_GLAIDStock, Item_ListUnitCostUsed_LCY as Item_ListUnitCostUsedSI_LCY,
                            i.Item_ListUnitCostUsed_LCY as Item_ListUnitCostUsed_LCY,
                            (select PrMarg_ItemFixedPrice from PriceMargin where PrMarg_Type=10 and PrMarg_ItemID=Item_ID and PrMarg_ArchivedAt is null)*ISNULL(um.UM_Multiplier, 1) as ItemFixedPrice,
                            ISNULL((select AVG(sm.StockM_UnitCostSI_LCY)
								            from StockMovement sm
								            left join Stock s on s.Stock_ID=sm.StockM_StockID
								            where StockM_IsCancelled=0 and s.Stock_CountsInListPrice=1 and StockM_IsOut=0 and s.Stock_QuantSICurrent<>0 and sm.StockM_UnitCostSI_LCY<>0 and s.Stock_ItemID=i.Item_ID), 0) as AvgBuyingUnitCost_LCY                            
                            from Item i with(NOLOCK) 
                            left join ItemPostingGroup ipg on ipg.IPG_ID=i.Item_IPGIDSales
                            left join UnitOfMeasure um on um.UM_ID=i.Item_UMID
                            left join VAT v on v.VAT_ID=i.Item_VatID
                            where (Item_DeletedAt is null or 
                                Item_ID = (select DLL_ItemID from DeliveryLetter_Line where DLL_ID={3}) or
                                Item_ID = (select SL_ItemID from SalesLine where SL_ID={4}) or
                                Item_ID = (select PL_ItemID from PurchaseLine where PL_ID={5}))
                            and ((select ISNULL(SUM(case when StockM_IsOut=0 then StockM_QuantitySI else -StockM_QuantitySI end),0)
							from StockMovement where StockM_IsCancelled=0 and StockM_StockID in (select Stock_ID from Stock where Stock_WareHouseID={1} and Stock_ItemID=Item_ID))<>0 {2})
                            order by LangVal_Value", GlobalValues.UserData.LanguageID, WareHouseID, s, DLLID, SLID, PLID));
                }
                else
                {
                    // With WareHouseID -1 no stock filter applies: every non-deleted item plus the
                    // referenced ones, with the same columns and sales posting group as the
                    // warehouse query.
                    ds = DatabaseUtils.DBUtils.GetDataSet(string.Format(@"select Item_GroupID, Item_ID, '' as Item_InternalCode, Item_LongName as LangVal_Value, 
                            Item_HasSerials, Item_UMID, Item_VatID, v.VAT_Percent, 
                            ISNULL((select PrMarg_FixedPriceIsGross from PriceMargin where PrMarg_Type=10 and PrMarg_ItemID=Item_ID and PrMarg_ArchivedAt is null),0) as ItemFixedPriceIsGross,
                            Item_Warranty, Item_BelongsToCar, ipg.IPG_GLAID, ipg.IPG_GLAIDStock, Item_ListUnitCostUsed_LCY as Item_ListUnitCostUsedSI_LCY,
                            i.Item_ListUnitCostUsed_LCY as Item_ListUnitCostUsed_LCY,
                            (select PrMarg_ItemFixedPrice from PriceMargin where PrMarg_Type=10 and PrMarg_ItemID=Item_ID and PrMarg_ArchivedAt is null)*ISNULL(um.UM_Multiplier, 1) as ItemFixedPrice,
                            ISNULL((select AVG(sm.StockM_UnitCostSI_LCY)
																				from StockMovement sm
																				left join Stock s on s.Stock_ID=sm.StockM_StockID
																				where StockM_IsCancelled=0 and s.Stock_CountsInListPrice=1 and StockM_IsOut=0 and s.Stock_QuantSICurrent<>0 and sm.StockM_UnitCostSI_LCY<>0 and s.Stock_ItemID=i.Item_ID), 0) as AvgBuyingUnitCost_LCY
                            from Item i with(NOLOCK) 
                            left join ItemPostingGroup ipg on ipg.IPG_ID=i.Item_IPGIDSales
                            left join UnitOfMeasure um on um.UM_ID=i.Item_UMID
                            left join VAT v on v.VAT_ID=i.Item_VatID
                            where (Item_DeletedAt is null or 
                                Item_ID = (select DLL_ItemID from DeliveryLetter_Line where DLL_ID={2}) or
                                Item_ID = (select SL_ItemID from SalesLine where SL_ID={3}) or
                                Item_ID = (select PL_ItemID from PurchaseLine where PL_ID={4}))
                            order by LangVal_Value", GlobalValues.UserData.LanguageID, WareHouseID, DLLID, SLID, PLID));
                }
            }
            // Errors here are swallowed, so a caller may get the data set without internal codes
            // or without the blank first row.
            try
            {
                foreach (DataRow dr in ds.dataSet.Tables[0].Rows)
                {
                    // Each query selects Item_InternalCode as an empty string; it is filled here
                    // per row from the item ID.
                    dr["Item_InternalCode"] = BarcodeUtils.BuildInternalCode("Item", Convert.ToInt32(dr["Item_ID"]));
                }
                // The blank row goes to position 0, ahead of the items sorted by name; its other
                // columns keep the table's defaults.
                DataRow drNew = ds.dataSet.Tables[0].NewRow();
                drNew["Item_ID"] = -1;
                drNew["Item_InternalCode"] = "";
                drNew["LangVal_Value"] = "";
                ds.dataSet.Tables[0].Rows.InsertAt(drNew, 0);
            }
            catch { }
            return ds;
        }

        /// <summary>
        /// When more than one ID differs from -1, the last assignment wins: PLID over SLID, and
        /// SLID over DLLID. If all three are -1, the query text stays empty. Any exception while
        /// querying or reading is caught and "" is returned.
        /// </summary>
        public static string GetExtraID(int DLLID, int SLID, int PLID)
        {
            try
            {
                string s = "";
                if (DLLID != -1)
                    s = "select DLL_ItemID as s from DeliveryLetter_Line where DLL_ID=" + DLLID;
                if (SLID != -1)
                    s = "select SL_ItemID as s from SalesLine where SL_ItemID is not null and SL_ID=" + SLID;
                if (PLID != -1)
                    s = "select PL_ItemID as s from PurchaseLine where PL_ItemID is not null and PL_ID=" + PLID;
                TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(s);
                string s2 = "";
                foreach (DataRow dr in ds.dataSet.Tables[0].Rows)
                {
                    // Values are joined with commas and no trailing separator, e.g. rows 7 and 9
                    // give "7,9".
                    if (s2 == "") s2 = dr["s"].ToString(); else s2 += "," + dr["s"].ToString();
                }
                return s2;
            }
            catch { return ""; }
        }
    }
}
