/*
 * Copies one company database into a new one from a dialog. After a warning and a check on the
 * entered name, an external process writes the source database to a dated file in the temp folder.
 * That file's SQL is then rerun under a new database name, with every occurrence of the source
 * name swapped, and a further script and a registration row in the main database complete the
 * copy. The caller sets SourceCompanyDbName and SourceCompanyName before showing the dialog, the
 * statement handler advances the progress bar during the first script, and a failure after the
 * dump rolls back and tries to drop the new database.
 */
namespace ima.Home
{
    using ima;
    using MySql.Data.MySqlClient;
    using pComponents;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class dlgCopyCompany : Repository.dlgBase
    {
        private ProgressBar pbProgress;
        /// <summary>
        /// Primary key of the registration row; while it is -1 the OK handler fills it from
        /// ReturnPK after the insert, and any other value is kept.
        /// </summary>
        public int recID = -1;
        private IContainer components = null;
        private pLabel lblNewName;
        private pLabel lblSource;
        private pLabel lblSourceName;
        /// <summary>
        /// Every occurrence of this name in the dump text is replaced by the new database name, so
        /// it must be set before OK is clicked.
        /// </summary>
        public string SourceCompanyDbName = "";
        public string SourceCompanyName = "";
        /// <summary>
        /// The name typed for the copy; it goes into the registration row and, encrypted, into a
        /// later statement.
        /// </summary>
        public pTextBox tbDB;
        private pLabel lblTempPath;

        public dlgCopyCompany()
        {
            this.InitializeComponent();
        }

        private void dlgCopyCompany_Load(object sender, EventArgs e)
        {
            this.lblSourceName.Text = this.SourceCompanyName;
            this.lblTempPath.Text = Path.GetTempPath();
        }

        /// <summary>
        /// Runs the whole copy synchronously on the UI thread: warning, name check, dump, script
        /// replay, registration, then follow-up statements.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            dlgRedAlert alert = new dlgRedAlert();
            alert.lbl.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(A.StringDecoder.Decode(1300458));
            DialogResult result = alert.ShowDialog();
            alert.Dispose();
            // The copy proceeds only if the warning was not declined.
            if (result == DialogResult.Cancel || result == DialogResult.No)
            {
                return;
            }
            // A blank or whitespace-only name shows a message and leaves the dialog open with
            // focus on the box.
            if (this.tbDB.Text.Trim() == "")
            {
                DialogResult result2 = global::Utils.gf.pMessage(A.StringDecoder.Decode(1300622), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                this.tbDB.Focus();
            }
            else if (Functions.CheckDuplicateRecords(GV.gv.IMA_MainDBName + A.StringDecoder.Decode(1300687), A.StringDecoder.Decode(1215693), A.StringDecoder.Decode(1280507), this.tbDB.Text, -1, ""))
            {
                // The new database name is the main database name with one part replaced by a
                // fixed piece plus the current tick count, so each run yields a different name.
                string text = GV.gv.IMA_MainDBName.Replace(A.StringDecoder.Decode(1300708), A.StringDecoder.Decode(1300713) + DateTime.Now.Ticks);
                // Lets the form repaint before the blocking wait on the external process.
                Application.DoEvents();
                string fileName = "";
                string tempPath = Path.GetTempPath();
                // The path joins the temp folder, a fixed prefix, today's short date and a suffix;
                // the following Replace runs over the whole path, temp folder and date included.
                fileName = tempPath + A.StringDecoder.Decode(1300716) + DateTime.Now.ToShortDateString() + A.StringDecoder.Decode(1300733);
                fileName = fileName.Replace(A.StringDecoder.Decode(1279786), A.StringDecoder.Decode(117298));
                try
                {
                    ProcessStartInfo startInfo = new ProcessStartInfo();
                    // Placeholders are filled in this order: user, password, server, source
                    // database, port, output file.
                    string arguments = string.Format(A.StringDecoder.Decode(1300742), new object[] { GV.gv.LicenseInfo_1.MySqlUserName, GV.gv.LicenseInfo_1.MySqlPassword, GV.gv.IMA_ClientMainDBServerName, this.SourceCompanyDbName, GV.gv.db_portno, fileName });
                    startInfo.FileName = A.StringDecoder.Decode(1300952);
                    startInfo.Arguments = arguments;
                    // With shell execution off, FileName is started directly as an executable.
                    startInfo.UseShellExecute = false;
                    Process process = Process.Start(startInfo);
                    // The dump must finish before the file is read below; if the tool fails to
                    // start or exits with an error, the error is shown and the copy stops here.
                    process.WaitForExit();
                    if (process.ExitCode != 0)
                    {
                        DialogResult result3 = global::Utils.gf.pMessage(A.StringDecoder.Decode(1302355), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                        return;
                    }
                }
                catch (Exception exception)
                {
                    DialogResult result4 = MessageBox.Show(exception.Message.ToString());
                    return;
                }
                // One step per executed statement, so a dump of 1500 statements fills the bar at
                // the 1020th and it stays full for the remaining 480.
                this.pbProgress.Maximum = 0x3fc;
                this.pbProgress.Value = 0;
                string connectionString = string.Format(A.StringDecoder.Decode(1300979), new object[] { GV.gv.IMA_ClientMainDBServerName, GV.gv.LicenseInfo_1.MySqlUserName, GV.gv.LicenseInfo_1.MySqlPassword, GV.gv.IMA_MainDBName, GV.gv.db_portno });
                MySqlConnection connection = new MySqlConnection(connectionString);
                try
                {
                    string sql = "";
                    // The replacement also hits the source name inside data values, so the
                    // replayed statements target the new database.
                    sql = File.ReadAllText(fileName).Replace(this.SourceCompanyDbName, text);
                    MySqlScript script = new MySqlScript(connection, sql);
                    // Only this first script is wired to the handler; the script built from the
                    // resource below is not, so it does not move the bar.
                    script.StatementExecuted += new MySqlStatementExecutedEventHandler(this.script_StatementExecuted);
                    connection.Open();
                    int num = script.Execute();
                    // The bundled script has one decoded placeholder replaced by the new name plus
                    // a suffix.
                    sql = Properties.Resources.dbcreatesql_fs.Replace(A.StringDecoder.Decode(1301117), text + A.StringDecoder.Decode(1301148));
                    script = new MySqlScript(connection, sql);
                    num = script.Execute();
                    MySqlCommand cmd = null;
                    cmd = DatabaseUtils.DBUtils.CommandUpdate();
                    // The registration command in the main database takes the entered name, a true
                    // flag, the new database name and the current user's ID.
                    cmd.CommandText = A.StringDecoder.Decode(1301155) + GV.gv.IMA_MainDBName + A.StringDecoder.Decode(1301180);
                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(A.StringDecoder.Decode(1301536), this.tbDB.Text));
                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(A.StringDecoder.Decode(1301553), true));
                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(A.StringDecoder.Decode(1301574), text));
                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.StringDecoder.Decode(1301595), GV.gv.UserData.ID));
                    // Only this command joins the transaction; the scripts ran earlier on their
                    // own connection, which is why failure handling drops the database as well as
                    // rolling back.
                    DatabaseUtils.DBUtils.BeginTransaction();
                    cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                    int num2 = cmd.ExecuteNonQuery();
                    if (this.recID == -1)
                    {
                        this.recID = DatabaseUtils.DBUtils.ReturnPK(GV.gv.IMA_MainDBName + A.StringDecoder.Decode(1300687), A.StringDecoder.Decode(1215693));
                    }
                    global::Utils.Definitions.TBaseStruct struct2 = DatabaseUtils.DBUtils.Commit();
                    base.DelRecOnExit = false;
                    // Support users skip this statement; the two after it run for every user.
                    if (!GV.gv.UserData.isSupport)
                    {
                        global::Utils.Definitions.TBaseStruct struct3 = DatabaseUtils.DBUtils.RunOneSQL(string.Format(A.StringDecoder.Decode(1301622), GV.gv.IMA_MainDBName, text, GV.gv.UserData.ID), true);
                    }
                    global::Utils.Definitions.TBaseStruct struct4 = DatabaseUtils.DBUtils.RunOneSQL(string.Format(A.StringDecoder.Decode(1301784), GV.gv.IMA_MainDBName, text, GV.gv.UserData.ID), true);
                    // Formatted with the new database name and the entered name encrypted with
                    // GV.gv.EncodePwd.
                    global::Utils.Definitions.TBaseStruct struct5 = DatabaseUtils.DBUtils.RunOneSQL(string.Format(A.StringDecoder.Decode(1302072), text, global::Utils.EncodeDecode.EncryptNew(this.tbDB.Text, GV.gv.EncodePwd)), true);
                    DialogResult result5 = global::Utils.gf.pMessage(A.StringDecoder.Decode(1302161));
                    // Setting DialogResult closes the modal dialog and reports success to the
                    // caller.
                    base.DialogResult = DialogResult.OK;
                }
                catch (Exception exception2)
                {
                    // The rollback can undo only the registration command, not the already
                    // replayed scripts.
                    global::Utils.Definitions.TBaseStruct struct6 = DatabaseUtils.DBUtils.Rollback();
                    // Dropping the new database undoes the partial copy; a drop that fails, as when
                    // the database was never created, is only logged.
                    try
                    {
                        DatabaseUtils.DBUtils.RunOneSQLwException(A.StringDecoder.Decode(1302303) + text, true);
                    }
                    catch (Exception exception3)
                    {
                        FileUtils.WriteInLogIMA(this.Name + A.StringDecoder.Decode(1302332) + exception3.Message);
                    }
                    // The original failure is logged after the drop attempt, then the user is told
                    // the copy failed.
                    FileUtils.WriteInLogIMA(this.Name + A.StringDecoder.Decode(1302332) + exception2.Message);
                    DialogResult result6 = global::Utils.gf.pMessage(A.StringDecoder.Decode(1302355), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                }
                finally
                {
                    // Runs on success and failure alike: the script connection closes, a statement
                    // formatted with the current data catalog runs, and the form is disabled so OK
                    // cannot start a second copy.
                    connection.Close();
                    global::Utils.Definitions.TBaseStruct struct8 = DatabaseUtils.DBUtils.RunOneSQL(string.Format(A.StringDecoder.Decode(1302410), GV.gv.DataCatalog_Current), true);
                    this.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Advances the bar by one per statement, capped at Maximum so Value never exceeds it;
        /// DoEvents repaints because the script blocks the UI thread.
        /// </summary>
        private void script_StatementExecuted(object sender, MySqlScriptEventArgs args)
        {
            if (this.pbProgress.Value < this.pbProgress.Maximum)
            {
                this.pbProgress.Value++;
                Application.DoEvents();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout for the labels, name box and progress bar; it also wires the OK click
        /// and Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(dlgCopyCompany));
            this.pbProgress = new ProgressBar();
            this.lblNewName = new pLabel();
            this.tbDB = new pTextBox();
            this.lblSource = new pLabel();
            this.lblSourceName = new pLabel();
            this.lblTempPath = new pLabel();
            base.pPanel1.SuspendLayout();
            base.pPanel3.SuspendLayout();
            base.SuspendLayout();
            base.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            base.pPanel1.Location = new Point(0, 0x94);
            base.pPanel1.Size = new Size(0x199, 0x24);
            base.btnOK.Click += new EventHandler(this.btnOK_Click);
            base.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            base.pPanel3.Location = new Point(0xd1, 1);
            base.imlGridMenu.ImageStream = (ImageListStreamer) resources.GetObject(A.StringDecoder.Decode(0x1a9));
            base.imlGridMenu.Images.SetKeyName(0, A.StringDecoder.Decode(0x1d8));
            base.imlGridMenu.Images.SetKeyName(1, A.StringDecoder.Decode(0x1f9));
            base.imlGridMenu.Images.SetKeyName(2, A.StringDecoder.Decode(0x218));
            base.imlGridMenu.Images.SetKeyName(3, A.StringDecoder.Decode(0x23d));
            base.imlGridMenu.Images.SetKeyName(4, A.StringDecoder.Decode(0x25c));
            this.pbProgress.Location = new Point(12, 0x83);
            this.pbProgress.Name = A.StringDecoder.Decode(1280836);
            this.pbProgress.Size = new Size(390, 9);
            this.pbProgress.Style = ProgressBarStyle.Continuous;
            this.pbProgress.TabIndex = 20;
            this.lblNewName.AutoSize = true;
            this.lblNewName.Int1 = 0;
            this.lblNewName.Location = new Point(12, 0x4d);
            this.lblNewName.Name = A.StringDecoder.Decode(13403);
            this.lblNewName.pText1 = "";
            this.lblNewName.pText2 = "";
            this.lblNewName.pText3 = "";
            this.lblNewName.RightToLeft = RightToLeft.No;
            this.lblNewName.Size = new Size(0x74, 0x13);
            this.lblNewName.TabIndex = 0x13;
            this.lblNewName.Text = A.StringDecoder.Decode(1302425);
            this.lblNewName.UseCompatibleTextRendering = true;
            this.tbDB.BackColor = Color.White;
            this.tbDB.DefaultValue = double.NaN;
            this.tbDB.Font = new Font(A.StringDecoder.Decode(0x285), 9f);
            this.tbDB.Location = new Point(12, 0x63);
            this.tbDB.MaxLength = 0xff;
            this.tbDB.Name = A.StringDecoder.Decode(1302458);
            this.tbDB.pColor = Color.White;
            this.tbDB.pFont = new Font(A.StringDecoder.Decode(0x285), 9f);
            this.tbDB.pNegativeColor = Color.MistyRose;
            this.tbDB.pNegativeFont = new Font(A.StringDecoder.Decode(0x285), 9f);
            this.tbDB.pReadOnlyColor = Color.FromArgb(0xec, 0xe9, 0xd8);
            this.tbDB.pReadOnlyFont = new Font(A.StringDecoder.Decode(0x285), 9f);
            this.tbDB.pText1 = "";
            this.tbDB.pText2 = "";
            this.tbDB.pText3 = "";
            this.tbDB.pType = TEditType.etText;
            this.tbDB.Size = new Size(390, 0x16);
            this.tbDB.TabIndex = 18;
            this.tbDB.Value = "";
            this.lblSource.AutoSize = true;
            this.lblSource.Int1 = 0;
            this.lblSource.Location = new Point(12, 9);
            this.lblSource.Name = A.StringDecoder.Decode(1789);
            this.lblSource.pText1 = "";
            this.lblSource.pText2 = "";
            this.lblSource.pText3 = "";
            this.lblSource.Size = new Size(0x63, 0x13);
            this.lblSource.TabIndex = 0x15;
            this.lblSource.Text = A.StringDecoder.Decode(1302467);
            this.lblSource.UseCompatibleTextRendering = true;
            this.lblSourceName.AutoSize = true;
            this.lblSourceName.ForeColor = Color.OrangeRed;
            this.lblSourceName.Int1 = 0;
            this.lblSourceName.Location = new Point(12, 0x22);
            this.lblSourceName.Name = A.StringDecoder.Decode(1302498);
            this.lblSourceName.pText1 = "";
            this.lblSourceName.pText2 = "";
            this.lblSourceName.pText3 = "";
            this.lblSourceName.Size = new Size(0x63, 0x13);
            this.lblSourceName.TabIndex = 0x16;
            this.lblSourceName.Text = A.StringDecoder.Decode(1302467);
            this.lblSourceName.UseCompatibleTextRendering = true;
            this.lblTempPath.AutoSize = true;
            this.lblTempPath.ForeColor = Color.OrangeRed;
            this.lblTempPath.Int1 = 0;
            this.lblTempPath.Location = new Point(12, 0x35);
            this.lblTempPath.Name = A.StringDecoder.Decode(1302531);
            this.lblTempPath.pText1 = "";
            this.lblTempPath.pText2 = "";
            this.lblTempPath.pText3 = "";
            this.lblTempPath.Size = new Size(0x63, 0x13);
            this.lblTempPath.TabIndex = 0x17;
            this.lblTempPath.Text = A.StringDecoder.Decode(1302467);
            this.lblTempPath.UseCompatibleTextRendering = true;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x199, 0xb8);
            base.ControlBox = true;
            base.Controls.Add(this.lblTempPath);
            base.Controls.Add(this.lblSourceName);
            base.Controls.Add(this.lblSource);
            base.Controls.Add(this.pbProgress);
            base.Controls.Add(this.lblNewName);
            base.Controls.Add(this.tbDB);
            base.Name = A.StringDecoder.Decode(1302554);
            this.Text = A.StringDecoder.Decode(1302583);
            base.Load += new EventHandler(this.dlgCopyCompany_Load);
            base.Controls.SetChildIndex(this.pPanel1, 0);
            base.Controls.SetChildIndex(this.tbDB, 0);
            base.Controls.SetChildIndex(this.lblNewName, 0);
            base.Controls.SetChildIndex(this.pbProgress, 0);
            base.Controls.SetChildIndex(this.lblSource, 0);
            base.Controls.SetChildIndex(this.lblSourceName, 0);
            base.Controls.SetChildIndex(this.lblTempPath, 0);
            base.pPanel1.ResumeLayout(false);
            base.pPanel3.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
