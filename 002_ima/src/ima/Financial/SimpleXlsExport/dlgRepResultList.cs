/*
 * Previews a FastReport list of results built from a DataSet passed in through Setup. Clicking the
 * preview button first stores the chosen date range in GV.gv. It then loads the one template,
 * registers the stored DataSet as "Result", and fills in the date-range text and the printed flag.
 * Finally it either shows the report in the inherited preview control or, when Ctrl is held and
 * the password dialog returns OK, opens the designer.
 */
using System;
using System.Windows.Forms;
using System.Data;


using pComponents;
using Utils;

namespace ima.Financial.SimpleXlsExport
{
    public class dlgRepResultList : Repository.dlgRepPreview
    {
        /// <summary>
        /// Set by Setup and registered afresh on every preview click, so a later Setup call changes
        /// what the next preview shows.
        /// </summary>
        private DataSet gByDeal;
        private pButton btnPreview;
        public pSpecialDateTimePicker dtpBegin;
        public pSpecialDateTimePicker dtpEnd;
        private pLabel lblBegin;
        private pLabel lblEnd;
        private System.ComponentModel.IContainer components = null;

        public dlgRepResultList()
        {
            InitializeComponent();
        }

        // The simple export's list of output reports (their template files).
        private static class P_Zne_SimpleVyvozXls
        {
            public static class zne
            {
                public static string[] getZoznamVystupnychReportov()
                {
                    // This single entry is index 0, the only template btnPreview_Click loads.
                    return new string[] { "Financial/SimpleXlsExport/rResultList.frx" };
                }
            }
        }

        public void Setup(DataSet ds)
        {
            gByDeal = ds;
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            dlgLoadDataMsg wait = new dlgLoadDataMsg();
            try
            {
                wait.Show();
                wait.Refresh();
                GV.gv.EntryAmountReportStartDate = dtpBegin.Value;
                GV.gv.EntryAmountReportEndDate = dtpEnd.Value;

                FastReport.Report report = new FastReport.Report();

                // Output goes to the reppreview control inherited from dlgRepPreview.
                report.Preview = reppreview;

                report.Load(Functions.ReportPath() + P_Zne_SimpleVyvozXls.zne.getZoznamVystupnychReportov()[0]);

                report.RegisterData(gByDeal, "Result");
                // Datum od do
                FastReport.TextObject datod = (FastReport.TextObject)report.FindObject("tDatumOdDo");
                // If the template has no object with this name, the range is left out silently.
                if (datod != null)
                {
                    datod.Text = gf.IntToDate(dtpBegin.Value).ToShortDateString() + " - " + gf.IntToDate(dtpEnd.Value).ToShortDateString();
                }
                report.SetParameterValue("ShowPrinted", chbShowPrintedAtFromRepository.Checked);
                // The wait dialog closes before the viewer or designer opens; the finally block
                // still disposes it if loading throws.
                wait.Close();

                // The test is an exact match, so Ctrl+Shift falls through to Show.
                if (Control.ModifierKeys == Keys.Control)
                {
                    //prehladavanie vypisu, ale musi byt zadane heslo
                    dlgReportPassword dlg = new dlgReportPassword();

                    DialogResult b = dlg.ShowDialog();
                    // Any result other than OK shows nothing at all.
                    if (dlg.DialogResult == DialogResult.OK)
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
                wait.Dispose();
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

        /// <summary>
        /// The date pickers and their labels start hidden, and both pickers start at -1.
        /// </summary>
        private void InitializeComponent()
        {
            btnPreview = new pButton();
            dtpBegin = new pSpecialDateTimePicker();
            dtpEnd = new pSpecialDateTimePicker();
            lblBegin = new pLabel();
            lblEnd = new pLabel();
            pnlLeftMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)imgRepPrevBottom).BeginInit();
            pnlRepPrevMain.SuspendLayout();
            pPanel1.SuspendLayout();
            pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // reppreview
            // 
            reppreview.Location = new System.Drawing.Point(313, 0);
            reppreview.Size = new System.Drawing.Size(597, 594);
            // 
            // pnlLeftMenu
            // 
            pnlLeftMenu.Controls.Add(dtpBegin);
            pnlLeftMenu.Controls.Add(dtpEnd);
            pnlLeftMenu.Controls.Add(lblBegin);
            pnlLeftMenu.Controls.Add(lblEnd);
            pnlLeftMenu.Controls.Add(btnPreview);
            pnlLeftMenu.Controls.SetChildIndex(imgRepPrevBottom, 0);
            pnlLeftMenu.Controls.SetChildIndex(chbShowPrintedAtFromRepository, 0);
            pnlLeftMenu.Controls.SetChildIndex(btnPreview, 0);
            pnlLeftMenu.Controls.SetChildIndex(lblEnd, 0);
            pnlLeftMenu.Controls.SetChildIndex(lblBegin, 0);
            pnlLeftMenu.Controls.SetChildIndex(dtpEnd, 0);
            pnlLeftMenu.Controls.SetChildIndex(dtpBegin, 0);
            // 
            // as1
            // 
            as1.Size = new System.Drawing.Size(23, 594);
            // 
            // chbShowPrintedAtFromRepository
            // 
            chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(31, 31);
            // 
            // btnPreview
            // 
            btnPreview.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnPreview.Location = new System.Drawing.Point(178, 104);
            btnPreview.Name = "btnPreview";
            btnPreview.Size = new System.Drawing.Size(100, 27);
            btnPreview.TabIndex = 26;
            btnPreview.Text = "Zobraziť";
            btnPreview.UseVisualStyleBackColor = true;
            btnPreview.Click += new EventHandler(btnPreview_Click);
            // 
            // dtpBegin
            // 
            dtpBegin.EditorBackColor = System.Drawing.SystemColors.Window;
            dtpBegin.Kind = pSpecialDateTimePicker.TKind.pDate;
            dtpBegin.Location = new System.Drawing.Point(19, 293);
            dtpBegin.Name = "dtpBegin";
            dtpBegin.Size = new System.Drawing.Size(115, 26);
            dtpBegin.TabIndex = 27;
            dtpBegin.UseShortTimeFormat = false;
            dtpBegin.Value = -1;
            dtpBegin.Visible = false;
            // 
            // dtpEnd
            // 
            dtpEnd.EditorBackColor = System.Drawing.SystemColors.Window;
            dtpEnd.Kind = pSpecialDateTimePicker.TKind.pDate;
            dtpEnd.Location = new System.Drawing.Point(164, 293);
            dtpEnd.Name = "dtpEnd";
            dtpEnd.Size = new System.Drawing.Size(115, 28);
            dtpEnd.TabIndex = 28;
            dtpEnd.UseShortTimeFormat = false;
            dtpEnd.Value = -1;
            dtpEnd.Visible = false;
            // 
            // lblBegin
            // 
            lblBegin.ForeColor = System.Drawing.Color.DarkGray;
            lblBegin.Int1 = 0;
            lblBegin.Location = new System.Drawing.Point(19, 274);
            lblBegin.Name = "lblBegin";
            lblBegin.pText1 = "";
            lblBegin.pText2 = "";
            lblBegin.pText3 = "";
            lblBegin.Size = new System.Drawing.Size(122, 17);
            lblBegin.TabIndex = 29;
            lblBegin.Text = "Dátum od";
            lblBegin.UseCompatibleTextRendering = true;
            lblBegin.Visible = false;
            // 
            // lblEnd
            // 
            lblEnd.ForeColor = System.Drawing.Color.DarkGray;
            lblEnd.Int1 = 0;
            lblEnd.Location = new System.Drawing.Point(164, 274);
            lblEnd.Name = "lblEnd";
            lblEnd.pText1 = "";
            lblEnd.pText2 = "";
            lblEnd.pText3 = "";
            lblEnd.Size = new System.Drawing.Size(122, 17);
            lblEnd.TabIndex = 30;
            lblEnd.Text = "Dátum do";
            lblEnd.UseCompatibleTextRendering = true;
            lblEnd.Visible = false;
            // 
            // dlgRepResultList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(933, 630);
            this.Name = "dlgRepResultList";
            this.Text = "Zoznam výsledkov";
            pnlLeftMenu.ResumeLayout(false);
            pnlLeftMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)imgRepPrevBottom).EndInit();
            pnlRepPrevMain.ResumeLayout(false);
            pnlRepPrevMain.PerformLayout();
            pPanel1.ResumeLayout(false);
            pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
