using System;
using System.Windows.Forms;
using Utils;
using DatabaseUtils;
using Repository;
using FastReport;

namespace ima
{
    public class dlgRepGLAccount : dlgRepPreview
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ima.UserControls.ucGLRepFilter ucGLRepFilter;
        private pComponents.pPanel pnlRepFilter;
        private pComponents.pButton btnShow;
        private pComponents.pCheckBox chkRedNegBalances;

        /// <summary>The general ledger accounts' list of the report and its column names.</summary>
        private static class SQLUtils
        {
            /// <summary>The account number shown (and indented by its depth).</summary>
            public const string FieldConstID = "Field";
            /// <summary>The account's key, which the filter selects by.</summary>
            public const string FieldConstIDA = "ID";
            /// <summary>One indent step of an account under another.</summary>
            public const string Repeated_Spaces_35 = "   ";
            /// <summary>
            /// The accounts ({0}: the main database) with their full number, name and depth (FCountSplit: the
            /// number of its dot-separated parts less one).
            /// </summary>
            public const string TSQLSelectGL = "SELECT g.ID, g.Field, g.Name, CAST(g.Field AS CHAR(100)) AS FFullCodeDescr, " +
                "CAST(IFNULL(g.Name, '') AS CHAR(255)) AS FFullDescr, LENGTH(g.Field) - LENGTH(REPLACE(g.Field, '.', '')) AS FCountSplit " +
                "FROM {0}.T_GLA g WHERE g.DELETED = 0 ORDER BY g.Field";
        }

        /// <summary>The report's messages.</summary>
        private static class GLOBALCONSTS
        {
            public static class TLanguageCommon
            {
                public const string TF_FailedGetData = "[The data could not be read!]";
            }
        }

        public dlgRepGLAccount()
        {
            InitializeComponent();
            ucGLRepFilter.Setup(SQLUtils.FieldConstID, ima.UserControls.ucGLRepFilter.GLARepFilterType.gla);
        }

        public void Setup()
        {
        }

        private Utils.Definitions.TDataSetStruct Query()
        {
            string SqlText = string.Format(SQLUtils.TSQLSelectGL, GV.gv.IMA_MainDBName);
            Utils.Definitions.TDataSetStruct tds = DBUtils.GetDataSet(SqlText);
            if (tds.BasePackage.Result == 0)
            {
                // Filter rows
                string[] SelectedGLs = null;
                if (ucGLRepFilter.rbSel.Checked
                    && ucGLRepFilter.selectedIDs != "")
                       SelectedGLs = ucGLRepFilter.selectedIDs.Split(',');

                foreach (System.Data.DataRow row in tds.dataSet.Tables[0].Rows)
                {
                    if (ucGLRepFilter.rbOne.Checked && Functions.ComboSelValue(ucGLRepFilter.cbx) > 0)
                    {
                        if (row[SQLUtils.FieldConstIDA].ToString() != Functions.ComboSelValue(ucGLRepFilter.cbx).ToString())
                        {
                            row.Delete();
                            continue;
                        }
                    }
                    if (ucGLRepFilter.rbSel.Checked && ucGLRepFilter.selectedIDs != "")
                    {
                        bool hasFound = false;
                        for (int i = 0; i < SelectedGLs.Length; i++)
                        {
                            if (SelectedGLs[i] == row[SQLUtils.FieldConstIDA].ToString())
                            {
                                hasFound = true;
                                break;
                            }
                        }
                        if (!hasFound)
                        {
                            row.Delete();
                            continue;
                        }
                    }

                    row["FFullCodeDescr"] = row[SQLUtils.FieldConstID].ToString();
                    string PrefixFFullCodeDescr = "";
                    for(int i=0; i < (int) FinFunc.GetObjValInt(row["FCountSplit"], 0); i++) 
                    {
                        PrefixFFullCodeDescr += SQLUtils.Repeated_Spaces_35;
                    }
                    row["FFullDescr"] = PrefixFFullCodeDescr + (string)row["FFullDescr"];
                    row[SQLUtils.FieldConstID] = PrefixFFullCodeDescr + (string)row[SQLUtils.FieldConstID];
                }
            }
            return tds;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            dlgLoadDataMsg frm = new dlgLoadDataMsg();
            try
            {
                frm.Show();
                frm.Refresh();
                Utils.Definitions.TDataSetStruct tds = Query();
                if (tds.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("HandleEvent Exception : " + tds.BasePackage.LogMessage);
                    gf.pMessage(GLOBALCONSTS.TLanguageCommon.TF_FailedGetData, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return;
                }

                Report report = new Report();
                report.Load(Functions.ReportPath() + "RGLAccount.frx");

                report.RegisterData(tds.dataSet, "DataSet");
                report.SetParameterValue("ShowMinusAsRed", chkRedNegBalances.Checked);
                report.SetParameterValue("showPrintedAt", chbShowPrintedAtFromRepository.Checked);

                report.Preview = reppreview;
                frm.Close();

                if(ModifierKeys == Keys.Control)
                {
                    dlgReportPassword frmOpenReportPass = new dlgReportPassword();
                    DialogResult dr = frmOpenReportPass.ShowDialog();
                    if (frmOpenReportPass.DialogResult == DialogResult.OK)
                    {
                        bool dr2 = report.Design();
                    }
                }
                else
                {
                    report.Show();
                }
            }
            finally
            {
                frm.Dispose();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepGLAccount));
            this.btnShow = new pComponents.pButton();
            this.chkRedNegBalances = new pComponents.pCheckBox();
            this.pnlRepFilter = new pComponents.pPanel();
            this.ucGLRepFilter = new ima.UserControls.ucGLRepFilter();
            pnlLeftMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
            pnlRepPrevMain.SuspendLayout();
            pPanel1.SuspendLayout();
            pPanel3.SuspendLayout();
            pnlRepFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // reppreview
            // 
            this.reppreview.Location = new System.Drawing.Point(313, 0);
            this.reppreview.Size = new System.Drawing.Size(475, 557);
            // 
            // pnlLeftMenu
            // 
            pnlLeftMenu.Controls.Add(this.btnShow);
            pnlLeftMenu.Controls.Add(this.chkRedNegBalances);
            pnlLeftMenu.Controls.Add(this.pnlRepFilter);
            pnlLeftMenu.Size = new System.Drawing.Size(305, 557);
            pnlLeftMenu.TabIndex = 0;
            pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            pnlLeftMenu.Controls.SetChildIndex(this.pnlRepFilter, 0);
            pnlLeftMenu.Controls.SetChildIndex(this.chkRedNegBalances, 0);
            pnlLeftMenu.Controls.SetChildIndex(this.btnShow, 0);
            // 
            // imgRepPrevBottom
            // 
            this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 329);
            // 
            // pnlRepPrevMain
            // 
            this.pnlRepPrevMain.Size = new System.Drawing.Size(811, 557);
            // 
            // as1
            // 
            this.as1.Location = new System.Drawing.Point(788, 0);
            this.as1.Size = new System.Drawing.Size(23, 557);
            // 
            // btnEmail
            // 
            this.btnEmail.Location = new System.Drawing.Point(-112, 5);
            // 
            // chbShowPrintedAtFromRepository
            // 
            this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(12, 48);
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 557);
            this.pPanel1.Size = new System.Drawing.Size(811, 36);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(185, 1);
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
            // btnShow
            // 
            this.btnShow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShow.Location = new System.Drawing.Point(199, 505);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(100, 27);
            this.btnShow.TabIndex = 2;
            this.btnShow.Text = "Show";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // chkRedNegBalances
            // 
            this.chkRedNegBalances.AutoSize = true;
            this.chkRedNegBalances.ForeColor = System.Drawing.Color.AliceBlue;
            this.chkRedNegBalances.Location = new System.Drawing.Point(12, 21);
            this.chkRedNegBalances.Name = "chkRedNegBalances";
            this.chkRedNegBalances.Size = new System.Drawing.Size(117, 18);
            this.chkRedNegBalances.TabIndex = 0;
            this.chkRedNegBalances.Text = "Red negative balances";
            this.chkRedNegBalances.UseVisualStyleBackColor = true;
            // 
            // pnlRepFilter
            // 
            this.pnlRepFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlRepFilter.Controls.Add(this.ucGLRepFilter);
            this.pnlRepFilter.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlRepFilter.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlRepFilter.Location = new System.Drawing.Point(3, 72);
            this.pnlRepFilter.Name = "pnlRepFilter";
            this.pnlRepFilter.Padding = new System.Windows.Forms.Padding(6);
            this.pnlRepFilter.Size = new System.Drawing.Size(305, 427);
            this.pnlRepFilter.TabIndex = 20;
            // 
            // ucGLRepFilter
            // 
            this.ucGLRepFilter.AutoSize = true;
            this.ucGLRepFilter.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucGLRepFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGLRepFilter.Location = new System.Drawing.Point(6, 6);
            this.ucGLRepFilter.Name = "ucGLRepFilter";
            this.ucGLRepFilter.Size = new System.Drawing.Size(293, 415);
            this.ucGLRepFilter.TabIndex = 0;
            // 
            // dlgRepGLAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(811, 593);
            this.Name = "dlgRepGLAccount";
            this.Text = "General Ledger per account";
            pnlLeftMenu.ResumeLayout(false);
            pnlLeftMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
            pnlRepPrevMain.ResumeLayout(false);
            pnlRepPrevMain.PerformLayout();
            pPanel1.ResumeLayout(false);
            pPanel3.ResumeLayout(false);
            this.pnlRepFilter.ResumeLayout(false);
            this.pnlRepFilter.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion



    }
}
