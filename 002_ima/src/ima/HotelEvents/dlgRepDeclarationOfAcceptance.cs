/*
 * Builds and shows a FastReport voucher for one hotel event, titled either as an invoice or as a
 * declaration. Setup stores the event id, and both the form's Load handler and the display button
 * run the same routine, so the report appears as soon as the form opens and again on each click.
 * That routine queries up to two rows and fills in the first row's employee text. It then
 * registers the company and query data with Voucher.frx, sets the title from the radio buttons,
 * and renders into the form's preview control, or opens the designer when Ctrl is held and the
 * password dialog returns OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Common;

using Utils;
using DatabaseUtils;
using Utils.Definitions;
using ima;
namespace ima.HotelEvents
{
    public class dlgRepDeclarationOfAcceptance : Repository.dlgRepPreview
    {

        private pComponents.pButton btnEdit;
        private pComponents.pRadioButton rbtnInvoice;
        private pComponents.pRadioButton rbtnDeclaration;
        private pComponents.pLabel pLabel19;

        /// <summary>
        /// Stays -1 until Setup is called; Report_load runs the report with whatever value is here.
        /// </summary>
        private int hotevID = -1;

        FastReport.Report frc = null;

        private System.ComponentModel.IContainer components = null;


        public dlgRepDeclarationOfAcceptance()
        {
            InitializeComponent();
        }

        public void Setup(int hotevID)
        {
            this.hotevID = hotevID;
        }

        /// <summary>
        /// A progress dialog is shown while the query runs and is disposed in the finally block, so
        /// it goes away on every return path, including the early ones.
        /// </summary>
        private void BDoBtnOkClick(object sender, EventArgs e)
        {
            dlgLoadDataMsg msg = new dlgLoadDataMsg();

            msg.prb.Visible = true;
            try
            {
                msg.Show();
                msg.Refresh();


                string sql = "";

                // The union yields up to two rows for the event, and identical rows collapse into
                // one. The first row comes from system_table for the receiving member, with blank
                // address fields; the second comes from passenger for the delivering person, with
                // address fields and the first non-null phone. Column names come from the first
                // select, so the second column is ie_id in both rows. {0} is the event id inserted
                // as text, and {1} is the expression from EmployeeNameSQL for alias e.
                sql = string.Format("select\r\n" +
                                "hm.new_document_id	as new_vouch,\r\n" +
                                "'{0}' as ie_id,	\r\n" +
                                "{1} 	as employee_name,\r\n" +
                                "st.surname		as surname,\r\n" +
                                "st.name			as name,\r\n" +
                                "''			as address,		\r\n" +
                                "''			as postalcode,\r\n" +
                                "''			as city,		\r\n" +
                                "''			as country,		\r\n" +
                                "''			as telephone\r\n" +
                                "from hotelevents_morefields hm\r\n" +
                            "left join system_table st on st.member_id = hm.st_id_hoteleventreceived\r\n" +
                            "left join employee e on e.employee_pk_id = hm.st_id_carrier\r\n" +
                            "where hm.hotelevent_id={0}\r\n" +

                            "union\r\n" +
                            "select \r\n" +
                            "hm.new_document_id	as new_vouch,\r\n" +
                            "'{0}' as last_vouch	,\r\n" +
                            "{1} 	as employee_name,\r\n" +
                            "ifnull(p.surname,'')		as surname,		\r\n" +
                            "ifnull(p.name,'')			as name,			\r\n" +
                            "ifnull(p.street,'')		as address,		\r\n" +
                            "ifnull(p.zipcode,'')		as postalcode,		\r\n" +
                            "ifnull(p.city,'')			as city,			\r\n" +
                            "ifnull(p.country,'')		as country,		\r\n" +
                            "ifnull(ifnull(tele.phone1,tele.phone2),'')as telephone \r\n" +
                            "from hotelevents_morefields hm\r\n" +
                            "left join passenger p on p.pass_pk_id = hm.st_id_hoteleventdelivered\r\n" +
                            "left join employee e on e.employee_pk_id = hm.st_id_carrier\r\n" +
                            "left join telephone tele on tele.tel_pk_id = p.tel_pk_id\r\n" +
                            "where hotelevent_id ={0};", hotevID.ToString(), Functions.EmployeeNameSQL("e", ""));

                TDataSetStruct tDataSetStruct = DBUtils.GetDataSet(sql);

                if (tDataSetStruct.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("DlgRepDeclarationOfAcceptance::BDoBtnOkClick:" + tDataSetStruct.BasePackage.LogMessage  );
                    DialogResult tDialogResult = gf.pMessage("DlgRepDeclarationOfAcceptance::BDoBtnOkClick:", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // An empty result returns without a report; the progress dialog is still disposed
                // by finally.
                if (tDataSetStruct.dataSet.Tables[0].Rows.Count == 0)
                    return;

                try
                {
                    DataRow tDataRow = tDataSetStruct.dataSet.Tables[0].Rows[0];
                    // The code treats employee_name as an integer id, converts it, and swaps in
                    // the formatted address text. Only the first row is changed, and any exception
                    // is swallowed, so the value then stays as queried.
                    if (tDataRow["employee_name"] != System.DBNull.Value)
                        tDataRow["employee_name"] = Contact.FormatAddressWithSpaces( Contact.GetAddress(Convert.ToInt32( tDataRow["employee_name"])) ,false ,false);
                }
                catch
                {
                }

                FastReport.Report ft = new FastReport.Report();
                // Setting Preview before Show makes the report render inside this form's
                // reppreview control rather than in a separate window.
                ft.Preview = reppreview;

                ft.Load(Functions.ReportPath() + "Voucher.frx");
                // The report reads from two sources, the active company's data under "DataSet" and
                // this query under "tDataSet". The names must match those used inside Voucher.frx.
                ft.RegisterData(CompanyData.Current.dataSet, "DataSet");
                ft.RegisterData(tDataSetStruct.dataSet, "tDataSet");

                // rbtnInvoice starts checked, so the report shown on load carries the INVOICE
                // title.
                if (rbtnDeclaration.Checked)
                    ft.SetParameterValue("cbRepoTitle", "DECLARATION");
                else
                    ft.SetParameterValue("cbRepoTitle", "INVOICE");

                msg.Close();

                frc = ft;

                // Holding Ctrl alone when the routine runs opens the report designer instead of
                // showing the report, but only after the password dialog returns OK; the
                // designer's return value is not used here.
                if (ModifierKeys == Keys.Control)
                {
                    dlgReportPassword passwordDlg = new dlgReportPassword();

                    DialogResult chekPass = passwordDlg.ShowDialog();
                    if (passwordDlg.DialogResult == DialogResult.OK)
                    {
                        bool libRes = ft.Design();
                    }
                }
                else
                    ft.Show();

            }
            finally
            {
                msg.Dispose();
            }
        }

        #region Dispose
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
        #endregion Dispose

        #region Windows Form Designer generated code


        /// <summary>
        /// Hooks both btnEdit's click and the form's Load event to the report routine.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ima.HotelEvents.dlgRepDeclarationOfAcceptance));
            this.btnEdit = new pComponents.pButton();
            this.rbtnInvoice = new pComponents.pRadioButton();
            this.rbtnDeclaration = new pComponents.pRadioButton();
            this.pLabel19 = new pComponents.pLabel();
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
            this.reppreview.Size = new System.Drawing.Size(597, 594);
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.rbtnInvoice);
            this.pnlLeftMenu.Controls.Add(this.rbtnDeclaration);
            this.pnlLeftMenu.Controls.Add(this.pLabel19);
            this.pnlLeftMenu.Controls.Add(this.btnEdit);
            this.pnlLeftMenu.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.btnEdit, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel19, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.rbtnDeclaration, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.rbtnInvoice, 0);
            // 
            // pnlRepPrevMain
            // 
            this.pnlRepPrevMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            // 
            // as1
            // 
            this.as1.Size = new System.Drawing.Size(23, 594);
            // 
            // chbShowPrintedAtFromRepository
            // 
            this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(22, 22);
            this.chbShowPrintedAtFromRepository.Visible = false;
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "");
            this.imlGridMenu.Images.SetKeyName(1, "Add.bmp");
            this.imlGridMenu.Images.SetKeyName(2, "Edit.bmp");
            this.imlGridMenu.Images.SetKeyName(3, "Delete.bmp");
            this.imlGridMenu.Images.SetKeyName(4, "Refresh.bmp");
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.Location = new System.Drawing.Point(186, 176);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(100, 27);
            this.btnEdit.TabIndex = 27;
            this.btnEdit.Text = "Εμφάνιση";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(BDoBtnOkClick);
            // 
            // rbtnInvoice
            // 
            this.rbtnInvoice.Checked = true;
            this.rbtnInvoice.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnInvoice.Location = new System.Drawing.Point(44, 93);
            this.rbtnInvoice.Name = "rbtnInvoice";
            this.rbtnInvoice.Size = new System.Drawing.Size(213, 24);
            this.rbtnInvoice.TabIndex = 32;
            this.rbtnInvoice.TabStop = true;
            this.rbtnInvoice.Text = "Παραλαβή Εξωτερικού Τιμολογίου";
            this.rbtnInvoice.UseVisualStyleBackColor = true;
            // 
            // rbtnDeclaration
            // 
            this.rbtnDeclaration.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnDeclaration.Location = new System.Drawing.Point(44, 123);
            this.rbtnDeclaration.Name = "rbtnDeclaration";
            this.rbtnDeclaration.Size = new System.Drawing.Size(213, 24);
            this.rbtnDeclaration.TabIndex = 31;
            this.rbtnDeclaration.Text = "Παραλαβή Εσωτερικού Τιμολογίου";
            this.rbtnDeclaration.UseVisualStyleBackColor = true;
            // 
            // pLabel19
            // 
            this.pLabel19.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.pLabel19.Int1 = 0;
            this.pLabel19.Location = new System.Drawing.Point(22, 73);
            this.pLabel19.Name = "pLabel19";
            this.pLabel19.pText1 = "";
            this.pLabel19.pText2 = "";
            this.pLabel19.pText3 = "";
            this.pLabel19.Size = new System.Drawing.Size(253, 17);
            this.pLabel19.TabIndex = 30;
            this.pLabel19.Text = "Επιλογή εκτύπωσης:";
            this.pLabel19.UseCompatibleTextRendering = true;
            // 
            // Repository_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(933, 630);
            this.Name = "Repository_Form";
            this.Text = "Repository_Form";
            this.Load += new System.EventHandler(this.Report_load);
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
            this.pnlRepPrevMain.ResumeLayout(false);
            this.pnlRepPrevMain.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private void Report_load(object sender, EventArgs e)
        {
            // Runs the report once on open with a null sender and null args, neither of which the
            // routine reads.
            BDoBtnOkClick(null, null);
        }

        #endregion Windows Form Designer generated code

    }
}
