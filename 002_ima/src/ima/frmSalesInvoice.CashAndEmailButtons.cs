/*
 * Partial form logic for sales-invoice grid buttons, working on the rows selected in dgv1 and
 * keyed by dh_id. The batch button checks each selected invoice, sets its state and saves a PDF
 * inside a per-invoice transaction, then collects every failure into one text shown at the end.
 * The cash button writes cash lines for all selected invoices with debt in one shared transaction,
 * so any failure undoes the whole batch. Other handlers print, save or e-mail the current invoice
 * through PrintReports and Outlook, and BeforeRowResize fills dgv2 with the lines of the current
 * dh_id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Utils;
using Microsoft.CSharp.RuntimeBinder;
namespace ima
{
    public partial class frmSalesInvoice : Repository.frmChildBase
    {
        /// <summary>
        /// Batch handler: asks two Yes/No questions, then processes the selected invoices one by
        /// one and reports errors together; the grid is reloaded in finally, so this happens even
        /// after an exception.
        /// </summary>
        private void pButton1_Click(object black, EventArgs white)
        {
            // rhind is true only when the user answers No, which cancels the whole action before
            // anything is touched.
            bool rhind = (gf.pMessage("Ar no\x0161tie izrakst\xEEt t\x0113riotus?", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, "") == System.Windows.Forms.DialogResult.No) ? true : false;
            if ((rhind))
            {
                return;
            }
            List<int> orange = new List<int>();

            // atlasa visas izv\x0113l\x0113tas l\x012bnijas
            foreach (DataGridViewRow yellow in dgv1.Rows)
            {
                // Only dh_id values are stored, not row objects, and rows without a total_amount
                // are left out here already.
                if (yellow.Selected && !gf.IsNullOrDBNull(yellow.Cells["total_amount"].Value))
                    orange.Add(FinFunc.GetObjValInt(yellow.Cells["dh_id"].Value, -1));
            }

            bool red = true;

            if (gf.pMessage("Izmantot izr\x0113\x0137ina datumu?", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, "") == System.Windows.Forms.DialogResult.No)
                red = false;

            ShowOrHideFilter(null, null);

            dlgLoadDataMsg dlg = new dlgLoadDataMsg();
            DataGridViewRow grid;

            Utils.Definitions.TDataSetStruct dsTable = DatabaseUtils.DBUtils.GetDataSet("select validate_itm_nr from config limit 1");

            int itm_nr = -1;
            if (dsTable.BasePackage.Result == 0)
            {
                itm_nr = FinFunc.GetObjValInt(dsTable.dataSet.Tables[0].Rows[0]["validate_itm_nr"], -1);
            }

            dlg.prb.Visible = true;
            string error_log = "";

            try
            {
                dlg.Show();
                dlg.Refresh();

                {
                    dlg.prb.Maximum = dgv1.Rows.Count;
                    dlg.prb.Value = 0;
                    // Each stored id is looked up again in dgv1.Rows after ShowOrHideFilter has
                    // run; an id that is no longer present is skipped without touching the
                    // progress bar.
                    foreach (int tonneau in orange)
                    {
                        grid = null;
                        for (int i = 0; i < dgv1.Rows.Count; i++)
                        {
                            if (FinFunc.GetObjValInt(dgv1.Rows[i].Cells["dh_id"].Value, -1) == tonneau)
                            {
                                grid = dgv1.Rows[i];
                                break;
                            }
                        }

                        if (grid == null)
                            continue;

                        if (!gf.IsNullOrDBNull(grid.Cells["total_amount"].Value))
                        {
                            // Skips the row only when red is false and e_inv_Sent_date is null;
                            // with red true every row goes on.
                            if (!(red || !gf.IsNullOrDBNull(grid.Cells["e_inv_Sent_date"].Value)))
                                continue;

                            GeneralResultStruct result = StateUtils.CheckSalesInvoicePossibility(FinFunc.GetObjValInt(grid.Cells["dh_id"].Value, -1), true);
                            if (result.BasePackage.Result == 0 || result.SuppressErrorLog)
                            {
                                // Each invoice gets its own transaction, so a failure rolls back
                                // only that invoice's state change and the loop goes on with the
                                // next one.
                                Definitions.TTransactionStruct ts = DatabaseUtils.DBUtils.BeginTransaction();
                                Definitions.TBaseStruct bs = StateUtils.SetSalesInvoiceState(FinFunc.GetObjValInt(grid.Cells["dh_id"].Value, -1), false);
                                if (bs.Result == 0)
                                {
                                    // For invoice types other than itmanual, the state change is
                                    // committed only if the PDF saves; for itmanual, it is
                                    // committed without making a PDF.
                                    if (invType != Defs.LocalDef.InvoiceType.itmanual)
                                    {
                                        if (!PrintReports.SavePDF_salesInvoice(FinFunc.GetObjValInt(grid.Cells["dh_id"].Value, -1), false))
                                        {
                                            Definitions.TBaseStruct roll = DatabaseUtils.DBUtils.Rollback();
                                            error_log += grid.Cells["pPersonHeader1.pers_code"].Value.ToString() + "  Kl\x016bda sa\x0161\x0137irojot PDF!" + Environment.NewLine;
                                        }
                                        else
                                        {
                                            Definitions.TBaseStruct comit = DatabaseUtils.DBUtils.Commit();
                                        }
                                    }
                                    else
                                    {
                                        Definitions.TBaseStruct comit = DatabaseUtils.DBUtils.Commit();
                                    }

                                    // The second check, in its own short transaction, runs after
                                    // the commit, so a failure here is only logged and leaves the
                                    // committed state change in place.
                                    if (!result.SuppressErrorLog)
                                    {
                                        Definitions.TTransactionStruct ts1 = DatabaseUtils.DBUtils.BeginTransaction();
                                        result = StateUtils.CheckSalesInvoicePossibility(FinFunc.GetObjValInt(grid.Cells["dh_id"].Value, -1), false);
                                        DatabaseUtils.DBUtils.Commit();
                                        if (result.BasePackage.Result != 0)
                                        {
                                            error_log += grid.Cells["pPersonHeader1.pers_code"].Value.ToString() + "  Kl\x016bda sa\x0161\x0137irojot XML! " + result.BasePackage.Result + "  " + gf.tr(result.BasePackage.UserMessage) + Environment.NewLine;
                                        }
                                    }
                                }
                                else
                                {
                                    Definitions.TBaseStruct bs_t = DatabaseUtils.DBUtils.Rollback();
                                    // When LogMessage is empty, UserMessage is translated through
                                    // gf.tr; otherwise LogMessage is translated through the
                                    // language class.
                                    if (bs.LogMessage == "")
                                    {
                                        error_log += grid.Cells["pPersonHeader1.pers_code"].Value.ToString() + "  Kl\x016bda sa\x0161\x0137irojot XML! " + bs.Result.ToString() + "  " + gf.tr(bs.UserMessage) + Environment.NewLine;
                                    }
                                    else
                                    {
                                        error_log += grid.Cells["pPersonHeader1.pers_code"].Value.ToString() + "  Kl\x016bda sa\x0161\x0137irojot XML! " + bs.Result.ToString() + "  " + pLanguageClass.lngMain.TranslateOneValue(bs.LogMessage) + Environment.NewLine;
                                    }
                                }
                            }
                            else
                            {
                                // The continue here skips the progress-bar step, just like the
                                // skips above it.
                                error_log += grid.Cells["pPersonHeader1.pers_code"].Value.ToString() + "  Kl\x016bda sa\x0161\x0137irojot XML! " + result.BasePackage.UserMessage + Environment.NewLine;
                                continue;
                            }
                        }
                        // DoEvents keeps the dialog repainting during the long loop.
                        dlg.prb.Value++;
                        dlg.Update();
                        Application.DoEvents();
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception stops the whole loop; only the open transaction is rolled back, and
                // invoices committed earlier stay committed.
                DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA("frmSalesInvoice.pButton1_Click: " + ex.Message);
                error_log += GV.gv.ErrorMsg + Environment.NewLine;
            }
            finally
            {
                dlg.Dispose();
                // The error dialog opens only when at least one line was added to error_log.
                if (error_log != "")
                {
                    dlgDisplayInvoiceAccuntingErrors dlgdi = new dlgDisplayInvoiceAccuntingErrors();
                    dlgdi.textBox1.Text = error_log;
                    System.Windows.Forms.DialogResult paris = dlgdi.ShowDialog();
                    dlgdi.Dispose();
                }

                fillDGV(dgv1.CurrentID);
            }
        }

        /// <summary>
        /// Shows the lines of the current invoice in dgv2, numbered in rn from 1; for example,
        /// three rows with the current dh_id get rn "1", "2", "3". When no row matches, a copy of
        /// the dataset with its rows cleared keeps the columns, so dgv2 can still be set up. It
        /// returns true on every path, including the two early exits.
        /// </summary>
        bool BeforeRowResize()
        {
            if (!cbShowNumber.Checked)
            {
                return true;
            }
            if (_RowResize_field_item_idnr)
            {
                return true;
            }
            // The filter is built by putting dgv1.CurrentID straight after "dh_id=".
            DataRow[] selectedRows = myDataSet.dataSet.Tables[0].Select("dh_id=" + dgv1.CurrentID);
            var newTable = new DataSet();
            if (selectedRows.Length > 0)
            {
                newTable.Tables.Add(selectedRows.CopyToDataTable());
                int i = 0;
                foreach (DataRow myDataRow in newTable.Tables[0].Rows)
                {
                    i += 1;
                    myDataRow["rn"] = i.ToString();
                }
            }
            else
            {
                newTable = myDataSet.dataSet.Copy();
                newTable.Tables[0].Rows.Clear();
            }
            dgv2.Setup(newTable, "balticheads_sales", GV.gv.UserData.HeadersMultiline);
            dgv2.Columns["rn"].Width = 35;

            return true;
        }

        private void dgv1_CellBeginEditFromSetup(object sender, DataGridViewCellEventArgs e)
        {
            bool retn = BeforeRowResize();
        }

        /// <summary>
        /// Writes cash lines for the selected invoices on a date the user picks, all inside one
        /// transaction that is committed only after every row has passed.
        /// </summary>
        private void btnCashInsert_Click(object sender, EventArgs e)
        {
            bool no_dates = false;

            // vai visiem č # rēķiniem ir datumi
            foreach (DataGridViewRow dgRow in dgv1.Rows)
            {
                if (dgRow.Selected)
                {
                    if (!gf.IsNullOrDBNull(dgRow.Cells["total_amount"].Value))
                    {
                        no_dates = true;
                        break;
                    }
                }
            }

            if (no_dates)
            {
                if (gf.pMessage("Da\x013cI izr\x0113\x0137inu sum\x0101m nav noteikti datumi!?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == System.Windows.Forms.DialogResult.No)
                    return;
            }

            // The date dialog opens with the server date; the action stops unless the user
            // confirms with OK.
            dlgGetDateForCashregister dlg_date = new dlgGetDateForCashregister();
            dlg_date.dtp.Value = GV.gv.ServerDate.date_int;
            dlg_date.ShowDialog();
            if (dlg_date.DialogResult != DialogResult.OK)
                return;

            // The chosen date is read before the dialog is disposed, because the value comes from
            // its dtp control.
            int ddd = dlg_date.dtp.Value;
            dlg_date.Dispose();

            dlgProgressBar dlg = new dlgProgressBar();
            try
            {
                dlg.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue("Padaru par KK");
                dlg.Text = pLanguageClass.lngMain.TranslateOneValue("Padaru par KK");
                dlg.Show();
                // The progress bar counts every grid row, selected or not, since it steps once per
                // iteration.
                dlg.progBar.Maximum = dgv1.RowCount;
                dlg.progBar.Value = 0;
                Definitions.TTransactionStruct ts = DatabaseUtils.DBUtils.BeginTransaction();
                foreach (DataGridViewRow dgRow in dgv1.Rows)
                {
                    if (dgRow.Selected)
                    {
                        // Rows whose debt value reads as zero, including empty ones that default
                        // to 0, are passed over.
                        if (FinFunc.GetObjValDecimal(dgRow.Cells["debt"].Value, 0m, false) != 0) // ja nav parāda, tas vairs nav jāmaksā
                        {
                            // A failed insert throws, so the whole batch is rolled back.
                            bool pr = CashUtils.InsertCashHeaderLine(FinFunc.GetObjValInt(dgRow.Cells["dh_id"].Value, -1), -1, FinFunc.GetObjValInt(dgRow.Cells["p_sid"].Value, -1), ddd, FinFunc.GetObjValDecimal(dgRow.Cells["debt"].Value, 0m, false), FinFunc.GetObjValDecimal(dgRow.Cells["total_amount"].Value, 0m, false), FinFunc.GetObjValInt(dgRow.Cells["id"].Value, -1), dgRow.Cells["pers_name"].Value.ToString(), dgRow.Cells["pers_code"].Value, dgRow.Cells["warehouse"].Value.ToString(), FinFunc.GetObjValInt(dgRow.Cells["warehouse_id"].Value, -1), FinFunc.GetObjValInt(dgRow.Cells["amount_basic_itm"].Value, -1));
                            if (!pr)
                                throw new Exception("InsertCashHeaderLine failed, dh_id " + FinFunc.GetObjValInt(dgRow.Cells["dh_id"].Value, -1));
                        }
                    }

                    dlg.progBar.Value += 1;
                    dlg.Refresh();
                    Application.DoEvents();
                }

                Definitions.TBaseStruct bs = DatabaseUtils.DBUtils.Commit();
                // The grid is reloaded only after a successful commit; after a rollback it keeps
                // its current contents.
                fillDGV(dgv1.CurrentID);
            }
            catch (Exception ex)
            {
                Definitions.TBaseStruct bs = DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA("KKIK izvad\x012b\x0161anas k\x013C\x016bda: " + ex.Message);
                DialogResult yo = gf.pMessage("K\x013C\x016bda izvad\x012bjot KKI!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
            }
            finally
            {
                dlg.Dispose();
            }
        }


        #region print
        private void pButton2_Click(object sender, EventArgs e)
        {
            // is_smoke counts as true only when its cell text is exactly "t"; the current
            // ModifierKeys are passed on to the print call.
            PrintReports.PrintSalesInvoice(dgv1.CurrentID, true, false, true, dgv1.MyCurrentRow.Cells["is_smoke"].Value.ToString() == "t", ModifierKeys, false, true, false);
        }
        #endregion
        #region PDF

        private void pButton5_Click(object sender, EventArgs e)
        {
            bool retn = PrintReports.SavePDF_salesInvoice(dgv1.CurrentID, false);
        }
        #endregion
        #region XML
        #endregion

        /// <summary>
        /// Opens an Outlook mail for the current invoice, addressed from the e-mail of the person
        /// linked to that invoice, with the invoice PDF attached.
        /// </summary>
        private void btnSendAsEmail_Click(object sender, EventArgs e)
        {
            if (dgv1.Rows.Count == 0)
            {
                return;
            }
            try
            {
                Microsoft.Office.Interop.Outlook.Application outlookApp = new Microsoft.Office.Interop.Outlook.Application();     // Creates new Outlook Session
                Microsoft.Office.Interop.Outlook.MailItem mail = (Microsoft.Office.Interop.Outlook.MailItem)outlookApp.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem);      // Creates a New Email
                Utils.Definitions.TDataSetStruct dsp = DatabaseUtils.DBUtils.GetDataSet(string.Format("select p.email from persons p join documents_header dh on p.p_sid = dh.p_sid where dh_id = {0}", dgv1.CurrentID));
                mail.To = dsp.dataSet.Tables[0].Rows[0]["email"].ToString();
                // With no address stored, nothing is shown and no PDF is created.
                if (mail.To == "")
                    return;

                bool sentDate = false;
                try
                {
                    // If the cell does not hold a bool, the cast throws, the empty catch swallows
                    // it, and sentDate stays false.
                    sentDate = (bool)dgv1.MyCurrentRow.Cells["e_inv_Sent_date"].Value;
                }
                catch { }

                mail.Subject = Utils.SettingsFromDB.sett_e_invoice_email_subject;
                mail.Body = Utils.SettingsFromDB.sett_e_invoice_email_template;

                // An empty file name means no PDF was made, and then no mail is shown.
                string fname = PrintReports.SaveSalesInvoiceAsPDF(dgv1.CurrentID, false, sentDate, dgv1.MyCurrentRow.Cells["is_smoke"].Value.ToString() == "t");
                if (fname != "")
                {
                    // The attachment is added by value, so Outlook keeps its own copy, and that
                    // lets the temporary PDF be deleted right after the mail is displayed.
                    Microsoft.Office.Interop.Outlook.Attachment attach = mail.Attachments.Add(fname, Microsoft.Office.Interop.Outlook.OlAttachmentType.olByValue, 1, fname);
                    ((Microsoft.Office.Interop.Outlook._MailItem)(mail)).Display(mail);
                    mail.HTMLBody = mail.HTMLBody ?? "";

                    System.IO.File.Delete(fname);
                }
            }
            catch (Exception ex)
            {
                // A message containing that code gets its own user message; any other exception
                // gets a general one, and both cases are written to the log.
                if (ex.Message.Contains("80040154"))
                {
                    DialogResult yo = gf.pMessage("Nav noinstal\x0113ta epasta programma. \x012Asc\x0137Ela \x0146emiet, apskatiet un izsniedziet treniq relnav ar KK, ja nepiecie\x0161ams, \x0161o izr\x0113\x0137ini. Ieteicamais Outloka risin\x0101jums: https://support.microsoft.com/en-us/office/install-the-new-outlook-for-windows-83fa04af-b4c8-4c3d-8c1d-809ce39bfbb8");
                }
                else gf.pMessage("K\x013C\x016bda nos\x016bt\x012bjot rē\x0137inu");
                FileUtils.WriteInLogIMA("Ra\x0161ana epasta izsn\x016bg\x0161anai k\x013C\x016bda " + ex.Message);
            }

        }
    }
}
