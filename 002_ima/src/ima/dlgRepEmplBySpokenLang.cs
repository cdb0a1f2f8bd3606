/*
 * Shows a report of employees filtered by the spoken languages picked in a grid and by two
 * employment-status checkboxes, rendered with FastReport into the preview control inherited from
 * the base dialog. Setup fills the language grid from the SpokenLanguages table. The Load handler
 * selects every row and runs the print handler, so a report appears as soon as the form opens. The
 * print handler calls GetReportData to run the Employees_GetEmployees stored procedure, then binds
 * the result to the report template along with the selected language names.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using System.Drawing;
using Utils.Definitions;
using Repository;
using pComponents;
using Utils;
using FastReport;
using DatabaseUtils;
using MySql.Data.MySqlClient;

namespace ima
{
    public class dlgRepEmplBySpokenLang : dlgRepPreview
    {
        private pPanel pnlFilter;
        private pButton btnPrint;
        private pDBGridViewSpecial_Ima2 dgvLanguages;
        private pCheckBox chbStatusBelow400;
        private pCheckBox chbStatus400AndAbove;
        private pLabel lblLanguage;
        private System.ComponentModel.IContainer components = null;

        public dlgRepEmplBySpokenLang()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which assigns null to this property.
            dgvLanguages.Language = Utils.pLanguageClass.lngMain;
        }

        public void Setup()
        {
            LoadLanguages();
        }

        private void LoadLanguages()
        {
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT SpokenLanguages.Code, SpokenLanguages.Name FROM SpokenLanguages");

            // On failure the error is only logged and the grid is not set up, but focus and
            // select-all still run.
            if (ds.BasePackage.Result == 0)
            {
                dgvLanguages.Setup(ds.dataSet, "Code", GV.gv.UserData.HeadersMultiline);
                dgvLanguages.Columns["Name"].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            }
            else
            {
                FileUtils.WriteInLogIMA("Search error" + ds.BasePackage.LogMessage);
            }

            dgvLanguages.Focus();
            dgvLanguages.SelectAll();
        }

        /// <summary>
        /// Builds the procedure call from the current selection and checkboxes; with no rows
        /// selected the language argument is empty.
        /// </summary>
        private TDataSetStruct GetReportData()
        {
            string pLanguageName = "";

            foreach (DataGridViewRow rw in dgvLanguages.SelectedRows)
            {
                // Codes are escaped and comma-joined, e.g. selected EN and DE give "EN,DE" once
                // the trailing comma is trimmed.
                pLanguageName += MySqlHelper.EscapeString(rw.Cells["Code"].Value.ToString()) + ",";
            }

            pLanguageName = pLanguageName.TrimEnd(',');

            string pSQLBasicEmploymentStatusA = "";
            string pSQLBasicEmploymentStatusB = "";

            // An unchecked box adds the clause keeping only the other range; with both checked no
            // status clause is sent.
            if (!chbStatusBelow400.Checked)
                pSQLBasicEmploymentStatusB = " AND BasicEmploymentStatus >= 400";

            if (!chbStatus400AndAbove.Checked)
                pSQLBasicEmploymentStatusA = " AND BasicEmploymentStatus < 400";

            // The first argument is always empty, and the server date goes in unquoted as an
            // integer.
            string sql = string.Format("CALL Employees_GetEmployees('{0}', '{1}', '{2}', '{3}', {4}, '{5}')",
                                       "",
                                       pSQLBasicEmploymentStatusA,
                                       pSQLBasicEmploymentStatusB,
                                       pLanguageName,
                                       GV.gv.ServerDate.date_int,
                                       Functions.EmployeeNameSQL("LastName", " ", "FirstName"));

            TDataSetStruct ds = DBUtils.GetDataSet(sql);

            return ds;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            dlgLoadDataMsg f = new dlgLoadDataMsg();

            try
            {
                f.Show();
                f.Refresh();

                TDataSetStruct ds = GetReportData();

                // The early return still passes through the finally block, which disposes the
                // loading message.
                if (ds.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("Wydruk wykazu pracowników wg języka komunikacji. Błąd podczas pobierania danych. " + ds.BasePackage.LogMessage);
                    gf.pMessage("Error while retrieving data.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return;
                }

                FastReport.Report report = new FastReport.Report();
                report.Preview = reppreview;
                report.Load(Functions.ReportPath() + "rep_employees_by_spokenlang.frx");
                report.RegisterData(ds.dataSet);
                report.SetParameterValue("ShowPrinted", chbShowPrintedAtFromRepository.Checked);

                string searchLanguageName = "";

                foreach (DataGridViewRow rw in dgvLanguages.SelectedRows)
                {
                    // Names are joined as "English, German"; TrimEnd strips the final comma and
                    // space.
                    searchLanguageName += rw.Cells["Name"].Value.ToString() + ", ";
                }

                searchLanguageName = searchLanguageName.TrimEnd(',', ' ');

                report.SetParameterValue("SearchLanguageName", searchLanguageName);

                f.Close();

                // Holding Ctrl asks for a password and opens the designer only on OK; otherwise
                // the report is shown.
                if (System.Windows.Forms.Control.ModifierKeys == Keys.Control)
                {
                    dlgReportPassword fp = new dlgReportPassword();
                    DialogResult result = fp.ShowDialog();

                    if (fp.DialogResult == DialogResult.OK)
                    {
                        report.Design();
                    }
                }
                else
                {
                    report.Show();
                }

            }
            finally
            {
                f.Dispose();
            }
        }

        /// <summary>
        /// Selection errors are swallowed so the report still runs; the handler ignores its null
        /// arguments.
        /// </summary>
        private void dlgRepEmplBySpokenLang_Load(object sender, EventArgs e)
        {
            try
            {
                dgvLanguages.SelectAll();
            }
            catch { }

            btnPrint_Click(null, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Also repositions inherited base-dialog controls and starts both status checkboxes
        /// checked.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepEmplBySpokenLang));
            this.pnlFilter = new pComponents.pPanel();
            this.btnPrint = new pComponents.pButton();
            this.dgvLanguages = new pComponents.pDBGridViewSpecial_Ima2();
            this.chbStatusBelow400 = new pComponents.pCheckBox();
            this.chbStatus400AndAbove = new pComponents.pCheckBox();
            this.lblLanguage = new pComponents.pLabel();
            this.pnlLeftMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
            this.pnlRepPrevMain.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pnlFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLanguages)).BeginInit();
            this.SuspendLayout();
            // 
            // reppreview
            // 
            this.reppreview.Location = new System.Drawing.Point(313, 0);
            this.reppreview.Size = new System.Drawing.Size(526, 498);
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.pnlFilter);
            this.pnlLeftMenu.Size = new System.Drawing.Size(305, 498);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pnlFilter, 0);
            // 
            // imgRepPrevBottom
            // 
            this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 270);
            // 
            // pnlRepPrevMain
            // 
            this.pnlRepPrevMain.Size = new System.Drawing.Size(862, 498);
            // 
            // as1
            // 
            this.as1.Location = new System.Drawing.Point(839, 0);
            this.as1.Size = new System.Drawing.Size(23, 498);
            // 
            // btnEmail
            // 
            this.btnEmail.Location = new System.Drawing.Point(-5, 6);
            // 
            // chbShowPrintedAtFromRepository
            // 
            this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(12, 17);
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 498);
            this.pPanel1.Size = new System.Drawing.Size(862, 36);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(236, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "image0");
            this.imlGridMenu.Images.SetKeyName(1, "image1");
            this.imlGridMenu.Images.SetKeyName(2, "image2");
            this.imlGridMenu.Images.SetKeyName(3, "image3");
            this.imlGridMenu.Images.SetKeyName(4, "image4");
            // 
            // pnlFilter
            // 
            this.pnlFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlFilter.Controls.Add(this.btnPrint);
            this.pnlFilter.Controls.Add(this.dgvLanguages);
            this.pnlFilter.Controls.Add(this.chbStatusBelow400);
            this.pnlFilter.Controls.Add(this.chbStatus400AndAbove);
            this.pnlFilter.Controls.Add(this.lblLanguage);
            this.pnlFilter.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlFilter.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlFilter.Location = new System.Drawing.Point(3, 41);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(296, 156);
            this.pnlFilter.TabIndex = 2;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.ForeColor = System.Drawing.Color.DimGray;
            this.btnPrint.Location = new System.Drawing.Point(189, 126);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(100, 27);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.Text = "Show";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // dgvLanguages
            // 
            this.dgvLanguages.AllowUserToAddRows = false;
            this.dgvLanguages.AllowUserToDeleteRows = false;
            this.dgvLanguages.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvLanguages.BackgroundColor = System.Drawing.Color.Silver;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font("Tahoma", 9F);
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLanguages.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dgvLanguages.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8F);
            defaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLanguages.DefaultCellStyle = defaultCellStyle;
            this.dgvLanguages.DisplayBlobRectangle = false;
            this.dgvLanguages.GridSettings = this.grs;
            this.dgvLanguages.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvLanguages.HiddenFields")));
            this.dgvLanguages.HideFieldsSetAsHidden = true;
            this.dgvLanguages.Language = null;
            this.dgvLanguages.Location = new System.Drawing.Point(9, 3);
            this.dgvLanguages.MenuImageList = null;
            this.dgvLanguages.Name = "dgvLanguages";
            this.dgvLanguages.NoOrderFields = "";
            this.dgvLanguages.OrderingColumnDiffColor = true;
            this.dgvLanguages.ReadOnly = true;
            this.dgvLanguages.RowTemplate.Height = 17;
            this.dgvLanguages.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLanguages.ShowChecks = false;
            this.dgvLanguages.ShowColProp = false;
            this.dgvLanguages.ShowExport = true;
            this.dgvLanguages.ShowZeros = true;
            this.dgvLanguages.Size = new System.Drawing.Size(280, 62);
            this.dgvLanguages.TabIndex = 8;
            this.dgvLanguages.WrapTitle = false;
            // 
            // chbStatusBelow400
            // 
            this.chbStatusBelow400.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chbStatusBelow400.Checked = true;
            this.chbStatusBelow400.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbStatusBelow400.Location = new System.Drawing.Point(9, 101);
            this.chbStatusBelow400.Name = "chbStatusBelow400";
            this.chbStatusBelow400.Size = new System.Drawing.Size(251, 24);
            this.chbStatusBelow400.TabIndex = 2;
            this.chbStatusBelow400.Text = "Include employment status below 400";
            this.chbStatusBelow400.UseVisualStyleBackColor = true;
            // 
            // chbStatus400AndAbove
            // 
            this.chbStatus400AndAbove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chbStatus400AndAbove.Checked = true;
            this.chbStatus400AndAbove.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbStatus400AndAbove.Location = new System.Drawing.Point(9, 71);
            this.chbStatus400AndAbove.Name = "chbStatus400AndAbove";
            this.chbStatus400AndAbove.Size = new System.Drawing.Size(251, 24);
            this.chbStatus400AndAbove.TabIndex = 1;
            this.chbStatus400AndAbove.Text = "Include employment status 400 and above";
            this.chbStatus400AndAbove.UseVisualStyleBackColor = true;
            // 
            // lblLanguage
            // 
            this.lblLanguage.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblLanguage.Int1 = 0;
            this.lblLanguage.Location = new System.Drawing.Point(12, 12);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.pText1 = "";
            this.lblLanguage.pText2 = "";
            this.lblLanguage.pText3 = "";
            this.lblLanguage.Size = new System.Drawing.Size(122, 17);
            this.lblLanguage.TabIndex = 7;
            this.lblLanguage.Text = "Spoken language";
            this.lblLanguage.UseCompatibleTextRendering = true;
            // 
            // dlgRepEmplBySpokenLang
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(862, 534);
            this.Name = "dlgRepEmplBySpokenLang";
            this.Text = "Employees by spoken language";
            this.Load += new System.EventHandler(this.dlgRepEmplBySpokenLang_Load);
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
            this.pnlRepPrevMain.ResumeLayout(false);
            this.pnlRepPrevMain.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pnlFilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLanguages)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
