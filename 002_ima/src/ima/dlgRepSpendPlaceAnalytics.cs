/*
 * Dialog that lets the user choose a period, partner, spend place, IMA flag and document type,
 * then builds a FastReport report from repository data filtered by those choices. Setup must run
 * before the dialog is used. It restores the last period from GV.gv, or falls back to the server's
 * current year, and fills the partner and spend-place lists. Clicking Show checks the period and
 * saves it back to GV.gv. It then fetches the data set, loads the rep_income_invoice.frx template
 * and shows the report in the inherited preview. If Ctrl is held, it opens the designer after a
 * password instead.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FastReport;

namespace ima
{
    public class dlgRepSpendPlaceAnalytics : Repository.dlgRepPreview
    {
        private pComponents.pButton btnShow;
        private pComponents.pLabel lblPartner;
        public pComponents.pComboBox cbxPartner;
        private pComponents.pLabel lblSpendPlace;
        private pComponents.pLabel lblAccounted;
        /// <summary>
        /// The query receives SelectedIndex unchanged, in item order: 0 all, 1 only entered in IMA,
        /// 2 only not entered, and -1 if nothing is picked.
        /// </summary>
        public pComponents.pComboBox cbxAccounted;
        private pComponents.pLabel lblInvoiceType;
        /// <summary>
        /// SelectedIndex goes to the query as is, 0 to 4 in the order of the items added in
        /// InitializeComponent.
        /// </summary>
        public pComponents.pComboBox cbxInvoiceType;
        private pComponents.pPanel pnlPeriod;
        public pComponents.pSpecialDateTimePicker dtpBegin;
        public pComponents.pSpecialDateTimePicker dtpEnd;
        private pComponents.pLabel lblBegin;
        private pComponents.pLabel lblEnd;

        public dlgRepSpendPlaceAnalytics()
        {
            InitializeComponent();
        }
        public pComponents.pMultiColumnCombo cbxSpendPlace;
        public void Setup()
        {
            dtpBegin.Value = GV.gv.EntryAmountReportStartDate;
            dtpEnd.Value = GV.gv.EntryAmountReportEndDate;

            // -1 marks an unset picker. With no saved start, the period begins on 1 January of the
            // server's year, and with no saved end it stops at today's server date.
            if (dtpBegin.Value == -1)
                dtpBegin.Value = Utils.gf.DateToInt(new DateTime(GV.gv.ServerDate.date.Year, 1, 1));
            if (dtpEnd.Value == -1)
                dtpEnd.Value = GV.gv.ServerDate.date_int;

            // The combo is given the result of Copy() rather than the cached set held by
            // CachedData.
            global::ima.Functions.FillMultiColumnCombo(cbxSpendPlace, "tuj_trsp_id", "tuj_trsp_string_name",
                CachedData.TransportSpendPlaces.dataSet.Copy(), true, false);            
            global::ima.Functions.FillCombo(cbxPartner, "prt_PartnerID", "prt_Name", Functions.GetPartnerList(true, true).dataSet, true, false);
        }

        private void btnShow_Click(object sender, System.EventArgs e)
        {
            dlgLoadDataMsg loadMsg;
            Utils.Definitions.TDataSetStruct reportData;
            Report report;
            TextObject txtPeriod;
            dlgReportPassword passwordDlg;

            // Both ends must be set; if either is still -1, the user is warned and focus returns
            // to the start picker.
            if (!(dtpBegin.Value != -1 && dtpEnd.Value != -1))
            {
                System.Windows.Forms.DialogResult result = Utils.gf.pMessage(
                    "Период не задан!", MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation, "");
                dtpBegin.Focus();
                return;
            }

            loadMsg = new dlgLoadDataMsg();
            try
            {
                loadMsg.Show();
                loadMsg.Refresh();

                // The period is saved before the query runs, so the next Setup restores it even if
                // building the report fails.
                GV.gv.EntryAmountReportStartDate = dtpBegin.Value;
                GV.gv.EntryAmountReportEndDate = dtpEnd.Value;

                // строим dataset, отобранный по признакам
                reportData = Repository.RepositoryData.GetSpendPlaceAnalytics(Utils.gf.IntToDate(dtpBegin.Value), Utils.gf.IntToDate(dtpEnd.Value)
                    , Functions.ComboSelValue(cbxPartner), Functions.ComboSelValue(cbxSpendPlace), cbxAccounted.SelectedIndex, cbxInvoiceType.SelectedIndex);
                // A nonzero Result means the data fetch failed. LogMessage is written to the log
                // and the user sees only a generic message.
                if (reportData.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("Ошибка формирования отчета - " + reportData.BasePackage.LogMessage);
                    Utils.gf.pMessage("Ошибка формирования отчета!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return;
                }
                report = new Report();
                // Binding to the inherited reppreview makes Show render inside this form rather
                // than a separate window.
                report.Preview = reppreview;
                // загружаем шаблон и регистрируем данные
                report.Load(Functions.ReportPath() + "repository\\rep_income_invoice.frx");
                report.RegisterData(reportData.dataSet);
                report.SetParameterValue("isShowPrintedAtFromRepository", chbShowPrintedAtFromRepository.Checked);
                // формируем дату-период
                txtPeriod = (TextObject)report.FindObject("period");
                // FindObject returns null when the template has no object named period, so the
                // text is set only if it exists.
                if (txtPeriod != null)
                    txtPeriod.Text = Utils.gf.IntToDate(dtpBegin.Value).ToShortDateString() + " - " + Utils.gf.IntToDate(dtpEnd.Value).ToShortDateString();

                loadMsg.Close();
                // если нажат Ctrl, то дизайн
                if (Control.ModifierKeys == Keys.Control)
                {
                    passwordDlg = new dlgReportPassword();
                    passwordDlg.ShowDialog();
                    if (passwordDlg.DialogResult == System.Windows.Forms.DialogResult.OK)
                        report.Design();
                }
                else
                    report.Show();
            }
            finally
            {
                // Runs on every exit, including the early return after a failed fetch and any
                // exception.
                loadMsg.Dispose();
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
        private System.ComponentModel.IContainer components = null;

        /// <summary>The spend places the report can be narrowed to (tuj_trsp_id, tuj_trsp_string_name), read once.</summary>
        private static class CachedData
        {
            private static Utils.Definitions.TDataSetStruct spendPlaces;
            public static Utils.Definitions.TDataSetStruct TransportSpendPlaces
            {
                get
                {
                    // The query runs only while the cached dataSet is null. Missing numbers or
                    // descriptions become empty text, so a row with no description reads as its
                    // number and a trailing space.
                    if (spendPlaces.dataSet == null)
                        spendPlaces = DatabaseUtils.DBUtils.GetDataSet("SELECT ID AS tuj_trsp_id, CONCAT(IFNULL(SPENDLOCATION_NO, ''), ' ', IFNULL(Description, '')) AS tuj_trsp_string_name " +
                            "FROM spend_places WHERE DELETED = 0 ORDER BY SPENDLOCATION_NO");
                    return spendPlaces;
                }
            }
        }
        #region << дизайнер >>
        /// <summary>
        /// Places the filter controls on the base form's left menu and fills the fixed item lists
        /// of both index-based combos.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepSpendPlaceAnalytics));
            this.btnShow = new pComponents.pButton();
            this.lblPartner = new pComponents.pLabel();
            this.cbxPartner = new pComponents.pComboBox();
            this.lblSpendPlace = new pComponents.pLabel();
            this.lblAccounted = new pComponents.pLabel();
            this.cbxAccounted = new pComponents.pComboBox();
            this.lblInvoiceType = new pComponents.pLabel();
            this.cbxInvoiceType = new pComponents.pComboBox();
            this.pnlPeriod = new pComponents.pPanel();
            this.dtpBegin = new pComponents.pSpecialDateTimePicker();
            this.dtpEnd = new pComponents.pSpecialDateTimePicker();
            this.lblBegin = new pComponents.pLabel();
            this.lblEnd = new pComponents.pLabel();
            this.cbxSpendPlace = new pComponents.pMultiColumnCombo();
            this.pnlLeftMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
            this.pnlRepPrevMain.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pnlPeriod.SuspendLayout();
            this.SuspendLayout();
            // 
            // reppreview
            // 
            this.reppreview.Location = new System.Drawing.Point(313, 0);
            this.reppreview.Size = new System.Drawing.Size(793, 617);
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.cbxSpendPlace);
            this.pnlLeftMenu.Controls.Add(this.btnShow);
            this.pnlLeftMenu.Controls.Add(this.lblPartner);
            this.pnlLeftMenu.Controls.Add(this.cbxPartner);
            this.pnlLeftMenu.Controls.Add(this.lblSpendPlace);
            this.pnlLeftMenu.Controls.Add(this.lblAccounted);
            this.pnlLeftMenu.Controls.Add(this.cbxAccounted);
            this.pnlLeftMenu.Controls.Add(this.lblInvoiceType);
            this.pnlLeftMenu.Controls.Add(this.cbxInvoiceType);
            this.pnlLeftMenu.Controls.Add(this.pnlPeriod);
            this.pnlLeftMenu.Size = new System.Drawing.Size(305, 617);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pnlPeriod, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.cbxInvoiceType, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblInvoiceType, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.cbxAccounted, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblAccounted, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblSpendPlace, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.cbxPartner, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblPartner, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.btnShow, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.cbxSpendPlace, 0);
            // 
            // imgRepPrevBottom
            // 
            this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 389);
            // 
            // pnlRepPrevMain
            // 
            this.pnlRepPrevMain.Size = new System.Drawing.Size(1129, 617);
            // 
            // as1
            // 
            this.as1.Location = new System.Drawing.Point(1106, 0);
            this.as1.Size = new System.Drawing.Size(23, 617);
            // 
            // chbShowPrintedAtFromRepository
            // 
            this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(13, 297);
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 617);
            this.pPanel1.Size = new System.Drawing.Size(1129, 36);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(503, 1);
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
            this.btnShow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShow.Location = new System.Drawing.Point(194, 312);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(100, 27);
            this.btnShow.TabIndex = 130;
            this.btnShow.Text = "Показать";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // lblPartner
            // 
            this.lblPartner.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblPartner.Int1 = 0;
            this.lblPartner.Location = new System.Drawing.Point(13, 239);
            this.lblPartner.Name = "lblPartner";
            this.lblPartner.pText1 = "";
            this.lblPartner.pText2 = "";
            this.lblPartner.pText3 = "";
            this.lblPartner.Size = new System.Drawing.Size(174, 16);
            this.lblPartner.TabIndex = 129;
            this.lblPartner.Text = "Партнер:";
            this.lblPartner.UseCompatibleTextRendering = true;
            // 
            // cbxPartner
            // 
            this.cbxPartner.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxPartner.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxPartner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPartner.FormattingEnabled = true;
            this.cbxPartner.Location = new System.Drawing.Point(13, 258);
            this.cbxPartner.Name = "cbxPartner";
            this.cbxPartner.SearchValueResetInterval = 2000D;
            this.cbxPartner.Size = new System.Drawing.Size(281, 22);
            this.cbxPartner.TabIndex = 128;
            this.cbxPartner.TranslateIt = false;
            // 
            // lblSpendPlace
            // 
            this.lblSpendPlace.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblSpendPlace.Int1 = 0;
            this.lblSpendPlace.Location = new System.Drawing.Point(13, 190);
            this.lblSpendPlace.Name = "lblSpendPlace";
            this.lblSpendPlace.pText1 = "";
            this.lblSpendPlace.pText2 = "";
            this.lblSpendPlace.pText3 = "";
            this.lblSpendPlace.Size = new System.Drawing.Size(156, 15);
            this.lblSpendPlace.TabIndex = 126;
            this.lblSpendPlace.Text = "Место расходования";
            this.lblSpendPlace.UseCompatibleTextRendering = true;
            // 
            // lblAccounted
            // 
            this.lblAccounted.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblAccounted.Int1 = 0;
            this.lblAccounted.Location = new System.Drawing.Point(13, 138);
            this.lblAccounted.Name = "lblAccounted";
            this.lblAccounted.pText1 = "";
            this.lblAccounted.pText2 = "";
            this.lblAccounted.pText3 = "";
            this.lblAccounted.Size = new System.Drawing.Size(172, 17);
            this.lblAccounted.TabIndex = 125;
            this.lblAccounted.Text = "Признак внесения в ИМА";
            this.lblAccounted.UseCompatibleTextRendering = true;
            // 
            // cbxAccounted
            // 
            this.cbxAccounted.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxAccounted.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxAccounted.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAccounted.FormattingEnabled = true;
            this.cbxAccounted.Items.AddRange(new object[] {
            "Все",
            "Только Внесенные в ИМА",
            "Только не Внесенные в ИМА"});
            this.cbxAccounted.Location = new System.Drawing.Point(13, 158);
            this.cbxAccounted.Name = "cbxAccounted";
            this.cbxAccounted.SearchValueResetInterval = 2000D;
            this.cbxAccounted.Size = new System.Drawing.Size(222, 22);
            this.cbxAccounted.TabIndex = 124;
            this.cbxAccounted.TranslateIt = true;
            // 
            // lblInvoiceType
            // 
            this.lblInvoiceType.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblInvoiceType.Int1 = 0;
            this.lblInvoiceType.Location = new System.Drawing.Point(13, 88);
            this.lblInvoiceType.Name = "lblInvoiceType";
            this.lblInvoiceType.pText1 = "";
            this.lblInvoiceType.pText2 = "";
            this.lblInvoiceType.pText3 = "";
            this.lblInvoiceType.Size = new System.Drawing.Size(172, 17);
            this.lblInvoiceType.TabIndex = 123;
            this.lblInvoiceType.Text = "Вид документа";
            this.lblInvoiceType.UseCompatibleTextRendering = true;
            // 
            // cbxInvoiceType
            // 
            this.cbxInvoiceType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxInvoiceType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxInvoiceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxInvoiceType.FormattingEnabled = true;
            this.cbxInvoiceType.Items.AddRange(new object[] {
            "Все",
            "Счета фактуры",
            "Акты выполненных",
            "Универсальные документы",
            "Агентские Отчеты"});
            this.cbxInvoiceType.Location = new System.Drawing.Point(13, 108);
            this.cbxInvoiceType.Name = "cbxInvoiceType";
            this.cbxInvoiceType.SearchValueResetInterval = 2000D;
            this.cbxInvoiceType.Size = new System.Drawing.Size(192, 22);
            this.cbxInvoiceType.TabIndex = 122;
            this.cbxInvoiceType.TranslateIt = true;
            // 
            // pnlPeriod
            // 
            this.pnlPeriod.Controls.Add(this.dtpBegin);
            this.pnlPeriod.Controls.Add(this.dtpEnd);
            this.pnlPeriod.Controls.Add(this.lblBegin);
            this.pnlPeriod.Controls.Add(this.lblEnd);
            this.pnlPeriod.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlPeriod.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlPeriod.Location = new System.Drawing.Point(4, 13);
            this.pnlPeriod.Name = "pnlPeriod";
            this.pnlPeriod.Size = new System.Drawing.Size(296, 69);
            this.pnlPeriod.TabIndex = 121;
            // 
            // dtpBegin
            // 
            this.dtpBegin.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpBegin.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpBegin.Location = new System.Drawing.Point(9, 32);
            this.dtpBegin.Name = "dtpBegin";
            this.dtpBegin.Size = new System.Drawing.Size(102, 26);
            this.dtpBegin.TabIndex = 0;
            this.dtpBegin.UseShortTimeFormat = false;
            this.dtpBegin.Value = -1;
            // 
            // dtpEnd
            // 
            this.dtpEnd.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpEnd.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpEnd.Location = new System.Drawing.Point(137, 32);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(102, 28);
            this.dtpEnd.TabIndex = 1;
            this.dtpEnd.UseShortTimeFormat = false;
            this.dtpEnd.Value = -1;
            // 
            // lblBegin
            // 
            this.lblBegin.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblBegin.Int1 = 0;
            this.lblBegin.Location = new System.Drawing.Point(5, 9);
            this.lblBegin.Name = "lblBegin";
            this.lblBegin.pText1 = "";
            this.lblBegin.pText2 = "";
            this.lblBegin.pText3 = "";
            this.lblBegin.Size = new System.Drawing.Size(122, 17);
            this.lblBegin.TabIndex = 3;
            this.lblBegin.Text = "Начало периода:";
            this.lblBegin.UseCompatibleTextRendering = true;
            // 
            // lblEnd
            // 
            this.lblEnd.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblEnd.Int1 = 0;
            this.lblEnd.Location = new System.Drawing.Point(137, 9);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.pText1 = "";
            this.lblEnd.pText2 = "";
            this.lblEnd.pText3 = "";
            this.lblEnd.Size = new System.Drawing.Size(122, 17);
            this.lblEnd.TabIndex = 6;
            this.lblEnd.Text = "Конец периода:";
            this.lblEnd.UseCompatibleTextRendering = true;
            // 
            // cbxSpendPlace
            // 
            this.cbxSpendPlace.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxSpendPlace.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxSpendPlace.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxSpendPlace.columnNames")));
            this.cbxSpendPlace.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxSpendPlace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSpendPlace.FormattingEnabled = true;
            this.cbxSpendPlace.Location = new System.Drawing.Point(13, 210);
            this.cbxSpendPlace.Name = "cbxSpendPlace";
            this.cbxSpendPlace.Size = new System.Drawing.Size(281, 23);
            this.cbxSpendPlace.TabIndex = 132;
            // 
            // dlgRepSpendPlaceAnalytics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1129, 653);
            this.Name = "dlgRepSpendPlaceAnalytics";
            this.Text = "Аналитический отчет по Месту расходования";
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
            this.pnlRepPrevMain.ResumeLayout(false);
            this.pnlRepPrevMain.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pnlPeriod.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
