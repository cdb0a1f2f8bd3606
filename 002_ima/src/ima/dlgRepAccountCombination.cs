/*
 * Previews an AccountCombination report for an inclusive date range in the embedded preview. Setup
 * fills both pickers from the last range kept in GV.gv and uses defaults when none was kept.
 * Without Setup, the pickers keep the designer value -1 and the preview refuses to run. The
 * preview button checks both dates, saves them back to GV.gv and queries svQueryPrintDetailAmounts
 * for booking type 6 within the range. It then loads the template with that data, the
 * ShowPrintedAt flag and a range caption, while a wait dialog covers the loading.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;
using DatabaseUtils;

namespace ima
{
    public class dlgRepAccountCombination : Repository.dlgRepPreview
    {
        #region Algemene designer code
        private pComponents.pButton btnPreview;
        private pComponents.pPanel pnlPeriod;
        public pComponents.pSpecialDateTimePicker dtpBegin;
        public pComponents.pSpecialDateTimePicker dtpEnd;
        private pComponents.pLabel lblFrom;
        private pComponents.pLabel lblTo;

        private System.ComponentModel.IContainer components = null;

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
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepAccountCombination));
            this.btnPreview = new pComponents.pButton();
            this.pnlPeriod = new pComponents.pPanel();
            this.dtpBegin = new pComponents.pSpecialDateTimePicker();
            this.dtpEnd = new pComponents.pSpecialDateTimePicker();
            this.lblFrom = new pComponents.pLabel();
            this.lblTo = new pComponents.pLabel();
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
            this.reppreview.Size = new System.Drawing.Size(735, 629);
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.btnPreview);
            this.pnlLeftMenu.Controls.Add(this.pnlPeriod);
            this.pnlLeftMenu.Size = new System.Drawing.Size(305, 629);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pnlPeriod, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.btnPreview, 0);
            // 
            // imgRepPrevBottom
            // 
            this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 401);
            // 
            // pnlRepPrevMain
            // 
            this.pnlRepPrevMain.Size = new System.Drawing.Size(1071, 629);
            // 
            // as1
            // 
            this.as1.Location = new System.Drawing.Point(1048, 0);
            this.as1.Size = new System.Drawing.Size(23, 629);
            // 
            // chbShowPrintedAtFromRepository
            // 
            this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(12, 98);
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 629);
            this.pPanel1.Size = new System.Drawing.Size(1071, 36);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(445, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "Add.ico");
            this.imlGridMenu.Images.SetKeyName(1, "Edit.ico");
            this.imlGridMenu.Images.SetKeyName(2, "Delete.ico");
            this.imlGridMenu.Images.SetKeyName(3, "ChsAll.ico");
            this.imlGridMenu.Images.SetKeyName(4, "UnChsAll.ico");
            // 
            // btnPreview
            // 
            this.btnPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPreview.Location = new System.Drawing.Point(199, 93);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(100, 27);
            this.btnPreview.TabIndex = 19;
            this.btnPreview.Text = "c3f8e3fee005eb4";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // pnlPeriod
            // 
            this.pnlPeriod.Controls.Add(this.dtpBegin);
            this.pnlPeriod.Controls.Add(this.dtpEnd);
            this.pnlPeriod.Controls.Add(this.lblFrom);
            this.pnlPeriod.Controls.Add(this.lblTo);
            this.pnlPeriod.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlPeriod.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlPeriod.Location = new System.Drawing.Point(3, 18);
            this.pnlPeriod.Name = "pnlPeriod";
            this.pnlPeriod.Size = new System.Drawing.Size(296, 69);
            this.pnlPeriod.TabIndex = 18;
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
            // lblFrom
            // 
            this.lblFrom.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblFrom.Int1 = 0;
            this.lblFrom.Location = new System.Drawing.Point(5, 9);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.pText1 = "";
            this.lblFrom.pText2 = "";
            this.lblFrom.pText3 = "";
            this.lblFrom.Size = new System.Drawing.Size(122, 17);
            this.lblFrom.TabIndex = 3;
            this.lblFrom.Text = "Van";
            this.lblFrom.UseCompatibleTextRendering = true;
            // 
            // lblTo
            // 
            this.lblTo.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblTo.Int1 = 0;
            this.lblTo.Location = new System.Drawing.Point(137, 9);
            this.lblTo.Name = "lblTo";
            this.lblTo.pText1 = "";
            this.lblTo.pText2 = "";
            this.lblTo.pText3 = "";
            this.lblTo.Size = new System.Drawing.Size(122, 17);
            this.lblTo.TabIndex = 6;
            this.lblTo.Text = "Tot en met";
            this.lblTo.UseCompatibleTextRendering = true;
            // 
            // dlgRepAccountCombination
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1071, 665);
            this.Name = "dlgRepAccountCombination";
            this.Text = "2704 elranor";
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
        #endregion
        #region -> Constructor
        public dlgRepAccountCombination()
        {
            InitializeComponent();
        }
        #endregion
        #region -> Methodes

        #region -> Setup
        public void Setup()
        {
            dtpBegin.Value = GV.gv.EntryAmountReportStartDate;
            dtpEnd.Value = GV.gv.EntryAmountReportEndDate;

            // -1 means nothing was stored; the end falls back to the server date as an int, so the
            // default range runs through the current server day.
            if (dtpBegin.Value == -1) // default start date 01-01-<current year>
				dtpBegin.Value = gf.DateToInt(new DateTime(GV.gv.ServerDate.date.Year, 1, 1));
            if (dtpEnd.Value == -1)
                dtpEnd.Value = GV.gv.ServerDate.date_int;
        }
        #endregion

        private TDataSetStruct GetAccountCombination()
        {
            // Both picker values go into the query as plain integers; BETWEEN includes both
            // bounds, so rows on the end date are kept.
            string sql = string.Format(@"Select * from svQueryPrintDetailAmounts Where BookDate Between {0} and {1} and BookingTypeId = 6;", dtpBegin.Value, dtpEnd.Value);
            return DBUtils.GetDataSet(sql);
        }

        #region -> Preview Klick
        /// <summary>
        /// Buton Preview
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            bool ok;
            if (dtpBegin.Value == -1 || dtpEnd.Value == -1)
            {
                DialogResult dr = gf.pMessage("Beide delen van de periode moeten ingevuld zijn!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                ok = dtpBegin.Focus();
                return;
            }

            dlgLoadDataMsg waitDlg = new dlgLoadDataMsg();

            try
            {
                waitDlg.Show();
                waitDlg.Refresh();

                // Stored before the query runs, so the next Setup reopens with this range even if
                // the query fails.
                GV.gv.EntryAmountReportStartDate = dtpBegin.Value;
                GV.gv.EntryAmountReportEndDate = dtpEnd.Value;
                TDataSetStruct data = GetAccountCombination();


                // A nonzero Result marks a failed query: the log message is written, a translated
                // warning is shown, and the finally block still disposes the wait dialog.
                if (data.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("Error in Report Account combination " + data.BasePackage.LogMessage);
                    DialogResult dr = gf.pMessage(GV.it.Tran(3133), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return;
                }

                FastReport.Report Rep = new FastReport.Report();
                Rep.Preview = reppreview;
                Rep.Load(Functions.ReportPath() + @"\eShop\AccountCombination.frx");
                Rep.RegisterData(data.dataSet);
                Rep.SetParameterValue("ShowPrintedAt", (bool)chbShowPrintedAtFromRepository.Checked);

                // FindObject yields null when the template has no object of that name, so the
                // caption is optional; when present it shows begin and end as short dates joined
                // by four dots.
                FastReport.TextObject FilterValue = (FastReport.TextObject)Rep.FindObject("FilterValue");
                if (FilterValue != null)
                    FilterValue.Text = gf.IntToDate(dtpBegin.Value).ToShortDateString() + "...." + gf.IntToDate(dtpEnd.Value).ToShortDateString();

                waitDlg.Close();
                // Equality means Ctrl alone, so with Shift or Alt also held the normal preview
                // runs; the designer opens only after the password dialog returns OK.
                if (System.Windows.Forms.Control.ModifierKeys == System.Windows.Forms.Keys.Control)
                {
                    dlgReportPassword dlg = new dlgReportPassword();
                    dlg.ShowDialog();
                    if (dlg.DialogResult == System.Windows.Forms.DialogResult.OK)
                        Rep.Design();
                }
                else
                    Rep.Show();
            }
            finally
            {
                waitDlg.Dispose();
            }

        }

        #endregion

        #endregion

    }
}//end of namespace
