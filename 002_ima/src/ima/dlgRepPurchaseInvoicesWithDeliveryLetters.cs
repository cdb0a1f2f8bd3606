/*
 * Builds a report of sales records whose sale type belongs to SalesTypes rows with Type 'R' and
 * TransTypeAccounting 9, showing each record's delivery letter numbers and dates, filtered by a
 * date range and optionally by department. Setup fills the filters, and the Load handler then runs
 * btnRefresh_Click at once. That handler calls CreateReportDataSet, which queries the database and
 * post-processes each row. It then loads the FastReport template, registers the data as
 * "ReportTable", passes the filter values as parameters and shows the report in the inherited
 * reppreview control.
 */
using System;
using System.Data;
using System.Windows.Forms;


namespace ima
{
    public class dlgRepPurchaseInvoicesWithDeliveryLetters : Repository.dlgRepPreview
    {
        private pComponents.pButton btnRefresh;
        private pComponents.pSpecialDateTimePicker dtpDateTo;
        private pComponents.pSpecialDateTimePicker dtpDateFrom;
        private pComponents.pLabel pLabel2;
        private pComponents.pComboBox cmbDepartments;
        private pComponents.pLabel pLabel1;
        /// <summary>
        /// Designer container; it is disposed only when Dispose runs with disposing set to true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public dlgRepPurchaseInvoicesWithDeliveryLetters()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Call this before the form is shown: the Load handler builds the report right away, and
        /// without Setup both pickers still hold -1 from InitializeComponent.
        /// </summary>
        public void Setup()
        {
            Functions.FillCombo(cmbDepartments, Utils.pLanguageClass.lngMain.TranslateOneValue("select_all"), "", "-1", true, false);
            cmbDepartments.SelectedIndex = 0;
            // Picker values are yyyymmdd integers: year*10000 + 101 gives yyyy0101, the first day
            // of the server's current year.
            dtpDateFrom.Value = GV.gv.ServerDate.date.Year * 10000 + 101;
            // year*10000 + 1200 + 31 gives yyyy1231, so the default range covers the whole current
            // year.
            dtpDateTo.Value = GV.gv.ServerDate.date.Year * 10000 + 1200 + 31;
        }

        private Utils.Definitions.TDataSetStruct CreateReportDataSet()
        {
            string sWhereDepartment = "";
            // Only a value above 0 adds a department filter, so an entry with value -1 or 0 leaves
            // every department in.
            if (Functions.ComboSelValue(cmbDepartments) > 0)
                sWhereDepartment = " AND S.Department=" + Functions.ComboSelValue(cmbDepartments);
            // DataPeriod is matched on the DocDate's year and month joined as an unsigned number.
            // For example, a document dated in March gives yyyy03.
            string query = string.Format(
                " SELECT (SELECT IM.Name FROM TerritorialUnits IM WHERE IM.ID=DP.IMA) IMA_Name, " +
                " (SELECT SH.Name FROM Subhosts SH WHERE SH.ID=DP.Subhost) Subhost_Name, " +
                " (SELECT D.Name FROM Departments D WHERE D.ID=S.Department) Department_Name, " +
                " S.ID, S.CreatedUser, DocNum,P.Name PartnerName,P.EIK,P.VAT_No,DocDate,NDSDate,VAT,SumWithVAT,Currency,Comment, " +
                " DeliveryLetterNumber1, DeliveryLetterDate1, DeliveryLetterNumber2, DeliveryLetterDate2 " +
                " FROM Sales S JOIN Partner P ON S.Partner=P.ID JOIN DataPeriod DP ON DP.Value = CAST(CONCAT(DATE_FORMAT(S.DocDate, '%Y'), DATE_FORMAT(S.DocDate, '%m')) as unsigned) " +
                " WHERE S.SaleType IN (SELECT ID FROM SalesTypes WHERE Type='R' AND TransTypeAccounting = 9) " +
                " AND S.DocDate BETWEEN " + dtpDateFrom.Value.ToString() + " AND " + dtpDateTo.Value.ToString() + "{0}" +
                " ORDER BY S.ID;", sWhereDepartment, "time_period:");
            Utils.Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(query);
            // Rows are post-processed only on success. On failure the error is logged and the
            // result is still returned, so the caller must check BasePackage.Result.
            if (ds.BasePackage.Result == 0)
            {
                ds.dataSet.Tables[0].Columns.Add("CreatedUserName");
                foreach (DataRow dr in ds.dataSet.Tables[0].Rows)
                {
                    dr["Currency"] = Utils.pLanguageClass.lngMain.TranslateOneValue(dr["Currency"].ToString());
                    if (dr["VAT"] != DBNull.Value)
                        dr["VATForReport"] = dr["CurrencyCode"].ToString() == "" ? "" : Functions.MakeDoubleForGrid(Convert.ToDouble(dr["VAT"])) + " " + dr["CurrencyCode"].ToString();
                    if (dr["SumWithVAT"] != DBNull.Value)
                        dr["SumWithVATForReport"] = dr["CurrencyCode"].ToString() == "" ? "" : Functions.MakeDoubleForGrid(Convert.ToDouble(dr["SumWithVAT"])) + " " + dr["CurrencyCode"].ToString();
                    // The column added above is filled with each row's user name, looked up from
                    // the CreatedUser ID.
                    dr["CreatedUserName"] = Functions.GetUserNameFromID(dr["CreatedUser"]);
                }
            }
            else
                FileUtils.WriteInLogIMA("CreatePurchaseInvoicesWithDeliveryLettersDataSet - " + ds.BasePackage.LogMessage);
            return ds;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            dlgLoadDataMsg msg = new dlgLoadDataMsg();
            try
            {
                msg.Show();
                msg.Refresh();
                Utils.Definitions.TDataSetStruct ds = CreateReportDataSet();
                // On failure the handler returns early, and the finally block still disposes the
                // loading message.
                if (ds.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("Report - dlgRepPurchaseInvoicesWithDeliveryLetters Error - " + ds.BasePackage.LogMessage);
                    Utils.gf.pMessage(Utils.pLanguageClass.lngMain.TranslateOneValue("err_connecting_retry"), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return;
                }
                FastReport.Report rep = new FastReport.Report();
                rep.Preview = reppreview;
                rep.Load(Functions.ReportPath() + "Sales/report_Sales_PurchaseInvoicesWithDeliveryLetters.frx");
                rep.RegisterData(ds.dataSet, "ReportTable");
                rep.SetParameterValue("param_DateFrom", dtpDateFrom.Value);
                rep.SetParameterValue("param_DateTo", dtpDateTo.Value);
                rep.SetParameterValue("param_Department", Functions.ComboSelValueItem(cmbDepartments));
                rep.SetParameterValue("param_PrintedAt", chbShowPrintedAtFromRepository.Checked);
                // The loading message is closed before any modal dialog or preview appears.
                msg.Close();
                // Holding Ctrl opens the report designer instead of the preview, but only after
                // the password dialog returns OK.
                if (ModifierKeys == Keys.Control)
                {
                    dlgReportPassword pdlg = new dlgReportPassword();
                    DialogResult res = pdlg.ShowDialog();
                    if (pdlg.DialogResult == DialogResult.OK)
                        rep.Design();
                }
                else
                    rep.Show();
            }
            finally
            {
                msg.Dispose();
            }
        }

        private void dlgRepPurchaseInvoicesWithDeliveryLetters_Load(object sender, EventArgs e)
        {
            // Null sender and args are passed because btnRefresh_Click reads neither.
            btnRefresh_Click(null, null);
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
        /// Adds the filter controls to the inherited left menu panel and resizes the base layout.
        /// Each SetChildIndex(…, 0) moves that control to the front, so the last one set ends up
        /// topmost.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ima.dlgRepPurchaseInvoicesWithDeliveryLetters));
            this.btnRefresh = new pComponents.pButton();
            this.dtpDateTo = new pComponents.pSpecialDateTimePicker();
            this.dtpDateFrom = new pComponents.pSpecialDateTimePicker();
            this.pLabel2 = new pComponents.pLabel();
            this.cmbDepartments = new pComponents.pComboBox();
            this.pLabel1 = new pComponents.pLabel();
            this.pnlLeftMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
            this.pnlRepPrevMain.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // reppreview
            // 
            this.reppreview.Location = new System.Drawing.Point(313, 0);
            this.reppreview.Size = new System.Drawing.Size(526, 498);
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.cmbDepartments);
            this.pnlLeftMenu.Controls.Add(this.pLabel1);
            this.pnlLeftMenu.Controls.Add(this.dtpDateTo);
            this.pnlLeftMenu.Controls.Add(this.dtpDateFrom);
            this.pnlLeftMenu.Controls.Add(this.pLabel2);
            this.pnlLeftMenu.Controls.Add(this.btnRefresh);
            this.pnlLeftMenu.Size = new System.Drawing.Size(305, 498);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.btnRefresh, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel2, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.dtpDateFrom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.dtpDateTo, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel1, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.cmbDepartments, 0);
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
            this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(12, 114);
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
            this.imlGridMenu.Images.SetKeyName(0, "");
            this.imlGridMenu.Images.SetKeyName(1, "");
            this.imlGridMenu.Images.SetKeyName(2, "");
            this.imlGridMenu.Images.SetKeyName(3, "");
            this.imlGridMenu.Images.SetKeyName(4, "");
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.Location = new System.Drawing.Point(196, 167);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(103, 27);
            this.btnRefresh.TabIndex = 1;
            this.btnRefresh.Text = "refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // dtpDateTo
            // 
            this.dtpDateTo.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpDateTo.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpDateTo.Location = new System.Drawing.Point(158, 29);
            this.dtpDateTo.Name = "dtpDateTo";
            this.dtpDateTo.Size = new System.Drawing.Size(140, 25);
            this.dtpDateTo.TabIndex = 1;
            this.dtpDateTo.UseShortTimeFormat = false;
            this.dtpDateTo.Value = -1;
            // 
            // dtpDateFrom
            // 
            this.dtpDateFrom.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpDateFrom.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpDateFrom.Location = new System.Drawing.Point(12, 29);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.Size = new System.Drawing.Size(140, 25);
            this.dtpDateFrom.TabIndex = 0;
            this.dtpDateFrom.UseShortTimeFormat = false;
            this.dtpDateFrom.Value = -1;
            // 
            // pLabel2
            // 
            this.pLabel2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(12, 9);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(286, 17);
            this.pLabel2.TabIndex = 25;
            this.pLabel2.Text = "time_period:";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // cmbDepartments
            // 
            this.cmbDepartments.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbDepartments.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDepartments.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDepartments.FormattingEnabled = true;
            this.cmbDepartments.Location = new System.Drawing.Point(11, 77);
            this.cmbDepartments.Name = "cmbDepartments";
            this.cmbDepartments.SearchValueResetInterval = 2000D;
            this.cmbDepartments.Size = new System.Drawing.Size(287, 22);
            this.cmbDepartments.TabIndex = 2;
            this.cmbDepartments.TranslateIt = false;
            // 
            // pLabel1
            // 
            this.pLabel1.AutoSize = true;
            this.pLabel1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(11, 60);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(44, 19);
            this.pLabel1.TabIndex = 29;
            this.pLabel1.Text = "departments";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // dlgRepPurchaseInvoicesWithDeliveryLetters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(862, 534);
            this.Name = "dlgRepPurchaseInvoicesWithDeliveryLetters";
            this.Text = "rep_purchase_invoice__delivery_letters_title";
            this.Load += new System.EventHandler(this.dlgRepPurchaseInvoicesWithDeliveryLetters_Load);
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
            this.pnlRepPrevMain.ResumeLayout(false);
            this.pnlRepPrevMain.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
