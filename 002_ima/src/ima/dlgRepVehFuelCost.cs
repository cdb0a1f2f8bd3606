/*
 * Builds a vehicle fuel cost report from the offices picked in a grid. The grid is refilled from
 * the offices table when the form loads and each time the all-offices box changes, and every row
 * is then selected. Preview turns the selected office ids into an IN filter and queries fuel
 * vehicle requests with status 15. The result goes into a FastReport template along with two
 * checkbox values. Holding Ctrl while clicking Preview opens the report designer, after a password
 * dialog, instead of showing the report.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Collections.Specialized;

//Application specific includes

using Utils;
using System.Resources;
using FastReport;


namespace ima
{
    /// <summary>
    /// The base dialog supplies the reppreview control, the left menu panel and the printed-at
    /// checkbox used below.
    /// </summary>
    public class dlgRepVehFuelCost : Repository.dlgRepPreview
    {
        private pComponents.pButton btnPreview;
        private pComponents.pLabel lblOffices;
        private pComponents.pDBGridViewSpecial_Ima2 dgvList;
        private pComponents.pCheckBox chbShowAllOffices;
        private pComponents.pCheckBox chkShowReceivedReciept;
        private System.ComponentModel.IContainer components = null;

        public dlgRepVehFuelCost()
        {
            InitializeComponent();

            // Set after InitializeComponent, because the designer code assigns null to Language.
            dgvList.Language = pLanguageClass.lngMain;
        }

        #region Setup tab

        public void Setup()
        {
        }

        #endregion


        #region Preview tab

        public Utils.Definitions.TDataSetStruct GetDataSet()
        {
            Utils.Definitions.TDataSetStruct dataSetStruct = new Utils.Definitions.TDataSetStruct();

            string s_Offices = "";

            // The filter ends in AND so it joins the request_status condition in the WHERE clause
            // built below.
            s_Offices = "office_id IN(" + DB_GetOfficesFromGrid() + ") AND";


            if (s_Offices == " OR") s_Offices = "";

            string q = string.Format(@"SELECT 0 AS rep_option, r.flvrq_id, * FROM v_fuel_vehicle_requests r WHERE {0} request_status=15",s_Offices);

            dataSetStruct = DatabaseUtils.DBUtils.GetDataSet(q);

            // A failed load is logged, but the struct is still returned so the caller can check
            // Result itself.
            if (dataSetStruct.BasePackage.Result != 0)
                FileUtils.WriteInLogIMA("Fuel cost data could not be loaded: " + dataSetStruct.BasePackage.LogMessage);

            return dataSetStruct;
        }

        string DB_GetOfficesFromGrid()
        {
            string rep = "";

            // Only selected rows count, and FillList selects every row, so all listed offices are
            // included until the user narrows the selection.
            foreach (DataGridViewRow row in dgvList.Rows)
            {
                if (row.Selected == true)
                {
                    rep = rep + row.Cells["office_id"].Value.ToString() + ", ";
                }
            }

            rep = rep.TrimEnd(gc.CommaChar);

            return rep;
        }

        void FillList()
        {
            Utils.Definitions.TDataSetStruct dataSetStruct = DatabaseUtils.DBUtils.GetDataSet(DB_GetOfficesQuery(false));

            if (dataSetStruct.BasePackage.Result == 0)
            {
                // Saved grid properties for this form's name are applied before Setup fills the
                // columns.
                GridFunctions.GetGridProperties(dgvList, this.Name);

                dgvList.Setup(dataSetStruct.dataSet, "office_id", GV.gv.UserData.HeadersMultiline);

                dgvList.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                dgvList.SelectAll();
            }
            else
                FileUtils.WriteInLogIMA("Office list could not be loaded: " + dataSetStruct.BasePackage.LogMessage);

            bool b = dgvList.Focus();
        }

        string DB_GetOfficesQuery(bool allOffices)
        {
            // Unchecked, only offices with is_imarent=0 are listed; checked, every office with an
            // organization is listed.
            string filter = chbShowAllOffices.Checked ? "" : " AND is_imarent=0";

            string s = @"SELECT office_id, office_name AS Office, organization_id AS Organization, is_a_rebillability FROM offices WHERE organization_id IS NOT NULL" + filter;

            return s;
        }



        private void btnPreview_Click(object sender, EventArgs e)
        {
            dlgLoadDataMsg dlgLoadDataMsg = new dlgLoadDataMsg();

            try
            {
                dlgLoadDataMsg.Show();
                // Refresh paints the message before the blocking query runs.
                dlgLoadDataMsg.Refresh();

                Utils.Definitions.TDataSetStruct dataSetStruct = GetDataSet();

                if (dataSetStruct.BasePackage.Result != 0)
                {
                    // A Result of -999 returns silently; any other nonzero value shows a warning
                    // first.
                    if (dataSetStruct.BasePackage.Result != -999)
                    {
                        DialogResult dr = gf.pMessage("No data found for the selected offices.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    }

                    return;
                }

                Report report = new Report();
                // The report renders into the embedded preview control rather than its own window.
                report.Preview = reppreview;

                report.Load(Functions.ReportPath() + "rpt_rep_vehicle_fuel_one.frx");

                report.RegisterData(dataSetStruct.dataSet, "dataSet");
                // These parameter names must match those defined in the .frx template.
                report.SetParameterValue("nht_ShowPrintedAtDate", chbShowPrintedAtFromRepository.Checked);

                report.SetParameterValue("ReceivedReciept", chkShowReceivedReciept.Checked);

                dlgLoadDataMsg.Close();

                // Equality means Ctrl alone; Ctrl combined with Shift or Alt falls through to
                // Show.
                if (ModifierKeys == Keys.Control)
                {
                    dlgReportPassword rp = new dlgReportPassword();

                    DialogResult dr = rp.ShowDialog();

                    if (rp.DialogResult == DialogResult.OK)
                       report.Design();
                }
                else
                    report.Show();
            }
            finally
            {
                // Runs on the early return and on exceptions as well, so the message dialog never
                // outlives the click.
                dlgLoadDataMsg.Dispose();
            }
        }

        private void dlgRepVehFuelCost_Load(object sender, EventArgs e)
        {
            FillList();
        }

        private void chbShowAllOffices_CheckedChanged(object sender, EventArgs e)
        {
            // Refilling reloads the grid and selects every row again, dropping the user's earlier
            // selection.
            FillList();
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }



        #endregion


        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepVehFuelCost));
            this.btnPreview = new pComponents.pButton();
            this.lblOffices = new pComponents.pLabel();
            this.dgvList = new pComponents.pDBGridViewSpecial_Ima2();
            this.chbShowAllOffices = new pComponents.pCheckBox();
            this.chkShowReceivedReciept = new pComponents.pCheckBox();
            this.pnlLeftMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
            this.pnlRepPrevMain.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // reppreview
            // 
            this.reppreview.Location = new System.Drawing.Point(313, 0);
            this.reppreview.Size = new System.Drawing.Size(502, 561);
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.chkShowReceivedReciept);
            this.pnlLeftMenu.Controls.Add(this.chbShowAllOffices);
            this.pnlLeftMenu.Controls.Add(this.dgvList);
            this.pnlLeftMenu.Controls.Add(this.lblOffices);
            this.pnlLeftMenu.Controls.Add(this.btnPreview);
            this.pnlLeftMenu.Size = new System.Drawing.Size(305, 561);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.btnPreview, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblOffices, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.dgvList, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowAllOffices, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chkShowReceivedReciept, 0);
            // 
            // imgRepPrevBottom
            // 
            this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 349);
            this.imgRepPrevBottom.Size = new System.Drawing.Size(305, 212);
            // 
            // pnlRepPrevMain
            // 
            this.pnlRepPrevMain.Size = new System.Drawing.Size(838, 561);
            // 
            // as1
            // 
            this.as1.Location = new System.Drawing.Point(815, 0);
            this.as1.Size = new System.Drawing.Size(23, 561);
            // 
            // btnEmail
            // 
            this.btnEmail.Location = new System.Drawing.Point(-85, 5);
            // 
            // chbShowPrintedAtFromRepository
            // 
            this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(12, 309);
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 561);
            this.pPanel1.Size = new System.Drawing.Size(838, 36);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(212, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "grid_menu_0.png");
            this.imlGridMenu.Images.SetKeyName(1, "grid_menu_1.png");
            this.imlGridMenu.Images.SetKeyName(2, "grid_menu_2.png");
            this.imlGridMenu.Images.SetKeyName(3, "grid_menu_3.png");
            this.imlGridMenu.Images.SetKeyName(4, "grid_menu_4.png");
            // 
            // btnPreview
            // 
            this.btnPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPreview.Location = new System.Drawing.Point(189, 300);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(100, 27);
            this.btnPreview.TabIndex = 5;
            this.btnPreview.Text = "Preview";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // lblOffices
            // 
            this.lblOffices.AutoSize = true;
            this.lblOffices.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblOffices.Int1 = 0;
            this.lblOffices.Location = new System.Drawing.Point(12, 18);
            this.lblOffices.Name = "lblOffices";
            this.lblOffices.pText1 = "";
            this.lblOffices.pText2 = "";
            this.lblOffices.pText3 = "";
            this.lblOffices.Size = new System.Drawing.Size(49, 19);
            this.lblOffices.TabIndex = 106;
            this.lblOffices.Text = "Offices";
            this.lblOffices.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblOffices.UseCompatibleTextRendering = true;
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvList.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvList.DisplayBlobRectangle = true;
            this.dgvList.GridSettings = this.grs;
            this.dgvList.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvList.HiddenFields")));
            this.dgvList.HideFieldsSetAsHidden = true;
            this.dgvList.Language = null;
            this.dgvList.Location = new System.Drawing.Point(12, 40);
            this.dgvList.MenuImageList = null;
            this.dgvList.Name = "dgvList";
            this.dgvList.NoOrderFields = null;
            this.dgvList.OrderingColumnDiffColor = true;
            this.dgvList.ReadOnly = true;
            this.dgvList.RowTemplate.Height = 17;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.ShowChecks = false;
            this.dgvList.ShowColProp = false;
            this.dgvList.ShowExport = false;
            this.dgvList.ShowZeros = true;
            this.dgvList.Size = new System.Drawing.Size(277, 239);
            this.dgvList.TabIndex = 1;
            this.dgvList.WrapTitle = false;
            // 
            // chbShowAllOffices
            // 
            this.chbShowAllOffices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbShowAllOffices.AutoSize = true;
            this.chbShowAllOffices.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.chbShowAllOffices.Location = new System.Drawing.Point(161, 19);
            this.chbShowAllOffices.Name = "chbShowAllOffices";
            this.chbShowAllOffices.Size = new System.Drawing.Size(128, 18);
            this.chbShowAllOffices.TabIndex = 0;
            this.chbShowAllOffices.Text = "Show all offices";
            this.chbShowAllOffices.UseVisualStyleBackColor = true;
            this.chbShowAllOffices.CheckedChanged += new System.EventHandler(this.chbShowAllOffices_CheckedChanged);
            // 
            // chkShowReceivedReciept
            // 
            this.chkShowReceivedReciept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkShowReceivedReciept.AutoSize = true;
            this.chkShowReceivedReciept.ForeColor = System.Drawing.Color.Gainsboro;
            this.chkShowReceivedReciept.Location = new System.Drawing.Point(12, 285);
            this.chkShowReceivedReciept.Name = "chkShowReceivedReciept";
            this.chkShowReceivedReciept.Size = new System.Drawing.Size(88, 18);
            this.chkShowReceivedReciept.TabIndex = 2;
            this.chkShowReceivedReciept.Text = "ReceivedReciept";
            this.chkShowReceivedReciept.UseVisualStyleBackColor = true;
            // 
            // dlgRepVehFuelCost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(838, 597);
            this.Name = "dlgRepVehFuelCost";
            this.Text = "Vehicle fuel cost";
            this.Load += new System.EventHandler(this.dlgRepVehFuelCost_Load);
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
            this.pnlRepPrevMain.ResumeLayout(false);
            this.pnlRepPrevMain.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
