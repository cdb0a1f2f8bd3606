/*
 * Builds and shows an employee amounts report in a preview dialog. Setup stores the modifier key
 * and fills the date pickers from saved global values, with defaults when they are unset. Loading
 * the form runs the same handler as the Generate button, so Setup has to be called before the form
 * is shown. The handler saves the dates back to the globals, reads a dataset from a stored
 * procedure and binds it to a report template. It then either previews the report or, after a
 * password dialog, opens the report designer.
 */
using System;
using System.Windows.Forms;
using FastReport.Export.Pdf;
using FastReport;
using Utils;
using Repository;
using MySql.Data.MySqlClient;

namespace ima
{
    public class dlgRepEmplAmounts : dlgRepPreview
    {
        /// <summary>
        /// Set by Setup; Keys.Control makes Generate open the designer instead of the preview.
        /// </summary>
        private Keys modKey;
        private pComponents.pButton btnGenerate;
        private pComponents.pDBGridViewSpecial_Ima2 grdEmployees;
        private pComponents.pPanel pnlDates;
        public pComponents.pSpecialDateTimePicker dtpBegin;
        public pComponents.pSpecialDateTimePicker dtpEnd;
        private pComponents.pLabel lblBegin;
        private pComponents.pLabel lblEnd;        
        private pComponents.pDBGridViewSpecial_Ima2 grdEmployeeTypes;

        // Required designer variable.
        private System.ComponentModel.IContainer components = null;
        
        public dlgRepEmplAmounts()
        {
            InitializeComponent();
            
            grdEmployees.Language = global::Utils.pLanguageClass.lngMain;
            grdEmployeeTypes.Language = global::Utils.pLanguageClass.lngMain;
        }

        public void Setup(Keys modifyKey)
        {
            modKey = modifyKey;

            dtpBegin.Value = GV.gv.EntryAmountReportStartDate;
            dtpEnd.Value = GV.gv.EntryAmountReportEndDate;

            // -1 marks an unset date: the begin date falls back to January 1 of the server date's
            // year, and the end date falls back to the server date itself.
            if (dtpBegin.Value==-1 ) dtpBegin.Value = gf.DateToInt(new DateTime(GV.gv.ServerDate.date.Year, 1, 1));
            if (dtpEnd.Value == -1 ) dtpEnd.Value = GV.gv.ServerDate.date_int;
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            dlgLoadDataMsg loadMsg = new dlgLoadDataMsg();
            try
            {
                loadMsg.Show();
                loadMsg.Refresh();

                // These globals are what Setup reads back the next time this dialog is set up.
                GV.gv.EntryAmountReportStartDate = dtpBegin.Value;
                GV.gv.EntryAmountReportEndDate = dtpEnd.Value;

                Definitions.TDataSetStruct dataStruct = GetEmployeeAmounts();

                // A nonzero Result means the read failed; the finally block still disposes the
                // load message on this early return.
                if (dataStruct.BasePackage.Result!=0) 
                {
                    FileUtils.WriteInLogIMA("Problem reading employees: " + dataStruct.BasePackage.LogMessage);
                    gf.pMessage("Problem reading employees", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return;
                }

                Report prtCustom = new Report();
                // Renders into the preview control inherited from dlgRepPreview.
                prtCustom.Preview = reppreview;
                prtCustom.Load(Functions.ReportPath() + @"emplamounts.frx");
                prtCustom.RegisterData(dataStruct.dataSet, "emplData");

                prtCustom.SetParameterValue("showPrintedAt", chbShowPrintedAtFromRepository.Checked);

                // Closed before any dialog or designer opens, so the load message does not stay
                // over them.
                loadMsg.Close();

                if (modKey == Keys.Control)
                {
                    dlgReportPassword dlgPass = new dlgReportPassword();
                    DialogResult dlgResult = dlgPass.ShowDialog();
                    if (dlgPass.DialogResult == DialogResult.OK)
                    {
                        bool designed = prtCustom.Design();
                    }
                }
                else
                {
                        prtCustom.Show();
                }
            }
            finally
            {
                loadMsg.Dispose();
            }
        }

        private Definitions.TDataSetStruct GetEmployeeAmounts()
        {
            // The user's language ID is formatted straight into the procedure call text.
            string sql = String.Format("call getEmployeeAmounts({0})", GV.gv.UserData.LanguageID);
            return DatabaseUtils.DBUtils.GetDataSet(sql);
        }

        private string GetSelectedEmployeeTypes()
        {
            string result = "";
            foreach (DataGridViewRow row in grdEmployeeTypes.Rows)
            {
                if (row.Selected)
                {
                    // Joins the employeetypeid of each selected row with commas, so selected ids 3
                    // and 7 give "3,7"; with no row selected the result is "".
                    if (result == "") result = row.Cells["employeetypeid"].Value.ToString();
                        else result = result + "," + row.Cells["employeetypeid"].Value.ToString();
                }
            }
            return result;
        }

        private string GetSelectedEmployees()
        {
            string result = "";
            foreach (DataGridViewRow row in grdEmployees.Rows)
            {
                if (row.Selected)
                {
                    // Same joining as for employee types, using the PERSNMB cell.
                    if (result == "") result = row.Cells["PERSNMB"].Value.ToString();
                        else result = result + "," + row.Cells["PERSNMB"].Value.ToString();
                }
            }
            return result;
        }

        private void dlgRepEmplAmounts_Load(object sender, EventArgs e)
        {
            // Null sender and args are passed, and the handler uses neither.
            btnGenerate_Click(null, null);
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
            System.Windows.Forms.DataGridViewCellStyle headerStyleEmployees = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyleEmployees = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle headerStyleTypes = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyleTypes = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepEmplAmounts));
            this.btnGenerate = new pComponents.pButton();
            this.grdEmployees = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlDates = new pComponents.pPanel();
            this.dtpBegin = new pComponents.pSpecialDateTimePicker();
            this.dtpEnd = new pComponents.pSpecialDateTimePicker();
            this.lblBegin = new pComponents.pLabel();
            this.lblEnd = new pComponents.pLabel();
            this.grdEmployeeTypes = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlLeftMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
            this.pnlRepPrevMain.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdEmployees)).BeginInit();
            this.pnlDates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdEmployeeTypes)).BeginInit();
            this.SuspendLayout();
            // reppreview
            // 
            this.reppreview.Location = new System.Drawing.Point(313, 0);
            this.reppreview.Size = new System.Drawing.Size(713, 644);
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.btnGenerate);
            this.pnlLeftMenu.Controls.Add(this.grdEmployeeTypes);
            this.pnlLeftMenu.Controls.Add(this.grdEmployees);
            this.pnlLeftMenu.Controls.Add(this.pnlDates);
            this.pnlLeftMenu.Size = new System.Drawing.Size(305, 644);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pnlDates, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.grdEmployees, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.grdEmployeeTypes, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.btnGenerate, 0);
            // 
            // imgRepPrevBottom
            // 
            this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 416);
            this.imgRepPrevBottom.Visible = false;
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
            // btnEmail
            // 
            this.btnEmail.Location = new System.Drawing.Point(242, 5);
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
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(423, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "Add.bmp");
            this.imlGridMenu.Images.SetKeyName(1, "Delete.bmp");
            this.imlGridMenu.Images.SetKeyName(2, "");
            this.imlGridMenu.Images.SetKeyName(3, "");
            this.imlGridMenu.Images.SetKeyName(4, "");
            // 
            // btnGenerate
            // 
            this.btnGenerate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGenerate.Location = new System.Drawing.Point(12, 48);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(100, 27);
            this.btnGenerate.TabIndex = 20;
            this.btnGenerate.Text = "Generate";
            this.btnGenerate.UseVisualStyleBackColor = true;
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // grdEmployees
            // 
            this.grdEmployees.AllowUserToAddRows = false;
            this.grdEmployees.AllowUserToDeleteRows = false;
            this.grdEmployees.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grdEmployees.BackgroundColor = System.Drawing.Color.Silver;
            headerStyleEmployees.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerStyleEmployees.BackColor = System.Drawing.SystemColors.Control;
            headerStyleEmployees.Font = new System.Drawing.Font("Arial", 9F);
            headerStyleEmployees.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyleEmployees.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyleEmployees.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyleEmployees.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdEmployees.ColumnHeadersDefaultCellStyle = headerStyleEmployees;
            this.grdEmployees.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyleEmployees.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyleEmployees.BackColor = System.Drawing.SystemColors.Window;
            cellStyleEmployees.Font = new System.Drawing.Font("Arial", 8F);
            cellStyleEmployees.ForeColor = System.Drawing.Color.DimGray;
            cellStyleEmployees.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyleEmployees.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyleEmployees.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdEmployees.DefaultCellStyle = cellStyleEmployees;
            this.grdEmployees.DisplayBlobRectangle = true;
            this.grdEmployees.GridSettings = this.grs;
            this.grdEmployees.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdEmployees.HiddenFields")));
            this.grdEmployees.HideFieldsSetAsHidden = true;
            this.grdEmployees.Language = null;
            this.grdEmployees.Location = new System.Drawing.Point(6, 326);
            this.grdEmployees.MenuImageList = null;
            this.grdEmployees.Name = "grdEmployees";
            this.grdEmployees.NoOrderFields = null;
            this.grdEmployees.OrderingColumnDiffColor = true;
            this.grdEmployees.ReadOnly = true;
            this.grdEmployees.RowHeadersWidth = 25;
            this.grdEmployees.RowTemplate.Height = 17;
            this.grdEmployees.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdEmployees.ShowChecks = false;
            this.grdEmployees.ShowColProp = false;
            this.grdEmployees.ShowExport = true;
            this.grdEmployees.ShowZeros = true;
            this.grdEmployees.Size = new System.Drawing.Size(291, 82);
            this.grdEmployees.TabIndex = 19;
            this.grdEmployees.Visible = false;
            this.grdEmployees.WrapTitle = false;
            // 
            // pnlDates
            // 
            this.pnlDates.Controls.Add(this.dtpBegin);
            this.pnlDates.Controls.Add(this.dtpEnd);
            this.pnlDates.Controls.Add(this.lblBegin);
            this.pnlDates.Controls.Add(this.lblEnd);
            this.pnlDates.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlDates.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlDates.Location = new System.Drawing.Point(6, 152);
            this.pnlDates.Name = "pnlDates";
            this.pnlDates.Size = new System.Drawing.Size(296, 85);
            this.pnlDates.TabIndex = 18;
            this.pnlDates.Visible = false;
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
            // lblBegin
            // 
            this.lblBegin.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblBegin.Int1 = 0;
            this.lblBegin.Location = new System.Drawing.Point(5, 9);
            this.lblBegin.Name = "lblBegin";
            this.lblBegin.pText1 = "";
            this.lblBegin.pText2 = "";
            this.lblBegin.pText3 = "";
            this.lblBegin.Size = new System.Drawing.Size(122, 17);
            this.lblBegin.TabIndex = 3;
            this.lblBegin.Text = "Begin date";
            this.lblBegin.UseCompatibleTextRendering = true;
            // 
            // lblEnd
            // 
            this.lblEnd.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblEnd.Int1 = 0;
            this.lblEnd.Location = new System.Drawing.Point(137, 9);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.pText1 = "";
            this.lblEnd.pText2 = "";
            this.lblEnd.pText3 = "";
            this.lblEnd.Size = new System.Drawing.Size(122, 17);
            this.lblEnd.TabIndex = 6;
            this.lblEnd.Text = "End date";
            this.lblEnd.UseCompatibleTextRendering = true;
            // 
            // grdEmployeeTypes
            // 
            this.grdEmployeeTypes.AllowUserToAddRows = false;
            this.grdEmployeeTypes.AllowUserToDeleteRows = false;
            this.grdEmployeeTypes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grdEmployeeTypes.BackgroundColor = System.Drawing.Color.Silver;
            headerStyleTypes.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerStyleTypes.BackColor = System.Drawing.SystemColors.Control;
            headerStyleTypes.Font = new System.Drawing.Font("Arial", 9F);
            headerStyleTypes.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyleTypes.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyleTypes.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyleTypes.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdEmployeeTypes.ColumnHeadersDefaultCellStyle = headerStyleTypes;
            this.grdEmployeeTypes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyleTypes.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyleTypes.BackColor = System.Drawing.SystemColors.Window;
            cellStyleTypes.Font = new System.Drawing.Font("Arial", 8F);
            cellStyleTypes.ForeColor = System.Drawing.Color.DimGray;
            cellStyleTypes.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyleTypes.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyleTypes.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdEmployeeTypes.DefaultCellStyle = cellStyleTypes;
            this.grdEmployeeTypes.DisplayBlobRectangle = true;
            this.grdEmployeeTypes.GridSettings = this.grs;
            this.grdEmployeeTypes.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdEmployeeTypes.HiddenFields")));
            this.grdEmployeeTypes.HideFieldsSetAsHidden = true;
            this.grdEmployeeTypes.Language = null;
            this.grdEmployeeTypes.Location = new System.Drawing.Point(6, 243);
            this.grdEmployeeTypes.MenuImageList = null;
            this.grdEmployeeTypes.Name = "grdEmployeeTypes";
            this.grdEmployeeTypes.NoOrderFields = null;
            this.grdEmployeeTypes.OrderingColumnDiffColor = true;
            this.grdEmployeeTypes.ReadOnly = true;
            this.grdEmployeeTypes.RowHeadersWidth = 25;
            this.grdEmployeeTypes.RowTemplate.Height = 17;
            this.grdEmployeeTypes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdEmployeeTypes.ShowChecks = false;
            this.grdEmployeeTypes.ShowColProp = false;
            this.grdEmployeeTypes.ShowExport = true;
            this.grdEmployeeTypes.ShowZeros = true;
            this.grdEmployeeTypes.Size = new System.Drawing.Size(291, 79);
            this.grdEmployeeTypes.TabIndex = 21;
            this.grdEmployeeTypes.Visible = false;
            this.grdEmployeeTypes.WrapTitle = false;
            // 
            // dlgRepEmplAmounts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1049, 680);
            this.Name = "dlgRepEmplAmounts";
            this.Text = "Employees amounts report";
            this.Load += new System.EventHandler(this.dlgRepEmplAmounts_Load);
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
            this.pnlRepPrevMain.ResumeLayout(false);
            this.pnlRepPrevMain.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdEmployees)).EndInit();
            this.pnlDates.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdEmployeeTypes)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
