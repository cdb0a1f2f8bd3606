/*
 * Handles ticket status changes with history, lookups of ticket numbers and working times, and
 * creation of outgoing delivery letters from a service document. SetTicketStatus reads the ticket
 * row before and after its update and hands both snapshots to History. GenerateDeliveryLetters
 * groups the service document's lines by warehouse and inserts one header per warehouse. It adds
 * one delivery letter line per non-zero item line, priced through StockPrice.BuildSalesPrice, and
 * links serial stock movements to the new lines. Its inserts are bound to the shared
 * DBUtils.dbTransaction, which this code neither commits nor rolls back, and a progress dialog is
 * shown meanwhile.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;

namespace TordeRia.UtilClasses
{
    class WorkflowUtils
    {
        public static void SetTicketStatus(int TicketID, int NewStatus)
        {
            // The first snapshot must be read before the update and the second after it.
            // History.InsertHistoryRecords receives both and runs only when IsHistRecNecessary
            // returns true for them.
            DataSet ds = History.GetOneDataRec("Tickets", "Tick_ID, Tick_Status", "Tick_ID", TicketID).dataSet;
            DatabaseUtils.DBUtils.RunOneSQLwException(string.Format("update Tickets set Tick_Status={1} where Tick_ID={0}", TicketID, NewStatus), false);
            //History
            DataSet ds2 = History.GetOneDataRec("Tickets", "Tick_ID, Tick_Status", "Tick_ID", TicketID).dataSet;
            if (History.IsHistRecNecessary(ds, ds2))
            {
                History.InsertHistoryRecords("Tickets", ds, ds2, TicketID);
            }
        }

        /// <summary>
        /// Returns Tick_DocNo as text, or "" when the ticket row is missing or reading fails.
        /// </summary>
        public static string ReturnTicketNo(int TicketID)
        {
            Utils.Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet("select Tick_DocNo from Tickets where Tick_ID=" + TicketID);
            try
            {
                return ds.dataSet.Tables[0].Rows[0]["Tick_DocNo"].ToString();
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// True when at least one WorkingTimes row references the service document. When
        /// FinFunc.GetObjValInt turns EmplID into something other than its -1 fallback, only that
        /// employee's rows count.
        /// </summary>
        public static bool IsSDocEmployeProcessedInWorkingTimes(int SDocID, object EmplID)
        {
            string sq = "select WT_ID from WorkingTimes where WT_SDocID=" + SDocID;
            if (FinFunc.GetObjValInt(EmplID, -1) != -1)
                sq += " and WT_EmplID=" + FinFunc.GetObjValInt(EmplID, -1);
            return (DatabaseUtils.DBUtils.GetDataSet(sq).dataSet.Tables[0].Rows.Count > 0);
        }

        //Visszaadja a kiszállítólevelet
        public static int GenerateDeliveryLetters(int ServiceDocID, bool ShowNoItemMessage)
        {
            //ServiceDocID - munkalap PK

            if (DatabaseUtils.DBUtils.GetDataSet(string.Format("select * from ServiceDocs_Lines where SDocL_SDocID={0} and SDocL_ItemID is null", ServiceDocID)).dataSet.Tables[0].Rows.Count > 0)
            {
                // The check runs before anything is written: one line without an item stops the
                // whole generation, and 0 is returned. It covers lines of every SDocL_Type, while
                // only type-0 lines become delivery letter lines below.
                if (ShowNoItemMessage)
                    GlobalFunctions.pMessage("There are lines without item selected!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return 0;
            }
            //lekérdezem a raktárakat, raktáranként 1 szállítólevél kerül be
            Utils.Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet("select distinct SDocL_WHID from ServiceDocs_Lines where SDocL_SDocID=" + ServiceDocID);
            // Return values: 0 when items are missing, when the document has no lines, or when no
            // header gets inserted; -1 on an exception; otherwise a header ID.
            if (ds.dataSet.Tables[0].Rows.Count == 0)
                return 0;

            // The dialog is disposed in the finally block on both success and failure.
            ima.dlgProgressBar dlgProgress = new ima.dlgProgressBar();
            dlgProgress.pLabel1.Text = Utils.pLanguageClass.lngMain.TranslateOneValue("Generating delivery letter...");
            dlgProgress.Text = Utils.pLanguageClass.lngMain.TranslateOneValue("Generating delivery letter...");
            dlgProgress.Show();
            try
            {
                // One header is created for each distinct warehouse. A null SDocL_WHID is also one
                // of the distinct values; it is skipped, since the equality filter below cannot
                // match it.
                int lastDlhID = 0;
                foreach (DataRow drWHID in ds.dataSet.Tables[0].Rows)
                {
                    if (drWHID["SDocL_WHID"] == DBNull.Value)
                        continue;
                    dlgProgress.progBar.Value = 0;
                    // Both joins are left joins, so missing service document or ticket data appear
                    // as nulls. The item's VAT, unit multiplier and serial flag come from per-row
                    // subqueries.
                    Utils.Definitions.TDataSetStruct ds2 = DatabaseUtils.DBUtils.GetDataSet(string.Format(@"select SDocL_ID, SDocL_ItemID, SDocL_Quantity, SDocL_QuantitySI, SDocL_UMID, 
                        SDocL_Desc, sd.SDoc_AnnouncingPartnerID, tick.Tick_InvoicePayerPartnerID, Tick_InvoicePayerPartnerAddressID,
                        (select VAT_Percent from VAT where VAT_ID = (select Item_VatID from Item where Item_ID=SDocL_ItemID)) as VAT_Percent,
                        (select UM_Multiplier from UnitOfMeasure where UM_ID=(select Item_UMID from Item where Item_ID=SDocL_ItemID)) as MultiplierItem,
                        (select Item_VatID from Item where Item_ID=SDocL_ItemID) as Vat_ID,
                        (select Item_HasSerials from Item where Item_ID=SDocL_ItemID) as Item_HasSerials,
                        (select Partner_Name from Partner where Partner_ID=SDoc_AnnouncingPartnerID) as AnnouncingPartnerName,
                        (select Partner_Name from Partner where Partner_ID=Tick_InvoicePayerPartnerID) as InvoicePayerPartnerName
                        from ServiceDocs_Lines sdl
                        left join ServiceDocs sd on sd.SDoc_ID=sdl.SDocL_SDocID
                        left join Tickets tick on tick.Tick_ID=sd.SDoc_TicketID 
                        where SDocL_Type=0 and SDocL_SDocID={0} and SDocL_WHID={1}", ServiceDocID, drWHID["SDocL_WHID"]));
                    // A warehouse whose lines are all of other types returns no rows here and gets
                    // no header.
                    if (ds2.dataSet.Tables[0].Rows.Count > 0)
                    {
                        int DLLPLID = -1;//Számlázási fél pk
                        string AnnouncingPartnerName = "";//Számlázási fél neve
                        // Only the first row is read, because all rows share the same service
                        // document and ticket. The ticket's invoice payer is used when it is set;
                        // otherwise the service document's announcing partner is used, with -1
                        // when the value cannot be converted.
                        if (ds2.dataSet.Tables[0].Rows[0]["Tick_InvoicePayerPartnerID"] != DBNull.Value)
                        {
                            DLLPLID = FinFunc.GetObjValInt(ds2.dataSet.Tables[0].Rows[0]["Tick_InvoicePayerPartnerID"], -1);
                            AnnouncingPartnerName = ds2.dataSet.Tables[0].Rows[0]["InvoicePayerPartnerName"].ToString();
                        }
                        else
                        {
                            DLLPLID = FinFunc.GetObjValInt(ds2.dataSet.Tables[0].Rows[0]["SDoc_AnnouncingPartnerID"], -1);
                            AnnouncingPartnerName = ds2.dataSet.Tables[0].Rows[0]["AnnouncingPartnerName"].ToString();
                        }
                        //Szállítólevél fej insert
                        System.Data.Common.DbCommand cmd = DatabaseUtils.DBUtils.CommandInsert();
                        // The header gets an empty DLH_No, the server date, the name of dlt_out as
                        // its type, and is not for personal use.
                        cmd.CommandText = @"insert into DeliveryLetter_Header (DLH_No, D_DLH_DocDate, DLH_Type, DLH_IsForPersonalUse, 
                            DLH_WarehouseID, DLH_SDocID, DLH_PartnerID, DLH_PartnerName) 
                        values (@DLH_No, @D_DLH_DocDate, @DLH_Type, @DLH_IsForPersonalUse, @DLH_WarehouseID, @DLH_SDocID, @DLH_PartnerID, @DLH_PartnerName)";
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@DLH_No", ""));
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("@D_DLH_DocDate", Functions.ServerDate().date_int));
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@DLH_Type", SysEnums.seDeliveryLetterType.dlt_out.ToString()));
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("@DLH_IsForPersonalUse", false));
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@DLH_WarehouseID", drWHID["SDocL_WHID"]));
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@DLH_SDocID", ServiceDocID));
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@DLH_PartnerID", DLLPLID));
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@DLH_PartnerName", AnnouncingPartnerName));
                        cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                        cmd.ExecuteNonQuery();
                        // ReturnPK is read right after the insert; the ID becomes DLL_HeaderID for
                        // each line below and is kept in lastDlhID for the return value.
                        int dlhID = DatabaseUtils.DBUtils.ReturnPK("DeliveryLetter_Header", "DLH_ID");
                        lastDlhID = dlhID;
                        //Insertálom a szállítólevél sorokat
                        dlgProgress.progBar.Maximum = ds2.dataSet.Tables[0].Rows.Count;
                        dlgProgress.progBar.Value = 0;
                        foreach (DataRow dr2 in ds2.dataSet.Tables[0].Rows)
                        {
                            // A line with zero SI quantity gets no delivery letter line. It still
                            // advances the progress bar, so the bar reaches the Maximum set above.
                            if (Convert.ToDouble(dr2["SDocL_QuantitySI"]) == 0)
                            {
                                dlgProgress.progBar.Value++;
                                dlgProgress.Refresh(); Application.DoEvents();
                                continue;
                            }
                            cmd = DatabaseUtils.DBUtils.CommandInsert();
                            cmd.CommandText = @"
                            insert into DeliveryLetter_Line (DLL_HeaderID, DLL_ItemID, DLL_DocType, DLL_Desc, DLL_UnitOfMeasure, DLL_Quantity, DLL_SDocL_ID,
                                DLL_IsForPersonalUse, DLL_VATID, DLL_VatPercent, DLL_QuantitySI, DLL_UnitCost, DLL_UnitCost_LCY, DLL_UnitCostSI, DLL_UnitCostSI_LCY
                                ) values (
                                @DLL_HeaderID, @DLL_ItemID, 'delivery', @DLL_Desc, @DLL_UnitOfMeasure, @DLL_Quantity, @DLL_SDocL_ID,
                                0, @DLL_VATID, @DLL_VatPercent, @DLL_QuantitySI, @DLL_UnitCost, @DLL_UnitCost_LCY, @DLL_UnitCostSI, @DLL_UnitCostSI_LCY)";
                            // Net is the price per SI unit for this item, partner, server date and
                            // VAT percent (0 when missing). DLL_UnitCost is net times the item's
                            // unit multiplier (1 when missing), and DLL_UnitCostSI is net alone:
                            // net 50 with multiplier 12 gives 600 and 50. The LCY columns receive
                            // the same values.
                            StockPrice.SalesPriceStruct Price = StockPrice.BuildSalesPrice(FinFunc.GetObjValInt(dr2["SDocL_ItemID"], -1), DLLPLID, Functions.ServerDate().date_int, FinFunc.GetObjValDecimal(dr2["VAT_Percent"], 0));
                            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@DLL_SDocL_ID", DbType.Object, dr2["SDocL_ID"]));
                            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@DLL_UnitCost", DbType.Object, Price.net * FinFunc.GetObjValDecimal(dr2["MultiplierItem"], 1)));
                            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@DLL_UnitCost_LCY", DbType.Object, Price.net * FinFunc.GetObjValDecimal(dr2["MultiplierItem"], 1)));
                            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@DLL_UnitCostSI", DbType.Object, Price.net));
                            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@DLL_UnitCostSI_LCY", DbType.Object, Price.net));
                            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@DLL_HeaderID", dlhID));
                            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@DLL_ItemID", DbType.Object, dr2["SDocL_ItemID"]));
                            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@DLL_Desc", DbType.Object, dr2["SDocL_Desc"]));
                            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@DLL_UnitOfMeasure", DbType.Object, dr2["SDocL_UMID"]));
                            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@DLL_Quantity", DbType.Object, dr2["SDocL_Quantity"]));
                            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@DLL_QuantitySI", DbType.Object, dr2["SDocL_QuantitySI"]));
                            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@DLL_VATID", DbType.Object, dr2["Vat_ID"]));
                            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("@DLL_VATPercent", DbType.Object, dr2["VAT_Percent"]));
                            cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                            cmd.ExecuteNonQuery();
                            int DLLID = DatabaseUtils.DBUtils.ReturnPK("DeliveryLetter_Line", "DLL_ID");
                            //Ha sorozatszámos készlet van, a készletmozgásait rátoltom a szállítólevél sorra
                            if (Convert.ToBoolean(dr2["Item_HasSerials"]))
                            {
                                // The StockSerialMovement rows linked to this service document
                                // line get the new delivery letter line as their outgoing line.
                                DatabaseUtils.DBUtils.RunOneSQLwException(string.Format(@"update StockSerialMovement set SSM_DLLOutID={1} 
                                    where SSM_ID in (select SDocL_SSM_SSMID from ServiceDocs_Lines_SSM_Link where SDocL_SSM_SDocLID={0})", dr2["SDocL_ID"], DLLID), false);
                            }
                            dlgProgress.progBar.Value++;
                            // DoEvents lets the dialog repaint between inserts.
                            dlgProgress.Refresh(); Application.DoEvents();
                        }
                    }
                }
                // When there are several warehouses, only the ID of the last inserted header is
                // returned. If no header was inserted at all, 0 is returned.
                return lastDlhID;
            }
            catch (Exception ex)
            {
                // The message is logged through FileUtils.WriteInLogIMA and -1 is returned. Rows
                // already inserted under dbTransaction are not rolled back here.
                FileUtils.WriteInLogIMA("DeliveryLetter.MakeDeliveryLetter: " + ex.Message);
                return -1;
            }
            finally
            {
                dlgProgress.Dispose();
            }
        }
    }
}
