using pComponents;
namespace ima.Financial.Bank.BankImport
{
    partial class dlgBankImportManualMatching
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgBankImportManualMatching));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.plMain = new pComponents.pPanel();
            this.ctlDataEntry = new pComponents.pPanel();
            this.grdLines = new pComponents.pDBGridViewSimple();
            this.colSHId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPHId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAccNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCompany = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDepartment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCostsCentre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRemainder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAmountDebit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAmountCredit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.edBankMatchedAmountDebit = new pComponents.pTextBoxColumn();
            this.edBankMatchedAmountCredit = new pComponents.pTextBoxColumn();
            this.ctlTop = new pComponents.pPanel();
            this.lblPartnerBankAccount = new pComponents.pLabel();
            this.btnMakeFullCoverage = new pComponents.pButton();
            this.tblTop = new pComponents.pTableLayoutPanel();
            this.lblBankTotalDebit = new pComponents.pLabel();
            this.lblBankTotalCredit = new pComponents.pLabel();
            this.lblIMAremainderTotal = new pComponents.pLabel();
            this.edBankTotalDebit = new pComponents.pLabel();
            this.edBankTotalCredit = new pComponents.pLabel();
            this.edBankTotalDiff = new pComponents.pLabel();
            this.lblBankTotalDiff = new pComponents.pLabel();
            this.edIMAremainderTotal = new pComponents.pLabel();
            this.grHelp = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.plMain.SuspendLayout();
            this.ctlDataEntry.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.grdLines ) ).BeginInit();
            this.ctlTop.SuspendLayout();
            this.tblTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Controls.Add( this.grHelp );
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point( 0, 602 );
            this.pPanel1.Size = new System.Drawing.Size( 1027, 36 );
            this.pPanel1.Controls.SetChildIndex( this.btnHelp, 0 );
            this.pPanel1.Controls.SetChildIndex( this.pButton1, 0 );
            this.pPanel1.Controls.SetChildIndex( this.pPanel3, 0 );
            this.pPanel1.Controls.SetChildIndex( this.grHelp, 0 );
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler( this.btnOK_Click );
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point( 827, 1 );
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ( (System.Windows.Forms.ImageListStreamer)( resources.GetObject( "imlGridMenu.ImageStream" ) ) );
            this.imlGridMenu.Images.SetKeyName( 0, "Delete" );
            this.imlGridMenu.Images.SetKeyName( 1, "Edit" );
            this.imlGridMenu.Images.SetKeyName( 2, "Export" );
            this.imlGridMenu.Images.SetKeyName( 3, "Search" );
            this.imlGridMenu.Images.SetKeyName( 4, "Add" );
            // 
            // plMain
            // 
            this.plMain.Controls.Add( this.ctlDataEntry );
            this.plMain.Controls.Add( this.ctlTop );
            this.plMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plMain.GradientEndColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 176 ) ) ) ), ( (int)( ( (byte)( 201 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
            this.plMain.GradientStartColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 210 ) ) ) ), ( (int)( ( (byte)( 230 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
            this.plMain.Location = new System.Drawing.Point( 0, 0 );
            this.plMain.Name = "plMain";
            this.plMain.Size = new System.Drawing.Size( 1027, 638 );
            this.plMain.TabIndex = 2;
            // 
            // ctlDataEntry
            // 
            this.ctlDataEntry.Controls.Add( this.grdLines );
            this.ctlDataEntry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlDataEntry.GradientEndColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 176 ) ) ) ), ( (int)( ( (byte)( 201 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
            this.ctlDataEntry.GradientStartColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 210 ) ) ) ), ( (int)( ( (byte)( 230 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
            this.ctlDataEntry.Location = new System.Drawing.Point( 0, 92 );
            this.ctlDataEntry.Name = "ctlDataEntry";
            this.ctlDataEntry.Size = new System.Drawing.Size( 1027, 546 );
            this.ctlDataEntry.TabIndex = 1;
            // 
            // grdLines
            // 
            this.grdLines.AllowUserToAddRows = false;
            this.grdLines.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F );
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdLines.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdLines.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdLines.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.colSHId,
            this.colPHId,
            this.colAccNo,
            this.colCompany,
            this.colDepartment,
            this.colCostsCentre,
            this.colName,
            this.colDate,
            this.colRemainder,
            this.colAmount,
            this.colAmountDebit,
            this.colAmountCredit,
            this.edBankMatchedAmountDebit,
            this.edBankMatchedAmountCredit} );
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F );
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdLines.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdLines.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdLines.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grdLines.HiddenFields = ( (System.Collections.Specialized.StringCollection)( resources.GetObject( "grdLines.HiddenFields" ) ) );
            this.grdLines.Language = null;
            this.grdLines.Location = new System.Drawing.Point( 0, 0 );
            this.grdLines.Name = "grdLines";
            this.grdLines.NormalBackColor = System.Drawing.Color.White;
            this.grdLines.NormalColor = System.Drawing.Color.Black;
            this.grdLines.ReadOnlyBackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 230 ) ) ) ), ( (int)( ( (byte)( 230 ) ) ) ), ( (int)( ( (byte)( 230 ) ) ) ) );
            this.grdLines.ReadOnlyColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F );
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdLines.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdLines.RowHeadersWidth = 25;
            this.grdLines.Size = new System.Drawing.Size( 1027, 546 );
            this.grdLines.TabIndex = 1;
            this.grdLines.TitleGradientEnd = System.Drawing.Color.CornflowerBlue;
            this.grdLines.TitleGradientStart = System.Drawing.Color.LightBlue;
            this.grdLines.WrapTitle = true;
            this.grdLines.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler( this.grdLines_CellEndEdit );
            this.grdLines.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler( this.grdLines_RowValidated );
            this.grdLines.KeyDown += new System.Windows.Forms.KeyEventHandler( this.grdLines_KeyDown );
            // 
            // colSHId
            // 
            this.colSHId.HeaderText = lngGeneral.SQLnames.tabledataColSHid;
            this.colSHId.Name = lngGeneral.SQLnames.tabledataColSHid;
            this.colSHId.Visible = false;
            // 
            // colPHId
            // 
            this.colPHId.HeaderText = lngGeneral.SQLnames.tabledataColPHid;
            this.colPHId.Name = lngGeneral.SQLnames.tabledataColPHid;
            this.colPHId.Visible = false;
            // 
            // colAccNo
            // 
            this.colAccNo.HeaderText = lngGeneral.SQLnames.tabledataFillColAPaAccountNo;
            this.colAccNo.Name = lngGeneral.SQLnames.tabledataFillColAPaAccountNo;
            this.colAccNo.Visible = false;
            // 
            // colCompany
            // 
            this.colCompany.HeaderText = lngGeneral.SQLnames.tabledataFillColCompany;
            this.colCompany.Name = lngGeneral.SQLnames.tabledataFillColCompany;
            this.colCompany.Visible = false;
            // 
            // colDepartment
            // 
            this.colDepartment.HeaderText = lngGeneral.SQLnames.tabledataFillColDepartment;
            this.colDepartment.Name = lngGeneral.SQLnames.tabledataFillColDepartment;
            this.colDepartment.ReadOnly = true;
            // 
            // colCostsCentre
            // 
            this.colCostsCentre.HeaderText = lngGeneral.SQLnames.tabledataFillColCostsCentre;
            this.colCostsCentre.Name = lngGeneral.SQLnames.tabledataFillColCostsCentre;
            this.colCostsCentre.ReadOnly = true;
            // 
            // colName
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colName.DefaultCellStyle = dataGridViewCellStyle4;
            this.colName.HeaderText = lngGeneral.SQLnames.tabledataFillColCompanyName;
            this.colName.Name = lngGeneral.SQLnames.tabledataFillColCompanyName;
            this.colName.ReadOnly = true;
            this.colName.Width = 200;
            // 
            // colDate
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colDate.DefaultCellStyle = dataGridViewCellStyle5;
            this.colDate.HeaderText = lngGeneral.SQLnames.tabledataColSHdate;
            this.colDate.Name = lngGeneral.SQLnames.tabledataColSHdate;
            this.colDate.ReadOnly = true;
            // 
            // colRemainder
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colRemainder.DefaultCellStyle = dataGridViewCellStyle6;
            this.colRemainder.HeaderText = lngGeneral.SQLnames.tabledataFillColAmountRemainder;
            this.colRemainder.Name = lngGeneral.SQLnames.tabledataFillColAmountRemainder;
            this.colRemainder.ReadOnly = true;
            // 
            // colAmount
            // 
            this.colAmount.HeaderText = lngGeneral.SQLnames.tabledataFillColAmount;
            this.colAmount.Name = lngGeneral.SQLnames.tabledataFillColAmount;
            this.colAmount.ReadOnly = true;
            // 
            // colAmountDebit
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colAmountDebit.DefaultCellStyle = dataGridViewCellStyle7;
            this.colAmountDebit.HeaderText = lngGeneral.SQLnames.tabledataFillColAmountDebit;
            this.colAmountDebit.Name = lngGeneral.SQLnames.tabledataFillColAmountDebit;
            this.colAmountDebit.ReadOnly = true;
            // 
            // colAmountCredit
            // 
            this.colAmountCredit.HeaderText = lngGeneral.SQLnames.tabledataFillColAmountCredit;
            this.colAmountCredit.Name = lngGeneral.SQLnames.tabledataFillColAmountCredit;
            this.colAmountCredit.ReadOnly = true;
            // 
            // edBankMatchedAmountDebit
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            this.edBankMatchedAmountDebit.DefaultCellStyle = dataGridViewCellStyle8;
            this.edBankMatchedAmountDebit.HeaderText = lngGeneral.SQLnames.tabledataColBankMatchedAmountDebit;
            this.edBankMatchedAmountDebit.Name = lngGeneral.SQLnames.tabledataColBankMatchedAmountDebit;
            this.edBankMatchedAmountDebit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.edBankMatchedAmountDebit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // edBankMatchedAmountCredit
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            this.edBankMatchedAmountCredit.DefaultCellStyle = dataGridViewCellStyle9;
            this.edBankMatchedAmountCredit.HeaderText = lngGeneral.SQLnames.tabledataColBankMatchedAmountCredit;
            this.edBankMatchedAmountCredit.Name = lngGeneral.SQLnames.tabledataColBankMatchedAmountCredit;
            // 
            // ctlTop
            // 
            this.ctlTop.Controls.Add( this.lblPartnerBankAccount );
            this.ctlTop.Controls.Add( this.btnMakeFullCoverage );
            this.ctlTop.Controls.Add( this.tblTop );
            this.ctlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctlTop.GradientEndColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 176 ) ) ) ), ( (int)( ( (byte)( 201 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
            this.ctlTop.GradientStartColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 210 ) ) ) ), ( (int)( ( (byte)( 230 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
            this.ctlTop.Location = new System.Drawing.Point( 0, 0 );
            this.ctlTop.Name = "ctlTop";
            this.ctlTop.Padding = new System.Windows.Forms.Padding( 5 );
            this.ctlTop.Size = new System.Drawing.Size( 1027, 92 );
            this.ctlTop.TabIndex = 0;
            // 
            // lblPartnerBankAccount
            // 
            this.lblPartnerBankAccount.AutoSize = true;
            this.lblPartnerBankAccount.Int1 = 0;
            this.lblPartnerBankAccount.Location = new System.Drawing.Point( 328, 26 );
            this.lblPartnerBankAccount.Name = "lblBankAccountImport";
            this.lblPartnerBankAccount.pText1 = "";
            this.lblPartnerBankAccount.pText2 = "";
            this.lblPartnerBankAccount.pText3 = "";
            this.lblPartnerBankAccount.Size = new System.Drawing.Size( 161, 19 );
            this.lblPartnerBankAccount.TabIndex = 134;
            this.lblPartnerBankAccount.Text = "Račun splošne uvozne banke:";
            this.lblPartnerBankAccount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPartnerBankAccount.UseCompatibleTextRendering = true;
            this.lblPartnerBankAccount.Visible = false;
            // 
            // btnMakeFullCoverage
            // 
            this.btnMakeFullCoverage.Location = new System.Drawing.Point( 328, 61 );
            this.btnMakeFullCoverage.Name = "btnMakeFullCoverage";
            this.btnMakeFullCoverage.Size = new System.Drawing.Size( 147, 23 );
            this.btnMakeFullCoverage.TabIndex = 133;
            this.btnMakeFullCoverage.Text = "Make Full Coverage";
            this.btnMakeFullCoverage.UseVisualStyleBackColor = true;
            this.btnMakeFullCoverage.Click += new System.EventHandler( this.btnMakeFullCoverage_Click );
            // 
            // tblTop
            // 
            this.tblTop.ColumnCount = 2;
            this.tblTop.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
            this.tblTop.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tblTop.Controls.Add( this.lblBankTotalDebit, 0, 0 );
            this.tblTop.Controls.Add( this.lblBankTotalCredit, 0, 1 );
            this.tblTop.Controls.Add( this.lblIMAremainderTotal, 0, 2 );
            this.tblTop.Controls.Add( this.edBankTotalDebit, 1, 0 );
            this.tblTop.Controls.Add( this.edBankTotalCredit, 1, 1 );
            this.tblTop.Controls.Add( this.edBankTotalDiff, 1, 2 );
            this.tblTop.Controls.Add( this.lblBankTotalDiff, 0, 3 );
            this.tblTop.Controls.Add( this.edIMAremainderTotal, 1, 3 );
            this.tblTop.Location = new System.Drawing.Point( 5, 5 );
            this.tblTop.Name = "tblTop";
            this.tblTop.RowCount = 4;
            this.tblTop.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 20F ) );
            this.tblTop.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 20F ) );
            this.tblTop.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 20F ) );
            this.tblTop.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 20F ) );
            this.tblTop.Size = new System.Drawing.Size( 317, 82 );
            this.tblTop.TabIndex = 0;
            // 
            // lblBankTotalDebit
            // 
            this.lblBankTotalDebit.AutoSize = true;
            this.lblBankTotalDebit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBankTotalDebit.ForeColor = System.Drawing.Color.Gray;
            this.lblBankTotalDebit.Int1 = 0;
            this.lblBankTotalDebit.Location = new System.Drawing.Point( 3, 0 );
            this.lblBankTotalDebit.Name = "lblBankTotalDebit";
            this.lblBankTotalDebit.pText1 = "";
            this.lblBankTotalDebit.pText2 = "";
            this.lblBankTotalDebit.pText3 = "";
            this.lblBankTotalDebit.Size = new System.Drawing.Size( 161, 20 );
            this.lblBankTotalDebit.TabIndex = 0;
            this.lblBankTotalDebit.Text = "Banka";
            this.lblBankTotalDebit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBankTotalDebit.UseCompatibleTextRendering = true;
            // 
            // lblBankTotalCredit
            // 
            this.lblBankTotalCredit.AutoSize = true;
            this.lblBankTotalCredit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBankTotalCredit.ForeColor = System.Drawing.Color.Gray;
            this.lblBankTotalCredit.Int1 = 0;
            this.lblBankTotalCredit.Location = new System.Drawing.Point( 3, 20 );
            this.lblBankTotalCredit.Name = "lblBankTotalCredit";
            this.lblBankTotalCredit.pText1 = "";
            this.lblBankTotalCredit.pText2 = "";
            this.lblBankTotalCredit.pText3 = "";
            this.lblBankTotalCredit.Size = new System.Drawing.Size( 161, 20 );
            this.lblBankTotalCredit.TabIndex = 1;
            this.lblBankTotalCredit.Text = "Banka (Ali)";
            this.lblBankTotalCredit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBankTotalCredit.UseCompatibleTextRendering = true;
            // 
            // lblIMAremainderTotal
            // 
            this.lblIMAremainderTotal.AutoSize = true;
            this.lblIMAremainderTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIMAremainderTotal.ForeColor = System.Drawing.Color.Gray;
            this.lblIMAremainderTotal.Int1 = 0;
            this.lblIMAremainderTotal.Location = new System.Drawing.Point( 3, 40 );
            this.lblIMAremainderTotal.Name = "lblIMAremainderTotal";
            this.lblIMAremainderTotal.pText1 = "";
            this.lblIMAremainderTotal.pText2 = "";
            this.lblIMAremainderTotal.pText3 = "";
            this.lblIMAremainderTotal.Size = new System.Drawing.Size( 161, 20 );
            this.lblIMAremainderTotal.TabIndex = 2;
            this.lblIMAremainderTotal.Text = "IMA Ostanek";
            this.lblIMAremainderTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblIMAremainderTotal.UseCompatibleTextRendering = true;
            // 
            // edBankTotalDebit
            // 
            this.edBankTotalDebit.ForeColor = System.Drawing.Color.OrangeRed;
            this.edBankTotalDebit.Int1 = 0;
            this.edBankTotalDebit.Location = new System.Drawing.Point( 170, 0 );
            this.edBankTotalDebit.Name = "edBankTotalDebit";
            this.edBankTotalDebit.pText1 = "";
            this.edBankTotalDebit.pText2 = "";
            this.edBankTotalDebit.pText3 = "";
            this.edBankTotalDebit.Size = new System.Drawing.Size( 133, 20 );
            this.edBankTotalDebit.TabIndex = 3;
            this.edBankTotalDebit.Text = "pLabel1";
            this.edBankTotalDebit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.edBankTotalDebit.UseCompatibleTextRendering = true;
            // 
            // edBankTotalCredit
            // 
            this.edBankTotalCredit.Dock = System.Windows.Forms.DockStyle.Left;
            this.edBankTotalCredit.ForeColor = System.Drawing.Color.OrangeRed;
            this.edBankTotalCredit.Int1 = 0;
            this.edBankTotalCredit.Location = new System.Drawing.Point( 170, 20 );
            this.edBankTotalCredit.Name = "edBankTotalCredit";
            this.edBankTotalCredit.pText1 = "";
            this.edBankTotalCredit.pText2 = "";
            this.edBankTotalCredit.pText3 = "";
            this.edBankTotalCredit.Size = new System.Drawing.Size( 133, 20 );
            this.edBankTotalCredit.TabIndex = 4;
            this.edBankTotalCredit.Text = "pLabel2";
            this.edBankTotalCredit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.edBankTotalCredit.UseCompatibleTextRendering = true;
            // 
            // edBankTotalDiff
            // 
            this.edBankTotalDiff.Dock = System.Windows.Forms.DockStyle.Left;
            this.edBankTotalDiff.ForeColor = System.Drawing.Color.OrangeRed;
            this.edBankTotalDiff.Int1 = 0;
            this.edBankTotalDiff.Location = new System.Drawing.Point( 170, 40 );
            this.edBankTotalDiff.Name = "edBankTotalDiff";
            this.edBankTotalDiff.pText1 = "";
            this.edBankTotalDiff.pText2 = "";
            this.edBankTotalDiff.pText3 = "";
            this.edBankTotalDiff.Size = new System.Drawing.Size( 133, 20 );
            this.edBankTotalDiff.TabIndex = 5;
            this.edBankTotalDiff.Text = "pLabel1";
            this.edBankTotalDiff.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.edBankTotalDiff.UseCompatibleTextRendering = true;
            // 
            // lblBankTotalDiff
            // 
            this.lblBankTotalDiff.AutoSize = true;
            this.lblBankTotalDiff.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBankTotalDiff.Int1 = 0;
            this.lblBankTotalDiff.Location = new System.Drawing.Point( 3, 60 );
            this.lblBankTotalDiff.Name = "lblBankTotalDiff";
            this.lblBankTotalDiff.pText1 = "";
            this.lblBankTotalDiff.pText2 = "";
            this.lblBankTotalDiff.pText3 = "";
            this.lblBankTotalDiff.Size = new System.Drawing.Size( 161, 22 );
            this.lblBankTotalDiff.TabIndex = 6;
            this.lblBankTotalDiff.Text = "Banka";
            this.lblBankTotalDiff.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBankTotalDiff.UseCompatibleTextRendering = true;
            // 
            // edIMAremainderTotal
            // 
            this.edIMAremainderTotal.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold );
            this.edIMAremainderTotal.ForeColor = System.Drawing.Color.OrangeRed;
            this.edIMAremainderTotal.Int1 = 0;
            this.edIMAremainderTotal.Location = new System.Drawing.Point( 170, 60 );
            this.edIMAremainderTotal.Name = "edIMAremainderTotal";
            this.edIMAremainderTotal.pText1 = "";
            this.edIMAremainderTotal.pText2 = "";
            this.edIMAremainderTotal.pText3 = "";
            this.edIMAremainderTotal.Size = new System.Drawing.Size( 133, 22 );
            this.edIMAremainderTotal.TabIndex = 7;
            this.edIMAremainderTotal.Text = "pLabel1";
            this.edIMAremainderTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.edIMAremainderTotal.UseCompatibleTextRendering = true;
            // 
            // grHelp
            // 
            this.grHelp.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.grHelp.BackColor = System.Drawing.Color.Transparent;
            this.grHelp.Int1 = 0;
            this.grHelp.Location = new System.Drawing.Point( 507, 8 );
            this.grHelp.Name = "grHelp";
            this.grHelp.pText1 = "";
            this.grHelp.pText2 = "";
            this.grHelp.pText3 = "";
            this.grHelp.Size = new System.Drawing.Size( 314, 23 );
            this.grHelp.TabIndex = 7;
            this.grHelp.Text = "CTRL + Enter = Automatsko poravnavanje.";
            this.grHelp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.grHelp.UseCompatibleTextRendering = true;
            // 
            // dlgBankImportManualMatching
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 7F, 14F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 1027, 638 );
            this.ControlBox = true;
            this.Controls.Add( this.plMain );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgBankImportManualMatching";
            this.SaveSettings = true;
            this.Text = "IMA-Bank, join";
            this.Load += new System.EventHandler( this.dlgBankImportManualMatching_Load );
            this.KeyDown += new System.Windows.Forms.KeyEventHandler( this.dlgBankImportManualMatching_KeyDown );
            this.Controls.SetChildIndex( this.plMain, 0 );
            this.Controls.SetChildIndex( this.pPanel1, 0 );
            this.pPanel1.ResumeLayout( false );
            this.pPanel3.ResumeLayout( false );
            this.plMain.ResumeLayout( false );
            this.ctlDataEntry.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)( this.grdLines ) ).EndInit();
            this.ctlTop.ResumeLayout( false );
            this.ctlTop.PerformLayout();
            this.tblTop.ResumeLayout( false );
            this.tblTop.PerformLayout();
            this.ResumeLayout( false );

        }
        #endregion
        private pComponents.pPanel plMain;
        private pComponents.pPanel ctlTop;
        private pComponents.pPanel ctlDataEntry;
        public pDBGridViewSimple grdLines;
        private pLabel grHelp;
        private pLabel lblBankTotalDebit;
        private pLabel lblBankTotalCredit;
        private pLabel edBankTotalDebit;
        private pLabel edBankTotalCredit;
        private pTableLayoutPanel tblTop;
        private pLabel lblIMAremainderTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSHId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPHId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAccNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCompany;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDepartment;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCostsCentre;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRemainder;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAmountDebit;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAmountCredit;
        private pTextBoxColumn edBankMatchedAmountDebit;
        private pTextBoxColumn edBankMatchedAmountCredit;
        private pLabel edBankTotalDiff;
        private pLabel lblBankTotalDiff;
        private pLabel edIMAremainderTotal;
        public pLabel lblPartnerBankAccount;
        pButton btnMakeFullCoverage;
    }
}
