#region using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using pComponents;
using Utils;

#endregion

namespace Repository
{
    /// <summary>
    /// Report dialog: the filter controls go on pnlLeftMenu, and a report shown with
    /// report.Preview = reppreview appears on the right. Email sends the shown report as a PDF to
    /// DefaultTo; Export (when made visible) writes the tables named in ExportDataList to a CSV
    /// file.
    /// </summary>
    public class dlgRepPreview : dlgBase
    {
        #region ExportData

        /// <summary>
        /// One table of the shown report to export: ColumnNames are its columns, DisplayedNames the
        /// headings written for them, paired by position.
        /// </summary>
        public class ExportData
        {
            public string DataTableName = "";
            public List<string> ColumnNames = new List<string>();
            public List<string> DisplayedNames = new List<string>();
        }

        #endregion ExportData

        #region Member Variables

        private System.ComponentModel.IContainer components = null;

        protected pComponents.pPanel pnlRepPrevMain;
        protected pComponents.pPanel pnlLeftMenu;
        protected pComponents.pCollapseSplitter pCollapseSplitter1;
        protected FastReport.Preview.PreviewControl reppreview;
        protected pComponents.pPanel as1;
        protected System.Windows.Forms.PictureBox imgRepPrevBottom;
        public pComponents.pCheckBox chbShowPrintedAtFromRepository;
        protected pComponents.pButton btnEmail;
        protected pComponents.pButton btnExport;

        /// <summary>
        /// Recipients the email of the report is addressed to, separated by ';'.
        /// </summary>
        public string DefaultTo = "";

        /// <summary>
        /// Name the report is saved under; the window title when left empty.
        /// </summary>
        public string ReportFileName = "";

        public List<ExportData> ExportDataList = new List<ExportData>();

        #endregion Member Variables

        public dlgRepPreview()
        {
            InitializeComponent();
            ima.PrintReports.SetPreviewProperties(this.reppreview);
        }

        #region Event Handlers

        private void btnEmail_Click(object sender, EventArgs e)
        {
            ima.EmailFunctions.StartEmailDialog(this.reppreview.Report, this.Text, this.DefaultTo);
        }

        /// <summary>
        /// Writes each table of ExportDataList, one after the other, with the displayed names as
        /// the heading line.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            if (this.reppreview.Report == null || this.ExportDataList.Count == 0)
                return;

            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "CSV (*.csv)|*.csv";
            sfd.FileName = ima.Functions.RemoveInvalidFilePathCharacters(ReportFileName != "" ? ReportFileName : this.Text, "") + ".csv";
            if (sfd.ShowDialog() != DialogResult.OK)
                return;

            StringBuilder sb = new StringBuilder();
            foreach (ExportData exp in this.ExportDataList)
            {
                FastReport.Data.TableDataSource source = this.reppreview.Report.GetDataSource(exp.DataTableName) as FastReport.Data.TableDataSource;
                if (source == null)
                    continue;

                sb.AppendLine(CsvLine(exp.DisplayedNames));
                foreach (DataRow row in source.Table.Rows)
                {
                    List<string> values = new List<string>();
                    foreach (string column in exp.ColumnNames)
                        values.Add(row[column].ToString());
                    sb.AppendLine(CsvLine(values));
                }
            }
            File.WriteAllText(sfd.FileName, sb.ToString(), Encoding.UTF8);
        }

        private static string CsvLine(List<string> values)
        {
            List<string> quoted = new List<string>();
            foreach (string value in values)
                quoted.Add("\"" + value.Replace("\"", "\"\"") + "\"");
            return string.Join(";", quoted);
        }

        #endregion Event Handlers

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Dispose

        #region InitializeComponent

        private void InitializeComponent()
        {
            this.pnlRepPrevMain = new pComponents.pPanel();
            this.pnlLeftMenu = new pComponents.pPanel();
            this.chbShowPrintedAtFromRepository = new pComponents.pCheckBox();
            this.imgRepPrevBottom = new System.Windows.Forms.PictureBox();
            this.pCollapseSplitter1 = new pComponents.pCollapseSplitter();
            this.reppreview = new FastReport.Preview.PreviewControl();
            this.as1 = new pComponents.pPanel();
            this.btnEmail = new pComponents.pButton();
            this.btnExport = new pComponents.pButton();
            this.pnlRepPrevMain.SuspendLayout();
            this.pnlLeftMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlRepPrevMain
            // 
            this.pnlRepPrevMain.Controls.Add(this.reppreview);
            this.pnlRepPrevMain.Controls.Add(this.as1);
            this.pnlRepPrevMain.Controls.Add(this.pCollapseSplitter1);
            this.pnlRepPrevMain.Controls.Add(this.pnlLeftMenu);
            this.pnlRepPrevMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRepPrevMain.Location = new System.Drawing.Point(0, 0);
            this.pnlRepPrevMain.Name = "pnlRepPrevMain";
            this.pnlRepPrevMain.Size = new System.Drawing.Size(1016, 640);
            this.pnlRepPrevMain.TabIndex = 0;
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.chbShowPrintedAtFromRepository);
            this.pnlLeftMenu.Controls.Add(this.imgRepPrevBottom);
            this.pnlLeftMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeftMenu.Location = new System.Drawing.Point(0, 0);
            this.pnlLeftMenu.Name = "pnlLeftMenu";
            this.pnlLeftMenu.Size = new System.Drawing.Size(305, 640);
            this.pnlLeftMenu.TabIndex = 0;
            // 
            // chbShowPrintedAtFromRepository
            // 
            this.chbShowPrintedAtFromRepository.Checked = true;
            this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(12, 12);
            this.chbShowPrintedAtFromRepository.Name = "chbShowPrintedAtFromRepository";
            this.chbShowPrintedAtFromRepository.Size = new System.Drawing.Size(280, 20);
            this.chbShowPrintedAtFromRepository.TabIndex = 10;
            this.chbShowPrintedAtFromRepository.Text = "Show printed at";
            // 
            // imgRepPrevBottom
            // 
            this.imgRepPrevBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 540);
            this.imgRepPrevBottom.Name = "imgRepPrevBottom";
            this.imgRepPrevBottom.Size = new System.Drawing.Size(305, 100);
            this.imgRepPrevBottom.TabStop = false;
            // 
            // pCollapseSplitter1
            // 
            this.pCollapseSplitter1.ControlToHide = this.pnlLeftMenu;
            this.pCollapseSplitter1.Location = new System.Drawing.Point(305, 0);
            this.pCollapseSplitter1.Name = "pCollapseSplitter1";
            this.pCollapseSplitter1.Size = new System.Drawing.Size(8, 640);
            this.pCollapseSplitter1.TabStop = false;
            // 
            // reppreview
            // 
            this.reppreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reppreview.Location = new System.Drawing.Point(313, 0);
            this.reppreview.Name = "reppreview";
            this.reppreview.Size = new System.Drawing.Size(680, 640);
            this.reppreview.TabIndex = 1;
            // 
            // as1
            // 
            this.as1.Dock = System.Windows.Forms.DockStyle.Right;
            this.as1.Location = new System.Drawing.Point(993, 0);
            this.as1.Name = "as1";
            this.as1.Size = new System.Drawing.Size(23, 640);
            this.as1.TabIndex = 2;
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 640);
            this.pPanel1.Size = new System.Drawing.Size(1016, 36);
            // 
            // pPanel3
            // 
            this.pPanel3.Controls.Add(this.btnExport);
            this.pPanel3.Controls.Add(this.btnEmail);
            this.pPanel3.Location = new System.Drawing.Point(390, 1);
            this.pPanel3.Size = new System.Drawing.Size(626, 34);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(230, 4);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(90, 26);
            this.btnExport.TabIndex = 3;
            this.btnExport.Text = "Export";
            this.btnExport.Visible = false;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnEmail
            // 
            this.btnEmail.Location = new System.Drawing.Point(326, 4);
            this.btnEmail.Name = "btnEmail";
            this.btnEmail.Size = new System.Drawing.Size(90, 26);
            this.btnEmail.TabIndex = 2;
            this.btnEmail.Text = "Email";
            this.btnEmail.Click += new System.EventHandler(this.btnEmail_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(430, 4);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(526, 4);
            this.btnCancel.Text = "Close";
            // 
            // dlgRepPreview
            // 
            this.ClientSize = new System.Drawing.Size(1016, 676);
            this.Controls.Add(this.pnlRepPrevMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgRepPreview";
            this.Controls.SetChildIndex(this.pnlRepPrevMain, 0);
            this.pnlRepPrevMain.ResumeLayout(false);
            this.pnlLeftMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion InitializeComponent
    }
}
