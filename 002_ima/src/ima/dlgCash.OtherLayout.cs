/*
 * Lays out the cash dialog as four tabs of entry fields and grids, each wired to the form's event
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using Label = pComponents.pLabel;
using TextBox = pComponents.pTextBox;

namespace ima
{
    public partial class dlgCash : Repository.dlgLeftMenuBase
    {
    	/// <summary>
    	/// Layout is suspended first and resumed last, so docking and anchoring are computed once,
    	/// after every child is added.
    	/// </summary>
    	private void InitializeComponent()
    	{
    		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgCash));
			this.UserCode = new pComponents.pTextBox();
			this.pLabel22 = new pComponents.pLabel();
			this.ddlOwners = new pComponents.pComboBox();
			this.pLabel20 = new pComponents.pLabel();
			this.pLabel10 = new pComponents.pLabel();
			this.ddlBatchOwners = new pComponents.pComboBox();
			this.pLabel26 = new pComponents.pLabel();
			this.ddlCashNames = new pComponents.pComboBox();
			this.pLabel24 = new pComponents.pLabel();
			this.UserDoc = new pComponents.pTextBox();
			this.pLabel2 = new pComponents.pLabel();
			this.DocumentExt = new pComponents.pTextBox();
			this.pLabel18 = new pComponents.pLabel();
			this.DocumentNum = new pComponents.pTextBox();
			this.pLabel17 = new pComponents.pLabel();
			this.Note = new pComponents.pTextBox();
			this.pLabel16 = new pComponents.pLabel();
			this.pPanel5 = new pComponents.pPanel();
			this.pLabel25 = new pComponents.pLabel();
			this.pToolButton1 = new pComponents.pToolButton();
			this.cbxSpendPlace = new pComponents.pMultiColumnCombo();
			this.cbIsSpend = new pComponents.pCheckBox();
			this.pPanel4 = new pComponents.pPanel();
			this.pGridViewData = new pComponents.pDBGridViewSpecial_Ima2();
			this.pToolStrip1 = new pComponents.pToolStrip();
			this.btnNew = new System.Windows.Forms.ToolStripButton();
			this.btnNewCashBySynonim = new pComponents.pToolButton();
			this.ddlSyncCash = new pComponents.pMultiColumnCombo();
			this.pLabel4 = new pComponents.pLabel();
			this.ddlDocumentKindCode = new pComponents.pMultiColumnCombo();
			this.pLabel1 = new pComponents.pLabel();
			this.ddlBatchCash = new pComponents.pMultiColumnCombo();
			this.tbBatchCashAlias = new pComponents.pTextBox();
			this.pLabel3 = new pComponents.pLabel();
			this.pPictureBox1 = new pComponents.pPictureBox();
			this.pToolButton2 = new pComponents.pToolButton();
			this.pToolButton3 = new pComponents.pToolButton();
			this.pToolButton4 = new pComponents.pToolButton();
			this.pLabel19 = new pComponents.pLabel();
			this.pLabel7 = new pComponents.pLabel();
			this.pTabControl1 = new pComponents.pTabControl();
			this.tpMain = new System.Windows.Forms.TabPage();
			this.tpDocList = new System.Windows.Forms.TabPage();
			this.pPanelDocList = new pComponents.pPanel();
			this.pGridViewDataLeft = new pComponents.pDBGridViewSpecial_Ima2();
			this.pUpPanelMenuHelpVisible = new pComponents.pPanel();
			this.pPanelMenuHelp = new pComponents.pPanel();
			this.toolStripMenuHelp = new pComponents.pToolStrip();
			this.MenuAddBtn = new System.Windows.Forms.ToolStripButton();
			this.MenuEditBtn = new System.Windows.Forms.ToolStripButton();
			this.MenuBlockBtn = new System.Windows.Forms.ToolStripButton();
			this.MenuSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuRefreshBtn = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuPrintBtn = new System.Windows.Forms.ToolStripButton();
			this.pDownPanelMenuLineVISHelp = new pComponents.pPanel();
			this.tpBatchList = new System.Windows.Forms.TabPage();
			this.pPanelBatchList = new pComponents.pPanel();
			this.pGridViewDataRight = new pComponents.pDBGridViewSpecial_Ima2();
			this.pUpPanelMenuHelpHide = new pComponents.pPanel();
			this.pPanelMenuHelpHide = new pComponents.pPanel();
			this.toolStripMenuHelpHide = new pComponents.pToolStrip();
			this.MenuAddBtnHelpHide = new System.Windows.Forms.ToolStripButton();
			this.MenuEditBtnHelpHide = new System.Windows.Forms.ToolStripButton();
			this.MenuBlockBtnHelpHide = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuRefreshBtnHelpHide = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuPrintBtnHelpHide = new System.Windows.Forms.ToolStripButton();
			this.pDownPanelMenuLineVISHelpHide = new pComponents.pPanel();
			this.pTabModule0 = new System.Windows.Forms.TabPage();
			this.lblSumma = new pComponents.pLabel();
			this.BillSummae = new pComponents.pTextBox();
			this.pPictureBoxYESPayed = new pComponents.pToolButton();
			this.ddlOwnerPayKind = new pComponents.pMultiColumnCombo();
			this.rbPosed = new pComponents.pLabel();
			this.pLabel32 = new pComponents.pLabel();
			this.pLabel35 = new pComponents.pLabel();
			this.pPictureBoxNOPayed = new pComponents.pToolButton();
			this.ddlPayKind = new pComponents.pMultiColumnCombo();
			this.pLabel12 = new pComponents.pLabel();
			this.pnlLeftMenu.SuspendLayout();
			this.pnlCenter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgLeftMenu)).BeginInit();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.pPanel5.SuspendLayout();
			this.pPanel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pGridViewData)).BeginInit();
			this.pToolStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pPictureBox1)).BeginInit();
			this.pTabControl1.SuspendLayout();
			this.tpMain.SuspendLayout();
			this.tpDocList.SuspendLayout();
			this.pPanelDocList.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pGridViewDataLeft)).BeginInit();
			this.pUpPanelMenuHelpVisible.SuspendLayout();
			this.toolStripMenuHelp.SuspendLayout();
			this.tpBatchList.SuspendLayout();
			this.pPanelBatchList.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pGridViewDataRight)).BeginInit();
			this.pUpPanelMenuHelpHide.SuspendLayout();
			this.toolStripMenuHelpHide.SuspendLayout();
			this.pTabModule0.SuspendLayout();
			this.SuspendLayout();


			this.pnlLeftMenu.Controls.Add(this.pLabel35);
			this.pnlLeftMenu.Controls.Add(this.pLabel32);
			this.pnlLeftMenu.Controls.Add(this.pLabel19);
			this.pnlLeftMenu.Controls.Add(this.pLabel7);
			this.pnlLeftMenu.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pnlLeftMenu.Size = new System.Drawing.Size(200, 499);
			this.pnlLeftMenu.Controls.SetChildIndex(this.imgLeftMenu, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel7, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel19, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel32, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel35, 0);

			this.pnlTop.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pnlTop.Size = new System.Drawing.Size(422, 66);
			this.pnlTop.Visible = false;

			this.pnlCenter.Controls.Add(this.pTabControl1);
			this.pnlCenter.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pnlCenter.Location = new System.Drawing.Point(200, 0);
			this.pnlCenter.Size = new System.Drawing.Size(700, 499);

			this.imgLeftMenu.Location = new System.Drawing.Point(0, 365);

			this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pPanel1.Location = new System.Drawing.Point(0, 501);
			this.pPanel1.Size = new System.Drawing.Size(900, 36);

			this.btnOK.Click += new System.EventHandler(this.dlgCash_btnOK_Click);

			this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pPanel3.Location = new System.Drawing.Point(700, 1);

			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "CashAdd.ico");
			this.imlGridMenu.Images.SetKeyName(1, "CashEdit.ico");
			this.imlGridMenu.Images.SetKeyName(2, "CashBlock.ico");
			this.imlGridMenu.Images.SetKeyName(3, "CashEdit.ico");
			this.imlGridMenu.Images.SetKeyName(4, "CashBlock.ico");

				this.UserCode.BackColor = System.Drawing.Color.White;
			this.UserCode.DefaultValue = double.NaN;
			this.UserCode.Font = new System.Drawing.Font("Tahoma", 9F);
			this.UserCode.Location = new System.Drawing.Point(219, 27);
			this.UserCode.MaxLength = 50;
			this.UserCode.Name = "UserCode";
			this.UserCode.pColor = System.Drawing.Color.White;
			this.UserCode.pFont = new System.Drawing.Font("Tahoma", 9F);
			this.UserCode.pNegativeColor = System.Drawing.Color.MistyRose;
			this.UserCode.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
			this.UserCode.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.UserCode.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
			this.UserCode.pText1 = "";
			this.UserCode.pText2 = "";
			this.UserCode.pText3 = "";
			this.UserCode.pType = TEditType.etText;
			this.UserCode.Size = new System.Drawing.Size(208, 22);
			this.UserCode.TabIndex = 1;
			this.UserCode.Value = "";
			// 
			// pLabel22
			// 
			this.pLabel22.Int1 = 0;
			this.pLabel22.Location = new System.Drawing.Point(219, 7);
			this.pLabel22.Name = "pLabel22";
			this.pLabel22.pText1 = "";
			this.pLabel22.pText2 = "";
			this.pLabel22.pText3 = "";
			this.pLabel22.Size = new System.Drawing.Size(152, 17);
			this.pLabel22.TabIndex = 17;
			this.pLabel22.Text = "ℕ док";
			this.pLabel22.UseCompatibleTextRendering = true;
			// 
			// ddlOwners
			// 
			this.ddlOwners.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.ddlOwners.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.ddlOwners.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.ddlOwners.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddlOwners.FormattingEnabled = true;
			this.ddlOwners.Location = new System.Drawing.Point(5, 82);
			this.ddlOwners.Name = "ddlOwners";
			this.ddlOwners.SearchValueResetInterval = 2000D;
			this.ddlOwners.Size = new System.Drawing.Size(188, 23);
			this.ddlOwners.TabIndex = 3;
			this.ddlOwners.TranslateIt = false;
			// 
			// pLabel20
			// 
			this.pLabel20.Int1 = 0;
			this.pLabel20.Location = new System.Drawing.Point(5, 62);
			this.pLabel20.Name = "pLabel20";
			this.pLabel20.pText1 = "";
			this.pLabel20.pText2 = "";
			this.pLabel20.pText3 = "";
			this.pLabel20.Size = new System.Drawing.Size(181, 17);
			this.pLabel20.TabIndex = 19;
			this.pLabel20.Text = "Собственик";
			this.pLabel20.UseCompatibleTextRendering = true;
			// 
			// pLabel10
			// 
			this.pLabel10.Int1 = 0;
			this.pLabel10.Location = new System.Drawing.Point(5, 120);
			this.pLabel10.Name = "pLabel10";
			this.pLabel10.pText1 = "";
			this.pLabel10.pText2 = "";
			this.pLabel10.pText3 = "";
			this.pLabel10.Size = new System.Drawing.Size(181, 17);
			this.pLabel10.TabIndex = 22;
			this.pLabel10.Text = "Тип";
			this.pLabel10.UseCompatibleTextRendering = true;
			// 
			// ddlBatchOwners
			// 
			this.ddlBatchOwners.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.ddlBatchOwners.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.ddlBatchOwners.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.ddlBatchOwners.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddlBatchOwners.FormattingEnabled = true;
			this.ddlBatchOwners.Location = new System.Drawing.Point(218, 82);
			this.ddlBatchOwners.Name = "ddlBatchOwners";
			this.ddlBatchOwners.SearchValueResetInterval = 2000D;
			this.ddlBatchOwners.Size = new System.Drawing.Size(188, 23);
			this.ddlBatchOwners.TabIndex = 4;
			this.ddlBatchOwners.TranslateIt = false;
			// 
			// pLabel26
			// 
			this.pLabel26.Int1 = 0;
			this.pLabel26.Location = new System.Drawing.Point(217, 62);
			this.pLabel26.Name = "pLabel26";
			this.pLabel26.pText1 = "";
			this.pLabel26.pText2 = "";
			this.pLabel26.pText3 = "";
			this.pLabel26.Size = new System.Drawing.Size(181, 17);
			this.pLabel26.TabIndex = 24;
			this.pLabel26.Text = "Съб/получател";
			this.pLabel26.UseCompatibleTextRendering = true;
			// 
			// ddlCashNames
			// 
			this.ddlCashNames.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.ddlCashNames.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.ddlCashNames.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.ddlCashNames.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddlCashNames.FormattingEnabled = true;
			this.ddlCashNames.Location = new System.Drawing.Point(431, 82);
			this.ddlCashNames.Name = "ddlCashNames";
			this.ddlCashNames.SearchValueResetInterval = 2000D;
			this.ddlCashNames.Size = new System.Drawing.Size(206, 23);
			this.ddlCashNames.TabIndex = 5;
			this.ddlCashNames.TranslateIt = false;
			// 
			// pLabel24
			// 
			this.pLabel24.Int1 = 0;
			this.pLabel24.Location = new System.Drawing.Point(431, 62);
			this.pLabel24.Name = "pLabel24";
			this.pLabel24.pText1 = "";
			this.pLabel24.pText2 = "";
			this.pLabel24.pText3 = "";
			this.pLabel24.Size = new System.Drawing.Size(181, 17);
			this.pLabel24.TabIndex = 26;
			this.pLabel24.Text = "Наименование";
			this.pLabel24.UseCompatibleTextRendering = true;
			// 
			// UserDoc
			// 
			this.UserDoc.BackColor = System.Drawing.Color.White;
			this.UserDoc.DefaultValue = double.NaN;
			this.UserDoc.Font = new System.Drawing.Font("Tahoma", 9F);
			this.UserDoc.Location = new System.Drawing.Point(138, 194);
			this.UserDoc.MaxLength = 18;
			this.UserDoc.Name = "UserDoc";
			this.UserDoc.pAllowNegative = false;
			this.UserDoc.pColor = System.Drawing.Color.White;
			this.UserDoc.pFont = new System.Drawing.Font("Tahoma", 9F);
			this.UserDoc.pNegativeColor = System.Drawing.Color.MistyRose;
			this.UserDoc.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
			this.UserDoc.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.UserDoc.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
			this.UserDoc.pText1 = "";
			this.UserDoc.pText2 = "";
			this.UserDoc.pText3 = "";
			this.UserDoc.pType = TEditType.etFloat;
			this.UserDoc.Size = new System.Drawing.Size(127, 22);
			this.UserDoc.TabIndex = 9;
			this.UserDoc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.UserDoc.Value = null;
			// 
			// pLabel2
			// 
			this.pLabel2.Int1 = 0;
			this.pLabel2.Location = new System.Drawing.Point(139, 174);
			this.pLabel2.Name = "pLabel2";
			this.pLabel2.pText1 = "";
			this.pLabel2.pText2 = "";
			this.pLabel2.pText3 = "";
			this.pLabel2.Size = new System.Drawing.Size(121, 17);
			this.pLabel2.TabIndex = 28;
			this.pLabel2.Text = "Док. номер";
			this.pLabel2.UseCompatibleTextRendering = true;
			// 
			// DocumentExt
			// 
			this.DocumentExt.BackColor = System.Drawing.Color.White;
			this.DocumentExt.DefaultValue = double.NaN;
			this.DocumentExt.Font = new System.Drawing.Font("Tahoma", 9F);
			this.DocumentExt.Location = new System.Drawing.Point(5, 194);
			this.DocumentExt.MaxLength = 18;
			this.DocumentExt.Name = "DocumentExt";
			this.DocumentExt.pAllowNegative = false;
			this.DocumentExt.pColor = System.Drawing.Color.White;
			this.DocumentExt.pFont = new System.Drawing.Font("Tahoma", 9F);
			this.DocumentExt.pNegativeColor = System.Drawing.Color.MistyRose;
			this.DocumentExt.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
			this.DocumentExt.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.DocumentExt.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
			this.DocumentExt.pText1 = "";
			this.DocumentExt.pText2 = "";
			this.DocumentExt.pText3 = "";
			this.DocumentExt.pType = TEditType.etFloat;
			this.DocumentExt.Size = new System.Drawing.Size(127, 22);
			this.DocumentExt.TabIndex = 8;
			this.DocumentExt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.DocumentExt.Value = null;
			// 
			// pLabel18
			// 
			this.pLabel18.Int1 = 0;
			this.pLabel18.Location = new System.Drawing.Point(5, 174);
			this.pLabel18.Name = "pLabel18";
			this.pLabel18.pText1 = "";
			this.pLabel18.pText2 = "";
			this.pLabel18.pText3 = "";
			this.pLabel18.Size = new System.Drawing.Size(122, 17);
			this.pLabel18.TabIndex = 30;
			this.pLabel18.Text = "Опашка док. ном.";
			this.pLabel18.UseCompatibleTextRendering = true;
			// 
			// DocumentNum
			// 
			this.DocumentNum.BackColor = System.Drawing.Color.White;
			this.DocumentNum.DefaultValue = double.NaN;
			this.DocumentNum.Font = new System.Drawing.Font("Tahoma", 9F);
			this.DocumentNum.Location = new System.Drawing.Point(278, 194);
			this.DocumentNum.MaxLength = 20;
			this.DocumentNum.Name = "DocumentNum";
			this.DocumentNum.pColor = System.Drawing.Color.White;
			this.DocumentNum.pFont = new System.Drawing.Font("Tahoma", 9F);
			this.DocumentNum.pNegativeColor = System.Drawing.Color.MistyRose;
			this.DocumentNum.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
			this.DocumentNum.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.DocumentNum.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
			this.DocumentNum.pText1 = "";
			this.DocumentNum.pText2 = "";
			this.DocumentNum.pText3 = "";
			this.DocumentNum.pType = TEditType.etText;
			this.DocumentNum.Size = new System.Drawing.Size(87, 22);
			this.DocumentNum.TabIndex = 10;
			this.DocumentNum.Value = "";
			this.DocumentNum.TextChanged += new System.EventHandler(this.D1_TextChanged);
			// 
			// pLabel17
			// 
			this.pLabel17.Int1 = 0;
			this.pLabel17.Location = new System.Drawing.Point(278, 174);
			this.pLabel17.Name = "pLabel17";
			this.pLabel17.pText1 = "";
			this.pLabel17.pText2 = "";
			this.pLabel17.pText3 = "";
			this.pLabel17.Size = new System.Drawing.Size(138, 17);
			this.pLabel17.TabIndex = 36;
			this.pLabel17.Text = "Документен номер";
			this.pLabel17.UseCompatibleTextRendering = true;
			// 
			// Note
			// 
			this.Note.BackColor = System.Drawing.Color.White;
			this.Note.DefaultValue = double.NaN;
			this.Note.Font = new System.Drawing.Font("Tahoma", 9F);
			this.Note.Location = new System.Drawing.Point(5, 27);
			this.Note.MaxLength = 30;
			this.Note.Name = "Note";
			this.Note.pColor = System.Drawing.Color.White;
			this.Note.pFont = new System.Drawing.Font("Tahoma", 9F);
			this.Note.pNegativeColor = System.Drawing.Color.MistyRose;
			this.Note.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
			this.Note.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.Note.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
			this.Note.pText1 = "";
			this.Note.pText2 = "";
			this.Note.pText3 = "";
			this.Note.pType = TEditType.etText;
			this.Note.Size = new System.Drawing.Size(208, 22);
			this.Note.TabIndex = 0;
			this.Note.Value = "";
			// 
			// pLabel16
			// 
			this.pLabel16.Int1 = 0;
			this.pLabel16.Location = new System.Drawing.Point(5, 7);
			this.pLabel16.Name = "pLabel16";
			this.pLabel16.pText1 = "";
			this.pLabel16.pText2 = "";
			this.pLabel16.pText3 = "";
			this.pLabel16.Size = new System.Drawing.Size(152, 17);
			this.pLabel16.TabIndex = 40;
			this.pLabel16.Text = "Забележка";
			this.pLabel16.UseCompatibleTextRendering = true;
			// 
			// pPanel5
			// 
			this.pPanel5.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pPanel5.Controls.Add(this.pLabel25);
			this.pPanel5.Controls.Add(this.pToolButton1);
			this.pPanel5.Controls.Add(this.cbxSpendPlace);
			this.pPanel5.Controls.Add(this.cbIsSpend);
			this.pPanel5.Controls.Add(this.pPanel4);
			this.pPanel5.Controls.Add(this.btnNewCashBySynonim);
			this.pPanel5.Controls.Add(this.ddlSyncCash);
			this.pPanel5.Controls.Add(this.pLabel4);
			this.pPanel5.Controls.Add(this.ddlDocumentKindCode);
			this.pPanel5.Controls.Add(this.pLabel1);
			this.pPanel5.Controls.Add(this.ddlBatchCash);
			this.pPanel5.Controls.Add(this.tbBatchCashAlias);
			this.pPanel5.Controls.Add(this.pLabel3);
			this.pPanel5.Controls.Add(this.pPictureBox1);
			this.pPanel5.Controls.Add(this.pToolButton2);
			this.pPanel5.Controls.Add(this.pToolButton3);
			this.pPanel5.Controls.Add(this.pToolButton4);
			this.pPanel5.Controls.Add(this.ddlOwners);
			this.pPanel5.Controls.Add(this.Note);
			this.pPanel5.Controls.Add(this.pLabel22);
			this.pPanel5.Controls.Add(this.pLabel16);
			this.pPanel5.Controls.Add(this.UserCode);
			this.pPanel5.Controls.Add(this.pLabel20);
			this.pPanel5.Controls.Add(this.pLabel10);
			this.pPanel5.Controls.Add(this.DocumentNum);
			this.pPanel5.Controls.Add(this.pLabel17);
			this.pPanel5.Controls.Add(this.pLabel26);
			this.pPanel5.Controls.Add(this.ddlBatchOwners);
			this.pPanel5.Controls.Add(this.pLabel24);
			this.pPanel5.Controls.Add(this.ddlCashNames);
			this.pPanel5.Controls.Add(this.pLabel2);
			this.pPanel5.Controls.Add(this.DocumentExt);
			this.pPanel5.Controls.Add(this.UserDoc);
			this.pPanel5.Controls.Add(this.pLabel18);
			this.pPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pPanel5.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanel5.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanel5.Location = new System.Drawing.Point(0, 0);
			this.pPanel5.Name = "pPanel5";
			this.pPanel5.Size = new System.Drawing.Size(692, 471);
			this.pPanel5.TabIndex = 41;
			// 
			// pLabel25
			// 
			this.pLabel25.Int1 = 0;
			this.pLabel25.Location = new System.Drawing.Point(384, 120);
			this.pLabel25.Name = "pLabel25";
			this.pLabel25.pText1 = "";
			this.pLabel25.pText2 = "";
			this.pLabel25.pText3 = "";
			this.pLabel25.Size = new System.Drawing.Size(253, 17);
			this.pLabel25.TabIndex = 181;
			this.pLabel25.Text = "Приходен ордер/касов бон";
			this.pLabel25.UseCompatibleTextRendering = true;
			this.pLabel25.Visible = false;
			// 
			// pToolButton1
			// 
			this.pToolButton1.BackColor = System.Drawing.Color.Transparent;
			this.pToolButton1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
			this.pToolButton1.Checked = false;
			this.pToolButton1.Down = false;
			this.pToolButton1.FlatAppearance.BorderSize = 0;
			this.pToolButton1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
			this.pToolButton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
			this.pToolButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.pToolButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.pToolButton1.FormNameToStart = "";
			this.pToolButton1.Image = global::ima.Properties.Resources.document_add;
			this.pToolButton1.Location = new System.Drawing.Point(640, 140);
			this.pToolButton1.Name = "pToolButton1";
			this.pToolButton1.RightName = "";
			this.pToolButton1.Size = new System.Drawing.Size(22, 22);
			this.pToolButton1.TabIndex = 180;
			this.pToolButton1.TabStop = false;
			this.pToolButton1.UseVisualStyleBackColor = false;
			this.pToolButton1.Visible = false;
			this.pToolButton1.Click += new System.EventHandler(this.pToolButton1_Click);
			// 
			// cbxSpendPlace
			// 
			this.cbxSpendPlace.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbxSpendPlace.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxSpendPlace.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxSpendPlace.columnNames")));
			this.cbxSpendPlace.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbxSpendPlace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxSpendPlace.FormattingEnabled = true;
			this.cbxSpendPlace.Location = new System.Drawing.Point(384, 140);
			this.cbxSpendPlace.Name = "cbxSpendPlace";
			this.cbxSpendPlace.Size = new System.Drawing.Size(253, 23);
			this.cbxSpendPlace.TabIndex = 7;
			this.cbxSpendPlace.Visible = false;
			// 
			// cbIsSpend
			// 
			this.cbIsSpend.Location = new System.Drawing.Point(433, 26);
			this.cbIsSpend.Name = "cbIsSpend";
			this.cbIsSpend.Size = new System.Drawing.Size(204, 24);
			this.cbIsSpend.TabIndex = 2;
			this.cbIsSpend.Text = "Касов документ";
			this.cbIsSpend.UseVisualStyleBackColor = true;
			// 
			// pPanel4
			// 
			this.pPanel4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.pPanel4.Controls.Add(this.pGridViewData);
			this.pPanel4.Controls.Add(this.pToolStrip1);
			this.pPanel4.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanel4.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanel4.Location = new System.Drawing.Point(0, 279);
			this.pPanel4.Name = "pPanel4";
			this.pPanel4.Size = new System.Drawing.Size(692, 192);
			this.pPanel4.TabIndex = 80;
			// 
			// pGridViewData
			// 
			this.pGridViewData.AllowUserToAddRows = false;
			this.pGridViewData.AllowUserToDeleteRows = false;
			this.pGridViewData.BackgroundColor = System.Drawing.Color.Silver;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F);
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.pGridViewData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.pGridViewData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.pGridViewData.DefaultCellStyle = dataGridViewCellStyle2;
			this.pGridViewData.DisplayBlobRectangle = true;
			this.pGridViewData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pGridViewData.GridSettings = grs;
			this.pGridViewData.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pGridViewData.HiddenFields")));
			this.pGridViewData.HideFieldsSetAsHidden = true;
			this.pGridViewData.Language = null;
			this.pGridViewData.Location = new System.Drawing.Point(0, 30);
			this.pGridViewData.MenuImageList = null;
			this.pGridViewData.MultiSelect = false;
			this.pGridViewData.Name = "pGridViewData";
			this.pGridViewData.NoOrderFields = null;
			this.pGridViewData.OrderingColumnDiffColor = true;
			this.pGridViewData.ReadOnly = true;
			this.pGridViewData.RowTemplate.Height = 17;
			this.pGridViewData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.pGridViewData.ShowChecks = false;
			this.pGridViewData.ShowColProp = true;
			this.pGridViewData.ShowExport = true;
			this.pGridViewData.ShowZeros = true;
			this.pGridViewData.Size = new System.Drawing.Size(692, 162);
			this.pGridViewData.StandardTab = true;
			this.pGridViewData.TabIndex = 28;
			this.pGridViewData.WrapTitle = false;
			// 
			// pToolStrip1
			// 
			this.pToolStrip1.AutoSize = false;
			this.pToolStrip1.GradientBegin = System.Drawing.Color.Gainsboro;
			this.pToolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pToolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
			this.pToolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
			this.pToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.pToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew});
			this.pToolStrip1.Location = new System.Drawing.Point(0, 0);
			this.pToolStrip1.Name = "pToolStrip1";
			this.pToolStrip1.Padding = new System.Windows.Forms.Padding(0);
			this.pToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.pToolStrip1.Size = new System.Drawing.Size(692, 30);
			this.pToolStrip1.TabIndex = 27;
			this.pToolStrip1.Text = "toolStrip2";
			// 
			// btnNew
			// 
			this.btnNew.Image = global::ima.Properties.Resources.Edit_new;
			this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnNew.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
			this.btnNew.Name = "btnNew";
			this.btnNew.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.btnNew.Size = new System.Drawing.Size(67, 27);
			this.btnNew.Text = "Нов";
			this.btnNew.Click += new System.EventHandler(this.bNew_Click);
			// 
			// btnNewCashBySynonim
			// 
			this.btnNewCashBySynonim.BackColor = System.Drawing.Color.Transparent;
			this.btnNewCashBySynonim.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
			this.btnNewCashBySynonim.Checked = false;
			this.btnNewCashBySynonim.Down = false;
			this.btnNewCashBySynonim.FlatAppearance.BorderSize = 0;
			this.btnNewCashBySynonim.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
			this.btnNewCashBySynonim.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
			this.btnNewCashBySynonim.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnNewCashBySynonim.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.btnNewCashBySynonim.FormNameToStart = "";
			this.btnNewCashBySynonim.Image = global::ima.Properties.Resources.document_add;
			this.btnNewCashBySynonim.Location = new System.Drawing.Point(352, 140);
			this.btnNewCashBySynonim.Name = "btnNewCashBySynonim";
			this.btnNewCashBySynonim.RightName = "";
			this.btnNewCashBySynonim.Size = new System.Drawing.Size(22, 22);
			this.btnNewCashBySynonim.TabIndex = 79;
			this.btnNewCashBySynonim.TabStop = false;
			this.btnNewCashBySynonim.UseVisualStyleBackColor = false;
			this.btnNewCashBySynonim.Click += new System.EventHandler(this.btnNewCashBySynonim_Click);
			// 
			// ddlSyncCash
			// 
			this.ddlSyncCash.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.ddlSyncCash.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.ddlSyncCash.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("ddlSyncCash.columnNames")));
			this.ddlSyncCash.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.ddlSyncCash.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddlSyncCash.FormattingEnabled = true;
			this.ddlSyncCash.Location = new System.Drawing.Point(5, 140);
			this.ddlSyncCash.Name = "ddlSyncCash";
			this.ddlSyncCash.Size = new System.Drawing.Size(341, 23);
			this.ddlSyncCash.TabIndex = 6;
			// 
			// pLabel4
			// 
			this.pLabel4.Int1 = 0;
			this.pLabel4.Location = new System.Drawing.Point(333, 230);
			this.pLabel4.Name = "pLabel4";
			this.pLabel4.pText1 = "";
			this.pLabel4.pText2 = "";
			this.pLabel4.pText3 = "";
			this.pLabel4.Size = new System.Drawing.Size(321, 17);
			this.pLabel4.TabIndex = 57;
			this.pLabel4.Text = "Допълнителен признак";
			this.pLabel4.UseCompatibleTextRendering = true;
			// 
			// ddlDocumentKindCode
			// 
			this.ddlDocumentKindCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.ddlDocumentKindCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.ddlDocumentKindCode.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("ddlDocumentKindCode.columnNames")));
			this.ddlDocumentKindCode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.ddlDocumentKindCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddlDocumentKindCode.FormattingEnabled = true;
			this.ddlDocumentKindCode.Location = new System.Drawing.Point(333, 250);
			this.ddlDocumentKindCode.Name = "ddlDocumentKindCode";
			this.ddlDocumentKindCode.Size = new System.Drawing.Size(321, 23);
			this.ddlDocumentKindCode.TabIndex = 13;
			// 
			// pLabel1
			// 
			this.pLabel1.Int1 = 0;
			this.pLabel1.Location = new System.Drawing.Point(5, 230);
			this.pLabel1.Name = "pLabel1";
			this.pLabel1.pText1 = "";
			this.pLabel1.pText2 = "";
			this.pLabel1.pText3 = "";
			this.pLabel1.Size = new System.Drawing.Size(321, 17);
			this.pLabel1.TabIndex = 55;
			this.pLabel1.Text = "Вид документ";
			this.pLabel1.UseCompatibleTextRendering = true;
			// 
			// ddlBatchCash
			// 
			this.ddlBatchCash.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.ddlBatchCash.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.ddlBatchCash.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("ddlBatchCash.columnNames")));
			this.ddlBatchCash.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.ddlBatchCash.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddlBatchCash.FormattingEnabled = true;
			this.ddlBatchCash.Location = new System.Drawing.Point(5, 250);
			this.ddlBatchCash.Name = "ddlBatchCash";
			this.ddlBatchCash.Size = new System.Drawing.Size(321, 23);
			this.ddlBatchCash.TabIndex = 12;
			// 
			// tbBatchCashAlias
			// 
			this.tbBatchCashAlias.BackColor = System.Drawing.Color.White;
			this.tbBatchCashAlias.DefaultValue = double.NaN;
			this.tbBatchCashAlias.Font = new System.Drawing.Font("Tahoma", 9F);
			this.tbBatchCashAlias.Location = new System.Drawing.Point(422, 194);
			this.tbBatchCashAlias.MaxLength = 20;
			this.tbBatchCashAlias.Name = "tbBatchCashAlias";
			this.tbBatchCashAlias.pAllowNegative = false;
			this.tbBatchCashAlias.pColor = System.Drawing.Color.White;
			this.tbBatchCashAlias.pFont = new System.Drawing.Font("Tahoma", 9F);
			this.tbBatchCashAlias.pNegativeColor = System.Drawing.Color.MistyRose;
			this.tbBatchCashAlias.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
			this.tbBatchCashAlias.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.tbBatchCashAlias.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
			this.tbBatchCashAlias.pText1 = "";
			this.tbBatchCashAlias.pText2 = "";
			this.tbBatchCashAlias.pText3 = "";
			this.tbBatchCashAlias.pType = TEditType.etInteger;
			this.tbBatchCashAlias.Size = new System.Drawing.Size(87, 22);
			this.tbBatchCashAlias.TabIndex = 11;
			this.tbBatchCashAlias.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBatchCashAlias.Value = null;
			// 
			// pLabel3
			// 
			this.pLabel3.Int1 = 0;
			this.pLabel3.Location = new System.Drawing.Point(422, 174);
			this.pLabel3.Name = "pLabel3";
			this.pLabel3.pText1 = "";
			this.pLabel3.pText2 = "";
			this.pLabel3.pText3 = "";
			this.pLabel3.Size = new System.Drawing.Size(113, 17);
			this.pLabel3.TabIndex = 53;
			this.pLabel3.Text = "Номер платежно";
			this.pLabel3.UseCompatibleTextRendering = true;
			// 
			// pPictureBox1
			// 
			this.pPictureBox1.Image = global::ima.Properties.Resources.Security_Doubtful;
			this.pPictureBox1.Location = new System.Drawing.Point(369, 194);
			this.pPictureBox1.Name = "pPictureBox1";
			this.pPictureBox1.Size = new System.Drawing.Size(22, 22);
			this.pPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pPictureBox1.TabIndex = 49;
			this.pPictureBox1.TabStop = false;
			// 
			// pToolButton2
			// 
			this.pToolButton2.BackColor = System.Drawing.Color.Transparent;
			this.pToolButton2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
			this.pToolButton2.Checked = false;
			this.pToolButton2.Down = false;
			this.pToolButton2.FlatAppearance.BorderSize = 0;
			this.pToolButton2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
			this.pToolButton2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
			this.pToolButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.pToolButton2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.pToolButton2.FormNameToStart = "";
			this.pToolButton2.Image = global::ima.Properties.Resources.document_add;
			this.pToolButton2.Location = new System.Drawing.Point(640, 82);
			this.pToolButton2.Name = "pToolButton2";
			this.pToolButton2.RightName = "";
			this.pToolButton2.Size = new System.Drawing.Size(18, 23);
			this.pToolButton2.TabIndex = 47;
			this.pToolButton2.TabStop = false;
			this.pToolButton2.UseVisualStyleBackColor = true;
			this.pToolButton2.Click += new System.EventHandler(this.FCompAdd_Click);
			// 
			// pToolButton3
			// 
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
			this.pToolButton3.Image = global::ima.Properties.Resources.document_add;
			this.pToolButton3.Location = new System.Drawing.Point(407, 82);
			this.pToolButton3.Name = "pToolButton3";
			this.pToolButton3.RightName = "";
			this.pToolButton3.Size = new System.Drawing.Size(18, 23);
			this.pToolButton3.TabIndex = 46;
			this.pToolButton3.TabStop = false;
			this.pToolButton3.UseVisualStyleBackColor = true;
			this.pToolButton3.Click += new System.EventHandler(this.BatchOwnerAdd_Click);
			// 
			// pToolButton4
			// 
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
			this.pToolButton4.Image = global::ima.Properties.Resources.document_add;
			this.pToolButton4.Location = new System.Drawing.Point(195, 82);
			this.pToolButton4.Name = "pToolButton4";
			this.pToolButton4.RightName = "";
			this.pToolButton4.Size = new System.Drawing.Size(18, 23);
			this.pToolButton4.TabIndex = 45;
			this.pToolButton4.TabStop = false;
			this.pToolButton4.UseVisualStyleBackColor = true;
			this.pToolButton4.Click += new System.EventHandler(this.OwnerAdd_Click);
			// 
			// pLabel19
			// 
			this.pLabel19.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pLabel19.ForeColor = System.Drawing.Color.Gainsboro;
			this.pLabel19.Int1 = 0;
			this.pLabel19.Location = new System.Drawing.Point(12, 59);
			this.pLabel19.Name = "pLabel19";
			this.pLabel19.pText1 = "";
			this.pLabel19.pText2 = "";
			this.pLabel19.pText3 = "";
			this.pLabel19.Size = new System.Drawing.Size(147, 15);
			this.pLabel19.TabIndex = 20;
			this.pLabel19.Tag = "F1|Панел Документ";
			this.pLabel19.Text = "Панел Документ";
			this.pLabel19.UseCompatibleTextRendering = true;
			this.pLabel19.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pLabel29_MouseClick);
			this.pLabel19.MouseEnter += new System.EventHandler(this.PanelOver);
			this.pLabel19.MouseLeave += new System.EventHandler(this.PanelLeave);
			// 
			// pLabel7
			// 
			this.pLabel7.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pLabel7.ForeColor = System.Drawing.Color.Gainsboro;
			this.pLabel7.Int1 = 0;
			this.pLabel7.Location = new System.Drawing.Point(12, 32);
			this.pLabel7.Name = "pLabel7";
			this.pLabel7.pText1 = "";
			this.pLabel7.pText2 = "";
			this.pLabel7.pText3 = "";
			this.pLabel7.Size = new System.Drawing.Size(147, 15);
			this.pLabel7.TabIndex = 19;
			this.pLabel7.Tag = "F5|Панел Записи";
			this.pLabel7.Text = "Панел Записки";
			this.pLabel7.UseCompatibleTextRendering = true;
			this.pLabel7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pLabel29_MouseClick);
			this.pLabel7.MouseEnter += new System.EventHandler(this.PanelOver);
			this.pLabel7.MouseLeave += new System.EventHandler(this.PanelLeave);
			// 
			// pTabControl1
			// 
			this.pTabControl1.Controls.Add(this.tpMain);
			this.pTabControl1.Controls.Add(this.tpDocList);
			this.pTabControl1.Controls.Add(this.tpBatchList);
			this.pTabControl1.Controls.Add(this.pTabModule0);
			this.pTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pTabControl1.Location = new System.Drawing.Point(0, 0);
			this.pTabControl1.Multiline = true;
			this.pTabControl1.Name = "pTabControl1";
			this.pTabControl1.Padding = new System.Drawing.Point(0, 0);
			this.pTabControl1.SelectedIndex = 0;
			this.pTabControl1.Size = new System.Drawing.Size(700, 499);
			this.pTabControl1.TabIndex = 46;
			this.pTabControl1.SelectedIndexChanged += new System.EventHandler(this.pTabControl1_SelectedIndexChanged);
			// 
			// tpMain
			// 
			this.tpMain.Controls.Add(this.pPanel5);
			this.tpMain.Location = new System.Drawing.Point(4, 24);
			this.tpMain.Name = "tpMain";
			this.tpMain.Size = new System.Drawing.Size(692, 471);
			this.tpMain.TabIndex = 0;
			this.tpMain.Text = "Панел Записки";
			this.tpMain.UseVisualStyleBackColor = true;
			// 
			// tpDocList
			// 
			this.tpDocList.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tpDocList.Controls.Add(this.pPanelDocList);
			this.tpDocList.Controls.Add(this.pUpPanelMenuHelpVisible);
			this.tpDocList.Location = new System.Drawing.Point(4, 24);
			this.tpDocList.Name = "tpDocList";
			this.tpDocList.Size = new System.Drawing.Size(692, 471);
			this.tpDocList.TabIndex = 1;
			this.tpDocList.Text = "Панел Документ";
			// 
			// pPanelDocList
			// 
			this.pPanelDocList.Controls.Add(this.pGridViewDataLeft);
			this.pPanelDocList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pPanelDocList.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanelDocList.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanelDocList.Location = new System.Drawing.Point(0, 33);
			this.pPanelDocList.Name = "pPanel1";
			this.pPanelDocList.Size = new System.Drawing.Size(692, 438);
			this.pPanelDocList.TabIndex = 21;
			// 
			// pGridViewDataLeft
			// 
			this.pGridViewDataLeft.AllowUserToAddRows = false;
			this.pGridViewDataLeft.AllowUserToDeleteRows = false;
			this.pGridViewDataLeft.AllowUserToResizeColumns = false;
			this.pGridViewDataLeft.BackgroundColor = System.Drawing.Color.Silver;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9F);
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.pGridViewDataLeft.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.pGridViewDataLeft.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8F);
			dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.pGridViewDataLeft.DefaultCellStyle = dataGridViewCellStyle4;
			this.pGridViewDataLeft.DisplayBlobRectangle = true;
			this.pGridViewDataLeft.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pGridViewDataLeft.GridSettings = grs;
			this.pGridViewDataLeft.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pGridViewDataLeft.HiddenFields")));
			this.pGridViewDataLeft.HideFieldsSetAsHidden = true;
			this.pGridViewDataLeft.Language = null;
			this.pGridViewDataLeft.Location = new System.Drawing.Point(0, 0);
			this.pGridViewDataLeft.MenuImageList = null;
			this.pGridViewDataLeft.MultiSelect = false;
			this.pGridViewDataLeft.Name = "pGridViewDataLeft";
			this.pGridViewDataLeft.NoOrderFields = null;
			this.pGridViewDataLeft.OrderingColumnDiffColor = true;
			this.pGridViewDataLeft.ReadOnly = true;
			this.pGridViewDataLeft.RowTemplate.Height = 17;
			this.pGridViewDataLeft.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.pGridViewDataLeft.ShowChecks = false;
			this.pGridViewDataLeft.ShowColProp = false;
			this.pGridViewDataLeft.ShowExport = true;
			this.pGridViewDataLeft.ShowZeros = true;
			this.pGridViewDataLeft.Size = new System.Drawing.Size(692, 438);
			this.pGridViewDataLeft.StandardTab = true;
			this.pGridViewDataLeft.TabIndex = 6;
			this.pGridViewDataLeft.WrapTitle = false;
			this.pGridViewDataLeft.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.PGridViewDataCellPainting);
			// 
			// pUpPanelMenuHelpVisible
			// 
			this.pUpPanelMenuHelpVisible.AutoSize = true;
			this.pUpPanelMenuHelpVisible.Controls.Add(this.pPanelMenuHelp);
			this.pUpPanelMenuHelpVisible.Controls.Add(this.toolStripMenuHelp);
			this.pUpPanelMenuHelpVisible.Controls.Add(this.pDownPanelMenuLineVISHelp);
			this.pUpPanelMenuHelpVisible.Dock = System.Windows.Forms.DockStyle.Top;
			this.pUpPanelMenuHelpVisible.GradientEndColor = System.Drawing.Color.DarkBlue;
			this.pUpPanelMenuHelpVisible.GradientStartColor = System.Drawing.Color.Blue;
			this.pUpPanelMenuHelpVisible.Location = new System.Drawing.Point(0, 0);
			this.pUpPanelMenuHelpVisible.Name = "pUpPanelMenuHelpVisible";
			this.pUpPanelMenuHelpVisible.Size = new System.Drawing.Size(692, 33);
			this.pUpPanelMenuHelpVisible.TabIndex = 20;
			// 
			// pPanelMenuHelp
			// 
			this.pPanelMenuHelp.BackColor = System.Drawing.Color.DarkGray;
			this.pPanelMenuHelp.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pPanelMenuHelp.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanelMenuHelp.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanelMenuHelp.Location = new System.Drawing.Point(0, 31);
			this.pPanelMenuHelp.Name = "pPanelMenuHelp";
			this.pPanelMenuHelp.Size = new System.Drawing.Size(692, 1);
			this.pPanelMenuHelp.TabIndex = 5;
			// 
			// toolStripMenuHelp
			// 
			this.toolStripMenuHelp.GradientBegin = System.Drawing.Color.Gainsboro;
			this.toolStripMenuHelp.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.toolStripMenuHelp.GradientEnd = System.Drawing.Color.WhiteSmoke;
			this.toolStripMenuHelp.GripMargin = new System.Windows.Forms.Padding(0);
			this.toolStripMenuHelp.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripMenuHelp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuAddBtn,
            this.MenuEditBtn,
            this.MenuBlockBtn,
            this.MenuSeparator1,
            this.MenuRefreshBtn,
            this.toolStripSeparator2,
            this.MenuPrintBtn});
			this.toolStripMenuHelp.Location = new System.Drawing.Point(0, 0);
			this.toolStripMenuHelp.Name = "toolStripMenuHelp";
			this.toolStripMenuHelp.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.toolStripMenuHelp.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.toolStripMenuHelp.Size = new System.Drawing.Size(692, 31);
			this.toolStripMenuHelp.TabIndex = 4;
			this.toolStripMenuHelp.Text = "toolStrip2";
			// 
			// MenuAddBtn
			// 
			this.MenuAddBtn.Image = global::ima.Properties.Resources.document_add;
			this.MenuAddBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.MenuAddBtn.Name = "MenuAddBtn";
			this.MenuAddBtn.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.MenuAddBtn.Size = new System.Drawing.Size(71, 20);
			this.MenuAddBtn.Text = "Ново";
			this.MenuAddBtn.Visible = false;
			// 
			// MenuEditBtn
			// 
			this.MenuEditBtn.Image = global::ima.Properties.Resources.Edit_new;
			this.MenuEditBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.MenuEditBtn.Name = "MenuEditBtn";
			this.MenuEditBtn.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.MenuEditBtn.Size = new System.Drawing.Size(67, 20);
			this.MenuEditBtn.Text = "Нов";
			this.MenuEditBtn.Click += new System.EventHandler(this.MenuEditBtn_Click);
			// 
			// MenuBlockBtn
			// 
			this.MenuBlockBtn.Image = global::ima.Properties.Resources.document_delete;
			this.MenuBlockBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.MenuBlockBtn.Name = "MenuBlockBtn";
			this.MenuBlockBtn.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.MenuBlockBtn.Size = new System.Drawing.Size(80, 20);
			this.MenuBlockBtn.Text = "Изтриване";
			this.MenuBlockBtn.Visible = false;
			// 
			// MenuSeparator1
			// 
			this.MenuSeparator1.Name = "MenuSeparator1";
			this.MenuSeparator1.Size = new System.Drawing.Size(6, 23);
			// 
			// MenuRefreshBtn
			// 
			this.MenuRefreshBtn.Image = global::ima.Properties.Resources.Refresh;
			this.MenuRefreshBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.MenuRefreshBtn.Name = "MenuRefreshBtn";
			this.MenuRefreshBtn.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.MenuRefreshBtn.Size = new System.Drawing.Size(86, 20);
			this.MenuRefreshBtn.Text = "Обновяване";
			this.MenuRefreshBtn.Click += new System.EventHandler(this.MenuRefreshBtn_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
			// 
			// MenuPrintBtn
			// 
			this.MenuPrintBtn.Image = global::ima.Properties.Resources.Printer;
			this.MenuPrintBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.MenuPrintBtn.Name = "MenuPrintBtn";
			this.MenuPrintBtn.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.MenuPrintBtn.Size = new System.Drawing.Size(72, 20);
			this.MenuPrintBtn.Text = "Печат";
			this.MenuPrintBtn.Click += new System.EventHandler(this.MenuPrintBtn_Click);
			// 
			// pDownPanelMenuLineVISHelp
			// 
			this.pDownPanelMenuLineVISHelp.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pDownPanelMenuLineVISHelp.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pDownPanelMenuLineVISHelp.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pDownPanelMenuLineVISHelp.Location = new System.Drawing.Point(0, 32);
			this.pDownPanelMenuLineVISHelp.Name = "pDownPanelMenuLineVISHelp";
			this.pDownPanelMenuLineVISHelp.Size = new System.Drawing.Size(692, 1);
			this.pDownPanelMenuLineVISHelp.TabIndex = 3;
			// 
			// tpBatchList
			// 
			this.tpBatchList.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tpBatchList.Controls.Add(this.pPanelBatchList);
			this.tpBatchList.Controls.Add(this.pUpPanelMenuHelpHide);
			this.tpBatchList.Location = new System.Drawing.Point(4, 24);
			this.tpBatchList.Name = "tpBatchList";
			this.tpBatchList.Padding = new System.Windows.Forms.Padding(3);
			this.tpBatchList.Size = new System.Drawing.Size(692, 471);
			this.tpBatchList.TabIndex = 2;
			this.tpBatchList.Text = "Каси";
			// 
			// pPanelBatchList
			// 
			this.pPanelBatchList.Controls.Add(this.pGridViewDataRight);
			this.pPanelBatchList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pPanelBatchList.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanelBatchList.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanelBatchList.Location = new System.Drawing.Point(3, 36);
			this.pPanelBatchList.Name = "pPanel2";
			this.pPanelBatchList.Size = new System.Drawing.Size(686, 432);
			this.pPanelBatchList.TabIndex = 22;
			// 
			// pGridViewDataRight
			// 
			this.pGridViewDataRight.AllowUserToAddRows = false;
			this.pGridViewDataRight.AllowUserToDeleteRows = false;
			this.pGridViewDataRight.AllowUserToResizeColumns = false;
			this.pGridViewDataRight.BackgroundColor = System.Drawing.Color.Silver;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 9F);
			dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.pGridViewDataRight.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
			this.pGridViewDataRight.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 8F);
			dataGridViewCellStyle6.ForeColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.pGridViewDataRight.DefaultCellStyle = dataGridViewCellStyle6;
			this.pGridViewDataRight.DisplayBlobRectangle = true;
			this.pGridViewDataRight.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pGridViewDataRight.GridSettings = grs;
			this.pGridViewDataRight.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pGridViewDataRight.HiddenFields")));
			this.pGridViewDataRight.HideFieldsSetAsHidden = true;
			this.pGridViewDataRight.Language = null;
			this.pGridViewDataRight.Location = new System.Drawing.Point(0, 0);
			this.pGridViewDataRight.MenuImageList = null;
			this.pGridViewDataRight.MultiSelect = false;
			this.pGridViewDataRight.Name = "pGridViewDataRight";
			this.pGridViewDataRight.NoOrderFields = null;
			this.pGridViewDataRight.OrderingColumnDiffColor = true;
			this.pGridViewDataRight.ReadOnly = true;
			this.pGridViewDataRight.RowTemplate.Height = 17;
			this.pGridViewDataRight.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.pGridViewDataRight.ShowChecks = false;
			this.pGridViewDataRight.ShowColProp = false;
			this.pGridViewDataRight.ShowExport = true;
			this.pGridViewDataRight.ShowZeros = true;
			this.pGridViewDataRight.Size = new System.Drawing.Size(686, 432);
			this.pGridViewDataRight.StandardTab = true;
			this.pGridViewDataRight.TabIndex = 6;
			this.pGridViewDataRight.WrapTitle = false;
			this.pGridViewDataRight.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.PGridViewDataRightPOnPropChangeClick);
			// 
			// pUpPanelMenuHelpHide
			// 
			this.pUpPanelMenuHelpHide.AutoSize = true;
			this.pUpPanelMenuHelpHide.Controls.Add(this.pPanelMenuHelpHide);
			this.pUpPanelMenuHelpHide.Controls.Add(this.toolStripMenuHelpHide);
			this.pUpPanelMenuHelpHide.Controls.Add(this.pDownPanelMenuLineVISHelpHide);
			this.pUpPanelMenuHelpHide.Dock = System.Windows.Forms.DockStyle.Top;
			this.pUpPanelMenuHelpHide.GradientEndColor = System.Drawing.Color.DarkBlue;
			this.pUpPanelMenuHelpHide.GradientStartColor = System.Drawing.Color.Blue;
			this.pUpPanelMenuHelpHide.Location = new System.Drawing.Point(3, 3);
			this.pUpPanelMenuHelpHide.Name = "pUpPanelMenuHelpHide";
			this.pUpPanelMenuHelpHide.Size = new System.Drawing.Size(686, 33);
			this.pUpPanelMenuHelpHide.TabIndex = 21;
			// 
			// pPanelMenuHelpHide
			// 
			this.pPanelMenuHelpHide.BackColor = System.Drawing.Color.DarkGray;
			this.pPanelMenuHelpHide.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pPanelMenuHelpHide.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanelMenuHelpHide.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanelMenuHelpHide.Location = new System.Drawing.Point(0, 31);
			this.pPanelMenuHelpHide.Name = "pPanelMenuHelpHide";
			this.pPanelMenuHelpHide.Size = new System.Drawing.Size(686, 1);
			this.pPanelMenuHelpHide.TabIndex = 5;
			// 
			// toolStripMenuHelpHide
			// 
			this.toolStripMenuHelpHide.GradientBegin = System.Drawing.Color.Gainsboro;
			this.toolStripMenuHelpHide.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.toolStripMenuHelpHide.GradientEnd = System.Drawing.Color.WhiteSmoke;
			this.toolStripMenuHelpHide.GripMargin = new System.Windows.Forms.Padding(0);
			this.toolStripMenuHelpHide.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripMenuHelpHide.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuAddBtnHelpHide,
            this.MenuEditBtnHelpHide,
            this.MenuBlockBtnHelpHide,
            this.toolStripSeparator4,
            this.MenuRefreshBtnHelpHide,
            this.toolStripSeparator6,
            this.MenuPrintBtnHelpHide});
			this.toolStripMenuHelpHide.Location = new System.Drawing.Point(0, 0);
			this.toolStripMenuHelpHide.Name = "toolStrip2";
			this.toolStripMenuHelpHide.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.toolStripMenuHelpHide.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.toolStripMenuHelpHide.Size = new System.Drawing.Size(686, 31);
			this.toolStripMenuHelpHide.TabIndex = 4;
			this.toolStripMenuHelpHide.Text = "toolStrip2";
			// 
			// MenuAddBtnHelpHide
			// 
			this.MenuAddBtnHelpHide.Image = global::ima.Properties.Resources.document_add;
			this.MenuAddBtnHelpHide.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.MenuAddBtnHelpHide.Name = "MenuAddBtnHelpHide";
			this.MenuAddBtnHelpHide.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.MenuAddBtnHelpHide.Size = new System.Drawing.Size(71, 20);
			this.MenuAddBtnHelpHide.Text = "Ново";
			this.MenuAddBtnHelpHide.Click += new System.EventHandler(this.OnMenuAddClick);
			// 
			// MenuEditBtnHelpHide
			// 
			this.MenuEditBtnHelpHide.Image = global::ima.Properties.Resources.Edit_new;
			this.MenuEditBtnHelpHide.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.MenuEditBtnHelpHide.Name = "MenuEditBtnHelpHide";
			this.MenuEditBtnHelpHide.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.MenuEditBtnHelpHide.Size = new System.Drawing.Size(67, 20);
			this.MenuEditBtnHelpHide.Text = "Нов";
			this.MenuEditBtnHelpHide.Visible = false;
			// 
			// MenuBlockBtnHelpHide
			// 
			this.MenuBlockBtnHelpHide.Image = global::ima.Properties.Resources.document_delete;
			this.MenuBlockBtnHelpHide.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.MenuBlockBtnHelpHide.Name = "MenuBlockBtnHelpHide";
			this.MenuBlockBtnHelpHide.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.MenuBlockBtnHelpHide.Size = new System.Drawing.Size(80, 20);
			this.MenuBlockBtnHelpHide.Text = "Изтриване";
			this.MenuBlockBtnHelpHide.Click += new System.EventHandler(this.OnMenuDelClick);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 23);
			// 
			// MenuRefreshBtnHelpHide
			// 
			this.MenuRefreshBtnHelpHide.Image = global::ima.Properties.Resources.Refresh;
			this.MenuRefreshBtnHelpHide.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.MenuRefreshBtnHelpHide.Name = "MenuRefreshBtnHelpHide";
			this.MenuRefreshBtnHelpHide.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.MenuRefreshBtnHelpHide.Size = new System.Drawing.Size(86, 20);
			this.MenuRefreshBtnHelpHide.Text = "Обновяване";
			this.MenuRefreshBtnHelpHide.Click += new System.EventHandler(this.MenuRefreshBtnHelpHide_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(6, 23);
			this.toolStripSeparator6.Visible = false;
			// 
			// MenuPrintBtnHelpHide
			// 
			this.MenuPrintBtnHelpHide.Image = global::ima.Properties.Resources.Printer;
			this.MenuPrintBtnHelpHide.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.MenuPrintBtnHelpHide.Name = "MenuPrintBtnHelpHide";
			this.MenuPrintBtnHelpHide.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.MenuPrintBtnHelpHide.Size = new System.Drawing.Size(72, 20);
			this.MenuPrintBtnHelpHide.Text = "Печат";
			this.MenuPrintBtnHelpHide.Visible = false;
			// 
			// pDownPanelMenuLineVISHelpHide
			// 
			this.pDownPanelMenuLineVISHelpHide.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pDownPanelMenuLineVISHelpHide.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pDownPanelMenuLineVISHelpHide.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pDownPanelMenuLineVISHelpHide.Location = new System.Drawing.Point(0, 32);
			this.pDownPanelMenuLineVISHelpHide.Name = "pDownPanelMenuLineVISHelpHide";
			this.pDownPanelMenuLineVISHelpHide.Size = new System.Drawing.Size(686, 1);
			this.pDownPanelMenuLineVISHelpHide.TabIndex = 3;
			// 
			// pTabModule0
			// 
			this.pTabModule0.Controls.Add(this.pPictureBoxNOPayed);
			this.pTabModule0.Controls.Add(this.ddlPayKind);
			this.pTabModule0.Controls.Add(this.pLabel12);
			this.pTabModule0.Controls.Add(this.lblSumma);
			this.pTabModule0.Controls.Add(this.BillSummae);
			this.pTabModule0.Controls.Add(this.pPictureBoxYESPayed);
			this.pTabModule0.Controls.Add(this.ddlOwnerPayKind);
			this.pTabModule0.Controls.Add(this.rbPosed);
			this.pTabModule0.Location = new System.Drawing.Point(4, 24);
			this.pTabModule0.Name = "pTabModule0";
			this.pTabModule0.Padding = new System.Windows.Forms.Padding(3);
			this.pTabModule0.Size = new System.Drawing.Size(692, 471);
			this.pTabModule0.TabIndex = 3;
			this.pTabModule0.Text = "Module0";
			this.pTabModule0.UseVisualStyleBackColor = true;
			// 
			// lblSumma
			// 
			this.lblSumma.BackColor = System.Drawing.Color.Transparent;
			this.lblSumma.Int1 = 0;
			this.lblSumma.Location = new System.Drawing.Point(6, 128);
			this.lblSumma.Name = "lblSumma";
			this.lblSumma.pText1 = "";
			this.lblSumma.pText2 = "";
			this.lblSumma.pText3 = "";
			this.lblSumma.Size = new System.Drawing.Size(162, 19);
			this.lblSumma.TabIndex = 101;
			this.lblSumma.Text = "Сума";
			this.lblSumma.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblSumma.UseCompatibleTextRendering = true;
			// 
			// BillSummae
			// 
			this.BillSummae.BackColor = System.Drawing.Color.White;
			this.BillSummae.DefaultValue = double.NaN;
			this.BillSummae.Font = new System.Drawing.Font("Tahoma", 9F);
			this.BillSummae.ForeColor = System.Drawing.Color.Black;
			this.BillSummae.Location = new System.Drawing.Point(6, 148);
			this.BillSummae.MaxLength = 20;
			this.BillSummae.Name = "BillSummae";
			this.BillSummae.pColor = System.Drawing.Color.White;
			this.BillSummae.pFont = new System.Drawing.Font("Tahoma", 9F);
			this.BillSummae.pNegativeColor = System.Drawing.Color.MistyRose;
			this.BillSummae.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
			this.BillSummae.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.BillSummae.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
			this.BillSummae.pText1 = "";
			this.BillSummae.pText2 = "";
			this.BillSummae.pText3 = "";
			this.BillSummae.pType = TEditType.etText;
			this.BillSummae.Size = new System.Drawing.Size(401, 22);
			this.BillSummae.TabIndex = 2;
			this.BillSummae.Value = "";
			// 
			// pPictureBoxYESPayed
			// 
			this.pPictureBoxYESPayed.BackColor = System.Drawing.Color.Transparent;
			this.pPictureBoxYESPayed.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
			this.pPictureBoxYESPayed.Checked = false;
			this.pPictureBoxYESPayed.Down = false;
			this.pPictureBoxYESPayed.FlatAppearance.BorderSize = 0;
			this.pPictureBoxYESPayed.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
			this.pPictureBoxYESPayed.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
			this.pPictureBoxYESPayed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.pPictureBoxYESPayed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.pPictureBoxYESPayed.FormNameToStart = "";
			this.pPictureBoxYESPayed.Image = global::ima.Properties.Resources.document_add;
			this.pPictureBoxYESPayed.Location = new System.Drawing.Point(385, 35);
			this.pPictureBoxYESPayed.Name = "pPictureBoxYESPayed";
			this.pPictureBoxYESPayed.RightName = "";
			this.pPictureBoxYESPayed.Size = new System.Drawing.Size(22, 22);
			this.pPictureBoxYESPayed.TabIndex = 99;
			this.pPictureBoxYESPayed.TabStop = false;
			this.pPictureBoxYESPayed.UseVisualStyleBackColor = false;
			this.pPictureBoxYESPayed.Click += new System.EventHandler(this.ConfirmOwnerPayKind_Click);
			// 
			// ddlOwnerPayKind
			// 
			this.ddlOwnerPayKind.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.ddlOwnerPayKind.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.ddlOwnerPayKind.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("ddlOwnerPayKind.columnNames")));
			this.ddlOwnerPayKind.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.ddlOwnerPayKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddlOwnerPayKind.FormattingEnabled = true;
			this.ddlOwnerPayKind.Location = new System.Drawing.Point(6, 35);
			this.ddlOwnerPayKind.Name = "ddlOwnerPayKind";
			this.ddlOwnerPayKind.Size = new System.Drawing.Size(376, 23);
			this.ddlOwnerPayKind.TabIndex = 0;
			// 
			// rbPosed
			// 
			this.rbPosed.Int1 = 0;
			this.rbPosed.Location = new System.Drawing.Point(6, 15);
			this.rbPosed.Name = "rbPosed";
			this.rbPosed.pText1 = "";
			this.rbPosed.pText2 = "";
			this.rbPosed.pText3 = "";
			this.rbPosed.Size = new System.Drawing.Size(281, 17);
			this.rbPosed.TabIndex = 98;
			this.rbPosed.Text = "Вид на плащане за съб/получател";
			this.rbPosed.UseCompatibleTextRendering = true;
			// 
			// pLabel32
			// 
			this.pLabel32.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pLabel32.ForeColor = System.Drawing.Color.Gainsboro;
			this.pLabel32.Int1 = 0;
			this.pLabel32.Location = new System.Drawing.Point(12, 86);
			this.pLabel32.Name = "pLabel32";
			this.pLabel32.pText1 = "";
			this.pLabel32.pText2 = "";
			this.pLabel32.pText3 = "";
			this.pLabel32.Size = new System.Drawing.Size(147, 15);
			this.pLabel32.TabIndex = 20;
			this.pLabel32.Tag = "F2|Панел Записи";
			this.pLabel32.Text = "Панел Собственик";
			this.pLabel32.UseCompatibleTextRendering = true;
			this.pLabel32.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pLabel29_MouseClick);
			this.pLabel32.MouseEnter += new System.EventHandler(this.PanelOver);
			this.pLabel32.MouseLeave += new System.EventHandler(this.PanelLeave);
			// 
			// pLabel35
			// 
			this.pLabel35.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pLabel35.ForeColor = System.Drawing.Color.Gainsboro;
			this.pLabel35.Int1 = 0;
			this.pLabel35.Location = new System.Drawing.Point(12, 116);
			this.pLabel35.Name = "pLabel35";
			this.pLabel35.pText1 = "";
			this.pLabel35.pText2 = "";
			this.pLabel35.pText3 = "";
			this.pLabel35.Size = new System.Drawing.Size(147, 15);
			this.pLabel35.TabIndex = 21;
			this.pLabel35.Tag = "F3|Панел Документник";
			this.pLabel35.Text = "Module0";
			this.pLabel35.UseCompatibleTextRendering = true;
			this.pLabel35.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pLabel29_MouseClick);
			this.pLabel35.MouseEnter += new System.EventHandler(this.PanelOver);
			this.pLabel35.MouseLeave += new System.EventHandler(this.PanelLeave);
			// 
			// pPictureBoxNOPayed
			// 
			this.pPictureBoxNOPayed.BackColor = System.Drawing.Color.Transparent;
			this.pPictureBoxNOPayed.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
			this.pPictureBoxNOPayed.Checked = false;
			this.pPictureBoxNOPayed.Down = false;
			this.pPictureBoxNOPayed.FlatAppearance.BorderSize = 0;
			this.pPictureBoxNOPayed.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
			this.pPictureBoxNOPayed.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
			this.pPictureBoxNOPayed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.pPictureBoxNOPayed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.pPictureBoxNOPayed.FormNameToStart = "";
			this.pPictureBoxNOPayed.Image = global::ima.Properties.Resources.document_add;
			this.pPictureBoxNOPayed.Location = new System.Drawing.Point(385, 89);
			this.pPictureBoxNOPayed.Name = "pPictureBoxNOPayed";
			this.pPictureBoxNOPayed.RightName = "";
			this.pPictureBoxNOPayed.Size = new System.Drawing.Size(22, 22);
			this.pPictureBoxNOPayed.TabIndex = 104;
			this.pPictureBoxNOPayed.TabStop = false;
			this.pPictureBoxNOPayed.UseVisualStyleBackColor = false;
			this.pPictureBoxNOPayed.Click += new System.EventHandler(this.PayKindAdd_Click);
			// 
			// ddlPayKind
			// 
			this.ddlPayKind.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.ddlPayKind.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.ddlPayKind.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("ddlPayKind.columnNames")));
			this.ddlPayKind.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.ddlPayKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddlPayKind.FormattingEnabled = true;
			this.ddlPayKind.Location = new System.Drawing.Point(6, 89);
			this.ddlPayKind.Name = "ddlPayKind";
			this.ddlPayKind.Size = new System.Drawing.Size(376, 23);
			this.ddlPayKind.TabIndex = 1;
			// 
			// pLabel12
			// 
			this.pLabel12.Int1 = 0;
			this.pLabel12.Location = new System.Drawing.Point(6, 69);
			this.pLabel12.Name = "pLabel12";
			this.pLabel12.pText1 = "";
			this.pLabel12.pText2 = "";
			this.pLabel12.pText3 = "";
			this.pLabel12.Size = new System.Drawing.Size(281, 17);
			this.pLabel12.TabIndex = 103;
			this.pLabel12.Text = "Вид на плащане за фирма";
			this.pLabel12.UseCompatibleTextRendering = true;
			// 
			// dlgCash
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(900, 537);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.MaximizeBox = true;
			this.MinimumSize = new System.Drawing.Size(916, 390);
			this.Name = "dlgCash";
			this.SaveSettings = true;
			this.Text = "Каса";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Cash_FormClosing);
			this.Load += new System.EventHandler(this.Cash_Load);
			this.pnlLeftMenu.ResumeLayout(false);
			this.pnlCenter.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.imgLeftMenu)).EndInit();
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.pPanel5.ResumeLayout(false);
			this.pPanel5.PerformLayout();
			this.pPanel4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pGridViewData)).EndInit();
			this.pToolStrip1.ResumeLayout(false);
			this.pToolStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pPictureBox1)).EndInit();
			this.pTabControl1.ResumeLayout(false);
			this.tpMain.ResumeLayout(false);
			this.tpDocList.ResumeLayout(false);
			this.tpDocList.PerformLayout();
			this.pPanelDocList.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pGridViewDataLeft)).EndInit();
			this.pUpPanelMenuHelpVisible.ResumeLayout(false);
			this.pUpPanelMenuHelpVisible.PerformLayout();
			this.toolStripMenuHelp.ResumeLayout(false);
			this.toolStripMenuHelp.PerformLayout();
			this.tpBatchList.ResumeLayout(false);
			this.tpBatchList.PerformLayout();
			this.pPanelBatchList.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pGridViewDataRight)).EndInit();
			this.pUpPanelMenuHelpHide.ResumeLayout(false);
			this.pUpPanelMenuHelpHide.PerformLayout();
			this.toolStripMenuHelpHide.ResumeLayout(false);
			this.toolStripMenuHelpHide.PerformLayout();
			this.pTabModule0.ResumeLayout(false);
			this.pTabModule0.PerformLayout();
			this.ResumeLayout(false);

		}
    }
}
