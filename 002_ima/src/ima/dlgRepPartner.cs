/*
 * Builds a partner report for the rows handed in through Setup and shows it in the preview area
 * inherited from the base report dialog. When the generate button is clicked, CreateDataSource
 * joins a code column of the first table into one list and formats it into a query. It then
 * post-processes each returned row, filling a formatted address and a combined tax text. The click
 * handler registers both the incoming DataSet and the query result with a FastReport report, then
 * previews it, or opens the designer when Ctrl is held. Setup must run before the button is used,
 * because the code list comes from the stored DataSet.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ima
{    public class dlgRepPartner : Repository.dlgRepPreview
	{
        private pComponents.pButton bGenerate;
        private pComponents.pCheckBox chbPrintCompany;
        /// <summary>
        /// Stays null until Setup is called; CreateDataSource reads only Tables[0] of it, and the
        /// click handler also registers the whole DataSet with the report.
        /// </summary>
        DataSet reportDataset = null;       // Dataset from GridRepository

        private System.ComponentModel.IContainer components = null;

        public dlgRepPartner()
		{
            InitializeComponent();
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
        /// Returns the query result, or on any exception a struct with Result -1 and the exception
        /// message, so the caller checks Result instead of catching. A null reportDataset or a
        /// failed query surfaces here as that -1 result.
        /// </summary>
        private Utils.Definitions.TDataSetStruct CreateDataSource()
        {
            Utils.Definitions.TDataSetStruct dswResult = new Utils.Definitions.TDataSetStruct();
            try
            {
                string Codes = "";
                // Each row's code is appended with a looked-up separator. With rows "A" and "B"
                // this gives "A" + sep + "B" + sep before trimming; with no rows Codes stays empty
                // and the query is still built.
                foreach (DataRow r in reportDataset.Tables[0].Rows)
                    Codes += r[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(43006)].ToString() + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(63202);
                // TrimEnd removes every trailing gc.CommaChar, not just one, so the list does not
                // end with a dangling separator character.
                Codes = Codes.TrimEnd(gc.CommaChar);

                // The template receives the code list as {0}; the second argument is empty when
                // chbPrintCompany is checked and a looked-up fragment otherwise, so the checkbox
                // changes the query text itself as well as the report parameter set later.
                string strSQL = string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3271262), Codes,
                                                chbPrintCompany.Checked ? "" : A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3273102));
                
                dswResult = DatabaseUtils.DBUtils.GetDataSet(strSQL);

                // Rows of the result table are edited in place, so the columns written below must
                // exist in the query result and must accept string values.
                foreach (DataRow r in dswResult.dataSet.Tables[0].Rows)
                {
                    Contact.ReturnedAddress tmpAddress = new Contact.ReturnedAddress();
                    tmpAddress.Building = r[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(667915)].ToString();
                    tmpAddress.City = r[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1187687)].ToString();
                    tmpAddress.Country = r[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1986037)].ToString();
                    tmpAddress.Door = r[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1187895)].ToString();
                    tmpAddress.Floor = r[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1187855)].ToString();
                    tmpAddress.PostCode = r[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(667669)].ToString();
                    tmpAddress.Staircase = r[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(667984)].ToString();
                    tmpAddress.State = r[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1538354)].ToString();
                    // Three row columns are joined with the same looked-up separator into
                    // StreetAndNumber; an empty column still contributes its separators.
                    tmpAddress.StreetAndNumber = r[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(729829)].ToString() + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96732) + r[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1187744)].ToString() + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96732) + r[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(729852)].ToString();
                    tmpAddress.Identification = r[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1538396)].ToString();

                    // The formatted address is written back into a column of the same row, so the
                    // report reads it from the query result rather than formatting it itself.
                    r[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1329610)] = Contact.FormatAddressWithSpaces(tmpAddress, false, false);

                    // When this flag column matches the compared value, the target column is
                    // replaced by a single translated text and the whole tax-building branch below
                    // is skipped, including the replacements at the end.
                    if (r[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(10076)].ToString() == A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(10099))
                        r[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1986062)] = Utils.pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(10108));
                    else
                    {
                        string additionalTax = "";
                        // The three flag checks are ordered: only the first match contributes its
                        // translated text. When none matches, a translated label is combined with
                        // the value of another column.
                        if (r[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3688)].ToString() == A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(10099))
                            additionalTax = Utils.pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(10133));
                        else if (r[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(10164)].ToString() == A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(10099))
                            additionalTax = Utils.pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(10197));
                        else if (r[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(10228)].ToString() == A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(10099))
                            additionalTax = Utils.pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(10263));
                        else
                            additionalTax = Utils.pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(10354)) + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(12276) + r[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(10381)].ToString();

                        if (additionalTax != "")
                        {
                            // Appends to existing text with a separator so the earlier content of
                            // the column is kept; an empty column receives the text alone, with no
                            // leading separator.
                            if (r[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1986062)].ToString() != "")
                                r[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1986062)] = r[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1986062)].ToString() + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(12276) + additionalTax;
                            else
                                r[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1986062)] = additionalTax;
                        }
                        // Checked independently of the tax chain, so this translated text can
                        // follow the tax text in the same column.
                        if (r[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1986085)].ToString() == A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(10099))
                        {
                            if (r[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1986062)].ToString() != "")
                                r[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1986062)] = r[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1986062)].ToString() + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(12276) + Utils.pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(170561));
                            else
                                r[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1986062)] = Utils.pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(170561));
                        }
                        // Both replacements map looked-up substrings to the separator used when
                        // joining the codes; they run only in this branch, after all appends.
                        r[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1986062)] = r[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1986062)].ToString().Replace(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3273121), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(63202));
                        r[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1986062)] = r[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1986062)].ToString().Replace(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3079344), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(63202));
                    }
                }
                return dswResult;
            }
            catch (Exception ex)
            {
                // dswResult may already hold the query result at this point, so a partly processed
                // DataSet can come back alongside Result -1.
                dswResult.BasePackage.LogMessage = ex.Message;
                dswResult.BasePackage.Result = -1;
                return dswResult;
            }
        }
    
        /// <summary>
        /// Only stores the reference; nothing is queried until the generate button is clicked.
        /// </summary>
        public void Setup(DataSet ds)
        {
            reportDataset = ds;
        }

        #region GENERATE_REPORT

        private void bGenerate_Click(object sender, EventArgs e)
        {
            // The wait form is shown and refreshed so it paints before the blocking query runs;
            // the finally block disposes it on every exit path, including the early return and
            // exceptions from loading the report.
            dlgLoadDataMsg frm = new dlgLoadDataMsg();
            try
            {
                frm.Show();
                frm.Refresh();

                Utils.Definitions.TDataSetStruct tmpDs = CreateDataSource();
                // Any nonzero Result counts as failure: the message is logged, a warning is shown
                // and no report is built.
                if (tmpDs.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3273126) + tmpDs.BasePackage.LogMessage);
                    Utils.gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(38529), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, "");
                    return;
                }
                FastReport.Report r = new FastReport.Report();
                // Assigning reppreview makes the report display in the preview control from the
                // base dialog instead of a separate window.
                r.Preview = reppreview;
                r.Load(Functions.ReportPath() + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3273191));

                // Both sources are registered under fixed looked-up names that the loaded report
                // file must reference; the original grid data and the query result stay separate.
                r.RegisterData(reportDataset, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13028));
                r.RegisterData(tmpDs.dataSet, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(167343));

                r.SetParameterValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(31484), chbShowPrintedAtFromRepository.Checked);
                r.SetParameterValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3273238), chbPrintCompany.Checked);

                // Closed before Show or Design so the wait form is gone before the report or
                // designer takes over.
                frm.Close();

                // Only an exact Ctrl state enters design mode, and only after the password dialog
                // returns OK; cancelling shows nothing at all.
                if (Control.ModifierKeys == Keys.Control)
                {
                    dlgReportPassword frmRepPass = new dlgReportPassword();
                    frmRepPass.ShowDialog();
                    if (frmRepPass.DialogResult == DialogResult.OK)
                    {
                        r.Design();
                    }
                }
                else
                {
                    r.Show();
                }
            }
            finally
            {
                frm.Dispose();
            }
        }
        #endregion

        #region DEFAULT
        private void dlgRepPartner_Load(object sender, EventArgs e)
        {
           
        }
        #endregion

        #region GENERATED_CODE
        /// <summary>
        /// Adds the generate button and the company checkbox to the inherited left panel and wires
        /// the button to bGenerate_Click. SetChildIndex calls decide the stacking order of the
        /// panel children, and the remaining lines resize the inherited controls for this dialog.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepPartner));
            bGenerate = new pComponents.pButton();
            chbPrintCompany = new pComponents.pCheckBox();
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
            this.reppreview.Size = new System.Drawing.Size(441, 540);
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.bGenerate);
            this.pnlLeftMenu.Controls.Add(this.chbPrintCompany);
            this.pnlLeftMenu.Size = new System.Drawing.Size(305, 540);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbPrintCompany, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.bGenerate, 0);
            // 
            // imgRepPrevBottom
            // 
            this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 294);
            this.imgRepPrevBottom.Size = new System.Drawing.Size(305, 246);
            // 
            // pnlRepPrevMain
            // 
            this.pnlRepPrevMain.Size = new System.Drawing.Size(777, 540);
            // 
            // as1
            // 
            this.as1.Location = new System.Drawing.Point(754, 0);
            this.as1.Size = new System.Drawing.Size(23, 540);
            // 
            // chbShowPrintedAtFromRepository
            // 
            this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(12, 42);
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 540);
            this.pPanel1.Size = new System.Drawing.Size(777, 36);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(151, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(472));
            this.imlGridMenu.Images.SetKeyName(1, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(505));
            this.imlGridMenu.Images.SetKeyName(2, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(536));
            this.imlGridMenu.Images.SetKeyName(3, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(573));
            this.imlGridMenu.Images.SetKeyName(4, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(604));
            // 
            // bGenerate
            // 
            this.bGenerate.ForeColor = System.Drawing.Color.DimGray;
            this.bGenerate.Location = new System.Drawing.Point(12, 75);
            this.bGenerate.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(38666);
            this.bGenerate.Size = new System.Drawing.Size(100, 27);
            this.bGenerate.TabIndex = 3;
            this.bGenerate.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(213171);
            this.bGenerate.UseVisualStyleBackColor = true;
            this.bGenerate.Click += new System.EventHandler(this.bGenerate_Click);
            // 
            // chbPrintCompany
            // 
            this.chbPrintCompany.AutoSize = true;
            this.chbPrintCompany.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbPrintCompany.Location = new System.Drawing.Point(12, 18);
            this.chbPrintCompany.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3273261);
            this.chbPrintCompany.Size = new System.Drawing.Size(114, 18);
            this.chbPrintCompany.TabIndex = 4;
            this.chbPrintCompany.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3273294);
            this.chbPrintCompany.UseVisualStyleBackColor = true;
            // 
            // dlgRepPartner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(777, 576);
            this.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3273323);
            this.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3273350);
            this.Load += new System.EventHandler(this.dlgRepPartner_Load);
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
