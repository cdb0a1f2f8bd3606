/*
 * Shows a login-history-per-user report in the embedded preview, using the
 * rep_login_history_per_user.frx template. The caller supplies dsMain, the dBegin/dEnd period and
 * totalHours before opening the form. One routine, run both on Load and from the Vezi button,
 * registers the data, sets the parameters and the title, and then shows the report. If Ctrl alone
 * is held, it instead asks for a password and opens the template designer.
 */
namespace ima.Home.LoginHistory
{
    #region

    using System;
    using System.Data;
    using System.Windows.Forms;
    using FastReport;
    using MySql.Data.MySqlClient;
    using pComponents;
    using pCommon;
    using Utils;

    #endregion

    /// <summary>
    /// Report for login history per user
    /// </summary>
    public class dlgRepLoginHistoryPerUser : Repository.dlgRepPreview
    {
        #region Fields (6) 

        /// <summary>
        /// Has to be set before the form loads, because Load renders immediately; the template
        /// receives it as the "dtMain" data source.
        /// </summary>
        public DataSet dsMain;

        private pButton pButton61;        
        /// <summary>
        /// Integer dates converted by gf.IntToDate into the period text; the default of -1 is used
        /// if the caller leaves them unset.
        /// </summary>
        public int dBegin = -1;
        public int dEnd = -1;
        
        /// <summary>
        /// Forwarded as-is to the template's totalHours parameter.
        /// </summary>
        public string totalHours = "";
                
        /// <summary>
        ///   Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion Fields 

        #region Constructors (1) 

        public dlgRepLoginHistoryPerUser()
        {
            InitializeComponent();            
        }

        #endregion Constructors 

        #region Methods (4) 

        private void pButton61_Click(object sender, EventArgs e)
        {
            try
            {
                // Each call creates a new Report, so a second press re-reads the template and the
                // current dsMain.
                Report report = new Report();
                report.Preview = reppreview;
                report.Load(Functions.ReportPath() + "rep_login_history_per_user.frx");
                report.RegisterData(dsMain, "dtMain");

                report.SetParameterValue("CONTINUT", chbShowPrintedAtFromRepository.Checked);

                report.SetParameterValue("totalHours", totalHours);

                //perioada
                TextObject txtPerioada = (TextObject)report.FindObject("txtTitle2");//titlu
                // Skipped when the template lacks a txtTitle2 object, because FindObject then
                // returns null.
                if (txtPerioada != null)
                    txtPerioada.Text = gf.IntToDate(dBegin).ToShortDateString() + " - " + gf.IntToDate(dEnd).ToShortDateString();
                                

                // Compared with ==, so any extra modifier such as Shift falls through to the
                // normal report display.
                if (Control.ModifierKeys == Keys.Control)
                {
                    dlgReportPassword pFrm = new dlgReportPassword();
                    pFrm.ShowDialog();
                    // Without an OK from the password dialog, neither the designer nor the report
                    // is shown.
                    if (pFrm.DialogResult == DialogResult.OK)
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
            }
        }

        private void dlgRepLoginHistoryPerUser_Load(object sender, EventArgs e)
        {
            // Calls the click handler directly; it ignores sender and e, so passing null is fine
            // and the report appears on open.
            pButton61_Click(null, null);
        }

        /// <summary>
        ///   Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"> true if managed resources should be disposed; otherwise, false. </param>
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
        ///   Required method for Designer support - do not modify
        ///   the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepLoginHistoryPerUser));
            this.pButton61 = new pComponents.pButton();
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
            this.reppreview.Size = new System.Drawing.Size(688, 615);
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.pButton61);
            this.pnlLeftMenu.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pnlLeftMenu.Size = new System.Drawing.Size(305, 615);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pButton61, 0);
            // 
            // imgRepPrevBottom
            // 
            this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 387);
            // 
            // pnlRepPrevMain
            // 
            this.pnlRepPrevMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pnlRepPrevMain.Size = new System.Drawing.Size(1024, 615);
            // 
            // as1
            // 
            this.as1.Location = new System.Drawing.Point(1001, 0);
            this.as1.Size = new System.Drawing.Size(23, 615);
            // 
            // btnEmail
            // 
            this.btnEmail.Location = new System.Drawing.Point(410, 6);
            // 
            // chbShowPrintedAtFromRepository
            // 
            this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(31, 30);
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 615);
            this.pPanel1.Size = new System.Drawing.Size(1024, 36);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(398, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "PRINT_16x16.png");
            this.imlGridMenu.Images.SetKeyName(1, "_2.png");
            this.imlGridMenu.Images.SetKeyName(2, "_4.png");
            this.imlGridMenu.Images.SetKeyName(3, "_3.png");
            this.imlGridMenu.Images.SetKeyName(4, "_5.png");
            // 
            // pButton61
            // 
            this.pButton61.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pButton61.Location = new System.Drawing.Point(184, 81);
            this.pButton61.Name = "pButton61";
            this.pButton61.Size = new System.Drawing.Size(100, 27);
            this.pButton61.TabIndex = 27;
            this.pButton61.Text = "Vezi";
            this.pButton61.UseVisualStyleBackColor = true;
            this.pButton61.Click += new System.EventHandler(this.pButton61_Click);
            // 
            // dlgRepLoginHistoryPerUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 651);
            this.Name = "dlgRepLoginHistoryPerUser";
            this.Text = "Raport login history Per User";
            this.Load += new System.EventHandler(this.dlgRepLoginHistoryPerUser_Load);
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

        #endregion Methods 
    }
}
