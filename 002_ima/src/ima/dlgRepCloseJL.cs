/*
 * Lets the user pick a year, fetches that year's dataset from the database and shows a FastReport
 * report built from it in the inherited preview pane. The Load handler fills the year selector,
 * and the button click shows a progress window, fetches the data, loads the report and then either
 * previews it or opens the designer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DatabaseUtils;
using pComponents;
using Utils;
using Utils.Definitions;

using FastReport;

namespace ima
{
    public class dlgRepCloseJL : Repository.dlgRepPreview
    {
        private pLabel pLabel1;
        private pButton pButton1;
        public pNumericUpDown nup;

        /// <summary>
        /// A value of -1 means the caller set no year, so Load falls back to the server date's
        /// year; set it before the form loads.
        /// </summary>
        public decimal year = -1;

        public dlgRepCloseJL()
        {
            InitializeComponent();
        }

        #region Event Handling

        void dlgRepCloseJL_Load(object sender, EventArgs e)
        {
            if (year != -1)
                nup.Value = year;
            else
                nup.Value = GV.gv.ServerDate.date.Year;
        }

        #endregion

        TDataSetStruct GetDataSet()
        {
            // The query is a fixed prefix with the selected year appended as an integer, so a
            // selection of 2023 appends "2023".
            string s = A.Xor.s(1021820) + Convert.ToInt32(nup.Value);
            return DBUtils.GetDataSet(s);
        }

        void btnSaldo_Click(object sender, EventArgs e)
        {
            dlgLoadDataMsg dl = new dlgLoadDataMsg();

            try
            {
                dl.Show();
                dl.Refresh();

                TDataSetStruct ds = GetDataSet();
                // Any nonzero result counts as failure: the reason is logged, a warning is shown
                // and no report is built, while finally still disposes the progress window.
                if (ds.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA(A.Xor.s(1023740) + ds.BasePackage.LogMessage);
                    gf.pMessage(A.Xor.s(38529), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return;
                }

                Report report = new Report();
                report.Preview = reppreview;

                report.Load(Functions.ReportPath() + A.Xor.s(1023805));
                report.RegisterData(ds.dataSet);
                report.SetParameterValue(A.Xor.s(31484), chbShowPrintedAtFromRepository.Checked);

                TextObject to = report.FindObject(A.Xor.s(209783)) as TextObject;
                if (to != null) to.Text = nup.Value.ToString();

                dl.Close();

                // Only Ctrl with no other modifier opens the designer, and only after the password
                // dialog returns OK; cancelling it shows nothing.
                if (ModifierKeys == Keys.Control)
                {
                    dlgReportPassword drp = new dlgReportPassword();
                    drp.ShowDialog();
                    if (drp.DialogResult == DialogResult.OK)
                    {
                        report.Design();
                    }
                }
                else
                    report.Show();

            }
            finally
            {
                dl.Dispose();
            }
        }


        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepCloseJL));
            this.nup = new pComponents.pNumericUpDown();
            this.pLabel1 = new pComponents.pLabel();
            this.pButton1 = new pComponents.pButton();
            this.pnlLeftMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
            this.pnlRepPrevMain.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nup)).BeginInit();
            this.SuspendLayout();
            // 
            // reppreview
            // 
            this.reppreview.Location = new System.Drawing.Point(265, 0);
            this.reppreview.Size = new System.Drawing.Size(737, 631);
            // 
            // pCollapseSplitter1
            // 
            this.pCollapseSplitter1.Location = new System.Drawing.Point(257, 0);
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.pButton1);
            this.pnlLeftMenu.Controls.Add(this.nup);
            this.pnlLeftMenu.Controls.Add(this.pLabel1);
            this.pnlLeftMenu.Size = new System.Drawing.Size(257, 631);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel1, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.nup, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pButton1, 0);
            // 
            // imgRepPrevBottom
            // 
            this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 470);
            this.imgRepPrevBottom.Size = new System.Drawing.Size(257, 161);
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
            this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(12, 70);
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
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(A.Xor.s(425))));
            this.imlGridMenu.Images.SetKeyName(0, A.Xor.s(472));
            this.imlGridMenu.Images.SetKeyName(1, A.Xor.s(505));
            this.imlGridMenu.Images.SetKeyName(2, A.Xor.s(536));
            this.imlGridMenu.Images.SetKeyName(3, A.Xor.s(573));
            this.imlGridMenu.Images.SetKeyName(4, A.Xor.s(604));
            // 
            // nup
            // 
            this.nup.Location = new System.Drawing.Point(12, 42);
            this.nup.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nup.Name = A.Xor.s(1010403);
            this.nup.Size = new System.Drawing.Size(100, 22);
            this.nup.TabIndex = 4;
            this.nup.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pLabel1
            // 
            this.pLabel1.AutoSize = true;
            this.pLabel1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 20);
            this.pLabel1.Name = A.Xor.s(13655);
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(29, 19);
            this.pLabel1.TabIndex = 3;
            this.pLabel1.Text = A.Xor.s(90924);
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pButton1
            // 
            this.pButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pButton1.Location = new System.Drawing.Point(151, 104);
            this.pButton1.Name = A.Xor.s(38666);
            this.pButton1.Size = new System.Drawing.Size(100, 27);
            this.pButton1.TabIndex = 13;
            this.pButton1.Text = A.Xor.s(213171);
            this.pButton1.UseVisualStyleBackColor = true;
            this.pButton1.Click += new System.EventHandler(this.btnSaldo_Click);
            // 
            // dlgRepCloseJL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1025, 667);
            this.Name = A.Xor.s(1023858);
            this.Text = A.Xor.s(1023885);
            this.Load += new System.EventHandler(this.dlgRepCloseJL_Load);
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
            this.pnlRepPrevMain.ResumeLayout(false);
            this.pnlRepPrevMain.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nup)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
