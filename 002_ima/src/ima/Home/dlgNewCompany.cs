/*
 * Creates a new company catalog database on the MySQL server and records it in the main database's
 * company list. The OK handler first checks the input: a non-blank name, a date when auto-date is
 * ticked, no duplicate name, and a company count limit when copy is ticked. It then runs an
 * embedded creation script, with ms_StatementExecuted moving the progress bar, and a second
 * script. After that it inserts the list row in a transaction, issues grants, rewrites the name in
 * encrypted form and may set user expiry fields in the new catalog. On an exception it rolls back
 * and tries to drop the new catalog; in every case the connection is closed and the current data
 * catalog is selected again.
 */
#region

using System;
using System.ComponentModel;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using pComponents;
using Repository;
using Utils;
using DB = DatabaseUtils.DBUtils;
using Int = System.Int32;

#endregion Using Directives

namespace ima.Home
{
    public class dlgNewCompany : dlgBase
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private pLabel pLabel5;
        public pSpecialDateTimePicker dtp;
        private pCheckBox chkAutoDate;
        private pLabel pLabel1;
        public pTextBox tbDB;
        /// <summary>
        /// Stays -1 until a company is saved; the OK handler fills it from DB.ReturnPK only while
        /// it is still -1, so a value set by the caller beforehand is kept.
        /// </summary>
        public int recID = -1;
        private ProgressBar pb;
        private pCheckBox chkCopyData;
        private pCheckBox chkCreateAsMicroCompany;
        #endregion

        public dlgNewCompany()
        {
            InitializeComponent();
        }

        private void dlgNewCompany_Load(object sender, EventArgs e)
        {
        }

        private void btnOK_Click(object sender, EventArgs e)
        {

            // Trim makes a name of only spaces count as empty, but the untrimmed text is what gets
            // stored later.
            if (tbDB.Text.Trim() == "")
            {
                gf.pMessage("Milk_needdatabasename", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                tbDB.Focus();
                return;
            }

            // dtp.Value is an int compared against 20130101; the designer default of -1 fails this
            // check, so ticking auto-date without picking a date stops here.
            if (chkAutoDate.Checked && dtp.Value < 20130101)
            {
                gf.pMessage("AutoDate_must_be_set", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return;
            }

            // When the helper reports a duplicate CatalogName, the handler returns without a
            // message of its own.
            if (Functions.CheckDuplicateRecords(GV.gv.IMA_MainDBName + ".tblCompany_list", "ID", "CatalogName", tbDB.Text, -1, ""))
                return;

            if (chkCopyData.Checked)
            {
                Utils.Definitions.TDataSetStruct tdata = DB.GetDataSet(String.Format("select count(*) from {0}.tblCompany_list", GV.gv.IMA_MainDBName));
                // MySQL returns count(*) as a 64-bit value, hence the cast to long; with copy
                // ticked, two or more listed companies block the run.
                if ((long)tdata.dataSet.Tables[0].Rows[0][0] >= 2)
                {
                    DialogResult dlgres =
                        gf.pMessage("due_copy_limita", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return;
                }
            }

            // The form stays disabled during the scripts, because the DoEvents calls would
            // otherwise let a second click start another run.
            Enabled = false;
            // Replaces "cat_" in the main database name with the current tick count, e.g. "cat_x"
            // at 123 ticks gives "123x", so each run gets a fresh catalog name.
            string catalogname = GV.gv.IMA_MainDBName.Replace("cat_", "" + DateTime.Now.Ticks.ToString());
            Application.DoEvents();
            // The progress handler stops at this maximum, so a script with more statements than
            // 1020 cannot push Value out of range.
            pb.Maximum = 1020;
            pb.Value = 0;
            string sql = "server={0}; User ID={1}; Password={2}; Database={3}; port = {4}; charset=utf8; convertzerodatetime=yes; sslMode=none";
            string sconn = string.Format(sql,
                GV.gv.IMA_ClientMainDBServerName,
                GV.gv.LicenseInfo_1.MySqlUserName,
                GV.gv.LicenseInfo_1.MySqlPassword,
                GV.gv.IMA_MainDBName,
                GV.gv.db_portno
                );
            MySqlConnection conn = new MySqlConnection(sconn);
            try
            {
                string script = "";
                // Both scripts name the target through the CATALOG_NAME placeholder, which is
                // swapped for the generated name.
                if (chkCreateAsMicroCompany.Checked)
                    script = Properties.Resources.dbcreatesql_micro.Replace("CATALOG_NAME", catalogname);
                else
                    script = Properties.Resources.dbcreatesql.Replace("CATALOG_NAME", catalogname);

                MySqlScript ms = new MySqlScript(conn, script);
                ms.StatementExecuted += new MySqlStatementExecutedEventHandler(ms_StatementExecuted);
                conn.Open();
                Int lines = ms.Execute();
                // Every "fs." prefix is rewritten to the new catalog; this second script has no
                // progress handler attached, so the bar does not move while it runs.
                script = Properties.Resources.dbcreatesql_fs.Replace("fs.", catalogname + ".");
                ms = new MySqlScript(conn, script);
                lines = ms.Execute();

                MySqlCommand cmd = null;
                cmd = DB.CommandInsert();
                cmd.CommandText = "insert into " + GV.gv.IMA_MainDBName + ".tblCompany_list set " +
                      "Use_Tax=@pUse_Tax" +
                      ",DB_name=@pDB_name" +
                      ",Active=@pActive" +
                      ",CatalogName=@pCatalogName" +
                      ",CreateUsrId=@pCreateUsrId";
                cmd.Parameters.Add(DB.GetDBParamBool("@pUse_Tax", chkCopyData.Checked));
                cmd.Parameters.Add(DB.GetDBParamString("@pDB_name", tbDB.Text));
                cmd.Parameters.Add(DB.GetDBParamBool("@pActive", true));
                cmd.Parameters.Add(DB.GetDBParamString("@pCatalogName", catalogname));
                cmd.Parameters.Add(DB.GetDBParamInt32BiggerThan0("@pCreateUsrId", GV.gv.UserData.ID));
                // The insert is bound to DB's transaction, and ReturnPK is read before Commit, so
                // the new ID comes from the same transaction.
                Utils.Definitions.TTransactionStruct ts = DB.BeginTransaction();
                cmd.Transaction = DB.dbTransaction;
                int ret = cmd.ExecuteNonQuery();
                if (recID == -1)
                    recID = DB.ReturnPK(GV.gv.IMA_MainDBName + ".tblCompany_list", "ID");
                Utils.Definitions.TBaseStruct trans = DB.Commit();
                DelRecOnExit = false;

                if (!GV.gv.UserData.isSupport)
                {
                    Utils.Definitions.TBaseStruct rs = DB.RunOneSQL(String.Format("GRANT ALL PRIVILEGES ON {0}.* TO '{1}'@'{2}' ; ", GV.gv.IMA_MainDBName, catalogname, GV.gv.UserData.ID), true);
                }
                // Guid "N" format gives 32 hex digits without dashes, used as the account
                // password; the result struct is not checked.
                Utils.Definitions.TBaseStruct rs1 = DB.RunOneSQL(String.Format("GRANT ALL PRIVILEGES ON {0}.* TO '{1}'@'localhost' IDENTIFIED BY '{2}'; ", GV.gv.IMA_MainDBName, catalogname, Guid.NewGuid().ToString("N")), true);
                try
                {
                    // Overwrites the plain DB_name stored by the insert with an encrypted one; the
                    // table is unqualified, and a failure here is only logged, leaving the plain
                    // name in place.
                    MySqlCommand cmdName = DB.CommandUpdate();
                    cmdName.CommandText = "update tblCompany_list set DB_Name = @pDB_name where CatalogName = @pCatalogName";
                    cmdName.Parameters.Add(DB.GetDBParamString("@pDB_name", EncodeDecode.EncryptNew(tbDB.Text, GV.gv.EncodePwd)));
                    cmdName.Parameters.Add(DB.GetDBParamString("@pCatalogName", catalogname));
                    cmdName.ExecuteNonQuery();
                }
                catch (MySqlException exName)
                {
                    FileUtils.WriteInLogIMA(Name + " ->>dlgNewCompany:" + exName.Message);
                }

                // Guarded by the date value, not the check box, so a date left in the picker
                // applies even when auto-date is unticked.
                if (dtp.Value != -1)
                {
                    // Users other than ID 1 get an ExpireDate one day before the chosen date
                    // (IntToDate, AddDays(-1), DateToInt); ID 1 only gets ExpirePWHours.
                    DB.RunOneSQLwException(String.Format("update {2}.tblUsers set ExpirePWHours={0}, ExpireDate = '{1}' where ID <> 1; ", dtp.Value, gf.DateToInt(gf.IntToDate(dtp.Value).AddDays(-1)), catalogname), false);
                    DB.RunOneSQLwException(String.Format("update {1}.tblUsers set ExpirePWHours={0} where ID = 1; ", dtp.Value, catalogname), false);
                }
                gf.pMessage("Milk_copysucessfull");
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Rollback is called whichever step threw.
                Utils.Definitions.TBaseStruct trans1 = DB.Rollback();
                try
                {
                    // A main database whose name holds no "cat_" gives the new catalog its own
                    // name; that database is not the one this run created, so it is kept.
                    if (catalogname != GV.gv.IMA_MainDBName)
                        DB.RunOneSQLwException("drop database " + catalogname, true);
                }
                catch
                {
                    // A failed drop is ignored so the original exception message still reaches the
                    // log.
                    ;
                }
                FileUtils.WriteInLogIMA(Name + " ->>dlgNewCompany:" + ex.Message);
                DialogResult resdlg = gf.pMessage("Milk_log_add_error",
                MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
            }
            finally
            {
                conn.Close();

                // Runs on success and failure alike, so DB's later commands again use
                // GV.gv.DataCatalog_Current.
                Utils.Definitions.TBaseStruct rs = DB.RunOneSQL(String.Format("USE {0}", GV.gv.DataCatalog_Current), true);
                Enabled = true;
            }

        }

        /// <summary>
        /// Adds one step per executed statement and pumps messages so the bar repaints during the
        /// long synchronous Execute call.
        /// </summary>
        private void ms_StatementExecuted(object sender, MySqlScriptEventArgs args)
        {
            if (pb.Value < pb.Maximum)
            {
                pb.Value += 1;
                Application.DoEvents();
            }
        }

        private void chkAutoDate_CheckedChanged(object sender, EventArgs e)
        {
            // The date picker is editable only while auto-date is ticked.
            dtp.Enabled = chkAutoDate.Checked;
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgNewCompany));
            this.pLabel5 = new pComponents.pLabel();
            this.dtp = new pComponents.pSpecialDateTimePicker();
            this.chkAutoDate = new pComponents.pCheckBox();
            this.pLabel1 = new pComponents.pLabel();
            this.tbDB = new pComponents.pTextBox();
            this.pb = new System.Windows.Forms.ProgressBar();
            this.chkCopyData = new pComponents.pCheckBox();
            this.chkCreateAsMicroCompany = new pComponents.pCheckBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 151);
            this.pPanel1.Size = new System.Drawing.Size(416, 36);
            this.pPanel1.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(59, 4);
            this.btnOK.Size = new System.Drawing.Size(209, 26);
            this.btnOK.Text = "Tamam";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(274, 4);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(32, 1);
            this.pPanel3.Size = new System.Drawing.Size(384, 35);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "");
            this.imlGridMenu.Images.SetKeyName(1, "");
            this.imlGridMenu.Images.SetKeyName(2, "");
            this.imlGridMenu.Images.SetKeyName(3, "");
            this.imlGridMenu.Images.SetKeyName(4, "");
            // 
            // pLabel5
            // 
            this.pLabel5.Int1 = 0;
            this.pLabel5.Location = new System.Drawing.Point(266, 70);
            this.pLabel5.Name = "pLabel5";
            this.pLabel5.pText1 = "";
            this.pLabel5.pText2 = "";
            this.pLabel5.pText3 = "";
            this.pLabel5.Size = new System.Drawing.Size(100, 23);
            this.pLabel5.TabIndex = 16;
            this.pLabel5.Text = "Tarihe dönüldüğünde";
            this.pLabel5.UseCompatibleTextRendering = true;
            // 
            // dtp
            // 
            this.dtp.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtp.Enabled = false;
            this.dtp.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtp.Location = new System.Drawing.Point(149, 66);
            this.dtp.Name = "dtp";
            this.dtp.Size = new System.Drawing.Size(109, 22);
            this.dtp.TabIndex = 2;
            this.dtp.UseShortTimeFormat = false;
            this.dtp.Value = ((int)(-1));
            // 
            // chkAutoDate
            // 
            this.chkAutoDate.Location = new System.Drawing.Point(12, 64);
            this.chkAutoDate.Name = "chkAutoDate";
            this.chkAutoDate.Size = new System.Drawing.Size(131, 24);
            this.chkAutoDate.TabIndex = 1;
            this.chkAutoDate.Text = "Tarihe dönüşü var.";
            this.chkAutoDate.UseVisualStyleBackColor = true;
            this.chkAutoDate.CheckedChanged += new System.EventHandler(this.chkAutoDate_CheckedChanged);
            // 
            // pLabel1
            // 
            this.pLabel1.AutoSize = true;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 14);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(90, 19);
            this.pLabel1.TabIndex = 13;
            this.pLabel1.Text = "Şirket Adı :";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // tbDB
            // 
            this.tbDB.BackColor = System.Drawing.Color.White;
            this.tbDB.DefaultValue = double.NaN;
            this.tbDB.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbDB.Location = new System.Drawing.Point(12, 36);
            this.tbDB.MaxLength = 255;
            this.tbDB.Name = "tbDB";
            this.tbDB.pColor = System.Drawing.Color.White;
            this.tbDB.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbDB.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbDB.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbDB.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbDB.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbDB.pText1 = "";
            this.tbDB.pText2 = "";
            this.tbDB.pText3 = "";
            this.tbDB.pType = TEditType.etText;
            this.tbDB.Size = new System.Drawing.Size(390, 22);
            this.tbDB.TabIndex = 0;
            this.tbDB.Value = "";
            // 
            // pb
            // 
            this.pb.Location = new System.Drawing.Point(10, 137);
            this.pb.Name = "pb";
            this.pb.Size = new System.Drawing.Size(392, 9);
            this.pb.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pb.TabIndex = 17;
            // 
            // chkCopyData
            // 
            this.chkCopyData.Location = new System.Drawing.Point(271, 12);
            this.chkCopyData.Name = "chkCopyData";
            this.chkCopyData.Size = new System.Drawing.Size(131, 24);
            this.chkCopyData.TabIndex = 18;
            this.chkCopyData.Text = "Temel Bilgileri Kopyala";
            this.chkCopyData.UseVisualStyleBackColor = true;
            // 
            // chkCreateAsMicroCompany
            // 
            this.chkCreateAsMicroCompany.ForeColor = System.Drawing.Color.OrangeRed;
            this.chkCreateAsMicroCompany.Location = new System.Drawing.Point(12, 98);
            this.chkCreateAsMicroCompany.Name = "chkCreateAsMicroCompany";
            this.chkCreateAsMicroCompany.Size = new System.Drawing.Size(131, 24);
            this.chkCreateAsMicroCompany.TabIndex = 19;
            this.chkCreateAsMicroCompany.Text = "Mükellef Şirkeri Ol.";
            this.chkCreateAsMicroCompany.UseVisualStyleBackColor = true;
            // 
            // dlgNewCompany
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(416, 187);
            this.ControlBox = true;
            this.Controls.Add(this.chkCreateAsMicroCompany);
            this.Controls.Add(this.chkCopyData);
            this.Controls.Add(this.pb);
            this.Controls.Add(this.pLabel5);
            this.Controls.Add(this.dtp);
            this.Controls.Add(this.chkAutoDate);
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.tbDB);
            this.Name = "dlgNewCompany";
            this.Text = "Yeni Şirket";
            this.Load += new System.EventHandler(this.dlgNewCompany_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.tbDB, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.chkAutoDate, 0);
            this.Controls.SetChildIndex(this.dtp, 0);
            this.Controls.SetChildIndex(this.pLabel5, 0);
            this.Controls.SetChildIndex(this.pb, 0);
            this.Controls.SetChildIndex(this.chkCopyData, 0);
            this.Controls.SetChildIndex(this.chkCreateAsMicroCompany, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
