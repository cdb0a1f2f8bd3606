/*
 * Builds a bank journal report dialog: the user picks a date range, a bank, one of its accounts
 * and an optional section, then previews a FastReport layout. Setup fills the dates and combos,
 * and choosing a bank reloads the account combo through its change handler. On preview,
 * LoadBalanceData queries ledger entries posted to the account on either side, and LoadBalance
 * asks FinFunc for the opening, accounted, not-accounted and total amounts. Both results are
 * registered as report data sources. The chosen dates are written back to shared global state, so
 * the next Setup starts from them.
 */
using System;
using System.Windows.Forms;
using System.Data;
using pComponents;
using Utils;
using Utils.Definitions;
using DatabaseUtils;
using pCommon;
using Repository;

namespace ima
{
	/// <summary>
	/// Summary description for dlgRepBankJL.
	/// </summary>
	public class dlgRepBankJL : Repository.dlgRepPreview
	{
		private pComponents.pButton btnPreview;
		private pComponents.pLabel pLabel11;
		private pComponents.pPanel panel2;
		/// <summary>
		/// Dates are held as integers converted by gf.DateToInt and gf.IntToDate. The value -1
		/// marks an empty picker; the designer sets it initially, and Setup and btnPreview_Click
		/// test for it.
		/// </summary>
		public pSpecialDateTimePicker dtpBegin;
		public pSpecialDateTimePicker dtpEnd;
		private pComponents.pLabel pLabel9;
		private pComponents.pLabel pLabel10;
		/// <summary>
		/// Its SelectedValueChanged handler refills cbxBankAccount, so refilling or reselecting
		/// this combo also resets the account choice.
		/// </summary>
		public pComponents.pMultiColumnCombo cbxBank;
		private pComponents.pLabel pLabel5;
		private pMultiColumnCombo cbxSection;
		private pLabel pLabel6;
		public pCheckBox chbCurrencyRateExchange;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		public int selectedGLJB = -1;
		/// <summary>
		/// Bank ID that cbBind tries to preselect in cbxBank; -1 makes it pick the first bank
		/// instead.
		/// </summary>
		public int selectedTemplate = -1;
		
		public pComponents.pMultiColumnCombo cbxBankAccount;

		public dlgRepBankJL()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Call this after construction and before preview. It fills the section and bank combos,
		/// and the bank selection then fills the account combo.
		/// </summary>
		public void Setup()
		{
			dtpBegin.Value = GV.gv.EntryAmountReportStartDate;
			dtpEnd.Value = GV.gv.EntryAmountReportEndDate;
			// A stored -1 means no earlier preview saved a date. For example, with a server date
			// in March, the range defaults to 1 January of that year through the server date.
			if(dtpBegin.Value ==- 1)
				dtpBegin.Value = gf.DateToInt(new DateTime(GV.gv.ServerDate.date.Year,1,1));
			if(dtpEnd.Value == -1)
				dtpEnd.Value = gf.DateToInt(GV.gv.ServerDate.date);
				
			// Fills the combo from a copy of the shared section data set and selects the first
			// row. LoadBalanceData filters by section only when the selected value is above zero.
			Functions.FillMultiColumnCombo(cbxSection,"ID","Description",SharedData.InputDataCostPlace.dataSet.Copy(),true,false);
			cbxSection.SelectedIndex=0;
			
			cbBind();
		}
		private void cbBind()
		{
			string whereSpendPlace = "";
			// A user tied to a spend place (ID other than -1) sees only that place's banks. The
			// clause ends with "and" so it slots in before the DELETED test.
			if (GV.gv.UserData.SpendPlaceID != -1)
				whereSpendPlace = String.Format("SPENDPLACEID = {0} and ",GV.gv.UserData.SpendPlaceID);
			
			Functions.FillMultiColumnCombo(cbxBank,"BANKID", "NAME", 
				String.Format("select BANKID, NAME from BANK where {0} DELETED = 0"
				, whereSpendPlace ), false,false);
			// Setting the selection fires cbxBank_SelectedValueChanged, which loads the accounts.
			// Any exception here, for instance from selecting index 0 in an empty list, is
			// swallowed and leaves the combo unselected.
			try 
			{
				if (selectedTemplate != -1)
					Functions.SetComboValue(cbxBank,selectedTemplate);
				else
					cbxBank.SelectedIndex = 0;
			} 
			catch {} 
		}

		private void cbxBank_SelectedValueChanged(object sender, EventArgs e)
		{
			// Here the spend place clause starts with AND because it follows the BANKID test in
			// the query.
			string whereSpendPlace = "";
			if (GV.gv.UserData.SpendPlaceID != -1)
				whereSpendPlace = "AND SPENDPLACEID = " + GV.gv.UserData.SpendPlaceID;
			
			// Lists only accounts of the selected bank that have CBACCOUNTTYPE 0 and are not
			// deleted.
			string sql = string.Format(@"
				select CBACCOUNTID, NAME, NUMBER from CBACCOUNT 
				where 
				BANKID = {0} 
				{1} and CBACCOUNTTYPE = 0 and DELETED = 0", 
				(Functions.ComboSelValue(cbxBank)), whereSpendPlace);

			Functions.FillMultiColumnCombo(cbxBankAccount,"CBACCOUNTID", "NAME",sql, false, false);

			try 
			{
				// Picks the first account. An empty list throws, the exception is swallowed, and
				// no account is selected for the report query.
				cbxBankAccount.SelectedIndex = 0;
			} 
			catch 
			{
			}

		}

		private TDataSetStruct LoadBalanceData()
		{
			// Both filters receive the same clause; they fill the {3} and {4} slots of each half
			// of the query.
			string sectionIDFilter = "";
			string sectionIDFilterSearch = "";
			if (Functions.ComboSelValue(cbxSection)>0)
			{
				sectionIDFilter = "and SPENDPLACEID = " + Functions.ComboSelValue(cbxSection);
				sectionIDFilterSearch = "and SPENDPLACEID = " +Functions.ComboSelValue(cbxSection);

			}

			// The first half selects entries where the chosen account is on the debit side, the
			// second where it is on the credit side. UNION merges the halves and drops identical
			// rows. For ENTRYTYPE 0 the transaction name and code come from kindentry; otherwise
			// they come from the parent journal book. When debit equals credit, both amounts come
			// back as '0'.
			string sql = string.Format(@"
					select  CONCAT(trim(gljb.IMANUMBER) 	  
							, ' ' 
							, gljb.NAME) as NAME,	
							b.DATEINPUTED, 
							case when b.ENTRYTYPE = 0 then k.NAME else gljb1.NAME  end as TRANSACTIONNAME, 
							b.ENTRYTYPE,
                            CASE WHEN b.ENTRYTYPE = 0
                            THEN  b.ENTRYID
                            ELSE  gljb1.GLJOURNALBOOKID END   as CODE,
							case when b.AMOUNTDEBIT = b.AMOUNTCREDIT then '0' else  b.AMOUNTDEBIT end as AMOUNTDEBIT, 
							case when b.AMOUNTDEBIT = b.AMOUNTCREDIT then '0' else  b.AMOUNTCREDIT end as AMOUNTCREDIT	  
					from gljournalbook gljb
					 inner join  gljournalbook gljb1 on gljb1.GLJOURNALBOOKID = gljb.parentid
					 inner join GLENTRY b on b.GLJOURNALBOOKID = gljb.GLJOURNALBOOKID
					left join kindentry k on k.ENTRYID = b.ENTRYID
					where  b.DATEINPUTED >= {1} and  b.DATEINPUTED <= {2} 
						and b.ACCOUNTIDDEBIT = {0}  and b.ENTRYTYPE in (0,1,2) and gljb.gljbtypeid = 0 {3}
						{4}
				union 

				select  CONCAT(trim(gljb.IMANUMBER) 	  
							, ' ' 
							, gljb.NAME) as NAME,
						 b.DATEINPUTED, 
						 case when b.ENTRYTYPE = 0 then k.NAME else gljb1.NAME  end as TRANSACTIONNAME, 
							b.ENTRYTYPE,
                            CASE WHEN b.ENTRYTYPE = 0
                            THEN  b.ENTRYID
                            ELSE  gljb1.GLJOURNALBOOKID END  as CODE,
						case when b.AMOUNTDEBIT = b.AMOUNTCREDIT then '0' else  b.AMOUNTDEBIT end as AMOUNTDEBIT, 
						case when b.AMOUNTDEBIT = b.AMOUNTCREDIT then '0' else  b.AMOUNTCREDIT end as AMOUNTCREDIT	  
				from gljournalbook gljb
					inner join  gljournalbook gljb1 on gljb1.GLJOURNALBOOKID = gljb.parentid
					inner join GLENTRY b on b.GLJOURNALBOOKID = gljb.GLJOURNALBOOKID
				 left join kindentry k on k.ENTRYID = b.ENTRYID
				where  b.DATEINPUTED >= {1} and  b.DATEINPUTED <= {2} 
					and b.ACCOUNTIDCREDIT = {0}  and b.ENTRYTYPE  in (0,1,2)  and gljb.gljbtypeid = 0 {3}
					{4}
				order by DATEINPUTED, NAME

				"  , Functions.ComboSelValue(cbxBankAccount)
					, dtpBegin.Value
					, dtpEnd.Value,
					sectionIDFilter,
					 sectionIDFilterSearch);

				TDataSetStruct viewData = DBUtils.GetDataSet(sql);

				// A failed query has no result table; the caller reports it by its Result.
				if (viewData.BasePackage.Result != 0)
					return viewData;
			
			// Blanks and formats the amounts row by row. For debit = credit = '0', debit is set to
			// "" first, so the credit test compares '0' with "" and credit goes through
			// MakeDoubleNoZero. For debit 150 and credit 0, the two values differ and both are
			// formatted with cv.DecimalPlaces.
			foreach (DataRow row in viewData.dataSet.Tables[0].Rows) 
			{
			
				if(row["AMOUNTDEBIT"].ToString() == row["AMOUNTCREDIT"].ToString())
				{
					row["AMOUNTDEBIT"] = "";
				}
				else
				{
					if(row["AMOUNTDEBIT"].ToString()!="")
						row["AMOUNTDEBIT"] = Functions.MakeDoubleNoZero(row["AMOUNTDEBIT"], pCommon.cv.DecimalPlaces);
				}

				if(row["AMOUNTCREDIT"].ToString() == row["AMOUNTDEBIT"].ToString())
				{
					row["AMOUNTCREDIT"] = "";
				}
				else
				{
					if(row["AMOUNTCREDIT"].ToString()!="")
						row["AMOUNTCREDIT"] = Functions.MakeDoubleNoZero(row["AMOUNTCREDIT"], pCommon.cv.DecimalPlaces);
				}
			}



			return viewData;
		}

		/// <summary>
		/// Returns a one-row table of double columns, registered with the report as the Balance
		/// data source. All twelve values come from one FinFunc.GetBankJLAmounts call for the
		/// selected account and dates.
		/// </summary>
		private DataTable LoadBalance()
		{

			DataTable TableBalance = new DataTable();
			
			TableBalance.Columns.Add("OPENDEBIT", System.Type.GetType("System.Double"));
			DataColumn colOpenCredit = TableBalance.Columns.Add("OPENCREDIT", System.Type.GetType("System.Double"));
			DataColumn colOpenBalance = TableBalance.Columns.Add("OPENBALANCE", System.Type.GetType("System.Double"));

			DataColumn colDebit = TableBalance.Columns.Add("ACCOUNTEDAMOUNTDEBIT", System.Type.GetType("System.Double"));
			DataColumn colCredit = TableBalance.Columns.Add("ACCOUNTEDAMOUNTCREDIT", System.Type.GetType("System.Double"));
			DataColumn colBalance = TableBalance.Columns.Add("ACCOUNTEDBALANCE", System.Type.GetType("System.Double"));

			DataColumn colDebitNot = TableBalance.Columns.Add("NOTACCOUNTEDAMOUNTDEBIT", System.Type.GetType("System.Double"));
			DataColumn colCreditNot = TableBalance.Columns.Add("NOTACCOUNTEDAMOUNTCREDIT", System.Type.GetType("System.Double"));
			DataColumn colBalanceNot = TableBalance.Columns.Add("NOTACCOUNTEDBALANCE", System.Type.GetType("System.Double"));
			
			DataColumn colDebitSum = TableBalance.Columns.Add("SUMAMOUNTDEBIT", System.Type.GetType("System.Double"));
			DataColumn colCreditSum = TableBalance.Columns.Add("SUMAMOUNTCREDIT", System.Type.GetType("System.Double"));
			DataColumn colBalanceSum = TableBalance.Columns.Add("SUMBALANCE", System.Type.GetType("System.Double"));
			
			DataRow TableBalanceRow = TableBalance.NewRow();

            FinFunc.JournalBalanceAmounts amounts = FinFunc.GetBankJLAmounts(Functions.ComboSelValue(
                cbxBankAccount), dtpBegin.Value, dtpEnd.Value);
            TableBalanceRow["OPENDEBIT"] = amounts.openDebit;
            TableBalanceRow["OPENCREDIT"] = amounts.openCredit;
            TableBalanceRow["OPENBALANCE"] = amounts.openBalance;
            TableBalanceRow["ACCOUNTEDAMOUNTDEBIT"] = amounts.accountedDebit;
            TableBalanceRow["ACCOUNTEDAMOUNTCREDIT"] = amounts.accountedCredit;
            TableBalanceRow["ACCOUNTEDBALANCE"] = amounts.accountedBalance;
            TableBalanceRow["NOTACCOUNTEDAMOUNTDEBIT"] = amounts.notAccountedDebit;
            TableBalanceRow["NOTACCOUNTEDAMOUNTCREDIT"] = amounts.notAccountedCredit;
            TableBalanceRow["NOTACCOUNTEDBALANCE"] = amounts.notAccountedBalance;
            TableBalanceRow["SUMAMOUNTDEBIT"] = amounts.totalDebit;
            TableBalanceRow["SUMAMOUNTCREDIT"] = amounts.totalCredit;
            TableBalanceRow["SUMBALANCE"] = amounts.totalBalance;


			TableBalance.Rows.Add(TableBalanceRow);

			return TableBalance;
		}

		#region Печат
		public void btnPreview_Click(object sender, EventArgs e)
		{
			// Both dates must be set. Otherwise a warning is shown and focus moves to the start
			// date.
			if(dtpBegin.Value != -1 && dtpEnd.Value != -1)
			{
				// Saved before loading so the next Setup reopens with this range.
				GV.gv.EntryAmountReportStartDate = dtpBegin.Value;
				GV.gv.EntryAmountReportEndDate = dtpEnd.Value;

				// Progress dialog shown while querying. The finally block disposes it on every
				// path, including the early return after a failed query.
				dlgLoadDataMsg dlgLoad = new dlgLoadDataMsg();
				try
				{
					dlgLoad.Show();
					dlgLoad.Refresh();
		
					TDataSetStruct reportData = LoadBalanceData();
					
					// A failed query is logged with its message and reported to the user with a
					// warning, and no report is built.
					if (reportData.BasePackage.Result != 0)
					{
						FileUtils.WriteInLogIMA("Ошибка " + reportData.BasePackage.LogMessage);
						DialogResult dr = gf.pMessage("Грешка при зареждане на данни за справка", MessageBoxButtons.OK,MessageBoxIcon.Warning,"");
						return;
					}	 
					
					//ЗАРЕЖДАНЕ НА РЕПОРТА
					FastReport.Report frxReport = new FastReport.Report();
					// The report renders into the preview control the dialog inherits from
					// dlgRepPreview.
					frxReport.Preview = reppreview;

					//КАЧВАНЕ НА РЕПОРТ ДИЗАЙН
					frxReport.Load(Functions.ReportPath() + "rep_BankJournal.frx");

					//ВРЪЗВАНЕ НА ДАТА СЕТОВЕ КЪМ РЕПОРТА
					frxReport.RegisterData(reportData.dataSet, "dsRepData");
					frxReport.RegisterData(LoadBalance(), "Balance");

					// The printInfo parameter follows the inherited checkbox, and PDOC_CERTIFICATE
					// follows chbCurrencyRateExchange.
					frxReport.SetParameterValue("printInfo", chbShowPrintedAtFromRepository.Checked);
					frxReport.SetParameterValue("PDOC_CERTIFICATE", this.chbCurrencyRateExchange.Checked);

                    // The header shows the range as short dates. The null check covers a layout
                    // without this text object.
                    FastReport.TextObject headerText = frxReport.FindObject("headerText") as FastReport.TextObject;
                    if (headerText != null)
                        headerText.Text = gf.IntToDate(dtpBegin.Value).ToShortDateString() + " - " + gf.IntToDate(dtpEnd.Value).ToShortDateString();


                    // Closed before the designer or preview opens so it does not stay on top of
                    // them.
                    dlgLoad.Close();


					// Holding Ctrl while clicking opens the report designer, but only if the
					// password dialog returns OK; otherwise nothing is shown.
					if(ModifierKeys == Keys.Control)
					{
						#region ВХОД В ДИЗАЙН РЕЖИМ
						dlgReportPassword dlgReportPassword = new  dlgReportPassword();
						DialogResult dlgResult = dlgReportPassword.ShowDialog();
						if(dlgReportPassword.DialogResult == DialogResult.OK)            
						{
							frxReport.Design();
						}
						#endregion
					}
					else
					{
						//ВИЗУАЛИЗИРАНЕ НА РЕПОРТА
						frxReport.Show(); 
					}
				}
				finally
				{
					dlgLoad.Dispose();
				}

			}
			else
			{
				System.Windows.Forms.DialogResult dlg = gf.pMessage("Въведете начало и край на справката!", 
					System.Windows.Forms.MessageBoxButtons.OK, 
					System.Windows.Forms.MessageBoxIcon.Warning,"");
				bool bool_t = dtpBegin.Focus();
			}
		}
		#endregion



		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container is disposed only on an explicit Dispose call; the base
			// dialog then releases its own resources.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code



		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepBankJL));
			this.btnPreview = new pComponents.pButton();
			this.pLabel11 = new pComponents.pLabel();
			this.cbxBank = new pComponents.pMultiColumnCombo();
			this.panel2 = new pComponents.pPanel();
			this.dtpBegin = new pComponents.pSpecialDateTimePicker();
			this.dtpEnd = new pComponents.pSpecialDateTimePicker();
			this.pLabel9 = new pComponents.pLabel();
			this.pLabel10 = new pComponents.pLabel();
			this.pLabel5 = new pComponents.pLabel();
			this.chbCurrencyRateExchange = new pComponents.pCheckBox();
			this.cbxBankAccount = new pMultiColumnCombo();
			this.cbxSection = new pMultiColumnCombo();
			this.pLabel6 = new pLabel();
			this.pnlLeftMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
			this.pnlRepPrevMain.SuspendLayout();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();

			this.reppreview.Location = new System.Drawing.Point(313, 0);
			this.reppreview.Size = new System.Drawing.Size(682, 618);
			// 
			// pnlLeftMenu
			// 
			this.pnlLeftMenu.Controls.Add(this.chbCurrencyRateExchange);
			this.pnlLeftMenu.Controls.Add(this.cbxSection);
			this.pnlLeftMenu.Controls.Add(this.pLabel6);
			this.pnlLeftMenu.Controls.Add(this.pLabel5);
			this.pnlLeftMenu.Controls.Add(this.cbxBankAccount);
			this.pnlLeftMenu.Controls.Add(this.btnPreview);
			this.pnlLeftMenu.Controls.Add(this.pLabel11);
			this.pnlLeftMenu.Controls.Add(this.cbxBank);
			this.pnlLeftMenu.Controls.Add(this.panel2);
			this.pnlLeftMenu.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pnlLeftMenu.Size = new System.Drawing.Size(305, 618);
			this.pnlLeftMenu.TabIndex = 0;
			this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.panel2, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.cbxBank, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel11, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.btnPreview, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.cbxBankAccount, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel5, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel6, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.cbxSection, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.chbCurrencyRateExchange, 0);
			// 
			// imgRepPrevBottom
			// 
			this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 390);
			// 
			// pnlRepPrevMain
			// 
			this.pnlRepPrevMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pnlRepPrevMain.Size = new System.Drawing.Size(1018, 618);
			// 
			// as1
			// 
			this.as1.Location = new System.Drawing.Point(995, 0);
			this.as1.Size = new System.Drawing.Size(23, 618);
			// 
			// btnEmail
			// 
			this.btnEmail.Location = new System.Drawing.Point(690, 5);
			// 
			// chbShowPrintedAtFromRepository
			// 
			this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(9, 260);
			// 
			// pPanel1
			// 
			this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pPanel1.Location = new System.Drawing.Point(0, 618);
			this.pPanel1.Size = new System.Drawing.Size(1018, 36);
			// 
			// pPanel3
			// 
			this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pPanel3.Location = new System.Drawing.Point(392, 1);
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
			// btnPreview
			// 
			this.btnPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnPreview.Location = new System.Drawing.Point(199, 333);
			this.btnPreview.Name = "btnPreview";
			this.btnPreview.Size = new System.Drawing.Size(100, 27);
			this.btnPreview.TabIndex = 4;
			this.btnPreview.Text = "Преглед";
			this.btnPreview.UseVisualStyleBackColor = true;
			this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
			// 
			// pLabel11
			// 
			this.pLabel11.ForeColor = System.Drawing.Color.Gainsboro;
			this.pLabel11.Int1 = 0;
			this.pLabel11.Location = new System.Drawing.Point(9, 101);
			this.pLabel11.Name = "pLabel11";
			this.pLabel11.pText1 = "";
			this.pLabel11.pText2 = "";
			this.pLabel11.pText3 = "";
			this.pLabel11.Size = new System.Drawing.Size(122, 17);
			this.pLabel11.TabIndex = 20;
			this.pLabel11.Text = "Банка";
			this.pLabel11.UseCompatibleTextRendering = true;
			// 
			// cbxBank
			// 
			this.cbxBank.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cbxBank.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbxBank.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxBank.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxBank.columnNames")));
			this.cbxBank.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbxBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxBank.FormattingEnabled = true;
			this.cbxBank.Location = new System.Drawing.Point(9, 121);
			this.cbxBank.Name = "cbxBank";
			this.cbxBank.Size = new System.Drawing.Size(291, 23);
			this.cbxBank.TabIndex = 1;
			this.cbxBank.SelectedValueChanged += new System.EventHandler(this.cbxBank_SelectedValueChanged);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.dtpBegin);
			this.panel2.Controls.Add(this.dtpEnd);
			this.panel2.Controls.Add(this.pLabel9);
			this.panel2.Controls.Add(this.pLabel10);
			this.panel2.GradientEndColor = System.Drawing.Color.FromArgb(((System.Byte)(176)), ((System.Byte)(201)), ((System.Byte)(255)));
			this.panel2.GradientStartColor = System.Drawing.Color.FromArgb(((System.Byte)(210)), ((System.Byte)(230)), ((System.Byte)(255)));
			this.panel2.Location = new System.Drawing.Point(4, 12);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(296, 69);
			this.panel2.TabIndex = 0;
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
			// pLabel9
			// 
			this.pLabel9.ForeColor = System.Drawing.Color.Gainsboro;
			this.pLabel9.Int1 = 0;
			this.pLabel9.Location = new System.Drawing.Point(5, 9);
			this.pLabel9.Name = "pLabel9";
			this.pLabel9.pText1 = "";
			this.pLabel9.pText2 = "";
			this.pLabel9.pText3 = "";
			this.pLabel9.Size = new System.Drawing.Size(122, 17);
			this.pLabel9.TabIndex = 3;
			this.pLabel9.Text = "Начало";
			this.pLabel9.UseCompatibleTextRendering = true;
			// 
			// pLabel10
			// 
			this.pLabel10.ForeColor = System.Drawing.Color.Gainsboro;
			this.pLabel10.Int1 = 0;
			this.pLabel10.Location = new System.Drawing.Point(137, 9);
			this.pLabel10.Name = "pLabel10";
			this.pLabel10.pText1 = "";
			this.pLabel10.pText2 = "";
			this.pLabel10.pText3 = "";
			this.pLabel10.Size = new System.Drawing.Size(122, 17);
			this.pLabel10.TabIndex = 6;
			this.pLabel10.Text = "Край";
			this.pLabel10.UseCompatibleTextRendering = true;
			// 
			// pLabel5
			// 
			this.pLabel5.ForeColor = System.Drawing.Color.Gainsboro;
			this.pLabel5.Int1 = 0;
			this.pLabel5.Location = new System.Drawing.Point(9, 156);
			this.pLabel5.Name = "pLabel5";
			this.pLabel5.pText1 = "";
			this.pLabel5.pText2 = "";
			this.pLabel5.pText3 = "";
			this.pLabel5.Size = new System.Drawing.Size(291, 16);
			this.pLabel5.TabIndex = 24;
			this.pLabel5.Text = "Банкова сметка";
			this.pLabel5.UseCompatibleTextRendering = true;
			// 
			// chbCurrencyRateExchange
			// 
			this.chbCurrencyRateExchange.ForeColor = System.Drawing.Color.Gainsboro;
			this.chbCurrencyRateExchange.Location = new System.Drawing.Point(9, 284);
			this.chbCurrencyRateExchange.Name = "chbCurrencyRateExchange";
			this.chbCurrencyRateExchange.Size = new System.Drawing.Size(230, 24);
			this.chbCurrencyRateExchange.TabIndex = 111;
			this.chbCurrencyRateExchange.Text = "За валутен курс от ПКО";
			this.chbCurrencyRateExchange.UseVisualStyleBackColor = true;
			// 
			// cbxBankAccount
			// 
			this.cbxBankAccount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbxBankAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxBankAccount.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxBankAccount.columnNames")));
			this.cbxBankAccount.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbxBankAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxBankAccount.FormattingEnabled = true;
			this.cbxBankAccount.Location = new System.Drawing.Point(9, 175);
			this.cbxBankAccount.Name = "cbxBankAccount";
			this.cbxBankAccount.Size = new System.Drawing.Size(291, 23);
			this.cbxBankAccount.TabIndex = 2;
			// 
			// cbxSection
			// 
			this.cbxSection.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbxSection.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxSection.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxSection.columnNames")));
			this.cbxSection.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbxSection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxSection.FormattingEnabled = true;
			this.cbxSection.Location = new System.Drawing.Point(9, 229);
			this.cbxSection.Name = "cbxSection";
			this.cbxSection.Size = new System.Drawing.Size(291, 23);
			this.cbxSection.TabIndex = 80;
			// 
			// pLabel6
			// 
			this.pLabel6.ForeColor = System.Drawing.Color.Gainsboro;
			this.pLabel6.Int1 = 0;
			this.pLabel6.Location = new System.Drawing.Point(9, 209);
			this.pLabel6.Name = "pLabel6";
			this.pLabel6.pText1 = "";
			this.pLabel6.pText2 = "";
			this.pLabel6.pText3 = "";
			this.pLabel6.Size = new System.Drawing.Size(181, 17);
			this.pLabel6.TabIndex = 81;
			this.pLabel6.Text = "Search";
			this.pLabel6.UseCompatibleTextRendering = true;
			// 
			// dlgRepBankJL
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1018, 654);
			this.Name = "dlgRepBankJL";
			this.Text = "dlgRepEmpSel";
			this.pnlLeftMenu.ResumeLayout(false);
			this.pnlLeftMenu.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
			this.pnlRepPrevMain.ResumeLayout(false);
			this.pnlRepPrevMain.PerformLayout();
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
