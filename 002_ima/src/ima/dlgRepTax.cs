/*
 * Dialog that builds a report for a chosen date period and shows it in the preview panel it
 * inherits. Setup fills the two date pickers from the period kept in GV.gv. The generate button
 * checks the period, saves it back to GV.gv, runs the query and loads the result into a FastReport
 * template. It then either previews the report or opens the designer. Clicking the report's footer
 * text loads one document by the id in its hyperlink and prints it from a second template. Dates
 * are held as integers, and -1 marks a picker with no date.
 */
#region
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FastReport;
using Utils;
using pComponents;
using Utils.Definitions;
using DatabaseUtils;
using System.Drawing;
#endregion

namespace ima
{
    public class dlgRepTax : Repository.dlgRepPreview
    {
        private System.ComponentModel.IContainer components = null;

        private pButton btnRepCash;
        private pPanel pPanel2;
        public pSpecialDateTimePicker dtpBegin;
        public pSpecialDateTimePicker dtpEnd;
        private pLabel pLabel6;
        private pLabel pLabel7;


        public dlgRepTax()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Restores the last period used. A stored -1 falls back to January 1 of the server's
        /// current year for the begin date and to the server date itself for the end date.
        /// </summary>
        public void Setup() {            
            dtpBegin.Value = GV.gv.EntryAmountReportStartDate;
            dtpEnd.Value = GV.gv.EntryAmountReportEndDate;
            if (dtpBegin.Value == -1) dtpBegin.Value = Utils.gf.DateToInt(new DateTime(GV.gv.ServerDate.date.Year, 1, 1));
            if (dtpEnd.Value == -1) dtpEnd.Value = GV.gv.ServerDate.date_int;            
        }

        private Utils.Definitions.TDataSetStruct GetData()
        {
            // The query text is a format string that takes the begin date as {0} and the end date
            // as {1}, both as integer dates.
            string Qry = string.Format(A.Strings.Get("RepTaxRep"), dtpBegin.Value, dtpEnd.Value);
            return DatabaseUtils.DBUtils.GetDataSet(Qry);
        }


        private void btnRepCash_Click(object sender, EventArgs e)
        {
            // If either picker has no date, the report is not built and focus moves to the begin
            // picker.
            if (dtpBegin.Value == -1 || dtpEnd.Value == -1)
            {
                gf.pMessage(A.Strings.Get("MsgSetPeriod"), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                dtpBegin.Focus();
                return;
            }

            dlgLoadDataMsg dlgl = new dlgLoadDataMsg();

            try
            {                
            dlgl.Show();
            // Refresh paints the loading window before the query runs on this thread.
            dlgl.Refresh();

            // The period is saved before the query runs, so Setup restores it next time even if
            // the query fails.
            GV.gv.EntryAmountReportStartDate = dtpBegin.Value;
            GV.gv.EntryAmountReportEndDate = dtpEnd.Value;

            Utils.Definitions.TDataSetStruct DsSt = GetData();
            // A nonzero Result means the server call failed. The early return still passes through
            // finally, so the loading dialog is disposed.
            if (DsSt.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA(" Oшибка при выпoлнeнии ариф. операции  " + DsSt.BasePackage.LogMessage);
                DialogResult dr = gf.pMessage(A.Strings.Get("MsgServerError"), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                return;
            }

            FastReport.Report R = new Report();
            // With this set, Show renders into the form's embedded preview control.
            R.Preview = reppreview;
            R.Load(Functions.ReportPath() + A.Strings.Get("FrxRepTaxRep"));
            R.RegisterData(DsSt.dataSet);
            R.SetParameterValue(A.Strings.Get("chbShowPrintedAtFromRepository"), chbShowPrintedAtFromRepository.Checked);
            TextObject textPeriod = R.FindObject(A.Strings.Get("TextPeriod")) as TextObject;
            if (textPeriod != null) textPeriod.Text = gf.IntToDate(dtpBegin.Value).ToShortDateString() + " - " +
            gf.IntToDate(dtpEnd.Value).ToShortDateString();


            TextObject textFooter = R.FindObject(A.Strings.Get("textFooter")) as TextObject;
            // Hooks clicks on the footer in the preview to textFooter_Click.
            textFooter.Click += textFooter_Click;

            
                dlgl.Close();

                // Holding Ctrl while clicking asks for a password and opens the report designer
                // only if the dialog returns OK.
                if (Control.ModifierKeys == Keys.Control)
                {
                    dlgReportPassword dlg = new dlgReportPassword();
                    DialogResult drResult = dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        R.Design();
                    }
                }
                else
                {
                    R.Show();
                }                
            }
            finally
            {
                dlgl.Dispose();
            }
        }

        void textFooter_Click(object sender, EventArgs e)
        {
            try
            {
                TextObject tObj = sender as TextObject;
                // A non-numeric hyperlink, a server error or an empty result all land in the catch
                // block, which logs the error and shows the generic server message.
                int id = Convert.ToInt32(tObj.Hyperlink.Value);
                Utils.Definitions.TDataSetStruct DsSt = DatabaseUtils.DBUtils.GetDataSet(A.Strings.Get("SelectCashDocument") + id);
                if (DsSt.BasePackage.Result != 0)
                    throw new InvalidOperationException(DsSt.BasePackage.LogMessage);
                
                FastReport.Report R = new Report();
                R.Load(Functions.ReportPath() + A.Strings.Get("FrxCashRep"));
                R.RegisterData(DsSt.dataSet, "CashDocument");
                // The document number parameter is read from the first row of the first table.
                R.SetParameterValue(A.Strings.Get("pDocNum"), DsSt.dataSet.Tables[0].Rows[0][A.Strings.Get("pDocNum")].ToString());
                PrintReports.StartReportWithOption(R, true, Control.ModifierKeys);
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA(" Ошибка при получении документа \n" + ex.Message);
                Utils.gf.pMessage(A.Strings.Get("MsgServerError"), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
            }
        }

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
        /// Both pickers start at -1, so they show no date until Setup runs or the user picks one.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepTax));
            this.btnRepCash = new pComponents.pButton();
            this.pPanel2 = new pComponents.pPanel();
            this.dtpBegin = new pComponents.pSpecialDateTimePicker();
            this.dtpEnd = new pComponents.pSpecialDateTimePicker();
            this.pLabel6 = new pComponents.pLabel();
            this.pLabel7 = new pComponents.pLabel();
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
            this.pnlLeftMenu.Controls.Add(this.btnRepCash);
            this.pnlLeftMenu.Controls.Add(this.pPanel2);
            this.pnlLeftMenu.Size = new System.Drawing.Size(305, 631);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pPanel2, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.btnRepCash, 0);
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
            // btnEmail
            // 
            this.btnEmail.Location = new System.Drawing.Point(102, 5);
            // 
            // chbShowPrintedAtFromRepository
            // 
            this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(15, 94);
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
            this.imlGridMenu.Images.SetKeyName(0, "1.gif");
            this.imlGridMenu.Images.SetKeyName(1, "2.gif");
            this.imlGridMenu.Images.SetKeyName(2, "3.gif");
            this.imlGridMenu.Images.SetKeyName(3, "4.gif");
            this.imlGridMenu.Images.SetKeyName(4, "Нет оборотов");
            // 
            // btnRepCash
            // 
            this.btnRepCash.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRepCash.Location = new System.Drawing.Point(199, 106);
            this.btnRepCash.Name = "btnRepCash";
            this.btnRepCash.Size = new System.Drawing.Size(100, 27);
            this.btnRepCash.TabIndex = 19;
            this.btnRepCash.Text = "Сформировать";
            this.btnRepCash.UseVisualStyleBackColor = true;
            this.btnRepCash.Click += new System.EventHandler(this.btnRepCash_Click);
            // 
            // pPanel2
            // 
            this.pPanel2.Controls.Add(this.dtpBegin);
            this.pPanel2.Controls.Add(this.dtpEnd);
            this.pPanel2.Controls.Add(this.pLabel6);
            this.pPanel2.Controls.Add(this.pLabel7);
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(6, 12);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Size = new System.Drawing.Size(296, 65);
            this.pPanel2.TabIndex = 18;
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
            // pLabel6
            // 
            this.pLabel6.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel6.Int1 = 0;
            this.pLabel6.Location = new System.Drawing.Point(5, 9);
            this.pLabel6.Name = "pLabel6";
            this.pLabel6.pText1 = "";
            this.pLabel6.pText2 = "";
            this.pLabel6.pText3 = "";
            this.pLabel6.Size = new System.Drawing.Size(122, 17);
            this.pLabel6.TabIndex = 3;
            this.pLabel6.Text = "Период";
            this.pLabel6.UseCompatibleTextRendering = true;
            // 
            // pLabel7
            // 
            this.pLabel7.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel7.Int1 = 0;
            this.pLabel7.Location = new System.Drawing.Point(137, 9);
            this.pLabel7.Name = "pLabel7";
            this.pLabel7.pText1 = "";
            this.pLabel7.pText2 = "";
            this.pLabel7.pText3 = "";
            this.pLabel7.Size = new System.Drawing.Size(122, 17);
            this.pLabel7.TabIndex = 6;
            this.pLabel7.Text = "№";
            this.pLabel7.UseCompatibleTextRendering = true;
            // 
            // dlgRepTax
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1025, 667);
            this.Name = "dlgRepTax";
            this.Text = "Расчет для оплаты участия в ТВ";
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
