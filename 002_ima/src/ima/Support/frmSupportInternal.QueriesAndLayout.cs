using System.Data;
using Utils.Definitions;

namespace ima.Support
{
    public partial class frmSupportInternal
    {
        // The document tool of the system report tab (frmSupportInternal.DocumentTool) loads its grids through these. No file of this
        // part holds its document queries, so they read nothing and the grids stay empty; the tool's own checks and
        // deletes run on hidden texts and fail at run time.
        private TDataSetStruct NoDocumentData()
        {
            TDataSetStruct ret = new TDataSetStruct();
            ret.dataSet = new DataSet();
            ret.dataSet.Tables.Add();
            return ret;
        }

        private TDataSetStruct cffa29f42259e392048a844340066d65c(int docId) { return NoDocumentData(); }
        private TDataSetStruct c6854fe54563889d041fb1ab5576d503c(int altDocId) { return NoDocumentData(); }
        private TDataSetStruct c13929c06cc9a396d6af9259225995dd8(int docId) { return NoDocumentData(); }
        private TDataSetStruct cb7674f9a1e8404e5dd770a47952f9b30(int altDocId) { return NoDocumentData(); }
        private TDataSetStruct c4784423e1f734b5659dd78724cbe6be9(int docId, int altDocId) { return NoDocumentData(); }
        private TDataSetStruct c87488a5e28b4530729bacc39c40591f3(int docId, int altDocId) { return NoDocumentData(); }
        private TDataSetStruct c0134e107486462b65bae83cea2aedf45(int docId, int altDocId) { return NoDocumentData(); }
        private TDataSetStruct c181b57fb4ab855386ba95652f2df2528(int docId, int altDocId) { return NoDocumentData(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The screen's controls: no piece held their designer code, so they are laid out plainly, each tab's controls
        /// one below the other.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControlMain = new pComponents.pTabControl();
            this.tabPageWOD = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelWOD = new pComponents.pTableLayoutPanel();
            this.panelWOD = new pComponents.pPanel();
            this.buttonRefreshWOD = new pComponents.pButton();
            this.dataGridViewAllWOD = new pComponents.pDBGridViewSpecial_Ima2();
            this.dataGridViewWods = new pComponents.pDBGridViewSpecial_Ima2();
            this.tabPageRates = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelRates = new pComponents.pTableLayoutPanel();
            this.pDBGridView1 = new pComponents.pDBGridViewSpecial_Ima2();
            this.dataGridView1 = new pComponents.pDBGridViewSpecial_Ima2();
            this.panelRates = new pComponents.pPanel();
            this.buttonRefreshRates = new pComponents.pButton();
            this.labelRates = new pComponents.pLabel();
            this.labelRatesPerSecond = new pComponents.pLabel();
            this.buttonSaveRates = new pComponents.pButton();
            this.buttonSaveRatesPerSecond = new pComponents.pButton();
            this.labelRatesInfo = new pComponents.pLabel();
            this.tabPageProblemSupport = new System.Windows.Forms.TabPage();
            this.dataGridViewProblemSupport = new pComponents.pDBGridViewSpecial_Ima2();
            this.panelProblemSupport = new pComponents.pPanel();
            this.buttonRefreshProblemSupport = new pComponents.pButton();
            this.tabPageServiceOrders = new System.Windows.Forms.TabPage();
            this.dataGridViewServiceOrders = new pComponents.pDBGridViewSpecial_Ima2();
            this.panelServiceOrders = new pComponents.pPanel();
            this.buttonRefreshServiceOrders = new pComponents.pButton();
            this.tabPageEquipment = new System.Windows.Forms.TabPage();
            this.dataGridViewEquipment = new pComponents.pDBGridViewSpecial_Ima2();
            this.panelEquipment = new pComponents.pPanel();
            this.labelEquipment = new pComponents.pLabel();
            this.buttonRefreshEquipment = new pComponents.pButton();
            this.panelEquipmentPeriod = new pComponents.pPanel();
            this.labelEquipmentPeriod = new pComponents.pLabel();
            this.dtpStartEq = new pComponents.pSpecialDateTimePicker();
            this.dtpEndEq = new pComponents.pSpecialDateTimePicker();
            this.labelStartEq = new pComponents.pLabel();
            this.labelEndEq = new pComponents.pLabel();
            this.labelEquipmentType = new pComponents.pLabel();
            this.comboBoxEquipmentType = new pComponents.pComboBox();
            this.panelPeriod = new pComponents.pPanel();
            this.dtpBegin = new pComponents.pSpecialDateTimePicker();
            this.dtpEnd = new pComponents.pSpecialDateTimePicker();
            this.labelBegin = new pComponents.pLabel();
            this.labelEnd = new pComponents.pLabel();
            this.tabPageReports = new System.Windows.Forms.TabPage();
            this.panelReports = new pComponents.pPanel();
            this.panelReportsSearch = new pComponents.pPanel();
            this.radioButtonReportsOption1 = new pComponents.pRadioButton();
            this.radioButtonReportsOption2 = new pComponents.pRadioButton();
            this.labelReportsSearch = new pComponents.pLabel();
            this.textBoxReportsSearch = new pComponents.pTextBox();
            this.buttonReportsSearch = new pComponents.pButton();
            this.tabControlReports = new pComponents.pTabControl();
            this.tabPageReportsOverview = new System.Windows.Forms.TabPage();
            this.tabPageReportsDetails = new System.Windows.Forms.TabPage();
            this.panelReportsOverview = new pComponents.pPanel();
            this.panelReportsList = new pComponents.pPanel();
            this.dataGridViewReports = new pComponents.pDBGridViewSpecial_Ima2();
            this.panelReportsDetails = new pComponents.pPanel();
            this.collapsePanelReports = new pComponents.pCollapsePanel();
            this.dataGridViewReportSteps = new pComponents.pDBGridViewSpecial_Ima2();
            this.pToolStripReportFiles = new pComponents.pToolStrip();
            this.toolStripButtonReportFiles = new System.Windows.Forms.ToolStripButton();
            this.dataGridViewReportFiles = new pComponents.pDBGridViewSpecial_Ima2();
            this.tabPagePatches = new System.Windows.Forms.TabPage();
            this.dataGridViewPatches = new pComponents.pDBGridViewSpecial_Ima2();
            this.pToolStripPatches = new pComponents.pToolStrip();
            this.toolStripButtonPatches = new System.Windows.Forms.ToolStripButton();
            this.tabPageWod = new System.Windows.Forms.TabPage();
            this.dataGridViewWod = new pComponents.pDBGridViewSpecial_Ima2();
            this.tabPageExchangeRates = new System.Windows.Forms.TabPage();
            this.gridExchangeRates = new pComponents.pDBGridViewSpecial_Ima2();
            this.tabPageSystemReport = new System.Windows.Forms.TabPage();
            this.tabControlSystemReport = new pComponents.pTabControl();
            this.tabPageSystemReportSteps = new System.Windows.Forms.TabPage();
            this.panelSystemReport = new pComponents.pPanel();
            this.panelSystemReportSteps = new pComponents.pPanel();
            this.dgvSystemReportStepTimes = new pComponents.pDBGridViewSpecial_Ima2();
            this.panelSystemReportProblems = new pComponents.pPanel();
            this.collapsePanelSystemReport = new pComponents.pCollapsePanel();
            this.dgvSystemReportStepProblems = new pComponents.pDBGridViewSpecial_Ima2();
            this.tabPageSystemReportStepFiles = new System.Windows.Forms.TabPage();
            this.dgvSystemReportStepFiles = new pComponents.pDBGridViewSpecial_Ima2();
            this.pToolStripSystemReportStepFiles = new pComponents.pToolStrip();
            this.toolStripButtonSystemReportStepFiles = new System.Windows.Forms.ToolStripButton();
            this.tabPageSystemReportProblemFiles = new System.Windows.Forms.TabPage();
            this.dgvSystemReportProblemFiles = new pComponents.pDBGridViewSpecial_Ima2();
            this.pToolStripSystemReportProblemFiles = new pComponents.pToolStrip();
            this.toolStripButtonSystemReportProblemFiles = new System.Windows.Forms.ToolStripButton();
            this.tabPageSystemReportTestEnvironment = new System.Windows.Forms.TabPage();
            this.dgvSystemReportTestEnvironment = new pComponents.pDBGridViewSpecial_Ima2();
            this.tabPageSystemReportTraceFiles = new System.Windows.Forms.TabPage();
            this.dgvSystemReportTraceFiles = new pComponents.pDBGridViewSpecial_Ima2();
            this.panelSystemReportTraceFiles = new pComponents.pPanel();
            this.buttonSystemReportTraceFiles = new pComponents.pButton();
            this.radioButtonSystemReportOption1 = new pComponents.pRadioButton();
            this.radioButtonSystemReportOption2 = new pComponents.pRadioButton();
            this.labelSystemReportSearch = new pComponents.pLabel();
            this.textBoxSystemReportSearch = new pComponents.pTextBox();
            this.buttonSystemReportSearch = new pComponents.pButton();
            this.labelSystemReportInfo = new pComponents.pLabel();
            this.tabPageSystemReportLog = new System.Windows.Forms.TabPage();
            this.pToolStripSystemReportLog = new pComponents.pToolStrip();
            this.toolStripButtonSystemReportLog = new System.Windows.Forms.ToolStripButton();
            this.dgvSystemReportLog = new pComponents.pDBGridViewSpecial_Ima2();
            this.tabControlMain.SuspendLayout();
            this.tabPageWOD.SuspendLayout();
            this.tableLayoutPanelWOD.SuspendLayout();
            this.panelWOD.SuspendLayout();
            this.tabPageRates.SuspendLayout();
            this.tableLayoutPanelRates.SuspendLayout();
            this.panelRates.SuspendLayout();
            this.tabPageProblemSupport.SuspendLayout();
            this.panelProblemSupport.SuspendLayout();
            this.tabPageServiceOrders.SuspendLayout();
            this.panelServiceOrders.SuspendLayout();
            this.tabPageEquipment.SuspendLayout();
            this.panelEquipment.SuspendLayout();
            this.panelEquipmentPeriod.SuspendLayout();
            this.panelPeriod.SuspendLayout();
            this.tabPageReports.SuspendLayout();
            this.panelReports.SuspendLayout();
            this.panelReportsSearch.SuspendLayout();
            this.tabControlReports.SuspendLayout();
            this.tabPageReportsOverview.SuspendLayout();
            this.tabPageReportsDetails.SuspendLayout();
            this.panelReportsOverview.SuspendLayout();
            this.panelReportsList.SuspendLayout();
            this.panelReportsDetails.SuspendLayout();
            this.collapsePanelReports.SuspendLayout();
            this.pToolStripReportFiles.SuspendLayout();
            this.tabPagePatches.SuspendLayout();
            this.pToolStripPatches.SuspendLayout();
            this.tabPageWod.SuspendLayout();
            this.tabPageExchangeRates.SuspendLayout();
            this.tabPageSystemReport.SuspendLayout();
            this.tabControlSystemReport.SuspendLayout();
            this.tabPageSystemReportSteps.SuspendLayout();
            this.panelSystemReport.SuspendLayout();
            this.panelSystemReportSteps.SuspendLayout();
            this.panelSystemReportProblems.SuspendLayout();
            this.collapsePanelSystemReport.SuspendLayout();
            this.tabPageSystemReportStepFiles.SuspendLayout();
            this.pToolStripSystemReportStepFiles.SuspendLayout();
            this.tabPageSystemReportProblemFiles.SuspendLayout();
            this.pToolStripSystemReportProblemFiles.SuspendLayout();
            this.tabPageSystemReportTestEnvironment.SuspendLayout();
            this.tabPageSystemReportTraceFiles.SuspendLayout();
            this.panelSystemReportTraceFiles.SuspendLayout();
            this.tabPageSystemReportLog.SuspendLayout();
            this.pToolStripSystemReportLog.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlMain
            // 
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Controls.Add(this.tabPageWOD);
            this.tabControlMain.Controls.Add(this.tabPageRates);
            this.tabControlMain.Controls.Add(this.tabPageProblemSupport);
            this.tabControlMain.Controls.Add(this.tabPageServiceOrders);
            this.tabControlMain.Controls.Add(this.tabPageEquipment);
            this.tabControlMain.Controls.Add(this.tabPageReports);
            this.tabControlMain.Controls.Add(this.tabPagePatches);
            this.tabControlMain.Controls.Add(this.tabPageWod);
            this.tabControlMain.Controls.Add(this.tabPageExchangeRates);
            this.tabControlMain.Controls.Add(this.tabPageSystemReport);
            // 
            // tabPageWOD
            // 
            this.tabPageWOD.Name = "tabPageWOD";
            this.tabPageWOD.Text = "WOD";
            this.tabPageWOD.AutoScroll = true;
            // 
            // tableLayoutPanelWOD
            // 
            this.tableLayoutPanelWOD.Name = "tableLayoutPanelWOD";
            this.tableLayoutPanelWOD.Location = new System.Drawing.Point(8, 8);
            this.tableLayoutPanelWOD.Size = new System.Drawing.Size(620, 40);
            this.tabPageWOD.Controls.Add(this.tableLayoutPanelWOD);
            // 
            // panelWOD
            // 
            this.panelWOD.Name = "panelWOD";
            this.panelWOD.Location = new System.Drawing.Point(8, 54);
            this.panelWOD.Size = new System.Drawing.Size(620, 40);
            this.tabPageWOD.Controls.Add(this.panelWOD);
            // 
            // buttonRefreshWOD
            // 
            this.buttonRefreshWOD.Name = "buttonRefreshWOD";
            this.buttonRefreshWOD.Location = new System.Drawing.Point(8, 100);
            this.buttonRefreshWOD.Size = new System.Drawing.Size(240, 23);
            this.buttonRefreshWOD.Text = "RefreshWOD";
            this.tabPageWOD.Controls.Add(this.buttonRefreshWOD);
            // 
            // dataGridViewAllWOD
            // 
            this.dataGridViewAllWOD.Name = "dataGridViewAllWOD";
            this.dataGridViewAllWOD.Location = new System.Drawing.Point(8, 129);
            this.dataGridViewAllWOD.Size = new System.Drawing.Size(620, 200);
            this.dataGridViewAllWOD.GridSettings = this.grs;
            this.dataGridViewAllWOD.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabPageWOD.Controls.Add(this.dataGridViewAllWOD);
            // 
            // dataGridViewWods
            // 
            this.dataGridViewWods.Name = "dataGridViewWods";
            this.dataGridViewWods.Location = new System.Drawing.Point(8, 335);
            this.dataGridViewWods.Size = new System.Drawing.Size(620, 200);
            this.dataGridViewWods.GridSettings = this.grs;
            this.dataGridViewWods.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabPageWOD.Controls.Add(this.dataGridViewWods);
            // 
            // tabPageRates
            // 
            this.tabPageRates.Name = "tabPageRates";
            this.tabPageRates.Text = "Rates";
            this.tabPageRates.AutoScroll = true;
            // 
            // tableLayoutPanelRates
            // 
            this.tableLayoutPanelRates.Name = "tableLayoutPanelRates";
            this.tableLayoutPanelRates.Location = new System.Drawing.Point(8, 8);
            this.tableLayoutPanelRates.Size = new System.Drawing.Size(620, 40);
            this.tabPageRates.Controls.Add(this.tableLayoutPanelRates);
            // 
            // pDBGridView1
            // 
            this.pDBGridView1.Name = "pDBGridView1";
            this.pDBGridView1.Location = new System.Drawing.Point(8, 54);
            this.pDBGridView1.Size = new System.Drawing.Size(620, 200);
            this.pDBGridView1.GridSettings = this.grs;
            this.pDBGridView1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabPageRates.Controls.Add(this.pDBGridView1);
            // 
            // dataGridView1
            // 
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Location = new System.Drawing.Point(8, 260);
            this.dataGridView1.Size = new System.Drawing.Size(620, 200);
            this.dataGridView1.GridSettings = this.grs;
            this.dataGridView1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabPageRates.Controls.Add(this.dataGridView1);
            // 
            // panelRates
            // 
            this.panelRates.Name = "panelRates";
            this.panelRates.Location = new System.Drawing.Point(8, 466);
            this.panelRates.Size = new System.Drawing.Size(620, 40);
            this.tabPageRates.Controls.Add(this.panelRates);
            // 
            // buttonRefreshRates
            // 
            this.buttonRefreshRates.Name = "buttonRefreshRates";
            this.buttonRefreshRates.Location = new System.Drawing.Point(8, 512);
            this.buttonRefreshRates.Size = new System.Drawing.Size(240, 23);
            this.buttonRefreshRates.Text = "RefreshRates";
            this.tabPageRates.Controls.Add(this.buttonRefreshRates);
            // 
            // labelRates
            // 
            this.labelRates.Name = "labelRates";
            this.labelRates.Location = new System.Drawing.Point(8, 541);
            this.labelRates.Size = new System.Drawing.Size(240, 23);
            this.labelRates.Text = "Rates";
            this.tabPageRates.Controls.Add(this.labelRates);
            // 
            // labelRatesPerSecond
            // 
            this.labelRatesPerSecond.Name = "labelRatesPerSecond";
            this.labelRatesPerSecond.Location = new System.Drawing.Point(8, 570);
            this.labelRatesPerSecond.Size = new System.Drawing.Size(240, 23);
            this.labelRatesPerSecond.Text = "RatesPerSecond";
            this.tabPageRates.Controls.Add(this.labelRatesPerSecond);
            // 
            // buttonSaveRates
            // 
            this.buttonSaveRates.Name = "buttonSaveRates";
            this.buttonSaveRates.Location = new System.Drawing.Point(8, 599);
            this.buttonSaveRates.Size = new System.Drawing.Size(240, 23);
            this.buttonSaveRates.Text = "SaveRates";
            this.tabPageRates.Controls.Add(this.buttonSaveRates);
            // 
            // buttonSaveRatesPerSecond
            // 
            this.buttonSaveRatesPerSecond.Name = "buttonSaveRatesPerSecond";
            this.buttonSaveRatesPerSecond.Location = new System.Drawing.Point(8, 628);
            this.buttonSaveRatesPerSecond.Size = new System.Drawing.Size(240, 23);
            this.buttonSaveRatesPerSecond.Text = "SaveRatesPerSecond";
            this.tabPageRates.Controls.Add(this.buttonSaveRatesPerSecond);
            // 
            // labelRatesInfo
            // 
            this.labelRatesInfo.Name = "labelRatesInfo";
            this.labelRatesInfo.Location = new System.Drawing.Point(8, 657);
            this.labelRatesInfo.Size = new System.Drawing.Size(240, 23);
            this.labelRatesInfo.Text = "RatesInfo";
            this.tabPageRates.Controls.Add(this.labelRatesInfo);
            // 
            // tabPageProblemSupport
            // 
            this.tabPageProblemSupport.Name = "tabPageProblemSupport";
            this.tabPageProblemSupport.Text = "ProblemSupport";
            this.tabPageProblemSupport.AutoScroll = true;
            // 
            // dataGridViewProblemSupport
            // 
            this.dataGridViewProblemSupport.Name = "dataGridViewProblemSupport";
            this.dataGridViewProblemSupport.Location = new System.Drawing.Point(8, 8);
            this.dataGridViewProblemSupport.Size = new System.Drawing.Size(620, 200);
            this.dataGridViewProblemSupport.GridSettings = this.grs;
            this.dataGridViewProblemSupport.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabPageProblemSupport.Controls.Add(this.dataGridViewProblemSupport);
            // 
            // panelProblemSupport
            // 
            this.panelProblemSupport.Name = "panelProblemSupport";
            this.panelProblemSupport.Location = new System.Drawing.Point(8, 214);
            this.panelProblemSupport.Size = new System.Drawing.Size(620, 40);
            this.tabPageProblemSupport.Controls.Add(this.panelProblemSupport);
            // 
            // buttonRefreshProblemSupport
            // 
            this.buttonRefreshProblemSupport.Name = "buttonRefreshProblemSupport";
            this.buttonRefreshProblemSupport.Location = new System.Drawing.Point(8, 260);
            this.buttonRefreshProblemSupport.Size = new System.Drawing.Size(240, 23);
            this.buttonRefreshProblemSupport.Text = "RefreshProblemSupport";
            this.tabPageProblemSupport.Controls.Add(this.buttonRefreshProblemSupport);
            // 
            // tabPageServiceOrders
            // 
            this.tabPageServiceOrders.Name = "tabPageServiceOrders";
            this.tabPageServiceOrders.Text = "ServiceOrders";
            this.tabPageServiceOrders.AutoScroll = true;
            // 
            // dataGridViewServiceOrders
            // 
            this.dataGridViewServiceOrders.Name = "dataGridViewServiceOrders";
            this.dataGridViewServiceOrders.Location = new System.Drawing.Point(8, 8);
            this.dataGridViewServiceOrders.Size = new System.Drawing.Size(620, 200);
            this.dataGridViewServiceOrders.GridSettings = this.grs;
            this.dataGridViewServiceOrders.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabPageServiceOrders.Controls.Add(this.dataGridViewServiceOrders);
            // 
            // panelServiceOrders
            // 
            this.panelServiceOrders.Name = "panelServiceOrders";
            this.panelServiceOrders.Location = new System.Drawing.Point(8, 214);
            this.panelServiceOrders.Size = new System.Drawing.Size(620, 40);
            this.tabPageServiceOrders.Controls.Add(this.panelServiceOrders);
            // 
            // buttonRefreshServiceOrders
            // 
            this.buttonRefreshServiceOrders.Name = "buttonRefreshServiceOrders";
            this.buttonRefreshServiceOrders.Location = new System.Drawing.Point(8, 260);
            this.buttonRefreshServiceOrders.Size = new System.Drawing.Size(240, 23);
            this.buttonRefreshServiceOrders.Text = "RefreshServiceOrders";
            this.tabPageServiceOrders.Controls.Add(this.buttonRefreshServiceOrders);
            // 
            // tabPageEquipment
            // 
            this.tabPageEquipment.Name = "tabPageEquipment";
            this.tabPageEquipment.Text = "Equipment";
            this.tabPageEquipment.AutoScroll = true;
            // 
            // dataGridViewEquipment
            // 
            this.dataGridViewEquipment.Name = "dataGridViewEquipment";
            this.dataGridViewEquipment.Location = new System.Drawing.Point(8, 8);
            this.dataGridViewEquipment.Size = new System.Drawing.Size(620, 200);
            this.dataGridViewEquipment.GridSettings = this.grs;
            this.dataGridViewEquipment.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabPageEquipment.Controls.Add(this.dataGridViewEquipment);
            // 
            // panelEquipment
            // 
            this.panelEquipment.Name = "panelEquipment";
            this.panelEquipment.Location = new System.Drawing.Point(8, 214);
            this.panelEquipment.Size = new System.Drawing.Size(620, 40);
            this.tabPageEquipment.Controls.Add(this.panelEquipment);
            // 
            // labelEquipment
            // 
            this.labelEquipment.Name = "labelEquipment";
            this.labelEquipment.Location = new System.Drawing.Point(8, 260);
            this.labelEquipment.Size = new System.Drawing.Size(240, 23);
            this.labelEquipment.Text = "Equipment";
            this.tabPageEquipment.Controls.Add(this.labelEquipment);
            // 
            // buttonRefreshEquipment
            // 
            this.buttonRefreshEquipment.Name = "buttonRefreshEquipment";
            this.buttonRefreshEquipment.Location = new System.Drawing.Point(8, 289);
            this.buttonRefreshEquipment.Size = new System.Drawing.Size(240, 23);
            this.buttonRefreshEquipment.Text = "RefreshEquipment";
            this.tabPageEquipment.Controls.Add(this.buttonRefreshEquipment);
            // 
            // panelEquipmentPeriod
            // 
            this.panelEquipmentPeriod.Name = "panelEquipmentPeriod";
            this.panelEquipmentPeriod.Location = new System.Drawing.Point(8, 318);
            this.panelEquipmentPeriod.Size = new System.Drawing.Size(620, 40);
            this.tabPageEquipment.Controls.Add(this.panelEquipmentPeriod);
            // 
            // labelEquipmentPeriod
            // 
            this.labelEquipmentPeriod.Name = "labelEquipmentPeriod";
            this.labelEquipmentPeriod.Location = new System.Drawing.Point(8, 364);
            this.labelEquipmentPeriod.Size = new System.Drawing.Size(240, 23);
            this.labelEquipmentPeriod.Text = "EquipmentPeriod";
            this.tabPageEquipment.Controls.Add(this.labelEquipmentPeriod);
            // 
            // dtpStartEq
            // 
            this.dtpStartEq.Name = "dtpStartEq";
            this.dtpStartEq.Location = new System.Drawing.Point(8, 393);
            this.dtpStartEq.Size = new System.Drawing.Size(240, 23);
            this.tabPageEquipment.Controls.Add(this.dtpStartEq);
            // 
            // dtpEndEq
            // 
            this.dtpEndEq.Name = "dtpEndEq";
            this.dtpEndEq.Location = new System.Drawing.Point(8, 422);
            this.dtpEndEq.Size = new System.Drawing.Size(240, 23);
            this.tabPageEquipment.Controls.Add(this.dtpEndEq);
            // 
            // labelStartEq
            // 
            this.labelStartEq.Name = "labelStartEq";
            this.labelStartEq.Location = new System.Drawing.Point(8, 451);
            this.labelStartEq.Size = new System.Drawing.Size(240, 23);
            this.labelStartEq.Text = "StartEq";
            this.tabPageEquipment.Controls.Add(this.labelStartEq);
            // 
            // labelEndEq
            // 
            this.labelEndEq.Name = "labelEndEq";
            this.labelEndEq.Location = new System.Drawing.Point(8, 480);
            this.labelEndEq.Size = new System.Drawing.Size(240, 23);
            this.labelEndEq.Text = "EndEq";
            this.tabPageEquipment.Controls.Add(this.labelEndEq);
            // 
            // labelEquipmentType
            // 
            this.labelEquipmentType.Name = "labelEquipmentType";
            this.labelEquipmentType.Location = new System.Drawing.Point(8, 509);
            this.labelEquipmentType.Size = new System.Drawing.Size(240, 23);
            this.labelEquipmentType.Text = "EquipmentType";
            this.tabPageEquipment.Controls.Add(this.labelEquipmentType);
            // 
            // comboBoxEquipmentType
            // 
            this.comboBoxEquipmentType.Name = "comboBoxEquipmentType";
            this.comboBoxEquipmentType.Location = new System.Drawing.Point(8, 538);
            this.comboBoxEquipmentType.Size = new System.Drawing.Size(240, 23);
            this.tabPageEquipment.Controls.Add(this.comboBoxEquipmentType);
            // 
            // panelPeriod
            // 
            this.panelPeriod.Name = "panelPeriod";
            this.panelPeriod.Location = new System.Drawing.Point(8, 567);
            this.panelPeriod.Size = new System.Drawing.Size(620, 40);
            this.tabPageEquipment.Controls.Add(this.panelPeriod);
            // 
            // dtpBegin
            // 
            this.dtpBegin.Name = "dtpBegin";
            this.dtpBegin.Location = new System.Drawing.Point(8, 613);
            this.dtpBegin.Size = new System.Drawing.Size(240, 23);
            this.tabPageEquipment.Controls.Add(this.dtpBegin);
            // 
            // dtpEnd
            // 
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Location = new System.Drawing.Point(8, 642);
            this.dtpEnd.Size = new System.Drawing.Size(240, 23);
            this.tabPageEquipment.Controls.Add(this.dtpEnd);
            // 
            // labelBegin
            // 
            this.labelBegin.Name = "labelBegin";
            this.labelBegin.Location = new System.Drawing.Point(8, 671);
            this.labelBegin.Size = new System.Drawing.Size(240, 23);
            this.labelBegin.Text = "Begin";
            this.tabPageEquipment.Controls.Add(this.labelBegin);
            // 
            // labelEnd
            // 
            this.labelEnd.Name = "labelEnd";
            this.labelEnd.Location = new System.Drawing.Point(8, 700);
            this.labelEnd.Size = new System.Drawing.Size(240, 23);
            this.labelEnd.Text = "End";
            this.tabPageEquipment.Controls.Add(this.labelEnd);
            // 
            // tabPageReports
            // 
            this.tabPageReports.Name = "tabPageReports";
            this.tabPageReports.Text = "Reports";
            this.tabPageReports.AutoScroll = true;
            // 
            // panelReports
            // 
            this.panelReports.Name = "panelReports";
            this.panelReports.Location = new System.Drawing.Point(8, 8);
            this.panelReports.Size = new System.Drawing.Size(620, 40);
            this.tabPageReports.Controls.Add(this.panelReports);
            // 
            // panelReportsSearch
            // 
            this.panelReportsSearch.Name = "panelReportsSearch";
            this.panelReportsSearch.Location = new System.Drawing.Point(8, 54);
            this.panelReportsSearch.Size = new System.Drawing.Size(620, 40);
            this.tabPageReports.Controls.Add(this.panelReportsSearch);
            // 
            // radioButtonReportsOption1
            // 
            this.radioButtonReportsOption1.Name = "radioButtonReportsOption1";
            this.radioButtonReportsOption1.Location = new System.Drawing.Point(8, 100);
            this.radioButtonReportsOption1.Size = new System.Drawing.Size(240, 23);
            this.radioButtonReportsOption1.Text = "radioButtonReportsOption1";
            this.tabPageReports.Controls.Add(this.radioButtonReportsOption1);
            // 
            // radioButtonReportsOption2
            // 
            this.radioButtonReportsOption2.Name = "radioButtonReportsOption2";
            this.radioButtonReportsOption2.Location = new System.Drawing.Point(8, 129);
            this.radioButtonReportsOption2.Size = new System.Drawing.Size(240, 23);
            this.radioButtonReportsOption2.Text = "radioButtonReportsOption2";
            this.tabPageReports.Controls.Add(this.radioButtonReportsOption2);
            // 
            // labelReportsSearch
            // 
            this.labelReportsSearch.Name = "labelReportsSearch";
            this.labelReportsSearch.Location = new System.Drawing.Point(8, 158);
            this.labelReportsSearch.Size = new System.Drawing.Size(240, 23);
            this.labelReportsSearch.Text = "ReportsSearch";
            this.tabPageReports.Controls.Add(this.labelReportsSearch);
            // 
            // textBoxReportsSearch
            // 
            this.textBoxReportsSearch.Name = "textBoxReportsSearch";
            this.textBoxReportsSearch.Location = new System.Drawing.Point(8, 187);
            this.textBoxReportsSearch.Size = new System.Drawing.Size(240, 23);
            this.tabPageReports.Controls.Add(this.textBoxReportsSearch);
            // 
            // buttonReportsSearch
            // 
            this.buttonReportsSearch.Name = "buttonReportsSearch";
            this.buttonReportsSearch.Location = new System.Drawing.Point(8, 216);
            this.buttonReportsSearch.Size = new System.Drawing.Size(240, 23);
            this.buttonReportsSearch.Text = "ReportsSearch";
            this.tabPageReports.Controls.Add(this.buttonReportsSearch);
            // 
            // tabControlReports
            // 
            this.tabControlReports.Name = "tabControlReports";
            this.tabControlReports.Location = new System.Drawing.Point(8, 245);
            this.tabControlReports.Size = new System.Drawing.Size(640, 320);
            this.tabPageReports.Controls.Add(this.tabControlReports);
            this.tabControlReports.Controls.Add(this.tabPageReportsOverview);
            this.tabControlReports.Controls.Add(this.tabPageReportsDetails);
            // 
            // tabPageReportsOverview
            // 
            this.tabPageReportsOverview.Name = "tabPageReportsOverview";
            this.tabPageReportsOverview.Text = "ReportsOverview";
            this.tabPageReportsOverview.AutoScroll = true;
            // 
            // tabPageReportsDetails
            // 
            this.tabPageReportsDetails.Name = "tabPageReportsDetails";
            this.tabPageReportsDetails.Text = "ReportsDetails";
            this.tabPageReportsDetails.AutoScroll = true;
            // 
            // panelReportsOverview
            // 
            this.panelReportsOverview.Name = "panelReportsOverview";
            this.panelReportsOverview.Location = new System.Drawing.Point(8, 8);
            this.panelReportsOverview.Size = new System.Drawing.Size(620, 40);
            this.tabPageReportsDetails.Controls.Add(this.panelReportsOverview);
            // 
            // panelReportsList
            // 
            this.panelReportsList.Name = "panelReportsList";
            this.panelReportsList.Location = new System.Drawing.Point(8, 54);
            this.panelReportsList.Size = new System.Drawing.Size(620, 40);
            this.tabPageReportsDetails.Controls.Add(this.panelReportsList);
            // 
            // dataGridViewReports
            // 
            this.dataGridViewReports.Name = "dataGridViewReports";
            this.dataGridViewReports.Location = new System.Drawing.Point(8, 100);
            this.dataGridViewReports.Size = new System.Drawing.Size(620, 200);
            this.dataGridViewReports.GridSettings = this.grs;
            this.dataGridViewReports.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabPageReportsDetails.Controls.Add(this.dataGridViewReports);
            // 
            // panelReportsDetails
            // 
            this.panelReportsDetails.Name = "panelReportsDetails";
            this.panelReportsDetails.Location = new System.Drawing.Point(8, 306);
            this.panelReportsDetails.Size = new System.Drawing.Size(620, 40);
            this.tabPageReportsDetails.Controls.Add(this.panelReportsDetails);
            // 
            // collapsePanelReports
            // 
            this.collapsePanelReports.Name = "collapsePanelReports";
            this.collapsePanelReports.Location = new System.Drawing.Point(8, 352);
            this.collapsePanelReports.Size = new System.Drawing.Size(620, 40);
            this.tabPageReportsDetails.Controls.Add(this.collapsePanelReports);
            // 
            // dataGridViewReportSteps
            // 
            this.dataGridViewReportSteps.Name = "dataGridViewReportSteps";
            this.dataGridViewReportSteps.Location = new System.Drawing.Point(8, 398);
            this.dataGridViewReportSteps.Size = new System.Drawing.Size(620, 200);
            this.dataGridViewReportSteps.GridSettings = this.grs;
            this.dataGridViewReportSteps.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabPageReportsDetails.Controls.Add(this.dataGridViewReportSteps);
            // 
            // pToolStripReportFiles
            // 
            this.pToolStripReportFiles.Name = "pToolStripReportFiles";
            this.pToolStripReportFiles.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabPageReportsDetails.Controls.Add(this.pToolStripReportFiles);
            // 
            // toolStripButtonReportFiles
            // 
            this.toolStripButtonReportFiles.Name = "toolStripButtonReportFiles";
            this.pToolStripReportFiles.Items.Add(this.toolStripButtonReportFiles);
            this.toolStripButtonReportFiles.Text = "ReportFiles";
            // 
            // dataGridViewReportFiles
            // 
            this.dataGridViewReportFiles.Name = "dataGridViewReportFiles";
            this.dataGridViewReportFiles.Location = new System.Drawing.Point(8, 604);
            this.dataGridViewReportFiles.Size = new System.Drawing.Size(620, 200);
            this.dataGridViewReportFiles.GridSettings = this.grs;
            this.dataGridViewReportFiles.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabPageReportsDetails.Controls.Add(this.dataGridViewReportFiles);
            // 
            // tabPagePatches
            // 
            this.tabPagePatches.Name = "tabPagePatches";
            this.tabPagePatches.Text = "Patches";
            this.tabPagePatches.AutoScroll = true;
            // 
            // dataGridViewPatches
            // 
            this.dataGridViewPatches.Name = "dataGridViewPatches";
            this.dataGridViewPatches.Location = new System.Drawing.Point(8, 8);
            this.dataGridViewPatches.Size = new System.Drawing.Size(620, 200);
            this.dataGridViewPatches.GridSettings = this.grs;
            this.dataGridViewPatches.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabPagePatches.Controls.Add(this.dataGridViewPatches);
            // 
            // pToolStripPatches
            // 
            this.pToolStripPatches.Name = "pToolStripPatches";
            this.pToolStripPatches.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabPagePatches.Controls.Add(this.pToolStripPatches);
            // 
            // toolStripButtonPatches
            // 
            this.toolStripButtonPatches.Name = "toolStripButtonPatches";
            this.pToolStripPatches.Items.Add(this.toolStripButtonPatches);
            this.toolStripButtonPatches.Text = "Patches";
            // 
            // tabPageWod
            // 
            this.tabPageWod.Name = "tabPageWod";
            this.tabPageWod.Text = "Wod";
            this.tabPageWod.AutoScroll = true;
            // 
            // dataGridViewWod
            // 
            this.dataGridViewWod.Name = "dataGridViewWod";
            this.dataGridViewWod.Location = new System.Drawing.Point(8, 8);
            this.dataGridViewWod.Size = new System.Drawing.Size(620, 200);
            this.dataGridViewWod.GridSettings = this.grs;
            this.dataGridViewWod.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabPageWod.Controls.Add(this.dataGridViewWod);
            // 
            // tabPageExchangeRates
            // 
            this.tabPageExchangeRates.Name = "tabPageExchangeRates";
            this.tabPageExchangeRates.Text = "ExchangeRates";
            this.tabPageExchangeRates.AutoScroll = true;
            // 
            // gridExchangeRates
            // 
            this.gridExchangeRates.Name = "gridExchangeRates";
            this.gridExchangeRates.Location = new System.Drawing.Point(8, 8);
            this.gridExchangeRates.Size = new System.Drawing.Size(620, 200);
            this.gridExchangeRates.GridSettings = this.grs;
            this.gridExchangeRates.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabPageExchangeRates.Controls.Add(this.gridExchangeRates);
            // 
            // tabPageSystemReport
            // 
            this.tabPageSystemReport.Name = "tabPageSystemReport";
            this.tabPageSystemReport.Text = "SystemReport";
            this.tabPageSystemReport.AutoScroll = true;
            // 
            // tabControlSystemReport
            // 
            this.tabControlSystemReport.Name = "tabControlSystemReport";
            this.tabControlSystemReport.Location = new System.Drawing.Point(8, 8);
            this.tabControlSystemReport.Size = new System.Drawing.Size(640, 320);
            this.tabPageSystemReport.Controls.Add(this.tabControlSystemReport);
            this.tabControlSystemReport.Controls.Add(this.tabPageSystemReportSteps);
            this.tabControlSystemReport.Controls.Add(this.tabPageSystemReportStepFiles);
            this.tabControlSystemReport.Controls.Add(this.tabPageSystemReportProblemFiles);
            this.tabControlSystemReport.Controls.Add(this.tabPageSystemReportTestEnvironment);
            this.tabControlSystemReport.Controls.Add(this.tabPageSystemReportTraceFiles);
            this.tabControlSystemReport.Controls.Add(this.tabPageSystemReportLog);
            // 
            // tabPageSystemReportSteps
            // 
            this.tabPageSystemReportSteps.Name = "tabPageSystemReportSteps";
            this.tabPageSystemReportSteps.Text = "SystemReportSteps";
            this.tabPageSystemReportSteps.AutoScroll = true;
            // 
            // panelSystemReport
            // 
            this.panelSystemReport.Name = "panelSystemReport";
            this.panelSystemReport.Location = new System.Drawing.Point(8, 8);
            this.panelSystemReport.Size = new System.Drawing.Size(620, 40);
            this.tabPageSystemReportSteps.Controls.Add(this.panelSystemReport);
            // 
            // panelSystemReportSteps
            // 
            this.panelSystemReportSteps.Name = "panelSystemReportSteps";
            this.panelSystemReportSteps.Location = new System.Drawing.Point(8, 54);
            this.panelSystemReportSteps.Size = new System.Drawing.Size(620, 40);
            this.tabPageSystemReportSteps.Controls.Add(this.panelSystemReportSteps);
            // 
            // dgvSystemReportStepTimes
            // 
            this.dgvSystemReportStepTimes.Name = "dgvSystemReportStepTimes";
            this.dgvSystemReportStepTimes.Location = new System.Drawing.Point(8, 100);
            this.dgvSystemReportStepTimes.Size = new System.Drawing.Size(620, 200);
            this.dgvSystemReportStepTimes.GridSettings = this.grs;
            this.dgvSystemReportStepTimes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabPageSystemReportSteps.Controls.Add(this.dgvSystemReportStepTimes);
            // 
            // panelSystemReportProblems
            // 
            this.panelSystemReportProblems.Name = "panelSystemReportProblems";
            this.panelSystemReportProblems.Location = new System.Drawing.Point(8, 306);
            this.panelSystemReportProblems.Size = new System.Drawing.Size(620, 40);
            this.tabPageSystemReportSteps.Controls.Add(this.panelSystemReportProblems);
            // 
            // collapsePanelSystemReport
            // 
            this.collapsePanelSystemReport.Name = "collapsePanelSystemReport";
            this.collapsePanelSystemReport.Location = new System.Drawing.Point(8, 352);
            this.collapsePanelSystemReport.Size = new System.Drawing.Size(620, 40);
            this.tabPageSystemReportSteps.Controls.Add(this.collapsePanelSystemReport);
            // 
            // dgvSystemReportStepProblems
            // 
            this.dgvSystemReportStepProblems.Name = "dgvSystemReportStepProblems";
            this.dgvSystemReportStepProblems.Location = new System.Drawing.Point(8, 398);
            this.dgvSystemReportStepProblems.Size = new System.Drawing.Size(620, 200);
            this.dgvSystemReportStepProblems.GridSettings = this.grs;
            this.dgvSystemReportStepProblems.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabPageSystemReportSteps.Controls.Add(this.dgvSystemReportStepProblems);
            // 
            // tabPageSystemReportStepFiles
            // 
            this.tabPageSystemReportStepFiles.Name = "tabPageSystemReportStepFiles";
            this.tabPageSystemReportStepFiles.Text = "SystemReportStepFiles";
            this.tabPageSystemReportStepFiles.AutoScroll = true;
            // 
            // dgvSystemReportStepFiles
            // 
            this.dgvSystemReportStepFiles.Name = "dgvSystemReportStepFiles";
            this.dgvSystemReportStepFiles.Location = new System.Drawing.Point(8, 8);
            this.dgvSystemReportStepFiles.Size = new System.Drawing.Size(620, 200);
            this.dgvSystemReportStepFiles.GridSettings = this.grs;
            this.dgvSystemReportStepFiles.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabPageSystemReportStepFiles.Controls.Add(this.dgvSystemReportStepFiles);
            // 
            // pToolStripSystemReportStepFiles
            // 
            this.pToolStripSystemReportStepFiles.Name = "pToolStripSystemReportStepFiles";
            this.pToolStripSystemReportStepFiles.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabPageSystemReportStepFiles.Controls.Add(this.pToolStripSystemReportStepFiles);
            // 
            // toolStripButtonSystemReportStepFiles
            // 
            this.toolStripButtonSystemReportStepFiles.Name = "toolStripButtonSystemReportStepFiles";
            this.pToolStripSystemReportStepFiles.Items.Add(this.toolStripButtonSystemReportStepFiles);
            this.toolStripButtonSystemReportStepFiles.Text = "SystemReportStepFiles";
            // 
            // tabPageSystemReportProblemFiles
            // 
            this.tabPageSystemReportProblemFiles.Name = "tabPageSystemReportProblemFiles";
            this.tabPageSystemReportProblemFiles.Text = "SystemReportProblemFiles";
            this.tabPageSystemReportProblemFiles.AutoScroll = true;
            // 
            // dgvSystemReportProblemFiles
            // 
            this.dgvSystemReportProblemFiles.Name = "dgvSystemReportProblemFiles";
            this.dgvSystemReportProblemFiles.Location = new System.Drawing.Point(8, 8);
            this.dgvSystemReportProblemFiles.Size = new System.Drawing.Size(620, 200);
            this.dgvSystemReportProblemFiles.GridSettings = this.grs;
            this.dgvSystemReportProblemFiles.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabPageSystemReportProblemFiles.Controls.Add(this.dgvSystemReportProblemFiles);
            // 
            // pToolStripSystemReportProblemFiles
            // 
            this.pToolStripSystemReportProblemFiles.Name = "pToolStripSystemReportProblemFiles";
            this.pToolStripSystemReportProblemFiles.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabPageSystemReportProblemFiles.Controls.Add(this.pToolStripSystemReportProblemFiles);
            // 
            // toolStripButtonSystemReportProblemFiles
            // 
            this.toolStripButtonSystemReportProblemFiles.Name = "toolStripButtonSystemReportProblemFiles";
            this.pToolStripSystemReportProblemFiles.Items.Add(this.toolStripButtonSystemReportProblemFiles);
            this.toolStripButtonSystemReportProblemFiles.Text = "SystemReportProblemFiles";
            // 
            // tabPageSystemReportTestEnvironment
            // 
            this.tabPageSystemReportTestEnvironment.Name = "tabPageSystemReportTestEnvironment";
            this.tabPageSystemReportTestEnvironment.Text = "SystemReportTestEnvironment";
            this.tabPageSystemReportTestEnvironment.AutoScroll = true;
            // 
            // dgvSystemReportTestEnvironment
            // 
            this.dgvSystemReportTestEnvironment.Name = "dgvSystemReportTestEnvironment";
            this.dgvSystemReportTestEnvironment.Location = new System.Drawing.Point(8, 8);
            this.dgvSystemReportTestEnvironment.Size = new System.Drawing.Size(620, 200);
            this.dgvSystemReportTestEnvironment.GridSettings = this.grs;
            this.dgvSystemReportTestEnvironment.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabPageSystemReportTestEnvironment.Controls.Add(this.dgvSystemReportTestEnvironment);
            // 
            // tabPageSystemReportTraceFiles
            // 
            this.tabPageSystemReportTraceFiles.Name = "tabPageSystemReportTraceFiles";
            this.tabPageSystemReportTraceFiles.Text = "SystemReportTraceFiles";
            this.tabPageSystemReportTraceFiles.AutoScroll = true;
            // 
            // dgvSystemReportTraceFiles
            // 
            this.dgvSystemReportTraceFiles.Name = "dgvSystemReportTraceFiles";
            this.dgvSystemReportTraceFiles.Location = new System.Drawing.Point(8, 8);
            this.dgvSystemReportTraceFiles.Size = new System.Drawing.Size(620, 200);
            this.dgvSystemReportTraceFiles.GridSettings = this.grs;
            this.dgvSystemReportTraceFiles.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabPageSystemReportTraceFiles.Controls.Add(this.dgvSystemReportTraceFiles);
            // 
            // panelSystemReportTraceFiles
            // 
            this.panelSystemReportTraceFiles.Name = "panelSystemReportTraceFiles";
            this.panelSystemReportTraceFiles.Location = new System.Drawing.Point(8, 214);
            this.panelSystemReportTraceFiles.Size = new System.Drawing.Size(620, 40);
            this.tabPageSystemReportTraceFiles.Controls.Add(this.panelSystemReportTraceFiles);
            // 
            // buttonSystemReportTraceFiles
            // 
            this.buttonSystemReportTraceFiles.Name = "buttonSystemReportTraceFiles";
            this.buttonSystemReportTraceFiles.Location = new System.Drawing.Point(8, 260);
            this.buttonSystemReportTraceFiles.Size = new System.Drawing.Size(240, 23);
            this.buttonSystemReportTraceFiles.Text = "SystemReportTraceFiles";
            this.tabPageSystemReportTraceFiles.Controls.Add(this.buttonSystemReportTraceFiles);
            // 
            // radioButtonSystemReportOption1
            // 
            this.radioButtonSystemReportOption1.Name = "radioButtonSystemReportOption1";
            this.radioButtonSystemReportOption1.Location = new System.Drawing.Point(8, 289);
            this.radioButtonSystemReportOption1.Size = new System.Drawing.Size(240, 23);
            this.radioButtonSystemReportOption1.Text = "radioButtonSystemReportOption1";
            this.tabPageSystemReportTraceFiles.Controls.Add(this.radioButtonSystemReportOption1);
            // 
            // radioButtonSystemReportOption2
            // 
            this.radioButtonSystemReportOption2.Name = "radioButtonSystemReportOption2";
            this.radioButtonSystemReportOption2.Location = new System.Drawing.Point(8, 318);
            this.radioButtonSystemReportOption2.Size = new System.Drawing.Size(240, 23);
            this.radioButtonSystemReportOption2.Text = "radioButtonSystemReportOption2";
            this.tabPageSystemReportTraceFiles.Controls.Add(this.radioButtonSystemReportOption2);
            // 
            // labelSystemReportSearch
            // 
            this.labelSystemReportSearch.Name = "labelSystemReportSearch";
            this.labelSystemReportSearch.Location = new System.Drawing.Point(8, 347);
            this.labelSystemReportSearch.Size = new System.Drawing.Size(240, 23);
            this.labelSystemReportSearch.Text = "SystemReportSearch";
            this.tabPageSystemReportTraceFiles.Controls.Add(this.labelSystemReportSearch);
            // 
            // textBoxSystemReportSearch
            // 
            this.textBoxSystemReportSearch.Name = "textBoxSystemReportSearch";
            this.textBoxSystemReportSearch.Location = new System.Drawing.Point(8, 376);
            this.textBoxSystemReportSearch.Size = new System.Drawing.Size(240, 23);
            this.tabPageSystemReportTraceFiles.Controls.Add(this.textBoxSystemReportSearch);
            // 
            // buttonSystemReportSearch
            // 
            this.buttonSystemReportSearch.Name = "buttonSystemReportSearch";
            this.buttonSystemReportSearch.Location = new System.Drawing.Point(8, 405);
            this.buttonSystemReportSearch.Size = new System.Drawing.Size(240, 23);
            this.buttonSystemReportSearch.Text = "SystemReportSearch";
            this.tabPageSystemReportTraceFiles.Controls.Add(this.buttonSystemReportSearch);
            // 
            // labelSystemReportInfo
            // 
            this.labelSystemReportInfo.Name = "labelSystemReportInfo";
            this.labelSystemReportInfo.Location = new System.Drawing.Point(8, 434);
            this.labelSystemReportInfo.Size = new System.Drawing.Size(240, 23);
            this.labelSystemReportInfo.Text = "SystemReportInfo";
            this.tabPageSystemReportTraceFiles.Controls.Add(this.labelSystemReportInfo);
            // 
            // tabPageSystemReportLog
            // 
            this.tabPageSystemReportLog.Name = "tabPageSystemReportLog";
            this.tabPageSystemReportLog.Text = "SystemReportLog";
            this.tabPageSystemReportLog.AutoScroll = true;
            // 
            // pToolStripSystemReportLog
            // 
            this.pToolStripSystemReportLog.Name = "pToolStripSystemReportLog";
            this.pToolStripSystemReportLog.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabPageSystemReportLog.Controls.Add(this.pToolStripSystemReportLog);
            // 
            // toolStripButtonSystemReportLog
            // 
            this.toolStripButtonSystemReportLog.Name = "toolStripButtonSystemReportLog";
            this.pToolStripSystemReportLog.Items.Add(this.toolStripButtonSystemReportLog);
            this.toolStripButtonSystemReportLog.Text = "SystemReportLog";
            // 
            // dgvSystemReportLog
            // 
            this.dgvSystemReportLog.Name = "dgvSystemReportLog";
            this.dgvSystemReportLog.Location = new System.Drawing.Point(8, 8);
            this.dgvSystemReportLog.Size = new System.Drawing.Size(620, 200);
            this.dgvSystemReportLog.GridSettings = this.grs;
            this.dgvSystemReportLog.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabPageSystemReportLog.Controls.Add(this.dgvSystemReportLog);
            this.tabPageWOD.Enter += new System.EventHandler(this.tabPageWOD_Activate);
            this.buttonRefreshWOD.Click += new System.EventHandler(this.tabPageWOD_Activate);
            this.tabPageRates.Enter += new System.EventHandler(this.tabPageRates_Activate);
            this.buttonRefreshRates.Click += new System.EventHandler(this.tabPageRates_Activate);
            this.buttonSaveRates.Click += new System.EventHandler(this.toolStripButtonSaveRates_Click);
            this.buttonSaveRatesPerSecond.Click += new System.EventHandler(this.toolStripButtonSaveRatesPerSecond_Click);
            this.tabPageProblemSupport.Enter += new System.EventHandler(this.tabPageProblemSupport_Activate);
            this.buttonRefreshProblemSupport.Click += new System.EventHandler(this.tabPageProblemSupport_Activate);
            this.tabPageServiceOrders.Enter += new System.EventHandler(this.tabPageServiceOrders_Activate);
            this.buttonRefreshServiceOrders.Click += new System.EventHandler(this.tabPageServiceOrders_Activate);
            this.buttonSystemReportSearch.Click += new System.EventHandler(this.btnLoad_Click);
            this.buttonSystemReportTraceFiles.Click += new System.EventHandler(this.btnDelete_Click);
            this.toolStripButtonSystemReportLog.Click += new System.EventHandler(this.btnShowLog_Click);
            this.dgvSystemReportStepTimes.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvDocument_CellPainting);
            this.pToolStripSystemReportLog.ResumeLayout(false);
            this.tabPageSystemReportLog.ResumeLayout(false);
            this.panelSystemReportTraceFiles.ResumeLayout(false);
            this.tabPageSystemReportTraceFiles.ResumeLayout(false);
            this.tabPageSystemReportTestEnvironment.ResumeLayout(false);
            this.pToolStripSystemReportProblemFiles.ResumeLayout(false);
            this.tabPageSystemReportProblemFiles.ResumeLayout(false);
            this.pToolStripSystemReportStepFiles.ResumeLayout(false);
            this.tabPageSystemReportStepFiles.ResumeLayout(false);
            this.collapsePanelSystemReport.ResumeLayout(false);
            this.panelSystemReportProblems.ResumeLayout(false);
            this.panelSystemReportSteps.ResumeLayout(false);
            this.panelSystemReport.ResumeLayout(false);
            this.tabPageSystemReportSteps.ResumeLayout(false);
            this.tabControlSystemReport.ResumeLayout(false);
            this.tabPageSystemReport.ResumeLayout(false);
            this.tabPageExchangeRates.ResumeLayout(false);
            this.tabPageWod.ResumeLayout(false);
            this.pToolStripPatches.ResumeLayout(false);
            this.tabPagePatches.ResumeLayout(false);
            this.pToolStripReportFiles.ResumeLayout(false);
            this.collapsePanelReports.ResumeLayout(false);
            this.panelReportsDetails.ResumeLayout(false);
            this.panelReportsList.ResumeLayout(false);
            this.panelReportsOverview.ResumeLayout(false);
            this.tabPageReportsDetails.ResumeLayout(false);
            this.tabPageReportsOverview.ResumeLayout(false);
            this.tabControlReports.ResumeLayout(false);
            this.panelReportsSearch.ResumeLayout(false);
            this.panelReports.ResumeLayout(false);
            this.tabPageReports.ResumeLayout(false);
            this.panelPeriod.ResumeLayout(false);
            this.panelEquipmentPeriod.ResumeLayout(false);
            this.panelEquipment.ResumeLayout(false);
            this.tabPageEquipment.ResumeLayout(false);
            this.panelServiceOrders.ResumeLayout(false);
            this.tabPageServiceOrders.ResumeLayout(false);
            this.panelProblemSupport.ResumeLayout(false);
            this.tabPageProblemSupport.ResumeLayout(false);
            this.panelRates.ResumeLayout(false);
            this.tableLayoutPanelRates.ResumeLayout(false);
            this.tabPageRates.ResumeLayout(false);
            this.panelWOD.ResumeLayout(false);
            this.tableLayoutPanelWOD.ResumeLayout(false);
            this.tabPageWOD.ResumeLayout(false);
            this.tabControlMain.ResumeLayout(false);
            this.ResumeLayout(false);

            // 
            // frmSupportInternal
            // 
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.tabControlMain);
            this.Name = "frmSupportInternal";
            this.Text = "Support";
        }
    }
}
