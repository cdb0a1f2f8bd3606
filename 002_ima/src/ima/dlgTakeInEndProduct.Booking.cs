/*
 * Posts an end-product take-in once the user presses OK. The handler checks the input and asks for
 * confirmation, then locks tables and runs every database change in one transaction. Inside it, it
 * gives the header a booking number if it has none, processes the WIP100 record for recID line by
 * line, clears earlier LostProduct rows and marks the record posted. When accounting is enabled
 * and the record is not invoiced, it also writes paired LostProduct movements through
 * LostProdBooking. Each command joins DatabaseUtils.DBUtils.dbTransaction, and the finally block
 * calls Rollback whether the handler commits, returns early or throws.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;

namespace ima
{
    public partial class dlgTakeInEndProduct : Repository.dlgBase
    {
        /// <summary>
        /// Runs the whole take-in from input checks to commit. Any early return inside the try
        /// block leaves through the finally Rollback, so none of that run's changes are committed.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            
            // A value of zero in pTextBox8 brings up a warning and puts focus on that box.
            if (FinFunc.GetObjValDecimal(pTextBox8.Text, 0, false) == 0)
            {

                DialogResult qresult = gf.pMessage(gf.GetLanguageStr(978040),
                                       MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                pTextBox8.Focus();

            }

            // Users who are not support users may book only into a warehouse registered in
            // prodresource under their own manufacturer ID. Single quotes in the selected code are
            // doubled so the code can sit inside the SQL literal: a code such as O'K becomes O''K.
            if (GV.gv.UserData.isSupport == false)
            {
                
                TDataSetStruct workAreaDS = DatabaseUtils.DBUtils.GetDataSet(String.Format(@"select * from prodresource prs
	                                                                             where prs.Code = '{0}'
	                                                                             and prs.Manufacturer_ID = {1}",
                                                                                       Convert.ToString((object)Functions.ComboSelValue(cbWareHouse)).Replace("'", "''"),
                                                                                       GV.gv.UserData.ID.ToString()));
                // No matching prodresource row means the warehouse does not belong to this user,
                // so the handler stops before any locking.
                if (workAreaDS.dataSet.Tables[0].Rows.Count == 0)
                {
                    DialogResult qresult = gf.pMessage(gf.GetLanguageStr(2355824),
                                                                  MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    return;
                }

            }

			// Answering No leaves before anything is locked or written.
			if (gf.pMessage(gf.GetLanguageStr(2645544),
                                  MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                return;

            // If LockTables fails, Rollback is called before leaving, matching every other exit
            // once locking has been tried.
            if (!LockTables(true, true))
            {
                TBaseStruct rollbackBS1 = DatabaseUtils.DBUtils.Rollback();
                return;
            }
            
            try
            {
                // The commands below join this transaction through
                // DatabaseUtils.DBUtils.dbTransaction rather than through transStruct.
                TTransactionStruct transStruct = DatabaseUtils.DBUtils.BeginTransaction();
                // Loads the header Felclass row for recID. Rows[0] is read directly, so an empty
                // result throws, and the finally block then rolls back.
                TDataSetStruct headerWipDS = DatabaseUtils.DBUtils.GetDataSet(@"select * from Felclass where Felclass_ID = " + recID.ToString());

                // Only a header without a booking reference is given a number. A header that
                // already has one keeps it unchanged.
                if (gf.IsNullOrDBNull(headerWipDS.dataSet.Tables[0].Rows[0]["Felclass_BokareferensSE"]))
                {
                    // Asks the take-in number series for its next number in the year of dtDate,
                    // which is first converted with gf.IntToDate.
                    NoSeriesNew.StructNoSeries strNoSeri = NoSeriesNew.GetNextNr(NoSeriesNew.DocType.takeinendproduct, 
                                                                                 gf.IntToDate(dtDate.Value).Year,
                                                                                 false);
                    DbCommand msqlCommandH = DatabaseUtils.DBUtils.CommandUpdate();
                    // With an automatic series, the user must accept the proposed number before it
                    // is used.
                    if (!strNoSeri.isManual)
                    {
                        if (gf.pMessage(pLanguageClass.lngMain.TranslateOneValue(gf.GetLanguageStr(66201)) + Environment.NewLine + Environment.NewLine + strNoSeri.NextNrStr, MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                                  System.Windows.Forms.DialogResult.No)
                            return;

                        // Reads the next number a second time after the prompt. If the series has
                        // moved while the prompt was open, the number shown is no longer the next
                        // one, so the user is warned and the booking stops.
                        NoSeriesNew.StructNoSeries strNoSeri2 = NoSeriesNew.GetNextNr(NoSeriesNew.DocType.takeinendproduct, 
                                                                                       gf.IntToDate(dtDate.Value).Year,
                                                                                       false);
                        if (strNoSeri2.NextNr != strNoSeri.NextNr)
                        {
                            gf.pMessage(gf.GetLanguageStr(1392093),
                                                  MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }

                        // Writes the accepted number to the header row inside the transaction, so
                        // it is undone if a later step fails.
                        msqlCommandH.CommandText = @"update felclass set Felclass_BokareferensSE = @number2 where Felclass_ID = @FelclassId";
                        msqlCommandH.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@number2", strNoSeri.NextNrStr));
                        msqlCommandH.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@NoSeriesYears_ID", strNoSeri.NSY_ID));
                        msqlCommandH.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@FelclassId", recID));

                        msqlCommandH.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                        int iqr = msqlCommandH.ExecuteNonQuery();

                        // Records the used number against the series-year row NSY_ID in
                        // NoSeriesNew.
                        bool bres = NoSeriesNew.UpdateOneNoSeriesYear(strNoSeri.NSY_ID, strNoSeri.NextNr);
                    }
                    else
                    {
                        // With a manual series, the number must be typed into ucNoSeries1. An
                        // empty box brings up a warning, moves focus there and ends the handler.
                        if (ucNoSeries1.tb.Text.Length == 0)
                        {
                            gf.pMessage(gf.GetLanguageStr(263457),
                                                      MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            ucNoSeries1.tb.Focus();
                            return;
                        }

                        msqlCommandH.CommandText = @"update felclass set Felclass_BokareferensSE = @number2 where Felclass_ID = " + recID;
                        msqlCommandH.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@number2", ucNoSeries1.tb.Text));

                        msqlCommandH.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                        msqlCommandH.ExecuteNonQuery();
                    }
                }

                // Loads the WIP100 record for recID, joined to its source Felclass row. number1 is
                // the booking reference, or '' when it is null. TotalQty sums the actual
                // quantities of non-deleted workware lines with an empty BREChild for the same
                // source and WIP number. alwaysTaken is the constant 94 on every row.
                TDataSetStruct wipDS = DatabaseUtils.DBUtils.GetDataSet(@"select isnull('FdkoAilt', WIP100_Posted) as FdkoAilt, 
                                                                          isnull(WIP100_Bokareferens,'') as number1, WIP100_ID,
                                                                          94 as alwaysTaken, FL.code as code1, FL.Felnr as fnr1,
                                                                          (select Sum(isnull(WWQty3_ActualQty,0)) 
                                                                          from workware 
                                                                          where workware.Operplan_IDWork = wip100.Felclass_IDFrom and WIP100_Wipnr = Workware_Wipnr and WorkIsDeleted = 0 and Workware_BREChild = '') as TotalQty,
                                                                          WIP100_QtyISelfConsum, WIP100_WastageOut,
                                                                          wip100.* from WIP100 LEFT OUTER JOIN Felclass FL on WIP100.Felclass_IDFrom=FL.Felclass_ID 
                                                                          where WIP100_ID = " + recID.ToString() + " ORDER BY Code");

                // A nonzero Result marks a failed query. The log message is written and the user
                // is told before returning.
                if (wipDS.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("takeinendproduct Error: " + wipDS.BasePackage.LogMessage);
                    gf.pMessage(gf.GetLanguageStr(3509323),
                                      MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // HandleWipLine runs once per row. The first false return stops the booking, and
                // the finally block rolls back whatever was written.
                foreach (DataRow drWipLine in wipDS.dataSet.Tables[0].Rows)
                {
                    if (!HandleWipLine(drWipLine))
                        return;
                }

                // The quantity comes from the database when the record is invoiced or when tbValue
                // does not give a number (it is read with decimal.MinValue as the no-value mark).
                // Otherwise the typed value is used.
                decimal qtyDecimal = 0;
                if (isInvoiced || (FinFunc.GetObjValDecimal(tbValue.Text, decimal.MinValue, false) == decimal.MinValue))
                {
                    // Amt20 is the summed actual quantity of the workware lines for this record's
                    // operation plan and WIP number, minus the self-consumed quantity on other
                    // WIP100 records with the same source and WIP number. For example, actual 50
                    // with 12 consumed elsewhere gives 38. With no other records, IsNull turns the
                    // missing sum into 0, so the result stays 50.
                    TDataSetStruct qtyDS = DatabaseUtils.DBUtils.GetDataSet(string.Format(@"select T1.WWQty3_ActualQty - IsNull(T3.Qty,0) as Amt20 from orderhead 
	                                                                                        INNER JOIN 
	                                                                                        (select WWTop.Operplan_IDWork as opwId, WIP100_Wipnr as Wipnr, Sum(isnull(WWQty3_ActualQty,0)) as WWQty3_ActualQty from 
	                                                                                        (select WH0.Operplan_IDWork, WIP100.WIP100_Wipnr from workware WH0
                                                                                        Inner JOIN (select * from wip100 
															                                        where WIP100_ID = {0}) WIP100 on WIP100.Felclass_IDFrom = WH0.Operplan_IDWork and WIP100.WIP100_Wipnr = WH0.WIP100_Wipnr WHere WH0.Worktop_ID != 0
	                                                                                        GROUP BY WWTop.Operplan_IDWork, WIP100_Wipnr) WWTop
                                                                                        INNER JOIN workware WH10 on WH10.WIP100_Wipnr = WWTop.WIP100_Wipnr and WH10.Operplan_IDWork = WWTop.Operplan_IDWork
                                                                                        Group BY WWTop.Operplan_IDWork,  WIP100_Wipnr) T1 ON T1.opwId = OrderHead.Felclass_ID and T1.Wipnr = OrderHead.WIP100_Wipnr
                                                                                        LEFT OUTER JOIN (select Felclass_ID, Sum(WIP100_QtyISelfConsum) as Qty, WIP100_Wipnr as Wipnr from WIP100 
    
                                                                                        INNER JOIN (select * from wip100 
															                                        where WIP100_ID = {0}) WIP102 on WIP102.Felclass_IDFrom = WIP100.Felclass_IDFrom and WIP102.WIP100_Wipnr = WIP100.WIP100_Wipnr
	                                                                                        where WIP100_ID != {0}
	                                                                                        group by Felclass_ID, WIP100_Wipnr) T3 on T3.Felclass_ID = OrderHead.Felclass_ID and T3.Wipnr = OrderHead.WIP100_Wipnr", recID));
                    // If the query returns no row or fails, reading Rows[0] throws, the exception
                    // is swallowed and qtyDecimal stays 0.
                    try { qtyDecimal = FinFunc.GetObjValDecimal(qtyDS.dataSet.Tables[0].Rows[0]["Amt20"], 0, false); }
                    catch { }
                }
                else
                {
                    qtyDecimal = FinFunc.GetObjValDecimal(tbValue.Text, 0, false);
                }

                // Deletes the LostProduct rows whose Felclass_IDFrom equals finalDocLineID before
                // new movement rows are written below.
                DbCommand headerWipCommand = DatabaseUtils.DBUtils.CommandUpdate();
                headerWipCommand.CommandText = @"delete from LostProduct 
                                                    where LostProduct.Felclass_IDFrom = @felclassIdFrom";
                headerWipCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@felclassIdFrom", Convert.ToInt32((object)finalDocLineID)));
                headerWipCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@qty1", qtyDecimal));
                headerWipCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@qty2", qtyDecimal));
                headerWipCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@qty3", qtyDecimal));
                headerWipCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@qty4", qtyDecimal));
                    
                headerWipCommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                int iTotal1 = headerWipCommand.ExecuteNonQuery();

                // Reloads the record after HandleWipLine and the delete, so
                // HandleWipLineAfterUpdate sees the current values. This query also exposes
                // WIP100_QtyIReport under its own alias.
                wipDS = DatabaseUtils.DBUtils.GetDataSet(@"select isnull('FdkoAilt', WIP100_Posted) as FdkoAilt, 
                                                           isnull(WIP100_Bokareferens,'') as number1, WIP100_ID,
                                                           94 as alwaysTaken, FL.code as code1, FL.Felnr as fnr1,
                                                           (select Sum(isnull(WWQty3_ActualQty,0)) 
                                                           from workware 
                                                           where workware.Operplan_IDWork = wip100.Felclass_IDFrom
                                                             and WIP100_Wipnr = Workware_Wipnr and WorkIsDeleted = 0 
                                                             and Workware_BREChild = '') as TotalQty,
                                                           WIP100_QtyISelfConsum, WIP100_WastageOut,
                                                           wip100.WIP100_QtyIReport as WIP100_QtyIReport,
                                                           FL.code as code1, FL.Felnr as fnr1,
                                                           wip100.* 
                                                           from WIP100 LEFT OUTER JOIN Felclass FL on WIP100.Felclass_IDFrom=FL.Felclass_ID 
                                                           where WIP100_ID = " + recID.ToString() + " ORDER BY Code");

                if (wipDS.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("takeinendproduct Error: " + wipDS.BasePackage.LogMessage);
                    gf.pMessage(gf.GetLanguageStr(3509323),
                                      MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // The same rule applies as in the first loop: one false result ends the handler
                // and the transaction is rolled back.
                foreach (DataRow drWipLine in wipDS.dataSet.Tables[0].Rows)
                {
                    if (!HandleWipLineAfterUpdate(drWipLine))
                        return;
                }

                // Marks the record as posted by the current user. Like every other write here, it
                // only becomes lasting at Commit.
                DbCommand postCommand = DatabaseUtils.DBUtils.CommandUpdate();
                postCommand.Parameters.Clear();
                postCommand.CommandText = @"update WIP100 set WIP100_Posted = 1, WIP100_PostedBy = @UserID where WIP100_ID = " + recID.ToString();
                postCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@UserID", GV.gv.UserData.ID));
                postCommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                int iPosted = postCommand.ExecuteNonQuery();

                // Movement rows are written only for records that are not invoiced, and only when
                // Sett_AccountEndProductTakeIn is switched on.
                if (!isInvoiced && SettingsFromDB.Sett_AccountEndProductTakeIn)
                {
                    // Reloads the record again so the movements use values as they stand after
                    // posting.
                    wipDS = DatabaseUtils.DBUtils.GetDataSet(string.Format(@"select isnull('FdkoAilt', WIP100_Posted) as FdkoAilt, 
                                                              isnull(WIP100_Bokareferens,'') as number1, WIP100_ID,
                                                              94 as alwaysTaken, FL.code as code1, FL.Felnr as fnr1,
                                                              (select Sum(isnull(WWQty3_ActualQty,0)) 
                                                              from workware 
                                                              where workware.Operplan_IDWork = wip100.Felclass_IDFrom
                                                              and WIP100_Wipnr = Workware_Wipnr and WorkIsDeleted = 0 
                                                              and Workware_BREChild = '') as TotalQty,
                                                              WIP100_QtyISelfConsum, WIP100_WastageOut,
                                                              wip100.WIP100_QtyIReport as WIP100_QtyIReport,
                                                              FL.code as code1, FL.Felnr as fnr1,
                                                              wip100.* 
                                                              from WIP100 LEFT OUTER JOIN Felclass FL on WIP100.Felclass_IDFrom=FL.Felclass_ID 
                                                              where WIP100_ID = {0} ORDER BY Code", recID));

                    // On this path Rollback is called before the message is shown. The finally
                    // block calls it once more on exit.
                    if (wipDS.BasePackage.Result != 0)
                    {
                        DatabaseUtils.DBUtils.Rollback();
                        FileUtils.WriteInLogIMA("takeinendproduct Error: " + wipDS.BasePackage.LogMessage);
                        gf.pMessage(gf.GetLanguageStr(71783),
                                          MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                    foreach (DataRow drWipLine in wipDS.dataSet.Tables[0].Rows)
                    {
                        // Rows with a zero reported quantity get no movement rows.
                        if (FinFunc.GetObjValDecimal(drWipLine["WIP100_QtyIReport"], 0, false) != 0)
                        {
                            // Chooses which columns fill the item positions, depending on whether
                            // FdkoAilt holds a value.
                            if (gf.IsNullOrDBNull(drWipLine["FdkoAilt"]) == false)
                            {
                                // Each of these checks treats -1 from GetObjValInt as an unusable
                                // value. It shows its own message, rolls back and ends the
                                // handler.
                                if (FinFunc.GetObjValInt(drWipLine["alwaysTaken"], -1) == -1)
                                {
                                    gf.pMessage(gf.GetLanguageStr(3518051),
                                                         MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    TBaseStruct baseRes = DatabaseUtils.DBUtils.Rollback();
                                    return;
                                }
                                else if (FinFunc.GetObjValInt(drWipLine["number1"], -1) == -1)
                                {
                                    gf.pMessage(gf.GetLanguageStr(3518181),
                                                         MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    TBaseStruct baseRes = DatabaseUtils.DBUtils.Rollback();
                                    return;
                                }

                                // BeforeBookingValidations must pass before the pair is written.
                                // The first row books WIP100_QtyIReport as outgoing from
                                // Felclass_IDFrom to alwaysTaken with type 10. For example, a
                                // quantity of 5 gives QtyOut 5 and RegQtyOut 5, with both In
                                // columns set to DBNull.
                                if (!Functions.BeforeBookingValidations(drWipLine["Felclass_IDFrom"], drWipLine["alwaysTaken"]))
                                {
                                    gf.pMessage(gf.GetLanguageStr(246436),
                                              MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    TBaseStruct baseRes = DatabaseUtils.DBUtils.Rollback();
                                    return;
                                }
                                else
                                    LostProdBooking(drWipLine["Felclass_IDFrom"], drWipLine["alwaysTaken"], drWipLine["WIP100_QtyIReport"], DBNull.Value, drWipLine["WIP100_QtyIReport"], DBNull.Value, 10, drWipLine["WIP100_ID"], drWipLine["WIP100_Wipnr"]);

                                // Mirror row of the pair: the items are swapped and the same
                                // quantity goes into QtyIn and RegQtyIn instead.
                                LostProdBooking(drWipLine["alwaysTaken"], drWipLine["Felclass_IDFrom"], DBNull.Value, drWipLine["WIP100_QtyIReport"], DBNull.Value, drWipLine["WIP100_QtyIReport"], 10, drWipLine["WIP100_ID"], drWipLine["WIP100_Wipnr"]);
                            }
                            else
                            {
                                // This branch builds the same out/in pair shape, with number1 and
                                // WIP100_QtyIReport in the item positions, after its own
                                // validation call.
                                if (!Functions.BeforeBookingValidations(drWipLine["WIP100_QtyIReport"], drWipLine["number1"]))
                                {
                                    gf.pMessage(gf.GetLanguageStr(246436),
                                              MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    TBaseStruct baseRes = DatabaseUtils.DBUtils.Rollback();
                                    return;
                                }
                                else
                                    LostProdBooking(drWipLine["number1"], drWipLine["WIP100_QtyIReport"], drWipLine["WIP100_QtyIReport"], DBNull.Value, drWipLine["WIP100_QtyIReport"], DBNull.Value, 10, drWipLine["WIP100_ID"], drWipLine["WIP100_Wipnr"]);

                                // Mirror row for this branch, with the items swapped and the
                                // quantity in the In columns.
                                LostProdBooking(drWipLine["WIP100_QtyIReport"], drWipLine["number1"], DBNull.Value, drWipLine["WIP100_QtyIReport"], DBNull.Value, drWipLine["WIP100_QtyIReport"], 10, drWipLine["WIP100_ID"], drWipLine["WIP100_Wipnr"]);
                            }
                        }
                    }

                    // Reloads once more to write the type 11 pairs for the same rows.
                    wipDS = DatabaseUtils.DBUtils.GetDataSet(string.Format(@"select isnull('FdkoAilt', WIP100_Posted) as FdkoAilt, 
                                                              isnull(WIP100_Bokareferens,'') as number1, WIP100_ID,
                                                              94 as alwaysTaken, FL.code as code1, FL.Felnr as fnr1,
                                                              (select Sum(isnull(WWQty3_ActualQty,0)) 
                                                              from workware 
                                                              where workware.Operplan_IDWork = wip100.Felclass_IDFrom
                                                              and WIP100_Wipnr = Workware_Wipnr and WorkIsDeleted = 0 
                                                              and Workware_BREChild = '') as TotalQty,
                                                              WIP100_QtyISelfConsum, WIP100_WastageOut,
                                                              wip100.WIP100_QtyIReport as WIP100_QtyIReport,
                                                              FL.code as code1, FL.Felnr as fnr1,
                                                              wip100.* from WIP100 LEFT OUTER JOIN Felclass FL on WIP100.Felclass_IDFrom=FL.Felclass_ID 
                                                              where WIP100_ID = {0} ORDER BY Code", recID));

                    if (wipDS.BasePackage.Result != 0)
                    {
                        TBaseStruct baseRes = DatabaseUtils.DBUtils.Rollback();
                        FileUtils.WriteInLogIMA("takeinendproduct Error: " + wipDS.BasePackage.LogMessage);
                        gf.pMessage(gf.GetLanguageStr(71783),
                                          MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // Only rows with a nonzero reported quantity that pass validation get a type
                    // 11 pair. A failed validation rolls back everything, including the type 10
                    // rows.
                    foreach (DataRow drWipLine in wipDS.dataSet.Tables[0].Rows)
                    {
                        if (FinFunc.GetObjValDecimal(drWipLine["WIP100_QtyIReport"], 0, false) != 0)
                        {
                            if (!Functions.BeforeBookingValidations(drWipLine["Felclass_IDFrom"], drWipLine["alwaysTaken"]))
                            {
                                gf.pMessage(gf.GetLanguageStr(246436),
                                          MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                TBaseStruct baseRes = DatabaseUtils.DBUtils.Rollback();
                                return;
                            }
                            // The type 11 pair runs opposite to the first type 10 pair. Its out
                            // row goes from alwaysTaken to Felclass_IDFrom, and its mirror row
                            // goes from Felclass_IDFrom back to alwaysTaken.
                            LostProdBooking(drWipLine["alwaysTaken"], drWipLine["Felclass_IDFrom"], drWipLine["WIP100_QtyIReport"], DBNull.Value, drWipLine["WIP100_QtyIReport"], DBNull.Value, 11, drWipLine["WIP100_ID"], drWipLine["WIP100_Wipnr"]);

                            LostProdBooking(drWipLine["Felclass_IDFrom"], drWipLine["alwaysTaken"], DBNull.Value, drWipLine["WIP100_QtyIReport"], DBNull.Value, drWipLine["WIP100_QtyIReport"], 11, drWipLine["WIP100_ID"], drWipLine["WIP100_Wipnr"]);
                        }
                    }
                }

                // Reached only when every step has succeeded. Setting DialogResult to OK then
                // closes the modal dialog with a success result.
                DatabaseUtils.DBUtils.Commit();
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            finally
            {
                // Runs on every exit from the try block, whether after Commit, after an early
                // return or after an exception.
                TBaseStruct rollbackBS = DatabaseUtils.DBUtils.Rollback();
            }
        }

        /// <summary>
        /// Inserts one LostProduct movement row within the open transaction. The manufacturer ID
        /// comes from the current user, the dates from dtDate and the document number from
        /// ucNoSeries1. An exception is logged and turned into a false return rather than rethrown.
        /// </summary>
        private bool LostProdBooking(object fromItemID, object toItemID, object qtyOut, object qtyIn, object regQtyOut, object regQtyIn, int bookingType, object wipId, object wipNr)
        {
            try
            {
                DbCommand msqlCommandH = DatabaseUtils.DBUtils.CommandInsert();

                msqlCommandH.CommandText = @"insert into LostProduct (Manufacturer_ID, LostProduct_Date, LostProduct_DocNr, Item_DeliverID, Item_ReceivedID,
                                                                      LostProduct_QtyOut, LostProduct_QtyIn, LostProduct_RegQtyOut, LostProduct_RegQtyIn,
                                                                      LostProduct_RegDate, WIP100_ID, LostProduct_Type, WIP100_Wipnr)
                                             values (@user1, @date1, @docnr, @item1, @item2, @qtyOut, @qtyIn, @regQtyOut, @regQtyIn,
                                                     @date2, @wipid, @type1, @wipnr)";

                msqlCommandH.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@user1", GV.gv.UserData.ID));
                // The same dtDate value fills LostProduct_Date as a date-time and
                // LostProduct_RegDate, further down, as a date.
                msqlCommandH.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDateTime("@date1", dtDate.Value));
                msqlCommandH.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@docnr", ucNoSeries1.tb.Text));
                msqlCommandH.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@item1", fromItemID));
                msqlCommandH.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@item2", toItemID));
                // Callers pass DBNull.Value on the unused side of each movement, so an out row
                // carries only Out quantities and its mirror carries only In quantities.
                msqlCommandH.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDouble("@qtyOut", qtyOut));
                msqlCommandH.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDouble("@qtyIn", qtyIn));
                msqlCommandH.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDouble("@regQtyOut", regQtyOut));
                msqlCommandH.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDouble("@regQtyIn", regQtyIn));
                msqlCommandH.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("@date2", dtDate.Value));
                msqlCommandH.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@wipid", wipId));
                msqlCommandH.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@type1", bookingType));
                msqlCommandH.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@wipnr", wipNr));

                // The insert must join the open transaction, so it commits or rolls back together
                // with the rest of the take-in.
                msqlCommandH.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                int iqr = msqlCommandH.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("takeinendproduct Exception: " + ex.Message);
                return false;
            }
        }
    }
}
