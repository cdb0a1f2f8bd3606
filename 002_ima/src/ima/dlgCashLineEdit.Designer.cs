using pCommon;
using pComponents;

namespace ima
{
    public partial class dlgCashLineEdit : Repository.dlgBase
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ima.dlgCashLineEdit));
            this.btnPrint = new pComponents.pButton();
            this.btnF1Help = new pComponents.pButton();
            this.pPanel2 = new pComponents.pPanel();
            this.toolButton1 = new pComponents.pToolButton();
            this.pPanel6 = new pComponents.pPanel();
            this.pLabel4 = new pComponents.pLabel();
            this.pLabel5 = new pComponents.pLabel();
            this.pLabel12 = new pComponents.pLabel();
            this.pLabel13 = new pComponents.pLabel();
            this.pLabel17 = new pComponents.pLabel();
            this.pLabel16 = new pComponents.pLabel();
            this.pLabel15 = new pComponents.pLabel();
            this.pLabel14 = new pComponents.pLabel();
            this.cmbExpType = new pComponents.pMultiColumnCombo();
            this.pLabel3 = new pComponents.pLabel();
            this.btnAddExpense = new pComponents.pToolButton();
            this.pLabel8 = new pComponents.pLabel();
            this.tbExpense = new pComponents.pTextBox();
            this.tbQty = new pComponents.pTextBox();
            this.pLabel9 = new pComponents.pLabel();
            this.pPanel8 = new pComponents.pPanel();
            this.grpPayout = new pComponents.pGroupBox();
            this.pLabel34 = new pComponents.pLabel();
            this.pLabel35 = new pComponents.pLabel();
            this.tbZLCash = new pComponents.pTextBox();
            this.pLabel36 = new pComponents.pLabel();
            this.pLabel37 = new pComponents.pLabel();
            this.tbGWCash = new pComponents.pTextBox();
            this.grpReceipt = new pComponents.pGroupBox();
            this.tbBankTransfer = new pComponents.pTextBox();
            this.pLabel10 = new pComponents.pLabel();
            this.pLabel53 = new pComponents.pLabel();
            this.tbBankCard = new pComponents.pTextBox();
            this.pLabel54 = new pComponents.pLabel();
            this.pLabel55 = new pComponents.pLabel();
            this.pGroupBox1 = new pComponents.pGroupBox();
            this.pLabel59 = new pComponents.pLabel();
            this.pLabel60 = new pComponents.pLabel();
            this.pLabel61 = new pComponents.pLabel();
            this.pLabel62 = new pComponents.pLabel();
            this.tbDBCash = new pComponents.pTextBox();
            this.pLabel63 = new pComponents.pLabel();
            this.tbCRCash = new pComponents.pTextBox();
            this.pLabel64 = new pComponents.pLabel();
            this.pLabel65 = new pComponents.pLabel();
            this.tbCRBalance = new pComponents.pTextBox();
            this.tbDBBalance = new pComponents.pTextBox();
            this.pLabel70 = new pComponents.pLabel();
            this.pGroupBox2 = new pComponents.pGroupBox();
            this.pLabel66 = new pComponents.pLabel();
            this.pLabel67 = new pComponents.pLabel();
            this.pLabel68 = new pComponents.pLabel();
            this.pLabel69 = new pComponents.pLabel();
            this.pLabel73 = new pComponents.pLabel();
            this.tbRChequeCash = new pComponents.pTextBox();
            this.pLabel71 = new pComponents.pLabel();
            this.pLabel74 = new pComponents.pLabel();
            this.pLabel75 = new pComponents.pLabel();
            this.tbRForPayCheques = new pComponents.pTextBox();
            this.pLabel72 = new pComponents.pLabel();
            this.tbLChequeCash = new pComponents.pTextBox();
            this.pLabel79 = new pComponents.pLabel();
            this.pGroupBox5 = new pComponents.pGroupBox();
            this.pLabel82 = new pComponents.pLabel();
            this.pLabel83 = new pComponents.pLabel();
            this.pLabel84 = new pComponents.pLabel();
            this.pLabel81 = new pComponents.pLabel();
            this.tbBankTransferCash = new pComponents.pTextBox();
            this.pLabel80 = new pComponents.pLabel();
            this.btnRefreshRate = new pComponents.pToolButton();
            this.tbRateCash = new pComponents.pTextBox();
            this.pLabel85 = new pComponents.pLabel();
            this.pPanel4 = new pComponents.pPanel();
            this.pPanel5 = new pComponents.pPanel();
            this.pLabel20 = new pComponents.pLabel();
            this.pLabel21 = new pComponents.pLabel();
            this.pLabel22 = new pComponents.pLabel();
            this.pLabel23 = new pComponents.pLabel();
            this.pLabel24 = new pComponents.pLabel();
            this.pLabel28 = new pComponents.pLabel();
            this.pLabel29 = new pComponents.pLabel();
            this.pLabel30 = new pComponents.pLabel();
            this.pLabel31 = new pComponents.pLabel();
            this.pLabel32 = new pComponents.pLabel();
            this.pPanel7 = new pComponents.pPanel();
            this.pLabel6 = new pComponents.pLabel();
            this.pLabel26 = new pComponents.pLabel();
            this.menuStrip1 = new pComponents.pMenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            pPanel1.SuspendLayout();
            pPanel3.SuspendLayout();
            pPanel2.SuspendLayout();
            this.pPanel6.SuspendLayout();
            pPanel8.SuspendLayout();
            this.grpPayout.SuspendLayout();
            this.grpReceipt.SuspendLayout();
            this.pGroupBox1.SuspendLayout();
            this.pGroupBox2.SuspendLayout();
            this.pGroupBox5.SuspendLayout();
            pPanel4.SuspendLayout();
            pPanel5.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // pPanel1
            // 
            pPanel1.Controls.Add(this.btnPrint);
            pPanel1.Controls.Add(this.btnF1Help);
            pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            pPanel1.Location = new System.Drawing.Point(0, 457);
            pPanel1.Size = new System.Drawing.Size(928, 36);
            pPanel1.TabIndex = 2;
            pPanel1.Controls.SetChildIndex(btnHelp, 0);
            pPanel1.Controls.SetChildIndex(pButton1, 0);
            pPanel1.Controls.SetChildIndex(pPanel3, 0);
            pPanel1.Controls.SetChildIndex(this.btnF1Help, 0);
            pPanel1.Controls.SetChildIndex(this.btnPrint, 0);
            // 
            // btnOK
            // 
            btnOK.TabIndex = 1;
            btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            btnCancel.TabIndex = 0;
            // 
            // pPanel3
            // 
            pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            pPanel3.Location = new System.Drawing.Point(728, 1);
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
            // btnPrint
            // 
            this.btnPrint.Image = global::ima.Properties.Resources.SQL_Script_Configuration;
            this.btnPrint.Location = new System.Drawing.Point(435, 5);
            this.btnPrint.Name = "pButton1";
            this.btnPrint.Size = new System.Drawing.Size(74, 28);
            this.btnPrint.TabIndex = 12;
            this.btnPrint.Text = "Печать";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.pButton1_Click);
            // 
            // btnF1Help
            // 
            this.btnF1Help.Image = global::ima.Properties.Resources.question;
            this.btnF1Help.Location = new System.Drawing.Point(515, 5);
            this.btnF1Help.Name = "btnHelp";
            this.btnF1Help.Size = new System.Drawing.Size(209, 28);
            this.btnF1Help.TabIndex = 11;
            this.btnF1Help.Text = "Справка (Клавиша F1)";
            this.btnF1Help.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnF1Help.UseVisualStyleBackColor = true;
            this.btnF1Help.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // pPanel2
            // 
            pPanel2.Controls.Add(this.toolButton1);
            pPanel2.Controls.Add(this.pPanel6);
            pPanel2.Controls.Add(this.cmbExpType);
            pPanel2.Controls.Add(this.pLabel3);
            pPanel2.Controls.Add(this.btnAddExpense);
            pPanel2.Controls.Add(this.pLabel8);
            pPanel2.Controls.Add(this.tbExpense);
            pPanel2.Controls.Add(this.tbQty);
            pPanel2.Controls.Add(this.pLabel9);
            pPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            pPanel2.Location = new System.Drawing.Point(0, 0);
            pPanel2.Name = "pPanel2";
            pPanel2.Size = new System.Drawing.Size(928, 103);
            pPanel2.TabIndex = 0;
            // 
            // toolButton1
            // 
            this.toolButton1.BackColor = System.Drawing.Color.Transparent;
            this.toolButton1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.toolButton1.Checked = false;
            this.toolButton1.Down = false;
            this.toolButton1.FlatAppearance.BorderSize = 0;
            this.toolButton1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.toolButton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.toolButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.toolButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.toolButton1.FormNameToStart = "";
            this.toolButton1.Image = global::ima.Properties.Resources.document_add;
            this.toolButton1.Location = new System.Drawing.Point(391, 30);
            this.toolButton1.Name = "toolButton1";
            this.toolButton1.RightName = "";
            this.toolButton1.Size = new System.Drawing.Size(22, 22);
            this.toolButton1.TabIndex = 96;
            this.toolButton1.TabStop = false;
            this.toolButton1.UseVisualStyleBackColor = false;
            this.toolButton1.Click += new System.EventHandler(this.toolButton1_Click);
            // 
            // pPanel6
            // 
            this.pPanel6.Controls.Add(this.pLabel4);
            this.pPanel6.Controls.Add(this.pLabel5);
            this.pPanel6.Controls.Add(this.pLabel12);
            this.pPanel6.Controls.Add(this.pLabel13);
            this.pPanel6.Controls.Add(this.pLabel17);
            this.pPanel6.Controls.Add(this.pLabel16);
            this.pPanel6.Controls.Add(this.pLabel15);
            this.pPanel6.Controls.Add(this.pLabel14);
            this.pPanel6.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel6.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel6.Location = new System.Drawing.Point(710, 10);
            this.pPanel6.Name = "pPanel3";
            this.pPanel6.Size = new System.Drawing.Size(185, 84);
            this.pPanel6.TabIndex = 95;
            // 
            // pLabel4
            // 
            this.pLabel4.Font = new System.Drawing.Font("Lucida Grande", 9F);
            this.pLabel4.ForeColor = System.Drawing.Color.Gray;
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(138, 64);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(44, 17);
            this.pLabel4.TabIndex = 93;
            this.pLabel4.Text = "сом";
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // pLabel5
            // 
            this.pLabel5.Font = new System.Drawing.Font("Lucida Grande", 9F);
            this.pLabel5.ForeColor = System.Drawing.Color.Gray;
            this.pLabel5.Int1 = 0;
            this.pLabel5.Location = new System.Drawing.Point(138, 21);
            this.pLabel5.Name = "pLabel5";
            this.pLabel5.pText1 = "";
            this.pLabel5.pText2 = "";
            this.pLabel5.pText3 = "";
            this.pLabel5.Size = new System.Drawing.Size(44, 17);
            this.pLabel5.TabIndex = 92;
            this.pLabel5.Text = "сом";
            this.pLabel5.UseCompatibleTextRendering = true;
            // 
            // pLabel12
            // 
            this.pLabel12.Font = new System.Drawing.Font("Lucida Grande", 9F);
            this.pLabel12.ForeColor = System.Drawing.Color.Gray;
            this.pLabel12.Int1 = 0;
            this.pLabel12.Location = new System.Drawing.Point(7, 64);
            this.pLabel12.Name = "pLabel12";
            this.pLabel12.pText1 = "";
            this.pLabel12.pText2 = "";
            this.pLabel12.pText3 = "";
            this.pLabel12.Size = new System.Drawing.Size(44, 17);
            this.pLabel12.TabIndex = 91;
            this.pLabel12.Text = "сом";
            this.pLabel12.UseCompatibleTextRendering = true;
            // 
            // pLabel13
            // 
            this.pLabel13.Font = new System.Drawing.Font("Lucida Grande", 9F);
            this.pLabel13.ForeColor = System.Drawing.Color.Gray;
            this.pLabel13.Int1 = 0;
            this.pLabel13.Location = new System.Drawing.Point(7, 21);
            this.pLabel13.Name = "pLabel13";
            this.pLabel13.pText1 = "";
            this.pLabel13.pText2 = "";
            this.pLabel13.pText3 = "";
            this.pLabel13.Size = new System.Drawing.Size(44, 17);
            this.pLabel13.TabIndex = 90;
            this.pLabel13.Text = "сом";
            this.pLabel13.UseCompatibleTextRendering = true;
            // 
            // pLabel17
            // 
            this.pLabel17.Cursor = System.Windows.Forms.Cursors.Default;
            this.pLabel17.Font = new System.Drawing.Font("Lucida Grande", 9F);
            this.pLabel17.ForeColor = System.Drawing.Color.OrangeRed;
            this.pLabel17.Int1 = 0;
            this.pLabel17.Location = new System.Drawing.Point(57, 64);
            this.pLabel17.Name = "pLabel17";
            this.pLabel17.pText1 = "";
            this.pLabel17.pText2 = "";
            this.pLabel17.pText3 = "";
            this.pLabel17.Size = new System.Drawing.Size(81, 17);
            this.pLabel17.TabIndex = 57;
            this.pLabel17.Text = "Код табельный";
            this.pLabel17.UseCompatibleTextRendering = true;
            // 
            // pLabel16
            // 
            this.pLabel16.Int1 = 0;
            this.pLabel16.Location = new System.Drawing.Point(7, 47);
            this.pLabel16.Name = "pLabel16";
            this.pLabel16.pText1 = "";
            this.pLabel16.pText2 = "";
            this.pLabel16.pText3 = "";
            this.pLabel16.Size = new System.Drawing.Size(158, 17);
            this.pLabel16.TabIndex = 56;
            this.pLabel16.Text = "Контроллер(911304,21)";
            this.pLabel16.UseCompatibleTextRendering = true;
            // 
            // pLabel15
            // 
            this.pLabel15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pLabel15.Font = new System.Drawing.Font("Lucida Grande", 9F, System.Drawing.FontStyle.Underline);
            this.pLabel15.ForeColor = System.Drawing.Color.OrangeRed;
            this.pLabel15.Int1 = 0;
            this.pLabel15.Location = new System.Drawing.Point(57, 21);
            this.pLabel15.Name = "pLabel15";
            this.pLabel15.pText1 = "";
            this.pLabel15.pText2 = "";
            this.pLabel15.pText3 = "";
            this.pLabel15.Size = new System.Drawing.Size(81, 17);
            this.pLabel15.TabIndex = 55;
            this.pLabel15.Text = "Код табельный";
            this.pLabel15.UseCompatibleTextRendering = true;
            this.pLabel15.Click += new System.EventHandler(this.pLabel15_Click);
            // 
            // pLabel14
            // 
            this.pLabel14.Int1 = 0;
            this.pLabel14.Location = new System.Drawing.Point(7, 4);
            this.pLabel14.Name = "pLabel14";
            this.pLabel14.pText1 = "";
            this.pLabel14.pText2 = "";
            this.pLabel14.pText3 = "";
            this.pLabel14.Size = new System.Drawing.Size(129, 17);
            this.pLabel14.TabIndex = 54;
            this.pLabel14.Text = "Бухгалтер(9114691)";
            this.pLabel14.UseCompatibleTextRendering = true;
            // 
            // cmbExpType
            // 
            this.cmbExpType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbExpType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbExpType.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbExpType.columnNames")));
            this.cmbExpType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbExpType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbExpType.FormattingEnabled = true;
            this.cmbExpType.Location = new System.Drawing.Point(12, 30);
            this.cmbExpType.Name = "cmbExpType";
            this.cmbExpType.Size = new System.Drawing.Size(376, 23);
            this.cmbExpType.TabIndex = 0;
            this.cmbExpType.SelectedValueChanged += new System.EventHandler(this.cmbExpType_SelectedValueChanged);
            // 
            // pLabel3
            // 
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(12, 10);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(281, 17);
            this.pLabel3.TabIndex = 94;
            this.pLabel3.Text = "Вид расхода...";
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // btnAddExpense
            // 
            this.btnAddExpense.BackColor = System.Drawing.Color.Transparent;
            this.btnAddExpense.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnAddExpense.Checked = false;
            this.btnAddExpense.Down = false;
            this.btnAddExpense.FlatAppearance.BorderSize = 0;
            this.btnAddExpense.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnAddExpense.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnAddExpense.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddExpense.Font = new System.Drawing.Font("Lucida Grande", 9F, System.Drawing.FontStyle.Bold);
            this.btnAddExpense.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnAddExpense.FormNameToStart = "";
            this.btnAddExpense.Image = global::ima.Properties.Resources.document_view;
            this.btnAddExpense.Location = new System.Drawing.Point(616, 30);
            this.btnAddExpense.Name = "btnAddExpense";
            this.btnAddExpense.RightName = "";
            this.btnAddExpense.Size = new System.Drawing.Size(59, 22);
            this.btnAddExpense.TabIndex = 1;
            this.btnAddExpense.TabStop = false;
            this.btnAddExpense.Text = "Доб.";
            this.btnAddExpense.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAddExpense.UseVisualStyleBackColor = false;
            this.btnAddExpense.Click += new System.EventHandler(this.btnAddExpense_Click);
            // 
            // pLabel8
            // 
            this.pLabel8.Int1 = 0;
            this.pLabel8.Location = new System.Drawing.Point(432, 10);
            this.pLabel8.Name = "pLabel8";
            this.pLabel8.pText1 = "";
            this.pLabel8.pText2 = "";
            this.pLabel8.pText3 = "";
            this.pLabel8.Size = new System.Drawing.Size(182, 17);
            this.pLabel8.TabIndex = 58;
            this.pLabel8.Text = "Сумма";
            this.pLabel8.UseCompatibleTextRendering = true;
            // 
            // tbExpense
            // 
            this.tbExpense.BackColor = System.Drawing.Color.Beige;
            this.tbExpense.DefaultValue = double.NaN;
            this.tbExpense.Enabled = false;
            this.tbExpense.Font = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbExpense.Location = new System.Drawing.Point(432, 30);
            this.tbExpense.Name = "tbExpense";
            this.tbExpense.pColor = System.Drawing.Color.Beige;
            this.tbExpense.pFont = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbExpense.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbExpense.pNegativeFont = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbExpense.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbExpense.pReadOnlyFont = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbExpense.pText1 = "";
            this.tbExpense.pText2 = "";
            this.tbExpense.pText3 = "";
            this.tbExpense.pType = TEditType.etText;
            this.tbExpense.Size = new System.Drawing.Size(182, 22);
            this.tbExpense.TabIndex = 4;
            this.tbExpense.Value = "";
            // 
            // tbQty
            // 
            this.tbQty.BackColor = System.Drawing.Color.White;
            this.tbQty.DefaultValue = double.NaN;
            this.tbQty.Font = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbQty.Location = new System.Drawing.Point(12, 75);
            this.tbQty.Name = "tbQty";
            this.tbQty.pColor = System.Drawing.Color.White;
            this.tbQty.pFont = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbQty.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbQty.pNegativeFont = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbQty.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbQty.pReadOnlyFont = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbQty.pText1 = "";
            this.tbQty.pText2 = "";
            this.tbQty.pText3 = "";
            this.tbQty.pType = TEditType.etText;
            this.tbQty.Size = new System.Drawing.Size(626, 22);
            this.tbQty.TabIndex = 2;
            this.tbQty.Value = "";
            // 
            // pLabel9
            // 
            this.pLabel9.Int1 = 0;
            this.pLabel9.Location = new System.Drawing.Point(12, 55);
            this.pLabel9.Name = "pLabel9";
            this.pLabel9.pText1 = "";
            this.pLabel9.pText2 = "";
            this.pLabel9.pText3 = "";
            this.pLabel9.Size = new System.Drawing.Size(182, 17);
            this.pLabel9.TabIndex = 62;
            this.pLabel9.Text = "Основание документа";
            this.pLabel9.UseCompatibleTextRendering = true;
            // 
            // pPanel8
            // 
            pPanel8.Controls.Add(this.grpPayout);
            pPanel8.Controls.Add(this.grpReceipt);
            pPanel8.Controls.Add(this.pGroupBox1);
            pPanel8.Controls.Add(this.pGroupBox2);
            pPanel8.Controls.Add(this.pGroupBox5);
            pPanel8.Dock = System.Windows.Forms.DockStyle.Top;
            pPanel8.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            pPanel8.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            pPanel8.Location = new System.Drawing.Point(0, 103);
            pPanel8.Name = "pPanel8";
            pPanel8.Size = new System.Drawing.Size(928, 276);
            pPanel8.TabIndex = 1;
            // 
            // grpPayout
            // 
            this.grpPayout.BackColor = System.Drawing.Color.GhostWhite;
            this.grpPayout.Controls.Add(this.pLabel34);
            this.grpPayout.Controls.Add(this.pLabel35);
            this.grpPayout.Controls.Add(this.tbZLCash);
            this.grpPayout.Controls.Add(this.pLabel36);
            this.grpPayout.Controls.Add(this.pLabel37);
            this.grpPayout.Controls.Add(this.tbGWCash);
            this.grpPayout.Font = new System.Drawing.Font("Lucida Grande", 9F, System.Drawing.FontStyle.Bold);
            this.grpPayout.ForeColor = System.Drawing.Color.DimGray;
            this.grpPayout.Location = new System.Drawing.Point(413, 162);
            this.grpPayout.Name = "grpPayout";
            this.grpPayout.Size = new System.Drawing.Size(209, 110);
            this.grpPayout.TabIndex = 3;
            this.grpPayout.TabStop = false;
            this.grpPayout.Text = "Оплата";
            // 
            // pLabel34
            // 
            this.pLabel34.Font = new System.Drawing.Font("Lucida Grande", 9F);
            this.pLabel34.ForeColor = System.Drawing.Color.Gray;
            this.pLabel34.Int1 = 0;
            this.pLabel34.Location = new System.Drawing.Point(152, 84);
            this.pLabel34.Name = "pLabel34";
            this.pLabel34.pText1 = "";
            this.pLabel34.pText2 = "";
            this.pLabel34.pText3 = "";
            this.pLabel34.Size = new System.Drawing.Size(27, 17);
            this.pLabel34.TabIndex = 110;
            this.pLabel34.Text = "сом";
            this.pLabel34.UseCompatibleTextRendering = true;
            // 
            // pLabel35
            // 
            this.pLabel35.Font = new System.Drawing.Font("Lucida Grande", 9F);
            this.pLabel35.ForeColor = System.Drawing.Color.Gray;
            this.pLabel35.Int1 = 0;
            this.pLabel35.Location = new System.Drawing.Point(152, 38);
            this.pLabel35.Name = "pLabel35";
            this.pLabel35.pText1 = "";
            this.pLabel35.pText2 = "";
            this.pLabel35.pText3 = "";
            this.pLabel35.Size = new System.Drawing.Size(40, 17);
            this.pLabel35.TabIndex = 109;
            this.pLabel35.Text = "сом";
            this.pLabel35.UseCompatibleTextRendering = true;
            // 
            // tbZLCash
            // 
            this.tbZLCash.BackColor = System.Drawing.Color.Beige;
            this.tbZLCash.DefaultValue = double.NaN;
            this.tbZLCash.Enabled = false;
            this.tbZLCash.Font = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbZLCash.Location = new System.Drawing.Point(17, 81);
            this.tbZLCash.Name = "tbZLCash";
            this.tbZLCash.pColor = System.Drawing.Color.Beige;
            this.tbZLCash.pFont = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbZLCash.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbZLCash.pNegativeFont = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbZLCash.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbZLCash.pReadOnlyFont = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbZLCash.pText1 = "";
            this.tbZLCash.pText2 = "";
            this.tbZLCash.pText3 = "";
            this.tbZLCash.pType = TEditType.etFloat;
            this.tbZLCash.Size = new System.Drawing.Size(129, 22);
            this.tbZLCash.TabIndex = 106;
            this.tbZLCash.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZLCash.Value = null;
            // 
            // pLabel36
            // 
            this.pLabel36.Font = new System.Drawing.Font("Lucida Grande", 9F);
            this.pLabel36.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel36.Int1 = 0;
            this.pLabel36.Location = new System.Drawing.Point(17, 18);
            this.pLabel36.Name = "pLabel36";
            this.pLabel36.pText1 = "";
            this.pLabel36.pText2 = "";
            this.pLabel36.pText3 = "";
            this.pLabel36.Size = new System.Drawing.Size(179, 14);
            this.pLabel36.TabIndex = 107;
            this.pLabel36.Text = "Оплата";
            this.pLabel36.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.pLabel36.UseCompatibleTextRendering = true;
            // 
            // pLabel37
            // 
            this.pLabel37.Font = new System.Drawing.Font("Lucida Grande", 9F);
            this.pLabel37.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel37.Int1 = 0;
            this.pLabel37.Location = new System.Drawing.Point(17, 64);
            this.pLabel37.Name = "pLabel37";
            this.pLabel37.pText1 = "";
            this.pLabel37.pText2 = "";
            this.pLabel37.pText3 = "";
            this.pLabel37.Size = new System.Drawing.Size(179, 14);
            this.pLabel37.TabIndex = 108;
            this.pLabel37.Text = "Готовкой (в || выдан)";
            this.pLabel37.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.pLabel37.UseCompatibleTextRendering = true;
            // 
            // tbGWCash
            // 
            this.tbGWCash.BackColor = System.Drawing.Color.Beige;
            this.tbGWCash.DefaultValue = double.NaN;
            this.tbGWCash.Enabled = false;
            this.tbGWCash.Font = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbGWCash.Location = new System.Drawing.Point(17, 35);
            this.tbGWCash.Name = "tbGWCash";
            this.tbGWCash.pColor = System.Drawing.Color.Beige;
            this.tbGWCash.pDecimalPlaces = 4;
            this.tbGWCash.pFont = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbGWCash.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbGWCash.pNegativeFont = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbGWCash.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbGWCash.pReadOnlyFont = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbGWCash.pText1 = "";
            this.tbGWCash.pText2 = "";
            this.tbGWCash.pText3 = "";
            this.tbGWCash.pType = TEditType.etFloat;
            this.tbGWCash.Size = new System.Drawing.Size(129, 22);
            this.tbGWCash.TabIndex = 105;
            this.tbGWCash.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbGWCash.UseLocalDecimalPlaces = true;
            this.tbGWCash.Value = null;
            // 
            // grpReceipt
            // 
            this.grpReceipt.BackColor = System.Drawing.Color.Cornsilk;
            this.grpReceipt.Controls.Add(this.tbBankTransfer);
            this.grpReceipt.Controls.Add(this.pLabel10);
            this.grpReceipt.Controls.Add(this.pLabel53);
            this.grpReceipt.Controls.Add(this.tbBankCard);
            this.grpReceipt.Controls.Add(this.pLabel54);
            this.grpReceipt.Controls.Add(this.pLabel55);
            this.grpReceipt.Font = new System.Drawing.Font("Lucida Grande", 9F, System.Drawing.FontStyle.Bold);
            this.grpReceipt.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.grpReceipt.Location = new System.Drawing.Point(628, 162);
            this.grpReceipt.Name = "grpReceipt";
            this.grpReceipt.Size = new System.Drawing.Size(293, 110);
            this.grpReceipt.TabIndex = 4;
            this.grpReceipt.TabStop = false;
            this.grpReceipt.Text = "Поступление";
            // 
            // tbBankTransfer
            // 
            this.tbBankTransfer.BackColor = System.Drawing.Color.Beige;
            this.tbBankTransfer.DefaultValue = double.NaN;
            this.tbBankTransfer.Enabled = false;
            this.tbBankTransfer.Font = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbBankTransfer.Location = new System.Drawing.Point(51, 83);
            this.tbBankTransfer.Name = "tbBankTransfer";
            this.tbBankTransfer.pColor = System.Drawing.Color.Beige;
            this.tbBankTransfer.pFont = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbBankTransfer.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbBankTransfer.pNegativeFont = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbBankTransfer.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbBankTransfer.pReadOnlyFont = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbBankTransfer.pText1 = "";
            this.tbBankTransfer.pText2 = "";
            this.tbBankTransfer.pText3 = "";
            this.tbBankTransfer.pType = TEditType.etFloat;
            this.tbBankTransfer.Size = new System.Drawing.Size(120, 22);
            this.tbBankTransfer.TabIndex = 5;
            this.tbBankTransfer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBankTransfer.Value = null;
            // 
            // pLabel10
            // 
            this.pLabel10.Font = new System.Drawing.Font("Lucida Grande", 9F);
            this.pLabel10.ForeColor = System.Drawing.Color.Gray;
            this.pLabel10.Int1 = 0;
            this.pLabel10.Location = new System.Drawing.Point(51, 20);
            this.pLabel10.Name = "pLabel10";
            this.pLabel10.pText1 = "";
            this.pLabel10.pText2 = "";
            this.pLabel10.pText3 = "";
            this.pLabel10.Size = new System.Drawing.Size(190, 14);
            this.pLabel10.TabIndex = 85;
            this.pLabel10.Text = "Банковская карта";
            this.pLabel10.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.pLabel10.UseCompatibleTextRendering = true;
            // 
            // pLabel53
            // 
            this.pLabel53.Font = new System.Drawing.Font("Lucida Grande", 9F);
            this.pLabel53.ForeColor = System.Drawing.Color.Gray;
            this.pLabel53.Int1 = 0;
            this.pLabel53.Location = new System.Drawing.Point(51, 66);
            this.pLabel53.Name = "pLabel53";
            this.pLabel53.pText1 = "";
            this.pLabel53.pText2 = "";
            this.pLabel53.pText3 = "";
            this.pLabel53.Size = new System.Drawing.Size(190, 14);
            this.pLabel53.TabIndex = 86;
            this.pLabel53.Text = "Банк. перевод";
            this.pLabel53.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.pLabel53.UseCompatibleTextRendering = true;
            // 
            // tbBankCard
            // 
            this.tbBankCard.BackColor = System.Drawing.Color.Beige;
            this.tbBankCard.DefaultValue = double.NaN;
            this.tbBankCard.Enabled = false;
            this.tbBankCard.Font = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbBankCard.Location = new System.Drawing.Point(51, 37);
            this.tbBankCard.Name = "tbBankCard";
            this.tbBankCard.pColor = System.Drawing.Color.Beige;
            this.tbBankCard.pFont = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbBankCard.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbBankCard.pNegativeFont = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbBankCard.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbBankCard.pReadOnlyFont = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbBankCard.pText1 = "";
            this.tbBankCard.pText2 = "";
            this.tbBankCard.pText3 = "";
            this.tbBankCard.pType = TEditType.etFloat;
            this.tbBankCard.Size = new System.Drawing.Size(120, 22);
            this.tbBankCard.TabIndex = 2;
            this.tbBankCard.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBankCard.Value = null;
            // 
            // pLabel54
            // 
            this.pLabel54.Font = new System.Drawing.Font("Lucida Grande", 9F);
            this.pLabel54.ForeColor = System.Drawing.Color.Gray;
            this.pLabel54.Int1 = 0;
            this.pLabel54.Location = new System.Drawing.Point(183, 86);
            this.pLabel54.Name = "pLabel54";
            this.pLabel54.pText1 = "";
            this.pLabel54.pText2 = "";
            this.pLabel54.pText3 = "";
            this.pLabel54.Size = new System.Drawing.Size(27, 17);
            this.pLabel54.TabIndex = 88;
            this.pLabel54.Text = "сом";
            this.pLabel54.UseCompatibleTextRendering = true;
            // 
            // pLabel55
            // 
            this.pLabel55.Font = new System.Drawing.Font("Lucida Grande", 9F);
            this.pLabel55.ForeColor = System.Drawing.Color.Gray;
            this.pLabel55.Int1 = 0;
            this.pLabel55.Location = new System.Drawing.Point(183, 40);
            this.pLabel55.Name = "pLabel55";
            this.pLabel55.pText1 = "";
            this.pLabel55.pText2 = "";
            this.pLabel55.pText3 = "";
            this.pLabel55.Size = new System.Drawing.Size(40, 17);
            this.pLabel55.TabIndex = 87;
            this.pLabel55.Text = "сом";
            this.pLabel55.UseCompatibleTextRendering = true;
            // 
            // pGroupBox1
            // 
            this.pGroupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(218)))), ((int)(((byte)(241)))));
            this.pGroupBox1.Controls.Add(this.pLabel59);
            this.pGroupBox1.Controls.Add(this.pLabel60);
            this.pGroupBox1.Controls.Add(this.pLabel61);
            this.pGroupBox1.Controls.Add(this.pLabel62);
            this.pGroupBox1.Controls.Add(this.tbDBCash);
            this.pGroupBox1.Controls.Add(this.pLabel63);
            this.pGroupBox1.Controls.Add(this.tbCRCash);
            this.pGroupBox1.Controls.Add(this.pLabel64);
            this.pGroupBox1.Controls.Add(this.pLabel65);
            this.pGroupBox1.Controls.Add(this.tbCRBalance);
            this.pGroupBox1.Controls.Add(this.tbDBBalance);
            this.pGroupBox1.Controls.Add(this.pLabel70);
            this.pGroupBox1.Font = new System.Drawing.Font("Lucida Grande", 9F, System.Drawing.FontStyle.Bold);
            this.pGroupBox1.ForeColor = System.Drawing.Color.Purple;
            this.pGroupBox1.Location = new System.Drawing.Point(8, 162);
            this.pGroupBox1.Name = "pGroupBox1";
            this.pGroupBox1.Size = new System.Drawing.Size(399, 110);
            this.pGroupBox1.TabIndex = 2;
            this.pGroupBox1.TabStop = false;
            this.pGroupBox1.Text = "Сумма";
            // 
            // pLabel59
            // 
            this.pLabel59.Font = new System.Drawing.Font("Lucida Grande", 9F);
            this.pLabel59.ForeColor = System.Drawing.Color.Gray;
            this.pLabel59.Int1 = 0;
            this.pLabel59.Location = new System.Drawing.Point(148, 86);
            this.pLabel59.Name = "pLabel59";
            this.pLabel59.pText1 = "";
            this.pLabel59.pText2 = "";
            this.pLabel59.pText3 = "";
            this.pLabel59.Size = new System.Drawing.Size(27, 17);
            this.pLabel59.TabIndex = 92;
            this.pLabel59.Text = "сом";
            this.pLabel59.UseCompatibleTextRendering = true;
            // 
            // pLabel60
            // 
            this.pLabel60.Font = new System.Drawing.Font("Lucida Grande", 9F);
            this.pLabel60.ForeColor = System.Drawing.Color.Gray;
            this.pLabel60.Int1 = 0;
            this.pLabel60.Location = new System.Drawing.Point(148, 40);
            this.pLabel60.Name = "pLabel60";
            this.pLabel60.pText1 = "";
            this.pLabel60.pText2 = "";
            this.pLabel60.pText3 = "";
            this.pLabel60.Size = new System.Drawing.Size(40, 17);
            this.pLabel60.TabIndex = 91;
            this.pLabel60.Text = "сом";
            this.pLabel60.UseCompatibleTextRendering = true;
            // 
            // pLabel61
            // 
            this.pLabel61.Font = new System.Drawing.Font("Lucida Grande", 9F);
            this.pLabel61.ForeColor = System.Drawing.Color.Gray;
            this.pLabel61.Int1 = 0;
            this.pLabel61.Location = new System.Drawing.Point(342, 86);
            this.pLabel61.Name = "pLabel61";
            this.pLabel61.pText1 = "";
            this.pLabel61.pText2 = "";
            this.pLabel61.pText3 = "";
            this.pLabel61.Size = new System.Drawing.Size(30, 17);
            this.pLabel61.TabIndex = 90;
            this.pLabel61.Text = "сом";
            this.pLabel61.UseCompatibleTextRendering = true;
            // 
            // pLabel62
            // 
            this.pLabel62.Font = new System.Drawing.Font("Lucida Grande", 9F);
            this.pLabel62.ForeColor = System.Drawing.Color.Gray;
            this.pLabel62.Int1 = 0;
            this.pLabel62.Location = new System.Drawing.Point(342, 40);
            this.pLabel62.Name = "pLabel62";
            this.pLabel62.pText1 = "";
            this.pLabel62.pText2 = "";
            this.pLabel62.pText3 = "";
            this.pLabel62.Size = new System.Drawing.Size(30, 17);
            this.pLabel62.TabIndex = 89;
            this.pLabel62.Text = "сом";
            this.pLabel62.UseCompatibleTextRendering = true;
            // 
            // tbDBCash
            // 
            this.tbDBCash.BackColor = System.Drawing.Color.Beige;
            this.tbDBCash.DefaultValue = double.NaN;
            this.tbDBCash.Enabled = false;
            this.tbDBCash.Font = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbDBCash.Location = new System.Drawing.Point(13, 37);
            this.tbDBCash.Name = "tbDBCash";
            this.tbDBCash.pColor = System.Drawing.Color.Beige;
            this.tbDBCash.pDecimalPlaces = 4;
            this.tbDBCash.pFont = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbDBCash.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbDBCash.pNegativeFont = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbDBCash.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbDBCash.pReadOnlyFont = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbDBCash.pText1 = "";
            this.tbDBCash.pText2 = "";
            this.tbDBCash.pText3 = "";
            this.tbDBCash.pType = TEditType.etFloat;
            this.tbDBCash.Size = new System.Drawing.Size(129, 22);
            this.tbDBCash.TabIndex = 0;
            this.tbDBCash.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDBCash.UseLocalDecimalPlaces = true;
            this.tbDBCash.Value = null;
            // 
            // pLabel63
            // 
            this.pLabel63.Font = new System.Drawing.Font("Lucida Grande", 9F);
            this.pLabel63.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel63.Int1 = 0;
            this.pLabel63.Location = new System.Drawing.Point(13, 20);
            this.pLabel63.Name = "pLabel63";
            this.pLabel63.pText1 = "";
            this.pLabel63.pText2 = "";
            this.pLabel63.pText3 = "";
            this.pLabel63.Size = new System.Drawing.Size(179, 14);
            this.pLabel63.TabIndex = 73;
            this.pLabel63.Text = "Остаток(Дебет)";
            this.pLabel63.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.pLabel63.UseCompatibleTextRendering = true;
            // 
            // tbCRCash
            // 
            this.tbCRCash.BackColor = System.Drawing.Color.Beige;
            this.tbCRCash.DefaultValue = double.NaN;
            this.tbCRCash.Enabled = false;
            this.tbCRCash.Font = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbCRCash.Location = new System.Drawing.Point(209, 83);
            this.tbCRCash.Name = "tbCRCash";
            this.tbCRCash.pColor = System.Drawing.Color.Beige;
            this.tbCRCash.pFont = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbCRCash.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbCRCash.pNegativeFont = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbCRCash.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbCRCash.pReadOnlyFont = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbCRCash.pText1 = "";
            this.tbCRCash.pText2 = "";
            this.tbCRCash.pText3 = "";
            this.tbCRCash.pType = TEditType.etFloat;
            this.tbCRCash.Size = new System.Drawing.Size(129, 22);
            this.tbCRCash.TabIndex = 4;
            this.tbCRCash.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCRCash.Value = null;
            // 
            // pLabel64
            // 
            this.pLabel64.Font = new System.Drawing.Font("Lucida Grande", 9F);
            this.pLabel64.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel64.Int1 = 0;
            this.pLabel64.Location = new System.Drawing.Point(209, 20);
            this.pLabel64.Name = "pLabel64";
            this.pLabel64.pText1 = "";
            this.pLabel64.pText2 = "";
            this.pLabel64.pText3 = "";
            this.pLabel64.Size = new System.Drawing.Size(178, 14);
            this.pLabel64.TabIndex = 74;
            this.pLabel64.Text = "Остаток(Кредит)";
            this.pLabel64.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.pLabel64.UseCompatibleTextRendering = true;
            // 
            // pLabel65
            // 
            this.pLabel65.Font = new System.Drawing.Font("Lucida Grande", 9F);
            this.pLabel65.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel65.Int1 = 0;
            this.pLabel65.Location = new System.Drawing.Point(209, 66);
            this.pLabel65.Name = "pLabel65";
            this.pLabel65.pText1 = "";
            this.pLabel65.pText2 = "";
            this.pLabel65.pText3 = "";
            this.pLabel65.Size = new System.Drawing.Size(178, 14);
            this.pLabel65.TabIndex = 78;
            this.pLabel65.Text = "";
            this.pLabel65.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.pLabel65.UseCompatibleTextRendering = true;
            // 
            // tbCRBalance
            // 
            this.tbCRBalance.BackColor = System.Drawing.Color.Beige;
            this.tbCRBalance.DefaultValue = double.NaN;
            this.tbCRBalance.Enabled = false;
            this.tbCRBalance.Font = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbCRBalance.Location = new System.Drawing.Point(209, 37);
            this.tbCRBalance.Name = "tbCRBalance";
            this.tbCRBalance.pColor = System.Drawing.Color.Beige;
            this.tbCRBalance.pDecimalPlaces = 4;
            this.tbCRBalance.pFont = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbCRBalance.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbCRBalance.pNegativeFont = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbCRBalance.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbCRBalance.pReadOnlyFont = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbCRBalance.pText1 = "";
            this.tbCRBalance.pText2 = "";
            this.tbCRBalance.pText3 = "";
            this.tbCRBalance.pType = TEditType.etFloat;
            this.tbCRBalance.Size = new System.Drawing.Size(129, 22);
            this.tbCRBalance.TabIndex = 1;
            this.tbCRBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCRBalance.UseLocalDecimalPlaces = true;
            this.tbCRBalance.Value = null;
            // 
            // tbDBBalance
            // 
            this.tbDBBalance.BackColor = System.Drawing.Color.Beige;
            this.tbDBBalance.DefaultValue = double.NaN;
            this.tbDBBalance.Enabled = false;
            this.tbDBBalance.Font = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbDBBalance.Location = new System.Drawing.Point(13, 83);
            this.tbDBBalance.Name = "tbDBBalance";
            this.tbDBBalance.pColor = System.Drawing.Color.Beige;
            this.tbDBBalance.pFont = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbDBBalance.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbDBBalance.pNegativeFont = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbDBBalance.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbDBBalance.pReadOnlyFont = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbDBBalance.pText1 = "";
            this.tbDBBalance.pText2 = "";
            this.tbDBBalance.pText3 = "";
            this.tbDBBalance.pType = TEditType.etFloat;
            this.tbDBBalance.Size = new System.Drawing.Size(129, 22);
            this.tbDBBalance.TabIndex = 3;
            this.tbDBBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDBBalance.Value = null;
            // 
            // pLabel70
            // 
            this.pLabel70.Font = new System.Drawing.Font("Lucida Grande", 9F);
            this.pLabel70.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel70.Int1 = 0;
            this.pLabel70.Location = new System.Drawing.Point(13, 66);
            this.pLabel70.Name = "pLabel70";
            this.pLabel70.pText1 = "";
            this.pLabel70.pText2 = "";
            this.pLabel70.pText3 = "";
            this.pLabel70.Size = new System.Drawing.Size(179, 14);
            this.pLabel70.TabIndex = 77;
            this.pLabel70.Text = "";
            this.pLabel70.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.pLabel70.UseCompatibleTextRendering = true;
            // 
            // pGroupBox2
            // 
            this.pGroupBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.pGroupBox2.Controls.Add(this.pLabel66);
            this.pGroupBox2.Controls.Add(this.pLabel67);
            this.pGroupBox2.Controls.Add(this.pLabel68);
            this.pGroupBox2.Controls.Add(this.pLabel69);
            this.pGroupBox2.Controls.Add(this.pLabel73);
            this.pGroupBox2.Controls.Add(this.tbRChequeCash);
            this.pGroupBox2.Controls.Add(this.pLabel71);
            this.pGroupBox2.Controls.Add(this.pLabel74);
            this.pGroupBox2.Controls.Add(this.pLabel75);
            this.pGroupBox2.Controls.Add(this.tbRForPayCheques);
            this.pGroupBox2.Controls.Add(this.pLabel72);
            this.pGroupBox2.Controls.Add(this.tbLChequeCash);
            this.pGroupBox2.Controls.Add(this.pLabel79);
            this.pGroupBox2.Font = new System.Drawing.Font("Lucida Grande", 9F, System.Drawing.FontStyle.Bold);
            this.pGroupBox2.ForeColor = System.Drawing.Color.ForestGreen;
            this.pGroupBox2.Location = new System.Drawing.Point(8, 6);
            this.pGroupBox2.Name = "pGroupBox2";
            this.pGroupBox2.Size = new System.Drawing.Size(614, 153);
            this.pGroupBox2.TabIndex = 0;
            this.pGroupBox2.TabStop = false;
            this.pGroupBox2.Text = "Cheques";
            // 
            // pLabel66
            // 
            this.pLabel66.Font = new System.Drawing.Font("Lucida Grande", 9F);
            this.pLabel66.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel66.Int1 = 0;
            this.pLabel66.Location = new System.Drawing.Point(342, 18);
            this.pLabel66.Name = "pLabel66";
            this.pLabel66.pText1 = "";
            this.pLabel66.pText2 = "";
            this.pLabel66.pText3 = "";
            this.pLabel66.Size = new System.Drawing.Size(259, 127);
            this.pLabel66.TabIndex = 103;
            this.pLabel66.Text = "Долги под чеки	сом\r\nБалансовый долг по чекам (кредит)";
            this.pLabel66.UseCompatibleTextRendering = true;
            this.pLabel66.Visible = false;
            // 
            // pLabel67
            // 
            this.pLabel67.Font = new System.Drawing.Font("Lucida Grande", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel67.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel67.Int1 = 0;
            this.pLabel67.Location = new System.Drawing.Point(13, 128);
            this.pLabel67.Name = "pLabel67";
            this.pLabel67.pText1 = "";
            this.pLabel67.pText2 = "";
            this.pLabel67.pText3 = "";
            this.pLabel67.Size = new System.Drawing.Size(133, 17);
            this.pLabel67.TabIndex = 102;
            this.pLabel67.Text = "сом";
            this.pLabel67.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.pLabel67.UseCompatibleTextRendering = true;
            // 
            // pLabel68
            // 
            this.pLabel68.Font = new System.Drawing.Font("Lucida Grande", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel68.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel68.Int1 = 0;
            this.pLabel68.Location = new System.Drawing.Point(13, 38);
            this.pLabel68.Name = "pLabel68";
            this.pLabel68.pText1 = "";
            this.pLabel68.pText2 = "";
            this.pLabel68.pText3 = "";
            this.pLabel68.Size = new System.Drawing.Size(133, 17);
            this.pLabel68.TabIndex = 101;
            this.pLabel68.Text = "Выдачи из кассы";
            this.pLabel68.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.pLabel68.UseCompatibleTextRendering = true;
            // 
            // pLabel69
            // 
            this.pLabel69.Font = new System.Drawing.Font("Lucida Grande", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel69.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel69.Int1 = 0;
            this.pLabel69.Location = new System.Drawing.Point(13, 83);
            this.pLabel69.Name = "pLabel69";
            this.pLabel69.pText1 = "";
            this.pLabel69.pText2 = "";
            this.pLabel69.pText3 = "";
            this.pLabel69.Size = new System.Drawing.Size(133, 17);
            this.pLabel69.TabIndex = 100;
            this.pLabel69.Text = "Долг под чеки";
            this.pLabel69.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.pLabel69.UseCompatibleTextRendering = true;
            // 
            // pLabel73
            // 
            this.pLabel73.Font = new System.Drawing.Font("Lucida Grande", 9F);
            this.pLabel73.ForeColor = System.Drawing.Color.Gray;
            this.pLabel73.Int1 = 0;
            this.pLabel73.Location = new System.Drawing.Point(289, 38);
            this.pLabel73.Name = "pLabel73";
            this.pLabel73.pText1 = "";
            this.pLabel73.pText2 = "";
            this.pLabel73.pText3 = "";
            this.pLabel73.Size = new System.Drawing.Size(41, 17);
            this.pLabel73.TabIndex = 98;
            this.pLabel73.Text = "сом";
            this.pLabel73.UseCompatibleTextRendering = true;
            // 
            // tbRChequeCash
            // 
            this.tbRChequeCash.BackColor = System.Drawing.Color.White;
            this.tbRChequeCash.DefaultValue = double.NaN;
            this.tbRChequeCash.Font = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbRChequeCash.Location = new System.Drawing.Point(152, 35);
            this.tbRChequeCash.Name = "tbRChequeCash";
            this.tbRChequeCash.pColor = System.Drawing.Color.White;
            this.tbRChequeCash.pDecimalPlaces = 4;
            this.tbRChequeCash.pFont = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbRChequeCash.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbRChequeCash.pNegativeFont = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbRChequeCash.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbRChequeCash.pReadOnlyFont = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbRChequeCash.pText1 = "";
            this.tbRChequeCash.pText2 = "";
            this.tbRChequeCash.pText3 = "";
            this.tbRChequeCash.pType = TEditType.etFloat;
            this.tbRChequeCash.Size = new System.Drawing.Size(129, 22);
            this.tbRChequeCash.TabIndex = 0;
            this.tbRChequeCash.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRChequeCash.UseLocalDecimalPlaces = true;
            this.tbRChequeCash.Value = null;
            this.tbRChequeCash.TextChanged += new System.EventHandler(this.tbRChequeCash_TextChanged);
            // 
            // pLabel71
            // 
            this.pLabel71.Font = new System.Drawing.Font("Lucida Grande", 9F);
            this.pLabel71.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel71.Int1 = 0;
            this.pLabel71.Location = new System.Drawing.Point(152, 15);
            this.pLabel71.Name = "pLabel71";
            this.pLabel71.pText1 = "";
            this.pLabel71.pText2 = "";
            this.pLabel71.pText3 = "";
            this.pLabel71.Size = new System.Drawing.Size(159, 17);
            this.pLabel71.TabIndex = 96;
            this.pLabel71.Text = "Поступления в кассу";
            this.pLabel71.UseCompatibleTextRendering = true;
            // 
            // pLabel74
            // 
            this.pLabel74.Font = new System.Drawing.Font("Lucida Grande", 9F);
            this.pLabel74.ForeColor = System.Drawing.Color.Gray;
            this.pLabel74.Int1 = 0;
            this.pLabel74.Location = new System.Drawing.Point(289, 83);
            this.pLabel74.Name = "pLabel74";
            this.pLabel74.pText1 = "";
            this.pLabel74.pText2 = "";
            this.pLabel74.pText3 = "";
            this.pLabel74.Size = new System.Drawing.Size(41, 17);
            this.pLabel74.TabIndex = 92;
            this.pLabel74.Text = "сом";
            this.pLabel74.UseCompatibleTextRendering = true;
            // 
            // pLabel75
            // 
            this.pLabel75.Font = new System.Drawing.Font("Lucida Grande", 9F);
            this.pLabel75.ForeColor = System.Drawing.Color.Gray;
            this.pLabel75.Int1 = 0;
            this.pLabel75.Location = new System.Drawing.Point(289, 128);
            this.pLabel75.Name = "pLabel75";
            this.pLabel75.pText1 = "";
            this.pLabel75.pText2 = "";
            this.pLabel75.pText3 = "";
            this.pLabel75.Size = new System.Drawing.Size(27, 17);
            this.pLabel75.TabIndex = 90;
            this.pLabel75.Text = "сом";
            this.pLabel75.UseCompatibleTextRendering = true;
            // 
            // tbRForPayCheques
            // 
            this.tbRForPayCheques.BackColor = System.Drawing.Color.Beige;
            this.tbRForPayCheques.DefaultValue = double.NaN;
            this.tbRForPayCheques.Enabled = false;
            this.tbRForPayCheques.Font = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbRForPayCheques.Location = new System.Drawing.Point(152, 80);
            this.tbRForPayCheques.Name = "tbRForPayCheques";
            this.tbRForPayCheques.pColor = System.Drawing.Color.Beige;
            this.tbRForPayCheques.pDecimalPlaces = 4;
            this.tbRForPayCheques.pFont = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbRForPayCheques.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbRForPayCheques.pNegativeFont = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbRForPayCheques.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbRForPayCheques.pReadOnlyFont = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbRForPayCheques.pText1 = "";
            this.tbRForPayCheques.pText2 = "";
            this.tbRForPayCheques.pText3 = "";
            this.tbRForPayCheques.pType = TEditType.etFloat;
            this.tbRForPayCheques.Size = new System.Drawing.Size(129, 22);
            this.tbRForPayCheques.TabIndex = 1;
            this.tbRForPayCheques.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRForPayCheques.UseLocalDecimalPlaces = true;
            this.tbRForPayCheques.Value = null;
            this.tbRForPayCheques.Enter += new System.EventHandler(this.tbRForPayCheques_Enter);
            this.tbRForPayCheques.Leave += new System.EventHandler(this.tbRForPayCheques_Leave);
            // 
            // pLabel72
            // 
            this.pLabel72.Font = new System.Drawing.Font("Lucida Grande", 9F);
            this.pLabel72.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel72.Int1 = 0;
            this.pLabel72.Location = new System.Drawing.Point(152, 63);
            this.pLabel72.Name = "pLabel72";
            this.pLabel72.pText1 = "";
            this.pLabel72.pText2 = "";
            this.pLabel72.pText3 = "";
            this.pLabel72.Size = new System.Drawing.Size(159, 15);
            this.pLabel72.TabIndex = 64;
            this.pLabel72.Text = "Поступления в кассу";
            this.pLabel72.UseCompatibleTextRendering = true;
            // 
            // tbLChequeCash
            // 
            this.tbLChequeCash.BackColor = System.Drawing.Color.Beige;
            this.tbLChequeCash.DefaultValue = double.NaN;
            this.tbLChequeCash.Enabled = false;
            this.tbLChequeCash.Font = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbLChequeCash.Location = new System.Drawing.Point(152, 125);
            this.tbLChequeCash.Name = "tbLChequeCash";
            this.tbLChequeCash.pColor = System.Drawing.Color.Beige;
            this.tbLChequeCash.pFont = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbLChequeCash.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbLChequeCash.pNegativeFont = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbLChequeCash.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbLChequeCash.pReadOnlyFont = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbLChequeCash.pText1 = "";
            this.tbLChequeCash.pText2 = "";
            this.tbLChequeCash.pText3 = "";
            this.tbLChequeCash.pType = TEditType.etFloat;
            this.tbLChequeCash.Size = new System.Drawing.Size(129, 22);
            this.tbLChequeCash.TabIndex = 2;
            this.tbLChequeCash.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLChequeCash.Value = null;
            // 
            // pLabel79
            // 
            this.pLabel79.Font = new System.Drawing.Font("Lucida Grande", 9F);
            this.pLabel79.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel79.Int1 = 0;
            this.pLabel79.Location = new System.Drawing.Point(152, 109);
            this.pLabel79.Name = "pLabel79";
            this.pLabel79.pText1 = "";
            this.pLabel79.pText2 = "";
            this.pLabel79.pText3 = "";
            this.pLabel79.Size = new System.Drawing.Size(159, 15);
            this.pLabel79.TabIndex = 69;
            this.pLabel79.Text = "Принятие длинных-денег";
            this.pLabel79.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.pLabel79.UseCompatibleTextRendering = true;
            // 
            // pGroupBox5
            // 
            this.pGroupBox5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.pGroupBox5.Controls.Add(this.pLabel82);
            this.pGroupBox5.Controls.Add(this.pLabel83);
            this.pGroupBox5.Controls.Add(this.pLabel84);
            this.pGroupBox5.Controls.Add(this.pLabel81);
            this.pGroupBox5.Controls.Add(this.tbBankTransferCash);
            this.pGroupBox5.Controls.Add(this.pLabel80);
            this.pGroupBox5.Controls.Add(this.btnRefreshRate);
            this.pGroupBox5.Controls.Add(this.tbRateCash);
            this.pGroupBox5.Controls.Add(this.pLabel85);
            this.pGroupBox5.Font = new System.Drawing.Font("Lucida Grande", 9F, System.Drawing.FontStyle.Bold);
            this.pGroupBox5.ForeColor = System.Drawing.Color.SteelBlue;
            this.pGroupBox5.Location = new System.Drawing.Point(628, 6);
            this.pGroupBox5.Name = "pGroupBox5";
            this.pGroupBox5.Size = new System.Drawing.Size(293, 153);
            this.pGroupBox5.TabIndex = 1;
            this.pGroupBox5.TabStop = false;
            this.pGroupBox5.Text = "Перевод НБКР";
            // 
            // pLabel82
            // 
            this.pLabel82.Font = new System.Drawing.Font("Lucida Grande", 9F);
            this.pLabel82.ForeColor = System.Drawing.Color.Gray;
            this.pLabel82.Int1 = 0;
            this.pLabel82.Location = new System.Drawing.Point(11, 55);
            this.pLabel82.Name = "pLabel82";
            this.pLabel82.pText1 = "";
            this.pLabel82.pText2 = "";
            this.pLabel82.pText3 = "";
            this.pLabel82.Size = new System.Drawing.Size(72, 17);
            this.pLabel82.TabIndex = 91;
            this.pLabel82.Text = "Курс покупки";
            this.pLabel82.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.pLabel82.UseCompatibleTextRendering = true;
            // 
            // pLabel83
            // 
            this.pLabel83.Font = new System.Drawing.Font("Lucida Grande", 9F);
            this.pLabel83.ForeColor = System.Drawing.Color.Gray;
            this.pLabel83.Int1 = 0;
            this.pLabel83.Location = new System.Drawing.Point(11, 117);
            this.pLabel83.Name = "pLabel83";
            this.pLabel83.pText1 = "";
            this.pLabel83.pText2 = "";
            this.pLabel83.pText3 = "";
            this.pLabel83.Size = new System.Drawing.Size(72, 17);
            this.pLabel83.TabIndex = 90;
            this.pLabel83.Text = "Курс покупки";
            this.pLabel83.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.pLabel83.UseCompatibleTextRendering = true;
            // 
            // pLabel84
            // 
            this.pLabel84.Font = new System.Drawing.Font("Lucida Grande", 9F);
            this.pLabel84.ForeColor = System.Drawing.Color.Gray;
            this.pLabel84.Int1 = 0;
            this.pLabel84.Location = new System.Drawing.Point(223, 55);
            this.pLabel84.Name = "pLabel84";
            this.pLabel84.pText1 = "";
            this.pLabel84.pText2 = "";
            this.pLabel84.pText3 = "";
            this.pLabel84.Size = new System.Drawing.Size(27, 17);
            this.pLabel84.TabIndex = 89;
            this.pLabel84.Text = "сом";
            this.pLabel84.UseCompatibleTextRendering = true;
            // 
            // pLabel81
            // 
            this.pLabel81.Font = new System.Drawing.Font("Lucida Grande", 9F);
            this.pLabel81.ForeColor = System.Drawing.Color.Gray;
            this.pLabel81.Int1 = 0;
            this.pLabel81.Location = new System.Drawing.Point(223, 117);
            this.pLabel81.Name = "pLabel81";
            this.pLabel81.pText1 = "";
            this.pLabel81.pText2 = "";
            this.pLabel81.pText3 = "";
            this.pLabel81.Size = new System.Drawing.Size(27, 17);
            this.pLabel81.TabIndex = 88;
            this.pLabel81.Text = "сом";
            this.pLabel81.UseCompatibleTextRendering = true;
            // 
            // tbBankTransferCash
            // 
            this.tbBankTransferCash.BackColor = System.Drawing.Color.White;
            this.tbBankTransferCash.DefaultValue = double.NaN;
            this.tbBankTransferCash.Font = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbBankTransferCash.Location = new System.Drawing.Point(88, 52);
            this.tbBankTransferCash.Name = "tbBankTransferCash";
            this.tbBankTransferCash.pColor = System.Drawing.Color.White;
            this.tbBankTransferCash.pDecimalPlaces = 4;
            this.tbBankTransferCash.pFont = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbBankTransferCash.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbBankTransferCash.pNegativeFont = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbBankTransferCash.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbBankTransferCash.pReadOnlyFont = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbBankTransferCash.pText1 = "";
            this.tbBankTransferCash.pText2 = "";
            this.tbBankTransferCash.pText3 = "";
            this.tbBankTransferCash.pType = TEditType.etFloat;
            this.tbBankTransferCash.Size = new System.Drawing.Size(129, 22);
            this.tbBankTransferCash.TabIndex = 0;
            this.tbBankTransferCash.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBankTransferCash.UseLocalDecimalPlaces = true;
            this.tbBankTransferCash.Value = null;
            this.tbBankTransferCash.TextChanged += new System.EventHandler(this.onEnter);
            // 
            // pLabel80
            // 
            this.pLabel80.Font = new System.Drawing.Font("Lucida Grande", 9F);
            this.pLabel80.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel80.Int1 = 0;
            this.pLabel80.Location = new System.Drawing.Point(88, 32);
            this.pLabel80.Name = "pLabel80";
            this.pLabel80.pText1 = "";
            this.pLabel80.pText2 = "";
            this.pLabel80.pText3 = "";
            this.pLabel80.Size = new System.Drawing.Size(129, 17);
            this.pLabel80.TabIndex = 68;
            this.pLabel80.Text = "Перевод НБКР";
            this.pLabel80.UseCompatibleTextRendering = true;
            // 
            // btnRefreshRate
            // 
            this.btnRefreshRate.BackColor = System.Drawing.Color.Transparent;
            this.btnRefreshRate.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnRefreshRate.Checked = false;
            this.btnRefreshRate.Down = false;
            this.btnRefreshRate.FlatAppearance.BorderSize = 0;
            this.btnRefreshRate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnRefreshRate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnRefreshRate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefreshRate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnRefreshRate.FormNameToStart = "";
            this.btnRefreshRate.Image = global::ima.Properties.Resources.Refresh;
            this.btnRefreshRate.Location = new System.Drawing.Point(256, 12);
            this.btnRefreshRate.Name = "btnRefreshRate";
            this.btnRefreshRate.RightName = "";
            this.btnRefreshRate.Size = new System.Drawing.Size(22, 22);
            this.btnRefreshRate.TabIndex = 83;
            this.btnRefreshRate.TabStop = false;
            this.btnRefreshRate.UseVisualStyleBackColor = false;
            this.btnRefreshRate.Visible = false;
            // 
            // tbRateCash
            // 
            this.tbRateCash.BackColor = System.Drawing.Color.White;
            this.tbRateCash.DefaultValue = double.NaN;
            this.tbRateCash.Font = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbRateCash.Location = new System.Drawing.Point(88, 114);
            this.tbRateCash.Name = "tbRateCash";
            this.tbRateCash.pColor = System.Drawing.Color.White;
            this.tbRateCash.pDecimalPlaces = 4;
            this.tbRateCash.pFont = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbRateCash.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbRateCash.pNegativeFont = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbRateCash.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbRateCash.pReadOnlyFont = new System.Drawing.Font("Lucida Grande", 9F);
            this.tbRateCash.pText1 = "";
            this.tbRateCash.pText2 = "";
            this.tbRateCash.pText3 = "";
            this.tbRateCash.pType = TEditType.etFloat;
            this.tbRateCash.Size = new System.Drawing.Size(129, 22);
            this.tbRateCash.TabIndex = 1;
            this.tbRateCash.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRateCash.UseLocalDecimalPlaces = true;
            this.tbRateCash.Value = null;
            this.tbRateCash.TextChanged += new System.EventHandler(this.onEnter);
            // 
            // pLabel85
            // 
            this.pLabel85.Font = new System.Drawing.Font("Lucida Grande", 9F);
            this.pLabel85.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel85.Int1 = 0;
            this.pLabel85.Location = new System.Drawing.Point(88, 94);
            this.pLabel85.Name = "pLabel85";
            this.pLabel85.pText1 = "";
            this.pLabel85.pText2 = "";
            this.pLabel85.pText3 = "";
            this.pLabel85.Size = new System.Drawing.Size(129, 17);
            this.pLabel85.TabIndex = 66;
            this.pLabel85.Text = "Перевод НБКР";
            this.pLabel85.UseCompatibleTextRendering = true;
            // 
            // pPanel4
            // 
            pPanel4.Controls.Add(pPanel5);
            pPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            pPanel4.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            pPanel4.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            pPanel4.Location = new System.Drawing.Point(0, 379);
            pPanel4.Name = "pPanel4";
            pPanel4.Size = new System.Drawing.Size(928, 78);
            pPanel4.TabIndex = 3;
            // 
            // pPanel5
            // 
            this.pPanel5.BackColor = System.Drawing.Color.Lavender;
            this.pPanel5.Controls.Add(this.pLabel20);
            this.pPanel5.Controls.Add(this.pLabel21);
            this.pPanel5.Controls.Add(this.pLabel22);
            this.pPanel5.Controls.Add(this.pLabel23);
            this.pPanel5.Controls.Add(this.pLabel24);
            this.pPanel5.Controls.Add(this.pLabel28);
            this.pPanel5.Controls.Add(this.pLabel29);
            this.pPanel5.Controls.Add(this.pLabel30);
            this.pPanel5.Controls.Add(this.pLabel31);
            this.pPanel5.Controls.Add(this.pLabel32);
            this.pPanel5.Controls.Add(this.pPanel7);
            this.pPanel5.Controls.Add(this.pLabel6);
            this.pPanel5.Controls.Add(this.pLabel26);
            this.pPanel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pPanel5.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel5.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel5.Location = new System.Drawing.Point(0, 1);
            this.pPanel5.Name = "pPanel5";
            this.pPanel5.Size = new System.Drawing.Size(928, 77);
            this.pPanel5.TabIndex = 0;
            // 
            // pLabel20
            // 
            this.pLabel20.Int1 = 0;
            this.pLabel20.Location = new System.Drawing.Point(361, 49);
            this.pLabel20.Name = "pLabel20";
            this.pLabel20.pText1 = "";
            this.pLabel20.pText2 = "";
            this.pLabel20.pText3 = "";
            this.pLabel20.Size = new System.Drawing.Size(65, 16);
            this.pLabel20.TabIndex = 94;
            this.pLabel20.Text = "";
            this.pLabel20.UseCompatibleTextRendering = true;
            // 
            // pLabel21
            // 
            this.pLabel21.Int1 = 0;
            this.pLabel21.Location = new System.Drawing.Point(361, 33);
            this.pLabel21.Name = "pLabel21";
            this.pLabel21.pText1 = "";
            this.pLabel21.pText2 = "";
            this.pLabel21.pText3 = "";
            this.pLabel21.Size = new System.Drawing.Size(65, 16);
            this.pLabel21.TabIndex = 93;
            this.pLabel21.Text = "";
            this.pLabel21.UseCompatibleTextRendering = true;
            // 
            // pLabel22
            // 
            this.pLabel22.Int1 = 0;
            this.pLabel22.Location = new System.Drawing.Point(160, 49);
            this.pLabel22.Name = "pLabel22";
            this.pLabel22.pText1 = "";
            this.pLabel22.pText2 = "";
            this.pLabel22.pText3 = "";
            this.pLabel22.Size = new System.Drawing.Size(65, 16);
            this.pLabel22.TabIndex = 92;
            this.pLabel22.Text = "";
            this.pLabel22.UseCompatibleTextRendering = true;
            // 
            // pLabel23
            // 
            this.pLabel23.Int1 = 0;
            this.pLabel23.Location = new System.Drawing.Point(160, 33);
            this.pLabel23.Name = "pLabel23";
            this.pLabel23.pText1 = "";
            this.pLabel23.pText2 = "";
            this.pLabel23.pText3 = "";
            this.pLabel23.Size = new System.Drawing.Size(65, 16);
            this.pLabel23.TabIndex = 91;
            this.pLabel23.Text = "";
            this.pLabel23.UseCompatibleTextRendering = true;
            // 
            // pLabel24
            // 
            this.pLabel24.Int1 = 0;
            this.pLabel24.Location = new System.Drawing.Point(432, 33);
            this.pLabel24.Name = "pLabel24";
            this.pLabel24.pText1 = "";
            this.pLabel24.pText2 = "";
            this.pLabel24.pText3 = "";
            this.pLabel24.Size = new System.Drawing.Size(122, 16);
            this.pLabel24.TabIndex = 90;
            this.pLabel24.Text = "";
            this.pLabel24.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.pLabel24.UseCompatibleTextRendering = true;
            // 
            // pLabel28
            // 
            this.pLabel28.Int1 = 0;
            this.pLabel28.Location = new System.Drawing.Point(213, 49);
            this.pLabel28.Name = "pLabel28";
            this.pLabel28.pText1 = "";
            this.pLabel28.pText2 = "";
            this.pLabel28.pText3 = "";
            this.pLabel28.Size = new System.Drawing.Size(142, 16);
            this.pLabel28.TabIndex = 89;
            this.pLabel28.Text = "";
            this.pLabel28.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.pLabel28.UseCompatibleTextRendering = true;
            // 
            // pLabel29
            // 
            this.pLabel29.Int1 = 0;
            this.pLabel29.Location = new System.Drawing.Point(213, 33);
            this.pLabel29.Name = "pLabel29";
            this.pLabel29.pText1 = "";
            this.pLabel29.pText2 = "";
            this.pLabel29.pText3 = "";
            this.pLabel29.Size = new System.Drawing.Size(142, 16);
            this.pLabel29.TabIndex = 88;
            this.pLabel29.Text = "";
            this.pLabel29.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.pLabel29.UseCompatibleTextRendering = true;
            // 
            // pLabel30
            // 
            this.pLabel30.Int1 = 0;
            this.pLabel30.Location = new System.Drawing.Point(12, 49);
            this.pLabel30.Name = "pLabel30";
            this.pLabel30.pText1 = "";
            this.pLabel30.pText2 = "";
            this.pLabel30.pText3 = "";
            this.pLabel30.Size = new System.Drawing.Size(142, 16);
            this.pLabel30.TabIndex = 87;
            this.pLabel30.Text = "";
            this.pLabel30.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.pLabel30.UseCompatibleTextRendering = true;
            // 
            // pLabel31
            // 
            this.pLabel31.Int1 = 0;
            this.pLabel31.Location = new System.Drawing.Point(12, 33);
            this.pLabel31.Name = "pLabel31";
            this.pLabel31.pText1 = "";
            this.pLabel31.pText2 = "";
            this.pLabel31.pText3 = "";
            this.pLabel31.Size = new System.Drawing.Size(142, 16);
            this.pLabel31.TabIndex = 86;
            this.pLabel31.Text = "";
            this.pLabel31.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.pLabel31.UseCompatibleTextRendering = true;
            // 
            // pLabel32
            // 
            this.pLabel32.Font = new System.Drawing.Font("Lucida Grande", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel32.Int1 = 0;
            this.pLabel32.Location = new System.Drawing.Point(406, 6);
            this.pLabel32.Name = "pLabel32";
            this.pLabel32.pText1 = "";
            this.pLabel32.pText2 = "";
            this.pLabel32.pText3 = "";
            this.pLabel32.Size = new System.Drawing.Size(148, 16);
            this.pLabel32.TabIndex = 85;
            this.pLabel32.Text = "Отдал / Отправил";
            this.pLabel32.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.pLabel32.UseCompatibleTextRendering = true;
            // 
            // pPanel7
            // 
            this.pPanel7.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel7.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel7.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel7.Location = new System.Drawing.Point(0, 0);
            this.pPanel7.Name = "pPanel7";
            this.pPanel7.Size = new System.Drawing.Size(928, 1);
            this.pPanel7.TabIndex = 0;
            // 
            // pLabel6
            // 
            this.pLabel6.Font = new System.Drawing.Font("Lucida Grande", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel6.Int1 = 0;
            this.pLabel6.Location = new System.Drawing.Point(213, 6);
            this.pLabel6.Name = "pLabel6";
            this.pLabel6.pText1 = "";
            this.pLabel6.pText2 = "";
            this.pLabel6.pText3 = "";
            this.pLabel6.Size = new System.Drawing.Size(142, 16);
            this.pLabel6.TabIndex = 84;
            this.pLabel6.Text = "Курс";
            this.pLabel6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.pLabel6.UseCompatibleTextRendering = true;
            // 
            // pLabel26
            // 
            this.pLabel26.Font = new System.Drawing.Font("Lucida Grande", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel26.Int1 = 0;
            this.pLabel26.Location = new System.Drawing.Point(12, 6);
            this.pLabel26.Name = "pLabel26";
            this.pLabel26.pText1 = "";
            this.pLabel26.pText2 = "";
            this.pLabel26.pText3 = "";
            this.pLabel26.Size = new System.Drawing.Size(142, 16);
            this.pLabel26.TabIndex = 83;
            this.pLabel26.Text = "";
            this.pLabel26.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.pLabel26.UseCompatibleTextRendering = true;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.menuStrip1.Location = new System.Drawing.Point(0, 379);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(928, 24);
            this.menuStrip1.TabIndex = 104;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.toolStripMenuItem1.Size = new System.Drawing.Size(88, 20);
            this.toolStripMenuItem1.Text = "Установить";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // dlgCashLineEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(928, 493);
            this.ControlBox = true;
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(pPanel4);
            this.Controls.Add(pPanel8);
            this.Controls.Add(pPanel2);
            this.Name = "dlgCashLineEdit";
            this.Text = "Элемент кассы";
            this.Load += new System.EventHandler(this.OnLoadWin);
            this.Controls.SetChildIndex(pPanel1, 0);
            this.Controls.SetChildIndex(pPanel2, 0);
            this.Controls.SetChildIndex(pPanel8, 0);
            this.Controls.SetChildIndex(pPanel4, 0);
            this.Controls.SetChildIndex(this.menuStrip1, 0);
            pPanel1.ResumeLayout(false);
            pPanel3.ResumeLayout(false);
            pPanel2.ResumeLayout(false);
            pPanel2.PerformLayout();
            this.pPanel6.ResumeLayout(false);
            pPanel8.ResumeLayout(false);
            this.grpPayout.ResumeLayout(false);
            this.grpPayout.PerformLayout();
            this.grpReceipt.ResumeLayout(false);
            this.grpReceipt.PerformLayout();
            this.pGroupBox1.ResumeLayout(false);
            this.pGroupBox1.PerformLayout();
            this.pGroupBox2.ResumeLayout(false);
            this.pGroupBox2.PerformLayout();
            this.pGroupBox5.ResumeLayout(false);
            this.pGroupBox5.PerformLayout();
            pPanel4.ResumeLayout(false);
            pPanel5.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
            private pComponents.pButton btnPrint;
        private pComponents.pButton btnF1Help;
        private pComponents.pPanel pPanel2;
        private pComponents.pToolButton toolButton1;
        private pComponents.pPanel pPanel6;
        private pComponents.pLabel pLabel4;
        private pComponents.pLabel pLabel5;
        private pComponents.pLabel pLabel12;
        private pComponents.pLabel pLabel13;
        private pComponents.pLabel pLabel17;
        private pComponents.pLabel pLabel16;
        private pComponents.pLabel pLabel15;
        private pComponents.pLabel pLabel14;
        private pComponents.pMultiColumnCombo cmbExpType;
        private pComponents.pLabel pLabel3;
        private pComponents.pToolButton btnAddExpense;
        private pComponents.pLabel pLabel8;
        private pComponents.pTextBox tbExpense;
        private pComponents.pTextBox tbQty;
        private pComponents.pLabel pLabel9;
        private pComponents.pPanel pPanel8;
        private pComponents.pGroupBox grpPayout;
        private pComponents.pLabel pLabel34;
        private pComponents.pLabel pLabel35;
        private pComponents.pTextBox tbZLCash;
        private pComponents.pLabel pLabel36;
        private pComponents.pLabel pLabel37;
        private pComponents.pTextBox tbGWCash;
        private pComponents.pGroupBox grpReceipt;
        private pComponents.pTextBox tbBankTransfer;
        private pComponents.pLabel pLabel10;
        private pComponents.pLabel pLabel53;
        private pComponents.pTextBox tbBankCard;
        private pComponents.pLabel pLabel54;
        private pComponents.pLabel pLabel55;
        private pComponents.pGroupBox pGroupBox1;
        private pComponents.pLabel pLabel59;
        private pComponents.pLabel pLabel60;
        private pComponents.pLabel pLabel61;
        private pComponents.pLabel pLabel62;
        private pComponents.pTextBox tbDBCash;
        private pComponents.pLabel pLabel63;
        private pComponents.pTextBox tbCRCash;
        private pComponents.pLabel pLabel64;
        private pComponents.pLabel pLabel65;
        private pComponents.pTextBox tbCRBalance;
        private pComponents.pTextBox tbDBBalance;
        private pComponents.pLabel pLabel70;
        private pComponents.pGroupBox pGroupBox2;
        private pComponents.pLabel pLabel66;
        private pComponents.pLabel pLabel67;
        private pComponents.pLabel pLabel68;
        private pComponents.pLabel pLabel69;
        private pComponents.pLabel pLabel73;
        private pComponents.pTextBox tbRChequeCash;
        private pComponents.pLabel pLabel71;
        private pComponents.pLabel pLabel74;
        private pComponents.pLabel pLabel75;
        private pComponents.pTextBox tbRForPayCheques;
        private pComponents.pLabel pLabel72;
        private pComponents.pTextBox tbLChequeCash;
        private pComponents.pLabel pLabel79;
        private pComponents.pGroupBox pGroupBox5;
        private pComponents.pLabel pLabel82;
        private pComponents.pLabel pLabel83;
        private pComponents.pLabel pLabel84;
        private pComponents.pLabel pLabel81;
        private pComponents.pTextBox tbBankTransferCash;
        private pComponents.pLabel pLabel80;
        private pComponents.pToolButton btnRefreshRate;
        private pComponents.pLabel pLabel85;
        private pComponents.pPanel pPanel4;
        private pComponents.pPanel pPanel5;
        private pComponents.pLabel pLabel20;
        private pComponents.pLabel pLabel21;
        private pComponents.pLabel pLabel22;
        private pComponents.pLabel pLabel23;
        private pComponents.pLabel pLabel24;
        private pComponents.pLabel pLabel28;
        private pComponents.pLabel pLabel29;
        private pComponents.pLabel pLabel30;
        private pComponents.pLabel pLabel31;
        private pComponents.pLabel pLabel32;
        private pComponents.pPanel pPanel7;
        private pComponents.pLabel pLabel6;
        private pComponents.pLabel pLabel26;
        private pComponents.pMenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
    }
}
