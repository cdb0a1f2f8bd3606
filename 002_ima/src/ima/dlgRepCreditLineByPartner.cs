/*
 * Shows a per-partner credit line report with insurer details in the preview area inherited from
 * dlgRepPreview. The report is built when the form loads and again each time the refresh button is
 * clicked. The flow runs Load, then pButton1_Click, then PreviewReport, then DBUtils.GetDataSet,
 * and the result is bound to a FastReport template. If the stored modifier key is Control, the
 * template opens in the FastReport designer after a password dialog instead of being previewed.
 * Setup must be called before the form is shown, because the first report is built during Load.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Repository;
using Utils;
using DatabaseUtils;
using pComponents;
using FastReport;
using Utils.Definitions;

namespace ima
{
    public class dlgRepCreditLineByPartner : Repository.dlgRepPreview
    {
        #region Fields (3)

        private pButton pButton1;
        /// <summary>
        /// Defaults to Keys.None, so if Setup is never called the report is always previewed, never
        /// designed.
        /// </summary>
        private System.Windows.Forms.Keys modifyKey;
        private System.ComponentModel.IContainer components = null;
        #endregion Fields

        #region Constructors (1)

        public dlgRepCreditLineByPartner()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Public Methods (1)

        /// <summary>
        /// Only stores the key; it takes effect the next time pButton1_Click runs.
        /// </summary>
        public void Setup(System.Windows.Forms.Keys modifyKey)
        {
            this.modifyKey = modifyKey;
        }

        #endregion Public Methods

        #region Delegates and Events (3)

        // Events (2) 
        private void pButton1_Click(object sender, EventArgs e)
        {
            // The wait message is shown and repainted straight away because the query below blocks
            // the UI thread until it returns.
            dlgLoadDataMsg f = new dlgLoadDataMsg();
            try
            {
                f.Show();
                f.Refresh();
                TDataSetStruct sr = PreviewReport();
                // check result
                if (sr.BasePackage.Result != 0)
                {
                    // A nonzero Result from GetDataSet means the query failed; the message goes to
                    // the log and the user sees only a warning, with no report.
                    FileUtils.WriteInLogIMA("Message: " + sr.BasePackage.LogMessage);
                    gf.pMessage("Hiba a lista előállításakor!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    // The wait form is not closed on this path, but the finally block still
                    // disposes it.
                    return;
                }
                
                FastReport.Report report = new FastReport.Report();
                // Attaching the inherited preview control makes report.Show render inside this
                // dialog.
                report.Preview = reppreview;

                report.Load(Functions.ReportPath() + "/RepCreditLineByPartner.frx");
                // The template's data source must be named "qry" to pick up these rows.
                report.RegisterData(sr.dataSet, "qry");
                // The template receives the inherited checkbox state as parShowPrinted.
                report.SetParameterValue("parShowPrinted", chbShowPrintedAtFromRepository.Checked);
                // The wait form is closed before the designer or preview opens so it does not stay
                // over them.
                f.Close();

                // This is an exact comparison, so Control combined with another modifier does not
                // count and the report is previewed.
                if (modifyKey == Keys.Control)
                {
                    dlgReportPassword pass = new dlgReportPassword();
                    pass.ShowDialog();
                    // If the password dialog returns anything other than OK, nothing is shown.
                    if (pass.DialogResult == DialogResult.OK)
                        report.Design();
                }
                else
                {
                    report.Show();
                }
            }
            finally
            {
                f.Dispose();
            }
        }

        private TDataSetStruct PreviewReport()
        {
            // The first SELECT returns every list_idx 0 row plus the list_idx 1 rows whose
            // disable_print is not set. Partner_Name is the company name, or family name plus name
            // for a person. The address comes from the priority 1 address only, and birth data is
            // blanked for companies. printed_at joins the style 102 date to the first 8 characters
            // of the style 114 time, giving hh:mi:ss. The second SELECT adds a list_idx 2 row
            // carrying only company fields, and only when no list_idx 0 row exists, so the
            // template still has header data. Results are ordered by vpc_id, which is 0 in those
            // added rows.
            string report = string.Format(@"select 
										                    v.vpc_id,
                                                            v.list_idx,
										                    v.Partner_Id,
										                    case when isnull(p.Partner_Is_Company,0)=1 then p.Partner_Name else concat(isnull(p.Partner_Family_Name, ''), ' ', p.Partner_Name) end as Partner_Name,
										                    concat(isnull(pa.Partner_Post_Code, ''), ' ', pa.Partner_Settlement, ', ', pa.Partner_Street, ' ', pa.Partner_Sub_Street, ' ', pa.Partner_Street_Type, ' ', pa.Partner_Street_Number) as Partner_Address,
										                    v.Ide_Full Passport_No,
															pt.Partner_Tax_Number tax_number,
															v.partner_vat partner_vat,
															cp.partner_person_type partner_post,
										                    case when isnull(p.Partner_Is_Company,0)=0 then p.Partner_Birth_Place else '' end as Birth_Place,
										                    case when isnull(p.Partner_Is_Company,0)=0 then p.Partner_Birth_Date else '' end as Birth_Date,
										                    v.Insurer_Id,
										                    v.Insurer_Name,
										                    v.Insurer_Post_Code,
										                    v.Insurer_Territory_Code,
										                    v.Insurer_Settlement,
										                    v.Credit_Line_Date_From,
										                    v.Credit_Line_Date_To,
										                    v.Credit_Line_Amount_Curr,
										                    case when v.list_idx = 0 then v.Credit_Line_Num else '' end as Credit_Line_Num,
										                    v.Credit_Line_Date,
										                    v.Currency,
										                    v.company_name,
										                    v.tax_number,
										                    v.company_address,
										                    v.use_if,
										                    convert(nvarchar(30), a.ido, 102) + ' ' + ' ' + substring(CONVERT(VARCHAR(24),a.ido,114),1,8) as printed_at
										                    from vwPartnerCreditLineInsurer v
														
										                    left join Partner p on v.partner_id=p.partner_id
										                    left join PartnerAddress pa on p.partner_id=pa.partner_id AND pa.address_priority=1
															left join partner_tax pt on p.partner_id=pt.partner_id and pt.tax_type_id=2
															left join partner_tax cp on p.partner_id=cp.partner_id and cp.tax_type_id=1
										                    left join comp c on 1=1
										                    left join ActiveData a  on 0=0 and  a.AD_status=0 
										                    where v.list_idx = 0 or (v.list_idx = 1 and isnull(v.disable_print,0) = 0)
															union
										                    select 
										                    0 as vpc_id,
										                    2 as list_idx,
										                    0 as Partner_Id,
										                    '' as Partner_Name,
										                    '' as Partner_Address,
                                                            '' as Passport_No,
															'' as tax_number,
															'' as partner_vat,
															'' as partner_post,
										                    '' as Birth_Place,
										                    '' as Birth_Date,
										                    0 as Insurer_Id,
										                    0 as Insurer_Name,
										                    0 as Insurer_Post_Code,
										                    0 as Insurer_Territory_Code,
										                    0 as Insurer_Settlement,
										                    0 as Credit_Line_Date_From,
										                    0 as Credit_Line_Date_To,
										                    0 as Credit_Line_Amount_Curr,
										                    '' as Credit_Line_Num,
										                    0 as Credit_Line_Date,
										                    0 as Currency,
										                    v.company_name,
										                    v.tax_number,
										                    v.company_address,
										                    0 as use_if,
										                    v.printed_at
										                    from vwPartnerCreditLineInsurer v
										                    where not exists (select vwq.vpc_id from vwPartnerCreditLineInsurer vwq where vwq.list_idx = 0) and v.list_idx = 1
										                    
										                    order by 1
										                    ");
            // The query string goes to DBUtils.GetDataSet, and the caller checks the returned
            // Result and LogMessage.
            return DBUtils.GetDataSet(report);
        }

        private void dlgRepCreditLineByPartner_Load(object sender, EventArgs e)
        {
            // The handler ignores its arguments, so passing nulls lets Load build the report
            // without a click.
            pButton1_Click(null, null);
        }
        #endregion Delegates and Events

        #region Methods (2)

        // Protected Methods (1) 

        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose call; base.Dispose
            // then releases the inherited preview controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Private Methods (1) 

        private void InitializeComponent()
        {
            this.pButton1 = new pComponents.pButton();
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
            this.reppreview.Size = new System.Drawing.Size(713, 644);
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.pButton1);
            this.pnlLeftMenu.Size = new System.Drawing.Size(305, 644);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pButton1, 0);
            // 
            // imgRepPrevBottom
            // 
            this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 416);
            // 
            // pnlRepPrevMain
            // 
            this.pnlRepPrevMain.Size = new System.Drawing.Size(1049, 644);
            // 
            // as1
            // 
            this.as1.Location = new System.Drawing.Point(1026, 0);
            this.as1.Size = new System.Drawing.Size(23, 644);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(398, 4);
            // 
            // btnEmail
            // 
            this.btnEmail.Location = new System.Drawing.Point(316, 5);
            // 
            // btnEmail
            // 
            this.btnEmail.Location = new System.Drawing.Point(59, 4);
            this.btnEmail.Size = new System.Drawing.Size(135, 27);
            // 
            // chbShowPrintedAtFromRepository
            // 
            this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(12, 24);
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 644);
            this.pPanel1.Size = new System.Drawing.Size(1049, 36);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(504, 4);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(597, 4);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(334, 1);
            this.pPanel3.Size = new System.Drawing.Size(715, 35);
            // 
            // pButton1
            // 
            this.pButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pButton1.Location = new System.Drawing.Point(12, 48);
            this.pButton1.Name = "pButton1";
            this.pButton1.Size = new System.Drawing.Size(100, 27);
            this.pButton1.TabIndex = 20;
            this.pButton1.Text = "Frissítés";
            this.pButton1.UseVisualStyleBackColor = true;
            this.pButton1.Click += new System.EventHandler(this.pButton1_Click);
            // 
            // dlgRepCreditLineByPartner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1049, 680);
            this.Name = "dlgRepCreditLineByPartner";
            this.Text = "Hitelkeretek partnerenként";
            this.Load += new System.EventHandler(this.dlgRepCreditLineByPartner_Load);
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
            this.pnlRepPrevMain.ResumeLayout(false);
            this.pnlRepPrevMain.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Methods
    }
}
