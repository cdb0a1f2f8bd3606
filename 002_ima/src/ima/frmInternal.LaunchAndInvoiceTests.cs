/*
 * A partial Windows Forms class whose button handlers each run one independent test of a helper:
 * decrypting a licence file and calling a remote API, validating VAT numbers, updating invoice
 * payment methods, watermarking a PDF, sending email, loading XML, and downloading or printing
 * invoices. Each handler reads its inputs from controls on the form and shows or stores its result
 * there, in a file or in the database. Two handlers depend on each other: btnPF2 fills dgvInvoices
 * with the columns that btnPrintInvoice reads, so invoices must be loaded before they can be
 * printed. teChange sets the shared GV.gv.api_key.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DatabaseUtils;
using Utils;

namespace ima
{
    public partial class frmInternal: Repository.frmChildBase
    {
        private void teChange_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() != DialogResult.OK) return;

            var sr = File.OpenText(openFileDialog.FileName);
            var s = sr.ReadLine();
            sr.Close();
            // Only the first line of the file is decrypted with GV.gv.EncodePwd and split on
            // strings._n_. This call is outside the try, so a failure here reaches the caller,
            // while later failures are swallowed.
            var s_split = EncodeDecode.DecryptNew(s, GV.gv.EncodePwd).Split(new[] { strings._n_ }, StringSplitOptions.None);
            try
            {
                var licensekey_fromasp = s_split[1];
                // A key holding the marker is swapped for the key of the row the user picks in the
                // API key dialog, whatever the dialog result.
                if (licensekey_fromasp.Contains("LICENSEKEY"))
                {
                    var t_license_key = new GeneralForms.dlgLicenseKeys_API();
                    t_license_key.IsForSelect = true;
                    var siune =t_license_key.ShowDialog();
                    licensekey_fromasp = t_license_key.grd.MyCurrentRow.Cells["tbAPIKeys_Key"].Value.ToString();
                }
                
                // The key itself must hold at least two strings._n_-separated parts, and the
                // second part is used. For example, "X" + sep + "K" gives "K", which also becomes
                // the Authorization header.
                GV.gv.api_key = licensekey_fromasp.Split(new[] { strings._n_ }, StringSplitOptions.None)[1];
                
                var w = new System.Net.WebClient();
                // This sets the protocol list for the whole process, not just this client, and it
                // must be set before the first request.
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12 | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls;
                w.Headers.Add("Authorization", licensekey_fromasp.Split(new[] { strings._n_ }, StringSplitOptions.None)[1]);
                w.Encoding = System.Text.Encoding.UTF8;
                try
                {
                    s = w.DownloadString("https://api.erpservice.example/api/clients/get_address_infos");
                }
                catch
                {
                    // If the first host throws, the same request goes to the second host. If that
                    // also throws, the outer catch ends the handler silently.
                    s = w.DownloadString("https://api1.erpservice.example/api/clients/get_address_infos");
                }
                // The response is treated as base64 UTF-8 text, but the decoded string stays in
                // the local s and is not shown.
                var bytes = Convert.FromBase64String(s.Replace("\n", ""));
                s = System.Text.Encoding.UTF8.GetString(bytes);
            }
            catch
            {
            }
        }

        private void tbMakeTemp_Click(object sender, EventArgs e)
        {
            var t = MessageBox.Show(Path.GetTempPath());
        }
        private void tb3_Click(object sender, EventArgs e)
        {
            MessageBox.Show(Utils.ImaApiUtils.CheckFile(tbCheckFilePath.Text).ToString());
        }

        private void tb4_Click(object sender, EventArgs e)
        {
            var ds = DBUtils.GetDataSet("SELECT * FROM atbClients");
            foreach (System.Data.DataRow r in ds.dataSet.Tables[0].Rows)
            {
                // Each row's CLI_VATNUM is overwritten with "OK" or "ERROR" only in the in-memory
                // data set, which is then displayed, not saved.
                r["CLI_VATNUM"] = (CodeValidate.VatNumberValid(r["CLI_VATNUM"].ToString()) ? "OK" : "ERROR");
            }
            c557758f7281da6d604ac19de2bdb7eaa.Language = pLanguageClass.lngMain;
            c557758f7281da6d604ac19de2bdb7eaa.HiddenFields.Add("CLI_CODE");
            // Language and hidden fields are set before Setup so they apply when the grid is
            // built, keyed on CLI_CODE.
            c557758f7281da6d604ac19de2bdb7eaa.Setup(ds.dataSet, "CLI_CODE");
        }

        private void btnSetCashPays_Click(object sender, EventArgs e)
        {
            ce44c933817f57d1cec7cfde888efc4f5.Value = 0;
            // The progress bar counts one step per grid row.
            ce44c933817f57d1cec7cfde888efc4f5.Maximum = cb27e6196d835b36d510800406e140129.Rows.Count;
            foreach (DataGridViewRow ro in cb27e6196d835b36d510800406e140129.Rows)
            {
                try
                {
                    var ds = DBUtils.GetDataSet(string.Format("select tbinv_id from atbinvoices where tbinv_number = '{0}'", MySql.Data.MySqlClient.MySqlHelper.EscapeString(ro.Cells["BILLCODE"].Value.ToString())));
                    var i_tbinv_id = -1;
                    // A bill code with no invoice leaves the table empty, so Rows[0] throws and
                    // the catch skips that row. A -1 id instead ends the whole loop through
                    // return.
                    i_tbinv_id = FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0]["tbinv_id"], -1);
                    if (i_tbinv_id == -1)
                        return;
                    var ds2 = DBUtils.GetDataSet(string.Format("SELECT tbBillPays_id FROM atbbillpays WHERE tbBillPays_Name = '{0}'", MySql.Data.MySqlClient.MySqlHelper.EscapeString(ro.Cells["tbBillPays_Name"].Value.ToString())));
                    var i_paids = -1;
                    i_paids = FinFunc.GetObjValInt(ds2.dataSet.Tables[0].Rows[0]["tbBillPays_id"], -1);
                    if (i_paids == -1) return;
                    // PayMethod and PayEnd both receive the payment id found by name.
                    DBUtils.RunOneSQLwException(string.Format("UPDATE atbInvoices SET tbInv_PayMethod = {2}, tbInv_PayEnd = {2} WHERE tbInv_Number = '{0}'", MySql.Data.MySqlClient.MySqlHelper.EscapeString(ro.Cells["BILLCODE"].Value.ToString()), i_tbinv_id, i_paids), true);
                }
                catch
                {
                }
                // Progress advances even for rows that failed, and DoEvents lets the form repaint
                // during the loop.
                ce44c933817f57d1cec7cfde888efc4f5.Value += 1;
                Application.DoEvents();
            }
        }

        private void tbBoot_Click(object sender, EventArgs e)
        {
            string host = "localhost";
            string db = "valdetortest2022";
            string username = "root";
            string port = "3306";
            string pass = "YOUR_DB_PASSWORD";

            // The MySQL connection string enables user variables and turns SSL off.
            string constring = string.Format("Server={0};Port={1};Database={2};Uid={3};Pwd={4};Allow User Variables=True;SslMode=none", host, port, db, username, pass);
            MySql.Data.MySqlClient.MySqlConnection mConnection = new MySql.Data.MySqlClient.MySqlConnection(constring);
            mConnection.Open();

        }
        private void tbStart_Click(object sender, EventArgs e)
        {
            var p = new OpenFileDialog();
            try
            {
                if (p.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // The output sits next to the input with the extension changed, for
                        // example C:\a\b.pdf becomes C:\a\b.imark.
                        var p2 = Path.GetDirectoryName(p.FileName) + "\\" + Path.GetFileNameWithoutExtension(p.FileName) + ".imark";
                        if (File.Exists(p2))
                        {
                            // An older output is removed first, so a failed run leaves no .imark
                            // file behind.
                            File.Delete(p2);
                        }
                        var p3 = Path.GetFileName(p.FileName);
                        var bytes = File.ReadAllBytes(p.FileName);
                        // Both static settings must be assigned before AddWaterMarkToPDF, which is
                        // given them only through these fields.
                        ApiUtils.Mark_StripIndex = (int)nudMarkStripIndex.Value;
                        Utils.WaterMark.Mark_MyText = txtWaterMarkText.Text;
                        var tw = Utils.WaterMark.AddWaterMarkToPDF(bytes, p3, out var bytesOut, "ΠΑΡΑΣΤΑΤΙΚΟ ΕΠΙΣΤΡΟΦΗΣ", chkWaterMarkAllPages.Checked, Utils.WaterMarkConstants.MARK_SALES_INVOICE_621, Utils.WaterMarkConstants.MARK_MYTEXT, 435, 10, 150);
                        // A non-empty return string is treated as an error message and ends up in
                        // the IMA log through the catch.
                        if (tw != "")
                            throw new ApplicationException(tw);

                        // The output is written only when it is larger than the input.
                        if (bytesOut.Length > bytes.Length)
                            File.WriteAllBytes(p2, bytesOut);
                    }
                    catch (Exception ex)
                    {
                        FileUtils.WriteInLogIMA("Υπήρξε σφάλμα στο αρχείο καταχώρησης του IMA " + ex.Message);
                    }
                }
            }
            finally
            {
                p?.Dispose();
            }
        }

        private void tblLaunch_Click(object sender, EventArgs e)
        {
            for (var i = 0; i < 31; i++)
            {
                // The loop sends 31 messages, pausing 100 ms before each one.
                System.Threading.Thread.Sleep(100);
                EmailUtils.SendEmail(tbFromAddress.Text, "IMA", tbToAddress.Text, tbSmtpServer.Text, c1b65c616dbace19c8540a99c5521aa61.Text, tbPassword.Text, System.Net.Mail.MailPriority.Normal, "YOUR_SMTP_USERNAME", "YOUR_SMTP_PASSWORD", FinFunc.GetObjValInt(tbPort.Text, 25), true);
            }
        }

        private void btnPS2_Click(object sender, EventArgs e)
        {
            // This handler differs from tblLaunch only by sending once and passing false as the
            // last argument.
            var q = EmailUtils.SendEmail(tbFromAddress.Text, "IMA", tbToAddress.Text, tbSmtpServer.Text, c1b65c616dbace19c8540a99c5521aa61.Text, tbPassword.Text, System.Net.Mail.MailPriority.Normal, "YOUR_SMTP_USERNAME", "YOUR_SMTP_PASSWORD", FinFunc.GetObjValInt(tbPort.Text, 25), false);
            return;
        }

        private void tb2_Click(object sender, EventArgs e)
        {
        }

        private void btnBlue_Click(object sender, EventArgs e)
        {
            var ds = new System.Data.DataSet();
            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                var s = File.ReadAllText(openFileDialog.FileName, System.Text.Encoding.GetEncoding(1252));
                // The text is read and rewritten as code page 1252 with its declaration changed to
                // UTF-8, so the selected file itself is modified before it is parsed.
                s = s.Replace("encoding=\"UTF-16\"", "encoding=\"UTF-8\"");
                File.WriteAllText(openFileDialog.FileName, s, System.Text.Encoding.GetEncoding(1252));
                // DTDs are ignored and no resolver is set, so no external resources are fetched
                // during parsing. The loaded data set is local and discarded.
                var settings = new System.Xml.XmlReaderSettings { DtdProcessing = System.Xml.DtdProcessing.Ignore, XmlResolver = null };
                using (var reader = System.Xml.XmlReader.Create(openFileDialog.FileName, settings))
                {
                    ds.ReadXml(reader, System.Data.XmlReadMode.Auto);
                }
            }
        }

        private void btnDownloadInvoice_Click(object sender, EventArgs e)
        {
            var t = FileUtils.BillCityDownloadInvoice("YOUR_INVOICE_CAF");
            // An empty return means the download failed. Otherwise t is the path of a downloaded
            // file.
            if (t == "")
            {
                var g = gf.pMessage("Υπήρξε σφάλμα στην Λήψη Παραστατικού");
                return;
            }
            var fileDiag = new SaveFileDialog();
            try
            {
                if (fileDiag.ShowDialog() == DialogResult.OK)
                {
                    // The downloaded file is copied to the chosen path, overwriting any existing
                    // file, and is removed whether or not the user saves it.
                    File.Copy(t, fileDiag.FileName, true);
                    File.Delete(t);
                }
                else File.Delete(t);
            }
            finally
            {
                fileDiag?.Dispose();
            }
        }

        private void btnPrintInvoice_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in dgvInvoices.SelectedRows)
            {
                var i_tbInv_id = FinFunc.GetObjValInt(r.Cells["tbInv_id"].Value, -1);
                var b_receipt_two_pages = gf.isDocTypeTwoPages(r.Cells["tbInvoicesType_COEFFICIENT"].Value);
                // Selected rows print in turn until the first call that returns false. The two
                // columns read here come from the btnPF2 query.
                if (!PrintReports.PrintSalesInvoice(i_tbInv_id, false, false, true, b_receipt_two_pages, ModifierKeys, false, false, false))
                    break;
            }
        }
        
        private void btnPF2_Click(object sender, EventArgs e)
        {
            // With the checkbox cleared, every invoice whose CAF is not null is listed; with it
            // checked, only those with client details id 1.
            var s = " AND tbclientDetails_id IN (1)";
            if (!cddc5859324216e51384632d72dcf0e74.Checked)
            {
                s = "";
            }
            var ds = DBUtils.GetDataSet(string.Format("SELECT tbInv_Number BILLCODE, tbInv_id, tbInvoicesType_COEFFICIENT from atbinvoices INNER JOIN atbClientDetails USING(tbClientDetails_id) INNER JOIN atbInvoicesType using(tbInvoicesType_id) WHERE tbinvoicesCAF IS NOT NULL {0}", s));
            dgvInvoices.Setup(ds.dataSet, "tbInv_id");
        }

        private void txtTest_Click(object sender, EventArgs e)
        {
            // The email and password are sent as a POST to the URL typed in the form, and only the
            // response body is shown.
            txtApiResponse.Text = ApiUtils.RequestHTTP(txtApiUrl.Text, out var statusCode, "", RequestMethod.POST, "application/json", "application/json", "", new System.Collections.Specialized.NameValueCollection { { "Email", txtApiEmail.Text }, { "Password", txtApiPassword.Text } });
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's component container is disposed only on an explicit dispose, before
            // the base form cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
