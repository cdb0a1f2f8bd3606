/*
 * Event handlers for a sales invoice grid form. They act on the current row (through
 * grd.CurrentID) or on the selected rows, and show dialogs to collect a date or a partner. Changes
 * to the database run inside a DBUtils transaction: the transaction is committed after every row
 * is processed and rolled back, with a message, on the first exception. Two handlers batch over
 * the selected rows. One resets receipt and due dates; the other saves each invoice as a PDF and
 * e-mails it. Both keep a progress dialog moving by calling Application.DoEvents during the loop.
 */
#region Using directives

using System;
using System.Data;
using System.Data.Common;
using System.Drawing.Drawing2D;
using Microsoft.VisualBasic;
using System.Windows.Forms;
using System.Data.OleDb;
using FastReport;
using System.IO;
using GV;
using Utils;
using pComponents;
using DatabaseUtils;
using Utils.Definitions;


#endregion

namespace ima
{
	public partial class frmSalesInvoice : Repository.frmChildBase
	{

        #region RegisterCashReceipt

        /// <summary>
        /// RegisterCashReceipt
        /// </summary>		
        void pButton11_Click(object sender, System.EventArgs e)
        {
            // Loads the open-item rows of the current invoice before asking for the date, so the
            // loop below works on a snapshot taken at this moment.
            TDataSetStruct OpenData = DBUtils.GetDataSet(string.Format("SELECT * FROM OPEN_SH WHERE ID={0}", grd.CurrentID));

            dlgGetDateForCashregister dlg = new dlgGetDateForCashregister();
            dlg.Text = Utils.pLanguageClass.lngMain.TranslateOneValue("Befizetés dátuma");
            dlg.dtp.Value = gv.ServerDate.date_int;
            if (dlg.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // The chosen date is an integer date value, the same form as gv.ServerDate.date_int,
            // and it is used as DATE_ACC for both inserts.
            int date_rec = dlg.dtp.Value;
            dlg.Dispose();


            // Every open_sd and open_sd_apply insert for all rows shares this one transaction. An
            // exception in any row, including Convert.ToInt32 on a DBNull GL_ACCOUNT_ID, rolls
            // back every row.
            DBUtils.BeginTransaction();
            try
            {
                DbCommand cmdInsert = DBUtils.CommandInsert();
                foreach (DataRow OneRow in OpenData.dataSet.Tables[0].Rows)
                {
                    // Rows already settled (remaining amount 0) get no receipt. Null or
                    // unconvertible values count as 0 and are skipped too.
                    if (FinFunc.GetObjValDecimal(OneRow["REMAINING_AMOUNT"], 0, false) == 0) continue;


                    cmdInsert.CommandText = "INSERT INTO open_sd (`OPEN_SD_TYPE_ID`,SALES_HEAD_ID,`DATE_ACC`,`DESCRIPTION`,`NOTE`,`AMOUNT_HUF`,`REMAINING_AMOUNT_HUF`,`USER_ID`,`GL_ACCOUNT_ID`) VALUES (?OPEN_SD_TYPE_ID,?SALES_HEAD_ID,?DATE_ACC,?DESCRIPTION,?NOTE,?AMOUNT_HUF,?REMAINING_AMOUNT_HUF,?USER_ID,?GL_ACCOUNT_ID)";
                    cmdInsert.Parameters.Clear();
                    cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?OPEN_SD_TYPE_ID", OneRow["OPEN_SD_TYPE_ID"]));
                    cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?SALES_HEAD_ID", grd.CurrentID));
                    cmdInsert.Parameters.Add(DBUtils.GetDBParamDate("?DATE_ACC", date_rec));
                    cmdInsert.Parameters.Add(DBUtils.GetDBParamString("?DESCRIPTION", OneRow["NOTE"]));
                    cmdInsert.Parameters.Add(DBUtils.GetDBParamString("?NOTE", OneRow["NOTE"]));

                    // The receipt amount is the whole remaining amount. A row with 12500 remaining
                    // gets AMOUNT_HUF and REMAINING_AMOUNT_HUF of 12500 and, below, an application
                    // of 12500.
                    cmdInsert.Parameters.Add(DBUtils.GetDBParamDecimal("?AMOUNT_HUF", FinFunc.GetObjValDecimal(OneRow["REMAINING_AMOUNT"], 0, false)));

                    cmdInsert.Parameters.Add(DBUtils.GetDBParamDecimal("?REMAINING_AMOUNT_HUF", FinFunc.GetObjValDecimal(OneRow["REMAINING_AMOUNT"], 0, false)));

                    cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?USER_ID", gv.UserData.ID));
                    // Parameters.Add returns the index of the parameter, which lets the GL account
                    // parameter be replaced in place just below.
                    int idxParam16 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("?GL_ACCOUNT_ID", Convert.ToInt32(OneRow["GL_ACCOUNT_ID"])));

                    //veszteseg
                    if (FinFunc.GetObjValDecimal(OpenData.dataSet.Tables[0].Rows[0]["REMAINING_AMOUNT"], 0, false) > 0)
                    {
                        cmdInsert.Parameters[idxParam16] = DBUtils.GetDBParamInt32BiggerThan0("?GL_ACCOUNT_ID", SettingsFromDB.BankEqExchangeRateDiffDebit_GLAID);
                    }
                    else
                    {
                        cmdInsert.Parameters[idxParam16] = DBUtils.GetDBParamInt32BiggerThan0("?GL_ACCOUNT_ID", SettingsFromDB.BankEqExchangeRateDiffCredit_GLAID);
                    }


                    cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?CASHREGISTER_ID", OneRow["CASHREGISTER_ID"]));


                    int id_insert = -1;
                    cmdInsert.Transaction = DBUtils.dbTransaction;
                    int res = cmdInsert.ExecuteNonQuery();


                    // The new open_sd key, as reported by ReturnPK, links the application record
                    // to the receipt that was just inserted.
                    id_insert = DBUtils.ReturnPK("open_sd", "id");

                    // The command object is reused. Clearing the parameters is needed so the
                    // open_sd values do not carry over into this insert.
                    cmdInsert.CommandText = "INSERT INTO open_sd_apply (OPEN_SD_ID,SH_OPEN_RECORD_ID,AMOUNT,`DATE_ACC`) VALUES (?OPEN_SD_ID,?SH_OPEN_RECORD_ID,?AMOUNT,?DATE_ACC)";
                    cmdInsert.Parameters.Clear();
                    cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?OPEN_SD_ID", id_insert));
                    cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?SH_OPEN_RECORD_ID", grd.CurrentID));
                    cmdInsert.Parameters.Add(DBUtils.GetDBParamDecimal("?AMOUNT", FinFunc.GetObjValDecimal(OneRow["REMAINING_AMOUNT"], 0, false)));
                    cmdInsert.Parameters.Add(DBUtils.GetDBParamDate("?DATE_ACC", date_rec));
                    cmdInsert.Transaction = DBUtils.dbTransaction;
                    res = cmdInsert.ExecuteNonQuery();

                    // After each row the invoice's remaining amount is recalculated and the
                    // pairing is written, so later rows see the updated state.
                    bool upd = Equalization.UpdateSHRemainingAmount(grd.CurrentID);
                    int Result = PairTable.InsertSH_SD(id_insert);
                    RefreshGrid(grd.CurrentID);

                    // Pairing codes -1, -3 and -4 only show a message. They do not throw, so the
                    // transaction still commits.
                    switch (Result)
                    {
                        case -1:
                            DialogResult dlgResult = gf.pMessage("itt mar hiba van, nem tudom mit csinalok...", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                            break;
                        case -3:
                            dlgResult = gf.pMessage("itt mar hiba van, nem tudom mit csinalok...", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                            break;
                        case -4:
                            dlgResult = gf.pMessage("Ezzel az értékkel az összeg nem egyenlíthető ki..", MessageBoxButtons.OK, MessageBoxIcon.Error, "");

                            break;
                    }


                }

                TBaseStruct BaseStruct = DBUtils.Commit();

            }
            catch (Exception Error)
            {
                TBaseStruct BaseStruct = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("frmSalesInvoice RegisterCashReceipt Save Error:" + Error.Message);

                DialogResult dlgResult = gf.pMessage("AdatMentesiHiba", MessageBoxButtons.OK, MessageBoxIcon.Warning, Error.Message);

            }

        }

        #endregion

        #region butInvoicePrint2_Click
        /// <summary>
        /// butInvoicePrint2_Click
        /// </summary>		
        private void butInvoicePrint2_Click(object sender, System.EventArgs e)
        {
            // Printing needs a current row; an empty grid does nothing.
            if (grd.Rows.Count == 0)  return;

            
            // The cash flag is true only when the row's MODEL is exactly SALESCASH.
            PrintReports.PrintSalesInvoice(grd.CurrentID, true, false,true, grd.MyCurrentRow.Cells["MODEL"].Value.ToString()== "SALESCASH", ModifierKeys,true, true, false);

        }

        #endregion


        #region butCheckXml_Click
        /// <summary>
        /// butCheckXml_Click
        /// </summary>
        private void butCheckXml_Click(object sender, DataGridViewCellEventArgs e)
        {
            // Any exception here, such as a null cell value, is swallowed and nothing is shown.
            try
            {
                // Only clicks in the XML_name_exists column react; clicks in other cells are
                // ignored.
                if (e.ColumnIndex == grd.Columns["XML_name_exists"].Index)
                {
                    if (grd.MyCurrentRow.Cells["XML_name"].Value.ToString() != "")
                    {
                        frmGridBlobViewer fr = new frmGridBlobViewer();
                        fr.tb.Text = grd.MyCurrentRow.Cells["XML_name"].Value.ToString();
                        fr.ShowDialog();
                        fr.Dispose();
                    }

                }
            }
            catch
            {
            }
        }

        #endregion

        #region butGetOrderedID_Click
        /// <summary>
        /// butGetOrderedID_Click
        /// </summary>
        private void butGetOrderedID_Click(object sender, EventArgs e)
        {
            // The partner chosen in the lookup dialog becomes the combo's selected value.
            // Cancelling leaves the combo unchanged.
            dlgFindPartner dlg = new dlgFindPartner();
            dlg.Setup();
            DialogResult dr = dlg.ShowDialog();
            if (dlg.DialogResult == DialogResult.OK)
            {
                cbPartner.SelectedValue = dlg.grd.CurrentID;
            }
            dlg.Dispose();

        }
        #endregion

        #region butAddFromHTML_Click
        /// <summary>
        /// butAddFromHTML_Click
        /// </summary>
        private void butAddFromHTML_Click(object sender, EventArgs e)
        {

            dlgGetOneDate dlg = new dlgGetOneDate();
            // The date entered here becomes DATE_REC for every selected invoice.
            dlg.Setup("Bizonylat I.dátum:", gv.ServerDate.date_int);
            if (dlg.ShowDialog() != DialogResult.OK) return;

            int Irecdate = dlg.dtp.Value;

            // The ID list comes from the selected grid rows; with no selection the list is empty
            // and nothing is done.
            string selectedIDs = GetListOfIDsInGrid();
            if (selectedIDs == "") return;
            // The ID list is placed straight into the IN clause, so it must be the comma-separated
            // numeric form built by GetListOfIDsInGrid.
            TDataSetStruct DS = DBUtils.GetDataSet(string.Format("SELECT ID,FK_HTML_DESC_PATH,PARENT_ID FROM SALES_HEAD where ID IN ({0})", selectedIDs));

            dlgProgressBar pb = new dlgProgressBar();
            pb.Show(this);
            pb.progBar.Maximum = DS.dataSet.Tables[0].Rows.Count;
            pb.progBar.Value = 0;
            TTransactionStruct Trans = DBUtils.BeginTransaction();

            try
            {
                foreach (DataRow OneRow in DS.dataSet.Tables[0].Rows)
                {
                    // With setting 1, the due date is derived from each invoice's formula.
                    // Otherwise only DATE_REC changes and DATE_DUE keeps its stored value.
                    if (SettingsFromDB.SettMain_DueDateCalcFrom == 1)
                    {
                        int Irecdate2 = Irecdate;
                        // Rows whose PARENT_ID reads as true keep a due date equal to the receipt
                        // date.
                        if (!gf.GetBoolVal(OneRow["PARENT_ID"]))
                        {
                            // A days value of -1 means the formula could not be used, and the due
                            // date then stays equal to the receipt date.
                            Formulas.TDateAddition DateAddition = Formulas.IntrepretDateAdditionFormula(OneRow["FK_HTML_DESC_PATH"].ToString());
                            if (DateAddition.days != -1)
                            {
                                try
                                {
                                    DateTime myDate = gf.IntToDate(Irecdate);

                                    // The offset is applied as days, then months, then years. For
                                    // example, days 8 with month 1 gives the receipt date plus
                                    // eight days, then one month later. If the conversion throws,
                                    // the due date falls back to the receipt date.
                                    Irecdate2 = gf.DateToInt(myDate.AddDays(DateAddition.days).AddMonths(DateAddition.month).AddYears(DateAddition.years));
                                }
                                catch {
                                }
                            }
                        }
                        DBUtils.RunOneSQLwException(string.Format("UPDATE SALES_HEAD SET DATE_REC={0}, DATE_DUE={1} WHERE ID={2}", Irecdate, Irecdate2, FinFunc.GetObjValInt(OneRow["ID"], -1)), false);
                    }
                    else
                    {
                        DBUtils.RunOneSQLwException("UPDATE SALES_HEAD SET DATE_REC=" + Irecdate.ToString() + " WHERE ID=" + FinFunc.GetObjValInt(OneRow["ID"], -1).ToString(), false);
                    }

                    // The bar maximum equals the row count, so each processed row moves the bar
                    // one step.
                    pb.progBar.Value++;
                    pb.Refresh();
                    Application.DoEvents();
                }



                // The grid refreshes only after a successful commit. After a rollback it keeps its
                // old values.
                TBaseStruct tbs = DBUtils.Commit();
                RefreshGrid(grd.CurrentID);
            }
            catch (Exception ex)
            {
                TBaseStruct tbs = DBUtils.Rollback();
                DialogResult dlgResult = gf.pMessage("AdatMentesiHiba", MessageBoxButtons.OK, MessageBoxIcon.Warning, ex.Message);
            }
            finally
            {
                pb.Dispose();
            }
        }

        #endregion

        #region GetListOfIDsInGrid
        /// <summary>
        /// GetListOfIDsInGrid
        /// </summary>
        private string GetListOfIDsInGrid()
        {
            // The IDs of the selected rows are joined with commas in grid order. Selecting rows
            // with IDs 5 and 9 gives "5,9", and no selection gives an empty string.
            string IDs = "";
            foreach (DataGridViewRow Rw in grd.Rows)
            {
                if (!Rw.Selected) continue;

                if (IDs == "")
                {
                    IDs = Rw.Cells["ID"].Value.ToString();
                }
                else
                {
                    IDs = IDs + "," + Rw.Cells["ID"].Value.ToString();
                }
            }
            return IDs;
        }
        #endregion


        #region chkKollegaEnabledOff_CheckedChanged
        /// <summary>
        /// chkKollegaEnabledOff_CheckedChanged
        /// </summary>
        private void chkKollegaEnabledOff_CheckedChanged(object sender, System.EventArgs e)
        {
        }
        #endregion

        #region pButton10_Click
        /// <summary>
        /// pButton10_Click
        /// </summary>		
        private void pButton10_Click(object sender, System.EventArgs e)
        {
            dlgLoadDataMsg dlg = new dlgLoadDataMsg();
            dlg.prb.Visible = true;
            dlg.Show();
            dlg.Refresh();
            
            // The maximum counts every grid row, because the bar advances for unselected rows as
            // well.
            dlg.prb.Maximum = grd.Rows.Count;
            try
            {
                // One try covers the whole loop. The first failure stops processing, and invoices
                // e-mailed before it stay sent.
                foreach (DataGridViewRow Rw in grd.Rows)
                {
                    if (Rw.Selected)
                    {
                        bool debitIsFX = false;
                        try
                        {
                            // A missing or unconvertible FX column leaves debitIsFX false.
                            debitIsFX = gf.GetBoolVal(Rw.Cells["FX_transaction_is_debit_side"].Value);
                        }
                        catch { }


                        string fname = PrintReports.SaveSalesInvoiceAsPDF(FinFunc.GetObjValInt(Rw.Cells["ID"].Value, -1), false, debitIsFX, Rw.Cells["MODEL"].Value.ToString()== "SALESCASH");


                        // An empty file name from the PDF export skips the e-mail for that row.
                        if (fname != "")
                        {
                            string Email = Rw.Cells["NOTE"].Value.ToString();
                            string Email2 = Rw.Cells["ID"].Value.ToString();
                            // The temp file name is built from the Érvkeltsz value and Email2 with
                            // invalid path characters removed, plus the ID, for example
                            // <temp>\X_42_42.pdf for ID 42.
                            string fname2 = Functions.AddTrailingBackSlash(Path.GetTempPath()) +
                                            Functions.RemoveInvalidFilePathCharacters(Rw.Cells["Érvkeltsz"].Value.ToString(), "") + "_" +
                                            Functions.RemoveInvalidFilePathCharacters(Email2, "") + "_" +
                                            Rw.Cells["ID"].Value.ToString() + ".pdf";
                            // An existing file of that name is deleted first, because File.Move
                            // throws when the target already exists.
                            if (File.Exists(fname2)) File.Delete(fname2);
                            File.Move(fname, fname2);
                            // The Name_of_customer cell value is passed as the first argument, and
                            // the renamed PDF is deleted once the send call returns.
                            SendEMail.SendEmail2(Rw.Cells["Name_of_customer"].Value.ToString(), fname2, null);
                            File.Delete(fname2);
                        }
                    }
                    dlg.prb.Value++;
                    dlg.Update();
                    Application.DoEvents();
                }
            }
            catch (Exception Error)
            {
                DialogResult dlgResult = gf.pMessage("itt mar hiba van, nem tudom mit csinalok...", MessageBoxButtons.OK, MessageBoxIcon.Warning, Error.Message);
            }
            finally
            {
                dlg.Dispose();
            }

        }

        #endregion

    }
}
