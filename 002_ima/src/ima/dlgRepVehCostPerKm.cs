/*
 * Builds a per-vehicle cost-per-kilometre report dialog. The user picks vehicles in a grid, sets a
 * date range and chooses, for each cost category, how its amounts are aggregated or whether the
 * category is hidden; the result is then shown as a FastReport preview. GetDataSet runs one SQL
 * query per visible category, restricted to the selected vehicle ids and the date filters.
 * GetCostRow then turns each vehicle's result rows into one money-per-km value, with an optional
 * percentage surcharge. The AmountOptions list is the shared state: it is keyed by the Tag strings
 * of the category labels and picture boxes, changed through the cmsAmountType context menu, and
 * read both when querying and when building the report's description text. LoadPlans must fill the
 * grid first, since both the id filter and the output rows come from the grid's selected rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using ima.Properties;

using DatabaseUtils;
using pComponents;
using Repository;
using Utils;
using Utils.Definitions;

using FastReport;

namespace ima
{
    /// <summary>
    /// Derives from dlgRepPreview, which supplies reppreview, pnlLeftMenu and
    /// chbShowPrintedAtFromRepository used below. The left menu holds the vehicle grid, the period,
    /// the surcharge and the category table, and the preview area shows the generated report.
    /// </summary>
    public class dlgRepVehCostPerKm : dlgRepPreview
    {
        /// <summary>
        /// Pairs a category tag with the aggregation mode chosen for it. Instances are mutable and
        /// shared, so SetAmountType changes the same object that GetDataSet and GetCostRow read
        /// later.
        /// </summary>
        public class AmountOption
        {
            /// <summary>
            /// Must equal the Tag of both a label and a picture box directly inside
            /// tableLayoutPanel1, or FindLabel and FindPictureBox throw.
            /// </summary>
            public string tag;
            /// <summary>
            /// Read by GetCostRow. cpkm_dontdisplay skips both the query and the row.
            /// cpkm_maxamount and cpkm_lastamount rewrite each row's Value before summing.
            /// cpkm_realamount sums the values as returned.
            /// </summary>
            public SysEnums.seCostPerKmAmountType type;
            public AmountOption(string _tag, SysEnums.seCostPerKmAmountType t)
            {
                tag = _tag;
                type = t;
            }
        }
        #region Components Vars

        pButton btnReportGenerate;
        pLabel lblSelectForReport;
        pDBGridViewSpecial_Ima2 grdvPlans;
        pCheckBox chbSelectAll;
        private pComponents.pTableLayoutPanel tableLayoutPanel1;
        private pComponents.pLabel lbl_servicecost_distance;
        private pComponents.pLabel lbl_servicecost_timecost;
        private pComponents.pLabel lbl_tolldistance;
        private pComponents.pLabel lbl_maintenancecost;
        private pComponents.pLabel lbl_tollcost;
        private pComponents.pLabel lbl_loadingstopcost;
        private pComponents.pLabel lbl_fuelcost;
        private pComponents.pLabel lbl_insurancecost;
        private pComponents.pLabel lbl_fingeneralcost;
        private pComponents.pLabel lbl_taxcost;
        private pComponents.pLabel lbl_chagedpacking;
        private pComponents.pLabel lbl_chagedpackingtime;
        private pComponents.pLabel lbl_driversalarycost;
        private pPictureBox pPictureBox1_10;
        private pPictureBox pPictureBox1_9;
        private pPictureBox pPictureBox1_8;
        private pPictureBox pPictureBox1_7;
        private pPictureBox pPictureBox1_6;
        private pPictureBox pPictureBox1_5;
        private pPictureBox pPictureBox1_4;
        private pPictureBox pPictureBox1_3;
        private pPictureBox pPictureBox1_1;
        private pPictureBox pPictureBox1_15;
        private pPictureBox pPictureBox1_14;
        private pPictureBox pPictureBox1_13;
        private pPictureBox pPictureBox1_12;
        private pPictureBox pPictureBox1_11;
        private pContextMenuStrip cmsAmountType;
        private System.Windows.Forms.ToolStripMenuItem cmsAmountType_item1;
        private System.Windows.Forms.ToolStripMenuItem cmsAmountType_item2;
        private System.Windows.Forms.ToolStripMenuItem cmsAmountType_item3;
        private System.Windows.Forms.ToolStripMenuItem cmsAmountType_item4;
        private pLabel lbl_totalcost;
        private pLabel lblAbcAnalysis;
        private pCheckBox chbUseFund;
        /// <summary>
        /// The surcharge is added as a percentage of every computed value. InitializeComponent sets
        /// its Minimum to -100; at -100 every value becomes zero, so GetCostRow drops every row.
        /// </summary>
        private pNumericUpDown nudSurcharge;
        private pLabel lblPercent;
        private pLabel lblSurcharge;
        private pPanel pnlPeriod;
        /// <summary>
        /// Dates are ints where -1 means empty. The designer starts both pickers at -1, Setup fills
        /// them, and GetDataSet formats the values straight into the SQL date filters.
        /// </summary>
        public pSpecialDateTimePicker dtpBegin;
        public pSpecialDateTimePicker dtpEnd;
        private pLabel lblDateFrom;
        private pLabel lblDateTo;

        #endregion

        //
        private readonly List<string> ListOfAmountsCharacteristics = new List<string>() {
        "lbl_totalcost",
        "lbl_servicecost_distance" ,
        "lbl_servicecost_timecost",
        "lbl_tolldistance",
        "lbl_maintenancecost",
        "lbl_tollcost",
        "lbl_loadingstopcost",
        "lbl_fuelcost",
        "lbl_insurancecost",
        "lbl_fingeneralcost",
        "lbl_taxcost",
        "lbl_chagedpacking",
        "lbl_chagedpackingtime",
        "lbl_driversalarycost"
        };

        /// <summary>
        /// Holds one entry per tag in ListOfAmountsCharacteristics, built in the constructor.
        /// lbl_totalcost has an entry but no query of its own; its mode only fans out to the other
        /// categories through the context menu.
        /// </summary>
        public List<AmountOption> AmountOptions = null;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Every category starts as cpkm_realamount, which matches the check2 image the designer
        /// puts on each picture box, so the icons and AmountOptions agree before any menu click.
        /// </summary>
        public dlgRepVehCostPerKm()
        {
            InitializeComponent();

            // Runs after InitializeComponent, so it replaces the null Language the designer
            // assigns to the grid.
            grdvPlans.Language = Utils.pLanguageClass.lngMain;

            //
            AmountOptions = new List<AmountOption>();
            foreach (string s in ListOfAmountsCharacteristics)
                AmountOptions.Add(new AmountOption(s, SysEnums.seCostPerKmAmountType.cpkm_realamount));

        }

        /// <summary>
        /// Not called by this class itself. It copies the saved report period from GV.gv into the
        /// pickers. A missing start is set from the first day of the server date's year converted
        /// by gf.DateToInt, and a missing end from the server's int date. Both pickers are then
        /// filled, so the click handler's both-dates check passes by default.
        /// </summary>
        public void Setup()
        {
            //
            dtpBegin.Value = GV.gv.EntryAmountReportStartDate;
            dtpEnd.Value = GV.gv.EntryAmountReportEndDate;

            //
            if (dtpBegin.Value == -1)
                dtpBegin.Value = gf.DateToInt(new DateTime(GV.gv.ServerDate.date.Year, 1, 1));

            //
            if (dtpEnd.Value == -1)
                dtpEnd.Value = GV.gv.ServerDate.date_int;
        }

        /// <summary>
        /// Returns one DataSet with a single table for the report, or null as soon as any category
        /// query reports a non-zero Result. Each category is queried only when its mode is not
        /// cpkm_dontdisplay. Output rows are then produced per selected grid row, in a fixed
        /// category order.
        /// </summary>
        public DataSet GetDataSet()
        {
            //
            var idFilter = "";
            // GetSelectedIds gives a comma list such as 5,9, which becomes the text (5,9) placed
            // after every IN in the queries below.
            idFilter = "\n(" + GetSelectedIds() + ") ";

            //
            string acvwDateFilter, fuceDateFilter, doucvDateFilter, zDateFilter, query;
            //
            if (idFilter == "\n(-1) ")
                idFilter = "";

            // An empty filter means no date restriction for that source. Each source view has its
            // own date column, so four variants are built from the same two picker values.
            acvwDateFilter = "";
            fuceDateFilter = "";
            doucvDateFilter = "";
            zDateFilter = "";
            //
            if (dtpBegin.Value != -1 || dtpEnd.Value != -1)
            {
                // Both ends set gives a closed range. Picker values of 0 or below other than -1
                // match none of the three branches, so the filters stay empty.
                if (dtpBegin.Value > 0 && dtpEnd.Value > 0)
                {
                    acvwDateFilter = string.Format("\nAND acvw.date_int >= {0} AND acvw.date_int <= {1}\n", dtpBegin.Value, dtpEnd.Value);
                    fuceDateFilter = string.Format("\nAND fuce.finanel_date_int >= {0} AND fuce.finanel_date_int <= {1}\n", dtpBegin.Value, dtpEnd.Value);
                    doucvDateFilter = string.Format("\nAND doucv.doc_date_int >= {0} AND doucv.doc_date_int <= {1}\n", dtpBegin.Value, dtpEnd.Value);
                    // The lower bound compares months, not days. The Z row's year and month become
                    // an int ending in 01: month 3 of year Y gives Y*10000 + 3*100 + 1 = Y*10000 +
                    // 301. The picker value is cut to its first six digits in SQL, and '01' is
                    // appended before converting back to int.
                    zDateFilter = string.Format("\nAND z.main_year * 10000 + z.main_month * 100 + 1 >= CONVERT(int, SUBSTRING(CONVERT(varchar, {0}), 1, 6) + '01') AND CONVERT(int, SUBSTRING(CONVERT(varchar, {1}), 1, 6) + '01') <= {1}\n", dtpBegin.Value, dtpEnd.Value);
                }
                // Start only: each source is limited from the start date onward, with no upper
                // bound.
                if (dtpBegin.Value > 0 && dtpEnd.Value == -1)
                {
                    acvwDateFilter = string.Format("\nAND acvw.date_int >= {0} \n", dtpBegin.Value);
                    fuceDateFilter = string.Format("\nAND fuce.finanel_date_int >= {0} \n", dtpBegin.Value);
                    doucvDateFilter = string.Format("\nAND doucv.doc_date_int >= {0} \n", dtpBegin.Value);
                    zDateFilter = string.Format("\nAND z.main_year * 10000 + z.main_month * 100 + 1 >= CONVERT(int, SUBSTRING(CONVERT(varchar, {0}), 1, 6) + '01') \n", dtpBegin.Value);
                }
                // End only: each source is limited up to the end date, with no lower bound.
                if (dtpBegin.Value == -1 && dtpEnd.Value > 0)
                {
                    acvwDateFilter = string.Format("\nAND acvw.date_int <= {0}\n", dtpEnd.Value);
                    fuceDateFilter = string.Format("\nAND fuce.finanel_date_int <= {0}\n", dtpEnd.Value);
                    doucvDateFilter = string.Format("\nAND doucv.doc_date_int <= {0}\n", dtpEnd.Value);
                    zDateFilter = string.Format("\nAND CONVERT(int, SUBSTRING(CONVERT(varchar, {0}), 1, 6) + '01') <= {0}\n", dtpEnd.Value);
                }
            }

            // service cost per distance
            query = string.Format(@"
            SELECT acvw.id_veh AS [id_veh]
                 , acvw.regnom AS [Rentnom]
                 , MAX(acvw.km_end) AS [km_after]
                 , MIN(acvw.km_start) AS [km_before]
                 , NULL AS [id_z]
                 , SUM(COALESCE(acvw.service_cost, 0)) AS [Value]
                 FROM dbo.AC_CombView acvw
                 WHERE acvw.id_veh IN {0}
                 {1}
                 GROUP BY acvw.id_veh, acvw.regnom
            ", idFilter, acvwDateFilter);
            // Pattern for all thirteen queries. Each returns id_veh, Rentnom, the largest km_end
            // as km_after, the smallest km_start as km_before, and a summed Value, grouped by
            // vehicle and, where a cost source has one, by id_z. For a hidden category the query
            // is skipped, and GetCostRow returns null before reading the default struct. This
            // first query sums service_cost straight from AC_CombView with id_z NULL, so it yields
            // one row per vehicle.
            TDataSetStruct serviceDistanceData = default(TDataSetStruct);
            if (GetAmountOption("lbl_servicecost_distance").type != SysEnums.seCostPerKmAmountType.cpkm_dontdisplay)
                serviceDistanceData = DBUtils.GetDataSet(query);
            // Any failed query aborts the whole report: the log message is written and null is
            // returned, which the click handler reports as no data.
            if (serviceDistanceData.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("dlgRepMvtSummary::GetData: " + serviceDistanceData.BasePackage.LogMessage);
                return null;
            }

            // service cost per time
            query = string.Format(@"
            SELECT acvw.id_veh AS [id_veh]
                 , acvw.regnom AS [Rentnom]
                 , MAX(acvw.km_end) AS [km_after]
                 , MIN(acvw.km_start) AS [km_before]
                 , doucv.id_z AS [id_z]
                 , SUM(COALESCE(doucv.sum_value, 0)) AS [Value]
                 FROM dbo.AC_CombView acvw
                 LEFT JOIN dbo.DocOutCombView doucv ON doucv.id_veh = acvw.id_veh AND doucv.cost_kind = 'service_time'
                 {2}
                 WHERE acvw.id_veh IN {0}
                 {1}
                 GROUP BY acvw.id_veh, acvw.regnom, doucv.id_z
            ", idFilter, acvwDateFilter, doucvDateFilter);
            // The doucv date filter is placed inside the LEFT JOIN's ON clause, not in the WHERE.
            // A vehicle with movement rows but no matching cost documents therefore still yields a
            // row with id_z NULL and Value 0 instead of disappearing.
            TDataSetStruct serviceTimeData = default(TDataSetStruct);
            if (GetAmountOption("lbl_servicecost_timecost").type != SysEnums.seCostPerKmAmountType.cpkm_dontdisplay)
                serviceTimeData = DBUtils.GetDataSet(query);
            if (serviceTimeData.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("dlgRepMvtSummary::GetData: " + serviceTimeData.BasePackage.LogMessage);
                return null;
            }

            // toll distance
            query = string.Format(@"
            SELECT acvw.id_veh AS [id_veh]
                 , acvw.regnom AS [Rentnom]
                 , MAX(acvw.km_end) AS [km_after]
                 , MIN(acvw.km_start) AS [km_before]
                 , doucv.id_z AS [id_z]
                 , SUM(COALESCE(doucv.sum_value, 0)) AS [Value]
                 FROM dbo.AC_CombView acvw
                 LEFT JOIN dbo.DocOutCombView doucv ON doucv.id_veh = acvw.id_veh AND doucv.cost_kind = 'toll_distance'
                 {2}
                 WHERE acvw.id_veh IN {0}
                 {1}
                 GROUP BY acvw.id_veh, acvw.regnom, doucv.id_z
            ", idFilter, acvwDateFilter, doucvDateFilter);
            TDataSetStruct tollDistanceData = default(TDataSetStruct);
            if (GetAmountOption("lbl_tolldistance").type != SysEnums.seCostPerKmAmountType.cpkm_dontdisplay)
                tollDistanceData = DBUtils.GetDataSet(query);
            if (tollDistanceData.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("dlgRepMvtSummary::GetData: " + tollDistanceData.BasePackage.LogMessage);
                return null;
            }

            // maintenance
            query = string.Format(@"
            SELECT acvw.id_veh AS [id_veh]
                 , acvw.regnom AS [Rentnom]
                 , MAX(acvw.km_end) AS [km_after]
                 , MIN(acvw.km_start) AS [km_before]
                 , doucv.id_z AS [id_z]
                 , SUM(COALESCE(doucv.sum_value, 0)) AS [Value]
                 FROM dbo.AC_CombView acvw
                 LEFT JOIN dbo.DocOutCombView doucv ON doucv.id_veh = acvw.id_veh AND doucv.cost_kind = 'maintenance'
                 {2}
                 WHERE acvw.id_veh IN {0}
                 {1}
                 GROUP BY acvw.id_veh, acvw.regnom, doucv.id_z
            ", idFilter, acvwDateFilter, doucvDateFilter);
            TDataSetStruct maintenanceData = default(TDataSetStruct);
            if (GetAmountOption("lbl_maintenancecost").type != SysEnums.seCostPerKmAmountType.cpkm_dontdisplay)
                maintenanceData = DBUtils.GetDataSet(query);
            if (maintenanceData.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("dlgRepMvtSummary::GetData: " + maintenanceData.BasePackage.LogMessage);
                return null;
            }

            // toll cost
            query = string.Format(@"
            SELECT doucv.id_veh AS [id_veh]
                 , doucv.regnom AS [Rentnom]
                 , MAX(doucv.km_end) AS [km_after]
                 , MIN(doucv.km_start) AS [km_before]
                 , fuce.id_z AS [id_z]
                 , SUM(COALESCE(fuce.fin_summa, 0)) AS [Value]
                 FROM dbo.DocOutCombView doucv
                 LEFT JOIN dbo.FinUserCostEntry fuce ON fuce.id_veh = doucv.id_veh AND fuce.cost_kind = 'toll'
                 {1}
                 WHERE doucv.id_veh IN {0}
                 {2}
                 GROUP BY doucv.id_veh, doucv.regnom, fuce.id_z
            ", idFilter, fuceDateFilter, doucvDateFilter);
            // Here DocOutCombView drives the query and the costs come from FinUserCostEntry rows
            // with cost_kind 'toll'. So the fuce date filter extends the ON clause, the doucv date
            // filter goes into the WHERE, and the km range is taken from the document view.
            TDataSetStruct tollCostData = default(TDataSetStruct);
            if (GetAmountOption("lbl_tollcost").type != SysEnums.seCostPerKmAmountType.cpkm_dontdisplay)
                tollCostData = DBUtils.GetDataSet(query);
            if (tollCostData.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("dlgRepMvtSummary::GetData: " + tollCostData.BasePackage.LogMessage);
                return null;
            }

            // loading stops
            query = string.Format(@"
            SELECT acvw.id_veh AS [id_veh]
                 , acvw.regnom AS [Rentnom]
                 , MAX(acvw.km_end) AS [km_after]
                 , MIN(acvw.km_start) AS [km_before]
                 , doucv.id_z AS [id_z]
                 , SUM(COALESCE(doucv.sum_value, 0)) AS [Value]
                 FROM dbo.AC_CombView acvw
                 LEFT JOIN dbo.DocOutCombView doucv ON doucv.id_veh = acvw.id_veh AND doucv.cost_kind = 'loading_stop'
                 {2}
                 WHERE acvw.id_veh IN {0}
                 {1}
                 GROUP BY acvw.id_veh, acvw.regnom, doucv.id_z
            ", idFilter, acvwDateFilter, doucvDateFilter);
            TDataSetStruct loadingStopData = default(TDataSetStruct);
            if (GetAmountOption("lbl_loadingstopcost").type != SysEnums.seCostPerKmAmountType.cpkm_dontdisplay)
                loadingStopData = DBUtils.GetDataSet(query);
            if (loadingStopData.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("dlgRepMvtSummary::GetData: " + loadingStopData.BasePackage.LogMessage);
                return null;
            }

            // fuel
            query = string.Format(@"
            SELECT acvw.id_veh AS [id_veh]
                 , acvw.regnom AS [Rentnom]
                 , MAX(acvw.km_end) AS [km_after]
                 , MIN(acvw.km_start) AS [km_before]
                 , doucv.id_z AS [id_z]
                 , SUM(COALESCE(doucv.sum_value, 0)) AS [Value]
                 FROM dbo.AC_CombView acvw
                 LEFT JOIN dbo.DocOutCombView doucv ON doucv.id_veh = acvw.id_veh AND doucv.cost_kind = 'fuel'
                 {2}
                 WHERE acvw.id_veh IN {0}
                 {1}
                 GROUP BY acvw.id_veh, acvw.regnom, doucv.id_z
            ", idFilter, acvwDateFilter, doucvDateFilter);
            TDataSetStruct fuelData = default(TDataSetStruct);
            if (GetAmountOption("lbl_fuelcost").type != SysEnums.seCostPerKmAmountType.cpkm_dontdisplay)
                fuelData = DBUtils.GetDataSet(query);
            if (fuelData.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("dlgRepMvtSummary::GetData: " + fuelData.BasePackage.LogMessage);
                return null;
            }

            // insurance
            query = string.Format(@"
            SELECT doucv.id_veh AS [id_veh]
                 , doucv.regnom AS [Rentnom]
                 , MAX(doucv.km_end) AS [km_after]
                 , MIN(doucv.km_start) AS [km_before]
                 , doucv.id_z AS [id_z]
                 , SUM(COALESCE(doucv.sum_value, 0)) AS [Value]
                 FROM dbo.DocOutCombView doucv
                 WHERE doucv.cost_kind = 'insurance'
                 AND doucv.id_veh IN {0}
                 {1}
                 GROUP BY doucv.id_veh, doucv.regnom, doucv.id_z
            ", idFilter, doucvDateFilter);
            // Insurance filters cost_kind in the WHERE and joins nothing. A vehicle without
            // insurance documents in the period returns no rows, so GetCostRow yields nothing for
            // it.
            TDataSetStruct insuranceData = default(TDataSetStruct);
            if (GetAmountOption("lbl_insurancecost").type != SysEnums.seCostPerKmAmountType.cpkm_dontdisplay)
                insuranceData = DBUtils.GetDataSet(query);
            if (insuranceData.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("dlgRepMvtSummary::GetData: " + insuranceData.BasePackage.LogMessage);
                return null;
            }

            // financing
            query = string.Format(@"
            SELECT vr.id_veh AS [id_veh]
                 , vr.regnom AS [Rentnom]
                 , MAX(vr.km_end) AS [km_after]
                 , MIN(vr.km_start) AS [km_before]
                 , vr.id_z AS [id_z]
                 , SUM(COALESCE(vr.fin_summa, 0)) AS [Value]
                 FROM dbo.VehRep vr
                 WHERE vr.id_veh IN {0}
                 GROUP BY vr.id_veh, vr.regnom, vr.id_z
            ", idFilter);
            // Financing reads VehRep with only the vehicle filter; the picker dates do not narrow
            // this query.
            TDataSetStruct finGeneralData = default(TDataSetStruct);
            if (GetAmountOption("lbl_fingeneralcost").type != SysEnums.seCostPerKmAmountType.cpkm_dontdisplay)
                finGeneralData = DBUtils.GetDataSet(query);
            if (finGeneralData.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("dlgRepMvtSummary::GetData: " + finGeneralData.BasePackage.LogMessage);
                return null;
            }

            // taxes
            query = string.Format(@"
            SELECT acvw.id_veh AS [id_veh]
                 , acvw.regnom AS [Rentnom]
                 , MAX(acvw.km_end) AS [km_after]
                 , MIN(acvw.km_start) AS [km_before]
                 , doucv.id_z AS [id_z]
                 , SUM(COALESCE(doucv.sum_value, 0)) AS [Value]
                 FROM dbo.AC_CombView acvw
                 LEFT JOIN dbo.DocOutCombView doucv ON doucv.id_veh = acvw.id_veh AND doucv.cost_kind = 'tax'
                 {2}
                 WHERE acvw.id_veh IN {0}
                 {1}
                 GROUP BY acvw.id_veh, acvw.regnom, doucv.id_z
            ", idFilter, acvwDateFilter, doucvDateFilter);
            TDataSetStruct taxData = default(TDataSetStruct);
            if (GetAmountOption("lbl_taxcost").type != SysEnums.seCostPerKmAmountType.cpkm_dontdisplay)
                taxData = DBUtils.GetDataSet(query);
            if (taxData.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("dlgRepMvtSummary::GetData: " + taxData.BasePackage.LogMessage);
                return null;
            }

            // charged packing
            query = string.Format(@"
            SELECT doucv.id_veh AS [id_veh]
                 , doucv.regnom AS [Rentnom]
                 , MAX(doucv.km_end) AS [km_after]
                 , MIN(doucv.km_start) AS [km_before]
                 , z.id AS [id_z]
                 , SUM(COALESCE(doucv.sum_value, 0)) AS [Value]
                 FROM dbo.DocOutCombView doucv
                 LEFT JOIN [{1}].dbo.Z z ON z.id = doucv.id_z
                 WHERE doucv.cost_kind = 'packing'
                 AND doucv.id_veh IN {0}
                 {2}
                 {3}
                 GROUP BY doucv.id_veh, doucv.regnom, z.id
            ", idFilter, GV.gv.IMA_MainDBName, zDateFilter, doucvDateFilter);
            // Packing rows are joined to Z in the database named by GV.gv.IMA_MainDBName, and id_z
            // comes from z.id. zDateFilter and doucvDateFilter both sit in the WHERE, so a row
            // must pass the Z month check as well as the document date range.
            TDataSetStruct packingData = default(TDataSetStruct);
            if (GetAmountOption("lbl_chagedpacking").type != SysEnums.seCostPerKmAmountType.cpkm_dontdisplay)
                packingData = DBUtils.GetDataSet(query);
            if (packingData.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("dlgRepMvtSummary::GetData: " + packingData.BasePackage.LogMessage);
                return null;
            }

            // charged packing time
            query = string.Format(@"
            SELECT acvw.id_veh AS [id_veh]
                 , acvw.regnom AS [Rentnom]
                 , MAX(acvw.km_end) AS [km_after]
                 , MIN(acvw.km_start) AS [km_before]
                 , doucv.id_z AS [id_z]
                 , SUM(COALESCE(doucv.sum_value, 0)) AS [Value]
                 FROM dbo.AC_CombView acvw
                 LEFT JOIN dbo.DocOutCombView doucv ON doucv.id_veh = acvw.id_veh AND doucv.cost_kind = 'packing_time'
                 {2}
                 WHERE acvw.id_veh IN {0}
                 {1}
                 GROUP BY acvw.id_veh, acvw.regnom, doucv.id_z
            ", idFilter, acvwDateFilter, doucvDateFilter);
            TDataSetStruct packingTimeData = default(TDataSetStruct);
            if (GetAmountOption("lbl_chagedpackingtime").type != SysEnums.seCostPerKmAmountType.cpkm_dontdisplay)
                packingTimeData = DBUtils.GetDataSet(query);
            if (packingTimeData.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("dlgRepMvtSummary::GetData: " + packingTimeData.BasePackage.LogMessage);
                return null;
            }

            // driver salary
            query = string.Format(@"
            SELECT acvw.id_veh AS [id_veh]
                 , acvw.regnom AS [Rentnom]
                 , MAX(acvw.km_end) AS [km_after]
                 , MIN(acvw.km_start) AS [km_before]
                 , doucv.id_z AS [id_z]
                 , SUM(COALESCE(doucv.sum_value, 0)) AS [Value]
                 FROM dbo.AC_CombView acvw
                 LEFT JOIN dbo.DocOutCombView doucv ON doucv.id_veh = acvw.id_veh AND doucv.cost_kind = 'driver_salary'
                 {2}
                 WHERE acvw.id_veh IN {0}
                 {1}
                 GROUP BY acvw.id_veh, acvw.regnom, doucv.id_z
            ", idFilter, acvwDateFilter, doucvDateFilter);
            TDataSetStruct driverSalaryData = default(TDataSetStruct);
            if (GetAmountOption("lbl_driversalarycost").type != SysEnums.seCostPerKmAmountType.cpkm_dontdisplay)
                driverSalaryData = DBUtils.GetDataSet(query);
            if (driverSalaryData.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("dlgRepMvtSummary::GetData: " + driverSalaryData.BasePackage.LogMessage);
                return null;
            }

            // data table 
            var dataSet = new DataSet();
            // The single output table the report receives under the name form1. Value is the
            // per-km result, Format carries the vehicle Ident, and Title, Bold and Visible come
            // from the grid row.
            var dataTable = new DataTable();
            dataSet.Tables.Add(dataTable);

            // vehicle col
            dataTable.Columns.Add("Rentnom", typeof(string));
            // cost val col
            dataTable.Columns.Add("Value", typeof(double));
            // format
            dataTable.Columns.Add("Format", typeof(int));
            // headr
            dataTable.Columns.Add("Title", typeof(string));
            //
            dataTable.Columns.Add("Bold", typeof(string));
            //
            dataTable.Columns.Add("Visible", typeof(string));
            //
            DataRow dataRow = null;
            //
            foreach (DataGridViewRow planRow in grdvPlans.SelectedRows)
            {
                // For each selected vehicle, adds one row per category in this fixed order. A
                // category is skipped when it is hidden, has no km change, or comes out as zero.
                // SelectedRows is the same selection GetSelectedIds used for the IN lists.
                dataRow = GetCostRow(dataTable, planRow, serviceDistanceData, GetAmountOption("lbl_servicecost_distance"));
                if (dataRow != null)
                    dataTable.Rows.Add(dataRow);
                dataRow = GetCostRow(dataTable, planRow, serviceTimeData, GetAmountOption("lbl_servicecost_timecost"));
                if (dataRow != null)
                    dataTable.Rows.Add(dataRow);
                dataRow = GetCostRow(dataTable, planRow, tollDistanceData, GetAmountOption("lbl_tolldistance"));
                if (dataRow != null)
                    dataTable.Rows.Add(dataRow);
                dataRow = GetCostRow(dataTable, planRow, maintenanceData, GetAmountOption("lbl_maintenancecost"));
                if (dataRow != null)
                    dataTable.Rows.Add(dataRow);
                dataRow = GetCostRow(dataTable, planRow, tollCostData, GetAmountOption("lbl_tollcost"));
                if (dataRow != null)
                    dataTable.Rows.Add(dataRow);
                dataRow = GetCostRow(dataTable, planRow, loadingStopData, GetAmountOption("lbl_loadingstopcost"));
                if (dataRow != null)
                    dataTable.Rows.Add(dataRow);
                dataRow = GetCostRow(dataTable, planRow, fuelData, GetAmountOption("lbl_fuelcost"));
                if (dataRow != null)
                    dataTable.Rows.Add(dataRow);
                dataRow = GetCostRow(dataTable, planRow, insuranceData, GetAmountOption("lbl_insurancecost"));
                if (dataRow != null)
                    dataTable.Rows.Add(dataRow);
                dataRow = GetCostRow(dataTable, planRow, finGeneralData, GetAmountOption("lbl_fingeneralcost"));
                if (dataRow != null)
                    dataTable.Rows.Add(dataRow);
                dataRow = GetCostRow(dataTable, planRow, taxData, GetAmountOption("lbl_taxcost"));
                if (dataRow != null)
                    dataTable.Rows.Add(dataRow);
                dataRow = GetCostRow(dataTable, planRow, packingData, GetAmountOption("lbl_chagedpacking"));
                if (dataRow != null)
                    dataTable.Rows.Add(dataRow);
                dataRow = GetCostRow(dataTable, planRow, packingTimeData, GetAmountOption("lbl_chagedpackingtime"));
                if (dataRow != null)
                    dataTable.Rows.Add(dataRow);
                dataRow = GetCostRow(dataTable, planRow, driverSalaryData, GetAmountOption("lbl_driversalarycost"));
                if (dataRow != null)
                    dataTable.Rows.Add(dataRow);
            }

            return dataSet;
        }

        /// <summary>
        /// Linear search by tag. An unknown tag throws ApplicationException, so every tag literal
        /// used in GetDataSet and every Tag on a label that opens cmsAmountType must appear in
        /// ListOfAmountsCharacteristics.
        /// </summary>
        private AmountOption GetAmountOption(string ctag)
        {
            for (int i = 0; i < AmountOptions.Count; i++)
            {
                if (AmountOptions[i].tag == ctag)
                    return AmountOptions[i];
            }

            throw new ApplicationException("Invalid TAG: " + ctag + "!");
        }

        /// <summary>
        /// Turns one vehicle's rows from a category result into a cost-per-km row, or returns null.
        /// The steps are: return null for a hidden mode; copy the display fields from the grid;
        /// find this vehicle's rows; require a non-zero km difference; apply the max or last mode;
        /// sum, divide by km and add the surcharge; drop a zero result.
        /// </summary>
        private DataRow GetCostRow(DataTable costTable,
            DataGridViewRow planRow, TDataSetStruct costData, 
            AmountOption amountOption)
        {
            //
            if (amountOption.type == SysEnums.seCostPerKmAmountType.cpkm_dontdisplay)
                return null;

            //
            var costRow = costTable.NewRow();

            // Format receives the vehicle's Ident and Title its regnom, both from the grid row
            // built by GetPlansQuery; Bold and Visible carry that query's constant strings '0' and
            // '1'.
            costRow["Format"] = planRow.Cells["Ident"].Value;
            costRow["Title"] = planRow.Cells["Title"].Value;
            costRow["Bold"] = planRow.Cells["Bold"].Value;
            // The vehicle's rows are then found with DataTable.Select on id_veh. The km difference
            // uses only the first row's km_after minus km_before, and a zero difference returns
            // null, which also keeps the division below from dividing by zero.
            costRow["Visible"] = planRow.Cells["Visible"].Value;
            //
            DataRow[] vehicleRows = costData.dataSet.Tables[0].
                Select("[id_veh] = " + 
                planRow.Cells["Ident"].Value.ToString());
            //
            if (vehicleRows.Length > 0)
            {
                // selected km
                double dsummkm = 0;

                // mark plate
                costRow["Rentnom"] = vehicleRows[0]["Rentnom"];
                // get km diff and if anything has changed (diff btween registration)
                double _km_diff = Convert.ToDouble(vehicleRows[0]["km_after"]) - Convert.ToDouble(vehicleRows[0]["km_before"]);
                //
                if (_km_diff != 0)
                {
                    // Last mode: takes the Value of the row with the largest positive id_z and
                    // copies it into every row of this vehicle, so the later sum is that value
                    // times the row count. For example, rows (id_z 3, 100), (id_z 7, 40) and
                    // (NULL, 0) all become 40 and sum to 120. If no row has a positive id_z, the
                    // rows are left as returned.
                    if (amountOption.type == SysEnums.seCostPerKmAmountType.cpkm_lastamount)
                    {
                        int _id_z = 0;
                        double _maxedOutMainSum = double.MinValue;
                        //
                        foreach (var r in vehicleRows)
                        {
                            if (r["id_z"] != DBNull.Value)
                            {
                                if (Convert.ToInt32(r["id_z"]) > _id_z)
                                {
                                    _id_z = Convert.ToInt32(r["id_z"]);
                                    _maxedOutMainSum = FinFunc.GetObjValDouble(r["Value"], 0);
                                }
                            }
                        }

                        if (_maxedOutMainSum > double.MinValue)
                            foreach (var r in vehicleRows)
                            {
                                // These writes change the query result table itself. Select
                                // returned only this vehicle's rows, so the rows of other vehicles
                                // in the same result are untouched.
                                r["Value"] = _maxedOutMainSum;
                            }
                    }

                    // Max mode: every row of this vehicle gets the largest Value among them; for
                    // example, values 100, 40 and 0 become 100, 100 and 100 and sum to 300.
                    if (amountOption.type == SysEnums.seCostPerKmAmountType.cpkm_maxamount)
                    {
                        double _maxedOutMainSum = double.MinValue;
                        //
                        foreach (var r in vehicleRows)
                        {
                            if (FinFunc.GetObjValDouble(r["Value"], double.MinValue) > _maxedOutMainSum)
                                _maxedOutMainSum = FinFunc.GetObjValDouble(r["Value"], 0);
                        }

                        if (_maxedOutMainSum > double.MinValue)
                            foreach (var r in vehicleRows)
                            {
                                r["Value"] = _maxedOutMainSum;
                            }
                    }
                    //
                    foreach (var r in vehicleRows)
                    {
                            // Sums the rows, possibly rewritten above; a sum of 300 over a km
                            // difference of 1500 then gives 0.2 per km.
                            dsummkm += FinFunc.GetObjValDouble(r["Value"], 0);
                    }

                    // CPM = Money spent / distance
                    dsummkm = ((double) dsummkm / (double) _km_diff);

                    // Adds the surcharge as a percentage of the per-km value: 0.2 with a surcharge
                    // of 10 becomes 0.2 + 0.2*0.1 = 0.22, and a negative surcharge lowers the
                    // value.
                    dsummkm += dsummkm*((double) ((double) nudSurcharge.Value/(double)100));

                    //
                    costRow["Value"] = dsummkm;
                    //
                    if (dsummkm != 0)
                        return costRow;
                }
            }

            // Reached when the vehicle has no rows in this result, its km difference is zero, or
            // the final value is exactly zero; the caller then adds no row.
            return null;
        }
        
        /// <summary>
        /// Builds the id list from the grid rows whose Selected flag is set: Idents 5 and 9 give
        /// "5,9," and the trailing comma is trimmed. With nothing selected, the result is an empty
        /// string.
        /// </summary>
        private string GetSelectedIds()
        {
            //
            string _sqlwhere = "";
            foreach (DataGridViewRow drv in grdvPlans.Rows)
            {
                if (drv.Selected)
                    _sqlwhere += drv.Cells["Ident"].Value.ToString() + ",";
            }
                
            _sqlwhere = _sqlwhere.TrimEnd(gc.CommaChar);

            return _sqlwhere;
        }

        /// <summary>
        /// Reloads the vehicle grid from GetPlansQuery and selects every row, so by default all
        /// listed vehicles go into the report. On a failed query it only logs, and the grid keeps
        /// its previous contents. It runs on form load and whenever the "all" check box changes.
        /// </summary>
        private void LoadPlans()
        {
            TDataSetStruct plansData = DBUtils.GetDataSet(GetPlansQuery(false));
            if (plansData.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(grdvPlans, this.Name);
                grdvPlans.Setup(plansData.dataSet, "Ident", GV.gv.UserData.HeadersMultiline);
                grdvPlans.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                grdvPlans.SelectAll();
            }
            else
            {
                FileUtils.WriteInLogIMA("dlgRepVehCostPerKm::LoadPlans: " + plansData.BasePackage.LogMessage);
            }
            grdvPlans.Focus();
        }

        /// <summary>
        /// Lists vehicles with discard = 0, limited to those with cost_veh_rep = 1 unless
        /// chbSelectAll is checked. Ident is the grid key and the id used in every report query.
        /// </summary>
        private string GetPlansQuery(bool refresh)
        {
            string filter = chbSelectAll.Checked ? "" : " AND veh.cost_veh_rep = 1";
            string sql = "SELECT veh.id AS Ident, veh.regnom AS Title, '0' AS Bold, '1' AS Visible FROM dbo.Veh veh WHERE veh.discard = 0" + filter;
            return sql;
        }
        
        /// <summary>
        /// Requires both dates, shows a loading window and builds the data. It then loads
        /// rep_rep_vehcostpermile.frx from Functions.ReportPath() into the inherited reppreview.
        /// Holding Ctrl while clicking opens the report designer once the password dialog returns
        /// OK; otherwise the report is shown.
        /// </summary>
        private void btnReportGenerate_Click(object sender, EventArgs e)
        {
            //
            if (dtpBegin.Value == -1 || dtpEnd.Value == -1)
            {
                //
                DialogResult u = gf.pMessage(Resources.report_CompleteBothDates, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                this.dtpBegin.Focus();
                return;
            }

            //
            dlgLoadDataMsg loadDataMsg = new dlgLoadDataMsg();
            // The finally disposes the loading window on every path. That includes the early
            // return when GetDataSet yields null and any exception from the report calls, where
            // the Close below is never reached.
            try
            {
                loadDataMsg.Show();
                loadDataMsg.Refresh();
                //
                DataSet _dataSet = GetDataSet();
                // Null means a category query failed and was logged; a DataSet with an empty table
                // still goes on to the report.
                if (_dataSet == null)
                {
                    var noDataResult = gf.
                        pMessage(Resources.acc_msgNoData, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return;
                }
                //
                Report _report = new Report();
                _report.Preview = reppreview;
                _report.Load(Functions.ReportPath() + "rep_rep_vehcostpermile.frx");
                // Sets three parameters: PP1 gets the fund check box, PP2 the text from
                // GetAmountsDescription, and PP12 the inherited printed-at check box.
                _report.RegisterData(_dataSet, "form1");
                // 1
                _report.SetParameterValue("PP1", chbUseFund.Checked);
                // 2
                _report.SetParameterValue("PP2", GetAmountsDescription());
                // 3
                _report.SetParameterValue("PP12", chbShowPrintedAtFromRepository.Checked);

                loadDataMsg.Close();
                //
                if (Control.ModifierKeys == Keys.Control)
                {
                    dlgReportPassword dlgPasswd = new dlgReportPassword();
                    DialogResult passwordResult = dlgPasswd.ShowDialog();
                    if (dlgPasswd.DialogResult == DialogResult.OK)
                    {
                        _report.Design();
                    }
                }
                else
                {
                    _report.Show();
                }
            }
            finally
            {
                loadDataMsg.Dispose();
            }
        }

        /// <summary>
        /// Builds the multi-line text passed as PP2. It writes one "label text - translated mode"
        /// line for each visible category except lbl_totalcost, plus a surcharge line when the
        /// surcharge is non-zero. For example, fuel shown as a real amount with a surcharge of 10
        /// gives two lines, the last ending in "10%". The final CRLF is trimmed.
        /// </summary>
        private string GetAmountsDescription()
        {
            string description = "";
            foreach (AmountOption option in AmountOptions)
            {
                if (option.tag != "lbl_totalcost" && option.type != SysEnums.seCostPerKmAmountType.cpkm_dontdisplay)
                {
                    pLabel label = FindLabel(option.tag);
                    description = description + label.Text + " - " + pLanguageClass.lngMain.TranslateOneValue(option.type.ToString()) + "\r\n";
                }
            }

            if (nudSurcharge.Value != 0)
            {
                // The surcharge line uses the translated name of cpkm_percentamount as its
                // caption, followed by the value cast to int.
                description = description + pLanguageClass.lngMain.TranslateOneValue(SysEnums.seCostPerKmAmountType.cpkm_percentamount.ToString()) +
                    " - " + ((int)nudSurcharge.Value).ToString() + "%\r\n";
            }

            return description.TrimEnd('\r', '\n');
        }

        private void dlgRepVehCostPerKm_Load(object sender, EventArgs e)
        {
            LoadPlans();
        }

        private void chbSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            LoadPlans();
        }

        /// <summary>
        /// Runs before the shared context menu opens. SourceControl is the label that was
        /// right-clicked, and its Tag selects the AmountOption whose current mode gets the check
        /// mark. Each item's Tag holds an enum name that is compared with the option's ToString.
        /// </summary>
        private void UnitContextMenuOpening(object sender, CancelEventArgs e)
        {
            //
            AmountOption _option = GetAmountOption((string)cmsAmountType.SourceControl.Tag);

            foreach (ToolStripMenuItem menuItem in cmsAmountType.Items)
            {
                // Item texts start as enum names set by the designer and are passed through
                // TranslateOneValue each time the menu opens.
                menuItem.Text = pLanguageClass.lngMain.TranslateOneValue(menuItem.Text);
                menuItem.Checked = _option.type.ToString() == (string)menuItem.Tag;
            }
        }

        /// <summary>
        /// Applies the clicked mode to the category under the menu, leaving only the clicked item
        /// checked. For lbl_totalcost it sets the total's icon and then applies the same mode to
        /// every tag in ListOfAmountsCharacteristics, including lbl_totalcost itself, so one click
        /// changes all categories. For any other tag, only that category changes.
        /// </summary>
        private void AmountTypeItem_Click(object sender, EventArgs e)
        {
            foreach (ToolStripMenuItem menuItem in cmsAmountType.Items)
                menuItem.Checked = false;

            //
            ((ToolStripMenuItem)sender).Checked = true;

            string tag = (string)cmsAmountType.SourceControl.Tag;
            // Starts as cpkm_dontdisplay. The handler is attached only to the four items, so one
            // of the comparisons below always sets the final value.
            SysEnums.seCostPerKmAmountType amountType = SysEnums.seCostPerKmAmountType.cpkm_dontdisplay;

            if (sender == cmsAmountType_item1)
                amountType = SysEnums.seCostPerKmAmountType.cpkm_dontdisplay;

            if (sender == cmsAmountType_item2)
                amountType = SysEnums.seCostPerKmAmountType.cpkm_realamount;

            if (sender == cmsAmountType_item3)
                amountType = SysEnums.seCostPerKmAmountType.cpkm_maxamount;

            if (sender == cmsAmountType_item4)
                amountType = SysEnums.seCostPerKmAmountType.cpkm_lastamount;

            if (tag == "lbl_totalcost")
            {
                if (sender == cmsAmountType_item1)
                    pPictureBox1_1.Image = null;

                if (sender == cmsAmountType_item2)
                    pPictureBox1_1.Image = Resources.check2;

                if (sender == cmsAmountType_item3)
                    pPictureBox1_1.Image = Resources.document_up;

                if (sender == cmsAmountType_item4)
                    pPictureBox1_1.Image = Resources.History;

                foreach (var ListOfAmountsCharacteristic in ListOfAmountsCharacteristics)
                    SetAmountType(ListOfAmountsCharacteristic, amountType);
            }

            else
                SetAmountType(tag, amountType);

        }

        /// <summary>
        /// Stores the mode in the shared AmountOption and mirrors it in the category's icon: no
        /// image for hidden, check2 for real, document_up for max and History for last. The label
        /// text is cut at the first '(' and trimmed, so "Fuel (max)" becomes "Fuel".
        /// </summary>
        private void SetAmountType(string tag, SysEnums.seCostPerKmAmountType amountType)
        {
            var _option = GetAmountOption(tag);
            _option.type = amountType;
            //
            var _pictureBox = FindPictureBox(tag);
            var _label = FindLabel(tag);
            var _labelToStrip = _label.Text.Split(new char[] { '(' }, StringSplitOptions.RemoveEmptyEntries);

            _label.Text = _labelToStrip[0].Trim();

            switch (amountType)
            {
                case SysEnums.seCostPerKmAmountType.cpkm_dontdisplay:
                    _pictureBox.Image = null;
                    break;
                case SysEnums.seCostPerKmAmountType.cpkm_realamount:
                    _pictureBox.Image = Resources.check2;
                    break;
                case SysEnums.seCostPerKmAmountType.cpkm_maxamount:
                    _pictureBox.Image = Resources.document_up;
                    break;
                case SysEnums.seCostPerKmAmountType.cpkm_lastamount:
                    _pictureBox.Image = Resources.History;
                    break;
            }
        }

        /// <summary>
        /// Searches only the direct children of tableLayoutPanel1 for a picture box whose Tag
        /// equals the given tag, and throws ApplicationException when none matches.
        /// </summary>
        private pPictureBox FindPictureBox(string tag)
        {
            foreach (Control control in tableLayoutPanel1.Controls)
            {
                if (control is pPictureBox)
                    if ((string)control.Tag == tag)
                        return (pPictureBox)control;
            }

            throw new ApplicationException("Invalid _tag: " + tag + "!");
        }

        /// <summary>
        /// Same search for labels. The label's Text is what GetAmountsDescription prints and what
        /// SetAmountType trims.
        /// </summary>
        private pLabel FindLabel(string tag)
        {
            foreach (Control control in tableLayoutPanel1.Controls)
            {
                if (control is pLabel)
                    if ((string)control.Tag == tag)
                        return (pLabel)control;
            }

            throw new ApplicationException("Invalid _tag: " + tag + "!");
        }

        /// <summary>
        /// Disposes the designer container when it exists, then lets dlgRepPreview release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The category table holds fourteen label and picture-box pairs whose
        /// Tags match ListOfAmountsCharacteristics; each of those labels opens cmsAmountType, and
        /// every icon starts as check2. Both pickers start at -1, and nudSurcharge's Minimum is
        /// -100.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepVehCostPerKm));
            this.btnReportGenerate = new pButton();
            this.lblSelectForReport = new pLabel();
            this.grdvPlans = new pDBGridViewSpecial_Ima2();
            this.chbSelectAll = new pCheckBox();
            this.tableLayoutPanel1 = new pComponents.pTableLayoutPanel();
            this.lbl_totalcost = new pComponents.pLabel();
            this.cmsAmountType = new pComponents.pContextMenuStrip();
            this.cmsAmountType_item1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsAmountType_item2 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsAmountType_item3 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsAmountType_item4 = new System.Windows.Forms.ToolStripMenuItem();
            this.pPictureBox1_15 = new pComponents.pPictureBox();
            this.pPictureBox1_14 = new pComponents.pPictureBox();
            this.pPictureBox1_13 = new pComponents.pPictureBox();
            this.pPictureBox1_12 = new pComponents.pPictureBox();
            this.lblAbcAnalysis = new pComponents.pLabel();
            this.pPictureBox1_11 = new pComponents.pPictureBox();
            this.pPictureBox1_10 = new pComponents.pPictureBox();
            this.pPictureBox1_9 = new pComponents.pPictureBox();
            this.pPictureBox1_8 = new pComponents.pPictureBox();
            this.pPictureBox1_7 = new pComponents.pPictureBox();
            this.pPictureBox1_6 = new pComponents.pPictureBox();
            this.pPictureBox1_5 = new pComponents.pPictureBox();
            this.pPictureBox1_4 = new pComponents.pPictureBox();
            this.lbl_servicecost_distance = new pComponents.pLabel();
            this.lbl_servicecost_timecost = new pComponents.pLabel();
            this.lbl_tolldistance = new pComponents.pLabel();
            this.lbl_maintenancecost = new pComponents.pLabel();
            this.lbl_tollcost = new pComponents.pLabel();
            this.lbl_loadingstopcost = new pComponents.pLabel();
            this.lbl_fuelcost = new pComponents.pLabel();
            this.lbl_insurancecost = new pComponents.pLabel();
            this.lbl_fingeneralcost = new pComponents.pLabel();
            this.lbl_taxcost = new pComponents.pLabel();
            this.lbl_chagedpacking = new pComponents.pLabel();
            this.lbl_chagedpackingtime = new pComponents.pLabel();
            this.lbl_driversalarycost = new pComponents.pLabel();
            this.pPictureBox1_3 = new pComponents.pPictureBox();
            this.pPictureBox1_1 = new pComponents.pPictureBox();
            this.chbUseFund = new pComponents.pCheckBox();
            this.lblSurcharge = new pComponents.pLabel();
            this.nudSurcharge = new pComponents.pNumericUpDown();
            this.lblPercent = new pComponents.pLabel();
            this.pnlPeriod = new pComponents.pPanel();
            this.dtpBegin = new pComponents.pSpecialDateTimePicker();
            this.dtpEnd = new pComponents.pSpecialDateTimePicker();
            this.lblDateFrom = new pComponents.pLabel();
            this.lblDateTo = new pComponents.pLabel();
            this.pnlLeftMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
            this.pnlRepPrevMain.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdvPlans)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.cmsAmountType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pPictureBox1_15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pPictureBox1_14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pPictureBox1_13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pPictureBox1_12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pPictureBox1_11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pPictureBox1_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pPictureBox1_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pPictureBox1_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pPictureBox1_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pPictureBox1_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pPictureBox1_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pPictureBox1_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pPictureBox1_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pPictureBox1_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSurcharge)).BeginInit();
            this.pnlPeriod.SuspendLayout();
            this.SuspendLayout();
            // 
            // reppreview
            // 
            this.reppreview.Location = new System.Drawing.Point(297, 0);
            this.reppreview.Size = new System.Drawing.Size(506, 649);
            // 
            // pCollapseSplitter1
            // 
            this.pCollapseSplitter1.Location = new System.Drawing.Point(289, 0);
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.pnlPeriod);
            this.pnlLeftMenu.Controls.Add(this.nudSurcharge);
            this.pnlLeftMenu.Controls.Add(this.tableLayoutPanel1);
            this.pnlLeftMenu.Controls.Add(this.btnReportGenerate);
            this.pnlLeftMenu.Controls.Add(this.chbUseFund);
            this.pnlLeftMenu.Controls.Add(this.chbSelectAll);
            this.pnlLeftMenu.Controls.Add(this.grdvPlans);
            this.pnlLeftMenu.Controls.Add(this.lblPercent);
            this.pnlLeftMenu.Controls.Add(this.lblSurcharge);
            this.pnlLeftMenu.Controls.Add(this.lblSelectForReport);
            this.pnlLeftMenu.Size = new System.Drawing.Size(289, 649);
            this.pnlLeftMenu.TabIndex = 0;
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblSelectForReport, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblSurcharge, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblPercent, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.grdvPlans, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbSelectAll, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbUseFund, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.btnReportGenerate, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.nudSurcharge, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pnlPeriod, 0);
            // 
            // imgRepPrevBottom
            // 
            this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 421);
            this.imgRepPrevBottom.Size = new System.Drawing.Size(289, 228);
            // 
            // pnlRepPrevMain
            // 
            this.pnlRepPrevMain.Size = new System.Drawing.Size(826, 649);
            // 
            // as1
            // 
            this.as1.Location = new System.Drawing.Point(803, 0);
            this.as1.Size = new System.Drawing.Size(23, 649);
            // 
            // btnExport
            // 
            this.btnExport.TabIndex = 2;
            // 
            // btnEmail
            // 
            this.btnEmail.Location = new System.Drawing.Point(-204, 5);
            this.btnEmail.TabIndex = 3;
            // 
            // chbShowPrintedAtFromRepository
            // 
            this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(12, 170);
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 649);
            this.pPanel1.Size = new System.Drawing.Size(826, 36);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(200, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "Add.png");
            this.imlGridMenu.Images.SetKeyName(1, "Modify.png");
            this.imlGridMenu.Images.SetKeyName(2, "Delete.png");
            this.imlGridMenu.Images.SetKeyName(3, "refresh.png");
            this.imlGridMenu.Images.SetKeyName(4, "filter.png");
            // 
            // btnReportGenerate
            // 
            this.btnReportGenerate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReportGenerate.Location = new System.Drawing.Point(173, 606);
            this.btnReportGenerate.Name = "btnReportGenerate";
            this.btnReportGenerate.Size = new System.Drawing.Size(100, 27);
            this.btnReportGenerate.TabIndex = 6;
            this.btnReportGenerate.Text = Resources.rep_form_BtnOk;
            this.btnReportGenerate.UseVisualStyleBackColor = true;
            this.btnReportGenerate.Click += new System.EventHandler(this.btnReportGenerate_Click);
            // 
            // lblSelectForReport
            // 
            this.lblSelectForReport.AutoSize = true;
            this.lblSelectForReport.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblSelectForReport.Int1 = 0;
            this.lblSelectForReport.Location = new System.Drawing.Point(12, 72);
            this.lblSelectForReport.Name = "lblSelectForReport";
            this.lblSelectForReport.pText1 = "";
            this.lblSelectForReport.pText2 = "";
            this.lblSelectForReport.pText3 = "";
            this.lblSelectForReport.Size = new System.Drawing.Size(49, 19);
            this.lblSelectForReport.TabIndex = 106;
            this.lblSelectForReport.Text = "Масиви";
            this.lblSelectForReport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSelectForReport.UseCompatibleTextRendering = true;
            // 
            // grdvPlans
            // 
            this.grdvPlans.AllowUserToAddRows = false;
            this.grdvPlans.AllowUserToDeleteRows = false;
            this.grdvPlans.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdvPlans.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdvPlans.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdvPlans.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdvPlans.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdvPlans.DisplayBlobRectangle = true;
            this.grdvPlans.GridSettings = grs;
            this.grdvPlans.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdvPlans.HiddenFields")));
            this.grdvPlans.HideFieldsSetAsHidden = true;
            this.grdvPlans.Language = null;
            this.grdvPlans.Location = new System.Drawing.Point(12, 91);
            this.grdvPlans.MenuImageList = null;
            this.grdvPlans.Name = "grdvPlans";
            this.grdvPlans.NoOrderFields = null;
            this.grdvPlans.OrderingColumnDiffColor = true;
            this.grdvPlans.ReadOnly = true;
            this.grdvPlans.RowTemplate.Height = 17;
            this.grdvPlans.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdvPlans.ShowChecks = false;
            this.grdvPlans.ShowColProp = false;
            this.grdvPlans.ShowExport = false;
            this.grdvPlans.ShowZeros = true;
            this.grdvPlans.Size = new System.Drawing.Size(261, 75);
            this.grdvPlans.TabIndex = 1;
            this.grdvPlans.WrapTitle = false;
            // 
            // chbSelectAll
            // 
            this.chbSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbSelectAll.AutoSize = true;
            this.chbSelectAll.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.chbSelectAll.Location = new System.Drawing.Point(145, 73);
            this.chbSelectAll.Name = "chbSelectAll";
            this.chbSelectAll.Size = new System.Drawing.Size(128, 18);
            this.chbSelectAll.TabIndex = 0;
            this.chbSelectAll.Text = Resources.global_val_all;
            this.chbSelectAll.UseVisualStyleBackColor = true;
            this.chbSelectAll.CheckedChanged += new System.EventHandler(this.chbSelectAll_CheckedChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.lbl_totalcost, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.pPictureBox1_15, 0, 13);
            this.tableLayoutPanel1.Controls.Add(this.pPictureBox1_14, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.pPictureBox1_13, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.pPictureBox1_12, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.lblAbcAnalysis, 0, 14);
            this.tableLayoutPanel1.Controls.Add(this.pPictureBox1_11, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.pPictureBox1_10, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.pPictureBox1_9, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.pPictureBox1_8, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.pPictureBox1_7, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.pPictureBox1_6, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.pPictureBox1_5, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.pPictureBox1_4, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbl_servicecost_distance, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbl_servicecost_timecost, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbl_tolldistance, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lbl_maintenancecost, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lbl_tollcost, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.lbl_loadingstopcost, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.lbl_fuelcost, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.lbl_insurancecost, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.lbl_fingeneralcost, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.lbl_taxcost, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.lbl_chagedpacking, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.lbl_chagedpackingtime, 1, 12);
            this.tableLayoutPanel1.Controls.Add(this.lbl_driversalarycost, 1, 13);
            this.tableLayoutPanel1.Controls.Add(this.pPictureBox1_3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.pPictureBox1_1, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(12, 241);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 15;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(261, 359);
            this.tableLayoutPanel1.TabIndex = 5;
            // 
            // lbl_totalcost
            // 
            this.lbl_totalcost.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_totalcost.AutoSize = true;
            this.lbl_totalcost.ContextMenuStrip = this.cmsAmountType;
            this.lbl_totalcost.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lbl_totalcost.ForeColor = System.Drawing.Color.Gold;
            this.lbl_totalcost.Int1 = 0;
            this.lbl_totalcost.Location = new System.Drawing.Point(25, 0);
            this.lbl_totalcost.Name = "lbl_totalcost";
            this.lbl_totalcost.pText1 = "";
            this.lbl_totalcost.pText2 = "";
            this.lbl_totalcost.pText3 = "";
            this.lbl_totalcost.Size = new System.Drawing.Size(233, 19);
            this.lbl_totalcost.TabIndex = 0;
            this.lbl_totalcost.Tag = "lbl_totalcost";
            this.lbl_totalcost.Text = "Цена за километър route:";
            this.lbl_totalcost.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_totalcost.UseCompatibleTextRendering = true;
            // 
            // cmsAmountType
            // 
            this.cmsAmountType.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsAmountType_item1,
            this.cmsAmountType_item2,
            this.cmsAmountType_item3,
            this.cmsAmountType_item4});
            this.cmsAmountType.Name = "cmsAmountType";
            this.cmsAmountType.Size = new System.Drawing.Size(174, 92);
            this.cmsAmountType.Opening += new System.ComponentModel.CancelEventHandler(this.UnitContextMenuOpening);
            // 
            // cmsAmountType_item1
            // 
            this.cmsAmountType_item1.Name = "cmsAmountType_item1";
            this.cmsAmountType_item1.Size = new System.Drawing.Size(173, 22);
            this.cmsAmountType_item1.Tag = "cpkm_dontdisplay";
            this.cmsAmountType_item1.Text = "cpkm_dontdisplay";
            this.cmsAmountType_item1.Click += new System.EventHandler(this.AmountTypeItem_Click);
            // 
            // cmsAmountType_item2
            // 
            this.cmsAmountType_item2.Image = Resources.check2;
            this.cmsAmountType_item2.Name = "cmsAmountType_item2";
            this.cmsAmountType_item2.Size = new System.Drawing.Size(173, 22);
            this.cmsAmountType_item2.Tag = "cpkm_realamount";
            this.cmsAmountType_item2.Text = "cpkm_realamount";
            this.cmsAmountType_item2.Click += new System.EventHandler(this.AmountTypeItem_Click);
            // 
            // cmsAmountType_item3
            // 
            this.cmsAmountType_item3.Image = Resources.document_up;
            this.cmsAmountType_item3.Name = "cmsAmountType_item3";
            this.cmsAmountType_item3.Size = new System.Drawing.Size(173, 22);
            this.cmsAmountType_item3.Tag = "cpkm_maxamount";
            this.cmsAmountType_item3.Text = "cpkm_maxamount";
            this.cmsAmountType_item3.Click += new System.EventHandler(this.AmountTypeItem_Click);
            // 
            // cmsAmountType_item4
            // 
            this.cmsAmountType_item4.Image = Resources.History;
            this.cmsAmountType_item4.Name = "cmsAmountType_item4";
            this.cmsAmountType_item4.Size = new System.Drawing.Size(173, 22);
            this.cmsAmountType_item4.Tag = "cpkm_lastamount";
            this.cmsAmountType_item4.Text = "cpkm_lastamount";
            this.cmsAmountType_item4.Click += new System.EventHandler(this.AmountTypeItem_Click);
            // 
            // pPictureBox1_15
            // 
            this.pPictureBox1_15.BackColor = System.Drawing.Color.Transparent;
            this.pPictureBox1_15.Image = ((System.Drawing.Image)(Resources.check2));
            this.pPictureBox1_15.InitialImage = null;
            this.pPictureBox1_15.Location = new System.Drawing.Point(3, 289);
            this.pPictureBox1_15.Name = "pPictureBox1_15";
            this.pPictureBox1_15.Size = new System.Drawing.Size(16, 16);
            this.pPictureBox1_15.TabIndex = 120;
            this.pPictureBox1_15.TabStop = false;
            this.pPictureBox1_15.Tag = "lbl_driversalarycost";
            // 
            // pPictureBox1_14
            // 
            this.pPictureBox1_14.BackColor = System.Drawing.Color.Transparent;
            this.pPictureBox1_14.Image = ((System.Drawing.Image)(Resources.check2));
            this.pPictureBox1_14.InitialImage = null;
            this.pPictureBox1_14.Location = new System.Drawing.Point(3, 267);
            this.pPictureBox1_14.Name = "pPictureBox1_14";
            this.pPictureBox1_14.Size = new System.Drawing.Size(16, 16);
            this.pPictureBox1_14.TabIndex = 119;
            this.pPictureBox1_14.TabStop = false;
            this.pPictureBox1_14.Tag = "lbl_chagedpackingtime";
            // 
            // pPictureBox1_13
            // 
            this.pPictureBox1_13.BackColor = System.Drawing.Color.Transparent;
            this.pPictureBox1_13.Image = ((System.Drawing.Image)(Resources.check2));
            this.pPictureBox1_13.InitialImage = null;
            this.pPictureBox1_13.Location = new System.Drawing.Point(3, 245);
            this.pPictureBox1_13.Name = "pPictureBox1_13";
            this.pPictureBox1_13.Size = new System.Drawing.Size(16, 16);
            this.pPictureBox1_13.TabIndex = 118;
            this.pPictureBox1_13.TabStop = false;
            this.pPictureBox1_13.Tag = "lbl_chagedpacking";
            // 
            // pPictureBox1_12
            // 
            this.pPictureBox1_12.BackColor = System.Drawing.Color.Transparent;
            this.pPictureBox1_12.Image = ((System.Drawing.Image)(Resources.check2));
            this.pPictureBox1_12.InitialImage = null;
            this.pPictureBox1_12.Location = new System.Drawing.Point(3, 223);
            this.pPictureBox1_12.Name = "pPictureBox1_12";
            this.pPictureBox1_12.Size = new System.Drawing.Size(16, 16);
            this.pPictureBox1_12.TabIndex = 117;
            this.pPictureBox1_12.TabStop = false;
            this.pPictureBox1_12.Tag = "lbl_taxcost";
            // 
            // lblAbcAnalysis
            // 
            this.lblAbcAnalysis.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblAbcAnalysis, 2);
            this.lblAbcAnalysis.ForeColor = System.Drawing.Color.Silver;
            this.lblAbcAnalysis.Int1 = 0;
            this.lblAbcAnalysis.Location = new System.Drawing.Point(3, 314);
            this.lblAbcAnalysis.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblAbcAnalysis.Name = "lblAbcAnalysis";
            this.lblAbcAnalysis.pText1 = "";
            this.lblAbcAnalysis.pText2 = "";
            this.lblAbcAnalysis.pText3 = "";
            this.lblAbcAnalysis.Size = new System.Drawing.Size(252, 19);
            this.lblAbcAnalysis.TabIndex = 106;
            this.lblAbcAnalysis.Text = "ABC анализ";
            this.lblAbcAnalysis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAbcAnalysis.UseCompatibleTextRendering = true;
            // 
            // pPictureBox1_11
            // 
            this.pPictureBox1_11.BackColor = System.Drawing.Color.Transparent;
            this.pPictureBox1_11.Image = ((System.Drawing.Image)(Resources.check2));
            this.pPictureBox1_11.InitialImage = null;
            this.pPictureBox1_11.Location = new System.Drawing.Point(3, 201);
            this.pPictureBox1_11.Name = "pPictureBox1_11";
            this.pPictureBox1_11.Size = new System.Drawing.Size(16, 16);
            this.pPictureBox1_11.TabIndex = 116;
            this.pPictureBox1_11.TabStop = false;
            this.pPictureBox1_11.Tag = "lbl_fingeneralcost";
            // 
            // pPictureBox1_10
            // 
            this.pPictureBox1_10.BackColor = System.Drawing.Color.Transparent;
            this.pPictureBox1_10.Image = ((System.Drawing.Image)(Resources.check2));
            this.pPictureBox1_10.InitialImage = null;
            this.pPictureBox1_10.Location = new System.Drawing.Point(3, 179);
            this.pPictureBox1_10.Name = "pPictureBox1_10";
            this.pPictureBox1_10.Size = new System.Drawing.Size(16, 16);
            this.pPictureBox1_10.TabIndex = 115;
            this.pPictureBox1_10.TabStop = false;
            this.pPictureBox1_10.Tag = "lbl_insurancecost";
            // 
            // pPictureBox1_9
            // 
            this.pPictureBox1_9.BackColor = System.Drawing.Color.Transparent;
            this.pPictureBox1_9.Image = ((System.Drawing.Image)(Resources.check2));
            this.pPictureBox1_9.InitialImage = null;
            this.pPictureBox1_9.Location = new System.Drawing.Point(3, 157);
            this.pPictureBox1_9.Name = "pPictureBox1_9";
            this.pPictureBox1_9.Size = new System.Drawing.Size(16, 16);
            this.pPictureBox1_9.TabIndex = 114;
            this.pPictureBox1_9.TabStop = false;
            this.pPictureBox1_9.Tag = "lbl_fuelcost";
            // 
            // pPictureBox1_8
            // 
            this.pPictureBox1_8.BackColor = System.Drawing.Color.Transparent;
            this.pPictureBox1_8.Image = ((System.Drawing.Image)(Resources.check2));
            this.pPictureBox1_8.InitialImage = null;
            this.pPictureBox1_8.Location = new System.Drawing.Point(3, 135);
            this.pPictureBox1_8.Name = "pPictureBox1_8";
            this.pPictureBox1_8.Size = new System.Drawing.Size(16, 16);
            this.pPictureBox1_8.TabIndex = 113;
            this.pPictureBox1_8.TabStop = false;
            this.pPictureBox1_8.Tag = "lbl_loadingstopcost";
            // 
            // pPictureBox1_7
            // 
            this.pPictureBox1_7.BackColor = System.Drawing.Color.Transparent;
            this.pPictureBox1_7.Image = ((System.Drawing.Image)(Resources.check2));
            this.pPictureBox1_7.InitialImage = null;
            this.pPictureBox1_7.Location = new System.Drawing.Point(3, 113);
            this.pPictureBox1_7.Name = "pPictureBox1_7";
            this.pPictureBox1_7.Size = new System.Drawing.Size(16, 16);
            this.pPictureBox1_7.TabIndex = 112;
            this.pPictureBox1_7.TabStop = false;
            this.pPictureBox1_7.Tag = "lbl_tollcost";
            // 
            // pPictureBox1_6
            // 
            this.pPictureBox1_6.BackColor = System.Drawing.Color.Transparent;
            this.pPictureBox1_6.Image = ((System.Drawing.Image)(Resources.check2));
            this.pPictureBox1_6.InitialImage = null;
            this.pPictureBox1_6.Location = new System.Drawing.Point(3, 91);
            this.pPictureBox1_6.Name = "pPictureBox1_6";
            this.pPictureBox1_6.Size = new System.Drawing.Size(16, 16);
            this.pPictureBox1_6.TabIndex = 111;
            this.pPictureBox1_6.TabStop = false;
            this.pPictureBox1_6.Tag = "lbl_maintenancecost";
            // 
            // pPictureBox1_5
            // 
            this.pPictureBox1_5.BackColor = System.Drawing.Color.Transparent;
            this.pPictureBox1_5.Image = ((System.Drawing.Image)(Resources.check2));
            this.pPictureBox1_5.InitialImage = null;
            this.pPictureBox1_5.Location = new System.Drawing.Point(3, 69);
            this.pPictureBox1_5.Name = "pPictureBox1_5";
            this.pPictureBox1_5.Size = new System.Drawing.Size(16, 16);
            this.pPictureBox1_5.TabIndex = 110;
            this.pPictureBox1_5.TabStop = false;
            this.pPictureBox1_5.Tag = "lbl_tolldistance";
            // 
            // pPictureBox1_4
            // 
            this.pPictureBox1_4.BackColor = System.Drawing.Color.Transparent;
            this.pPictureBox1_4.Image = ((System.Drawing.Image)(Resources.check2));
            this.pPictureBox1_4.InitialImage = null;
            this.pPictureBox1_4.Location = new System.Drawing.Point(3, 47);
            this.pPictureBox1_4.Name = "pPictureBox1_4";
            this.pPictureBox1_4.Size = new System.Drawing.Size(16, 16);
            this.pPictureBox1_4.TabIndex = 109;
            this.pPictureBox1_4.TabStop = false;
            this.pPictureBox1_4.Tag = "lbl_servicecost_timecost";
            // 
            // lbl_servicecost_distance
            // 
            this.lbl_servicecost_distance.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_servicecost_distance.AutoSize = true;
            this.lbl_servicecost_distance.ContextMenuStrip = this.cmsAmountType;
            this.lbl_servicecost_distance.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_servicecost_distance.Int1 = 0;
            this.lbl_servicecost_distance.Location = new System.Drawing.Point(25, 22);
            this.lbl_servicecost_distance.Name = "lbl_servicecost_distance";
            this.lbl_servicecost_distance.pText1 = "";
            this.lbl_servicecost_distance.pText2 = "";
            this.lbl_servicecost_distance.pText3 = "";
            this.lbl_servicecost_distance.Size = new System.Drawing.Size(233, 19);
            this.lbl_servicecost_distance.TabIndex = 1;
            this.lbl_servicecost_distance.Tag = "lbl_servicecost_distance";
            this.lbl_servicecost_distance.Text = "Цена за километър служебни:";
            this.lbl_servicecost_distance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_servicecost_distance.UseCompatibleTextRendering = true;
            // 
            // lbl_servicecost_timecost
            // 
            this.lbl_servicecost_timecost.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_servicecost_timecost.AutoSize = true;
            this.lbl_servicecost_timecost.ContextMenuStrip = this.cmsAmountType;
            this.lbl_servicecost_timecost.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_servicecost_timecost.Int1 = 0;
            this.lbl_servicecost_timecost.Location = new System.Drawing.Point(25, 44);
            this.lbl_servicecost_timecost.Name = "lbl_servicecost_timecost";
            this.lbl_servicecost_timecost.pText1 = "";
            this.lbl_servicecost_timecost.pText2 = "";
            this.lbl_servicecost_timecost.pText3 = "";
            this.lbl_servicecost_timecost.Size = new System.Drawing.Size(233, 19);
            this.lbl_servicecost_timecost.TabIndex = 2;
            this.lbl_servicecost_timecost.Tag = "lbl_servicecost_timecost";
            this.lbl_servicecost_timecost.Text = "Цена за час служебни:";
            this.lbl_servicecost_timecost.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_servicecost_timecost.UseCompatibleTextRendering = true;
            // 
            // lbl_tolldistance
            // 
            this.lbl_tolldistance.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_tolldistance.AutoSize = true;
            this.lbl_tolldistance.ContextMenuStrip = this.cmsAmountType;
            this.lbl_tolldistance.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_tolldistance.Int1 = 0;
            this.lbl_tolldistance.Location = new System.Drawing.Point(25, 66);
            this.lbl_tolldistance.Name = "lbl_tolldistance";
            this.lbl_tolldistance.pText1 = "";
            this.lbl_tolldistance.pText2 = "";
            this.lbl_tolldistance.pText3 = "";
            this.lbl_tolldistance.Size = new System.Drawing.Size(233, 19);
            this.lbl_tolldistance.TabIndex = 3;
            this.lbl_tolldistance.Tag = "lbl_tolldistance";
            this.lbl_tolldistance.Text = "Пътно изминато разстояние:";
            this.lbl_tolldistance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_tolldistance.UseCompatibleTextRendering = true;
            // 
            // lbl_maintenancecost
            // 
            this.lbl_maintenancecost.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_maintenancecost.AutoSize = true;
            this.lbl_maintenancecost.ContextMenuStrip = this.cmsAmountType;
            this.lbl_maintenancecost.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_maintenancecost.Int1 = 0;
            this.lbl_maintenancecost.Location = new System.Drawing.Point(25, 88);
            this.lbl_maintenancecost.Name = "lbl_maintenancecost";
            this.lbl_maintenancecost.pText1 = "";
            this.lbl_maintenancecost.pText2 = "";
            this.lbl_maintenancecost.pText3 = "";
            this.lbl_maintenancecost.Size = new System.Drawing.Size(233, 19);
            this.lbl_maintenancecost.TabIndex = 4;
            this.lbl_maintenancecost.Tag = "lbl_maintenancecost";
            this.lbl_maintenancecost.Text = "Разходи за поддръжка:";
            this.lbl_maintenancecost.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_maintenancecost.UseCompatibleTextRendering = true;
            // 
            // lbl_tollcost
            // 
            this.lbl_tollcost.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_tollcost.AutoSize = true;
            this.lbl_tollcost.ContextMenuStrip = this.cmsAmountType;
            this.lbl_tollcost.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_tollcost.Int1 = 0;
            this.lbl_tollcost.Location = new System.Drawing.Point(25, 110);
            this.lbl_tollcost.Name = "lbl_tollcost";
            this.lbl_tollcost.pText1 = "";
            this.lbl_tollcost.pText2 = "";
            this.lbl_tollcost.pText3 = "";
            this.lbl_tollcost.Size = new System.Drawing.Size(233, 19);
            this.lbl_tollcost.TabIndex = 5;
            this.lbl_tollcost.Tag = "lbl_tollcost";
            this.lbl_tollcost.Text = "Пътни такси:";
            this.lbl_tollcost.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_tollcost.UseCompatibleTextRendering = true;
            // 
            // lbl_loadingstopcost
            // 
            this.lbl_loadingstopcost.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_loadingstopcost.AutoSize = true;
            this.lbl_loadingstopcost.ContextMenuStrip = this.cmsAmountType;
            this.lbl_loadingstopcost.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_loadingstopcost.Int1 = 0;
            this.lbl_loadingstopcost.Location = new System.Drawing.Point(25, 132);
            this.lbl_loadingstopcost.Name = "lbl_loadingstopcost";
            this.lbl_loadingstopcost.pText1 = "";
            this.lbl_loadingstopcost.pText2 = "";
            this.lbl_loadingstopcost.pText3 = "";
            this.lbl_loadingstopcost.Size = new System.Drawing.Size(233, 19);
            this.lbl_loadingstopcost.TabIndex = 6;
            this.lbl_loadingstopcost.Tag = "lbl_loadingstopcost";
            this.lbl_loadingstopcost.Text = "Стойност на престой:";
            this.lbl_loadingstopcost.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_loadingstopcost.UseCompatibleTextRendering = true;
            // 
            // lbl_fuelcost
            // 
            this.lbl_fuelcost.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_fuelcost.AutoSize = true;
            this.lbl_fuelcost.ContextMenuStrip = this.cmsAmountType;
            this.lbl_fuelcost.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_fuelcost.Int1 = 0;
            this.lbl_fuelcost.Location = new System.Drawing.Point(25, 154);
            this.lbl_fuelcost.Name = "lbl_fuelcost";
            this.lbl_fuelcost.pText1 = "";
            this.lbl_fuelcost.pText2 = "";
            this.lbl_fuelcost.pText3 = "";
            this.lbl_fuelcost.Size = new System.Drawing.Size(233, 19);
            this.lbl_fuelcost.TabIndex = 7;
            this.lbl_fuelcost.Tag = "lbl_fuelcost";
            this.lbl_fuelcost.Text = "Стойност на гориво:";
            this.lbl_fuelcost.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_fuelcost.UseCompatibleTextRendering = true;
            // 
            // lbl_insurancecost
            // 
            this.lbl_insurancecost.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_insurancecost.AutoSize = true;
            this.lbl_insurancecost.ContextMenuStrip = this.cmsAmountType;
            this.lbl_insurancecost.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_insurancecost.Int1 = 0;
            this.lbl_insurancecost.Location = new System.Drawing.Point(25, 176);
            this.lbl_insurancecost.Name = "lbl_insurancecost";
            this.lbl_insurancecost.pText1 = "";
            this.lbl_insurancecost.pText2 = "";
            this.lbl_insurancecost.pText3 = "";
            this.lbl_insurancecost.Size = new System.Drawing.Size(233, 19);
            this.lbl_insurancecost.TabIndex = 8;
            this.lbl_insurancecost.Tag = "lbl_insurancecost";
            this.lbl_insurancecost.Text = "Стойност на застраховка:";
            this.lbl_insurancecost.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_insurancecost.UseCompatibleTextRendering = true;
            // 
            // lbl_fingeneralcost
            // 
            this.lbl_fingeneralcost.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_fingeneralcost.AutoSize = true;
            this.lbl_fingeneralcost.ContextMenuStrip = this.cmsAmountType;
            this.lbl_fingeneralcost.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_fingeneralcost.Int1 = 0;
            this.lbl_fingeneralcost.Location = new System.Drawing.Point(25, 198);
            this.lbl_fingeneralcost.Name = "lbl_fingeneralcost";
            this.lbl_fingeneralcost.pText1 = "";
            this.lbl_fingeneralcost.pText2 = "";
            this.lbl_fingeneralcost.pText3 = "";
            this.lbl_fingeneralcost.Size = new System.Drawing.Size(233, 19);
            this.lbl_fingeneralcost.TabIndex = 9;
            this.lbl_fingeneralcost.Tag = "lbl_fingeneralcost";
            this.lbl_fingeneralcost.Text = "Финансиране - разбивка:";
            this.lbl_fingeneralcost.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_fingeneralcost.UseCompatibleTextRendering = true;
            // 
            // lbl_taxcost
            // 
            this.lbl_taxcost.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_taxcost.AutoSize = true;
            this.lbl_taxcost.ContextMenuStrip = this.cmsAmountType;
            this.lbl_taxcost.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_taxcost.Int1 = 0;
            this.lbl_taxcost.Location = new System.Drawing.Point(25, 220);
            this.lbl_taxcost.Name = "lbl_taxcost";
            this.lbl_taxcost.pText1 = "";
            this.lbl_taxcost.pText2 = "";
            this.lbl_taxcost.pText3 = "";
            this.lbl_taxcost.Size = new System.Drawing.Size(233, 19);
            this.lbl_taxcost.TabIndex = 10;
            this.lbl_taxcost.Tag = "lbl_taxcost";
            this.lbl_taxcost.Text = "Стойност на данъци:";
            this.lbl_taxcost.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_taxcost.UseCompatibleTextRendering = true;
            // 
            // lbl_chagedpacking
            // 
            this.lbl_chagedpacking.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_chagedpacking.AutoSize = true;
            this.lbl_chagedpacking.ContextMenuStrip = this.cmsAmountType;
            this.lbl_chagedpacking.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_chagedpacking.Int1 = 0;
            this.lbl_chagedpacking.Location = new System.Drawing.Point(25, 242);
            this.lbl_chagedpacking.Name = "lbl_chagedpacking";
            this.lbl_chagedpacking.pText1 = "";
            this.lbl_chagedpacking.pText2 = "";
            this.lbl_chagedpacking.pText3 = "";
            this.lbl_chagedpacking.Size = new System.Drawing.Size(233, 19);
            this.lbl_chagedpacking.TabIndex = 11;
            this.lbl_chagedpacking.Tag = "lbl_chagedpacking";
            this.lbl_chagedpacking.Text = "Заредени опаковки:";
            this.lbl_chagedpacking.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_chagedpacking.UseCompatibleTextRendering = true;
            // 
            // lbl_chagedpackingtime
            // 
            this.lbl_chagedpackingtime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_chagedpackingtime.AutoSize = true;
            this.lbl_chagedpackingtime.ContextMenuStrip = this.cmsAmountType;
            this.lbl_chagedpackingtime.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_chagedpackingtime.Int1 = 0;
            this.lbl_chagedpackingtime.Location = new System.Drawing.Point(25, 264);
            this.lbl_chagedpackingtime.Name = "lbl_chagedpackingtime";
            this.lbl_chagedpackingtime.pText1 = "";
            this.lbl_chagedpackingtime.pText2 = "";
            this.lbl_chagedpackingtime.pText3 = "";
            this.lbl_chagedpackingtime.Size = new System.Drawing.Size(233, 19);
            this.lbl_chagedpackingtime.TabIndex = 12;
            this.lbl_chagedpackingtime.Tag = "lbl_chagedpackingtime";
            this.lbl_chagedpackingtime.Text = " /~Заредени часове опаковки/";
            this.lbl_chagedpackingtime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_chagedpackingtime.UseCompatibleTextRendering = true;
            // 
            // lbl_driversalarycost
            // 
            this.lbl_driversalarycost.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_driversalarycost.AutoSize = true;
            this.lbl_driversalarycost.ContextMenuStrip = this.cmsAmountType;
            this.lbl_driversalarycost.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_driversalarycost.Int1 = 0;
            this.lbl_driversalarycost.Location = new System.Drawing.Point(25, 286);
            this.lbl_driversalarycost.Name = "lbl_driversalarycost";
            this.lbl_driversalarycost.pText1 = "";
            this.lbl_driversalarycost.pText2 = "";
            this.lbl_driversalarycost.pText3 = "";
            this.lbl_driversalarycost.Size = new System.Drawing.Size(233, 19);
            this.lbl_driversalarycost.TabIndex = 13;
            this.lbl_driversalarycost.Tag = "lbl_driversalarycost";
            this.lbl_driversalarycost.Text = "Заплата на шофьор:";
            this.lbl_driversalarycost.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_driversalarycost.UseCompatibleTextRendering = true;
            // 
            // pPictureBox1_3
            // 
            this.pPictureBox1_3.BackColor = System.Drawing.Color.Transparent;
            this.pPictureBox1_3.Image = ((System.Drawing.Image)(Resources.check2));
            this.pPictureBox1_3.InitialImage = null;
            this.pPictureBox1_3.Location = new System.Drawing.Point(3, 25);
            this.pPictureBox1_3.Name = "pPictureBox1_3";
            this.pPictureBox1_3.Size = new System.Drawing.Size(16, 16);
            this.pPictureBox1_3.TabIndex = 107;
            this.pPictureBox1_3.TabStop = false;
            this.pPictureBox1_3.Tag = "lbl_servicecost_distance";
            // 
            // pPictureBox1_1
            // 
            this.pPictureBox1_1.BackColor = System.Drawing.Color.Transparent;
            this.pPictureBox1_1.Image = ((System.Drawing.Image)(Resources.check2));
            this.pPictureBox1_1.InitialImage = null;
            this.pPictureBox1_1.Location = new System.Drawing.Point(3, 3);
            this.pPictureBox1_1.Name = "pPictureBox1_1";
            this.pPictureBox1_1.Size = new System.Drawing.Size(16, 16);
            this.pPictureBox1_1.TabIndex = 107;
            this.pPictureBox1_1.TabStop = false;
            this.pPictureBox1_1.Tag = "lbl_totalcost";
            // 
            // chbUseFund
            // 
            this.chbUseFund.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chbUseFund.AutoSize = true;
            this.chbUseFund.Checked = true;
            this.chbUseFund.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbUseFund.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.chbUseFund.Location = new System.Drawing.Point(12, 217);
            this.chbUseFund.Name = "chbUseFund";
            this.chbUseFund.Size = new System.Drawing.Size(88, 18);
            this.chbUseFund.TabIndex = 4;
            this.chbUseFund.Text = Resources.acc_use_fund;
            this.chbUseFund.UseVisualStyleBackColor = true;
            // 
            // lblSurcharge
            // 
            this.lblSurcharge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSurcharge.AutoSize = true;
            this.lblSurcharge.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblSurcharge.Int1 = 0;
            this.lblSurcharge.Location = new System.Drawing.Point(12, 189);
            this.lblSurcharge.Name = "lblSurcharge";
            this.lblSurcharge.pText1 = "";
            this.lblSurcharge.pText2 = "";
            this.lblSurcharge.pText3 = "";
            this.lblSurcharge.Size = new System.Drawing.Size(123, 19);
            this.lblSurcharge.TabIndex = 106;
            this.lblSurcharge.Text = "Сезонна надбавка";
            this.lblSurcharge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSurcharge.UseCompatibleTextRendering = true;
            // 
            // nudSurcharge
            // 
            this.nudSurcharge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.nudSurcharge.Location = new System.Drawing.Point(153, 189);
            this.nudSurcharge.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudSurcharge.Name = "nudSurcharge";
            this.nudSurcharge.Size = new System.Drawing.Size(59, 22);
            this.nudSurcharge.TabIndex = 3;
            // 
            // lblPercent
            // 
            this.lblPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPercent.AutoSize = true;
            this.lblPercent.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblPercent.Int1 = 0;
            this.lblPercent.Location = new System.Drawing.Point(218, 189);
            this.lblPercent.Name = "lblPercent";
            this.lblPercent.pText1 = "";
            this.lblPercent.pText2 = "";
            this.lblPercent.pText3 = "";
            this.lblPercent.Size = new System.Drawing.Size(17, 19);
            this.lblPercent.TabIndex = 106;
            this.lblPercent.Text = "%";
            this.lblPercent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPercent.UseCompatibleTextRendering = true;
            // 
            // pnlPeriod
            // 
            this.pnlPeriod.Controls.Add(this.dtpBegin);
            this.pnlPeriod.Controls.Add(this.dtpEnd);
            this.pnlPeriod.Controls.Add(this.lblDateFrom);
            this.pnlPeriod.Controls.Add(this.lblDateTo);
            this.pnlPeriod.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlPeriod.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlPeriod.Location = new System.Drawing.Point(4, 7);
            this.pnlPeriod.Name = "pnlPeriod";
            this.pnlPeriod.Size = new System.Drawing.Size(296, 61);
            this.pnlPeriod.TabIndex = 107;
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
            // lblDateFrom
            // 
            this.lblDateFrom.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblDateFrom.Int1 = 0;
            this.lblDateFrom.Location = new System.Drawing.Point(5, 9);
            this.lblDateFrom.Name = "lblDateFrom";
            this.lblDateFrom.pText1 = "";
            this.lblDateFrom.pText2 = "";
            this.lblDateFrom.pText3 = "";
            this.lblDateFrom.Size = new System.Drawing.Size(122, 17);
            this.lblDateFrom.TabIndex = 3;
            this.lblDateFrom.Text = "От дата:";
            this.lblDateFrom.UseCompatibleTextRendering = true;
            // 
            // lblDateTo
            // 
            this.lblDateTo.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblDateTo.Int1 = 0;
            this.lblDateTo.Location = new System.Drawing.Point(137, 9);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.pText1 = "";
            this.lblDateTo.pText2 = "";
            this.lblDateTo.pText3 = "";
            this.lblDateTo.Size = new System.Drawing.Size(122, 17);
            this.lblDateTo.TabIndex = 6;
            this.lblDateTo.Text = "До дата:";
            this.lblDateTo.UseCompatibleTextRendering = true;
            // 
            // dlgRepVehCostPerKm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(826, 685);
            this.Name = "dlgRepVehCostPerKm";
            this.Text = "Цена за час/километър";
            this.Load += new System.EventHandler(this.dlgRepVehCostPerKm_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pnlRepPrevMain, 0);
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
            this.pnlRepPrevMain.ResumeLayout(false);
            this.pnlRepPrevMain.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdvPlans)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.cmsAmountType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pPictureBox1_15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pPictureBox1_14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pPictureBox1_13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pPictureBox1_12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pPictureBox1_11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pPictureBox1_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pPictureBox1_9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pPictureBox1_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pPictureBox1_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pPictureBox1_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pPictureBox1_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pPictureBox1_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pPictureBox1_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pPictureBox1_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSurcharge)).EndInit();
            this.pnlPeriod.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
