/*
 * Finalizes (invoices) the sales invoice shown in the dialog. Outside save mode it first checks
 * the document's lock row, lets the user override an existing lock and then takes the lock. A
 * chain of confirmations and checks follows, and any of them can return early. It then saves, runs
 * a first fiscalization check, and opens a transaction that holds the finalize action and an
 * optional fa_fp_num update; outside save mode it prints before committing, then runs a second
 * fiscalization step in its own transaction. A failed finalize result rolls back and shows a
 * message picked by its code, and the finally block releases the lock outside save mode.
 */
using System;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using MySql.Data.MySqlClient;
using DatabaseUtils;
using GV;
using Utils;
using Utils.Definitions;
namespace ima {
public partial class dlgSalesInvoiceSimple : Repository.dlgBase {
/// <summary>
/// Every return inside the try block still runs the finally block, so outside save mode the lock
/// taken before the try is released on success, cancellation and error alike.
/// </summary>
public void btnInvoice_Click( object sender, System.EventArgs e ){
                TDataSetStruct ds;
                string sMessage;
                // Проверим блокировку документа
                if ( ! isSaveExecute ) {
                    dlgLocking dlgl;
                    Locking.TLockingData ldt;
                    // Reads any lock row for recID, joined to users so the dialog can show who
                    // holds it; the LEFT JOIN keeps the row even when locked_by has no matching
                    // user, and then user_name is DBNull, whose ToString is an empty string.
                    ds = DBUtils.GetDataSet("SELECT doc_info_fix.locked_at, users.name AS user_name FROM doc_info_fix LEFT JOIN users ON doc_info_fix.locked_by = users.user_no WHERE doc_info_fix.doc_no = " + recID );
                    // A query error (nonzero Result) or an empty result skips the dialog and goes
                    // straight to Lock.
                    if ( ds.BasePackage.Result == 0 ) {
                        if ( ds.dataSet.Tables[0].Rows.Count > 0 ) {
                            ldt = new Locking.TLockingData();
                            ldt.LockedAt = DateTime.MinValue;
                            ldt.LockedBy = "";
                            
                            ldt.LockedAt = Convert.ToDateTime( ds.dataSet.Tables[0].Rows[0]["locked_at"] );
                            ldt.LockedBy = ds.dataSet.Tables[0].Rows[0]["user_name"].ToString();

                            dlgl = new dlgLocking();
                            dlgl.LockedAt = ldt.LockedAt;
                            dlgl.LockedBy = ldt.LockedBy;
                            dlgl.pLabel1.Text = "Документ сохревен и заблокрован для редактирования!";

                            DialogResult dlgres = dlgl.ShowDialog();
                            // Only OK continues: UnLock clears the existing lock and the Lock call
                            // below takes it again for this session. Any other result returns
                            // before the try block, so the finally block does not run and nothing
                            // is unlocked.
                            if ( dlgl.DialogResult == DialogResult.OK ) {
                                DocLocking.UnLock();
                            }
                            else return;
                        }
                    }
                    // Reached both when there is no lock row and after an accepted override; from
                    // here on the finally block is responsible for calling UnLock.
                    DocLocking.Lock();
                }

                try { 
                    if ( gf.pMessage( "Фактуриране?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, "" ) == DialogResult.No ) return;
                    // Users who are not admins, outside save mode, may only invoice on the
                    // server's current date; dtDate holds an int date, which gf.IntToDate turns
                    // into a DateTime for the comparison.
                    if ( gf.IntToDate( dtDate.Value ) != gv.ServerDate.date.Date && ! isSaveExecute && ! gv.UserData.isAdmin ) {
                        gf.pMessage( "Датата на фактурата е различна от текущата.", MessageBoxButtons.OK, MessageBoxIcon.Question, "" );
                        return;
                    }
                    // Compares the raw int values of the two tax-event fields; a mismatch only
                    // asks for confirmation and does not block.
                    if ( dtTaxEventOnVat.Value != dtTaxEventDate.Value ) {
                        if ( gf.pMessage( "Вниманиe! Документ дата не е равна на ДО по ДДС. Сигурни ли сте, че искате да продължите?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, "" ) == DialogResult.No ) return;
                    }
                    if ( ! isSaveExecute ) {
                        // A future document date opens a separate alert dialog. Cancel aborts and
                        // any other result continues; the dialog is disposed on both paths.
                        if ( gf.IntToDate( dtDate.Value ) > Functions.ServerDate().date ) {
                            dlgSalesInvoiceAlertForFutureDate dlgfd = new dlgSalesInvoiceAlertForFutureDate();
                            DialogResult fdres = dlgfd.ShowDialog();
                            if ( dlgfd.DialogResult == DialogResult.Cancel ) {
                                dlgfd.Dispose();
                                return;
                            }
                            dlgfd.Dispose();
                        }
                    }
                    // The then-branch is empty, so the question is asked only when the two
                    // tax-event dates fall in different years and chkAllowDifferentYears is
                    // unchecked.
                    if (
                        gf.IntToDate( dtTaxEventDate.Value ).Year == gf.IntToDate( dtTaxEventOnVat.Value ).Year ||
                        chkAllowDifferentYears.Checked ) {} else
                    {
                        if ( gf.pMessage( "Датата на фактурата и датата на издаване са в различни години. Датата на фактурата в календарата ще бъде коригирана. Сигурни ли сте, че искате да продължите?", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, "" ) == DialogResult.No ) return;
                    }
                    // For a document loaded from the database, the stored inv_num and doc_num are
                    // compared; when they differ, the user sees both numbers formatted through
                    // MakeDouble and must confirm. Any exception in this block, such as no row for
                    // recID, is caught and the warning is skipped.
                    if ( isLoaded ) {
                        ds = DBUtils.GetDataSet( "SELECT inv_num, doc_num FROM invoices WHERE doc_no = " + recID );
                        try {
                            if ( ds.dataSet.Tables[0].Rows[0]["inv_num"].ToString() != ds.dataSet.Tables[0].Rows[0]["doc_num"].ToString() ) {
                                sMessage = pLanguageClass.lngMain.TranslateOneValue("Вниманиe!\r\nТековият и оригиналният номер на фактурата се различават.");
                                sMessage = sMessage + Environment.NewLine + Environment.NewLine + pLanguageClass.lngMain.TranslateOneValue("Оригинален № на фактурата") + ": " + Functions.MakeDouble( ds.dataSet.Tables[0].Rows[0]["doc_num"] );
                                sMessage = sMessage + Environment.NewLine + pLanguageClass.lngMain.TranslateOneValue("Тековият № на фактурата") + ": " + Functions.MakeDouble( ds.dataSet.Tables[0].Rows[0]["inv_num"] );
                                sMessage = sMessage + Environment.NewLine + Environment.NewLine + pLanguageClass.lngMain.TranslateOneValue("Сигурни ли сте, че искате да продължите?");
                                if ( gf.pMessage( sMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "" ) == DialogResult.No ) return;
                            }
                        }
                        catch{}
                    }
                
                    // The minimum-price check runs only when a price type is selected
                    // (ComboSelValue above 0).
                    if ( Functions.ComboSelValue( cbPriceType ) > 0 ) {
                        System.Decimal dmp;
                        // dmp is the dec_value column of the selected combo row; -1 is the
                        // fallback when it cannot be read, and both -1 and 0 skip the check.
                        dmp = FinFunc.GetObjValDecimal( Functions.GetOneColFromCombo( cbPriceType, "rec_id_code", "dec_value" ), -1m, false );
                        if ( dmp != -1m && dmp != 0m ) {
                            bool braise;
                            string ssql;
                            TDataSetStruct dst;
                            // option_code "0" chooses the MIN query over rows still valid on the
                            // document creation date. Any other option sums the positive dec_value
                            // rows whose day_begin to day_end range covers that date. The date
                            // goes from int to DateTime and back to int through gf.
                            braise = Functions.GetOneColFromCombo( cbPriceType, "option_code", "dec_value" ) == "0";
                            if ( braise ) ssql = String.Format(
                            "SELECT MIN( dec_value ) AS mn_price FROM price_type_fix WHERE rec_id_code = {0} AND ( day_end IS NULL OR day_end >= {1} ) LIMIT 1", Functions.ComboSelValue( cbPriceType ), gf.DateToInt( gf.IntToDate( dtDocDateCreate.Value ) ) ); else
                            ssql = String.Format(
                            "SELECT SUM( dec_value ) AS mn_price FROM price_type_fix WHERE rec_id_code = {0} AND dec_value > 0 AND day_begin <= {1} AND ( day_end IS NULL OR day_end >= {1} ) LIMIT 1", Functions.ComboSelValue( cbPriceType ), gf.DateToInt( gf.IntToDate( dtDocDateCreate.Value ) ) );
                            dst = DBUtils.GetDataSet( ssql );
                            // A query error is only logged, and invoicing continues without the
                            // price warning.
                            if ( dst.BasePackage.Result != 0 ) FileUtils.WriteInLogIMA( "SQL error: "+ dst.BasePackage.LogMessage); else
                            {
                                // The floor (the MIN or SUM, or 0 when null) is compared with dmp.
                                // For example, a floor of 10.00 with dmp 9.50 asks the user to
                                // confirm, while a floor of 8.00 with dmp 9.50 continues silently.
                                if ( FinFunc.GetObjValDecimal( dst.dataSet.Tables[0].Rows[0]["mn_price"], 0m, false ) >= dmp ) {
                                    if ( gf.pMessage( "Тази цена е най-ниската за избрания период. Фактурирате ли на цена, по-ниска от пазарната?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, "" ) == DialogResult.No ) return;
                                }
                            }
                        }
                    }
                    
                    // Save(true, true) must succeed before anything is finalized; on failure the
                    // pending work is rolled back and the method returns.
                    if ( ! Save( true, true ) ) { DatabaseUtils.DBUtils.Rollback(); return; }

                    #region "Fiscalisation check"

                    TResult r;
                    // The first fiscalization check (second argument true) runs before the
                    // finalize transaction. A nonzero result blocks invoicing unless DoNotPrint is
                    // set, and r's DoNotPrint later decides whether the second pass runs.
                    r = SalesManager.CheckForFiscalizationAfterFinalize( recID, true );

                    if ( r.BaseResult.Result != 0 && ! r.DoNotPrint ) {
                        DialogResult dlgres;
                        dlgres = gf.pMessage( r.BaseResult.UserMessage );
                        return;
                    }
                    #endregion

                    // When the setting requires a VAT code, and only outside save mode, the ledger
                    // amount with acc_code 1314 for this document is read (first row only). An
                    // amount above 100000 with an empty cbxVatCode blocks invoicing.
                    if ( SettingsFromDB.Sett_VatCodeMustOnSalesInvoice && ! isSaveExecute ) {
                        TDataSetStruct dst2;
                        dst2 = DBUtils.GetDataSet("SELECT amount FROM invoice_ledger WHERE doc_no= " + recID + " AND acc_code=1314 LIMIT 1" );
                        if ( FinFunc.GetObjValDecimal( dst2.dataSet.Tables[0].Rows[0]["amount"], 0m, false ) > 100000 && cbxVatCode.Text == "" ) {
                            DialogResult dlgres;
                            dlgres = gf.pMessage( "За стойност над 100000 лв. е необходимо задължително да се попълни Код по ЗДДС.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "" );
                            return;
                        }
                    }

                    // All four date fields must be at least gv.minValidDate. Each invalid field is
                    // focused in turn, so the last invalid one in this order ends up with the
                    // focus.
                    if ( dtDate.Value < gv.minValidDate || dtDocDateCreate.Value < gv.minValidDate || dtTaxEventOnVat.Value < gv.minValidDate || dtTaxEventDate.Value < gv.minValidDate ) {
                        DialogResult dlgres;
                        dlgres = gf.pMessage( "Датата на данъчно събитие и датата на документа е задължително попълнена!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "" );
                        if ( dtDate.Value < gv.minValidDate ) dtDate.Focus();
                        if ( dtDocDateCreate.Value < gv.minValidDate ) dtDocDateCreate.Focus();
                        if ( dtTaxEventOnVat.Value < gv.minValidDate ) dtTaxEventOnVat.Focus();
                        if ( dtTaxEventDate.Value < gv.minValidDate ) dtTaxEventDate.Focus();
                        return;
                    }
                    // The finalize action and the fa_fp_num update below run in this transaction
                    // and are committed or rolled back together.
                    TTransactionStruct ts = DBUtils.BeginTransaction();

                    // A br.Result of 0 means success; any other code picks the message in the
                    // switch below after a rollback.
                    TBaseStruct br = DocLocking.ExecuteFinalizeAction( recID, true );

                    #region "Fas_fp_num in invoices"
                    bool bExecuteUpdateInvFPNum;
                    bExecuteUpdateInvFPNum = false;
                    // The fa_fp_num update is needed if any dgSigns row has a fa_check readable as
                    // an int (the -1 fallback marks an unreadable value); the first match ends the
                    // loop.
                    foreach ( DataGridViewRow dgwr in this.dgSigns.Rows ) {
                        if ( FinFunc.GetObjValInt(dgwr.Cells["fa_check"].Value, -1) != -1 ) {
                            bExecuteUpdateInvFPNum = true;
                            break;
                        }
                    }

                    if ( bExecuteUpdateInvFPNum ) {
                        MySqlCommand mcmdupd;
                        mcmdupd = DBUtils.CommandUpdate();
                        // recID is formatted into the text, while the edFaFpNum text is passed as
                        // the decimal parameter fafpnum. Binding the command to
                        // DBUtils.dbTransaction makes the rollback paths below undo this update
                        // too.
                        mcmdupd.CommandText = String.Format("UPDATE invoices SET fa_fp_num = @fafpnum WHERE doc_no = {0}", recID);
                        mcmdupd.Parameters.Add( DBUtils.GetDBParamDecimal( "fafpnum", edFaFpNum.Text ) );
                        mcmdupd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                        Int32 iexecres= mcmdupd.ExecuteNonQuery();
                    }
                    #endregion

                    // On success the order is print (outside save mode), commit, then the second
                    // fiscalization pass.
                    if ( br.Result == 0 ) {
                        if ( ! isSaveExecute ) {
                            // Outside save mode, printing comes before commit. If printing fails,
                            // the transaction is rolled back, the lock is released and the method
                            // returns.
                            bool prres = PrintReports.PrintSalesInvoice( recID, false, isInvoiceAfterProforma, false,  isNewDoc, Control.ModifierKeys, false, true, false );
                            if ( ! prres ) {
                                DBUtils.Rollback();
                                DocLocking.UnLock();
                                return;
                            }
                        }
                        // After this commit the finalized invoice stays, even if the second
                        // fiscalization pass fails.
                        TBaseStruct br2 = DBUtils.Commit();
                        
                        // Now do the finalization action for fiscalization
                        if ( ! r.DoNotPrint ) {
                            // The second pass (argument false) runs in its own transaction, only
                            // when the first pass did not set DoNotPrint. A failure is turned into
                            // a message through FiscResult but does not undo the committed
                            // invoice.
                            TTransactionStruct ts2 = DBUtils.BeginTransaction();
                            r = SalesManager.CheckForFiscalizationAfterFinalize( recID, false );
                            TBaseStruct br3 = DBUtils.Commit();
                            if ( r.BaseResult.Result != 0 && ! r.DoNotPrint ) {
                                TResult rres = SalesManager.FiscResult( r.BaseResult, recID, false, true );
                                gf.pMessage( rres.BaseResult.UserMessage );
                            }
                        }

                        // With SettMain_NewDocAfterFinalize the dialog stays open and is reset for
                        // a new invoice; otherwise it closes with OK.
                        if ( SettingsFromDB.SettMain_NewDocAfterFinalize ) {
                            string invoiceNumManual;
                            invoiceNumManual="";
                            // In save mode a manual invoice number is requested. Any result other
                            // than OK closes the dialog with OK, keeping the finalized invoice and
                            // setting up no new document.
                            if ( isSaveExecute ) {
                                dlgSalesInvoiceManualNumber itemform = new dlgSalesInvoiceManualNumber();
                                DialogResult formres = itemform.ShowDialog();
                                if ( itemform.DialogResult != DialogResult.OK ) {
                                    DialogResult = DialogResult.OK;
                                    return;
                                }
                                invoiceNumManual = itemform.tb.Text;
                                itemform.Dispose();
                            }
                            // Setup with -1 prepares a new document; invoiceNumManual stays empty
                            // outside save mode.
                            Int32 add_id_res = Setup( -1, false, isSaveExecute, isCopy,isNewDoc, invoiceNumManual );
                            // clear the screen for next invoice entry
                            cbxInvoiceAddress.SelectedIndex = -1;
                            cbxTdp.SelectedIndex = -1;
                            cbxWit.SelectedIndex = -1;
                            cbxDeliveryAddress.SelectedIndex = -1;
                            // The -1 values written after Setup clear all four int date controls
                            // for the next entry.
                            dtDate.Value = -1;
                            dtDocDateCreate.Value = -1;
                            dtTaxEventOnVat.Value = -1;
                            dtTaxEventDate.Value = -1;
                        }
                        else DialogResult = DialogResult.OK;

                        // The success path returns here; the finally block still releases the lock
                        // outside save mode.
                        return;
                    }
                    // Any nonzero finalize result rolls back both the finalize action and the
                    // fa_fp_num update before the message is shown.
                    TBaseStruct br4 = DBUtils.Rollback();
                    // Codes map to fixed texts, to messages held in gv, or to br.UserMessage, and
                    // several codes show nothing. Codes not listed fall back to br.UserMessage.
                    // Some cases also focus the control to correct: 6 the creation date, 7 the
                    // keyboard, 10 the payment code, 14 the payment amount, 18 the original
                    // invoice number and 28 the related-documents grid.
                    switch ( br.Result ) {
                    case 1 : gf.pMessage( "Документа не бе запаметен.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "" ); break;
                    case 2 : gf.pMessage( "Закръглянето води до грешка във фактурата.\r\nСвържете се с системния администратор за отстраняване на проблема.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "" ); break;
                    case 3 : gf.pMessage( "Закръглянето води до грешка в счетоводните записи.\r\nСвържете се с системния администратор за отстраняване на проблема.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "" ); break;
                    case 4 : DialogResult dlgres18 = gf.pMessage( "Фактурата не беше създадена!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "" ); break;
                    case 5 : gf.pMessage( "Конфигурацията не съдържа валутата/местоположението на касата.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "" ); break;
                    case 6 : DialogResult dlgres19 = gf.pMessage( "Грешен курс на валутата!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "" ); bool bres3 = dtDocDateCreate.Focus(); break;
                    case 7 : DialogResult dlgres20 = gf.pMessage( "Невалидна клавитура за този тип валута!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "" ); bool bres4 = cbxPersonsKeyboard.Focus(); break;
                    case 8 : DialogResult dlgres21 = gf.pMessage( "Липсва разплащателен код на документа!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "" ); break;
                    case 9 : gf.pMessage( "Номера трябва да е от 1 до 999999999 ", MessageBoxButtons.OK, MessageBoxIcon.Warning, "" ); break;
                    case 10 : gf.pMessage( "Номера трябва да е уникален!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "" ); bool bres5 = cbxPaymentCode.Focus(); break;
                    case 11 : DialogResult dlgres22 = gf.pMessage( "Липсва резултат от действие: 4 след запис!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "" ); break;
                    case 12 : DialogResult dlgres26 = gf.pMessage( "Все още не е въведен ред в документа!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "" ); break;
                    case 13 : DialogResult dlgres23 = gf.pMessage( "Липсва лице!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "" ); break;
                    case 14 : DialogResult dlgres27 = gf.pMessage( "Сумата за плащане с получено ППО не е въведена!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "" ); bool bres8 = edPaymentAmount.Focus(); break;
                    case 15 : gf.pMessage( GV.gv.CurrCourseNotSetMsg, MessageBoxButtons.OK, MessageBoxIcon.Warning, "" ); break;
                    case 16: DialogResult dlgres25 = gf.pMessage(GV.gv.AccIntervalClosedMsg, MessageBoxButtons.OK, MessageBoxIcon.Warning, "" ); break;
                    case 17: gf.pMessage("При този номер не може да се променя ППО!", MessageBoxButtons.OK, MessageBoxIcon.Warning, ""); break;
                    case 18: gf.pMessage("Невалидна оригинална фактура!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "" ); bool bres6 = tbAmDocNum.tb.Focus(); break;
                    case 19: gf.pMessage("Липсва описание на ред в документа!", MessageBoxButtons.OK, MessageBoxIcon.Warning, ""); break;
                    case 20: gf.pMessage( "Закръглянето води до грешка в счетоводните записи.\r\nСвържете се с системния администратор за отстраняване на проблема.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "" ); break;
                    case 21: break;
                    case 22: DialogResult dlgres34 = gf.pMessage("Сумата не може да е отрицателна!", MessageBoxButtons.OK, MessageBoxIcon.Warning, ""); break;
                    case 23: break;
                    case 24: DialogResult dlgres35 = gf.pMessage(br.UserMessage, MessageBoxButtons.OK, MessageBoxIcon.Warning, ""); break;
                    case 25: break;
                    case 26: break;
                    case 27: break;
                    case 28: DialogResult dlgres41 = gf.pMessage("Фактурата е с код 5\r\nЕдин от документите, към които се издава, е с код 0!!!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "" ); bool bres9 = dgRelatedDocs.Focus(); break;
                    case 29: DialogResult dlgres42 = gf.pMessage("Фактурата е с код 51/52\r\nДокументите, към които се издава, са с код 0!!!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "" ); break;
                    case 30: gf.pMessage("Не е генерирана нова Фактура!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "" ); break;
                    case 31: gf.pMessage("Липсва контрагент при ОП с код по ЗДДС 32 или 33.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "" ); break;
                    case 32: DialogResult dlgres43 = gf.pMessage("Не е нова спецификация към ДС!", MessageBoxButtons.OK, MessageBoxIcon.Warning, ""); break;
                    case 101 : gf.pMessage( GV.gv.ChangeError1Msg, MessageBoxButtons.OK, MessageBoxIcon.Warning, "" ); break;
                    case 102 : gf.pMessage( GV.gv.ChangeError2Msg, MessageBoxButtons.OK, MessageBoxIcon.Warning, "" ); break;
                    case 103 : DialogResult dlgres49 = gf.pMessage( br.UserMessage, MessageBoxButtons.OK, MessageBoxIcon.Warning, "" ); break;
                    case 201 : gf.pMessage( br.UserMessage, MessageBoxButtons.OK, MessageBoxIcon.Warning, "" ); break;
                    case 203 : break;
                    case 204 : break;
                    case 205 : break;
                    case 301 : break;
                    case 302 : break;
                    case 401 : DialogResult dlgres50 = gf.pMessage( GV.gv.ChangeError1Msg, MessageBoxButtons.OK, MessageBoxIcon.Warning, "" ); break;
                    default : gf.pMessage( br.UserMessage, MessageBoxButtons.OK, MessageBoxIcon.Warning, "" ); break;
                    }
                   
                }
                catch ( Exception e3 ) { 
                    // An exception anywhere in the try block rolls back, shows a generic error and
                    // logs e3.Message; nothing is rethrown.
                    TBaseStruct br5 = DBUtils.Rollback();
                    gf.pMessage( "При фактуриране възникна грешка" );
                    FileUtils.WriteInLogIMA("Invoicing error: " + e3.Message );
                }
                finally {
                    // Runs after every return inside the try block and after exceptions; returns
                    // made before the try, such as a declined lock dialog, never reach it.
                    if (! isSaveExecute ) { 
                        DocLocking.UnLock();
                    }
                }
            }
    }
}
