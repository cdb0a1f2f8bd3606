/*
 * Handles menu and button actions of the purchase invoice form, working on the rows of the invoice
 * grid grd. Posting and cash-register entry both read values from the selected grd rows and write
 * them through DBUtils transactions, showing progress dialogs and pumping messages while they
 * loop. Posting commits each invoice on its own, while cash-register entry commits all rows
 * together. Clicking a cell reloads grdPayments for the grid's current invoice, and the ZUGFeRD
 * import downloads one PDF per query row, stores it as an attachment, links the stored id to the
 * partner and lists per-row failures in a dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.IO;

using LNG = Utils.pLanguageClass;
using GF2 = Utils.gf;
using Utils.Definitions;
using Utils;
using DatabaseUtils;
using System.Runtime.InteropServices;

using Microsoft.VisualBasic.FileIO;
using System.Security.Permissions;
using System.Security.AccessControl;

namespace ima {
    public partial class frmPurchaseInvoice : Repository.frmChildBase {

        private void POSTINGToolStripMenuItem_Click(object sender, EventArgs e) {
            // Answering No ends the action before anything is read or posted.
            if(GF2.pMessage("Are you sure you want to post the selected invoices?",
                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, "" ) == DialogResult.No) {
                return;
            }
            // Only selected rows whose InvoiceState is not null by GF2.IntegerIsNull add their
            // INV_ID. The list is built before the second question, so that answer changes which
            // of these are skipped, not which are collected.
            var list = new List<int>();
            foreach(DataGridViewRow row in grd.Rows) {
                if (row.Selected) {
                    if (!GF2.IntegerIsNull(row.Cells["InvoiceState"].Value)) list.Add(row.Cells["INV_ID"].Value.GetObjValInt());
                }
            }

            // Yes keeps PostOnlySeleted true and every listed invoice is posted. No sets it false,
            // and then listed invoices whose PaymentState is null by GF2.IntegerIsNull are skipped
            // at the check further down.
            bool PostOnlySeleted = true;
            if(GF2.pMessage("Do you want to post ALL invoices (yes), or only those selected (no)?",
                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, "" ) == DialogResult.No ) PostOnlySeleted = false;


            RefreshCurrentRow(null, null);

            // dd is created before the try so the finally block can dispose it.
            dlgLoadDataMsg dd = new dlgLoadDataMsg();
            dd.prb.Visible = true;

            string errMsg = "";

            try {
                dd.Show();
                dd.Refresh();
                // Maximum is the full grid row count, but the bar advances once per listed
                // invoice, and invoices skipped by either continue do not advance it.
                dd.prb.Maximum = grd.Rows.Count;
                dd.prb.Value = 0;
                foreach(int iv in list) {
                    DataGridViewRow r = null;
                    // Each collected id is looked up again in the grid by a linear scan, so an id
                    // no longer present is passed over.
                    for(int i = 0; i < grd.Rows.Count; i++) {
                        if (grd.Rows[i].Cells["INV_ID"].Value.GetObjValInt() == iv) {
                            r = grd.Rows[i];
                            break;
                        }
                    }
                    if (r == null) continue;

                    if (!GF2.IntegerIsNull(r.Cells["InvoiceState"].Value)) {
                        if(!PostOnlySeleted && GF2.IntegerIsNull(r.Cells["PaymentState"].Value)) {
                            continue;
                        } else {
                            // Each invoice gets its own transaction. A Result of 0 commits it, and
                            // anything else rolls back only that invoice and adds a line to
                            // errMsg, while posting goes on with the next one.
                            TTransactionStruct ts = DBUtils.BeginTransaction();
                            TBaseStruct tb = PostingUtils.PostInvoice(r.Cells["INV_ID"].Value.GetObjValInt(), false);
                            if(tb.Result == 0) {
                                DBUtils.Commit();
                            } else {
                                DBUtils.Rollback();
                                // Each error line is the invoice number, two tabs, the result
                                // code, a tab and the translated log message.
                                errMsg += r.Cells["InvoiceNumber"].Value.ToString() + "\t\t" +
                                        tb.Result.ToString() + "\t" + LNG.lngMain.TranslateOneValue(tb.LogMessage) + Environment.NewLine;
                            }
                        }
                    }
                    dd.prb.Value = dd.prb.Value + 1;
                    dd.Update();
                    // DoEvents lets the progress dialog repaint while the loop runs on the UI
                    // thread.
                    Application.DoEvents();
                }
            } catch(Exception ex) { 
                // An exception rolls back the open transaction and ends the loop, so the remaining
                // invoices are not posted. The exception is logged, and the error message is shown
                // with the errors collected so far.
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("POSTINGToolStripMenuItem_Click: " + ex.Message);
                errMsg += GV.gv.ErrorMsg + Environment.NewLine; }
            finally {
                dd.Dispose();
                // The error dialog appears only when at least one line was collected.
                if (errMsg != "") {
                    dlgDisplayInvoiceAccuntingErrors d = new dlgDisplayInvoiceAccuntingErrors();
                    d.textBox1.Text = errMsg;
                    d.ShowDialog();
                    d.Dispose();
                }
                // Runs after success, failure or exception alike, using the grid's current id.
                RefreshCurrentRow(grd.CurrentID);
            }
        }

        private bool RefreshPaymentGrid() {
            // Filters payment issues to the invoice in the current grid row.
            string where = "payment_issues.PAII_INV_ID = " + grd.CurrentID.ToString();
            string grp = "";
            // When User_HideGLA is set, the filter is cleared. grp is empty in both branches.
            if (GV.gv.UserData.User_HideGLA) {
                where = "";
                grp = "";
            }
            // The query template receives the current id, the filter and the grouping text as its
            // three format arguments.
            string sel = string.Format(StaticData.Bills.sqlGetPaymentIssue, grd.CurrentID, where, grp);
            TDataSetStruct ds = DBUtils.GetDataSet(sel);
            if(ds.BasePackage.Result == 0) {
                int index = 0;
                // PAYMENT_NUMBER is filled with a running count in row order, so three returned
                // rows show 1, 2 and 3.
                foreach(DataRow d in ds.dataSet.Tables[0].Rows) {
                    index += 1;
                    d["PAYMENT_NUMBER"] = index.ToString(); 
                }
                GridFunctions.GetGridProperties(grdPayments, this.Name);
                grdPayments.Setup(ds.dataSet, "PAII_ID", GV.gv.UserData.HeadersMultiline);
                grdPayments.Columns["PAYMENT_NUMBER"].Width = 35;
            } else {
                // On a failed query the payment grid is left as it was and the failure is only
                // logged.
                FileUtils.WriteInLogIMA("RefreshPaymentGrid: " + ds.BasePackage.LogMessage);
                return false;
            }
            return true;
        }

        private void grd_CellClick(object sender, DataGridViewCellEventArgs e) {
            // Payments reload on every cell click, and the returned success flag is not used.
            bool r = RefreshPaymentGrid();
        }

        private void CASHREGISTERToolStripMenuItem_Click(object sender, EventArgs e) {
            // Scans the selected rows for one whose PaymentState is not null by GF2.IntegerIsNull.
            // One such row is enough to trigger the question.
            bool any = false;
            foreach(DataGridViewRow row in grd.Rows) {
                if(row.Selected) {
                    if(!GF2.IntegerIsNull(row.Cells["PaymentState"].Value)) { any = true; break; }
                }
            }
            if(any) {
                // No cancels the action. Yes goes on with all selected rows, and the only filter
                // applied later is a nonzero payment_remain.
                if(GF2.pMessage("There are some non-posted and/or fully paid invoices selected. " +
                    "Do you wish to continue (Yes, select only the rest), or cancel (No)?",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.No) return;
            }

            dlgGetDateForCashregister dlg = new dlgGetDateForCashregister();
            dlg.Text = LNG.lngMain.TranslateOneValue("Select the clearing date");
            // Defaults the clearing date to the server date. The picker's value is an integer
            // date.
            dlg.dtp.Value = GV.gv.ServerDate.date_int;
            dlg.ShowDialog();
            // Closing the dialog without OK ends the action before any database work.
            if (dlg.DialogResult != DialogResult.OK) return;

            int date_casreg = dlg.dtp.Value;
            dlg.Dispose();

            dlgProgressBar dlg2 = new dlgProgressBar();
            try {
                dlg2.pLabel1.Text = LNG.lngMain.TranslateOneValue("Inserting cash register lines");
                dlg2.Text = LNG.lngMain.TranslateOneValue("Inserting cash register lines");
                dlg2.Show();
                dlg2.progBar.Maximum = grd.RowCount;
                dlg2.progBar.Value = 0;

                // One transaction covers every inserted line, so a single failure rolls back all
                // lines inserted so far.
                TTransactionStruct ts = DBUtils.BeginTransaction();
                foreach(DataGridViewRow row in grd.Rows) {
                    if (row.Selected) {
                        // Rows with a payment_remain of 0 are skipped. The remaining amount is
                        // passed as both amount arguments.
                        if(row.Cells["payment_remain"].Value.GetObjValDecimal(0) != 0) {
                            bool r = CashUtils.InsertCashHeaderLine(-1, row.Cells["INV_ID"].Value.GetObjValInt(),
                                                                row.Cells["PARTNER_ID"].Value.GetObjValInt(),
                                                                date_casreg,
                                                                row.Cells["payment_remain"].Value.GetObjValDecimal(0),
                                                                row.Cells["payment_remain"].Value.GetObjValDecimal(0),
                                                                row.Cells["PayTypeId"].Value.GetObjValInt(),
                                                                row.Cells["InvoiceNumber"].Value.ToString(),
                                                                row.Cells["PartnerFullName"].Value,
                                                                row.Cells["InvoiceType"].Value.ToString(),
                                                                row.Cells["InvoiceYear"].Value.GetObjValInt(),
                                                                row.Cells["CURR_ID"].Value.GetObjValInt());
                            // A false result is turned into an exception so the catch block rolls
                            // back and reports.
                            if (!r) throw new Exception("InsertCashHeaderLine failed: " + row.Cells["InvoiceNumber"].Value.ToString());
                        }
                    }
                    dlg2.progBar.Value += 1;
                    dlg2.Refresh();
                    Application.DoEvents();
                }
                TBaseStruct t_bs = DBUtils.Commit();
                RefreshCurrentRow(grd.CurrentID);
            } catch(Exception ex) {
                // Any failure, including the one thrown above, rolls back, logs and shows a
                // generic save-error message.
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("CASHREGISTERToolStripMenuItem_Click: " + ex.Message);
                GF2.pMessage(LNG.constN.I30078DataSaveError, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
            } finally { dlg2.Dispose(); }
        }

        private void btnNewPartner_Click(object sender, EventArgs e) {
            dlgFindPartner dlg = new dlgFindPartner();
            dlg.Setup();
            dlg.ShowDialog();
            // Only an OK close copies the chosen partner's id into the combo.
            if (dlg.DialogResult == DialogResult.OK) {
                cmbPartner.SelectedValue = dlg.grd.CurrentID;
            }
            dlg.Dispose();
        }

        private void btnGetZUGFeRD_Click(object sender, EventArgs e) {
            // Each returned row supplies an invoice number, year, partner id and the
            // REC_XLINE_VALUE used for the download.
            TDataSetStruct tds = DBUtils.GetDataSet(StaticData.Bills.sqlGetZUGFeRDPurchaseInvoices);
            if(tds.BasePackage.Result != 0) {
                GF2.pMessage(LNG.constN.PQueryTerm, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, tds.BasePackage.LogMessage);
                return;
            } else if (tds.dataSet.Tables[0].Rows.Count == 0) {
                // An empty result only shows a notice.
                DialogResult res = GF2.pMessage(LNG.constN.PNothingFound, MessageBoxButtons.OK, MessageBoxIcon.Information, "");
            } else {
                // Collects one row per failed invoice: the invoice number in pdf_in, the year in
                // int_1, REC_XLINE_VALUE in pdf_out, the partner id and a message.
                DataTable errors = new DataTable("muh_table2");
                DataColumn c0 = errors.Columns.Add("pdf_in", typeof(string));
                DataColumn c1 = errors.Columns.Add("int_1", typeof(int));
                DataColumn c2 = errors.Columns.Add("pdf_out", typeof(string));
                DataColumn c3 = errors.Columns.Add("PARTNER_ID", typeof(int));
                DataColumn c4 = errors.Columns.Add("description", typeof(string));

                dlgProgressBar_2Bars dlg = new dlgProgressBar_2Bars();
                dlg.progBar.Maximum = tds.dataSet.Tables[0].Rows.Count;
                dlg.Show();
                foreach(DataRow dr in tds.dataSet.Tables[0].Rows) {
                    try {
                        string ret = FileUtils.BillCityDownloadInvoice(dr["REC_XLINE_VALUE"].ToString());
                        // An empty string back from the download is recorded as no ZUGFeRD data.
                        // The continue still runs the finally block, so the bar advances.
                        if (ret == "") {
                            DataRow dj = errors.Rows.Add(dr["InvoiceNumber"].ToString(),
                                                            dr["InvoiceYear"].GetObjValInt(),
                                                            dr["REC_XLINE_VALUE"].ToString(),
                                                            dr["PARTNER_ID"].GetObjValInt(),
                                                            LNG.lngMain.TranslateOneValue(@"No ZUGFeRD data found"));
                            continue;
                        } else {
                            // The new name sits in the downloaded file's directory. It is
                            // REC_XLINE_VALUE and the invoice number, each passed through
                            // RemoveInvalidFilePathCharacters with "-", joined by an underscore,
                            // with a .pdf extension.
                            string target = Functions.AddTrailingBackSlash(Path.GetDirectoryName(ret)) +
                                            Functions.RemoveInvalidFilePathCharacters(dr["REC_XLINE_VALUE"].ToString(), @"-") + "_" +
                                            Functions.RemoveInvalidFilePathCharacters(dr["InvoiceNumber"].ToString(), @"-") + ".pdf";

                            // The file is renamed, stored in the database as an invoice attachment
                            // for the invoice year, then deleted locally.
                            File.Move(ret, target);
                            int bcid = FileUtils.SaveFileToDB(target, StaticData.aem_code_InvoiceAttachment, dr["InvoiceYear"].GetObjValInt(), 0, dlg, true, false, false, -1);
                            File.Delete(target);
                            // A bcid of -1 returns at once, so later rows, the grid refresh,
                            // disposal of the progress dialog and the error list are all skipped.
                            if (bcid == -1) {
                                GF2.pMessage(LNG.constN.PImportError, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                                return;
                            }
                            // The stored attachment id is written to the partner's BILLCITY_ID.
                            DBUtils.RunOneSQLwException("update partners set BILLCITY_ID = " + bcid + " where PARTNER_ID = " + dr["PARTNER_ID"].GetObjValInt(), true);
                        }
                    } catch(Exception r) {
                        // Any exception for a row, whether from download, rename, save or update,
                        // is recorded with its message and the loop moves on to the next row.
                        DataRow dj = errors.Rows.Add(dr["InvoiceNumber"].ToString(),
                                                            dr["InvoiceYear"].GetObjValInt(),
                                                            dr["REC_XLINE_VALUE"].ToString(),
                                                            dr["PARTNER_ID"].GetObjValInt(),
                                                            r.Message);
                    } finally {
                        dlg.progBar.Value += 1;
                        dlg.Update();
                        Application.DoEvents();
                    }
                }
                RefreshCurrentRow(grd.CurrentID);
                dlg.Dispose();
                // The error dialog appears only if at least one row failed.
                if (errors.Rows.Count > 0) {
                    DataSet dsm = new DataSet("muh_set2");
                    dsm.Tables.Add(errors);
                    ima.SalesAndPurchase.dlgInvoiceImportErrors dlgm = new ima.SalesAndPurchase.dlgInvoiceImportErrors();
                    dlgm.grd.Setup(dsm, "INV_ID", GV.gv.UserData.HeadersMultiline);
                    DialogResult res = dlgm.ShowDialog();
                    dlgm.Dispose();
                }
            }
        }
    }
}
