/*
 * Shows a report of repository vehicles inside this form's embedded preview, and builds it as soon
 * as the form loads. The click handler shows a wait message, fetches a dataset from SQL text kept
 * in the string table, and on failure logs the error and warns the user. On success it loads the
 * report file, binds the data and the checkbox parameter, then either shows the preview or, when
 * Ctrl is held and the password dialog returns OK, opens the report designer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DatabaseUtils;
using Utils;
using pCommon;
using pComponents;
using ImaRemoteObjects;
using Utils.Definitions;

namespace ima
{
    public class dlgRepVehicle : Repository.dlgRepPreview
    {
        private pButton btnView;
        private System.ComponentModel.IContainer components = null;

        public dlgRepVehicle()
        {
            InitializeComponent();
        }

        public void Setup()
        {
          
        }


        private TDataSetStruct GetRepm2RepositoryData()
        {
            // With no format arguments the text passes through unchanged, so the SQL is run
            // exactly as stored.
            string sql = string.Format(A.Strings.Get("SQL_REP_VEHICLES"));
            return DatabaseUtils.DBUtils.GetDataSet(sql);
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            dlgLoadDataMsg waitingMsg = new dlgLoadDataMsg();

            try
            {
                // Refresh paints the message before the blocking query starts, so it is visible
                // while the query runs.
                waitingMsg.Show(); waitingMsg.Refresh();
                TDataSetStruct pos = GetRepm2RepositoryData();

                // A non-zero Result means the query failed; the details go only to the log and the
                // user sees the generic error text.
                if (pos.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA(A.Strings.Get("LOADING_REP") + pos.BasePackage.LogMessage);
                    gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return;
                }

                FastReport.Report cert = new FastReport.Report();

                // Binding the preview control makes Show render inside this form instead of a
                // separate window.
                cert.Preview = reppreview;
                cert.Load(Functions.ReportPath() + A.Strings.Get("REPM2REPOSITORY_RPT"));
                cert.RegisterData(pos.dataSet);
                cert.SetParameterValue(A.Strings.Get("SHOWPRINT"), chbShowPrintedAtFromRepository.Checked);
                // Closed before any password or designer window opens so it does not stay on top
                // of them.
                waitingMsg.Close();

                // Ctrl is read at the moment the handler runs, so holding it while the form opens
                // also leads to the designer path.
                if (Control.ModifierKeys == Keys.Control)
                {
                    dlgReportPassword f = new dlgReportPassword();
                    DialogResult rs = f.ShowDialog();

                    if (f.DialogResult == DialogResult.OK)
                        cert.Design();
                }
                else
                    cert.Show();
            }
            finally
            {
                // Runs on every path, including the early return after a failed query.
                waitingMsg.Dispose();
            }
        }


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

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepVehicle));
            this.btnView = new pComponents.pButton();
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
            this.pnlLeftMenu.Controls.Add(this.btnView);
            this.pnlLeftMenu.Size = new System.Drawing.Size(305, 498);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.btnView, 0);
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
            this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(12, 22);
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
            this.imlGridMenu.Images.SetKeyName(0, "commit.ico");
            this.imlGridMenu.Images.SetKeyName(1, "rows.ICO");
            this.imlGridMenu.Images.SetKeyName(2, "pdf.ico");
            this.imlGridMenu.Images.SetKeyName(3, "rtf.ico");
            this.imlGridMenu.Images.SetKeyName(4, "rowtick.ico");
            // 
            // btnView
            // 
            this.btnView.ForeColor = System.Drawing.Color.DimGray;
            this.btnView.Location = new System.Drawing.Point(12, 46);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(100, 27);
            this.btnView.TabIndex = 2;
            this.btnView.Text = "Informe";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // dlgRepVehicle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(862, 534);
            this.Name = "dlgRepVehicle";
            this.Text = "Listado de repositorio";
            this.Load += new System.EventHandler(this.dlgRepVehicle_Load);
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

        private void dlgRepVehicle_Load(object sender, EventArgs e)
        {
            // The handler ignores its arguments, so nulls are fine here.
            btnView_Click(null, null);
        }

    }
}
