/*
 * Lists company databases in a grid and lets the user create, copy, delete or flag them from a
 * toolbar. ShowGrid builds a schema filter from the "show all" checkbox and the user's support
 * flag, then queries information_schema for schemas holding a units_in_company table. Each result
 * row gives the schema name, its table comment as the company name, and today's date. Every
 * toolbar action either opens a modal dialog or writes marker rows into units_in_company of the
 * main database, and then calls ShowGrid again to reload the grid. Button availability and the
 * visibility of the Db_Name column come from the permissions in GV.gv.UserData.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace ima
{
    /// <summary>
    /// imlGridMenu and grs are used in InitializeComponent but not declared in this class, so they
    /// come from Repository.frmChildBase.
    /// </summary>
    public class frmCompanies : Repository.frmChildBase
    {
        // The company list's columns (as the schema query names them).
        private static class Constants
        {
            /// <summary>
            /// These values must match the column aliases in the ShowGrid query, because the grid
            /// columns are looked up by these names.
            /// </summary>
            public const string sUIC_Name_Company = "uic_Name_Company";
            public const string sUIC_LastDateRepair = "uic_LastDateRepair";
        }
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmCompanies()
        {
            InitializeComponent();

            // This runs after InitializeComponent, which sets Language to null; setting it earlier
            // would be overwritten.
            this.pDBGridViewSpecial_Ima21.Language = Utils.pLanguageClass.lngMain;
            Utils.pLanguageClass.lngMain.TranslateOneToolStrip(this.pToolStrip1);
        }

        #region private void ShowGrid(int ID)
        /// <summary>
        /// ID is the Db_Name value to select again after reloading, and -1 skips that step. Example
        /// of the filter text: with main DB "ima", user ID 7, a non-support user and the box
        /// checked, sDbs becomes " like 'ima.comps_7'"; with the box unchecked, the same text is
        /// appended after "ima" with " or Table_Schema".
        /// </summary>
        private void ShowGrid(int ID)
        {
            string sDbs = "";
            if (!this.cb_ShowAllCompaniesOfDB.Checked)
                sDbs = GV.gv.IMA_MainDBName;
            if (!GV.gv.UserData.isSupport)
            {
                if (sDbs == "")
                    sDbs = String.Format(" like '{0}.comps_{1}'", GV.gv.IMA_MainDBName, GV.gv.UserData.ID);
                else
                    sDbs += String.Format(" or Table_Schema like '{0}.comps_{1}'", GV.gv.IMA_MainDBName, GV.gv.UserData.ID);
            }
            Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(String.Format(@"
                    select 
                      Table_Schema Db_Name, 
                      TABLE_COMMENT uic_Name_Company, CURDATE() uic_LastDateRepair
                    from 
	                    (SELECT table_name, table_schema, table_comment FROM information_schema.tables 
                                    where table_name = 'units_in_company' and (table_schema = '{0}' 
                                    {1})) t      
                                    ", GV.gv.IMA_MainDBName,sDbs));
            // A Result of 0 means the query succeeded. On any other value only the log entry is
            // written and the grid keeps its earlier contents.
            if (ds.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(this.pDBGridViewSpecial_Ima21, this.Name);
                this.pDBGridViewSpecial_Ima21.Setup(ds.dataSet, "Db_Name", GV.gv.UserData.HeadersMultiline);
                // DataGridView.Columns[string] returns null for an unknown name, so every column
                // named here must be produced by Setup or the width assignment throws.
                this.pDBGridViewSpecial_Ima21.Columns[Constants.sUIC_Name_Company].Width = 300;
                this.pDBGridViewSpecial_Ima21.Columns[Constants.sUIC_LastDateRepair].Width = 130;
                this.pDBGridViewSpecial_Ima21.Columns["Version"].Width = 150;
                this.pDBGridViewSpecial_Ima21.Columns["Db_Name"].Width = 200;
                this.pDBGridViewSpecial_Ima21.Columns["ContactPerson"].Width = 150;
                this.pDBGridViewSpecial_Ima21.Columns["Phone"].Width = 150;

                // Only support users see the raw schema name.
                this.pDBGridViewSpecial_Ima21.Columns["Db_Name"].Visible =GV.gv.UserData.isSupport;

                if (ID != -1)
                    this.pDBGridViewSpecial_Ima21.Locate("Db_Name", ID);
            }
            else
            {
                FileUtils.WriteInLogIMA("Customers: " + ds.BasePackage.LogMessage);
            }
            // This runs after both branches, so Delete is enabled only when the grid has rows and
            // the user holds the delete permission.
            this.btn_CompanyDelete.Enabled = this.pDBGridViewSpecial_Ima21.Rows.Count > 0 && GV.gv.UserData.User_CanDeleteCompany;
            this.pDBGridViewSpecial_Ima21.Focus();
        }
        #endregion private void ShowGrid(int ID)
        #region private void frmOrders_Load(object sender, EventArgs e)
        private pComponents.pToolStrip pToolStrip1;
        private System.Windows.Forms.ToolStripButton btn_CompanyNew;
        private System.Windows.Forms.ToolStripButton btn_CompanyDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btn_CompanyRefresh;
        private pComponents.pPanel pPanel1;
        private pComponents.pDBGridViewSpecial_Ima2 pDBGridViewSpecial_Ima21;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private pComponents.pPanel pPanel2;
        private pComponents.pCheckBox cb_ShowAllCompaniesOfDB;
        private System.Windows.Forms.FolderBrowserDialog FolderDialog;
        private System.Windows.Forms.ToolStripButton cb_CopyCurrentTest;
        private System.Windows.Forms.ToolStripButton btn_CopyCompany;
        private System.Windows.Forms.ToolStripButton cbpCommit;
        private System.Windows.Forms.ToolStripButton cbpRollback;
        /// <summary>
        /// These set the starting permissions. ShowGrid(-1) then recomputes Delete from the row
        /// count as well. Rollback shares the test-copy permission.
        /// </summary>
        private void frmOrders_Load(object sender, EventArgs e)
        {
            btn_CompanyDelete.Enabled = GV.gv.UserData.User_CanDeleteCompany;
            this.cb_CopyCurrentTest.Enabled = GV.gv.UserData.User_CanSetTestCopyCompany;
            this.cbpRollback.Enabled = GV.gv.UserData.User_CanSetTestCopyCompany;
            ShowGrid(-1); 
        }
        #endregion private void frmOrders_Load(object sender, EventArgs e)

        /// <summary>
        /// The checkbox's CheckedChanged is also wired here, so toggling the filter reloads the
        /// grid and keeps the current row.
        /// </summary>
        private void pDBGridViewSpecial_Ima21_Rep_MyCurrentRowChanged(object sender, EventArgs e)
        {
            ShowGrid(this.pDBGridViewSpecial_Ima21.CurrentID);
        }

        /// <summary>
        /// This assumes the form is hosted in frmMain; any other parent makes the "as" cast null
        /// and the timer access throws.
        /// </summary>
        private void btn_CompanyNew_Click(object sender, EventArgs e)
        {
            try
            {
                (this.ParentForm as frmMain).tmrServerDateTime.Enabled = false;
                Home.dlgNewCompany f = new Home.dlgNewCompany();
                f.ShowDialog();
                if (f.DialogResult == DialogResult.OK)
                {
                    ShowGrid(-1);
                }
                f.Dispose();
            }
            finally
            {
                (this.ParentForm as frmMain).tmrServerDateTime.Enabled = true;
            }
        }
        #region private void btn_CompanyDelete_Click(object sender, EventArgs e)
        /// <summary>
        /// This reads MyCurrentRow directly, so a current row must exist. The button is disabled on
        /// an empty grid for that reason.
        /// </summary>
        private void btn_CompanyDelete_Click(object sender, EventArgs e)
        {
            // The company whose schema matches GV.gv.DataCatalog_Current cannot be deleted; the
            // user gets a warning and nothing is opened.
            if (this.pDBGridViewSpecial_Ima21.MyCurrentRow.Cells["Db_Name"].Value.ToString() == GV.gv.DataCatalog_Current)
            {
                DialogResult dr = Utils.gf.pMessage("Не можете да изтриете основната база Данни в тази фирма!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            dlgDeleteCompany dr1 = new dlgDeleteCompany();
            dr1.Setup(this.pDBGridViewSpecial_Ima21.CurrentID,
                                        this.pDBGridViewSpecial_Ima21.MyCurrentRow.Cells[Constants.sUIC_Name_Company].Value.ToString(),
                      this.pDBGridViewSpecial_Ima21.MyCurrentRow.Cells["Db_Name"].Value.ToString());

            dr1.ShowDialog();
            // The grid reloads without a selection only when the dialog confirms with OK.
            if (dr1.DialogResult == DialogResult.OK)
            {
                ShowGrid(-1);
            }
        }
        #endregion
        #region private void btn_CompanyrRefres_Click(object sender, EventArgs e)
        private void btn_CompanyrRefres_Click(object sender, EventArgs e)
        {
            // Current Row 
            ShowGrid(this.pDBGridViewSpecial_Ima21.CurrentID);
        }
        #endregion

        /// <summary>
        /// This uses the same 50,000,000-byte size guard as the test-copy toggle, but it first
        /// returns on an empty grid.
        /// </summary>
        private void btn_CopyCompany_Click(object sender, EventArgs e)
        {
            if (this.pDBGridViewSpecial_Ima21.Rows.Count == 0)
                return;
            Definitions.TDataSetStruct dsSize = DatabaseUtils.DBUtils.GetDataSet(string.Format(@"
                                select (sum(data_length) + sum(index_length)) as SizeBytes
                                from  information_schema.tables
                                where Table_Schema = '{0}'
                                    and table_name like 'units_in_company' or table_name like 'broadcast_%'; "
                                    , this.pDBGridViewSpecial_Ima21.MyCurrentRow.Cells["Db_Name"].Value.ToString().Replace("\\", "\\\\").Replace("'", "''")));
            try
            {
                // Data and index lengths are summed in bytes. For example, 48,000,000 lets the
                // copy continue, while 60,000,000 shows the warning and stops.
                if (FinFunc.GetObjValDecimal(dsSize.dataSet.Tables[0].Rows[0]["SizeBytes"], 0) > 50000000)
                {
                    Utils.gf.pMessage("Прекалено голяма БД - 50MB!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            catch (Exception ex)
            {
                DialogResult dr = Utils.gf.pMessage(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("ERROR read main DB size " + ex.Message);
                return;
            }

            ima.Home.dlgCopyCompany ff = new Home.dlgCopyCompany();
            ff.SourceCompanyDbName = this.pDBGridViewSpecial_Ima21.MyCurrentRow.Cells["Db_Name"].Value.ToString();
            ff.SourceCompanyName = this.pDBGridViewSpecial_Ima21.MyCurrentRow.Cells[Constants.sUIC_Name_Company].Value.ToString();
            // The grid is reloaded whatever the dialog returns.
            ff.ShowDialog();
            ShowGrid(this.pDBGridViewSpecial_Ima21.CurrentID);
        }

        /// <summary>
        /// This toggles the test-copy flag of the current company, after the same size guard.
        /// Unlike the copy handler, it has no empty-grid check before reading MyCurrentRow.
        /// </summary>
        private void cb_CopyCurrentTest_Click(object sender, EventArgs e)
        {
            Definitions.TDataSetStruct dsSize = DatabaseUtils.DBUtils.GetDataSet(string.Format(@"
                                select (sum(data_length) + sum(index_length)) as SizeBytes
                                from  information_schema.tables
                                where Table_Schema = '{0}'
                                    and table_name like 'units_in_company' or table_name like 'broadcast_%'; "
                    , this.pDBGridViewSpecial_Ima21.MyCurrentRow.Cells["Db_Name"].Value.ToString().Replace("\\", "\\\\").Replace("'", "''")));
            try {
                if (FinFunc.GetObjValDecimal(dsSize.dataSet.Tables[0].Rows[0]["SizeBytes"], 0) > 50000000)
                {
                    Utils.gf.pMessage("Прекалено голяма БД - 50MB!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            catch (Exception ex) {
                DialogResult dr = Utils.gf.pMessage(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("ERROR read main DB size " + ex.Message);
                return;
            }

            // Both scripts first delete at most one row whose Name_Settings contains 'Составен'.
            // The flagged branch then sets IsTestCopy to 1 on the company's rows. The other branch
            // inserts a StartUp settings row stamped with the current date and time, then sets
            // IsTestCopy to 0 on the company's rows except 'Последна База'.
            if (Utils.gf.GetBoolVal(this.pDBGridViewSpecial_Ima21.MyCurrentRow.Cells["IsTestCopy"].Value))
                DatabaseUtils.DBUtils.RunOneSQLwException(string.Format(@"
                          Delete FROM units_in_company where Name_Settings like '%Составен%' and Db_Name = '{0}' limit 1;
                          update `{0}`.`units_in_company` set `IsTestCopy` =1 where Db_Name='{1}' and 1
                          ", GV.gv.IMA_MainDBName, this.pDBGridViewSpecial_Ima21.CurrentID), true);
            else
                DatabaseUtils.DBUtils.RunOneSQLwException(string.Format(@"
                          Delete FROM units_in_company where Name_Settings like '%Составен%' and Db_Name = '{0}' limit 1;
                          INSERT INTO `{0}`.`units_in_company` (`Code_Type_Unit`, `BulstatNumber`, `Name_Settings`, `NameLocalFolder`, `Value_Settings`, `Date_Web_SMTP`, `NameLocalSubFolder`, `Order_View`, `Description`, `Db_Name`, `IsTestCopy`) 
                          VALUES ('Компания', '00000', 'Форми_Последно_Настройка','StartUp', CONCAT(curdate(),' ', CURTIME()), 
                                CONCAT(curdate(),' ', CURTIME()), '', '0', '', '{1}', '1');
                          update `{0}`.`units_in_company` set `IsTestCopy` =0 where Db_Name='{1}' and Name_Settings<>'Последна База'
                          ", GV.gv.IMA_MainDBName, this.pDBGridViewSpecial_Ima21.CurrentID), true);

            ShowGrid(this.pDBGridViewSpecial_Ima21.CurrentID);
        }

        /// <summary>
        /// After confirmation, this moves the single Commit marker to the current company. The
        /// delete is not filtered by Db_Name, so it removes at most one marker held by any company.
        /// The insert then adds one for this company, dated today.
        /// </summary>
        private void cbpCommit_Click(object sender, EventArgs e)
        {
            if (Utils.gf.pMessage("Сигурни ли сте, че желаете да промените базата данни?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            try
            {
                // Both statements share one transaction, so a failure in either one undoes the
                // delete too.
                var trans = DatabaseUtils.DBUtils.BeginTransaction();
                DatabaseUtils.DBUtils.RunOneSQLwException(string.Format(@"
                                     delete from `{0}`.units_in_company where Code_Type_Unit = 'Customer' and Name_Settings  like 'Commit%' limit 1
                         ", GV.gv.IMA_MainDBName), false);
                DatabaseUtils.DBUtils.RunOneSQLwException(string.Format(@"
                                         INSERT INTO `{0}`.`units_in_company` (`Code_Type_Unit`, `Db_Name`, `Name_Settings`, `Value_Settings`) 
                                             VALUES ('Customer', '{1}', 'Commit', curdate())"
                                             , GV.gv.IMA_MainDBName, this.pDBGridViewSpecial_Ima21.CurrentID), false);
                var bs = DatabaseUtils.DBUtils.Commit();
                ShowGrid(this.pDBGridViewSpecial_Ima21.CurrentID);
            }
            catch (Exception ex)
            {
                var bs1 = DatabaseUtils.DBUtils.Rollback
                ();
                DialogResult dr = Utils.gf.pMessage(GV.gv.AccessDenied, MessageBoxButtons.OK, MessageBoxIcon.Warning, ex.Message);
            }            
        }

        /// <summary>
        /// This toggles the marker without a confirmation or a transaction. A committed row loses
        /// one Commit marker (from any company, since the delete has no Db_Name filter); otherwise,
        /// a marker for the current company is inserted.
        /// </summary>
        private void cbpRollback_Click(object sender, EventArgs e)
        {
            if (Utils.gf.GetBoolVal(this.pDBGridViewSpecial_Ima21.MyCurrentRow.Cells["IsCommited"].Value))
                DatabaseUtils.DBUtils.RunOneSQLwException(string.Format(@"
                                         delete from `{0}`.units_in_company where Code_Type_Unit = 'Customer' and Name_Settings  like 'Commit%' limit 1
                                     ", GV.gv.IMA_MainDBName, this.pDBGridViewSpecial_Ima21.CurrentID), true);
            else
                DatabaseUtils.DBUtils.RunOneSQLwException(string.Format(@"
                                         INSERT INTO `{0}`.`units_in_company` (`Code_Type_Unit`, `Db_Name`, `Name_Settings`, `Value_Settings`) 
                                             VALUES ('Customer', '{1}', 'Commit', curdate())"
                                            , GV.gv.IMA_MainDBName, this.pDBGridViewSpecial_Ima21.CurrentID), true);

            ShowGrid(this.pDBGridViewSpecial_Ima21.CurrentID);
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
        /// This is designer-generated layout. Toolbar items appear in the order of the AddRange
        /// call, so Rollback sits before Test copy even though it is created last. The grid's
        /// hidden fields are loaded from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCompanies));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pToolStrip1 = new pComponents.pToolStrip();
            this.btn_CompanyNew = new System.Windows.Forms.ToolStripButton();
            this.btn_CopyCompany = new System.Windows.Forms.ToolStripButton();
            this.btn_CompanyDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_CompanyRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cb_CopyCurrentTest = new System.Windows.Forms.ToolStripButton();
            this.cbpCommit = new System.Windows.Forms.ToolStripButton();
            this.pPanel1 = new pComponents.pPanel();
            this.pDBGridViewSpecial_Ima21 = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel2 = new pComponents.pPanel();
            this.cb_ShowAllCompaniesOfDB = new pComponents.pCheckBox();
            this.FolderDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.cbpRollback = new System.Windows.Forms.ToolStripButton();
            this.pToolStrip1.SuspendLayout();
            this.pPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pDBGridViewSpecial_Ima21)).BeginInit();
            this.pPanel2.SuspendLayout();
            this.SuspendLayout();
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
            // pToolStrip1
            // 
            this.pToolStrip1.AutoSize = false;
            this.pToolStrip1.GradientBegin = System.Drawing.Color.Gainsboro;
            this.pToolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.pToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_CompanyNew,
            this.btn_CopyCompany,
            this.btn_CompanyDelete,
            this.toolStripSeparator1,
            this.btn_CompanyRefresh,
            this.toolStripSeparator2,
            this.cbpRollback,
            this.cb_CopyCurrentTest,
            this.cbpCommit});
            this.pToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.pToolStrip1.Name = "pToolStrip1";
            this.pToolStrip1.Padding = new System.Windows.Forms.Padding(0);
            this.pToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.pToolStrip1.Size = new System.Drawing.Size(1061, 30);
            this.pToolStrip1.TabIndex = 26;
            this.pToolStrip1.Text = "pToolStrip1";
            // 
            // btn_CompanyNew
            // 
            this.btn_CompanyNew.Image = global::ima.Properties.Resources.document_add;
            this.btn_CompanyNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_CompanyNew.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
            this.btn_CompanyNew.Name = "btn_CompanyNew";
            this.btn_CompanyNew.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btn_CompanyNew.Size = new System.Drawing.Size(71, 27);
            this.btn_CompanyNew.Text = "New";
            this.btn_CompanyNew.Click += new System.EventHandler(this.btn_CompanyNew_Click);
            // 
            // btn_CopyCompany
            // 
            this.btn_CopyCompany.Image = global::ima.Properties.Resources.Document_Folder;
            this.btn_CopyCompany.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_CopyCompany.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
            this.btn_CopyCompany.Name = "btn_CopyCompany";
            this.btn_CopyCompany.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btn_CopyCompany.Size = new System.Drawing.Size(75, 27);
            this.btn_CopyCompany.Text = "Copy";
            this.btn_CopyCompany.Click += new System.EventHandler(this.btn_CopyCompany_Click);
            // 
            // btn_CompanyDelete
            // 
            this.btn_CompanyDelete.Image = global::ima.Properties.Resources.document_delete;
            this.btn_CompanyDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_CompanyDelete.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
            this.btn_CompanyDelete.Name = "btn_CompanyDelete";
            this.btn_CompanyDelete.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btn_CompanyDelete.Size = new System.Drawing.Size(80, 27);
            this.btn_CompanyDelete.Text = "Delete";
            this.btn_CompanyDelete.Click += new System.EventHandler(this.btn_CompanyDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 30);
            // 
            // btn_CompanyRefresh
            // 
            this.btn_CompanyRefresh.Image = global::ima.Properties.Resources.Refresh;
            this.btn_CompanyRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_CompanyRefresh.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
            this.btn_CompanyRefresh.Name = "btn_CompanyRefresh";
            this.btn_CompanyRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btn_CompanyRefresh.Size = new System.Drawing.Size(86, 27);
            this.btn_CompanyRefresh.Text = "Refresh";
            this.btn_CompanyRefresh.Click += new System.EventHandler(this.btn_CompanyrRefres_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 30);
            // 
            // cb_CopyCurrentTest
            // 
            this.cb_CopyCurrentTest.Image = global::ima.Properties.Resources.Copy_Progress_Green;
            this.cb_CopyCurrentTest.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cb_CopyCurrentTest.Name = "cb_CopyCurrentTest";
            this.cb_CopyCurrentTest.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.cb_CopyCurrentTest.Size = new System.Drawing.Size(146, 27);
            this.cb_CopyCurrentTest.Text = "Test copy";
            this.cb_CopyCurrentTest.Click += new System.EventHandler(this.cb_CopyCurrentTest_Click);
            // 
            // cbpCommit
            // 
            this.cbpCommit.Image = global::ima.Properties.Resources.check2;
            this.cbpCommit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cbpCommit.Name = "cbpCommit";
            this.cbpCommit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.cbpCommit.Size = new System.Drawing.Size(153, 27);
            this.cbpCommit.Text = "Commit";
            this.cbpCommit.Click += new System.EventHandler(this.cbpCommit_Click);
            // 
            // pPanel1
            // 
            this.pPanel1.Controls.Add(this.pDBGridViewSpecial_Ima21);
            this.pPanel1.Controls.Add(this.pPanel2);
            this.pPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel1.Location = new System.Drawing.Point(0, 30);
            this.pPanel1.Name = "pPanel1";
            this.pPanel1.Padding = new System.Windows.Forms.Padding(5);
            this.pPanel1.Size = new System.Drawing.Size(1061, 650);
            this.pPanel1.TabIndex = 28;
            // 
            // pDBGridViewSpecial_Ima21
            // 
            this.pDBGridViewSpecial_Ima21.AllowUserToAddRows = false;
            this.pDBGridViewSpecial_Ima21.AllowUserToDeleteRows = false;
            this.pDBGridViewSpecial_Ima21.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pDBGridViewSpecial_Ima21.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.pDBGridViewSpecial_Ima21.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pDBGridViewSpecial_Ima21.DefaultCellStyle = dataGridViewCellStyle2;
            this.pDBGridViewSpecial_Ima21.DisplayBlobRectangle = true;
            this.pDBGridViewSpecial_Ima21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pDBGridViewSpecial_Ima21.GridSettings = this.grs;
            this.pDBGridViewSpecial_Ima21.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pDBGridViewSpecial_Ima21.HiddenFields")));
            this.pDBGridViewSpecial_Ima21.HideFieldsSetAsHidden = true;
            this.pDBGridViewSpecial_Ima21.Language = null;
            this.pDBGridViewSpecial_Ima21.Location = new System.Drawing.Point(5, 54);
            this.pDBGridViewSpecial_Ima21.MenuImageList = null;
            this.pDBGridViewSpecial_Ima21.MultiSelect = false;
            this.pDBGridViewSpecial_Ima21.Name = "pDBGridViewSpecial_Ima21";
            this.pDBGridViewSpecial_Ima21.NoOrderFields = null;
            this.pDBGridViewSpecial_Ima21.OrderingColumnDiffColor = true;
            this.pDBGridViewSpecial_Ima21.ReadOnly = true;
            this.pDBGridViewSpecial_Ima21.RowTemplate.Height = 17;
            this.pDBGridViewSpecial_Ima21.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pDBGridViewSpecial_Ima21.ShowChecks = false;
            this.pDBGridViewSpecial_Ima21.ShowColProp = false;
            this.pDBGridViewSpecial_Ima21.ShowExport = true;
            this.pDBGridViewSpecial_Ima21.ShowZeros = true;
            this.pDBGridViewSpecial_Ima21.Size = new System.Drawing.Size(1051, 591);
            this.pDBGridViewSpecial_Ima21.StandardTab = true;
            this.pDBGridViewSpecial_Ima21.TabIndex = 6;
            this.pDBGridViewSpecial_Ima21.WrapTitle = false;
            // 
            // pPanel2
            // 
            this.pPanel2.Controls.Add(this.cb_ShowAllCompaniesOfDB);
            this.pPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(5, 5);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Size = new System.Drawing.Size(1051, 49);
            this.pPanel2.TabIndex = 7;
            // 
            // cb_ShowAllCompaniesOfDB
            // 
            this.cb_ShowAllCompaniesOfDB.Location = new System.Drawing.Point(20, 14);
            this.cb_ShowAllCompaniesOfDB.Name = "cb_ShowAllCompaniesOfDB";
            this.cb_ShowAllCompaniesOfDB.Size = new System.Drawing.Size(474, 24);
            this.cb_ShowAllCompaniesOfDB.TabIndex = 0;
            this.cb_ShowAllCompaniesOfDB.Text = "Show all companies of the database";
            this.cb_ShowAllCompaniesOfDB.UseVisualStyleBackColor = true;
            this.cb_ShowAllCompaniesOfDB.CheckedChanged += new System.EventHandler(this.pDBGridViewSpecial_Ima21_Rep_MyCurrentRowChanged);
            // 
            // cbpRollback
            // 
            this.cbpRollback.Image = global::ima.Properties.Resources.Copy_Progress_Green;
            this.cbpRollback.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cbpRollback.Name = "cbpRollback";
            this.cbpRollback.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.cbpRollback.Size = new System.Drawing.Size(124, 27);
            this.cbpRollback.Text = "Rollback";
            this.cbpRollback.Click += new System.EventHandler(this.cbpRollback_Click);
            // 
            // frmCompanies
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1061, 680);
            this.Controls.Add(this.pPanel1);
            this.Controls.Add(this.pToolStrip1);
            this.Name = "frmCompanies";
            this.Text = "Companies";
            this.Load += new System.EventHandler(this.frmOrders_Load);
            this.pToolStrip1.ResumeLayout(false);
            this.pToolStrip1.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pDBGridViewSpecial_Ima21)).EndInit();
            this.pPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
