/*
 * Button and form handlers that each run one separate action: starting mysqldump for a database
 * backup, sending a test email over SMTP, fetching and showing weather JSON, showing idle time,
 * and reading or copying rows of AMSSupport.MenuData. The form's load event fills two customer
 * combos from the Customer table. The two MenuData handlers both walk grdMenuData, act only on
 * selected rows, and step c396aa610495c7125d0d4c3390ef43469 once per selected row.
 * btnEmailSMSOnClick_Click relies on EmailServcieDoc returning 0 on success, and
 * btnLastInput_Click uses FormatDateTime for its labels.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ServiceModel;
using Utils;
using System.IO;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Net;
using System.Reflection;
using MySql.Data.MySqlClient;
using System.Data.OleDb;
using System.Drawing.Printing;
using System.Windows.Forms.DataVisualization.Charting;
using System.Diagnostics;
using DatabaseUtils;
using System.Web;
using System.Xml.Serialization;
using System.Security.Policy;
using System.Net.Security;
using System.Dynamic;
using System.Net.Mail;
using NHunspell;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Globalization;
using Microsoft.Win32;
using PdfSharp;

namespace ima
{
    public partial class frmInternal : Repository.frmChildBase
    {
        /// <summary>
        /// Starts mysqldump on DBNameSource and shows "Process done" as soon as Process.Start
        /// returns, without waiting, so the dump may still be running when the message appears.
        /// </summary>
        public void DatabaseBackup(String DBNameSource, String DBNameDest)
        {
            try
            {
                String backupFileName = "";
                // The short date is the current culture's, so it can contain slashes; the next
                // line turns them into dashes so that -r gets a plain file name and not a path.
                backupFileName = DBNameSource + "-" + DateTime.Now.ToShortDateString() + "-Backup";
                backupFileName = backupFileName.Replace(@"/", "-");

                System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
                // The password goes to mysqldump in MYSQL_PWD, which it reads when no -p is given,
                // so it does not show on the process's command line.
                var args = string.Format(@"-u{0} -h{1} {2} -r {3}",
                                         "ams",
                                         "localhost",
                                         DBNameSource,
                                         backupFileName);
                // The backup file name is relative, and WorkingDirectory is not set, so mysqldump
                // writes the file in this process's current directory.
                startInfo.FileName = @"C:\Program Files\MySQL\MySQL Workbench 8.0 CE\mysqldump.exe";
                startInfo.Arguments = args;
                // Must be false, because Process.Start rejects EnvironmentVariables (needed for
                // MYSQL_PWD below) when the shell is used to start the process.
                startInfo.UseShellExecute = false;
                startInfo.EnvironmentVariables["MYSQL_PWD"] = "<password>";

                var process = System.Diagnostics.Process.Start(startInfo);
                DialogResult result = MessageBox.Show("Process done");
            }
            catch (Exception ex)
            {
                // Any failure here, for example mysqldump.exe not found at the fixed path, is only
                // shown to the user and not rethrown.
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void frmInternal_Load(object sender, EventArgs e)
        {
            Functions.FillCombo(cbCustomer, "CustomerID", "CustomerName", "select CustomerID, CustomerName from Customer", false, false);
            Functions.FillMultiColumnCombo(cmbCustomer, "CustomerID", "CustomerName", "select CustomerID, CustomerName from Customer", false, false);
        }

        private void btnMessage_Click(object sender, EventArgs e)
        {
            // Counts running processes whose name matches the entry assembly's file name without
            // extension; this instance is counted too, so a lone instance shows 1.
            MessageBox.Show(System.Diagnostics.Process.GetProcessesByName(Path.GetFileNameWithoutExtension(Assembly.GetEntryAssembly().Location)).Length.ToString());
        }

        private void btnRichTextEditor_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Sends a fixed test message and returns 0 on success; on any exception it shows the
        /// message through gf.pMessage and returns -1.
        /// </summary>
        public int EmailServcieDoc(
            string ToAddress,
            string FromAddress,
            string SmtpServer,
            string UserName,
            string Password,
            int PortNo)
        {
            try
            {

                MailMessage msg = new MailMessage();

                // A malformed or empty address throws here, which the catch turns into -1.
                msg.To.Add(ToAddress);
                msg.Subject = "Test Email";
                msg.From = new MailAddress(FromAddress);
                msg.Body = "Testing Email";
                System.Net.NetworkCredential basicCredential1 = new
                System.Net.NetworkCredential(UserName, Password);
                SmtpClient smtpClient = new SmtpClient(SmtpServer);
                smtpClient.Credentials = basicCredential1;
                // With EnableSsl on this port, SmtpClient upgrades the plain connection with
                // STARTTLS before sending credentials.
                smtpClient.Port = 587;
                smtpClient.Credentials = basicCredential1;
                smtpClient.EnableSsl = true;
                smtpClient.Send(msg);

                return 0;
            }
            catch (System.Exception ex)
            {
                DialogResult result = gf.pMessage(ex.Message);
                return -1;
            }
        }

        private void btnFEC_Click(object sender, EventArgs e)
        {
           
        }

        private void btnTestFD_Click(object sender, EventArgs e)
        {

        }
        string FormatDateTime(DateTime dt)
        {
            // Gives the short weekday name, a comma, a two-digit day, the full month name, a
            // four-digit year and a 12-hour time with AM/PM, with names taken from the current UI
            // culture.
            return dt.ToString("ddd',' dd-MMMM-yyyy hh:mm tt", CultureInfo.CurrentUICulture);
        }

        private void btnWeather_Click(object sender, EventArgs e)
        {
            // The download runs on the UI thread and has no try/catch, so the form waits for the
            // response and any network error propagates out of the handler.
            WebClient wc = new WebClient();
            wc.Headers.Add("X-RapidAPI-Key", "<rapidapi-key>");
            wc.Headers.Add("X-RapidAPI-Host", "community-open-weather-map.p.rapidapi.com");
            wc.Headers.Add("HTTPVersion", "HTTP/1.1");

            wc.Encoding = Encoding.UTF8;
            string sourceCode = wc.DownloadString("https://community-open-weather-map.p.rapidapi.com/weather?q=chicago");
            // Parsing into a JToken and calling ToString re-indents the JSON, so the text shown
            // later spans several lines.
            string jsonDeserialized = Convert.ToString(JsonConvert.DeserializeObject(sourceCode));
            string[] words = jsonDeserialized.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);


            var obj = JObject.Parse(sourceCode);
            // Takes the description of the first element of the "weather" array; if "weather" is
            // absent, this throws a NullReferenceException.
            var description = obj["weather"].First["description"];

            MessageBox.Show(Convert.ToString(JsonConvert.DeserializeObject(sourceCode)));
        }

        private void btnShowData_Click(object sender, EventArgs e)
        {
            global::Utils.Definitions.TDataSetStruct ds = DBUtils.GetDataSet("select * from AMSSupport.MenuData");

            grdMenuData.Setup(ds.dataSet, "");
            // Requires the result to have a MenuText column, otherwise indexing Columns returns
            // null and this line throws.
            grdMenuData.Columns["MenuText"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        /// <summary>
        /// For each selected row, loads all MenuData rows with that MenuText, then writes each one
        /// that is found again by MenuID and MenuText to its own PDF. Errors are handled per row,
        /// so a failing row is logged and the loop goes on.
        /// </summary>
        private void btnShowSelectedLines_Click(object sender, EventArgs e)
        {
            c396aa610495c7125d0d4c3390ef43469.Value = 0;
            // The outer loop walks all rows but steps only on selected ones, so its increments add
            // up to exactly SelectedRows.Count.
            c396aa610495c7125d0d4c3390ef43469.Maximum = grdMenuData.SelectedRows.Count;
            foreach (DataGridViewRow dr in grdMenuData.Rows)
            {
                if (dr.Selected)
                {
                    global::Utils.Definitions.TDataSetStruct ds = DBUtils.GetDataSet(String.Format("select * from AMSSupport.MenuData where MenuText = '{0}'", MySqlHelper.EscapeString(dr.Cells["MenuText"].Value.ToString())));
                    cfa396a61ea2c2e45350ee3ac34231167.Value = 0;
                    // The inner counter is reset for each selected row and sized to that row's
                    // result set.
                    cfa396a61ea2c2e45350ee3ac34231167.Maximum = ds.dataSet.Tables[0].Rows.Count;
                    foreach (DataRow d in ds.dataSet.Tables[0].Rows)
                    {
                        try
                        {
                            global::Utils.Definitions.TDataSetStruct ds1 = DBUtils.GetDataSet(String.Format("select * from AMSSupport.MenuData where MenuID = '{0}' and MenuText = '{1}'", MySqlHelper.EscapeString(d["MenuID"].ToString()), MySqlHelper.EscapeString(d["MenuText"].ToString())));
                            if (ds1.dataSet.Tables[0].Rows.Count > 0)
                            {

                                // The folder name is MenuText decrypted with GV.gv.EncodePwd and
                                // stripped of invalid path characters, so rows with the same
                                // decrypted text share one folder.
                                if (!Directory.Exists(@"D:\TopTypeData\" + Functions.RemoveInvalidFilePathCharacters(EncodeDecode.DecryptNew(d["MenuText"].ToString(), GV.gv.EncodePwd), "")))
                                {
                                    Directory.CreateDirectory(@"D:\TopTypeData\" + Functions.RemoveInvalidFilePathCharacters(EncodeDecode.DecryptNew(d["MenuText"].ToString(), GV.gv.EncodePwd), ""));
                                }
                                c8ee5a8713c9a7d499c7702a975ef8ca0.Setup(ds1.dataSet, "");
                                // For example, decrypted text "Sales" and MenuIDPK 12 give
                                // D:\TopTypeData\Sales\Sales-12.pdf.
                                String Final = Functions.RemoveInvalidFilePathCharacters(EncodeDecode.DecryptNew(d["MenuText"].ToString(), GV.gv.EncodePwd), "") + "-" + Functions.RemoveInvalidFilePathCharacters(d["MenuIDPK"].ToString(), "");
                                c8ee5a8713c9a7d499c7702a975ef8ca0.ExportfromCode(@"D:\TopTypeData\" + Functions.RemoveInvalidFilePathCharacters(EncodeDecode.DecryptNew(d["MenuText"].ToString(), GV.gv.EncodePwd), "") + @"\" + Final + ".pdf");
                            }
                        }
                        catch (Exception ex)
                        {
                            DialogResult result = MessageBox.Show(ex.Message);
                            // Appends "MenuIDPK - MenuID" of the failed row to
                            // c3fb0c181fa49f3e3602b1c866c2d3a27, building a list of failures after
                            // the message box is closed.
                            c3fb0c181fa49f3e3602b1c866c2d3a27.Text = c3fb0c181fa49f3e3602b1c866c2d3a27.Text + Environment.NewLine + d["MenuIDPK"] + " - " + d["MenuID"];
                        }

                        // DoEvents lets the form repaint and handle input while this long loop
                        // holds the UI thread.
                        cfa396a61ea2c2e45350ee3ac34231167.Value += 1; Application.DoEvents();
                    }

                    c396aa610495c7125d0d4c3390ef43469.Value += 1; Application.DoEvents();
                }
            }
            DialogResult result1 = MessageBox.Show("Process done");
        }

        private void btnLastInput_Click(object sender, EventArgs e)
        {
            AllInputSources inputSources = new AllInputSources();
            // GetLastInputTime is called once for each label, so the two labels can reflect
            // slightly different readings.
            c74ceb560a7e2446afd2c99bed3e960cd.Text = FormatDateTime(inputSources.GetLastInputTime()) + " / " + FormatDateTime(DateTime.Now);
            // The elapsed time uses TimeSpan's default format, with days shown before the hours
            // once it exceeds 24 hours.
            c50a6f79a4481fb78c30d16ad1c3fe49e.Text = (DateTime.Now - inputSources.GetLastInputTime()).ToString();
        }

        private void btnHideDecimals_Click(object sender, EventArgs e)
        {
            gf.pMessage(ReportCustomFunctions.MakeDoubleHideDecimals(7024d, false));
        }

        private void btnEmailSMSOnClick_Click(object sender, EventArgs e)
        {
            // Only success is reported here, because EmailServcieDoc already shows its own error
            // before returning -1.
            if (EmailServcieDoc(tbToAddress.Text, tbFromAddress.Text, tbSmtpServer.Text, c1b65c616dbace19c8540a99c5521aa61.Text, tbPassword.Text, FinFunc.GetObjValInt(tbPort.Text, 0)) == 0)
            {
                DialogResult result = MessageBox.Show("Email Sent Successfully");
            }
        }

        /// <summary>
        /// Inserts a copy of each selected MenuData row. The insert's column list leaves out MenuID
        /// and MenuIDPK, so copies do not take those values from the source row.
        /// </summary>
        private void btnShowSelectedLines_Click_1(object sender, EventArgs e)
        {
            c396aa610495c7125d0d4c3390ef43469.Value = 0;
            c396aa610495c7125d0d4c3390ef43469.Maximum = grdMenuData.SelectedRows.Count;
            // One command is built before the loop and reused, with the same SQL text for every
            // row.
            MySqlCommand cmd = DBUtils.CommandInsert();
            cmd.CommandText = "insert into AMSSupport.MenuData (MenuText, MenuFile, SubMenu, MenuCaption, MenuGroup, ParentMenu, MenuType, MenuOrder, MenuLevel, Enabled, AllowSave, ShortcutKey, IconName, ImageIndex, SortIndex, Visible, CreatedBy, ModifiedBy, Description, Tag, Remarks) values (@MenuText, @MenuFile, @SubMenu, @MenuCaption, @MenuGroup, @ParentMenu, @MenuType, @MenuOrder, @MenuLevel, @Enabled, @AllowSave, @ShortcutKey, @IconName, @ImageIndex, @SortIndex, @Visible, @CreatedBy, @ModifiedBy, @Description, @Tag, @Remarks) ";
            foreach (DataGridViewRow dr in grdMenuData.Rows)
            {
                if (dr.Selected)
                {

                    global::Utils.Definitions.TDataSetStruct ds = DBUtils.GetDataSet(String.Format("select * from AMSSupport.MenuData where MenuText = '{0}'", MySqlHelper.EscapeString(dr.Cells["MenuText"].Value.ToString())));
                    // Only the first row matching MenuText is copied; if none matches, Rows[0]
                    // throws and the handler stops with no catch.
                    DataRow d = ds.dataSet.Tables[0].Rows[0];
                    // Clearing parameters is needed because the command is reused; without it a
                    // second row would add duplicate parameter names.
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add(DBUtils.GetDBParamString("@MenuText", d["MenuText"]));
                    cmd.Parameters.Add(DBUtils.GetDBParamString("@MenuFile", d["MenuFile"]));
                    cmd.Parameters.Add(DBUtils.GetDBParamString("@SubMenu", d["SubMenu"]));
                    cmd.Parameters.Add(DBUtils.GetDBParamString("@MenuCaption", d["MenuCaption"]));
                    cmd.Parameters.Add(DBUtils.GetDBParamString("@MenuGroup", d["MenuGroup"]));
                    cmd.Parameters.Add(DBUtils.GetDBParamString("@ParentMenu", d["ParentMenu"]));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32("@MenuType", d["MenuType"]));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32("@MenuOrder", d["MenuOrder"]));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32("@MenuLevel", d["MenuLevel"]));
                    cmd.Parameters.Add(DBUtils.GetDBParamBool("@Enabled", d["Enabled"]));
                    cmd.Parameters.Add(DBUtils.GetDBParamBool("@AllowSave", d["AllowSave"]));
                    cmd.Parameters.Add(DBUtils.GetDBParamString("@ShortcutKey", d["ShortcutKey"]));
                    cmd.Parameters.Add(DBUtils.GetDBParamString("@IconName", d["IconName"]));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32("@ImageIndex", d["ImageIndex"]));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32("@SortIndex", d["SortIndex"]));
                    cmd.Parameters.Add(DBUtils.GetDBParamBool("@Visible", d["Visible"]));
                    cmd.Parameters.Add(DBUtils.GetDBParamString("@CreatedBy", d["CreatedBy"]));
                    cmd.Parameters.Add(DBUtils.GetDBParamString("@ModifiedBy", d["ModifiedBy"]));
                    cmd.Parameters.Add(DBUtils.GetDBParamString("@Description", d["Description"]));
                    cmd.Parameters.Add(DBUtils.GetDBParamString("@Tag", d["Tag"]));
                    cmd.Parameters.Add(DBUtils.GetDBParamString("@Remarks", d["Remarks"]));

                    cmd.ExecuteNonQuery();
                    c396aa610495c7125d0d4c3390ef43469.Value += 1; Application.DoEvents();
                }
                
            }
            DialogResult result1 = MessageBox.Show("Process done");
        }

        private void multiColumnCombo2_OnCopy(object sender, EventArgs e)
        {
           // Puts a new random string in c40b347e65e18a9304de2a27174572726 and then shows that
           // string passed through StringCipher.Encrypt.
           c40b347e65e18a9304de2a27174572726.Text = StringCipher.RandomString();
           DialogResult result = gf.pMessage(StringCipher.Encrypt(c40b347e65e18a9304de2a27174572726.Text), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "");
        }

        private void button3_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                // With XmlReadMode.Auto, DataSet uses an inline schema when the file has one and
                // otherwise infers tables from the elements.
                System.Data.XmlReadMode xmlReadResult = ds.ReadXml(openFileDialog.FileName, XmlReadMode.Auto);
                // Expects a table named Category; if the file has none, ds.Tables["Category"] is
                // null and that null is passed to Setup.
                dgvCategories.Setup(ds.Tables["Category"], 0, pCommon.TOrderType.asc, pCommon.TRecordCheckMode.cmNone, false);
                
            }
        }

    }


}
