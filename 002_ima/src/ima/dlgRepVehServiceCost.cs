/*
 * Builds and shows a vehicle service report. On load, the grid is filled with vehicles from
 * jobs_brands and every row is selected. The Print button turns the selected vehicle IDs into an
 * SQL IN list, and GetDataSet joins up to three service subqueries with UNION, keeping each only
 * if its checkbox is ticked. The dataset is registered as "Main" in repVehServiceCost.frx and
 * shown in the inherited preview control, or opened in the designer when Ctrl is held and the
 * password dialog returns OK. A result of -999 marks that every subquery was dropped.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using FastReport;
using ImaCommonSettings;
using Utils.Definitions;
using pComponents;
using Utils;
using DatabaseUtils;

using Repository;

namespace ima
{
    public partial class dlgRepVehServiceCost : dlgRepPreview
    {

        pComponents.pButton btnPrint;
        pLabel pLabel1;
        /// <summary>
        /// Lists vehicles; the ID_vehicle cell of each selected row feeds the IN filter of every
        /// subquery.
        /// </summary>
        pDBGridViewSpecial_Ima2 dgvServices;
        pCheckBox chbSelectedOnly;
        pCheckBox chkShowPrintedAt;
        /// <summary>
        /// Checked by default; when cleared, GetDataSet drops the repairs and maintenance subquery.
        /// </summary>
        pCheckBox pCheckKm;
        /// <summary>
        /// Checked by default; when cleared, GetDataSet drops the extraordinary services subquery.
        /// </summary>
        pCheckBox chbShowReqDriver;
        /// <summary>
        /// Checked by default; when cleared, GetDataSet drops the programmed services subquery.
        /// </summary>
        pCheckBox chbShowDescriptions;
        private System.ComponentModel.IContainer components = null;

        public dlgRepVehServiceCost()
        {
            InitializeComponent();
            // Set after InitializeComponent, which assigns null to the grid's Language.
            dgvServices.Language = Utils.pLanguageClass.lngMain;
        }

        public void Setup()
        {
        }

        /// <summary>
        /// Generate the dataset.
        /// </summary>
        public TDataSetStruct GetDataSet()
        {
            TDataSetStruct queryResults = new TDataSetStruct();
            string services = "";
            services = GetServices();

            string strProrammedServices, strRepairsMaintenance, strExtraordinary, sqlSentence;

            services = services == "(" ? "" : services;

            // All three subqueries yield the same eight columns, so UNION can stack them.
            // Programmed services take the service name directly, while the other two look it up
            // in econceptscosts.
            strProrammedServices = string.Format("(SELECT jb.Owner, jb.RegNum, Jb.Model, jps.Service, jps.kilometres as Km, jps.Days as Period, jps.Description, jb.GT as Driver " +
                                    "FROM jobs_idservices jid LEFT JOIN jobs_idservices_programmed jps ON jid.ID_services = jps.ID_services AND jid.isProgrammed = true " +
                                    "LEFT JOIN jobs_brands jb ON jps.ID_vehicle = jb.ID_vehicle WHERE jps.ID_vehicle IN ({0}))", services);
            strRepairsMaintenance = string.Format("(SELECT jb.Owner, jb.RegNum, Jb.Model, E1.Name as Service, jps.kilometres as Km, jps.Days as Period, jps.Description, jb.GT as Driver " +
                                    "FROM jobs_idservices jid LEFT JOIN jobs_services jps ON jid.ID_services = jps.ID_services LEFT JOIN econceptscosts E1 ON jps.ID_repair = E1.ID " +
                                    "LEFT JOIN jobs_brands jb ON jps.ID_vehicle = jb.ID_vehicle WHERE jps.ID_vehicle IN ({0}))", services);
            strExtraordinary = string.Format("(SELECT jb.Owner, jb.RegNum, Jb.Model, E1.Name as Service, jes.kilometres as Km, jes.Days as Period, jes.Description, jb.GT as Driver " +
                                    "FROM jobs_idservices jid LEFT JOIN jobs_extraordinaryservices jes ON jid.ID_services = jes.ID_services LEFT JOIN econceptscosts E1 ON jes.ID_Item = E1.ID " +
                                    "LEFT JOIN jobs_brands jb ON jes.ID_vehicle = jb.ID_vehicle WHERE jes.ID_vehicle IN ({0}))", services);

            // Each checkbox can empty one subquery, and FindAll below drops empty strings so UNION
            // joins only what remains. For example, with only pCheckKm ticked the SQL is the
            // repairs subquery alone.
            if (!chbShowDescriptions.Checked)
                strProrammedServices = "";
            if (!pCheckKm.Checked)
                strRepairsMaintenance = "";
            if (!chbShowReqDriver.Checked)
                strExtraordinary = "";

            sqlSentence = string.Join(" UNION ", Array.FindAll(new string[] { strProrammedServices, strRepairsMaintenance, strExtraordinary }, s => s != ""));

            // With no selected rows every subquery ends in IN (), and replacing it with IN (-1)
            // keeps the SQL valid while filtering on the single value -1.
            sqlSentence = sqlSentence.Replace("()", "(-1)");
            if (sqlSentence.StartsWith("() UNION "))
                sqlSentence = sqlSentence.Remove(0, 6);

            if (sqlSentence.EndsWith(" UNION ()"))
                sqlSentence = sqlSentence.Remove(sqlSentence.Length - 7, 6);

            // Clearing all three boxes leaves no SQL; -999 tells btnPrint_Click to skip its error
            // message.
            if (sqlSentence.Trim() == "")
            {
                queryResults.BasePackage.Result = -999;
                return queryResults;
            }

            queryResults = DBUtils.GetDataSet(sqlSentence);
            // A nonzero result is only logged here; the message to the user comes from
            // btnPrint_Click.
            if (queryResults.BasePackage.Result != 0)
                FileUtils.WriteInLogIMA("[dlgRepVehServiceCost.cs] Couldn't get data. Log message: " + queryResults.BasePackage.LogMessage);


            return queryResults;
        }

        /// <summary>
        /// Returns the list of services.
        /// </summary>
        private string GetServices()
        {
            string servicesId = "";

            // Rows are read in grid order. For example, selected IDs 3 and 7 build "3,7," and
            // TrimEnd then gives "3,7". With no selection, an empty string is returned.
            foreach (DataGridViewRow r in dgvServices.Rows)
            {
                if (r.Selected)
                    servicesId = servicesId + r.Cells["ID_vehicle"].Value.ToString() + ",";
            }
            servicesId = servicesId.TrimEnd(gc.CommaChar);

            return servicesId;
        }

        private void LoadServices()
        {
            TDataSetStruct dsServices = DBUtils.GetDataSet(GetVehiclesBaseQuery(false));
            if (dsServices.BasePackage.Result == 0)
            {
                // Restores the saved grid layout, keyed by this form's Name, before the data is
                // bound.
                GridFunctions.GetGridProperties(dgvServices, this.Name);
                dgvServices.Setup(dsServices.dataSet, "ID_Service", GV.gv.UserData.HeadersMultiline);
                dgvServices.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                // Selecting every row makes the default report cover all listed vehicles.
                dgvServices.SelectAll();
            }
            else
            {
                FileUtils.WriteInLogIMA("[repVehServices.cs] Couldn't load services. Log message: " + dsServices.BasePackage.LogMessage);
            }
            dgvServices.Focus();
        }

        private string GetVehiclesBaseQuery(bool justSearch)
        {
            // When ticked, no WHERE clause is added and every vehicle is listed. When cleared,
            // rows with BS equal to 1 are left out, and under SQL comparison rules so are rows
            // whose BS is NULL.
            string checkedVehicle = chbSelectedOnly.Checked ? "" : " WHERE BS <> 1 ";
            string query = "SELECT jb.ID_vehicle, jb.RegNum, jb.Model, jb.owner FROM jobs_brands jb " + checkedVehicle;

            return query;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            dlgLoadDataMsg dlgLoadData = new dlgLoadDataMsg();
            try
            {
                // Refresh paints the wait dialog before the query blocks the UI thread.
                dlgLoadData.Show();
                dlgLoadData.Refresh();
                TDataSetStruct queryResults;
                queryResults = GetDataSet();
                if (queryResults.BasePackage.Result == 0)
                {
                    Report report1;
                    report1 = new Report();

                    report1.Preview = reppreview;

                    report1.Load(Functions.ReportPath() + "repVehServiceCost.frx");
                    report1.RegisterData(queryResults.dataSet, "Main");
                    report1.SetParameterValue("ShowPrintedAtMessage", chkShowPrintedAt.Checked);
                    report1.SetParameterValue("ShowPrintedAtFromRepository", chbShowPrintedAtFromRepository.Checked);

                    // Closed before any modal dialog or preview opens; the finally block still
                    // disposes it if anything throws.
                    dlgLoadData.Close();

                    // Only Ctrl alone, with no other modifier, opens the designer behind the
                    // password dialog; otherwise the report is previewed.
                    if (Control.ModifierKeys == Keys.Control)
                    {
                        dlgReportPassword dlgPassword;
                        dlgPassword = new dlgReportPassword();

                        System.Windows.Forms.DialogResult r = dlgPassword.ShowDialog();
                        if (dlgPassword.DialogResult == System.Windows.Forms.DialogResult.OK)
                        {
                            bool r2 = report1.Design();
                        }
                    }
                    else
                        report1.Show();
                }
                else
                {
                    // -999 means no subquery was chosen, so no error message is shown.
                    if (queryResults.BasePackage.Result != -999)
                        gf.pMessage(GV.gv.ErrorMsg, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, "");
                }
            }
            finally
            {
                dlgLoadData.Dispose();
            }
        }

        private void dlgRepVehServiceCost_Load(object sender, EventArgs e)
        {
            LoadServices();
        }

        private void chbSelectedOnly_CheckedChanged(object sender, EventArgs e)
        {
            // Reloading switches between the full and filtered vehicle list and reselects all
            // rows.
            LoadServices();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Componentes Diseñados

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepVehServiceCost));
            this.btnPrint = new pComponents.pButton();
            this.pLabel1 = new pComponents.pLabel();
            this.dgvServices = new pComponents.pDBGridViewSpecial_Ima2();
            this.chbSelectedOnly = new pComponents.pCheckBox();
            this.chkShowPrintedAt = new pComponents.pCheckBox();
            this.pCheckKm = new pComponents.pCheckBox();
            this.chbShowReqDriver = new pComponents.pCheckBox();
            this.chbShowDescriptions = new pComponents.pCheckBox();
            this.pnlLeftMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
            this.pnlRepPrevMain.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvServices)).BeginInit();
            this.SuspendLayout();
            // 
            // reppreview
            // 
            this.reppreview.Location = new System.Drawing.Point(313, 0);
            this.reppreview.Size = new System.Drawing.Size(502, 561);
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.chbShowDescriptions);
            this.pnlLeftMenu.Controls.Add(this.chbShowReqDriver);
            this.pnlLeftMenu.Controls.Add(this.pCheckKm);
            this.pnlLeftMenu.Controls.Add(this.chkShowPrintedAt);
            this.pnlLeftMenu.Controls.Add(this.chbSelectedOnly);
            this.pnlLeftMenu.Controls.Add(this.dgvServices);
            this.pnlLeftMenu.Controls.Add(this.pLabel1);
            this.pnlLeftMenu.Controls.Add(this.btnPrint);
            this.pnlLeftMenu.Size = new System.Drawing.Size(305, 561);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.btnPrint, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel1, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.dgvServices, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbSelectedOnly, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chkShowPrintedAt, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pCheckKm, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowReqDriver, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowDescriptions, 0);
            // 
            // imgRepPrevBottom
            // 
            this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 397);
            this.imgRepPrevBottom.Size = new System.Drawing.Size(305, 164);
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
            this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(12, 372);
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
            this.imlGridMenu.Images.SetKeyName(0, "User_add_1.png");
            this.imlGridMenu.Images.SetKeyName(1, "Cog_edit_1.png");
            this.imlGridMenu.Images.SetKeyName(2, "Cog_delete_1.png");
            this.imlGridMenu.Images.SetKeyName(3, "prog_driver_1.png");
            this.imlGridMenu.Images.SetKeyName(4, "format.png");
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(189, 367);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(100, 27);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // pLabel1
            // 
            this.pLabel1.AutoSize = true;
            this.pLabel1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 18);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(49, 19);
            this.pLabel1.TabIndex = 106;
            this.pLabel1.Text = "Services:";
            this.pLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // dgvServices
            // 
            this.dgvServices.AllowUserToAddRows = false;
            this.dgvServices.AllowUserToDeleteRows = false;
            this.dgvServices.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvServices.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvServices.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvServices.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvServices.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvServices.DisplayBlobRectangle = true;
            this.dgvServices.GridSettings = grs;
            this.dgvServices.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvServices.HiddenFields")));
            this.dgvServices.HideFieldsSetAsHidden = true;
            this.dgvServices.Language = null;
            this.dgvServices.Location = new System.Drawing.Point(12, 40);
            this.dgvServices.MenuImageList = null;
            this.dgvServices.Name = "dgvServices";
            this.dgvServices.NoOrderFields = null;
            this.dgvServices.OrderingColumnDiffColor = true;
            this.dgvServices.ReadOnly = true;
            this.dgvServices.RowTemplate.Height = 17;
            this.dgvServices.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvServices.ShowChecks = false;
            this.dgvServices.ShowColProp = false;
            this.dgvServices.ShowExport = false;
            this.dgvServices.ShowZeros = true;
            this.dgvServices.Size = new System.Drawing.Size(277, 226);
            this.dgvServices.TabIndex = 1;
            this.dgvServices.WrapTitle = false;
            // 
            // chbSelectedOnly
            // 
            this.chbSelectedOnly.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbSelectedOnly.AutoSize = true;
            this.chbSelectedOnly.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.chbSelectedOnly.Location = new System.Drawing.Point(161, 19);
            this.chbSelectedOnly.Name = "chbSelectedOnly";
            this.chbSelectedOnly.Size = new System.Drawing.Size(128, 18);
            this.chbSelectedOnly.TabIndex = 0;
            this.chbSelectedOnly.Text = "Selected only";
            this.chbSelectedOnly.UseVisualStyleBackColor = true;
            this.chbSelectedOnly.CheckedChanged += new System.EventHandler(this.chbSelectedOnly_CheckedChanged);
            // 
            // chkShowPrintedAt
            // 
            this.chkShowPrintedAt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkShowPrintedAt.AutoSize = true;
            this.chkShowPrintedAt.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.chkShowPrintedAt.Location = new System.Drawing.Point(12, 276);
            this.chkShowPrintedAt.Name = "chkShowPrintedAt";
            this.chkShowPrintedAt.Size = new System.Drawing.Size(88, 18);
            this.chkShowPrintedAt.TabIndex = 2;
            this.chkShowPrintedAt.Text = "ShowPrintedAtMessage";
            this.chkShowPrintedAt.UseVisualStyleBackColor = true;
            // 
            // pCheckKm
            // 
            this.pCheckKm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pCheckKm.AutoSize = true;
            this.pCheckKm.Checked = true;
            this.pCheckKm.CheckState = System.Windows.Forms.CheckState.Checked;
            this.pCheckKm.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.pCheckKm.Location = new System.Drawing.Point(12, 300);
            this.pCheckKm.Name = "pCheckKm";
            this.pCheckKm.Size = new System.Drawing.Size(133, 18);
            this.pCheckKm.TabIndex = 4;
            this.pCheckKm.Text = "Vehicle km since Revision";
            this.pCheckKm.UseVisualStyleBackColor = true;
            // 
            // chbShowReqDriver
            // 
            this.chbShowReqDriver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chbShowReqDriver.AutoSize = true;
            this.chbShowReqDriver.Checked = true;
            this.chbShowReqDriver.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbShowReqDriver.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.chbShowReqDriver.Location = new System.Drawing.Point(12, 324);
            this.chbShowReqDriver.Name = "chbShowReqDriver";
            this.chbShowReqDriver.Size = new System.Drawing.Size(114, 18);
            this.chbShowReqDriver.TabIndex = 4;
            this.chbShowReqDriver.Text = "Required driver";
            this.chbShowReqDriver.UseVisualStyleBackColor = true;
            // 
            // chbShowDescriptions
            // 
            this.chbShowDescriptions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chbShowDescriptions.AutoSize = true;
            this.chbShowDescriptions.Checked = true;
            this.chbShowDescriptions.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbShowDescriptions.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.chbShowDescriptions.Location = new System.Drawing.Point(12, 348);
            this.chbShowDescriptions.Name = "chbShowDescriptions";
            this.chbShowDescriptions.Size = new System.Drawing.Size(142, 18);
            this.chbShowDescriptions.TabIndex = 4;
            this.chbShowDescriptions.Text = "Service descriptions";
            this.chbShowDescriptions.UseVisualStyleBackColor = true;
            // 
            // dlgRepVehicleServices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(838, 597);
            this.Name = "dlgRepVehicleServices";
            this.Text = "Vehicle status";
            this.Load += new System.EventHandler(this.dlgRepVehServiceCost_Load);
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
            this.pnlRepPrevMain.ResumeLayout(false);
            this.pnlRepPrevMain.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvServices)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
