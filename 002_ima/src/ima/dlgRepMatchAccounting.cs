/*
 * Shows a reconciliation report of partner documents for a date range in the preview area of the
 * inherited report form. Setup fills the date pickers and partner list and must run before the
 * preview button is used. The click handler checks the period, stores it for the next Setup, and
 * builds a filtered query in the nested service class. It then loads the report template, binds
 * the data and either shows the report or, when only Ctrl is held and a password dialog returns
 * OK, opens the designer.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FastReport;
using FastReport.Export;
using Utils;
using Utils.Definitions;

namespace ima
{
    public class dlgRepMatchAccounting : Repository.dlgRepPreview
    {
        private pComponents.pPanel pnlPeriod;
        public pComponents.pSpecialDateTimePicker dtpBegin;
        public pComponents.pSpecialDateTimePicker dtpEnd;
        private pComponents.pLabel lblBegin;
        private pComponents.pLabel lblEnd;
        private pComponents.pLabel lblPartner;
        public pComponents.pComboBox cbxPartner;
        private pComponents.pButton btnPreview;
        public pComponents.pCheckBox chbShowEqualized;
        public pComponents.pCheckBox chbSales;
        public pComponents.pCheckBox chbPurchase;
        public pComponents.pCheckBox chbDocsWithNoInvoice;
        private System.ComponentModel.IContainer components = null;

        /// <summary>The data of the report.</summary>
        private static class FastReportService
        {
            /// <summary>
            /// The documents of a partner (every partner with -1) between two dates with what of them is matched
            /// (equalized): sales and/or purchase invoices, only the open ones unless showEqualized, and the
            /// documents without an invoice when docsWithNoInvoice.
            /// </summary>
            public static Utils.Definitions.TDataSetStruct GetRepMatchAccountingByPartner(int partnerID, int dateFrom, int dateTo, bool showEqualized, bool sales, bool purchase, bool docsWithNoInvoice)
            {
                // Builds the IN list from the two boxes: both checked gives 'S','P', and sales
                // only gives 'S'.
                string kinds = (sales ? "'S'" : "") + (sales && purchase ? "," : "") + (purchase ? "'P'" : "");
                // Keeps the IN list from being empty, which SQL rejects, so with neither box
                // checked the type test matches only an empty DocType.
                if (kinds == "") kinds = "''";
                // OpenAmount is derived per row, e.g. Amount 100 and EqualizedAmount 40 give 60;
                // the OR is parenthesised so the date range also limits documents without an
                // invoice.
                string sql = "SELECT m.PartnerID, p.prt_Name AS PartnerName, m.DocType, m.DocNumber, m.DocDate, m.Amount, m.EqualizedAmount, m.Amount - m.EqualizedAmount AS OpenAmount, m.InvoiceID " +
                    "FROM match_accounting m LEFT JOIN partners p ON p.prt_PartnerID = m.PartnerID " +
                    "WHERE m.DocDate BETWEEN " + dateFrom + " AND " + dateTo + " AND (m.DocType IN (" + kinds + ")" + (docsWithNoInvoice ? " OR m.InvoiceID IS NULL" : "") + ")";
                // Any partnerID of zero or below adds no partner filter, so every partner is
                // included.
                if (partnerID > 0) sql += " AND m.PartnerID = " + partnerID;
                if (!showEqualized) sql += " AND m.Amount <> m.EqualizedAmount";
                // Rows are grouped by partner name, then ordered by date within each partner.
                return DatabaseUtils.DBUtils.GetDataSet(sql + " ORDER BY PartnerName, m.DocDate");
            }
        }

        public dlgRepMatchAccounting()
        {
            InitializeComponent();
        }

        public void Setup()
        {
            // Restores the period last stored by btnPreview_Click; -1 marks an unset date.
            dtpBegin.Value = GV.gv.EntryAmountReportStartDate;
            dtpEnd.Value = GV.gv.EntryAmountReportEndDate;

            if (dtpBegin.Value == -1)
                dtpBegin.Value = gf.DateToInt(new DateTime(GV.gv.ServerDate.date.Year, 1, 1));

            if (dtpEnd.Value == -1)
                dtpEnd.Value = GV.gv.ServerDate.date_int;

            // The partner combo is filled here rather than in the constructor, so Setup must run
            // before any preview.
            Functions.FillCombo(cbxPartner, "prt_PartnerID", "prt_Name", Functions.GetPartnerList(true, true).dataSet, true, false);
            cbxPartner.SelectedIndex = 0;
        }

        public void btnPreview_Click(object sender, EventArgs e)
        {
            // -1 is the picker's empty value, which is also its designer default.
            if (dtpBegin.Value == -1 || dtpEnd.Value == -1)
            {
                gf.pMessage("ВВЕДИТЕ ДИАПАЗОН ПЕРИОДА", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                dtpBegin.Focus();
                return;
            }

            dlgLoadDataMsg loadDataMsg = new dlgLoadDataMsg();
            // The finally block disposes the loading message on every path, including the error
            // branch and exceptions.
            try
            {
                loadDataMsg.Show();
                loadDataMsg.Refresh();

                // Stored before the query runs, so a reopened dialog keeps this period even if the
                // report fails.
                GV.gv.EntryAmountReportStartDate = dtpBegin.Value;
                GV.gv.EntryAmountReportEndDate = dtpEnd.Value;

                TDataSetStruct selDataSet = FastReportService.GetRepMatchAccountingByPartner(Functions.ComboSelValue(cbxPartner), dtpBegin.Value, dtpEnd.Value, chbShowEqualized.Checked, chbSales.Checked, chbPurchase.Checked, chbDocsWithNoInvoice.Checked);

                // Any nonzero Result is a server failure; it is logged, the user is told, and no
                // report is built.
                if (selDataSet.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("MainForm - btnPreview_Click" + selDataSet.BasePackage.LogMessage);
                    gf.pMessage("Сервер сообщил об ошибке подготовки отчета", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                }
                else
                {
                    Report report1 = new Report();
                    // Renders into the base form's embedded preview control instead of a separate
                    // window.
                    report1.Preview = reppreview;
                    report1.Load(Functions.ReportPath() + "MatchAccountingByPartner.frx");
                    report1.RegisterData(selDataSet.dataSet);
                    report1.SetParameterValue("pisShowPrintedAt", chbShowPrintedAtFromRepository.Checked);

                    // The template may lack txtPeriod; then the period text is skipped.
                    TextObject primaryResult = (TextObject)report1.FindObject("txtPeriod");
                    if (primaryResult != null)
                        primaryResult.Text = gf.IntToDate(dtpBegin.Value).ToShortDateString() + " - " + gf.IntToDate(dtpEnd.Value).ToShortDateString();

                    // Closed before the report or designer opens so the message does not stay over
                    // it.
                    loadDataMsg.Close();

                    // An exact comparison, so Ctrl combined with another modifier key still shows
                    // the report.
                    if (ModifierKeys == Keys.Control)
                    {
                        dlgReportPassword ssp = new dlgReportPassword();
                        DialogResult dr = ssp.ShowDialog();
                        if (ssp.DialogResult == DialogResult.OK)
                            report1.Design();
                    }
                    else
                        report1.Show();
                }
            }
            finally
            {
                loadDataMsg.Dispose();
            }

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
            pnlPeriod = new pComponents.pPanel();
            dtpBegin = new pComponents.pSpecialDateTimePicker();
            dtpEnd = new pComponents.pSpecialDateTimePicker();
            lblBegin = new pComponents.pLabel();
            lblEnd = new pComponents.pLabel();
            lblPartner = new pComponents.pLabel();
            cbxPartner = new pComponents.pComboBox();
            chbShowEqualized = new pComponents.pCheckBox();
            btnPreview = new pComponents.pButton();
            chbSales = new pComponents.pCheckBox();
            chbPurchase = new pComponents.pCheckBox();
            chbDocsWithNoInvoice = new pComponents.pCheckBox();
            pnlLeftMenu.SuspendLayout();
            ((ISupportInitialize)imgRepPrevBottom).BeginInit();
            pnlRepPrevMain.SuspendLayout();
            pPanel1.SuspendLayout();
            pPanel3.SuspendLayout();
            pnlPeriod.SuspendLayout();
            this.SuspendLayout();
            // 
            // reppreview
            // 
            reppreview.Location = new System.Drawing.Point(313, 0);
            reppreview.Size = new System.Drawing.Size(716, 633);
            // 
            // pnlLeftMenu
            // 
            pnlLeftMenu.Controls.Add(chbDocsWithNoInvoice);
            pnlLeftMenu.Controls.Add(chbPurchase);
            pnlLeftMenu.Controls.Add(chbSales);
            pnlLeftMenu.Controls.Add(btnPreview);
            pnlLeftMenu.Controls.Add(chbShowEqualized);
            pnlLeftMenu.Controls.Add(lblPartner);
            pnlLeftMenu.Controls.Add(cbxPartner);
            pnlLeftMenu.Controls.Add(pnlPeriod);
            pnlLeftMenu.Size = new System.Drawing.Size(305, 633);
            pnlLeftMenu.Controls.SetChildIndex(chbShowPrintedAtFromRepository, 0);
            pnlLeftMenu.Controls.SetChildIndex(imgRepPrevBottom, 0);
            pnlLeftMenu.Controls.SetChildIndex(pnlPeriod, 0);
            pnlLeftMenu.Controls.SetChildIndex(cbxPartner, 0);
            pnlLeftMenu.Controls.SetChildIndex(lblPartner, 0);
            pnlLeftMenu.Controls.SetChildIndex(chbShowEqualized, 0);
            pnlLeftMenu.Controls.SetChildIndex(btnPreview, 0);
            pnlLeftMenu.Controls.SetChildIndex(chbSales, 0);
            pnlLeftMenu.Controls.SetChildIndex(chbPurchase, 0);
            pnlLeftMenu.Controls.SetChildIndex(chbDocsWithNoInvoice, 0);
            // 
            // imgRepPrevBottom
            // 
            imgRepPrevBottom.Location = new System.Drawing.Point(0, 405);
            // 
            // pnlRepPrevMain
            // 
            pnlRepPrevMain.Size = new System.Drawing.Size(1052, 633);
            // 
            // as1
            // 
            as1.Location = new System.Drawing.Point(1029, 0);
            as1.Size = new System.Drawing.Size(23, 633);
            // 
            // chbShowPrintedAtFromRepository
            // 
            chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(14, 275);
            // 
            // pPanel1
            // 
            pPanel1.Location = new System.Drawing.Point(0, 633);
            pPanel1.Size = new System.Drawing.Size(1052, 36);
            // 
            // pPanel3
            // 
            pPanel3.Location = new System.Drawing.Point(426, 1);
            // 
            // pnlPeriod
            // 
            pnlPeriod.Controls.Add(dtpBegin);
            pnlPeriod.Controls.Add(dtpEnd);
            pnlPeriod.Controls.Add(lblBegin);
            pnlPeriod.Controls.Add(lblEnd);
            pnlPeriod.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            pnlPeriod.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            pnlPeriod.Location = new System.Drawing.Point(4, 12);
            pnlPeriod.Name = "pnlPeriod";
            pnlPeriod.Size = new System.Drawing.Size(296, 69);
            pnlPeriod.TabIndex = 9;
            // 
            // dtpBegin
            // 
            dtpBegin.EditorBackColor = System.Drawing.SystemColors.Window;
            dtpBegin.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            dtpBegin.Location = new System.Drawing.Point(9, 32);
            dtpBegin.Name = "dtpBegin";
            dtpBegin.Size = new System.Drawing.Size(102, 26);
            dtpBegin.TabIndex = 0;
            dtpBegin.UseShortTimeFormat = false;
            dtpBegin.Value = -1;
            // 
            // dtpEnd
            // 
            dtpEnd.EditorBackColor = System.Drawing.SystemColors.Window;
            dtpEnd.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            dtpEnd.Location = new System.Drawing.Point(137, 32);
            dtpEnd.Name = "dtpEnd";
            dtpEnd.Size = new System.Drawing.Size(102, 28);
            dtpEnd.TabIndex = 1;
            dtpEnd.UseShortTimeFormat = false;
            dtpEnd.Value = -1;
            // 
            // lblBegin
            // 
            lblBegin.ForeColor = System.Drawing.Color.Gainsboro;
            lblBegin.Int1 = 0;
            lblBegin.Location = new System.Drawing.Point(5, 9);
            lblBegin.Name = "lblBegin";
            lblBegin.pText1 = "";
            lblBegin.pText2 = "";
            lblBegin.pText3 = "";
            lblBegin.Size = new System.Drawing.Size(122, 17);
            lblBegin.TabIndex = 3;
            lblBegin.Text = "Начало периода";
            lblBegin.UseCompatibleTextRendering = true;
            // 
            // lblEnd
            // 
            lblEnd.ForeColor = System.Drawing.Color.Gainsboro;
            lblEnd.Int1 = 0;
            lblEnd.Location = new System.Drawing.Point(137, 9);
            lblEnd.Name = "lblEnd";
            lblEnd.pText1 = "";
            lblEnd.pText2 = "";
            lblEnd.pText3 = "";
            lblEnd.Size = new System.Drawing.Size(122, 17);
            lblEnd.TabIndex = 6;
            lblEnd.Text = "Конец периода";
            lblEnd.UseCompatibleTextRendering = true;
            // 
            // lblPartner
            // 
            lblPartner.ForeColor = System.Drawing.Color.Gainsboro;
            lblPartner.Int1 = 0;
            lblPartner.Location = new System.Drawing.Point(13, 91);
            lblPartner.Name = "lblPartner";
            lblPartner.pText1 = "";
            lblPartner.pText2 = "";
            lblPartner.pText3 = "";
            lblPartner.Size = new System.Drawing.Size(160, 15);
            lblPartner.TabIndex = 131;
            lblPartner.Text = "Партнер";
            lblPartner.UseCompatibleTextRendering = true;
            // 
            // cbxPartner
            // 
            cbxPartner.AutoCompleteMode = AutoCompleteMode.Append;
            cbxPartner.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbxPartner.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxPartner.FormattingEnabled = true;
            cbxPartner.Location = new System.Drawing.Point(13, 107);
            cbxPartner.Name = "cbxPartner";
            cbxPartner.SearchValueResetInterval = 2000d;
            cbxPartner.Size = new System.Drawing.Size(287, 22);
            cbxPartner.TabIndex = 130;
            cbxPartner.TranslateIt = false;
            // 
            // chbShowEqualized
            // 
            chbShowEqualized.Checked = true;
            chbShowEqualized.CheckState = CheckState.Checked;
            chbShowEqualized.ForeColor = System.Drawing.Color.Gainsboro;
            chbShowEqualized.Location = new System.Drawing.Point(14, 243);
            chbShowEqualized.Name = "chbShowEqualized";
            chbShowEqualized.Size = new System.Drawing.Size(249, 18);
            chbShowEqualized.TabIndex = 132;
            chbShowEqualized.Text = "Показывать выровненные";
            chbShowEqualized.UseVisualStyleBackColor = true;
            // 
            // btnPreview
            // 
            btnPreview.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnPreview.Location = new System.Drawing.Point(199, 321);
            btnPreview.Name = "btnPreview";
            btnPreview.Size = new System.Drawing.Size(100, 27);
            btnPreview.TabIndex = 133;
            btnPreview.Text = "Просмотр";
            btnPreview.UseVisualStyleBackColor = true;
            btnPreview.Click += new EventHandler(btnPreview_Click);
            // 
            // chbSales
            // 
            chbSales.Checked = true;
            chbSales.CheckState = CheckState.Checked;
            chbSales.ForeColor = System.Drawing.Color.Gainsboro;
            chbSales.Location = new System.Drawing.Point(14, 149);
            chbSales.Name = "chbSales";
            chbSales.Size = new System.Drawing.Size(145, 24);
            chbSales.TabIndex = 135;
            chbSales.Text = "Продажи";
            chbSales.UseVisualStyleBackColor = true;
            // 
            // chbPurchase
            // 
            chbPurchase.Checked = true;
            chbPurchase.CheckState = CheckState.Checked;
            chbPurchase.ForeColor = System.Drawing.Color.Gainsboro;
            chbPurchase.Location = new System.Drawing.Point(13, 179);
            chbPurchase.Name = "chbPurchase";
            chbPurchase.Size = new System.Drawing.Size(145, 24);
            chbPurchase.TabIndex = 136;
            chbPurchase.Text = "Закупки";
            chbPurchase.UseVisualStyleBackColor = true;
            // 
            // chbDocsWithNoInvoice
            // 
            chbDocsWithNoInvoice.Checked = true;
            chbDocsWithNoInvoice.CheckState = CheckState.Checked;
            chbDocsWithNoInvoice.ForeColor = System.Drawing.Color.Gainsboro;
            chbDocsWithNoInvoice.Location = new System.Drawing.Point(14, 209);
            chbDocsWithNoInvoice.Name = "chbDocsWithNoInvoice";
            chbDocsWithNoInvoice.Size = new System.Drawing.Size(212, 24);
            chbDocsWithNoInvoice.TabIndex = 137;
            chbDocsWithNoInvoice.Text = "Документы без счета";
            chbDocsWithNoInvoice.UseVisualStyleBackColor = true;
            // 
            // dlgRepMatchAccounting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1052, 669);
            this.Name = "dlgRepMatchAccounting";
            this.Text = "Сверка расчетов";
            pnlLeftMenu.ResumeLayout(false);
            pnlLeftMenu.PerformLayout();
            ((ISupportInitialize)imgRepPrevBottom).EndInit();
            pnlRepPrevMain.ResumeLayout(false);
            pnlRepPrevMain.PerformLayout();
            pPanel1.ResumeLayout(false);
            pPanel3.ResumeLayout(false);
            pnlPeriod.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }

}
