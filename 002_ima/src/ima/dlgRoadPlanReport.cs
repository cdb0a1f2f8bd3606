/*
 * Collects a date range and two optional dropdown filters, queries the database, computes volume,
 * hours, kilometre and cost figures for each returned row, and shows the result as a FastReport
 * report. Setup must fill both dropdowns before the form loads, because the Load handler selects
 * index 0 in each. When the button is clicked, GetDataSet runs three queries: the main rows, a
 * reference table matched per row, and a follow-up keyed on a column joined from all main rows.
 * Rows that cannot be paired or computed are deleted. The button handler then loads the report
 * template, registers the data and parameters, and either previews the report or opens the
 * designer.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FastReport;
using Utils;
using Utils.Definitions;

namespace ima
{
	public partial class dlgRoadPlanReport : Repository.dlgRepPreview
	{
		private pComponents.pPanel pPanel2;
		private pComponents.pLabel lblSmenaMeetingFilter;
		public pComponents.pSpecialDateTimePicker dtpBegin;
		public pComponents.pSpecialDateTimePicker dtpEnd;
		private pComponents.pLabel lblPeriodFromRep;
		private pComponents.pLabel lblPodengaFromRep;
		private pComponents.pButton btnMakeRep;
		private pComponents.pLabel pLabel1;
		private pComponents.pLabel pLabel5;
		private pComponents.pComboBox cmbejas;
		private pComponents.pComboBox cmbPegaiFilter;
		private pComponents.pCheckBox chFullDesign;
		private System.ComponentModel.IContainer components = null;

		public dlgRoadPlanReport()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Both lists are filled here, so call this before the form is shown; otherwise the Load
        /// handler's SelectedIndex = 0 has no item to select.
        /// </summary>
        public void Setup()
        {
            // инициализация выпадающих списков 
            Functions.FillCombo(cmbejas, 
                A.g("[2.17-0.88.2-005-0010]"), 
				A.g("[2.17-0.88.2-005-0015]"),
                gc.EmployeeComboSQL(null, false),
                true, false);
            // инициализация фильтра видов ТС
            Functions.FillCombo(cmbPegaiFilter,
                A.g("[1334.622.0-268-0032]"),
				A.g("[1334.622.0-268-0037]"),
                A.g("[2.17-0.88.3-006-0005]"), true, false
                );
        }

		public TDataSetStruct GetDataSet()
		{
            string strSlCityOrg = "", strSlVehType="";
            // Index 0 means no filter, so the fragment stays empty.
            if (cmbPegaiFilter.SelectedIndex != 0)
                strSlVehType = A.g("[2.17-0.88.3-003-0005]") + Functions.ComboSelValue(cmbPegaiFilter);
            if (cmbejas.SelectedIndex != 0)
                strSlCityOrg = A.g("[2.17-0.88.3-003-0040]") + Functions.ComboSelValue(cmbejas);

			// Format slots are {0} begin, {1} end, {2} employee fragment and {3} vehicle-type
			// fragment; the pickers' numeric values go in as text.
			string strSql = String.Format(A.g("[2.17-0.88.3-002-0010]"),
				dtpBegin.Value.ToString(), dtpEnd.Value.ToString(), strSlCityOrg, strSlVehType);

			string sqlPegais = A.g("[506.368.0-016-0010]");
			TDataSetStruct tmldset = DatabaseUtils.DBUtils.GetDataSet(strSql);
			TDataSetStruct peg_dset = DatabaseUtils.DBUtils.GetDataSet(sqlPegais);
			// A failed main query is returned as is, so the click handler sees the nonzero Result
			// and warns; a failed reference query is only logged.
			if (tmldset.BasePackage.Result != 0) { FileUtils.WriteInLogIMA(A.g("[2.17-0.88.3-005-0015]")+tmldset.BasePackage.LogMessage); return tmldset; }
			if (peg_dset.BasePackage.Result != 0) FileUtils.WriteInLogIMA(A.g("[2.17-0.88.3-005-0035]")+peg_dset.BasePackage.LogMessage);

			// Joins the key column of every row with a separator; for rows with keys 5, 7 and 9
			// this gives 5, separator, 7, separator, 9.
			string s1 = "";
			for (int i = 0; i < tmldset.dataSet.Tables[0].Rows.Count; i++)
				if (i == 0)
					s1 += tmldset.dataSet.Tables[0].Rows[i][A.g("[2.17-0.88.3-005-0040]")].ToString();
				else
					s1 += A.g("[2.17-0.88.3-011-1770.2554.872.0-061-4500]")+ tmldset.dataSet.Tables[0].Rows[i][A.g("[2.17-0.88.3-005-0040]")].ToString();
			TDataSetStruct pr_dset = new TDataSetStruct();
			// The follow-up query runs only when at least one key was collected.
			if (s1.Trim() != "")
                pr_dset = DatabaseUtils.DBUtils.GetDataSet(String.Format(A.g("[2.17-0.88.3-014-1239.248.637-023-0610]"), GV.gv.IMA_MainDBName, s1));

            if (pr_dset.BasePackage.Result != 0) FileUtils.WriteInLogIMA(A.g("[2.17-0.88.3-017-1849.323.800-019-4222]") + pr_dset.BasePackage.LogMessage);
			for (int i = 0; i < tmldset.dataSet.Tables[0].Rows.Count; i++)
			{
				DataRow ldr = tmldset.dataSet.Tables[0].Rows[i];
				try
				{
                    // Each row takes worklistL from the next row, so the last row has no successor
                    // and is dropped.
                    if (i == tmldset.dataSet.Tables[0].Rows.Count - 1) { ldr.Delete(); continue; }
					DataRow worklistLdr = tmldset.dataSet.Tables[0].Rows[i + 1];
					if (worklistLdr[A.g("[2.17-0.88.3-005-0040]")].ToString() != ldr[A.g("[2.17-0.88.3-005-0040]")].ToString())
					{
						ldr.Delete();
					}
					ldr["worklistL"] = worklistLdr["worklistL"];
					// Takes the first matching reference row; if none matches, the indexer throws
					// and the catch deletes the row.
					DataRow mainLdr = peg_dset.dataSet.Tables[0].Select(A.g("[1334.622.0-284.368.0-012-0015]") +
						ldr["MainPegaiID"].ToString() +
						A.g("[121.1334.622.0-290.368.0-010-0015]") +
						ldr["MainPegaiID"].ToString() +
						A.g("[13.368.0-016-0015]") + ldr["RouteKind"].ToString() + A.g("[69.13.368.0-016-0025]"))[0];
					double StandardVolume = Convert.ToDouble(mainLdr["StandardVolume"]);
					double KilometersByDocs = Convert.ToDouble(ldr["worklistL"]);
					double StandardHours = Convert.ToDouble(ldr["StandardHours"]);
					double CommerceHours = System.Convert.ToDouble(ldr[A.g("[2.17-0.88.3-018-0045]")]);
					// Example: CommerceHours 8 and StandardVolume 50 give 8 × 50 × 0.01 = 4.
					double Volume = CommerceHours * StandardVolume * 0.01;
					// скорректированная по СНО
					double Volume_sno = 0;
					DataRow[] srws = pr_dset.dataSet.Tables[0].Select(
						A.g("[769.506.3-016.344-421.344-6290]") + 
						ldr["WorkListRN"].ToString());
					if ((srws.Length != 0))
						foreach (DataRow workDayLdr in srws)
						{
							// Each matching row adds a percentage of the base volume; with a
							// volume of 4, rows of 10 and 25 add 0.4 + 1.0 = 1.4.
							double pr = FinFunc.GetObjValDouble(
								workDayLdr[A.g("[2.17-0.88.3-023-4233.2170.0-010-0025]")], 0.0);
							pr = pr / 100;
							Volume_sno += Volume * pr;
						}
					Volume += Volume_sno;
					// Continuing the example: a volume of 5.4 with StandardHours 2 gives 10.8;
					// worklistL 3 × CommerceHours 8 gives 24; the cost is 34.8.
					double HoursByDocs_sno = Volume * StandardHours;
					KilometersByDocs *= CommerceHours;
					double cost = HoursByDocs_sno + KilometersByDocs;
					// The Volume column receives the standard volume, while the adjusted volume
					// goes to VolumeSNO.
					ldr["Volume"] = StandardVolume;
					ldr["VolumeSNO"] = Volume;
					ldr["HoursByDocs_sno"] = HoursByDocs_sno;
					ldr["KilometersByDocs"] = KilometersByDocs;
					ldr["cost"] = cost;
				}
				catch
				{
					// Any failure in the lookup or a conversion removes the row from the report
					// instead of aborting the whole set.
					ldr.Delete();
				}
			}
			return tmldset;
		}

        private void btnMakeRep_Click(object sender, System.EventArgs e)
		{
			dlgLoadDataMsg dlmsg= new dlgLoadDataMsg();
			try
			{
				// Refresh paints the wait message before the blocking queries start.
				dlmsg.Show();
				dlmsg.Refresh();
				TDataSetStruct mysqlData = GetDataSet();
				if (mysqlData.BasePackage.Result != 0)
				{
					DialogResult myDialogResult =
						global::Utils.gf.pMessage(A.g("[0-65.-55.-023-0090]"),
						MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, "");
					return;
				}
                FastReport.Report rep = new FastReport.Report();
				rep.Preview = reppreview;
                rep.Load(Functions.ReportPath() + A.g("[2.17-0.88.2-003-0005]"));
                rep.RegisterData(mysqlData.dataSet, A.g("[765.13.17-004-0086]"));
				rep.SetParameterValue(A.g("[2.17-0.88.3-048-0150]"), chFullDesign.Checked);
                rep.SetParameterValue(A.g("[4.14.476-016.170.0-006-0021]"), chbShowPrintedAtFromRepository.Checked);
				// Closed before the password dialog or the preview opens, so it does not cover
				// them; the finally block still disposes it if an exception occurs.
				dlmsg.Close();

				// Holding Ctrl while clicking opens the report designer, but only after the
				// password dialog returns OK.
				if (Control.ModifierKeys == Keys.Control)
				{
					dlgReportPassword dlg = new dlgReportPassword();
					DialogResult myDialogResult = dlg.ShowDialog();
					if (dlg.DialogResult == DialogResult.OK)
						rep.Design();
				}
				else 
					rep.Show();
			}
			finally
			{
				dlmsg.Dispose();
			}
		}



        private void dlgRoadPlanReport_Load(object sender, System.EventArgs e)
		{
			cmbPegaiFilter.SelectedIndex = 0;
			cmbejas.SelectedIndex = 0;
            // The range defaults to the whole current month; in March, for example, it runs from 1
            // March to 31 March through AddMonths(1).AddDays(-1).
            dtpBegin.Value = global::Utils.gf.DateToInt(new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1));
            dtpEnd.Value = global::Utils.gf.DateToInt(new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(1).AddDays(-1));
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// Adds the new controls to the inherited left panel and wires the Click and Load handlers.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRoadPlanReport));
            this.pPanel2 = new pComponents.pPanel();
            this.lblSmenaMeetingFilter = new pComponents.pLabel();
            this.dtpBegin = new pComponents.pSpecialDateTimePicker();
            this.dtpEnd = new pComponents.pSpecialDateTimePicker();
            this.lblPeriodFromRep = new pComponents.pLabel();
            this.lblPodengaFromRep = new pComponents.pLabel();
            this.btnMakeRep = new pComponents.pButton();
            this.pLabel1 = new pComponents.pLabel();
            this.pLabel5 = new pComponents.pLabel();
            this.cmbejas = new pComponents.pComboBox();
            this.cmbPegaiFilter = new pComponents.pComboBox();
            this.chFullDesign = new pComponents.pCheckBox();
            this.pnlLeftMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
            this.pnlRepPrevMain.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // reppreview
            // 
            this.reppreview.Location = new System.Drawing.Point(313, 0);
            this.reppreview.Size = new System.Drawing.Size(502, 531);
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.chFullDesign);
            this.pnlLeftMenu.Controls.Add(this.cmbPegaiFilter);
            this.pnlLeftMenu.Controls.Add(this.cmbejas);
            this.pnlLeftMenu.Controls.Add(this.pLabel1);
            this.pnlLeftMenu.Controls.Add(this.pLabel5);
            this.pnlLeftMenu.Controls.Add(this.btnMakeRep);
            this.pnlLeftMenu.Controls.Add(this.pPanel2);
            this.pnlLeftMenu.Size = new System.Drawing.Size(305, 531);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pPanel2, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.btnMakeRep, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel5, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel1, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.cmbejas, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.cmbPegaiFilter, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chFullDesign, 0);
            // 
            // imgRepPrevBottom
            // 
            this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 303);
            // 
            // pnlRepPrevMain
            // 
            this.pnlRepPrevMain.Size = new System.Drawing.Size(838, 531);
            // 
            // as1
            // 
            this.as1.Location = new System.Drawing.Point(815, 0);
            this.as1.Size = new System.Drawing.Size(23, 531);
            // 
            // btnEmail
            // 
            this.btnEmail.Location = new System.Drawing.Point(-180, 5);
            // 
            // chbShowPrintedAtFromRepository
            // 
            this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(12, 237);
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 531);
            this.pPanel1.Size = new System.Drawing.Size(838, 36);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(212, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, A.g("[0-0.0-005-0031]"));
            this.imlGridMenu.Images.SetKeyName(1, A.g("[1.0-0.0-005-0020]"));
            this.imlGridMenu.Images.SetKeyName(2, A.g("[0-0.0-005-0065]"));
            this.imlGridMenu.Images.SetKeyName(3, A.g("[13.368.0-016-0071]"));
            this.imlGridMenu.Images.SetKeyName(4, A.g("[13.368.0-016-0074]"));
            // 
            // pPanel2
            // 
            this.pPanel2.Controls.Add(this.lblSmenaMeetingFilter);
            this.pPanel2.Controls.Add(this.dtpBegin);
            this.pPanel2.Controls.Add(this.dtpEnd);
            this.pPanel2.Controls.Add(this.lblPeriodFromRep);
            this.pPanel2.Controls.Add(this.lblPodengaFromRep);
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(6, 12);
            this.pPanel2.Name = A.g("[-114-]") + A.g("[-060-]") + A.g("[-104-]") + A.g("[-063-]") + A.g("[-124-]") + A.g("[-053-]") + A.g("[-033-]") + A.g("[-061-]") + A.g("[-013-]") + A.g("[-053-]") + A.g("[0-0.0-005-0109]");
            this.pPanel2.Size = new System.Drawing.Size(296, 72);
            this.pPanel2.TabIndex = 104;
            // 
            // lblSmenaMeetingFilter
            // 
            this.lblSmenaMeetingFilter.Font = new System.Drawing.Font(A.g("[-046-]") + A.g("[-001-]") + A.g("[-011-]") + A.g("[-013-]") + A.g("[-007-]") + A.g("[-075-]") + A.g("[-059-]") + A.g("[-074-]") + A.g("[-006-]") + A.g("[-058-]") + A.g("[1720.1304.888-038.988-010-0015]"), 9F, System.Drawing.FontStyle.Bold);
            this.lblSmenaMeetingFilter.ForeColor = System.Drawing.Color.Khaki;
            this.lblSmenaMeetingFilter.Int1 = 0;
            this.lblSmenaMeetingFilter.Location = new System.Drawing.Point(9, 6);
            this.lblSmenaMeetingFilter.Name = A.g("[-150-]") + A.g("[-047-]") + A.g("[-162-]") + A.g("[-076-]") + A.g("[1700.1282.864-025.810-040-0017]");
            this.lblSmenaMeetingFilter.pText1 = "";
            this.lblSmenaMeetingFilter.pText2 = "";
            this.lblSmenaMeetingFilter.pText3 = "";
            this.lblSmenaMeetingFilter.Size = new System.Drawing.Size(237, 14);
            this.lblSmenaMeetingFilter.TabIndex = 95;
            this.lblSmenaMeetingFilter.Text = A.g("[2.17-0.88.3-059-4699.746.0-043-0015]");
            this.lblSmenaMeetingFilter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSmenaMeetingFilter.UseCompatibleTextRendering = true;
            // 
            // dtpBegin
            // 
            this.dtpBegin.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpBegin.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpBegin.Location = new System.Drawing.Point(9, 41);
            this.dtpBegin.Name = A.g("[-011-]") + A.g("[-013-]") + A.g("[-095-]") + A.g("[-091-]") + A.g("[-092-]") + A.g("[-075-]") + A.g("[-072-]") + A.g("[-077-]") + A.g("[-059-]") + A.g("[-074-]") + A.g("[1611.1220.803-026.751-010-0015]");
            this.dtpBegin.Size = new System.Drawing.Size(115, 26);
            this.dtpBegin.TabIndex = 0;
            this.dtpBegin.UseShortTimeFormat = false;
            this.dtpBegin.Value = -1;
            // 
            // dtpEnd
            // 
            this.dtpEnd.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpEnd.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpEnd.Location = new System.Drawing.Point(154, 41);
            this.dtpEnd.Name = A.g("[-063-]") + A.g("[-027-]") + A.g("[-153-]") + A.g("[-063-]") + A.g("[-095-]") + A.g("[-062-]") + A.g("[-088-]") + A.g("[-089-]") + A.g("[-075-]") + A.g("[-072-]") + A.g("[-077-]") + A.g("[-059-]") + A.g("[-074-]") + A.g("[0-0.0-005-0285]");
            this.dtpEnd.Size = new System.Drawing.Size(115, 28);
            this.dtpEnd.TabIndex = 1;
            this.dtpEnd.UseShortTimeFormat = false;
            this.dtpEnd.Value = -1;
            // 
            // lblPeriodFromRep
            // 
            this.lblPeriodFromRep.ForeColor = System.Drawing.Color.Khaki;
            this.lblPeriodFromRep.Int1 = 0;
            this.lblPeriodFromRep.Location = new System.Drawing.Point(9, 22);
            this.lblPeriodFromRep.Name = A.g("[-150-]") + A.g("[-047-]") + A.g("[-162-]") + A.g("[-076-]") + A.g("[1699.1282.864-025.811-040-0017]");
            this.lblPeriodFromRep.pText1 = "";
            this.lblPeriodFromRep.pText2 = "";
            this.lblPeriodFromRep.pText3 = "";
            this.lblPeriodFromRep.Size = new System.Drawing.Size(122, 17);
            this.lblPeriodFromRep.TabIndex = 3;
            this.lblPeriodFromRep.Text = A.g("[2.17-0.88.3-059-4782.829.0-043-0015]");
            this.lblPeriodFromRep.UseCompatibleTextRendering = true;
            // 
            // lblPodengaFromRep
            // 
            this.lblPodengaFromRep.ForeColor = System.Drawing.Color.Khaki;
            this.lblPodengaFromRep.Int1 = 0;
            this.lblPodengaFromRep.Location = new System.Drawing.Point(154, 22);
            this.lblPodengaFromRep.Name = A.g("[-161-]") + A.g("[-074-]") + A.g("[-042-]") + A.g("[1706.1287.869-012.598-010-0015]");
            this.lblPodengaFromRep.pText1 = "";
            this.lblPodengaFromRep.pText2 = "";
            this.lblPodengaFromRep.pText3 = "";
            this.lblPodengaFromRep.Size = new System.Drawing.Size(122, 17);
            this.lblPodengaFromRep.TabIndex = 6;
            this.lblPodengaFromRep.Text = A.g("[2.17-0.88.3-059-4965.1013.0-043-0015]");
            this.lblPodengaFromRep.UseCompatibleTextRendering = true;
            // 
            // btnMakeRep
            // 
            this.btnMakeRep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMakeRep.Location = new System.Drawing.Point(196, 259);
            this.btnMakeRep.Name = A.g("[-051-]") + A.g("[-153-]") + A.g("[-051-]") + A.g("[-039-]") + A.g("[1696.1279.856-023.619-010-0015]");
            this.btnMakeRep.Size = new System.Drawing.Size(100, 27);
            this.btnMakeRep.TabIndex = 105;
            this.btnMakeRep.Text = A.g("[2.17-0.88.3-070-5481.1090.0-070-0020]");
            this.btnMakeRep.UseVisualStyleBackColor = true;
            this.btnMakeRep.Click += new System.EventHandler(this.btnMakeRep_Click);
            // 
            // pLabel1
            // 
            this.pLabel1.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(15, 151);
            this.pLabel1.Name = A.g("[-075-]") + A.g("[-046-]") + A.g("[-153-]") + A.g("[-051-]") + A.g("[1745.930.720-010.770-010-0015]");
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(237, 14);
            this.pLabel1.TabIndex = 109;
            this.pLabel1.Text = A.g("[2.17-0.88.3-070-5519.1148.0-070-0020]");
            this.pLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pLabel5
            // 
            this.pLabel5.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel5.Int1 = 0;
            this.pLabel5.Location = new System.Drawing.Point(15, 98);
            this.pLabel5.Name = A.g("[-061-]") + A.g("[-047-]") + A.g("[-162-]") + A.g("[-076-]") + A.g("[1720.1304.888-038.988-010-0015]");
            this.pLabel5.pText1 = "";
            this.pLabel5.pText2 = "";
            this.pLabel5.pText3 = "";
            this.pLabel5.Size = new System.Drawing.Size(144, 18);
            this.pLabel5.TabIndex = 108;
            this.pLabel5.Text = A.g("[2.17-0.88.3-059-5210.997.0-043-0015]");
            this.pLabel5.UseCompatibleTextRendering = true;
            // 
            // cmbejas
            // 
            this.cmbejas.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbejas.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbejas.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbejas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbejas.FormattingEnabled = true;
            this.cmbejas.Location = new System.Drawing.Point(12, 119);
            this.cmbejas.Name = A.g("[-062-]") + A.g("[-027-]") + A.g("[-026-]") + A.g("[-152-]") + A.g("[-063-]") + A.g("[1582.667.32-007.32-002-0030]") + A.g("[582.232.0-007.322-0010]") + A.g("[1340.665.0-272-0025]");
            this.cmbejas.SearchValueResetInterval = 2000;
            this.cmbejas.Size = new System.Drawing.Size(284, 23);
            this.cmbejas.TabIndex = 110;
            this.cmbejas.TranslateIt = false;
            // 
            // cmbPegaiFilter
            // 
            this.cmbPegaiFilter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbPegaiFilter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPegaiFilter.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbPegaiFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPegaiFilter.FormattingEnabled = true;
            this.cmbPegaiFilter.Location = new System.Drawing.Point(12, 168);
            this.cmbPegaiFilter.Name = A.g("[-075-]") + A.g("[-075-]") + A.g("[-075-]") + A.g("[-074-]") + A.g("[-006-]") + A.g("[-063-]") + A.g("[1311.611.0-248-0025]");
            this.cmbPegaiFilter.SearchValueResetInterval = 2000;
            this.cmbPegaiFilter.Size = new System.Drawing.Size(284, 23);
            this.cmbPegaiFilter.TabIndex = 110;
            this.cmbPegaiFilter.TranslateIt = false;
            // 
            // chFullDesign
            // 
            this.chFullDesign.AutoSize = true;
            this.chFullDesign.ForeColor = System.Drawing.Color.Gainsboro;
            this.chFullDesign.Location = new System.Drawing.Point(12, 213);
            this.chFullDesign.Name = A.g("[-062-]") + A.g("[-026-]") + A.g("[-045-]") + A.g("[-062-]") + A.g("[-063-]") + A.g("[-165-]") + A.g("[-163-]") + A.g("[-155-]") + A.g("[-155-]") + A.g("[-156-]") + A.g("[-157-]") + A.g("[-145-]") + A.g("[-146-]") + A.g("[-148-]") + A.g("[-155-]") + A.g("[-155-]") + A.g("[-156-]") + A.g("[-147-]") + A.g("[-155-]") + A.g("[-155-]") + A.g("[-156-]") + A.g("[-145-]") + A.g("[-161-]") + A.g("[-161-]") + A.g("[-145-]") + A.g("[-147-]") + A.g("[-155-]") + A.g("[-156-]") + A.g("[-156-]") + A.g("[-147-]") + A.g("[-156-]") + A.g("[-158-]") + A.g("[-145-]") + A.g("[-161-]") + A.g("[-161-]") + A.g("[-155-]") + A.g("[-156-]") + A.g("[-156-]") + A.g("[-159-]") + A.g("[-160-]") + A.g("[-147-]") + A.g("[-161-]") + A.g("[-155-]") + A.g("[-156-]") + A.g("[-156-]") + A.g("[-160-]") + A.g("[-160-]") + A.g("[-162-]") + A.g("[-156-]") + A.g("[-157-]") + A.g("[-156-]") + A.g("[-156-]") + A.g("[-157-]") + A.g("[-154-]") + A.g("[-153-]") + A.g("[-162-]") + A.g("[-154-]") + A.g("[-162-]") + A.g("[-161-]") + A.g("[-156-]") + A.g("[-156-]") + A.g("[-155-]") + A.g("[-154-]") + A.g("[-152-]") + A.g("[-163-]") + A.g("[-156-]") + A.g("[-162-]") + A.g("[-153-]") + A.g("[-156-]") + A.g("[-155-]") + A.g("[-155-]") + A.g("[-124-]") + A.g("[-161-]") + A.g("[-154-]") + A.g("[-162-]") + A.g("[-157-]") + A.g("[-156-]") + A.g("[-156-]") + A.g("[-163-]") + A.g("[-154-]") + A.g("[-163-]") + A.g("[-156-]") + A.g("[-155-]") + A.g("[-151-]") + A.g("[-156-]") + A.g("[-156-]") + A.g("[-155-]") + A.g("[-171-]") + A.g("[1791.977.0-077.0-002-0030]") + A.g("[1777.977.0-094.0-003-0030]") + A.g("[2.17-0.88.3-048-0022]");
            this.chFullDesign.Size = new System.Drawing.Size(106, 18);
            this.chFullDesign.TabIndex = 111;
            this.chFullDesign.Text = A.g("[2.17-0.88.3-048-0150]");
            this.chFullDesign.UseVisualStyleBackColor = true;
            // 
            // dlgRoadPlanReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(838, 567);
            this.Name = A.g("[-112-]") + A.g("[-155-]") + A.g("[-154-]") + A.g("[-156-]") + A.g("[-164-]") + A.g("[-164-]") + A.g("[1698.1281.0.0-005-0066]");
            this.Text = A.g("[2.17-0.88.3-022-0115]");
            this.Load += new System.EventHandler(this.dlgRoadPlanReport_Load);
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
            this.pnlRepPrevMain.ResumeLayout(false);
            this.pnlRepPrevMain.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}

}
