/*
 * Builds a vehicle cost report: a grid lists vehicles, and the rows selected in it narrow a
 * two-level SQL query whose result feeds a FastReport template. On form load, and whenever the
 * show-all box changes, Load_ReportParams fills the grid from GetSQLString and selects every row.
 * The Generate button calls GetDataSet. GetDataSet turns the grid selection into an ID list
 * through getFilterString, puts the resulting filter into the inner per-part query and runs the
 * outer per-vehicle query. The data set is then registered with the report, which is previewed, or
 * opened in the designer when Ctrl is held and the password dialog returns OK.
 */
using System;
using System.Windows.Forms;
using Utils;
using pComponents;
using FastReport;

namespace ima
{
    /// <summary>
    /// Inherits the preview control reppreview, the left menu panel and the
    /// chbShowPrintedAtFromRepository box from dlgRepPreview; the grid, two check boxes, label and
    /// button are added here.
    /// </summary>
    public class dlgRepVehMaintenanceCost : Repository.dlgRepPreview
    {
        private System.ComponentModel.IContainer components = null;

        // The line break that ends each line of the report's SQL text.
        private static class p1
        {
            public static readonly string NL = Environment.NewLine;
        }

        public dlgRepVehMaintenanceCost()
        {
            InitializeComponent();

            // Must follow InitializeComponent, which sets the grid's Language to null; in the
            // other order the designer code would overwrite the language.
            pDBGridViewSpecial_Daltavo2.Language = Utils.pLanguageClass.lngMain;
        }

        public void Setup()
        {

        }

        /// <summary>
        /// Returns the struct whether or not the query worked; BasePackage.Result is 0 on success,
        /// and the caller must check it because the error branch only writes a log line.
        /// </summary>
        public Utils.Definitions.TDataSetStruct GetDataSet()
        {
            Utils.Definitions.TDataSetStruct dsRes = new Utils.Definitions.TDataSetStruct();

            // Za filterot po odbrano se prave filterot po vehicleid. 
            string filtrv = "";
            // The selected vehicle IDs from the grid are added after this condition as an IN list.
            // With IDs 3 and 7 selected, the tail becomes "... AND V.ID IN (3,7)" followed by the newline.
            string filterIds = getFilterString();
            // The clause starts with AND so it can follow the inner query's date condition
            // directly. It ends with a newline so the GROUP BY that follows in the SQL text starts
            // on its own line.
            filtrv = "AND ((ISNULL(V.Signatured, 0) > 0 OR V.ID <> ISNULL((SELECT VehicleID FROM PREVOZ_MESTOTrans t WHERE t.VehicleID > 0 AND t.Id > 0 AND t.Date_Stop <= V.DateTo AND t.XPRIMA_PG<>@XPRIMA_PG GROUP BY VehicleID ORDER BY VehicleID DESC LIMIT 1), 0)) AND t.XPRIMA_PG<>@XPRIMA_PG)" + (filterIds == "" ? "" : " AND V.ID IN (" + filterIds + ")") + p1.NL;
            if (filtrv == "OR (V.ID IN (0)))")
                filtrv = "";

            #region SQL

            // This is the inner per-part query. Each vehicle is joined to its transport records
            // (T), and through their XPRIMA_PG to the parts (T1), labour (T2) and fuel (T3) lines.
            // Rows are grouped by vehicle and the three SIFR_PART values. The vehicle's validity range must
            // overlap @DateFrom to @DateTo. VkupnoCena adds the three sums with every missing side
            // counted as 0. For example, parts 2×50, labour 1×30 and no fuel give 100 + 30 + 0 =
            // 130.
            string f1sql = "SELECT" + p1.NL +
                "V.ID VehicleID," + p1.NL +
                "V.Name VehicleName," + p1.NL +
                "F1.Name EngineName," + p1.NL +
                "F2.Name ChassisNo," + p1.NL +
                "F3.Name GearboxName," + p1.NL +
                "F3.Value GearboxNo," + p1.NL +
                "F4.Name RegistrationNo," + p1.NL +
                "F5.Name VehicleNo," + p1.NL +
                "F6.Name FirmName," + p1.NL +
                "F7.Value VehicleReceivedDate," + p1.NL +
                "F8.Name ManufacturerName," + p1.NL +
                "F9.Name VehicleTypeName," + p1.NL +
                "(ifnull(COALESCE(T1.SIFR_PART, 0), 0) ) Vid, " + p1.NL +
                "SUM(ifnull(COALESCE(T1.KOLICINA    * T1.Price        , 0), 0) ) VkupnoDelovi, " + p1.NL +
                "SUM(ifnull(COALESCE(T2.KOLICINA    * T2.CENA         , 0), 0) ) VkupnoRabota, " + p1.NL +
                "SUM(ifnull(COALESCE(T3.KOLICINA_DT * T3.PRIVATE_COST , 0), 0) ) VkupnoGorivo, " + p1.NL +
                "(T1.KOLICINA * T1.Price + T2.KOLICINA * T2.CENA + T3.KOLICINA_DT * T3.PRIVATE_COST ) Vkupno, " + p1.NL +

                "(ifnull(COALESCE(T1.SIFR_PART, 0), 0) ) Vid, " + p1.NL +
                "(ifnull(COALESCE(T1.KOLICINA * T1.Price, 0), 0) ) VkupnoDelovi, " + p1.NL +
                "(ifnull(COALESCE(T2.KOLICINA * T2.CENA, 0), 0) ) VkupnoRabota, " + p1.NL +
                "(ifnull(COALESCE(T3.KOLICINA_DT * T3.PRIVATE_COST, 0), 0) ) VkupnoGorivo, " + p1.NL +
                "(T1.KOLICINA * T1.Price + T2.KOLICINA * T2.CENA + T3.KOLICINA_DT * T3.PRIVATE_COST ) Vkupno, " + p1.NL +

                "(ifnull(COALESCE(T1.SIFR_PART, 0), 0) ) Vid, " + p1.NL +
                "(ifnull(COALESCE(T1.KOLICINA    * T1.Price, 0), 0) ) VkupnoDelovi, " + p1.NL +
                "(ifnull(COALESCE(T2.KOLICINA    * T2.CENA, 0), 0) ) VkupnoRabota, " + p1.NL +
                "(ifnull(COALESCE(T3.KOLICINA_DT * T3.PRIVATE_COST, 0), 0) ) VkupnoGorivo, " + p1.NL +
                "(T1.KOLICINA * T1.Price + T2.KOLICINA * T2.CENA + T3.KOLICINA_DT * T3.PRIVATE_COST ) Vkupno," + p1.NL +
                "IFNULL(SUM(ifnull(COALESCE(T1.KOLICINA    * T1.Price        , 0), 0)),0) + IFNULL(SUM(ifnull(COALESCE(T2.KOLICINA    * T2.CENA         , 0), 0)),0) + IFNULL(SUM(ifnull(COALESCE(T3.KOLICINA_DT * T3.PRIVATE_COST , 0), 0)),0) VkupnoCena" + p1.NL +

                "FROM " + p1.NL +
                "VEHICLETrans V" + p1.NL +
                "LEFT JOIN " + p1.NL + "VEHICLEOBJECTSTrans VO ON V.ID = VO.VEHICLEID" + p1.NL +
                "LEFT JOIN " + p1.NL + "FIELDSTrans F1 ON VO.ID = F1.OwnerId AND F1.OwnerType = 4 AND F1.FieldName = 'mf_Engine'" + p1.NL +
                "LEFT JOIN " + p1.NL + "FIELDSTrans F2 ON VO.ID = F2.OwnerId AND F2.OwnerType = 4 AND F2.FieldName = 'mf_ChassisNo'" + p1.NL +
                "LEFT JOIN " + p1.NL + "FIELDSTrans F3 ON VO.ID = F3.OwnerId AND F3.OwnerType = 4 AND F3.FieldName = 'mf_Gearbox'" + p1.NL +
                "LEFT JOIN " + p1.NL + "FIELDSTrans F4 ON VO.ID = F4.OwnerId AND F4.OwnerType = 4 AND F4.FieldName = 'mf_Registration'" + p1.NL +
                "LEFT JOIN " + p1.NL + "FIELDSTrans F5 ON VO.ID = F5.OwnerId AND F5.OwnerType = 4 AND F5.FieldName = 'mf_No'" + p1.NL +
                "LEFT JOIN " + p1.NL + "FIELDSTrans F6 ON VO.ID = F6.OwnerId AND F6.OwnerType = 4 AND F6.FieldName = 'FirmName'" + p1.NL +
                "LEFT JOIN " + p1.NL + "FIELDSTrans F7 ON VO.ID = F7.OwnerId AND F7.OwnerType = 4 AND F7.FieldName = 'mf_VehicleReceivedDate'" + p1.NL +
                "LEFT JOIN " + p1.NL + "FIELDSTrans F8 ON VO.ID = F8.OwnerId AND F8.OwnerType = 4 AND F8.FieldName = 'mf_NameManufacturer'" + p1.NL +
                "LEFT JOIN " + p1.NL + "FIELDSTrans F9 ON VO.ID = F9.OwnerId AND F9.OwnerType = 4 AND F9.FieldName = 'ParentName'" + p1.NL +
                "LEFT JOIN " + p1.NL + "EMENU_SUBSIDIARYTrans E ON V.SOURCE_ID = E.SOURCE_ID" + p1.NL +
                "LEFT JOIN " + p1.NL + "EMENU_SUBSIDIARYTrans ES ON V.VEHICLE_STATION_ID = ES.SOURCE_ID" + p1.NL +
                "LEFT JOIN " + p1.NL + "PREVOZ_MESTOTrans T ON T.VehicleId = V.Id" + p1.NL +
                "LEFT JOIN " + p1.NL + "PREVOZ_PODLOGATrans T1 ON T1.XPRIMA_PG = T.XPRIMA_PG" + p1.NL +
                "LEFT JOIN " + p1.NL + "PREVOZ_PODLOGA_1Trans T2 ON T2.XPRIMA_PG = T.XPRIMA_PG" + p1.NL +
                "LEFT JOIN " + p1.NL + "PREVOZ_PODLOGA_2Trans T3 ON T3.XPRIMA_PG = T.XPRIMA_PG" + p1.NL +
                "WHERE 1=1 " + p1.NL +
                "AND (V.DateFrom <= @DateTo AND V.DateTo >= @DateFrom)" + p1.NL +
                "AND ((t.Date_Stop >= V.DateFrom AND t.Date_Stop <= V.DateTo) OR (t.Date_Stop>=@DateFrom AND t.Date_Stop<=@DateTo))" +
                "{0}" + p1.NL +
                "GROUP BY V.ID, T1.SIFR_PART," + p1.NL +
                "T2.SIFR_PART," + p1.NL +
                "T3.SIFR_PART" + p1.NL +
                "order by v.id, F5.Name";
            #endregion

            #region SQL
            // The outer query reads the inner query as derived table b and groups it again by
            // vehicle, its descriptive columns and STATION. Vkupno takes a row's own Vkupno when
            // it is above 0, otherwise the sum of its three parts with nulls as 0.0. For example,
            // a row with Vkupno null and parts 100, 30 and null adds 130. VoziloOdFatfond is the
            // vehicle's ID when it has a transport record with Id > 0 stopping between @DateFrom
            // and @DateTo, else 0. The final EXISTS keeps only rows whose VoziloOdFatfond matches
            // such a record.
            string frsql = "SELECT * FROM  " + p1.NL +
                "(SELECT VehicleName VehicleName, sum(IFNULL(Case when SELECTED=1 then 1 else 0 End,0)) Selected, " + p1.NL +
                "EngineName EngineName, " + p1.NL +
                "ChassisNo ChassisNo, " + p1.NL +
                "GearboxName GearboxName, " + p1.NL +
                "GearboxNo GearboxNo, " + p1.NL +
                "RegistrationNo Registracija, " + p1.NL +
                "VehicleNo VehicleNo, " + p1.NL +
                "FirmName FirmName, " + p1.NL +
                "VehicleReceivedDate VehicleReceivedDate, " + p1.NL +
                "ManufacturerName ManufacturerName, " + p1.NL +
                "VehicleTypeName VehicleTypeName, " + p1.NL +
                "Vid Vid, " + p1.NL +
                "VkupnoDelovi VkupnoDelovi, " + p1.NL +
                "VkupnoRabota VkupnoRabota, " + p1.NL +
                "VkupnoGorivo VkupnoGorivo, " + p1.NL +
                "GetKM(max(MaintanceKm2)) MaintanceKm3, " + p1.NL +
				"(max(MaintanceKm2) - max(MaintanceKm1)) Predeno, " + p1.NL +
                "max(MaintanceDate) MaintanceDate, " + p1.NL +
                "UserName UserName, " + p1.NL +
                "abs(max(MaintanceLastKm2)) ListaLastKm2, " + p1.NL +
                "max(MaintanceLastDate) ListaLastDate, " + p1.NL +
                "GetKM(abs(max(MaintanceLastKm2) - max(MaintanceLastKm1))) ListaLastKmRazlika, " + p1.NL +
				"IFNULL(STATION,'0') STATION, " + p1.NL +
				"IFNULL(SUM(CASE WHEN Vkupno>0 THEN Vkupno  ELSE (IFNULL(VkupnoDelovi,0.0) + IFNULL(VkupnoRabota,0.0) + IFNULL(VkupnoGorivo,0.0))  END),0.0) Vkupno , " + p1.NL +
                "IFNULL(EXISTS(SELECT VehicleID FROM PREVOZ_MESTOTrans WHERE PREVOZ_MESTOTrans.VehicleId = b.VehicleID AND Id > 0 AND Date_Stop >= @DateFrom and Date_Stop <= @DateTo),0) PorakaOdFatfond, " + p1.NL +
                "IFNULL((SELECT VehicleID FROM PREVOZ_MESTOTrans WHERE PREVOZ_MESTOTrans.VehicleId = b.VehicleID AND Id > 0 AND Date_Stop >= @DateFrom and Date_Stop <= @DateTo LIMIT 1),0) VoziloOdFatfond " + p1.NL +
                "FROM (" + f1sql + ") b" + p1.NL +
                "GROUP BY b.VehicleID, VehicleName, " + p1.NL +
                "EngineName, " + p1.NL +
                "ChassisNo, " + p1.NL +
                "GearboxName, " + p1.NL +
                "GearboxNo, " + p1.NL +
                "RegistrationNo, " + p1.NL +
                "VehicleNo, " + p1.NL +
                "FirmName, " + p1.NL +
                "VehicleReceivedDate, " + p1.NL +
                "ManufacturerName, " + p1.NL +
                "VehicleTypeName, " + p1.NL +
                "STATION " + p1.NL +
                "ORDER BY VehicleName) t" + p1.NL +
                "WHERE 1=1 " + p1.NL +
                "and EXISTS" + p1.NL +
                "(select t2.id from Prevoz_mestoTrans t2 where to_date(t2.Date_Stop,'YYYY-MM-DD') >= @DateFrom and to_date(t2.Date_Stop,'YYYY-MM-DD') <= @DateTo and t2.VehicleID=t.VehicleOdFatfond)";
            #endregion

            // The {0} placeholder sits inside f1sql, which is already embedded in frsql, so this
            // fills the filter into the inner query. Any literal brace added to either SQL text
            // must be doubled, or string.Format throws.
            string fsql = string.Format(frsql, filtrv);
            dsRes = DatabaseUtils.DBUtils.GetDataSet(fsql);
            if (dsRes.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("Error in GetTDataSet: " + dsRes.BasePackage.LogMessage);
                return dsRes;
            }
            return dsRes;
        }

        /// <summary>
        /// Joins the ID cell of each selected row with commas, in grid row order, then trims the
        /// trailing comma. With no row selected it returns an empty string, and GetDataSet then
        /// leaves out the IN list, so the query is not limited by vehicle ID.
        /// </summary>
        private string getFilterString()
        {
            string selected = "";
            foreach (DataGridViewRow row in pDBGridViewSpecial_Daltavo2.Rows)
            {
                if (row.Selected)
                {
                    selected = selected + row.Cells["ID"].Value.ToString() + ",";
                }
            }
            selected = selected.TrimEnd(',');
            return selected;
        }

        /// <summary>
        /// Runs on form load and on every change of chbSelectAll, so the grid is rebuilt and the
        /// user's earlier row selection is lost each time.
        /// </summary>
        private void Load_ReportParams()
        {
            Utils.Definitions.TDataSetStruct dsRes = DatabaseUtils.DBUtils.GetDataSet(GetSQLString(false));
         
            if (dsRes.BasePackage.Result == 0)
            {
                // Applies the saved grid properties for this form name before Setup binds the data
                // with "ID" as key, the column getFilterString reads.
                GridFunctions.GetGridProperties(pDBGridViewSpecial_Daltavo2, this.Name);
                pDBGridViewSpecial_Daltavo2.Setup(dsRes.dataSet, "ID", GV.gv.UserData.HeadersMultiline);

                pDBGridViewSpecial_Daltavo2.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                
                // Every vehicle starts selected, so Generate covers all listed vehicles unless the
                // user narrows the selection.
                pDBGridViewSpecial_Daltavo2.SelectAll();
            }
            else
            {
                FileUtils.WriteInLogIMA("Error in Load_ReportParams: " + dsRes.BasePackage.LogMessage);
            }
            pDBGridViewSpecial_Daltavo2.Focus();
        }

        private string GetSQLString(bool showall)
        {
            // Unchecked, the list holds only vehicles flagged SELECTED = 't'; checked, every
            // vehicle with Status 0 is listed.
            string f1sql = (chbSelectAll.Checked) ? "" : "AND (V.SELECTED = 't')";
            string fsql = "SELECT ID," + p1.NL +
                "Name as \"msg:ReportParam/Report_Vozilo\"," + p1.NL +
                "APON as APON_Vozilo" + p1.NL +
                "FROM VEHICLETrans V" + p1.NL +
                "left join FIELDSTrans F1 on V.ID = F1.OwnerId and F1.OwnerType=4 and F1.FieldName='mf_No'" + p1.NL +
                "WHERE Status = 0 " + p1.NL +
                f1sql;
            return fsql;
        }

        #region Dogadjaji

        /// <summary>
        /// The loading dialog stays shown while the query runs, and the finally block disposes it
        /// on every path, including the early return and any exception.
        /// </summary>
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            dlgLoadDataMsg ldm = new dlgLoadDataMsg();
            try
            {
                ldm.Show();
                ldm.Refresh();
                #region CheckForEmptyData
                Utils.Definitions.TDataSetStruct dsRes = GetDataSet();
                if (dsRes.BasePackage.Result != 0)
                {
                    // A Result of -999 returns without the "no data" message; any other non-zero
                    // Result shows it first.
                    if (dsRes.BasePackage.Result != -999)
                    {
                        DialogResult dlgres = gf.pMessage("Nema податоци!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    }
                    return;
                }

                // The report renders into the inherited reppreview control. Its data is registered
                // under the name "Report_Troskovnik", and the .frx template is read from the path
                // given by Functions.ReportPath.
                Report BasePackage = new Report();
                BasePackage.Preview = reppreview;
                BasePackage.Load(Functions.ReportPath() + "\\Prikaz_za_Finansovo_TroskovnikVozilo.frx");
                BasePackage.RegisterData(dsRes.dataSet, "Report_Troskovnik");
                // Both check box states are passed as report parameters; the query itself does not
                // use them.
                BasePackage.SetParameterValue("paramShowOnlySigned", this.chbShowOnlySigned.Checked);
                BasePackage.SetParameterValue("paramShowAtFilter", this.chbShowPrintedAtFromRepository.Checked);
                // Closed before the preview or designer opens, so the loading dialog does not stay
                // over them.
                ldm.Close();
                #endregion CheckForEmptyData
                // Ctrl is read when the click is handled. Holding it opens the designer, and only
                // when the password dialog returns OK; if the dialog is cancelled, nothing is
                // shown.
                if ((Control.ModifierKeys == Keys.Control))
                {
                    //DesignerPassword
                    dlgReportPassword dlgrp = new dlgReportPassword();
                    DialogResult dlgres = dlgrp.ShowDialog();
                    if (dlgrp.DialogResult == DialogResult.OK)
                    {
                        BasePackage.Design();
                    }
                }
                else
                {
                    BasePackage.Show();
                }
            }
            finally
            {
                ldm.Dispose();
            }
        }

        private void dlgRepVehMaintenanceCost_Load(object sender, EventArgs e)
        {
            Load_ReportParams();
        }

        /// <summary>
        /// Reloads the grid so the list switches between flagged vehicles and all vehicles with
        /// Status 0.
        /// </summary>
        private void chbSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            Load_ReportParams();
        }

        #endregion

        /// <summary>
        /// Releases designer components when disposing managed resources, then lets the base form
        /// release its own.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Designer layout: adds this form's controls to the inherited left panel, moving each one
        /// to the front of the z-order, sizes the inherited controls, and wires the Click,
        /// CheckedChanged and Load handlers. The grid is read-only with full-row selection, so
        /// whole rows are what getFilterString sees as selected.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepVehMaintenanceCost));
            this.btnGenerate = new pComponents.pButton();
            this.pLabel1 = new pComponents.pLabel();
            this.pDBGridViewSpecial_Daltavo2 = new pComponents.pDBGridViewSpecial_Daltavo2();
            this.chbSelectAll = new pComponents.pCheckBox();
            this.chbShowOnlySigned = new pComponents.pCheckBox();
            this.pnlLeftMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
            this.pnlRepPrevMain.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pDBGridViewSpecial_Daltavo2)).BeginInit();
            this.SuspendLayout();
            // 
            // reppreview
            // 
            this.reppreview.Location = new System.Drawing.Point(313, 0);
            this.reppreview.Size = new System.Drawing.Size(502, 561);
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.chbShowOnlySigned);
            this.pnlLeftMenu.Controls.Add(this.chbSelectAll);
            this.pnlLeftMenu.Controls.Add(this.pDBGridViewSpecial_Daltavo2);
            this.pnlLeftMenu.Controls.Add(this.pLabel1);
            this.pnlLeftMenu.Controls.Add(this.btnGenerate);
            this.pnlLeftMenu.Size = new System.Drawing.Size(305, 561);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.btnGenerate, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel1, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pDBGridViewSpecial_Daltavo2, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbSelectAll, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowOnlySigned, 0);
            this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 349);
            this.imgRepPrevBottom.Size = new System.Drawing.Size(305, 212);
            this.pnlRepPrevMain.Size = new System.Drawing.Size(838, 561);
            this.as1.Location = new System.Drawing.Point(815, 0);
            this.as1.Size = new System.Drawing.Size(23, 561);
            this.btnEmail.Location = new System.Drawing.Point(-85, 5);
            this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(12, 321);
            this.pPanel1.Location = new System.Drawing.Point(0, 561);
            this.pPanel1.Size = new System.Drawing.Size(838, 36);
            this.pPanel3.Location = new System.Drawing.Point(212, 1);
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "add.gif");
            this.imlGridMenu.Images.SetKeyName(1, "edit.gif");
            this.imlGridMenu.Images.SetKeyName(2, "delete.gif");
            this.imlGridMenu.Images.SetKeyName(3, "save.gif");
            this.imlGridMenu.Images.SetKeyName(4, "list.gif");
            // 
            // btnGenerate
            // 
            this.btnGenerate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGenerate.Location = new System.Drawing.Point(189, 316);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(100, 27);
            this.btnGenerate.TabIndex = 5;
            this.btnGenerate.Text = "Генерирај";
            this.btnGenerate.UseVisualStyleBackColor = true;
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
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
            this.pLabel1.Text = "Опција:";
            this.pLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pDBGridViewSpecial_Daltavo2
            // 
            this.pDBGridViewSpecial_Daltavo2.AllowUserToAddRows = false;
            this.pDBGridViewSpecial_Daltavo2.AllowUserToDeleteRows = false;
            this.pDBGridViewSpecial_Daltavo2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pDBGridViewSpecial_Daltavo2.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pDBGridViewSpecial_Daltavo2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.pDBGridViewSpecial_Daltavo2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pDBGridViewSpecial_Daltavo2.DefaultCellStyle = dataGridViewCellStyle2;
            this.pDBGridViewSpecial_Daltavo2.DisplayBlobRectangle = true;
            this.pDBGridViewSpecial_Daltavo2.GridSettings = grs;
            this.pDBGridViewSpecial_Daltavo2.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pDBGridViewSpecial_Daltavo2.HiddenFields")));
            this.pDBGridViewSpecial_Daltavo2.HideFieldsSetAsHidden = true;
            this.pDBGridViewSpecial_Daltavo2.Language = null;
            this.pDBGridViewSpecial_Daltavo2.Location = new System.Drawing.Point(12, 40);
            this.pDBGridViewSpecial_Daltavo2.MenuImageList = null;
            this.pDBGridViewSpecial_Daltavo2.Name = "pDBGridViewSpecial_Daltavo2";
            this.pDBGridViewSpecial_Daltavo2.NoOrderFields = null;
            this.pDBGridViewSpecial_Daltavo2.OrderingColumnDiffColor = true;
            this.pDBGridViewSpecial_Daltavo2.ReadOnly = true;
            this.pDBGridViewSpecial_Daltavo2.RowTemplate.Height = 17;
            this.pDBGridViewSpecial_Daltavo2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pDBGridViewSpecial_Daltavo2.ShowChecks = false;
            this.pDBGridViewSpecial_Daltavo2.ShowColProp = false;
            this.pDBGridViewSpecial_Daltavo2.ShowExport = false;
            this.pDBGridViewSpecial_Daltavo2.ShowZeros = true;
            this.pDBGridViewSpecial_Daltavo2.Size = new System.Drawing.Size(277, 241);
            this.pDBGridViewSpecial_Daltavo2.TabIndex = 1;
            this.pDBGridViewSpecial_Daltavo2.WrapTitle = false;
            // 
            // chbSelectAll
            // 
            this.chbSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbSelectAll.AutoSize = true;
            this.chbSelectAll.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.chbSelectAll.Location = new System.Drawing.Point(161, 19);
            this.chbSelectAll.Name = "chbSelectAll";
            this.chbSelectAll.Size = new System.Drawing.Size(128, 18);
            this.chbSelectAll.TabIndex = 0;
            this.chbSelectAll.Text = "Прикажи ги сите ";
            this.chbSelectAll.UseVisualStyleBackColor = true;
            this.chbSelectAll.CheckedChanged += new System.EventHandler(this.chbSelectAll_CheckedChanged);
            // 
            // chbShowOnlySigned
            // 
            this.chbShowOnlySigned.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chbShowOnlySigned.AutoSize = true;
            this.chbShowOnlySigned.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.chbShowOnlySigned.Location = new System.Drawing.Point(12, 297);
            this.chbShowOnlySigned.Name = "chbShowOnlySigned";
            this.chbShowOnlySigned.Size = new System.Drawing.Size(88, 18);
            this.chbShowOnlySigned.TabIndex = 2;
            this.chbShowOnlySigned.Text = "paramShowOnlySigned";
            this.chbShowOnlySigned.UseVisualStyleBackColor = true;
            // 
            // dlgRepVehMaintenanceCost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(838, 597);
            this.Name = "dlgRepVehMaintenanceCost";
            this.Text = "Преглед на трошоци за возила";
            this.Load += new System.EventHandler(this.dlgRepVehMaintenanceCost_Load);
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
            this.pnlRepPrevMain.ResumeLayout(false);
            this.pnlRepPrevMain.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pDBGridViewSpecial_Daltavo2)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private pButton btnGenerate;
        private pLabel pLabel1;
        /// <summary>
        /// Its selected rows decide which vehicle IDs reach the report query.
        /// </summary>
        private pDBGridViewSpecial_Daltavo2 pDBGridViewSpecial_Daltavo2;
        private pCheckBox chbSelectAll;
        private pCheckBox chbShowOnlySigned;

    }
}
