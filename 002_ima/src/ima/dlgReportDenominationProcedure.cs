/*
 * Shows a FastReport preview of one denomination procedure, chosen by the id passed to Setup,
 * which has to be called before the Preview button is clicked. A click loads two datasets: the
 * procedure's own rows and a calculated denomination summary. If the first of these reports an
 * error, the click stops with a warning. Otherwise it loads the report template, registers both
 * datasets, sets the report's parameters and the payment-currency text, and then either previews
 * the report in the embedded control or, when Ctrl is held, opens the designer after a password
 * dialog.
 */
using System;
using System.ComponentModel;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using FastReport;
using FastReport.Utils;
using Repository;
using DatabaseUtils;
using Utils;

namespace ima
{
    public class dlgReportDenominationProcedure : dlgRepPreview
    {
        pComponents.pButton btnPreview;
        /// <summary>
        /// Id of the procedure to report on; it stays -1 until Setup runs, and every query in
        /// btnPreview_Click builds it into its SQL text.
        /// </summary>
        int denomProcID = -1;

        #region Construct/Destruct

        private System.ComponentModel.IContainer components = null;

        public dlgReportDenominationProcedure()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only stores the id; no data is read until btnPreview_Click.
        /// </summary>
        public void Setup(int denomProcID)
        {
            this.denomProcID = denomProcID;
        }

        private Definitions.TDataSetStruct getDBData()
        {
            var sql = string.Format(@"SELECT * FROM core_DenomProc_Get({0})", denomProcID);
            return DBUtils.GetDataSet(sql);
        }
        private Definitions.TDataSetStruct getCalculatedDenomination()
        {
            // The main database name is passed to the function as its second argument, after the
            // procedure id.
            var sql = string.Format(@"SELECT * FROM dbo.fncSummary_CalculatedDenomination({0}, {1})", denomProcID, GV.gv.IMA_MainDBName);
            return DBUtils.GetDataSet(sql);
        }

        public void btnPreview_Click(object sender, EventArgs e)
        {
            dlgLoadDataMsg loadDataMsg = new dlgLoadDataMsg();
            try
            {
                // Refresh paints the wait message before the database calls below block the UI
                // thread.
                loadDataMsg.Show();
                loadDataMsg.Refresh();

                var dsReport = getDBData();
                var dtNoBanknotes = getCalculatedDenomination();

                // Only the first dataset's Result is checked; any nonzero value is logged and ends
                // the click with a warning.
                if (dsReport.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("FR. Error in dataset: " + dsReport.BasePackage.LogMessage);
                    var dlgRes = gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                        "");
                    return;
                }
                var report = new Report();
                // With Preview set, report.Show renders into the form's reppreview control.
                report.Preview = reppreview;
                report.Load(Functions.ReportPath() + "rptDenominationProcedure.frx");

                // The names rsReport and rsReportSaldo must match the data sources defined in the
                // .frx template.
                report.RegisterData(dsReport.dataSet, "rsReport");
                report.RegisterData(dtNoBanknotes.dataSet, "rsReportSaldo");
                report.SetParameterValue("adminRights", chbShowPrintedAtFromRepository.Checked);
                report.SetParameterValue("ReportDate", GV.gv.ServerDate.date_int);

                var Currency =
                    DBUtils.GetDataSet(string.Format(@"SELECT paycurrency, sealHolFile FROM core_DenomProc WHERE ID = {0}", denomProcID));
                var PaymentCurrency = "";
                // If the lookup returns no row, the exception is swallowed, PaymentCurrency stays
                // empty and sealHolFile is left unset.
                try
                {
                    PaymentCurrency = Currency.dataSet.Tables[0].Rows[0]["paycurrency"].ToString();
                    var report_sealHoleFileName = Currency.dataSet.Tables[0].Rows[0]["sealHolFile"].ToString();
                    // An empty seal file name falls back to the main currency code.
                    if (report_sealHoleFileName == "")
                        report_sealHoleFileName = GV.gv.MainCurrency;
                    report.SetParameterValue("sealHolFile", report_sealHoleFileName);
                }
                catch (Exception e2)
                { }

                TextObject objSetup = (TextObject)report.FindObject("txtPayCurrency");
                // The template may lack txtPayCurrency, so the text is set only when the object is
                // found.
                if (objSetup != null)
                    objSetup.Text = PaymentCurrency;
                loadDataMsg.Close();

                // The Ctrl key is read at click time; if the password dialog is cancelled, neither
                // the designer nor the preview opens.
                if (Control.ModifierKeys == Keys.Control)
                {
                    var dlg = new dlgReportPassword();
                    dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        var result = report.Design();
                    }
                }
                else
                {
                    report.Show();
                }
            }
            finally
            {
                // Runs on every path, including the early return after a dataset error.
                loadDataMsg.Dispose();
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



        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgReportDenominationProcedure));
            this.btnPreview = new pComponents.pButton();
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
            this.reppreview.Size = new System.Drawing.Size(746, 630);
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.btnPreview);
            this.pnlLeftMenu.Size = new System.Drawing.Size(305, 630);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.btnPreview, 0);
            // 
            // imgRepPrevBottom
            // 
            this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 402);
            // 
            // pnlRepPrevMain
            // 
            this.pnlRepPrevMain.Size = new System.Drawing.Size(1082, 630);
            // 
            // as1
            // 
            this.as1.Location = new System.Drawing.Point(1059, 0);
            this.as1.Size = new System.Drawing.Size(23, 630);
            // 
            // chbShowPrintedAtFromRepository
            // 
            this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(12, 23);
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 630);
            this.pPanel1.Size = new System.Drawing.Size(1082, 36);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(456, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "Cursor_16.ico");
            this.imlGridMenu.Images.SetKeyName(1, "Edit_16.ico");
            this.imlGridMenu.Images.SetKeyName(2, "Remove_16.ico");
            this.imlGridMenu.Images.SetKeyName(3, "refresh_16.ico");
            this.imlGridMenu.Images.SetKeyName(4, "Select_16.ico");
            // 
            // btnPreview
            // 
            this.btnPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPreview.Location = new System.Drawing.Point(224, 52);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(75, 23);
            this.btnPreview.TabIndex = 24;
            this.btnPreview.Text = "Preview";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // dlgReportDenominationProcedure
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1082, 666);
            this.Name = "dlgReportDenominationProcedure";
            this.Text = "Иззисление";
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
            this.pnlRepPrevMain.ResumeLayout(false);
            this.pnlRepPrevMain.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        #endregion
    }
}
