/*
 * A form that lets the user pick organizations from a grid and builds an employee report for them
 * with FastReport. Setup must be called first: it fills the grid and selects all of its rows. When
 * the button is clicked, the handler calls GetData. GetData turns the selected rows and the two
 * checkboxes into a query. The handler then loads the report template, passes it the data and a
 * caption built from the same selected rows, and shows the report or opens its designer. The grid
 * selection is the state the query and the report caption share.
 */
using System.ComponentModel;
using System.Windows.Forms;
using FastReport;
using Repository;
using Utils;
using System.Collections.Specialized;
using Utils.Definitions;
using System;
using DatabaseUtils;
using MySql.Data.MySqlClient;
using pComponents;

namespace ima.HR
{
    public class dlgRepEmplByJob : dlgRepPreview
    {
        private pPanel pnlFilter;
        private pButton btnShowRep;
        /// <summary>
        /// Its selected rows decide which organizations are both queried and named in the report's
        /// "Организация" parameter.
        /// </summary>
        private pDBGridViewSpecial_Ima2 dbgvGrid;
        /// <summary>
        /// When checked, GetData adds the condition per_orgid = 1 to the WHERE clause.
        /// </summary>
        private pCheckBox chbOnlyHere;
        /// <summary>
        /// When checked, GetData adds the condition per_isworking = 1 to the person join.
        /// </summary>
        private pCheckBox chbOnlyWorking;
        private pLabel pLabel1;
        private IContainer components = null;

        public dlgRepEmplByJob()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the distinct organizations that have an assignment for a person with per_orgid 1.
        /// On failure it only writes a log entry, so the grid keeps its earlier content.
        /// </summary>
        public void Setup()
        {
            var ds = DBUtils.GetDataSet(string.Format(@"SELECT DISTINCT
                                                       organization.org_id,
                                                       organization.org_name AS Организация
                                                       FROM assignment
                                                       INNER JOIN person
                                                       ON person.per_id = assignment.asg_per_id AND person.per_orgid = {0}
                                                       INNER JOIN organization ON organization.org_id = assignment.asg_org_id
                                                       ORDER BY Организация", 1));
            // A Result of 0 is the success case wherever the code checks BasePackage.
            if(ds.BasePackage.Result == 0)
            {
                dbgvGrid.Setup(ds.dataSet, "Организация", GV.gv.UserData.HeadersMultiline);
                dbgvGrid.Columns["Организация"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            else
                FileUtils.WriteInLogIMA(@"Репозиторий: Ошибка получения списка организаций: " + ds.BasePackage.LogMessage);
            dbgvGrid.Focus();
            // All rows start selected, so an unchanged selection reports every listed
            // organization.
            dbgvGrid.SelectAll();
        }

        private TDataSetStruct GetData()
        {
            var nameOrganizations = "";
            // Builds a quoted, escaped IN list. For example, the rows A and B give 'A','B', after
            // TrimEnd removes the trailing comma.
            foreach (DataGridViewRow row in dbgvGrid.SelectedRows)
                nameOrganizations += "'" + MySqlHelper.EscapeString(row.Cells["Организация"].Value.ToString()) + "',";
            nameOrganizations = nameOrganizations.TrimEnd(',');
            string working = "", here="";
            if (chbOnlyHere.Checked)
                here = " AND person.per_orgid = 1";
            if (chbOnlyWorking.Checked)
                working = @" AND per_isworking = 1";
            // Placeholder {1} extends the person join and {2} extends the WHERE clause. {3} is the
            // organization list, {4} seeds @dt with the server date as an integer, and {5} is the
            // name expression. The pi subquery takes, for each person, the rotation sub-division
            // whose date range contains @dt. In that comparison an end date of 0 is replaced by
            // 99998. IFNULL shows '-' when no rotation row matches.
            var sqlStr = string.Format(@"
                            SET @dt := {4};
                            SELECT DISTINCT
	                            IFNULL(pi.`Суб-отдел`,'-') AS `Суб-отдел`,
	                            {5} AS Сотрудник,
	                            dolgname
				                            AS 'Должность',
				                            org_name AS Организация,
                                            division.name,
                                            sub_division.org_division_name
                            FROM
	                            assignment
	                            INNER JOIN person	ON person.per_id = assignment.asg_per_id {1}
	                            LEFT JOIN organization ON organization.org_id = assignment.asg_org_id
	                            LEFT JOIN dolzn ON dolzn.dolznost_id = assignment.asg_position_id
	                            LEFT JOIN rabsila 	ON  rabsila.kod=person.per_id
                                LEFT JOIN org_division AS sub_division ON sub_division.org_division_id = assignment.asg_division_org_id
	                            LEFT JOIN division 	ON  division.id=sub_division.org_division_id
	                            LEFT JOIN (
 			                            SELECT
				                            org_division_name AS 'Суб-отдел',
				                            per_id
			                            FROM
				                            person_rotation AS pr
				                            INNER JOIN org_division ON pr.personrotation_division_id = org_division.org_division_id
				                            INNER JOIN person ON person.per_id=pr.personrotation_person_id 
			                            WHERE
				                            @dt BETWEEN personrotation_date_add
				                            AND IF ( personrotation_date_end = 0, 99998,personrotation_date_end)
	                                  ) AS pi
                                            ON pi.per_id = person.per_id
                                WHERE assignment.asg_nominal=1{2}
	                            AND org_name IN ({3})", "", working, here, nameOrganizations, GV.gv.ServerDate.date_int,
                Functions.EmployeeNameSQL("person.per_name_last", "person.per_name_first", "person.per_name_middle"), 3);
            // The caller must check BasePackage.Result before using the returned dataSet.
            return DBUtils.GetDataSet(sqlStr);
        }

        private void btnShowReport_Click(object sender, System.EventArgs e)
        {
            var dlgLoad = new dlgLoadDataMsg();
            try
            {
                dlgLoad.Show();
                // Refresh paints the loading dialog before the query blocks the UI thread.
                dlgLoad.Refresh();
                
                var dataSet = GetData();
                // On failure the method returns early, and the finally block still disposes the
                // loading dialog.
                if(dataSet.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA(@"Репозиторий 'Сотрудники по организациям': Ошибка получения данных! " + dataSet.BasePackage.LogMessage);
                    DialogResult answer = gf.pMessage(@"Ошибка получения данных!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return;
                }

                var rep = new Report();
                // The report renders into the inherited preview control rather than a separate
                // window.
                rep.Preview = reppreview;
                rep.Load(Functions.ReportPath() + @"HR/Репозиторий/dlgRepEmplByJob.frx");
                rep.RegisterData(dataSet.dataSet);
                rep.SetParameterValue(@"сПечататьМодальныйДокумент", chbShowPrintedAtFromRepository.Checked);
                var nameOrganizations = "";
                foreach (DataGridViewRow row in dbgvGrid.SelectedRows)
                    nameOrganizations += row.Cells["Организация"].Value + ", ";

                nameOrganizations = nameOrganizations.TrimEnd(',', ' ');
                rep.SetParameterValue("Организация", nameOrganizations);
                // The loading dialog is closed before the report or the password dialog appears,
                // so it never sits over them.
                dlgLoad.Close();
                // The test uses equality, so only Ctrl alone opens the designer path; Ctrl with
                // Shift shows the report normally.
                if (ModifierKeys == Keys.Control)
                {
                    var dlg = new dlgReportPassword();
                    DialogResult answer = dlg.ShowDialog();
                    // The designer opens only when the password dialog returns OK; otherwise
                    // nothing is shown.
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        rep.Design();
                    }
                }
                else
                {
                    rep.Show();
                }
            }
            finally
            {
                // Runs on the normal path, on the early return and on exceptions.
                dlgLoad.Dispose();
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepEmplByJob));
            this.pnlFilter = new pComponents.pPanel();
            this.btnShowRep = new pComponents.pButton();
            this.dbgvGrid = new pComponents.pDBGridViewSpecial_Ima2();
            this.chbOnlyHere = new pComponents.pCheckBox();
            this.chbOnlyWorking = new pComponents.pCheckBox();
            this.pLabel1 = new pComponents.pLabel();
            this.pnlLeftMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
            this.pnlRepPrevMain.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pnlFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbgvGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // reppreview
            // 
            this.reppreview.Location = new System.Drawing.Point(313, 0);
            this.reppreview.Size = new System.Drawing.Size(679, 629);
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.pnlFilter);
            this.pnlLeftMenu.Size = new System.Drawing.Size(305, 629);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pnlFilter, 0);
            // 
            // imgRepPrevBottom
            // 
            this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 401);
            // 
            // pnlRepPrevMain
            // 
            this.pnlRepPrevMain.Size = new System.Drawing.Size(1015, 629);
            // 
            // as1
            // 
            this.as1.Location = new System.Drawing.Point(992, 0);
            this.as1.Size = new System.Drawing.Size(23, 629);
            // 
            // btnExport
            // 
            this.btnExport.Visible = true;
            // 
            // chbShowPrintedAtFromRepository
            // 
            this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(15, 12);
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 629);
            this.pPanel1.Size = new System.Drawing.Size(1015, 36);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(389, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "Insert");
            this.imlGridMenu.Images.SetKeyName(1, "Delete");
            this.imlGridMenu.Images.SetKeyName(2, "Choice");
            this.imlGridMenu.Images.SetKeyName(3, "Caption");
            this.imlGridMenu.Images.SetKeyName(4, "SelectRows");
            // 
            // pnlFilter
            // 
            this.pnlFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlFilter.Controls.Add(this.btnShowRep);
            this.pnlFilter.Controls.Add(this.dbgvGrid);
            this.pnlFilter.Controls.Add(this.chbOnlyHere);
            this.pnlFilter.Controls.Add(this.chbOnlyWorking);
            this.pnlFilter.Controls.Add(this.pLabel1);
            this.pnlFilter.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlFilter.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlFilter.Location = new System.Drawing.Point(3, 39);
            this.pnlFilter.Name = "pPanel1";
            this.pnlFilter.Size = new System.Drawing.Size(296, 356);
            this.pnlFilter.TabIndex = 3;
            // 
            // btnShowRep
            // 
            this.btnShowRep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowRep.ForeColor = System.Drawing.Color.DimGray;
            this.btnShowRep.Location = new System.Drawing.Point(189, 326);
            this.btnShowRep.Name = "btnShowRep";
            this.btnShowRep.Size = new System.Drawing.Size(100, 27);
            this.btnShowRep.TabIndex = 1;
            this.btnShowRep.Text = "Сформировать";
            this.btnShowRep.UseVisualStyleBackColor = true;
            this.btnShowRep.Click += new System.EventHandler(this.btnShowReport_Click);
            // 
            // dbgvGrid
            // 
            this.dbgvGrid.AllowUserToAddRows = false;
            this.dbgvGrid.AllowUserToDeleteRows = false;
            this.dbgvGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dbgvGrid.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dbgvGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dbgvGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dbgvGrid.DefaultCellStyle = dataGridViewCellStyle8;
            this.dbgvGrid.DisplayBlobRectangle = false;
            this.dbgvGrid.GridSettings = this.grs;
            this.dbgvGrid.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dbgvGrid.HiddenFields")));
            this.dbgvGrid.HideFieldsSetAsHidden = true;
            this.dbgvGrid.Language = null;
            this.dbgvGrid.Location = new System.Drawing.Point(9, 12);
            this.dbgvGrid.MenuImageList = null;
            this.dbgvGrid.Name = "dbgvGrid";
            this.dbgvGrid.NoOrderFields = "";
            this.dbgvGrid.OrderingColumnDiffColor = true;
            this.dbgvGrid.ReadOnly = true;
            this.dbgvGrid.RowTemplate.Height = 17;
            this.dbgvGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dbgvGrid.ShowChecks = false;
            this.dbgvGrid.ShowColProp = false;
            this.dbgvGrid.ShowExport = true;
            this.dbgvGrid.ShowZeros = true;
            this.dbgvGrid.Size = new System.Drawing.Size(280, 253);
            this.dbgvGrid.StandardTab = true;
            this.dbgvGrid.TabIndex = 8;
            this.dbgvGrid.WrapTitle = false;
            // 
            // chbOnlyHere
            // 
            this.chbOnlyHere.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chbOnlyHere.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbOnlyHere.Location = new System.Drawing.Point(9, 301);
            this.chbOnlyHere.Name = "chbOnlyHere";
            this.chbOnlyHere.Size = new System.Drawing.Size(251, 24);
            this.chbOnlyHere.TabIndex = 2;
            this.chbOnlyHere.Text = "Только по движению";
            this.chbOnlyHere.UseVisualStyleBackColor = true;
            // 
            // chbOnlyWorking
            // 
            this.chbOnlyWorking.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chbOnlyWorking.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbOnlyWorking.Location = new System.Drawing.Point(9, 271);
            this.chbOnlyWorking.Name = "chbOnlyWorking";
            this.chbOnlyWorking.Size = new System.Drawing.Size(251, 24);
            this.chbOnlyWorking.TabIndex = 1;
            this.chbOnlyWorking.Text = "Только работающие сотрудники";
            this.chbOnlyWorking.UseVisualStyleBackColor = true;
            // 
            // pLabel1
            // 
            this.pLabel1.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 12);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(122, 17);
            this.pLabel1.TabIndex = 7;
            this.pLabel1.Text = "Организации:";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // dlgRepEmplByJob
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1015, 665);
            this.Name = "dlgRepEmplByJob";
            this.Text = "Репозиторий - Сотрудники по организациям";
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
            this.pnlRepPrevMain.ResumeLayout(false);
            this.pnlRepPrevMain.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pnlFilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dbgvGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
