/*
 * A support window with several tabs, most of which fill data grids from the database when they
 * are activated. Each tab handler runs one or more queries through DBUtils.GetDataSet and binds
 * the returned DataSet to its grid with Setup, then adjusts headers and widths. The rates tab
 * fills two grids, rewriting row values before binding. Its two save handlers send the key values
 * of the selected rows to a stored procedure and then reload the same grid. The constructor sets
 * decimal places and the shared language object on the grids before any tab has loaded data.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using DatabaseUtils;
using Utils;
using Utils.Definitions;
using GV;

namespace ima.Support
{
    public partial class frmSupportInternal : Repository.frmChildBase
    {
        #region Components	

        private pComponents.pTabControl tabControlMain;
        private System.Windows.Forms.TabPage tabPageWOD;
        private pComponents.pTableLayoutPanel tableLayoutPanelWOD;
        private pComponents.pPanel panelWOD;
        private pComponents.pButton buttonRefreshWOD;
        private pComponents.pDBGridViewSpecial_Ima2 dataGridViewAllWOD;
        private pComponents.pDBGridViewSpecial_Ima2 dataGridViewWods;
        private System.Windows.Forms.TabPage tabPageRates;
        private pComponents.pTableLayoutPanel tableLayoutPanelRates;
        private pComponents.pDBGridViewSpecial_Ima2 pDBGridView1;
        private pComponents.pDBGridViewSpecial_Ima2 dataGridView1;
        private pComponents.pPanel panelRates;
        private pComponents.pButton buttonRefreshRates;
        private pComponents.pLabel labelRates;
        private pComponents.pLabel labelRatesPerSecond;
        private pComponents.pButton buttonSaveRates;
        private pComponents.pButton buttonSaveRatesPerSecond;
        private pComponents.pLabel labelRatesInfo;
        private System.Windows.Forms.TabPage tabPageProblemSupport;
        private pComponents.pDBGridViewSpecial_Ima2 dataGridViewProblemSupport;
        private pComponents.pPanel panelProblemSupport;
        private pComponents.pButton buttonRefreshProblemSupport;
        private System.Windows.Forms.TabPage tabPageServiceOrders;
        private pComponents.pDBGridViewSpecial_Ima2 dataGridViewServiceOrders;
        private pComponents.pPanel panelServiceOrders;
        private pComponents.pButton buttonRefreshServiceOrders;
        private System.Windows.Forms.TabPage tabPageEquipment;
        private pComponents.pDBGridViewSpecial_Ima2 dataGridViewEquipment;
        private pComponents.pPanel panelEquipment;
        private pComponents.pLabel labelEquipment;
        private pComponents.pButton buttonRefreshEquipment;
        private pComponents.pPanel panelEquipmentPeriod;
        private pComponents.pLabel labelEquipmentPeriod;
        public pComponents.pSpecialDateTimePicker dtpStartEq;
        public pComponents.pSpecialDateTimePicker dtpEndEq;
        private pComponents.pLabel labelStartEq;
        private pComponents.pLabel labelEndEq;
        private pComponents.pLabel labelEquipmentType;
        private pComponents.pComboBox comboBoxEquipmentType;
        private pComponents.pPanel panelPeriod;
        public pComponents.pSpecialDateTimePicker dtpBegin;
        public pComponents.pSpecialDateTimePicker dtpEnd;
        private pComponents.pLabel labelBegin;
        private pComponents.pLabel labelEnd;
        private System.Windows.Forms.TabPage tabPageReports;
        private pComponents.pPanel panelReports;
        private pComponents.pPanel panelReportsSearch;
        private pComponents.pRadioButton radioButtonReportsOption1;
        private pComponents.pRadioButton radioButtonReportsOption2;
        private pComponents.pLabel labelReportsSearch;
        private pComponents.pTextBox textBoxReportsSearch;
        private pComponents.pButton buttonReportsSearch;
        private pComponents.pTabControl tabControlReports;
        private System.Windows.Forms.TabPage tabPageReportsOverview;
        private System.Windows.Forms.TabPage tabPageReportsDetails;
        private pComponents.pPanel panelReportsOverview;
        private pComponents.pPanel panelReportsList;
        private pComponents.pDBGridViewSpecial_Ima2 dataGridViewReports;
        private pComponents.pPanel panelReportsDetails;
        private pComponents.pCollapsePanel collapsePanelReports;
        private pComponents.pDBGridViewSpecial_Ima2 dataGridViewReportSteps;
        private pComponents.pToolStrip pToolStripReportFiles;
        private System.Windows.Forms.ToolStripButton toolStripButtonReportFiles;
        private pComponents.pDBGridViewSpecial_Ima2 dataGridViewReportFiles;
        private System.Windows.Forms.TabPage tabPagePatches;
        private pComponents.pDBGridViewSpecial_Ima2 dataGridViewPatches;
        private pComponents.pToolStrip pToolStripPatches;
        private System.Windows.Forms.ToolStripButton toolStripButtonPatches;
        private System.Windows.Forms.TabPage tabPageWod;
        private pComponents.pDBGridViewSpecial_Ima2 dataGridViewWod;
        private System.Windows.Forms.TabPage tabPageExchangeRates;
        private pComponents.pDBGridViewSpecial_Ima2 gridExchangeRates;
        private System.Windows.Forms.TabPage tabPageSystemReport;
        private pComponents.pTabControl tabControlSystemReport;
        private System.Windows.Forms.TabPage tabPageSystemReportSteps;
        private pComponents.pPanel panelSystemReport;
        private pComponents.pPanel panelSystemReportSteps;
        private pComponents.pDBGridViewSpecial_Ima2 dgvSystemReportStepTimes;
        private pComponents.pPanel panelSystemReportProblems;
        private pComponents.pCollapsePanel collapsePanelSystemReport;
        private pComponents.pDBGridViewSpecial_Ima2 dgvSystemReportStepProblems;
        private System.Windows.Forms.TabPage tabPageSystemReportStepFiles;
        private pComponents.pDBGridViewSpecial_Ima2 dgvSystemReportStepFiles;
        private pComponents.pToolStrip pToolStripSystemReportStepFiles;
        private System.Windows.Forms.ToolStripButton toolStripButtonSystemReportStepFiles;
        private System.Windows.Forms.TabPage tabPageSystemReportProblemFiles;
        private pComponents.pDBGridViewSpecial_Ima2 dgvSystemReportProblemFiles;
        private pComponents.pToolStrip pToolStripSystemReportProblemFiles;
        private System.Windows.Forms.ToolStripButton toolStripButtonSystemReportProblemFiles;
        private System.Windows.Forms.TabPage tabPageSystemReportTestEnvironment;
        private pComponents.pDBGridViewSpecial_Ima2 dgvSystemReportTestEnvironment;
        private System.Windows.Forms.TabPage tabPageSystemReportTraceFiles;
        private pComponents.pDBGridViewSpecial_Ima2 dgvSystemReportTraceFiles;
        private pComponents.pPanel panelSystemReportTraceFiles;
        private pComponents.pButton buttonSystemReportTraceFiles;
        private pComponents.pRadioButton radioButtonSystemReportOption1;
        private pComponents.pRadioButton radioButtonSystemReportOption2;
        private pComponents.pLabel labelSystemReportSearch;
        private pComponents.pTextBox textBoxSystemReportSearch;
        private pComponents.pButton buttonSystemReportSearch;
        private pComponents.pLabel labelSystemReportInfo;
        private System.Windows.Forms.TabPage tabPageSystemReportLog;
        private pComponents.pToolStrip pToolStripSystemReportLog;
        private System.Windows.Forms.ToolStripButton toolStripButtonSystemReportLog;
        private pComponents.pDBGridViewSpecial_Ima2 dgvSystemReportLog;

		/// <summary>
		/// Container for designer-created components; it stays null unless the designer code
		/// assigns it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;


        #endregion

        #region Constructor    	

        public frmSupportInternal()
        {
            // Runs first because every grid and tool strip touched below is created here; setting
            // properties before this call would use null fields.
            InitializeComponent();

			// Both grids on the first tab are given their own decimal setting of 16 places, set
			// once here rather than on each activation.
			dataGridViewAllWOD.UseLocalDecimalPlaces = true;
			dataGridViewWods.UseLocalDecimalPlaces = true;
			dataGridViewWods.DecimalPlaces = 16;
			dataGridViewAllWOD.DecimalPlaces = 16;

			// Each grid gets the shared main language object. The two tool strips are translated
			// once here, so their captions are not refreshed later.
			dataGridView1.Language = pLanguageClass.lngMain;
			pDBGridView1.Language = pLanguageClass.lngMain;
            dataGridViewReports.Language = pLanguageClass.lngMain;
			dataGridViewReportSteps.Language = pLanguageClass.lngMain;
			dataGridViewReportFiles.Language = pLanguageClass.lngMain;
			pLanguageClass.lngMain.TranslateOneToolStripNew(pToolStripReportFiles);

			dataGridViewPatches.Language = pLanguageClass.lngMain;
			pLanguageClass.lngMain.TranslateOneToolStripNew(pToolStripPatches);

			dataGridViewWod.Language = pLanguageClass.lngMain;
			gridExchangeRates.Language = pLanguageClass.lngMain;
			dgvSystemReportStepTimes.Language = pLanguageClass.lngMain;
			dgvSystemReportStepProblems.Language = pLanguageClass.lngMain;
			dgvSystemReportStepFiles.Language = pLanguageClass.lngMain;
			dgvSystemReportProblemFiles.Language = pLanguageClass.lngMain;
			dgvSystemReportTestEnvironment.Language = pLanguageClass.lngMain;
			dgvSystemReportTraceFiles.Language = pLanguageClass.lngMain;
			dgvSystemReportLog.Language = pLanguageClass.lngMain;
		}

        #endregion

        #region Methods        

		/// <summary>
		/// Loads both grids of the first tab from two separate commands. Each result is bound only
		/// when its Result is 0. On any other result that grid keeps whatever it showed before, and
		/// the column tweaks for it are skipped.
		/// </summary>
		private void tabPageWOD_Activate(object sender, System.EventArgs e)
		{
            TDataSetStruct dss = DBUtils.GetDataSet(TAG.External.COMMAND_GET_WODS_IMA);
            if (dss.BasePackage.Result == 0)
            {
                dataGridViewWods.Setup(dss.dataSet, TAG.Grid.GRID_DETAILS_WODS, true);
                // The queue column is shown under the priority caption; the column keys come from
                // TAG.Grid and must match the column names the command returns.
                dataGridViewWods.Columns[TAG.Grid.GRID_COLUMN_QUEUE].HeaderText = TAG.Grid.GRID_PRIORITY;
                dataGridViewWods.Columns[TAG.Grid.GRID_COLUMN_REMARK].Width = 150;
                dataGridViewWods.Columns[TAG.Grid.GRID_COLUMN_LAST_OUTPUT].Width = 150;
                dataGridViewWods.Columns[TAG.Grid.GRID_COLUMN_LAST_RUN].Width = 150;
                dataGridViewWods.Columns[TAG.Grid.GRID_COLUMN_OUTPUT].Width = 400;
            }

            // The same TDataSetStruct variable is reused for the second command, so the first
            // result is no longer reachable after this line.
            dss = DBUtils.GetDataSet(TAG.External.COMMAND_GET_WODS_IMA_ALL);
            if (dss.BasePackage.Result == 0)
            {
                dataGridViewAllWOD.Setup(dss.dataSet, TAG.Grid.GRID_INI_FILE_WODS, true);
                dataGridViewAllWOD.Columns[TAG.Grid.GRID_COLUMN_NAME].HeaderText = TAG.Grid.GRID_WODS;
                dataGridViewAllWOD.Columns[TAG.Grid.GRID_COLUMN_NAME].Width = 150;
                dataGridViewAllWOD.Columns[TAG.Grid.GRID_COLUMN_EXECUTABLE].Width = 150;
                dataGridViewAllWOD.Columns[TAG.Grid.GRID_WORKING_DIRECTORY].Width = 100;
                dataGridViewAllWOD.Columns[TAG.Grid.GRID_COLUMN_PARAMETERS].Width = 150;
                dataGridViewAllWOD.Columns[TAG.Grid.GRID_COLUMN_LAST_RUN].Width = 150;
                dataGridViewAllWOD.Columns[TAG.Grid.GRID_COLUMN_OUTPUT].Width = 400;
            }
		}

		/// <summary>
		/// The plain rates grid is rebuilt first and then the per-second grid, each with its own
		/// query, on every activation of the tab.
		/// </summary>
		private void tabPageRates_Activate(object sender, System.EventArgs e)
		{
			SetupRatesGrid();
			SetupRatesPerSecondGrid();
		}

		/// <summary>
		/// Fills pDBGridView1 from the detail rates procedure called with the name 'EUR'. Rows are
		/// edited in the DataSet before Setup, so the grid shows the translated and formatted
		/// values. The key column GRID_INDEX passed to Setup is the one the per-second save handler
		/// reads back.
		/// </summary>
		private void SetupRatesPerSecondGrid()
		{
			pDBGridView1.UseLocalDecimalPlaces = true;
			pDBGridView1.DecimalPlaces = 6;
			// Unlike the first tab, Result is not checked here; the rows of Tables[0] are read
			// straight away.
			TDataSetStruct dss = DBUtils.GetDataSet("EXEC dbo.p_GetRatesForAllDatesDetails @name = 'EUR'");
			foreach (DataRow dr in dss.dataSet.Tables[0].Rows)
			{
				dr["description1"] = pLanguageClass.lngMain.TranslateOneValue(dr["description1"].ToString());
				dr["description2"] = pLanguageClass.lngMain.TranslateOneValue(dr["description2"].ToString());
				// The display column rateBase1 is rebuilt only when rateBase is not null;
				// otherwise it keeps the value the procedure returned. With rateBase 1.5 and
				// shortName1 "USD" it becomes the MakeDoubleForGrid text of 1.5 followed by "
				// USD". An empty shortName1 blanks it instead.
				if (dr["rateBase"] != DBNull.Value)
				{
					if (dr["shortName1"].ToString() == "")
						dr["rateBase1"] = "";
					else
						dr["rateBase1"] = Functions.MakeDoubleForGrid(Convert.ToDouble(dr["rateBase"])) + " " + dr["shortName1"].ToString();
				}
				// rateCross1 follows the same rule from rateCross and the same shortName1 column.
				if (dr["rateCross"] != DBNull.Value)
				{
					if (dr["shortName1"].ToString() == "")
						dr["rateCross1"] = "";
					else
						dr["rateCross1"] = Functions.MakeDoubleForGrid(Convert.ToDouble(dr["rateCross"])) + " " + dr["shortName1"].ToString();
				}
			}
			pDBGridView1.Setup(dss.dataSet, TAG.Grid.GRID_INDEX, gv.UserData.HeadersMultiline);
		}

		/// <summary>
		/// Same steps as SetupRatesPerSecondGrid, but calls p_GetRatesForAllDates and fills
		/// dataGridView1. The save handler for plain rates reads this grid's GRID_INDEX values, so
		/// the key column must stay the same in both places.
		/// </summary>
		private void SetupRatesGrid()
		{
			dataGridView1.UseLocalDecimalPlaces = true;
			dataGridView1.DecimalPlaces = 6;
			TDataSetStruct dss = DBUtils.GetDataSet("EXEC dbo.p_GetRatesForAllDates @name = 'EUR'");
			foreach (DataRow dr in dss.dataSet.Tables[0].Rows)
			{
				dr["description1"] = pLanguageClass.lngMain.TranslateOneValue(dr["description1"].ToString());
				dr["description2"] = pLanguageClass.lngMain.TranslateOneValue(dr["description2"].ToString());
				if (dr["rateBase"] != DBNull.Value)
				{
					if (dr["shortName1"].ToString() == "")
						dr["rateBase1"] = "";
					else
						dr["rateBase1"] = Functions.MakeDoubleForGrid(Convert.ToDouble(dr["rateBase"])) + " " + dr["shortName1"].ToString();
				}
				if (dr["rateCross"] != DBNull.Value)
				{
					if (dr["shortName1"].ToString() == "")
						dr["rateCross1"] = "";
					else
						dr["rateCross1"] = Functions.MakeDoubleForGrid(Convert.ToDouble(dr["rateCross"])) + " " + dr["shortName1"].ToString();
				}
			}
			dataGridView1.Setup(dss.dataSet, TAG.Grid.GRID_INDEX, gv.UserData.HeadersMultiline);
		}

		/// <summary>
		/// Saves the rows selected in pDBGridView1 by passing their index values, joined into one
		/// string, to p_SetRatePerSecond. The grid is then reloaded, which drops the current
		/// selection.
		/// </summary>
		private void toolStripButtonSaveRatesPerSecond_Click(object sender, EventArgs e)
		{
			string list = "";
			// Walks Rows in grid order, not in the order the rows were selected, so the list
			// follows display order.
			foreach (DataGridViewRow dgvr in pDBGridView1.Rows)
			{
				if (dgvr.Selected)
				{
					// A cell whose value GetObjValInt turns into the int.MinValue default is
					// skipped. Selected rows with indexes 3 and 7 give "3", then the separator,
					// then "7".
					if (FinFunc.GetObjValInt(dgvr.Cells[TAG.Grid.GRID_INDEX].Value, int.MinValue) != int.MinValue)
					{
						if (list == "")
							list = dgvr.Cells[TAG.Grid.GRID_INDEX].Value.ToString();
						else
							list += TAG.Misc.SQL_COMMAND_SEPARATOR + dgvr.Cells[TAG.Grid.GRID_INDEX].Value.ToString();
					}
				}
			}
			// With no usable selection the list is empty, and the procedure is still called with
			// ''.
			DBUtils.RunOneSQLwException(string.Format("EXEC dbo.p_SetRatePerSecond '{0}'", list), true);
			SetupRatesPerSecondGrid();
		}

		/// <summary>
		/// Same collection and save steps as the per-second handler, but reads dataGridView1, calls
		/// p_SetRates and reloads through SetupRatesGrid.
		/// </summary>
		private void toolStripButtonSaveRates_Click(object sender, EventArgs e)
		{
			string list = "";
			foreach (DataGridViewRow dgvr in dataGridView1.Rows)
			{
				if (dgvr.Selected)
				{
					if (FinFunc.GetObjValInt(dgvr.Cells[TAG.Grid.GRID_INDEX].Value, int.MinValue) != int.MinValue)
					{
						if (list == "")
							list = dgvr.Cells[TAG.Grid.GRID_INDEX].Value.ToString();
						else
							list += TAG.Misc.SQL_COMMAND_SEPARATOR + dgvr.Cells[TAG.Grid.GRID_INDEX].Value.ToString();
					}
				}
			}
			DBUtils.RunOneSQLwException(string.Format("EXEC dbo.p_SetRates '{0}'", list), true);
			SetupRatesGrid();
		}

		/// <summary>
		/// Shows at most 5000 rows from csSOE, newest serviceOrderId first. The column aliases in
		/// the query become the grid column names, so the header and width lines below depend on
		/// them.
		/// </summary>
		private void tabPageProblemSupport_Activate(object sender, System.EventArgs e)
		{
			TDataSetStruct dss = DBUtils.GetDataSet(string.Format(@"SELECT TOP 5000
    dbo.[csSOE].[serviceOrderExternCode] AS [SEid],
    dbo.[csSOE].[dateTimeStamp] AS [timeStamp],
    dbo.[csSOE].[description1] AS [issue],
    dbo.[csSOE].[description2] AS [description],
    dbo.[csSOE].[description3] AS [note],
    dbo.[csSOE].[serviceOrderId] AS [serviceOrderId]
FROM  dbo.[csSOE]
ORDER BY dbo.[csSOE].[serviceOrderId] DESC
"));
			dataGridViewProblemSupport.Setup(dss.dataSet, TAG.Grid.GRID_INDEX, gv.UserData.HeadersMultiline);
			// SEid and serviceOrderId get the extern and intern service order captions; the other
			// aliases keep their query names as headers.
			dataGridViewProblemSupport.Columns["SEid"].HeaderText = TAG.Grid.GRID_EXTERN_SERVICE_ORDER;
			dataGridViewProblemSupport.Columns["serviceOrderId"].HeaderText = TAG.Grid.GRID_INTERN_SERVICE_ORDER;
			dataGridViewProblemSupport.Columns["SEid"].Width = 350;
        }

		/// <summary>
		/// Loads the service order grid from a fixed query with no Result check.
		/// </summary>
		private void tabPageServiceOrders_Activate(object sender, System.EventArgs e)
		{
			TDataSetStruct dss = DBUtils.GetDataSet(string.Format("<query>"));
			// An empty key column name is passed here, where the other tabs pass GRID_INDEX.
			dataGridViewServiceOrders.Setup(dss.dataSet, "", gv.UserData.HeadersMultiline);
			// Header captions are set by column name, so these names must match the columns the
			// query returns.
			dataGridViewServiceOrders.Columns["<column1>"].HeaderText = TAG.Grid.GRID_INTERN_SERVICE_ORDER;
			dataGridViewServiceOrders.Columns["<column2>"].HeaderText = "<header2>";
		}

        #endregion
    }
}
