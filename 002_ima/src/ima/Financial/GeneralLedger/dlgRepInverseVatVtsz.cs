/*
 * Builds a report dialog that filters VAT line rows by date range, partner, tariff number, an
 * id_sec prefix, a year selection and a VAT rate, then renders them with FastReport in the preview
 * inherited from Repository.dlgRepPreview. Setup and the Load handler seed the pickers, combos and
 * year filter. Changing the year or the period combo recomputes the begin and end pickers as
 * integer dates through gf.DateToInt. On the show button, LoadData turns the control state into
 * SQL fragments, runs one query, then translates and filters the rows client-side by VAT rate. The
 * click handler binds the result to a report file chosen by a check box and stores the date range
 * back in GV.gv, so the next dialog can start from the same range.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FastReport;
using Utils;
using pComponents;
using Utils.Definitions;
using ima.UserControls;
using ima.Financial;


namespace ima.Financial.GeneralLedger
{
	/// <summary>
	/// Keeps no state of its own apart from its controls. Every filter value is read from the
	/// controls at the moment the report is built. The results go into members inherited from
	/// dlgRepPreview, such as reppreview and ExportDataList.
	/// </summary>
	public class dlgRepInverseVatVtsz : Repository.dlgRepPreview
	{
		private pComponents.pPanel pnlScroll;
		private pComponents.pPanel pnlPartner;
		private pComponents.pLabel lblPartner;
		/// <summary>
		/// Its SelectedIndex is passed unchanged to the report as the ShowType parameter. The
		/// designer gives it two items, so it yields 0 or 1, or -1 while nothing is selected.
		/// </summary>
		private pComponents.pComboBox cbxShowType;
		/// <summary>
		/// Index 0 adds no partner filter and puts a translated all-partners label on the report.
		/// Any other index adds an s.id_partner condition and prints the combo text.
		/// </summary>
		private pComponents.pComboBox cbxPartner;
		private pComponents.pPanel pnlSeparator1;
		private pComponents.pLabel lblShowType;
		private pComponents.pLabel lblSecCode;
		private pComponents.pPanel pnlSeparator2;
		private pComponents.pPanel pnlSeparator3;
		/// <summary>
		/// Non-empty text becomes a LIKE prefix that is applied both to vatLines.id_sec and, as an
		/// OR alternative, to s.id_sec.
		/// </summary>
		private pComponents.pTextBox txtSecCode;
		private pComponents.pCollapsePanel cpVatRate;
		private pComponents.pPanel pnlVatRate;
		/// <summary>
		/// Only the boxes that belong to the checked rate radio are enabled. UpdateVatRateControls
		/// clears and greys the others, so a hidden mode never keeps an old value.
		/// </summary>
		private pComponents.pTextBox txtVatRateTo;
		private pComponents.pTextBox txtVatRateFrom;
		private pComponents.pTextBox txtVatRate;
		private pComponents.pRadioButton rbVatRateRange;
		private pComponents.pRadioButton rbVatRateExact;
		private pComponents.pLabel lblVatRate;
		private pComponents.pPanel pnlOptions;
		private pComponents.pCheckBox chbConsTotals;
		private pComponents.pCheckBox chbUseDocDate;
		private pComponents.pCheckBox chbUsePeriod;
		private pComponents.pPanel pnlSeparator4;
		private pComponents.pCheckBox chbPrimary;
		private pComponents.pCheckBox chbAllRecords;
		/// <summary>
		/// Year selector. LoadData turns its rbOne/cbx or rbSel/selectedIDs state into a y.idYear
		/// condition, and its VatYear follows nudYear through nudYear_ValueChanged.
		/// </summary>
		private ima.UserControls.ucGLRepFilter ucFilter;
		/// <summary>
		/// Decides at show time which of the two .frx layouts is loaded.
		/// </summary>
		private pComponents.pCheckBox chbByDocNumber;
		private pComponents.pPanel pnlSeparator5;
		private pComponents.pPanel pnlPeriod;
		/// <summary>
		/// Drives both the period presets and ucFilter.VatYear, and changing it rebuilds both.
		/// </summary>
		private pComponents.pNumericUpDown nudYear;
		private pComponents.pLabel lblYear;
		/// <summary>
		/// Index 0 to 11 pick a month, 12 to 15 a quarter and 16 the whole year of nudYear. Picking
		/// one overwrites both date pickers.
		/// </summary>
		private pComponents.pComboBox cbxPeriod;
		private pComponents.pLabel lblPeriod;
		private pComponents.pLabel lblPeriodTitle;
		/// <summary>
		/// Holds an integer date, with -1 meaning unset. It is public, so code outside the dialog
		/// can read or preset the range.
		/// </summary>
		public pComponents.pSpecialDateTimePicker dtpBegin;
		public pComponents.pSpecialDateTimePicker dtpEnd;
		private pComponents.pLabel lblBegin;
		private pComponents.pLabel lblEnd;
		private pComponents.pPanel pnlSeparator6;
		private pComponents.pPanel pnlSeparator7;
		/// <summary>
		/// Filled from CommonDS.VatNumbers in Setup. Index 0 adds no filter, and a higher index
		/// filters on vatLines.id_vat using the selected value.
		/// </summary>
		private pComponents.pMultiColumnCombo mccVatNumber;
		private pComponents.pLabel lblVatNumber;
		private pComponents.pButton btnShow;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Only builds the controls. The combos, the default dates, the rate mode and ucFilter are
		/// set up in Setup, which nothing here calls.
		/// </summary>
		public dlgRepInverseVatVtsz()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Enables either the exact-rate box or the two range boxes according to the radio buttons.
		/// It first resets all three boxes to white, then clears and greys whichever ones ended up
		/// disabled. If neither radio is checked, as before Setup runs, all three boxes are
		/// disabled and empty.
		/// </summary>
		private void UpdateVatRateControls ()
		{
			txtVatRate.Enabled = rbVatRateExact.Checked;
			txtVatRateFrom.Enabled = rbVatRateRange.Checked;
			txtVatRateTo.Enabled = rbVatRateRange.Checked;

			// Resetting every box to white first means a box that was greyed and is now enabled
			// gets its normal colour back.
			txtVatRate.BackColor = Color.White;
			txtVatRateFrom.BackColor = Color.White;
			txtVatRateTo.BackColor = Color.White;

			if (!txtVatRate.Enabled)
			{
				txtVatRate.Clear();
				txtVatRate.BackColor = Color.LightGray;
			}

			if (!txtVatRateFrom.Enabled)
			{
				txtVatRateFrom.Clear();
				txtVatRateFrom.BackColor = Color.LightGray;
			}

			if (!txtVatRateTo.Enabled)
			{
				txtVatRateTo.Clear();
				txtVatRateTo.BackColor = Color.LightGray;
			}
		}
		
		/// <summary>
		/// Restores the last report range from GV.gv and falls back to the start of the server year
		/// and the server date where that range is -1. It fills the partner and tariff-number
		/// combos, selects their first entries, forces exact-rate mode and configures ucFilter for
		/// the current nudYear. Whichever runs later, Setup or the Load handler, decides the dates
		/// shown, because Load picks the whole-year preset, which overwrites both pickers.
		/// </summary>
		public void Setup ()
		{
			dtpBegin.Value = GV.gv.EntryAmountReportStartDate;
			dtpEnd.Value = GV.gv.EntryAmountReportEndDate;

			// -1 is the picker's unset value, and the designer starts both pickers at -1. With no
			// stored range the begin becomes day 1 of month 1 of the server year, and the end
			// becomes the server date.
			if (dtpBegin.Value == -1) dtpBegin.Value = gf.DateToInt(new DateTime(GV.gv.ServerDate.date.Year, 1, 1 ));
			if (dtpEnd.Value == -1) dtpEnd.Value = GV.gv.ServerDate.date_int;

			Functions.FillCombo(cbxPartner, "Id;Name", "Partner", Functions.GetPartnerList(true, true).dataSet, true, false);
			// Binds a DataSet.Copy of the tariff data. CommonDS.VatNumbers runs its query on every
			// read, so the combo keeps its own independent set.
			Functions.FillMultiColumnCombo(mccVatNumber, "id_vat;vat_number", "vat_num", CommonDS.VatNumbers.dataSet.Copy(), true, false);

			// Index 0 is the position that LoadData and btnShow_Click treat as "no filter" for
			// both combos.
			cbxPartner.SelectedIndex = 0;
			mccVatNumber.SelectedIndex = 0;
			// Setting Checked raises CheckedChanged, which runs UpdateVatRateControls and greys
			// the range boxes. The designer leaves both radios unchecked, so the first call of
			// Setup really changes the state.
			rbVatRateExact.Checked = true;
			// Passes a fixed identifier string and the vatline filter type. The year is set right
			// after, so the control starts on the year shown in nudYear.
			ucFilter.Setup ("c64f9fd6fdc9463b9c14e5a6a90bf88d3", ima.UserControls.ucGLRepFilter.GLARepFilterType.vatline);
			ucFilter.VatYear = Convert.ToInt32 (nudYear.Value);
		}

		/// <summary>
		/// Prepares text for a single-quoted SQL literal by doubling every backslash and every
		/// single quote; null yields an empty string. For example, ab'c becomes ab''c, and one
		/// backslash becomes two.
		/// </summary>
		private static string EscapeSqlLiteral ( string value )
		{
			if ( value == null ) return "";
			return value.Replace ( "\\", "\\\\" ).Replace ( "'", "''" );
		}

		// The customs tariff (VTSZ) numbers the report can be filtered by.
		private static class CommonDS
		{
			/// <summary>
			/// Runs the query each time it is read and returns a fresh TDataSetStruct ordered by
			/// vat_number. A caller that needs the rows later keeps its own reference or copy, as
			/// Setup does.
			/// </summary>
			public static TDataSetStruct VatNumbers
			{
				get { return DatabaseUtils.DBUtils.GetDataSet ( "SELECT id_vat, vat_number, vat_num FROM vtsz_numbers ORDER BY vat_number" ); }
			}
		}

		/// <summary>
		/// Turns the filter controls into SQL fragments and formats them, with the dates and year,
		/// into one query, logging a failed result. It then walks the first table: it translates
		/// vat_rate_desc, notes whether any supp_cust value is CUST, and drops rows outside the
		/// requested VAT rate with DataRow.Delete. A warning box follows when a CUST row was seen.
		/// </summary>
		private TDataSetStruct LoadData ( )
		{
			string filterPartner = "";
			string filterYear = "";
			string filterVatNumber = "";
			string filterSecCode = "";
			string filterPartnerSecCode = "";
			string extraConditionA = "";
			string extraConditionB = "";
			string sql;
			TDataSetStruct result;
			bool hasCustomer;

			if ( chbAllRecords.Checked )
			{
				extraConditionA = "";
				extraConditionB = "";
			}

			// Index 0 is the first entry, which Setup selects. Any other entry adds an equality on
			// s.id_partner using the combo's selected value.
			if ( cbxPartner.SelectedIndex != 0 )
			{ 
				filterPartner = " AND s.id_partner = " + Functions.ComboSelValue ( cbxPartner ) + "";
			}

			// ucFilter offers two year modes. rbOne with a positive combo value gives a single
			// idYear, and rbSel with a non-empty selectedIDs gives an IN list. The IN list is
			// checked second, so it wins if both apply; with neither, no year condition is added.
			if ( ucFilter.rbOne.Checked && Functions.ComboSelValue ( ucFilter.cbx ) > 0 )
			{
				filterYear = " AND y.idYear = " + Functions.ComboSelValue ( ucFilter.cbx );
			}
			
			if ( ucFilter.rbSel.Checked && ucFilter.selectedIDs != "" )
			{
				// selectedIDs is inserted as it stands. For example, 3,5 produces " AND y.idYear
				// in (3,5)", so the value has to be a comma-separated list already.
				filterYear = string.Format (" AND y.idYear in ({0})", ucFilter.selectedIDs);
			}
		 
			// The test is > 0 rather than != 0, so both the first entry and no selection (-1)
			// leave the tariff number unfiltered.
			if ( mccVatNumber.SelectedIndex > 0 )
			{ 
				filterVatNumber = " AND vatLines.id_vat = " + Functions.ComboSelValue ( mccVatNumber );
			}
		 
			// Empty text adds nothing. Otherwise the escaped text plus % makes a prefix match: 12
			// matches 12, 120 and 12AB. The same prefix is also offered as an OR alternative on
			// s.id_sec.
			if ( txtSecCode.Text != "" )
			{
				filterSecCode = " AND vatLines.id_sec like '" + EscapeSqlLiteral ( txtSecCode.Text ) + "%'";
				filterPartnerSecCode = " OR s.id_sec like '" + EscapeSqlLiteral ( txtSecCode.Text ) + "%'";
			}

			string sqlTemplate = string.Concat ( new string [ ] { "", GV.gv.IMA_MainDBName, "", GV.gv.IMA_MainDBName, "", GV.gv.IMA_MainDBName, "" } );

			// The arguments take indexes 0 to 10 in this order: the begin and end integer dates,
			// then the partner, year, tariff-number and two id_sec fragments, then the numeric
			// year from nudYear, extraConditionB, extraConditionA and the main database name. Each
			// fragment is empty or starts with a space and AND or OR, so an unused filter drops
			// out of the text.
			sql = string.Format ( sqlTemplate,
				dtpBegin.Value,
				dtpEnd.Value,
				filterPartner,
				filterYear,
				filterVatNumber,
				filterSecCode,
				filterPartnerSecCode,
				Convert.ToInt32 ( nudYear.Value ),
				extraConditionB,
				extraConditionA,
				GV.gv.IMA_MainDBName );

			// The result carries its own status in BasePackage instead of throwing, so the code
			// checks Result explicitly here and again in btnShow_Click.
			result = DatabaseUtils.DBUtils.GetDataSet ( sql );

			// Only logs. The caller sees the same non-zero Result, logs it again with a prefix and
			// stops before building a report.
			if ( result.BasePackage.Result != 0 )
			{
				FileUtils.WriteInLogIMA ( "" + result.BasePackage.LogMessage );
			}

			hasCustomer = false;
			
			// Works on Tables[0] directly and uses its vat_rate_desc, supp_cust and vat_rate
			// columns, so the query's first table must provide all three.
			foreach ( DataRow row in result.dataSet.Tables [ 0 ].Rows )
			{
				// Translation happens before the rate checks, so rows that are deleted below are
				// still translated first.
				row [ "vat_rate_desc" ] = pLanguageClass.lngReps.TranslateOneValue ( row [ "vat_rate_desc" ].ToString ( ) );
				// The flag is set before the rate filters run, so a customer row that the filters
				// then delete still triggers the warning.
				if ( row ["supp_cust"].ToString ( ) == "CUST" ) hasCustomer = true;
				
				// Exact mode with empty text filters nothing. Both sides go through
				// FinFunc.GetObjValDouble with 0 as the second argument and are compared with !=.
				// For example, text 27 keeps rows whose vat_rate reads as 27 and deletes those
				// with 5 or 18.
				if ( rbVatRateExact.Checked && txtVatRate.Text != "" )
				{
					if ( FinFunc.GetObjValDouble ( row [ "vat_rate" ], 0 ) != FinFunc.GetObjValDouble ( txtVatRate.Text, 0 ) ) 
					{ 
						row.Delete ( );
						// continue skips the range block. Both radios share pnlVatRate, so the
						// range test would not apply while the exact radio is checked anyway.
						continue;
					}
				}
				
				// The range applies as soon as either bound has text. From is read with
				// double.MinValue and To with double.MaxValue as the second argument. With From 5
				// and To 20, rates 5 and 20 stay and 27 is deleted: only < and > delete, so both
				// bounds are inclusive.
				if ( rbVatRateRange.Checked && ( txtVatRateFrom.Text != "" || txtVatRateTo.Text != "" ) )
				{
					if ( FinFunc.GetObjValDouble ( row [ "vat_rate" ], 0 ) < FinFunc.GetObjValDouble ( txtVatRateFrom.Text, double.MinValue ) || 
						FinFunc.GetObjValDouble ( row [ "vat_rate" ], 0 ) > FinFunc.GetObjValDouble ( txtVatRateTo.Text, double.MaxValue ) ) 
					{
						row.Delete ( );
					}
				}
			}

			// Shown once per load, after all rows are processed, with an exclamation icon. It does
			// not stop the report from being built.
			if ( hasCustomer )
			{
				gf.pMessage ( "A szűrőfeltételeknek nem felelő tevékenység(ek), és/vagy OSAP(ok) nélküli kiadott(ak) eredménybe lett(ek) véve.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "" );
			}
			
			// Returns even when the query failed. The caller checks BasePackage.Result before
			// binding anything to the report.
			return result;
		}

		/// <summary>
		/// Refuses an unset range. Otherwise it shows a loading message, stores the range in GV.gv,
		/// then loads and filters the data. It builds a FastReport report with two sources named
		/// Data and Summary and sets its parameters, header texts and the inherited export column
		/// list. Finally it shows the report in reppreview or, with Ctrl held, opens the designer
		/// after a password dialog.
		/// </summary>
		private void btnShow_Click ( object sender , System.EventArgs e )
		{
			// -1 is the unset picker value. The user is sent back to the begin picker, and no
			// query runs.
			if ( dtpBegin.Value == -1 || dtpEnd.Value == -1 )
			{
				gf.pMessage ( "Adja meg a jelentés időszakát." , MessageBoxButtons.OK , MessageBoxIcon.Exclamation , "" );
				dtpBegin.Focus ( );
			}
			else
			{
				// The using block disposes the loading message on every exit, including the early
				// return after a failed query; Close is called only on the success path.
				using ( dlgLoadDataMsg loadMsg = new dlgLoadDataMsg ( ) )
				{
					loadMsg.Show ( );
					// Refresh paints the message straight away, because the query below runs on
					// the UI thread and blocks painting until it returns.
					loadMsg.Refresh ( );
					// Stored before loading, so a later dialog's Setup restores this range even if
					// the query then fails.
					GV.gv.EntryAmountReportStartDate = dtpBegin.Value;
					GV.gv.EntryAmountReportEndDate = dtpEnd.Value;

					TDataSetStruct data = LoadData ( );
					
					// DataSet.Copy copies the rows together with their row states, so Summary
					// carries the same filtered rows as Data but as a separate object registered
					// under its own name.
					DataSet summaryDS = data.dataSet.Copy ( );
					
					// The failure was already logged inside LoadData. Here it is logged again with
					// an Exception prefix, the user is warned and no report is built.
					if ( data.BasePackage.Result != 0 )
					{
						FileUtils.WriteInLogIMA ( "Exception:" +  data.BasePackage.LogMessage );
						gf.pMessage ( "A bemutatott adatok nem korrektek", MessageBoxButtons.OK , MessageBoxIcon.Exclamation , "" );
						return;
					}

					Report report = new Report ( );
					// reppreview is the preview control inherited from dlgRepPreview, so Show
					// renders into it instead of a separate window.
					report.Preview = reppreview;
					// Everything set after this line is the same for either layout: the two data
					// names, the parameters and the Text7 and Text15 objects.
					if ( chbByDocNumber.Checked ) report.Load ( Functions.ReportPath() + "SummaryDocumentNumber.frx" ); else report.Load ( Functions.ReportPath() + "SummaryCustomerSupplier.frx" );
					report.RegisterData ( data.dataSet, "Data" );
					report.RegisterData ( summaryDS, "Summary" );

					// Check-box states are passed as booleans. What they change in the output is
					// defined inside the .frx layouts.
					report.SetParameterValue ( "primary" , chbPrimary.Checked );
					report.SetParameterValue ( "ConsTotals" , chbConsTotals.Checked );

					// A new list replaces whatever an earlier show left in the inherited
					// ExportDataList, so the list does not grow across repeated clicks.
					ExportDataList = new System.Collections.Generic.List<Repository.dlgRepPreview.ExportData> ();
					ExportDataList.Add ( new Repository.dlgRepPreview.ExportData() );
					// Points the single export entry at the source registered as Data. Column and
					// display names are added in positional order, and some slots are empty
					// strings.
					ExportDataList [ 0 ].DataTableName = "Data";
					ExportDataList [ 0 ].ColumnNames.Add ( "doc_num" );
					ExportDataList [ 0 ].ColumnNames.Add ( "doc_date" );
					ExportDataList [ 0 ].ColumnNames.Add ( "Partner" );
					ExportDataList [ 0 ].ColumnNames.Add ( "vat_rate_desc" );
					ExportDataList [ 0 ].ColumnNames.Add ( "" );
					ExportDataList [ 0 ].ColumnNames.Add ( "vat_rate" );
					ExportDataList [ 0 ].ColumnNames.Add ( "" );
					ExportDataList [ 0 ].DisplayedNames.Add ( "" );
					ExportDataList [ 0 ].DisplayedNames.Add ( "" );
					ExportDataList [ 0 ].DisplayedNames.Add ( "" );
					ExportDataList [ 0 ].DisplayedNames.Add ( "" );
					ExportDataList [ 0 ].DisplayedNames.Add ( "" );
					ExportDataList [ 0 ].DisplayedNames.Add ( "" );
					ExportDataList [ 0 ].DisplayedNames.Add ( "" );
					ExportDataList [ 0 ].DisplayedNames.Add ( "" );
					ExportDataList [ 0 ].DisplayedNames.Add ( "" );
					ExportDataList [ 0 ].DisplayedNames.Add ( "" );
					
					// Text7 is looked up by name in the loaded layout and filled only when it
					// exists. The dates appear in the current culture's short date format, joined
					// by " - ".
					TextObject periodText = ( TextObject )report.FindObject("Text7");
					
					if ( periodText != null ) periodText.Text = gf.IntToDate( dtpBegin.Value ).ToShortDateString ( ) + " - " + gf.IntToDate ( dtpEnd.Value ).ToShortDateString ( );

					TextObject partnerText = ( TextObject )report.FindObject ( "Text15" );
					
					// Index 0 shows a translated all-partners label instead of the text of the
					// first combo entry.
					if ( cbxPartner.SelectedIndex == 0 ) partnerText.Text = pLanguageClass.lngReps.TranslateOneValue ( "[Minden partner]" );
					else partnerText.Text = cbxPartner.Text;
					
					// The raw index is passed on, so the layout sees 0 or 1 for the two designer
					// items.
					report.SetParameterValue("ShowType", cbxShowType.SelectedIndex);
					// chbShowPrintedAtFromRepository belongs to the base dialog; its state is only
					// forwarded as a report parameter here.
					report.SetParameterValue("cbShowPrintedAtFromRepository", chbShowPrintedAtFromRepository.Checked);

					report.SetParameterValue ( "UsePeriod" , chbUsePeriod.Checked );
					report.SetParameterValue ( "UseDocDate" , chbUseDocDate.Checked );
				
					// Closed before the preview or designer opens, so the loading message does not
					// stay on top of them.
					loadMsg.Close ( );

					// ModifierKeys is read at this point, after the data has loaded, so Ctrl must
					// still be held when loading finishes, not only at the click.
					if ( Control.ModifierKeys == Keys.Control )
					{
						dlgReportPassword passwordDialog = new dlgReportPassword ( );
						// The designer opens only when the password dialog returns OK. Otherwise
						// neither the designer nor the preview is shown for this click.
						passwordDialog.ShowDialog ( );

						if ( passwordDialog.DialogResult == DialogResult.OK )
						{
							report.Design ( );
						}

					}
					else
					{
						report.Show();
					}
				}
			}
		}

		/// <summary>
		/// Both radio buttons share this handler, so a switch can raise it once for each radio.
		/// UpdateVatRateControls reads only the current states, so repeated calls give the same
		/// result.
		/// </summary>
		private void rbVatRate_CheckedChanged ( object sender , System.EventArgs e )
		{
			UpdateVatRateControls ( );
		}
		
		/// <summary>
		/// Setting nudYear raises ValueChanged when the year differs, which updates ucFilter and
		/// reapplies the current period. Selecting index 16, the last of the 17 preset items, then
		/// sets the pickers through SelectedValueChanged to day 1 of month 1 up to the day before
		/// the next year begins. The empty catch swallows any failure of that selection.
		/// </summary>
		private void dlgRepInverseVatVtsz_Load ( object sender , System.EventArgs e )
		{
			nudYear.Value = GV.gv.ServerDate.date.Year;
			try { cbxPeriod.SelectedIndex = 16; } catch{}
		}
		
		/// <summary>
		/// Maps the selected preset to a begin and end integer date in nudYear's year. Each end is
		/// the first day of the next period minus one day, so month lengths and leap years come out
		/// right: index 1 in a leap year ends on day 29 of month 2. Any other index, including -1,
		/// leaves the pickers unchanged. nudYear_ValueChanged also calls this handler with null
		/// arguments.
		/// </summary>
		private void cbxPeriod_SelectedValueChanged ( object sender , System.EventArgs e )
		{
			int year;
			// Falls back to the server year if the decimal cannot be converted to an int.
			try { year = Convert.ToInt32 (nudYear.Value); } catch { year = GV.gv.ServerDate.date.Year; }
			
			switch (cbxPeriod.SelectedIndex)
			{
				case 0:
					dtpBegin.Value = gf.DateToInt ( new DateTime ( year , 1, 1 ) );
					dtpEnd.Value = gf.DateToInt ( new DateTime ( year , 2, 1 ).AddDays ( -1 ) );
        			break;
				case 1:
					dtpBegin.Value = gf.DateToInt ( new DateTime ( year , 2, 1 ) );
					dtpEnd.Value = gf.DateToInt ( new DateTime ( year , 3, 1 ).AddDays ( -1 ) );
        			break;
				case 2:
					dtpBegin.Value = gf.DateToInt ( new DateTime ( year , 3, 1 ) );
					dtpEnd.Value = gf.DateToInt ( new DateTime ( year , 4, 1 ).AddDays ( -1 ) );
        			break;
				case 3:
					dtpBegin.Value = gf.DateToInt ( new DateTime ( year , 4, 1 ) );
					dtpEnd.Value = gf.DateToInt ( new DateTime ( year , 5, 1 ).AddDays ( -1 ) );
        			break;
				case 4:
					dtpBegin.Value = gf.DateToInt ( new DateTime ( year , 5, 1 ) );
					dtpEnd.Value = gf.DateToInt ( new DateTime ( year , 6, 1 ).AddDays ( -1 ) );
        			break;
        		case 5:
					dtpBegin.Value = gf.DateToInt ( new DateTime ( year , 6, 1 ) );
					dtpEnd.Value = gf.DateToInt ( new DateTime ( year , 7, 1 ).AddDays ( -1 ) );
        			break;
				case 6:
					dtpBegin.Value = gf.DateToInt ( new DateTime ( year , 7, 1 ) );
					dtpEnd.Value = gf.DateToInt ( new DateTime ( year , 8, 1 ).AddDays ( -1 ) );
        			break;
				case 7:
					dtpBegin.Value = gf.DateToInt ( new DateTime ( year , 8, 1 ) );
					dtpEnd.Value = gf.DateToInt ( new DateTime ( year , 9, 1 ).AddDays ( -1 ) );
        			break;
				case 8:
					dtpBegin.Value = gf.DateToInt ( new DateTime ( year , 9, 1 ) );
					dtpEnd.Value = gf.DateToInt ( new DateTime ( year , 10, 1 ).AddDays ( -1 ) );
        			break;
        		case 9:
					dtpBegin.Value = gf.DateToInt ( new DateTime ( year , 10, 1 ) );
					dtpEnd.Value = gf.DateToInt ( new DateTime ( year , 11, 1 ).AddDays ( -1 ) );
        			break;
				case 10:
					dtpBegin.Value = gf.DateToInt ( new DateTime ( year , 11, 1 ) );
					dtpEnd.Value = gf.DateToInt ( new DateTime ( year , 12, 1 ).AddDays ( -1 ) );
        			break;
				// December ends on the last day of the year, which is reached as day 1 of month 1
				// of year + 1 minus one day.
				case 11:
					dtpBegin.Value = gf.DateToInt ( new DateTime ( year , 12, 1 ) );
					dtpEnd.Value = gf.DateToInt ( new DateTime ( year + 1 , 1, 1 ).AddDays ( -1 ) );
        			break;
				// The quarters: 12 covers months 1 to 3, 13 months 4 to 6, 14 months 7 to 9 and 15
				// months 10 to 12. Each ends the day before the next quarter starts.
				case 12:
					dtpBegin.Value = gf.DateToInt ( new DateTime ( year , 1, 1 ) );
					dtpEnd.Value = gf.DateToInt ( new DateTime ( year , 4, 1 ).AddDays ( -1 ) );
        			break;
			  	case 13:
					dtpBegin.Value = gf.DateToInt ( new DateTime ( year , 4, 1 ) );
					dtpEnd.Value = gf.DateToInt ( new DateTime ( year , 7, 1 ).AddDays ( -1 ) );
        			break;
				case 14:
					dtpBegin.Value = gf.DateToInt ( new DateTime ( year , 7, 1 ) );
					dtpEnd.Value = gf.DateToInt ( new DateTime ( year , 10, 1 ).AddDays ( -1 ) );
        			break;
        	  	case 15:
					dtpBegin.Value = gf.DateToInt ( new DateTime ( year , 10, 1 ) );
					dtpEnd.Value = gf.DateToInt ( new DateTime ( year + 1 , 1, 1 ).AddDays ( -1 ) );
        			break;
       	  		// The whole year, and the index the Load handler selects by default.
       	  		case 16:
					dtpBegin.Value = gf.DateToInt ( new DateTime ( year , 1, 1 ) );
					dtpEnd.Value = gf.DateToInt ( new DateTime ( year + 1 , 1, 1 ).AddDays ( -1 ) );
        			break;
			}
		}
		
		/// <summary>
		/// Keeps the year filter and the date range in step with the year. ucFilter gets the new
		/// year and is reset, then the current preset is reapplied, so month 3 of the old year
		/// becomes month 3 of the new one.
		/// </summary>
		private void nudYear_ValueChanged ( object sender , System.EventArgs e )
		{
			ucFilter.VatYear = Convert.ToInt32 (nudYear.Value);
			ucFilter.Reset ( );
			cbxPeriod_SelectedValueChanged ( null , null );
		}
		
		/// <summary>
		/// Disposes the designer container only when called through Dispose(), not from a
		/// finalizer, and then lets the base dialog release its own resources.
		/// </summary>
		protected override void Dispose ( bool disposing )
		{
			if ( disposing && (components != null))
			{
				components.Dispose ( );
			}
			
			base.Dispose ( disposing );
		}

		/// <summary>
		/// Creates the controls, suspends layout on the new panels and on the inherited ones, sets
		/// properties and nesting, wires the event handlers and resumes layout. Several members it
		/// touches, such as reppreview, pnlLeftMenu, imgRepPrevBottom, as1 and
		/// chbShowPrintedAtFromRepository, come from dlgRepPreview.
		/// </summary>
		private void InitializeComponent ( )
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager ( typeof ( dlgRepInverseVatVtsz ) );
			this.pnlScroll = new pComponents.pPanel ( );
			this.pnlPartner = new pComponents.pPanel ( );
			this.lblPartner = new pComponents.pLabel ( );
			this.cbxShowType = new pComponents.pComboBox ( );
			this.cbxPartner = new pComponents.pComboBox ( );
			this.pnlSeparator1 = new pComponents.pPanel ( );
			this.lblShowType = new pComponents.pLabel ( );
			this.lblSecCode = new pComponents.pLabel ( );
			this.pnlSeparator2 = new pComponents.pPanel ( );
			this.pnlSeparator3 = new pComponents.pPanel ( );
			this.txtSecCode = new pComponents.pTextBox ( );
			this.cpVatRate = new pComponents.pCollapsePanel ( );
			this.pnlVatRate = new pComponents.pPanel ( );
			this.txtVatRateTo = new pComponents.pTextBox ( );
			this.txtVatRateFrom = new pComponents.pTextBox ( );
			this.txtVatRate = new pComponents.pTextBox ( );
			this.rbVatRateRange = new pComponents.pRadioButton ( );
			this.rbVatRateExact = new pComponents.pRadioButton ( );
			this.lblVatRate = new pComponents.pLabel ( );
			this.pnlOptions = new pComponents.pPanel ( );
			this.chbConsTotals = new pComponents.pCheckBox ( );
			this.chbUseDocDate = new pComponents.pCheckBox ( );
			this.chbUsePeriod = new pComponents.pCheckBox ( );
			this.pnlSeparator4 = new pComponents.pPanel ( );
			this.chbPrimary = new pComponents.pCheckBox ( );
			this.chbAllRecords = new pComponents.pCheckBox ( );
			this.ucFilter = new ima.UserControls.ucGLRepFilter ( );
			this.chbByDocNumber = new pComponents.pCheckBox ( );
			this.pnlSeparator5 = new pComponents.pPanel ( );
			this.pnlPeriod = new pComponents.pPanel ( );
			this.nudYear = new pComponents.pNumericUpDown ( );
			this.lblYear = new pComponents.pLabel ( );
			this.cbxPeriod = new pComponents.pComboBox ( );
			this.lblPeriod = new pComponents.pLabel ( );
			this.lblPeriodTitle = new pComponents.pLabel ( );
			this.dtpBegin = new pComponents.pSpecialDateTimePicker ( );
			this.dtpEnd = new pComponents.pSpecialDateTimePicker ( );
			this.lblBegin = new pComponents.pLabel ( );
			this.lblEnd = new pComponents.pLabel ( );
			this.pnlSeparator6 = new pComponents.pPanel ( );
			this.pnlSeparator7 = new pComponents.pPanel ( );
			this.mccVatNumber = new pComponents.pMultiColumnCombo ( );
			this.lblVatNumber = new pComponents.pLabel ( );
			this.btnShow = new pComponents.pButton ( );
			// Layout stays suspended on the inherited and new containers until the end, so the
			// many size, location and docking changes are applied in one pass.
			this.pnlLeftMenu.SuspendLayout ( );
			( ( System.ComponentModel.ISupportInitialize ) ( this.imgRepPrevBottom ) ).BeginInit ( );
			this.pnlRepPrevMain.SuspendLayout ( );
			this.pPanel1.SuspendLayout ( );
			this.pPanel3.SuspendLayout ( );
			this.pnlScroll.SuspendLayout ( );
			this.pnlPartner.SuspendLayout ( );
			this.cpVatRate.SuspendLayout ( );
			this.pnlVatRate.SuspendLayout ( );
			this.pnlOptions.SuspendLayout ( );
			this.pnlPeriod.SuspendLayout ( );
			( ( System.ComponentModel.ISupportInitialize ) ( this.nudYear ) ).BeginInit ( );
			this.SuspendLayout ( );
			// 
			// reppreview
			// 
			this.reppreview.Location = new System.Drawing.Point ( 313, 0 );
			// The preview starts at x 313, to the right of the 305-pixel left menu, and is 647
			// wide, so it ends at 960 where as1 begins. 960 plus as1's 23 gives the 983 width of
			// pnlRepPrevMain.
			this.reppreview.Size = new System.Drawing.Size ( 647, 639 );
			// 
			// pnlLeftMenu
			// 
			this.pnlLeftMenu.Controls.Add ( this.btnShow );
			this.pnlLeftMenu.Controls.Add ( this.pnlScroll );
			this.pnlLeftMenu.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pnlLeftMenu.Size = new System.Drawing.Size ( 305, 639 );
			// Each SetChildIndex(..., 0) moves a control to the front. Done in this order, btnShow
			// ends up frontmost, then pnlScroll, chbShowPrintedAtFromRepository and
			// imgRepPrevBottom.
			this.pnlLeftMenu.Controls.SetChildIndex ( this.imgRepPrevBottom, 0 );
			this.pnlLeftMenu.Controls.SetChildIndex ( this.chbShowPrintedAtFromRepository, 0 );
			this.pnlLeftMenu.Controls.SetChildIndex ( this.pnlScroll, 0 );
			this.pnlLeftMenu.Controls.SetChildIndex ( this.btnShow, 0 );
			// 
			// imgRepPrevBottom
			// 
			this.imgRepPrevBottom.Location = new System.Drawing.Point ( 0, 411 );
			// 
			// pnlRepPrevMain
			// 
			this.pnlRepPrevMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pnlRepPrevMain.Size = new System.Drawing.Size ( 983, 639 );
			// 
			// as1
			// 
			this.as1.Location = new System.Drawing.Point ( 960, 0 );
			this.as1.Size = new System.Drawing.Size ( 23, 639 );
			// 
			// btnEmail
			// 
			this.btnEmail.Location = new System.Drawing.Point ( 437, 6 );
			// 
			// pPanel1
			// 
			this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pPanel1.Location = new System.Drawing.Point ( 0, 639 );
			this.pPanel1.Size = new System.Drawing.Size ( 983, 36 );
			// 
			// pPanel3
			// 
			this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pPanel3.Location = new System.Drawing.Point ( 357, 1 );
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ( ( System.Windows.Forms.ImageListStreamer ) ( resources.GetObject ( "" ) ) );
			this.imlGridMenu.Images.SetKeyName ( 0, "" );
			this.imlGridMenu.Images.SetKeyName ( 1, "" );
			this.imlGridMenu.Images.SetKeyName ( 2, "" );
			this.imlGridMenu.Images.SetKeyName ( 3, "" );
			this.imlGridMenu.Images.SetKeyName ( 4, "" );
			// 
			// pnlScroll
			// 
			this.pnlScroll.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom ) | System.Windows.Forms.AnchorStyles.Left ) | System.Windows.Forms.AnchorStyles.Right ) ) );
			// Scrolls when the stacked filter panels are taller than this 573-pixel panel: their
			// heights add up to 553 + 104 + 129 = 786 pixels.
			this.pnlScroll.AutoScroll = true;
			// All three children dock to Top, and docking runs from the last added to the first.
			// So pnlOptions sits at the top (y 3), cpVatRate below it (3 + 553 = 556) and
			// pnlPartner last (556 + 104 = 660), matching their Location values.
			this.pnlScroll.Controls.Add ( this.pnlPartner );
			this.pnlScroll.Controls.Add ( this.cpVatRate );
			this.pnlScroll.Controls.Add ( this.pnlOptions );
			this.pnlScroll.GradientEndColor = System.Drawing.Color.FromArgb ( 176, 201, 255 );
			this.pnlScroll.GradientStartColor = System.Drawing.Color.FromArgb ( 210, 230, 255 );
			this.pnlScroll.Location = new System.Drawing.Point ( 1, 19 );
			this.pnlScroll.Name = "";
			this.pnlScroll.Padding = new System.Windows.Forms.Padding ( 3 );
			this.pnlScroll.Size = new System.Drawing.Size ( 300, 573 );
			this.pnlScroll.TabIndex = 26;
			// 
			// pnlPartner
			// 
			this.pnlPartner.Controls.Add ( this.lblPartner );
			this.pnlPartner.Controls.Add ( this.cbxShowType );
			this.pnlPartner.Controls.Add ( this.cbxPartner );
			this.pnlPartner.Controls.Add ( this.pnlSeparator1 );
			this.pnlPartner.Controls.Add ( this.lblShowType );
			this.pnlPartner.Controls.Add ( this.lblSecCode );
			this.pnlPartner.Controls.Add ( this.pnlSeparator2 );
			this.pnlPartner.Controls.Add ( this.pnlSeparator3 );
			this.pnlPartner.Controls.Add ( this.txtSecCode );
			this.pnlPartner.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlPartner.GradientEndColor = System.Drawing.Color.FromArgb ( 176, 201, 255 );
			this.pnlPartner.GradientStartColor = System.Drawing.Color.FromArgb ( 210, 230, 255 );
			this.pnlPartner.Location = new System.Drawing.Point ( 3, 660 );
			this.pnlPartner.Name = "";
			this.pnlPartner.Size = new System.Drawing.Size ( 277, 129 );
			this.pnlPartner.TabIndex = 107;
			// 
			// lblPartner
			// 
			this.lblPartner.ForeColor = System.Drawing.Color.Gainsboro;
			this.lblPartner.Int1 = 0;
			this.lblPartner.Location = new System.Drawing.Point ( 10, 8 );
			this.lblPartner.Name = "";
			this.lblPartner.pText1 = "";
			this.lblPartner.pText2 = "";
			this.lblPartner.pText3 = "";
			this.lblPartner.Size = new System.Drawing.Size ( 122, 17 );
			this.lblPartner.TabIndex = 12;
			this.lblPartner.Text = "";
			this.lblPartner.UseCompatibleTextRendering = true;
			// 
			// cbxShowType
			// 
			this.cbxShowType.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left ) | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.cbxShowType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbxShowType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxShowType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbxShowType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxShowType.FormattingEnabled = true;
			// The two items give the ShowType report parameter its values 0 and 1.
			this.cbxShowType.Items.AddRange ( new object [ ] {
				"",
				"Partner"} );
			this.cbxShowType.Location = new System.Drawing.Point ( 138, 99 );
			this.cbxShowType.Name = "";
			this.cbxShowType.SearchValueResetInterval = 2000D;
			this.cbxShowType.Size = new System.Drawing.Size ( 135, 23 );
			this.cbxShowType.TabIndex = 0;
			this.cbxShowType.TranslateIt = true;
			// 
			// cbxPartner
			// 
			this.cbxPartner.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left ) | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.cbxPartner.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbxPartner.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxPartner.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbxPartner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxPartner.FormattingEnabled = true;
			this.cbxPartner.Location = new System.Drawing.Point ( 10, 28 );
			this.cbxPartner.Name = "";
			this.cbxPartner.SearchValueResetInterval = 2000D;
			this.cbxPartner.Size = new System.Drawing.Size ( 263, 23 );
			this.cbxPartner.TabIndex = 0;
			this.cbxPartner.TranslateIt = false;
			// 
			// pnlSeparator1
			// 
			this.pnlSeparator1.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left ) | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.pnlSeparator1.BackColor = System.Drawing.Color.Silver;
			this.pnlSeparator1.Gradient = true;
			this.pnlSeparator1.GradientDirection = pCommon.TGradientDirection.gdHorizontal;
			this.pnlSeparator1.GradientEndColor = System.Drawing.Color.FromArgb ( 26, 87, 132 );
			this.pnlSeparator1.GradientStartColor = System.Drawing.Color.PowderBlue;
			this.pnlSeparator1.Location = new System.Drawing.Point ( 5, 59 );
			this.pnlSeparator1.Name = "";
			this.pnlSeparator1.Size = new System.Drawing.Size ( 184, 1 );
			this.pnlSeparator1.TabIndex = 100;
			// 
			// lblShowType
			// 
			this.lblShowType.ForeColor = System.Drawing.Color.Gainsboro;
			this.lblShowType.Int1 = 0;
			this.lblShowType.Location = new System.Drawing.Point ( 11, 102 );
			this.lblShowType.Name = "";
			this.lblShowType.pText1 = "";
			this.lblShowType.pText2 = "";
			this.lblShowType.pText3 = "";
			this.lblShowType.Size = new System.Drawing.Size ( 122, 17 );
			this.lblShowType.TabIndex = 101;
			this.lblShowType.Text = "";
			this.lblShowType.UseCompatibleTextRendering = true;
			// 
			// lblSecCode
			// 
			this.lblSecCode.ForeColor = System.Drawing.Color.Gainsboro;
			this.lblSecCode.Int1 = 0;
			this.lblSecCode.Location = new System.Drawing.Point ( 10, 66 );
			this.lblSecCode.Name = "";
			this.lblSecCode.pText1 = "";
			this.lblSecCode.pText2 = "";
			this.lblSecCode.pText3 = "";
			this.lblSecCode.Size = new System.Drawing.Size ( 122, 17 );
			this.lblSecCode.TabIndex = 101;
			this.lblSecCode.Text = "";
			this.lblSecCode.UseCompatibleTextRendering = true;
			// 
			// pnlSeparator2
			// 
			this.pnlSeparator2.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left ) | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.pnlSeparator2.BackColor = System.Drawing.Color.Silver;
			this.pnlSeparator2.Gradient = true;
			this.pnlSeparator2.GradientDirection = pCommon.TGradientDirection.gdHorizontal;
			this.pnlSeparator2.GradientEndColor = System.Drawing.Color.FromArgb ( 26, 87, 132 );
			this.pnlSeparator2.GradientStartColor = System.Drawing.Color.PowderBlue;
			this.pnlSeparator2.Location = new System.Drawing.Point ( 4, 91 );
			this.pnlSeparator2.Name = "";
			this.pnlSeparator2.Size = new System.Drawing.Size ( 184, 1 );
			this.pnlSeparator2.TabIndex = 104;
			// 
			// pnlSeparator3
			// 
			this.pnlSeparator3.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left ) | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.pnlSeparator3.BackColor = System.Drawing.Color.Silver;
			this.pnlSeparator3.Gradient = true;
			this.pnlSeparator3.GradientDirection = pCommon.TGradientDirection.gdHorizontal;
			this.pnlSeparator3.GradientEndColor = System.Drawing.Color.FromArgb ( 26, 87, 132 );
			this.pnlSeparator3.GradientStartColor = System.Drawing.Color.PowderBlue;
			this.pnlSeparator3.Location = new System.Drawing.Point ( 6, 6 );
			this.pnlSeparator3.Name = "";
			this.pnlSeparator3.Size = new System.Drawing.Size ( 184, 1 );
			this.pnlSeparator3.TabIndex = 99;
			// 
			// txtSecCode
			// 
			this.txtSecCode.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left ) | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtSecCode.BackColor = System.Drawing.Color.White;
			this.txtSecCode.DefaultValue = double.NaN;
			this.txtSecCode.Font = new System.Drawing.Font ( "", 9F );
			this.txtSecCode.Location = new System.Drawing.Point ( 138, 63 );
			this.txtSecCode.Name = "";
			this.txtSecCode.pColor = System.Drawing.Color.White;
			this.txtSecCode.pFont = new System.Drawing.Font ( "", 9F );
			this.txtSecCode.pNegativeColor = System.Drawing.Color.MistyRose;
			this.txtSecCode.pNegativeFont = new System.Drawing.Font ( "", 9F );
			this.txtSecCode.pReadOnlyColor = System.Drawing.Color.FromArgb ( 236, 233, 216 );
			this.txtSecCode.pReadOnlyFont = new System.Drawing.Font ( "", 9F );
			this.txtSecCode.pText1 = "";
			this.txtSecCode.pText2 = "";
			this.txtSecCode.pText3 = "";
			// Free text for the id_sec prefix, while the three rate boxes use etFloat.
			this.txtSecCode.pType = TEditType.etText;
			this.txtSecCode.Size = new System.Drawing.Size ( 136, 22 );
			this.txtSecCode.TabIndex = 1;
			this.txtSecCode.Value = "";
			// 
			// cpVatRate
			// 
			this.cpVatRate.ColorArrow = System.Drawing.Color.FromArgb ( 0, 128, 192 );
			this.cpVatRate.ColorInnerLine = System.Drawing.Color.FromArgb ( 238, 243, 250 );
			this.cpVatRate.ColorOuterLine = System.Drawing.Color.FromArgb ( 196, 209, 222 );
			this.cpVatRate.Controls.Add ( this.pnlVatRate );
			this.cpVatRate.Dock = System.Windows.Forms.DockStyle.Top;
			this.cpVatRate.FullHeight = 180;
			this.cpVatRate.FullWidth = 200;
			this.cpVatRate.Int1 = 0;
			this.cpVatRate.Int2 = 0;
			this.cpVatRate.Int3 = 0;
			this.cpVatRate.Int4 = 0;
			this.cpVatRate.Location = new System.Drawing.Point ( 3, 556 );
			this.cpVatRate.MainGradientEndColor = System.Drawing.Color.FromArgb ( 191, 219, 255 );
			this.cpVatRate.MainGradientStartColor = System.Drawing.Color.FromArgb ( 225, 238, 255 );
			this.cpVatRate.Name = "";
			this.cpVatRate.SepparatorLineColor = System.Drawing.Color.FromArgb ( 196, 209, 222 );
			this.cpVatRate.Size = new System.Drawing.Size ( 277, 104 );
			this.cpVatRate.Str1 = null;
			this.cpVatRate.Str2 = null;
			this.cpVatRate.Str3 = null;
			this.cpVatRate.Str4 = null;
			this.cpVatRate.TabIndex = 1;
			this.cpVatRate.Title = "";
			this.cpVatRate.TitleFont = new System.Drawing.Font ( "", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
			this.cpVatRate.TitleFontColor = System.Drawing.Color.FromArgb ( 93, 65, 160 );
			this.cpVatRate.TitleGradientEndColor = System.Drawing.Color.FromArgb ( 176, 210, 255 );
			this.cpVatRate.TitleGradientStartColor = System.Drawing.Color.FromArgb ( 210, 230, 255 );
			// 
			// pnlVatRate
			// 
			this.pnlVatRate.Controls.Add ( this.txtVatRateTo );
			this.pnlVatRate.Controls.Add ( this.txtVatRateFrom );
			this.pnlVatRate.Controls.Add ( this.txtVatRate );
			this.pnlVatRate.Controls.Add ( this.rbVatRateRange );
			this.pnlVatRate.Controls.Add ( this.rbVatRateExact );
			this.pnlVatRate.Controls.Add ( this.lblVatRate );
			this.pnlVatRate.GradientEndColor = System.Drawing.Color.FromArgb ( 176, 201, 255 );
			this.pnlVatRate.GradientStartColor = System.Drawing.Color.FromArgb ( 210, 230, 255 );
			this.pnlVatRate.Location = new System.Drawing.Point ( 3, 24 );
			this.pnlVatRate.Name = "";
			this.pnlVatRate.Size = new System.Drawing.Size ( 269, 75 );
			this.pnlVatRate.TabIndex = 95;
			// 
			// txtVatRateTo
			// 
			this.txtVatRateTo.BackColor = System.Drawing.Color.White;
			this.txtVatRateTo.DefaultValue = double.NaN;
			this.txtVatRateTo.Font = new System.Drawing.Font ( "", 9F );
			this.txtVatRateTo.Location = new System.Drawing.Point ( 183, 47 );
			this.txtVatRateTo.Name = "";
			this.txtVatRateTo.pColor = System.Drawing.Color.White;
			this.txtVatRateTo.pFont = new System.Drawing.Font ( "", 9F );
			this.txtVatRateTo.pNegativeColor = System.Drawing.Color.MistyRose;
			this.txtVatRateTo.pNegativeFont = new System.Drawing.Font ( "", 9F );
			this.txtVatRateTo.pReadOnlyColor = System.Drawing.Color.FromArgb ( 236, 233, 216 );
			this.txtVatRateTo.pReadOnlyFont = new System.Drawing.Font ( "", 9F );
			this.txtVatRateTo.pText1 = "";
			this.txtVatRateTo.pText2 = "";
			this.txtVatRateTo.pText3 = "";
			// A numeric entry type, but LoadData still reads the Text property and converts it
			// with FinFunc.GetObjValDouble.
			this.txtVatRateTo.pType = TEditType.etFloat;
			this.txtVatRateTo.Size = new System.Drawing.Size ( 83, 22 );
			this.txtVatRateTo.TabIndex = 2;
			this.txtVatRateTo.Value = null;
			// 
			// txtVatRateFrom
			// 
			this.txtVatRateFrom.BackColor = System.Drawing.Color.White;
			this.txtVatRateFrom.DefaultValue = double.NaN;
			this.txtVatRateFrom.Font = new System.Drawing.Font ( "", 9F );
			this.txtVatRateFrom.Location = new System.Drawing.Point ( 95, 47 );
			this.txtVatRateFrom.Name = "";
			this.txtVatRateFrom.pColor = System.Drawing.Color.White;
			this.txtVatRateFrom.pFont = new System.Drawing.Font ( "", 9F );
			this.txtVatRateFrom.pNegativeColor = System.Drawing.Color.MistyRose;
			this.txtVatRateFrom.pNegativeFont = new System.Drawing.Font ( "", 9F );
			this.txtVatRateFrom.pReadOnlyColor = System.Drawing.Color.FromArgb ( 236, 233, 216 );
			this.txtVatRateFrom.pReadOnlyFont = new System.Drawing.Font ( "", 9F );
			this.txtVatRateFrom.pText1 = "";
			this.txtVatRateFrom.pText2 = "";
			this.txtVatRateFrom.pText3 = "";
			this.txtVatRateFrom.pType = TEditType.etFloat;
			this.txtVatRateFrom.Size = new System.Drawing.Size ( 85, 22 );
			this.txtVatRateFrom.TabIndex = 1;
			this.txtVatRateFrom.Value = null;
			// 
			// txtVatRate
			// 
			this.txtVatRate.BackColor = System.Drawing.Color.White;
			this.txtVatRate.DefaultValue = double.NaN;
			this.txtVatRate.Font = new System.Drawing.Font ( "", 9F );
			this.txtVatRate.Location = new System.Drawing.Point ( 12, 47 );
			this.txtVatRate.Name = "";
			this.txtVatRate.pColor = System.Drawing.Color.White;
			this.txtVatRate.pFont = new System.Drawing.Font ( "", 9F );
			this.txtVatRate.pNegativeColor = System.Drawing.Color.MistyRose;
			this.txtVatRate.pNegativeFont = new System.Drawing.Font ( "", 9F );
			this.txtVatRate.pReadOnlyColor = System.Drawing.Color.FromArgb ( 236, 233, 216 );
			this.txtVatRate.pReadOnlyFont = new System.Drawing.Font ( "", 9F );
			this.txtVatRate.pText1 = "";
			this.txtVatRate.pText2 = "";
			this.txtVatRate.pText3 = "";
			this.txtVatRate.pType = TEditType.etFloat;
			this.txtVatRate.Size = new System.Drawing.Size ( 76, 22 );
			this.txtVatRate.TabIndex = 0;
			this.txtVatRate.Value = null;
			// 
			// rbVatRateRange
			// 
			this.rbVatRateRange.ForeColor = System.Drawing.Color.Gainsboro;
			this.rbVatRateRange.Location = new System.Drawing.Point ( 95, 22 );
			this.rbVatRateRange.Name = "";
			this.rbVatRateRange.Size = new System.Drawing.Size ( 155, 24 );
			this.rbVatRateRange.TabIndex = 96;
			this.rbVatRateRange.TabStop = true;
			this.rbVatRateRange.Text = "";
			this.rbVatRateRange.UseVisualStyleBackColor = true;
			// Both radios are wired to the same handler, which recomputes all three rate boxes
			// from the radios' current states.
			this.rbVatRateRange.CheckedChanged += new System.EventHandler ( this.rbVatRate_CheckedChanged );
			// 
			// rbVatRateExact
			// 
			this.rbVatRateExact.ForeColor = System.Drawing.Color.Gainsboro;
			this.rbVatRateExact.Location = new System.Drawing.Point ( 11, 22 );
			this.rbVatRateExact.Name = "";
			this.rbVatRateExact.Size = new System.Drawing.Size ( 98, 24 );
			this.rbVatRateExact.TabIndex = 95;
			this.rbVatRateExact.TabStop = true;
			this.rbVatRateExact.Text = "";
			this.rbVatRateExact.UseVisualStyleBackColor = true;
			this.rbVatRateExact.CheckedChanged += new System.EventHandler ( this.rbVatRate_CheckedChanged );
			// 
			// lblVatRate
			// 
			this.lblVatRate.Font = new System.Drawing.Font ( "", 9F, System.Drawing.FontStyle.Bold );
			this.lblVatRate.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.lblVatRate.Int1 = 0;
			this.lblVatRate.Location = new System.Drawing.Point ( 11, 5 );
			this.lblVatRate.Name = "";
			this.lblVatRate.pText1 = "";
			this.lblVatRate.pText2 = "";
			this.lblVatRate.pText3 = "";
			this.lblVatRate.Size = new System.Drawing.Size ( 237, 14 );
			this.lblVatRate.TabIndex = 94;
			this.lblVatRate.Text = "";
			this.lblVatRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblVatRate.UseCompatibleTextRendering = true;
			// 
			// pnlOptions
			// 
			this.pnlOptions.Controls.Add ( this.chbConsTotals );
			this.pnlOptions.Controls.Add ( this.chbUseDocDate );
			this.pnlOptions.Controls.Add ( this.chbUsePeriod );
			this.pnlOptions.Controls.Add ( this.pnlSeparator4 );
			this.pnlOptions.Controls.Add ( this.chbPrimary );
			this.pnlOptions.Controls.Add ( this.chbAllRecords );
			this.pnlOptions.Controls.Add ( this.ucFilter );
			this.pnlOptions.Controls.Add ( this.chbByDocNumber );
			this.pnlOptions.Controls.Add ( this.pnlSeparator5 );
			this.pnlOptions.Controls.Add ( this.pnlPeriod );
			this.pnlOptions.Controls.Add ( this.pnlSeparator6 );
			this.pnlOptions.Controls.Add ( this.pnlSeparator7 );
			this.pnlOptions.Controls.Add ( this.mccVatNumber );
			this.pnlOptions.Controls.Add ( this.lblVatNumber );
			this.pnlOptions.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlOptions.GradientEndColor = System.Drawing.Color.FromArgb ( 176, 201, 255 );
			this.pnlOptions.GradientStartColor = System.Drawing.Color.FromArgb ( 210, 230, 255 );
			this.pnlOptions.Location = new System.Drawing.Point ( 3, 3 );
			this.pnlOptions.Name = "";
			this.pnlOptions.Size = new System.Drawing.Size ( 277, 553 );
			this.pnlOptions.TabIndex = 0;
			// 
			// chbConsTotals
			// 
			this.chbConsTotals.AutoSize = true;
			this.chbConsTotals.ForeColor = System.Drawing.Color.Gainsboro;
			this.chbConsTotals.Location = new System.Drawing.Point ( 16, 221 );
			this.chbConsTotals.Name = "";
			this.chbConsTotals.Size = new System.Drawing.Size ( 140, 18 );
			this.chbConsTotals.TabIndex = 107;
			this.chbConsTotals.Text = "ConsTotals";
			this.chbConsTotals.UseVisualStyleBackColor = true;
			// 
			// chbUseDocDate
			// 
			this.chbUseDocDate.AutoSize = true;
			this.chbUseDocDate.ForeColor = System.Drawing.Color.Gainsboro;
			this.chbUseDocDate.Location = new System.Drawing.Point ( 16, 284 );
			this.chbUseDocDate.Name = "";
			this.chbUseDocDate.Size = new System.Drawing.Size ( 208, 18 );
			this.chbUseDocDate.TabIndex = 106;
			this.chbUseDocDate.Text = "UseDocDate";
			this.chbUseDocDate.UseVisualStyleBackColor = true;
			// 
			// chbUsePeriod
			// 
			this.chbUsePeriod.AutoSize = true;
			this.chbUsePeriod.ForeColor = System.Drawing.Color.Gainsboro;
			this.chbUsePeriod.Location = new System.Drawing.Point ( 16, 260 );
			this.chbUsePeriod.Name = "";
			this.chbUsePeriod.Size = new System.Drawing.Size ( 186, 18 );
			this.chbUsePeriod.TabIndex = 105;
			this.chbUsePeriod.Text = "UsePeriod";
			this.chbUsePeriod.UseVisualStyleBackColor = true;
			// 
			// pnlSeparator4
			// 
			this.pnlSeparator4.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left ) | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.pnlSeparator4.BackColor = System.Drawing.Color.Silver;
			this.pnlSeparator4.Gradient = true;
			this.pnlSeparator4.GradientDirection = pCommon.TGradientDirection.gdHorizontal;
			this.pnlSeparator4.GradientEndColor = System.Drawing.Color.FromArgb ( 26, 87, 132 );
			this.pnlSeparator4.GradientStartColor = System.Drawing.Color.PowderBlue;
			this.pnlSeparator4.Location = new System.Drawing.Point ( 11, 250 );
			this.pnlSeparator4.Name = "";
			this.pnlSeparator4.Size = new System.Drawing.Size ( 193, 1 );
			this.pnlSeparator4.TabIndex = 104;
			// 
			// chbPrimary
			// 
			this.chbPrimary.AutoSize = true;
			this.chbPrimary.ForeColor = System.Drawing.Color.Gainsboro;
			this.chbPrimary.Location = new System.Drawing.Point ( 16, 198 );
			this.chbPrimary.Name = "";
			this.chbPrimary.Size = new System.Drawing.Size ( 127, 18 );
			this.chbPrimary.TabIndex = 103;
			this.chbPrimary.Text = "primary";
			this.chbPrimary.UseVisualStyleBackColor = true;
			// 
			// chbAllRecords
			// 
			this.chbAllRecords.ForeColor = System.Drawing.Color.Gainsboro;
			this.chbAllRecords.Location = new System.Drawing.Point ( 16, 173 );
			this.chbAllRecords.Name = "";
			this.chbAllRecords.Size = new System.Drawing.Size ( 265, 24 );
			this.chbAllRecords.TabIndex = 100;
			this.chbAllRecords.Text = "";
			this.chbAllRecords.UseVisualStyleBackColor = true;
			// 
			// ucFilter
			// 
			this.ucFilter.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom ) | System.Windows.Forms.AnchorStyles.Left ) | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.ucFilter.AutoSize = true;
			this.ucFilter.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ucFilter.Location = new System.Drawing.Point ( 8, 308 );
			this.ucFilter.Name = "";
			this.ucFilter.Size = new System.Drawing.Size ( 267, 189 );
			this.ucFilter.TabIndex = 99;
			// 
			// chbByDocNumber
			// 
			this.chbByDocNumber.ForeColor = System.Drawing.Color.Gainsboro;
			this.chbByDocNumber.Location = new System.Drawing.Point ( 16, 138 );
			this.chbByDocNumber.Name = "";
			this.chbByDocNumber.Size = new System.Drawing.Size ( 265, 24 );
			this.chbByDocNumber.TabIndex = 1;
			this.chbByDocNumber.Text = "";
			this.chbByDocNumber.UseVisualStyleBackColor = true;
			// 
			// pnlSeparator5
			// 
			this.pnlSeparator5.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left ) | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.pnlSeparator5.BackColor = System.Drawing.Color.Silver;
			this.pnlSeparator5.Gradient = true;
			this.pnlSeparator5.GradientDirection = pCommon.TGradientDirection.gdHorizontal;
			this.pnlSeparator5.GradientEndColor = System.Drawing.Color.FromArgb ( 26, 87, 132 );
			this.pnlSeparator5.GradientStartColor = System.Drawing.Color.PowderBlue;
			this.pnlSeparator5.Location = new System.Drawing.Point ( 11, 168 );
			this.pnlSeparator5.Name = "";
			this.pnlSeparator5.Size = new System.Drawing.Size ( 193, 1 );
			this.pnlSeparator5.TabIndex = 97;
			// 
			// pnlPeriod
			// 
			this.pnlPeriod.Controls.Add ( this.nudYear );
			this.pnlPeriod.Controls.Add ( this.lblYear );
			this.pnlPeriod.Controls.Add ( this.cbxPeriod );
			this.pnlPeriod.Controls.Add ( this.lblPeriod );
			this.pnlPeriod.Controls.Add ( this.lblPeriodTitle );
			this.pnlPeriod.Controls.Add ( this.dtpBegin );
			this.pnlPeriod.Controls.Add ( this.dtpEnd );
			this.pnlPeriod.Controls.Add ( this.lblBegin );
			this.pnlPeriod.Controls.Add ( this.lblEnd );
			this.pnlPeriod.GradientEndColor = System.Drawing.Color.FromArgb ( 176, 201, 255 );
			this.pnlPeriod.GradientStartColor = System.Drawing.Color.FromArgb ( 210, 230, 255 );
			this.pnlPeriod.Location = new System.Drawing.Point ( 3, 6 );
			this.pnlPeriod.Name = "";
			this.pnlPeriod.Size = new System.Drawing.Size ( 306, 122 );
			this.pnlPeriod.TabIndex = 0;
			// 
			// nudYear
			// 
			this.nudYear.Location = new System.Drawing.Point ( 9, 42 );
			// Upper limit 10000 with the default minimum. The Load handler sets the value to the
			// server year.
			this.nudYear.Maximum = new decimal ( new int [ ] {
				10000,
				0,
				0,
				0} );
			this.nudYear.Name = "";
			this.nudYear.Size = new System.Drawing.Size ( 79, 22 );
			this.nudYear.TabIndex = 0;
			this.nudYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// This does not fire during initialisation because the designer never sets Value. The
			// first change comes from the Load handler.
			this.nudYear.ValueChanged += new System.EventHandler ( this.nudYear_ValueChanged );
			// 
			// lblYear
			// 
			this.lblYear.AutoSize = true;
			this.lblYear.ForeColor = System.Drawing.Color.Khaki;
			this.lblYear.Int1 = 0;
			this.lblYear.Location = new System.Drawing.Point ( 9, 23 );
			this.lblYear.Name = "";
			this.lblYear.pText1 = "";
			this.lblYear.pText2 = "";
			this.lblYear.pText3 = "";
			this.lblYear.Size = new System.Drawing.Size ( 29, 19 );
			this.lblYear.TabIndex = 98;
			this.lblYear.Text = "";
			this.lblYear.UseCompatibleTextRendering = true;
			// 
			// cbxPeriod
			// 
			this.cbxPeriod.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbxPeriod.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxPeriod.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbxPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxPeriod.FormattingEnabled = true;
			// Seventeen entries, matching cases 0 to 16 of cbxPeriod_SelectedValueChanged and
			// index 16, which the Load handler selects.
			this.cbxPeriod.Items.AddRange ( new object [ ] {
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				""} );
			this.cbxPeriod.Location = new System.Drawing.Point ( 109, 41 );
			this.cbxPeriod.Name = "";
			this.cbxPeriod.SearchValueResetInterval = 2000D;
			this.cbxPeriod.Size = new System.Drawing.Size ( 121, 23 );
			this.cbxPeriod.TabIndex = 1;
			this.cbxPeriod.TranslateIt = true;
			// Fires on every selection change, including the one made in the Load handler.
			this.cbxPeriod.SelectedValueChanged += new System.EventHandler ( this.cbxPeriod_SelectedValueChanged );
			// 
			// lblPeriod
			// 
			this.lblPeriod.AutoSize = true;
			this.lblPeriod.ForeColor = System.Drawing.Color.Khaki;
			this.lblPeriod.Int1 = 0;
			this.lblPeriod.Location = new System.Drawing.Point ( 109, 23 );
			this.lblPeriod.Name = "";
			this.lblPeriod.pText1 = "";
			this.lblPeriod.pText2 = "";
			this.lblPeriod.pText3 = "";
			this.lblPeriod.Size = new System.Drawing.Size ( 47, 19 );
			this.lblPeriod.TabIndex = 96;
			this.lblPeriod.Text = "";
			this.lblPeriod.UseCompatibleTextRendering = true;
			// 
			// lblPeriodTitle
			// 
			this.lblPeriodTitle.Font = new System.Drawing.Font ( "", 9F, System.Drawing.FontStyle.Bold );
			this.lblPeriodTitle.ForeColor = System.Drawing.Color.Khaki;
			this.lblPeriodTitle.Int1 = 0;
			this.lblPeriodTitle.Location = new System.Drawing.Point ( 9, 6 );
			this.lblPeriodTitle.Name = "";
			this.lblPeriodTitle.pText1 = "";
			this.lblPeriodTitle.pText2 = "";
			this.lblPeriodTitle.pText3 = "";
			this.lblPeriodTitle.Size = new System.Drawing.Size ( 237, 14 );
			this.lblPeriodTitle.TabIndex = 95;
			this.lblPeriodTitle.Text = "";
			this.lblPeriodTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPeriodTitle.UseCompatibleTextRendering = true;
			// 
			// dtpBegin
			// 
			this.dtpBegin.EditorBackColor = System.Drawing.SystemColors.Window;
			this.dtpBegin.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.dtpBegin.Location = new System.Drawing.Point ( 9, 91 );
			this.dtpBegin.Name = "";
			this.dtpBegin.Size = new System.Drawing.Size ( 115, 26 );
			this.dtpBegin.TabIndex = 0;
			this.dtpBegin.UseShortTimeFormat = false;
			// -1 is the unset value that Setup replaces and btnShow_Click rejects.
			this.dtpBegin.Value = -1;
			// 
			// dtpEnd
			// 
			this.dtpEnd.EditorBackColor = System.Drawing.SystemColors.Window;
			this.dtpEnd.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.dtpEnd.Location = new System.Drawing.Point ( 154, 91 );
			this.dtpEnd.Name = "";
			this.dtpEnd.Size = new System.Drawing.Size ( 115, 28 );
			this.dtpEnd.TabIndex = 1;
			this.dtpEnd.UseShortTimeFormat = false;
			this.dtpEnd.Value = -1;
			// 
			// lblBegin
			// 
			this.lblBegin.ForeColor = System.Drawing.Color.DarkGray;
			this.lblBegin.Int1 = 0;
			this.lblBegin.Location = new System.Drawing.Point ( 9, 72 );
			this.lblBegin.Name = "";
			this.lblBegin.pText1 = "";
			this.lblBegin.pText2 = "";
			this.lblBegin.pText3 = "";
			this.lblBegin.Size = new System.Drawing.Size ( 122, 17 );
			this.lblBegin.TabIndex = 3;
			this.lblBegin.Text = "";
			this.lblBegin.UseCompatibleTextRendering = true;
			// 
			// lblEnd
			// 
			this.lblEnd.ForeColor = System.Drawing.Color.DarkGray;
			this.lblEnd.Int1 = 0;
			this.lblEnd.Location = new System.Drawing.Point ( 154, 72 );
			this.lblEnd.Name = "";
			this.lblEnd.pText1 = "";
			this.lblEnd.pText2 = "";
			this.lblEnd.pText3 = "";
			this.lblEnd.Size = new System.Drawing.Size ( 122, 17 );
			this.lblEnd.TabIndex = 6;
			this.lblEnd.Text = "";
			this.lblEnd.UseCompatibleTextRendering = true;
			// 
			// pnlSeparator6
			// 
			this.pnlSeparator6.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left ) | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.pnlSeparator6.BackColor = System.Drawing.Color.Silver;
			this.pnlSeparator6.Gradient = true;
			this.pnlSeparator6.GradientDirection = pCommon.TGradientDirection.gdHorizontal;
			this.pnlSeparator6.GradientEndColor = System.Drawing.Color.FromArgb ( 26, 87, 132 );
			this.pnlSeparator6.GradientStartColor = System.Drawing.Color.PowderBlue;
			this.pnlSeparator6.Location = new System.Drawing.Point ( 11, 131 );
			this.pnlSeparator6.Name = "";
			this.pnlSeparator6.Size = new System.Drawing.Size ( 193, 1 );
			this.pnlSeparator6.TabIndex = 97;
			// 
			// pnlSeparator7
			// 
			this.pnlSeparator7.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.pnlSeparator7.BackColor = System.Drawing.Color.Silver;
			this.pnlSeparator7.Gradient = true;
			this.pnlSeparator7.GradientDirection = pCommon.TGradientDirection.gdHorizontal;
			this.pnlSeparator7.GradientEndColor = System.Drawing.Color.FromArgb ( 26, 87, 132 );
			this.pnlSeparator7.GradientStartColor = System.Drawing.Color.PowderBlue;
			this.pnlSeparator7.Location = new System.Drawing.Point ( 4, 546 );
			this.pnlSeparator7.Name = "";
			this.pnlSeparator7.Size = new System.Drawing.Size ( 193, 1 );
			this.pnlSeparator7.TabIndex = 98;
			// 
			// mccVatNumber
			// 
			this.mccVatNumber.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.mccVatNumber.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.mccVatNumber.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			// The column names come from the form's resource file, not from code.
			this.mccVatNumber.columnNames = ( ( System.Collections.Specialized.StringCollection ) ( resources.GetObject ( "mccVatNumber.columnNames" ) ) );
			this.mccVatNumber.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.mccVatNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.mccVatNumber.FormattingEnabled = true;
			this.mccVatNumber.Location = new System.Drawing.Point ( 11, 519 );
			this.mccVatNumber.Name = "";
			this.mccVatNumber.Size = new System.Drawing.Size ( 262, 23 );
			this.mccVatNumber.TabIndex = 4;
			// 
			// lblVatNumber
			// 
			this.lblVatNumber.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
			this.lblVatNumber.ForeColor = System.Drawing.Color.Gainsboro;
			this.lblVatNumber.Int1 = 0;
			this.lblVatNumber.Location = new System.Drawing.Point ( 11, 500 );
			this.lblVatNumber.Name = "";
			this.lblVatNumber.pText1 = "";
			this.lblVatNumber.pText2 = "";
			this.lblVatNumber.pText3 = "";
			this.lblVatNumber.Size = new System.Drawing.Size ( 237, 14 );
			this.lblVatNumber.TabIndex = 93;
			this.lblVatNumber.Text = "";
			this.lblVatNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblVatNumber.UseCompatibleTextRendering = true;
			// 
			// btnShow
			// 
			this.btnShow.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.btnShow.Location = new System.Drawing.Point ( 199, 602 );
			this.btnShow.Name = "";
			this.btnShow.Size = new System.Drawing.Size ( 100, 27 );
			this.btnShow.TabIndex = 27;
			this.btnShow.Text = "";
			this.btnShow.UseVisualStyleBackColor = true;
			// The only entry point into report loading.
			this.btnShow.Click += new System.EventHandler ( this.btnShow_Click );
			// 
			// dlgRepInverseVatVtsz
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF ( 7F, 14F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size ( 983, 675 );
			this.Name = "";
			this.Text = "";
			// Only Load is wired here; Setup runs only when called explicitly.
			this.Load += new System.EventHandler ( this.dlgRepInverseVatVtsz_Load );
			// Resumes layout on every container suspended at the top; PerformLayout then applies
			// the pending docking and anchoring on the panels that have children.
			this.pnlLeftMenu.ResumeLayout ( false );
			this.pnlLeftMenu.PerformLayout ( );
			( ( System.ComponentModel.ISupportInitialize ) ( this.imgRepPrevBottom ) ).EndInit ( );
			this.pnlRepPrevMain.ResumeLayout ( false );
			this.pnlRepPrevMain.PerformLayout ( );
			this.pPanel1.ResumeLayout ( false );
			this.pPanel3.ResumeLayout ( false );
			this.pnlScroll.ResumeLayout ( false );
			this.pnlPartner.ResumeLayout ( false );
			this.pnlPartner.PerformLayout ( );
			this.cpVatRate.ResumeLayout ( false );
			this.pnlVatRate.ResumeLayout ( false );
			this.pnlVatRate.PerformLayout ( );
			this.pnlOptions.ResumeLayout ( false );
			this.pnlOptions.PerformLayout ( );
			this.pnlPeriod.ResumeLayout ( false );
			this.pnlPeriod.PerformLayout ( );
			( ( System.ComponentModel.ISupportInitialize ) ( this.nudYear ) ).EndInit ( );
			this.ResumeLayout ( false );
		}
	}
}
