/*
 * A report dialog that takes a period, documents picked in a grid and optional partner, operation
 * and spend place filters, and shows the resulting data in a FastReport preview or designer. Setup
 * fills the dates and combos, then loads the document grid through GetCheckAcc. btnPreview_Click
 * checks the dates, stores them in GV.gv so the next Setup starts from them, and calls GetData.
 * GetData builds one stored-procedure call from Order's document list and a condition fragment for
 * each active filter. The dataset goes to the report together with GetHistoryPacked's summary text
 * of the chosen settings.
 */
using A;
using Repository;
using DatabaseUtils;
using FastReport;
using ima;
using pComponents;
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;

namespace ima
{
	public class dlgRepCheckAcc : dlgRepPreview
	{
		private pComponents.pButton btnPreview;
		private pComponents.pLabel lblDocuments;
		private pComponents.pPanel pnlPeriod;
		public pComponents.pSpecialDateTimePicker dtpBegin;
		public pComponents.pSpecialDateTimePicker dtpEnd;
		private pComponents.pLabel lblFrom;
		private pComponents.pLabel lblTo;
		public pComponents.pDBGridViewSpecial_Ima2 grd;
		private pComponents.pLabel lblPartner;
		private pComponents.pLabel lblOperation;
		private pComponents.pLabel lblSpendPlace;
		public pComponents.pComboBox cbxPartner;
		public pComponents.pMultiColumnCombo cbxWN;
		public pComponents.pMultiColumnCombo cbxSpendPlace;
		public pComponents.pCheckBox chbShowInvoiced;

		/// <summary>
		/// Holds designer components; Dispose releases it before the base dialog.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>The column names, the operations' list query and the texts of the dialog.</summary>
		private static class langStrs
		{
			/// <summary>A partner's key (the partner list's id, also its shown value).</summary>
			public const string cDelavec = "prt_PartnerID";
			public const string cPartner = "Description";
			public const string cKraj_razhoda = "ID";
			public const string operMain_description = "operMain_description";
			public const string cDocNum = "DocNum";
			public const string cEnterData = "[Enter the period!]";
			public const string cFillError = "[The report data could not be read!]";
		}

		/// <summary>The spend places, read once (ID, Description).</summary>
		private static class SpendPlaceCache
		{
			/// <summary>
			/// Cached in a static field, so every dialog instance shares one read; it is queried
			/// again only while its dataSet is still null.
			/// </summary>
			private static Utils.Definitions.TDataSetStruct spendPlaces;
			public static Utils.Definitions.TDataSetStruct SpendPlaces
			{
				get
				{
					if (spendPlaces.dataSet == null)
						spendPlaces = DatabaseUtils.DBUtils.GetDataSet("SELECT ID, Description FROM spend_places WHERE DELETED = 0 ORDER BY Description");
					return spendPlaces;
				}
			}
		}
		public dlgRepCheckAcc()
		{
			InitializeComponent();
			this.grd.Language = pLanguageClass.lngMain;
		}

		public int selectedGLJB = -1;

		public int selectedTemplate = -1;

		/// <summary>
		/// Must run after construction and before Preview is used. A date value of -1 counts as
		/// unset: the start then falls back to 1 January of the server date's year and the end to
		/// the server date itself.
		/// </summary>
		public void Setup(int CheckAccID)
		{
			this.dtpBegin.Value = GV.gv.EntryAmountReportStartDate;
			this.dtpEnd.Value = GV.gv.EntryAmountReportEndDate;
			if (this.dtpBegin.Value == -1)
				this.dtpBegin.Value = gf.DateToInt(new DateTime(GV.gv.ServerDate.date.Year, 1, 1));
			if (this.dtpEnd.Value == -1)
				this.dtpEnd.Value = GV.gv.ServerDate.date_int;
			Functions.FillCombo(this.cbxPartner, langStrs.cDelavec, langStrs.cDelavec, Functions.GetPartnerList(true, true).dataSet, true, false);
			this.cbxPartner.SelectedIndex = 0;
			// Copy gives this combo its own table, so binding it leaves the shared cached dataset
			// untouched.
			Functions.FillMultiColumnCombo(this.cbxSpendPlace, langStrs.cKraj_razhoda, langStrs.cPartner, SpendPlaceCache.SpendPlaces.dataSet.Copy(), true, false);
			this.cbxSpendPlace.SelectedIndex = 0;
			Functions.FillMultiColumnCombo(this.cbxWN, "operMain_description", langStrs.operMain_description, langStrs.cDelavec, true, false);
			// Users with a fixed SpendPlaceID (anything other than -1) cannot change the spend
			// place combo.
			this.cbxSpendPlace.Enabled = GV.gv.UserData.SpendPlaceID == -1;
			this.cbxWN.SelectedIndex = 0;
			GetCheckAcc(CheckAccID);
		}

		/// <summary>
		/// Loads the documents into the grid keyed by DocNum and, unless LocateID is -1, moves to
		/// that document. On a nonzero Result only a log line is written and the grid keeps its
		/// previous contents.
		/// </summary>
		public void GetCheckAcc(int LocateID)
		{
			string SQS = "CALL check_acc_income_documents_GetList( )";
			TDataSetStruct dsCheqs = DatabaseUtils.DBUtils.GetDataSet(SQS);
			if (dsCheqs.BasePackage.Result == 0)
			{
				this.grd.Setup(dsCheqs.dataSet, langStrs.cDocNum, GV.gv.UserData.HeadersMultiline);
				this.grd.Columns["rIDPreviewCol"].Width = 75;
				this.grd.Columns["Witness"].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
				if (LocateID != -1)
					this.grd.Locate(langStrs.cDocNum, LocateID);
			}
			else
			{
				FileUtils.WriteInLogIMA("GetList => check_acc_income_documents_GetList " + dsCheqs.BasePackage.LogMessage);
			}
		}

		/// <summary>
		/// Each filter yields either an empty string or a fragment starting with "and ", which the
		/// call passes as a quoted argument. For example, partner 12 gives "and ci_partner_id = 12
		/// ". A combo value of zero or less means no filter.
		/// </summary>
		private TDataSetStruct GetData()
		{
			// строим оператора WHERE
			string qryShowInvoiced = "";
			string qryPartner = "";
			string qrySpendPlace = "";
			string qryWN = "";

			if (Functions.ComboSelValue(this.cbxPartner) > 0)
			{
				qryPartner = string.Format(@"and ci_partner_id = {0:d} ",
					Functions.ComboSelValue(this.cbxPartner));
			}


			if (Functions.ComboSelValue(this.cbxSpendPlace) > 0)
			{
				qrySpendPlace = string.Format(@"and ci_spend_place_id = {0:d} ",
					Functions.ComboSelValue(this.cbxSpendPlace));
			}

			if (Functions.ComboSelValue(this.cbxWN) > 0)
			{
				qryWN = string.Format(@"and ci_wn_person_id = {0:d} ",
					Functions.ComboSelValue(this.cbxWN));
			}


			// With "show paid" off, only rows whose ci_settle is CLEARED are requested.
			if (!this.chbShowInvoiced.Checked)
				qryShowInvoiced = @" and ci_settle = ""CLEARED"" ";

			// Argument 0 is the document list from Order(), passed as one quoted string. The dates are
			// passed as their integer form.
			string SQS = string.Format(@"CALL check_acc_income_documents_GetData( '{0:s}',{1:d},{2:d},'{3:s}','{4:s}','{5:s}', '{6:s}')",
				Order( ),
				this.dtpBegin.Value, 
				this.dtpEnd.Value,
				qryShowInvoiced,
				qryPartner,
				qrySpendPlace,
				qryWN
				);
			// The caller must check BasePackage.Result before using the dataset.
			return DatabaseUtils.DBUtils.GetDataSet(SQS);
		}

		/// <summary>
		/// Joins the DocNum of each selected grid row with ", ", in grid order rather than click
		/// order. Selected rows 5 and 9 give "5, 9". With nothing selected the result is an empty
		/// string.
		/// </summary>
		private string Order( )
		{
			string ord = "";
			foreach (System.Windows.Forms.DataGridViewRow gRow in this.grd.Rows)
			{
				if (gRow.Selected == false) continue;
				if (ord == "")
				{
					ord = gRow.Cells[langStrs.cDocNum].Value.ToString( );
				}
				else
				{
					ord += ", " + gRow.Cells[langStrs.cDocNum].Value.ToString( );
				}
			}
			return ord;
		}

		public void btnPreview_Click(object sender, System.EventArgs e)
		{
			// -1 marks an empty picker; the user is sent back to the start date.
			if ((this.dtpBegin.Value == -1) || (this.dtpEnd.Value == -1))
			{
				DialogResult dgrst = gf.pMessage(langStrs.cEnterData, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
				this.dtpBegin.Focus();
				return;
			}

			dlgLoadDataMsg dlgMsg = new dlgLoadDataMsg();
			try
			{
				// Refresh paints the message before the blocking query starts.
				dlgMsg.Show();
				dlgMsg.Refresh();

				// The dates are stored before the fetch, so they are kept even when the fetch
				// fails.
				GV.gv.EntryAmountReportStartDate = this.dtpBegin.Value;
				GV.gv.EntryAmountReportEndDate = this.dtpEnd.Value;
				TDataSetStruct dsCheckAcc = GetData( );
				if (dsCheckAcc.BasePackage.Result != 0)
				{
					FileUtils.WriteInLogIMA("GetData => EntryAmountGetData " + dsCheckAcc.BasePackage.LogMessage);
					DialogResult dgrst = gf.pMessage(langStrs.cFillError, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
					// The finally block still disposes the message on this early return.
					return;
				}
				FastReport.Report repEntryAmount = new FastReport.Report();
				repEntryAmount.Preview = this.reppreview;
				repEntryAmount.Load(Functions.ReportPath() + @"check_acc.frx");
				repEntryAmount.RegisterData(dsCheckAcc.dataSet);
				repEntryAmount.SetParameterValue("ShowPrinted", this.chbShowPrintedAtFromRepository.Checked);
				repEntryAmount.SetParameterValue("HistoryPacked", GetHistoryPacked());

				dlgMsg.Close();
				// The test is for equality, so only Ctrl held alone opens the designer, and only
				// after the password dialog returns OK. Any other state shows the preview.
				if (System.Windows.Forms.Control.ModifierKeys == System.Windows.Forms.Keys.Control)
				{
					dlgReportPassword dlg = new dlgReportPassword();
					System.Windows.Forms.DialogResult drslt = dlg.ShowDialog();
					if (dlg.DialogResult == DialogResult.OK)
					{
						repEntryAmount.Design();
					}
				}
				else
				{
					repEntryAmount.Show();
				}

			}
			finally
			{
				dlgMsg.Dispose();
			} 

		}

		/// <summary>
		/// Builds a tab-separated line that starts with the period and document names and continues
		/// with the paid flag and each active filter. {0,16} right-aligns a caption to 16
		/// characters. For example, the period part reads the time caption, then the start date, a
		/// colon and the end date.
		/// </summary>
		private string GetHistoryPacked()
		{
			string res = "";
			
			string dtr = global::Utils.pLanguageClass.lngMain.TranslateOneValue("^045.01;ВРЕМЕ;;^045.02;ИНТ;;Time;^045");

			res += string.Format("{0,16} {1,16}:{2,5:s}", dtr, global::Utils.gf.IntToDate(this.dtpBegin.Value).ToShortDateString(), global::Utils.gf.IntToDate(this.dtpEnd.Value).ToShortDateString());
			res += string.Format("\t{0,16}:{1,5:s}", global::Utils.pLanguageClass.lngMain.TranslateOneValue("^045.01;Номера на документи;;^045.02;ИНТ;;Numbers of documents;^045"), Functions.GetAllNamesString(this.grd, "Witness"));
			res += string.Format("\t{0,16}:{1,5:s}", global::Utils.pLanguageClass.lngMain.TranslateOneValue("^045.01;Покажи платени;;^045.02;ИНТ;;Show paid;^045"), (this.chbShowInvoiced.Checked ? global::Utils.pLanguageClass.lngMain.TranslateOneValue("^045.01;ДА;;^045.02;ИНТ;;Yes;^045") : global::Utils.pLanguageClass.lngMain.TranslateOneValue("^045.01;НЕ;;^045.02;ИНТ;;No;^045")));
			if (Functions.ComboSelValue(this.cbxPartner) > 0)
				res += string.Format("\t{0,16}:{1,5:s}", global::Utils.pLanguageClass.lngMain.TranslateOneValue("^009;Делавец;;^045.02;ИНТ;;Partner;^009"), Functions.ComboSelText(this.cbxPartner));
			if (Functions.ComboSelValue(this.cbxWN) > 0)
				res += string.Format("\t{0,16}:{1,5:s}", global::Utils.pLanguageClass.lngMain.TranslateOneValue("^045.01;Операция;;^045.02;ИНТ;;Operation;^045"), Functions.GetOneColFromCombo(this.cbxWN, "operMain_id", "operMain_description"));
			if (Functions.ComboSelValue(this.cbxSpendPlace) > 0)
				res += string.Format("\t{0,16}:{1,5:s}", global::Utils.pLanguageClass.lngMain.TranslateOneValue("^045.01;Място на разходване;;^045.02;ИНТ;;Spend place;^045"), Functions.GetOneColFromCombo(this.cbxSpendPlace, "spendPlace_id", "spendPlace_description"));

			return res;
		}


		/// <summary>
		/// Releases the designer container only on explicit disposal, then lets the base dialog
		/// clean up.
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
		/// Designer layout. Each SetChildIndex(…, 0) moves a control to the front, so the last one
		/// called ends up on top. The grid is read-only with full-row selection, which lets Order
		/// read whole selected rows.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepCheckAcc));
			this.btnPreview = new pComponents.pButton();
			this.grd = new pComponents.pDBGridViewSpecial_Ima2();
			this.lblDocuments = new pComponents.pLabel();
			this.pnlPeriod = new pComponents.pPanel();
			this.dtpBegin = new pComponents.pSpecialDateTimePicker();
			this.dtpEnd = new pComponents.pSpecialDateTimePicker();
			this.lblFrom = new pComponents.pLabel();
			this.lblTo = new pComponents.pLabel();
			this.cbxPartner = new pComponents.pComboBox();
			this.lblPartner = new pComponents.pLabel();
			this.cbxWN = new pComponents.pMultiColumnCombo();
			this.lblOperation = new pComponents.pLabel();
			this.lblSpendPlace = new pComponents.pLabel();
			this.cbxSpendPlace = new pComponents.pMultiColumnCombo();
			this.chbShowInvoiced = new pComponents.pCheckBox();
			this.pnlLeftMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
			this.pnlRepPrevMain.SuspendLayout();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
			this.pnlPeriod.SuspendLayout();
			this.SuspendLayout();
			// 
			// reppreview
			// 
			this.reppreview.Location = new System.Drawing.Point(313, 0);
			this.reppreview.Size = new System.Drawing.Size(689, 631);
			// 
			// pnlLeftMenu
			// 
			this.pnlLeftMenu.Controls.Add(this.chbShowInvoiced);
			this.pnlLeftMenu.Controls.Add(this.lblSpendPlace);
			this.pnlLeftMenu.Controls.Add(this.cbxSpendPlace);
			this.pnlLeftMenu.Controls.Add(this.cbxWN);
			this.pnlLeftMenu.Controls.Add(this.lblOperation);
			this.pnlLeftMenu.Controls.Add(this.cbxPartner);
			this.pnlLeftMenu.Controls.Add(this.lblPartner);
			this.pnlLeftMenu.Controls.Add(this.btnPreview);
			this.pnlLeftMenu.Controls.Add(this.grd);
			this.pnlLeftMenu.Controls.Add(this.lblDocuments);
			this.pnlLeftMenu.Controls.Add(this.pnlPeriod);
			this.pnlLeftMenu.Size = new System.Drawing.Size(305, 631);
			this.pnlLeftMenu.TabIndex = 0;
			this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.pnlPeriod, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.lblDocuments, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.grd, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.btnPreview, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.lblPartner, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.cbxPartner, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.lblOperation, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.cbxWN, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.cbxSpendPlace, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.lblSpendPlace, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowInvoiced, 0);
			// 
			// imgRepPrevBottom
			// 
			this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 403);
			// 
			// pnlRepPrevMain
			// 
			this.pnlRepPrevMain.Size = new System.Drawing.Size(1025, 631);
			// 
			// as1
			// 
			this.as1.Location = new System.Drawing.Point(1002, 0);
			this.as1.Size = new System.Drawing.Size(23, 631);
			// 
			// btnEmail
			// 
			this.btnEmail.Location = new System.Drawing.Point(194, 5);
			// 
			// chbShowPrintedAtFromRepository
			// 
			this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(7, 81);
			// 
			// pPanel1
			// 
			this.pPanel1.Location = new System.Drawing.Point(0, 631);
			this.pPanel1.Size = new System.Drawing.Size(1025, 36);
			// 
			// pPanel3
			// 
			this.pPanel3.Location = new System.Drawing.Point(399, 1);
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "image0.png");
			this.imlGridMenu.Images.SetKeyName(1, "image1.png");
			this.imlGridMenu.Images.SetKeyName(2, "image2.png");
			this.imlGridMenu.Images.SetKeyName(3, "image3.png");
			this.imlGridMenu.Images.SetKeyName(4, "image4.png");
			// 
			// btnPreview
			// 
			this.btnPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnPreview.Location = new System.Drawing.Point(198, 599);
			this.btnPreview.Name = "btnPreview";
			this.btnPreview.Size = new System.Drawing.Size(100, 27);
			this.btnPreview.TabIndex = 22;
			this.btnPreview.Text = "Preview";
			this.btnPreview.UseVisualStyleBackColor = true;
			this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
			// 
			// grd
			// 
			this.grd.AllowUserToAddRows = false;
			this.grd.AllowUserToDeleteRows = false;
			this.grd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.grd.BackgroundColor = System.Drawing.Color.Silver;
			headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			headerStyle.BackColor = System.Drawing.SystemColors.Control;
			headerStyle.Font = new System.Drawing.Font("Tahoma", 9F);
			headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grd.ColumnHeadersDefaultCellStyle = headerStyle;
			this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			cellStyle.BackColor = System.Drawing.SystemColors.Window;
			cellStyle.Font = new System.Drawing.Font("Tahoma", 8F);
			cellStyle.ForeColor = System.Drawing.Color.DimGray;
			cellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			cellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grd.DefaultCellStyle = cellStyle;
			this.grd.DisplayBlobRectangle = true;
			this.grd.GridSettings = this.grs;
			this.grd.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grd.HiddenFields")));
			this.grd.HideFieldsSetAsHidden = true;
			this.grd.Language = null;
			this.grd.Location = new System.Drawing.Point(7, 122);
			this.grd.MenuImageList = null;
			this.grd.Name = "grd";
			this.grd.NoOrderFields = null;
			this.grd.OrderingColumnDiffColor = true;
			this.grd.ReadOnly = true;
			this.grd.RowTemplate.Height = 17;
			this.grd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grd.ShowChecks = false;
			this.grd.ShowColProp = false;
			this.grd.ShowExport = true;
			this.grd.ShowZeros = true;
			this.grd.Size = new System.Drawing.Size(291, 285);
			this.grd.TabIndex = 2;
			this.grd.WrapTitle = false;
			// 
			// lblDocuments
			// 
			this.lblDocuments.ForeColor = System.Drawing.Color.Gainsboro;
			this.lblDocuments.Int1 = 0;
			this.lblDocuments.Location = new System.Drawing.Point(7, 102);
			this.lblDocuments.Name = "lblDocuments";
			this.lblDocuments.pText1 = "";
			this.lblDocuments.pText2 = "";
			this.lblDocuments.pText3 = "";
			this.lblDocuments.Size = new System.Drawing.Size(161, 17);
			this.lblDocuments.TabIndex = 1;
			this.lblDocuments.Text = "^045.01;Номера на документи;;^045.02;ИНТ;;Numbers of documents;^045";
			this.lblDocuments.UseCompatibleTextRendering = true;
			// 
			// pnlPeriod
			// 
			this.pnlPeriod.Controls.Add(this.dtpBegin);
			this.pnlPeriod.Controls.Add(this.dtpEnd);
			this.pnlPeriod.Controls.Add(this.lblFrom);
			this.pnlPeriod.Controls.Add(this.lblTo);
			this.pnlPeriod.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			this.pnlPeriod.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			this.pnlPeriod.Location = new System.Drawing.Point(2, 12);
			this.pnlPeriod.Name = "pnlPeriod";
			this.pnlPeriod.Size = new System.Drawing.Size(296, 61);
			this.pnlPeriod.TabIndex = 0;
			// 
			// dtpBegin
			// 
			this.dtpBegin.EditorBackColor = System.Drawing.SystemColors.Window;
			this.dtpBegin.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.dtpBegin.Location = new System.Drawing.Point(9, 32);
			this.dtpBegin.Name = "dtpBegin";
			this.dtpBegin.Size = new System.Drawing.Size(102, 26);
			this.dtpBegin.TabIndex = 1;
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
			this.dtpEnd.TabIndex = 2;
			this.dtpEnd.UseShortTimeFormat = false;
			this.dtpEnd.Value = -1;
			// 
			// lblFrom
			// 
			this.lblFrom.ForeColor = System.Drawing.Color.Gainsboro;
			this.lblFrom.Int1 = 0;
			this.lblFrom.Location = new System.Drawing.Point(5, 9);
			this.lblFrom.Name = "lblFrom";
			this.lblFrom.pText1 = "";
			this.lblFrom.pText2 = "";
			this.lblFrom.pText3 = "";
			this.lblFrom.Size = new System.Drawing.Size(122, 17);
			this.lblFrom.TabIndex = 0;
			this.lblFrom.Text = "From:";
			this.lblFrom.UseCompatibleTextRendering = true;
			// 
			// lblTo
			// 
			this.lblTo.ForeColor = System.Drawing.Color.Gainsboro;
			this.lblTo.Int1 = 0;
			this.lblTo.Location = new System.Drawing.Point(137, 9);
			this.lblTo.Name = "lblTo";
			this.lblTo.pText1 = "";
			this.lblTo.pText2 = "";
			this.lblTo.pText3 = "";
			this.lblTo.Size = new System.Drawing.Size(122, 17);
			this.lblTo.TabIndex = 6;
			this.lblTo.Text = "To:";
			this.lblTo.UseCompatibleTextRendering = true;
			// 
			// cbxPartner
			// 
			this.cbxPartner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cbxPartner.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbxPartner.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxPartner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxPartner.FormattingEnabled = true;
			this.cbxPartner.Location = new System.Drawing.Point(7, 464);
			this.cbxPartner.Name = "cbxPartner";
			this.cbxPartner.SearchValueResetInterval = 2000D;
			this.cbxPartner.Size = new System.Drawing.Size(291, 22);
			this.cbxPartner.TabIndex = 30;
			this.cbxPartner.TranslateIt = false;
			// 
			// lblPartner
			// 
			this.lblPartner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblPartner.AutoSize = true;
			this.lblPartner.BackColor = System.Drawing.Color.Transparent;
			this.lblPartner.ForeColor = System.Drawing.Color.Gainsboro;
			this.lblPartner.Int1 = 0;
			this.lblPartner.Location = new System.Drawing.Point(7, 446);
			this.lblPartner.Name = "lblPartner";
			this.lblPartner.pText1 = "";
			this.lblPartner.pText2 = "";
			this.lblPartner.pText3 = "";
			this.lblPartner.Size = new System.Drawing.Size(44, 19);
			this.lblPartner.TabIndex = 31;
			this.lblPartner.Text = "^009;Делавец;;^045.02;ИНТ;;Partner;^009";
			this.lblPartner.UseCompatibleTextRendering = true;
			// 
			// cbxWN
			// 
			this.cbxWN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cbxWN.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbxWN.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxWN.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxWN.columnNames")));
			this.cbxWN.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbxWN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxWN.FormattingEnabled = true;
			this.cbxWN.Location = new System.Drawing.Point(7, 515);
			this.cbxWN.Name = "cbxWN";
			this.cbxWN.Size = new System.Drawing.Size(291, 23);
			this.cbxWN.TabIndex = 76;
			// 
			// lblOperation
			// 
			this.lblOperation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblOperation.AutoSize = true;
			this.lblOperation.BackColor = System.Drawing.Color.Transparent;
			this.lblOperation.ForeColor = System.Drawing.Color.Gainsboro;
			this.lblOperation.Int1 = 0;
			this.lblOperation.Location = new System.Drawing.Point(7, 495);
			this.lblOperation.Name = "lblOperation";
			this.lblOperation.pText1 = "";
			this.lblOperation.pText2 = "";
			this.lblOperation.pText3 = "";
			this.lblOperation.Size = new System.Drawing.Size(102, 19);
			this.lblOperation.TabIndex = 77;
			this.lblOperation.Text = "^045.01;Операция;;^045.02;ИНТ;;Operation;^045";
			this.lblOperation.UseCompatibleTextRendering = true;
			// 
			// lblSpendPlace
			// 
			this.lblSpendPlace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblSpendPlace.AutoSize = true;
			this.lblSpendPlace.BackColor = System.Drawing.Color.Transparent;
			this.lblSpendPlace.ForeColor = System.Drawing.Color.Gainsboro;
			this.lblSpendPlace.Int1 = 0;
			this.lblSpendPlace.Location = new System.Drawing.Point(7, 547);
			this.lblSpendPlace.Name = "lblSpendPlace";
			this.lblSpendPlace.pText1 = "";
			this.lblSpendPlace.pText2 = "";
			this.lblSpendPlace.pText3 = "";
			this.lblSpendPlace.Size = new System.Drawing.Size(92, 19);
			this.lblSpendPlace.TabIndex = 79;
			this.lblSpendPlace.Text = "^045.01;Място на разходване;;^045.02;ИНТ;;Spend place;^045";
			this.lblSpendPlace.UseCompatibleTextRendering = true;
			// 
			// cbxSpendPlace
			// 
			this.cbxSpendPlace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cbxSpendPlace.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbxSpendPlace.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxSpendPlace.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxSpendPlace.columnNames")));
			this.cbxSpendPlace.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbxSpendPlace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxSpendPlace.FormattingEnabled = true;
			this.cbxSpendPlace.Items.AddRange(new object[] {
			"item1",
			"item2"});
			this.cbxSpendPlace.Location = new System.Drawing.Point(7, 567);
			this.cbxSpendPlace.Name = "cbxSpendPlace";
			this.cbxSpendPlace.Size = new System.Drawing.Size(291, 23);
			this.cbxSpendPlace.TabIndex = 78;
			// 
			// chbShowInvoiced
			// 
			this.chbShowInvoiced.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.chbShowInvoiced.BackColor = System.Drawing.Color.Transparent;
			this.chbShowInvoiced.ForeColor = System.Drawing.Color.Gainsboro;
			this.chbShowInvoiced.Location = new System.Drawing.Point(7, 413);
			this.chbShowInvoiced.Name = "chbShowInvoiced";
			this.chbShowInvoiced.Size = new System.Drawing.Size(247, 24);
			this.chbShowInvoiced.TabIndex = 80;
			this.chbShowInvoiced.Text = "^045.01;Покажи платени;;^045.02;ИНТ;;Show paid;^045";
			this.chbShowInvoiced.UseVisualStyleBackColor = false;
			// 
			// dlgRepCheckAcc
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1025, 667);
			this.Name = "dlgRepCheckAcc";
			this.Text = "Check accounts";
			this.pnlLeftMenu.ResumeLayout(false);
			this.pnlLeftMenu.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
			this.pnlRepPrevMain.ResumeLayout(false);
			this.pnlRepPrevMain.PerformLayout();
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
			this.pnlPeriod.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
