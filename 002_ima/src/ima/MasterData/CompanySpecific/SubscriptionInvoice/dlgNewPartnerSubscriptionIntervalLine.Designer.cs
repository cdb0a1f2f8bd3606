using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using pCommon;
using pComponents;

namespace ima.MasterData.CompanySpecific.SubscriptionInvoice
{
	public partial class dlgNewPartnerSubscriptionIntervalLine : Repository.dlgBase
	{
		private pPanel pnlMain;
		private pCheckBox chkListIntervalLines;
		private pPanel pnlCostCenter;
		private pLabel lblSpendPlace;
		private pToolButton btnNewWorkNumber;
		private pLabel lblWorkNumber;
		private pPanel pnlGrossValues;
		private pLabel lblGrossEur;
		private pLabel lblGrossHuf;
		private pLabel lblVatHuf;
		private pPanel pnlNetValues;
		private pLabel lblNetEur;
		private pLabel lblNetHuf;
		private pLabel lblNetChf;
		private pPanel pnlPrices;
		private pLabel lblVatNumber;
		private pLabel lblTransactionType;
		private pTableLayoutPanel tlpPrices;
		private pPanel pnlPriceNetEur;
		private pLabel lblPriceNetEur;
		private pPanel pnlPriceGrossEur;
		private pLabel lblPriceGrossEur;
		private pPanel pnlPriceGrossChf;
		private pLabel lblPriceGrossChf;
		private pPanel pnlPriceGrossHuf;
		private pLabel lblPriceGrossHuf;
		private pLabel lblPromile;
		private pLabel lblVatKey;
		private pLabel lblRevenueTarget;
		private pPanel pnlVat;
		private pPanel pnlInvoiceRef;
		private pLabel lblSettlementPoint;
		private pLabel lblRelatedInvoice;
		private pPanel pnlPartner;
		private pLabel lblPartner;
		private pPanel pnlInterval;
		private pLabel lblIntervalEnd;
		private pLabel lblIntervalStart;
		private pLabel lblIntervalTemplate;
		private pPanel pnlFrequency;
		private pLabel lblFrequency;
		private pPanel pnlListLines;
		internal pTextBox txtGrossEur;
		internal pTextBox txtGrossHuf;
		internal pTextBox txtVatHuf;
		internal pTextBox txtNetEur;
		internal pTextBox txtNetHuf;
		internal pTextBox txtNetChf;
		internal pTextBox txtPriceNetEur;
		internal pTextBox txtPriceGrossEur;
		internal pTextBox txtPriceGrossChf;
		internal pTextBox txtPriceGrossHuf;
		internal pTextBox txtVatNumber;
		internal pTextBox txtPromile;
		internal pTextBox txtSettlementPoint;
		internal pTextBox txtRelatedInvoice;
		internal pSpecialDateTimePicker dtpIntervalEnd;
		internal pSpecialDateTimePicker dtpIntervalStart;
		internal pToolButton btnNewSpendPlace;
		internal pToolButton btnNewPartner;
		internal pToolButton btnNewIntervalTemplate;
		internal pMultiColumnCombo cbxTransactionType;
		internal pMultiColumnCombo cbxPartner;
		internal pMultiColumnCombo cbxIntervalTemplate;
		internal pMultiColumnCombo cbxRevenueTarget;

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager b = new System.ComponentModel.ComponentResourceManager(typeof(dlgNewPartnerSubscriptionIntervalLine));
			pnlMain = new pComponents.pPanel();
			chkListIntervalLines = new pComponents.pCheckBox();
			pnlCostCenter = new pComponents.pPanel();
			btnNewSpendPlace = new pComponents.pToolButton();
			cbxWorkNumber = new pComponents.pMultiColumnCombo();
			cbxSpendPlace = new pComponents.pMultiColumnCombo();
			lblSpendPlace = new pComponents.pLabel();
			btnNewWorkNumber = new pComponents.pToolButton();
			lblWorkNumber = new pComponents.pLabel();
			pnlGrossValues = new pComponents.pPanel();
			txtGrossEur = new pComponents.pTextBox();
			lblGrossEur = new pComponents.pLabel();
			txtGrossHuf = new pComponents.pTextBox();
			lblGrossHuf = new pComponents.pLabel();
			txtVatHuf = new pComponents.pTextBox();
			lblVatHuf = new pComponents.pLabel();
			pnlNetValues = new pComponents.pPanel();
			txtNetEur = new pComponents.pTextBox();
			lblNetEur = new pComponents.pLabel();
			txtNetHuf = new pComponents.pTextBox();
			lblNetHuf = new pComponents.pLabel();
			txtNetChf = new pComponents.pTextBox();
			lblNetChf = new pComponents.pLabel();
			pnlPrices = new pComponents.pPanel();
			tlpPrices = new pComponents.pTableLayoutPanel();
			pnlPriceNetEur = new pComponents.pPanel();
			txtPriceNetEur = new pComponents.pTextBox();
			lblPriceNetEur = new pComponents.pLabel();
			pnlPriceGrossEur = new pComponents.pPanel();
			txtPriceGrossEur = new pComponents.pTextBox();
			lblPriceGrossEur = new pComponents.pLabel();
			pnlPriceGrossChf = new pComponents.pPanel();
			lblPriceGrossChf = new pComponents.pLabel();
			txtPriceGrossChf = new pComponents.pTextBox();
			pnlPriceGrossHuf = new pComponents.pPanel();
			lblPriceGrossHuf = new pComponents.pLabel();
			txtPriceGrossHuf = new pComponents.pTextBox();
			txtVatNumber = new pComponents.pTextBox();
			lblVatNumber = new pComponents.pLabel();
			lblTransactionType = new pComponents.pLabel();
			cbxTransactionType = new pComponents.pMultiColumnCombo();
			pnlVat = new pComponents.pPanel();
			cbxRevenueTarget = new pComponents.pMultiColumnCombo();
			lblRevenueTarget = new pComponents.pLabel();
			cbxVatKeys = new pComponents.pMultiColumnCombo();
			lblVatKey = new pComponents.pLabel();
			lblPromile = new pComponents.pLabel();
			txtPromile = new pComponents.pTextBox();
			pnlInvoiceRef = new pComponents.pPanel();
			txtSettlementPoint = new pComponents.pTextBox();
			lblSettlementPoint = new pComponents.pLabel();
			txtRelatedInvoice = new pComponents.pTextBox();
			lblRelatedInvoice = new pComponents.pLabel();
			pnlPartner = new pComponents.pPanel();
			cbxPartner = new pComponents.pMultiColumnCombo();
			lblPartner = new pComponents.pLabel();
			btnNewPartner = new pComponents.pToolButton();
			pnlInterval = new pComponents.pPanel();
			dtpIntervalEnd = new pComponents.pSpecialDateTimePicker();
			dtpIntervalStart = new pComponents.pSpecialDateTimePicker();
			lblIntervalEnd = new pComponents.pLabel();
			lblIntervalStart = new pComponents.pLabel();
			cbxIntervalTemplate = new pComponents.pMultiColumnCombo();
			lblIntervalTemplate = new pComponents.pLabel();
			btnNewIntervalTemplate = new pComponents.pToolButton();
			pnlFrequency = new pComponents.pPanel();
			cbxDocType = new pComponents.pComboBox();
			lblFrequency = new pComponents.pLabel();
			pnlListLines = new pComponents.pPanel();
			pPanel1.SuspendLayout();
			pPanel3.SuspendLayout();
			pnlMain.SuspendLayout();
			pnlCostCenter.SuspendLayout();
			pnlGrossValues.SuspendLayout();
			pnlNetValues.SuspendLayout();
			pnlPrices.SuspendLayout();
			tlpPrices.SuspendLayout();
			pnlPriceNetEur.SuspendLayout();
			pnlPriceGrossEur.SuspendLayout();
			pnlPriceGrossChf.SuspendLayout();
			pnlPriceGrossHuf.SuspendLayout();
			pnlVat.SuspendLayout();
			pnlInvoiceRef.SuspendLayout();
			pnlPartner.SuspendLayout();
			pnlInterval.SuspendLayout();
			pnlFrequency.SuspendLayout();
			pnlListLines.SuspendLayout();
			SuspendLayout();
			// 
			// pPanel1
			// 
			pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			pPanel1.Location = new System.Drawing.Point(0, 495);
			pPanel1.Size = new System.Drawing.Size(853, 36);
			btnOK.Click += new System.EventHandler(btnOK_Click);
			// 
			// pPanel3
			// 
			pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			pPanel3.Location = new System.Drawing.Point(653, 1);
			// 
			// imlGridMenu
			// 
			imlGridMenu.ImageStream = (System.Windows.Forms.ImageListStreamer)b.GetObject("imlGridMenu.ImageStream");
			imlGridMenu.Images.SetKeyName(0, "insert-table.png");
			imlGridMenu.Images.SetKeyName(1, "delete-table.png");
			imlGridMenu.Images.SetKeyName(2, "i_grid.gif");
			imlGridMenu.Images.SetKeyName(3, "i_excel.gif");
			imlGridMenu.Images.SetKeyName(4, "i_clipboard.gif");
			// 
			// pnlMain
			// 
			pnlMain.Anchor =System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Bottom|System.Windows.Forms.AnchorStyles.Left|System.Windows.Forms.AnchorStyles.Right;
			pnlMain.AutoScroll = true;
			pnlMain.Controls.Add(pnlListLines);
			pnlMain.Controls.Add(pnlCostCenter);
			pnlMain.Controls.Add(pnlGrossValues);
			pnlMain.Controls.Add(pnlNetValues);
			pnlMain.Controls.Add(pnlPrices);
			pnlMain.Controls.Add(pnlVat);
			pnlMain.Controls.Add(pnlInvoiceRef);
			pnlMain.Controls.Add(pnlPartner);
			pnlMain.Controls.Add(pnlInterval);
			pnlMain.Controls.Add(pnlFrequency);
			pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			pnlMain.Location = new System.Drawing.Point(2, 3);
			pnlMain.Name = "pnlMain";
			pnlMain.Size = new System.Drawing.Size(848, 492);
			pnlMain.TabIndex = 8;
			// 
			// chkListIntervalLines
			// 
			chkListIntervalLines.Location = new System.Drawing.Point(12, 5);
			chkListIntervalLines.Name = "chkListIntervalLines";
			chkListIntervalLines.Size = new System.Drawing.Size(735, 24);
			chkListIntervalLines.TabIndex = 10;
			chkListIntervalLines.Text = "Ezen intervallum alatti számlatételek listázása";
			chkListIntervalLines.UseVisualStyleBackColor = true;
			// 
			// pnlCostCenter
			// 
			pnlCostCenter.Controls.Add(btnNewSpendPlace);
			pnlCostCenter.Controls.Add(cbxWorkNumber);
			pnlCostCenter.Controls.Add(cbxSpendPlace);
			pnlCostCenter.Controls.Add(lblSpendPlace);
			pnlCostCenter.Controls.Add(btnNewWorkNumber);
			pnlCostCenter.Controls.Add(lblWorkNumber);
			pnlCostCenter.Dock = System.Windows.Forms.DockStyle.Top;
			pnlCostCenter.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			pnlCostCenter.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			pnlCostCenter.Location = new System.Drawing.Point(0, 405);
			pnlCostCenter.Name = "pnlCostCenter";
			pnlCostCenter.Size = new System.Drawing.Size(848, 54);
			pnlCostCenter.TabIndex = 9;
			// 
			// btnNewSpendPlace
			// 
			btnNewSpendPlace.BackColor = System.Drawing.Color.Transparent;
			btnNewSpendPlace.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
			btnNewSpendPlace.Checked = false;
			btnNewSpendPlace.Down = false;
			btnNewSpendPlace.FlatAppearance.BorderSize = 0;
			btnNewSpendPlace.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
			btnNewSpendPlace.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
			btnNewSpendPlace.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btnNewSpendPlace.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
			btnNewSpendPlace.FormNameToStart = "";
			btnNewSpendPlace.Image = global::ima.Properties.Resources.document_add;
			btnNewSpendPlace.Location = new System.Drawing.Point(568, 24);
			btnNewSpendPlace.Name = "btnNewSpendPlace";
			btnNewSpendPlace.RightName = "";
			btnNewSpendPlace.Size = new System.Drawing.Size(22, 22);
			btnNewSpendPlace.TabIndex = 168;
			btnNewSpendPlace.TabStop = false;
			btnNewSpendPlace.UseVisualStyleBackColor = false;
			btnNewSpendPlace.Click += new System.EventHandler(SpendPlaceAdd_Click);
			// 
			// cbxWorkNumber
			// 
			cbxWorkNumber.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			cbxWorkNumber.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			cbxWorkNumber.columnNames = (System.Collections.Specialized.StringCollection)b.GetObject("cbxWorkNumber.columnNames");
			cbxWorkNumber.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			cbxWorkNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cbxWorkNumber.FormattingEnabled = true;
			cbxWorkNumber.Location = new System.Drawing.Point(11, 25);
			cbxWorkNumber.Name = "cbxWorkNumber";
			cbxWorkNumber.Size = new System.Drawing.Size(253, 23);
			cbxWorkNumber.TabIndex = 0;
			// 
			// cbxSpendPlace
			// 
			cbxSpendPlace.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			cbxSpendPlace.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			cbxSpendPlace.columnNames = (System.Collections.Specialized.StringCollection)b.GetObject("cbxSpendPlace.columnNames");
			cbxSpendPlace.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			cbxSpendPlace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cbxSpendPlace.FormattingEnabled = true;
			cbxSpendPlace.Location = new System.Drawing.Point(312, 25);
			cbxSpendPlace.Name = "cbxSpendPlace";
			cbxSpendPlace.Size = new System.Drawing.Size(253, 23);
			cbxSpendPlace.TabIndex = 1;
			// 
			// lblSpendPlace
			// 
			lblSpendPlace.Int1 = 0;
			lblSpendPlace.Location = new System.Drawing.Point(312, 5);
			lblSpendPlace.Name = "lblSpendPlace";
			lblSpendPlace.pText1 = "";
			lblSpendPlace.pText2 = "";
			lblSpendPlace.pText3 = "";
			lblSpendPlace.Size = new System.Drawing.Size(253, 17);
			lblSpendPlace.TabIndex = 167;
			lblSpendPlace.Text = "Költség rendeltetési helye";
			lblSpendPlace.UseCompatibleTextRendering = true;
			// 
			// btnNewWorkNumber
			// 
			btnNewWorkNumber.BackColor = System.Drawing.Color.Transparent;
			btnNewWorkNumber.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
			btnNewWorkNumber.Checked = false;
			btnNewWorkNumber.Down = false;
			btnNewWorkNumber.FlatAppearance.BorderSize = 0;
			btnNewWorkNumber.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
			btnNewWorkNumber.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
			btnNewWorkNumber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btnNewWorkNumber.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
			btnNewWorkNumber.FormNameToStart = "";
			btnNewWorkNumber.Image = global::ima.Properties.Resources.document_add;
			btnNewWorkNumber.Location = new System.Drawing.Point(270, 24);
			btnNewWorkNumber.Name = "btnNewWorkNumber";
			btnNewWorkNumber.RightName = "";
			btnNewWorkNumber.Size = new System.Drawing.Size(22, 22);
			btnNewWorkNumber.TabIndex = 165;
			btnNewWorkNumber.TabStop = false;
			btnNewWorkNumber.UseVisualStyleBackColor = false;
			btnNewWorkNumber.Click += new System.EventHandler(btnWorkNumber_Click);
			// 
			// lblWorkNumber
			// 
			lblWorkNumber.Int1 = 0;
			lblWorkNumber.Location = new System.Drawing.Point(11, 5);
			lblWorkNumber.Name = "lblWorkNumber";
			lblWorkNumber.pText1 = "";
			lblWorkNumber.pText2 = "";
			lblWorkNumber.pText3 = "";
			lblWorkNumber.Size = new System.Drawing.Size(253, 17);
			lblWorkNumber.TabIndex = 164;
			lblWorkNumber.Text = "Projekt. sz/költséghely";
			lblWorkNumber.UseCompatibleTextRendering = true;
			// 
			// pnlGrossValues
			// 
			pnlGrossValues.Controls.Add(txtGrossEur);
			pnlGrossValues.Controls.Add(lblGrossEur);
			pnlGrossValues.Controls.Add(txtGrossHuf);
			pnlGrossValues.Controls.Add(lblGrossHuf);
			pnlGrossValues.Controls.Add(txtVatHuf);
			pnlGrossValues.Controls.Add(lblVatHuf);
			pnlGrossValues.Dock = System.Windows.Forms.DockStyle.Top;
			pnlGrossValues.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			pnlGrossValues.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			pnlGrossValues.Location = new System.Drawing.Point(0, 357);
			pnlGrossValues.Name = "pnlGrossValues";
			pnlGrossValues.Size = new System.Drawing.Size(848, 48);
			pnlGrossValues.TabIndex = 8;
			// 
			// txtGrossEur
			// 
			txtGrossEur.BackColor = System.Drawing.Color.White;
			txtGrossEur.DefaultValue = double.NaN;
			txtGrossEur.Enabled = false;
			txtGrossEur.Font = new System.Drawing.Font("Segoe UI", 9F);
			txtGrossEur.Location = new System.Drawing.Point(11, 23);
			txtGrossEur.Name = "txtGrossEur";
			txtGrossEur.pAllowNegative = false;
			txtGrossEur.pColor = System.Drawing.Color.White;
			txtGrossEur.pFont = new System.Drawing.Font("Segoe UI", 9F);
			txtGrossEur.pNegativeColor = System.Drawing.Color.MistyRose;
			txtGrossEur.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
			txtGrossEur.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
			txtGrossEur.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
			txtGrossEur.pText1 = "";
			txtGrossEur.pText2 = "";
			txtGrossEur.pText3 = "";
			txtGrossEur.pType = TEditType.etFloat;
			txtGrossEur.Size = new System.Drawing.Size(142, 22);
			txtGrossEur.TabIndex = 0;
			txtGrossEur.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txtGrossEur.Value = null;
			// 
			// lblGrossEur
			// 
			lblGrossEur.Int1 = 0;
			lblGrossEur.Location = new System.Drawing.Point(11, 3);
			lblGrossEur.Name = "lblGrossEur";
			lblGrossEur.pText1 = "";
			lblGrossEur.pText2 = "";
			lblGrossEur.pText3 = "";
			lblGrossEur.Size = new System.Drawing.Size(137, 17);
			lblGrossEur.TabIndex = 153;
			lblGrossEur.Text = "Bruttó érték (EUR)";
			lblGrossEur.UseCompatibleTextRendering = true;
			// 
			// txtGrossHuf
			// 
			txtGrossHuf.BackColor = System.Drawing.Color.White;
			txtGrossHuf.DefaultValue = double.NaN;
			txtGrossHuf.Enabled = false;
			txtGrossHuf.Font = new System.Drawing.Font("Segoe UI", 9F);
			txtGrossHuf.Location = new System.Drawing.Point(158, 23);
			txtGrossHuf.Name = "txtGrossHuf";
			txtGrossHuf.pAllowNegative = false;
			txtGrossHuf.pColor = System.Drawing.Color.White;
			txtGrossHuf.pFont = new System.Drawing.Font("Segoe UI", 9F);
			txtGrossHuf.pNegativeColor = System.Drawing.Color.MistyRose;
			txtGrossHuf.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
			txtGrossHuf.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
			txtGrossHuf.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
			txtGrossHuf.pText1 = "";
			txtGrossHuf.pText2 = "";
			txtGrossHuf.pText3 = "";
			txtGrossHuf.pType = TEditType.etFloat;
			txtGrossHuf.Size = new System.Drawing.Size(142, 22);
			txtGrossHuf.TabIndex = 1;
			txtGrossHuf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txtGrossHuf.Value = null;
			// 
			// lblGrossHuf
			// 
			lblGrossHuf.Int1 = 0;
			lblGrossHuf.Location = new System.Drawing.Point(158, 3);
			lblGrossHuf.Name = "lblGrossHuf";
			lblGrossHuf.pText1 = "";
			lblGrossHuf.pText2 = "";
			lblGrossHuf.pText3 = "";
			lblGrossHuf.Size = new System.Drawing.Size(137, 17);
			lblGrossHuf.TabIndex = 157;
			lblGrossHuf.Text = "Bruttó érték (HUF)";
			lblGrossHuf.UseCompatibleTextRendering = true;
			// 
			// txtVatHuf
			// 
			txtVatHuf.BackColor = System.Drawing.Color.White;
			txtVatHuf.DefaultValue = double.NaN;
			txtVatHuf.Enabled = false;
			txtVatHuf.Font = new System.Drawing.Font("Segoe UI", 9F);
			txtVatHuf.Location = new System.Drawing.Point(309, 23);
			txtVatHuf.Name = "txtVatHuf";
			txtVatHuf.pAllowNegative = false;
			txtVatHuf.pColor = System.Drawing.Color.White;
			txtVatHuf.pFont = new System.Drawing.Font("Segoe UI", 9F);
			txtVatHuf.pNegativeColor = System.Drawing.Color.MistyRose;
			txtVatHuf.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
			txtVatHuf.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
			txtVatHuf.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
			txtVatHuf.pText1 = "";
			txtVatHuf.pText2 = "";
			txtVatHuf.pText3 = "";
			txtVatHuf.pType = TEditType.etFloat;
			txtVatHuf.Size = new System.Drawing.Size(142, 22);
			txtVatHuf.TabIndex = 2;
			txtVatHuf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txtVatHuf.Value = null;
			// 
			// lblVatHuf
			// 
			lblVatHuf.Int1 = 0;
			lblVatHuf.Location = new System.Drawing.Point(309, 3);
			lblVatHuf.Name = "lblVatHuf";
			lblVatHuf.pText1 = "";
			lblVatHuf.pText2 = "";
			lblVatHuf.pText3 = "";
			lblVatHuf.Size = new System.Drawing.Size(137, 17);
			lblVatHuf.TabIndex = 161;
			lblVatHuf.Text = "Áfa tartalom (HUF)";
			lblVatHuf.UseCompatibleTextRendering = true;
			// 
			// pnlNetValues
			// 
			pnlNetValues.Controls.Add(txtNetEur);
			pnlNetValues.Controls.Add(lblNetEur);
			pnlNetValues.Controls.Add(txtNetHuf);
			pnlNetValues.Controls.Add(lblNetHuf);
			pnlNetValues.Controls.Add(txtNetChf);
			pnlNetValues.Controls.Add(lblNetChf);
			pnlNetValues.Dock = System.Windows.Forms.DockStyle.Top;
			pnlNetValues.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			pnlNetValues.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			pnlNetValues.Location = new System.Drawing.Point(0, 307);
			pnlNetValues.Name = "pnlNetValues";
			pnlNetValues.Size = new System.Drawing.Size(848, 50);
			pnlNetValues.TabIndex = 7;
			// 
			// txtNetEur
			// 
			txtNetEur.BackColor = System.Drawing.Color.White;
			txtNetEur.DefaultValue = double.NaN;
			txtNetEur.Font = new System.Drawing.Font("Segoe UI", 9F);
			txtNetEur.Location = new System.Drawing.Point(11, 22);
			txtNetEur.Name = "txtNetEur";
			txtNetEur.pAllowNegative = false;
			txtNetEur.pColor = System.Drawing.Color.White;
			txtNetEur.pFont = new System.Drawing.Font("Segoe UI", 9F);
			txtNetEur.pNegativeColor = System.Drawing.Color.MistyRose;
			txtNetEur.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
			txtNetEur.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
			txtNetEur.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
			txtNetEur.pText1 = "";
			txtNetEur.pText2 = "";
			txtNetEur.pText3 = "";
			txtNetEur.pType = TEditType.etFloat;
			txtNetEur.Size = new System.Drawing.Size(142, 22);
			txtNetEur.TabIndex = 0;
			txtNetEur.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txtNetEur.UseLocalDecimalPlaces = true;
			txtNetEur.Value = null;
			txtNetEur.Enter += new System.EventHandler(AmountTextBox_Enter);
			txtNetEur.Leave += new System.EventHandler(RecalcAmounts);
			// 
			// lblNetEur
			// 
			lblNetEur.Int1 = 0;
			lblNetEur.Location = new System.Drawing.Point(11, 3);
			lblNetEur.Name = "lblNetEur";
			lblNetEur.pText1 = "";
			lblNetEur.pText2 = "";
			lblNetEur.pText3 = "";
			lblNetEur.Size = new System.Drawing.Size(137, 17);
			lblNetEur.TabIndex = 151;
			lblNetEur.Text = "Nettó érték (EUR)";
			lblNetEur.UseCompatibleTextRendering = true;
			// 
			// txtNetHuf
			// 
			txtNetHuf.BackColor = System.Drawing.Color.White;
			txtNetHuf.DefaultValue = double.NaN;
			txtNetHuf.Font = new System.Drawing.Font("Segoe UI", 9F);
			txtNetHuf.Location = new System.Drawing.Point(158, 22);
			txtNetHuf.Name = "txtNetHuf";
			txtNetHuf.pAllowNegative = false;
			txtNetHuf.pColor = System.Drawing.Color.White;
			txtNetHuf.pFont = new System.Drawing.Font("Segoe UI", 9F);
			txtNetHuf.pNegativeColor = System.Drawing.Color.MistyRose;
			txtNetHuf.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
			txtNetHuf.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
			txtNetHuf.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
			txtNetHuf.pText1 = "";
			txtNetHuf.pText2 = "";
			txtNetHuf.pText3 = "";
			txtNetHuf.pType = TEditType.etFloat;
			txtNetHuf.Size = new System.Drawing.Size(142, 22);
			txtNetHuf.TabIndex = 1;
			txtNetHuf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txtNetHuf.UseLocalDecimalPlaces = true;
			txtNetHuf.Value = null;
			txtNetHuf.Enter += new System.EventHandler(AmountTextBox_Enter);
			txtNetHuf.Leave += new System.EventHandler(txtNetHuf_Leave);
			// 
			// lblNetHuf
			// 
			lblNetHuf.Int1 = 0;
			lblNetHuf.Location = new System.Drawing.Point(158, 3);
			lblNetHuf.Name = "lblNetHuf";
			lblNetHuf.pText1 = "";
			lblNetHuf.pText2 = "";
			lblNetHuf.pText3 = "";
			lblNetHuf.Size = new System.Drawing.Size(137, 17);
			lblNetHuf.TabIndex = 155;
			lblNetHuf.Text = "Nettó érték (HUF)";
			lblNetHuf.UseCompatibleTextRendering = true;
			// 
			// txtNetChf
			// 
			txtNetChf.BackColor = System.Drawing.Color.White;
			txtNetChf.DefaultValue = double.NaN;
			txtNetChf.Font = new System.Drawing.Font("Segoe UI", 9F);
			txtNetChf.Location = new System.Drawing.Point(309, 22);
			txtNetChf.Name = "txtNetChf";
			txtNetChf.pAllowNegative = false;
			txtNetChf.pColor = System.Drawing.Color.White;
			txtNetChf.pFont = new System.Drawing.Font("Segoe UI", 9F);
			txtNetChf.pNegativeColor = System.Drawing.Color.MistyRose;
			txtNetChf.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
			txtNetChf.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
			txtNetChf.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
			txtNetChf.pText1 = "";
			txtNetChf.pText2 = "";
			txtNetChf.pText3 = "";
			txtNetChf.pType = TEditType.etFloat;
			txtNetChf.Size = new System.Drawing.Size(142, 22);
			txtNetChf.TabIndex = 2;
			txtNetChf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txtNetChf.UseLocalDecimalPlaces = true;
			txtNetChf.Value = null;
			txtNetChf.Enter += new System.EventHandler(AmountTextBox_Enter);
			txtNetChf.Leave += new System.EventHandler(txtNetChf_Leave);
			// 
			// lblNetChf
			// 
			lblNetChf.Int1 = 0;
			lblNetChf.Location = new System.Drawing.Point(309, 3);
			lblNetChf.Name = "lblNetChf";
			lblNetChf.pText1 = "";
			lblNetChf.pText2 = "";
			lblNetChf.pText3 = "";
			lblNetChf.Size = new System.Drawing.Size(137, 17);
			lblNetChf.TabIndex = 159;
			lblNetChf.Text = "Nettó érték (CHF)";
			lblNetChf.UseCompatibleTextRendering = true;
			// 
			// pnlPrices
			// 
			pnlPrices.Controls.Add(tlpPrices);
			pnlPrices.Controls.Add(txtVatNumber);
			pnlPrices.Controls.Add(lblVatNumber);
			pnlPrices.Controls.Add(lblTransactionType);
			pnlPrices.Controls.Add(cbxTransactionType);
			pnlPrices.Dock = System.Windows.Forms.DockStyle.Top;
			pnlPrices.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			pnlPrices.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			pnlPrices.Location = new System.Drawing.Point(0, 257);
			pnlPrices.Name = "pnlPrices";
			pnlPrices.Size = new System.Drawing.Size(848, 50);
			pnlPrices.TabIndex = 6;
			// 
			// tlpPrices
			// 
			tlpPrices.ColumnCount = 4;
			tlpPrices.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			tlpPrices.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			tlpPrices.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			tlpPrices.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			tlpPrices.Controls.Add(pnlPriceNetEur, 0, 0);
			tlpPrices.Controls.Add(pnlPriceGrossEur, 1, 0);
			tlpPrices.Controls.Add(pnlPriceGrossChf, 2, 0);
			tlpPrices.Controls.Add(pnlPriceGrossHuf, 3, 0);
			tlpPrices.Dock = System.Windows.Forms.DockStyle.Right;
			tlpPrices.Location = new System.Drawing.Point(264, 0);
			tlpPrices.Margin = new System.Windows.Forms.Padding(0);
			tlpPrices.Name = "tlpPrices";
			tlpPrices.RowCount = 1;
			tlpPrices.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tlpPrices.Size = new System.Drawing.Size(584, 50);
			tlpPrices.TabIndex = 147;
			// 
			// pnlPriceNetEur
			// 
			pnlPriceNetEur.Controls.Add(txtPriceNetEur);
			pnlPriceNetEur.Controls.Add(lblPriceNetEur);
			pnlPriceNetEur.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			pnlPriceNetEur.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			pnlPriceNetEur.Location = new System.Drawing.Point(0, 0);
			pnlPriceNetEur.Margin = new System.Windows.Forms.Padding(0);
			pnlPriceNetEur.Name = "pnlPriceNetEur";
			pnlPriceNetEur.Size = new System.Drawing.Size(146, 50);
			pnlPriceNetEur.TabIndex = 0;
			// 
			// txtPriceNetEur
			// 
			txtPriceNetEur.BackColor = System.Drawing.Color.White;
			txtPriceNetEur.DefaultValue = double.NaN;
			txtPriceNetEur.Font = new System.Drawing.Font("Segoe UI", 9F);
			txtPriceNetEur.Location = new System.Drawing.Point(3, 24);
			txtPriceNetEur.Name = "txtPriceNetEur";
			txtPriceNetEur.pAllowNegative = false;
			txtPriceNetEur.pColor = System.Drawing.Color.White;
			txtPriceNetEur.pFont = new System.Drawing.Font("Segoe UI", 9F);
			txtPriceNetEur.pNegativeColor = System.Drawing.Color.MistyRose;
			txtPriceNetEur.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
			txtPriceNetEur.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
			txtPriceNetEur.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
			txtPriceNetEur.pText1 = "";
			txtPriceNetEur.pText2 = "";
			txtPriceNetEur.pText3 = "";
			txtPriceNetEur.pType = TEditType.etFloat;
			txtPriceNetEur.Size = new System.Drawing.Size(135, 22);
			txtPriceNetEur.TabIndex = 0;
			txtPriceNetEur.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txtPriceNetEur.UseLocalDecimalPlaces = true;
			txtPriceNetEur.Value = null;
			txtPriceNetEur.Enter += new System.EventHandler(AmountTextBox_Enter);
			txtPriceNetEur.Leave += new System.EventHandler(txtUnitCostNet_Leave);
			// 
			// lblPriceNetEur
			// 
			lblPriceNetEur.Int1 = 0;
			lblPriceNetEur.Location = new System.Drawing.Point(3, 4);
			lblPriceNetEur.Name = "lblPriceNetEur";
			lblPriceNetEur.pText1 = "";
			lblPriceNetEur.pText2 = "";
			lblPriceNetEur.pText3 = "";
			lblPriceNetEur.Size = new System.Drawing.Size(130, 17);
			lblPriceNetEur.TabIndex = 147;
			lblPriceNetEur.Text = "Nettó érték (EUR)";
			lblPriceNetEur.UseCompatibleTextRendering = true;
			// 
			// pnlPriceGrossEur
			// 
			pnlPriceGrossEur.Controls.Add(txtPriceGrossEur);
			pnlPriceGrossEur.Controls.Add(lblPriceGrossEur);
			pnlPriceGrossEur.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			pnlPriceGrossEur.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			pnlPriceGrossEur.Location = new System.Drawing.Point(146, 0);
			pnlPriceGrossEur.Margin = new System.Windows.Forms.Padding(0);
			pnlPriceGrossEur.Name = "pnlPriceGrossEur";
			pnlPriceGrossEur.Size = new System.Drawing.Size(146, 50);
			pnlPriceGrossEur.TabIndex = 1;
			// 
			// txtPriceGrossEur
			// 
			txtPriceGrossEur.BackColor = System.Drawing.Color.White;
			txtPriceGrossEur.DefaultValue = double.NaN;
			txtPriceGrossEur.Font = new System.Drawing.Font("Segoe UI", 9F);
			txtPriceGrossEur.Location = new System.Drawing.Point(3, 24);
			txtPriceGrossEur.Name = "txtPriceGrossEur";
			txtPriceGrossEur.pAllowNegative = false;
			txtPriceGrossEur.pColor = System.Drawing.Color.White;
			txtPriceGrossEur.pFont = new System.Drawing.Font("Segoe UI", 9F);
			txtPriceGrossEur.pNegativeColor = System.Drawing.Color.MistyRose;
			txtPriceGrossEur.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
			txtPriceGrossEur.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
			txtPriceGrossEur.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
			txtPriceGrossEur.pText1 = "";
			txtPriceGrossEur.pText2 = "";
			txtPriceGrossEur.pText3 = "";
			txtPriceGrossEur.pType = TEditType.etFloat;
			txtPriceGrossEur.Size = new System.Drawing.Size(135, 22);
			txtPriceGrossEur.TabIndex = 0;
			txtPriceGrossEur.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txtPriceGrossEur.UseLocalDecimalPlaces = true;
			txtPriceGrossEur.Value = null;
			txtPriceGrossEur.Enter += new System.EventHandler(AmountTextBox_Enter);
			txtPriceGrossEur.Leave += new System.EventHandler(txtUnitCostGross_Leave);
			// 
			// lblPriceGrossEur
			// 
			lblPriceGrossEur.Int1 = 0;
			lblPriceGrossEur.Location = new System.Drawing.Point(3, 4);
			lblPriceGrossEur.Name = "lblPriceGrossEur";
			lblPriceGrossEur.pText1 = "";
			lblPriceGrossEur.pText2 = "";
			lblPriceGrossEur.pText3 = "";
			lblPriceGrossEur.Size = new System.Drawing.Size(130, 17);
			lblPriceGrossEur.TabIndex = 147;
			lblPriceGrossEur.Text = "Bruttó érték (EUR)";
			lblPriceGrossEur.UseCompatibleTextRendering = true;
			// 
			// pnlPriceGrossChf
			// 
			pnlPriceGrossChf.Controls.Add(lblPriceGrossChf);
			pnlPriceGrossChf.Controls.Add(txtPriceGrossChf);
			pnlPriceGrossChf.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			pnlPriceGrossChf.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			pnlPriceGrossChf.Location = new System.Drawing.Point(292, 0);
			pnlPriceGrossChf.Margin = new System.Windows.Forms.Padding(0);
			pnlPriceGrossChf.Name = "pnlPriceGrossChf";
			pnlPriceGrossChf.Size = new System.Drawing.Size(146, 50);
			pnlPriceGrossChf.TabIndex = 2;
			// 
			// lblPriceGrossChf
			// 
			lblPriceGrossChf.Int1 = 0;
			lblPriceGrossChf.Location = new System.Drawing.Point(3, 4);
			lblPriceGrossChf.Name = "lblPriceGrossChf";
			lblPriceGrossChf.pText1 = "";
			lblPriceGrossChf.pText2 = "";
			lblPriceGrossChf.pText3 = "";
			lblPriceGrossChf.Size = new System.Drawing.Size(130, 17);
			lblPriceGrossChf.TabIndex = 149;
			lblPriceGrossChf.Text = "Bruttó érték (CHF)";
			lblPriceGrossChf.UseCompatibleTextRendering = true;
			// 
			// txtPriceGrossChf
			// 
			txtPriceGrossChf.BackColor = System.Drawing.Color.White;
			txtPriceGrossChf.DefaultValue = double.NaN;
			txtPriceGrossChf.Enabled = false;
			txtPriceGrossChf.Font = new System.Drawing.Font("Segoe UI", 9F);
			txtPriceGrossChf.Location = new System.Drawing.Point(3, 24);
			txtPriceGrossChf.Name = "txtPriceGrossChf";
			txtPriceGrossChf.pAllowNegative = false;
			txtPriceGrossChf.pColor = System.Drawing.Color.White;
			txtPriceGrossChf.pFont = new System.Drawing.Font("Segoe UI", 9F);
			txtPriceGrossChf.pNegativeColor = System.Drawing.Color.MistyRose;
			txtPriceGrossChf.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
			txtPriceGrossChf.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
			txtPriceGrossChf.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
			txtPriceGrossChf.pText1 = "";
			txtPriceGrossChf.pText2 = "";
			txtPriceGrossChf.pText3 = "";
			txtPriceGrossChf.pType = TEditType.etFloat;
			txtPriceGrossChf.Size = new System.Drawing.Size(135, 22);
			txtPriceGrossChf.TabIndex = 0;
			txtPriceGrossChf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txtPriceGrossChf.Value = null;
			// 
			// pnlPriceGrossHuf
			// 
			pnlPriceGrossHuf.Controls.Add(lblPriceGrossHuf);
			pnlPriceGrossHuf.Controls.Add(txtPriceGrossHuf);
			pnlPriceGrossHuf.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			pnlPriceGrossHuf.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			pnlPriceGrossHuf.Location = new System.Drawing.Point(438, 0);
			pnlPriceGrossHuf.Margin = new System.Windows.Forms.Padding(0);
			pnlPriceGrossHuf.Name = "pnlPriceGrossHuf";
			pnlPriceGrossHuf.Size = new System.Drawing.Size(146, 50);
			pnlPriceGrossHuf.TabIndex = 3;
			// 
			// lblPriceGrossHuf
			// 
			lblPriceGrossHuf.Int1 = 0;
			lblPriceGrossHuf.Location = new System.Drawing.Point(3, 4);
			lblPriceGrossHuf.Name = "lblPriceGrossHuf";
			lblPriceGrossHuf.pText1 = "";
			lblPriceGrossHuf.pText2 = "";
			lblPriceGrossHuf.pText3 = "";
			lblPriceGrossHuf.Size = new System.Drawing.Size(135, 17);
			lblPriceGrossHuf.TabIndex = 149;
			lblPriceGrossHuf.Text = "Bruttó érték (HUF)";
			lblPriceGrossHuf.UseCompatibleTextRendering = true;
			// 
			// txtPriceGrossHuf
			// 
			txtPriceGrossHuf.BackColor = System.Drawing.Color.White;
			txtPriceGrossHuf.DefaultValue = double.NaN;
			txtPriceGrossHuf.Enabled = false;
			txtPriceGrossHuf.Font = new System.Drawing.Font("Segoe UI", 9F);
			txtPriceGrossHuf.Location = new System.Drawing.Point(3, 24);
			txtPriceGrossHuf.Name = "txtPriceGrossHuf";
			txtPriceGrossHuf.pAllowNegative = false;
			txtPriceGrossHuf.pColor = System.Drawing.Color.White;
			txtPriceGrossHuf.pFont = new System.Drawing.Font("Segoe UI", 9F);
			txtPriceGrossHuf.pNegativeColor = System.Drawing.Color.MistyRose;
			txtPriceGrossHuf.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
			txtPriceGrossHuf.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
			txtPriceGrossHuf.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
			txtPriceGrossHuf.pText1 = "";
			txtPriceGrossHuf.pText2 = "";
			txtPriceGrossHuf.pText3 = "";
			txtPriceGrossHuf.pType = TEditType.etFloat;
			txtPriceGrossHuf.Size = new System.Drawing.Size(135, 22);
			txtPriceGrossHuf.TabIndex = 0;
			txtPriceGrossHuf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txtPriceGrossHuf.Value = null;
			// 
			// txtVatNumber
			// 
			txtVatNumber.BackColor = System.Drawing.Color.White;
			txtVatNumber.DefaultValue = double.NaN;
			txtVatNumber.Font = new System.Drawing.Font("Segoe UI", 9F);
			txtVatNumber.Location = new System.Drawing.Point(11, 24);
			txtVatNumber.Name = "txtVatNumber";
			txtVatNumber.pAllowNegative = false;
			txtVatNumber.pColor = System.Drawing.Color.White;
			txtVatNumber.pFont = new System.Drawing.Font("Segoe UI", 9F);
			txtVatNumber.pNegativeColor = System.Drawing.Color.MistyRose;
			txtVatNumber.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
			txtVatNumber.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
			txtVatNumber.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
			txtVatNumber.pText1 = "";
			txtVatNumber.pText2 = "";
			txtVatNumber.pText3 = "";
			txtVatNumber.pType = TEditType.etFloat;
			txtVatNumber.Size = new System.Drawing.Size(124, 22);
			txtVatNumber.TabIndex = 0;
			txtVatNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txtVatNumber.UseLocalDecimalPlaces = true;
			txtVatNumber.Value = null;
			txtVatNumber.Enter += new System.EventHandler(AmountTextBox_Enter);
			txtVatNumber.Leave += new System.EventHandler(AmountTextBox2_Leave);
			// 
			// lblVatNumber
			// 
			lblVatNumber.Int1 = 0;
			lblVatNumber.Location = new System.Drawing.Point(11, 4);
			lblVatNumber.Name = "lblVatNumber";
			lblVatNumber.pText1 = "";
			lblVatNumber.pText2 = "";
			lblVatNumber.pText3 = "";
			lblVatNumber.Size = new System.Drawing.Size(119, 17);
			lblVatNumber.TabIndex = 143;
			lblVatNumber.Text = "ÁFA Szám";
			lblVatNumber.UseCompatibleTextRendering = true;
			// 
			// lblTransactionType
			// 
			lblTransactionType.Int1 = 0;
			lblTransactionType.Location = new System.Drawing.Point(141, 4);
			lblTransactionType.Name = "lblTransactionType";
			lblTransactionType.pText1 = "";
			lblTransactionType.pText2 = "";
			lblTransactionType.pText3 = "";
			lblTransactionType.Size = new System.Drawing.Size(120, 17);
			lblTransactionType.TabIndex = 146;
			lblTransactionType.Text = "Tranzakció típus";
			lblTransactionType.UseCompatibleTextRendering = true;
			// 
			// cbxTransactionType
			// 
			cbxTransactionType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			cbxTransactionType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			cbxTransactionType.columnNames = (System.Collections.Specialized.StringCollection)b.GetObject("cbxTransactionType.columnNames");
			cbxTransactionType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			cbxTransactionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cbxTransactionType.FormattingEnabled = true;
			cbxTransactionType.Location = new System.Drawing.Point(141, 24);
			cbxTransactionType.Name = "cbxTransactionType";
			cbxTransactionType.Size = new System.Drawing.Size(120, 23);
			cbxTransactionType.TabIndex = 1;
			// 
			// pnlVat
			// 
			pnlVat.Controls.Add(cbxRevenueTarget);
			pnlVat.Controls.Add(lblRevenueTarget);
			pnlVat.Controls.Add(cbxVatKeys);
			pnlVat.Controls.Add(lblVatKey);
			pnlVat.Controls.Add(lblPromile);
			pnlVat.Controls.Add(txtPromile);
			pnlVat.Dock = System.Windows.Forms.DockStyle.Top;
			pnlVat.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			pnlVat.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			pnlVat.Location = new System.Drawing.Point(0, 207);
			pnlVat.Name = "pnlVat";
			pnlVat.Size = new System.Drawing.Size(848, 50);
			pnlVat.TabIndex = 5;
			// 
			// cbxRevenueTarget
			// 
			cbxRevenueTarget.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			cbxRevenueTarget.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			cbxRevenueTarget.columnNames = (System.Collections.Specialized.StringCollection)b.GetObject("cbxRevenueTarget.columnNames");
			cbxRevenueTarget.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			cbxRevenueTarget.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cbxRevenueTarget.FormattingEnabled = true;
			cbxRevenueTarget.Location = new System.Drawing.Point(208, 23);
			cbxRevenueTarget.Name = "cbxRevenueTarget";
			cbxRevenueTarget.Size = new System.Drawing.Size(335, 23);
			cbxRevenueTarget.TabIndex = 3;
			// 
			// lblRevenueTarget
			// 
			lblRevenueTarget.Int1 = 0;
			lblRevenueTarget.Location = new System.Drawing.Point(208, 4);
			lblRevenueTarget.Name = "lblRevenueTarget";
			lblRevenueTarget.pText1 = "";
			lblRevenueTarget.pText2 = "";
			lblRevenueTarget.pText3 = "";
			lblRevenueTarget.Size = new System.Drawing.Size(253, 17);
			lblRevenueTarget.TabIndex = 174;
			lblRevenueTarget.Text = "Árbevétel célterülete";
			lblRevenueTarget.UseCompatibleTextRendering = true;
			// 
			// cbxVatKeys
			// 
			cbxVatKeys.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			cbxVatKeys.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			cbxVatKeys.columnNames = (System.Collections.Specialized.StringCollection)b.GetObject("cbxVatKeys.columnNames");
			cbxVatKeys.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			cbxVatKeys.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cbxVatKeys.FormattingEnabled = true;
			cbxVatKeys.Location = new System.Drawing.Point(11, 22);
			cbxVatKeys.Name = "cbxVatKeys";
			cbxVatKeys.Size = new System.Drawing.Size(102, 23);
			cbxVatKeys.TabIndex = 0;
			cbxVatKeys.SelectedValueChanged += new System.EventHandler(cbxVatKeys_SelectedValueChanged);
			// 
			// lblVatKey
			// 
			lblVatKey.Int1 = 0;
			lblVatKey.Location = new System.Drawing.Point(11, 3);
			lblVatKey.Name = "lblVatKey";
			lblVatKey.pText1 = "";
			lblVatKey.pText2 = "";
			lblVatKey.pText3 = "";
			lblVatKey.Size = new System.Drawing.Size(102, 16);
			lblVatKey.TabIndex = 142;
			lblVatKey.Text = "ÁFA kulcs";
			lblVatKey.UseCompatibleTextRendering = true;
			// 
			// lblPromile
			// 
			lblPromile.Int1 = 0;
			lblPromile.Location = new System.Drawing.Point(119, 4);
			lblPromile.Name = "lblPromile";
			lblPromile.pText1 = "";
			lblPromile.pText2 = "";
			lblPromile.pText3 = "";
			lblPromile.Size = new System.Drawing.Size(71, 17);
			lblPromile.TabIndex = 172;
			lblPromile.Text = "Promil (‰)";
			lblPromile.UseCompatibleTextRendering = true;
			// 
			// txtPromile
			// 
			txtPromile.BackColor = System.Drawing.Color.White;
			txtPromile.DefaultValue = double.NaN;
			txtPromile.Enabled = false;
			txtPromile.Font = new System.Drawing.Font("Segoe UI", 9F);
			txtPromile.Location = new System.Drawing.Point(119, 23);
			txtPromile.Name = "txtPromile";
			txtPromile.pAllowNegative = false;
			txtPromile.pColor = System.Drawing.Color.White;
			txtPromile.pFont = new System.Drawing.Font("Segoe UI", 9F);
			txtPromile.pNegativeColor = System.Drawing.Color.MistyRose;
			txtPromile.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
			txtPromile.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
			txtPromile.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
			txtPromile.pText1 = "";
			txtPromile.pText2 = "";
			txtPromile.pText3 = "";
			txtPromile.pType = TEditType.etFloat;
			txtPromile.Size = new System.Drawing.Size(76, 22);
			txtPromile.TabIndex = 1;
			txtPromile.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txtPromile.Value = null;
			// 
			// pnlInvoiceRef
			// 
			pnlInvoiceRef.Controls.Add(txtSettlementPoint);
			pnlInvoiceRef.Controls.Add(lblSettlementPoint);
			pnlInvoiceRef.Controls.Add(txtRelatedInvoice);
			pnlInvoiceRef.Controls.Add(lblRelatedInvoice);
			pnlInvoiceRef.Dock = System.Windows.Forms.DockStyle.Top;
			pnlInvoiceRef.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			pnlInvoiceRef.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			pnlInvoiceRef.Location = new System.Drawing.Point(0, 152);
			pnlInvoiceRef.Name = "pnlInvoiceRef";
			pnlInvoiceRef.Size = new System.Drawing.Size(848, 55);
			pnlInvoiceRef.TabIndex = 4;
			// 
			// txtSettlementPoint
			// 
			txtSettlementPoint.BackColor = System.Drawing.Color.White;
			txtSettlementPoint.DefaultValue = double.NaN;
			txtSettlementPoint.Font = new System.Drawing.Font("Segoe UI", 9F);
			txtSettlementPoint.Location = new System.Drawing.Point(431, 24);
			txtSettlementPoint.Name = "txtSettlementPoint";
			txtSettlementPoint.pColor = System.Drawing.Color.White;
			txtSettlementPoint.pFont = new System.Drawing.Font("Segoe UI", 9F);
			txtSettlementPoint.pNegativeColor = System.Drawing.Color.MistyRose;
			txtSettlementPoint.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
			txtSettlementPoint.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
			txtSettlementPoint.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
			txtSettlementPoint.pText1 = "";
			txtSettlementPoint.pText2 = "";
			txtSettlementPoint.pText3 = "";
			txtSettlementPoint.pType = TEditType.etText;
			txtSettlementPoint.Size = new System.Drawing.Size(408, 22);
			txtSettlementPoint.TabIndex = 136;
			txtSettlementPoint.Value = "";
			// 
			// lblSettlementPoint
			// 
			lblSettlementPoint.Int1 = 0;
			lblSettlementPoint.Location = new System.Drawing.Point(431, 6);
			lblSettlementPoint.Name = "lblSettlementPoint";
			lblSettlementPoint.pText1 = "";
			lblSettlementPoint.pText2 = "";
			lblSettlementPoint.pText3 = "";
			lblSettlementPoint.Size = new System.Drawing.Size(408, 17);
			lblSettlementPoint.TabIndex = 137;
			lblSettlementPoint.Text = "Elszámolási pont";
			lblSettlementPoint.UseCompatibleTextRendering = true;
			// 
			// txtRelatedInvoice
			// 
			txtRelatedInvoice.BackColor = System.Drawing.Color.White;
			txtRelatedInvoice.DefaultValue = double.NaN;
			txtRelatedInvoice.Font = new System.Drawing.Font("Segoe UI", 9F);
			txtRelatedInvoice.Location = new System.Drawing.Point(12, 24);
			txtRelatedInvoice.Name = "txtRelatedInvoice";
			txtRelatedInvoice.pColor = System.Drawing.Color.White;
			txtRelatedInvoice.pFont = new System.Drawing.Font("Segoe UI", 9F);
			txtRelatedInvoice.pNegativeColor = System.Drawing.Color.MistyRose;
			txtRelatedInvoice.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
			txtRelatedInvoice.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
			txtRelatedInvoice.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
			txtRelatedInvoice.pText1 = "";
			txtRelatedInvoice.pText2 = "";
			txtRelatedInvoice.pText3 = "";
			txtRelatedInvoice.pType = TEditType.etText;
			txtRelatedInvoice.Size = new System.Drawing.Size(408, 22);
			txtRelatedInvoice.TabIndex = 0;
			txtRelatedInvoice.Value = "";
			// 
			// lblRelatedInvoice
			// 
			lblRelatedInvoice.Int1 = 0;
			lblRelatedInvoice.Location = new System.Drawing.Point(12, 6);
			lblRelatedInvoice.Name = "lblRelatedInvoice";
			lblRelatedInvoice.pText1 = "";
			lblRelatedInvoice.pText2 = "";
			lblRelatedInvoice.pText3 = "";
			lblRelatedInvoice.Size = new System.Drawing.Size(481, 17);
			lblRelatedInvoice.TabIndex = 135;
			lblRelatedInvoice.Text = "Kapcsolódó Számla";
			lblRelatedInvoice.UseCompatibleTextRendering = true;
			// 
			// pnlPartner
			// 
			pnlPartner.Controls.Add(cbxPartner);
			pnlPartner.Controls.Add(lblPartner);
			pnlPartner.Controls.Add(btnNewPartner);
			pnlPartner.Dock = System.Windows.Forms.DockStyle.Top;
			pnlPartner.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			pnlPartner.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			pnlPartner.Location = new System.Drawing.Point(0, 101);
			pnlPartner.Name = "pnlPartner";
			pnlPartner.Size = new System.Drawing.Size(848, 51);
			pnlPartner.TabIndex = 3;
			// 
			// cbxPartner
			// 
			cbxPartner.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			cbxPartner.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			cbxPartner.columnNames = (System.Collections.Specialized.StringCollection)b.GetObject("cbxPartner.columnNames");
			cbxPartner.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			cbxPartner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cbxPartner.FormattingEnabled = true;
			cbxPartner.Location = new System.Drawing.Point(11, 22);
			cbxPartner.Name = "cbxPartner";
			cbxPartner.Size = new System.Drawing.Size(383, 23);
			cbxPartner.TabIndex = 0;
			// 
			// lblPartner
			// 
			lblPartner.Int1 = 0;
			lblPartner.Location = new System.Drawing.Point(11, 4);
			lblPartner.Name = "lblPartner";
			lblPartner.pText1 = "";
			lblPartner.pText2 = "";
			lblPartner.pText3 = "";
			lblPartner.Size = new System.Drawing.Size(273, 17);
			lblPartner.TabIndex = 133;
			lblPartner.Text = "Partner";
			lblPartner.UseCompatibleTextRendering = true;
			// 
			// btnNewPartner
			// 
			btnNewPartner.BackColor = System.Drawing.Color.Transparent;
			btnNewPartner.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
			btnNewPartner.Checked = false;
			btnNewPartner.Down = false;
			btnNewPartner.FlatAppearance.BorderSize = 0;
			btnNewPartner.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
			btnNewPartner.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
			btnNewPartner.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btnNewPartner.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
			btnNewPartner.FormNameToStart = "";
			btnNewPartner.Image = global::ima.Properties.Resources.document_add;
			btnNewPartner.Location = new System.Drawing.Point(398, 21);
			btnNewPartner.Name = "btnNewPartner";
			btnNewPartner.RightName = "";
			btnNewPartner.Size = new System.Drawing.Size(22, 22);
			btnNewPartner.TabIndex = 134;
			btnNewPartner.TabStop = false;
			btnNewPartner.UseVisualStyleBackColor = false;
			btnNewPartner.Click += new System.EventHandler(btnNewPartner_Click);
			// 
			// pnlInterval
			// 
			pnlInterval.Controls.Add(dtpIntervalEnd);
			pnlInterval.Controls.Add(dtpIntervalStart);
			pnlInterval.Controls.Add(lblIntervalEnd);
			pnlInterval.Controls.Add(lblIntervalStart);
			pnlInterval.Controls.Add(cbxIntervalTemplate);
			pnlInterval.Controls.Add(lblIntervalTemplate);
			pnlInterval.Controls.Add(btnNewIntervalTemplate);
			pnlInterval.Dock = System.Windows.Forms.DockStyle.Top;
			pnlInterval.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			pnlInterval.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			pnlInterval.Location = new System.Drawing.Point(0, 51);
			pnlInterval.Name = "pnlInterval";
			pnlInterval.Size = new System.Drawing.Size(848, 50);
			pnlInterval.TabIndex = 1;
			// 
			// dtpIntervalEnd
			// 
			dtpIntervalEnd.EditorBackColor = System.Drawing.SystemColors.Window;
			dtpIntervalEnd.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			dtpIntervalEnd.Location = new System.Drawing.Point(576, 22);
			dtpIntervalEnd.Name = "dtpIntervalEnd";
			dtpIntervalEnd.Size = new System.Drawing.Size(134, 22);
			dtpIntervalEnd.TabIndex = 2;
			dtpIntervalEnd.UseShortTimeFormat = false;
			dtpIntervalEnd.Value = -1;
			// 
			// dtpIntervalStart
			// 
			dtpIntervalStart.EditorBackColor = System.Drawing.SystemColors.Window;
			dtpIntervalStart.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			dtpIntervalStart.Location = new System.Drawing.Point(431, 22);
			dtpIntervalStart.Name = "dtpIntervalStart";
			dtpIntervalStart.Size = new System.Drawing.Size(134, 22);
			dtpIntervalStart.TabIndex = 1;
			dtpIntervalStart.UseShortTimeFormat = false;
			dtpIntervalStart.Value = -1;
			// 
			// lblIntervalEnd
			// 
			lblIntervalEnd.Int1 = 0;
			lblIntervalEnd.Location = new System.Drawing.Point(576, 3);
			lblIntervalEnd.Name = "lblIntervalEnd";
			lblIntervalEnd.pText1 = "";
			lblIntervalEnd.pText2 = "";
			lblIntervalEnd.pText3 = "";
			lblIntervalEnd.Size = new System.Drawing.Size(134, 17);
			lblIntervalEnd.TabIndex = 133;
			lblIntervalEnd.Text = "Interval vége";
			lblIntervalEnd.UseCompatibleTextRendering = true;
			// 
			// lblIntervalStart
			// 
			lblIntervalStart.Int1 = 0;
			lblIntervalStart.Location = new System.Drawing.Point(431, 3);
			lblIntervalStart.Name = "lblIntervalStart";
			lblIntervalStart.pText1 = "";
			lblIntervalStart.pText2 = "";
			lblIntervalStart.pText3 = "";
			lblIntervalStart.Size = new System.Drawing.Size(134, 17);
			lblIntervalStart.TabIndex = 132;
			lblIntervalStart.Text = "Interval kezdete";
			lblIntervalStart.UseCompatibleTextRendering = true;
			// 
			// cbxIntervalTemplate
			// 
			cbxIntervalTemplate.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			cbxIntervalTemplate.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			cbxIntervalTemplate.columnNames = (System.Collections.Specialized.StringCollection)b.GetObject("cbxIntervalTemplate.columnNames");
			cbxIntervalTemplate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			cbxIntervalTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cbxIntervalTemplate.FormattingEnabled = true;
			cbxIntervalTemplate.Location = new System.Drawing.Point(11, 21);
			cbxIntervalTemplate.Name = "cbxIntervalTemplate";
			cbxIntervalTemplate.Size = new System.Drawing.Size(383, 23);
			cbxIntervalTemplate.TabIndex = 0;
			cbxIntervalTemplate.SelectedValueChanged += new System.EventHandler(cbxIntervalTemplate_SelectedValueChanged);
			// 
			// lblIntervalTemplate
			// 
			lblIntervalTemplate.Int1 = 0;
			lblIntervalTemplate.Location = new System.Drawing.Point(11, 3);
			lblIntervalTemplate.Name = "lblIntervalTemplate";
			lblIntervalTemplate.pText1 = "";
			lblIntervalTemplate.pText2 = "";
			lblIntervalTemplate.pText3 = "";
			lblIntervalTemplate.Size = new System.Drawing.Size(281, 17);
			lblIntervalTemplate.TabIndex = 130;
			lblIntervalTemplate.Text = "Számla interval sablon";
			lblIntervalTemplate.UseCompatibleTextRendering = true;
			// 
			// btnNewIntervalTemplate
			// 
			btnNewIntervalTemplate.BackColor = System.Drawing.Color.Transparent;
			btnNewIntervalTemplate.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
			btnNewIntervalTemplate.Checked = false;
			btnNewIntervalTemplate.Down = false;
			btnNewIntervalTemplate.FlatAppearance.BorderSize = 0;
			btnNewIntervalTemplate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
			btnNewIntervalTemplate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
			btnNewIntervalTemplate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btnNewIntervalTemplate.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
			btnNewIntervalTemplate.FormNameToStart = "";
			btnNewIntervalTemplate.Image = global::ima.Properties.Resources.document_add;
			btnNewIntervalTemplate.Location = new System.Drawing.Point(398, 22);
			btnNewIntervalTemplate.Name = "btnNewIntervalTemplate";
			btnNewIntervalTemplate.RightName = "";
			btnNewIntervalTemplate.Size = new System.Drawing.Size(22, 22);
			btnNewIntervalTemplate.TabIndex = 131;
			btnNewIntervalTemplate.TabStop = false;
			btnNewIntervalTemplate.UseVisualStyleBackColor = false;
			btnNewIntervalTemplate.Click += new System.EventHandler(btnNewIntervalTemplate_Click);
			// 
			// pnlFrequency
			// 
			pnlFrequency.Controls.Add(cbxDocType);
			pnlFrequency.Controls.Add(lblFrequency);
			pnlFrequency.Dock = System.Windows.Forms.DockStyle.Top;
			pnlFrequency.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			pnlFrequency.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			pnlFrequency.Location = new System.Drawing.Point(0, 0);
			pnlFrequency.Name = "pnlFrequency";
			pnlFrequency.Size = new System.Drawing.Size(848, 51);
			pnlFrequency.TabIndex = 0;
			// 
			// cbxDocType
			// 
			cbxDocType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			cbxDocType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			cbxDocType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			cbxDocType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cbxDocType.FormattingEnabled = true;
			cbxDocType.Location = new System.Drawing.Point(11, 23);
			cbxDocType.Name = "cbxDocType";
			cbxDocType.SearchValueResetInterval = 2000D;
			cbxDocType.Size = new System.Drawing.Size(136, 23);
			cbxDocType.TabIndex = 0;
			cbxDocType.TranslateIt = false;
			cbxDocType.SelectedValueChanged += new System.EventHandler(cbxDocType_SelectedValueChanged);
			// 
			// lblFrequency
			// 
			lblFrequency.Int1 = 0;
			lblFrequency.Location = new System.Drawing.Point(11, 5);
			lblFrequency.Name = "lblFrequency";
			lblFrequency.pText1 = "";
			lblFrequency.pText2 = "";
			lblFrequency.pText3 = "";
			lblFrequency.Size = new System.Drawing.Size(136, 17);
			lblFrequency.TabIndex = 0;
			lblFrequency.Text = "Gyakoriság";
			lblFrequency.UseCompatibleTextRendering = true;
			// 
			// pnlListLines
			// 
			pnlListLines.Controls.Add(chkListIntervalLines);
			pnlListLines.Dock = System.Windows.Forms.DockStyle.Top;
			pnlListLines.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			pnlListLines.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			pnlListLines.Location = new System.Drawing.Point(0, 459);
			pnlListLines.Name = "pnlListLines";
			pnlListLines.Size = new System.Drawing.Size(848, 33);
			pnlListLines.TabIndex = 11;
			// 
			// dlgNewPartnerSubscriptionIntervalLine
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(853, 531);
			ControlBox = true;
			Controls.Add(pnlMain);
			Name = "dlgNewPartnerSubscriptionIntervalLine";
			Text = "Új Partner Szerződés Interval Sor";
			FormClosing += new System.Windows.Forms.FormClosingEventHandler(dlgNewPartnerSubscriptionIntervalLine_FormClosing);
			Load += new System.EventHandler(dlgNewPartnerSubscriptionIntervalLine_Shown);
			KeyDown += new System.Windows.Forms.KeyEventHandler(dlgNewPartnerSubscriptionIntervalLine_KeyDown);
			Controls.SetChildIndex(pnlMain, 0);
			Controls.SetChildIndex(pPanel1, 0);
			pPanel1.ResumeLayout(false);
			pPanel3.ResumeLayout(false);
			pnlMain.ResumeLayout(false);
			pnlCostCenter.ResumeLayout(false);
			pnlGrossValues.ResumeLayout(false);
			pnlGrossValues.PerformLayout();
			pnlNetValues.ResumeLayout(false);
			pnlNetValues.PerformLayout();
			pnlPrices.ResumeLayout(false);
			pnlPrices.PerformLayout();
			tlpPrices.ResumeLayout(false);
			pnlPriceNetEur.ResumeLayout(false);
			pnlPriceNetEur.PerformLayout();
			pnlPriceGrossEur.ResumeLayout(false);
			pnlPriceGrossEur.PerformLayout();
			pnlPriceGrossChf.ResumeLayout(false);
			pnlPriceGrossChf.PerformLayout();
			pnlPriceGrossHuf.ResumeLayout(false);
			pnlPriceGrossHuf.PerformLayout();
			pnlVat.ResumeLayout(false);
			pnlVat.PerformLayout();
			pnlInvoiceRef.ResumeLayout(false);
			pnlInvoiceRef.PerformLayout();
			pnlPartner.ResumeLayout(false);
			pnlInterval.ResumeLayout(false);
			pnlFrequency.ResumeLayout(false);
			pnlListLines.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
