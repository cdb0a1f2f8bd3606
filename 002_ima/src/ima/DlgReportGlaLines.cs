/*
 * Lets the user pick a record-date interval and a set of filters, queries TrRecords joined with
 * partner, GLA, work and spend-place data, and shows the rows in a FastReport preview. Setup fills
 * the controls from stored settings. The year box and the period combo compute the begin and end
 * dates, and the Load handler restores the last used dates. btnOk_Click saves the chosen interval
 * into GV.gv and calls GetData, which builds SQL from the controls and then drops and reshapes
 * rows in memory. It then binds the returned data set to the GLA_Repository_lines.frx template,
 * along with report parameters and an export column list.
 */
using System;
using System.Windows.Forms;
using Utils;
using System.Collections.Generic;
using FastReport;
using System.Data;

namespace ima
{
	public class dlgReportGlaLines : Repository.dlgRepPreview
	{
		/// <summary>
		/// When true, the Load handler runs the query as soon as the dates are restored, so the
		/// preview appears without pressing the button.
		/// </summary>
		public bool AutoPreview = false;

		public dlgReportGlaLines()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Fills the controls before the dialog is used. Setting the year and the period index
		/// fires the change handlers, which overwrite dtpBegin and dtpEnd, so the order here
		/// matters.
		/// </summary>
		public void Setup()
		{
			//Setup InvoicesWithDecimals
			this.chbInvoicesWithDecimals.Checked = SettingsFromDB.Sett_InvoicesWithDecimals;

			//Setup Years
			if (GV.gv.EntryAmountReportYear != -1)
				pNumericUpDown4.Value = GV.gv.EntryAmountReportYear;
			else
				pNumericUpDown4.Value = GV.gv.ServerDate.date.Year;

			//Setup Period
			try
			{
				// A stored index is reused; otherwise index 16 (whole year) is selected. The empty
				// catch swallows the exception thrown if the stored index is outside the combo's
				// item range.
				if (GV.gv.EntryAmountReportIntervalCbxIndex > -1)
					this.pComboBox1.SelectedIndex = GV.gv.EntryAmountReportIntervalCbxIndex;
				else
					this.pComboBox1.SelectedIndex = 16;
			}
			catch{}

			// The partner combo is filled here. GetData treats index 0 as "no partner filter", and
			// the report header shows the all-partners text for it.
			Functions.FillCombo(cbxPartner, "310795", "3138", Functions.GetPartnerList(true, true).dataSet, true, false);
			cbxPartner.SelectedIndex = 0;

			// Each filter control gets its own filter type. GetData reads its rbOne/cbx or
			// rbSel/selectedIDs state later.
			filterGLA.Setup("870879", UserControls.ucGLRepFilter.GLARepFilterType.gla);
			filterSpendPlace.Setup("869877", UserControls.ucGLRepFilter.GLARepFilterType.spendplace);
			filterWN.Setup("303199", UserControls.ucGLRepFilter.GLARepFilterType.workno);

            GetSettingsFromDB();
		}

        /// <summary>
        /// Sets the initial state of the three language checkboxes. GetData turns their combination
        /// into a LanguageNo condition.
        /// </summary>
        private void GetSettingsFromDB()
        {
            this.chbHU.Checked = SettingsFromDB.GlaHU;
            this.chbDE.Checked = SettingsFromDB.GlaDE;
            this.chbEN.Checked = SettingsFromDB.GlaEN;
        }

		/// <summary>
		/// Builds the SQL from the dialog state and runs it. It then, in memory, rewrites worknam,
		/// deletes rows that fail the amount filters or have all four amounts at zero, and adds the
		/// paramttr/paramtba text columns. On a query error it logs, shows a message and returns
		/// the failed struct unchanged, so callers must check BasePackage.Result.
		/// </summary>
		private global::Utils.Definitions.TDataSetStruct GetData()
		{
			// Each of the seven non-empty checkbox combinations maps to an equality or OR list on
			// LanguageNo. When no box is checked, langstr stays empty and no language condition is
			// added.
			string langstr = "";
			if (chbHU.Checked && !chbEN.Checked && !chbDE.Checked)
				langstr = " AND TLanguageRows.LanguageNo = " + SettingsFromDB.Sett_HuLangNum;
			if (chbHU.Checked && chbEN.Checked && !chbDE.Checked)
				langstr = " AND (TLanguageRows.LanguageNo = " + SettingsFromDB.Sett_HuLangNum + " OR TLanguageRows.LanguageNo = " + SettingsFromDB.Sett_EnLangNum + ")";
			if (chbHU.Checked && chbEN.Checked && chbDE.Checked)
				langstr = " AND (TLanguageRows.LanguageNo = " + SettingsFromDB.Sett_HuLangNum + " OR TLanguageRows.LanguageNo = " + SettingsFromDB.Sett_EnLangNum + " OR TLanguageRows.LanguageNo = " + SettingsFromDB.Sett_DeLangNum + ")";
			if (chbHU.Checked && !chbEN.Checked && chbDE.Checked)
				langstr = " AND (TLanguageRows.LanguageNo = " + SettingsFromDB.Sett_HuLangNum + " OR TLanguageRows.LanguageNo = " + SettingsFromDB.Sett_DeLangNum + ")";
			if (!chbHU.Checked && chbEN.Checked && !chbDE.Checked)
				langstr = " AND TLanguageRows.LanguageNo = " + SettingsFromDB.Sett_EnLangNum;
			if (!chbHU.Checked && chbEN.Checked && chbDE.Checked)
				langstr = " AND (TLanguageRows.LanguageNo = " + SettingsFromDB.Sett_EnLangNum + " OR TLanguageRows.LanguageNo = " + SettingsFromDB.Sett_DeLangNum + ")";
			if (!chbHU.Checked && !chbEN.Checked && chbDE.Checked)
				langstr = " AND TLanguageRows.LanguageNo = " + SettingsFromDB.Sett_DeLangNum;

			// The inner query is wrapped as t so the later " AND ..." filters can use column
			// aliases such as glacode and clnum. The outer "ptnamGroup > 0" gives them a WHERE to
			// extend. dtpBegin/dtpEnd values are inserted as integers. The LEFT JOINs yield clnum
			// '0' and cldate '' when a record has no closing. curcode comes from CurrencyCode1 for
			// RecType 'F' and from CurrencyCode2 otherwise.
			string s = string.Format(@"
SELECT *
FROM 
(
SELECT 
       TrPartnerGroup.ID AS ptnamGroup,            
       TLanguageRows.Text AS ptnam,
       TrPartners.Code AS ptcode,
       TGLA.Code AS glacode,
       TGLA.Name AS glanam,
       TrWorks.Code AS worknr,
       TrWorks.Name AS worknam,
       TrSpendPlaces.Code AS spplcode,
       TrSpendPlaces.Name AS splnam,
       TrRecords.ID AS regID,
       TrRecords.RegisterNum AS regnum,
       TrRecords.RegisterDate AS regdat,
       TrRecords.RecordDate AS recdat,
       TrRecords.TaxDate AS taxdat,
       TrRecords.PaymentDate AS paydat,
       TrRecords.Text AS regTxt,
       FORMAT(TrRecords.AmountTrans,2) AS amttraw,
       FORMAT(TrRecords.AmountBase,2) AS amtbaseraw,
       FORMAT(TrRecords.AmountTaxTrans,2) AS amttxtraw,
       FORMAT(TrRecords.AmountTaxBase,2) AS amttxbaseraw,
       FORMAT(TrRecords.RateBaseToDomestic,2) AS rtbasetodom,
       FORMAT(TrRecords.RateTransToDomestic,2) AS rttranstodom,       
       IF(Closings.ClosingNum IS NULL,'0',Closings.ClosingNum) AS clnum,
       IF(Closings.ClosingDate IS NULL,'',Closings.ClosingDate) AS cldate,
       cast(TrRecords.AmountTrans AS double) AS amttr, 
       cast(TrRecords.AmountBase AS double) AS amtba, 
	   cast(TrRecords.AmountTaxTrans AS double) AS amttxtr, 
	   cast(TrRecords.AmountTaxBase AS double) AS amttxba,
       TrRecords.RateBaseToDomestic AS ratebase,
       TrRecords.RateTransToDomestic AS ratetrans,
       TrRecords.SendInvoice AS sendinv,
       TrSpendPlaces.ID AS spplId,
	   CASE
		WHEN TrRecords.RecType = 'F' THEN TCurrency.Name
		ELSE TCurrencyFrom.Name
	   END AS curcode		
FROM 
     TrRecords
     INNER JOIN TrPartners ON TrPartners.ID = TrRecords.PartnerInvoiceID 
     INNER JOIN TrPartnerGroup ON TrPartnerGroup.ID = TrPartners.PartnerGroup 
     INNER JOIN TLanguageRows ON TrPartnerGroup.Language=TLanguageRows.ID 
     INNER JOIN TGLA ON TGLA.ID = TrRecords.GLAID
     INNER JOIN TrWorks ON TrWorks.ID = TrRecords.WorkID 
     INNER JOIN TrSpendPlaces ON TrSpendPlaces.ID = TrRecords.SpendPlaceID 
     LEFT JOIN TClosingRecords ON TClosingRecords.RecordID=TrRecords.ID 
     LEFT JOIN 
     (
        SELECT TClosings.ID,TClosings.ClosingNum,DATE_FORMAT(TClosings.ClosingDate,'%Y-%m-%d') AS ClosingDate 
        FROM TClosings         
	 ) AS Closings ON Closings.ID=TClosingRecords.ClosingID 
	 LEFT JOIN TCurrency ON TrRecords.CurrencyCode1=TCurrency.ID
	 LEFT JOIN TCurrency AS TCurrencyFrom ON TrRecords.CurrencyCode2=TCurrencyFrom.ID 
     WHERE TrRecords.RecordDate>={0} AND TrRecords.RecordDate<={1} {2}
) AS t WHERE t.ptnamGroup > 0"
				, dtpBegin.Value
				, dtpEnd.Value
				, langstr);

			// For each of the three filters, "one" mode adds an equality on the combo value only
			// when it is positive. "Selected" mode inserts selectedIDs verbatim into an IN list,
			// and only when it is non-empty.
			if (this.filterGLA.rbOne.Checked && Functions.ComboSelValue(this.filterGLA.cbx)>0)
				s += " AND t.glacode = " + Functions.ComboSelValue(this.filterGLA.cbx);

			if (this.filterGLA.rbSel.Checked && this.filterGLA.selectedIDs!="")
				s += string.Format(" AND t.glacode IN ({0}) ", filterGLA.selectedIDs);

			if (this.filterWN.rbOne.Checked && Functions.ComboSelValue(this.filterWN.cbx)>0)
				s += " AND t.worknr = " + Functions.ComboSelValue(this.filterWN.cbx);

			if (this.filterWN.rbSel.Checked && this.filterWN.selectedIDs!="")
				s += string.Format(" AND t.worknr IN ({0}) ", filterWN.selectedIDs);

			if (this.filterSpendPlace.rbOne.Checked && Functions.ComboSelValue(this.filterSpendPlace.cbx)>0)
				s += " AND t.spplcode = " + Functions.ComboSelValue(this.filterSpendPlace.cbx);

			if (this.filterSpendPlace.rbSel.Checked && this.filterSpendPlace.selectedIDs!="")
				s += string.Format(" AND t.spplcode IN ({0}) ", filterSpendPlace.selectedIDs);

			// Index 0 skips this. Otherwise the partner code list comes from GetLinkedPartners for
			// the chosen partner, not from the single partner alone.
			if (cbxPartner.SelectedIndex != 0)
				s += " AND t.ptcode IN (" + Functions.GetLinkedPartners(Functions.ComboSelValue(cbxPartner)) + ")";

			// Keeps only rows whose clnum is not '0', i.e. rows that joined to a closing.
			if (chbNoCloseRecords.Checked)
				s += " AND clnum<>'0' ";

			if (chbSameInvoiceOnly.Checked)
				s += " AND sendinv=1 ";

			// Sort direction follows chbOutputAsTax: descending register numbers when it is
			// checked, ascending otherwise.
			s += " ORDER BY ";
			s += "regnum ";
			
			if (this.chbOutputAsTax.Checked)
				s += " DESC ";
			else
				s += " ASC ";

			global::Utils.Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(s);

			if (ds.BasePackage.Result != 0)
			{
				FileUtils.WriteInLogIMA("dlgReportGlaLines.GetData: " + ds.BasePackage.LogMessage);
				DialogResult q = gf.pMessage("SQLhiba!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
				return ds;
			}

			// These columns hold text built below, so they are added after the fill and are not
			// part of the SQL.
			ds.dataSet.Tables[0].Columns.Add("paramttr", typeof(string));
			ds.dataSet.Tables[0].Columns.Add("paramtba", typeof(string));

			// Deleted rows stay in the collection with RowState Deleted, so the loop can keep
			// enumerating. Each deleting branch must continue at once, because reading a field of
			// a deleted row throws.
			foreach (DataRow dr in ds.dataSet.Tables[0].Rows)
			{
				// worknam is rebuilt from splnam, then spplcode, then worknr, joined by " - " and
				// skipping blank parts. For example, splnam "A", spplcode "S1", worknr "W7" gives
				// "A - S1 - W7", and an empty splnam gives "S1 - W7". The TrWorks.Name value from
				// the query is discarded.
				dr["worknam"] = dr["splnam"].ToString();
				if(dr["spplcode"].ToString().Trim()!="")
				{
					if (dr["worknam"].ToString() != "")
						dr["worknam"] = dr["worknam"].ToString() + " - " + dr["spplcode"].ToString();
					else
						dr["worknam"] = dr["spplcode"].ToString();
				}
				if(dr["worknr"].ToString().Trim()!="")
				{
					if (dr["worknam"].ToString() != "")
						dr["worknam"] = dr["worknam"].ToString() + " - " + dr["worknr"].ToString();
					else
						dr["worknam"] = dr["worknr"].ToString();
				}				
				// Exact-match filter on the transaction amount amttr. It applies only when this
				// radio button is selected and tbIDA is not empty.
				if(this.rbRateExchangeGLAOpenCloseIntervalOpen.Checked && tbIDA.Text != "")
					if(FinFunc.GetObjValDouble(dr["amttr"],0) != FinFunc.GetObjValDouble(tbIDA.Text,0))
					{
						dr.Delete();
						continue;
					}
				
				// Range filter on amttr between tbIDRE and tbIDG. double.MinValue and
				// double.MaxValue are given as the defaults for the lower and upper bound. It
				// applies when at least one box has text.
				if (this.rbRateExchangeGLAOpenCloseIntervalDo.Checked && (tbIDRE.Text != "" || tbIDG.Text != ""))
					if (!(FinFunc.GetObjValDouble(dr["amttr"],0) >= FinFunc.GetObjValDouble(tbIDRE.Text, double.MinValue) && FinFunc.GetObjValDouble(dr["amttr"],0) <= FinFunc.GetObjValDouble(tbIDG.Text,double.MaxValue)))
					{
						dr.Delete();
						continue;
					}

				// Same exact-match test as above, but on the base amount amtba using
				// tbGLAOpenCloseIntervalDoReszam.
				if (this.rbGLAOpenCloseIntervalDo.Checked && tbGLAOpenCloseIntervalDoReszam.Text != "")
					if (FinFunc.GetObjValDouble(dr["amtba"],0) != FinFunc.GetObjValDouble(tbGLAOpenCloseIntervalDoReszam.Text, 0))
					{
						dr.Delete();
						continue;
					}

				// Range test on amtba, with tbGLAOpenCloseIntervalDoHuzam as the lower bound and
				// tbGLAOpenCloseIntervalOpenHuzam as the upper.
				if (this.rbGLAOpenCloseIntervalOpen.Checked && (tbGLAOpenCloseIntervalDoHuzam.Text != "" || tbGLAOpenCloseIntervalOpenHuzam.Text != ""))
					if (!(FinFunc.GetObjValDouble(dr["amtba"],0) >= FinFunc.GetObjValDouble(tbGLAOpenCloseIntervalDoHuzam.Text, double.MinValue) && FinFunc.GetObjValDouble(dr["amtba"],0) <= FinFunc.GetObjValDouble(tbGLAOpenCloseIntervalOpenHuzam.Text, double.MaxValue)))
					{
						dr.Delete();
						continue;
					}

				// A row survives only if at least one of amttxtr, amttr, amtba or amttxba is
				// non-zero.
				if (Convert.ToDouble(dr["amttxtr"]) == 0 && Convert.ToDouble(dr["amttr"]) == 0 && Convert.ToDouble(dr["amtba"]) == 0 && Convert.ToDouble(dr["amttxba"]) == 0)
				{
					dr.Delete();
					continue;
				}
				
				// The text shows the absolute value plus a translated suffix whose key depends on
				// the sign. For example, amttr -1500 gives MakeDouble(1500) followed by the text
				// for "210010", and 1500 uses "210003".
				if (Convert.ToDouble(dr["amttr"]) < 0)
					dr["paramttr"] = Functions.MakeDouble(Math.Abs(Convert.ToDouble(dr["amttr"]))) + " " + global::Utils.pLanguageClass.lngReps.TranslateOneValue("210010");
				else
					dr["paramttr"] = Functions.MakeDouble(Math.Abs(Convert.ToDouble(dr["amttr"]))) + " " + global::Utils.pLanguageClass.lngReps.TranslateOneValue("210003");


				if (Convert.ToDouble(dr["amtba"]) < 0)
					dr["paramtba"] = Functions.MakeDouble(Math.Abs(Convert.ToDouble(dr["amtba"]))) + " " + global::Utils.pLanguageClass.lngReps.TranslateOneValue("210010");
				else
					dr["paramtba"] = Functions.MakeDouble(Math.Abs(Convert.ToDouble(dr["amtba"]))) + " " + global::Utils.pLanguageClass.lngReps.TranslateOneValue("210003");
			}

			// Runs only while chbOutputAsTax is checked, since that is what enables chbTaxPayment,
			// and chbTaxPayment is unchecked. A second query returns one payment string per
			// register number, rebuilt from PaymentDate's dash-separated parts joined by dots.
			if (this.chbTaxPayment.Enabled && !this.chbTaxPayment.Checked)
			{
				global::Utils.Definitions.TDataSetStruct ds2 = DatabaseUtils.DBUtils.GetDataSet(string.Format(@"SELECT t.regnum, t.payment FROM (
SELECT TrRecords.RegisterNum AS regnum,
CONCAT(
	CONCAT(CONCAT(SUBSTRING_INDEX(TrRecords.PaymentDate,'-',1),'.'),SUBSTRING_INDEX(SUBSTRING_INDEX(TrRecords.PaymentDate,'-',2),'-',-1)),
	CONCAT('.',SUBSTRING_INDEX(TrRecords.PaymentDate,'-',-1))
) AS payment

FROM 
     TrRecords      
     WHERE TrRecords.RecordDate>={0} AND TrRecords.RecordDate<={1} GROUP BY TrRecords.RegisterNum ) AS t ORDER BY t.regnum
", dtpBegin.Value, dtpEnd.Value));

				// Deletes each remaining row whose paydat text occurs (via LIKE) in the payment
				// string of a different register number. Rows with an empty paydat are kept.
				foreach (DataRow dr in ds.dataSet.Tables[0].Rows)
				{
					if (dr.RowState == DataRowState.Deleted) continue;

					if (dr["paydat"].ToString() != "")
					{
						DataRow[] drr = ds2.dataSet.Tables[0].Select(string.Format("regnum<>'{0}' AND payment LIKE '%{1}%'", dr["regnum"], dr["paydat"]));
						if (drr.Length > 0)
						{
							dr.Delete();
							continue;
						}
					}
				}
			}
			return ds;
		}

		/// <summary>
		/// Runs the report. It refuses to run while either date is -1 (unset). It stores the
		/// interval, period index and year in GV.gv so that Setup and the Load handler can restore
		/// them next time, then fetches data and configures and shows the report.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			if (this.dtpBegin.Value == -1 || this.dtpEnd.Value == -1)
			{
				DialogResult q = gf.pMessage("Adja meg a szűrési időszakot!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
				this.dtpBegin.Focus();
				return;
			}

			// The loading dialog is shown and repainted before the blocking query. It is closed
			// before the report window opens.
			using (dlgLoadDataMsg dlg = new dlgLoadDataMsg())
			{
				dlg.Show();
				dlg.Refresh();

				GV.gv.EntryAmountReportStartDate = dtpBegin.Value;
				GV.gv.EntryAmountReportEndDate = dtpEnd.Value;
				GV.gv.EntryAmountReportIntervalCbxIndex = pComboBox1.SelectedIndex;
				GV.gv.EntryAmountReportYear = FinFunc.GetObjValInt(pNumericUpDown4.Value, -1);

				global::Utils.Definitions.TDataSetStruct ds = this.GetData();

				if (ds.BasePackage.Result != 0)
				{
					FileUtils.WriteInLogIMA("dlgReportGlaLines.btnOk_Click: " + ds.BasePackage.LogMessage);
					DialogResult q = gf.pMessage("SQLhiba!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
					return;
				}

                // The template is loaded from the report folder and shown in this dialog's
                // reppreview control. RegisterData exposes every table of the data set to it.
                FastReport.Report report1 = new FastReport.Report();
				report1.Preview = this.reppreview;
				report1.Load(Functions.ReportPath() + @"\GLA_Repository_lines.frx");
				report1.RegisterData(ds.dataSet);
				report1.SetParameterValue(@"ShowPrinted",this.chbShowPrintedAtFromRepository.Checked);

				//Exceles export
				ExportDataList = new List<ExportData>();
				// Both lists hold 15 entries and are filled in the same order. Keep their counts
				// equal when adding or removing a column.
				ExportDataList.Add(new ExportData());
				ExportDataList[0].DataTableName = "t";
				ExportDataList[0].ColumnNames.Add("ptnamGroup");
				ExportDataList[0].ColumnNames.Add("ptnam");
				ExportDataList[0].ColumnNames.Add("glacode");
				ExportDataList[0].ColumnNames.Add("glanam");
				ExportDataList[0].ColumnNames.Add("worknr");
				ExportDataList[0].ColumnNames.Add("worknam");
				ExportDataList[0].ColumnNames.Add("spplcode");
				ExportDataList[0].ColumnNames.Add("splnam");
				ExportDataList[0].ColumnNames.Add("regnum");
				ExportDataList[0].ColumnNames.Add("recdat");
				ExportDataList[0].ColumnNames.Add("regTxt");
				ExportDataList[0].ColumnNames.Add("paramttr");
				ExportDataList[0].ColumnNames.Add("paramtba");
				ExportDataList[0].ColumnNames.Add("curcode");
				ExportDataList[0].ColumnNames.Add("sendinv");

				ExportDataList[0].DisplayedNames.Add("Partner csoportja");
				ExportDataList[0].DisplayedNames.Add("Partner");
				ExportDataList[0].DisplayedNames.Add("Főkönyvi szám");
				ExportDataList[0].DisplayedNames.Add("Főkönyvi szám név");
				ExportDataList[0].DisplayedNames.Add("Munkaszám");
				ExportDataList[0].DisplayedNames.Add(pLanguageClass.lngMain.TranslateOneValue("Elszámolási hely") + " kód");
				ExportDataList[0].DisplayedNames.Add(pLanguageClass.lngMain.TranslateOneValue("Elszámolási hely") + " név");
				ExportDataList[0].DisplayedNames.Add("Rögzítési szám");
				ExportDataList[0].DisplayedNames.Add(pLanguageClass.lngMain.TranslateOneValue("Tételösszeg") + " " + pLanguageClass.lngMain.TranslateOneValue("Tartozik"));
				ExportDataList[0].DisplayedNames.Add(pLanguageClass.lngMain.TranslateOneValue("Tételösszeg") + " " + pLanguageClass.lngMain.TranslateOneValue("Követel"));
				ExportDataList[0].DisplayedNames.Add(pLanguageClass.lngMain.TranslateOneValue("Tételösszeg") + " " + pLanguageClass.lngMain.TranslateOneValue("Egyenleg"));
				ExportDataList[0].DisplayedNames.Add(pLanguageClass.lngMain.TranslateOneValue("Elszámolás összege") + " " + pLanguageClass.lngMain.TranslateOneValue("Tartozik"));
				ExportDataList[0].DisplayedNames.Add(pLanguageClass.lngMain.TranslateOneValue("Elszámolás összege") + " " + pLanguageClass.lngMain.TranslateOneValue("Követel"));
				ExportDataList[0].DisplayedNames.Add(pLanguageClass.lngMain.TranslateOneValue("Elszámolás összege") + " " + pLanguageClass.lngMain.TranslateOneValue("Egyenleg"));
				ExportDataList[0].DisplayedNames.Add("Bilonc");

				// The report parameter names must match those defined in the template. Note that
				// hid_spplcode is driven by chbOutputAsTax and refreshdata by
				// chbInvoicesWithDecimals.
				report1.SetParameterValue("ShowCur", this.chbCurrency.Checked);
				report1.SetParameterValue("ShowCurRateExchange", this.chbCurrencyRateExchange.Checked);
				report1.SetParameterValue("ShowClosed", this.chbSenttoChiefaccountant.Checked);
				report1.SetParameterValue("hid_spplcode", this.chbOutputAsTax.Checked);
                report1.SetParameterValue("hid_regnum", this.chbHideRegnum.Checked);
				report1.SetParameterValue("refreshdata", this.chbInvoicesWithDecimals.Checked);

				// txtInterval is null-checked; txtPartner and txtGLA are written without a check,
				// so the template must contain them.
				FastReport.TextObject txt = (FastReport.TextObject)report1.FindObject("txtInterval");
				if (txt != null)
					txt.Text = gf.IntToDate(dtpBegin.Value).ToShortDateString() + " - " + gf.IntToDate(dtpEnd.Value).ToShortDateString();

				txt = (FastReport.TextObject)report1.FindObject("txtPartner");
				if (cbxPartner.SelectedIndex == 0)
					txt.Text = global::Utils.pLanguageClass.lngReps.TranslateOneValue("Összes partner");
				else
					txt.Text = cbxPartner.Text;

				txt = (FastReport.TextObject)report1.FindObject("txtGLA");
				if (filterGLA.rbOne.Checked)
					txt.Text = Functions.GetOneGLAName(Functions.ComboSelValue(filterGLA.cbx));
				else
					txt.Text = "";

				dlg.Close();

				// Holding Ctrl while running opens the report designer, but only after the
				// password dialog returns OK. Otherwise the report is shown.
				if (System.Windows.Forms.Control.ModifierKeys == Keys.Control)
				{
					dlgReportPassword dlgrpwd = new dlgReportPassword();
					DialogResult dlgrpwdrslt = dlgrpwd.ShowDialog();
					if (dlgrpwd.DialogResult == DialogResult.OK)
						report1.Design();
				}
				else
				{
					report1.Show();
				}
			}
		}

		/// <summary>
		/// Wired to the form's Load event. It restores the last used dates and falls back to the
		/// start of the server year and the current server date. If Setup ran earlier, these values
		/// replace the ones computed from the period combo.
		/// </summary>
		private void btnResetDates_Click(object sender, EventArgs e)
		{
			this.dtpBegin.Value = GV.gv.EntryAmountReportStartDate;
			this.dtpEnd.Value = GV.gv.EntryAmountReportEndDate;

			if (this.dtpBegin.Value == -1)
				this.dtpBegin.Value = gf.DateToInt(new DateTime(GV.gv.ServerDate.date.Year, 1, 1));

			if (this.dtpEnd.Value == -1)
				this.dtpEnd.Value = GV.gv.ServerDate.date_int;

			if(AutoPreview)
				btnOk_Click(null, null);
		}


		/// <summary>
		/// Clears both base-amount filter radio buttons and their text boxes, so GetData skips
		/// those filters.
		/// </summary>
		private void btnResetOpenCloseIntervalGLA_Click(object sender, EventArgs e)
		{
			rbGLAOpenCloseIntervalDo.Checked = false;
			rbGLAOpenCloseIntervalOpen.Checked = false;
			this.tbGLAOpenCloseIntervalDoReszam.Text = "";
			this.tbGLAOpenCloseIntervalDoHuzam.Text = "";
			this.tbGLAOpenCloseIntervalOpenHuzam.Text = "";
		}

		/// <summary>
		/// Clears the transaction-amount filter controls in the same way.
		/// </summary>
		private void btnResetOpenCloseIntervalRate_Click(object sender, EventArgs e)
		{
			rbRateExchangeGLAOpenCloseIntervalOpen.Checked = false;
			rbRateExchangeGLAOpenCloseIntervalDo.Checked = false;
			this.tbIDA.Text = "";
			this.tbIDRE.Text = "";
			this.tbIDG.Text = "";
		}

		/// <summary>
		/// The tax-payment box is usable only with chbOutputAsTax. It is unchecked when disabled,
		/// so the extra payment filter in GetData is off.
		/// </summary>
		private void chbOutputAsTax_CheckedChanged(object sender, EventArgs e)
		{
			this.chbTaxPayment.Enabled = chbOutputAsTax.Checked;
			if(!this.chbTaxPayment.Enabled)
				this.chbTaxPayment.Checked = false;
		}

		private void pNumericUpDown4_ValueChanged(object sender, EventArgs e)
		{
			dtpPeriod_SelectedValueChanged(null, null);
		}

		/// <summary>
		/// Indexes 0–11 are months, 12–15 are quarters, and 16 is the whole year. Each end date is
		/// the first day of the next period minus one day, so month lengths and leap years come out
		/// right. For example, index 1 in a leap year gives Feb 1 to Feb 29. December and Q4 use
		/// January 1 of year + 1. Any other index leaves the dates unchanged.
		/// </summary>
		private void dtpPeriod_SelectedValueChanged(object sender, EventArgs e)
		{
			// The server year is the fallback if the year box value cannot be converted.
			int year = GV.gv.ServerDate.date.Year;
			try { year = Convert.ToInt32(this.pNumericUpDown4.Value); } catch { }

			switch (pComboBox1.SelectedIndex)
			{
				case 0: this.dtpBegin.Value = gf.DateToInt(new DateTime(year, 1, 1)); this.dtpEnd.Value = gf.DateToInt(new DateTime(year, 2, 1).AddDays(-1)); break;
				case 1: this.dtpBegin.Value = gf.DateToInt(new DateTime(year, 2, 1)); this.dtpEnd.Value = gf.DateToInt(new DateTime(year, 3, 1).AddDays(-1)); break;
				case 2: this.dtpBegin.Value = gf.DateToInt(new DateTime(year, 3, 1)); this.dtpEnd.Value = gf.DateToInt(new DateTime(year, 4, 1).AddDays(-1)); break;
				case 3: this.dtpBegin.Value = gf.DateToInt(new DateTime(year, 4, 1)); this.dtpEnd.Value = gf.DateToInt(new DateTime(year, 5, 1).AddDays(-1)); break;
				case 4: this.dtpBegin.Value = gf.DateToInt(new DateTime(year, 5, 1)); this.dtpEnd.Value = gf.DateToInt(new DateTime(year, 6, 1).AddDays(-1)); break;
				case 5: this.dtpBegin.Value = gf.DateToInt(new DateTime(year, 6, 1)); this.dtpEnd.Value = gf.DateToInt(new DateTime(year, 7, 1).AddDays(-1)); break;
				case 6: this.dtpBegin.Value = gf.DateToInt(new DateTime(year, 7, 1)); this.dtpEnd.Value = gf.DateToInt(new DateTime(year, 8, 1).AddDays(-1)); break;
				case 7: this.dtpBegin.Value = gf.DateToInt(new DateTime(year, 8, 1)); this.dtpEnd.Value = gf.DateToInt(new DateTime(year, 9, 1).AddDays(-1)); break;
				case 8: this.dtpBegin.Value = gf.DateToInt(new DateTime(year, 9, 1)); this.dtpEnd.Value = gf.DateToInt(new DateTime(year, 10, 1).AddDays(-1)); break;
				case 9: this.dtpBegin.Value = gf.DateToInt(new DateTime(year, 10, 1)); this.dtpEnd.Value = gf.DateToInt(new DateTime(year, 11, 1).AddDays(-1)); break;
				case 10: this.dtpBegin.Value = gf.DateToInt(new DateTime(year, 11, 1)); this.dtpEnd.Value = gf.DateToInt(new DateTime(year, 12, 1).AddDays(-1)); break;
				case 11: this.dtpBegin.Value = gf.DateToInt(new DateTime(year, 12, 1)); this.dtpEnd.Value = gf.DateToInt(new DateTime(year + 1, 1, 1).AddDays(-1)); break;

				case 12: this.dtpBegin.Value = gf.DateToInt(new DateTime(year, 1, 1)); this.dtpEnd.Value = gf.DateToInt(new DateTime(year, 4, 1).AddDays(-1)); break;
				case 13: this.dtpBegin.Value = gf.DateToInt(new DateTime(year, 4, 1)); this.dtpEnd.Value = gf.DateToInt(new DateTime(year, 7, 1).AddDays(-1)); break;
				case 14: this.dtpBegin.Value = gf.DateToInt(new DateTime(year, 7, 1)); this.dtpEnd.Value = gf.DateToInt(new DateTime(year, 10, 1).AddDays(-1)); break;
				case 15: this.dtpBegin.Value = gf.DateToInt(new DateTime(year, 10, 1)); this.dtpEnd.Value = gf.DateToInt(new DateTime(year + 1, 1, 1).AddDays(-1)); break;

				case 16: this.dtpBegin.Value = gf.DateToInt(new DateTime(year, 1, 1)); this.dtpEnd.Value = gf.DateToInt(new DateTime(year + 1, 1, 1).AddDays(-1)); break;
			}
		}

		/// <summary>
		/// F2 runs the same path as the query button.
		/// </summary>
		private void dlgReportGlaLines_KeyDown(object s, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F2)
			{
				btnOk_Click(null, null);
			}
		}


		#region Windows Form Designer generated code

		public pComponents.pSpecialDateTimePicker dtpEnd;
		public pComponents.pSpecialDateTimePicker dtpBegin;
		private pComponents.pLabel pLabel3;
		private pComponents.pLabel pLabel1;
		private pComponents.pPanel pPanelDate;
		private pComponents.pLabel pLabel5;
		private pComponents.pButton pButton1;
		private pComponents.pTableLayoutPanel pTableLayoutPanel2;
		private pComponents.pPanel pPanel2;
		private pComponents.pPanel pPanel6;
		private pComponents.pCollapsePanel pCollapsePanel1;
		private pComponents.pCollapsePanel pCollapsePanel2;
		private pComponents.pPanel pPanel4;
		private pComponents.pTextBox tbGLAOpenCloseIntervalOpenHuzam;
		private pComponents.pTextBox tbGLAOpenCloseIntervalDoHuzam;
		private pComponents.pTextBox tbGLAOpenCloseIntervalDoReszam;
		private pComponents.pRadioButton rbGLAOpenCloseIntervalOpen;
		private pComponents.pRadioButton rbGLAOpenCloseIntervalDo;
		private pComponents.pLabel pLabel17;
		private pComponents.pPanel pPanel5;
		private pComponents.pTextBox tbIDG;
		private pComponents.pTextBox tbIDRE;
		private pComponents.pTextBox tbIDA;
		private pComponents.pRadioButton rbRateExchangeGLAOpenCloseIntervalDo;
		private pComponents.pRadioButton rbRateExchangeGLAOpenCloseIntervalOpen;
		private pComponents.pLabel pLabel13;
		private pComponents.pPanel pPanel8;
		private pComponents.pPanel pPanel7;
		private pComponents.pPanel pPanel9;
		private pComponents.pToolButton pToolButton3;
		private pComponents.pToolButton pToolButton4;
		private pComponents.pCheckBox chbOutputAsTax;
        public pComponents.pComboBox cbxPartner;
        public pComponents.pCheckBox chbCurrency;
		public ima.UserControls.ucGLRepFilter filterGLA;
		public ima.UserControls.ucGLRepFilter filterWN;
		public ima.UserControls.ucGLRepFilter filterSpendPlace;
		private pComponents.pCheckBox chbHideRegnum;
		public pComponents.pCheckBox chbNoCloseRecords;
		private pComponents.pCheckBox chbTaxPayment;
		private pComponents.pCheckBox chbDE;
		private pComponents.pCheckBox chbEN;
		private pComponents.pCheckBox chbHU;
		private pComponents.pCheckBox chbSenttoChiefaccountant;
		public pComponents.pCheckBox chbCurrencyRateExchange;
		private pComponents.pCheckBox chbInvoicesWithDecimals;
        private pComponents.pNumericUpDown pNumericUpDown4;
        private pComponents.pLabel pLabel2;
        private pComponents.pComboBox pComboBox1;
        private pComponents.pLabel pLabel4;
        private pComponents.pCheckBox chbSameInvoiceOnly;
        private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Disposes the designer component container before the base form's own cleanup.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Designer layout. Besides placement, it wires the event handlers the logic depends on:
		/// Load to btnResetDates_Click, the period combo and year box to the date recalculation,
		/// chbOutputAsTax to the tax-payment toggle, and KeyDown to F2. Both date pickers start at
		/// -1, which btnOk_Click treats as unset.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgReportGlaLines));
            this.dtpEnd = new pComponents.pSpecialDateTimePicker();
            this.dtpBegin = new pComponents.pSpecialDateTimePicker();
            this.pLabel3 = new pComponents.pLabel();
            this.pLabel1 = new pComponents.pLabel();
            this.pPanelDate = new pComponents.pPanel();
            this.pNumericUpDown4 = new pComponents.pNumericUpDown();
            this.pLabel2 = new pComponents.pLabel();
            this.pComboBox1 = new pComponents.pComboBox();
            this.pLabel4 = new pComponents.pLabel();
            this.pLabel5 = new pComponents.pLabel();
            this.cbxPartner = new pComponents.pComboBox();
            this.pButton1 = new pComponents.pButton();
            this.chbCurrency = new pComponents.pCheckBox();
            this.filterGLA = new ima.UserControls.ucGLRepFilter();
            this.pTableLayoutPanel2 = new pComponents.pTableLayoutPanel();
            this.filterWN = new ima.UserControls.ucGLRepFilter();
            this.filterSpendPlace = new ima.UserControls.ucGLRepFilter();
            this.pPanel2 = new pComponents.pPanel();
            this.pPanel7 = new pComponents.pPanel();
            this.pCollapsePanel2 = new pComponents.pCollapsePanel();
            this.pPanel4 = new pComponents.pPanel();
            this.pToolButton3 = new pComponents.pToolButton();
            this.tbGLAOpenCloseIntervalOpenHuzam = new pComponents.pTextBox();
            this.tbGLAOpenCloseIntervalDoHuzam = new pComponents.pTextBox();
            this.tbGLAOpenCloseIntervalDoReszam = new pComponents.pTextBox();
            this.rbGLAOpenCloseIntervalOpen = new pComponents.pRadioButton();
            this.rbGLAOpenCloseIntervalDo = new pComponents.pRadioButton();
            this.pLabel17 = new pComponents.pLabel();
            this.pPanel5 = new pComponents.pPanel();
            this.pToolButton4 = new pComponents.pToolButton();
            this.tbIDG = new pComponents.pTextBox();
            this.tbIDRE = new pComponents.pTextBox();
            this.tbIDA = new pComponents.pTextBox();
            this.rbRateExchangeGLAOpenCloseIntervalDo = new pComponents.pRadioButton();
            this.rbRateExchangeGLAOpenCloseIntervalOpen = new pComponents.pRadioButton();
            this.pLabel13 = new pComponents.pLabel();
            this.pPanel8 = new pComponents.pPanel();
            this.pCollapsePanel1 = new pComponents.pCollapsePanel();
            this.pPanel6 = new pComponents.pPanel();
            this.chbSameInvoiceOnly = new pComponents.pCheckBox();
            this.chbInvoicesWithDecimals = new pComponents.pCheckBox();
            this.chbCurrencyRateExchange = new pComponents.pCheckBox();
            this.chbSenttoChiefaccountant = new pComponents.pCheckBox();
            this.chbDE = new pComponents.pCheckBox();
            this.chbEN = new pComponents.pCheckBox();
            this.chbHU = new pComponents.pCheckBox();
            this.chbTaxPayment = new pComponents.pCheckBox();
            this.chbNoCloseRecords = new pComponents.pCheckBox();
            this.chbHideRegnum = new pComponents.pCheckBox();
            this.chbOutputAsTax = new pComponents.pCheckBox();
            this.pPanel9 = new pComponents.pPanel();
            this.pnlLeftMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
            this.pnlRepPrevMain.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pPanelDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pNumericUpDown4)).BeginInit();
            this.pTableLayoutPanel2.SuspendLayout();
            this.pPanel2.SuspendLayout();
            this.pCollapsePanel2.SuspendLayout();
            this.pPanel4.SuspendLayout();
            this.pPanel5.SuspendLayout();
            this.pCollapsePanel1.SuspendLayout();
            this.pPanel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // reppreview
            // 
            this.reppreview.Location = new System.Drawing.Point(321, 0);
            this.reppreview.Size = new System.Drawing.Size(804, 675);
            // 
            // pCollapseSplitter1
            // 
            this.pCollapseSplitter1.Location = new System.Drawing.Point(313, 0);
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.pButton1);
            this.pnlLeftMenu.Controls.Add(this.pPanel2);
            this.pnlLeftMenu.Size = new System.Drawing.Size(313, 675);
            this.pnlLeftMenu.TabIndex = 0;
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pPanel2, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pButton1, 0);
            // 
            // imgRepPrevBottom
            // 
            this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 447);
            this.imgRepPrevBottom.Size = new System.Drawing.Size(313, 228);
            // 
            // pnlRepPrevMain
            // 
            this.pnlRepPrevMain.Size = new System.Drawing.Size(1148, 675);
            // 
            // as1
            // 
            this.as1.Location = new System.Drawing.Point(1125, 0);
            this.as1.Size = new System.Drawing.Size(23, 675);
            // 
            // btnExport
            // 
            this.btnExport.Visible = true;
            // 
            // btnEmail
            // 
            this.btnEmail.Location = new System.Drawing.Point(690, 6);
            // 
            // chbShowPrintedAtFromRepository
            // 
            this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(4, 12);
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 675);
            this.pPanel1.Size = new System.Drawing.Size(1148, 36);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(522, 1);
            // 
            // grs
            // 
            this.grs.TitleGradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            // 
            // grsWhite
            // 
            this.grsWhite.TitleGradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "offline_task_Preview");
            this.imlGridMenu.Images.SetKeyName(1, "offline_task_Print");
            this.imlGridMenu.Images.SetKeyName(2, "offline_task_Export");
            this.imlGridMenu.Images.SetKeyName(3, "offline_task_Email");
            this.imlGridMenu.Images.SetKeyName(4, "offline_task_Select");
            // 
            // dtpEnd
            // 
            this.dtpEnd.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpEnd.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpEnd.Location = new System.Drawing.Point(128, 78);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(102, 28);
            this.dtpEnd.TabIndex = 3;
            this.dtpEnd.UseShortTimeFormat = false;
            this.dtpEnd.Value = -1;
            // 
            // dtpBegin
            // 
            this.dtpBegin.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpBegin.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpBegin.Location = new System.Drawing.Point(0, 78);
            this.dtpBegin.Name = "dtpBegin";
            this.dtpBegin.Size = new System.Drawing.Size(102, 26);
            this.dtpBegin.TabIndex = 2;
            this.dtpBegin.UseShortTimeFormat = false;
            this.dtpBegin.Value = -1;
            // 
            // pLabel3
            // 
            this.pLabel3.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(128, 60);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "-tól";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(122, 17);
            this.pLabel3.TabIndex = 0;
            this.pLabel3.Text = "-tól";
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // pLabel1
            // 
            this.pLabel1.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(0, 60);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "Rögzítés dátuma-";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(122, 17);
            this.pLabel1.TabIndex = 3;
            this.pLabel1.Text = "Rögzítés dátuma:";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pPanelDate
            // 
            this.pPanelDate.Controls.Add(this.pNumericUpDown4);
            this.pPanelDate.Controls.Add(this.pLabel2);
            this.pPanelDate.Controls.Add(this.pComboBox1);
            this.pPanelDate.Controls.Add(this.pLabel4);
            this.pPanelDate.Controls.Add(this.dtpBegin);
            this.pPanelDate.Controls.Add(this.dtpEnd);
            this.pPanelDate.Controls.Add(this.pLabel1);
            this.pPanelDate.Controls.Add(this.pLabel3);
            this.pPanelDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanelDate.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanelDate.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanelDate.Location = new System.Drawing.Point(0, 0);
            this.pPanelDate.Name = "pPanel3";
            this.pPanelDate.Size = new System.Drawing.Size(292, 113);
            this.pPanelDate.TabIndex = 0;
            // 
            // pNumericUpDown4
            // 
            this.pNumericUpDown4.Location = new System.Drawing.Point(0, 25);
            this.pNumericUpDown4.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.pNumericUpDown4.Name = "pNumericUpDown4";
            this.pNumericUpDown4.Size = new System.Drawing.Size(79, 22);
            this.pNumericUpDown4.TabIndex = 0;
            this.pNumericUpDown4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.pNumericUpDown4.ValueChanged += new System.EventHandler(this.pNumericUpDown4_ValueChanged);
            // 
            // pLabel2
            // 
            this.pLabel2.AutoSize = true;
            this.pLabel2.ForeColor = System.Drawing.Color.Khaki;
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(0, 6);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "Év";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(29, 19);
            this.pLabel2.TabIndex = 102;
            this.pLabel2.Text = "Év";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // pComboBox1
            // 
            this.pComboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pComboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pComboBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.pComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pComboBox1.FormattingEnabled = true;
            this.pComboBox1.Items.AddRange(new object[] {
            "Január",
            "Február",
            "Március",
            "Április",
            "Május",
            "Június",
            "Július",
            "Augusztus",
            "Szeptember",
            "Október",
            "November",
            "December",
            "I. negyedév",
            "II. negyedév",
            "III. negyedév",
            "IV. negyedév",
            "Egész év"});
            this.pComboBox1.Location = new System.Drawing.Point(100, 24);
            this.pComboBox1.Name = "pComboBox1";
            this.pComboBox1.SearchValueResetInterval = 2000D;
            this.pComboBox1.Size = new System.Drawing.Size(121, 23);
            this.pComboBox1.TabIndex = 1;
            this.pComboBox1.TranslateIt = true;
            this.pComboBox1.SelectedValueChanged += new System.EventHandler(this.dtpPeriod_SelectedValueChanged);
            // 
            // pLabel4
            // 
            this.pLabel4.AutoSize = true;
            this.pLabel4.ForeColor = System.Drawing.Color.Khaki;
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(100, 6);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "Válassz-";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(47, 19);
            this.pLabel4.TabIndex = 101;
            this.pLabel4.Text = "Válassz:";
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // pLabel5
            // 
            this.pLabel5.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel5.Int1 = 0;
            this.pLabel5.Location = new System.Drawing.Point(0, 8);
            this.pLabel5.Name = "pLabel5";
            this.pLabel5.pText1 = "Partner:";
            this.pLabel5.pText2 = "";
            this.pLabel5.pText3 = "";
            this.pLabel5.Size = new System.Drawing.Size(122, 17);
            this.pLabel5.TabIndex = 7;
            this.pLabel5.Text = "Partner:";
            this.pLabel5.UseCompatibleTextRendering = true;
            // 
            // cbxPartner
            // 
            this.cbxPartner.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxPartner.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxPartner.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxPartner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPartner.FormattingEnabled = true;
            this.cbxPartner.Location = new System.Drawing.Point(0, 28);
            this.cbxPartner.Name = "cbxPartner";
            this.cbxPartner.SearchValueResetInterval = 2000D;
            this.cbxPartner.Size = new System.Drawing.Size(267, 23);
            this.cbxPartner.TabIndex = 0;
            this.cbxPartner.TranslateIt = false;
            // 
            // pButton1
            // 
            this.pButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pButton1.ForeColor = System.Drawing.Color.DimGray;
            this.pButton1.Location = new System.Drawing.Point(194, 639);
            this.pButton1.Name = "pButton1";
            this.pButton1.Size = new System.Drawing.Size(100, 27);
            this.pButton1.TabIndex = 0;
            this.pButton1.Text = "Lekérdezés";
            this.pButton1.UseVisualStyleBackColor = true;
            this.pButton1.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // chbCurrency
            // 
            this.chbCurrency.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbCurrency.Location = new System.Drawing.Point(0, 56);
            this.chbCurrency.Name = "chbCurrency";
            this.chbCurrency.Size = new System.Drawing.Size(230, 24);
            this.chbCurrency.TabIndex = 1;
            this.chbCurrency.Text = "Deviza adatokat is mutasson!";
            this.chbCurrency.UseVisualStyleBackColor = true;
            // 
            // filterGLA
            // 
            this.filterGLA.AutoSize = true;
            this.filterGLA.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.filterGLA.BackColor = System.Drawing.Color.WhiteSmoke;
            this.filterGLA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterGLA.Location = new System.Drawing.Point(3, 3);
            this.filterGLA.Name = "filterGLA";
            this.filterGLA.Size = new System.Drawing.Size(275, 140);
            this.filterGLA.TabIndex = 0;
            // 
            // pTableLayoutPanel2
            // 
            this.pTableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pTableLayoutPanel2.ColumnCount = 1;
            this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pTableLayoutPanel2.Controls.Add(this.filterGLA, 0, 0);
            this.pTableLayoutPanel2.Controls.Add(this.filterWN, 0, 1);
            this.pTableLayoutPanel2.Controls.Add(this.filterSpendPlace, 0, 1);
            this.pTableLayoutPanel2.Location = new System.Drawing.Point(4, 25);
            this.pTableLayoutPanel2.Name = "pTableLayoutPanel2";
            this.pTableLayoutPanel2.RowCount = 1;
            this.pTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.pTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.pTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.pTableLayoutPanel2.Size = new System.Drawing.Size(281, 439);
            this.pTableLayoutPanel2.TabIndex = 23;
            // 
            // filterWN
            // 
            this.filterWN.AutoSize = true;
            this.filterWN.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.filterWN.BackColor = System.Drawing.Color.WhiteSmoke;
            this.filterWN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterWN.Location = new System.Drawing.Point(3, 295);
            this.filterWN.Name = "filterWN";
            this.filterWN.Size = new System.Drawing.Size(275, 141);
            this.filterWN.TabIndex = 0;
            // 
            // filterSpendPlace
            // 
            this.filterSpendPlace.AutoSize = true;
            this.filterSpendPlace.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.filterSpendPlace.BackColor = System.Drawing.Color.WhiteSmoke;
            this.filterSpendPlace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterSpendPlace.Location = new System.Drawing.Point(3, 149);
            this.filterSpendPlace.Name = "filterSpendPlace";
            this.filterSpendPlace.Size = new System.Drawing.Size(275, 140);
            this.filterSpendPlace.TabIndex = 2;
            // 
            // pPanel2
            // 
            this.pPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pPanel2.AutoScroll = true;
            this.pPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(87)))), ((int)(((byte)(132)))));
            this.pPanel2.Controls.Add(this.pPanel7);
            this.pPanel2.Controls.Add(this.pCollapsePanel2);
            this.pPanel2.Controls.Add(this.pPanel8);
            this.pPanel2.Controls.Add(this.pCollapsePanel1);
            this.pPanel2.Controls.Add(this.pPanel6);
            this.pPanel2.Controls.Add(this.pPanel9);
            this.pPanel2.Controls.Add(this.pPanelDate);
            this.pPanel2.ForeColor = System.Drawing.Color.Gainsboro;
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(4, 36);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Size = new System.Drawing.Size(309, 594);
            this.pPanel2.TabIndex = 23;
            // 
            // pPanel7
            // 
            this.pPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel7.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel7.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel7.Location = new System.Drawing.Point(0, 1093);
            this.pPanel7.Name = "pPanel7";
            this.pPanel7.Size = new System.Drawing.Size(289, 35);
            this.pPanel7.TabIndex = 4;
            // 
            // pCollapsePanel2
            // 
            this.pCollapsePanel2.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.pCollapsePanel2.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.pCollapsePanel2.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel2.Controls.Add(this.pPanel4);
            this.pCollapsePanel2.Controls.Add(this.pPanel5);
            this.pCollapsePanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pCollapsePanel2.FullHeight = 180;
            this.pCollapsePanel2.FullWidth = 200;
            this.pCollapsePanel2.Int1 = 0;
            this.pCollapsePanel2.Int2 = 0;
            this.pCollapsePanel2.Int3 = 0;
            this.pCollapsePanel2.Int4 = 0;
            this.pCollapsePanel2.Location = new System.Drawing.Point(0, 913);
            this.pCollapsePanel2.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pCollapsePanel2.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.pCollapsePanel2.Name = "pCollapsePanel2";
            this.pCollapsePanel2.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel2.Size = new System.Drawing.Size(289, 180);
            this.pCollapsePanel2.Str1 = null;
            this.pCollapsePanel2.Str2 = null;
            this.pCollapsePanel2.Str3 = null;
            this.pCollapsePanel2.Str4 = null;
            this.pCollapsePanel2.TabIndex = 3;
            this.pCollapsePanel2.Title = "Mező";
            this.pCollapsePanel2.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pCollapsePanel2.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pCollapsePanel2.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pCollapsePanel2.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // pPanel4
            // 
            this.pPanel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pPanel4.Controls.Add(this.pToolButton3);
            this.pPanel4.Controls.Add(this.tbGLAOpenCloseIntervalOpenHuzam);
            this.pPanel4.Controls.Add(this.tbGLAOpenCloseIntervalDoHuzam);
            this.pPanel4.Controls.Add(this.tbGLAOpenCloseIntervalDoReszam);
            this.pPanel4.Controls.Add(this.rbGLAOpenCloseIntervalOpen);
            this.pPanel4.Controls.Add(this.rbGLAOpenCloseIntervalDo);
            this.pPanel4.Controls.Add(this.pLabel17);
            this.pPanel4.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel4.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel4.Location = new System.Drawing.Point(4, 25);
            this.pPanel4.Name = "pPanel4";
            this.pPanel4.Size = new System.Drawing.Size(281, 75);
            this.pPanel4.TabIndex = 95;
            // 
            // pToolButton3
            // 
            this.pToolButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pToolButton3.BackColor = System.Drawing.Color.Transparent;
            this.pToolButton3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.pToolButton3.Checked = false;
            this.pToolButton3.Down = false;
            this.pToolButton3.FlatAppearance.BorderSize = 0;
            this.pToolButton3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.pToolButton3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.pToolButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pToolButton3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pToolButton3.FormNameToStart = "";
            this.pToolButton3.Image = global::ima.Properties.Resources.delete2;
            this.pToolButton3.Location = new System.Drawing.Point(247, 5);
            this.pToolButton3.Name = "pToolButton3";
            this.pToolButton3.RightName = "";
            this.pToolButton3.Size = new System.Drawing.Size(31, 29);
            this.pToolButton3.TabIndex = 97;
            this.pToolButton3.TabStop = false;
            this.pToolButton3.UseVisualStyleBackColor = false;
            this.pToolButton3.Click += new System.EventHandler(this.btnResetOpenCloseIntervalGLA_Click);
            // 
            // tbGLAOpenCloseIntervalOpenHuzam
            // 
            this.tbGLAOpenCloseIntervalOpenHuzam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbGLAOpenCloseIntervalOpenHuzam.BackColor = System.Drawing.Color.White;
            this.tbGLAOpenCloseIntervalOpenHuzam.DefaultValue = double.NaN;
            this.tbGLAOpenCloseIntervalOpenHuzam.Font = new System.Drawing.Font("Courier New", 9F);
            this.tbGLAOpenCloseIntervalOpenHuzam.Location = new System.Drawing.Point(197, 47);
            this.tbGLAOpenCloseIntervalOpenHuzam.Name = "tbGLAOpenCloseIntervalOpenHuzam";
            this.tbGLAOpenCloseIntervalOpenHuzam.pColor = System.Drawing.Color.White;
            this.tbGLAOpenCloseIntervalOpenHuzam.pFont = new System.Drawing.Font("Courier New", 9F);
            this.tbGLAOpenCloseIntervalOpenHuzam.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbGLAOpenCloseIntervalOpenHuzam.pNegativeFont = new System.Drawing.Font("Courier New", 9F);
            this.tbGLAOpenCloseIntervalOpenHuzam.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbGLAOpenCloseIntervalOpenHuzam.pReadOnlyFont = new System.Drawing.Font("Courier New", 9F);
            this.tbGLAOpenCloseIntervalOpenHuzam.pText1 = "";
            this.tbGLAOpenCloseIntervalOpenHuzam.pText2 = "";
            this.tbGLAOpenCloseIntervalOpenHuzam.pText3 = "";
            this.tbGLAOpenCloseIntervalOpenHuzam.pType = TEditType.etFloat;
            this.tbGLAOpenCloseIntervalOpenHuzam.Size = new System.Drawing.Size(81, 22);
            this.tbGLAOpenCloseIntervalOpenHuzam.TabIndex = 3;
            this.tbGLAOpenCloseIntervalOpenHuzam.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbGLAOpenCloseIntervalOpenHuzam.Value = null;
            // 
            // tbGLAOpenCloseIntervalDoHuzam
            // 
            this.tbGLAOpenCloseIntervalDoHuzam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbGLAOpenCloseIntervalDoHuzam.BackColor = System.Drawing.Color.White;
            this.tbGLAOpenCloseIntervalDoHuzam.DefaultValue = double.NaN;
            this.tbGLAOpenCloseIntervalDoHuzam.Font = new System.Drawing.Font("Courier New", 9F);
            this.tbGLAOpenCloseIntervalDoHuzam.Location = new System.Drawing.Point(108, 47);
            this.tbGLAOpenCloseIntervalDoHuzam.Name = "tbGLAOpenCloseIntervalDoHuzam";
            this.tbGLAOpenCloseIntervalDoHuzam.pColor = System.Drawing.Color.White;
            this.tbGLAOpenCloseIntervalDoHuzam.pFont = new System.Drawing.Font("Courier New", 9F);
            this.tbGLAOpenCloseIntervalDoHuzam.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbGLAOpenCloseIntervalDoHuzam.pNegativeFont = new System.Drawing.Font("Courier New", 9F);
            this.tbGLAOpenCloseIntervalDoHuzam.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbGLAOpenCloseIntervalDoHuzam.pReadOnlyFont = new System.Drawing.Font("Courier New", 9F);
            this.tbGLAOpenCloseIntervalDoHuzam.pText1 = "";
            this.tbGLAOpenCloseIntervalDoHuzam.pText2 = "";
            this.tbGLAOpenCloseIntervalDoHuzam.pText3 = "";
            this.tbGLAOpenCloseIntervalDoHuzam.pType = TEditType.etFloat;
            this.tbGLAOpenCloseIntervalDoHuzam.Size = new System.Drawing.Size(83, 22);
            this.tbGLAOpenCloseIntervalDoHuzam.TabIndex = 2;
            this.tbGLAOpenCloseIntervalDoHuzam.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbGLAOpenCloseIntervalDoHuzam.Value = null;
            // 
            // tbGLAOpenCloseIntervalDoReszam
            // 
            this.tbGLAOpenCloseIntervalDoReszam.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbGLAOpenCloseIntervalDoReszam.BackColor = System.Drawing.Color.White;
            this.tbGLAOpenCloseIntervalDoReszam.DefaultValue = double.NaN;
            this.tbGLAOpenCloseIntervalDoReszam.Font = new System.Drawing.Font("Courier New", 9F);
            this.tbGLAOpenCloseIntervalDoReszam.Location = new System.Drawing.Point(6, 47);
            this.tbGLAOpenCloseIntervalDoReszam.Name = "tbGLAOpenCloseIntervalDoReszam";
            this.tbGLAOpenCloseIntervalDoReszam.pColor = System.Drawing.Color.White;
            this.tbGLAOpenCloseIntervalDoReszam.pFont = new System.Drawing.Font("Courier New", 9F);
            this.tbGLAOpenCloseIntervalDoReszam.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbGLAOpenCloseIntervalDoReszam.pNegativeFont = new System.Drawing.Font("Courier New", 9F);
            this.tbGLAOpenCloseIntervalDoReszam.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbGLAOpenCloseIntervalDoReszam.pReadOnlyFont = new System.Drawing.Font("Courier New", 9F);
            this.tbGLAOpenCloseIntervalDoReszam.pText1 = "";
            this.tbGLAOpenCloseIntervalDoReszam.pText2 = "";
            this.tbGLAOpenCloseIntervalDoReszam.pText3 = "";
            this.tbGLAOpenCloseIntervalDoReszam.pType = TEditType.etFloat;
            this.tbGLAOpenCloseIntervalDoReszam.Size = new System.Drawing.Size(96, 22);
            this.tbGLAOpenCloseIntervalDoReszam.TabIndex = 1;
            this.tbGLAOpenCloseIntervalDoReszam.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbGLAOpenCloseIntervalDoReszam.Value = null;
            // 
            // rbGLAOpenCloseIntervalOpen
            // 
            this.rbGLAOpenCloseIntervalOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbGLAOpenCloseIntervalOpen.ForeColor = System.Drawing.Color.Gainsboro;
            this.rbGLAOpenCloseIntervalOpen.Location = new System.Drawing.Point(114, 22);
            this.rbGLAOpenCloseIntervalOpen.Name = "rbGLAOpenCloseIntervalOpen";
            this.rbGLAOpenCloseIntervalOpen.Size = new System.Drawing.Size(155, 24);
            this.rbGLAOpenCloseIntervalOpen.TabIndex = 96;
            this.rbGLAOpenCloseIntervalOpen.TabStop = true;
            this.rbGLAOpenCloseIntervalOpen.Text = "Csak a zártakat mutasd!";
            this.rbGLAOpenCloseIntervalOpen.UseVisualStyleBackColor = true;
            // 
            // rbGLAOpenCloseIntervalDo
            // 
            this.rbGLAOpenCloseIntervalDo.ForeColor = System.Drawing.Color.Gainsboro;
            this.rbGLAOpenCloseIntervalDo.Location = new System.Drawing.Point(6, 22);
            this.rbGLAOpenCloseIntervalDo.Name = "rbGLAOpenCloseIntervalDo";
            this.rbGLAOpenCloseIntervalDo.Size = new System.Drawing.Size(98, 24);
            this.rbGLAOpenCloseIntervalDo.TabIndex = 0;
            this.rbGLAOpenCloseIntervalDo.TabStop = true;
            this.rbGLAOpenCloseIntervalDo.Text = "Besorolt módon";
            this.rbGLAOpenCloseIntervalDo.UseVisualStyleBackColor = true;
            // 
            // pLabel17
            // 
            this.pLabel17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel17.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.pLabel17.Int1 = 0;
            this.pLabel17.Location = new System.Drawing.Point(6, 5);
            this.pLabel17.Name = "pLabel17";
            this.pLabel17.pText1 = "Számla-intervallum változása";
            this.pLabel17.pText2 = "";
            this.pLabel17.pText3 = "";
            this.pLabel17.Size = new System.Drawing.Size(237, 14);
            this.pLabel17.TabIndex = 94;
            this.pLabel17.Text = "Számla-intervallum változása";
            this.pLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel17.UseCompatibleTextRendering = true;
            // 
            // pPanel5
            // 
            this.pPanel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pPanel5.Controls.Add(this.pToolButton4);
            this.pPanel5.Controls.Add(this.tbIDG);
            this.pPanel5.Controls.Add(this.tbIDRE);
            this.pPanel5.Controls.Add(this.tbIDA);
            this.pPanel5.Controls.Add(this.rbRateExchangeGLAOpenCloseIntervalDo);
            this.pPanel5.Controls.Add(this.rbRateExchangeGLAOpenCloseIntervalOpen);
            this.pPanel5.Controls.Add(this.pLabel13);
            this.pPanel5.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel5.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel5.Location = new System.Drawing.Point(4, 99);
            this.pPanel5.Name = "pPanel5";
            this.pPanel5.Size = new System.Drawing.Size(281, 77);
            this.pPanel5.TabIndex = 96;
            // 
            // pToolButton4
            // 
            this.pToolButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pToolButton4.BackColor = System.Drawing.Color.Transparent;
            this.pToolButton4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.pToolButton4.Checked = false;
            this.pToolButton4.Down = false;
            this.pToolButton4.FlatAppearance.BorderSize = 0;
            this.pToolButton4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.pToolButton4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.pToolButton4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pToolButton4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pToolButton4.FormNameToStart = "";
            this.pToolButton4.Image = global::ima.Properties.Resources.delete2;
            this.pToolButton4.Location = new System.Drawing.Point(247, 7);
            this.pToolButton4.Name = "pToolButton4";
            this.pToolButton4.RightName = "";
            this.pToolButton4.Size = new System.Drawing.Size(31, 29);
            this.pToolButton4.TabIndex = 97;
            this.pToolButton4.TabStop = false;
            this.pToolButton4.UseVisualStyleBackColor = false;
            this.pToolButton4.Click += new System.EventHandler(this.btnResetOpenCloseIntervalRate_Click);
            // 
            // tbIDG
            // 
            this.tbIDG.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbIDG.BackColor = System.Drawing.Color.White;
            this.tbIDG.DefaultValue = double.NaN;
            this.tbIDG.Font = new System.Drawing.Font("Courier New", 9F);
            this.tbIDG.Location = new System.Drawing.Point(197, 49);
            this.tbIDG.Name = "tbIDG";
            this.tbIDG.pColor = System.Drawing.Color.White;
            this.tbIDG.pFont = new System.Drawing.Font("Courier New", 9F);
            this.tbIDG.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbIDG.pNegativeFont = new System.Drawing.Font("Courier New", 9F);
            this.tbIDG.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbIDG.pReadOnlyFont = new System.Drawing.Font("Courier New", 9F);
            this.tbIDG.pText1 = "";
            this.tbIDG.pText2 = "";
            this.tbIDG.pText3 = "";
            this.tbIDG.pType = TEditType.etFloat;
            this.tbIDG.Size = new System.Drawing.Size(81, 22);
            this.tbIDG.TabIndex = 3;
            this.tbIDG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbIDG.Value = null;
            // 
            // tbIDRE
            // 
            this.tbIDRE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbIDRE.BackColor = System.Drawing.Color.White;
            this.tbIDRE.DefaultValue = double.NaN;
            this.tbIDRE.Font = new System.Drawing.Font("Courier New", 9F);
            this.tbIDRE.Location = new System.Drawing.Point(108, 49);
            this.tbIDRE.Name = "tbIDRE";
            this.tbIDRE.pColor = System.Drawing.Color.White;
            this.tbIDRE.pFont = new System.Drawing.Font("Courier New", 9F);
            this.tbIDRE.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbIDRE.pNegativeFont = new System.Drawing.Font("Courier New", 9F);
            this.tbIDRE.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbIDRE.pReadOnlyFont = new System.Drawing.Font("Courier New", 9F);
            this.tbIDRE.pText1 = "";
            this.tbIDRE.pText2 = "";
            this.tbIDRE.pText3 = "";
            this.tbIDRE.pType = TEditType.etFloat;
            this.tbIDRE.Size = new System.Drawing.Size(83, 22);
            this.tbIDRE.TabIndex = 2;
            this.tbIDRE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbIDRE.Value = null;
            // 
            // tbIDA
            // 
            this.tbIDA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbIDA.BackColor = System.Drawing.Color.White;
            this.tbIDA.DefaultValue = double.NaN;
            this.tbIDA.Font = new System.Drawing.Font("Courier New", 9F);
            this.tbIDA.Location = new System.Drawing.Point(6, 49);
            this.tbIDA.Name = "tbIDA";
            this.tbIDA.pColor = System.Drawing.Color.White;
            this.tbIDA.pFont = new System.Drawing.Font("Courier New", 9F);
            this.tbIDA.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbIDA.pNegativeFont = new System.Drawing.Font("Courier New", 9F);
            this.tbIDA.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbIDA.pReadOnlyFont = new System.Drawing.Font("Courier New", 9F);
            this.tbIDA.pText1 = "";
            this.tbIDA.pText2 = "";
            this.tbIDA.pText3 = "";
            this.tbIDA.pType = TEditType.etFloat;
            this.tbIDA.Size = new System.Drawing.Size(96, 22);
            this.tbIDA.TabIndex = 1;
            this.tbIDA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbIDA.Value = null;
            // 
            // rbRateExchangeGLAOpenCloseIntervalDo
            // 
            this.rbRateExchangeGLAOpenCloseIntervalDo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbRateExchangeGLAOpenCloseIntervalDo.ForeColor = System.Drawing.Color.Gainsboro;
            this.rbRateExchangeGLAOpenCloseIntervalDo.Location = new System.Drawing.Point(108, 24);
            this.rbRateExchangeGLAOpenCloseIntervalDo.Name = "rbRateExchangeGLAOpenCloseIntervalDo";
            this.rbRateExchangeGLAOpenCloseIntervalDo.Size = new System.Drawing.Size(155, 24);
            this.rbRateExchangeGLAOpenCloseIntervalDo.TabIndex = 96;
            this.rbRateExchangeGLAOpenCloseIntervalDo.TabStop = true;
            this.rbRateExchangeGLAOpenCloseIntervalDo.Text = "Csak a zártakat mutasd!";
            this.rbRateExchangeGLAOpenCloseIntervalDo.UseVisualStyleBackColor = true;
            // 
            // rbRateExchangeGLAOpenCloseIntervalOpen
            // 
            this.rbRateExchangeGLAOpenCloseIntervalOpen.ForeColor = System.Drawing.Color.Gainsboro;
            this.rbRateExchangeGLAOpenCloseIntervalOpen.Location = new System.Drawing.Point(5, 24);
            this.rbRateExchangeGLAOpenCloseIntervalOpen.Name = "rbRateExchangeGLAOpenCloseIntervalOpen";
            this.rbRateExchangeGLAOpenCloseIntervalOpen.Size = new System.Drawing.Size(98, 24);
            this.rbRateExchangeGLAOpenCloseIntervalOpen.TabIndex = 0;
            this.rbRateExchangeGLAOpenCloseIntervalOpen.TabStop = true;
            this.rbRateExchangeGLAOpenCloseIntervalOpen.Text = "Besorolt módon";
            this.rbRateExchangeGLAOpenCloseIntervalOpen.UseVisualStyleBackColor = true;
            // 
            // pLabel13
            // 
            this.pLabel13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel13.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.pLabel13.Int1 = 0;
            this.pLabel13.Location = new System.Drawing.Point(5, 7);
            this.pLabel13.Name = "pLabel13";
            this.pLabel13.pText1 = "Intervallum változása";
            this.pLabel13.pText2 = "";
            this.pLabel13.pText3 = "";
            this.pLabel13.Size = new System.Drawing.Size(237, 14);
            this.pLabel13.TabIndex = 94;
            this.pLabel13.Text = "Intervallum változása";
            this.pLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel13.UseCompatibleTextRendering = true;
            // 
            // pPanel8
            // 
            this.pPanel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel8.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel8.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel8.Location = new System.Drawing.Point(0, 903);
            this.pPanel8.Name = "pPanel8";
            this.pPanel8.Size = new System.Drawing.Size(289, 10);
            this.pPanel8.TabIndex = 11;
            // 
            // pCollapsePanel1
            // 
            this.pCollapsePanel1.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.pCollapsePanel1.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.pCollapsePanel1.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel1.Controls.Add(this.pTableLayoutPanel2);
            this.pCollapsePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pCollapsePanel1.FullHeight = 463;
            this.pCollapsePanel1.FullWidth = 200;
            this.pCollapsePanel1.Int1 = 0;
            this.pCollapsePanel1.Int2 = 0;
            this.pCollapsePanel1.Int3 = 0;
            this.pCollapsePanel1.Int4 = 0;
            this.pCollapsePanel1.Location = new System.Drawing.Point(0, 440);
            this.pCollapsePanel1.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.Name = "pCollapsePanel1";
            this.pCollapsePanel1.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel1.Size = new System.Drawing.Size(289, 463);
            this.pCollapsePanel1.Str1 = null;
            this.pCollapsePanel1.Str2 = null;
            this.pCollapsePanel1.Str3 = null;
            this.pCollapsePanel1.Str4 = null;
            this.pCollapsePanel1.TabIndex = 2;
            this.pCollapsePanel1.Title = "Partner";
            this.pCollapsePanel1.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pCollapsePanel1.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pCollapsePanel1.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // pPanel6
            // 
            this.pPanel6.Controls.Add(this.chbSameInvoiceOnly);
            this.pPanel6.Controls.Add(this.chbInvoicesWithDecimals);
            this.pPanel6.Controls.Add(this.chbCurrencyRateExchange);
            this.pPanel6.Controls.Add(this.chbSenttoChiefaccountant);
            this.pPanel6.Controls.Add(this.chbDE);
            this.pPanel6.Controls.Add(this.chbEN);
            this.pPanel6.Controls.Add(this.chbHU);
            this.pPanel6.Controls.Add(this.chbTaxPayment);
            this.pPanel6.Controls.Add(this.chbNoCloseRecords);
            this.pPanel6.Controls.Add(this.chbHideRegnum);
            this.pPanel6.Controls.Add(this.chbOutputAsTax);
            this.pPanel6.Controls.Add(this.pLabel5);
            this.pPanel6.Controls.Add(this.chbCurrency);
            this.pPanel6.Controls.Add(this.cbxPartner);
            this.pPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel6.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel6.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel6.Location = new System.Drawing.Point(0, 113);
            this.pPanel6.Name = "pPanel6";
            this.pPanel6.Size = new System.Drawing.Size(289, 327);
            this.pPanel6.TabIndex = 1;
            // 
            // chbSameInvoiceOnly
            // 
            this.chbSameInvoiceOnly.AutoSize = true;
            this.chbSameInvoiceOnly.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbSameInvoiceOnly.Location = new System.Drawing.Point(0, 270);
            this.chbSameInvoiceOnly.Name = "chbSameInvoiceOnly";
            this.chbSameInvoiceOnly.Size = new System.Drawing.Size(118, 18);
            this.chbSameInvoiceOnly.TabIndex = 109;
            this.chbSameInvoiceOnly.Text = "Csak a számla azonos";
            this.chbSameInvoiceOnly.UseVisualStyleBackColor = true;
            // 
            // chbInvoicesWithDecimals
            // 
            this.chbInvoicesWithDecimals.AutoSize = true;
            this.chbInvoicesWithDecimals.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbInvoicesWithDecimals.Location = new System.Drawing.Point(0, 241);
            this.chbInvoicesWithDecimals.Name = "chbInvoicesWithDecimals";
            this.chbInvoicesWithDecimals.Size = new System.Drawing.Size(173, 18);
            this.chbInvoicesWithDecimals.TabIndex = 8;
            this.chbInvoicesWithDecimals.Text = "Tizedes számlaadatok megjelenítése";
            this.chbInvoicesWithDecimals.UseVisualStyleBackColor = true;
            // 
            // chbCurrencyRateExchange
            // 
            this.chbCurrencyRateExchange.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbCurrencyRateExchange.Location = new System.Drawing.Point(-1, 81);
            this.chbCurrencyRateExchange.Name = "chbCurrencyRateExchange";
            this.chbCurrencyRateExchange.Size = new System.Drawing.Size(230, 24);
            this.chbCurrencyRateExchange.TabIndex = 2;
            this.chbCurrencyRateExchange.Text = "Deviza árfolyamot is mutasson!";
            this.chbCurrencyRateExchange.UseVisualStyleBackColor = true;
            // 
            // chbSenttoChiefaccountant
            // 
            this.chbSenttoChiefaccountant.Checked = true;
            this.chbSenttoChiefaccountant.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbSenttoChiefaccountant.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbSenttoChiefaccountant.Location = new System.Drawing.Point(-1, 107);
            this.chbSenttoChiefaccountant.Name = "chbSenttoChiefaccountant";
            this.chbSenttoChiefaccountant.Size = new System.Drawing.Size(265, 24);
            this.chbSenttoChiefaccountant.TabIndex = 3;
            this.chbSenttoChiefaccountant.Text = "Bilonc??s";
            this.chbSenttoChiefaccountant.UseVisualStyleBackColor = true;
            // 
            // chbDE
            // 
            this.chbDE.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbDE.Location = new System.Drawing.Point(198, 295);
            this.chbDE.Name = "chbDE";
            this.chbDE.Size = new System.Drawing.Size(87, 24);
            this.chbDE.TabIndex = 108;
            this.chbDE.Text = "Német";
            this.chbDE.UseVisualStyleBackColor = true;
            // 
            // chbEN
            // 
            this.chbEN.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbEN.Location = new System.Drawing.Point(99, 294);
            this.chbEN.Name = "chbEN";
            this.chbEN.Size = new System.Drawing.Size(93, 24);
            this.chbEN.TabIndex = 107;
            this.chbEN.Text = "Angol";
            this.chbEN.UseVisualStyleBackColor = true;
            // 
            // chbHU
            // 
            this.chbHU.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbHU.Location = new System.Drawing.Point(0, 295);
            this.chbHU.Name = "chbHU";
            this.chbHU.Size = new System.Drawing.Size(93, 24);
            this.chbHU.TabIndex = 106;
            this.chbHU.Text = "Magyar nyelvű";
            this.chbHU.UseVisualStyleBackColor = true;
            // 
            // chbTaxPayment
            // 
            this.chbTaxPayment.Enabled = false;
            this.chbTaxPayment.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbTaxPayment.Location = new System.Drawing.Point(22, 158);
            this.chbTaxPayment.Name = "chbTaxPayment";
            this.chbTaxPayment.Size = new System.Drawing.Size(278, 24);
            this.chbTaxPayment.TabIndex = 5;
            this.chbTaxPayment.Text = "Csak a közel bejött számlák is maradjanak!";
            this.chbTaxPayment.UseVisualStyleBackColor = true;
            // 
            // chbNoCloseRecords
            // 
            this.chbNoCloseRecords.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbNoCloseRecords.Location = new System.Drawing.Point(0, 212);
            this.chbNoCloseRecords.Name = "chbNoCloseRecords";
            this.chbNoCloseRecords.Size = new System.Drawing.Size(282, 24);
            this.chbNoCloseRecords.TabIndex = 7;
            this.chbNoCloseRecords.Text = "Lezáratlan rögzítések is";
            this.chbNoCloseRecords.UseVisualStyleBackColor = true;
            // 
            // chbHideRegnum
            // 
            this.chbHideRegnum.AutoSize = true;
            this.chbHideRegnum.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbHideRegnum.Location = new System.Drawing.Point(-1, 188);
            this.chbHideRegnum.Name = "chbHideRegnum";
            this.chbHideRegnum.Size = new System.Drawing.Size(127, 18);
            this.chbHideRegnum.TabIndex = 6;
            this.chbHideRegnum.Text = "Nem zárt?k elhagyása";
            this.chbHideRegnum.UseVisualStyleBackColor = true;
            // 
            // chbOutputAsTax
            // 
            this.chbOutputAsTax.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbOutputAsTax.Location = new System.Drawing.Point(0, 133);
            this.chbOutputAsTax.Name = "chbOutputAsTax";
            this.chbOutputAsTax.Size = new System.Drawing.Size(225, 24);
            this.chbOutputAsTax.TabIndex = 4;
            this.chbOutputAsTax.Text = "Elszámolási hely is legyen!";
            this.chbOutputAsTax.UseVisualStyleBackColor = true;
            this.chbOutputAsTax.CheckedChanged += new System.EventHandler(this.chbOutputAsTax_CheckedChanged);
            // 
            // pPanel9
            // 
            this.pPanel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.pPanel9.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel9.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel9.Location = new System.Drawing.Point(289, 113);
            this.pPanel9.Name = "pPanel9";
            this.pPanel9.Size = new System.Drawing.Size(3, 1015);
            this.pPanel9.TabIndex = 13;
            // 
            // dlgReportGlaLines
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1148, 711);
            this.Name = "dlgReportGlaLines";
            this.Text = "Főkönyvi sorok";
            this.Load += new System.EventHandler(this.btnResetDates_Click);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dlgReportGlaLines_KeyDown);
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
            this.pnlRepPrevMain.ResumeLayout(false);
            this.pnlRepPrevMain.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pPanelDate.ResumeLayout(false);
            this.pPanelDate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pNumericUpDown4)).EndInit();
            this.pTableLayoutPanel2.ResumeLayout(false);
            this.pTableLayoutPanel2.PerformLayout();
            this.pPanel2.ResumeLayout(false);
            this.pCollapsePanel2.ResumeLayout(false);
            this.pPanel4.ResumeLayout(false);
            this.pPanel4.PerformLayout();
            this.pPanel5.ResumeLayout(false);
            this.pPanel5.PerformLayout();
            this.pCollapsePanel1.ResumeLayout(false);
            this.pPanel6.ResumeLayout(false);
            this.pPanel6.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
