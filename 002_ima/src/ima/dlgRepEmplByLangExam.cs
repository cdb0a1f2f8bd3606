/*
 * Builds a FastReport report for a chosen set of employee codes and shows it in the inherited
 * preview pane, or opens it in the report designer. Setup fills the grid from one query and
 * selects every row. The form's Load event also selects every row and then runs the same report
 * path as the Load button. That path turns the selected codes and the two checkbox states into
 * arguments for a second query. The report is built from that query's data set.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using FastReport;
using Utils;
using pComponents;
using ima;
using DatabaseUtils;
using Utils.Definitions;
using GV;

namespace ima
{
    public class dlgRepEmplByLangExam : Repository.dlgRepPreview
    {
        pPanel pnlSearch;
        pButton btnSearch;
        pDBGridViewSpecial_Ima2 grdEmplDays;
        pCheckBox chbPartnerContr;
        pCheckBox chbEmployeeContr;
        pLabel lblStartAdd;


        private IContainer components = null;

        public dlgRepEmplByLangExam()
        {
            this.InitializeComponent();
            // Sets the grid language after InitializeComponent, which leaves it null.
            this.grdEmplDays.Language = pLanguageClass.lngMain;
        }

        public void Setup()
        {
            GetData();
        }

        private void GetData()
        {
            TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(SQLQueries.q479);
            // A Result of zero means success; on failure the grid stays empty and only the log
            // records the message.
            if (ds.BasePackage.Result == 0)
            {
                this.grdEmplDays.Setup(ds.dataSet, Constants.cLngFldEmployeeCode, gv.UserData.HeadersMultiline);
                this.grdEmplDays.Columns[Constants.cLngFldEmployeeCode].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            else
            {
                FileUtils.WriteInLogIMA("Reports.Form_EmplByLangExam.FormBtnRepClick: " + ds.BasePackage.LogMessage);
            }

            // Selecting every row makes the first report cover all listed employees until the user
            // narrows the selection.
            bool ok = grdEmplDays.Focus();
            grdEmplDays.SelectAll();
        }

        private TDataSetStruct GetFilterData()
        {
            string emplCodes = "";
            // Each selected row adds "code, ", so codes 12 and 7 give "12, 7, ". The trim below
            // turns that into "12, 7". With no selection the list is an empty string.
            foreach (DataGridViewRow gr in grdEmplDays.SelectedRows)
            {
                emplCodes += gr.Cells[Constants.cLngFldEmployeeCode].Value.ToString() + ", ";
            }
            emplCodes = emplCodes.TrimEnd(',', ' ');

            string sciStatus = "";
            string secStatus = "";
            // An unchecked box passes a fixed status list into the query. A checked box passes an
            // empty string in that slot.
            if (!chbPartnerContr.Checked)
                secStatus = "001073693010650000";

            if (!chbEmployeeContr.Checked)
                sciStatus = "001321272404900000,001321272404900001";

            // The arguments fill q480's placeholders in order: an empty first slot, the two status
            // lists, the code list, the server date as an integer and an employee-name SQL
            // fragment.
            string strSQL = string.Format(SQLQueries.q480, "", sciStatus, secStatus, emplCodes, gv.ServerDate.date_int, Functions.EmployeeNameSQL("E", "L", "SL"));
            return DatabaseUtils.DBUtils.GetDataSet(strSQL);
        }

        private void FormLoad(object sender, EventArgs e)
        {
            dlgLoadDataMsg dlgLDataInfo = new dlgLoadDataMsg();
            try
            {
                // Refresh paints the wait dialog before the blocking query runs.
                dlgLDataInfo.Show();
                dlgLDataInfo.Refresh();

                TDataSetStruct ds = GetFilterData();
                if (ds.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("Reports.Form_EmplByDepExam.FormBtnRepClick: " + ds.BasePackage.LogMessage);
                    DialogResult dlgRes = gf.pMessage(Translate.Tran.t_Report_EmployeeDay_Load_Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    Report rep = new Report();
                    // Binds the report to the inherited preview control, so Show renders inside
                    // this form.
                    rep.Preview = reppreview;
                    rep.Load(Functions.ReportPath() + "eplByExterOrg/EplByExterOrg.frx");
                    rep.RegisterData(ds.dataSet);
                    rep.SetParameterValue("chbShowPRintedAtFromRepository", chbShowPrintedAtFromRepository.Checked);

                    // Rebuilds the same comma-joined code list that GetFilterData used, so the
                    // report can print it as its filter description.
                    string s = "";
                    foreach (DataGridViewRow gr in grdEmplDays.SelectedRows)
                    {
                        s += gr.Cells[Constants.cLngFldEmployeeCode].Value.ToString() + ", ";
                    }
                    s = s.TrimEnd(',', ' ');
                    rep.SetParameterValue("FilterEmplDesc", s);

                    dlgLDataInfo.Close();
                    // Holding Ctrl at this moment opens the designer instead of the preview, but
                    // only after the password dialog returns OK.
                    if (Control.ModifierKeys == Keys.Control)
                    {
                        dlgReportPassword dlgRPassw = new dlgReportPassword();
                        DialogResult res = dlgRPassw.ShowDialog();
                        if (dlgRPassw.DialogResult == DialogResult.OK)
                        {                            
                            bool b = rep.Design();
                        }
                    }
                    else
                    {
                        rep.Show();                                                
                    }
                }
            }
            finally
            {
                // Runs even when the query or report load throws, so the wait dialog is always
                // released.
                dlgLDataInfo.Dispose();
            }
        }

        private void FormBtnRepClick(object sender, EventArgs e)
        {
            try
            {
                // Errors from SelectAll are ignored so the report still loads.
                grdEmplDays.SelectAll();
            }
            catch { }
            FormLoad(null, null);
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
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepEmplByLangExam));
            this.pnlSearch = new pComponents.pPanel();
            this.btnSearch = new pComponents.pButton();
            this.grdEmplDays = new pComponents.pDBGridViewSpecial_Ima2();
            this.chbPartnerContr = new pComponents.pCheckBox();
            this.chbEmployeeContr = new pComponents.pCheckBox();
            this.lblStartAdd = new pComponents.pLabel();
            this.pnlLeftMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
            this.pnlRepPrevMain.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdEmplDays)).BeginInit();
            this.SuspendLayout();
            // 
            // reppreview
            // 
            this.reppreview.Location = new System.Drawing.Point(313, 0);
            this.reppreview.Size = new System.Drawing.Size(664, 620);
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.pnlSearch);
            this.pnlLeftMenu.Size = new System.Drawing.Size(305, 620);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pnlSearch, 0);
            // 
            // imgRepPrevBottom
            // 
            this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 392);
            // 
            // pnlRepPrevMain
            // 
            this.pnlRepPrevMain.Size = new System.Drawing.Size(1000, 620);
            // 
            // as1
            // 
            this.as1.Location = new System.Drawing.Point(977, 0);
            this.as1.Size = new System.Drawing.Size(23, 620);
            // 
            // chbShowPrintedAtFromRepository
            // 
            this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(12, 12);
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 620);
            this.pPanel1.Size = new System.Drawing.Size(1000, 36);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(374, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "");
            this.imlGridMenu.Images.SetKeyName(1, "");
            this.imlGridMenu.Images.SetKeyName(2, "");
            this.imlGridMenu.Images.SetKeyName(3, "");
            this.imlGridMenu.Images.SetKeyName(4, "");
            // 
            // pnlSearch
            // 
            this.pnlSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSearch.Controls.Add(this.btnSearch);
            this.pnlSearch.Controls.Add(this.grdEmplDays);
            this.pnlSearch.Controls.Add(this.chbPartnerContr);
            this.pnlSearch.Controls.Add(this.chbEmployeeContr);
            this.pnlSearch.Controls.Add(this.lblStartAdd);
            this.pnlSearch.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlSearch.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlSearch.Location = new System.Drawing.Point(3, 42);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(296, 374);
            this.pnlSearch.TabIndex = 2;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.ForeColor = System.Drawing.Color.DimGray;
            this.btnSearch.Location = new System.Drawing.Point(189, 344);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(100, 27);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "Заредете";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.FormLoad);
            // 
            // grdEmplDays
            // 
            this.grdEmplDays.AllowUserToAddRows = false;
            this.grdEmplDays.AllowUserToDeleteRows = false;
            this.grdEmplDays.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdEmplDays.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdEmplDays.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdEmplDays.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdEmplDays.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdEmplDays.DisplayBlobRectangle = false;
            this.grdEmplDays.GridSettings = grs;
            this.grdEmplDays.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdEmplDays.HiddenFields")));
            this.grdEmplDays.HideFieldsSetAsHidden = true;
            this.grdEmplDays.Language = null;
            this.grdEmplDays.Location = new System.Drawing.Point(9, 3);
            this.grdEmplDays.MenuImageList = null;
            this.grdEmplDays.Name = "grdEmplDays";
            this.grdEmplDays.NoOrderFields = "";
            this.grdEmplDays.OrderingColumnDiffColor = true;
            this.grdEmplDays.ReadOnly = true;
            this.grdEmplDays.RowTemplate.Height = 17;
            this.grdEmplDays.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdEmplDays.ShowChecks = false;
            this.grdEmplDays.ShowColProp = false;
            this.grdEmplDays.ShowExport = true;
            this.grdEmplDays.ShowZeros = true;
            this.grdEmplDays.Size = new System.Drawing.Size(280, 280);
            this.grdEmplDays.TabIndex = 8;
            this.grdEmplDays.WrapTitle = false;
            // 
            // chbPartnerContr
            // 
            this.chbPartnerContr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chbPartnerContr.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbPartnerContr.Location = new System.Drawing.Point(9, 319);
            this.chbPartnerContr.Name = "chbPartnerContr";
            this.chbPartnerContr.Size = new System.Drawing.Size(251, 24);
            this.chbPartnerContr.TabIndex = 2;
            this.chbPartnerContr.Text = "Контр. на парт. със статус Замест.(дог.)";
            this.chbPartnerContr.UseVisualStyleBackColor = true;
            // 
            // chbEmployeeContr
            // 
            this.chbEmployeeContr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chbEmployeeContr.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbEmployeeContr.Location = new System.Drawing.Point(9, 289);
            this.chbEmployeeContr.Name = "chbEmployeeContr";
            this.chbEmployeeContr.Size = new System.Drawing.Size(251, 24);
            this.chbEmployeeContr.TabIndex = 1;
            this.chbEmployeeContr.Text = "Контр. на служителите и кандидати";
            this.chbEmployeeContr.UseVisualStyleBackColor = true;
            // 
            // lblStartAdd
            // 
            this.lblStartAdd.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblStartAdd.Int1 = 0;
            this.lblStartAdd.Location = new System.Drawing.Point(12, 12);
            this.lblStartAdd.Name = "lblStartAdd";
            this.lblStartAdd.pText1 = "";
            this.lblStartAdd.pText2 = "";
            this.lblStartAdd.pText3 = "";
            this.lblStartAdd.Size = new System.Drawing.Size(122, 17);
            this.lblStartAdd.TabIndex = 7;
            this.lblStartAdd.Text = "Филтриране";
            this.lblStartAdd.UseCompatibleTextRendering = true;
            // 
            // dlgRepEmplByLangExam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 656);
            this.Name = "dlgRepEmplByLangExam";
            this.Text = "Информация за външни организатори на изпити";
            this.Load += new System.EventHandler(this.FormBtnRepClick);
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
            this.pnlRepPrevMain.ResumeLayout(false);
            this.pnlRepPrevMain.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pnlSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdEmplDays)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
