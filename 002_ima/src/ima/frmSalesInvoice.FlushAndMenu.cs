/*
 * Downloads the invoice PDF for every sales order that is not flagged as deleted, renames each
 * file to invoice number plus customer name, stores it in the sales file table and writes the new
 * file id back to the order. Orders that fail are collected into an in-memory table, which is
 * shown in an error dialog after the loop. A progress dialog advances once per order. Dispose
 * releases a designer-held component.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DatabaseUtils;
using ima.SalesAndPurchase;
using Utils;
using Utils.Definitions;


namespace ima
{
    public partial class frmSalesInvoice : Repository.frmChildBase
    {
        #region Návrh kódu Windows Form Designer

        /// <summary>
        /// Uvolněte všechny používané prostředky.
        /// </summary>
        /// <param name="disposing">hodnota true, když by se měl spravovaný prostředek odstranit; jinak false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not from a finalizer
            // pass; the base class then finishes its own cleanup.
            if (disposing && (c26b9f2ee37d7f5930c8883513c4e98ab != null))
            {
                c26b9f2ee37d7f5930c8883513c4e98ab.Dispose();
            }
            base.Dispose(disposing);
        }

        #region XML views
        private void btnFlush_Click(object sender, EventArgs e)
        {
            TDataSetStruct ds = DBUtils.GetDataSet("select id, c_sord, invoice_no, c_firmy, customer_name from b_sord where delete_flag=0");
            // A non-zero result means the query failed, and the logged message is shown to the
            // user.
            if (ds.BasePackage.Result != 0)
            {
                DialogResult dr = gf.pMessage(bas.LName(108844),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation,
                    ds.BasePackage.LogMessage);
                return;
            }

            if (ds.dataSet.Tables[0].Rows.Count == 0)
            {
                DialogResult dr = gf.pMessage(bas.LName(5125964),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information,
                    "");
                return;
            }

            // Each row here is one order that failed. The first column receives the customer name
            // and the last column holds the reason.
            DataTable dt = new DataTable("costs");
            DataColumn dc = dt.Columns.Add("Importera", typeof(String));
            DataColumn dc1 = dt.Columns.Add("Invoice_ID", typeof(int));
            DataColumn dc2 = dt.Columns.Add("Invoice_No", typeof(String));
            DataColumn dc3 = dt.Columns.Add("Customer_ID", typeof(int));
            DataColumn dc4 = dt.Columns.Add("Stav", typeof(String));

            dlgProgressBar_2Bars dlgProc = new dlgProgressBar_2Bars();

            // One step per order, so the bar is full when the loop ends.
            dlgProc.progBar.Maximum = ds.dataSet.Tables[0].Rows.Count;
            dlgProc.Show();
            
            foreach (DataRow dr in ds.dataSet.Tables[0].Rows)
            {
                try
                {
                    String invoicePath = FileUtils.BillCityDownloadInvoice(dr["id"].ToString());
                    
                    // An empty path means no file was downloaded. The order is recorded with a
                    // translated status text and skipped.
                    if (invoicePath == "")
                    {
                        dt.Rows.Add(dr["customer_name"].ToString(), 
                            FinFunc.GetObjValInt(dr["c_sord"]), 
                            dr["invoice_no"].ToString(),
                            FinFunc.GetObjValInt(dr["c_firmy"]),
                            global::Utils.pLanguageClass.lngMain.TranslateOneValue(5126096));
                        continue;
                    }

                    // The file stays in its download folder. Characters that are not valid in a
                    // path are stripped, so for example invoice "12/7" for "A:B" becomes
                    // "127-AB.pdf".
                    String TargetFileName = Functions.AddTrailingBackSlash(Path.GetDirectoryName(invoicePath)) + Functions.RemoveInvalidFilePathCharacters(dr["invoice_no"].ToString(), "") + "-" + Functions.RemoveInvalidFilePathCharacters(dr["customer_name"].ToString(), "") + ".pdf";

                    // Any exception here, such as a name clash, is caught below and recorded
                    // against this order.
                    File.Move(invoicePath, TargetFileName);

                    int newFileID = FileUtils.SaveFileToDB(TargetFileName, FileTableName.sales, FinFunc.GetObjValInt(dr["c_sord"]), dlg: dlgProc);

                    // A result of -1 ends the whole run, so later orders are not processed and the
                    // error dialog is not shown.
                    if (newFileID == -1)
                    {
                        DialogResult res = gf.pMessage(bas.LName(71783),
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation,
                            "");
                        return;
                    }

                    // The local copy is deleted once the file has been stored.
                    File.Delete(TargetFileName);

                    // Links the stored file to the order through its c_sord key.
                    DBUtils.RunOneSQLwException("UPDATE b_sord SET rf_file=" + newFileID + " WHERE c_sord=" + FinFunc.GetObjValInt(dr["c_sord"]), true);
                }
                catch (Exception ex)
                {
                    dt.Rows.Add(dr["customer_name"].ToString(),
                                FinFunc.GetObjValInt(dr["c_sord"]),
                                dr["invoice_no"].ToString(),
                                FinFunc.GetObjValInt(dr["c_firmy"]),
                                ex.Message);
                }
                finally
                {
                    // The progress bar and the message pump run in finally, so they advance for
                    // every order, including failed and skipped ones.
                    dlgProc.progBar.Value += 1;
                    dlgProc.Update();
                    Application.DoEvents();
                }

            }
            

            // The grid is reloaded at its current record so that the new file links become
            // visible.
            RefreshGrd_(c10477cdb3a5534b376dd469833a22afb.CurrentID);
            dlgProc.Dispose();
            // The error dialog appears only when at least one order failed.
            if (dt.Rows.Count > 0)
            {
                DataSet dataSet1 = new DataSet("dataSet1");

                dataSet1.Tables.Add(dt);

                dlgInvoiceImportErrors dlgerrors = new dlgInvoiceImportErrors();
                dlgerrors.grd.Setup(dataSet1, Repository.TDefSet.Default, GV.gv.UserData.HeadersMultiline);
                DialogResult dr = dlgerrors.ShowDialog();
                dlgerrors.Dispose();
            }
        }

        private void OnMenuItemClick(object sender, EventArgs e)
        {
        }

        #endregion
        #endregion
    }
}
