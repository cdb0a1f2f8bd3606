/*
 * Lets the user build a summary report for a date range: it collects three query result sets and
 * shows them in a FastReport preview, or opens the report designer when Ctrl is held. Setup fills
 * the two date pickers from the global settings, falling back to defaults. The button handler
 * checks the range and saves it back to the globals. It then runs the three queries and loads the
 * report template. It registers the data sources and the period text, and shows the report in the
 * inherited preview control.
 */
namespace ima
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using Utils;
    using Utils.Definitions;
    using pComponents;
    using Repository;
    using DatabaseUtils;
    using FastReport;

    /// <summary>
    /// Builds on dlgRepPreview and reuses its reppreview control, left menu panel and
    /// chbShowPrintedAtFromRepository checkbox.
    /// </summary>
    public class dlgRepQuickExcerpt : dlgRepPreview
    {
        private pPanel pPanel2;
        /// <summary>
        /// Both pickers hold dates as integers, and -1 means no date is set; the designer sets both
        /// to -1.
        /// </summary>
        public pSpecialDateTimePicker dtpBegin;
        public pSpecialDateTimePicker dtpEnd;
        private pLabel pLabel2;
        private pLabel pLabel1;
        private pButton pButton1;
        private System.ComponentModel.IContainer components = null;

        public dlgRepQuickExcerpt()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Call before showing the dialog; a saved range from an earlier run is restored, and any
        /// side still -1 gets a default.
        /// </summary>
        public void Setup()
        {
            dtpBegin.Value = GV.gv.EntryAmountReportStartDate;
            dtpEnd.Value = GV.gv.EntryAmountReportEndDate;

            // With the server date in some March, the start becomes the first of January of that
            // same year, and an unset end becomes the server date itself.
            if (dtpBegin.Value == -1)
                dtpBegin.Value = Utils.gf.DateToInt(new DateTime(GV.gv.ServerDate.date.Year, 1, 1));
            if (dtpEnd.Value == -1)
                dtpEnd.Value = GV.gv.ServerDate.date_int;
        }

        /// <summary>
        /// The stored query text is decrypted and formatted with the start date as {0} and the end
        /// date as {1}; the table is then padded so reg_id values 1 through 9 all appear.
        /// </summary>
        private TDataSetStruct GetDataSetMainСlient()
        {
            string SQLString = String.Format(Crypto.SQLDecrypt(Utils.Properties.Resources.repQuickExcerpts_sql), dtpBegin.Value, dtpEnd.Value);
            TDataSetStruct DataSetMainСlient = DBUtils.GetDataSet(SQLString);

            //Add empty rows
            bool isEmpty = false;

            // If the query returns only reg_id 2 and 5, rows for 1, 3, 4, 6, 7, 8 and 9 are
            // appended with zero counts, giving nine rows. The new rows go after the existing
            // ones.
            for (int i = 1; i < 10; i++)
            {
                isEmpty = false;

                foreach (DataRow drow in DataSetMainСlient.dataSet.Tables[0].Rows)
                    if (drow["reg_id"].ToString() == i.ToString())
                    {
                        // Despite its name, the flag is true when a row for this reg_id already
                        // exists. In that case no padding row is added.
                        isEmpty = true;
                        break;
                    }

                if (!isEmpty)
                {
                    DataRow newRow = DataSetMainСlient.dataSet.Tables[0].NewRow();

                    newRow["reg_id"] = i.ToString();
                    newRow["logo_id"] = 0;
                    newRow["entries_amount"] = 0;
                    newRow["main_entries_amount"] = 0;

                    DataSetMainСlient.dataSet.Tables[0].Rows.Add(newRow);
                }
            }

            return DataSetMainСlient;
        }

        /// <summary>
        /// Uses the same two date parameters as the main query, but no padding rows are added.
        /// </summary>
        private TDataSetStruct GetDataSetVidZabolevaniya()
        {
            string SQLString = String.Format(Crypto.SQLDecrypt(Utils.Properties.Resources.repQuickExcerpts_02_sql), dtpBegin.Value, dtpEnd.Value);
            TDataSetStruct DataSetVidZabolevaniya = DBUtils.GetDataSet(SQLString);

            return DataSetVidZabolevaniya;
        }

        private TDataSetStruct GetDataSetVakcinaciya()
        {
            string SQLString = String.Format(Crypto.SQLDecrypt(Utils.Properties.Resources.repQuickExcerpts_03_sql), dtpBegin.Value, dtpEnd.Value);
            TDataSetStruct DataSetVakcinaciya = DBUtils.GetDataSet(SQLString);

            return DataSetVakcinaciya;
        }

        private void pButton1_Click(object sender, EventArgs e)
        {
            // Both ends of the range are required; the user gets a warning and focus returns to
            // the start picker.
            if (dtpBegin.Value == -1 || dtpEnd.Value == -1)
            {
                DialogResult result;
                result = Utils.gf.pMessage(Crypto.SQLDecrypt(Utils.Properties.Resources.mes_quickexcerpt_not_entered_values), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                dtpBegin.Focus();
                return;
            }

            dlgLoadDataMsg dlg_LoadDataMsg = new dlgLoadDataMsg();
            try
            {
                dlg_LoadDataMsg.Show();
                dlg_LoadDataMsg.Refresh();

                // The range is saved before querying, so the next Setup restores it even if the
                // query then fails.
                GV.gv.EntryAmountReportStartDate = dtpBegin.Value;
                GV.gv.EntryAmountReportEndDate = dtpEnd.Value;

                TDataSetStruct DataSetMainСlient = GetDataSetMainСlient();
                TDataSetStruct DataSetVidZabolevaniya = GetDataSetVidZabolevaniya();
                TDataSetStruct DataSetVakcinaciya = GetDataSetVakcinaciya();

                // On a nonzero Result, the main dataset's log message is written and a warning is
                // shown, then the handler returns. The finally block still disposes the loading
                // dialog.
                if (DataSetMainСlient.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA(Crypto.SQLDecrypt(Utils.Properties.Resources.log_msg_error_query) + DataSetMainСlient.BasePackage.LogMessage);
                    DialogResult result = Utils.gf.pMessage(Crypto.SQLDecrypt(Utils.Properties.Resources.mes_system_query), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return;
                }

                //Регистрация источников данных
                Report todReport = new Report();
                // Binding the report to the inherited preview makes Show render inside this
                // dialog.
                todReport.Preview = reppreview;
                todReport.Load(Functions.ReportPath() + Crypto.SQLDecrypt(Utils.Properties.Resources.rep_quick_excerpt));

                // The main dataset is registered without a name; the other two use names from
                // resources, which the template's data sources must match.
                todReport.RegisterData(DataSetMainСlient.dataSet);
                todReport.RegisterData(DataSetVidZabolevaniya.dataSet, Crypto.SQLDecrypt(Utils.Properties.Resources.data_repository_details_disease));
                todReport.RegisterData(DataSetVakcinaciya.dataSet, Crypto.SQLDecrypt(Utils.Properties.Resources.data_repository_vaccination));

                //Прокидывание параметров
                todReport.SetParameterValue(Crypto.SQLDecrypt(Utils.Properties.Resources.rep_hasshowprintedatfromrepository), chbShowPrintedAtFromRepository.Checked);

                //Печать периода
                TextObject PeriodText = (TextObject)todReport.FindObject(Crypto.SQLDecrypt(Utils.Properties.Resources.report_excerpt_period_name));
                // The period object may be missing from the template. When it is present, it gets
                // text such as start - end in the current culture's short date format.
                if (!(PeriodText == null))
                    PeriodText.Text = Utils.gf.IntToDate(dtpBegin.Value).ToShortDateString() + " - " + Utils.gf.IntToDate(dtpEnd.Value).ToShortDateString();

                // The loading message is closed before the designer or preview opens.
                dlg_LoadDataMsg.Close();

                //Если нажат ctrl, то в режиме дизайнера
                if (System.Windows.Forms.Control.ModifierKeys == Keys.Control)
                {
                    dlgReportPassword DlgReportPassword = new dlgReportPassword();
                    DialogResult result;

                    result = DlgReportPassword.ShowDialog();

                    // The designer opens only when the password dialog returns OK; otherwise
                    // nothing is shown.
                    if (DlgReportPassword.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        todReport.Design();
                    }
                }
                else
                {
                    todReport.Show();
                }
            }
            finally { dlg_LoadDataMsg.Dispose(); }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepQuickExcerpt));
            this.pPanel2 = new pComponents.pPanel();
            this.dtpBegin = new pComponents.pSpecialDateTimePicker();
            this.dtpEnd = new pComponents.pSpecialDateTimePicker();
            this.pLabel2 = new pComponents.pLabel();
            this.pLabel1 = new pComponents.pLabel();
            this.pButton1 = new pComponents.pButton();
            this.pnlLeftMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
            this.pnlRepPrevMain.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // reppreview
            // 
            this.reppreview.Location = new System.Drawing.Point(313, 0);
            this.reppreview.Size = new System.Drawing.Size(689, 631);
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.pButton1);
            this.pnlLeftMenu.Controls.Add(this.pPanel2);
            this.pnlLeftMenu.Size = new System.Drawing.Size(305, 631);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pPanel2, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pButton1, 0);
            // 
            // imgRepPrevBottom
            // 
            this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 403);
            // 
            // pnlRepPrevMain
            // 
            this.pnlRepPrevMain.Size = new System.Drawing.Size(1025, 631);
            // 
            // as1
            // 
            this.as1.Location = new System.Drawing.Point(1002, 0);
            this.as1.Size = new System.Drawing.Size(23, 631);
            // 
            // chbShowPrintedAtFromRepository
            // 
            this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(15, 107);
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 631);
            this.pPanel1.Size = new System.Drawing.Size(1025, 36);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(399, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "reload_16x16.png");
            this.imlGridMenu.Images.SetKeyName(1, "add_16x16.png");
            this.imlGridMenu.Images.SetKeyName(2, "edit_16x16.png");
            this.imlGridMenu.Images.SetKeyName(3, "remove_16x16.png");
            this.imlGridMenu.Images.SetKeyName(4, "columns_delete_16x16.png");
            // 
            // pPanel2
            // 
            this.pPanel2.Controls.Add(this.dtpBegin);
            this.pPanel2.Controls.Add(this.dtpEnd);
            this.pPanel2.Controls.Add(this.pLabel2);
            this.pPanel2.Controls.Add(this.pLabel1);
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(6, 28);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Size = new System.Drawing.Size(296, 62);
            this.pPanel2.TabIndex = 8;
            // 
            // dtpBegin
            // 
            this.dtpBegin.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpBegin.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpBegin.Location = new System.Drawing.Point(9, 32);
            this.dtpBegin.Name = "dtpBegin";
            this.dtpBegin.Size = new System.Drawing.Size(118, 26);
            this.dtpBegin.TabIndex = 4;
            this.dtpBegin.UseShortTimeFormat = false;
            this.dtpBegin.Value = -1;
            // 
            // dtpEnd
            // 
            this.dtpEnd.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpEnd.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpEnd.Location = new System.Drawing.Point(154, 32);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(118, 28);
            this.dtpEnd.TabIndex = 5;
            this.dtpEnd.UseShortTimeFormat = false;
            this.dtpEnd.Value = -1;
            // 
            // pLabel2
            // 
            this.pLabel2.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(5, 9);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(122, 17);
            this.pLabel2.TabIndex = 3;
            this.pLabel2.Text = "Начало периода";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // pLabel1
            // 
            this.pLabel1.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(154, 9);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(122, 17);
            this.pLabel1.TabIndex = 6;
            this.pLabel1.Text = "Конец периода";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pButton1
            // 
            this.pButton1.Location = new System.Drawing.Point(178, 121);
            this.pButton1.Name = "pButton1";
            this.pButton1.Size = new System.Drawing.Size(100, 27);
            this.pButton1.TabIndex = 12;
            this.pButton1.Text = "Формировать";
            this.pButton1.UseVisualStyleBackColor = true;
            this.pButton1.Click += new System.EventHandler(this.pButton1_Click);
            // 
            // dlgRepQuickExcerpt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1025, 667);
            this.Name = "dlgRepQuickExcerpt";
            this.Text = "Сводная статистика - Ветеринарная служба (справка, выгрузки)";
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
            this.pnlRepPrevMain.ResumeLayout(false);
            this.pnlRepPrevMain.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
