/*
 * Sets up the dialog for one cash line. Setup takes the caller's cash header, currency, cash type,
 * document type, partner and rate, and stores them in fields. It then decides which amount box is
 * editable and refreshes the currency captions through the two label helpers. Next it fills the
 * rounding combo, loads an existing record when an ID is given, and fills the exchange-rate
 * labels. The helpers share state through the currency ID fields and _cashCurrency, so the order
 * of calls matters. Setup returns 0 on success and -1 after logging any failure.
 */
namespace ima
{

	public partial class dlgCashLineEdit : Repository.dlgBase
	{

		private pComponents.pPanel pnlBottom;

		private pComponents.pToolButton btnEquivalent;

		private pComponents.pLabel label1;

		private pComponents.pTextBox textBox1;

		private pComponents.pTextBox textBox2;

		private pComponents.pLabel label2;

		private pComponents.pPanel pnlMain;

		private pComponents.pGroupBox groupBox1;

		private pComponents.pLabel label3;

		private pComponents.pLabel lblOtherCurrency1;

		private pComponents.pTextBox textBox3;

		private pComponents.pLabel label4;

		private pComponents.pLabel label5;

		private pComponents.pTextBox textBox4;

		private pComponents.pGroupBox groupBox2;

		private pComponents.pTextBox textBox5;

		private pComponents.pLabel label6;

		private pComponents.pLabel label7;

		private pComponents.pTextBox textBox6;

		private pComponents.pLabel label8;

		private pComponents.pLabel lblOtherCurrency2;

		private pComponents.pGroupBox gbOtherCurrency;

		private pComponents.pLabel label9;

		private pComponents.pLabel lblOtherCurrency3;

		private pComponents.pLabel label10;

		private pComponents.pLabel lblOtherCurrency4;

		private pComponents.pTextBox textBox7;

		private pComponents.pLabel label11;

		private pComponents.pTextBox textBox8;

		private pComponents.pLabel label12;

		private pComponents.pLabel label13;

		private pComponents.pTextBox textBox9;

		private pComponents.pTextBox textBox10;

		private pComponents.pLabel label14;

		private pComponents.pGroupBox gbCashCurrency;

		private pComponents.pLabel label15;

		private pComponents.pLabel label16;

		private pComponents.pLabel label17;

		private pComponents.pLabel lblOtherCurrency5;

		private pComponents.pTextBox tbAmountEquivalent;

		private pComponents.pLabel label18;

		private pComponents.pLabel lblCashCurrency;

		private pComponents.pLabel label19;

		private pComponents.pTextBox tbAmount;

		private pComponents.pLabel label20;

		private pComponents.pTextBox textBox11;

		private pComponents.pLabel label21;

		private pComponents.pGroupBox groupBox3;

		private pComponents.pLabel lblOtherRateCaption;

		private pComponents.pLabel lblCashRateCaption;

		private pComponents.pLabel label22;

		private pComponents.pLabel label23;

		private pComponents.pLabel lblOtherCurrencyTitle;

		private pComponents.pToolButton toolButton2;

		private pComponents.pLabel lblCashCurrencyTitle;

		private pComponents.pPanel panel1;

		private pComponents.pPanel panel2;

		private pComponents.pLabel label24;

		private pComponents.pLabel label25;

		private pComponents.pLabel label26;

		private pComponents.pLabel label27;

		private pComponents.pLabel label28;

		private pComponents.pLabel label29;

		private pComponents.pLabel label30;

		private pComponents.pLabel label31;

		private pComponents.pLabel label32;

		private pComponents.pLabel label33;

		private pComponents.pPanel panel3;

		private pComponents.pLabel label34;

		private pComponents.pLabel label35;

		private pComponents.pMultiColumnCombo cmbRounding;

		private pComponents.pLabel label36;

		private pComponents.pPanel pnlCurrency;

		private pComponents.pLabel lblExchangeRate;

		private pComponents.pLabel label37;

		private pComponents.pTextBox tbRateOther;

		private pComponents.pLabel lblAverageRate;

		private pComponents.pLabel label38;

		private pComponents.pLabel label39;

		private pComponents.pLabel label40;

		private pComponents.pLabel label41;

		private pComponents.pLabel lblCashCurrency2;

		private pComponents.pLabel lblCashCurrency1;

		public pComponents.pTextBox tbRateCash;

		private pComponents.pMenuStrip menuStrip;

		private System.Windows.Forms.ToolStripMenuItem menuItem1;

		private pComponents.pToolButton toolButton3;

		/// <summary>
		/// Record being edited; -1 means a new line, and Setup reads from the database only when it
		/// is not -1.
		/// </summary>
		public int recID = -1;

		public int copyID = -1;

		private int _cashHeaderID = -1;

		/// <summary>
		/// Currency of the cash. Any value not above zero is shown as the main currency by
		/// UpdateCashCurrencyLabels and hides pnlCurrency in Setup.
		/// </summary>
		private int _currencyID = -1;

		private int _refID1 = -1;

		/// <summary>
		/// Currency shown in the other-currency group; -1 selects the main currency in
		/// UpdateOtherCurrencyLabels and disables tbRateOther.
		/// </summary>
		private int _otherCurrencyID = -1;

		private int _refID2 = -1;

		private int _refID3 = -1;

		private int _refID4 = -1;

		/// <summary>
		/// True while Setup is running; the finally block in Setup clears it on every exit, the
		/// early -1 return included.
		/// </summary>
		private bool _loading = false;

		private double _value1 = 0.00;

		private double _value2 = 0.00;

		private string _text1 = "";

		/// <summary>
		/// Currency code cached by UpdateCashCurrencyLabels for a cash currency above zero, and
		/// copied into lblCashCurrency1 and lblCashCurrency2 by UpdateOtherCurrencyLabels.
		/// </summary>
		private string _cashCurrency = "";

		public SysEnums.seCashType CashType = SysEnums.seCashType.cash_in;

		private int _dateHeader = -1;

		private Defs.LocalDef.CashDocType _docType = Defs.LocalDef.CashDocType.chtnone;

		private int _partnerID = -1;

		/// <summary>
		/// Cash exchange rate, 1 until Setup replaces it with the caller's rate and shows it in
		/// tbRateCash.
		/// </summary>
		private decimal _exRateCash = new decimal(1);

		/// <summary>
		/// Passed to CashUtils.GetCashAverageExchangeRate to fill lblAverageRate.
		/// </summary>
		private int _cashID = -1;

		private int _counter = 0;

		public int SpendPlaceID = -1;

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Both component initializers run here, so the controls exist before Setup sets their
		/// state.
		/// </summary>
		public dlgCashLineEdit() : base()
		{
			InitializeComponent();
			InitializeComponent_1();
		}

		/// <summary>
		/// Returns 0 when the dialog is ready and -1 when loading the record failed or anything
		/// threw; every failure is written to the log first.
		/// </summary>
		public int Setup(int id, int cashHeaderID, int currencyID, SysEnums.seCashType cashType, int dateHeader, int partnerID, Defs.LocalDef.CashDocType docType, decimal exRateCash, int cashID)
		{
			try
			{
				recID = id;
				_docType = docType;
				_cashID = cashID;
				_loading = true;
				_cashHeaderID = cashHeaderID;
				_currencyID = currencyID;
				CashType = cashType;
				// The currency panel is shown only for a currency ID above zero; 0 and -1 both
				// hide it.
				pnlCurrency.Visible = _currencyID > 0;
				_dateHeader = dateHeader;
				_partnerID = partnerID;
				_exRateCash = exRateCash;
				tbRateCash.Text = Functions.MakeDouble(_exRateCash);
				// For an equivalent-type document the user types the equivalent amount and
				// tbAmount is locked in beige. For any other type it is the reverse, so exactly
				// one of the two amount boxes is editable.
				if (docType == Defs.LocalDef.CashDocType.chteq)
				{
					tbAmount.Enabled = false;
					tbAmount.pColor = System.Drawing.Color.Beige;

					tbAmountEquivalent.Enabled = true;
					tbAmountEquivalent.pColor = System.Drawing.Color.White;

				}
				else
				{
					tbAmountEquivalent.Enabled = false;
					tbAmountEquivalent.pColor = System.Drawing.Color.Beige;

					tbAmount.Enabled = true;
					tbAmount.pColor = System.Drawing.Color.White;

				}


				InitControls();

				// The equivalent button follows the same document-type rule as the amount boxes.
				btnEquivalent.Enabled = (docType == Defs.LocalDef.CashDocType.chteq);

				// The other-currency helper runs before the cash-currency helper, so the cash
				// labels it copies show _cashCurrency as it stood before this Setup call.
				UpdateOtherCurrencyLabels();

				UpdateCashCurrencyLabels();

				// Set again after InitControls and the two label helpers, so the flag is true
				// while the combo is filled and the record is loaded, whatever those calls did to
				// it.
				_loading = true;
				string sRounding = "";
				// The rounding query is chosen by cash type: cash_in takes one format string and
				// every other type the other. Both are formatted with the rounding title setting
				// and the user's language ID.
				if ((CashType == SysEnums.seCashType.cash_in))
					sRounding = string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(254019), SettingsFromDB.CashRoundingTitleID, GV.gv.UserData.LanguageID);
				else
					sRounding = string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(254509), SettingsFromDB.CashRoundingTitleID, GV.gv.UserData.LanguageID);
				Functions.FillMultiColumnCombo(cmbRounding,
															A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(134797),
															A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(255001),
															sRounding, false, true);

				// The query is the fixed text followed by recID, run with the lock command
				// timeout.
				if (recID != -1)
				{
					global::Utils.Definitions.TDataSetStruct r = DatabaseUtils.DBUtils.GetDataSet(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(255030) +
																									   recID.ToString(), DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);

					// A nonzero result logs the returned message and aborts with -1; the finally
					// block still clears _loading.
					if (r.BasePackage.Result != 0)
					{
						FileUtils.WriteInLogIMA(Name + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(256728) + r.BasePackage.LogMessage);
						return -1;
					}

					// The first row of the first table is taken as the record. An empty table
					// makes Rows[0] throw, which the catch below also turns into -1.
					System.Data.DataRow row = r.dataSet.Tables[0].Rows[0];
					LoadRow(row);
				}
				// Runs for any currency ID other than -1, including 0. The exchange rate is looked
				// up by header date and cash currency, and the average rate by cash ID.
				if (currencyID != -1)
				{

					lblExchangeRate.Text = Functions.MakeDoubleNoZero(Currency.GetExchangeRate(_dateHeader, _currencyID));
					lblAverageRate.Text = Functions.MakeDoubleNoZero(CashUtils.GetCashAverageExchangeRate(_cashID));
				}

				return 0;
			}
			catch (System.Exception e)
			{
				// Any exception inside Setup is logged with the dialog name and its message, and
				// Setup returns -1.
				FileUtils.WriteInLogIMA(Name + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2869) + e.Message);
				return -1;
			}
			finally
			{
				_loading = false;
			}

		}

		/// <summary>
		/// Fills the other-currency captions and returns the currency code they show. That is the
		/// main currency when _otherCurrencyID is -1; otherwise it is a column of the currency row
		/// read by that ID.
		/// </summary>
		private string UpdateOtherCurrencyLabels()
		{
			// The other rate can be typed only when a specific other currency is chosen.
			tbRateOther.Enabled = (_otherCurrencyID != -1);
			if (_otherCurrencyID == -1)
			{
				lblOtherCurrencyTitle.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(178219));
				gbOtherCurrency.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(178219));

				lblOtherCurrency4.Text =

						 lblOtherCurrency2.Text =

						  lblOtherCurrency3.Text =

						   lblOtherCurrency5.Text =
						   lblOtherCurrency1.Text = GV.gv.MainCurrency;
				lblOtherRateCaption.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(178234) + GV.gv.MainCurrency + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(178239);
				return  GV.gv.MainCurrency;

			}
			else
			{
				// The result is used without a check. If the table has no row, Rows[0] throws, and
				// when this runs from Setup its catch turns that into -1.
				global::Utils.Definitions.TDataSetStruct r = DatabaseUtils.DBUtils.GetDataSet(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(178244) + _otherCurrencyID);

				lblOtherCurrencyTitle.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(178219)) + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(178351) + r.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(167692)].ToString() + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(49044);
				gbOtherCurrency.Text =

						 global::Utils.pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(178219)) + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(178351) + r.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(167692)].ToString() + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(49044);
				lblOtherRateCaption.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(178234) + r.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(167692)].ToString() + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(178239);

				lblOtherCurrency4.Text =

						  lblOtherCurrency3.Text =

						  lblOtherCurrency5.Text =

						  lblOtherCurrency1.Text = r.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(167692)].ToString();

				// These take _cashCurrency from the most recent UpdateCashCurrencyLabels call.
				lblCashCurrency1.Text = _cashCurrency;
				lblCashCurrency2.Text = _cashCurrency;
				return r.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(167692)].ToString();

			}

		}

		/// <summary>
		/// Sets the cash-currency captions and whether the cash rate can be edited. For a currency
		/// above zero it also caches that currency's code in _cashCurrency.
		/// </summary>
		private void UpdateCashCurrencyLabels()
		{
			// The rate box is editable only for a currency above zero: cash_in always allows it,
			// and other types allow it only when Sett_UseCashBankAverageExRate is off. For
			// example, _currencyID 5 with a non-cash_in type and the setting on gives false;
			// _currencyID -1 gives false for any type.
			tbRateCash.Enabled = (_currencyID > 0 ? ((CashType != SysEnums.seCashType.cash_in) ? !SettingsFromDB.Sett_UseCashBankAverageExRate : true) : false);
			// In this branch _cashCurrency keeps whatever value it already had.
			if (_currencyID <= 0)
				{
					lblCashCurrencyTitle.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(256781)) + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(178351) + GV.gv.MainCurrency + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(49044);
					gbCashCurrency.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(256781)) + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(178351) + GV.gv.MainCurrency + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(49044);
					
					lblCashCurrency.Text = GV.gv.MainCurrency;
					lblCashRateCaption.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(178234) + GV.gv.MainCurrency + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(178239);

				}
				else
				{
					// Same currency-row query as in UpdateOtherCurrencyLabels, read without a
					// result check; a missing row throws to the caller.
					global::Utils.Definitions.TDataSetStruct r = DatabaseUtils.DBUtils.GetDataSet(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(178244) + _currencyID);
					lblCashCurrencyTitle.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(256781)) + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(178351) + r.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(167692)].ToString() + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(49044);
					gbCashCurrency.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(256781)) + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(178351) + r.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(167692)].ToString() + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(49044);

					lblCashCurrency.Text = r.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(167692)].ToString();
					lblCashRateCaption.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(178234) + r.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(167692)].ToString() + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(178239);

					// Cached for UpdateOtherCurrencyLabels, which copies it into the two
					// cash-currency labels.
					_cashCurrency = r.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(167692)].ToString();

				}
				
		}
	}
}
