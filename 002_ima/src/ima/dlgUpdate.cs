/*
 * Shows the database version next to the program version and lets the user start an update from
 * that comparison. The caller sets DBVersion and isManualUpdate before showing the dialog, because
 * Load reads them for the labels, button text and hint. On OK the update is refused while another
 * copy of the program is running. If the database is newer than the program, a downloader is
 * fetched into the startup folder, launched with the version details, and this process exits.
 * Otherwise dlgUpdateDB is opened modally.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using System.Data.Common;
using System.Drawing;
using pCommon;
using System.ComponentModel;
using DatabaseUtils;
using Utils.Definitions;
using Repository;
using System.Net;
using System.Reflection;
using System.Threading;
namespace ima
{
    public class dlgUpdate : dlgBase
    {
        private pComponents.pLabel lblHeader;
        private pComponents.pLabel lblVersionCaption;
        private pComponents.pLabel lblExeVersion;
        private pComponents.pLabel lblDBVersion;
        private pComponents.pLabel lblShiftHint;
        /// <summary>
        /// Defaults to -1 until the caller assigns the version found in the database.
        /// </summary>
        public int DBVersion = -1;
        public bool isManualUpdate = false;

        #region IMA GENERATED CODE
        private IContainer components = null;
        public dlgUpdate()
        {
            InitializeComponent();
        }
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // Counts processes named after the entry executable's file name, this one included, so
            // a count of 1 means only this instance is running.
            bool allowedRun = Process.GetProcessesByName(Path.GetFileNameWithoutExtension(Assembly.GetEntryAssembly().Location)).Length <= 1;
            if (!allowedRun )
            {
                DialogResult res = global::Utils.gf.pMessage("Uždarykite visus vykdomas programas ir bandykite dar kartą. \r\nJei tai nepadeda, parašykite apie klaidą laišką: support@vendor.example.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return;
            }

            // For example, DBVersion 105 against ExeVersion 104 downloads the updater, while 104
            // against 104 opens the database update dialog instead.
            if (DBVersion > GV.gv.ExeVersion)
                DownloadAndRunUpdater();
            else
                ShowUpdateDBDialog();
        }
        private void ShowUpdateDBDialog()
        {
            dlgUpdateDB dlg = new dlgUpdateDB();
            DialogResult result = dlg.ShowDialog();
        }
        /// <summary>
        /// WebClient.DownloadFile writes the downloader into the program's startup folder and
        /// replaces any file already there. Every failure path shows a message and returns, so the
        /// program keeps running.
        /// </summary>
        private void DownloadAndRunUpdater()
        {
            String exePath = Application.StartupPath.ToString();
            String exeName = "IMA_NGDesktop_Downloader.exe";
            String exeToFilePath = String.Format(@"{0}\{1}", exePath, exeName);
            WebClient cln = null;

            try
            {
                // An empty path throws, so it ends in the generic catch message below.
                if (GV.gv.DownloaderDownloadPath == "")
                    throw new ApplicationException("Nier nurodytas kelias, iš kurio reikia atsisiųsti naujausią versiją.");

                cln = new WebClient();
                cln.DownloadFile(GV.gv.DownloaderDownloadPath.TrimEnd('/') + @"/Downloads/IMA_NGDesktop_Downloader.exe", exeToFilePath);
            }
            catch (Exception e)
            {
                // The failure cases are told apart only by the exception message text: HTTP 404, a
                // host name that cannot be resolved, and a closed connection. Anything else falls
                // through to the generic message.
                if (e.Message.Contains("(404)"))
                {
                    DialogResult res = MessageBox.Show("Nepavyko atsisiųsti naujausios versijos.");
                    FileUtils.WriteInLogIMA("Nepavyko atsisiųsti atnaujinimo failo - " + e.Message);
                    return;
                }
                if (e.Message.Contains("The remote name could not be resolved: "))
                {
                    MessageBox.Show(String.Format("Nepavyksta pasiekti nuorodos {0}", GV.gv.DownloaderDownloadPath));
                    FileUtils.WriteInLogIMA("Nepavyko atsisiųsti atnaujinimo failo - " + e.Message);
                    return;
                }
                if (e.Message.Contains("The underlying connection was closed"))
                {
                    DialogResult res = MessageBox.Show(e.Message);
                    FileUtils.WriteInLogIMA("Nepavyko atsisiųsti atnaujinimo failo - " + e.Message);
                    return;
                }

                DialogResult res1 = MessageBox.Show("Nepavyko atsisiųsti naujausio atnaujintuvo.");
                FileUtils.WriteInLogIMA("Nepavyko atsisiųsti atnaujinimo failo - " + e.Message);
                return;
            }

            // This point is reached only after DownloadFile returned without an exception.
            if (File.Exists(exeToFilePath))
            {
                ProcessStartInfo processToStart = new ProcessStartInfo(exeToFilePath);
                // The arguments are one "|"-separated string holding the version download path,
                // DBVersion and the active license modules, for example "path|105|modules".
                processToStart.Arguments = GV.gv.VersionDownloadPath + "|" + DBVersion + "|" + GV.gv.LicenseInfo_1.ActiveModules;
                Process process = Process.Start(processToStart);
                Thread.Sleep(500); // taip reikia todel kad siaip kietai po Process.Start bando is naujo uzstartuoti i.e. dvigubai paleidzia atnaujintuva. daug issiaiskinau kol suradau is kur tai vyksta
                // Ends this process at once with code 0, without returning to the caller.
                Environment.Exit(0);
            }
            else
            {
                DialogResult DlgRes = MessageBox.Show(String.Format("Nepavyko atsisiųsti atnaujintuvo {0}\r\n Prašome pakartoti procedūrą rankiniu būdu įkelkite naujausią programos versiją į kataloga {1}  ", exeName, exePath), "Nepavyko atnaujinti", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dlgUpdate_Load(object sender, System.EventArgs e)
        {
            // Both versions are formatted by Functions.FormatVersion with the same flag, so the
            // two labels can be compared side by side.
            lblDBVersion.Text = Functions.FormatVersion(DBVersion, false);
            lblExeVersion.Text = Functions.FormatVersion(GV.gv.ExeVersion, false);

            if (DBVersion > GV.gv.ExeVersion)
                btnOK.Text = "Atnaujinti";

            if(isManualUpdate)
                lblHeader.Text = "Rankinis atnaujinimas";
            else
                lblHeader.Text = "Rasti nauji atnaujinimai";
            // The Shift hint is shown only for a manual update.
            lblShiftHint.Visible = isManualUpdate;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgUpdate));
            this.lblHeader = new pComponents.pLabel();
            this.lblVersionCaption = new pComponents.pLabel();
            this.lblExeVersion = new pComponents.pLabel();
            this.lblDBVersion = new pComponents.pLabel();
            this.lblShiftHint = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 88);
            this.pPanel1.Size = new System.Drawing.Size(424, 36);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(20, 4);
            this.btnOK.Size = new System.Drawing.Size(178, 28);
            this.btnOK.Text = "Atnaujinti";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(204, 4);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(111, 1);
            this.pPanel3.Size = new System.Drawing.Size(313, 35);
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
            // lblHeader
            // 
            this.lblHeader.Int1 = 0;
            this.lblHeader.Location = new System.Drawing.Point(13, 13);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.pText1 = "";
            this.lblHeader.pText2 = "";
            this.lblHeader.pText3 = "";
            this.lblHeader.Size = new System.Drawing.Size(141, 19);
            this.lblHeader.TabIndex = 1;
            this.lblHeader.Text = "Rasti nauji atnaujinimai";
            this.lblHeader.UseCompatibleTextRendering = true;
            // 
            // lblVersionCaption
            // 
            this.lblVersionCaption.Int1 = 0;
            this.lblVersionCaption.Location = new System.Drawing.Point(13, 32);
            this.lblVersionCaption.Name = "lblVersionCaption";
            this.lblVersionCaption.pText1 = "";
            this.lblVersionCaption.pText2 = "";
            this.lblVersionCaption.pText3 = "";
            this.lblVersionCaption.Size = new System.Drawing.Size(141, 19);
            this.lblVersionCaption.TabIndex = 2;
            this.lblVersionCaption.Text = "Naujausia versija";
            this.lblVersionCaption.UseCompatibleTextRendering = true;
            // 
            // lblExeVersion
            // 
            this.lblExeVersion.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblExeVersion.Int1 = 0;
            this.lblExeVersion.Location = new System.Drawing.Point(160, 32);
            this.lblExeVersion.Name = "lblExeVersion";
            this.lblExeVersion.pText1 = "";
            this.lblExeVersion.pText2 = "";
            this.lblExeVersion.pText3 = "";
            this.lblExeVersion.Size = new System.Drawing.Size(134, 19);
            this.lblExeVersion.TabIndex = 4;
            this.lblExeVersion.Text = "Naujausia versija";
            this.lblExeVersion.UseCompatibleTextRendering = true;
            // 
            // lblDBVersion
            // 
            this.lblDBVersion.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblDBVersion.Int1 = 0;
            this.lblDBVersion.Location = new System.Drawing.Point(160, 13);
            this.lblDBVersion.Name = "lblDBVersion";
            this.lblDBVersion.pText1 = "";
            this.lblDBVersion.pText2 = "";
            this.lblDBVersion.pText3 = "";
            this.lblDBVersion.Size = new System.Drawing.Size(134, 19);
            this.lblDBVersion.TabIndex = 3;
            this.lblDBVersion.Text = "Rasti nauji atnaujinimai";
            this.lblDBVersion.UseCompatibleTextRendering = true;
            // 
            // lblShiftHint
            // 
            this.lblShiftHint.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblShiftHint.Int1 = 0;
            this.lblShiftHint.Location = new System.Drawing.Point(13, 63);
            this.lblShiftHint.Name = "lblShiftHint";
            this.lblShiftHint.pText1 = "";
            this.lblShiftHint.pText2 = "";
            this.lblShiftHint.pText3 = "";
            this.lblShiftHint.Size = new System.Drawing.Size(403, 19);
            this.lblShiftHint.TabIndex = 5;
            this.lblShiftHint.Text = "Shift spausta ignoruos versijos tikrinimas ir suleidžia programą";
            this.lblShiftHint.UseCompatibleTextRendering = true;
            // 
            // dlgUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 124);
            this.ControlBox = true;
            this.Controls.Add(this.lblShiftHint);
            this.Controls.Add(this.lblExeVersion);
            this.Controls.Add(this.lblDBVersion);
            this.Controls.Add(this.lblVersionCaption);
            this.Controls.Add(this.lblHeader);
            this.Name = "dlgUpdate";
            this.Text = "Atnaujinti";
            this.Load += new System.EventHandler(this.dlgUpdate_Load);
            this.Controls.SetChildIndex(this.lblHeader, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.lblVersionCaption, 0);
            this.Controls.SetChildIndex(this.lblDBVersion, 0);
            this.Controls.SetChildIndex(this.lblExeVersion, 0);
            this.Controls.SetChildIndex(this.lblShiftHint, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
