/*
 * Posts delivery letters to stock and builds outgoing delivery letters from what a warehouse
 * holds, all through the shared DBUtils connection and its dbTransaction field.
 * TakeInDeliveryLetter and TakeOutDeliveryLetter follow one path. They may open a transaction,
 * then create an internal message record through GenerateNumberInternalMessageTakeIn, which gets a
 * document number from the number series or from the user. They write that record's key onto the
 * delivery letter with UpdateTNZIDinDLI, then apply every letter line to stock in
 * UpdateStockFromDLI. MakeDeliveryLetter_Out_From_Warehouse loads stock rows through
 * Getdtset_MakeDeliveryLetter_Out_From_Warehouse_GetValues and inserts one header plus one line
 * per usable row in its own transaction. Recalculate sums line quantity times price into the
 * letter total.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using DatabaseUtils;
using Utils;

namespace ima
{
    /// <summary>
    /// Every working member is static, so an instance carries no state; all shared state lives in
    /// DBUtils and GV.gv.
    /// </summary>
    public class DeliveryLetter
    {
        public DeliveryLetter()
        {
        }

        /// <summary>
        /// Provedení příjmu zásilky
        /// </summary>
        /// <param name="DLIID">ID příjmu, které chci provést. Už musím mít v rukou</param>
        /// <param name="AddToTNZ">Zda se příjem provede v transakci</param>
        internal static void TakeInDeliveryLetter(int DLIID, bool AddToTNZ)
        {
            // Receives the key of the new internal message record, or a negative value when
            // numbering or reading the source document fails.
            int TNZID;
            try
            {

                // With AddToTNZ true this method owns the transaction. With false it opens none,
                // and the commands below still attach DBUtils.dbTransaction as it stands, so they
                // run in whatever transaction state the caller left.
                if (AddToTNZ)
                    DBUtils.BeginTransaction();

                //Vygenerovat interní číslo
                TNZID = GenerateNumberInternalMessageTakeIn(DLIID, NoSeriesNew.DocType.takeoutdeliveryletter);
                // The generator returns -1 when reading the source document fails and -2 when the
                // user cancels, the series reports an error or the document row is missing. Any of
                // these shows one message and leaves; finally still runs, so with AddToTNZ the
                // work done so far is rolled back.
                if (TNZID < 0) { gf.pMessage(legacyApplication.GetString(71783), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, ""); return; }

                //Update záznamu na příjmu > Zadám, že je zpracován (vkládám jeho číslo TNZ)
                UpdateTNZIDinDLI(DLIID, TNZID);
                // The document type passed here decides, inside UpdateStockFromDLI, which group of
                // per-line statements runs. This path passes takeoutdeliveryletter.
                UpdateStockFromDLI(DLIID, TNZID, NoSeriesNew.DocType.takeoutdeliveryletter);

                if (AddToTNZ)
                {
                    Definitions.TBaseStruct TBResult = DBUtils.Commit();
                }
            }
            catch (Exception ex)
            {
                // The exception is logged with a prefix and not rethrown. This method is void, so
                // a caller sees no sign of failure.
                if (AddToTNZ)
                {
                    Definitions.TBaseStruct TBResult = DBUtils.Rollback();
                }
                FileUtils.WriteInLogIMA(legacyApplication.GetString(3828352) + ex.Message);
            }
            finally
            {
                if (AddToTNZ)
                {
                    Definitions.TBaseStruct TBResult = DBUtils.Rollback();
                }

            }

            
        }
        /// <summary>
        /// Provedení výdeje zásilky
        /// </summary>
        /// <param name="DLOID">ID výdeje, který chci provést. Už musím mít v rukou</param>
        /// <param name="AddToTNV">Zda se výdej provede v transakci</param>
        /// <returns></returns>
        internal static int TakeOutDeliveryLetter(int DLOID, bool AddToTNV)
        {
            // Key of the internal message record; on success it is also the return value.
            int TNVID;
            try
            {
                // Runs a query built from DLOID and reads one named column of its first row as an
                // integer, with 0 as the fallback. A positive value blocks the issue. An empty
                // result makes Rows[0] throw, and the catch below turns that into -1.
                bool Stock_IsMin = (FinFunc.GetObjValInt(DBUtils.GetDataSet(string.Format(legacyApplication.GetString(3828433), DLOID)).dataSet.Tables[0].Rows[0][legacyApplication.GetString(14345)], 0) > 0);
                // The block happens before any transaction is opened or any data is written, so
                // nothing needs undoing.
                if (Stock_IsMin) { MessageBoxButtons buttons = MessageBoxButtons.OK; MessageBoxIcon icon = MessageBoxIcon.Exclamation; DialogResult dialogResult = gf.pMessage(legacyApplication.GetString(3828847), buttons, icon, ""); return -1; }
                if (AddToTNV)
                {
                    Definitions.TTransactionStruct taBeginTransaction = DBUtils.BeginTransaction();
                }
                
                //Vygenerovat interní číslo
                TNVID = GenerateNumberInternalMessageTakeIn(DLOID, NoSeriesNew.DocType.takeindeliveryletter);
                // A blocked issue, a numbering failure and an exception all return -1, so a caller
                // cannot tell them apart by the value.
                if (TNVID < 0) { gf.pMessage(legacyApplication.GetString(71783), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, ""); return -1; }

                // The same helper as on receipt writes the internal message key onto the outgoing
                // letter DLOID.
                UpdateTNZIDinDLI(DLOID, TNVID);
                UpdateStockFromDLI(DLOID, TNVID, NoSeriesNew.DocType.takeindeliveryletter);
                if (AddToTNV)
                {
                    Definitions.TBaseStruct TBResult = DBUtils.Commit();
                }
                // Callers receive the positive internal message key; any negative value means
                // nothing was committed by this method.
                return TNVID;

            }
            catch (Exception ex)
            {
                if (AddToTNV)
                {
                    Definitions.TBaseStruct TBResult = DBUtils.Rollback();
                }
                // Logs under a prefix of its own and reports failure as -1 instead of rethrowing.
                FileUtils.WriteInLogIMA(legacyApplication.GetString(3829019) + ex.Message);
                return -1;
            }
            finally
            {
                if (AddToTNV)
                {
                    Definitions.TBaseStruct TBResult = DBUtils.Rollback();
                }

            }

        }
        /// <summary>
        /// Provedu UpdateStockFromDLI pro danou hodnotu DLI_ID. Provede se return v případě chyb. Veškeré chyby odchytím ve Function.
        /// </summary>
        /// <param name="DLI_ID"></param>
        /// <param name="TNZ"></param>
        /// <param name="DocType"></param>
        private static void UpdateStockFromDLI(int DLI_ID, int TNZ, NoSeriesNew.DocType DocType)
        {
            // Created before the try so that finally disposes it on every exit, including the
            // early return and a rethrow.
            dlgProgressBar dlgPB = new dlgProgressBar();

            try
            {

                /// 1] Nejdříve získám DataSet
                Definitions.TDataSetStruct dtsetDTS = DBUtils.GetDataSet(legacyApplication.GetString(3829098) + DLI_ID);
                // A read failure is logged and the method returns without throwing. The caller
                // then goes on to commit with no stock change for this letter.
                if (dtsetDTS.BasePackage.Result != 0) { FileUtils.WriteInLogIMA(legacyApplication.GetString(3829205) + dtsetDTS.BasePackage.LogMessage); return; }


                /// 2] Vezmu si command na aktualizaci skladu
                DbCommand dbCommandU_Stock = DBUtils.CommandUpdate();
                dbCommandU_Stock.CommandText = legacyApplication.GetString(3829262);



                dlgPB.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue(legacyApplication.GetString(1111213));
                dlgPB.Text = pLanguageClass.lngMain.TranslateOneValue(legacyApplication.GetString(1111213));
                dlgPB.Show();
                // The bar maximum is the line count. With zero lines the loop body never runs and
                // no stock statement is issued.
                dlgPB.progBar.Maximum = dtsetDTS.dataSet.Tables[0].Rows.Count;
                dlgPB.progBar.Value = 0;
                foreach (DataRow DTROW in dtsetDTS.dataSet.Tables[0].Rows)
                {
                    // The command object is reused, so without the clear each pass would add its
                    // parameters after those of the previous line.
                    dbCommandU_Stock.Parameters.Clear();
                    // The first parameter is the internal message key, the same on every line.
                    // Most of the others take the row column of the same name.
                    dbCommandU_Stock.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(legacyApplication.GetString(3830682), TNZ));
                    dbCommandU_Stock.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(legacyApplication.GetString(2669614), DTROW[legacyApplication.GetString(2669614)]));
                    dbCommandU_Stock.Parameters.Add(DBUtils.GetDBParamString(legacyApplication.GetString(3502116), DTROW[legacyApplication.GetString(3502116)]));
                    dbCommandU_Stock.Parameters.Add(DBUtils.GetDBParamString(legacyApplication.GetString(3432150), DTROW[legacyApplication.GetString(3432150)]));
                    dbCommandU_Stock.Parameters.Add(DBUtils.GetDBParamString(legacyApplication.GetString(3432167), DTROW[legacyApplication.GetString(3432167)]));
                    dbCommandU_Stock.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(legacyApplication.GetString(3359592), DTROW[legacyApplication.GetString(3359592)]));
                    dbCommandU_Stock.Parameters.Add(DBUtils.GetDBParamDecimal(legacyApplication.GetString(3359567), DTROW[legacyApplication.GetString(3359567)]));
                    dbCommandU_Stock.Parameters.Add(DBUtils.GetDBParamDecimal(legacyApplication.GetString(3359627), DTROW[legacyApplication.GetString(3359627)]));
                    dbCommandU_Stock.Parameters.Add(DBUtils.GetDBParamDecimal(legacyApplication.GetString(3432198), DTROW[legacyApplication.GetString(3432198)]));
                    dbCommandU_Stock.Parameters.Add(DBUtils.GetDBParamBool(legacyApplication.GetString(2669635), DTROW[legacyApplication.GetString(2669635)]));
                    dbCommandU_Stock.Parameters.Add(DBUtils.GetDBParamBool(legacyApplication.GetString(3359671), DTROW[legacyApplication.GetString(3359671)]));
                    dbCommandU_Stock.Parameters.Add(DBUtils.GetDBParamDecimal(legacyApplication.GetString(3432231), DTROW[legacyApplication.GetString(3432231)]));
                    dbCommandU_Stock.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(legacyApplication.GetString(3359652), DTROW[legacyApplication.GetString(3359652)]));
                    dbCommandU_Stock.Parameters.Add(DBUtils.GetDBParamDecimal(legacyApplication.GetString(2669585), DTROW[legacyApplication.GetString(2669585)]));
                    dbCommandU_Stock.Parameters.Add(DBUtils.GetDBParamDecimal(legacyApplication.GetString(3432260), DTROW[legacyApplication.GetString(3432260)]));
                    dbCommandU_Stock.Parameters.Add(DBUtils.GetDBParamDecimal(legacyApplication.GetString(3432289), DTROW[legacyApplication.GetString(3432289)]));
                    // This parameter's name differs from the column it reads. That column value is
                    // the line key that every statement below is formatted with.
                    dbCommandU_Stock.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(legacyApplication.GetString(3830707), DTROW[legacyApplication.GetString(2669572)]));


                    // Set on every pass so that the update runs in the transaction DBUtils holds
                    // at that moment.
                    dbCommandU_Stock.Transaction = DBUtils.dbTransaction;
                    int AffRows = dbCommandU_Stock.ExecuteNonQuery();

                    // Reads rows linked to this line before the statements below run. A DataSet is
                    // disconnected, so the loop at the end of the pass works on this earlier
                    // snapshot.
                    Definitions.TDataSetStruct dtsetSWRMin = DBUtils.GetDataSet(string.Format(legacyApplication.GetString(3830742), DTROW[legacyApplication.GetString(2669572)]));
                    // Takes a key from DBUtils.ReturnPK right after the update. The next
                    // statements tie this key to the current line key.
                    int SWRMin_ID_FromClone = DBUtils.ReturnPK(legacyApplication.GetString(3051699), legacyApplication.GetString(2669572));
                    // Both values go into one statement, key first and line key second.
                    DBUtils.RunOneSQLwException(string.Format(legacyApplication.GetString(3830892), SWRMin_ID_FromClone, DTROW[legacyApplication.GetString(2669572)]), false);

                    // Each of the two optional link columns, when not DBNull, triggers a pair of
                    // statements. The argument order is reversed between the two statements of a
                    // pair.
                    if (DTROW[legacyApplication.GetString(2801201)] != System.DBNull.Value)
                    {
                        DBUtils.RunOneSQLwException(string.Format(legacyApplication.GetString(3831034), DTROW[legacyApplication.GetString(2801201)], SWRMin_ID_FromClone), false);
                        DBUtils.RunOneSQLwException(string.Format(legacyApplication.GetString(3831326), SWRMin_ID_FromClone, DTROW[legacyApplication.GetString(2801201)]), false);
                    }

                    if (DTROW[legacyApplication.GetString(2801184)] != System.DBNull.Value)
                    {
                        DBUtils.RunOneSQLwException(string.Format(legacyApplication.GetString(3831447), DTROW[legacyApplication.GetString(2801184)], SWRMin_ID_FromClone), false);
                        DBUtils.RunOneSQLwException(string.Format(legacyApplication.GetString(3831733), SWRMin_ID_FromClone, DTROW[legacyApplication.GetString(2801184)]), false);
                    }

                    // takeindeliveryletter runs three statements and takeoutdeliveryletter runs
                    // four. One statement text appears in both groups. Any other type runs neither
                    // group.
                    if (DocType == NoSeriesNew.DocType.takeindeliveryletter)
                    {
                        DBUtils.RunOneSQLwException(string.Format(legacyApplication.GetString(3831848), DTROW[legacyApplication.GetString(2669572)].ToString()), false);
                        DBUtils.RunOneSQLwException(string.Format(legacyApplication.GetString(3832152), DTROW[legacyApplication.GetString(2669572)].ToString()), false);
                        DBUtils.RunOneSQLwException(string.Format(legacyApplication.GetString(3832298), DTROW[legacyApplication.GetString(2669572)].ToString()), false);
                    }

                    if (DocType == NoSeriesNew.DocType.takeoutdeliveryletter)
                    {
                        DBUtils.RunOneSQLwException(string.Format(legacyApplication.GetString(3832440), DTROW[legacyApplication.GetString(2669572)].ToString()), false);
                        DBUtils.RunOneSQLwException(string.Format(legacyApplication.GetString(3832588), DTROW[legacyApplication.GetString(2669572)].ToString()), false);
                        DBUtils.RunOneSQLwException(string.Format(legacyApplication.GetString(3832298), DTROW[legacyApplication.GetString(2669572)].ToString()), false);
                        DBUtils.RunOneSQLwException(string.Format(legacyApplication.GetString(3833092), DTROW[legacyApplication.GetString(2669572)].ToString()), false);
                    }

                    // One statement per snapshot row, each formatted with a column of that row.
                    // With no linked rows nothing runs here.
                    foreach (DataRow DTROWin in dtsetSWRMin.dataSet.Tables[0].Rows)
                    {
                        DBUtils.RunOneSQLwException(string.Format(legacyApplication.GetString(3833264), DTROWin[legacyApplication.GetString(2377589)].ToString()), false);
                    }

                    // DoEvents repaints the bar and also lets queued window messages, user input
                    // included, run while the transaction is still open.
                    dlgPB.progBar.Value += 1;
                    dlgPB.Refresh();
                    Application.DoEvents();

                }


            }
            catch (Exception ex)
            {
                // Rethrows, so the caller's catch does the rollback and logging; this method only
                // guarantees the dialog is disposed.
                throw ex;
            }
            finally
            {
                dlgPB.Dispose();
            }        


        }
        /// <summary>
        /// Provedu update sloupce s ID interní zprávy
        /// </summary>
        /// <param name="DocID"></param>
        /// <param name="TNVID"></param>
        private static void UpdateTNZIDinDLI(int DocID, int TNVID)
        {
            // The format order matters: the internal message key fills placeholder 0 and the
            // document key fills placeholder 1.
            DBUtils.RunOneSQLwException(string.Format(legacyApplication.GetString(3833818), TNVID, DocID), false);
        }
        /// <summary>
        /// Inserts the internal message row copied from document DocID and returns its key from
        /// DBUtils.ReturnPK. It returns -2 when numbering is refused or the document is missing,
        /// and -1 when the document read fails.
        /// </summary>
        private static int GenerateNumberInternalMessageTakeIn(int DocID, NoSeriesNew.DocType DocType)
        {
            // The number series year comes from the server date, not the client clock.
            NoSeriesNew.StructNoSeries n = GetNewNumberManualInternalMessageTakeIn(GV.gv.ServerDate.date_int, DocType);
            // ErrorCode -1 (user declined the proposed number) and -2 (manual dialog cancelled)
            // both become -2 here.
            if (n.ErrorCode < 0) { return -2; }
            // Only a number taken from a series has NSY_ID above 0, and only then is the series
            // advanced to NextNr. Manually typed numbers carry -1 and leave the series as it was.
            if (n.NSY_ID > 0) { NoSeriesNew.UpdateOneNoSeriesYear(n.NSY_ID, n.NextNr); }


            // Reads the source document by appending its key to the query text.
            Definitions.TDataSetStruct dtest = DBUtils.GetDataSet(legacyApplication.GetString(1861905) + DocID);
            if (dtest.BasePackage.Result != 0) { FileUtils.WriteInLogIMA(legacyApplication.GetString(3833952) + dtest.BasePackage.LogMessage); return -1; }
            // A missing document is reported like a cancelled numbering, as -2.
            if (dtest.dataSet.Tables[0].Rows.Count == 0) { return -2; }
            DataRow dtROW = dtest.dataSet.Tables[0].Rows[0];

            // The inserted row copies most of its values from the document row. Number, series
            // key, server date, the current user and DocID are added from outside it.
            DbCommand dbCommand = DBUtils.CommandInsert();
            dbCommand.CommandText = legacyApplication.GetString(3834011);

            // For a manual number this is the text the user typed, and the series key below is -1.
            dbCommand.Parameters.Add(DBUtils.GetDBParamString(legacyApplication.GetString(3059909), n.NextNrStr));
            dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(legacyApplication.GetString(3836079), n.NSY_ID));
            dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(legacyApplication.GetString(3424247), dtROW[legacyApplication.GetString(3424247)]));
            dbCommand.Parameters.Add(DBUtils.GetDBParamString(legacyApplication.GetString(3327390), dtROW[legacyApplication.GetString(3327390)]));
            dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(legacyApplication.GetString(3836098), dtROW[legacyApplication.GetString(3836098)]));
            dbCommand.Parameters.Add(DBUtils.GetDBParamString(legacyApplication.GetString(3836141), dtROW[legacyApplication.GetString(3836141)]));
            dbCommand.Parameters.Add(DBUtils.GetDBParamString(legacyApplication.GetString(3836180), dtROW[legacyApplication.GetString(3836180)]));
            dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(legacyApplication.GetString(1862047), dtROW[legacyApplication.GetString(1862047)]));
            dbCommand.Parameters.Add(DBUtils.GetDBParamDecimal(legacyApplication.GetString(3523711), dtROW[legacyApplication.GetString(3523711)]));
            dbCommand.Parameters.Add(DBUtils.GetDBParamString(legacyApplication.GetString(3327209), dtROW[legacyApplication.GetString(3327209)]));
            dbCommand.Parameters.Add(DBUtils.GetDBParamString(legacyApplication.GetString(3327277), dtROW[legacyApplication.GetString(3327277)]));
            dbCommand.Parameters.Add(DBUtils.GetDBParamString(legacyApplication.GetString(3836203), dtROW[legacyApplication.GetString(3836203)]));
            dbCommand.Parameters.Add(DBUtils.GetDBParamDate(legacyApplication.GetString(2387461), GV.gv.ServerDate.date_int));
            dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(legacyApplication.GetString(3836228), dtROW[legacyApplication.GetString(3836228)]));
            dbCommand.Parameters.Add(DBUtils.GetDBParamString(legacyApplication.GetString(3836261), dtROW[legacyApplication.GetString(3836261)]));
            // The current user's ID fills two parameters.
            dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(legacyApplication.GetString(3836290), GV.gv.UserData.ID));
            dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(legacyApplication.GetString(3836317), GV.gv.UserData.ID));
            dbCommand.Parameters.Add(DBUtils.GetDBParamString(legacyApplication.GetString(1859806), dtROW[legacyApplication.GetString(1859806)]));
            dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(legacyApplication.GetString(3498679), dtROW[legacyApplication.GetString(3498679)]));
            dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(legacyApplication.GetString(3836356), dtROW[legacyApplication.GetString(3836356)]));
            dbCommand.Parameters.Add(DBUtils.GetDBParamBool(legacyApplication.GetString(3836389), dtROW[legacyApplication.GetString(3836389)]));
            dbCommand.Parameters.Add(DBUtils.GetDBParamBool(legacyApplication.GetString(1860046), dtROW[legacyApplication.GetString(1860046)]));
            dbCommand.Parameters.Add(DBUtils.GetDBParamBool(legacyApplication.GetString(2670765), dtROW[legacyApplication.GetString(2670765)]));
            dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(legacyApplication.GetString(3836416), DocID));



            // Attached to the shared transaction, so the insert is undone together with the
            // caller's work on rollback.
            dbCommand.Transaction = DBUtils.dbTransaction;
            dbCommand.ExecuteNonQuery();
            // The returned key is what the callers write onto the delivery letter and pass to the
            // stock update.
            return DBUtils.ReturnPK(legacyApplication.GetString(1862004), legacyApplication.GetString(2666100));
        }
        /// <summary>
        /// Funkce ručně generuje číslo interní zprávy pro příjem a výdej
        /// </summary>
        /// <param name="DateInt"></param>
        /// <param name="DocType"></param>
        /// <returns></returns>
        private static NoSeriesNew.StructNoSeries GetNewNumberManualInternalMessageTakeIn(int DateInt, NoSeriesNew.DocType DocType)
        {
            // Asks the number series for the next number of the given document type and year; the
            // year comes from the integer date. The remaining arguments are passed unchanged.
            NoSeriesNew.StructNoSeries tvNoseries = NoSeriesNew.GetNextNr(DocType, gf.IntToDate(DateInt).Year, false, -2);
            DbCommand dbCommandU_NoSeriesYear = DBUtils.CommandUpdate();




            // Series that number by themselves show the proposed number for confirmation. On Yes
            // the struct goes back untouched, with its NSY_ID, so the caller advances the series.
            // On No it is emptied and marked with ErrorCode -1.
            if (!tvNoseries.isManual)
            {
                if (gf.pMessage(pLanguageClass.lngMain.TranslateOneValue(legacyApplication.GetString(66201)) + Environment.NewLine + Environment.NewLine + tvNoseries.NextNrStr, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.No)
                {
                    tvNoseries.NextNrStr = "";
                    tvNoseries.NSY_ID = -1;
                    tvNoseries.ErrorCode = -1;
                }
                return (tvNoseries);
            } else {
                // Manual series ask the user for the number in a dialog. Cancel gives ErrorCode
                // -2.
                dlgSalesInvoiceManualNumber dlgSoIMN = new dlgSalesInvoiceManualNumber();
                dlgSoIMN.ShowDialog();
                if (dlgSoIMN.DialogResult != DialogResult.OK)
                {
                    tvNoseries.NextNrStr = "";
                    tvNoseries.NSY_ID = -1;
                    tvNoseries.ErrorCode = -2;
                    return tvNoseries;
                }
                // The typed text is taken as it is, and this method does not check it. NSY_ID -1
                // keeps the caller from advancing any series.
                tvNoseries.NextNrStr = dlgSoIMN.tb.Text;
                tvNoseries.NSY_ID = -1;
                tvNoseries.ErrorCode = 0;
                
                return tvNoseries ;
            }
            

        }
        /// <summary>
        /// Vygeneruji výdejku z konkrétního skladu podle typu skladu (1 nebo 3)
        /// </summary>
        /// <param name="WarehouseID"></param>
        /// <param name="StockType"></param>
        /// <param name="OwnerPartnerID"></param>
        /// <returns></returns>
        public static int MakeDeliveryLetter_Out_From_Warehouse(int WarehouseID, int StockType, int OwnerPartnerID, out int IsTransfer)
        {

            // The out parameter IsTransfer is set to 0 before the first return so it is defined on
            // every path. Cancelling the options dialog returns -1 before any data is read.
            dlgDlhFromStockOptions dlgSO = new dlgDlhFromStockOptions();
            IsTransfer = 0;
            if (dlgSO.ShowDialog() != DialogResult.OK)
                return -1;

            dlgProgressBar dlgPB = new dlgProgressBar();
            // Sriptfromstory holds a column value of the row being processed and ScriptLast a
            // marker of the last step reached. The catch shows both, so a failure can be traced to
            // a row and a step.
            string Sriptfromstory = "";
            string ScriptLast = "";
            try
            {
                dlgPB.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue(legacyApplication.GetString(3464164));
                dlgPB.Text = pLanguageClass.lngMain.TranslateOneValue(legacyApplication.GetString(3464164));
                dlgPB.Show();
                // The partner selected in the options dialog is passed as the branch filter of the
                // query.
                Definitions.TDataSetStruct dtset = Getdtset_MakeDeliveryLetter_Out_From_Warehouse_GetValues(WarehouseID, StockType, OwnerPartnerID, Functions.ComboSelValue(dlgSO.cbxPartner));
                // Logging is skipped when LogMessage equals the marker that the loader sets after
                // refusing a row, because the loader has already shown its own message. No
                // transaction exists yet.
                if (dtset.BasePackage.Result != 0) { if (dtset.BasePackage.LogMessage != legacyApplication.GetString(3836441)) FileUtils.WriteInLogIMA(legacyApplication.GetString(3836456) + dtset.BasePackage.LogMessage); return -1; }
                // No matching rows means no letter is created, and no transaction is opened.
                if (dtset.dataSet.Tables[0].Rows.Count == 0) { return -1; }

                // The transaction opens only once there are rows to write, and this method owns it
                // up to the commit or the rollback.
                DBUtils.BeginTransaction();

                /// 1] INSERT DeliveryLetterOut

                DbCommand dbCommandOut = DBUtils.CommandInsert();
                dbCommandOut.CommandText = string.Format(legacyApplication.GetString(3836521));
                dbCommandOut.Parameters.Add(DBUtils.GetDBParamString(legacyApplication.GetString(3050418), ""));
                dbCommandOut.Parameters.Add(DBUtils.GetDBParamDate(legacyApplication.GetString(2665836), GV.gv.ServerDate.date_int));
                // The chosen radio button sets the letter type and the value reported through
                // IsTransfer. When neither out nor material is checked, the letter is a transfer.
                if (dlgSO.rbOut.Checked)
                {
                    dbCommandOut.Parameters.Add(DBUtils.GetDBParamString(legacyApplication.GetString(2666038), SysEnums.seDeliveryLetterType.dlt_out.ToString()));
                    IsTransfer = (int)SysEnums.seDeliveryLetterType.dlt_out;
                }
                else if (dlgSO.rbDeliveryLetterOutMaterial.Checked)
                {
                    dbCommandOut.Parameters.Add(DBUtils.GetDBParamString(legacyApplication.GetString(2666038), SysEnums.seDeliveryLetterType.dlt_out_material.ToString()));
                    IsTransfer = (int)SysEnums.seDeliveryLetterType.dlt_out_material;
                }
                else
                {
                    dbCommandOut.Parameters.Add(DBUtils.GetDBParamString(legacyApplication.GetString(2666038), SysEnums.seDeliveryLetterType.dlt_transfer.ToString()));
                    IsTransfer = (int)SysEnums.seDeliveryLetterType.dlt_transfer;
                }
                dbCommandOut.Parameters.Add(DBUtils.GetDBParamBool(legacyApplication.GetString(3050433), false));
                dbCommandOut.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(legacyApplication.GetString(2666005), WarehouseID));
                // Partner key and partner text both come from the same combo box in the options
                // dialog.
                dbCommandOut.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(legacyApplication.GetString(2665807), dlgSO.cbxPartner.SelectedValue));
                dbCommandOut.Parameters.Add(DBUtils.GetDBParamString(legacyApplication.GetString(2665945), dlgSO.cbxPartner.Text));
                dbCommandOut.Transaction = DBUtils.dbTransaction;
                dbCommandOut.ExecuteNonQuery();
                // The header key that every line below is linked to.
                int DLO_ID = DBUtils.ReturnPK(legacyApplication.GetString(1862004), legacyApplication.GetString(2666100));

                /// 2] INSERT DeliveryLetterIN

                dlgPB.progBar.Maximum = dtset.dataSet.Tables[0].Rows.Count;
                dlgPB.progBar.Value = 0;
                foreach (DataRow DTROW in dtset.dataSet.Tables[0].Rows)
                {

                    Sriptfromstory = DTROW[legacyApplication.GetString(1246478)].ToString();
                    ScriptLast = legacyApplication.GetString(52056);

                    // A row whose value in this column reads as 0 is skipped. It still advances
                    // the progress bar, but no line is inserted for it.
                    if (FinFunc.GetObjValDouble(DTROW[legacyApplication.GetString(3032208)], 0) == 0)
                    {
                        dlgPB.progBar.Value += 1;
                        dlgPB.Refresh();
                        Application.DoEvents();
                        continue;
                    }

                    ScriptLast = legacyApplication.GetString(52059);
                    // A fresh insert command per row, so parameters never carry over from the
                    // previous line.
                    dbCommandOut = DBUtils.CommandInsert();
                    dbCommandOut.CommandText = legacyApplication.GetString(3837141);



                    ScriptLast = legacyApplication.GetString(41432);
                    //Pokud mám v rukou počáteční sklad
                    if (dlgSO.rbDeliveryLetterOutMaterial.Checked)
                    {
                        try
                        {
                            Definitions.TDataSetStruct tvWH = DBUtils.GetDataSet(legacyApplication.GetString(3839971) + DTROW[legacyApplication.GetString(2619782)]);
                            dbCommandOut.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(legacyApplication.GetString(3363541), tvWH.dataSet.Tables[0].Rows[0][legacyApplication.GetString(3364265)]));    
                        }
                        catch
                        {
                            dbCommandOut.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(legacyApplication.GetString(3363541), -1));
                        }
                        
                    }
                    else
                        dbCommandOut.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(legacyApplication.GetString(3363541), -1));


                    // Multiplier for the row quantity. When the column cannot be read it defaults
                    // to 1, which leaves the quantity unchanged.
                    decimal YY = FinFunc.GetObjValDecimal(DTROW[legacyApplication.GetString(3840103)], 1, false);


                    // The price is computed from row values alone, without querying the database.
                    // Missing decimals become decimal.MinValue, and the two text flags are true
                    // only when they equal one constant string.
                    StockPrice.SalesPriceStruct SalesPrice = StockPrice.BuildSalesPriceWithoutDatabase(

                                                                                                        FinFunc.GetObjValDecimal(DTROW[legacyApplication.GetString(2736452)], decimal.MinValue, false),
                                                                                                        FinFunc.GetObjValDecimal(DTROW[legacyApplication.GetString(2736503)], decimal.MinValue, false),
                                                                                                        FinFunc.GetObjValDecimal(DTROW[legacyApplication.GetString(1188390)], 0, false),
                                                                                                        FinFunc.GetObjValDecimal(DTROW[legacyApplication.GetString(2736380)], decimal.MinValue, false),
                                                                                                        FinFunc.GetObjValDecimal(DTROW[legacyApplication.GetString(2736202)], decimal.MinValue, false),
                                                                                                        DTROW[legacyApplication.GetString(2736409)].ToString() == legacyApplication.GetString(10099),
                                                                                                        DTROW[legacyApplication.GetString(2736245)].ToString() == legacyApplication.GetString(10099),
                                                                                                        FinFunc.GetObjValDecimal(DTROW[legacyApplication.GetString(2736546)], decimal.MinValue, false),
                                                                                                        FinFunc.GetObjValDecimal(DTROW[legacyApplication.GetString(2736579)], decimal.MinValue, false),
                                                                                                        FinFunc.GetObjValDecimal(DTROW[legacyApplication.GetString(2736604)], decimal.MinValue, false),
                                                                                                        FinFunc.GetObjValDecimal(DTROW[legacyApplication.GetString(2736639)], decimal.MinValue, false),
                                                                                                        FinFunc.GetObjValDecimal(DTROW[legacyApplication.GetString(2736664)], decimal.MinValue, false),
                                                                                                        FinFunc.GetObjValInt(DTROW[legacyApplication.GetString(2718638)], 2),
                                                                                                        FinFunc.GetObjValDecimal(DTROW[legacyApplication.GetString(2736705)], decimal.MinValue, false),
                                                                                                        FinFunc.GetObjValDecimal(DTROW[legacyApplication.GetString(2736746)], decimal.MinValue, false),
                                                                                                        gf.GetBoolVal(DTROW[legacyApplication.GetString(2736793)]),
                                                                                                        FinFunc.GetObjValDecimal(DTROW[legacyApplication.GetString(2736854)], decimal.MinValue, false),
                                                                                                        FinFunc.GetObjValInt(DTROW[legacyApplication.GetString(2736891)], 2)
                                                                                                    );

                    // The same net price fills all four price parameters.
                    dbCommandOut.Parameters.Add(DBUtils.GetDBParamDecimal(legacyApplication.GetString(2668649), SalesPrice.net));
                    dbCommandOut.Parameters.Add(DBUtils.GetDBParamDecimal(legacyApplication.GetString(2668676), SalesPrice.net));
                    dbCommandOut.Parameters.Add(DBUtils.GetDBParamDecimal(legacyApplication.GetString(2668794), SalesPrice.net));
                    dbCommandOut.Parameters.Add(DBUtils.GetDBParamDecimal(legacyApplication.GetString(2668825), SalesPrice.net));


                    // Material issues take this value from the row; the other types pass -1.
                    if (dlgSO.rbDeliveryLetterOutMaterial.Checked)
                        dbCommandOut.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(legacyApplication.GetString(3363993), DTROW[legacyApplication.GetString(2619813)]));
                    else
                        dbCommandOut.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(legacyApplication.GetString(3363993), -1));
                    

                    dbCommandOut.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(legacyApplication.GetString(2668551), DLO_ID));
                    dbCommandOut.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(legacyApplication.GetString(2668528), DTROW[legacyApplication.GetString(2607823)]));
                    dbCommandOut.Parameters.Add(DBUtils.GetDBParamString(legacyApplication.GetString(2668603), DTROW[legacyApplication.GetString(1246478)]));
                    dbCommandOut.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(legacyApplication.GetString(2668491), DTROW[legacyApplication.GetString(1283922)]));
                    dbCommandOut.Parameters.Add(DBUtils.GetDBParamDecimal(legacyApplication.GetString(2668622), DTROW[legacyApplication.GetString(2604983)]));
                    dbCommandOut.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(legacyApplication.GetString(2668742), DTROW[legacyApplication.GetString(434561)]));
                    dbCommandOut.Parameters.Add(DBUtils.GetDBParamDecimal(legacyApplication.GetString(3051668), DTROW[legacyApplication.GetString(816379)]));
                    decimal QTY = FinFunc.GetObjValDecimal(DTROW[legacyApplication.GetString(2604983)], 0, false);
                    decimal QTYNo = FinFunc.GetObjValDecimal(DTROW[legacyApplication.GetString(3840132)], 0, false);
                    // The quantity is the row quantity times the multiplier plus a separate
                    // quantity column. For example, 3 × 12 + 5 = 41. The parameter two lines above
                    // still receives the raw row quantity.
                    QTY = QTY * YY + QTYNo;
                    dbCommandOut.Parameters.Add(DBUtils.GetDBParamDecimal(legacyApplication.GetString(2668763), QTY));

                    ScriptLast = legacyApplication.GetString(52100);
                    dbCommandOut.Transaction = DBUtils.dbTransaction;

                    dbCommandOut.ExecuteNonQuery();
                    ScriptLast = legacyApplication.GetString(728834);

                    // Key of the line just inserted. The follow-up statements below link to this
                    // key.
                    int DLIIPKClone = DBUtils.ReturnPK(legacyApplication.GetString(3051699), legacyApplication.GetString(2669572));

                    // A row flag picks exactly one of two follow-up inserts: this one when the
                    // flag is true, the one below when it is false.
                    if (gf.GetBoolVal(DTROW[legacyApplication.GetString(1246497)]))
                    {
                        dbCommandOut = DBUtils.CommandInsert();
                        dbCommandOut.CommandText = legacyApplication.GetString(3842029);

                        dbCommandOut.Parameters.Add(DBUtils.GetDBParamInt32(legacyApplication.GetString(2668528), DTROW[legacyApplication.GetString(2607823)]));
                        dbCommandOut.Parameters.Add(DBUtils.GetDBParamInt32(legacyApplication.GetString(3842967), DTROW[legacyApplication.GetString(2723449)]));
                        // ReturnPK is called again with the same arguments as for DLIIPKClone,
                        // after the line insert and before this insert runs.
                        dbCommandOut.Parameters.Add(DBUtils.GetDBParamInt32(legacyApplication.GetString(3052064), DBUtils.ReturnPK(legacyApplication.GetString(3051699), legacyApplication.GetString(2669572))));
                        dbCommandOut.Parameters.Add(DBUtils.GetDBParamInt32(legacyApplication.GetString(3842988), WarehouseID));

                        dbCommandOut.Transaction = DBUtils.dbTransaction;
                        dbCommandOut.ExecuteNonQuery();
                    }

                    ScriptLast = legacyApplication.GetString(942039);

                    if (!gf.GetBoolVal(DTROW[legacyApplication.GetString(1246497)]))
                    {
                        dbCommandOut = DBUtils.CommandInsert();
                        dbCommandOut.CommandText = legacyApplication.GetString(3843001);

                        dbCommandOut.Parameters.Clear();
                        // Links the new line to a row column and to the combined quantity computed
                        // above.
                        dbCommandOut.Parameters.Add(DBUtils.GetDBParamInt32(legacyApplication.GetString(3843355), DLIIPKClone));
                        dbCommandOut.Parameters.Add(DBUtils.GetDBParamInt32(legacyApplication.GetString(3843380), DTROW[legacyApplication.GetString(2627827)]));
                        dbCommandOut.Parameters.Add(DBUtils.GetDBParamDecimal(legacyApplication.GetString(3843409), QTY));

                        dbCommandOut.Transaction = DBUtils.dbTransaction;
                        dbCommandOut.ExecuteNonQuery();
                    }
					
                    ScriptLast = legacyApplication.GetString(942769);

                    dlgPB.progBar.Value += 1;
                    dlgPB.Refresh();
                    Application.DoEvents();
                }

                // Commits after all rows. If every row was skipped, the header is still committed
                // with no lines.
                DBUtils.Commit();

                // On success the caller gets the header key, and IsTransfer holds the chosen
                // letter type.
                return DLO_ID;
            }
            catch (Exception ex)
            {
                // Any failure rolls back the header and all lines together. IsTransfer keeps
                // whatever value it was given before the failure, even though -1 is returned.
                Definitions.TBaseStruct taRollback = DBUtils.Rollback();


                // The dialog text joins the last row value, the step marker and the exception
                // message on separate lines.
                string prgf = Sriptfromstory + Environment.NewLine + ScriptLast + Environment.NewLine + ex.Message;

                MessageBox.Show(prgf);
                FileUtils.WriteInLogIMA(legacyApplication.GetString(3843444) + ex.Message);
            }
            finally
            {
                // The progress dialog is disposed on success, on failure and on the early returns
                // inside the try.
                dlgPB.Dispose();
            }
            return -1;
        }
        /// <summary>
        /// Funkce načte data pro výdejku ze skladu
        /// </summary>
        /// <param name="WarehouseID"></param>
        /// <param name="StockType"></param>
        /// <param name="OwnerPartnerID"></param>
        /// <param name="BranchID"></param>
        private static Definitions.TDataSetStruct Getdtset_MakeDeliveryLetter_Out_From_Warehouse_GetValues(int WarehouseID, int StockType, int OwnerPartnerID, int BranchID)
        {
            // The base query fills placeholders 0 to 3 with language, warehouse, current user and
            // branch. The optional filters below are appended as further text.
            string script = legacyApplication.GetString(3843515);

            string script_Data = string.Format(script, GV.gv.UserData.LanguageID, WarehouseID, GV.gv.UserData.ID, BranchID);
            // Only stock types 1 and 3 add a filter. Any other positive value, and any value of 0
            // or below, leaves the query unfiltered by type.
            if (StockType > 0)
            {
                if (StockType == 1)
                    script_Data = script_Data + legacyApplication.GetString(2598242);
                else if (StockType == 3)
                    script_Data = script_Data + legacyApplication.GetString(2598370);

            }
            // The owner filter is added only for a positive partner key, by appending the integer
            // to the text.
            if (OwnerPartnerID > 0)
            {
                script_Data = script_Data + legacyApplication.GetString(2598435) + OwnerPartnerID;
            }

            Definitions.TDataSetStruct tvDTSet = DBUtils.GetDataSet(script_Data);
            if (tvDTSet.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA(legacyApplication.GetString(3855731) + tvDTSet.BasePackage.LogMessage);
            }

            // Every row must carry a true flag unless the user has support status. The first
            // refused row shows a message and sets Result to -1 and LogMessage to the marker the
            // caller tests, so the whole load is rejected.
            foreach (DataRow DTROW in tvDTSet.dataSet.Tables[0].Rows)
            {
                if (!(gf.GetBoolVal(DTROW[legacyApplication.GetString(3855784)]) || GV.gv.UserData.isSupport))
                {
                    gf.pMessage(legacyApplication.GetString(3855809));
                    tvDTSet.BasePackage.LogMessage = legacyApplication.GetString(3836441);
                    tvDTSet.BasePackage.Result = -1;
                    return tvDTSet;
                }
            }
            // Marks all rows unchanged, so the table has no pending row changes when it reaches
            // the caller.
            tvDTSet.dataSet.Tables[0].AcceptChanges();

            return tvDTSet;

        }
    
        /// <summary>
        /// Recalculates a delivery letter's totals from its lines (quantity times price); with
        /// useTransaction in a transaction of its own. 0 when done, -1 when it fails.
        /// </summary>
        public static int Recalculate(int deliveryLetterID, bool useTransaction)
        {
            // A key of 0 or below counts as done and touches no data.
            if (deliveryLetterID <= 0) return 0;
            string sql = "UPDATE delivery_letter d SET d.TotalAmount = (SELECT IFNULL(SUM(l.Quantity * l.Price), 0) FROM delivery_letter_line l " +
                "WHERE l.DeliveryLetter_ID = d.DeliveryLetter_ID) WHERE d.DeliveryLetter_ID = " + deliveryLetterID;
            // Maps the DBUtils result to this method's convention: 0 becomes 0 and any other
            // result becomes -1. useTransaction is passed on unchanged.
            return DatabaseUtils.DBUtils.RunOneSQL(sql, true, useTransaction).Result == 0 ? 0 : -1;
        }
    }
}
