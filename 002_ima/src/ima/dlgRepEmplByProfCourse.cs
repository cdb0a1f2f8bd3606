/*
 * Shows a report preview dialog that lists employees by professional course. Employee names are
 * loaded into a grid, every row is selected, and the form's Load handler runs the report right
 * away for that selection. The selected names and the two check boxes feed the SQL built in
 * GetReportData. Its result set is registered with a FastReport report shown in the inherited
 * reppreview control. Setup must run before the form loads, because the Load handler expects the
 * grid to hold rows already.
 */
using System;
using System.Windows.Forms;
using DatabaseUtils;
using Repository;
using Utils;

namespace ima
{
    public class dlgRepEmplByProfCourse : dlgRepPreview
    {
        private pComponents.pPanel pnlEmployees;
        private pComponents.pButton btnShow;
        private pComponents.pDBGridViewSpecial_Ima2 dgvEmployees;
        private pComponents.pCheckBox chbShowFinished;
        private pComponents.pCheckBox chbShowExpired;
        private pComponents.pLabel lblEmployees;
        private System.ComponentModel.IContainer components = null;

        public dlgRepEmplByProfCourse()
        {
            this.InitializeComponent();
            // Set after InitializeComponent, because InitializeComponent assigns null to Language.
            this.dgvEmployees.Language = pLanguageClass.lngMain;
        }

        public void Setup()
        {
            this.LoadEmployees();
        }

        private void LoadEmployees()
        {
            Definitions.TDataSetStruct stru3 = DBUtils.GetDataSet("SELECT e.pname as emp_name FROM employee e LEFT JOIN profiledb p ON e.profdb_id=p.profdb_id ORDER BY e.pname");
            // Result 0 means success; any other value leaves the grid unfilled and only writes the
            // log message.
            if (stru3.BasePackage.Result == 0)
            {
                this.dgvEmployees.Setup(stru3.dataSet, "emp_name", GV.gv.UserData.HeadersMultiline);
                this.dgvEmployees.Columns["emp_name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            else
            {
                FileUtils.WriteInLogIMA("SELECT ERROR: " + stru3.BasePackage.LogMessage);
            }
            bool flag = this.dgvEmployees.Focus();
            // Selecting every loaded employee makes the first report cover all of them; the Focus
            // result is unused.
            this.dgvEmployees.SelectAll();
        }

        private Definitions.TDataSetStruct GetReportData()
        {
            string str = "";
            // Selected names are joined with commas and the trailing comma is trimmed, so an empty
            // selection gives an empty list.
            foreach (DataGridViewRow row in this.dgvEmployees.SelectedRows)
            {
                str = str + DBUtils.gst(row.Cells["emp_name"].Value.ToString(), false) + ",";
            }
            str = str.TrimEnd(new char[] { ',' });
            string str2 = "";
            string str3 = "";
            // An unchecked box adds a date condition fragment; a checked box leaves it empty, so
            // rows are not filtered by that date.
            if (!this.chbShowFinished.Checked)
            {
                str3 = " AND w.finish_date >= ";
            }
            if (!this.chbShowExpired.Checked)
            {
                str2 = " AND co.date_end > ";
            }
            // The array fills the placeholders in order: {0} gets the empty string, {1} and {2}
            // the date fragments, {3} the name list and {4} the server date.
            string sql = string.Format("SELECT (SELECT modified_value FROM reportTexts WHERE code = 34 AND val_code = '{0}' ORDER BY modified_value DESC LIMIT 0,1) as Obucavanje ,{1} {2} AND emp_name IN ({3}) ORDER BY {4}", new object[] { "", str2, str3, str, GV.gv.ServerDate.date_int, Functions.EmployeeNameSQL("e", "p", "wt") });
            return DBUtils.GetDataSet(sql);
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            Utils.Definitions.TDataSetStruct data3;
            // The message is shown and refreshed before the blocking query so that it paints; the
            // finally block disposes it on every path, including errors.
            dlgLoadDataMsg msg = new dlgLoadDataMsg();
            try
            {
                msg.Show();
                msg.Refresh();
                data3 = this.GetReportData();
                if (data3.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("DataSet ERROR: " + data3.BasePackage.LogMessage);
                    DialogResult result = gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                }
                else
                {
                    string str;
                    FastReport.Report report = new FastReport.Report();
                    report.Preview = this.reppreview;
                    report.Load(Functions.ReportPath() + "\\RepEmplByProfCourse.frx");
                    report.RegisterData(data3.dataSet);
                    // Passes the base-class check box state into the report as a parameter.
                    report.SetParameterValue("ShowLogThroughRepository", this.chbShowPrintedAtFromRepository.Checked);

                    str = "";
                    // Names for the report parameter are separated by newlines and are not passed
                    // through gst, unlike the SQL list.
                    foreach (DataGridViewRow row in this.dgvEmployees.SelectedRows)
                    {
                        str = str + row.Cells["emp_name"].Value.ToString() + "\n";
                    }
                    str = str.TrimEnd(new char[] { ',', ' ' });

                    report.SetParameterValue("Employees", str);
                    msg.Close();

                    // Holding Control at click time opens the designer, and only after the
                    // password dialog returns OK; otherwise nothing is shown.
                    if (Control.ModifierKeys == Keys.Control)
                    {
                        dlgReportPassword password = new dlgReportPassword();
                        password.ShowDialog();
                        if (password.DialogResult == DialogResult.OK)
                        {
                            report.Design();
                        }
                    }
                    else
                    {
                        report.Show();
                    }
                }
            }
            finally
            {
                msg.Dispose();
            }
        }

        private void dlgRepEmplByProfCourse_Load(object sender, EventArgs e)
        {
            try
            {
                // Errors from selecting rows are swallowed so that the first report still runs.
                this.dgvEmployees.SelectAll();
            }
            catch
            {
            }
            // Null sender and arguments are fine here because btnShow_Click uses neither.
            this.btnShow_Click(null, null);
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose; the base call then releases the
            // inherited form resources.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepEmplByProfCourse));
            this.pnlEmployees = new pComponents.pPanel();
            this.btnShow = new pComponents.pButton();
            this.dgvEmployees = new pComponents.pDBGridViewSpecial_Ima2();
            this.chbShowFinished = new pComponents.pCheckBox();
            this.chbShowExpired = new pComponents.pCheckBox();
            this.lblEmployees = new pComponents.pLabel();
            this.pnlLeftMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
            this.pnlRepPrevMain.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pnlEmployees.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmployees)).BeginInit();
            this.SuspendLayout();
            // 
            // reppreview
            // 
            this.reppreview.Location = new System.Drawing.Point(313, 0);
            this.reppreview.Size = new System.Drawing.Size(526, 498);
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.pnlEmployees);
            this.pnlLeftMenu.Size = new System.Drawing.Size(305, 498);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pnlEmployees, 0);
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
            this.btnEmail.Location = new System.Drawing.Point(66, 6);
            // 
            // chbShowPrintedAtFromRepository
            // 
            this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(12, 12);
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
            // pnlEmployees
            // 
            this.pnlEmployees.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlEmployees.Controls.Add(this.btnShow);
            this.pnlEmployees.Controls.Add(this.dgvEmployees);
            this.pnlEmployees.Controls.Add(this.chbShowFinished);
            this.pnlEmployees.Controls.Add(this.chbShowExpired);
            this.pnlEmployees.Controls.Add(this.lblEmployees);
            this.pnlEmployees.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlEmployees.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlEmployees.Location = new System.Drawing.Point(3, 42);
            this.pnlEmployees.Name = "pnlEmployees";
            this.pnlEmployees.Size = new System.Drawing.Size(296, 156);
            this.pnlEmployees.TabIndex = 1;
            // 
            // btnShow
            // 
            this.btnShow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShow.ForeColor = System.Drawing.Color.DimGray;
            this.btnShow.Location = new System.Drawing.Point(189, 126);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(100, 27);
            this.btnShow.TabIndex = 1;
            this.btnShow.Text = "Show";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // dgvEmployees
            // 
            this.dgvEmployees.AllowUserToAddRows = false;
            this.dgvEmployees.AllowUserToDeleteRows = false;
            this.dgvEmployees.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvEmployees.BackgroundColor = System.Drawing.Color.Silver;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font("Tahoma", 9F);
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvEmployees.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgvEmployees.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.SystemColors.Window;
            cellStyle.Font = new System.Drawing.Font("Tahoma", 8F);
            cellStyle.ForeColor = System.Drawing.Color.DimGray;
            cellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvEmployees.DefaultCellStyle = cellStyle;
            this.dgvEmployees.DisplayBlobRectangle = false;
            this.dgvEmployees.GridSettings = this.grs;
            this.dgvEmployees.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvEmployees.HiddenFields")));
            this.dgvEmployees.HideFieldsSetAsHidden = true;
            this.dgvEmployees.Language = null;
            this.dgvEmployees.Location = new System.Drawing.Point(9, 3);
            this.dgvEmployees.MenuImageList = null;
            this.dgvEmployees.Name = "dgvEmployees";
            this.dgvEmployees.NoOrderFields = "";
            this.dgvEmployees.OrderingColumnDiffColor = true;
            this.dgvEmployees.ReadOnly = true;
            this.dgvEmployees.RowTemplate.Height = 17;
            this.dgvEmployees.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEmployees.ShowChecks = false;
            this.dgvEmployees.ShowColProp = false;
            this.dgvEmployees.ShowExport = true;
            this.dgvEmployees.ShowZeros = true;
            this.dgvEmployees.Size = new System.Drawing.Size(280, 62);
            this.dgvEmployees.TabIndex = 8;
            this.dgvEmployees.WrapTitle = false;
            // 
            // chbShowFinished
            // 
            this.chbShowFinished.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chbShowFinished.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbShowFinished.Location = new System.Drawing.Point(9, 101);
            this.chbShowFinished.Name = "chbShowFinished";
            this.chbShowFinished.Size = new System.Drawing.Size(251, 24);
            this.chbShowFinished.TabIndex = 2;
            this.chbShowFinished.Text = "Show finished work";
            this.chbShowFinished.UseVisualStyleBackColor = true;
            // 
            // chbShowExpired
            // 
            this.chbShowExpired.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chbShowExpired.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbShowExpired.Location = new System.Drawing.Point(9, 71);
            this.chbShowExpired.Name = "chbShowExpired";
            this.chbShowExpired.Size = new System.Drawing.Size(251, 24);
            this.chbShowExpired.TabIndex = 1;
            this.chbShowExpired.Text = "Show expired courses";
            this.chbShowExpired.UseVisualStyleBackColor = true;
            // 
            // lblEmployees
            // 
            this.lblEmployees.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblEmployees.Int1 = 0;
            this.lblEmployees.Location = new System.Drawing.Point(12, 12);
            this.lblEmployees.Name = "lblEmployees";
            this.lblEmployees.pText1 = "";
            this.lblEmployees.pText2 = "";
            this.lblEmployees.pText3 = "";
            this.lblEmployees.Size = new System.Drawing.Size(122, 17);
            this.lblEmployees.TabIndex = 7;
            this.lblEmployees.Text = "Employees:";
            this.lblEmployees.UseCompatibleTextRendering = true;
            // 
            // dlgRepEmplByProfCourse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(862, 534);
            this.Name = "dlgRepEmplByProfCourse";
            this.Text = "Employees by professional courses";
            this.Load += new System.EventHandler(this.dlgRepEmplByProfCourse_Load);
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
            this.pnlRepPrevMain.ResumeLayout(false);
            this.pnlRepPrevMain.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pnlEmployees.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmployees)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
