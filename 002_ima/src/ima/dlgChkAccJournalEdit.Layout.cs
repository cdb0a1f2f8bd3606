/*
 * Builds the dialog's control tree: it creates the panels, group boxes, fields and buttons, nests
 * them, sets their look and position, and hooks their events to handler methods of the same
 * partial class. Layout is suspended on every container before the tree is built and resumed
 * afterwards, so sizing and docking happen once rather than after each change. Every control field
 * below stays null until InitializeComponent has run, so code that touches a control must run
 * after it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Repository;
using pComponents;

namespace ima {
    public partial class dlgChkAccJournalEdit : dlgBase {

        /// <summary>
        /// pPanel1, pPanel3, btnOK and imlGridMenu are only configured here, never created, so they
        /// must already exist when this runs. tbDebit and tbCredit share one TextChanged handler,
        /// so a change to either amount runs the same code. msMenu is hidden, but its item still
        /// carries F9 as a shortcut key. Each SetChildIndex(…, 0) call moves a control to the
        /// front. This leaves pnlTop at the back, then pnlTax, then pnlBottom. Docking starts from
        /// the back, so the two Top panels stack first and the Fill panel takes the space left
        /// over.
        /// </summary>
        private void InitializeComponent() { 
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgChkAccJournalEdit));
            pnlBottom = new pComponents.pPanel();
            pnlSummary = new pComponents.pPanel();
            tbSummary = new pComponents.pTextBox();
            lblRowsCurrency2 = new pComponents.pLabel();
            lblRowsCurrency1 = new pComponents.pLabel();
            lblTotalCurrency2 = new pComponents.pLabel();
            lblTotalCurrency1 = new pComponents.pLabel();
            lblBalance = new pComponents.pLabel();
            lblRows2 = new pComponents.pLabel();
            lblRows1 = new pComponents.pLabel();
            lblTotal2 = new pComponents.pLabel();
            lblTotal1 = new pComponents.pLabel();
            lblBalanceHeader = new pComponents.pLabel();
            pnlSummaryLine = new pComponents.pPanel();
            lblRowsHeader = new pComponents.pLabel();
            lblTotalHeader = new pComponents.pLabel();
            btnAddDebitCredit = new pComponents.pToolButton();
            btnAddGrandAccount2 = new pComponents.pToolButton();
            btnAddGrandAccount1 = new pComponents.pToolButton();
            cbxDebitCredit = new pComponents.pMultiColumnCombo();
            lblDebitCredit = new pComponents.pLabel();
            cbxGrandAccount1 = new pComponents.pMultiColumnCombo();
            lblGrandAccount1 = new pComponents.pLabel();
            cbxGrandAccount2 = new pComponents.pMultiColumnCombo();
            lblGrandAccount2 = new pComponents.pLabel();
            pnlTax = new pComponents.pPanel();
            gbVat = new pComponents.pGroupBox();
            lblExclVatCurrency2 = new pComponents.pLabel();
            tbInclVat2 = new pComponents.pTextBox();
            lblExclVatCurrency1 = new pComponents.pLabel();
            lblInclVatCurrency2 = new pComponents.pLabel();
            lblInclVatCurrency1 = new pComponents.pLabel();
            lblExclVat = new pComponents.pLabel();
            tbInclVat1 = new pComponents.pTextBox();
            lblInclVat = new pComponents.pLabel();
            tbExclVat2 = new pComponents.pTextBox();
            tbExclVat1 = new pComponents.pTextBox();
            gbDocType = new pComponents.pGroupBox();
            lblServiceCurrency = new pComponents.pLabel();
            tbGoodsAmount = new pComponents.pTextBox();
            lblGoodsAmount = new pComponents.pLabel();
            tbServiceAmount = new pComponents.pTextBox();
            lblServiceAmount = new pComponents.pLabel();
            lblGoodsCurrency = new pComponents.pLabel();
            tbCredit_LCY = new pComponents.pTextBox();
            lblCredit_LCY = new pComponents.pLabel();
            tbDebit_LCY = new pComponents.pTextBox();
            lblDebit_LCY = new pComponents.pLabel();
            pnlTop = new pComponents.pPanel();
            gbRate = new pComponents.pGroupBox();
            lblRate = new pComponents.pLabel();
            lblRateCurrency = new pComponents.pLabel();
            tbRate = new pComponents.pTextBox();
            btnRefreshRate = new pComponents.pToolButton();
            gbAmount = new pComponents.pGroupBox();
            lblAmountLcy = new pComponents.pLabel();
            lblAmountDoc = new pComponents.pLabel();
            lblCreditCurrency = new pComponents.pLabel();
            lblDebitCurrency = new pComponents.pLabel();
            tbCredit = new pComponents.pTextBox();
            lblCredit = new pComponents.pLabel();
            lblCreditLcyCurrency = new pComponents.pLabel();
            lblDebitLcyCurrency = new pComponents.pLabel();
            tbDebit = new pComponents.pTextBox();
            lblDebit = new pComponents.pLabel();
            btnAddGlaPart = new pComponents.pToolButton();
            lblDate = new pComponents.pLabel();
            dtpDate = new pComponents.pSpecialDateTimePicker();
            lblAccType = new pComponents.pLabel();
            btnSelectBank = new pComponents.pToolButton();
            cbxAccType = new pComponents.pComboBox();
            cbxGlaPart = new pComponents.pMultiColumnCombo();
            lblInvoice = new pComponents.pLabel();
            tbInvoice = new pComponents.pTextBox();
            tbDesc = new pComponents.pTextBox();
            lblGlaPart = new pComponents.pLabel();
            lblDesc = new pComponents.pLabel();
            msMenu = new pComponents.pMenuStrip();
            pmFillTheRest = new System.Windows.Forms.ToolStripMenuItem();
            pPanel1.SuspendLayout();
            pPanel3.SuspendLayout();
            pnlBottom.SuspendLayout();
            pnlSummary.SuspendLayout();
            pnlTax.SuspendLayout();
            gbVat.SuspendLayout();
            gbDocType.SuspendLayout();
            pnlTop.SuspendLayout();
            gbRate.SuspendLayout();
            gbAmount.SuspendLayout();
            msMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            pPanel1.Location = new System.Drawing.Point(0, 568);
            pPanel1.Size = new System.Drawing.Size(923, 36);
            // 
            // btnOK
            // 
            btnOK.Click += new System.EventHandler(btnOK_Click);
            // 
            // pPanel3
            // 
            pPanel3.Location = new System.Drawing.Point(723, 1);
            // 
            // imlGridMenu
            // 
            imlGridMenu.ImageStream = (System.Windows.Forms.ImageListStreamer)(resources.GetObject(("imlGridMenu.ImageStream")));
            imlGridMenu.Images.SetKeyName(0, ("6.ico"));
            imlGridMenu.Images.SetKeyName(1, ("arrow_left_ico.ico"));
            imlGridMenu.Images.SetKeyName(2, ("arrow_right_ico.ico"));
            imlGridMenu.Images.SetKeyName(3, ("print_new_ico.ico"));
            imlGridMenu.Images.SetKeyName(4, ("image_add_ico.png"));
            // 
            // pnlBottom
            // 
            pnlBottom.Controls.Add(pnlSummary);
            pnlBottom.Controls.Add(btnAddDebitCredit);
            pnlBottom.Controls.Add(btnAddGrandAccount2);
            pnlBottom.Controls.Add(btnAddGrandAccount1);
            pnlBottom.Controls.Add(cbxDebitCredit);
            pnlBottom.Controls.Add(lblDebitCredit);
            pnlBottom.Controls.Add(cbxGrandAccount1);
            pnlBottom.Controls.Add(lblGrandAccount1);
            pnlBottom.Controls.Add(cbxGrandAccount2);
            pnlBottom.Controls.Add(lblGrandAccount2);
            pnlBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlBottom.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            pnlBottom.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            pnlBottom.Location = new System.Drawing.Point(0, 411);
            pnlBottom.Name = ("pPanel2");
            pnlBottom.Size = new System.Drawing.Size(923, 193);
            pnlBottom.TabIndex = 77;
            // 
            // pnlSummary
            // 
            pnlSummary.BackColor = System.Drawing.Color.Lavender;
            pnlSummary.Controls.Add(tbSummary);
            pnlSummary.Controls.Add(lblRowsCurrency2);
            pnlSummary.Controls.Add(lblRowsCurrency1);
            pnlSummary.Controls.Add(lblTotalCurrency2);
            pnlSummary.Controls.Add(lblTotalCurrency1);
            pnlSummary.Controls.Add(lblBalance);
            pnlSummary.Controls.Add(lblRows2);
            pnlSummary.Controls.Add(lblRows1);
            pnlSummary.Controls.Add(lblTotal2);
            pnlSummary.Controls.Add(lblTotal1);
            pnlSummary.Controls.Add(lblBalanceHeader);
            pnlSummary.Controls.Add(pnlSummaryLine);
            pnlSummary.Controls.Add(lblRowsHeader);
            pnlSummary.Controls.Add(lblTotalHeader);
            pnlSummary.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlSummary.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            pnlSummary.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            pnlSummary.Location = new System.Drawing.Point(0, 79);
            pnlSummary.Name = ("pPanel12");
            pnlSummary.Size = new System.Drawing.Size(923, 114);
            pnlSummary.TabIndex = 86;
            // 
            // tbSummary
            // 
            tbSummary.BackColor = System.Drawing.Color.White;
            tbSummary.DefaultValue = double.NaN;
            tbSummary.Font = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            tbSummary.Location = new System.Drawing.Point(570, 3);
            tbSummary.Multiline = true;
            tbSummary.Name = ("pTextBox6");
            tbSummary.pColor = System.Drawing.Color.White;
            tbSummary.pFont = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            tbSummary.pNegativeColor = System.Drawing.Color.MistyRose;
            tbSummary.pNegativeFont = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            tbSummary.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            tbSummary.pReadOnlyFont = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            tbSummary.pText1 = ("");
            tbSummary.pText2 = ("");
            tbSummary.pText3 = ("");
            tbSummary.pType = TEditType.etText;
            tbSummary.ReadOnly = true;
            tbSummary.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            tbSummary.Size = new System.Drawing.Size(322, 69);
            tbSummary.TabIndex = 100;
            tbSummary.Value = ("");
            // 
            // lblRowsCurrency2
            // 
            lblRowsCurrency2.Int1 = 0;
            lblRowsCurrency2.Location = new System.Drawing.Point(367, 56);
            lblRowsCurrency2.Name = ("pLabel80");
            lblRowsCurrency2.pText1 = ("");
            lblRowsCurrency2.pText2 = ("");
            lblRowsCurrency2.pText3 = ("");
            lblRowsCurrency2.Size = new System.Drawing.Size(65, 16);
            lblRowsCurrency2.TabIndex = 98;
            lblRowsCurrency2.Text = ("0.0000");
            lblRowsCurrency2.UseCompatibleTextRendering = true;
            // 
            // lblRowsCurrency1
            // 
            lblRowsCurrency1.Int1 = 0;
            lblRowsCurrency1.Location = new System.Drawing.Point(367, 40);
            lblRowsCurrency1.Name = ("pLabel64");
            lblRowsCurrency1.pText1 = ("");
            lblRowsCurrency1.pText2 = ("");
            lblRowsCurrency1.pText3 = ("");
            lblRowsCurrency1.Size = new System.Drawing.Size(65, 16);
            lblRowsCurrency1.TabIndex = 97;
            lblRowsCurrency1.Text = ("0.0000");
            lblRowsCurrency1.UseCompatibleTextRendering = true;
            // 
            // lblTotalCurrency2
            // 
            lblTotalCurrency2.Int1 = 0;
            lblTotalCurrency2.Location = new System.Drawing.Point(166, 56);
            lblTotalCurrency2.Name = ("pLabel51");
            lblTotalCurrency2.pText1 = ("");
            lblTotalCurrency2.pText2 = ("");
            lblTotalCurrency2.pText3 = ("");
            lblTotalCurrency2.Size = new System.Drawing.Size(65, 16);
            lblTotalCurrency2.TabIndex = 96;
            lblTotalCurrency2.Text = ("0.0000");
            lblTotalCurrency2.UseCompatibleTextRendering = true;
            // 
            // lblTotalCurrency1
            // 
            lblTotalCurrency1.Int1 = 0;
            lblTotalCurrency1.Location = new System.Drawing.Point(166, 40);
            lblTotalCurrency1.Name = ("pLabel57");
            lblTotalCurrency1.pText1 = ("");
            lblTotalCurrency1.pText2 = ("");
            lblTotalCurrency1.pText3 = ("");
            lblTotalCurrency1.Size = new System.Drawing.Size(65, 16);
            lblTotalCurrency1.TabIndex = 95;
            lblTotalCurrency1.Text = ("0.0000");
            lblTotalCurrency1.UseCompatibleTextRendering = true;
            // 
            // lblBalance
            // 
            lblBalance.Int1 = 0;
            lblBalance.Location = new System.Drawing.Point(414, 40);
            lblBalance.Name = ("pLabel98");
            lblBalance.pText1 = ("");
            lblBalance.pText2 = ("");
            lblBalance.pText3 = ("");
            lblBalance.Size = new System.Drawing.Size(142, 16);
            lblBalance.TabIndex = 90;
            lblBalance.Text = ("0.0000");
            lblBalance.TextAlign = System.Drawing.ContentAlignment.TopRight;
            lblBalance.UseCompatibleTextRendering = true;
            // 
            // lblRows2
            // 
            lblRows2.Int1 = 0;
            lblRows2.Location = new System.Drawing.Point(221, 56);
            lblRows2.Name = ("pLabel91");
            lblRows2.pText1 = ("");
            lblRows2.pText2 = ("");
            lblRows2.pText3 = ("");
            lblRows2.Size = new System.Drawing.Size(142, 16);
            lblRows2.TabIndex = 89;
            lblRows2.Text = ("0.0000");
            lblRows2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            lblRows2.UseCompatibleTextRendering = true;
            // 
            // lblRows1
            // 
            lblRows1.Int1 = 0;
            lblRows1.Location = new System.Drawing.Point(221, 40);
            lblRows1.Name = ("pLabel100");
            lblRows1.pText1 = ("");
            lblRows1.pText2 = ("");
            lblRows1.pText3 = ("");
            lblRows1.Size = new System.Drawing.Size(142, 16);
            lblRows1.TabIndex = 88;
            lblRows1.Text = ("0.0000");
            lblRows1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            lblRows1.UseCompatibleTextRendering = true;
            // 
            // lblTotal2
            // 
            lblTotal2.Int1 = 0;
            lblTotal2.Location = new System.Drawing.Point(12, 56);
            lblTotal2.Name = ("pLabel104");
            lblTotal2.pText1 = ("");
            lblTotal2.pText2 = ("");
            lblTotal2.pText3 = ("");
            lblTotal2.Size = new System.Drawing.Size(142, 16);
            lblTotal2.TabIndex = 87;
            lblTotal2.Text = ("0.0000");
            lblTotal2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            lblTotal2.UseCompatibleTextRendering = true;
            // 
            // lblTotal1
            // 
            lblTotal1.Int1 = 0;
            lblTotal1.Location = new System.Drawing.Point(12, 40);
            lblTotal1.Name = ("pLabel101");
            lblTotal1.pText1 = ("");
            lblTotal1.pText2 = ("");
            lblTotal1.pText3 = ("");
            lblTotal1.Size = new System.Drawing.Size(142, 16);
            lblTotal1.TabIndex = 86;
            lblTotal1.Text = ("0.0000");
            lblTotal1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            lblTotal1.UseCompatibleTextRendering = true;
            // 
            // lblBalanceHeader
            // 
            lblBalanceHeader.Font = new System.Drawing.Font(("Microsoft Sans Serif"), 9F, (System.Drawing.FontStyle.Bold));
            lblBalanceHeader.Int1 = 0;
            lblBalanceHeader.Location = new System.Drawing.Point(408, 13);
            lblBalanceHeader.Name = ("pLabel103");
            lblBalanceHeader.pText1 = ("");
            lblBalanceHeader.pText2 = ("");
            lblBalanceHeader.pText3 = ("");
            lblBalanceHeader.Size = new System.Drawing.Size(148, 16);
            lblBalanceHeader.TabIndex = 85;
            lblBalanceHeader.Text = ("ยอดคงเหลือ");
            lblBalanceHeader.TextAlign = System.Drawing.ContentAlignment.TopRight;
            lblBalanceHeader.UseCompatibleTextRendering = true;
            // 
            // pnlSummaryLine
            // 
            pnlSummaryLine.BackColor = System.Drawing.Color.LightSteelBlue;
            pnlSummaryLine.Dock = System.Windows.Forms.DockStyle.Top;
            pnlSummaryLine.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            pnlSummaryLine.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            pnlSummaryLine.Location = new System.Drawing.Point(0, 0);
            pnlSummaryLine.Name = ("pPanel9");
            pnlSummaryLine.Size = new System.Drawing.Size(923, 1);
            pnlSummaryLine.TabIndex = 0;
            // 
            // lblRowsHeader
            // 
            lblRowsHeader.Font = new System.Drawing.Font(("Microsoft Sans Serif"), 9F, (System.Drawing.FontStyle.Bold));
            lblRowsHeader.Int1 = 0;
            lblRowsHeader.Location = new System.Drawing.Point(221, 13);
            lblRowsHeader.Name = ("pLabel106");
            lblRowsHeader.pText1 = ("");
            lblRowsHeader.pText2 = ("");
            lblRowsHeader.pText3 = ("");
            lblRowsHeader.Size = new System.Drawing.Size(142, 16);
            lblRowsHeader.TabIndex = 84;
            lblRowsHeader.Text = ("แถว");
            lblRowsHeader.TextAlign = System.Drawing.ContentAlignment.TopRight;
            lblRowsHeader.UseCompatibleTextRendering = true;
            // 
            // lblTotalHeader
            // 
            lblTotalHeader.Font = new System.Drawing.Font(("Microsoft Sans Serif"), 9F, (System.Drawing.FontStyle.Bold));
            lblTotalHeader.Int1 = 0;
            lblTotalHeader.Location = new System.Drawing.Point(12, 13);
            lblTotalHeader.Name = ("pLabel105");
            lblTotalHeader.pText1 = ("");
            lblTotalHeader.pText2 = ("");
            lblTotalHeader.pText3 = ("");
            lblTotalHeader.Size = new System.Drawing.Size(142, 16);
            lblTotalHeader.TabIndex = 83;
            lblTotalHeader.Text = ("0.0000");
            lblTotalHeader.TextAlign = System.Drawing.ContentAlignment.TopRight;
            lblTotalHeader.UseCompatibleTextRendering = true;
            // 
            // btnAddDebitCredit
            // 
            btnAddDebitCredit.BackColor = System.Drawing.Color.Transparent;
            btnAddDebitCredit.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            btnAddDebitCredit.Checked = false;
            btnAddDebitCredit.Down = false;
            btnAddDebitCredit.FlatAppearance.BorderSize = 0;
            btnAddDebitCredit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            btnAddDebitCredit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            btnAddDebitCredit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnAddDebitCredit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            btnAddDebitCredit.FormNameToStart = ("");
            btnAddDebitCredit.Image = global::ima.Properties.Resources.document_add;
            btnAddDebitCredit.Location = new System.Drawing.Point(710, 27);
            btnAddDebitCredit.Name = ("pToolButton1");
            btnAddDebitCredit.RightName = ("");
            btnAddDebitCredit.Size = new System.Drawing.Size(22, 22);
            btnAddDebitCredit.TabIndex = 85;
            btnAddDebitCredit.UseVisualStyleBackColor = false;
            btnAddDebitCredit.Click += new System.EventHandler(this.btnAddDebitCredit_Click);
            // 
            // btnAddGrandAccount2
            // 
            btnAddGrandAccount2.BackColor = System.Drawing.Color.Transparent;
            btnAddGrandAccount2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            btnAddGrandAccount2.Checked = false;
            btnAddGrandAccount2.Down = false;
            btnAddGrandAccount2.FlatAppearance.BorderSize = 0;
            btnAddGrandAccount2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            btnAddGrandAccount2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            btnAddGrandAccount2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnAddGrandAccount2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            btnAddGrandAccount2.FormNameToStart = ("");
            btnAddGrandAccount2.Image = global::ima.Properties.Resources.document_add;
            btnAddGrandAccount2.Location = new System.Drawing.Point(466, 27);
            btnAddGrandAccount2.Name = ("pToolButton3");
            btnAddGrandAccount2.RightName = ("");
            btnAddGrandAccount2.Size = new System.Drawing.Size(22, 22);
            btnAddGrandAccount2.TabIndex = 85;
            btnAddGrandAccount2.UseVisualStyleBackColor = false;
            btnAddGrandAccount2.Click += new System.EventHandler(this.btnAddGrandAccount2_Click);
            // 
            // btnAddGrandAccount1
            // 
            btnAddGrandAccount1.BackColor = System.Drawing.Color.Transparent;
            btnAddGrandAccount1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            btnAddGrandAccount1.Checked = false;
            btnAddGrandAccount1.Down = false;
            btnAddGrandAccount1.FlatAppearance.BorderSize = 0;
            btnAddGrandAccount1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            btnAddGrandAccount1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            btnAddGrandAccount1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnAddGrandAccount1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            btnAddGrandAccount1.FormNameToStart = ("");
            btnAddGrandAccount1.Image = global::ima.Properties.Resources.document_add;
            btnAddGrandAccount1.Location = new System.Drawing.Point(225, 27);
            btnAddGrandAccount1.Name = ("pToolButton2");
            btnAddGrandAccount1.RightName = ("");
            btnAddGrandAccount1.Size = new System.Drawing.Size(22, 22);
            btnAddGrandAccount1.TabIndex = 85;
            btnAddGrandAccount1.UseVisualStyleBackColor = false;
            btnAddGrandAccount1.Click += new System.EventHandler(this.btnAddGrandAccount1_Click);
            // 
            // cbxDebitCredit
            // 
            cbxDebitCredit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            cbxDebitCredit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbxDebitCredit.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pCombo3.ColumnNames")));
            cbxDebitCredit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            cbxDebitCredit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbxDebitCredit.FormattingEnabled = true;
            cbxDebitCredit.Items.AddRange(new object[] {
            "7 Debit (+ยอด)",
            "8 Credit (-ยอด)"});
            cbxDebitCredit.Location = new System.Drawing.Point(494, 28);
            cbxDebitCredit.Name = ("pCombo3");
            cbxDebitCredit.Size = new System.Drawing.Size(213, 23);
            cbxDebitCredit.TabIndex = 72;
            // 
            // lblDebitCredit
            // 
            lblDebitCredit.Int1 = 0;
            lblDebitCredit.Location = new System.Drawing.Point(494, 8);
            lblDebitCredit.Name = ("pLabel27");
            lblDebitCredit.pText1 = ("");
            lblDebitCredit.pText2 = ("");
            lblDebitCredit.pText3 = ("");
            lblDebitCredit.Size = new System.Drawing.Size(235, 17);
            lblDebitCredit.TabIndex = 73;
            lblDebitCredit.Text = ("ประเภท (Debit/Credit)");
            lblDebitCredit.UseCompatibleTextRendering = true;
            // 
            // cbxGrandAccount1
            // 
            cbxGrandAccount1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            cbxGrandAccount1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbxGrandAccount1.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pCombo1.ColumnNames")));
            cbxGrandAccount1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            cbxGrandAccount1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbxGrandAccount1.FormattingEnabled = true;
            cbxGrandAccount1.Location = new System.Drawing.Point(12, 28);
            cbxGrandAccount1.Name = ("pCombo1");
            cbxGrandAccount1.Size = new System.Drawing.Size(213, 23);
            cbxGrandAccount1.TabIndex = 0;
            // 
            // lblGrandAccount1
            // 
            lblGrandAccount1.Int1 = 0;
            lblGrandAccount1.Location = new System.Drawing.Point(12, 8);
            lblGrandAccount1.Name = ("pLabel25");
            lblGrandAccount1.pText1 = ("");
            lblGrandAccount1.pText2 = ("");
            lblGrandAccount1.pText3 = ("");
            lblGrandAccount1.Size = new System.Drawing.Size(235, 17);
            lblGrandAccount1.TabIndex = 69;
            lblGrandAccount1.Text = ("ผังบัญชี (Grand Account)");
            lblGrandAccount1.UseCompatibleTextRendering = true;
            // 
            // cbxGrandAccount2
            // 
            cbxGrandAccount2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            cbxGrandAccount2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbxGrandAccount2.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pCombo20.ColumnNames")));
            cbxGrandAccount2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            cbxGrandAccount2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbxGrandAccount2.FormattingEnabled = true;
            cbxGrandAccount2.Items.AddRange(new object[] {
            "7 Debit (+ยอด)",
            "8 Credit (-ยอด)"});
            cbxGrandAccount2.Location = new System.Drawing.Point(253, 28);
            cbxGrandAccount2.Name = ("pCombo20");
            cbxGrandAccount2.Size = new System.Drawing.Size(213, 23);
            cbxGrandAccount2.TabIndex = 1;
            // 
            // lblGrandAccount2
            // 
            lblGrandAccount2.Int1 = 0;
            lblGrandAccount2.Location = new System.Drawing.Point(253, 8);
            lblGrandAccount2.Name = ("pLabel26");
            lblGrandAccount2.pText1 = ("");
            lblGrandAccount2.pText2 = ("");
            lblGrandAccount2.pText3 = ("");
            lblGrandAccount2.Size = new System.Drawing.Size(235, 17);
            lblGrandAccount2.TabIndex = 71;
            lblGrandAccount2.Text = ("ผังบัญชี (Grand Account)");
            lblGrandAccount2.UseCompatibleTextRendering = true;
            // 
            // pnlTax
            // 
            pnlTax.Controls.Add(gbVat);
            pnlTax.Controls.Add(gbDocType);
            pnlTax.Dock = System.Windows.Forms.DockStyle.Top;
            pnlTax.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            pnlTax.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            pnlTax.Location = new System.Drawing.Point(0, 285);
            pnlTax.Name = ("pPanel11");
            pnlTax.Size = new System.Drawing.Size(923, 126);
            pnlTax.TabIndex = 76;
            // 
            // gbVat
            // 
            gbVat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(218)))), ((int)(((byte)(241)))));
            gbVat.Controls.Add(lblExclVatCurrency2);
            gbVat.Controls.Add(tbInclVat2);
            gbVat.Controls.Add(lblExclVatCurrency1);
            gbVat.Controls.Add(lblInclVatCurrency2);
            gbVat.Controls.Add(lblInclVatCurrency1);
            gbVat.Controls.Add(lblExclVat);
            gbVat.Controls.Add(tbInclVat1);
            gbVat.Controls.Add(lblInclVat);
            gbVat.Controls.Add(tbExclVat2);
            gbVat.Controls.Add(tbExclVat1);
            gbVat.Font = new System.Drawing.Font(("Microsoft Sans Serif"), 9F, (System.Drawing.FontStyle.Bold));
            gbVat.ForeColor = System.Drawing.Color.Purple;
            gbVat.Location = new System.Drawing.Point(12, 8);
            gbVat.Name = ("pGroupBox3");
            gbVat.Size = new System.Drawing.Size(399, 112);
            gbVat.TabIndex = 84;
            gbVat.TabStop = false;
            gbVat.Text = ("ภาษีมูลค่าเพิ่ม (VAT)");
            // 
            // lblExclVatCurrency2
            // 
            lblExclVatCurrency2.Font = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            lblExclVatCurrency2.ForeColor = System.Drawing.Color.Gray;
            lblExclVatCurrency2.Int1 = 0;
            lblExclVatCurrency2.Location = new System.Drawing.Point(148, 68);
            lblExclVatCurrency2.Name = ("pLabel2");
            lblExclVatCurrency2.pText1 = ("");
            lblExclVatCurrency2.pText2 = ("");
            lblExclVatCurrency2.pText3 = ("");
            lblExclVatCurrency2.Size = new System.Drawing.Size(27, 17);
            lblExclVatCurrency2.TabIndex = 92;
            lblExclVatCurrency2.Text = ("Base");
            lblExclVatCurrency2.UseCompatibleTextRendering = true;
            // 
            // tbInclVat2
            // 
            tbInclVat2.BackColor = System.Drawing.Color.Beige;
            tbInclVat2.DefaultValue = double.NaN;
            tbInclVat2.Enabled = false;
            tbInclVat2.Font = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            tbInclVat2.Location = new System.Drawing.Point(209, 66);
            tbInclVat2.Name = ("pTextBox4");
            tbInclVat2.pColor = System.Drawing.Color.Beige;
            tbInclVat2.pFont = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            tbInclVat2.pNegativeColor = System.Drawing.Color.MistyRose;
            tbInclVat2.pNegativeFont = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            tbInclVat2.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            tbInclVat2.pReadOnlyFont = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            tbInclVat2.pText1 = ("");
            tbInclVat2.pText2 = ("");
            tbInclVat2.pText3 = ("");
            tbInclVat2.pType = TEditType.etFloat;
            tbInclVat2.Size = new System.Drawing.Size(129, 22);
            tbInclVat2.TabIndex = 8;
            tbInclVat2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbInclVat2.Value = null;
            // 
            // lblExclVatCurrency1
            // 
            lblExclVatCurrency1.Font = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            lblExclVatCurrency1.ForeColor = System.Drawing.Color.Gray;
            lblExclVatCurrency1.Int1 = 0;
            lblExclVatCurrency1.Location = new System.Drawing.Point(148, 40);
            lblExclVatCurrency1.Name = ("pLabel48");
            lblExclVatCurrency1.pText1 = ("");
            lblExclVatCurrency1.pText2 = ("");
            lblExclVatCurrency1.pText3 = ("");
            lblExclVatCurrency1.Size = new System.Drawing.Size(40, 17);
            lblExclVatCurrency1.TabIndex = 91;
            lblExclVatCurrency1.Text = ("Base");
            lblExclVatCurrency1.UseCompatibleTextRendering = true;
            // 
            // lblInclVatCurrency2
            // 
            lblInclVatCurrency2.Font = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            lblInclVatCurrency2.ForeColor = System.Drawing.Color.Gray;
            lblInclVatCurrency2.Int1 = 0;
            lblInclVatCurrency2.Location = new System.Drawing.Point(342, 68);
            lblInclVatCurrency2.Name = ("pLabel43");
            lblInclVatCurrency2.pText1 = ("");
            lblInclVatCurrency2.pText2 = ("");
            lblInclVatCurrency2.pText3 = ("");
            lblInclVatCurrency2.Size = new System.Drawing.Size(30, 17);
            lblInclVatCurrency2.TabIndex = 90;
            lblInclVatCurrency2.Text = ("Base");
            lblInclVatCurrency2.UseCompatibleTextRendering = true;
            // 
            // lblInclVatCurrency1
            // 
            lblInclVatCurrency1.Font = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            lblInclVatCurrency1.ForeColor = System.Drawing.Color.Gray;
            lblInclVatCurrency1.Int1 = 0;
            lblInclVatCurrency1.Location = new System.Drawing.Point(342, 40);
            lblInclVatCurrency1.Name = ("pLabel28");
            lblInclVatCurrency1.pText1 = ("");
            lblInclVatCurrency1.pText2 = ("");
            lblInclVatCurrency1.pText3 = ("");
            lblInclVatCurrency1.Size = new System.Drawing.Size(30, 17);
            lblInclVatCurrency1.TabIndex = 89;
            lblInclVatCurrency1.Text = ("Base");
            lblInclVatCurrency1.UseCompatibleTextRendering = true;
            // 
            // lblExclVat
            // 
            lblExclVat.Font = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            lblExclVat.ForeColor = System.Drawing.Color.DimGray;
            lblExclVat.Int1 = 0;
            lblExclVat.Location = new System.Drawing.Point(13, 20);
            lblExclVat.Name = ("pLabel3");
            lblExclVat.pText1 = ("");
            lblExclVat.pText2 = ("");
            lblExclVat.pText3 = ("");
            lblExclVat.Size = new System.Drawing.Size(179, 14);
            lblExclVat.TabIndex = 73;
            lblExclVat.Text = ("ยอดเงิน (Amount Excl. VAT)");
            lblExclVat.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            lblExclVat.UseCompatibleTextRendering = true;
            // 
            // tbInclVat1
            // 
            tbInclVat1.BackColor = System.Drawing.Color.Beige;
            tbInclVat1.DefaultValue = double.NaN;
            tbInclVat1.Enabled = false;
            tbInclVat1.Font = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            tbInclVat1.Location = new System.Drawing.Point(209, 35);
            tbInclVat1.Name = ("pTextBox9");
            tbInclVat1.pColor = System.Drawing.Color.Beige;
            tbInclVat1.pFont = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            tbInclVat1.pNegativeColor = System.Drawing.Color.MistyRose;
            tbInclVat1.pNegativeFont = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            tbInclVat1.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            tbInclVat1.pReadOnlyFont = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            tbInclVat1.pText1 = ("");
            tbInclVat1.pText2 = ("");
            tbInclVat1.pText3 = ("");
            tbInclVat1.pType = TEditType.etFloat;
            tbInclVat1.Size = new System.Drawing.Size(129, 22);
            tbInclVat1.TabIndex = 6;
            tbInclVat1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbInclVat1.Value = null;
            // 
            // lblInclVat
            // 
            lblInclVat.Font = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            lblInclVat.ForeColor = System.Drawing.Color.DimGray;
            lblInclVat.Int1 = 0;
            lblInclVat.Location = new System.Drawing.Point(209, 20);
            lblInclVat.Name = ("pLabel65");
            lblInclVat.pText1 = ("");
            lblInclVat.pText2 = ("");
            lblInclVat.pText3 = ("");
            lblInclVat.Size = new System.Drawing.Size(178, 14);
            lblInclVat.TabIndex = 74;
            lblInclVat.Text = ("ยอดเงิน (Amount Incl. VAT)");
            lblInclVat.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            lblInclVat.UseCompatibleTextRendering = true;
            // 
            // tbExclVat2
            // 
            tbExclVat2.BackColor = System.Drawing.Color.Beige;
            tbExclVat2.DefaultValue = double.NaN;
            tbExclVat2.Enabled = false;
            tbExclVat2.Font = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            tbExclVat2.Location = new System.Drawing.Point(13, 66);
            tbExclVat2.Name = ("pTextBox1");
            tbExclVat2.pColor = System.Drawing.Color.Beige;
            tbExclVat2.pFont = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            tbExclVat2.pNegativeColor = System.Drawing.Color.MistyRose;
            tbExclVat2.pNegativeFont = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            tbExclVat2.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            tbExclVat2.pReadOnlyFont = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            tbExclVat2.pText1 = ("");
            tbExclVat2.pText2 = ("");
            tbExclVat2.pText3 = ("");
            tbExclVat2.pType = TEditType.etFloat;
            tbExclVat2.Size = new System.Drawing.Size(129, 22);
            tbExclVat2.TabIndex = 7;
            tbExclVat2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbExclVat2.Value = null;
            // 
            // tbExclVat1
            // 
            tbExclVat1.BackColor = System.Drawing.Color.Beige;
            tbExclVat1.DefaultValue = double.NaN;
            tbExclVat1.Enabled = false;
            tbExclVat1.Font = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            tbExclVat1.Location = new System.Drawing.Point(13, 35);
            tbExclVat1.Name = ("pTextBox10");
            tbExclVat1.pColor = System.Drawing.Color.Beige;
            tbExclVat1.pFont = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            tbExclVat1.pNegativeColor = System.Drawing.Color.MistyRose;
            tbExclVat1.pNegativeFont = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            tbExclVat1.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            tbExclVat1.pReadOnlyFont = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            tbExclVat1.pText1 = ("");
            tbExclVat1.pText2 = ("");
            tbExclVat1.pText3 = ("");
            tbExclVat1.pType = TEditType.etFloat;
            tbExclVat1.Size = new System.Drawing.Size(129, 22);
            tbExclVat1.TabIndex = 5;
            tbExclVat1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbExclVat1.Value = null;
            // 
            // gbDocType
            // 
            gbDocType.BackColor = System.Drawing.Color.Cornsilk;
            gbDocType.Controls.Add(lblServiceCurrency);
            gbDocType.Controls.Add(tbGoodsAmount);
            gbDocType.Controls.Add(lblGoodsAmount);
            gbDocType.Controls.Add(tbServiceAmount);
            gbDocType.Controls.Add(lblServiceAmount);
            gbDocType.Controls.Add(lblGoodsCurrency);
            gbDocType.Font = new System.Drawing.Font(("Microsoft Sans Serif"), 9F, (System.Drawing.FontStyle.Bold));
            gbDocType.ForeColor = System.Drawing.Color.DarkGoldenrod;
            gbDocType.Location = new System.Drawing.Point(577, 8);
            gbDocType.Name = ("pGroupBox2");
            gbDocType.Size = new System.Drawing.Size(297, 112);
            gbDocType.TabIndex = 83;
            gbDocType.TabStop = false;
            gbDocType.Text = ("ประเภทเอกสาร (Document Type)");
            // 
            // lblServiceCurrency
            // 
            lblServiceCurrency.Font = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            lblServiceCurrency.ForeColor = System.Drawing.Color.Gray;
            lblServiceCurrency.Int1 = 0;
            lblServiceCurrency.Location = new System.Drawing.Point(183, 86);
            lblServiceCurrency.Name = ("pLabel67");
            lblServiceCurrency.pText1 = ("");
            lblServiceCurrency.pText2 = ("");
            lblServiceCurrency.pText3 = ("");
            lblServiceCurrency.Size = new System.Drawing.Size(27, 17);
            lblServiceCurrency.TabIndex = 88;
            lblServiceCurrency.Text = ("Base");
            lblServiceCurrency.UseCompatibleTextRendering = true;
            // 
            // tbGoodsAmount
            // 
            tbGoodsAmount.BackColor = System.Drawing.Color.Beige;
            tbGoodsAmount.DefaultValue = double.NaN;
            tbGoodsAmount.Enabled = false;
            tbGoodsAmount.Font = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            tbGoodsAmount.Location = new System.Drawing.Point(38, 38);
            tbGoodsAmount.Name = ("pTextBox2");
            tbGoodsAmount.pColor = System.Drawing.Color.Beige;
            tbGoodsAmount.pFont = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            tbGoodsAmount.pNegativeColor = System.Drawing.Color.MistyRose;
            tbGoodsAmount.pNegativeFont = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            tbGoodsAmount.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            tbGoodsAmount.pReadOnlyFont = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            tbGoodsAmount.pText1 = ("");
            tbGoodsAmount.pText2 = ("");
            tbGoodsAmount.pText3 = ("");
            tbGoodsAmount.pType = TEditType.etFloat;
            tbGoodsAmount.Size = new System.Drawing.Size(129, 22);
            tbGoodsAmount.TabIndex = 3;
            tbGoodsAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbGoodsAmount.Value = null;
            // 
            // lblGoodsAmount
            // 
            lblGoodsAmount.Font = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            lblGoodsAmount.Int1 = 0;
            lblGoodsAmount.Location = new System.Drawing.Point(38, 18);
            lblGoodsAmount.Name = ("pLabel22");
            lblGoodsAmount.pText1 = ("");
            lblGoodsAmount.pText2 = ("");
            lblGoodsAmount.pText3 = ("");
            lblGoodsAmount.Size = new System.Drawing.Size(242, 17);
            lblGoodsAmount.TabIndex = 81;
            lblGoodsAmount.Text = ("มูลค่าสินค้า (Base Amount)");
            lblGoodsAmount.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            lblGoodsAmount.UseCompatibleTextRendering = true;
            // 
            // tbServiceAmount
            // 
            tbServiceAmount.BackColor = System.Drawing.Color.Beige;
            tbServiceAmount.DefaultValue = double.NaN;
            tbServiceAmount.Enabled = false;
            tbServiceAmount.Font = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            tbServiceAmount.Location = new System.Drawing.Point(38, 82);
            tbServiceAmount.Name = ("pTextBox3");
            tbServiceAmount.pColor = System.Drawing.Color.Beige;
            tbServiceAmount.pFont = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            tbServiceAmount.pNegativeColor = System.Drawing.Color.MistyRose;
            tbServiceAmount.pNegativeFont = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            tbServiceAmount.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            tbServiceAmount.pReadOnlyFont = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            tbServiceAmount.pText1 = ("");
            tbServiceAmount.pText2 = ("");
            tbServiceAmount.pText3 = ("");
            tbServiceAmount.pType = TEditType.etFloat;
            tbServiceAmount.Size = new System.Drawing.Size(129, 22);
            tbServiceAmount.TabIndex = 4;
            tbServiceAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbServiceAmount.Value = null;
            // 
            // lblServiceAmount
            // 
            lblServiceAmount.Font = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            lblServiceAmount.Int1 = 0;
            lblServiceAmount.Location = new System.Drawing.Point(38, 63);
            lblServiceAmount.Name = ("pLabel24");
            lblServiceAmount.pText1 = ("");
            lblServiceAmount.pText2 = ("");
            lblServiceAmount.pText3 = ("");
            lblServiceAmount.Size = new System.Drawing.Size(242, 17);
            lblServiceAmount.TabIndex = 82;
            lblServiceAmount.Text = ("ให้บริการ (Service Amount)");
            lblServiceAmount.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            lblServiceAmount.UseCompatibleTextRendering = true;
            // 
            // lblGoodsCurrency
            // 
            lblGoodsCurrency.Font = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            lblGoodsCurrency.ForeColor = System.Drawing.Color.Gray;
            lblGoodsCurrency.Int1 = 0;
            lblGoodsCurrency.Location = new System.Drawing.Point(183, 38);
            lblGoodsCurrency.Name = ("pLabel49");
            lblGoodsCurrency.pText1 = ("");
            lblGoodsCurrency.pText2 = ("");
            lblGoodsCurrency.pText3 = ("");
            lblGoodsCurrency.Size = new System.Drawing.Size(40, 17);
            lblGoodsCurrency.TabIndex = 87;
            lblGoodsCurrency.Text = ("Base");
            lblGoodsCurrency.UseCompatibleTextRendering = true;
            // 
            // tbCredit_LCY
            // 
            tbCredit_LCY.BackColor = System.Drawing.Color.Beige;
            tbCredit_LCY.DefaultValue = double.NaN;
            tbCredit_LCY.Enabled = false;
            tbCredit_LCY.Font = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            tbCredit_LCY.Location = new System.Drawing.Point(372, 83);
            tbCredit_LCY.Name = ("tbCredit_LCY");
            tbCredit_LCY.pColor = System.Drawing.Color.Beige;
            tbCredit_LCY.pFont = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            tbCredit_LCY.pNegativeColor = System.Drawing.Color.MistyRose;
            tbCredit_LCY.pNegativeFont = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            tbCredit_LCY.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            tbCredit_LCY.pReadOnlyFont = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            tbCredit_LCY.pText1 = ("");
            tbCredit_LCY.pText2 = ("");
            tbCredit_LCY.pText3 = ("");
            tbCredit_LCY.pType = TEditType.etFloat;
            tbCredit_LCY.Size = new System.Drawing.Size(129, 22);
            tbCredit_LCY.TabIndex = 2;
            tbCredit_LCY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbCredit_LCY.Value = null;
            // 
            // lblCredit_LCY
            // 
            lblCredit_LCY.Int1 = 0;
            lblCredit_LCY.Location = new System.Drawing.Point(372, 64);
            lblCredit_LCY.Name = ("pLabel63");
            lblCredit_LCY.pText1 = ("");
            lblCredit_LCY.pText2 = ("");
            lblCredit_LCY.pText3 = ("");
            lblCredit_LCY.Size = new System.Drawing.Size(129, 16);
            lblCredit_LCY.TabIndex = 70;
            lblCredit_LCY.Text = ("จำนวนเงินยกยอดในบัญชี");
            lblCredit_LCY.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            lblCredit_LCY.UseCompatibleTextRendering = true;
            // 
            // tbDebit_LCY
            // 
            tbDebit_LCY.BackColor = System.Drawing.Color.Beige;
            tbDebit_LCY.DefaultValue = double.NaN;
            tbDebit_LCY.Enabled = false;
            tbDebit_LCY.Font = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            tbDebit_LCY.Location = new System.Drawing.Point(154, 83);
            tbDebit_LCY.Name = ("tbDebit_LCY");
            tbDebit_LCY.pColor = System.Drawing.Color.Beige;
            tbDebit_LCY.pFont = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            tbDebit_LCY.pNegativeColor = System.Drawing.Color.MistyRose;
            tbDebit_LCY.pNegativeFont = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            tbDebit_LCY.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            tbDebit_LCY.pReadOnlyFont = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            tbDebit_LCY.pText1 = ("");
            tbDebit_LCY.pText2 = ("");
            tbDebit_LCY.pText3 = ("");
            tbDebit_LCY.pType = TEditType.etFloat;
            tbDebit_LCY.Size = new System.Drawing.Size(129, 22);
            tbDebit_LCY.TabIndex = 1;
            tbDebit_LCY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbDebit_LCY.Value = null;
            // 
            // lblDebit_LCY
            // 
            lblDebit_LCY.Int1 = 0;
            lblDebit_LCY.Location = new System.Drawing.Point(154, 64);
            lblDebit_LCY.Name = ("pLabel61");
            lblDebit_LCY.pText1 = ("");
            lblDebit_LCY.pText2 = ("");
            lblDebit_LCY.pText3 = ("");
            lblDebit_LCY.Size = new System.Drawing.Size(129, 16);
            lblDebit_LCY.TabIndex = 69;
            lblDebit_LCY.Text = ("จำนวนเงินยกยอดมาบัญชี");
            lblDebit_LCY.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            lblDebit_LCY.UseCompatibleTextRendering = true;
            // 
            // pnlTop
            // 
            pnlTop.Controls.Add(gbRate);
            pnlTop.Controls.Add(gbAmount);
            pnlTop.Controls.Add(btnAddGlaPart);
            pnlTop.Controls.Add(lblDate);
            pnlTop.Controls.Add(dtpDate);
            pnlTop.Controls.Add(lblAccType);
            pnlTop.Controls.Add(btnSelectBank);
            pnlTop.Controls.Add(cbxAccType);
            pnlTop.Controls.Add(cbxGlaPart);
            pnlTop.Controls.Add(lblInvoice);
            pnlTop.Controls.Add(tbInvoice);
            pnlTop.Controls.Add(tbDesc);
            pnlTop.Controls.Add(lblGlaPart);
            pnlTop.Controls.Add(lblDesc);
            pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            pnlTop.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            pnlTop.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            pnlTop.Location = new System.Drawing.Point(0, 0);
            pnlTop.Name = ("pPanel10");
            pnlTop.Size = new System.Drawing.Size(923, 285);
            pnlTop.TabIndex = 75;
            // 
            // gbRate
            // 
            gbRate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            gbRate.Controls.Add(lblRate);
            gbRate.Controls.Add(lblRateCurrency);
            gbRate.Controls.Add(tbRate);
            gbRate.Controls.Add(btnRefreshRate);
            gbRate.Font = new System.Drawing.Font(("Microsoft Sans Serif"), 9F, (System.Drawing.FontStyle.Bold));
            gbRate.ForeColor = System.Drawing.Color.SteelBlue;
            gbRate.Location = new System.Drawing.Point(577, 163);
            gbRate.Name = ("pGroupBox4");
            gbRate.Size = new System.Drawing.Size(297, 117);
            gbRate.TabIndex = 88;
            gbRate.TabStop = false;
            gbRate.Text = ("อัตราแลกเปลี่ยน (Exchange Rate)");
            // 
            // lblRate
            // 
            lblRate.Font = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            lblRate.ForeColor = System.Drawing.Color.Gray;
            lblRate.Int1 = 0;
            lblRate.Location = new System.Drawing.Point(9, 65);
            lblRate.Name = ("pLabel1");
            lblRate.pText1 = ("");
            lblRate.pText2 = ("");
            lblRate.pText3 = ("");
            lblRate.Size = new System.Drawing.Size(72, 17);
            lblRate.TabIndex = 93;
            lblRate.Text = ("RATE 1:");
            lblRate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            lblRate.UseCompatibleTextRendering = true;
            // 
            // lblRateCurrency
            // 
            lblRateCurrency.Font = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            lblRateCurrency.ForeColor = System.Drawing.Color.Gray;
            lblRateCurrency.Int1 = 0;
            lblRateCurrency.Location = new System.Drawing.Point(221, 65);
            lblRateCurrency.Name = ("pLabel66");
            lblRateCurrency.pText1 = ("");
            lblRateCurrency.pText2 = ("");
            lblRateCurrency.pText3 = ("");
            lblRateCurrency.Size = new System.Drawing.Size(27, 17);
            lblRateCurrency.TabIndex = 92;
            lblRateCurrency.Text = ("Base");
            lblRateCurrency.UseCompatibleTextRendering = true;
            // 
            // tbRate
            // 
            tbRate.BackColor = System.Drawing.Color.White;
            tbRate.DefaultValue = double.NaN;
            tbRate.Font = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            tbRate.Location = new System.Drawing.Point(86, 62);
            tbRate.Name = ("tbRate");
            tbRate.pColor = System.Drawing.Color.White;
            tbRate.pFont = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            tbRate.pNegativeColor = System.Drawing.Color.MistyRose;
            tbRate.pNegativeFont = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            tbRate.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            tbRate.pReadOnlyFont = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            tbRate.pText1 = ("");
            tbRate.pText2 = ("");
            tbRate.pText3 = ("");
            tbRate.pType = TEditType.etFloat;
            tbRate.Size = new System.Drawing.Size(129, 22);
            tbRate.TabIndex = 0;
            tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbRate.Value = null;
            tbRate.TextChanged += new System.EventHandler(this.tbRate_TextChanged);
            // 
            // btnRefreshRate
            // 
            btnRefreshRate.BackColor = System.Drawing.Color.Transparent;
            btnRefreshRate.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            btnRefreshRate.Checked = false;
            btnRefreshRate.Down = false;
            btnRefreshRate.FlatAppearance.BorderSize = 0;
            btnRefreshRate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            btnRefreshRate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            btnRefreshRate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnRefreshRate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            btnRefreshRate.FormNameToStart = ("");
            btnRefreshRate.Image = global::ima.Properties.Resources.Refresh;
            btnRefreshRate.Location = new System.Drawing.Point(258, 19);
            btnRefreshRate.Name = ("pToolButton5");
            btnRefreshRate.RightName = ("");
            btnRefreshRate.Size = new System.Drawing.Size(22, 22);
            btnRefreshRate.TabIndex = 83;
            btnRefreshRate.UseVisualStyleBackColor = false;
            btnRefreshRate.Click += new System.EventHandler(this.btnRefreshRate_Click);
            // 
            // gbAmount
            // 
            gbAmount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            gbAmount.Controls.Add(lblAmountLcy);
            gbAmount.Controls.Add(lblAmountDoc);
            gbAmount.Controls.Add(lblCreditCurrency);
            gbAmount.Controls.Add(lblDebitCurrency);
            gbAmount.Controls.Add(tbCredit);
            gbAmount.Controls.Add(lblCredit);
            gbAmount.Controls.Add(lblCreditLcyCurrency);
            gbAmount.Controls.Add(lblDebitLcyCurrency);
            gbAmount.Controls.Add(tbDebit);
            gbAmount.Controls.Add(lblDebit);
            gbAmount.Controls.Add(tbDebit_LCY);
            gbAmount.Controls.Add(lblDebit_LCY);
            gbAmount.Controls.Add(tbCredit_LCY);
            gbAmount.Controls.Add(lblCredit_LCY);
            gbAmount.Font = new System.Drawing.Font(("Microsoft Sans Serif"), 9F, (System.Drawing.FontStyle.Bold));
            gbAmount.ForeColor = System.Drawing.Color.ForestGreen;
            gbAmount.Location = new System.Drawing.Point(12, 163);
            gbAmount.Name = ("pGroupBox1");
            gbAmount.Size = new System.Drawing.Size(559, 117);
            gbAmount.TabIndex = 87;
            gbAmount.TabStop = false;
            gbAmount.Text = ("จำนวน (Amount)");
            // 
            // lblAmountLcy
            // 
            lblAmountLcy.Font = new System.Drawing.Font(("Microsoft Sans Serif"), 9F, (System.Drawing.FontStyle.Bold));
            lblAmountLcy.ForeColor = System.Drawing.Color.DimGray;
            lblAmountLcy.Int1 = 0;
            lblAmountLcy.Location = new System.Drawing.Point(13, 86);
            lblAmountLcy.Name = ("pLabel81");
            lblAmountLcy.pText1 = ("");
            lblAmountLcy.pText2 = ("");
            lblAmountLcy.pText3 = ("");
            lblAmountLcy.Size = new System.Drawing.Size(133, 17);
            lblAmountLcy.TabIndex = 102;
            lblAmountLcy.Text = ("Base");
            lblAmountLcy.TextAlign = System.Drawing.ContentAlignment.TopRight;
            lblAmountLcy.UseCompatibleTextRendering = true;
            // 
            // lblAmountDoc
            // 
            lblAmountDoc.Font = new System.Drawing.Font(("Microsoft Sans Serif"), 9F, (System.Drawing.FontStyle.Bold));
            lblAmountDoc.ForeColor = System.Drawing.Color.DimGray;
            lblAmountDoc.Int1 = 0;
            lblAmountDoc.Location = new System.Drawing.Point(13, 38);
            lblAmountDoc.Name = ("pLabel29");
            lblAmountDoc.pText1 = ("");
            lblAmountDoc.pText2 = ("");
            lblAmountDoc.pText3 = ("");
            lblAmountDoc.Size = new System.Drawing.Size(133, 17);
            lblAmountDoc.TabIndex = 101;
            lblAmountDoc.Text = ("จำนวน (Document Value)");
            lblAmountDoc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            lblAmountDoc.UseCompatibleTextRendering = true;
            // 
            // lblCreditCurrency
            // 
            lblCreditCurrency.Font = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            lblCreditCurrency.ForeColor = System.Drawing.Color.Gray;
            lblCreditCurrency.Int1 = 0;
            lblCreditCurrency.Location = new System.Drawing.Point(507, 38);
            lblCreditCurrency.Name = ("pLabel9");
            lblCreditCurrency.pText1 = ("");
            lblCreditCurrency.pText2 = ("");
            lblCreditCurrency.pText3 = ("");
            lblCreditCurrency.Size = new System.Drawing.Size(41, 17);
            lblCreditCurrency.TabIndex = 99;
            lblCreditCurrency.Text = ("Base");
            lblCreditCurrency.UseCompatibleTextRendering = true;
            // 
            // lblDebitCurrency
            // 
            lblDebitCurrency.Font = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            lblDebitCurrency.ForeColor = System.Drawing.Color.Gray;
            lblDebitCurrency.Int1 = 0;
            lblDebitCurrency.Location = new System.Drawing.Point(289, 38);
            lblDebitCurrency.Name = ("pLabel45");
            lblDebitCurrency.pText1 = ("");
            lblDebitCurrency.pText2 = ("");
            lblDebitCurrency.pText3 = ("");
            lblDebitCurrency.Size = new System.Drawing.Size(41, 17);
            lblDebitCurrency.TabIndex = 98;
            lblDebitCurrency.Text = ("Base");
            lblDebitCurrency.UseCompatibleTextRendering = true;
            // 
            // tbCredit
            // 
            tbCredit.BackColor = System.Drawing.Color.White;
            tbCredit.DefaultValue = double.NaN;
            tbCredit.Font = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            tbCredit.Location = new System.Drawing.Point(372, 35);
            tbCredit.Name = ("tbCredit");
            tbCredit.pColor = System.Drawing.Color.White;
            tbCredit.pFont = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            tbCredit.pNegativeColor = System.Drawing.Color.MistyRose;
            tbCredit.pNegativeFont = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            tbCredit.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            tbCredit.pReadOnlyFont = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            tbCredit.pText1 = ("");
            tbCredit.pText2 = ("");
            tbCredit.pText3 = ("");
            tbCredit.pType = TEditType.etFloat;
            tbCredit.Size = new System.Drawing.Size(129, 22);
            tbCredit.TabIndex = 8;
            tbCredit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbCredit.Value = null;
            tbCredit.TextChanged += new System.EventHandler(this.tbDocValueValidated);
            // 
            // lblCredit
            // 
            lblCredit.Font = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            lblCredit.Int1 = 0;
            lblCredit.Location = new System.Drawing.Point(372, 15);
            lblCredit.Name = ("pLabel10");
            lblCredit.pText1 = ("");
            lblCredit.pText2 = ("");
            lblCredit.pText3 = ("");
            lblCredit.Size = new System.Drawing.Size(129, 17);
            lblCredit.TabIndex = 66;
            lblCredit.Text = ("Credit (LCY)");
            lblCredit.UseCompatibleTextRendering = true;
            // 
            // lblCreditLcyCurrency
            // 
            lblCreditLcyCurrency.Font = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            lblCreditLcyCurrency.ForeColor = System.Drawing.Color.Gray;
            lblCreditLcyCurrency.Int1 = 0;
            lblCreditLcyCurrency.Location = new System.Drawing.Point(507, 86);
            lblCreditLcyCurrency.Name = ("pLabel14");
            lblCreditLcyCurrency.pText1 = ("");
            lblCreditLcyCurrency.pText2 = ("");
            lblCreditLcyCurrency.pText3 = ("");
            lblCreditLcyCurrency.Size = new System.Drawing.Size(27, 17);
            lblCreditLcyCurrency.TabIndex = 91;
            lblCreditLcyCurrency.Text = ("Base");
            lblCreditLcyCurrency.UseCompatibleTextRendering = true;
            // 
            // lblDebitLcyCurrency
            // 
            lblDebitLcyCurrency.Font = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            lblDebitLcyCurrency.ForeColor = System.Drawing.Color.Gray;
            lblDebitLcyCurrency.Int1 = 0;
            lblDebitLcyCurrency.Location = new System.Drawing.Point(289, 86);
            lblDebitLcyCurrency.Name = ("pLabel42");
            lblDebitLcyCurrency.pText1 = ("");
            lblDebitLcyCurrency.pText2 = ("");
            lblDebitLcyCurrency.pText3 = ("");
            lblDebitLcyCurrency.Size = new System.Drawing.Size(27, 17);
            lblDebitLcyCurrency.TabIndex = 90;
            lblDebitLcyCurrency.Text = ("Base");
            lblDebitLcyCurrency.UseCompatibleTextRendering = true;
            // 
            // tbDebit
            // 
            tbDebit.BackColor = System.Drawing.Color.White;
            tbDebit.DefaultValue = double.NaN;
            tbDebit.Font = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            tbDebit.Location = new System.Drawing.Point(154, 35);
            tbDebit.Name = ("tbDebit");
            tbDebit.pColor = System.Drawing.Color.White;
            tbDebit.pFont = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            tbDebit.pNegativeColor = System.Drawing.Color.MistyRose;
            tbDebit.pNegativeFont = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            tbDebit.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            tbDebit.pReadOnlyFont = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            tbDebit.pText1 = ("");
            tbDebit.pText2 = ("");
            tbDebit.pText3 = ("");
            tbDebit.pType = TEditType.etFloat;
            tbDebit.Size = new System.Drawing.Size(129, 22);
            tbDebit.TabIndex = 7;
            tbDebit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbDebit.Value = null;
            tbDebit.TextChanged += new System.EventHandler(this.tbDocValueValidated);
            // 
            // lblDebit
            // 
            lblDebit.Font = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            lblDebit.Int1 = 0;
            lblDebit.Location = new System.Drawing.Point(154, 15);
            lblDebit.Name = ("pLabel32");
            lblDebit.pText1 = ("");
            lblDebit.pText2 = ("");
            lblDebit.pText3 = ("");
            lblDebit.Size = new System.Drawing.Size(129, 17);
            lblDebit.TabIndex = 64;
            lblDebit.Text = ("Debit (LCY)");
            lblDebit.UseCompatibleTextRendering = true;
            // 
            // btnAddGlaPart
            // 
            btnAddGlaPart.BackColor = System.Drawing.Color.Transparent;
            btnAddGlaPart.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            btnAddGlaPart.Checked = false;
            btnAddGlaPart.Down = false;
            btnAddGlaPart.FlatAppearance.BorderSize = 0;
            btnAddGlaPart.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            btnAddGlaPart.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            btnAddGlaPart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnAddGlaPart.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            btnAddGlaPart.FormNameToStart = ("");
            btnAddGlaPart.Image = global::ima.Properties.Resources.document_add;
            btnAddGlaPart.Location = new System.Drawing.Point(483, 81);
            btnAddGlaPart.Name = ("pToolButton7");
            btnAddGlaPart.RightName = ("");
            btnAddGlaPart.Size = new System.Drawing.Size(22, 22);
            btnAddGlaPart.TabIndex = 84;
            btnAddGlaPart.UseVisualStyleBackColor = false;
            btnAddGlaPart.Visible = false;
            btnAddGlaPart.Click += new System.EventHandler(this.btnAddGlaPart_Click);
            // 
            // lblDate
            // 
            lblDate.Int1 = 0;
            lblDate.Location = new System.Drawing.Point(12, 10);
            lblDate.Name = ("pLabel18");
            lblDate.pText1 = ("");
            lblDate.pText2 = ("");
            lblDate.pText3 = ("");
            lblDate.Size = new System.Drawing.Size(129, 17);
            lblDate.TabIndex = 52;
            lblDate.Text = ("วันที่ลงรายการ");
            lblDate.UseCompatibleTextRendering = true;
            // 
            // dtpDate
            // 
            dtpDate.EditorBackColor = System.Drawing.SystemColors.Window;
            dtpDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            dtpDate.Location = new System.Drawing.Point(12, 30);
            dtpDate.Name = ("pDatePicker1");
            dtpDate.Size = new System.Drawing.Size(129, 23);
            dtpDate.TabIndex = 1;
            dtpDate.UseShortTimeFormat = false;
            dtpDate.Value = -1;
            // 
            // lblAccType
            // 
            lblAccType.Int1 = 0;
            lblAccType.Location = new System.Drawing.Point(12, 60);
            lblAccType.Name = ("pLabel53");
            lblAccType.pText1 = ("");
            lblAccType.pText2 = ("");
            lblAccType.pText3 = ("");
            lblAccType.Size = new System.Drawing.Size(129, 17);
            lblAccType.TabIndex = 53;
            lblAccType.Text = ("ประเภท");
            lblAccType.UseCompatibleTextRendering = true;
            // 
            // btnSelectBank
            // 
            btnSelectBank.BackColor = System.Drawing.Color.Transparent;
            btnSelectBank.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            btnSelectBank.Checked = false;
            btnSelectBank.Down = false;
            btnSelectBank.FlatAppearance.BorderSize = 0;
            btnSelectBank.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            btnSelectBank.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            btnSelectBank.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnSelectBank.Font = new System.Drawing.Font(("Microsoft Sans Serif"), 9F, (System.Drawing.FontStyle.Bold));
            btnSelectBank.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            btnSelectBank.FormNameToStart = ("");
            btnSelectBank.Image = global::ima.Properties.Resources.document_view;
            btnSelectBank.Location = new System.Drawing.Point(698, 81);
            btnSelectBank.Name = ("pToolButton6");
            btnSelectBank.RightName = ("");
            btnSelectBank.Size = new System.Drawing.Size(102, 22);
            btnSelectBank.TabIndex = 5;
            btnSelectBank.Text = ("เลือกธนาคาร");
            btnSelectBank.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnSelectBank.UseVisualStyleBackColor = false;
            btnSelectBank.Click += new System.EventHandler(this.btnSelectBank_Click);
            // 
            // cbxAccType
            // 
            cbxAccType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            cbxAccType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbxAccType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            cbxAccType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbxAccType.FormattingEnabled = true;
            cbxAccType.Location = new System.Drawing.Point(12, 80);
            cbxAccType.Name = ("pCombo7");
            cbxAccType.SearchValueResetInterval = 2000;
            cbxAccType.Size = new System.Drawing.Size(129, 23);
            cbxAccType.TabIndex = 2;
            cbxAccType.TranslateIt = false;
            cbxAccType.SelectedValueChanged += new System.EventHandler(this.cbxAccType_SelectedValueChanged);
            // 
            // cbxGlaPart
            // 
            cbxGlaPart.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            cbxGlaPart.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbxGlaPart.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pCombo18.ColumnNames")));
            cbxGlaPart.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            cbxGlaPart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbxGlaPart.FormattingEnabled = true;
            cbxGlaPart.Location = new System.Drawing.Point(147, 80);
            cbxGlaPart.Name = ("pCombo18");
            cbxGlaPart.Size = new System.Drawing.Size(336, 23);
            cbxGlaPart.TabIndex = 3;
            cbxGlaPart.SelectedValueChanged += new System.EventHandler(this.cbxGlaPart_SelectedValueChanged);
            // 
            // lblInvoice
            // 
            lblInvoice.Int1 = 0;
            lblInvoice.Location = new System.Drawing.Point(514, 60);
            lblInvoice.Name = ("pLabel2");
            lblInvoice.pText1 = ("");
            lblInvoice.pText2 = ("");
            lblInvoice.pText3 = ("");
            lblInvoice.Size = new System.Drawing.Size(182, 17);
            lblInvoice.TabIndex = 58;
            lblInvoice.Text = ("ภาษีมูลค่าเพิ่ม (VAT)");
            lblInvoice.UseCompatibleTextRendering = true;
            // 
            // tbInvoice
            // 
            tbInvoice.BackColor = System.Drawing.Color.Beige;
            tbInvoice.DefaultValue = double.NaN;
            tbInvoice.Enabled = false;
            tbInvoice.Font = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            tbInvoice.Location = new System.Drawing.Point(514, 80);
            tbInvoice.Name = ("tbInvoice");
            tbInvoice.pColor = System.Drawing.Color.Beige;
            tbInvoice.pFont = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            tbInvoice.pNegativeColor = System.Drawing.Color.MistyRose;
            tbInvoice.pNegativeFont = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            tbInvoice.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            tbInvoice.pReadOnlyFont = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            tbInvoice.pText1 = ("");
            tbInvoice.pText2 = ("");
            tbInvoice.pText3 = ("");
            tbInvoice.pType = TEditType.etText;
            tbInvoice.Size = new System.Drawing.Size(182, 22);
            tbInvoice.TabIndex = 4;
            tbInvoice.Value = ("");
            // 
            // tbDesc
            // 
            tbDesc.BackColor = System.Drawing.Color.White;
            tbDesc.DefaultValue = double.NaN;
            tbDesc.Font = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            tbDesc.Location = new System.Drawing.Point(12, 131);
            tbDesc.Name = ("pTextBox5");
            tbDesc.pColor = System.Drawing.Color.White;
            tbDesc.pFont = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            tbDesc.pNegativeColor = System.Drawing.Color.MistyRose;
            tbDesc.pNegativeFont = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            tbDesc.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            tbDesc.pReadOnlyFont = new System.Drawing.Font(("Microsoft Sans Serif"), 9F);
            tbDesc.pText1 = ("");
            tbDesc.pText2 = ("");
            tbDesc.pText3 = ("");
            tbDesc.pType = TEditType.etText;
            tbDesc.Size = new System.Drawing.Size(584, 22);
            tbDesc.TabIndex = 6;
            tbDesc.Value = ("");
            // 
            // lblGlaPart
            // 
            lblGlaPart.Int1 = 0;
            lblGlaPart.Location = new System.Drawing.Point(147, 60);
            lblGlaPart.Name = ("pLabel5");
            lblGlaPart.pText1 = ("");
            lblGlaPart.pText2 = ("");
            lblGlaPart.pText3 = ("");
            lblGlaPart.Size = new System.Drawing.Size(336, 17);
            lblGlaPart.TabIndex = 56;
            lblGlaPart.Text = ("ผังบัญชี");
            lblGlaPart.UseCompatibleTextRendering = true;
            // 
            // lblDesc
            // 
            lblDesc.Int1 = 0;
            lblDesc.Location = new System.Drawing.Point(12, 111);
            lblDesc.Name = ("pLabel75");
            lblDesc.pText1 = ("");
            lblDesc.pText2 = ("");
            lblDesc.pText3 = ("");
            lblDesc.Size = new System.Drawing.Size(182, 17);
            lblDesc.TabIndex = 62;
            lblDesc.Text = ("คำอธิบาย");
            lblDesc.UseCompatibleTextRendering = true;
            // 
            // msMenu
            // 
            msMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            pmFillTheRest});
            msMenu.Location = new System.Drawing.Point(0, 411);
            msMenu.Name = ("pMenuStrip1");
            msMenu.Size = new System.Drawing.Size(881, 24);
            msMenu.TabIndex = 105;
            msMenu.Text = ("pMenuStrip1");
            msMenu.Visible = false;
            // 
            // pmFillTheRest
            // 
            pmFillTheRest.Name = ("pm_FillTheRest");
            pmFillTheRest.ShortcutKeys = System.Windows.Forms.Keys.F9;
            pmFillTheRest.Size = new System.Drawing.Size(88, 20);
            pmFillTheRest.Text = ("Fill the rest");
            pmFillTheRest.Click += new System.EventHandler(this.pmFillTheRest_Click);
            // 
            // dlgChkAccJournalEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(923, 604);
            this.ControlBox = true;
            this.Controls.Add(msMenu);
            this.Controls.Add(pnlBottom);
            this.Controls.Add(pnlTax);
            this.Controls.Add(pnlTop);
            this.Name = ("dlgChkAccJournalEdit");
            this.Text = ("แก้ไข P/R (Payment Request)");
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgAccJournalEdit_FormClosing);
            this.Load += new System.EventHandler(this.dlgAccJournalEdit_Load);
            this.Controls.SetChildIndex(pnlTop, 0);
            this.Controls.SetChildIndex(pnlTax, 0);
            this.Controls.SetChildIndex(pnlBottom, 0);
            this.Controls.SetChildIndex(pPanel1, 0);
            this.Controls.SetChildIndex(msMenu, 0);
            pPanel1.ResumeLayout(false);
            pPanel3.ResumeLayout(false);
            pnlBottom.ResumeLayout(false);
            pnlSummary.ResumeLayout(false);
            pnlSummary.PerformLayout();
            pnlTax.ResumeLayout(false);
            gbVat.ResumeLayout(false);
            gbVat.PerformLayout();
            gbDocType.ResumeLayout(false);
            gbDocType.PerformLayout();
            pnlTop.ResumeLayout(false);
            pnlTop.PerformLayout();
            gbRate.ResumeLayout(false);
            gbRate.PerformLayout();
            gbAmount.ResumeLayout(false);
            gbAmount.PerformLayout();
            msMenu.ResumeLayout(false);
            msMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
            /// <summary>
            /// Assigned only by InitializeComponent; null before it runs.
            /// </summary>
            private pComponents.pPanel pnlBottom;
        private pComponents.pPanel pnlSummary;
        private pComponents.pTextBox tbSummary;
        private pComponents.pLabel lblRowsCurrency2;
        private pComponents.pLabel lblRowsCurrency1;
        private pComponents.pLabel lblTotalCurrency2;
        private pComponents.pLabel lblTotalCurrency1;
        private pComponents.pLabel lblBalance;
        private pComponents.pLabel lblRows2;
        private pComponents.pLabel lblRows1;
        private pComponents.pLabel lblTotal2;
        private pComponents.pLabel lblTotal1;
        private pComponents.pLabel lblBalanceHeader;
        private pComponents.pPanel pnlSummaryLine;
        private pComponents.pLabel lblRowsHeader;
        private pComponents.pLabel lblTotalHeader;
        private pComponents.pToolButton btnAddDebitCredit;
        private pComponents.pToolButton btnAddGrandAccount2;
        private pComponents.pToolButton btnAddGrandAccount1;
        private pComponents.pMultiColumnCombo cbxDebitCredit;
        private pComponents.pLabel lblDebitCredit;
        private pComponents.pMultiColumnCombo cbxGrandAccount1;
        private pComponents.pLabel lblGrandAccount1;
        private pComponents.pMultiColumnCombo cbxGrandAccount2;
        private pComponents.pLabel lblGrandAccount2;
        private pComponents.pPanel pnlTax;
        private pComponents.pGroupBox gbVat;
        private pComponents.pLabel lblExclVatCurrency2;
        private pComponents.pTextBox tbInclVat2;
        private pComponents.pLabel lblExclVatCurrency1;
        private pComponents.pLabel lblInclVatCurrency2;
        private pComponents.pLabel lblInclVatCurrency1;
        private pComponents.pLabel lblExclVat;
        private pComponents.pTextBox tbInclVat1;
        private pComponents.pLabel lblInclVat;
        private pComponents.pTextBox tbExclVat2;
        private pComponents.pTextBox tbExclVat1;
        private pComponents.pGroupBox gbDocType;
        private pComponents.pLabel lblServiceCurrency;
        private pComponents.pTextBox tbGoodsAmount;
        private pComponents.pLabel lblGoodsAmount;
        private pComponents.pTextBox tbServiceAmount;
        private pComponents.pLabel lblServiceAmount;
        private pComponents.pLabel lblGoodsCurrency;
        private pComponents.pLabel lblCredit_LCY;
        private pComponents.pLabel lblDebit_LCY;
        private pComponents.pPanel pnlTop;
        private pComponents.pGroupBox gbRate;
        private pComponents.pLabel lblRate;
        private pComponents.pLabel lblRateCurrency;
        private pComponents.pToolButton btnRefreshRate;
        private pComponents.pGroupBox gbAmount;
        private pComponents.pLabel lblAmountLcy;
        private pComponents.pLabel lblAmountDoc;
        private pComponents.pLabel lblCreditCurrency;
        private pComponents.pLabel lblDebitCurrency;
        private pComponents.pLabel lblCredit;
        private pComponents.pLabel lblCreditLcyCurrency;
        private pComponents.pLabel lblDebitLcyCurrency;
        private pComponents.pLabel lblDebit;
        private pComponents.pToolButton btnAddGlaPart;
        private pComponents.pLabel lblDate;
        private pComponents.pSpecialDateTimePicker dtpDate;
        private pComponents.pLabel lblAccType;
        private pComponents.pToolButton btnSelectBank;
        private pComponents.pLabel lblInvoice;
        private pComponents.pLabel lblGlaPart;
        private pComponents.pLabel lblDesc;
        private pComponents.pMenuStrip msMenu;
        private System.Windows.Forms.ToolStripMenuItem pmFillTheRest;
    }
}
