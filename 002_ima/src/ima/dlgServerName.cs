/*
 * Lets the user enter a server name and, when a locally stored encrypted license file exists for
 * the current client, shows how many days its license stays valid. On load the text box gets focus
 * and ReadLicense decrypts the file, splits it into '~'-separated key=value entries and copies the
 * known values into the shared GV.gv settings and LicText. Both accept handlers pass the trimmed
 * name to Functions.SetServerName and close with OK even if that call throws. The buy-license
 * button closes with Retry instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using ImaCommonSettings;
using Utils;

namespace ima
{
    public class dlgServerName : Repository.dlgBase
    {
        public pComponents.pTextBox edt;
        private pComponents.pLabel pLabel1;
        private pComponents.pPanel pLicenceInfo;
        private pComponents.pButton btnCancel;
        private pComponents.pLabel pLabel9;
        private pComponents.pLabel pLabel8;
        private pComponents.pLabel pLabel7;
        private pComponents.pButton pButton1;
        public string LicText = "";

        /// <summary>
        /// Built once on first use and shared by all instances, it maps each known entry key to the
        /// switch case that handles it.
        /// </summary>
        private static Dictionary<string, int> licenseKeyIndex;

        private System.ComponentModel.IContainer components = null;

        public dlgServerName()
        {
            InitializeComponent();
        }

        private void dlgServerName_Load(object sender, EventArgs e)
        {
            this.edt.Focus();
            ReadLicense();

        }

        /// <summary>
        /// With no file the dialog keeps the short height of 146 and the license panel stays
        /// hidden. With a file it grows to 215 to show the panel.
        /// </summary>
        private void ReadLicense()
        {
            this.Height = 146;
            this.pLicenceInfo.Visible = false;
            if (File.Exists(Functions.GetUserDataPath(false) + string.Format(ima.Strings.LASTLOCALDBCOPYFILENAME, GV.gv.CurrentClientGuid)))
            {
                try
                {
                    this.pLicenceInfo.Visible = true;
                    this.Height = 215;
                    string LastLocalDBCopy = File.ReadAllText(Functions.GetUserDataPath(false) + string.Format(ima.Strings.LASTLOCALDBCOPYFILENAME, GV.gv.CurrentClientGuid));
                    LastLocalDBCopy = EncodeDecode.DecryptNew(LastLocalDBCopy, GV.gv.EncodePwd);
                    string[] s = LastLocalDBCopy.Split('~');
                    for (int i = 0; i < s.Length; i++)
                    {
                        // Only the text before the first '=' is the key, and keys not in the index
                        // are skipped.
                        string s1 = s[i].Split('=')[0];
                        if (s1 != null)
                        {
                            if (licenseKeyIndex == null)
                            {
                                Dictionary<string, int> keys = new Dictionary<string, int>(7);
                                keys.Add(ima.Strings.T, 0);
                                keys.Add(ima.Strings.IMA_MAIN, 1);
                                keys.Add(ima.Strings.IMA_ADRESSBASE, 2);
                                keys.Add(ima.Strings.ManualVersion, 3);
                                keys.Add(ima.Strings.DownloaderDownloadPath, 4);
                                keys.Add(ima.Strings.VersionDownloadPath, 5);
                                keys.Add(ima.Strings.L, 6);
                                licenseKeyIndex = keys;
                            }
                            int keyIndex;
                            if (licenseKeyIndex.TryGetValue(s1, out keyIndex))
                            {
                                switch (keyIndex)
                                {
                                    case 0:
                                        // Counts the days since the stored date. For a date 3 days
                                        // ago the label shows 4. From 7 days on the shown count
                                        // drops to 0 or below, and the buy button is disabled.
                                        TimeSpan DaySpan = DateTime.Now - gf.IntToDate(Convert.ToInt32(s[i].Split('=')[1]));
                                        if (DaySpan.Days >= 0)
                                            this.pLabel8.Text = (7 - DaySpan.Days).ToString();
                                        else
                                            this.pLabel8.Text = "0";
                                        if (7 - DaySpan.Days <= 0)
                                            this.btnCancel.Enabled = false;
                                        break;
                                    case 1:
                                        GV.gv.IMA_ClientMainDBServerName = s[i].Split('=')[1];
                                        break;
                                    case 2:
                                        GV.gv.IMA_MainDBName = s[i].Split('=')[1];
                                        break;
                                    case 3:
                                        // -1 is passed as the fallback for a value that does not
                                        // give an integer.
                                        GV.gv.ManualVersion = FinFunc.GetObjValInt(s[i].Split('=')[1], -1);
                                        break;
                                    case 4:
                                        GV.gv.DownloaderDownloadPath = s[i].Split('=')[1];
                                        break;
                                    case 5:
                                        GV.gv.VersionDownloadPath = s[i].Split('=')[1];
                                        break;
                                    case 6:
                                        LicText = s[i].Split('=')[1];
                                        break;
                                }
                            }
                        }
                    }

                    // Reached only when every entry was read without an exception.
                    GV.gv.CantReadLicenseFrommainDB = true;
                    // The valid days are read back from the label text, so they match what the
                    // user sees.
                    GV.gv.LocalLicenseValidForDays = FinFunc.GetObjValInt(this.pLabel8.Text, 0);
                }
                catch
                {
                    // Any failure hides the panel again, including an entry with a known key but
                    // no '=' part. GV.gv values set before the failure stay in place.
                    this.pLicenceInfo.Visible = false;
                    this.Height = 146;
                }
            }
        }



        /// <summary>
        /// btnOK is hidden in the designer, so pButton1 with pButton2_Click is the visible way to
        /// accept.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                Functions.SetServerName(edt.Text.Trim());
            }
            catch
            {
            }
            DialogResult = DialogResult.OK;
        }

        private void pButton2_Click(object sender, EventArgs e)
        {
            try
            {
                Functions.SetServerName(edt.Text.Trim());
            }
            catch
            {
            }

            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Retry lets the caller tell the buy-license choice apart from accepting.
            DialogResult = DialogResult.Retry;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgServerName));
            this.edt = new pComponents.pTextBox();
            this.pLabel1 = new pComponents.pLabel();
            this.pLicenceInfo = new pComponents.pPanel();
            this.btnCancel = new pComponents.pButton();
            this.pLabel9 = new pComponents.pLabel();
            this.pLabel8 = new pComponents.pLabel();
            this.pLabel7 = new pComponents.pLabel();
            this.pButton1 = new pComponents.pButton();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pLicenceInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 151);
            this.pPanel1.Size = new System.Drawing.Size(392, 36);
            // 
            // btnOK
            // 
            this.btnOK.Visible = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(192, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "OK");
            this.imlGridMenu.Images.SetKeyName(1, "Little_Phone");
            this.imlGridMenu.Images.SetKeyName(2, "Life_Belt_Blue");
            this.imlGridMenu.Images.SetKeyName(3, "park_surface");
            this.imlGridMenu.Images.SetKeyName(4, "Notepad");
            // 
            // edt
            // 
            this.edt.BackColor = System.Drawing.Color.White;
            this.edt.DefaultValue = double.NaN;
            this.edt.Font = new System.Drawing.Font("Tahoma", 9F);
            this.edt.Location = new System.Drawing.Point(12, 28);
            this.edt.Name = "edt";
            this.edt.pColor = System.Drawing.Color.White;
            this.edt.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.edt.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edt.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.edt.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edt.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.edt.pText1 = "";
            this.edt.pText2 = "";
            this.edt.pText3 = "";
            this.edt.pType = TEditType.etText;
            this.edt.Size = new System.Drawing.Size(366, 22);
            this.edt.TabIndex = 1;
            this.edt.Value = "";
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 8);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(220, 17);
            this.pLabel1.TabIndex = 2;
            this.pLabel1.Text = "Servernamn";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pLicenceInfo
            // 
            this.pLicenceInfo.Controls.Add(this.btnCancel);
            this.pLicenceInfo.Controls.Add(this.pLabel9);
            this.pLicenceInfo.Controls.Add(this.pLabel8);
            this.pLicenceInfo.Controls.Add(this.pLabel7);
            this.pLicenceInfo.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pLicenceInfo.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pLicenceInfo.Location = new System.Drawing.Point(14, 85);
            this.pLicenceInfo.Name = "pLicenceInfo";
            this.pLicenceInfo.Size = new System.Drawing.Size(366, 62);
            this.pLicenceInfo.TabIndex = 3;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(161, 29);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(202, 27);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Köp ny licens";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pLabel9
            // 
            this.pLabel9.Int1 = 0;
            this.pLabel9.Location = new System.Drawing.Point(145, 9);
            this.pLabel9.Name = "pLabel9";
            this.pLabel9.pText1 = "";
            this.pLabel9.pText2 = "";
            this.pLabel9.pText3 = "";
            this.pLabel9.Size = new System.Drawing.Size(45, 17);
            this.pLabel9.TabIndex = 5;
            this.pLabel9.Text = "dagar";
            this.pLabel9.UseCompatibleTextRendering = true;
            // 
            // pLabel8
            // 
            this.pLabel8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel8.Int1 = 0;
            this.pLabel8.Location = new System.Drawing.Point(112, 9);
            this.pLabel8.Name = "pLabel8";
            this.pLabel8.pText1 = "";
            this.pLabel8.pText2 = "";
            this.pLabel8.pText3 = "";
            this.pLabel8.Size = new System.Drawing.Size(27, 17);
            this.pLabel8.TabIndex = 4;
            this.pLabel8.Text = "0";
            this.pLabel8.UseCompatibleTextRendering = true;
            // 
            // pLabel7
            // 
            this.pLabel7.Int1 = 0;
            this.pLabel7.Location = new System.Drawing.Point(3, 9);
            this.pLabel7.Name = "pLabel7";
            this.pLabel7.pText1 = "";
            this.pLabel7.pText2 = "";
            this.pLabel7.pText3 = "";
            this.pLabel7.Size = new System.Drawing.Size(103, 17);
            this.pLabel7.TabIndex = 3;
            this.pLabel7.Text = "Giltig licens   ";
            this.pLabel7.UseCompatibleTextRendering = true;
            // 
            // pButton1
            // 
            this.pButton1.Location = new System.Drawing.Point(176, 53);
            this.pButton1.Name = "pButton1";
            this.pButton1.Size = new System.Drawing.Size(202, 27);
            this.pButton1.TabIndex = 4;
            this.pButton1.Text = "Använd befintlig licens";
            this.pButton1.UseVisualStyleBackColor = true;
            this.pButton1.Click += new System.EventHandler(this.pButton2_Click);
            // 
            // dlgServerName
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(392, 187);
            this.ControlBox = true;
            this.Controls.Add(this.edt);
            this.Controls.Add(this.pButton1);
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.pLicenceInfo);
            this.Name = "dlgServerName";
            this.Text = "Använd befintlig licens";
            this.Load += new System.EventHandler(this.dlgServerName_Load);
            this.Controls.SetChildIndex(this.pLicenceInfo, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.pButton1, 0);
            this.Controls.SetChildIndex(this.edt, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pLicenceInfo.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
