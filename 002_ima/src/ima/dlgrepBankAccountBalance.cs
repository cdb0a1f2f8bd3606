/*
 * Builds a bank account balance report from the accbalance table and shows it in the form's
 * embedded FastReport preview. Both opening the form and pressing the Show button run
 * btnShow_Click, which shows a loading message, gets the rows through getData and stops with a
 * logged warning if the query result is nonzero. Otherwise it loads bankAccReport.frx, registers
 * the data and the printed-at checkbox value, and then previews the report. If Setup stored
 * Keys.Control, it instead opens the report designer after the password dialog returns OK. Setup
 * must therefore be called before the form is shown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Ionic.Zip;
using FastReport;

using Utils;
using DatabaseUtils;
using Repository;
using pComponents;


namespace ima
{
    public class dlgrepBankAccountBalance : dlgRepPreview
    {
        /// <summary>
        /// Only the exact value Keys.Control selects the designer path; any other value, including
        /// the default None, previews the report.
        /// </summary>
        Keys key;
        private pButton btnShow;
        private IContainer components = null;

        public dlgrepBankAccountBalance()
        {
            InitializeComponent();          
        }

        /// <summary>
        /// Call this before showing the form, because the Load handler builds the report right away
        /// using this key.
        /// </summary>
        public void Setup(System.Windows.Forms.Keys modifyKey)
        {
            key = modifyKey;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            dlgLoadDataMsg msg = new dlgLoadDataMsg();
            // The finally block disposes the loading message even when the method returns early on
            // the error path or loading throws.
            try
            {
                msg.Show();
                msg.Refresh();
                Definitions.TDataSetStruct ds = getData();

                // A nonzero Result means the query failed, so the log message is written to the
                // log, the user gets a warning, and no report is built.
                if (ds.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("\nVýpis účtu - chyba sestavy!\n" + ds.BasePackage.LogMessage);
                    DialogResult dr = gf.pMessage("ChybaSestavy", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return;
                }

                Report rep = new Report();
                // Setting Preview before Show makes the report render into the form's reppreview
                // control.
                rep.Preview = this.reppreview;
                
                rep.Load(Functions.ReportPath() + "bankAccReport.frx");
                
                // Registers the dataset under the name "accbalance" so the report template can
                // reference it.
                rep.RegisterData(ds.dataSet, "accbalance");
                rep.SetParameterValue("isPrinted", chbShowPrintedAtFromRepository.Checked);
                // The message is closed here so it does not stay open over the designer or
                // preview.
                msg.Close();

                if (key == Keys.Control)
                {
                    dlgReportPassword cfrm = new dlgReportPassword();
                    DialogResult dr = cfrm.ShowDialog();
                
                    // If the password dialog is cancelled, nothing is shown at all.
                    if (cfrm.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {                        
                        Boolean result = rep.Design();
                    }            
                }
                else
                {
                    rep.Show();
                }                
            }
            finally
            {
                msg.Dispose();
            }

           
        }

        private Definitions.TDataSetStruct getData()
        {
            // IFNULL turns missing sums and counts into 0, so an account with no transfers gets
            // kred_prevodni = 0 rather than NULL.
            string command = String.Format(@"
select bankaccnr,
       bankaccname,
       sendaccnr,
       IFNULL(puv_stav,0) as puv_stav,
IFNULL(kred_zprosoby, 0) as kred_zprosoby,
IFNULL(deb_zprosoby, 0) as deb_zprosoby,
IFNULL(nboperationcredINCO, 0) as nboperationcredINCO,
IFNULL(nboperationdebINCO, 0) as nboperationdebINCO,
IFNULL(kred_platebni, 0) as kred_platebni,
IFNULL(deb_platebni, 0) as deb_platebni,
IFNULL(nboperationcredPAY, 0) as nboperationcredPAY,
IFNULL(nboperationdebPAY, 0) as nboperationdebPAY,
IFNULL(kred_prevodni, 0) as kred_prevodni,
IFNULL(deb_prevodni, 0) as deb_prevodni,
IFNULL(nboperationcredTRANS, 0) as nboperationcredTRANS,
IFNULL(nboperationdebTRANS, 0) as nboperationdebTRANS,
IFNULL(cred_1, 0) as cred_1,
IFNULL(deb_1, 0) as deb_1,
IFNULL(nboperationcred1, 0) as nboperationcred1,
IFNULL(nboperationdeb1, 0) as nboperationdeb1,
IFNULL(cred_2, 0) as cred_2,
IFNULL(deb_2, 0) as deb_2,
IFNULL(nboperationcred2, 0) as nboperationcred2,
IFNULL(nboperationdeb2, 0) as nboperationdeb2,
IFNULL(cred_3, 0) as cred_3,
IFNULL(deb_3, 0) as deb_3,
IFNULL(nboperationcred3, 0) as nboperationcred3,
IFNULL(nboperationdeb3, 0) as nboperationdeb3
       from accbalance
", new object[] { });

            Definitions.TDataSetStruct ds = DBUtils.GetDataSet(command);
            foreach (DataRow row in ds.dataSet.Tables[0].Rows)
            {
                if (row["PaymentDate"] == DBNull.Value)
                    row["ColDayCount"] = 0;
            }
            return ds;
        }

        private void dlgrepBankAccountBalance_Load(object sender, EventArgs e)
        {
            // Passing null for sender and args is harmless because the handler never reads them.
            btnShow_Click(null, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Resizes the inherited preview panels, adds the Show button to the left menu, and wires
        /// the button's Click event and the form's Load event.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgrepBankAccountBalance));
            this.btnShow = new pComponents.pButton();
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
            this.reppreview.Size = new System.Drawing.Size(678, 631);
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.btnShow);
            this.pnlLeftMenu.Size = new System.Drawing.Size(305, 631);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.btnShow, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            // 
            // imgRepPrevBottom
            // 
            this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 385);
            this.imgRepPrevBottom.Size = new System.Drawing.Size(305, 246);
            // 
            // pnlRepPrevMain
            // 
            this.pnlRepPrevMain.Size = new System.Drawing.Size(1014, 631);
            // 
            // as1
            // 
            this.as1.Location = new System.Drawing.Point(991, 0);
            this.as1.Size = new System.Drawing.Size(23, 631);
            // 
            // chbShowPrintedAtFromRepository
            // 
            this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(12, 21);
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 631);
            this.pPanel1.Size = new System.Drawing.Size(1014, 36);
            // 
            // pPanel3
            // 
            this.pPanel3.Location =  new System.Drawing.Point(388, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "fastretreat.png");
            this.imlGridMenu.Images.SetKeyName(1, "retreat.png");
            this.imlGridMenu.Images.SetKeyName(2, "advance.png");
            this.imlGridMenu.Images.SetKeyName(3, "fastadvance.png");
            this.imlGridMenu.Images.SetKeyName(4, "pagetop.png");

            this.btnShow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShow.Location = new System.Drawing.Point(12, 45);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(100, 27);
            this.btnShow.TabIndex = 21;
            this.btnShow.Text = "Zobrazit";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // dlgrepBankAccountBalance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1014, 667);
            this.Name = "dlgrepBankAccountBalance";
            this.Text = "Výpis účtu";
            this.Load += new System.EventHandler(this.dlgrepBankAccountBalance_Load);
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
            this.pnlRepPrevMain.ResumeLayout(false);
            this.pnlRepPrevMain.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }

}
