using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;

using System.Windows.Forms;
using pComponents;

namespace ima.Financial.GeneralLedger
{   
    public class frmRecoveryCosts : Repository.frmChildBase
    {
        private global::Utils.Definitions.TDataSetStruct recoveryCostsDS;
        private pToolStrip pToolStrip1;
        private ToolStripButton btnSearch;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton btnRefresh;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnPrint;
        private pPanel pPanelGrid;
        private pDBGridViewSpecial_Ima2 grdDBGridView;
        private pPanel pPanel2;
        private pCollapsePanel pCollapsePanel1;
        private pToolButton btnAddCredAcc;
        private pToolButton btnAddDebAcc;
        private pMultiColumnCombo cboDebAccount;
        private pLabel pLabel11;
        private pMultiColumnCombo cboCredAccount;
        private pLabel pLabel1;
        private DataSet accNoDataSetMC = null;
        private ToolStripButton btnAuthorize;
        private ToolStripButton btnDelete;
        public pSpecialDateTimePicker dtpReportDate;
        private pLabel pLabel2;
        private System.ComponentModel.IContainer components = null;
        #region fill data
        public frmRecoveryCosts()
        {
            InitializeComponent();

            grdDBGridView.Language = Utils.pLanguageClass.lngMain;
            Utils.pLanguageClass.lngMain.TranslateOneToolStrip(pToolStrip1);

            GridEditResources();
            this.dtpReportDate.Value = Utils.gf.DateToInt(new DateTime( GV.gv.ServerDate.date.Year, 12, 31));
        }

        private void GridEditResources()
        {
            accNoDataSetMC = AccType.GetAccNoDataSetMultiColumn_ID(1, -1);

            Functions.FillMultiColumnCombo(cboDebAccount, IMA.Loc._L(180693), IMA.Loc._L(12763), accNoDataSetMC.Copy(), false, false);
            Functions.FillMultiColumnCombo(cboCredAccount, IMA.Loc._L(180693), IMA.Loc._L(12763), accNoDataSetMC.Copy(), false, false);
        }

        private void FillGenLedger(int id)
        {
            global::Utils.Definitions.TDataSetStruct query = DatabaseUtils.DBUtils.GetDataSet( IMA.Loc._L(708164));

            if (query.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA( IMA.Loc._L(708734) + query.BasePackage.LogMessage);
                return;
            }
             
            // we need the book value percentage in the grid (40 %)
            decimal bookValuePercentage = 40;

            recoveryCostsDS = DatabaseUtils.DBUtils.GetDataSet(string.Format(IMA.Loc._L(708821),
                bookValuePercentage, dtpReportDate.Value));

            if (recoveryCostsDS.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA( IMA.Loc._L(711171) + recoveryCostsDS.BasePackage.LogMessage);
                return;
            }

            foreach (DataRow dr in recoveryCostsDS.dataSet.Tables[0].Rows)
            {
                if (FinFunc.GetObjValInt(dr[ IMA.Loc._L(710915)], -1) != -1)
                    dr[ IMA.Loc._L(710952)] = Utils.gf.DateToInt(Utils.gf.IntToDate(FinFunc.GetObjValInt(dr[ IMA.Loc._L(710915)], -1)).AddDays(1));
                else
                    dr[ IMA.Loc._L(710952)] = GV.gv.ServerDate.date_int;

                int numDays = Convert.ToInt32((Utils.gf.IntToDate(FinFunc.GetObjValInt(dr[ IMA.Loc._L(710952)], -1)) - Utils.gf.IntToDate(FinFunc.GetObjValInt(dr[ IMA.Loc._L(194284)], -1))).TotalDays + 1);

                // days to recover must be added
                dr[ IMA.Loc._L(710985)] = numDays;
                
                
                DataRow[] valueResult = query.dataSet.Tables[0].Select(string.Format( IMA.Loc._L(711002), FinFunc.GetObjValInt(dr[ IMA.Loc._L(710952)], -1)), IMA.Loc._L(711049));
                decimal valuePay = 0;

                if(valueResult.Length > 0)
                    valuePay = FinFunc.GetObjValDecimal(valueResult[0][ IMA.Loc._L(711090)], 0);

                dr[ IMA.Loc._L(711123)] = valuePay;
                dr[ IMA.Loc._L(711142)] = valuePay * bookValuePercentage / 100;
            }


            grdDBGridView.Setup(recoveryCostsDS.dataSet,  IMA.Loc._L(95735), GV.gv.UserData.HeadersMultiline);

            if (id != -1)
                grdDBGridView.Locate( IMA.Loc._L(95735), id);

            btnAuthorize.Enabled = (GV.gv.pageRight.canEdit && grdDBGridView.RowCount > 0);
            btnDelete.Enabled = (GV.gv.pageRight.canEdit && grdDBGridView.RowCount > 0);
           
        }
        #endregion fill data

        #region frmOpt
        private void frmOpt(object sender, EventArgs e)
        {
            FillGenLedger(-1);
        }
        #endregion frmOpt

        #region btnPrint_Click
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if(recoveryCostsDS.BasePackage.Result != 0)
                return;

            DataView recoveryCostsDV = new DataView(recoveryCostsDS.dataSet.Tables[0]);
            DataTable reportDataTable = recoveryCostsDV.ToTable(true, "contractId", "customerName", "viaCode", "customerId");

            // primeiro passo e ir buscar a morada 
            DataColumn dc = reportDataTable.Columns.Add(IMA.Loc._L(711328));
            foreach (DataRow dr in reportDataTable.Rows)
                dr[IMA.Loc._L(711328)] = Contact.FormatAddressWithSpaces(Contact.GetAddress(FinFunc.GetObjValInt(dr[IMA.Loc._L(711297)], -1)), true, false);

            global::Utils.Definitions.TDataSetStruct countryAdress = DatabaseUtils.DBUtils.GetDataSet(IMA.Loc._L(711355));

            FastReport.Report recoveryCosts = new FastReport.Report();

            recoveryCosts.Load(Functions.ReportPath() + IMA.Loc._L(711456));
            recoveryCosts.RegisterData(reportDataTable, IMA.Loc._L(711531));
            recoveryCosts.RegisterData(countryAdress.dataSet, IMA.Loc._L(501828));
            recoveryCosts.SetParameterValue(IMA.Loc._L(711540), Utils.gf.IntToDate(dtpReportDate.Value).Year);
            recoveryCosts.SetParameterValue(IMA.Loc._L(711557), GV.gv.ServerDate.date_int);
            
            PrintReports.StartReportWithOption(recoveryCosts, true, ModifierKeys);
        }
        #endregion btnPrint_Click

        #region btnRefresh_Click
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            FillGenLedger(grdDBGridView.CurrentID);
        }
        #endregion btnRefresh_Click
        
        #region btnAddAccount
        private void btnAddAccount(object sender, EventArgs e)
        {
            dlgGLAccount dlgOK = new dlgGLAccount();
            try{
                SyncGrid = false;
            int reply = dlgOK.Setup(-1);
            
            if (reply == 0)
            {
                DialogResult res = dlgOK.ShowDialog();
                if (dlgOK.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    // needed to clear selection
                    int debIndex = Functions.ComboSelValue(cboDebAccount);
                    int credIndex = Functions.ComboSelValue(cboCredAccount);
                    this.GridEditResources();
                    
                    if (sender == btnAddDebAcc)
                    {
                        Functions.SetComboValue(cboDebAccount, dlgOK.recID);
                        Functions.SetComboValue(cboCredAccount, credIndex);
                    }

                    if (sender == btnAddCredAcc)
                    {
                        Functions.SetComboValue(cboCredAccount, dlgOK.recID);
                        Functions.SetComboValue(cboDebAccount, debIndex);
                    }
                }
            }
            else
                if (reply == -1) Functions.ShowInsertError();
            }
            catch (Exception er)
            {
                DialogResult dlgr = Utils.gf.pMessage(IMA.Loc._L(29220), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                FileUtils.WriteInLogIMA( IMA.Loc._L(711574) + er.Message);
            }
            finally
            {
                SyncGrid = true;
                dlgOK.Dispose();
            }
        }
        #endregion btnAddAccount

        #region btnAuthorize_Click
        private void btnAuthorize_Click(object sender, EventArgs e)
        {
            if (Utils.gf.pMessage(IMA.Loc._L(711681), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                return;

            DatabaseUtils.DBUtils.RunOneSQLwException(string.Format(IMA.Loc._L(711748), GetSelectedAccLedgerAccounts()), true);
            FillGenLedger(-1);
        }

        #region btnDelete_Click
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if(Utils.gf.pMessage(IMA.Loc._L(711896), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                return;

            if (Functions.ComboSelValue(cboDebAccount) < 1 || Functions.ComboSelValue(cboCredAccount) < 1)
            {
                Utils.gf.pMessage(IMA.Loc._L(711961), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                global::Utils.Definitions.TTransactionStruct bst = DatabaseUtils.DBUtils.BeginTransaction();

                foreach (DataGridViewRow dr in grdDBGridView.Rows)
                {
                    if (dr.Selected)
                        if (!InsertMixedJL(dr))
                        {
                            global::Utils.Definitions.TBaseStruct bs = DatabaseUtils.DBUtils.Rollback();
                            Utils.gf.pMessage(IMA.Loc._L(71783), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            return;
                        }
                }

                DatabaseUtils.DBUtils.RunOneSQLwException(string.Format(IMA.Loc._L(711748), GetSelectedAccLedgerAccounts()), false);
                DatabaseUtils.DBUtils.Commit();

                FillGenLedger(-1);

            }
            catch (Exception er)
            {
                global::Utils.Definitions.TBaseStruct bs = DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA( IMA.Loc._L(712006) + er.Message);
            }
        }

        private string GetSelectedAccLedgerAccounts()
        {
            string selectedAccLedgerAccount = "";

            foreach (DataGridViewRow dr in grdDBGridView.Rows)
            {
                if (dr.Selected)
                    if (selectedAccLedgerAccount == "")
                        selectedAccLedgerAccount = FinFunc.GetObjValInt(dr.Cells[IMA.Loc._L(95735)].Value, -1).ToString();
                    else
                        selectedAccLedgerAccount += "," + FinFunc.GetObjValInt(dr.Cells[IMA.Loc._L(95735)].Value, -1).ToString();
            }

            return selectedAccLedgerAccount;
        }
        #endregion btnDelete_Click


        public bool InsertMixedJL(DataGridViewRow dr)
        {
            try
            {
                string sql = "";
                MySql.Data.MySqlClient.MySqlCommand cmd = DatabaseUtils.DBUtils.CommandInsert();

                sql = IMA.Loc._L(712093);

                cmd.CommandText = sql;
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate( IMA.Loc._L(707296), this.dtpReportDate.Value));

                // cabeçalho 1 é a débito, cabeçalho 2 é a crédito
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0( IMA.Loc._L(707329), Functions.ComboSelValue(cboDebAccount)));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0( IMA.Loc._L(707354), Functions.ComboSelValue(cboCredAccount)));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString( IMA.Loc._L(707385), IMA.Loc._L(713197) + dr.Cells[ IMA.Loc._L(173442)]. Value.ToString()));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal( IMA.Loc._L(707446), 40));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal( IMA.Loc._L(707471), FinFunc.GetObjValDecimal(dr.Cells[ IMA.Loc._L(711142)].Value, 0)));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0( IMA.Loc._L(713232), dr.Cells[ IMA.Loc._L(711224)].Value));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0( IMA.Loc._L(713265), dr.Cells[ IMA.Loc._L(95735)].Value));  // record id                                
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0( IMA.Loc._L(707576), GV.gv.UserData.ID));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0( IMA.Loc._L(713288), dr.Cells[ IMA.Loc._L(167669)].Value));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal( IMA.Loc._L(713323), FinFunc.GetObjValDecimal(dr.Cells[ IMA.Loc._L(711123)].Value, 0)));

                cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception er)
            {
                FileUtils.WriteInLogIMA( IMA.Loc._L(713378) + er.Message);
                return false;
            }
        }

        #endregion btnAuthorize_Click

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Dispose

        #region InitializeComponent
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRecoveryCosts));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pToolStrip1 = new pComponents.pToolStrip();
            this.btnSearch = new System.Windows.Forms.ToolStripButton();
            this.btnAuthorize = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.pPanelGrid = new pComponents.pPanel();
            this.grdDBGridView = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel2 = new pComponents.pPanel();
            this.pCollapsePanel1 = new pComponents.pCollapsePanel();
            this.btnAddCredAcc = new pComponents.pToolButton();
            this.btnAddDebAcc = new pComponents.pToolButton();
            this.cboDebAccount = new pComponents.pMultiColumnCombo();
            this.pLabel11 = new pComponents.pLabel();
            this.cboCredAccount = new pComponents.pMultiColumnCombo();
            this.pLabel1 = new pComponents.pLabel();
            this.dtpReportDate = new pComponents.pSpecialDateTimePicker();
            this.pLabel2 = new pComponents.pLabel();
            this.pToolStrip1.SuspendLayout();
            this.pPanelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDBGridView)).BeginInit();
            this.pCollapsePanel1.SuspendLayout();
            this.SuspendLayout();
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
            // pToolStrip1
            // 
            this.pToolStrip1.GradientBegin = System.Drawing.Color.Gainsboro;
            this.pToolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.pToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSearch,
            this.btnAuthorize,
            this.btnDelete,
            this.toolStripSeparator7,
            this.btnRefresh,
            this.toolStripSeparator2,
            this.btnPrint});
            this.pToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.pToolStrip1.Name = "pToolStrip1";
            this.pToolStrip1.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.pToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.pToolStrip1.Size = new System.Drawing.Size(1001, 31);
            this.pToolStrip1.TabIndex = 26;
            this.pToolStrip1.Text = "pToolStrip1";
            // 
            // btnSearch
            // 
            this.btnSearch.Image = global::ima.Properties.Resources.Edit_new;
            this.btnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnSearch.Size = new System.Drawing.Size(85, 20);
            this.btnSearch.Text = "Procurar";
            this.btnSearch.Visible = false;
            // 
            // btnAuthorize
            // 
            this.btnAuthorize.Image = global::ima.Properties.Resources.Security_Check;
            this.btnAuthorize.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAuthorize.Name = "btnAuthorize";
            this.btnAuthorize.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnAuthorize.Size = new System.Drawing.Size(129, 20);
            this.btnAuthorize.Text = IMA.Loc._L(713457);
            this.btnAuthorize.Click += new System.EventHandler(this.btnAuthorize_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::ima.Properties.Resources.row_add_after;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnDelete.Size = new System.Drawing.Size(127, 20);
            this.btnDelete.Text = IMA.Loc._L(713486);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 23);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::ima.Properties.Resources.Refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnRefresh.Size = new System.Drawing.Size(86, 20);
            this.btnRefresh.Text = "Actualizar";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::ima.Properties.Resources.Printer;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnPrint.Size = new System.Drawing.Size(101, 20);
            this.btnPrint.Text = "Impressões";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // pPanelGrid
            // 
            this.pPanelGrid.Controls.Add(this.grdDBGridView);
            this.pPanelGrid.Controls.Add(this.pPanel2);
            this.pPanelGrid.Controls.Add(this.pCollapsePanel1);
            this.pPanelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanelGrid.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanelGrid.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanelGrid.Location = new System.Drawing.Point(0, 31);
            this.pPanelGrid.Name = "pPanelGrid";
            this.pPanelGrid.Padding = new System.Windows.Forms.Padding(5);
            this.pPanelGrid.Size = new System.Drawing.Size(1001, 627);
            this.pPanelGrid.TabIndex = 28;
            // 
            // grdDBGridView
            // 
            this.grdDBGridView.AllowUserToAddRows = false;
            this.grdDBGridView.AllowUserToDeleteRows = false;
            this.grdDBGridView.AllowUserToResizeRows = false;
            this.grdDBGridView.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdDBGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdDBGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdDBGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdDBGridView.DisplayBlobRectangle = true;
            this.grdDBGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDBGridView.GridColor = System.Drawing.Color.WhiteSmoke;
            this.grdDBGridView.GridSettings = grsWhite;
            this.grdDBGridView.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdDBGridView.HiddenFields")));
            this.grdDBGridView.HideFieldsSetAsHidden = true;
            this.grdDBGridView.Language = null;
            this.grdDBGridView.Location = new System.Drawing.Point(5, 98);
            this.grdDBGridView.MenuImageList = null;
            this.grdDBGridView.Name = "grdDBGridView";
            this.grdDBGridView.NoOrderFields = "displayName,facilityLevel,customerName,dateOfDelivery,itemStatus,lineModified,i" +
    "temId";
            this.grdDBGridView.OrderingColumnDiffColor = true;
            this.grdDBGridView.ReadOnly = true;
            this.grdDBGridView.RowTemplate.Height = 17;
            this.grdDBGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDBGridView.ShowChecks = false;
            this.grdDBGridView.ShowColProp = true;
            this.grdDBGridView.ShowExport = true;
            this.grdDBGridView.ShowZeros = true;
            this.grdDBGridView.Size = new System.Drawing.Size(991, 524);
            this.grdDBGridView.TabIndex = 6;
            this.grdDBGridView.WrapTitle = false;
            // 
            // pPanel2
            // 
            this.pPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(5, 93);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Size = new System.Drawing.Size(991, 5);
            this.pPanel2.TabIndex = 5;
            // 
            // pCollapsePanel1
            // 
            this.pCollapsePanel1.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.pCollapsePanel1.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.pCollapsePanel1.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel1.Controls.Add(this.dtpReportDate);
            this.pCollapsePanel1.Controls.Add(this.pLabel2);
            this.pCollapsePanel1.Controls.Add(this.btnAddCredAcc);
            this.pCollapsePanel1.Controls.Add(this.btnAddDebAcc);
            this.pCollapsePanel1.Controls.Add(this.cboDebAccount);
            this.pCollapsePanel1.Controls.Add(this.pLabel11);
            this.pCollapsePanel1.Controls.Add(this.cboCredAccount);
            this.pCollapsePanel1.Controls.Add(this.pLabel1);
            this.pCollapsePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pCollapsePanel1.FullHeight = 79;
            this.pCollapsePanel1.FullWidth = 200;
            this.pCollapsePanel1.Int1 = 0;
            this.pCollapsePanel1.Int2 = 0;
            this.pCollapsePanel1.Int3 = 0;
            this.pCollapsePanel1.Int4 = 0;
            this.pCollapsePanel1.Location = new System.Drawing.Point(5, 5);
            this.pCollapsePanel1.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.Name = "pCollapsePanel1";
            this.pCollapsePanel1.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel1.Size = new System.Drawing.Size(991, 88);
            this.pCollapsePanel1.Str1 = null;
            this.pCollapsePanel1.Str2 = null;
            this.pCollapsePanel1.Str3 = null;
            this.pCollapsePanel1.Str4 = null;
            this.pCollapsePanel1.TabIndex = 2;
            this.pCollapsePanel1.Title = "";
            this.pCollapsePanel1.TitleAntiAlias = false;
            this.pCollapsePanel1.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pCollapsePanel1.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pCollapsePanel1.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // btnAddCredAcc
            // 
            this.btnAddCredAcc.BackColor = System.Drawing.Color.Transparent;
            this.btnAddCredAcc.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnAddCredAcc.Checked = false;
            this.btnAddCredAcc.Down = false;
            this.btnAddCredAcc.FlatAppearance.BorderSize = 0;
            this.btnAddCredAcc.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnAddCredAcc.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnAddCredAcc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddCredAcc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnAddCredAcc.FormNameToStart = "";
            this.btnAddCredAcc.Image = global::ima.Properties.Resources.document_add;
            this.btnAddCredAcc.Location = new System.Drawing.Point(693, 53);
            this.btnAddCredAcc.Name = "btnAddCredAcc";
            this.btnAddCredAcc.RightName = "";
            this.btnAddCredAcc.Size = new System.Drawing.Size(22, 22);
            this.btnAddCredAcc.TabIndex = 119;
            this.btnAddCredAcc.UseVisualStyleBackColor = false;
            this.btnAddCredAcc.Click += new System.EventHandler(this.btnAddAccount);
            // 
            // btnAddDebAcc
            // 
            this.btnAddDebAcc.BackColor = System.Drawing.Color.Transparent;
            this.btnAddDebAcc.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnAddDebAcc.Checked = false;
            this.btnAddDebAcc.Down = false;
            this.btnAddDebAcc.FlatAppearance.BorderSize = 0;
            this.btnAddDebAcc.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnAddDebAcc.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnAddDebAcc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddDebAcc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnAddDebAcc.FormNameToStart = "";
            this.btnAddDebAcc.Image = global::ima.Properties.Resources.document_add;
            this.btnAddDebAcc.Location = new System.Drawing.Point(400, 53);
            this.btnAddDebAcc.Name = "btnAddDebAcc";
            this.btnAddDebAcc.RightName = "";
            this.btnAddDebAcc.Size = new System.Drawing.Size(22, 22);
            this.btnAddDebAcc.TabIndex = 118;
            this.btnAddDebAcc.UseVisualStyleBackColor = false;
            this.btnAddDebAcc.Click += new System.EventHandler(this.btnAddAccount);
            // 
            // cboDebAccount
            // 
            this.cboDebAccount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboDebAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDebAccount.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cboDebAccount.columnNames")));
            this.cboDebAccount.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboDebAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDebAccount.FormattingEnabled = true;
            this.cboDebAccount.Location = new System.Drawing.Point(141, 53);
            this.cboDebAccount.Name = "cboDebAccount";
            this.cboDebAccount.Size = new System.Drawing.Size(257, 22);
            this.cboDebAccount.TabIndex = 114;
            // 
            // pLabel11
            // 
            this.pLabel11.Int1 = 0;
            this.pLabel11.Location = new System.Drawing.Point(142, 33);
            this.pLabel11.Name = "pLabel11";
            this.pLabel11.pText1 = "";
            this.pLabel11.pText2 = "";
            this.pLabel11.pText3 = "";
            this.pLabel11.Size = new System.Drawing.Size(264, 17);
            this.pLabel11.TabIndex = 116;
            this.pLabel11.Text = "Conta débito para o lançamento:";
            this.pLabel11.UseCompatibleTextRendering = true;
            // 
            // cboCredAccount
            // 
            this.cboCredAccount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboCredAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCredAccount.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cboCredAccount.columnNames")));
            this.cboCredAccount.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboCredAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCredAccount.FormattingEnabled = true;
            this.cboCredAccount.Location = new System.Drawing.Point(431, 53);
            this.cboCredAccount.Name = "cboCredAccount";
            this.cboCredAccount.Size = new System.Drawing.Size(257, 22);
            this.cboCredAccount.TabIndex = 115;
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(431, 33);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(284, 17);
            this.pLabel1.TabIndex = 117;
            this.pLabel1.Text = "Conta crédito para o lançamento:";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // dtpReportDate
            // 
            this.dtpReportDate.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpReportDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpReportDate.Location = new System.Drawing.Point(7, 51);
            this.dtpReportDate.Name = "dtpReportDate";
            this.dtpReportDate.Size = new System.Drawing.Size(115, 24);
            this.dtpReportDate.TabIndex = 120;
            this.dtpReportDate.UseShortTimeFormat = false;
            this.dtpReportDate.Value = -1;
            // 
            // pLabel2
            // 
            this.pLabel2.ForeColor = System.Drawing.Color.Gray;
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(7, 33);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(115, 17);
            this.pLabel2.TabIndex = 121;
            this.pLabel2.Text = "Data:";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // frmRecoveryCosts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1001, 658);
            this.Controls.Add(this.pPanelGrid);
            this.Controls.Add(this.pToolStrip1);
            this.Name = "frmRecoveryCosts";
            this.Text = "Recuperação dos Custos";
            this.Load += new System.EventHandler(this.frmOpt);
            this.pToolStrip1.ResumeLayout(false);
            this.pToolStrip1.PerformLayout();
            this.pPanelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDBGridView)).EndInit();
            this.pCollapsePanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion InitializeComponent
    }
}
